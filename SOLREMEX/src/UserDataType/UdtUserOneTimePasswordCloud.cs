/*
 * Holds one row of UDT_USER_ONETIMEPASSWORD_CLOUD as a data contract object with two string
 * properties. Each setter stores the value and calls the base class's OnPropertyChanged only when
 * it differs from the current one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UDT_USER_ONETIMEPASSWORD_CLOUDテーブルのデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtUserOneTimePasswordCloud : KUserDataTypeBase
    {
        #region フィールド

        private string _TOGO_LOGIN_ID;
        private string _ONETIME_PASSWORD;

        #endregion

        #region プロパティ

        /// <summary>
        /// 統合ログインIDを取得または設定します。
        /// </summary>
        [DataMember()]
        public string TOGO_LOGIN_ID
        {
            get { return _TOGO_LOGIN_ID; }
            set
            {
                if (_TOGO_LOGIN_ID != value)
                {
                    _TOGO_LOGIN_ID = value;
                    OnPropertyChanged("TOGO_LOGIN_ID");
                }
            }
        }
        /// <summary>
        /// ワンタイムパスワードを取得または設定します。
        /// </summary>
        [DataMember()]
        public string ONETIME_PASSWORD
        {
            get { return _ONETIME_PASSWORD; }
            set
            {
                // The operand order does not matter here, because string inequality compares by
                // content, so re-assigning an equal string or null over null raises nothing.
                if (_ONETIME_PASSWORD != value)
                {
                    _ONETIME_PASSWORD = value;
                    OnPropertyChanged("ONETIME_PASSWORD");
                }
            }
        }

        #endregion

    }
}
