/*
 * Holds one nullable option code for binding and data-contract serialization; its setter stores a
 * value and calls the base OnPropertyChanged with the property name only when the value differs
 * from the stored one.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 画面ViewModelクラス
    /// オプション要素入力クラス
    /// </summary>
    [DataContract]
    public class VmOptionCodeInput : RcVmBase 
    {
        /// <summary>
        /// オプションコード
        /// </summary>
        private int? _OptionCode;
        /// <summary>
        /// オプションコード
        /// </summary>
        [DataMember]
        public int? OptionCode
        {
            get { return this._OptionCode; }
            set
            {
                // Lifted Int32? comparison: null to null is no change, while null to 0 is a
                // change.
                if (value != this._OptionCode)
                {
                    _OptionCode = value;
                    OnPropertyChanged("OptionCode");
                }
            }
        }
    }
}
