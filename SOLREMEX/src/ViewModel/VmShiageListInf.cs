/*
 * Holds a BuiCodeKbn and a Shiage code, a current UdtShiageListInf, UdtShiageListKikakuInf and
 * list of UdtShiageListSaimokuInf, and a second Save set of the same three. It also keeps hidden
 * sort, edit and filter values. Each property notifies through OnPropertyChanged only when the
 * assigned value differs by !=. The copy constructor builds a new instance whose object and list
 * members are new objects made by each type's copy constructor, while scalar and string members
 * are copied across as they are.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Declared as a data contract, so only the [DataMember] properties are serialized and own is
    /// left out. The parameterless constructor leaves every property null.
    /// </summary>
    [DataContract]
    public class VmShiageListInf : KViewModelBase
    {
        /// <summary>
        /// 新規登録可能
        /// </summary>
        public VmShiageListInf() { }

        /// <summary>
        /// ディープコピー用
        /// </summary>
        /// <param name="vm"></param>
        public VmShiageListInf(VmShiageListInf vm)
        {
            // A null source returns at once, giving the same all-null instance as the
            // parameterless constructor.
            if (vm == null) return;
            // Fields are assigned directly rather than through the setters, so building the copy
            // raises no PropertyChanged events.
            _BuiCodeKbn = vm._BuiCodeKbn;
            _ShiageCode = vm._ShiageCode;
            // ShiageInf and KikakuInf are always replaced by new objects from their copy
            // constructors, even when the source field is null; what those constructors do with a
            // null argument decides the result.
            _ShiageInf = new UdtShiageListInf(vm._ShiageInf);
            _KikakuInf = new UdtShiageListKikakuInf(vm._KikakuInf);
            // The Saimoku list is copied only when present. A null source list leaves the copy's
            // list null, while a source of three items yields a new List of three new
            // UdtShiageListSaimokuInf, one per item in the same order.
            if (vm._SaimokuInf != null)
            {
                _SaimokuInf = vm._SaimokuInf.Select(x => new UdtShiageListSaimokuInf(x)).ToList();
            }
            // The Save set is copied the same way as the current set, so the copy carries both
            // sets as new objects.
            _SaveShiageInf = new UdtShiageListInf(vm._SaveShiageInf);
            _SaveKikakuInf = new UdtShiageListKikakuInf(vm._SaveKikakuInf);
            if (vm._SaveSaimokuInf != null)
            {
                _SaveSaimokuInf = vm._SaveSaimokuInf.Select(x => new UdtShiageListSaimokuInf(x)).ToList();
            }
            // Strings and nullable value types need no deep copy; the string references are
            // shared, which cannot alter either instance because strings are immutable.
            _Furikae = vm._Furikae;
            _FusenColor = vm._FusenColor;
            _HiddenSortItem = vm._HiddenSortItem;
            _HiddenSortRenban = vm._HiddenSortRenban;
            _HiddenEditFlg = vm._HiddenEditFlg;
            _HiddenKoSaimokuFlg = vm._HiddenKoSaimokuFlg;
            // Any field added to the class must also be copied here, or copies will silently carry
            // null for it.
            _FilterShiageCode = vm._FilterShiageCode;
        }

        #region プロパティ

            /// <summary>
            /// 部位コード区分
            /// </summary>
            [DataMember]
            public int? BuiCodeKbn
            {
                get { return _BuiCodeKbn; }
                set { if (_BuiCodeKbn != value) { _BuiCodeKbn = value; OnPropertyChanged("BuiCodeKbn"); } }
            }
            int? _BuiCodeKbn;

            /// <summary>
            /// 仕上げコード
            /// </summary>
            [DataMember]
            public string ShiageCode
            {
                get { return _ShiageCode; }
                set { if (_ShiageCode != value) { _ShiageCode = value; OnPropertyChanged("ShiageCode"); } }
            }
            string _ShiageCode;

            /// <summary>
            /// 仕上げ情報
            /// </summary>
            [DataMember]
            public UdtShiageListInf ShiageInf
            {
                get { return _ShiageInf; }
                set { if (_ShiageInf != value) { _ShiageInf = value; OnPropertyChanged("ShiageInf"); } }
            }
            UdtShiageListInf _ShiageInf;

            /// <summary>
            /// 規格情報
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuInf
            {
                get { return _KikakuInf; }
                set { if (_KikakuInf != value) { _KikakuInf = value; OnPropertyChanged("KikakuInf"); } }
            }
            UdtShiageListKikakuInf _KikakuInf;

            /// <summary>
            /// Replacing the list notifies, but changes to items inside the existing list do not.
            /// </summary>
            [DataMember]
            public IList<UdtShiageListSaimokuInf> SaimokuInf
            {
                get { return _SaimokuInf; }
                set { if (_SaimokuInf != value) { _SaimokuInf = value; OnPropertyChanged("SaimokuInf"); } }
            }
            IList<UdtShiageListSaimokuInf> _SaimokuInf;

            /// <summary>
            /// 仕上げ情報
            /// </summary>
            [DataMember]
            public UdtShiageListInf SaveShiageInf
            {
                get { return _SaveShiageInf; }
                set { if (_SaveShiageInf != value) { _SaveShiageInf = value; OnPropertyChanged("SaveShiageInf"); } }
            }
            UdtShiageListInf _SaveShiageInf;

            /// <summary>
            /// 規格情報
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf SaveKikakuInf
            {
                get { return _SaveKikakuInf; }
                set { if (_SaveKikakuInf != value) { _SaveKikakuInf = value; OnPropertyChanged("SaveKikakuInf"); } }
            }
            UdtShiageListKikakuInf _SaveKikakuInf;

            /// <summary>
            /// 細目
            /// </summary>
            [DataMember]
            public IList<UdtShiageListSaimokuInf> SaveSaimokuInf
            {
                get { return _SaveSaimokuInf; }
                set { if (_SaveSaimokuInf != value) { _SaveSaimokuInf = value; OnPropertyChanged("SaveSaimokuInf"); } }
            }
            IList<UdtShiageListSaimokuInf> _SaveSaimokuInf;

            [DataMember]
            public string Furikae
            {
                get { return _Furikae; }
                set { if (_Furikae != value) { _Furikae = value; OnPropertyChanged("Furikae"); } }
            }
            string _Furikae;

            [DataMember]
            public int? FusenColor
            {
                get { return _FusenColor; }
                set { if (_FusenColor != value) { _FusenColor = value; OnPropertyChanged("FusenColor"); } }
            }
            int? _FusenColor;

            /// <summary>
            /// ソート順にするための項目(隠し)
            /// </summary>
            [DataMember]
            public string HiddenSortItem
            {
                get { return _HiddenSortItem; }
                set { if (_HiddenSortItem != value) { _HiddenSortItem = value; OnPropertyChanged("HiddenSortItem"); } }
            }
            string _HiddenSortItem;

            /// <summary>
            /// ソート順にするための枝番(隠し)
            /// </summary>
            [DataMember]
            public int? HiddenSortRenban
            {
                // int? compares with lifted !=, so null over null raises nothing while 0 over null
                // does notify.
                get { return _HiddenSortRenban; }
                set { if (_HiddenSortRenban != value) { _HiddenSortRenban = value; OnPropertyChanged("HiddenSortRenban"); } }
            }
            int? _HiddenSortRenban;

            /// <summary>
            /// 新規作成フラグ(隠し)
            /// </summary>
            [DataMember]
            public bool? HiddenEditFlg
            {
                // bool? gives three states (null, true and false), each a distinct value for the
                // change check.
                get { return _HiddenEditFlg; }
                set { if (_HiddenEditFlg != value) { _HiddenEditFlg = value; OnPropertyChanged("HiddenEditFlg"); } }
            }
            bool? _HiddenEditFlg;

            /// <summary>
            /// 細目タイプ
            /// </summary>
            [DataMember]
            public bool? HiddenKoSaimokuFlg
            {
                get { return _HiddenKoSaimokuFlg; }
                set { if (_HiddenKoSaimokuFlg != value) { _HiddenKoSaimokuFlg = value; OnPropertyChanged("HiddenKoSaimokuFlg"); } }
            }
            bool? _HiddenKoSaimokuFlg;

            [DataMember]
            public string FilterShiageCode
            {
                get { return _FilterShiageCode; }
                set { if (_FilterShiageCode != value) { _FilterShiageCode = value; OnPropertyChanged("FilterShiageCode"); } }
            }
            string _FilterShiageCode;
            #endregion

            /// <summary>
            /// 自分自身を返す
            /// </summary>
            public VmShiageListInf own
            {
                get { return this; }
            }
        }
    }
