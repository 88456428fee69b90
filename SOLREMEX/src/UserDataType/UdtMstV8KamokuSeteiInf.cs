/*
 * Holds thirteen string settings for one record as a data-contract object, grouped by prefix into
 * TATEGU_*, SHUKEI_KAMOKU_*, SHIAGE_* and MOKUZAI_* values. Every property uses the same guarded
 * setter: compare with the backing field, assign, then call OnPropertyChanged with a literal name.
 * No property reads or changes another, so they may be set in any order, and partly filled records
 * are allowed.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_kamoku_setei_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8KamokuSeteiInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// Every backing field starts as null, so a new instance serializes all thirteen members as
        /// null until they are assigned.
        /// </summary>
        private string _TATEGU_HONTAI;
        private string _SHUKEI_KAMOKU_1;
        private string _SHUKEI_KAMOKU_2;
        private string _TATEGU_TOSO;
        private string _TATEGU_GARASU;
        private string _TATEGU_MORUTARU;
        private string _TATEGU_CAUKING;
        private string _TATEGU_KANAMONO;
        private string _TATEGU_NAISO;
        private string _TATEGU_SONOTA;
        private string _SHIAGE_LANDANIA;
        private string _MOKUZAI_HONTAI;
        private string _MOKUZAI_TOSO;
        #endregion

        /// <summary>
        /// 建具本体
        /// </summary>
        [DataMember]
        public string TATEGU_HONTAI
        {
            get
			{
				return _TATEGU_HONTAI;
			}
            set
			{
				// Setting an equal string does nothing; setting null over a non-null value is a
				// change and calls OnPropertyChanged for TATEGU_HONTAI.
				if (_TATEGU_HONTAI != value)
				{
					_TATEGU_HONTAI = value;
					OnPropertyChanged("TATEGU_HONTAI");
				}
			}
        }

        /// <summary>
        /// 集計科目1
        /// </summary>
        [DataMember]
        public string SHUKEI_KAMOKU_1
        {
            get
			{
				return _SHUKEI_KAMOKU_1;
			}
            set
			{
				if (_SHUKEI_KAMOKU_1 != value)
				{
					// SHUKEI_KAMOKU_1 and SHUKEI_KAMOKU_2 are kept apart, with no rule between
					// them; both may hold the same string.
					_SHUKEI_KAMOKU_1 = value;
					OnPropertyChanged("SHUKEI_KAMOKU_1");
				}
			}
        }

        /// <summary>
        /// 集計科目2
        /// </summary>
        [DataMember]
        public string SHUKEI_KAMOKU_2
        {
            get
			{
				return _SHUKEI_KAMOKU_2;
			}
            set
			{
				if (_SHUKEI_KAMOKU_2 != value)
				{
					_SHUKEI_KAMOKU_2 = value;
					OnPropertyChanged("SHUKEI_KAMOKU_2");
				}
			}
        }

        [DataMember]
        public string TATEGU_TOSO
        {
            get
			{
				return _TATEGU_TOSO;
			}
            set
			{
				if (_TATEGU_TOSO != value)
				{
					_TATEGU_TOSO = value;
					OnPropertyChanged("TATEGU_TOSO");
				}
			}
        }

        [DataMember]
        public string TATEGU_GARASU
        {
            get
			{
				return _TATEGU_GARASU;
			}
            set
			{
				if (_TATEGU_GARASU != value)
				{
					_TATEGU_GARASU = value;
					OnPropertyChanged("TATEGU_GARASU");
				}
			}
        }

        /// <summary>
        /// 建具もるタール
        /// </summary>
        [DataMember]
        public string TATEGU_MORUTARU
        {
            get
			{
				return _TATEGU_MORUTARU;
			}
            set
			{
				if (_TATEGU_MORUTARU != value)
				{
					// The wire name and the change name are both the identifier TATEGU_MORUTARU. A
					// spelling change must update the property and this literal together, or data
					// already serialized under the old name no longer maps to this member.
					_TATEGU_MORUTARU = value;
					OnPropertyChanged("TATEGU_MORUTARU");
				}
			}
        }

        /// <summary>
        /// 建具cauking類
        /// </summary>
        [DataMember]
        public string TATEGU_CAUKING
        {
            get
			{
				return _TATEGU_CAUKING;
			}
            set
			{
				if (_TATEGU_CAUKING != value)
				{
					_TATEGU_CAUKING = value;
					OnPropertyChanged("TATEGU_CAUKING");
				}
			}
        }

        /// <summary>
        /// 建具金物
        /// </summary>
        [DataMember]
        public string TATEGU_KANAMONO
        {
            get
			{
				return _TATEGU_KANAMONO;
			}
            set
			{
				if (_TATEGU_KANAMONO != value)
				{
					_TATEGU_KANAMONO = value;
					OnPropertyChanged("TATEGU_KANAMONO");
				}
			}
        }

        /// <summary>
        /// 建具内装
        /// </summary>
        [DataMember]
        public string TATEGU_NAISO
        {
            get
			{
				return _TATEGU_NAISO;
			}
            set
			{
				if (_TATEGU_NAISO != value)
				{
					_TATEGU_NAISO = value;
					OnPropertyChanged("TATEGU_NAISO");
				}
			}
        }

        /// <summary>
        /// 建具その他
        /// </summary>
        [DataMember]
        public string TATEGU_SONOTA
        {
            get
			{
				return _TATEGU_SONOTA;
			}
            set
			{
				if (_TATEGU_SONOTA != value)
				{
					_TATEGU_SONOTA = value;
					OnPropertyChanged("TATEGU_SONOTA");
				}
			}
        }

        [DataMember]
        public string SHIAGE_LANDANIA
        {
            get
			{
				return _SHIAGE_LANDANIA;
			}
            set
			{
				if (_SHIAGE_LANDANIA != value)
				{
					// SHIAGE_LANDANIA follows the same guarded setter as the other twelve settings
					// and does not depend on any TATEGU_* or MOKUZAI_* member.
					_SHIAGE_LANDANIA = value;
					OnPropertyChanged("SHIAGE_LANDANIA");
				}
			}
        }

        /// <summary>
        /// 木材本体
        /// </summary>
        [DataMember]
        public string MOKUZAI_HONTAI
        {
            get
			{
				return _MOKUZAI_HONTAI;
			}
            set
			{
				if (_MOKUZAI_HONTAI != value)
				{
					_MOKUZAI_HONTAI = value;
					OnPropertyChanged("MOKUZAI_HONTAI");
				}
			}
        }

        [DataMember]
        public string MOKUZAI_TOSO
        {
            get
			{
				return _MOKUZAI_TOSO;
			}
            set
			{
				if (_MOKUZAI_TOSO != value)
				{
					// Because equal values are filtered, assigning all thirteen properties from a
					// record identical to the current one calls OnPropertyChanged zero times;
					// otherwise there is one call per differing member.
					_MOKUZAI_TOSO = value;
					OnPropertyChanged("MOKUZAI_TOSO");
				}
			}
        }

    }
}
