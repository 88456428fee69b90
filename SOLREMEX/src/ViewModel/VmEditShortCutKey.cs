/*
 * Wraps a single Key value in a bindable object, which lets VmEditShortCutInf hold several keys as
 * a list. A change raises the name "key", matching the public property rather than the private
 * _Key.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System.Windows.Input;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// クラス説明。
    /// </summary>
    [DataContract]
    public class VmEditShortCutKey : KViewModelBase
    {
        private Key _Key { get; set; }

        [DataMember]
        public Key key
        {
            get
            {
                return this._Key;
            }
            set
            {
                if (this._Key != value)
                {
                    this._Key = value;
                    this.OnPropertyChanged("key");
                }
            }
        }
    }
}
