/*
 * Holds one serializable record of four strings and a nullable integer, each behind a property.
 * Each setter stores a new value and passes the property's name to OnPropertyChanged, inherited
 * from KUserDataTypeBase, only when it differs from the stored one. All five properties are
 * [DataMember]s, so all of them are written when an instance is serialized.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    [DataContract]
    public class UdtReadUserListRet_DALRIVO : KUserDataTypeBase
    {
        private string _LOGIN_ID;
        private Int32? _KENGEN_KBN;
        private string _SHITEN_CD;
        private string _USER_PASS;
        private string _USER_NM;

        [DataMember]
        public string LOGIN_ID
        {
            get
            {
                return this._LOGIN_ID;
            }
            set
            {
                // Ordinal, case-sensitive string comparison. Null and "" differ, so either one
                // assigned over the other is stored and reported.
                if (value != this._LOGIN_ID)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        [DataMember]
        public Int32? KENGEN_KBN
        {
            get
            {
                return this._KENGEN_KBN;
            }
            set
            {
                Int32? kengenKbn = value;
                Int32? kengenKbn1 = this._KENGEN_KBN;
                // Value and presence are compared separately. A stored null and a new 0 give 0 ==
                // 0 but HasValue false against true, so 0 is stored and reported. A stored 2 and a
                // new 2 do nothing.
                if (!(kengenKbn.GetValueOrDefault() == kengenKbn1.GetValueOrDefault() & kengenKbn.HasValue == kengenKbn1.HasValue))
                {
                    this._KENGEN_KBN = value;
                    this.OnPropertyChanged("KENGEN_KBN");
                }
            }
        }

        [DataMember]
        public string SHITEN_CD
        {
            get
            {
                return this._SHITEN_CD;
            }
            set
            {
                if (value != this._SHITEN_CD)
                {
                    this._SHITEN_CD = value;
                    this.OnPropertyChanged("SHITEN_CD");
                }
            }
        }

        [DataMember]
        public string USER_PASS
        {
            get
            {
                return this._USER_PASS;
            }
            set
            {
                if (value != this._USER_PASS)
                {
                    this._USER_PASS = value;
                    this.OnPropertyChanged("USER_PASS");
                }
            }
        }

        [DataMember]
        public string USER_NM
        {
            get
            {
                return this._USER_NM;
            }
            set
            {
                if (value != this._USER_NM)
                {
                    this._USER_NM = value;
                    this.OnPropertyChanged("USER_NM");
                }
            }
        }
    }
}
