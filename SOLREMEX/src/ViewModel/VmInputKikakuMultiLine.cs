/*
 * Backs a multi-line input window for a body standard. It holds the displayed record, a mark that
 * identifies the row input, and a collection of VmHontaiKikakuLineInf rows. It also holds settings
 * for the split upper and lower input: lengths, whether the lower part is editable, and the
 * brushes for the window and the cells. Every property stores its value and raises PropertyChanged
 * through KViewModelBase only when the value changes, so the view follows whatever settings and
 * rows the window's owner assigns. The cut, copy and paste commands are supplied from outside and,
 * unlike the data members, are not part of the data contract.
 */
using System.Collections.ObjectModel;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.ViewModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Input;
using System.Windows.Media;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 本体規格複数行入力ビューモデル
    /// </summary>
    [DataContract]
    public class VmInputKikakuMultiLine : KViewModelBase
    {
        /// <summary>
        /// The reference fields start as null, so the displayed record, the mark and the row
        /// collection must be assigned before the view can show any rows.
        /// </summary>
        private UdtTateguHontaiInf _TateguHontai;           //表示対象の本体規格
        private string _TateguMultiMark;                    //行入力識別用のマーク
        private ObservableCollection<VmHontaiKikakuLineInf> _KikakuLine;    //規格情報登録用データ

        /// <summary>
        /// Only cut, copy and paste slots exist here; they are not [DataMember] and remain null
        /// until a caller assigns them.
        /// </summary>
        private ICommand _EditCommandCut;
        private ICommand _EditCommandCopy;
        private ICommand _EditCommandPaste;

        #region 上下分割入力に使用する部分

        /// <summary>
        /// These initializers apply when the object is constructed normally; data-contract
        /// deserialization does not run field initializers, so a deserialized instance holds
        /// whatever the data supplies, or the type default where a member is missing.
        /// </summary>
        private bool _AllowEditGedan = true;       //下入力が可能であるか   初期値："入力する"
        /// <summary>
        /// The maximum lengths and the plain lengths are separate fields, and setting one does not
        /// adjust the other; no setter checks that a length is positive or that the upper value
        /// stays within its maximum.
        /// </summary>
        private int _JodanMaxLength = 64;   //上入力の桁数   初期値："64桁まで入力可能"
        private int _GedanMaxLength = 32;   //下入力の桁数   初期値："32桁まで入力可能"
        private int _JodanLength = 32;      //上入力の桁数
        private int _GedanLength = 32;      //下入力の桁数
        /// <summary>
        /// Brushes.LightPink is a shared frozen brush and cannot be modified in place; to change
        /// the colour, assign a different Brush through WindowBackground.
        /// </summary>
        private Brush _WindowBackground = Brushes.LightPink;    //ウィンドウの背景色

        /// <summary>
        /// 編集用のバインディングで使用する編集可能条件
        /// 下入力が可能であるか
        /// </summary>
        [DataMember]
        public bool AllowEditGedan
        {
            get { return _AllowEditGedan; }
            set
            {
                // Setting the same state again raises nothing; turning editing off only affects
                // bindings that use this flag and does not clear any LowerValue already held by
                // the rows.
                if (_AllowEditGedan != value)
                {
                    _AllowEditGedan = value;
                    base.OnPropertyChanged("AllowEditGedan");
                }
            }
        }

        /// <summary>
        /// 上入力の桁数
        /// </summary>
        [DataMember]
        public int JodanMaxLength
        {
            get { return _JodanMaxLength; }
            set
            {
                // The setter accepts any int, including zero or negative values, and passes it
                // straight to bound controls.
                if (_JodanMaxLength != value)
                {
                    _JodanMaxLength = value;
                    base.OnPropertyChanged("JodanMaxLength");
                }
            }
        }

        /// <summary>
        /// 下入力の桁数
        /// </summary>
        [DataMember]
        public int GedanMaxLength
        {
            get { return _GedanMaxLength; }
            set
            {
                if (_GedanMaxLength != value)
                {
                    _GedanMaxLength = value;
                    base.OnPropertyChanged("GedanMaxLength");
                }
            }
        }

        /// <summary>
        /// 上入力の桁数
        /// </summary>
        [DataMember]
        public int JodanLength
        {
            get { return _JodanLength; }
            set
            {
                if (_JodanLength != value)
                {
                    _JodanLength = value;
                    base.OnPropertyChanged("JodanLength");
                }
            }
        }

        /// <summary>
        /// 下入力の桁数
        /// </summary>
        [DataMember]
        public int GedanLength
        {
            get { return _GedanLength; }
            set
            {
                if (_GedanLength != value)
                {
                    _GedanLength = value;
                    base.OnPropertyChanged("GedanLength");
                }
            }
        }

        /// <summary>
        /// ウィンドウの背景色
        /// </summary>
        [DataMember]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                // Brush does not overload equality, so this is a reference comparison: a new brush
                // object of the same colour still counts as a change and raises PropertyChanged.
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    base.OnPropertyChanged("WindowBackground");
                }
            }
        }
        #endregion

        /// <summary>
        /// 表示対象の本体規格
        /// </summary>
        [DataMember]
        public UdtTateguHontaiInf TateguHontai
        {
            get { return _TateguHontai; }
            set
            {
                if (_TateguHontai != value)
                {
                    _TateguHontai = value;
                    base.OnPropertyChanged("TateguHontai");
                }
            }
        }

        /// <summary>
        /// 行入力識別用のマーク
        /// </summary>
        [DataMember]
        public string TateguMultiMark
        {
            get { return _TateguMultiMark; }
            set
            {
                if (_TateguMultiMark != value)
                {
                    _TateguMultiMark = value;
                    base.OnPropertyChanged("TateguMultiMark");
                }
            }
        }

        /// <summary>
        /// 通常用の色 編集可能っぽいやつ
        /// </summary>
        private Brush _EditableCellBackground;
        /// <summary>
        /// 通常用の色 編集可能っぽいやつ
        /// </summary>
        [DataMember]
        public Brush EditableCellBackground
        {
            // This brush has no initializer, so it is null until assigned and a bound Background
            // receives no brush.
            get { return _EditableCellBackground; }
            set
            {
                if (_EditableCellBackground != value)
                {
                    _EditableCellBackground = value;
                    base.OnPropertyChanged("EditableCellBackground");
                }
            }
        }

        /// <summary>
        /// 編集不可セルのみストライプの背景色
        /// </summary>
        private Brush _ReadOnlyCellBackground;
        /// <summary>
        /// 編集不可セルのみストライプの背景色
        /// </summary>
        [DataMember]
        public Brush ReadOnlyCellBackground
        {
            // Like EditableCellBackground, it starts as null and notifies only when a different
            // brush instance is assigned.
            get { return _ReadOnlyCellBackground; }
            set
            {
                if (_ReadOnlyCellBackground != value)
                {
                    _ReadOnlyCellBackground = value;
                    base.OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }

        /// <summary>
        /// 規格情報ライン入力用のコレクション
        /// </summary>
        [DataMember]
        public ObservableCollection<VmHontaiKikakuLineInf> KikakuLine
        {
            get { return _KikakuLine; }
            set
            {
                // Replacing KikakuLine swaps the whole set of rows in the view; adding or removing
                // rows in the current collection is reported by the collection itself, not by this
                // setter.
                if (_KikakuLine != value)
                {
                    _KikakuLine = value;
                    base.OnPropertyChanged("KikakuLine");
                }
            }
        }

        #region ICommand

        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 切り取り コマンド
        /// </summary>
        public ICommand EditCommandCut
        {
            get { return this._EditCommandCut; }
            set
            {
                // The command is stored and announced only when a different instance is assigned;
                // null in and null out changes nothing.
                if (this._EditCommandCut != value)
                {
                    this._EditCommandCut = value;
                    base.OnPropertyChanged("EditCommandCut");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// コピー コマンド
        /// </summary>
        public ICommand EditCommandCopy
        {
            get { return this._EditCommandCopy; }
            set
            {
                if (this._EditCommandCopy != value)
                {
                    this._EditCommandCopy = value;
                    base.OnPropertyChanged("EditCommandCopy");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 貼り付け コマンド
        /// </summary>
        public ICommand EditCommandPaste
        {
            get { return this._EditCommandPaste; }
            set
            {
                // Paste follows the same store-then-notify order as cut and copy, so handlers see
                // the new command once PropertyChanged is raised.
                if (this._EditCommandPaste != value)
                {
                    this._EditCommandPaste = value;
                    base.OnPropertyChanged("EditCommandPaste");
                }
            }
        }
        #endregion

    }

}
