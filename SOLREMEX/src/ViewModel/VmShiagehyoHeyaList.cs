/*
 * Models a list-box grid where each VmShiagehyoHeyaList is one row and each
 * VmShiagehyoHeyaListCheckColumn is one cell under a heading column. A cell keeps a check flag
 * Value plus optional TAKASA, ATSU and MEMO, and rebuilds its DISP_DATA text through
 * createDispData whenever any of those four changes. The _SUB setters are the editing path: they
 * write through the plain properties, then let chkValue set Value from whether any detail is
 * present, so clearing every detail unchecks the cell and blanks its text. The row class keeps its
 * record in HeyaInf and exposes several of its fields through pass-through properties.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    //Categorie'sListBoxの１アイテム分
    public class VmShiagehyoHeyaListCheckColumn : KViewModelBase
    {
        // --------------------
        // Member
        // --------------------
        private VmShiagehyoShiageList _ShiageListItem;
        private bool _Value;
        private string _MEMO;
        private int? _ATSU;
        private int? _TAKASA;
        private string _DISP_DATA;

        // --------------------
        // Property
        // --------------------
        [DataMember]
        public VmShiagehyoShiageList ShiageListItem
        {
            get { return _ShiageListItem; }
            set
            {
                if (_ShiageListItem != value)
                {
                    _ShiageListItem = value;
                    OnPropertyChanged("ShiageListItem");
                }
            }
        }

        [DataMember]
        public bool Value
        {
            get { return _Value; }
            set
            {
                // createDispData runs before OnPropertyChanged("Value"), so listeners hear
                // DISP_DATA change first. With no details set, checking gives "○" and unchecking
                // gives an empty string.
                if (_Value != value)
                {
                    _Value = value;
                    createDispData();
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // Assigning MEMO directly refreshes DISP_DATA but leaves Value untouched; only
                // MEMO_SUB re-evaluates the flag.
                if (_MEMO != value)
                {
                    _MEMO = value;
                    createDispData();
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 厚さ
        /// </summary>
        [DataMember]
        public int? ATSU
        {
            get { return _ATSU; }
            set
            {
                // Lifted int? comparison: null to null is no change, while null to 12 or 12 to
                // null rebuilds DISP_DATA.
                if (_ATSU != value)
                {
                    _ATSU = value;
                    createDispData();
                    OnPropertyChanged("ATSU");
                }
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        [DataMember]
        public int? TAKASA
        {
            get { return _TAKASA; }
            set
            {
                if (_TAKASA != value)
                {
                    _TAKASA = value;
                    createDispData();
                    OnPropertyChanged("TAKASA");
                }
            }
        }

        /// <summary>
        /// 表示用データ
        /// </summary>
        [DataMember]
        public string DISP_DATA
        {
            get { return _DISP_DATA; }
            set
            {
                // DISP_DATA is derived; text written here directly lasts only until the next
                // change to Value, MEMO, ATSU or TAKASA overwrites it.
                if (_DISP_DATA != value)
                {
                    _DISP_DATA = value;
                    OnPropertyChanged("DISP_DATA");
                }
            }
        }

        // --------------------
        // Method
        // --------------------
        /// <summary>
        /// 表示用データ作成
        /// </summary>
        private void createDispData()
        {
            // This local named Value shadows the property inside the method; the check state is
            // read from the _Value field instead.
            string Value = string.Empty;

            // An unchecked cell always ends with an empty string, whatever details it still holds.
            if (_Value)
            {
                if (TAKASA != null)
                {
                    // Parts are appended in fixed order, TAKASA then ATSU then MEMO, each number
                    // followed by a space: TAKASA 2400, ATSU 12 and MEMO "x" give "H=2400 T=12 x",
                    // while TAKASA 2400 alone gives "H=2400 " with a trailing space.
                    Value = Value + "H=" + TAKASA.ToString() + " ";
                }

                if (ATSU != null)
                {
                    Value = Value + "T=" + ATSU.ToString() + " ";
                }

                // A whitespace-only MEMO is skipped, so it neither appears in the text nor counts
                // as content.
                if (!string.IsNullOrWhiteSpace(MEMO))
                {
                    Value = Value + MEMO;
                }

                // A checked cell with no details falls back to "○" rather than the empty string an
                // unchecked cell shows.
                if (string.IsNullOrWhiteSpace(Value))
                {
                    Value = "○";
                }
            }

            // Assigning through the property raises "DISP_DATA" only if the text actually changed.
            DISP_DATA = Value;
        }

        // --------------------
        // UPDATE用のProperty
        // --------------------
        /// <summary>
        /// 備考 2020/01/09 見出しを削除する為、value入力フラグを操作する
        /// </summary>
        [DataMember]
        public string MEMO_SUB
        {
            get { return MEMO; }
            set
            {
                // Going through MEMO rather than _MEMO rebuilds DISP_DATA and raises "MEMO"; this
                // setter raises no "MEMO_SUB" notification of its own.
                if (MEMO != value)
                {
                    MEMO = value;
                    chkValue();
                }
            }
        }

        /// <summary>
        /// 厚さ 2020/01/09 見出しを削除する為、value入力フラグを操作する
        /// </summary>
        [DataMember]
        public int? ATSU_SUB
        {
            get { return ATSU; }
            set
            {
                if (ATSU != value)
                {
                    ATSU = value;
                    // Trace: with Value false and no details, ATSU_SUB = 12 first rebuilds
                    // DISP_DATA as empty because the cell is unchecked, then chkValue sets Value
                    // true, which rebuilds it as "T=12 ".
                    chkValue();
                }
            }
        }

        /// <summary>
        /// 高さ 2020/01/09 見出しを削除する為、value入力フラグを操作する
        /// </summary>
        [DataMember]
        public int? TAKASA_SUB
        {
            get { return TAKASA; }
            set
            {
                if (TAKASA != value)
                {
                    TAKASA = value;
                    // Clearing the last detail: TAKASA_SUB = null with MEMO and ATSU empty first
                    // renders "○" while the cell is still checked, then chkValue unchecks it and
                    // DISP_DATA becomes empty.
                    chkValue();
                }
            }
        }

        /// <summary>
        /// 備考・厚さ・高さの値を確認し、Value入力フラグを操作する
        /// </summary>
        private void chkValue()
        {
            // A whitespace-only MEMO counts as absent here, matching createDispData.
            if (string.IsNullOrWhiteSpace(MEMO) && ATSU == null && TAKASA == null)
            {
                Value = false;
                return;
            }

            // This test is the exact complement of the one above, so whenever it is reached Value
            // is set true; the Value setter ignores the assignment if the cell was already
            // checked.
            if (!string.IsNullOrWhiteSpace(MEMO) || ATSU != null || TAKASA != null)
            {
                Value = true;
            }
        }
    }

    //見出し記入欄のListBoxのデータ1アイテム＝１列分のUI置き場
    public class VmShiagehyoHeyaList : KViewModelBase
    {
        // --------------------
        // Member
        // --------------------
        private bool _SelectCheck;
        private UdtShiageHeyaTeikeiInf _HeyaInf;
        private IList<VmShiagehyoHeyaListCheckColumn> _CheckColumns;
        private bool _IsSelectRow;

        // --------------------
        // Property
        // --------------------

        /// <summary>
        /// 1アイテムの選択チェック
        /// </summary>
        [DataMember]
        public bool SelectCheck
        {
            get { return _SelectCheck; }
            set
            {
                // SelectCheck and IsSelectRow are separate flags; neither setter touches the other
                // or the cells in CheckColumns.
                if (_SelectCheck != value)
                {
                    _SelectCheck = value;
                    OnPropertyChanged("SelectCheck");
                }
            }
        }

        /// <summary>
        /// 部屋定義情報
        /// </summary>
        [DataMember]
        public UdtShiageHeyaTeikeiInf HeyaInf
        {
            get { return _HeyaInf; }
            set
            {
                if (_HeyaInf != value)
                {
                    _HeyaInf = value;
                    OnPropertyChanged("HeyaInf");
                }
            }
        }

        /// <summary>
        /// 見出しチェックボックス
        /// </summary>
        [DataMember]
        public IList<VmShiagehyoHeyaListCheckColumn> CheckColumns
        {
            get { return _CheckColumns; }
            set
            {
                // Only swapping the whole list notifies; cells added to or removed from an
                // existing IList produce nothing here, though each cell still raises its own
                // changes.
                if (_CheckColumns != value)
                {
                    _CheckColumns = value;
                    OnPropertyChanged("CheckColumns");
                }
            }
        }

        public int? SHIAGE_KBN
        {
            // These pass-through getters read HeyaInf without a null check, so HeyaInf must be
            // assigned first; the setters instead skip both the write and the notification when
            // HeyaInf is null.
            get { return HeyaInf.SHIAGE_KBN; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.SHIAGE_KBN)
                {
                    // The value is written into the HeyaInf object itself; assigning a new HeyaInf
                    // raises only "HeyaInf", not the names of these pass-through properties.
                    HeyaInf.SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        public string BRIMENIX_CD_S
        {
            get { return HeyaInf.BRIMENIX_CD_S; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.BRIMENIX_CD_S)
                {
                    HeyaInf.BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        public string BRIMENIX_CD_E
        {
            get { return HeyaInf.BRIMENIX_CD_E; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.BRIMENIX_CD_E)
                {
                    HeyaInf.BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        public int? HEYA_NO
        {
            get { return HeyaInf.HEYA_NO; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.HEYA_NO)
                {
                    HeyaInf.HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }

        public string HEYA_NM
        {
            get { return HeyaInf.HEYA_NM; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.HEYA_NM)
                {
                    HeyaInf.HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }

        public int? KASHO
        {
            get { return HeyaInf.KASHO; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.KASHO)
                {
                    HeyaInf.KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        public decimal? TENJO
        {
            get { return HeyaInf.TENJO; }
            set
            {
                // decimal? comparison treats 2.40 and 2.4 as equal, so changing only the scale
                // raises nothing.
                if (HeyaInf != null && value != HeyaInf.TENJO)
                {
                    HeyaInf.TENJO = value;
                    OnPropertyChanged("TENJO");
                }
            }
        }

        public decimal? HABAKI
        {
            get { return HeyaInf.HABAKI; }
            set
            {
                if (HeyaInf != null && value != HeyaInf.HABAKI)
                {
                    HeyaInf.HABAKI = value;
                    OnPropertyChanged("HABAKI");
                }
            }
        }

        /// <summary>
        /// 行選択
        /// </summary>
        [DataMember]
        public bool IsSelectRow
        {
            get { return _IsSelectRow; }
            set
            {
                if (_IsSelectRow != value)
                {
                    _IsSelectRow = value;
                    OnPropertyChanged("IsSelectRow");
                }
            }
        }
    }
}
