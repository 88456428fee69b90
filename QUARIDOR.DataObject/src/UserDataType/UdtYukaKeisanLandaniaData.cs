/*
 * Holds one record of 51 nullable values (ints, decimals and strings) as a serializable data
 * contract built on KUserDataTypeBase. Each public property reads and writes its own private
 * backing field. Each setter first compares the incoming value with the stored one; only when they
 * differ does it store the value and then pass the property's own name to the inherited
 * OnPropertyChanged. Nothing in the class computes with the values, checks ranges or ties one
 * property to another, so callers may fill and read them in any order. On deserialization,
 * DataContractSerializer assigns the marked properties through these same setters, so
 * notifications can also fire while an object is being read.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the DataMember properties below are
    /// written; the private fields are not. No Name or Order is given, so each member goes out
    /// under its property name. By DataContractSerializer's default, members also follow
    /// alphabetical order after any members of the base contract. Reordering declarations here
    /// therefore leaves the serialized layout unchanged, while renaming a property changes the
    /// element name and breaks matching with data written before the rename.
    /// </summary>
    [DataContract]
    public class UdtYukaKeisanLandaniaData : KUserDataTypeBase
    {
        /// <summary>
        /// No field has an initializer and the class declares no constructor, so every value starts
        /// as null. A new object, or a deserialized one whose input lacks a member, reports null
        /// for that member rather than 0 or an empty string.
        /// </summary>
        private int? _TORI_KEY;
        private int? _LANDANIA_KEY;
        private string _INPUT_KBN;
        private string _MINUS_SHIJI;
        /// <summary>
        /// A decimal field keeps the scale of the value first stored in it. The decimal setters
        /// below show why a later value that is equal but has a different scale does not replace
        /// it.
        /// </summary>
        private decimal? _UCHI_SUNPO_X_METER;
        private decimal? _UCHI_SUNPO_Y_METER;
        private int? _KASHO;
        /// <summary>
        /// From here on, the X_1, X_2, Y_1 and Y_2 suffixes repeat one group of four fields:
        /// TEI_KBN, JOIN_BUI_MOJI, JOIN_KIGO and JOIN_SUNPO. Each field has its own setter and
        /// notification, so assigning under one suffix never changes or re-notifies another.
        /// </summary>
        private string _TEI_KBN_X_1;
        private string _JOIN_BUI_MOJI_X_1;
        private string _JOIN_KIGO_X_1;
        private decimal? _JOIN_SUNPO_X_1_METER;
        private string _TEI_KBN_X_2;
        private string _JOIN_BUI_MOJI_X_2;
        private string _JOIN_KIGO_X_2;
        private decimal? _JOIN_SUNPO_X_2_METER;
        private string _TEI_KBN_Y_1;
        private string _JOIN_BUI_MOJI_Y_1;
        private string _JOIN_KIGO_Y_1;
        private decimal? _JOIN_SUNPO_Y_1_METER;
        private string _TEI_KBN_Y_2;
        private string _JOIN_BUI_MOJI_Y_2;
        private string _JOIN_KIGO_Y_2;
        private decimal? _JOIN_SUNPO_Y_2_METER;
        private string _TGT_SHIJI_X;
        private string _TGT_SHIJI_Y;
        private string _KAIKO_ZAI_CD;
        private int? _KAIKO_KEI;
        private int? _KAIKO_HOKYO_HON_X;
        private int? _KAIKO_HOKYO_HON_Y;
        private int? _KAIKO_HOKYO_NANA;
        private decimal? _KISO_TORIAI_SUNPO_X_METER;
        private decimal? _KISO_TORIAI_SUNPO_Y_METER;
        private int? _KISO_TORIAI_KASHO;
        private string _KATASHU_CD_SOKO;
        private string _KATASHU_CD_UE;
        private string _KATASHU_CD_SOKUMEN;
        private string _RINSETSU_YUKA_SHIJI_X_1;
        private string _RINSETSU_YUKA_SHIJI_X_2;
        private string _RINSETSU_YUKA_SHIJI_Y_1;
        private string _RINSETSU_YUKA_SHIJI_Y_2;
        private string _TANCHO_GYAKU_SHIJI;
        private decimal? _JOIN_MASHI_ATSU_X_1_METER;
        private decimal? _JOIN_MASHI_ATSU_X_2_METER;
        private decimal? _JOIN_MASHI_ATSU_Y_1_METER;
        private decimal? _JOIN_MASHI_ATSU_Y_2_METER;
        private decimal? _KOSHO_BUN_SOKO_SUNPO_X_METER;
        private decimal? _KOSHO_BUN_SOKO_SUNPO_Y_METER;
        private decimal? _KOSHO_BUN_SOKUMEN_ATSU_METER;
        private decimal? _KOSHO_BUN_TEIMEN_LEN_METER;
        /// <summary>
        /// ID and SEQ are plain nullable ints like the rest. Nothing in this class assigns,
        /// increments or checks them.
        /// </summary>
        private int? _ID;
        private int? _SEQ;

        /// <summary>
        /// Every property follows the same steps: the getter returns the field untouched, and the
        /// setter compares, then assigns, then notifies. The assignment must come before
        /// OnPropertyChanged. Any code that reacts to the notification by reading TORI_KEY back
        /// then already sees the new value, not the old one.
        /// </summary>
        [DataMember]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // For int? the != operator is lifted: null against null counts as equal and is
                // skipped, but null against 0 counts as different. Example: on a fresh object,
                // setting 0 stores 0 and notifies; setting null afterwards notifies again; setting
                // null a second time does nothing.
                if (value != _TORI_KEY)
                {
                    // The string "TORI_KEY" must match the property name exactly. If the property
                    // is renamed without editing this string, OnPropertyChanged still receives the
                    // old name. The same holds for every literal passed in the setters below.
                    _TORI_KEY = value; OnPropertyChanged("TORI_KEY");
                }
            }
        }
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value; OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        /// <summary>
        /// The string setters use the string equality operator, which compares contents ordinally
        /// and case-sensitively, so "a" and "A" count as different values.
        /// </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // Null and an empty string compare as different, so moving between them stores and
                // notifies. Assigning a different string instance with the same characters is
                // skipped, and the field keeps the earlier instance.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value; OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        [DataMember]
        public string MINUS_SHIJI
        {
            get { return _MINUS_SHIJI; }
            set
            {
                if (value != _MINUS_SHIJI)
                {
                    _MINUS_SHIJI = value; OnPropertyChanged("MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores trailing zeros, so 1.5 and 1.50 compare equal even though their
        /// scales differ.
        /// </summary>
        [DataMember]
        public decimal? UCHI_SUNPO_X_METER
        {
            get { return _UCHI_SUNPO_X_METER; }
            set
            {
                // Because of that, setting 1.50 while 1.5 is stored skips the assignment and the
                // notification, and formatting the value later still prints 1.5. Code that relies
                // on the exact scale of a value it assigned cannot assume that scale was kept.
                // This holds for every decimal property in the class.
                if (value != _UCHI_SUNPO_X_METER)
                {
                    _UCHI_SUNPO_X_METER = value; OnPropertyChanged("UCHI_SUNPO_X_METER");
                }
            }
        }
        [DataMember]
        public decimal? UCHI_SUNPO_Y_METER
        {
            get { return _UCHI_SUNPO_Y_METER; }
            set
            {
                if (value != _UCHI_SUNPO_Y_METER)
                {
                    _UCHI_SUNPO_Y_METER = value; OnPropertyChanged("UCHI_SUNPO_Y_METER");
                }
            }
        }
        /// <summary>
        /// Any int value is accepted, including zero and negatives. No setter in this class checks
        /// a range or compares one property against another.
        /// </summary>
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (value != _KASHO)
                {
                    _KASHO = value; OnPropertyChanged("KASHO");
                }
            }
        }
        [DataMember]
        public string TEI_KBN_X_1
        {
            get { return _TEI_KBN_X_1; }
            set
            {
                if (value != _TEI_KBN_X_1)
                {
                    _TEI_KBN_X_1 = value; OnPropertyChanged("TEI_KBN_X_1");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_MOJI_X_1
        {
            get { return _JOIN_BUI_MOJI_X_1; }
            set
            {
                if (value != _JOIN_BUI_MOJI_X_1)
                {
                    _JOIN_BUI_MOJI_X_1 = value; OnPropertyChanged("JOIN_BUI_MOJI_X_1");
                }
            }
        }
        [DataMember]
        public string JOIN_KIGO_X_1
        {
            get { return _JOIN_KIGO_X_1; }
            set
            {
                if (value != _JOIN_KIGO_X_1)
                {
                    _JOIN_KIGO_X_1 = value; OnPropertyChanged("JOIN_KIGO_X_1");
                }
            }
        }
        /// <summary>
        /// Each JOIN_SUNPO value is stored independently of the other three. Nothing here keeps the
        /// _1 and _2 values of an axis consistent or derives one from another.
        /// </summary>
        [DataMember]
        public decimal? JOIN_SUNPO_X_1_METER
        {
            get { return _JOIN_SUNPO_X_1_METER; }
            set
            {
                if (value != _JOIN_SUNPO_X_1_METER)
                {
                    _JOIN_SUNPO_X_1_METER = value; OnPropertyChanged("JOIN_SUNPO_X_1_METER");
                }
            }
        }
        [DataMember]
        public string TEI_KBN_X_2
        {
            get { return _TEI_KBN_X_2; }
            set
            {
                if (value != _TEI_KBN_X_2)
                {
                    _TEI_KBN_X_2 = value; OnPropertyChanged("TEI_KBN_X_2");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_MOJI_X_2
        {
            get { return _JOIN_BUI_MOJI_X_2; }
            set
            {
                if (value != _JOIN_BUI_MOJI_X_2)
                {
                    _JOIN_BUI_MOJI_X_2 = value; OnPropertyChanged("JOIN_BUI_MOJI_X_2");
                }
            }
        }
        [DataMember]
        public string JOIN_KIGO_X_2
        {
            get { return _JOIN_KIGO_X_2; }
            set
            {
                if (value != _JOIN_KIGO_X_2)
                {
                    _JOIN_KIGO_X_2 = value; OnPropertyChanged("JOIN_KIGO_X_2");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_SUNPO_X_2_METER
        {
            get { return _JOIN_SUNPO_X_2_METER; }
            set
            {
                if (value != _JOIN_SUNPO_X_2_METER)
                {
                    _JOIN_SUNPO_X_2_METER = value; OnPropertyChanged("JOIN_SUNPO_X_2_METER");
                }
            }
        }
        [DataMember]
        public string TEI_KBN_Y_1
        {
            get { return _TEI_KBN_Y_1; }
            set
            {
                if (value != _TEI_KBN_Y_1)
                {
                    _TEI_KBN_Y_1 = value; OnPropertyChanged("TEI_KBN_Y_1");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_MOJI_Y_1
        {
            get { return _JOIN_BUI_MOJI_Y_1; }
            set
            {
                if (value != _JOIN_BUI_MOJI_Y_1)
                {
                    _JOIN_BUI_MOJI_Y_1 = value; OnPropertyChanged("JOIN_BUI_MOJI_Y_1");
                }
            }
        }
        [DataMember]
        public string JOIN_KIGO_Y_1
        {
            get { return _JOIN_KIGO_Y_1; }
            set
            {
                if (value != _JOIN_KIGO_Y_1)
                {
                    _JOIN_KIGO_Y_1 = value; OnPropertyChanged("JOIN_KIGO_Y_1");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_SUNPO_Y_1_METER
        {
            get { return _JOIN_SUNPO_Y_1_METER; }
            set
            {
                if (value != _JOIN_SUNPO_Y_1_METER)
                {
                    _JOIN_SUNPO_Y_1_METER = value; OnPropertyChanged("JOIN_SUNPO_Y_1_METER");
                }
            }
        }
        [DataMember]
        public string TEI_KBN_Y_2
        {
            get { return _TEI_KBN_Y_2; }
            set
            {
                if (value != _TEI_KBN_Y_2)
                {
                    _TEI_KBN_Y_2 = value; OnPropertyChanged("TEI_KBN_Y_2");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_MOJI_Y_2
        {
            get { return _JOIN_BUI_MOJI_Y_2; }
            set
            {
                if (value != _JOIN_BUI_MOJI_Y_2)
                {
                    _JOIN_BUI_MOJI_Y_2 = value; OnPropertyChanged("JOIN_BUI_MOJI_Y_2");
                }
            }
        }
        [DataMember]
        public string JOIN_KIGO_Y_2
        {
            get { return _JOIN_KIGO_Y_2; }
            set
            {
                if (value != _JOIN_KIGO_Y_2)
                {
                    _JOIN_KIGO_Y_2 = value; OnPropertyChanged("JOIN_KIGO_Y_2");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_SUNPO_Y_2_METER
        {
            get { return _JOIN_SUNPO_Y_2_METER; }
            set
            {
                if (value != _JOIN_SUNPO_Y_2_METER)
                {
                    _JOIN_SUNPO_Y_2_METER = value; OnPropertyChanged("JOIN_SUNPO_Y_2_METER");
                }
            }
        }
        /// <summary>
        /// Like the other string properties, assigning null over a non-null value counts as a
        /// change. The field is cleared and the name is notified, which is how a caller empties a
        /// value.
        /// </summary>
        [DataMember]
        public string TGT_SHIJI_X
        {
            get { return _TGT_SHIJI_X; }
            set
            {
                if (value != _TGT_SHIJI_X)
                {
                    _TGT_SHIJI_X = value; OnPropertyChanged("TGT_SHIJI_X");
                }
            }
        }
        [DataMember]
        public string TGT_SHIJI_Y
        {
            get { return _TGT_SHIJI_Y; }
            set
            {
                if (value != _TGT_SHIJI_Y)
                {
                    _TGT_SHIJI_Y = value; OnPropertyChanged("TGT_SHIJI_Y");
                }
            }
        }
        [DataMember]
        public string KAIKO_ZAI_CD
        {
            get { return _KAIKO_ZAI_CD; }
            set
            {
                if (value != _KAIKO_ZAI_CD)
                {
                    _KAIKO_ZAI_CD = value; OnPropertyChanged("KAIKO_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// int? values are compared by value only. Reassigning the number already stored is
        /// skipped, so repeated writes of the same number do not produce repeated notifications.
        /// </summary>
        [DataMember]
        public int? KAIKO_KEI
        {
            get { return _KAIKO_KEI; }
            set
            {
                if (value != _KAIKO_KEI)
                {
                    _KAIKO_KEI = value; OnPropertyChanged("KAIKO_KEI");
                }
            }
        }
        [DataMember]
        public int? KAIKO_HOKYO_HON_X
        {
            get { return _KAIKO_HOKYO_HON_X; }
            set
            {
                if (value != _KAIKO_HOKYO_HON_X)
                {
                    _KAIKO_HOKYO_HON_X = value; OnPropertyChanged("KAIKO_HOKYO_HON_X");
                }
            }
        }
        [DataMember]
        public int? KAIKO_HOKYO_HON_Y
        {
            get { return _KAIKO_HOKYO_HON_Y; }
            set
            {
                if (value != _KAIKO_HOKYO_HON_Y)
                {
                    _KAIKO_HOKYO_HON_Y = value; OnPropertyChanged("KAIKO_HOKYO_HON_Y");
                }
            }
        }
        [DataMember]
        public int? KAIKO_HOKYO_NANA
        {
            get { return _KAIKO_HOKYO_NANA; }
            set
            {
                if (value != _KAIKO_HOKYO_NANA)
                {
                    _KAIKO_HOKYO_NANA = value; OnPropertyChanged("KAIKO_HOKYO_NANA");
                }
            }
        }
        /// <summary>
        /// The setter performs no arithmetic or rounding. The value is stored and returned exactly
        /// as supplied, up to decimal's 28 to 29 significant digits, apart from the scale rule
        /// noted above.
        /// </summary>
        [DataMember]
        public decimal? KISO_TORIAI_SUNPO_X_METER
        {
            get { return _KISO_TORIAI_SUNPO_X_METER; }
            set
            {
                if (value != _KISO_TORIAI_SUNPO_X_METER)
                {
                    _KISO_TORIAI_SUNPO_X_METER = value; OnPropertyChanged("KISO_TORIAI_SUNPO_X_METER");
                }
            }
        }
        [DataMember]
        public decimal? KISO_TORIAI_SUNPO_Y_METER
        {
            get { return _KISO_TORIAI_SUNPO_Y_METER; }
            set
            {
                if (value != _KISO_TORIAI_SUNPO_Y_METER)
                {
                    _KISO_TORIAI_SUNPO_Y_METER = value; OnPropertyChanged("KISO_TORIAI_SUNPO_Y_METER");
                }
            }
        }
        [DataMember]
        public int? KISO_TORIAI_KASHO
        {
            get { return _KISO_TORIAI_KASHO; }
            set
            {
                if (value != _KISO_TORIAI_KASHO)
                {
                    _KISO_TORIAI_KASHO = value; OnPropertyChanged("KISO_TORIAI_KASHO");
                }
            }
        }
        /// <summary>
        /// KATASHU_CD_SOKO, KATASHU_CD_UE and KATASHU_CD_SOKUMEN share one pattern but have
        /// separate fields, so each notifies only its own name.
        /// </summary>
        [DataMember]
        public string KATASHU_CD_SOKO
        {
            get { return _KATASHU_CD_SOKO; }
            set
            {
                if (value != _KATASHU_CD_SOKO)
                {
                    _KATASHU_CD_SOKO = value; OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }
        [DataMember]
        public string KATASHU_CD_UE
        {
            get { return _KATASHU_CD_UE; }
            set
            {
                if (value != _KATASHU_CD_UE)
                {
                    _KATASHU_CD_UE = value; OnPropertyChanged("KATASHU_CD_UE");
                }
            }
        }
        [DataMember]
        public string KATASHU_CD_SOKUMEN
        {
            get { return _KATASHU_CD_SOKUMEN; }
            set
            {
                if (value != _KATASHU_CD_SOKUMEN)
                {
                    _KATASHU_CD_SOKUMEN = value; OnPropertyChanged("KATASHU_CD_SOKUMEN");
                }
            }
        }
        /// <summary>
        /// The four RINSETSU_YUKA_SHIJI strings reuse the X_1 to Y_2 suffixes of the JOIN groups.
        /// The class relates them only by name; no code keeps them in step with the matching JOIN
        /// values.
        /// </summary>
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_1
        {
            get { return _RINSETSU_YUKA_SHIJI_X_1; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_X_1)
                {
                    _RINSETSU_YUKA_SHIJI_X_1 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_1");
                }
            }
        }
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_2
        {
            get { return _RINSETSU_YUKA_SHIJI_X_2; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_X_2)
                {
                    _RINSETSU_YUKA_SHIJI_X_2 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_2");
                }
            }
        }
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_1
        {
            get { return _RINSETSU_YUKA_SHIJI_Y_1; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_Y_1)
                {
                    _RINSETSU_YUKA_SHIJI_Y_1 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_1");
                }
            }
        }
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_2
        {
            get { return _RINSETSU_YUKA_SHIJI_Y_2; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_Y_2)
                {
                    _RINSETSU_YUKA_SHIJI_Y_2 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_2");
                }
            }
        }
        [DataMember]
        public string TANCHO_GYAKU_SHIJI
        {
            get { return _TANCHO_GYAKU_SHIJI; }
            set
            {
                if (value != _TANCHO_GYAKU_SHIJI)
                {
                    _TANCHO_GYAKU_SHIJI = value; OnPropertyChanged("TANCHO_GYAKU_SHIJI");
                }
            }
        }
        /// <summary>
        /// The JOIN_MASHI_ATSU values follow the decimal rules above. A stored 0 and a later 0.00
        /// compare equal, so the second assignment is skipped.
        /// </summary>
        [DataMember]
        public decimal? JOIN_MASHI_ATSU_X_1_METER
        {
            get { return _JOIN_MASHI_ATSU_X_1_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_X_1_METER)
                {
                    _JOIN_MASHI_ATSU_X_1_METER = value; OnPropertyChanged("JOIN_MASHI_ATSU_X_1_METER");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_MASHI_ATSU_X_2_METER
        {
            get { return _JOIN_MASHI_ATSU_X_2_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_X_2_METER)
                {
                    _JOIN_MASHI_ATSU_X_2_METER = value; OnPropertyChanged("JOIN_MASHI_ATSU_X_2_METER");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_MASHI_ATSU_Y_1_METER
        {
            get { return _JOIN_MASHI_ATSU_Y_1_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_Y_1_METER)
                {
                    _JOIN_MASHI_ATSU_Y_1_METER = value; OnPropertyChanged("JOIN_MASHI_ATSU_Y_1_METER");
                }
            }
        }
        [DataMember]
        public decimal? JOIN_MASHI_ATSU_Y_2_METER
        {
            get { return _JOIN_MASHI_ATSU_Y_2_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_Y_2_METER)
                {
                    _JOIN_MASHI_ATSU_Y_2_METER = value; OnPropertyChanged("JOIN_MASHI_ATSU_Y_2_METER");
                }
            }
        }
        /// <summary>
        /// Null means no value has been given, and a stored 0 is a distinct value. Example: going
        /// from 0 to null compares unequal, so the field is cleared and the name is notified.
        /// </summary>
        [DataMember]
        public decimal? KOSHO_BUN_SOKO_SUNPO_X_METER
        {
            get { return _KOSHO_BUN_SOKO_SUNPO_X_METER; }
            set
            {
                if (value != _KOSHO_BUN_SOKO_SUNPO_X_METER)
                {
                    _KOSHO_BUN_SOKO_SUNPO_X_METER = value; OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_X_METER");
                }
            }
        }
        [DataMember]
        public decimal? KOSHO_BUN_SOKO_SUNPO_Y_METER
        {
            get { return _KOSHO_BUN_SOKO_SUNPO_Y_METER; }
            set
            {
                if (value != _KOSHO_BUN_SOKO_SUNPO_Y_METER)
                {
                    _KOSHO_BUN_SOKO_SUNPO_Y_METER = value; OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_Y_METER");
                }
            }
        }
        [DataMember]
        public decimal? KOSHO_BUN_SOKUMEN_ATSU_METER
        {
            get { return _KOSHO_BUN_SOKUMEN_ATSU_METER; }
            set
            {
                if (value != _KOSHO_BUN_SOKUMEN_ATSU_METER)
                {
                    _KOSHO_BUN_SOKUMEN_ATSU_METER = value; OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU_METER");
                }
            }
        }
        [DataMember]
        public decimal? KOSHO_BUN_TEIMEN_LEN_METER
        {
            get { return _KOSHO_BUN_TEIMEN_LEN_METER; }
            set
            {
                if (value != _KOSHO_BUN_TEIMEN_LEN_METER)
                {
                    _KOSHO_BUN_TEIMEN_LEN_METER = value; OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN_METER");
                }
            }
        }
        /// <summary>
        /// ID is written under the element name "ID". Because the serializer matches members by
        /// name, input that lacks ID leaves this property null instead of raising an error.
        /// </summary>
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                if (value != _ID)
                {
                    _ID = value; OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// SEQ is declared last, but under alphabetical default ordering it is not last when
        /// serialized: it comes after RINSETSU_YUKA_SHIJI_Y_2 and before TANCHO_GYAKU_SHIJI.
        /// Setters run in that serialized order during deserialization, so notifications fired
        /// while an object is being read arrive in name order, not declaration order.
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value; OnPropertyChanged("SEQ");
                }
            }
        }
    }
}
