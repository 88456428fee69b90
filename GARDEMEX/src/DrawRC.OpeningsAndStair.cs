/*
 * Draws wall and slab openings and stair symbols through _drawCB and stores each one's data in the
 * user area of the elements it draws. For wall and slab openings, the host is found by number and
 * its layer is read from its first type-11 element. The outline goes on the next layer number and
 * the marks on the host's own layer, and the opening's group is then nested inside the host's
 * group. Stairs take their two layers from the matching floor instead. Each drawing method pushes
 * the drawing attributes first and pops them on every exit, writes a packed record onto the first
 * element it added, and copies that record to the rest with copyUserAreaData. GetMaxID reads back
 * the ID stored at byte offset 2 of those records.
 */
using System;
using System.Collections.Generic;
using AxCADBuilderLib;
using CADBuilderLib;

namespace GARDEMEX
{
    public partial class DrawRC
    {
        /// <summary>
        /// Rcwall Operate 
        /// </summary>
        bool drawWallOp(List<IfcWall> WallAry, IfcWallOp dt)
        {
            // Returns true once the opening outline and its label are drawn, and false if the
            // label can't be added or any step throws. When no wall has No equal to dt.WallNo, W
            // stays a fresh IfcWall and its Group is used as-is for the lookups below.
            try
            {
                short nCol;
                _drawCB.PushAttr();

                // Tag 12 marks an opening with its own mark text. Tag 11 marks one without; that
                // opening also gets a default mark written back into dt.List.NamMark, so the group
                // name and the stored record both carry it.
                nCol = 0;
                if ( 0 < dt.List.NamMark.Length )
                {
                    nCol = 12;
                }
                else
                {
                    nCol = 11;
                    dt.List.NamMark = "開口";
                }

                // The group name is built from the tag, ID, type and mark, so it must come after
                // the default mark is set. _cOpenGrp collects every opening group made in this
                // file.
                dt.Group = getGroupName(nCol, dt.ID, dt.List.NamType, dt.List.NamMark);
                _cOpenGrp.Add(dt.Group);

                IfcWall W = new IfcWall();
                short[] nLay = new short[2];

                // Linear search; the first wall whose No matches wins.
                foreach( IfcWall wall in WallAry)
                {
                    if( wall.No == dt.WallNo)
                    {
                        W = wall;
                        break;
                    }
                }

                // WGrp holds every element of the wall's group. It is searched once for the layer
                // and, after masking, for the arc.
                DrawElements WGrp = _drawCB.GroupElements(W.Group) as DrawElements;

                int i;
                short sT;
                short sP;
                short sL;
                double cA;

                sT = 0; sP = 0; sL = 0; cA = 0;
                
                // Only the first type-11 element in the wall group is read, and its last output is
                // the layer number the wall was drawn on. If none is found, nLay[0] stays 0.
                for( i = 0; i < WGrp.Count; i++)
                {
                    DrawElement DEl = (DrawElement)WGrp[i];

                    if ( DEl.Type == 11)
                    {
                        DEl.GetAttr(ref sT,ref sP,ref sL, ref cA, ref nLay[0]);
                        break;
                    }
                }

                // The outline goes on the layer one above the wall's layer, while the label stays
                // on the wall's own layer; for example, a wall on layer 20 gives an outline on 21
                // and a label on 20.
                nLay[1] = (short)(nLay[0]+1);

                bool bDump = false;
                string[] sLayName = new string[2];

                // Only the layer names are kept; all three flags are written into the same
                // throwaway variable.
                _drawCB.GetLayerNoInfo(nLay[0], ref sLayName[0], ref bDump, ref bDump, ref bDump);
                _drawCB.GetLayerNoInfo(nLay[1], ref sLayName[1], ref bDump, ref bDump, ref bDump);

                _drawCB.LineColor = 9;
                _drawCB.LineType = 0;

                _drawCB.TextColor = _drawCB.LineColor;
                _drawCB.TextFrameType = 0;
                _drawCB.TextPosition = 1;
                _drawCB.TextHeight = (short)70;
                _drawCB.TextWidth = _drawCB.TextHeight;

                _drawCB.TextFrameLnType = 0;
                _drawCB.TextFrameLnWidth = 1;

                _drawCB.TextFrameType = 4;
                _drawCB.TextFrameColor = _drawCB.LineColor;

                // Elements added from here on belong to the opening's group until the current
                // group is reset to an empty name.
                _drawCB.SetCurrentGroup(dt.Group);

                _drawCB.SetLayerNameInfo(sLayName[1], true, true, true);

                // idAry collects the element numbers of everything added, in order; idAry[0] is
                // the element that receives the record.
                int[] idAry = new int[5];
                short id = 0;

                double[] px = new double[2];
                double[] py = new double[2];

                px[0] = W.St.X;
                py[0] = W.St.Y;
                px[1] = W.Ed.X;
                py[1] = W.Ed.Y;

                double ax = dt.Put.X;
                double ay = dt.Put.Y;

                short[] nTyp = new short[2];

                nTyp[0] = nLay[1];

                // The first mask is given the outline layer number and the second the value 4. Any
                // wall-group element left by both masks is taken as the wall's arc in the branch
                // below, where its arc data is read.
                _drawCB.ClearElementMask();
                _drawCB.SetElementMask(2,1, nTyp );

                nTyp[0] = 4;
                _drawCB.SetElementMask(1, 1, nTyp);

                DrawElements PGrp = WGrp.MaskedElements() as DrawElements;

                DrawElement DRel;
                int elmNo = 0;
                short iCount = 0;
                bool arcF = false;

                // After the loop, elmNo holds the element number of the last masked element, and
                // arcF is true when there was at least one. With none, elmNo stays 0 and the
                // straight branch runs.
                for( iCount = 0; iCount <= PGrp.Count - 1; iCount++)
                {
                    DRel = (DrawElement)PGrp[iCount];
                    elmNo = DRel.ElmNo;
                    arcF = true;
                }

                double W2 = 0;
                double sA = 0, eA = 0;
                double wHalf = 0;
                double[] vx = new double[5];
                double[] vy = new double[5];
                double[] p = new double[2];

                // For a curved wall, the placement point is snapped onto the wall's arc and the
                // opening is drawn as a ring sector: two radial lines and two arcs at the wall's
                // centre radius plus and minus half the wall width.
                if (elmNo > 0 )
                {
                    //contains arc

                    double distR, ex, ey, h;

                    ex = 0;
                    ey = 0;
                    h = 0;

                    DRel = _drawCB.DrawElement(elmNo);
                    // p receives the arc centre. The radius of the wall's centre line is taken as
                    // the distance from that centre to the wall start, not from the arc data.
                    DRel.GetArcData(ref p[0], ref p[1], ref ex, ref ey, ref h);

                    distR = _drawCB.Get2PDist(p[0], p[1], W.St.X, W.St.Y);
                    
                    double[] xa1 = new double[4];
                    double[] xa2 = new double[5];

                    // xa1 is a line from the arc centre through the placement point (two points,
                    // four values). xa2 describes the arc by centre, radius and the last two arc
                    // values read above. The call returns two counts with matching coordinate
                    // arrays.
                    xa1[0] = p[0];
                    xa1[1] = p[1];
                    xa1[2] = ax;
                    xa1[3] = ay;

                    xa2[0] = p[0];
                    xa2[1] = p[1];
                    xa2[2] = distR;
                    xa2[3] = ey;
                    xa2[4] = h;

                    short nn9 = 0, nn10 = 0;
                    object xt = 0d;
                    object yt = 0d;
                    object xp = 0d;
                    object yp = 0d;

                    _drawCB.GetIntersectPoint2(2,xa1, 4, xa2, ref nn9, 1, ref xt, ref yt, ref nn10, 2, ref xp, ref yp);

                    // The arrays allocated here are replaced by the ones returned in xt, yt, xp
                    // and yp.
                    double[] cx = new double[nn9];
                    double[] cy = new double[nn9];
                    double[] x1 = new double[nn9];
                    double[] y1 = new double[nn9];

                    cx = (double[])xt;
                    cy = (double[])yt;
                    x1 = (double[])xp;
                    y1 = (double[])yp;
                            
                    // A point from the first result set wins. Otherwise the second set is used,
                    // taking whichever of its first two points is nearer the placement point. With
                    // neither, ax and ay keep the placement point.
                    if ( nn9 > 0 )
                    {
                        ax = cx[0];
                        ay = cy[0];
                    }
                    else if ( nn10 > 0 )
                    {
                        if (nn10 > 1)
                        {
                            W2 = _drawCB.Get2PDist(x1[0], y1[0], ax, ay);
                            if (W2 > _drawCB.Get2PDist(x1[1], y1[1], ax, ay))
                            {
                                x1[0] = x1[1];
                                y1[0] = y1[1];
                            }
                        }
                        ax = x1[0];
                        ay = y1[0];
                    }

                    Point midP = new Point();
                    Point dstP = new Point();
                    Point inP = new Point();

                    double[] cond = new double[4];

                    // cond receives the two points returned by getArcExtendPos for half the
                    // opening width, once with the wall start and once with the wall end. Their
                    // angles about the centre bound the sector.
                    W2 = dt.List.W/ 2;

                    midP.X = p[0];
                    midP.Y = p[1];

                    dstP.X = W.St.X;
                    dstP.Y = W.St.Y;

                    inP.X = ax;
                    inP.Y = ay;

                    Point cp = getArcExtendPos(midP,dstP, inP, false, W2);
                    cond[0] = cp.X;
                    cond[1] = cp.Y;

                    dstP.X = W.Ed.X;
                    dstP.Y = W.Ed.Y;

                    cp = getArcExtendPos(midP, inP, dstP, true , W2);
                    cond[2] = cp.X;
                    cond[3] = cp.Y;

                    // From here on W2 is half the wall width, not the opening width; wHalf keeps
                    // that value for placing the label.
                    W2 = W.List.W/2;
                    
                    wHalf = W2;
                    sA = _drawCB.GetVectAngle( cond[0] - p[0], cond[1] - p[1]);
                    eA = _drawCB.GetVectAngle(cond[2] - p[0], cond[3] - p[1]);

                    // Corners 0 and 1 lie on the outer radius at the start and end angles, and 2
                    // and 3 on the inner radius at the end and start angles. For example, radius
                    // 5000 and wall width 200 give radii 5100 and 4900.
                    _drawCB.GetAngPos(p[0], p[1], sA, distR + W2, ref vx[0], ref vy[0]);
                    _drawCB.GetAngPos(p[0], p[1], eA, distR + W2, ref vx[1], ref vy[1]);
                    _drawCB.GetAngPos(p[0], p[1], eA, distR - W2, ref vx[2], ref vy[2]);
                    _drawCB.GetAngPos(p[0], p[1], sA, distR - W2, ref vx[3], ref vy[3]);

                    // Four separate elements form the outline: the start radial line, the outer
                    // arc, the end radial line and the inner arc.
                    idAry[id] = _drawCB.AddLine(vx[0], vy[0], vx[3], vy[3]);
                    idAry[id+1] = _drawCB.AddArc3(p[0],p[1],vx[1], vy[1], vx[0], vy[0]);
                    idAry[id+2] = _drawCB.AddLine(vx[1], vy[1], vx[2], vy[2]);
                    idAry[id+3] = _drawCB.AddArc3(p[0], p[1], vx[2], vy[2], vx[3], vy[3]);

                    id = (short)(id + 4);
                }
                else
                {
                    //stright
                    
                    double[] tx = new double[3];
                    double[] ty = new double[3];

                    // For a straight wall, the placement point is projected onto the wall line and
                    // a rectangle is drawn, with the opening width along the wall and the wall
                    // width across it. Example: a wall along the x axis (sA 0), point (1000, 0),
                    // opening width 800 and wall width 200 give corners (1400,100), (600,100),
                    // (600,-100) and (1400,-100).
                    _drawCB.GetOnPoint(px[0], py[0], px[1], py[1], ax, ay, ref ax, ref ay);

                    sA = _drawCB.GetVectAngle(px[1] - px[0], py[1] - py[0]);
                    W2 = dt.List.W/2;

                    _drawCB.GetAngPos(ax, ay, sA, W2, ref tx[0], ref ty[0]);
                    _drawCB.GetAngPos(ax, ay, sA, -W2, ref tx[1], ref ty[1]);

                    W2 = W.List.W/2;

                    wHalf = W2;
                    _drawCB.GetAngPos(tx[0], ty[0], sA + 90, W2, ref vx[0], ref vy[0]);
                    _drawCB.GetAngPos(tx[1], ty[1], sA + 90, W2, ref vx[1], ref vy[1]);
                    _drawCB.GetAngPos(tx[1], ty[1], sA - 90, W2, ref vx[2], ref vy[2]);
                    _drawCB.GetAngPos(tx[0], ty[0], sA - 90, W2, ref vx[3], ref vy[3]);

                    // Repeating the first corner closes the five-point polyline.
                    vx[4] = vx[0];
                    vy[4] = vy[0];

                    idAry[id] = _drawCB.AddPoly(5, vx, vy);
                    id++;
                }

                // The label goes on the wall's own layer.
                _drawCB.SetLayerNameInfo(sLayName[0], true, true, true);
                _drawCB.TextAngle = 0;

                // For a curved wall, the label anchor moves from the snapped point by half the
                // wall width along the centre-to-placement angle. An angle over 180 switches the
                // text position to 7.
                if (arcF)
                {

                    double[] pv = new double[2];
                    pv[0] = dt.Put.X - p[0];
                    pv[1] = dt.Put.Y - p[1];

                    W2 = _drawCB.GetVectAngle(pv[0], pv[1]);

                    if ( W2 > 180 )
                    {
                        _drawCB.TextPosition = 7;
                    }

                    _drawCB.GetAngPos(ax, ay, W2, wHalf, ref px[0], ref py[0]);

                }
                else
                {
                    // On a straight wall the text follows the wall angle and is turned by 180 when
                    // the angle exceeds 91. For example, sA 45 keeps 45 with btt 1; sA 180 gives
                    // text angle 360 with btt -1; and sA within 1 of 360 gives text angle 0 while
                    // btt stays -1.
                    _drawCB.TextAngle = sA;
                    short btt = 1;

                    if ( sA - 90 > 1)
                    {
                        _drawCB.TextAngle = sA + 180;
                        btt = -1;
                    }
                    if( Math.Abs( sA - 360) < 1)
                    {
                        _drawCB.TextAngle = 0;
                    }

                    // The anchor moves half the wall width along the wall, and backward when btt
                    // is -1.
                    _drawCB.GetAngPos(ax, ay, sA, wHalf * btt, ref px[0], ref py[0]);
                }

                string s = dt.List.Name;
                double[] tx2 = new double[2];
                double[] ty2 = new double[2];

                // px[1] and py[1] still hold the wall end, so the label is offset 100 units
                // perpendicular to the direction from the anchor to the wall end.
                sA = _drawCB.GetVectAngle(px[1] - px[0], py[1] - py[0]);

                _drawCB.GetAngPos(px[0], py[0], sA + 90, 100, ref tx2[0], ref ty2[0]);

                idAry[id] = _drawCB.AddString(1, tx2, ty2, s);
                // AddString returning 0 counts as failure; the current group and attributes are
                // restored before returning false.
                if( idAry[id] == 0)
                {
                    _drawCB.SetCurrentGroup("");
                    _drawCB.PopAttr();
                    return false;
                }

                id++;

                int ptr;
                // The record goes on the first element only and is copied to the others below.
                // Offsets: 0 tag, 2 opening ID, 6 wall ID, 10 and 18 placement X and Y, 26 width,
                // 34 height, 42 position, 44 first string. GetMaxID reads offset 2.
                DrawElement Del = _drawCB.DrawElement(idAry[0]);

                Del.SetTag(nCol);

                ptr = 0;

                Del.SetUserAreaInt(ptr, nCol);
                ptr += 2;

                Del.SetUserAreaLong(ptr, dt.ID);
                ptr += 4;

                Del.SetUserAreaLong(ptr, W.ID);
                ptr += 4;

                Del.SetUserAreaDouble(ptr, dt.Put.X);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.Put.Y);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.List.W);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.List.H);
                ptr += 8;

                Del.SetUserAreaInt(ptr, dt.Pos);
                ptr += 2;

                // Each string advances the pointer by CB.LenB6 of the string plus one byte, so
                // every later offset depends on the string lengths written before it.
                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                // Two slots of an int -1 and two empty strings, then two more empty strings, come
                // before the type, mark, width and height at the end.
                for( i = 0; i <= 1; i++)
                {
                    Del.SetUserAreaInt(ptr, -1);
                    ptr += 2;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;
                }

                for( i = 0; i <=1; i++)
                {
                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;
                }

                Del.SetUserAreaStr(ptr, dt.List.NamType);
                ptr += CB.LenB6(dt.List.NamType) + 1;

                Del.SetUserAreaStr(ptr, dt.List.NamMark);
                ptr += CB.LenB6(dt.List.NamMark) + 1;

                Del.SetUserAreaDouble(ptr, dt.List.W);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.List.H);
                ptr += 8;

                // sL is reused as the loop counter; every element after the first gets a copy of
                // the record.
                for( sL = 1; sL < id; sL++)
                {
                    copyUserAreaData(idAry[0], idAry[sL]);
                }

                // The group element of the opening group is moved into the wall's group, nesting
                // the opening under its wall.
                Del = (DrawElement)DrawCB.GroupElement(dt.Group) as DrawElement;

                DrawCB.SetGroup(Del.ElmNo, W.Group);

                _drawCB.SetCurrentGroup("");

                _drawCB.PopAttr();
                
                return true;
                               
            }
            catch (Exception e)
            {
                // On any exception the message is printed, the attributes are popped and false is
                // returned.
                Console.WriteLine(e.Message);
                _drawCB.PopAttr();
                return false;
            }
        }

        
        
        /// <summary>
        /// Slab Opretate
        /// </summary>
        bool drawSlabOp(List<IfcSlab> SlabAry, IfcSlabOp dt)
        {
            // Returns false when no slab has No equal to dt.SlabNo or when a step throws. The
            // opening, tagged 14, is a rectangle of width W and height H centred on the placement
            // point and crossed by its two diagonals.
            try
            {

                _drawCB.PushAttr();
                dt.Group = getGroupName(14, dt.ID, dt.List.NamType, dt.List.NamMark);

                _cOpenGrp.Add(dt.Group);

                bool fFind = false;

                IfcSlab S = new IfcSlab();
                short[] nLay = new short[2];

                foreach( IfcSlab slab in SlabAry)
                {
                    if( slab.No == dt.SlabNo )
                    {
                        S = slab;
                        fFind = true;
                        break;
                    }
                }

                // A missing host stops here after popping the attributes. By this point the group
                // name is already in _cOpenGrp.
                if (!fFind )
                {
                    _drawCB.PopAttr();
                    return false;
                }

                int i = 0;

                DrawElements SGrp = _drawCB.GroupElements(S.Group) as DrawElements;
                
                short sT = 0;
                short sP = 0;
                short sL = 0;
                double cA = 0;

                // Same layer lookup as for walls: the layer of the first type-11 element, with the
                // outline drawn one layer above it.
                i = 0;
                for ( ; i < SGrp.Count ; i++ )
                {
                    DrawElement DEl = (DrawElement)SGrp[i];

                    if ( DEl.Type == 11)
                    {
                        DEl.GetAttr(ref sT,ref sP,ref sL, ref cA, ref nLay[0]);
                        break;
                    }
                }

                nLay[1] = (short)(nLay[0] + 1);

                bool flag = false;
                string[] sLayName = new string[2];

                _drawCB.GetLayerNoInfo(nLay[0], ref sLayName[0], ref flag, ref flag, ref flag);
                _drawCB.GetLayerNoInfo(nLay[1], ref sLayName[1], ref flag, ref flag, ref flag);

                _drawCB.LineColor = 0;
                _drawCB.LineType = 0;

                _drawCB.TextColor = _drawCB.LineColor;
                _drawCB.TextFrameType = 0;
                _drawCB.TextPosition = 4;
                _drawCB.TextHeight = (short)70;
                _drawCB.TextWidth = _drawCB.TextHeight;
                
                _drawCB.SetCurrentGroup(dt.Group);
                _drawCB.SetLayerNameInfo(sLayName[1], true, true, true);

                int[] idAry = new int[5];
                short id = 0;

                double[] px = new double[5];
                double[] py = new double[5];

                // Corners run from bottom-left up, right, down and back to the start. Example:
                // placement (0, 0), W 600 and H 400 give (-300,-200), (-300,200), (300,200),
                // (300,-200) and (-300,-200).
                px[0] = dt.Put.X - dt.List.W / 2;
                py[0] = dt.Put.Y - dt.List.H / 2;

                px[1] = px[0];
                py[1] = py[0] + dt.List.H;
                px[2] = px[1] + dt.List.W;
                py[2] = py[1];
                px[3] = px[2];
                py[3] = py[0];
                px[4] = px[0];
                py[4] = py[0];

                idAry[id] = _drawCB.AddPoly(5, px, py);
                id++;

                // The two diagonals, corner 0 to 2 and corner 1 to 3, go on the slab's own layer.
                _drawCB.SetLayerNameInfo(sLayName[0], true, true, true);

                idAry[id] = _drawCB.AddLine(px[0], py[0], px[2], py[2]);
                idAry[id + 1] = _drawCB.AddLine(px[1], py[1], px[3], py[3]);
                id = (short)(id + 2);

                // Offsets: 0 tag 14, 2 opening ID, 6 slab ID, 10 and 18 placement, 26 width, 34
                // height, 42 int -1, then five empty strings, with the position last.
                int ptr = 0;
                DrawElement Del = _drawCB.DrawElement(idAry[0]);

                Del.SetTag(14);

                ptr = 0;

                Del.SetUserAreaInt(ptr, 14);
                ptr += 2;

                Del.SetUserAreaLong(ptr, dt.ID);
                ptr += 4;

                Del.SetUserAreaLong(ptr, S.ID);
                ptr += 4;

                Del.SetUserAreaDouble(ptr, dt.Put.X);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.Put.Y);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.List.W);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.List.H);
                ptr += 8;

                Del.SetUserAreaInt(ptr, -1);
                ptr += 2;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                for (i = 0; i <= 2; i++)
                {
                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;
                }

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaInt(ptr, dt.Pos);
                ptr += 2;

                for (i = 1; i < id; i++)
                {
                    copyUserAreaData(idAry[0], idAry[i]);
                }

                // Here the current group is cleared before the opening group is nested into the
                // slab's group.
                _drawCB.SetCurrentGroup("");

                Del = (DrawElement)DrawCB.GroupElement(dt.Group) as DrawElement;
                DrawCB.SetGroup(Del.ElmNo, S.Group);

                _drawCB.PopAttr();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                _drawCB.PopAttr();
                return false;
            }
           
        }

        /// <summary>
        /// Stair
        /// </summary>
        bool drawStair(IfcStair dt)
        {
            // Draws a stair symbol tagged 10 and returns false only if a step throws. It draws a
            // circle of radius 250 around the placement point on the floor's element layer, two
            // diameters at 45 and 135 degrees in line type 9, and the name at the centre on the
            // floor's mark layer. The stair group is not nested into another group.
            try
            {
                _drawCB.PushAttr();

                dt.Group = getGroupName(10, dt.ID, dt.List.NamType, dt.List.NamMark);
                _cOpenGrp.Add( dt.Group);

                short[] nLay = new short[2];

                // The layers come from the floor whose Code matches dt.CodeFlr; with no match,
                // both stay 0.
                foreach( IfcFloor flr in _flrAry)
                {
                    if( flr.Code == dt.CodeFlr)
                    {
                        nLay[0] = flr.LayMark;
                        nLay[1] = flr.LayElm;
                        break;
                    }
                }

                bool fDump = false;
                string[] sLayName = new string[2];

                _drawCB.GetLayerNoInfo(nLay[0], ref sLayName[0], ref fDump, ref fDump, ref fDump);
                _drawCB.GetLayerNoInfo(nLay[1], ref sLayName[1], ref fDump, ref fDump, ref fDump);

                _drawCB.LineColor = 8;
                _drawCB.LineType = 0;

                _drawCB.TextColor = _drawCB.LineColor;
                _drawCB.TextFrameType = 0;
                _drawCB.TextPosition = 4;
                _drawCB.TextHeight = 100;
                _drawCB.TextWidth = _drawCB.TextHeight;

                _drawCB.SetCurrentGroup(dt.Group);

                double R = 250;

                _drawCB.SetLayerNameInfo(sLayName[1], true, true, true);

                int[] idAry = new int[5];

                short id = 0;

                // The circle is added first, so it is the element that carries the stair record.
                idAry[id] = _drawCB.AddCircle(dt.Put.X, dt.Put.Y, R);
                id++;

                _drawCB.LineType = 9;

                short i = 0;
                double r = 0;

                double[,] ptx = new double[2, 2];
                double[,] pty = new double[2, 2];

                i = 0;

                // Index 0 uses +R and index 1 uses -R, so ptx[k,0] and ptx[k,1] are opposite ends
                // of one diameter: k 0 at 45 degrees and k 1 at 135. Each line is 2R = 500 long.
                for ( ; i <= 1; i++)
                {
                    r = R;
                    if (i != 0)
                    {
                        r = R * -1;
                    }

                    _drawCB.GetAngPos(dt.Put.X, dt.Put.Y, 45, r, ref ptx[0, i], ref pty[0, i]);
                    _drawCB.GetAngPos(dt.Put.X, dt.Put.Y, 135, r, ref ptx[1, i], ref pty[1, i]);
                }

                i = 0;

                for ( ; i <= 1; i++)
                {
                    r = _drawCB.Get2PDist(ptx[i, 0], pty[i, 0], ptx[i, 1], pty[i, 1]);
                    idAry[id] = _drawCB.AddLine(ptx[i, 0], pty[i, 0], ptx[i, 1], pty[i, 1]);
                    id++;
                }

                _drawCB.LineType = 0;
                _drawCB.SetLayerNameInfo(sLayName[0], true, true, true);

                idAry[id] = _drawCB.AddString(1, dt.Put.X, dt.Put.Y, dt.List.Name);
                id++;

                short j = 0;
                int ptr = 0;

                // Record layout: the tag at 0 and the stair ID at 2, then placeholder blocks (four
                // of one int and four strings, four of two ints and five strings). These are
                // followed by placement X and Y, type and mark, then 10 by 11 plus 10 by 14 empty
                // strings, and finally four more.
                DrawElement Del = _drawCB.DrawElement(idAry[0]);

                Del.SetTag(10);

                ptr = 0;
                Del.SetUserAreaInt(ptr, 10);
                ptr += 2;

                Del.SetUserAreaLong(ptr, dt.ID);
                ptr += 4;

                i = 0;

                for ( ; i <= 3; i++)
                {
                    Del.SetUserAreaInt(ptr, 0);
                    ptr += 2;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;


                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;
                    
                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                }

                i = 0;
                for ( ; i <= 3; i++)
                {
                    Del.SetUserAreaInt(ptr, 0);
                    ptr += 2;
                                        
                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaInt(ptr, 0);
                    ptr += 2;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;

                    Del.SetUserAreaStr(ptr, "");
                    ptr += CB.LenB6("") + 1;
                    
                }

                Del.SetUserAreaDouble(ptr, dt.Put.X);
                ptr += 8;

                Del.SetUserAreaDouble(ptr, dt.Put.Y);
                ptr += 8;

                Del.SetUserAreaInt(ptr, 0);
                ptr += 2;

                Del.SetUserAreaStr(ptr, dt.List.NamType);
                ptr += CB.LenB6(dt.List.NamType) + 1;

                Del.SetUserAreaStr(ptr, dt.List.NamMark);
                ptr += CB.LenB6(dt.List.NamMark) + 1;

                Del.SetUserAreaInt(ptr, 0);
                ptr += 2;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                i = 0;
                for ( ; i <= 9; i++)
                {
                    j = 0;
                    for ( ; j <= 10; j++)
                    {
                        Del.SetUserAreaStr(ptr, "");
                        ptr += CB.LenB6("") + 1;
                    }
                }

                i = 0;
                for ( ; i <= 9; i++)
                {
                    j = 0;
                    for ( ; j <= 13; j++)
                    {
                        Del.SetUserAreaStr(ptr, "");
                        ptr += CB.LenB6("") + 1;
                    }
                }

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                Del.SetUserAreaStr(ptr, "");
                ptr += CB.LenB6("") + 1;

                // Every other element gets a copy of the record.
                i = 1;
                for( ; i < id; i++)
                {
                    copyUserAreaData(idAry[0], idAry[i]);
                }

                _drawCB.SetCurrentGroup("");

                _drawCB.PopAttr();

                return true;

            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                _drawCB.PopAttr();
                return false;
            }
            
        }

        /// <summary>
        /// Copies the user area of element copyElm onto element pasteElm two bytes at a time, from
        /// offset 0 up to the size rounded up to even. Example: size 7 rounds to 8, so the words at
        /// 0, 2, 4 and 6 are copied. The do-while copies the word at 0 even when the size is 0.
        /// </summary>
        void copyUserAreaData(int copyElm, int pasteElm)
        {
            int size = 0;
            int msize = 0;
            short val = 0;
            int ptr = 0;

            DrawElement copyElement = _drawCB.DrawElement(copyElm);
            DrawElement pasteElement = _drawCB.DrawElement(pasteElm);

            size = copyElement.GetUserAreaSize();
            msize = size / 2;

            if ( msize * 2 < copyElement.GetUserAreaSize() )
            {
                size++;
            }

            ptr = 0;
            do{
                val = copyElement.GetUserAreaInt( ptr );
                pasteElement.SetUserAreaInt( ptr, val);
                ptr = ptr + 2;
            }while( ptr < size  );

            return;
        }

        /// <summary>
        /// Returns the largest long at byte offset 2 among elements tagged with type; that is where
        /// the drawing methods here store the object ID, right after the 2-byte tag. The maximum
        /// starts at 0, so no elements or only non-positive IDs give 0, and -1 means an exception
        /// occurred.
        /// </summary>
        public int GetMaxID(short type)
        {
            int m=0;
            int n=0;

            try{
            DrawElement del = null;
            DrawElements ons = _drawCB.TagsElements((int)type) as DrawElements;

            for (int i = 0; i < ons.Count; i++)
            {
                del = ons[i] as DrawElement;
                n = del.GetUserAreaLong(2);

                if (m < n)
                {
                    m = n;
                }
            }

            return m;

            }catch(Exception e){
                Console.WriteLine(e.Message);
                return -1;
            }
        }
    }
}
