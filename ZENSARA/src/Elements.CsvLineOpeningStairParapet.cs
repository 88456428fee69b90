/*
 * Turns individual building elements into one delimited text line each: wall openings, doors,
 * windows, stairs, straight and arc parapets, point and line footings, and columns. Each line is
 * built by appending fields in a fixed order through this class's connectCsvTextInt,
 * connectCsvTextDouble and connectCsvTextString helpers. Every method starts from an empty string
 * and writes buildingCode first. After that come a member code, numbering, a display name or
 * coordinates, and then property values and the element ID. Where a display name is needed, it
 * falls back from Property[0] to the swept solid's ProfileName and then to Name. Each method
 * catches any exception, writes its message to the console and returns whatever had been appended
 * before the failure.
 */
using System;

namespace ZENSARA
{
    /// <summary>
    /// BIM形状データ定義リスト
    /// </summary>
    public partial class Elements
    {

        /// <summary>
        /// 開口情報からK-BIM形式のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="wallOpeningNo"></param>
        /// <param name="openingNo"></param>
        /// <param name="wallData"></param>
        /// <param name="openingData"></param>
        /// <returns></returns>
        private string getCsvLineWallOpening(int buildingCode, int buzaiNo, int wallOpeningNo, int openingNo, Wall wallData, Opening openingData)
        {
            // The line is built by repeated concatenation into this string. The same string is
            // returned after the catch, so a failure midway yields the fields appended up to that
            // point rather than an empty result.
            string tArrayString = "";
            try
            {
                //取り付け向き検索処理
                double refAng = 0;
                // When RefDirection is null, refAng keeps its initial 0 and that 0 is still
                // written as the angle field, so the column count does not change.
                if (openingData.SweptSolid.RefDirection != null)
                {
                    // The direction is measured in the X–Z plane. MtVectAng receives the origin
                    // (0, 0) together with the DirX and DirZ components, and DirY takes no part.
                    // The next line treats the result as radians.
                    double refAngRadian = CADCalc.MtVectAng((double)0, (double)0, openingData.SweptSolid.RefDirection.DirX, openingData.SweptSolid.RefDirection.DirZ);
                    // Converts radians to degrees using a fixed approximation of pi. For example,
                    // 1.5707963 gives about 90.0.
                    refAng = (refAngRadian / 3.14159265) * 180;
                    // A negative angle is shifted up by one full turn, e.g. -1.5707963 rad → -90°
                    // → 270°. Only one addition is made, so a result between -360 and 0 ends
                    // between 0 and 360.
                    if (refAng < 0)
                    {
                        refAng = refAng + 360;
                    }
                }

                // buildingCode is the first field and the only call in this method that passes
                // false as the first argument; every later field passes true.
                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // The member code is the constant 51. The door and window variants write the same
                // value, so all three kinds share one code and differ only in numbering, position
                // and ID.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 51);	//部材コード
                // buzaiNo, wallOpeningNo and openingNo are written unchanged in this order; no
                // range or duplicate check is made here.
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);							//部材番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, wallOpeningNo);						//壁開口上位番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, openingNo);							//開口部位番号
                // The global position is the element's own CenterPoint on all three axes, while
                // the local origin below comes from the swept solid instead.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, openingData.CenterPoint.X);	//グローバル座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, openingData.CenterPoint.Y);	//グローバル座標Y
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, openingData.CenterPoint.Z);	//グローバル座標Z

                // Only the X and Z components of the swept solid's center are written and its Y is
                // skipped, which matches the angle above being taken in the X–Z plane.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.X);	//ローカル座標原点位置X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.Z);	//ローカル座標原点位置Z

                // This is the angle in degrees as normalised above, or 0 when no reference
                // direction exists.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, refAng);	//X軸の取り付け角度

                // OpeningPosition is emitted as an integer without any range check.
                tArrayString = tArrayString + this.connectCsvTextInt(true, openingData.OpeningPosition);		//部位区分
                // The ID goes last, passed with 9 as the numeric argument of connectCsvTextString.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, openingData.ID);	//ID
            }
            catch (Exception ex)
            {
                // Any exception, such as a null SweptSolid or CenterPoint, is only reported on the
                // console. Execution then continues to the return with the partly built line.
                Console.WriteLine(ex.Message);
            }

            // Callers cannot tell a complete line from a shortened one by the return type. An
            // empty string comes back when the failure happens before the first field is appended,
            // such as at the direction check.
            return tArrayString;
        }


        /// <summary>
        /// 開口(ドア）からK-BIM形式のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="wallOpeningNo"></param>
        /// <param name="openingNo"></param>
        /// <param name="doorData"></param>
        /// <returns></returns>
        private string getCsvLineWallOpeningDoor(int buildingCode, int buzaiNo, int wallOpeningNo, int openingNo, Wall wallData, Door doorData)
        {
            // Builds the same field layout as getCsvLineWallOpening, reading the same members from
            // a Door instead of an Opening.
            string tArrayString = "";
            try
            {
                //取り付け向き検索処理
                double refAng = 0;
                // Only RefDirection is null-checked here, and SweptSolid is dereferenced directly.
                // A door without a swept solid therefore throws at this check, and the catch
                // returns an empty string.
                if (doorData.SweptSolid.RefDirection != null)
                {
                    // Same X–Z direction angle as for openings: origin (0, 0) against DirX and
                    // DirZ, ignoring DirY.
                    double refAngRadian = CADCalc.MtVectAng((double)0, (double)0, doorData.SweptSolid.RefDirection.DirX, doorData.SweptSolid.RefDirection.DirZ);
                    // For example, an angle of 3.14159265 converts to exactly 180 degrees.
                    refAng = (refAngRadian / 3.14159265) * 180;
                    // For example, -45 degrees becomes 315, keeping the written angle
                    // non-negative.
                    if (refAng < 0)
                    {
                        refAng = refAng + 360;
                    }
                }

                // buildingCode leads the line and is the only field passed false.
                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // Doors also write member code 51, the same as plain openings and windows.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 51);	//部材コード
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);							//部材番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, wallOpeningNo);						//壁開口上位番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, openingNo);							//開口部位番号
                // Global coordinates come from the door's CenterPoint, all three axes.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, doorData.CenterPoint.X);	//グローバル座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, doorData.CenterPoint.Y);	//グローバル座標Y
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, doorData.CenterPoint.Z);	//グローバル座標Z

                // The local origin uses only the X and Z of the swept solid's center, the plane in
                // which the angle was measured.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, doorData.SweptSolid.CenterPoint.X);	//ローカル座標原点位置X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, doorData.SweptSolid.CenterPoint.Z);	//ローカル座標原点位置Z

                // 0 is written here when the door has no reference direction.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, refAng);	//X軸の取り付け角度

                // OpeningPosition is read from the door exactly as from an opening, as an integer.
                tArrayString = tArrayString + this.connectCsvTextInt(true, doorData.OpeningPosition);		//部位区分
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, doorData.ID);	//ID
            }
            catch (Exception ex)
            {
                // Failures are only printed; the partial line still goes back to the caller.
                Console.WriteLine(ex.Message);
            }

            // The result is empty only when the failure occurs before buildingCode is appended.
            return tArrayString;
        }



        /// <summary>
        /// 開口(ドア以外）からK-BIM形式のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="wallOpeningNo"></param>
        /// <param name="openingNo"></param>
        /// <param name="windowData"></param>
        /// <returns></returns>
        private string getCsvLineWallOpeningWindow(int buildingCode, int buzaiNo, int wallOpeningNo, int openingNo, Wall wallData, Window windowData)
        {
            // Same layout once more, reading the fields from a Window.
            string tArrayString = "";
            try
            {
                //取り付け向き検索処理
                double refAng = 0;
                // Unlike the door and opening variants, this guard also tests SweptSolid for null,
                // so a missing swept solid leaves the angle at 0 here. The local-origin fields
                // below read SweptSolid without such a guard, so with a null swept solid the
                // exception occurs there and the line stops after the global coordinates.
                if (windowData.SweptSolid != null && windowData.SweptSolid.RefDirection != null)
                {
                    // The angle is again taken in the X–Z plane from DirX and DirZ, with the
                    // origin as the first point.
                    double refAngRadian = CADCalc.MtVectAng((double)0, (double)0, windowData.SweptSolid.RefDirection.DirX, windowData.SweptSolid.RefDirection.DirZ);
                    // Radians to degrees; e.g. 0.7853981 gives about 45.
                    refAng = (refAngRadian / 3.14159265) * 180;
                    // A negative angle gets one full turn added, so -30 becomes 330.
                    if (refAng < 0)
                    {
                        refAng = refAng + 360;
                    }
                }

                // buildingCode first, the only field passed false.
                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // Windows share member code 51 with openings and doors.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 51);	//部材コード
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);							//部材番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, wallOpeningNo);						//壁開口上位番号
                tArrayString = tArrayString + this.connectCsvTextInt(true, openingNo);							//開口部位番号
                // Global coordinates come from the window's own CenterPoint.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, windowData.CenterPoint.X);	//グローバル座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, windowData.CenterPoint.Y);	//グローバル座標Y
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, windowData.CenterPoint.Z);	//グローバル座標Z

                // These fields dereference SweptSolid, which the angle guard above does not
                // protect.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, windowData.SweptSolid.CenterPoint.X);	//ローカル座標原点位置X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, windowData.SweptSolid.CenterPoint.Z);	//ローカル座標原点位置Z

                // 0 is written here when either SweptSolid or RefDirection was null.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, refAng);	//X軸の取り付け角度

                // OpeningPosition is taken from the window as an integer.
                tArrayString = tArrayString + this.connectCsvTextInt(true, windowData.OpeningPosition);		//部位区分
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, windowData.ID);	//ID
            }
            catch (Exception ex)
            {
                // Any exception is printed and the partly built line is kept.
                Console.WriteLine(ex.Message);
            }

            // The caller receives whatever was appended before any failure.
            return tArrayString;
        }



        /// <summary>
        /// 階段情報からK-BIM形式のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="stairData"></param>
        /// <returns></returns>
        private string getCsvLineStair(int buildingCode, int floorCode, int buzaiNo, Stair stairData)
        {
            // The return value accumulates here and is returned even after a caught exception.
            string tArrayString = "";

            try
            {
                // Name fallback: Property[0].Value if non-empty, else SweptSolid.ProfileName if
                // non-empty, else Name, which itself may be null or empty. Property needs at least
                // one entry, and a null SweptSolid throws at the second test when Property[0] is
                // empty.
                string name;
                if (stairData.Property[0].Value != null && stairData.Property[0].Value != "")
                {
                    name = stairData.Property[0].Value;
                }
                else if (stairData.SweptSolid.ProfileName != null && stairData.SweptSolid.ProfileName != "")
                {
                    name = stairData.SweptSolid.ProfileName;
                }
                else
                {
                    name = stairData.Name;
                }


                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // The member kind goes out as the two-character string "61" through the string
                // helper, whereas the opening lines write their code as an integer.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, "61");	//部材種類
                // buzaiNo appears here and again in the 類ID field below.
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//部材番号

                // The chosen name is passed with 32 as the numeric argument of
                // connectCsvTextString.
                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name);	//名称

                // floorCode follows the name; the opening lines carry no floor field.
                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);			//階

                // The position is the stair's CenterPoint in global coordinates.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, stairData.CenterPoint.X);	//グローバル座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, stairData.CenterPoint.Y);	//グローバル座標Y
                // The existing comment marks this Z as the lower end, and it is written as
                // CenterPoint.Z without adjustment.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, stairData.CenterPoint.Z); //座標（下端Z）
                // buzaiNo is written a second time, so the member number and this field always
                // hold the same value.
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//類ID
                // The ID closes the stair line.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, stairData.ID);	//ID
            }
            catch (Exception ex)
            {
                // On failure the message is printed and the partial line stays.
                Console.WriteLine(ex.Message);
            }
            // An empty string means the failure happened before buildingCode was appended, for
            // example in the name lookup.
            return tArrayString;
        }



        /// <summary>
        /// パラペット情報からCSVの一行分のデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="parapetData"></param>
        /// <returns></returns>
        private string getCsvLineParapet(int buildingCode, int floorCode, int buzaiNo, Parapet parapetData)
        {
            // Accumulator for the parapet line; it is returned as far as it got if an exception
            // occurs.
            string tArrayString = "";

            try
            {
                // Same three-step name fallback as the stair: Property[0], then the profile name,
                // then Name.
                string name;
                if (parapetData.Property[0].Value != null && parapetData.Property[0].Value != "")
                {
                    name = parapetData.Property[0].Value;
                }
                else if (parapetData.SweptSolid.ProfileName != null && parapetData.SweptSolid.ProfileName != "")
                {
                    name = parapetData.SweptSolid.ProfileName;
                }
                else
                {
                    name = parapetData.Name;
                }


                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // Parapets write member kind "71" as a string; the arc variant writes the same
                // value and the same column count.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, "71");	//部材種類
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//部材番号

                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name);	//名称

                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);			//階

                // Blank placeholders are written with 0 and an empty string so the column
                // positions stay fixed. Removing one would shift every later column.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");                   //開口部位番号
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");                   //面(T.D.B)

                // Start and end come straight from PointAry[0] and PointAry[1]. The polyline needs
                // at least two points, and any further points are ignored in this straight
                // variant.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].X);	//起点座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Y);	//起点座標Y
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Z);	//起点座標Z
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[1].X);	//終点座標X
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[1].Y);	//終点座標Y
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[1].Z);	//終点座標Z

                // This blank keeps the position of the axis frame field.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//軸芯フレームNo

                // buzaiNo is repeated in this field, as in the stair line.
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//類ID

                // These are five blank arc fields. getCsvLineParapetArc fills the same five
                // positions with center X, center Y, radius, a blank and "1".
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//円孤パラメーター
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//円孤角度
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//円孤半径
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//円孤中心座標
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//型データあり
                // The ID is the last field of the parapet line.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, parapetData.ID);	//ID
            }
            catch (Exception ex)
            {
                // An IndexOutOfRange from a polyline with fewer than two points ends up here,
                // leaving the line without its coordinates.
                Console.WriteLine(ex.Message);
            }

            // The partial or complete line is returned.
            return tArrayString;
        }


        /// <summary>
        /// パラペット情報(円弧)からCSVの1行分のデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="buzaiNo"></param>
        /// <param name="parapetData"></param>
        /// <returns></returns>
        private string getCsvLineParapetArc(int buildingCode, int floorCode, int buzaiNo, Parapet parapetData)
        {
            // Accumulator for the arc parapet line, with the same partial-return behaviour on
            // failure.
            string tArrayString = "";

            try
            {
                string name;
                // The name is resolved the same way as for the straight parapet.
                if (parapetData.Property[0].Value != null && parapetData.Property[0].Value != "")
                {
                    name = parapetData.Property[0].Value;
                }
                else if (parapetData.SweptSolid.ProfileName != null && parapetData.SweptSolid.ProfileName != "")
                {
                    name = parapetData.SweptSolid.ProfileName;
                }
                else
                {
                    name = parapetData.Name;
                }


                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);
                // Member kind "71" is identical to the straight parapet; only the coordinate order
                // and the arc fields differ.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, "71");	//部材種類
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//部材番号

                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name);	//名称

                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);			//階

                // These two blanks keep the columns aligned with getCsvLineParapet.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");                   //開口部位番号
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");                   //面(T.D.B)

                // These receive Mt3pArc's outputs through ref: circle center X and Y, radius R,
                // and the start and end angles.
                double X = 0;
                double Y = 0;
                double R = 0;
                double StartAng = 0;
                double EndAng = 0;
                // Fits a circle through the three points using only their X and Y, so Z takes no
                // part in the fit. PointAry needs at least three entries, and PointAry[1] serves
                // only as the point on the arc; it is never written to the line.
                CADCalc.Mt3pArc(parapetData.CordinatesPoly.PointAry[0].X, parapetData.CordinatesPoly.PointAry[0].Y, parapetData.CordinatesPoly.PointAry[1].X, parapetData.CordinatesPoly.PointAry[1].Y,
                    parapetData.CordinatesPoly.PointAry[2].X, parapetData.CordinatesPoly.PointAry[2].Y, ref X, ref Y, ref R, ref StartAng, ref EndAng);

                // Rebuilds the arc endpoints from the returned angles with Math.Cos and Math.Sin.
                // Because those functions take radians, StartAng and EndAng are used as radians
                // here.
                double EStartX = X + R * Math.Cos(StartAng);
                double EStartY = Y + R * Math.Sin(StartAng);
                double EEndX = X + R * Math.Cos(EndAng);
                double EEndY = Y + R * Math.Sin(EndAng);

                // Decides which input point is written as the start. If PointAry[0] is closer, by
                // the sum of absolute X and Y differences, to the angle-based start than to the
                // angle-based end, it goes first. Example: center (0, 0), R 10, StartAng 0 gives
                // start (10, 0), and EndAng π/2 gives end (0, 10). With PointAry[0] at (0, 10) the
                // distances are 20 and 0, so the else branch writes PointAry[2] first.
                if (Math.Abs(parapetData.CordinatesPoly.PointAry[0].X - EStartX) + Math.Abs(parapetData.CordinatesPoly.PointAry[0].Y - EStartY) < Math.Abs(parapetData.CordinatesPoly.PointAry[0].X - EEndX) + Math.Abs(parapetData.CordinatesPoly.PointAry[0].Y - EEndY))
                {
                    // PointAry[0] lies at the start angle, so it is written as the start and
                    // PointAry[2] as the end, each with its own Z.
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].X);	//起点座標X
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Y);	//起点座標Y
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Z);	//起点座標Z
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].X);	//終点座標X
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].Y);	//終点座標Y
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].Z);	//終点座標Z
                }
                else
                {
                    // Reversed order: PointAry[2] is written as the start, which puts the point
                    // nearer StartAng's endpoint first. On a tie of the two distances this branch
                    // is taken.
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].X);	//起点座標X
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].Y);	//起点座標Y
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[2].Z);	//起点座標Z
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].X);	//終点座標X
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Y);	//終点座標Y
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, parapetData.CordinatesPoly.PointAry[0].Z);	//終点座標Z
                }

                // This blank keeps the position of the axis frame field.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//軸芯フレームNo

                // buzaiNo is repeated, matching the straight parapet layout.
                tArrayString = tArrayString + this.connectCsvTextInt(true, buzaiNo);						//類ID

                // The circle center X and Y and the radius from Mt3pArc fill the first three of
                // the five arc positions that getCsvLineParapet leaves blank. No Z is written for
                // the center.
                tArrayString = tArrayString + connectCsvTextDouble(true, true, X);
                tArrayString = tArrayString + connectCsvTextDouble(true, true, Y);
                tArrayString = tArrayString + connectCsvTextDouble(true, true, R);


                // The fourth arc position stays blank and the fifth is the literal "1", where the
                // straight parapet writes a blank. With these, both parapet variants have the same
                // column count.
                tArrayString = tArrayString + connectCsvTextString(true, 0, "");
                tArrayString = tArrayString + connectCsvTextString(true, 0, "1");

                // The ID closes the arc line.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, parapetData.ID);	//ID
            }
            catch (Exception ex)
            {
                // A polyline with fewer than three points fails before any coordinates are
                // written.
                Console.WriteLine(ex.Message);
            }

            // The partial or complete arc line is returned.
            return tArrayString;
        }




        /// <summary>
        /// 基礎情報から基礎部材形状一覧のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="propertyNo"></param>
        /// <param name="footingData"></param>
        /// <returns></returns>
        private string getCsvLinePropertyFooting(int buildingCode, int floorCode, int propertyNo, Footing footingData)
        {
            // Accumulator for the point-footing shape line, returned as far as it got on failure.
            string tArrayString = "";

            try
            {
                string name;
                // Name fallback: Property[0], then SweptSolid.ProfileName, then Name.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    name = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    name = footingData.SweptSolid.ProfileName;
                }
                else
                {
                    name = footingData.Name;
                }

                // The taper height is filled only for ShapeType 2. For any other type an empty
                // string is passed to the text overload of connectCsvTextDouble, so the column is
                // present but empty.
                string tTaperHeight;
                if (footingData.ShapeType == 2)
                {
                    // ToString formats TaperHeight with the current culture's number format.
                    tTaperHeight = footingData.TaperHeight.ToString();
                }
                else
                {
                    tTaperHeight = "";
                }



                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);               //建物コード
                // Member code 11 marks this point footing; the line variant below writes 12.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 11);     //部材コード
                // propertyNo is the shape number written after the member code; the floor comes
                // much later in this layout.
                tArrayString = tArrayString + this.connectCsvTextInt(true, propertyNo);                 //P形状番号
                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name);    //名称
                // Property[1] and Property[2] are written as the drawing-symbol fields, each
                // passed with 2.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[1].Value);  //図面記号
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[2].Value);  //図面記号下地色

                // ShapeType is written as it stands and also decides above whether the height
                // field gets a value.
                tArrayString = tArrayString + this.connectCsvTextInt(true, footingData.ShapeType);   //タイプ
                // The X and Y dimensions are DimX and DimY as stored; the Z dimension is the swept
                // solid's Depth.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, footingData.DimX);    //X寸法
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, footingData.DimY);    //Y寸法
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, footingData.SweptSolid.Depth);    //Z寸法
                // These two blanks keep the pickup columns in place.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//ピックアップ参照元
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//ピックアップ窓調整値
                // This is the taper height text from above, or empty when ShapeType is not 2.
                tArrayString = tArrayString + this.connectCsvTextDouble(true, true, tTaperHeight);   //高さ
                // Property[3] through Property[33] follow in strict index order, each passed with
                // 2, 10 or 15 per field. Property needs at least 34 entries, or an index exception
                // ends the line early.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[3].Value);  //コード1
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[4].Value);  //文字列1
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[5].Value);  //コード2
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[6].Value);  //文字列2
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[7].Value); //数値1
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[8].Value);  //文字列3
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[9].Value);	//コード4
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[10].Value);  //文字列4
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[11].Value);	//コード5
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[12].Value); //文字列5
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[13].Value); //数値3
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[14].Value); //文字列6
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[15].Value);	//コード7
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[16].Value); //文字列7
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[17].Value);	//数値5
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[18].Value);	//コード8
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[19].Value); //文字列8
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[20].Value); //数値6
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[21].Value); //文字列9
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[22].Value);	//コード10
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[23].Value); //文字列10
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[24].Value); //数値7
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[25].Value); //文字列11
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[26].Value);	//コード13
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[27].Value); //文字列12
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[28].Value);	//数値
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[29].Value); //文字列13
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[30].Value); //コード
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[31].Value); //文字列14
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[32].Value);	//数値
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[33].Value); //文字列15

                // The floor follows the property block here, whereas the column line writes it
                // right after the member code.
                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);			//階

                // The ID is last in the point-footing line.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, footingData.ID);	//ID

            }
            catch (Exception ex)
            {
                // A short Property list or a null SweptSolid lands here, leaving a truncated line.
                Console.WriteLine(ex.Message);
            }

            // The caller gets the accumulated text whether or not an exception occurred.
            return tArrayString;

        }

        /// <summary>
        /// 基礎情報（線積み）から基礎部材形状一覧のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="propertyNo"></param>
        /// <param name="footingData"></param>
        /// <returns></returns>
        private string getCsvLinePropertyFootingLine(int buildingCode, int floorCode, int propertyNo, Footing footingData)
        {
            // Accumulator for the line-footing shape line, returned as far as it got on failure.
            string tArrayString = "";

            try
            {
                string name;
                // The same three-step name fallback as the point footing.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    name = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    name = footingData.SweptSolid.ProfileName;
                }
                else
                {
                    name = footingData.Name;
                }


                // The width defaults to the smaller of DimX and DimY. For example, DimX 3000 and
                // DimY 450 give 450; when both are equal, DimX is used.
                double tWidth = 0;
                if (footingData.DimX > footingData.DimY)
                {
                    tWidth = footingData.DimY;
                }
                else
                {
                    tWidth = footingData.DimX;
                }

                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);               //建物コード
                // Member code 12 distinguishes this line footing from the point footing's 11.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 12);     //部材コード
                tArrayString = tArrayString + this.connectCsvTextInt(true, propertyNo);                 //P形状番号
                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name);    //名称
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[1].Value);  //図面記号
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[2].Value);  //図面記号下地色


                // The type is fixed at 1 rather than read from ShapeType, and no taper height is
                // written.
                tArrayString = tArrayString + this.connectCsvTextInt(true, 1);   //タイプ

                // Property[27] overrides the width when it parses as a number. Double.TryParse
                // uses the current culture, so "450" gives 450, while "abc" or an empty value
                // leaves the override empty.
                string tWidthText;
                if (footingData.Property[27].Value != null && footingData.Property[27].Value != "")
                {
                    Double tValue = 0;
                    if (Double.TryParse(footingData.Property[27].Value, out tValue) == true)
                    {
                        tWidthText = connectCsvTextDouble(true, true, tValue);
                    }
                    else
                    {
                        tWidthText = "";
                    }
                }
                else
                {
                    tWidthText = "";
                }

                // Exactly one width field is appended either way: the parsed override, or
                // otherwise the smaller dimension computed above.
                if (tWidthText.Length > 0)
                {
                    tArrayString = tArrayString + tWidthText;       //幅
                }
                else
                {
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, tWidth);    //幅、共通属性（幅）
                }
           
                // The Y dimension column stays blank for line footings.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, ""); ;	//Y寸度

                // Property[28] overrides the height in the same way. If it is empty or unparsable,
                // the swept solid's Depth is written instead.
                string tHeightText;
                if (footingData.Property[28].Value != null && footingData.Property[28].Value != "")
                {
                    Double tValue = 0;
                    if (Double.TryParse(footingData.Property[28].Value, out tValue) == true)
                    {
                        tHeightText = connectCsvTextDouble(true, true, tValue);
                    }
                    else
                    {
                        tHeightText = "";
                    }
                }
                else
                {
                    tHeightText = "";
                }

                if (tHeightText.Length > 0)
                {
                    tArrayString = tArrayString + tHeightText;                                                      //高さ
                }
                else
                {
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, footingData.SweptSolid.Depth);    //高さ、共通属性（マラコン厚）      
                }

                // This blank holds the pickup adjustment column.
                tArrayString = tArrayString + this.connectCsvTextString(true, 0, "");	//ピックアップ窓調整値
                // Property[3] through Property[26] follow in index order. Property[27] and
                // Property[28] were consumed above as overrides and are not repeated in this
                // block.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[3].Value);  //コード1
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[4].Value);  //文字列1
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[5].Value); //数値2
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[6].Value);  //文字列2
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[7].Value);  //コード3
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[8].Value);  //文字列3
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[9].Value); //数値3
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[10].Value);  //文字列4
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[11].Value);  //コード5
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[12].Value); //文字列5
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[13].Value); //数値4
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[14].Value); //文字列6
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[15].Value);  //コード7
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[16].Value);  //文字列7
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[17].Value); //数値5
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[18].Value);  //文字列8
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[19].Value);  //コード8
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[20].Value);  //文字列9
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[21].Value); //数値6
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[22].Value);  //文字列9
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, footingData.Property[23].Value);  //コード10
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[24].Value);  //文字列10
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, footingData.Property[25].Value); //数値7
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[26].Value);  //文字列11

                // The floor comes after the property block, as in the point footing.
                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);			//階

                // The ID is not last here; two more property values follow it.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, footingData.ID);	//I.ID

                // Property[29] and Property[30] are appended after the ID, each passed with 15, so
                // the Property list needs at least 31 entries.
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[29].Value); //数値8
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, footingData.Property[30].Value); //数値9

            }
            catch (Exception ex)
            {
                // Any failure is printed and the partially built line is kept.
                Console.WriteLine(ex.Message);
            }

            // The accumulated text is returned in every case.
            return tArrayString;

        }




        /// <summary>
        /// 柱情報から形状一覧のCSVデータを作成する
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="propertyNo"></param>
        /// <param name="columnData"></param>
        /// <returns></returns>
        private string getCsvLinePropertyColumn(int buildingCode, int floorCode, int propertyNo, Column columnData)
        {
            // Accumulator for the column shape line, returned as far as it got on failure.
            string tArrayString = "";

            try
            {
                string name;
                // Name fallback: Property[0], then SweptSolid.ProfileName, then Name.
                if (columnData.Property[0].Value != null && columnData.Property[0].Value != "")
                {
                    name = columnData.Property[0].Value;
                }
                else if (columnData.SweptSolid.ProfileName != null && columnData.SweptSolid.ProfileName != "")
                {
                    name = columnData.SweptSolid.ProfileName;
                }
                else
                {
                    name = columnData.Name;
                }


                // The shape type is chosen by the swept solid's Radius: above 0.1 gives 2, and
                // anything else, including 0 and negative values, gives 1. For example, Radius 300
                // gives 2 and Radius 0 gives 1.
                int tShapeType = 0;
                if (columnData.SweptSolid.Radius > 0.1)
                {
                    //円柱
                    tShapeType = 2;
                }
                else
                {
                    //直方体
                    tShapeType = 1;
                }


                tArrayString = tArrayString + this.connectCsvTextInt(false, buildingCode);               //建物コード
                // The member code comes from the column's BuiCode rather than a constant.
                // floorCode comes before propertyNo, an order unlike the footing lines.
                tArrayString = tArrayString + this.connectCsvTextInt(true, columnData.BuiCode);     //部材コード
                tArrayString = tArrayString + this.connectCsvTextInt(true, floorCode);                 //階
                tArrayString = tArrayString + this.connectCsvTextInt(true, propertyNo);                 //P形状番号
                tArrayString = tArrayString + this.connectCsvTextString(true, 32, name); ;    //名称
                // Property[1] is the only drawing-symbol field in the column layout.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[1].Value);  //図面記号
                tArrayString = tArrayString + this.connectCsvTextInt(true, tShapeType);    //タイプ
                // Width and height overrides come from Property[50] and Property[51]. Each is kept
                // only when it is non-empty and parses as a double in the current culture.
                string tWidthText;
                string tHeightText;

                if (columnData.Property[50].Value != null && columnData.Property[50].Value != "")
                {
                    Double tValue = 0;
                    if (Double.TryParse(columnData.Property[50].Value, out tValue) == true)
                    {
                        tWidthText = connectCsvTextDouble(true, true, tValue);
                    }
                    else
                    {
                        tWidthText = "";
                    }
                }
                else
                {
                    tWidthText = "";
                }

                // The height override follows the same rules as the width, using Property[51].
                if (columnData.Property[51].Value != null && columnData.Property[51].Value != "")
                {
                    Double tValue = 0;
                    if (Double.TryParse(columnData.Property[51].Value, out tValue) == true)
                    {
                        tHeightText = connectCsvTextDouble(true, true, tValue);
                    }
                    else
                    {
                        tHeightText = "";
                    }
                }
                else
                {
                    tHeightText = "";
                }



                // 共通属性の値
                if (tWidthText.Length>0 && tHeightText.Length>0)
                {
                    //柱ピックの図形がある場合、幅と高さは、共通属性「幅」「高さ」を利用する
                    tArrayString = tArrayString + tWidthText;    //幅
                    // The overrides are written only as a pair. If either is empty or unparsable,
                    // both fall back to DimX and DimY; for example, Property[50] "600" with an
                    // empty Property[51] writes DimX and DimY and drops the 600.
                    tArrayString = tArrayString + tHeightText;    //高さ
                }
                else
                {
                    //柱ピックの図形がない場合、幅と高さは断面寸法を利用する

                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, columnData.DimX);            //幅、共通属性（X寸法）
                    // DimY fills the height field in the fallback, so two fields are appended in
                    // both branches.
                    tArrayString = tArrayString + this.connectCsvTextDouble(true, true, columnData.DimY);            //高さ、共通属性（Y寸法）

                }

                // Property[2] through Property[49] follow in index order, passed with 2, 10, 15 or
                // 32 per field. Property[50] and Property[51] are not written here because they
                // were consumed above.
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[2].Value);  //コード1
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[3].Value); //数値１
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[4].Value);  //OR1
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[5].Value);  //コード2
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[6].Value); //数値２
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[7].Value);  //OR2
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[8].Value);  //コード3
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[9].Value); //数値３
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[10].Value);  //OR3
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[11].Value);  //コード4
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[12].Value); //数値４
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[13].Value);  //OR4
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[14].Value);  //コード5
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[15].Value); //数値５
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[16].Value);  //OR5
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[17].Value);  //コード4
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[18].Value); //数値６
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[19].Value);  //OR6
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[20].Value);  //コード7
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[21].Value); //数値７
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[22].Value);  //OR7
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[23].Value);  //コード8
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[24].Value); //数値８
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[25].Value);  //OR8
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[26].Value);  //コード9
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[27].Value); //数値９
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, columnData.Property[28].Value);  //Ｐステータス
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[29].Value); //数値１０
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[30].Value); //OR９
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[31].Value);  //コード１０
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[32].Value); //数値１１
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, columnData.Property[33].Value); //OR１０
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[34].Value); //数値１２
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[35].Value); //数値１３
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[36].Value);  //コード１１
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[37].Value); //数値１４
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, columnData.Property[38].Value); //OR１１
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[39].Value); //数値１５
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[40].Value); //数値１６
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[41].Value); //コード１２
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[42].Value);  //数値１７
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, columnData.Property[43].Value);	//OR１２
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[44].Value);	//数値１８
                tArrayString = tArrayString + this.connectCsvTextString(true, 2, columnData.Property[45].Value); //コード１３
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[46].Value); //数値１９
                tArrayString = tArrayString + this.connectCsvTextString(true, 15, columnData.Property[47].Value);  //OR１３
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[48].Value); //数値２０
                // Property[49] is passed with 32, the same argument used for the name.
                tArrayString = tArrayString + this.connectCsvTextString(true, 32, columnData.Property[49].Value);    //ラベル名称
                // The ID sits between Property[49] and Property[52] rather than at the end of the
                // line.
                tArrayString = tArrayString + this.connectCsvTextString(true, 9, columnData.ID);    //I.D
                // Property[52] through Property[62] close the line, each passed with 10, so the
                // Property list needs at least 63 entries.
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[52].Value); ;    //数値21
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[53].Value); ;    //数値22
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[54].Value); ;    //数値23
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[55].Value); ;    //数値24
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[56].Value); ;    //数値25
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[57].Value); ;    //数値26
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[58].Value); ;    //数値27
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[59].Value); ;    //数値28
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[60].Value); ;    //数値29
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[61].Value); ;    //数値30
                tArrayString = tArrayString + this.connectCsvTextString(true, 10, columnData.Property[62].Value); ;    //数値31

            }
            catch (Exception ex)
            {
                // A short Property list or a null SweptSolid ends the line early, and only the
                // message is printed.
                Console.WriteLine(ex.Message);
            }

            // The column line is returned whole or truncated, without any sign of which.
            return tArrayString;

        }


    }
}
