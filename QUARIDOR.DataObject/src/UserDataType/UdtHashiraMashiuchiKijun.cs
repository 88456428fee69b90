/*
 * Holds one row of column settings as a serializable object that raises change notifications:
 * twenty private fields, split into a main-bar group (SHUKIN_) and a hoop group (HOOP_) plus a
 * KEY. Each field is exposed through a [DataMember] property, so DataContractSerializer reads and
 * writes it through the getter and setter rather than through the field. Every setter compares the
 * incoming value with the stored one. Only when they differ does it store the value and then pass
 * the property's name to the base class's OnPropertyChanged. No setter validates a range or reads
 * another field, so any consistency between a type code and its related values is left to callers;
 * Nullable<int> setters treat null and 0 as different, and string setters compare by content.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱増打基準のマスターデータクラス
    /// </summary>
    [DataContract()]
    public class UdtHashiraMashiuchiKijun : KUserDataTypeBase
    {
        #region メンバ変数

        /// <summary>
        /// KEY
        /// </summary>
        private Nullable<int> _KEY;

        /// <summary>
        /// 主筋名
        /// </summary>
        private string _SHUKIN_NM;

        /// <summary>
        /// 主筋 計算式区分
        /// </summary>
        private Nullable<int> _SHUKIN_KEI_TYPE;

        /// <summary>
        /// 主筋 固定径
        /// </summary>
        private Nullable<int> _SHUKIN_KOTEI_KEI;

        /// <summary>
        /// 主筋 径×増打厚 厚
        /// </summary>
        private Nullable<int> _SHUKIN_KEI_MASHI_ATSU;

        /// <summary>
        /// 主筋 径×増打厚 小
        /// </summary>
        private Nullable<int> _SHUKIN_KEI_MASHI_SHO;

        /// <summary>
        /// 主筋 径×増打厚 大
        /// </summary>
        private Nullable<int> _SHUKIN_KEI_MASHI_DAI;

        /// <summary>
        /// 主筋 定長計算式
        /// </summary>
        private string _SHUKIN_TEI_LEN_SHIKI;

        /// <summary>
        /// 主筋 目標長計算式
        /// </summary>
        private string _SHUKIN_TGT_LEN_SHIKI;

        /// <summary>
        /// 主筋 本数区分
        /// </summary>
        private Nullable<int> _SHUKIN_HON_TYPE;

        /// <summary>
        /// 主筋 固定本数
        /// </summary>
        private Nullable<int> _SHUKIN_KOTEI_HON;

        /// <summary>
        /// 主筋 本数ピッチ
        /// </summary>
        private Nullable<int> _SHUKIN_HON_PITCH;

        /// <summary>
        /// 主筋 必要増打厚算出最小値
        /// </summary>
        private Nullable<int> _SHUKIN_MIN_MASHI_ATSU;

        /// <summary>
        /// フープ名
        /// </summary>
        private string _HOOP_NM;

        /// <summary>
        /// フープ計算式区分
        /// </summary>
        private Nullable<int> _HOOP_KEI_TYPE;

        /// <summary>
        /// フープ径固定値
        /// </summary>
        private Nullable<int> _HOOP_KOTEI_KEI;

        /// <summary>
        /// フープ 定長計算式
        /// </summary>
        private string _HOOP_TEI_LEN_SHIKI;

        /// <summary>
        /// フープ 本数区分
        /// </summary>
        private Nullable<int> _HOOP_HON_TYPE;

        /// <summary>
        /// フープ 本数ピッチ
        /// </summary>
        private Nullable<int> _HOOP_HON_PITCH;

        /// <summary>
        /// フープ 計算可能最小増打厚
        /// </summary>
        private Nullable<int> _HOOP_MIN_MASHI_ATSU;
        #endregion

        #region プロパティ

        /// <summary>
        /// KEY
        /// </summary>
        [DataMember()]
        public Nullable<int> KEY
        {
            // Returns the stored field unchanged, so callers get null until a value has been set
            // or deserialized and must check HasValue before treating it as a number.
            get
            {
                return this._KEY;
            }

            // Because [DataMember] sits on the property, DataContractSerializer assigns through
            // this setter on deserialization, so loading a row runs the same comparison and can
            // raise the same change notification as an edit.
            set
            {
                // Two Nullable<int> values count as equal only when both their defaulted values
                // and their HasValue flags match, and the outer == false turns that into a
                // has-changed test. Example: stored null, incoming 0 gives 0 == 0 but HasValue
                // false vs true, so the field is updated and the event raised; stored 5, incoming
                // 5 changes nothing.
                if ((((this._KEY.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._KEY.HasValue == value.HasValue))
                            == false))
                {
                    // The field is written before OnPropertyChanged is called, so anything
                    // reacting to the notification and reading KEY back already sees the new
                    // value; swapping the two lines would hand listeners the old one.
                    this._KEY = value;
                    // The name is a plain string literal that the compiler does not tie to the
                    // property, so renaming the property without editing this text would report
                    // changes under a name that no longer exists.
                    this.OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// 主筋名
        /// </summary>
        [DataMember()]
        public string SHUKIN_NM
        {
            get
            {
                return this._SHUKIN_NM;
            }

            set
            {
                // C# string != compares content, ordinally and case-sensitively, not references. A
                // different string instance holding the same text as the stored one is ignored,
                // while null and an empty string count as different, so switching between them
                // raises a notification.
                if ((this._SHUKIN_NM != value))
                {
                    this._SHUKIN_NM = value;
                    this.OnPropertyChanged("SHUKIN_NM");
                }
            }
        }

        /// <summary>
        /// 主筋 計算式区分
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KEI_TYPE
        {
            get
            {
                return this._SHUKIN_KEI_TYPE;
            }

            set
            {
                // Uses the same has-changed test as KEY. A type code of 0 and a missing type code
                // are kept apart, so code reading SHUKIN_KEI_TYPE can tell an unset row from one
                // set to 0.
                if ((((this._SHUKIN_KEI_TYPE.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KEI_TYPE.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KEI_TYPE = value;
                    this.OnPropertyChanged("SHUKIN_KEI_TYPE");
                }
            }
        }

        /// <summary>
        /// 主筋 固定径
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KOTEI_KEI
        {
            get
            {
                return this._SHUKIN_KOTEI_KEI;
            }

            set
            {
                // This value is stored whatever SHUKIN_KEI_TYPE holds, including negative numbers
                // or null; no setter in this class looks at another field.
                if ((((this._SHUKIN_KOTEI_KEI.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KOTEI_KEI.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KOTEI_KEI = value;
                    this.OnPropertyChanged("SHUKIN_KOTEI_KEI");
                }
            }
        }

        /// <summary>
        /// 主筋 径×増打厚 厚
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KEI_MASHI_ATSU
        {
            get
            {
                return this._SHUKIN_KEI_MASHI_ATSU;
            }

            set
            {
                // ATSU, SHO and DAI each have their own setter, so the setters accept any
                // combination of the three. Setting all three raises up to three notifications,
                // one for each value that actually changed.
                if ((((this._SHUKIN_KEI_MASHI_ATSU.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KEI_MASHI_ATSU.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KEI_MASHI_ATSU = value;
                    this.OnPropertyChanged("SHUKIN_KEI_MASHI_ATSU");
                }
            }
        }

        /// <summary>
        /// 主筋 径×増打厚 小
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KEI_MASHI_SHO
        {
            get
            {
                return this._SHUKIN_KEI_MASHI_SHO;
            }

            set
            {
                if ((((this._SHUKIN_KEI_MASHI_SHO.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KEI_MASHI_SHO.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KEI_MASHI_SHO = value;
                    this.OnPropertyChanged("SHUKIN_KEI_MASHI_SHO");
                }
            }
        }

        /// <summary>
        /// 主筋 径×増打厚 大
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KEI_MASHI_DAI
        {
            get
            {
                return this._SHUKIN_KEI_MASHI_DAI;
            }

            set
            {
                // Same test as SHUKIN_KEI_MASHI_SHO. Example: stored 12, incoming 16 differs in
                // value, so the field becomes 16 and only SHUKIN_KEI_MASHI_DAI is notified.
                if ((((this._SHUKIN_KEI_MASHI_DAI.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KEI_MASHI_DAI.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KEI_MASHI_DAI = value;
                    this.OnPropertyChanged("SHUKIN_KEI_MASHI_DAI");
                }
            }
        }

        /// <summary>
        /// 主筋 定長計算式
        /// </summary>
        [DataMember()]
        public string SHUKIN_TEI_LEN_SHIKI
        {
            get
            {
                return this._SHUKIN_TEI_LEN_SHIKI;
            }

            set
            {
                // The formula is kept as text and only compared here. Nothing in this class parses
                // or checks it, so any string, including an empty one, is stored as given.
                if ((this._SHUKIN_TEI_LEN_SHIKI != value))
                {
                    this._SHUKIN_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("SHUKIN_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 主筋 目標長計算式
        /// </summary>
        [DataMember()]
        public string SHUKIN_TGT_LEN_SHIKI
        {
            get
            {
                return this._SHUKIN_TGT_LEN_SHIKI;
            }

            set
            {
                // Compared the same way as SHUKIN_TEI_LEN_SHIKI. The two formula strings are
                // independent, so changing one never notifies the other.
                if ((this._SHUKIN_TGT_LEN_SHIKI != value))
                {
                    this._SHUKIN_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("SHUKIN_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 主筋 本数区分
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_HON_TYPE
        {
            get
            {
                return this._SHUKIN_HON_TYPE;
            }

            set
            {
                // The stored code is not checked against SHUKIN_KOTEI_HON or SHUKIN_HON_PITCH,
                // which keep their values when this code changes.
                if ((((this._SHUKIN_HON_TYPE.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_HON_TYPE.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_HON_TYPE = value;
                    this.OnPropertyChanged("SHUKIN_HON_TYPE");
                }
            }
        }

        /// <summary>
        /// 主筋 固定本数
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_KOTEI_HON
        {
            get
            {
                return this._SHUKIN_KOTEI_HON;
            }

            set
            {
                // SHUKIN_KOTEI_HON is stored separately from SHUKIN_HON_PITCH, so one object can
                // hold both a fixed count and a pitch at the same time.
                if ((((this._SHUKIN_KOTEI_HON.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_KOTEI_HON.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_KOTEI_HON = value;
                    this.OnPropertyChanged("SHUKIN_KOTEI_HON");
                }
            }
        }

        /// <summary>
        /// 主筋 本数ピッチ
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_HON_PITCH
        {
            get
            {
                return this._SHUKIN_HON_PITCH;
            }

            set
            {
                // A pitch of 0 is accepted and stored like any other value. The setter only
                // distinguishes it from null (stored null, incoming 0 raises a change), and
                // nothing here rejects 0 or a negative pitch.
                if ((((this._SHUKIN_HON_PITCH.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_HON_PITCH.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_HON_PITCH = value;
                    this.OnPropertyChanged("SHUKIN_HON_PITCH");
                }
            }
        }

        /// <summary>
        /// 主筋 必要増打厚算出最小値
        /// </summary>
        [DataMember()]
        public Nullable<int> SHUKIN_MIN_MASHI_ATSU
        {
            get
            {
                return this._SHUKIN_MIN_MASHI_ATSU;
            }

            set
            {
                // Example: stored 30, incoming null gives defaulted values 30 and 0, which differ,
                // so the field becomes null and SHUKIN_MIN_MASHI_ATSU is notified.
                if ((((this._SHUKIN_MIN_MASHI_ATSU.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._SHUKIN_MIN_MASHI_ATSU.HasValue == value.HasValue))
                            == false))
                {
                    this._SHUKIN_MIN_MASHI_ATSU = value;
                    this.OnPropertyChanged("SHUKIN_MIN_MASHI_ATSU");
                }
            }
        }

        /// <summary>
        /// フープ名
        /// </summary>
        [DataMember()]
        public string HOOP_NM
        {
            get
            {
                return this._HOOP_NM;
            }

            set
            {
                // Opens the hoop settings. They cover a name, a formula type, a fixed diameter, a
                // fixed-length formula, a count type, a pitch and a minimum thickness, but no
                // target-length formula, fixed count or diameter-by-thickness values. Strings
                // compare by content, as for SHUKIN_NM.
                if ((this._HOOP_NM != value))
                {
                    this._HOOP_NM = value;
                    this.OnPropertyChanged("HOOP_NM");
                }
            }
        }

        /// <summary>
        /// フープ計算式区分
        /// </summary>
        [DataMember()]
        public Nullable<int> HOOP_KEI_TYPE
        {
            get
            {
                return this._HOOP_KEI_TYPE;
            }

            set
            {
                // Same has-changed test as KEY, so 0 and null remain distinct codes.
                if ((((this._HOOP_KEI_TYPE.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._HOOP_KEI_TYPE.HasValue == value.HasValue))
                            == false))
                {
                    this._HOOP_KEI_TYPE = value;
                    this.OnPropertyChanged("HOOP_KEI_TYPE");
                }
            }
        }

        /// <summary>
        /// フープ径固定値
        /// </summary>
        [DataMember()]
        public Nullable<int> HOOP_KOTEI_KEI
        {
            get
            {
                return this._HOOP_KOTEI_KEI;
            }

            set
            {
                // Stored regardless of HOOP_KEI_TYPE; the two are only related by whatever code
                // reads them.
                if ((((this._HOOP_KOTEI_KEI.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._HOOP_KOTEI_KEI.HasValue == value.HasValue))
                            == false))
                {
                    this._HOOP_KOTEI_KEI = value;
                    this.OnPropertyChanged("HOOP_KOTEI_KEI");
                }
            }
        }

        /// <summary>
        /// フープ 定長計算式
        /// </summary>
        [DataMember()]
        public string HOOP_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOOP_TEI_LEN_SHIKI;
            }

            set
            {
                // Formula text is stored unparsed. Null and an empty string are different values
                // here, so switching between them raises a notification.
                if ((this._HOOP_TEI_LEN_SHIKI != value))
                {
                    this._HOOP_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOOP_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// フープ 本数区分
        /// </summary>
        [DataMember()]
        public Nullable<int> HOOP_HON_TYPE
        {
            get
            {
                return this._HOOP_HON_TYPE;
            }

            set
            {
                // Independent of SHUKIN_HON_TYPE; changing the hoop count type never notifies the
                // main-bar one.
                if ((((this._HOOP_HON_TYPE.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._HOOP_HON_TYPE.HasValue == value.HasValue))
                            == false))
                {
                    this._HOOP_HON_TYPE = value;
                    this.OnPropertyChanged("HOOP_HON_TYPE");
                }
            }
        }

        /// <summary>
        /// フープ 本数ピッチ
        /// </summary>
        [DataMember()]
        public Nullable<int> HOOP_HON_PITCH
        {
            get
            {
                return this._HOOP_HON_PITCH;
            }

            set
            {
                // Same rule as SHUKIN_HON_PITCH: 0 is stored as given and differs from null.
                if ((((this._HOOP_HON_PITCH.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._HOOP_HON_PITCH.HasValue == value.HasValue))
                            == false))
                {
                    this._HOOP_HON_PITCH = value;
                    this.OnPropertyChanged("HOOP_HON_PITCH");
                }
            }
        }

        /// <summary>
        /// フープ 計算可能最小増打厚
        /// </summary>
        [DataMember()]
        public Nullable<int> HOOP_MIN_MASHI_ATSU
        {
            get
            {
                return this._HOOP_MIN_MASHI_ATSU;
            }

            set
            {
                // As with every setter in this class, assigning the value already held leaves both
                // the field and the notification untouched. Examples are 20 over 20, or null over
                // null.
                if ((((this._HOOP_MIN_MASHI_ATSU.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._HOOP_MIN_MASHI_ATSU.HasValue == value.HasValue))
                            == false))
                {
                    this._HOOP_MIN_MASHI_ATSU = value;
                    this.OnPropertyChanged("HOOP_MIN_MASHI_ATSU");
                }
            }
        }

        #endregion
    }
}
