/*
 * Holds bindable state for a view: three cell background brushes, lists of VmMappedImage with int
 * and bool type arguments, one master collection with several lookup sequences, eight integer
 * length values, and two title strings. Each setter stores the value and calls the inherited
 * OnPropertyChanged with no explicit name, but only when the value differs from the backing field
 * under the type's == operator. Every property is marked DataMember, so all of them, brushes
 * included, take part in data-contract serialization. No property reads or adjusts another.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel 
{
    /// <summary>
    /// DataContractSerializer builds a restored instance without running constructors or field
    /// initializers. Because no field here has an initializer, fresh and restored instances both
    /// fall back to defaults for anything the stream omits: null for references and 0 for the
    /// lengths.
    /// </summary>
    [DataContract]
    public class VmTateguKanren : KViewModelBase
    {
        /// <summary>
        /// Brush fields are compared by reference in their setters, so a new brush of the same
        /// colour still raises a notification.
        /// </summary>
        private Brush _ShiageKikakuBackColor;
        private Brush _TaniBackColor;
        private Brush _EditableBackColor;
        /// <summary>
        /// This is a plain IList rather than an ObservableCollection. The property notifies only
        /// when a different list instance is assigned, so items added to or removed from the
        /// current list reach bindings only if that list object raises its own collection
        /// notifications.
        /// </summary>
        private IList<VmMappedImage<int>> _TateguPattern;
        private ObservableCollection<UdtMstTateguKanrenInf> _TateguKanrenInf;
        /// <summary>
        /// The IEnumerable fields store whatever sequence is passed in. A deferred LINQ query
        /// assigned here is not materialized and runs again each time something enumerates the
        /// property, and because of reference comparison, assigning the same query object again is
        /// ignored.
        /// </summary>
        private IEnumerable<UdtMstKamokuNmInf> _KamokuNameList;
        private IEnumerable<UdtMstShukeiNmInf> _ShukeiNameList;
        private IEnumerable<VmBunruiMappedKamoku> _BunruiInf;
        private IEnumerable<UdtMstTaniInf> _TaniInf;
        /// <summary>
        /// This uses the same VmMappedImage type as TateguPattern, with a bool type argument
        /// instead of int, and is stored and compared the same way.
        /// </summary>
        private IList<VmMappedImage<bool>> _HabakiKetsujo;
        private IEnumerable<UdtMstHanyoNmInf> _HanyoNaigaiKbnInf;
        /// <summary>
        /// The eight int fields pair a maximum with a current length for each Shiage/Kikaku and
        /// Jodan/Gedan combination. They start at 0, the setters accept any int including
        /// negatives, and nothing in this class keeps a length within its maximum.
        /// </summary>
        private int _ShiageJodanMaxLength;
        private int _ShiageGedanMaxLength;

        /// <summary>
        /// Each length notifies on its own, so moving a limit and its current length together, e.g.
        /// from 0 and 0 to 20 and 5, raises two notifications, one per property.
        /// </summary>
        private int _ShiageJodanLength;
        private int _ShiageGedanLength;
        private int _KikakuJodanMaxLength;
        private int _KikakuGedanMaxLength;

        private int _KikakuJodanLength;
        private int _KikakuGedanLength;
        private string _ComboTitleCode;
        private string _ComboTitleName;
        /// <summary>
        /// 企画・仕上セル背景色
        /// </summary>
        [DataMember]
        public Brush ShiageKikakuBackColor
        {
            get { return _ShiageKikakuBackColor; }
            set
            {
                if (_ShiageKikakuBackColor == value) return;
                _ShiageKikakuBackColor = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 単位セル背景色
        /// </summary>
        [DataMember]
        public Brush TaniBackColor
        {
            get { return _TaniBackColor; }
            set
            {
                if (_TaniBackColor == value) return;
                _TaniBackColor = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 編集セル背景
        /// </summary>
        [DataMember]
        public Brush EditableBackColor
        {
            get { return _EditableBackColor; }
            set
            {
                if (_EditableBackColor == value) return;
                _EditableBackColor = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 建具記号
        /// </summary>
        [DataMember]
        public IList<VmMappedImage<int>> TateguPattern
        {
            get { return _TateguPattern; }
            set
            {
                if (_TateguPattern == value) return;
                _TateguPattern = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 建具階層マスター情報
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstTateguKanrenInf> TateguKanrenInf
        {
            get { return _TateguKanrenInf; }
            set
            {
                // Only a replaced collection is reported here; row changes within the current
                // ObservableCollection surface through its CollectionChanged event instead.
                if (_TateguKanrenInf == value) return;
                _TateguKanrenInf = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 科目名マスター
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstKamokuNmInf> KamokuNameList
        {
            get { return _KamokuNameList; }
            set
            {
                if (_KamokuNameList == value) return;
                _KamokuNameList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 集計名マスター
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstShukeiNmInf> ShukeiNameList
        {
            get { return _ShukeiNameList; }
            set
            {
                if (_ShukeiNameList == value) return;
                _ShukeiNameList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 科目区分情報
        /// </summary>
        [DataMember]
        public IEnumerable<VmBunruiMappedKamoku> BunruiInf
        {
            get { return _BunruiInf; }
            set
            {
                if (_BunruiInf == value) return;
                _BunruiInf = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 単位マスター
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniInf
        {
            get { return _TaniInf; }
            set
            {
                if (_TaniInf == value) return;
                _TaniInf = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 加算方向
        /// </summary>
        [DataMember]
        public IList<VmMappedImage<bool>> HabakiKetsujo
        {
            get { return _HabakiKetsujo; }
            set
            {
                if (_HabakiKetsujo == value) return;
                _HabakiKetsujo = value;
                OnPropertyChanged();
            }
        }
         /// <summary>
        /// 汎用名マスタ(内外図面区分)
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> HanyoNaigaiKbnInf
        {
            get { return _HanyoNaigaiKbnInf; }
            set
            {
                if (_HanyoNaigaiKbnInf == value) return;
                _HanyoNaigaiKbnInf = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 仕上げ上段最大文字列長
        /// </summary>
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                // Assigning 0 to a fresh instance is a no-op, because the field already defaults
                // to 0.
                if (_ShiageJodanMaxLength == value) return;
                _ShiageJodanMaxLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 仕上げ下段最大文字列長
        /// </summary>
        [DataMember]
        public int ShiageGedanMaxLength
        {
            get { return _ShiageGedanMaxLength; }
            set
            {
                if (_ShiageGedanMaxLength == value) return;
                _ShiageGedanMaxLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 仕上げ上段の編集時文字列長
        /// </summary>
        [DataMember]
        public int ShiageJodanLength
        {
            get { return _ShiageJodanLength; }
            set
            {
                // Nothing compares this value with ShiageJodanMaxLength; e.g. setting 50 while the
                // maximum is 40 is stored and notified as given.
                if (_ShiageJodanLength == value) return;
                _ShiageJodanLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 仕上げ下段の編集時文字列長
        /// </summary>
        [DataMember]
        public int ShiageGedanLength
        {
            get { return _ShiageGedanLength; }
            set
            {
                if (_ShiageGedanLength == value) return;
                _ShiageGedanLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 企画上段最大文字列長
        /// </summary>
        [DataMember]
        public int KikakuJodanMaxLength
        {
            get { return _KikakuJodanMaxLength; }
            set
            {
                if (_KikakuJodanMaxLength == value) return;
                _KikakuJodanMaxLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 企画下段最大文字列長
        /// </summary>
        [DataMember]
        public int KikakuGedanMaxLength
        {
            get { return _KikakuGedanMaxLength; }
            set
            {
                if (_KikakuGedanMaxLength == value) return;
                _KikakuGedanMaxLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 企画上段の編集時文字列長
        /// </summary>
        [DataMember]
        public int KikakuJodanLength
        {
            get { return _KikakuJodanLength; }
            set
            {
                if (_KikakuJodanLength == value) return;
                _KikakuJodanLength = value;
                OnPropertyChanged();
            }
        }       
        /// <summary>
        /// 企画下段の編集時文字列長
        /// </summary>
        [DataMember]
        public int KikakuGedanLength
        {
            get { return _KikakuGedanLength; }
            set
            {
                // As with the other lengths, the value is stored as given; writing the value
                // already held, such as 0 twice, triggers nothing.
                if (_KikakuGedanLength == value) return;
                _KikakuGedanLength = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タイトルのコード項目用値
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode == value) return;
                _ComboTitleCode = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タイトルの名称項目用値
        /// </summary>
        [DataMember]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                // String equality decides the early return, so only a change in characters raises
                // a notification, not a new string instance with the same text.
                if (_ComboTitleName == value) return;
                _ComboTitleName = value;
                OnPropertyChanged();
            }
        }
    }
}
