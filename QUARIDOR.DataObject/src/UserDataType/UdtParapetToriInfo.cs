/*
 * Holds one row of transaction values as a serializable data contract whose properties report
 * their own changes. Every public property is a DataMember backed by a private field. Its setter
 * compares the incoming value with the stored one. Only when they differ does it store the value
 * and then call the base class's OnPropertyChanged with the property's own name. Because the field
 * is written before the notification, a handler that reads the property back sees the new value,
 * and assigning a value the property already holds raises no event.
 */
using System;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 手摺＿サポート取引情報
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class UdtParapetToriInfo : KUserDataTypeBase
    {
        /// <summary>
        /// 処理区分
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// The attribute is written without parentheses here but means the same as the other
        /// members' DataMemberAttribute(). No Name is given, so the serialized member name is the
        /// property name, and renaming the property changes the wire format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises no event. Null and an empty string count as different, so going
                // from null to "" does notify.
                if ((this._UPDATE_CD != value))
                {
                    this._UPDATE_CD = value;
                    // The literal must match the property name exactly; a listener keyed on the
                    // name would miss the change if the property were renamed and this string were
                    // not.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 取引キー
        /// </summary>
        private Nullable<int> _TORI_KEY;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TORI_KEY
        {
            get
            {
                return this._TORI_KEY;
            }
            set
            {
                // Nullable<int>.Equals returns true when both sides are null or both hold the same
                // number. So null to null and 5 to 5 skip the block, while null to 0 or 5 to null
                // store the value and notify.
                if ((this._TORI_KEY.Equals(value) != true))
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        private Nullable<int> _HYOJI_JUN;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                if ((this._HYOJI_JUN.Equals(value) != true))
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 入力区分
        /// </summary>
        private string _INPUT_KBN;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN
        {
            get
            {
                return this._INPUT_KBN;
            }
            set
            {
                // As with the other string members, no trimming or case folding happens, so "a"
                // and "A" are different values and switching between them notifies.
                if ((this._INPUT_KBN != value))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// 行色
        /// </summary>
        private Nullable<int> _ROW_COLOR;
        /// <summary>
        /// No member sets an Order, so DataContractSerializer writes these members alphabetically
        /// by name, not in the order they are declared here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ROW_COLOR
        {
            get
            {
                return this._ROW_COLOR;
            }
            set
            {
                if ((this._ROW_COLOR.Equals(value) != true))
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// 工程区分コード
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                // A property of the same name and type appears in both detail classes below, but
                // the three classes share nothing beyond the base type, so each copy holds its own
                // value.
                if ((this._KUTAI_KBN_CD.Equals(value) != true))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                if ((this._KIGO != value))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 会CD 始め
        /// </summary>
        private string _BRIMENIX_CD_S;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_S
        {
            get
            {
                return this._BRIMENIX_CD_S;
            }
            set
            {
                // The start and end values are stored independently; nothing here checks how they
                // relate or whether either one is set.
                if ((this._BRIMENIX_CD_S != value))
                {
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 会CD 終り
        /// </summary>
        private string _BRIMENIX_CD_E;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_E
        {
            get
            {
                return this._BRIMENIX_CD_E;
            }
            set
            {
                if ((this._BRIMENIX_CD_E != value))
                {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 取引名
        /// </summary>
        private string _TORI_NM;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TORI_NM
        {
            get
            {
                return this._TORI_NM;
            }
            set
            {
                if ((this._TORI_NM != value))
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// 集計会CD
        /// </summary>
        private string _SHUKEI_BRIMENIX_CD;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHUKEI_BRIMENIX_CD
        {
            get
            {
                return this._SHUKEI_BRIMENIX_CD;
            }
            set
            {
                if ((this._SHUKEI_BRIMENIX_CD != value))
                {
                    this._SHUKEI_BRIMENIX_CD = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        private string _MEMO;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO
        {
            get
            {
                return this._MEMO;
            }
            set
            {
                if ((this._MEMO != value))
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// SEQ
        /// </summary>
        private Nullable<int> _SEQ;
        /// <summary>
        /// Like every other member here, SEQ stays null after construction, and stays null after
        /// deserialization when the incoming data leaves it out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                if ((this._SEQ.Equals(value) != true))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
    }
}
