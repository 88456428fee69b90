/*
 * Supplies a reference list for a heading-creation screen: ShiageLandaniaInflist rows of
 * VmShiageLandaniaInf, a buiIchiran list of UdtMstBuiNmInf entries, and five Brush values used to
 * color cells by kind (editable, Bui, Meisho, Fuzoku, Gosei). All seven properties share one
 * setter pattern that assigns the backing field and raises OnPropertyChanged only when the new
 * object differs from the stored one. Both lists are ObservableCollection, so adding or removing
 * rows is reported by the collection itself, while these setters fire only when a whole collection
 * or brush is swapped.
 */
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 見出し作成 参照リスト
    /// </summary>
    public class VmShiageListSansho : KViewModelBase
    {
        // --------------------
        // Member
        // --------------------
        private ObservableCollection<VmShiageLandaniaInf> _ShiageLandaniaInflist;
        private Brush _EditableCellColor;
        private Brush _BuiCellColor;
        private Brush _MeishoCellColor;
        private Brush _FuzokuCellColor;
        private Brush _GoseiCellColor;
        private ObservableCollection<UdtMstBuiNmInf> _buiIchiran;

        // --------------------
        // Property
        // --------------------

        /// <summary>
        /// 仕上拾い情報
        /// </summary>
        [DataMember]
        public ObservableCollection<VmShiageLandaniaInf> ShiageLandaniaInflist
        {
            get { return _ShiageLandaniaInflist; }
            set
            {
                // Only replacing the collection reaches this branch; item adds and removes are
                // announced by the ObservableCollection's own CollectionChanged event, not here.
                if (_ShiageLandaniaInflist != value)
                {
                    _ShiageLandaniaInflist = value;
                    OnPropertyChanged("ShiageLandaniaInflist");
                }
            }
        }

        [DataMember]
        public Brush EditableCellColor
        {
            get { return _EditableCellColor; }
            set
            {
                // Brush defines no != operator, so this is a reference check: a new brush with the
                // same color still counts as a change and raises a notification.
                if (_EditableCellColor != value)
                {
                    _EditableCellColor = value;
                    OnPropertyChanged("EditableCellColor");
                }
            }
        }

        [DataMember]
        public Brush BuiCellColor
        {
            get { return _BuiCellColor; }
            set
            {
                if (_BuiCellColor != value)
                {
                    _BuiCellColor = value;
                    OnPropertyChanged("BuiCellColor");
                }
            }
        }

        [DataMember]
        public Brush MeishoCellColor
        {
            get { return _MeishoCellColor; }
            set
            {
                if (_MeishoCellColor != value)
                {
                    _MeishoCellColor = value;
                    OnPropertyChanged("MeishoCellColor");
                }
            }
        }

        [DataMember]
        public Brush FuzokuCellColor
        {
            get { return _FuzokuCellColor; }
            set
            {
                if (_FuzokuCellColor != value)
                {
                    _FuzokuCellColor = value;
                    OnPropertyChanged("FuzokuCellColor");
                }
            }
        }

        [DataMember]
        public Brush GoseiCellColor
        {
            get { return _GoseiCellColor; }
            set
            {
                if (_GoseiCellColor != value)
                {
                    _GoseiCellColor = value;
                    OnPropertyChanged("GoseiCellColor");
                }
            }
        }

        #region Properties
        /// <summary>
        /// 部位一覧プロパティ
        /// </summary>
        public ObservableCollection<UdtMstBuiNmInf> buiIchiran
        {
            get
            {
                return _buiIchiran;
            }
            set
            {
                // The name raised is the lowercase "buiIchiran", matching this property, so
                // bindings must use that exact casing.
                if (_buiIchiran != value)
                {
                    _buiIchiran = value;
                    OnPropertyChanged("buiIchiran");
                }
            }
        }
        #endregion
    }
}
