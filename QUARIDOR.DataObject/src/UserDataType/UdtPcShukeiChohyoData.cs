/*
 * Carries one row of aggregation data between layers as a serializable property bag. Each private
 * field backs exactly one public [DataMember] property. Each setter stores the incoming value and
 * calls the base class's OnPropertyChanged with the property's name only when that value differs
 * from the one already held, so assigning an equal value again stays silent. Numeric columns are
 * Nullable<int> or Nullable<decimal> and text columns are String, so anything never assigned reads
 * back as null. The class holds no other state and needs no particular order of calls.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UdtPcShukeiChohyoData AND UdtPcBuzai 帳票集計出力用データ
    /// </summary>
    [DataContract]
    public class UdtPcShukeiChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase	// 帳票集計出力用データ(工事ログ + 部材資材)
    {
        #region プロパティ
        #region メンバ変数

        /// <summary>
        /// Nullable backing fields start as null, not 0, so a row that was never filled in can be
        /// told apart from one holding a real zero. The setter's != check treats null and 0 as
        /// different values.
        /// </summary>
        private Nullable<int> _BUI_CD;

        private Nullable<int> _BRIMENIX_SEQ;

        /// <summary>
        /// String fields also start as null. Assigning "" to a fresh object counts as a change and
        /// raises a notification, because null and the empty string compare unequal.
        /// </summary>
        private String _KIGO;

        private Nullable<int> _TORI_BAISU;

        private Nullable<int> _BUZAI_CD;

        private String _CON_KYODO_CD;

        private String _KATASHU_CD;

        private Nullable<int> _TEKIN_TYPE;

        private String _ZAI_CD;

        private Nullable<int> _TEKIN_KEI;

        private Nullable<int> _GASATSU_KEI_1;

        private Nullable<int> _GASATSU_KEI_2;

        /// <summary>
        /// Held as Nullable&lt;decimal&gt;, so fractional quantities keep their digits; see the
        /// SURYO setter for how scale affects the change check.
        /// </summary>
        private Nullable<decimal> _SURYO;

        private Nullable<int> _KIKAISHIKI_TEKIN_TYPE;

        private String _KIKAISHIKI_ZAI_CD;

        private Nullable<int> _KIKAISHIKI_KEI_1;

        private Nullable<int> _KIKAISHIKI_KEI_2;

        private Nullable<int> _YOSETSU_TGT_TEKIN_TYPE;

        private String _YOSETSU_TGT_ZAI_CD;

        private Nullable<int> _YOSETSU_TGT_KEI_1;

        private Nullable<int> _YOSETSU_TGT_KEI_2;

        private Nullable<decimal> _TEKIN_LEN;

        private Nullable<int> _KUTAI_KBN_CD;

        private Nullable<int> _BUZAI_CD_SHUKEI_JUN;

        private Nullable<int> _KUTAI_COUNT;

        private Nullable<int> _SORT_BUI_SEQ;

        private Nullable<int> _RECORD_TYPE;
        #endregion

        #region パブリックプロパティ
        /// <summary>
        /// With DataContractSerializer the property name is the serialized member name, and with no
        /// Order set, members are written in alphabetical order. Renaming a property here changes
        /// the data contract and breaks the matching member on the other side.
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // Lifted Nullable<int> comparison: with the field at 3, assigning 3 does nothing
                // and assigning null stores null and notifies. Assigning null again then does
                // nothing, because null != null is false.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    // The field is written before the notification so a handler reading BUI_CD
                    // already sees the new value. The name is a literal string and must be changed
                    // by hand if the property is renamed.
                    base.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// During deserialization DataContractSerializer assigns through this setter. Each incoming
        /// non-null value therefore raises a notification on the new object, while an incoming null
        /// leaves the field null without one.
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    base.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [DataMember]
        public String KIGO
        {
            get { return _KIGO; }
            set
            {
                // String != compares contents ordinally and case-sensitively: a different instance
                // with the same characters is not a change, but "a" replacing "A" is.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    base.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// No setter in this class checks range or sign. Negative numbers, zero and null are all
        /// stored as given, so any limits must be enforced by the caller.
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                if (value != _TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    base.OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    base.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        [DataMember]
        public String CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    base.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        [DataMember]
        public String KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    base.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set
            {
                if (value != _TEKIN_TYPE)
                {
                    _TEKIN_TYPE = value;
                    base.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        [DataMember]
        public String ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                // String != is a static operator, so comparing against a null field or a null
                // value throws nothing; null over null is no change.
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    base.OnPropertyChanged("ZAI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set
            {
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    base.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        [DataMember]
        public Nullable<int> GASATSU_KEI_1
        {
            get { return _GASATSU_KEI_1; }
            set
            {
                if (value != _GASATSU_KEI_1)
                {
                    _GASATSU_KEI_1 = value;
                    base.OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }

        [DataMember]
        public Nullable<int> GASATSU_KEI_2
        {
            get { return _GASATSU_KEI_2; }
            set
            {
                if (value != _GASATSU_KEI_2)
                {
                    _GASATSU_KEI_2 = value;
                    base.OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores scale: with the field holding 1.0m, assigning 1.00m
                // compares equal, so the field keeps 1.0m and no event is raised. Text formatted
                // from it later shows one decimal place, not two.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    base.OnPropertyChanged("SURYO");
                }
            }
        }

        [DataMember]
        public Nullable<int> KIKAISHIKI_TEKIN_TYPE
        {
            get { return _KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                if (value != _KIKAISHIKI_TEKIN_TYPE)
                {
                    _KIKAISHIKI_TEKIN_TYPE = value;
                    base.OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }

        [DataMember]
        public String KIKAISHIKI_ZAI_CD
        {
            get { return _KIKAISHIKI_ZAI_CD; }
            set
            {
                if (value != _KIKAISHIKI_ZAI_CD)
                {
                    _KIKAISHIKI_ZAI_CD = value;
                    base.OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_1
        {
            get { return _KIKAISHIKI_KEI_1; }
            set
            {
                if (value != _KIKAISHIKI_KEI_1)
                {
                    _KIKAISHIKI_KEI_1 = value;
                    base.OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }

        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_2
        {
            get { return _KIKAISHIKI_KEI_2; }
            set
            {
                if (value != _KIKAISHIKI_KEI_2)
                {
                    _KIKAISHIKI_KEI_2 = value;
                    base.OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }

        [DataMember]
        public Nullable<int> YOSETSU_TGT_TEKIN_TYPE
        {
            get { return _YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                if (value != _YOSETSU_TGT_TEKIN_TYPE)
                {
                    _YOSETSU_TGT_TEKIN_TYPE = value;
                    base.OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }

        [DataMember]
        public String YOSETSU_TGT_ZAI_CD
        {
            get { return _YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (value != _YOSETSU_TGT_ZAI_CD)
                {
                    _YOSETSU_TGT_ZAI_CD = value;
                    base.OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_1
        {
            get { return _YOSETSU_TGT_KEI_1; }
            set
            {
                if (value != _YOSETSU_TGT_KEI_1)
                {
                    _YOSETSU_TGT_KEI_1 = value;
                    base.OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }

        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_2
        {
            get { return _YOSETSU_TGT_KEI_2; }
            set
            {
                if (value != _YOSETSU_TGT_KEI_2)
                {
                    _YOSETSU_TGT_KEI_2 = value;
                    base.OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> TEKIN_LEN
        {
            get { return _TEKIN_LEN; }
            set
            {
                // Same scale rule as SURYO: 2.50m over 2.5m is no change, while 2.5m over null is,
                // since null is unequal to any value.
                if (value != _TEKIN_LEN)
                {
                    _TEKIN_LEN = value;
                    base.OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUZAI_CD_SHUKEI_JUN
        {
            get { return _BUZAI_CD_SHUKEI_JUN; }
            // The value is stored as given; nothing in this class sorts rows by it or checks it
            // against BUZAI_CD.
            set
            {
                if (value != _BUZAI_CD_SHUKEI_JUN)
                {
                    _BUZAI_CD_SHUKEI_JUN = value;
                    base.OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        [DataMember]
        public Nullable<int> KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    base.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        [DataMember]
        public Nullable<int> SORT_BUI_SEQ
        {
            get { return _SORT_BUI_SEQ; }
            set
            {
                if (value != _SORT_BUI_SEQ)
                {
                    _SORT_BUI_SEQ = value;
                    base.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

        /// <summary>
        /// Accepts any int or null like the other properties; nothing here ties its value to which
        /// other properties are filled in.
        /// </summary>
        [DataMember]
        public Nullable<int> RECORD_TYPE
        {
            get { return _RECORD_TYPE; }
            set
            {
                if (value != _RECORD_TYPE)
                {
                    _RECORD_TYPE = value;
                    // Notifications fire per property as each setter runs, not once per object:
                    // filling a fresh row with five non-null values raises five notifications.
                    base.OnPropertyChanged("RECORD_TYPE");
                }
            }
        }
        #endregion
        #endregion
    }
}
