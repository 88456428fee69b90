/*
 * Builds the tab-separated text rows that export project, building, storey, grid, footing and
 * column data. It also measures how much of a wall or opening face overlaps a room band or a
 * partition face in an unrolled side view. The two overlap methods turn plan coordinates into a
 * local frame whose X runs along one edge and whose Y is height, build closed five-point
 * rectangles there, and pass them to getOverlapPolyFrom2Poly. The areas come back in a
 * retGetAreaSizeSpaceWallOverlapPoly. Each row builder appends cells through the connectCsvText
 * helpers: the first cell has no leading tab and every later one does, so the call order in each
 * method is the column layout, and non-numeric text in the string-accepting overloads becomes a
 * bare delimiter that keeps columns aligned. Each method catches its own exceptions, writes the
 * message to the console and returns what it had built up to that point.
 */
using System;
using AxCADBuilderLib;
using System.Windows.Forms;
using System.Linq;
using System.IO;

namespace ZENSARA
{
    public partial class Elements
    {
        // 床と壁か開口の別の図形情報から、重なった図形情報を抽出する
        private retGetAreaSizeSpaceWallOverlapPoly getAreaSizeSpaceWallOverlapPoly(
            Space spaceData, int spaceCordinatesNo, PolyPoints wallCordinatesPoly, double wallCordinatesDepth, double BaseElevation = 0.0)
        {
            // Returned even on failure; its fields stay as constructed unless an overlap polygon
            // is found below.
            retGetAreaSizeSpaceWallOverlapPoly x = new retGetAreaSizeSpaceWallOverlapPoly();
            try
            {
                // Ceiling height of the space; in both branches it is the height of the space
                // band, measured up from the floor Z values.
                double h = spaceData.CeilingHeight;

                PolyPoints spaceCordinatesPoly = new PolyPoints();
                PolyPoints localWallCordinatesPoly = new PolyPoints();

                // A positive edge number selects one edge of the space outline as the local X
                // axis; zero or below falls back to the wall's own first segment as the axis, with
                // no elevation correction.
                if (spaceCordinatesNo > 0)
                {
                    // The index from GetCordinatesIndex plus one is the end point of the chosen
                    // edge, so the edge runs from PointAry[spacePointNo - 1] to
                    // PointAry[spacePointNo]; the outline must hold that next point.
                    int spacePointNo = this.GetCordinatesIndex(spaceData.CordinatesPoly, spaceCordinatesNo) + 1;

                    Point spaceP1 = spaceData.CordinatesPoly.PointAry[spacePointNo - 1];
                    Point spaceP2 = spaceData.CordinatesPoly.PointAry[spacePointNo];

                    // 壁(窓含む)と床の高さの違いを整える

                    Point wallp1 = new Point();
                    Point wallp2 = new Point();
                    // The wall end points are copied field by field into new Points, so the
                    // elevation shift below changes only these locals and not wallCordinatesPoly.
                    wallp1.X = wallCordinatesPoly.PointAry[0].X;
                    wallp1.Y = wallCordinatesPoly.PointAry[0].Y;
                    wallp1.Z = wallCordinatesPoly.PointAry[0].Z;

                    wallp2.X = wallCordinatesPoly.PointAry[1].X;
                    wallp2.Y = wallCordinatesPoly.PointAry[1].Y;
                    wallp2.Z = wallCordinatesPoly.PointAry[1].Z;

                    // Elevation correction runs only for a positive BaseElevation; otherwise the
                    // wall Z values are used as given.
                    if (BaseElevation > 0.0)
                    {
                        // The floor index is read from the space ID after its first character; if
                        // the remainder is not an integer, int.Parse throws and the catch returns
                        // x without any areas.
                        int id = int.Parse(spaceData.ID.Substring(1));

                        // An index outside ObjectFloorLineAry skips the correction instead of
                        // throwing, as does a non-positive offset below.
                        if (id >= 0 && id < _building.ObjectFloorLineAry.Length)
                        {
                            double OffsetElevation = _building.ObjectFloorLineAry[id];

                            if (OffsetElevation > 0.0)
                            {
                                // Both ends shift by the same amount: BaseElevation 3000 with an
                                // offset of 2800 raises both wall Z values by 200.
                                wallp1.Z += (BaseElevation - OffsetElevation);
                                wallp2.Z += (BaseElevation - OffsetElevation);
                            }
                        }
                    }

                    //move and rotate coordinate
                    double BASE_X = 0.0;
                    // BASE_X and TOP_X2 first hold the space edge's start (0) and its length, then
                    // are reused for the wall's positions along the edge, so the space polygon
                    // must be built before they are overwritten.
                    double TOP_X2 = 0.0;
                    // The edge length from CADCalc.MtDist on the two plan points becomes the far X
                    // of the space rectangle.
                    TOP_X2 = CADCalc.MtDist(spaceP1.X, spaceP1.Y, spaceP2.X, spaceP2.Y);

                    // The space band is a closed five-point ring: the edge start at its Z, the
                    // edge end at its Z, both raised by h, and back to the start, so a sloped edge
                    // gives a trapezoid rather than a rectangle.
                    spaceCordinatesPoly.PointAry = new Point[5];

                    Point sp = new Point();
                    sp.X = BASE_X;
                    sp.Y = spaceP1.Z;

                    spaceCordinatesPoly.PointAry[0] = sp;
                    sp = new Point();
                    sp.X = TOP_X2;
                    sp.Y = spaceP2.Z;
                    spaceCordinatesPoly.PointAry[1] = sp;

                    sp = new Point();
                    sp.X = TOP_X2;
                    sp.Y = spaceP2.Z + h;
                    spaceCordinatesPoly.PointAry[2] = sp;

                    sp = new Point();
                    sp.X = BASE_X;
                    sp.Y = spaceP1.Z + h;
                    spaceCordinatesPoly.PointAry[3] = sp;

                    sp = new Point();
                    sp.X = BASE_X;
                    sp.Y = spaceP1.Z;
                    spaceCordinatesPoly.PointAry[4] = sp;

                    double onX = 0.0;
                    double onY = 0.0;
                    // GetOnPoint takes the space edge line and the wall's first end and fills
                    // onX/onY; the local X of that wall end is the plan distance from spaceP1 to
                    // that point.
                    this._cadBuilder.GetOnPoint(spaceP1.X, spaceP1.Y, spaceP2.X, spaceP2.Y, wallp1.X, wallp1.Y, ref onX, ref onY);
                    // The angle between the edge direction and the vector from spaceP1 to the
                    // on-point sets the sign: under 0.1 in magnitude the distance is kept
                    // positive, otherwise it is negated, so a distance of 500 becomes -500 when
                    // the test fails.
                    double arg = this._cadBuilder.Get2VectAngle(spaceP2.X - spaceP1.X, spaceP2.Y - spaceP1.Y, onX - spaceP1.X, onY - spaceP1.Y);
                    if (System.Math.Abs(arg) < 0.1)
                        BASE_X = CADCalc.MtDist(spaceP1.X, spaceP1.Y, onX, onY);
                    else
                        BASE_X = -CADCalc.MtDist(spaceP1.X, spaceP1.Y, onX, onY);

                    // Same placement and sign test for the wall's second end, giving the far X of
                    // the wall rectangle.
                    this._cadBuilder.GetOnPoint(spaceP1.X, spaceP1.Y, spaceP2.X, spaceP2.Y, wallp2.X, wallp2.Y, ref onX, ref onY);
                    arg = this._cadBuilder.Get2VectAngle(spaceP2.X - spaceP1.X, spaceP2.Y - spaceP1.Y, onX - spaceP1.X, onY - spaceP1.Y);
                    if (System.Math.Abs(arg) < 0.1)
                        TOP_X2 = CADCalc.MtDist(spaceP1.X, spaceP1.Y, onX, onY);
                    else
                        TOP_X2 = -CADCalc.MtDist(spaceP1.X, spaceP1.Y, onX, onY);

                    // Wall face rectangle in the same frame: X from BASE_X to TOP_X2, bottom at
                    // each end's (possibly shifted) Z and top raised by wallCordinatesDepth,
                    // closed back to the first point.
                    localWallCordinatesPoly.PointAry = new Point[5];

                    Point wp = new Point(); //wall相対頂点取得
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z;
                    localWallCordinatesPoly.PointAry[0] = wp;
                    wp = new Point();
                    wp.X = TOP_X2;
                    wp.Y = wallp2.Z;
                    localWallCordinatesPoly.PointAry[1] = wp;

                    wp = new Point();
                    wp.X = TOP_X2;
                    wp.Y = wallp2.Z + wallCordinatesDepth;
                    localWallCordinatesPoly.PointAry[2] = wp;

                    wp = new Point();
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z + wallCordinatesDepth;
                    localWallCordinatesPoly.PointAry[3] = wp;

                    wp = new Point();
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z;
                    localWallCordinatesPoly.PointAry[4] = wp;
                }
                else
                {
                    // In this branch the wall points are used directly and the frame runs along
                    // the wall's first segment itself.
                    Point wallp1 = wallCordinatesPoly.PointAry[0];
                    Point wallp2 = wallCordinatesPoly.PointAry[1];
                    // One Z taken from the first outline point serves as the floor level for the
                    // whole span, so the space band is flat.
                    double Z = spaceData.CordinatesPoly.PointAry[0].Z;
                    double BASE_X = 0.0;
                    // Both rectangles span X from 0 to the wall length, so the overlap is only
                    // where the height bands meet; space Z 0 with h 2400 and a wall from 900 with
                    // depth 1200 give an overlap 1200 high along the full length.
                    double TOP_X = CADCalc.MtDist(wallp1.X, wallp1.Y, wallp2.X, wallp2.Y);
                    spaceCordinatesPoly.PointAry = new Point[5];               //床ポリゴンTOP頂点取得

                    Point p = new Point();
                    p.X = BASE_X;
                    p.Y = Z;
                    spaceCordinatesPoly.PointAry[0] = p;

                    p = new Point();
                    p.X = TOP_X;
                    p.Y = Z;
                    spaceCordinatesPoly.PointAry[1] = p;

                    p = new Point();
                    p.X = TOP_X;
                    p.Y = Z + h;
                    spaceCordinatesPoly.PointAry[2] = p;

                    p = new Point();
                    p.X = BASE_X;
                    p.Y = Z + h;
                    spaceCordinatesPoly.PointAry[3] = p;

                    p = new Point();
                    p.X = BASE_X;
                    p.Y = Z;
                    spaceCordinatesPoly.PointAry[4] = p;

                    //床ポリゴンFRONT頂点取得
                    localWallCordinatesPoly.PointAry = new Point[5];
                    Point wp = new Point();
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z;
                    localWallCordinatesPoly.PointAry[0] = wp;

                    wp = new Point();
                    wp.X = TOP_X;
                    wp.Y = wallp2.Z;
                    localWallCordinatesPoly.PointAry[1] = wp;

                    wp = new Point();
                    wp.X = TOP_X;
                    wp.Y = wallp2.Z + wallCordinatesDepth;
                    localWallCordinatesPoly.PointAry[2] = wp;

                    wp = new Point();
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z + wallCordinatesDepth;
                    localWallCordinatesPoly.PointAry[3] = wp;

                    wp = new Point();
                    wp.X = BASE_X;
                    wp.Y = wallp1.Z;
                    localWallCordinatesPoly.PointAry[4] = wp;
                }

                // Both rings lie in the same local X/height frame, so their intersection is the
                // part of the wall face inside the space band.
                PolyPoints spaceWallOverLapPoly = this.getOverlapPolyFrom2Poly(spaceCordinatesPoly, localWallCordinatesPoly); //床と壁の相対画像から重なったポリゴンを取得

                // A null result skips both area fields, leaving them as constructed.
                if (null != spaceWallOverLapPoly)
                {
                    x.OverlapPolyAreaSize = CADCalc.GetAreaSize(spaceWallOverLapPoly);
                    // By default the comparison size is the area of the local wall rectangle.
                    x.WallCordinatesPolySize = CADCalc.GetAreaSize(localWallCordinatesPoly);
                    if (wallCordinatesPoly.PointAry.Length >= 3)
                    {
                        // When the wall polyline has at least three points and its second point
                        // carries Arc 1, the flat rectangle area is replaced by unrolled length
                        // times the overlap's height span.
                        if (wallCordinatesPoly.PointAry[1].Arc == 1)
                        {
                            // Min and max Y over every vertex of the overlap ring give its height
                            // span.
                            double minY = spaceWallOverLapPoly.PointAry[0].Y;
                            double maxY = spaceWallOverLapPoly.PointAry[0].Y;
                            for (int i = 1; i < spaceWallOverLapPoly.PointAry.Length; i++)
                            {
                                if (minY > spaceWallOverLapPoly.PointAry[i].Y)
                                    minY = spaceWallOverLapPoly.PointAry[i].Y;
                                if (maxY < spaceWallOverLapPoly.PointAry[i].Y)
                                    maxY = spaceWallOverLapPoly.PointAry[i].Y;
                            }

                            // Segment lengths from CADCalc.MtGetPolyLineSegLength are summed into
                            // the unrolled length of the wall polyline.
                            double[] dSegLeng = CADCalc.MtGetPolyLineSegLength(wallCordinatesPoly);
                            double dLLeng = 0.0;
                            for (int j = 0; j < dSegLeng.Length; j++)
                            {
                                dLLeng += dSegLeng[j];
                            }
                            // Segments of 1000 and 1500 with overlap Y from 0 to 2400 give 2500 ×
                            // 2400 = 6,000,000.
                            x.WallCordinatesPolySize = dLLeng * (maxY - minY);
                        }
                    }
                    x.OverLapPoly = spaceWallOverLapPoly;
                }
            }
            catch (Exception e)
            {
                // Failures only log the message; the caller gets x with whatever fields were set
                // before the exception.
                Console.WriteLine(e.Message);
            }
            return x;
        }

        // 部屋と開口の図形情報から、重なった図形情報を抽出する。
        // 間仕切り壁を対象としているので、掃き出しなどを取得するためのもの
        private retGetAreaSizeSpaceWallOverlapPoly getAreaSizePertitionOpeningOverlapPoly(Wall pertitionData, PolyPoints openingCordinatesPoly, double openingCordinatesDepth)
        {
            // Compares an opening with a partition wall in a frame along the wall's first segment
            // and returns the overlap area and the opening rectangle's area; both polylines need
            // at least two points.
            retGetAreaSizeSpaceWallOverlapPoly x = new retGetAreaSizeSpaceWallOverlapPoly();
            try
            {
                PolyPoints wcPoly = new PolyPoints();
                PolyPoints wPoly = new PolyPoints();
                Point wallp1 = pertitionData.CordinatesPoly.PointAry[0];
                Point wallp2 = pertitionData.CordinatesPoly.PointAry[1];
                Point openingp1 = openingCordinatesPoly.PointAry[0];
                Point openingp2 = openingCordinatesPoly.PointAry[1];
                double BASE_X = 0.0;
                // TOP_X first holds the wall length for the wall rectangle and is then overwritten
                // with the opening's second end position, so wcPoly must be built before the
                // placement calls below.
                double TOP_X = CADCalc.MtDist(wallp1.X, wallp1.Y, wallp2.X, wallp2.Y);

                //壁ポリゴンFRONT頂点取得
                wcPoly.PointAry = new Point[5];
                // Wall front: X from 0 to the wall length, height from each end's Z up by
                // pertitionData.Height, closed back to the first point.
                Point wp = new Point();
                wp.X = BASE_X;
                wp.Y = wallp1.Z;
                wcPoly.PointAry[0] = wp;
                wp = new Point();
                wp.X = TOP_X;
                wp.Y = wallp2.Z;
                wcPoly.PointAry[1] = wp;

                wp = new Point();
                wp.X = TOP_X;
                wp.Y = wallp2.Z + pertitionData.Height;
                wcPoly.PointAry[2] = wp;
                wp = new Point();
                wp.X = BASE_X;
                wp.Y = wallp1.Z + pertitionData.Height;
                wcPoly.PointAry[3] = wp;

                wp = new Point();
                wp.X = BASE_X;
                wp.Y = wallp1.Z;
                wcPoly.PointAry[4] = wp;

                double onX = 0.0;
                double onY = 0.0;
                // The opening's first end is placed on the wall axis through GetOnPoint; its X is
                // the distance from wallp1, negated when the angle test is not under 0.1, as in
                // the space version.
                this._cadBuilder.GetOnPoint(wallp1.X, wallp1.Y, wallp2.X, wallp2.Y, openingp1.X, openingp1.Y, ref onX, ref onY);
                double arg = this._cadBuilder.Get2VectAngle(wallp2.X - wallp1.X, wallp2.Y - wallp1.Y, onX - wallp1.X, onY - wallp1.Y);
                if (System.Math.Abs(arg) < 0.1)
                    BASE_X = CADCalc.MtDist(wallp1.X, wallp1.Y, onX, onY);
                else
                    BASE_X = -CADCalc.MtDist(wallp1.X, wallp1.Y, onX, onY);
                // Same placement for the opening's second end, giving its far X.
                this._cadBuilder.GetOnPoint(wallp1.X, wallp1.Y, wallp2.X, wallp2.Y, openingp2.X, openingp2.Y, ref onX, ref onY);
                arg = this._cadBuilder.Get2VectAngle(wallp2.X - wallp1.X, wallp2.Y - wallp1.Y, onX - wallp1.X, onY - wallp1.Y);
                if (System.Math.Abs(arg) < 0.1)
                    TOP_X = CADCalc.MtDist(wallp1.X, wallp1.Y, onX, onY);
                else
                    TOP_X = -CADCalc.MtDist(wallp1.X, wallp1.Y, onX, onY);

                //開口のポリゴン頂点取得
                wPoly.PointAry = new Point[5];
                // Opening rectangle from the end Z values up by openingCordinatesDepth, again a
                // closed five-point ring.
                wp = new Point();
                wp.X = BASE_X;
                wp.Y = openingp1.Z;
                wPoly.PointAry[0] = wp;
                wp = new Point();
                wp.X = TOP_X;
                wp.Y = openingp2.Z;
                wPoly.PointAry[1] = wp;

                wp = new Point();
                wp.X = TOP_X;
                wp.Y = openingp2.Z + openingCordinatesDepth;
                wPoly.PointAry[2] = wp;
                wp = new Point();
                wp.X = BASE_X;
                wp.Y = openingp1.Z + openingCordinatesDepth;
                wPoly.PointAry[3] = wp;

                wp = new Point();
                wp.X = BASE_X;
                wp.Y = openingp1.Z;
                wPoly.PointAry[4] = wp;

                // The intersection is the part of the opening that lies on the partition's face.
                PolyPoints wallOpeningOverLapPoly = this.getOverlapPolyFrom2Poly(wcPoly, wPoly); //壁と開口の真横相対画像から重なったポリゴンを取得

                // A null overlap leaves both area fields as constructed.
                if (null != wallOpeningOverLapPoly)
                {
                    x.OverlapPolyAreaSize = CADCalc.GetAreaSize(wallOpeningOverLapPoly);
                    // Here WallCordinatesPolySize receives the opening rectangle's area, not the
                    // wall's.
                    x.WallCordinatesPolySize = CADCalc.GetAreaSize(wPoly);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return x;
        }

        // mmの数値を、有効桁数3桁でメートルに変換する
        private static double convertMMtoM(double mmValue)
        {
            double result = 0.0;
            try
            {
                // Converts mm to m, then keeps two decimal places with halves rounded away from
                // zero: 1234 mm gives 1.234, then 123.4, 123 and 1.23.
                result = mmValue * 0.001;

                // 有効桁数３桁となるように調整
                result *= 100;
                result = System.Math.Round(result, MidpointRounding.AwayFromZero);
                result /= 100;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return result;
        }

        /// <summary>
        /// CSV出力するため、整数値をText形式に編集する
        /// </summary>
        /// <param name="delimiter">区切りフラグ</param>
        /// <param name="csvData"></param>
        /// <returns></returns>
        private string connectCsvTextInt(bool delimiter, int csvData)
        {
            string retData = "";
            try
            {
                // A true delimiter prefixes a tab; this is how every cell after the first in a row
                // is separated.
                if (delimiter)
                {
                    retData += "\t";
                }

                // Written with plain ToString, with no padding or rounding.
                retData += csvData.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        private string connectCsvTextInt(bool delimiter, string csvData)
        {
            string retData = "";
            try
            {
                // Numeric text is parsed and written as an int; if int.Parse throws on text that
                // VBStrings.IsNumeric accepted, the catch returns an empty string without the tab.
                if (VBStrings.IsNumeric(csvData))
                {
                    retData = connectCsvTextInt(delimiter, int.Parse(csvData));
                }
                else
                {
                    // Non-numeric text yields an empty cell that still carries the delimiter, so
                    // later columns stay in place.
                    retData = connectCsvTextString(delimiter, 0, "");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        /// <summary>
        /// CSV出力するため、実数値を丸めてText形式に編集する
        /// </summary>
        /// <param name="delimiter">区切りフラグ</param>
        /// <param name="mmFlg">長さ単位がmmかどうか?(true=MM false=M)</param>
        /// <param name="csvData"></param>
        /// <returns></returns>
        private string connectCsvTextDouble(bool delimiter, bool mmFlg, double csvData)
        {
            string retData = "";
            try
            {
                if (delimiter)
                {
                    retData += "\t";
                }

                // 有効桁数３桁となるように調整
                double edtData = csvData;
                // Millimetre values round to whole numbers, halves away from zero: 1234.5 becomes
                // 1235 and -0.5 becomes -1.
                if (mmFlg)
                {
                    edtData = System.Math.Round(edtData, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Metre values keep two decimals: 0.125 becomes 12.5, then 13, then 0.13.
                    edtData *= 100;
                    edtData = System.Math.Round(edtData, MidpointRounding.AwayFromZero);
                    edtData /= 100;
                }
                // The cell text is the rounded double's ToString, so 1235.0 is written as 1235.
                retData += edtData.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        /// <summary>
        /// CSV出力するため、数値文字列を実数として丸めてText形式に編集する
        ///  数値でなければ空欄とする
        /// </summary>
        /// <param name="delimiter">区切りフラグ</param>
        /// <param name="mmFlg">長さ単位がmmかどうか?(true=MM false=M)</param>
        /// <param name="csvData"></param>
        /// <returns></returns>
        private string connectCsvTextDouble(bool delimiter, bool mmFlg, string csvData)
        {
            string retData = "";
            try
            {
                // Numeric text goes through the double overload with the same rounding; anything
                // else becomes a bare delimiter through connectCsvTextString.
                if (VBStrings.IsNumeric(csvData))
                {
                    retData = connectCsvTextDouble(delimiter, mmFlg, double.Parse(csvData));
                }
                else
                {
                    retData = connectCsvTextString(delimiter, 0, "");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        /// <summary>
        /// CSV出力するため、Text形式で下記を再編集する
        ///  タブを空白に置換
        ///  改行を■に置換
        ///  末尾がピリオドの数値ならピリオドを削除
        /// </summary>
        /// <param name="delimiter">区切りフラグ</param>
        /// <param name="byteLeng"></param>
        /// <param name="csvData"></param>
        /// <returns></returns>
        private string connectCsvTextString(bool delimiter, int byteLeng, string csvData)
        {
            string retData = "";
            try
            {
                if (delimiter)
                {
                    retData += "\t";
                }

                // A null value writes only the delimiter, leaving an empty cell.
                if (null != csvData)
                {
                    string copiedCsvData = csvData;
                    // A tab inside the value would split the cell into two columns, so tabs become
                    // spaces.
                    if (copiedCsvData.IndexOf("\t") > -1)
                    {
                        copiedCsvData = copiedCsvData.Replace("\t", " ");
                    }

                    // CRLF is replaced before lone CR and LF so each line break becomes one ■
                    // rather than two, keeping the row on one line.
                    if (copiedCsvData.IndexOf("\r\n") > -1)
                    {
                        copiedCsvData = copiedCsvData.Replace("\r\n", "■");
                    }
                    if (copiedCsvData.IndexOf("\r") > -1)
                    {
                        copiedCsvData = copiedCsvData.Replace("\r", "■");
                    }
                    if (copiedCsvData.IndexOf("\n") > -1)
                    {
                        copiedCsvData = copiedCsvData.Replace("\n", "■");
                    }

                    // べき乗になるようになっていたので。。。
                    if (VBStrings.Right(copiedCsvData, 1) == ".")
                    {
                        // A trailing period is dropped only when the rest is numeric, so "12."
                        // becomes "12" while "abc." stays unchanged.
                        string str2 = VBStrings.Left(copiedCsvData, copiedCsvData.Length - 1);
                        if (VBStrings.IsNumeric(str2))
                        {
                            copiedCsvData = str2;
                        }
                    }

                    retData += copiedCsvData;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        /// <summary>
        /// プロジェクト情報のCSVヘッダを作成する
        /// </summary>
        /// <param name="projectData">プロジェクト情報</param>
        /// <param name="applicationData">アプリケーション情報</param>
        /// <param name="personData">編集者情報</param>
        /// <param name="fileSchema">使用スキーマ情報</param>
        /// <returns></returns>
        private string getCsvLineProject(
            ProjectData projectData, ApplicationData applicationData,
            PersonData personData, string fileSchema)
        {
            // Nine cells in fixed order: schema, name, long name, a blank type, the current local
            // time as twelve digits from year to minute, application name and version, creator and
            // ID; only the first has no leading tab.
            string retData = "";
            try
            {
                string str3 = projectData.LongName;

                // A missing or empty LongName falls back to the file name part of _ifcFullPath.
                if (str3 == null || str3 == "")
                {
                    str3 = Path.GetFileName(this._ifcFullPath);
                }

                // FileSchema
                retData += connectCsvTextString(false, 10, fileSchema);
                // Name
                retData += connectCsvTextString(true, 12, projectData.Name);
                // LongName
                retData += connectCsvTextString(true, 76, str3);
                // ProjectType
                retData += connectCsvTextString(true, 0, "");
                // Date
                retData += connectCsvTextString(true, 12, DateTime.Now.ToString("yyyyMMddHHmm"));
                // OriginalApp
                retData += connectCsvTextString(true, 50, applicationData.FullName);
                // CreateVersion
                retData += connectCsvTextString(true, 20, applicationData.Version);
                // Creater
                retData += connectCsvTextString(true, 20, personData.Name);
                // GUID
                retData += connectCsvTextString(true, 9, projectData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // After an exception this returns the row as built so far, possibly with fewer cells.
            return retData;
        }

        /// <summary>
        /// 建物情報のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="buildingData">建物情報</param>
        /// <param name="bFloorCount">地下階数</param>
        /// <param name="fFloorCount">地上階数</param>
        /// <param name="rFloorCount">屋上部の階数</param>
        /// <returns></returns>
        private string getCsvLineBuilding(int buildingCode, Building buildingData, int bFloorCount, int fFloorCount, int rFloorCount)
        {
            // Ten cells: building code, name, two blank axis cells, the basement, above-ground and
            // rooftop floor counts as integers, then blank north, east and ID cells.
            string retData = "";
            try
            {
                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // Name
                retData += connectCsvTextString(true, 80, buildingData.Name);
                // GAxisNo
                retData += connectCsvTextString(true, 0, "");
                // BAxisNo
                retData += connectCsvTextString(true, 0, "");
                // 地下階数
                retData += connectCsvTextInt(true, bFloorCount);
                // 地上階数
                retData += connectCsvTextInt(true, fFloorCount);
                // 屋上部の階数
                retData += connectCsvTextInt(true, rFloorCount);
                // 北
                retData += connectCsvTextString(true, 0, "");
                // 東
                retData += connectCsvTextString(true, 0, "");
                // Guid
                retData += connectCsvTextString(true, 0, "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 階情報のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="floorCode">階コード</param>
        /// <param name="buildingStoreyData">階情報</param>
        /// <param name="floorHeight">階高</param>
        /// <returns></returns>
        private string getCsvLineBuildingStorey(int buildingCode, int floorCode, BuildingStorey buildingStoreyData, double floorHeight)
        {
            // Nine cells: building and floor codes, name, floor height, floor type, two blank
            // reference cells, elevation and ID; the height and elevation go through the mm path
            // and are rounded to whole numbers.
            string retData = "";
            try
            {
                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // FlrCode
                retData += connectCsvTextInt(true, floorCode);
                // Name
                retData += connectCsvTextString(true, 32, buildingStoreyData.Name);
                // 階高
                retData += connectCsvTextDouble(true, true, floorHeight);
                // 階区分
                retData += connectCsvTextInt(true, buildingStoreyData.FloorType);
                // ターゲット階コード
                retData += connectCsvTextString(true, 0, "");
                // 参照BCコード
                retData += connectCsvTextString(true, 0, "");
                // FlrLvl
                retData += connectCsvTextDouble(true, true, buildingStoreyData.Elevation);
                // Guid
                retData += connectCsvTextString(true, 9, buildingStoreyData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 通り芯情報のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="gridNo">通りNo</param>
        /// <param name="gridAxisData">通り情報</param>
        /// <param name="xyKubun">通り区分</param>
        /// <param name="nextDist">次の通りとの距離</param>
        /// <returns></returns>
        private string getCsvLineGridAxis(int buildingCode, int gridNo, GridAxis gridAxisData, int xyKubun, double nextDist)
        {
            // A straight grid line writes its kind, number, name and pitch, the plan X/Y of its
            // first two points rounded to whole numbers, five blank arc cells and the ID; PointAry
            // needs two points, or the exception leaves the row short.
            string retData = "";
            try
            {
                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // GKubun
                retData += connectCsvTextInt(true, xyKubun);
                // GridNo
                retData += connectCsvTextInt(true, gridNo);
                // Name
                retData += connectCsvTextString(true, 32, gridAxisData.Name);
                // PitchXY
                retData += connectCsvTextDouble(true, true, nextDist);
                // BX
                retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].X);
                // BY
                retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].Y);
                // EX
                retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[1].X);
                // EY
                retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[1].Y);
                // CX
                retData += connectCsvTextString(true, 0, "");
                // CY
                retData += connectCsvTextString(true, 0, "");
                // R
                retData += connectCsvTextString(true, 0, "");
                // EA
                retData += connectCsvTextString(true, 0, "");
                // Arc
                retData += connectCsvTextString(true, 0, "");
                // Guid
                retData += connectCsvTextString(true, 9, gridAxisData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 通り芯情報の円弧のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="gridNo">通りNo</param>
        /// <param name="gridAxisData">通り情報</param>
        /// <param name="xyKubun">通り区分</param>
        /// <param name="nextDist">次の通りとの距離</param>
        /// <returns></returns>
        private string getCsvLineGridAxisArc(int buildingCode, int gridNo, GridAxis gridAxisData, int xyKubun, double nextDist)
        {
            // Shares the first five cells with getCsvLineGridAxis, then describes an arc through
            // the first three polyline points, adding Z levels for both ends and ending with
            // centre X/Y, a blank R cell, the radius in the EA cell, the text 1 in Arc and the ID.
            string retData = "";
            try
            {
                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // GKubun
                retData += connectCsvTextInt(true, xyKubun);
                // GridNo
                retData += connectCsvTextInt(true, gridNo);
                // Name
                retData += connectCsvTextString(true, 32, gridAxisData.Name);
                // PitchXY
                retData += connectCsvTextDouble(true, true, nextDist);

                // 経過点から円弧の開始点、終了点と回転方向、開始角度、終了角度を求める
                double cenX = 0.0;
                double cenY = 0.0;
                double radius = 0.0;
                double startAngle = 0.0, endAngle = 0.0;
                
                // CADCalc.Mt3pArc fills the centre, radius and start and end angles from the three
                // plan points; the two points on the circle at those angles are then computed for
                // comparison.
                CADCalc.Mt3pArc(gridAxisData.CordinatesPoly.PointAry[0].X, gridAxisData.CordinatesPoly.PointAry[0].Y,
                    gridAxisData.CordinatesPoly.PointAry[1].X, gridAxisData.CordinatesPoly.PointAry[1].Y,
                    gridAxisData.CordinatesPoly.PointAry[2].X, gridAxisData.CordinatesPoly.PointAry[2].Y,
                    ref cenX, ref cenY, ref radius, ref startAngle, ref endAngle);
                // 開始座標
                double clockX = cenX + radius * System.Math.Cos(startAngle);
                double clockY = cenY + radius * System.Math.Sin(startAngle);
                // 終了座標
                double antiClockX = cenX + radius * System.Math.Cos(endAngle);
                double antiClockY = cenY + radius * System.Math.Sin(endAngle);

                // The sum of X and Y differences measures how near PointAry[0] is to each arc end;
                // if it is nearer the start-angle point it is written as the begin point and
                // PointAry[2] as the end, otherwise the two swap, so the begin cells always hold
                // the end nearer the start angle.
                if ((System.Math.Abs(gridAxisData.CordinatesPoly.PointAry[0].X - clockX) + System.Math.Abs(gridAxisData.CordinatesPoly.PointAry[0].Y - clockY))
                    < (System.Math.Abs(gridAxisData.CordinatesPoly.PointAry[0].X - antiClockX) + System.Math.Abs(gridAxisData.CordinatesPoly.PointAry[0].Y - antiClockY)))
                {
                    // BX
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].X);
                    // BY
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].Y);
                    // B レベル
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].Z);
                    // EX
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].X);
                    // EY
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].Y);
                    // E レベル
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].Z);
                }
                else
                {
                    // BX
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].X);
                    // BY
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].Y);
                    // B レベル
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[2].Z);
                    // EX
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].X);
                    // EY
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].Y);
                    // E レベル
                    retData += connectCsvTextDouble(true, true, gridAxisData.CordinatesPoly.PointAry[0].Z);
                }

                // CX
                retData += connectCsvTextDouble(true, true, cenX);
                // CY
                retData += connectCsvTextDouble(true, true, cenY);
                // R
                retData += connectCsvTextString(true, 0, "");
                // EA
                retData += connectCsvTextDouble(true, true, radius);
                // Arc
                retData += connectCsvTextString(true, 0, "1");
                // Guid
                retData += connectCsvTextString(true, 9, gridAxisData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 基礎のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="floorCode">階コード</param>
        /// <param name="buzaiNo">部材No</param>
        /// <param name="footingData">基礎情報</param>
        /// <returns></returns>
        private string getCsvLineFooting(int buildingCode, int floorCode, int buzaiNo, Footing footingData)
        {
            // Footing row with kind code 11; buzaiNo fills both the structure number and AttCode
            // cells, and the angle, under-level and centre X/Y/Z are rounded to whole numbers.
            string retData = "";
            try
            {
                string str1 = "";
                // Name source in priority order: Property[0].Value if non-empty, then the
                // swept-solid profile name, then Name; Property needs at least one entry, or the
                // exception comes before any cell and the row is empty.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    str1 = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    str1 = footingData.SweptSolid.ProfileName;
                }
                else
                {
                    str1 = footingData.Name;
                }

                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // BuzaiKubun
                retData += connectCsvTextInt(true, 11);
                // 構造体No
                retData += connectCsvTextInt(true, buzaiNo);
                // Name
                retData += connectCsvTextString(true, 32, str1);
                // FlrCode
                retData += connectCsvTextInt(true, floorCode);
                // Matcode
                retData += connectCsvTextString(true, 0, "");
                // Angle
                retData += connectCsvTextDouble(true, true, footingData.Angle);
                // AttCode
                retData += connectCsvTextInt(true, buzaiNo);
                // FlgCode
                retData += connectCsvTextString(true, 0, "");
                // NiCode
                retData += connectCsvTextString(true, 0, "");
                // ZST
                retData += connectCsvTextDouble(true, true, footingData.DimUnderLevel);
                // BPCode
                retData += connectCsvTextString(true, 0, "");
                // BSCode
                retData += connectCsvTextString(true, 0, "");
                // GAxisNo
                retData += connectCsvTextString(true, 0, "");
                // BAxisNo
                retData += connectCsvTextString(true, 0, "");
                // DFB,DFM
                retData += connectCsvTextString(true, 0, "");
                // コンクリート強度
                retData += connectCsvTextString(true, 0, "");
                // 重心X
                retData += connectCsvTextDouble(true, true, footingData.CenterPoint.X);
                // 重心Y
                retData += connectCsvTextDouble(true, true, footingData.CenterPoint.Y);
                // 重心Z
                retData += connectCsvTextDouble(true, true, footingData.CenterPoint.Z);
                // Guid
                retData += connectCsvTextString(true, 9, footingData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 基礎の線としてCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="floorCode">階コード</param>
        /// <param name="buzaiNo">部材No</param>
        /// <param name="footingData">基礎情報</param>
        /// <returns></returns>
        private string getCsvLineFootingLine(int buildingCode, int floorCode, int buzaiNo, Footing footingData)
        {
            // Line form of a footing with kind code 12: begin and end come from the first two
            // polyline points with Z, buzaiNo is repeated as the relation number, and several
            // trailing cells stay blank before the ID.
            string retData = "";
            try
            {
                string str1 = "";
                // Same name priority as getCsvLineFooting.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    str1 = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    str1 = footingData.SweptSolid.ProfileName;
                }
                else
                {
                    str1 = footingData.Name;
                }

                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // BuzaiKubun
                retData += connectCsvTextInt(true, 12);
                // 構造体No
                retData += connectCsvTextInt(true, buzaiNo);
                // Name
                retData += connectCsvTextString(true, 32, str1);
                // FlrCode
                retData += connectCsvTextInt(true, floorCode);
                // BX
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[0].X);
                // BY
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[0].Y);
                // BZ
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[0].Z);
                // EX
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[1].X);
                // EY
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[1].Y);
                // EZ
                retData += connectCsvTextDouble(true, true, footingData.CordinatesPoly.PointAry[1].Z);
                // 部材リレーションNo
                retData += connectCsvTextInt(true, buzaiNo);
                // AttCode
                retData += connectCsvTextString(true, 0, "");
                // FlgCode
                retData += connectCsvTextString(true, 0, "");
                // ZST
                retData += connectCsvTextDouble(true, true, footingData.DimUnderLevel);
                // DFB
                retData += connectCsvTextString(true, 0, "");
                // DFM
                retData += connectCsvTextString(true, 0, "");
                // コンクリート強度
                retData += connectCsvTextString(true, 0, "");
                // YGText
                retData += connectCsvTextString(true, 0, "");
                // ContourVect,Contour
                retData += connectCsvTextString(true, 0, "");
                // 未使用
                retData += connectCsvTextString(true, 0, "");
                // 未使用
                retData += connectCsvTextString(true, 0, "");
                // 未使用
                retData += connectCsvTextString(true, 0, "");
                // 未使用
                retData += connectCsvTextString(true, 0, "");
                // Guid
                retData += connectCsvTextString(true, 9, footingData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }

        /// <summary>
        /// 柱のCSVを作成する
        /// </summary>
        /// <param name="buildingCode">建物No</param>
        /// <param name="floorCode">階コード</param>
        /// <param name="buzaiNo">部材No</param>
        /// <param name="columnData">柱情報</param>
        /// <param name="dFlrH">階高</param>
        /// <returns></returns>
        private string getCsvLineColumn(int buildingCode, int floorCode, int buzaiNo, Column columnData, double dFlrH)
        {
            // Column row: building code, the column's own BuiCode as the kind cell, floor code,
            // structure number, name, the adjusted angle, many blank detail cells, the CP and
            // DimY/DimR cells, height, centre point and ID.
            string retData = "";
            try
            {
                string str1 = "";
                // Same three-step name priority as the footing rows.
                if (columnData.Property[0].Value != null && columnData.Property[0].Value != "")
                {
                    str1 = columnData.Property[0].Value;
                }
                else if (columnData.SweptSolid.ProfileName != null && columnData.SweptSolid.ProfileName != "")
                {
                    str1 = columnData.SweptSolid.ProfileName;
                }
                else
                {
                    str1 = columnData.Name;
                }

                // These six strings feed the CP1/CP2 and DimY/DimR cells through the
                // double-from-string overload, which writes a bare delimiter for non-numeric text.
                string strGAxisNo, strBAxisNo, strCP1X, strCP1Y, strCP2X, strCP2Y;
                if (columnData.BuiCode == 22)
                {
                    strGAxisNo = "";
                    strBAxisNo = "";
                    strCP1X = "";
                    strCP1Y = "";
                    strCP2X = "";
                    strCP2Y = "";
                }
                else
                {
                    strGAxisNo = "";
                    strBAxisNo = "";
                    strCP1X = "";
                    strCP1Y = "";
                    strCP2X = "";
                    strCP2Y = "";
                }

                // 角柱の場合で、平面ビューアーが見難いので矩形柱から求めた方角情報で置き換え
                if (columnData.SweptSolid.Radius == 0)
                {
                    // Only columns with Radius 0 have their angle adjusted, and the adjustment
                    // writes to columnData.Angle before the Angle cell is built; the five entries
                    // hold the footprint corners in order, the fifth repeating the first to close
                    // the ring.
                    double[] dtWidth = new double[5];
                    double[] dtDepth = new double[5];
                    double[] dtPx = new double[5];
                    double[] dtPy = new double[5];

                    // 回転角度が0 or 直角 の場合なら、四隅の回転後の座標値の差が垂直、水平になっているかどうか確認し、方角を確認したい
                    if ((System.Math.Abs(columnData.Angle - 0) < 0.001)
                        || (System.Math.Abs(columnData.Angle - 90) < 0.001)
                        || (System.Math.Abs(columnData.Angle - 180) < 0.001)
                        || (System.Math.Abs(columnData.Angle - 270) < 0.001)
                        || (System.Math.Abs(columnData.Angle - 360) < 0.001))
                    {
                        // Corners (0,0), (DimX,0), (DimX,DimY), (0,DimY), (0,0) of the unrotated
                        // footprint anchored at the origin.
                        dtWidth[0] = 0.0;
                        dtDepth[0] = 0.0;
                        dtWidth[1] = columnData.DimX;
                        dtDepth[1] = 0.0;
                        dtWidth[2] = dtWidth[1];
                        dtDepth[2] = columnData.DimY;
                        dtWidth[3] = dtWidth[0];
                        dtDepth[3] = dtDepth[2];
                        dtWidth[4] = dtWidth[0];
                        dtDepth[4] = dtDepth[0];

                        // Degrees to radians, so 90 gives π/2.
                        double angA = columnData.Angle / 180 * System.Math.PI;

                        // 矩形柱を回転させたときの各頂点の移動量から、階の法線方向が確認したい
                        for (int i = 0; i < dtWidth.Count<double>(); i++)
                        {
                            double dPX = 0.0;
                            double dPY = 0.0;
                            // Each corner is rotated about the origin by angA through
                            // CADCalc.MtRotPos.
                            CADCalc.MtRotPos(dtWidth[i], dtDepth[i], 0.0, 0.0, angA, ref dPX, ref dPY);
                            dtPx[i] = dPX;
                            dtPy[i] = dPY;
                        }

                        bool flgRotate = false;

                        // flgRotate is set when the rotated footprint's bounding-box centre lies
                        // further from the origin in X than in Y; X from -400 to 0 and Y from 0 to
                        // 600 give 200 against 300, leaving it false.
                        if ((System.Math.Abs((dtPx.Min() + dtPx.Max()) / 2))
                            > (System.Math.Abs((dtPy.Min() + dtPy.Max()) / 2)))
                        {
                            flgRotate = true;
                        }

                        bool flgIsRotated = false;
                        double pDimX = 0.0;
                        double pDimY = 0.0;

                        // Property entries 50 and 51 are read as a second pair of dimensions, and
                        // flgIsRotated means the first is larger; both must be non-empty, text
                        // TryParse cannot read stays 0, and the list must reach index 51.
                        if ((columnData.Property[50].Value != null && columnData.Property[50].Value != "")
                            && (columnData.Property[51].Value != null && columnData.Property[51].Value != ""))
                        {
                            double.TryParse(columnData.Property[50].Value, out pDimX);
                            double.TryParse(columnData.Property[51].Value, out pDimY);

                            if (pDimX > pDimY)
                            {
                                flgIsRotated = true;
                            }
                        }

                        // Equal pairs, including the 0 and 0 left when the properties are missing,
                        // make no change.
                        if (pDimX != pDimY)
                        {
                            // 回転角度を確認したい柱の矩形と階の矩形の各住条件で0°に補正するかどうか確認する
                            if ((flgRotate && (flgIsRotated == true)) || (!flgRotate && !flgIsRotated))
                            {
                                // Angle is reset to 0 when flgRotate and flgIsRotated agree; when
                                // they differ, the right-angle value is kept.
                                columnData.Angle = 0;
                            }
                        }
                    }
                    else if ((columnData.Property[50].Value != null && columnData.Property[50].Value != "")
                            && (columnData.Property[51].Value != null && columnData.Property[51].Value != ""))
                    {
                        // 柱の回転角度が0 or 直角 でない場合、矩形柱から求めた方角情報と方角の矩形が相対しているか確認し、90°ずらすか判断したい。

                        double pDimX = 0.0;
                        double pDimY = 0.0;

                        // For angles that are not right angles, the same property pair is compared
                        // with DimX/DimY directly.
                        double.TryParse(columnData.Property[50].Value, out pDimX);
                        double.TryParse(columnData.Property[51].Value, out pDimY);

                        // 方角が正方形でない場合に、90°ずらすか判断したい
                        if (pDimX != pDimY)
                        {
                            bool flgIsRoteted = false;
                            // The orientations match when the larger side is X in both pairs, or Y
                            // in both pairs; equal DimX and DimY never match.
                            if ((columnData.DimX > columnData.DimY) && (pDimX > pDimY))
                            {
                                flgIsRoteted = true;
                            }
                            else if ((columnData.DimY > columnData.DimX) && (pDimY > pDimX))
                            {
                                flgIsRoteted = true;
                            }

                            // Without a match the column is turned a quarter turn.
                            if (!flgIsRoteted)
                            { 
                                // 300 with DimX 400, DimY 600 against 600 and 400 becomes 390,
                                // then wraps to 30; exactly 360 is not wrapped.
                                columnData.Angle += 90; 
                                if (columnData.Angle > 360)
                                { 
                                    columnData.Angle -= 360;
                                }
                            }
                        }
                    }
                }

                // BuiCode
                retData += connectCsvTextInt(false, buildingCode);
                // BuzaiKubun
                retData += connectCsvTextInt(true, columnData.BuiCode);
                // FlrCode
                retData += connectCsvTextInt(true, floorCode);
                // 構造体No
                retData += connectCsvTextInt(true, buzaiNo);
                // Name
                retData += connectCsvTextString(true, 32, str1);
                // Matcode
                retData += connectCsvTextString(true, 0, "");
                // CSCode
                retData += connectCsvTextString(true, 0, "");
                // Angle
                retData += connectCsvTextDouble(true, true, columnData.Angle);
                // AttCode
                retData += connectCsvTextInt(true, buzaiNo);
                // FlgCode
                retData += connectCsvTextString(true, 0, "");
                // 部材セグメントCode
                retData += connectCsvTextString(true, 0, "");
                // 接合部セグメントコード(S)
                retData += connectCsvTextString(true, 0, "");
                // 接合部セグメントコード(RC)
                retData += connectCsvTextString(true, 0, "");
                // 上面から始まるオフセット値(F)
                retData += connectCsvTextString(true, 0, "");
                // 下面から始まるオフセット値(F)
                retData += connectCsvTextString(true, 0, "");
                // GAxisNo
                retData += connectCsvTextString(true, 0, "");
                // BAxisNo
                retData += connectCsvTextString(true, 0, "");
                // コンクリート強度
                retData += connectCsvTextString(true, 0, "");
                // 柱主筋本数
                retData += connectCsvTextString(true, 0, "");
                // 断面積
                retData += connectCsvTextString(true, 0, "");
                // 水平筋間隔
                retData += connectCsvTextString(true, 0, "");
                // 垂直筋数
                retData += connectCsvTextString(true, 0, "");
                // サイジング
                retData += connectCsvTextString(true, 0, "");
                // CP1X
                retData += connectCsvTextDouble(true, true, strCP1X);
                // CP1Y
                retData += connectCsvTextDouble(true, true, strCP1Y);
                // C2X
                retData += connectCsvTextDouble(true, true, strCP2X);
                // C2Y
                retData += connectCsvTextDouble(true, true, strCP2Y);
                // DimY
                retData += connectCsvTextDouble(true, true, strGAxisNo);
                // DimR
                retData += connectCsvTextDouble(true, true, strBAxisNo);
                // H
                if (dFlrH > 0)
                {
                    // When a positive floor height equals the swept depth, the H cell is left
                    // blank through the non-numeric path; otherwise the depth is written rounded
                    // to a whole number.
                    if (System.Math.Abs(dFlrH - columnData.SweptSolid.Depth) < Double.Epsilon)
                    {
                        // 階高と柱長さが一致するものは空欄とする
                        retData += connectCsvTextDouble(true, true, "");
                    }
                    else
                    {
                        retData += connectCsvTextDouble(true, true, columnData.SweptSolid.Depth);
                    }
                }
                else
                {
                    // With no positive floor height, the depth is always written.
                    retData += connectCsvTextDouble(true, true, columnData.SweptSolid.Depth);
                }
                // 重心X
                retData += connectCsvTextDouble(true, true, columnData.CenterPoint.X);
                // 重心Y
                retData += connectCsvTextDouble(true, true, columnData.CenterPoint.Y);
                // 重心Z
                retData += connectCsvTextDouble(true, true, columnData.CenterPoint.Z);
                // Guid
                retData += connectCsvTextString(true, 9, columnData.ID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retData;
        }
    }
}
