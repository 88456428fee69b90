/*
 * Holds one entry of the V8 自動演算 table as a serializable object. TYPE and CODE are nullable ints,
 * and the formula and note are text. Each setter stores its value and notifies through
 * OnPropertyChanged only when the value changes.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

/// <summary>
/// 項目定義[UDT]:MST_V8自動演算情報
/// 作成日時: 2018/01/26
/// </summary>
namespace SOLREMEX.DataObject.UserDataType
{
    [DataContract]
    public class UdtMstV8AutoEnzanInf : KUserDataTypeBase
    {
        /// <summary>
        /// Setter & Getter：タイプ
        /// </summary>
        private int? _TYPE;
        [DataMember]
        public int? TYPE
        {
            get
            {
                return _TYPE;
            }
            set
            {
                // With null held, setting 0 counts as a change. Setting the same number again does
                // nothing.
                if (_TYPE != value)
                {
                    _TYPE = value;
                    OnPropertyChanged("TYPE");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：コード
        /// </summary>
        private int? _CODE;
        [DataMember]
        public int? CODE
        {
            get
            {
                return _CODE;
            }
            set
            {
                if (_CODE != value)
                {
                    _CODE = value;
                    OnPropertyChanged("CODE");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：演算式
        /// </summary>
        private string _ENZAN_SHIKI;
        /// <summary>
        /// The formula is kept only as text. No code in this class parses or evaluates it, so any
        /// string, including a malformed one, is accepted.
        /// </summary>
        [DataMember]
        public string ENZAN_SHIKI
        {
            get
            {
                return _ENZAN_SHIKI;
            }
            set
            {
                if (_ENZAN_SHIKI != value)
                {
                    _ENZAN_SHIKI = value;
                    OnPropertyChanged("ENZAN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：備考
        /// </summary>
        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get
            {
                return _BIKO;
            }
            set
            {
                if (_BIKO != value)
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }
    }
}
