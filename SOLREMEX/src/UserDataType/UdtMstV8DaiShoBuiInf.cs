/*
 * Holds one record of seven values as a serializable object: a nullable integer KEY, the strings
 * DAI_BUI_CD and HYOJI_NM, and two pairs of SHO_BUI_CD_RG_* strings. Each setter compares the
 * incoming value with its private field. It stores the value and then calls the base class's
 * OnPropertyChanged with the property's own name only when the two differ, so repeated assignments
 * raise nothing.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_dai_sho_bui_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8DaiShoBuiInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// The backing fields start as null and are never serialized themselves, because
        /// DataContract is opt-in and only the [DataMember] properties are written.
        /// </summary>
        private Nullable<int> _KEY;
        private string _DAI_BUI_CD;
        private string _HYOJI_NM;
        private string _SHO_BUI_CD_RG_1_KAGEN;
        private string _SHO_BUI_CD_RG_1_JOGEN;
        private string _SHO_BUI_CD_RG_2_KAGEN;
        private string _SHO_BUI_CD_RG_2_JOGEN;
        #endregion

        /// <summary>
        /// With no Name on DataMember, DataContractSerializer uses the property name as the element
        /// name, so renaming any property here changes the serialized contract.
        /// </summary>
        [DataMember]
        public Nullable<int> KEY
        {
            get
			{
				return _KEY;
			}
            set
			{
				// Nullable<int> uses lifted comparison: null against 5 differs, so 5 is stored and
				// reported, while null against null or 5 against 5 counts as equal and the setter
				// does nothing.
				if (_KEY != value)
				{
					_KEY = value;
					// The literal must match the property name exactly; the compiler does not
					// check it, so a renamed property would keep reporting the old name.
					OnPropertyChanged("KEY");
				}
			}
        }

        /// <summary>
        /// 大分類コード
        /// </summary>
        [DataMember]
        public string DAI_BUI_CD
        {
            get
			{
				return _DAI_BUI_CD;
			}
            set
			{
				if (_DAI_BUI_CD != value)
				{
					_DAI_BUI_CD = value;
					OnPropertyChanged("DAI_BUI_CD");
				}
			}
        }

        /// <summary>
        /// 表示
        /// </summary>
        [DataMember]
        public string HYOJI_NM
        {
            get
			{
				return _HYOJI_NM;
			}
            set
			{
				if (_HYOJI_NM != value)
				{
					_HYOJI_NM = value;
					OnPropertyChanged("HYOJI_NM");
				}
			}
        }

        /// <summary>
        /// 小分類コード下限1
        /// </summary>
        [DataMember]
        public string SHO_BUI_CD_RG_1_KAGEN
        {
            get
			{
				return _SHO_BUI_CD_RG_1_KAGEN;
			}
            set
			{
				// Each bound is stored as given, with no check against its partner or the other
				// pair; string != is ordinal here, so "01" and "1" count as different and both
				// trigger OnPropertyChanged.
				if (_SHO_BUI_CD_RG_1_KAGEN != value)
				{
					_SHO_BUI_CD_RG_1_KAGEN = value;
					OnPropertyChanged("SHO_BUI_CD_RG_1_KAGEN");
				}
			}
        }

        /// <summary>
        /// 小分類コード上限1
        /// </summary>
        [DataMember]
        public string SHO_BUI_CD_RG_1_JOGEN
        {
            get
			{
				return _SHO_BUI_CD_RG_1_JOGEN;
			}
            set
			{
				if (_SHO_BUI_CD_RG_1_JOGEN != value)
				{
					_SHO_BUI_CD_RG_1_JOGEN = value;
					OnPropertyChanged("SHO_BUI_CD_RG_1_JOGEN");
				}
			}
        }

        /// <summary>
        /// 小分類コード下限２
        /// </summary>
        [DataMember]
        public string SHO_BUI_CD_RG_2_KAGEN
        {
            get
			{
				return _SHO_BUI_CD_RG_2_KAGEN;
			}
            set
			{
				if (_SHO_BUI_CD_RG_2_KAGEN != value)
				{
					_SHO_BUI_CD_RG_2_KAGEN = value;
					OnPropertyChanged("SHO_BUI_CD_RG_2_KAGEN");
				}
			}
        }

        /// <summary>
        /// 小分類コード上限２
        /// </summary>
        [DataMember]
        public string SHO_BUI_CD_RG_2_JOGEN
        {
            get
			{
				return _SHO_BUI_CD_RG_2_JOGEN;
			}
            set
			{
				if (_SHO_BUI_CD_RG_2_JOGEN != value)
				{
					_SHO_BUI_CD_RG_2_JOGEN = value;
					OnPropertyChanged("SHO_BUI_CD_RG_2_JOGEN");
				}
			}
        }

    }
}
