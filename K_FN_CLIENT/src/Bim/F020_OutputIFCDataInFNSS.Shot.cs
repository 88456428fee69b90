/*
 * Builds the room-shape records for IFC output. Each room in _sectionList gets one header record,
 * and each of its vertex rows numbered below 201 gets one edge record. The records go into
 * ifcRegist either as the plain Shot types or as the Bim types, depending on _heyaLandania. Rooms
 * and edges are ordered by their numbers parsed as integers, and each header's text size is the
 * average edge length from getmojisize. Separate helpers classify an edge by counting segment
 * crossings, caching the answer in koguchiKashoDic, and list a room's 梁型 parts. Build failures are
 * logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GALBELOR.DataObject;
using GALBELOR.Utility;

using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// F020_IFC情報の出力
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>
        /// 小口勝手判定
        /// </summary>
        /// <param name="ifcIdentifier">ifcIdentifier</param>
        /// <param name="brimenix">brimenix</param>        
        /// <returns>小口勝手判定</returns>
        private int getKoguchiKasho(string ifcIdentifier,string brimenix)
        {
            int ret = 0;
            // Results are cached under ifcIdentifier and brimenix joined with a colon, so each
            // pair is worked out once and later calls return the stored value.
            if(koguchiKashoDic.ContainsKey(ifcIdentifier+":"+brimenix))
            {
                ret = koguchiKashoDic[ifcIdentifier + ":" + brimenix];
            }
            else
            {
                // Only center edges matching both keys are considered; zero or several matches
                // give 2 without running any crossing test.
                var chenList = kabeHenList.Where(chen => chen.ifcIdentifier == ifcIdentifier && chen.brimenix == brimenix && chen.centerFlg).ToArray();
                if (chenList.Count()!=1)
                {
                    ret = 2;
                }
                else
                {
                    int count = 0;
                    {
                        var targetChen = chenList.First();
                        // Candidates are the non-center edges with the same brimenix, whatever
                        // their ifcIdentifier.
                        var otherChenList = kabeHenList.Where(mhen => mhen.brimenix == brimenix && mhen.centerFlg==false).ToArray();
                        foreach (var imhen in otherChenList)
                        {
                            var mhen = imhen;
                            // Strict segment crossing test: each product of two cross products is
                            // negative only when the two ends of one segment lie strictly on
                            // opposite sides of the other's line, so touching, end-on or collinear
                            // contact gives zero and is not counted. Example: target (0,0)-(10,0)
                            // and edge (5,-1)-(5,1) give 10 times -10 and -10 times 10, both -100,
                            // so the edge counts.
                            if (((targetChen.start.x - targetChen.end.x) * (mhen.start.y - targetChen.start.y) + (targetChen.start.y - targetChen.end.y) * (targetChen.start.x - mhen.start.x)) * ((targetChen.start.x - targetChen.end.x) * (mhen.end.y - targetChen.start.y) + (targetChen.start.y - targetChen.end.y) * (targetChen.start.x - mhen.end.x)) < 0 && ((mhen.start.x - mhen.end.x) * (targetChen.start.y - mhen.start.y) + (mhen.start.y - mhen.end.y) * (mhen.start.x - targetChen.start.x)) * ((mhen.start.x - mhen.end.x) * (targetChen.end.y - mhen.start.y) + (mhen.start.y - mhen.end.y) * (mhen.start.x - targetChen.end.x)) < 0)
                            {
                                count++;
                                // Counting stops at two because two or more crossings all lead to
                                // the same result.
                                if (count==2)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // No crossing gives 2, exactly one gives 1, and two or more give 0.
                    if(count==0)
                    {
                        ret = 2;
                    }
                    else if (count == 1)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                }
                // Every computed pair is stored, including the 2 returned for a missing or
                // ambiguous center edge.
                koguchiKashoDic.Add(ifcIdentifier + ":" + brimenix, ret);
            }
            return ret;
        }

        /// <summary>
        /// 梁型一覧
        /// </summary>
        /// <param name="heyaNo">heyaNo</param>
        /// <returns>梁型一覧</returns>
        private IEnumerable<BuiInfo> getHariGata(string heyaNo)
        {
            // Ordering is by buiInfoNo as a string, so "10" sorts before "9".
            var haris = _sectionList.lBuiInfo.Where(hari => hari.heyaInfoNo == heyaNo && hari.buiNm == "梁型").OrderBy(hari => hari.buiInfoNo);
            // Materialized to an array so callers get a fixed result instead of a query that
            // re-runs against lBuiInfo.
            return haris.ToArray();
        }



        /// <summary>
        /// 部屋形状データの作成
        /// </summary>
        private void createHeyaKeijoData()
        {
            // Exactly one builder runs, and _heyaLandania decides which pair of ifcRegist lists
            // receives the records.
            if (_heyaLandania)
            {
                createShotData();
            }
            else
            {
                createShotBimData();
            }
        }


        /// <summary>
        /// 部屋形状データの作成
        /// </summary>
        private void createShotData()
        {
            // Any exception, such as a zahyoKoseNo missing from _henKigoDic, ends the whole build
            // and is only logged; records already added to ifcRegist stay there.
            try
            {
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // Rooms are ordered by heyaInfoNo parsed as a number, so room 10 follows room
                    // 9.
                    var heyas = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));
                    foreach (var heya in heyas)
                    {
                        // A fresh object per room is required because each one is added to the
                        // list; reusing one instance would make every entry the same object.
                        ShotWork = new UdtShotInf();
                        ShotWork.SHOT_NO = NumericUtility.ParseInt(heya.heyaInfoNo);
                        ShotWork.MENSEKI = NumericUtility.ParseDecimal(heya.yukaMenseki);
                        // The perimeter is passed through ConvertMeter, while the floor area is
                        // stored as parsed.
                        var shutyotmp = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heya.shutyo));
                        ShotWork.SHUCHO = shutyotmp;
                        var mojisize = getmojisize(heya.heyaInfoNo);
                        ShotWork.MOJI_SIZE = mojisize;
                        ShotWork.HENKO_FLG = false;
                        ifcRegist.ShotInf.Add(ShotWork);
                    }
                    // Inner join: a room with no vertex rows gets no edge records, and rows are
                    // ordered by room number then vertex number, both numeric.
                    var heyaLen = from h in _sectionList.lHeyaInfo
                                  join hz in _sectionList.lHeyaTyotenZahyo on h.heyaInfoNo equals hz.heyaInfoNo
                                  orderby NumericUtility.ParseInt(h.heyaInfoNo), NumericUtility.ParseInt(hz.zahyoKoseNo)
                                  select new { h, hz };
                    foreach (var heyaLens in heyaLen)
                    {
                        // Vertex numbers from 201 up are skipped here, though getmojisize still
                        // includes their lengths in its average.
                        if (NumericUtility.ParseInt(heyaLens.hz.zahyoKoseNo) < 201)
                        {
                            ShotZahyoWork = new UdtShotZahyoInf();
                            ShotZahyoWork.SHOT_NO = NumericUtility.ParseInt(heyaLens.h.heyaInfoNo);
                            ShotZahyoWork.EDA_NO = NumericUtility.ParseInt(heyaLens.hz.zahyoKoseNo);
                            // The edge symbol is looked up by the raw zahyoKoseNo string, so an
                            // unmapped number throws and ends the build in the catch below.
                            ShotZahyoWork.SHOT_HEN_KIGO = _henKigoDic[heyaLens.hz.zahyoKoseNo];
                            var henlentmp = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heyaLens.hz.length));
                            ShotZahyoWork.HEN_NAGASA = henlentmp;
                            // ENKO_FLG is true only when enkoFlg parses to 1; any other value
                            // gives false.
                            if (NumericUtility.ParseInt(heyaLens.hz.enkoFlg) == 1)
                            {
                                ShotZahyoWork.ENKO_FLG = true;
                            }
                            else
                            {
                                ShotZahyoWork.ENKO_FLG = false;
                            }
                            ShotZahyoWork.SHITEN_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.sitenZahyoX);
                            ShotZahyoWork.SHITEN_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.sitenZahyoY);
                            ShotZahyoWork.SHUTEN_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.shutenZahyoX);
                            ShotZahyoWork.SHUTEN_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.shutenZahyoY);
                            ShotZahyoWork.CENTER_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.tyushinX);
                            ShotZahyoWork.CENTER_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.tyushinY);
                            ShotZahyoWork.HANKEI = NumericUtility.ParseDecimal(heyaLens.hz.hankei);
                            ShotZahyoWork.SHIKAKU = NumericUtility.ParseDecimal(heyaLens.hz.shikaku);
                            ShotZahyoWork.SHUKAKU = NumericUtility.ParseDecimal(heyaLens.hz.shukaku);
                            ShotZahyoWork.HENKO_FLG = false;
                            ifcRegist.ShotZahyoInf.Add(ShotZahyoWork);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "";
                // The EA002_022 message resource is filled with the exception text and queued as
                // an error entry.
                msg = string.Format(K_FN_CLIENT.Resource.Message.EA002_022, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }

        }


        /// <summary>
        /// 部屋形状データの作成
        /// </summary>
        private void createShotBimData()
        {
            // Same steps as createShotData, but writing UdtShotBimInf and UdtShotZahyoBimInf into
            // the Bim lists of ifcRegist; keeping the two builders alike keeps both outputs
            // consistent.
            try
            {
                if(_sectionList.lHeyaInfo.Count>0)
                {
                    var heyas = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));
                    foreach (var heya in heyas)
                    {
                        ShotBimWork = new UdtShotBimInf();
                        ShotBimWork.SHOT_NO = NumericUtility.ParseInt(heya.heyaInfoNo);
                        ShotBimWork.MENSEKI = NumericUtility.ParseDecimal(heya.yukaMenseki);
                        var shutyotmp = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heya.shutyo));
                        ShotBimWork.SHUCHO = shutyotmp;
                        var mojisize = getmojisize(heya.heyaInfoNo);
                        ShotBimWork.MOJI_SIZE = mojisize;
                        ShotBimWork.HENKO_FLG = false;
                        ifcRegist.ShotBimInf.Add(ShotBimWork);
                    }
                    var heyaLen = from h in _sectionList.lHeyaInfo
                                  join hz in _sectionList.lHeyaTyotenZahyo on h.heyaInfoNo equals hz.heyaInfoNo
                                  orderby NumericUtility.ParseInt(h.heyaInfoNo), NumericUtility.ParseInt(hz.zahyoKoseNo)
                                  select new { h, hz };
                    foreach (var heyaLens in heyaLen)
                    {
                        // Same 201 cutoff as the non-Bim builder.
                        if (NumericUtility.ParseInt(heyaLens.hz.zahyoKoseNo) < 201)
                        {
                            ShotZahyoBimWork = new UdtShotZahyoBimInf();
                            ShotZahyoBimWork.SHOT_NO = NumericUtility.ParseInt(heyaLens.h.heyaInfoNo);
                            ShotZahyoBimWork.EDA_NO = NumericUtility.ParseInt(heyaLens.hz.zahyoKoseNo);
                            // As in createShotData, an unmapped zahyoKoseNo throws here and stops
                            // the remaining rooms and edges.
                            ShotZahyoBimWork.SHOT_HEN_KIGO = _henKigoDic[heyaLens.hz.zahyoKoseNo];
                            var henlentmp = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heyaLens.hz.length));
                            ShotZahyoBimWork.HEN_NAGASA = henlentmp;
                            if (NumericUtility.ParseInt(heyaLens.hz.enkoFlg) == 1)
                            {
                                ShotZahyoBimWork.ENKO_FLG = true;
                            }
                            else
                            {
                                ShotZahyoBimWork.ENKO_FLG = false;
                            }
                            ShotZahyoBimWork.SHITEN_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.sitenZahyoX);
                            ShotZahyoBimWork.SHITEN_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.sitenZahyoY);
                            ShotZahyoBimWork.SHUTEN_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.shutenZahyoX);
                            ShotZahyoBimWork.SHUTEN_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.shutenZahyoY);
                            ShotZahyoBimWork.CENTER_X_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.tyushinX);
                            ShotZahyoBimWork.CENTER_Y_ZAHYO = NumericUtility.ParseDecimal(heyaLens.hz.tyushinY);
                            ShotZahyoBimWork.HANKEI = NumericUtility.ParseDecimal(heyaLens.hz.hankei);
                            ShotZahyoBimWork.SHIKAKU = NumericUtility.ParseDecimal(heyaLens.hz.shikaku);
                            ShotZahyoBimWork.SHUKAKU = NumericUtility.ParseDecimal(heyaLens.hz.shukaku);
                            ShotZahyoBimWork.HENKO_FLG = false;
                            ifcRegist.ShotZahyoBimInf.Add(ShotZahyoBimWork);
                        }

                    }
                }
               
            }
            catch (Exception ex)
            {
                // Errors are logged with the same EA002_022 message as the non-Bim builder, so the
                // log does not show which builder failed.
                string msg = "";
                msg = string.Format(K_FN_CLIENT.Resource.Message.EA002_022, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }

        }


        /// <summary>
        /// 文字サイズの取得
        /// </summary>
        /// <param name="heyainfono">heyainfoNo</param>
        /// <returns>辺の長さの平均</returns>
        private decimal getmojisize(string heyainfono)
        {
            // 2000 is used when the room has no vertex rows, which also keeps Average from
            // throwing on an empty sequence.
            decimal mojisize = 2000;
            var henlen = from hz in _sectionList.lHeyaTyotenZahyo
                         where hz.heyaInfoNo == heyainfono
                         select NumericUtility.ParseDecimal(hz.length);
            // Averages the raw parsed lengths without ConvertMeter and without the 201 cutoff;
            // lengths 3000, 4000, 3000 and 4000 give 3500.
            if (henlen.Any()) { mojisize = henlen.Average(); }
            return mojisize;
        }

    }
}
