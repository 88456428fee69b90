/*
 * Wraps one text property, MOJI, that stores a new value and calls OnPropertyChanged("MOJI") only
 * when it differs ordinally from the stored one, and is serialized as a contract data member.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 文字情報ユーザー定義データ型
    /// </summary>
    [DataContract]
    public class UdtStringInf : KUserDataTypeBase
    {
        private string _MOJI;

        /// <summary>
        /// 文字
        /// </summary>
        [DataMember]
        public string MOJI
        {
            get { return this._MOJI; }
            set
            {
                if (this._MOJI != value)
                {
                    this._MOJI = value;
                    this.OnPropertyChanged("MOJI");
                }
            }
        }
    }
}
