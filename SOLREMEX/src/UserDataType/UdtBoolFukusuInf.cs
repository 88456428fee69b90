/*
 * Two nullable bools for data-contract serialization. Each setter stores the value and calls
 * OnPropertyChanged with its own name only when the value differs.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContractAttribute()]
    public class UdtBoolFukusuInf : KUserDataTypeBase
    {
        //信義１
        private bool? _SHINGI1;
        [DataMember]
        public bool? SHINGI1
        {
            get { return _SHINGI1; }
            set
            {
                var oldVal = _SHINGI1;
                var newVal = value;
                // Lifted != treats null as a value of its own: null to false counts as a change,
                // while null to null does not.
                if (oldVal != newVal)
                {
                    _SHINGI1 = value;
                    OnPropertyChanged("SHINGI1");
                }
            }
        }

        //信義２
        private bool? _SHINGI2;
        [DataMember]
        public bool? SHINGI2
        {
            get { return _SHINGI2; }
            set
            {
                var oldVal = _SHINGI2;
                var newVal = value;
                if (oldVal != newVal)
                {
                    _SHINGI2 = value;
                    OnPropertyChanged("SHINGI2");
                }
            }
        }
    }
}
