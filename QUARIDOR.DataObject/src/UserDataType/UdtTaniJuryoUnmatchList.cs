/*
 * Holds one list row: integer keys, codes with their display names, a count and a decimal
 * quantity, each exposed as a [DataMember] property. Each setter stores the new value and calls
 * OnPropertyChanged with the property's name only when it differs from the current one. Unlike the
 * decimal setters in UdtTaniJuryoMaintenance, none of these coalesce, so null stays a valid stored
 * value for every field.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtTaniJuryoUnmatchList : KUserDataTypeBase
    {
        /// <summary>
        /// The nullable int fields start as null.
        /// </summary>
        private int? _RENBAN;
        private int? _BUI_CD;
        private int? _BRIMENIX_SEQ;
        private int? _TEKIN_TYPE;
        private string _ZAI_CD;
        private int? _TEKIN_KEI;
        private decimal? _SURYO;

        /// <summary>
        /// With no Order set on any [DataMember], DataContract serialization orders members
        /// alphabetically, so the order of declarations here does not set the serialized order.
        /// </summary>
        private string _BUI_NM;
        private string _BRIMENIX_CD;
        private string _ZAI_NM;

        [DataMember]
        public int? RENBAN
        {
            get
            {
                return (_RENBAN);
            }

            set
            {
                // Lifted != treats null and a number as different and null and null as equal. So
                // assigning null to a never-set property raises nothing, while assigning null over
                // 5 stores null and notifies.
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        [DataMember]
        public int? BUI_CD
        {
            get
            {
                return (_BUI_CD);
            }

            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get
            {
                return (_BRIMENIX_SEQ);
            }

            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [DataMember]
        public int? TEKIN_TYPE
        {
            get
            {
                return (_TEKIN_TYPE);
            }

            set
            {
                if (value != _TEKIN_TYPE)
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        [DataMember]
        public string ZAI_CD
        {
            get { return (_ZAI_CD); }
            // Comparison is by string content, so reassigning the same text raises no
            // notification.
            set { if (value != _ZAI_CD) { _ZAI_CD = value; OnPropertyChanged("ZAI_CD"); } }
        }

        [DataMember]
        public int? TEKIN_KEI
        {
            get
            {
                return (_TEKIN_KEI);
            }

            set
            {
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        [DataMember]
        public decimal? SURYO
        {
            get
            {
                return (_SURYO);
            }

            set
            {
                // SURYO keeps null rather than turning it into 0. Because decimal equality ignores
                // scale, assigning 2.00 over a stored 2.0 changes nothing.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        [DataMember]
        public string BUI_NM
        {
            get { return (_BUI_NM); }
            set { if (value != _BUI_NM) { _BUI_NM = value; OnPropertyChanged("BUI_NM"); } }
        }

        [DataMember]
        public string BRIMENIX_CD
        {
            get { return (_BRIMENIX_CD); }
            set { if (value != _BRIMENIX_CD) { _BRIMENIX_CD = value; OnPropertyChanged("BRIMENIX_CD"); } }
        }

        [DataMember]
        public string ZAI_NM
        {
            get { return (_ZAI_NM); }
            // Same pattern as the other strings; the name passed must match the property name for
            // listeners keyed on it.
            set { if (value != _ZAI_NM) { _ZAI_NM = value; OnPropertyChanged("ZAI_NM"); } }
        }
    }
}
