/*
 * Holds one record of twelve values, seven nullable integers and five strings, and carries it
 * across a data contract boundary. Each public property reads and writes its own private field.
 * Each setter stores a new value and calls the base class's OnPropertyChanged with the property's
 * name, but only when the new value differs from the stored one. No property depends on another,
 * and no call order is required.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization. Here that is the
    /// properties, not the private fields behind them.
    /// </summary>
    [DataContract]
    public class UdtYukaKeisanToriData : KUserDataTypeBase
    {
        #region Private member
        /// <summary>
        /// Every backing field starts as null. Nothing in this class checks ranges or requires a
        /// value to be set.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        private string _INPUT_KBN;
        private Nullable<int> _KUTAI_KBN_CD;
        private Nullable<int> _BUI_CD;
        private string _KIGO;
        private Nullable<int> _BRIMENIX_SEQ;
        private string _TORI_NM;
        private Nullable<int> _SHUKEI_BRIMENIX_SEQ;
        private string _KOZO_DOMA_SHIJI;
        private string _MEMO;
        private Nullable<int> _SEQ;
        private Nullable<int> _TORI_BAISU;
        #endregion

        #region Property

        #region TORI_KEY
        /// <summary>
        /// Deserialization sets this property through its setter. A non-null incoming value
        /// therefore also goes through the change check and the notification below.
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // Lifted comparison on Nullable<int>: null to null counts as equal and raises
                // nothing. Null to 5, or 5 to 6, counts as different and raises one notification.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    // The notification comes after the field is assigned, so a handler reading
                    // TORI_KEY sees the new value. The name string must match the property name
                    // exactly.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }
        #endregion

        #region INPUT_KBN
        [DataMember]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // String != compares contents with case sensitivity. "A" over "A" raises nothing,
                // "a" over "A" raises, and "" over null also raises, because an empty string is
                // not null.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        #endregion

        #region KUTAI_KBN_CD
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        #endregion

        #region BUI_CD
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }
        #endregion

        #region KIGO
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        #endregion

        #region BRIMENIX_SEQ
        /// <summary>
        /// The member name in the serialized form is the property name itself, because no explicit
        /// Name is given.
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set
            {
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        #endregion

        #region TORI_NM
        [DataMember]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set
            {
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }
        #endregion

        #region SHUKEI_BRIMENIX_SEQ
        [DataMember]
        public Nullable<int> SHUKEI_BRIMENIX_SEQ
        {
            get { return this._SHUKEI_BRIMENIX_SEQ; }
            set
            {
                if (value != this._SHUKEI_BRIMENIX_SEQ)
                {
                    this._SHUKEI_BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");
                }
            }
        }
        #endregion

        #region KOZO_DOMA_SHIJI
        [DataMember]
        public string KOZO_DOMA_SHIJI
        {
            get { return this._KOZO_DOMA_SHIJI; }
            set
            {
                // Like the other string setters, reassigning an identical string instance or an
                // equal copy raises nothing.
                if (value != this._KOZO_DOMA_SHIJI)
                {
                    this._KOZO_DOMA_SHIJI = value;
                    this.OnPropertyChanged("KOZO_DOMA_SHIJI");
                }
            }
        }
        #endregion

        #region MEMO
        [DataMember]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
        #endregion

        #region SEQ
        [DataMember]
        public Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion

        #region TORI_BAISU
        /// <summary>
        /// Stays null until assigned. No default multiplier is applied here.
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get { return this._TORI_BAISU; }
            set
            {
                // Setting 2 over 2 raises nothing. Setting null over 2 raises once, and TORI_BAISU
                // then reads null.
                if (value != this._TORI_BAISU)
                {
                    this._TORI_BAISU = value;
                    this.OnPropertyChanged("TORI_BAISU");
                }
            }
        }
        #endregion

        #endregion
    }
}
