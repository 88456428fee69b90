/*
 * Wraps a single string in a serializable object. The setter compares by content, so assigning an
 * equal string raises no notification, while null and an empty string count as different.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmStringValue:RcVmBase
    {
        private String _Value;
        [DataMember()]
        public String Value
        {
            get { return _Value; }
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    OnPropertyChanged($"{nameof(Value)}");
                }
            }
        }
    }
}
