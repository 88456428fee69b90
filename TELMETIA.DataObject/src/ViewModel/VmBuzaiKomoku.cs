/*
 * Holds one 部材 item row as a data-contract object derived from KViewModelBase. Six values stand
 * alone: BUKEN_NO, DISP_NO, BUZAI_CD, BUZAI_NM, BUZAI_SEQ and UPDATE_CD. The other twelve, from
 * BRIMENIX_CD through SURYO_KASYO, each have an ORG_-prefixed twin of the same type. Every setter
 * stores its value and calls OnPropertyChanged with its own name only when the value changes.
 * Nothing in the class copies a value to its ORG_ twin or compares the two, so callers must fill
 * and read both halves.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.ViewModel
{
    /// <summary>
    /// There is no explicit constructor, so every field starts null. Every property carries
    /// [DataMember], so DataContractSerializer fills the properties through their setters without
    /// running a constructor, and each non-null incoming value raises OnPropertyChanged during
    /// deserialization.
    /// </summary>
    [DataContract]
    public class VmBuzaiKomoku : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region メンバ変数
        /// <summary>
        /// These five fields and _UPDATE_CD have no ORG_ twin, so setting them never affects or is
        /// mirrored by any ORG_ field.
        /// </summary>
        private Nullable<int> _BUKEN_NO;
        private Nullable<int> _DISP_NO;
        private Nullable<int> _BUZAI_CD;
        private string _BUZAI_NM;
        private Nullable<int> _BUZAI_SEQ;
        /// <summary>
        /// This is the first of the twelve fields that have an ORG_ counterpart. The ORG_ group
        /// below declares its fields in the same order and with the same types.
        /// </summary>
        private string _BRIMENIX_CD;
        private Nullable<int> _BUI_CD;
        private string _CON_KYODO_NM;
        private string _KATASHU_NM;
        /// <summary>
        /// Both key values are nullable ints, so null is kept apart from 0 in the check and in
        /// serialization.
        /// </summary>
        private Nullable<int> _TEKIN_TYPE;
        private string _TEKIN_ZAI_NM;
        private Nullable<int> _KEI_1;
        private Nullable<int> _KEI_2;
        /// <summary>
        /// The four quantity fields are nullable decimals. Null means unset and is distinct from
        /// 0m, so a move from null to 0 counts as a change.
        /// </summary>
        private Nullable<decimal> _SURYO_M3;
        private Nullable<decimal> _SURYO_M2;
        private Nullable<decimal> _SURYO_T;
        private Nullable<decimal> _SURYO_KASYO;
        /// <summary>
        /// _UPDATE_CD sits between the two groups but has no ORG_ twin.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// These fields mirror _BRIMENIX_CD through _SURYO_KASYO one to one. Their setters notify
        /// only under their own ORG_ names.
        /// </summary>
        private string _ORG_BRIMENIX_CD;
        private Nullable<int> _ORG_BUI_CD;
        private string _ORG_CON_KYODO_NM;
        private string _ORG_KATASHU_NM;
        private Nullable<int> _ORG_TEKIN_TYPE;
        private string _ORG_TEKIN_ZAI_NM;
        private Nullable<int> _ORG_KEI_1;
        private Nullable<int> _ORG_KEI_2;
        private Nullable<decimal> _ORG_SURYO_M3;
        private Nullable<decimal> _ORG_SURYO_M2;
        private Nullable<decimal> _ORG_SURYO_T;
        private Nullable<decimal> _ORG_SURYO_KASYO;
        #endregion

        #region プロパティ
        /// <summary>
        /// 物件No
        /// </summary>
        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                // The lifted != on int? treats null and null as equal and null against a number as
                // different. Setting 3 over null raises "BUKEN_NO"; setting 3 again does nothing.
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>
        /// 表示順No
        /// </summary>
        [DataMember]
        public Nullable<int> DISP_NO
        {
            get { return _DISP_NO; }
            set
            {
                if (_DISP_NO != value)
                {
                    _DISP_NO = value;
                    // DISP_NO is stored as given; this class does not reorder anything when it
                    // changes.
                    OnPropertyChanged("DISP_NO");
                }
            }
        }

        /// <summary>
        /// 物件部材CD
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (_BUZAI_CD != value)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 部材名
        /// </summary>
        [DataMember]
        public string BUZAI_NM
        {
            get { return _BUZAI_NM; }
            set
            {
                // String != is ordinal and case-sensitive. Changing "ab" to "AB" raises a
                // notification, and so does changing null to "".
                if (_BUZAI_NM != value)
                {
                    _BUZAI_NM = value;
                    OnPropertyChanged("BUZAI_NM");
                }
            }
        }

        /// <summary>
        /// 集計ｼｰｹﾝｽ
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_SEQ
        {
            get { return _BUZAI_SEQ; }
            set
            {
                // BUZAI_SEQ is independent of BUZAI_CD here; setting one never validates or
                // updates the other.
                if (_BUZAI_SEQ != value)
                {
                    _BUZAI_SEQ = value;
                    OnPropertyChanged("BUZAI_SEQ");
                }
            }
        }

        /// <summary>
        /// 階CD
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                // BRIMENIX_CD is a string, unlike the int BUI_CD, so "01" and "1" are different
                // values and both trigger a change.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 部位
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (_BUI_CD != value)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// ｺﾝｸﾘｰﾄ強度名
        /// </summary>
        [DataMember]
        public string CON_KYODO_NM
        {
            get { return _CON_KYODO_NM; }
            set
            {
                if (_CON_KYODO_NM != value)
                {
                    _CON_KYODO_NM = value;
                    OnPropertyChanged("CON_KYODO_NM");
                }
            }
        }

        /// <summary>
        /// 形種名
        /// </summary>
        [DataMember]
        public string KATASHU_NM
        {
            get { return _KATASHU_NM; }
            set
            {
                if (_KATASHU_NM != value)
                {
                    _KATASHU_NM = value;
                    OnPropertyChanged("KATASHU_NM");
                }
            }
        }

        /// <summary>
        /// 鉄筋種別
        /// </summary>
        [DataMember]
        public Nullable<int> TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set
            {
                // TEKIN_TYPE and TEKIN_ZAI_NM are separate fields; changing the type leaves the
                // name as it was.
                if (_TEKIN_TYPE != value)
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 鉄筋材名
        /// </summary>
        [DataMember]
        public string TEKIN_ZAI_NM
        {
            get { return _TEKIN_ZAI_NM; }
            set
            {
                if (_TEKIN_ZAI_NM != value)
                {
                    _TEKIN_ZAI_NM = value;
                    OnPropertyChanged("TEKIN_ZAI_NM");
                }
            }
        }

        /// <summary>
        /// ﾒｲﾝ形鋼Ｈ
        /// </summary>
        [DataMember]
        public Nullable<int> KEI_1
        {
            get { return _KEI_1; }
            set
            {
                // KEI_1 and KEI_2 are nullable ints that are stored and notified independently; no
                // derived value is recomputed from them.
                if (_KEI_1 != value)
                {
                    _KEI_1 = value;
                    OnPropertyChanged("KEI_1");
                }
            }
        }

        /// <summary>
        /// ﾒｲﾝ形鋼B
        /// </summary>
        [DataMember]
        public Nullable<int> KEI_2
        {
            get { return _KEI_2; }
            set
            {
                if (_KEI_2 != value)
                {
                    _KEI_2 = value;
                    OnPropertyChanged("KEI_2");
                }
            }
        }

        /// <summary>
        /// 数量(M3)
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO_M3
        {
            get { return _SURYO_M3; }
            set
            {
                // Decimal equality ignores scale: setting 2.50m over a stored 2.5m compares equal,
                // so the field keeps 2.5m and "SURYO_M3" is not raised.
                if (_SURYO_M3 != value)
                {
                    _SURYO_M3 = value;
                    OnPropertyChanged("SURYO_M3");
                }
            }
        }

        /// <summary>
        /// 数量(M2)
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO_M2
        {
            get { return _SURYO_M2; }
            set
            {
                if (_SURYO_M2 != value)
                {
                    _SURYO_M2 = value;
                    OnPropertyChanged("SURYO_M2");
                }
            }
        }

        /// <summary>
        /// 数量(T)
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO_T
        {
            get { return _SURYO_T; }
            set
            {
                // SURYO_T follows the same scale-insensitive check; storing 0.000m over 0m is not
                // a change.
                if (_SURYO_T != value)
                {
                    _SURYO_T = value;
                    OnPropertyChanged("SURYO_T");
                }
            }
        }

        /// <summary>
        /// 数量(箇所)
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO_KASYO
        {
            get { return _SURYO_KASYO; }
            set
            {
                if (_SURYO_KASYO != value)
                {
                    _SURYO_KASYO = value;
                    OnPropertyChanged("SURYO_KASYO");
                }
            }
        }

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // UPDATE_CD uses the same ordinal string comparison as the names above.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 階CD
        /// </summary>
        [DataMember]
        public string ORG_BRIMENIX_CD
        {
            // Each ORG_ property carries the same summary as its counterpart; here 階CD matches
            // BRIMENIX_CD. Only the prefix tells them apart, both in the data contract member name
            // and in the name passed to OnPropertyChanged.
            get { return _ORG_BRIMENIX_CD; }
            set
            {
                if (_ORG_BRIMENIX_CD != value)
                {
                    // Setting an ORG_ value raises only its own ORG_ name. BRIMENIX_CD is not
                    // notified, even when the two now hold different values.
                    _ORG_BRIMENIX_CD = value;
                    OnPropertyChanged("ORG_BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 部位
        /// </summary>
        [DataMember]
        public Nullable<int> ORG_BUI_CD
        {
            get { return _ORG_BUI_CD; }
            set
            {
                if (_ORG_BUI_CD != value)
                {
                    _ORG_BUI_CD = value;
                    OnPropertyChanged("ORG_BUI_CD");
                }
            }
        }

        /// <summary>
        /// ｺﾝｸﾘｰﾄ強度名
        /// </summary>
        [DataMember]
        public string ORG_CON_KYODO_NM
        {
            get { return _ORG_CON_KYODO_NM; }
            set
            {
                if (_ORG_CON_KYODO_NM != value)
                {
                    _ORG_CON_KYODO_NM = value;
                    OnPropertyChanged("ORG_CON_KYODO_NM");
                }
            }
        }

        /// <summary>
        /// 形種名
        /// </summary>
        [DataMember]
        public string ORG_KATASHU_NM
        {
            get { return _ORG_KATASHU_NM; }
            set
            {
                if (_ORG_KATASHU_NM != value)
                {
                    _ORG_KATASHU_NM = value;
                    OnPropertyChanged("ORG_KATASHU_NM");
                }
            }
        }

        /// <summary>
        /// 鉄筋種別
        /// </summary>
        [DataMember]
        public Nullable<int> ORG_TEKIN_TYPE
        {
            get { return _ORG_TEKIN_TYPE; }
            set
            {
                // ORG_TEKIN_TYPE compares with lifted int? inequality, so moving between null and
                // any number raises "ORG_TEKIN_TYPE".
                if (_ORG_TEKIN_TYPE != value)
                {
                    _ORG_TEKIN_TYPE = value;
                    OnPropertyChanged("ORG_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 鉄筋材名
        /// </summary>
        [DataMember]
        public string ORG_TEKIN_ZAI_NM
        {
            get { return _ORG_TEKIN_ZAI_NM; }
            set
            {
                if (_ORG_TEKIN_ZAI_NM != value)
                {
                    _ORG_TEKIN_ZAI_NM = value;
                    OnPropertyChanged("ORG_TEKIN_ZAI_NM");
                }
            }
        }

        /// <summary>
        /// ﾒｲﾝ形鋼Ｈ
        /// </summary>
        [DataMember]
        public Nullable<int> ORG_KEI_1
        {
            get { return _ORG_KEI_1; }
            set
            {
                if (_ORG_KEI_1 != value)
                {
                    _ORG_KEI_1 = value;
                    OnPropertyChanged("ORG_KEI_1");
                }
            }
        }

        /// <summary>
        /// ﾒｲﾝ形鋼B
        /// </summary>
        [DataMember]
        public Nullable<int> ORG_KEI_2
        {
            get { return _ORG_KEI_2; }
            set
            {
                if (_ORG_KEI_2 != value)
                {
                    _ORG_KEI_2 = value;
                    OnPropertyChanged("ORG_KEI_2");
                }
            }
        }

        /// <summary>
        /// 数量(M3)
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_SURYO_M3
        {
            get { return _ORG_SURYO_M3; }
            set
            {
                // Any caller that compares SURYO_M3 with ORG_SURYO_M3 gets decimal equality that
                // ignores scale: 4.0m and 4.00m count as the same.
                if (_ORG_SURYO_M3 != value)
                {
                    _ORG_SURYO_M3 = value;
                    OnPropertyChanged("ORG_SURYO_M3");
                }
            }
        }

        /// <summary>
        /// 数量(M2)
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_SURYO_M2
        {
            get { return _ORG_SURYO_M2; }
            set
            {
                if (_ORG_SURYO_M2 != value)
                {
                    _ORG_SURYO_M2 = value;
                    OnPropertyChanged("ORG_SURYO_M2");
                }
            }
        }

        /// <summary>
        /// 数量(T)
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_SURYO_T
        {
            get { return _ORG_SURYO_T; }
            set
            {
                if (_ORG_SURYO_T != value)
                {
                    _ORG_SURYO_T = value;
                    OnPropertyChanged("ORG_SURYO_T");
                }
            }
        }

        /// <summary>
        /// 数量(箇所)
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_SURYO_KASYO
        {
            get { return _ORG_SURYO_KASYO; }
            set
            {
                // This is the last paired value. Like the other ORG_ setters, it changes nothing
                // outside its own field.
                if (_ORG_SURYO_KASYO != value)
                {
                    _ORG_SURYO_KASYO = value;
                    OnPropertyChanged("ORG_SURYO_KASYO");
                }
            }
        }
        #endregion
    }
}
