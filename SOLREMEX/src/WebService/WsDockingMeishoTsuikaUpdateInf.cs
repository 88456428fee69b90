using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 名称追加(名称ドッキング取込用)WebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsDockingMeishoTsuikaUpdateInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// ドッキング先QueryBase
        /// </summary>
        [DataMember()]
        public WsQueryBukenBase DockingSakiQueryBukenBase { get; set; }

        /// <summary>
        /// 名称追加登録ウィンドウを表示させる為のフラグ
        /// 2：常に表示(表示不要になるまで常に表示)
        /// 1：最低限の表示(表示不要になるまで常に表示)
        /// 0：表示しない(常に表示しないため渡される値としては0は使用しない)
        /// </summary>
        [DataMember()]
        public int MeishoTsuikaUwagakiFlg { get; set; }

        #endregion
    }
}
