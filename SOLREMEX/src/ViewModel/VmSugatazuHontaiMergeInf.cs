/*
 * Pairs one UdtMstSugatazuHontaiInf record, HontaiInf, with two sequences of
 * UdtMstSugatazuHontaiKikakuInf entries, KikakuInf and KikakuCopy. All three are DataContract
 * members, and each setter raises OnPropertyChanged only when the assigned object differs from the
 * stored one. The class itself never copies between, compares or fills the two sequences; each is
 * assigned independently.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 姿図管理型式編集 本体情報＋規格内容
    /// </summary>
    [DataContract]
    public class VmSugatazuHontaiMergeInf : KViewModelBase
    {

        // --------------------
        // Member
        // --------------------
        private UdtMstSugatazuHontaiInf _HontaiInf;
        private IEnumerable<UdtMstSugatazuHontaiKikakuInf> _KikakuInf;
        private IEnumerable<UdtMstSugatazuHontaiKikakuInf> _KikakuCopy;
        // --------------------
        // Property
        // --------------------

        [DataMember]
        public UdtMstSugatazuHontaiInf HontaiInf
        {
            get { return _HontaiInf; }
            set
            {
                if (_HontaiInf != value)
                {
                    _HontaiInf = value;
                    OnPropertyChanged("HontaiInf");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtMstSugatazuHontaiKikakuInf> KikakuInf
        {
            get { return _KikakuInf; }
            set
            {
                // IEnumerable is compared by reference, so a different sequence with identical
                // items still notifies; if a deferred LINQ query is assigned, each reader
                // enumerates it again.
                if (_KikakuInf != value)
                {
                    _KikakuInf = value;
                    OnPropertyChanged("KikakuInf");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtMstSugatazuHontaiKikakuInf> KikakuCopy
        {
            get { return _KikakuCopy; }
            set
            {
                if (_KikakuCopy != value)
                {
                    _KikakuCopy = value;
                    OnPropertyChanged("KikakuCopy");
                }
            }
        }
    }
}
