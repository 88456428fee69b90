/*
 * Holds one target string and three lists as data-contract-serialized properties. Each setter
 * stores the value and raises a change notification through OnPropertyChanged only when the new
 * value differs from the current one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract()]
    public class VmTateguKigoBatchReplace : KViewModelBase
    {
        [DataMember()]
        public string TargetKigo
        {
            get { return _TargetKigo; }
            set
            {
                // The string comparison is by content, so assigning an equal string raises
                // nothing.
                if (_TargetKigo != value)
                {
                    _TargetKigo = value;
                    OnPropertyChanged("TargetKigo");
                }
            }
        }
        string _TargetKigo;

        [DataMember()]
        public IEnumerable<UdtTateguKigoInfo> TateguKigoList
        {
            get { return _TateguKigoList; }
            set
            {
                // IEnumerable values compare by reference. Reassigning the same instance after its
                // underlying items change raises nothing, so bound views refresh only when a
                // different instance is assigned.
                if (_TateguKigoList != value)
                {
                    _TateguKigoList = value;
                    OnPropertyChanged("TateguKigoList");
                }
            }
        }
        IEnumerable<UdtTateguKigoInfo> _TateguKigoList;

        [DataMember()]
        public IEnumerable<UdtTateguIkatsuShiageLandaniaInf> TargetList
        {
            get { return _TargetList; }
            set
            {
                if (_TargetList != value)
                {
                    _TargetList = value;
                    OnPropertyChanged("TargetList");
                }
            }
        }
        IEnumerable<UdtTateguIkatsuShiageLandaniaInf> _TargetList;

        [DataMember()]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKbnList
        {
            get { return _ShiageKbnList; }
            set
            {
                if (_ShiageKbnList != value)
                {
                    _ShiageKbnList = value;
                    OnPropertyChanged("ShiageKbnList");
                }
            }
        }
        IEnumerable<UdtShiageKbnSeteiInf> _ShiageKbnList;
    }
}
