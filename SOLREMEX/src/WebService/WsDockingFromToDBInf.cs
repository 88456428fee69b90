using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 名称マスタFrom-ToDB取込Webサービスで使用するパラメータクラスの定義
    /// </summary>
    [DataContract()]
    public class WsDockingFromToDBInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 移動元QueryBase情報
        /// </summary>
        [DataMember()]
        public WsQueryBukenBase BaseMoto { get; set; }

        /// <summary>
        /// 移動先QueryBase情報
        /// </summary>
        [DataMember()]
        public WsQueryBukenBase BaseSaki { get; set; }

        /// <summary>
        /// 集計リストフラグ
        /// True:丸め丸め前、False:丸め後
        /// </summary>
        [DataMember()]
        public bool ShiageListFlg { get; set; }

        #endregion
    }
}
