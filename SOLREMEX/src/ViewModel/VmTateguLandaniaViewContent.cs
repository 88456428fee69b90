/*
 * Groups one UdtTateguHontaiInf record with three sequences, Mawari, HontaiKikaku and
 * MawariKikaku, so they can be bound and serialized together as one data contract. Each setter
 * raises a notification under its property name only when a different value or instance is
 * assigned. Nothing in this class links the sequences to the record or to each other.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 帳票複数表示時のようの手配部位情報格納
    /// </summary>
    [DataContract]
    public class VmTateguLandaniaViewContent : KViewModelBase
    {
        #region [本体]
        private UdtTateguHontaiInf _Hontai;
        /// <summary>
        /// 本体
        /// </summary>
        [DataMember]
        public UdtTateguHontaiInf Hontai
        {
            get { return _Hontai; }
            set
            {
                if (_Hontai != value)
                {
                    _Hontai = value;
                    this.OnPropertyChanged("Hontai");
                }
            }
        }
        #endregion

        #region [回り情報]
        /// <summary>
        /// Typed as IEnumerable, so a LINQ query assigned here is stored as the query, not as its
        /// results, and runs again each time it is enumerated.
        /// </summary>
        private IEnumerable<UdtTateguMawariInf> _Mawari;
        /// <summary>
        /// 回り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariInf> Mawari
        {
            get { return _Mawari; }
            set
            {
                // Interface comparison is by reference, so changes inside the same sequence raise
                // nothing here; only assigning a different instance does.
                if (_Mawari != value)
                {
                    _Mawari = value;
                    this.OnPropertyChanged("Mawari");
                }
            }
        }
        #endregion

        #region [本体規格]
        private IEnumerable<UdtTateguHontaiKikakuInf> _HontaiKikaku;
        /// <summary>
        /// 本体規格
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikaku
        {
            get { return _HontaiKikaku; }
            set
            {
                // Same reference rule as Mawari: replacing the sequence raises HontaiKikaku, while
                // editing its items does not.
                if (_HontaiKikaku != value)
                {
                    _HontaiKikaku = value;
                    this.OnPropertyChanged("HontaiKikaku");
                }
            }
        }
        #endregion

        #region [回り規格]
        private IEnumerable<UdtTateguMawariKikakuInf> _MawariKikaku;
        /// <summary>
        /// 回り規格
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariKikakuInf> MawariKikaku
        {
            get { return _MawariKikaku; }
            set
            {
                if (_MawariKikaku != value)
                {
                    _MawariKikaku = value;
                    this.OnPropertyChanged("MawariKikaku");
                }
            }
        }
        #endregion
    }


}
