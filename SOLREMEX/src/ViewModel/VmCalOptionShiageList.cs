/*
 * Holds four calculation options typed UdtMstCalcOptionInf, each in a private field with a getter
 * and setter. A setter stores a value only when the type's != operator reports a difference, then
 * raises OnPropertyChanged with the property's name. KikakuLineOutput and BashoMeishoOutput have
 * namesakes on VmCalOptionShiageKeisansho, but nothing here copies values between the two classes.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmCalOptionShiageList : KViewModelBase
    {
        /// <summary>
        /// 納まり出力
        /// </summary>
        private UdtMstCalcOptionInf _KikakuLineOutput;
        /// <summary>
        /// 納まり出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf KikakuLineOutput
        {
            get
            {
                return this._KikakuLineOutput;
            }
            set
            {
                if (this._KikakuLineOutput != value)
                {
                    // The field is stored before notifying, so listeners that read the property
                    // during the notification see the new value.
                    this._KikakuLineOutput = value;
                    this.OnPropertyChanged("KikakuLineOutput");
                }
            }
        }

        /// <summary>
        /// 工区名出力
        /// </summary>
        private UdtMstCalcOptionInf _BashoMeishoOutput;
        /// <summary>
        /// 工区名出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf BashoMeishoOutput
        {
            get
            {
                return this._BashoMeishoOutput;
            }
            set
            {
                if (this._BashoMeishoOutput != value)
                {
                    this._BashoMeishoOutput = value;
                    // This literal must match the property name, or listeners keyed on
                    // BashoMeishoOutput will miss the change.
                    this.OnPropertyChanged("BashoMeishoOutput");
                }
            }
        }

        /// <summary>
        /// 仕上企画調査書入力
        /// </summary>
        private UdtMstCalcOptionInf _ShiageKikakuInput;
        /// <summary>
        /// 仕上企画調査書入力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiageKikakuInput
        {
            get
            {
                return this._ShiageKikakuInput;
            }
            set
            {
                // If the operator reports no difference, nothing is stored and ShiageKikakuInput
                // raises no notification.
                if (this._ShiageKikakuInput != value)
                {
                    this._ShiageKikakuInput = value;
                    this.OnPropertyChanged("ShiageKikakuInput");
                }
            }
        }

        /// <summary>
        /// 仕上記号順序
        /// </summary>
        private UdtMstCalcOptionInf _ShiageCodeOrder;
        /// <summary>
        /// 仕上記号順序
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiageCodeOrder
        {
            get
            {
                return this._ShiageCodeOrder;
            }
            set
            {
                if (this._ShiageCodeOrder != value)
                {
                    this._ShiageCodeOrder = value;
                    // Each option notifies only under its own name. Changing ShiageCodeOrder does
                    // not announce the other three.
                    this.OnPropertyChanged("ShiageCodeOrder");
                }
            }
        }
    }
}
