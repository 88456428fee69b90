/* ========================================================== */
/* -----------       Mスタ汎用名称保守情報     -------------- */
/* ========================================================== */

using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// Ｍスタ汎用名称保守情報
    /// </summary> 
    [DataContract()]
    public class UdtMstHanyoMeishoInf : KUserDataTypeBase
    {
        #region メンバ:プロパティ ////////////////////////////////////////

        /// <summary>
        /// 区分
        /// </summary>
        private int? _CATEGORY_NO;

        /// <summary>
        /// 分類
        /// </summary>
        private int? _HANYO_MEISHO_KBN;

        /// <summary>
        /// ヘッダーF
        /// </summary>
        private bool? _HEADER_FLG;

        /// <summary>
        /// 汎用名称
        /// </summary>
        private string _HANYO_NM;

        /// <summary>
        /// 汎用名称桁数
        /// </summary>
        private int? _HANYO_MEISHO_NM_KETA;

        /// <summary>
        /// 表示順
        /// </summary>
        private int? _DISP_NO;

        /// <summary>
        /// 削除F
        /// </summary>
        private bool? _DELETE_FLG;

        /// <summary>
        /// システムF
        /// </summary>
        private bool? _SYSTEM_FLG;

        /// <summary>
        /// 記録必須F
        /// </summary>
        private bool? _RECORD_HISSU_FLG;

        /// <summary>
        /// 作成者
        /// </summary>
        private string _CREATE_LOGIN_ID;

        /// <summary>
        /// 作成日
        /// </summary>
        private DateTime? _CREATE_DT;

        /// <summary>
        /// 作成PCId
        /// </summary>
        private string _CREATE_PG;

        /// <summary>
        /// 更新者
        /// </summary>
        private string _UPDATE_LOGIN_ID;

        /// <summary>
        /// 更新日
        /// </summary>
        private DateTime? _UPDATE_DT;

        /// <summary>
        /// 更新PCId
        /// </summary>
        private string _UPDATE_PG;

        /// <summary>
        /// 更新者経路
        /// </summary>
        private string _UPDATE_CD;

        #endregion メンバ:プロパティ -----------------------------------------

        #region メソッド:プロパティ時  //////////////////////////////////////////

        /// <summary>
        /// 区分 プロパティ
        /// </summary>
        [DataMember()]
        public int? CATEGORY_NO
        {
            // The getter hands back the backing field untouched, so an unset category reads as
            // null, not zero, and callers must test HasValue themselves.
            get
            {
                return this._CATEGORY_NO;
            }
            // Because [DataMember] sits on the property rather than the field,
            // DataContractSerializer fills this object through these setters, so every non-null
            // incoming value differs from the null default and passes the guard below.
            set
            {
                // For int? the lifted != is false only when both sides are null or both hold the
                // same number: with 3 stored, assigning 3 skips the body, while assigning null or
                // 4 enters it.
                if (value != this._CATEGORY_NO)
                {
                    // The field is written before the notification, so anything reacting to the
                    // change and reading CATEGORY_NO back already sees the new value.
                    this._CATEGORY_NO = value;
                    // The name is a plain string the compiler never checks, so renaming the
                    // property without editing this literal leaves the notification carrying a
                    // name that no longer matches any property.
                    this.OnPropertyChanged("CATEGORY_NO");
                }
            }
        }

        /// <summary>
        /// 分類 プロパティ
        /// </summary>
        [DataMember()]
        public int? HANYO_MEISHO_KBN
        {
            get
            {
                return this._HANYO_MEISHO_KBN;
            }
            set
            {
                // Same guard as CATEGORY_NO: assigning 2 over a stored 2, as a rebind or reload
                // might, raises no notification and leaves the field as it was.
                if (value != this._HANYO_MEISHO_KBN)
                {
                    this._HANYO_MEISHO_KBN = value;
                    this.OnPropertyChanged("HANYO_MEISHO_KBN");
                }
            }
        }

        /// <summary>
        /// ヘッダーF プロパティ
        /// </summary>
        [DataMember()]
        public bool? HEADER_FLG
        {
            get
            {
                return this._HEADER_FLG;
            }
            set
            {
                // bool? has three states, so null to false counts as a change and notifies, while
                // false to false does not; the setter never folds null into false.
                if (value != this._HEADER_FLG)
                {
                    this._HEADER_FLG = value;
                    this.OnPropertyChanged("HEADER_FLG");
                }
            }
        }

        /// <summary>
        /// 汎用名称 プロパティ
        /// </summary>
        [DataMember()]
        public string HANYO_NM
        {
            get
            {
                // The stored reference is returned as is, so null and the empty string stay two
                // distinct values to callers.
                return this._HANYO_NM;
            }
            set
            {
                // String != compares contents ordinally, not references: a fresh instance with the
                // same characters is no change, but "Abc" over "abc", or "" over null, is one and
                // notifies.
                if (value != this._HANYO_NM)
                {
                    this._HANYO_NM = value;
                    this.OnPropertyChanged("HANYO_NM");
                }
            }
        }

        /// <summary>
        /// 汎用名称桁数 プロパティ
        /// </summary>
        [DataMember()]
        public int? HANYO_MEISHO_NM_KETA
        {
            get
            {
                return this._HANYO_MEISHO_NM_KETA;
            }
            set
            {
                // No range check is made on this digit count; zero or a negative number is stored
                // and notified exactly like a positive one.
                if (value != this._HANYO_MEISHO_NM_KETA)
                {
                    this._HANYO_MEISHO_NM_KETA = value;
                    this.OnPropertyChanged("HANYO_MEISHO_NM_KETA");
                }
            }
        }

        /// <summary>
        /// 表示順 プロパティ
        /// </summary>
        [DataMember()]
        public int? DISP_NO
        {
            get
            {
                return this._DISP_NO;
            }
            set
            {
                // The guard sees only this object's own previous value, so two records given the
                // same DISP_NO are both accepted; ties in ordering are not detected here.
                if (value != this._DISP_NO)
                {
                    this._DISP_NO = value;
                    this.OnPropertyChanged("DISP_NO");
                }
            }
        }

        /// <summary>
        /// 削除F プロパティ
        /// </summary>
        [DataMember()]
        public bool? DELETE_FLG
        {
            get
            {
                return this._DELETE_FLG;
            }
            set
            {
                // DELETE_FLG notifies only on a real transition, so assigning true three times in
                // a row produces at most one notification, from the first assignment if the flag
                // was not already true.
                if (value != this._DELETE_FLG)
                {
                    this._DELETE_FLG = value;
                    this.OnPropertyChanged("DELETE_FLG");
                }
            }
        }

        /// <summary>
        /// システムF プロパティ
        /// </summary>
        [DataMember()]
        public bool? SYSTEM_FLG
        {
            get
            {
                return this._SYSTEM_FLG;
            }
            set
            {
                if (value != this._SYSTEM_FLG)
                {
                    this._SYSTEM_FLG = value;
                    this.OnPropertyChanged("SYSTEM_FLG");
                }
            }
        }

        /// <summary>
        /// 記録必須F プロパティ
        /// </summary>
        [DataMember()]
        public bool? RECORD_HISSU_FLG
        {
            get
            {
                return this._RECORD_HISSU_FLG;
            }
            set
            {
                // Like the other flags, null is a state of its own here; clearing RECORD_HISSU_FLG
                // from true to null is a change and notifies.
                if (value != this._RECORD_HISSU_FLG)
                {
                    this._RECORD_HISSU_FLG = value;
                    this.OnPropertyChanged("RECORD_HISSU_FLG");
                }
            }
        }

        /// <summary>
        /// 作成者 プロパティ
        /// </summary>
        [DataMember()]
        public string CREATE_LOGIN_ID
        {
            get
            {
                return this._CREATE_LOGIN_ID;
            }
            set
            {
                // The ordinal comparison is case-sensitive, so replacing "USER1" with "user1"
                // stores the new text and notifies.
                if (value != this._CREATE_LOGIN_ID)
                {
                    this._CREATE_LOGIN_ID = value;
                    this.OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 作成日 プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? CREATE_DT
        {
            get
            {
                return this._CREATE_DT;
            }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind, so a UTC value with the
                // same ticks as a stored local value is treated as unchanged, and the stored Kind
                // is the one kept.
                if (value != this._CREATE_DT)
                {
                    this._CREATE_DT = value;
                    this.OnPropertyChanged("CREATE_DT");
                }
            }
        }

        /// <summary>
        /// 作成PCId プロパティ
        /// </summary>
        [DataMember()]
        public string CREATE_PG
        {
            get
            {
                return this._CREATE_PG;
            }
            set
            {
                if (value != this._CREATE_PG)
                {
                    this._CREATE_PG = value;
                    this.OnPropertyChanged("CREATE_PG");
                }
            }
        }

        /// <summary>
        /// 更新者 プロパティ
        /// </summary>
        [DataMember()]
        public string UPDATE_LOGIN_ID
        {
            get
            {
                return this._UPDATE_LOGIN_ID;
            }
            set
            {
                if (value != this._UPDATE_LOGIN_ID)
                {
                    this._UPDATE_LOGIN_ID = value;
                    this.OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 更新日 プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? UPDATE_DT
        {
            get
            {
                return this._UPDATE_DT;
            }
            set
            {
                // With the tick-only comparison, an update time reassigned at the same instant
                // raises nothing, while one tick later counts as a change and notifies.
                if (value != this._UPDATE_DT)
                {
                    this._UPDATE_DT = value;
                    this.OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        /// <summary>
        /// 更新PCId プロパティ
        /// </summary>
        [DataMember()]
        public string UPDATE_PG
        {
            get
            {
                return this._UPDATE_PG;
            }
            set
            {
                // Setting null over a non-null string is a change, so clearing UPDATE_PG is
                // reported the same way as filling it.
                if (value != this._UPDATE_PG)
                {
                    this._UPDATE_PG = value;
                    this.OnPropertyChanged("UPDATE_PG");
                }
            }
        }

        /// <summary>
        /// 更新者経路 プロパティ
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // Every setter in this class writes its field and notifies only inside its
                    // guard, so no property here ever notifies without a stored change.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion
    }
}
