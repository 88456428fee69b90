/*
 * Turns a calculation outcome and an amount from a multi-binding into display text: a failed
 * outcome shows ErrorString, and otherwise the amount is shown raw or through FormatString. Both
 * strings are dependency properties, so they can be set or bound in XAML.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    public class CalcResultConverter : DependencyObject, IMultiValueConverter
    {
        public static readonly DependencyProperty ErrorStringProperty =
             DependencyProperty.Register(
             "ErrorString",
             typeof(string),
             typeof(CalcResultConverter),
             new PropertyMetadata(string.Empty));

        public string ErrorString
        {
            get { return (string)GetValue(ErrorStringProperty); }
            set { SetValue(ErrorStringProperty, value); }
        }

        public static readonly DependencyProperty FormatStringProperty =
            DependencyProperty.Register(
            "FormatString",
            typeof(string),
            typeof(CalcResultConverter),
            new PropertyMetadata(string.Empty));

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything other than exactly two values of these types, such as an unset binding
            // value, yields an empty string.
            if (values.Length == 2
                && (values[0] == null || values[0] is bool?)
                && (values[1] == null || values[1] is decimal?))
            {
                bool? result = values[0] == null ? null : values[0] as bool?;
                decimal? price = values[1] == null ? null : values[1] as decimal?;



                // Only an explicit false counts as failure, so a null or true outcome goes on to
                // show the amount, and a null amount then gives an empty string.
                if (result.HasValue && !result.Value)
                {
                    return ErrorString;
                }

                if (price.HasValue)
                {
                    if (string.IsNullOrEmpty(this.FormatString))
                    {
                        return price.Value.ToString();
                    }

                    // FormatString is applied with the thread's current culture, not the culture
                    // argument; for example, "{0:0.00}" with 12.5 gives "12.50" where the decimal
                    // separator is a point.
                    return string.Format(this.FormatString, price.Value);
                }
            }

            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

    }

}
