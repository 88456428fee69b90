/*
 * Holds the state of a chohyo print screen as a bindable, serializable object. It has three int
 * values (PageIchiFlg, PrintToolFlg, IshikiPageDefault), one bool flag, a print configuration, a
 * calculation-condition object, a BukenGaiyo object, a PrintOrder collection and twelve
 * IEnumerable lookup sequences. Every property follows one pattern. The getter returns its private
 * field. The setter compares the incoming value with the stored one and, only when they differ,
 * stores it and calls the inherited OnPropertyChanged with the property's own name as a literal
 * string. No property reads or writes another, so they can be assigned in any order. None is
 * initialised, so the sequences and the collection start as null.
 */
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// Derives from RcVmBase, which supplies the OnPropertyChanged method that every setter here
    /// calls.
    /// </summary>
    public class VmPrintChohyo : RcVmBase
    {
        // 印刷設定情報
        private UdtPrintConf _PrintConf;
        // ページ１表示ﾌﾗｸﾞ
        private int _PageIchiFlg;
        // 出力帳票情報
        private int _PrintToolFlg;
        // 工区区分名称情報
        private IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> _KutaiKbnNm;
        // 部位名称情報
        private IEnumerable<UdtBuiNm> _BuiNm;
        // 外呼名称情報
        private IEnumerable<UdtGaikoNm> _GaikoNm;
        // 回転基準情報
        private IEnumerable<UdtBrimenixKijun> _BrimenixKijun;
        // 単位重量情報
        private IEnumerable<UdtTaniJuryo> _TaniJuryo;
        // ロス率情報
        private IEnumerable<UserDataTypeSS.UdtLossRt> _LossRt;
        // ｺﾝ供同情報
        private IEnumerable<UdtConKyodo> _ConKyodo;
        // 型枠種別情報
        private IEnumerable<UdtKatawakuShubetsu> _KatawakuShubetsu;
        // 梯子在種類情報
        private IEnumerable<UdtTekinZaishu> _TekinZaishu;
        // ﾜｲﾔ在種類情報
        private IEnumerable<UdtWireZaishu> _WireZaishu;
        // 沓在種類情報
        private IEnumerable<UdtYosetsuZaishu> _YosetsuZaishu;
        // 計算条件情報
        private UdtKeisanJoken _KeisanJoken;
        // 梯子よぎり情報
        private IEnumerable<UdtTekinYobina> _TekinYobina;
        // 物件概要情報
        private UdtBukenGaiyo _BukenGaiyo;
        // 意識ﾍﾟｰｼﾞ印刷ﾌﾗｸﾞ
        private bool _PrintIshikiFlg;
        // 印刷順情報
        private ObservableCollection<DObjPrintOrder> _PrintOrder;
        // 意識印刷開始ﾍﾟｰｼﾞﾃﾞﾌｫﾙﾄ
        private int _IshikiPageDefault;

        // 印刷設定情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtPrintConf PrintConf
        {
            get
            {
                // Returns the stored field as is, so a null stays null until a setter assigns
                // something.
                return this._PrintConf;
            }
            set
            {
                // Uses UdtPrintConf's != operator, which compares references unless that type
                // defines its own. An equal value leaves the field alone and raises no
                // notification.
                if ((this._PrintConf != value))
                {
                    // The field is written before the notification, so a listener that reads
                    // PrintConf inside its handler already sees the new value.
                    this._PrintConf = value;
                    // The string must match the property name exactly; a misspelt name would
                    // announce a property that does not exist, and bound views would not refresh.
                    this.OnPropertyChanged("PrintConf");
                }
            }
        }

        // ページ１表示ﾌﾗｸﾞ
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageIchiFlg
        {
            get
            {
                return this._PageIchiFlg;
            }
            set
            {
                // Plain int comparison: assigning 0 to a fresh instance raises nothing, because
                // the field already defaults to 0.
                if ((this._PageIchiFlg != value))
                {
                    this._PageIchiFlg = value;
                    this.OnPropertyChanged("PageIchiFlg");
                }
            }
        }
        // 出力帳票情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrintToolFlg
        {
            get
            {
                return _PrintToolFlg;
            }
            set
            {
                // Only a real change notifies: setting PrintToolFlg from 1 to 2 raises one
                // notification, and setting 2 again raises none.
                if (_PrintToolFlg != value)
                {
                    _PrintToolFlg = value;
                    OnPropertyChanged("PrintToolFlg");
                }
            }
        }
        // 工区区分名称情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNm
        {
            get
            {
                return _KutaiKbnNm;
            }
            set
            {
                // For an IEnumerable, != is a reference comparison. Assigning a new sequence with
                // the same items still notifies, while changing the items of the sequence already
                // held does not, because the reference stays the same.
                if (_KutaiKbnNm != value)
                {
                    _KutaiKbnNm = value;
                    OnPropertyChanged("KutaiKbnNm");
                }
            }
        }
        // 部位名称情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtBuiNm> BuiNm
        {
            get
            {
                return _BuiNm;
            }
            set
            {
                // Assigning null over a stored sequence counts as a change and notifies, and bound
                // views then see no BuiNm data.
                if (_BuiNm != value)
                {
                    _BuiNm = value;
                    OnPropertyChanged("BuiNm");
                }
            }
        }
        // 外呼名称情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtGaikoNm> GaikoNm
        {
            get
            {
                return _GaikoNm;
            }
            set
            {
                // The same reference rule applies: re-assigning the identical GaikoNm instance is
                // ignored.
                if (_GaikoNm != value)
                {
                    _GaikoNm = value;
                    OnPropertyChanged("GaikoNm");
                }
            }
        }
        // 回転基準情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun
        {
            get { return _BrimenixKijun; }
            set
            {
                // A lazily evaluated sequence is stored without being enumerated, so any query
                // behind it runs only when a reader iterates BrimenixKijun.
                if (_BrimenixKijun != value)
                {
                    _BrimenixKijun = value;
                    OnPropertyChanged("BrimenixKijun");
                }
            }
        }
        // 単位重量情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtTaniJuryo> TaniJuryo
        {
            get { return _TaniJuryo; }
            set
            {
                if (_TaniJuryo != value)
                {
                    _TaniJuryo = value;
                    OnPropertyChanged("TaniJuryo");
                }
            }
        }
        // ロス率情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UserDataTypeSS.UdtLossRt> LossRt
        {
            get { return _LossRt; }
            set
            {
                // The setter does not inspect the LossRt records, so an empty sequence is stored
                // and notified like any other new instance.
                if (_LossRt != value)
                {
                    _LossRt = value;
                    OnPropertyChanged("LossRt");
                }
            }
        }
        // ｺﾝ供同情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtConKyodo> ConKyodo
        {
            get { return _ConKyodo; }
            set
            {
                if (_ConKyodo != value)
                {
                    _ConKyodo = value;
                    OnPropertyChanged("ConKyodo");
                }
            }
        }
        // 型枠種別情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu
        {
            get { return _KatawakuShubetsu; }
            set
            {
                // Same store-then-notify order as the other setters, so handlers see the new
                // KatawakuShubetsu.
                if (_KatawakuShubetsu != value)
                {
                    _KatawakuShubetsu = value;
                    OnPropertyChanged("KatawakuShubetsu");
                }
            }
        }
        // 梯子在種類情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtTekinZaishu> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                if (_TekinZaishu != value)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }
        // ﾜｲﾔ在種類情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtWireZaishu> WireZaishu
        {
            get { return _WireZaishu; }
            set
            {
                // Works like TekinZaishu: a change of reference is the only trigger for the
                // WireZaishu notification.
                if (_WireZaishu != value)
                {
                    _WireZaishu = value;
                    OnPropertyChanged("WireZaishu");
                }
            }
        }
        // 沓在種類情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtYosetsuZaishu> YosetsuZaishu
        {
            get { return _YosetsuZaishu; }
            set
            {
                if (_YosetsuZaishu != value)
                {
                    _YosetsuZaishu = value;
                    OnPropertyChanged("YosetsuZaishu");
                }
            }
        }
        // 計算条件情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtKeisanJoken KeisanJoken
        {
            get { return _KeisanJoken; }
            set
            {
                // Uses UdtKeisanJoken's != operator. If that type is a class without its own
                // operator, editing a field inside the held object raises nothing here.
                if (_KeisanJoken != value)
                {
                    _KeisanJoken = value;
                    OnPropertyChanged("KeisanJoken");
                }
            }
        }
        // 梯子よぎり情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtTekinYobina> TekinYobina
        {
            get { return _TekinYobina; }
            set
            {
                if (_TekinYobina != value)
                {
                    _TekinYobina = value;
                    OnPropertyChanged("TekinYobina");
                }
            }
        }
        // 物件概要情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtBukenGaiyo BukenGaiyo
        {
            get { return _BukenGaiyo; }
            set
            {
                // Same rule for BukenGaiyo, which has a property of the same name and type in
                // VmPrintSetei. Each instance holds and notifies its own copy of the reference
                // independently.
                if (_BukenGaiyo != value)
                {
                    _BukenGaiyo = value;
                    OnPropertyChanged("BukenGaiyo");
                }
            }
        }
        // 意識ﾍﾟｰｼﾞ印刷ﾌﾗｸﾞ
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrintIshikiFlg
        {
            get
            {
                return _PrintIshikiFlg;
            }
            set
            {
                // Setting false on a fresh instance raises nothing, because a bool field starts as
                // false.
                if (_PrintIshikiFlg != value)
                {
                    _PrintIshikiFlg = value;
                    OnPropertyChanged("PrintIshikiFlg");
                }
            }
        }

        // 印刷順情報
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<DObjPrintOrder> PrintOrder
        {
            get
            {
                return _PrintOrder;
            }
            set
            {
                // Only replacing the whole collection passes through here. Adds, removes or moves
                // inside the current ObservableCollection raise its own CollectionChanged event
                // instead of this notification.
                if (_PrintOrder != value)
                {
                    _PrintOrder = value;
                    OnPropertyChanged("PrintOrder");
                }
            }
        }

        // 意識ﾍﾟｰｼﾞ開始ページﾃﾞﾌｫﾙﾄ値
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IshikiPageDefault
        {
            get
            {
                return _IshikiPageDefault;
            }
            set
            {
                // The field starts at 0. The setter applies no range check, so negative or zero
                // page numbers are stored as given.
                if (_IshikiPageDefault != value)
                {
                    _IshikiPageDefault = value;
                    OnPropertyChanged("IshikiPageDefault");
                }
            }
        }
    }
}
