/*
 * Holds a record of UPDATE_CD, HEYA_NM_CD_KBN, HEYA_NM and MEISHO_CD_ID as change-notifying
 * [DataMember] properties, and builds lists of such records from a DataTable. DataTable2List reads
 * four columns by name from each row and converts them through UdtCommonUtility. It assigns the
 * results through the property setters, so each new object calls OnPropertyChanged once for every
 * property whose converted value is not null.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部屋名情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstHeyaNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 部屋名区分
        /// </summary>
        private Nullable<int> _HEYA_NM_CD_KBN = null;
        /// <summary>
        /// 部屋名称
        /// </summary>
        private string _HEYA_NM = null;
        /// <summary>
        /// 名称CDID
        /// </summary>
        private string _MEISHO_CD_ID = null;

        /// <summary>
        /// DataTableからListへ変換する処理
        /// </summary>
        /// <param name="inputTable">変換するDataTable</param>
        /// <returns>変換後のDataList</returns>
        public static List<UdtMstHeyaNmInf> DataTable2List(DataTable inputTable)
        {
            // Starts as an empty list, so a table with no rows returns an empty list rather than
            // null.
            List<UdtMstHeyaNmInf> copylist = new List<UdtMstHeyaNmInf>();
            // inputTable must not be null, because Rows is read with no check first.
            if (inputTable.Rows.Count > 0)
            {
                // Rows.Cast<DataRow>() turns the untyped row collection into a typed sequence, and
                // Select keeps the row order, so a three-row table gives a three-item list in the
                // same order. Every named column must exist in the table, or the DataRow indexer
                // throws ArgumentException.
                copylist = inputTable.Rows.Cast<DataRow>().Select(dr => new UdtMstHeyaNmInf
                {
                    UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                    HEYA_NM_CD_KBN = UdtCommonUtility.GetIntNValue(dr["HEYA_NM_CD_KBN"]),
                    HEYA_NM = UdtCommonUtility.GetStringValue(dr["HEYA_NM"]),
                    MEISHO_CD_ID = UdtCommonUtility.GetStringValue(dr["MEISHO_CD_ID"])
                }).ToList();
            }
            return copylist;
        }

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // Every setter here follows the same pattern: it assigns only when the value
                // differs, and then notifies under the property's name.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 部屋名区分
        /// </summary>
        [DataMember]
        public Nullable<int> HEYA_NM_CD_KBN
        {
            get
            {
                return this._HEYA_NM_CD_KBN;
            }
            set
            {
                // A fresh object holds null here, so the first non-null assignment notifies, and
                // re-assigning that same number does not.
                if (this._HEYA_NM_CD_KBN != value)
                {
                    this._HEYA_NM_CD_KBN = value;
                    this.OnPropertyChanged("HEYA_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 部屋名称
        /// </summary>
        [DataMember]
        public string HEYA_NM
        {
            get
            {
                return this._HEYA_NM;
            }
            set
            {
                if (this._HEYA_NM != value)
                {
                    this._HEYA_NM = value;
                    this.OnPropertyChanged("HEYA_NM");
                }
            }
        }

        /// <summary>
        /// 名称CDID
        /// </summary>
        [DataMember]
        public string MEISHO_CD_ID
        {
            get
            {
                return this._MEISHO_CD_ID;
            }
            set
            {
                if (this._MEISHO_CD_ID != value)
                {
                    this._MEISHO_CD_ID = value;
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}
