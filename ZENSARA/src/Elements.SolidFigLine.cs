/*
 * Reduces swept-solid profiles and face polygons to simpler geometry. SolidCombine flattens two
 * profiles lying on one axis-aligned plane into 2D sketch coordinates. It merges them through
 * getAddingPolyFrom2Poly when a vertex of one lies on an edge of the other, or else by splicing
 * the two rings at a matched pair of edges and cleaning the result with PolyOptimize, then maps
 * the outline back to 3D into Solid1. The three GetFigLine methods share one recipe: take the
 * longest XY edge as a baseline, project every point onto it, sort the projections along it, and
 * report a centre line shifted half the width toward the farthest point, plus length, width and
 * height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZENSARA
{
    public partial class Elements
    {
        #region DEBUG
        // 입력값 2개의 솔리드가 같은 Plane에 있고 Z방향만 다를때 사용 가능
        private Boolean SolidCombine(SweptSolid Solid1, SweptSolid Solid2)
        {
            // Result flag, set true only on the two merge paths below; every early exit returns
            // false. Solid1.CordinatesPoly.PointAry is the only thing this method writes, and
            // Solid2 is only read.
            Boolean ReturnVaule = false;
            // Both solids need a profile polygon; with either one null the method returns false
            // without touching anything.
            if (Solid1.CordinatesPoly != null && Solid2.CordinatesPoly != null)
            {
                // The counts include a repeated closing point if the profile stores one, which
                // matters for the edge loops below that treat the points as an open sequence.
                int iCount1 = Solid1.CordinatesPoly.PointAry.Count();
                int iCount2 = Solid2.CordinatesPoly.PointAry.Count();

                // A profile needs at least three points, and the two extrusion directions must
                // agree within 0.1 in each of X, Y and Z; e.g. (0,0,1) and (0.05,0,0.98) pass,
                // while (0,0,1) and (0,0.2,0.98) do not.
                if (iCount1 > 2 && iCount2 > 2 && Math.Abs(Solid1.ExtrudedDirection.DirX - Solid2.ExtrudedDirection.DirX) <= 0.1 &&
                    Math.Abs(Solid1.ExtrudedDirection.DirY - Solid2.ExtrudedDirection.DirY) <= 0.1 && Math.Abs(Solid1.ExtrudedDirection.DirZ - Solid2.ExtrudedDirection.DirZ) <= 0.1)
                {
                    // The plane type names the axis the sketch plane is perpendicular to: 1 for a
                    // +X extrusion, 2 for +Y, 3 for +Z, judged from Solid1 alone with a 0.0001
                    // tolerance. A tilted direction or one along a negative axis, such as
                    // (0,0,-1), leaves 0 and the method returns false.
                    int iPlaneType = 0;
                    if (Math.Abs(Solid1.ExtrudedDirection.DirX - 1) < 0.0001) { iPlaneType = 1; }
                    if (Math.Abs(Solid1.ExtrudedDirection.DirY - 1) < 0.0001) { iPlaneType = 2; }
                    if (Math.Abs(Solid1.ExtrudedDirection.DirZ - 1) < 0.0001) { iPlaneType = 3; }

                    if (iPlaneType != 0)
                    {
                        // 솔리드의 X값이 동일한지 확인
                        if (iPlaneType == 1) for (int i = 1; i < iCount1; i++) if (Math.Abs(Solid1.CordinatesPoly.PointAry[0].X - Solid1.CordinatesPoly.PointAry[i].X) > 0.0001) return ReturnVaule;
                        // Y값 확인
                        if (iPlaneType == 2) for (int i = 1; i < iCount1; i++) if (Math.Abs(Solid1.CordinatesPoly.PointAry[0].Y - Solid1.CordinatesPoly.PointAry[i].Y) > 0.0001) return ReturnVaule;
                        // Z값 확인
                        if (iPlaneType == 3) for (int i = 1; i < iCount1; i++) if (Math.Abs(Solid1.CordinatesPoly.PointAry[0].Z - Solid1.CordinatesPoly.PointAry[i].Z) > 0.0001) return ReturnVaule;

                        // 솔리드2의 X값이 동일한지 확인
                        if (iPlaneType == 1) for (int i = 1; i < iCount2; i++) if (Math.Abs(Solid2.CordinatesPoly.PointAry[0].X - Solid2.CordinatesPoly.PointAry[i].X) > 0.0001) return ReturnVaule;
                        // Y값 확인
                        if (iPlaneType == 2) for (int i = 1; i < iCount2; i++) if (Math.Abs(Solid2.CordinatesPoly.PointAry[0].Y - Solid2.CordinatesPoly.PointAry[i].Y) > 0.0001) return ReturnVaule;
                        // Z값 확인
                        if (iPlaneType == 3) for (int i = 1; i < iCount2; i++) if (Math.Abs(Solid2.CordinatesPoly.PointAry[0].Z - Solid2.CordinatesPoly.PointAry[i].Z) > 0.0001) return ReturnVaule;

                        // 솔리드1과 2의 X값이 동일한지 확인
                        Boolean bAxisSame = true;
                        // With each profile already confirmed flat on its own plane, comparing
                        // only the first points tells whether both sit on the same plane; for type
                        // 3, profiles at Z=0 and Z=3000 lie on parallel planes and are not merged.
                        if (iPlaneType == 1 && Math.Abs(Solid1.CordinatesPoly.PointAry[0].X - Solid2.CordinatesPoly.PointAry[0].X) > 0.0001) bAxisSame = false;
                        if (iPlaneType == 2 && Math.Abs(Solid1.CordinatesPoly.PointAry[0].Y - Solid2.CordinatesPoly.PointAry[0].Y) > 0.0001) bAxisSame = false;
                        if (iPlaneType == 3 && Math.Abs(Solid1.CordinatesPoly.PointAry[0].Z - Solid2.CordinatesPoly.PointAry[0].Z) > 0.0001) bAxisSame = false;

                        // Only profiles on the very same plane (within 0.0001) go on to be merged;
                        // otherwise control falls through to return false.
                        if (bAxisSame)
                        {
                            // Projects both profiles into 2D sketch coordinates. dConstant keeps
                            // the shared plane-axis coordinate for the way back, dValue1/dValue2
                            // hold Solid1's two in-plane coordinates and dValueT1/dValueT2 hold
                            // Solid2's. The pairs are (Y,Z) for type 1, (X,Z) for type 2 and (X,Y)
                            // for type 3, so a point (5,10,0) on plane type 3 becomes (5,10).
                            double dConstant = 0; double[] dValue1 = new double[iCount1]; double[] dValue2 = new double[iCount1]; double[] dValueT1 = new double[iCount2]; double[] dValueT2 = new double[iCount2];
                            if (iPlaneType == 1) { dConstant = Solid1.CordinatesPoly.PointAry[0].X; for (int i = 0; i < iCount1; i++) { dValue1[i] = Solid1.CordinatesPoly.PointAry[i].Y; dValue2[i] = Solid1.CordinatesPoly.PointAry[i].Z; } }
                            if (iPlaneType == 2) { dConstant = Solid1.CordinatesPoly.PointAry[0].Y; for (int i = 0; i < iCount1; i++) { dValue1[i] = Solid1.CordinatesPoly.PointAry[i].X; dValue2[i] = Solid1.CordinatesPoly.PointAry[i].Z; } }
                            if (iPlaneType == 3) { dConstant = Solid1.CordinatesPoly.PointAry[0].Z; for (int i = 0; i < iCount1; i++) { dValue1[i] = Solid1.CordinatesPoly.PointAry[i].X; dValue2[i] = Solid1.CordinatesPoly.PointAry[i].Y; } }
                            if (iPlaneType == 1) { for (int i = 0; i < iCount2; i++) { dValueT1[i] = Solid2.CordinatesPoly.PointAry[i].Y; dValueT2[i] = Solid2.CordinatesPoly.PointAry[i].Z; } }
                            if (iPlaneType == 2) { for (int i = 0; i < iCount2; i++) { dValueT1[i] = Solid2.CordinatesPoly.PointAry[i].X; dValueT2[i] = Solid2.CordinatesPoly.PointAry[i].Z; } }
                            if (iPlaneType == 3) { for (int i = 0; i < iCount2; i++) { dValueT1[i] = Solid2.CordinatesPoly.PointAry[i].X; dValueT2[i] = Solid2.CordinatesPoly.PointAry[i].Y; } }

                            // 솔리드의 면이 합성 가능한 경우인지 확인하기 위함
                            CADCalc.MtFootLineReturn tFootReturn;
                            // First pass: edge i runs from point i to point i+1, so the ring's
                            // closing edge is covered only if the last point repeats the first.
                            // The first Solid2 vertex that lies within 0.1 of its foot on a Solid1
                            // edge, with the foot reported inside that edge, ends the whole method
                            // here.
                            double dCheckDist;
                            for (int i = 0; i < iCount1 - 1; i++) // 라인의 갯수만큼 반복
                            {
                                for (int j = 0; j < iCount2; j++) // 점의 갯수만큼 반복
                                {
                                    // dValue1,2의 값은 Axis가 X일때 Y,Z평면 기준 값이므로 이 라인 위의 점을 w(1,2)에 추가 하여 발 구하기
                                    tFootReturn = CADCalc.MtFootLine(dValue1[i + 1], dValue2[i + 1], dValue1[i], dValue2[i], dValueT1[j], dValueT2[j]);

                                    // 발과 점 사이의 거리
                                    dCheckDist = CADCalc.MtDist(dValueT1[j], dValueT2[j], tFootReturn.X, tFootReturn.Y);

                                    if (dCheckDist < 0.1 && tFootReturn.Return == 0) // 라인 밖으로 나가 있는지 Return = 0은 Inner,1 = backward,2 = inverse,3 = Outside; Return이 0이면 점이 라인위에 있음의미
                                    {
                                        // 점이 라인 위에 있으면 두 면의 합집합(하나의 닫힌 라인일 때)을 솔리드1의 면으로 함
                                        PolyPoints pPoly1 = new PolyPoints(); pPoly1.PointAry = new Point[iCount1];
                                        // These 2D polygons carry the sketch coordinates in X and
                                        // Y only; Z is not set here and is filled in by the
                                        // conversion back to 3D below.
                                        PolyPoints pPoly2 = new PolyPoints(); pPoly2.PointAry = new Point[iCount2];
                                        for (int k = 0; k < iCount1; k++) pPoly1.PointAry[k] = new Point() { X = dValue1[k], Y = dValue2[k] };
                                        for (int k = 0; k < iCount2; k++) pPoly2.PointAry[k] = new Point() { X = dValueT1[k], Y = dValueT2[k] };
                                        // getAddingPolyFrom2Poly yields the union outline of the
                                        // two 2D polygons; a null result leaves Solid1 unchanged.
                                        PolyPoints pAdd = this.getAddingPolyFrom2Poly(pPoly1, pPoly2);
                                        // The union is kept only as a single closed ring: more
                                        // than three points, and the first point must not reappear
                                        // before the last index. FindIndex starts searching at
                                        // index 1, so for A,B,C,D,A it returns 4 = Length-1 and
                                        // passes, while A,B,A,C,D,A returns 2 and the union is
                                        // dropped.
                                        if (pAdd != null && pAdd.PointAry.Length > 3 &&
                                            Array.FindIndex(pAdd.PointAry, 1, p => p.X == pAdd.PointAry[0].X && p.Y == pAdd.PointAry[0].Y) == pAdd.PointAry.Length - 1)
                                        {
                                            // 스케치 평면에서 다시 Sweep 방향으로 변환
                                            foreach (Point p in pAdd.PointAry)
                                            {
                                                // Point objects are modified in place inside the
                                                // foreach, so pAdd's own points become the 3D
                                                // profile. Type 3 only needs Z filled in, because X
                                                // and Y are already the plane coordinates.
                                                double dA = p.X; double dB = p.Y;
                                                if (iPlaneType == 1) { p.X = dConstant; p.Y = dA; p.Z = dB; }
                                                if (iPlaneType == 2) { p.X = dA; p.Y = dConstant; p.Z = dB; }
                                                if (iPlaneType == 3) { p.Z = dConstant; }
                                            }
                                            // Solid1's point array is replaced outright by the
                                            // merged outline, not appended to.
                                            Solid1.CordinatesPoly.PointAry = pAdd.PointAry;
                                        }
                                        // Returns true as soon as a touching vertex is found,
                                        // whether or not the union passed the check above and was
                                        // stored in Solid1.
                                        ReturnVaule = true;
                                        return ReturnVaule;
                                    }
                                }
                            }
                            // 라인 구성 확인, 다각형을 그리는 값을 찾아내기 때문에 Right Rotate(오른쪽 회전만) 시 연산에 용이 함. w,2는 반시계, 회전시키기
                            if (!CADCalc.IsRightRotate(dValue1, dValue2))
                            {
                                double[] dValTemp1 = new double[iCount1]; double[] dValTemp2 = new double[iCount1];
                                // Reverses the point order so the ring's orientation flips before
                                // edges are matched; e.g. A,B,C,D,A becomes A,D,C,B,A, keeping a
                                // closing duplicate at both ends.
                                for (int i = 0; i < iCount1; i++)
                                {
                                    dValTemp1[i] = dValue1[iCount1 - i - 1];
                                    dValTemp2[i] = dValue2[iCount1 - i - 1];
                                }
                                dValue1 = dValTemp1; dValue2 = dValTemp2;
                            }

                            // 라인 구성 확인 (위와 유사)
                            if (!CADCalc.IsRightRotate(dValueT1, dValueT2))
                            {
                                // The same reversal for Solid2, so both rings end up passing the
                                // same IsRightRotate test, and an edge the two share is then
                                // traversed in opposite directions.
                                double[] dValTempT1 = new double[iCount2]; double[] dValTempT2 = new double[iCount2];
                                for (int i = 0; i < iCount2; i++)
                                {
                                    dValTempT1[i] = dValueT1[iCount2 - i - 1];
                                    dValTempT2[i] = dValueT2[iCount2 - i - 1];
                                }
                                dValueT1 = dValTempT1; dValueT2 = dValTempT2;
                            }
                            // Indexes of the chosen Solid1 edge and Solid2 edge for splicing, -1
                            // while no pair has matched. dMinDist is meaningful only once
                            // iSolid1Idx is set.
                            int iSolid1Idx = -1;
                            int iSolid2Idx = -1;
                            double dMinDist = 0;

                            // 라인과 라인의 거리를 비교하여, 위치가 맞는 라인 찾기
                            for (int i = 0; i < iCount1 - 1; i++)
                            {
                                for (int j = 0; j < iCount2 - 1; j++)
                                {
                                    // For Solid1 edge i→i+1 and Solid2 edge j→j+1, point j+1 is
                                    // expected near point i and point j near point i+1. tReturn1
                                    // is the foot of point j+1 on edge i and tReturn2 the foot of
                                    // point j. dDist1 and dDist2 measure how far each foot lies
                                    // from the nearer Solid1 endpoint.
                                    CADCalc.MtFootLineReturn tReturn1 = CADCalc.MtFootLine(dValue1[i + 1], dValue2[i + 1], dValue1[i], dValue2[i], dValueT1[j + 1], dValueT2[j + 1]);
                                    CADCalc.MtFootLineReturn tReturn2 = CADCalc.MtFootLine(dValue1[i + 1], dValue2[i + 1], dValue1[i], dValue2[i], dValueT1[j], dValueT2[j]);
                                    double dDist1 = CADCalc.MtDist(dValue1[i], dValue2[i], tReturn1.X, tReturn1.Y);
                                    double dDist2 = CADCalc.MtDist(dValue1[i + 1], dValue2[i + 1], tReturn2.X, tReturn2.Y);
                                    // Equal offsets within 0.1 mean the Solid2 edge sits
                                    // symmetrically along the Solid1 edge; e.g. edge (0,0)-(10,0)
                                    // against (10,0)-(0,0) gives offsets 0 and 0. Only positions
                                    // along the edge are compared here, so a parallel edge further
                                    // away can also pass.
                                    if (Math.Abs(dDist1 - dDist2) < 0.1) // 허용 오차
                                    {
                                        // 거리값 다시 찾음
                                        dDist1 = CADCalc.MtDist(dValue1[i], dValue2[i], dValueT1[j + 1], dValueT2[j + 1]);
                                        // The first match, or a strictly smaller distance,
                                        // replaces the choice, so on a tie the earlier pair stays.
                                        if ((iSolid1Idx >= 0 && dMinDist > dDist1) || iSolid1Idx == -1) // 거리가 갱신 될 경우 Index를 저장함 : 최소 거리를 갖는 라인 찾기
                                        {
                                            iSolid1Idx = i;
                                            iSolid2Idx = j;
                                            dMinDist = dDist1;
                                        }
                                    }
                                }
                            }

                            // With no matching pair, Solid1 is left unchanged and the method
                            // returns false.
                            if (iSolid1Idx >= 0)
                            {
                                List<double> arXtemp = new List<double>();
                                List<double> arYtemp = new List<double>();

                                // 합쳐진 y,z축 좌표 값을 순서대로 추가 후 배열화하여 Raw value 파트 완성 (1축은 공간 채우기용)
                                int iStart = iSolid1Idx + 1;
                                for (int i = 0; i < iCount1 - 1; i++)
                                {
                                    if (iStart >= iCount1 - 1) iStart = 0;
                                    arXtemp.Add(dValue1[iStart]);
                                    arYtemp.Add(dValue2[iStart]);
                                    iStart++;
                                }

                                // Appends Solid2 the same way, from point iSolid2Idx+1 round to
                                // point iSolid2Idx. The combined list thus leaves Solid1 at the
                                // start of the matched edge and joins Solid2 at the point expected
                                // to sit there.
                                iStart = iSolid2Idx + 1;
                                for (int i = 0; i < iCount2 - 1; i++)
                                {
                                    if (iStart >= iCount2 - 1) iStart = 0;
                                    arXtemp.Add(dValueT1[iStart]);
                                    arYtemp.Add(dValueT2[iStart]);
                                    iStart++;
                                }

                                int iCount3 = arXtemp.Count();
                                // iCount3 is (iCount1-1)+(iCount2-1). The ring is rotated by one
                                // and closed: pTemp[k] takes entry k+1, entry 0 moves to index
                                // iCount3-1, and index iCount3 repeats pTemp[0]. Entries
                                // C,D,A,B,P,Q,R,S become D,A,B,P,Q,R,S,C,D.
                                Point[] pTemp = new Point[iCount3 + 1];
                                for (int i = 0; i < iCount3 - 1; i++)
                                {
                                    pTemp[i] = new Point();
                                    pTemp[i].X = arXtemp[i + 1];
                                    pTemp[i].Y = arYtemp[i + 1];
                                }

                                pTemp[iCount3 - 1] = new Point();
                                pTemp[iCount3 - 1].X = arXtemp[0];
                                pTemp[iCount3 - 1].Y = arYtemp[0];

                                pTemp[iCount3] = new Point();
                                pTemp[iCount3].X = pTemp[0].X;
                                pTemp[iCount3].Y = pTemp[0].Y;

                                // 합쳐지는 과정에서 불필요한 선들을 제거하기
                                Point[] pReturn = this.PolyOptimize(pTemp);

                                // pTemp2 is sized to PolyOptimize's result, whose count can differ
                                // from pTemp's.
                                Point[] pTemp2 = new Point[pReturn.Count()];

                                // 스케치 평면에서 다시 Sweep 방향으로 변환
                                switch (iPlaneType)
                                {
                                    // Inverse of the projection above: the two sketch coordinates
                                    // go back to (Y,Z) for type 1, (X,Z) for type 2 and (X,Y) for
                                    // type 3, with dConstant restored on the plane axis. So (5,10)
                                    // on type 3 with dConstant 0 returns to (5,10,0).
                                    case 1:
                                        for (int i = 0; i < pReturn.Count(); i++)
                                        {
                                            pTemp2[i] = new Point();
                                            pTemp2[i].X = dConstant;
                                            pTemp2[i].Y = pReturn[i].X;
                                            pTemp2[i].Z = pReturn[i].Y;
                                        }
                                        break;

                                    case 2:
                                        for (int i = 0; i < pReturn.Count(); i++)
                                        {
                                            pTemp2[i] = new Point();
                                            pTemp2[i].X = pReturn[i].X;
                                            pTemp2[i].Y = dConstant;
                                            pTemp2[i].Z = pReturn[i].Y;
                                        }
                                        break;

                                    case 3:
                                        for (int i = 0; i < pReturn.Count(); i++)
                                        {
                                            pTemp2[i] = new Point();
                                            pTemp2[i].X = pReturn[i].X;
                                            pTemp2[i].Y = pReturn[i].Y;
                                            pTemp2[i].Z = dConstant;
                                        }
                                        break;
                                }

                                // 결과를 솔리드1의 포인트 배열에 넣기
                                Solid1.CordinatesPoly.PointAry = pTemp2;
                                // Only Solid1's profile was rewritten on this path; Solid2 keeps
                                // its own points.
                                ReturnVaule = true;
                            }
                        }
                    }
                }
            }
            // False here means no merge: missing profiles, differing directions, a plane axis
            // other than +X/+Y/+Z, profiles on different planes, or no matching edge pair.
            return ReturnVaule;
        }

        /// <summary>
        /// Derives a centre line and box sizes from every polygon in DataFacese. The longest XY
        /// edge fixes the direction, the projections of all points onto it give the length, the
        /// largest distance from it gives the width, and the Z range gives the height. Point1 and
        /// Point2 must be non-null because their fields are written, and all outputs change only
        /// when true is returned.
        /// </summary>
        private Boolean GetFigLineFromFaces(
            int cordinatsType,
            Faces DataFacese,
            ref Point Point1,
            ref Point Point2,
            ref double dSizeL,
            ref double dSizeW,
            ref double dSizeH)
        {
            // Becomes true once an edge of positive length is found; every later step depends on
            // it.
            Boolean bReturn = false;
            double[] dbaseline = new double[4];
            double dBaseLength = 0;

            // Edge length is measured as |dx|+|dy| in the XY plane, ignoring Z, so (0,0)-(3,4)
            // counts as 7. The strictly-greater test keeps the first of equally long edges, and a
            // closing edge counts only if a polygon repeats its first point.
            for (int i = 0; i < DataFacese.PolyPointsAry.Count(); i++)
            {
                for (int j = 0; j < DataFacese.PolyPointsAry[i].PointAry.Count() - 1; j++)
                {
                    double len = Math.Abs(DataFacese.PolyPointsAry[i].PointAry[j].X - DataFacese.PolyPointsAry[i].PointAry[j + 1].X) + Math.Abs(DataFacese.PolyPointsAry[i].PointAry[j].Y - DataFacese.PolyPointsAry[i].PointAry[j + 1].Y);
                    if (len > dBaseLength)
                    {
                        dbaseline[0] = DataFacese.PolyPointsAry[i].PointAry[j].X;
                        dbaseline[1] = DataFacese.PolyPointsAry[i].PointAry[j].Y;
                        dbaseline[2] = DataFacese.PolyPointsAry[i].PointAry[j + 1].X;
                        dbaseline[3] = DataFacese.PolyPointsAry[i].PointAry[j + 1].Y;
                        dBaseLength = len;
                        bReturn = true;
                    }
                }
            }
            if (bReturn)
            {
                // 가장 먼 거리의 폭을 찾아야 함.
                double dDist = -1;
                // dDist will hold the largest distance from any point to its foot on the baseline
                // line, i.e. the width. dnLineX/dnLineY hold the unit direction from that foot
                // toward the farthest point.
                double dDist2 = -1;
                double dnLineX = 0;
                double dnLineY = 0;
                double dnStartZ = 0;
                double dnEndZ = 0;
                List<double> SumDistX = new List<double>();
                List<double> SumDistY = new List<double>();
                for (int i = 0; i < DataFacese.PolyPointsAry.Count(); i++)
                {

                    for (int j = 0; j < DataFacese.PolyPointsAry[i].PointAry.Count(); j++)
                    {
                        CADCalc.MtFootLineReturn tReturn = CADCalc.MtFootLine(dbaseline[0], dbaseline[1], dbaseline[2], dbaseline[3], DataFacese.PolyPointsAry[i].PointAry[j].X, DataFacese.PolyPointsAry[i].PointAry[j].Y);
                        double dMax = CADCalc.MtDist(DataFacese.PolyPointsAry[i].PointAry[j].X, DataFacese.PolyPointsAry[i].PointAry[j].Y, tReturn.X, tReturn.Y);
                        // Every point contributes its foot, so the feet spread along the baseline
                        // and their extremes give the length.
                        SumDistX.Add(tReturn.X);
                        SumDistY.Add(tReturn.Y);
                        if (dMax > dDist)
                        {
                            dDist = dMax;
                            dnLineX = DataFacese.PolyPointsAry[i].PointAry[j].X - tReturn.X;
                            dnLineY = DataFacese.PolyPointsAry[i].PointAry[j].Y - tReturn.Y;

                            // Skips the division when the farthest point lies on the baseline,
                            // leaving a zero-length direction instead of dividing by zero.
                            if (dMax > double.Epsilon)
                            {
                                dnLineX = dnLineX / dMax;
                                dnLineY = dnLineY / dMax;
                            }
                        }
                        // Z range over all points, seeded from the first point of the first
                        // polygon; the baseline search ignored Z entirely.
                        if (i == 0 && j == 0)
                        {
                            dnStartZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            dnEndZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                        }
                        else
                        {
                            if (dnStartZ > DataFacese.PolyPointsAry[i].PointAry[j].Z)
                            {
                                dnStartZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            }
                            if (dnEndZ < DataFacese.PolyPointsAry[i].PointAry[j].Z)
                            {
                                dnEndZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            }
                        }
                    }
                }

                // A found baseline means at least two points were projected, so this count is at
                // least 2 here.
                int nFigCount = SumDistX.Count();

                if (nFigCount > 0)
                {
                    // The spread of the feet in X and Y picks the sort key. All feet lie on one
                    // line, so the coordinate that varies more orders them along it; a vertical
                    // baseline has zero X spread and is sorted by Y.
                    double CompareXMax = SumDistX[0];
                    double CompareXMin = SumDistX[0];
                    double CompareYMax = SumDistY[0];
                    double CompareYMin = SumDistY[0];
                    for (int i = 0; i < SumDistX.Count(); i++)
                    {
                        if (CompareXMin > SumDistX[i]) CompareXMin = SumDistX[i];
                        if (CompareXMax < SumDistX[i]) CompareXMax = SumDistX[i];
                        if (CompareYMin > SumDistY[i]) CompareYMin = SumDistY[i];
                        if (CompareYMax < SumDistY[i]) CompareYMax = SumDistY[i];
                    }
                    if (CompareXMax - CompareXMin > CompareYMax - CompareYMin)
                    {
                        // Exchange sort keyed on X that swaps the Y list in step, keeping each
                        // foot's pair together. Afterwards indexes 0 and nFigCount-1 are the two
                        // ends of the baseline span.
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistX[i] > SumDistX[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The same exchange sort, keyed on Y.
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistY[i] > SumDistY[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }

                    // The length is the distance between the two extreme feet.
                    dDist2 = CADCalc.MtDist(SumDistX[0], SumDistY[0], SumDistX[nFigCount - 1], SumDistY[nFigCount - 1]);

                    // Both ends move half the width along the direction to the farthest point, so
                    // the line runs through the middle of the shape. For baseline (0,0)-(10,0) and
                    // farthest point (0,4): width 4, direction (0,1), Point1 (0,2), Point2 (10,2),
                    // length 10. Both ends take the lowest Z.
                    Point1.X = SumDistX[0] + (dnLineX * dDist) / 2;
                    Point1.Y = SumDistY[0] + (dnLineY * dDist) / 2;
                    Point1.Z = dnStartZ;

                    Point2.X = SumDistX[nFigCount - 1] + (dnLineX * dDist) / 2;
                    Point2.Y = SumDistY[nFigCount - 1] + (dnLineY * dDist) / 2;
                    Point2.Z = dnStartZ;

                    dSizeL = dDist2;
                    dSizeW = dDist;
                    // The height is the full Z range, measured up from the lowest Z used for both
                    // ends.
                    dSizeH = dnEndZ - dnStartZ;

                }
            }


            return bReturn;
        }


        /// <summary>
        /// Variant of GetFigLineFromFaces with the same baseline, projection and centre-line steps.
        /// It adds a tie-break that prefers the higher of two equally long edges and a thickness
        /// mode. nGetThickMode is compared with TypeGetWallThickMode.Min and .Mid, and any other
        /// value keeps the largest distance.
        /// </summary>
        private Boolean GetFigLineFromFacesWall(
            int cordinatsType,
            Faces DataFacese,
            ref Point Point1,
            ref Point Point2,
            ref double dSizeL,
            ref double dSizeW,
            ref double dSizeH,
            Int16 nGetThickMode = 0)
        {
            Boolean bReturn = false;
            double[] dbaseline = new double[4];
            double dBaseLength = 0;
            // Y of the chosen edge's start point, used only to break length ties.
            double dBaseY = 0.0;

            // Sweep 방향과 같이 가장 긴 선 찾기
            for (int i = 0; i < DataFacese.PolyPointsAry.Count(); i++)
            {
                for (int j = 0; j < DataFacese.PolyPointsAry[i].PointAry.Count() - 1; j++)
                {
                    double len = Math.Abs(DataFacese.PolyPointsAry[i].PointAry[j].X - DataFacese.PolyPointsAry[i].PointAry[j + 1].X) + Math.Abs(DataFacese.PolyPointsAry[i].PointAry[j].Y - DataFacese.PolyPointsAry[i].PointAry[j + 1].Y);
                    // A strictly longer edge replaces the baseline. An edge within 0.001 of the
                    // current length replaces it only when its start point has a larger Y, so of
                    // equally long edges starting at y=0 and y=200, the one at y=200 is kept.
                    if (len > dBaseLength)
                    {
                        dbaseline[0] = DataFacese.PolyPointsAry[i].PointAry[j].X;
                        dbaseline[1] = DataFacese.PolyPointsAry[i].PointAry[j].Y;
                        dbaseline[2] = DataFacese.PolyPointsAry[i].PointAry[j + 1].X;
                        dbaseline[3] = DataFacese.PolyPointsAry[i].PointAry[j + 1].Y;
                        dBaseLength = len;
                        dBaseY = DataFacese.PolyPointsAry[i].PointAry[j].Y;
                        bReturn = true;
                    }
                    else if ((Math.Abs(len - dBaseLength) < 0.001) && DataFacese.PolyPointsAry[i].PointAry[j].Y > dBaseY)
                    {
                        // (boundary box) 의 y 값이 가장 큰 선분을 사용하도록
                        dbaseline[0] = DataFacese.PolyPointsAry[i].PointAry[j].X;
                        dbaseline[1] = DataFacese.PolyPointsAry[i].PointAry[j].Y;
                        dbaseline[2] = DataFacese.PolyPointsAry[i].PointAry[j + 1].X;
                        dbaseline[3] = DataFacese.PolyPointsAry[i].PointAry[j + 1].Y;
                        dBaseLength = len;
                        dBaseY = DataFacese.PolyPointsAry[i].PointAry[j].Y;
                    }
                }
            }
            if (bReturn)
            {
                // 가장 먼 거리의 폭을 찾아야 함.
                double dInnerAndOuterMaxDist = -1;
                double dnLineX = 0;
                double dnLineY = 0;
                double dnStartZ = 0;
                double dnEndZ = 0;
                List<double> SumDistX = new List<double>();
                List<double> SumDistY = new List<double>();
                // Holds only distances above 0.001, so points lying on the baseline itself do not
                // pull the minimum down to zero.
                List<double> distList = new List<double>();
                for (int i = 0; i < DataFacese.PolyPointsAry.Count(); i++)
                {
                    for (int j = 0; j < DataFacese.PolyPointsAry[i].PointAry.Count(); j++)
                    {
                        CADCalc.MtFootLineReturn tReturn = CADCalc.MtFootLine(dbaseline[0], dbaseline[1], dbaseline[2], dbaseline[3], DataFacese.PolyPointsAry[i].PointAry[j].X, DataFacese.PolyPointsAry[i].PointAry[j].Y);
                        double dMax = CADCalc.MtDist(DataFacese.PolyPointsAry[i].PointAry[j].X, DataFacese.PolyPointsAry[i].PointAry[j].Y, tReturn.X, tReturn.Y);
                        SumDistX.Add(tReturn.X);
                        SumDistY.Add(tReturn.Y);

                        if (dMax > 0.001)
                        {
                            distList.Add(dMax);
                        }

                        if (dMax > dInnerAndOuterMaxDist)
                        {
                            dInnerAndOuterMaxDist = dMax;
                            dnLineX = DataFacese.PolyPointsAry[i].PointAry[j].X - tReturn.X;
                            dnLineY = DataFacese.PolyPointsAry[i].PointAry[j].Y - tReturn.Y;

                            if (dMax > double.Epsilon)
                            {
                                dnLineX = dnLineX / dMax;
                                dnLineY = dnLineY / dMax;
                            }
                        }
                        if (i == 0 && j == 0)
                        {
                            dnStartZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            dnEndZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                        }
                        else
                        {
                            if (dnStartZ > DataFacese.PolyPointsAry[i].PointAry[j].Z)
                            {
                                dnStartZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            }
                            if (dnEndZ < DataFacese.PolyPointsAry[i].PointAry[j].Z)
                            {
                                dnEndZ = DataFacese.PolyPointsAry[i].PointAry[j].Z;
                            }
                        }
                    }
                }

                int nFigCount = SumDistX.Count();
                if (nFigCount > 0)
                {
                    double CompareXMax = SumDistX[0];
                    double CompareXMin = SumDistX[0];
                    double CompareYMax = SumDistY[0];
                    double CompareYMin = SumDistY[0];
                    for (int i = 0; i < SumDistX.Count(); i++)
                    {
                        if (CompareXMin > SumDistX[i]) CompareXMin = SumDistX[i];
                        if (CompareXMax < SumDistX[i]) CompareXMax = SumDistX[i];
                        if (CompareYMin > SumDistY[i]) CompareYMin = SumDistY[i];
                        if (CompareYMax < SumDistY[i]) CompareYMax = SumDistY[i];
                    }
                    if (CompareXMax - CompareXMin > CompareYMax - CompareYMin)
                    {
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistX[i] > SumDistX[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistY[i] > SumDistY[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }

                    // Min takes the smallest nonzero distance and Mid the average of the smallest
                    // and largest; distances 200, 200, 250 give 200 for Min and 225 for Mid. With
                    // an empty distList (all points on the baseline) the maximum stays. The offset
                    // direction remains the one toward the farthest point.
                    if (distList.Count > 0 && nGetThickMode == (Int16)bemEnum.BEMEnum.TypeGetWallThickMode.Min) dInnerAndOuterMaxDist = distList.Min();
                    else if (distList.Count > 0 && nGetThickMode == (Int16)bemEnum.BEMEnum.TypeGetWallThickMode.Mid) dInnerAndOuterMaxDist = (distList.Min() + distList.Max()) / 2.0;

                    // The length and end points follow GetFigLineFromFaces, but the ends shift by
                    // half of the chosen thickness, so in Min mode the line sits half the minimum
                    // thickness off the baseline.
                    double dLength = CADCalc.MtDist(SumDistX[0], SumDistY[0], SumDistX[nFigCount - 1], SumDistY[nFigCount - 1]);

                    Point1.X = SumDistX[0] + (dnLineX * dInnerAndOuterMaxDist) / 2;
                    Point1.Y = SumDistY[0] + (dnLineY * dInnerAndOuterMaxDist) / 2;
                    Point1.Z = dnStartZ;

                    Point2.X = SumDistX[nFigCount - 1] + (dnLineX * dInnerAndOuterMaxDist) / 2;
                    Point2.Y = SumDistY[nFigCount - 1] + (dnLineY * dInnerAndOuterMaxDist) / 2;
                    Point2.Z = dnStartZ;

                    dSizeL = dLength;
                    dSizeW = dInnerAndOuterMaxDist;
                    dSizeH = dnEndZ - dnStartZ;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Single-polygon form of GetFigLineFromFaces: the longest XY edge of Point becomes the
        /// baseline, and the same projection, sort and half-width offset produce Point1, Point2 and
        /// the three sizes. An array with fewer than two points, or with only zero-length edges,
        /// returns false and leaves the outputs untouched.
        /// </summary>
        private Boolean GetFigLineFromPoly(
            Point[] Point,
            ref Point Point1,
            ref Point Point2,
            ref double dSizeL,
            ref double dSizeW,
            ref double dSizeH)
        {
            Boolean bReturn = false;
            double[] dbaseline = new double[4];
            double dBaseLength = 0;

            // The edge from the last point back to the first is considered only if the array
            // repeats its first point at the end.
            for (int i = 0; i < Point.Count() - 1; i++)
            {
                double len = Math.Abs(Point[i].X - Point[i + 1].X) + Math.Abs(Point[i].Y - Point[i + 1].Y);
                if (len > dBaseLength)
                {
                    dbaseline[0] = Point[i].X;
                    dbaseline[1] = Point[i].Y;
                    dbaseline[2] = Point[i + 1].X;
                    dbaseline[3] = Point[i + 1].Y;
                    dBaseLength = len;
                    bReturn = true;
                }
            }
            if (bReturn)
            {
                // 가장 먼 거리의 폭을 찾아야 함.
                double dDist = -1;
                double dDist2 = -1;
                double dnLineX = 0;
                double dnLineY = 0;
                double dnStartZ = 0;
                double dnEndZ = 0;
                List<double> SumDistX = new List<double>();
                List<double> SumDistY = new List<double>();
                // Every point is projected onto the baseline, and the Z range is seeded from index
                // 0.
                for (int j = 0; j < Point.Count(); j++)
                {
                    CADCalc.MtFootLineReturn tReturn = CADCalc.MtFootLine(dbaseline[0], dbaseline[1], dbaseline[2], dbaseline[3], Point[j].X, Point[j].Y);
                    double dMax = CADCalc.MtDist(Point[j].X, Point[j].Y, tReturn.X, tReturn.Y);
                    SumDistX.Add(tReturn.X);
                    SumDistY.Add(tReturn.Y);
                    if (dMax > dDist)
                    {
                        dDist = dMax;
                        dnLineX = Point[j].X - tReturn.X;
                        dnLineY = Point[j].Y - tReturn.Y;

                        if (dMax > double.Epsilon)
                        {
                            dnLineX = dnLineX / dMax;
                            dnLineY = dnLineY / dMax;
                        }
                    }
                    if (j == 0)
                    {
                        dnStartZ = Point[j].Z;
                        dnEndZ = Point[j].Z;
                    }
                    else
                    {
                        if (dnStartZ > Point[j].Z)
                        {
                            dnStartZ = Point[j].Z;
                        }
                        if (dnEndZ < Point[j].Z)
                        {
                            dnEndZ = Point[j].Z;
                        }
                    }
                }

                // Once a baseline exists at least two points were projected, so both ends of the
                // span are defined.
                int nFigCount = SumDistX.Count();

                if (nFigCount > 0)
                {
                    double CompareXMax = SumDistX[0];
                    double CompareXMin = SumDistX[0];
                    double CompareYMax = SumDistY[0];
                    double CompareYMin = SumDistY[0];
                    for (int i = 0; i < SumDistX.Count(); i++)
                    {
                        if (CompareXMin > SumDistX[i]) CompareXMin = SumDistX[i];
                        if (CompareXMax < SumDistX[i]) CompareXMax = SumDistX[i];
                        if (CompareYMin > SumDistY[i]) CompareYMin = SumDistY[i];
                        if (CompareYMax < SumDistY[i]) CompareYMax = SumDistY[i];
                    }
                    // The sort key is the axis with the larger spread of the feet, as in
                    // GetFigLineFromFaces.
                    if (CompareXMax - CompareXMin > CompareYMax - CompareYMin)
                    {
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistX[i] > SumDistX[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < nFigCount - 1; i++)
                        {
                            for (int j = i + 1; j < nFigCount; j++)
                            {
                                if (SumDistY[i] > SumDistY[j])
                                {
                                    double tTemp = SumDistX[i];
                                    SumDistX[i] = SumDistX[j];
                                    SumDistX[j] = tTemp;
                                    tTemp = SumDistY[i];
                                    SumDistY[i] = SumDistY[j];
                                    SumDistY[j] = tTemp;
                                }
                            }
                        }
                    }

                    // Length comes from the extreme feet; both ends are offset half the width
                    // toward the farthest point and placed at the lowest Z, and the height is the
                    // Z range.
                    dDist2 = CADCalc.MtDist(SumDistX[0], SumDistY[0], SumDistX[nFigCount - 1], SumDistY[nFigCount - 1]);

                    Point1.X = SumDistX[0] + (dnLineX * dDist) / 2;
                    Point1.Y = SumDistY[0] + (dnLineY * dDist) / 2;
                    Point1.Z = dnStartZ;

                    Point2.X = SumDistX[nFigCount - 1] + (dnLineX * dDist) / 2;
                    Point2.Y = SumDistY[nFigCount - 1] + (dnLineY * dDist) / 2;
                    Point2.Z = dnStartZ;

                    dSizeL = dDist2; dSizeW = dDist; dSizeH = dnEndZ - dnStartZ;
                }
            }
            return bReturn;
        }
        #endregion
    }
}
