/*
 * Builds a quantity formula as text for one part of one room, from a room record (HeyaInfo) and a
 * part record (BuiInfo). The formula is made of numbers, the placeholder letters S, N, E, F and L,
 * parentheses and + - * signs. createZogenShiki picks a branch on bInfoDo.buiNm, and many branches
 * read the shared _sectionList collections (parts, wall vertex coordinates, wall sections) through
 * getHariGata and getKabeAtsu. Most branches then append the text from
 * createZogenShiki_TateguKaiko. The ceiling branch records each room in tenjoMinusZogenChk, so
 * call order matters: only the first "天井" part handled for a room gets the beam and opening terms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;

namespace MELVALIA
{
    public partial class OutputIfcDataInFN : Base.OutputBase
    {
        #region  面積計算式作成処理

        /// <summary>
        /// 面積計算情報作成
        /// </summary>
        private string createZogenShiki(HeyaInfo hInfoDo, BuiInfo bInfoDo, bool habakiEmpFlg, bool gasanFlg, decimal gasanSuryo)
        {
            // Unmatched part names fall to the default branch and return an empty formula.
            var menseki = "";
            switch (bInfoDo.buiNm)
            {
                case "床":
                    // When hasseimoto is "2" or gasanFlg is set, the part's own menseki is
                    // ignored; otherwise it is compared with the room's floor area.
                    if (bInfoDo.hasseimoto.Equals("2") || gasanFlg)
                    {
                        if (gasanFlg)
                        {
                            // The comparison is between strings, so the texts must match exactly:
                            // a gasanSuryo of 12.50m gives "12.50", which does not equal a
                            // yukaMenseki of "12.5", and the number is written out instead of S.
                            if (hInfoDo.yukaMenseki.Equals(gasanSuryo.ToString()))
                                menseki = "S";
                            else
                                menseki = gasanSuryo.ToString();
                        }
                        else
                        {
                            menseki = "S";
                        }
                    }
                    else
                    {
                        // S is used when the part area equals the room floor area as text;
                        // otherwise the part area string is copied in unchanged.
                        if (hInfoDo.yukaMenseki.Equals(bInfoDo.menseki))
                        {
                            menseki = "S";
                        }
                        else
                        {
                            menseki = bInfoDo.menseki;
                        }
                    }
                    menseki += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    break;
                case "壁":
                case "腰壁":
                    var habaki = string.Empty;
                    // With hasseimoto "2" the wall body is just N and habaki stays empty, which
                    // later keeps the height factor out of the small-end term.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        menseki = "N";
                    }
                    else
                    {
                        // kabeV is the wall length divided by 1000 and is used only to derive a
                        // height from the area; kabe is the same length passed through
                        // ConvertMeter and is what appears in the formula.
                        var kabeV = (NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength) / 1000);
                        var kabe = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                        var kabeKukan = NumericUtility.TryPaserDecimalRetDecimal(bInfoDo.menseki, 9999999, 0);
                        decimal tenjoTaka = NumericUtility.ParseDecimal(hInfoDo.tenjoDaka) / 1000;
                        var empty = "E";
                        // The height is area divided by length, rounded to 2 places. It replaces E
                        // only when it is below the ceiling height. For example, length 4000, area
                        // 10 and tenjoDaka 2700 give 10/4 = 2.5 < 2.7, so the body is kabe*2.5. A
                        // zero length skips the division and keeps E.
                        if (kabeV != 0 && Math.Round(kabeKukan / kabeV, 2, MidpointRounding.AwayFromZero) < tenjoTaka)
                        {
                            empty = Math.Round(kabeKukan / kabeV, 2, MidpointRounding.AwayFromZero).ToString();
                        }

                        // habakiEmpFlg decides whether the F term is subtracted from the height,
                        // giving either kabe*h or kabe*(h-F).
                        if (habakiEmpFlg)
                        {
                            habaki = empty;
                            menseki = kabe.ToString() + "*" + habaki;
                        }
                        else
                        {
                            habaki = "(" + empty + "-F)";
                            menseki = kabe.ToString() + "*" + habaki;
                        }

                    }
                    menseki += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    // For parts with zahyoKoseNo "0", the whole body, opening term included, is
                    // wrapped and doubled.
                    if (bInfoDo.zahyoKoseNo == "0")
                    {
                        menseki = "(" + menseki + ")*2";
                        // When getKoguchiKasho returns a positive count, a wall-thickness term is
                        // added and multiplied by the same height factor as the body. A count of 3
                        // gives "(...)*2+t*h*3", while a count of 1 adds no multiplier.
                        var koguchiKasho = getKoguchiKasho(bInfoDo.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                        if (koguchiKasho > 0)
                        {
                            var kake = NumericUtility.ConvertMeter(getKabeAtsu(bInfoDo.ifcIdentifier));
                            var kakeStr = kake.ToString();
                            menseki = menseki + "+" + kakeStr + (string.IsNullOrEmpty(habaki) ? string.Empty : "*" + habaki);
                            if (koguchiKasho > 1)
                            {
                                menseki = menseki + "*" + koguchiKasho.ToString();
                            }
                        }

                    }
                    break;
                case "梁型":
                    // The beam side formula is length times tenjoShutyo, both through
                    // ConvertMeter, with no placeholders and no opening term.
                    var hariLength = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                    var shutyou = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo));
                    menseki = hariLength.ToString() + "*" + shutyou.ToString();
                    break;
                case "柱型":
                    var hariLen = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                    var hariHig = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo));
                    var hariHigStr = hariHig.ToString();
                    var tenjoTikei = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hInfoDo.tenjoDaka));
                    // A column height equal to the room ceiling height after conversion is written
                    // as E instead of the number.
                    if (hariHig == tenjoTikei)
                    {
                        hariHigStr = "E";
                    }
                    // As with walls, habakiEmpFlg controls whether F is subtracted from the column
                    // height.
                    if (habakiEmpFlg)
                    {
                        menseki = hariLen.ToString() + "*" + hariHigStr;
                    }
                    else
                    {
                        menseki = hariLen.ToString() + "*(" + hariHigStr + "-F)";
                    }
                    break;
                case "天井":
                    // The base is S or the part's own area, chosen the same way as for the floor,
                    // but without the gasan handling.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        menseki = "S";
                    }
                    else
                    {
                        if (hInfoDo.yukaMenseki.Equals(bInfoDo.menseki))
                        {
                            menseki = "S";
                        }
                        else
                        {
                            menseki = bInfoDo.menseki;
                        }
                    }

                    // tenjoMinusZogenChk remembers rooms already handled, so the beam deductions
                    // and the opening term are added once per room. Later ceiling parts of the
                    // same room get only the base value.
                    if (!tenjoMinusZogenChk.ContainsKey(bInfoDo.heyaInfoNo))
                    {
                        foreach (var hari in getHariGata(bInfoDo.heyaInfoNo))
                        {
                            var haMen = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hari.mensekiKeisanshiki));
                            var haLen = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hari.kabeyukatukiLength));
                            // Each beam of the room subtracts haMen*haLen, but only when both
                            // converted values are positive; beams with zero or unparsable values
                            // are skipped.
                            if (haMen > 0 && haLen > 0)
                            {
                                menseki = menseki + "-" + haMen.ToString() + "*" + haLen.ToString();
                            }
                        }
                        menseki += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                        // The room is marked only after its terms are built. The ContainsKey guard
                        // keeps Add from being reached twice for the same key.
                        tenjoMinusZogenChk.Add(bInfoDo.heyaInfoNo, string.Empty);
                    }
                    break;
                case "巾木":
                    // With hasseimoto "2" the skirting starts from L and adds column and wall
                    // lengths of the room; otherwise it is the part's own length.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        menseki = "L";
                        // Columns with zahyoKoseNo "0" each add their length once, in buiInfoNo
                        // order.
                        var kabes = _sectionList.lBuiInfo.Where(b => (b.buiNm.Equals("柱型")) && (b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo)) && b.zahyoKoseNo.Equals("0")).OrderBy(b => b.buiInfoNo);
                        foreach (var kabe in kabes)
                        {
                            var len = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(kabe.kabeyukatukiLength));
                            menseki = menseki + "+" + len.ToString();
                        }
                        var kabeAll = _sectionList.lBuiInfo.Where(b => (b.buiNm.Equals("壁")) && (b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo)) && b.zahyoKoseNo.Equals("0")).OrderBy(b => b.buiInfoNo);
                        foreach (var kabe in kabeAll)
                        {
                            // A wall counts only if one of its vertex records has shitenZahyoZ
                            // equal to the string "0". Such a wall adds its length twice, plus the
                            // wall-thickness term when getKoguchiKasho is positive, without a
                            // height factor.
                            var shiten = _sectionList.lKabeChotenZahyo.Where(z => (z.ifcIdentifier == kabe.ifcIdentifier) && (z.shitenZahyoZ == "0")).OrderBy(z => z.shitenZahyoZ);
                            if (shiten.Count() > 0)
                            {
                                var len = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(kabe.kabeyukatukiLength));
                                menseki = menseki + "+" + len.ToString() + "*2";
                                var koguchiKasho = getKoguchiKasho(kabe.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                                if (koguchiKasho > 0)
                                {
                                    var kake = NumericUtility.ConvertMeter(getKabeAtsu(kabe.ifcIdentifier));
                                    var kakeStr = kake.ToString();
                                    menseki = menseki + "+" + kakeStr;
                                    if (koguchiKasho > 1)
                                    {
                                        menseki = menseki + "*" + koguchiKasho.ToString();
                                    }
                                }

                            }
                        }
                        menseki += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    }
                    else
                    {
                        var length = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                        menseki = length.ToString();
                        // L replaces the number when the room's shutyo string equals the part
                        // length string exactly.
                        if (hInfoDo.shutyo.Equals(bInfoDo.kabeyukatukiLength))
                        {
                            menseki = "L";
                        }
                    }
                    break;

                case "廻り縁":
                    // The "廻り縁" branch mirrors the skirting branch, but also takes beams into
                    // account, and it picks walls by their top height instead of a zero base.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        menseki = "L";
                        var kabes = _sectionList.lBuiInfo.Where(b => (b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo)) && (b.buiNm.Equals("柱型")) && b.zahyoKoseNo.Equals("0")).OrderBy(b => b.buiInfoNo);
                        foreach (var kabe in kabes)
                        {
                            var len = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(kabe.kabeyukatukiLength));
                            menseki = menseki + "+" + len.ToString();
                        }
                        var haris = getHariGata(bInfoDo.heyaInfoNo);
                        foreach (var hari in haris)
                        {
                            var haMen = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hari.mensekiKeisanshiki));
                            var haLen = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hari.kabeyukatukiLength));
                            // A beam adds its length twice only when zahyoKoseNo is "0", and
                            // independently subtracts twice haMen whenever haMen is positive. A
                            // single beam can therefore contribute both terms.
                            if (hari.zahyoKoseNo.Equals("0") && haLen > 0)
                            {
                                menseki = menseki + "+" + haLen.ToString() + "*2";
                            }
                            if (haMen > 0)
                            {
                                menseki = menseki + "-" + haMen.ToString() + "*2";
                            }
                        }
                        var kabeAll = _sectionList.lBuiInfo.Where(b => (b.buiNm.Equals("壁")) && (b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo)) && b.zahyoKoseNo.Equals("0")).OrderBy(b => b.buiInfoNo);
                        foreach (var kabe in kabeAll)
                        {
                            // A wall qualifies when any of its vertices has an integer Z at or
                            // above the room ceiling height tenjoDaka, compared as parsed
                            // integers.
                            var shiten = _sectionList.lKabeChotenZahyo.Where(z => (z.ifcIdentifier == kabe.ifcIdentifier) && (NumericUtility.ParseInt(hInfoDo.tenjoDaka) <= NumericUtility.ParseInt(z.shitenZahyoZ))).OrderBy(z => z.shitenZahyoZ);
                            if (shiten.Count() > 0)
                            {
                                var len = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(kabe.kabeyukatukiLength));
                                menseki = menseki + "+" + len.ToString() + "*2";
                                var koguchiKasho = getKoguchiKasho(kabe.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                                if (koguchiKasho > 0)
                                {
                                    var kake = NumericUtility.ConvertMeter(getKabeAtsu(kabe.ifcIdentifier));
                                    var kakeStr = kake.ToString();
                                    menseki = menseki + "+" + kakeStr;
                                    if (koguchiKasho > 1)
                                    {
                                        menseki = menseki + "*" + koguchiKasho.ToString();
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // For "廻り縁" parts outside hasseimoto "2", tenjoShutyo is used as the
                        // length, and L replaces it when it matches the room shutyo string.
                        var length = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo));
                        menseki = length.ToString();
                        if (hInfoDo.shutyo.Equals(bInfoDo.tenjoShutyo))
                        {
                            menseki = "L";
                        }
                    }
                    break;
                // Curtain walls and "雑" parts copy their stored area or quantity string unchanged,
                // with no opening term.
                case "カーテンウォール":
                    menseki = bInfoDo.menseki;
                    break;
                case "雑":
                    menseki = bInfoDo.suryo;
                    break;
                default:
                    menseki = "";
                    break;
            }
            // Every branch's result, including the empty default, is limited by
            // StringUtility.LeftB to 1024 before it is returned.
            menseki = StringUtility.LeftB(menseki, 1024);
            return menseki;
        }

        //梁データの取得
        private IEnumerable<BuiInfo> getHariGata(string heyaNo)
        {
            // Beams of the room are returned as an array ordered by buiInfoNo, so both callers see
            // the same fixed order while iterating.
            var hariAll = _sectionList.lBuiInfo.Where(hari => (hari.heyaInfoNo == heyaNo) && (hari.buiNm == "梁型")).OrderBy(hari => hari.buiInfoNo);
            return hariAll.ToArray();
        }

        //壁厚
        private int getKabeAtsu(string ifcIdentifier)
        {
            var res = 0;
            // The thickness comes from the first matching wall section record, parsed as an
            // integer. With no match the result is 0, which the callers still convert and write
            // into the formula.
            var atsu = _sectionList.lKabeDanmen.Where(kabe => (kabe.ifcIdentifier == ifcIdentifier)).Select(kabe => kabe.kabeAtu);
            if (atsu.Count() > 0)
            {
                res = NumericUtility.ParseInt(atsu.First());
            }
            return res;
        }

        #endregion
    }
}
