/*
 * Bindable entry that pairs a function name and number with an ICommand. Each setter raises
 * OnPropertyChanged with its property's name only when the value changes.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System.Runtime.Serialization;
    using System.Windows.Input;

    /// <summary>
    /// クラス説明。
    /// </summary>
    [DataContract]
    public class VmEditShortCutKeyCommand : KViewModelBase
    {
        private string _kinouMeishou;

        [DataMember]
        public string kinouMeishou
        {
            get
            {
                return this._kinouMeishou;
            }
            set
            {
                if (this._kinouMeishou != value)
                {
                    this._kinouMeishou = value;
                    this.OnPropertyChanged("kinouMeishou");
                }
            }
        }

        /// <summary>
        /// Starts at the int default of 0, so an unset entry and an entry explicitly numbered 0
        /// look the same.
        /// </summary>
        private int _kinouNum;

        [DataMember]
        public int kinouNum
        {
            get
            {
                return this._kinouNum;
            }
            set
            {
                if (this._kinouNum != value)
                {
                    this._kinouNum = value;
                    this.OnPropertyChanged("kinouNum");
                }
            }
        }

        private ICommand _command;

        [DataMember]
        public ICommand command
        {
            get
            {
                return this._command;
            }
            set
            {
                // ICommand is an interface, so this compares references. A different command
                // object raises a notification even if it does the same work, and reassigning the
                // same object raises nothing.
                if (this._command != value)
                {
                    this._command = value;
                    this.OnPropertyChanged("command");
                }
            }
        }
    }
}
