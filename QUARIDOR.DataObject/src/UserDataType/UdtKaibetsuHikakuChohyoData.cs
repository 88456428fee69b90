/*
 * Holds a row for one comparison, with five properties whose names and types match
 * UdtBrimenixShukei (KUTAI_KBN_CD, PC_KBN_CD, BRIMENIX_SEQ, BUZAI_CD, SURYO) plus two nullable
 * counts. Each setter stores and notifies only when the value changes. The two classes share no
 * type beyond their base, so values must be copied between them member by member.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtKaibetsuHikakuChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {

        private int? _KUTAI_KBN_CD;
        [DataMember]
        public int? KUTAI_KBN_CD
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
        private string _PC_KBN_CD;
        [DataMember]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set
            {
                if (value != this._PC_KBN_CD)
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
        private int? _BRIMENIX_SEQ;
        [DataMember]
        public int? BRIMENIX_SEQ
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
        private int? _BUZAI_CD;
        [DataMember]
        public int? BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }
        /// <summary>
        /// Decimal comparison ignores scale here too, so assigning 2.00 over a stored 2.0 keeps 2.0
        /// and raises nothing.
        /// </summary>
        private decimal? _SURYO;
        [DataMember]
        public decimal? SURYO
        {
            get { return this._SURYO; }
            set
            {
                if (value != this._SURYO)
                {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }
        /// <summary>
        /// Both counts are int?, so null and 0 are distinct, and moving between them notifies.
        /// Nothing bounds either count to non-negative numbers.
        /// </summary>
        private int? _KUTAI_COUNT;
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return this._KUTAI_COUNT; }
            set
            {
                if (value != this._KUTAI_COUNT)
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
        private int? _RCPC_COUNT;
        [DataMember]
        public int? RCPC_COUNT
        {
            get { return this._RCPC_COUNT; }
            set
            {
                if (value != this._RCPC_COUNT)
                {
                    this._RCPC_COUNT = value;
                    this.OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

    }
}
