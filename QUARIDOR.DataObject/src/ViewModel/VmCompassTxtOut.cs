/*
 * Carries the input settings for writing a COMPASS output file. These are the bukken and output
 * file names, the earthwork entries chosen for output, digit counts, flags and int codes, an
 * output version, and the item sources for the quantity-import and 躯体区分 combos. Each property
 * stores into a private field and calls OnPropertyChanged from RcVmBase with its own name only
 * when the value changes. Each is a DataMember, so the whole set can pass through
 * DataContractSerializer. The class only holds values; nothing here checks ranges or how codes,
 * flags and counts combine.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;//追加

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// COMPASSファイル出力　用ビューモデル
    /// </summary>
    [DataContract()]
    public class VmCompassTxtOut : RcVmBase
    {
        #region "入力項目"
        /// <summary>
        /// 物件ファイル名
        /// </summary>
        private string _BukenFileNm;
        /// <summary>
        /// File names are plain strings compared by content, so setting the same text again raises
        /// no notification, and null or empty values are stored as given.
        /// </summary>
        [DataMember()]
        public string BukenFileNm
        {
            get { return _BukenFileNm; }
            set
            {
                if (value != _BukenFileNm)
                {
                    _BukenFileNm = value;
                    OnPropertyChanged("BukenFileNm");
                }
            }
        }

        /// <summary>
        /// 出力ファイル名
        /// </summary>
        private string _OutFileNm;
        [DataMember()]
        public string OutFileNm
        {
            get { return _OutFileNm; }
            set
            {
                if (value != _OutFileNm)
                {
                    _OutFileNm = value;
                    OnPropertyChanged("OutFileNm");
                }
            }
        }

        /// <summary>
        /// 土工事対象項目リスト
        /// </summary>
        private IEnumerable<VmDokojiLandaniaMultiSelection> _DokojiIchiran;　
        /// <summary>
        /// The chosen earthwork entries are held as an IEnumerable interface, so change detection
        /// is by reference only. Changing an entry inside the existing sequence does not pass
        /// through this setter.
        /// </summary>
        [DataMember()]
        public IEnumerable<VmDokojiLandaniaMultiSelection> DokojiIchiran
        {
            get { return _DokojiIchiran; }
            set
            {
                if (value != _DokojiIchiran)
                {
                    _DokojiIchiran = value;
                    OnPropertyChanged("DokojiIchiran");
                }
            }
        }

        /// <summary>
        /// 型枠桁数
        /// </summary>
        private int _KatawakuKetasu;
        /// <summary>
        /// Digit counts are ints with no range guard. 0 and negative values are stored and notified
        /// like any other, and the field reads 0 until something assigns it.
        /// </summary>
        [DataMember()]
        public int KatawakuKetasu
        {
            get { return _KatawakuKetasu; }
            set
            {
                if (value != _KatawakuKetasu)
                {
                    _KatawakuKetasu = value;
                    OnPropertyChanged("KatawakuKetasu");
                }
            }
        }

        /// <summary>
        /// 金網桁数
        /// </summary>
        private int _WireMeshKetasu;
        [DataMember()]
        public int WireMeshKetasu
        {
            get { return _WireMeshKetasu; }
            set
            {
                if (value != _WireMeshKetasu)
                {
                    _WireMeshKetasu = value;
                    OnPropertyChanged("WireMeshKetasu");
                }
            }
        }

        /// <summary>
        /// bool flags start false. Setting false to true raises one notification, and setting true
        /// again raises none.
        /// </summary>
        private bool _GaikoSuryoFlg;
        [DataMember()]
        public bool GaikoSuryoFlg
        {
            get { return _GaikoSuryoFlg; }
            set
            {
                if (value != _GaikoSuryoFlg)
                {
                    _GaikoSuryoFlg = value;
                    OnPropertyChanged("GaikoSuryoFlg");
                }
            }
        }

        private bool _Suryo1Flg;
        [DataMember()]
        public bool Suryo1Flg
        {
            get { return _Suryo1Flg; }
            set
            {
                if (value != _Suryo1Flg)
                {
                    _Suryo1Flg = value;
                    OnPropertyChanged("Suryo1Flg");
                }
            }
        }

        /// <summary>
        /// Unlike the flags around it, TekinSuryo is an int, so it can carry more than two states;
        /// the value is stored exactly as given.
        /// </summary>
        private int _TekinSuryo;
        [DataMember()]
        public int TekinSuryo
        {
            get { return _TekinSuryo; }
            set
            {
                if (value != _TekinSuryo)
                {
                    _TekinSuryo = value;
                    OnPropertyChanged("TekinSuryo");
                }
            }
        }

        private bool _TeishakuSuryoFlg;
        [DataMember()]
        public bool TeishakuSuryoFlg
        {
            get { return _TeishakuSuryoFlg; }
            set
            {
                if (value != _TeishakuSuryoFlg)
                {
                    _TeishakuSuryoFlg = value;
                    OnPropertyChanged("TeishakuSuryoFlg");
                }
            }
        }

        /// <summary>
        /// 出力バージョン
        /// </summary>
        private int _OutVersion;
        /// <summary>
        /// The output version is a plain int. Which values are meaningful is not decided here, and
        /// it reads 0 until assigned.
        /// </summary>
        [DataMember()]
        public int OutVersion
        {
            get { return _OutVersion; }
            set
            {
                if (value != _OutVersion)
                {
                    _OutVersion = value;
                    OnPropertyChanged("OutVersion");
                }
            }
        }

        /// <summary>
        /// 建築コード
        /// </summary>
        private int _KenchikuCd;
        /// <summary>
        /// KenchikuCd, ConCd, KatawakuCd, TekinCd and TekotsuCd all follow one int pattern: each
        /// notifies only when the number actually changes, so assigning the same code again raises
        /// nothing.
        /// </summary>
        [DataMember()]
        public int KenchikuCd
        {
            get { return _KenchikuCd; }
            set
            {
                if (value != _KenchikuCd)
                {
                    _KenchikuCd = value;
                    OnPropertyChanged("KenchikuCd");
                }
            }
        }

        private int _ConCd;
        [DataMember()]
        public int ConCd
        {
            get { return _ConCd; }
            set
            {
                if (value != _ConCd)
                {
                    _ConCd = value;
                    OnPropertyChanged("ConCd");
                }
            }
        }

        private int _KatawakuCd;
        [DataMember()]
        public int KatawakuCd
        {
            get { return _KatawakuCd; }
            set
            {
                if (value != _KatawakuCd)
                {
                    _KatawakuCd = value;
                    OnPropertyChanged("KatawakuCd");
                }
            }
        }

        private int _TekinCd;
        [DataMember()]
        public int TekinCd
        {
            get { return _TekinCd; }
            set
            {
                if (value != _TekinCd)
                {
                    _TekinCd = value;
                    OnPropertyChanged("TekinCd");
                }
            }
        }

        /// <summary>
        /// 数量取込　コンボ
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _SuryoCmbItem;
        /// <summary>
        /// This is the item source for the quantity-import combo. It is replaced as a whole, and
        /// because the static type is an interface, the comparison is by reference.
        /// </summary>
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> SuryoCmbItem
        {
            get { return _SuryoCmbItem; }
            set
            {
                if (value != _SuryoCmbItem)
                {
                    _SuryoCmbItem = value;
                    OnPropertyChanged("SuryoCmbItem");
                }
            }
        }

        private int _TekotsuCd;
        [DataMember()]
        public int TekotsuCd
        {
            get { return _TekotsuCd; }
            set
            {
                if (value != _TekotsuCd)
                {
                    _TekotsuCd = value;
                    OnPropertyChanged("TekotsuCd");
                }
            }
        }

        private bool _GedanZaishitsuFlg;
        [DataMember()]
        public bool GedanZaishitsuFlg
        {
            get { return _GedanZaishitsuFlg; }
            set
            {
                if (value != _GedanZaishitsuFlg)
                {
                    _GedanZaishitsuFlg = value;
                    OnPropertyChanged("GedanZaishitsuFlg");
                }
            }
        }

        /// <summary>
        /// KozaiHyoki is an int setting with the same change-only notification; no meaning for its
        /// values is defined here.
        /// </summary>
        private int _KozaiHyoki;
        [DataMember()]
        public int KozaiHyoki
        {
            get { return _KozaiHyoki; }
            set
            {
                if (value != _KozaiHyoki)
                {
                    _KozaiHyoki = value;
                    OnPropertyChanged("KozaiHyoki");
                }
            }
        }

        /// <summary>
        /// 躯体区分　コンボ
        /// </summary>
        private IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> _BuiCmbItem;
        /// <summary>
        /// The backing field is named _BuiCmbItem, while the property and the name passed to
        /// OnPropertyChanged are KutaiCmbItem. DataMember without an explicit name takes the
        /// property name, so the serialized member is KutaiCmbItem.
        /// </summary>
        [DataMember()]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiCmbItem
        {
            get { return _BuiCmbItem; }
            set
            {
                if (value != _BuiCmbItem)
                {
                    _BuiCmbItem = value;
                    OnPropertyChanged("KutaiCmbItem");
                }
            }
        }


        #endregion
    }
}
