/*
 * Turns parsed ST-Bridge structural members, read from the static lists in stbLoadData, into
 * plan-view outlines and labels on an AxCADBuilder drawing control, and attaches a user-area
 * record to each drawn group. Each Draw method takes a section number from the member's string
 * fields, gets sizes through GetStbSecInfo and plan coordinates through GetStbNodePos, the node
 * lists or the member's own fields, and builds outline points from them. Closed outlines and
 * circles go through drawSp1Point, banded two-point members through drawSp2Point, while grid
 * lines, slabs and slab openings are drawn inline. An IfcUserAreaDataSp is then filled and stored
 * with SetUserAreaSp under the same group name. Each Draw method catches any exception, writes its
 * message to the console and returns false, so the stbLoadData lists must be filled before any
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALTATOR;

/// <summary>
/// ST-Bridge図形生成クラス
/// </summary>
namespace TELVOVIO
{
    /// <summary>
    /// ST-Bridge図形生成クラス
    /// </summary>
    internal class stbDraw
    {

        #region ST-Bridge図形生成メソッド

        //----------------------------
        // ST-Bridge図形生成メソッド
        //----------------------------

        /// <summary>通り芯線描画</summary>
        /// <param name="cb">cbオブジェクト</param>
        /// <param name="axes">通り芯データ</param>
        /// <returns></returns>
        public bool DrawGrid(AxCADBuilderLib.AxCADBuilder cb, stbLoadData.stbAxesData axes)
        {
            // Only the first two slots of pStart and pEnd are used, as X and Y; the name stays
            // empty only if the axis data carries none.
            string name = "";
            double[] pStart = new double[4];
            double[] pEnd = new double[4];
            try
            {
                axes._axisID.ToString();
                name = axes._axisName;
                pStart[0] = axes._axisSX;
                pStart[1] = axes._axisSY;

                pEnd[0] = axes._axisEX;
                pEnd[1] = axes._axisEY;

                cb.PushAttr(); //設定値プッシュ
                // Grid lines go to layer 0, whereas member shapes drawn by the helpers below use
                // layer 2 plus the building number.
                cb.SetLayerNoInfo(0, "", true, true, false);
                cb.LineColor = 8; //鉛直軸の色は8
                cb.LineType = 2; //一点破線
                cb.LineWidth = 1;
                // Text height is set to the current text width and text colour follows the line
                // colour, so the axis labels match the line; the member helpers repeat the same
                // pattern.
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                double vecX = 0, vecY = 0;
                double vecL = 0;
                // Plan length of the axis, used to make a unit direction vector. For example, a
                // start of (0,0) and an end of (3000,4000) give a length of 5000 and a direction
                // of (0.6,0.8).
                vecL = Math.Sqrt((pEnd[0] - pStart[0]) * (pEnd[0] - pStart[0]) + (pEnd[1] - pStart[1]) * (pEnd[1] - pStart[1]));

                vecX = (pEnd[0] - pStart[0]) / vecL;
                vecY = (pEnd[1] - pStart[1]) / vecL;

                // The end is pushed 2000 further along the axis so the line overshoots the grid;
                // in the example the end moves from (3000,4000) to (4200,5600).
                pEnd[0] = pEnd[0] + vecX * 2000;
                pEnd[1] = pEnd[1] + vecY * 2000;

                // Reversing the direction lets the same step extend the start backwards; in the
                // example the start moves from (0,0) to (-1200,-1600), so the drawn line is 9000
                // long instead of 5000.
                vecX *= -1;
                vecY *= -1;

                pStart[0] = pStart[0] + vecX * 2000;
                pStart[1] = pStart[1] + vecY * 2000;

                // The extended end points are drawn, and the labels below are also placed at these
                // extended ends rather than at the original grid points.
                cb.AddLine(pStart[0], pStart[1], pEnd[0], pEnd[1]);

                //通り芯の名称
                cb.TextPosition = 5; //中央
                // An X difference below 1 means the axis runs along Y, so the anchor of the start
                // label is switched from the centred position to the one given in the comment.
                if (Math.Abs(pStart[0] - pEnd[0]) < 1) //DX方向（Y方向通り芯）
                {
                    cb.TextPosition = 7; //左上
                }
                // The same axis name is written at both ends of the line, each with its own
                // anchor.
                cb.AddString(1, pStart[0], pStart[1], name);

                cb.TextPosition = 3; //中央
                // Same vertical-axis test as above, now choosing the anchor for the label at the
                // far end.
                if (Math.Abs(pStart[0] - pEnd[0]) < 1) //DX方向（Y方向通り芯）
                {
                    cb.TextPosition = 1; //左下
                }

                cb.AddString(1, pEnd[0], pEnd[1], name);

                // Restores the attributes saved by PushAttr at the start of the try block, so the
                // grid settings do not carry over to later drawing.
                cb.PopAttr();
                return true;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }


        /// <summary>柱オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="cl">柱オブジェクト</param>
        /// <returns>True：柱配置 False：柱上下端の位置が取得できないため配置不可</returns>
        public bool DrawColumn(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbColumnObject cl)
        {
            // A fresh user-area record is built for each column and stored under the column's
            // group name once the shape is drawn.
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                // If field 8 does not parse, secNo stays 0 and the whole column is skipped, so the
                // method returns false without drawing anything.
                int.TryParse(cl._Object[8], out secNo);//断面情報番号

                if (secNo > 0)
                {
                    double sPosX = 0.0, sPosY = 0.0, sPosZ = 0.0;
                    double ePosX = 0.0, ePosY = 0.0, ePosZ = 0.0;

                    int nodeID = 0;

                    int.TryParse(cl._Object[5], out nodeID);//節点0
                    // The return value of GetStbNodePos is not checked; when the node ID is not
                    // found, the start coordinates keep their 0.0 starting values.
                    GetStbNodePos(nodeID, ref sPosX, ref sPosY, ref sPosZ);
                    int.TryParse(cl._Object[6], out nodeID);//節点1
                    // The end node is only used for its Z value, which gives the column height
                    // stored in the user area below.
                    GetStbNodePos(nodeID, ref ePosX, ref ePosY, ref ePosZ);

                    string colType = "";
                    bool circleFlag = false;
                    double colDiam = 0;
                    double chordWidth = 0;
                    double chordHeight = 0;


                    //------------------------
                    // 柱成約
                    //------------------------
                    double[] colpolyline_x = new double[5];
                    // Five slots hold the four rectangle corners plus a closing point equal to the
                    // first, so the polygon is closed.
                    double[] colpolyline_y = new double[5];

                    //値0
                    chordWidth = 0;
                    chordHeight = 0;
                    // Section field 2 chooses the shape: "2" is drawn as a circle and any other
                    // value, including an empty string, as a rectangle.
                    colType = GetStbSecInfo("column", secNo, 2);

                    if (colType == "2")  //円形
                    {
                        circleFlag = true;
                        // For circles, field 3 holds the diameter; for S or SRC columns
                        // GetStbSecInfo replaces it with the matching steel-section value.
                        colType = GetStbSecInfo("column", secNo, 3);
                        double.TryParse(colType, out colDiam);

                        // Both of the first two points are set to the node, because drawSp1Point
                        // centres the circle at the midpoint of points 0 and 1; points 2 to 4 stay
                        // at zero.
                        colpolyline_x[0] = sPosX;
                        colpolyline_y[0] = sPosY;
                        colpolyline_x[1] = sPosX;
                        colpolyline_y[1] = sPosY;

                    }
                    else
                    {

                        // For rectangles, field 3 gives the width along X and field 4 the height
                        // along Y, both possibly replaced by steel-section values for S or SRC
                        // columns.
                        colType = GetStbSecInfo("column", secNo, 3);
                        double.TryParse(colType, out chordWidth);

                        colType = GetStbSecInfo("column", secNo, 4);
                        double.TryParse(colType, out chordHeight);

                        // The rectangle is centred on the start node. For example, a node at
                        // (1000,2000) with width 600 and height 400 gives corners (700,2200),
                        // (1300,2200), (1300,1800), (700,1800) and a closing point of (700,2200).
                        colpolyline_x[0] = sPosX - (chordWidth / 2); //-width
                        colpolyline_y[0] = sPosY + (chordHeight / 2);//+height
                        colpolyline_x[1] = sPosX + (chordWidth / 2); //+width
                        colpolyline_y[1] = sPosY + (chordHeight / 2);//+height

                        colpolyline_x[2] = sPosX + (chordWidth / 2); //+width
                        colpolyline_y[2] = sPosY - (chordHeight / 2);//-height
                        colpolyline_x[3] = sPosX - (chordWidth / 2); //-width
                        colpolyline_y[3] = sPosY - (chordHeight / 2);//-height
                        // The fifth point repeats the first so that the closing point is rotated
                        // together with the others and the outline stays closed.
                        colpolyline_x[4] = colpolyline_x[0];
                        colpolyline_y[4] = colpolyline_y[0];

                        //回転角度
                        double angle = 0;
                        //回転角度が存在しない場合があるのでdoubleにできるかチェック
                        if ((double.TryParse(cl._Object[7].ToString(), out angle)) && (angle != 0.0))
                        {
                            //-90° → 270°
                            if (angle < 0)
                                angle += 360;

                            //矩形4点の重心を算出
                            double gx = (colpolyline_x[0] + colpolyline_x[1] + colpolyline_x[2] + colpolyline_x[3]) / 4;
                            // Because the rectangle is centred on the node, the centroid of the
                            // four corners is the node itself; in the example
                            // (700+1300+1300+700)/4 gives 1000.
                            double gy = (colpolyline_y[0] + colpolyline_y[1] + colpolyline_y[2] + colpolyline_y[3]) / 4;

                            //角度情報をラジアン角に変換
                            double rad = (angle / 180) * Math.PI;

                            //矩形5点を回転
                            for (int i = 0; i < colpolyline_x.Count(); i++)
                            {
                                double rot_x = 0, rot_y = 0;
                                // Each of the five points is passed with the centroid and the
                                // angle in radians to CADCalc.MtRotPos and replaced by the
                                // returned coordinates. For example, -90 degrees becomes 270,
                                // which is about 4.712 radians.
                                CADCalc.MtRotPos(colpolyline_x[i], colpolyline_y[i], gx, gy, rad, ref rot_x, ref rot_y);

                                colpolyline_x[i] = rot_x;
                                colpolyline_y[i] = rot_y;
                            }
                        }
                    }

                    //図形出力
                    cb.SetCurrentGroup(cl._Group);
                    // Columns are drawn in colour 9, with the circle flag and diameter passed
                    // through; for rectangles colDiam stays 0 and is ignored.
                    drawSp1Point(cb, buildingNo, cl._Group, 9, cl._Name, colpolyline_x, colpolyline_y, circleFlag, colDiam);
                    // Resets the current group to an empty name so that later elements are not
                    // added to this column's group.
                    cb.SetCurrentGroup("");

                    //付帯情報
                    udata.ID.Value = cl._Object[45];  //PARTのID値
                    udata.ID.IfcTypeName = "stbPolyline";
                    udata.Name.Value = cl._Group;
                    udata.Name.IfcTypeName = "stbColumn";
                    udata.Type = 3;  //Column_ST-Bridge形状タイプ=3
                    udata.BuildingNo = (short)buildingNo;
                    // The height is the absolute Z difference between the two nodes; nodes at Z 0
                    // and 3500 give "3500" regardless of their order.
                    udata.Hight1.Value = Math.Abs(ePosZ - sPosZ).ToString();
                    udata.Hight1.IfcTypeName = "";
                    udata.Hight1.ID = "0";
                    ua.SetUserAreaSp(cb, cl._Group, udata);

                    drawFlag = true;

                }

                // drawFlag is only true once the shape and user area have been written, so a
                // non-positive or unparsable section number yields false.
                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>梁オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="bm">梁オブジェクト</param>
        /// <returns></returns>
        public bool DrawBeam(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbBeamObject bm)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                //保管：梁データから断面コード取得
                int.TryParse(bm._Object[7], out secNo);

                if (secNo > 0)
                {
                    //梁幅
                    string strTemp = GetStbSecInfo("beam", secNo, 6);
                    double beamWidth = 0.0;
                    double.TryParse(strTemp, out beamWidth);

                    //梁成
                    strTemp = GetStbSecInfo("beam", secNo, 5);
                    double beamHeight = 0.0;
                    double.TryParse(strTemp, out beamHeight);

                    //節点座標取得
                    double sPosX = 0.0, sPosY = 0.0, sPosZ = 0.0;
                    double ePosX = 0.0, ePosY = 0.0, ePosZ = 0.0;
                    int nodeID = 0;
                    int.TryParse(bm._Object[5], out nodeID);
                    // Node lookups that fail leave the coordinates at 0.0, since the return values
                    // are not checked.
                    GetStbNodePos(nodeID, ref sPosX, ref sPosY, ref sPosZ);
                    int.TryParse(bm._Object[6], out nodeID);
                    GetStbNodePos(nodeID, ref ePosX, ref ePosY, ref ePosZ);

                    //保管：梁座標
                    double[] posXAry = new double[2];
                    double[] posYAry = new double[2];
                    // Both entries are 0, so drawSp2Point takes its straight-band branch; its arc
                    // branch runs only when the second entry is 1 and a third point is supplied.
                    int[] arcAry = new int[2];//2014.05.20追加(弧をかかない)：代入するのは一端は円弧(1)一端は直線(0)の後で図形作成時に判定

                    posXAry[0] = sPosX;
                    posYAry[0] = sPosY;
                    arcAry[0] = 0;   //円弧以外は(始点終点含めて0)
                    posXAry[1] = ePosX;
                    posYAry[1] = ePosY;
                    arcAry[1] = 0;   //円弧以外は(始点終点含めて0)

                    //図形情報
                    cb.SetCurrentGroup(bm._Group);
                    // The band drawn around the centre line uses the value from section field 5 as
                    // its thickness, in colour 10.
                    drawSp2Point(cb, buildingNo, bm._Group, 10, bm._Name, beamHeight, posXAry, posYAry, arcAry);
                    cb.SetCurrentGroup("");

                    //ユーザーエリア
                    double[] beamHofs = new double[2];
                    // The stored offsets are the negated width and zero; a width of 300 gives
                    // "-300" and "0".
                    beamHofs[0] = 0 - beamWidth; //成
                    beamHofs[1] = 0; //梁下

                    udata.ID.Value = bm._Object[56];  //PARTのID値
                    udata.ID.IfcTypeName = "stbPolyline";
                    udata.Name.Value = bm._Group;
                    udata.Name.IfcTypeName = "stbBeam";
                    udata.Type = 4;  //Beam_ST-Bridge形状タイプ=4
                    udata.BuildingNo = (short)buildingNo;

                    // Thick records the section field 6 value, not the thickness used for the
                    // drawn band.
                    udata.Thick.Value = beamWidth.ToString();
                    udata.Thick.IfcTypeName = "stbBeam";

                    udata.Hight1.Value = beamHofs[0].ToString();
                    udata.Hight1.IfcTypeName = "";
                    udata.Hight1.ID = "0";
                    udata.Hight2.Value = beamHofs[1].ToString();
                    udata.Hight2.IfcTypeName = "";
                    udata.Hight2.ID = "0";

                    double temp = 0.0;
                    // Each placement value is copied only when its field parses as a number;
                    // otherwise the record's own value for that property is left as it is.
                    if (double.TryParse(bm._Object[8], out temp))
                        udata.PutPosSX = temp;
                    if (double.TryParse(bm._Object[9], out temp))
                        udata.PutPosSY = temp;
                    if (double.TryParse(bm._Object[11], out temp))
                        udata.PutPosEX = temp;
                    if (double.TryParse(bm._Object[12], out temp))
                        udata.PutPosEY = temp;

                    // Fields 10 and 13 give the Z offsets at the start and end nodes, again copied
                    // only when they parse.
                    if (double.TryParse(bm._Object[10], out temp))
                        udata.SNodeOffsetZ = temp;
                    if (double.TryParse(bm._Object[13], out temp))
                        udata.ENodeOffsetZ = temp;

                    ua.SetUserAreaSp(cb, bm._Group, udata);

                    drawFlag = true;
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>耐力壁オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="pp">耐力壁オブジェクト</param>
        /// <returns></returns>
        public bool DrawParapet(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbParapetObject pp)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                //耐力壁データから断面コード取得
                int.TryParse(pp._Object[14], out secNo);

                if (secNo > 0)
                {
                    //耐力壁厚
                    string strTemp = GetStbSecInfo("parapet", secNo, 9);
                    double ppWidth = 0.0;
                    double.TryParse(strTemp, out ppWidth);

                    //耐力壁高さ
                    strTemp = GetStbSecInfo("parapet", secNo, 11);
                    double ppHeight = 0.0;
                    double.TryParse(strTemp, out ppHeight);

                    //節点座標取得
                    double sPosX = 0.0, sPosY = 0.0, sPosZ = 0.0;
                    double ePosX = 0.0, ePosY = 0.0, ePosZ = 0.0;
                    int nodeID = 0;
                    int.TryParse(pp._Object[5], out nodeID);
                    // As for beams, nodes that cannot be found leave the coordinates at 0.0.
                    GetStbNodePos(nodeID, ref sPosX, ref sPosY, ref sPosZ);
                    int.TryParse(pp._Object[6], out nodeID);
                    GetStbNodePos(nodeID, ref ePosX, ref ePosY, ref ePosZ);

                    //保管：耐力壁座標
                    double[] posXAry = new double[2];
                    double[] posYAry = new double[2];
                    // Both arc flags are 0, so the straight-band branch of drawSp2Point is taken.
                    int[] arcAry = new int[2];//2014.05.20追加(弧をかかない)：代入するのは一端は円弧(1)一端は直線(0)の後で図形作成時に判定

                    posXAry[0] = sPosX;
                    posYAry[0] = sPosY;
                    arcAry[0] = 0;   //円弧以外は(始点終点含めて0)
                    posXAry[1] = ePosX;
                    posYAry[1] = ePosY;
                    arcAry[1] = 0;   //円弧以外は(始点終点含めて0)

                    //図形情報
                    cb.SetCurrentGroup(pp._Group);
                    // Parapets are drawn in colour 14, with the band thickness taken from the
                    // height value.
                    drawSp2Point(cb, buildingNo, pp._Group, 14, pp._Name, ppHeight, posXAry, posYAry, arcAry);
                    cb.SetCurrentGroup("");

                    //ユーザーエリア
                    double[] ppHofs = new double[2];
                    // Both stored offsets are 0, so the record carries "0" for both heights.
                    ppHofs[0] = 0; //オフセット高さ
                    ppHofs[1] = 0; //耐力壁高さ

                    udata.ID.Value = pp._Object[20];  //PARTのID値
                    udata.ID.IfcTypeName = "stbPolyline";
                    udata.Name.Value = pp._Group;
                    udata.Name.IfcTypeName = "stbParapet";
                    udata.Type = 12;  //Parapet_ST-Bridge形状タイプ=12
                    udata.BuildingNo = (short)buildingNo;

                    udata.Thick.Value = ppHeight.ToString();
                    udata.Thick.IfcTypeName = "stbParapet";

                    udata.Hight1.Value = ppHofs[0].ToString();
                    udata.Hight1.IfcTypeName = "";
                    udata.Hight1.ID = "0";
                    udata.Hight2.Value = ppHofs[1].ToString();
                    udata.Hight2.IfcTypeName = "";
                    udata.Hight2.ID = "0";

                    double temp = 0.0;
                    // Placement values come from fields 7, 8, 10 and 11 and the Z offsets from
                    // fields 9 and 12, each copied only when it parses.
                    if (double.TryParse(pp._Object[7], out temp))
                        udata.PutPosSX = temp;
                    if (double.TryParse(pp._Object[8], out temp))
                        udata.PutPosSY = temp;
                    if (double.TryParse(pp._Object[10], out temp))
                        udata.PutPosEX = temp;
                    if (double.TryParse(pp._Object[11], out temp))
                        udata.PutPosEY = temp;

                    if (double.TryParse(pp._Object[9], out temp))
                        udata.SNodeOffsetZ = temp;
                    if (double.TryParse(pp._Object[12], out temp))
                        udata.ENodeOffsetZ = temp;

                    ua.SetUserAreaSp(cb, pp._Group, udata);

                    drawFlag = true;
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>壁オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="wl">壁オブジェクト</param>
        /// <returns></returns>
        public bool DrawWall(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbWallObject wl, bool splitFlag = false)
        {
            // Declared outside the try block so it is still in scope for the return at the end of
            // the try.
            bool drawFlag = false;
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                int secNo = 0;
                //壁データから断面コード取得
                int.TryParse(wl._Object[5], out secNo);

                if (secNo > 0)
                {
                    //壁厚
                    string strTemp = GetStbSecInfo("wall", secNo, 4);
                    double wlWidth = 0.0;
                    double.TryParse(strTemp, out wlWidth);
                    // The drawn band width is kept apart from the recorded thickness so that a
                    // missing thickness can be replaced for drawing only.
                    double drawWidth = wlWidth;

                    //壁厚が取得できないため
                    if (wlWidth == 0.0)
                    {
                        // A thickness of 0, from a missing or non-numeric field, is drawn as 100
                        // wide so the outline still has width, while Thick below still records 0.
                        drawWidth = 100;
                    }

                    //壁高さ
                    bool heightflag = true;
                    double lowerFloorZ = 0.0;
                    double upperFloorZ = 0.0;

                    double wlHeight = 0;
                    // Field 7 gives the height when it parses to at least 1; a missing value
                    // parses to 0 and sends the code into the node search below.
                    double.TryParse(wl._Object[7], out wlHeight); //上端--下端：がstb_wallに入っていれば優先して利用

                    if (wlHeight < 1)//wallオプションの形状が"上端"-"下端"
                    {
                        // Walks the wall-node list, looks up the Z of each node of this wall in
                        // the node list, and keeps the lowest and highest. For nodes at Z 0, 0,
                        // 3000 and 3000 the result is 0 and 3000.
                        for (int id = 0; id < stbLoadData._stbWallNode.Count; ++id)
                        {
                            if (wl._PartNo == stbLoadData._stbWallNode[id]._PartNo)//部材No
                            {
                                //StbWallが紐づいているNodeを検索
                                for (int idn = 0; idn < stbLoadData._stbNodesData.Count; ++idn)
                                {
                                    if (stbLoadData._stbWallNode[id]._NodeID == stbLoadData._stbNodesData[idn]._nodeID)
                                    {
                                        // The first matched node sets both the lower and the upper
                                        // bound and clears heightflag, so later nodes only widen
                                        // the range.
                                        if (heightflag)
                                        {
                                            lowerFloorZ = stbLoadData._stbNodesData[idn]._nodeZ;
                                            upperFloorZ = stbLoadData._stbNodesData[idn]._nodeZ;
                                            heightflag = false;
                                            break;
                                        }

                                        if (lowerFloorZ > stbLoadData._stbNodesData[idn]._nodeZ)
                                        {
                                            lowerFloorZ = stbLoadData._stbNodesData[idn]._nodeZ;
                                        }

                                        if (upperFloorZ < stbLoadData._stbNodesData[idn]._nodeZ)
                                        {
                                            upperFloorZ = stbLoadData._stbNodesData[idn]._nodeZ;
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Once the wall's nodes have been seen, the first entry for
                                // another part ends the search, so the wall's entries are expected
                                // to be adjacent in the list.
                                if (!heightflag) break; //壁節点情報の探索終了
                            }
                        }
                    }

                    //stb_wallから値が存在した場合はもらってしまおう
                    if (!heightflag)
                    {
                        // heightflag is only cleared when the node search ran and found a node, so
                        // a height of at least 1 read from field 7 is kept as it is.
                        wlHeight = Math.Abs(upperFloorZ - lowerFloorZ); //上限高さ
                    }

                    double posX1 = 0.0, posY1 = 0.0;

                    //AddPolyの都合で、数えるのは２座標だね
                    List<double> polyPosAry_X = new List<double>();
                    List<double> polyPosAry_Y = new List<double>();
                    List<int> posNoAry = new List<int>();
                    List<int> arcAry = new List<int>();//2014.05.20追加(弧をかかない)：代入するのは一端は円弧(1)一端は直線(0)の後で図形作成時に判定

                    //配置図情報にAdd
                    //同一のX座標・Y座標が存在しているので、重複個所を削除する　重複していない時に限り、座標情報を配置図情報にAdd

                    for (int i = 0; i < stbLoadData._stbWallNode.Count; i++)
                    {
                        if (wl._PartNo == stbLoadData._stbWallNode[i]._PartNo)
                        {
                            //配置図情報に一時的に格納
                            string val = stbLoadData._stbWallNode[i]._Node[4];
                            double.TryParse(val, out posX1);
                            val = stbLoadData._stbWallNode[i]._Node[5];
                            double.TryParse(val, out posY1);

                            //重複しているかチェック
                            bool flagDublicateCheck = false;
                            // Points closer than 0.0001 in both X and Y count as the same plan
                            // position, so nodes above and below each other collapse to one. For
                            // example, points (0,0), (5000,0), (5000,0) and (0,0) reduce to two.
                            for (int j = 0; j < polyPosAry_X.Count; j++)
                            {
                                //同一地点です。
                                if ((Math.Abs(posX1 - polyPosAry_X[j]) < 0.0001) && (Math.Abs(posY1 - polyPosAry_Y[j]) < 0.0001))
                                {
                                    flagDublicateCheck = true;
                                    break;
                                }
                            }

                            if (flagDublicateCheck == false) //重複していないときは配置図情報に追加
                            {
                                // The first occurrence of a plan position is kept together with
                                // its position number, and later duplicates are dropped.
                                posNoAry.Add(stbLoadData._stbWallNode[i]._PosNo);
                                polyPosAry_X.Add(posX1);
                                polyPosAry_Y.Add(posY1);
                                arcAry.Add(0); //arcかかない
                            }
                        }
                    }

                    //配置順に並び変え
                    for (int j = 0; j < polyPosAry_X.Count - 1; j++)
                    {
                        for (int k = j + 1; k < polyPosAry_X.Count; k++)
                        {
                            if (posNoAry[j] > posNoAry[k])
                            {
                                int tmp1 = posNoAry[j];
                                posNoAry[j] = posNoAry[k];
                                posNoAry[k] = tmp1;

                                double tmp2 = polyPosAry_X[j];
                                polyPosAry_X[j] = polyPosAry_X[k];
                                polyPosAry_X[k] = tmp2;
                                tmp2 = polyPosAry_Y[j];
                                polyPosAry_Y[j] = polyPosAry_Y[k];
                                polyPosAry_Y[k] = tmp2;

                                int tmp3 = arcAry[j];
                                arcAry[j] = arcAry[k];
                                arcAry[k] = tmp3;
                            }
                        }
                    }
                    // With more than two distinct points, the point nearest the drawing origin and
                    // the one farthest from it are moved into slots 0 and 1, because drawSp2Point
                    // reads only those two on its straight branch.
                    if (polyPosAry_X.Count() > 2) //逆走対応
                    {
                        //図形情報
                        int posL = 0, posM = 0;
                        double[] ary = new double[polyPosAry_X.Count()];
                        for (int i = 0; i < polyPosAry_X.Count(); i++)
                        {
                            // Distance of each point from (0,0); for points (5000,0), (0,0) and
                            // (5000,5000) the distances are 5000, 0 and about 7071.
                            ary[i] = cb.Get2PDist(0, 0, polyPosAry_X[i], polyPosAry_Y[i]);//値は0が入っている図面枠の左下から見たLEN
                        }
                        
                        //配列(ary)から、最小の値の配列番号(posL)を求める
                        //配列(ary)から、最大の値の配列番号(posM)を求める
                        posL = 0; posM = 0;
                        // Array.IndexOf returns the first index holding the minimum or maximum, so
                        // ties go to the earlier point; in the example posL is 1 and posM is 2.
                        posL = Array.IndexOf(ary, ary.Min());
                        posM = Array.IndexOf(ary, ary.Max());

                        double posLX = polyPosAry_X[posL], posLY = polyPosAry_Y[posL];
                        double posMX = polyPosAry_X[posM], posMY = polyPosAry_Y[posM];
                        // Only slots 0 and 1 are overwritten; the other points stay in the arrays
                        // but are not read by the straight branch.
                        polyPosAry_X[0] = posLX;
                        polyPosAry_Y[0] = posLY;
                        polyPosAry_X[1] = posMX;
                        polyPosAry_Y[1] = posMY;
                    }

                    double[] posXAry = polyPosAry_X.ToArray();
                    double[] posYAry = polyPosAry_Y.ToArray();
                    int[] arcAry1 = arcAry.ToArray();

                       

                    //図形情報
                    cb.SetCurrentGroup(wl._Group);
                    // Colour 4 is used for normal walls and colour 3 when splitFlag is set; the
                    // user-area type changes from 5 to 13 in the same case.
                    short colorIndex = 4;
                    if (splitFlag)
                    {
                        colorIndex = 3;
                    }
                    drawSp2Point(cb, buildingNo, wl._Group, colorIndex, wl._Name, drawWidth, posXAry, posYAry, arcAry1);
                    cb.SetCurrentGroup("");

                    //付帯情報
                    udata.ID.Value = wl._Object[8];  //PARTのID値
                    udata.ID.IfcTypeName = "stbPolyline";
                    udata.Name.Value = wl._Group;
                    udata.Name.IfcTypeName = "stbWall";
                    udata.Type = 5;  //Wall_ST-Bridge形状タイプ=5
                    if (splitFlag)
                    {
                        udata.Type = 13;
                    }
                    udata.BuildingNo = (short)buildingNo;
                    // Thick stores the parsed thickness, which may be 0 even though the outline
                    // was drawn 100 wide, and Hight1 stores the height worked out above.
                    udata.Thick.Value = wlWidth.ToString();
                    udata.Thick.IfcTypeName = "stbWall";
                    udata.Hight1.Value = wlHeight.ToString();
                    udata.Hight1.IfcTypeName = "";
                    udata.Hight1.ID = "0";
                    ua.SetUserAreaSp(cb, wl._Group, udata);

                    drawFlag = true;
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>壁開口描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="op">壁開口オブジェクト</param>
        /// <returns></returns>
        public bool DrawWallOpen(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbWallOpen op)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                // Colour 0 is passed to drawSp2Point for openings.
                short colorIndex = 0;
                string strTemp = "";//断面情報参照番号取得
                double wlWidth = 0.0;//壁厚取得
                double posX1 = 0.0, posY1 = 0.0;//壁始点座標
                double posX2 = 0.0, posY2 = 0.0;//壁終点座標
                double[] posXAry = new double[2];//壁始終点座標
                double[] posYAry = new double[2];//壁始終点座標
                int[] arcAry = new int[2];//2014.05.20追加(弧をかかない)：代入するのは一端は円弧(1)一端は直線(0)の後で図形作成時に判定
                // side, posXList, posYList and posZList are filled in parallel, one entry per
                // parent-wall node.
                List<int> side = new List<int>();
                List<double> posXList = new List<double>();//壁辺座標X
                List<double> posYList = new List<double>();//壁辺座標Y
                List<double> posZList = new List<double>();//壁辺座標Z

                //配置図情報を検索
                for (int i = 0; i < stbLoadData._stbWallObject.Count; i++)
                {
                    //断面情報参照番号を取得
                    if (op._ParPartNo == stbLoadData._stbWallObject[i]._PartNo) //親部材ID
                    {
                        // For each wall-node entry of the parent, the matching node supplies the
                        // plan coordinates and Z, and the entry's position number is recorded with
                        // them.
                        for (int j = 0; j < stbLoadData._stbWallNode.Count; j++)
                        {
                            //上記で参照した番号をキーとして、segments(壁節点情報)を参照する
                            if (stbLoadData._stbWallObject[i]._PartNo == stbLoadData._stbWallNode[j]._PartNo) //部材No
                            {
                                for (int k = 0; k < stbLoadData._stbNodesData.Count; k++)
                                {
                                    if (stbLoadData._stbWallNode[j]._NodeID == stbLoadData._stbNodesData[k]._nodeID)
                                    {
                                        side.Add(stbLoadData._stbWallNode[j]._PosNo);
                                        posXList.Add(stbLoadData._stbNodesData[k]._nodeX);
                                        posYList.Add(stbLoadData._stbNodesData[k]._nodeY);
                                        posZList.Add(stbLoadData._stbNodesData[k]._nodeZ);
                                        break;
                                    }
                                }
                            }
                        }

                        // The thickness is only read while it is still zero, so the first parent
                        // wall with a positive thickness sets it.
                        if (wlWidth < 0.0001)
                        {                            
                            //断面情報参照番号を取得(断面情報リストが壁リストを含むので、、「断面情報参照番号」が参照できないのはおかしいが、、、、）
                            int num = 0;
                            int.TryParse(stbLoadData._stbWallObject[i]._Object[5], out num);

                            //断面情報を参照する
                            if (num > 0)
                            {
                                strTemp = GetStbSecInfo("wall", num, 4);
                                double.TryParse(strTemp, out wlWidth); //壁厚取得
                            }
                        }
                    }
                }

                //壁位置（座標）：２次元情報より三次元情報を参照できる
                double sPosX = 0.0;
                double sPosY = 0.0;
                double ePosX = 0.0;
                double ePosY = 0.0;

                // Position number 1 marks the start and 2 the end; if several entries share a
                // number, the last one in the list wins.
                for (int i = 0; i < side.Count; i++)
                {
                    if (side[i] == 1)//始点番号
                    {
                        sPosX = posXList[i];
                        sPosY = posYList[i];

                        //X座標の情報なしの個所があるので補っておく
                        posX1 = posXList[i];
                        posY1 = posYList[i];
                    }

                    else if (side[i] == 2)//終点番号
                    {
                        ePosX = posXList[i];
                        ePosY = posYList[i];

                        //X座標の情報なしの個所があるので補っておく
                        posX2 = posXList[i];
                        posY2 = posYList[i];
                    }
                }

                //壁位置（高さ）
                double upperFloorZ = 0.0;
                double lowerFloorZ = 0.0;

                //SEGMENTS(壁節点情報)は高さ情報を持っていないので、NODESを参照している
                upperFloorZ = posZList.Max();//NODES上限高さ
                lowerFloorZ = posZList.Min();//NODES開口下限高さ

                //壁のX,Y距離計算＋壁開口部のヨコ割り位置計算
                //壁長さの算出
                double wlLen = 0.0;
                // The wall's plan length between the start and end nodes is used to make a unit
                // vector along the wall.
                wlLen = cb.Get2PDist(posX1, posY1, posX2, posY2);
                double vecX = 0.0;
                double vecY = 0.0;
                vecX = (posX2 - posX1) / wlLen;
                vecY = (posY2 - posY1) / wlLen;

                double OpPosX, OpPosY;

                OpPosX = 0.0;
                OpPosY = 0.0;
                strTemp = op._Open[8];
                // _Open[8] is read as the distance along the wall from its start and _Open[9] as
                // the bottom offset used for the stored heights.
                double.TryParse(strTemp, out OpPosX);
                strTemp = op._Open[9];
                double.TryParse(strTemp, out OpPosY);


                // The opening band starts OpPosX along the wall and runs _SizeX further. For
                // example, a wall from (0,0) to (6000,0), an offset of 1000 and a size of 900 give
                // points (1000,0) and (1900,0).
                posXAry[0] = posX1 + (vecX * OpPosX);
                posYAry[0] = posY1 + (vecY * OpPosX);
                posXAry[1] = posXAry[0] + (vecX * op._SizeX);
                posYAry[1] = posYAry[0] + (vecY * op._SizeX);

                double WLRange = 0; 
                // Height span of the parent wall's nodes, taken from the Z extremes gathered
                // above.
                WLRange = Math.Abs(upperFloorZ - lowerFloorZ);

               //図形出力
                drawSp2Point(cb, buildingNo, op._Group, colorIndex, op._Name, wlWidth + 1, posXAry, posYAry, arcAry);

                //付帯情報出力
                double[] hofs = new double[2];
                // The bottom offset and bottom plus height are stored; an offset of 800 and a
                // height of 2000 give "800" and "2800".
                hofs[0] = OpPosY;  //オフセット値は開口下端位置を入力しておく
                hofs[1] = hofs[0] + op._SizeY;

                // Unlike the other members, the ID takes the group and the name takes the
                // opening's name.
                udata.ID.Value = op._Group;  //PARTのID値
                udata.ID.IfcTypeName = "stbPolyline";
                udata.Name.Value = op._Name;
                udata.Name.IfcTypeName = "stbOpen";
                udata.Type = 10;  //Open_ST-Bridge形状タイプ=10
                udata.BuildingNo = (short)buildingNo;
                udata.Thick.Value = wlWidth.ToString();
                udata.Hight1.Value = hofs[0].ToString();
                udata.Hight1.IfcTypeName = "";
                udata.Hight1.ID = "0";
                udata.Hight2.Value = hofs[1].ToString();
                udata.Hight2.IfcTypeName = "";
                udata.Hight2.ID = "0";
                ua.SetUserAreaSp(cb, op._Group, udata);


                // Returns true whenever no exception occurred, whether or not drawSp2Point
                // succeeded.
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>基礎オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="ft">基礎オブジェクト</param>
        /// <returns></returns>
        public bool DrawFooting(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbFootingObject ft)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                //基礎データから断面コード取得
                int.TryParse(ft._Object[7], out secNo);

                if (secNo > 0)
                {
                    double sPosX = 0.0, sPosY = 0.0, sPosZ = 0.0;
                    int nodeID = 0;
                    int.TryParse(ft._Object[5], out nodeID);

                    double footW = 0.0, footH = 0.0, footL = 0.0;
                    double hOffset = 0.0;
                    double[] posXAry = new double[5];
                    double[] posYAry = new double[5];

                    double.TryParse(ft._Object[10], out hOffset);
                    // The footing is drawn only when its node is found; otherwise the method
                    // returns false.
                    if (GetStbNodePos(nodeID, ref sPosX, ref sPosY, ref sPosZ))
                    {
                        //断面マスタリスト取得
                        int footSn = stbLoadData._stbFootingData.Count();
                        // Searches the footing section list for the first entry with this section
                        // number whose fields 4, 5 and 6 all parse; an entry with the right number
                        // but a non-numeric field is passed over and the search continues.
                        for (int i = 0; i < footSn; ++i)
                        {

                            if ((secNo == stbLoadData._stbFootingData[i]._secNo) && (double.TryParse(stbLoadData._stbFootingData[i]._data[4], out footW)) && (double.TryParse(stbLoadData._stbFootingData[i]._data[5], out footH))
                                && (double.TryParse(stbLoadData._stbFootingData[i]._data[6], out footL)))
                            {
                                //天板矩形情報
                                posXAry[0] = sPosX - (footW / 2); //-width
                                posYAry[0] = sPosY + (footH / 2);//+height
                                posXAry[1] = sPosX + (footW / 2); //+width
                                posYAry[1] = sPosY + (footH / 2);//+height

                                posXAry[2] = sPosX + (footW / 2); //+width
                                posYAry[2] = sPosY - (footH / 2);//-height
                                posXAry[3] = sPosX - (footW / 2); //-width
                                posYAry[3] = sPosY - (footH / 2);//-height
                                posXAry[4] = posXAry[0];
                                posYAry[4] = posYAry[0];

                                //図形出力
                                cb.SetCurrentGroup(ft._Group);
                                // Footings are drawn in colour 11 as a closed polygon, with no
                                // circle.
                                drawSp1Point(cb, buildingNo, ft._Group, 11, ft._Name, posXAry, posYAry, false, 0.0);
                                cb.SetCurrentGroup("");

                                //付帯情報
                                udata.ID.Value = ft._Object[20];//PARTのID値
                                udata.ID.IfcTypeName = "stbPolyline";
                                udata.Name.Value = ft._Group;
                                udata.Name.IfcTypeName = "stbFotting";
                                udata.Type = 1;  //Footing_ST-Bridge形状タイプ=1
                                udata.BuildingNo = (short)buildingNo;

                                udata.Hight1.Value = hOffset.ToString();
                                udata.Hight1.IfcTypeName = "";
                                udata.Hight1.ID = "0";
                                ua.SetUserAreaSp(cb, ft._Group, udata);

                                drawFlag = true;
                                
                                // Stops at the first matching section, so at most one outline and
                                // one user-area record are written per footing.
                                break; //該当断面情報が見つかったのでループを抜ける
                            }
                        }

                    }
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>基礎梁オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="fl">基礎梁オブジェクト</param>
        /// <returns></returns>
        public bool DrawFootingLine(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbFootingLineObject fl)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                //基礎梁データから断面コード取得
                int.TryParse(fl._Object[11], out secNo);          
                
                if (secNo > 0)
                {
                    //基礎梁幅        
                    string strTemp = GetStbSecInfo("footingline", secNo,6);
                    double footWidth = 0.0;
                    double.TryParse(strTemp, out footWidth);   
                    
                    //基礎梁下端
                    strTemp = GetStbSecInfo("footingline", secNo, 4);
                    double footLEnd = 0.0;
                    double.TryParse(strTemp, out footLEnd);   
                    
                    //節点座標取得
                    double fl_SX = 0.0, fl_SY = 0.0, fl_SZ = 0.0;
                    // The start and end coordinates come from the member's own fields 5 to 10
                    // rather than from a node lookup, and all six must parse before anything is
                    // drawn.
                    if (double.TryParse(fl._Object[5], out fl_SX)
                        && double.TryParse(fl._Object[6], out fl_SY)
                        && double.TryParse(fl._Object[7], out fl_SZ)
                        )
                    {
                        double fl_EX = 0.0, fl_EY = 0.0, fl_EZ = 0.0;
                        if (double.TryParse(fl._Object[8], out fl_EX)
                        && double.TryParse(fl._Object[9], out fl_EY)
                        && double.TryParse(fl._Object[10], out fl_EZ)
                           )
                        {
                            //保管：基礎梁座標
                            double[] posXAry = new double[2];
                            double[] posYAry = new double[2];
                            int[] arcAry = new int[2];//2014.05.20追加(弧をかかない)：代入するのは一端は円弧(1)一端は直線(0)の後で図形作成時に判定

                            posXAry[0] = fl_SX;
                            posYAry[0] = fl_SY;
                            arcAry[0] = 0;   //円弧以外は(始点終点含めて0)
                            posXAry[1] = fl_EX;
                            posYAry[1] = fl_EY;
                            arcAry[1] = 0;   //円弧以外は(始点終点含めて0)

                            //図形情報
                            cb.SetCurrentGroup(fl._Group);
                            // Footing beams share colour 11 with footings; the Z values are parsed
                            // but only X and Y reach the outline.
                            drawSp2Point(cb, buildingNo, fl._Group, 11, fl._Name, footLEnd, posXAry, posYAry, arcAry);
                            cb.SetCurrentGroup("");

                            //ユーザーエリア
                            double[] footLHofs = new double[2];
                            // As for beams, the stored offsets are the negated width and zero; a
                            // width of 400 gives "-400" and "0".
                            footLHofs[0] = 0 - footWidth; //基礎梁位置：基礎梁下端位置
                            footLHofs[1] = 0; //ゼロ

                            udata.ID.Value = fl._Object[24];  //PARTのID値
                            udata.ID.IfcTypeName = "stbPolyline";
                            udata.Name.Value = fl._Group;
                            udata.Name.IfcTypeName = "stbFootingLine";
                            udata.Type = 2;  //FootingLine_ST-Bridge形状タイプ=2
                            udata.BuildingNo = (short)buildingNo;

                            udata.Thick.Value = footWidth.ToString();
                            udata.Thick.IfcTypeName = "stbFootingLine";

                            udata.Hight1.Value = footLHofs[0].ToString();
                            udata.Hight1.IfcTypeName = "";
                            udata.Hight1.ID = "0";
                            udata.Hight2.Value = footLHofs[1].ToString();
                            udata.Hight2.IfcTypeName = "";
                            udata.Hight2.ID = "0";
                            ua.SetUserAreaSp(cb, fl._Group, udata);

                            drawFlag = true;
                        }

                    }    
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>床オブジェクト描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="sl">床オブジェクト</param>
        /// <returns></returns>
        public bool DrawSlab(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbSlabObject sl)
        {
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                bool drawFlag = false;
                int secNo = 0;
                //床データから断面コード取得
                int.TryParse(sl._Object[5], out secNo);   

                if (secNo > 0)
                {
                    //床位置（座標）
                    int partNo = 0;
                    double posX = 0.0, posY = 0.0, posZ = 0.0;
                    if (int.TryParse(sl._Object[2], out partNo))
                    {
                        List<double> pointXList = new List<double>();
                        List<double> pointYList = new List<double>();
                        List<double> pointZList = new List<double>();

                        //床グループ内の節点を数える
                        for (int i = 0; i < stbLoadData._stbSlabNode.Count; i++)
                        {
                            if (stbLoadData._stbSlabNode[i]._PartNo == partNo)
                            {
                                if (double.TryParse(stbLoadData._stbSlabNode[i]._Node[4], out posX)
                                    && double.TryParse(stbLoadData._stbSlabNode[i]._Node[5], out posY)
                                    && double.TryParse(stbLoadData._stbSlabNode[i]._Node[6], out posZ))
                                {
                                    pointXList.Add(posX);
                                    pointYList.Add(posY);
                                    pointZList.Add(posZ);
                                }
                            }
                        }

                        if (pointXList.Count > 0)
                        {
                            // Repeats the first point to close the outline; four corners give five
                            // points.
                            pointXList.Add(pointXList[0]);
                            pointYList.Add(pointYList[0]);
                            pointZList.Add(pointZList[0]);

                            //保管：配置図
                            string strTemp = GetStbSecInfo("slab", secNo, 3);
                            double lowerFloorZ = 0.0;
                            // Section field 3 is read as the thickness and stored negated as the
                            // lower offset with zero as the upper one; 150 gives "-150" and "0".
                            double.TryParse(strTemp, out lowerFloorZ);

                            double[] hofs = new double[2];
                            hofs[0] = -lowerFloorZ;
                            hofs[1] = 0.0;

                            double[] posXAry = new double[pointXList.Count];
                            double[] posYAry = new double[pointYList.Count];
                            // ToArray replaces the freshly allocated arrays, so their sizes above
                            // have no effect.
                            posXAry = pointXList.ToArray();
                            posYAry = pointYList.ToArray();

                            // The slab is drawn inline rather than through drawSp1Point: the group
                            // is cleared, attributes saved, and the slab's group made current
                            // before drawing in colour 6.
                            cb.SetCurrentGroup("");
                            cb.PushAttr();
                            cb.SetCurrentGroup(sl._Group);
                            short layerNo = 2;
                            layerNo = (short)(layerNo + buildingNo);
                            cb.SetLayerNoInfo(layerNo, "", true, true, true);
                            cb.LineColor = 6;
                            cb.LineType = 0;
                            cb.LineWidth = 1;
                            cb.TextHeight2 = cb.TextWidth2;
                            cb.TextColor = cb.LineColor;

                            // The returned element number is used to find the polygon's gravity
                            // point, where the slab name is written.
                            int elmtNo = cb.AddPoly(posXAry.Count(), posXAry, posYAry);

                            double[] txtPos = new double[2];
                            cb.TextPosition = 4;

                            cb.GetGravPointElm(1, elmtNo, ref txtPos[0], ref txtPos[1]);
                            cb.AddString(1, txtPos[0], txtPos[1], sl._Name);
                            cb.SetCurrentGroup("");
                            cb.PopAttr();

                            //ユーザーエリア
                            udata.ID.Value = sl._Object[7];//PARTのID値
                            udata.ID.IfcTypeName = "stbPolyline";
                            udata.Name.Value = sl._Group;
                            udata.Name.IfcTypeName = "stbSlab";
                            udata.Type = 6;  //Slab_ST-Bridge形状タイプ=6
                            udata.BuildingNo = (short)buildingNo;

                            udata.Hight1.Value = hofs[0].ToString();  //床下端位置
                            udata.Hight1.IfcTypeName = "";
                            udata.Hight1.ID = "0";
                            udata.Hight2.Value = hofs[1].ToString();  //床上端（ゼロ）
                            udata.Hight2.IfcTypeName = "";
                            udata.Hight2.ID = "0";
                            ua.SetUserAreaSp(cb, sl._Group, udata);

                            drawFlag = true;
                        }
                    }
                }

                return drawFlag;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>床開口描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="op">床開口オブジェクト</param>
        /// <returns></returns>
        public bool DrawSlabOp(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, stbLoadData.stbSlabOpen op)
        {
            int secNo = 0;//断面情報番号
            string strTemp = "";//取得した文字情報格納場所
            double slabThick = 0.0;//床開口対象の床情報を格納するための厚さ情報
            double[] posXAry = new double[5];//床開口多角形のX座標
            double[] posYAry = new double[5];//床開口多角形のY座標
            double[] txtPos = new double[3];//テキスト位置
            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                //床開口情報があるPARTの親部材が床かどうかチェックし、床情報の断面情報番号を取得する
                for (int i = 0; i < stbLoadData._stbSlabObject.Count; i++)
                {
                    if (op._ParPartNo == stbLoadData._stbSlabObject[i]._PartNo)
                    {
                        int.TryParse(stbLoadData._stbSlabObject[i]._Object[5], out secNo);
                        break;
                    }
                }

                //対象の床情報から断面情報の値を取得する
                strTemp = GetStbSecInfo("slab", secNo, 3);
                double.TryParse(strTemp, out slabThick);

                //床の厚さを算出する
                double[] hofs = new double[2];
                // Here the lower offset is zero and the upper one the slab thickness, so 150 gives
                // "0" and "150".
                hofs[0] = 0; //ゼロ
                hofs[1] = slabThick; //床上端位置

                //図形情報
                //描画空間を切り替え
                cb.SetCurrentGroup("");
                cb.PushAttr();
                cb.SetCurrentGroup(op._Group);

                //描画属性を設定
                short layerNo = 2;
                layerNo = (short)(layerNo + buildingNo);
                cb.SetLayerNoInfo(layerNo, "", true, true, true);
                cb.LineColor = 11;
                cb.LineType = 0; //実線
                cb.LineWidth = 1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                //床開口情報：座標
                double posX = 0.0;
                double posY = 0.0;
                // _Open[8] and _Open[9] give the centre of the opening, which is drawn as an
                // axis-aligned rectangle of _SizeX by _SizeY.
                double.TryParse(op._Open[8], out posX);
                double.TryParse(op._Open[9], out posY);
                // For example, a centre at (2000,3000) and a size of 1000 by 600 give corners
                // (1500,3300), (2500,3300), (2500,2700), (1500,2700), with the fifth point closing
                // back to the first.
                posXAry[0] = posX - (op._SizeX / 2); //-width
                posYAry[0] = posY + (op._SizeY / 2); //+height

                posXAry[1] = posX + (op._SizeX / 2); //+width
                posYAry[1] = posY + (op._SizeY / 2); //+height
                posXAry[2] = posX + (op._SizeX / 2); //+width
                posYAry[2] = posY - (op._SizeY / 2); //-height
                posXAry[3] = posX - (op._SizeX / 2); //-width
                posYAry[3] = posY - (op._SizeY / 2); //-height
                posXAry[4] = posXAry[0];
                posYAry[4] = posYAry[0];

                //CAD図形の描画
                cb.AddPoly((short)posXAry.Length, posXAry, posYAry);

                //CAD図形内部に名称を描画
                cb.TextPosition = 4; //中央
                // The label goes at the gravity point of the five-point polygon, using a default
                // name when the opening's name is empty.
                cb.GetGravPointPoly((short)posXAry.Length, posXAry, posYAry, ref txtPos[0], ref txtPos[1]);
                string strName = op._Name;
                if (op._Name.Length == 0)
                {
                    strName = "床開口"; //開口名称
                }
                cb.AddString(1, txtPos[0], txtPos[1], strName);

                cb.SetCurrentGroup("");
                cb.PopAttr();

                //付帯情報
                udata.ID.Value = op._Open[12];  //PARTのID値
                udata.ID.IfcTypeName = "stbPolyline";
                udata.Name.Value = op._Group;
                udata.Name.IfcTypeName = "stbSlabOpen";
                udata.Type = 7;  //SlabOp_ST-Bridge形状タイプ=7
                udata.BuildingNo = (short)buildingNo;

                udata.Hight1.Value = hofs[0].ToString();  //床下端（ゼロ）
                udata.Hight1.IfcTypeName = "";
                udata.Hight1.ID = "0";
                udata.Hight2.Value = hofs[1].ToString();  //床上端位置
                udata.Hight2.IfcTypeName = "";
                udata.Hight2.ID = "0";
                ua.SetUserAreaSp(cb, op._Group, udata);

                return true;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }


        /// <summary>2座標図形（基礎梁・壁）描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="id">Partの構造ID（Group）</param>
        /// <param name="color">図形色情報</param>
        /// <param name="name">文字情報名称</param>
        /// <param name="posXAry">X座標</param>
        /// <param name="posYAry">Y座標</param>
        /// <param name="thick">壁厚</param>
        /// <returns></returns>
        private bool drawSp2Point(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, string id, short color, string name, double thick, double[] posXAry, double[] posYAry, int[] arcAry)
        {
            try
            {
                //開始点・終了点の座標情報を格納
                short n = 0;
                // Sized for the seven points of the arc branch; the straight branch fills only the
                // first five.
                int[] bulge = new int[7];
                double[] pathX = new double[7];
                double[] pathY = new double[7];

                double[] txtPos = new double[3];
                double[] calcPosX = new double[3];
                double[] calcPosY = new double[3];
                double[] calcAng = new double[3];

                CADBuilderLib.DrawElement curve = null;

                // Only the first two input points are read here; a third is read only when the arc
                // branch runs.
                calcPosX[0] = posXAry[0];
                calcPosY[0] = posYAry[0];
                calcPosX[1] = posXAry[1];
                calcPosY[1] = posYAry[1];

                //描画属性を設定
                cb.PushAttr();
                cb.SetCurrentGroup(id);
                short layerNo = 2;
                // The layer is 2 plus the building number, so building 1 draws on layer 3.
                layerNo = (short)(layerNo + buildingNo);
                cb.SetLayerNoInfo(layerNo, "", true, true, true);

                cb.LineColor = color;
                cb.LineType = 0; //実線
                cb.LineWidth = 1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;


                //2012年5月1日追加
                //PARTの接続部が円弧ならば、追加の座標情報を読み込み円弧で配置図を作成する
                if (arcAry[1] == 1)
                {
                    calcPosX[2] = posXAry[2];
                    calcPosY[2] = posYAry[2];

                    cb.LineType = 1;

                    //三点を通る円弧の図形作成
                    int curveId;

                    // Adds an arc through the three points and reads back its data, whose first
                    // two values are used as the centre.
                    curveId = cb.AddArc(calcPosX[0], calcPosY[0], calcPosX[1], calcPosY[1], calcPosX[2], calcPosY[2]);
                    curve = (CADBuilderLib.DrawElement)cb.DrawElement(curveId);

                    //円弧要素から、データ(center & R & angle1 & angle2)を取得
                    double[] data = new double[5];
                    curve.GetArcData(ref data[0], ref data[1], ref data[2], ref data[3], ref data[4]);

                    //始点・終点からの角度を取得
                    //θ原点を測る原点はdata[0] & data[1]
                    //θ測定点はcalcPosX[0] & calcPosY[0]
                    calcAng[0] = cb.GetVectAngle(calcPosX[0] - data[0], calcPosY[0] - data[1]);
                    calcAng[1] = cb.GetVectAngle(calcPosX[1] - data[0], calcPosY[1] - data[1]);
                    calcAng[2] = cb.GetVectAngle(calcPosX[2] - data[0], calcPosY[2] - data[1]);

                    //始点・終点座標から、梁幅分オフセットする（画面上側点）

                    //管理情報から始点を左端としたとき、左上角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[0], calcPosY[0], calcAng[0], thick / 2, ref pathX[0], ref pathY[0]);
                    bulge[0] = 0;
                    //直線ならここです（左上角の座標）
                    cb.GetAngPos(calcPosX[1], calcPosY[1], calcAng[1], thick / 2, ref pathX[1], ref pathY[1]);
                    bulge[1] = 1;
                    cb.GetAngPos(calcPosX[2], calcPosY[2], calcAng[2], thick / 2, ref pathX[2], ref pathY[2]);
                    bulge[2] = 0;
                    //始点・終点座標から、梁幅分オフセットする（画面下側点）

                    //管理情報から始点を左端としたとき、右上角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[2], calcPosY[2], calcAng[2], -thick / 2, ref pathX[3], ref pathY[3]);
                    bulge[3] = 0;
                    //直線ならここです（右上角の座標）
                    cb.GetAngPos(calcPosX[1], calcPosY[1], calcAng[1], -thick / 2, ref pathX[4], ref pathY[4]);
                    bulge[4] = 1;
                    //管理情報から始点を左端としたとき、右下角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[0], calcPosY[0], calcAng[0], -thick / 2, ref pathX[5], ref pathY[5]);
                    bulge[5] = 0;
                    //管理情報から始点を左端としたとき、左下角の座標（左回りに取得）
                    pathX[6] = pathX[0];
                    pathY[6] = pathY[0];
                    bulge[6] = 0;
                    n = 7;  //図形のステップ数を格納（図形の折れ点数）
                }

                else
                {
                    //始点・終点座標から、梁幅分オフセットした矩形を生成する
                    //方向ベクトル（始点から終点）を求める
                    calcAng[0] = cb.GetVectAngle(calcPosX[1] - calcPosX[0], calcPosY[1] - calcPosY[0]);

                    //始点・終点座標から、梁幅分オフセットする
                    //左上角の座標（画面方向）

                    //管理情報から始点を左端としたとき、左上角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[0], calcPosY[0], calcAng[0] - 90, thick / 2, ref pathX[0], ref pathY[0]);
                    bulge[0] = 0;

                    //左上角の座標（X平面方向）

                    //管理情報から始点を左端としたとき、右上角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[1], calcPosY[1], calcAng[0] - 90, thick / 2, ref pathX[1], ref pathY[1]);
                    bulge[1] = 0;

                    //右下角の座標（X平面方向）

                    //管理情報から始点を左端としたとき、右下角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[1], calcPosY[1], calcAng[0] + 90, thick / 2, ref pathX[2], ref pathY[2]);
                    bulge[2] = 0;

                    //右下角の座標（画面方向）
                    //管理情報から始点を左端としたとき、左下角の座標（左回りに取得）
                    cb.GetAngPos(calcPosX[0], calcPosY[0], calcAng[0] + 90, thick / 2, ref pathX[3], ref pathY[3]);
                    bulge[3] = 0;

                    //5回ループで、左端中点から左回りに矩形を描き切る形になる。
                    pathX[4] = pathX[0];
                    pathY[4] = pathY[0];
                    bulge[4] = 0;

                    //図形の折れ点数を格納
                    n = 5;

                    //2012年5月1日追加
                    //PARTの始点・終点を結ぶ中心線を生成
                    cb.LineType = 1;
                    // The centre line between the two input points is added as a separate line.
                    cb.AddLine(calcPosX[0], calcPosY[0], calcPosX[1], calcPosY[1]);
                }

                //折れ線ポリラインを生成する
                int elmtNo = cb.AddPolyEx(n, pathX, pathY, bulge);

                double[] txtPos1 = new double[3];
                cb.TextPosition = 4;
                // The label is placed at the gravity point of the new polyline element, using text
                // position 4.
                cb.GetGravPointElm(1, elmtNo,ref txtPos1[0], ref txtPos1[1]);
                cb.AddString(1, txtPos1[0], txtPos1[1], name);

                cb.SetCurrentGroup("");
                cb.PopAttr();

                // Any exception, such as coordinate arrays with fewer than two points, or fewer
                // than three on the arc branch, ends in the catch and returns false.
                return true;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>1座標図形（柱・床）描画</summary>
        /// <param name="cb">CADオブジェクト</param>
        /// <param name="buildingNo">棟番号</param>
        /// <param name="id">Partの構造ID（Group）</param>
        /// <param name="color">図形色情報</param>
        /// <param name="name">文字情報名称</param>
        /// <param name="posXAry">X座標</param>
        /// <param name="posYAry">Y座標</param>
        /// <param name="circleFlag">円であるかチェック</param>
        /// <param name="circleR">円の直径</param>
        /// <returns></returns>
        public bool drawSp1Point(AxCADBuilderLib.AxCADBuilder cb, int buildingNo, string id, short color, string name, double[] posXAry, double[] posYAry, bool circleFlag = false, double circleR = 0)
        {
            //座標情報を格納
            short n = 0;
            // The path arrays are the same length as the input, and n ends up equal to the number
            // of points copied.
            double[] pathX = new double[posXAry.Length];
            double[] pathY = new double[posYAry.Length];
            double[] txtPos = new double[3];

            IfcUserAreaDataSp udata = new IfcUserAreaDataSp();
            IfcUserArea ua = new IfcUserArea();
            try
            {
                for (int j = 0; j < posXAry.Length; j++)
                {
                    pathX[n] = posXAry[j];
                    pathY[n] = posYAry[j];
                    n++;
                }

                //描画属性を設定
                cb.PushAttr();
                cb.SetCurrentGroup(id);
                short layerNo = 2;
                layerNo = (short)(layerNo + buildingNo);
                // Uses the same layer rule as drawSp2Point, 2 plus the building number.
                cb.SetLayerNoInfo(layerNo, "", true, true, true);
                cb.LineColor = color;
                cb.LineType = 0; //実線
                cb.LineWidth = 1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                //断面情報に円の情報がある場合は、円の配置図情報を作成する
                int elmtNo = 0;
                if (circleFlag)
                {
                    // The circle is centred on the midpoint of the first two points and its radius
                    // is half the given value; a diameter of 800 centred at a column node gives
                    // radius 400 at that node.
                    elmtNo = cb.AddCircle((pathX[0] + pathX[1]) / 2, (pathY[0] + pathY[1]) / 2, circleR / 2);
                }
                else
                {
                    // Otherwise every copied point is passed to AddPoly, so callers supply a
                    // closing point themselves.
                    elmtNo = cb.AddPoly(n, pathX, pathY);
                }

                cb.TextPosition = 4;
                // The name is written at the gravity point of the circle or polygon.
                cb.GetGravPointElm(1, elmtNo, ref txtPos[0], ref txtPos[1]);
                cb.AddString(1, txtPos[0], txtPos[1], name);
                cb.SetCurrentGroup("");
                cb.PopAttr();

                return true;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        #endregion ST-Bridge図形生成メソッド

        #region ST-Bridge図形生成サポートメソッド

        //-------------------------------
        // ST-Bridge図形生成サポートメソッド
        //-------------------------------

        /// <summary>ST-Bridge部材断面情報取得</summary>
        /// <param name="PartType">部材種別</param>
        /// <param name="SecNo">断面情報番目</param>
        /// <param name="dataIndex">要素</param>
        /// <returns>取得した文字情報</returns>
        private string GetStbSecInfo(string PartType, int SecNo, int dataIndex)
        {
            //取得文字情報格納用
            string ret = "";

            // An unknown part type, or a section number with no matching entry, returns an empty
            // string, which the callers' TryParse turns into 0.
            switch (PartType)
            {
                case "column":
                    for (int s = 0; s < stbLoadData._stbColumnData.Count; s++)
                    {
                        if (stbLoadData._stbColumnData[s]._columnID == SecNo)
                        {
                            // The field at dataIndex of the first matching column section is the
                            // default result.
                            ret = stbLoadData._stbColumnData[s]._data[dataIndex];
                            //　もし柱のタイプが鉄骨造(S)なら、鉄骨の名前から名寄せしてサイズを取得する
                            if ((stbLoadData._stbColumnData[s]._columnAttr == "S") || (stbLoadData._stbColumnData[s]._columnAttr == "SRC"))
                            {
                                for (int i = 0; i < stbLoadData._stbSteelData.Count(); i++)
                                {
                                    // If no steel entry matches, the value read from the column
                                    // section is returned unchanged.
                                    if (stbLoadData._stbSteelData[i]._data[1] == stbLoadData._stbColumnData[s]._data[54])
                                    {
                                        if (dataIndex == 3)//角形が23
                                        {
                                            ret = stbLoadData._stbSteelData[i]._data[5];
                                            break;
                                        }
                                        else if (dataIndex == 4)//丸型45
                                        {
                                            ret = stbLoadData._stbSteelData[i]._data[4];
                                            break;
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    }
                    break;

                case "beam":
                    for (int s = 0; s < stbLoadData._stbBeamData.Count; s++)
                    {
                        if (stbLoadData._stbBeamData[s]._beamID == SecNo)
                        {
                            ret = stbLoadData._stbBeamData[s]._data[dataIndex];
                            // For S and SRC beams, beam field 84 is matched against steel field 1;
                            // index 6 returns steel field 4 and index 5 returns steel field 5.
                            if ((stbLoadData._stbBeamData[s]._beamAttr == "S") || (stbLoadData._stbBeamData[s]._beamAttr == "SRC"))
                            {
                                for (int i = 0; i < stbLoadData._stbSteelData.Count(); i++)
                                {
                                    if (stbLoadData._stbSteelData[i]._data[1] == stbLoadData._stbBeamData[s]._data[84])
                                    {
                                        if (dataIndex == 6)//角形の場合
                                        {
                                            ret = stbLoadData._stbSteelData[i]._data[4];
                                            break;
                                        }
                                        else if (dataIndex == 5)
                                        {
                                            ret = stbLoadData._stbSteelData[i]._data[5];
                                            break;
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    }
                    break;

                case "wall":
                    for (int s = 0; s < stbLoadData._stbWallData.Count; s++)
                    {
                        if (stbLoadData._stbWallData[s]._wallID == SecNo)
                        {
                            // Walls, footing beams, slabs and parapets return the raw field of
                            // their first matching section, with no steel lookup.
                            ret = stbLoadData._stbWallData[s]._data[dataIndex];
                            break;
                        }
                    }
                    break;

                case "footingline":
                    for (int s = 0; s < stbLoadData._stbFootingLineData.Count; s++)
                    {
                        if (stbLoadData._stbFootingLineData[s]._footingID == SecNo)
                        {
                            ret = stbLoadData._stbFootingLineData[s]._data[dataIndex];
                            break;
                        }
                    }
                    break;

                case "slab":
                    for (int s = 0; s < stbLoadData._stbSlabData.Count; s++)
                    {
                        if (stbLoadData._stbSlabData[s]._slabID == SecNo)
                        {
                            ret = stbLoadData._stbSlabData[s]._data[dataIndex];
                            break;
                        }
                    }
                    break;
                case "parapet":
                    for (int s = 0; s < stbLoadData._stbParapetData.Count; s++)
                    {
                        if (stbLoadData._stbParapetData[s]._ParapetID == SecNo)
                        {
                            ret = stbLoadData._stbParapetData[s]._data[dataIndex];
                            break;
                        }
                    }
                    break;
            }

            return ret;
        }

        /// <summary>ST-Bridgeノード座標取得</summary>
        /// <param name="NodeID"></param>
        /// <param name="posX"></param>
        /// <param name="posY"></param>
        /// <param name="posZ"></param>
        /// <returns></returns>
        private bool GetStbNodePos(int NodeID, ref double posX, ref double posY, ref double posZ)
        {
            // Linear search for the first node with the given ID; when none matches it returns
            // false and leaves the ref values untouched, so callers keep their preset values.
            bool ret = false;
            for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
            {
                if (stbLoadData._stbNodesData[i]._nodeID == NodeID)
                {
                    posX = stbLoadData._stbNodesData[i]._nodeX;
                    posY = stbLoadData._stbNodesData[i]._nodeY;
                    posZ = stbLoadData._stbNodesData[i]._nodeZ;
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>２辺の起終点から引張り方向にdevWidthの幅を持つ矩形の座標を求める</summary>
        /// <param name="cb">Cbオブジェクト</param>
        /// <param name="posX1">始点の絶対座標X</param>
        /// <param name="posY1">始点の絶対座標Y</param>
        /// <param name="posX2">終点の絶対座標Y</param>
        /// <param name="posY2">終点の絶対座標Y</param>
        /// <param name="DevWidth">矩形長さ</param>
        /// <param name="posXAry">戻り値：矩形の絶対始点X</param>
        /// <param name="posYAry">戻り値：矩形の絶対始点Y</param>
        /// <returns></returns>
        private bool Get2PDevelopPos(AxCADBuilderLib.AxCADBuilder cb, double posX1, double posY1, double posX2, double posY2, double DevWidth, ref double[] posXAry, ref double[] posYAry)
        {
            // Returns false and leaves both arrays unchanged when the two points are 0.0001 or
            // less apart, which keeps the division below from running on a zero length.
            bool retFlag = false;
            double len = cb.Get2PDist(posX1, posY1, posX2, posY2);
            if (len > 0.0001)
            {
                double vecX = (posX2 - posX1) / len;
                double vecY = (posY2 - posY1) / len;

                // New five-element arrays replace whatever the caller passed in, which is why both
                // parameters are passed by ref.
                posXAry = new double[5];
                posYAry = new double[5];

                // Each corner is offset half the width along the perpendicular (vecY, -vecX) or
                // its opposite. For example, points (0,0) and (1000,0) with a width of 200 give
                // (0,-100), (0,100), (1000,100), (1000,-100) and a closing (0,-100).
                posXAry[0] = posX1 + (vecY * DevWidth / 2); //-width
                posYAry[0] = posY1 + (vecX * DevWidth / 2 * -1);//+height

                posXAry[1] = posX1 + (vecY * DevWidth / 2 * -1); //+width
                posYAry[1] = posY1 + (vecX * DevWidth / 2);//+height

                posXAry[2] = posX2 + (vecY * DevWidth / 2 * -1); //+width
                posYAry[2] = posY2 + (vecX * DevWidth / 2);//+height

                posXAry[3] = posX2 + (vecY * DevWidth / 2); //+width
                posYAry[3] = posY2 + (vecX * DevWidth / 2 * -1);//-height

                posXAry[4] = posXAry[0];
                posYAry[4] = posYAry[0];

                retFlag = true;
            }

            return retFlag;
        }
        #endregion ST-Bridge図形生成サポートメソッド
    }


}
