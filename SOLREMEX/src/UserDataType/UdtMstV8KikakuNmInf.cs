/*
 * Holds a five-string entry whose members match UdtMstV8HeyaNmInf and UdtMstV8NaigaiNmInf, kept as
 * its own data-contract type. Each setter writes its field and calls OnPropertyChanged only when
 * the new value differs under ordinal string comparison.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_kikaku_nm_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8KikakuNmInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        private string _CODE_BUN;
        private string _BUN_1;
        private string _BUN_2;
        private string _BUN_3;
        private string _BUN_NM;
        #endregion

        /// <summary>
        /// 大中小
        /// </summary>
        [DataMember]
        public string CODE_BUN
        {
            get
			{
				return _CODE_BUN;
			}
            set
			{
				if (_CODE_BUN != value)
				{
					_CODE_BUN = value;
					OnPropertyChanged("CODE_BUN");
				}
			}
        }

        /// <summary>
        /// 局続区分　間口高さ　厚み
        /// </summary>
        [DataMember]
        public string BUN_1
        {
            get
			{
				return _BUN_1;
			}
            set
			{
				// Under ordinal comparison a case-only change, such as "a" to "A", counts as
				// different, so it is stored and reported.
				if (_BUN_1 != value)
				{
					_BUN_1 = value;
					OnPropertyChanged("BUN_1");
				}
			}
        }

        [DataMember]
        public string BUN_2
        {
            get
			{
				return _BUN_2;
			}
            set
			{
				// Values are not trimmed, so " 1" and "1" are distinct strings and switching
				// between them triggers OnPropertyChanged.
				if (_BUN_2 != value)
				{
					_BUN_2 = value;
					OnPropertyChanged("BUN_2");
				}
			}
        }

        [DataMember]
        public string BUN_3
        {
            get
			{
				return _BUN_3;
			}
            set
			{
				if (_BUN_3 != value)
				{
					_BUN_3 = value;
					OnPropertyChanged("BUN_3");
				}
			}
        }

        [DataMember]
        public string BUN_NM
        {
            get
			{
				return _BUN_NM;
			}
            set
			{
				if (_BUN_NM != value)
				{
					_BUN_NM = value;
					OnPropertyChanged("BUN_NM");
				}
			}
        }

    }
}
