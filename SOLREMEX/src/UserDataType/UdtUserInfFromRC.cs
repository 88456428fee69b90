/*
 * Carries one user's login record: an update code, a login ID, a name, a password, four nullable
 * permission flags and a folder path. Every setter stores a new value and raises OnPropertyChanged
 * under the property's own name only when the value differs from the stored one.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// Serializable marks the type for runtime serialization of its fields. DataContract makes
    /// data-contract serializers use only the members marked DataMember.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class UdtUserInfFromRC : KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// The trailing comments name each value's meaning; the KENGEN flags are told apart only by
        /// their number suffix.
        /// </summary>
        private string _UPDATE_CD;               //更新者コード
        private int? _LOGIN_ID;                  //ログインID
        private string _USER_NM;                 //ユーザー名
        private string _PASSWORD;                // パスワード
        /// <summary>
        /// The flags are bool?, so each has three states: true, false and null, where null means no
        /// value has been set. A fresh instance starts with all four at null.
        /// </summary>
        private bool? _KENGEN_FLG_1;             //モデル作成
        private bool? _KENGEN_FLG_2;             //伏図詳細設定
        private bool? _KENGEN_FLG_3;             //メンテナンス
        private bool? _KENGEN_FLG_4;             //社外秘F
        private string _BUKEN_FOLDER;            //物件フォルダパス

        #endregion

        #region プロパティ

        /// <summary>
        /// 更新者コードを取得または設定します。
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // The setters here write value != field rather than field != value; the operator
                // gives the same result either way, so the order carries no meaning.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// ログインIDを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                // LOGIN_ID is int? here, so null and 0 are different values. Assigning 0 to a
                // fresh instance therefore notifies.
                if (value != _LOGIN_ID)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// ユーザー名を取得または設定します。
        /// </summary>
        [DataMember()]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (value != _USER_NM)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// パスワードを取得または設定します。
        /// </summary>
        [DataMember()]
        public string PASSWORD
        {
            get { return _PASSWORD; }
            set
            {
                if (value != _PASSWORD)
                {
                    _PASSWORD = value;
                    OnPropertyChanged("PASSWORD");
                }
            }
        }

        /// <summary>
        /// モデル作成権限を取得または設定します。
        /// </summary>
        [DataMember()]
        public bool? KENGEN_FLG_1
        {
            get { return _KENGEN_FLG_1; }
            set
            {
                // Moving a flag from null to false counts as a change and notifies, because lifted
                // != treats null and false as unequal. Assigning false again afterwards is silent.
                if (value != _KENGEN_FLG_1)
                {
                    _KENGEN_FLG_1 = value;
                    OnPropertyChanged("KENGEN_FLG_1");
                }
            }
        }

        /// <summary>
        /// 伏図詳細設定権限を取得または設定します。
        /// </summary>
        [DataMember()]
        public bool? KENGEN_FLG_2
        {
            get { return _KENGEN_FLG_2; }
            set
            {
                if (value != _KENGEN_FLG_2)
                {
                    _KENGEN_FLG_2 = value;
                    OnPropertyChanged("KENGEN_FLG_2");
                }
            }
        }

        /// <summary>
        /// メンテナンス権限を取得または設定します。
        /// </summary>
        [DataMember()]
        public bool? KENGEN_FLG_3
        {
            get { return _KENGEN_FLG_3; }
            set
            {
                if (value != _KENGEN_FLG_3)
                {
                    _KENGEN_FLG_3 = value;
                    OnPropertyChanged("KENGEN_FLG_3");
                }
            }
        }
        /// <summary>
        /// 社外秘Ｆ権限設定権限を取得または設定します。
        /// </summary>
        [DataMember()]
        public bool? KENGEN_FLG_4
        {
            get { return _KENGEN_FLG_4; }
            set
            {
                if (value != _KENGEN_FLG_4)
                {
                    _KENGEN_FLG_4 = value;
                    OnPropertyChanged("KENGEN_FLG_4");
                }
            }
        }
        /// <summary>
        /// 物件フォルダパスを取得または設定します。
        /// </summary>
        [DataMember()]
        public string BUKEN_FOLDER
        {
            get { return _BUKEN_FOLDER; }
            set
            {
                // An empty path and a null path are unequal, so switching between them notifies
                // even though neither names a folder.
                if (value != _BUKEN_FOLDER)
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }
        #endregion
    }
}
