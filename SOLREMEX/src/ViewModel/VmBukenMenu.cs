/*
 * Backs a menu screen's list of recently used buken entries with four independent string slots,
 * RecentBuken01 to RecentBuken04, each marked [DataMember] so a DataContract serializer writes and
 * reads them. Every setter follows the same pattern: store the new value and call the base class's
 * OnPropertyChanged only when it differs, so bound views refresh once per real change. Nothing in
 * the class orders, shifts or deduplicates the slots; each is set on its own.
 */
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 物件メニュー画面の物件履歴部操作画面
    /// </summary>
    [DataContract]
    public class VmBukenMenu : KViewModelBase
    {
        #region Properties
        private string _RecentBuken01;
        /// <summary>
        /// 最近使った物件１
        /// </summary>
        [DataMember]
        public string RecentBuken01
        {
            get { return _RecentBuken01; }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // raises no notification.
                if (_RecentBuken01 != value)
                {
                    _RecentBuken01 = value;
                    OnPropertyChanged("RecentBuken01");
                }
            }
        }

        /// <summary>
        /// Slots 02 to 04 repeat the same pattern; only the backing field and the name string
        /// passed to OnPropertyChanged change.
        /// </summary>
        private string _RecentBuken02;
        /// <summary>
        /// 最近使った物件２
        /// </summary>
        [DataMember]
        public string RecentBuken02
        {
            get { return _RecentBuken02; }
            set
            {
                if (_RecentBuken02 != value)
                {
                    _RecentBuken02 = value;
                    OnPropertyChanged("RecentBuken02");
                }
            }
        }

        private string _RecentBuken03;
        /// <summary>
        /// 最近使った物件３
        /// </summary>
        [DataMember]
        public string RecentBuken03
        {
            get { return _RecentBuken03; }
            set
            {
                if (_RecentBuken03 != value)
                {
                    _RecentBuken03 = value;
                    OnPropertyChanged("RecentBuken03");
                }
            }
        }

        private string _RecentBuken04;
        /// <summary>
        /// 最近使った物件４
        /// </summary>
        [DataMember]
        public string RecentBuken04
        {
            get { return _RecentBuken04; }
            set
            {
                if (_RecentBuken04 != value)
                {
                    _RecentBuken04 = value;
                    OnPropertyChanged("RecentBuken04");
                }
            }
        }
        #endregion
    }
}
