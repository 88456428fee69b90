namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    using SOLREMEX.Constant;

    // <summary>
    // 上代一覧情報の部材情報取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryShiageList : WsQueryBukenBase
    {
        // 呼び出し区分
        [DataMember()]
        public int? SHORI_KBN { get; set; }

        // 部材コード区分
        [DataMember()]
        public int? BUI_CD_KBN { get; set; }

        // 使用禁止品取得時部材コード順
        [DataMember()]
        public char SHIAGE_CD_SORT { get; set; }

        // 参照ＤＢ有りフラグ
        [DataMember()]
        public bool? REFERENCE_DB_FLG { get; set; }

        // 部位略称始まり位置(上代一覧用)
        [DataMember()]
        public int? BUI_S { get; set; }

        // 部位略称終わり位置(上代一覧用)
        [DataMember()]
        public int? BUI_E { get; set; }

        // 特殊部材フラグ
        [DataMember()]
        public FnCommonConstant.CALL_KBN CALL_KBN { get; set; }

        // 参照元部番略称
        [DataMember()]
        public string SanshoMotoBukenName { get; set; }
    }
}
