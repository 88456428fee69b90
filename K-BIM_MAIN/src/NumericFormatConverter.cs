using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TELVOVIO
{
	/// <summary>数値書式コンバーター
	/// </summary>
	[ValueConversion(typeof(Object), typeof(Decimal))]
	public class NumericFormatConverter : IValueConverter
	{
		#region プロパティ
		/// <summary>書式
		/// </summary>
		public string Format
		{
			get;
			set;
		}
		#endregion
		#region コンストラクタ
		/// <summary>標準コンストラクタ
		/// </summary>
		public NumericFormatConverter()
			: base()
		{
			Format = "#,##0";
		}
		#endregion
		#region コンバート
		/// <summary>Value を targetType に変換します。
		/// </summary>
		/// <param name="value">binding ソースで生成された値</param>
		/// <param name="targetType">バインディング ターゲット プロパティの型</param>
		/// <param name="parameter">使用するコンバーター パラメータ</param>
		/// <param name="culture">コンバーターで使用するカルチャ</param>
		/// <returns>変換された値</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string num = "0";
			if ((value != null) && IsNumeric(value))
			{
				num = decimal.Parse(value.ToString(), NumberStyles.Any, null).ToString(this.Format);
			}
			return num;
		}
		public static bool IsNumeric(object value)
		{
			decimal num;
			return decimal.TryParse(value.ToString(), NumberStyles.Any, null, out num);
		}
		/// <summary>value を sourceType に変換します。
		/// </summary>
		/// <param name="value">バインディング ターゲットで生成された値</param>
		/// <param name="targetType">変換先の型</param>
		/// <param name="parameter">使用するコンバーター パラメータ</param>
		/// <param name="culture">コンバーターで使用するカルチャ</param>
		/// <returns>変換された値</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			decimal work = new decimal(0);
			if (!decimal.TryParse(value.ToString(), NumberStyles.Any, null, out work) && value.ToString().Trim().Length > 0)
			{
				return DependencyProperty.UnsetValue;
			}
			return work;
		}
		#endregion
	}
}
