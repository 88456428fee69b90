/*
 * Holds a folder's name and location as a bindable entry, telling the screen about each real edit
 * through OnPropertyChanged and carrying both values as data contract members.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.ViewModel
{
    [DataContract]
    public class VmTreeData : KViewModelBase
    {
        #region フィールド
        private string _Name;
        private string _FolderPath;
        #endregion

        #region プロパティ
        /// <summary>
        /// フォルダ名
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Strings compare by value, so setting the same text again, or null over null,
                // raises no notice.
                if (_Name != value)
                {
                    _Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// 場所
        /// </summary>
        [DataMember]
        public string FolderPath
        {
            get
            {
                return _FolderPath;
            }
            set
            {
                if (_FolderPath != value)
                {
                    _FolderPath = value;
                    // The notice names FolderPath as text, so renaming the property needs this
                    // string changed too.
                    this.OnPropertyChanged("FolderPath");
                }
            }
        }
        #endregion
    }
}
