/*
 * Holds one vertical entry of a tally sheet: its classification codes, floor and room, the Meisho
 * and MeishoType name lists, the row counts, the sheet and column placement, and a Decimal
 * quantity. The constructor pre-sizes both name lists so callers can write to them by index
 * instead of appending.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 木材集計.縦設定取得DTO
    /// </summary>
    public class DObjMokuzaiShukeiTateSeteiInf : KDataObjectBase
    {
        public DObjMokuzaiShukeiTateSeteiInf()
        {
            // Both lists have public setters, so a caller may swap in lists of another length. The
            // fixed size holds only for the lists created here.
            this.Meisho = new List<string>();
            this.MeishoType = new List<int>();
            // Adding 52 slots to each list makes indexes 0 to 51 valid at once. Writing Meisho[52]
            // or beyond throws ArgumentOutOfRangeException unless the list has been grown first.
            for (int i = 0; i < 52; i++)
            {
                // Unfilled name slots read as null and unfilled type slots read as 0. Because 0 is
                // also a real type value, a reader cannot tell an unset type from a set one.
                this.Meisho.Add(null);
                this.MeishoType.Add(0);
            }
        }
        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 下場名称
        /// </summary>
        public string ShiageKbnNm { get; set; }

        /// <summary>
        /// 階コード
        /// </summary>
        public string BrimenixCode { get; set; }

        /// <summary>
        /// 名称No
        /// </summary>
        public int? HeyaNo { get; set; }

        /// <summary>
        /// 部屋名
        /// </summary>
        public string HeyaNm { get; set; }

        /// <summary>
        /// 名称配列 大＞中＞小
        /// </summary>
        public IList<string> Meisho { get; set; }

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
        /// 科目
        /// </summary>
        public int? Kasho { get; set; }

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
        /// 数量
        /// </summary>
        public Decimal Suryo { get; set; }
    }
}
