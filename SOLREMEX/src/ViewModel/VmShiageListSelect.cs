/*
 * Backs the list view of a heading-creation screen: ShiageList holds the VmShiageIchiranhyoInf
 * rows, and six Brush properties hold one color each for the Yuka, Habaki, Kabe, Tenjo,
 * Mawaribuchi and Zatsu categories. Each setter assigns its backing field and raises
 * OnPropertyChanged with its own name only when the new object differs from the current one. Row
 * additions and removals travel through the ObservableCollection's own change events; the
 * ShiageList setter fires only when the entire collection is replaced.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 見出し作成 一覧xaml用ViewModel
    /// </summary>
    public class VmShiageListSelect : KViewModelBase
    {
        // --------------------
        // Member
        // --------------------
        private ObservableCollection<VmShiageIchiranhyoInf> _ShiageList;
        private Brush _YukaColor;
        private Brush _HabakiColor;
        private Brush _KabeColor;
        private Brush _TenjoColor;
        private Brush _MawaribuchiColor;
        private Brush _ZatsuColor;

        // --------------------
        // Property
        // --------------------
        [DataMember]
        public ObservableCollection<VmShiageIchiranhyoInf> ShiageList
        {
            get { return _ShiageList; }
            set
            {
                // A different collection instance always notifies, even when it holds the same
                // rows, because the check compares the collection objects rather than their items.
                if (_ShiageList != value)
                {
                    _ShiageList = value;
                    OnPropertyChanged("ShiageList");
                }
            }
        }

        [DataMember]
        public Brush YukaColor
        {
            get { return _YukaColor; }
            set
            {
                // Brushes are compared by reference, so assigning a freshly created brush of the
                // same color still raises "YukaColor".
                if (_YukaColor != value)
                {
                    _YukaColor = value;
                    OnPropertyChanged("YukaColor");
                }
            }
        }

        public Brush HabakiColor
        {
            get { return _HabakiColor; }
            set
            {
                if (_HabakiColor != value)
                {
                    _HabakiColor = value;
                    OnPropertyChanged("HabakiColor");
                }
            }
        }

        [DataMember]
        public Brush KabeColor
        {
            get { return _KabeColor; }
            set
            {
                if (_KabeColor != value)
                {
                    _KabeColor = value;
                    OnPropertyChanged("KabeColor");
                }
            }
        }

        [DataMember]
        public Brush TenjoColor
        {
            get { return _TenjoColor; }
            set
            {
                if (_TenjoColor != value)
                {
                    _TenjoColor = value;
                    OnPropertyChanged("TenjoColor");
                }
            }
        }

        [DataMember]
        public Brush MawaribuchiColor
        {
            get { return _MawaribuchiColor; }
            set
            {
                if (_MawaribuchiColor != value)
                {
                    _MawaribuchiColor = value;
                    OnPropertyChanged("MawaribuchiColor");
                }
            }
        }

        [DataMember]
        public Brush ZatsuColor
        {
            get { return _ZatsuColor; }
            set
            {
                // The six category colors are set independently; nothing here keeps them distinct
                // from one another or supplies defaults, so an unset one stays null.
                if (_ZatsuColor != value)
                {
                    _ZatsuColor = value;
                    OnPropertyChanged("ZatsuColor");
                }
            }
        }
    }
}
