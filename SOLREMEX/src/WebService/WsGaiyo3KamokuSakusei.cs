using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 外部帳様式三科目作成を実行するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGaiyo3KamokuSakusei : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// '新規作成時の集計パターン区分
        /// </summary>
        [DataMember()]
        public int? ShukeiPatternKbn { get; set; }


        #endregion
    }
}
