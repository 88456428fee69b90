/*
 * Holds one horizontal entry of a tally sheet: its sheet and column placement, classification
 * codes, the pre-sized Meisho and MeishoType name lists, unit and size text, a loss rate, the
 * total and required quantities, a list of spec names and two finish-name lines. It has no logic
 * beyond the constructor, so any link between LossRitsu, TotalSuryo and ShoyoSuryo is set by the
 * callers.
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
    /// 木材集計.横設定取得DTO
    /// </summary>
    public class DObjMokuzaiShukeiYokoSeteiInf : KDataObjectBase
    {
        /// <summary>
        /// Unlike Meisho and MeishoType, KikakuNmList is not created here and stays null until it
        /// is assigned.
        /// </summary>
        public DObjMokuzaiShukeiYokoSeteiInf()
        {
            this.Meisho = new List<string>();
            this.MeishoType = new List<int>();
            // Uses the same 52-slot pre-fill as the vertical-entry class, so both kinds accept
            // name-row indexes 0 to 51 without appending.
            for (int i = 0; i < 52; i++)
            {
                this.Meisho.Add(null);
                // A type of 0 in an unfilled slot looks the same as a slot that was set to 0.
                // Callers relying on MeishoType must also check whether the matching Meisho entry
                // is null.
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
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }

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
        /// 単位
        /// </summary>
        public string TaniCode { get; set; }

        /// <summary>
        /// 単位名
        /// </summary>
        public string TaniNm { get; set; }

        /// <summary>
        /// 寸法
        /// </summary>
        public string Sunpo { get; set; }

        /// <summary>
        /// ロス率
        /// </summary>
        public Decimal LossRitsu { get; set; }

        /// <summary>
        /// 数量計
        /// </summary>
        public Decimal TotalSuryo { get; set; }

        /// <summary>
        /// 所要数量
        /// </summary>
        public Decimal ShoyoSuryo { get; set; }

        /// <summary>
        /// 規格配列
        /// </summary>
        public IList<string> KikakuNmList { get; set; }

        /// <summary>
        /// 仕上げ名上段
        /// </summary>
        public string ShiageNmJodan { get; set; }

        /// <summary>
        /// 仕上げ名下段
        /// </summary>
        public string ShiageNmGedan { get; set; }

        /// <summary>
        /// 場所名
        /// </summary>
        public string BashoNm { get; set; }
    }
}
