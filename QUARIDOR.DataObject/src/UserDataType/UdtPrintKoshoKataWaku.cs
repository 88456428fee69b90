/*
 * Holds ten independent values (integers, text and one decimal) as a data contract whose
 * properties, not fields, are the serialized members. Each setter compares the incoming value with
 * its backing field. Only when they differ does it store the value and call the inherited
 * OnPropertyChanged with the property's name, so a listener gets one notification per real change
 * and none for a repeated assignment. No property reads or adjusts another's field, and no value
 * is checked or defaulted. A new instance starts with every value null, and any order of
 * assignment gives the same final state.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 出力用構成型枠データ
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtPrintKoshoKataWaku : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region プロパティー
        private System.Nullable<int> _KUTAI_KBN_CD;
        /// <summary>
        /// 各々の区体区分CDです。
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 0 differs, so clearing a value or setting it to zero from
                // null both notify.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    // The name is a plain string that the compiler does not tie to the property,
                    // so renaming KUTAI_KBN_CD without changing this literal leaves listeners
                    // receiving a name they do not know.
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        private string _KUTAI_KBN_NM;
        /// <summary>
        /// 各々の区体区分名称。
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string KUTAI_KBN_NM
        {
            get { return _KUTAI_KBN_NM; }
            set
            {
                // String inequality compares characters, not references, so assigning an equal
                // text held in another string instance is ignored; null and the empty string
                // differ, so replacing null with "" does notify.
                if (value != _KUTAI_KBN_NM)
                {
                    _KUTAI_KBN_NM = value;
                    OnPropertyChanged("KUTAI_KBN_NM");
                }
            }
        }

        private System.Nullable<int> _BRIMENIX_SEQ;
        /// <summary>
        /// 枠管理TBLのKAI_SEQの値
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        private string _SUICHOKU_BRIMENIX_CD;
        /// <summary>
        /// 枠管理TBLの垂直平行展開区分
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string SUICHOKU_BRIMENIX_CD
        {
            get { return _SUICHOKU_BRIMENIX_CD; }
            set
            {
                if (value != _SUICHOKU_BRIMENIX_CD)
                {
                    _SUICHOKU_BRIMENIX_CD = value;
                    OnPropertyChanged("SUICHOKU_BRIMENIX_CD");
                }
            }
        }

        private string _BUI_CD;
        /// <summary>
        /// 枠管理TBLの部位CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        private string _BUI_MOJI;
        /// <summary>
        /// 枠管理TBLの部位文字
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        private string _KIGO;
        /// <summary>
        /// 枠管理TBLの記号
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        private string _TORI_NM;
        /// <summary>
        /// 枠管理TBLの取り枚名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int? with no range check; any value, negative included, is accepted
        /// and passed on unchanged.
        /// </summary>
        private System.Nullable<int> _CALC_SHIKI;
        /// <summary>
        /// 枠管理TBLの計算式
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> CALC_SHIKI
        {
            get { return _CALC_SHIKI; }
            set
            {
                if (value != _CALC_SHIKI)
                {
                    _CALC_SHIKI = value;
                    OnPropertyChanged("CALC_SHIKI");
                }
            }
        }

        private System.Nullable<decimal> _SURYO;
        /// <summary>
        /// 枠管理TBLの数量
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 tests equal, so
                // the field keeps 1.0 and no notification fires even though the text forms of the
                // two differ.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }
        #endregion
    }
}
