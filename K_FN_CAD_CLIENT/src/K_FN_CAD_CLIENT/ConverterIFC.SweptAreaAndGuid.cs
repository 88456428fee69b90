/*
 * Turns drawing elements into IFC profile entities and formats the values and text an IFC STEP
 * file needs. Each profile builder reads an element's vertices from _DrawCtrl, moves them so the
 * origin is a reference point, and wraps them in one polyline inside one composite curve segment.
 * The builders share the _id counter, which is pre-incremented for every new entity so each one
 * gets a fresh number. Helpers build 3×3 affine matrices, format numbers and text, make
 * 22-character base-64 GUIDs and convert times. The TekkinOutPut overloads add property-set lines
 * to cData, keeping nIDAry in step with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {
        /// <summary>
        /// Builds a closed profile from a polyline or group element, splitting arcs into points and
        /// writing a third coordinate for each vertex. The third coordinate is a ratio along each
        /// arc, and 0 for plain vertices.
        /// </summary>
        private IfcArbitraryClosedProfileDef getSweptAreaData2pSpart(int lElm)
        {
            // The same element is read again later for its number and centre of gravity, so every
            // coordinate is relative to this element's own gravity point.
            DrawElement objElm = _DrawCtrl.DrawElement(lElm);
            IfcArbitraryClosedProfileDef areaClass = newIfcArbitraryClosedProfileDef();

            // These two arrays feed the arc branch: ptData is compared with the arc start to
            // decide the order of the two seikei values passed to GetRatioH.
            IBsLine.CCrosp[] ptData = new IBsLine.CCrosp[2];
            double[] seikei = new double[2];

            int intCnt = 0;
            double[] dPosX = new double[1];
            double[] dPosY = new double[1];
            double[] intAng = new double[1];
            int[] intArc = new int[1];

            // Polylines are read in two passes. The first call, with capacity 0, only sets intCnt;
            // the arrays are then sized to it and the second call fills them.
            if (objElm.Type == ELEMENT.TYPE_POLY)
            {
                objElm.GetPolyDataEx(ref intCnt, 0, dPosX, dPosY, intArc);
                dPosX = new double[intCnt];
                dPosY = new double[intCnt];
                intAng = new double[intCnt];
                intArc = new int[intCnt];

                objElm.GetPolyDataEx(ref intCnt, intCnt, dPosX, dPosY, intArc);
            }
            else if (objElm.Type == ELEMENT.TYPE_GROUP)
            {
                // For a group, CommonFunc returns arrays already sized to the collected vertices,
                // so the count is taken from their length.
                CommonFunc.GetGroupElmPolyPos(_DrawCtrl, lElm, ref dPosX, ref dPosY, ref intArc);
                intCnt = dPosX.Length;
            }

            // These buffers start with spare room, but Array.Resize below sets their length to
            // exactly newRatCnt plus the points being added. Any slot that grows gets the default
            // 0.
            double[] dNewPosX = new double[intCnt + 20];
            double[] dNewPosY = new double[intCnt + 20];
            double[] dNewRat = new double[intCnt + 20];
            int newRatCnt = 0;

            #region "円弧対応。多角形に分割する"
            // An arc flag of 1 on vertex i marks it as the middle of a three-point arc from vertex
            // i-1 to vertex i+1. The branch reads both neighbours, so such a vertex needs a vertex
            // on each side.
            for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
            {
                // For an arc, the arc's start, middle and end are turned into centre, radius and
                // angles. GetArcVidPoints then divides the arc into intPCnt points, which replace
                // the middle vertex in the output.
                if (intArc[shrCnt] == 1)
                {
                    #region "始点、中点、終点からcx、cyを算出する"
                    double[] dCenter = new double[2];
                    double dR = 0.0f;
                    double dStartAng = 0.0f;
                    double dEndAng = 0.0f;

                    // 半径と角度を求める
                    MathLib.Mt3pArc(dPosX[shrCnt - 1],
                                    dPosY[shrCnt - 1],
                                    dPosX[shrCnt],
                                    dPosY[shrCnt],
                                    dPosX[shrCnt + 1],
                                    dPosY[shrCnt + 1],
                                    ref dCenter[0], ref dCenter[1],
                                    ref dR, ref dStartAng, ref dEndAng);

                    // The division buffers start at 10 entries and are passed by ref, so
                    // GetArcVidPoints may replace them with arrays of another size. Only the first
                    // intPCnt entries are copied.
                    double[] dppx = new double[10];
                    double[] dppy = new double[10];
                    int intPCnt = 0;

                    // IGeometry.GetArcVidPoints に渡す引数は始点と終点の時計回り、反時計回りは無視
                    IGeometry.GetArcVidPoints(dPosX[shrCnt - 1], dPosY[shrCnt - 1],
                                                dPosX[shrCnt], dPosY[shrCnt],
                                                dPosX[shrCnt + 1], dPosY[shrCnt + 1],
                                                ref intPCnt, ref dppx, ref dppy);

                    double[] dBefore = new double[2] { dPosX[shrCnt - 1], dPosY[shrCnt - 1] };
                    double[] dNext = new double[2] { dPosX[shrCnt + 1], dPosY[shrCnt + 1] };

                    // 円弧の長さを取得する
                    double dArcLen = IGeometry.GetArcLength(_DrawCtrl, dCenter, dBefore, dNext);

                    // 割合算出点
                    double[] dRatPoint = new double[2];

                    // 交点から開始点に近い方
                    double dDistance0 = _DrawCtrl.Get2PDist(ptData[0].dX, ptData[0].dY, dPosX[shrCnt - 1],
                                                                            dPosY[shrCnt - 1]);

                    // 交点から開始点に近い方
                    double dDistance1 = _DrawCtrl.Get2PDist(ptData[1].dX, ptData[1].dY, dPosX[shrCnt - 1],
                                                                            dPosY[shrCnt - 1]);

                    // The seikei pair is used in the order that matches whichever ptData point
                    // lies closer to the arc start. The value belonging to the nearer end becomes
                    // the arc's start value.
                    if (dDistance0 < dDistance1)
                    {
                        dRatPoint[0] = seikei[0];
                        dRatPoint[1] = seikei[1];
                    }
                    else
                    {
                        dRatPoint[0] = seikei[1];
                        dRatPoint[1] = seikei[0];
                    }
                    #endregion

                    // The arrays are grown by intPCnt so that every division point of this arc has
                    // a slot. The slots already written are kept by Array.Resize.
                    Array.Resize(ref dNewPosX, newRatCnt + intPCnt);
                    Array.Resize(ref dNewPosY, newRatCnt + intPCnt);
                    Array.Resize(ref dNewRat, newRatCnt + intPCnt);

                    for (short shrPCnt = 0; shrPCnt < intPCnt; shrPCnt++)
                    {
                        dNewPosX[newRatCnt] = dppx[shrPCnt];
                        dNewPosY[newRatCnt] = dppy[shrPCnt];

                        // Each division point becomes the end of a partial arc from the arc start.
                        // Its length, with the full arc length dArcLen, gives that point's ratio
                        // between dRatPoint[0] and dRatPoint[1].
                        dNext = new double[2] { dNewPosX[newRatCnt], dNewPosY[newRatCnt] };

                        double dRatLen = IGeometry.GetArcLength(_DrawCtrl, dCenter, dBefore, dNext);

                        dNewRat[newRatCnt] = IGeometry.GetRatioH(dRatPoint[0], dRatPoint[1], dArcLen, dRatLen);
                        newRatCnt++;
                    }
                }
                else
                {
                    // A straight vertex is copied unchanged. Its ratio slot is the 0 added by the
                    // resize, so plain vertices carry 0 as their third coordinate.
                    Array.Resize(ref dNewPosX, newRatCnt + 1);
                    Array.Resize(ref dNewPosY, newRatCnt + 1);
                    Array.Resize(ref dNewRat, newRatCnt + 1);

                    dNewPosX[newRatCnt] = dPosX[shrCnt];
                    dNewPosY[newRatCnt] = dPosY[shrCnt];

                    newRatCnt++;
                }
            }

            // From here on the working arrays hold the expanded point list, and intCnt is its
            // length, so the steps below never see the arc flags.
            dPosX = (double[])dNewPosX.Clone();
            dPosY = (double[])dNewPosY.Clone();
            intAng = (double[])dNewRat.Clone();

            intCnt = newRatCnt;
            #endregion

            #region "２セグメントあるので、セグメントを１にする"
            // Every point, arc-derived or not, goes into a single polyline, and that polyline is
            // wrapped as the only composite curve segment of the profile.
            IfcPolyline ifcSegData = new IfcPolyline();
            ifcSegData.nID = ++_id;

            int[] intTmpElm = new int[1];
            intTmpElm[0] = objElm.ElmNo;
            double[] dbGrav = new double[2];
            // GetGravPointElm is passed a one-item element array, so the offset is the centre of
            // gravity of this element alone.
            _DrawCtrl.GetGravPointElm(1, intTmpElm, ref dbGrav[0], ref dbGrav[1]);

            List<IfcCompositeCurveSegment> listSegment = new List<IfcCompositeCurveSegment>();

            for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
            {
                IfcCartesianPoint ifcData = new IfcCartesianPoint();
                ifcData.nID = ++_id;
                // Coordinates are written as a STEP list of three reals: x and y minus the gravity
                // point, then the ratio. CDblStr forces a decimal point on whole numbers.
                ifcData.Coordinates = "(" + CDblStr(dPosX[shrCnt] - dbGrav[0]) + "," +
                                      CDblStr(dPosY[shrCnt] - dbGrav[1]) + "," +
                                      CDblStr(intAng[shrCnt]) + ")";

                ifcSegData.Points.Add(ifcData.Clone());
            }

            // The segment entity gets its own _id after all of its points, so its number is higher
            // than the numbers of the points it refers to.
            IfcCompositeCurveSegment ifcComSegData = new IfcCompositeCurveSegment();
            ifcComSegData.nID = ++_id;
            ifcComSegData.ParentCurve = ifcSegData;
            listSegment.Add(ifcComSegData);

            areaClass.OuterCurve.Segments = listSegment;
            #endregion

            return areaClass;
        }

        /// <summary>
        /// H鋼抗断面を出力
        /// </summary>
        /// <param name="lElm"></param>
        /// <param name="dPolyX"></param>
        /// <param name="dPolyY"></param>
        /// <param name="nPolyArc"></param>
        /// <param name="dSL"></param>
        /// <returns></returns>
        private IfcRectAngleProfileDef getSweptAreaData2pSpartBeamRectAngle(int lElm, ref double[] dPolyX, ref double[] dPolyY, ref int[] nPolyArc, double dSL = 0)
        {
            // Builds a rectangle profile for a beam group. Any non-group element, and any group
            // that ObjectGroup.IsBeamObject rejects, returns null before any output is built.
            string strGName = "";
            DrawElement objElm = _DrawCtrl.DrawElement(lElm);
            if (objElm.Type == ELEMENT.TYPE_GROUP)
            {
                objElm.GetGroupData(ref strGName);
                if (!ObjectGroup.IsBeamObject(_DrawCtrl, strGName))
                {
                    objElm = null;
                    return null;
                }
            }
            else
            {
                objElm = null;
                return null;
            }

            IfcRectAngleProfileDef areaClass = newIfcRectAngleProfileDef();
            IBsLine.CCrosp[] ptData = new IBsLine.CCrosp[2];

            double[] dbHeight = new double[4];
            // dbHeight gives the vertical extent (the difference of its first two entries), and
            // dbSize gives the two cross-section sizes used for XDim and YDim.
            GetBeamHeight(lElm, dbHeight);

            double[] dbSize = new double[2];
            GetBeamSize(lElm, dbSize);

            int intCnt = 0;
            double[] dPosX = new double[1];
            double[] dPosY = new double[1];
            double[] intAng = new double[1];
            int[] intArc = new int[1];

            // The group's own outline is read with the same two-pass count-then-fill call. Indexes
            // 0, 1 and 2 are used below, so at least three vertices are expected.
            objElm.GetPolyDataEx(ref intCnt, 0, dPosX, dPosY, intArc);
            dPosX = new double[intCnt];
            dPosY = new double[intCnt];
            intAng = new double[intCnt];
            intArc = new int[intCnt];

            objElm.GetPolyDataEx(ref intCnt, intCnt, dPosX, dPosY, intArc);

            // The ref parameters hand the outline back to the caller as the same arrays used here,
            // not copies.
            dPolyX = dPosX;
            dPolyY = dPosY;
            nPolyArc = intArc;

            double[] dbDist = { 0, 0 };
            // The longer of the first two edges gives the beam's direction. Example: a 6000 by 400
            // outline has dbDist = {6000, 400}, so vertices 0 and 1 are chosen.
            dbDist[0] = _DrawCtrl.Get2PDist(dPolyX[0], dPolyY[0], dPolyX[1], dPolyY[1]);
            dbDist[1] = _DrawCtrl.Get2PDist(dPolyX[1], dPolyY[1], dPolyX[2], dPolyY[2]);
            if (dbDist[0] > dbDist[1])
            {
                ptData[0].dX = dPolyX[0];
                ptData[0].dY = dPolyY[0];
                ptData[1].dX = dPolyX[1];
                ptData[1].dY = dPolyY[1];
            }
            else
            {
                ptData[0].dX = dPolyX[1];
                ptData[0].dY = dPolyY[1];
                ptData[1].dX = dPolyX[2];
                ptData[1].dY = dPolyY[2];
            }

            double[] dNewPosX = new double[intCnt + 20];
            double[] dNewPosY = new double[intCnt + 20];
            double[] dNewRat = new double[intCnt + 20];
            int newRatCnt = 0;

            bool bool1 = false;

            // XDim takes the second size entry and YDim the first, in that order.
            areaClass.XDim = CDblStr(dbSize[1]);
            areaClass.YDim = CDblStr(dbSize[0]);

            bool1 = true;

            // The five points p0, p1, p1, p0, p0 form a closed loop standing on edge p0–p1.
            // Heights are 0, 0, h, h, 0, with h = |dbHeight[1] - dbHeight[0]|, held in the ratio
            // array as the third coordinate.
            dNewPosX[0] = dPosX[0];
            dNewPosY[0] = dPosY[0];
            dNewRat[0] = 0;
            dNewPosX[1] = dPosX[1];
            dNewPosY[1] = dPosY[1];
            dNewRat[1] = 0;

            dNewPosX[2] = dNewPosX[1];
            dNewPosY[2] = dNewPosY[1];
            dNewRat[2] = Math.Abs(dbHeight[1] - dbHeight[0]);

            dNewPosX[3] = dNewPosX[0];
            dNewPosY[3] = dNewPosY[0];
            dNewRat[3] = Math.Abs(dbHeight[1] - dbHeight[0]);

            dNewPosX[4] = dNewPosX[0];
            dNewPosY[4] = dNewPosY[0];
            dNewRat[4] = dNewRat[0];

            newRatCnt = 5;

            // GetVectAngle returns degrees, as the later DEG2RAD call shows. Angles above 180 are
            // folded back by 180 because a beam axis has no direction: 270 and 90 give the same
            // rotation.
            double dbAng = _DrawCtrl.GetVectAngle((ptData[1].dX - ptData[0].dX), (ptData[1].dY - ptData[0].dY));
            if (dbAng > 180)
            {
                dbAng = dbAng - 180;
            }
            // A zero angle skips the rotation entirely; any other angle turns the loop so the
            // chosen edge lies along the X axis.
            if (Math.Abs(dbAng) > 0)
            {
                #region "角度が向いてる方向に回転する"
                double[] invtMtrx = new double[9];
                dbAng = DEG2RAD(dbAng);
                // The base point and the move target are both the midpoint of p0 and p1, so the
                // matrix rotates by -dbAng about that midpoint without shifting it.
                MtMakeMtrx((dNewPosX[0] + dNewPosX[1]) / 2, (dNewPosY[0] + dNewPosY[1]) / 2, -dbAng, 1, false,
                           (dNewPosX[0] + dNewPosX[1]) / 2, (dNewPosY[0] + dNewPosY[1]) / 2, ref invtMtrx);
                for (int i = 0; i < newRatCnt; i++)
                {
                    double trani = 0.0, tranj = 0.0;
                    MtMtrxVec(dNewPosX[i], dNewPosY[i], invtMtrx, ref trani, ref tranj);
                    dNewPosX[i] = trani;
                    dNewPosY[i] = tranj;
                }
                #endregion
            }

            // The profile sits at (dSL, 0) with its X reference direction along the positive X
            // axis. dSL defaults to 0 when no offset is given.
            IfcAxis2Placement2D axis22D = newIfcAxis2Placement2D();
            axis22D.Location = newIfcCartesianPoint();
            axis22D.Location.Coordinates = "(" + CDblStr(dSL) + ",0.)";
            axis22D.RefDirection = newIfcDirection();
            axis22D.RefDirection.DirectionRatios = "(1., 0.)";
            areaClass.Position = axis22D;


            dPosX = (double[])dNewPosX.Clone();
            dPosY = (double[])dNewPosY.Clone();
            intAng = (double[])dNewRat.Clone();

            intCnt = newRatCnt;
            #region "２セグメントあるので、セグメントを１にする"
            IfcPolyline ifcSegData = new IfcPolyline();
            ifcSegData.nID = ++_id;

            int[] intTmpElm = new int[1];
            intTmpElm[0] = objElm.ElmNo;
            double[] dbGrav = new double[2];
            // The gravity point is still computed, but the bool1 branch below replaces the
            // coordinates built from it.
            _DrawCtrl.GetGravPointElm(1, intTmpElm, ref dbGrav[0], ref dbGrav[1]);

            List<IfcCompositeCurveSegment> listSegment2 = new List<IfcCompositeCurveSegment>();

            for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
            {
                IfcCartesianPoint ifcData = new IfcCartesianPoint();
                ifcData.nID = ++_id;

                ifcData.Coordinates = "(" + CDblStr(dPosX[shrCnt] - dbGrav[0]) + "," +
                                            CDblStr(dPosY[shrCnt] - dbGrav[1]) + "," +
                                            CDblStr(intAng[shrCnt]) + ")";
                // bool1 is always true here, so each point is written relative to the midpoint of
                // the outline's first two vertices, not relative to the gravity point.
                if (bool1)
                {
                    ifcData.Coordinates = "(" + CDblStr(dPosX[shrCnt] - (dPolyX[0] + dPolyX[1]) / 2) + "," +
                                           CDblStr(dPosY[shrCnt] - (dPolyY[0] + dPolyY[1]) / 2) + "," +
                                           CDblStr(intAng[shrCnt]) + ")";
                }

                ifcSegData.Points.Add(ifcData.Clone());
            }

            // The polyline is wrapped in a composite segment entity that takes an _id, and the
            // method returns areaClass, whose data were set above.
            IfcCompositeCurveSegment ifcComSegData = new IfcCompositeCurveSegment();
            ifcComSegData.nID = ++_id;
            ifcComSegData.ParentCurve = ifcSegData;
            listSegment2.Add(ifcComSegData);
            #endregion

            return areaClass;
        }

        /// <summary>
        /// 座標変換行列の作成
        /// </summary>
        /// <param name="dBaseX">変換中心点X(m)</param>
        /// <param name="dBaseY">変換中心点Y(m)</param>
        /// <param name="dAngle">回転角(rad)</param>
        /// <param name="dScale">拡大倍率</param>
        /// <param name="bRevs">ミラーフラグ(true=ミラー する/false=ミラー しない)</param>
        /// <param name="dPosX">移動量X(m)</param>
        /// <param name="dPosY">移動量Y(m)</param>
        /// <param name="dMtrx">座標変換行列(OUT)</param>
        /// <returns>0</returns>
        public static int MtMakeMtrx(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRevs, double dPosX, double dPosY, ref double[] dMtrx)
        {
            #region 内部変数
            //１行目　始点移動行列
            double[] dmoven = new double[9];
            //２行目　結果行列
            double[] dmove = new double[9];
            //座標変換行列(同次変換行列)
            //平行移動 X
            double[] dNmove = new double[9];
            //拡大縮小/鏡像変換
            double[] dNmpoint = new double[9];
            //回転 
            double[] dNrotate = new double[9];
            //回転後の終点移動量 (dmatrix)
            double[] dNmoven = new double[9];
            #endregion

            // All four building matrices are cleared, then only their non-zero cells are set.
            // Matrices are row-major 3×3 arrays: cells 2 and 5 hold the translation, matching
            // MtMtrxVec.
            int intLoop;
            for (intLoop = 0; intLoop < 9; intLoop++)
            {
                dNmove[intLoop] = 0;
                dNmpoint[intLoop] = 0;
                dNrotate[intLoop] = 0;
                dNmoven[intLoop] = 0;
            }
            //始点移動
            //平行移動 X
            dNmove[0] = 1;
            // The first step moves the base point to the origin, so scaling and rotation below act
            // about (dBaseX, dBaseY).
            dNmove[2] = -(dBaseX);
            dNmove[4] = 1;
            dNmove[5] = -(dBaseY);
            dNmove[8] = 1;

            //倍率変換 Y
            dNmpoint[0] = dScale;
            dNmpoint[4] = dScale;
            // Mirroring flips only the Y scale, so it reflects across the X axis through the base
            // point.
            if (bRevs)
            {
                //鏡像あり
                dNmpoint[4] *= -1;
            }
            dNmpoint[8] = 1;

            //回転
            double dCos = Math.Cos(dAngle);
            double dSin = Math.Sin(dAngle);

            // This is a standard counter-clockwise rotation. Example: with base and move both
            // (0,0), angle π/2 and scale 1, the point (1,0) maps to (0,1).
            dNrotate[0] = dCos;
            dNrotate[1] = -dSin;
            dNrotate[3] = dSin;
            dNrotate[4] = dCos;
            dNrotate[8] = 1;

            //終点移動
            //平行移動 X
            dNmoven[0] = 1;
            dNmoven[2] = dPosX;
            dNmoven[4] = 1;
            dNmoven[5] = dPosY;
            dNmoven[8] = 1;


            //演算
            MtMtrxComp(dNrotate, dNmoven, ref dmoven);
            // The composition puts its second argument on the left, so the product is
            // dNmoven·dNrotate·dNmpoint·dNmove. A point is first moved by -base, then scaled or
            // mirrored, then rotated, then moved by (dPosX, dPosY).
            MtMtrxComp(dNmpoint, dmoven, ref dmove);
            MtMtrxComp(dNmove, dmove, ref dMtrx);

            return 0;
        }
        /// <summary>
        /// 座標変換
        /// </summary>
        /// <param name="dX">入力点X(m)</param>
        /// <param name="dY">入力点Y(m)</param>
        /// <param name="dMtrx">座標変換行列</param>
        /// <param name="dPosX">出力点X(m)</param>
        /// <param name="dPosY">出力点Y(m)</param>
        /// <returns>0</returns>
        public static int MtMtrxVec(double dX, double dY, double[] dMtrx, ref double dPosX, ref double dPosY)
        {
            // Applies a row-major affine matrix to the column vector (dX, dY, 1). The third row is
            // ignored, so the result is taken as already being in Cartesian form.
            dPosX = dMtrx[0] * dX + dMtrx[1] * dY + dMtrx[2];
            dPosY = dMtrx[3] * dX + dMtrx[4] * dY + dMtrx[5];
            return 0;
        }

        /// <summary>
        /// 座標変換行列の合成
        /// </summary>
        /// <param name="dMtrx1">変換行列１</param>
        /// <param name="dMtrx2">変換行列２</param>
        /// <param name="dMtrx3">変換行列３（＝変換行列１×変換行列２）</param>
        private static void MtMtrxComp(double[] dMtrx1, double[] dMtrx2, ref double[] dMtrx3)
        {
            // The inputs are copied so that the normalisation below leaves the callers' arrays
            // untouched. The product multiplies dMtrx2 by dMtrx1 in row-major terms, so the result
            // applies dMtrx1's transform first.
            double[] dBuf1 = new double[9];
            double[] dBuf2 = new double[9];

            for (int i = 0; i < 9; i++)
            {
                dBuf1[i] = dMtrx1[i];
                dBuf2[i] = dMtrx2[i];
            }
            //行列１の拡大変換行列を拡大変換行列にする。
            if (dBuf1[6] > double.Epsilon)
            {
                // A positive cell 6 is turned into a scale in cell 8 and cells 6 and 7 are
                // cleared. Matrices built by MtMakeMtrx keep cell 6 at 0, so this branch is
                // skipped for them.
                dBuf1[8] = (1 / dBuf1[6]);
                dBuf1[6] = 0;
                dBuf1[7] = 0;
            }

            //行列２の拡大変換行列を拡大変換行列にする。
            if (dBuf2[6] > double.Epsilon)
            {
                dBuf2[8] = (1 / dBuf2[6]);
                dBuf2[6] = 0;
                dBuf2[7] = 0;
            }

            //掛け算
            dMtrx3[0] = dBuf1[0] * dBuf2[0] + dBuf1[3] * dBuf2[1] + dBuf1[6] * dBuf2[2];
            dMtrx3[1] = dBuf1[1] * dBuf2[0] + dBuf1[4] * dBuf2[1] + dBuf1[7] * dBuf2[2];
            dMtrx3[2] = dBuf1[2] * dBuf2[0] + dBuf1[5] * dBuf2[1] + dBuf1[8] * dBuf2[2];
            dMtrx3[3] = dBuf1[0] * dBuf2[3] + dBuf1[3] * dBuf2[4] + dBuf1[6] * dBuf2[5];
            dMtrx3[4] = dBuf1[1] * dBuf2[3] + dBuf1[4] * dBuf2[4] + dBuf1[7] * dBuf2[5];
            dMtrx3[5] = dBuf1[2] * dBuf2[3] + dBuf1[5] * dBuf2[4] + dBuf1[8] * dBuf2[5];
            dMtrx3[6] = dBuf1[0] * dBuf2[6] + dBuf1[3] * dBuf2[7] + dBuf1[6] * dBuf2[8];
            dMtrx3[7] = dBuf1[1] * dBuf2[6] + dBuf1[4] * dBuf2[7] + dBuf1[7] * dBuf2[8];
            dMtrx3[8] = dBuf1[2] * dBuf2[6] + dBuf1[5] * dBuf2[7] + dBuf1[8] * dBuf2[8];
        }

        private double DEG2RAD(double deg)
        {
            // Converts degrees to radians; 180 gives π.
            return (deg / 180 * Math.PI);
        }

        private double RAD2DEG(double rad)
        {
            // Converts radians to degrees; π gives 180.
            return (rad * 180 / Math.PI);
        }

        /// <summary>
        /// 地中梁・基礎梁・小梁の形状情報を取得(旧仕様)
        /// </summary>
        /// <param name="lElm"></param>
        /// <returns></returns>
        private object getSweptAreaDataSpace(int lElm)
        {
            // Builds a 2D closed profile from a group's vertices, centred on the centroid of those
            // vertices and not on the element's gravity point.
            int intCnt = 0;
            double[] dbPosX = new double[1];
            double[] dbPosY = new double[1];
            int[] intArc = new int[1];

            CommonFunc.GetGroupElmPolyPos(_DrawCtrl, lElm, ref dbPosX, ref dbPosY, ref intArc);

            intCnt = dbPosX.Length;
            double[] dbPos = new double[2];
            // GetGravPointPoly is given the vertex count and arrays, so the centre depends only on
            // the collected outline points.
            _DrawCtrl.GetGravPointPoly(intCnt, dbPosX, dbPosY, ref dbPos[0], ref dbPos[1]);

            IfcArbitraryClosedProfileDef areaClass = newIfcArbitraryClosedProfileDef();

            List<IfcCompositeCurveSegment> listSegment = new List<IfcCompositeCurveSegment>();
            IfcPolyline ifcSegData = new IfcPolyline();
            ifcSegData.nID = ++_id;
            for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
            {
                IfcCartesianPoint ifcData = new IfcCartesianPoint();
                ifcData.nID = ++_id;
                // Each point is written as a two-value list. Arc flags returned in intArc are not
                // used, so an arc's middle point is treated as an ordinary vertex.
                ifcData.Coordinates = "(" + CDblStr((dbPosX[shrCnt] - dbPos[0])) + "," +
                                            CDblStr((dbPosY[shrCnt] - dbPos[1])) + ")";
                ifcSegData.Points.Add(ifcData);
            }
            IfcCompositeCurveSegment ifcComSegData = new IfcCompositeCurveSegment();
            ifcComSegData.nID = ++_id;
            ifcComSegData.ParentCurve = ifcSegData;
            listSegment.Add(ifcComSegData);

            areaClass.OuterCurve.Segments = listSegment;

            return areaClass;
        }

        /// <summary>
        /// オブジェクトクラスから、パラメータ化プロファイル定義
        /// (IfcParameterizedProfileDef)構成を取得
        /// </summary>
        /// <param name="lElm"></param>
        /// <returns></returns>
        private object getSweptAreaData(int lElm)
        {
            // Chooses the profile type from the element type: a polyline or a group gives an
            // arbitrary closed profile, a circle gives a circle profile, and any other type
            // returns null.
            DrawElement objElm = _DrawCtrl.DrawElement(lElm);

            int[] intTmpElm = new int[1];
            intTmpElm[0] = objElm.ElmNo;
            double[] dbGrav = new double[2];
            // The gravity point is computed once for every branch, so each shape is written
            // relative to the same reference point.
            _DrawCtrl.GetGravPointElm(1, intTmpElm, ref dbGrav[0], ref dbGrav[1]);

            if (objElm.Type == ELEMENT.TYPE_POLY)
            {
                //ポリラインClass
                IfcArbitraryClosedProfileDef areaClass = newIfcArbitraryClosedProfileDef();

                int intCnt = 0;
                double[] dPosX = new double[1];
                double[] dPosY = new double[1];

                // The same two-pass read as GetPolyDataEx, but without arc flags, so curved parts
                // are written with only their stored vertices.
                objElm.GetPolyData(ref intCnt, 0, dPosX, dPosY);
                dPosX = new double[intCnt];
                dPosY = new double[intCnt];

                objElm.GetPolyData(ref intCnt, intCnt, dPosX, dPosY);

                List<IfcCompositeCurveSegment> listSegment = new List<IfcCompositeCurveSegment>();
                IfcPolyline ifcSegData = new IfcPolyline();
                ifcSegData.nID = ++_id;
                for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
                {
                    IfcCartesianPoint ifcData = new IfcCartesianPoint();
                    ifcData.nID = ++_id;
                    // Plain 2D coordinates are written here, unlike the swept builders above,
                    // which add a third value.
                    ifcData.Coordinates = "(" + CDblStr(dPosX[shrCnt] - dbGrav[0]) + "," +
                                                CDblStr(dPosY[shrCnt] - dbGrav[1]) + ")";
                    ifcSegData.Points.Add(ifcData);
                }
                IfcCompositeCurveSegment ifcComSegData = new IfcCompositeCurveSegment();
                ifcComSegData.nID = ++_id;
                ifcComSegData.ParentCurve = ifcSegData;
                listSegment.Add(ifcComSegData);

                areaClass.OuterCurve.Segments = listSegment;

                return areaClass;
            }
            else if (objElm.Type == ELEMENT.TYPE_CIRCLE)//概念設計、基礎ではないはず
            {
                IfcCircleProfileDef areaClass = newIfcCircleProfileDef();

                //円情報を取得し、分解して適切な要素（Radiusとか）へ保存
                double dbCenterX = 0;
                double dbCenterY = 0;
                double dbRadius = 0;
                objElm.GetCircleData(ref dbCenterX, ref dbCenterY, ref dbRadius);

                // Only the centre is shifted by the gravity point; the radius is written as it is.
                areaClass.Position.Location.Coordinates = "(" + CDblStr(dbCenterX - dbGrav[0]) + "," +
                                                                CDblStr(dbCenterY - dbGrav[1]) + ")";

                // A STEP real must contain a decimal point, so a whole radius such as 5 is written
                // as "5."; a radius whose text already has a point, such as 2.5, is left as it is.
                if (dbRadius.ToString().IndexOf('.') > -1)
                {
                    areaClass.Radius = dbRadius.ToString();
                }
                else
                {
                    areaClass.Radius = dbRadius.ToString() + ".";
                }

                return areaClass;
            }
            else if (objElm.Type == ELEMENT.TYPE_GROUP)
            {
                //ポリラインClass
                IfcArbitraryClosedProfileDef areaClass = newIfcArbitraryClosedProfileDef();

                int intCnt = 0;
                double[] dPosX = new double[1];
                double[] dPosY = new double[1];
                int[] intPos = new int[1];

                // Group vertices come from CommonFunc with their array lengths equal to the point
                // count; the flags in intPos are ignored.
                CommonFunc.GetGroupElmPolyPos(_DrawCtrl, lElm, ref  dPosX, ref dPosY, ref intPos);

                intCnt = dPosX.Length;

                List<IfcCompositeCurveSegment> listSegment = new List<IfcCompositeCurveSegment>();
                IfcPolyline ifcSegData = new IfcPolyline();
                ifcSegData.nID = ++_id;
                for (short shrCnt = 0; shrCnt < intCnt; shrCnt++)
                {
                    IfcCartesianPoint ifcData = new IfcCartesianPoint();
                    ifcData.nID = ++_id;
                    ifcData.Coordinates = "(" + CDblStr(dPosX[shrCnt] - dbGrav[0]) + "," +
                                                CDblStr(dPosY[shrCnt] - dbGrav[1]) + ")";
                    ifcSegData.Points.Add(ifcData);
                }
                IfcCompositeCurveSegment ifcComSegData = new IfcCompositeCurveSegment();
                ifcComSegData.nID = ++_id;
                ifcComSegData.ParentCurve = ifcSegData;
                listSegment.Add(ifcComSegData);

                areaClass.OuterCurve.Segments = listSegment;

                return areaClass;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Formats a number as STEP real text. Values within 0.00001 of a whole number are written
        /// with one decimal, so 3.0000001 becomes "3.0" and -2.999999 becomes "-3.0"; other values
        /// such as 2.5 use the default format.
        /// </summary>
        private string CDblStr(double dValue)
        {
            string sRetVal = "";

            int i = (int)dValue;

            // Both tests are needed: truncation alone misses values just below a whole number,
            // such as 2.999999, where (int) gives 2 but rounding gives 3.
            if (Math.Abs(i - dValue) < 0.00001 || Math.Abs(Math.Round(dValue) - dValue) < 0.00001)
            {
                sRetVal = dValue.ToString("F1");
            }
            else
            {
                sRetVal = dValue.ToString();
            }

            return sRetVal;
        }

        /// <summary>
        /// Guidを生成
        /// </summary>
        /// <returns></returns>
        public string CreateCompressedGuidString()
        {
            // Makes a new random GUID and returns it in the compressed 22-character form used for
            // IFC GlobalId values.
            Guid guidData = new Guid();
            guidData = Guid.NewGuid();

            // ToByteArray gives the first three GUID fields in little-endian order, so each field
            // is rebuilt by weighting its bytes by powers of 256. Example: bytes 01 02 03 04 give
            // data1 0x04030201.
            byte[] bytes = guidData.ToByteArray();

            GuidValue v = new GuidValue();
            v.data1 = ((uint)(bytes[0] + bytes[1] * 256 + bytes[2] * 65536 + bytes[3] * 16777216));
            v.data2 = ((uint)(bytes[4] + bytes[5] * 256));
            v.data3 = ((uint)(bytes[6] + bytes[7] * 256));
            for (int i = 0; i < 8; i++)
            {
                v.data4[i] = ((uint)bytes[i + 8]);
            }
            return getString64FromGuid(v);
        }

        /// <summary>
        /// Guidを64文字列に変換
        /// </summary>
        /// <param name="guidData">Guid</param>
        /// <returns>IFC文字列</returns>
        private string getString64FromGuid(GuidValue guidData)
        {
            // Splits the 128 GUID bits into six groups: the top 8 bits of data1, then five 24-bit
            // groups. Together they cover 8 + 5×24 = 128 bits in order.
            string result = "";
            uint[] num = new uint[6];
            num[0] = guidData.data1 / 16777216;
            num[1] = guidData.data1 % 16777216;
            // Each group joins the bits that follow in sequence: data2's 16 bits with data3's high
            // byte, then data3's low byte with two data4 bytes, then three data4 bytes twice.
            num[2] = guidData.data2 * 256 + guidData.data3 / 256;
            num[3] = guidData.data3 % 256 * 65536 + guidData.data4[0] * 256 + guidData.data4[1];
            num[4] = guidData.data4[2] * 65536 + guidData.data4[3] * 256 + guidData.data4[4];
            num[5] = guidData.data4[5] * 65536 + guidData.data4[6] * 256 + guidData.data4[7];
            // converTo64 writes len-1 digits. The first group gets 2 digits (12 bits, enough for
            // 8) and the rest get 4 digits each (24 bits), giving 2 + 5×4 = 22 characters.
            int len = 3;
            for (int i = 0; i < 6; i++)
            {
                string retVal = converTo64(num[i], len);
                result += retVal;
                len = 5;
            }
            return result;
        }

        /// <summary>
        /// Int => Ifc文字
        /// </summary>
        /// <param name="guidValue">数値</param>
        /// <param name="len">長さ</param>
        /// <returns>Ifc文字</returns>
        private string converTo64(uint guidValue, int len)
        {
            // Writes the value in base 64 with this 64-character alphabet. Digits are taken from
            // the low end and put in front, so the most significant digit comes first; any bits
            // above len-1 digits are dropped.
            string strFilter64 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_$";
            uint num = guidValue;
            int forRange = len - 1;
            string result = "";
            for (int i = 0; i < forRange; i++)
            {
                string s = strFilter64.Substring((int)(num % 64), 1);
                result = s + result;
                num /= 64;
            }
            return result;
        }

        /// <summary>
        /// IFCで使用する文字列に変更
        /// 日本語対応
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <returns>IFC文字列</returns>
        public string ConvertIfcText(string strValue)
        {
            // ' も16進符号化されるため、'' に重ねない
            string strIfcDat = "\\X2\\";

            // Encoding.Unicode yields UTF-16 little-endian. The loop swaps each byte pair so every
            // code unit is written as four big-endian hex digits inside the STEP \X2\ … \X0\
            // escape. Example: "A" gives bytes 41 00 and the text \X2\0041\X0\.
            byte[] bc = Encoding.Unicode.GetBytes(strValue);


            // Steps two bytes at a time. UTF-16 output always has an even length, so every code
            // unit is written. An empty string gives just the opening and closing escapes.
            for (int s = 0; s < bc.Count() - 1; s += 2)
            {
                strIfcDat += bc[s + 1].ToString("X2");

                strIfcDat += bc[s].ToString("X2");
            }

            strIfcDat += "\\X0\\";

            return strIfcDat;
        }

        /// <summary>
        /// 最終更新日・作成日時取得処理
        /// </summary>
        /// <param name="targetTime">作成日時・最終更新日</param>
        /// <returns></returns>
        private long getUnixTime(DateTime targetTime)
        {
            // The epoch has an unspecified kind and is compared with a time already converted to
            // UTC, so the difference counts UTC seconds since the Unix epoch.
            DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);//もとになる時間
            targetTime = targetTime.ToUniversalTime();
            TimeSpan timeSpan = (targetTime - unixEpoch);
            // The cast to long drops any fraction of a second.
            return (long)timeSpan.TotalSeconds;
        }

        /// <summary>
        /// Ifcクラスの鉄筋情報特性の登録処理
        /// 基礎
        /// </summary>
        /// <param name="ifcFooting"></param>
        /// <param name="cData"></param>
        /// <param name="nIDAry"></param>
        private void TekkinOutPut(List<IfcFooting> ifcFooting, ref List<string> cData, ref List<int> nIDAry)
        {
            // Writes the reinforcement properties for each footing as STEP lines. The lines go to
            // cData and their entity numbers to nIDAry at the same step, which keeps the two lists
            // parallel.
            try
            {
                // Numbering starts one past the largest number already used. Example: a largest
                // number of 100 with three values gives values #101–#103, property set #104 and
                // relation #105; the next footing starts at #106.
                int nNowNID = 0;
                //現在のIDから一つ先にする
                nNowNID = nIDAry.Max();
                nNowNID++;
                string strBun = "";
                for (int i = 0; i < ifcFooting.Count(); i++)
                {
                    string strIfcList = "";
                    // The per-footing list is used when present. Otherwise the area list is used,
                    // and a footing with neither is skipped.
                    if (ifcFooting[i].IfcTekkinProperesFnd != null)
                    {
                        for (int j = 0; j < ifcFooting[i].IfcTekkinProperesFnd.FoundationTekkinAry.Count(); j++)
                        {
                            strBun = "";
                            // The property name and its STEP type come from the NAME and TYPE
                            // tables at the same index j, so the value array must not be longer
                            // than those tables.
                            strBun = "#" + nNowNID + " = " + "IFCPROPERTYSINGLEVALUE('"
                                + ConvertIfcText("SELVODOR_" + IfcTekkinProperties.FOUNDATIONLIST_NAME.NAME[j])
                                + "',$," + IfcTekkinProperties.FOUNDATIONLIST_TYPE.TYPE[j] + "("
                                + ConvIfcStr(IfcTekkinProperties.FOUNDATIONLIST_TYPE.TYPE[j],
                                             ifcFooting[i].IfcTekkinProperesFnd.FoundationTekkinAry[j]) + "),$);";

                            // The value numbers are joined with commas and no trailing comma,
                            // giving a list such as #101,#102,#103 for the property set.
                            strIfcList += "#" + nNowNID;
                            if (j < ifcFooting[i].IfcTekkinProperesFnd.FoundationTekkinAry.Count() - 1)
                            {
                                strIfcList += ",";
                            }

                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;
                        }

                        strBun = "";
                        // An empty value list writes no property set or relation, so a footing
                        // with no values gets nothing.
                        if (strIfcList.Length > 0)
                        {
                            strBun = "#" + nNowNID + " = " + "IFCPROPERTYSET('" + CreateCompressedGuidString()
                                + "',#" + ifcFooting[i].OwnerHistory.nID
                                + ",'" + ConvertIfcText("SELVODOR_リスト鉄筋") + "',$,(" + strIfcList + "));";
                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;

                            // The relation links the footing's own entity number to the property
                            // set just written, which is always nNowNID - 1 at this point.
                            strBun = "#" + nNowNID + " = " + "IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString()
                                + "',#" + ifcFooting[i].OwnerHistory.nID
                                + ",$,$,(#" + ifcFooting[i].nID + "),#" + (nNowNID - 1).ToString() + ");";
                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;
                        }
                    }
                    else if (ifcFooting[i].IfcTekkinProperesAreaFnd != null)
                    {
                        // Same pattern as the branch above, but with the area-foundation name and
                        // type tables indexed by k.
                        for (int k = 0; k < ifcFooting[i].IfcTekkinProperesAreaFnd.AreaFoundationTekkinAry.Count(); k++)
                        {
                            strBun = "";
                            strBun = "#" + nNowNID + " = " + "IFCPROPERTYSINGLEVALUE('"
                                + ConvertIfcText("SELVODOR_" + IfcTekkinProperties.AREAFOUNDATIONLIST_NAME.NAME[k])
                                + "',$," + IfcTekkinProperties.AREAFOUNDATIONLIST_TYPE.TYPE[k] + "("
                                + ConvIfcStr(IfcTekkinProperties.AREAFOUNDATIONLIST_TYPE.TYPE[k],
                                             ifcFooting[i].IfcTekkinProperesAreaFnd.AreaFoundationTekkinAry[k]) + "),$);";

                            strIfcList += "#" + nNowNID;
                            if (k < ifcFooting[i].IfcTekkinProperesAreaFnd.AreaFoundationTekkinAry.Count() - 1)
                            {
                                strIfcList += ",";
                            }
                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;
                        }
                        strBun = "";
                        if (strIfcList.Length > 0)
                        {
                            strBun = "#" + nNowNID + " = " + "IFCPROPERTYSET('" + CreateCompressedGuidString()
                                     + "',#" + ifcFooting[i].OwnerHistory.nID
                                     + ",'" + ConvertIfcText("SELVODOR_リスト鉄筋") + "',$,(" + strIfcList + "));";
                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;
                            strBun = "#" + nNowNID + " = " + "IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString()
                                     + "',#" + ifcFooting[i].OwnerHistory.nID
                                     + ",$,$,(#" + ifcFooting[i].nID + "),#" + (nNowNID - 1).ToString() + ");";
                            cData.Add(strBun);
                            nIDAry.Add(nNowNID);
                            nNowNID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including Max on an empty nIDAry, is written to the console and
                // swallowed. Lines already added to cData and nIDAry stay there.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Ifcクラスの鉄筋情報特性の登録処理
        /// 柱
        /// </summary>
        /// <param name="ifcColumn"></param>
        /// <param name="cData"></param>
        /// <param name="nIDAry"></param>
        private void TekkinOutPut(List<IfcColumn> ifcColumn, ref List<string> cData, ref List<int> nIDAry)
        {
            // Same numbering and three-step pattern as the footing overload, using the column
            // tables. Every column's property object is read directly, with no null check.
            try
            {
                int nNowNID = 0;
                //現在のIDから一つ先にする
                nNowNID = nIDAry.Max();
                nNowNID++;
                string strBun = "";
                for (int i = 0; i < ifcColumn.Count(); i++)
                {
                    string strIfcList = "";

                    // Each value becomes one IFCPROPERTYSINGLEVALUE whose name and type come from
                    // the column tables at index j.
                    for (int j = 0; j < ifcColumn[i].IfcTekkinProperes.ColumnTekkinAry.Count(); j++)
                    {
                        strBun = "";
                        strBun = "#" + nNowNID + " = " + "IFCPROPERTYSINGLEVALUE('"
                            + ConvertIfcText("SELVODOR_" + IfcTekkinProperties.COLUMNLIST_NAME.NAME[j])
                            + "',$," + IfcTekkinProperties.COLUMNLIST_TYPE.TYPE[j] + "("
                            + ConvIfcStr(IfcTekkinProperties.COLUMNLIST_TYPE.TYPE[j],
                                         ifcColumn[i].IfcTekkinProperes.ColumnTekkinAry[j]) + "),$);";

                        strIfcList += "#" + nNowNID;
                        if (j < ifcColumn[i].IfcTekkinProperes.ColumnTekkinAry.Count() - 1)
                        {
                            strIfcList += ",";
                        }

                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;
                    }

                    strBun = "";
                    if (strIfcList.Length > 0)
                    {
                        // The property set and relation are written only when at least one value
                        // was written, and they share the column's owner history.
                        strBun = "#" + nNowNID + " = " + "IFCPROPERTYSET('" + CreateCompressedGuidString()
                            + "',#" + ifcColumn[i].OwnerHistory.nID
                            + ",'" + ConvertIfcText("SELVODOR_リスト鉄筋") + "',$,(" + strIfcList + "));";
                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;

                        // The relation refers to the column's entity number and to the property
                        // set written just before it.
                        strBun = "#" + nNowNID + " = " + "IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString()
                            + "',#" + ifcColumn[i].OwnerHistory.nID
                            + ",$,$,(#" + ifcColumn[i].nID + "),#" + (nNowNID - 1).ToString() + ");";
                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining columns; lines already appended are kept.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Ifcクラスの鉄筋情報特性の登録処理
        /// 梁
        /// </summary>
        /// <param name="ifcBeam"></param>
        /// <param name="cData"></param>
        /// <param name="nIDAry"></param>
        private void TekkinOutPut(List<IfcBeam> ifcBeam, ref List<string> cData, ref List<int> nIDAry)
        {
            // Same numbering and three-step pattern, using the beam tables for names and types.
            // Each beam adds one number per value and two more for its set and relation.
            try
            {
                int nNowNID = 0;
                //現在のIDから一つ先にする
                nNowNID = nIDAry.Max();
                nNowNID++;
                string strBun = "";
                for (int i = 0; i < ifcBeam.Count(); i++)
                {
                    string strIfcList = "";

                    // Each beam value gets the next free number, so numbers stay unique across
                    // beams in a single call.
                    for (int j = 0; j < ifcBeam[i].IfcTekkinProperes.BeamTekkinAry.Count(); j++)
                    {
                        strBun = "";
                        strBun = "#" + nNowNID + " = " + "IFCPROPERTYSINGLEVALUE('"
                            + ConvertIfcText("SELVODOR_" + IfcTekkinProperties.BEAMLIST_NAME.NAME[j])
                            + "',$," + IfcTekkinProperties.BEAMLIST_TYPE.TYPE[j] + "("
                            + ConvIfcStr(IfcTekkinProperties.BEAMLIST_TYPE.TYPE[j],
                                         ifcBeam[i].IfcTekkinProperes.BeamTekkinAry[j]) + "),$);";

                        strIfcList += "#" + nNowNID;
                        if (j < ifcBeam[i].IfcTekkinProperes.BeamTekkinAry.Count() - 1)
                        {
                            strIfcList += ",";
                        }

                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;
                    }

                    strBun = "";
                    if (strIfcList.Length > 0)
                    {
                        strBun = "#" + nNowNID + " = " + "IFCPROPERTYSET('" + CreateCompressedGuidString()
                            + "',#" + ifcBeam[i].OwnerHistory.nID
                            + ",'" + ConvertIfcText("SELVODOR_リスト鉄筋") + "',$,(" + strIfcList + "));";
                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;

                        // The relation ties the beam's entity number to the property set at
                        // nNowNID - 1, then advances the counter for the next beam.
                        strBun = "#" + nNowNID + " = " + "IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString()
                            + "',#" + ifcBeam[i].OwnerHistory.nID
                            + ",$,$,(#" + ifcBeam[i].nID + "),#" + (nNowNID - 1).ToString() + ");";
                        cData.Add(strBun);
                        nIDAry.Add(nNowNID);
                        nNowNID++;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
