/*
 * Holds one row pairing TORI_KEY with LANDANIA_KEY, plus a display order and an input
 * classification, as a serializable object. Its [DataMember] properties notify through the base
 * class's OnPropertyChanged only when a value really changes. Each setter compares the new value
 * with the stored one, writes the field, then passes the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 拾い数のデータクラス（UDT）
    /// </summary>
    [DataContract()]
    public class UdtLandaniaNum : KUserDataTypeBase
    {
        #region メンバ変数

        /// <summary>
        /// 取引先キー
        /// </summary>
        private Nullable<int> _TORI_KEY;

        /// <summary>
        /// 拾いキー
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;

        /// <summary>
        /// 表示順
        /// </summary>
        private Nullable<int> _HYOJI_JUN;

        /// <summary>
        /// 入力区分
        /// </summary>
        private string _INPUT_KBN;

        #endregion

        #region プロパティ
        /// <summary>
        /// 取引先キー
        /// </summary>
        [DataMember()]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // Same change test as the other Nullable<int> setters, written as an OR of
                // inequalities: null and 0 differ, and equal numbers do nothing.
                if (this._TORI_KEY.GetValueOrDefault() != value.GetValueOrDefault() || this._TORI_KEY.HasValue != value.HasValue)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 拾いキー
        /// </summary>
        [DataMember()]
        public Nullable<int> LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                // The TORI_KEY and LANDANIA_KEY pair is not checked for uniqueness here, so
                // separate objects can hold the same pair.
                if ((this._LANDANIA_KEY.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._LANDANIA_KEY.HasValue != value.HasValue))
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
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
                // Display order accepts any int or null, and nothing here orders one object
                // relative to another.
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
                // INPUT_KBN is compared by content, so null and "" count as different values, and
                // switching between them raises a notification.
                if ((this._INPUT_KBN != value))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        #endregion
    }
}
