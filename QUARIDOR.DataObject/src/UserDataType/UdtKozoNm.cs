/*
 * Pairs an int? KOZO_CD with a string KOZO_NM; each setter stores a differing value and calls the
 * inherited OnPropertyChanged with the property's name, and both stay null until set.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UDTクラス 構造名
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKozoNm : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        private System.Nullable<int> _KOZO_CD;

        private string _KOZO_NM;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KOZO_CD
        {
            get
            {
                return this._KOZO_CD;
            }
            set
            {
                // A null KOZO_CD differs from 0, so setting 0 on a new instance raises a
                // notification.
                if ((value != this._KOZO_CD))
                {
                    this._KOZO_CD = value;
                    this.OnPropertyChanged("KOZO_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KOZO_NM
        {
            get
            {
                return this._KOZO_NM;
            }
            set
            {
                if ((value != this._KOZO_NM))
                {
                    this._KOZO_NM = value;
                    this.OnPropertyChanged("KOZO_NM");
                }
            }
        }
        
        /// <summary>
        /// Nothing links the two values, so a code may be set without a name or a name without a
        /// code.
        /// </summary>
        public UdtKozoNm()
        {
        }
    }
}
