/*
 * Checks a room's shape data before drawing and returns the first problem found as a
 * ROOM_SHAPE_ERROR_LIST value, or NOTHING. It first checks four entries of the shared
 * previewChangeing collection: a zero or negative REF1 or REF5 gives X_DIRECT, then a zero or
 * negative REF3 or REF7 gives Y_DIRECT. Only when none of those returns and the room's
 * HEYA_KEIJHO_KBN is 0 are corner and middle cut-outs compared with the room extent. They run in a
 * fixed order: the upper-left/lower-right diagonal, the lower-left/upper-right diagonal, then four
 * dent pairs that add offsets from the shared circularReference collection. Both collections are
 * only read here, so the result depends on what their entries hold when the method runs.
 */
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using DObject = SOLREMEX.DataObject.DObject;                //DataObjectフォルダ以下にあるDObjectクラス

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// clsShiageHiroiクラス
    /// </summary>

    public partial class ShiageLandania
    {
        //=========
        //Privateメソッド
        //=========

        /// <summary>
        /// 部屋形状のエラー内容を取得します
        /// </summary>
        /// <returns>発生したエラー内容</returns>
        private static FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST investigateBeforeDrawing(DObject.DObjShiageRoomFigure roomInf)
        {
            // The area locals are nullable and are assigned only in the branches where one corner
            // of a diagonal has a Z dimension; if a product comes out null, the lifted <=
            // comparison is false and that diagonal test is skipped.
            decimal? room_menseki;              //部屋の面積
            decimal? hidari_ue_menseki;         //左上の形状の面積
            decimal? migi_shita_menseki;        //右下の形状の面積
            decimal? hidari_shita_menseki;      //左下の形状の面積
            decimal? migi_ue_menseki;           //右上の形状の面積

            //x方向サイズもしくはy方向サイズが0の場合、エラー
            if (previewChangeing[CIRCULAR_REFERENCE.REF1] == 0 || previewChangeing[CIRCULAR_REFERENCE.REF5] == 0)
            {
                // A zero REF1 or REF5 ends the check here, so no shape test runs on a degenerate
                // size; because this is an else-if chain, later branches only see values that
                // passed the earlier ones.
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.X_DIRECT;
            }
            //x方向サイズもしくはy方向サイズが0未満の場合、エラー
            else if (previewChangeing[CIRCULAR_REFERENCE.REF1] < 0 || previewChangeing[CIRCULAR_REFERENCE.REF5] < 0)
            {
                // A negative value gives the same X_DIRECT result as zero.
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.X_DIRECT;
            }
            //x方向サイズもしくはy方向サイズが0の場合、エラー
            else if (previewChangeing[CIRCULAR_REFERENCE.REF3] == 0 || previewChangeing[CIRCULAR_REFERENCE.REF7] == 0)
            {
                // Reached only when REF1 and REF5 passed; a zero REF3 or REF7 yields Y_DIRECT
                // instead.
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.Y_DIRECT;
            }
            //x方向サイズもしくはy方向サイズが0未満の場合、エラー
            else if (previewChangeing[CIRCULAR_REFERENCE.REF3] < 0 || previewChangeing[CIRCULAR_REFERENCE.REF7] < 0)
            {
                // If this and the earlier tests pass, the chain moves on to the room class; a
                // class other than 0 skips every shape test and falls straight through to NOTHING.
                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.Y_DIRECT;
            }

            //線引き開始位置データ.部屋形状区分が形状なしの場合
            else if (roomInf.Keijo.HEYA_KEIJHO_KBN == 0)
            {
                //左上、右下の両方にZ寸法がある場合は判定しない
                if (!(roomInf.Keijo.HIDARI_UE_Z > 0 && roomInf.Keijo.MIGI_SHITA_Z > 0))
                {
                    //左上、右下のどちらかにZ寸法がある場合
                    if (roomInf.Keijo.HIDARI_UE_Z > 0 || roomInf.Keijo.MIGI_SHITA_Z > 0)
                    {
                        //部屋全体の面積
                        room_menseki = roomInf.Heya.MAX_SUNPO_X * roomInf.Heya.MAX_SUNPO_Y;

                        //左上の形の面積
                        hidari_ue_menseki = roomInf.Keijo.HIDARI_UE_X * roomInf.Keijo.HIDARI_UE_Y;

                        //右下の形の面積
                        migi_shita_menseki = roomInf.Keijo.MIGI_SHITA_X * roomInf.Keijo.MIGI_SHITA_Y;

                        //左上の形と右下の形の面積の合計値が、部屋全体の面積以上の場合のみ判定処理を行う
                        if ((room_menseki <= hidari_ue_menseki + migi_shita_menseki))
                        {
                            //左上の形と右下の形がX方向、Y方向ともに部屋全体に達している場合、エラー
                            if ((roomInf.Heya.MAX_SUNPO_X - roomInf.Keijo.HIDARI_UE_X - roomInf.Keijo.MIGI_SHITA_X) <= 0 &&
                               ((roomInf.Keijo.HIDARI_UE_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_UE_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_SHITA_KEIJO_KBN == null)) &&
                               (roomInf.Heya.MAX_SUNPO_Y - roomInf.Keijo.HIDARI_UE_Y - roomInf.Keijo.MIGI_SHITA_Y) <= 0 &&
                               ((roomInf.Keijo.HIDARI_UE_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_UE_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_SHITA_KEIJO_KBN == null)))
                            {
                                // When one corner has a Z dimension, this error also needs the two
                                // corner areas to cover the whole room area. Example: room 10 by 8
                                // gives 80, and corners 6 by 8 and 5 by 8 give 48 + 40 = 88, so
                                // the test runs. X leaves 10 - 6 - 5 = -1 and Y leaves 8 - 8 - 8 =
                                // -8, both at most 0. With neither corner class equal to 0 (null
                                // counts as not 0), this result is returned.
                                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DIAGONAL_LU_RL;
                            }
                        }
                    }
                    //左上、右下のどちらにもZ寸法がない場合
                    else if ((roomInf.Heya.MAX_SUNPO_X - roomInf.Keijo.HIDARI_UE_X - roomInf.Keijo.MIGI_SHITA_X) <= 0 &&
                             ((roomInf.Keijo.HIDARI_UE_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_UE_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_SHITA_KEIJO_KBN == null)) &&
                             (roomInf.Heya.MAX_SUNPO_Y - roomInf.Keijo.HIDARI_UE_Y - roomInf.Keijo.MIGI_SHITA_Y) <= 0 &&
                             ((roomInf.Keijo.HIDARI_UE_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_UE_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_SHITA_KEIJO_KBN == null)))
                    {
                        // With no Z dimension the area precondition is dropped, so only the X and
                        // Y remainders and the corner classes decide. Example: room 10 by 8 with
                        // corners 6 by 5 and 5 by 4 leaves remainders -1 and -1, so the error is
                        // returned even though the corner areas 30 + 20 cover only 50 of 80.
                        return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DIAGONAL_LU_RL;
                    }
                }

                //左下、右上の両方にZ寸法がある場合は判定しない
                if (!(roomInf.Keijo.HIDARI_SHITA_Z > 0 && roomInf.Keijo.MIGI_UE_Z > 0))
                {
                    //左下、右上のどちらかにZ寸法がある場合
                    if (roomInf.Keijo.HIDARI_SHITA_Z > 0 || roomInf.Keijo.MIGI_UE_Z > 0)
                    {
                        //部屋全体の面積
                        room_menseki = roomInf.Heya.MAX_SUNPO_X * roomInf.Heya.MAX_SUNPO_Y;

                        //左下の形の面積
                        hidari_shita_menseki = roomInf.Keijo.HIDARI_SHITA_X * roomInf.Keijo.HIDARI_SHITA_Y;

                        //右上の形の面積
                        migi_ue_menseki = roomInf.Keijo.MIGI_UE_X * roomInf.Keijo.MIGI_UE_Y;

                        //左下の形と右上の形の面積の合計値が、部屋全体の面積以上の場合のみ判定処理を行う
                        if (room_menseki <= hidari_shita_menseki + migi_ue_menseki)
                        {
                            //左下の形と右上の形がX方向、Y方向ともに部屋全体に達している場合、エラー
                            if ((roomInf.Heya.MAX_SUNPO_X - roomInf.Keijo.HIDARI_SHITA_X - roomInf.Keijo.MIGI_UE_X) <= 0 &&
                                ((roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_UE_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_UE_KEIJO_KBN == null)) &&
                                (roomInf.Heya.MAX_SUNPO_Y - roomInf.Keijo.HIDARI_SHITA_Y - roomInf.Keijo.MIGI_UE_Y) <= 0 &&
                                ((roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_UE_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_UE_KEIJO_KBN == null)))
                            {
                                // The same test as the upper-left/lower-right pair, mirrored to
                                // the lower-left and upper-right corners; it is reached only when
                                // that first pair raised no error.
                                return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DIAGONAL_LL_RU;
                            }
                        }
                    }
                    //左下、右上のどちらにもZ寸法がない場合
                    else if ((roomInf.Heya.MAX_SUNPO_X - roomInf.Keijo.HIDARI_SHITA_X - roomInf.Keijo.MIGI_UE_X) <= 0 &&
                             ((roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_UE_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_UE_KEIJO_KBN == null)) &&
                             (roomInf.Heya.MAX_SUNPO_Y - roomInf.Keijo.HIDARI_SHITA_Y - roomInf.Keijo.MIGI_UE_Y) <= 0 &&
                             ((roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN != 0 || roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN == null) && (roomInf.Keijo.MIGI_UE_KEIJO_KBN != 0 || roomInf.Keijo.MIGI_UE_KEIJO_KBN == null)))
                    {
                        // Mirror of the Z-free diagonal test for the lower-left/upper-right
                        // corners; a corner class of exactly 0 on either corner suppresses it.
                        return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DIAGONAL_LL_RU;
                    }
                }

                //左上、左中
                if (roomInf.Keijo.UE_NAKA_X > 0 && roomInf.Keijo.HIDARI_NAKA_Y > 0) {

                    // This dent pair is examined only when both the upper middle X and the left
                    // middle Y are positive. The first test adds the REF2 offset from
                    // circularReference to the upper-left corner width and compares the sum with
                    // the left middle width, e.g. 2 + 1 - 4 = -1, which passes.
                    if((roomInf.Keijo.HIDARI_UE_X + circularReference[CIRCULAR_REFERENCE.REF2]) - roomInf.Keijo.HIDARI_NAKA_X <= 0)
                    {
                        // The Y counterpart adds the REF7 offset to the corner depth and compares
                        // it with the upper middle depth; both remainders must be at most 0 for
                        // the error to be returned.
                        if((roomInf.Keijo.HIDARI_UE_Y + circularReference[CIRCULAR_REFERENCE.REF7]) - roomInf.Keijo.UE_NAKA_Y <= 0)
                        {
                            // Returned when the offset-adjusted corner is no larger than the
                            // middle cut-outs in both X and Y.
                            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_UC_LM;
                        }
                    }
                    // A second route to the same error, tried when the offset test did not return.
                    // For a corner whose class is 0 and whose X and Y are both positive, the raw
                    // corner size is compared with the middle sizes without any offset.
                    if (roomInf.Keijo.HIDARI_UE_KEIJO_KBN == 0)
                        if (roomInf.Keijo.HIDARI_UE_X > 0 && roomInf.Keijo.HIDARI_UE_Y > 0)
                            if (roomInf.Keijo.HIDARI_UE_X - roomInf.Keijo.HIDARI_NAKA_X <= 0)
                                if (roomInf.Keijo.HIDARI_UE_Y - roomInf.Keijo.UE_NAKA_Y <= 0)
                                    return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_UC_LM;
                }

                //左上、右中
                if (roomInf.Keijo.UE_NAKA_X > 0 && roomInf.Keijo.MIGI_NAKA_Y > 0) {
                    // The same pattern for the upper-right corner against the right middle, gated
                    // on the upper middle X and right middle Y, using REF1 for X and REF4 for Y.
                    if((roomInf.Keijo.MIGI_UE_X + circularReference[CIRCULAR_REFERENCE.REF1]) - roomInf.Keijo.MIGI_NAKA_X <= 0)
                    {
                        if((roomInf.Keijo.MIGI_UE_Y + circularReference[CIRCULAR_REFERENCE.REF4]) - roomInf.Keijo.UE_NAKA_Y <= 0)
                        {
                            // The first dent pair found wins, so this is returned only when the
                            // upper-left/left-middle pair raised nothing.
                            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_UC_RM;
                        }
                    }
                    // Offset-free fallback for the upper-right corner, again limited to a corner
                    // class of 0 with positive X and Y.
                    if (roomInf.Keijo.MIGI_UE_KEIJO_KBN == 0)
                        if (roomInf.Keijo.MIGI_UE_X > 0 && roomInf.Keijo.MIGI_UE_Y > 0)
                            if (roomInf.Keijo.MIGI_UE_X - roomInf.Keijo.MIGI_NAKA_X <= 0)
                                if (roomInf.Keijo.MIGI_UE_Y - roomInf.Keijo.UE_NAKA_Y <= 0)
                                    return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_UC_RM;
                }

                //左下、左中
                if (roomInf.Keijo.SHITA_NAKA_X > 0 && roomInf.Keijo.HIDARI_NAKA_Y > 0) {
                    // The lower-left corner against the left middle, gated on the lower middle X
                    // and left middle Y, with offsets REF5 for X and REF8 for Y.
                    if((roomInf.Keijo.HIDARI_SHITA_X + circularReference[CIRCULAR_REFERENCE.REF5]) - roomInf.Keijo.HIDARI_NAKA_X <= 0)
                    {
                        if((roomInf.Keijo.HIDARI_SHITA_Y + circularReference[CIRCULAR_REFERENCE.REF8]) - roomInf.Keijo.SHITA_NAKA_Y <= 0)
                        {
                            // Returned when both offset-adjusted remainders for the lower-left
                            // corner are at most 0.
                            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_LC_LM;
                        }
                    }
                    // Offset-free fallback for the lower-left corner, tried only when the offset
                    // test above did not return.
                    if (roomInf.Keijo.HIDARI_SHITA_KEIJO_KBN == 0)
                        if (roomInf.Keijo.HIDARI_SHITA_X > 0 && roomInf.Keijo.HIDARI_SHITA_Y > 0)
                            if (roomInf.Keijo.HIDARI_SHITA_X - roomInf.Keijo.HIDARI_NAKA_X <= 0)
                                if (roomInf.Keijo.HIDARI_SHITA_Y - roomInf.Keijo.SHITA_NAKA_Y <= 0)
                                    return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_LC_LM;
                }

                //左下、右中
                if (roomInf.Keijo.SHITA_NAKA_X > 0 && roomInf.Keijo.MIGI_NAKA_Y > 0) {
                    // The lower-right corner against the right middle, with offsets REF6 for X and
                    // REF3 for Y; this is the last dent pair before NOTHING.
                    if((roomInf.Keijo.MIGI_SHITA_X + circularReference[CIRCULAR_REFERENCE.REF6]) - roomInf.Keijo.MIGI_NAKA_X <= 0)
                    {
                        if((roomInf.Keijo.MIGI_SHITA_Y + circularReference[CIRCULAR_REFERENCE.REF3]) - roomInf.Keijo.SHITA_NAKA_Y <= 0)
                        {
                            // Returned when the lower-right corner plus its offsets fits within
                            // both middle extents.
                            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_LC_RM;
                        }
                    }
                    // Offset-free fallback for the lower-right corner; if it also fails, the
                    // method falls through to NOTHING.
                    if (roomInf.Keijo.MIGI_SHITA_KEIJO_KBN == 0)
                        if (roomInf.Keijo.MIGI_SHITA_X > 0 && roomInf.Keijo.MIGI_SHITA_Y > 0)
                            if (roomInf.Keijo.MIGI_SHITA_X - roomInf.Keijo.MIGI_NAKA_X <= 0)
                                if (roomInf.Keijo.MIGI_SHITA_Y - roomInf.Keijo.SHITA_NAKA_Y <= 0)
                                    return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.DENT_LC_RM;
                }
            }

            //エラーなし
            return FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NOTHING;
        }
    }
}
