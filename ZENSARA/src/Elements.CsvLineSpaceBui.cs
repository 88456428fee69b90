/*
 * Builds one text row at a time for a quantity export: finish rows measured from a space's own
 * outline, room-boundary finish rows measured from a connection outline tied to a slab, wall,
 * covering or curtain wall, a partition row, and a pile row. Each method first derives lengths and
 * areas from polygon points through CADCalc, then appends the fields in a fixed column order
 * through connectCsvTextInt, connectCsvTextString and connectCsvTextDouble, starting with the
 * building code. The wall boundary row also trims its area where beams stand between the space
 * edge and the wall. No class field is read or written here, so the methods can be called in any
 * order. Each method catches every exception, prints its message, and returns whatever part of the
 * row was built, which may be empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// 建物仕上（壁）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiPropertyCladding(int buildingCode, int spaceSeqNo, int cordinatesNo, string shiageNo, Space spaceData)
        {
            // The row grows by appending one field at a time in column order. If any step throws,
            // the catch below hands back only the fields appended so far.
            string retCodeStr = "";

            // Failures are caught inside the method and never reach the caller. Examples are a
            // missing third property or a point list with no points, which makes the array size
            // negative.
            try
            {
                //周長
                double[] wallLength = new double[spaceData.CordinatesPoly.PointAry.Length - 1];
                // Running total of all segment lengths, written out as the perimeter. Segments
                // join consecutive points only, so N points give N-1 segments. The closing edge is
                // counted only when the list ends by repeating its first point.
                double floorLength = 0;
                for (int cordinatesCnt = 0; cordinatesCnt < spaceData.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                {
                    // Only X and Y of each endpoint are passed, so height differences between
                    // points never change a segment's length.
                    wallLength[cordinatesCnt] = CADCalc.MtDist(spaceData.CordinatesPoly.PointAry[cordinatesCnt].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt].Y,
                        spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                    // Each segment is passed through convertMMtoM and multiplied back by 1000.
                    // Both the perimeter total and the area loop below read these stored values,
                    // not the raw distances.
                    wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                    // The perimeter is the plain sum of the adjusted segments. For a closed 4000
                    // by 3000 outline, four segments are summed.
                    floorLength += wallLength[cordinatesCnt];
                }

                // Wall height comes from the third property when it holds a number, and from the
                // solid's depth otherwise.
                double floorNum = 0;
                // IsNumeric guards double.Parse, so a blank or text property falls back to the
                // depth instead of throwing.
                if(VBStrings.IsNumeric(spaceData.Property[2].Value) == true)
                {
                    //高さのプロパティがあるとき
                    floorNum = double.Parse(spaceData.Property[2].Value);
                }
                else
                {
                    // Only the depth fallback is rounded, half away from zero: 2449.5 becomes
                    // 2450. A parsed property value of 2449.5 would stay 2449.5.
                    floorNum = Math.Round(spaceData.SweptSolid.Depth, MidpointRounding.AwayFromZero);
                }
                // Scales the height by one thousandth, so 2450 becomes 2.45. Every segment in the
                // loop below is multiplied by this scaled height.
                floorNum = floorNum * 0.001;
                double floorArea = 0;
                // Wall area is the sum over segments of convertMMtoM(segment) times the scaled
                // height. For segments 4000, 3000, 4000, 3000 and height 2.45, that is 2.45 times
                // the sum of the four converted lengths.
                for (int floorLengthCnt = 0; floorLengthCnt <wallLength.Length; floorLengthCnt++)
                {
                    // Each segment is converted again here even though it was already stored as
                    // convertMMtoM times 1000.
                    floorArea = floorArea + convertMMtoM(wallLength[floorLengthCnt]) * floorNum;
                }

                // The building code is the only field appended with false as the first argument.
                // Every later field in every row of this file passes true.
                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, cordinatesNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                // The fixed description text marks this row as a wall finish. Fields written as an
                // empty string with 0 stay blank.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "壁"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                // Perimeters are always written with true as the second argument and areas with
                // false. The boundary rows below keep the same pairing.
                retCodeStr = retCodeStr + connectCsvTextDouble(true , true, floorLength); // 長さ（周長）
                // The area written here is the height-based wall area, not a floor area, even
                // though the variable is named floorArea.
                retCodeStr = retCodeStr + connectCsvTextDouble(true , false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                // The source kind is 1 and the input kind is 2 in all five rows built from a
                // space's properties. The boundary rows further down write 1 for the input kind
                // instead.
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //入力区分  2:モデリング結果に基づく自動入力
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                // The object ID is the space's own ID, so each property-based row points back to
                // the space it was measured from.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                // Only the exception message is printed, with no stack trace. Execution then falls
                // through and returns the partial row.
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 建物仕上（天井）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiPropertyCeiling(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Ceiling row: it uses the same perimeter as the wall row, and an area taken from the
            // plan outline instead of from a height.
            string retCodeStr = "";

            try
            {
                //周長
                double[] wallLength = new double[spaceData.CordinatesPoly.PointAry.Length - 1];
                // The per-segment array is kept because the rectangle test below compares
                // individual sides, not just the total.
                double floorLength = 0;
                for (int cordinatesCnt = 0; cordinatesCnt < spaceData.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                {
                    wallLength[cordinatesCnt] = CADCalc.MtDist(spaceData.CordinatesPoly.PointAry[cordinatesCnt].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt].Y,
                        spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                    // The same adjusted lengths as the wall row, so the two rows report the same
                    // perimeter for one space.
                    wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                    floorLength += wallLength[cordinatesCnt];
                }

                //面積
                //坪計算に誤差が出るので、以下のプログラムで計算する。
                double floorArea = 0;
                
                //スペース座標が矩形の場合
                if (wallLength.Length == 4 && System.Math.Abs(wallLength[0] - wallLength[2]) < 0.1 && System.Math.Abs(wallLength[1] - wallLength[3]) < 0.1)
                {
                    // This shortcut needs exactly four segments, with sides 0 and 2 and sides 1
                    // and 3 each within 0.1 of each other. For sides 5000, 3000, 5000.05, 3000 the
                    // test passes, and only sides 0 and 1 are multiplied after convertMMtoM.
                    floorArea = convertMMtoM(wallLength[0]) * convertMMtoM(wallLength[1]);
                }
                else
                {
                    // Any other outline, including one with more or fewer than four segments, is
                    // measured whole by GetAreaSize.
                    floorArea = CADCalc.GetAreaSize(spaceData.CordinatesPoly);
                    // Multiplies by one millionth, so a GetAreaSize result of 12,000,000 becomes
                    // 12.
                    floorArea = floorArea * 1E-06;
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                // The fixed description text marks the row as a ceiling finish. The spec number
                // follows in the same column position as in the wall row.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "天井"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, floorLength); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //入力区分  2:モデリング結果に基づく自動入力
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                // The space's ID again, so this ceiling row and the wall row for the same space
                // share one object ID.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 建物仕上（巾木）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiPropertyBoard(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Baseboard row: it measures only the perimeter of the space outline. The area column
            // is written blank.
            string retCodeStr = "";

            try
            {
                //周長
                double[] wallLength = new double[spaceData.CordinatesPoly.PointAry.Length - 1];
                // The perimeter uses the same adjusted segment lengths as the wall and ceiling
                // rows.
                double floorLength = 0;
                for (int cordinatesCnt = 0; cordinatesCnt < spaceData.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                {
                    wallLength[cordinatesCnt] = CADCalc.MtDist(spaceData.CordinatesPoly.PointAry[cordinatesCnt].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt].Y,
                        spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                    wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                    floorLength += wallLength[cordinatesCnt];
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                // Only the description text and the blank area distinguish this row from the wall
                // row's layout.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "巾木"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, floorLength); // 長さ（周長）
                // The area stays blank for baseboards, so no height or polygon area is computed
                // here.
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //入力区分  2:モデリング結果に基づく自動入力
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 建物仕上（廻り縁）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiPropertyMolding(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Molding row: it has the same perimeter measurement as the baseboard, and its area
            // column is also blank.
            string retCodeStr = "";

            try
            {
                //周長
                double[] wallLength = new double[spaceData.CordinatesPoly.PointAry.Length - 1];
                // The sum of the adjusted segments of the space outline becomes the only measured
                // value in this row.
                double floorLength = 0;
                for (int cordinatesCnt = 0; cordinatesCnt < spaceData.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                {
                    wallLength[cordinatesCnt] = CADCalc.MtDist(spaceData.CordinatesPoly.PointAry[cordinatesCnt].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt].Y,
                        spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].X, spaceData.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                    wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                    floorLength += wallLength[cordinatesCnt];
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                // The fixed description marks a molding finish. The rest of the layout follows the
                // ceiling row.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "廻り縁"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, floorLength); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                // The area is left blank, like the baseboard row.
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //入力区分  2:モデリング結果に基づく自動入力
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

         /// <summary>
        /// 建物仕上（その他）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiPropertyOther(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Miscellaneous row: no geometry is read. Only the IDs, the spec number and the fixed
            // description vary between calls.
            string retCodeStr = "";

            try
            {
                // Because nothing here can throw before the space's ID is read, a null spaceData
                // yields a row that stops just before its object ID.
                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "雑"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                // Perimeter and area are both blank for this row.
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //入力区分  2:モデリング結果に基づく自動入力
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 室BD（建物仕上床）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryFlooring(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData, Slab slabData, SweptSolid connectionCordinates)
        {
            // Floor boundary row: the area comes from the connection outline passed in, not from
            // the space's outline.
            string retCodeStr = "";

            try
            {
                //面積
                double floorArea = 0;
                // When the connection outline or its point list is missing, the area stays 0. A
                // row is still produced rather than skipped.
                if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                {
                    // Side lengths are taken from the connection outline. The space's own points
                    // are not used anywhere in this method.
                    double[] wallLength = new double[connectionCordinates.CordinatesPoly.PointAry.Length - 1];
                    for (int cordinatesCnt = 0; cordinatesCnt < connectionCordinates.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                    {
                        wallLength[cordinatesCnt] = CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt].X, connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt].Y,
                            connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt + 1].X, connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                        // The same convertMMtoM-times-1000 adjustment as the property rows, so the
                        // 0.1 side tolerance below compares adjusted values.
                        wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                    }

                    //スペース座標が矩形の場合
                    if (wallLength.Length == 4 && System.Math.Abs(wallLength[0] - wallLength[2]) < 0.1 && System.Math.Abs(wallLength[1] - wallLength[3]) < 0.1)
                    {
                        // This is the same four-side shortcut as the ceiling row, applied to the
                        // connection outline.
                        floorArea = convertMMtoM(wallLength[0]) * convertMMtoM(wallLength[1]);
                    }
                    else
                    {
                        //面積(床のエリアから計算しないと面積が合わない。
                        floorArea = CADCalc.GetAreaSize(connectionCordinates.CordinatesPoly);
                        // Non-rectangular connection outlines are measured whole and scaled by one
                        // millionth.
                        floorArea = floorArea * 1E-06;
                    }
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "床"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                // The floor row writes no perimeter, only the area below.
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                // The input kind here is 1, as in every boundary row, instead of the 2 used by the
                // property-based rows.
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //入力区分  1:モデリング結果を単純に反映
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                // The object ID is the slab's, not the space's. A null slabData throws at this
                // last field, and the returned row lacks its object ID.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, slabData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 室BD（建物仕上壁）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryCladding(int buildingCode, int spaceSeqNo, int buiNo, int cordinatesNo, string shiageNo, Space spaceData, Wall wallData, SweptSolid connectionCordinates, List<Beam> beamAry, List<PolyPoints> beamPolyAry, List<double> beamElevationAry)
        {
            // Wall boundary row: it measures the length of one edge or of the whole connection
            // outline, then derives the wall face area from its overlap with the space. Where a
            // beam reaches farther from the space edge than the wall does, the area is trimmed.
            string retCodeStr = "";

            // cordinatesNo_sp is one past the index GetCordinatesIndex returns for cordinatesNo on
            // the space outline. The arc test and the beam loop read space points cordinatesNo_sp
            // - 1 and cordinatesNo_sp as the edge, so the result must point inside the list.
            try
            {
                // 大工根太側の座標番号（スペース）
                int cordinatesNo_sp = GetCordinatesIndex(spaceData.CordinatesPoly, cordinatesNo) + 1;

                //周長
                double wallLength = 0;
                // A positive cordinatesNo measures a single edge, either as an arc or straight.
                // Zero sums every segment of the connection outline. A missing outline leaves the
                // length at 0.
                if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                {
                    // The arc branch needs at least three connection points with the middle one
                    // flagged Arc, and the matching space point flagged Arc too. Otherwise the
                    // straight first segment is used.
                    if (cordinatesNo > 0)
                    {
                        // 円弧部の大工根太側の座標番号（スペース）
                        if(connectionCordinates.CordinatesPoly.PointAry.Length >= 3 && connectionCordinates.CordinatesPoly.PointAry[1].Arc == 1
                             && spaceData.CordinatesPoly.PointAry[cordinatesNo_sp].Arc == 1)
                        {
                            // Centre, radius and angles of the circle through the space outline's
                            // first three points.
                            double cx_sp = 0, cy_sp = 0, cr_sp = 0, cs_sp = 0, ce_sp = 0;
                            CADCalc.Mt3pArc(spaceData.CordinatesPoly.PointAry[0].X, spaceData.CordinatesPoly.PointAry[0].Y,
                                            spaceData.CordinatesPoly.PointAry[1].X, spaceData.CordinatesPoly.PointAry[1].Y, spaceData.CordinatesPoly.PointAry[2].X, spaceData.CordinatesPoly.PointAry[2].Y,
                                            ref cx_sp, ref cy_sp, ref cr_sp, ref cs_sp, ref ce_sp);

                            // Centre, radius, and start and end angles of the circle through the
                            // connection outline's first three points. Only these values feed the
                            // length below.
                            double cx = 0, cy = 0,cr=0, cs = 0, ce = 0;
                            CADCalc.Mt3pArc(connectionCordinates.CordinatesPoly.PointAry[0].X, connectionCordinates.CordinatesPoly.PointAry[0].Y, 
                                            connectionCordinates.CordinatesPoly.PointAry[1].X, connectionCordinates.CordinatesPoly.PointAry[1].Y, connectionCordinates.CordinatesPoly.PointAry[2].X, connectionCordinates.CordinatesPoly.PointAry[2].Y,
                                            ref cx, ref cy, ref cr, ref cs, ref ce);

                            // Adds full turns until the end angle is not below the start, so the
                            // sweep is never negative. A start of 5.5 and an end of 0.5 become an
                            // end of about 6.783 and a sweep of about 1.283.
                            while (ce < cs)
                            {
                                // Each pass adds one full turn of 2π, so a single pass is enough
                                // when both angles lie within one turn.
                                ce += Math.PI * 2;
                            }

                            // The arc length is radius times sweep. A radius of 2000 with the
                            // sweep above gives about 2566.
                            wallLength = cr * (ce - cs);
                        }
                        else
                        {
                            // For a straight edge, only the first segment of the connection
                            // outline is measured, even when the outline has more points.
                            wallLength = CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[0].X, connectionCordinates.CordinatesPoly.PointAry[0].Y,
                            connectionCordinates.CordinatesPoly.PointAry[1].X, connectionCordinates.CordinatesPoly.PointAry[1].Y);
                        }
                    }
                    else
                    {
                        //連結している全ての壁の長さを足し合わせる。
                        for (int connectionCordinatesCnt = 0; connectionCordinatesCnt < connectionCordinates.CordinatesPoly.PointAry.Length - 1; connectionCordinatesCnt++)
                        {
                            // Unlike the property rows, these raw distances are summed without
                            // passing through convertMMtoM.
                            wallLength += CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt].X, connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt].Y,
                                connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt + 1].X, connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt + 1].Y);
                        }
                    }
                }


                //面積(大工根太側の切り落とし)
                retGetAreaSizeSpaceWallOverlapPoly ret = getAreaSizeSpaceWallOverlapPoly(spaceData, cordinatesNo, connectionCordinates.CordinatesPoly, connectionCordinates.Depth);
                // ret carries the overlap area, the overlap polygon and the wall outline area.
                // connectionCordinates is read here outside the null check above. If it is null,
                // the call throws and the method returns an empty string.
                double floorArea = ret.OverlapPolyAreaSize;

                //円弧（断面が円形）の面積計算。この計算をしないと面積が過大になっている。
                // ハマリ要注意!!　天井と壁の座標は時計回り、床の座標は反時計回りになっている。
                if (connectionCordinates.CordinatesPoly.PointAry[1].Arc == 1)
                {
                    // 円筒間仕切の壁側のスペースBP。スペースBP（壁-床）に床の切り欠き部分の面積を設定する。しないと壁の床に接する面積が過大となる。
                    floorArea = ret.WallCordinatesPolySize;
                }

                // Edge zero, or an overlap of null, skips beam trimming entirely. The area is only
                // scaled by one millionth. On an arc edge, the area reaching this point is already
                // the wall outline size rather than the overlap size.
                if (cordinatesNo == 0 || ret.OverLapPoly == null)
                {
                    // One millionth again: 9,600,000 becomes 9.6.
                    floorArea = floorArea * 1E-06;
                }
                else
                {
                    // 根太・大引側によれ止め処理
                    for (int beamCnt=0; beamCnt < beamAry.Count(); beamCnt++)
                    {
                        // 大引高さによれ止め処理
                        double beam_length = -1;
                        // beamAry, beamPolyAry and beamElevationAry are read with the same index,
                        // so all three must be parallel lists holding at least beamAry.Count
                        // entries. beam_length starts at -1 so that the first beam point always
                        // replaces it.
                        double beam_vx = 0;
                        double beam_vy = 0;

                        // For each beam point, a perpendicular is dropped onto the space edge and
                        // the farthest point is kept. The vector from the foot to that point
                        // records which side of the edge the beam lies on.
                        for (int beamNumCnt = 0; beamNumCnt < beamPolyAry[beamCnt].PointAry.Count(); beamNumCnt++)
                        {
                            CADCalc.MtFootLineReturn ret2 = CADCalc.MtFootLine(
                                    spaceData.CordinatesPoly.PointAry[cordinatesNo_sp - 1].X, spaceData.CordinatesPoly.PointAry[cordinatesNo_sp - 1].Y,
                                    spaceData.CordinatesPoly.PointAry[cordinatesNo_sp].X, spaceData.CordinatesPoly.PointAry[cordinatesNo_sp].Y,
                                    beamPolyAry[beamCnt].PointAry[beamNumCnt].X, beamPolyAry[beamCnt].PointAry[beamNumCnt].Y);

                            // The distance is from the beam point to its foot on the edge line,
                            // which is its perpendicular distance from that line.
                            double dist = CADCalc.MtDist(beamPolyAry[beamCnt].PointAry[beamNumCnt].X, beamPolyAry[beamCnt].PointAry[beamNumCnt].Y, ret2.X, ret2.Y);
                            // A strict comparison, so when two points are equally far, the earlier
                            // one keeps its vector.
                            if (beam_length < dist)
                            {
                                beam_length = dist;
                                // Only the direction of this vector matters later, through the
                                // inner product with each wall vector.
                                beam_vx = beamPolyAry[beamCnt].PointAry[beamNumCnt].X - ret2.X;
                                beam_vy = beamPolyAry[beamCnt].PointAry[beamNumCnt].Y - ret2.Y;
                            }
                        }

                        // 壁距離
                        PolyPoints wallPolyPoints = GetSingleLineTo2DPoly(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y,
                                                                          wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y, wallData.Thick);

                        // The wall search is the same as the beam search but runs over the outline
                        // GetSingleLineTo2DPoly builds from the wall's first two points and its
                        // thickness. If no wall point lies on the beam's side, wall_length stays
                        // -1.
                        double wall_length = -1;
                        for (int ptCnt = 0; ptCnt < wallPolyPoints.PointAry.Count(); ptCnt++)
                        {
                            CADCalc.MtFootLineReturn ret2 = CADCalc.MtFootLine(
                                    spaceData.CordinatesPoly.PointAry[cordinatesNo_sp - 1].X, spaceData.CordinatesPoly.PointAry[cordinatesNo_sp - 1].Y,
                                    spaceData.CordinatesPoly.PointAry[cordinatesNo_sp].X, spaceData.CordinatesPoly.PointAry[cordinatesNo_sp].Y,
                                    wallPolyPoints.PointAry[ptCnt].X, wallPolyPoints.PointAry[ptCnt].Y);

                            // The same perpendicular distance as for the beam points, measured to
                            // the same space edge.
                            double dist = CADCalc.MtDist(wallPolyPoints.PointAry[ptCnt].X, wallPolyPoints.PointAry[ptCnt].Y, ret2.X, ret2.Y);
                            if (wall_length < dist)
                            {
                                double wall_vx = wallPolyPoints.PointAry[ptCnt].X - ret2.X;
                                double wall_vy = wallPolyPoints.PointAry[ptCnt].Y - ret2.Y;
                                // A positive inner product means the wall point lies on the same
                                // side of the edge as the beam's farthest point. Points on the
                                // other side, or exactly on the perpendicular, are ignored.
                                if (CADCalc.MtVectInn(beam_vx, beam_vy, wall_vx, wall_vy) > 0)
                                {
                                    wall_length = dist;
                                }
                            }
                        }

                        // 根太・大引芯よりも壁距離が短くなる場合は、壁面から根太・大引天端位置間で切り欠いて、BP（壁-床）の面積を再計算する。
                        if (beam_length - wall_length > 10)
                        {
                            // Trimming happens only when the beam reaches more than 10 farther
                            // than the wall. Beam 300 and wall 120 give 180, which trims. Beam 125
                            // and wall 120 give 5, which does not. The beam overlap uses the
                            // negated beam height as its depth, plus the beam's elevation.
                            retGetAreaSizeSpaceWallOverlapPoly retBeam = getAreaSizeSpaceWallOverlapPoly(spaceData, cordinatesNo, beamAry[beamCnt].CordinatesPoly, -beamAry[beamCnt].Height, beamElevationAry[beamCnt]);

                            // The intersection of the wall overlap and the beam overlap is the
                            // part of the face hidden by the beam.
                            PolyPoints overlapPolyPoints = getOverlapPolyFrom2Poly(ret.OverLapPoly, retBeam.OverLapPoly);
                            if (overlapPolyPoints != null)
                            {
                                // The area is subtracted in raw GetAreaSize units, before the
                                // one-millionth scaling that follows the loop. Each qualifying
                                // beam subtracts its own intersection.
                                floorArea -= CADCalc.GetAreaSize(overlapPolyPoints);
                            }
                        }
                    }
                    // Scaling happens once, after all beams, so the subtractions and the overlap
                    // area share one unit.
                    floorArea = floorArea * 1E-06;
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                // The edge number goes where other rows write a blank summary code, so this row's
                // column meaning differs at this position.
                retCodeStr = retCodeStr + connectCsvTextInt(true, cordinatesNo); //建物仕上座標番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "壁"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                // The length is the raw arc, edge or summed distance from above, not adjusted by
                // convertMMtoM.
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, wallLength); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //入力区分  1:モデリング結果を単純に反映
                // The sixth PropertyBui entry fills the remarks slot with the wall's interior or
                // exterior classification. A missing entry throws here, and the row ends before
                // this field.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, wallData.PropertyBui[5].Value); //外壁内外区別
                // The object ID is the wall's, linking the row to the wall rather than to the
                // space.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, wallData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 室BD（建物仕上天井）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryCeiling(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData, Covering coveringData, SweptSolid connectionCordinates)
        {
            // Ceiling boundary row: it has the same perimeter and area rules as the ceiling row,
            // applied to the covering's connection outline.
            string retCodeStr = "";

            try
            {
                //周長
                double floorLength = 0;
                // Both perimeter and area stay 0 when the connection outline or its points are
                // missing.
                double floorArea = 0;
                if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                {
                    double[] wallLength = new double[connectionCordinates.CordinatesPoly.PointAry.Length - 1];
                    for (int cordinatesCnt = 0; cordinatesCnt < connectionCordinates.CordinatesPoly.PointAry.Length - 1; cordinatesCnt++)
                    {
                        wallLength[cordinatesCnt] = CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt].X, connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt].Y,
                            connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt + 1].X, connectionCordinates.CordinatesPoly.PointAry[cordinatesCnt + 1].Y);

                        wallLength[cordinatesCnt] = convertMMtoM(wallLength[cordinatesCnt]) * 1000;
                        // The perimeter sums the adjusted segments of the connection outline,
                        // matching the ceiling row's method.
                        floorLength += wallLength[cordinatesCnt];
                    }
                    //スペース座標が矩形の場合
                    if (wallLength.Length == 4 && System.Math.Abs(wallLength[0] - wallLength[2]) < 0.1 && System.Math.Abs(wallLength[1] - wallLength[3]) < 0.1)
                    {
                        // The same four-side shortcut with a 0.1 tolerance on opposite sides.
                        floorArea = convertMMtoM(wallLength[0]) * convertMMtoM(wallLength[1]);
                    }
                    else
                    {
                        //面積(床のエリアから計算しないと面積が合わない。
                        floorArea = CADCalc.GetAreaSize(connectionCordinates.CordinatesPoly);
                        // Any other outline is measured whole and scaled by one millionth.
                        floorArea = floorArea * 1E-06;
                    }
                }

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "天井"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, floorLength); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //入力区分  1:モデリング結果を単純に反映
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                // The covering's ID, so a null coveringData leaves the row without its final
                // field.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, coveringData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 室BD（建物仕上カーテンウォール）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryCurtainWall(int buildingCode, int spaceSeqNo, int buiNo, int cordinatesNo, string shiageNo, Space spaceData, CurtainWall curtainWallData, SweptSolid connectionCordinates)
        {
            // Curtain wall boundary row: the length is the whole connection outline and the area
            // is the plain overlap. There is no arc or beam handling.
            string retCodeStr = "";

            try
            {
                //周長
                double wallLength = 0;
                // Every segment is summed whatever cordinatesNo is, using raw distances. The
                // length stays 0 when the outline is missing.
                if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                {
                    //連結している全ての壁の長さを足し合わせる。
                    for (int connectionCordinatesCnt = 0; connectionCordinatesCnt < connectionCordinates.CordinatesPoly.PointAry.Length - 1; connectionCordinatesCnt++)
                    {
                        wallLength += CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt].X, connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt].Y,
                            connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt + 1].X, connectionCordinates.CordinatesPoly.PointAry[connectionCordinatesCnt + 1].Y);
                    }
                }

                //面積
                retGetAreaSizeSpaceWallOverlapPoly ret = getAreaSizeSpaceWallOverlapPoly(spaceData, cordinatesNo, connectionCordinates.CordinatesPoly, connectionCordinates.Depth);
                // The overlap area is taken as is and scaled by one millionth. A null
                // connectionCordinates makes the call above throw, which yields an empty string.
                double floorArea = ret.OverlapPolyAreaSize;
                floorArea = floorArea * 1E-06;


                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                // The edge number sits in the same column as in the wall boundary row.
                retCodeStr = retCodeStr + connectCsvTextInt(true, cordinatesNo); //建物仕上座標番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "カーテンウォール"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, wallLength); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, floorArea); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //入力区分  1:モデリング結果を単純に反映
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                // The curtain wall's ID is the object ID.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, curtainWallData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 室BD（建物仕上その他）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryOther(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Miscellaneous boundary row: it has the same blank measurements as the property
            // version, but its input kind is 1.
            string retCodeStr = "";

            try
            {
                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, spaceSeqNo); //室番号
                retCodeStr = retCodeStr + connectCsvTextInt(true, buiNo); //建物仕上番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要コード
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "雑"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, shiageNo); //施工仕様番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //積上げ階
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); // 長さ（周長）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //幅
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（上端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //高さ（下端）
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //深さ
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //元データ区分 1:属性情報
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //リンクマーク
                // The input kind is 1 here, against 2 in the property-based miscellaneous row. The
                // two rows differ only in this field.
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //入力区分  1:モデリング結果を単純に反映
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //備考
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, spaceData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 仕切（壁）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLinePertition(int buildingCode, int floorCode, int pertitionSeqNo, int shiageNo, Wall wallData, Column[] ColumnAry)
        {
            // Partition row: it measures the wall length, subtracts the stretches covered by
            // columns, and pairs the result with the wall height for an area. It then lists the
            // parent spaces.
            string retCodeStr = "";

            try
            {
                //長さ
                double wallLength = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y,
                    wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y);

                //柱に被っている座標
                double columnOverlapLength = 0;
                // The length is only the first segment of the wall outline. With a null column
                // array nothing is subtracted. Otherwise each column's covered length from
                // GetIncludedAreaLength is summed.
                if (ColumnAry != null)
                {
                    double sumColumnLength;
                    foreach (Column columnData in ColumnAry)
                    {
                        //柱に被っている座標があるかどうかチェックする。
                        sumColumnLength = GetIncludedAreaLength(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y, wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y, columnData.CordinatesPoly.PointAry);

                        // Two columns each covering 300 of a 6000 wall add up to 600, leaving
                        // 5400.
                        columnOverlapLength += sumColumnLength;
                    }

                    //長さから柱を被ってる座標を引く。
                    wallLength = wallLength - columnOverlapLength;
                }

                //高さ
                double wallDepth = wallData.SweptSolid.Depth;

                // The area is convertMMtoM of the net length times convertMMtoM of the depth. The
                // same two converted values are written as the length and height columns.
                double cutLength = convertMMtoM(wallLength) * convertMMtoM(wallDepth);

                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物仕上コード
                retCodeStr = retCodeStr + connectCsvTextInt(true, pertitionSeqNo); //仕切番号
                // The region kind is fixed at 2 and the part at 1, while floorCode fills the
                // region floor column.
                retCodeStr = retCodeStr + connectCsvTextInt(true, 2); //領域区分
                retCodeStr = retCodeStr + connectCsvTextInt(true, floorCode); //領域階
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //略図記号
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, "間仕切"); //摘要名称
                retCodeStr = retCodeStr + connectCsvTextInt(true, 1); //部位
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //盛土区分
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, cutLength); //面積
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //商品番号
                // shiageNo is an int here and is written as a number, unlike the string spec
                // numbers of the finish rows.
                retCodeStr = retCodeStr + connectCsvTextInt(true, shiageNo); //仕上番号
                // The wall's second property is written as the material. A missing entry throws
                // and cuts the row off at this point.
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, wallData.Property[1].Value); //材質
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, convertMMtoM(wallLength)); //長さ
                retCodeStr = retCodeStr + connectCsvTextDouble(true, false, convertMMtoM(wallDepth)); //高さ
                {
                    //所属スペースリストを作成
                    string tempPertitionAreatNoStr = "";
                    // This builds a comma-joined list of parent space SeqNo values and skips any
                    // space whose ID has already appeared earlier. For IDs A, B, A with SeqNo 3,
                    // 5, 3, the list becomes "3,5".
                    for (int areaNoCnt = 0; areaNoCnt < wallData.ParentSpaceAry.Count; areaNoCnt++)
                    {
                        //重複チェック
                        bool isSame = false;
                        // Each parent is compared with every earlier parent. The flag only ever
                        // turns true, so one match is enough to skip it.
                        for (int areaNoCnt2 = 0; areaNoCnt2 < areaNoCnt; areaNoCnt2++)
                        {
                            if (wallData.ParentSpaceAry[areaNoCnt].ID == wallData.ParentSpaceAry[areaNoCnt2].ID)
                            {
                                isSame = true;
                            }
                        }
                        if (isSame == false)
                        {
                            // The comma goes only between entries, never before the first one.
                            if (tempPertitionAreatNoStr.Length > 0)
                            {
                                tempPertitionAreatNoStr = tempPertitionAreatNoStr + ",";
                            }

                            // Entries keep the order of their first appearance in ParentSpaceAry.
                            tempPertitionAreatNoStr = tempPertitionAreatNoStr + wallData.ParentSpaceAry[areaNoCnt].SeqNo;
                        }
                        
                    }
                    // With no parent spaces, the list field is written as an empty string.
                    retCodeStr = retCodeStr + connectCsvTextString(true, 32, tempPertitionAreatNoStr); //室番号リスト
                    retCodeStr = retCodeStr + connectCsvTextString(true, 9, wallData.ID); //オブジェクトID
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }

        /// <summary>
        /// 構造部分（杭）のcsvデータを１行取得する
        /// </summary>
        private string getCsvLineFootingPile(int buildingCode, int floorCode, int buzaiNo, Footing footingData)
        {
            // Pile row: it picks a model name, derives top and bottom heights from the centre
            // point and depth, and writes the centre coordinates.
            string retCodeStr = "";

            try
            {
                //型式名
                string modelName;
                // The model name falls back in order: the first property if non-empty, then the
                // profile name, then the element name. The element name is used without any check.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "") modelName = footingData.Property[0].Value;
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "") modelName = footingData.SweptSolid.ProfileName;
                else modelName = footingData.Name;
                
                retCodeStr = retCodeStr + connectCsvTextInt(false, buildingCode); //建物コード
                // The structural part code is fixed at 81 for every pile.
                retCodeStr = retCodeStr + connectCsvTextInt(true, 81); //構造部分コード(杭は81)
                retCodeStr = retCodeStr + connectCsvTextInt(true, buzaiNo); //部材番号
                retCodeStr = retCodeStr + connectCsvTextString(true, 32, modelName); //納まり
                // buzaiNo fills both the member number and the model name number.
                retCodeStr = retCodeStr + connectCsvTextInt(true, buzaiNo); //型式名番号
                // The top height is |Z| and the bottom is |Z + depth|. With Z at -1500 and a depth
                // of -8000, this gives 1500 and 9500. A depth of +8000 would give a bottom of
                // 6500, so the sign of Depth decides the result.
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, Math.Abs(footingData.CenterPoint.Z)); //上端高さ
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, Math.Abs(footingData.CenterPoint.Z + footingData.SweptSolid.Depth)); //下端高さ
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //屋上区分
                retCodeStr = retCodeStr + connectCsvTextString(true, 0, ""); //摘要区分
                // The coordinates are written signed, so Z can be negative here even though the
                // height fields above are absolute.
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, footingData.CenterPoint.X); //X座標
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, footingData.CenterPoint.Y); //Y座標
                retCodeStr = retCodeStr + connectCsvTextDouble(true, true, footingData.CenterPoint.Z); //Z座標
                // The footing's ID closes the row.
                retCodeStr = retCodeStr + connectCsvTextString(true, 9, footingData.ID); //オブジェクトID
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            //戻り値
            return retCodeStr;
        }
    }

}
