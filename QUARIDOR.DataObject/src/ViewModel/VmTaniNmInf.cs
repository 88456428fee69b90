/*
 * Exposes one serializable sequence of UdtTaniNm entries. Assigning a different sequence object
 * stores it and reports TaniNmData to OnPropertyChanged, while re-assigning the current one does
 * nothing.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTaniNmInf : RcVmBase
    {
        private IEnumerable<UdtTaniNm> _TaniNmData;

        [DataMember]
        public IEnumerable<UdtTaniNm> TaniNmData
        {
            get { return _TaniNmData; }
            set
            {
                if (value != _TaniNmData)
                {
                    _TaniNmData = value;
                    OnPropertyChanged("TaniNmData");
                }
            }
        }
    }
}
