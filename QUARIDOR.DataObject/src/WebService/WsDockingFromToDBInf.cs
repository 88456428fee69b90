/*
 * Nests one RcWsBase inside another as a data contract.
 */
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsDockingFromToDBInf : RcWsBase
    {
        /// <summary>
        /// To serialize a derived instance here, its type must be declared as a known type.
        /// </summary>
        [DataMember]
        public RcWsBase DockingMotoDbInfo { get; set; }
    }
}
