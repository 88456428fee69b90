/*
 * Builds three plan lines for each wall on each floor: a centre line from its corner record, plus
 * inner and outer lines offset by about half the wall thickness. All of them are appended to
 * kabeHenList. getKoguchiKasho then reads that list, takes the wall's single centre line on a
 * floor, counts how many face lines on the same floor it strictly crosses, and turns that count
 * into 2, 1 or 0. createKabeMenZahyo must therefore run before getKoguchiKasho, whose results are
 * cached per wall and floor in koguchiKashoDic.
 */
using System;
using System.Linq;
using GALBELOR;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;

namespace MELVALIA
{
    public partial class OutputIfcDataInFN : OutputBase
    {
        /// <summary>
        /// 壁座標情報から壁変位情報を作る
        /// </summary>
        private void createKabeMenZahyo()
        {
            // Only records whose start and end Z match are kept. They are grouped by wall
            // identifier and floor code, and the ordering decides which record First picks below.
            var grpList = from kabe in this._sectionList.lKabeChotenZahyo
                          orderby kabe.ifcIdentifier, kabe.brimenixHyojiCd, kabe.shitenZahyoZ
                          where kabe.shitenZahyoZ == kabe.shutenZahyoZ
                          group kabe by new
                          {
                              kabe.ifcIdentifier,
                              kabe.brimenixHyojiCd,
                          } into g
                          select g;

            foreach (var item in grpList)
            {

                if (item.Count() > 0)
                {
                    // 壁の中心線
                    kabeHen kCenter = new kabeHen();
                    kCenter.ifcIdentifier = item.Key.ifcIdentifier;
                    kCenter.brimenix = item.Key.brimenixHyojiCd;
                    kCenter.centerFlg = true;
                    kCenter.tynKbn = 0;
                    kCenter.start = new point();
                    kCenter.end = new point();

                    // 壁の外側の線
                    kabeHen kSoto = new kabeHen();
                    kSoto.ifcIdentifier = item.Key.ifcIdentifier;
                    kSoto.brimenix = item.Key.brimenixHyojiCd;
                    kSoto.centerFlg = false;
                    kSoto.tynKbn = 0;
                    kSoto.start = new point();
                    kSoto.end = new point();

                    // 壁の内側の線
                    kabeHen kUti = new kabeHen();
                    kUti.ifcIdentifier = item.Key.ifcIdentifier;
                    kUti.brimenix = item.Key.brimenixHyojiCd;
                    kUti.centerFlg = false;
                    kUti.tynKbn = 0;
                    kUti.start = new point();
                    kUti.end = new point();

                    var lKabe = item.First<KabeChotenZahyo>();

                    // tynKbn gets 2 when X differs and 1 when Y differs. So 1 is a line along Y
                    // (constant X), 2 a line along X, 3 a slanted line and 0 a single point. These
                    // checks compare the raw values before they are parsed.
                    if (lKabe.sitenZahyoX != lKabe.shutenZahyoX)
                    {
                        kCenter.tynKbn += 2;
                    }
                    if (lKabe.sitenZahyoY != lKabe.shutenZahyoY)
                    {
                        kCenter.tynKbn += 1;
                    }

                    // Endpoints are swapped as needed so that start has the smaller X, or the
                    // smaller-or-equal Y when X is equal. For example, corners (500,0) and (0,0)
                    // give start (0,0) and end (500,0). The offset branches below rely on this
                    // direction.
                    if (NumericUtility.ParseInt(lKabe.sitenZahyoX) < NumericUtility.ParseInt(lKabe.shutenZahyoX)
                        || NumericUtility.ParseInt(lKabe.sitenZahyoX) == NumericUtility.ParseInt(lKabe.shutenZahyoX) && NumericUtility.ParseInt(lKabe.sitenZahyoY) <= NumericUtility.ParseInt(lKabe.shutenZahyoY))
                    {
                        kCenter.start.x = NumericUtility.ParseInt(lKabe.sitenZahyoX);
                        kCenter.start.y = NumericUtility.ParseInt(lKabe.sitenZahyoY);
                        kCenter.start.z = NumericUtility.ParseInt(lKabe.shitenZahyoZ);
                        kCenter.end.x = NumericUtility.ParseInt(lKabe.shutenZahyoX);
                        kCenter.end.y = NumericUtility.ParseInt(lKabe.shutenZahyoY);
                        kCenter.end.z = NumericUtility.ParseInt(lKabe.shutenZahyoZ);
                    }
                    else
                    {
                        kCenter.end.x = NumericUtility.ParseInt(lKabe.sitenZahyoX);
                        kCenter.end.y = NumericUtility.ParseInt(lKabe.sitenZahyoY);
                        kCenter.end.z = NumericUtility.ParseInt(lKabe.shitenZahyoZ);
                        kCenter.start.x = NumericUtility.ParseInt(lKabe.shutenZahyoX);
                        kCenter.start.y = NumericUtility.ParseInt(lKabe.shutenZahyoY);
                        kCenter.start.z = NumericUtility.ParseInt(lKabe.shutenZahyoZ);
                    }

                    int wallAtsu = this.getKabeAtsu(item.Key.ifcIdentifier);
                    // The offset is half the thickness by integer division, plus one. Thickness
                    // 150 gives 76, and 151 also gives 76, so each face line sits just beyond the
                    // wall's half width.
                    int baisu = (wallAtsu / 2) + 1;
                    // For a line along Y, the inner face is placed at smaller X and the outer face
                    // at larger X.
                    if (kCenter.tynKbn == 1)
                    {
                        kUti.start.x = kCenter.start.x - baisu;
                        kUti.start.y = kCenter.start.y;
                        kUti.start.z = kCenter.start.z;
                        kUti.end.x = kCenter.end.x - baisu;
                        kUti.end.y = kCenter.end.y;
                        kUti.end.z = kCenter.end.z;

                        kSoto.start.x = kCenter.start.x + baisu;
                        kSoto.start.y = kCenter.start.y;
                        kSoto.start.z = kCenter.start.z;
                        kSoto.end.x = kCenter.end.x + baisu;
                        kSoto.end.y = kCenter.end.y;
                        kSoto.end.z = kCenter.end.z;
                    }
                    else if (kCenter.tynKbn == 2)
                    {
                        // For a line along X, the inner face is at larger Y and the outer face at
                        // smaller Y.
                        kUti.start.x = kCenter.start.x;
                        kUti.start.y = kCenter.start.y + baisu;
                        kUti.start.z = kCenter.start.z;
                        kUti.end.x = kCenter.end.x;
                        kUti.end.y = kCenter.end.y + baisu;
                        kUti.end.z = kCenter.end.z;

                        kSoto.start.x = kCenter.start.x;
                        kSoto.start.y = kCenter.start.y - baisu;
                        kSoto.start.z = kCenter.start.z;
                        kSoto.end.x = kCenter.end.x;
                        kSoto.end.y = kCenter.end.y - baisu;
                        kSoto.end.z = kCenter.end.z;
                    }
                    else
                    {
                        // 測定開始点が終了点より上にある時の対応
                        if (kCenter.start.y > kCenter.end.y)
                        {
                            // Slanted lines, and the single-point case, shift both X and Y by the
                            // full offset rather than by a perpendicular distance. Since start
                            // always has the smaller X here, start.y > end.y means a falling line;
                            // its inner face moves up and right, its outer face down and left.
                            kUti.start.x = kCenter.start.x + baisu;
                            kUti.start.y = kCenter.start.y + baisu;
                            kUti.start.z = kCenter.start.z;
                            kUti.end.x = kCenter.end.x + baisu;
                            kUti.end.y = kCenter.end.y + baisu;
                            kUti.end.z = kCenter.end.z;

                            kSoto.start.x = kCenter.start.x - baisu;
                            kSoto.start.y = kCenter.start.y - baisu;
                            kSoto.start.z = kCenter.start.z;
                            kSoto.end.x = kCenter.end.x - baisu;
                            kSoto.end.y = kCenter.end.y - baisu;
                            kSoto.end.z = kCenter.end.z;

                        }
                        else
                        {
                            // A rising or level line's inner face moves up and left and its outer
                            // face down and right. For example, centre (0,0)-(100,100) with offset
                            // 76 gives inner (-76,76)-(24,176).
                            kUti.start.x = kCenter.start.x - baisu;
                            kUti.start.y = kCenter.start.y + baisu;
                            kUti.start.z = kCenter.start.z;
                            kUti.end.x = kCenter.end.x - baisu;
                            kUti.end.y = kCenter.end.y + baisu;
                            kUti.end.z = kCenter.end.z;

                            kSoto.start.x = kCenter.start.x + baisu;
                            kSoto.start.y = kCenter.start.y - baisu;
                            kSoto.start.z = kCenter.start.z;
                            kSoto.end.x = kCenter.end.x + baisu;
                            kSoto.end.y = kCenter.end.y - baisu;
                            kSoto.end.z = kCenter.end.z;
                        }
                    }

                    // Lines are appended as centre, outer, inner. getKoguchiKasho tells them apart
                    // only by centerFlg, not by their position in the list.
                    kabeHenList.Add(kCenter);
                    kabeHenList.Add(kSoto);
                    kabeHenList.Add(kUti);
                }
            }
        }

        /// <summary>
        /// 甲口ブロック個数を取得する
        /// </summary>
        /// <param name="ifcIdentifier"></param>
        /// <param name="brimenix"></param>
        /// <returns></returns>
        private int getKoguchiKasho(string ifcIdentifier, string brimenix)
        {
            int kabeMenCnt = 0;

            // The key joins identifier and floor with a colon. A hit returns the value computed on
            // the first call, so later additions to kabeHenList are not reflected for that key.
            if (koguchiKashoDic.ContainsKey(ifcIdentifier + ":" + brimenix))
            {
                kabeMenCnt = koguchiKashoDic[ifcIdentifier + ":" + brimenix];
            }
            else
            {
                var chenSelect = from chen in kabeHenList
                                 where chen.ifcIdentifier == ifcIdentifier
                                 && chen.brimenix == brimenix
                                 && chen.centerFlg == true
                                 select chen;
                // With zero or several centre lines for this wall and floor, no crossing test is
                // done and both ends count.
                if (chenSelect.Count() != 1)
                {
                    kabeMenCnt = 2;
                }
                else
                {
                    int cross = 0;
                    kabeHen kabeHen = chenSelect.First<kabeHen>();

                    // Candidate faces are every non-centre line on the floor, including this
                    // wall's own. Those are parallel and offset, so both of their endpoints lie on
                    // one side of the centre line and they never pass the test.
                    var mhenSelect = from mhen in kabeHenList
                                     where mhen.brimenix == brimenix
                                     && mhen.centerFlg == false
                                     select mhen;
                    foreach (var m in mhenSelect)
                    {
                        kabeHen men = m;

                        // Strict segment-crossing test: each product multiplies the cross products
                        // of one segment's direction with vectors to the other segment's two
                        // endpoints, and a negative product means those endpoints lie on opposite
                        // sides. Touching or collinear endpoints give zero and do not count.
                        // Example: centre (0,0)-(100,0) and face (50,-10)-(50,10) give 1000*-1000
                        // and -1000*1000, both negative, so the face counts. Coordinates are cast
                        // to double so the products are not computed in int.
                        if ((((double)kabeHen.start.x - (double)kabeHen.end.x) * ((double)men.start.y - (double)kabeHen.start.y) + ((double)kabeHen.start.y - (double)kabeHen.end.y) * ((double)kabeHen.start.x - (double)men.start.x)) *
                            (((double)kabeHen.start.x - (double)kabeHen.end.x) * ((double)men.end.y - (double)kabeHen.start.y) + ((double)kabeHen.start.y - (double)kabeHen.end.y) * ((double)kabeHen.start.x - (double)men.end.x)) < 0 &&
                            (((double)men.start.x - (double)men.end.x) * ((double)kabeHen.start.y - (double)men.start.y) + ((double)men.start.y - (double)men.end.y) * ((double)men.start.x - (double)kabeHen.start.x)) *
                            (((double)men.start.x - (double)men.end.x) * ((double)kabeHen.end.y - (double)men.start.y) + ((double)men.start.y - (double)men.end.y) * ((double)men.start.x - (double)kabeHen.end.x)) < 0)
                        {
                            cross++;

                            // Counting stops at two, because further crossings cannot change the
                            // result.
                            if (cross == 2)
                            {
                                break;
                            }
                        }
                    }

                    // Each crossed face line counts once, so passing through both faces of one
                    // other wall already gives two. The result is 2 minus the count, which never
                    // goes below 0 because of the break above.
                    if (cross == 0)
                    {
                        kabeMenCnt = 2;
                    }
                    else if (cross == 1)
                    {
                        kabeMenCnt = 1;
                    }
                    else
                    {
                        kabeMenCnt = 0;
                    }
                }

                // ContainsKey returned false above, so this Add never meets a duplicate key.
                koguchiKashoDic.Add(ifcIdentifier + ":" + brimenix, kabeMenCnt);
            }

            return kabeMenCnt;
        }
    }
}
