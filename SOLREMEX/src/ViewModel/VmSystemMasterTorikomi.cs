/*
 * Wraps a single DObjV8To9SystemMasterSelectInf, v8SelectInfo, so a view can bind to it and a
 * DataContract serializer can carry it; the setter notifies only when a different object is
 * assigned.
 */
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmSystemMasterTorikomi : KViewModelBase
    {
        /// <summary>
        /// 物件選択情報
        /// </summary>
        private DObjV8To9SystemMasterSelectInf _v8SelectInfo;
        [DataMember]
        public DObjV8To9SystemMasterSelectInf v8SelectInfo
        {
            get { return _v8SelectInfo; }
            set
            {
                if (_v8SelectInfo != value)
                {
                    _v8SelectInfo = value;
                    OnPropertyChanged("v8SelectInfo");
                }
            }
        }
    }
}
