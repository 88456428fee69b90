using System.Collections.Generic;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上拾い: 部屋形状の区分と、形状・部位の判定
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 領域区分(部屋形状の各隅の領域)
        /// </summary>
        private enum RYOIKI_KBN : int
        {
            /// <summary>通常(寸法入力)</summary>
            NORMAL = 0,
            /// <summary>計算式</summary>
            FORMULA = 1,
            /// <summary>無限(領域なし)</summary>
            MUGEN = 2
        }

        /// <summary>
        /// 隅の間の勝ち負け(芸事型)の状態
        /// </summary>
        private enum GEIJIGATA_STATE : int
        {
            /// <summary>勝ちなし</summary>
            NON_GEIJI = 0,
            /// <summary>勝ちあり</summary>
            GEIJI = 1
        }

        /// <summary>
        /// 仕上図形の種類(部屋形状区分)
        /// </summary>
        private enum SHIAGE_FIGURE_TYPE_DEFINE : int
        {
            /// <summary>通常図形</summary>
            NORMAL_PATTERN = 0,
            /// <summary>一つ四角・移動なし</summary>
            ONE_SQUARE_PATTERN_IDOU_NASHI = 1,
            /// <summary>一つ四角・移動あり</summary>
            ONE_SQUARE_PATTERN_IDOU = 2,
            /// <summary>二架て分け・移動なし</summary>
            TWO_SHELVE_PATTERN_IDOU_NASHI = 3,
            /// <summary>二架て分け・移動あり</summary>
            TWO_SHELVE_PATTERN_IDOU = 4
        }

        /// <summary>
        /// 形状定義
        /// </summary>
        private static class KCDefinition
        {
            /// <summary>部屋形状区分</summary>
            public enum JSE_HEYA_KEIJO : int
            {
                /// <summary>面(通常図形)</summary>
                MEN = 0,
                /// <summary>台形(上)</summary>
                DAIKEI_UE = 1,
                /// <summary>台形(右)</summary>
                DAIKEI_MIGI = 2,
                /// <summary>台形(下)</summary>
                DAIKEI_SHITA = 3,
                /// <summary>台形(左)</summary>
                DAIKEI_HIDARI = 4
            }

            /// <summary>隅の形状区分</summary>
            public enum JSE_KEIJO_KBN : int
            {
                /// <summary>なし</summary>
                NASHI = 0
            }
        }

        /// <summary>
        /// 2行が同じ仕上コード・部位コード区分のブロックに属するか
        /// </summary>
        public static bool MatchShiageBuiCd(VmShiageLandaniaInf x, VmShiageLandaniaInf item)
        {
            return x.MeisaiInfo.SHIAGE_CD == item.MeisaiInfo.SHIAGE_CD
                && x.MeisaiInfo.BUI_CD_KBN == item.MeisaiInfo.BUI_CD_KBN;
        }

        /// <summary>
        /// 部屋形状の寸法を確認し、形状ごとの辺の長さ(HEN_A～HEN_X)を求める
        /// </summary>
        /// <returns>形状エラー(NONE: 正常)</returns>
        public static FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST CalcHeyaShape(IEnumerable<UdtHeyaKeijoInf> heyaKeijo, UdtShiageHeyaInf shiageRoom)
        {
            if (!(shiageRoom.MAX_SUNPO_X > 0))
            {
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NOT_ENTERED_X;
            }
            if (!(shiageRoom.MAX_SUNPO_Y > 0))
            {
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NOT_ENTERED_Y;
            }
            if (heyaKeijo != null)
            {
                foreach (UdtHeyaKeijoInf keijo in heyaKeijo)
                {
                    getSideLength(new DObjShiageRoomFigure() { Heya = shiageRoom, Keijo = keijo });
                }
            }
            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NONE;
        }
    }
}
