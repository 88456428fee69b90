/*
 * Pairs a nullable byte KOZO_CD with the string KOZO_NM in a data-contract record whose setters
 * report only real changes.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_kozo_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8KozoInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// Nullable&lt;byte&gt; limits KOZO_CD to 0 through 255 or null; a caller holding an int
        /// such as 300 must cast it, and an unchecked cast wraps 300 to 44.
        /// </summary>
        private Nullable<byte> _KOZO_CD;
        private string _KOZO_NM;
        #endregion

        [DataMember]
        public Nullable<byte> KOZO_CD
        {
            get
			{
				return _KOZO_CD;
			}
            set
			{
				if (_KOZO_CD != value)
				{
					_KOZO_CD = value;
					OnPropertyChanged("KOZO_CD");
				}
			}
        }

        [DataMember]
        public string KOZO_NM
        {
            get
			{
				return _KOZO_NM;
			}
            set
			{
				if (_KOZO_NM != value)
				{
					_KOZO_NM = value;
					OnPropertyChanged("KOZO_NM");
				}
			}
        }

    }
}
