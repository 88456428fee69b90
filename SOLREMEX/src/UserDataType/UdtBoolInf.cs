/*
 * One nullable bool for data-contract serialization. Its setter stores the value and calls
 * OnPropertyChanged("SHINGI") only when the new value differs from the stored one, a move to or
 * from null included.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// boolean型の情報UDT
    /// </summary>
    [DataContractAttribute()]
    public class UdtBoolInf : KUserDataTypeBase
    {
        //信義
        private bool? _SHINGI;
        [DataMember]
        public bool? SHINGI
        {
            get { return _SHINGI; }
            set
            {
                var oldVal = _SHINGI;
                var newVal = value;
                if (oldVal != newVal)
                {
                    _SHINGI = value;
                    OnPropertyChanged("SHINGI");
                }
            }
        }
    }
}
