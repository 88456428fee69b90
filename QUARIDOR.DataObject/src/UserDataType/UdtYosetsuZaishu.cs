/*
 * Defines a data contract type of three strings, YOSETSU_CD, HYOJUN_NM and HENKO_NM, each reading
 * and writing its own private field. Each setter stores a new value and raises OnPropertyChanged
 * with the property's name only when the value actually differs.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only the three [DataMember] properties take part in serialization; their setters run when
    /// values are read back in.
    /// </summary>
    [DataContract]
    public class UdtYosetsuZaishu : KUserDataTypeBase
    {
        private string _YOSETSU_CD;
        [DataMember]
        public string YOSETSU_CD
        {
            get { return _YOSETSU_CD; }
            set 
            {
                // Assigning a string equal in content to the stored one is ignored; null and empty
                // count as different, so either replacing the other raises a notification.
                if (value != _YOSETSU_CD)
                {
                    _YOSETSU_CD = value;
                    OnPropertyChanged("YOSETSU_CD");
                }
            }
        }

        private string _HYOJUN_NM;
        [DataMember]
        public string HYOJUN_NM
        {
            get { return _HYOJUN_NM; }
            set 
            {
                if (value != _HYOJUN_NM)
                {
                    _HYOJUN_NM = value;
                    OnPropertyChanged("HYOJUN_NM");
                }
            }
        }

        private string _HENKO_NM;
        [DataMember]
        public string HENKO_NM
        {
            get { return _HENKO_NM; }
            set 
            {
                if (value != _HENKO_NM)
                {
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM");
                }
            }
        }
    }
}
