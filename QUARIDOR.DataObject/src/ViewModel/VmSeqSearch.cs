/*
 * Wraps one nullable sequence number in a serializable object; the setter stores and notifies only
 * on change, and the initial null counts as different from 0.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmSeqSearch : RcVmBase
    {
        private int? _SeqNo;
        [DataMember()]
        public int? SeqNo
        {
            get { return _SeqNo; }
            set
            {
                if (value != _SeqNo)
                {
                    _SeqNo = value;
                    OnPropertyChanged($"{nameof(SeqNo)}");
                }
            }
        }
    }
}
