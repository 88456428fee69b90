/*
 * Holds six calculation-option values, each a UdtMstCalcOptionInf, as a view model built on
 * KViewModelBase. Every setter follows one pattern: compare the incoming value with the backing
 * field, and only when they differ store it and call OnPropertyChanged with the property's own
 * name. Listeners are therefore told once per real change, and re-assigning the current value
 * stays silent. Each public property is marked DataMember; the private fields are not.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmCalOptionBuibetsuShukeihyo : KViewModelBase
    {
        #region メンバ変数
        /// <summary>
        /// Backing fields, written only through the matching properties below, so every change to
        /// them goes through the change-notice path.
        /// </summary>
        private UdtMstCalcOptionInf _ShiageListOutputColumn;
        private UdtMstCalcOptionInf _BuiSpaceColumnOutput;
        private UdtMstCalcOptionInf _ShiageListOutputOrder;
        private UdtMstCalcOptionInf _SuryoSpaceLineOutput;
        private UdtMstCalcOptionInf _ShiageListOutputFormat;
        private UdtMstCalcOptionInf _BashoMeishoOutput;
        #endregion

        #region プロパティ
        
        /// <summary>
        /// 仕上げ鏡（列）出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiageListOutputColumn
        {
            get { return _ShiageListOutputColumn; }
            set
            {
                // If UdtMstCalcOptionInf does not overload !=, this is a reference comparison. A
                // different object with identical content then still counts as a change and raises
                // the notice.
                if (_ShiageListOutputColumn != value)
                {
                    // The field is stored before the notice is raised, so a handler that reads the
                    // property inside the notice sees the new value.
                    _ShiageListOutputColumn = value;
                    // The string must match the property name exactly. If the property is renamed
                    // and this literal is not, bound listeners never learn of the change.
                    OnPropertyChanged("ShiageListOutputColumn");
                }
            }
        }

        /// <summary>
        /// 部位スペース（列）出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf BuiSpaceColumnOutput
        {
            get { return _BuiSpaceColumnOutput; }
            set
            {
                if (_BuiSpaceColumnOutput != value)
                {
                    _BuiSpaceColumnOutput = value;
                    OnPropertyChanged("BuiSpaceColumnOutput");
                }
            }
        }

        /// <summary>
        /// 仕上げ鏡一覧表出力順序
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiageListOutputOrder
        {
            get { return _ShiageListOutputOrder; }
            set
            {
                if (_ShiageListOutputOrder != value)
                {
                    _ShiageListOutputOrder = value;
                    OnPropertyChanged("ShiageListOutputOrder");
                }
            }
        }

        /// <summary>
        /// 数量スペース（行）出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf SuryoSpaceLineOutput
        {
            get { return _SuryoSpaceLineOutput; }
            set
            {
                if (_SuryoSpaceLineOutput != value)
                {
                    _SuryoSpaceLineOutput = value;
                    OnPropertyChanged("SuryoSpaceLineOutput");
                }
            }
        }

        /// <summary>
        /// 仕上げ一覧表.応接室・浴室出力形式
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiageListOutputFormat
        {
            get { return _ShiageListOutputFormat; }
            set
            {
                if (_ShiageListOutputFormat != value)
                {
                    _ShiageListOutputFormat = value;
                    OnPropertyChanged("ShiageListOutputFormat");
                }
            }
        }

        /// <summary>
        /// 場所名出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf BashoMeishoOutput
        {
            get { return _BashoMeishoOutput; }
            set
            {
                // Same compare-then-notify pattern as the other five properties: null to null
                // raises nothing, and null to an object raises one notice.
                if (_BashoMeishoOutput != value)
                {
                    _BashoMeishoOutput = value;
                    OnPropertyChanged("BashoMeishoOutput");
                }
            }
        }
        #endregion
    }
}
