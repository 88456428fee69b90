/*
 * Holds two strings, USER_NM and HENSHU_KBN_NM, as a data contract. Each setter compares by value
 * and calls OnPropertyChanged only when the string actually changes.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// Only the two DataMember properties take part in DataContract serialization, and the private
    /// backing fields are left out.
    /// </summary>
    [DataContract]
	public class UdtBukenHenshushaRet : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        private string _USER_NM;
        /// <summary>
        /// USER_NMを格納します
        /// </summary>
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (_USER_NM != value)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        private string _HENSHU_KBN_NM;
        /// <summary>
        /// HENSHU_KBN_NMを格納します
        /// </summary>
        [DataMember]
        public string HENSHU_KBN_NM
        {
            get { return _HENSHU_KBN_NM; }
            set
            {
                if (_HENSHU_KBN_NM != value)
                {
                    _HENSHU_KBN_NM = value;
                    OnPropertyChanged("HENSHU_KBN_NM");
                }
            }
        }
    }
}
