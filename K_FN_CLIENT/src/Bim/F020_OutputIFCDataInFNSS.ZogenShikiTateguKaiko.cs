/*
 * Builds a text expression made only of subtracted terms, one "-" term per opening-to-connection
 * row that matches a given room or part, read from the lists held in this._sectionList. The method
 * switches on the part name, then for most parts on hasseimoto, and in each branch joins
 * lTateguKaiko to lTateguKaikoConnInfo on the opening number, filters by connection kind, owner
 * number and opening kind, and walks the rows in tateguKaikoConnSEQ order. Each row adds either a
 * rounded area, a raw area times 1, a width-times-height product, a converted symbol or a bare
 * width. The lists are only read, never changed here, so the result depends only on their contents
 * and the four arguments.
 */
using System;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;

namespace K_FN_CLIENT.Bim
{   
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>
        /// 線コード作成_建具開口
        /// </summary>
        /// <param name="heyaInfoNo">部屋での部屋情報ＮＯを指定すること</param>
        /// <param name="buiInfoNo">部位での部位情報ＮＯを指定すること</param>
        /// <param name="buiNm">部位名（床、天井、壁、腰壁、巾木、間仕切）を指定すること</param>
        /// <returns>作成結果</returns>
        private string createZogenShiki_TateguKaiko(string heyaInfoNo, string buiInfoNo, string buiNm,string hasseimoto)
        {
            // Starts empty and only ever grows by appending, so a call that finds no matching
            // rows, or an unlisted part name, returns the empty string rather than null.
            string zogenShiki = "";
            // Reused by every branch for the converted width; it is overwritten before each use,
            // so no value carries over between rows.
            decimal size;
            // Reused for the converted height in the width-times-height terms; the skirting branch
            // never sets it.
            decimal size2;
            // hasseimoto is read with Equals in most cases, so callers must pass a non-null string
            // for every part name except 間仕切 and unlisted names.
            switch (buiNm)
            {
                // For floors, only hasseimoto "2" takes the room path; any other value, including
                // "1", filters by the part number as well.
                case "床":
                    //床
                    //部屋
                    if (hasseimoto.Equals("2"))
                    {
                        //部屋
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                       on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // The join pairs an opening with every connection row carrying its number,
                        // so one opening linked several times can add several terms. The string
                        // test on bunkatsuKaikoMenseki excludes only the exact text "0"; values
                        // such as "0.00" pass here and are dropped later by the positive check.
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && (a.t.tateguKaikoKbn == "7"
                                              || a.t.tateguKaikoKbn == "10"
                                              || a.t.tateguKaikoKbn == "11")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // A non-empty split area takes priority over the opening's own shape
                            // data; only an empty string falls through to the shape-based terms
                            // below.
                            if (!a.tcon.bunkatsuKaikoMenseki.Equals(string.Empty))
                            {
                                decimal menseki = 0;      //開口面積
                                // The split area is stored as text, so it is parsed before it can
                                // be rounded and compared.
                                menseki = NumericUtility.ParseDecimal(a.tcon.bunkatsuKaikoMenseki);
                                // Rounds to two decimal places with halves away from zero, e.g.
                                // "1.235" becomes 1.24 and "1.2345" becomes 1.23, so the appended
                                // term reads "-1.24" or "-1.23".
                                menseki = decimal.Round(menseki, 2, MidpointRounding.AwayFromZero);
                                // Zero or negative parsed areas add nothing, which also removes
                                // zero texts like "0.00" that the query let through.
                                if (menseki > 0)
                                {
                                    //線コード
                                    zogenShiki += "-" + menseki;
                                }
                            }
                            else
                            {
                                // For keijo "2" or "3" the opening's stored area text is inserted
                                // as is, unparsed and unrounded, wrapped as "(area*1)" so the term
                                // keeps the same bracketed product form as the other shapes.
                                if (a.t.keijo.Equals("2") ||
                                    a.t.keijo.Equals("3"))
                                {
                                    //線コード
                                    zogenShiki += "-" + "(" + a.t.tateguKaikoMenseki + "*1" + ")";
                                }
                                else
                                {
                                    // Width and height are parsed and passed through ConvertMeter
                                    // before use; the product itself is not computed here but
                                    // written out as text, e.g. values w and h give the term
                                    // "-(w*h)".
                                    size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                    size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                    //線コード
                                    zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                                }
                            }
                        }
                    }
                    else
                    {
                        //部位
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                                 on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // Same filters as the room path above, plus a match on the part number
                        // buiInfoNo, so only openings attached to this particular floor part
                        // contribute.
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && a.tcon.buiInfoNo == buiInfoNo
                                              && (a.t.tateguKaikoKbn == "7"
                                              || a.t.tateguKaikoKbn == "10"
                                              || a.t.tateguKaikoKbn == "11")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // Same priority rule: the split area wins whenever it is a non-empty
                            // string.
                            if (!a.tcon.bunkatsuKaikoMenseki.Equals(string.Empty))
                            {
                                decimal menseki = 0;      //開口面積
                                menseki = NumericUtility.ParseDecimal(a.tcon.bunkatsuKaikoMenseki);
                                // Same two-place rounding, halves away from zero, before the sign
                                // test and the append.
                                menseki = decimal.Round(menseki, 2, MidpointRounding.AwayFromZero);
                                if (menseki > 0)
                                {
                                    //線コード
                                    zogenShiki += "-" + menseki;
                                }
                            }
                            else
                            {
                                // Shapes "2" and "3" again use the stored area text directly
                                // instead of width times height.
                                if (a.t.keijo.Equals("2") ||
                                    a.t.keijo.Equals("3"))
                                {
                                    //線コード
                                    zogenShiki += "-" + "(" + a.t.tateguKaikoMenseki + "*1" + ")";
                                }
                                else
                                {
                                    // Width and height are converted as in the other branches and
                                    // written out as an unevaluated product term.
                                    size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                    size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                    //線コード
                                    zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                                }
                            }
                        }
                    }
                    // Floors end here; later cases never run for the same call because each case
                    // ends with break.
                    break;
                // Ceilings accept hasseimoto "1" as well as "2" for the room path, unlike floors,
                // and consider only opening kinds "10" and "11", a narrower set than the floor's
                // "7", "10" and "11".
                case "天井":
                    //天井
                    if (hasseimoto.Equals("2") || hasseimoto.Equals("1"))
                    {
                        //部屋
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                       on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // Matches by room number only; buiInfoNo is ignored on this path, so every
                        // matching ceiling opening in the room is subtracted.
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && (a.t.tateguKaikoKbn == "10"
                                              || a.t.tateguKaikoKbn == "11")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // Same order of choice as for floors: a non-empty split area,
                            // otherwise a shape-based term.
                            if (!a.tcon.bunkatsuKaikoMenseki.Equals(string.Empty))
                            {
                                decimal menseki = 0;      //開口面積
                                menseki = NumericUtility.ParseDecimal(a.tcon.bunkatsuKaikoMenseki);
                                // Two-place rounding with halves away from zero, e.g. 0.505
                                // becomes 0.51.
                                menseki = decimal.Round(menseki, 2, MidpointRounding.AwayFromZero);
                                if (menseki > 0)
                                {
                                    //線コード
                                    zogenShiki += "-" + menseki;
                                }
                            }
                            else
                            {
                                // Shape codes "2" and "3" take the stored area text times 1.
                                if (a.t.keijo.Equals("2") ||
                                    a.t.keijo.Equals("3"))
                                {
                                    //線コード
                                    zogenShiki += "-" + "(" + a.t.tateguKaikoMenseki + "*1" + ")";
                                }
                                else
                                {
                                    // Remaining shapes fall back to converted width times
                                    // converted height, written as text.
                                    size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                    size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                    //線コード
                                    zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                                }
                            }
                        }
                    }
                    else
                    {
                        //部位
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                       on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // Part path for ceilings: adds the buiInfoNo match to the room match and
                        // keeps the same two opening kinds.
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && a.tcon.buiInfoNo == buiInfoNo
                                              && (a.t.tateguKaikoKbn == "10"
                                              || a.t.tateguKaikoKbn == "11")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // The split area, when present, replaces the shape data for this row.
                            if (!a.tcon.bunkatsuKaikoMenseki.Equals(string.Empty))
                            {
                                decimal menseki = 0;      //開口面積
                                menseki = NumericUtility.ParseDecimal(a.tcon.bunkatsuKaikoMenseki);
                                // Rounded the same way, so identical inputs give identical terms
                                // on both ceiling paths.
                                menseki = decimal.Round(menseki, 2, MidpointRounding.AwayFromZero);
                                if (menseki > 0)
                                {
                                    //線コード
                                    zogenShiki += "-" + menseki;
                                }
                            }
                            else
                            {
                                // Stored area text for shapes "2" and "3", unchanged.
                                if (a.t.keijo.Equals("2") ||
                                    a.t.keijo.Equals("3"))
                                {
                                    //線コード
                                    zogenShiki += "-" + "(" + a.t.tateguKaikoMenseki + "*1" + ")";
                                }
                                else
                                {
                                    // Width and height converted and emitted as a product term.
                                    size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                    size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                    //線コード
                                    zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                                }
                            }
                        }
                    }
                    // Ends the ceiling case.
                    break;
                // Walls and 腰壁 share one body, so any change below affects both part names.
                case "壁":
                case "腰壁":
                    //壁・腰壁
                    //部屋
                    if (hasseimoto.Equals("2"))
                    {
                        // Rebuilt in this branch; the query is deferred and runs once when the
                        // foreach below enumerates it.
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                       on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // Because && binds tighter than ||, the kind test reads as ((kind "1" or
                        // kind "12" with a non-empty converted symbol) and sub number "1") or kind
                        // "9", so kind "9" rows pass whatever their sub number, while the other
                        // two kinds must have sub number "1".
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && ((a.t.tateguKaikoKbn == "1"
                                                  || (a.t.tateguKaikoKbn == "12"
                                                      && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty))
                                                  && a.t.tateguKaikoSubNo == "1"
                                              || a.t.tateguKaikoKbn == "9")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // Repeats the symbol condition from the filter, so the else path below
                            // is reached only by kind "9" rows.
                            if (a.t.tateguKaikoKbn.Equals("1") ||
                                a.t.tateguKaikoKbn == "12"
                                                 && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty)
                            {
                                //記号
                                zogenShiki += "-" + StringUtility.ConvertKigo(a.t.kigo, string.Empty);
                            }
                            else
                            {
                                // Kind "9" rows contribute converted width times converted height
                                // instead of a symbol.
                                size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                //線コード
                                zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                            }
                        }
                    }
                    else
                    {
                        // Part path for walls; differs from the room path only by also matching
                        // buiInfoNo.
                        var seki = from t in this._sectionList.lTateguKaiko
                                   join tcon in this._sectionList.lTateguKaikoConnInfo
                                       on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                   select new { t, tcon };
                        // Same precedence as the room path: kind "9" bypasses the sub-number test,
                        // kinds "1" and "12" need sub number "1".
                        foreach (var a in from a in seki
                                          where a.tcon.connKbn == "1"
                                              && a.tcon.ConnInfoNo == heyaInfoNo
                                              && a.tcon.buiInfoNo == buiInfoNo
                                              && ((a.t.tateguKaikoKbn == "1"
                                                  || (a.t.tateguKaikoKbn == "12"
                                                      && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty))
                                                  && a.t.tateguKaikoSubNo == "1"
                                              || a.t.tateguKaikoKbn == "9")
                                              && a.tcon.bunkatsuKaikoMenseki != "0"
                                          orderby a.tcon.tateguKaikoConnSEQ
                                          select new { a.t, a.tcon })
                        {
                            // Rows with a symbol contribute the converted symbol text; the split
                            // area is never consulted for walls.
                            if (a.t.tateguKaikoKbn.Equals("1") ||
                                a.t.tateguKaikoKbn == "12"
                                                 && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty)
                            {
                                //記号
                                zogenShiki += "-" + StringUtility.ConvertKigo(a.t.kigo, string.Empty);
                            }
                            else
                            {
                                // Kind "9" rows add a "-(w*h)" product from the converted
                                // dimensions.
                                size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                                //線コード
                                zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                            }
                        }
                    }
                    // Ends the shared wall and 腰壁 case.
                    break;
                // Partitions ignore hasseimoto and heyaInfoNo entirely; rows are matched by
                // connection kind "2" with the owner number taken from buiInfoNo.
                case "間仕切":
                    //間仕切
                    var seki1 = from t in this._sectionList.lTateguKaiko
                                join tcon in this._sectionList.lTateguKaikoConnInfo
                                    on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                select new { t, tcon };
                    // Same kind filter and precedence as walls: symbol kinds need sub number "1",
                    // kind "9" does not.
                    foreach (var a in from a in seki1
                                      where a.tcon.connKbn == "2"
                                      && a.tcon.ConnInfoNo == buiInfoNo
                                      && ((a.t.tateguKaikoKbn == "1"
                                          || (a.t.tateguKaikoKbn == "12"
                                              && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty))
                                          && a.t.tateguKaikoSubNo == "1"
                                          || a.t.tateguKaikoKbn == "9")
                                      && a.tcon.bunkatsuKaikoMenseki != "0"
                                      orderby a.tcon.tateguKaikoConnSEQ
                                      select new { a.t, a.tcon })
                    {
                        // Symbol rows append the converted symbol; every other row reaching here
                        // is kind "9".
                        if (a.t.tateguKaikoKbn.Equals("1") ||
                            a.t.tateguKaikoKbn == "12"
                                             && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty)
                        {
                            //記号
                            zogenShiki += "-" + StringUtility.ConvertKigo(a.t.kigo, string.Empty);
                        }
                        else
                        {
                            // Kind "9" rows contribute a width-times-height product term.
                            size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                            size2 = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthH));
                            //線コード
                            zogenShiki += "-" + "(" + size + "*" + size2 + ")";
                        }

                    }
                    // Ends the partition case.
                    break;
                // Skirting adds terms only for hasseimoto "2"; any other value leaves the result
                // empty.
                case "巾木":
                    //巾木
                    if (!hasseimoto.Equals("2"))
                    {
                        // Leaves the switch early, so the method returns the empty string for this
                        // part.
                        break;
                    }

                    // Unlike the other cases this adds an inner join to lKabeKaiko on the opening
                    // number, so an opening with no row there never contributes, kind "12"
                    // included, and several wall-opening rows for one opening yield several terms.
                    var seki3 = from t in this._sectionList.lTateguKaiko
                                join k in this._sectionList.lKabeKaiko
                                    on t.tateguKaikoNo equals k.tateguKaikoNo
                                join tcon in this._sectionList.lTateguKaikoConnInfo
                                    on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                select new { t, tcon, k };
                    // Beyond the wall-style kind filter, a row must have kaikoIchi "7", "8" or "9"
                    // in the joined wall-opening row, unless its kind is "12", which passes
                    // without that position check.
                    foreach (var a in from a in seki3
                                      where a.tcon.connKbn == "1"
                                      && a.tcon.ConnInfoNo == heyaInfoNo
                                      && ((a.t.tateguKaikoKbn == "1"
                                           || (a.t.tateguKaikoKbn == "12"
                                               && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty))
                                          && a.t.tateguKaikoSubNo == "1"
                                          || a.t.tateguKaikoKbn == "9")
                                      && (a.k.kaikoIchi == "7"
                                          || a.k.kaikoIchi == "8"
                                          || a.k.kaikoIchi == "9"
                                          || a.t.tateguKaikoKbn == "12")
                                      && a.tcon.bunkatsuKaikoMenseki != "0"
                                          && (a.k.tateguKaikoNo != null || a.t.tateguKaikoKbn == "12")
                                      orderby a.tcon.tateguKaikoConnSEQ
                                      select new { a.t, a.tcon, a.k })
                    {
                        // Repeats a condition already required by the query, so every row from the
                        // filter enters this block.
                        if (a.k.tateguKaikoNo != null || a.t.tateguKaikoKbn == "12")
                        {
                            // Symbol kinds contribute the converted symbol, as in the wall cases.
                            if (a.t.tateguKaikoKbn.Equals("1") ||
                                a.t.tateguKaikoKbn == "12"
                                                && StringUtility.ConvertKigo(a.t.kigo, string.Empty) != string.Empty)
                            {
                                //記号
                                zogenShiki += "-" + StringUtility.ConvertKigo(a.t.kigo, string.Empty);
                            }
                            else
                            {
                                // Kind "9" rows subtract only the converted width, giving a term
                                // "-w" with no height and no product, unlike every other case.
                                size = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(a.t.lengthW));
                                //線コード
                                zogenShiki += "-" + size;

                            }
                        }
                    }
                    // Ends the skirting case.
                    break;

                // Any part name outside the listed cases, including an empty string, matches
                // nothing and leaves the result empty.
                default:
                    break;
            }
            // The result is the concatenation of all terms in connection-sequence order, e.g.
            // "-1.24-(w*h)"; decimal values are turned into text with the current culture's
            // formatting.
            return zogenShiki;
        }
    }
}
