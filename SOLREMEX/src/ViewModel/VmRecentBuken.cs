/*
 * Represents one recent property entry as a serializable, bindable pair of a display name and a
 * full path. Each setter stores the value and raises a notification only when the string differs.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル 直近の物件クラス
    /// </summary>
    [DataContract]
    public class VmRecentBuken : KViewModelBase
    {
        #region フィールド

        private string _Name;
        private string _FullPath;

        #endregion

        #region プロパティ

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember()]
        public string Name
        {
            get { return _Name; }
            set
            {
                // String != compares content, so assigning an equal string, or null over null,
                // raises nothing.
                if (_Name != value)
                {
                    _Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// フルパス
        /// </summary>
        [DataMember()]
        public string FullPath
        {
            get { return _FullPath; }
            set
            {
                if (_FullPath != value)
                {
                    _FullPath = value;
                    this.OnPropertyChanged("FullPath");
                }
            }
        }

        #endregion

    }


}
