using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 立区間表示設定情報抽出用キー情報のパラメーター定義
    /// </summary>
    [DataContract()]
    public class WsMstTateguKanrenKeyInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 抽出様式の指定
        /// False：立区間図、True：アルミカーテンウォール表示設表
        /// </summary>
        [DataMember()]
        public bool GlassFlag { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 科目ｺｰﾄﾞ区分
        /// </summary>
        [DataMember()]
        public int? KamokuCodeKbn { get; set; }

        /// <summary>
        /// 集計ｺｰﾄﾞ
        /// </summary>
        [DataMember()]
        public int? ShukeiCode { get; set; }

        /// <summary>
        /// 立区型
        /// </summary>
        [DataMember()]
        public int? TateguKeijoType { get; set; }

        /// <summary>
        /// 幅木控除フラグ
        /// </summary>
        [DataMember()]
        public bool? HabakiKetujoFlag { get; set; }
        #endregion
    }
}
