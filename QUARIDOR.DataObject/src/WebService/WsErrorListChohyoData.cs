/*
 * Carries an error list and the print settings for its report as a WCF contract. It holds a
 * collection of UdtErrorList rows and one UdtPrintConf, each null unless the sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsErrorListChohyoData : RcWsBase
    {

        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// エラーリスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtErrorList> ErrorList { get; set; }

        /// <summary>
        /// 帳票印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
        #endregion
        #endregion


    }
}
