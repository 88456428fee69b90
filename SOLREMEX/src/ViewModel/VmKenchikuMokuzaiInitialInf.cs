/*
 * Extends VmCodeNamePair<int?, String> with one more bindable string, Item, which raises its
 * change notification only when the text differs.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(数値&文言と概略諸元の同期用)
    /// </summary>
    [DataContract]
    public class VmKenchikuMokuzaiInitialInf : VmCodeNamePair<int?, String>
    {
        #region fields
        private string _Item;
        #endregion

        #region user properties
        [DataMember]
        public string Item
        {
            get { return _Item; }
            set
            {
                // String comparison is ordinal and null-aware, so null and an empty string count
                // as different.
                if (_Item != value)
                {
                    _Item = value;
                    this.OnPropertyChanged("Item");
                }
            }
        }
        #endregion
    }
}
