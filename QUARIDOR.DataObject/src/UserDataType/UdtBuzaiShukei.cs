/*
 * Holds one row of material aggregation data as a serializable object made of twelve nullable
 * values. Each value sits in a private field and is exposed through a [DataMember] property. Every
 * setter compares the incoming value with the stored one. Only when they differ does it store the
 * value and then call the inherited OnPropertyChanged with the property's own name, so a repeated
 * assignment of the same value produces no notification. Serialization goes through the properties
 * rather than the fields.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 資材集計用ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtBuzaiShukei : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 連番
        /// </summary>
        private int? _RENBAN;
        /// <summary>
        /// 部材コード
        /// </summary>
        private int? _BUZAI_CD;
        /// <summary>
        /// 材料名
        /// </summary>
        private string _ZAIRYO_NM;
        /// <summary>
        /// 規格上段名
        /// </summary>
        private string _KIKAKU_NM_JODAN;
        /// <summary>
        /// 規格下段名
        /// </summary>
        private string _KIKAKU_NM_GEDAN;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// 単位名
        /// </summary>
        private string _TANI_NM;
        /// <summary>
        /// 材料コード
        /// </summary>
        private string _ZAI_CD;
        /// <summary>
        /// 歩留率
        /// </summary>
        private decimal? _LOSS_RT;
        /// <summary>
        /// 正味数量
        /// </summary>
        private decimal? _SHOYOU_SURYO;
        /// <summary>
        /// 工程区分コード
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 購入管理区分コード
        /// </summary>
        private string _PC_KBN_CD;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 連番
        /// </summary>     
        [DataMember]
        public int? RENBAN
        {
            // Getters return the field directly with no defaulting, so a value never assigned
            // reads as null.
            get
            {
                return _RENBAN;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal, so assigning null to a
                // property that is already null raises nothing, while null versus 5 counts as a
                // change.
                if (value != _RENBAN)
                {
                    // The field is written before the notification, so any code reacting to the
                    // notification already reads the new value.
                    _RENBAN = value;
                    // This literal must match the property name exactly; renaming the property
                    // without updating it would report a name that no longer exists.
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// 部材コード
        /// </summary>     
        [DataMember]
        public int? BUZAI_CD
        {
            get
            {
                return _BUZAI_CD;
            }
            set
            {
                // When DataContractSerializer deserializes, it assigns [DataMember] properties
                // through these setters, so each non-null incoming value differs from the null
                // field and reaches OnPropertyChanged.
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 材料名
        /// </summary>     
        [DataMember]
        public string ZAIRYO_NM
        {
            get
            {
                return _ZAIRYO_NM;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // triggers nothing; null and an empty string are different values and do trigger a
                // notification.
                if (value != _ZAIRYO_NM)
                {
                    _ZAIRYO_NM = value;
                    OnPropertyChanged("ZAIRYO_NM");
                }
            }
        }

        /// <summary>
        /// 上段名称
        /// </summary>     
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get
            {
                return _KIKAKU_NM_JODAN;
            }
            set
            {
                if (value != _KIKAKU_NM_JODAN)
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }

        /// <summary>
        /// 下段名称
        /// </summary>     
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get
            {
                return _KIKAKU_NM_GEDAN;
            }
            set
            {
                if (value != _KIKAKU_NM_GEDAN)
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>     
        [DataMember]
        public decimal? SURYO
        {
            get
            {
                return _SURYO;
            }
            set
            {
                // Decimal equality is numeric and ignores scale: with 1.0 stored, assigning 1.00
                // leaves the field at 1.0 and raises nothing, so the form stored first is what
                // reads and serialization return.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 単位
        /// </summary>     
        [DataMember]
        public string TANI_NM
        {
            get
            {
                return _TANI_NM;
            }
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
        /// 材料マスタ略称
        /// </summary>     
        [DataMember]
        public string ZAI_CD
        {
            get
            {
                return _ZAI_CD;
            }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 歩留率
        /// </summary>     
        [DataMember]
        public decimal? LOSS_RT
        {
            get
            {
                return _LOSS_RT;
            }
            set
            {
                // No range check is made, so zero, negative or very large rates are stored exactly
                // as given.
                if (value != _LOSS_RT)
                {
                    _LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }

        /// <summary>
        /// 正味数量
        /// </summary>     
        [DataMember]
        public decimal? SHOYOU_SURYO
        {
            get
            {
                return _SHOYOU_SURYO;
            }
            set
            {
                // Nothing in this class derives this value from SURYO or LOSS_RT; whatever the
                // caller assigns is stored unchanged.
                if (value != _SHOYOU_SURYO)
                {
                    _SHOYOU_SURYO = value;
                    OnPropertyChanged("SHOYOU_SURYO");
                }
            }
        }

        /// <summary>
        /// 工程区分コード
        /// </summary>     
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get
            {
                return _KUTAI_KBN_CD;
            }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 購入管理区分コード
        /// </summary>     
        [DataMember]
        public string PC_KBN_CD
        {
            get
            {
                return _PC_KBN_CD;
            }
            set
            {
                // A new member follows the same steps: a private field, a [DataMember] property,
                // the inequality check, the assignment, then OnPropertyChanged with the matching
                // name.
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
        #endregion //プロパティ
    }
}
