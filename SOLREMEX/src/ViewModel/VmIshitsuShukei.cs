/*
 * Holds three bindable collections for one screen: UdtMstBuiNmInf items, VmShiageLandaniaInf rows
 * for display, and UdtMstTaniInf items for a combo box. Each setter stores a new collection only
 * when the reference differs, then raises OnPropertyChanged from KViewModelBase so bound controls
 * rebind. Items added to or removed from the same collection are reported by ObservableCollection
 * itself, not by these setters.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 異質集計（VM）クラス
    /// </summary>
    public class VmIshitsuShukei : KViewModelBase
    {
        /// <summary>
        /// 部位名リスト
        /// </summary>
        ObservableCollection<UdtMstBuiNmInf> _BuiNmList;
        [DataMember]
        public ObservableCollection<UdtMstBuiNmInf> BuiNmList
        {
            get { return _BuiNmList; }
            set
            {
                // The comparison is by reference, so assigning the same instance again raises
                // nothing, while assigning null clears the list and does notify.
                if (_BuiNmList != value)
                {
                    _BuiNmList = value;
                    base.OnPropertyChanged(nameof(BuiNmList));
                }
            }
        }

        /// <summary>
        /// 異質明細表示用
        /// </summary>
        ObservableCollection<VmShiageLandaniaInf> _LandaniaMeisaiInf;
        [DataMember]
        public ObservableCollection<VmShiageLandaniaInf> LandaniaMeisaiInf
        {
            get { return _LandaniaMeisaiInf; }
            set
            {
                // Assign a new collection only to replace the whole set of rows; for row-level
                // edits, change the existing collection so the grid keeps its binding.
                if (_LandaniaMeisaiInf != value)
                {
                    _LandaniaMeisaiInf = value;
                    base.OnPropertyChanged(nameof(LandaniaMeisaiInf));
                }
            }
        }

        /// <summary>
        /// 単位コンボボックスリスト
        /// </summary>
        ObservableCollection<UdtMstTaniInf> _TaniList;
        [DataMember]
        public ObservableCollection<UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                // Like the other setters here, the notification uses nameof, so renaming the
                // property keeps the raised name in step.
                if (_TaniList != value)
                {
                    _TaniList = value;
                    base.OnPropertyChanged(nameof(TaniList));
                }
            }
        }
    }
}
