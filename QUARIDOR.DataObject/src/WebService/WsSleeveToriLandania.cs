using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】スリーブ取込、拾い出し画面用　情報取得
    /// </summary>
    [DataContract]
    public class WsSleeveToriLandania : RcWsBase
    {
        /// <summary>
        ///     【バス】スリーブ取込、拾い出し画面用　他スキーマ取込クエリ結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtSleeveToriInfo> SleeveToriInf { get; set; }

        /// <summary>
        ///     【バス】スリーブ取込、拾い出し画面用　拾い出し
        /// </summary>
        [DataMember] public IEnumerable<UdtSleeveLandania> SleeveLandania { get; set; }

        /// <summary>
        ///     【バス】スリーブ取込、拾い出し画面用　拾い出し最大件数
        /// </summary>
        [DataMember] public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary>
        ///     【バス】スリーブ取込、拾い出し画面用　取込件数
        /// </summary>
        [DataMember] public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary>
        ///     【バス】スリーブ取込、拾い出し画面用　入力情報
        /// </summary>
        [DataMember] public string InputInf { get; set; }
    }
}
