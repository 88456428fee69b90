/*
 * Holds one shortcut-key assignment as a bindable object that can be serialized: a display name, a
 * modifier combination, a key and a number. Each setter stores the new value and raises
 * OnPropertyChanged with the property's name only when the value differs from the stored one.
 * Bound views therefore refresh on real changes but not when the same value is assigned again.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ショートカットキー確定情報
    /// </summary>
    [DataContract]
    public class VmEditShortCutKeyInf : KViewModelBase
    {
        // 機能名称
        private string _kinouMeishou;

        [DataMember]
        public string kinouMeishou
        {
            get { return _kinouMeishou; }
            set 
            {
                if (_kinouMeishou != value)
                {
                    _kinouMeishou = value;
                    OnPropertyChanged("kinouMeishou");
                }
            }
        }

        // ModifierKeys
        private System.Windows.Input.ModifierKeys _modifierKey;

        /// <summary>
        /// ModifierKeys is a flags enum, so one value can hold several modifiers at once, such as
        /// Control | Shift, and the != check compares the whole combination.
        /// </summary>
        [DataMember]
        public System.Windows.Input.ModifierKeys modifierKey
        {
            get { return _modifierKey; }
            set 
            {
                if (_modifierKey != value)
                {
                    _modifierKey = value;
                    OnPropertyChanged("modifierKey");
                }
            }
        }

        // Key
        private System.Windows.Input.Key _key;

        [DataMember]
        public System.Windows.Input.Key key
        {
            get { return _key; }
            set 
            {
                if (_key != value)
                {
                    _key = value;
                    OnPropertyChanged("key");
                }
            }
        }


        // 機能番号
        private int _kinouNum;

        /// <summary>
        /// Holds 0 until it is set, so the first assignment of 0 raises no event.
        /// </summary>
        [DataMember]
        public int kinouNum
        {
            get { return _kinouNum; }
            set 
            {
                if (_kinouNum != value)
                {
                    _kinouNum = value;
                    OnPropertyChanged("kinouNum");
                }
            }
        }
    }
}
