/*
 * Holds one error-code table entry as five string properties, each kept in a private backing
 * field. Every setter stores a new value and calls OnPropertyChanged, inherited from
 * KUserDataTypeBase, only when the value differs from the stored one, so assigning the same text
 * again raises nothing. DataMember on the properties puts them in the data contract under their
 * property names, while [Serializable] marks the type for serializers that copy fields directly.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ｴﾗｰｺｰﾄﾞﾃｰﾌﾞﾙ情報を保持する型クラス
    /// </summary>
    [DataContract]
    [Serializable]
    public class UdtErrorFile : KUserDataTypeBase
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        private string _ERROR_CD;
        [DataMember]
        public string ERROR_CD
        {
            get { return _ERROR_CD; }
            set
            {
                // String != compares by content, so assigning an equal string changes nothing.
                // Null and empty text count as different, so the first switch between them does
                // notify.
                if (value != _ERROR_CD)
                {
                    _ERROR_CD = value;
                    // The literal must equal the property name. If ERROR_CD is renamed and this
                    // string is not, the notification carries a name no binding listens to, and
                    // the serialized member name changes with the property.
                    OnPropertyChanged("ERROR_CD");
                }
            }
        }

        /// <summary>
        /// エラーレベル
        /// </summary>
        private string _ERROR_LEVEL;
        [DataMember]
        public string ERROR_LEVEL
        {
            get { return _ERROR_LEVEL; }
            set
            {
                if (value != _ERROR_LEVEL)
                {
                    _ERROR_LEVEL = value;
                    OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        /// <summary>
        /// エラー内容
        /// </summary>
        private string _ERROR_NAIYO;
        [DataMember]
        public string ERROR_NAIYO
        {
            get { return _ERROR_NAIYO; }
            set
            {
                if (value != _ERROR_NAIYO)
                {
                    _ERROR_NAIYO = value;
                    OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        /// <summary>
        /// エラー対象
        /// </summary>
        private string _ERROR_TAISHO;
        [DataMember]
        public string ERROR_TAISHO
        {
            get { return _ERROR_TAISHO; }
            set
            {
                if (value != _ERROR_TAISHO)
                {
                    _ERROR_TAISHO = value;
                    OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        /// <summary>
        /// エラー項目名
        /// </summary>
        private string _ERROR_ITEM_NM;
        [DataMember]
        public string ERROR_ITEM_NM
        {
            get { return _ERROR_ITEM_NM; }
            set
            {
                if (value != _ERROR_ITEM_NM)
                {
                    _ERROR_ITEM_NM = value;
                    OnPropertyChanged("ERROR_ITEM_NM");
                }
            }
        }
    }
}
