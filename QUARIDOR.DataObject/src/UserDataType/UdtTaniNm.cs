/*
 * Pairs a nullable int code with its name string as two [DataMember] properties. Each setter
 * updates its field and calls OnPropertyChanged only when the value actually changes.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtTaniNm : KUserDataTypeBase
    {
        private int? _TANI_CD;
        private string _TANI_NM;

        [DataMember]
        public int? TANI_CD
        {
            get
            {
                return (_TANI_CD);
            }

            set
            {
                // Null is kept as a legal value here: assigning null over a number stores null and
                // notifies.
                if (value != _TANI_CD)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        [DataMember]
        public string TANI_NM
        {
            get { return (_TANI_NM); }
            set { if (value != _TANI_NM) { _TANI_NM = value; OnPropertyChanged("TANI_NM"); } }
        }
    }
}
