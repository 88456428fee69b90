/*
 * Holds a TateguKigo string, a NarabiJun sort position, a list of UdtTateguKaibetsuSuryoInf rows
 * and an IsTypeCount flag as a bindable data contract. Each setter stores the value and raises a
 * notification named after its property only when the value differs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmTateguKaibetsuSuryoInf:KViewModelBase
    {
        #region [ 機器情報格納プロパティ ]

        #region Field
        private string _TateguKigo;
        #endregion

        #region Property
        [DataMember]
        public string TateguKigo
        {
            get { return _TateguKigo; }
            set
            {
                // String inequality compares content, so assigning an equal string held in another
                // instance raises nothing.
                if (_TateguKigo != value)
                {
                    _TateguKigo = value;
                    OnPropertyChanged("TateguKigo");
                }
            }
        }
        #endregion

        #region Field
        /// <summary>
        /// Plain int, so an order that was never set reads 0, the same as one explicitly set to 0.
        /// </summary>
        private int _NarabiJun;
        #endregion

        #region Property
        /// <summary>
        /// 並び順
        /// </summary>
        [DataMember]
        public int NarabiJun
        {
            get { return _NarabiJun; }
            set
            {
                if (_NarabiJun != value)
                {
                    _NarabiJun = value;
                    OnPropertyChanged("NarabiJun");
                }
            }
        }

        #endregion

        #region Field

        private IList<UdtTateguKaibetsuSuryoInf> _SuryoData;
        #endregion

        #region Property

        /// <summary>
        /// 区分別数量
        /// </summary>
        [DataMember]
        public IList<UdtTateguKaibetsuSuryoInf>SuryoData
        {
            get { return _SuryoData; }
            set
            {
                // The interface comparison checks references, so rows added to or changed in the
                // same list raise no SuryoData notification; only assigning a different list
                // instance does.
                if (_SuryoData != value)
                {
                    _SuryoData = value;
                    this.OnPropertyChanged("SuryoData");
                }
            }
        }
        #endregion

        #region Field
        private bool _IsTypeCount;
        #endregion

        #region Property

        /// <summary>
        /// IsTypeCount
        /// </summary>
        [DataMember]
        public bool IsTypeCount
        {
            get { return _IsTypeCount; }
            set
            {
                // A plain bool defaulting to false, so setting false on a fresh instance raises
                // nothing.
                if (_IsTypeCount != value)
                {
                    _IsTypeCount = value;
                    OnPropertyChanged("IsTypeCount");
                }
            }
        }
        #endregion
        #endregion
    }
}
