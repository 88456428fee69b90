using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 建具DB書き出しパラメータ
    /// </summary>
    [DataContract]
    public class WsQueryTateguWriteParams : KWebServiceBase
    {
        /// <summary>
        /// 重複チェックをするかの確認フラグ
        /// </summary>
        [DataMember]
        public bool RunDuplicationCheck { get; set; }

        /// <summary>
        /// 階別内訳集計データがあるかをの確認フラグ
        /// </summary>
        [DataMember]
        public bool HasKaibetuSummary{ get; set; }

        /// <summary>
        /// 階数一覧
        /// </summary>
        [DataMember]
        public IEnumerable<VmCodeNamePair<string, string>> FloorList { get; set; }

        /// <summary>
        /// コード出力用オプション
        /// </summary>
        [DataMember]
        public UdtMstComOptionInf ComOptionInf { get; set; }

        /// <summary>
        /// 用途
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeInf { get; set; }
    }
}
