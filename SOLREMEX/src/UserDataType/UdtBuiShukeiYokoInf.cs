/*
 * Carries one row of summary data as a serializable data contract made of 25 nullable or string
 * properties. Each property keeps its value in a private field, and its setter calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one.
 * The static DataTable2List builds these objects from a DataTable by reading each property from
 * the column with the same name through the UdtCommonUtility converters, so the table has to
 * supply all 25 columns. Because those objects are filled through the setters, building a row also
 * runs the change check for every value it assigns.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部位集計_集計横
    /// </summary>
    [DataContract]
    public class UdtBuiShukeiYokoInf : KUserDataTypeBase
    {
        /// <summary>
        /// Starts as null. DataTable2List fills it from the UPDATE_CD column, and every backing
        /// field below follows the same pattern with its own column.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// データのユーザIDを格納します(Ｗｉｎユーザ)
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // Strings compare by value here, so assigning an equal string held in a different
                // instance leaves the field as it is and raises no notification. Assigning null
                // over null also does nothing.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    // The name is passed as a literal, so renaming the property means changing
                    // this string as well, or the notified name will no longer match the property.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// Has three states, and null is distinct from false. On a new object, setting false counts
        /// as a change from null and raises a notification, while setting null does not.
        /// </summary>
        private bool? _TYPE_BETSU_FLG;
        /// <summary>
        /// Typeが存在している場合はTrue、Typeが存在していない場合はFlaseを格納します
        /// </summary>
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        /// <summary>
        /// Holds any int or null. The setter does no range check, so a code outside the listed ones
        /// is stored as given.
        /// </summary>
        private int? _NAIGAI_KBN;
        /// <summary>
        /// 見積書１の列から取得した区分を格納します。1：内(発注) 2：外(受注)
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private int? _SHIAGE_KBN;
        /// <summary>
        /// 見積書１の列から取得した区分を格納します。1：見積書(明細),2：集計_支給品,3：集計_機械損料 6：集計_見積書,7：集計_調査設計,8：集計_為替相場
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

        /// <summary>
        /// Its summary lists the same codes as SHIAGE_KBN's, but it is read from its own BUI_CD_KBN
        /// column and changes independently of SHIAGE_KBN.
        /// </summary>
        private int? _BUI_CD_KBN;
        /// <summary>
        /// 見積書１の列から取得した区分を格納します。1：見積書(明細),2：集計_支給品,3：集計_機械損料 6：集計_見積書,7：集計_調査設計,8：集計_為替相場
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

        /// <summary>
        /// The setter compares ordinally and case-sensitively, so "a1" and "A1" count as different
        /// codes and switching between them notifies.
        /// </summary>
        private string _SHIAGE_CD;
        /// <summary>
        /// 見積書１の列から取得した科目コード、集計品目に存在するCDを格納します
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

        /// <summary>
        /// null and 0 are different values here, so changing null to 0 raises a notification.
        /// </summary>
        private int? _EDA_NO;
        /// <summary>
        /// 見積書１から取得した枝番号を格納します
        /// </summary>
        [DataMember]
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

        private string _SHIAGE_CD_MOJIJUN;
        /// <summary>
        /// 見積書１から取得した科目コード、又は集計品目に存在する名称を格納します。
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
        /// Like the other int? fields, the lifted != treats 3 and null as different. The class only
        /// stores this order value and sorts nothing by it.
        /// </summary>
        private int? _OUTPUT_JUN;
        /// <summary>
        /// 見積書１から取得した出項順を格納します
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

        /// <summary>
        /// decimal equality ignores scale. With 1.0 stored, assigning 1.00 finds no change, so the
        /// field keeps 1.0 and no notification is raised, which matters wherever the stored scale
        /// is later formatted.
        /// </summary>
        private decimal? _GOKEI_SU;
        /// <summary>
        /// 見積書１から取得した合計数（参考見積春の数量の合計）を格納します
        /// </summary>
        [DataMember]
        public decimal? GOKEI_SU
        {
            get { return _GOKEI_SU; }
            set
            {
                if (_GOKEI_SU != value)
                {
                    _GOKEI_SU = value;
                    OnPropertyChanged("GOKEI_SU");
                }
            }
        }

        /// <summary>
        /// TANI_CD and TANI_NM are separate fields, and setting one never updates the other.
        /// </summary>
        private string _TANI_CD;
        /// <summary>
        /// 見積書１から取得した単位コードを格納します
        /// </summary>
        [DataMember]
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
        /// The five *_CD_KBN fields from here on are independent int? values, and nothing in this
        /// class ties one to another.
        /// </summary>
        private int? _BASHO_NM_CD_KBN;
        /// <summary>
        /// 見積書１から取得した区分
        /// </summary>
        [DataMember]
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

        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        /// <summary>
        /// 見積書１から取得した区分
        /// </summary>
        [DataMember]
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
        /// 見積書１から取得した区分
        /// </summary>
        [DataMember]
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

        private int? _KIKAKU_NM_CD_KBN_KAMOKU;
        /// <summary>
        /// 見積書１から取得した区分
        /// </summary>
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KAMOKU
        {
            get { return _KIKAKU_NM_CD_KBN_KAMOKU; }
            set
            {
                if (_KIKAKU_NM_CD_KBN_KAMOKU != value)
                {
                    _KIKAKU_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN_KIKAKU;
        /// <summary>
        /// 見積書１から取得した区分
        /// </summary>
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KIKAKU
        {
            get { return _KIKAKU_NM_CD_KBN_KIKAKU; }
            set
            {
                if (_KIKAKU_NM_CD_KBN_KIKAKU != value)
                {
                    _KIKAKU_NM_CD_KBN_KIKAKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
                }
            }
        }

        /// <summary>
        /// The name fields from here to TANI_NM are plain strings set as a whole. Each
        /// _JODAN/_GEDAN pair is two separate properties, and this class never joins them.
        /// </summary>
        private string _BUI_NM;
        /// <summary>
        /// 見積書１から取得した部位名を格納します。
        /// </summary>
        [DataMember]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (_BUI_NM != value)
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }

        private string _BASHO_NM;
        /// <summary>
        /// 見積書１から取得した場所名を格納します。
        /// </summary>
        [DataMember]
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

        private string _SHIAGE_NM_JODAN;
        /// <summary>
        /// 見積書１から取得した仕上名（上段）を格納します。
        /// </summary>
        [DataMember]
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
        /// 見積書１から取得した仕上名（下段）を格納します。
        /// </summary>
        [DataMember]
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

        private string _KIKAKU_NM_JODAN;
        /// <summary>
        /// 見積書１から取得した規格名（上段）を格納します。
        /// </summary>
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get { return _KIKAKU_NM_JODAN; }
            set
            {
                if (_KIKAKU_NM_JODAN != value)
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }

        private string _KIKAKU_NM_GEDAN;
        /// <summary>
        /// 見積書１から取得した規格名（下段）を格納します。
        /// </summary>
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get { return _KIKAKU_NM_GEDAN; }
            set
            {
                if (_KIKAKU_NM_GEDAN != value)
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        private string _TANI_NM;
        /// <summary>
        /// 見積書１から取得した単位名を格納します。
        /// </summary>
        [DataMember]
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
        /// Read from the table like the other fields. This class does not number rows itself.
        /// </summary>
        private int? _YOKOJIKU_NO;
        /// <summary>
        /// 横軸作成で作成したNO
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

        private static Func<DataRow, UdtBuiShukeiYokoInf> lp;
        /// <summary>
        /// Maps each DataRow of inputTable, in row order, to a new object and returns them as a
        /// list that is never null. inputTable must not be null, because its Rows are read at once.
        /// Every column named below must exist, because DataRow's string indexer throws for an
        /// unknown column name. A table with zero rows returns an empty list without reading any
        /// column.
        /// </summary>
        public static List<UdtBuiShukeiYokoInf> DataTable2List(DataTable inputTable)
        {
            List<UdtBuiShukeiYokoInf> lstInputTable = new List<UdtBuiShukeiYokoInf>();
            // With no rows, the Select below would also give an empty list. This branch only skips
            // building it and falls through to the list created above.
            if (inputTable.Rows.Count > 0)
            {
                // Assigning to lstInputTable replaces the empty list with the new one before
                // returning it. ToList runs the query now, so all rows are converted at once and
                // later edits to the table do not affect the list. Each initializer entry goes
                // through its setter, starting from null: a column that converts to null raises no
                // notification, while one that converts to 5 changes null to 5 and notifies.
                return lstInputTable = inputTable.Rows.Cast<DataRow>().Select(dr => new UdtBuiShukeiYokoInf
                {
                    UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                    TYPE_BETSU_FLG = UdtCommonUtility.GetBoolNValue(dr["TYPE_BETSU_FLG"]),
                    NAIGAI_KBN = UdtCommonUtility.GetIntNValue(dr["NAIGAI_KBN"]),
                    SHIAGE_KBN = UdtCommonUtility.GetIntNValue(dr["SHIAGE_KBN"]),
                    BUI_CD_KBN = UdtCommonUtility.GetIntNValue(dr["BUI_CD_KBN"]),
                    SHIAGE_CD = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD"]),
                    EDA_NO = UdtCommonUtility.GetIntNValue(dr["EDA_NO"]),
                    SHIAGE_CD_MOJIJUN = UdtCommonUtility.GetStringValue(dr["SHIAGE_CD_MOJIJUN"]),
                    OUTPUT_JUN = UdtCommonUtility.GetIntNValue(dr["OUTPUT_JUN"]),
                    GOKEI_SU = UdtCommonUtility.GetDecimalNValue(dr["GOKEI_SU"]),
                    TANI_CD = UdtCommonUtility.GetStringValue(dr["TANI_CD"]),
                    BASHO_NM_CD_KBN = UdtCommonUtility.GetIntNValue(dr["BASHO_NM_CD_KBN"]),
                    SHIAGE_NM_CD_KBN_KAMOKU = UdtCommonUtility.GetIntNValue(dr["SHIAGE_NM_CD_KBN_KAMOKU"]),
                    SHIAGE_NM_CD_KBN_SHIAGE = UdtCommonUtility.GetIntNValue(dr["SHIAGE_NM_CD_KBN_SHIAGE"]),
                    KIKAKU_NM_CD_KBN_KAMOKU = UdtCommonUtility.GetIntNValue(dr["KIKAKU_NM_CD_KBN_KAMOKU"]),
                    KIKAKU_NM_CD_KBN_KIKAKU = UdtCommonUtility.GetIntNValue(dr["KIKAKU_NM_CD_KBN_KIKAKU"]),
                    BUI_NM = UdtCommonUtility.GetStringValue(dr["BUI_NM"]),
                    BASHO_NM = UdtCommonUtility.GetStringValue(dr["BASHO_NM"]),
                    SHIAGE_NM_JODAN = UdtCommonUtility.GetStringValue(dr["SHIAGE_NM_JODAN"]),
                    SHIAGE_NM_GEDAN = UdtCommonUtility.GetStringValue(dr["SHIAGE_NM_GEDAN"]),
                    KIKAKU_NM_JODAN = UdtCommonUtility.GetStringValue(dr["KIKAKU_NM_JODAN"]),
                    KIKAKU_NM_GEDAN = UdtCommonUtility.GetStringValue(dr["KIKAKU_NM_GEDAN"]),
                    TANI_NM = UdtCommonUtility.GetStringValue(dr["TANI_NM"]),
                    YOKOJIKU_NO = UdtCommonUtility.GetIntNValue(dr["YOKOJIKU_NO"]),
                    GYO_NO = UdtCommonUtility.GetIntNValue(dr["GYO_NO"])

                }).ToList();
            }
            // Reached only for a table with no rows, and returns the empty list created at the
            // top.
            return lstInputTable;
        }

        /// <summary>
        /// Declared after DataTable2List but still filled by it from the GYO_NO column, since
        /// member order does not matter in C#.
        /// </summary>
        private int? _GYO_NO;
        /// <summary>
        /// 行No
        /// </summary>
        [DataMember]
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
    }
}
