/*
 * Holds seven nullable int and string values for data-contract serialization, and reports edits
 * through the inherited OnPropertyChanged. Each setter compares the incoming value with its
 * backing field. Only when they differ does it store the value and call OnPropertyChanged with its
 * own name, so reassigning an equal value changes nothing. The class checks no ranges and links no
 * fields, so any value can be set in any order.
 */
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型定義：針計算_スリーブテーブル用データ
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtHariKeisanSleeveData : KUserDataTypeBase
    {
        #region フィールド
        /// <summary>
        /// Backing fields start as null, so a new instance has HasValue false for every int?
        /// property and null for both strings until a setter runs.
        /// </summary>
        private int? _TORI_KEY;
        private int? _LANDANIA_KEY;
        private int? _HARI_SLEEVE_KEY;
        private string _INPUT_KBN;
        private string _SLEEVE_KIGO;
        private int? _SLEEVE_KASHO;
        private int? _SEQ;
        #endregion

        #region プロパティ
        /// <summary>
        /// DataMemberAttribute has no Name here, so the serialized member name is the property
        /// name; renaming the property means data written under the old name no longer maps to it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // GetValueOrDefault alone would treat null and 0 as equal, so the HasValue test is
                // needed. Changing null to 0 stores 0 and notifies, while setting 5 over 5 does
                // nothing.
                if ((this._TORI_KEY.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._TORI_KEY.HasValue != value.HasValue)))
                {
                    this._TORI_KEY = value;
                    // The string must match the property name exactly; the compiler does not check
                    // it.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// DataContractSerializer assigns through these setters when deserializing, so each member
        /// read with a value that differs from the still-null field also calls OnPropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if ((this._LANDANIA_KEY.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._LANDANIA_KEY.HasValue != value.HasValue)))
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? HARI_SLEEVE_KEY
        {
            get { return this._HARI_SLEEVE_KEY; }
            set
            {
                if ((this._HARI_SLEEVE_KEY.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HARI_SLEEVE_KEY.HasValue != value.HasValue)))
                {
                    this._HARI_SLEEVE_KEY = value;
                    this.OnPropertyChanged("HARI_SLEEVE_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // String != compares content ordinally, so an equal string in a new instance is
                // ignored, while null and "" count as different and trigger a change.
                if ((value != this._INPUT_KBN))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SLEEVE_KIGO
        {
            get { return this._SLEEVE_KIGO; }
            set
            {
                if ((value != this._SLEEVE_KIGO))
                {
                    this._SLEEVE_KIGO = value;
                    this.OnPropertyChanged("SLEEVE_KIGO");
                }
            }
        }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SLEEVE_KASHO
        {
            get { return this._SLEEVE_KASHO; }
            set
            {
                if ((this._SLEEVE_KASHO.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SLEEVE_KASHO.HasValue != value.HasValue)))
                {
                    this._SLEEVE_KASHO = value;
                    this.OnPropertyChanged("SLEEVE_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SEQ
        {
            get { return this._SEQ; }
            set
            {
                if ((this._SEQ.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SEQ.HasValue != value.HasValue)))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtHariKeisanSleeveData() : base()
        {
        }
        #endregion
    }

}
