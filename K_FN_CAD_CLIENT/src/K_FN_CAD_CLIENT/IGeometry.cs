/*
 * Geometry helpers for the CAD client: the length of an arc from its center and end points, a
 * height linearly interpolated along a base, and the splitting of a three-point arc into a
 * polyline. The methods do not call each other and keep no shared state. GetArcLength relies on
 * the DrawObjController's angle and distance helpers, and GetArcVidPoints relies on
 * MathLib.Mt3pArc to find the arc's center, radius and start and end angles in degrees.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    static class IGeometry
    {
        /// <summary>
        /// arc의 중심,끝,시작점을 알고 있을때 길이를 구함.
        /// </summary>
        /// <param name="DrawCtrl"></param>
        /// <param name="C"></param>
        /// <param name="St"></param>
        /// <param name="Ed"></param>
        /// <returns></returns>
        public static double GetArcLength(DrawObjController DrawCtrl, double[] C, double[] St, double[] Ed)
        {
            double DblArcLength = 0;
            double dR = 0;
            double[] dXY = new double[4];
            double dSetA = 0;
            double dLength = 0;

            DblArcLength = -1;
            dXY[0] = St[0] - C[0];
            dXY[1] = St[1] - C[1];
            dXY[2] = Ed[0] - C[0];
            dXY[3] = Ed[1] - C[1];
            // The angle between the center-to-start and center-to-end vectors is treated as
            // degrees: the length below divides it by 360.
            dSetA = DrawCtrl.Get2VectAngle(dXY[0], dXY[1], dXY[2], dXY[3]);
            // An angle within 0.01 of 0 or 360 is snapped to 0, so these inputs give a length of 0
            // rather than a full circumference.
            if ((Math.Abs(dSetA - 360) < 0.01) || (Math.Abs(dSetA) < 0.01))
            {
                dSetA = 0;
            }
            dR = DrawCtrl.Get2PDist(C[0], C[1], St[0], St[1]);
            dLength = 3.14159265358979 * dR * 2 * Math.Abs(dSetA / 360);
            dLength = 2 * dR * 3.14159265358979;
            // Only the last assignment counts: circumference times the swept fraction. For
            // example, a radius of 10 and an angle of 90 give 62.83 × 0.25 ≈ 15.708. The Abs in
            // the return undoes a negative angle.
            dLength = (dSetA / 360) * dLength;
            DblArcLength = dLength;

            return Math.Abs(DblArcLength);
        }

        /// <summary>
        /// 양 끝 높이 dSL1, dSL2 사이에서 밑변 위 ckDist 위치의 높이를 비율로 구함
        /// </summary>
        /// <param name="dSL1"></param>
        /// <param name="dSL2"></param>
        /// <param name="dAllDist"></param>
        /// <param name="ckDist"></param>
        /// <returns></returns>
        public static double GetRatioH(double dSL1, double dSL2, double dAllDist, double ckDist)
        {
            double dFlatDist = 0;

            dFlatDist = 0;
            // Both branches give the same linear interpolation from dSL1 at distance 0 to dSL2 at
            // dAllDist, each measured from its lower end. For example, with 2 and 6, a length of
            // 10 and ckDist 5, the result is 2 + 4 × 0.5 = 4. A dAllDist of zero gives NaN or
            // infinity, not an exception.
            if (dSL1 < dSL2)
            {
                dFlatDist = (dSL2 - dSL1) * (ckDist / dAllDist);
                dFlatDist = dSL1 + dFlatDist;
            }
            else
            {
                // ckDist is mirrored so it is measured from the dSL2 end. For example, with 6 and
                // 2, a length of 10 and ckDist 2.5, it becomes 7.5, and the result is 2 + 4 × 0.75
                // = 5.
                ckDist = dAllDist - ckDist;
                dFlatDist = (dSL1 - dSL2) * (ckDist / dAllDist);
                dFlatDist = dSL2 + dFlatDist;
            }
            return dFlatDist;
        }

        /// <summary>
        /// 호를 5도간격(구간이 10개 미만이면 10등분)의 점들로 나누어 좌표들을 리턴함
        /// 시작점과 끝점은 그대로 넣어줌
        /// </summary>
        /// <param name="dX1">원호의 시작점</param>
        /// <param name="dY1"></param>
        /// <param name="dX2">원호의 중간경유점</param>
        /// <param name="dY2"></param>
        /// <param name="dX3">원호의 끝점</param>
        /// <param name="dY3"></param>
        /// <param name="nCnt">변형된 지점의 개수</param>
        /// <param name="dXAry">변형된 지점들</param>
        /// <param name="dYAry"></param>
        /// <returns></returns>
        public static bool GetArcVidPoints(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, ref int nCnt, ref double[] dXAry, ref double[] dYAry)
        {
            bool bReturn = false;
            double dMidX = 0;
            double dMidY = 0;
            double dR = 0;
            double dArcStAngle = 0;
            double dArcEndAngle = 0;
            double dSetAngle = 0;

            // Returns false and leaves nCnt and both arrays untouched when Mt3pArc fails. dX2 and
            // dY2 are used only here.
            if (MathLib.Mt3pArc(dX1, dY1, dX2, dY2, dX3, dY3, ref dMidX, ref dMidY, ref dR, ref dArcStAngle, ref dArcEndAngle))
            {
                double dArcPSX = dMidX + (dR * Math.Cos(dArcStAngle * Math.PI / 180)); // 원호의 시작위치각도
                double dArcPSY = dMidY + (dR * Math.Sin(dArcStAngle * Math.PI / 180));

                double dArcPEX = dMidX + (dR * Math.Cos(dArcEndAngle * Math.PI / 180)); // 원호의 끝위치각도
                double dArcPEY = dMidY + (dR * Math.Sin(dArcEndAngle * Math.PI / 180));

                // The end angle is moved above the start angle so that the sweep (end minus start)
                // is positive.
                if (dArcEndAngle < dArcStAngle)
                {
                    dArcEndAngle += 360;
                }

                dSetAngle = 5; //비교 각도 간격
                // A sweep with fewer than ten 5° steps is cut into tenths instead. For example,
                // 30° gives a 3° step, while 90° keeps 5°.
                if(((int)((dArcEndAngle - dArcStAngle) / dSetAngle)) < 10)
                {
                    dSetAngle = (dArcEndAngle - dArcStAngle) / 10;
                }

                // A Manhattan distance decides whether the first input point lies at the start
                // angle or at the end angle, which sets the direction of the walk.
                double dCmpD1 = Math.Abs(dX1 - dArcPSX) + Math.Abs(dY1 - dArcPSY);//처음 각도에서 시작 또는 끝을 판단

                double dCmpD2 = Math.Abs(dX1 - dArcPEX) + Math.Abs(dY1 - dArcPEY);

                List<double> xList = new List<double>();
                List<double> yList = new List<double>();

                xList.Add(dX1);
                yList.Add(dY1);

                if (dCmpD1 < dCmpD2)// 정방향
                {
                    // The walk starts one step in, and the loop stops before the far angle, so
                    // only interior points are generated. The exact input endpoints are added at
                    // the two ends.
                    dArcStAngle += dSetAngle;
                    while (dArcEndAngle > dArcStAngle)
                    {
                        double dTemp1 = dMidX + (dR * Math.Cos(dArcStAngle * Math.PI / 180));
                        double dTemp2 = dMidY + (dR * Math.Sin(dArcStAngle * Math.PI / 180));
                        xList.Add(dTemp1);
                        yList.Add(dTemp2);

                        dArcStAngle += dSetAngle;
                    }
                }
                else// 역방향
                {
                    // This is the mirror walk downward from the end angle, which keeps the points
                    // ordered from dX1,dY1 toward dX3,dY3.
                    dArcEndAngle -= dSetAngle;
                    while (dArcEndAngle > dArcStAngle)
                    {
                        double dTemp1 = dMidX + (dR * Math.Cos(dArcEndAngle * Math.PI / 180));
                        double dTemp2 = dMidY + (dR * Math.Sin(dArcEndAngle * Math.PI / 180));
                        xList.Add(dTemp1);
                        yList.Add(dTemp2);

                        dArcEndAngle -= dSetAngle;
                    }
                }

                xList.Add(dX3);
                yList.Add(dY3);

                if (xList.Count > 0)
                {
                    nCnt = xList.Count;
                    dXAry = new double[nCnt];
                    dYAry = new double[nCnt];
                    for (int i = 0; i < nCnt; i++)
                    {
                        dXAry[i] = xList[i];
                        dYAry[i] = yList[i];
                    }
                    bReturn = true;
                }
            }
            return bReturn;
        }
    }
}
