using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【コーン】礎盤資料画面用　情報取得
    /// </summary>
    [DataContract]
    public class WsSobanShiryoLandania : RcWsBase
    {
        /// <summary>
        ///     【コーン】礎盤資料画面用　拾い出し結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtSobanShiryoLandania> SobanShiryoLandania { get; set; }

        /// <summary>
        ///     【コーン】礎盤資料画面用　拾い出し最大件数
        /// </summary>
        [DataMember] public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary>
        ///     【コーン】礎盤資料画面用　入力情報
        /// </summary>
        [DataMember] public string InputInf { get; set; }
    }
}
