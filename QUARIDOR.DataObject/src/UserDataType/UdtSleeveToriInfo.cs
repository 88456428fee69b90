/*
 * Holds one row of values as a serializable object that raises change notifications, with the same
 * shape as the other row types here: private fields, properties marked [DataMember], and setters
 * that only store and notify when the value actually differs. It has no logic beyond that, so
 * checks on keys, codes or ranges are left to callers.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only the [DataMember] properties are serialized; the private fields are reached through the
    /// setters, which also run during deserialization.
    /// </summary>
    [DataContract()]
    public class UdtSleeveToriInfo : KUserDataTypeBase
    {
        private string _UPDATE_CD;
        /// <summary>
        /// The fields start as null; TORI_KEY, HYOJI_JUN and SEQ are separate values that nothing
        /// here keeps consistent with one another.
        /// </summary>
        private int? _TORI_KEY;
        private int? _HYOJI_JUN;
        private string _INPUT_KBN;
        private int? _ROW_COLOR;
        private int? _KUTAI_KBN_CD;
        private string _TORI_NM;
        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are two independent strings; nothing compares them or
        /// requires one to be set when the other is.
        /// </summary>
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        /// <summary>
        /// TORI_BAISU is stored as given with no range check, so zero, negative or null values all
        /// pass through.
        /// </summary>
        private int? _TORI_BAISU;
        private int? _SEQ;
        private string _MEMO;

        /// <summary>
        /// 更新を行った人のCD
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // Ordinal string comparison: equal text is ignored, while null and "" count as
                // different.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The field is set before notifying, so a handler that reads UPDATE_CD sees
                    // the new value.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        [DataMember()]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // For int? the lifted != counts null and 0 as different values but two nulls as
                // equal.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    // The name literal must track the property name; a renamed property needs this
                    // string changed as well.
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }
        [DataMember()]
        public int? HYOJI_JUN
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
        [DataMember()]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        [DataMember()]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        [DataMember()]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        [DataMember()]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }
        [DataMember()]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        [DataMember()]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        [DataMember()]
        public int? TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                if (value != _TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    OnPropertyChanged("TORI_BAISU");
                }
            }
        }
        [DataMember()]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
        /// <summary>
        /// MEMO accepts any text, including null and the empty string, without trimming or length
        /// limits.
        /// </summary>
        [DataMember()]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    // As in every setter here, the store comes before the notification and only
                    // runs when the value changed.
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
