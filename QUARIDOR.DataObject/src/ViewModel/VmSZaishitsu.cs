/*
 * Carries two text values and a three-state flag for binding and serialization. Each setter skips
 * an unchanged value and passes its own property name to OnPropertyChanged.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmSZaishitsu : RcVmBase
    {
        private string _ZAISHITSU_CD;
        private string _ZAISHITSU_NM;
        private bool? _SENTAKU_FLG;

        [DataMember]
        public string ZAISHITSU_CD
        {
            get { return _ZAISHITSU_CD; }
            set
            {
                if (value != _ZAISHITSU_CD)
                {
                    _ZAISHITSU_CD = value;
                    OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }
        
        [DataMember]
        public string ZAISHITSU_NM
        {
            get { return _ZAISHITSU_NM; }
            set
            {
                if (value != _ZAISHITSU_NM)
                {
                    _ZAISHITSU_NM = value;
                    OnPropertyChanged("ZAISHITSU_NM");
                }
            }
        }

        [DataMember]
        public bool? SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                // On bool? the comparison treats null, false and true as three distinct states, so
                // moving from null to false is stored and raises a notification.
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }
    }
}
