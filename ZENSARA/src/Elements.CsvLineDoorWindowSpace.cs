/*
 * Builds one CSV text line per call from parapet, opening, door, window, opening-link,
 * finish-list, member-list, space, space-coordinate and floor-finish data. Each method starts from
 * an empty string and appends fields in a fixed column order through connectCsvTextInt,
 * connectCsvTextString and connectCsvTextDouble, passing false as the first argument only for the
 * leading building code. The geometric methods first derive a length and an area from the
 * element's polygon or radius. They use a rectangle shortcut when opposite sides match and
 * CADCalc.GetAreaSize otherwise. Every method catches any exception, prints its message to the
 * console and returns the part of the line built so far.
 */
using System;
using CADBuilderLib;
using System.Windows.Forms;

namespace ZENSARA
{
    /// <summary>
    /// 要素構造
    /// </summary>
    public partial class Elements
    {
        #region "protected member variable convert csv lines"

        /// <summary>
        /// 手摺（Parapet）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="floorCode">階層コード</param>
        /// <param name="propertyNo">付属コード</param>
        /// <param name="parapetData">手摺情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLinePropertyParapet(int buildingCode, int floorCode, int propertyNo, Parapet parapetData)
        {
            // The line grows one field at a time. An exception partway through leaves the fields
            // appended so far in csvLine, and that partial text is what gets returned.
            string csvLine = "";

            // Any failure, such as a Property array with fewer than 28 entries or a null
            // SweptSolid, lands in the catch below instead of reaching the caller.
            try
            {
                //規格名称
                string sNaiyouStandard;

                // The standard name is chosen in priority order: a non-empty Property[0], then a
                // non-empty SweptSolid.ProfileName, then the element Name. Null and "" are both
                // treated as missing.
                if (parapetData.Property[0].Value != null && parapetData.Property[0].Value != "")
                {
                    // Property[0] wins even when a profile name is also present.
                    sNaiyouStandard = parapetData.Property[0].Value;
                }
                else if (parapetData.SweptSolid.ProfileName != null && parapetData.SweptSolid.ProfileName != "")
                {
                    // Reached only when Property[0] is null or empty.
                    sNaiyouStandard = parapetData.SweptSolid.ProfileName;
                }
                else
                {
                    // Last fallback; Name is used even if it is itself null or empty.
                    sNaiyouStandard = parapetData.Name;
                }

                //体積
                double dVol = 0.0d;

                // dVol is filled only from the sum of these segment lengths, taken as returned
                // with no unit conversion and no height or thickness factor. Segments of 3000 and
                // 1500 give 4500.
                double[] length = CADCalc.MtGetPolyLineSegLength(parapetData.CordinatesPoly);

                // Plain summation; an empty length array leaves dVol at 0.0.
                for (int i = 0; i < length.Length; i++)
                {
                    // Accumulates each segment so the total polyline length ends up in dVol.
                    dVol = dVol + length[i];
                }

                // The leading field is the only one passed false; every later append passes true.
                // Keep that pattern when adding or reordering columns.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                // Fixed two-character code "71" written in the second column of every parapet
                // line.
                csvLine = csvLine + this.connectCsvTextString(true, 2, "71");
                csvLine = csvLine + this.connectCsvTextInt(true, propertyNo);
                // The name picked above, passed with width argument 32.
                csvLine = csvLine + this.connectCsvTextString(true, 32, sNaiyouStandard);
                csvLine = csvLine + this.connectCsvTextInt(true, floorCode);
                // Property[1] to Property[3] follow the floor code directly, each with width
                // argument 2.
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[1].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[2].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[3].Value);
                // Constant "B" in this column for every parapet line.
                csvLine = csvLine + this.connectCsvTextString(true, 1, "B");
                // Height, the summed polyline length from dVol and Thick are written as doubles
                // with the second flag true.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, parapetData.Height);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dVol);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, parapetData.Thick);
                // Three empty placeholder fields keep the later columns at their positions.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // From here Property[4] to Property[27] are written in groups of three with width
                // arguments 2, 10, 15. The groups starting at Property[16], [19] and [22] use 2,
                // 10, 10 instead.
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[4].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[5].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 15, parapetData.Property[6].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[7].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[8].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 15, parapetData.Property[9].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[10].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[11].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 15, parapetData.Property[12].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[13].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[14].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 15, parapetData.Property[15].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[16].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[17].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[18].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[19].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[20].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[21].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[22].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[23].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[24].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 2, parapetData.Property[25].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 10, parapetData.Property[26].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 15, parapetData.Property[27].Value);
                // The element ID is the final column, with width argument 9, as in the other
                // element lines of this class.
                csvLine = csvLine + this.connectCsvTextString(true, 9, parapetData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the caller receives the partial or empty line and
                // no error signal.
                Console.WriteLine(ex.Message);
            }
            // Empty string when the very first append failed.
            return csvLine;
        }

        /// <summary>
        /// 開口（Opening）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="openingNo">開口コード</param>
        /// <param name="openingSubNo">開口SEQ</param>
        /// <param name="openingKB">開口KB</param>
        /// <param name="buzaiCode">部材コード</param>
        /// <param name="openingData">開口情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineOpening(int buildingCode, int openingNo, int openingSubNo, int openingKB, string buzaiCode, Opening openingData)
        {
            // Same accumulate-then-return pattern as the parapet line, so a failure yields a
            // truncated row.
            string csvLine = "";

            // A polygon with no points makes the array size below negative; that throws and is
            // caught here.
            try
            {
                //開口位置区分
                int openingTypeDat = 0;

                // Kind code 2 marks a round opening: any radius above 0.1 takes priority over the
                // polygon shape.
                if (openingData.SweptSolid.Radius > 0.1)
                {
                    // Circle; length and area below come from the radius alone.
                    openingTypeDat = 2;
                }
                else if (openingData.SweptSolid.CordinatesPoly.PointAry.Length == 5)
                {
                    // Exactly five points, which gives four segments between consecutive points,
                    // is code 1.
                    openingTypeDat = 1;
                }
                else
                {
                    // Any other point count is code 3; those shapes fall through to the general
                    // area calculation.
                    openingTypeDat = 3;
                }

                //長さ
                double dLength = 0.0d;
                //平米数
                double heiMeterSu = 0.0d;

                // The circular branch ignores the polygon entirely.
                if (openingTypeDat == 2)
                {
                    // Circumference 2πr uses the radius as stored, without convertMMtoM. A radius
                    // of 300 gives about 1884.96.
                    dLength = 2.0d * 3.14159265 * openingData.SweptSolid.Radius;
                    // Area πr² is computed from the radius passed through convertMMtoM on both
                    // factors, unlike the circumference above.
                    heiMeterSu = convertMMtoM(openingData.SweptSolid.Radius) * convertMMtoM(openingData.SweptSolid.Radius) * 3.14159265;
                }
                else
                {
                    // One entry per segment between consecutive points, so n points give n-1
                    // lengths.
                    double[] length = new double[openingData.SweptSolid.CordinatesPoly.PointAry.Length - 1];

                    // Each segment length is measured in a 2D plane chosen by openingKB.
                    for (int i = 0; i < openingData.SweptSolid.CordinatesPoly.PointAry.Length - 1; i++)
                    {
                        // When openingKB is 7 the distance uses the X and Y coordinates.
                        if (openingKB == 7) //扉
                        {
                            // X/Y distance between point i and point i+1.
                            length[i] = CADCalc.MtDist(openingData.SweptSolid.CordinatesPoly.PointAry[i].X, openingData.SweptSolid.CordinatesPoly.PointAry[i].Y, openingData.SweptSolid.CordinatesPoly.PointAry[i + 1].X, openingData.SweptSolid.CordinatesPoly.PointAry[i + 1].Y);
                        }
                        else //開口・窓
                        {
                            // Every other kind measures in the X/Z plane, ignoring Y.
                            length[i] = CADCalc.MtDist(openingData.SweptSolid.CordinatesPoly.PointAry[i].X, openingData.SweptSolid.CordinatesPoly.PointAry[i].Z, openingData.SweptSolid.CordinatesPoly.PointAry[i + 1].X, openingData.SweptSolid.CordinatesPoly.PointAry[i + 1].Z);
                        }
                        

                        // Each segment is passed through convertMMtoM and scaled by 1000 before
                        // being summed and compared against the 0.1 tolerance below.
                        length[i] = convertMMtoM(length[i]) * 1000;
                        // dLength becomes the perimeter as the sum of all converted segments.
                        dLength = dLength + length[i];
                    }

                    // Rectangle shortcut: exactly four segments with sides 0 and 2, and sides 1
                    // and 3, equal within 0.1. For sides 900, 2000, 900, 2000 the area is
                    // convertMMtoM(900) × convertMMtoM(2000).
                    if (length.Length == 4 && Math.Abs(length[0] - length[2]) < 0.1 && Math.Abs(length[1] - length[3]) < 0.1)
                    {
                        // Width times height using the first two sides.
                        heiMeterSu = convertMMtoM(length[0]) * convertMMtoM(length[1]);
                    }
                    else
                    {
                        // Fallback for non-rectangles. The polygon is deep-copied because the loop
                        // below overwrites Y, and the element's own coordinates must stay
                        // unchanged.
                        PolyPoints rectPolyPoints =  (PolyPoints)DeepCopyUtils.DeepCopy(openingData.SweptSolid.CordinatesPoly);
                        // Z is copied into Y on every point so the X/Z outline lies in the X/Y
                        // plane that GetAreaSize works in. This runs even when the segments above
                        // were measured in X/Y.
                        for (int i = 0; i < rectPolyPoints.PointAry.Length; i ++)
                        {
                            rectPolyPoints.PointAry[i].Y = rectPolyPoints.PointAry[i].Z;
                        }
                        // GetAreaSize returns the area of the flattened copy.
                        heiMeterSu = CADCalc.GetAreaSize(rectPolyPoints);
                        // Scaled by 0.000001, so a returned area of 1,800,000 becomes 1.8.
                        heiMeterSu = heiMeterSu * 0.000001;
                    }
                }

                // Opening rows start with building code, opening number and sub-number, then an
                // empty column, then openingKB.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, openingNo);
                csvLine = csvLine + this.connectCsvTextInt(true, openingSubNo);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextInt(true, openingKB);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Width and Height are written as raw doubles here, whereas the door and window
                // lines write rounded or property-supplied strings in these columns.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, openingData.Width);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, openingData.Height);
                // The kind code 1, 2 or 3 derived above.
                csvLine = csvLine + this.connectCsvTextInt(true, openingTypeDat);
                csvLine = csvLine + this.connectCsvTextString(true, 12, buzaiCode);
                // Area is written with the second flag false and length with it true; every area
                // column in this class uses false and every length column uses true.
                csvLine = csvLine + this.connectCsvTextDouble(true, false, heiMeterSu);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dLength);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Constant 1 in this column, as in the door and window lines.
                csvLine = csvLine + this.connectCsvTextInt(true, 1);
                // Eight empty placeholders keep the ID in the last column.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Element ID closes the row.
                csvLine = csvLine + this.connectCsvTextString(true, 9, openingData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is still returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure; callers cannot tell the difference from the string
            // alone.
            return csvLine;
        }

        /// <summary>
        /// 開口（Opening）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="openingNo">開口コード</param>
        /// <param name="openingSubNo">開口SEQ</param>
        /// <param name="openingKB">開口KB</param>
        /// <param name="buzaiCode">部材コード</param>
        /// <param name="doorData">建具情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineDoor(int buildingCode, int openingNo, int openingSubNo, int openingKB, string buzaiCode, Door doorData)
        {
            // Door rows follow the opening layout but fill the naming, size and hanging-position
            // columns from PropertyOpening.
            string csvLine = "";

            // PropertyOpening needs at least seven entries (indices 0 to 6); fewer throws and is
            // caught below.
            try
            {
                //開口位置区分
                int openingTypeDat = 0;

                // Same kind classification as the plain opening: radius first, then a five-point
                // polygon, else 3.
                if (doorData.SweptSolid.Radius > 0.1)
                {
                    openingTypeDat = 2;
                }
                else if (doorData.SweptSolid.CordinatesPoly.PointAry.Length == 5)
                {
                    openingTypeDat = 1;
                }
                else
                {
                    openingTypeDat = 3;
                }

                //規格名称
                string naiyouStandard = doorData.PropertyOpening[5].Value + doorData.PropertyOpening[6].Value;

                // Concatenating two nulls yields "" in C#, so this covers both null and empty
                // properties before falling back to Name.
                if (naiyouStandard.Length == 0)
                {
                    // Name is used only when both PropertyOpening[5] and [6] contribute nothing.
                    naiyouStandard = doorData.Name;
                }

                //幅
                string width;

                // Width precedence: non-empty PropertyOpening[1] text as given, then OverallWidth
                // if above 0.1, then Width.
                if (doorData.PropertyOpening[1].Value != null && doorData.PropertyOpening[1].Value != "")
                {
                    // Property text is kept verbatim and may be non-numeric; the rectangle branch
                    // later checks that before parsing.
                    width = doorData.PropertyOpening[1].Value;
                }
                else if (doorData.OverallWidth > 0.1)
                {
                    // Rounded half away from zero, so 899.5 becomes "900" rather than banker's
                    // "900" or "899" ambiguity; ToString uses the current culture.
                    width = Math.Round(doorData.OverallWidth, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    // Used when OverallWidth is 0.1 or less, for example unset at 0.
                    width = Math.Round(doorData.Width, MidpointRounding.AwayFromZero).ToString();
                }

                //高さ
                string heigth;

                // Height follows the same three-step precedence as width, with PropertyOpening[2],
                // OverallHeight and Height.
                if (doorData.PropertyOpening[2].Value != null && doorData.PropertyOpening[2].Value != "")
                {
                    heigth = doorData.PropertyOpening[2].Value;
                }
                else if (doorData.OverallHeight > 0.1)
                {
                    heigth = Math.Round(doorData.OverallHeight, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    heigth = Math.Round(doorData.Height, MidpointRounding.AwayFromZero).ToString();
                }

                //吊り位置（mm）
                string hangingPositionX;

                // Hanging position X comes only from PropertyOpening[3]; null becomes "" so the
                // field is written empty.
                if (doorData.PropertyOpening[3].Value != null && doorData.PropertyOpening[3].Value != "")
                {
                    hangingPositionX = doorData.PropertyOpening[3].Value;
                }
                else
                {
                    hangingPositionX = "";
                }

                //吊り位置（mm）
                string hangingPositionY;
                // Same rule for Y using PropertyOpening[4].
                if (doorData.PropertyOpening[4].Value != null && doorData.PropertyOpening[4].Value != "")
                {
                    hangingPositionY = doorData.PropertyOpening[4].Value;
                }
                else
                {
                    hangingPositionY = "";
                }

                //長さ
                double dLength = 0.0d;

                //平米数
                double heiMeterSu = 0.0d;

                // Circular doors use circumference and πr² exactly as in the plain opening line.
                if (openingTypeDat == 2)
                {
                    dLength = 2.0d * 3.14159265 * doorData.SweptSolid.Radius;
                    heiMeterSu = convertMMtoM(doorData.SweptSolid.Radius) * convertMMtoM(doorData.SweptSolid.Radius) * 3.14159265;
                }
                else
                {
                    // Unlike getCsvLineOpening, door segments are always measured in the X/Z plane
                    // regardless of openingKB.
                    double[] length = new double[doorData.SweptSolid.CordinatesPoly.PointAry.Length - 1];

                    for (int i = 0; i < doorData.SweptSolid.CordinatesPoly.PointAry.Length - 1; i++)
                    {
                        // X/Z distance between consecutive points.
                        length[i] = CADCalc.MtDist(doorData.SweptSolid.CordinatesPoly.PointAry[i].X, doorData.SweptSolid.CordinatesPoly.PointAry[i].Z, doorData.SweptSolid.CordinatesPoly.PointAry[i + 1].X, doorData.SweptSolid.CordinatesPoly.PointAry[i + 1].Z);
                        // Same convertMMtoM then ×1000 step as the other opening lines.
                        length[i] = convertMMtoM(length[i]) * 1000;
                        dLength = dLength + length[i];
                    }

                    // Same four-segment, opposite-sides-within-0.1 rectangle test.
                    if (length.Length == 4 && Math.Abs(length[0] - length[2]) < 0.1 && Math.Abs(length[1] - length[3]) < 0.1)
                    {
                        // When both size strings pass VBStrings.IsNumeric they replace the
                        // geometry: the perimeter already summed is overwritten.
                        if (VBStrings.IsNumeric(width) && VBStrings.IsNumeric(heigth))
                        {
                            // Perimeter from the nominal sizes, 2w + 2h. Width "800" and height
                            // "2000" give 5600.
                            dLength = double.Parse(width) * 2 + double.Parse(heigth) * 2;
                            // Area from the same nominal sizes, each passed through convertMMtoM.
                            heiMeterSu = convertMMtoM(double.Parse(width)) * convertMMtoM(double.Parse(heigth));
                        }
                        else
                        {
                            // Non-numeric sizes keep the summed perimeter and take the area from
                            // the first two measured sides.
                            heiMeterSu = convertMMtoM(length[0]) * convertMMtoM(length[1]);
                        }
                    }
                    else
                    {
                        // Non-rectangular doors use a deep copy with Z moved into Y, so the door's
                        // own polygon is not altered.
                        PolyPoints rectPolyPoints = (PolyPoints)DeepCopyUtils.DeepCopy(doorData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < rectPolyPoints.PointAry.Length; i++)
                        {
                            rectPolyPoints.PointAry[i].Y = rectPolyPoints.PointAry[i].Z;
                        }
                        // Area of the flattened copy, scaled by 0.000001 on the next line.
                        heiMeterSu = CADCalc.GetAreaSize(rectPolyPoints);
                        heiMeterSu = heiMeterSu * 0.000001;
                    }

                }

                // Column order matches the opening line, with PropertyOpening[0], Classification
                // and the standard name filling columns the plain opening leaves empty.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, openingNo);
                csvLine = csvLine + this.connectCsvTextInt(true, openingSubNo);
                csvLine = csvLine + this.connectCsvTextString(true, 10, doorData.PropertyOpening[0].Value);
                csvLine = csvLine + this.connectCsvTextInt(true, openingKB);
                csvLine = csvLine + this.connectCsvTextString(true, 32, doorData.Classification);
                csvLine = csvLine + this.connectCsvTextString(true, 32, naiyouStandard);
                // Width and height are written as the strings chosen above, with width argument
                // 15.
                csvLine = csvLine + this.connectCsvTextString(true, 15, width);
                csvLine = csvLine + this.connectCsvTextString(true, 15, heigth);
                csvLine = csvLine + this.connectCsvTextInt(true, openingTypeDat);
                // buzaiCode is written as given by the caller.
                csvLine = csvLine + this.connectCsvTextString(true, 12, buzaiCode);
                csvLine = csvLine + this.connectCsvTextDouble(true, false, heiMeterSu);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dLength);
                //建具IFC種類
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                //建具KB
                csvLine = csvLine + this.connectCsvTextInt(true, 1);
                // Two empty columns precede the hanging positions.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Hanging positions, possibly empty, followed by two empty columns.
                csvLine = csvLine + this.connectCsvTextString(true, 15, hangingPositionX);
                csvLine = csvLine + this.connectCsvTextString(true, 15, hangingPositionY);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                //F3のProp
                csvLine = csvLine + this.connectCsvTextString(true, 30, doorData.PropertyOpening[5].Value);
                //F4のProp
                csvLine = csvLine + this.connectCsvTextString(true, 30, doorData.PropertyOpening[6].Value);
                //Door.ID
                csvLine = csvLine + this.connectCsvTextString(true, 9, doorData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 窓（Window）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="openingNo">開口コード</param>
        /// <param name="openingSubNo">開口SEQ</param>
        /// <param name="openingKB">開口KB</param>
        /// <param name="buzaiCode">部材コード</param>
        /// <param name="windowData">窓情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineWindow(int buildingCode, int openingNo, int openingSubNo, int openingKB, string buzaiCode, Window windowData)
        {
            // Same structure and field order as getCsvLineDoor, built from a Window instead of a
            // Door.
            string csvLine = "";

            // Needs at least seven PropertyOpening entries, as for doors.
            try
            {
                //開口位置区分
                int openingTypeDat = 0;

                // Radius above 0.1 gives code 2, five points gives 1, anything else 3.
                if (windowData.SweptSolid.Radius > 0.1)
                {
                    openingTypeDat = 2;
                }
                else if (windowData.SweptSolid.CordinatesPoly.PointAry.Length == 5)
                {
                    openingTypeDat = 1;
                }
                else
                {
                    openingTypeDat = 3;
                }

                //規格名称
                string naiyouStandard = windowData.PropertyOpening[5].Value + windowData.PropertyOpening[6].Value;

                // Both null and empty parts yield "", which triggers the Name fallback.
                if (naiyouStandard.Length == 0)
                {
                    naiyouStandard = windowData.Name;
                }

                //幅
                string width;

                // Non-empty PropertyOpening[1] first, then OverallWidth above 0.1, then Width,
                // rounded half away from zero.
                if (windowData.PropertyOpening[1].Value != null && windowData.PropertyOpening[1].Value != "")
                {
                    width = windowData.PropertyOpening[1].Value;
                }
                else if (windowData.OverallWidth > 0.1)
                {
                    width = Math.Round(windowData.OverallWidth, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    width = Math.Round(windowData.Width, MidpointRounding.AwayFromZero).ToString();
                }

                //高さ
                string heigth;

                // Height uses PropertyOpening[2], OverallHeight and Height with the same
                // precedence.
                if (windowData.PropertyOpening[2].Value != null && windowData.PropertyOpening[2].Value != "")
                {
                    heigth = windowData.PropertyOpening[2].Value;
                }
                else if (windowData.OverallHeight > 0.1)
                {
                    heigth = Math.Round(windowData.OverallHeight, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    heigth = Math.Round(windowData.Height, MidpointRounding.AwayFromZero).ToString();
                }

                //吊り位置（mm）
                string hangingPositionX;

                // PropertyOpening[3] or an empty string.
                if (windowData.PropertyOpening[3].Value != null && windowData.PropertyOpening[3].Value != "")
                {
                    hangingPositionX = windowData.PropertyOpening[3].Value;
                }
                else
                {
                    hangingPositionX = "";
                }

                //吊り位置（mm）
                string hangingPositionY;
                // PropertyOpening[4] or an empty string.
                if (windowData.PropertyOpening[4].Value != null && windowData.PropertyOpening[4].Value != "")
                {
                    hangingPositionY = windowData.PropertyOpening[4].Value;
                }
                else
                {
                    hangingPositionY = "";
                }

                //長さ
                double dLength = 0.0d;

                //平米数
                double heiMeterSu = 0.0d;

                // Circular windows: circumference from the raw radius and area from the converted
                // radius.
                if (openingTypeDat == 2)
                {
                    dLength = 2.0d * 3.14159265 * windowData.SweptSolid.Radius;
                    heiMeterSu = convertMMtoM(windowData.SweptSolid.Radius) * convertMMtoM(windowData.SweptSolid.Radius) * 3.14159265;
                }
                else
                {
                    // n points give n-1 segment lengths; an empty point array throws and is
                    // caught.
                    double[] length = new double[windowData.SweptSolid.CordinatesPoly.PointAry.Length - 1];

                    // Windows always measure segments in the X/Z plane.
                    for (int i = 0; i < windowData.SweptSolid.CordinatesPoly.PointAry.Length - 1; i++)
                    {
                        length[i] = CADCalc.MtDist(windowData.SweptSolid.CordinatesPoly.PointAry[i].X, windowData.SweptSolid.CordinatesPoly.PointAry[i].Z, windowData.SweptSolid.CordinatesPoly.PointAry[i + 1].X, windowData.SweptSolid.CordinatesPoly.PointAry[i + 1].Z);
                        // Same convertMMtoM then ×1000 scaling as for doors.
                        length[i] = convertMMtoM(length[i]) * 1000;
                        dLength = dLength + length[i];
                    }

                    // Rectangle test on four segments with matching opposite sides.
                    if (length.Length == 4 && Math.Abs(length[0] - length[2]) < 0.1 && Math.Abs(length[1] - length[3]) < 0.1)
                    {
                        // Numeric width and height override both perimeter and area, as for doors.
                        if (VBStrings.IsNumeric(width) && VBStrings.IsNumeric(heigth))
                        {
                            // 2w + 2h, replacing the summed segment lengths.
                            dLength = double.Parse(width) * 2 + double.Parse(heigth) * 2;
                            heiMeterSu = convertMMtoM(double.Parse(width)) * convertMMtoM(double.Parse(heigth));
                        }
                        else
                        {
                            // Falls back to the first two measured sides when the size strings are
                            // not numeric.
                            heiMeterSu = convertMMtoM(length[0]) * convertMMtoM(length[1]);
                        }
                    }
                    else
                    {
                        // Deep copy so the Z-into-Y flattening does not modify the window's
                        // coordinates.
                        PolyPoints rectPolyPoints = (PolyPoints)DeepCopyUtils.DeepCopy(windowData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < rectPolyPoints.PointAry.Length; i++)
                        {
                            rectPolyPoints.PointAry[i].Y = rectPolyPoints.PointAry[i].Z;
                        }
                        // Area of the flattened polygon, scaled by 0.000001 next.
                        heiMeterSu = CADCalc.GetAreaSize(rectPolyPoints);
                        heiMeterSu = heiMeterSu * 0.000001;
                    }
                }

                // Same column layout as the door line.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, openingNo);
                csvLine = csvLine + this.connectCsvTextInt(true, openingSubNo);
                csvLine = csvLine + this.connectCsvTextString(true, 10, windowData.PropertyOpening[0].Value);
                csvLine = csvLine + this.connectCsvTextInt(true, openingKB);
                csvLine = csvLine + this.connectCsvTextString(true, 32, windowData.Classification);
                csvLine = csvLine + this.connectCsvTextString(true, 32, naiyouStandard);
                csvLine = csvLine + this.connectCsvTextString(true, 15, width);
                csvLine = csvLine + this.connectCsvTextString(true, 15, heigth);
                csvLine = csvLine + this.connectCsvTextInt(true, openingTypeDat);
                csvLine = csvLine + this.connectCsvTextString(true, 12, buzaiCode);
                csvLine = csvLine + this.connectCsvTextDouble(true, false, heiMeterSu);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dLength);
                //窓IFC種類
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                //窓KB
                csvLine = csvLine + this.connectCsvTextInt(true, 1);
                // Two empty columns, then the hanging positions, then two more empty columns.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 15, hangingPositionX);
                csvLine = csvLine + this.connectCsvTextString(true, 15, hangingPositionY);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                //F3のProp
                csvLine = csvLine + this.connectCsvTextString(true, 30, windowData.PropertyOpening[5].Value);
                //F4のProp
                csvLine = csvLine + this.connectCsvTextString(true, 30, windowData.PropertyOpening[6].Value);
                //Window.ID
                csvLine = csvLine + this.connectCsvTextString(true, 9, windowData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 開口用紐付情報（OpeningConnectInfo）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="openingNo">開口コード</param>
        /// <param name="openingConnectNo">開口紐付SEQ</param>
        /// <param name="parentKB">親KB</param>
        /// <param name="parentSpaceNo">親空間ｺｰﾄﾞ</param>
        /// <param name="parentBuiNo">親内部仕上ｺｰﾄﾞ</param>
        /// <param name="splitAreaSize">分割面積</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineOpeningConnectInfo(int buildingCode, int openingNo, int openingConnectNo, int parentKB, int parentSpaceNo,
                                                    string parentBuiNo, string splitAreaSize, string ifcID)
        {
            // Link rows contain no geometry; every value is passed in by the caller.
            string csvLine = "";

            // Only the appends can fail here, so the catch covers helper failures alone.
            try
            {
                // Columns are not written in parameter order: parent KB, space and finish number
                // come before the link sequence and opening number.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, parentKB);
                csvLine = csvLine + this.connectCsvTextInt(true, parentSpaceNo);
                csvLine = csvLine + this.connectCsvTextString(true, 12, parentBuiNo);
                csvLine = csvLine + this.connectCsvTextInt(true, openingConnectNo);
                csvLine = csvLine + this.connectCsvTextInt(true, openingNo);
                // Four empty columns separate the keys from the split area.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // splitAreaSize is written as the caller's text, not recomputed or reformatted.
                csvLine = csvLine + this.connectCsvTextString(true, 15, splitAreaSize);
                // ifcID closes the row with width argument 9.
                csvLine = csvLine + this.connectCsvTextString(true, 9, ifcID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 仕上リスト（Shiage_List）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="shiageNo">仕上コード</param>
        /// <param name="shiageKouseiNo">構成SEQ</param>
        /// <param name="buzaiCode">部材コード</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineShiageList(int buildingCode, int shiageNo, int shiageKouseiNo, int buzaiCode, string ifcID)
        {
            // Finish-list rows have five fields: building, finish number, component sequence,
            // member code, ID.
            string csvLine = "";

            // No geometry or indexing, so failures can only come from the append helpers.
            try
            {
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, shiageNo);
                csvLine = csvLine + this.connectCsvTextInt(true, shiageKouseiNo);
                // Here buzaiCode is an int, unlike the string member code in the opening lines.
                csvLine = csvLine + this.connectCsvTextInt(true, buzaiCode);
                csvLine = csvLine + this.connectCsvTextString(true, 9, ifcID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 部材（Buzai_List）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="buzaiCode">部材コード</param>
        /// <param name="buzaiName1">部材名１</param>
        /// <param name="buzaiName2">部材名２</param>
        /// <param name="buzaiStandard1">部材規格１</param>
        /// <param name="buzaiStandard2">部材規格２</param>
        /// <param name="buzaiUnit">部材単位</param>
        /// <param name="buzaiItemName">部材項目名</param>
        /// <param name="buzaiParticularsName">部材仕様摘要名</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineBuzaiList(int buildingCode, int buzaiCode, string buzaiName1, string buzaiName2,
                                            string buzaiStandard1, string buzaiStandard2, string buzaiUnit, string buzaiItemName,
                                            string buzaiParticularsName)
        {
            // Member-list rows combine a fixed "1" marker with caller-supplied names, standards,
            // unit and descriptions.
            string csvLine = "";

            // No indexing here; only the append helpers can throw.
            try
            {
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, buzaiCode);
                // Constant "1" in the third column for every member row.
                csvLine = csvLine + this.connectCsvTextString(true, 2, "1");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // The names and standards pass width argument 9999, larger than any other width in
                // this class.
                csvLine = csvLine + this.connectCsvTextString(true, 9999, buzaiName1);
                csvLine = csvLine + this.connectCsvTextString(true, 9999, buzaiName2);
                csvLine = csvLine + this.connectCsvTextString(true, 9999, buzaiStandard1);
                csvLine = csvLine + this.connectCsvTextString(true, 9999, buzaiStandard2);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Unit with width argument 6, surrounded by empty columns.
                csvLine = csvLine + this.connectCsvTextString(true, 6, buzaiUnit);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Item name and particulars name both use width argument 54, separated by an empty
                // column.
                csvLine = csvLine + this.connectCsvTextString(true, 54, buzaiItemName);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 54, buzaiParticularsName);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 空間（Space）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="floorCode">階層コード</param>
        /// <param name="spaceSeqNo">空間SEQ</param>
        /// <param name="spaceData">空間情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineSpace(int buildingCode, int floorCode, int spaceSeqNo, Space spaceData)
        {
            // Space rows combine identity fields from Property with a perimeter and floor area
            // computed from CordinatesPoly in its X/Y plane.
            string csvLine = "";

            // Property needs at least seven entries (indices 0, 1, 5, 6 are read); fewer throws
            // and is caught.
            try
            {
                // CeilingHeight is turned into text with its default ToString, unrounded.
                string spaceTop_Level = spaceData.CeilingHeight.ToString();

                //長さ
                double dLength = 0.0;

                //平米数
                double heiMeterSu = 0.0;

                // Segment lengths as returned by CADCalc, converted below in place.
                double[] length = CADCalc.MtGetPolyLineSegLength(spaceData.CordinatesPoly);
                for (int i = 0; i < length.Length; i++)
                {
                    // In-place convertMMtoM then ×1000, so the tolerance check below works on the
                    // converted values.
                    length[i] = convertMMtoM(length[i]) * 1000;
                    // Perimeter as the sum of converted segments.
                    dLength = dLength + length[i];
                }
                // IsSqure is checked first; because && short-circuits, length[2] and length[3] are
                // read only when it returns true.
                if (IsSqure(spaceData.CordinatesPoly) && Math.Abs(length[0] - length[2]) < 0.1 && Math.Abs(length[1] - length[3]) < 0.1)
                {
                    // Rectangle area from two adjacent sides.
                    heiMeterSu = convertMMtoM(length[0]) * convertMMtoM(length[1]);
                }
                else
                {
                    // General case: GetAreaSize on the original polygon directly, with no Z-to-Y
                    // flattening because spaces lie in X/Y.
                    heiMeterSu = CADCalc.GetAreaSize(spaceData.CordinatesPoly);
                    // Same 0.000001 scale as the opening lines.
                    heiMeterSu = heiMeterSu * 0.000001;
                }
                

                // Unlike the opening lines, the space row writes length before area.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, spaceSeqNo);
                csvLine = csvLine + this.connectCsvTextInt(true, spaceData.InOutCode);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Property[0] and Property[1] each take width argument 32, separated by an empty
                // column.
                csvLine = csvLine + this.connectCsvTextString(true, 32, spaceData.Property[0].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 32, spaceData.Property[1].Value);
                csvLine = csvLine + this.connectCsvTextInt(true, floorCode);
                // The space Name with width argument 54, then the ceiling height text.
                csvLine = csvLine + this.connectCsvTextString(true, 54, spaceData.Name);
                csvLine = csvLine + this.connectCsvTextString(true, 15, spaceTop_Level);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dLength);
                csvLine = csvLine + this.connectCsvTextDouble(true, false, heiMeterSu);
                // Property[5] with width 10 and Property[6] with width 12 precede the ID.
                csvLine = csvLine + this.connectCsvTextString(true, 10, spaceData.Property[5].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 12, spaceData.Property[6].Value);
                csvLine = csvLine + this.connectCsvTextString(true, 9, spaceData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 空間-座標（Space_Cordinates）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="spaceSeqNo">空間SEQ</param>
        /// <param name="cordinatesNo">座標SEQ</param>
        /// <param name="spaceData">空間情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineSpaceCordinates(int buildingCode, int spaceSeqNo, int cordinatesNo, Space spaceData)
        {
            // One row per polygon edge. cordinatesNo is 1-based: it selects length[cordinatesNo -
            // 1] and is passed to GetCordinatesIndex for the end points.
            string csvLine = "";

            // A cordinatesNo of 0 or past the last segment indexes outside the arrays; the
            // exception is caught and a partial line returned.
            try
            {
                // All segment lengths are computed, but only one is used.
                double[] length = CADCalc.MtGetPolyLineSegLength(spaceData.CordinatesPoly);
                // The length is picked by cordinatesNo directly, while the end points below are
                // picked through GetCordinatesIndex. For cordinatesNo 3 this is length[2].
                double dLengthd = length[cordinatesNo - 1];

                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, spaceSeqNo);
                csvLine = csvLine + this.connectCsvTextInt(true, cordinatesNo);

                // idx is one past the index GetCordinatesIndex returns, so idx - 1 is that point
                // and idx is the next one.
                int idx = GetCordinatesIndex(spaceData.CordinatesPoly, cordinatesNo) + 1;

                // Start point X, Y, Z from PointAry[idx - 1].
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].X);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Y);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Z);
                // End point X, Y, Z from PointAry[idx], which must exist past the start point.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx].X);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx].Y);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx].Z);
                // Seven empty columns sit between the coordinates and the segment length.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // The raw segment length from CADCalc, not passed through convertMMtoM.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, dLengthd);
                csvLine = csvLine + this.connectCsvTextString(true, 9, spaceData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 空間-座標(弧形)（Space_Cordinates-Arc）CSVライン情報取得
        /// </summary>
        /// <param name="buildingCode">建物コード</param>
        /// <param name="spaceSeqNo">空間SEQ</param>
        /// <param name="cordinatesNo">座標SEQ</param>
        /// <param name="spaceData">空間情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineSpaceCordinatesArc(int buildingCode, int spaceSeqNo, int cordinatesNo, Space spaceData)
        {
            // Writes an arc edge defined by three consecutive polygon points: start, middle and
            // end.
            string csvLine = "";

            // idx + 1 must be a valid point index; otherwise the exception is caught and a partial
            // line returned.
            try
            {
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, spaceSeqNo);
                csvLine = csvLine + this.connectCsvTextInt(true, cordinatesNo);

                // Points idx - 1, idx and idx + 1 define the arc.
                int idx = GetCordinatesIndex(spaceData.CordinatesPoly, cordinatesNo) + 1;

                double x0 = 0.0;
                double y0 = 0.0;
                double r = 0.0;
                double startAngle = 0.0;
                double endAngle = 0.0;

                // The first angle out of Mt3pArc is stored in endAngle and the second in
                // startAngle; the rest of the method relies on that assignment.
                CADCalc.Mt3pArc(spaceData.CordinatesPoly.PointAry[idx - 1].X, spaceData.CordinatesPoly.PointAry[idx - 1].Y,
                    spaceData.CordinatesPoly.PointAry[idx].X, spaceData.CordinatesPoly.PointAry[idx].Y,
                    spaceData.CordinatesPoly.PointAry[idx + 1].X, spaceData.CordinatesPoly.PointAry[idx + 1].Y,
                    ref x0, ref y0, ref r, ref endAngle, ref startAngle);

                // Point on the circle at endAngle, used below to decide which polygon point is
                // written first.
                double startX = x0 + r * Math.Cos(endAngle);
                double starY = y0 + r * Math.Sin(endAngle);
                // Point on the circle at startAngle.
                double EndX = x0 + r * Math.Cos(startAngle);
                double EndY = y0 + r * Math.Sin(startAngle);

                // Adds whole turns until startAngle is not below endAngle, so the swept angle is
                // non-negative. With endAngle 0.5 and startAngle -1.0, one 2π step gives about
                // 5.283.
                while (startAngle < endAngle)
                {
                    // Adds 2π each pass.
                    startAngle = startAngle + 2 * 3.1415926535897931D;
                }

                // Swept angle in radians; 5.283 - 0.5 gives about 4.783.
                double centerAngle = startAngle - endAngle;
                // Arc length r × angle; with r 1000 and 4.783 rad this is about 4783.
                double arcLength = r * centerAngle;

                // 左下から右上に描く場合の弧長
                // 始点終点は弧上始点終点の中で一番左下にある点を始点
                if (Math.Abs(spaceData.CordinatesPoly.PointAry[idx - 1].X - startX) + Math.Abs(spaceData.CordinatesPoly.PointAry[idx - 1].Y - starY) <
                    Math.Abs(spaceData.CordinatesPoly.PointAry[idx - 1].X - EndX) + Math.Abs(spaceData.CordinatesPoly.PointAry[idx - 1].Y - EndY))
                {
                    // Point idx - 1 is nearer, by summed X and Y differences, to the point at
                    // endAngle, so it is written first and idx + 1 second.
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].X);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Y);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Z);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].X);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].Y);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].Z);
                }
                else
                {
                    // Otherwise the order is reversed: idx + 1 first, then idx - 1. The middle
                    // point is never written.
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].X);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].Y);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx + 1].Z);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].X);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Y);
                    csvLine = csvLine + this.connectCsvTextDouble(true, true, spaceData.CordinatesPoly.PointAry[idx - 1].Z);
                }

                // Centre and radius from Mt3pArc follow the end points.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, x0);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, y0);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, r);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Both angles are converted from radians to degrees, endAngle first; startAngle
                // may exceed 360 after the wrap loop.
                csvLine = csvLine + this.connectCsvTextDouble(true, true, endAngle * 180 / Math.PI);
                csvLine = csvLine + this.connectCsvTextDouble(true, true, startAngle * 180 / Math.PI);
                // Constant "1" passed with width argument 0.
                csvLine = csvLine + this.connectCsvTextString(true, 0, "1");
                csvLine = csvLine + this.connectCsvTextDouble(true, true, arcLength);
                csvLine = csvLine + this.connectCsvTextString(true, 9, spaceData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }

        /// <summary>
        /// 空間-内部仕上-床
        /// </summary> 
        /// <param name="buildingCode">建物コード</param>
        /// <param name="spaceSeqNo">空間SEQ</param>
        /// <param name="buiNo">内部仕上SEQ</param>
        /// <param name="shiageNo">仕上コード</param>
        /// <param name="spaceData">空間情報</param>
        /// <returns>属連結結果</returns>
        private String getCsvLineSpaceBuiPropertyFlooring(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData)
        {
            // Floor-finish rows hold only keys, the fixed label "床", the finish number and the
            // floor area of the space polygon.
            string csvLine = "";

            // A polygon with no points makes the array size negative; that throws and is caught.
            try
            {
                // n points give n-1 edge lengths, measured in the X/Y plane.
                double[] length = new double[spaceData.CordinatesPoly.PointAry.Length - 1];

                for (int i = 0; i < spaceData.CordinatesPoly.PointAry.Length - 1; i++)
                {
                    // X/Y distance between consecutive points.
                    length[i] = CADCalc.MtDist(spaceData.CordinatesPoly.PointAry[i].X, spaceData.CordinatesPoly.PointAry[i].Y, spaceData.CordinatesPoly.PointAry[i + 1].X, spaceData.CordinatesPoly.PointAry[i + 1].Y);
                    // Same convertMMtoM then ×1000 scaling used in the other area calculations.
                    length[i] = convertMMtoM(length[i]) * 1000;
                }

                //面積
                double areaValue = 0.0;

                // Rectangle shortcut without IsSqure: exactly four edges with opposite sides equal
                // within 0.1.
                if (length.Length == 4 && Math.Abs(length[0] - length[2]) < 0.1 && Math.Abs(length[1] - length[3]) < 0.1)
                {
                    // Area from two adjacent edges.
                    areaValue = convertMMtoM(length[0]) * convertMMtoM(length[1]);
                }
                else
                {
                    // General case uses GetAreaSize on the polygon in place, with no flattening.
                    areaValue = CADCalc.GetAreaSize(spaceData.CordinatesPoly);
                    // Same 0.000001 scale as the other lines.
                    areaValue = areaValue * 0.000001;
                }

                // Building code, space sequence and finish sequence, then two empty columns.
                csvLine = csvLine + this.connectCsvTextInt(false, buildingCode);
                csvLine = csvLine + this.connectCsvTextInt(true, spaceSeqNo);
                csvLine = csvLine + this.connectCsvTextInt(true, buiNo);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Fixed label "床" with width argument 32 for every row this method writes.
                csvLine = csvLine + this.connectCsvTextString(true, 32, "床");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // shiageNo is written as the caller's text with width argument 9.
                csvLine = csvLine + this.connectCsvTextString(true, 9, shiageNo);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Area uses the false flag, like every area column in this class.
                csvLine = csvLine + this.connectCsvTextDouble(true, false, areaValue);

                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Constant 1, an empty column, then constant 2.
                csvLine = csvLine + this.connectCsvTextInt(true, 1);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                csvLine = csvLine + this.connectCsvTextInt(true, 2);
                csvLine = csvLine + this.connectCsvTextString(true, 0, "");
                // Space ID ends the row.
                csvLine = csvLine + this.connectCsvTextString(true, 9, spaceData.ID);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the partial line is returned.
                Console.WriteLine(ex.Message);
            }
            // Empty or partial on failure.
            return csvLine;
        }
        #endregion
    }
}
