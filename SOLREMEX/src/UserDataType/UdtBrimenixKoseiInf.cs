/*
 * Holds three serializable values as a data contract, each exposed through a property whose setter
 * stores the new value and calls the base class's OnPropertyChanged with the property's name, but
 * only when the value actually differs from the current one.
 */
using System.ComponentModel;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtBrimenixKoseiInf : KUserDataTypeBase
    { 
        public UdtBrimenixKoseiInf() { }

        int? _BRIMENIX_KOSEI_NO;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BRIMENIX_KOSEI_NO
        {
            get
            {
                return _BRIMENIX_KOSEI_NO;
            }
            set
            {
                // Reassigning the same value neither stores nor notifies; for int? two nulls
                // compare equal, so setting null over null raises nothing.
                if (_BRIMENIX_KOSEI_NO != value)
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }

        string _BRIMENIX_CD;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD
        {
            get
            {
                return _BRIMENIX_CD;
            }
            set
            {
                // String inequality compares contents, not references, so an equal but distinct
                // string instance raises no notification.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        int? _NAIGAI_KBN;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NAIGAI_KBN
        {
            get
            {
                return _NAIGAI_KBN;
            }
            set
            {
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
    }
}
