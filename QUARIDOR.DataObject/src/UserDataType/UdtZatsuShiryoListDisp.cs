/*
 * Carries the same 30 member names as UdtZatsuShiryoList, but types KIJUN_SUNPO_LEN_1,
 * KIJUN_SUNPO_LEN_2 and TEKIN_LEN as Int32? rather than Decimal?. Each property setter stores the
 * incoming value and calls the inherited OnPropertyChanged with the property's name only when the
 * value has changed. Strings are compared with the string inequality operator, and nullable
 * numbers by both the number and whether one is present. The properties touch only their own
 * fields, so they can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only the [DataMember] properties are serialized, each under its property name and, lacking
    /// Order, in alphabetical order. The member names match those of UdtZatsuShiryoList, but the
    /// element types differ for three of them.
    /// </summary>
    [DataContract()]
    public class UdtZatsuShiryoListDisp : KUserDataTypeBase
    {
        /// <summary>
        /// With no constructor or initializers, every field starts null. Assigning null first
        /// therefore raises nothing, and the first non-null value assigned to any property
        /// notifies.
        /// </summary>
        private System.String _UPDATE_CD;
        private Nullable<System.Int32> _KEY;
        private Nullable<System.Int32> _HYOJI_JUN;
        private Nullable<System.Int32> _SEQ;
        private System.String _BUI_MOJI;
        private System.String _KIGO;
        private System.String _BRIMENIX_CD_S;
        private System.String _BRIMENIX_CD_E;
        private System.String _TANI_SHIJI_KBN;
        /// <summary>
        /// Int32? here against Decimal? in UdtZatsuShiryoList, so a value such as 12.5 cannot be
        /// held in this field. No conversion between the two types is made in this class.
        /// </summary>
        private Nullable<System.Int32> _KIJUN_SUNPO_LEN_1;
        private Nullable<System.Int32> _KIJUN_SUNPO_LEN_2;
        private System.String _CON_KYODO_CD;
        private Nullable<System.Decimal> _CON_SURYO;
        private System.String _KATASHU_CD;
        private Nullable<System.Decimal> _WAKU_SURYO;
        private System.String _BUZAI_SHUBETSU_KBN;
        private System.String _NM;
        private System.String _SPIRAL_KBN;
        private System.String _TEKIN_ZAI_CD;
        private Nullable<System.Int32> _KEI_1;
        private Nullable<System.Int32> _KEI_2;
        /// <summary>
        /// Like the two KIJUN_SUNPO_LEN fields, this one is Int32? here, while the Decimal? form of
        /// the same member is in UdtZatsuShiryoList.
        /// </summary>
        private Nullable<System.Int32> _TEKIN_LEN;
        private System.String _TEI_LEN_SHIKI;
        private System.String _TGT_LEN_SHIKI;
        private Nullable<System.Decimal> _TGT_KASHO;
        private Nullable<System.Int32> _HON;
        private Nullable<System.Int32> _KASHO;
        private Nullable<System.Int32> _BAISU;
        private Nullable<System.Int32> _ROW_COLOR;
        private System.String _MEMO;

        /// <summary>
        /// Deserialization writes each member through this setter rather than into the field. Every
        /// member found with a non-null value therefore passes the change check and triggers
        /// OnPropertyChanged, and a missing member leaves its field null.
        /// </summary>
        [DataMember()]
        public System.String UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // Comparison is ordinal and case-sensitive, so replacing "A1" with "a1" notifies.
                // Assigning an equal string held in a separate instance does not notify, and the
                // earlier instance remains stored.
                if ((value != _UPDATE_CD))
                {
                    _UPDATE_CD = value;
                    // The compiler does not link this literal to the property it names. If the
                    // property is renamed, the literal must be edited as well for the two to
                    // match.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KEY
        {
            get
            {
                return _KEY;
            }
            set
            {
                // Tracing a stored 5 replaced by null: GetValueOrDefault gives 0 against 5, which
                // is false, so the conjunction is false. Because of != true the branch runs,
                // storing null and notifying.
                if ((value.GetValueOrDefault() == _KEY.GetValueOrDefault() && value.HasValue == _KEY.HasValue) != true)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                if ((value.GetValueOrDefault() == _HYOJI_JUN.GetValueOrDefault() && value.HasValue == _HYOJI_JUN.HasValue) != true)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                // Tracing 0 assigned over a stored 0: both defaults are 0 and both HasValue flags
                // are true, so the conjunction holds and nothing is stored or raised.
                if ((value.GetValueOrDefault() == _SEQ.GetValueOrDefault() && value.HasValue == _SEQ.HasValue) != true)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        [DataMember()]
        public System.String BUI_MOJI
        {
            get
            {
                return _BUI_MOJI;
            }
            set
            {
                if ((value != _BUI_MOJI))
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        [DataMember()]
        public System.String KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                if ((value != _KIGO))
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        [DataMember()]
        public System.String BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                if ((value != _BRIMENIX_CD_S))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        [DataMember()]
        public System.String BRIMENIX_CD_E
        {
            get
            {
                return _BRIMENIX_CD_E;
            }
            set
            {
                if ((value != _BRIMENIX_CD_E))
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        [DataMember()]
        public System.String TANI_SHIJI_KBN
        {
            get
            {
                return _TANI_SHIJI_KBN;
            }
            set
            {
                if ((value != _TANI_SHIJI_KBN))
                {
                    _TANI_SHIJI_KBN = value;
                    OnPropertyChanged("TANI_SHIJI_KBN");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KIJUN_SUNPO_LEN_1
        {
            get
            {
                return _KIJUN_SUNPO_LEN_1;
            }
            set
            {
                // For integers the comparison is exact: 10 over 10 skips, and 10 over null
                // notifies. Unlike the Decimal? version in UdtZatsuShiryoList, there is no case of
                // differently written values comparing equal.
                if ((value.GetValueOrDefault() == _KIJUN_SUNPO_LEN_1.GetValueOrDefault() && value.HasValue == _KIJUN_SUNPO_LEN_1.HasValue) != true)
                {
                    _KIJUN_SUNPO_LEN_1 = value;
                    OnPropertyChanged("KIJUN_SUNPO_LEN_1");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KIJUN_SUNPO_LEN_2
        {
            get
            {
                return _KIJUN_SUNPO_LEN_2;
            }
            set
            {
                if ((value.GetValueOrDefault() == _KIJUN_SUNPO_LEN_2.GetValueOrDefault() && value.HasValue == _KIJUN_SUNPO_LEN_2.HasValue) != true)
                {
                    _KIJUN_SUNPO_LEN_2 = value;
                    OnPropertyChanged("KIJUN_SUNPO_LEN_2");
                }
            }
        }

        [DataMember()]
        public System.String CON_KYODO_CD
        {
            get
            {
                return _CON_KYODO_CD;
            }
            set
            {
                if ((value != _CON_KYODO_CD))
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Decimal> CON_SURYO
        {
            get
            {
                return _CON_SURYO;
            }
            set
            {
                // CON_SURYO stays Decimal? in this class. Because decimal == ignores scale, 2.50m
                // assigned over 2.5m is seen as no change, and the field keeps 2.5m.
                if ((value.GetValueOrDefault() == _CON_SURYO.GetValueOrDefault() && value.HasValue == _CON_SURYO.HasValue) != true)
                {
                    _CON_SURYO = value;
                    OnPropertyChanged("CON_SURYO");
                }
            }
        }

        [DataMember()]
        public System.String KATASHU_CD
        {
            get
            {
                return _KATASHU_CD;
            }
            set
            {
                if ((value != _KATASHU_CD))
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Decimal> WAKU_SURYO
        {
            get
            {
                return _WAKU_SURYO;
            }
            set
            {
                if ((value.GetValueOrDefault() == _WAKU_SURYO.GetValueOrDefault() && value.HasValue == _WAKU_SURYO.HasValue) != true)
                {
                    _WAKU_SURYO = value;
                    OnPropertyChanged("WAKU_SURYO");
                }
            }
        }

        [DataMember()]
        public System.String BUZAI_SHUBETSU_KBN
        {
            get
            {
                return _BUZAI_SHUBETSU_KBN;
            }
            set
            {
                if ((value != _BUZAI_SHUBETSU_KBN))
                {
                    _BUZAI_SHUBETSU_KBN = value;
                    OnPropertyChanged("BUZAI_SHUBETSU_KBN");
                }
            }
        }

        [DataMember()]
        public System.String NM
        {
            get
            {
                return _NM;
            }
            set
            {
                if ((value != _NM))
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }

        [DataMember()]
        public System.String SPIRAL_KBN
        {
            get
            {
                return _SPIRAL_KBN;
            }
            set
            {
                if ((value != _SPIRAL_KBN))
                {
                    _SPIRAL_KBN = value;
                    OnPropertyChanged("SPIRAL_KBN");
                }
            }
        }

        [DataMember()]
        public System.String TEKIN_ZAI_CD
        {
            get
            {
                return _TEKIN_ZAI_CD;
            }
            set
            {
                if ((value != _TEKIN_ZAI_CD))
                {
                    _TEKIN_ZAI_CD = value;
                    OnPropertyChanged("TEKIN_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KEI_1
        {
            get
            {
                return _KEI_1;
            }
            set
            {
                if ((value.GetValueOrDefault() == _KEI_1.GetValueOrDefault() && value.HasValue == _KEI_1.HasValue) != true)
                {
                    _KEI_1 = value;
                    OnPropertyChanged("KEI_1");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KEI_2
        {
            get
            {
                return _KEI_2;
            }
            set
            {
                if ((value.GetValueOrDefault() == _KEI_2.GetValueOrDefault() && value.HasValue == _KEI_2.HasValue) != true)
                {
                    _KEI_2 = value;
                    OnPropertyChanged("KEI_2");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> TEKIN_LEN
        {
            get
            {
                return _TEKIN_LEN;
            }
            set
            {
                // A change from 0 to null is caught here only through HasValue, because
                // GetValueOrDefault returns 0 for both.
                if ((value.GetValueOrDefault() == _TEKIN_LEN.GetValueOrDefault() && value.HasValue == _TEKIN_LEN.HasValue) != true)
                {
                    _TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        [DataMember()]
        public System.String TEI_LEN_SHIKI
        {
            get
            {
                return _TEI_LEN_SHIKI;
            }
            set
            {
                // Text is stored as given, without trimming or checking, so "L+5" and "L+5 " are
                // different values and each notifies.
                if ((value != _TEI_LEN_SHIKI))
                {
                    _TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TEI_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public System.String TGT_LEN_SHIKI
        {
            get
            {
                return _TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != _TGT_LEN_SHIKI))
                {
                    _TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TGT_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Decimal> TGT_KASHO
        {
            get
            {
                return _TGT_KASHO;
            }
            set
            {
                if ((value.GetValueOrDefault() == _TGT_KASHO.GetValueOrDefault() && value.HasValue == _TGT_KASHO.HasValue) != true)
                {
                    _TGT_KASHO = value;
                    OnPropertyChanged("TGT_KASHO");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> HON
        {
            get
            {
                return _HON;
            }
            set
            {
                // No bounds are checked: zero, negative numbers and int.MinValue are accepted and
                // stored like any other value.
                if ((value.GetValueOrDefault() == _HON.GetValueOrDefault() && value.HasValue == _HON.HasValue) != true)
                {
                    _HON = value;
                    OnPropertyChanged("HON");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> KASHO
        {
            get
            {
                return _KASHO;
            }
            set
            {
                if ((value.GetValueOrDefault() == _KASHO.GetValueOrDefault() && value.HasValue == _KASHO.HasValue) != true)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> BAISU
        {
            get
            {
                return _BAISU;
            }
            set
            {
                if ((value.GetValueOrDefault() == _BAISU.GetValueOrDefault() && value.HasValue == _BAISU.HasValue) != true)
                {
                    _BAISU = value;
                    OnPropertyChanged("BAISU");
                }
            }
        }

        [DataMember()]
        public Nullable<System.Int32> ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                if ((value.GetValueOrDefault() == _ROW_COLOR.GetValueOrDefault() && value.HasValue == _ROW_COLOR.HasValue) != true)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        [DataMember()]
        public System.String MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                // Trailing whitespace matters: "abc" replaced by "abc " notifies, while no length
                // limit or trimming is applied before storing.
                if ((value != _MEMO))
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
