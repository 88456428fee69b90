/*
 * Turns the base class's true/false match result into a Visibility: a match shows the element, and
 * a mismatch uses HiddenValue.
 */
using System;
using System.Windows;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// XAMLからVisibilityを利用したいときはこちら
    /// </summary>
    public class EnumMatchToVisibilityConverter : EnumMatchToBooleanConverter
    {
        /// <summary>
        /// Falseのときの動きをpublicにしているだけです
        /// </summary>
        public Visibility HiddenValue
        {
            get { return _HiddenValue; }
            set { _HiddenValue = value; }
        }
        /// <summary>
        /// Defaults to Collapsed, so hidden elements take no space; set it to Hidden in XAML to
        /// keep their layout slot.
        /// </summary>
        private Visibility _HiddenValue = Visibility.Collapsed;

        protected override Object ToConvert(bool condition)
        {
            return condition ? Visibility.Visible : _HiddenValue;
        }
        protected override bool FromConvert(Object value)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
