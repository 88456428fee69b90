/*
 * Holds one serializable record: a nullable integer, three code strings and two nullable decimals.
 * It also has a login string, a timestamp and a program string for creation, and again for update.
 * Each setter stores a new value and passes its own name to OnPropertyChanged, inherited from
 * KUserDataTypeBase, only when the value differs from the stored one, so repeated equal
 * assignments are silent. The class attribute also registers VmKojiKomoku as a known type for
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.ViewModel;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// KnownType lets DataContractSerializer accept or write a VmKojiKomoku instance wherever this
    /// type is declared. Without it, such an instance would fail to serialize or deserialize
    /// through this declared type.
    /// </summary>
    [KnownType(typeof(VmKojiKomoku))]
    [DataContract]
    public class UdtKojiKomoku_DALRIVO : KUserDataTypeBase
    {
        private Int32? _BUKEN_NO;
        private string _SHUMOKU_CD;
        private string _KAMOKU_CD;
        private string _SAIMOKU_CD;
        private Decimal? _NAIBU_KG;
        private Decimal? _GAIBU_KG;
        private string _CREATE_LOGIN_ID;
        private DateTime? _CREATE_DT;
        private string _CREATE_PG;
        private string _UPDATE_LOGIN_ID;
        private DateTime? _UPDATE_DT;
        private string _UPDATE_PG;

        [DataMember]
        public Int32? BUKEN_NO
        {
            get
            {
                return this._BUKEN_NO;
            }
            set
            {
                // Lifted == on Int32?: null equals only null, so the first non-null assignment is
                // always stored and reported.
                if (!(this._BUKEN_NO == value))
                {
                    this._BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        [DataMember]
        public string SHUMOKU_CD
        {
            get
            {
                return this._SHUMOKU_CD;
            }
            set
            {
                if (this._SHUMOKU_CD != value)
                {
                    this._SHUMOKU_CD = value;
                    this.OnPropertyChanged("SHUMOKU_CD");
                }
            }
        }

        [DataMember]
        public string KAMOKU_CD
        {
            get
            {
                return this._KAMOKU_CD;
            }
            set
            {
                if (this._KAMOKU_CD != value)
                {
                    this._KAMOKU_CD = value;
                    this.OnPropertyChanged("KAMOKU_CD");
                }
            }
        }

        [DataMember]
        public string SAIMOKU_CD
        {
            get
            {
                return this._SAIMOKU_CD;
            }
            set
            {
                if (this._SAIMOKU_CD != value)
                {
                    this._SAIMOKU_CD = value;
                    this.OnPropertyChanged("SAIMOKU_CD");
                }
            }
        }

        [DataMember]
        public Decimal? NAIBU_KG
        {
            get
            {
                return this._NAIBU_KG;
            }
            set
            {
                Decimal? naibuKg = value;
                Decimal? naibuKg1 = this._NAIBU_KG;
                // Both halves must hold for equality, because GetValueOrDefault alone would treat
                // null and 0 alike. With old null and new 0m, 0 == 0 holds but HasValue is false
                // against true, so the value is stored and reported. The & evaluates both sides,
                // which are plain reads.
                if (!(naibuKg.GetValueOrDefault() == naibuKg1.GetValueOrDefault() & naibuKg.HasValue == naibuKg1.HasValue))
                {
                    // The field is assigned before the notification, so anything that reads
                    // NAIBU_KG in response to OnPropertyChanged already sees the new value.
                    this._NAIBU_KG = value;
                    this.OnPropertyChanged("NAIBU_KG");
                }
            }
        }

        [DataMember]
        public Decimal? GAIBU_KG
        {
            get
            {
                return this._GAIBU_KG;
            }
            set
            {
                Decimal? gaibuKg = value;
                Decimal? gaibuKg1 = this._GAIBU_KG;
                // Same test as NAIBU_KG. Decimal comparison ignores scale, so 2.50 assigned over a
                // stored 2.5 counts as unchanged, and 2.5 stays.
                if (!(gaibuKg.GetValueOrDefault() == gaibuKg1.GetValueOrDefault() & gaibuKg.HasValue == gaibuKg1.HasValue))
                {
                    this._GAIBU_KG = value;
                    this.OnPropertyChanged("GAIBU_KG");
                }
            }
        }

        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get
            {
                return this._CREATE_LOGIN_ID;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Null to "" or "a" to
                // "A" is a change that is stored and reported.
                if (value != this._CREATE_LOGIN_ID)
                {
                    this._CREATE_LOGIN_ID = value;
                    this.OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        [DataMember]
        public DateTime? CREATE_DT
        {
            get
            {
                return this._CREATE_DT;
            }
            set
            {
                DateTime? createDt = value;
                DateTime? nullable = this._CREATE_DT;
                // Values are equal only when both are null, or both hold dates with the same
                // ticks. DateTime == ignores Kind, so a Utc value with the same ticks as a stored
                // Local value is treated as no change, and the Local value stays.
                if (!(createDt.HasValue == nullable.HasValue & (!createDt.HasValue ? true : createDt.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._CREATE_DT = value;
                    // The name is a string literal, so renaming the property without updating this
                    // argument would report changes under a name no longer on the class.
                    this.OnPropertyChanged("CREATE_DT");
                }
            }
        }

        [DataMember]
        public string CREATE_PG
        {
            get
            {
                return this._CREATE_PG;
            }
            set
            {
                if (value != this._CREATE_PG)
                {
                    this._CREATE_PG = value;
                    this.OnPropertyChanged("CREATE_PG");
                }
            }
        }

        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get
            {
                return this._UPDATE_LOGIN_ID;
            }
            set
            {
                if (value != this._UPDATE_LOGIN_ID)
                {
                    this._UPDATE_LOGIN_ID = value;
                    this.OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        [DataMember]
        public DateTime? UPDATE_DT
        {
            get
            {
                return this._UPDATE_DT;
            }
            set
            {
                DateTime? updateDt = value;
                DateTime? nullable = this._UPDATE_DT;
                // Same null-aware test as CREATE_DT. A stored null against any assigned date fails
                // the HasValue match, so the first date is always stored and reported.
                if (!(updateDt.HasValue == nullable.HasValue & (!updateDt.HasValue ? true : updateDt.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._UPDATE_DT = value;
                    this.OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        [DataMember]
        public string UPDATE_PG
        {
            get
            {
                return this._UPDATE_PG;
            }
            set
            {
                if (value != this._UPDATE_PG)
                {
                    this._UPDATE_PG = value;
                    this.OnPropertyChanged("UPDATE_PG");
                }
            }
        }
    }
}
