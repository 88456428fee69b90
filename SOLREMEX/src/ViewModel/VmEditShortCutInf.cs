/*
 * Bindable shortcut definition holding a list of VmEditShortCutKey entries, a modifier stored as a
 * plain int, and one Key value. Each setter notifies under the property's own name, and only when
 * the value changes.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System.Collections.Generic;
    using System.Windows.Input;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// クラス説明。
    /// </summary>
    [DataContract]
    public class VmEditShortCutInf : KViewModelBase
    {
        /// <summary>
        /// The list is kept in a private auto-property rather than a field. The setter below
        /// compares references, so changing the list's contents raises no keyList notification.
        /// </summary>
        private List<VmEditShortCutKey> _keyList { get; set; }

        [DataMember]
        public List<VmEditShortCutKey> keyList
        {
            get
            {
                return this._keyList;
            }
            set
            {
                if (this._keyList != value)
                {
                    this._keyList = value;
                    this.OnPropertyChanged("keyList");
                }
            }
        }

        /// <summary>
        /// Kept as a raw int; nothing in this type maps it to a ModifierKeys value.
        /// </summary>
        private int _modifierKey;

        [DataMember]
        public int modifierKey
        {
            get
            {
                return this._modifierKey;
            }
            set
            {
                if (this._modifierKey != value)
                {
                    this._modifierKey = value;
                    this.OnPropertyChanged("modifierKey");
                }
            }
        }

        private Key _key;

        [DataMember]
        public Key key
        {
            get
            {
                return this._key;
            }
            set
            {
                if (this._key != value)
                {
                    this._key = value;
                    this.OnPropertyChanged("key");
                }
            }
        }
    }
}
