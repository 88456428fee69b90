/*
 * Groups a sequence of UdtTaniJuryoMaintenance rows, a text code, one UdtBukenGaiyo object and a
 * sequence of UdtTekinZaishu into one serializable view model. Each property reports its own name
 * to OnPropertyChanged when a different value is assigned.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTaniJuryoMaintenance : RcVmBase
    {
        private IEnumerable<UdtTaniJuryoMaintenance> _TaniJuryoMaintenanceData;
        private string _KijunCd;
        private UdtBukenGaiyo _BukenGaiyo;
        private IEnumerable<UdtTekinZaishu> _TekinZaishu;

        [DataMember]
        public IEnumerable<UdtTaniJuryoMaintenance> TaniJuryoMaintenanceData
        {
            get { return _TaniJuryoMaintenanceData; }
            set
            {
                // Sequences are compared by reference. Re-assigning the same instance after
                // editing its rows sends no notification; only a new collection object makes this
                // setter notify.
                if (value != _TaniJuryoMaintenanceData)
                {
                    _TaniJuryoMaintenanceData = value;
                    OnPropertyChanged("TaniJuryoMaintenanceData");
                }
            }
        }

        [DataMember]
        public string KijunCd
        {
            get { return _KijunCd; }
            set
            {
                if (value != _KijunCd)
                {
                    _KijunCd = value;
                    OnPropertyChanged("KijunCd");
                }
            }
        }


        [DataMember]
        public UdtBukenGaiyo BukenGaiyo
        {
            get { return _BukenGaiyo; }
            set
            {
                if (value != _BukenGaiyo)
                {
                    _BukenGaiyo = value;
                    OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                if (value != _TekinZaishu)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }
    }
}
