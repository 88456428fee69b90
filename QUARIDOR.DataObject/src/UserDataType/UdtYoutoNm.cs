/*
 * Pairs a nullable int code YOTO_CD with a string name YOTO_NM as a serializable type, and each
 * setter notifies through OnPropertyChanged only on a real change.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtYoutoNm : KUserDataTypeBase
    {
        private int? _YOTO_CD;
        [DataMember]
        public int? YOTO_CD
        {
            get { return _YOTO_CD; }
            set 
            {
                // The lifted int? comparison makes null and 0 different, so setting 0 over null
                // stores it and notifies, while repeating the same value does nothing.
                if (value != _YOTO_CD)
                {
                    _YOTO_CD = value;
                    OnPropertyChanged("YOTO_CD");
                }
            }
        }

        private string _YOTO_NM;
        [DataMember]
        public string YOTO_NM
        {
            get { return _YOTO_NM; }
            set 
            {
                if (value != _YOTO_NM)
                {
                    _YOTO_NM = value;
                    OnPropertyChanged("YOTO_NM");
                }
            }
        }
    }
}
