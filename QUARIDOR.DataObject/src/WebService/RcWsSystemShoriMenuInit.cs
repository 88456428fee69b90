/*
 * Carries a system data folder path and a server version string, plus the RcWsBase connection,
 * user and project; the class is named RcWsSystemShoriMenuInit, not after this file.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class RcWsSystemShoriMenuInit : RcWsBase
    {
        #region ****** プロパティ ******


        [DataMember]
        public string SystemDataFolderPath { get; set; }

        [DataMember]
        public string ServerVersion { get; set; }


        #endregion ****** プロパティ ******

    }
}
