/*
 * Holds one record of six nullable values as a serializable data contract: an integer, two strings
 * and three decimals, each kept in a private field behind a property. Every setter compares the
 * incoming value with the stored one. Only when they differ does it store the value and pass the
 * property's own name to OnPropertyChanged, which is inherited from KUserDataTypeBase. Assigning
 * an equal value therefore changes nothing and reports nothing.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// With [DataContract] and a [DataMember] on each property, DataContractSerializer writes and
    /// reads these properties under their own names, so renaming one changes the serialized member
    /// name. On reading, the setters run, so incoming values pass through the same change test.
    /// </summary>
    [DataContract]
    public class UdtKeiBetsuSuryoInf_DISP : KUserDataTypeBase
    {
        private Int32? _BUKEN_NO;
        private string _TEKIN_KEI;
        private Decimal? _JURYO;
        private Decimal? _TEKIN_KEI_BETSUHIRITU;
        private Decimal? _TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU;
        private string _UPDATE_CD;

        [DataMember]
        public Int32? BUKEN_NO
        {
            get
            {
                return this._BUKEN_NO;
            }
            set
            {
                // Lifted == on Int32? treats two nulls as equal and null against any number as
                // unequal. Changing null to 0 is therefore stored and reported.
                if (!(this._BUKEN_NO == value))
                {
                    this._BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        [DataMember]
        public string TEKIN_KEI
        {
            get
            {
                return this._TEKIN_KEI;
            }
            set
            {
                if (this._TEKIN_KEI != value)
                {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        [DataMember]
        public Decimal? JURYO
        {
            get
            {
                return this._JURYO;
            }
            set
            {
                // Decimal == compares numeric value, not scale. With 1.0 stored, assigning 1.00
                // counts as no change, and the stored value keeps its single decimal place.
                if (!(this._JURYO == value))
                {
                    this._JURYO = value;
                    this.OnPropertyChanged("JURYO");
                }
            }
        }

        [DataMember]
        public Decimal? TEKIN_KEI_BETSUHIRITU
        {
            get
            {
                return this._TEKIN_KEI_BETSUHIRITU;
            }
            set
            {
                if (!(this._TEKIN_KEI_BETSUHIRITU == value))
                {
                    this._TEKIN_KEI_BETSUHIRITU = value;
                    this.OnPropertyChanged("TEKIN_KEI_BETSUHIRITU");
                }
            }
        }

        [DataMember]
        public Decimal? TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU
        {
            get
            {
                return this._TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU;
            }
            set
            {
                if (!(this._TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU == value))
                {
                    this._TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = value;
                    this.OnPropertyChanged("TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU");
                }
            }
        }

        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
    }
}
