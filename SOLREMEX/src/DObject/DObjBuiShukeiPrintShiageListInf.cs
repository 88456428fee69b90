/*
 * Describes one building-part block of the finish-list printout: comparison status, column layout,
 * the inside/outside, finish and part keys, part and unit names, the two compared total
 * quantities, and flags for carry-over and title printing. The constructor builds Meisho,
 * MeishoType and Side2PageTitle together, so all three start the same length. The nullable code
 * properties default to null, and the int and bool ones to 0 and false.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計　支上一覧表印刷情報
    /// 説　明：部位別集計　支上一覧表印刷情報
    /// 
    /// </summary>
    public class DObjBuiShukeiPrintShiageListInf : KDataObjectBase
    {
        public DObjBuiShukeiPrintShiageListInf()
        {
            Meisho = new List<string>();
            MeishoType = new List<int>();
            Side2PageTitle = new List<int>();
            // A single loop gives each list 38 entries: Meisho starts as null and the two int
            // lists start at 0. Index 0 to 37 is therefore valid in every list until one is
            // replaced through its public setter.
            for (int i = 0; i < 38; i++)
            {
                Meisho.Add(null);
                MeishoType.Add(0);
                Side2PageTitle.Add(0);
            }
        }
        #region -----プロパティ-----

        /// <summary>
        /// 比較対象状態
        /// </summary>
        public int HikakuStatus { get; set; }

        /// <summary>
        /// 列の配置の値
        /// </summary>
        public int RetsuType { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 支上区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 部位CD区分
        /// </summary>
        public int? BuiCdKbn { get; set; }

        /// <summary>
        /// 支上CD
        /// </summary>
        public string ShiageCd { get; set; }

        /// <summary>
        /// 部位名
        /// </summary>
        public string BuiNm { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public IList<string> Meisho { get; set; }
        /// <summary>
        /// 名称タイプ
        /// </summary>
        public IList<int> MeishoType { get; set; }
        /// <summary>
        /// ページの行数
        /// </summary>
        public IList<int> Side2PageTitle { get; set; }
        /// <summary>
        /// 名称行数
        /// </summary>
        public int MeishoGyoSu { get; set; }
        /// <summary>
        /// 合計数量比較元
        /// </summary>
        public string TotalSuryoHikakuMoto { get; set; }
        /// <summary>
        /// 合計数量比較先
        /// </summary>
        public string TotalSuryoHikakuSaki { get; set; }
        /// <summary>
        /// 単位の名称
        /// </summary>
        public string TaniNm { get; set; }
        /// <summary>
        /// 繰越印刷フラグ
        /// </summary>
        public bool KurikoshiOutputFlg { get; set; }
        /// <summary>
        /// タイトル印刷フラグ
        /// </summary>
        public bool TitleOutputFlg { get; set; }
        /// <summary>
        /// 出力データ区分
        /// </summary>
        public int? OutputDataKbn { get; set; }
        #endregion
    }
}
