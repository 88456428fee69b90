/*
 * Holds one set of display strings and order numbers for printing, keyed by a nullable int code,
 * as a serializable property bag. Each private field backs one public [DataMember] property. Each
 * setter stores the new value and calls the base class's OnPropertyChanged with the property's
 * name only when the value differs from the current one. The twenty STRING_n properties are
 * independent slots with no code linking them, so filling one leaves the rest null. Nothing in the
 * class orders or validates the values; callers decide what goes in each slot.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UdtPrintBuzaiCd 部材で使用する文字列を格納した帳票印刷ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtPrintBuzaiCd : ZENRARIA.DataObject.Base.KUserDataTypeBase // 部材で使用する文字列を格納した帳票印刷ユーザーデータタイプ
    {
        #region プロパティ
        #region メンバ変数
        /// <summary>
        /// Null until assigned, so an absent code can be told apart from 0; the setter treats null
        /// and 0 as different.
        /// </summary>
        private Nullable<int> _BUZAI_CD;

        private String _BUZAI_NM;

        /// <summary>
        /// The three order fields below are plain stored numbers. No comparer or sort in this class
        /// reads them, and duplicates or gaps are accepted.
        /// </summary>
        private Nullable<int> _BUZAI_CD_SHUKEI_JUN;

        private Nullable<int> _BUZAI_CD_HIKAKU_JUN;

        private Nullable<int> _GAIKO_BUZAI_CD_SHUKEI_JUN;

        /// <summary>
        /// STRING_1 to STRING_20 are separate fields, not an array, so code that needs a slot by
        /// number must name the property directly. There is no index lookup and no bounds to check.
        /// </summary>
        private String _STRING_1;

        private String _STRING_2;

        /// <summary>
        /// Like every string slot, this starts as null. Readers that concatenate or measure slots
        /// need to allow for null, since nothing here replaces an unassigned slot with "".
        /// </summary>
        private String _STRING_3;

        private String _STRING_4;

        private String _STRING_5;

        private String _STRING_6;

        private String _STRING_7;

        private String _STRING_8;

        private String _STRING_9;

        private String _STRING_10;

        private String _STRING_11;

        private String _STRING_12;

        private String _STRING_13;

        private String _STRING_14;

        private String _STRING_15;

        private String _STRING_16;

        private String _STRING_17;

        private String _STRING_18;

        private String _STRING_19;

        private String _STRING_20;
        #endregion

        #region パブリックプロパティ
        /// <summary>
        /// Serialized under the name BUZAI_CD by DataContractSerializer. Members with no Order are
        /// written alphabetically, which puts STRING_10 before STRING_2 in the serialized form.
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                // Lifted comparison: current null and new 7 differ, so 7 is stored and BUZAI_CD is
                // announced. Assigning 7 again compares equal and does nothing.
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    base.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        [DataMember]
        public String BUZAI_NM
        {
            get { return _BUZAI_NM; }
            set
            {
                // String comparison is by content: replacing a name with an equal string from
                // another source raises nothing, while null over "" or "" over null is a change.
                if (value != _BUZAI_NM)
                {
                    _BUZAI_NM = value;
                    base.OnPropertyChanged("BUZAI_NM");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUZAI_CD_SHUKEI_JUN
        {
            get { return _BUZAI_CD_SHUKEI_JUN; }
            set
            {
                if (value != _BUZAI_CD_SHUKEI_JUN)
                {
                    _BUZAI_CD_SHUKEI_JUN = value;
                    // The literal passed must be kept matching the property name by hand; a
                    // mismatch would announce a different name than the one that changed.
                    base.OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUZAI_CD_HIKAKU_JUN
        {
            get { return _BUZAI_CD_HIKAKU_JUN; }
            set
            {
                // Accepts any int, including negatives and zero, or null; no range is enforced
                // here.
                if (value != _BUZAI_CD_HIKAKU_JUN)
                {
                    _BUZAI_CD_HIKAKU_JUN = value;
                    base.OnPropertyChanged("BUZAI_CD_HIKAKU_JUN");
                }
            }
        }

        [DataMember]
        public Nullable<int> GAIKO_BUZAI_CD_SHUKEI_JUN
        {
            get { return _GAIKO_BUZAI_CD_SHUKEI_JUN; }
            set
            {
                if (value != _GAIKO_BUZAI_CD_SHUKEI_JUN)
                {
                    // The field is written first so handlers reading GAIKO_BUZAI_CD_SHUKEI_JUN see
                    // the new value.
                    _GAIKO_BUZAI_CD_SHUKEI_JUN = value;
                    base.OnPropertyChanged("GAIKO_BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        [DataMember]
        public String STRING_1
        {
            get { return _STRING_1; }
            set
            {
                // Case-sensitive ordinal check: "abc" over "ABC" raises a notification, as does
                // any change in leading or trailing spaces.
                if (value != _STRING_1)
                {
                    _STRING_1 = value;
                    base.OnPropertyChanged("STRING_1");
                }
            }
        }

        [DataMember]
        public String STRING_2
        {
            get { return _STRING_2; }
            set
            {
                if (value != _STRING_2)
                {
                    _STRING_2 = value;
                    base.OnPropertyChanged("STRING_2");
                }
            }
        }

        [DataMember]
        public String STRING_3
        {
            get { return _STRING_3; }
            set
            {
                if (value != _STRING_3)
                {
                    _STRING_3 = value;
                    base.OnPropertyChanged("STRING_3");
                }
            }
        }

        [DataMember]
        public String STRING_4
        {
            get { return _STRING_4; }
            set
            {
                if (value != _STRING_4)
                {
                    _STRING_4 = value;
                    base.OnPropertyChanged("STRING_4");
                }
            }
        }

        [DataMember]
        public String STRING_5
        {
            get { return _STRING_5; }
            set
            {
                if (value != _STRING_5)
                {
                    // Strings are immutable, so the caller cannot alter the stored text afterward;
                    // only another assignment changes the slot.
                    _STRING_5 = value;
                    base.OnPropertyChanged("STRING_5");
                }
            }
        }

        [DataMember]
        public String STRING_6
        {
            get { return _STRING_6; }
            set
            {
                if (value != _STRING_6)
                {
                    _STRING_6 = value;
                    base.OnPropertyChanged("STRING_6");
                }
            }
        }

        [DataMember]
        public String STRING_7
        {
            get { return _STRING_7; }
            set
            {
                if (value != _STRING_7)
                {
                    _STRING_7 = value;
                    base.OnPropertyChanged("STRING_7");
                }
            }
        }

        [DataMember]
        public String STRING_8
        {
            get { return _STRING_8; }
            set
            {
                if (value != _STRING_8)
                {
                    _STRING_8 = value;
                    base.OnPropertyChanged("STRING_8");
                }
            }
        }

        [DataMember]
        public String STRING_9
        {
            get { return _STRING_9; }
            set
            {
                if (value != _STRING_9)
                {
                    _STRING_9 = value;
                    base.OnPropertyChanged("STRING_9");
                }
            }
        }

        /// <summary>
        /// Deserialization through DataContractSerializer runs this setter. Each non-null incoming
        /// slot therefore raises a notification on the new object, while null slots stay silent.
        /// </summary>
        [DataMember]
        public String STRING_10
        {
            get { return _STRING_10; }
            set
            {
                if (value != _STRING_10)
                {
                    _STRING_10 = value;
                    base.OnPropertyChanged("STRING_10");
                }
            }
        }

        [DataMember]
        public String STRING_11
        {
            get { return _STRING_11; }
            set
            {
                if (value != _STRING_11)
                {
                    _STRING_11 = value;
                    base.OnPropertyChanged("STRING_11");
                }
            }
        }

        [DataMember]
        public String STRING_12
        {
            get { return _STRING_12; }
            set
            {
                if (value != _STRING_12)
                {
                    _STRING_12 = value;
                    base.OnPropertyChanged("STRING_12");
                }
            }
        }

        [DataMember]
        public String STRING_13
        {
            get { return _STRING_13; }
            set
            {
                if (value != _STRING_13)
                {
                    _STRING_13 = value;
                    base.OnPropertyChanged("STRING_13");
                }
            }
        }

        [DataMember]
        public String STRING_14
        {
            get { return _STRING_14; }
            set
            {
                if (value != _STRING_14)
                {
                    _STRING_14 = value;
                    base.OnPropertyChanged("STRING_14");
                }
            }
        }

        [DataMember]
        public String STRING_15
        {
            get { return _STRING_15; }
            set
            {
                if (value != _STRING_15)
                {
                    _STRING_15 = value;
                    base.OnPropertyChanged("STRING_15");
                }
            }
        }

        [DataMember]
        public String STRING_16
        {
            get { return _STRING_16; }
            set
            {
                if (value != _STRING_16)
                {
                    _STRING_16 = value;
                    base.OnPropertyChanged("STRING_16");
                }
            }
        }

        [DataMember]
        public String STRING_17
        {
            get { return _STRING_17; }
            set
            {
                if (value != _STRING_17)
                {
                    _STRING_17 = value;
                    base.OnPropertyChanged("STRING_17");
                }
            }
        }

        [DataMember]
        public String STRING_18
        {
            get { return _STRING_18; }
            set
            {
                if (value != _STRING_18)
                {
                    _STRING_18 = value;
                    base.OnPropertyChanged("STRING_18");
                }
            }
        }

        [DataMember]
        public String STRING_19
        {
            get { return _STRING_19; }
            set
            {
                if (value != _STRING_19)
                {
                    _STRING_19 = value;
                    base.OnPropertyChanged("STRING_19");
                }
            }
        }

        /// <summary>
        /// The last slot. Another slot would need its own field, property, [DataMember] attribute
        /// and name literal, following the same pattern.
        /// </summary>
        [DataMember]
        public String STRING_20
        {
            get { return _STRING_20; }
            set
            {
                if (value != _STRING_20)
                {
                    _STRING_20 = value;
                    // Notifications are per property: filling all twenty slots of a fresh object
                    // with non-null text raises twenty separate notifications.
                    base.OnPropertyChanged("STRING_20");
                }
            }
        }
        #endregion
        #endregion
    }
}
