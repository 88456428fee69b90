/*
 * Holds one record of sleeve-related values as nullable integers and strings, each behind a public
 * property that DataContract serialization exposes under its own name. Every setter follows the
 * same pattern: it compares the incoming value with the private backing field and, only if they
 * differ, stores it and then calls the inherited OnPropertyChanged with the property's name as a
 * string literal. Each property has its own field, so values can be set in any order, and no
 * setter validates or derives another property.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, which here are the public
    /// properties and not the private fields; with no Name given, each data member is named after
    /// its property, so renaming a property changes the serialized contract.
    /// </summary>
    [DataContract]
    public class UdtSleeveLandania : KUserDataTypeBase
    {
        #region メンバ変数

        /// <summary>Update_CD</summary>
        private String _UPDATE_CD;

        /// <summary>取引先ｷｰ</summary>
        private int? _TORI_KEY;

        /// <summary>拾いｷｰ</summary>
        private int? _LANDANIA_KEY;

        /// <summary>表示順</summary>
        private int? _HYOJI_JUN;

        /// <summary>入力区分</summary>
        private String _INPUT_KBN;

        /// <summary>行色</summary>
        private int? _ROW_COLOR;

        /// <summary>SEQ</summary>
        private int? _SEQ;

        /// <summary>ｽﾘｰﾌﾞ記号</summary>
        private String _SLEEVE_KIGO;

        /// <summary>ｽﾘｰﾌﾞ仮称</summary>
        private int? _SLEEVE_KASHO;

        /// <summary>梁部位文字</summary>
        private String _HARI_BUI_MOJI;

        /// <summary>梁記号</summary>
        private String _HARI_KIGO;

        /// <summary>増し厚上</summary>
        private int? _MASHI_ATSU_UE;

        /// <summary>増し厚下</summary>
        private int? _MASHI_ATSU_SHITA;

        /// <summary>増し厚左</summary>
        private int? _MASHI_ATSU_HIDARI;

        /// <summary>増し厚右</summary>
        private int? _MASHI_ATSU_MIGI;

        #endregion メンバ変数

        #region プロパティ

        /// <summary>Update_CD</summary>
        [DataMember]
        public String UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // String inequality compares text rather than references, so assigning an equal
                // string raises no notification; null and an empty string count as different, so
                // moving from null to "" does notify.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The field is written before the notification so that anything reading
                    // UPDATE_CD while handling it sees the new value; the literal must match the
                    // property name exactly because nothing checks it at compile time.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>取引先ｷｰ</summary>
        [DataMember]
        public int? TORI_KEY
        {
            get
            {
                return this._TORI_KEY;
            }
            set
            {
                // For int? the lifted comparison treats null as a distinct value: null to 5 or 5
                // to null notifies, while null to null or 5 to 5 does not.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>拾いｷｰ</summary>
        [DataMember]
        public int? LANDANIA_KEY
        {
            get
            {
                return this._LANDANIA_KEY;
            }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>表示順</summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>入力区分</summary>
        [DataMember]
        public String INPUT_KBN
        {
            get
            {
                return this._INPUT_KBN;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so "A" replacing "A" is skipped
                // while "A" replacing "a" notifies.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>行色</summary>
        [DataMember]
        public int? ROW_COLOR
        {
            get
            {
                return this._ROW_COLOR;
            }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>SEQ</summary>
        [DataMember]
        public int? SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                // Going from 0 to null counts as a change and notifies, because null is not
                // treated as zero.
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>ｽﾘｰﾌﾞ記号</summary>
        [DataMember]
        public String SLEEVE_KIGO
        {
            get
            {
                return this._SLEEVE_KIGO;
            }
            set
            {
                if (value != this._SLEEVE_KIGO)
                {
                    this._SLEEVE_KIGO = value;
                    OnPropertyChanged("SLEEVE_KIGO");
                }
            }
        }

        /// <summary>ｽﾘｰﾌﾞ仮称</summary>
        [DataMember]
        public int? SLEEVE_KASHO
        {
            get
            {
                return this._SLEEVE_KASHO;
            }
            set
            {
                if (value != this._SLEEVE_KASHO)
                {
                    this._SLEEVE_KASHO = value;
                    // The name passed is "SLEEVE_KASHO", so code waiting on this specific property
                    // must use that exact string.
                    OnPropertyChanged("SLEEVE_KASHO");
                }
            }
        }

        /// <summary>梁部位文字</summary>
        [DataMember]
        public String HARI_BUI_MOJI
        {
            get
            {
                return this._HARI_BUI_MOJI;
            }
            set
            {
                if (value != this._HARI_BUI_MOJI)
                {
                    this._HARI_BUI_MOJI = value;
                    OnPropertyChanged("HARI_BUI_MOJI");
                }
            }
        }

        /// <summary>梁記号</summary>
        [DataMember]
        public String HARI_KIGO
        {
            get
            {
                return this._HARI_KIGO;
            }
            set
            {
                // Whitespace matters here, so "B1" replaced by "B1 " counts as a change and is
                // stored as given, since the setter neither trims nor normalizes.
                if (value != this._HARI_KIGO)
                {
                    this._HARI_KIGO = value;
                    OnPropertyChanged("HARI_KIGO");
                }
            }
        }

        /// <summary>増し厚上</summary>
        [DataMember]
        public int? MASHI_ATSU_UE
        {
            get
            {
                return this._MASHI_ATSU_UE;
            }
            set
            {
                // The four MASHI_ATSU properties are compared and notified independently, so
                // setting all four raises one notification for each of them that actually changed,
                // up to four.
                if (value != this._MASHI_ATSU_UE)
                {
                    this._MASHI_ATSU_UE = value;
                    OnPropertyChanged("MASHI_ATSU_UE");
                }
            }
        }

        /// <summary>増し厚下</summary>
        [DataMember]
        public int? MASHI_ATSU_SHITA
        {
            get
            {
                return this._MASHI_ATSU_SHITA;
            }
            set
            {
                if (value != this._MASHI_ATSU_SHITA)
                {
                    this._MASHI_ATSU_SHITA = value;
                    OnPropertyChanged("MASHI_ATSU_SHITA");
                }
            }
        }

        /// <summary>増し厚左</summary>
        [DataMember]
        public int? MASHI_ATSU_HIDARI
        {
            get
            {
                return this._MASHI_ATSU_HIDARI;
            }
            set
            {
                if (value != this._MASHI_ATSU_HIDARI)
                {
                    this._MASHI_ATSU_HIDARI = value;
                    OnPropertyChanged("MASHI_ATSU_HIDARI");
                }
            }
        }

        /// <summary>増し厚右</summary>
        [DataMember]
        public int? MASHI_ATSU_MIGI
        {
            get
            {
                return this._MASHI_ATSU_MIGI;
            }
            set
            {
                // A property added to this class needs its own DataMember attribute to be
                // serialized, and the same compare, assign, notify steps to be reported.
                if (value != this._MASHI_ATSU_MIGI)
                {
                    this._MASHI_ATSU_MIGI = value;
                    OnPropertyChanged("MASHI_ATSU_MIGI");
                }
            }
        }

        #endregion プロパティ
    }
}
