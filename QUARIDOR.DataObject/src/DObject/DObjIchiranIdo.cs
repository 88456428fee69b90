using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 付属図面登録画面にて移動指示を行った部位インデックスを保持するDataObject
    /// </summary>
    public class DObjIchiranIdo : KDataObjectBase
    {
        /// <summary> 呼び出し一覧画面の変更モード時の表示順番を格納（住宅用） </summary>
        public int? INDEX { get; set; }

        /// <summary> 部位記号 </summary>
        public string BUI_MOJI { get; set; }

        /// <summary> 記号（反転除く） </summary>
        public string KIGO { get; set; }

        /// <summary> 階CD </summary>
        public string BRIMENIX_CD { get; set; }

        /// <summary> 階CD(開始) </summary>
        public string BRIMENIX_CD_S { get; set; }

        /// <summary> 階CD(終了) </summary>
        public string BRIMENIX_CD_E { get; set; }

        /// <summary>
        /// とり名称
        /// </summary>
        public string TORI_NM { get; set; }

    }
}
