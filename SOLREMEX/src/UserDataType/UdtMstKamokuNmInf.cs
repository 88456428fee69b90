/*
 * Holds a record of UPDATE_CD, KAMOKU_CD_KBN, KAMOKU_NM, SHUMOKU_CD_KBN, USER_NM_SHIAGE,
 * USER_NM_KIKAKU and MEISHO_CD_ID, all nullable and all exposed as [DataMember] properties. Every
 * setter follows the same order: compare, store, then notify. An unchanged assignment is silent,
 * and a changed one makes exactly one call to the base class's OnPropertyChanged.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 大科目名情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstKamokuNmInf : KUserDataTypeBase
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
        /// 科目名称
        /// </summary>
        private string _KAMOKU_NM = null;
        /// <summary>
        /// 集計科目区分
        /// </summary>
        private Nullable<int> _SHUMOKU_CD_KBN = null;
        /// <summary>
        /// 集計ユーザー名称
        /// </summary>
        private string _USER_NM_SHIAGE = null;
        /// <summary>
        /// 企画ユーザー名称
        /// </summary>
        private string _USER_NM_KIKAKU = null;
        /// <summary>
        /// 名称CDID
        /// </summary>
        private string _MEISHO_CD_ID = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns whatever was last stored, which is null on a fresh object.
                return this._UPDATE_CD;
            }
            set
            {
                // The content comparison means that "A" replaced by another "A" raises no change,
                // but "A" replaced by null does.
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
                // The two Nullable<int> operands compare by HasValue first and then by value, so
                // null to 0 counts as a change even though 0 is the default int.
                if (this._KAMOKU_CD_KBN != value)
                {
                    this._KAMOKU_CD_KBN = value;
                    // The name string is a literal, so a renamed property needs this text updated
                    // too.
                    this.OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// 科目名称
        /// </summary>
        [DataMember]
        public string KAMOKU_NM
        {
            get
            {
                return this._KAMOKU_NM;
            }
            set
            {
                // A null name and an empty name are treated as different values here, so switching
                // between them notifies.
                if (this._KAMOKU_NM != value)
                {
                    this._KAMOKU_NM = value;
                    this.OnPropertyChanged("KAMOKU_NM");
                }
            }
        }
        /// <summary>
        /// 集計科目区分
        /// </summary>
        [DataMember]
        public Nullable<int> SHUMOKU_CD_KBN
        {
            get
            {
                return this._SHUMOKU_CD_KBN;
            }
            set
            {
                // SHUMOKU_CD_KBN is independent of KAMOKU_CD_KBN: changing one neither resets nor
                // notifies the other.
                if (this._SHUMOKU_CD_KBN != value)
                {
                    this._SHUMOKU_CD_KBN = value;
                    this.OnPropertyChanged("SHUMOKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// 集計ユーザー名称
        /// </summary>
        [DataMember]
        public string USER_NM_SHIAGE
        {
            get
            {
                return this._USER_NM_SHIAGE;
            }
            set
            {
                // Nothing trims or normalises the text, so "A " and "A" count as different and
                // both get stored as given.
                if (this._USER_NM_SHIAGE != value)
                {
                    this._USER_NM_SHIAGE = value;
                    this.OnPropertyChanged("USER_NM_SHIAGE");
                }
            }
        }
        /// <summary>
        /// 企画ユーザー名称
        /// </summary>
        [DataMember]
        public string USER_NM_KIKAKU
        {
            get
            {
                return this._USER_NM_KIKAKU;
            }
            set
            {
                // Same compare-then-store rule as USER_NM_SHIAGE. The two names are kept
                // separately and are never copied into each other.
                if (this._USER_NM_KIKAKU != value)
                {
                    this._USER_NM_KIKAKU = value;
                    this.OnPropertyChanged("USER_NM_KIKAKU");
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
                // Setting MEISHO_CD_ID to the value it already holds is a no-op, with no store and
                // no notification.
                if (this._MEISHO_CD_ID != value)
                {
                    this._MEISHO_CD_ID = value;
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}
