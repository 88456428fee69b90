/*
 * Pairs a sequence name with a nullable 64-bit current value; each setter stores the value and
 * raises a change notice under its own name only when it differs from the stored one. The class is
 * marked for contract serialization through the properties and for field-based serialization of
 * the private fields, which skips the setters.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// シーケンス番号情報ユーザー定義データ型
    /// </summary>
    [Serializable]
    [DataContract]
    public class UdtSequenceInf : KUserDataTypeBase
    {
        private string _SEQUENCE_NAME;
        private long? _CURRENT_VALUE;

        /// <summary>
        /// シーケンス名
        /// </summary>
        [DataMember]
        public string SEQUENCE_NAME
        {
            get { return this._SEQUENCE_NAME; }
            set
            {
                if (this._SEQUENCE_NAME != value)
                {
                    this._SEQUENCE_NAME = value;
                    this.OnPropertyChanged("SEQUENCE_NAME");
                }
            }
        }

        /// <summary>
        /// カレントシーケンス値
        /// </summary>
        [DataMember]
        public long? CURRENT_VALUE
        {
            get { return this._CURRENT_VALUE; }
            set
            {
                // Lifted long? comparison: replacing 0 with null differs and notifies, while null
                // over null is silent.
                if (this._CURRENT_VALUE != value)
                {
                    this._CURRENT_VALUE = value;
                    this.OnPropertyChanged("CURRENT_VALUE");
                }
            }
        }
    }
}
