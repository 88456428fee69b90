/*
 * Holds one record made of a code string, a name string and a series of nullable decimal values.
 * Each value is exposed as a [DataMember] property, so it moves through DataContract serialization
 * by way of its accessors. Every setter compares the incoming value with its backing field and,
 * only if they differ, stores it and calls OnPropertyChanged from KUserDataTypeBase with the
 * property's name. The decimal setters add one rule the strings lack: a null assigned through them
 * is stored as 0.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] take part in serialization. The
    /// private fields carry no mark, so data is read and written only through the public properties
    /// and their setter checks.
    /// </summary>
    [DataContract]
    public class UdtTaniJuryoMaintenance : KUserDataTypeBase
    {
        private string _ZAI_CD;
        private string _HENKO_NM;
        /// <summary>
        /// All decimal backing fields start as null. A getter returns null only until its setter
        /// first runs, because the setter never stores null.
        /// </summary>
        private decimal? _JURYO6;
        private decimal? _JURYO8;
        private decimal? _JURYO9;
        private decimal? _JURYO10;
        private decimal? _JURYO12;
        private decimal? _JURYO13;
        private decimal? _JURYO14;
        private decimal? _JURYO16;
        private decimal? _JURYO18;
        private decimal? _JURYO19;
        private decimal? _JURYO20;
        private decimal? _JURYO22;
        private decimal? _JURYO25;
        private decimal? _JURYO28;
        private decimal? _JURYO29;
        private decimal? _JURYO30;
        private decimal? _JURYO32;
        private decimal? _JURYO35;
        private decimal? _JURYO36;
        private decimal? _JURYO38;
        private decimal? _JURYO40;
        private decimal? _JURYO41;
        private decimal? _JURYO43;
        private decimal? _JURYO50;
        private decimal? _JURYO51;
        private decimal? _JURYO57;

        /// <summary>
        /// The mark is on the property rather than the field, so deserialization goes through this
        /// setter and its change check.
        /// </summary>
        [DataMember]
        public string ZAI_CD
        {
            get { return (_ZAI_CD); }
            // String != compares text, not references, so an equal string from another instance
            // raises no notification. Null and empty count as different values.
            set { if (value != _ZAI_CD) { _ZAI_CD = value; OnPropertyChanged("ZAI_CD"); } }
        }

        [DataMember]
        public string HENKO_NM
        {
            get { return (_HENKO_NM); }
            set { if (value != _HENKO_NM) { _HENKO_NM = value; OnPropertyChanged("HENKO_NM"); } }
        }

        [DataMember]
        public decimal? JURYO6
        {
            get { return (_JURYO6); }
            // value ?? 0 turns null into 0 before both the comparison and the store. Trace: with
            // the field null, assigning null tests 0 != null, which is true, so 0 is stored and
            // JURYO6 is notified. Assigning null again tests 0 != 0, which is false, so nothing
            // happens.
            set { if ((value ?? 0) != _JURYO6) { _JURYO6 = value ?? 0; OnPropertyChanged("JURYO6"); } }
        }

        [DataMember]
        public decimal? JURYO8
        {
            get { return (_JURYO8); }
            // Same null-to-0 rule as JURYO6. The string passed to OnPropertyChanged has to change
            // along with any rename of the property, or listeners matching on the name will miss
            // it.
            set { if ((value ?? 0) != _JURYO8) { _JURYO8 = value ?? 0; OnPropertyChanged("JURYO8"); } }
        }

        [DataMember]
        public decimal? JURYO9
        {
            get { return (_JURYO9); }
            set { if ((value ?? 0) != _JURYO9) { _JURYO9 = value ?? 0; OnPropertyChanged("JURYO9"); } }
        }

        [DataMember]
        public decimal? JURYO10
        {
            get { return (_JURYO10); }
            set { if ((value ?? 0) != _JURYO10) { _JURYO10 = value ?? 0; OnPropertyChanged("JURYO10"); } }
        }

        [DataMember]
        public decimal? JURYO12
        {
            get { return (_JURYO12); }
            set { if ((value ?? 0) != _JURYO12) { _JURYO12 = value ?? 0; OnPropertyChanged("JURYO12"); } }
        }

        [DataMember]
        public decimal? JURYO13
        {
            get { return (_JURYO13); }
            set { if ((value ?? 0) != _JURYO13) { _JURYO13 = value ?? 0; OnPropertyChanged("JURYO13"); } }
        }

        [DataMember]
        public decimal? JURYO14
        {
            get { return (_JURYO14); }
            set { if ((value ?? 0) != _JURYO14) { _JURYO14 = value ?? 0; OnPropertyChanged("JURYO14"); } }
        }

        [DataMember]
        public decimal? JURYO16
        {
            get { return (_JURYO16); }
            set { if ((value ?? 0) != _JURYO16) { _JURYO16 = value ?? 0; OnPropertyChanged("JURYO16"); } }
        }

        [DataMember]
        public decimal? JURYO18
        {
            get { return (_JURYO18); }
            // Decimal equality ignores trailing zeros: 1.0 equals 1.00. Assigning 1.00 over a
            // stored 1.0 therefore keeps 1.0 and raises nothing.
            set { if ((value ?? 0) != _JURYO18) { _JURYO18 = value ?? 0; OnPropertyChanged("JURYO18"); } }
        }

        [DataMember]
        public decimal? JURYO19
        {
            get { return (_JURYO19); }
            set { if ((value ?? 0) != _JURYO19) { _JURYO19 = value ?? 0; OnPropertyChanged("JURYO19"); } }
        }

        [DataMember]
        public decimal? JURYO20
        {
            get { return (_JURYO20); }
            set { if ((value ?? 0) != _JURYO20) { _JURYO20 = value ?? 0; OnPropertyChanged("JURYO20"); } }
        }

        [DataMember]
        public decimal? JURYO22
        {
            get { return (_JURYO22); }
            set { if ((value ?? 0) != _JURYO22) { _JURYO22 = value ?? 0; OnPropertyChanged("JURYO22"); } }
        }

        [DataMember]
        public decimal? JURYO25
        {
            get { return (_JURYO25); }
            set { if ((value ?? 0) != _JURYO25) { _JURYO25 = value ?? 0; OnPropertyChanged("JURYO25"); } }
        }

        [DataMember]
        public decimal? JURYO28
        {
            get { return (_JURYO28); }
            set { if ((value ?? 0) != _JURYO28) { _JURYO28 = value ?? 0; OnPropertyChanged("JURYO28"); } }
        }

        [DataMember]
        public decimal? JURYO29
        {
            get { return (_JURYO29); }
            set { if ((value ?? 0) != _JURYO29) { _JURYO29 = value ?? 0; OnPropertyChanged("JURYO29"); } }
        }

        [DataMember]
        public decimal? JURYO30
        {
            get { return (_JURYO30); }
            // Once set, 0 and null give the same stored value, so reading 0 cannot tell an
            // explicit zero from a cleared value.
            set { if ((value ?? 0) != _JURYO30) { _JURYO30 = value ?? 0; OnPropertyChanged("JURYO30"); } }
        }

        [DataMember]
        public decimal? JURYO32
        {
            get { return (_JURYO32); }
            set { if ((value ?? 0) != _JURYO32) { _JURYO32 = value ?? 0; OnPropertyChanged("JURYO32"); } }
        }

        [DataMember]
        public decimal? JURYO35
        {
            get { return (_JURYO35); }
            set { if ((value ?? 0) != _JURYO35) { _JURYO35 = value ?? 0; OnPropertyChanged("JURYO35"); } }
        }

        [DataMember]
        public decimal? JURYO36
        {
            get { return (_JURYO36); }
            set { if ((value ?? 0) != _JURYO36) { _JURYO36 = value ?? 0; OnPropertyChanged("JURYO36"); } }
        }

        [DataMember]
        public decimal? JURYO38
        {
            get { return (_JURYO38); }
            set { if ((value ?? 0) != _JURYO38) { _JURYO38 = value ?? 0; OnPropertyChanged("JURYO38"); } }
        }

        [DataMember]
        public decimal? JURYO40
        {
            get { return (_JURYO40); }
            set { if ((value ?? 0) != _JURYO40) { _JURYO40 = value ?? 0; OnPropertyChanged("JURYO40"); } }
        }

        [DataMember]
        public decimal? JURYO41
        {
            get { return (_JURYO41); }
            set { if ((value ?? 0) != _JURYO41) { _JURYO41 = value ?? 0; OnPropertyChanged("JURYO41"); } }
        }

        [DataMember]
        public decimal? JURYO43
        {
            get { return (_JURYO43); }
            set { if ((value ?? 0) != _JURYO43) { _JURYO43 = value ?? 0; OnPropertyChanged("JURYO43"); } }
        }

        [DataMember]
        public decimal? JURYO50
        {
            get { return (_JURYO50); }
            // Each property touches only its own field, so the values can be set in any order
            // without affecting each other.
            set { if ((value ?? 0) != _JURYO50) { _JURYO50 = value ?? 0; OnPropertyChanged("JURYO50"); } }
        }

        [DataMember]
        public decimal? JURYO51
        {
            get { return (_JURYO51); }
            set { if ((value ?? 0) != _JURYO51) { _JURYO51 = value ?? 0; OnPropertyChanged("JURYO51"); } }
        }

        [DataMember]
        public decimal? JURYO57
        {
            get { return (_JURYO57); }
            // Same compare-then-store pattern as the rest. Any new value property added here needs
            // the ?? 0 in both places to keep the no-null rule.
            set { if ((value ?? 0) != _JURYO57) { _JURYO57 = value ?? 0; OnPropertyChanged("JURYO57"); } }
        }
    }
}
