/*
 * Carries one row of values as a data-contract object, with each value exposed as a property whose
 * setter raises a change notification through the base type. Every property follows the same path:
 * a private backing field, a setter that compares the incoming value with the stored one and
 * assigns and notifies only when they differ, and a getter that returns the field unchanged. The
 * values fall into two independent groups: a plain set, and a second set of which many repeat
 * names from the first with an _H suffix. No property reads or writes any other property's field,
 * so the order in which callers set them does not matter.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// USER-DEFINED Type ClsKISO_LANDANIA_ALL for Function QuerySetKisoLandaniaAll
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtKisoLandaniaAll : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region KISO_INFOť†ÖÁõģ
        /// <summary>
        /// Backing fields for the first group. Each starts as null because the class declares no
        /// constructor or initializers. Within this class, only the matching property setter writes
        /// each field, so every change passes through the compare-and-notify step.
        /// </summary>
        private System.String _UPDATE_CD;
        /// <summary>
        /// A nullable int keeps "no value" (null) apart from zero. Callers that treat null as 0
        /// must do that conversion themselves, because nothing here substitutes a default.
        /// </summary>
        private System.Nullable<System.Int32> _TORI_KEY;
        private System.Nullable<System.Int32> _HYOJI_JUN;
        private System.String _INPUT_KBN;
        private System.Nullable<System.Int32> _ROW_COLOR;
        private System.Nullable<System.Int32> _KUTAI_KBN_CD;
        private System.String _KIGO;
        private System.String _BRIMENIX_CD;
        private System.String _TORI_NM;
        private System.String _MEMO;
        private System.Nullable<System.Int32> _SEQ;
        /// <summary>
        /// ŚŹĖŚĺóŚÖÉ
        /// Áē™ŚŹ∑: 0
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String UPDATE_CD
        {
            // Setter pattern shared by every property below. Compare first, then store, then
            // notify. Because the serializer assigns DataMember properties through their setters,
            // deserialized values take this path as well.
            set
            {
                // System.String overloads != to compare contents, not references. A different
                // string instance with the same characters counts as equal, so storing it raises
                // no notification.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The literal must match the property name exactly. If the property is
                    // renamed, this string has to be renamed with it, or listeners will be told
                    // about a name that no longer exists. The field is assigned before notifying,
                    // so a listener that reads the getter from its handler already sees the new
                    // value.
                    base.OnPropertyChanged("UPDATE_CD");
                }
            }
            // Returns whatever was last stored, including null. There is no lazy default or
            // trimming.
            get { return this._UPDATE_CD; }
        }
        /// <summary>
        /// ŚŹĖŚľēŚÖą͂΄͂įͯ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 1
        /// ťÄöÁē™: 100000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> TORI_KEY
        {
            // Setter for a nullable int. Example: when the field is null, setting 0 stores 0 and
            // notifies, because null != 0 is true. Setting 0 again afterwards does nothing.
            set
            {
                // This is the lifted != operator for Nullable<int>. Two nulls compare equal, null
                // against any number compares unequal, and two numbers compare by value. So null
                // to null is silent, and 5 to null notifies.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    // The notification fires once per real change. A caller that writes the same
                    // value repeatedly, for example from a refresh loop, triggers no repeated
                    // events.
                    base.OnPropertyChanged("TORI_KEY");
                }
            }
            // Yields null both when the property was never set and when a deserialized payload
            // carried no value for it.
            get { return this._TORI_KEY; }
        }
        /// <summary>
        /// Ť°®Á§ļť†ÜX͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 2
        /// ťÄöÁē™: 010000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> HYOJI_JUN
        {
            set
            {
                // Example: when HYOJI_JUN holds 3, assigning 3 is ignored, while assigning 4
                // stores it and raises "HYOJI_JUN". Nothing here checks order or uniqueness
                // against other rows.
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    base.OnPropertyChanged("HYOJI_JUN");
                }
            }
            get { return this._HYOJI_JUN; }
        }
        /// <summary>
        /// ŚÖ•ŚäõŚĆļŚąÜ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 3
        /// ťÄöÁē™: 000100000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String INPUT_KBN
        {
            set
            {
                // Null and the empty string are different values here. Setting "" when the field
                // is null stores "" and notifies, and setting null back notifies again.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    base.OnPropertyChanged("INPUT_KBN");
                }
            }
            // Returns the stored string as is. Callers must be ready for null as well as "".
            get { return this._INPUT_KBN; }
        }
        /// <summary>
        /// ŤČ≤͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 4
        /// ťÄöÁē™: 000010000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> ROW_COLOR
        {
            set
            {
                // Any int is accepted, including negatives and int.MinValue. No range check is
                // made before storing.
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    base.OnPropertyChanged("ROW_COLOR");
                }
            }
            get { return this._ROW_COLOR; }
        }
        /// <summary>
        /// ÁĒ®ŚąÜ͂ȘͪͼŚĆļŚąÜŚÄörrr͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 5
        /// ťÄöÁē™: 000001000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> KUTAI_KBN_CD
        {
            set
            {
                // Same nullable comparison as the other int properties. Replacing 2 with null
                // counts as a change and raises "KUTAI_KBN_CD".
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
            get { return this._KUTAI_KBN_CD; }
        }
        /// <summary>
        /// Ť®ėŚŹ∑͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 6
        /// ťÄöÁē™: 000000100
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KIGO
        {
            set
            {
                // The string comparison is ordinal and case-sensitive. Changing "a" to "A" counts
                // as a change and notifies, even if the two look equivalent to a user.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    base.OnPropertyChanged("KIGO");
                }
            }
            get { return this._KIGO; }
        }
        /// <summary>
        /// ŚĆļ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 7
        /// ťÄöÁē™: 000000010
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String BRIMENIX_CD
        {
            set
            {
                // Whitespace is significant in the comparison. "X" and "X " differ, so padding
                // added or removed by a caller raises a notification.
                if (value != this._BRIMENIX_CD)
                {
                    this._BRIMENIX_CD = value;
                    base.OnPropertyChanged("BRIMENIX_CD");
                }
            }
            get { return this._BRIMENIX_CD; }
        }
        /// <summary>
        /// ŚŹĖŚľēŚÖąŚźćś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹś≠£ŚľŹ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 8
        /// ťÄöÁē™: 000000001
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String TORI_NM
        {
            set
            {
                // No length limit or trimming is applied. A long string is stored and compared in
                // full, so a change in its last character still notifies.
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    base.OnPropertyChanged("TORI_NM");
                }
            }
            get { return this._TORI_NM; }
        }
        /// <summary>
        /// „É°„ÉĘ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 9
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String MEMO
        {
            set
            {
                // This MEMO belongs to the first group only. It is unrelated to MEMO_H further
                // down, and setting one never touches the other.
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    base.OnPropertyChanged("MEMO");
                }
            }
            get { return this._MEMO; }
        }
        /// <summary>
        /// DataMember without a Name makes the contract member name "SEQ", the property name
        /// itself. Renaming the property changes the serialized name and breaks exchange with peers
        /// that still expect "SEQ".
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> SEQ
        {
            set
            {
                // SEQ is compared like every other nullable int. Null to 1 notifies, and 1 to 1 is
                // silent.
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    base.OnPropertyChanged("SEQ");
                }
            }
            get { return this._SEQ; }
        }
        #endregion
        #region KISO_LANDANIA_INFOť†ÖÁõģ
        /// <summary>
        /// Backing fields for the second group, also null until set. The _H-suffixed names are
        /// separate storage from their unsuffixed counterparts: nothing in this class copies
        /// UPDATE_CD into UPDATE_CD_H or keeps the two in step.
        /// </summary>
        private System.String _UPDATE_CD_H;
        private System.Nullable<System.Int32> _TORI_KEY_H;
        private System.Nullable<System.Int32> _LANDANIA_KEY;
        private System.Nullable<System.Int32> _HYOJI_JUN_H;
        private System.String _INPUT_KBN_H;
        private System.Nullable<System.Int32> _ROW_COLOR_H;
        private System.Nullable<System.Int32> _DAISU;
        /// <summary>
        /// The numbered codes are eight separate fields rather than an array. Each has its own
        /// setter and notification name, so code that loops over them has to address each property
        /// by name.
        /// </summary>
        private System.String _KATASHU_CD_1;
        private System.String _KATASHU_CD_2;
        private System.String _KATASHU_CD_3;
        private System.String _KATASHU_CD_4;
        private System.String _KATASHU_CD_5;
        private System.String _KATASHU_CD_6;
        private System.String _KATASHU_CD_7;
        private System.String _KATASHU_CD_8;
        private System.Nullable<System.Int32> _KOBAI_KISO_TANPEN;
        private System.Nullable<System.Int32> _KOBAI_KISO_CHOHEN;
        private System.Nullable<System.Int32> _SHIN_SUNPO;
        private System.String _HIDARI_KBN;
        private System.String _HIDARI_KIGO;
        private System.Nullable<System.Int32> _HIDARI_SUNPO;
        private System.String _MIGI_KBN;
        private System.String _MIGI_KIGO;
        private System.Nullable<System.Int32> _MIGI_SUNPO;
        private System.Nullable<System.Int32> _RENKISO_HARI_HABA;
        private System.Nullable<System.Int32> _HIDARI_HARI_HABA;
        private System.Nullable<System.Int32> _MIGI_HARI_HABA;
        private System.Nullable<System.Int32> _KUTAI_KBN_CD_HIDARI;
        private System.Nullable<System.Int32> _KUTAI_KBN_CD_MIGI;
        private System.String _KATASHU_CD_HIDARI_KOGUCHI;
        private System.String _KATASHU_CD_MIGI_KOGUCHI;
        /// <summary>
        /// ID is an ordinary nullable field. This class enforces no uniqueness or non-null rule on
        /// it.
        /// </summary>
        private System.Nullable<System.Int32> _ID;
        private System.Nullable<System.Int32> _SEQ_H;
        private System.String _MEMO_H;
        /// <summary>
        /// ŚŹĖŚĺóŚÖÉ
        /// Áē™ŚŹ∑: 10
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String UPDATE_CD_H
        {
            set
            {
                // Same content-based string comparison as UPDATE_CD. The two groups notify under
                // distinct names, "UPDATE_CD" versus "UPDATE_CD_H", so a listener can tell which
                // group changed.
                if (value != this._UPDATE_CD_H)
                {
                    this._UPDATE_CD_H = value;
                    base.OnPropertyChanged("UPDATE_CD_H");
                }
            }
            get { return this._UPDATE_CD_H; }
        }
        /// <summary>
        /// ŚŹĖŚľēŚÖą͂΄͂įͯ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 11
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> TORI_KEY_H
        {
            set
            {
                // TORI_KEY_H is independent of TORI_KEY. Two values on the same object may
                // disagree, and nothing here detects it.
                if (value != this._TORI_KEY_H)
                {
                    this._TORI_KEY_H = value;
                    base.OnPropertyChanged("TORI_KEY_H");
                }
            }
            get { return this._TORI_KEY_H; }
        }
        /// <summary>
        /// Śĺ£ťÄ†ťĖĘťÄ£͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 12
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> LANDANIA_KEY
        {
            set
            {
                // Example: LANDANIA_KEY going from null to 10 notifies, and from 10 to null
                // notifies again. Clearing a key is treated as a change like any other.
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    base.OnPropertyChanged("LANDANIA_KEY");
                }
            }
            get { return this._LANDANIA_KEY; }
        }
        /// <summary>
        /// Ť°®Á§ļť†ÜX͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 13
        /// ťÄöÁē™: 100000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> HYOJI_JUN_H
        {
            set
            {
                if (value != this._HYOJI_JUN_H)
                {
                    this._HYOJI_JUN_H = value;
                    base.OnPropertyChanged("HYOJI_JUN_H");
                }
            }
            get { return this._HYOJI_JUN_H; }
        }
        /// <summary>
        /// ŚÖ•ŚäõŚĆļŚąÜ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 14
        /// ťÄöÁē™: 010000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String INPUT_KBN_H
        {
            set
            {
                // As with INPUT_KBN, "" and null are distinct values. Swapping one for the other
                // raises a notification.
                if (value != this._INPUT_KBN_H)
                {
                    this._INPUT_KBN_H = value;
                    base.OnPropertyChanged("INPUT_KBN_H");
                }
            }
            get { return this._INPUT_KBN_H; }
        }
        /// <summary>
        /// ŤČ≤͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 15
        /// ťÄöÁē™: 000100000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> ROW_COLOR_H
        {
            set
            {
                if (value != this._ROW_COLOR_H)
                {
                    this._ROW_COLOR_H = value;
                    base.OnPropertyChanged("ROW_COLOR_H");
                }
            }
            get { return this._ROW_COLOR_H; }
        }
        /// <summary>
        /// ŚŹį͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 16
        /// ťÄöÁē™: 000010000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> DAISU
        {
            set
            {
                // No lower bound is enforced. Zero and negative numbers are stored like any other
                // value.
                if (value != this._DAISU)
                {
                    this._DAISU = value;
                    base.OnPropertyChanged("DAISU");
                }
            }
            get { return this._DAISU; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ1͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 17
        /// ťÄöÁē™: 000001000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_1
        {
            set
            {
                // Each numbered code notifies under its own name. Setting KATASHU_CD_1 never
                // raises anything for KATASHU_CD_2 through KATASHU_CD_8.
                if (value != this._KATASHU_CD_1)
                {
                    this._KATASHU_CD_1 = value;
                    base.OnPropertyChanged("KATASHU_CD_1");
                }
            }
            get { return this._KATASHU_CD_1; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ2͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 18
        /// ťÄöÁē™: 000000100
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_2
        {
            set
            {
                if (value != this._KATASHU_CD_2)
                {
                    this._KATASHU_CD_2 = value;
                    base.OnPropertyChanged("KATASHU_CD_2");
                }
            }
            get { return this._KATASHU_CD_2; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ3͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 19
        /// ťÄöÁē™: 000000010
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_3
        {
            set
            {
                // The comparison is ordinal, so "abc" and "ABC" differ and the assignment
                // notifies.
                if (value != this._KATASHU_CD_3)
                {
                    this._KATASHU_CD_3 = value;
                    base.OnPropertyChanged("KATASHU_CD_3");
                }
            }
            get { return this._KATASHU_CD_3; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ4͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 20
        /// ťÄöÁē™: 000000001
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_4
        {
            set
            {
                if (value != this._KATASHU_CD_4)
                {
                    this._KATASHU_CD_4 = value;
                    base.OnPropertyChanged("KATASHU_CD_4");
                }
            }
            get { return this._KATASHU_CD_4; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ5͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 21
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_5
        {
            set
            {
                // Assigning null to a code that currently holds text counts as a change and
                // notifies. Assigning null again stays silent.
                if (value != this._KATASHU_CD_5)
                {
                    this._KATASHU_CD_5 = value;
                    base.OnPropertyChanged("KATASHU_CD_5");
                }
            }
            get { return this._KATASHU_CD_5; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ6͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 22
        /// ťÄöÁē™: 100000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_6
        {
            set
            {
                if (value != this._KATASHU_CD_6)
                {
                    this._KATASHU_CD_6 = value;
                    base.OnPropertyChanged("KATASHU_CD_6");
                }
            }
            get { return this._KATASHU_CD_6; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ7͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 23
        /// ťÄöÁē™: 010000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_7
        {
            set
            {
                if (value != this._KATASHU_CD_7)
                {
                    this._KATASHU_CD_7 = value;
                    base.OnPropertyChanged("KATASHU_CD_7");
                }
            }
            get { return this._KATASHU_CD_7; }
        }
        /// <summary>
        /// ŚĹĘÁä∂ś•ĶÁ®ģŚą•śČÄ8͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 24
        /// ťÄöÁē™: 000100000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_8
        {
            set
            {
                if (value != this._KATASHU_CD_8)
                {
                    this._KATASHU_CD_8 = value;
                    base.OnPropertyChanged("KATASHU_CD_8");
                }
            }
            // Returns the eighth code exactly as stored. Callers should not assume the earlier
            // numbered codes are filled just because this one is.
            get { return this._KATASHU_CD_8; }
        }
        /// <summary>
        /// ŚĪēťĖčŚü∫Śáļ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 25
        /// ťÄöÁē™: 000010000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> KOBAI_KISO_TANPEN
        {
            set
            {
                // The two properties for the short and long side are separate fields. No relation
                // between them, such as one being smaller, is checked here.
                if (value != this._KOBAI_KISO_TANPEN)
                {
                    this._KOBAI_KISO_TANPEN = value;
                    base.OnPropertyChanged("KOBAI_KISO_TANPEN");
                }
            }
            get { return this._KOBAI_KISO_TANPEN; }
        }
        /// <summary>
        /// ŚľĶŚą•ś•ĶÁ®ģŚą•śČÄx͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 26
        /// ťÄöÁē™: 000001000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> KOBAI_KISO_CHOHEN
        {
            set
            {
                if (value != this._KOBAI_KISO_CHOHEN)
                {
                    this._KOBAI_KISO_CHOHEN = value;
                    base.OnPropertyChanged("KOBAI_KISO_CHOHEN");
                }
            }
            get { return this._KOBAI_KISO_CHOHEN; }
        }
        /// <summary>
        /// Ś§®ÁęĮŚú®ťöĒśýįśČÄxś•ĶÁ®ģŚą•śČÄyś•ĶÁ®ģŚą•śČÄzś•ĶÁ®ģŚą•śČÄŚŹĆŚŹ∑͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 27
        /// ťÄöÁē™: 000000100
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> SHIN_SUNPO
        {
            set
            {
                // Any int, zero or null is stored as given. There is no rounding or unit
                // conversion.
                if (value != this._SHIN_SUNPO)
                {
                    this._SHIN_SUNPO = value;
                    base.OnPropertyChanged("SHIN_SUNPO");
                }
            }
            get { return this._SHIN_SUNPO; }
        }
        /// <summary>
        /// Ś∑¶Śļß͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 28
        /// ťÄöÁē™: 000000010
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String HIDARI_KBN
        {
            set
            {
                // Holds a string, while the KUTAI_KBN_CD_* values are nullable ints. Mixing the
                // two up at a call site will not compile.
                if (value != this._HIDARI_KBN)
                {
                    this._HIDARI_KBN = value;
                    base.OnPropertyChanged("HIDARI_KBN");
                }
            }
            get { return this._HIDARI_KBN; }
        }
        /// <summary>
        /// Ś∑¶Ť®ėŚŹ∑͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 29
        /// ťÄöÁē™: 000000001
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String HIDARI_KIGO
        {
            set
            {
                if (value != this._HIDARI_KIGO)
                {
                    this._HIDARI_KIGO = value;
                    base.OnPropertyChanged("HIDARI_KIGO");
                }
            }
            get { return this._HIDARI_KIGO; }
        }
        /// <summary>
        /// Ś∑¶ŚĮłś≥ē͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 30
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> HIDARI_SUNPO
        {
            set
            {
                // HIDARI_SUNPO and MIGI_SUNPO are stored independently. Setting one side never
                // recomputes or checks the other.
                if (value != this._HIDARI_SUNPO)
                {
                    this._HIDARI_SUNPO = value;
                    base.OnPropertyChanged("HIDARI_SUNPO");
                }
            }
            get { return this._HIDARI_SUNPO; }
        }
        /// <summary>
        /// ŚŹ≥ŚļßÁēĆśó≠śČÄ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 31
        /// ťÄöÁē™: 100000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String MIGI_KBN
        {
            set
            {
                // Content comparison again: writing the same text back in a new string instance is
                // a no-op.
                if (value != this._MIGI_KBN)
                {
                    this._MIGI_KBN = value;
                    base.OnPropertyChanged("MIGI_KBN");
                }
            }
            get { return this._MIGI_KBN; }
        }
        /// <summary>
        /// ŚŹ≥Ť®ėŚŹ∑͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 32
        /// ťÄöÁē™: 010000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String MIGI_KIGO
        {
            set
            {
                if (value != this._MIGI_KIGO)
                {
                    this._MIGI_KIGO = value;
                    base.OnPropertyChanged("MIGI_KIGO");
                }
            }
            get { return this._MIGI_KIGO; }
        }
        /// <summary>
        /// ŚŹ≥ŚĮłś≥ē͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 33
        /// ťÄöÁē™: 000100000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> MIGI_SUNPO
        {
            set
            {
                // Example: when MIGI_SUNPO holds 250, assigning 250 does nothing, while assigning
                // 300 stores it and raises "MIGI_SUNPO".
                if (value != this._MIGI_SUNPO)
                {
                    this._MIGI_SUNPO = value;
                    base.OnPropertyChanged("MIGI_SUNPO");
                }
            }
            get { return this._MIGI_SUNPO; }
        }
        /// <summary>
        /// ťÄ£śúČŚÖÉ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 34
        /// ťÄöÁē™: 000010000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> RENKISO_HARI_HABA
        {
            set
            {
                // Negative values are accepted unchanged. Any range rule has to be applied by the
                // caller before assigning.
                if (value != this._RENKISO_HARI_HABA)
                {
                    this._RENKISO_HARI_HABA = value;
                    base.OnPropertyChanged("RENKISO_HARI_HABA");
                }
            }
            get { return this._RENKISO_HARI_HABA; }
        }
        /// <summary>
        /// Ś∑¶Ťáć͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 35
        /// ťÄöÁē™: 000001000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> HIDARI_HARI_HABA
        {
            set
            {
                // Each of the three width values has its own field and notification. Changing one
                // never adjusts another.
                if (value != this._HIDARI_HARI_HABA)
                {
                    this._HIDARI_HARI_HABA = value;
                    base.OnPropertyChanged("HIDARI_HARI_HABA");
                }
            }
            get { return this._HIDARI_HARI_HABA; }
        }
        /// <summary>
        /// ŚŹ≥Ťáć͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 36
        /// ťÄöÁē™: 000000100
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> MIGI_HARI_HABA
        {
            set
            {
                if (value != this._MIGI_HARI_HABA)
                {
                    this._MIGI_HARI_HABA = value;
                    base.OnPropertyChanged("MIGI_HARI_HABA");
                }
            }
            get { return this._MIGI_HARI_HABA; }
        }
        /// <summary>
        /// ÁĒ®ŚąÜ͂ȘͪͼŚ∑¶ŚĆļŚąÜŚÄörrr͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 37
        /// ťÄöÁē™: 000000010
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> KUTAI_KBN_CD_HIDARI
        {
            set
            {
                // The KUTAI_KBN_CD_HIDARI and KUTAI_KBN_CD_MIGI values are unrelated to
                // KUTAI_KBN_CD in the first group. Each keeps its own value and notification.
                if (value != this._KUTAI_KBN_CD_HIDARI)
                {
                    this._KUTAI_KBN_CD_HIDARI = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD_HIDARI");
                }
            }
            get { return this._KUTAI_KBN_CD_HIDARI; }
        }
        /// <summary>
        /// ÁĒ®ŚąÜ͂ȘͪͼŚŹ≥ŚĆļŚąÜŚÄörrr͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 38
        /// ťÄöÁē™: 000000001
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> KUTAI_KBN_CD_MIGI
        {
            set
            {
                if (value != this._KUTAI_KBN_CD_MIGI)
                {
                    this._KUTAI_KBN_CD_MIGI = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD_MIGI");
                }
            }
            // Returns null until the property is assigned a number.
            get { return this._KUTAI_KBN_CD_MIGI; }
        }
        /// <summary>
        /// Ś∑¶ŚĀīŚĹĘÁä∂ś•ĶÁ®ģŚą•͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 39
        /// ťÄöÁē™: 000000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_HIDARI_KOGUCHI
        {
            set
            {
                // Null, "" and text are three distinct states. Moving between any two of them
                // notifies.
                if (value != this._KATASHU_CD_HIDARI_KOGUCHI)
                {
                    this._KATASHU_CD_HIDARI_KOGUCHI = value;
                    base.OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI");
                }
            }
            get { return this._KATASHU_CD_HIDARI_KOGUCHI; }
        }
        /// <summary>
        /// ŚŹ≥ŚĀīŚĀīŚĹĘÁä∂ś•ĶÁ®ģŚą•͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 40
        /// ťÄöÁē™: 100000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String KATASHU_CD_MIGI_KOGUCHI
        {
            set
            {
                // Notifies under "KATASHU_CD_MIGI_KOGUCHI" only. Listeners watching the left-side
                // code hear nothing from this setter.
                if (value != this._KATASHU_CD_MIGI_KOGUCHI)
                {
                    this._KATASHU_CD_MIGI_KOGUCHI = value;
                    base.OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI");
                }
            }
            get { return this._KATASHU_CD_MIGI_KOGUCHI; }
        }
        /// <summary>
        /// Ťá™͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 41
        /// ťÄöÁē™: 010000000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> ID
        {
            set
            {
                // Example: when ID is null, assigning 0 notifies because null != 0. Code that uses
                // 0 to mean "no ID" will therefore still see a change event.
                if (value != this._ID)
                {
                    this._ID = value;
                    base.OnPropertyChanged("ID");
                }
            }
            get { return this._ID; }
        }
        /// <summary>
        /// Ť°®Á§ļť†ÜY͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 42
        /// ťÄöÁē™: 000100000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<System.Int32> SEQ_H
        {
            set
            {
                // SEQ_H is kept apart from SEQ. Reordering one group's rows through this property
                // leaves the first group's SEQ untouched.
                if (value != this._SEQ_H)
                {
                    this._SEQ_H = value;
                    base.OnPropertyChanged("SEQ_H");
                }
            }
            get { return this._SEQ_H; }
        }
        /// <summary>
        /// „É°„ÉĘ͂ȘͪͼЗ
        /// Áē™ŚŹ∑: 43
        /// ťÄöÁē™: 000010000
        /// Ś§ČśźźÁē™: -1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.String MEMO_H
        {
            set
            {
                // Same content comparison as MEMO. Only a real change of text, or between null and
                // text, raises "MEMO_H".
                if (value != this._MEMO_H)
                {
                    this._MEMO_H = value;
                    base.OnPropertyChanged("MEMO_H");
                }
            }
            // Returns the stored memo unchanged, which may be null.
            get { return this._MEMO_H; }
        }
        #endregion
    }
}
