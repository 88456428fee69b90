/*
 * Links two string codes, MOTO_BUI_CD and MINUS_BUI, in one serializable record whose setters
 * store and report only changed values.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_minus_bui_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8MinusBuiInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        private string _MOTO_BUI_CD;
        private string _MINUS_BUI;
        #endregion

        /// <summary>
        /// 元の部位コード
        /// </summary>
        [DataMember]
        public string MOTO_BUI_CD
        {
            get
			{
				return _MOTO_BUI_CD;
			}
            set
			{
				// No check ties the two codes together; equal strings in both properties are
				// accepted, and so is null in either one.
				if (_MOTO_BUI_CD != value)
				{
					_MOTO_BUI_CD = value;
					OnPropertyChanged("MOTO_BUI_CD");
				}
			}
        }

        /// <summary>
        /// カシカDB上でマイナスになる部位
        /// </summary>
        [DataMember]
        public string MINUS_BUI
        {
            get
			{
				return _MINUS_BUI;
			}
            set
			{
				if (_MINUS_BUI != value)
				{
					_MINUS_BUI = value;
					OnPropertyChanged("MINUS_BUI");
				}
			}
        }

    }
}
