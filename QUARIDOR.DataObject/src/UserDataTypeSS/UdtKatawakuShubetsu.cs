/*
 * Holds one record of five values (a code, two names and two nullable flags) as a data contract,
 * and each setter calls the base class's OnPropertyChanged with the property's name only when the
 * new value differs from the stored one.
 */
using System.Xml.Serialization;

//----インポート----------------------------------
using System.Runtime.Serialization;
using QUARIDOR.Utility;
using QUARIDOR.DataObject;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the private backing fields travel through
    /// the public properties.
    /// </summary>
    [DataContract]
    public class UdtKatawakuShubetsu : KUserDataTypeBase
    {
        private string _KATASHU_CD;
        private string _HYOJUN_NM;
        private string _HENKO_NM;
        private bool? _SENTAKU_FLG;
        private bool? _BUGAKARI_TAISHOGAI_FLG;
        [DataMember]
        public string KATASHU_CD{
            get{
                return _KATASHU_CD;
            }
            set{
                // String inequality compares contents, so assigning an equal string or null over
                // null raises no notification.
                if(value!=_KATASHU_CD ){
                    _KATASHU_CD = value;
                    // This literal must match the property name exactly; renaming the property
                    // without it breaks listeners that match on names.
                    OnPropertyChanged("KATASHU_CD"); 
                }
            }
        }
        [DataMember]
        public string HYOJUN_NM{
            get{
                return _HYOJUN_NM;
            }
            set{
                if(value!=_HYOJUN_NM ){
                    _HYOJUN_NM = value;
                    OnPropertyChanged("HYOJUN_NM"); 
                }
            }
        }
        [DataMember]
        public string HENKO_NM{
            get{
                return _HENKO_NM;
            }
            set{
                if(value!=_HENKO_NM ){
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM"); 
                }
            }
        }
        [DataMember]
        public bool? SENTAKU_FLG{
            get{
                return _SENTAKU_FLG;
            }
            set{
                // Lifted comparison treats null and false as different, so null to false notifies.
                if(value!=_SENTAKU_FLG ){
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG"); 
                }
            }
        }
        [DataMember]
        public bool? BUGAKARI_TAISHOGAI_FLG{
            get{
                return _BUGAKARI_TAISHOGAI_FLG;
            }
            set{
                if(value!=_BUGAKARI_TAISHOGAI_FLG ){
                    _BUGAKARI_TAISHOGAI_FLG = value;
                    OnPropertyChanged("BUGAKARI_TAISHOGAI_FLG"); 
                }
            }
        }
    }
}
