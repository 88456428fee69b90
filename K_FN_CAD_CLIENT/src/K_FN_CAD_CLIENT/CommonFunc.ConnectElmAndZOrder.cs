/*
 * Shared static helpers for the CAD client, most of them acting on drawing elements through a
 * DrawObjController. The main routine walks line and arc elements of one group from endpoint to
 * endpoint, matching coordinates within 0.001. It either closes a loop at a given end point or
 * builds a second chain outward from that end point and joins the two into one point sequence.
 * Another routine chains a room group's elements, in the order the group lists them, into a closed
 * outline whose arc midpoints are flagged 1. The Z-order helpers narrow the element set with
 * SetElementMask calls and then call ZOrder, so the order of their passes fixes the final
 * stacking. The remaining helpers read list column widths from an INI file, rank shot groups,
 * split paths, look up room type records and delete or rename a drawing's XML files by name
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// CAD共通関数クラス
    /// </summary>
    #region CommonFunc
    internal static partial class CommonFunc
    {
        #region 接続辺・点の座標取得
        /// <summary>
        /// 接続辺・点の座標を取得する
        /// 閉じた座標系を取得し、外周辺の配置順で指定した要素リストと外周辺の逆順で
        /// 指定した要素リストを作成する
        /// </summary> 
        /// <param name="DrawObjCtrl">描画コントローラ</param>
        /// <param name="nKeyElm">対象のエレメント番号</param>
        /// <param name="KeyGroup">対象のグループ名</param>
        /// <param name="dX1">始点の座標群のX配列初期値</param>
        /// <param name="dY1">始点の座標群のY配列初期値</param>
        /// <param name="dX2">終点の座標群のX配列初期値</param>
        /// <param name="dY2">終点の座標群のY配列初期値</param>
        /// <param name="dPXAry">始点と終点を結んだ辺の座標群のX配列</param>
        /// <param name="dPYAry">始点と終点を結ん田辺の座標群のY配列</param>
        /// <param name="nArcAry">座標群の属性を表す配列</param>
        /// <param name="ArcDivied">0=始点と終点による戻り座標系、1=円弧を分割した座標群</param>
        /// <returns></returns>
        private static bool GetConnectElmPos(DrawObjController DrawObjCtrl,
            int nKeyElm, string KeyGroup, double dX1, double dY1, double dX2, double dY2,
            ref double[] dPXAry, ref double[] dPYAry, ref int[] nArcAry, ref int[] useElmAry, bool ArcDivied = false)
        {
            // 戻り値は初期化
            bool Successful = false;

            // 描画図面データ
            DrawElement dwElm = null;

            // 座標群の座標値
            List<double> PosXList = new List<double>();
            // The three lists run in parallel: index i of the X, Y and type lists always describes
            // the same point, and type 1 marks only the midpoint of an arc, never a vertex.
            List<double> PosYList = new List<double>();
            // 座標群の属性値（直線か円弧か）0=直線、1=円弧
            List<int> TypeList = new List<int>();

            // 初期座標値
            PosXList.Add(dX1);
            // The start point seeds the forward chain, so the forward result always begins at
            // (dX1, dY1).
            PosYList.Add(dY1);
            TypeList.Add(0);

            // 処理済み座標のエレメント番号を保存するリスト
            List<int> ElmList = new List<int>();
            // ElmList[0] keeps the original key element, which the reverse walk reads back after
            // nKeyElm has been overwritten by the forward walk.
            ElmList.Add(nKeyElm);

            // Drawing stays locked during the many select and clear calls; both return paths below
            // set DrawLock back to false.
            DrawObjCtrl.DrawLock = true;

            // 選択マスク解除
            int[] Type = new int[2];
            // Any earlier mask is cleared first, so only the two type codes set here filter the
            // MaskedSelect calls that follow.
            DrawObjCtrl.ClearElementMask();
            Type[0] = 4;
            Type[1] = 2;
            DrawObjCtrl.SetElementMask(1, (short)Type.Length, Type);

            // エレメント配列
            DrawElements dwElms = null;

            // 始点の座標と終点の座標保存
            double sx = 0;
            // sx/sy and ex/ey are reused for every candidate and are overwritten before each
            // comparison.
            double sy = 0;
            double ex = 0;
            double ey = 0;

            // 次の接続座標
            double KeyPosX = dX1;
            // KeyPos is the joint the next element must touch. After each accepted element it
            // moves to that element's far end.
            double KeyPosY = dY1;

            // 次に調べる座標を含むエレメントのエレメント番号を保存するリスト
            List<int> ElementRecs = new List<int>();
            // GroupText is overwritten by GetGroup for every element examined; only exact matches
            // with KeyGroup are kept as candidates.
            string GroupText = "";

            // 第1ポイント位置のエレメントを取得する
            DrawObjCtrl.MaskedSelect(false, KeyPosX, KeyPosY, KeyPosX, KeyPosY);
            ElementRecs = new List<int>();
            dwElms = DrawObjCtrl.SelectElements();
            // Candidates skip the key element itself and any element whose group text differs from
            // KeyGroup.
            for (int index = 0; index < dwElms.Count; index++)
            {
                dwElm = dwElms[index];
                // キーの要素は取得しない
                dwElm.GetGroup(ref GroupText);
                if (nKeyElm != dwElm.ElmNo && KeyGroup == GroupText)
                {
                    ElementRecs.Add(dwElm.ElmNo);
                }
            }
            // The selection is cleared so the next MaskedSelect starts from an empty set.
            DrawObjCtrl.ClearSelect();

            // 順逆座標の作成と始点終点を結んだ辺の作成
            bool NextPointFound = false;

            bool ConnectPathCreated = false;
            // Each pass accepts at most one candidate: the first whose start or end point lies on
            // KeyPos. Only the element just walked (nKeyElm) is excluded when candidates are
            // gathered; ElmList is not consulted for that.
            while (ElementRecs.Count > 0)
            {
                // Candidates are tried in selection order, so when two elements share the joint,
                // the first match returned by SelectElements decides the path.
                for (int Idx = 0; Idx < ElementRecs.Count; Idx++)
                {
                    NextPointFound = false;

                    // Each candidate is fetched again by element number, because only numbers were
                    // kept from the selection.
                    dwElm = DrawObjCtrl.DrawElement(ElementRecs[Idx]);
                    // 処理済みの物は除く
                    if (nKeyElm != dwElm.ElmNo)
                    {
                        // Arcs are resolved into endpoints with GetAngPos; lines give theirs
                        // directly. Other element types never match and are passed over.
                        if (dwElm.Type == ELEMENT.TYPE_ARC)
                        {
                            double ArcCenterX = 0;
                            double ArcCenterY = 0;
                            double ArcRadius = 0;
                            double ArcSAngle = 0;
                            double ArcEAngle = 0;

                            // 円弧の情報取得
                            dwElm.GetArcData(ref ArcCenterX, ref ArcCenterY, ref ArcRadius, ref ArcSAngle, ref ArcEAngle);
                            // The arc's endpoints come from its center, radius and start/end
                            // angles, which are in degrees (the divided branch converts them with
                            // DEG2RAD).
                            DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, ArcSAngle, ArcRadius, ref sx, ref sy);
                            DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, ArcEAngle, ArcRadius, ref ex, ref ey);

                            // 円弧始終点と指定している座標
                            double dposx = 0;
                            double dposy = 0;
                            // With ArcDivied false, an arc adds two points: its midpoint (type 1)
                            // and its far endpoint (type 0). A reader can rebuild the arc through
                            // the joint, the midpoint and that endpoint.
                            if (!ArcDivied)
                            {
                                // 円弧の始終点のどちらかが、KeyPosの位置に一致したら次の座標として
                                // 追加する。
                                if (System.Math.Abs(KeyPosX - sx) < 0.001 && System.Math.Abs(KeyPosY - sy) < 0.001)
                                {
                                    // When the start angle is greater than the end angle, the arc
                                    // crosses 0 degrees. For S=350 and E=10, E becomes 370 and the
                                    // midpoint angle is 360, on the arc, instead of 180 on the
                                    // opposite side.
                                    if (ArcSAngle > ArcEAngle)
                                    {
                                        ArcEAngle += 360;
                                    }
                                    // The midpoint is the same whichever end is entered; only the
                                    // far endpoint that follows it changes.
                                    DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, (ArcSAngle + ArcEAngle) / 2, ArcRadius, ref dposx, ref dposy);
                                    PosXList.Add(dposx);
                                    PosYList.Add(dposy);
                                    TypeList.Add(1);

                                    // Entered at the start angle, the walk leaves at the end-angle
                                    // point, which becomes the next joint.
                                    PosXList.Add(ex);
                                    PosYList.Add(ey);
                                    TypeList.Add(0);

                                    // Moving KeyPos to the far end is what lets the next selection
                                    // find the following element.
                                    KeyPosX = ex;
                                    KeyPosY = ey;

                                    // Recording the element and making it nKeyElm keeps it out of
                                    // the next candidate set.
                                    ElmList.Add(dwElm.ElmNo);
                                    nKeyElm = dwElm.ElmNo;
                                    NextPointFound = true;
                                }
                                else if (System.Math.Abs(KeyPosX - ex) < 0.001 && System.Math.Abs(KeyPosY - ey) < 0.001)
                                {
                                    // Entered at the end angle, the same midpoint is pushed, then
                                    // the start-angle point becomes the next joint.
                                    if (ArcSAngle > ArcEAngle)
                                    {
                                        ArcEAngle += 360;
                                    }
                                    DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, (ArcSAngle + ArcEAngle) / 2, ArcRadius, ref dposx, ref dposy);
                                    PosXList.Add(dposx);
                                    PosYList.Add(dposy);
                                    TypeList.Add(1);

                                    PosXList.Add(sx);
                                    PosYList.Add(sy);
                                    TypeList.Add(0);

                                    KeyPosX = sx;
                                    KeyPosY = sy;
                                    ElmList.Add(dwElm.ElmNo);
                                    nKeyElm = dwElm.ElmNo;
                                    NextPointFound = true;
                                }
                            }
                            else
                            {
                                // 円弧の中心位置に円弧分割数の分線分点を作成し、線分にして座標を作成
                                int ArcDivideCount = GetArcDivideCount(ArcCenterX, ArcCenterY, ArcRadius,
                                                        ArcSAngle, ArcEAngle);
                                // With ArcDivied true, the arc is split into GetArcDivideCount
                                // pieces by GetMtArcLinePos, and every resulting point is stored
                                // as type 0, so the caller sees only straight segments.
                                double[] xAry = null;
                                double[] yAry = null;
                                // GetMtArcLinePos takes radians, unlike GetAngPos above, which is
                                // given the degree values.
                                double dSAngle = MathLib.DEG2RAD(ArcSAngle);
                                double dEAngle = MathLib.DEG2RAD(ArcEAngle);
                                GetMtArcLinePos(ArcCenterX, ArcCenterY, ArcRadius, dSAngle, dEAngle, ArcDivideCount, ref xAry, ref yAry);
                                // A match on the first divided point means the arc is walked in
                                // its own direction. Because xAry[0] equals KeyPos within
                                // tolerance, the joint point is appended a second time.
                                if (System.Math.Abs(KeyPosX - xAry[0]) < 0.001 && System.Math.Abs(KeyPosY - yAry[0]) < 0.001)
                                {
                                    for (int idx = 0; idx < xAry.Length; idx++)
                                    {
                                        PosXList.Add(xAry[idx]);
                                        PosYList.Add(yAry[idx]);
                                        TypeList.Add(0);
                                    }

                                    KeyPosX = xAry[xAry.Length - 1];
                                    KeyPosY = yAry[yAry.Length - 1];

                                    ElmList.Add(dwElm.ElmNo);
                                    nKeyElm = dwElm.ElmNo;
                                    NextPointFound = true;
                                }
                                else if (System.Math.Abs(KeyPosX - xAry[xAry.Length - 1]) < 0.001 && System.Math.Abs(KeyPosY - yAry[yAry.Length - 1]) < 0.001)
                                {
                                    // Entered at the last divided point, the points are copied
                                    // back to front, so the chain keeps running away from the
                                    // joint.
                                    for (int idx = 0; idx < xAry.Length; idx++)
                                    {
                                        PosXList.Add(xAry[(xAry.Length - idx) - 1]);
                                        PosYList.Add(yAry[(xAry.Length - idx) - 1]);
                                        TypeList.Add(0);
                                    }

                                    KeyPosX = xAry[0];
                                    KeyPosY = yAry[0];

                                    ElmList.Add(dwElm.ElmNo);
                                    nKeyElm = dwElm.ElmNo;
                                    NextPointFound = true;
                                }
                            }
                        }
                        else if (dwElm.Type == ELEMENT.TYPE_LINE)
                        {
                            // 線分の始終点のどちらかが、KeyPosの位置に一致したら次の座標として
                            // 追加する。
                            dwElm.GetLineData(ref sx, ref sy, ref ex, ref ey);
                            // Line matching uses the same 0.001 tolerance on X and Y separately,
                            // not a distance.
                            if (System.Math.Abs(KeyPosX - sx) < 0.001 && System.Math.Abs(KeyPosY - sy) < 0.001)
                            {
                                PosXList.Add(ex);
                                PosYList.Add(ey);
                                TypeList.Add(0);

                                KeyPosX = ex;
                                KeyPosY = ey;

                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                            else if (System.Math.Abs(KeyPosX - ex) < 0.001 && System.Math.Abs(KeyPosY - ey) < 0.001)
                            {
                                // Entered at its end point, the line adds its start point and the
                                // walk continues from there.
                                PosXList.Add(sx);
                                PosYList.Add(sy);
                                TypeList.Add(0);

                                KeyPosX = sx;
                                KeyPosY = sy;

                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                        }
                        // Stopping at the first match keeps one element per pass; the joint
                        // changed, so the remaining candidates no longer apply.
                        if (NextPointFound)
                        {
                            break;
                        }
                    }

                }

                // 2点座標が始点終点と同じならばループ終了
                if (System.Math.Abs(KeyPosX - dX2) < 0.001 && System.Math.Abs(KeyPosY - dY2) < 0.001)
                {
                    // KeyPos has reached (dX2, dY2), so the start point is appended again and the
                    // ring closes with its first and last points equal.
                    PosXList.Add(dX1);
                    PosYList.Add(dY1);
                    TypeList.Add(0);

                    // This flag alone chooses the forward-only result below.
                    ConnectPathCreated = true;

                    break;
                }

                // 次の座標値を持つエレメントを探す
                ElementRecs = new List<int>();
                // A new candidate set is gathered only after a step. A dead end leaves the loop
                // and falls through to the reverse walk.
                if (NextPointFound)
                {
                    // The selection is repeated at the new joint with the same mask and group
                    // filter as the first one.
                    DrawObjCtrl.MaskedSelect(false, KeyPosX, KeyPosY, KeyPosX, KeyPosY);
                    dwElms = DrawObjCtrl.SelectElements();
                    for (int index = 0; index < dwElms.Count; index++)
                    {
                        dwElm = dwElms[index];
                        dwElm.GetGroup(ref GroupText);
                        // キーの要素は取得しない
                        if (nKeyElm != dwElm.ElmNo && KeyGroup == GroupText)
                        {
                            ElementRecs.Add(dwElm.ElmNo);
                        }
                    }
                    DrawObjCtrl.ClearSelect();
                }
                else
                {
                    // 時計回りの座標作成が出来なかったら、以下で座標を求める

                    break;
                }
            }

            // 閉じた座標系が作成できた場合は順方向の座標を返す
            if (ConnectPathCreated)
            {
                // A closed chain returns the forward points unchanged, starting and ending at
                // (dX1, dY1).
                dPXAry = PosXList.ToArray();
                dPYAry = PosYList.ToArray();
                nArcAry = TypeList.ToArray();
                // ElmList holds at least the key element at this point, so useElmAry is always
                // assigned here.
                if (ElmList.Count > 0)
                {
                    useElmAry = ElmList.ToArray();
                }
                DrawObjCtrl.DrawLock = false;
                return true;
            }

            // 逆回りの座標を作成
            List<double> PosXListEnd = new List<double>();
            // The reverse chain starts at (dX2, dY2) and walks away from it, away from the end the
            // forward walk reached.
            List<double> PosYListEnd = new List<double>();
            List<int> TypeListEnd = new List<int>();
            // The end point seeds the reverse chain as a type 0 point.
            PosXListEnd.Add(dX2);
            PosYListEnd.Add(dY2);
            TypeListEnd.Add(0);

            // The forward walk overwrote nKeyElm; resetting it to the original key element
            // excludes that element at (dX2, dY2).
            nKeyElm = ElmList[0];
            KeyPosX = dX2;
            KeyPosY = dY2;

            // Candidates at the end point are gathered with the same selection and group filter as
            // at the start point.
            DrawObjCtrl.MaskedSelect(false, KeyPosX, KeyPosY, KeyPosX, KeyPosY);
            ElementRecs = new List<int>();
            dwElms = DrawObjCtrl.SelectElements();
            for (int index = 0; index < dwElms.Count; index++)
            {
                dwElm = dwElms[index];
                // キーの要素は取得しない
                dwElm.GetGroup(ref GroupText);
                if (nKeyElm != dwElm.ElmNo && KeyGroup == GroupText)
                {
                    ElementRecs.Add(dwElm.ElmNo);
                }
            }
            DrawObjCtrl.ClearSelect();

            NextPointFound = false;
            // This walk has no closing test. It ends only when no candidate remains at the current
            // joint. Elements it accepts are appended to the same ElmList after the forward ones.
            while (ElementRecs.Count > 0)
            {
                for (int Idx = 0; Idx < ElementRecs.Count; Idx++)
                {
                    NextPointFound = false;

                    // As in the forward walk, one element is accepted per pass, and the first
                    // matching candidate wins.
                    dwElm = DrawObjCtrl.DrawElement(ElementRecs[Idx]);
                    // 処理済みの物は除く
                    if (nKeyElm != dwElm.ElmNo)
                    {
                        // In this walk arcs always add midpoint and endpoint, whatever ArcDivied
                        // says.
                        if (dwElm.Type == ELEMENT.TYPE_ARC)
                        {
                            // 円弧の場合
                            double ArcCenterX = 0;
                            double ArcCenterY = 0;
                            double ArcRadius = 0;
                            double ArcSAngle = 0;
                            double ArcEAngle = 0;

                            // 円弧の情報取得
                            dwElm.GetArcData(ref ArcCenterX, ref ArcCenterY, ref ArcRadius, ref ArcSAngle, ref ArcEAngle);
                            // sx/sy and ex/ey come from the original angles; the 360 adjustment
                            // below affects only the midpoint.
                            DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, ArcSAngle, ArcRadius, ref sx, ref sy);
                            DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, ArcEAngle, ArcRadius, ref ex, ref ey);

                            double dPosX = 0;
                            double dPosY = 0;
                            // Same wrap rule as the forward walk. For S=300 and E=60, E becomes
                            // 420 and the midpoint is at 360.
                            if (ArcSAngle > ArcEAngle)
                            {
                                ArcEAngle += 360;
                            }

                            // The midpoint is pushed first as type 1, then the far endpoint as the
                            // next joint.
                            if (System.Math.Abs(KeyPosX - sx) < 0.001 && System.Math.Abs(KeyPosY - sy) < 0.001)
                            {
                                DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, (ArcSAngle + ArcEAngle) / 2, ArcRadius, ref dPosX, ref dPosY);
                                PosXListEnd.Add(dPosX);
                                PosYListEnd.Add(dPosY);
                                TypeListEnd.Add(1);


                                PosXListEnd.Add(ex);
                                PosYListEnd.Add(ey);
                                TypeListEnd.Add(0);

                                KeyPosX = ex;
                                KeyPosY = ey;

                                // The element joins ElmList and becomes nKeyElm, so it is excluded
                                // from the next candidate set.
                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                            else if (System.Math.Abs(KeyPosX - ex) < 0.001 && System.Math.Abs(KeyPosY - ey) < 0.001)
                            {
                                DrawObjCtrl.GetAngPos(ArcCenterX, ArcCenterY, (ArcSAngle + ArcEAngle) / 2, ArcRadius, ref dPosX, ref dPosY);
                                PosXListEnd.Add(dPosX);
                                PosYListEnd.Add(dPosY);
                                TypeListEnd.Add(1);

                                PosXListEnd.Add(sx);
                                PosYListEnd.Add(sy);
                                TypeListEnd.Add(0);

                                KeyPosX = sx;
                                KeyPosY = sy;

                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                        }
                        else if (dwElm.Type == ELEMENT.TYPE_LINE)
                        {
                            // Lines extend the reverse chain exactly as in the forward walk.
                            dwElm.GetLineData(ref sx, ref sy, ref ex, ref ey);
                            if (System.Math.Abs(KeyPosX - sx) < 0.001 && System.Math.Abs(KeyPosY - sy) < 0.001)
                            {
                                PosXListEnd.Add(ex);
                                PosYListEnd.Add(ey);
                                TypeListEnd.Add(0);

                                KeyPosX = ex;
                                KeyPosY = ey;

                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                            else if (System.Math.Abs(KeyPosX - ex) < 0.001 && System.Math.Abs(KeyPosY - ey) < 0.001)
                            {
                                PosXListEnd.Add(sx);
                                PosYListEnd.Add(sy);
                                TypeListEnd.Add(0);

                                KeyPosX = sx;
                                KeyPosY = sy;

                                ElmList.Add(dwElm.ElmNo);
                                nKeyElm = dwElm.ElmNo;
                                NextPointFound = true;
                            }
                        }
                        // One element per pass, as in the forward walk.
                        if (NextPointFound)
                        {
                            break;
                        }
                    }
                }

                // 次の座標値を持つエレメントを探す
                ElementRecs = new List<int>();
                // No step means the next candidate set is empty, so the while loop ends.
                if (NextPointFound)
                {
                    DrawObjCtrl.MaskedSelect(false, KeyPosX, KeyPosY, KeyPosX, KeyPosY);
                    dwElms = DrawObjCtrl.SelectElements();
                    for (int index = 0; index < dwElms.Count; index++)
                    {
                        dwElm = dwElms[index];
                        dwElm.GetGroup(ref GroupText);
                        // キーの要素は取得しない
                        if (nKeyElm != dwElm.ElmNo && KeyGroup == GroupText)
                        {
                            ElementRecs.Add(dwElm.ElmNo);
                        }
                    }
                }
            }

            // The result holds the forward chain reversed, followed by the reverse chain. Forward
            // [P1, A, B] and reverse [P2, C] give [B, A, P1, P2, C], with each point keeping its
            // type value.
            dPXAry = new double[PosXList.Count + PosXListEnd.Count];
            dPYAry = new double[PosYList.Count + PosYListEnd.Count];
            nArcAry = new int[TypeList.Count + TypeListEnd.Count];

            // cnt is the shared write index for both copy loops.
            int cnt = 0;
            // Copying the forward list backwards places the far end of that walk first and (dX1,
            // dY1) just before (dX2, dY2).
            for (int idx = PosXList.Count - 1; idx >= 0; idx--)
            {
                dPXAry[cnt] = PosXList[idx];
                dPYAry[cnt] = PosYList[idx];
                nArcAry[cnt] = TypeList[idx];
                cnt++;
            }
            // The reverse chain follows in its own order, from (dX2, dY2) outward.
            for (int idx = 0; idx < PosXListEnd.Count; idx++)
            {
                dPXAry[cnt] = PosXListEnd[idx];
                dPYAry[cnt] = PosYListEnd[idx];
                nArcAry[cnt] = TypeListEnd[idx];
                cnt++;
            }

            // Both lists were seeded with one point, so the array has at least two entries and
            // this path returns true whenever it is reached.
            if (dPXAry.Length > 0)
            {
                Successful = true;
            }
            // Every element accepted by either walk is reported, forward walk first.
            if (ElmList.Count > 0)
            {
                useElmAry = ElmList.ToArray();
            }
            // The lock is released before the combined result is returned.
            DrawObjCtrl.DrawLock = false;
            return Successful;
        }

        //////////////////////////////////////////////////////////////////////////////////
        /// 기타 함수
        //////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 진행중인 도면의 파일 정보를 얻습니다.
        /// </summary>
        /// <param name="FileInfo"></param>
        /// <returns></returns>
        public static bool GetCurrentDrawFileInfo(ref DrawFileInfo FileInfo)
        {
            // Stays false, and FileInfo stays untouched, when no file name matches.
            bool Successful = false;
            DrawFolderManager folderManager = null;
            // File records come from the folder manager of the edit folder.
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref folderManager);

            // 현재 편집중인 도면에 해당하는 파일 정보를 가져오기
            string CurrentName = ProjectFolderManager.CurrentDrawName.Replace(" - 平面図モード", "").Replace(" - 立面図モード", "");
            // The current drawing name, with either view-mode suffix removed, is compared exactly
            // with each file name minus its extension; the first match wins.
            for (int Idx = 0; Idx < folderManager.DrawFileInfoAry.Count; Idx++)
            {
                string Name = Path.GetFileNameWithoutExtension(folderManager.DrawFileInfoAry[Idx].FileName);
                if (CurrentName == Name)
                {
                    // The matching record is handed back through the ref parameter.
                    FileInfo = folderManager.DrawFileInfoAry[Idx];
                    Successful = true;
                    break;
                }
            }

            // True only when a file record matched the current drawing name.
            return Successful;
        }

        /// <summary>
        /// 지정된 방 그룹의 외곽선 좌표를 구한다
        /// </summary>
        /// <param name="DrawObjCtrl">도안 컨트롤러</param>
        /// <param name="RoomGroup">방 그룹 이름</param>
        /// <param name="PosTypeAry">지점의 속성 (0 의 경우 : 직선, 1 의 경우 : 호)</param>
        /// <param name="PosXAry">포인트의 X 좌표</param>
        /// <param name="PosYAry">포인트의 Y 좌표</param>
        /// <returns></returns>
        public static bool GetRoomAreaLinePos(DrawObjController DrawObjCtrl, string RoomGroup, ref int[] PosTypeAry, ref double[] PosXAry, ref double[] PosYAry)
        {
            // 戻り値は初期化
            bool Successful = false;

            // ElmCount and ElmAry are filled by GetGroupElm with the elements of the room group.
            int ElmCount = 0;
            int[] ElmAry = null;

            // Elements are chained in the order the group returns them. Each element must touch
            // the previous end point within 0.00001. An element that touches with neither end is
            // skipped and adds nothing.
            ObjectGroup.GetGroupElm(DrawObjCtrl, RoomGroup, ref ElmCount, ref ElmAry);

            // PosTypeList uses 0 for vertices and 1 for arc midpoints, matching the PosTypeAry
            // contract.
            DrawElement dwElm = null;
            List<int> PosTypeList = new List<int>();
            List<double> PosXList = new List<double>();
            List<double> PosYList = new List<double>();
            double sx = 0;
            double sy = 0;
            // The first element is always taken in its stored direction, however it lies; sx/sy
            // start at zero only until then.
            bool Initial = true;

            for (int idx = 0; idx < ElmCount; idx++)
            {
                // Each element is fetched by number and then handled as an arc or a line; other
                // types are passed over.
                dwElm = DrawObjCtrl.DrawElement(ElmAry[idx]);
                if (dwElm.Type == ELEMENT.TYPE_ARC)
                {
                    double ArcCenterX = 0;
                    double ArcCenterY = 0;
                    double ArcRadius = 0;
                    double ArcSAngle = 0;
                    double ArcEAngle = 0;

                    double[] dPosX = new double[3];
                    double[] dPosY = new double[3];
                    double dMidAngle = 0;

                    // 円弧の情報取得
                    dwElm.GetArcData(ref ArcCenterX, ref ArcCenterY, ref ArcRadius, ref ArcSAngle, ref ArcEAngle);
                    // A reversed arc is unwrapped by lowering the start angle. For S=300 and E=30,
                    // S becomes -60 and the midpoint is -15, on the arc.
                    if (ArcSAngle > ArcEAngle)
                    {
                        ArcSAngle -= 360;
                    }

                    // The midpoint angle lies halfway between the possibly adjusted start and end.
                    dMidAngle = (ArcSAngle + ArcEAngle) / 2;
                    // The three points (start, mid, end) are computed with cos/sin here instead of
                    // GetAngPos.
                    dPosX[0] = ArcCenterX + System.Math.Cos(MathLib.DEG2RAD(ArcSAngle)) * ArcRadius;
                    dPosY[0] = ArcCenterY + System.Math.Sin(MathLib.DEG2RAD(ArcSAngle)) * ArcRadius;
                    dPosX[1] = ArcCenterX + System.Math.Cos(MathLib.DEG2RAD(dMidAngle)) * ArcRadius;
                    dPosY[1] = ArcCenterY + System.Math.Sin(MathLib.DEG2RAD(dMidAngle)) * ArcRadius;
                    dPosX[2] = ArcCenterX + System.Math.Cos(MathLib.DEG2RAD(ArcEAngle)) * ArcRadius;
                    dPosY[2] = ArcCenterY + System.Math.Sin(MathLib.DEG2RAD(ArcEAngle)) * ArcRadius;

                    // The arc continues the chain when its start point sits on the previous end
                    // point. The first element always enters this branch, because of Initial.
                    if ((System.Math.Abs(dPosX[0] - sx) < 0.00001 && System.Math.Abs(dPosY[0] - sy) < 0.00001) || Initial)
                    {
                        // The first arc lays down all three points. Later arcs omit the shared
                        // joint, so no point is repeated.
                        if (Initial)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);

                            PosXList.Add(dPosX[0]);
                            PosXList.Add(dPosX[1]);
                            PosXList.Add(dPosX[2]);

                            PosYList.Add(dPosY[0]);
                            PosYList.Add(dPosY[1]);
                            PosYList.Add(dPosY[2]);

                            sx = dPosX[2];
                            sy = dPosY[2];

                            Initial = false;
                        }
                        else
                        {
                            // A continuing arc adds only its midpoint (1) and far end (0).
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);

                            PosXList.Add(dPosX[1]);
                            PosXList.Add(dPosX[2]);

                            PosYList.Add(dPosY[1]);
                            PosYList.Add(dPosY[2]);

                            // The far end becomes the joint the next element must touch.
                            sx = dPosX[2];
                            sy = dPosY[2];
                            Initial = false;
                        }

                    }
                    else if ((System.Math.Abs(dPosX[2] - sx) < 0.00001 && System.Math.Abs(dPosY[2] - sy) < 0.00001) || Initial)
                    {
                        // The arc is walked backwards when its end point touches the chain:
                        // midpoint, then start point.
                        if (Initial)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);

                            PosXList.Add(dPosX[2]);
                            PosXList.Add(dPosX[1]);
                            PosXList.Add(dPosX[0]);

                            PosYList.Add(dPosY[2]);
                            PosYList.Add(dPosY[1]);
                            PosYList.Add(dPosY[0]);

                            sx = dPosX[0];
                            sy = dPosY[0];
                            Initial = false;
                        }
                        else
                        {
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);

                            PosXList.Add(dPosX[1]);
                            PosXList.Add(dPosX[0]);

                            PosYList.Add(dPosY[1]);
                            PosYList.Add(dPosY[0]);

                            sx = dPosX[0];
                            sy = dPosY[0];
                            Initial = false;
                        }
                    }
                }
                else if (dwElm.Type == ELEMENT.TYPE_LINE)
                {
                    // Pos holds start X, start Y, end X, end Y in the order GetLineData fills
                    // them.
                    double[] Pos = new double[4];
                    dwElm.GetLineData(ref Pos[0], ref Pos[1], ref Pos[2], ref Pos[3]);

                    // As with arcs, the first line is taken in its stored direction; later lines
                    // must touch the chain with their start or their end.
                    if ((System.Math.Abs(Pos[0] - sx) < 0.00001 && System.Math.Abs(Pos[1] - sy) < 0.00001) || Initial)
                    {
                        // The first line adds both endpoints; a continuing line adds only its far
                        // endpoint.
                        if (Initial)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(0);

                            PosXList.Add(Pos[0]);
                            PosYList.Add(Pos[1]);

                            PosXList.Add(Pos[2]);
                            PosYList.Add(Pos[3]);

                            sx = Pos[2];
                            sy = Pos[3];

                            Initial = false;
                        }
                        else
                        {
                            // Initial is already false here, so only the far end and the new joint
                            // are updated.
                            PosTypeList.Add(0);

                            PosXList.Add(Pos[2]);
                            PosYList.Add(Pos[3]);

                            sx = Pos[2];
                            sy = Pos[3];
                        }
                    }
                    else if ((System.Math.Abs(Pos[2] - sx) < 0.00001 && System.Math.Abs(Pos[3] - sy) < 0.00001) || Initial)
                    {
                        if (Initial)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(0);

                            PosXList.Add(Pos[2]);
                            PosYList.Add(Pos[3]);

                            PosXList.Add(Pos[0]);
                            PosYList.Add(Pos[1]);

                            sx = Pos[0];
                            sy = Pos[1];

                            Initial = false;
                        }
                        else
                        {
                            PosTypeList.Add(0);

                            PosXList.Add(Pos[0]);
                            PosYList.Add(Pos[1]);

                            sx = Pos[0];
                            sy = Pos[1];
                        }
                    }
                }
                // The element is released before the next is fetched.
                dwElm = null;
            }
            // The arrays are returned even when the outline fails the closure test, so callers
            // must check the result before using them.
            PosTypeAry = PosTypeList.ToArray();
            PosXAry = PosXList.ToArray();
            PosYAry = PosYList.ToArray();

            // Success requires at least one point and first and last points within 0.00001 of each
            // other, meaning the chained elements returned to where they began.
            if (PosTypeAry.Length > 0 && System.Math.Abs(PosXAry[0] - PosXAry[PosXAry.Length - 1]) < 0.00001 && System.Math.Abs(PosYAry[0] - PosYAry[PosXAry.Length - 1]) < 0.00001)
            {
                Successful = true;
            }
            return Successful;
        }

        /// <summary>
        /// True only when the loaded file attribute DrawMode equals 1; any other value returns
        /// false.
        /// </summary>
        public static bool IsDrawElevMode(DrawObjController DrawObjCtrl)
        {
            bool Successful = false;
            // The attribute object is filled by LoadData before DrawMode is read.
            DrawFileAttr drwFileAttr = new DrawFileAttr(DrawObjCtrl);
            drwFileAttr.LoadData();
            if (drwFileAttr.DrawMode == 1)
            {
                Successful = true;
            }
            return Successful;
        }


        /// <summary>
        /// 문자열의 높이를 구한다
        /// 높이는 「あ」 한 문자로 구한다
        /// </summary>
        /// <param name="DrawObjCtrl">CAD 컨트롤러</param>
        /// <param name="EnvSize"></param>
        public static double GetStringHeight(DrawObjController DrawObjCtrl, bool EnvSize = true)
        {
            // Stays 0 when the temporary string could not be added.
            double StrHeight = 0;
            // Area receives the four area values of the temporary string; height uses the second
            // and fourth.
            double[] Area = new double[4];

            // The temporary string is placed at the origin; its position does not affect the
            // measured height.
            double[] PosX = new double[1];
            double[] PosY = new double[1];
            PosX[0] = 0;
            PosY[0] = 0;
            // 속성 저장
            DrawObjCtrl.PushAttr();

            //문자 크기 설정 가져오기
            EnvironmentManager envMgr = null;
            // The environment setting supplies LengDimSize, used only when EnvSize is true.
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            // With EnvSize false, the controller's current text size is measured instead.
            if (EnvSize)
            {
                // Width is set along with height, so the glyph is measured at a square size.
                DrawObjCtrl.TextHeight = envMgr.LengDimSize;
                DrawObjCtrl.TextWidth = envMgr.LengDimSize;
            }

            // Measuring relies on a real string element. Attributes were pushed first, so the size
            // change can be undone.
            int ElmNo = DrawObjCtrl.AddString(1, PosX, PosY, "あ");

            //エレメント属性を戻す
            DrawObjCtrl.PopAttr();

            //文字エレメントを削除する
            if (ElmNo > 0)
            {
                // 文字エレメントの領域取得
                DrawElement dwElm = DrawObjCtrl.DrawElement(ElmNo);
                // The area is read after PopAttr. The element keeps the size it was created with,
                // so restoring attributes does not change the measurement.
                dwElm.GetArea(ref Area[0], ref Area[1], ref Area[2], ref Area[3]);
                dwElm = null;
                // Height is the absolute difference of the second and fourth area values, so it is
                // positive whichever order they come in.
                StrHeight = System.Math.Abs(Area[3] - Area[1]);
                // The probe element is deleted, so measuring leaves the drawing unchanged.
                DrawObjCtrl.Delete(ElmNo);
            }

            return StrHeight;
        }

        //////////////////////////////////////////////////////////////////////////////////
        /// Z 차수 관련 함수들
        //////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Z 순서를 설정
        /// </summary>
        /// <param name="DrawObjCtrl">도안 컨트롤러</param>
        public static void SetZorder(DrawObjController DrawObjCtrl)
        {
            // Each pass clears the mask, sets it for mask kinds 1 and 2, and reads MaskedElements.
            // The order of the ZOrder(1) passes below decides the final stacking.
            DrawObjCtrl.ClearElementMask();

            // One array is reused for every mask. Each SetElementMask call passes the count of
            // entries just filled, while higher slots keep values from earlier passes.
            int[] LayerGroup = new int[12];
            // First mask: two values for kind 1 and three for kind 2, from which hatch and paint
            // elements are gathered.
            LayerGroup[0] = 15;
            LayerGroup[1] = 17;
            DrawObjCtrl.SetElementMask(1, 2, LayerGroup);
            // Values for mask kind 2 overwrite the first slots of the same array.
            LayerGroup[0] = 121;
            LayerGroup[1] = 122;
            LayerGroup[2] = 101;
            DrawObjCtrl.SetElementMask(2, 3, LayerGroup);
            // The elements are sorted into hatch and paint lists by type; other types under this
            // mask are ignored.
            DrawElements DrawElms = DrawObjCtrl.MaskedElements();
            DrawElement DrawElmRec = null;
            List<int> HatchRecs = new List<int>();
            List<int> PaintRecs = new List<int>();

            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElmRec = DrawElms[index];
                if (DrawElmRec.Type == ELEMENT.TYPE_HATCH)
                {
                    HatchRecs.Add(DrawElmRec.ElmNo);
                }
                else if (DrawElmRec.Type == ELEMENT.TYPE_PAINT)
                {
                    PaintRecs.Add(DrawElmRec.ElmNo);
                }
            }

            // Second mask: bitmap elements only, gathered under one value for each mask kind.
            List<int> BMPElmRecs = new List<int>();
            DrawObjCtrl.ClearElementMask();
            LayerGroup[0] = 14;
            DrawObjCtrl.SetElementMask(1, 1, LayerGroup);
            LayerGroup[0] = 0;
            DrawObjCtrl.SetElementMask(2, 1, LayerGroup);
            // The query runs after both masks are set, so it uses the combined mask.
            DrawElms = DrawObjCtrl.MaskedElements();
            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElmRec = DrawElms[index];
                if (DrawElmRec.Type == ELEMENT.TYPE_BITMAP)
                {
                    BMPElmRecs.Add(DrawElmRec.ElmNo);
                }
            }
            // Bitmaps are given ZOrder(1) first, then hatches, paints, and hatches again. The
            // second hatch pass leaves hatches after the paints.
            for (int Idx = 0; Idx < BMPElmRecs.Count; Idx++)
            {
                DrawElmRec = DrawObjCtrl.DrawElement(BMPElmRecs[Idx]);
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }

            // Zオーダを変更
            for (int Idx = 0; Idx < HatchRecs.Count; Idx++)
            {
                // Elements are fetched again by number because only numbers were stored from the
                // masked query.
                DrawElmRec = DrawObjCtrl.DrawElement(HatchRecs[Idx]);
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }
            // Paints are handled between the two hatch passes.
            for (int Idx = 0; Idx < PaintRecs.Count; Idx++)
            {
                DrawElmRec = DrawObjCtrl.DrawElement(PaintRecs[Idx]);
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }
            // Repeating the hatch pass after the paints puts hatches last in this group of calls.
            for (int Idx = 0; Idx < HatchRecs.Count; Idx++)
            {
                DrawElmRec = DrawObjCtrl.DrawElement(HatchRecs[Idx]);
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }

            // レイヤグループ
            DrawObjCtrl.ClearElementMask();
            // Third mask: six values for kind 1 and eleven for kind 2. Every element matched, of
            // any type, gets ZOrder(1) after the bitmaps, hatches and paints.
            LayerGroup[0] = 2;
            LayerGroup[1] = 4;
            LayerGroup[2] = 11;
            LayerGroup[3] = 12;
            LayerGroup[4] = 5;
            LayerGroup[5] = 15;
            DrawObjCtrl.SetElementMask(1, 6, LayerGroup);
            LayerGroup[0] = 100;
            LayerGroup[1] = 130;
            LayerGroup[2] = 120;
            LayerGroup[3] = 150;
            LayerGroup[4] = 123;
            LayerGroup[5] = 140;
            LayerGroup[6] = 160;
            LayerGroup[7] = 121;
            LayerGroup[8] = 122;
            LayerGroup[9] = 101;
            LayerGroup[10] = 164;
            // Eleven entries are read here, the most this array is used for.
            DrawObjCtrl.SetElementMask(2, 11, LayerGroup);
            // Every element returned by this query is given ZOrder(1), whatever its type.
            DrawElms = DrawObjCtrl.MaskedElements();
            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElmRec = DrawElms[index];
                int[] DrawMode = new int[4];
                double ArcSAngle = 0;
                DrawElmRec.GetAttr(ref DrawMode[0], ref DrawMode[1], ref DrawMode[2],
                    ref ArcSAngle, ref DrawMode[3]);
                // The ZOrder call is made once per element, in the order MaskedElements returns
                // them.
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }

            // Final mask: one value for kind 1 and two for kind 2; these elements are handled last
            // of all.
            DrawObjCtrl.ClearElementMask();
            LayerGroup[0] = 11;
            DrawObjCtrl.SetElementMask(1, 1, LayerGroup);
            LayerGroup[0] = 161;
            LayerGroup[1] = 162;
            DrawObjCtrl.SetElementMask(2, 2, LayerGroup);

            // Elements under the final mask get ZOrder(1) after all the earlier groups.
            DrawElms = DrawObjCtrl.MaskedElements();
            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElmRec = DrawElms[index];
                DrawElmRec.ZOrder(1);
                DrawElmRec = null;
            }

            // One redraw after all passes shows the new order.
            DrawObjCtrl.ReDraw();
        }

        /// <summary>
        /// レイヤグループによるオーダー制御を解除するために、
        /// Ｚオーダーを基本レイヤにセットする
        /// </summary>
        /// <param name="DrawObjCtrl">描画コントローラ</param>
        public static void SetZOrderBaseLayer(DrawObjController DrawObjCtrl)
        {
            // Zオーダー取得
            int[] LayerGroup = new int[1];
            // Only mask kind 2 is set, to the single value 0.
            DrawObjCtrl.ClearElementMask();
            LayerGroup[0] = 0;
            // Mask kind 1 is left empty after the clear, so only the kind 2 value selects
            // elements.
            DrawObjCtrl.SetElementMask(2, 1, LayerGroup);
            // Every element under the mask is visited.
            DrawElements DrawElms = DrawObjCtrl.MaskedElements();
            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElement DrawElmRec = DrawElms[index];
                // Bitmaps keep their current order; every other element gets ZOrder(2). This
                // method does not redraw.
                if (DrawElmRec.Type != ELEMENT.TYPE_BITMAP)
                {
                    // ZOrder(2) is the call used to reset each non-bitmap element to the base
                    // layer.
                    DrawElmRec.ZOrder(2);
                }
                DrawElmRec = null;
            }
            DrawElms = null;
        }
        #endregion
        /// <summary>
        /// リストの列幅の初期値を取得する
        /// </summary>
        /// <param name="ListName">リスト名</param>
        /// <returns>列幅の配列</returns>
        public static int[] GetInitialListColumnWidth(string ListName)
        {
            // Null is returned when the section has no readable key "0".
            int[] Widths = null;
            List<int> Widthlist = new List<int>();

            // INI File Read
            string FilePath = GetApplicaitionExecutePath() + "\\" + "ListColWidth.INI";
            // The INI file is read from the directory returned by GetApplicaitionExecutePath.
            IniFile iniFile = new IniFile(FilePath);
            // Keys are read as consecutive numbers starting at "0".
            int Idx = 0;
            int Width = 0;
            // Keys "0", "1", … under the ListName section are read until one is empty or not an
            // integer. With 0=120, 1=80 and no key 2, the result is [120, 80].
            string Text = iniFile.ReadIniFile(ListName, Idx.ToString());
            // An empty value ends the sequence, so a missing key stops the read.
            while (Text.Length > 0)
            {
                // A non-integer value also ends the read, and the widths read so far are kept.
                if (!int.TryParse(Text, out Width))
                {
                    break;
                }
                Widthlist.Add(Width);
                Idx++;
                Text = iniFile.ReadIniFile(ListName, Idx.ToString());
            }

            // Null rather than an empty array tells the caller no widths were found.
            if (Widthlist.Count > 0)
            {
                Widths = Widthlist.ToArray();
            }
            // Returns the widths in key order, or null when none were read.
            return Widths;
        }
        /// <summary>
        /// グループ名からショット番号を取得する
        /// </summary>
        /// <param name="drwObjCtrl">描画コントローラ</param>
        /// <param name="GroupName">グループ名</param>
        /// <returns>ショット番号</returns>
        public static int GetShotNo(DrawObjController drwObjCtrl, string GroupName)
        {
            // Stays 0 when GroupName is not among the qualifying groups.
            int ShotNo = 0;

            int[] LayerGroup = new int[1];
            string KeyString = "";
            List<int> Recs = new List<int>();
            List<string> Texts = new List<string>();

            // エレメント選択
            drwObjCtrl.ClearElementMask();
            // Only elements under mask kind 1 value 16 are examined.
            LayerGroup[0] = 16;
            drwObjCtrl.SetElementMask(1, 1, LayerGroup);
            // The masked elements are scanned once to collect group names.
            DrawElements DrawElms = drwObjCtrl.MaskedElements();
            for (int index = 0; index < DrawElms.Count; index++)
            {
                DrawElement DrawElm = DrawElms[index];
                KeyString = "";
                // KeyString is reset before each read, so a previous element's value cannot carry
                // over.
                DrawElm.GetGroupData(ref KeyString);
                // ハッチの名称の場合
                if (KeyString.Length > 1)
                {
                    // A name qualifies with at most one '_' and a prefix of "R-", "L-" or "S-".
                    // The length check above guarantees that Substring(0, 2) has two characters.
                    string[] textItems = KeyString.Split('_');
                    // Names with two or more underscores are excluded.
                    if (textItems.Length <= 2)
                    {
                        // Matching names are recorded with their element numbers so both can be
                        // sorted together.
                        if (KeyString.Substring(0, 2) == "R-" || KeyString.Substring(0, 2) == "L-" || KeyString.Substring(0, 2) == "S-")
                        {
                            Recs.Add(DrawElm.ElmNo);
                            Texts.Add(KeyString);
                        }
                    }
                }
                DrawElm = null;
            }
            DrawElms = null;

            // 番号によるソート
            if (Recs.Count > 0)
            {
                // txt and rec are the swap temporaries that keep the two lists aligned.
                string txt = "";
                int rec = 0;
                // This exchange sort orders entries by element number, ascending, swapping Texts
                // along with Recs.
                for (int Idx = 0; Idx < Recs.Count - 1; Idx++)
                {
                    for (int Idx2 = Idx + 1; Idx2 < Recs.Count; Idx2++)
                    {
                        // Swapping on greater-than gives ascending element numbers.
                        if (Recs[Idx] > Recs[Idx2])
                        {
                            rec = Recs[Idx];
                            Recs[Idx] = Recs[Idx2];
                            Recs[Idx2] = rec;
                            txt = Texts[Idx];
                            Texts[Idx] = Texts[Idx2];
                            Texts[Idx2] = txt;
                        }
                    }
                }
                // The shot number is the 1-based rank of GroupName by element number. Elements 30
                // "R-1", 12 "L-2" and 25 "S-1" sort to 12, 25, 30, so "R-1" gets 3.
                for (int i = 0; i < Recs.Count; i++)
                {
                    // Exact match only; the first matching entry gives the rank.
                    if (Texts[i] == GroupName)
                    {
                        // Ranks are 1-based, so 0 keeps meaning not found.
                        ShotNo = i + 1;
                        break;
                    }
                }
            }
            // Returns the rank, or 0 when not found.
            return ShotNo;
        }

        /// <summary>
        /// フルパスを指定してフォルダ名、ファイル名を分離して
        /// 文字列配列で返す
        /// </summary>
        /// <param name="Path">パス</param>
        /// <returns>文字列配列</returns>
        public static string[] PathSplit(string Path)
        {
            // Stays null when the path has no '\' or '/', so callers must handle null.
            string[] itemname = null;
            // UNCパス
            bool bUNC = false;
            string sWork = "";
            string sWork2 = "";

            // The first two characters are read without a length check, so Path must have at least
            // two characters or Substring throws.
            sWork = Path.Substring(0, 1);
            sWork2 = Path.Substring(1, 1);
            // A leading double backslash marks a UNC path.
            if (char.Parse(sWork) == '\\' && char.Parse(sWork2) == '\\')
            {
                bUNC = true;
            }

            // Without a separator, nothing is split and null is returned.
            if (Path.IndexOfAny(new[] { '\\', '/' }) >= 0)
            {
                // Both separators are accepted. For other paths, empty segments from doubled
                // separators are kept: "C:\x\y" gives ["C:", "x", "y"].
                itemname = Path.Split('\\', '/');
                // For UNC paths and paths starting with '/', empty segments are dropped and the
                // leading prefix is restored.
                if (bUNC || sWork == "/")
                {
                    // 要素削除要素
                    List<string> list = new List<string>();
                    // Only non-empty segments are copied.
                    for (int Idx = 0; Idx < itemname.Length; Idx++)
                    {
                        if (itemname[Idx].Length > 0)
                        {
                            list.Add(itemname[Idx]);
                        }
                    }
                    // The filtered segments replace the split result.
                    itemname = list.ToArray();
                    // The prefix is reattached to the first segment: "/a/b.txt" gives ["/a",
                    // "b.txt"].
                    itemname[0] = (bUNC ? "\\\\" : "/") + itemname[0];
                }
            }
            // Returns the segments, or null when the path had no separator.
            return itemname;
        }

        /// <summary>
        /// Index 0 clears the outputs and returns true. A positive Index picks the 1-based record
        /// from master data 'L', and Index must not exceed the number of records. A negative Index
        /// returns false and leaves the outputs unchanged.
        /// </summary>
        public static bool GetRoomTypeInfo(int Index, ref int TatemonoTypeNo, ref string TypeCode, ref string TypeName)
        {
            // Stays false when the chosen record does not have exactly four fields.
            bool bRet = false;
            int RecCount = 0;
            string[] Recs = null;

            // Index 0 sets TatemonoTypeNo to -1 and both strings to empty.
            if (Index == 0)
            {
                // These are the same values used below for an unparsable number.
                TatemonoTypeNo = -1;
                TypeCode = "";
                TypeName = "";
                return true;
            }

            // 部屋タイプのデータを取得
            GetFNMasterData('L', ref RecCount, ref Recs);
            // Master data is fetched only for a non-zero Index.
            if (Index > 0)
            {
                // Records are tab-separated, and Index is shifted to a 0-based position.
                string[] RecItems = Recs[Index - 1].Split('\t');
                // 部屋タイプのデータは要素数が4つ
                // 図面情報区分	建物カテゴリ	マスタコード	マスタ名
                if (RecItems.Length == 4)
                {
                    // An unparsable second field leaves TatemonoTypeNo at -1 instead of failing
                    // the call.
                    if (!int.TryParse(RecItems[1], out TatemonoTypeNo))
                    {
                        TatemonoTypeNo = -1;
                    }
                    // The third and fourth fields become the code and the name.
                    TypeCode = RecItems[2];
                    TypeName = RecItems[3];
                    bRet = true;
                }
            }
            return bRet;
        }
        /// <summary>
        /// XML files named FileName followed by '_' are deleted from the edit folder and from
        /// OutputXMLPath, skipping those that belong to other drawings. The result is true when
        /// either folder exists, because Directory.GetFiles returns an array, never null.
        /// </summary>
        public static bool DeleteXMLFile(string FileName)
        {
            bool bRet = false;
            string[] RecItems = null;
            // The edit folder path is the project folder combined with the edit folder name.
            string Path = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;

            // 編集用フォルダにあるXMLファイルを削除する
            if (IsExistDirectory(Path))
            {
                // The wildcard also matches drawings whose names merely begin with FileName and
                // '_'; IsOtherDrawXML removes those.
                RecItems = System.IO.Directory.GetFiles(Path, FileName + "_*.xml");
                // Directory.GetFiles does not return null, so this check passes whenever the
                // folder exists.
                if (RecItems != null)
                {
                    for (int index = 0; index < RecItems.Length; index++)
                    {
                        // 名前が同じで始まる他の図面のXMLファイルは除く
                        if (IsOtherDrawXML(RecItems[index], FileName))
                        {
                            continue;
                        }
                        // Each file of this drawing is removed through DeleteFile.
                        DeleteFile(RecItems[index]);
                    }
                    // Set even when no file matched, as long as the folder exists.
                    bRet = true;
                }
            }

            // The output folder is handled the same way, independently of the edit folder.
            if (IsExistDirectory(GlobalVar.OutputXMLPath))
            {
                Path = GlobalVar.OutputXMLPath;
                // The same wildcard and name filter apply in the output folder.
                RecItems = System.IO.Directory.GetFiles(Path, FileName + "_*.xml");
                if (RecItems != null)
                {
                    for (int index = 0; index < RecItems.Length; index++)
                    {
                        // 名前が同じで始まる他の図面のXMLファイルは除く
                        if (IsOtherDrawXML(RecItems[index], FileName))
                        {
                            continue;
                        }
                        DeleteFile(RecItems[index]);
                    }
                    bRet = true;
                }
            }
            return bRet;
        }

        /// <summary>
        /// 名前が同じで始まる他の図面のXMLファイルか
        /// </summary>
        /// <param name="XMLPath">XMLファイルのパス</param>
        /// <param name="DrawName">図面名</param>
        /// <returns>他の図面のXMLファイルなら true</returns>
        private static bool IsOtherDrawXML(string XMLPath, string DrawName)
        {
            // A file belongs to the drawing only when its last '_' sits right after the name. For
            // "A1", "A1_plan.xml" has it at 2, so it belongs; "A1_B_plan.xml" has it at 4, so it
            // counts as another drawing's. A suffix that itself contains '_' is classed the same
            // way.
            return System.IO.Path.GetFileName(XMLPath).LastIndexOf('_') != DrawName.Length;
        }

        /// <summary>
        /// Only OutputXMLPath is searched. Each of the drawing's XML files keeps the part after the
        /// old name and gets NewFileName in front, so "A1_plan.xml" becomes "B2_plan.xml".
        /// </summary>
        public static bool RenameXMLFile(string OriginalFileName, string NewFileName)
        {
            bool bRet = false;
            string[] RecItems = null;
            // This edit-folder path is replaced by OutputXMLPath before it is used.
            string Path = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;
            string NewFilePath = "";

            // Nothing is renamed, and false is returned, when the output folder does not exist.
            if (IsExistDirectory(GlobalVar.OutputXMLPath))
            {
                Path = GlobalVar.OutputXMLPath;
                // Files are matched with the same prefix wildcard used for deletion.
                RecItems = System.IO.Directory.GetFiles(Path, OriginalFileName + "_*.xml");
                if (RecItems != null)
                {
                    for (int index = 0; index < RecItems.Length; index++)
                    {
                        // 名前が同じで始まる他の図面のXMLファイルは除く
                        if (IsOtherDrawXML(RecItems[index], OriginalFileName))
                        {
                            continue;
                        }
                        // The new path stays in the same directory; only the leading
                        // OriginalFileName part of the file name is replaced.
                        NewFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(RecItems[index]), NewFileName + System.IO.Path.GetFileName(RecItems[index]).Substring(OriginalFileName.Length));
                        // Each file is renamed through RenameFile.
                        RenameFile(RecItems[index], NewFilePath);

                    }
                    // True whenever the output folder exists, even if no file was renamed.
                    bRet = true;
                }
            }
            return bRet;
        }
    }
    #endregion
}
