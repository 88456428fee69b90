/*
 * Carries combo box items as VmComboBoxInfo view models, together with an integer kind.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsComboData : RcWsBase
    {
        [DataMember]
        public IEnumerable<VmComboBoxInfo> ComboData { get; set; }
        /// <summary>
        /// Non-nullable, so it is always sent and is zero when unset.
        /// </summary>
        [DataMember]
        public int ComboShubetsu { get; set; }
    }
}
