/*
 * Bundles one UdtTateguHontaiInf record (HontaiInfo), its spec rows (KikakuList), a second record
 * (HontaiCopy), care rows (KikakuCare) and a nullable result flag into one bindable data contract.
 * Each of these setters raises a notification under its own name only when the new value differs.
 * The flattened properties further down hold no state of their own. Each reads and writes one
 * field of HontaiInfo or of the first KikakuList element, then raises a notification under its own
 * name. So HontaiInfo, and a KikakuList with at least one element, must be assigned before any
 * flattened property is bound or touched. The flattened properties carry no DataMember, so their
 * values reach the data contract only inside HontaiInfo and KikakuList.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 本体分割・結合画面のViewModel
    /// </summary>
    [DataContract]
	public class VmTateguHontaiMergeInf : KViewModelBase
	{

		#region [ 本体情報・規格情報格納プロパティ ]

		#region Field
		/// <summary>
		/// The single record that nearly every flattened property reads through; while it is null,
		/// reading or writing any of them except KIKAKU_NM_JODAN and KIKAKU_NM_GEDAN throws
		/// NullReferenceException.
		/// </summary>
		private UdtTateguHontaiInf _HontaiInfo;
		#endregion

		#region Property

		/// <summary>
		/// Hontai
		/// </summary>
		[DataMember]
		public UdtTateguHontaiInf HontaiInfo
		{
			get { return _HontaiInfo; }
			set
			{
				// Replacing the record raises a notification only under the name HontaiInfo; this
				// class raises nothing under the flattened property names when the record is
				// swapped.
				if (_HontaiInfo != value)
				{
					_HontaiInfo = value;
					this.OnPropertyChanged("HontaiInfo");
				}
			}
		}

		#endregion

		#region Field
		/// <summary>
		/// Spec rows; this class reads and writes only the element at index 0, through
		/// KIKAKU_NM_JODAN and KIKAKU_NM_GEDAN.
		/// </summary>
		private ObservableCollection<UdtTateguHontaiKikakuInf> _KikakuList;
		#endregion

		#region Property

		/// <summary>
		/// KikakuList
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtTateguHontaiKikakuInf> KikakuList
		{
			get { return _KikakuList; }
			set
			{
				// ObservableCollection does not overload the equality operator, so this compares
				// references: assigning the same instance again raises nothing, and adding or
				// removing rows raises CollectionChanged on the collection rather than
				// PropertyChanged here.
				if (_KikakuList != value)
				{
					_KikakuList = value;
					this.OnPropertyChanged("KikakuList");
				}
			}
		}

		#endregion

        #region Field
        /// <summary>
        /// A second record kept beside HontaiInfo; no member of this class reads it or copies
        /// values between it and HontaiInfo.
        /// </summary>
        private UdtTateguHontaiInf _HontaiCopy;
        #endregion

        #region Property

        /// <summary>
        /// Hontai
        /// </summary>
        [DataMember]
        public UdtTateguHontaiInf HontaiCopy
        {
            get { return _HontaiCopy; }
            set
            {
                if (_HontaiCopy != value)
                {
                    _HontaiCopy = value;
                    this.OnPropertyChanged("HontaiCopy");
                }
            }
        }

        #endregion

        #region Field
        private IList<DObjTateguHontaiKikakuCareInf> _KikakuCare;
        #endregion

        #region Property

        /// <summary>
        /// KikakuCare
        /// </summary>
        [DataMember]
        public IList<DObjTateguHontaiKikakuCareInf> KikakuCare
        {
            get { return _KikakuCare; }
            set
            {
                // IList is an interface, so the inequality is a reference comparison; changes made
                // inside the same list are not reported by this setter, only the assignment of a
                // different instance.
                if (_KikakuCare != value)
                {
                    _KikakuCare = value;
                    this.OnPropertyChanged("KikakuCare");
                }
            }
        }

        #endregion

        #region Field
        /// <summary>
        /// Nullable, so the flag has three states: null, true and false.
        /// </summary>
        private bool? _CalcResult;
        #endregion

        #region Property

        /// <summary>
        /// CalcResult
        /// </summary>
        [DataMember]
        public bool? CalcResult
        {
            get { return _CalcResult; }
            set
            {
                // Lifted comparison treats null and false as different, so moving from null to
                // false raises CalcResult, while setting false a second time raises nothing.
                if (_CalcResult != value)
                {
                    _CalcResult = value;
                    this.OnPropertyChanged("CalcResult");
                }
            }
        }
        #endregion

        #endregion

		#region [ 本体基本情報格納プロパティ ]

		/// <summary>
		/// TATEGU_KIGO_CD
		/// </summary>
		public string TATEGU_KIGO_CD 
		{
			// Reads straight from HontaiInfo, so it always reflects the record, including changes
			// written to the record directly without passing through this property.
			get { return this.HontaiInfo.TATEGU_KIGO_CD; }
			set
			{
				// The comparison runs before the null coercion below, so assigning null while the
				// record holds "" still counts as a change: "" differs from null, "" is written
				// again and the notification fires.
				if (this.HontaiInfo.TATEGU_KIGO_CD != value)
				{
					// Null is stored as an empty string, so the getter then returns "" rather than
					// null; for example, stored "A" and value null: the two differ, the record
					// gets "" and TATEGU_KIGO_CD is raised.
					this.HontaiInfo.TATEGU_KIGO_CD = (value != null) ? value : string.Empty;
					this.OnPropertyChanged("TATEGU_KIGO_CD");
				}
			}
		}

		/// <summary>
		/// TATEGU_KEIJO_TYPE_CD
		/// </summary>
		public int? TATEGU_KEIJO_TYPE_CD 
		{
			get { return this.HontaiInfo.TATEGU_KEIJO_TYPE_CD; }
			set
			{
				if (this.HontaiInfo.TATEGU_KEIJO_TYPE_CD != value)
				{
					// Null is stored as null here; among the flattened properties only
					// TATEGU_KIGO_CD turns null into another value.
					this.HontaiInfo.TATEGU_KEIJO_TYPE_CD = (value != null) ? value : null;
					this.OnPropertyChanged("TATEGU_KEIJO_TYPE_CD");
				}
			}
		}

		/// <summary>
		/// HABA
		/// </summary>
		public decimal? HABA 
		{
			get { return this.HontaiInfo.HABA; }
			set
			{
				// Lifted decimal comparison ignores scale, so changing 1.0 to 1.00 counts as
				// equal: nothing is written, the record keeps 1.0 and no notification is raised;
				// going from null to 0 is a change.
				if (this.HontaiInfo.HABA != value)
				{
					this.HontaiInfo.HABA = (value != null) ? value : null;
					this.OnPropertyChanged("HABA");
				}
			}
		}

		/// <summary>
		/// TAKASA
		/// </summary>
		public decimal? TAKASA 
		{
			get { return this.HontaiInfo.TAKASA; }
			set
			{
				if (this.HontaiInfo.TAKASA != value)
				{
					this.HontaiInfo.TAKASA = (value != null) ? value : null;
					this.OnPropertyChanged("TAKASA");
				}
			}
		}

		/// <summary>
		/// ZOGEN_HABA
		/// </summary>
		public decimal? ZOGEN_HABA 
		{
			get { return this.HontaiInfo.ZOGEN_HABA; }
			set
			{
				if (this.HontaiInfo.ZOGEN_HABA != value)
				{
					this.HontaiInfo.ZOGEN_HABA = (value != null) ? value : null;
					this.OnPropertyChanged("ZOGEN_HABA");
				}
			}
		}

		/// <summary>
		/// ZOGEN_TAKASA
		/// </summary>
		public decimal? ZOGEN_TAKASA 
		{
			get { return this.HontaiInfo.ZOGEN_TAKASA; }
			set
			{
				if (this.HontaiInfo.ZOGEN_TAKASA != value)
				{
					this.HontaiInfo.ZOGEN_TAKASA = (value != null) ? value : null;
					this.OnPropertyChanged("ZOGEN_TAKASA");
				}
			}
		}

		/// <summary>
		/// SHIAGE_KBN
		/// </summary>
		public int? SHIAGE_KBN 
		{
			get { return this.HontaiInfo.SHIAGE_KBN; }
			set
			{
				if (this.HontaiInfo.SHIAGE_KBN != value)
				{
					this.HontaiInfo.SHIAGE_KBN = (value != null) ? value : null;
					this.OnPropertyChanged("SHIAGE_KBN");
				}
			}
		}

		/// <summary>
		/// BRIMENIX_CD_S
		/// </summary>
		public string BRIMENIX_CD_S 
		{
			get { return this.HontaiInfo.BRIMENIX_CD_S; }
			set
			{
				if (this.HontaiInfo.BRIMENIX_CD_S != value)
				{
					// Strings here are stored as given, null included, unlike TATEGU_KIGO_CD.
					this.HontaiInfo.BRIMENIX_CD_S = value;
					this.OnPropertyChanged("BRIMENIX_CD_S");
				}
			}
		}

		/// <summary>
		/// TYPE_CD
		/// </summary>
		public string TYPE_CD 
		{
			get { return this.HontaiInfo.TYPE_CD; }
			set
			{
				if (this.HontaiInfo.TYPE_CD != value)
				{
					this.HontaiInfo.TYPE_CD = value;
					this.OnPropertyChanged("TYPE_CD");
				}
			}
		}

		/// <summary>
		/// NAIGAI_KBN
		/// </summary>
		public int? NAIGAI_KBN 
		{
			get { return this.HontaiInfo.NAIGAI_KBN; }
			set
			{
				if (this.HontaiInfo.NAIGAI_KBN != value)
				{
					this.HontaiInfo.NAIGAI_KBN = (value != null) ? value : null;
					this.OnPropertyChanged("NAIGAI_KBN");
				}
			}
		}

		/// <summary>
		/// KASHO
		/// </summary>
		public int? KASHO 
		{
			get { return this.HontaiInfo.KASHO; }
			set
			{
				if (this.HontaiInfo.KASHO != value)
				{
					this.HontaiInfo.KASHO = (value != null) ? value : null;
					this.OnPropertyChanged("KASHO");
				}
			}
		}

		/// <summary>
		/// SHIAGE_NM_JODAN
		/// </summary>
		public string SHIAGE_NM_JODAN 
		{
			get { return this.HontaiInfo.SHIAGE_NM_JODAN; }
			set
			{
				if (this.HontaiInfo.SHIAGE_NM_JODAN != value)
				{
					this.HontaiInfo.SHIAGE_NM_JODAN = value;
					this.OnPropertyChanged("SHIAGE_NM_JODAN");
				}
			}
		}

		/// <summary>
		/// SHIAGE_NM_GEDAN
		/// </summary>
		public string SHIAGE_NM_GEDAN 
		{
			get { return this.HontaiInfo.SHIAGE_NM_GEDAN; }
			set
			{
				if (this.HontaiInfo.SHIAGE_NM_GEDAN != value)
				{
					this.HontaiInfo.SHIAGE_NM_GEDAN = value;
					this.OnPropertyChanged("SHIAGE_NM_GEDAN");
				}
			}
		}

		#region 2017/06/06 機能要望対応　IDも・Type別に登録可
		/// <summary>
		/// KIKAKU_NM_JODAN
		/// </summary>
		public string KIKAKU_NM_JODAN 
		{
			// Reads element 0 of KikakuList, so the list must be non-null and non-empty before
			// this is read or set. An empty list throws ArgumentOutOfRangeException and a null
			// list throws NullReferenceException; rows after the first are never touched.
			get { return this.KikakuList[0].KIKAKU_NM_JODAN; }
			set
			{
				if (this.KikakuList[0].KIKAKU_NM_JODAN != value)
				{
					// The text is written onto the first row object itself, and this line raises
					// the notification on this view model, not on the row.
					this.KikakuList[0].KIKAKU_NM_JODAN = value;
					this.OnPropertyChanged("KIKAKU_NM_JODAN");
				}
			}
		}

		/// <summary>
		/// KIKAKU_NM_GEDAN
		/// </summary>
		public string KIKAKU_NM_GEDAN 
		{
			// Same first-row rule as KIKAKU_NM_JODAN: KikakuList must hold at least one element
			// before this is used.
			get { return this.KikakuList[0].KIKAKU_NM_GEDAN; }
			set
			{
				if (this.KikakuList[0].KIKAKU_NM_GEDAN != value)
				{
					this.KikakuList[0].KIKAKU_NM_GEDAN = value;
					this.OnPropertyChanged("KIKAKU_NM_GEDAN");
				}
			}
		}
		#endregion

		/// <summary>
		/// KAMOKU_CD_KBN
		/// </summary>
		public int? KAMOKU_CD_KBN 
		{
			get { return this.HontaiInfo.KAMOKU_CD_KBN; }
			set
			{
				if (this.HontaiInfo.KAMOKU_CD_KBN != value)
				{
					this.HontaiInfo.KAMOKU_CD_KBN = (value != null) ? value : null;
					this.OnPropertyChanged("KAMOKU_CD_KBN");
				}
			}
		}

		/// <summary>
		/// SHUKEI_CD_KBN
		/// </summary>
		public int? SHUKEI_CD_KBN 
		{
			get { return this.HontaiInfo.SHUKEI_CD_KBN; }
			set
			{
				if (this.HontaiInfo.SHUKEI_CD_KBN != value)
				{
					this.HontaiInfo.SHUKEI_CD_KBN = (value != null) ? value : null;
					this.OnPropertyChanged("SHUKEI_CD_KBN");
				}
			}
		}

		/// <summary>
		/// HABAKI_KETSUJO_FLG
		/// </summary>
		public bool? HABAKI_KETSUJO_FLG 
		{
			get { return this.HontaiInfo.HABAKI_KETSUJO_FLG; }
			set
			{
				// Lifted bool comparison treats null, false and true as three distinct values, so
				// clearing a false flag to null is a change and raises HABAKI_KETSUJO_FLG.
				if (this.HontaiInfo.HABAKI_KETSUJO_FLG != value)
				{
					this.HontaiInfo.HABAKI_KETSUJO_FLG = (value != null) ? value : null;
					this.OnPropertyChanged("HABAKI_KETSUJO_FLG");
				}
			}
		}

		/// <summary>
		/// HYOJI_KEISAN_SHIKI
		/// </summary>
		public string HYOJI_KEISAN_SHIKI 
		{
			get { return this.HontaiInfo.HYOJI_KEISAN_SHIKI; }
			set
			{
				if (this.HontaiInfo.HYOJI_KEISAN_SHIKI != value)
				{
					this.HontaiInfo.HYOJI_KEISAN_SHIKI = value;
					this.OnPropertyChanged("HYOJI_KEISAN_SHIKI");
				}
			}
		}

		/// <summary>
		/// KEISAN_SHIKI
		/// </summary>
		public string KEISAN_SHIKI 
		{
			get { return this.HontaiInfo.KEISAN_SHIKI; }
			set
			{
				if (this.HontaiInfo.KEISAN_SHIKI != value)
				{
					this.HontaiInfo.KEISAN_SHIKI = value;
					this.OnPropertyChanged("KEISAN_SHIKI");
				}
			}
		}

		/// <summary>
		/// TATEGU_MENSEKI
		/// </summary>
		public decimal? TATEGU_MENSEKI 
		{
			get { return this.HontaiInfo.TATEGU_MENSEKI; }
			set
			{
				if (this.HontaiInfo.TATEGU_MENSEKI != value)
				{
					this.HontaiInfo.TATEGU_MENSEKI = (value != null) ? value : null;
					this.OnPropertyChanged("TATEGU_MENSEKI");
				}
			}
		}

		/// <summary>
		/// GOKEI_SU
		/// </summary>
		public decimal? GOKEI_SU 
		{
			get { return this.HontaiInfo.GOKEI_SU; }
			set
			{
				if (this.HontaiInfo.GOKEI_SU != value)
				{
					this.HontaiInfo.GOKEI_SU = (value != null) ? value : null;
					this.OnPropertyChanged("GOKEI_SU");
				}
			}
		}

		/// <summary>
		/// BIKO
		/// </summary>
		public string BIKO
		{
			get { return this.HontaiInfo.BIKO; }
			set
			{
				if (this.HontaiInfo.BIKO != value)
				{
					this.HontaiInfo.BIKO = value;
					this.OnPropertyChanged("BIKO");
				}
			}
		}

		/// <summary>
		/// TANTOSHA_NM
		/// </summary>
		public string TANTOSHA_NM 
		{
			get { return this.HontaiInfo.TANTOSHA_NM; }
			set
			{
				if (this.HontaiInfo.TANTOSHA_NM != value)
				{
					this.HontaiInfo.TANTOSHA_NM = value;
					this.OnPropertyChanged("TANTOSHA_NM");
				}
			}
		}

		/// <summary>
		/// SHITEI_COLOR
		/// </summary>
		public int? SHITEI_COLOR
		{
			get { return this.HontaiInfo.SHITEI_COLOR; }
			set
			{
				if (this.HontaiInfo.SHITEI_COLOR != value)
				{
					this.HontaiInfo.SHITEI_COLOR = (value != null) ? value : null;
					this.OnPropertyChanged("SHITEI_COLOR");
				}
			}
		}

		/// <summary>
		/// GYO_NO
		/// </summary>
		public int? GYO_NO
		{
			get { return this.HontaiInfo.GYO_NO; }
			set
			{
				if (this.HontaiInfo.GYO_NO != value)
				{
					this.HontaiInfo.GYO_NO = (value != null) ? value : null;
					this.OnPropertyChanged("GYO_NO");
				}
			}
		}

		/// <summary>
		/// USER_NM
		/// </summary>
		public string USER_NM
		{
			get { return this.HontaiInfo.USER_NM; }
			set
			{
				if (this.HontaiInfo.USER_NM != value)
				{
					this.HontaiInfo.USER_NM = value;
					this.OnPropertyChanged("USER_NM");
				}
			}
		}
		#region 2017/06/06 機能要望対応　IDも・Type別に登録可

		/// <summary>
		/// hontaiNo
		/// </summary>
		public int? hontaiNo
		{
			// Read-only pass-through of the record's TATEGU_HONTAI_NO; this class never raises a
			// notification under hontaiNo.
			get { return this.HontaiInfo.TATEGU_HONTAI_NO; }
		}

		/// <summary>
		/// typeBetsuflg
		/// </summary>
		public bool? typeBetsuflg
		{
			// Likewise read-only, passing the record's TYPE_BETSU_FLG through with no notification
			// of its own.
			get { return this.HontaiInfo.TYPE_BETSU_FLG; }
		}
		
		#endregion

		#endregion

    }
}
