/*
 * Holds one row of ground-work settings as a serializable object: a key, a part code, two
 * thicknesses, a projection width and a replacement name. Its [DataMember] properties raise the
 * base class's OnPropertyChanged only when an assigned value differs from the stored one. Numeric
 * values are Nullable<int>, where null and 0 are distinct, and none is range-checked or tied to
 * another field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 地業基準のデータクラス（UDT）
    /// </summary>
    [DataContract()]
    public class UdtJigyoKijun : KUserDataTypeBase
    {
        #region メンバ変数
        /// <summary>
        /// KEY
        /// </summary>
        private Nullable<int> _KEY;
        /// <summary>
        /// 部位コード
        /// </summary>
        private Nullable<int> _BUI_CD;

        /// <summary>
        /// 捨てコン厚
        /// </summary>
        private Nullable<int> _SUTE_CON_ATSU;

        /// <summary>
        /// 砂利地業厚
        /// </summary>
        private Nullable<int> _JARI_JIGYO_ATSU;

        /// <summary>
        /// 出幅
        /// </summary>
        private Nullable<int> _DEHABA;

        /// <summary>
        /// 変更名称
        /// </summary>
        private string _HENKO_NM;


        #endregion

        #region プロパティ
        /// <summary>
        /// KEY
        /// </summary>
        [DataMember()]
        public Nullable<int> KEY
        {
            // Returns null until the key has been set or deserialized.
            get { return this._KEY; }
            set
            {
                // The value counts as changed when either the defaulted values or the HasValue
                // flags differ. Stored 3, incoming 4 updates; stored null, incoming 0 updates;
                // stored null, incoming null does nothing.
                if ((this._KEY.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._KEY.HasValue != value.HasValue))
                {
                    this._KEY = value;
                    this.OnPropertyChanged("KEY");
                }
            }
        }
        /// <summary>
        /// 部位コード
        /// </summary>
        [DataMember()]
        public Nullable<int> BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                // BUI_CD is stored as given and is not checked against KEY, so separate objects
                // may share a part code.
                if ((this._BUI_CD.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._BUI_CD.HasValue != value.HasValue))
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 捨てコン厚
        /// </summary>
        [DataMember()]
        public Nullable<int> SUTE_CON_ATSU
        {
            get { return this._SUTE_CON_ATSU; }
            set
            {
                // A thickness of 0 is kept distinct from an unset thickness, so code reading
                // SUTE_CON_ATSU can tell an unentered value from one entered as 0.
                if ((this._SUTE_CON_ATSU.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._SUTE_CON_ATSU.HasValue != value.HasValue))
                {
                    this._SUTE_CON_ATSU = value;
                    this.OnPropertyChanged("SUTE_CON_ATSU");
                }
            }
        }

        /// <summary>
        /// 砂利地業厚
        /// </summary>
        [DataMember()]
        public Nullable<int> JARI_JIGYO_ATSU
        {
            get { return this._JARI_JIGYO_ATSU; }
            set
            {
                // Independent of SUTE_CON_ATSU, so changing one thickness never notifies the
                // other, and negative values are stored as given.
                if ((this._JARI_JIGYO_ATSU.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._JARI_JIGYO_ATSU.HasValue != value.HasValue))
                {
                    this._JARI_JIGYO_ATSU = value;
                    this.OnPropertyChanged("JARI_JIGYO_ATSU");
                }
            }
        }

        /// <summary>
        /// 出幅
        /// </summary>
        [DataMember()]
        public Nullable<int> DEHABA
        {
            get { return this._DEHABA; }
            set
            {
                // DEHABA has no lower bound here, so a negative width passes through the setter
                // unchanged, and only a real change raises the notification.
                if ((this._DEHABA.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._DEHABA.HasValue != value.HasValue))
                {
                    this._DEHABA = value;
                    this.OnPropertyChanged("DEHABA");
                }
            }
        }

        /// <summary>
        /// 変更名称
        /// </summary>
        [DataMember()]
        public string HENKO_NM
        {
            get { return this._HENKO_NM; }
            set
            {
                // Compared by content, so assigning "" over null, or the reverse, counts as a
                // change and raises a notification.
                if ((this._HENKO_NM != value))
                {
                    this._HENKO_NM = value;
                    this.OnPropertyChanged("HENKO_NM");
                }
            }
        }

        #endregion
    }
}
