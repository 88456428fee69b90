/*
 * Builds a subtraction expression for the openings that apply to one room part. The single method
 * joins _sectionList.lTateguKaiko to _sectionList.lTateguKaikoConnInfo on the opening number. It
 * then filters by connection kind, by room or part number, and by the opening kinds that buiNm and
 * hasseimoto select, and orders the rows by tateguKaikoConnSEQ. Each matching row appends one term
 * beginning with "-", so the result reads as a chain of subtractions such as "-1.24-(0.9*2)". No
 * match, or a part name with no case, yields an empty string.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using System.Linq;
using System;
using MELVALIA.Base;

namespace MELVALIA
{
    /// <summary>
    /// 部材面積出力
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
	{
        /// <summary>
        /// 躯体開口面積算出式作成
        /// </summary>
        /// <param name="heyaInfoNo"> 対象室番号- </param>
        /// <param name="buiInfoNo"> 対象部位番号- </param>
        /// <param name="buiNm"> 対象部位名- </param>
        /// <param name="hasseimoto">発生元（保温状態)</param>
        private string createZogenShiki_TateguKaiko(string heyaInfoNo, string buiInfoNo, string buiNm, string hasseimoto)
		{
			// The expression is built by string concatenation across the loops. lengthW and
			// lengthH are scratch values overwritten for each row, so no value carries over from
			// one row to the next.
			string strZougenshiki;
			decimal lengthW;
			decimal lengthH;
            strZougenshiki = "";
            lengthW = 0;
            lengthH = 0;
            				//対象部位により躯体開口を算出
			
			switch (buiNm)
			{
					//部位＝床の際（大多数の箇所）
				case "床":
					//間仕切が壁・床接する際で断熱が内側にある場合
					
					if (hasseimoto.Equals("2"))
					{
						// With hasseimoto "2" the query ignores buiInfoNo. It takes every opening
						// of kind "7", "10" or "11" connected to the room through connKbn "1", so
						// openings attached to any part of the room are subtracted. Rows whose
						// divided area is exactly "0" are dropped here. One opening with several
						// matching connection rows yields one term per row.
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && (b.t.tateguKaikoKbn == "7" || b.t.tateguKaikoKbn == "10" || b.t.tateguKaikoKbn == "11") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
							// A non-empty divided area on the connection row takes precedence over
							// the opening's own shape and dimensions.
							if (!item.tcon.bunkatsuKaikoMenseki.Equals(""))
							{
								decimal bunkatsukaiko = 0;
								bunkatsukaiko = NumericUtility.ParseDecimal(item.tcon.bunkatsuKaikoMenseki);
								// The value is rounded to two decimals away from zero before
								// printing, e.g. "1.235" becomes 1.24 and appends "-1.24". Text
								// such as "0.00" passes the query's "0" filter but rounds to 0,
								// and like a negative value it appends nothing.
								bunkatsukaiko = Math.Round(bunkatsukaiko, 2, MidpointRounding.AwayFromZero);
								if (bunkatsukaiko > 0)
								{
									strZougenshiki = strZougenshiki + "-" + bunkatsukaiko.ToString();
								}
							}
							else
							{
								// With no divided area, keijo "2" or "3" uses the stored
								// tateguKaikoMenseki text as it is, wrapped as "-(area*1)",
								// without parsing or rounding it.
								if (item.t.keijo.Equals("2")||item.t.keijo.Equals("3"))
								{
									strZougenshiki = strZougenshiki + "-(" + item.t.tateguKaikoMenseki + "*1)";
								}
								else
								{
									// Other shapes use width times height, each parsed and passed
									// through NumericUtility.ConvertMeter. For example, converted
									// values 0.9 and 2 append "-(0.9*2)". decimal.ToString follows
									// the current culture, so the decimal separator in the text
									// can vary.
									lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
									lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
									strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
								}
							}
						}
					}
					else
					{
						// The same rules apply here, but the connection row must also carry
						// buiInfoNo, so only openings tied to this exact part are subtracted.
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && b.tcon.buiInfoNo == buiInfoNo && (b.t.tateguKaikoKbn == "7" || b.t.tateguKaikoKbn == "10" || b.t.tateguKaikoKbn == "11") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
							if (!item.tcon.bunkatsuKaikoMenseki.Equals(""))
							{

								decimal bunkatsukaiko = 0;
								bunkatsukaiko = NumericUtility.ParseDecimal(item.tcon.bunkatsuKaikoMenseki);
								bunkatsukaiko = Math.Round(bunkatsukaiko, 2, MidpointRounding.AwayFromZero);
								if (bunkatsukaiko > 0)
								{
									strZougenshiki = strZougenshiki + "-" + bunkatsukaiko.ToString();
								}
							}
							else
							{
								if (item.t.keijo.Equals("2")||item.t.keijo.Equals("3"))
								{
									strZougenshiki = strZougenshiki + "-(" + item.t.tateguKaikoMenseki + "*1)";
								}
								else
								{
									lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
									lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
									strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
								}
							}
						}
					}																													  
					break;

				// For "天井" only opening kinds "10" and "11" qualify. Both hasseimoto "1" and "2"
				// widen the match to every part of the room.
				case "天井":

					//間仕切り及び天井断熱が天井に合わさる場合際の部分の天井に取り付く開口の突合も引く処理を追加
					if (hasseimoto.Equals("2") || hasseimoto.Equals("1"))
					{
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && (b.t.tateguKaikoKbn == "10" || b.t.tateguKaikoKbn == "11") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
                            if (!item.tcon.bunkatsuKaikoMenseki.Equals(""))
                            {
								decimal bunkatsukaiko = 0;
								bunkatsukaiko = NumericUtility.ParseDecimal(item.tcon.bunkatsuKaikoMenseki);
								bunkatsukaiko = Math.Round(bunkatsukaiko, 2, MidpointRounding.AwayFromZero);
								if (bunkatsukaiko > 0)
								{
									strZougenshiki = strZougenshiki + "-" + bunkatsukaiko.ToString();
								}
							}
							else
							{
								if (item.t.keijo.Equals("2") || item.t.keijo.Equals("3"))
								{
									strZougenshiki = strZougenshiki + "-(" + item.t.tateguKaikoMenseki + "*1)";
								}
								else
								{
									lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
									lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
									strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
								}
							}
						}
					}
					else
					{
						// Any other hasseimoto value restricts the ceiling match to connection
						// rows for buiInfoNo.
						foreach (var item in from t in _sectionList.lTateguKaiko
						                     join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
						                     select new { t, tcon } into b
						                     where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && b.tcon.buiInfoNo == buiInfoNo && (b.t.tateguKaikoKbn == "10" || b.t.tateguKaikoKbn == "11") && b.tcon.bunkatsuKaikoMenseki != "0"
						                     orderby b.tcon.tateguKaikoConnSEQ
						                     select new { b.t, b.tcon })
						{
							if (!item.tcon.bunkatsuKaikoMenseki.Equals(""))
							{
								decimal bunkatsukaiko = 0;
								bunkatsukaiko = NumericUtility.ParseDecimal(item.tcon.bunkatsuKaikoMenseki);
								bunkatsukaiko = Math.Round(bunkatsukaiko, 2, MidpointRounding.AwayFromZero);
								if (bunkatsukaiko > 0)
								{
									strZougenshiki = strZougenshiki + "-" + bunkatsukaiko.ToString();
								}
							}
							else
							{
								if (item.t.keijo.Equals("2") || item.t.keijo.Equals("3"))
								{
									strZougenshiki = strZougenshiki + "-(" + item.t.tateguKaikoMenseki + "*1)";
								}
								else
								{
									lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
									lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
									strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
								}
							}
						}
					}
					break;

				//部位=壁
				case "壁":
				// "壁" and "腰壁" share one branch and produce identical terms.
				case "腰壁":

					//間仕切が壁・床接する際で断熱が内側にある場合
					if (hasseimoto.Equals("2"))
					{
						// Because && binds tighter than ||, kinds "1" and "12" need
						// tateguKaikoSubNo "1", and kind "12" also needs a non-empty converted
						// kigo. Kind "9" matches whatever its sub number. The divided area is used
						// only for the "0" exclusion; wall terms never read its value.
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && ((b.t.tateguKaikoKbn == "1" || (b.t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(b.t.kigo, "") != String.Empty)) && b.t.tateguKaikoSubNo == "1" || b.t.tateguKaikoKbn == "9") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
							// Kinds "1" and "12" append the symbol returned by
							// StringUtility.ConvertKigo after "-" instead of a number. Kind "9"
							// falls through to width times height.
							if (item.t.tateguKaikoKbn.Equals("1") || ((item.t.tateguKaikoKbn == "12") && (StringUtility.ConvertKigo(item.t.kigo,"") != String.Empty)))
							{
								strZougenshiki = strZougenshiki + "-" + StringUtility.ConvertKigo(item.t.kigo,"");
							}
							else
							{
								lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
								lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
								strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
							}
						}
					}
					else
					{
						// Without hasseimoto "2" the wall match also requires buiInfoNo on the
						// connection row.
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "1" && b.tcon.ConnInfoNo == heyaInfoNo && b.tcon.buiInfoNo == buiInfoNo && ((b.t.tateguKaikoKbn == "1" || (b.t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(b.t.kigo, "") != String.Empty)) && b.t.tateguKaikoSubNo == "1" || b.t.tateguKaikoKbn == "9") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
							if (item.t.tateguKaikoKbn.Equals("1") || ((item.t.tateguKaikoKbn == "12") && (StringUtility.ConvertKigo(item.t.kigo, "") != String.Empty)))
							{
								strZougenshiki = strZougenshiki + "-" + StringUtility.ConvertKigo(item.t.kigo, "");
							}
							else
							{
								lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
								lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
								strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
							}
						}
					}
					break;
				
				//間仕切
				case "間仕切":
						// "間仕切" ignores hasseimoto and looks up connection rows of connKbn "2"
						// whose ConnInfoNo equals buiInfoNo. Here the part number, not the room
						// number, identifies the connection, and heyaInfoNo is not read. Opening
						// selection and term format match the wall branch.
						foreach (var item in from t in _sectionList.lTateguKaiko
                                             join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                             select new { t, tcon } into b
                                             where b.tcon.connKbn == "2" && b.tcon.ConnInfoNo == buiInfoNo && ((b.t.tateguKaikoKbn == "1" || (b.t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(b.t.kigo, "") != String.Empty)) && b.t.tateguKaikoSubNo == "1" || b.t.tateguKaikoKbn == "9") && b.tcon.bunkatsuKaikoMenseki != "0"
                                             orderby b.tcon.tateguKaikoConnSEQ
                                             select new { b.t, b.tcon })
						{
							if (item.t.tateguKaikoKbn.Equals("1") || ((item.t.tateguKaikoKbn == "12") && (StringUtility.ConvertKigo(item.t.kigo,"") != String.Empty)))
							{
								strZougenshiki = strZougenshiki + "-" + StringUtility.ConvertKigo(item.t.kigo,"");
							}
							else
							{
								lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
								lengthH = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthH));
								strZougenshiki = strZougenshiki + "-(" + lengthW.ToString() + "*" + lengthH.ToString() + ")";
							}
						}
					break;

				//部位=巾木
				case "巾木":
						// For "巾木" only hasseimoto "2" produces terms; any other value leaves the
						// expression empty.
						if (hasseimoto.Equals("2"))
						{
							// The extra inner join keeps only openings that have an entry in
							// _sectionList.lKabeKaiko. That entry's kaikoIchi must be "7", "8" or
							// "9" unless the opening is kind "12". Kind and sub-number rules match
							// the wall branch.
							foreach (var item in from t in _sectionList.lTateguKaiko
                                                 join k in _sectionList.lKabeKaiko on t.tateguKaikoNo equals k.tateguKaikoNo
                                                 join tcon in _sectionList.lTateguKaikoConnInfo on t.tateguKaikoNo equals tcon.tateguKaikoInfoNo
                                                 where tcon.connKbn == "1" && tcon.ConnInfoNo == heyaInfoNo && ((t.tateguKaikoKbn == "1" || (t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(t.kigo, "") != String.Empty)) && t.tateguKaikoSubNo == "1" || t.tateguKaikoKbn == "9") && (k.kaikoIchi == "7" || k.kaikoIchi == "8" || k.kaikoIchi == "9" || t.tateguKaikoKbn == "12") && tcon.bunkatsuKaikoMenseki != "0" && (k.tateguKaikoNo != null || t.tateguKaikoKbn == "12")
                                                 orderby tcon.tateguKaikoConnSEQ
                                                 select new { t, tcon, k })
							{
								if (item.k.tateguKaikoNo != null || item.t.tateguKaikoKbn == "12")
								{
									if (item.t.tateguKaikoKbn == "1" || ((item.t.tateguKaikoKbn == "12") && (StringUtility.ConvertKigo(item.t.kigo,"") != String.Empty)))
									{
										strZougenshiki = strZougenshiki + "-" + StringUtility.ConvertKigo(item.t.kigo,"");
									}
									else
									{
										lengthW = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.t.lengthW));
										// Kind "9" here appends only the converted width, e.g.
										// "-0.9", with no height factor, unlike the area terms of
										// the other branches.
										strZougenshiki = strZougenshiki + "-" + lengthW.ToString();
									}
								}
							}
						}
						break;

				// Any other part name, null included, lands here and returns an empty expression.
				default:
					strZougenshiki = "";
					break;
			}

			// The result is either empty or a run of "-" terms in tateguKaikoConnSEQ order, all
			// from the one query the chosen branch ran.
			return strZougenshiki;
	 
		}
	}
}
