/*
 * Holds one record of nine nullable values, seven int? and two string, as DataContract-serialized
 * properties on a KUserDataTypeBase subclass. Every property follows the same pattern: a private
 * backing field starts as null, the getter returns it unchanged, and the setter stores a new value
 * and then calls the inherited OnPropertyChanged with the property's name. The call happens only
 * when the new value differs from the stored one. Because DataMember sits on the properties,
 * deserialization also goes through these setters, so incoming non-null values raise the same
 * notifications.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型：部別集計情報マスタ
    /// </summary>
    [DataContract]
    public class UdtMstBuiShukeiInf : KUserDataTypeBase
    {
        /// <summary>SEQ</summary>
        private int? _SEQ = null;
        /// <summary>SEQ</summary>
        [DataMember()]
        public int? SEQ
        {
            set
            {
                // The lifted int? comparison treats null and null as equal, so clearing an
                // already-null value raises no notification, while null to 0 or 0 to null does.
                if (this._SEQ != value)
                {
                    // The field is written before the notification so that any handler reading SEQ
                    // back through the getter already sees the new value.
                    this._SEQ = value;
                    // The string must match the property name exactly; renaming the property
                    // without updating this literal would announce a change under a name that no
                    // longer exists.
                    OnPropertyChanged("SEQ");
                }
            }
            get
            {
                // Returns null until a value is assigned, either directly or through
                // deserialization.
                return this._SEQ;
            }
        }

        /// <summary>NAIGAI_KBN</summary>
        private int? _NAIGAI_KBN = null;
        /// <summary>NAIGAI_KBN</summary>
        [DataMember()]
        public int? NAIGAI_KBN
        {
            set
            {
                if (this._NAIGAI_KBN != value)
                {
                    this._NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
            get
            {
                return this._NAIGAI_KBN;
            }
        }

        /// <summary>SHUKEI_BUI_NM</summary>
        private string _SHUKEI_BUI_NM = null;
        /// <summary>SHUKEI_BUI_NM</summary>
        [DataMember()]
        public string SHUKEI_BUI_NM
        {
            set
            {
                // String inequality compares by value, ordinally and case-sensitively, so "a" to
                // "A" notifies, and null to "" also notifies because they are not equal.
                if (this._SHUKEI_BUI_NM != value)
                {
                    this._SHUKEI_BUI_NM = value;
                    OnPropertyChanged("SHUKEI_BUI_NM");
                }
            }
            get
            {
                return this._SHUKEI_BUI_NM;
            }
        }

        /// <summary>SHUKEI_BUI_CD_FROM_1</summary>
        private int? _SHUKEI_BUI_CD_FROM_1 = null;
        /// <summary>SHUKEI_BUI_CD_FROM_1</summary>
        [DataMember()]
        public int? SHUKEI_BUI_CD_FROM_1
        {
            set
            {
                // Any int value is accepted here, including zero and negatives; nothing relates it
                // to SHUKEI_BUI_CD_TO_1 or checks their order.
                if (this._SHUKEI_BUI_CD_FROM_1 != value)
                {
                    this._SHUKEI_BUI_CD_FROM_1 = value;
                    OnPropertyChanged("SHUKEI_BUI_CD_FROM_1");
                }
            }
            get
            {
                return this._SHUKEI_BUI_CD_FROM_1;
            }
        }

        /// <summary>SHUKEI_BUI_CD_TO_1</summary>
        private int? _SHUKEI_BUI_CD_TO_1 = null;
        /// <summary>SHUKEI_BUI_CD_TO_1</summary>
        [DataMember()]
        public int? SHUKEI_BUI_CD_TO_1
        {
            set
            {
                if (this._SHUKEI_BUI_CD_TO_1 != value)
                {
                    this._SHUKEI_BUI_CD_TO_1 = value;
                    OnPropertyChanged("SHUKEI_BUI_CD_TO_1");
                }
            }
            get
            {
                return this._SHUKEI_BUI_CD_TO_1;
            }
        }

        /// <summary>SHUKEI_BUI_CD_FROM_2</summary>
        private int? _SHUKEI_BUI_CD_FROM_2 = null;
        /// <summary>SHUKEI_BUI_CD_FROM_2</summary>
        [DataMember()]
        public int? SHUKEI_BUI_CD_FROM_2
        {
            set
            {
                if (this._SHUKEI_BUI_CD_FROM_2 != value)
                {
                    this._SHUKEI_BUI_CD_FROM_2 = value;
                    OnPropertyChanged("SHUKEI_BUI_CD_FROM_2");
                }
            }
            get
            {
                return this._SHUKEI_BUI_CD_FROM_2;
            }
        }

        /// <summary>SHUKEI_BUI_CD_TO_2</summary>
        private int? _SHUKEI_BUI_CD_TO_2 = null;
        /// <summary>SHUKEI_BUI_CD_TO_2</summary>
        [DataMember()]
        public int? SHUKEI_BUI_CD_TO_2
        {
            set
            {
                // Like the first pair, this value is stored independently of SHUKEI_BUI_CD_FROM_2,
                // so a FROM greater than the TO is kept as given.
                if (this._SHUKEI_BUI_CD_TO_2 != value)
                {
                    this._SHUKEI_BUI_CD_TO_2 = value;
                    OnPropertyChanged("SHUKEI_BUI_CD_TO_2");
                }
            }
            get
            {
                return this._SHUKEI_BUI_CD_TO_2;
            }
        }

        /// <summary>BUGAKARI_BUNBO</summary>
        private int? _BUGAKARI_BUNBO = null;
        /// <summary>BUGAKARI_BUNBO</summary>
        [DataMember()]
        public int? BUGAKARI_BUNBO
        {
            set
            {
                // No guard rejects zero or negative values; the setter stores whatever is passed.
                if (this._BUGAKARI_BUNBO != value)
                {
                    this._BUGAKARI_BUNBO = value;
                    OnPropertyChanged("BUGAKARI_BUNBO");
                }
            }
            get
            {
                return this._BUGAKARI_BUNBO;
            }
        }

        /// <summary>UPDATE_CD</summary>
        private string _UPDATE_CD = null;
        /// <summary>UPDATE_CD</summary>
        [DataMember()]
        public string UPDATE_CD
        {
            set
            {
                // Same value-based string test as SHUKEI_BUI_NM: assigning an equal string
                // instance causes no notification.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
            get
            {
                return this._UPDATE_CD;
            }
        }
    }
}
