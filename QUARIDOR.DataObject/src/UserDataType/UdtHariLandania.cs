/*
 * Holds one record of named values as a serializable, change-notifying data object. Each public
 * property wraps a private field and is marked for data-contract serialization. Whenever a new
 * value replaces an old one, the property tells the base class KUserDataTypeBase through
 * OnPropertyChanged. Values are either strings or nullable ints, none is computed from another,
 * and no setter checks ranges or formats. A set that leaves the value equal to the current one
 * returns without storing or notifying, so repeated writes of the same value are silent. Every
 * field starts out null, so deserializing through the setters stores and notifies for each
 * incoming non-null value.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Because the class carries DataContract, a data-contract serializer writes only members
    /// marked DataMember. A property added without that attribute is left out of serialized output
    /// and stays null after deserialization.
    /// </summary>
    [DataContract]
    public class UdtHariLandania : KUserDataTypeBase
    {
        /// <summary>
        /// Backing store for UPDATE_CD. Like every field here it has no initializer, so a new or
        /// freshly deserialized instance reads null until a value is assigned.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// With no Name given, the serialized member name is the property name itself, so renaming
        /// UPDATE_CD changes the element name that stored or transmitted data must use.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            // Returns the stored field directly; reading never raises a notification and never
            // substitutes a default for null.
            get { return _UPDATE_CD; }
            set
            {
                // The string != operator compares contents, not references, and is case-sensitive.
                // Assigning "A" over "a" is a change, while an equal string built elsewhere is
                // not; null against the empty string also counts as a change.
                if (value != _UPDATE_CD)
                {
                    // The field is assigned before the notification, so a handler that reads
                    // UPDATE_CD during the callback already sees the new value.
                    _UPDATE_CD = value;
                    // The name passed must match the property exactly; a listener keyed on the
                    // property name would miss updates if the property were renamed without
                    // changing this string.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// TORI_KEY is an int?, so it can hold no value at all; null and zero are distinct stored
        /// states.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // For int?, the lifted != treats two nulls as equal and null against any number as
                // unequal. For example, current null with new 0 stores 0 and notifies, while
                // current null with new null does nothing.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }
        /// <summary>
        /// No check ties LANDANIA_KEY to TORI_KEY; each can be set, cleared or left null
        /// independently.
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;
        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        /// <summary>
        /// Any int is accepted, including negative numbers and values repeated across instances;
        /// nothing here keeps them unique or ordered.
        /// </summary>
        private Nullable<int> _HYOJI_JUN;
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
        /// Stored as free text with no length or allowed-value check; whatever string is given is
        /// kept as given.
        /// </summary>
        private string _INPUT_KBN;
        [DataMember]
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
        /// <summary>
        /// Stored as a plain int?; this class does not interpret or convert it, it only carries it
        /// and notifies on change.
        /// </summary>
        private Nullable<int> _ROW_COLOR;
        [DataMember]
        public Nullable<int> ROW_COLOR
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
        /// <summary>
        /// KUTAI_KBN_CD is an int? while INPUT_KBN is a string, so any comparison between such
        /// members needs an explicit conversion.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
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
        /// <summary>
        /// A notification fires only when the text really differs; setting BUI_MOJI to the same
        /// characters twice raises it once.
        /// </summary>
        private string _BUI_MOJI;
        [DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }
        /// <summary>
        /// Whitespace is significant in the comparison: "X" and "X " differ, so trailing spaces in
        /// input cause a stored change and a notification.
        /// </summary>
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }
        /// <summary>
        /// Zero and negative values are accepted unchanged; the setter performs no arithmetic or
        /// clamping.
        /// </summary>
        private Nullable<int> _HARI_SU;
        [DataMember]
        public Nullable<int> HARI_SU
        {
            get { return _HARI_SU; }
            set
            {
                if (value != _HARI_SU)
                {
                    _HARI_SU = value;
                    OnPropertyChanged("HARI_SU");
                }
            }
        }
        /// <summary>
        /// HIDARI_SUNPO, SPAN, HARI_MAHASHIRA_HABA_SUNPO and MIGI_SUNPO are stored independently.
        /// This class computes no total or difference between them, so code that needs them
        /// consistent must set each one.
        /// </summary>
        private Nullable<int> _HIDARI_SUNPO;
        [DataMember]
        public Nullable<int> HIDARI_SUNPO
        {
            get { return _HIDARI_SUNPO; }
            set
            {
                if (value != _HIDARI_SUNPO)
                {
                    _HIDARI_SUNPO = value;
                    OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }
        /// <summary>
        /// Setting SPAN to null after it held a value, for example 3000 to null, stores null and
        /// raises a notification, since null is unequal to any number.
        /// </summary>
        private Nullable<int> _SPAN;
        [DataMember]
        public Nullable<int> SPAN
        {
            get { return _SPAN; }
            set
            {
                if (value != _SPAN)
                {
                    _SPAN = value;
                    OnPropertyChanged("SPAN");
                }
            }
        }
        /// <summary>
        /// HARI_MAHASHIRA_HABA_SUNPO holds whatever int is given; a value larger than SPAN, for
        /// instance, is not rejected.
        /// </summary>
        private Nullable<int> _HARI_MAHASHIRA_HABA_SUNPO;
        [DataMember]
        public Nullable<int> HARI_MAHASHIRA_HABA_SUNPO
        {
            get { return _HARI_MAHASHIRA_HABA_SUNPO; }
            set
            {
                if (value != _HARI_MAHASHIRA_HABA_SUNPO)
                {
                    _HARI_MAHASHIRA_HABA_SUNPO = value;
                    OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO");
                }
            }
        }
        /// <summary>
        /// Under DataContractSerializer's default settings a null value here is written as an
        /// explicit nil element rather than being omitted.
        /// </summary>
        private Nullable<int> _MIGI_SUNPO;
        [DataMember]
        public Nullable<int> MIGI_SUNPO
        {
            get { return _MIGI_SUNPO; }
            set
            {
                if (value != _MIGI_SUNPO)
                {
                    _MIGI_SUNPO = value;
                    OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }
        /// <summary>
        /// When deserializing, a missing element leaves this field null and its setter is not
        /// called, so no notification is raised for it.
        /// </summary>
        private string _SLAB_TORIAI_KBN;
        [DataMember]
        public string SLAB_TORIAI_KBN
        {
            get { return _SLAB_TORIAI_KBN; }
            set
            {
                if (value != _SLAB_TORIAI_KBN)
                {
                    _SLAB_TORIAI_KBN = value;
                    OnPropertyChanged("SLAB_TORIAI_KBN");
                }
            }
        }
        /// <summary>
        /// Under the serializer's default ordering, members without an Order are written
        /// alphabetically, so where YUKA_KIGO sits in this file does not set its place in the
        /// output.
        /// </summary>
        private string _YUKA_KIGO;
        [DataMember]
        public string YUKA_KIGO
        {
            get { return _YUKA_KIGO; }
            set
            {
                if (value != _YUKA_KIGO)
                {
                    _YUKA_KIGO = value;
                    OnPropertyChanged("YUKA_KIGO");
                }
            }
        }
        /// <summary>
        /// Setting the same number again, for example 150 over 150, leaves the field untouched and
        /// raises nothing.
        /// </summary>
        private Nullable<int> _YUKAATSU;
        [DataMember]
        public Nullable<int> YUKAATSU
        {
            get { return _YUKAATSU; }
            set
            {
                if (value != _YUKAATSU)
                {
                    _YUKAATSU = value;
                    OnPropertyChanged("YUKAATSU");
                }
            }
        }
        /// <summary>
        /// SOBAN_TORIAI_KBN, SOBAN_KIGO and SOBAN_ATSU share a prefix but no code links them;
        /// clearing one does not clear the others.
        /// </summary>
        private string _SOBAN_TORIAI_KBN;
        [DataMember]
        public string SOBAN_TORIAI_KBN
        {
            get { return _SOBAN_TORIAI_KBN; }
            set
            {
                if (value != _SOBAN_TORIAI_KBN)
                {
                    _SOBAN_TORIAI_KBN = value;
                    OnPropertyChanged("SOBAN_TORIAI_KBN");
                }
            }
        }
        /// <summary>
        /// The setter stores the reference that was passed in; since .NET strings are immutable,
        /// the caller cannot alter the stored text afterwards.
        /// </summary>
        private string _SOBAN_KIGO;
        [DataMember]
        public string SOBAN_KIGO
        {
            get { return _SOBAN_KIGO; }
            set
            {
                if (value != _SOBAN_KIGO)
                {
                    _SOBAN_KIGO = value;
                    OnPropertyChanged("SOBAN_KIGO");
                }
            }
        }
        /// <summary>
        /// SOBAN_ATSU accepts any int with no minimum or maximum, so a value such as -1 is stored
        /// and notified like any other.
        /// </summary>
        private Nullable<int> _SOBAN_ATSU;
        [DataMember]
        public Nullable<int> SOBAN_ATSU
        {
            get { return _SOBAN_ATSU; }
            set
            {
                if (value != _SOBAN_ATSU)
                {
                    _SOBAN_ATSU = value;
                    OnPropertyChanged("SOBAN_ATSU");
                }
            }
        }
        /// <summary>
        /// LIST_KBN is compared by value, so setting it from a different string instance with the
        /// same characters is treated as no change.
        /// </summary>
        private string _LIST_KBN;
        [DataMember]
        public string LIST_KBN
        {
            get { return _LIST_KBN; }
            set
            {
                if (value != _LIST_KBN)
                {
                    _LIST_KBN = value;
                    OnPropertyChanged("LIST_KBN");
                }
            }
        }
        /// <summary>
        /// The empty string is a real value here: assigning "" to a null ANCHOR_KBN stores it and
        /// notifies, and reading it back gives "" rather than null.
        /// </summary>
        private string _ANCHOR_KBN;
        [DataMember]
        public string ANCHOR_KBN
        {
            get { return _ANCHOR_KBN; }
            set
            {
                if (value != _ANCHOR_KBN)
                {
                    _ANCHOR_KBN = value;
                    OnPropertyChanged("ANCHOR_KBN");
                }
            }
        }
        /// <summary>
        /// HIDARI_KBN and MIGI_KBN form parallel sets with identical setters, as do HIDARI_H
        /// through HIDARI_K and MIGI_H through MIGI_K below; a change to one side never touches the
        /// other.
        /// </summary>
        private string _HIDARI_KBN;
        [DataMember]
        public string HIDARI_KBN
        {
            get { return _HIDARI_KBN; }
            set
            {
                if (value != _HIDARI_KBN)
                {
                    _HIDARI_KBN = value;
                    OnPropertyChanged("HIDARI_KBN");
                }
            }
        }
        /// <summary>
        /// Each of HIDARI_H to HIDARI_K keeps its own field and notification; setting HIDARI_H does
        /// not raise a notification for HIDARI_I or any other property.
        /// </summary>
        private Nullable<int> _HIDARI_H;
        [DataMember]
        public Nullable<int> HIDARI_H
        {
            get { return _HIDARI_H; }
            set
            {
                if (value != _HIDARI_H)
                {
                    _HIDARI_H = value;
                    OnPropertyChanged("HIDARI_H");
                }
            }
        }
        /// <summary>
        /// Example: HIDARI_I holds 10. Assigning 10 returns at once, while assigning 12 stores 12
        /// and sends the name HIDARI_I to OnPropertyChanged.
        /// </summary>
        private Nullable<int> _HIDARI_I;
        [DataMember]
        public Nullable<int> HIDARI_I
        {
            get { return _HIDARI_I; }
            set
            {
                if (value != _HIDARI_I)
                {
                    _HIDARI_I = value;
                    OnPropertyChanged("HIDARI_I");
                }
            }
        }
        /// <summary>
        /// The value is stored exactly as given; no unit conversion or rounding takes place in this
        /// setter.
        /// </summary>
        private Nullable<int> _HIDARI_J;
        [DataMember]
        public Nullable<int> HIDARI_J
        {
            get { return _HIDARI_J; }
            set
            {
                if (value != _HIDARI_J)
                {
                    _HIDARI_J = value;
                    OnPropertyChanged("HIDARI_J");
                }
            }
        }
        /// <summary>
        /// A lifted comparison such as HIDARI_K &gt; 0 is false when HIDARI_K is null, so readers
        /// must check HasValue wherever null has to be told apart from a failed test.
        /// </summary>
        private Nullable<int> _HIDARI_K;
        [DataMember]
        public Nullable<int> HIDARI_K
        {
            get { return _HIDARI_K; }
            set
            {
                if (value != _HIDARI_K)
                {
                    _HIDARI_K = value;
                    OnPropertyChanged("HIDARI_K");
                }
            }
        }
        /// <summary>
        /// MIGI_KBN mirrors HIDARI_KBN in type and behaviour; keeping the pair in step, where
        /// needed, is up to the caller.
        /// </summary>
        private string _MIGI_KBN;
        [DataMember]
        public string MIGI_KBN
        {
            get { return _MIGI_KBN; }
            set
            {
                if (value != _MIGI_KBN)
                {
                    _MIGI_KBN = value;
                    OnPropertyChanged("MIGI_KBN");
                }
            }
        }
        /// <summary>
        /// Setting MIGI_H raises a notification only for the name MIGI_H; a listener watching
        /// HIDARI_H is not told.
        /// </summary>
        private Nullable<int> _MIGI_H;
        [DataMember]
        public Nullable<int> MIGI_H
        {
            get { return _MIGI_H; }
            set
            {
                if (value != _MIGI_H)
                {
                    _MIGI_H = value;
                    OnPropertyChanged("MIGI_H");
                }
            }
        }
        /// <summary>
        /// Reading MIGI_I before any assignment returns null, not zero, since the backing field has
        /// no initializer.
        /// </summary>
        private Nullable<int> _MIGI_I;
        [DataMember]
        public Nullable<int> MIGI_I
        {
            get { return _MIGI_I; }
            set
            {
                if (value != _MIGI_I)
                {
                    _MIGI_I = value;
                    OnPropertyChanged("MIGI_I");
                }
            }
        }
        /// <summary>
        /// Setting the value repeatedly to the same number notifies only on the first assignment
        /// that actually changes it.
        /// </summary>
        private Nullable<int> _MIGI_J;
        [DataMember]
        public Nullable<int> MIGI_J
        {
            get { return _MIGI_J; }
            set
            {
                if (value != _MIGI_J)
                {
                    _MIGI_J = value;
                    OnPropertyChanged("MIGI_J");
                }
            }
        }
        /// <summary>
        /// MIGI_K is the exact string sent to listeners; any other text here would send
        /// notifications under a different name.
        /// </summary>
        private Nullable<int> _MIGI_K;
        [DataMember]
        public Nullable<int> MIGI_K
        {
            get { return _MIGI_K; }
            set
            {
                if (value != _MIGI_K)
                {
                    _MIGI_K = value;
                    OnPropertyChanged("MIGI_K");
                }
            }
        }
        /// <summary>
        /// KATASHU_CD_SOKUMEN_1 and KATASHU_CD_SOKUMEN_2 are separate strings; nothing orders them
        /// or requires the second to be set only when the first is.
        /// </summary>
        private string _KATASHU_CD_SOKUMEN_1;
        [DataMember]
        public string KATASHU_CD_SOKUMEN_1
        {
            get { return _KATASHU_CD_SOKUMEN_1; }
            set
            {
                if (value != _KATASHU_CD_SOKUMEN_1)
                {
                    _KATASHU_CD_SOKUMEN_1 = value;
                    OnPropertyChanged("KATASHU_CD_SOKUMEN_1");
                }
            }
        }
        /// <summary>
        /// The comparison is case-sensitive, so changing only letter case, for example "ab" to
        /// "AB", counts as a change and notifies.
        /// </summary>
        private string _KATASHU_CD_SOKUMEN_2;
        [DataMember]
        public string KATASHU_CD_SOKUMEN_2
        {
            get { return _KATASHU_CD_SOKUMEN_2; }
            set
            {
                if (value != _KATASHU_CD_SOKUMEN_2)
                {
                    _KATASHU_CD_SOKUMEN_2 = value;
                    OnPropertyChanged("KATASHU_CD_SOKUMEN_2");
                }
            }
        }
        /// <summary>
        /// Null is a valid value: assigning null over a stored string clears it and notifies, so
        /// consumers must handle null on read.
        /// </summary>
        private string _KATASHU_CD_SOKO;
        [DataMember]
        public string KATASHU_CD_SOKO
        {
            get { return _KATASHU_CD_SOKO; }
            set
            {
                if (value != _KATASHU_CD_SOKO)
                {
                    _KATASHU_CD_SOKO = value;
                    OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }
        /// <summary>
        /// The properties from KATASHU_CD_HIDARI_KOGUCHI_KISO through PC_KBN_HIDARI have
        /// counterparts from KATASHU_CD_MIGI_KOGUCHI_KISO through PC_KBN_MIGI with the same types
        /// and setter logic.
        /// </summary>
        private string _KATASHU_CD_HIDARI_KOGUCHI_KISO;
        [DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI_KISO
        {
            get { return _KATASHU_CD_HIDARI_KOGUCHI_KISO; }
            set
            {
                if (value != _KATASHU_CD_HIDARI_KOGUCHI_KISO)
                {
                    _KATASHU_CD_HIDARI_KOGUCHI_KISO = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_KISO");
                }
            }
        }
        /// <summary>
        /// As with every string here, no trimming happens before storage, so surrounding spaces are
        /// kept and take part in later comparisons.
        /// </summary>
        private string _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA;
        [DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI_HASHIRA
        {
            get { return _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA; }
            set
            {
                if (value != _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA)
                {
                    _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_HASHIRA");
                }
            }
        }
        /// <summary>
        /// Independent of BUI_MOJI above: setting BUI_MOJI does not update this property, and each
        /// raises its own notification name.
        /// </summary>
        private string _BUI_MOJI_HIDARI_KOGUCHI_GEN;
        [DataMember]
        public string BUI_MOJI_HIDARI_KOGUCHI_GEN
        {
            get { return _BUI_MOJI_HIDARI_KOGUCHI_GEN; }
            set
            {
                if (value != _BUI_MOJI_HIDARI_KOGUCHI_GEN)
                {
                    _BUI_MOJI_HIDARI_KOGUCHI_GEN = value;
                    OnPropertyChanged("BUI_MOJI_HIDARI_KOGUCHI_GEN");
                }
            }
        }
        /// <summary>
        /// Same int? type as KUTAI_KBN_CD, so values can be compared directly without conversion,
        /// with null equal only to null.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_HIDARI_KISO;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD_HIDARI_KISO
        {
            get { return _KUTAI_KBN_CD_HIDARI_KISO; }
            set
            {
                if (value != _KUTAI_KBN_CD_HIDARI_KISO)
                {
                    _KUTAI_KBN_CD_HIDARI_KISO = value;
                    OnPropertyChanged("KUTAI_KBN_CD_HIDARI_KISO");
                }
            }
        }
        /// <summary>
        /// Example: current 2, new 2 gives no store and no notification; current 2, new null stores
        /// null and notifies KUTAI_KBN_CD_HIDARI_HASHIRA.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_HIDARI_HASHIRA;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD_HIDARI_HASHIRA
        {
            get { return _KUTAI_KBN_CD_HIDARI_HASHIRA; }
            set
            {
                if (value != _KUTAI_KBN_CD_HIDARI_HASHIRA)
                {
                    _KUTAI_KBN_CD_HIDARI_HASHIRA = value;
                    OnPropertyChanged("KUTAI_KBN_CD_HIDARI_HASHIRA");
                }
            }
        }
        /// <summary>
        /// Stored as text even though it sits beside int? values; any conversion to a number is
        /// left to the reader.
        /// </summary>
        private string _PC_KBN_HIDARI;
        [DataMember]
        public string PC_KBN_HIDARI
        {
            get { return _PC_KBN_HIDARI; }
            set
            {
                if (value != _PC_KBN_HIDARI)
                {
                    _PC_KBN_HIDARI = value;
                    OnPropertyChanged("PC_KBN_HIDARI");
                }
            }
        }
        /// <summary>
        /// Counterpart of KATASHU_CD_HIDARI_KOGUCHI_KISO; the two share no storage, so copying one
        /// side to the other means setting each property.
        /// </summary>
        private string _KATASHU_CD_MIGI_KOGUCHI_KISO;
        [DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI_KISO
        {
            get { return _KATASHU_CD_MIGI_KOGUCHI_KISO; }
            set
            {
                if (value != _KATASHU_CD_MIGI_KOGUCHI_KISO)
                {
                    _KATASHU_CD_MIGI_KOGUCHI_KISO = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_KISO");
                }
            }
        }
        /// <summary>
        /// Alternating values such as "A", "B", "A" raise one notification per set, since each
        /// differs from the value before it.
        /// </summary>
        private string _KATASHU_CD_MIGI_KOGUCHI_HASHIRA;
        [DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI_HASHIRA
        {
            get { return _KATASHU_CD_MIGI_KOGUCHI_HASHIRA; }
            set
            {
                if (value != _KATASHU_CD_MIGI_KOGUCHI_HASHIRA)
                {
                    _KATASHU_CD_MIGI_KOGUCHI_HASHIRA = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_HASHIRA");
                }
            }
        }
        /// <summary>
        /// The setter returns before assignment when the value is equal, so an identical string
        /// never replaces the stored reference.
        /// </summary>
        private string _BUI_MOJI_MIGI_KOGUCHI_GEN;
        [DataMember]
        public string BUI_MOJI_MIGI_KOGUCHI_GEN
        {
            get { return _BUI_MOJI_MIGI_KOGUCHI_GEN; }
            set
            {
                if (value != _BUI_MOJI_MIGI_KOGUCHI_GEN)
                {
                    _BUI_MOJI_MIGI_KOGUCHI_GEN = value;
                    OnPropertyChanged("BUI_MOJI_MIGI_KOGUCHI_GEN");
                }
            }
        }
        /// <summary>
        /// When KUTAI_KBN_CD_MIGI_KISO is present in deserialized data, the value arrives through
        /// this setter, which calls OnPropertyChanged at that time.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_MIGI_KISO;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD_MIGI_KISO
        {
            get { return _KUTAI_KBN_CD_MIGI_KISO; }
            set
            {
                if (value != _KUTAI_KBN_CD_MIGI_KISO)
                {
                    _KUTAI_KBN_CD_MIGI_KISO = value;
                    OnPropertyChanged("KUTAI_KBN_CD_MIGI_KISO");
                }
            }
        }
        /// <summary>
        /// Nothing ties this to KUTAI_KBN_CD_HIDARI_HASHIRA; equal or different values on the two
        /// sides are both accepted.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_MIGI_HASHIRA;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD_MIGI_HASHIRA
        {
            get { return _KUTAI_KBN_CD_MIGI_HASHIRA; }
            set
            {
                if (value != _KUTAI_KBN_CD_MIGI_HASHIRA)
                {
                    _KUTAI_KBN_CD_MIGI_HASHIRA = value;
                    OnPropertyChanged("KUTAI_KBN_CD_MIGI_HASHIRA");
                }
            }
        }
        /// <summary>
        /// PC_KBN_MIGI is written under its own member name; serialized data that carries only
        /// PC_KBN_HIDARI leaves this one null.
        /// </summary>
        private string _PC_KBN_MIGI;
        [DataMember]
        public string PC_KBN_MIGI
        {
            get { return _PC_KBN_MIGI; }
            set
            {
                if (value != _PC_KBN_MIGI)
                {
                    _PC_KBN_MIGI = value;
                    OnPropertyChanged("PC_KBN_MIGI");
                }
            }
        }
        /// <summary>
        /// The CUTOFF properties come in pairs with and without YOT in the name, for UE and SHITA
        /// on each of HIDARI and MIGI; each one is a separate string with no link to its pair.
        /// </summary>
        private string _CUTOFF_HIDARI_UE;
        [DataMember]
        public string CUTOFF_HIDARI_UE
        {
            get { return _CUTOFF_HIDARI_UE; }
            set
            {
                if (value != _CUTOFF_HIDARI_UE)
                {
                    _CUTOFF_HIDARI_UE = value;
                    OnPropertyChanged("CUTOFF_HIDARI_UE");
                }
            }
        }
        /// <summary>
        /// Setting CUTOFF_HIDARI_UE does not fill this property; if both must hold related text,
        /// both setters have to be called.
        /// </summary>
        private string _CUTOFF_YOT_HIDARI_UE;
        [DataMember]
        public string CUTOFF_YOT_HIDARI_UE
        {
            get { return _CUTOFF_YOT_HIDARI_UE; }
            set
            {
                if (value != _CUTOFF_YOT_HIDARI_UE)
                {
                    _CUTOFF_YOT_HIDARI_UE = value;
                    OnPropertyChanged("CUTOFF_YOT_HIDARI_UE");
                }
            }
        }
        /// <summary>
        /// Stored as given, null included; null and an empty string stay distinguishable after a
        /// round trip through the data-contract serializer.
        /// </summary>
        private string _CUTOFF_HIDARI_SHITA;
        [DataMember]
        public string CUTOFF_HIDARI_SHITA
        {
            get { return _CUTOFF_HIDARI_SHITA; }
            set
            {
                if (value != _CUTOFF_HIDARI_SHITA)
                {
                    _CUTOFF_HIDARI_SHITA = value;
                    OnPropertyChanged("CUTOFF_HIDARI_SHITA");
                }
            }
        }
        /// <summary>
        /// Each assignment of a value different from the current one produces exactly one
        /// notification for the name CUTOFF_YOT_HIDARI_SHITA.
        /// </summary>
        private string _CUTOFF_YOT_HIDARI_SHITA;
        [DataMember]
        public string CUTOFF_YOT_HIDARI_SHITA
        {
            get { return _CUTOFF_YOT_HIDARI_SHITA; }
            set
            {
                if (value != _CUTOFF_YOT_HIDARI_SHITA)
                {
                    _CUTOFF_YOT_HIDARI_SHITA = value;
                    OnPropertyChanged("CUTOFF_YOT_HIDARI_SHITA");
                }
            }
        }
        /// <summary>
        /// Part of the MIGI half of the CUTOFF group; its setter is identical to the HIDARI ones
        /// apart from field and name.
        /// </summary>
        private string _CUTOFF_MIGI_UE;
        [DataMember]
        public string CUTOFF_MIGI_UE
        {
            get { return _CUTOFF_MIGI_UE; }
            set
            {
                if (value != _CUTOFF_MIGI_UE)
                {
                    _CUTOFF_MIGI_UE = value;
                    OnPropertyChanged("CUTOFF_MIGI_UE");
                }
            }
        }
        /// <summary>
        /// Assigning the same text from another source, such as a value read back from storage,
        /// does not mark the property as changed, because the check compares characters.
        /// </summary>
        private string _CUTOFF_YOT_MIGI_UE;
        [DataMember]
        public string CUTOFF_YOT_MIGI_UE
        {
            get { return _CUTOFF_YOT_MIGI_UE; }
            set
            {
                if (value != _CUTOFF_YOT_MIGI_UE)
                {
                    _CUTOFF_YOT_MIGI_UE = value;
                    OnPropertyChanged("CUTOFF_YOT_MIGI_UE");
                }
            }
        }
        /// <summary>
        /// A null-to-null assignment does nothing, so clearing an already empty CUTOFF_MIGI_SHITA
        /// raises nothing.
        /// </summary>
        private string _CUTOFF_MIGI_SHITA;
        [DataMember]
        public string CUTOFF_MIGI_SHITA
        {
            get { return _CUTOFF_MIGI_SHITA; }
            set
            {
                if (value != _CUTOFF_MIGI_SHITA)
                {
                    _CUTOFF_MIGI_SHITA = value;
                    OnPropertyChanged("CUTOFF_MIGI_SHITA");
                }
            }
        }
        /// <summary>
        /// Last of the CUTOFF group. The class has no method that resets the group at once, so each
        /// member must be cleared through its own setter.
        /// </summary>
        private string _CUTOFF_YOT_MIGI_SHITA;
        [DataMember]
        public string CUTOFF_YOT_MIGI_SHITA
        {
            get { return _CUTOFF_YOT_MIGI_SHITA; }
            set
            {
                if (value != _CUTOFF_YOT_MIGI_SHITA)
                {
                    _CUTOFF_YOT_MIGI_SHITA = value;
                    OnPropertyChanged("CUTOFF_YOT_MIGI_SHITA");
                }
            }
        }
        /// <summary>
        /// For each of HIDARI and MIGI, the PLATE_SHIJI properties run UWA_1, UWA_2, UWA_3, then
        /// SHITA_3, SHITA_2, SHITA_1 in this file. That file order has no effect on serialization,
        /// which follows the serializer's own ordering.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_1;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_1
        {
            get { return _PLATE_SHIJI_HIDARI_UWA_1; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_UWA_1)
                {
                    _PLATE_SHIJI_HIDARI_UWA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_1");
                }
            }
        }
        /// <summary>
        /// Independent of PLATE_SHIJI_HIDARI_UWA_1 and PLATE_SHIJI_HIDARI_UWA_3; setting the middle
        /// number does not require the others to be set.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_2;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_2
        {
            get { return _PLATE_SHIJI_HIDARI_UWA_2; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_UWA_2)
                {
                    _PLATE_SHIJI_HIDARI_UWA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_2");
                }
            }
        }
        /// <summary>
        /// The string is kept without trimming or case folding, so the exact text supplied is what
        /// later comparisons see.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_3;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_3
        {
            get { return _PLATE_SHIJI_HIDARI_UWA_3; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_UWA_3)
                {
                    _PLATE_SHIJI_HIDARI_UWA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_3");
                }
            }
        }
        /// <summary>
        /// Setting PLATE_SHIJI_HIDARI_SHITA_3 notifies only this name, not PLATE_SHIJI_HIDARI_UWA_3
        /// despite the shared suffix.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_3;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_3
        {
            get { return _PLATE_SHIJI_HIDARI_SHITA_3; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_SHITA_3)
                {
                    _PLATE_SHIJI_HIDARI_SHITA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_3");
                }
            }
        }
        /// <summary>
        /// A value equal to the current one, for example "X" over "X", returns without storing or
        /// notifying.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_2;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_2
        {
            get { return _PLATE_SHIJI_HIDARI_SHITA_2; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_SHITA_2)
                {
                    _PLATE_SHIJI_HIDARI_SHITA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_2");
                }
            }
        }
        /// <summary>
        /// Null over a stored value clears it and notifies; reading afterwards gives null, so
        /// consumers must handle it.
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_1;
        [DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_1
        {
            get { return _PLATE_SHIJI_HIDARI_SHITA_1; }
            set
            {
                if (value != _PLATE_SHIJI_HIDARI_SHITA_1)
                {
                    _PLATE_SHIJI_HIDARI_SHITA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_1");
                }
            }
        }
        /// <summary>
        /// MIGI counterpart of PLATE_SHIJI_HIDARI_UWA_1 with the same type and setter; the two
        /// sides are stored separately.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_1;
        [DataMember]
        public string PLATE_SHIJI_MIGI_UWA_1
        {
            get { return _PLATE_SHIJI_MIGI_UWA_1; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_UWA_1)
                {
                    _PLATE_SHIJI_MIGI_UWA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_1");
                }
            }
        }
        /// <summary>
        /// Case matters in the comparison: "a" over "A" is a change and raises a notification.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_2;
        [DataMember]
        public string PLATE_SHIJI_MIGI_UWA_2
        {
            get { return _PLATE_SHIJI_MIGI_UWA_2; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_UWA_2)
                {
                    _PLATE_SHIJI_MIGI_UWA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_2");
                }
            }
        }
        /// <summary>
        /// Assigning an empty string over null stores "" and notifies; the reverse, null over "",
        /// also notifies.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_3;
        [DataMember]
        public string PLATE_SHIJI_MIGI_UWA_3
        {
            get { return _PLATE_SHIJI_MIGI_UWA_3; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_UWA_3)
                {
                    _PLATE_SHIJI_MIGI_UWA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_3");
                }
            }
        }
        /// <summary>
        /// Declared before SHITA_2 and SHITA_1, but under default ordering it serializes
        /// alphabetically among all members.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_3;
        [DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_3
        {
            get { return _PLATE_SHIJI_MIGI_SHITA_3; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_SHITA_3)
                {
                    _PLATE_SHIJI_MIGI_SHITA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_3");
                }
            }
        }
        /// <summary>
        /// Any text length is accepted; no truncation is applied before storage.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_2;
        [DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_2
        {
            get { return _PLATE_SHIJI_MIGI_SHITA_2; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_SHITA_2)
                {
                    _PLATE_SHIJI_MIGI_SHITA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_2");
                }
            }
        }
        /// <summary>
        /// Last of the PLATE_SHIJI strings; as with every property here, its notification carries
        /// its own exact name.
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_1;
        [DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_1
        {
            get { return _PLATE_SHIJI_MIGI_SHITA_1; }
            set
            {
                if (value != _PLATE_SHIJI_MIGI_SHITA_1)
                {
                    _PLATE_SHIJI_MIGI_SHITA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_1");
                }
            }
        }
        /// <summary>
        /// An int? that can be null, zero or negative; the class enforces no sign or range.
        /// </summary>
        private Nullable<int> _PLATE_HASHIRA_HARI_HABA_HIDARI;
        [DataMember]
        public Nullable<int> PLATE_HASHIRA_HARI_HABA_HIDARI
        {
            get { return _PLATE_HASHIRA_HARI_HABA_HIDARI; }
            set
            {
                if (value != _PLATE_HASHIRA_HARI_HABA_HIDARI)
                {
                    _PLATE_HASHIRA_HARI_HABA_HIDARI = value;
                    OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_HIDARI");
                }
            }
        }
        /// <summary>
        /// Separate from PLATE_HASHIRA_HARI_HABA_HIDARI; setting one side never updates the other,
        /// and equal values on both sides are allowed.
        /// </summary>
        private Nullable<int> _PLATE_HASHIRA_HARI_HABA_MIGI;
        [DataMember]
        public Nullable<int> PLATE_HASHIRA_HARI_HABA_MIGI
        {
            get { return _PLATE_HASHIRA_HARI_HABA_MIGI; }
            set
            {
                if (value != _PLATE_HASHIRA_HARI_HABA_MIGI)
                {
                    _PLATE_HASHIRA_HARI_HABA_MIGI = value;
                    OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_MIGI");
                }
            }
        }
        /// <summary>
        /// Example trace: field null, set 25, stored 25 with a notification; set 25 again, no
        /// action; set null, stored null with a notification.
        /// </summary>
        private Nullable<int> _MASHI_ATSU_HIDARI_JOIN_HASHIRA;
        [DataMember]
        public Nullable<int> MASHI_ATSU_HIDARI_JOIN_HASHIRA
        {
            get { return _MASHI_ATSU_HIDARI_JOIN_HASHIRA; }
            set
            {
                if (value != _MASHI_ATSU_HIDARI_JOIN_HASHIRA)
                {
                    _MASHI_ATSU_HIDARI_JOIN_HASHIRA = value;
                    OnPropertyChanged("MASHI_ATSU_HIDARI_JOIN_HASHIRA");
                }
            }
        }
        /// <summary>
        /// Mirrors MASHI_ATSU_HIDARI_JOIN_HASHIRA; no code here checks that the two sides agree.
        /// </summary>
        private Nullable<int> _MASHI_ATSU_MIGI_JOIN_HASHIRA;
        [DataMember]
        public Nullable<int> MASHI_ATSU_MIGI_JOIN_HASHIRA
        {
            get { return _MASHI_ATSU_MIGI_JOIN_HASHIRA; }
            set
            {
                if (value != _MASHI_ATSU_MIGI_JOIN_HASHIRA)
                {
                    _MASHI_ATSU_MIGI_JOIN_HASHIRA = value;
                    OnPropertyChanged("MASHI_ATSU_MIGI_JOIN_HASHIRA");
                }
            }
        }
        /// <summary>
        /// Adding TOPCON_ATSU to another int? yields null whenever either is null, so readers test
        /// HasValue or use GetValueOrDefault before arithmetic.
        /// </summary>
        private Nullable<int> _TOPCON_ATSU;
        [DataMember]
        public Nullable<int> TOPCON_ATSU
        {
            get { return _TOPCON_ATSU; }
            set
            {
                if (value != _TOPCON_ATSU)
                {
                    _TOPCON_ATSU = value;
                    OnPropertyChanged("TOPCON_ATSU");
                }
            }
        }
        /// <summary>
        /// JOINT_HABA_1 and JOINT_HABA_2 are two independent values; no sum or ordering between
        /// them is kept.
        /// </summary>
        private Nullable<int> _JOINT_HABA_1;
        [DataMember]
        public Nullable<int> JOINT_HABA_1
        {
            get { return _JOINT_HABA_1; }
            set
            {
                if (value != _JOINT_HABA_1)
                {
                    _JOINT_HABA_1 = value;
                    OnPropertyChanged("JOINT_HABA_1");
                }
            }
        }
        /// <summary>
        /// No overflow can arise in this setter, since it only stores the value and never
        /// calculates with it.
        /// </summary>
        private Nullable<int> _JOINT_HABA_2;
        [DataMember]
        public Nullable<int> JOINT_HABA_2
        {
            get { return _JOINT_HABA_2; }
            set
            {
                if (value != _JOINT_HABA_2)
                {
                    _JOINT_HABA_2 = value;
                    OnPropertyChanged("JOINT_HABA_2");
                }
            }
        }
        /// <summary>
        /// Paired by name with PC_YUKA_ATSU_HIDARI below, one string and one int?. Setting one
        /// leaves the other untouched, so a text without a number, or the reverse, is possible.
        /// </summary>
        private string _PC_YUKA_KIGO_HIDARI;
        [DataMember]
        public string PC_YUKA_KIGO_HIDARI
        {
            get { return _PC_YUKA_KIGO_HIDARI; }
            set
            {
                if (value != _PC_YUKA_KIGO_HIDARI)
                {
                    _PC_YUKA_KIGO_HIDARI = value;
                    OnPropertyChanged("PC_YUKA_KIGO_HIDARI");
                }
            }
        }
        /// <summary>
        /// Compared with the lifted != operator, so a switch from 0 to null is a change; zero and
        /// unset remain distinct to listeners.
        /// </summary>
        private Nullable<int> _PC_YUKA_ATSU_HIDARI;
        [DataMember]
        public Nullable<int> PC_YUKA_ATSU_HIDARI
        {
            get { return _PC_YUKA_ATSU_HIDARI; }
            set
            {
                if (value != _PC_YUKA_ATSU_HIDARI)
                {
                    _PC_YUKA_ATSU_HIDARI = value;
                    OnPropertyChanged("PC_YUKA_ATSU_HIDARI");
                }
            }
        }
        /// <summary>
        /// MIGI counterpart of PC_YUKA_KIGO_HIDARI, with identical type and setter but separate
        /// storage.
        /// </summary>
        private string _PC_YUKA_KIGO_MIGI;
        [DataMember]
        public string PC_YUKA_KIGO_MIGI
        {
            get { return _PC_YUKA_KIGO_MIGI; }
            set
            {
                if (value != _PC_YUKA_KIGO_MIGI)
                {
                    _PC_YUKA_KIGO_MIGI = value;
                    OnPropertyChanged("PC_YUKA_KIGO_MIGI");
                }
            }
        }
        /// <summary>
        /// Set independently of PC_YUKA_KIGO_MIGI; a caller that clears the text does not clear
        /// this number.
        /// </summary>
        private Nullable<int> _PC_YUKA_ATSU_MIGI;
        [DataMember]
        public Nullable<int> PC_YUKA_ATSU_MIGI
        {
            get { return _PC_YUKA_ATSU_MIGI; }
            set
            {
                if (value != _PC_YUKA_ATSU_MIGI)
                {
                    _PC_YUKA_ATSU_MIGI = value;
                    OnPropertyChanged("PC_YUKA_ATSU_MIGI");
                }
            }
        }
        /// <summary>
        /// Not linked to BUI_MOJI or BUI_MOJI_HIDARI_KOGUCHI_GEN; these are separate strings with
        /// similar names, each notifying under its own name.
        /// </summary>
        private string _PC_JOIN_BUI_MOJI_HIDARI;
        [DataMember]
        public string PC_JOIN_BUI_MOJI_HIDARI
        {
            get { return _PC_JOIN_BUI_MOJI_HIDARI; }
            set
            {
                if (value != _PC_JOIN_BUI_MOJI_HIDARI)
                {
                    _PC_JOIN_BUI_MOJI_HIDARI = value;
                    OnPropertyChanged("PC_JOIN_BUI_MOJI_HIDARI");
                }
            }
        }
        /// <summary>
        /// Because the text is compared by value, setting identical text twice leaves a single
        /// notification.
        /// </summary>
        private string _PC_JOIN_KIGO_HIDARI;
        [DataMember]
        public string PC_JOIN_KIGO_HIDARI
        {
            get { return _PC_JOIN_KIGO_HIDARI; }
            set
            {
                if (value != _PC_JOIN_KIGO_HIDARI)
                {
                    _PC_JOIN_KIGO_HIDARI = value;
                    OnPropertyChanged("PC_JOIN_KIGO_HIDARI");
                }
            }
        }
        /// <summary>
        /// MIGI counterpart of PC_JOIN_BUI_MOJI_HIDARI with identical setter logic.
        /// </summary>
        private string _PC_JOIN_BUI_MOJI_MIGI;
        [DataMember]
        public string PC_JOIN_BUI_MOJI_MIGI
        {
            get { return _PC_JOIN_BUI_MOJI_MIGI; }
            set
            {
                if (value != _PC_JOIN_BUI_MOJI_MIGI)
                {
                    _PC_JOIN_BUI_MOJI_MIGI = value;
                    OnPropertyChanged("PC_JOIN_BUI_MOJI_MIGI");
                }
            }
        }
        /// <summary>
        /// Null and empty are distinct here as everywhere in this class, and the setter notifies
        /// when moving between them.
        /// </summary>
        private string _PC_JOIN_KIGO_MIGI;
        [DataMember]
        public string PC_JOIN_KIGO_MIGI
        {
            get { return _PC_JOIN_KIGO_MIGI; }
            set
            {
                if (value != _PC_JOIN_KIGO_MIGI)
                {
                    _PC_JOIN_KIGO_MIGI = value;
                    OnPropertyChanged("PC_JOIN_KIGO_MIGI");
                }
            }
        }
        /// <summary>
        /// KOSHO_BUN_SOKUMEN_LEN and KOSHO_BUN_SOKUMEN_ATSU, and the TEIMEN pair below, are four
        /// separate int? values; no product or total is computed from them in this class.
        /// </summary>
        private Nullable<int> _KOSHO_BUN_SOKUMEN_LEN;
        [DataMember]
        public Nullable<int> KOSHO_BUN_SOKUMEN_LEN
        {
            get { return _KOSHO_BUN_SOKUMEN_LEN; }
            set
            {
                if (value != _KOSHO_BUN_SOKUMEN_LEN)
                {
                    _KOSHO_BUN_SOKUMEN_LEN = value;
                    OnPropertyChanged("KOSHO_BUN_SOKUMEN_LEN");
                }
            }
        }
        /// <summary>
        /// Any int is stored as given; zero is kept as zero, not turned into null.
        /// </summary>
        private Nullable<int> _KOSHO_BUN_SOKUMEN_ATSU;
        [DataMember]
        public Nullable<int> KOSHO_BUN_SOKUMEN_ATSU
        {
            get { return _KOSHO_BUN_SOKUMEN_ATSU; }
            set
            {
                if (value != _KOSHO_BUN_SOKUMEN_ATSU)
                {
                    _KOSHO_BUN_SOKUMEN_ATSU = value;
                    OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU");
                }
            }
        }
        /// <summary>
        /// The setter does not compare against KOSHO_BUN_SOKUMEN_LEN; the two may hold any values
        /// relative to each other.
        /// </summary>
        private Nullable<int> _KOSHO_BUN_TEIMEN_LEN;
        [DataMember]
        public Nullable<int> KOSHO_BUN_TEIMEN_LEN
        {
            get { return _KOSHO_BUN_TEIMEN_LEN; }
            set
            {
                if (value != _KOSHO_BUN_TEIMEN_LEN)
                {
                    _KOSHO_BUN_TEIMEN_LEN = value;
                    OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN");
                }
            }
        }
        /// <summary>
        /// Example: 12 over null stores 12 and notifies; null over null does nothing.
        /// </summary>
        private Nullable<int> _KOSHO_BUN_TEIMEN_ATSU;
        [DataMember]
        public Nullable<int> KOSHO_BUN_TEIMEN_ATSU
        {
            get { return _KOSHO_BUN_TEIMEN_ATSU; }
            set
            {
                if (value != _KOSHO_BUN_TEIMEN_ATSU)
                {
                    _KOSHO_BUN_TEIMEN_ATSU = value;
                    OnPropertyChanged("KOSHO_BUN_TEIMEN_ATSU");
                }
            }
        }
        /// <summary>
        /// The FUKASHI_ATSU properties for UE, SHITA, HIDARI and MIGI are independent; setting one
        /// never raises a notification for the others.
        /// </summary>
        private Nullable<int> _FUKASHI_ATSU_UE;
        [DataMember]
        public Nullable<int> FUKASHI_ATSU_UE
        {
            get { return _FUKASHI_ATSU_UE; }
            set
            {
                if (value != _FUKASHI_ATSU_UE)
                {
                    _FUKASHI_ATSU_UE = value;
                    OnPropertyChanged("FUKASHI_ATSU_UE");
                }
            }
        }
        /// <summary>
        /// Null means no value was set; reading FUKASHI_ATSU_SHITA.Value without checking HasValue
        /// throws InvalidOperationException when it is null.
        /// </summary>
        private Nullable<int> _FUKASHI_ATSU_SHITA;
        [DataMember]
        public Nullable<int> FUKASHI_ATSU_SHITA
        {
            get { return _FUKASHI_ATSU_SHITA; }
            set
            {
                if (value != _FUKASHI_ATSU_SHITA)
                {
                    _FUKASHI_ATSU_SHITA = value;
                    OnPropertyChanged("FUKASHI_ATSU_SHITA");
                }
            }
        }
        /// <summary>
        /// Declared after UE and SHITA, but declaration order matters neither to storage nor to
        /// default serialization order.
        /// </summary>
        private Nullable<int> _FUKASHI_ATSU_HIDARI;
        [DataMember]
        public Nullable<int> FUKASHI_ATSU_HIDARI
        {
            get { return _FUKASHI_ATSU_HIDARI; }
            set
            {
                if (value != _FUKASHI_ATSU_HIDARI)
                {
                    _FUKASHI_ATSU_HIDARI = value;
                    OnPropertyChanged("FUKASHI_ATSU_HIDARI");
                }
            }
        }
        /// <summary>
        /// Last of the FUKASHI_ATSU group, following the same setter pattern with its own field and
        /// name.
        /// </summary>
        private Nullable<int> _FUKASHI_ATSU_MIGI;
        [DataMember]
        public Nullable<int> FUKASHI_ATSU_MIGI
        {
            get { return _FUKASHI_ATSU_MIGI; }
            set
            {
                if (value != _FUKASHI_ATSU_MIGI)
                {
                    _FUKASHI_ATSU_MIGI = value;
                    OnPropertyChanged("FUKASHI_ATSU_MIGI");
                }
            }
        }
        /// <summary>
        /// A free-form string; the class checks it against no list, so any value is stored and
        /// notified.
        /// </summary>
        private string _SHUKEI_BRIMENIX_CD;
        [DataMember]
        public string SHUKEI_BRIMENIX_CD
        {
            get { return _SHUKEI_BRIMENIX_CD; }
            set
            {
                if (value != _SHUKEI_BRIMENIX_CD)
                {
                    _SHUKEI_BRIMENIX_CD = value;
                    OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }
        /// <summary>
        /// ID is an int? with no uniqueness or sign enforced here. Two instances can carry the same
        /// ID, and a new instance reads null until one is assigned.
        /// </summary>
        private Nullable<int> _ID;
        [DataMember]
        public Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// SEQ is stored independently of ID; nothing here increments it or keeps it in order
        /// across instances.
        /// </summary>
        private Nullable<int> _SEQ;
        [DataMember]
        public Nullable<int> SEQ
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
        /// Free text with no length limit in this class; as with every string member, a change from
        /// null to "" counts and raises a notification.
        /// </summary>
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
