/*
 * Response that returns three unrelated lists together, built on KWebServiceBase:
 * UdtMstAutoBuiInf, UdtMstMinusBuiInf and UdtMstShotBuiInf rows.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // WsQueryShiageLandaniaAutoBuiSetting webservice応答
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaAutoBuiSettingResult : KWebServiceBase
    {
        /// <summary>
        /// Property names are the wire names because no DataMember Name is given, so renaming one
        /// changes the contract.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstAutoBuiInf> AutoBuiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtMstMinusBuiInf> MinusBuiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtMstShotBuiInf> ShotBuiList { get; set; }
    }
}
