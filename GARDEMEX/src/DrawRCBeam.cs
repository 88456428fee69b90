/*
 * Places one beam as a two-point CAD element and then writes a long, fixed-order record of
 * attribute data into the user area of the first placed element. drawBeam first uses the structure
 * flag, the file format and the beam's Attr to decide whether to skip the beam, then picks a width
 * and calls draw2PointSp. The lists passed to draw2PointSp are read afterwards as its output:
 * object IDs, endpoint coordinates, endpoint records and grid records. The floor list _flrAry
 * supplies the floor height and floor level used for endpoint levels. The method writes one of two
 * record layouts, one for RC beams and one for steel beams, and then passes the finished record to
 * copyUserAreaData for every further object ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GARDEMEX
{
    public partial class DrawRC
    {
        /// <summary>
        /// IFC大梁配置
        /// </summary>
        /// <param name="dt">IFC大梁データ</param>
        /// <param name="nFileFormat">ファイル保存形式</param>
        /// <param name="bSTFlag">S造フラグ</param>
        /// <param name="bGetAttrS">S造部材取得フラグ</param>
        /// <returns>処理結果</returns>
        private bool drawBeam(IfcBeam dt, int nFileFormat, bool bSTFlag, bool bGetAttrS)
        {
            // Any exception in this block is reported to the console and returns false, including
            // an index error if aryObjectID, pSt, aryPt or aryGrid is shorter than the indexes
            // read below.
            try
            {
                // Index 0 is the element that gets the tag and the user-area record. Entries from
                // index 1 on are later passed to copyUserAreaData with entry 0 as the source.
                List<int> aryObjectID = new List<int>();
                // Endpoint coordinates. Entries 0 and 1 are read as start and end, and their X and
                // Y are stored as doubles.
                List<Point> pSt = new List<Point>();
                // Endpoint records. Only the ID of entries 0 and 1 is stored in the record.
                List<DrawRCPoint> aryPt = new List<DrawRCPoint>();
                // Grid records. Only entry 0 is read, for its ID and Type.
                List<DrawRCGrid> aryGrid = new List<DrawRCGrid>();

                // Width passed to draw2PointSp. Steel beams take it from the steel section and RC
                // beams from the section size. Each branch below either sets it or returns first.
                double dWidth = 0;

                // bSTFlag selects the steel branch. Both branches can end the method early with
                // true, so a skipped beam counts as success, not failure.
                if (bSTFlag)
                {
                    //S造
                    if (nFileFormat == 2 && dt.List.Attr == "RC")
                    {
                        // In file format 2 the steel pass does not place a beam whose Attr is
                        // "RC".
                        return true;
                    }

                    // Without steel section data there is no width to take, so the beam is skipped
                    // and true is still returned.
                    if (dt.SteelList == null)
                    {
                        return true;
                    }

                    dWidth = dt.SteelList.B;
                }
                else
                {
                    //RC
                    if (!bGetAttrS && nFileFormat == 2 && dt.List.Attr != "RC")
                    {
                        // In the RC pass with format 2, beams whose Attr is not "RC" are skipped
                        // unless bGetAttrS is set. For example, Attr "S" with bGetAttrS false
                        // returns here, while the same beam with bGetAttrS true goes on to be
                        // placed with an RC record.
                        return true;
                    }

                    dWidth = dt.List.SizeSt.X;
                }

                //配置処理 ----------------------
                //PushAttrしたまま処理終了しないので注意！！---------
                {
                    //PushAttrタグ設定後に配置します。
                    //配置した配置図IDは取得できます。----
                    dt.Group = draw2PointSp((short)STRT_TYPE.GIRDER, dt.ID, dt.List.NamType, dt.List.NamMark, 5, dt.CodeFlr, dWidth, dt.St, dt.Ed, dt.ArcC, dt.ArcR, dt.Arc, aryObjectID, pSt, aryPt, aryGrid);

                    // From here on, the lists passed to draw2PointSp are read as its output, and
                    // its return value is kept in dt.Group. The short counters i and j are reused
                    // by every loop below.
                    short i = 0;
                    short j = 0;
                    int nDrawLocation = 0;

                    // Floor height and floor level start at 0 and keep that value if no entry in
                    // _flrAry has the beam's floor code.
                    double fH = 0;
                    double fFL = 0;
                    // The first floor whose Code equals dt.CodeFlr is used. Later entries with the
                    // same code are ignored.
                    foreach (IfcFloor fl in _flrAry)
                    {
                        if (fl.Code == dt.CodeFlr)
                        {
                            fH = fl.H;
                            fFL = fl.FL;
                            break;
                        }
                    }

                    // Only the first placed element is tagged and filled directly. The other
                    // object IDs get the data through the copy loop at the end.
                    CADBuilderLib.DrawElement o = _drawCB.DrawElement(aryObjectID[0]);
                    // The tag is set on this element only. The copy loop at the end copies
                    // user-area data, not this call.
                    o.SetTag((int)STRT_TYPE.GIRDER);

                    // RC record. Each write starts at nDrawLocation and advances it by 2 for a
                    // short, 4 for a long, 8 for a double, or CB.LenB6 of the text plus 1 for a
                    // string. Every field's offset therefore depends on all earlier ones, so
                    // adding, removing or reordering a write shifts everything after it.
                    if (!bSTFlag)
                    {
                        //RC

                        if (nFileFormat == 2)
                        {
                            // In format 2 the floor level is set to 0. The format-2 level line
                            // below then stores the raw endpoint Z instead of a floor-relative
                            // value.
                            fFL = 0;
                        }

                        // Offsets trace like this: the leading short 7 sits at 0, the beam ID at
                        // 2, then the start point's ID at 6, X at 10, Y at 18 and the level text
                        // at 26.
                        nDrawLocation = 0;

                        //付加情報取得----
                        /* 0 */ o.SetUserAreaInt(nDrawLocation, 7);
                        // The leading value 7 is the same in the steel record, so both beam
                        // layouts share their first field.
                        nDrawLocation += 2; /*short 固定*/
                        /* 1 */ o.SetUserAreaLong(nDrawLocation, dt.ID);
                        nDrawLocation += 4; /*long 固定*/ 

                        // One block per endpoint, with i = 0 for the start and i = 1 for the end.
                        // Each block holds point ID, X, Y, level text, then -1, -1 and 0.
                        for (i = 0; i <= 1; i++)
                        {
                            /* 2 */	o.SetUserAreaLong(nDrawLocation, aryPt[i].ID);
                            nDrawLocation += 4; /*long 固定*/
                            /* 3 4 */
                            o.SetUserAreaDouble(nDrawLocation, pSt[i].X);
                            nDrawLocation += 8;/*double 固定*/
                            /* 5 6 */
                            o.SetUserAreaDouble(nDrawLocation, pSt[i].Y);
                            nDrawLocation += 8;/*double 固定*/

                            double dBuf = 0;
                            // By default the level is stored relative to the floor height. For
                            // example, St.Z 3500 with floor H 3000 gives the text "500".
                            if (i == 0) dBuf = dt.St.Z - fH; else dBuf = dt.Ed.Z - fH;
                            // In format 2 this replaces the line above. Because fFL was set to 0
                            // for RC, the value becomes the endpoint Z itself, so St.Z 3500 is
                            // stored as "3500".
                            if (nFileFormat == 2)
                            {
                                if (i == 0) dBuf = dt.St.Z - fFL; else dBuf = dt.Ed.Z - fFL;
                            }

                            /* 7 11*/
                            o.SetUserAreaStr(nDrawLocation, dBuf.ToString());
                            // The level is variable-length text, so where the next field starts
                            // depends on how many characters the number has. A longer number moves
                            // every following field.
                            nDrawLocation = nDrawLocation + CB.LenB6(dBuf.ToString()) + 1;/*string(LenB = 16※)  */
                            /* 8 12*/
                            o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                            /* 9 13*/	o.SetUserAreaLong(nDrawLocation, -1);
                            nDrawLocation += 4; /*long 固定*/	
                            /* 10 14*/	
                            o.SetUserAreaInt(nDrawLocation, 0);
                            nDrawLocation += 2; /*short 固定*/

                        }

                        /*  15  */	o.SetUserAreaLong(nDrawLocation, aryGrid[0].ID); nDrawLocation += 4; /*long 固定*/
                        /*  16  */	o.SetUserAreaInt(nDrawLocation, aryGrid[0].Type); nDrawLocation += 2; /*short 固定*/

                        /*  17  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        /*  18  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        /*  19  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        // Two repeated groups. Each group is a short 0 and two empty strings,
                        // another short 0 and two empty strings, then a short 0 and one empty
                        // string.
                        for (i = 0; i <= 1; i++)
                        {
                            /* 20   23 */
                            o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                            for (j = 0; j <= 1; j++)
                            {
                                /* 21 22 24 25*/
                                o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                            }

                            /* 26   29 */
                            o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                            for (j = 0; j <= 1; j++)
                            {
                                /* 27 28 30 31*/
                                o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                            }

                            /* 32   36 */
                            o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                            /* 33 37*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        }

                        // These three shorts have no write call. The offset advances past them and
                        // they are left untouched.
                        nDrawLocation += 2;/*short 固定*/							/*  40  */
                        nDrawLocation += 2;/*short 固定*/							/*  41  */
                        nDrawLocation += 2;/*short 固定*/							/*  42  */
                        /* 43   */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */

                        nDrawLocation += 2;/*short 固定*/							/*  44  */
                        nDrawLocation += 2;/*short 固定*/							/*  45  */
                        nDrawLocation += 2;/*short 固定*/							/*  46  */
                        /* 47   */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        nDrawLocation += 2;/*short 固定*/							/*  48  */
                        nDrawLocation += 2;/*short 固定*/							/*  49 	*/

                        for (i = 0; i <= 1; i++)
                        {
                            /*	50 51 	*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                        }

                        // Three pairs, each a short -1 followed by an empty string.
                        for (i = 0; i <= 2; i++)
                        {
                            /* 52*/	o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                            /* 53*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        }

                        /* i=0   55 j=0                     i= 3    171*/
                        for (i = 0; i <= 3; i++)
                        {
                            /* 55	*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                            /*  56  */   nDrawLocation += 2; /*short 固定*/
                            /* 57	*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                            /* 58	*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        }

                        // One short is skipped before the five-pass block, again with no write.
                        nDrawLocation += 2;/*short 固定*/							/*	 172	*/

                        /* i=0  174 j=0                     i = 4      386 j = 4 IfcBeam以外対象外	*/
                        for (i = 0; i <= 4; i++)
                        {
                            /* 174		i=0 ～ 0×3+0  */
                            o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                            /* 175		i=0 ～ 0×3+1  */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                            /* 176		i=0 ～ 0×3+2  */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                            /* 177  j=0                */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */	/*j は NewLineArray の最大値-1 */
                            // Only the fourth pass (i == 3) writes an extra empty string, so that
                            // pass is one string longer than the other four.
                            if (i == 3)
                            {
                                /* 178  j<i+1              */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */	/*j は NewLineArray の最大値-1 */
                            }
                            /* 179				*/	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                        }
                        /*  387  */    o.SetUserAreaStr(nDrawLocation, dt.List.NamType); nDrawLocation = nDrawLocation + CB.LenB6(dt.List.NamType) + 1; /*string(LenB = 64※2) */
                        /*  388  */    o.SetUserAreaStr(nDrawLocation, dt.List.NamMark); nDrawLocation = nDrawLocation + CB.LenB6(dt.List.NamMark) + 1; /*string(LenB = 64※2) */

                        // After the type name and mark written just above, four shorts are skipped
                        // without writing.
                        for (i = 0; i <= 3; i++)
                        {
                            /* i= 0 392 j= 0                    i= 3    398 j= 0  */
                            nDrawLocation += 2; //short 固定
                        }

                        // Four empty strings follow the skipped shorts.
                        for (i = 0; i <= 3; i++)
                        {
                            /* i= 0 399                         i= 3    402       */
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 128※4) */
                        }

                        for (i = 0; i <= 3; i++)
                        {
                            /* i= 0 410 j= 0                    i= 3    412 j= 0  */
                            nDrawLocation += 2; //short 固定
                        }

                        // One short is skipped, six shorts are written as -1, and then one more
                        // short is skipped.
                        nDrawLocation += 2;	//short 固定						/*	413  */
                        for (i = 0; i <= 5; i++)
                        {
                            o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                        }

                        nDrawLocation += 2;	//short 固定						/*	428  */
                        /*  429  */    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                        /*  430  */    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                        /*  431  */    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        /* i=0 ～ 9  432 j=0               i= 9    722 j = 10 IfcBeam以外対象外*/
                        for (i = 0; i <= 9; i++)
                        {
                            // 10 × 11 = 110 empty strings are written by this nested loop.
                            for (j = 0; j <= 10; j++)
                            {
                                /*  432  */	o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                            }
                        }
                        // 10 × 14 = 140 more empty strings follow.
                        for (i = 0; i <= 9; i++)
                        {
                            for (j = 0; j <= 13; j++)
                            {
                                /*i=0 ～ 9  723 j=0                i= 9   1002 j = 13 IfcBeam以外対象外*/
                                /* 723 */      o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                            }
                        }

                        // From here up to the two zero doubles the code writes only empty strings,
                        // 27 in all. They come as a pair, six singles, groups of 3, 3, 4 and 4,
                        // one single and two pairs.
                        for (i = 0; i <= 1; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                        }

                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;

                        for (i = 0; i <= 2; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        }

                        for (i = 0; i <= 2; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        }

                        for (i = 0; i <= 3; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        }

                        for (i = 0; i <= 3; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        }

                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;

                        for (i = 0; i <= 1; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 128※4) */
                        }

                        for (i = 0; i <= 1; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        }

                        // Two doubles set to 0, then one final empty string, close the RC record.
                        o.SetUserAreaDouble(nDrawLocation, 0); nDrawLocation += 8; /*double 固定*/
                        o.SetUserAreaDouble(nDrawLocation, 0); nDrawLocation += 8; /*double 固定*/

                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                    }
                    else
                    {
                        //S造

                        nDrawLocation = 0;

                        //付加情報取得----
                        /* 0 */		o.SetUserAreaInt(nDrawLocation, 7);
                        // Steel record. It opens with the same leading short 7, beam ID and
                        // per-endpoint blocks as the RC record, so these first fields share
                        // offsets. Everything after the grid fields follows a different layout.
                        nDrawLocation += 2; /*short 固定*/	
                        /* 1 */		o.SetUserAreaLong(nDrawLocation, dt.ID);
                        nDrawLocation += 4; /*long 固定*/	

                        for (i = 0; i <= 1; i++)
                        {
                            /* 2 */	o.SetUserAreaLong(nDrawLocation, aryPt[i].ID);
                            nDrawLocation += 4; /*long 固定*/
                            /* 3 4 */
                            o.SetUserAreaDouble(nDrawLocation, pSt[i].X);
                            nDrawLocation += 8 ;/*double 固定*/
                            /* 5 6 */
                            o.SetUserAreaDouble(nDrawLocation, pSt[i].Y);
                            nDrawLocation += 8; /*double 固定*/

                            double dBuf = 0;
                            // Unlike the RC branch, the steel level is the raw endpoint Z with
                            // nothing subtracted, so fH and fFL do not affect this record. St.Z
                            // 3500 is stored as "3500" whatever the floor.
                            if (i == 0) dBuf = dt.St.Z; else dBuf = dt.Ed.Z;

                            /* 7 11*/o.SetUserAreaStr(nDrawLocation, dBuf.ToString()); nDrawLocation = nDrawLocation + CB.LenB6(dBuf.ToString()) + 1;/*string(LenB = 16※)  */
                            /* 8 12*/o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                            /* 9 13*/	o.SetUserAreaLong(nDrawLocation, -1);
                            nDrawLocation += 4; /*long 固定*/	
                            /* 10 14*/	
                            o.SetUserAreaInt(nDrawLocation, 0);
                            nDrawLocation += 2; /*short 固定*/
                        }

                        /*  15  */	o.SetUserAreaLong(nDrawLocation, aryGrid[0].ID); nDrawLocation += 4; /*long 固定*/
                        /*  16  */	o.SetUserAreaInt(nDrawLocation, aryGrid[0].Type); nDrawLocation += 2; /*short 固定*/

                        /*  17  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        /*  18  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        /*  19  */	o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        // After the grid ID, grid type and three zero shorts, the steel layout
                        // goes its own way: two zero shorts, then a mix of shorts and mostly empty
                        // strings.
                        for (i = 0; i <= 1; i++)
                        {
                            /* 20 21*/o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/	
                        }
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1;
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/

                        for (i = 0; i <= 1; i++)
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                            o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        }

                        // Four shorts are skipped without writing.
                        for (i = 0; i <= 3; i++)
                        {
                            nDrawLocation += 2; /*short 固定*/
                        }

                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        // Kubun maps to one character. "31" or "33" gives "1", "32" or "34" gives
                        // "2", and any other value, including null, gives an empty string.
                        if (dt.List.Kubun == "31" || dt.List.Kubun == "33")
                        {
                            o.SetUserAreaStr(nDrawLocation, "1"); nDrawLocation = nDrawLocation + CB.LenB6("1") + 1; /*string(LenB = 16※)*/
                        }
                        else if (dt.List.Kubun == "32" || dt.List.Kubun == "34")
                        {
                            o.SetUserAreaStr(nDrawLocation, "2"); nDrawLocation = nDrawLocation + CB.LenB6("2") + 1; /*string(LenB = 16※)*/
                        }
                        else
                        {
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                        }
                        // The beam name follows. Its text length moves all later offsets, just as
                        // the level strings do.
                        o.SetUserAreaStr(nDrawLocation, dt.List.Name); nDrawLocation = nDrawLocation + CB.LenB6(dt.List.Name) + 1; /*string(LenB = 64※2) */

                        // 50 × 32 = 1600 empty strings.
                        for (i = 0; i <= 49; i++)
                        {
                            for (j = 0; j <= 31; j++)
                            {
                                o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                            }
                        }

                        // Two zero doubles and four empty strings end the steel record.
                        o.SetUserAreaDouble(nDrawLocation, 0); nDrawLocation += 8; /*double 固定*/
                        o.SetUserAreaDouble(nDrawLocation, 0); nDrawLocation += 8; /*double 固定*/

                        /*i=0*/  o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        /*i=1*/  o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                        /*i=2*/  o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        /*i=3*/  o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)  */
                    }

                    // The loop starts at 1 because entry 0 is the source. With a single object ID
                    // nothing is copied.
                    for (i = 1; i < aryObjectID.Count ; i++)
                    {
                        //付加情報コピー
                        copyUserAreaData(aryObjectID[0], aryObjectID[i]);
                    }

                    // Both the RC and steel paths reach this return after the copy loop.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is printed before false is returned.
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
