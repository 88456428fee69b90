/*
 * Holds a connection-info object and three strings as DataMember properties. Each setter stores
 * the new value and calls OnPropertyChanged with the property name only when the value differs.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.UserDataType
{
    public class UdtDBInf : KUserDataTypeBase
    {
        /// <summary>
        /// DBの接続情報
        /// </summary>
        private DObjDBConnectionInfo _DB_CONNECTION;
        [DataMember]
        public DObjDBConnectionInfo DB_CONNECTION
        {
            get { return _DB_CONNECTION; }
            set
            {
                // Casting both sides to object forces a reference comparison, which bypasses any
                // == overload on DObjDBConnectionInfo. A different but equal instance counts as a
                // change, while editing fields of the instance already stored raises nothing here.
                if((object)this._DB_CONNECTION != (object)value)
                {
                    this._DB_CONNECTION = value;
                    OnPropertyChanged("DB_CONNECTION");
                }
            }
        }

        /// <summary>
        /// システムログインユーザ名
        /// </summary>
        private string _SYSTEM_USER_NAME;
        [DataMember]
        public string SYSTEM_USER_NAME
        {
            get { return _SYSTEM_USER_NAME; }
            set
            {
                // String comparison is by contents, and null differs from an empty string.
                if(_SYSTEM_USER_NAME != value)
                {
                    _SYSTEM_USER_NAME = value;
                    OnPropertyChanged("SYSTEM_USER_NAME");
                }
            }
        }

        /// <summary>
        /// 物件名略称
        /// </summary>
        private string _BUKEN_NAME;
        [DataMember]
        public string BUKEN_NAME
        {
            get { return _BUKEN_NAME; }
            set
            {
                if (_BUKEN_NAME != value)
                {
                    _BUKEN_NAME = value;
                    OnPropertyChanged("BUKEN_NAME");
                }
            }
        }

        /// <summary>
        /// アクセスサーバ名
        /// </summary>
        private string _BASE_URI;
        [DataMember]
        public string BASE_URI
        {
            get { return _BASE_URI; }
            set
            {
                // BASE_URI is stored as given, with no format or URI check.
                if (_BASE_URI != value)
                {
                    _BASE_URI = value;
                    OnPropertyChanged("BASE_URI");
                }
            }
        }
    }
}
