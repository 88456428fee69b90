/*
 * Holds the import options, which are the `[取込オプション]` data set. `setDataObj` fills eight string
 * options in column order from one split row, the same count as
 * `IfcConvertConstant.SINPUTOPTION_NUMBER`. The dictionaries, flags and path below are not touched
 * by this class and are set by callers. They are then handed on to the output side as one
 * parameter object.
 */
using System.Collections.Generic;
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 取込オプション
    /// </summary>
    public class InputOption : DataObjectBase
    {
        /// <summary>
        /// Raw column values are kept as strings exactly as read, with no parsing or validation, so
        /// callers must interpret them.
        /// </summary>
        public string optfnData { get; set; }
        public string optfnTateguMawari { get; set; }
        public string optfnZatsuTorikomi { get; set; }
        public string optRcGUnderTorikomi { get; set; }
        public string optRcFGUnderTorikomi { get; set; }
        public string optRcSUnderTorikomi { get; set; }
        public string optRcFSUnderTorikomi { get; set; }
        public string optRcFUnderTorikomi { get; set; }

        // 出力側(FN)へ渡すパラメータ
        public Dictionary<string, string> YotoMstDic { get; set; } //用途マスタdictionary
        /// <summary>
        /// The dictionary properties start as null, because nothing here creates them, so readers
        /// must check for null or rely on the caller having assigned them.
        /// </summary>
        public Dictionary<string, string> KozoMstDic { get; set; } //構造マスタdictionary
        public Dictionary<string, string> GakushuMstDic { get; set; } //学習マスタdictionary
        public Dictionary<string, string> KamokuMstDic { get; set; } //科目マスタdictionary
        public Dictionary<string, string> ShukeiMstDic { get; set; } //集計マスタdictionary
        public Dictionary<string, string> TaniMstDic { get; set; } //単位マスタdictionary
        public Dictionary<string, string> BuiMstDic { get; set; } //部位マスタdictionary
        public Dictionary<string, string> BrimenixMst { get; set; } //階Dictionary
        public Dictionary<string, string> TateguKamokuMstDic { get; set; } //建具科目マスタdictionary
        public Dictionary<string, string> TateguShukeiMstDic { get; set; } //建具集計マスタdictionary
        public Dictionary<string, string> TateguTaniMst { get; set; } //建具単位マスタdictionary
        public Dictionary<string, string> BuiTaniDic { get; set; } //部位単位Dictionary
        public Dictionary<string, string> HenKigoDic { get; set; } //変換記号マスタdictionary
        public Dictionary<string, string> ShiageCdDic { get; set; } //仕上げCDマスタ
        public Dictionary<string, string> SkipKabeShiageDic { get; set; } //取込対象外の壁仕上
        public Dictionary<string, int> NendoKbnShiageListCdDic { get; set; } //年度区分別仕上リストCD
        public int NendoKbnShiageListCdCount { get; set; } //年度区分別仕上リストCD件数
        public bool TateguKaibetsuShukei { get; set; } //建具階別集計
        public int BuziShiageMaxByte { get; set; } //部位仕上の最大バイト数
        public bool TateguMawari { get; set; } //建具廻りの集計フラグ
        public bool HeyaLandania { get; set; } //部位に階部分を登録する
        public bool ZatsuTorikomiFlg { get; set; } //雑として取り込むフラグ
        public string SectionMapIniFileFolderPath { get; set; } //初期化ファイル格納フォルダパス
        public bool GoseiMake { get; set; } //合成作成フラグ

        public InputOption(int itemNumber)
        {
            // `_itemNumber` is a base-class field, and storing the expected column count there is
            // the constructor's only job.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Columns map purely by position, so `value` must hold at least eight elements or an
            // `IndexOutOfRangeException` is thrown, while extra elements are ignored. Reordering
            // these assignments changes which column lands in which property.
            int i = 0;
            optfnData = value[i];
            i = i + 1;

            optfnTateguMawari = value[i];
            i = i + 1;

            optfnZatsuTorikomi = value[i];
            i = i + 1;

            optRcGUnderTorikomi = value[i];
            i = i + 1;

            optRcFGUnderTorikomi = value[i];
            i = i + 1;

            optRcSUnderTorikomi = value[i];
            i = i + 1;

            optRcFSUnderTorikomi = value[i];
            i = i + 1;

            optRcFUnderTorikomi = value[i];
            i = i + 1;
        }
    }
}
