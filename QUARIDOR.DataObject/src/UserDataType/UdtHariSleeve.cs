/*
 * Carries one row of values as a [DataContract] object. Each [DataMember] property stores into a
 * private field and calls the inherited OnPropertyChanged with its own name, only when the new
 * value differs from the old. Its TORI_KEY, LANDANIA_KEY, HARI_SLEEVE_KEY, HYOJI_JUN and INPUT_KBN
 * match UdtHariSleeveNum in name and type. It adds UPDATE_CD, ROW_COLOR, SLEEVE_KIGO,
 * SLEEVE_KASHO, SEQ and MEMO. Setters do not depend on each other, so members can be assigned in
 * any order.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtHariSleeve : KUserDataTypeBase
    {
        /// <summary>
        /// UPDATE_CD is a free string. Nothing here checks it against a set of codes, and setting
        /// it changes no other member.
        /// </summary>
        private string _UPDATE_CD;

        [DataMember]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // String != compares contents, so reassigning an equal code raises nothing. Null
                // and "" differ, so moving between them does notify.
                if ((value != this._UPDATE_CD))
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// TORI_KEY, LANDANIA_KEY and HARI_SLEEVE_KEY are independent nullable ints. None is
        /// required before the others, and null means unset rather than 0.
        /// </summary>
        private Nullable<int> _TORI_KEY;

        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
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

        /// <summary>
        /// HYOJI_JUN is only stored here. This class does no sorting and does not detect duplicate
        /// values across rows.
        /// </summary>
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
                if ((value != this._INPUT_KBN))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// ROW_COLOR is a plain nullable int. Nothing here maps it or checks its range, so any int
        /// passes through and is announced.
        /// </summary>
        private Nullable<int> _ROW_COLOR;

        [DataMember]
        public Nullable<int> ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set
            {
                if ((value != this._ROW_COLOR))
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        private string _SLEEVE_KIGO;

        [DataMember]
        public string SLEEVE_KIGO
        {
            get { return this._SLEEVE_KIGO; }
            set
            {
                if ((value != this._SLEEVE_KIGO))
                {
                    this._SLEEVE_KIGO = value;
                    this.OnPropertyChanged("SLEEVE_KIGO");
                }
            }
        }

        private Nullable<int> _SLEEVE_KASHO;

        [DataMember]
        public Nullable<int> SLEEVE_KASHO
        {
            get { return this._SLEEVE_KASHO; }
            set
            {
                if ((value != this._SLEEVE_KASHO))
                {
                    this._SLEEVE_KASHO = value;
                    this.OnPropertyChanged("SLEEVE_KASHO");
                }
            }
        }

        /// <summary>
        /// SEQ is stored as given. This class neither generates nor increments it, and does not
        /// check it for uniqueness.
        /// </summary>
        private Nullable<int> _SEQ;

        [DataMember]
        public Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set
            {
                if ((value != this._SEQ))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// MEMO has no length limit in this class. The whole string is compared on each assignment
        /// and serialized as is.
        /// </summary>
        private string _MEMO;

        [DataMember]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                if ((value != this._MEMO))
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
