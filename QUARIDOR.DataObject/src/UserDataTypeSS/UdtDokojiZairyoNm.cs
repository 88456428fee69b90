/*
 * Links a nullable integer key to a name string in a serializable data contract, with each setter
 * notifying the base class only on an actual change.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtDokojiZairyoNm : KUserDataTypeBase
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
                    // The literal "KEY" must match the property name, since it is the name
                    // reported for this change.
                    OnPropertyChanged("KEY");
                }
            }
        }
        private string _ZAIRYO_NM;
        /// <summary>
        /// 材料名 
        /// </summary>
        [DataMember]
        public string ZAIRYO_NM
        {
            get { return _ZAIRYO_NM; }
            set
            {
                if (value != _ZAIRYO_NM)
                {
                    _ZAIRYO_NM = value;
                    OnPropertyChanged("ZAIRYO_NM");
                }
            }
        }
        #endregion
    }
}
