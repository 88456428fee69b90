/*
 * Holds one row of list data as a bindable, serializable object, with one nullable field per
 * column and a property over each field. Each setter stores a new value and raises
 * OnPropertyChanged only when the value actually differs, so listeners are not told about no-op
 * assignments. Instances come from three sources: the parameterless constructor, the copy
 * constructor, and the static DataTable2List, which turns each DataRow into a new instance through
 * UdtCommonUtility conversions. Every property starts as null, so a value that was never assigned
 * reads as null rather than as zero, false or an empty string.
 */
using SOLREMEX.Utility;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// DataContractSerializer works from the DataMember properties below. When it deserializes, it
    /// creates the object without running either constructor and fills it through the property
    /// setters, so those setters run their change checks and notifications then as well.
    /// </summary>
    [DataContract()]
    public class UdtShiageListInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields are read and written directly by the copy constructor, which skips the
        /// setter logic and raises no notification for those assignments.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD 
        { 
            get { return _UPDATE_CD; }
            set
            {
                // String != compares text ordinally and by case. Assigning "A01" over "A01" does
                // nothing, while "a01" over "A01" stores the value and notifies. Null and "" count
                // as different values.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    // The name is passed as a string literal. If the property is renamed, this
                    // literal must be changed too, because no compile-time check ties the two
                    // together.
                    OnPropertyChanged("UPDATE_CD");
                }
            } 
        }

        /// <summary>
        /// Neither the copy constructor nor DataTable2List assigns this field. It gets a value only
        /// through its setter or through deserialization.
        /// </summary>
        private string _KENGU_CD;
        /// <summary>
        /// 建具コード
        /// </summary>
        [DataMember()]
        public string KENGU_CD
        {
            get { return _KENGU_CD; }
            set
            {
                if (_KENGU_CD != value)
                {
                    _KENGU_CD = value;
                    OnPropertyChanged("KENGU_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int: null means no number was supplied, which is kept separate from 0.
        /// </summary>
        private int? _SHIAGE_LIST_NO;
        /// <summary>
        /// 仕上リストＮＯ
        /// </summary>
        [DataMember()]
        public int? SHIAGE_LIST_NO 
        { 
            get { return _SHIAGE_LIST_NO; }
            set
            {
                // The lifted != on int? treats null and 0 as different, so going from null to 0
                // raises a notification. Going from 3 to 3 does not, and null to null does not
                // either.
                if (_SHIAGE_LIST_NO != value)
                {
                    _SHIAGE_LIST_NO = value;
                    OnPropertyChanged("SHIAGE_LIST_NO");
                }
            } 
        }

        /// <summary>
        /// Held as a string, so any leading zeros or formatting in the stored value are kept
        /// exactly as given.
        /// </summary>
        private string _DATA_ID;
        /// <summary>
        /// データＩＤ
        /// </summary>
        [DataMember()]
        public string DATA_ID 
        { 
            get { return _DATA_ID; }
            set
            {
                if (_DATA_ID != value)
                {
                    _DATA_ID = value;
                    OnPropertyChanged("DATA_ID");
                }
            } 
        }

        /// <summary>
        /// Nullable int, filled from its column through GetIntNValue in DataTable2List.
        /// </summary>
        private int? _SAIMOKU_LANDANIA_KBN;
        /// <summary>
        /// 細目拾い区分
        /// </summary>
        [DataMember()]
        public int? SAIMOKU_LANDANIA_KBN 
        { 
            get { return _SAIMOKU_LANDANIA_KBN; }
            set
            {
                // The check is the same as in the other int? properties: only a real change of
                // value, or a move between null and a number, notifies.
                if (_SAIMOKU_LANDANIA_KBN != value)
                {
                    _SAIMOKU_LANDANIA_KBN = value;
                    OnPropertyChanged("SAIMOKU_LANDANIA_KBN");
                }
            } 
        }

        /// <summary>
        /// Nullable int. This property does not read, check or update SHUKEISAKI_BUI_CD_KBN.
        /// </summary>
        private int? _BUI_CD_KBN;
        /// <summary>
        /// 部位コード区分
        /// </summary>
        [DataMember()]
        public int? BUI_CD_KBN 
        { 
            get { return _BUI_CD_KBN; }
            set
            {
                if (_BUI_CD_KBN != value)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            } 
        }

        /// <summary>
        /// Free string. Setting it does not change SHIAGE_CD_MOJIJUN, SHIAGE_CD_SORT or any other
        /// field, so a caller that changes this code must set the related values itself.
        /// </summary>
        private string _SHIAGE_CD;
        /// <summary>
        /// 仕上コード
        /// </summary>
        [DataMember()]
        public string SHIAGE_CD 
        { 
            get { return _SHIAGE_CD; }
            set
            {
                if (_SHIAGE_CD != value)
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            } 
        }

        /// <summary>
        /// Nullable int, stored without any range check, so negative values or zero are accepted as
        /// they come.
        /// </summary>
        private int? _EDA_NO;
        /// <summary>
        /// 枝番号
        /// </summary>
        [DataMember()]
        public int? EDA_NO 
        { 
            get { return _EDA_NO; }
            set
            {
                if (_EDA_NO != value)
                {
                    _EDA_NO = value;
                    OnPropertyChanged("EDA_NO");
                }
            } 
        }

        /// <summary>
        /// Kept as its own field and not derived from SHIAGE_CD anywhere in this class.
        /// DataTable2List reads it from its own column.
        /// </summary>
        private string _SHIAGE_CD_MOJIJUN;
        /// <summary>
        /// 仕上コード（文字順）
        /// </summary>
        [DataMember()]
        public string SHIAGE_CD_MOJIJUN 
        { 
            get { return _SHIAGE_CD_MOJIJUN; }
            set
            {
                if (_SHIAGE_CD_MOJIJUN != value)
                {
                    _SHIAGE_CD_MOJIJUN = value;
                    OnPropertyChanged("SHIAGE_CD_MOJIJUN");
                }
            } 
        }

        /// <summary>
        /// String code, stored separately from TANI_CD. The setter does not validate either of them
        /// against the other.
        /// </summary>
        private string _SHIAGE_LIST_TANI_CD;
        /// <summary>
        /// 仕上リスト単位区分
        /// </summary>
        [DataMember()]
        public string SHIAGE_LIST_TANI_CD 
        { 
            get { return _SHIAGE_LIST_TANI_CD; }
            set
            {
                if (_SHIAGE_LIST_TANI_CD != value)
                {
                    _SHIAGE_LIST_TANI_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_TANI_CD");
                }
            } 
        }

        /// <summary>
        /// Nullable int, stored with no check against BASHO_NM.
        /// </summary>
        private int? _BASHO_NM_CD_KBN;
        /// <summary>
        /// 場所名コード区分
        /// </summary>
        [DataMember()]
        public int? BASHO_NM_CD_KBN 
        { 
            get { return _BASHO_NM_CD_KBN; }
            set
            {
                if (_BASHO_NM_CD_KBN != value)
                {
                    _BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            } 
        }

        /// <summary>
        /// Text is stored as given. The setter does not trim or otherwise change it.
        /// </summary>
        private string _BASHO_NM;
        /// <summary>
        /// 場所名
        /// </summary>
        [DataMember()]
        public string BASHO_NM 
        { 
            get { return _BASHO_NM; }
            set
            {
                if (_BASHO_NM != value)
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            } 
        }

        /// <summary>
        /// This property and SHIAGE_NM_CD_KBN_SHIAGE below are separate nullable ints with their
        /// own notifications. Setting one leaves the other untouched.
        /// </summary>
        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        /// <summary>
        /// 仕上名称コード区分（科目）
        /// </summary>
        [DataMember()]
        public int? SHIAGE_NM_CD_KBN_KAMOKU 
        { 
            get { return _SHIAGE_NM_CD_KBN_KAMOKU; }
            set
            {
                if (_SHIAGE_NM_CD_KBN_KAMOKU != value)
                {
                    _SHIAGE_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            } 
        }

        private int? _SHIAGE_NM_CD_KBN_SHIAGE;
        /// <summary>
        /// 仕上名称コード区分（仕上）
        /// </summary>
        [DataMember()]
        public int? SHIAGE_NM_CD_KBN_SHIAGE 
        { 
            get { return _SHIAGE_NM_CD_KBN_SHIAGE; }
            set
            {
                if (_SHIAGE_NM_CD_KBN_SHIAGE != value)
                {
                    _SHIAGE_NM_CD_KBN_SHIAGE = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
                }
            } 
        }

        /// <summary>
        /// This property and SHIAGE_NM_GEDAN are separate strings. Nothing here joins or splits
        /// them.
        /// </summary>
        private string _SHIAGE_NM_JODAN;
        /// <summary>
        /// 仕上名称_上段
        /// </summary>
        [DataMember()]
        public string SHIAGE_NM_JODAN 
        { 
            get { return _SHIAGE_NM_JODAN; }
            set
            {
                if (_SHIAGE_NM_JODAN != value)
                {
                    _SHIAGE_NM_JODAN = value;
                    OnPropertyChanged("SHIAGE_NM_JODAN");
                }
            } 
        }

        private string _SHIAGE_NM_GEDAN;
        /// <summary>
        /// 仕上名称_下段
        /// </summary>
        [DataMember()]
        public string SHIAGE_NM_GEDAN 
        { 
            get { return _SHIAGE_NM_GEDAN; }
            set
            {
                if (_SHIAGE_NM_GEDAN != value)
                {
                    _SHIAGE_NM_GEDAN = value;
                    OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            } 
        }

        /// <summary>
        /// Nullable int, filled through GetIntNValue like the other int? columns.
        /// </summary>
        private int? _KAMOKU_CD_KBN;
        /// <summary>
        /// 科目コード区分
        /// </summary>
        [DataMember()]
        public int? KAMOKU_CD_KBN 
        { 
            get { return _KAMOKU_CD_KBN; }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            } 
        }

        /// <summary>
        /// Three-state flag. Null, false and true are all distinct values.
        /// </summary>
        private bool? _SHIRYO_UMU_FLG;
        /// <summary>
        /// 資料有無区分
        /// </summary>
        [DataMember()]
        public bool? SHIRYO_UMU_FLG 
        { 
            get { return _SHIRYO_UMU_FLG; }
            set
            {
                // Because of the lifted != on bool?, assigning false over null counts as a change
                // and notifies. Assigning false over false does not.
                if (_SHIRYO_UMU_FLG != value)
                {
                    _SHIRYO_UMU_FLG = value;
                    OnPropertyChanged("SHIRYO_UMU_FLG");
                }
            } 
        }

        /// <summary>
        /// Nullable int. It has no link in code to SHUKEISAKI_BUI_CD_KBN or GOSEI_SHUKEI_FLG.
        /// </summary>
        private int? _SHUKEI_CD_KBN;
        /// <summary>
        /// 集計コード区分
        /// </summary>
        [DataMember()]
        public int? SHUKEI_CD_KBN 
        { 
            get { return _SHUKEI_CD_KBN; }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            } 
        }

        /// <summary>
        /// String unit code. The CB_TANI property further down is a separate int?, and neither one
        /// is converted into the other.
        /// </summary>
        private string _TANI_CD;
        /// <summary>
        /// 単位区分
        /// </summary>
        [DataMember()]
        public string TANI_CD 
        { 
            get { return _TANI_CD; }
            set
            {
                if (_TANI_CD != value)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            } 
        }

        /// <summary>
        /// Nullable decimal, stored without scaling or rounding.
        /// </summary>
        private decimal? _HENKAN_KEISU;
        /// <summary>
        /// 変換係数
        /// </summary>
        [DataMember()]
        public decimal? HENKAN_KEISU 
        { 
            get { return _HENKAN_KEISU; }
            set
            {
                // Decimal equality ignores trailing zeros: 1.5m == 1.50m is true. Assigning 1.50m
                // over 1.5m is therefore treated as no change, and the stored value keeps its old
                // scale.
                if (_HENKAN_KEISU != value)
                {
                    _HENKAN_KEISU = value;
                    OnPropertyChanged("HENKAN_KEISU");
                }
            } 
        }

        /// <summary>
        /// Nullable int. Nothing in this class sorts by it, and it may repeat across rows.
        /// </summary>
        private int? _OUTPUT_JUN;
        /// <summary>
        /// 出力順
        /// </summary>
        [DataMember()]
        public int? OUTPUT_JUN 
        { 
            get { return _OUTPUT_JUN; }
            set
            {
                if (_OUTPUT_JUN != value)
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            } 
        }

        /// <summary>
        /// Nullable decimal with the same scale-insensitive change check as HENKAN_KEISU. For
        /// example, 100m followed by 100.00m raises no notification.
        /// </summary>
        private decimal? _TANKA;
        /// <summary>
        /// 単価
        /// </summary>
        [DataMember()]
        public decimal? TANKA 
        { 
            get { return _TANKA; }
            set
            {
                if (_TANKA != value)
                {
                    _TANKA = value;
                    OnPropertyChanged("TANKA");
                }
            } 
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        private string _BIKO;
        /// <summary>
        /// 備考
        /// </summary>
        [DataMember()]
        public string BIKO 
        { 
            get { return _BIKO; }
            set
            {
                if (_BIKO != value)
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            } 
        }

        /// <summary>
        /// Nullable int, separate from BUI_CD_KBN.
        /// </summary>
        private int? _SHUKEISAKI_BUI_CD_KBN;
        /// <summary>
        /// 集計先部位コード区分
        /// </summary>
        [DataMember()]
        public int? SHUKEISAKI_BUI_CD_KBN 
        { 
            get { return _SHUKEISAKI_BUI_CD_KBN; }
            set
            {
                if (_SHUKEISAKI_BUI_CD_KBN != value)
                {
                    _SHUKEISAKI_BUI_CD_KBN = value;
                    OnPropertyChanged("SHUKEISAKI_BUI_CD_KBN");
                }
            } 
        }

        /// <summary>
        /// GOSEI_FLG, KETSUGO_FLG and GOSEI_SHUKEI_FLG are three independent bool? fields. Setting
        /// one does not change the others.
        /// </summary>
        private bool? _GOSEI_FLG;
        /// <summary>
        /// 合成フラグ
        /// </summary>
        [DataMember()]
        public bool? GOSEI_FLG 
        { 
            get { return _GOSEI_FLG; }
            set
            {
                if (_GOSEI_FLG != value)
                {
                    _GOSEI_FLG = value;
                    OnPropertyChanged("GOSEI_FLG");
                }
            } 
        }

        private bool? _KETSUGO_FLG;
        /// <summary>
        /// 結合フラグ
        /// </summary>
        [DataMember()]
        public bool? KETSUGO_FLG 
        { 
            get { return _KETSUGO_FLG; }
            set
            {
                if (_KETSUGO_FLG != value)
                {
                    _KETSUGO_FLG = value;
                    OnPropertyChanged("KETSUGO_FLG");
                }
            } 
        }

        /// <summary>
        /// Its own bool?, not computed from GOSEI_FLG.
        /// </summary>
        private bool? _GOSEI_SHUKEI_FLG;
        /// <summary>
        /// 合成・集計フラグ
        /// </summary>
        [DataMember()]
        public bool? GOSEI_SHUKEI_FLG 
        { 
            get { return _GOSEI_SHUKEI_FLG; }
            set
            {
                if (_GOSEI_SHUKEI_FLG != value)
                {
                    _GOSEI_SHUKEI_FLG = value;
                    OnPropertyChanged("GOSEI_SHUKEI_FLG");
                }
            } 
        }

        /// <summary>
        /// Stored as an int? exactly as given. No conversion to or from another form happens here.
        /// </summary>
        private int? _SHITEI_COLOR;
        /// <summary>
        /// 指定色
        /// </summary>
        [DataMember()]
        public int? SHITEI_COLOR 
        { 
            get { return _SHITEI_COLOR; }
            set
            {
                if (_SHITEI_COLOR != value)
                {
                    _SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            } 
        }

        /// <summary>
        /// Nullable int, with no uniqueness or sequence rule enforced here.
        /// </summary>
        private int? _GYO_NO;
        /// <summary>
        /// 行番号
        /// </summary>
        [DataMember()]
        public int? GYO_NO 
        { 
            get { return _GYO_NO; }
            set
            {
                if (_GYO_NO != value)
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            } 
        }

        /// <summary>
        /// String, kept apart from TANI_CD and filled from its own column in DataTable2List.
        /// </summary>
        private string _TANI_NM;
        /// <summary>
        /// 単位
        /// </summary>
        [DataMember()]
        public string TANI_NM 
        { 
            get { return _TANI_NM; }
            set
            {
                if (_TANI_NM != value)
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            } 
        }

        /// <summary>
        /// Separate from SHIAGE_CD and SHIAGE_CD_MOJIJUN. No code here fills it from either of
        /// them.
        /// </summary>
        private string _SHIAGE_CD_SORT;
        /// <summary>
        /// 仕上コード（ソート用）
        /// </summary>
        [DataMember()]
        public string SHIAGE_CD_SORT 
        { 
            get { return _SHIAGE_CD_SORT; }
            set
            {
                if (_SHIAGE_CD_SORT != value)
                {
                    _SHIAGE_CD_SORT = value;
                    OnPropertyChanged("SHIAGE_CD_SORT");
                }
            } 
        }

        /// <summary>
        /// Independent of SHIAGE_LIST_NO. Setting either one leaves the other as it was.
        /// </summary>
        private int? _KARI_SHIAGE_LIST_NO;
        /// <summary>
        /// （仮）仕上リストＮＯ
        /// </summary>
        [DataMember()]
        public int? KARI_SHIAGE_LIST_NO 
        { 
            get { return _KARI_SHIAGE_LIST_NO; }
            set
            {
                if (_KARI_SHIAGE_LIST_NO != value)
                {
                    _KARI_SHIAGE_LIST_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_LIST_NO");
                }
            } 
        }

        /// <summary>
        /// ユニット区分ＣＤ
        /// </summary>
        private string _CB_KBN_CD;
        /// <summary>
        /// In the CB_ group, the summary sits on the field, and the DataMember attribute goes on
        /// the property as it does elsewhere.
        /// </summary>
        [DataMember()]
        public string CB_KBN_CD 
        { 
            get { return _CB_KBN_CD; }
            set
            {
                // The operands are swapped compared with the earlier properties. Since != is
                // symmetric, the result is the same.
                if (value != _CB_KBN_CD)
                {
                    _CB_KBN_CD = value;
                    OnPropertyChanged("CB_KBN_CD");
                }
            } 
        }

        /// <summary>
        /// タイプ名称
        /// </summary>
        private string _CB_TYPE_NM;
        [DataMember()]
        public string CB_TYPE_NM 
        { 
            get { return _CB_TYPE_NM; }
            set
            {
                if (value != _CB_TYPE_NM)
                {
                    _CB_TYPE_NM = value;
                    OnPropertyChanged("CB_TYPE_NM");
                }
            } 
        }

        /// <summary>
        /// 単位
        /// </summary>
        private int? _CB_TANI;
        /// <summary>
        /// Nullable int, unlike the string TANI_CD.
        /// </summary>
        [DataMember()]
        public int? CB_TANI 
        { 
            get { return _CB_TANI; }
            set
            {
                if (value != _CB_TANI)
                {
                    _CB_TANI = value;
                    OnPropertyChanged("CB_TANI");
                }
            } 
        }

        /// <summary>
        /// 厚
        /// </summary>
        private decimal? _CB_ATSU;
        /// <summary>
        /// Nullable decimal, so the change check ignores scale: setting 12.0m over 12m does not
        /// notify.
        /// </summary>
        [DataMember()]
        public decimal? CB_ATSU 
        { 
            get { return _CB_ATSU; }
            set
            {
                if (value != _CB_ATSU)
                {
                    _CB_ATSU = value;
                    OnPropertyChanged("CB_ATSU");
                }
            } 
        }

        /// <summary>
        /// UniClassCD(SS)
        /// </summary>
        private string _CB_UNICLASS_CD_SS;
        /// <summary>
        /// The three CB_UNICLASS_CD_* strings are independent of one another, and none is checked
        /// against the others.
        /// </summary>
        [DataMember()]
        public string CB_UNICLASS_CD_SS 
        { 
            get { return _CB_UNICLASS_CD_SS; }
            set
            {
                if (value != _CB_UNICLASS_CD_SS)
                {
                    _CB_UNICLASS_CD_SS = value;
                    OnPropertyChanged("CB_UNICLASS_CD_SS");
                }
            } 
        }

        /// <summary>
        /// UniClassCD(PR)
        /// </summary>
        private string _CB_UNICLASS_CD_PR;
        [DataMember()]
        public string CB_UNICLASS_CD_PR 
        { 
            get { return _CB_UNICLASS_CD_PR; }
            set
            {
                if (value != _CB_UNICLASS_CD_PR)
                {
                    _CB_UNICLASS_CD_PR = value;
                    OnPropertyChanged("CB_UNICLASS_CD_PR");
                }
            } 
        }

        /// <summary>
        /// UniClassCD(EF)
        /// </summary>
        private string _CB_UNICLASS_CD_EF;
        [DataMember()]
        public string CB_UNICLASS_CD_EF 
        { 
            get { return _CB_UNICLASS_CD_EF; }
            set
            {
                if (value != _CB_UNICLASS_CD_EF)
                {
                    _CB_UNICLASS_CD_EF = value;
                    OnPropertyChanged("CB_UNICLASS_CD_EF");
                }
            } 
        }




        /// <summary>
        /// From here on the change check calls the two-argument static Equals instead of !=. For
        /// int? and string it gives the same result: null equals null, 5 equals 5, and strings
        /// compare by value.
        /// </summary>
        private int? _SHIAGE_ID;
        /// <summary>
        /// 仕上ID
        /// </summary>
        [DataMember()]
        public int? SHIAGE_ID
        {
            get { return _SHIAGE_ID; }
            set
            {
                // The int? values are boxed for the call. A null becomes a null reference, so null
                // against null counts as equal and raises no notification.
                if (!Equals(_SHIAGE_ID, value))
                {
                    _SHIAGE_ID = value;
                    OnPropertyChanged("SHIAGE_ID");
                }
            }
        }

        /// <summary>
        /// Nullable int, using the same Equals-based change check.
        /// </summary>
        private int? _SHIAGE_KBN;
        /// <summary>
        /// 仕上区分
        /// </summary>
        [DataMember()]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
            set
            {
                if (!Equals(_SHIAGE_KBN, value))
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        /// <summary>
        /// Nullable int, using the same Equals-based change check.
        /// </summary>
        private int? _TEKIYO_KBN;
        /// <summary>
        /// 摘要区分
        /// </summary>
        [DataMember()]
        public int? TEKIYO_KBN
        {
            get { return _TEKIYO_KBN; }
            set
            {
                if (!Equals(_TEKIYO_KBN, value))
                {
                    _TEKIYO_KBN = value;
                    OnPropertyChanged("TEKIYO_KBN");
                }
            }
        }

        /// <summary>
        /// Neither the copy constructor nor DataTable2List sets this field, SHIAGE_ID, SHIAGE_KBN
        /// or TEKIYO_KBN. They get values only through their setters or through deserialization.
        /// </summary>
        private string _TEKIYO_CD;
        /// <summary>
        /// 摘要コード
        /// </summary>
        [DataMember()]
        public string TEKIYO_CD
        {
            get { return _TEKIYO_CD; }
            set
            {
                // For two strings, Equals runs string equality, so "X" against "X" is unchanged
                // and "X" against "x" is a change.
                if (!Equals(_TEKIYO_CD, value))
                {
                    _TEKIYO_CD = value;
                    OnPropertyChanged("TEKIYO_CD");
                }
            }
        }

        /// <summary>
        /// Leaves every field null and raises no notification.
        /// </summary>
        public UdtShiageListInf()
        { }

        /// <summary>
        /// Builds a new instance from the values of an existing one. Only the fields assigned below
        /// are carried over; any other field keeps its null default.
        /// </summary>
        public UdtShiageListInf(UdtShiageListInf udt)
        {
            // A null argument gives an instance with every field null instead of throwing.
            if (udt == null) return;
            // These assignments go straight to the backing fields, so no OnPropertyChanged is
            // raised for them.
            _UPDATE_CD = udt._UPDATE_CD;
            _SHIAGE_LIST_NO = udt._SHIAGE_LIST_NO;
            _DATA_ID = udt._DATA_ID;
            _SAIMOKU_LANDANIA_KBN = udt._SAIMOKU_LANDANIA_KBN;
            _BUI_CD_KBN = udt._BUI_CD_KBN;
            _SHIAGE_CD = udt._SHIAGE_CD;
            _EDA_NO = udt._EDA_NO;
            _SHIAGE_CD_MOJIJUN = udt._SHIAGE_CD_MOJIJUN;
            _SHIAGE_LIST_TANI_CD = udt._SHIAGE_LIST_TANI_CD;
            _BASHO_NM_CD_KBN = udt._BASHO_NM_CD_KBN;
            _BASHO_NM = udt._BASHO_NM;
            _SHIAGE_NM_CD_KBN_KAMOKU = udt._SHIAGE_NM_CD_KBN_KAMOKU;
            _SHIAGE_NM_CD_KBN_SHIAGE = udt._SHIAGE_NM_CD_KBN_SHIAGE;
            _SHIAGE_NM_JODAN = udt._SHIAGE_NM_JODAN;
            _SHIAGE_NM_GEDAN = udt._SHIAGE_NM_GEDAN;
            _KAMOKU_CD_KBN = udt._KAMOKU_CD_KBN;
            _SHIRYO_UMU_FLG = udt._SHIRYO_UMU_FLG;
            _SHUKEI_CD_KBN = udt._SHUKEI_CD_KBN;
            _TANI_CD = udt._TANI_CD;
            _HENKAN_KEISU = udt._HENKAN_KEISU;
            _OUTPUT_JUN = udt._OUTPUT_JUN;
            _TANKA = udt._TANKA;
            _BIKO = udt._BIKO;
            _SHUKEISAKI_BUI_CD_KBN = udt._SHUKEISAKI_BUI_CD_KBN;
            _GOSEI_FLG = udt._GOSEI_FLG;
            _KETSUGO_FLG = udt._KETSUGO_FLG;
            _GOSEI_SHUKEI_FLG = udt._GOSEI_SHUKEI_FLG;
            _SHITEI_COLOR = udt._SHITEI_COLOR;
            _GYO_NO = udt._GYO_NO;
            _TANI_NM = udt._TANI_NM;
            _SHIAGE_CD_SORT = udt._SHIAGE_CD_SORT;
            _KARI_SHIAGE_LIST_NO = udt._KARI_SHIAGE_LIST_NO;

            // The CB_ values are assigned through their properties. Because the new object's
            // fields are still null, each non-null source value counts as a change and raises a
            // notification; a null source value raises none.
            CB_KBN_CD = udt.CB_KBN_CD;
            CB_TYPE_NM = udt.CB_TYPE_NM;
            CB_TANI = udt.CB_TANI;
            CB_ATSU = udt.CB_ATSU;
            CB_UNICLASS_CD_SS = udt.CB_UNICLASS_CD_SS;
            CB_UNICLASS_CD_PR = udt.CB_UNICLASS_CD_PR;
            CB_UNICLASS_CD_EF = udt.CB_UNICLASS_CD_EF;

        }

        /// <summary>
        /// Maps a DataTable into a new list, one instance per row, in row order. Every column named
        /// below must exist in the table, because indexing a DataRow by a missing column name
        /// throws ArgumentException. A null table throws when Rows is read.
        /// </summary>
        public static List<UdtShiageListInf> DataTable2List(DataTable inputTable)
        {
            List<UdtShiageListInf> list = new List<UdtShiageListInf>();
            // A table with no rows skips the mapping and returns the empty list created above.
            if (inputTable.Rows.Count > 0)
            {
                // Select is lazy. No row is converted until ToList runs.
                var table = inputTable.Rows.Cast<DataRow>().Select(
                delegate(DataRow dr)
                {
                    // The object initializer goes through the property setters, so every converted
                    // value that is not null raises a notification on the new instance. Each value
                    // is converted by the UdtCommonUtility getter chosen to match the property
                    // type: string, int?, bool? or decimal?.
                    return new UdtShiageListInf()
                    {
                        UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                        SHIAGE_LIST_NO = UdtCommonUtility.GetIntNValue(dr["SHIAGE_LIST_NO"]),
                        DATA_ID = UdtCommonUtility.GetStringValue(dr["DATA_ID"]),
                        SAIMOKU_LANDANIA_KBN = UdtCommonUtility.GetIntNValue(dr["SAIMOKU_LANDANIA_KBN"]),
                        BUI_CD_KBN = UdtCommonUtility.GetIntNValue(dr["BUI_CD_KBN"]),
                        SHIAGE_CD = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD"]),
                        EDA_NO = UdtCommonUtility.GetIntNValue(dr["EDA_NO"]),
                        SHIAGE_CD_MOJIJUN = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD_MOJIJUN"]),
                        SHIAGE_LIST_TANI_CD = UdtCommonUtility.GetStringValue(dr["SHIAGE_LIST_TANI_CD"]),
                        BASHO_NM_CD_KBN = UdtCommonUtility.GetIntNValue(dr["BASHO_NM_CD_KBN"]),
                        BASHO_NM = UdtCommonUtility.GetStringValue(dr["BASHO_NM"]),
                        SHIAGE_NM_CD_KBN_KAMOKU = UdtCommonUtility.GetIntNValue(dr["SHIAGE_NM_CD_KBN_KAMOKU"]),
                        SHIAGE_NM_CD_KBN_SHIAGE = UdtCommonUtility.GetIntNValue(dr["SHIAGE_NM_CD_KBN_SHIAGE"]),
                        SHIAGE_NM_JODAN = UdtCommonUtility.GetStringValue(dr["SHIAGE_NM_JODAN"]),
                        SHIAGE_NM_GEDAN = UdtCommonUtility.GetStringValue(dr["SHIAGE_NM_GEDAN"]),
                        KAMOKU_CD_KBN = UdtCommonUtility.GetIntNValue(dr["KAMOKU_CD_KBN"]),
                        SHIRYO_UMU_FLG = UdtCommonUtility.GetBoolNValue(dr["SHIRYO_UMU_FLG"]),
                        SHUKEI_CD_KBN = UdtCommonUtility.GetIntNValue(dr["SHUKEI_CD_KBN"]),
                        TANI_CD = UdtCommonUtility.GetStringValue(dr["TANI_CD"]),
                        HENKAN_KEISU = UdtCommonUtility.GetDecimalNValue(dr["HENKAN_KEISU"]),
                        OUTPUT_JUN = UdtCommonUtility.GetIntNValue(dr["OUTPUT_JUN"]),
                        TANKA = UdtCommonUtility.GetDecimalNValue(dr["TANKA"]),
                        BIKO = UdtCommonUtility.GetStringValue(dr["BIKO"]),
                        SHUKEISAKI_BUI_CD_KBN = UdtCommonUtility.GetIntNValue(dr["SHUKEISAKI_BUI_CD_KBN"]),
                        GOSEI_FLG = UdtCommonUtility.GetBoolNValue(dr["GOSEI_FLG"]),
                        KETSUGO_FLG = UdtCommonUtility.GetBoolNValue(dr["KETSUGO_FLG"]),
                        GOSEI_SHUKEI_FLG = UdtCommonUtility.GetBoolNValue(dr["GOSEI_SHUKEI_FLG"]),
                        SHITEI_COLOR = UdtCommonUtility.GetIntNValue(dr["SHITEI_COLOR"]),
                        GYO_NO = UdtCommonUtility.GetIntNValue(dr["GYO_NO"]),
                        TANI_NM = UdtCommonUtility.GetStringValue(dr["TANI_NM"]),
                        SHIAGE_CD_SORT = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD_SORT"]),
                        KARI_SHIAGE_LIST_NO = UdtCommonUtility.GetIntNValue(dr["KARI_SHIAGE_LIST_NO"]),

                        CB_KBN_CD = UdtCommonUtility.GetStringValue(dr["CB_KBN_CD"]),
                        CB_TYPE_NM = UdtCommonUtility.GetStringValue(dr["CB_TYPE_NM"]),
                        CB_TANI = UdtCommonUtility.GetIntNValue(dr["CB_TANI"]),
                        CB_ATSU = UdtCommonUtility.GetDecimalNValue(dr["CB_ATSU"]),
                        CB_UNICLASS_CD_SS = UdtCommonUtility.GetStringValue(dr["CB_UNICLASS_CD_SS"]),
                        CB_UNICLASS_CD_PR = UdtCommonUtility.GetStringValue(dr["CB_UNICLASS_CD_PR"]),
                        CB_UNICLASS_CD_EF = UdtCommonUtility.GetStringValue(dr["CB_UNICLASS_CD_EF"]),

                    };
                });
                // ToList runs every conversion now and keeps the order of the rows. An exception
                // while converting any row stops the call, and no partial list is returned.
                list = table.ToList();
            }

            // The result is always a new List and never null: it is empty for a table with no
            // rows.
            return list;
        }




    }
}
