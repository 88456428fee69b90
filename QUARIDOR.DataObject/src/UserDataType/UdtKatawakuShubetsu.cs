/*
 * Holds one record of five values, a code, two names and two three-state flags, as a serializable
 * data contract. Each setter stores a new value only when it differs from the stored one, and then
 * passes the property's own name to the inherited OnPropertyChanged. Reassigning an equal value
 * therefore makes no call.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 鉄筋型種別
    /// </summary>
    [DataContract]
    public class UdtKatawakuShubetsu : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// Backing fields start as null and are reached only through the properties below.
        /// DataContractSerializer reads and writes the DataMember properties, not these unmarked
        /// fields.
        /// </summary>
        private string _KATASHU_CD;
        private string _HYOJUN_NM;
        private string _HENKO_NM;
        private bool? _SENTAKU_FLG;
        private bool? _BUGAKARI_TAISHOGAI_FLG;

        #region Setter付

        /// <summary>
        /// 【必須】型種別
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get
            {
                return _KATASHU_CD;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "B1" over
                // "b1" counts as a change, while an equal string built elsewhere does not, so it
                // skips both the store and the call.
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    // The literal must stay equal to the property name; it is the only thing tying
                    // this call to KATASHU_CD.
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 【必須】標準形状名
        /// </summary>
        [DataMember]
        public string HYOJUN_NM
        {
            get
            {
                return _HYOJUN_NM;
            }
            set
            {
                if (value != _HYOJUN_NM)
                {
                    _HYOJUN_NM = value;
                    OnPropertyChanged("HYOJUN_NM");
                }
            }
        }

        /// <summary>
        /// 【必須】変更名称
        /// </summary>
        [DataMember]
        public string HENKO_NM
        {
            get
            {
                return _HENKO_NM;
            }
            set
            {
                if (value != _HENKO_NM)
                {
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM");
                }
            }
        }

        /// <summary>
        /// 【必須】選択フラグ
        /// 0:使用不可
        /// 1:使用可
        /// </summary>
        [DataMember]
        public bool? SENTAKU_FLG
        {
            get
            {
                return _SENTAKU_FLG;
            }
            set
            {
                // The lifted bool? comparison treats null, false and true as three distinct
                // states. Going from false to null stores and notifies, null to null does nothing,
                // and neither side being null throws.
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        /// <summary>
        /// 【必須】曲がり判定除外フラグ
        /// 0:曲がり使用可
        /// 1:雛形検索使用不可
        /// </summary>
        [DataMember]
        public bool? BUGAKARI_TAISHOGAI_FLG
        {
            get
            {
                return _BUGAKARI_TAISHOGAI_FLG;
            }
            set
            {
                if (value != _BUGAKARI_TAISHOGAI_FLG)
                {
                    _BUGAKARI_TAISHOGAI_FLG = value;
                    OnPropertyChanged("BUGAKARI_TAISHOGAI_FLG");
                }
            }
        }

        #endregion

        #endregion
    }
}
