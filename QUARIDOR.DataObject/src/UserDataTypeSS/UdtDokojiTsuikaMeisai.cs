/*
 * Pairs a nullable integer key with a name string, each guarded so OnPropertyChanged is called
 * only when the incoming value differs from the stored one.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtDokojiTsuikaMeisai : KUserDataTypeBase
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
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }
        private string _NM;
        /// <summary>
        /// 名称 
        /// </summary>
        [DataMember]
        public string NM
        {
            get { return _NM; }
            set
            {
                // Resetting the name to the text it already holds is silent; only a different
                // string or a change to or from null notifies.
                if (value != _NM)
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }
        #endregion
    }
}
