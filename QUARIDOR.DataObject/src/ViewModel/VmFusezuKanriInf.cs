/*
 * Holds a nullable selection flag, a name, a nullable update timestamp, a nullable login id and a
 * user name as serializable properties on an RcVmBase view model. Each setter compares the
 * incoming value with its field, using the lifted != for the Nullable members and string content
 * for the text ones. Only when they differ does it store the value and call OnPropertyChanged with
 * the member's name. The Nullable types let IsSelect, UpdateDate and LoginId hold "no value" apart
 * from false, a default date or zero.
 */
using System;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 伏図管理情報のビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmFusezuKanriInf : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// 選択状態です
        /// </summary>
        private Nullable<bool> _IsSelect;
        /// <summary>
        /// 伏図名です
        /// </summary>
        private string _FusezuName;
        /// <summary>
        /// 更新日時です
        /// </summary>
        private Nullable<System.DateTime> _UpdateDate;
        /// <summary>
        /// 更新利用者IDです
        /// </summary>
        private Nullable<int> _LoginId;
        /// <summary>
        /// 利用者名です
        /// </summary>
        private string _UserName;
        #endregion


        #region プロパティ
        /// <summary>
        /// 選択状態を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsSelect
        {
            get
            {
                return this._IsSelect;
            }
            set
            {
                // The lifted comparison treats null and false as different, so clearing the
                // selection from false to null notifies, while null to null does not. IsSelect
                // thus has three states.
                if ((value != this._IsSelect))
                {
                    this._IsSelect = value;
                    this.OnPropertyChanged("IsSelect");
                }
            }
        }

        /// <summary>
        /// 伏図名を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FusezuName
        {
            get
            {
                return this._FusezuName;
            }
            set
            {
                if ((value != this._FusezuName))
                {
                    this._FusezuName = value;
                    this.OnPropertyChanged("FusezuName");
                }
            }
        }

        /// <summary>
        /// 更新日時を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs just in
                // DateTimeKind, such as Local against Utc with the same ticks, is treated as
                // unchanged and is not stored.
                if ((value != this._UpdateDate))
                {
                    this._UpdateDate = value;
                    this.OnPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// 更新利用者IDを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> LoginId
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                // Setting 0 over null counts as a change, because an int? holding 0 is not equal
                // to one holding no value.
                if ((value != this._LoginId))
                {
                    this._LoginId = value;
                    this.OnPropertyChanged("LoginId");
                }
            }
        }

        /// <summary>
        /// 利用者名を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // UserName is stored apart from LoginId, and nothing here keeps the two in step,
                // so a caller changing one must set the other itself.
                if ((value != this._UserName))
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        #endregion
    }
}
