/*
 * Draws RC wall and parapet members as CAD elements and packs their attributes into each element's
 * fixed-layout user area, then builds the lower lines used by the span drawings. drawWall and
 * drawParapet both start from draw2PointSp, write a byte-offset record into the first returned
 * element and copy it to the others. DrawSubLine(IfcLoad) resets the per-type grid-ID and floor
 * lists, reads offset settings from BIM.ini and calls the per-member DrawSubLine, which normalises
 * line direction and hands off to CombineLine. CombineLine uses GetCombineGridNo to merge the line
 * with a parallel tag-16 grid element, replaces that element with an offset copy, resolves a point
 * at each end, and records the new element number in the list for the member's type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TELVOVIO;

namespace GARDEMEX
{
    /// <summary>
    /// 各スパン図 
    /// </summary>
    public partial class DrawRC
    {		
        /// <summary>
        /// Returns false when any step throws. That includes draw2PointSp returning fewer than one
        /// element, two points, two point records or one grid, and a non-numeric dt.H. nWallHSet
        /// holds two percentages of the floor height, used as the upper and lower limits for the
        /// height string.
        /// </summary>
        private bool drawWall(IfcWall dt, int[] nWallHSet)
        {
            try
            {
                List<int> n = new List<int>();
                List<Point> p = new List<Point>();
                List<DrawRCPoint> r = new List<DrawRCPoint>();
                List<DrawRCGrid> bc = new List<DrawRCGrid>();
                short i;

                // draw2PointSp fills n with element numbers, p with the two end coordinates, r
                // with the two end point records and bc with the grid; the code below indexes
                // n[0], p[0..1], r[0..1] and bc[0].
                dt.Group = draw2PointSp((short)STRT_TYPE.WALL, dt.ID, dt.List.NamType, dt.List.NamMark, 6,
                                        dt.CodeFlr, dt.List.W, dt.St, dt.Ed, dt.ArcC, dt.ArcR, dt.Arc, n, p, r, bc);

                short j,p0;
                int k = 0;
                CADBuilderLib.DrawElement a;
                // Only the first element receives the record directly; the loop at the end copies
                // it to the rest of n.
                a = _drawCB.DrawElement(n[0]);
                a.SetTag((int)STRT_TYPE.WALL);

                // The record is positional: each write advances k by its field size (2 for Int, 4
                // for Long, 8 for Double). Every later offset therefore depends on all the writes
                // before it. The header holds the type code 8 and the member ID, and ends at k =
                // 6.
                k = 0;
                a.SetUserAreaInt(k, 8); k = k + 2;
                a.SetUserAreaLong(k, dt.ID); k = k + 4;
                // One 28-byte block is written per end (4+8+8+2+4+2), so k is 62 after both ends.
                for (j = 0; j <= 1; j++)
                {
                    a.SetUserAreaLong(k, (int)(r[j].ID)); k = k + 4;
                    a.SetUserAreaDouble(k, p[j].X); k = k + 8;
                    a.SetUserAreaDouble(k, p[j].Y); k = k + 8;
                    a.SetUserAreaInt(k, (short)-1); k = k + 2;
                    a.SetUserAreaLong(k, (int)-1); k = k + 4;
                    a.SetUserAreaInt(k, (short)0); k = k + 2;
                }
                // This is the floor height of the wall's floor. It stays 0 when no entry in
                // _flrAry has a matching Code, which makes both limits 0.
                double h = 0;
                foreach (IfcFloor f in _flrAry)
                {
                    if (f.Code == dt.CodeFlr)
                    {
                        h = f.H;
                        break;
                    }
                }
                string s = "";
                if (dt.H.Length > 0)
                {
                    // The limits are percentages of h. For example, h = 3000 with nWallHSet[0] =
                    // 120 gives upper = 3600, and nWallHSet[1] = 80 gives lower = 2400.
                    double upper = h * (nWallHSet[0] * 0.01);
                    double lower = h * (nWallHSet[1] * 0.01);
                    if(Convert.ToDouble(dt.H) >= lower || Convert.ToDouble(dt.H) <= upper)
                    {
                        s = dt.H;
                    }
                    else
                    {
                        s="";
                    }

                }
                a.SetUserAreaStr(k, s);
                // A string field takes the value CB.LenB6 returns plus one, so every offset after
                // this point shifts with the length of s.
                k = k + CB.LenB6(s) + 1;
                // The grid ID and grid type of the first grid returned by draw2PointSp follow the
                // height string.
                a.SetUserAreaLong(k, (int)(bc[0].ID)); k = k + 4;
                a.SetUserAreaInt(k, bc[0].Type); k = k + 2;
                a.SetUserAreaInt(k, (short)0); k = k + 2;
                // These bare k increments reserve fields that the wall record leaves unwritten.
                // They must stay in step with the layout, because dropping one moves NamType,
                // NamMark and the widths written further down.
                k = k + 2;
                k = k + 2;
                k = k + 2;
                for (j = 0; j <= 3; j++)
                {
                    k = k + 2;
                }
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                }
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                    k = k + CB.LenB6("") + 1;
                }
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                for (j = 0; j <= 1; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 1; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                k = k + 2;
                for (j = 0; j <= 2; j++)
                {
                    k = k + 2;
                    k = k + CB.LenB6("") + 1;
                }
                // These reserved slots are written out as -1 and empty strings instead of being
                // skipped, so they hold defined values.
                for (j = 0; j <= 2; j++)
                {
                    a.SetUserAreaInt(k, (short)-1); k = k + 2;
                    a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 1; j++)
                {
                    a.SetUserAreaInt(k, (short)-1); k = k + 2;
                    a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 1; j++)
                {
                    k = k + CB.LenB6("") + 1;
                    k = k + 2;
                    k = k + CB.LenB6("") + 1;
                    k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                    // Within each of these blocks only the second 2-byte field is written (as -1);
                    // the fields around it are skipped.
                    a.SetUserAreaInt(k, (short)-1); k = k + 2;
                    k = k + CB.LenB6("") + 1;
                    k = k + CB.LenB6("") + 1;
                    k = k + CB.LenB6("") + 1;
                    k = k + CB.LenB6("") + 1;
                }
                // The type name and mark are variable-length strings, so the offsets after them
                // depend on their lengths.
                a.SetUserAreaStr(k, dt.List.NamType); k = k + CB.LenB6(dt.List.NamType) + 1;
                a.SetUserAreaStr(k, dt.List.NamMark); k = k + CB.LenB6(dt.List.NamMark) + 1;
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                }
                for (j = 0; j <= 2; j++)
                {
                    k = k + 2;
                }
                k = k + 2;
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                // This reserves a 10 by 11 block of string slots and then a 10 by 14 block.
                // drawParapet fills the same two blocks with empty strings.
                for (j = 0; j <= 9; j++)
                {
                    for (p0 = 0; p0 <= 10; p0++)
                    {
                        k = k + CB.LenB6("") + 1;
                    }
                }
                for (j = 0; j <= 9; j++)
                {
                    for (p0 = 0; p0 <= 13; p0++)
                    {
                        k = k + CB.LenB6("") + 1;
                    }
                }
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                for (j = 0; j <= 2; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                k = k + CB.LenB6("") + 1;
                for (j = 0; j <= 2; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 2; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                for (j = 0; j <= 2; j++)
                {
                    k = k + CB.LenB6("") + 1;
                }
                k = k + CB.LenB6("") + 1;
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                }
                // The width from dt.List.W is stored twice, in consecutive 8-byte fields.
                a.SetUserAreaDouble(k, dt.List.W); k = k + 8;
                a.SetUserAreaDouble(k, dt.List.W); k = k + 8;
                for (j = 0; j <= 1; j++)
                {
                    k = k + 2;
                }
                // Copies the finished record from the first element onto every other element in n.
                // With only one element the loop body never runs.
                for (i = 1; i < n.Count; i++)
                {
                    copyUserAreaData(n[0], n[(int)i]);
                }
                // PopAttr is called on both the success path and the exception path.
                _drawCB.PopAttr();
                return true;
            }
            catch (Exception ex)
            {
                // The message goes only to the console; the caller sees just false.
                System.Console.WriteLine(ex.Message);
                _drawCB.PopAttr();
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as drawWall, using code 9 for both the tag and the first
        /// user-area field. The record is shorter: the end blocks carry no coordinates, and the
        /// slots are filled with empty strings instead of being skipped.
        /// </summary>
        private bool drawParapet(IfcParapet dt)
        {
            try
            {
                List<int> n = new List<int>();
                List<Point> p = new List<Point>();
                List<DrawRCPoint> r = new List<DrawRCPoint>();
                List<DrawRCGrid> bc = new List<DrawRCGrid>();
                short i;

                dt.Group = draw2PointSp(9, dt.ID, dt.List.NamType, dt.List.NamMark, 7,
                                        dt.CodeFlr, dt.List.W, dt.St, dt.Ed, dt.ArcC, dt.ArcR, dt.Arc, n, p, r, bc);

                short j,p0;
                int k = 0;
                CADBuilderLib.DrawElement a;
                a = _drawCB.DrawElement(n[0]);
                a.SetTag(9);

                k = 0;
                a.SetUserAreaInt(k, 9); k = k + 2;
                a.SetUserAreaLong(k, dt.ID); k = k + 4;
                // Each end block is 12 bytes (4+2+4+2), so k is 30 after both ends, where the grid
                // ID goes.
                for (j = 0; j <= 1; j++)
                {
                    a.SetUserAreaLong(k, (int)(r[j].ID)); k = k + 4;
                    a.SetUserAreaInt(k, (short)-1); k = k + 2;
                    a.SetUserAreaLong(k, (int)-1); k = k + 4;
                    a.SetUserAreaInt(k, (short)0); k = k + 2;
                }
                // The grid ID and type follow the end blocks directly; the parapet record has no
                // height string like the wall record's.
                a.SetUserAreaLong(k, (int)(bc[0].ID)); k = k + 4;
                a.SetUserAreaInt(k, bc[0].Type); k = k + 2;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                for (j = 0; j <= 1; j++)
                {
                    a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                }
                a.SetUserAreaStr(k, dt.List.NamType); k = k + CB.LenB6(dt.List.NamType) + 1;
                a.SetUserAreaStr(k, dt.List.NamMark); k = k + CB.LenB6(dt.List.NamMark) + 1;
                // These 2 bytes are skipped rather than written, matching the 2-byte field that
                // follows the mark in the wall layout.
                k = k + 2;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                // The two blocks of 110 and 140 empty-string slots mirror the reserved blocks in
                // drawWall.
                for (j = 0; j <= 9; j++)
                {
                    for (p0 = 0; p0 <= 10; p0++)
                    {
                        a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                    }
                }
                for (j = 0; j <= 9; j++)
                {
                    for (p0 = 0; p0 <= 13; p0++)
                    {
                        a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                    }
                }
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                a.SetUserAreaStr(k, ""); k = k + CB.LenB6("") + 1;
                // Skips four 8-byte fields (32 bytes) before the width and height.
                for (j = 0; j <= 1; j++)
                {
                    k = k + 8;
                    k = k + 8;
                }
                a.SetUserAreaDouble(k, dt.List.W); k = k + 8;
                // The height comes from dt.List.H here, not from the floor table as in drawWall.
                a.SetUserAreaDouble(k, dt.List.H); k = k + 8;
                for (i = 1; i < n.Count; i++)
                {
                    // Copies the record onto every additional element that draw2PointSp produced.
                    copyUserAreaData(n[0], n[(int)i]);
                }
                _drawCB.PopAttr();
                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                _drawCB.PopAttr();
                return false;
            }
        }

        /// <summary>
        /// 基礎梁/梁/壁/屋上外周部 下部線設定関数 
        /// </summary>
        /// <param name="ifcDt">IFC変換情報クラス</param>
        private bool DrawSubLine(IfcLoad ifcDt)
        {
            // Returns true once all four member lists have been walked without an exception.
            // Failures inside the per-member DrawSubLine and CombineLine are caught there and do
            // not reach this catch.
            bool b = false;
            try
            {
                /* 基礎梁用の配列 */
                _nBeamLineIDAry = new List<int>();
                // Each ID list is paired with a floor list at the same index. CombineLine appends
                // to both together, and these resets discard the results of any earlier call.
                _nBeamLineFlrAry = new List<int>();

                /* 壁用の配列 */
                _nWallLineIDAry = new List<int>();
                _nWallLineFlrAry = new List<int>();

                /* 屋上外周部用の配列 */
                _nParaLineIDAry = new List<int>();
                _nParaLineFlrAry = new List<int>();

                /* 基礎（べた/杭）用の配列 */
                _nAFndLineIDAry = new List<int>();
                _nAFndLineFlrAry = new List<int>();


                StringBuilder wStr = new StringBuilder(4096);
                // Settings come from the CAD section of BIM.ini. _iniFolderPath is concatenated
                // directly, so it must end with a path separator.
                string sIniPath = _iniFolderPath + "BIM.ini";

                // When the key is missing the default text is returned, giving dOffset 50 and
                // dPtDist 1000. Text that Double.Parse rejects throws, and the method then returns
                // false.
                IniFileHD.GetPrivateProfileString("CAD", "GridOffset", "50", wStr, (uint)wStr.Capacity, sIniPath);
                double dOffset = Double.Parse(wStr.ToString());
                wStr = new StringBuilder(4096);
                IniFileHD.GetPrivateProfileString("CAD", "PointDist", "1000", wStr, (uint)wStr.Capacity, sIniPath);
                double dPtDist = Double.Parse(wStr.ToString());


                /* 基礎梁 */
                foreach (IfcBeam dt in ifcDt.BeamAry)
                {
                    // Members with no List are skipped. The numeric casts select the RC.TYPE that
                    // CombineLine compares against its four registration branches. The per-member
                    // return value is not checked.
                    if (dt.List != null)
                    {
                        DrawSubLine(dt.St, dt.Ed, dt.ArcC, dt.Arc, dOffset, dPtDist,
                                        (RC.TYPE)7, dt.CodeFlr);
                    }
                }

                /* 壁 */
                foreach (IfcWall dt in ifcDt.WallAry)
                {
                    if (dt.List != null)
                    {
                        DrawSubLine(dt.St, dt.Ed, dt.ArcC, dt.Arc, dOffset, dPtDist,
                                        (RC.TYPE)8, dt.CodeFlr);
                    }
                }

                /* 屋上外周部 */
                foreach (IfcParapet dt in ifcDt.ParaAry)
                {
                    if (dt.List != null)
                    {
                        DrawSubLine(dt.St, dt.Ed, dt.ArcC, dt.Arc, dOffset, dPtDist,
                                        (RC.TYPE)9, dt.CodeFlr);
                    }
                }

                /* 基礎（べた/杭） */
                foreach (IfcFootingLine dt in ifcDt.FootLineAry)
                {
                    if (dt.List != null)
                    {
                        DrawSubLine(dt.St, dt.Ed, dt.ArcC, dt.Arc, dOffset, dPtDist,
                                        (RC.TYPE)2, dt.CodeFlr);
                    }
                }
                
                b = true;
            }
            catch(Exception ex)
            {
                b = false;
                Console.WriteLine(ex.Message);
            }
            return b;
        }

        
        /// <summary>
        /// 部材下部線設定関数
        /// </summary>
        private bool DrawSubLine(Point st, Point ed, Point arcC, short arc, 
                                    double dOffsetVal, double dPtDist, RC.TYPE SpType, short nFloor)
        {
            /* 下部線を描画し、通り芯線とオーバーラップするものはひとつの線にまとめる。
             * また、交わるような線であったらそれぞれの始点/終点を融合する。 */

            bool b = false;
            // The PushAttr here is matched by PopAttr in the finally block, so drawing attributes
            // are restored even when an exception occurs.
            _drawCB.PushAttr();
            try
            {

                //b壁の場合	線が右から左へ、上から下へ行っていたら左から右へ、下から上へ行くように
                bool bFlg = false;

                /* ラインの向きを判定する */
                if (arc == 0)
                {
                    /* 直線の場合 */
                    if (Math.Abs(ed.Y - st.Y) < 1)
                    {
                        /* 横の部材の場合X軸方向の判定 */
                        if (ed.X < st.X)
                        {
                            // The line is within 1 unit of horizontal and runs leftwards, so it
                            // will be reversed.
                            bFlg = true;
                        }
                    }
                    else
                    {
                        /* それ以外の場合はY軸方向の判定 */
                        if (ed.Y < st.Y)
                        {
                            // This is any other straight line running downwards. A line drawn
                            // upwards, or with ed.Y above st.Y, is left as it is.
                            bFlg = true;
                        }
                    }
                    /* 座標を左下から右上へにする */
                    if (bFlg)
                    {
                        // Swaps the ends so that straight lines run left to right or bottom to
                        // top; for example, (5000,0)→(0,0) becomes (0,0)→(5000,0). Arcs keep their
                        // given direction.
                        Point tmp = st;
                        st = ed;
                        ed = tmp;
                    }
                }

                /* 下部線を計算する */
                DrawRCGrid gd = new DrawRCGrid(this, _iniFolderPath);

                // CombineLine fills this with the point records it resolves for the start and the
                // end.
                DrawRCPoint[] pt = new DrawRCPoint[2];

                // Only X, Y and Z of the normalised ends are carried into the points passed on.
                Point pt1 = new Point();
                Point pt2 = new Point();
                pt1.X = st.X;
                pt1.Y = st.Y;
                pt1.Z = st.Z;
                pt2.X = ed.X;
                pt2.Y = ed.Y;
                pt2.Z = ed.Z;

                // gd is passed in unloaded; CombineLine fills it from the user area of the matched
                // or newly drawn grid element.
                CombineLine((short)arc, pt1, pt2, arcC, pt, gd, dOffsetVal, dPtDist, SpType, nFloor);

            }
            catch (Exception ex)
            {
                b = false;
                Console.WriteLine(ex.Message);
            }
            finally
            {
                _drawCB.PopAttr();
            }
            return b;
        }

        /// <summary>
        /// 下部線とオーバーラップするかを判定し融合する関数
        /// </summary>
        /// <param name="st">構造線始点座標X</param>
        /// <param name="ed">構造線終点座標Y</param>
        /// <param name="drPt">点</param>
        /// <param name="drGd">グリッド</param>
        /// <param name="dOffset">オフセット値（デフォルト50mm）</param>
        /// <param name="dPointDist">点間距離（デフォルト1000mm)</param>
        /// <param name="SpType">スパン図タグ</param>
        /// <param name="nFloor">階</param>
        private bool CombineLine(short arc, Point st, Point ed, Point arcC, DrawRCPoint[] drPt, DrawRCGrid drGd, 
                                    double dOffset, double dPointDist, RC.TYPE SpType, short nFloor)
        {
            // Works in three stages. First it merges with an existing parallel grid line and
            // replaces that line with an offset copy. Then it resolves a point at each end of the
            // new line. Finally it records the new element number in the list for SpType. Any
            // exception makes it return false.
            try
            {
                int nPtNo = 0;
                /* 描画する中心線座標 */
                Double[] DLineX = new double[2];
                Double[] DLineY = new double[2];

                // DLineX and DLineY keep the member's own ends. Later they are snapped onto the
                // new grid line and used to find or place the end points.
                DLineX[0] = st.X;
                DLineY[0] = st.Y;
                DLineX[1] = ed.X;
                DLineY[1] = ed.Y;
                short n = 0;


                /* オフセットのタイプ（2は直線・4は円弧） */ 
                short offsetType = 2;
                // Arcs use offset type 4. GetCombineGridNo also requires type 2, so an arc never
                // matches and always gets a new grid line of its own.
                if (arc == 1)
                {
                    offsetType = 4;
                }

                /* 結合する構造線を返す ＊返り値は結合しているか */
                Point pt1 =  new Point();
                Point pt2 =  new Point();
                // Returns the element number of a parallel grid line lying within 500 of both
                // ends, or -1. On a match, pt1 and pt2 hold the merged span.
                int nGridNo = GetCombineGridNo(offsetType, st, ed, ref pt1, ref pt2);


                // Holds the element number of the grid line being replaced, so the type lists can
                // swap it for the new one. It stays 0 when nothing is replaced.
                int preGrdID = 0;
                /* 通り芯データ */
                IfcGrid gridData = new IfcGrid();
                if (nGridNo == (int)-1)
                {
                    gridData.St = st;
                    gridData.Ed = ed;
                }
                else
                {
                    gridData.St = pt1;
                    gridData.Ed = pt2;
                    // Loads the matched element's Type, No, St and Ed into drGd. A grid of type -1
                    // or -2 is neither snapped nor deleted.
                    drGd.GetUserArea(nGridNo);
                    if ((drGd.Type != -1) && (drGd.Type != -2))
                    {
                        double dx, dy;
                        int snapHr, snapHr1;
                        dx = 0.0;
                        dy = 0.0;
                        // When GetOnPointElm returns 0 for an end, that end takes drGd.St or
                        // drGd.Ed in place of the merged span end; dx and dy only receive scratch
                        // output. When it returns 0 for both ends, the offset is set to zero.
                        snapHr = _drawCB.GetOnPointElm(drGd.No, gridData.St.X, gridData.St.Y, ref dx, ref dy);
                        snapHr1 = _drawCB.GetOnPointElm(drGd.No, gridData.Ed.X, gridData.Ed.Y, ref dx, ref dy);
                        if (snapHr == 0)
                        {
                            gridData.St = drGd.St;
                        }
                        if (snapHr1 == 0)
                        {
                            gridData.Ed = drGd.Ed;
                        }
                        
                        if ((0 == snapHr) && (0 == snapHr1))
                        {
                            /* 通り芯線から構造線が飛び出た場合は除外 */
                            dOffset = 0;
                        }
                        // The matched element is deleted here and redrawn below as a new element
                        // with a new number. preGrdID keeps the old number for the list update.
                        _drawCB.Delete(1, (object)nGridNo);
                        preGrdID = nGridNo;
                    }
                }

                // This block runs unless drGd.Type is -1 or -2. With no match, drGd.Type is
                // whatever the freshly constructed DrawRCGrid holds, because GetUserArea has not
                // been called.
                if ((drGd.Type != -1) &&  (drGd.Type != -2))
                {
                    /* 結合した通り芯線のオフセットしたときの線座標 */
                    double[] dGridXY = new Double[5];
                    double dOfs = dOffset;
                    if (arc == 0)
                    {
                        // The start is passed -dOfs and the end +dOfs along the line's angle sd,
                        // so a straight line is lengthened at both ends by the offset, e.g. 50
                        // each with the default setting.
                        double sd = _drawCB.GetVectAngle((gridData.Ed.X - gridData.St.X), (gridData.Ed.Y - gridData.St.Y));
                        _drawCB.GetAngPos(gridData.St.X, gridData.St.Y, sd, -dOfs, ref dGridXY[0], ref dGridXY[1]);
                        _drawCB.GetAngPos(gridData.Ed.X, gridData.Ed.Y, sd, dOfs, ref dGridXY[2], ref dGridXY[3]);
                    }
                    else
                    {
                        Point ptTmp = new Point();
                        // For arcs, getArcExtendPos gives the new start (true) and end (false)
                        // from the centre, using the same offset.
                        ptTmp = getArcExtendPos(arcC, gridData.St, gridData.Ed, true, dOfs);
                        dGridXY[0] = ptTmp.X;
                        dGridXY[1] = ptTmp.Y;
                        ptTmp = getArcExtendPos(arcC, gridData.St, gridData.Ed, false, dOfs);
                        dGridXY[2] = ptTmp.X;
                        dGridXY[3] = ptTmp.Y;
                    }
                    gridData.St.X = dGridXY[0];
                    gridData.St.Y = dGridXY[1];
                    gridData.Ed.X = dGridXY[2];
                    gridData.Ed.Y = dGridXY[3];

                    // The new grid takes the next ID above the largest among tag-16 elements, and
                    // an empty name.
                    gridData.ID = GetMaxID(16) + 1;
                    gridData.Name = "";

                    /* 座標とIDセット */
                    if (arc == 0)
                    {
                        // Kubun classifies the line. It is 2 when the X ends differ by under 0.5
                        // (vertical) and 3 when the Y ends do (horizontal), otherwise 4; arcs are
                        // 5. For example, (1000,-50)-(1000,6050) gives 2.
                        gridData.Kubun = 4;
                        if (Math.Abs(dGridXY[0] - dGridXY[2]) < (Double)0.5)
                        {
                            gridData.Kubun = 2;
                        }
                        else if (Math.Abs(dGridXY[1] - dGridXY[3]) < (Double)0.5)
                        {
                            gridData.Kubun = 3;
                        }
                    }
                    else
                    {
                        gridData.Kubun = 5;
                        gridData.ArcC = arcC;
                        // The radius is the distance from the centre to the offset start.
                        gridData.ArcR = _drawCB.Get2PDist(arcC.X, arcC.Y, dGridXY[0], dGridXY[1]);
                    }
                    // nGridNo now names the newly drawn grid element, which is used for all
                    // snapping and list updates below.
                    nGridNo = DrawGridSubLine(gridData);

                }
                // Reloads drGd from the element now in use, so its Type drives the point type
                // chosen below.
                drGd.GetUserArea(nGridNo);
                // Holds the ID of the point resolved for the start, so that the end cannot resolve
                // to the same point.
                int nDrawingTime = 0;

                CADBuilderLib.DrawElements grdLines = null;

                DrawRCPoint tmp = new DrawRCPoint(this);
                /* スナップ点を検索 */
                n = 0;
                for (; n <= 1; n++)
                {

                    // Each end is projected onto the grid line in place, then looked up as an
                    // existing point at those coordinates.
                    _drawCB.GetOnPointElm(nGridNo, DLineX[n], DLineY[n], ref DLineX[n], ref DLineY[n]);
                    nPtNo = GetPointID(DLineX[n], DLineY[n]);
                    // If the end finds the start's point, the match is discarded so the two ends
                    // get different points.
                    if ((nDrawingTime == nPtNo) && (0 < nDrawingTime))
                    {
                        nPtNo = 0;
                    }
                    if (nPtNo < 1)
                    {


                        // Collects the elements crossing the grid line and keeps those that pass
                        // the element mask set here, as candidates for the end point.
                        _drawCB.CrossedSelect(false, nGridNo);
                        grdLines = (CADBuilderLib.DrawElements)(object)_drawCB.SelectElements();
                        _drawCB.ClearElementMask();
                        short t = 1;
                        _drawCB.SetElementMask(1, 1, t);
                        grdLines = (CADBuilderLib.DrawElements)(object)grdLines.MaskedElements();

                        /* 該当点の検索 */
                        double dLen = (Double)0;
                        double dElmLen = (Double)0;
                        double dx = (Double)0;
                        double dy = (Double)0;
                        // The search radius is dPointDist, or just under the line length when the
                        // line is shorter; an 800-long line with dPointDist 1000 gives 799.5.
                        double dMinLen = dPointDist;
                        dLen = _drawCB.Get2PDist(DLineX[0], DLineY[0], DLineX[1], DLineY[1]);
                        if (dLen < dMinLen)
                        {
                            dMinLen = dLen - (Double)0.5;
                        }
                        int i = 0;
                        /* 鉄骨梁外部線中心 */
                        int elmNo = 0;
                        short chk = 0;
                        // dLen starts as the line length, and element 0 is always taken, so later
                        // candidates replace it only when closer. The point ID is read from the
                        // Long at user-area offset 2. A candidate beyond dMinLen, or equal to the
                        // start's point, clears the match.
                        for (i = 0; i < grdLines.Count; i++)
                        {
                            CADBuilderLib.DrawElement dre = (CADBuilderLib.DrawElement)grdLines.get__Item(i);
                            dre.GetPointData(ref dx, ref dy);
                            dElmLen = _drawCB.Get2PDist(dx, dy, DLineX[n], DLineY[n]);
                            if (i == 0 || dElmLen < dLen)
                            {
                                chk = 0;
                                chk += 2;//RC_BEAM_TYPE
                                elmNo = dre.GetUserAreaLong(chk);
                                chk += 4;//RC_BEAM_ID
                                nPtNo = elmNo;
                                dLen = dElmLen;
                                if (dLen > dMinLen || nDrawingTime == nPtNo)
                                {
                                    nPtNo = 0;
                                }
                            }
                        }
                        /* その他の部材 */
                        if (nPtNo < 1)
                        {

                            // The second pass accepts only candidates whose Int at offset 6 is
                            // non-zero. dLen carries over from the first pass, so after element 0
                            // a candidate must beat the closest distance found so far.
                            elmNo = 0;
                            chk = 0;
                            for (i = 0; i < grdLines.Count; i++)
                            {
                                CADBuilderLib.DrawElement dre = (CADBuilderLib.DrawElement)grdLines.get__Item(i);
                                dre.GetPointData(ref dx, ref dy);
                                dElmLen = _drawCB.Get2PDist(dx, dy, DLineX[n], DLineY[n]);
                                if (i == 0 || dElmLen < dLen)
                                {
                                    chk = 0;
                                    chk += 2;//RC_BEAM_TYPE
                                    elmNo = dre.GetUserAreaLong(chk);
                                    chk += 4;//RC_BEAM_ID
                                    if (dre.GetUserAreaInt(chk) != 0)
                                    {
                                        nPtNo = elmNo;
                                        dLen = dElmLen;
                                        if (dLen > dMinLen || nDrawingTime == nPtNo)
                                        {
                                            nPtNo = 0;
                                        }

                                    }
                                }
                            }
                        }
                        /*
                         * 点を新規に作る 
                         */

                        if (nPtNo < 1)
                        {
                            // Still unresolved, so a new point is placed at the snapped
                            // coordinates. Its type and subtype come from the grid type: -1 or 2
                            // gives (1,2), -2 or 3 gives (1,3), 4 or 5 gives (1,4), and anything
                            // else gives (-1,0).
                            if ((nPtNo < 1))
                            {

                                /* 構造線を種類別に取得、その際に所属する構造線はスパン図用に設定する */
                                short usTyp = (short)-1;
                                short usSubTye = (short)0;
                                switch (drGd.Type)
                                {
                                    case -1:
                                    case 2:
                                        /* 基礎梁 */
                                        usTyp = 1; usSubTye = 2;
                                        break;
                                    case -2:
                                    case 3:
                                        /* 梁 */
                                        usTyp = 1; usSubTye = 3;
                                        break;
                                    case 4:
                                    case 5:
                                        /* 壁 */
                                        usTyp = 1; usSubTye = 4;
                                        break;
                                    default: break;
                                }
                                /* 点を配置 */
                                nPtNo = tmp.DrawPoint((int)(-1), DLineX[n], DLineY[n], usTyp, usSubTye, true);

                            }
                        }
                    }
                    /* 点IDを取得しRCPointクラスへ代入 */
                    int nPtIdx = tmp.GetPointNo(nPtNo);

                    // Copies the resolved point's user area into a new record for this end. Its ID
                    // becomes nDrawingTime, which the next end checks against.
                    drPt[n] = new DrawRCPoint(this);
                    tmp.GetUserArea(nPtIdx, drPt[n]);
                    nDrawingTime = drPt[n].ID;
                }

                /* 有効なスパン図用線ならば配列に追加 */
                /* 下部線の部材タイプ別に */
                bool bBeamLineExist_F = true;
                // If the replaced grid element is already in any type's list, that entry is
                // rewritten in place to the new element number. This keeps its floor at the same
                // index and stops that list from being appended.
                int nIdxOfArray = _nBeamLineIDAry.IndexOf(preGrdID);
                /* 前回の通り芯IDが取得できたか */
                if (nIdxOfArray > -1)
                {
                    /* もし基礎配列に前回の通り芯IDがあれば通り芯IDに更新 */
                    _nBeamLineIDAry[nIdxOfArray] = nGridNo;
                    bBeamLineExist_F = false;
                }

                bool bWallLineExist_F = true;
                nIdxOfArray = _nWallLineIDAry.IndexOf(preGrdID);
                /* 前回の通り芯IDが取得できたか */
                if (nIdxOfArray > -1)
                {
                    /* もし壁配列に前回の通り芯IDがあれば通り芯IDに更新 */
                    _nWallLineIDAry[nIdxOfArray] = nGridNo;
                    bWallLineExist_F = false;
                }

                bool bParaLineExist_F = true;
                nIdxOfArray = _nParaLineIDAry.IndexOf(preGrdID);
                /* 前回の通り芯IDが取得できたか */
                if (nIdxOfArray > -1)
                {
                    /* もし屋上外周部配列に前回の通り芯IDがあれば通り芯IDに更新 */
                    _nParaLineIDAry[nIdxOfArray] = nGridNo;
                    bParaLineExist_F = false;
                }

                bool bAFndLineExist_F = true;
                nIdxOfArray = _nAFndLineIDAry.IndexOf(preGrdID); 
                /* 前回の通り芯IDが取得できたか */
                if (nIdxOfArray > -1)
                {
                    /* もし基礎（べた/杭）配列に前回の通り芯IDがあれば通り芯IDに更新 */
                    _nAFndLineIDAry[nIdxOfArray] = nGridNo;
                    bAFndLineExist_F = false;
                }

                // Only the list for SpType gets a new entry, and only when the new element is not
                // listed yet and no entry was just rewritten. The ID and floor are appended
                // together, so the paired lists stay the same length.
                if(SpType == RC.TYPE.BEAM)
                {
                    /* 未登録の場合は登録 */
                    if (_nBeamLineIDAry.IndexOf(nGridNo) == -1)
                    {
                        if (bBeamLineExist_F)
                        {
                            _nBeamLineIDAry.Add(nGridNo);
                            _nBeamLineFlrAry.Add(nFloor);
                        }
                    }
                }
                else if(SpType == RC.TYPE.WALL)
                {
                    /* 未登録の場合は登録 */
                    if (_nWallLineIDAry.IndexOf(nGridNo) == -1)
                    {
                        if (bWallLineExist_F)
                        {
                            _nWallLineIDAry.Add(nGridNo);
                            _nWallLineFlrAry.Add(nFloor);
                        }
                    }
                }
                else if (SpType == RC.TYPE.PARAPET)
                {
                    /* 未登録の場合は登録 */
                    if (_nParaLineIDAry.IndexOf(nGridNo) == -1)
                    {
                        if (bParaLineExist_F)
                        {
                            _nParaLineIDAry.Add(nGridNo);
                            _nParaLineFlrAry.Add(nFloor);
                        }
                    }
                }
                else if (SpType == RC.TYPE.AFOOTING)
                {
                    if (_nAFndLineIDAry.IndexOf(nGridNo) == -1)
                    {
                        if (bAFndLineExist_F)
                        {
                            _nAFndLineIDAry.Add(nGridNo);
                            _nAFndLineFlrAry.Add(nFloor);
                        }
                    }
                }

                

                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        ///   下部線と融合する線があるかを判定し、該当する線のエレメント番号を返す関数
        /// </summary>
        /// <param name="gridType">線種別</param>
        /// <param name="pt1">線始点座標</param>
        /// <param name="pt2">線終点座標</param>
        /// <param name="SPos">通り芯線融合の場合戻り値を返す為、座標の参照渡し</param>
        /// <param name="EPos">通り芯線融合の場合戻り値を返す為、座標の参照渡し</param>
        public int GetCombineGridNo(short gridType, Point pt1, Point pt2, ref Point SPos, ref Point EPos)
        {

            // Scans all tag-16 elements and returns the first one that qualifies. SPos and EPos
            // are written only for that match.
            try
            {
                CADBuilderLib.DrawElement dre = null;
                CADBuilderLib.DrawElements drg = (CADBuilderLib.DrawElements)(_drawCB.TagsElements(16));
                int number = (int)-1;
                // Directions are folded below 180 so that opposite directions compare equal: 270
                // becomes 90. Angles on either side of the fold, such as 0.3 and 179.8, stay 179.5
                // apart.
                double vectAngle = _drawCB.GetVectAngle((pt2.X - pt1.X), (pt2.Y - pt1.Y));
                if ((double)(180) <= vectAngle)
                {
                    vectAngle -= (double)(180);
                }
                double drgVec = (double)0;
                bool flag = false;
                for (int i = 0; i < drg.Count; i++)
                {
                    dre = (CADBuilderLib.DrawElement)drg.get__Item(i);
                    // The element type must equal both gridType and 2, so only straight grid lines
                    // are considered and a gridType of 4 never matches.
                    if (((CADBuilderLib.IDrawElement)dre).Type == gridType && ((CADBuilderLib.IDrawElement)dre).Type == 2)
                    {
                        double[] objs = new double[4];
                        ((CADBuilderLib.IDrawElement)dre).GetLineData(ref objs[0], ref objs[1], ref objs[2], ref objs[3]);
                        drgVec = _drawCB.GetVectAngle(objs[2] - objs[0], objs[3] - objs[1]);
                        if ((double)(180) <= drgVec)
                        {
                            drgVec -= (double)(180);
                        }
                        // Two lines count as parallel when their folded angles are within 1 of
                        // each other.
                        if ((double)System.Math.Abs(drgVec - vectAngle) < (double)(1))
                        {
                            double px1 = 0d, py1 = 0d;
                            _drawCB.GetOnPointElm(((CADBuilderLib.IDrawElement)dre).ElmNo, pt2.X, pt2.Y, ref px1, ref py1);
                            double px2 = 0d, py2 = 0d;
                            _drawCB.GetOnPointElm(((CADBuilderLib.IDrawElement)dre).ElmNo, pt1.X, pt1.Y, ref px2, ref py2);

                            // Both member ends must lie within 500 of their projections onto this
                            // element.
                            if (_drawCB.Get2PDist(pt2.X, pt2.Y, px1, py1) < 500 && _drawCB.Get2PDist(pt1.X, pt1.Y, px2, py2) < 500)
                            {
                                // Among the four pairs of one element end and one projected member
                                // end, the pair farthest apart is chosen, and a later pair wins
                                // only when strictly longer. For example, with element
                                // (0,0)-(3000,0) and projections at X 2000 and 6000, the span is
                                // (0,0)-(6000,0).
                                double len;
                                len = _drawCB.Get2PDist(objs[0], objs[1], px1, py1);
                                SPos.X = objs[0];
                                SPos.Y = objs[1];
                                EPos.X = px1;
                                EPos.Y = py1;
                                if (len < _drawCB.Get2PDist(objs[0], objs[1], px2, py2))  
                                {
                                    SPos.X = objs[0];
                                    SPos.Y = objs[1];
                                    EPos.X = px2;
                                    EPos.Y = py2;
                                    len = _drawCB.Get2PDist(objs[0], objs[1], px2, py2);  
                                }
                                if (len < _drawCB.Get2PDist(objs[2], objs[3], px1, py1))  
                                {
                                    SPos.X = objs[2];
                                    SPos.Y = objs[3];
                                    EPos.X = px1;
                                    EPos.Y = py1;
                                    len = _drawCB.Get2PDist(objs[2], objs[3], px1, py1);  
                                }
                                if (len < _drawCB.Get2PDist(objs[2], objs[3], px2, py2))  
                                {
                                    SPos.X = objs[2];
                                    SPos.Y = objs[3];
                                    EPos.X = px2;
                                    EPos.Y = py2;
                                    len = _drawCB.Get2PDist(objs[2], objs[3], px2, py2);  
                                }
                                number = ((CADBuilderLib.IDrawElement)dre).ElmNo;
                                flag = true;
                                break;
                            }
                        }
                    }
                }
                // With no match, number stays -1 and SPos and EPos keep the values passed in.
                if (!flag)
                {
                    number = -1;
                }
                return number;
            }
            catch (Exception ex)
            {
                // Any exception is treated as no match.
                System.Console.WriteLine(ex.Message);
                return -1;
            }
        }
	}
}
