/*
 * Carries two string values, SHIAGE_NM and FURIKAE_KAMOKU, as a serializable record whose setters
 * call the base OnPropertyChanged only when the new string differs from the stored one.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_gakushu_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8GakushuInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        private string _SHIAGE_NM;
        private string _FURIKAE_KAMOKU;
        #endregion

        /// <summary>
        /// 仕上名
        /// </summary>
        [DataMember]
        public string SHIAGE_NM
        {
            get
			{
				return _SHIAGE_NM;
			}
            set
			{
				// Assigning null over null, or an equal string, is skipped; assigning null over
				// any string, even an empty one, counts as a change.
				if (_SHIAGE_NM != value)
				{
					_SHIAGE_NM = value;
					OnPropertyChanged("SHIAGE_NM");
				}
			}
        }

        /// <summary>
        /// 振替科目
        /// </summary>
        [DataMember]
        public string FURIKAE_KAMOKU
        {
            get
			{
				return _FURIKAE_KAMOKU;
			}
            set
			{
				if (_FURIKAE_KAMOKU != value)
				{
					_FURIKAE_KAMOKU = value;
					OnPropertyChanged("FURIKAE_KAMOKU");
				}
			}
        }

    }
}
