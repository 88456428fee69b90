/*
 * Holds one data row for the 部位集計転写 step as a change-notifying data-contract object with 21
 * nullable properties. Each property pairs a private field with a setter that raises
 * OnPropertyChanged only when the new value differs from the stored one. DataTable2List builds a
 * list of these objects from a System.Data.DataTable, reading each column by the property's exact
 * name through the UdtCommonUtility converters. Clone copies the same 21 properties into a new
 * instance. Both methods assign through the public setters, so a fresh instance raises a
 * notification for every property that receives a non-null value. Property names, column names and
 * the strings passed to OnPropertyChanged must stay in step.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部位集計転写で使用する立別データを定義するクラス。
    /// </summary>
    [DataContract]
    public class UdtBuiShukeiTateInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region プロパティー

        /// <summary>
        /// Backing field for UPDATE_CD; it starts as null, so the first non-null assignment always
        /// counts as a change and notifies.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 更新区分
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // The string != operator compares contents ordinally. Assigning an equal but
                // separate string instance raises no notification and keeps the old instance,
                // while a change between null and any string does notify.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    // The literal must match the property name exactly: renaming the property
                    // without updating this string leaves listeners watching a name that no longer
                    // fires.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }


        private bool? _TYPE_BETSU_FLG;
        /// <summary>
        /// 立別フラグ
        /// 
        /// []をデフォルト値として定義
        /// </summary>    
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                // The comparison is lifted over bool?, so null, false and true are three distinct
                // states. Going from null to false notifies, while null to null does not.
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }


        private int? _NAIGAI_KBN;
        /// <summary>
        /// 内外区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                // The comparison is lifted over int?: it is false when both sides are null and
                // true when only one side is. Clearing a set value such as 2 to null therefore
                // notifies.
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }


        private int? _SHIAGE_KBN;
        /// <summary>
        /// 仕上げ区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }


        private string _BRIMENIX_CD;
        /// <summary>
        /// 階コード
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }


        private int? _HEYA_NO;
        /// <summary>
        /// 部屋NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (_HEYA_NO != value)
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }


        private int? _BUI_CD_KBN;
        /// <summary>
        /// 部位コード区分
        /// 
        /// 部位コードの区分
        /// </summary>
        [DataMember]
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


        private string _SHIAGE_CD;
        /// <summary>
        /// 仕上げコード
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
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

        private string _SHIAGE_CD_MOJIJUN;
        /// <summary>
        /// 仕上げコード（文字順）
        /// </summary>
        [DataMember]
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
        /// Nullable, so an order that was never set reads as null, not 0.
        /// </summary>
        private int? _OUTPUT_JUN;
        /// <summary>
        /// 出力順
        /// 
        /// 
        /// </summary>
        [DataMember]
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


        private int? _HEYA_NM_CD_KBN;
        /// <summary>
        /// 部屋名区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? HEYA_NM_CD_KBN
        {
            get { return _HEYA_NM_CD_KBN; }
            set
            {
                if (_HEYA_NM_CD_KBN != value)
                {
                    _HEYA_NM_CD_KBN = value;
                    OnPropertyChanged("HEYA_NM_CD_KBN");
                }
            }
        }


        private int? _KASHO;
        /// <summary>
        /// 加工所
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (_KASHO != value)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }


        private int? _YOKOJIKU_NO;
        /// <summary>
        /// 横軸NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? YOKOJIKU_NO
        {
            get { return _YOKOJIKU_NO; }
            set
            {
                if (_YOKOJIKU_NO != value)
                {
                    _YOKOJIKU_NO = value;
                    OnPropertyChanged("YOKOJIKU_NO");
                }
            }
        }


        private decimal? _SU;
        /// <summary>
        /// 数
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public decimal? SU
        {
            get { return _SU; }
            set
            {
                // Decimal equality ignores scale. Changing SU from 1.0 to 1.00 is not a change, so
                // no notification fires and the stored value keeps the scale of 1.0.
                if (_SU != value)
                {
                    _SU = value;
                    OnPropertyChanged("SU");
                }
            }
        }


        private int? _SHIAGE_HEYA_NO;
        /// <summary>
        /// 仕上げ部屋NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (_SHIAGE_HEYA_NO != value)
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }


        private int? _SHIAGE_MEISAI_NO;
        /// <summary>
        /// 仕上げ明細NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_MEISAI_NO
        {
            get { return _SHIAGE_MEISAI_NO; }
            set
            {
                if (_SHIAGE_MEISAI_NO != value)
                {
                    _SHIAGE_MEISAI_NO = value;
                    OnPropertyChanged("SHIAGE_MEISAI_NO");
                }
            }
        }


        private string _HEYA_NM;
        /// <summary>
        /// 部屋名
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                if (_HEYA_NM != value)
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }


        private int? _MINUS_KBN;
        /// <summary>
        /// マイナス区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? MINUS_KBN
        {
            get { return _MINUS_KBN; }
            set
            {
                if (_MINUS_KBN != value)
                {
                    _MINUS_KBN = value;
                    OnPropertyChanged("MINUS_KBN");
                }
            }
        }


        private int? _BRIMENIX_KOSEI_NO;
        /// <summary>
        /// 構成NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? BRIMENIX_KOSEI_NO
        {
            get { return _BRIMENIX_KOSEI_NO; }
            set
            {
                if (_BRIMENIX_KOSEI_NO != value)
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }


        /// <summary>
        /// Stored apart from HEYA_NO. No setter here copies or compares between the two, so any
        /// relation between them is kept by whoever assigns them; the same holds for
        /// BEFORE_HENKO_KASHO and KASHO.
        /// </summary>
        private int? _BEFORE_HENKO_HEYA_NO;
        /// <summary>
        /// 変更前部屋NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? BEFORE_HENKO_HEYA_NO
        {
            get { return _BEFORE_HENKO_HEYA_NO; }
            set
            {
                if (_BEFORE_HENKO_HEYA_NO != value)
                {
                    _BEFORE_HENKO_HEYA_NO = value;
                    OnPropertyChanged("BEFORE_HENKO_HEYA_NO");
                }
            }
        }


        private int? _BEFORE_HENKO_KASHO;
        /// <summary>
        /// 変更前加工所
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? BEFORE_HENKO_KASHO
        {
            get { return _BEFORE_HENKO_KASHO; }
            set
            {
                if (_BEFORE_HENKO_KASHO != value)
                {
                    _BEFORE_HENKO_KASHO = value;
                    OnPropertyChanged("BEFORE_HENKO_KASHO");
                }
            }
        }
        #endregion


        #region メソッド

        /// <summary>
        /// DataTable to List.
        /// </summary>
        /// <param name="inputTable">変換元のテーブル</param>
        /// <returns>変換後のリスト</returns>
        public static List<UdtBuiShukeiTateInf> DataTable2List(System.Data.DataTable inputTable)
        {
            // Created up front so the method returns an empty list, never null, when the table has
            // no rows.
            List<UdtBuiShukeiTateInf> newList = new List<UdtBuiShukeiTateInf>();
            // A null inputTable throws NullReferenceException when Rows is read here.
            if (inputTable.Rows.Count > 0)
            {
                // Each DataRow becomes one object, in row order. The name-based indexer throws
                // ArgumentException if any of the 21 column names is absent from the table, and
                // extra columns are ignored. Properties are set in the listed order through their
                // setters, so every non-null converted value raises OnPropertyChanged on the new
                // object. ToList runs the query at once, so later edits to the table do not reach
                // the returned objects.
                newList = inputTable.Rows.Cast<System.Data.DataRow>().Select(dr => new UdtBuiShukeiTateInf
                {
                    UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                    TYPE_BETSU_FLG = UdtCommonUtility.GetBoolNValue(dr["TYPE_BETSU_FLG"]),
                    NAIGAI_KBN = UdtCommonUtility.GetIntNValue(dr["NAIGAI_KBN"]),
                    SHIAGE_KBN = UdtCommonUtility.GetIntNValue(dr["SHIAGE_KBN"]),
                    BRIMENIX_CD = UdtCommonUtility.GetStringValue(dr["BRIMENIX_CD"]),
                    HEYA_NO = UdtCommonUtility.GetIntNValue(dr["HEYA_NO"]),
                    BUI_CD_KBN = UdtCommonUtility.GetIntNValue(dr["BUI_CD_KBN"]),
                    SHIAGE_CD = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD"]),
                    SHIAGE_CD_MOJIJUN = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD_MOJIJUN"]),
                    OUTPUT_JUN = UdtCommonUtility.GetIntNValue(dr["OUTPUT_JUN"]),
                    HEYA_NM_CD_KBN = UdtCommonUtility.GetIntNValue(dr["HEYA_NM_CD_KBN"]),
                    KASHO = UdtCommonUtility.GetIntNValue(dr["KASHO"]),
                    YOKOJIKU_NO = UdtCommonUtility.GetIntNValue(dr["YOKOJIKU_NO"]),
                    SU = UdtCommonUtility.GetDecimalNValue(dr["SU"]),
                    SHIAGE_HEYA_NO = UdtCommonUtility.GetIntNValue(dr["SHIAGE_HEYA_NO"]),
                    SHIAGE_MEISAI_NO = UdtCommonUtility.GetIntNValue(dr["SHIAGE_MEISAI_NO"]),
                    HEYA_NM = UdtCommonUtility.GetStringValue(dr["HEYA_NM"]),
                    MINUS_KBN = UdtCommonUtility.GetIntNValue(dr["MINUS_KBN"]),
                    BRIMENIX_KOSEI_NO = UdtCommonUtility.GetIntNValue(dr["BRIMENIX_KOSEI_NO"]),
                    BEFORE_HENKO_HEYA_NO = UdtCommonUtility.GetIntNValue(dr["BEFORE_HENKO_HEYA_NO"]),
                    BEFORE_HENKO_KASHO = UdtCommonUtility.GetIntNValue(dr["BEFORE_HENKO_KASHO"]),
                }).ToList();
            }
            // A new list is built on every call, and nothing in this class keeps a reference to it
            // or to its objects.
            return newList;
        }

        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public UdtBuiShukeiTateInf Clone()
        {
            // Copies only the 21 properties declared in this class, through their setters; nothing
            // held by KUserDataTypeBase is assigned here. Every value is a nullable value type or
            // a string, so the clone shares no mutable state and later edits to it leave the
            // original unchanged. As in DataTable2List, each non-null value raises
            // OnPropertyChanged on the clone as it is set.
            UdtBuiShukeiTateInf clone = new UdtBuiShukeiTateInf()
            {
                UPDATE_CD = this.UPDATE_CD,
                TYPE_BETSU_FLG = this.TYPE_BETSU_FLG,
                NAIGAI_KBN = this.NAIGAI_KBN,
                SHIAGE_KBN = this.SHIAGE_KBN,
                BRIMENIX_CD = this.BRIMENIX_CD,
                HEYA_NO = this.HEYA_NO,
                BUI_CD_KBN = this.BUI_CD_KBN,
                SHIAGE_CD = this.SHIAGE_CD,
                SHIAGE_CD_MOJIJUN = this.SHIAGE_CD_MOJIJUN,
                OUTPUT_JUN = this.OUTPUT_JUN,
                HEYA_NM_CD_KBN = this.HEYA_NM_CD_KBN,
                KASHO = this.KASHO,
                YOKOJIKU_NO = this.YOKOJIKU_NO,
                SU = this.SU,
                SHIAGE_HEYA_NO = this.SHIAGE_HEYA_NO,
                SHIAGE_MEISAI_NO = this.SHIAGE_MEISAI_NO,
                HEYA_NM = this.HEYA_NM,
                MINUS_KBN = this.MINUS_KBN,
                BRIMENIX_KOSEI_NO = this.BRIMENIX_KOSEI_NO,
                BEFORE_HENKO_HEYA_NO = this.BEFORE_HENKO_HEYA_NO,
                BEFORE_HENKO_KASHO = this.BEFORE_HENKO_KASHO
            };

            return clone;
        }
        #endregion
    }
}
