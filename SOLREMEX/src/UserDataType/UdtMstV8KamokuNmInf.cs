/*
 * Extends the five-string entry shared with the other *NmInf types by two more strings,
 * LOGIN_ZAIRYO and LOGIN_KIKAKU, all serialized as data members. Because each setter skips equal
 * values, applying an identical record to the same instance raises no OnPropertyChanged calls.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_kamoku_nm_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8KamokuNmInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        private string _CODE_BUN;
        private string _BUN_1;
        private string _BUN_2;
        private string _BUN_3;
        private string _BUN_NM;
        /// <summary>
        /// These two fields are declared after the shared members, but DataContractSerializer
        /// orders members that have no explicit Order alphabetically. Their position in the
        /// serialized output therefore does not follow this declaration order.
        /// </summary>
        private string _LOGIN_ZAIRYO;
        private string _LOGIN_KIKAKU;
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
        /// 大（木工　金物　建具）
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

        /// <summary>
        /// 大は　木部、金物、建具
        /// </summary>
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

        /// <summary>
        /// 材料　のみ移行　S17
        /// </summary>
        [DataMember]
        public string LOGIN_ZAIRYO
        {
            get
			{
				return _LOGIN_ZAIRYO;
			}
            set
			{
				// No length or format check is made; any string, including null or empty, is
				// accepted and stored.
				if (_LOGIN_ZAIRYO != value)
				{
					_LOGIN_ZAIRYO = value;
					OnPropertyChanged("LOGIN_ZAIRYO");
				}
			}
        }

        /// <summary>
        /// S17
        /// </summary>
        [DataMember]
        public string LOGIN_KIKAKU
        {
            get
			{
				return _LOGIN_KIKAKU;
			}
            set
			{
				if (_LOGIN_KIKAKU != value)
				{
					_LOGIN_KIKAKU = value;
					OnPropertyChanged("LOGIN_KIKAKU");
				}
			}
        }

    }
}
