/*
 * Holds a record of UPDATE_CD, KAMOKU_CD_KBN, KIKAKU_CD_KBN, KIKAKU_NM_JODAN, KIKAKU_NM_GEDAN and
 * MEISHO_CD_ID as change-notifying [DataMember] properties. DataTable2List turns each DataRow into
 * one such object, converting two columns with UdtCommonUtility.GetIntNValue and four with
 * GetStringValue. The values go through the setters, so construction also calls OnPropertyChanged
 * for every property whose converted value is not null.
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
    /// 企画名情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstKikakuNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 科目区分
        /// </summary>
        private Nullable<int> _KAMOKU_CD_KBN = null;
        /// <summary>
        /// 企画区分
        /// </summary>
        private Nullable<int> _KIKAKU_CD_KBN = null;
        /// <summary>
        /// 企画名上段
        /// </summary>
        private string _KIKAKU_NM_JODAN = null;
        /// <summary>
        /// 企画名下段
        /// </summary>
        private string _KIKAKU_NM_GEDAN = null;
        /// <summary>
        /// 名称CDID
        /// </summary>
        private string _MEISHO_CD_ID = null;

        /// <summary>
        /// DataTableからListへ変換する処理
        /// </summary>
        /// <param name="inputTable">変換するDataTable</param>
        /// <returns>変換後のDataList</returns>
        public static List<UdtMstKikakuNmInf> DataTable2List(DataTable inputTable)
        {
            // Returned untouched when the table has no rows, so the caller receives an empty list,
            // never null.
            List<UdtMstKikakuNmInf> copylist = new List<UdtMstKikakuNmInf>();
            // Rows is read without a null check, so the method requires a non-null table.
            if (inputTable.Rows.Count > 0)
            {
                // Each row becomes one object, in row order. For example, a table whose rows have
                // KIKAKU_CD_KBN values 1, 2 and 3 yields a list of three items carrying 1, 2 and 3
                // in that order. All six column names must exist, otherwise the DataRow indexer
                // throws ArgumentException before any list is returned.
                copylist = inputTable.Rows.Cast<DataRow>().Select(dr => new UdtMstKikakuNmInf
                {
                    UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                    KAMOKU_CD_KBN = UdtCommonUtility.GetIntNValue(dr["KAMOKU_CD_KBN"]),
                    KIKAKU_CD_KBN = UdtCommonUtility.GetIntNValue(dr["KIKAKU_CD_KBN"]),
                    KIKAKU_NM_JODAN = UdtCommonUtility.GetStringValue(dr["KIKAKU_NM_JODAN"]),
                    KIKAKU_NM_GEDAN = UdtCommonUtility.GetStringValue(dr["KIKAKU_NM_GEDAN"]),
                    MEISHO_CD_ID = UdtCommonUtility.GetStringValue(dr["MEISHO_CD_ID"])
                }).ToList();
            }
            // Returns a newly built list. It shares no state with the input table beyond the
            // converted values.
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
                // Content comparison: assigning an equal string changes nothing and raises
                // nothing.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// 科目区分
        /// </summary>
        [DataMember]
        public Nullable<int> KAMOKU_CD_KBN
        {
            get
            {
                return this._KAMOKU_CD_KBN;
            }
            set
            {
                // Null and a number compare unequal under the lifted !=, so clearing a code to
                // null is reported as a change.
                if (this._KAMOKU_CD_KBN != value)
                {
                    this._KAMOKU_CD_KBN = value;
                    this.OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// 企画区分
        /// </summary>
        [DataMember]
        public Nullable<int> KIKAKU_CD_KBN
        {
            get
            {
                return this._KIKAKU_CD_KBN;
            }
            set
            {
                // KIKAKU_CD_KBN is stored independently of KAMOKU_CD_KBN, and no check ties the
                // two codes together.
                if (this._KIKAKU_CD_KBN != value)
                {
                    this._KIKAKU_CD_KBN = value;
                    this.OnPropertyChanged("KIKAKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// 企画名上段
        /// </summary>
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get
            {
                return this._KIKAKU_NM_JODAN;
            }
            set
            {
                // The two name parts are stored and notified separately, so setting both raises
                // two notifications.
                if (this._KIKAKU_NM_JODAN != value)
                {
                    this._KIKAKU_NM_JODAN = value;
                    this.OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }
        /// <summary>
        /// 企画名下段
        /// </summary>
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get
            {
                return this._KIKAKU_NM_GEDAN;
            }
            set
            {
                // "" and null differ here, so replacing one with the other stores the new value
                // and notifies.
                if (this._KIKAKU_NM_GEDAN != value)
                {
                    this._KIKAKU_NM_GEDAN = value;
                    this.OnPropertyChanged("KIKAKU_NM_GEDAN");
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
                    // The notification name is a literal copy of the property's name, so keep it
                    // in step when renaming.
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}
