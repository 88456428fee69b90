/*
 * Holds one record linking a base 部位 code to up to seven related 部位 codes, as a serializable
 * object. Each property stores its value and calls OnPropertyChanged with its own name, but only
 * when the value really changes. NO is a nullable int beside the base code. The seven link slots
 * are plain strings that can each be null.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

/// <summary>
/// 項目定義[UDT]:MST_V8部位紐付情報
/// 作成日時: 2018/01/26
/// </summary>
namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// DataContract limits serialization to the DataMember properties. The backing fields stay out
    /// of the contract.
    /// </summary>
    [DataContract]
    public class UdtMstV8AutoBuiInf : KUserDataTypeBase
    {
        /// <summary>
        /// Setter & Getter：基部位CD
        /// </summary>
        private string _MOTO_BUI_CD;
        [DataMember]
        public string MOTO_BUI_CD
        {
            get
            {
                return _MOTO_BUI_CD;
            }
            set
            {
                // Base code strings compare by content. Setting the same text again is silent,
                // while null to "" notifies.
                if (_MOTO_BUI_CD != value)
                {
                    _MOTO_BUI_CD = value;
                    OnPropertyChanged("MOTO_BUI_CD");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：No
        /// </summary>
        private int? _NO;
        [DataMember]
        public int? NO
        {
            get
            {
                return _NO;
            }
            set
            {
                // NO is an int?, so unset is null. Going from null to 0 counts as a change and
                // notifies.
                if (_NO != value)
                {
                    _NO = value;
                    OnPropertyChanged("NO");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_1
        /// </summary>
        private string _RENKEI_BUI_CD_1;
        [DataMember]
        public string RENKEI_BUI_CD_1
        {
            get
            {
                return _RENKEI_BUI_CD_1;
            }
            set
            {
                // The seven link slots are independent. Nothing here fills them in order, rejects
                // a gap such as slot 3 set with slot 2 null, or rejects the same code in two
                // slots.
                if (_RENKEI_BUI_CD_1 != value)
                {
                    _RENKEI_BUI_CD_1 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_1");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_2
        /// </summary>
        private string _RENKEI_BUI_CD_2;
        [DataMember]
        public string RENKEI_BUI_CD_2
        {
            get
            {
                return _RENKEI_BUI_CD_2;
            }
            set
            {
                if (_RENKEI_BUI_CD_2 != value)
                {
                    _RENKEI_BUI_CD_2 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_2");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_3
        /// </summary>
        private string _RENKEI_BUI_CD_3;
        [DataMember]
        public string RENKEI_BUI_CD_3
        {
            get
            {
                return _RENKEI_BUI_CD_3;
            }
            set
            {
                if (_RENKEI_BUI_CD_3 != value)
                {
                    _RENKEI_BUI_CD_3 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_3");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_4
        /// </summary>
        private string _RENKEI_BUI_CD_4;
        [DataMember]
        public string RENKEI_BUI_CD_4
        {
            get
            {
                return _RENKEI_BUI_CD_4;
            }
            set
            {
                if (_RENKEI_BUI_CD_4 != value)
                {
                    _RENKEI_BUI_CD_4 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_4");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_5
        /// </summary>
        private string _RENKEI_BUI_CD_5;
        [DataMember]
        public string RENKEI_BUI_CD_5
        {
            get
            {
                return _RENKEI_BUI_CD_5;
            }
            set
            {
                if (_RENKEI_BUI_CD_5 != value)
                {
                    _RENKEI_BUI_CD_5 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_5");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_6
        /// </summary>
        private string _RENKEI_BUI_CD_6;
        [DataMember]
        public string RENKEI_BUI_CD_6
        {
            get
            {
                return _RENKEI_BUI_CD_6;
            }
            set
            {
                if (_RENKEI_BUI_CD_6 != value)
                {
                    _RENKEI_BUI_CD_6 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_6");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：紐付部位CD_7
        /// </summary>
        private string _RENKEI_BUI_CD_7;
        /// <summary>
        /// Slot 7 is the last one. A record with more links has no place in this type, and adding
        /// one means a new property with its own field, DataMember and name string.
        /// </summary>
        [DataMember]
        public string RENKEI_BUI_CD_7
        {
            get
            {
                return _RENKEI_BUI_CD_7;
            }
            set
            {
                if (_RENKEI_BUI_CD_7 != value)
                {
                    _RENKEI_BUI_CD_7 = value;
                    OnPropertyChanged("RENKEI_BUI_CD_7");
                }
            }
        }
    }
}
