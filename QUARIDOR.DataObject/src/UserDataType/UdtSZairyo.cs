/*
 * Holds eight values (a text code, six decimal measures and a text symbol) as a serializable data
 * contract. Each setter stores an incoming value only when it differs from the current field, then
 * reports the change by property name through the inherited OnPropertyChanged. Nothing here
 * derives one value from another: SIZE_A to SIZE_D, TANI_JURYO and TANI_MENSEKI are set and read
 * independently. A new instance holds null in all of them.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 材料のユーザーデータタイプです。
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtSZairyo : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバー

        private string _ZAISHU_CD;
        /// <summary>
        /// 材種CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAISHU_CD
        {
            get { return _ZAISHU_CD; }
            set
            {
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        /// <summary>
        /// SIZE_A through SIZE_D share no checks: any of them may be null, zero or negative
        /// independently of the others, so code that combines them must handle missing values
        /// itself.
        /// </summary>
        private System.Nullable<decimal> _SIZE_A;
        /// <summary>
        /// サイズ_A
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SIZE_A
        {
            get { return _SIZE_A; }
            set
            {
                // As decimal?, 10.0 and 10 compare equal, so reassigning with a different scale
                // neither replaces the stored value nor notifies.
                if (value != _SIZE_A)
                {
                    _SIZE_A = value;
                    OnPropertyChanged("SIZE_A");
                }
            }
        }

        private System.Nullable<decimal> _SIZE_B;
        /// <summary>
        /// サイズ_B
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SIZE_B
        {
            get { return _SIZE_B; }
            set
            {
                if (value != _SIZE_B)
                {
                    _SIZE_B = value;
                    OnPropertyChanged("SIZE_B");
                }
            }
        }

        private System.Nullable<decimal> _SIZE_C;
        /// <summary>
        /// サイズ_C
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SIZE_C
        {
            get { return _SIZE_C; }
            set
            {
                if (value != _SIZE_C)
                {
                    _SIZE_C = value;
                    OnPropertyChanged("SIZE_C");
                }
            }
        }

        private System.Nullable<decimal> _SIZE_D;
        /// <summary>
        /// サイズ_D
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SIZE_D
        {
            get { return _SIZE_D; }
            set
            {
                if (value != _SIZE_D)
                {
                    _SIZE_D = value;
                    OnPropertyChanged("SIZE_D");
                }
            }
        }

        /// <summary>
        /// TANI_JURYO is not recomputed when the sizes change; its setter only stores what the
        /// caller supplies.
        /// </summary>
        private System.Nullable<decimal> _TANI_JURYO;
        /// <summary>
        /// 単位重量
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> TANI_JURYO
        {
            get { return _TANI_JURYO; }
            set
            {
                if (value != _TANI_JURYO)
                {
                    _TANI_JURYO = value;
                    OnPropertyChanged("TANI_JURYO");
                }
            }
        }

        private System.Nullable<decimal> _TANI_MENSEKI;
        /// <summary>
        /// 単位面積
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> TANI_MENSEKI
        {
            get { return _TANI_MENSEKI; }
            set
            {
                if (value != _TANI_MENSEKI)
                {
                    _TANI_MENSEKI = value;
                    OnPropertyChanged("TANI_MENSEKI");
                }
            }
        }

        private string _SYORYAKU_KIGO;
        /// <summary>
        /// 省略記号
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string SYORYAKU_KIGO
        {
            get { return _SYORYAKU_KIGO; }
            set
            {
                // String != is an ordinal comparison, so "ab" and "AB" differ and a change only in
                // letter case is stored and reported.
                if (value != _SYORYAKU_KIGO)
                {
                    _SYORYAKU_KIGO = value;
                    // Raised after the field is written, so a handler that reads SYORYAKU_KIGO
                    // sees the new value.
                    OnPropertyChanged("SYORYAKU_KIGO");
                }
            }
        }
        #endregion
    }
}
