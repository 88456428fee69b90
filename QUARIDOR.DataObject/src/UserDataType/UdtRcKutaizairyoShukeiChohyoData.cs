/*
 * Carries eleven values (codes, names, a decimal quantity and integer counters) as a serializable
 * data contract with change notification. Every setter follows one pattern: if the incoming value
 * differs from the backing field, it is stored and OnPropertyChanged is raised with the property's
 * own name, while an equal value leaves both untouched. The properties are independent of one
 * another, and nothing is validated or computed here. A fresh instance holds null in every value
 * until it is assigned.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 配賦集計表で使用するユーザーデータタイプです。
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtRcKutaizairyoShukeiChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバー

        private System.Nullable<int> _KUTAI_KBN_CD;
        /// <summary>
        /// 各々の区体区分CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // Comparing before assigning keeps a repeated assignment silent: setting 3 twice
                // raises one notification, from the first call only.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// SOU_CD and ZAIRYO_SHUKEI_CD are nullable ints, so a missing value stays null rather than
        /// becoming 0; readers must check HasValue before using Value, which throws on null.
        /// </summary>
        private System.Nullable<int> _SOU_CD;
        /// <summary>
        /// 絵型増CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> SOU_CD
        {
            get { return _SOU_CD; }
            set
            {
                if (value != _SOU_CD)
                {
                    _SOU_CD = value;
                    OnPropertyChanged("SOU_CD");
                }
            }
        }

        private System.Nullable<int> _ZAIRYO_SHUKEI_CD;
        /// <summary>
        /// 材料集計CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> ZAIRYO_SHUKEI_CD
        {
            get { return _ZAIRYO_SHUKEI_CD; }
            set
            {
                if (value != _ZAIRYO_SHUKEI_CD)
                {
                    _ZAIRYO_SHUKEI_CD = value;
                    OnPropertyChanged("ZAIRYO_SHUKEI_CD");
                }
            }
        }

        private string _ZAIRYO_NM;
        /// <summary>
        /// 材料名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAIRYO_NM
        {
            get { return _ZAIRYO_NM; }
            set
            {
                if (value != _ZAIRYO_NM)
                {
                    _ZAIRYO_NM = value;
                    OnPropertyChanged("ZAIRYO_NM");
                }
            }
        }

        private string _BUNRUI_NM;
        /// <summary>
        /// 分類名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string BUNRUI_NM
        {
            get { return _BUNRUI_NM; }
            set
            {
                // Null and an empty string are unequal here, so switching BUNRUI_NM between them
                // raises a notification each time.
                if (value != _BUNRUI_NM)
                {
                    _BUNRUI_NM = value;
                    OnPropertyChanged("BUNRUI_NM");
                }
            }
        }

        /// <summary>
        /// KIKAKU_NM_JODAN and KIKAKU_NM_GEDAN are stored separately; neither setter touches the
        /// other, so changing one leaves the other's value and notifications untouched.
        /// </summary>
        private string _KIKAKU_NM_JODAN;
        /// <summary>
        /// 規格名称_上段
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string KIKAKU_NM_JODAN
        {
            get { return _KIKAKU_NM_JODAN; }
            set
            {
                if (value != _KIKAKU_NM_JODAN)
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }

        private string _KIKAKU_NM_GEDAN;
        /// <summary>
        /// 規格名称_下段
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get { return _KIKAKU_NM_GEDAN; }
            set
            {
                if (value != _KIKAKU_NM_GEDAN)
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        private System.Nullable<decimal> _SURYO;
        /// <summary>
        /// 数量
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal comparison ignores trailing zeros: 2.50 and 2.5 test equal, so the
                // stored scale stays as first assigned and no change is reported.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        private string _TANI_NM;
        /// <summary>
        /// 単位名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string TANI_NM
        {
            get { return _TANI_NM; }
            set
            {
                if (value != _TANI_NM)
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            }
        }

        /// <summary>
        /// No uniqueness or ordering is enforced here; two instances may hold the same RENBAN, and
        /// any integer, including zero or a negative one, is accepted.
        /// </summary>
        private System.Nullable<int> _RENBAN;
        /// <summary>
        /// 連番
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> RENBAN
        {
            get { return _RENBAN; }
            set
            {
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// A plain int? with no lower bound; the setter stores a negative count just as it would a
        /// positive one.
        /// </summary>
        private System.Nullable<int> _KUTAI_COUNT;
        /// <summary>
        /// 枠数
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    // The literal must stay equal to the property name; the compiler does not
                    // check it, so a rename that misses it leaves listeners watching KUTAI_COUNT
                    // without updates.
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
        #endregion

    }
}
