/*
 * Carries a narrower set of five change-notifying properties that share the names and types of
 * five members of UdtKabeTategu: TORI_KEY, LANDANIA_KEY, KABE_TATEGU_KAIKO_KEY, HYOJI_JUN and
 * INPUT_KBN. Each setter stores the value and calls OnPropertyChanged only when the new value
 * differs from the field.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtKabeTateguNum : KUserDataTypeBase
    {

        private int? _TORI_KEY;
        
        [DataMember]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        private int? _LANDANIA_KEY;
        
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        
        private int? _KABE_TATEGU_KAIKO_KEY;
        
        [DataMember]
        public int? KABE_TATEGU_KAIKO_KEY
        {
            get { return this._KABE_TATEGU_KAIKO_KEY; }
            set
            {
                // A new instance holds null here, so assigning null stays silent, while the first
                // non-null value is stored and notified.
                if (value != this._KABE_TATEGU_KAIKO_KEY)
                {
                    this._KABE_TATEGU_KAIKO_KEY = value;
                    this.OnPropertyChanged("KABE_TATEGU_KAIKO_KEY");
                }
            }
        }

        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // INPUT_KBN is the only string member here; its comparison is ordinal and
                // case-sensitive, so "a" over "A" notifies.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
    }
}
