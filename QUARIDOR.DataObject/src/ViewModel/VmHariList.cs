/*
 * Holds the editable 梁 list for HariListControl, along with the combo-box item lists, guidance
 * text, DB connection and project data the screen binds to. Each of these is a [DataMember]
 * property that calls OnPropertyChanged only when the assigned value differs. The selected row
 * SelectHariList is the shared state: CenterHariHaba, CenterHariSei, HanchiHaba, HanchiSei and
 * HanchiKataKbn have no fields and read or write that row directly. OuterHariHaba and OuterHariSei
 * are cached in fields and kept in step with the row both ways: editing a center or hanchi value
 * recomputes the outer value, and editing an outer value recomputes the hanchi value. Choosing a
 * row calls habaSeiPropertyChanged, which re-announces the row-backed properties and rebuilds both
 * outer values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ZENRARIA.Utility;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    ///HariListControl用のViewModel
    /// </summary>
    [DataContract()]
    public class VmHariList : RcVmBase
    {
        /// <summary>
        /// 梁配置情報内部変更用データグリッド
        /// </summary>
        private ObservableCollection<UdtHariList> _HariListEdit;
        /// <summary>
        /// The setter notifies only when a different collection instance is assigned; adding or
        /// removing rows inside the same ObservableCollection does not pass through here.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtHariList> HariListEdit
        {
            get { return _HariListEdit; }
            set
            {
                if (value != _HariListEdit)
                {
                    _HariListEdit = value;
                    OnPropertyChanged("HariListEdit");
                }
            }
        }

        /// <summary>
        /// データグリッドで選択した項目
        /// </summary>
        private UdtHariList _SelectHariList;
        [DataMember]
        public UdtHariList SelectHariList
        {
            get { return _SelectHariList; }
            set
            {
                // Reference comparison: reassigning the same row object does nothing, so
                // habaSeiPropertyChanged runs only when the selection moves to another row.
                if (value != _SelectHariList)
                {
                    _SelectHariList = value;
                    // Setting null still notifies SelectHariList but skips the refresh below,
                    // leaving _OuterHariHaba and _OuterHariSei untouched. With a row, the refresh
                    // must come after the assignment because calcOuterHariHaba and
                    // calcOuterHariSei read the new _SelectHariList.
                    OnPropertyChanged("SelectHariList");

                    // 単複梁幅制フラグ状況によって、表示値変更
                    if (value != null)
                    {
                        // 梁幅・（梁制＋反り制）・反りコンボボックス(連動項目付)のpropertychanged発行
                        habaSeiPropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// ハンチ形状コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicHanchiKeijyoCmbItem;
        /// <summary>
        /// Like every Dic...CmbItem list here, the setter compares references, so the list is
        /// re-announced only when a new sequence object is assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicHanchiKeijyoCmbItem
        {
            get { return _DicHanchiKeijyoCmbItem; }
            set
            {
                if (value != _DicHanchiKeijyoCmbItem)
                {
                    _DicHanchiKeijyoCmbItem = value;
                    OnPropertyChanged("DicHanchiKeijyoCmbItem");
                }
            }
        }

        /// <summary>
        /// ハンチ片側コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicHanchiKatagawaCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicHanchiKatagawaCmbItem
        {
            get { return _DicHanchiKatagawaCmbItem; }
            set
            {
                if (value != _DicHanchiKatagawaCmbItem)
                {
                    _DicHanchiKatagawaCmbItem = value;
                    OnPropertyChanged("DicHanchiKatagawaCmbItem");
                }
            }
        }

        /// <summary>
        /// ＩＨコンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicBuiCmbItem
        {
            get { return _DicBuiCmbItem; }
            set
            {
                if (value != _DicBuiCmbItem)
                {
                    _DicBuiCmbItem = value;
                    OnPropertyChanged("DicBuiCmbItem");
                }
            }
        }
        /// <summary>
        /// カイ数コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;                                        
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
        {
            get { return _DicBrimenixCmbItem; }
            set
            {
                if (value != _DicBrimenixCmbItem)
                {
                    _DicBrimenixCmbItem = value;
                    OnPropertyChanged("DicBrimenixCmbItem");
                }
            }
        }
        /// <summary>
        /// コンクリート強度コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            get { return _DicConKyodoCmbItem; }
            set
            {
                if (value != _DicConKyodoCmbItem)
                {
                    _DicConKyodoCmbItem = value;
                    OnPropertyChanged("DicConKyodoCmbItem");
                }
            }
        }
        /// <summary>
        /// 片枠使用有無コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicKatawakuCmbItem
        {
            get { return _DicKatawakuCmbItem; }
            set
            {
                if (value != _DicKatawakuCmbItem)
                {
                    _DicKatawakuCmbItem = value;
                    OnPropertyChanged("DicKatawakuCmbItem");
                }
            }
        }
        /// <summary>
        /// 材種コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicZaishuCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicZaishuCmbItem
        {
            get { return _DicZaishuCmbItem; }
            set
            {
                if (value != _DicZaishuCmbItem)
                {
                    _DicZaishuCmbItem = value;
                    OnPropertyChanged("DicZaishuCmbItem");
                }
            }
        }
        /// <summary>
        /// 「配置されていない梁材情報」用テキスト
        /// </summary>
        private string _GuidanceText;
        /// <summary>
        /// String != compares contents, so assigning equal text raises no notification.
        /// </summary>
        [DataMember]
        public string GuidanceText
        {
            get { return _GuidanceText; }
            set
            {
                if (value != _GuidanceText)
                {
                    _GuidanceText = value;
                    OnPropertyChanged("GuidanceText");
                }
            }
        }
        /// <summary>
        ///「配置されていない梁材情報」を作成するための選択行
        /// </summary>
        private UdtHariList _KijunHariList;
        /// <summary>
        /// Kept separately from SelectHariList; setting it does not trigger habaSeiPropertyChanged
        /// or any outer-value calculation.
        /// </summary>
        [DataMember]
        public UdtHariList KijunHariList
        {
            get { return _KijunHariList; }
            set
            {
                if (value != _KijunHariList)
                {
                    _KijunHariList = value;
                    OnPropertyChanged("KijunHariList");
                }
            }
        }
        /// <summary>
        /// 拾い共通コマンド情報
        /// </summary>
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        [DataMember]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }
        /// <summary>
        /// 鉄筋径別材種
        /// </summary>
        private IEnumerable<UdtTekinKeiBetsuZaishu> _TekinKeiBetsuZaishu;
        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu
        {
            get { return _TekinKeiBetsuZaishu; }
            set
            {
                if (value != _TekinKeiBetsuZaishu)
                {
                    _TekinKeiBetsuZaishu = value;
                    OnPropertyChanged("TekinKeiBetsuZaishu");
                }
            }
        }

        /// <summary>
        /// ＩＨ文字コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicBuiMojiCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicBuiMojiCmbItem
        {
            get { return _DicBuiMojiCmbItem; }
            set
            {
                if (value != _DicBuiMojiCmbItem)
                {
                    _DicBuiMojiCmbItem = value;
                    OnPropertyChanged("DicBuiMojiCmbItem");
                }
            }
        }
        /// <summary>
        /// ＤｇＲＯＷの選択行.HARI_HABA
        /// </summary>
        /// <remarks>
        /// 更新時は.HARI_HABAも同時に更新を行う。
        /// </remarks>
        [DataMember]
        public int? CenterHariHaba
        {
            // There is no backing field: the value lives in the selected row, so it is null
            // whenever no row is selected and changes as soon as SelectHariList changes.
            get
            {
                if (SelectHariList == null)
                    return null;
                return SelectHariList.HARI_HABA;
            }
            set
            {
                // Writes are dropped while no row is selected, so a binding that pushes a value
                // before a selection has no effect.
                if (_SelectHariList == null)
                    return;
                if (SelectHariList.HARI_HABA != value)
                {
                    // Only the width changes; HANCHI_HABA is kept and the outer width follows. For
                    // example, HARI_HABA 300→350 with HANCHI_HABA 50 and HANCHI_KATA_KBN null
                    // gives an outer width of 350 + 50×2 = 450.
                    SelectHariList.HARI_HABA = value;
                    // 外巾幅の算出
                    calcOuterHariHaba();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => CenterHariHaba));
                }
            }
        }
        /// <summary>
        /// ＤｇＲＯＷの選択行.HARI_SEI
        /// </summary>
        /// <remarks>
        /// 更新時は.HARI_SEIも同時に更新を行う。
        /// </remarks>
        [DataMember]
        public int? CenterHariSei
        {
            get
            {
                if (SelectHariList == null)
                    return null;
                return SelectHariList.HARI_SEI;
            }
            set
            {
                if (_SelectHariList == null)
                    return;
                if (SelectHariList.HARI_SEI != value)
                {
                    // The outer depth follows the new depth with HANCHI_SEI unchanged. For
                    // example, HARI_SEI 600 with HANCHI_SEI 100 gives 700.
                    SelectHariList.HARI_SEI = value;
                    // 外芯々の算出
                    calcOuterHariSei();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => CenterHariSei));
                }
            }
        }
        /// <summary>
        /// 外巾幅
        /// </summary>
        /// <remarks>
        /// データ上は、.HARI_HABA + .HANCHI_HABA。
        /// 但し両ハンチの片側ハンチ使用なしは、.HARI_HABA + .HANCHI_HABA×２。
        /// </remarks>
        private int? _OuterHariHaba;
        [DataMember]
        public int? OuterHariHaba
        {
            get { return _OuterHariHaba; }
            set
            {
                // Ignored without a selected row, so the cached outer width cannot be set apart
                // from a row.
                if (_SelectHariList == null)
                    return;

                // 両ハンチの場合、奇数の外巾幅は偶数に切り上げる
                if (_SelectHariList.HANCHI_KATA_KBN == null)
                {
                    // Rounding to even keeps the round trip exact, because calcHanchiHaba halves
                    // the difference with integer division. For example, with HARI_HABA 300, 451
                    // becomes 452, giving HANCHI_HABA 76, and calcOuterHariHaba later rebuilds 300
                    // + 76×2 = 452. A null value makes the modulo null, so it is left as is.
                    if (value % 2 == 1)
                    {
                        value = value + 1;
                    }
                }

                // Inputs below the center width are clamped to it, which makes the hanchi width 0
                // and so stores it as null. For example, center 300 and input 250 leave the outer
                // width at 300. A null input or a null center makes this comparison false.
                if (value < CenterHariHaba)
                {
                    _OuterHariHaba = CenterHariHaba;
                    calcHanchiHaba();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariHaba));
                    return;
                }

                // A null input reaches here and ends up clearing HANCHI_HABA, since the
                // subtraction in calcHanchiHaba then yields null.
                if (_OuterHariHaba != value)
                {
                    _OuterHariHaba = value;
                    // calcHanchiHaba may overwrite _OuterHariHaba again (back to the center width
                    // when the hanchi width would exceed 9999), so the notification below reports
                    // that final value.
                    calcHanchiHaba();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariHaba));
                }
            }
        }
        /// <summary>
        /// 外芯々
        /// </summary>
        /// <remarks>
        /// データ上は、.HARI_SEI + .HANCHI_SEI。
        /// 但し両ハンチの片側ハンチ使用なしも、.HARI_SEI + .HANCHI_SEI。
        /// </remarks>
        private int? _OuterHariSei;
        [DataMember]
        public int? OuterHariSei
        {
            get { return _OuterHariSei; }
            set
            {
                if (_SelectHariList == null)
                    return;
                // Same clamp as OuterHariHaba but with no even rounding, since the depth formula
                // has no factor of two. For example, center 600 and input 550 give 600 and a null
                // HANCHI_SEI.
                if (value < CenterHariSei)
                {
                    _OuterHariSei = CenterHariSei;
                    calcHanchiSei();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariSei));
                    return;
                }
                if (_OuterHariSei != value)
                {
                    _OuterHariSei = value;
                    calcHanchiSei();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariSei));
                }
            }
        }
        /// <summary>
        /// ハンチ幅
        /// </summary>
        /// <remarks>
        /// データ上は、.HANCHI_HABA。
        /// フォーム上で変更された場合は、外巾幅から算出する。
        /// 但し両ハンチの片側ハンチ使用なしは、外巾幅 - 梁幅の値。
        /// </remarks>
        [DataMember]
        public int? HanchiHaba
        {
            get
            {
                if (SelectHariList == null)
                    return null;
                // Returns the row's stored value, which calcOuterHariHaba doubles when
                // HANCHI_KATA_KBN is null and adds once otherwise.
                return SelectHariList.HANCHI_HABA;
            }
            set
            {
                if (_SelectHariList == null)
                    return;
                if (SelectHariList.HANCHI_HABA != value)
                {
                    // Stored as given, including 0, whereas calcHanchiHaba stores a zero result as
                    // null; calcOuterHariHaba treats both as 0.
                    SelectHariList.HANCHI_HABA = value;
                    // 外巾幅の算出
                    calcOuterHariHaba();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiHaba));
                }
            }
        }
        /// <summary>
        /// ハンチ反り
        /// </summary>
        /// <remarks>
        /// データ上は、.HANCHI_SEI。
        /// フォーム上で変更された場合は、外芯々から算出する。
        /// 但し両ハンチの片側ハンチ使用なしも、外芯々 - 梁芯々の値。
        /// </remarks>
        [DataMember]
        public int? HanchiSei
        {
            get
            {
                if (SelectHariList == null)
                    return null;
                return SelectHariList.HANCHI_SEI;
            }
            set
            {
                if (_SelectHariList == null)
                    return;
                if (SelectHariList.HANCHI_SEI != value)
                {
                    SelectHariList.HANCHI_SEI = value;
                    // 外芯々の算出
                    calcOuterHariSei();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiSei));
                }
            }
        }
        /// <summary>
        /// ハンチ片側区分
        /// </summary>
        public string HanchiKataKbn
        {
            get
            {
                if (SelectHariList == null)
                    return null;
                return SelectHariList.HANCHI_KATA_KBN;
            }
            // Switching the kind keeps HANCHI_HABA and recomputes the outer width with the other
            // formula. For example, HARI_HABA 300 and HANCHI_HABA 50 give 400 when the kind is
            // null and 350 otherwise. Unlike the other row-backed properties, it carries no
            // [DataMember].
            set
            {
                if (_SelectHariList == null)
                    return;
                if (SelectHariList.HANCHI_KATA_KBN != value)
                {
                    SelectHariList.HANCHI_KATA_KBN = value;
                    calcOuterHariHaba();
                    // プロパティ変更の発行
                    OnPropertyChanged(CommonUtility.GetPropertyName(() => this.HanchiKataKbn));
                }
            }
        }
        /// <summary>
        /// 外巾幅の算出
        /// </summary>
        private void calcOuterHariHaba()
        {
            // A null HANCHI_KATA_KBN counts the hanchi width twice and any other value once. A
            // missing hanchi width counts as 0, while a null HARI_HABA makes the whole result null
            // through lifted arithmetic. A row must be selected, since SelectHariList is
            // dereferenced without a check.
            int? hariHaba
                = SelectHariList.HANCHI_KATA_KBN == null ?
                        _SelectHariList.HARI_HABA + (_SelectHariList.HANCHI_HABA ?? 0) * 2 :
                        _SelectHariList.HARI_HABA + (_SelectHariList.HANCHI_HABA ?? 0);

            // Writes the field rather than the OuterHariHaba setter, so the even rounding,
            // clamping and calcHanchiHaba are bypassed and the two calculations do not call each
            // other in a loop.
            _OuterHariHaba = hariHaba;

            // プロパティ変更の発行
            OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariHaba));
        }
        /// <summary>
        /// 外芯々の算出
        /// </summary>
        private void calcOuterHariSei()
        {
            // A null HANCHI_SEI counts as 0; a null HARI_SEI yields a null outer depth.
            _OuterHariSei = _SelectHariList.HARI_SEI + (_SelectHariList.HANCHI_SEI ?? 0);
            // プロパティ変更の発行
            OnPropertyChanged(CommonUtility.GetPropertyName(() => OuterHariSei));
        }
        /// <summary>
        /// ハンチ巾の算出
        /// </summary>
        private void calcHanchiHaba()
        {
            // Inverse of calcOuterHariHaba: when the kind is null, the difference is halved with
            // integer division, which is why the setter first rounds odd outer widths up.
            int? hanchiHaba
                = SelectHariList.HANCHI_KATA_KBN == null ?
                        (_OuterHariHaba - _SelectHariList.HARI_HABA) / 2 :
                        _OuterHariHaba - _SelectHariList.HARI_HABA;

            // Results above 9999 are rejected: the outer width falls back to the center width and
            // the hanchi width is cleared. For example, HARI_HABA 300, a non-null kind and outer
            // 10400 give 10100, so the outer width becomes 300 and HANCHI_HABA null.
            if (hanchiHaba > 9999)
            {
                _OuterHariHaba = CenterHariHaba;
                hanchiHaba = null;
            }

            // A zero hanchi width is stored as null, matching calcOuterHariHaba's treatment of
            // null as 0.
            _SelectHariList.HANCHI_HABA = hanchiHaba == 0 ? (int?)null : hanchiHaba;
            // プロパティ変更の発行
            OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiHaba));
        }
        /// <summary>
        /// ハンチ反りの算出
        /// </summary>
        private void calcHanchiSei()
        {
            // Outer depth minus beam depth, with no halving; null on either side gives null.
            int? hanchiSei = _OuterHariSei - _SelectHariList.HARI_SEI;

            // Same 9999 limit as calcHanchiHaba: the outer depth resets to the center depth and
            // HANCHI_SEI is cleared.
            if (hanchiSei > 9999)
            {
                _OuterHariSei = CenterHariSei;
                hanchiSei = null;
            }

            _SelectHariList.HANCHI_SEI = hanchiSei == 0 ? (int?)null : hanchiSei;
            // プロパティ変更の発行
            OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiSei));
        }
        /// <summary>
        /// ハンチ巾、ハンチ反りのpropertyChanged発行
        /// </summary>
        private void habaSeiPropertyChanged()
        {
            // Announces the five row-backed properties so bindings re-read them from the newly
            // selected row, since no field setter of theirs has run.
            OnPropertyChanged(CommonUtility.GetPropertyName(() => CenterHariHaba));
            OnPropertyChanged(CommonUtility.GetPropertyName(() => CenterHariSei));
            OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiHaba));
            OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiSei));
            OnPropertyChanged(CommonUtility.GetPropertyName(() => HanchiKataKbn));

            // The outer values live in fields, not on the row, so they must be rebuilt for each
            // new selection. Each call raises its own OuterHariHaba or OuterHariSei notification
            // after the ones above.
            calcOuterHariHaba();
            calcOuterHariSei();
        }

        /// <summary>
        /// 物件管理DB情報
        /// </summary>
        private DObjDBConnectionInfo _TabukenDBConnection;
        /// <summary>
        /// The connection and project objects are held by reference and notified only when a new
        /// instance is assigned.
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get { return _TabukenDBConnection; }
            set
            {
                if (value != _TabukenDBConnection)
                {
                    _TabukenDBConnection = value;
                    OnPropertyChanged("TabukenDBConnection");
                }
            }
        }
        /// <summary>
        /// 物件管理情報
        /// </summary>
        private UdtBukenKanri _Tabuken;
        [DataMember]
        public UdtBukenKanri Tabuken
        {
            get { return _Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    _Tabuken = value;
                    OnPropertyChanged("Tabuken");
                }
            }
        }
        /// <summary>
        /// 鉄骨材質コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicTekotsuZaishitsuCmbItem;           /* 鉄骨材質 */
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicTekotsuZaishitsuCmbItem
        {
            get { return _DicTekotsuZaishitsuCmbItem; }
            set
            {
                if (value != _DicTekotsuZaishitsuCmbItem)
                {
                    _DicTekotsuZaishitsuCmbItem = value;
                    OnPropertyChanged("DicTekotsuZaishitsuCmbItem");
                }
            }
        }
        /// <summary>
        /// 鉄骨材コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicTekotsuZaishuCmbItem;       /* 鉄骨材 */
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicTekotsuZaishuCmbItem
        {
            get { return _DicTekotsuZaishuCmbItem; }
            set
            {
                if (value != _DicTekotsuZaishuCmbItem)
                {
                    _DicTekotsuZaishuCmbItem = value;
                    OnPropertyChanged("DicTekotsuZaishuCmbItem");
                }
            }
        }
    }
}
