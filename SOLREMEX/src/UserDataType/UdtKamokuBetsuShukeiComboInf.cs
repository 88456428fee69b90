/*
 * Holds six serializable values, two nullable integers and four strings, each behind a property
 * whose setter stores a new value and calls OnPropertyChanged with the property's name only when
 * the value actually differs. Properties are independent, share no state beyond the base class,
 * and need no particular call order.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// Only the properties carry DataMember, so the serializer reads and writes through them, and
    /// deserializing runs the setters and their change calls.
    /// </summary>
    [DataContract()]
    public class UdtKamokuBetsuShukeiComboInf : KUserDataTypeBase
    {
        private int? _KAMOKU_CD_KBN;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KAMOKU_CD_KBN
        {
            get { return this._KAMOKU_CD_KBN; }
            set
            {
                // Both checks are needed, because GetValueOrDefault turns null into 0. For
                // example, going from null to 0 gives 0 == 0, but HasValue changes from false to
                // true, so the change still counts; going from 5 to 5 raises nothing.
                if ((this._KAMOKU_CD_KBN.GetValueOrDefault() != value.GetValueOrDefault()) ||
                    (this._KAMOKU_CD_KBN.HasValue != value.HasValue))
                {
                    this._KAMOKU_CD_KBN = value;
                    this.OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        private string _HYOJI_KAMOKU;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYOJI_KAMOKU
        {
            get { return this._HYOJI_KAMOKU; }
            set
            {
                // C# string != compares contents, so assigning an equal string raises nothing,
                // while null to "" counts as a change.
                if (this._HYOJI_KAMOKU != value)
                {
                    this._HYOJI_KAMOKU = value;
                    this.OnPropertyChanged("HYOJI_KAMOKU");
                }
            }
        }

        private string _KAMOKU_NM;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KAMOKU_NM
        {
            get { return this._KAMOKU_NM; }
            set
            {
                if (this._KAMOKU_NM != value)
                {
                    this._KAMOKU_NM = value;
                    this.OnPropertyChanged("KAMOKU_NM");
                }
            }
        }

        private int? _SHUKEI_CD_KBN;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SHUKEI_CD_KBN
        {
            get { return this._SHUKEI_CD_KBN; }
            set
            {
                // Uses the same null-versus-zero rule as KAMOKU_CD_KBN.
                if ((this._SHUKEI_CD_KBN.GetValueOrDefault() != value.GetValueOrDefault()) ||
                    (this._SHUKEI_CD_KBN.HasValue != value.HasValue))
                {
                    this._SHUKEI_CD_KBN = value;
                    this.OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }

        private string _HYOJI_SHUKEI;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYOJI_SHUKEI
        {
            get { return this._HYOJI_SHUKEI; }
            set
            {
                if (this._HYOJI_SHUKEI != value)
                {
                    this._HYOJI_SHUKEI = value;
                    this.OnPropertyChanged("HYOJI_SHUKEI");
                }
            }
        }

        private string _SHUKEI_NM;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHUKEI_NM
        {
            get { return this._SHUKEI_NM; }
            set
            {
                if (this._SHUKEI_NM != value)
                {
                    this._SHUKEI_NM = value;
                    this.OnPropertyChanged("SHUKEI_NM");
                }
            }
        }


        /// <summary>
        /// Sets nothing, so every property starts as null.
        /// </summary>
        public UdtKamokuBetsuShukeiComboInf()
        {
        }
    }
}
