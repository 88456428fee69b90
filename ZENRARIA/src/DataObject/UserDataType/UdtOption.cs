/*
 * Option record holding two integer codes, both starting at 0. Each setter raises PropertyChanged
 * through KViewModelBase only when the value actually changes.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace ZENRARIA.DataObject.UserDataType
{
    [Serializable()]
    [DataContract]
    public class UdtOption : KUserDataTypeBase
    {

        private int _OPTION_CODE;
        [DataMember]
        public int OPTION_CODE {
            get
            {
                return this._OPTION_CODE;
            }
            set
            {
                // Skipping equal assignments avoids redundant notifications and binding refreshes.
                if (value != this._OPTION_CODE)
                {
                    this._OPTION_CODE = value;
                    // The name is passed explicitly and must match the property name, or bindings
                    // will not refresh.
                    this.OnPropertyChanged("OPTION_CODE");
                }
            }
        }

        private int _OPTION_SUB_CODE;
        public int OPTION_SUB_CODE
        {
            get
            {
                return this._OPTION_SUB_CODE;
            }
            set
            {
                if (value != this._OPTION_SUB_CODE)
                {
                    this._OPTION_SUB_CODE = value;
                    this.OnPropertyChanged("OPTION_SUB_CODE");
                }
            }
        }
    }
}
