/*
 * Holds one row of values for a list screen as bindable properties: nullable numbers, texts,
 * flags, a decimal coefficient and a brush. Every property follows the same pattern. A private
 * field stores the value, and the setter writes it and calls OnPropertyChanged from KViewModelBase
 * only when the new value differs from the stored one, so bound views are told only about real
 * changes. Every property carries DataMember for data contract serialization. No member reads or
 * sets another, so callers must keep related values, such as a code and its name, consistent
 * themselves.
 */
using System.Windows.Media;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 仕上リスト確認画面 仕上Private(集計なし)データ
    /// </summary>
    public class VmShiageListKakuninInf : KViewModelBase
    {


        /// <summary>
        /// Backing fields start at null, so a newly built row reports null for every property, and
        /// the first non-null assignment to any property raises a notification.
        /// </summary>
        private int? _BuiCodeKbn;
        /// <summary>
        /// 部位連番【N10】(項目名称：部位)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? BuiCodeKbn
        {
            get
            {
                return _BuiCodeKbn;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal and null against any number as
                // different. Assigning null over null raises nothing, while assigning 5 over null
                // notifies.
                if (_BuiCodeKbn != value)
                {
                    // The field is written before the notification, so handlers that read
                    // BuiCodeKbn during OnPropertyChanged already see the new value.
                    _BuiCodeKbn = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property. If the property is renamed and this text is not, listeners are
                    // notified under a name that no longer exists.
                    OnPropertyChanged("BuiCodeKbn");
                }

            }
        }

        private string _BuiNm;
        /// <summary>
        /// 部位(マスタ)【V1024】(項目名称：表示順＋部位)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BuiNm
        {
            get
            {
                return _BuiNm;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string count as different, so
                // switching between them does notify.
                if (_BuiNm != value)
                {
                    _BuiNm = value;
                    OnPropertyChanged("BuiNm");
                }

            }
        }

        private string _ShiageCode;
        /// <summary>
        /// 仕上コード【V10】(項目名称：仕上コード)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ShiageCode
        {
            get
            {
                return _ShiageCode;
            }
            set
            {
                if (_ShiageCode != value)
                {
                    _ShiageCode = value;
                    OnPropertyChanged("ShiageCode");
                }

            }
        }

        /// <summary>
        /// A bool? has three states: null, true and false. The != test below tells all three apart,
        /// so every transition among them notifies, including true to null.
        /// </summary>
        private bool? _GoseiFlg;
        /// <summary>
        /// 合成違いフラグ【V1024】(項目名称：合成違い)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool? GoseiFlg
        {
            get
            {
                return _GoseiFlg;
            }
            set
            {
                if (_GoseiFlg != value)
                {
                    _GoseiFlg = value;
                    OnPropertyChanged("GoseiFlg");
                }

            }
        }

        /// <summary>
        /// BashoCodeKbn and BashoNm are separate fields, like BuiCodeKbn and BuiNm. Setting the
        /// number never changes the text or the reverse, so code that fills one must fill the
        /// other.
        /// </summary>
        private int? _BashoCodeKbn;
        /// <summary>
        /// 場所コード区分【N10】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? BashoCodeKbn
        {
            get
            {
                return _BashoCodeKbn;
            }
            set
            {
                if (_BashoCodeKbn != value)
                {
                    _BashoCodeKbn = value;
                    OnPropertyChanged("BashoCodeKbn");
                }

            }
        }

        private string _BashoNm;
        /// <summary>
        /// 場所(マスタ)【V1024】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BashoNm
        {
            get
            {
                return _BashoNm;
            }
            set
            {
                if (_BashoNm != value)
                {
                    _BashoNm = value;
                    OnPropertyChanged("BashoNm");
                }

            }
        }

        /// <summary>
        /// ShiageNmCodeKbn sits beside two independent texts, ShiageNmJodan and ShiageNmGedan. None
        /// of the three setters touches the others.
        /// </summary>
        private int? _ShiageNmCodeKbn;
        /// <summary>
        /// 仕上名称連番【N10】(項目名称：仕上名)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? ShiageNmCodeKbn
        {
            get
            {
                return _ShiageNmCodeKbn;
            }
            set
            {
                if (_ShiageNmCodeKbn != value)
                {
                    _ShiageNmCodeKbn = value;
                    OnPropertyChanged("ShiageNmCodeKbn");
                }

            }
        }

        private string _ShiageNmJodan;
        /// <summary>
        /// 仕上(上)【V128】(項目名称：仕上名)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ShiageNmJodan
        {
            get
            {
                return _ShiageNmJodan;
            }
            set
            {
                if (_ShiageNmJodan != value)
                {
                    _ShiageNmJodan = value;
                    OnPropertyChanged("ShiageNmJodan");
                }

            }
        }

        /// <summary>
        /// Setting ShiageNmJodan does not clear or update this value. Each half changes and
        /// notifies on its own.
        /// </summary>
        private string _ShiageNmGedan;
        /// <summary>
        /// 仕上(下)【V128】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ShiageNmGedan
        {
            get
            {
                return _ShiageNmGedan;
            }
            set
            {
                if (_ShiageNmGedan != value)
                {
                    _ShiageNmGedan = value;
                    OnPropertyChanged("ShiageNmGedan");
                }

            }
        }

        /// <summary>
        /// KikakuNmCodeKbn, KikakuNmJodan and KikakuNmGedan repeat the number-plus-two-texts layout
        /// of the Shiage properties, again with no link between their setters.
        /// </summary>
        private int? _KikakuNmCodeKbn;
        /// <summary>
        /// 規格連番【N10】(項目名称：規格)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KikakuNmCodeKbn
        {
            get
            {
                return _KikakuNmCodeKbn;
            }
            set
            {
                if (_KikakuNmCodeKbn != value)
                {
                    _KikakuNmCodeKbn = value;
                    OnPropertyChanged("KikakuNmCodeKbn");
                }

            }
        }

        private string _KikakuNmJodan;
        /// <summary>
        /// 規格(上)【V128】(項目名称：規格)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KikakuNmJodan
        {
            get
            {
                return _KikakuNmJodan;
            }
            set
            {
                if (_KikakuNmJodan != value)
                {
                    _KikakuNmJodan = value;
                    OnPropertyChanged("KikakuNmJodan");
                }

            }
        }

        private string _KikakuNmGedan;
        /// <summary>
        /// 規格(下)【V128】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KikakuNmGedan
        {
            get
            {
                return _KikakuNmGedan;
            }
            set
            {
                if (_KikakuNmGedan != value)
                {
                    _KikakuNmGedan = value;
                    OnPropertyChanged("KikakuNmGedan");
                }

            }
        }

        private int? _KamokuCodeKbn;
        /// <summary>
        /// 科目コード区分【N10】(項目名称：科目)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KamokuCodeKbn
        {
            get
            {
                return _KamokuCodeKbn;
            }
            set
            {
                if (_KamokuCodeKbn != value)
                {
                    _KamokuCodeKbn = value;
                    OnPropertyChanged("KamokuCodeKbn");
                }

            }
        }

        /// <summary>
        /// ShukeiCodeKbn, TaniCode, TaniNm, HenkanKeisu and ShukeiNm are stored independently.
        /// Nothing in this class builds ShukeiNm from TaniNm or recalculates anything when the
        /// coefficient changes.
        /// </summary>
        private int? _ShukeiCodeKbn;
        /// <summary>
        /// 集計コード区分【N10】(項目名称：集計＋単位コード)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? ShukeiCodeKbn
        {
            get
            {
                return _ShukeiCodeKbn;
            }
            set
            {
                if (_ShukeiCodeKbn != value)
                {
                    _ShukeiCodeKbn = value;
                    OnPropertyChanged("ShukeiCodeKbn");
                }

            }
        }

        private string _TaniCode;
        /// <summary>
        /// 単位コード【V16】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TaniCode
        {
            get
            {
                return _TaniCode;
            }
            set
            {
                if (_TaniCode != value)
                {
                    _TaniCode = value;
                    OnPropertyChanged("TaniCode");
                }

            }
        }

        private string _TaniNm;
        /// <summary>
        /// 単位名【V64】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TaniNm
        {
            get
            {
                return _TaniNm;
            }
            set
            {
                if (_TaniNm != value)
                {
                    _TaniNm = value;
                    OnPropertyChanged("TaniNm");
                }

            }
        }

        /// <summary>
        /// Being nullable, HenkanKeisu distinguishes "no coefficient" (null) from a coefficient of
        /// zero. Code that multiplies by it has to decide which applies.
        /// </summary>
        private decimal? _HenkanKeisu;
        /// <summary>
        /// 変換係数【N18】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? HenkanKeisu
        {
            get
            {
                return _HenkanKeisu;
            }
            set
            {
                // Decimal equality is numeric, so 1.0m and 1.00m are equal. Assigning 1.00 while
                // 1.0 is stored is skipped, and the field keeps the old scale, which shows if the
                // value is later formatted with its trailing zeros. Null against 0 is different
                // and notifies.
                if (_HenkanKeisu != value)
                {
                    _HenkanKeisu = value;
                    OnPropertyChanged("HenkanKeisu");
                }

            }
        }

        private string _ShukeiNm;
        /// <summary>
        /// 集計名【V32】(項目名称：集計＋単位)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ShukeiNm
        {
            get
            {
                return _ShukeiNm;
            }
            set
            {
                if (_ShukeiNm != value)
                {
                    _ShukeiNm = value;
                    OnPropertyChanged("ShukeiNm");
                }

            }
        }


        /// <summary>
        /// Like the other flags, KetsugoFlg is only stored and announced here. This class does not
        /// act on it.
        /// </summary>
        private bool? _KetsugoFlg;
        /// <summary>
        /// 結合フラグ【B】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool? KetsugoFlg
        {
            get
            {
                return _KetsugoFlg;
            }
            set
            {
                if (_KetsugoFlg != value)
                {
                    _KetsugoFlg = value;
                    OnPropertyChanged("KetsugoFlg");
                }

            }
        }

        /// <summary>
        /// Seq is stored as given. Nothing here checks that rows are numbered uniquely or in order,
        /// and null is accepted.
        /// </summary>
        private int? _Seq;
        /// <summary>
        /// SEQ【N10】(部位＞仕上＞規格)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? Seq
        {
            get
            {
                return _Seq;
            }
            set
            {
                if (_Seq != value)
                {
                    _Seq = value;
                    OnPropertyChanged("Seq");
                }

            }
        }

        /// <summary>
        /// BorderFlg has no effect inside this class. Whatever draws borders from it reads the
        /// value after the notification.
        /// </summary>
        private bool? _BorderFlg;
        /// <summary>
        /// 枠線フラグ【B】
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool? BorderFlg
        {
            get
            {
                return _BorderFlg;
            }
            set
            {
                if (_BorderFlg != value)
                {
                    _BorderFlg = value;
                    OnPropertyChanged("BorderFlg");
                }

            }
        }

        /// <summary>
        /// The brush is the only reference-type property that is not a string, so what "changed"
        /// means for it differs from the others.
        /// </summary>
        private SolidColorBrush _ReadOnlyColor;
        /// <summary>
        /// 編集不可の列の色
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public SolidColorBrush ReadOnlyColor
        {
            get
            {
                return _ReadOnlyColor;
            }
            set
            {
                // SolidColorBrush does not overload !=, so this compares references. A new brush
                // with the same color as the stored one still counts as a change and notifies.
                // Changing the Color of the stored brush instance goes through no setter here and
                // raises no notification for ReadOnlyColor.
                if (_ReadOnlyColor != value)
                {
                    _ReadOnlyColor = value;
                    OnPropertyChanged("ReadOnlyColor");
                }

            }
        }

        /// <summary>
        /// TaihiBuiCodeKbn has the same type as BuiCodeKbn but its own field. Neither setter
        /// touches the other, so changing BuiCodeKbn leaves this value as it was, and code that
        /// compares the two sees them differ.
        /// </summary>
        private int? _TaihiBuiCodeKbn;
        /// <summary>
        /// 部位連番【N10】(退避用)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? TaihiBuiCodeKbn
        {
            get
            {
                return _TaihiBuiCodeKbn;
            }
            set
            {
                if (_TaihiBuiCodeKbn != value)
                {
                    _TaihiBuiCodeKbn = value;
                    OnPropertyChanged("TaihiBuiCodeKbn");
                }

            }
        }

        /// <summary>
        /// TaihiShiageCode is likewise independent of ShiageCode. It keeps whatever was last
        /// assigned to it until set directly, and it notifies under its own name.
        /// </summary>
        private string _TaihiShiageCode;
        /// <summary>
        /// 仕上コード【V10】(退避用)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TaihiShiageCode
        {
            get
            {
                return _TaihiShiageCode;
            }
            set
            {
                if (_TaihiShiageCode != value)
                {
                    _TaihiShiageCode = value;
                    OnPropertyChanged("TaihiShiageCode");
                }

            }
        }
    }
}
