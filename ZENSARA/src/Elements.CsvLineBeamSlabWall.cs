/*
 * Builds single CSV rows as strings for beams, beam openings, slabs, slab edges and openings,
 * footing floors and walls, appending one column at a time through the partial class's
 * connectCsvTextInt, connectCsvTextString and connectCsvTextDouble helpers. Each method takes its
 * numbering codes from the caller, reads names and geometry from the given element, and returns
 * the row without writing it anywhere, so numbering and file output stay with the caller. Straight
 * edges write two polygon points, while the arc variants pass three points to CADCalc.Mt3pArc and
 * order the two endpoints by the arc start it reports. Every method catches any exception, prints
 * its message to the console and returns the columns built so far, which is an empty string if the
 * failure came before the first column.
 */
using System;
using System.Windows.Forms;
using CADBuilderLib;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// Produces one row for a straight beam. It holds a type code chosen from getBeamType, the
        /// caller's building, floor and member numbers, the beam mark, the first two points of
        /// CordinatesPoly with dZOffset added to both Z values, many blank columns and the beam ID.
        /// PointAry must hold at least two points; with fewer, the exception is caught and the
        /// eight header columns already appended come back as a partial row.
        /// </summary>
        private string getCsvLineBeam(int buildingCode, int floorCode, int buzaiNo, Beam beamData, double dZOffset = 0)
        {
            // The row is built by concatenation, so on an exception the catch block still returns
            // the columns appended so far. Because it starts as an empty string and is never set
            // to null, the method always returns a string.
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                // The mark comes from getBeamMark here, whereas the curved beam and the opening
                // rows build their name from properties.
                string strName = beamData.getBeamMark();
                // 33 is the fallback, so a beam type outside the four listed cases is written with
                // the same code as 大梁.
                int intBuzaiType = 33;
                // Maps the four beam types to 31 through 34 in order: 基礎大梁 31, 基礎小梁 32, 大梁 33, 小梁
                // 34.
                switch (beamData.getBeamType())
                {
                    case BeamType.基礎大梁:
                        intBuzaiType = 31;
                        break;
                    case BeamType.基礎小梁:
                        intBuzaiType = 32;
                        break;
                    case BeamType.大梁:
                        intBuzaiType = 33;
                        break;
                    case BeamType.小梁:
                        intBuzaiType = 34;
                        break;
                    default:
                        break;
                }

                // Only the first column passes false as the leading flag, and every later call
                // passes true; keep that pattern if columns are added or reordered. buzaiNo fills
                // both the member number column and the part number column further down.
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, floorCode);             //階コード
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextString(true, 32, strName);        //部材符号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材符号属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材符号摘要
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材部位番号
                // Points 0 and 1 are taken as the beam's two ends, and any further points in
                // PointAry are ignored. dZOffset shifts only the Z values, so a caller can move
                // the beam vertically without changing its plan position.
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].X);       //座標１x
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Y);       //座標１y
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Z + dZOffset);       //座標１z
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[1].X);       //座標２x
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[1].Y);       //座標２y
                csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[1].Z + dZOffset);       //座標２z
                // From here on, each empty-string call stands for one column left blank. The count
                // of these calls fixes where the ID lands, so adding or removing one shifts the
                // final column.
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材勾配
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //イチ
                csvWorkLine += connectCsvTextString(true, 0, "");              //設計差異
                csvWorkLine += connectCsvTextString(true, 0, "");              //施工差異
                csvWorkLine += connectCsvTextString(true, 0, "");              //最小径間
                csvWorkLine += connectCsvTextString(true, 0, "");              //天端側限定せん断力
                csvWorkLine += connectCsvTextString(true, 0, "");              //主筋呼び名
                csvWorkLine += connectCsvTextString(true, 0, "");              //主筋設計径差異
                csvWorkLine += connectCsvTextString(true, 0, "");              //主筋施工径差異
                csvWorkLine += connectCsvTextString(true, 0, "");              //配筋メモ
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強種別名１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強呼び名１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強算定モデル名１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強用途１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強メモ１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強フラグ１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強ＰＪ符号１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強フリーＩＤ１
                csvWorkLine += connectCsvTextString(true, 0, "");              //開口補強フリーＩＤ２
                // The ID always goes in the last column of this row.
                csvWorkLine += connectCsvTextString(true, 9, beamData.ID);    //フリーＩＤ
            }
            catch (Exception ex)
            {
                // The exception is printed and not rethrown, so the caller gets a string back even
                // when the row is incomplete.
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces one row for a curved beam from three points of CordinatesPoly. Points 0 and 2
        /// are written as the ends, and point 1 is used only to fit the arc. Unlike getCsvLineBeam,
        /// the type code is inferred from the name text and no Z offset is applied. After the blank
        /// columns, the row ends with the three Mt3pArc values, two arc columns and the ID.
        /// </summary>
        private string getCsvLineBeamArc(int buildingCode, int floorCode, int buzaiNo, Beam beamData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName;
                // The name falls back in three steps: Property[0].Value if non-empty, else
                // SweptSolid.ProfileName if non-empty, else Name. Property needs at least one
                // entry. If Name is reached and is null, the IndexOf calls below throw. Both cases
                // land in the catch before any column is appended, so an empty string is returned.
                if (beamData.Property[0].Value != null && beamData.Property[0].Value != "")
                {
                    strName = beamData.Property[0].Value;
                }
                else if (beamData.SweptSolid.ProfileName != null && beamData.SweptSolid.ProfileName != "")
                {
                    strName = beamData.SweptSolid.ProfileName;
                }
                else
                {
                    strName = beamData.Name;
                }
                // 31 is the default for a name that contains none of the tested substrings.
                int intBuzaiType = 31;
                // The substring tests run in this order because FG contains G and FB contains B.
                // FG1 gives 31, FB2 gives 32, G3 gives 33 and B4 gives 34. A name such as GB meets
                // the G test first and gets 33.
                if (strName.IndexOf("FG") > -1)
                {
                    intBuzaiType = 31;
                }
                else if (strName.IndexOf("FB") > -1)
                {
                    intBuzaiType = 32;
                }
                else if (strName.IndexOf("G") > -1)
                {
                    intBuzaiType = 33;
                }
                else if (strName.IndexOf("B") > -1)
                {
                    intBuzaiType = 34;
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, floorCode);             //階コード
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextString(true, 32, strName);        //部材符号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材符号属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材符号摘要
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材部位番号

                // Mt3pArc fills these five values by reference. The lines below use dX1 and dX2 as
                // a center, dY2 as a radius, and dStr and dEnd as angles in radians.
                double dX1 = 0;
                double dX2 = 0;
                double dY2 = 0;
                double dStr = 0;
                double dEnd = 0;

                //始点・終点
                CADCalc.Mt3pArc(beamData.CordinatesPoly.PointAry[0].X, beamData.CordinatesPoly.PointAry[0].Y, beamData.CordinatesPoly.PointAry[1].X, beamData.CordinatesPoly.PointAry[1].Y, beamData.CordinatesPoly.PointAry[2].X, beamData.CordinatesPoly.PointAry[2].Y, ref dX1, ref dX2, ref dY2, ref dStr, ref dEnd);

                // Rebuilds the arc's start and end points from those outputs so they can be
                // matched against the input points. Example: with dX1 = 0, dX2 = 0, dY2 = 10, dStr
                // = 0 and dEnd = π/2, the start is (10, 0) and the end is (0, 10).
                double dXSta = dX1 + dY2 * Math.Cos(dStr);
                double dYSta = dX2 + dY2 * Math.Sin(dStr);
                double dXEnd = dX1 + dY2 * Math.Cos(dEnd);
                double dYEnd = dX2 + dY2 * Math.Sin(dEnd);

                // Compares point 0's city-block distance to the computed start and end, so the
                // written coordinates follow the arc direction that Mt3pArc reports. Continuing
                // the example, if point 0 is (0, 10), its distance is 20 to the start and 0 to the
                // end, so the else branch writes point 2 first. Equal distances also take the else
                // branch because the test is strictly less than.
                if (Math.Abs(beamData.CordinatesPoly.PointAry[0].X - dXSta) + Math.Abs(beamData.CordinatesPoly.PointAry[0].Y - dYSta) < Math.Abs(beamData.CordinatesPoly.PointAry[0].X - dXEnd) + Math.Abs(beamData.CordinatesPoly.PointAry[0].Y - dYEnd))
                {
                    // Point 0 is at the arc's start, so it is written first and point 2 second.
                    // Point 1, the middle point, is not written at all.
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].Z);       //座標２z
                }
                else
                {
                    // Point 0 is at the arc's end, so the two endpoints are swapped to keep
                    // start-to-end order.
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[2].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, beamData.CordinatesPoly.PointAry[0].Z);       //座標２z
                }
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材勾配
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //イチ
                csvWorkLine += connectCsvTextString(true, 0, "");              //設計差異
                csvWorkLine += connectCsvTextString(true, 0, "");              //施工差異
                // These eleven unlabeled blank columns hold the positions in front of the arc
                // values; adding or removing one shifts every later column.
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 0, "");
                // The three values written here are the Mt3pArc outputs, in the order the call
                // returned them.
                csvWorkLine += connectCsvTextDouble(true, true, dX1);       //半径
                csvWorkLine += connectCsvTextDouble(true, true, dX2);       //中心点X
                csvWorkLine += connectCsvTextDouble(true, true, dY2);       //中心点Y
                csvWorkLine += connectCsvTextString(true, 0, "");              //クルレン
                // A constant 1 for every curved beam. The direction is carried instead by the
                // order of the two endpoints above.
                csvWorkLine += connectCsvTextString(true, 0, "1");              //クルレン向き
                csvWorkLine += connectCsvTextString(true, 9, beamData.ID);    //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces one row for an opening in a beam, keyed by the caller's member, part and
        /// opening numbers rather than a floor code. The beam supplies only the type code, derived
        /// from its name as in getCsvLineBeamArc. The position comes from the opening's CenterPoint
        /// and SweptSolid.CenterPoint, and the swing angle from the opening's reference direction.
        /// </summary>
        private string getCsvLineBeamOpening(int buildingCode, int buzaiNo, int beamOpeningNo, int openingNo, Beam beamData, Opening openingData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                // Uses the same three-step name fallback as the curved beam, here only to pick the
                // type code.
                string strName;
                if (beamData.Property[0].Value != null && beamData.Property[0].Value != "")
                {
                    strName = beamData.Property[0].Value;
                }
                else if (beamData.SweptSolid.ProfileName != null && beamData.SweptSolid.ProfileName != "")
                {
                    strName = beamData.SweptSolid.ProfileName;
                }
                else
                {
                    strName = beamData.Name;
                }
                // Same FG, FB, G, B precedence as the curved beam, with 31 as the default.
                int intBuzaiType = 31;
                if (strName.IndexOf("FG") > -1)
                {
                    intBuzaiType = 31;
                }
                else if (strName.IndexOf("FB") > -1)
                {
                    intBuzaiType = 32;
                }
                else if (strName.IndexOf("G") > -1)
                {
                    intBuzaiType = 33;
                }
                else if (strName.IndexOf("B") > -1)
                {
                    intBuzaiType = 34;
                }

                // The angle stays 0 when the opening has no RefDirection.
                double dAng = 0;
                if (openingData.SweptSolid.RefDirection != null)
                {
                    // Measures the direction in the X–Z plane, passing DirX and DirZ as the vector
                    // from the origin; the Y component does not take part.
                    double dAngXZ = CADCalc.MtVectAng(0, 0, openingData.SweptSolid.RefDirection.DirX, openingData.SweptSolid.RefDirection.DirZ);
                    // Converts the radian result to degrees and moves negatives into the range 0
                    // to 360. Example: a result of −π/2 gives −90, which becomes 270, while π/2
                    // gives 90 and is kept.
                    dAng = dAngXZ / 3.14159265 * 180;
                    if (dAng < 0)
                    {
                        dAng = dAng + 360;
                    }
                }
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, beamOpeningNo);         //部位番号
                csvWorkLine += connectCsvTextInt(true, openingNo);             //開口番号
                // The first three position columns are the opening's own CenterPoint. The next two
                // take only X and Y of its swept solid's CenterPoint, without Z.
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.X);                   //基準位置ｘ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.Y);                   //基準位置ｙ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.Z);                   //基準位置ｚ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.X);       //実形状基準座標ｘ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.Y);       //実形状基準座標ｙ
                csvWorkLine += connectCsvTextDouble(true, true, dAng);       //振れ角
                // The beam opening row writes the opening's own OpeningPosition here, whereas both
                // slab opening rows below always write 5.
                csvWorkLine += connectCsvTextInt(true, openingData.OpeningPosition);                   //（補強要否）開口取り合い位置
                csvWorkLine += connectCsvTextString(true, 9, openingData.ID);                 //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces the header row for a slab: type code, member number, slab mark, floor code, the
        /// member number again as the part number, a blank column and the ID. The floor code sits
        /// after the mark here, while in the beam row it comes before the member number. Slab edges
        /// are written separately by getCsvLineSlabCordinates.
        /// </summary>
        private string getCsvLineSlab(int buildingCode, int floorCode, int buzaiNo, Slab slabData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName = slabData.getSlabMark();
                // 41 is the fallback, so any slab type other than 床 and 礎版 is written as 41; 礎版
                // gets 42.
                int intBuzaiType = 41;
                switch (slabData.getSlabType())
                {
                    case SlabType.床:
                        intBuzaiType = 41;
                        break;
                    case SlabType.礎版:
                        intBuzaiType = 42;
                        break;
                    default:
                        break;
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextString(true, 32, strName);        //部材符号
                csvWorkLine += connectCsvTextInt(true, floorCode);             //階コード
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材部位番号
                csvWorkLine += connectCsvTextString(true, 0, "");              //イチ
                csvWorkLine += connectCsvTextString(true, 9, slabData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces one edge row of a slab: the segment from the point that GetCordinatesIndex
        /// picks for cordinatesNo to the point after it, with dZOffset added to both Z values. The
        /// type code uses the same mapping as the slab header, so edges and header agree.
        /// </summary>
        private string getCsvLineSlabCordinates(int buildingCode, int floorCode, int buzaiNo, int cordinatesNo, Slab slabData, double dZOffset)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName = slabData.getSlabMark();
                int intBuzaiType = 41;
                switch (slabData.getSlabType())
                {
                    case SlabType.床:
                        intBuzaiType = 41;
                        break;
                    case SlabType.礎版:
                        intBuzaiType = 42;
                        break;
                    default:
                        break;
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, cordinatesNo);          //部材部位番号

                // GetCordinatesIndex gives the start point's index, and adding 1 makes index the
                // end point, so the segment uses points index − 1 and index. Example: a result of
                // 3 gives index 4 and writes points 3 and 4. The end point must exist in PointAry;
                // otherwise the catch returns a row with only the first four columns.
                int index = GetCordinatesIndex(slabData.CordinatesPoly, cordinatesNo) + 1;

                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index - 1].X);       //座標１x
                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index - 1].Y);       //座標１y
                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index - 1].Z + dZOffset);       //座標１z
                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index].X);       //座標２x
                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index].Y);       //座標２y
                csvWorkLine += connectCsvTextDouble(true, true, slabData.CordinatesPoly.PointAry[index].Z + dZOffset);       //座標２z
                // Blank columns fill the positions between the coordinates and the ID, except the
                // one that carries floorCode.
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側芯ずれ
                csvWorkLine += connectCsvTextInt(true, floorCode);          //部材終端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材勾配
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル終端
                csvWorkLine += connectCsvTextString(true, 9, slabData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }

        /// <summary>
        /// Produces a slab-style header row for a footing, in the same column order as
        /// getCsvLineSlab. The name follows the Property[0], ProfileName, Name fallback, and the
        /// type code is the fixed 42 that getCsvLineSlab uses for 礎版.
        /// </summary>
        private string getCsvLineSlabFootingFloor(int buildingCode, int floorCode, int buzaiNo, Footing footingData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName;
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    strName = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    strName = footingData.SweptSolid.ProfileName;
                }
                else
                {
                    strName = footingData.Name;
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                // Written through the string helper as the literal text 42 rather than through
                // connectCsvTextInt, in the same column that holds the integer type codes in the
                // other rows.
                csvWorkLine += connectCsvTextString(true, 2, "42");            //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextString(true, 32, strName);        //部材符号
                csvWorkLine += connectCsvTextInt(true, floorCode);             //階コード
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材部位番号
                csvWorkLine += connectCsvTextString(true, 0, "");              //イチ
                csvWorkLine += connectCsvTextString(true, 9, footingData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }

        /// <summary>
        /// Produces one straight edge row of a footing. The segment is picked with
        /// GetCordinatesIndex as in getCsvLineSlabCordinates, but no Z offset is applied.
        /// </summary>
        private string getCsvLineSlabCordinatesFootingFloor(int buildingCode, int floorCode, int buzaiNo, int cordinatesNo, Footing footingData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextString(true, 2, "42");            //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, cordinatesNo);          //部材部位番号

                // Same index convention as the slab edge: the returned value plus 1 is the end
                // point, so the segment runs from point index − 1 to point index.
                int index = GetCordinatesIndex(footingData.CordinatesPoly, cordinatesNo) + 1;

                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].X);       //座標１x
                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Y);       //座標１y
                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Z);       //座標１z
                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index].X);       //座標２x
                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index].Y);       //座標２y
                csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index].Z);       //座標２z
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側芯ずれ
                csvWorkLine += connectCsvTextInt(true, floorCode);          //部材終端側芯ずれ
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材勾配
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル始端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材レベル終端
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材天端レベル終端
                csvWorkLine += connectCsvTextString(true, 9, footingData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces one curved edge row of a footing from three consecutive points, starting at the
        /// index that GetCordinatesIndex returns. The outer two points are written as endpoints,
        /// ordered by the arc start that Mt3pArc reports, and the middle point only shapes the arc.
        /// </summary>
        private string getCsvLineSlabCordinatesFootingFloorArc(int buildingCode, int floorCode, int buzaiNo, int cordinatesNo, Footing footingData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextString(true, 2, "42");            //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, cordinatesNo);          //部材部位番号

                double dX1 = 0;
                double dX2 = 0;
                double dY2 = 0;
                double dStr = 0;
                double dEnd = 0;
                // index − 1, index and index + 1 are the arc's three points. With a returned index
                // of 3 they are points 3, 4 and 5. PointAry must reach index + 1, or the catch
                // returns only the first four columns.
                int index = GetCordinatesIndex(footingData.CordinatesPoly, cordinatesNo) + 1;

                //始点・終点
                CADCalc.Mt3pArc(footingData.CordinatesPoly.PointAry[index - 1].X, footingData.CordinatesPoly.PointAry[index - 1].Y, footingData.CordinatesPoly.PointAry[index].X, footingData.CordinatesPoly.PointAry[index].Y, footingData.CordinatesPoly.PointAry[index + 1].X, footingData.CordinatesPoly.PointAry[index + 1].Y, ref dX1, ref dX2, ref dY2, ref dStr, ref dEnd);

                double dXSta = dX1 + dY2 * Math.Cos(dStr);
                double dYSta = dX2 + dY2 * Math.Sin(dStr);
                double dXEnd = dX1 + dY2 * Math.Cos(dEnd);
                double dYEnd = dX2 + dY2 * Math.Sin(dEnd);

                // Same start-or-end test as the curved beam, applied to point index − 1. If that
                // point is strictly nearer the computed start, it goes first; otherwise point
                // index + 1 goes first.
                if (Math.Abs(footingData.CordinatesPoly.PointAry[index - 1].X - dXSta) + Math.Abs(footingData.CordinatesPoly.PointAry[index - 1].Y - dYSta) < Math.Abs(footingData.CordinatesPoly.PointAry[index - 1].X - dXEnd) + Math.Abs(footingData.CordinatesPoly.PointAry[index - 1].Y - dYEnd))
                {
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].Z);       //座標２z
                }
                else
                {
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index + 1].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[index - 1].Z);       //座標２z
                }
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口記号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材終端側面仕口属性
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材始端側芯ずれ
                csvWorkLine += connectCsvTextInt(true, floorCode);          //部材終端側芯ずれ
                // Unlike the curved beam row, no blank level columns sit between these arc values
                // and the coordinates, so the footing arc row has fewer columns.
                csvWorkLine += connectCsvTextDouble(true, true, dX1);       //半径
                csvWorkLine += connectCsvTextDouble(true, true, dX2);       //中心点X
                csvWorkLine += connectCsvTextDouble(true, true, dY2);       //中心点Y
                csvWorkLine += connectCsvTextString(true, 0, "");              //クルレン
                csvWorkLine += connectCsvTextString(true, 0, "1");              //クルレン向き
                csvWorkLine += connectCsvTextString(true, 9, footingData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }

        /// <summary>
        /// Produces one row for a slab opening from an Opening object. The reference position comes
        /// from its CenterPoint, the shape reference from its swept solid's CenterPoint, and the
        /// swing angle from its first two polygon points.
        /// </summary>
        private string getCsvLineSlabOpening(int buildingCode, int buzaiNo, int slabOpeningNo, int openingNo, Slab slabData, Opening openingData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName = slabData.getSlabMark();
                // Same slab type mapping as getCsvLineSlab, so an opening in a 礎版 slab is written
                // with 42.
                int intBuzaiType = 41;
                switch (slabData.getSlabType())
                {
                    case SlabType.床:
                        intBuzaiType = 41;
                        break;
                    case SlabType.礎版:
                        intBuzaiType = 42;
                        break;
                    default:
                        break;
                }

                double dAng = 0;
                // The angle is computed only when the opening has a RefDirection; without one it
                // stays 0.
                if (openingData.SweptSolid.RefDirection != null)
                {
                    // Takes the direction from polygon point 0 to point 1 in the X–Y plane, so
                    // PointAry needs at least two points whenever RefDirection is set. With fewer,
                    // the catch returns an empty row.
                    double dAngXY = CADCalc.MtVectAng(openingData.CordinatesPoly.PointAry[0].X, openingData.CordinatesPoly.PointAry[0].Y, openingData.CordinatesPoly.PointAry[1].X, openingData.CordinatesPoly.PointAry[1].Y);
                    // Converted to degrees and moved into the range 0 to 360, in the same way as
                    // the beam opening.
                    dAng = dAngXY / 3.14159265 * 180;
                    if (dAng < 0)
                    {
                        dAng = dAng + 360;
                    }
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, slabOpeningNo);         //部位番号
                csvWorkLine += connectCsvTextInt(true, openingNo);             //開口番号
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.X);                   //基準位置ｘ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.Y);                   //基準位置ｙ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.CenterPoint.Z);                   //基準位置ｚ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.X);       //実形状基準座標ｘ
                csvWorkLine += connectCsvTextDouble(true, true, openingData.SweptSolid.CenterPoint.Y);       //実形状基準座標ｙ
                csvWorkLine += connectCsvTextDouble(true, true, dAng);       //振れ角
                // A fixed 5 for every slab opening, whatever the opening data holds.
                csvWorkLine += connectCsvTextInt(true, 5);             //開口取り合い位置
                csvWorkLine += connectCsvTextString(true, 9, openingData.ID);                 //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }

        /// <summary>
        /// Produces a slab opening row from a bare outline and ID instead of an Opening object. The
        /// reference point is the center of the outline's X–Y bounding box at its lowest Z. The
        /// shape reference is that center measured from the slab outline's lowest X and Y. The
        /// swing angle column is written as 0.
        /// </summary>
        private string getCsvLineSlabOpeningObject(int buildingCode, int buzaiNo, int slabOpeningNo, int openingNo, Slab slabData, PolyPoints cordinatesPoly, string id)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName = slabData.getSlabMark();
                int intBuzaiType = 41;
                switch (slabData.getSlabType())
                {
                    case SlabType.床:
                        intBuzaiType = 41;
                        break;
                    case SlabType.礎版:
                        intBuzaiType = 42;
                        break;
                    default:
                        break;
                }

                // The running minima and maxima start at 0 but are replaced by point 0 on the
                // first pass, so the start value does not bias them. With an empty PointAry they
                // stay 0 and the reference point is the origin.
                double dAng = 0;
                double dMinX = 0;
                double dMaxX = 0;
                double dMinY = 0;
                double dMaxY = 0;
                double dMinZ = 0;
                double dMaxZ = 0;
                // Scans every outline point once, tracking the lowest and highest value on each
                // axis independently.
                for (int i = 0; i < cordinatesPoly.PointAry.Length; i++)
                {
                    if (i == 0)
                    {
                        dMinX = cordinatesPoly.PointAry[i].X;
                        dMaxX = cordinatesPoly.PointAry[i].X;
                        dMinY = cordinatesPoly.PointAry[i].Y;
                        dMaxY = cordinatesPoly.PointAry[i].Y;
                        dMinZ = cordinatesPoly.PointAry[i].Z;
                        dMaxZ = cordinatesPoly.PointAry[i].Z;
                    }
                    else
                    {
                        if (dMinX > cordinatesPoly.PointAry[i].X)
                        {
                            dMinX = cordinatesPoly.PointAry[i].X;
                        }
                        if (dMaxX < cordinatesPoly.PointAry[i].X)
                        {
                            dMaxX = cordinatesPoly.PointAry[i].X;
                        }
                        if (dMinY > cordinatesPoly.PointAry[i].Y)
                        {
                            dMinY = cordinatesPoly.PointAry[i].Y;
                        }
                        if (dMaxY < cordinatesPoly.PointAry[i].Y)
                        {
                            dMaxY = cordinatesPoly.PointAry[i].Y;
                        }
                        if (dMinZ > cordinatesPoly.PointAry[i].Z)
                        {
                            dMinZ = cordinatesPoly.PointAry[i].Z;
                        }
                        if (dMaxZ < cordinatesPoly.PointAry[i].Z)
                        {
                            dMaxZ = cordinatesPoly.PointAry[i].Z;
                        }
                    }
                }
                // X and Y are the bounding-box midpoints, and Z is the lowest point. Example: an
                // outline of (2, 2, 5), (4, 2, 5), (4, 6, 5) and (2, 6, 5) gives the point (3, 4,
                // 5).
                double pX = (dMinX + dMaxX) / 2;
                double pY = (dMinY + dMaxY) / 2;
                double pZ = dMinZ;
                double dMinXO = 0;
                double dMinYO = 0;
                // Finds the slab outline's lowest X and lowest Y separately, so the two can come
                // from different points.
                for (int i = 0; i < slabData.CordinatesPoly.PointAry.Length; i++)
                {
                    if (i == 0)
                    {
                        dMinXO = slabData.CordinatesPoly.PointAry[i].X;
                        dMinYO = slabData.CordinatesPoly.PointAry[i].Y;
                    }
                    else
                    {
                        if (dMinXO > slabData.CordinatesPoly.PointAry[i].X)
                        {
                            dMinXO = slabData.CordinatesPoly.PointAry[i].X;
                        }
                        if (dMinYO > slabData.CordinatesPoly.PointAry[i].Y)
                        {
                            dMinYO = slabData.CordinatesPoly.PointAry[i].Y;
                        }
                    }
                }
                // Offsets the opening center from the slab's lowest X and Y. Continuing the
                // example, a slab whose lowest X is 0 and lowest Y is 1 gives (3, 3).
                double bPx = pX - dMinXO;
                double bPy = pY - dMinYO;

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, intBuzaiType);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, slabOpeningNo);         //部位番号
                csvWorkLine += connectCsvTextInt(true, openingNo);             //開口番号
                csvWorkLine += connectCsvTextDouble(true, true, pX);                   //基準位置ｘ
                csvWorkLine += connectCsvTextDouble(true, true, pY);                   //基準位置ｙ
                csvWorkLine += connectCsvTextDouble(true, true, pZ);                   //基準位置ｚ
                csvWorkLine += connectCsvTextDouble(true, true, bPx);       //実形状基準座標ｘ
                csvWorkLine += connectCsvTextDouble(true, true, bPy);       //実形状基準座標ｙ
                csvWorkLine += connectCsvTextDouble(true, true, dAng);       //振れ角
                csvWorkLine += connectCsvTextInt(true, 5);             //開口取り合い位置
                // The ID is the caller's id argument, not a value read from the slab.
                csvWorkLine += connectCsvTextString(true, 9, id);                 //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces the header row for a wall, with the fixed type code 51, the same name fallback
        /// as the curved beam, and the wall's Height. The columns match the slab header up to the
        /// part number; the wall row then adds the Height column before the ID.
        /// </summary>
        private string getCsvLineWall(int buildingCode, int floorCode, int buzaiNo, Wall wallData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                string strName;
                if (wallData.Property[0].Value != null && wallData.Property[0].Value != "")
                {
                    strName = wallData.Property[0].Value;
                }
                else if (wallData.SweptSolid.ProfileName != null && wallData.SweptSolid.ProfileName != "")
                {
                    strName = wallData.SweptSolid.ProfileName;
                }
                else
                {
                    strName = wallData.Name;
                }

                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, 51);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextString(true, 32, strName);        //部材符号
                csvWorkLine += connectCsvTextInt(true, floorCode);             //階コード
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材部位番号
                csvWorkLine += connectCsvTextString(true, 0, "");              //部材符号摘要
                csvWorkLine += connectCsvTextDouble(true, true, wallData.Height);       //壁高さ
                csvWorkLine += connectCsvTextString(true, 9, wallData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }

        /// <summary>
        /// Produces one straight wall segment row from the first two points of the wallPoly that
        /// the caller passes; wallData supplies only the ID. No Z offset is applied, and floorCode
        /// goes into one of the trailing columns.
        /// </summary>
        private string getCsvLineWallCordinates(int buildingCode, int floorCode, int buzaiNo, int cordinatesNo, PolyPoints wallPoly, Wall wallData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, 51);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, cordinatesNo);          //部材部位番号

                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].X);       //座標１x
                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Y);       //座標１y
                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Z);       //座標１z
                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[1].X);       //座標２x
                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[1].Y);       //座標２y
                csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[1].Z);       //座標２z

                csvWorkLine += connectCsvTextString(true, 0, "");              //壁形状モデル番号
                csvWorkLine += connectCsvTextInt(true, floorCode);              //壁始端レベル番号
                csvWorkLine += connectCsvTextString(true, 0, "");              //壁始端オフセット量
                csvWorkLine += connectCsvTextString(true, 0, "");              //壁終端芯ずれ量
                csvWorkLine += connectCsvTextString(true, 0, "");              //壁頂部オフセット量
                csvWorkLine += connectCsvTextString(true, 0, "");              //増打ち幅
                csvWorkLine += connectCsvTextString(true, 0, "");              //ジャンカ寸法
                // This unlabeled blank column still counts toward the layout; removing it moves
                // the ID one column to the left.
                csvWorkLine += connectCsvTextString(true, 0, "");
                csvWorkLine += connectCsvTextString(true, 9, wallData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
        /// <summary>
        /// Produces one curved wall segment row from wallPoly points 0, 1 and 2, with the same
        /// endpoint ordering as getCsvLineBeamArc; wallData supplies only the ID.
        /// </summary>
        private string getCsvLineWallCordinatesArc(int buildingCode, int floorCode, int buzaiNo, int cordinatesNo, PolyPoints wallPoly, Wall wallData)
        {
            string csvWorkLine;
            csvWorkLine = "";

            try
            {
                csvWorkLine += connectCsvTextInt(false, buildingCode);         //建物番号
                csvWorkLine += connectCsvTextInt(true, 51);          //部材種類区分
                csvWorkLine += connectCsvTextInt(true, buzaiNo);               //部材番号
                csvWorkLine += connectCsvTextInt(true, cordinatesNo);          //部材部位番号

                double dX1 = 0;
                double dX2 = 0;
                double dY2 = 0;
                double dStr = 0;
                double dEnd = 0;

                //始点・終点
                CADCalc.Mt3pArc(wallPoly.PointAry[0].X, wallPoly.PointAry[0].Y, wallPoly.PointAry[1].X, wallPoly.PointAry[1].Y, wallPoly.PointAry[2].X, wallPoly.PointAry[2].Y, ref dX1, ref dX2, ref dY2, ref dStr, ref dEnd);

                double dXSta = dX1 + dY2 * Math.Cos(dStr);
                double dYSta = dX2 + dY2 * Math.Sin(dStr);
                double dXEnd = dX1 + dY2 * Math.Cos(dEnd);
                double dYEnd = dX2 + dY2 * Math.Sin(dEnd);

                // Point 0 goes first only if it is strictly nearer the arc start rebuilt above. A
                // tie, or being nearer the end, puts point 2 first.
                if (Math.Abs(wallPoly.PointAry[0].X - dXSta) + Math.Abs(wallPoly.PointAry[0].Y - dYSta) < Math.Abs(wallPoly.PointAry[0].X - dXEnd) + Math.Abs(wallPoly.PointAry[0].Y - dYEnd))
                {
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].Z);       //座標２z
                }
                else
                {
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].X);       //座標１x
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].Y);       //座標１y
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[2].Z);       //座標１z
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].X);       //座標２x
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Y);       //座標２y
                    csvWorkLine += connectCsvTextDouble(true, true, wallPoly.PointAry[0].Z);       //座標２z
                }

                // Only three wall columns come before the arc values here, against eight in the
                // straight wall row, so the two wall row types have different lengths.
                csvWorkLine += connectCsvTextString(true, 0, "");              //壁形状モデル番号
                csvWorkLine += connectCsvTextInt(true, floorCode);              //壁始端レベル番号
                csvWorkLine += connectCsvTextString(true, 0, "");              //壁始端オフセット量
                csvWorkLine += connectCsvTextDouble(true, true, dX1);       //半径
                csvWorkLine += connectCsvTextDouble(true, true, dX2);       //中心点X
                csvWorkLine += connectCsvTextDouble(true, true, dY2);       //中心点Y
                csvWorkLine += connectCsvTextString(true, 0, "");              //クルレン
                csvWorkLine += connectCsvTextString(true, 0, "1");              //クルレン向き
                csvWorkLine += connectCsvTextString(true, 9, wallData.ID);      //フリーＩＤ
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvWorkLine;
        }
    }
}
