/*
 * Resolves the two ends of a straight or arc segment to point elements lying on a grid line,
 * drawing the grid line and any missing point when none exists. Both methods find or draw the grid
 * through st and ed and pass it to drGd. For each end they then snap the coordinate onto that grid
 * and search for an existing point within the PointDist setting from BIM.ini, drawing a new point,
 * with a kind taken from drGd.Type, only when nothing fits. The second method first searches the
 * current floor's pillar points and the member lines chosen by nSpType, and keeps the nearest
 * match at each stage. Each method fills drPt[0] and drPt[1] and carries the first end's ID
 * forward so the second end does not reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CADBuilderLib;
using TELVOVIO;

namespace GARDEMEX
{
    /// <summary>
    /// 図形描画（RC造）クラス
    /// </summary>
    public partial class DrawRC
    {
        /// <summary>
        /// ２点より通り芯用点の取得
        /// </summary>
        /// <param name="arc">形状区分</param>
        /// <param name="st"></param>
        /// <param name="ed"></param>
        /// <param name="arcC"></param>
        /// <param name="drPt"></param>
        /// <param name="drGd"></param>
        /// <param name="nCodeFlr"></param>
        /// <returns></returns>
        private bool get2PointSpUsePtGd(short arc, Point st, Point ed, Point arcC, DrawRCPoint[] drPt, DrawRCGrid drGd, short nCodeFlr = -1)
        {
            // The whole resolution runs inside one try, so an exception from the CAD calls, the
            // INI parse or the array writes is printed and returned as false; drPt may then hold
            // only the first end. drPt needs room for two entries, because indexes 0 and 1 are
            // both written.
            try
            {
                int nP = 0;
                // x and y hold the working coordinates of the two ends; the loop below overwrites
                // each with its projection onto the grid.
                Double[] x = new Double[2], y = new Double[2];

                x[0] = st.X;
                y[0] = st.Y;
                x[1] = ed.X;
                y[1] = ed.Y;
                short nPtIndex = 0;

                // Grid kind 2 is searched for when arc is not 1, and kind 4 when it is; the
                // building branch below tests arc == 0 instead, so the two tests agree only for
                // arc values 0 and 1.
                short nGridKbn = 2;
                if (arc == 1)
                {
                    nGridKbn = 4;
                }
                int nGrid = drGd.GetGridNo(nGridKbn, st, ed);
                // -1 means no matching grid was found, so a new grid is built that overhangs both
                // ends by the GridOffset setting.
                if (nGrid == -1)
                {
                    IfcGrid ifcGrid = new IfcGrid();
                    ifcGrid.St = st;
                    ifcGrid.Ed = ed;

                    double[] dAry = new double[5];
                    StringBuilder temp = new StringBuilder(4096);
                    String sPara = _iniFolderPath + "BIM.ini";
                    // GridOffset comes from the CAD section of BIM.ini and defaults to 50.
                    // Double.Parse throws on a non-numeric value, which ends in the catch and a
                    // false return.
                    IniFileHD.GetPrivateProfileString("CAD", "GridOffset", "50", temp, (uint)temp.Capacity, sPara);
                    Double d = Double.Parse(temp.ToString());

                    if (arc == 0)
                    {
                        // The start is offset by -d and the end by +d along the segment angle
                        // lCri, so the two grid ends move in opposite directions away from the
                        // segment.
                        Double lCri = _drawCB.GetVectAngle(ed.X - st.X, ed.Y - st.Y);
                        _drawCB.GetAngPos(st.X, st.Y, lCri, -d, ref dAry[0], ref dAry[1]);
                        _drawCB.GetAngPos(ed.X, ed.Y, lCri, d, ref dAry[2], ref dAry[3]);
                    }
                    else
                    {
                        Point p = new Point();
                        // For an arc, getArcExtendPos is called once for the start side (true) and
                        // once for the end side (false), both with the same offset d.
                        p = getArcExtendPos(arcC, st, ed, true, d);
                        dAry[0] = p.X;
                        dAry[1] = p.Y;

                        p = getArcExtendPos(arcC, st, ed, false, d);
                        dAry[2] = p.X;
                        dAry[3] = p.Y;
                    }

                    ifcGrid.St.X = dAry[0];
                    ifcGrid.St.Y = dAry[1];
                    ifcGrid.Ed.X = dAry[2];
                    ifcGrid.Ed.Y = dAry[3];
                    // The new grid takes the ID after the current maximum returned by
                    // GetMaxID(16), and an empty name.
                    ifcGrid.ID = GetMaxID(16) + 1;
                    ifcGrid.Name = "";
                    // Straight grids are kind 4 unless the extended ends differ by less than 0.5
                    // in x (kind 2) or, failing that, in y (kind 3). For example, ends (100,-50)
                    // and (100.3,1050) give kind 2. Arcs are kind 5, with the radius measured from
                    // arcC to the extended start.
                    if (arc == 0)
                    {
                        ifcGrid.Kubun = 4;
                        if (Math.Abs(dAry[0] - dAry[2]) < 0.5)
                        {
                            ifcGrid.Kubun = 2;
                        }
                        else if (Math.Abs(dAry[1] - dAry[3]) < 0.5)
                        {
                            ifcGrid.Kubun = 3;
                        }
                    }
                    else
                    {
                        ifcGrid.Kubun = 5;
                        ifcGrid.ArcC = arcC;
                        ifcGrid.ArcR = _drawCB.Get2PDist(arcC.X, arcC.Y, dAry[0], dAry[1]);
                    }
                    // DrawGrid returns the element number that the rest of the method uses as
                    // nGrid.
                    nGrid = DrawGrid(ifcGrid);

                }
                // Called with the grid number before drGd.Type is read in the point-creation step
                // below.
                drGd.GetUserArea(nGrid);

                // nPreI holds the ID resolved for the first end, and is zero until then, so the
                // second end can refuse the same point.
                int nPreI = 0;
                DrawElements pElms = null;
                DrawRCPoint drPtTemp = new DrawRCPoint(this);
                short lLayKubun = 0;
                bool bFlag = false;

                // A mask is set with the value 0 for the first kind and 2 for the second, and the
                // masked elements become pElmsGrid. pElmsGrid is the set of line elements that
                // candidate points are projected onto in the axis-aligned search.
                _drawCB.ClearElementMask();
                int[] lCAry = new int[1];
                _drawCB.GetLayerNameInfo("通り芯層", ref lLayKubun, ref bFlag, ref bFlag, ref bFlag);
                _drawCB.SetElementMask(2, (short)lCAry.Count(), lCAry); //点
                lCAry[0] = 2;
                _drawCB.SetElementMask(1, (short)lCAry.Count(), lCAry); //線
                DrawElement pElm = null;
                DrawElements pElmsGrid = (DrawElements)_drawCB.MaskedElements();

                double slp = 0;
                // slp is the direction from st to ed. A reading of 360 is folded to 0, so bFlg90
                // is set only for segments at 0, 90, 180 or 270 degrees; the comparison uses
                // double.Epsilon, so the angle must match exactly.
                slp = _drawCB.GetVectAngle(ed.X - st.X, ed.Y - st.Y);
                if (Math.Abs(slp - 360.0) < double.Epsilon)
                {
                    slp = 0; //補正
                }
                bool bFlg90 = false;
                if (Math.Abs(slp - 0.0) < double.Epsilon || Math.Abs(slp - 90.0) < double.Epsilon || Math.Abs(slp - 180.0) < double.Epsilon || Math.Abs(slp - 270.0) < double.Epsilon)
                {
                    bFlg90 = true;
                }
                Double[] dOrgx = new Double[2], dOrgy = new Double[2];

                // dOrgx and dOrgy keep the projections of the original ends onto the grid before
                // the loop replaces x and y; the fallback search uses them to skip the point at
                // the other end.
                _drawCB.GetOnPointElm(nGrid, x[0], y[0], ref dOrgx[0], ref dOrgy[0]);
                _drawCB.GetOnPointElm(nGrid, x[1], y[1], ref dOrgx[1], ref dOrgy[1]);

                // End 0 is resolved before end 1. The order matters because nPreI and drPt[0] from
                // the first pass feed the checks of the second.
                for (nPtIndex = 0; nPtIndex <= 1; nPtIndex++)
                {
                    // The end is snapped onto the grid in place, and then a point already at
                    // exactly that spot is looked up.
                    _drawCB.GetOnPointElm(nGrid, x[nPtIndex], y[nPtIndex], ref x[nPtIndex], ref y[nPtIndex]);
                    nP = drPtTemp.GetPointID(x[nPtIndex], y[nPtIndex], true);
                    // A point that the first end already took is discarded, so the two ends never
                    // resolve to one point at this step.
                    if (nPreI == nP && 0 < nPreI)
                    {
                        nP = 0;
                    }
                    //鉛直点
                    if (nP < 1)
                    {
                        // Elements crossing the grid are selected, the earlier mask is cleared,
                        // and a new mask narrows pElms to the elements whose point data is read
                        // below.
                        _drawCB.CrossedSelect(false, nGrid);
                        pElms = (DrawElements)_drawCB.SelectElements();
                        _drawCB.ClearElementMask();

                        short nC = 1;
                        _drawCB.SetElementMask(1, 1, nC);
                        pElms = (DrawElements)((IDrawElements)pElms).MaskedElements();

                        Double DisTmp = 0;
                        Double x2 = 0, y2 = 0, Dis = 0, Min = 0;
                        StringBuilder temp = new StringBuilder(4096);
                        String sPara = _iniFolderPath + "BIM.ini";
                        // PointDist, default 1000, is the search radius d.
                        IniFileHD.GetPrivateProfileString("CAD", "PointDist", "1000", temp, (uint)temp.Capacity, sPara);
                        Double d = Double.Parse(temp.ToString());

                        Dis = _drawCB.Get2PDist(x[0], y[0], x[1], y[1]);
                        // When the ends are closer than d, d becomes the span minus 0.5, so a
                        // match cannot reach as far as the other end. For example, a 600 span
                        // gives d = 599.5. Dis starts at the span length and Min at d.
                        if (Dis < d)
                        {
                            d = Dis - 0.5;
                        }
                        Min = d;
                        int nPtID = 0;
                        int nArea = 0;
                        int nPtKind = 0;
                        Double x1 = 0, y1 = 0, Lkyori = 0;

                        // In the first pass, the first element is always read; later elements are
                        // read only when closer than Dis, which is the span length until a kind-0
                        // point lowers it. The long at user-area offset 2 is the point ID, and the
                        // int at offset 6 is its kind.
                        for (int i = 0; i < pElms.Count; i++)
                        {
                            DrawElement pEOrg = (DrawElement)pElms[i];
                            pEOrg.GetPointData(ref x2, ref y2);
                            DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);

                            if (i == 0 || DisTmp < Dis)
                            {
                                nArea = 2;
                                nPtID = pEOrg.GetUserAreaLong(nArea);
                                nArea += 4;
                                nPtKind = pEOrg.GetUserAreaInt(nArea);
                                // A kind-0 point becomes the choice and lowers Dis to its
                                // distance, but is dropped again if it lies beyond d or is the
                                // first end's point.
                                if (nPtKind == 0)
                                {
                                    nP = nPtID;
                                    Dis = DisTmp;
                                    if (Dis > d || nPreI == nP)
                                    {
                                        nP = 0;
                                    }
                                }
                                // For an axis-aligned segment with no choice yet, the candidate is
                                // taken when it lies on a line in pElmsGrid, meaning GetOnPointElm
                                // returns 0 and the foot is within 0.0001. Its foot must also be
                                // no farther from the end than Min. Min then shrinks to that
                                // distance so later lines need a closer foot, and a candidate
                                // beyond d is dropped.
                                if (bFlg90 && nP < 1)
                                {
                                    for (int j = 0; j < pElmsGrid.Count; j++)
                                    {
                                        pElm = null;
                                        pElm = (DrawElement)pElmsGrid[j];
                                        if (pElm != null)
                                        {
                                            x1 = 0;
                                            y1 = 0;
                                            int nLOnPosNo = _drawCB.GetOnPointElm(pElm.ElmNo, x2, y2, ref x1, ref y1);
                                            Lkyori = 0;
                                            Lkyori = _drawCB.Get2PDist(x2, y2, x1, y1);
                                            if (nLOnPosNo == 0 && Lkyori < 0.0001)
                                            {
                                                Double LkyoriD = _drawCB.Get2PDist(x[nPtIndex], y[nPtIndex], x1, y1);
                                                if (!(LkyoriD > Min))
                                                {
                                                    nP = nPtID;
                                                    Lkyori = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                                    if (Lkyori > d)
                                                    {
                                                        nP = 0;
                                                    }
                                                    else
                                                    {
                                                        Min = _drawCB.Get2PDist(x[nPtIndex], y[nPtIndex], x1, y1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // If there is still no choice, the floor's pillar-point tables
                                // must be non-empty, equal in length and contain the candidate.
                                // The candidate is then taken when an entry pairs its ID with
                                // nCodeFlr and it lies within d; the two tables are read as
                                // parallel arrays by index.
                                if (nP < 1 && nCodeFlr > -1 && _nPlrPointIDAry.Count() > 0 && _nPlrPointIDAry.Count() == _nPlrPointFlrAry.Count() && _nPlrPointIDAry.IndexOf(nPtID) > -1)
                                {
                                    for (int j = 0; j < _nPlrPointIDAry.Count(); j++)
                                    {
                                        if (nPtID == _nPlrPointIDAry[j] && _nPlrPointFlrAry[j] == nCodeFlr)
                                        {
                                            nP = nPtID;
                                            Lkyori = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                            if (Lkyori > d)
                                            {
                                                nP = 0;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The second pass runs only when the first found nothing. It takes points
                        // of non-zero kind and skips any point within 0.0001 of the other end's
                        // projection, so the segment does not collapse onto one point. Dis carries
                        // over from the first pass.
                        if (nP < 1)
                        {
                            nPtID = 0;
                            nArea = 0;
                            nPtKind = 0;
                            for (int i = 0; i < pElms.Count; i++)
                            {
                                DrawElement pEOrg = (DrawElement)pElms[i];
                                pEOrg.GetPointData(ref x2, ref y2);
                                DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                if (nPtIndex == 0)
                                {
                                    if (Math.Abs(dOrgx[1] - x2) <= 0.0001 && Math.Abs(dOrgy[1] - y2) <= 0.0001)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if ((Math.Abs(dOrgx[0] - x2) <= 0.0001) && (Math.Abs(dOrgy[0] - y2) <= 0.0001))
                                    {
                                        continue;
                                    }
                                }

                                if (i == 0 || DisTmp < Dis)
                                {
                                    nArea = 2;
                                    nPtID = pEOrg.GetUserAreaLong(nArea);
                                    nArea += 4;
                                    nPtKind = pEOrg.GetUserAreaInt(nArea);
                                    if (nPtKind != 0)
                                    {
                                        nP = nPtID;
                                        Dis = DisTmp;
                                        if (Dis > d || nPreI == nP)
                                        {
                                            nP = 0;
                                        }
                                    }
                                }
                            }
                        }

                        // With no usable point, or the first end's point again, a new point is
                        // drawn. drGd.Type -1 or 2 gives kind 2, -2 or 3 gives kind 3, and 4 or 5
                        // gives kind 4, each switched on; any other type leaves the switch at -1
                        // and the kind at 0.
                        if (nP < 1 || nPreI == nP)
                        {
                            short nON = -1; //ＯＦＦへ
                            short nPON = 0;
                            switch ((drGd.Type))
                            {
                                case -1:
                                case 2:
                                    nON = 1; //ＯＮへ
                                    nPON = 2; //通り芯鉛直ポイント
                                    break;
                                case -2:
                                case 3:
                                    nON = 1; //ＯＮへ
                                    nPON = 3; //通り芯平行ポイント
                                    break;
                                case 4:
                                case 5:
                                    nON = 1; //ＯＮへ
                                    nPON = 4; //通り芯自由ポイント
                                    break;
                            }
                            // nPreI == nP covers the first end with nothing found (both zero) as
                            // well as a repeat of the first end's ID. At the second end, the point
                            // is drawn at the first end's coordinates only when drPt[0] sits
                            // exactly at this end; otherwise it is drawn at this end.
                            if (nPreI == nP)
                            {
                                if (nPtIndex == 0)
                                {
                                    nP = drPtTemp.DrawPoint(-1, x[nPtIndex], y[nPtIndex], nON, nPON, true);
                                }
                                else
                                {
                                    //点位置が初期座標と同じならば
                                    if ((Math.Abs(drPt[0].Put.X - x[nPtIndex]) < double.Epsilon) && (Math.Abs(drPt[0].Put.Y - y[nPtIndex]) < double.Epsilon))
                                    {
                                        nP = drPtTemp.DrawPoint(-1, x[0], y[0], nON, nPON, true);
                                    }
                                    else
                                    {
                                        nP = drPtTemp.DrawPoint(-1, x[1], y[1], nON, nPON, true);
                                    }
                                }
                            }
                            else if (nP < 1)
                            {
                                nP = drPtTemp.DrawPoint(-1, x[nPtIndex], y[nPtIndex], nON, nPON, true);
                            }
                        }
                    }
                    // The ID is turned into a point number, that point's data is copied into a
                    // fresh drPt entry, and its ID is kept for the next end.
                    int nPN = drPtTemp.GetPointNo(nP);
                    drPt[nPtIndex] = new DrawRCPoint(this);
                    drPtTemp.GetUserArea(nPN, drPt[nPtIndex]);
                    nPreI = drPt[nPtIndex].ID;
                }
                // st and ed receive the resolved positions. Because the parameters are passed by
                // value, the caller sees the change only if Point is a reference type.
                st.X = drPt[0].Put.X;
                st.Y = drPt[0].Put.Y;
                ed.X = drPt[1].Put.X;
                ed.Y = drPt[1].Put.Y;

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is printed; the caller learns of the failure solely
                // through the false return.
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// ２点より通り芯用点の取得
        /// </summary>
        /// <param name="nSpType"></param>
        /// <param name="arc">形状区分</param>
        /// <param name="st"></param>
        /// <param name="ed"></param>
        /// <param name="arcC"></param>
        /// <param name="drPt"></param>
        /// <param name="drGd"></param>
        /// <param name="nCodeFlr"></param>
        /// <returns></returns>
        private bool get2PointSpUsePtGd2(int nSpType, short arc, Point st, Point ed, Point arcC, DrawRCPoint[] drPt, DrawRCGrid drGd, short nCodeFlr = -1)
        {
            // This method follows the same flow as get2PointSpUsePtGd up to the point search. The
            // search then tries four stages in order: pillar points of floor nCodeFlr, points on
            // the member lines chosen by nSpType, points on grid lines, and other-kind points.
            // Each list-based stage keeps the nearest candidate within d.
            try
            {
                int nP = 0;
                Double[] x = new Double[2], y = new Double[2];

                x[0] = st.X;
                y[0] = st.Y;
                x[1] = ed.X;
                y[1] = ed.Y;
                short nPtIndex = 0;

                short nGridKbn = 2;
                if (arc == 1)
                {
                    nGridKbn = 4;
                }
                // The grid is found or built exactly as in the first method, with the same
                // GridOffset overhang, ID and kind rules.
                int nGrid = drGd.GetGridNo(nGridKbn, st, ed);
                if (nGrid == -1)
                {
                    IfcGrid ifcGrid = new IfcGrid();
                    ifcGrid.St = st;
                    ifcGrid.Ed = ed;

                    double[] dAry = new double[5];
                    StringBuilder temp = new StringBuilder(4096);
                    String sPara = _iniFolderPath + "BIM.ini";
                    IniFileHD.GetPrivateProfileString("CAD", "GridOffset", "50", temp, (uint)temp.Capacity, sPara);
                    Double d = Double.Parse(temp.ToString());

                    if (arc == 0)
                    {
                        Double lCri = _drawCB.GetVectAngle(ed.X - st.X, ed.Y - st.Y);
                        _drawCB.GetAngPos(st.X, st.Y, lCri, -d, ref dAry[0], ref dAry[1]);
                        _drawCB.GetAngPos(ed.X, ed.Y, lCri, d, ref dAry[2], ref dAry[3]);
                    }
                    else
                    {
                        Point p = new Point();
                        p = getArcExtendPos(arcC, st, ed, true, d);
                        dAry[0] = p.X;
                        dAry[1] = p.Y;

                        p = getArcExtendPos(arcC, st, ed, false, d);
                        dAry[2] = p.X;
                        dAry[3] = p.Y;
                    }

                    ifcGrid.St.X = dAry[0];
                    ifcGrid.St.Y = dAry[1];
                    ifcGrid.Ed.X = dAry[2];
                    ifcGrid.Ed.Y = dAry[3];
                    ifcGrid.ID = GetMaxID(16) + 1;
                    ifcGrid.Name = "";
                    if (arc == 0)
                    {
                        ifcGrid.Kubun = 4;
                        if (Math.Abs(dAry[0] - dAry[2]) < 0.5)
                        {
                            ifcGrid.Kubun = 2;
                        }
                        else if (Math.Abs(dAry[1] - dAry[3]) < 0.5)
                        {
                            ifcGrid.Kubun = 3;
                        }
                    }
                    else
                    {
                        ifcGrid.Kubun = 5;
                        ifcGrid.ArcC = arcC;
                        ifcGrid.ArcR = _drawCB.Get2PDist(arcC.X, arcC.Y, dAry[0], dAry[1]);
                    }
                    nGrid = DrawGrid(ifcGrid);

                }
                // Called before drGd.Type is read when a missing point has to be drawn.
                drGd.GetUserArea(nGrid);

                int nPreI = 0;
                DrawElements pElms = null;
                DrawRCPoint drPtTemp = new DrawRCPoint(this);
                short lLayKubun = 0;
                bool bFlag = false;

                // This is the same mask setup as the first method; pElmsGrid supplies the lines
                // used by stage 3.
                _drawCB.ClearElementMask();
                int[] lCAry = new int[1];
                _drawCB.GetLayerNameInfo("通り芯層", ref lLayKubun, ref bFlag, ref bFlag, ref bFlag);
                _drawCB.SetElementMask(2, (short)lCAry.Count(), lCAry); //点
                lCAry[0] = 2;
                _drawCB.SetElementMask(1, (short)lCAry.Count(), lCAry); //線
                DrawElement pElm = null;
                DrawElements pElmsGrid = (DrawElements)_drawCB.MaskedElements();

                // bFlg90 is set only for segments at exactly 0, 90, 180 or 270 degrees, with 360
                // folded to 0.
                double slp = 0;
                slp = _drawCB.GetVectAngle(ed.X - st.X, ed.Y - st.Y);
                if (Math.Abs(slp - 360.0) < double.Epsilon)
                {
                    slp = 0; //補正
                }
                bool bFlg90 = false;
                if (Math.Abs(slp - 0.0) < double.Epsilon || Math.Abs(slp - 90.0) < double.Epsilon || Math.Abs(slp - 180.0) < double.Epsilon || Math.Abs(slp - 270.0) < double.Epsilon)
                {
                    bFlg90 = true;
                }
                // These are the grid projections of the original ends, used by stage 4 to skip the
                // point at the other end.
                Double[] dOrgx = new Double[2], dOrgy = new Double[2];

                _drawCB.GetOnPointElm(nGrid, x[0], y[0], ref dOrgx[0], ref dOrgy[0]);
                _drawCB.GetOnPointElm(nGrid, x[1], y[1], ref dOrgx[1], ref dOrgy[1]);

                // nSpLstID gathers the line IDs of floor nCodeFlr for the member type: 7 beams, 8
                // walls, 9 parapets, 2 foundations. Any other nSpType leaves it empty, so stage 2
                // finds nothing. Each ID table is indexed alongside its floor table, so a shorter
                // floor table throws and ends in false.
                List<int> nSpLstID = new List<int>();
                if (nSpType == 7)
                {//梁
                    for (int i = 0; i < _nBeamLineIDAry.Count(); i++)
                    {
                        if (_nBeamLineFlrAry[i] == nCodeFlr)
                        {
                            nSpLstID.Add(_nBeamLineIDAry[i]);
                        }
                    }

                }
                else if (nSpType == 8)
                {//壁
                    for (int i = 0; i < _nWallLineIDAry.Count(); i++)
                    {
                        if (_nWallLineFlrAry[i] == nCodeFlr)
                        {
                            nSpLstID.Add(_nWallLineIDAry[i]);
                        }
                    }

                }
                else if (nSpType == 9)
                {//パラペット
                    for (int i = 0; i < _nParaLineIDAry.Count(); i++)
                    {
                        if (_nParaLineFlrAry[i] == nCodeFlr)
                        {
                            nSpLstID.Add(_nParaLineIDAry[i]);
                        }
                    }
                }
                else if (nSpType == 2)
                {//基礎
                    for (int i = 0; i < _nAFndLineIDAry.Count(); i++)
                    {
                        if (_nAFndLineFlrAry[i] == nCodeFlr)
                        {
                            nSpLstID.Add(_nAFndLineIDAry[i]);
                        }
                    }
                }

                // For each end, as in the first method, the coordinate is projected onto the grid
                // and an exact-position point is reused unless it is the first end's.
                for (nPtIndex = 0; nPtIndex <= 1; nPtIndex++)
                {
                    _drawCB.GetOnPointElm(nGrid, x[nPtIndex], y[nPtIndex], ref x[nPtIndex], ref y[nPtIndex]);
                    nP = drPtTemp.GetPointID(x[nPtIndex], y[nPtIndex], true);
                    if (nPreI == nP && 0 < nPreI)
                    {
                        nP = 0;
                    }
                    //鉛直点
                    if (nP < 1)
                    {
                        _drawCB.CrossedSelect(false, nGrid);
                        pElms = (DrawElements)_drawCB.SelectElements();
                        _drawCB.ClearElementMask();

                        short nC = 1;
                        _drawCB.SetElementMask(1, 1, nC);
                        pElms = (DrawElements)((IDrawElements)pElms).MaskedElements();

                        // Dis stays at the span length through stages 1 and 2, so there only the
                        // first element and those closer than the span are examined. d is
                        // PointDist, cut to the span minus 0.5 when the span is shorter.
                        Double x2 = 0, y2 = 0, Dis = 0, DisTmp = 0;
                        StringBuilder temp = new StringBuilder(4096);
                        String sPara = _iniFolderPath + "BIM.ini";
                        IniFileHD.GetPrivateProfileString("CAD", "PointDist", "1000", temp, (uint)temp.Capacity, sPara);
                        Double d = Double.Parse(temp.ToString());

                        Dis = _drawCB.Get2PDist(x[0], y[0], x[1], y[1]);
                        if (Dis < d)
                        {
                            d = Dis - 0.5;
                        }
                        int nPtID = 0;
                        int nArea = 0;
                        int nPtKind = 0;
                        Double x1 = 0, y1 = 0, Lkyori = 0;

                        // lstPtID and lstD are parallel lists of candidate IDs and their distances
                        // to the end.
                        int n = 0;
                        List<int> lstPtID = new List<int>();
                        List<double> lstD = new List<double>();
                        nP = 0;


                        // Stage 1 covers pillar points of this floor lying closer than d. Unlike
                        // the first method there is no nPreI test, so a repeat of the first end's
                        // point reaches the creation step, which then draws a new point.
                        for (int i = 0; i < pElms.Count; i++)
                        {
                            DrawElement pEOrg = (DrawElement)pElms[i];
                            pEOrg.GetPointData(ref x2, ref y2);
                            DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);

                            if (i == 0 || DisTmp < Dis)
                            {
                                nArea = 2;
                                nPtID = pEOrg.GetUserAreaLong(nArea);
                                nArea += 4;
                                nPtKind = pEOrg.GetUserAreaInt(nArea);
                                if (nCodeFlr > -1 && _nPlrPointIDAry.Count() > 0 && _nPlrPointIDAry.Count() == _nPlrPointFlrAry.Count() && _nPlrPointIDAry.IndexOf(nPtID) > -1)
                                {
                                    for (int j = 0; j < _nPlrPointIDAry.Count(); j++)
                                    {
                                        if (nPtID == _nPlrPointIDAry[j] && _nPlrPointFlrAry[j] == nCodeFlr)
                                        {
                                            nP = nPtID;
                                            Lkyori = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                            if (Lkyori < d)
                                            {
                                                lstPtID.Add(nP);
                                                lstD.Add(Lkyori);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (lstPtID.Count() > 0)
                        {
                            // IndexOf of the minimum picks the nearest candidate, the earliest one
                            // on a tie; an empty list leaves nP at zero and moves on to stage 2.
                            n = lstD.IndexOf(lstD.Min());
                            nP = lstPtID[n];
                        }
                        else
                        {
                            nP = 0;
                        }

                        // Stage 2 counts a candidate when it lies within 0.0001 of one of the
                        // member lines and closer than d to the end. The grid itself and IDs that
                        // yield no element are skipped, and no ID is listed twice. For example,
                        // candidates 300 and 120 from the end, both on a beam line, give the one
                        // at 120.
                        if (nP == 0)
                        {
                            n = 0;
                            lstPtID = new List<int>();
                            lstD = new List<double>();
                            nP = 0;
                            for (int i = 0; i < pElms.Count; i++)
                            {
                                DrawElement pEOrg = (DrawElement)pElms[i];
                                pEOrg.GetPointData(ref x2, ref y2);
                                DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);

                                if (i == 0 || DisTmp < Dis)
                                {
                                    nArea = 2;
                                    nPtID = pEOrg.GetUserAreaLong(nArea);
                                    nArea += 4;
                                    nPtKind = pEOrg.GetUserAreaInt(nArea);
                                    for (int j = 0; j < nSpLstID.Count(); j++)
                                    {
                                        pElm = null;
                                        pElm = _drawCB.DrawElement(nSpLstID[j]);
                                        if (nSpLstID[j] != nGrid && pElm != null)
                                        {
                                            x1 = 0;
                                            y1 = 0;
                                            int nLOnPosNo = _drawCB.GetOnPointElm(pElm.ElmNo, x2, y2, ref x1, ref y1);
                                            Lkyori = 0;
                                            Lkyori = _drawCB.Get2PDist(x2, y2, x1, y1);
                                            if (nLOnPosNo == 0 && Lkyori < 0.0001)
                                            {
                                                nP = nPtID;
                                                Lkyori = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                                if (Lkyori < d && lstPtID.IndexOf(nP) == -1)
                                                {
                                                    lstPtID.Add(nP);
                                                    lstD.Add(Lkyori);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (lstPtID.Count() > 0)
                            {
                                n = lstD.IndexOf(lstD.Min());
                                nP = lstPtID[n];
                            }
                            else
                            {
                                nP = 0;
                            }
                        }

                        // Stage 3 lets kind-0 points lower Dis as in the first method. When the
                        // segment is axis-aligned, points lying on any line in pElmsGrid and
                        // closer than d are collected. After the loop, nP becomes the nearest
                        // collected point or zero, replacing any value the kind-0 branch set.
                        if (nP == 0)
                        {
                            n = 0;
                            lstPtID = new List<int>();
                            lstD = new List<double>();
                            nP = 0;
                            for (int i = 0; i < pElms.Count; i++)
                            {
                                DrawElement pEOrg = (DrawElement)pElms[i];
                                pEOrg.GetPointData(ref x2, ref y2);
                                DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);

                                if (i == 0 || DisTmp < Dis)
                                {
                                    nArea = 2;
                                    nPtID = pEOrg.GetUserAreaLong(nArea);
                                    nArea += 4;
                                    nPtKind = pEOrg.GetUserAreaInt(nArea);
                                    if (nPtKind == 0)
                                    {
                                        nP = nPtID;
                                        Dis = DisTmp;
                                        if (Dis > d || nPreI == nP)
                                        {
                                            nP = 0;
                                        }
                                    }
                                    if (bFlg90)
                                    {
                                        for (int j = 0; j < pElmsGrid.Count; j++)
                                        {
                                            pElm = null;
                                            pElm = (DrawElement)pElmsGrid[j];
                                            if (pElm != null)
                                            {
                                                x1 = 0;
                                                y1 = 0;
                                                int nLOnPosNo = _drawCB.GetOnPointElm(pElm.ElmNo, x2, y2, ref x1, ref y1);
                                                Lkyori = 0;
                                                Lkyori = _drawCB.Get2PDist(x2, y2, x1, y1);
                                                if (nLOnPosNo == 0 && Lkyori < 0.0001)
                                                {
                                                    nP = nPtID;
                                                    Lkyori = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                                    if (Lkyori < d)
                                                    {
                                                        lstPtID.Add(nP);
                                                        lstD.Add(Lkyori);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (lstPtID.Count() > 0)
                            {
                                n = lstD.IndexOf(lstD.Min());
                                nP = lstPtID[n];
                            }
                            else
                            {
                                nP = 0;
                            }

                            // Stage 4 takes non-zero-kind points, skipping the other end's
                            // projection, with the same rules as the first method's second pass.
                            if (nP < 1)
                            {
                                nPtID = 0;
                                nArea = 0;
                                nPtKind = 0;
                                for (int i = 0; i < pElms.Count; i++)
                                {
                                    DrawElement pEOrg = (DrawElement)pElms[i];
                                    pEOrg.GetPointData(ref x2, ref y2);
                                    DisTmp = _drawCB.Get2PDist(x2, y2, x[nPtIndex], y[nPtIndex]);
                                    if (nPtIndex == 0)
                                    {
                                        if (Math.Abs(dOrgx[1] - x2) <= 0.0001 && Math.Abs(dOrgy[1] - y2) <= 0.0001)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if ((Math.Abs(dOrgx[0] - x2) <= 0.0001) && (Math.Abs(dOrgy[0] - y2) <= 0.0001))
                                        {
                                            continue;
                                        }
                                    }

                                    if (i == 0 || DisTmp < Dis)
                                    {
                                        nArea = 2;
                                        nPtID = pEOrg.GetUserAreaLong(nArea);
                                        nArea += 4;
                                        nPtKind = pEOrg.GetUserAreaInt(nArea);
                                        if (nPtKind != 0)
                                        {
                                            nP = nPtID;
                                            Dis = DisTmp;
                                            if (Dis > d || nPreI == nP)
                                            {
                                                nP = 0;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // A missing or repeated point is created with the same Type-to-kind
                        // mapping and end rules as in the first method.
                        if (nP < 1 || nPreI == nP)
                        {
                            short nON = -1; //ＯＦＦへ
                            short nPON = 0;
                            switch ((drGd.Type))
                            {
                                case -1:
                                case 2:
                                    nON = 1; //ＯＮへ
                                    nPON = 2; //通り芯鉛直ポイント
                                    break;
                                case -2:
                                case 3:
                                    nON = 1; //ＯＮへ
                                    nPON = 3; //通り芯平行ポイント
                                    break;
                                case 4:
                                case 5:
                                    nON = 1; //ＯＮへ
                                    nPON = 4; //通り芯自由ポイント
                                    break;
                            }
                            if (nPreI == nP)
                            {
                                if (nPtIndex == 0)
                                {
                                    nP = drPtTemp.DrawPoint(-1, x[nPtIndex], y[nPtIndex], nON, nPON, true);
                                }
                                else
                                {
                                    //点位置が初期座標と同じならば
                                    if ((Math.Abs(drPt[0].Put.X - x[nPtIndex]) < double.Epsilon) && (Math.Abs(drPt[0].Put.Y - y[nPtIndex]) < double.Epsilon))
                                    {
                                        nP = drPtTemp.DrawPoint(-1, x[0], y[0], nON, nPON, true);
                                    }
                                    else
                                    {
                                        nP = drPtTemp.DrawPoint(-1, x[1], y[1], nON, nPON, true);
                                    }
                                }
                            }
                            else if (nP < 1)
                            {
                                nP = drPtTemp.DrawPoint(-1, x[nPtIndex], y[nPtIndex], nON, nPON, true);
                            }
                        }
                    }
                    // The resolved point is stored for this end, and its ID is the one the second
                    // end may not reuse.
                    int nPN = drPtTemp.GetPointNo(nP);
                    drPt[nPtIndex] = new DrawRCPoint(this);
                    drPtTemp.GetUserArea(nPN, drPt[nPtIndex]);
                    nPreI = drPt[nPtIndex].ID;
                }
                // st and ed are overwritten with the resolved positions, visible to the caller
                // only if Point is a reference type.
                st.X = drPt[0].Put.X;
                st.Y = drPt[0].Put.Y;
                ed.X = drPt[1].Put.X;
                ed.Y = drPt[1].Put.Y;

                return true;
            }
            catch (Exception ex)
            {
                // The message is printed and false returned; drPt may be only partly filled.
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
