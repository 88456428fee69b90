/*
 * Stores one entry made of a nullable integer CODE and three strings, KIGO, KEISAN_SHIKI and
 * COMMENT, as data-contract properties whose setters report only changed values.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_memory_shiki_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8MemoryShikiInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// CODE is nullable, so an instance can exist and be serialized before any code is
        /// assigned; consumers must handle null rather than assume 0.
        /// </summary>
        private Nullable<int> _CODE;
        private string _KIGO;
        private string _KEISAN_SHIKI;
        private string _COMMENT;
        #endregion

        [DataMember]
        public Nullable<int> CODE
        {
            get
			{
				return _CODE;
			}
            set
			{
				if (_CODE != value)
				{
					_CODE = value;
					OnPropertyChanged("CODE");
				}
			}
        }

        [DataMember]
        public string KIGO
        {
            get
			{
				return _KIGO;
			}
            set
			{
				if (_KIGO != value)
				{
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
        }

        [DataMember]
        public string KEISAN_SHIKI
        {
            get
			{
				return _KEISAN_SHIKI;
			}
            set
			{
				// KEISAN_SHIKI is held as raw text; this class neither parses nor validates it, so
				// any string is stored as given.
				if (_KEISAN_SHIKI != value)
				{
					_KEISAN_SHIKI = value;
					OnPropertyChanged("KEISAN_SHIKI");
				}
			}
        }

        [DataMember]
        public string COMMENT
        {
            get
			{
				return _COMMENT;
			}
            set
			{
				if (_COMMENT != value)
				{
					_COMMENT = value;
					OnPropertyChanged("COMMENT");
				}
			}
        }

    }
}
