/*
 * Places one footing-line member as a two-point CAD element, tags it as a rib, and writes a
 * fixed-order attribute record into the user area of the first placed element. drawFootingLine
 * passes dt.List.W.X as the width to draw2PointSp and then reads the object IDs, endpoint records
 * and grid records from the lists it handed over. It looks up the floor height and floor level in
 * _flrAry. The record ends with the footing width and height and is then passed to
 * copyUserAreaData for each further object ID. PopAttr is called both on the success exit and in
 * the catch block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GARDEMEX
{
    public partial class DrawRC
    {
        /// <summary>
        /// IFC独立フーチング線配置
        /// </summary>
        /// <param name="dt">IFC独立フーチングデータ</param>
        /// <param name="nFileFormat">ファイル保存形式</param>
        /// <returns>処理結果</returns>
        private bool drawFootingLine(IfcFootingLine dt, int nFileFormat)
        {
            // Any exception, for example from an empty aryObjectID, aryPt or aryGrid after
            // placement, is caught below and returns false.
            try
            {
                // These lists are handed to draw2PointSp. Afterwards aryObjectID[0], aryPt[0] and
                // aryPt[1], and aryGrid[0] are read.
                List<int> aryObjectID = new List<int>();
                List<Point> pSt = new List<Point>();
                List<DrawRCPoint> aryPt = new List<DrawRCPoint>();
                List<DrawRCGrid> aryGrid = new List<DrawRCGrid>();

                //配置処理 ----------------------
                //PushAttrしたまま処理終了しないので注意！！---------
                {
                    //PushAttrタグ設定後に配置します。
                    //配置した配置図IDは取得できます。----
                    dt.Group = draw2PointSp((short)STRT_TYPE.RIB, dt.ID, dt.List.NamType, dt.List.NamMark, 1, dt.CodeFlr, dt.List.W.X, dt.St, dt.Ed, dt.ArcC, dt.ArcR, dt.Arc, aryObjectID, pSt, aryPt, aryGrid);

                    // Both start at 0 and keep that value when no floor in _flrAry matches
                    // dt.CodeFlr. The first match is used.
                    double fH = 0;
                    double fFL = 0;
                    foreach (IfcFloor fl in _flrAry)
                    {
                        if (fl.Code == dt.CodeFlr)
                        {
                            fH = fl.H;
                            fFL = fl.FL;
                            break;
                        }
                    }

                    short i = 0;
                    short j = 0;
                    int nDrawLocation = 0;

                    // The record goes into the first placed element only. Copies to the other
                    // elements are made at the end.
                    CADBuilderLib.DrawElement o = _drawCB.DrawElement(aryObjectID[0]);
                    o.SetTag((int)STRT_TYPE.RIB);

                    // The record is packed the same way as in drawBeam: 2 bytes for a short, 4 for
                    // a long, 8 for a double, and CB.LenB6 of the text plus 1 for a string. Later
                    // offsets therefore shift with the length of each string written.
                    nDrawLocation = 0;

                    //付加情報取得----
                    /* 0 */ o.SetUserAreaInt(nDrawLocation, 2);
                    // The leading short here is 2, not the 7 used for beams, so the two records
                    // differ from the first field on.
                    nDrawLocation += 2; /*short 固定*/
                    /* 1 */ o.SetUserAreaLong(nDrawLocation, dt.ID);
                    nDrawLocation += 4; /*long 固定*/
                    // Each endpoint block holds point ID, level text, -1, -1 and 0, with no X or Y
                    // coordinates. The start point's ID sits at offset 6 and its level text at 10.
                    for (i = 0; i <= 1; i++)
                    {
                        /* 2 */ o.SetUserAreaLong(nDrawLocation, aryPt[i].ID);
                        nDrawLocation += 4; /*long 固定*/                                 /* 3 7 */
                        double dBuf = 0;
                        // By default the level is relative to floor height. For example, St.Z 1000
                        // with H 300 gives "700".
                        if (i == 0) dBuf = dt.St.Z - fH; else dBuf = dt.Ed.Z - fH;
                        // Format 2 replaces that with Z minus the floor level. Here fFL is not set
                        // to 0 first as in the RC beam, so Z 1000 with FL 200 gives "800".
                        if (nFileFormat == 2)
                        {
                            if (i == 0) dBuf = dt.St.Z - fFL; else dBuf = dt.Ed.Z - fFL;
                        }
                        o.SetUserAreaStr(nDrawLocation, dBuf.ToString()); nDrawLocation = nDrawLocation + CB.LenB6(dBuf.ToString()) + 1; /*string(LenB = 16※)  */
                                                                                                                                         /* 4 8 */
                        o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                                                                                 /* 5 9 */
                        o.SetUserAreaLong(nDrawLocation, -1); nDrawLocation += 4; /*long 固定*/                                 /* 6 10*/
                        // The closing short 0 ends the endpoint block. The second pass starts
                        // right after it, at an offset that depends on the first level's text
                        // length.
                        o.SetUserAreaInt(nDrawLocation, 0); nDrawLocation += 2; /*short 固定*/
                    }

                    /*  11  */
                    o.SetUserAreaLong(nDrawLocation, aryGrid[0].ID); nDrawLocation += 4; /*long 固定*/
                                                                                         /*  12  */
                    o.SetUserAreaInt(nDrawLocation, aryGrid[0].Type); nDrawLocation += 2; /*short 固定*/

                    // Two groups, each a skipped short and two empty strings. The type name and
                    // mark follow them.
                    for (i = 0; i <= 1; i++)
                    {
                        /* 13 21*/
                        nDrawLocation += 2; /*short 固定*/
                        /* 14 22*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        /* 15 23*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                    }
                    /*  16      50  */
                    o.SetUserAreaStr(nDrawLocation, dt.List.NamType); nDrawLocation = nDrawLocation + CB.LenB6(dt.List.NamType) + 1; /*string(LenB = 64※2) */
                    /*  17      51  */
                    o.SetUserAreaStr(nDrawLocation, dt.List.NamMark); nDrawLocation = nDrawLocation + CB.LenB6(dt.List.NamMark) + 1; /*string(LenB = 64※2) */

                    // Two pairs of a short -1 with an empty string, then two more such pairs in
                    // the next loop.
                    for (i = 0; i <= 1; i++)
                    {
                        /* 18 52*/
                        o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                                                                                 /* 19 53*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 64※2) */
                    }

                    for (i = 0; i <= 1; i++)
                    {
                        /* 20   54*/
                        o.SetUserAreaInt(nDrawLocation, -1); nDrawLocation += 2; /*short 固定*/
                                                                                 /* 21   55*/
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                    }

                    // One short is skipped, then three empty strings are written.
                    nDrawLocation += 2;/*short 固定*/
                                       /* 22   56*/
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                                                                                                           /* 23   57*/
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                                                                                                           /* 24   58*/
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */

                    // 10 × 11 and then 10 × 14 empty strings, 250 in all.
                    for (i = 0; i <= 9; i++)
                    {
                        for (j = 0; j <= 10; j++)
                        {
                            /* i=0    26 j=0                    i = 9      125 j = 10 IfcFootingLine以外対象外 */
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        }
                    }
                    for (i = 0; i <= 9; i++)
                    {
                        for (j = 0; j <= 13; j++)
                        {
                            /* i=0   126 j=0                    i = 9      255 j = 13 IfcFootingLine以外対象外 */
                            o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                        }
                    }

                    // Four single empty strings, then two more in the loop below.
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 512※8) */
                                                                                                           /* 256  */
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 32※1) */
                                                                                                           /* 257  */
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/
                                                                                                           /* 258  */
                    o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 16※)*/

                    for (i = 0; i <= 1; i++)
                    {
                        /* 259  */
                        o.SetUserAreaStr(nDrawLocation, ""); nDrawLocation = nDrawLocation + CB.LenB6("") + 1; /*string(LenB = 128※4) */
                    }

                    // Four doubles are skipped without writing, so the width and height land 32
                    // bytes further on.
                    for (i = 0; i <= 1; i++)
                    {
                        nDrawLocation += 8; /*double 固定*/
                        nDrawLocation += 8; /*double 固定*/
                    }

                    // Footing width and height are the last two fields. W.X is the same value
                    // passed as the width to draw2PointSp.
                    o.SetUserAreaDouble(nDrawLocation, dt.List.W.X); nDrawLocation += 8; /*double 固定*/
                    o.SetUserAreaDouble(nDrawLocation, dt.List.H.X); nDrawLocation += 8; /*double 固定*/

                    // Copies start at index 1 because entry 0 is the source record. With a single
                    // object ID nothing is copied.
                    for (i = 1; i < aryObjectID.Count; i++)
                    {
                        //付加情報コピー
                        copyUserAreaData(aryObjectID[0], aryObjectID[i]);
                    }

                    // PopAttr is called on this success exit and on the exception exit below.
                    _drawCB.PopAttr();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The message goes to the console, PopAttr is still called, and false is returned.
                Console.WriteLine(ex.Message);
                _drawCB.PopAttr();
                return false;
            }
        }
    }
}
