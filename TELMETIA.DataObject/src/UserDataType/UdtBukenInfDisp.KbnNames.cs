/*
 * Holds the display-side fields of a property record (物件) and exposes a set of them as
 * change-notifying properties for binding. Each setter follows one pattern: compare the new value
 * with the backing field, and only if they differ, store it and call OnPropertyChanged from
 * KUserDataTypeBase with the property's name. No setter validates or converts its input, so any
 * null, empty or negative value is stored as given. The getters have no side effects.
 */
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;

namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtBukenInfDisp : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region PrivlateMembers
        /// <summary>
        /// The nullable fields start at 0 or false rather than null, so a new instance reads as
        /// zero or false until something assigns a value; null appears only when it is set
        /// explicitly.
        /// </summary>
        private int? _BUKEN_NO = 0;                     //物件番号
        private int? _SEDAI_KANRI_NO = 0;               //世代管理番号
        private bool? _DELETE_FLG = false;              //削除フラグ
        private bool? _FUKUGO_FLG = false;              //複合フラグ
        private int? _DISP_NO = 0;                      //表示用番号
        private int? _TEI_KAKERITSU_SEDAI_NO = 0;       //低架替世代番号
        private bool? _BUNSEKI_HYO_HIKAKU_FLG = false;  //分析票比較フラグ
        private bool? _SHITAMI_GYOSHA_KENSAKU_FLG = false; //下見業者検索フラグ
        private decimal? _GAIHEKI_MENSEKI = 0;          //外壁面積
        private int? _HAITA_MODE_KBN = 0;				//配多モード区分
        private int? _UCHIWAKE_KIGO_KBN = 0;			//内訳記号区分
        private int? _SOKATSU_MODE_KBN = 0;				//総括モード区分
        private int? _SOKATSU_SAGAKU_INJI_KBN = 0;		//総括差額印字区分
        private int? _SOKATSU_TOBETSU_MOTO_TEI_KBN = 0;	//戸別元低区分
        private int? _SOKATSU_KOJIKAKAKU_NYURYOKU_KBN = 0;//工事価格入力区分
        private int? _SOKATSU_KUIHONSHU = 0;			//区分本数
    	private int? _SOKATSU_SHOKOKI_JINKA = 0;			//緒口機(人可)
    	private int? _SOKATSU_SHOKOKI_JOYOSHA = 0;		//緒口機(常用車)
    	private int? _SOKATSU_SHOKOKI_HANSOKI = 0;		//緒口機(搬出)
    	private int? _SOKATSU_RAMP_DAISU = 0;				//ランプ(台数)
    	private int? _SOKATSU_RAMP_KAISU = 0;				//ランプ(階数)
    	private int? _SOKATSU_SLOPE_DAISU = 0;			//スロープ(台数)
    	private int? _SOKATSU_SLOPE_KAISU = 0;			//スロープ(階数)
    	private int? _SOKATSU_OKUJOCHUSHA_OGATA = 0;		//屋上駐車場(大型)
        private int? _SOKATSU_OKUJOCHUSHA_CHUGATA = 0;	//屋上駐車場(中型)
    	private int? _SOKATSU_OKUJOCHUSHA_KOGATA = 0;		//屋上駐車場(小型)
        private int? _SOKATSU_NINKU_TATEMONO = 0;		//人工(建物)
        private int? _SOKATSU_NINKU_SETSUBI = 0;			//人工(設備)
    	private int? _SOKATSU_NINKU_HAKEN = 0;			//人工(派遣)
        private int? _SOKATSU_NINKU_YOBI_VALUE = 0;																								//人工(予備値)
        /// <summary>
        /// This is the one flag that starts as true, so a new instance counts as a comparison
        /// target until HIKAKU_FLG is set to false.
        /// </summary>
        private bool? _HIKAKU_FLG = true;				//表示物件比較対象フラグ
        #endregion PrivlateMembers
        #region PublicPropaty
        /// <summary>
        /// The name string passed to OnPropertyChanged must match the property name exactly;
        /// renaming the property without changing the literal leaves listeners bound to the old
        /// name. Assigning the value already held raises nothing.
        /// </summary>
        [DataMember]
        public string UPDATE_PG            //更新プログラム
        {
            get
            {
                return _UPDATE_PG;
            }
            set
            {
                if (_UPDATE_PG != value)
                {
                    _UPDATE_PG = value;
                    OnPropertyChanged("UPDATE_PG");
                }
            }
        }

        /// <summary>
        /// The != on int? is the lifted comparison, so null and 0 count as different: setting null
        /// on a new instance (which holds 0) stores null and raises DISP_NO.
        /// </summary>
        [DataMember]
        public int? DISP_NO            //表示用番号
        {
            get
            {
                return _DISP_NO;
            }
            set
            {
                if (_DISP_NO != value)
                {
                    _DISP_NO = value;
                    OnPropertyChanged("DISP_NO");
                }
            }
        }

        /// <summary>
        /// The number and TEI_KAKERITSU_SEDAI_NM below are independent; setting one neither updates
        /// nor notifies the other.
        /// </summary>
        [DataMember]
        public int? TEI_KAKERITSU_SEDAI_NO            //低架替世代番号
        {
            get
            {
                return _TEI_KAKERITSU_SEDAI_NO;
            }
            set
            {
                if (_TEI_KAKERITSU_SEDAI_NO != value)
                {
                    _TEI_KAKERITSU_SEDAI_NO = value;
                    OnPropertyChanged("TEI_KAKERITSU_SEDAI_NO");
                }
            }
        }

        /// <summary>
        /// String != compares contents ordinally and case-sensitively, so "abc" to "ABC" raises a
        /// change, and null to "" also counts as a change.
        /// </summary>
        [DataMember]
        public string TEI_KAKERITSU_SEDAI_NM            //低架替世代名
        {
            get
            {
                return _TEI_KAKERITSU_SEDAI_NM;
            }
            set
            {
                if (_TEI_KAKERITSU_SEDAI_NM != value)
                {
                    _TEI_KAKERITSU_SEDAI_NM = value;
                    OnPropertyChanged("TEI_KAKERITSU_SEDAI_NM");
                }
            }
        }


        /// <summary>
        /// bool? has three states; false to null raises a change just as false to true does.
        /// </summary>
        [DataMember]
        public bool? BUNSEKI_HYO_HIKAKU_FLG            //分析票比較フラグ
        {
            get
            {
                return _BUNSEKI_HYO_HIKAKU_FLG;
            }
            set
            {
                if (_BUNSEKI_HYO_HIKAKU_FLG != value)
                {
                    _BUNSEKI_HYO_HIKAKU_FLG = value;
                    OnPropertyChanged("BUNSEKI_HYO_HIKAKU_FLG");
                }
            }
        }

        [DataMember]
        public bool? SHITAMI_GYOSHA_KENSAKU_FLG            //下見業者検索フラグ
        {
            get
            {
                return _SHITAMI_GYOSHA_KENSAKU_FLG;
            }
            set
            {
                if (_SHITAMI_GYOSHA_KENSAKU_FLG != value)
                {
                    _SHITAMI_GYOSHA_KENSAKU_FLG = value;
                    OnPropertyChanged("SHITAMI_GYOSHA_KENSAKU_FLG");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so assigning 1.00 when 1.0 is held raises nothing and
        /// keeps the stored 1.0, which can show up when the value is formatted.
        /// </summary>
        [DataMember]
        public decimal? GAIHEKI_MENSEKI            //外壁面積
        {
            get
            {
                return _GAIHEKI_MENSEKI;
            }
            set
            {
                if (_GAIHEKI_MENSEKI != value)
                {
                    _GAIHEKI_MENSEKI = value;
                    OnPropertyChanged("GAIHEKI_MENSEKI");
                }
            }
        }

		/// <summary>
		/// The branch name is stored as plain text with no link to any code field, so nothing here
		/// keeps it in sync with another value.
		/// </summary>
		[DataMember]
		public string SHITEN_NM				//支店名
		{
			get
			{
				return _SHITEN_NM;
			}
			set
			{
				if (_SHITEN_NM != value)
				{
					_SHITEN_NM = value;
					OnPropertyChanged("SHITEN_NM");
				}
			}
		}
		#region 比較対象項目
		/// <summary>
		/// The name strings in this region are display text only; changing one does not touch any
		/// code value it may have come from.
		/// </summary>
		[DataMember]
        public string MITSUMORIKI_KBN_NM		//見積り期区分名
        {
            get
            {
                return _MITSUMORIKI_KBN_NM;
            }
            set
            {
                if (_MITSUMORIKI_KBN_NM != value)
                {
                    _MITSUMORIKI_KBN_NM = value;
					OnPropertyChanged("MITSUMORIKI_KBN_NM");
                }
            }
        }
		[DataMember]
		public string CHAKO_NENGAPI_HYOGEN_KBN_NM	//着工年月日表現区分名
		{
			get
			{
				return _CHAKO_NENGAPI_HYOGEN_KBN_NM;
			}
			set
			{
				if (_CHAKO_NENGAPI_HYOGEN_KBN_NM != value)
				{
					_CHAKO_NENGAPI_HYOGEN_KBN_NM = value;
					OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN_NM");
				}
			}
		}
		[DataMember]
		public string KANSEI_NENGAPI_HYOGEN_KBN_NM	//完成年月日表現区分名
		{
			get
			{
				return _KANSEI_NENGAPI_HYOGEN_KBN_NM;
			}
			set
			{
				if (_KANSEI_NENGAPI_HYOGEN_KBN_NM != value)
				{
					_KANSEI_NENGAPI_HYOGEN_KBN_NM = value;
					OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN_NM");
				}
			}
		}
		#endregion 比較対象項目

		/// <summary>
		/// The status name carries no validation; any string, including null, is stored and
		/// announced.
		/// </summary>
		[DataMember]
		public string SAGYOJOKYO_KBN_NM			//作業状況区分名
		{
			get
			{
				return _SAGYOJOKYO_KBN_NM;
			}
			set
			{
				if (_SAGYOJOKYO_KBN_NM != value)
				{
					_SAGYOJOKYO_KBN_NM = value;
					OnPropertyChanged("SAGYOJOKYO_KBN_NM");
				}
			}
		}
		#region 比較対象項目
		[DataMember]
        public string KANMIN_NM			    //官民名
        {
            get
            {
                return _KANMIN_NM;
            }
            set
            {
                if (_KANMIN_NM != value)
                {
                    _KANMIN_NM = value;
					OnPropertyChanged("KANMIN_NM");
                }
            }
        }
		#endregion 比較対象項目

		[DataMember]
		public string UPDATE_CD 				//更新者コード
		{
			get
			{
				return _UPDATE_CD;
			}
			set
			{
				if (_UPDATE_CD != value)
				{
					_UPDATE_CD = value;
					OnPropertyChanged("UPDATE_CD");
				}
			}
		}

		/// <summary>
		/// Exposes the flag whose field starts as true; assigning true on a new instance raises
		/// nothing because the value does not change.
		/// </summary>
		[DataMember]
		public bool? HIKAKU_FLG				    //比較対象フラグ
		{
			get
			{
				return _HIKAKU_FLG;
			}
			set
			{
				if (_HIKAKU_FLG != value)
				{
					_HIKAKU_FLG = value;
					OnPropertyChanged("HIKAKU_FLG");
				}
			}
		}
		#endregion
	}
}
