/*
 * Holds one row of the V8 場所名 table as a serializable object. It has a code string, three wording
 * strings and the place name. Each property stores its string and calls OnPropertyChanged with its
 * own name only when the contents change. No property depends on another.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

/// <summary>
/// 項目定義[UDT]:MST_V8場所名TBL
/// 作成日時: 2018/01/26
/// </summary>
namespace SOLREMEX.DataObject.UserDataType
{
    [DataContract]
    public class UdtMstV8BashoNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// Setter & Getter：コード文字
        /// </summary>
        private string _CODE_BUN;
        /// <summary>
        /// CODE_BUN compares by string contents. Setting "A" again after "A" is silent, but null to
        /// "" notifies.
        /// </summary>
        [DataMember]
        public string CODE_BUN
        {
            get
            {
                return _CODE_BUN;
            }
            set
            {
                if (_CODE_BUN != value)
                {
                    _CODE_BUN = value;
                    OnPropertyChanged("CODE_BUN");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：文言１
        /// </summary>
        private string _BUN_1;
        [DataMember]
        public string BUN_1
        {
            get
            {
                return _BUN_1;
            }
            set
            {
                // The three wording fields and the name are independent. Nothing here builds
                // BUN_NM from BUN_1 to BUN_3 or checks that they match.
                if (_BUN_1 != value)
                {
                    _BUN_1 = value;
                    OnPropertyChanged("BUN_1");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：文言２
        /// </summary>
        private string _BUN_2;
        [DataMember]
        public string BUN_2
        {
            get
            {
                return _BUN_2;
            }
            set
            {
                if (_BUN_2 != value)
                {
                    _BUN_2 = value;
                    OnPropertyChanged("BUN_2");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：文言３
        /// </summary>
        private string _BUN_3;
        [DataMember]
        public string BUN_3
        {
            get
            {
                return _BUN_3;
            }
            set
            {
                if (_BUN_3 != value)
                {
                    _BUN_3 = value;
                    OnPropertyChanged("BUN_3");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：場所名
        /// </summary>
        private string _BUN_NM;
        /// <summary>
        /// This property holds the place name, while the similar type for 部位 names uses the same
        /// member name for its own meaning.
        /// </summary>
        [DataMember]
        public string BUN_NM
        {
            get
            {
                return _BUN_NM;
            }
            set
            {
                if (_BUN_NM != value)
                {
                    _BUN_NM = value;
                    OnPropertyChanged("BUN_NM");
                }
            }
        }
    }
}
