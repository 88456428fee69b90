using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 学習マスタ情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGakushuMasterInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember()]
        public int ShoriKbn { get; set; }

        /// <summary>
        /// 学習マスタ情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstGakushuInf> GakushuMasterInf { get; set; }

        #endregion
    }
}
