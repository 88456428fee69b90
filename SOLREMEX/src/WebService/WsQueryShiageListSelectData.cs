namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // 上代一覧情報画面選択行情報取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryShiageListSelectData : WsQueryBukenBase
    {
        // 内外区分
        [DataMember()]
        public int NaiGaiTypeKubun { get; set; }

        // 部材コード順
        [DataMember()]
        public string ShiageCodeOrder { get; set; }
    }
}
