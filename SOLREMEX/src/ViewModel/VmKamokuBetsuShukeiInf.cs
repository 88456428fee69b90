/*
 * Wraps one row of the subject-by-subject tally grid for data binding. The row record lives in
 * LineData, and a group of pass-through properties read and write its fields while raising change
 * notification under their own names. Next to the record, the class keeps view-only row state in
 * its own fields: selection, top border, blank-row and grey-row flags, a type value, a cell
 * background brush, the combo items for the tally code and the row index. Every setter compares
 * the new value with the current one and calls OnPropertyChanged only when they differ. The
 * pass-through properties need LineData to be assigned first, because while it is null they read
 * as null and ignore writes.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 科目別集計データ
    /// </summary>
    public class VmKamokuBetsuShukeiInf : KViewModelBase
    {
        #region プロパティ名

        /// <summary>
        /// 行データ
        /// </summary>
        [DataMember]
        public UdtKamokuBetsuShukeiInf LineData
        {
            get
            {
                return _LineData;
            }
            set
            {
                // Comparison is by reference unless the record type defines its own equality, so
                // assigning a different object with equal contents still counts as a change. Only
                // "LineData" is raised here. Bindings to NAIGAI_KBN, SU and the other pass-through
                // properties are not told that swapping the record changed their values.
                if (_LineData != value)
                {
                    _LineData = value;
                    this.OnPropertyChanged("LineData");
                }
            }
        }
        /// <summary>
        /// The pass-through properties write straight into this object's fields and hold no copies,
        /// so any edit made through them changes the same record instance that the caller assigned.
        /// </summary>
        private UdtKamokuBetsuShukeiInf _LineData;

        /// <summary>
        /// コピーデータ
        /// </summary>
        [DataMember]
        public UdtKamokuBetsuShukeiInf CopyData
        {
            get
            {
                return _CopyData;
            }
            set
            {
                // This is a second slot of the same record type, and none of the pass-through
                // properties read or write it. Edits made through NAIGAI_KBN, SU and the rest
                // therefore never reach CopyData.
                if (_CopyData != value)
                {
                    _CopyData = value;
                    this.OnPropertyChanged("CopyData");
                }
            }
        }
        private UdtKamokuBetsuShukeiInf _CopyData;

        /// <summary>
        /// 選択中かどうか
        /// </summary>
        [DataMember]
        public bool IsSelected
        {
            get { return this._IsSelected; }
            set
            {
                // Returning early on an equal value means assigning true to a row that is already
                // selected raises nothing.
                if (this._IsSelected == value)
                    return;
                this._IsSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }
        private bool _IsSelected = true; //初期状態選択中

        /// <summary>
        /// 上部枠線表示
        /// </summary>
        [DataMember]
        public bool HasTopBorder
        {
            get
            {
                return _HasTopBorder;
            }
            set
            {
                if (_HasTopBorder != value)
                {
                    // This flag is stored only here and is not derived from RowIndex or the
                    // record, so the code that builds the rows sets it.
                    _HasTopBorder = value;
                    this.OnPropertyChanged("HasTopBorder");
                }
            }
        }
        private bool _HasTopBorder;

        /// <summary>
        /// 空データ行なのか
        /// </summary>
        [DataMember]
        public bool IsBlankData
        {
            get
            {
                return _IsBlankData;
            }
            set
            {
                if (_IsBlankData != value)
                {
                    _IsBlankData = value;
                    this.OnPropertyChanged("IsBlankData");
                }
            }
        }
        /// <summary>
        /// Starts true, so a new row counts as blank until a caller sets it to false. It is not
        /// computed from whether LineData is null or filled.
        /// </summary>
        private bool _IsBlankData = true;

        /// <summary>
        /// 企画以下のグレー行表示用
        /// </summary>
        [DataMember]
        public bool IsKikakuData
        {
            get { return _IsKikakuData; }
            set
            {
                if (this._IsKikakuData == value)
                    return;
                this._IsKikakuData = value;
                this.OnPropertyChanged("IsKikakuData");
            }
        }      
        /// <summary>
        /// Also starts true, and like IsBlankData it is set by callers rather than computed from
        /// the row record.
        /// </summary>
        private bool _IsKikakuData = true; 

        /// <summary>
        /// 拾いタイプ
        /// N010_LANDANIA_TYPE
        /// </summary>
        [DataMember]
        public N010_LANDANIA_TYPE LandaniaType
        {
            get
            {
                return _LandaniaType;
            }
            set
            {
                if (_LandaniaType != value)
                {
                    _LandaniaType = value;
                    this.OnPropertyChanged("LandaniaType");
                }
            }
        }
        /// <summary>
        /// Stays at default(N010_LANDANIA_TYPE), the enum's zero value, until a caller assigns it.
        /// </summary>
        private N010_LANDANIA_TYPE _LandaniaType;


        /// <summary>
        /// 仕上区分セルの背景色
        /// </summary>
        [DataMember]
        public SolidColorBrush ShiageKubunCellBackground
        {
            get { return _ShiageKubunCellBackground; }
            set
            {
                // Brushes compare by reference, so assigning a new brush of the same colour still
                // raises ShukeiKubunCellBackground.
                if (_ShiageKubunCellBackground != value)
                {
                    _ShiageKubunCellBackground = value;
                    this.OnPropertyChanged("ShiageKubunCellBackground");
                }
            }
        }
        private SolidColorBrush _ShiageKubunCellBackground;

        /// <summary>
        /// 集計先CDのコンボ要素
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtKamokuBetsuShukeiComboInf> ShukeiComboData
        {
            get { return _ShukeiComboData; }
            set
            {
                // Only replacing the whole collection raises ShukeiComboData. Adding or removing
                // items in the current collection is reported by the collection's own change
                // events.
                if (_ShukeiComboData != value)
                {
                    _ShukeiComboData = value;
                    this.OnPropertyChanged("ShukeiComboData");
                }
            }
        }
        private ObservableCollection<UdtKamokuBetsuShukeiComboInf> _ShukeiComboData;
        #endregion
        #region プロパティ　行レベル

        /// <summary>
        /// 1.内外区分
        /// </summary>
        public int? NAIGAI_KBN
        {
            get
            {
                // Reads straight from the row record. With no record yet it returns null instead
                // of throwing, and a binding shows that as empty.
                if (LineData != null)
                { return LineData.NAIGAI_KBN; }
                else
                { return null; }
            }
            set
            {
                // With no record the write is dropped without any notification. A value set before
                // LineData is assigned is therefore not kept anywhere.
                if (LineData != null)
                {
                    // This is a nullable comparison: null against null counts as equal and writes
                    // nothing, while null against 0 counts as a change.
                    if (LineData.NAIGAI_KBN != value)
                    {
                        // The record is updated before the notification, so a handler reacting to
                        // NAIGAI_KBN reads the new value back through the getter.
                        LineData.NAIGAI_KBN = value;
                        this.OnPropertyChanged("NAIGAI_KBN");
                    }
                }
            }
        }

        
        /// <summary>
        /// 1.内外区分名称
        /// </summary>
        public string NAIGAI_KBN_NM
        {
            get
            {
                if (LineData != null)
                { return LineData.NAIGAI_KBN_NM; }
                else
                { return null; }
            }
            set
            {
                // The name is stored separately from NAIGAI_KBN, and setting either one leaves the
                // other unchanged.
                if (LineData != null)
                {
                    if (LineData.NAIGAI_KBN_NM != value)
                    {
                        LineData.NAIGAI_KBN_NM = value;
                        this.OnPropertyChanged("NAIGAI_KBN_NM");
                    }
                }
            }
        }

        /// <summary>
        /// 仕上区分名称
        /// </summary>
        public string SHIAGE_KBN_NM
        {
            get
            {
                if (LineData != null)
                { return LineData.SHIAGE_KBN_NM; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // String != compares contents, so re-entering identical text writes nothing
                    // and raises nothing.
                    if (LineData.SHIAGE_KBN_NM != value)
                    {
                        LineData.SHIAGE_KBN_NM = value;
                        this.OnPropertyChanged("SHIAGE_KBN_NM");
                    }
                }
            }
        }

        /// <summary>
        /// 22.表示細目番号
        /// </summary>
        public int? HYOJI_SAIMOKU
        {
            get
            {
                if (LineData != null)
                { return LineData.HYOJI_SAIMOKU; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Like the other nullable numbers, clearing this to null from a value counts
                    // as a change and is written to the record.
                    if (LineData.HYOJI_SAIMOKU != value)
                    {
                        LineData.HYOJI_SAIMOKU = value;
                        this.OnPropertyChanged("HYOJI_SAIMOKU");
                    }
                }
            }
        }

        
        /// <summary>
        /// 表示部位CD
        /// </summary>
        public string HYOJI_BUI_CD
        {
            get
            {
                if (LineData != null)
                {
                    // Null, empty or whitespace-only codes come back exactly as stored, so "  "
                    // stays "  ". Any other code is trimmed and left-padded with zeros to three
                    // characters: " 7 " becomes "7" and then "007", "45" becomes "045", and "1234"
                    // stays "1234" because PadLeft never shortens.
                    if (string.IsNullOrWhiteSpace(LineData.HYOJI_BUI_CD))
                    { return LineData.HYOJI_BUI_CD; }
                    else
                    { return LineData.HYOJI_BUI_CD.Trim().PadLeft(3, '0'); }
                }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Compares against the raw stored text, not the padded form the getter shows.
                    // With "7" stored, setting "007" counts as a change: it writes "007" and
                    // raises HYOJI_BUI_CD even though the displayed value was already "007".
                    if (LineData.HYOJI_BUI_CD != value)
                    {
                        LineData.HYOJI_BUI_CD = value;
                        this.OnPropertyChanged("HYOJI_BUI_CD");
                    }
                }
            }
        }
        
        public string HYOJI_SHIAGE_LIST_SHIAGE_CD
        {
            get
            {
                // Unlike HYOJI_BUI_CD, this code is passed through as stored, with no trimming or
                // padding.
                if (LineData != null)
                { return LineData.HYOJI_SHIAGE_LIST_SHIAGE_CD; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    if (LineData.HYOJI_SHIAGE_LIST_SHIAGE_CD != value)
                    {
                        LineData.HYOJI_SHIAGE_LIST_SHIAGE_CD = value;
                        this.OnPropertyChanged("HYOJI_SHIAGE_LIST_SHIAGE_CD");
                    }
                }
            }
        }
        
        /// <summary>
        /// 25.場所名称
        /// </summary>
        public string BASHO_NM
        {
            get
            {
                if (LineData != null)
                { return LineData.BASHO_NM; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // An empty string and null are different values here, so clearing a name to ""
                    // from null counts as a change.
                    if (LineData.BASHO_NM != value)
                    {
                        LineData.BASHO_NM = value;
                        this.OnPropertyChanged("BASHO_NM");
                    }
                }
            }
        }


        
        /// <summary>
        /// 28.建具（金具）名称
        /// </summary>
        public string BUI_TATEGU_NM
        {
            get
            {
                if (LineData != null)
                { return LineData.BUI_TATEGU_NM; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Like every pass-through setter, this writes only this one field and raises
                    // only this one name, with no related fields refreshed.
                    if (LineData.BUI_TATEGU_NM != value)
                    {
                        LineData.BUI_TATEGU_NM = value;
                        this.OnPropertyChanged("BUI_TATEGU_NM");
                    }
                }
            }
        }

        
        /// <summary>
        /// 資機材・仕上名称(上)
        /// </summary>
        public string SHIAGE_NM_JODAN
        {
            get
            {
                if (LineData != null)
                { return LineData.SHIAGE_NM_JODAN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The upper and lower finishing names are separate fields in the record.
                    // Setting one leaves the other unchanged and raises only its own name.
                    if (LineData.SHIAGE_NM_JODAN != value)
                    {
                        LineData.SHIAGE_NM_JODAN = value;
                        this.OnPropertyChanged("SHIAGE_NM_JODAN");
                    }
                }
            }
        }

        
        /// <summary>
        /// 資機材・仕上名称(下)
        /// </summary>
        public string SHIAGE_NM_GEDAN
        {
            get
            {
                if (LineData != null)
                { return LineData.SHIAGE_NM_GEDAN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The lower name keeps the same rule as the upper: no write and no
                    // notification while LineData is null.
                    if (LineData.SHIAGE_NM_GEDAN != value)
                    {
                        LineData.SHIAGE_NM_GEDAN = value;
                        this.OnPropertyChanged("SHIAGE_NM_GEDAN");
                    }
                }
            }
        }


        
        /// <summary>
        /// 規格（上）
        /// </summary>
        public string KIKAKU_NM_JODAN
        {
            get
            {
                if (LineData != null)
                { return LineData.KIKAKU_NM_JODAN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The upper and lower specification names are also independent fields, and
                    // nothing here combines or splits them.
                    if (LineData.KIKAKU_NM_JODAN != value)
                    {
                        LineData.KIKAKU_NM_JODAN = value;
                        this.OnPropertyChanged("KIKAKU_NM_JODAN");
                    }
                }
            }
        }

        
        /// <summary>
        /// 規格（下）
        /// </summary>
        public string KIKAKU_NM_GEDAN
        {
            get
            {
                if (LineData != null)
                { return LineData.KIKAKU_NM_GEDAN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Like the upper specification, this is stored exactly as given, with no
                    // trimming.
                    if (LineData.KIKAKU_NM_GEDAN != value)
                    {
                        LineData.KIKAKU_NM_GEDAN = value;
                        this.OnPropertyChanged("KIKAKU_NM_GEDAN");
                    }
                }
            }
        }


        
        /// <summary>
        /// 35.数量
        /// </summary>
        public decimal? SU
        {
            get
            {
                if (LineData != null)
                { return LineData.SU; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Nothing here recalculates HENKANGO_SU or KEI_1 when SU changes. Each of
                    // these decimals is stored as given, and other code keeps them consistent.
                    if (LineData.SU != value)
                    {
                        LineData.SU = value;
                        this.OnPropertyChanged("SU");
                    }
                }
            }
        }
        
        /// <summary>
        /// 換算後数量
        /// </summary>
        public decimal? HENKANGO_SU
        {
            get
            {
                if (LineData != null)
                { return LineData.HENKANGO_SU; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The converted quantity has its own field and is not derived from SU or
                    // TANI_CD by this getter.
                    if (LineData.HENKANGO_SU != value)
                    {
                        LineData.HENKANGO_SU = value;
                        this.OnPropertyChanged("HENKANGO_SU");
                    }
                }
            }
        }
        

        /// <summary>
        /// 35.計１
        /// </summary>
        public decimal? KEI_1
        {
            get
            {
                if (LineData != null)
                { return LineData.KEI_1; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // KEI_1 is stored as given, with no sum or product of SU and TANKA computed
                    // here.
                    if (LineData.KEI_1 != value)
                    {
                        LineData.KEI_1 = value;
                        this.OnPropertyChanged("KEI_1");
                    }
                }
            }
        }
        /// <summary>
        /// 37.数量
        /// </summary>
        public decimal? SU_2
        {
            get
            {
                if (LineData != null)
                { return LineData.SU_2; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // SU_2, HENKANGO_SU_2 and KEI_2 repeat SU, HENKANGO_SU and KEI_1 as a second,
                    // independent set of figures in the same record. Changing one set never
                    // touches the other.
                    if (LineData.SU_2 != value)
                    {
                        LineData.SU_2 = value;
                        this.OnPropertyChanged("SU_2");
                    }
                }
            }
        }
        /// <summary>
        /// 換算後数量
        /// </summary>
        public decimal? HENKANGO_SU_2
        {
            get
            {
                if (LineData != null)
                { return LineData.HENKANGO_SU_2; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // This is a separate field from HENKANGO_SU, and it raises only its own name.
                    if (LineData.HENKANGO_SU_2 != value)
                    {
                        LineData.HENKANGO_SU_2 = value;
                        this.OnPropertyChanged("HENKANGO_SU_2");
                    }
                }
            }
        }
        /// <summary>
        /// 37.計２
        /// </summary>
        public decimal? KEI_2
        {
            get
            {
                if (LineData != null)
                { return LineData.KEI_2; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Like KEI_1, this is stored as given and not recomputed from SU_2.
                    if (LineData.KEI_2 != value)
                    {
                        LineData.KEI_2 = value;
                        this.OnPropertyChanged("KEI_2");
                    }
                }
            }
        }

        
        /// <summary>
        /// 38.単位コード
        /// </summary>
        public string TANI_CD
        {
            get
            {
                if (LineData != null)
                { return LineData.TANI_CD; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The code and TANI_NM are separate fields, so setting the code does not look
                    // up or refresh the name.
                    if (LineData.TANI_CD != value)
                    {
                        LineData.TANI_CD = value;
                        this.OnPropertyChanged("TANI_CD");
                    }
                }
            }
        }

        
        /// <summary>
        /// 38.単位名称
        /// </summary>
        public string TANI_NM
        {
            get
            {
                if (LineData != null)
                { return LineData.TANI_NM; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // This name is kept independently of TANI_CD and is written only through this
                    // setter.
                    if (LineData.TANI_NM != value)
                    {
                        LineData.TANI_NM = value;
                        this.OnPropertyChanged("TANI_NM");
                    }
                }
            }
        }

        
        /// <summary>
        /// 39.単価
        /// </summary>
        public decimal? TANKA
        {
            get
            {
                if (LineData != null)
                { return LineData.TANKA; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Decimal comparison is by value, so 1.0 and 1.00 count as equal and the
                    // second write is skipped, even though the stored scale would differ.
                    if (LineData.TANKA != value)
                    {
                        LineData.TANKA = value;
                        this.OnPropertyChanged("TANKA");
                    }
                }
            }
        }

        
        /// <summary>
        /// 備考
        /// </summary>
        public string BIKO
        {
            get
            {
                if (LineData != null)
                { return LineData.BIKO; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // Like the other text fields, this is stored as given, with no trimming or
                    // length limit applied here.
                    if (LineData.BIKO != value)
                    {
                        LineData.BIKO = value;
                        this.OnPropertyChanged("BIKO");
                    }
                }
            }
        }

        /// <summary>
        /// 科目CD区分
        /// </summary>
        public int? KAMOKU_CD_KBN
        {
            get
            {
                if (LineData != null)
                { return LineData.KAMOKU_CD_KBN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    // The record field has the same name as the property, so the notification and
                    // the field line up.
                    if (LineData.KAMOKU_CD_KBN != value)
                    {
                        LineData.KAMOKU_CD_KBN = value;
                        this.OnPropertyChanged("KAMOKU_CD_KBN");
                    }
                }
            }
        }

        /// <summary>
        /// 集計CD区分
        /// </summary>
        public int? SHUKEI_CD＿KBN
        {
            // The property name uses a full-width underscore, while the record field SHUKEI_CD_KBN
            // uses an ASCII one.
            get
            {
                if (LineData != null)
                { return LineData.SHUKEI_CD_KBN; }
                else
                { return null; }
            }
            set
            {
                if (LineData != null)
                {
                    if (LineData.SHUKEI_CD_KBN != value)
                    {
                        LineData.SHUKEI_CD_KBN = value;
                        // The notification string repeats the full-width underscore of the
                        // property name. Bindings and handlers must use that same character to
                        // match it.
                        this.OnPropertyChanged("SHUKEI_CD＿KBN");
                    }
                }
            }
        }
        #endregion

        #region 行番号
        /// <summary>
        /// 行番号
        /// </summary>
        [DataMember]
        public int RowIndex
        {
            // Kept in its own field rather than in LineData, so swapping the row record leaves the
            // index unchanged.
            get { return _RowIndex; }
            set
            {
                if (_RowIndex != value)
                {
                    _RowIndex = value;
                    this.OnPropertyChanged("RowIndex");
                }
            }
        }
        private int _RowIndex;
        #endregion
    }
}
