/*
 * Holds the option settings for automatic calculation of the 科目集計表. Each setting is kept in a
 * private field and exposed through a [DataMember] property. Every setter runs the same three
 * steps: compare with the stored value, write the field, then call OnPropertyChanged with the
 * property's name. The options are grouped into 造作科目 display settings, W/H settings, and three
 * numbered pairs of 不要科目 target flag and output range.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 科目集計表自動計算オプション
    /// </summary>
    public class VmCalOptionKamokuShukeihyo : KViewModelBase
	{
		#region 変数

		/// <summary>
		/// Every field starts as null and is changed only through its property's setter, so a
		/// getter returns null until something assigns it.
		/// </summary>
		private UdtMstCalcOptionInf _BuiMeishoOutput = null;
		private UdtMstCalcOptionInf _BuiMeishoOutputJudgeKamoku = null;
		private UdtMstCalcOptionInf _TateguHontaiKikakuMeishoOutput = null;
		private UdtMstCalcOptionInf _TateguAttachmentKikakuMeishoOutput = null;
		private UdtMstCalcOptionInf _MokuzaiKikakuMeishoOutput = null;
		private UdtMstCalcOptionInf _MokuzaiCoatingKikakuMeishoOutput = null;

		private UdtMstCalcOptionInf _KaibetsuOutputOrder = null;
		private UdtMstCalcOptionInf _TateguWHExpression = null;

		private UdtMstCalcOptionInf _SpaceCut = null;
		private UdtMstCalcOptionInf _AppendWH = null;
		private UdtMstCalcOptionInf _OutputUnnecessaryKamokuTargetFlg1 = null;
		/// <summary>
		/// The range fields are typed VmCalcOptionInf, while the target flags use
		/// UdtMstCalcOptionInf. Each range goes with the target flag that has the same number (1, 2
		/// or 3).
		/// </summary>
		private VmCalcOptionInf _OutputUnnecessaryKamokuRange1 = null;
		private UdtMstCalcOptionInf _OutputUnnecessaryKamokuTargetFlg2 = null;
		private VmCalcOptionInf _OutputUnnecessaryKamokuRange2 = null;
		private UdtMstCalcOptionInf _OutputUnnecessaryKamokuTargetFlg3 = null;
		private VmCalcOptionInf _OutputUnnecessaryKamokuRange3 = null;

		#endregion

		#region プロパティ

		#region 科目集計表内表

		#region 造作科目

		/// <summary>
		/// 科目集計表：表示名称区分 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf BuiMeishoOutput
		{
			get
			{
				return _BuiMeishoOutput;
			}
			set
			{
				// Assigning the value already stored does nothing and raises no notification. For
				// example, writing null while the field is still null, or writing back the
				// instance the getter just returned, is passed over here.
				if (_BuiMeishoOutput != value)
				{
					// The field is written before OnPropertyChanged is called, so a listener that
					// reads BuiMeishoOutput during the notification already gets the new value.
					_BuiMeishoOutput = value;
					// This literal must spell the property name exactly, because it is the only
					// link between the notification and the property. Renaming the property
					// without updating the string leaves listeners watching a name that is never
					// raised.
					OnPropertyChanged("BuiMeishoOutput");
				}
			}
		}

		/// <summary>
		/// 科目集計表：表示名称区分（造作科目判定科目名称） 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf BuiMeishoOutputJudgeKamoku
		{
			get
			{
				return _BuiMeishoOutputJudgeKamoku;
			}
			set
			{
				if (_BuiMeishoOutputJudgeKamoku != value)
				{
					_BuiMeishoOutputJudgeKamoku = value;
					OnPropertyChanged("BuiMeishoOutputJudgeKamoku");
				}
			}
		}

		/// <summary>
		/// 科目集計表：表示規格名称区分（建具本体） 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf TateguHontaiKikakuMeishoOutput
		{
			get
			{
				return _TateguHontaiKikakuMeishoOutput;
			}
			set
			{
				if (_TateguHontaiKikakuMeishoOutput != value)
				{
					_TateguHontaiKikakuMeishoOutput = value;
					OnPropertyChanged("TateguHontaiKikakuMeishoOutput");
				}
			}
		}

		/// <summary>
		/// 科目集計表：表示規格名称区分（建具アタッチメント） 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf TateguAttachmentKikakuMeishoOutput
		{
			get
			{
				return _TateguAttachmentKikakuMeishoOutput;
			}
			set
			{
				if (_TateguAttachmentKikakuMeishoOutput != value)
				{
					_TateguAttachmentKikakuMeishoOutput = value;
					OnPropertyChanged("TateguAttachmentKikakuMeishoOutput");
				}
			}
		}

		/// <summary>
		/// 科目集計表：表示規格名称区分（木材） 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf MokuzaiKikakuMeishoOutput
		{
			get
			{
				return _MokuzaiKikakuMeishoOutput;
			}
			set
			{
				if (_MokuzaiKikakuMeishoOutput != value)
				{
					_MokuzaiKikakuMeishoOutput = value;
					OnPropertyChanged("MokuzaiKikakuMeishoOutput");
				}
			}
		}

		/// <summary>
		/// 科目集計表：表示規格名称区分（木材・コーティング） 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf MokuzaiCoatingKikakuMeishoOutput
		{
			get
			{
				return _MokuzaiCoatingKikakuMeishoOutput;
			}
			set
			{
				if (_MokuzaiCoatingKikakuMeishoOutput != value)
				{
					_MokuzaiCoatingKikakuMeishoOutput = value;
					OnPropertyChanged("MokuzaiCoatingKikakuMeishoOutput");
				}
			}
		}

		/// <summary>
		/// 科目集計表：開閉記載順 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf KaibetsuOutputOrder
		{
			get
			{
				return _KaibetsuOutputOrder;
			}
			set
			{
				// Same guard as the properties above: a change is reported only when the new value
				// differs from the stored one under the != comparison.
				if (_KaibetsuOutputOrder != value)
				{
					_KaibetsuOutputOrder = value;
					OnPropertyChanged("KaibetsuOutputOrder");
				}
			}
		}

		/// <summary>
		/// 科目集計表：建具W/Hの記載方法 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf TateguWHExpression
		{
			get
			{
				return _TateguWHExpression;
			}
			set
			{
				if (_TateguWHExpression != value)
				{
					_TateguWHExpression = value;
					OnPropertyChanged("TateguWHExpression");
				}
			}
		}

		#endregion

		#region 共通

		/// <summary>
		/// スペースCUT処理
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf SpaceCut
		{
			get
			{
				return _SpaceCut;
			}
			set
			{
				// SpaceCut is the first property of the 共通 group. Apart from their region, these
				// properties work the same way as the 造作科目 ones above.
				if (_SpaceCut != value)
				{
					_SpaceCut = value;
					OnPropertyChanged("SpaceCut");
				}
			}
		}

		/// <summary>
		/// W/H付加出力設定 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf AppendWH
		{
			get
			{
				return _AppendWH;
			}
			set
			{
				if (_AppendWH != value)
				{
					_AppendWH = value;
					OnPropertyChanged("AppendWH");
				}
			}
		}

		/// <summary>
		/// 不要科目出力対象区分１ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf OutputUnnecessaryKamokuTargetFlg1
		{
			get
			{
				return _OutputUnnecessaryKamokuTargetFlg1;
			}
			set
			{
				// Target flag 1 and range 1 change separately. Setting one raises a notification
				// only for its own name, so a listener that needs both values must handle two
				// notifications.
				if (_OutputUnnecessaryKamokuTargetFlg1 != value)
				{
					_OutputUnnecessaryKamokuTargetFlg1 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuTargetFlg1");
				}
			}
		}

		/// <summary>
		/// 不要科目出力範囲１ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public VmCalcOptionInf OutputUnnecessaryKamokuRange1
		{
			get
			{
				return _OutputUnnecessaryKamokuRange1;
			}
			set
			{
				// The range check compares VmCalcOptionInf values with the same != guard, so
				// replacing the range with an equal value sends no notification.
				if (_OutputUnnecessaryKamokuRange1 != value)
				{
					_OutputUnnecessaryKamokuRange1 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuRange1");
				}
			}
		}

		/// <summary>
		/// 不要科目出力対象区分２ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf OutputUnnecessaryKamokuTargetFlg2
		{
			get
			{
				return _OutputUnnecessaryKamokuTargetFlg2;
			}
			set
			{
				if (_OutputUnnecessaryKamokuTargetFlg2 != value)
				{
					_OutputUnnecessaryKamokuTargetFlg2 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuTargetFlg2");
				}
			}
		}

		/// <summary>
		/// 不要科目出力範囲２ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public VmCalcOptionInf OutputUnnecessaryKamokuRange2
		{
			get
			{
				return _OutputUnnecessaryKamokuRange2;
			}
			set
			{
				if (_OutputUnnecessaryKamokuRange2 != value)
				{
					_OutputUnnecessaryKamokuRange2 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuRange2");
				}
			}
		}

		/// <summary>
		/// 不要科目出力対象区分３ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public UdtMstCalcOptionInf OutputUnnecessaryKamokuTargetFlg3
		{
			get
			{
				return _OutputUnnecessaryKamokuTargetFlg3;
			}
			set
			{
				// The third target flag follows the same compare, write, notify order as flags 1
				// and 2.
				if (_OutputUnnecessaryKamokuTargetFlg3 != value)
				{
					_OutputUnnecessaryKamokuTargetFlg3 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuTargetFlg3");
				}
			}
		}

		/// <summary>
		/// 不要科目出力範囲３ 科目集計表自動計算オプション
		/// </summary>
		[DataMember]
		public VmCalcOptionInf OutputUnnecessaryKamokuRange3
		{
			get
			{
				return _OutputUnnecessaryKamokuRange3;
			}
			set
			{
				// Range 3 is the last property in this view model. Its notification name matches
				// the property exactly, as for every other setter in this class.
				if (_OutputUnnecessaryKamokuRange3 != value)
				{
					_OutputUnnecessaryKamokuRange3 = value;
					OnPropertyChanged("OutputUnnecessaryKamokuRange3");
				}
			}
		}

		#endregion

		#endregion

		#endregion

	}
}
