/*
 * Holds one row of aggregate values keyed by BRIMENIX_SEQ as a data contract, made up of nullable
 * ints, nullable decimals and strings. Each value sits in a private field and is exposed through a
 * [DataMember] property. Each setter compares the incoming value with the stored one. Only when
 * they differ does it store the value and call the inherited OnPropertyChanged with the property's
 * own name, so assigning the same value again changes nothing and raises no notification. No
 * property reads or derives from another, so they can be set in any order, and every value is null
 * until assigned.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace QUARIDOR.DataObject.UserDataType
{
    #region 回集計データ

    /// <summary>
    /// 回集計データのクラス
    /// </summary>
    [DataContract]
    public class UdtBrimenixShukeiTeijaku : KUserDataTypeBase
    {
        #region Fields

        /// <summary>
        /// Backing fields for the properties below. Only the properties carry [DataMember], so
        /// serialization reads and writes values through the getters and setters rather than
        /// through these fields. Deserialization therefore also runs the change check and
        /// notification. Because no Order is given, DataContractSerializer writes the members
        /// alphabetically, not in this declaration order.
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;
        private Nullable<int> _BUZAI_CD;
        private Nullable<int> _RENBAN;
        /// <summary>
        /// Code values such as CHIKA_CHIJO_KBN are kept as strings, so leading zeros or non-digit
        /// characters are stored exactly as given. Nothing in this class checks their format or
        /// length.
        /// </summary>
        private string _CHIKA_CHIJO_KBN;
        private string _CON_KYODO_CD;
        private string _KATASHU_CD;
        private Nullable<int> _TEKIN_TYPE;
        private string _ZAI_CD;
        private Nullable<int> _TEKIN_KEI;
        private Nullable<int> _GASATSU_KEI_1;
        private Nullable<int> _GASATSU_KEI_2;
        private string _YOSETSU_CD;
        private Nullable<int> _YOSETSU_KEI;
        private string _WIRE_CD;
        /// <summary>
        /// SURYO, LOSS_RT and TEKIN_LEN are decimal, so fractional values are kept exactly. The
        /// other numeric fields hold whole numbers only.
        /// </summary>
        private Nullable<decimal> _SURYO;
        private Nullable<decimal> _LOSS_RT;
        private Nullable<int> _KIKAISHIKI_TEKIN_TYPE;
        private string _KIKAISHIKI_ZAI_CD;
        private Nullable<int> _KIKAISHIKI_KEI_1;
        private Nullable<int> _KIKAISHIKI_KEI_2;
        private Nullable<int> _YOSETSU_TGT_TEKIN_TYPE;
        private string _YOSETSU_TGT_ZAI_CD;
        private Nullable<int> _YOSETSU_TGT_KEI_1;
        private Nullable<int> _YOSETSU_TGT_KEI_2;
        private Nullable<decimal> _TEKIN_LEN;
        private Nullable<int> _KUTAI_KBN_CD;
        private string _PC_KBN_CD;

        #endregion

        #region プロパティ

        /// <summary>
        /// 回
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            // Returns null until a value has been assigned, either directly or through
            // deserialization.
            get { return this._BRIMENIX_SEQ; }
            set
            {
                // The lifted != treats two nulls as equal and treats null against any value as
                // different. Setting null over null does nothing, while setting 3 over null stores
                // 3 and notifies. Every nullable property in the class follows this same rule.
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    // The string literal must match the property name exactly. If the property is
                    // renamed without changing the literal, notifications go out under the old
                    // name and listeners bound to the new name never update.
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 部材コード
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (this._BUZAI_CD != value)
                {
                    this._BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 連番
        /// </summary>
        [DataMember]
        public Nullable<int> RENBAN
        {
            get { return this._RENBAN; }
            set
            {
                if (this._RENBAN != value)
                {
                    this._RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// 地下地上区分
        /// </summary>
        [DataMember]
        public string CHIKA_CHIJO_KBN
        {
            get { return this._CHIKA_CHIJO_KBN; }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal string
                // built elsewhere raises no notification. An empty string and null count as
                // different values, so replacing null with an empty string does notify.
                if (this._CHIKA_CHIJO_KBN != value)
                {
                    this._CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }

        /// <summary>
        /// コンクリート強度コード
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set
            {
                if (this._CON_KYODO_CD != value)
                {
                    this._CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 型種コード
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set
            {
                if (this._KATASHU_CD != value)
                {
                    this._KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 鉄筋種類
        /// </summary>
        [DataMember]
        public Nullable<int> TEKIN_TYPE
        {
            get { return this._TEKIN_TYPE; }
            set
            {
                if (this._TEKIN_TYPE != value)
                {
                    this._TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 材質コード
        /// </summary>
        [DataMember]
        public string ZAI_CD
        {
            get { return this._ZAI_CD; }
            set
            {
                if (this._ZAI_CD != value)
                {
                    this._ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 鉄筋径
        /// </summary>
        [DataMember]
        public Nullable<int> TEKIN_KEI
        {
            get { return this._TEKIN_KEI; }
            set
            {
                if (this._TEKIN_KEI != value)
                {
                    this._TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// ガス圧接径1
        /// </summary>
        [DataMember]
        public Nullable<int> GASATSU_KEI_1
        {
            // GASATSU_KEI_1 and GASATSU_KEI_2 are stored independently. Nothing here checks or
            // orders the pair, so either may be null while the other is set, and the first may be
            // larger than the second.
            get { return this._GASATSU_KEI_1; }
            set
            {
                if (this._GASATSU_KEI_1 != value)
                {
                    this._GASATSU_KEI_1 = value;
                    OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// ガス圧接径2
        /// </summary>
        [DataMember]
        public Nullable<int> GASATSU_KEI_2
        {
            get { return this._GASATSU_KEI_2; }
            set
            {
                if (this._GASATSU_KEI_2 != value)
                {
                    this._GASATSU_KEI_2 = value;
                    OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// 溶接コード
        /// </summary>
        [DataMember]
        public string YOSETSU_CD
        {
            get { return this._YOSETSU_CD; }
            set
            {
                if (this._YOSETSU_CD != value)
                {
                    this._YOSETSU_CD = value;
                    OnPropertyChanged("YOSETSU_CD");
                }
            }
        }

        /// <summary>
        /// 溶接径
        /// </summary>
        [DataMember]
        public Nullable<int> YOSETSU_KEI
        {
            get { return this._YOSETSU_KEI; }
            set
            {
                if (this._YOSETSU_KEI != value)
                {
                    this._YOSETSU_KEI = value;
                    OnPropertyChanged("YOSETSU_KEI");
                }
            }
        }

        /// <summary>
        /// ワイヤーコード
        /// </summary>
        [DataMember]
        public string WIRE_CD
        {
            get { return this._WIRE_CD; }
            set
            {
                if (this._WIRE_CD != value)
                {
                    this._WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO
        {
            get { return this._SURYO; }
            set
            {
                // Decimal != compares numeric value and ignores scale. If 1.0 is stored and 1.00
                // is assigned, the setter sees no change, keeps the stored 1.0 with its original
                // scale and raises no notification.
                if (this._SURYO != value)
                {
                    this._SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// ロス率
        /// </summary>
        [DataMember]
        public Nullable<decimal> LOSS_RT
        {
            get { return this._LOSS_RT; }
            set
            {
                // No range is enforced here. Zero, negative values and values above 1 are all
                // stored as given, and the same scale rule as SURYO applies.
                if (this._LOSS_RT != value)
                {
                    this._LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }

        /// <summary>
        /// 機械式継手鉄筋種類
        /// </summary>
        [DataMember]
        public Nullable<int> KIKAISHIKI_TEKIN_TYPE
        {
            get { return this._KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                if (this._KIKAISHIKI_TEKIN_TYPE != value)
                {
                    this._KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 機械式継手材質コード
        /// </summary>
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return this._KIKAISHIKI_ZAI_CD; }
            set
            {
                if (this._KIKAISHIKI_ZAI_CD != value)
                {
                    this._KIKAISHIKI_ZAI_CD = value;
                    OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 機械式継手径1
        /// </summary>
        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_1
        {
            // KIKAISHIKI_KEI_1 and KIKAISHIKI_KEI_2 follow the same independent-pair pattern as
            // the GASATSU diameters. Setting one never clears or adjusts the other.
            get { return this._KIKAISHIKI_KEI_1; }
            set
            {
                if (this._KIKAISHIKI_KEI_1 != value)
                {
                    this._KIKAISHIKI_KEI_1 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }

        /// <summary>
        /// 機械式継手径2
        /// </summary>
        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_2
        {
            get { return this._KIKAISHIKI_KEI_2; }
            set
            {
                if (this._KIKAISHIKI_KEI_2 != value)
                {
                    this._KIKAISHIKI_KEI_2 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }

        /// <summary>
        /// 溶接対象鉄筋種類
        /// </summary>
        [DataMember]
        public Nullable<int> YOSETSU_TGT_TEKIN_TYPE
        {
            get { return this._YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                if (this._YOSETSU_TGT_TEKIN_TYPE != value)
                {
                    this._YOSETSU_TGT_TEKIN_TYPE = value;
                    OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 溶接対象材質コード
        /// </summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return this._YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (this._YOSETSU_TGT_ZAI_CD != value)
                {
                    this._YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 溶接対象径1
        /// </summary>
        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_1
        {
            // The YOSETSU_TGT_* properties have the same shape as TEKIN_TYPE, ZAI_CD and the
            // diameter pairs but are stored separately. Setting one group never updates the other.
            get { return this._YOSETSU_TGT_KEI_1; }
            set
            {
                if (this._YOSETSU_TGT_KEI_1 != value)
                {
                    this._YOSETSU_TGT_KEI_1 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }

        /// <summary>
        /// 溶接対象径2
        /// </summary>
        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_2
        {
            get { return this._YOSETSU_TGT_KEI_2; }
            set
            {
                if (this._YOSETSU_TGT_KEI_2 != value)
                {
                    this._YOSETSU_TGT_KEI_2 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }

        /// <summary>
        /// 鉄筋長
        /// </summary>
        [DataMember]
        public Nullable<decimal> TEKIN_LEN
        {
            // Stored with no rounding or unit conversion, so 12.5 stays 12.5.
            get { return this._TEKIN_LEN; }
            set
            {
                if (this._TEKIN_LEN != value)
                {
                    this._TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        /// <summary>
        /// 躯体区分
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (this._KUTAI_KBN_CD != value)
                {
                    this._KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// PC区分
        /// </summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set
            {
                // Adding a value to this class takes a private field, a [DataMember] property and
                // a matching name string in OnPropertyChanged. Without the attribute the value is
                // not serialized, and without the call it is not notified.
                if (this._PC_KBN_CD != value)
                {
                    this._PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        #endregion
    }

    #endregion
}
