/*
 * Holds four calculation options typed UdtMstCalcOptionInf, each kept in a private field. A setter
 * accepts a value only when the type's != operator calls it different, stores it, then raises
 * OnPropertyChanged with the matching literal name. The properties are independent and
 * unvalidated, and no constructor fills them.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmCalOptionTateguShukeihyo : KViewModelBase
    {
        /// <summary>
        /// 立具集計表端数処理区分
        /// </summary>
        private UdtMstCalcOptionInf _TateguSunpoShosuKubun;
        /// <summary>
        /// 立具集計表端数処理区分
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf TateguSunpoShosuKubun
        {
            get
            {
                return this._TateguSunpoShosuKubun;
            }
            set
            {
                if (this._TateguSunpoShosuKubun != value)
                {
                    // Assigning before notifying lets a listener read the new
                    // TateguSunpoShosuKubun while handling the change.
                    this._TateguSunpoShosuKubun = value;
                    this.OnPropertyChanged("TateguSunpoShosuKubun");
                }
            }
        }

        /// <summary>
        /// Written only by the TateguKigoConvert setter in this class.
        /// </summary>
        private UdtMstCalcOptionInf _TateguKigoConvert;
        /// <summary>
        /// Exposed for data-contract serialization, so a serializer that fills it goes through the
        /// setter and its guard.
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf TateguKigoConvert
        {
            get
            {
                return this._TateguKigoConvert;
            }
            set
            {
                if (this._TateguKigoConvert != value)
                {
                    this._TateguKigoConvert = value;
                    this.OnPropertyChanged("TateguKigoConvert");
                }
            }
        }

        /// <summary>
        /// 階別指示
        /// </summary>
        private UdtMstCalcOptionInf _KaibetsuShiji;
        /// <summary>
        /// 階別指示
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf KaibetsuShiji
        {
            get
            {
                return this._KaibetsuShiji;
            }
            set
            {
                if (this._KaibetsuShiji != value)
                {
                    this._KaibetsuShiji = value;
                    // The name must stay identical to the property name, or bound listeners will
                    // not refresh.
                    this.OnPropertyChanged("KaibetsuShiji");
                }
            }
        }

        /// <summary>
        /// 立具集計表縦W・H印字
        /// </summary>
        private UdtMstCalcOptionInf _TateguWH;
        /// <summary>
        /// 立具集計表縦W・H印字
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf TateguWH
        {
            get
            {
                return this._TateguWH;
            }
            set
            {
                // An assignment that != does not treat as a change is dropped silently.
                if (this._TateguWH != value)
                {
                    this._TateguWH = value;
                    this.OnPropertyChanged("TateguWH");
                }
            }
        }
    }
}
