/*
 * Holds five values (TORI_KEY, LANDANIA_KEY, HARI_SLEEVE_KEY, HYOJI_JUN, INPUT_KBN) as a
 * serializable, change-notifying object. They are declared with the same names and types in
 * UdtHariSleeve, so each is serialized under the same member name in both types. Each setter
 * stores the value and then raises OnPropertyChanged with the property name, skipping both when
 * the new value equals the old.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtHariSleeveNum : KUserDataTypeBase
    {
        private Nullable<int> _TORI_KEY;

        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // This is a lifted int? comparison. Null to null is no change and raises nothing,
                // while null to 0 is a change and notifies.
                if ((value != this._TORI_KEY))
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        private Nullable<int> _LANDANIA_KEY;

        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if ((value != this._LANDANIA_KEY))
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        private Nullable<int> _HARI_SLEEVE_KEY;

        [DataMember]
        public Nullable<int> HARI_SLEEVE_KEY
        {
            get { return this._HARI_SLEEVE_KEY; }
            set
            {
                if ((value != this._HARI_SLEEVE_KEY))
                {
                    this._HARI_SLEEVE_KEY = value;
                    this.OnPropertyChanged("HARI_SLEEVE_KEY");
                }
            }
        }

        private Nullable<int> _HYOJI_JUN;

        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set
            {
                if ((value != this._HYOJI_JUN))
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
                // Strings compare by contents, so null, "" and a non-empty INPUT_KBN are three
                // distinct states. Moving between any two of them notifies.
                if ((value != this._INPUT_KBN))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
    }
}
