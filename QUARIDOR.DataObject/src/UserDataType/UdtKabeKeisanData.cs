/*
 * Holds one flat record of nullable integers, nullable decimals and strings. The record can be
 * serialized through the DataContract attributes and reports changes to its values. Every public
 * property has its own private field and is marked for serialization. Every write goes through a
 * setter that compares the new value with the stored one, stores it only when the two differ, and
 * then calls the inherited OnPropertyChanged with the property's own name. No property reads or
 * writes another, so values can be set in any order. Nothing here computes, validates or defaults
 * a value, so all of them start as null.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Opts the type into DataContractSerializer's explicit model: only members carrying DataMember
    /// are written or read. The contract name follows the class name and CLR namespace, so renaming
    /// or moving the class changes what is on the wire. No field has an initializer, so a
    /// deserialized instance and a new one both start with every value null.
    /// </summary>
    [DataContract]
    public class UdtKabeKeisanData : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region プロパティ

        #region TORI_KEY

        /// <summary>
        /// Backing store for TORI_KEY. As a nullable int it starts as null, which stays distinct
        /// from 0, so code reading it must treat "no key" and key 0 as different cases.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        /// <summary>
        /// No Name is given, so the serialized element is named TORI_KEY exactly. No Order is given
        /// either, so DataContractSerializer places this member alphabetically among this type's
        /// members, not in the order written here. Renaming the property therefore changes both the
        /// element name and its position for any peer that reads the data.
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            // Returns the stored field as it is; no value is computed or defaulted on read, so an
            // unset key comes back as null.
            get { return _TORI_KEY; }
            // The serializer writes this property through this setter during deserialization. A
            // non-null incoming value therefore differs from the initial null and reaches
            // OnPropertyChanged while the object is being filled.
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null against any
                // number as unequal. Stored null and assigned 0 gives true, so 0 is stored and
                // notified. Stored 7 and assigned 7 gives false, and nothing happens. Stored 7 and
                // assigned null gives true, so the key is cleared and notified.
                if (value != _TORI_KEY)
                {
                    // The field is assigned before the notification, so a handler that reads
                    // TORI_KEY from inside OnPropertyChanged sees the new value. Swapping these
                    // two lines would hand listeners the old one.
                    _TORI_KEY = value;
                    // The name is a plain string literal, not taken from the property itself, so
                    // it must be edited by hand if TORI_KEY is renamed. A listener matching on the
                    // name would otherwise stop seeing this property.
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        #endregion

        #region LANDANIA_KEY

        /// <summary>
        /// Same nullable-int pattern as TORI_KEY. No rule links the two keys, so either can be null
        /// while the other holds a value.
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;
        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                // A repeated assignment of the same value is filtered here, so binding the same
                // number twice raises one notification, not two.
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        #endregion

        #region INPUT_KBN

        /// <summary>
        /// First string-valued member. Strings start as null here, not as an empty string, and the
        /// setter keeps those two states apart.
        /// </summary>
        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // String != compares contents ordinally and is case-sensitive, with null unequal
                // to "". Stored null and assigned "" therefore stores "" and notifies. "a" against
                // "A" also counts as a change, and so does a value that differs only by trailing
                // spaces.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        #endregion

        #region KUTAI_KBN_CD

        /// <summary>
        /// A nullable int like the keys above. Nothing here limits its range, so negative values
        /// and zero are stored as given.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // An int comparison cannot be affected by scale or culture, so equal numbers are
                // always filtered out.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        #endregion

        #region BUI_CD

        /// <summary>
        /// Another nullable int code with the same change check.
        /// </summary>
        private Nullable<int> _BUI_CD;
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        #endregion

        #region KIGO

        /// <summary>
        /// String field holding KIGO. No length or format check happens on assignment, so whatever
        /// the caller passes, including null, is stored if it differs.
        /// </summary>
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // Ordinal comparison means KIGO "x1" and "X1" are two different values here, and
                // switching between them raises a notification.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        #endregion

        #region BRIMENIX_SEQ

        /// <summary>
        /// Nullable int. A value of 0 is a real value, not "unset"; only null marks it as unset.
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        #endregion

        #region TORI_NM

        /// <summary>
        /// String paired in name with TORI_KEY, but the two are set independently. Changing
        /// TORI_KEY does not clear or refresh this field.
        /// </summary>
        private string _TORI_NM;
        [DataMember]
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

        #endregion

        #region SHUKEI_BRIMENIX_SEQ

        /// <summary>
        /// A separate nullable int from BRIMENIX_SEQ. The class does not copy one into the other or
        /// check them against each other.
        /// </summary>
        private Nullable<int> _SHUKEI_BRIMENIX_SEQ;
        [DataMember]
        public Nullable<int> SHUKEI_BRIMENIX_SEQ
        {
            get { return _SHUKEI_BRIMENIX_SEQ; }
            set
            {
                if (value != _SHUKEI_BRIMENIX_SEQ)
                {
                    _SHUKEI_BRIMENIX_SEQ = value;
                    OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");
                }
            }
        }

        #endregion

        #region MEMO

        /// <summary>
        /// Free string with the same null-versus-empty distinction as the other strings. A caller
        /// that wants "no memo" must choose one form and use it consistently, because switching
        /// between them notifies.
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

        #endregion

        #region UCHI_SUNPO_METER

        /// <summary>
        /// First nullable-decimal member. It uses decimal, so values like 0.1 are held exactly,
        /// without binary floating-point rounding.
        /// </summary>
        private Nullable<decimal> _UCHI_SUNPO_METER;
        [DataMember]
        public Nullable<decimal> UCHI_SUNPO_METER
        {
            get { return _UCHI_SUNPO_METER; }
            set
            {
                // Decimal equality compares numeric value and ignores scale. With 2.5m stored,
                // assigning 2.50m gives false here. The field keeps 2.5m, no notification is
                // raised, and the serializer later writes the old scale. Assigning 2.51m is a real
                // change and is stored.
                if (value != _UCHI_SUNPO_METER)
                {
                    _UCHI_SUNPO_METER = value;
                    OnPropertyChanged("UCHI_SUNPO_METER");
                }
            }
        }

        #endregion

        #region KAIDAKA_METER

        /// <summary>
        /// Nullable decimal with the same value-not-scale comparison as UCHI_SUNPO_METER. No
        /// relation between the two is enforced here.
        /// </summary>
        private Nullable<decimal> _KAIDAKA_METER;
        [DataMember]
        public Nullable<decimal> KAIDAKA_METER
        {
            get { return _KAIDAKA_METER; }
            set
            {
                // Null against 0m counts as a change, so clearing KAIDAKA_METER to null after 0m
                // was stored still notifies.
                if (value != _KAIDAKA_METER)
                {
                    _KAIDAKA_METER = value;
                    OnPropertyChanged("KAIDAKA_METER");
                }
            }
        }

        #endregion

        #region JOIN_BUI_MOJI_UE

        /// <summary>
        /// Opens the group named JOIN_*_UE. It consists of two strings, a nullable decimal and
        /// further members ending in _UE. The same group is repeated for _SHITA, _HIDARI and _MIGI,
        /// and each member of each group is set on its own.
        /// </summary>
        private string _JOIN_BUI_MOJI_UE;
        [DataMember]
        public string JOIN_BUI_MOJI_UE
        {
            get { return _JOIN_BUI_MOJI_UE; }
            set
            {
                if (value != _JOIN_BUI_MOJI_UE)
                {
                    _JOIN_BUI_MOJI_UE = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_UE");
                }
            }
        }

        #endregion

        #region JOIN_KIGO_UE

        /// <summary>
        /// String in the _UE group. Its setter does not touch JOIN_BUI_MOJI_UE or
        /// JOIN_SUNPO_UE_METER, so a caller that needs them to agree must set all of them.
        /// </summary>
        private string _JOIN_KIGO_UE;
        [DataMember]
        public string JOIN_KIGO_UE
        {
            get { return _JOIN_KIGO_UE; }
            set
            {
                if (value != _JOIN_KIGO_UE)
                {
                    _JOIN_KIGO_UE = value;
                    OnPropertyChanged("JOIN_KIGO_UE");
                }
            }
        }

        #endregion

        #region JOIN_SUNPO_UE_METER

        /// <summary>
        /// Decimal member of the _UE group. As with every decimal here, trailing zeros alone never
        /// count as a change.
        /// </summary>
        private Nullable<decimal> _JOIN_SUNPO_UE_METER;
        [DataMember]
        public Nullable<decimal> JOIN_SUNPO_UE_METER
        {
            get { return _JOIN_SUNPO_UE_METER; }
            set
            {
                // Example: stored null, assigned 1.200m, so the value is stored and notified. A
                // later assignment of 1.2m gives false and keeps 1.200m.
                if (value != _JOIN_SUNPO_UE_METER)
                {
                    _JOIN_SUNPO_UE_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_UE_METER");
                }
            }
        }

        #endregion

        #region JOIN_BUI_MOJI_SHITA

        /// <summary>
        /// The _SHITA copy of JOIN_BUI_MOJI_UE. It has its own field, so the two never share a
        /// value even when they are equal.
        /// </summary>
        private string _JOIN_BUI_MOJI_SHITA;
        [DataMember]
        public string JOIN_BUI_MOJI_SHITA
        {
            get { return _JOIN_BUI_MOJI_SHITA; }
            set
            {
                if (value != _JOIN_BUI_MOJI_SHITA)
                {
                    _JOIN_BUI_MOJI_SHITA = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_SHITA");
                }
            }
        }

        #endregion

        #region JOIN_KIGO_SHITA

        /// <summary>
        /// String in the _SHITA group; the change check is ordinal and case-sensitive.
        /// </summary>
        private string _JOIN_KIGO_SHITA;
        [DataMember]
        public string JOIN_KIGO_SHITA
        {
            get { return _JOIN_KIGO_SHITA; }
            set
            {
                if (value != _JOIN_KIGO_SHITA)
                {
                    _JOIN_KIGO_SHITA = value;
                    OnPropertyChanged("JOIN_KIGO_SHITA");
                }
            }
        }

        #endregion

        #region JOIN_SUNPO_SHITA_METER

        /// <summary>
        /// Decimal in the _SHITA group. Nothing clamps it, so negative values are accepted and
        /// stored.
        /// </summary>
        private Nullable<decimal> _JOIN_SUNPO_SHITA_METER;
        [DataMember]
        public Nullable<decimal> JOIN_SUNPO_SHITA_METER
        {
            get { return _JOIN_SUNPO_SHITA_METER; }
            set
            {
                if (value != _JOIN_SUNPO_SHITA_METER)
                {
                    _JOIN_SUNPO_SHITA_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_SHITA_METER");
                }
            }
        }

        #endregion

        #region JOIN_BUI_MOJI_HIDARI

        /// <summary>
        /// _HIDARI copy of the string member. It is serialized under its own property name, so the
        /// four copies stay separate on the wire.
        /// </summary>
        private string _JOIN_BUI_MOJI_HIDARI;
        [DataMember]
        public string JOIN_BUI_MOJI_HIDARI
        {
            get { return _JOIN_BUI_MOJI_HIDARI; }
            set
            {
                if (value != _JOIN_BUI_MOJI_HIDARI)
                {
                    _JOIN_BUI_MOJI_HIDARI = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_HIDARI");
                }
            }
        }

        #endregion

        #region JOIN_KIGO_HIDARI

        /// <summary>
        /// String in the _HIDARI group, with the same ordinal change check.
        /// </summary>
        private string _JOIN_KIGO_HIDARI;
        [DataMember]
        public string JOIN_KIGO_HIDARI
        {
            get { return _JOIN_KIGO_HIDARI; }
            set
            {
                if (value != _JOIN_KIGO_HIDARI)
                {
                    _JOIN_KIGO_HIDARI = value;
                    OnPropertyChanged("JOIN_KIGO_HIDARI");
                }
            }
        }

        #endregion

        #region JOIN_SUNPO_HIDARI_METER

        /// <summary>
        /// Decimal in the _HIDARI group, with the same value-based change check.
        /// </summary>
        private Nullable<decimal> _JOIN_SUNPO_HIDARI_METER;
        [DataMember]
        public Nullable<decimal> JOIN_SUNPO_HIDARI_METER
        {
            get { return _JOIN_SUNPO_HIDARI_METER; }
            set
            {
                if (value != _JOIN_SUNPO_HIDARI_METER)
                {
                    _JOIN_SUNPO_HIDARI_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_HIDARI_METER");
                }
            }
        }

        #endregion

        #region JOIN_BUI_MOJI_MIGI

        /// <summary>
        /// _MIGI copy of the string member, completing the four-way set for this name.
        /// </summary>
        private string _JOIN_BUI_MOJI_MIGI;
        [DataMember]
        public string JOIN_BUI_MOJI_MIGI
        {
            get { return _JOIN_BUI_MOJI_MIGI; }
            set
            {
                if (value != _JOIN_BUI_MOJI_MIGI)
                {
                    _JOIN_BUI_MOJI_MIGI = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_MIGI");
                }
            }
        }

        #endregion

        #region JOIN_KIGO_MIGI

        /// <summary>
        /// String in the _MIGI group.
        /// </summary>
        private string _JOIN_KIGO_MIGI;
        [DataMember]
        public string JOIN_KIGO_MIGI
        {
            get { return _JOIN_KIGO_MIGI; }
            set
            {
                if (value != _JOIN_KIGO_MIGI)
                {
                    _JOIN_KIGO_MIGI = value;
                    OnPropertyChanged("JOIN_KIGO_MIGI");
                }
            }
        }

        #endregion

        #region JOIN_SUNPO_MIGI_METER

        /// <summary>
        /// Decimal in the _MIGI group, the last of the four JOIN_SUNPO_*_METER values.
        /// </summary>
        private Nullable<decimal> _JOIN_SUNPO_MIGI_METER;
        [DataMember]
        public Nullable<decimal> JOIN_SUNPO_MIGI_METER
        {
            get { return _JOIN_SUNPO_MIGI_METER; }
            set
            {
                if (value != _JOIN_SUNPO_MIGI_METER)
                {
                    _JOIN_SUNPO_MIGI_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_MIGI_METER");
                }
            }
        }

        #endregion

        #region KASHO

        /// <summary>
        /// Nullable int. Null and 0 are different states, and assigning 0 over null raises a
        /// notification.
        /// </summary>
        private Nullable<int> _KASHO;
        [DataMember]
        public Nullable<int> KASHO
        {
            get { return _KASHO; }
            set
            {
                if (value != _KASHO)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        #endregion

        #region KATASHU_CD_MEN_1

        /// <summary>
        /// Two string codes, suffixed _1 and _2, follow. They are independent fields, so the class
        /// does not keep them distinct or ordered.
        /// </summary>
        private string _KATASHU_CD_MEN_1;
        [DataMember]
        public string KATASHU_CD_MEN_1
        {
            get { return _KATASHU_CD_MEN_1; }
            set
            {
                if (value != _KATASHU_CD_MEN_1)
                {
                    _KATASHU_CD_MEN_1 = value;
                    OnPropertyChanged("KATASHU_CD_MEN_1");
                }
            }
        }

        #endregion

        #region KATASHU_CD_MEN_2

        /// <summary>
        /// Second code of the pair. Setting it to the same text as KATASHU_CD_MEN_1 is allowed.
        /// </summary>
        private string _KATASHU_CD_MEN_2;
        [DataMember]
        public string KATASHU_CD_MEN_2
        {
            get { return _KATASHU_CD_MEN_2; }
            set
            {
                if (value != _KATASHU_CD_MEN_2)
                {
                    _KATASHU_CD_MEN_2 = value;
                    OnPropertyChanged("KATASHU_CD_MEN_2");
                }
            }
        }

        #endregion

        #region TATEKIN_KBN

        /// <summary>
        /// String field with the same ordinal change check as the other strings.
        /// </summary>
        private string _TATEKIN_KBN;
        [DataMember]
        public string TATEKIN_KBN
        {
            get { return _TATEKIN_KBN; }
            set
            {
                if (value != _TATEKIN_KBN)
                {
                    _TATEKIN_KBN = value;
                    OnPropertyChanged("TATEKIN_KBN");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_UE_SOTO

        /// <summary>
        /// Starts sixteen string members: a KBN and a LEN for each of _SOTO and _UCHI under each of
        /// the four suffixes _UE, _SHITA, _HIDARI and _MIGI. All use the same setter pattern.
        /// </summary>
        private string _SHUKIN_TEI_KBN_UE_SOTO;
        [DataMember]
        public string SHUKIN_TEI_KBN_UE_SOTO
        {
            get { return _SHUKIN_TEI_KBN_UE_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_UE_SOTO)
                {
                    _SHUKIN_TEI_KBN_UE_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_UE_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_UE_SOTO

        /// <summary>
        /// Although the name contains LEN, this is a string, so no numeric comparison applies.
        /// "1.5" and "1.50" are different values, and assigning one over the other stores it and
        /// notifies.
        /// </summary>
        private string _SHUKIN_TEI_LEN_UE_SOTO;
        [DataMember]
        public string SHUKIN_TEI_LEN_UE_SOTO
        {
            get { return _SHUKIN_TEI_LEN_UE_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_UE_SOTO)
                {
                    _SHUKIN_TEI_LEN_UE_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_UE_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_UE_UCHI

        /// <summary>
        /// KBN member of the _UE/_UCHI pair; it is independent of the _UE/_SOTO pair above.
        /// </summary>
        private string _SHUKIN_TEI_KBN_UE_UCHI;
        [DataMember]
        public string SHUKIN_TEI_KBN_UE_UCHI
        {
            get { return _SHUKIN_TEI_KBN_UE_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_UE_UCHI)
                {
                    _SHUKIN_TEI_KBN_UE_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_UE_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_UE_UCHI

        /// <summary>
        /// LEN member of the _UE/_UCHI pair, compared as text.
        /// </summary>
        private string _SHUKIN_TEI_LEN_UE_UCHI;
        [DataMember]
        public string SHUKIN_TEI_LEN_UE_UCHI
        {
            get { return _SHUKIN_TEI_LEN_UE_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_UE_UCHI)
                {
                    _SHUKIN_TEI_LEN_UE_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_UE_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_SHITA_SOTO

        /// <summary>
        /// First of the _SHITA pairs; same string pattern.
        /// </summary>
        private string _SHUKIN_TEI_KBN_SHITA_SOTO;
        [DataMember]
        public string SHUKIN_TEI_KBN_SHITA_SOTO
        {
            get { return _SHUKIN_TEI_KBN_SHITA_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_SHITA_SOTO)
                {
                    _SHUKIN_TEI_KBN_SHITA_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_SHITA_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_SHITA_SOTO

        /// <summary>
        /// Text-compared LEN value; surrounding spaces count as part of the value.
        /// </summary>
        private string _SHUKIN_TEI_LEN_SHITA_SOTO;
        [DataMember]
        public string SHUKIN_TEI_LEN_SHITA_SOTO
        {
            get { return _SHUKIN_TEI_LEN_SHITA_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_SHITA_SOTO)
                {
                    _SHUKIN_TEI_LEN_SHITA_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_SHITA_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_SHITA_UCHI

        /// <summary>
        /// _SHITA/_UCHI KBN member.
        /// </summary>
        private string _SHUKIN_TEI_KBN_SHITA_UCHI;
        [DataMember]
        public string SHUKIN_TEI_KBN_SHITA_UCHI
        {
            get { return _SHUKIN_TEI_KBN_SHITA_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_SHITA_UCHI)
                {
                    _SHUKIN_TEI_KBN_SHITA_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_SHITA_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_SHITA_UCHI

        /// <summary>
        /// _SHITA/_UCHI LEN member, stored as text.
        /// </summary>
        private string _SHUKIN_TEI_LEN_SHITA_UCHI;
        [DataMember]
        public string SHUKIN_TEI_LEN_SHITA_UCHI
        {
            get { return _SHUKIN_TEI_LEN_SHITA_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_SHITA_UCHI)
                {
                    _SHUKIN_TEI_LEN_SHITA_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_SHITA_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_HIDARI_SOTO

        /// <summary>
        /// First of the _HIDARI pairs.
        /// </summary>
        private string _SHUKIN_TEI_KBN_HIDARI_SOTO;
        [DataMember]
        public string SHUKIN_TEI_KBN_HIDARI_SOTO
        {
            get { return _SHUKIN_TEI_KBN_HIDARI_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_HIDARI_SOTO)
                {
                    _SHUKIN_TEI_KBN_HIDARI_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_HIDARI_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_HIDARI_SOTO

        /// <summary>
        /// _HIDARI/_SOTO LEN member, compared ordinally.
        /// </summary>
        private string _SHUKIN_TEI_LEN_HIDARI_SOTO;
        [DataMember]
        public string SHUKIN_TEI_LEN_HIDARI_SOTO
        {
            get { return _SHUKIN_TEI_LEN_HIDARI_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_HIDARI_SOTO)
                {
                    _SHUKIN_TEI_LEN_HIDARI_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_HIDARI_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_HIDARI_UCHI

        /// <summary>
        /// _HIDARI/_UCHI KBN member.
        /// </summary>
        private string _SHUKIN_TEI_KBN_HIDARI_UCHI;
        [DataMember]
        public string SHUKIN_TEI_KBN_HIDARI_UCHI
        {
            get { return _SHUKIN_TEI_KBN_HIDARI_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_HIDARI_UCHI)
                {
                    _SHUKIN_TEI_KBN_HIDARI_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_HIDARI_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_HIDARI_UCHI

        /// <summary>
        /// _HIDARI/_UCHI LEN member.
        /// </summary>
        private string _SHUKIN_TEI_LEN_HIDARI_UCHI;
        [DataMember]
        public string SHUKIN_TEI_LEN_HIDARI_UCHI
        {
            get { return _SHUKIN_TEI_LEN_HIDARI_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_HIDARI_UCHI)
                {
                    _SHUKIN_TEI_LEN_HIDARI_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_HIDARI_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_MIGI_SOTO

        /// <summary>
        /// First of the _MIGI pairs.
        /// </summary>
        private string _SHUKIN_TEI_KBN_MIGI_SOTO;
        [DataMember]
        public string SHUKIN_TEI_KBN_MIGI_SOTO
        {
            get { return _SHUKIN_TEI_KBN_MIGI_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_MIGI_SOTO)
                {
                    _SHUKIN_TEI_KBN_MIGI_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_MIGI_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_MIGI_SOTO

        /// <summary>
        /// _MIGI/_SOTO LEN member.
        /// </summary>
        private string _SHUKIN_TEI_LEN_MIGI_SOTO;
        [DataMember]
        public string SHUKIN_TEI_LEN_MIGI_SOTO
        {
            get { return _SHUKIN_TEI_LEN_MIGI_SOTO; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_MIGI_SOTO)
                {
                    _SHUKIN_TEI_LEN_MIGI_SOTO = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_MIGI_SOTO");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_KBN_MIGI_UCHI

        /// <summary>
        /// _MIGI/_UCHI KBN member.
        /// </summary>
        private string _SHUKIN_TEI_KBN_MIGI_UCHI;
        [DataMember]
        public string SHUKIN_TEI_KBN_MIGI_UCHI
        {
            get { return _SHUKIN_TEI_KBN_MIGI_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_KBN_MIGI_UCHI)
                {
                    _SHUKIN_TEI_KBN_MIGI_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_KBN_MIGI_UCHI");
                }
            }
        }

        #endregion

        #region SHUKIN_TEI_LEN_MIGI_UCHI

        /// <summary>
        /// Last of the sixteen members, the _MIGI/_UCHI LEN member.
        /// </summary>
        private string _SHUKIN_TEI_LEN_MIGI_UCHI;
        [DataMember]
        public string SHUKIN_TEI_LEN_MIGI_UCHI
        {
            get { return _SHUKIN_TEI_LEN_MIGI_UCHI; }
            set
            {
                if (value != _SHUKIN_TEI_LEN_MIGI_UCHI)
                {
                    _SHUKIN_TEI_LEN_MIGI_UCHI = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_MIGI_UCHI");
                }
            }
        }

        #endregion

        #region CORNER_KASHO

        /// <summary>
        /// Nullable int count-style field. It is not derived from KASHO or any other member;
        /// whoever fills the record must set it.
        /// </summary>
        private Nullable<int> _CORNER_KASHO;
        [DataMember]
        public Nullable<int> CORNER_KASHO
        {
            get { return _CORNER_KASHO; }
            set
            {
                if (value != _CORNER_KASHO)
                {
                    _CORNER_KASHO = value;
                    OnPropertyChanged("CORNER_KASHO");
                }
            }
        }

        #endregion

        #region YUKA_HOKYO_CALC_SHIJI_UE

        /// <summary>
        /// String pair suffixed _UE and _SHITA. Only these two directions exist for this name;
        /// there are no _HIDARI or _MIGI copies.
        /// </summary>
        private string _YUKA_HOKYO_CALC_SHIJI_UE;
        [DataMember]
        public string YUKA_HOKYO_CALC_SHIJI_UE
        {
            get { return _YUKA_HOKYO_CALC_SHIJI_UE; }
            set
            {
                if (value != _YUKA_HOKYO_CALC_SHIJI_UE)
                {
                    _YUKA_HOKYO_CALC_SHIJI_UE = value;
                    OnPropertyChanged("YUKA_HOKYO_CALC_SHIJI_UE");
                }
            }
        }

        #endregion

        #region YUKA_HOKYO_CALC_SHIJI_SHITA

        /// <summary>
        /// _SHITA member of the pair; it is set independently of the _UE member.
        /// </summary>
        private string _YUKA_HOKYO_CALC_SHIJI_SHITA;
        [DataMember]
        public string YUKA_HOKYO_CALC_SHIJI_SHITA
        {
            get { return _YUKA_HOKYO_CALC_SHIJI_SHITA; }
            set
            {
                if (value != _YUKA_HOKYO_CALC_SHIJI_SHITA)
                {
                    _YUKA_HOKYO_CALC_SHIJI_SHITA = value;
                    OnPropertyChanged("YUKA_HOKYO_CALC_SHIJI_SHITA");
                }
            }
        }

        #endregion

        #region SLIT_TTJIKU_HOKYO_KASHO

        /// <summary>
        /// Two nullable ints whose names differ only in TTJIKU and YKJIKU. Each keeps its own null
        /// state.
        /// </summary>
        private Nullable<int> _SLIT_TTJIKU_HOKYO_KASHO;
        [DataMember]
        public Nullable<int> SLIT_TTJIKU_HOKYO_KASHO
        {
            get { return _SLIT_TTJIKU_HOKYO_KASHO; }
            set
            {
                if (value != _SLIT_TTJIKU_HOKYO_KASHO)
                {
                    _SLIT_TTJIKU_HOKYO_KASHO = value;
                    OnPropertyChanged("SLIT_TTJIKU_HOKYO_KASHO");
                }
            }
        }

        #endregion

        #region SLIT_YKJIKU_HOKYO_KASHO

        /// <summary>
        /// Second of the pair, with the same null-versus-0 rule.
        /// </summary>
        private Nullable<int> _SLIT_YKJIKU_HOKYO_KASHO;
        [DataMember]
        public Nullable<int> SLIT_YKJIKU_HOKYO_KASHO
        {
            get { return _SLIT_YKJIKU_HOKYO_KASHO; }
            set
            {
                if (value != _SLIT_YKJIKU_HOKYO_KASHO)
                {
                    _SLIT_YKJIKU_HOKYO_KASHO = value;
                    OnPropertyChanged("SLIT_YKJIKU_HOKYO_KASHO");
                }
            }
        }

        #endregion

        #region SLIT_HOKYO_CALC_SHIJI_HIDARI

        /// <summary>
        /// The SLIT_HOKYO_CALC_SHIJI group has _HIDARI, _MIGI and _SHITA members but no _UE member.
        /// Code that loops over four directions must not expect one here.
        /// </summary>
        private string _SLIT_HOKYO_CALC_SHIJI_HIDARI;
        [DataMember]
        public string SLIT_HOKYO_CALC_SHIJI_HIDARI
        {
            get { return _SLIT_HOKYO_CALC_SHIJI_HIDARI; }
            set
            {
                if (value != _SLIT_HOKYO_CALC_SHIJI_HIDARI)
                {
                    _SLIT_HOKYO_CALC_SHIJI_HIDARI = value;
                    OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_HIDARI");
                }
            }
        }

        #endregion

        #region SLIT_HOKYO_CALC_SHIJI_MIGI

        /// <summary>
        /// _MIGI member of the same group.
        /// </summary>
        private string _SLIT_HOKYO_CALC_SHIJI_MIGI;
        [DataMember]
        public string SLIT_HOKYO_CALC_SHIJI_MIGI
        {
            get { return _SLIT_HOKYO_CALC_SHIJI_MIGI; }
            set
            {
                if (value != _SLIT_HOKYO_CALC_SHIJI_MIGI)
                {
                    _SLIT_HOKYO_CALC_SHIJI_MIGI = value;
                    OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_MIGI");
                }
            }
        }

        #endregion

        #region SLIT_HOKYO_CALC_SHIJI_SHITA

        /// <summary>
        /// _SHITA member, the last of the three.
        /// </summary>
        private string _SLIT_HOKYO_CALC_SHIJI_SHITA;
        [DataMember]
        public string SLIT_HOKYO_CALC_SHIJI_SHITA
        {
            get { return _SLIT_HOKYO_CALC_SHIJI_SHITA; }
            set
            {
                if (value != _SLIT_HOKYO_CALC_SHIJI_SHITA)
                {
                    _SLIT_HOKYO_CALC_SHIJI_SHITA = value;
                    OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_SHITA");
                }
            }
        }

        #endregion

        #region SLIT_NAIGAI_SHIJI

        /// <summary>
        /// A single string with no directional copies.
        /// </summary>
        private string _SLIT_NAIGAI_SHIJI;
        [DataMember]
        public string SLIT_NAIGAI_SHIJI
        {
            get { return _SLIT_NAIGAI_SHIJI; }
            set
            {
                if (value != _SLIT_NAIGAI_SHIJI)
                {
                    _SLIT_NAIGAI_SHIJI = value;
                    OnPropertyChanged("SLIT_NAIGAI_SHIJI");
                }
            }
        }

        #endregion

        #region SLIT_AUTO_CALC_SHIJI_HIDARI

        /// <summary>
        /// Starts a set of three for each of _HIDARI, _MIGI and _SHITA: a string, a decimal length
        /// and an int. The three members of a set are not kept in step by this class.
        /// </summary>
        private string _SLIT_AUTO_CALC_SHIJI_HIDARI;
        [DataMember]
        public string SLIT_AUTO_CALC_SHIJI_HIDARI
        {
            get { return _SLIT_AUTO_CALC_SHIJI_HIDARI; }
            set
            {
                if (value != _SLIT_AUTO_CALC_SHIJI_HIDARI)
                {
                    _SLIT_AUTO_CALC_SHIJI_HIDARI = value;
                    OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_HIDARI");
                }
            }
        }

        #endregion

        #region SLIT_LEN_HIDARI_METER

        /// <summary>
        /// Decimal member of the _HIDARI set; the change check ignores scale.
        /// </summary>
        private Nullable<decimal> _SLIT_LEN_HIDARI_METER;
        [DataMember]
        public Nullable<decimal> SLIT_LEN_HIDARI_METER
        {
            get { return _SLIT_LEN_HIDARI_METER; }
            set
            {
                if (value != _SLIT_LEN_HIDARI_METER)
                {
                    _SLIT_LEN_HIDARI_METER = value;
                    OnPropertyChanged("SLIT_LEN_HIDARI_METER");
                }
            }
        }

        #endregion

        #region SLIT_ATSU_HIDARI

        /// <summary>
        /// Nullable int member of the _HIDARI set. Unlike the decimal beside it, it cannot hold
        /// fractions.
        /// </summary>
        private Nullable<int> _SLIT_ATSU_HIDARI;
        [DataMember]
        public Nullable<int> SLIT_ATSU_HIDARI
        {
            get { return _SLIT_ATSU_HIDARI; }
            set
            {
                if (value != _SLIT_ATSU_HIDARI)
                {
                    _SLIT_ATSU_HIDARI = value;
                    OnPropertyChanged("SLIT_ATSU_HIDARI");
                }
            }
        }

        #endregion

        #region SLIT_AUTO_CALC_SHIJI_MIGI

        /// <summary>
        /// String member of the _MIGI set.
        /// </summary>
        private string _SLIT_AUTO_CALC_SHIJI_MIGI;
        [DataMember]
        public string SLIT_AUTO_CALC_SHIJI_MIGI
        {
            get { return _SLIT_AUTO_CALC_SHIJI_MIGI; }
            set
            {
                if (value != _SLIT_AUTO_CALC_SHIJI_MIGI)
                {
                    _SLIT_AUTO_CALC_SHIJI_MIGI = value;
                    OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_MIGI");
                }
            }
        }

        #endregion

        #region SLIT_LEN_MIGI_METER

        /// <summary>
        /// Decimal member of the _MIGI set.
        /// </summary>
        private Nullable<decimal> _SLIT_LEN_MIGI_METER;
        [DataMember]
        public Nullable<decimal> SLIT_LEN_MIGI_METER
        {
            get { return _SLIT_LEN_MIGI_METER; }
            set
            {
                if (value != _SLIT_LEN_MIGI_METER)
                {
                    _SLIT_LEN_MIGI_METER = value;
                    OnPropertyChanged("SLIT_LEN_MIGI_METER");
                }
            }
        }

        #endregion

        #region SLIT_ATSU_MIGI

        /// <summary>
        /// Int member of the _MIGI set.
        /// </summary>
        private Nullable<int> _SLIT_ATSU_MIGI;
        [DataMember]
        public Nullable<int> SLIT_ATSU_MIGI
        {
            get { return _SLIT_ATSU_MIGI; }
            set
            {
                if (value != _SLIT_ATSU_MIGI)
                {
                    _SLIT_ATSU_MIGI = value;
                    OnPropertyChanged("SLIT_ATSU_MIGI");
                }
            }
        }

        #endregion

        #region SLIT_AUTO_CALC_SHIJI_SHITA

        /// <summary>
        /// String member of the _SHITA set.
        /// </summary>
        private string _SLIT_AUTO_CALC_SHIJI_SHITA;
        [DataMember]
        public string SLIT_AUTO_CALC_SHIJI_SHITA
        {
            get { return _SLIT_AUTO_CALC_SHIJI_SHITA; }
            set
            {
                if (value != _SLIT_AUTO_CALC_SHIJI_SHITA)
                {
                    _SLIT_AUTO_CALC_SHIJI_SHITA = value;
                    OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_SHITA");
                }
            }
        }

        #endregion

        #region SLIT_LEN_SHITA_METER

        /// <summary>
        /// Decimal member of the _SHITA set.
        /// </summary>
        private Nullable<decimal> _SLIT_LEN_SHITA_METER;
        [DataMember]
        public Nullable<decimal> SLIT_LEN_SHITA_METER
        {
            get { return _SLIT_LEN_SHITA_METER; }
            set
            {
                if (value != _SLIT_LEN_SHITA_METER)
                {
                    _SLIT_LEN_SHITA_METER = value;
                    OnPropertyChanged("SLIT_LEN_SHITA_METER");
                }
            }
        }

        #endregion

        #region SLIT_ATSU_SHITA

        /// <summary>
        /// Int member of the _SHITA set, closing the three sets.
        /// </summary>
        private Nullable<int> _SLIT_ATSU_SHITA;
        [DataMember]
        public Nullable<int> SLIT_ATSU_SHITA
        {
            get { return _SLIT_ATSU_SHITA; }
            set
            {
                if (value != _SLIT_ATSU_SHITA)
                {
                    _SLIT_ATSU_SHITA = value;
                    OnPropertyChanged("SLIT_ATSU_SHITA");
                }
            }
        }

        #endregion

        #region KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER

        /// <summary>
        /// A decimal and int pair for SUICHOKU, followed by the same pair for SUIHEI. This follows
        /// the decimal-length and int layout of the SLIT sets above.
        /// </summary>
        private Nullable<decimal> _KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER;
        [DataMember]
        public Nullable<decimal> KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER
        {
            get { return _KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER; }
            set
            {
                if (value != _KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER)
                {
                    _KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER = value;
                    OnPropertyChanged("KAIKO_MAWARI_SLIT_LEN_SUICHOKU_METER");
                }
            }
        }

        #endregion

        #region KAIKO_MAWARI_SLIT_ATSU_SUICHOKU

        /// <summary>
        /// Int member of the SUICHOKU pair.
        /// </summary>
        private Nullable<int> _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU;
        [DataMember]
        public Nullable<int> KAIKO_MAWARI_SLIT_ATSU_SUICHOKU
        {
            get { return _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU; }
            set
            {
                if (value != _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU)
                {
                    _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU = value;
                    OnPropertyChanged("KAIKO_MAWARI_SLIT_ATSU_SUICHOKU");
                }
            }
        }

        #endregion

        #region KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER

        /// <summary>
        /// Decimal member of the SUIHEI pair. Its change check ignores trailing zeros.
        /// </summary>
        private Nullable<decimal> _KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER;
        [DataMember]
        public Nullable<decimal> KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER
        {
            get { return _KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER; }
            set
            {
                if (value != _KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER)
                {
                    _KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER = value;
                    OnPropertyChanged("KAIKO_MAWARI_SLIT_LEN_SUIHEI_METER");
                }
            }
        }

        #endregion

        #region KAIKO_MAWARI_SLIT_ATSU_SUIHEI

        /// <summary>
        /// Int member of the SUIHEI pair.
        /// </summary>
        private Nullable<int> _KAIKO_MAWARI_SLIT_ATSU_SUIHEI;
        [DataMember]
        public Nullable<int> KAIKO_MAWARI_SLIT_ATSU_SUIHEI
        {
            get { return _KAIKO_MAWARI_SLIT_ATSU_SUIHEI; }
            set
            {
                if (value != _KAIKO_MAWARI_SLIT_ATSU_SUIHEI)
                {
                    _KAIKO_MAWARI_SLIT_ATSU_SUIHEI = value;
                    OnPropertyChanged("KAIKO_MAWARI_SLIT_ATSU_SUIHEI");
                }
            }
        }

        #endregion

        #region JOIN_MASHI_ATSU_UE_METER

        /// <summary>
        /// Four nullable decimals follow, one for each of _UE, _SHITA, _HIDARI and _MIGI. They are
        /// separate from the JOIN_SUNPO_*_METER values and are not summed or compared with them
        /// here.
        /// </summary>
        private Nullable<decimal> _JOIN_MASHI_ATSU_UE_METER;
        [DataMember]
        public Nullable<decimal> JOIN_MASHI_ATSU_UE_METER
        {
            get { return _JOIN_MASHI_ATSU_UE_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_UE_METER)
                {
                    _JOIN_MASHI_ATSU_UE_METER = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_UE_METER");
                }
            }
        }

        #endregion

        #region JOIN_MASHI_ATSU_SHITA_METER

        /// <summary>
        /// _SHITA member of the four.
        /// </summary>
        private Nullable<decimal> _JOIN_MASHI_ATSU_SHITA_METER;
        [DataMember]
        public Nullable<decimal> JOIN_MASHI_ATSU_SHITA_METER
        {
            get { return _JOIN_MASHI_ATSU_SHITA_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_SHITA_METER)
                {
                    _JOIN_MASHI_ATSU_SHITA_METER = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_SHITA_METER");
                }
            }
        }

        #endregion

        #region JOIN_MASHI_ATSU_HIDARI_METER

        /// <summary>
        /// _HIDARI member of the four.
        /// </summary>
        private Nullable<decimal> _JOIN_MASHI_ATSU_HIDARI_METER;
        [DataMember]
        public Nullable<decimal> JOIN_MASHI_ATSU_HIDARI_METER
        {
            get { return _JOIN_MASHI_ATSU_HIDARI_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_HIDARI_METER)
                {
                    _JOIN_MASHI_ATSU_HIDARI_METER = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_HIDARI_METER");
                }
            }
        }

        #endregion

        #region JOIN_MASHI_ATSU_MIGI_METER

        /// <summary>
        /// _MIGI member of the four.
        /// </summary>
        private Nullable<decimal> _JOIN_MASHI_ATSU_MIGI_METER;
        [DataMember]
        public Nullable<decimal> JOIN_MASHI_ATSU_MIGI_METER
        {
            get { return _JOIN_MASHI_ATSU_MIGI_METER; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_MIGI_METER)
                {
                    _JOIN_MASHI_ATSU_MIGI_METER = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_MIGI_METER");
                }
            }
        }

        #endregion

        #region YOSETSU_KASHO_TATE

        /// <summary>
        /// Nullable int pair suffixed TATE and YOKO. Each defaults to null, not 0.
        /// </summary>
        private Nullable<int> _YOSETSU_KASHO_TATE;
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_TATE
        {
            get { return _YOSETSU_KASHO_TATE; }
            set
            {
                if (value != _YOSETSU_KASHO_TATE)
                {
                    _YOSETSU_KASHO_TATE = value;
                    OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }

        #endregion

        #region YOSETSU_KASHO_YOKO

        /// <summary>
        /// YOKO member of the pair.
        /// </summary>
        private Nullable<int> _YOSETSU_KASHO_YOKO;
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_YOKO
        {
            get { return _YOSETSU_KASHO_YOKO; }
            set
            {
                if (value != _YOSETSU_KASHO_YOKO)
                {
                    _YOSETSU_KASHO_YOKO = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        #endregion

        #region JOIN_KUTAI_KBN_CD_UE

        /// <summary>
        /// Nullable int codes suffixed _UE, _HIDARI and _MIGI only, with no _SHITA member, unlike
        /// the JOIN_*_SHITA strings above.
        /// </summary>
        private Nullable<int> _JOIN_KUTAI_KBN_CD_UE;
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_UE
        {
            get { return _JOIN_KUTAI_KBN_CD_UE; }
            set
            {
                if (value != _JOIN_KUTAI_KBN_CD_UE)
                {
                    _JOIN_KUTAI_KBN_CD_UE = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_UE");
                }
            }
        }

        #endregion

        #region JOIN_KUTAI_KBN_CD_HIDARI

        /// <summary>
        /// _HIDARI member of the three.
        /// </summary>
        private Nullable<int> _JOIN_KUTAI_KBN_CD_HIDARI;
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_HIDARI
        {
            get { return _JOIN_KUTAI_KBN_CD_HIDARI; }
            set
            {
                if (value != _JOIN_KUTAI_KBN_CD_HIDARI)
                {
                    _JOIN_KUTAI_KBN_CD_HIDARI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_HIDARI");
                }
            }
        }

        #endregion

        #region JOIN_KUTAI_KBN_CD_MIGI

        /// <summary>
        /// _MIGI member of the three.
        /// </summary>
        private Nullable<int> _JOIN_KUTAI_KBN_CD_MIGI;
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_MIGI
        {
            get { return _JOIN_KUTAI_KBN_CD_MIGI; }
            set
            {
                if (value != _JOIN_KUTAI_KBN_CD_MIGI)
                {
                    _JOIN_KUTAI_KBN_CD_MIGI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_MIGI");
                }
            }
        }

        #endregion

        #region JOIN_WAKU_SHUBETSU_CD_UE

        /// <summary>
        /// String codes for the same three suffixes, again with no _SHITA member.
        /// </summary>
        private string _JOIN_WAKU_SHUBETSU_CD_UE;
        [DataMember]
        public string JOIN_WAKU_SHUBETSU_CD_UE
        {
            get { return _JOIN_WAKU_SHUBETSU_CD_UE; }
            set
            {
                if (value != _JOIN_WAKU_SHUBETSU_CD_UE)
                {
                    _JOIN_WAKU_SHUBETSU_CD_UE = value;
                    OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_UE");
                }
            }
        }

        #endregion

        #region JOIN_WAKU_SHUBETSU_CD_HIDARI

        /// <summary>
        /// _HIDARI string code.
        /// </summary>
        private string _JOIN_WAKU_SHUBETSU_CD_HIDARI;
        [DataMember]
        public string JOIN_WAKU_SHUBETSU_CD_HIDARI
        {
            get { return _JOIN_WAKU_SHUBETSU_CD_HIDARI; }
            set
            {
                if (value != _JOIN_WAKU_SHUBETSU_CD_HIDARI)
                {
                    _JOIN_WAKU_SHUBETSU_CD_HIDARI = value;
                    OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_HIDARI");
                }
            }
        }

        #endregion

        #region JOIN_WAKU_SHUBETSU_CD_MIGI

        /// <summary>
        /// _MIGI string code.
        /// </summary>
        private string _JOIN_WAKU_SHUBETSU_CD_MIGI;
        [DataMember]
        public string JOIN_WAKU_SHUBETSU_CD_MIGI
        {
            get { return _JOIN_WAKU_SHUBETSU_CD_MIGI; }
            set
            {
                if (value != _JOIN_WAKU_SHUBETSU_CD_MIGI)
                {
                    _JOIN_WAKU_SHUBETSU_CD_MIGI = value;
                    OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_MIGI");
                }
            }
        }

        #endregion

        #region KOSHO_BUN_TAKASA_METER

        /// <summary>
        /// Standalone nullable decimal; equality ignores scale as for the other decimals.
        /// </summary>
        private Nullable<decimal> _KOSHO_BUN_TAKASA_METER;
        [DataMember]
        public Nullable<decimal> KOSHO_BUN_TAKASA_METER
        {
            get { return _KOSHO_BUN_TAKASA_METER; }
            set
            {
                if (value != _KOSHO_BUN_TAKASA_METER)
                {
                    _KOSHO_BUN_TAKASA_METER = value;
                    OnPropertyChanged("KOSHO_BUN_TAKASA_METER");
                }
            }
        }

        #endregion

        #region ID

        /// <summary>
        /// Nullable int with no uniqueness or assignment logic in this class. Two records can hold
        /// the same ID, and a new record has null until a caller sets one.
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

        #endregion

        #region SEQ

        /// <summary>
        /// Nullable int. Nothing here increments it or keeps it in step with ID.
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

        #endregion

        #region TORI_BAISU

        /// <summary>
        /// Nullable int. No operation in this class multiplies by it or checks it for zero, so 0,
        /// negative values and null are all stored as given.
        /// </summary>
        private Nullable<int> _TORI_BAISU;
        [DataMember]
        public Nullable<int> TORI_BAISU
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

        #endregion

        #region SELECT_ORDER

        /// <summary>
        /// Only stored and serialized here; the class does not sort or compare records by it.
        /// </summary>
        private Nullable<int> _SELECT_ORDER;
        [DataMember]
        public Nullable<int> SELECT_ORDER
        {
            get { return _SELECT_ORDER; }
            set
            {
                // Same lifted-int check as the other ints. Setting SELECT_ORDER to 3 twice raises
                // one notification, and setting it to null afterwards raises another.
                if (value != _SELECT_ORDER)
                {
                    _SELECT_ORDER = value;
                    OnPropertyChanged("SELECT_ORDER");
                }
            }
        }

        #endregion

        #endregion
    }
}
