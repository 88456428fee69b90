/*
 * A parameter object that carries a property number and two property-name strings, each as a
 * change-notifying property. The second constructor sets the number through the property, so its
 * setter logic runs during construction.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
	[DataContract]
	public class UdtBukenInfListPrm:KUserDataTypeBase
	{
	    #region Private Members
		private int? _BUKEN_NO;				//物件No
	    private string _BUKEN_NM_1;		    //物件名称
	    private string _BUKEN_NM_2;         //物件名称
	    #endregion
	    #region Public Property
		[DataMember]
		public int? BUKEN_NO				//物件No
		{
			get
			{
				return _BUKEN_NO;
			}
			set
			{
				if (value != _BUKEN_NO)
				{
					_BUKEN_NO = value;
					OnPropertyChanged("BUKEN_NO");
				}
			}
		}
        [DataMember]
        public string BUKEN_NM_1            //物件名称
        {
            get
            {
                return _BUKEN_NM_1;
            }
            set
            {
                if (_BUKEN_NM_1 != value)
                {
                    _BUKEN_NM_1 = value;
                    OnPropertyChanged("BUKEN_NM_1");
                }
            }
        }
        [DataMember]
        public string BUKEN_NM_2            //物件名称
        {
            get
            {
                return _BUKEN_NM_2;
            }
            set
            {
                if (_BUKEN_NM_2 != value)
                {
                    _BUKEN_NM_2 = value;
                    OnPropertyChanged("BUKEN_NM_2");
                }
            }
        }
        #endregion
        #region Constructor
		/// <summary>
		/// Leaves all three values null.
		/// </summary>
		public UdtBukenInfListPrm()
		{
		}
		/// <summary>
		/// Goes through the BUKEN_NO setter: passing 5 raises BUKEN_NO because 5 differs from the
		/// starting null, while passing null raises nothing.
		/// </summary>
		public UdtBukenInfListPrm(int? Buken_No)
		    : this()
		{
			BUKEN_NO = Buken_No;
		}
		#endregion
	}
}
