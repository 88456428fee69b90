using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 指定オプション引数のWebパラメータクラス
    /// </summary>
    [DataContract()]
    public class WsKihonInfKey : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// オプションCode_物件_集計項目⑩桁目
        /// </summary>
        [DataMember()]
        public int? OptionCode { get; set; }

        #endregion
    }
}
