/*
 * Builds, for one part of one room, the text of an increase/decrease formula, and provides two
 * dictionary lookups for finish codes. createZogenShiki branches on the part name. In each branch
 * it writes a symbol (S, E, L or N) where the part's value matches the room's own figure, and a
 * number otherwise. Some branches then append opening terms from createZogenShiki_TateguKaiko, and
 * some append terms for columns, beams and walls of the same room, read from _sectionList.
 * Wall-end terms come from getKoguchiKasho and getKabeAtsu. The ceiling branch records rooms in
 * tenjoMinusZogenChk, so its result depends on which ceiling parts of that room were already
 * processed.
 */
#region 使用する名前空間

using GALBELOR.DataObject;
using GALBELOR.Utility;
using System;
using System.Linq;
#endregion

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// F020_IFCデータ出力
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>増減式を作成する</summary>
        /// <param name="habakiEmpFlg">幅木(E)　true:(E) false:(E-F)</param>
        private string createZogenShiki(HeyaInfo hInfoDo, BuiInfo bInfoDo, bool habakiEmpFlg, bool gasanFlg, decimal gasanSuryo)
        {
            // These symbols replace a number in the returned formula wherever a part's value
            // matches the room's own figure.
            const string STR_SIKI_EMP = "E";
            const string STR_SIKI_SS = "S";
            const string STR_SIKI_LL = "L";

            string rtnStr = "";
            // The part name must match one of the literal cases exactly; any other name falls to
            // the default and yields an empty string.
            switch (bInfoDo.buiNm)
            {
                case "床":
                    // With hasseimoto "2" or gasanFlg set, the part's own menseki is ignored;
                    // gasanFlg takes priority and compares against gasanSuryo instead.
                    if (bInfoDo.hasseimoto.Equals("2") || gasanFlg)
                    {
                        if (gasanFlg)
                        {
                            // The comparison is textual, so the same value written in two
                            // different formats does not match and the number is written instead
                            // of S.
                            if (hInfoDo.yukaMenseki.Equals(gasanSuryo.ToString()))
                            {
                                rtnStr = STR_SIKI_SS;
                            }
                            else
                            {
                                rtnStr = gasanSuryo.ToString();
                            }
                        }
                        else
                        {
                            rtnStr = STR_SIKI_SS;
                        }
                    }
                    else
                    {
                        // Equal strings give S; otherwise the part's area text is copied as it is.
                        if (hInfoDo.yukaMenseki.Equals(bInfoDo.menseki))
                        {
                            rtnStr = STR_SIKI_SS;
                        }
                        else
                        {
                            rtnStr = bInfoDo.menseki;
                        }
                    }
                    // Opening terms are appended to every floor formula, whichever symbol or
                    // number was chosen above.
                    rtnStr += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    break;
                case "壁":
                case "腰壁":
                    string takasaShiki = string.Empty;
                    // hasseimoto "2" writes N and leaves takasaShiki empty, so any wall-end term
                    // added below is a bare thickness with no height factor.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        rtnStr = "N";
                    }
                    else
                    {
                        //単位くずれのと、3mでも実数値が入ることがある為、厳格化して判定する
                        decimal BKabeyukatukiLength = NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength) / 1000;
                        // This value becomes the first factor of the wall formula, before the "*".
                        decimal BKabeAtsu = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                        // A zero area gives a computed height of zero, which lies outside the
                        // tolerance band whenever tenjoDaka is above 30, so it is written as a
                        // number instead of E.
                        decimal BKabeMenseki = NumericUtility.TryPaserDecimalRetDecimal(bInfoDo.menseki, 9999999, 0);
                        // tenjoDaka is divided by 1000 just as the length is, so the computed
                        // height and this limit are compared on the same scale.
                        decimal BYukaSaiShutyo = NumericUtility.ParseDecimal(hInfoDo.tenjoDaka) / 1000;
                        string EmpStr = STR_SIKI_EMP;
                        //壁面積÷壁幅で小数点以下第2位までを算出して、床内法高さに近いか判定する
                        //幅０の場合は0割りになるので、計算しない
                        if (BKabeyukatukiLength != 0
                            && Math.Round(BKabeMenseki / BKabeyukatukiLength, 2, MidpointRounding.AwayFromZero) < BYukaSaiShutyo)
                        {
                            const decimal Rate = 0.03m;    //どうやっても誤差が出そうなので、3cm誤差までは容認する
                            // Example: length 3600 gives 3.6 and tenjoDaka 2400 gives 2.4. Area
                            // 8.6 gives 8.6/3.6 = 2.388…, rounded to 2.39, which lies within
                            // 2.37–2.43, so E is kept. Area 8.1 gives 2.25, which is outside the
                            // band, so 2.25 is written. A height at or above 2.4 skips this block
                            // and keeps E.
                            decimal kabeTakasa = Math.Round(BKabeMenseki / BKabeyukatukiLength, 2, MidpointRounding.AwayFromZero);
                            if (BYukaSaiShutyo - Rate <= kabeTakasa && kabeTakasa <= BYukaSaiShutyo + Rate)
                            {
                                EmpStr = STR_SIKI_EMP;
                            }
                            else
                            {
                                EmpStr = kabeTakasa.ToString();
                            }
                        }

                        // With habakiEmpFlg false the height is wrapped with -F, giving for
                        // example (E-F) or (2.25-F).
                        if (habakiEmpFlg)
                        {   //幅木励起時
                            takasaShiki = EmpStr;
                        }
                        else
                        {
                            takasaShiki = "(" + EmpStr + "-F)";
                        }
                        // Example: a first factor of 3.6 with height E and the flag off gives
                        // 3.6*(E-F).
                        rtnStr = BKabeAtsu.ToString() + "*" + takasaShiki;
                    }
                    // Openings are appended before the doubling below, so they sit inside the
                    // parentheses and are doubled along with the wall.
                    rtnStr += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    //直交座標の場合は部位数量の（E-F）*2を行う
                    if (bInfoDo.zahyoKoseNo == "0")
                    {
                        // Only zahyoKoseNo "0" doubles the whole expression and may add wall-end
                        // terms; other values keep the single formula.
                        rtnStr = "(" + rtnStr + ")*2";
                        // Example: thickness 0.15, takasaShiki (E-F) and three ends append
                        // +0.15*(E-F)*3. A count of 1 drops the multiplier, and 0 adds nothing.
                        int kogutiKasoSu = getKoguchiKasho(bInfoDo.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                        if (0 < kogutiKasoSu)
                        {
                            decimal kabeAtsu = NumericUtility.ConvertMeter(getKabeAtsu(bInfoDo.ifcIdentifier));
                            rtnStr += "+" + kabeAtsu.ToString() + (string.IsNullOrEmpty(takasaShiki) ? string.Empty : "*" + takasaShiki);
                            if (1 < kogutiKasoSu)
                            {
                                rtnStr += "*" + kogutiKasoSu.ToString();
                            }
                        }
                    }
                    break;
                case "梁型":
                    // 梁型 always multiplies these two converted values and takes no account of
                    // hasseimoto or habakiEmpFlg.
                    decimal s1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                    decimal s2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo));
                    rtnStr = s1.ToString() + "*" + s2.ToString();
                    break;
                case "柱型":
                    decimal hashiraHaba = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                    string shutyoStr = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo)).ToString();
                    decimal yukaDaka = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(hInfoDo.tenjoDaka));
                    //柱の主長 ≒ 室床内法高さ の場合、(E)にする
                    if (NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo)) == yukaDaka)
                    {
                        // The match is exact after both sides pass through ConvertMeter, with no
                        // tolerance band as in the wall branch.
                        shutyoStr = STR_SIKI_EMP;
                    }
                    // The same flag rule as for walls applies: width 0.6 with E gives 0.6*E or
                    // 0.6*(E-F).
                    if (habakiEmpFlg)
                    {   //幅木励起時
                        rtnStr = hashiraHaba.ToString() + "*" + shutyoStr;
                    }
                    else
                    {
                        rtnStr = hashiraHaba.ToString() + "*(" + shutyoStr + "-F)";
                    }
                    break;
                case "天井":
                    // 天井 uses the floor branch's S-or-area rule, but has no gasanFlg path.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        rtnStr = STR_SIKI_SS;
                    }
                    else
                    {
                        //内法高さ≒種類情報なら
                        if (hInfoDo.yukaMenseki.Equals(bInfoDo.menseki))
                        {
                            rtnStr = STR_SIKI_SS;
                        }
                        else
                        {
                            rtnStr = bInfoDo.menseki;
                        }
                    }

                    //種類情報ではゼロになるが、計算式ではマイナスにしていた。
                    //種類情報と梁型の重なりゼロ時、計算式では梁型の面積を引いていた。
                    if (!tenjoMinusZogenChk.ContainsKey(bInfoDo.heyaInfoNo))
                    {
                        // Only the first ceiling part seen for a room receives beam deductions and
                        // openings. Later ceiling parts of that room return just S or their area,
                        // because tenjoMinusZogenChk still holds the room number.
                        foreach (BuiInfo b in getHariGata(bInfoDo.heyaInfoNo))
                        {
                            decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.mensekiKeisanshiki));
                            decimal b2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                            // A beam is skipped when either factor is not positive. For example,
                            // 0.3 and 5 append -0.3*5.
                            if (b1 > 0 && b2 > 0)
                            {
                                rtnStr += "-" + b1.ToString() + "*" + b2.ToString();
                            }
                        }
                        rtnStr += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                        // The room is recorded after its deductions are written. The ContainsKey
                        // check above keeps Add from meeting a duplicate key.
                        tenjoMinusZogenChk.Add(bInfoDo.heyaInfoNo, string.Empty);
                    }
                    break;
                case "巾木":
                    // With hasseimoto "2", the formula starts at L and adds terms from other parts
                    // of the room; otherwise it is a single length.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        rtnStr = STR_SIKI_LL;
                        // Columns of the same room with zahyoKoseNo "0", taken in buiInfoNo order,
                        // each add their width once.
                        var hashiraGata = from b in _sectionList.lBuiInfo
                                   where (b.buiNm.Equals("柱型") && b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo) && b.zahyoKoseNo.Equals("0"))
                                   orderby b.buiInfoNo
                                   select b;
                        foreach (var b in hashiraGata)
                        {
                            decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                            rtnStr += "+" + b1.ToString();
                        }
                        var kab = from b in _sectionList.lBuiInfo
                                  where (b.buiNm.Equals("壁") && b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo) && b.zahyoKoseNo.Equals("0"))
                                  orderby b.buiInfoNo
                                  select b;
                        foreach (var b in kab)
                        {
                            // A wall counts only if some corner point has shitenZahyoZ equal to
                            // the text "0". Such a wall adds its length twice plus wall-end
                            // thickness terms, which carry no height factor.
                            var chk = _sectionList.lKabeChotenZahyo.Where(z => z.ifcIdentifier == b.ifcIdentifier && z.shitenZahyoZ == "0").OrderBy(z => z.shitenZahyoZ);
                            if (chk.Count() > 0)
                            {
                                decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                                rtnStr += "+" + b1.ToString() + "*2";
                                int kogutiKasoSu = getKoguchiKasho(b.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                                if (0 < kogutiKasoSu)
                                {
                                    decimal kabeAtsu = NumericUtility.ConvertMeter(getKabeAtsu(b.ifcIdentifier));
                                    rtnStr += "+" + kabeAtsu.ToString();
                                    if (1 < kogutiKasoSu)
                                    {
                                        rtnStr += "*" + kogutiKasoSu.ToString();
                                    }
                                }
                            }
                        }
                        // Openings are added after all column and wall terms.
                        rtnStr += createZogenShiki_TateguKaiko(bInfoDo.heyaInfoNo, bInfoDo.buiInfoNo, bInfoDo.buiNm, bInfoDo.hasseimoto);
                    }
                    else
                    {
                        //高の違い
                        decimal habakiNagasa = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.kabeyukatukiLength));
                        rtnStr = habakiNagasa.ToString();
                        // L is written when the room's shutyo text equals this part's length text;
                        // otherwise the converted length is written.
                        if (hInfoDo.shutyo.Equals(bInfoDo.kabeyukatukiLength))
                        {
                            rtnStr = STR_SIKI_LL;
                        }
                    }
                    break;
                case "廻り縁":
                    // This builds on L like the skirting branch, but beams both add and subtract
                    // terms, walls are chosen by height, and no openings are appended.
                    if (bInfoDo.hasseimoto.Equals("2"))
                    {
                        rtnStr = STR_SIKI_LL;
                        var hashiraGata = from b in _sectionList.lBuiInfo
                                   where (b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo) && b.buiNm.Equals("柱型") && b.zahyoKoseNo.Equals("0"))
                                   orderby b.buiInfoNo
                                   select b;
                        foreach (var b in hashiraGata)
                        {
                            decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                            rtnStr += "+" + b1.ToString();
                        }
                        // A beam with zahyoKoseNo "0" adds its positive b2 twice, and any beam
                        // with a positive b1 subtracts it twice. For example, b1 0.3 and b2 5 on a
                        // "0" beam give +5*2-0.3*2.
                        foreach (var b in getHariGata(bInfoDo.heyaInfoNo))
                        {
                            decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.mensekiKeisanshiki));
                            decimal b2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                            //外周
                            if (b.zahyoKoseNo.Equals("0"))
                            {
                                if (b2 > 0)
                                {
                                    rtnStr += "+" + b2.ToString() + "*2";
                                }
                            }
                            //内周
                            if (b1 > 0)
                            {
                                rtnStr += "-" + b1.ToString() + "*2";
                            }
                        }
                        var del = from b in _sectionList.lBuiInfo
                                  where (b.buiNm.Equals("壁") && b.heyaInfoNo.Equals(bInfoDo.heyaInfoNo) && b.zahyoKoseNo.Equals("0"))
                                  orderby b.buiInfoNo
                                  select b;
                        foreach (var b in del)
                        {
                            // Here a wall counts when any corner Z, parsed as an int, is at least
                            // the room's tenjoDaka. With tenjoDaka 2400, a wall with a point at
                            // 2400 or 2700 counts, but one whose points stop at 2300 does not.
                            var chk = _sectionList.lKabeChotenZahyo.Where(z => z.ifcIdentifier == b.ifcIdentifier && (NumericUtility.ParseInt(hInfoDo.tenjoDaka) <= NumericUtility.ParseInt(z.shitenZahyoZ))).OrderBy(z => z.shitenZahyoZ);
                            if (chk.Count() > 0)
                            {
                                decimal b1 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(b.kabeyukatukiLength));
                                rtnStr += "+" + b1.ToString() + "*2";
                                int kogutiKasoSu = getKoguchiKasho(b.ifcIdentifier, hInfoDo.brimenixHyojiCd);
                                if (0 < kogutiKasoSu)
                                {
                                    decimal kabeAtsu = NumericUtility.ConvertMeter(getKabeAtsu(b.ifcIdentifier));
                                    rtnStr += "+" + kabeAtsu.ToString();
                                    if (1 < kogutiKasoSu)
                                    {
                                        rtnStr += "*" + kogutiKasoSu.ToString();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        decimal mawaribuchiNagasa = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(bInfoDo.tenjoShutyo));
                        rtnStr = mawaribuchiNagasa.ToString();
                        // The cornice compares and writes tenjoShutyo, not kabeyukatukiLength.
                        if (hInfoDo.shutyo.Equals(bInfoDo.tenjoShutyo))
                        {
                            rtnStr = STR_SIKI_LL;
                        }
                    }
                    break;
                case "カーテンウォール":
                    // カーテンウォール and 雑 copy a stored text value unchanged, with no symbol
                    // substitution and no openings.
                    rtnStr = bInfoDo.menseki;
                    break;
                case "雑":
                    rtnStr = bInfoDo.suryo;
                    break;
                default:
                    rtnStr = "";
                    break;
            }
            // Every branch's result, including the empty default, passes through
            // StringUtility.LeftB with a limit of 1024 before it is returned.
            rtnStr = StringUtility.LeftB(rtnStr, 1024);
            return rtnStr;
        }

        /// <summary>
        /// Returns the value stored under ifcShiageCd in _shiageListCdDic, or 0 when the key is
        /// absent, so a stored 0 and a missing code look the same to callers.
        /// </summary>
        private int getShiageListCdDic(string ifcShiageCd)
        {
            int rtnStr = 0;
            if (this._shiageListCdDic.ContainsKey(ifcShiageCd))
            {
                rtnStr = _shiageListCdDic[ifcShiageCd];
            }
            return rtnStr;
        }

        /// <summary>
        /// Translates a finish code per part name through _shiageCdDic; any combination not found
        /// comes back unchanged.
        /// </summary>
        private string changeShiageCd(string buiName, string shiageCd)
        {
            string rtnStr = "";
            // The key joins buiName and shiageCd with no separator, so 壁 with code 01 looks up
            // 壁01.
            string key = buiName + shiageCd;
            if (this._shiageCdDic.ContainsKey(key))
            {
                rtnStr = _shiageCdDic[key];
            }
            else
            {
                //見つからなかったらそのまま返す
                rtnStr = shiageCd;
            }
            return rtnStr;
        }
    }
}
