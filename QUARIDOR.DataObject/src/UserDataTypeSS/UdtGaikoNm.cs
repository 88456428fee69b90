/*
 * Pairs a nullable integer code with a name string as a serializable data contract; each setter
 * reports a change through OnPropertyChanged only when the value differs.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtGaikoNm : KUserDataTypeBase
    {
        #region プロパティ 
        private int? _GAIKO_CD;
        [DataMember]
        public int? GAIKO_CD
        {
            get { return _GAIKO_CD; }
            set
            {
                // Lifted comparison: 4 over null notifies, null over null does not.
                if (value != _GAIKO_CD)
                {
                    _GAIKO_CD = value;
                    OnPropertyChanged("GAIKO_CD");
                }
            }
        }
        private string _GAIKO_NM;
        [DataMember]
        public string GAIKO_NM
        {
            get { return _GAIKO_NM; }
            set
            {
                if (value != _GAIKO_NM)
                {
                    _GAIKO_NM = value;
                    OnPropertyChanged("GAIKO_NM");
                }
            }
        }
        #endregion
    }
}
