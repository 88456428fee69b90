namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // LD1：建具本体情報取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryTateguHontai : WsQueryBukenBase
    {
    }
}
