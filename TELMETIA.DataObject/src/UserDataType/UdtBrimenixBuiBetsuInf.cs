/*
 * Holds one row of per-part data. Five properties are marked as management keys in their
 * summaries: BUKEN_NO, BUZAI_CD, BUZAI_SEQ, BRIMENIX_CD and BUI_CD. The rest hold concrete
 * strength and formwork type names, a rebar type, a rebar material name, two rebar values, a
 * decimal quantity and an updater code. Every property is a data member of the data contract, so
 * its name is the serialized member name, and renaming a property changes the serialized form.
 * Each setter compares the new value with its backing field, and only when they differ does it
 * store the value and call the base class's OnPropertyChanged with the property name. Assigning an
 * equal value leaves the field alone and raises nothing.
 */
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 会部位別情報
    /// </summary>
    [DataContract]
    public class UdtBrimenixBuiBetsuInf : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// The backing field starts as null, and because it is private, only this property writes
        /// it.
        /// </summary>
        private int? _BUKEN_NO;
        /// <summary>
        /// （管理キー）物件Ｎｏ
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            set
            {
                // This is a lifted int? comparison. Null and null count as equal, so assigning
                // null to a fresh object raises nothing, while going from null to 5 counts as a
                // change.
                if (_BUKEN_NO != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // the property during the notification already sees the new value. Swapping
                    // these two lines would hand it the old one.
                    _BUKEN_NO = value;
                    // The name is a plain string literal that the compiler does not check. If the
                    // property is renamed and this literal is missed, listeners watching the new
                    // name never hear of changes.
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
            get { return _BUKEN_NO; }
        }

        private int? _BUZAI_CD;
        /// <summary>
        /// （管理キー）部材コード
        /// </summary>
        [DataMember]
        public int? BUZAI_CD
        {
            set
            {
                if (_BUZAI_CD != value)
                {
                    _BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
            get { return _BUZAI_CD; }
        }

        /// <summary>
        /// This key is independent of BUZAI_CD, and no check here requires either one to be set
        /// before the other.
        /// </summary>
        private int? _BUZAI_SEQ;
        /// <summary>
        /// （管理キー）部材番号
        /// </summary>
        [DataMember]
        public int? BUZAI_SEQ
        {
            set
            {
                if (_BUZAI_SEQ != value)
                {
                    _BUZAI_SEQ = value;
                    this.OnPropertyChanged("BUZAI_SEQ");
                }
            }
            get { return _BUZAI_SEQ; }
        }

        /// <summary>
        /// This is a string key, unlike the int? keys around it. Null and an empty string are
        /// distinct values here, so switching between them counts as a change.
        /// </summary>
        private string _BRIMENIX_CD;
        /// <summary>
        /// （管理キー）会コード
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            set
            {
                // String != compares contents ordinally, not references. A new string instance
                // with the same characters is not a change, while "A" and "a" are different.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    this.OnPropertyChanged("BRIMENIX_CD");
                }
            }
            get { return _BRIMENIX_CD; }
        }

        private int? _BUI_CD;
        /// <summary>
        /// （管理キー）部位コード
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            set
            {
                if (_BUI_CD != value)
                {
                    _BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
            get { return _BUI_CD; }
        }

        /// <summary>
        /// The two name fields are free text. Nothing here trims them or checks them against a
        /// list, so any string or null is kept as assigned.
        /// </summary>
        private string _CON_KYODO_NM;
        /// <summary>
        /// コンクリート強度名称
        /// </summary>
        [DataMember]
        public string CON_KYODO_NM
        {
            set
            {
                if (_CON_KYODO_NM != value)
                {
                    _CON_KYODO_NM = value;
                    this.OnPropertyChanged("CON_KYODO_NM");
                }
            }
            get { return _CON_KYODO_NM; }
        }

        private string _KATASHU_NM;
        /// <summary>
        /// 型枠種類名称
        /// </summary>
        [DataMember]
        public string KATASHU_NM
        {
            set
            {
                if (_KATASHU_NM != value)
                {
                    _KATASHU_NM = value;
                    this.OnPropertyChanged("KATASHU_NM");
                }
            }
            get { return _KATASHU_NM; }
        }

        /// <summary>
        /// This is a nullable integer code with no range check, so any int or null is accepted.
        /// </summary>
        private int? _TEKIN_TYPE;
        /// <summary>
        /// 鉄筋種類
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            set
            {
                if (_TEKIN_TYPE != value)
                {
                    _TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
            get { return _TEKIN_TYPE; }
        }

        private string _TEKIN_ZAI_NM;
        /// <summary>
        /// 鉄筋材質名称
        /// </summary>
        [DataMember]
        public string TEKIN_ZAI_NM
        {
            set
            {
                if (_TEKIN_ZAI_NM != value)
                {
                    _TEKIN_ZAI_NM = value;
                    this.OnPropertyChanged("TEKIN_ZAI_NM");
                }
            }
            get { return _TEKIN_ZAI_NM; }
        }

        /// <summary>
        /// KEI_1 and KEI_2 are independent. Setting one never touches the other, and each raises
        /// only its own notification.
        /// </summary>
        private int? _KEI_1;
        /// <summary>
        /// 鉄筋系　１
        /// </summary>
        [DataMember]
        public int? KEI_1
        {
            set
            {
                if (_KEI_1 != value)
                {
                    _KEI_1 = value;
                    this.OnPropertyChanged("KEI_1");
                }
            }
            get { return _KEI_1; }
        }

        private int? _KEI_2;
        /// <summary>
        /// 鉄筋系　２
        /// </summary>
        [DataMember]
        public int? KEI_2
        {
            set
            {
                if (_KEI_2 != value)
                {
                    _KEI_2 = value;
                    this.OnPropertyChanged("KEI_2");
                }
            }
            get { return _KEI_2; }
        }

        /// <summary>
        /// Decimal equality compares numeric value, not scale. With 1.0 stored, assigning 1.00 is
        /// equal, so the field keeps 1.0 and no notification is raised.
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            set
            {
                if (_SURYO != value)
                {
                    _SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
            get { return _SURYO; }
        }

        /// <summary>
        /// This class never fills the updater code itself. It holds whatever the caller assigns,
        /// including null.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            set
            {
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
            get { return _UPDATE_CD; }
        }
        #endregion
    }
}
