/*
 * Works out the side lengths of a room figure and writes them into the figure's 24 fields HEN_A to
 * HEN_X. Each call first resets two shared static dictionaries: circularReference, with every
 * CIRCULAR_REFERENCE key set to 0, and previewChangeing, which gets snapshots at keys 0, 2, 4 and
 * 6. For the normal pattern it walks the HIDARI_UE, MIGI_UE, MIGI_SHITA and HIDARI_SHITA corners
 * in turn, taking values from getCircularReference and from the corner and middle coordinates.
 * Other figure types first settle the three DAIKEI widths against the room's maximum size, then
 * take the REF1, REF3, REF5 and REF7 values. The collected list then loses its null and zero
 * entries, is padded with zeros to 24 and is rounded to two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上寸法計算のヒロイクラス
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 図形の辺の長さを求めて図形に設定する
        /// </summary>
        /// <param name="shape">図形</param>
        private static void getSideLength(DObjShiageRoomFigure shape)
        {
            // Collects candidate lengths in output order; nulls and zeros may be added freely,
            // because they are filtered out before anything is written to the HEN fields.
            List<decimal?> sideLists = new List<decimal?>();

            //プレビュー用辞書初期化
            previewChangeing = new Dictionary<CIRCULAR_REFERENCE, decimal?>();

            //循環参照辞書初期化
            circularReference = new Dictionary<CIRCULAR_REFERENCE, decimal?>();
            // Every enum member gets a starting value of 0, so later reads such as
            // circularReference[CIRCULAR_REFERENCE.REF2] always find their key. The reset on each
            // call also keeps values from the previous shape out of this one, since the dictionary
            // is shared static state.
            foreach (CIRCULAR_REFERENCE item in Enum.GetValues(typeof(CIRCULAR_REFERENCE)))
            {
                //循環参照の辞書に初期化
                circularReference.Add(item, 0);
            }

            //左上の領域区分の種類
            switch (shape.Keijo.HEYA_KEIJHO_KBN)
            {
                //通常図形の場合
                //１辺目（左上辺）の情報を追加
                case (int)SHIAGE_FIGURE_TYPE_DEFINE.NORMAL_PATTERN:
                    {
                        //左上に領域
                        switch (shape.Keijo.HIDARI_UE_KEIJO_KBN)
                        {
                            // A NORMAL corner adds a single value, REF1. The flag passed to
                            // getCircularReference is true only when HIDARI_UE_X or MIGI_UE_X is
                            // above 0, the UE_NAKA middle is NON_GEIJI and the MIGI_UE corner is
                            // also NORMAL. For example, with both X values at 0 the flag is false,
                            // whatever the middle is.
                            case (int)RYOIKI_KBN.NORMAL:
                                //領域のX座標かY座標が0じゃないとき
                                if ((shape.Keijo.HIDARI_UE_X > 0) || (shape.Keijo.MIGI_UE_X > 0))
                                {
                                    //左上と右上の間が中央で、中央じゃないとき
                                    if ((shape.Keijo.UE_NAKA_KEIJO_KBN == (int)GEIJIGATA_STATE.NON_GEIJI)
                                        && (shape.Keijo.MIGI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                    {
                                        //１辺目の情報をリストに格納（循環参照させる）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF1, shape, true));
                                    }
                                    else
                                    {
                                        //１辺目の情報をリストに格納（循環参照させない。引数はflase）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false));
                                    }
                                }
                                else
                                {
                                    //１辺目の情報をリストに格納（循環参照させない。引数はflase）
                                    sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false));
                                }
                                // After this case the list ends with exactly one REF1 value. The
                                // middle step below depends on that.
                                break;
                            // A FORMULA corner hands three values to AddRangeToList: HIDARI_UE_X,
                            // HIDARI_UE_Y and then the REF1 value, which comes last, as in the
                            // NORMAL case.
                            case (int)RYOIKI_KBN.FORMULA:
                                //１辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.HIDARI_UE_X, shape.Keijo.HIDARI_UE_Y, getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false));
                                // REF1 is again the last value supplied, so the middle step's
                                // RemoveAt takes off this REF1 and leaves X and Y in place.
                                break;

                            // A MUGEN corner supplies HIDARI_UE_Z followed by the REF1 value,
                            // which keeps the pattern of REF1 being last.
                            case (int)RYOIKI_KBN.MUGEN:
                                //１辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.HIDARI_UE_Z, getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false));

                                // The Z value stays in the list if the middle step later removes
                                // the trailing REF1.
                                break;
                            // Any other corner kind adds nothing at all for side one.
                            default:
                                // With nothing added here, the NON_GEIJI middle step would remove
                                // whatever entry came before.
                                break;
                        }

                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add(0, circularReference[CIRCULAR_REFERENCE.REF1] ?? 0);


                        //左上と右上の間の領域区分が左上勝ちの時は、左辺の長さは0
                        switch (shape.Keijo.UE_NAKA_KEIJO_KBN)
                        {
                            // The placeholder 0 is dropped by the later filter, so a GEIJI middle
                            // adds no side of its own. The REF1 value from the corner step stays
                            // where it is.
                            case (int)GEIJIGATA_STATE.GEIJI:
                                // The placeholder keeps the list's shape uniform for each corner,
                                // with zeros dropped later.
                                sideLists.Add(0);
                                // In the GEIJI case no coordinate write-back takes place.
                                break;
                            // For NON_GEIJI the REF1 value from the corner step is taken off and
                            // put back after the middle values. The new order is REF2, UE_NAKA_Y,
                            // UE_NAKA_X, REF1, a net gain of three entries. C# evaluates the
                            // arguments left to right, so getCircularReference runs for REF2
                            // before it runs for REF1.
                            case (int)GEIJIGATA_STATE.NON_GEIJI:


                                //左上の領域区分が0で右上の領域区分が0で
                                if ((shape.Keijo.HIDARI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.MIGI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                {
                                    //左上の領域のX座標かY座標が0じゃないとき
                                    if ((shape.Keijo.HIDARI_UE_X > 0) || (shape.Keijo.MIGI_UE_X > 0))
                                    {
                                        // Removes the trailing REF1 that the corner step appended.
                                        // Both corners are NORMAL and one X is above 0 here, so
                                        // both getCircularReference calls below get true.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //１辺目と２辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF2, shape, true), shape.Keijo.UE_NAKA_Y, shape.Keijo.UE_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF1, shape, true)));
                                    }
                                    else
                                    {
                                        // Same reordering, but both X coordinates are 0, so both
                                        // calls get false.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //１辺目と２辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF2, shape, false), shape.Keijo.UE_NAKA_Y, shape.Keijo.UE_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false)));
                                    }
                                }
                                else
                                {
                                    // At least one of the two corners is not NORMAL, so the flag
                                    // is false. For a FORMULA or MUGEN corner only the trailing
                                    // REF1 moves, and the coordinates before it stay.
                                    sideLists.RemoveAt(sideLists.Count - 1);
                                    //１辺目と２辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                    AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF2, shape, false), shape.Keijo.UE_NAKA_Y, shape.Keijo.UE_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false)));
                                }


                                //左辺は０では無い可能性があるので
                                //左上の領域区分が0で右上の領域区分が0で
                                if ((shape.Keijo.HIDARI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) && (shape.Keijo.MIGI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.HIDARI_UE_X == 0 && shape.Keijo.MIGI_UE_X == 0))
                                {
                                    //循環参照値を再設定
                                    shape.Keijo.HIDARI_UE_X = circularReference[CIRCULAR_REFERENCE.REF2];
                                    // Runs only when both corners are NORMAL and both X
                                    // coordinates are still 0 at this point. HIDARI_UE_X then gets
                                    // the dictionary's REF2 value and MIGI_UE_X gets REF1's value,
                                    // replacing the zeros with the values just computed.
                                    shape.Keijo.MIGI_UE_X = circularReference[CIRCULAR_REFERENCE.REF1];
                                }
                                // The code below repeats the same corner-then-middle pattern for
                                // the MIGI_UE corner and its MIGI_NAKA middle.
                                break;
                            // Middle kinds other than GEIJI and NON_GEIJI add nothing and leave
                            // the coordinates unchanged.
                            default:
                                break;
                        }

                        //右上に領域
                        switch (shape.Keijo.MIGI_UE_KEIJO_KBN)
                        {
                            // The MIGI_UE corner tests the Y coordinates (MIGI_UE_Y, MIGI_SHITA_Y)
                            // rather than X. true is passed only when one of them is above 0,
                            // MIGI_NAKA is NON_GEIJI and the MIGI_SHITA corner is NORMAL.
                            case (int)RYOIKI_KBN.NORMAL:
                                //領域のX座標かY座標が0じゃない時
                                if ((shape.Keijo.MIGI_UE_Y > 0) || (shape.Keijo.MIGI_SHITA_Y > 0))
                                {
                                    //右上と中央の間が中央で、右下と右上の間が中央じゃないとき
                                    if ((shape.Keijo.MIGI_NAKA_KEIJO_KBN == (int)GEIJIGATA_STATE.NON_GEIJI)
                                        && (shape.Keijo.MIGI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                    {
                                        //３辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF3, shape, true));
                                    }
                                    else
                                    {
                                        //３辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false));
                                    }
                                }
                                else
                                {
                                    //３辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                    sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false));
                                }
                                // The list now ends with the REF3 value, ready for the MIGI_NAKA
                                // step to move it.
                                break;
                            // FORMULA here supplies MIGI_UE_Y before MIGI_UE_X, the reverse of the
                            // first corner's X-then-Y order, followed by REF3.
                            case (int)RYOIKI_KBN.FORMULA:
                                //３辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.MIGI_UE_Y, shape.Keijo.MIGI_UE_X, getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false));
                                // REF3 is the last value supplied, so a later RemoveAt leaves the
                                // two coordinates alone.
                                break;

                            // A MUGEN corner supplies MIGI_UE_Z and then REF3.
                            case (int)RYOIKI_KBN.MUGEN:
                                //３辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.MIGI_UE_Z, getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false));
                                // An unknown corner kind adds nothing for side three.
                                break;
                            // With no REF3 added, a later NON_GEIJI removal would take off the
                            // previous corner's last entry.
                            default:
                                // Control continues to the preview snapshot whatever happened
                                // above.
                                break;
                        }

                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)2, circularReference[CIRCULAR_REFERENCE.REF3] ?? 0);


                        //右上と右下の間の領域区分が左上勝ちの時は、右辺の長さは0
                        switch (shape.Keijo.MIGI_NAKA_KEIJO_KBN)
                        {
                            // GEIJI on the right middle gives a zero-length side, which the filter
                            // drops.
                            case (int)GEIJIGATA_STATE.GEIJI:
                                //右辺の長さに0を追加
                                sideLists.Add(0);
                                // No coordinates are changed in the GEIJI case.
                                break;
                            // NON_GEIJI moves REF3 behind the middle values: REF4, MIGI_NAKA_X,
                            // MIGI_NAKA_Y, REF3. X comes before Y here, unlike the UE_NAKA step.
                            case (int)GEIJIGATA_STATE.NON_GEIJI:

                                //右上の領域区分が0で右下の領域区分が0で
                                if ((shape.Keijo.MIGI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.MIGI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                {
                                    //右上の領域のX座標かY座標が0じゃないとき
                                    if ((shape.Keijo.MIGI_UE_Y > 0) || (shape.Keijo.MIGI_SHITA_Y > 0))
                                    {
                                        // Both right corners are NORMAL and one Y value is above
                                        // 0, so REF4 and REF3 are both requested with true.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //３辺目と４辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF4, shape, true), shape.Keijo.MIGI_NAKA_X, shape.Keijo.MIGI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF3, shape, true)));
                                    }
                                    else
                                    {
                                        // Both Y values are 0, so the same reordering runs with
                                        // false.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //３辺目と４辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF4, shape, false), shape.Keijo.MIGI_NAKA_X, shape.Keijo.MIGI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false)));
                                    }
                                }
                                else
                                {
                                    // At least one right corner is not NORMAL, so the flag is
                                    // false. Only the trailing REF3 is moved.
                                    sideLists.RemoveAt(sideLists.Count - 1);
                                    //３辺目と４辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                    AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF4, shape, false), shape.Keijo.MIGI_NAKA_X, shape.Keijo.MIGI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false)));
                                }


                                //右辺は０では無い可能性があるので
                                //右上の領域区分が0で右下の領域区分が0で
                                if ((shape.Keijo.MIGI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) && (shape.Keijo.MIGI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.MIGI_UE_Y == 0 && shape.Keijo.MIGI_SHITA_Y == 0))
                                {
                                    //循環参照値を再設定
                                    shape.Keijo.MIGI_UE_Y = circularReference[CIRCULAR_REFERENCE.REF4];
                                    // When both corners are NORMAL and both Y values are still 0,
                                    // MIGI_UE_Y gets the REF4 value and MIGI_SHITA_Y gets REF3's
                                    // value.
                                    shape.Keijo.MIGI_SHITA_Y = circularReference[CIRCULAR_REFERENCE.REF3];
                                }
                                // The next corner, MIGI_SHITA, follows the same steps with REF5
                                // and REF6.
                                break;
                            // Other middle kinds are ignored.
                            default:
                                break;
                        }

                        //右下領域
                        switch (shape.Keijo.MIGI_SHITA_KEIJO_KBN)
                        {
                            // The MIGI_SHITA corner checks MIGI_SHITA_X and HIDARI_SHITA_X. The
                            // flag is true only with SHITA_NAKA NON_GEIJI and a NORMAL
                            // HIDARI_SHITA corner.
                            case (int)RYOIKI_KBN.NORMAL:
                                //領域のX座標かY座標が0じゃない時
                                if ((shape.Keijo.MIGI_SHITA_X > 0) || (shape.Keijo.HIDARI_SHITA_X > 0))
                                {
                                    //右下概目と左下の間が中央で、左下じゃないとき
                                    if ((shape.Keijo.SHITA_NAKA_KEIJO_KBN == (int)GEIJIGATA_STATE.NON_GEIJI)
                                        && (shape.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                        //５辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）

                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF5, shape, true));
                                    else
                                        //５辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false));
                                }
                                else
                                    //５辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                    sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false));
                                // The list ends with REF5 for the SHITA_NAKA step.
                                break;
                            // FORMULA supplies MIGI_SHITA_X, MIGI_SHITA_Y and then REF5.
                            case (int)RYOIKI_KBN.FORMULA:
                                //５辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.MIGI_SHITA_X, shape.Keijo.MIGI_SHITA_Y, getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false));
                                // REF5 is last, so a later removal keeps both coordinates.
                                break;

                            // MUGEN supplies MIGI_SHITA_Z and then REF5.
                            case (int)RYOIKI_KBN.MUGEN:
                                //５辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.MIGI_SHITA_Z, getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false));
                                // The Z value stays even if REF5 is moved later.
                                break;
                            // An unknown kind adds nothing for side five.
                            default:
                                // The preview snapshot below still reads the REF5 entry, which is
                                // 0 unless something has set it.
                                break;
                        }

                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)4, circularReference[CIRCULAR_REFERENCE.REF5] ?? 0);

                        //右下概目と左下の間の領域区分が左上勝ちの時は、下辺の長さは0
                        switch (shape.Keijo.SHITA_NAKA_KEIJO_KBN)
                        {
                            // A GEIJI bottom middle gives a zero side, which is removed by the
                            // filter.
                            case (int)GEIJIGATA_STATE.GEIJI:
                                //下辺の長さに０を追加
                                sideLists.Add(0);
                                // No write-back takes place for GEIJI.
                                break;
                            // NON_GEIJI gives the order REF6, SHITA_NAKA_Y, SHITA_NAKA_X, REF5,
                            // with Y before X as in the UE_NAKA step.
                            case (int)GEIJIGATA_STATE.NON_GEIJI:

                                //右下の領域区分が0で左下の領域区分が0で
                                if ((shape.Keijo.MIGI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) &&
                                    (shape.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                {
                                    //右下の領域のX座標かY座標が0じゃないとき
                                    if ((shape.Keijo.MIGI_SHITA_X > 0) || (shape.Keijo.HIDARI_SHITA_X > 0))
                                    {
                                        // Both bottom corners are NORMAL and one X is above 0, so
                                        // the flag is true for REF6 and REF5.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //５辺目と６辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF6, shape, true), shape.Keijo.SHITA_NAKA_Y, shape.Keijo.SHITA_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF5, shape, true)));
                                    }
                                    else
                                    {
                                        // Both X values are 0, so the flag is false.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //５辺目と６辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF6, shape, false), shape.Keijo.SHITA_NAKA_Y, shape.Keijo.SHITA_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false)));
                                    }
                                }
                                else
                                {
                                    // At least one bottom corner is not NORMAL, so the flag is
                                    // false and only the trailing REF5 moves.
                                    sideLists.RemoveAt(sideLists.Count - 1);
                                    //５辺目と６辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                    AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF6, shape, false), shape.Keijo.SHITA_NAKA_Y, shape.Keijo.SHITA_NAKA_X, (getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false)));
                                }


                                //右下辺は０では無い可能性があるので
                                //右下の領域区分が0で左下の領域区分が0で
                                if ((shape.Keijo.MIGI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) && (shape.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.MIGI_SHITA_X == 0 && shape.Keijo.HIDARI_SHITA_X == 0))
                                {
                                    //循環参照値を再設定
                                    shape.Keijo.MIGI_SHITA_X = circularReference[CIRCULAR_REFERENCE.REF6];
                                    // When both corners are NORMAL and both X values are still 0,
                                    // MIGI_SHITA_X gets REF6's value and HIDARI_SHITA_X gets
                                    // REF5's value.
                                    shape.Keijo.HIDARI_SHITA_X = circularReference[CIRCULAR_REFERENCE.REF5];
                                }
                                // The last corner, HIDARI_SHITA, closes the loop back to HIDARI_UE
                                // with REF7 and REF8.
                                break;
                            // Other middle kinds add nothing.
                            default:
                                break;
                        }

                        //左下領域の情報をリストに格納


                        //左下領域
                        switch (shape.Keijo.HIDARI_SHITA_KEIJO_KBN)
                        {
                            // The HIDARI_SHITA corner checks HIDARI_SHITA_Y and HIDARI_UE_Y. The
                            // flag is true only with HIDARI_NAKA NON_GEIJI and a NORMAL HIDARI_UE
                            // corner, the corner the walk started from.
                            case (int)RYOIKI_KBN.NORMAL:
                                //領域のX座標かY座標が0じゃないとき
                                if ((shape.Keijo.HIDARI_SHITA_Y > 0) || (shape.Keijo.HIDARI_UE_Y > 0))
                                {
                                    //左下と左上の間が中央で、左上じゃないとき
                                    if ((shape.Keijo.HIDARI_NAKA_KEIJO_KBN == (int)GEIJIGATA_STATE.NON_GEIJI)
                                        && (shape.Keijo.HIDARI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))
                                        //７辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF7, shape, true));
                                    else
                                        //７辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                        sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false));
                                }
                                else
                                    //７辺目の情報をリストに格納（循環参照を機能させない。引数はflase）
                                    sideLists.Add(getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false));
                                // The list ends with REF7 for the HIDARI_NAKA step.
                                break;
                            // FORMULA supplies HIDARI_SHITA_Y, then HIDARI_SHITA_X, then REF7,
                            // with Y before X as at the MIGI_UE corner.
                            case (int)RYOIKI_KBN.FORMULA:
                                //７辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.HIDARI_SHITA_Y, shape.Keijo.HIDARI_SHITA_X, getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false));
                                // REF7 is last, so a later removal keeps Y and X.
                                break;

                            // MUGEN supplies HIDARI_SHITA_Z and then REF7.
                            case (int)RYOIKI_KBN.MUGEN:
                                //７辺目の情報をリストに格納（一時変数を引数に利用）
                                AddRangeToList(sideLists, shape.Keijo.HIDARI_SHITA_Z, getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false));
                                // Z stays in the list if REF7 moves.
                                break;
                            // An unknown kind adds nothing for side seven.
                            default:
                                // The snapshot at key 6 still reads the REF7 entry.
                                break;
                        }

                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)6, circularReference[CIRCULAR_REFERENCE.REF7] ?? 0);

                        //左下と左上の間の領域区分が左上勝ちの時は、左辺の長さは0
                        switch (shape.Keijo.HIDARI_NAKA_KEIJO_KBN)
                        {
                            // A GEIJI left middle gives a zero side, which is dropped later.
                            case (int)GEIJIGATA_STATE.GEIJI:
                                //左辺の長さに0を追加
                                sideLists.Add(0);
                                // GEIJI leaves the coordinates unchanged.
                                break;
                            // NON_GEIJI gives the order REF8, HIDARI_NAKA_X, HIDARI_NAKA_Y, REF7,
                            // with X before Y as at the MIGI_NAKA step.
                            case (int)GEIJIGATA_STATE.NON_GEIJI:

                                //左下の領域区分が0で左上の領域区分が0で
                                if ((shape.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) && (shape.Keijo.HIDARI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL))//正常
                                {
                                    //左下の領域のX座標かY座標が0じゃないとき
                                    if ((shape.Keijo.HIDARI_SHITA_Y > 0) || (shape.Keijo.HIDARI_UE_Y > 0))
                                    {
                                        // Both left corners are NORMAL and one Y is above 0, so
                                        // the flag is true for REF8 and REF7.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //７辺目と８辺目の情報をリストに格納（循環参照を機能させる。引数はtrue）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF8, shape, true), shape.Keijo.HIDARI_NAKA_X, shape.Keijo.HIDARI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF7, shape, true)));
                                    }
                                    else
                                    {
                                        // Both Y values are 0, so the flag is false.
                                        sideLists.RemoveAt(sideLists.Count - 1);
                                        //７辺目と８辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF8, shape, false), shape.Keijo.HIDARI_NAKA_X, shape.Keijo.HIDARI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false)));
                                    }
                                }
                                else
                                {
                                    // At least one left corner is not NORMAL, so the flag is false
                                    // and only REF7 is moved.
                                    sideLists.RemoveAt(sideLists.Count - 1);
                                    //７辺目と８辺目の情報をリストに格納（循環参照を機能させない。引数はfalse）
                                    AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF8, shape, false), shape.Keijo.HIDARI_NAKA_X, shape.Keijo.HIDARI_NAKA_Y, (getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false)));
                                }


                                //左辺は０では無い可能性があるので
                                //左下の領域区分が0で左上の領域区分が0で
                                if ((shape.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL) && (shape.Keijo.HIDARI_UE_KEIJO_KBN == (int)RYOIKI_KBN.NORMAL)
                                    && (shape.Keijo.HIDARI_SHITA_Y == 0 && shape.Keijo.HIDARI_UE_Y == 0))
                                {
                                    //循環参照値を再設定
                                    shape.Keijo.HIDARI_SHITA_Y = circularReference[CIRCULAR_REFERENCE.REF8];
                                    // When both corners are NORMAL and both Y values are still 0,
                                    // HIDARI_SHITA_Y gets REF8's value and HIDARI_UE_Y gets REF7's
                                    // value.
                                    shape.Keijo.HIDARI_UE_Y = circularReference[CIRCULAR_REFERENCE.REF7];
                                }


                                // By now each corner has added at most six entries: three for
                                // FORMULA, minus one, plus four for NON_GEIJI. That is at most 24
                                // for the four corners.
                                break;
                            // Other middle kinds add nothing.
                            default:
                                break;
                        }
                    }
                    // In this branch previewChangeing got keys 0, 2, 4 and 6 exactly once each.
                    // Dictionary.Add throws on a duplicate key, and the fresh dictionary made at
                    // the start of each call prevents that.
                    break;

                //図形の内外計の情報を長さの辺リストに格納リストに格納
                default:
                    {
                        // Null widths become 0 because the tests below use == 0 and > 0, and a
                        // null decimal? would fail both and skip every case.
                        shape.Keijo.DAIKEI_HIDARI = shape.Keijo.DAIKEI_HIDARI ?? 0;
                        // The centre width must be non-null for the subtractions below to give a
                        // value.
                        shape.Keijo.DAIKEI_CHUO = shape.Keijo.DAIKEI_CHUO ?? 0;
                        // With all three widths non-null, exactly one of the inner cases can
                        // match, or none if a width is negative.
                        shape.Keijo.DAIKEI_MIGI = shape.Keijo.DAIKEI_MIGI ?? 0;


                        // Chooses which room dimension the three widths must add up to:
                        // MAX_SUNPO_X for the ONE_SQUARE types and MAX_SUNPO_Y for the TWO_SHELVE
                        // types. Other types keep their widths as given.
                        switch (shape.Keijo.HEYA_KEIJHO_KBN)
                        {

                            // Both ONE_SQUARE variants share the same width logic.
                            case (int)SHIAGE_FIGURE_TYPE_DEFINE.ONE_SQUARE_PATTERN_IDOU_NASHI:
                            // The widths are measured against the room's X maximum.
                            case (int)SHIAGE_FIGURE_TYPE_DEFINE.ONE_SQUARE_PATTERN_IDOU:
                                // When neither side width is given, the space left after the
                                // centre is split evenly.
                                if (shape.Keijo.DAIKEI_HIDARI == 0 && shape.Keijo.DAIKEI_MIGI == 0)
                                {
                                    // For example, with MAX_SUNPO_X 1000.05 and DAIKEI_CHUO 400,
                                    // (600.05) / 2 = 300.025, which rounds away from zero to
                                    // 300.03.
                                    shape.Keijo.DAIKEI_HIDARI = decimal.Round(((shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_CHUO).Value / 2), 2, MidpointRounding.AwayFromZero);
                                    // The right width is what remains, so the three widths still
                                    // add up exactly: 1000.05 - 300.03 - 400 = 300.02.
                                    shape.Keijo.DAIKEI_MIGI = (shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_HIDARI) - shape.Keijo.DAIKEI_CHUO;
                                }
                                else if (shape.Keijo.DAIKEI_HIDARI == 0 && shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    // Only when the remainder is positive is the left width filled
                                    // in. For example, with max 1000, centre 400 and right 700 the
                                    // remainder is -100, so the left width stays 0.
                                    if (((shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_CHUO) - shape.Keijo.DAIKEI_MIGI) > 0)
                                    {
                                        // With max 1000, centre 400 and right 250, the left width
                                        // becomes 350.
                                        shape.Keijo.DAIKEI_HIDARI = (shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_MIGI) - shape.Keijo.DAIKEI_CHUO;
                                    }
                                }
                                else if (shape.Keijo.DAIKEI_HIDARI > 0 && shape.Keijo.DAIKEI_MIGI == 0)
                                {
                                    // Mirror case: the left width is given and the right width is
                                    // 0, and the right width is filled in only if the remainder is
                                    // positive.
                                    if (((shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_CHUO) - shape.Keijo.DAIKEI_HIDARI) > 0)
                                    {
                                        // With max 1000, centre 400 and left 250, the right width
                                        // becomes 350. When both widths are above 0, nothing is
                                        // changed.
                                        shape.Keijo.DAIKEI_MIGI = (shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_HIDARI) - shape.Keijo.DAIKEI_CHUO;
                                    }
                                }

                                // The widths are now settled before the four values are requested
                                // below.
                                break;

                            //二架て分けで四角が１コしかない場合
                            case (int)SHIAGE_FIGURE_TYPE_DEFINE.TWO_SHELVE_PATTERN_IDOU_NASHI:
                            // Both TWO_SHELVE variants run the same logic against MAX_SUNPO_Y.
                            case (int)SHIAGE_FIGURE_TYPE_DEFINE.TWO_SHELVE_PATTERN_IDOU:
                                // When neither side width is given, the remaining Y space is split
                                // evenly.
                                if (shape.Keijo.DAIKEI_HIDARI == 0 && shape.Keijo.DAIKEI_MIGI == 0)
                                {
                                    // For example, with MAX_SUNPO_Y 801 and centre 300, 501 / 2 =
                                    // 250.5, which needs no rounding at two places.
                                    shape.Keijo.DAIKEI_HIDARI = decimal.Round(((shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_CHUO).Value / 2), 2, MidpointRounding.AwayFromZero);
                                    // The right width takes the rest, 801 - 250.5 - 300 = 250.5,
                                    // so the sum matches MAX_SUNPO_Y.
                                    shape.Keijo.DAIKEI_MIGI = (shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_HIDARI) - shape.Keijo.DAIKEI_CHUO;

                                }
                                else if (shape.Keijo.DAIKEI_HIDARI == 0 && shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    // The left width is derived only when it would come out
                                    // positive.
                                    if (((shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_CHUO) - shape.Keijo.DAIKEI_MIGI) > 0)
                                    {
                                        // The left width is what remains of the Y maximum after
                                        // the right and centre widths.
                                        shape.Keijo.DAIKEI_HIDARI = (shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_MIGI) - shape.Keijo.DAIKEI_CHUO;
                                    }


                                }
                                else if (shape.Keijo.DAIKEI_HIDARI > 0 && shape.Keijo.DAIKEI_MIGI == 0)
                                {
                                    // Mirror check for a given left width and a zero right width.
                                    if (((shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_CHUO) - shape.Keijo.DAIKEI_HIDARI) > 0)
                                    {
                                        // The right width is what remains of the Y maximum after
                                        // the left and centre widths.
                                        shape.Keijo.DAIKEI_MIGI = (shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_HIDARI) - shape.Keijo.DAIKEI_CHUO;
                                    }

                                }


                                // The widths are ready for the values requested below.
                                break;
                            // Other figure types keep their widths unchanged.
                            default:
                                // Every non-normal type still reaches the four value requests.
                                break;
                        }

                        // Exactly four values, REF1, REF3, REF5 and REF7, all requested with
                        // false. The order here decides which HEN field each nonzero value lands
                        // in after filtering.
                        AddRangeToList(sideLists, getCircularReference(CIRCULAR_REFERENCE.REF1, shape, false), getCircularReference(CIRCULAR_REFERENCE.REF3, shape, false), getCircularReference(CIRCULAR_REFERENCE.REF5, shape, false), getCircularReference(CIRCULAR_REFERENCE.REF7, shape, false));

                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add(0, circularReference[CIRCULAR_REFERENCE.REF1] ?? 0);
                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)2, circularReference[CIRCULAR_REFERENCE.REF3] ?? 0);
                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)4, circularReference[CIRCULAR_REFERENCE.REF5] ?? 0);
                        //ここで一時的に格納（プレビュー用）
                        previewChangeing.Add((CIRCULAR_REFERENCE)6, circularReference[CIRCULAR_REFERENCE.REF7] ?? 0);

                    }
                    // After the switch, previewChangeing holds the same four keys as in the normal
                    // pattern.
                    break;
            }

            //0を省く
            sideLists = sideLists.Where(x => x.HasValue && x.Value != 0).ToList();

            //24項目になるようにリストを[0]で埋める
            sideLists.AddRange(Enumerable.Range(1, 24 - sideLists.Count).Select(x => (decimal?)0).ToList());

            //小数点以下2位で四捨五入してリストの値を記録
            shape.Keijo.HEN_A = sideLists[0] == null ? sideLists[0] : Decimal.Round(sideLists[0] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Before these assignments the list was stripped of nulls and zeros and padded with
            // zeros to exactly 24 entries. For example, [1200, 0, null, 800] becomes [1200, 800]
            // and then 22 zeros, so HEN_A = 1200, HEN_B = 800 and the rest are 0. At most 24
            // entries can be produced, and with more the Range count would be negative.
            shape.Keijo.HEN_B = sideLists[1] == null ? sideLists[1] : Decimal.Round(sideLists[1] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Rounding is to two places, with midpoints rounded away from zero; for example,
            // 1234.565 becomes 1234.57.
            shape.Keijo.HEN_C = sideLists[2] == null ? sideLists[2] : Decimal.Round(sideLists[2] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Because zeros were removed first, a zero-length side shifts every later side one
            // field towards HEN_A.
            shape.Keijo.HEN_D = sideLists[3] == null ? sideLists[3] : Decimal.Round(sideLists[3] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Negative midpoints also round away from zero: -2.345 becomes -2.35.
            shape.Keijo.HEN_E = sideLists[4] == null ? sideLists[4] : Decimal.Round(sideLists[4] ?? 0, 2, MidpointRounding.AwayFromZero);
            // A value such as 10.004 becomes 10.00, because only midpoints round outward.
            shape.Keijo.HEN_F = sideLists[5] == null ? sideLists[5] : Decimal.Round(sideLists[5] ?? 0, 2, MidpointRounding.AwayFromZero);
            // In the normal pattern the seventh entry may come from any corner, depending on how
            // many values the earlier corners added.
            shape.Keijo.HEN_G = sideLists[6] == null ? sideLists[6] : Decimal.Round(sideLists[6] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Padding zeros are non-null, so every field from here on gets a rounded number, 0
            // where there was padding.
            shape.Keijo.HEN_H = sideLists[7] == null ? sideLists[7] : Decimal.Round(sideLists[7] ?? 0, 2, MidpointRounding.AwayFromZero);
            // The default branch yields at most four entries, so HEN_E through HEN_X are 0 for
            // those figure types.
            shape.Keijo.HEN_I = sideLists[8] == null ? sideLists[8] : Decimal.Round(sideLists[8] ?? 0, 2, MidpointRounding.AwayFromZero);
            // A FORMULA first corner with a NON_GEIJI middle alone fills six slots, HEN_A through
            // HEN_F, if all of them are nonzero.
            shape.Keijo.HEN_J = sideLists[9] == null ? sideLists[9] : Decimal.Round(sideLists[9] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Fields are filled strictly by list position, not by which corner a value came from.
            shape.Keijo.HEN_K = sideLists[10] == null ? sideLists[10] : Decimal.Round(sideLists[10] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Halfway through the 24 slots; two full six-entry corners reach exactly this far.
            shape.Keijo.HEN_L = sideLists[11] == null ? sideLists[11] : Decimal.Round(sideLists[11] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_M is the thirteenth slot of the list.
            shape.Keijo.HEN_M = sideLists[12] == null ? sideLists[12] : Decimal.Round(sideLists[12] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Rounding here does not change the list, only the value stored in the field.
            shape.Keijo.HEN_N = sideLists[13] == null ? sideLists[13] : Decimal.Round(sideLists[13] ?? 0, 2, MidpointRounding.AwayFromZero);
            // A value already at two decimals, such as 45.10, is stored unchanged.
            shape.Keijo.HEN_O = sideLists[14] == null ? sideLists[14] : Decimal.Round(sideLists[14] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_P is the sixteenth slot of the list.
            shape.Keijo.HEN_P = sideLists[15] == null ? sideLists[15] : Decimal.Round(sideLists[15] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Slots beyond eighteen fill only when at least three corners use FORMULA or MUGEN
            // with a NON_GEIJI middle.
            shape.Keijo.HEN_Q = sideLists[16] == null ? sideLists[16] : Decimal.Round(sideLists[16] ?? 0, 2, MidpointRounding.AwayFromZero);
            // With four GEIJI middles and NORMAL corners, at most four nonzero entries exist, so
            // this field is 0.
            shape.Keijo.HEN_R = sideLists[17] == null ? sideLists[17] : Decimal.Round(sideLists[17] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_S is the nineteenth slot of the list.
            shape.Keijo.HEN_S = sideLists[18] == null ? sideLists[18] : Decimal.Round(sideLists[18] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_T is the twentieth slot of the list.
            shape.Keijo.HEN_T = sideLists[19] == null ? sideLists[19] : Decimal.Round(sideLists[19] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_U is the twenty-first slot of the list.
            shape.Keijo.HEN_U = sideLists[20] == null ? sideLists[20] : Decimal.Round(sideLists[20] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_V is the twenty-second slot of the list.
            shape.Keijo.HEN_V = sideLists[21] == null ? sideLists[21] : Decimal.Round(sideLists[21] ?? 0, 2, MidpointRounding.AwayFromZero);
            // Field HEN_W is the twenty-third slot of the list.
            shape.Keijo.HEN_W = sideLists[22] == null ? sideLists[22] : Decimal.Round(sideLists[22] ?? 0, 2, MidpointRounding.AwayFromZero);
            // The last field, the twenty-fourth slot, is nonzero only when all four corners
            // produced six nonzero entries each.
            shape.Keijo.HEN_X = sideLists[23] == null ? sideLists[23] : Decimal.Round(sideLists[23] ?? 0, 2, MidpointRounding.AwayFromZero);

        }
    }
}
