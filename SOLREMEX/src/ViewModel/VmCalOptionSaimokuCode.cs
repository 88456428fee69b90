/*
 * Holds the four option settings for automatic calculation of 細目CODE: the code setting, sort
 * condition, sort order and 仕上リストコード. Each is stored in a private field and exposed through a
 * [DataMember] property. The setter reports a change by property name only when the new value
 * differs from the stored one.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 細目CODE自動計算オプション
    /// </summary>
    public class VmCalOptionSaimokuCode : KViewModelBase
    {
		#region 変数

		/// <summary>
		/// These fields are null until their setters assign them, so the getters return null before
		/// then.
		/// </summary>
		private UdtMstCalcOptionInf _SaimokuCodeSet = null;
		private UdtMstCalcOptionInf _SortCondition = null;
		private UdtMstCalcOptionInf _SortOrder = null;
		private UdtMstCalcOptionInf _ShiageListCode = null;

		#endregion

		#region プロパティ

		#region 出力条件

		/// <summary>
		/// 細目CODE設定 細目CODE自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf SaimokuCodeSet
		{
			get
			{
				return _SaimokuCodeSet;
			}
			set
			{
				// Assigning the value already stored skips both the write and the notification.
				// For example, setting null over null raises nothing.
				if (_SaimokuCodeSet != value)
				{
					_SaimokuCodeSet = value;
					OnPropertyChanged("SaimokuCodeSet");
				}
			}
		}

		/// <summary>
		/// ソート条件 細目CODE自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf SortCondition
		{
			get
			{
				return _SortCondition;
			}
			set
			{
				if (_SortCondition != value)
				{
					_SortCondition = value;
					// The literal must match the property name, because it is the name passed to
					// OnPropertyChanged.
					OnPropertyChanged("SortCondition");
				}
			}
		}

		/// <summary>
		/// ソート順序 細目CODE自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf SortOrder
		{
			get
			{
				return _SortOrder;
			}
			set
			{
				if (_SortOrder != value)
				{
					_SortOrder = value;
					// Sort condition and sort order are set separately, and each change raises its
					// own notification.
					OnPropertyChanged("SortOrder");
				}
			}
		}

		/// <summary>
		/// 仕上リストコード 細目CODE自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf ShiageListCode
		{
			get
			{
				return _ShiageListCode;
			}
			set
			{
				if (_ShiageListCode != value)
				{
					_ShiageListCode = value;
					OnPropertyChanged("ShiageListCode");
				}
			}
		}

		#endregion

		#endregion

	}
}
