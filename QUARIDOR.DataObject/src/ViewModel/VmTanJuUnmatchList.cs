/*
 * Wraps a single sequence of UdtTaniJuryoUnmatchList items in a serializable view model whose
 * setter notifies only when a different sequence object is assigned.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTanJuUnmatchList : RcVmBase
    {
        private IEnumerable<UdtTaniJuryoUnmatchList> _TaniJuryoUnmatchList;

        [DataMember]
        public IEnumerable<UdtTaniJuryoUnmatchList> TaniJuryoUnmatchList
        {
            get { return _TaniJuryoUnmatchList; }
            set
            {
                // The comparison is by reference, so altering the items of the current sequence
                // raises nothing here.
                if (value != _TaniJuryoUnmatchList)
                {
                    _TaniJuryoUnmatchList = value;
                    OnPropertyChanged("TaniJuryoUnmatchList");
                }
            }
        }
    }
}
