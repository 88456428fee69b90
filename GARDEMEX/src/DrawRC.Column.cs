/*
 * Draws one column into the CAD control, either as a concrete section or as a steel section, and
 * attaches a fixed-layout attribute record to the drawn elements. The method looks up the column's
 * floor to pick two layers and a default height. It draws the outline, normalizes and applies the
 * rotation, and finds or creates the grid point the column sits on. It then appends the results to
 * the shared _nPlrPointIDAry, _nPlrPointFlrAry, _nPlrElmList, _dPlrHeight and _nPlrTypeList lists.
 * Finally it writes the user-area record on the outline element and copies it to the marker and
 * label elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CADBuilderLib;
using AxCADBuilderLib;

namespace GARDEMEX
{
    public partial class DrawRC
    {
        /// <summary>
        /// Returns true both when the column is drawn and when it is skipped by the filters below;
        /// it returns false only when an exception is caught. It also writes back into dt: Group
        /// and Angle always, and Offset and Put when the column is moved onto a nearby point.
        /// </summary>
        private bool drawColumn(IfcColumn dt, int nFileFormat, Boolean bSTFlag, Boolean bGetAttrS)
        {
            try
            {
                // In steel mode a column without SteelList is skipped. Otherwise, when attributes
                // are not being fetched and nFileFormat is 2, only columns whose List.Attr is "RC"
                // are drawn. Both early returns happen before PushAttr, so they need no PopAttr.
                if (bSTFlag)
                {
                    if (dt.SteelList == null)
                    {
                        return true;
                    }
                }
                else
                {
                    if (!bGetAttrS && nFileFormat == 2)
                    {
                        if (dt.List.Attr != "RC")
                        {
                            return true;
                        }
                    }
                }
                // Saves the drawing attributes that the settings below overwrite; the normal path
                // and the catch block both call PopAttr to restore them.
                _drawCB.PushAttr();
                //部材に関するデータエリアの設定
                dt.Group = getGroupName((int)PId.T_COLUMN, dt.ID, dt.List.NamType, dt.List.NamMark);
                //階に関するデータエリアの設定
                short[] nFlrID = new short[2];
                // Stays 0 and nFlrID stays {0,0} when no floor in _flrAry has dt.CodeFlr; the
                // first matching floor wins.
                double dFlrH = 0.0;
                for (int i = 0; i < _flrAry.Count; i++)
                {
                    if (_flrAry[i].Code == dt.CodeFlr)
                    {
                        nFlrID[0] = _flrAry[i].LayMark;
                        nFlrID[1] = _flrAry[i].LayElm;
                        dFlrH = _flrAry[i].H;
                        break;
                    }
                }
                //レイヤ設定
                string[] sLayerAry = new string[2];
                // One dummy receives all three flag outputs of both GetLayerNoInfo calls; only the
                // layer names in sLayerAry are used.
                Boolean tmp = false;
                _drawCB.GetLayerNoInfo(nFlrID[0], ref sLayerAry[0], ref tmp, ref tmp, ref tmp);
                _drawCB.GetLayerNoInfo(nFlrID[1], ref sLayerAry[1], ref tmp, ref tmp, ref tmp);
                // Text takes the line colour, and width equals height, so labels are drawn 100 by
                // 100 in the current group set just below.
                _drawCB.LineColor = 4;
                _drawCB.LineType = 0;
                _drawCB.TextColor = _drawCB.LineColor;
                _drawCB.TextFrameType = 0;
                _drawCB.TextPosition = 7;
                _drawCB.TextHeight = 100;
                _drawCB.TextWidth = _drawCB.TextHeight;
                _drawCB.SetCurrentGroup(dt.Group);
                // Slot 0 holds the outline, slot 1 the point marker and slot 2 the name text; nn
                // counts the filled slots. Slots 3 and 4 are never filled and stay 0.
                int[] nElmID = new int[5];
                short nn = 0;

                {
                    // x is the drawn centre, Put plus Offset, and g/h hold the outline's corner
                    // coordinates. Only the first five of the nine entries are used, as a closed
                    // ring whose fifth vertex repeats the first.
                    double[] x = new double[2];
                    double[] f = new double[2];
                    double[] g = new double[9];
                    double[] h = new double[9];
                    int m = 0;
                    //柱形状
                    if (bSTFlag == false)
                    {
                        //FormatTypeがBUILDERの場合
                        if (nFileFormat == 1)
                        {
                            // The outline is centred on the offset position, while the point
                            // search below starts from Put itself.
                            x[0] = dt.Put.X + dt.Offset.X;
                            x[1] = dt.Put.Y + dt.Offset.Y;
                            f[0] = dt.Put.X;
                            f[1] = dt.Put.Y;
                            _drawCB.SetLayerNameInfo(sLayerAry[1], true, true, true);
                            // List.Type 2 is drawn as a circle whose diameter is Size.X, or Size.Y
                            // when X is not positive. If both are not positive, nothing is drawn,
                            // m stays 0 and g/h stay zero.
                            if (dt.List.Type == 2)
                            {
                                double r = 0.0;
                                if (dt.List.Size.X > 0)
                                {
                                    r = dt.List.Size.X;
                                }
                                else
                                {
                                    r = dt.List.Size.Y;
                                }
                                if (r > 0.0)
                                    {
                                    m = _drawCB.AddCircle(x[0], x[1], r / 2);
                                    // The circle's bounding square is stored in g/h but not drawn;
                                    // it only serves as the search area for the point lookup
                                    // below.
                                    g[0] = x[0] - (r / 2); h[0] = x[1] + (r / 2);
                                    g[1] = g[0] + r; h[1] = h[0];
                                    g[2] = g[1]; h[2] = h[1] - r;
                                    g[3] = g[0]; h[3] = h[2];
                                    g[4] = g[0]; h[4] = h[0];
                                }
                            }
                            else
                            {
                                // Example: centre (1000,2000) with Size 600×400 gives the ring
                                // (700,2200), (1300,2200), (1300,1800), (700,1800), (700,2200).
                                g[0] = x[0] - (dt.List.Size.X / 2); h[0] = x[1] + (dt.List.Size.Y / 2);
                                g[1] = g[0] + dt.List.Size.X; h[1] = h[0];
                                g[2] = g[1]; h[2] = h[1] - dt.List.Size.Y;
                                g[3] = g[0]; h[3] = h[2];
                                g[4] = g[0]; h[4] = h[0];
                                m = _drawCB.AddPoly(5, g, h);
                            }
                            //回転処理
                            if (180.0 <= Math.Abs(dt.Angle))
                            {
                                // Folds large angles: -200 becomes 160, while 200 becomes 20.
                                // Positive angles are reduced by 180 because a rectangle looks the
                                // same after a half turn.
                                dt.Angle += (dt.Angle < 0.0) ? 360.0 : -180.0;
                            }
                            // Angles within 1 degree of 45 or 135 are both stored as 45; for
                            // example, 135.5 becomes 45.
                            if (Math.Abs(dt.Angle - 45.0) < 1.0 || Math.Abs(dt.Angle - 135.0) < 1.0)
                            {
                                dt.Angle = 45.0;
                            }
                            else if (Math.Abs(dt.List.Size.X - dt.List.Size.Y) < 1.0)
                            {
                                // For a square section (sides within 1 apart), angles of exactly
                                // 0, 90 or 180 are cleared to 0, so no rotation is applied. A
                                // non-square section keeps 90 and is rotated.
                                if (Math.Abs(dt.Angle - 0.0) < double.Epsilon || Math.Abs(dt.Angle - 90.0) < double.Epsilon || Math.Abs(dt.Angle - 180.0) < double.Epsilon)
                                {
                                    dt.Angle = 0.0;
                                }
                            }
                            // Only positive angles trigger the rotation about the centre x; zero
                            // and negative angles leave the outline as drawn.
                            if (0.0 < dt.Angle)
                            {
                                _drawCB.EditMove(1, m, x[0], x[1], dt.Angle, 1.0, false, x[0], x[1]);
                                object nn1 = 0;
                                object mm = 0;
                                // m is replaced by the element number that GetUpdatedElmNo reports
                                // after the edit, so nElmID[0] and the user-area writes refer to
                                // that number.
                                _drawCB.GetUpdatedElmNo(1, ref nn1, ref mm);
                                m = (int)mm;
                            }
                            // If nFileFormat is neither 1 nor 2, neither branch runs in concrete
                            // mode: m stays 0 and 0 is stored here.
                            nElmID[nn] = m;
                            nn++;
                        }
                        else if (nFileFormat == 2)
                        {
                            // Same steps as the format 1 branch: circle or rectangle outline,
                            // angle folding and snapping, then rotation for positive angles.
                            x[0] = dt.Put.X + dt.Offset.X;
                            x[1] = dt.Put.Y + dt.Offset.Y;
                            f[0] = dt.Put.X;
                            f[1] = dt.Put.Y;
                            _drawCB.SetLayerNameInfo(sLayerAry[1], true, true, true);
                            //形状設定
                            if (dt.List.Type == 2)
                            {
                                double r = 0.0;
                                if (dt.List.Size.X > 0)
                                {
                                    r = dt.List.Size.X;
                                }
                                else
                                {
                                    r = dt.List.Size.Y;
                                }
                                if (r > 0.0)
                                {
                                    m = _drawCB.AddCircle(x[0], x[1], r / 2);
                                    g[0] = x[0] - (r / 2); h[0] = x[1] + (r / 2);
                                    g[1] = g[0] + r; h[1] = h[0];
                                    g[2] = g[1]; h[2] = h[1] - r;
                                    g[3] = g[0]; h[3] = h[2];
                                    g[4] = g[0]; h[4] = h[0];
                                }
                            }
                            else
                            {
                                g[0] = x[0] - (dt.List.Size.X / 2); h[0] = x[1] + (dt.List.Size.Y / 2);
                                g[1] = g[0] + dt.List.Size.X; h[1] = h[0];
                                g[2] = g[1]; h[2] = h[1] - dt.List.Size.Y;
                                g[3] = g[0]; h[3] = h[2];
                                g[4] = g[0]; h[4] = h[0];
                                m = _drawCB.AddPoly(5, g, h);
                            }
                            //回転処理
                            if (180.0 <= Math.Abs(dt.Angle))
                            {
                                dt.Angle += (dt.Angle < 0.0) ? 360.0 : -180.0;
                            }
                            if (Math.Abs(dt.Angle - 45.0) < 1.0 || Math.Abs(dt.Angle - 135.0) < 1.0)
                            {
                                dt.Angle = 45.0;
                            }
                            else if (Math.Abs(dt.List.Size.X - dt.List.Size.Y) < 1.0)
                            {
                                if (Math.Abs(dt.Angle - 0.0) < double.Epsilon || Math.Abs(dt.Angle - 90.0) < double.Epsilon || Math.Abs(dt.Angle - 180.0) < double.Epsilon)
                                {
                                    dt.Angle = 0.0;
                                }
                            }
                            if (0.0 < dt.Angle)
                            {
                                _drawCB.EditMove(1, m, x[0], x[1], dt.Angle, 1.0, false, x[0], x[1]);
                                object nn1 = 0;
                                object mm = 0;
                                _drawCB.GetUpdatedElmNo(1, ref nn1, ref mm);
                                m = (int)mm;
                            }
                            nElmID[nn] = m;
                            nn++;
                        }
                    }
                    else
                    {
                        //交点がある場合は、オフセットなしで図形を描く
                        x[0] = dt.Put.X;
                        // Steel columns are centred on Put, so x equals Put here, and any point
                        // snap below measures Offset from Put.
                        x[1] = dt.Put.Y;
                        f[0] = dt.Put.X;
                        f[1] = dt.Put.Y;
                        _drawCB.SetLayerNameInfo(sLayerAry[1], true, true, true);
                        double[] u = new double[2];
                        u[0] = dt.SteelList.A;
                        u[1] = dt.SteelList.B;
                        // If either steel dimension is 0, a 100×100 box is drawn instead.
                        if (u[0] == 0 || u[1] == 0)
                        {
                            u[0] = 100;
                            u[1] = 100;
                        }
                        g[0] = x[0] - (u[0] / 2); h[0] = x[1] + (u[1] / 2);
                        g[1] = g[0] + u[0]; h[1] = h[0];
                        g[2] = g[1]; h[2] = h[1] - u[1];
                        g[3] = g[0]; h[3] = h[2];
                        g[4] = g[0]; h[4] = h[0];
                        m = _drawCB.AddPoly(5, g, h);
                        //回転処理
                        if (180.0 <= Math.Abs(dt.Angle))
                        {
                            dt.Angle += (dt.Angle < 0.0) ? 360.0 : -180.0;
                        }
                        if (Math.Abs(dt.Angle - 45.0) < 1.0 || Math.Abs(dt.Angle - 135.0) < 1.0)
                        {
                            dt.Angle = 45.0;
                        }
                        else if (Math.Abs(u[0] - u[1]) < 1.0)
                        {
                            // For a steel section with sides within 1 of each other, every angle
                            // that was not snapped to 45 is cleared to 0. For example, A=B=300 at
                            // 30 degrees is drawn unrotated.
                            dt.Angle = 0.0;
                        }
                        if (0.0 < dt.Angle)
                        {
                            _drawCB.EditMove(1, m, x[0], x[1], dt.Angle, 1.0, false, x[0], x[1]);
                            object nn1 = 0;
                            object mm = 0;
                            _drawCB.GetUpdatedElmNo(1, ref nn1, ref mm);
                            m = (int)mm;
                        }
                        nElmID[nn] = m;
                        nn++;
                    }
                    {
                        //交点処理
                        DrawRCPoint cDPoint = new DrawRCPoint(this);
                        // Looks for an existing point at exactly Put. A result below 1 means no
                        // point was found, and the search widens to an area around the outline.
                        int nPointID = cDPoint.GetPointID(dt.Put.X, dt.Put.Y, true);
                        if (nPointID < 1)
                        {
                            // Pushes each corner outward by dSearchPlrArea in both directions and
                            // closes the ring again, growing the unrotated outline box on every
                            // side.
                            g[0] -= dSearchPlrArea;
                            h[0] += dSearchPlrArea;
                            g[1] += dSearchPlrArea;
                            h[1] += dSearchPlrArea;
                            g[2] += dSearchPlrArea;
                            h[2] -= dSearchPlrArea;
                            g[3] -= dSearchPlrArea;
                            h[3] -= dSearchPlrArea;
                            g[4] = g[0];
                            h[4] = h[0];
                            // A positive id means a point was found inside the widened box.
                            nPointID = cDPoint.GetPointID(5, g, h);
                            if (0 < nPointID)
                            {
                                int no = cDPoint.GetPointNo(nPointID);
                                DrawRCPoint tmpDP = new DrawRCPoint(this);
                                cDPoint.GetUserArea(no, tmpDP); 
                                // Moves the column onto the found point while keeping its drawn
                                // centre. For example, with x=(1000,2000) and a point at
                                // (990,2000), Offset becomes (10,0) and Put becomes (990,2000).
                                dt.Offset.X = x[0] - tmpDP.Put.X;
                                dt.Offset.Y = x[1] - tmpDP.Put.Y;
                                dt.Put.X = tmpDP.Put.X;
                                dt.Put.Y = tmpDP.Put.Y;
                            }
                            else
                            {
                                // If no point is found, one is created at Put and its id is used.
                                nPointID = cDPoint.DrawPoint(-1, dt.Put.X, dt.Put.Y, -1, 0, true);
                            }
                        }
                        // These two lists grow together, so index k in both refers to the same
                        // column.
                        _nPlrPointIDAry.Add(nPointID);
                        _nPlrPointFlrAry.Add(dt.CodeFlr);
                        {
                            //通り芯
                            _drawCB.SetLayerNameInfo(sLayerAry[0], true, true, true);
                            // A tiny circle at Put, on the layer from LayMark, marks the point
                            // position.
                            nElmID[nn] = _drawCB.AddCircle(dt.Put.X, dt.Put.Y, 0.05);
                            nn++;
                            // The name text is placed at the drawn centre x, which can differ from
                            // Put by Offset.
                            m = _drawCB.AddString(1, x[0], x[1], dt.List.Name);
                            nElmID[nn] = m;
                            nn++;
                        }
                        {
                            //断面リスト
                            double h1 = dt.StandH;
                            // StandH of 0 falls back to the floor height, which is also 0 when the
                            // floor was not found.
                            if (h1 == 0.0)
                            {
                                h1 = dFlrH;
                            }
                            // Copies all five slots, including the zero entries, and is appended
                            // together with the height and type, so the three lists keep matching
                            // indices.
                            _nPlrElmList.Add(nElmID.ToList());
                            _dPlrHeight.Add(h1);
                            _nPlrTypeList.Add(dt.PlrType);
                        }

                        {
                            //データエリアの設定
                            short i = 0;
                            short j = 0;
                            int n = 0;
                            // The record is written on the outline element; the loop at the end
                            // copies it to the other drawn elements.
                            DrawElement doe = _drawCB.DrawElement(nElmID[0]);
                            doe.SetTag((int)PId.T_COLUMN);
                            if (bSTFlag == false)
                            {
                                n = 0;
                                // n is the running byte offset: 2 per int, 4 per long and 8 per
                                // double. The six header fields here end at byte 34. Every later
                                // field's position depends on the sizes of all writes before it,
                                // so adding, removing or resizing one write shifts everything
                                // after it.
                                doe.SetUserAreaInt(n, (short)PId.T_COLUMN); n += 2;
                                doe.SetUserAreaLong(n, dt.ID); n += 4;
                                doe.SetUserAreaLong(n, nPointID); n += 4;
                                doe.SetUserAreaDouble(n, dt.Offset.X); n += 8;
                                doe.SetUserAreaDouble(n, dt.Offset.Y); n += 8;
                                doe.SetUserAreaDouble(n, dt.Angle); n += 8;

                                doe.SetUserAreaInt(n, 0); n += 2;
                                // Each string uses LenB6 of its text plus one extra byte, so an
                                // empty string still moves n by LenB6("")+1.
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                string SH = "";
                                if (dt.StandH > 0.0)
                                {
                                    SH = dt.StandH.ToString();
                                }
                                // SH stays empty unless StandH is positive, so the string's
                                // length, and every offset after it, changes with the height text.
                                doe.SetUserAreaStr(n, SH); n = n + CB.LenB6(SH) + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                for (i = 0; i <= 3; i++)
                                {
                                    doe.SetUserAreaInt(n, -1); n += 2;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                }
                                for (i = 0; i <= 3; i++)
                                {
                                    doe.SetUserAreaInt(n, 0); n += 2;
                                }
                                for (i = 0; i <= 3; i++)
                                {
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                }
                                doe.SetUserAreaInt(n, 0); n += 2;
                                // The passes for i=0 and i=1 write an int and five strings; the
                                // last pass writes an int and only four strings.
                                for (i = 0; i <= 2; i++)
                                {
                                    doe.SetUserAreaInt(n, -1); n += 2;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    if (i < 2)
                                    {
                                        doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    }
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                }
                                doe.SetUserAreaStr(n, dt.List.NamType); n = n + CB.LenB6(dt.List.NamType) + 1;
                                doe.SetUserAreaStr(n, dt.List.NamMark); n = n + CB.LenB6(dt.List.NamMark) + 1;
                                for (i = 0; i <= 1; i++)
                                {
                                    doe.SetUserAreaInt(n, 0); n += 2;
                                }
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                // Writes 10×11 = 110 empty strings.
                                for (i = 0; i <= 9; i++)
                                {
                                    for (j = 0; j <= 10; j++)
                                    {
                                        doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    }
                                }
                                // Writes 10×14 = 140 empty strings.
                                for (i = 0; i <= 9; i++)
                                {
                                    for (j = 0; j <= 13; j++)
                                    {
                                        doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    }
                                }
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                // The section sizes are the last two doubles of the concrete
                                // record.
                                doe.SetUserAreaDouble(n, dt.List.Size.X); n += 8;
                                doe.SetUserAreaDouble(n, dt.List.Size.Y); n += 8;
                            }
                            else
                            {
                                n = 0;
                                // The steel record starts with the same 34-byte header as the
                                // concrete one; the fields after it follow a different layout.
                                doe.SetUserAreaInt(n, (short)PId.T_COLUMN); n += 2;
                                doe.SetUserAreaLong(n, dt.ID); n += 4;
                                doe.SetUserAreaLong(n, nPointID); n += 4;
                                doe.SetUserAreaDouble(n, dt.Offset.X); n += 8;
                                doe.SetUserAreaDouble(n, dt.Offset.Y); n += 8;
                                doe.SetUserAreaDouble(n, dt.Angle); n += 8;

                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                string SH = "";
                                if (dt.StandH > 0.0)
                                {
                                    SH = dt.StandH.ToString();
                                }
                                doe.SetUserAreaStr(n, SH); n = n + CB.LenB6(SH) + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                // Leaves a 2-byte slot unwritten by advancing n without a write.
                                n += 2;
                                if (dt.StandH > 0.0)
                                {
                                    // The cast to short drops the fraction, so 3000.7 is stored as
                                    // 3000.
                                    doe.SetUserAreaInt(n, (short)dt.StandH); n += 2;
                                    doe.SetUserAreaInt(n, 3); n += 2;
                                }
                                else
                                {
                                    // Both branches advance n by 4 bytes, so the fields after them
                                    // keep the same offsets whether or not a height is given.
                                    n += 2;
                                    doe.SetUserAreaInt(n, 0); n += 2;
                                }
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                for (i = 0; i <= 1; i++)
                                {
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    doe.SetUserAreaInt(n, 0); n += 2;
                                    doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                }
                                // Skips four unwritten 2-byte slots, 8 bytes in all.
                                for (i = 0; i <= 3; i++)
                                {
                                    n += 2;
                                }
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                doe.SetUserAreaInt(n, 0); n += 2;
                                // This field holds the text "0", not an empty string, and its
                                // width follows from LenB6("0")+1.
                                doe.SetUserAreaStr(n, "0"); n = n + CB.LenB6("0") + 1;
                                doe.SetUserAreaStr(n, dt.List.Name); n = n + CB.LenB6(dt.List.Name) + 1;
                                // Writes 50×32 = 1600 empty strings, followed by two zero doubles.
                                for (i = 0; i <= 49; i++)
                                {
                                    for (j = 0; j <= 31; j++)
                                    {
                                        doe.SetUserAreaStr(n, ""); n = n + CB.LenB6("") + 1;
                                    }
                                }
                                doe.SetUserAreaDouble(n, 0); n += 8;
                                doe.SetUserAreaDouble(n, 0); n += 8;
                            }
                            short ni;
                            //柱に入力情報添付
                            for (ni = 1; ni < nn; ni++)
                            {
                                // Copies the record from the outline to each other drawn element;
                                // with nn at 3, these are the point marker and the name text.
                                copyUserAreaData(nElmID[0], nElmID[ni]);
                            }
                            // Clears the current group and restores the attributes saved by
                            // PushAttr, so columns drawn later start from the earlier settings.
                            _drawCB.SetCurrentGroup("");
                            _drawCB.PopAttr();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and restores the attributes. Entries
                // already appended to the shared lists stay in place, and false is returned.
                Console.WriteLine(ex.Message);
                _drawCB.PopAttr();
                return false;
            }
        }

    }
}
