/*
 * Holds one row of column data keyed per trading partner as a serializable object whose properties
 * raise a change notification through the base class only when their value actually changes. Each
 * of the thirteen fields is exposed by a [DataMember] property, so DataContractSerializer reads
 * and writes through the getters and setters. Nullable<int> setters treat null and 0 as different,
 * and string setters compare by content, with null and an empty string counted as different. No
 * setter validates a value or touches another field, so keys, order numbers and colours are stored
 * as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱の取引先情報のデータクラス（UDT）
    /// </summary>
    [DataContract()]
    public class UdtHashiraToriInfo : KUserDataTypeBase
    {
        #region メンバ変数

        /// <summary>
        /// 更新前KEY
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 取引先KEY
        /// </summary>
        private Nullable<int> _TORI_KEY;

        /// <summary>
        /// 表示順
        /// </summary>
        private Nullable<int> _HYOJI_JUN;

        /// <summary>
        /// 入力区分
        /// </summary>
        private string _INPUT_KBN;

        /// <summary>
        /// 行色
        /// </summary>
        private Nullable<int> _ROW_COLOR;

        /// <summary>
        /// 躯体区分
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;

        /// <summary>
        /// 取引先名称
        /// </summary>
        private string _TORI_NM;

        /// <summary>
        /// 取引先倍数
        /// </summary>
        private Nullable<int> _TORI_BAISU;

        /// <summary>
        /// 間柱区分
        /// </summary>
        private string _MAHASHIRA_KBN;

        /// <summary>
        /// プレート 柱頭指示
        /// </summary>
        private string _PLATE_CHUTO_SHIJI;

        /// <summary>
        /// プレート 柱脚指示
        /// </summary>
        private string _PLATE_CHUKYAKU_SHIJI;

        /// <summary>
        /// メモ
        /// </summary>
        private string _MEMO;

        /// <summary>
        /// SEQ
        /// </summary>
        private Nullable<int> _SEQ;
        #endregion

        #region プロパティ
        /// <summary>
        /// 更新前KEY
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get
            {
                // Returns the string as stored, which is null until it is set or deserialized.
                return this._UPDATE_CD;
            }

            set
            {
                // This key is a string while TORI_KEY is a Nullable<int>, so the two are compared
                // and notified independently. Assigning equal text, such as "10" over "10", leaves
                // both the field and any listeners untouched.
                if ((this._UPDATE_CD != value))
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// 取引先キー
        /// </summary>
        [DataMember()]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // This OR of two inequalities is the De Morgan form of the (equal AND equal) ==
                // false test in UdtHashiraMashiuchiKijun, so both behave the same. Stored 7,
                // incoming 7 does nothing; stored null, incoming 0 updates and notifies.
                if (this._TORI_KEY.GetValueOrDefault() != value.GetValueOrDefault() || this._TORI_KEY.HasValue != value.HasValue)
                {
                    // The field is written before the notification, so a listener reading TORI_KEY
                    // sees the new key.
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember()]
        public Nullable<int> HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set
            {
                // Display order is not checked for uniqueness or range here. Two objects may hold
                // the same HYOJI_JUN, and negative values are stored as given.
                if ((this._HYOJI_JUN.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._HYOJI_JUN.HasValue != value.HasValue))
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 入力区分
        /// </summary>
        [DataMember()]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // INPUT_KBN is a string compared by content, so null, "" and " " are three
                // distinct values, and moving between any two of them raises a notification.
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
        [DataMember()]
        public Nullable<int> ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set
            {
                // Held as a plain Nullable<int> with no range check. Any int, including a negative
                // one, is stored, and null is kept apart from 0.
                if ((this._ROW_COLOR.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._ROW_COLOR.HasValue != value.HasValue))
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// 躯体区分
        /// </summary>
        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                // KUTAI_KBN_CD is a Nullable<int>, while MAHASHIRA_KBN further down is a string,
                // so the two classification fields follow different comparison rules.
                if ((this._KUTAI_KBN_CD.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._KUTAI_KBN_CD.HasValue != value.HasValue))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 取引先名称
        /// </summary>
        [DataMember()]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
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
        /// 取引先倍数
        /// </summary>
        [DataMember()]
        public Nullable<int> TORI_BAISU
        {
            get { return this._TORI_BAISU; }
            set
            {
                // Example: stored null, incoming 0 has matching defaulted values but different
                // HasValue flags, so TORI_BAISU becomes 0 and the event fires; stored 2, incoming
                // 3 fires as well.
                if ((this._TORI_BAISU.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._TORI_BAISU.HasValue != value.HasValue))
                {
                    this._TORI_BAISU = value;
                    this.OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary>
        /// 間柱区分
        /// </summary>
        [DataMember()]
        public string MAHASHIRA_KBN
        {
            get { return this._MAHASHIRA_KBN; }
            set
            {
                if ((this._MAHASHIRA_KBN != value))
                {
                    this._MAHASHIRA_KBN = value;
                    this.OnPropertyChanged("MAHASHIRA_KBN");
                }
            }
        }

        /// <summary>
        /// プレート 柱頭指示
        /// </summary>
        [DataMember()]
        public string PLATE_CHUTO_SHIJI
        {
            get { return this._PLATE_CHUTO_SHIJI; }
            set
            {
                // The head and base instructions are independent strings, so editing one never
                // raises a notification for the other.
                if ((this._PLATE_CHUTO_SHIJI != value))
                {
                    this._PLATE_CHUTO_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUTO_SHIJI");
                }
            }
        }

        /// <summary>
        /// プレート 柱脚指示
        /// </summary>
        [DataMember()]
        public string PLATE_CHUKYAKU_SHIJI
        {
            get { return this._PLATE_CHUKYAKU_SHIJI; }
            set
            {
                if ((this._PLATE_CHUKYAKU_SHIJI != value))
                {
                    this._PLATE_CHUKYAKU_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUKYAKU_SHIJI");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        [DataMember()]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                // MEMO accepts any string, including null, and no length limit is applied here.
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
        [DataMember()]
        public Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set
            {
                // SEQ follows the same null-versus-0 rule as the other Nullable<int> setters and
                // is not kept in step with HYOJI_JUN.
                if ((this._SEQ.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._SEQ.HasValue != value.HasValue))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion
    }
}
