/*
 * Holds the header settings for one column of a tally sheet. It carries the sheet and column
 * placement, classification codes, three parallel name lists (upper line, lower line and type),
 * the row counts, and a unit name with width and height. The constructor fills all three lists to
 * the same length so that one index addresses matching entries in each.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject
{
    /// <summary>
    /// 立ち木集計 ヘッダ部の設定内容取得用
    /// </summary>
    public class DObjTateguShukeiHeaderSeteiInf : KDataObjectBase
    {

        public DObjTateguShukeiHeaderSeteiInf()
        {
            this.MeishoJodan = new List<string>();
            this.MeishoGedan = new List<string>();
            this.MeishoType = new List<int>();
            // Only 51 slots are created here, one fewer than the 52 in the timber tally classes.
            // Valid indexes are 0 to 50, so any code that uses one index across these classes must
            // keep it below 51.
            for (int i = 0; i < 51; i++)
            {
                // The upper and lower names start as null and the type starts as 0, added in step
                // so the three lists stay the same length. Replacing one list through its public
                // setter can break that match.
                this.MeishoJodan.Add(null);
                this.MeishoGedan.Add(null);
                this.MeishoType.Add(0);
            }
        }

        /// <summary>
        /// インデックス
        /// </summary>
        public int SidePage { get; set; }
        /// <summary>
        /// 列開始位置
        /// </summary>
        public int YokoPoint { get; set; }
        /// <summary>
        /// 列記入
        /// </summary>
        public int RetsuNo { get; set; }
        /// <summary>
        /// 内外区分
        /// </summary>
        public int NaigaiKbn { get; set; }
        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 名称上段 大＞中＞小
        /// </summary>
        public IList<string> MeishoJodan { get; set; }

        /// <summary>
        /// 名称下段 大＞中＞小
        /// </summary>
        public IList<string> MeishoGedan { get; set; }

        /// <summary>
        /// 名称種別配列 0：大、1：中、2：小
        /// </summary>
        public IList<int> MeishoType { get; set; }
        /// <summary>
        /// 名称行数
        /// </summary>
        public int MeishoGyoSu { get; set; }
        /// <summary>
        /// 名称セット行数
        /// </summary>
        public int MeishoSeteiGyoSu { get; set; }

        /// <summary>
        /// 幅単位
        /// </summary>
        public string TaniNm { get; set; }
        /// <summary>
        /// 幅
        /// </summary>
        public decimal Haba { get; set; }
        /// <summary>
        /// 高さ
        /// </summary>
        public decimal Takasa { get; set; }
    }
}
