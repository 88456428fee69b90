/*
 * Pairs a sequence name with a nullable 64-bit current value as data-contract properties. Each
 * setter notifies through OnPropertyChanged only on a change, and nothing here advances the value.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContractAttribute()]
    public class UdtSequenceInf : KUserDataTypeBase
    {
        /// <summary>
        /// ACCESSのシーケンス名
        /// </summary>
        private string _SEQUENCE_NAME;
        [DataMember]
        public string SEQUENCE_NAME
        {
            get { return _SEQUENCE_NAME; }
            set
            {
                // String != compares contents, so null and "" count as different names.
                if(_SEQUENCE_NAME != value)
                {
                    _SEQUENCE_NAME = value;
                    OnPropertyChanged("SEQUENCE_NAME");
                }
            }
        }

        /// <summary>
        /// 現在のシーケンスの値
        /// </summary>
        private Int64? _CURRENT_VALUE;
        [DataMember]
        public Int64? CURRENT_VALUE
        {
            get { return _CURRENT_VALUE; }
            set
            {
                var oldVal = _CURRENT_VALUE;
                var newVal = value;
                // Lifted != on Int64?: null and 0 differ, so clearing a value of 0 to null
                // notifies.
                if (oldVal != newVal)
                {
                    _CURRENT_VALUE = value;
                    OnPropertyChanged("CURRENT_VALUE");
                }
            }
        }
    }
}
