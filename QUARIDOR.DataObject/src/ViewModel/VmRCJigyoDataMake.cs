/*
 * Carries four serializable values: two sequences, an option object and a string. Each setter
 * compares the incoming value with its backing field using != and, only on a difference, stores it
 * and then calls OnPropertyChanged, inherited from RcVmBase, with the property's name, so
 * assigning the same value again raises nothing. The sequences are compared by reference, the
 * option object the same way unless its type defines its own ==, and the string by content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmRCJigyoDataMake : RcVmBase
    {
        private IEnumerable<UdtJigyoBuiSlab> _JigyoDomaKigoSel;
        [DataMember()]
        public IEnumerable<UdtJigyoBuiSlab> JigyoDomaKigoSel
        {
            get { return _JigyoDomaKigoSel; }
            set
            {
                // Sequences compare by reference: a new sequence holding the same items still
                // notifies, while reassigning the same instance does not.
                if (value != _JigyoDomaKigoSel)
                {
                    _JigyoDomaKigoSel = value;
                    OnPropertyChanged($"{nameof(JigyoDomaKigoSel)}");
                }
            }
        }

        private UdtDokojiOption _DokojiOption;
        [DataMember()]
        public UdtDokojiOption DokojiOption
        {
            get { return _DokojiOption; }
            set
            {
                if (value != _DokojiOption)
                {
                    // The field is written before OnPropertyChanged runs, so anything that call
                    // triggers and that reads DokojiOption already sees the new value.
                    _DokojiOption = value;
                    OnPropertyChanged($"{nameof(DokojiOption)}");
                }
            }
        }
        private IEnumerable<UdtJigyoKijun> _JigyoKijun;
        [DataMember()]
        public IEnumerable<UdtJigyoKijun> JigyoKijun
        {
            get { return _JigyoKijun; }
            set
            {
                if (value != _JigyoKijun)
                {
                    _JigyoKijun = value;
                    OnPropertyChanged($"{nameof(JigyoKijun)}");
                }
            }
        }

        private string _LandaniaNm;
        [DataMember()]
        public string LandaniaNm
        {
            get { return _LandaniaNm; }
            set
            {
                // String != compares characters, so setting an equal string is ignored, but a move
                // between null and an empty string counts as a change.
                if (value != _LandaniaNm)
                {
                    _LandaniaNm = value;
                    OnPropertyChanged($"{nameof(LandaniaNm)}");
                }
            }
        }
    }
}
