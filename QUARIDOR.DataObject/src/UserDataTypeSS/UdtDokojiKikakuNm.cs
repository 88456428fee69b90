/*
 * Maps a nullable integer key to a name string as a serializable data contract; setters notify
 * through OnPropertyChanged only when the value changes.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtDokojiKikakuNm : KUserDataTypeBase
    {
        #region プロパティ 
        private int? _KEY;
        /// <summary>
        /// キー 
        /// </summary>
        [DataMember]
        public int? KEY
        {
            get { return _KEY; }
            set
            {
                // A null key compared with any number is a change, so clearing the key notifies
                // just like setting one.
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }
        private string _KIKAKU_NM;
        /// <summary>
        /// 規格名 
        /// </summary>
        [DataMember]
        public string KIKAKU_NM
        {
            get { return _KIKAKU_NM; }
            set
            {
                if (value != _KIKAKU_NM)
                {
                    _KIKAKU_NM = value;
                    OnPropertyChanged("KIKAKU_NM");
                }
            }
        }
        #endregion
    }
}
