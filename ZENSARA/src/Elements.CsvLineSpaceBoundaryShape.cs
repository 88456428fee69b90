/*
 * Formats room finish data as CSV record strings: coverings by part type, floors on beam tops,
 * column and beam casings, and slab openings. Every writer appends fields through
 * connectCsvTextInt, connectCsvTextString and connectCsvTextDouble, passing false for the first
 * field and true for each later one, and logs exceptions to the console. Polyline lengths and
 * areas come from CADCalc, and areas are scaled by 0.000001. IsSqure feeds the opening writer's
 * rectangle test, and GetWallXY2DPoly and GetSingleLineTo2DPoly turn a centre line into a closed
 * outline. The column writer reads the CeilingHeight that setSpaceCeilingHeight fills in.
 */
using System;
using System.Collections;
using System.Linq;
using AxCADBuilderLib;
using System.Windows.Forms;

namespace ZENSARA
{
    public partial class Elements
    {
        #region private function

        /// <summary>Win-BDAデータを文字列化</summary>
        private string getCsvLineSpaceBuiSpaceBoundaryCovering(int buildingCode, int spaceSeqNo, int objectType, int buiNo, int cordinatesNo, string shiageNo, Space spaceData, Covering coveringData, SweptSolid connectionCordinates)
        {
            // Fields are appended one at a time. The catch below resets retStr, so a failure
            // partway through yields an empty string, not a partial line. An objectType outside
            // 0–4 also returns empty.
            string retStr = "";
            try
            {
                // perimeter and areaSize stay 0 when connectionCordinates, its polygon or its
                // point list is null. The record is still written, with zeros in those columns.
                double perimeter = 0;
                double areaSize = 0;
                double[] polyLineLength;
                int i;
                retGetAreaSizeSpaceWallOverlapPoly retData;

                // objectType selects the part: 0 floor (床), 1 wall (壁), 2 ceiling (天井), 3 巾木, 4
                // 廻り縁. Floor and ceiling take their area from the polygon, the wall from an
                // overlap calculation, and the last two write only a perimeter.
                switch (objectType)
                {
                    case 0:
                        if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                        {
                            // One length per segment of the closed point list, so a closed
                            // rectangle has 5 points and 4 segments. An empty PointAry makes the
                            // size -1, which throws and sends control to the catch with an empty
                            // result.
                            polyLineLength = new double[connectionCordinates.CordinatesPoly.PointAry.Length - 1];
                            for (i = 0; i < connectionCordinates.CordinatesPoly.PointAry.Length - 1; i++)
                            {
                                polyLineLength[i] = CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y, connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                                // Here the perimeter sums the raw distances before convertMMtoM is
                                // applied; the ceiling case sums them after. The floor record does
                                // not write its perimeter.
                                perimeter += polyLineLength[i];
                                // Each stored length is convertMMtoM of the distance times 1000;
                                // the rectangle test and the area below read these stored values,
                                // not the raw distances.
                                polyLineLength[i] = convertMMtoM(polyLineLength[i]) * 1000;
                            }
                            //四角形でなければ従来通り余長を求める
                            if (polyLineLength.Length == 4 && Math.Abs(polyLineLength[0] - polyLineLength[2]) < 0.1 && Math.Abs(polyLineLength[1] - polyLineLength[3]) < 0.1)
                            {
                                // Taken when there are exactly 4 sides and opposite sides agree
                                // within 0.1, e.g. 3000, 2000, 3000.05, 2000. Only lengths are
                                // compared, so side 0 times side 1 is used as the area without
                                // examining the corner angles.
                                areaSize = convertMMtoM(polyLineLength[0]) * convertMMtoM(polyLineLength[1]);
                            }
                            else
                            {
                                // Any other outline, including more than 4 sides or unequal
                                // opposite sides, uses the polygon area from CADCalc, scaled like
                                // every other area in this file.
                                areaSize = CADCalc.GetAreaSize(connectionCordinates.CordinatesPoly);
                                areaSize = areaSize * 0.000001; //m2
                            }
                        }
                        // Floor record of 20 fields numbered 0–19. Only room number, part number,
                        // finish code, area and the covering ID vary; the two integer 1 fields are
                        // fixed for every record kind here.
                        retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                        retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                        retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                        retStr += connectCsvTextString(true, 0, "");                    //3  部位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 32, "床");                  //5  部分名称
                        retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                        retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                        retStr += connectCsvTextString(true, 0, "");                    //8  塗装表ｺｰﾄﾞ
                        retStr += connectCsvTextString(true, 0, "");                    //9  天井開口部分控除分材種
                        retStr += connectCsvTextDouble(true, false, areaSize);          //10  面積
                        retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                        retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                        retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                        retStr += connectCsvTextString(true, 0, "");                    //14  備考
                        retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                        retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                        retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                        //下記項目追加
                        retStr += connectCsvTextString(true, 0, "");                    //18  屋根裏面積
                        // coveringData is dereferenced even when the geometry was null, so a null
                        // covering throws and the whole line becomes empty.
                        retStr += connectCsvTextString(true, 9, coveringData.ID);       //19  元データID(WinBDAID)
                        break;
                    case 1:
                        // Wall records sum the connection polygon's perimeter but do not use its
                        // own area; the area comes from getAreaSizeSpaceWallOverlapPoly, given the
                        // space, cordinatesNo, the polygon, the connection depth and 0.
                        if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                        {
                            for (i = 0; i < connectionCordinates.CordinatesPoly.PointAry.Length - 1; i++)
                            {
                                perimeter += CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y, connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                            }
                            retData = getAreaSizeSpaceWallOverlapPoly(spaceData, cordinatesNo, connectionCordinates.CordinatesPoly, connectionCordinates.Depth, 0);
                            // Only OverlapPolyAreaSize of the returned structure is used, scaled
                            // by 0.000001 on the next line.
                            areaSize = retData.OverlapPolyAreaSize;
                            areaSize *= 0.000001;
                        }
                        retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                        retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                        retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                        // Unlike floor and ceiling, the wall record writes cordinatesNo into field
                        // 3.
                        retStr += connectCsvTextInt(true, cordinatesNo);                //3  部位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 32, "壁");                  //5  部分名称
                        retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                        retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                        retStr += connectCsvTextString(true, 0, "");                    //8  塗装表ｺｰﾄﾞ
                        // The wall puts its perimeter in column 9, as does 巾木; ceiling and 廻り縁 put
                        // theirs in column 8.
                        retStr += connectCsvTextDouble(true, true, perimeter);          //9  天井開口部分控除分材種
                        retStr += connectCsvTextDouble(true, false, areaSize);          //10  面積
                        retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                        retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                        retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                        retStr += connectCsvTextString(true, 0, "");                    //14  備考
                        retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                        retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                        retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                        //下記項目追加
                        retStr += connectCsvTextString(true, 32, coveringData.PropertyBui[5].Value);                       //18  仕上げ対象面
                        retStr += connectCsvTextString(true, 9, coveringData.ID);       //19  元データID(WinBDAID)
                        break;
                    case 2:
                        if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                        {
                            // Same measurement as the floor, except each length is converted
                            // before it is added, so perimeter is the sum of the stored lengths;
                            // it is written to column 8.
                            polyLineLength = new double[connectionCordinates.CordinatesPoly.PointAry.Length - 1];
                            for (i = 0; i < connectionCordinates.CordinatesPoly.PointAry.Length - 1; i++)
                            {
                                polyLineLength[i] = CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y, connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                                polyLineLength[i] = convertMMtoM(polyLineLength[i]) * 1000;
                                perimeter += polyLineLength[i];
                            }
                            //四角形でなければ従来通り余長を求める
                            if (polyLineLength.Length == 4 && Math.Abs(polyLineLength[0] - polyLineLength[2]) < 0.1 && Math.Abs(polyLineLength[1] - polyLineLength[3]) < 0.1)
                            {
                                // Same 0.1 opposite-side test as the floor: four exact sides of
                                // 4000 and 2500 give side 0 times side 1 after convertMMtoM.
                                areaSize = convertMMtoM(polyLineLength[0]) * convertMMtoM(polyLineLength[1]);
                            }
                            else
                            {
                                areaSize = CADCalc.GetAreaSize(connectionCordinates.CordinatesPoly);
                                areaSize = areaSize * 0.000001; //m2
                            }
                        }
                        retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                        retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                        retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                        retStr += connectCsvTextString(true, 0, "");                    //3  部位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 32, "天井");                //5  部分名称
                        retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                        retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                        retStr += connectCsvTextDouble(true, true, perimeter);          //8  塗装表ｺｰﾄﾞ
                        retStr += connectCsvTextString(true, 0, "");                    //9  天井開口部分控除分材種
                        retStr += connectCsvTextDouble(true, false, areaSize);          //10  面積
                        retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                        retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                        retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                        retStr += connectCsvTextString(true, 0, "");                    //14  備考
                        retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                        retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                        retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                        //下記項目追加
                        retStr += connectCsvTextString(true, 0, "");       //18  屋根裏面積
                        retStr += connectCsvTextString(true, 9, coveringData.ID);       //19  元データID(WinBDAID)
                        break;
                    case 3:
                        if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                        {
                            // 巾木 needs only the run length, so the loop sums segment distances
                            // without storing them, computes no area and leaves column 10 empty.
                            for (i = 0; i < connectionCordinates.CordinatesPoly.PointAry.Length - 1; i++)
                            {
                                perimeter += CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y, connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                            }
                        }
                        retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                        retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                        retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                        retStr += connectCsvTextString(true, 0, "");                    //3  部位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 32, "巾木");                  //5  部分名称
                        retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                        retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                        retStr += connectCsvTextString(true, 0, "");                    //8  塗装表ｺｰﾄﾞ
                        retStr += connectCsvTextDouble(true, true, perimeter);          //9  天井開口部分控除分材種
                        retStr += connectCsvTextString(true, 0, "");                    //10  面積
                        retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                        retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                        retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                        retStr += connectCsvTextString(true, 0, "");                    //14  備考
                        retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                        retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                        retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                        //下記項目追加
                        retStr += connectCsvTextString(true, 0, "");                    //18  屋根裏面積
                        retStr += connectCsvTextString(true, 9, coveringData.ID);       //19  元データID(WinBDAID)
                        break;
                    case 4:
                        if (connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                        {
                            // 廻り縁 is measured like 巾木, but its perimeter goes to column 8, as in
                            // the ceiling record.
                            for (i = 0; i < connectionCordinates.CordinatesPoly.PointAry.Length - 1; i++)
                            {
                                perimeter += CADCalc.MtDist(connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y, connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                            }
                        }
                        retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                        retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                        retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                        retStr += connectCsvTextString(true, 0, "");                    //3  部位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                        retStr += connectCsvTextString(true, 32, "廻り縁");                //5  部分名称
                        retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                        retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                        retStr += connectCsvTextDouble(true, true, perimeter);          //8  塗装表ｺｰﾄﾞ
                        retStr += connectCsvTextString(true, 0, "");                    //9  天井開口部分控除分材種
                        retStr += connectCsvTextString(true, 0, "");                    //10  面積
                        retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                        retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                        retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                        retStr += connectCsvTextString(true, 0, "");                    //14  備考
                        retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                        retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                        retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                        //下記項目追加
                        retStr += connectCsvTextString(true, 0, "");       //18  屋根裏面積
                        retStr += connectCsvTextString(true, 9, coveringData.ID);       //19  元データID(WinBDAID)
                        break;
                }
            }
            catch (Exception ex)
            {
                // Also discards any fields already appended, so callers cannot tell a failed
                // record from an unknown objectType.
                System.Console.WriteLine(ex.Message);
                retStr = "";
            }
            return retStr;
        }

        /// <summary>四角形判定</summary>
        private bool IsSqure(PolyPoints polyCordinates)
        {
            // True only for a 5-point list (4 sides plus the closing point) whose points 1 to 3
            // have no Arc flag of 1. The first and closing points are not checked, other non-zero
            // Arc values do not disqualify, and side lengths and angles are not examined.
            bool returnValue = false;
            if (polyCordinates.PointAry.Length == 5)
            {
                returnValue = true;
                for (int i = 1; i < polyCordinates.PointAry.Length - 1; i++)
                {
                    if (polyCordinates.PointAry[i].Arc == 1)
                    {
                        returnValue = false;
                        break;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>座標番号からインデックスを取得</summary>
        private int GetCordinatesIndex(PolyPoints polyCordinates, int cordinatesNo)
        {
            // Fallback when the count never reaches cordinatesNo: the number minus one, as if
            // every point counted.
            int returnValue = cordinatesNo - 1;
            int cnt = 0;
            // Counts only points with Arc 0 and returns the index where the count first equals
            // cordinatesNo, so arc points are skipped in the numbering. Example: flags 0,1,0,0
            // with cordinatesNo 2 give index 2. With cordinatesNo 0 the result is 0 if the first
            // point is an arc point, otherwise -1.
            for (int i = 0; i < polyCordinates.PointAry.Length; i++)
            {
                if (polyCordinates.PointAry[i].Arc == 0)
                {
                    cnt++;
                }
                if (cnt == cordinatesNo)
                {
                    returnValue = i;
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>1点ごとの座標属性を持つ壁用のポリゴンを指定した属性のポリゴンに変換</summary>
        private PolyPoints GetWallXY2DPoly(PolyPoints polyData, double thick)
        {
            // retData is returned even after an exception and then holds only what was filled
            // before the failure.
            PolyPoints retData = new PolyPoints();
            try
            {
                bool isArc = false;
                // Arc mode depends only on the second point's Arc flag and needs at least 3
                // points; in straight mode only points 0 and 1 are read and any further points are
                // ignored.
                if (polyData.PointAry.Length >= 3 && polyData.PointAry[1].Arc != 0)
                {
                    //円弧
                    isArc = true;
                }
                if (!isArc)
                {
                    // Straight wall: 4 corners plus a closing copy of corner 0, with no Arc flags
                    // set.
                    retData.PointAry = new Point[5];
                    for (int i = 0; i < 5; i++)
                    {
                        retData.PointAry[i] = new Point();
                    }
                    double xLen = polyData.PointAry[1].X - polyData.PointAry[0].X;
                    double yLen = polyData.PointAry[1].Y - polyData.PointAry[0].Y;
                    double cordinatesDistance = CADCalc.MtDist(polyData.PointAry[0].X, polyData.PointAry[0].Y, polyData.PointAry[1].X, polyData.PointAry[1].Y);
                    // A zero-length segment skips normalisation, leaving xLen and yLen at 0, so
                    // all corners collapse onto the two input points.
                    if (cordinatesDistance > double.Epsilon)
                    {
                        xLen = xLen / cordinatesDistance;
                        yLen = yLen / cordinatesDistance;
                    }
                    // (yLen, -xLen) is the unit normal: corners 0 and 1 sit half the thickness to
                    // one side, 2 and 3 to the other, in ring order. Example: (0,0)-(1000,0) with
                    // thick 200 gives (0,-100), (1000,-100), (1000,100), (0,100), then (0,-100)
                    // again.
                    retData.PointAry[0].X = polyData.PointAry[0].X + yLen * thick / 2;
                    retData.PointAry[0].Y = polyData.PointAry[0].Y - xLen * thick / 2;
                    retData.PointAry[1].X = polyData.PointAry[1].X + yLen * thick / 2;
                    retData.PointAry[1].Y = polyData.PointAry[1].Y - xLen * thick / 2;
                    retData.PointAry[2].X = polyData.PointAry[1].X - yLen * thick / 2;
                    retData.PointAry[2].Y = polyData.PointAry[1].Y + xLen * thick / 2;
                    retData.PointAry[3].X = polyData.PointAry[0].X - yLen * thick / 2;
                    retData.PointAry[3].Y = polyData.PointAry[0].Y + xLen * thick / 2;
                    retData.PointAry[4].X = retData.PointAry[0].X;
                    retData.PointAry[4].Y = retData.PointAry[0].Y;
                }
                else
                {
                    // Arc wall: 7 points, three on one offset arc, three on the other in reverse
                    // order, and a closing point.
                    retData.PointAry = new Point[7];
                    for (int i = 0; i < 7; i++)
                    {
                        retData.PointAry[i] = new Point();
                    }
                    double cntX = 0;
                    double cntY = 0;
                    double cntR = 0;
                    double alfaS = 0;
                    double alfaE = 0;
                    //3点から中心、半径、開始角、終了角を求める
                    CADCalc.Mt3pArc(polyData.PointAry[0].X, polyData.PointAry[0].Y, polyData.PointAry[1].X, polyData.PointAry[1].Y, polyData.PointAry[2].X, polyData.PointAry[2].Y, ref cntX, ref cntY, ref cntR, ref alfaS, ref alfaE);
                    double xLen = polyData.PointAry[1].X - polyData.PointAry[0].X;
                    double yLen = polyData.PointAry[1].Y - polyData.PointAry[0].Y;
                    double xLen2 = polyData.PointAry[2].X - polyData.PointAry[1].X;
                    double yLen2 = polyData.PointAry[2].Y - polyData.PointAry[1].Y;
                    double vectorExt = 0;
                    //ベクトル積
                    vectorExt = CADCalc.MtVectExt(xLen, yLen, xLen2, yLen2);
                    double thickOfs = 0;
                    if (vectorExt > 0)
                    {
                        thickOfs = thick / 2;
                    }
                    else
                    {
                        thickOfs = -thick / 2;
                    }
                    //値の正規化
                    double clx = (polyData.PointAry[0].X - cntX) / cntR;
                    double cly = (polyData.PointAry[0].Y - cntY) / cntR;
                    retData.PointAry[0].X = cntX + clx * (cntR + thickOfs);
                    retData.PointAry[0].Y = cntY + cly * (cntR + thickOfs);
                    retData.PointAry[0].Arc = 0;
                    retData.PointAry[5].X = cntX + clx * (cntR - thickOfs);
                    retData.PointAry[5].Y = cntY + cly * (cntR - thickOfs);
                    retData.PointAry[5].Arc = 0;
                    clx = (polyData.PointAry[1].X - cntX) / cntR;
                    cly = (polyData.PointAry[1].Y - cntY) / cntR;
                    retData.PointAry[1].X = cntX + clx * (cntR + thickOfs);
                    retData.PointAry[1].Y = cntY + cly * (cntR + thickOfs);
                    // Outputs 1 and 4 are the middle points of the two offset arcs and carry Arc
                    // 1; the end points carry 0.
                    retData.PointAry[1].Arc = 1;
                    retData.PointAry[4].X = cntX + clx * (cntR - thickOfs);
                    retData.PointAry[4].Y = cntY + cly * (cntR - thickOfs);
                    retData.PointAry[4].Arc = 1;
                    clx = (polyData.PointAry[2].X - cntX) / cntR;
                    cly = (polyData.PointAry[2].Y - cntY) / cntR;
                    retData.PointAry[2].X = cntX + clx * (cntR + thickOfs);
                    retData.PointAry[2].Y = cntY + cly * (cntR + thickOfs);
                    retData.PointAry[2].Arc = 0;
                    retData.PointAry[3].X = cntX + clx * (cntR - thickOfs);
                    retData.PointAry[3].Y = cntY + cly * (cntR - thickOfs);
                    retData.PointAry[3].Arc = 0;
                    // Closes the ring at the position of point 0.
                    retData.PointAry[6].X = retData.PointAry[0].X;
                    retData.PointAry[6].Y = retData.PointAry[0].Y;
                    retData.PointAry[6].Arc = 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retData;
        }

        /// <summary> Win-BDAデータを文字列化</summary>
        private string getCsvLineSpaceBuiSpaceBoundaryBeamTopFlooring(int buildingCode, int spaceSeqNo, int buiNo, string shiageNo, Space spaceData, double areaSize)
        {
            // Writes a floor (床) record whose area arrives unscaled and is multiplied by 0.000001
            // here; unlike the covering floor record, field 19 carries no source ID. On an
            // exception the fields appended so far are returned, not an empty string.
            string retStr = "";
            try
            {
                retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                retStr += connectCsvTextString(true, 0, "");                    //3  部位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 32, "床");                  //5  部分名称
                retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                retStr += connectCsvTextString(true, 0, "");                    //8  塗装表ｺｰﾄﾞ
                retStr += connectCsvTextString(true, 0, "");                    //9  天井開口部分控除分材種
                retStr += connectCsvTextDouble(true, false, areaSize * 0.000001);   //10  面積
                retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                retStr += connectCsvTextString(true, 0, "");                    //14  備考
                retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                retStr += connectCsvTextString(true, 0, "");                    //18  屋根裏面積
                retStr += connectCsvTextString(true, 0, "");                    //19  元データID(WinBDAID)

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return retStr;
        }

        /// <summary>Win-BDAデータを文字列化</summary>
        private string getCsvLineSpaceBuiSpaceBoundaryColumnShape(int buildingCode, int spaceSeqNo, int buiNo, int cordinatesNo, string shiageNo, Space spaceData, double length, Column columnData)
        {
            string retStr = "";
            try
            {
                // Two vertical ranges: the space from its first point's Z up to CeilingHeight, and
                // the column from its first point's Z up by its swept depth.
                double[] height = new double[4];
                height[0] = spaceData.CordinatesPoly.PointAry[0].Z;
                height[1] = spaceData.CeilingHeight;
                height[2] = columnData.CordinatesPoly.PointAry[0].Z;
                height[3] = height[2] + columnData.SweptSolid.Depth;
                //バブルソート
                for (int i = 0; i < 3; i++)
                {
                    for (int i1 = i + 1; i1 < 4; i1++)
                    {
                        if (height[i] > height[i1])
                        {
                            double tmp = height[i];
                            height[i] = height[i1];
                            height[i1] = tmp;
                        }
                    }
                }
                // After the ascending sort the two middle values bound the shared part of the
                // ranges. Example: space 0–2700 and column 300–3300 sort to 0, 300, 2700, 3300,
                // giving 2400.
                double areaSizeHsgt = height[2] - height[1];
                // length is the caller's perimeter; below 0.1 it is replaced by the column outline
                // when one exists, otherwise kept.
                double areaSizePrtm = length;
                //連結柱は個別対応方法未定により直線長さを使用
                if (areaSizePrtm < 0.1 && columnData.CordinatesPoly != null)
                {
                    areaSizePrtm = 0;
                    // Sums straight distances between consecutive column points; Arc flags are
                    // ignored, so curved sides count as chords.
                    for (int i = 0; i < columnData.CordinatesPoly.PointAry.Count() - 1; i++)
                    {
                        double xLen = Math.Abs(columnData.CordinatesPoly.PointAry[i].X - columnData.CordinatesPoly.PointAry[i + 1].X);
                        double yLen = Math.Abs(columnData.CordinatesPoly.PointAry[i].Y - columnData.CordinatesPoly.PointAry[i + 1].Y);
                        areaSizePrtm += Math.Sqrt(xLen * xLen + yLen * yLen);
                    }
                }
                // Casing area is perimeter times height: 2000 and 2400 give 4,800,000, which the
                // next line scales to 4.8.
                double areaSize = areaSizePrtm * areaSizeHsgt;
                areaSize = areaSize * 0.000001; //m2
                retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                retStr += connectCsvTextInt(true, cordinatesNo);                //3  部位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 32, "柱型");                  //5  部分名称
                retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                // Columns 8 and 9 hold the height and perimeter behind the area, field 19 the
                // column ID. On an exception the fields appended so far are returned.
                retStr += connectCsvTextDouble(true, true, areaSizeHsgt);   //8  塗装表ｺｰﾄﾞ
                retStr += connectCsvTextDouble(true, true, areaSizePrtm);       //9  天井開口部分控除分材種
                retStr += connectCsvTextDouble(true, false, areaSize);          //10  面積
                retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                retStr += connectCsvTextString(true, 0, "");                    //14  備考
                retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                retStr += connectCsvTextString(true, 0, "");                    //16  屋根裏対象有ﾌﾗｸﾞ
                retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                retStr += connectCsvTextString(true, 0, "");                    //18  屋根裏面積
                retStr += connectCsvTextString(true, 9, columnData.ID);       //19  元データID(WinBDAID)

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return retStr;
        }

        /// <summary>Win-BDAデータを文字列化</summary>
        private string getCsvLineSpaceBuiSpaceBoundaryBeamShape(int buildingCode, int spaceSeqNo, int buiNo, int cordinatesNo, string shiageNo, Space spaceData, PolyPoints OverlapPoly, Beam beamData, double beamShapeHeight)
        {
            string retStr = "";
            try
            {
                double ceilingHeight = spaceData.CordinatesPoly.PointAry[0].Z;
                double spaceDepth = spaceData.SweptSolid.Depth;
                double height = beamData.CordinatesPoly.PointAry[0].Z;
                double beamHeight = beamData.Height;
                double beamThick = 0;
                // dy is the casing side height, capped at the beam's Height: beamShapeHeight 800
                // on a beam of Height 700 gives 700.
                double dy = beamShapeHeight;
                if (dy > beamData.Height)
                {
                    dy = beamData.Height;
                }

                // -1 marks "not found yet" for the length along the beam (dx1) and the unfolded
                // width (dx2); a value stays -1 if no edge of that kind exists and then enters the
                // area and the output.
                double dx1 = -1;
                double dx2 = -1;

                // Unit direction of the beam from its first two points; a zero-length beam keeps a
                // zero vector.
                double beamVecX = beamData.CordinatesPoly.PointAry[1].X - beamData.CordinatesPoly.PointAry[0].X;
                double beamVecY = beamData.CordinatesPoly.PointAry[1].Y - beamData.CordinatesPoly.PointAry[0].Y;
                //梁にFrontFaceとかが入っていない場合は長さを算出し正規化しておく。
                double beamLen = CADCalc.MtDist(beamData.CordinatesPoly.PointAry[0].X, beamData.CordinatesPoly.PointAry[0].Y, beamData.CordinatesPoly.PointAry[1].X, beamData.CordinatesPoly.PointAry[1].Y);
                if (beamLen > double.Epsilon)
                {
                    beamVecX /= beamLen;
                    beamVecY /= beamLen;
                }
                // Each edge of OverlapPoly is normalised the same way; a zero-length edge keeps a
                // zero vector.
                for (int OverlapHensuj = 0; OverlapHensuj < OverlapPoly.PointAry.Count() - 1; OverlapHensuj++)
                {
                    double overlapVecX = OverlapPoly.PointAry[OverlapHensuj + 1].X - OverlapPoly.PointAry[OverlapHensuj].X;
                    double overlapVecY = OverlapPoly.PointAry[OverlapHensuj + 1].Y - OverlapPoly.PointAry[OverlapHensuj].Y;

                    double overlapLen = CADCalc.MtDist(OverlapPoly.PointAry[OverlapHensuj].X, OverlapPoly.PointAry[OverlapHensuj].Y, OverlapPoly.PointAry[OverlapHensuj + 1].X, OverlapPoly.PointAry[OverlapHensuj + 1].Y);
                    if (overlapLen > double.Epsilon)
                    {
                        overlapVecX /= overlapLen;
                        overlapVecY /= overlapLen;
                    }

                    // An absolute dot product above 0.7 means the edge lies within about 46
                    // degrees of the beam axis and is taken as the beam length; a zero vector
                    // gives 0 and counts as crosswise. Only the first edge of each kind is used.
                    if (Math.Abs(CADCalc.MtVectInn(beamVecX, beamVecY, overlapVecX, overlapVecY)) > 0.7)
                    {
                        if (dx1 < 0)
                        {
                            dx1 = overlapLen;
                        }
                    }
                    else
                    {
                        if (dx2 < 0)
                        {
                            // cordinatesNo 0 unfolds the whole cross-section, two sides plus the
                            // bottom: dy 600 and Thick 300 give 1500. Any other number takes one
                            // side plus the crosswise edge length.
                            if (cordinatesNo == 0)
                            {
                                //梁せいは余長が適さないため断面の辺長を使用
                                dx2 = dy * 2 + beamData.Thick;
                                beamThick = beamData.Thick;
                            }
                            else
                            {
                                dx2 = dy + overlapLen;
                                beamThick = overlapLen;
                            }
                        }
                    }
                }

                // Area is length times unfolded width: dx1 5000 and dx2 1500 give 7,500,000,
                // scaled to 7.5.
                double area = dx1 * dx2;
                area = area * 0.000001; //m2
                retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                retStr += connectCsvTextInt(true, spaceSeqNo);                  //1  室NO
                retStr += connectCsvTextInt(true, buiNo);                       //2  部位表示番号
                retStr += connectCsvTextInt(true, cordinatesNo);                //3  部位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 0, "");                    //4  口位ｺｰﾄﾞ表示順No.
                retStr += connectCsvTextString(true, 32, "梁型");                  //5  部分名称
                retStr += connectCsvTextString(true, 0, "");                    //6  部位ｺｰﾄﾞ表示文字
                retStr += connectCsvTextString(true, 9, shiageNo);              //7  仕上表コード
                // dx2 goes to column 8, dx1 to 9, and beamThick, the thickness used for dx2, to
                // 16.
                retStr += connectCsvTextDouble(true, true, dx2);                //8  塗装表ｺｰﾄﾞ
                retStr += connectCsvTextDouble(true, true, dx1);                //9  天井開口部分控除分材種
                retStr += connectCsvTextDouble(true, false, area);              //10  面積
                retStr += connectCsvTextString(true, 0, "");                    //11  寸法D
                retStr += connectCsvTextString(true, 0, "");                    //12  寸法W
                retStr += connectCsvTextString(true, 0, "");                    //13  寸法H
                retStr += connectCsvTextString(true, 0, "");                    //14  備考
                retStr += connectCsvTextInt(true, 1);                           //15  床組み算出方法
                retStr += connectCsvTextDouble(true, false, beamThick);         //16  屋根裏対象有ﾌﾗｸﾞ
                retStr += connectCsvTextInt(true, 1);                           //17  天井内部ﾌﾗｸｽそ算出方法
                retStr += connectCsvTextString(true, 0, "");                    //18  屋根裏面積
                retStr += connectCsvTextString(true, 9, beamData.ID);       //19  元データID(WinBDAID)
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return retStr;
        }

        /// <summary>スペースの天井高さを設定する</summary>
        private Building setSpaceCeilingHeight(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            try
            {
                // Walks every space of every storey, skipping storeys without a SpaceAry. The
                // catch sits outside the loops, so an exception stops the walk and the remaining
                // spaces keep their previous CeilingHeight.
                for (int i = 0; i < buildingData.BuildingStoreyAry.Count(); i++)
                {
                    if (buildingData.BuildingStoreyAry[i].SpaceAry == null)
                    {
                        continue;
                    }
                    for (int j = 0; j < buildingData.BuildingStoreyAry[i].SpaceAry.Count(); j++)
                    {
                        Space spaceData = buildingData.BuildingStoreyAry[i].SpaceAry[j];
                        // Resets the height so each space is recalculated. 0 then means "not
                        // found" for the fallbacks below, so a computed value of exactly 0 also
                        // falls through.
                        spaceData.CeilingHeight = 0;
                        if (spaceData.CeilingHeight == 0)
                        {
                            for (int k = 0; k < spaceData.SpaceBoundary.CoveringAry.Count; k++)
                            {
                                // Matches by ObjectType or PredefinedType. Each match overwrites
                                // the previous one, so the last ceiling covering in CoveringAry
                                // wins. Example: BtmFaceUpper 2750 and BtmFaceLower 2700 give
                                // 2725.
                                if (spaceData.SpaceBoundary.CoveringAry[k].ObjectType == "Ceiling" || spaceData.SpaceBoundary.CoveringAry[k].PredefinedType == ".CEILING.")
                                {
                                    //天井部位の天端と底部の中間を天井高さとする
                                    spaceData.CeilingHeight = (spaceData.SpaceBoundary.CoveringAry[k].BtmFaceUpper + spaceData.SpaceBoundary.CoveringAry[k].BtmFaceLower) / 2;
                                }
                            }
                        }
                        // Second source: the third Property entry, used only if
                        // VBStrings.IsNumeric accepts it; double.Parse then reads it with the
                        // current culture.
                        if (spaceData.CeilingHeight == 0 && VBStrings.IsNumeric(spaceData.Property[2].Value))
                        {
                            spaceData.CeilingHeight = double.Parse(spaceData.Property[2].Value);
                        }
                        if (spaceData.CeilingHeight == 0)
                        {
                            // Last resort: the swept depth rounded to a whole number with halves
                            // away from zero, so 2699.5 becomes 2700.
                            spaceData.CeilingHeight = Math.Round(spaceData.SweptSolid.Depth, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return buildingData;
        }

        /// <summary>二点を結んだ直線を一定幅で長方形にする</summary>
        private PolyPoints GetSingleLineTo2DPoly(double posX1, double posY1, double posX2, double posY2, double width)
        {
            // Builds a closed 5-point rectangle of the given total width centred on the segment,
            // in the same corner order as the straight branch of GetWallXY2DPoly.
            PolyPoints retData = new PolyPoints();
            retData.PointAry = new Point[5];
            double length = CADCalc.MtDist(posX1, posY1, posX2, posY2);
            double xLen = posX2 - posX1;
            double yLen = posY2 - posY1;
            // For coincident points normalisation is skipped, the direction stays zero and all
            // corners land on the first point.
            if (length > double.Epsilon)
            {
                xLen /= length;
                yLen /= length;
            }
            double thick = width / 2;
            retData.PointAry[0] = new Point();
            // Corner 0 is the start point moved half the width along the normal (yLen, -xLen), and
            // each later corner steps from the previous one. Example: (0,0)-(1000,0) with width
            // 200 gives (0,-100), (1000,-100), (1000,100), (0,100).
            retData.PointAry[0].X = posX1 + yLen * thick;
            retData.PointAry[0].Y = posY1 - xLen * thick;
            retData.PointAry[1] = new Point();
            retData.PointAry[1].X = retData.PointAry[0].X + xLen * length;
            retData.PointAry[1].Y = retData.PointAry[0].Y + yLen * length;
            retData.PointAry[2] = new Point();
            retData.PointAry[2].X = retData.PointAry[1].X - yLen * width;
            retData.PointAry[2].Y = retData.PointAry[1].Y + xLen * width;
            retData.PointAry[3] = new Point();
            retData.PointAry[3].X = retData.PointAry[2].X - xLen * length;
            retData.PointAry[3].Y = retData.PointAry[2].Y - yLen * length;
            // Closes the ring by reusing corner 0 as the fifth entry.
            retData.PointAry[4] = retData.PointAry[0];
            return retData;
        }

        /// <summary>Win-BDAデータを文字列化</summary>
        private string getCsvLineSlabOpeningByObject(int buildingCode, int openingNo, int openingKB, string ifcID, PolyPoints polyData)
        {
            string retStr = "";
            try
            {
                // typeKB is the shape code written to column 9: 1 for the rectangle branch, 3
                // otherwise.
                int typeKB = 0;
                double perimeter = 0;
                // Segment lengths come from CADCalc; each is passed through convertMMtoM and
                // multiplied by 1000 before being added to the perimeter.
                double[] polyLineLength = CADCalc.MtGetPolyLineSegLength(polyData);
                for (int i = 0; i < polyLineLength.Length; i++)
                {
                    polyLineLength[i] = convertMMtoM(polyLineLength[i]) * 1000;
                    perimeter += polyLineLength[i];
                } 

                //四角形でなければ従来通り余長を求める
                double areaSize = 0;
                // IsSqure must hold first, limiting this branch to 5-point lists without interior
                // arc points before opposite sides are compared within 0.1.
                if (this.IsSqure(polyData) && Math.Abs(polyLineLength[0] - polyLineLength[2]) < 0.1 &&
                                       Math.Abs(polyLineLength[1] - polyLineLength[3]) < 0.1)
                {
                    areaSize = convertMMtoM(polyLineLength[0]) * convertMMtoM(polyLineLength[1]);
                    typeKB = 1;
                }
                else
                {
                    // Non-rectangular openings use the polygon area, scaled by 0.000001.
                    areaSize = CADCalc.GetAreaSize(polyData);
                    areaSize = areaSize * 0.000001; //m2
                    typeKB = 3;
                }
                // Tracks minimum and maximum X (len1, len2) and Y (len3, len4) over all points,
                // starting from point 0.
                double len1 = polyData.PointAry[0].X;
                double len2 = polyData.PointAry[0].X;
                double len3 = polyData.PointAry[0].Y;
                double len4 = polyData.PointAry[0].Y;
                for (int i = 1; i < polyData.PointAry.Length; i++)
                {
                    if(len1 > polyData.PointAry[i].X)
                    {
                        len1 = polyData.PointAry[i].X;
                    }
                    if (len2 < polyData.PointAry[i].X)
                    {
                        len2 = polyData.PointAry[i].X;
                    }
                    if (len3 > polyData.PointAry[i].Y)
                    {
                        len3 = polyData.PointAry[i].Y;
                    }
                    if (len4 < polyData.PointAry[i].Y)
                    {
                        len4 = polyData.PointAry[i].Y;
                    }
                }
                //開口部のバウンディングボックスを求め、横幅と高さに設定する
                retStr += connectCsvTextInt(false, buildingCode);               //0  棟番号
                // The opening record has 23 fields, 0–22; field 21 stays empty and the IFC ID goes
                // to field 22.
                retStr += connectCsvTextInt(true, openingNo);                   //1  開口部NO
                retStr += connectCsvTextInt(true, 1);                           //2  表示順
                retStr += connectCsvTextString(true, 0, "");                    //3  コード表示文字
                retStr += connectCsvTextInt(true, openingKB);                   //4  分類(開口KB)
                retStr += connectCsvTextString(true, 0, "");                    //5  名称
                retStr += connectCsvTextString(true, 0, "");                    //6  備考
                // Box width and height rounded to whole numbers with halves away from zero: X from
                // 100 to 1350.5 gives 1250.5, written as 1251.
                retStr += connectCsvTextString(true, 15, Math.Round(len2 - len1, MidpointRounding.AwayFromZero).ToString());        //7  横寸法
                retStr += connectCsvTextString(true, 15, Math.Round(len4 - len3, MidpointRounding.AwayFromZero).ToString());        //8  縦寸法
                retStr += connectCsvTextInt(true, typeKB);                      //9  形状
                retStr += connectCsvTextString(true, 0, "");                    //10  材種
                retStr += connectCsvTextDouble(true, false, areaSize);          //11  面積
                retStr += connectCsvTextDouble(true, true, perimeter);          //12  周長
                retStr += connectCsvTextString(true, 0, "");                    //13  ｵﾌｾｯﾄ(FROM1)
                retStr += connectCsvTextInt(true, 1);                           //14  Fromのため床天
                retStr += connectCsvTextString(true, 0, "");                    //15  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ1枚目)
                retStr += connectCsvTextString(true, 0, "");                    //16  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ2枚目)
                retStr += connectCsvTextString(true, 0, "");                    //17  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ3枚目)
                retStr += connectCsvTextString(true, 0, "");                    //18  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ4枚目)
                retStr += connectCsvTextString(true, 0, "");                    //19  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ5枚目)
                retStr += connectCsvTextString(true, 0, "");                    //20  ｵﾌｾｯﾄ(Fromｶﾞﾗｽ6枚目)
                retStr += connectCsvTextString(true, 0, "");                    //21  元データID(WinBDAID)
                retStr += connectCsvTextString(true, 9, ifcID);                 //22  元IFCの外部ID(GUID)

            }
            catch (Exception ex)
            {
                // As in the other writers except the covering one, a failure returns whatever
                // fields were already appended.
                System.Console.WriteLine(ex.Message);
            }
            return retStr;
        }

        #endregion
    }
}
