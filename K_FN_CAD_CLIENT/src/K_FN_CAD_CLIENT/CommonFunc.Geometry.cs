/*
 * Geometry helpers for drawing elements reached through a DrawObjController: the combined bounding
 * box of elements, a parallel-line test, a lookup of fitting sizes in master data, a clockwise
 * test for a chain of lines and arcs, and the conversion of such chains into vertex arrays.
 * IsRightRotateElm orders and de-duplicates chain endpoints, then passes them to
 * IsRightRotatePoly, which sums signed turning angles from MtVectInr (built on the dot product
 * MtVectInn and cross product MtVectExt). GetLineElmPosAry and GetLineElmPosAry2 turn arcs into
 * points with GetArcDivideCount followed by GetMtArcLinePos, and GetLineElmPosAry2 also holds
 * DrawLock and sets an element mask on the controller while it searches for connected sections.
 * Two points count as the same throughout when both coordinates differ by less than 0.00001.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using XBDOC_TYPE_MANAGE = System.Int32;

namespace K_FN_CAD_CLIENT
{
    static partial class CommonFunc
    {
        /// <summary>
        /// 要素配列の外形を取得
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="ElmAry"></param>
        /// <param name="MinX"></param>
        /// <param name="MinY"></param>
        /// <param name="MaxX"></param>
        /// <param name="MaxY"></param>
        public static void GetElmArea(DrawObjController DrawObjCtrl,
                                       int[] ElmAry,
                                       ref double MinX,
                                       ref double MinY,
                                       ref double MaxX,
                                       ref double MaxY,
                                       bool ShapeOnly = false)
        {
            // Grows one box from the areas of the listed elements: the first usable area sets all
            // four bounds, and each later area can only push MinX/MinY down or MaxX/MaxY up. Area
            // holds the values in the order GetArea fills them, read as min X, min Y, max X, max
            // Y.
            DrawElement DrawElm = null;
            double[] Area = new double[4];
            bool First = true;

            for (int i = 0; i < ElmAry.Length; i++)
            {
                DrawElm = DrawObjCtrl.DrawElement(ElmAry[i]);
                // Group and part-definition elements never add to the box; when ShapeOnly is set,
                // text strings are left out as well, so the box covers drawn shapes only.
                if (((!ShapeOnly) && ((DrawElm.Type != ELEMENT.TYPE_GROUP) && (DrawElm.Type != ELEMENT.TYPE_PARTDEF))) ||
                  ((ShapeOnly) && ((DrawElm.Type != ELEMENT.TYPE_GROUP) && (DrawElm.Type != ELEMENT.TYPE_PARTDEF) && (DrawElm.Type != ELEMENT.TYPE_TEXTSTRING))))
                {
                    // An element whose GetArea returns false adds nothing and does not use up the
                    // First flag.
                    if (DrawElm.GetArea(ref Area[0], ref Area[1], ref Area[2], ref Area[3]) == true)
                    {
                        // If no element qualifies, the ref values keep whatever the caller passed
                        // in. Example: boxes (0,0)-(10,5) and (-2,3)-(8,9) give MinX -2, MinY 0,
                        // MaxX 10, MaxY 9.
                        if (First == true)
                        {
                            MinX = Area[0];
                            MinY = Area[1];
                            MaxX = Area[2];
                            MaxY = Area[3];
                            First = false;
                        }
                        else
                        {
                            if (MinX > Area[0])
                                MinX = Area[0];
                            if (MinY > Area[1])
                                MinY = Area[1];
                            if (MaxX < Area[2])
                                MaxX = Area[2];
                            if (MaxY < Area[3])
                                MaxY = Area[3];
                        }
                    }
                }
                DrawElm = null;
            }
        }

        /// <summary>
        /// 平行であるかを判定
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="LineElm1"></param>
        /// <param name="LineElm2"></param>
        /// <returns></returns>
        public static bool IsParallelLine(DrawObjController DrawObjCtrl, 
                                           int LineElm1, 
                                           int LineElm2)
        {

            // Turns each line into a unit direction by dividing its X and Y extents by its length,
            // then compares the two directions component by component.
            bool Paralel = false;
            DrawElement DrawElm = null;
            double[] LinePoint = new double[4];
            double LineLen = 0;
            double Cos1 = 0, Sin1 = 0, Cos2 = 0, Sin2 = 0;

            DrawElm = DrawObjCtrl.DrawElement(LineElm1);
            DrawElm.GetLineData(ref LinePoint[0], ref LinePoint[1], ref LinePoint[2], ref LinePoint[3]);
            LineLen = DrawObjCtrl.Get2PDist(LinePoint[0], LinePoint[1], LinePoint[2], LinePoint[3]);
            // Taking absolute values makes the direction of travel irrelevant, so (0,0)-(2,0) and
            // (5,1)-(1,1) both give cos 1 and sin 0 and are reported as parallel.
            Cos1 = Math.Abs((LinePoint[2] - LinePoint[0]) / LineLen);
            Sin1 = Math.Abs((LinePoint[3] - LinePoint[1]) / LineLen);
            DrawElm = null;

            DrawElm = DrawObjCtrl.DrawElement(LineElm2);
            DrawElm.GetLineData(ref LinePoint[0], ref LinePoint[1], ref LinePoint[2], ref LinePoint[3]);
            LineLen = DrawObjCtrl.Get2PDist(LinePoint[0], LinePoint[1], LinePoint[2], LinePoint[3]);
            Cos2 = Math.Abs((LinePoint[2] - LinePoint[0]) / LineLen);
            Sin2 = Math.Abs((LinePoint[3] - LinePoint[1]) / LineLen);
            DrawElm = null;

            Paralel = false;
            // Both components have to agree within 0.00001 for the result to be true.
            if ((Math.Abs(Cos1 - Cos2) < 0.00001) && (Math.Abs(Sin1 - Sin2) < 0.00001))
                Paralel = true;

            return (Paralel);
        }

        /// <summary>
        /// フィッティングマークをもとに
        /// フィッティング情報を取得する
        /// </summary>
        /// <param name="FitsMark"></param>
        /// <param name="FitsHeight"></param>
        /// <param name="FitsWidth"></param>
        /// <param name="SkirtImpact"></param>
        /// <param name="FitsName"></param>
        public static bool GetFitsInfo(string FitsMark,
                                        ref double FitsHeight,
                                        ref double FitsWidth,
                                        ref bool SkirtImpact,
                                        ref string FitsName)
        {
            // Width, height and name are reset up front so a failed lookup returns zeros and an
            // empty name; SkirtImpact is assigned only when a row is found, so otherwise it keeps
            // the caller's value.
            bool Exist = false;
            FitsWidth = 0f;
            FitsHeight = 0f;
            FitsName ="";

            int Count = 0;
            string[] ResultStr = null;
            // GetFNMasterData fills Count and ResultStr with the master rows requested by the 'F'
            // argument; the loop reads only the first Count entries.
            GetFNMasterData('F', ref Count, ref ResultStr);

            for (int i = 0; i < Count; i++)
            {
                // The scan stops at the first row accepted by the IndexOf test, so if several rows
                // qualify, the earlier one wins.
                if (ResultStr[i].IndexOf(FitsMark) > 0)
                {
                    // Rows are tab-separated: field 3 is read as width, field 4 as height, field 6
                    // equal to "1" sets SkirtImpact, and field 10 is the name. double.Parse throws
                    // if a numeric field is not a number.
                    String[] Data = ResultStr[i].Split('\t');
                    FitsWidth = double.Parse(Data[3]);
                    FitsHeight = double.Parse(Data[4]);
                    SkirtImpact = false;
                    if (Data[6] == "1")
                        SkirtImpact = true;
                    FitsName = Data[10];
                    Exist = true;
                    break;
                }
            }
            return Exist;
        }

        /// <summary>
        /// 要素配列が右回転で構成されているか
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="ElmAry"></param>
        public static bool IsRightRotateElm(DrawObjController DrawObjCtrl, int[] ElmAry)
        {
            // Collects the chain's vertices in travel order and decides the winding from them.
            // Lines are taken as stored, while arcs are flipped so that they join the neighbouring
            // element, and only arc endpoints are used, never points along the arc.
            bool Detectable = false;
            DrawElement DrawElm = null;
            double SX = 0f, SY = 0f, EX = 0f, EY = 0f;
            double ex = 0f, ey = 0f;
            List<double> PosXs = new List<double>();
            List<double> PosYs = new List<double>();

            for (int i = 0; i < ElmAry.Length; i++)
            {
                Detectable = false;
                DrawElm = DrawObjCtrl.DrawElement(ElmAry[i]);
                // A line adds its start and end exactly as GetLineData returns them; any element
                // that is neither a line nor an arc adds nothing.
                if (DrawElm.Type == ELEMENT.TYPE_LINE)
                {
                    DrawElm.GetLineData(ref SX, ref SY, ref EX, ref EY);
                    ex = EX; ey = EY;
                    Detectable = true;
                }
                else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double _CX = 0, _CY = 0, _R = 0, _SA = 0, _EA = 0, _SX = 0, _SY = 0, _EX = 0, _EY = 0;
                    DrawElm.GetArcData(ref _CX, ref _CY, ref _R, ref _SA, ref _EA);
                    DrawObjCtrl.GetAngPos(_CX, _CY, _SA, _R, ref _SX, ref _SY);
                    DrawObjCtrl.GetAngPos(_CX, _CY, _EA, _R, ref _EX, ref _EY);

                    // For a leading arc there is no previous element yet, so the next element is
                    // read to find out which end of the arc is shared with it.
                    if (i == 0 && ElmAry.Length > 1)
                    {
                        DrawElement TestDrawElm = DrawObjCtrl.DrawElement(ElmAry[i + 1]);
                        double _SX2 = 0, _SY2 = 0, _EX2 = 0, _EY2 = 0;
                        if (TestDrawElm.Type == ELEMENT.TYPE_LINE)
                            TestDrawElm.GetLineData(ref _SX2, ref _SY2, ref _EX2, ref _EY2);
                        else if (TestDrawElm.Type == ELEMENT.TYPE_ARC)
                        {
                            TestDrawElm.GetArcData(ref _CX, ref _CY, ref _R, ref _SA, ref _EA);
                            DrawObjCtrl.GetAngPos(_CX, _CY, _SA, _R, ref _SX2, ref _SY2);
                            DrawObjCtrl.GetAngPos(_CX, _CY, _EA, _R, ref _EX2, ref _EY2);
                        }

                        // When the arc's start touches either end of the next element, start and
                        // end are swapped so that the shared point becomes the arc's end and the
                        // chain runs from the arc toward the next element.
                        if ((Math.Abs(_SX - _SX2) < 0.00001 && Math.Abs(_SY - _SY2) < 0.00001) ||
                            (Math.Abs(_SX - _EX2) < 0.00001 && Math.Abs(_SY - _EY2) < 0.00001))
                        {
                            double _TEMP = 0;
                            _TEMP = _SX; _SX = _EX; _EX = _TEMP;
                            _TEMP = _SY; _SY = _EY; _EY = _TEMP;
                        }
                        TestDrawElm = null;
                    }
                    else
                    {
                        // Here EX and EY still hold the end of the previous element; if the arc's
                        // end sits on it, the arc is reversed so that it begins where the previous
                        // element stopped.
                        if (Math.Abs(EX - _EX) < 0.00001 && Math.Abs(EY - _EY) < 0.00001)
                        {
                            double _TEMP = 0;
                            _TEMP = _SX; _SX = _EX; _EX = _TEMP;
                            _TEMP = _SY; _SY = _EY; _EY = _TEMP;
                        }
                    }
                    // The oriented arc endpoints replace SX..EY, so the next arc compares against
                    // this arc's end.
                    SX = _SX; SY = _SY; EX = _EX; EY = _EY;
                    ex = EX; ey = EY;
                    Detectable = true;
                }
                DrawElm = null;
                // A start or end point is added only if no collected point already lies within
                // 0.00001 of it, so a joint shared by two elements appears once. A closed chain
                // therefore does not repeat its first point.
                if (Detectable == true)
                {
                    Boolean ElmDuplicate = false;
                    for (int j = 0; j < PosXs.Count; j++)
                    {
                        if ((Math.Abs(SX - PosXs[j]) < 0.00001) && (Math.Abs(SY - PosYs[j]) < 0.00001))
                        {
                            ElmDuplicate = true;
                            break;
                        }
                    }
                    if (ElmDuplicate == false)
                    {
                        PosXs.Add(SX);
                        PosYs.Add(SY);
                    }
                    ElmDuplicate = false;
                    for (int j = 0; j < PosXs.Count; j++)
                    {
                        if ((Math.Abs(EX - PosXs[j]) < 0.00001) && (Math.Abs(EY - PosYs[j]) < 0.00001))
                        {
                            ElmDuplicate = true;
                            break;
                        }
                    }
                    if (ElmDuplicate == false)
                    {
                        PosXs.Add(EX);
                        PosYs.Add(EY);
                    }
                }
            }
            DrawElm = null;

            // With no line or arc in the array there are no points and the result is false.
            if (PosXs.Count == 0)
                return false;

            double[] PosXAry = PosXs.ToArray();
            double[] PosYAry = PosYs.ToArray();

            // The point count passed in is the number of distinct vertices collected.
            return IsRightRotatePoly(DrawObjCtrl, PosXAry.Length, PosXAry, PosYAry);

        }

        /// <summary>
        /// ポリラインが右回転方向か
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="ptCnt"></param>
        /// <param name="pXAry"></param>
        /// <param name="pYAry"></param>
        /// <returns></returns>
        public static bool IsRightRotatePoly(DrawObjController DrawObjCtrl,
                                              int ptCnt,
                                              double[] pXAry,
                                              double[] pYAry)
        {
            // Walks the polyline edge by edge, adds up the signed angle between each pair of
            // consecutive unit edge vectors, and reports a right (clockwise) rotation when the
            // total is negative.
            bool IsR = false;

            double len = 0;
            double[] vec1 = new double[2];
            double[] vec2 = new double[2];
            double wvec = 0;
            double inr = 0;

            IsR = false;

            // Fewer than three points make at most one edge, so there is no turn to measure and
            // the result is false.
            if (ptCnt < 3)
                return IsR;

            // A zero-length edge, which comes from two coincident consecutive points, makes the
            // result false at once, both here and inside the loop.
            len = DrawObjCtrl.Get2PDist(pXAry[0], pYAry[0], pXAry[1], pYAry[1]);
            if (len < 0.00001) return (IsR);
            vec1[0] = (pXAry[1] - pXAry[0]) / len;
            vec1[1] = (pYAry[1] - pYAry[0]) / len;

            // Only ptCnt - 2 turns are summed, with no edge from the last point back to the first.
            // Example: (0,0),(1,0),(1,1),(0,1) turns +π/2 twice, giving π, so false; the same
            // points in reverse order sum to -π, so true.
            for (int i = 1; i < ptCnt - 1; i++)
            {
                len = DrawObjCtrl.Get2PDist(pXAry[i], pYAry[i], pXAry[i + 1], pYAry[i + 1]);
                if (len < 0.00001)
                    return IsR;
                vec2[0] = (pXAry[i + 1] - pXAry[i]) / len;
                vec2[1] = (pYAry[i + 1] - pYAry[i]) / len;

                inr = MtVectInr(vec1, vec2);
                // MtVectInr returns at most π, so this only moves angles just under π to their
                // negative equivalent. A near-reversal is therefore counted as a right turn.
                if (inr > 3.141592)
                    inr -= 6.283184;

                wvec += inr;

                vec1[0] = vec2[0];
                vec1[1] = vec2[1];
            }

            // A total of exactly zero, as for a straight run of points, gives false.
            if (wvec < 0)
                IsR = true;

            return IsR;
        }

        /// <summary>
        /// 2ベクトルの成す角を求める
        /// (-180°～180°で求められる)
        /// </summary>
        /// <param name="dVect1"></param>
        /// <param name="dVect2"></param>
        /// <returns></returns>
        private static double MtVectInr(double[] dVect1, double[] dVect2)
        {
            // Uses atan2(cross, dot), which gives the signed angle from the first vector to the
            // second in radians, between -π and π. A positive result is a counterclockwise turn.
            double dExt = 0.0;  // 外積の値
            double dInn = 0.0;
            double dRtn = 0.0;

            dExt = MtVectExt(dVect1, dVect2);
            dInn = MtVectInn(dVect1, dVect2);

            // If the cross and dot products are both about zero, for example because one vector is
            // zero, the angle is left at 0 and atan2 is not called.
            if ((Math.Abs(dExt) > 0.00001) || (Math.Abs(dInn) > 0.00001))     // どちらかは、変動のある数字になっている場合
            {
                dRtn = Math.Atan2(dExt, dInn);
            }

            return dRtn;
        }
        /// <summary>
        /// Dot product of two 2D vectors; for unit vectors it is the cosine of the angle between
        /// them.
        /// </summary>
        private static double MtVectInn(double[] dVect1, double[] dVect2)
        {
            return ((dVect1[0] * dVect2[0]) + (dVect1[1] * dVect2[1]));
        }
        /// <summary>
        /// Z component of the 2D cross product, positive when the second vector lies
        /// counterclockwise from the first, for example (1,0) then (0,1) gives 1.
        /// </summary>
        private static double MtVectExt(double[] dVect1, double[] dVect2)
        {
            return (dVect1[0] * dVect2[1]) - (dVect1[1] * dVect2[0]);
        }

        /// <summary>
        /// 円弧の分割数を求める（5°で20分割できるか）
        /// </summary>
        /// <param name="cx"></param>
        /// <param name="cy"></param>
        /// <param name="r"></param>
        /// <param name="sa"></param>
        /// <param name="ea"></param>
        /// <returns></returns>
        public static int GetArcDivideCount(double cx, double cy, double r, double sa, double ea)
        {
            // Works in degrees: starts from 5° steps and uses smaller whole-degree steps until the
            // sweep gives at least 20 segments, falling back to 20 when even 1° steps are not
            // enough.
            int num = 0;
            double d = ea - sa;
            // A start angle above the end angle means the arc crosses 0°, for example 350° to 10°
            // sweeps 20°. Equal angles give a sweep of 0.
            if (sa > ea)
                d = ea + 360 - sa;
            double a = 5.0;
            num = (int)(d / a);
            // Example: a 90° sweep gives 18 at 5°, then 22 at 4°, so 22 is returned; a 30° sweep
            // reaches 30 at 1°; a 10° sweep stays below 20 even at 1°, so the step drops to 0 and
            // 20 is returned.
            while (num < 20)
            {
                a -= 1;
                if (a < 0.00001)
                    return 20;
                num = (int)(d / a);
            }
            return num;
        }
        /// <summary>
        /// Samples DivCnt + 1 points on the circle from the start angle to the end angle in
        /// radians, going counterclockwise, including both ends.
        /// </summary>
        public static void GetMtArcLinePos(double cx, double cy, double r, double sa, double ea, int DivCnt, ref double[] PosXAry, ref double[] PosYAry)
        {
            double DivRad = 0;
            double DivStep = 0;
            double CmpSa = 0;
            double CmpEa = 0;
            PosXAry = null;
            PosYAry = null;

            // With DivCnt 0 both outputs stay null, so callers that index the arrays need a
            // positive count.
            if (DivCnt == 0)
                return;
            CmpSa = sa;
            CmpEa = ea;
            // Negative angles are moved into 0..2π so that the two angles can be compared
            // directly.
            if (CmpSa < 0)
                CmpSa += 6.28318530717958;
            if (CmpEa < 0)
                CmpEa += 6.28318530717958;

            // If the start is not below the end, the sweep wraps through 0, so equal angles give a
            // full circle. Example: start 0, end π/2 and DivCnt 2 give steps of π/4 and points at
            // 0, π/4 and π/2.
            if (CmpSa < CmpEa)
                DivStep = (CmpEa - CmpSa) / (float)DivCnt;
            else
                DivStep = (CmpEa - CmpSa + 6.28318530717958) / (float)DivCnt;

            DivRad = CmpSa;
            List<double> XList = new List<double>();
            List<double> YList = new List<double>();
            // The bound is inclusive, so the last sample lands on the end angle.
            for (int i = 0; i <= DivCnt; i++)
            {
                XList.Add((double)(Math.Cos(DivRad) * r + cx));
                YList.Add((double)(Math.Sin(DivRad) * r + cy));
                DivRad += DivStep;
                // Keeps the running angle within one turn; cos and sin give the same point either
                // way.
                if (DivRad > 6.28318530717958)
                    DivRad -= 6.28318530717958;
            }
            PosXAry = XList.ToArray();
            PosYAry = YList.ToArray();
        }
        public static void GetLineElmPosAry(DrawObjController DrawObjCtrl, int[] LineElmAry, ref double[] PosXAry, ref double[] PosYAry, bool ArcDivide = false)
        {
            // Flattens a chain of line and arc elements into one vertex list in travel order with
            // duplicate points removed. Arcs contribute either just their endpoints or, with
            // ArcDivide, their sampled points, and are oriented or reversed to join their
            // neighbours; a closed chain ends with its first point repeated.
            Boolean Detectable = false;
            DrawElement DrawElm = null;
            double SX = 0f, SY = 0f, EX = 0f, EY = 0f;
            double ex = 0f, ey = 0f;
            double SXSav = 0, SYSav = 0;
            Boolean ElmDuplicate = false;
            List<double> PosXs = new List<double>();
            List<double> PosYs = new List<double>();
            List<double> tempPosXs = new List<double>();
            List<double> tempPosYs = new List<double>();

            for (int i = 0; i < LineElmAry.Length; i++)
            {
                Detectable = false;
                DrawElm = DrawObjCtrl.DrawElement(LineElmAry[i]);
                // SXSav/SYSav and ex/ey remember the start and end of the element just handled, so
                // that a following arc can tell which of its ends touches it.
                if (DrawElm.Type == ELEMENT.TYPE_LINE)
                {
                    DrawElm.GetLineData(ref SX, ref SY, ref EX, ref EY);
                    SXSav = SX;
                    SYSav = SY;
                    ex = EX; ey = EY;
                    Detectable = true;

                    // The temporary lists keep growing over consecutive lines; points already
                    // taken are dropped again by the duplicate check further down.
                    tempPosXs.Add(SX);
                    tempPosYs.Add(SY);
                    tempPosXs.Add(EX);
                    tempPosYs.Add(EY);
                }
                else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double CX2 = 0, CY2 = 0, R2 = 0, SA2 = 0, EA2 = 0;
                    double SX2 = 0, SY2 = 0, EX2 = 0, EY2 = 0;
                    DrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                    // Without ArcDivide an arc adds only its two endpoints, oriented like the arcs
                    // in IsRightRotateElm.
                    if (!ArcDivide)
                    {
                        DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref SX2, ref SY2);
                        DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref EX2, ref EY2);
                        // For a leading arc the next element decides the orientation: if the arc's
                        // start touches it, start and end are swapped so the shared point comes
                        // last.
                        if (i == 0 && LineElmAry.Length > 1)
                        {
                            DrawElement TestDrawElm = DrawObjCtrl.DrawElement(LineElmAry[i + 1]);
                            double _SX = 0, _SY = 0, _EX = 0, _EY = 0;
                            if (TestDrawElm.Type == ELEMENT.TYPE_LINE)
                                TestDrawElm.GetLineData(ref _SX, ref _SY, ref _EX, ref _EY);
                            else if (TestDrawElm.Type == ELEMENT.TYPE_ARC)
                            {
                                TestDrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                                DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref _SX, ref _SY);
                                DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref _EX, ref _EY);
                            }

                            if ((Math.Abs(SX2 - _SX) < 0.00001 && Math.Abs(SY2 - _SY) < 0.00001) || 
                                (Math.Abs(SX2 - _EX) < 0.00001 && Math.Abs(SY2 - _EY) < 0.00001))
                            {
                                double _TEMP = 0;
                                _TEMP = SX2; SX2 = EX2; EX2 = _TEMP;
                                _TEMP = SY2; SY2 = EY2; EY2 = _TEMP;
                            }
                            TestDrawElm = null;
                        }
                        else
                        {
                            // For a later arc, ex and ey hold the previous element's end; if the
                            // arc's end sits there, the arc is reversed so that it starts at the
                            // join.
                            if (Math.Abs(ex - EX2) < 0.00001 && 
                                Math.Abs(ey - EY2) < 0.00001)
                            {
                                double _TEMP = 0;
                                _TEMP = SX2; SX2 = EX2; EX2 = _TEMP;
                                _TEMP = SY2; SY2 = EY2; EY2 = _TEMP;
                            }
                        }
                        SX = SX2; SY = SY2; EX = EX2; EY = EY2;
                        tempPosXs.Add(SX); 
                        tempPosYs.Add(SY); 
                        tempPosXs.Add(EX); 
                        tempPosYs.Add(EY);
                        SXSav = SX;
                        SYSav = SY;
                        ex = EX; ey = EY;
                    }
                    else
                    {
                        // The arc angles are treated as degrees here, as GetArcDivideCount and the
                        // +360 wrap in GetLineElmPosAry2 also assume, and are converted to radians
                        // only for GetMtArcLinePos.
                        int DivCnt = GetArcDivideCount(CX2, CY2, R2, SA2, EA2);
                        double[] xAry = null;
                        double[] yAry = null;
                        double _SA = MathLib.DEG2RAD(SA2);
                        double _EA = MathLib.DEG2RAD(EA2);
                        GetMtArcLinePos(CX2, CY2, R2, _SA, _EA, DivCnt, ref xAry, ref yAry);
                        // A divided arc replaces the temporary lists with only its own samples, so
                        // points gathered before it are not checked again.
                        tempPosXs = new List<double>(xAry);
                        tempPosYs = new List<double>(yAry);

                        if (i == 0 && LineElmAry.Length > 1)
                        {
                            DrawElement TestDrawElm = DrawObjCtrl.DrawElement(LineElmAry[i + 1]);
                            double _SX = 0, _SY = 0, _EX = 0, _EY = 0;
                            if (TestDrawElm.Type == ELEMENT.TYPE_LINE)
                                TestDrawElm.GetLineData(ref _SX, ref _SY, ref _EX, ref _EY);
                            else if (TestDrawElm.Type == ELEMENT.TYPE_ARC)
                            {
                                TestDrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                                DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref _SX, ref _SY);
                                DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref _EX, ref _EY);
                            }

                            // The samples run counterclockwise from the start angle; if their
                            // first point touches the next element, the list is reversed in place
                            // from the copied arrays so that the shared point ends the arc.
                            if ((Math.Abs(tempPosXs[0] - _SX) < 0.00001 && Math.Abs(tempPosYs[0] - _SY) < 0.00001) ||
                                (Math.Abs(tempPosXs[0] - _EX) < 0.00001 && Math.Abs(tempPosYs[0] - _EY) < 0.00001))
                            {
                                double[] RevXAry = tempPosXs.ToArray();
                                double[] RevYAry = tempPosYs.ToArray();
                                for (int k = 0; k < tempPosXs.Count; k++)
                                {
                                    tempPosXs[k] = RevXAry[tempPosXs.Count - 1 - k];
                                    tempPosYs[k] = RevYAry[tempPosXs.Count - 1 - k];
                                }
                            }
                            TestDrawElm = null;
                        }
                        else
                        {
                            int Last = tempPosXs.Count - 1;
                            // A later arc is reversed when its last sample touches either the end
                            // or the start of the previous element, so the chain continues from
                            // the join.
                            if ((Math.Abs(ex - tempPosXs[Last]) < 0.00001 && Math.Abs(ey - tempPosYs[Last]) < 0.00001) ||
                                (Math.Abs(SXSav - tempPosXs[Last]) < 0.00001 && Math.Abs(SYSav - tempPosYs[Last]) < 0.00001))
                            {
                                double[] RevXAry = tempPosXs.ToArray();
                                double[] RevYAry = tempPosYs.ToArray();
                                for (int k = 0; k < tempPosXs.Count; k++)
                                {
                                    tempPosXs[k] = RevXAry[tempPosXs.Count - 1 - k];
                                    tempPosYs[k] = RevYAry[tempPosXs.Count - 1 - k];
                                }
                            }
                        }
                        // The first and last sample after any reversal become the join points that
                        // the next element is compared with.
                        SXSav = tempPosXs[0];
                        SYSav = tempPosYs[0];
                        ex = tempPosXs[tempPosXs.Count - 1];
                        ey = tempPosYs[tempPosXs.Count - 1];
                    }
                    Detectable = true;
                }
                DrawElm = null;
                if (Detectable == true)
                {
                    // Each point is compared with every point kept so far, which is quadratic in
                    // the number of points but keeps every vertex once.
                    for (int k = 0; k < tempPosXs.Count; k++)
                    {
                        ElmDuplicate = false;
                        for (int j = 0; j < PosXs.Count; j++)
                        {
                            if ((Math.Abs(tempPosXs[k] - PosXs[j]) < 0.00001) && (Math.Abs(tempPosYs[k] - PosYs[j]) < 0.00001))
                            {
                                ElmDuplicate = true;
                                break;
                            }
                        }
                        if (ElmDuplicate == false)
                        {
                            PosXs.Add(tempPosXs[k]);
                            PosYs.Add(tempPosYs[k]);
                        }
                    }
                }
            }

            DrawElm = null;
            // Checked only for three or more elements: if the first and last element share any
            // endpoint, the chain is closed and the first kept point is appended again.
            if (LineElmAry.Length > 2)
            {
                double[] LinePoint = new double[2];
                double[] LinePoint2 = new double[2];
                double[] LinePointEnd = new double[2];
                double[] LinePointEnd2 = new double[2];
                // The arrays are filled crosswise: LinePoint receives the X of start and end, and
                // LinePoint2 the Y of start and end. The same holds for LinePointEnd and
                // LinePointEnd2.
                DrawElm = DrawObjCtrl.DrawElement(LineElmAry[0]);
                if (DrawElm.Type == ELEMENT.TYPE_LINE)
                    DrawElm.GetLineData(ref LinePoint[0], ref LinePoint2[0], ref LinePoint[1], ref LinePoint2[1]);
                else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double CX2 = 0, CY2 = 0, R2 = 0, SA2 = 0, EA2 = 0;
                    DrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                    DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref LinePoint[0], ref LinePoint2[0]);
                    DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref LinePoint[1], ref LinePoint2[1]);
                }
                DrawElm = null;
                DrawElm = DrawObjCtrl.DrawElement(LineElmAry[LineElmAry.Length - 1]);
                if (DrawElm.Type == ELEMENT.TYPE_LINE)
                    DrawElm.GetLineData(ref LinePointEnd[0], ref LinePointEnd2[0], ref LinePointEnd[1], ref LinePointEnd2[1]);
                else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double CX2 = 0, CY2 = 0, R2 = 0, SA2 = 0, EA2 = 0;
                    DrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                    DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref LinePointEnd[0], ref LinePointEnd2[0]);
                    DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref LinePointEnd[1], ref LinePointEnd2[1]);
                }
                DrawElm = null;

                // All four start/end pairings are tested because neither element is assumed to be
                // oriented.
                if ((Math.Abs(LinePoint[0] - LinePointEnd[0]) < 0.00001 && Math.Abs(LinePoint2[0] - LinePointEnd2[0]) < 0.00001) ||
                    (Math.Abs(LinePoint[0] - LinePointEnd[1]) < 0.00001 && Math.Abs(LinePoint2[0] - LinePointEnd2[1]) < 0.00001) ||
                    (Math.Abs(LinePoint[1] - LinePointEnd[0]) < 0.00001 && Math.Abs(LinePoint2[1] - LinePointEnd2[0]) < 0.00001) ||
                    (Math.Abs(LinePoint[1] - LinePointEnd[1]) < 0.00001 && Math.Abs(LinePoint2[1] - LinePointEnd2[1]) < 0.00001))
                {
                    PosXs.Add(PosXs[0]);
                    PosYs.Add(PosYs[0]);
                }
            }
            PosXAry = PosXs.ToArray();
            PosYAry = PosYs.ToArray();
        }
        public static void GetLineElmPosAry2(DrawObjController DrawObjCtrl, int[] LineElmAry, ref double[] PosXAry, ref double[] PosYAry, ref int[] ArcAry, ref int[] SecIDAry, bool ArcDivide = false)
        {
            // Splits the elements into connected sections and returns all of their points in one
            // list, with parallel arrays marking arc midpoints (1) and giving each point's section
            // number. GetConnectElmPos gathers a section from a starting element, and the element
            // ids it returns are marked as used so that each section is collected once.
            DrawElement DrawElm = null;
            double SX = 0f, SY = 0f, EX = 0f, EY = 0f;
            List<double> PosXs = new List<double>();
            List<double> PosYs = new List<double>();
            List<int> ArcList = new List<int>();
            List<int> SecIdList = new List<int>();
            string Group = "";
            bool[] used = new bool[LineElmAry.Length];
            for (int i = 0; i < LineElmAry.Length; i++)
                used[i] = false;

            double[] _PosXAry = null;
            double[] _PosYAry = null;
            int[] _ArcAry = null;
            int[] _SecIDAry = null;

            int[] MaskTypes = new int[2];
            // DrawLock stays set and the element mask is in place for the whole search, until
            // DrawLock is cleared after the loop.
            DrawObjCtrl.DrawLock = true;
            DrawObjCtrl.ClearElementMask();
            MaskTypes[0] = 4;
            MaskTypes[1] = 2;
            DrawObjCtrl.SetElementMask(1, 2, MaskTypes);
            // Section numbers are incremented before the points are stored, so the first section
            // is numbered 1.
            int SecId = 0;
            for (int i = 0; i < LineElmAry.Length; i++)
            {
                // Elements already covered by an earlier section are skipped.
                if (used[i] == true)
                    continue;
                DrawElm = DrawObjCtrl.DrawElement(LineElmAry[i]);
                DrawElm.GetGroup(ref Group);
                if (DrawElm.Type == ELEMENT.TYPE_LINE)
                {
                    DrawElm.GetLineData(ref SX, ref SY, ref EX, ref EY);
                    // A line starts the connection search from its two endpoints and its group
                    // name.
                    GetConnectElmPos(DrawObjCtrl, LineElmAry[i], Group, SX, SY, EX, EY, 
                        ref _PosXAry, ref _PosYAry, ref _ArcAry, ref _SecIDAry, ArcDivide);

                    used[i] = true;
                    SecId++;
                }
                else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double CX2 = 0, CY2 = 0, R2 = 0, SA2 = 0, EA2 = 0;
                    DrawElm.GetArcData(ref CX2, ref CY2, ref R2, ref SA2, ref EA2);
                    DrawObjCtrl.GetAngPos(CX2, CY2, SA2, R2, ref SX, ref SY);
                    DrawObjCtrl.GetAngPos(CX2, CY2, EA2, R2, ref EX, ref EY);

                    used[i] = true;

                    // An arc starts the search from the endpoints computed from its angles; the
                    // result is then rebuilt to include the arc's own shape.
                    GetConnectElmPos(DrawObjCtrl, LineElmAry[i], Group, SX, SY, EX, EY, 
                        ref _PosXAry, ref _PosYAry, ref _ArcAry, ref _SecIDAry, ArcDivide);

                    // When the search found more than an open pair of points, the last point is
                    // dropped and the arc is added at the end, either as one midpoint flagged 1
                    // with the first point repeated to close the section, or as sampled points
                    // flagged 0.
                    if (_PosXAry.Length > 2)
                    {
                        List<double> _tempPosXs = new List<double>();
                        List<double> _tempPosYs = new List<double>();
                        List<int> _tempArcAry = new List<int>();
                        for (int j = 0; j < _PosXAry.Length - 1; j++)
                        {
                            _tempPosXs.Add(_PosXAry[j]);
                            _tempPosYs.Add(_PosYAry[j]);
                            _tempArcAry.Add(_ArcAry[j]);
                        }

                        if (!ArcDivide)
                        {
                            double MPX = 0, MPY = 0;
                            // The end angle is raised by 360 when the arc crosses 0°, so that the
                            // mean falls inside the sweep: 350° to 10° becomes 350° to 370° with a
                            // midpoint at 360°.
                            if (SA2 > EA2) EA2 += 360;
                            DrawObjCtrl.GetAngPos(CX2, CY2, (SA2 + EA2) / 2, R2, ref MPX, ref MPY);
                            _tempPosXs.Add(MPX);
                            _tempPosYs.Add(MPY);
                            _tempArcAry.Add(1);
                            _tempPosXs.Add(_tempPosXs[0]);
                            _tempPosYs.Add(_tempPosYs[0]);
                            _tempArcAry.Add(_tempArcAry[0]);
                        }
                        else
                        {
                            // With ArcDivide the arc's samples are appended counterclockwise from
                            // the start angle, as GetMtArcLinePos produces them.
                            int ArcDivideCount = GetArcDivideCount(CX2, CY2, R2, SA2, EA2);
                            double[] xAry = null;
                            double[] yAry = null;
                            double _SA = MathLib.DEG2RAD(SA2);
                            double _EA = MathLib.DEG2RAD(EA2);
                            GetMtArcLinePos(CX2, CY2, R2, _SA, _EA, ArcDivideCount, ref xAry, ref yAry);

                            for (int j = 0; j < xAry.Length; j++)
                            {
                                _tempPosXs.Add(xAry[j]);
                                _tempPosYs.Add(yAry[j]);
                                _tempArcAry.Add(0);
                            }
                        }

                        _PosXAry = _tempPosXs.ToArray();
                        _PosYAry = _tempPosYs.ToArray();
                        _ArcAry = _tempArcAry.ToArray();
                    }
                    else
                    {
                        // For a short result the section is the arc alone: start, midpoint flagged
                        // 1 and end, or the full sample list with every flag 0.
                        if (ArcDivide == false)
                        {
                            _PosXAry = new double[3];
                            _PosYAry = new double[3];
                            _ArcAry = new int[3];
                            _PosXAry[0] = SX; _PosYAry[0] = SY; _ArcAry[0] = 0;
                            if (SA2 > EA2) EA2 += 360;
                            DrawObjCtrl.GetAngPos(CX2, CY2, (SA2 + EA2) / 2, R2, ref _PosXAry[1], ref _PosYAry[1]);
                            _ArcAry[1] = 1;
                            _PosXAry[2] = EX; _PosYAry[2] = EY; _ArcAry[2] = 0;

                        }
                        else
                        {
                            int ArcDivideCount = GetArcDivideCount(CX2, CY2, R2, SA2, EA2);
                            double[] xAry = null;
                            double[] yAry = null;
                            double _SA = MathLib.DEG2RAD(SA2);
                            double _EA = MathLib.DEG2RAD(EA2);
                            GetMtArcLinePos(CX2, CY2, R2, _SA, _EA, ArcDivideCount, ref xAry, ref yAry);

                            _PosXAry = new double[xAry.Length];
                            _PosYAry = new double[xAry.Length];
                            _ArcAry = new int[xAry.Length];

                            for (int j = 0; j < xAry.Length; j++)
                            {
                                _PosXAry[j] = xAry[j];
                                _PosYAry[j] = yAry[j];
                                _ArcAry[j] = 0;
                            }
                        }
                    }
                    SecId++;
                }
                DrawElm = null;

                // Every element whose id appears in the returned section list is marked used, so
                // later iterations do not start another section from it.
                for (int j = 0; j < _SecIDAry.Length; j++)
                {
                    for (int k = 0; k < LineElmAry.Length; k++)
                    {
                        if (LineElmAry[k] == _SecIDAry[j])
                        {
                            used[k] = true;
                            break;
                        }
                    }
                }

                // The section's points are appended with their arc flags, and every point is
                // tagged with the current section number.
                for (int j = 0; j < _PosXAry.Length; j++)
                {
                    PosXs.Add(_PosXAry[j]);
                    PosYs.Add(_PosYAry[j]);
                    ArcList.Add(_ArcAry[j]);
                    SecIdList.Add(SecId);
                }
            }
            // Clears the lock that was set before the loop; the outputs are copied from the lists
            // afterwards.
            DrawObjCtrl.DrawLock = false;

            PosXAry = PosXs.ToArray();
            PosYAry = PosYs.ToArray();
            ArcAry = ArcList.ToArray();
            SecIDAry = SecIdList.ToArray();
        }
    }
}
