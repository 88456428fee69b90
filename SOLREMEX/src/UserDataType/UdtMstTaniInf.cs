/*
 * Holds one unit-master record as sixteen change-notifying, data-contract properties and converts
 * between such records and a DataTable. Every setter stores a value only when it differs from the
 * current one, and only then calls the base class's OnPropertyChanged with the property's own
 * name. DataTable2List reads each row by column name through UdtCommonUtility helpers and builds
 * one object per row. List2DataTable does the reverse: it builds a table with the same sixteen
 * column names and fills one row per non-null object. The column names in both methods, the
 * property names and the names passed to OnPropertyChanged must all stay in step.
 */
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using SOLREMEX.Utility;
using System.Linq;

namespace SOLREMEX.DataObject.UserDataType
{
    //======================================================================
    /// <summary>
    /// ユーザデータ型_単位マスタ情報クラスです
    /// テーブル定義参照
    /// </summary>
    //======================================================================
    [DataContract()]
    public class UdtMstTaniInf : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields, one per public property below; the strings and the nullable value types
        /// can all hold null, so a record can carry an absent value rather than a default such as 0
        /// or false.
        /// </summary>
        private string _UPDATE_CD;
        private string _TANI_CD;
        private string _TANI_NM;
        /// <summary>
        /// Nullable ints: null here is distinct from 0, and List2DataTable writes each one through
        /// GetDbNullValue.
        /// </summary>
        private int? _UCHIWAKE_SU_HASU_KBN;
        private int? _MOKUZAI_LOSS_RITSU;
        /// <summary>
        /// Eleven nullable flags follow; each has three states, so null is a separate value from
        /// false and is compared as such by the setters.
        /// </summary>
        private bool? _TATEGU_MAWARI_SBT_FLG;
        private bool? _MOKUZAI_HONTAI_SBT_FLG;
        private bool? _MOKUZAI_TOSO_SBT_FLG;
        private bool? _KIKAKU_SUNPO_OUTPUT_FLG;
        private bool? _TATEGU_GENSAN_TAISHO_FLG;
        private bool? _TATEGUEN_GENSAN_TAISHO_FLG;
        private bool? _TOSO_SHUKEI_TAISHO_FLG;
        private bool? _GARASU_SHUKEI_TAISHO_FLG;
        private bool? _MORUTARU_SHUKEI_TAISHO_FLG;
        private bool? _CAULKING_SHUKEI_TAISHO_FLG;
        private bool? _TATEGU_SETEI_TANI_FLG;

        /// <summary>アップデート区分_2</summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // String != compares by content, so assigning equal text held in a different
                // string instance is not a change and raises no notification.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    // The literal must equal the property name exactly; the compiler does not
                    // check it, so a renamed property needs this string renamed as well.
                    base.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>単位コード</summary>
        [DataMember]
        public string TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (_TANI_CD != value)
                {
                    _TANI_CD = value;
                    base.OnPropertyChanged("TANI_CD");
                }
            }
        }

        /// <summary>単位名</summary>
        [DataMember]
        public string TANI_NM
        {
            get { return _TANI_NM; }
            set
            {
                if (_TANI_NM != value)
                {
                    _TANI_NM = value;
                    base.OnPropertyChanged("TANI_NM");
                }
            }
        }

        /// <summary>内訳数・端数区分</summary>
        [DataMember]
        public int? UCHIWAKE_SU_HASU_KBN
        {
            get { return _UCHIWAKE_SU_HASU_KBN; }
            set
            {
                // The lifted != on int? treats null and 0 as different, so changing null to 0
                // stores the value and notifies, while null to null does nothing.
                if (_UCHIWAKE_SU_HASU_KBN != value)
                {
                    _UCHIWAKE_SU_HASU_KBN = value;
                    base.OnPropertyChanged("UCHIWAKE_SU_HASU_KBN");
                }
            }
        }

        /// <summary>木材歩留り率</summary>
        [DataMember]
        public int? MOKUZAI_LOSS_RITSU
        {
            get { return _MOKUZAI_LOSS_RITSU; }
            set
            {
                // Same guard as the other setters: the field is written and the notification
                // raised together, and only on a real change.
                if (_MOKUZAI_LOSS_RITSU != value)
                {
                    _MOKUZAI_LOSS_RITSU = value;
                    base.OnPropertyChanged("MOKUZAI_LOSS_RITSU");
                }
            }
        }


        /// <summary>建具回り種別フラグ</summary>
        [DataMember]
        public bool? TATEGU_MAWARI_SBT_FLG
        {
            get { return _TATEGU_MAWARI_SBT_FLG; }
            set
            {
                // For bool?, a change from null to false counts as a change and raises a
                // notification, just as false to true does.
                if (_TATEGU_MAWARI_SBT_FLG != value)
                {
                    _TATEGU_MAWARI_SBT_FLG = value;
                    base.OnPropertyChanged("TATEGU_MAWARI_SBT_FLG");
                }
            }
        }

        /// <summary>木材本体種別フラグ</summary>
        [DataMember]
        public bool? MOKUZAI_HONTAI_SBT_FLG
        {
            get { return _MOKUZAI_HONTAI_SBT_FLG; }
            set
            {
                if (_MOKUZAI_HONTAI_SBT_FLG != value)
                {
                    _MOKUZAI_HONTAI_SBT_FLG = value;
                    base.OnPropertyChanged("MOKUZAI_HONTAI_SBT_FLG");
                }
            }
        }

        /// <summary>木材透層種別フラグ</summary>
        [DataMember]
        public bool? MOKUZAI_TOSO_SBT_FLG
        {
            get { return _MOKUZAI_TOSO_SBT_FLG; }
            set
            {
                // The notification name string repeats the property name, as in every setter in
                // this class.
                if (_MOKUZAI_TOSO_SBT_FLG != value)
                {
                    _MOKUZAI_TOSO_SBT_FLG = value;
                    base.OnPropertyChanged("MOKUZAI_TOSO_SBT_FLG");
                }
            }
        }
        
        /// <summary>規格寸法出力フラグ</summary>
        [DataMember]
        public bool? KIKAKU_SUNPO_OUTPUT_FLG
        {
            get { return _KIKAKU_SUNPO_OUTPUT_FLG; }
            set
            {
                if (_KIKAKU_SUNPO_OUTPUT_FLG != value)
                {
                    _KIKAKU_SUNPO_OUTPUT_FLG = value;
                    base.OnPropertyChanged("KIKAKU_SUNPO_OUTPUT_FLG");
                }
            }
        }

        /// <summary>建具現寸対象フラグ</summary>
        [DataMember]
        public bool? TATEGU_GENSAN_TAISHO_FLG
        {
            get { return _TATEGU_GENSAN_TAISHO_FLG; }
            set
            {
                if (_TATEGU_GENSAN_TAISHO_FLG != value)
                {
                    _TATEGU_GENSAN_TAISHO_FLG = value;
                    base.OnPropertyChanged("TATEGU_GENSAN_TAISHO_FLG");
                }
            }
        }

        /// <summary>建具見え現寸対象フラグ</summary>
        [DataMember]
        public bool? TATEGUEN_GENSAN_TAISHO_FLG
        {
            get { return _TATEGUEN_GENSAN_TAISHO_FLG; }
            set
            {
                // This property's name differs from TATEGU_GENSAN_TAISHO_FLG by only a few
                // letters, so both the field and the notification string here must keep the
                // TATEGUEN spelling.
                if (_TATEGUEN_GENSAN_TAISHO_FLG != value)
                {
                    _TATEGUEN_GENSAN_TAISHO_FLG = value;
                    base.OnPropertyChanged("TATEGUEN_GENSAN_TAISHO_FLG");
                }
            }
        }

        /// <summary>透層集計対象フラグ</summary>
        [DataMember]
        public bool? TOSO_SHUKEI_TAISHO_FLG
        {
            get { return _TOSO_SHUKEI_TAISHO_FLG; }
            set
            {
                if (_TOSO_SHUKEI_TAISHO_FLG != value)
                {
                    _TOSO_SHUKEI_TAISHO_FLG = value;
                    base.OnPropertyChanged("TOSO_SHUKEI_TAISHO_FLG");
                }
            }
        }

        /// <summary>ガラス集計対象フラグ</summary>
        [DataMember]
        public bool? GARASU_SHUKEI_TAISHO_FLG
        {
            get { return _GARASU_SHUKEI_TAISHO_FLG; }
            set
            {
                if (_GARASU_SHUKEI_TAISHO_FLG != value)
                {
                    _GARASU_SHUKEI_TAISHO_FLG = value;
                    base.OnPropertyChanged("GARASU_SHUKEI_TAISHO_FLG");
                }
            }
        }

        /// <summary>モルタル集計対象フラグ</summary>
        [DataMember]
        public bool? MORUTARU_SHUKEI_TAISHO_FLG
        {
            get { return _MORUTARU_SHUKEI_TAISHO_FLG; }
            set
            {
                // Written and notified only when the new value differs from the stored one.
                if (_MORUTARU_SHUKEI_TAISHO_FLG != value)
                {
                    _MORUTARU_SHUKEI_TAISHO_FLG = value;
                    base.OnPropertyChanged("MORUTARU_SHUKEI_TAISHO_FLG");
                }
            }
        }
        /// <summary>コーキング集計対象フラグ</summary>
        [DataMember]
        public bool? CAULKING_SHUKEI_TAISHO_FLG
        {
            get { return _CAULKING_SHUKEI_TAISHO_FLG; }
            set
            {
                if (_CAULKING_SHUKEI_TAISHO_FLG != value)
                {
                    _CAULKING_SHUKEI_TAISHO_FLG = value;
                    base.OnPropertyChanged("CAULKING_SHUKEI_TAISHO_FLG");
                }
            }
        }

        /// <summary>建具設定単位フラグ</summary>
        [DataMember]
        public bool? TATEGU_SETEI_TANI_FLG
        {
            get { return _TATEGU_SETEI_TANI_FLG; }
            set
            {
                // Last property; any property added after it also needs a column in both
                // conversion methods below.
                if (_TATEGU_SETEI_TANI_FLG != value)
                {
                    _TATEGU_SETEI_TANI_FLG = value;
                    base.OnPropertyChanged("TATEGU_SETEI_TANI_FLG");
                }
            }
        }
        /// <summary>
        /// データテーブルからオブジェクトに変換します
        /// </summary>
        /// <param name="inputTable">データテーブル 型：System.Data.DataTable</param>
        /// <returns>オブジェクト 型：List<UdtMstTaniInf></returns>
        public static List<UdtMstTaniInf> DataTable2List(DataTable inputTable)
        {
            // Starts as an empty list, so a table with no rows yields an empty list rather than
            // null; inputTable itself must be non-null because its Rows is read without a check.
            var outputList = new List<UdtMstTaniInf>();

            // The count check only skips building the query; a query over zero rows would also
            // give an empty list.
            if (inputTable.Rows.Count > 0)
            {
                // Cast<DataRow> is needed because DataRowCollection is only non-generically
                // enumerable; the object initializer runs each property setter, so a non-null
                // value raises a change notification while the object is being built.
                outputList = (from dr in inputTable.Rows.Cast<DataRow>()
                    select new UdtMstTaniInf
                    {
                        // Columns are read by name, so the table must contain every one of these
                        // sixteen columns or the DataRow indexer throws; the conversion of each
                        // raw cell value is left to the UdtCommonUtility helpers.
                        UPDATE_CD                   = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                        TANI_CD                     = UdtCommonUtility.GetStringValue(dr["TANI_CD"]),
                        TANI_NM                     = UdtCommonUtility.GetStringValue(dr["TANI_NM"]),
                        UCHIWAKE_SU_HASU_KBN        = UdtCommonUtility.GetIntNValue(dr["UCHIWAKE_SU_HASU_KBN"]),
                        MOKUZAI_LOSS_RITSU          = UdtCommonUtility.GetIntNValue(dr["MOKUZAI_LOSS_RITSU"]),
                        TATEGU_MAWARI_SBT_FLG       = UdtCommonUtility.GetBoolNValue(dr["TATEGU_MAWARI_SBT_FLG"]),
                        MOKUZAI_HONTAI_SBT_FLG      = UdtCommonUtility.GetBoolNValue(dr["MOKUZAI_HONTAI_SBT_FLG"]),
                        MOKUZAI_TOSO_SBT_FLG        = UdtCommonUtility.GetBoolNValue(dr["MOKUZAI_TOSO_SBT_FLG"]),
                        KIKAKU_SUNPO_OUTPUT_FLG     = UdtCommonUtility.GetBoolNValue(dr["KIKAKU_SUNPO_OUTPUT_FLG"]),
                        TATEGU_GENSAN_TAISHO_FLG    = UdtCommonUtility.GetBoolNValue(dr["TATEGU_GENSAN_TAISHO_FLG"]),
                        TATEGUEN_GENSAN_TAISHO_FLG  = UdtCommonUtility.GetBoolNValue(dr["TATEGUEN_GENSAN_TAISHO_FLG"]),
                        TOSO_SHUKEI_TAISHO_FLG      = UdtCommonUtility.GetBoolNValue(dr["TOSO_SHUKEI_TAISHO_FLG"]),
                        GARASU_SHUKEI_TAISHO_FLG    = UdtCommonUtility.GetBoolNValue(dr["GARASU_SHUKEI_TAISHO_FLG"]),
                        MORUTARU_SHUKEI_TAISHO_FLG  = UdtCommonUtility.GetBoolNValue(dr["MORUTARU_SHUKEI_TAISHO_FLG"]),
                        CAULKING_SHUKEI_TAISHO_FLG  = UdtCommonUtility.GetBoolNValue(dr["CAULKING_SHUKEI_TAISHO_FLG"]),
                        TATEGU_SETEI_TANI_FLG       = UdtCommonUtility.GetBoolNValue(dr["TATEGU_SETEI_TANI_FLG"])
                    }).ToList();
            }

            // Items appear in the same order as the rows of inputTable.
            return outputList;
        }

        /// <summary>
        /// オブジェクトをデータテーブルに変換します
        /// </summary>
        /// <param name="inputList">オブジェクト 型：IEnumerable<UdtMstTaniInf></param>
        /// <returns>データテーブル 型：System.Data.DataTable</returns>
        public static DataTable List2DataTable(IEnumerable<UdtMstTaniInf> inputList)
        {
            // The schema is defined here before any rows are added, so the result always has all
            // sixteen columns even when no rows are written.
            var outputTable = new DataTable();

            outputTable.Columns.Add("UPDATE_CD", typeof(string));
            outputTable.Columns.Add("TANI_CD", typeof(string));
            outputTable.Columns.Add("TANI_NM", typeof(string));
            // DataColumn does not accept Nullable<T> types, so the int? and bool? properties map
            // to plain int and bool columns, and absent values have to be stored as DBNull
            // instead.
            outputTable.Columns.Add("UCHIWAKE_SU_HASU_KBN", typeof(int));
            outputTable.Columns.Add("MOKUZAI_LOSS_RITSU", typeof(int));
            outputTable.Columns.Add("TATEGU_MAWARI_SBT_FLG", typeof(bool));
            outputTable.Columns.Add("MOKUZAI_HONTAI_SBT_FLG", typeof(bool));
            outputTable.Columns.Add("MOKUZAI_TOSO_SBT_FLG", typeof(bool));
            outputTable.Columns.Add("KIKAKU_SUNPO_OUTPUT_FLG", typeof(bool));
            outputTable.Columns.Add("TATEGU_GENSAN_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("TATEGUEN_GENSAN_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("TOSO_SHUKEI_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("GARASU_SHUKEI_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("MORUTARU_SHUKEI_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("CAULKING_SHUKEI_TAISHO_FLG", typeof(bool));
            outputTable.Columns.Add("TATEGU_SETEI_TANI_FLG", typeof(bool));

            // A null list is not an error: the table is returned with its columns and no rows.
            if (inputList != null)
            {
                foreach (var dataInf in inputList)
                {
                    // Null elements are skipped, so the row count can be smaller than the input
                    // count; for example, three items with one null give two rows.
                    if (dataInf != null)
                    {
                        // NewRow gives a row shaped by the columns above, but it is not part of
                        // the table until Rows.Add further down.
                        var dr = outputTable.NewRow();

                        // Each value goes through GetDbNullValue before being stored in its typed
                        // column; each name must match a column added above, or the DataRow
                        // indexer throws.
                        dr["UPDATE_CD"]                 = UdtCommonUtility.GetDbNullValue(dataInf.UPDATE_CD);
                        dr["TANI_CD"]                   = UdtCommonUtility.GetDbNullValue(dataInf.TANI_CD);
                        dr["TANI_NM"]                   = UdtCommonUtility.GetDbNullValue(dataInf.TANI_NM);
                        dr["UCHIWAKE_SU_HASU_KBN"]      = UdtCommonUtility.GetDbNullValue(dataInf.UCHIWAKE_SU_HASU_KBN);
                        dr["MOKUZAI_LOSS_RITSU"]        = UdtCommonUtility.GetDbNullValue(dataInf.MOKUZAI_LOSS_RITSU);
                        dr["TATEGU_MAWARI_SBT_FLG"]     = UdtCommonUtility.GetDbNullValue(dataInf.TATEGU_MAWARI_SBT_FLG);
                        dr["MOKUZAI_HONTAI_SBT_FLG"]    = UdtCommonUtility.GetDbNullValue(dataInf.MOKUZAI_HONTAI_SBT_FLG);
                        dr["MOKUZAI_TOSO_SBT_FLG"]      = UdtCommonUtility.GetDbNullValue(dataInf.MOKUZAI_TOSO_SBT_FLG);
                        dr["KIKAKU_SUNPO_OUTPUT_FLG"]   = UdtCommonUtility.GetDbNullValue(dataInf.KIKAKU_SUNPO_OUTPUT_FLG);
                        dr["TATEGU_GENSAN_TAISHO_FLG"]  = UdtCommonUtility.GetDbNullValue(dataInf.TATEGU_GENSAN_TAISHO_FLG);
                        dr["TATEGUEN_GENSAN_TAISHO_FLG"] = UdtCommonUtility.GetDbNullValue(dataInf.TATEGUEN_GENSAN_TAISHO_FLG);
                        dr["TOSO_SHUKEI_TAISHO_FLG"]    = UdtCommonUtility.GetDbNullValue(dataInf.TOSO_SHUKEI_TAISHO_FLG);
                        dr["GARASU_SHUKEI_TAISHO_FLG"]  = UdtCommonUtility.GetDbNullValue(dataInf.GARASU_SHUKEI_TAISHO_FLG);
                        dr["MORUTARU_SHUKEI_TAISHO_FLG"] = UdtCommonUtility.GetDbNullValue(dataInf.MORUTARU_SHUKEI_TAISHO_FLG);
                        dr["CAULKING_SHUKEI_TAISHO_FLG"]= UdtCommonUtility.GetDbNullValue(dataInf.CAULKING_SHUKEI_TAISHO_FLG);
                        dr["TATEGU_SETEI_TANI_FLG"]     = UdtCommonUtility.GetDbNullValue(dataInf.TATEGU_SETEI_TANI_FLG);

                        // Attaches the filled row; rows keep the order in which inputList
                        // enumerates its items.
                        outputTable.Rows.Add(dr);
                    }
                }
            }

            // The caller receives a new table built on each call, unrelated to any table passed to
            // DataTable2List.
            return outputTable;
        }
    }
}
