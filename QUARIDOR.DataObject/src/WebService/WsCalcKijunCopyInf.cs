using QUARIDOR.DataObject.DObject;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 規準コピー情報
    /// </summary>
    [DataContract]
    public class WsCalcKijunCopyInf : RcWsBase
    {
        /// <summary>
        /// コピー元規準CD
        /// </summary>
        [DataMember]
        public string CopyFromCalcKijunCode { get; set; }

        /// <summary>
        /// コピー先規準CD
        /// </summary>
        [DataMember]
        public string CopyToCalcKijunCode { get; set; }

        /// <summary>
        /// コピー対象区分
        /// (0:全て,1:出力規準設定ファイルのみ,2:ユーザ名規準管理ファイルのみ)
        /// </summary>
        [DataMember]
        public int? CopyTargetKbn { get; set; }
    }
}
