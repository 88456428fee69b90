/*
 * Holds one row of list data, nine nullable int, DateTime and string values, as a data-contract
 * object derived from KUserDataTypeBase. Every property follows one pattern: the setter compares
 * with the private field, and only on a difference stores the value and passes the property's own
 * name to the inherited OnPropertyChanged. Serialization goes through these DataMember properties,
 * so deserializing an instance runs the setters and reports each non-null incoming value.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 土工事／敷鉄板／広域参照一覧データテーブル
    /// </summary>
    [DataContract]
    public class UdtDokojiIchiran : KUserDataTypeBase
    {
        #region メンバ
        /// <summary>
        /// Keys and codes are int? rather than int, so an absent value stays null instead of 0, and
        /// setting 0 on a fresh instance counts as a change.
        /// </summary>
        private Nullable<int> _DOKOJI_KEY;
        private Nullable<int> _LOGIN_ID;
        private Nullable<int> _HYOJI_JUN;
        private string _NM;
        /// <summary>
        /// Date fields keep whatever Kind the caller assigns; nothing here converts between local
        /// time and UTC.
        /// </summary>
        private Nullable<DateTime> _CREATE_DATETIME;
        private Nullable<DateTime> _UPDATE_DATETIME;
        private string _LANDANIA_PRINT_TITLE;
        private string _USER_NM;
        private Nullable<int> _KUTAI_KBN_CD;
        #endregion

        #region プロパティ

        /// <summary>
        /// dokoji_key
        /// </summary>
        [DataMember]
        public Nullable<int> DOKOJI_KEY
        {
            get { return _DOKOJI_KEY; }
            set
            {
                // For int?, 5 to 5 is skipped, while 5 to null or null to 5 is stored and
                // notified.
                if (value != _DOKOJI_KEY)
                {
                    _DOKOJI_KEY = value;
                    OnPropertyChanged("DOKOJI_KEY");
                }
            }
        }

        /// <summary>
        /// login_id
        /// </summary>
        [DataMember]
        public Nullable<int> LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                if (value != _LOGIN_ID)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// hyoji_jun
        /// </summary>
        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// nm
        /// </summary>
        [DataMember]
        public string NM
        {
            get { return _NM; }
            set
            {
                if (value != _NM)
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }

        /// <summary>
        /// create_datetime
        /// </summary>
        [DataMember]
        public Nullable<DateTime> CREATE_DATETIME
        {
            get { return _CREATE_DATETIME; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged and the field keeps its old Kind.
                if (value != _CREATE_DATETIME)
                {
                    _CREATE_DATETIME = value;
                    OnPropertyChanged("CREATE_DATETIME");
                }
            }
        }

        /// <summary>
        /// update_datetime
        /// </summary>
        [DataMember]
        public Nullable<DateTime> UPDATE_DATETIME
        {
            get { return _UPDATE_DATETIME; }
            set
            {
                if (value != _UPDATE_DATETIME)
                {
                    _UPDATE_DATETIME = value;
                    OnPropertyChanged("UPDATE_DATETIME");
                }
            }
        }

        /// <summary>
        /// landania_print_title
        /// </summary>
        [DataMember]
        public string LANDANIA_PRINT_TITLE
        {
            get { return _LANDANIA_PRINT_TITLE; }
            set
            {
                if (value != _LANDANIA_PRINT_TITLE)
                {
                    _LANDANIA_PRINT_TITLE = value;
                    OnPropertyChanged("LANDANIA_PRINT_TITLE");
                }
            }
        }


        /// <summary>
        /// user_nm
        /// </summary>
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                // USER_NM is stored as given and is not looked up from LOGIN_ID here; the two are
                // set independently.
                if (value != _USER_NM)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }


        /// <summary>
        /// kutai_kubun
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // The summary text differs from the property name; OnPropertyChanged and the
                // serializer both use KUTAI_KBN_CD.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        #endregion
    }
}
