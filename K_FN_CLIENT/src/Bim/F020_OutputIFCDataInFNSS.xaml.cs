/*
 * Builds the fitting body rows (建具木部) for the IFC registration from the section lists. A query
 * joins each fitting opening to its wall opening and wall object, keeps the rows for openings and
 * marked perimeter placements, and sorts them by symbol, inside/outside, floor and size. The loop
 * walks the sorted rows and creates one UdtTateguHontaiInf per group: it counts the matching
 * openings, computes the area from the shape, and adds spec rows from the material table. It also
 * records which body number each opening number received. That map is then passed to
 * createTateguMawariData when surrounding data is requested, and any exception is logged rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using GALBELOR.Utility;
using System.Windows.Forms.Integration;
using K_FN_CLIENT.Resource;
using GALBELOR.DataObject;
using System.Windows.Threading;
using JALNOLIO.DataObject;
using SOLREMEX.DataObject.UserDataType;


namespace K_FN_CLIENT.Bim
{
    public partial class F020_OutputIFCDataInFNSS
    {
        #region 建具木部作成
        /// <summary>
        /// 建具木部作成
        /// </summary>
        private void createTateguLandaniaData()
        {
            // An exception anywhere below is caught and logged with message EA002_018. Rows
            // already added to ifcRegist before the failure stay there, and createTateguMawariData
            // is skipped.
            try
            {
                // 建具開口No、建具本体No
                Dictionary<string, int> dic = new Dictionary<string, int>();

                // Both joins are left joins, so DefaultIfEmpty supplies placeholder objects and an
                // opening without a wall opening or wall object is not dropped. An opening with
                // several wall openings yields several rows. The sort keys match the change test
                // in the loop below, so rows with equal keys come out adjacent and only the first
                // of each run creates a body. The floor key takes part only in per-floor
                // totalling.
                var q =
                       from t in this._sectionList.lTateguKaiko
                       join kkaiko in this._sectionList.lKabeKaiko
                            on t.tateguKaikoNo equals kkaiko.tateguKaikoNo into temp
                       //壁開口に存在しなくとも処理を行う
                       from kkaiko in temp.DefaultIfEmpty(new KabeKaiko(13))
                       join kobj in this._sectionList.lKabeObject
                            on kkaiko.danmenNo equals kobj.danmenNo into temp2
                       //壁オブジェクトに存在しなくとも処理を行う
                       from kobj in temp2.DefaultIfEmpty(new KabeObject(9))
                       orderby StringUtility.ConvertKigo(t.kigo, ""), t.naigaiKbn, _tateguKaibetsuShukei ? NumericUtility.ParseInt(kobj.brimenixHyojiCd) : 0, t.lengthW ?? "0", t.lengthH ?? "0"
                       where
                           //建具開口、または建具記号のある外周部建具配置Noの場合
                           (t.tateguKaikoKbn == "1"
                            || t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(t.kigo, "") != string.Empty)
                           && t.tateguKaikoSubNo == "1"
                       select new
                       {
                           // The anonymous row keeps all three objects, because later steps read
                           // the floor code, the opening position and the fitting fields together.
                           t,
                           kobj,
                           kkaiko
                       };

                // This is the running body number: it is pre-incremented for each body created, so
                // the first body is number 1.
                int yukoKahoSu = 0;
                // This is the branch number for spec rows, reset to 0 for each body that has a
                // material code.
                int kaIndex = 0;
                // The "previous key" values start at a sentinel so the first sorted row counts as
                // a change.
                string t_KigoCompareBefor = "初期値";
                string kobj_IndexBefor = "初期値";
                string temp_nktBefor = "初期値";
                string w_KabeHaichiKaikoHabaBefor = "初期値";
                string h_KabeHaichiKaikoHabaBefor = "初期値";

                // Rows whose wall-opening number is null (the placeholder) are skipped unless they
                // are perimeter placements ("12").
                foreach (var ret in q)
                {
                    //壁開口が存在する場合、または外周部建具配置Noの場合
                    if (ret.kkaiko.tateguKaikoNo != null || ret.t.tateguKaikoKbn == "12")
                    {
                        // The converted symbol is used both for the change test and as the
                        // matching key in the counting queries.
                        string tateguKigo = StringUtility.ConvertKigo(ret.t.kigo, "");
                        //下記いずれかの条件を満たした場合、作成対象とする
                        //外周部建具配置Noの場合
                        //建具記号、内外区分、幅、高さ（階別集計の場合は階も）に前回から変更があった場合
                        if (ret.t.tateguKaikoKbn == "12" || 
                        (
                        (!tateguKigo.Equals(t_KigoCompareBefor) 
                        || !ret.t.naigaiKbn.Equals(temp_nktBefor) 
                        || !ret.kobj.brimenixHyojiCd.Equals(kobj_IndexBefor) 
                        || !ret.t.lengthW.Equals(w_KabeHaichiKaikoHabaBefor) 
                        || !ret.t.lengthH.Equals(h_KabeHaichiKaikoHabaBefor)) 
                        && _tateguKaibetsuShukei == true) 
                        || 
                        (
                        (!tateguKigo.Equals(t_KigoCompareBefor) 
                        || !ret.t.naigaiKbn.Equals(temp_nktBefor) 
                        || !ret.t.lengthW.Equals(w_KabeHaichiKaikoHabaBefor) 
                        || !ret.t.lengthH.Equals(h_KabeHaichiKaikoHabaBefor)) 
                        && _tateguKaibetsuShukei == false
                        )
                        )
                        {

                            // The keys are stored before the body is built, so the following rows
                            // with the same keys fail the change test and are folded into this
                            // body's count.
                            t_KigoCompareBefor = tateguKigo;
                            kobj_IndexBefor = ret.kobj.brimenixHyojiCd;
                            temp_nktBefor = ret.t.naigaiKbn;
                            w_KabeHaichiKaikoHabaBefor = ret.t.lengthW;
                            h_KabeHaichiKaikoHabaBefor = ret.t.lengthH;

                            // Each dimension is parsed twice. Once it is rounded to an integer for
                            // the stored field, and once it is passed unrounded through
                            // ConvertMeter for the area formula.
                            decimal w = 0;
                            decimal h = 0;
                            decimal w_seki_h = 0; //円用変数
                            decimal w_a = 0;
                            decimal h_b = 0;
                            decimal w_seki = 0;
                            // kasho is the number of places this body covers and multiplies the
                            // area into GOKEI_SU.
                            int kasho = 1;
                            //階別集計の場合
                            if (_tateguKaibetsuShukei == true)
                            {
                                //集計先検索条件
                                var where =
                                    from t in this._sectionList.lTateguKaiko
                                    join kkaiko in this._sectionList.lKabeKaiko
                                         on t.tateguKaikoNo equals kkaiko.tateguKaikoNo
                                    join kobj in this._sectionList.lKabeObject
                                         on kkaiko.danmenNo equals kobj.danmenNo
                                    where t.tateguKaikoKbn != "12" //外だし建具配置Noは別処理のため対象外としている
                                      && (/* 建具記号が異なる場合も集計対象とする */
                                      (!tateguKigo.Trim().Equals(t.kigo.Trim()) && ret.t.kigo.Trim().Equals(string.Empty))
                                      || (tateguKigo.Trim().Equals(t.kigo.Trim())))
                                      && ret.kobj.brimenixHyojiCd.Equals(kobj.brimenixHyojiCd) //階
                                      && ret.t.naigaiKbn.Equals(t.naigaiKbn) //内外区分
                                      && ret.t.lengthW.Equals(t.lengthW) //建具配置名採寸W
                                      && ret.t.lengthH.Equals(t.lengthH) //建具配置名採寸H
                                    select t;
                                // This counts the inner-joined rows that match this group's floor,
                                // inside/outside class, W and H, excluding "12". If this row's
                                // symbol is blank, openings with any symbol match. kasho can be 0
                                // when this row's wall object was the placeholder, since the inner
                                // join then finds nothing.
                                kasho = where.Count();
                            }
                            else
                            {
                                //外だし含む建具配置
                                //集計先検索条件
                                var where =
                                    from t in this._sectionList.lTateguKaiko
                                    join kkaiko in this._sectionList.lKabeKaiko
                                         on t.tateguKaikoNo equals kkaiko.tateguKaikoNo
                                    join kobj in this._sectionList.lKabeObject
                                         on kkaiko.danmenNo equals kobj.danmenNo
                                    where (/* 建具記号が異なる場合も集計対象とする */
                                      (!tateguKigo.Trim().Equals(t.kigo.Trim()) && ret.t.kigo.Trim().Equals(string.Empty))
                                      || (tateguKigo.Trim().Equals(t.kigo.Trim())))
                                      && ret.t.naigaiKbn.Equals(t.naigaiKbn) //内外区分
                                      && ret.t.lengthW.Equals(t.lengthW) //建具配置名採寸W
                                      && ret.t.lengthH.Equals(t.lengthH) //建具配置名採寸H
                                    select t;
                                // This is the same count without the floor condition and without
                                // excluding "12", so perimeter placements that have wall openings
                                // are counted too.
                                kasho = where.Count();
                            }

                            //外だしの場合は個数１で登録
                            if (ret.t.tateguKaikoKbn == "12")
                            {
                                // A perimeter placement always forms its own body with one place,
                                // whatever the count above gave.
                                kasho = 1;
                            }
                            
                            //建具木部
                            TateguHontaiWork = new UdtTateguHontaiInf();
                            TateguHontaiWork.TYPE_BETSU_FLG = false;
                            TateguHontaiWork.DATA_ID = "C1";
                            // Pre-increment keeps the body number and yukoKahoSu equal; that value
                            // is later stored in dic and used as NARABI_JUN.
                            TateguHontaiWork.TATEGU_HONTAI_NO = ++yukoKahoSu;
                            TateguHontaiWork.TATEGU_KIGO_CD = StringUtility.ConvertKigoOutLog(ret.t.kigo, "", true, ret.t.ifcIdentifier);
                            if (_tateguKaibetsuShukei == true && ret.t.tateguKaikoKbn != "12")
                            {
                                // {0,2} right-aligns the floor name to a width of two characters.
                                // This is set only for per-floor totalling and not for "12".
                                TateguHontaiWork.BRIMENIX_CD_S = string.Format("{0,2}", getBrimenixName(ret.kobj.brimenixHyojiCd));
                            }
                            TateguHontaiWork.KAMOKU_CD_KBN = getTateguKamokuCd(ret.t.tateguKaikoZaisituKbn, tateguKigo);
                            TateguHontaiWork.SHUKEI_CD_KBN = getTateguShukeiCd(ret.t.tateguKaikoZaisituKbn, tateguKigo);
                            // Rounding uses AwayFromZero, so a parsed 1234.5 is stored as 1235.
                            w = NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthW, 999999, 0);
                            w = Math.Round(w, MidpointRounding.AwayFromZero);
                            TateguHontaiWork.HABA = w;
                            w = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthW, 999999, 0));
                            h = NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthH, 999999, 0);
                            h = Math.Round(h, MidpointRounding.AwayFromZero);
                            TateguHontaiWork.TAKASA = h;
                            h = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthH, 999999, 0));
                            w_a = NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthA, 999999, 0);
                            w_a = Math.Round(w_a, MidpointRounding.AwayFromZero);
                            TateguHontaiWork.ZOGEN_HABA = w_a;
                            w_a = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthA, 999999, 0));
                            h_b = NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthB, 999999, 0);
                            h_b = Math.Round(h_b, MidpointRounding.AwayFromZero);
                            TateguHontaiWork.ZOGEN_TAKASA = h_b;
                            h_b = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(ret.t.lengthB, 999999, 0));
                            // A blank shape or "1" is treated as a rectangle, and the shape type
                            // code is left unset. Area is rounded to two decimals. For example,
                            // w=1.2 and h=2.0 give 2.4, and with kasho 3, GOKEI_SU is 7.2. The
                            // adjustment sizes do not apply here, so they are nulled.
                            if (ret.t.keijo.Equals("") || ret.t.keijo.Equals("1"))
                            {
                                // If either side is 0, the formula, area and total stay unset.
                                if (!w.Equals(0) && !h.Equals(0))
                                {
                                    TateguHontaiWork.HYOJI_KEISAN_SHIKI = w.ToString() + "*" + h.ToString();
                                    w_seki = Math.Round((w * h * 100), MidpointRounding.AwayFromZero) / 100;
                                    TateguHontaiWork.TATEGU_MENSEKI = w_seki;
                                    TateguHontaiWork.GOKEI_SU = w_seki * kasho;
                                }
                                TateguHontaiWork.ZOGEN_HABA = null;
                                TateguHontaiWork.ZOGEN_TAKASA = null;
                            }
                            else if (ret.t.keijo.Equals("2"))
                            {
                                // Shape "2" is a circle computed as w*w*3.14, with no use of h.
                                // For example, w=0.6 gives 1.1304, times 100 is 113.04, which
                                // rounds to 113, so the area is 1.13. Height and adjustment sizes
                                // are nulled.
                                TateguHontaiWork.TATEGU_KEIJO_TYPE_CD = 13;
                                if (!w.Equals(0))
                                {
                                    TateguHontaiWork.HYOJI_KEISAN_SHIKI = w.ToString() + "*" + w.ToString() + "*3.14";
                                    w_seki_h = Math.Round((w * w * Convert.ToDecimal(3.14)) * 100, MidpointRounding.AwayFromZero) / 100;
                                    TateguHontaiWork.TATEGU_MENSEKI = w_seki_h;
                                    TateguHontaiWork.GOKEI_SU = w_seki_h * kasho;
                                }
                                TateguHontaiWork.TAKASA = null;
                                TateguHontaiWork.ZOGEN_HABA = null;
                                TateguHontaiWork.ZOGEN_TAKASA = null;
                            }
                            else
                            {
                                // Any other shape value is a rectangle minus an A×B cutout, and
                                // all four sizes must be nonzero. For example, 1.8*2.0 - 0.6*0.9 =
                                // 3.6 - 0.54 = 3.06. The adjustment fields keep their rounded
                                // values here.
                                TateguHontaiWork.TATEGU_KEIJO_TYPE_CD = 1;
                                if (!w.Equals(0) && !h.Equals(0) && !w_a.Equals(0) && !h_b.Equals(0))
                                {
                                    TateguHontaiWork.HYOJI_KEISAN_SHIKI = w.ToString() + "*" + h.ToString() + "-" + w_a.ToString() + "*" + h_b.ToString();
                                    w_seki = Math.Round((w * h - w_a * h_b) * 100, MidpointRounding.AwayFromZero) / 100;
                                    TateguHontaiWork.TATEGU_MENSEKI = w_seki;
                                    TateguHontaiWork.GOKEI_SU = w_seki * kasho;
                                }
                            }
                            // "外" maps to 1 and "内" maps to 2. Any other inside/outside value
                            // falls through to 4.
                            if (ret.t.naigaiKbn.Equals("外"))
                            {
                                TateguHontaiWork.NAIGAI_KBN = 1;
                            }
                            else if (ret.t.naigaiKbn.Equals("内"))
                            {
                                TateguHontaiWork.NAIGAI_KBN = 2;
                            }
                            else
                            {
                                TateguHontaiWork.NAIGAI_KBN = 4;
                            }
                            // When the count is 0, KASHO is left at its default rather than set to
                            // 0.
                            if (!kasho.Equals(0))
                            {
                                TateguHontaiWork.KASHO = kasho;
                            }
                            // The "12" test comes first, so for perimeter placements the
                            // placeholder wall opening's kaikoIchi is never read.
                            if (ret.t.tateguKaikoKbn == "12" || ret.kkaiko.kaikoIchi.Equals("7") || ret.kkaiko.kaikoIchi.Equals("8") || ret.kkaiko.kaikoIchi.Equals("9"))
                            {
                                TateguHontaiWork.HABAKI_KETSUJO_FLG = true;
                            }
                            // Every material row with this code overwrites the finish name fields,
                            // so the last match wins. Each non-blank spec adds a spec row with
                            // EDA_NO 1, 2 and so on.
                            if (!ret.t.buzaiCd.Equals(""))
                            {
                                var whereBuzai = _sectionList.lBuzaiShiyo
                                   .Where(a => a.buzaiCd == ret.t.buzaiCd);
                                kaIndex = 0;
                                foreach (BuzaiShiyo row in whereBuzai)
                                {
                                    // hinmei1 is padded to 32 bytes and hinmei2 is cut to 32
                                    // bytes. byteCut's first and second elements become the upper
                                    // and lower lines. '■' is replaced by ',' in hinmei1 but by a
                                    // space in hinmei2.
                                    string nmJodan = StringUtility.PadRightB(row.hinmei1.Replace('■', ','), 32) + StringUtility.LeftB(row.hinmei2.Replace('■',' '), 32);
                                    TateguHontaiWork.SHIAGE_NM_JODAN = byteCut(nmJodan)[0];
                                    TateguHontaiWork.SHIAGE_NM_GEDAN = byteCut(nmJodan)[1];
                                    string str = StringUtility.PadRightB(row.kikakuShiyo1.Replace('■', ' '), 32) + StringUtility.LeftB(row.kikakuShiyo2.Replace('■',' '), 32);
                                    // Specs that are blank after trimming add no spec row and do
                                    // not advance EDA_NO.
                                    if (str.Trim().Length != 0)
                                    {
                                        TateguHontaiKikakuWork = new UdtTateguHontaiKikakuInf();
                                        TateguHontaiKikakuWork.TYPE_BETSU_FLG = false;
                                        // The spec row is linked to its body by the body number.
                                        TateguHontaiKikakuWork.TATEGU_HONTAI_NO = TateguHontaiWork.TATEGU_HONTAI_NO;
                                        TateguHontaiKikakuWork.EDA_NO = ++kaIndex;
                                        TateguHontaiKikakuWork.KIKAKU_NM_JODAN = byteCut(str)[0];
                                        TateguHontaiKikakuWork.KIKAKU_NM_GEDAN = byteCut(str)[1];
                                        TateguHontaiKikakuWork.NARABI_JUN = 1;
                                        ifcRegist.TateguHontaiKikakuInf.Add(TateguHontaiKikakuWork);
                                    }
                                }
                            }
                            // The display order equals the body number, so the output follows the
                            // sort order of the query.
                            TateguHontaiWork.NARABI_JUN = TateguHontaiWork.TATEGU_HONTAI_NO;
                            ifcRegist.TateguHontaiInf.Add(TateguHontaiWork);
                            if (!dic.ContainsKey(ret.t.tateguKaikoNo))
                            {
                                // Only the first body created for an opening number is kept. A
                                // later row for the same opening, such as another wall opening,
                                // does not replace it.
                                dic.Add(ret.t.tateguKaikoNo, yukoKahoSu);
                            }
                        }
                    }
                }

                //建具廻りデータ
                if (_tateguMawari)
                {
                    // This runs only when surrounding data is requested, and it receives the
                    // opening-number to body-number map built above.
                    createTateguMawariData(dic);
                }
            }
            catch (Exception ex)
            {
                // The exception text is formatted into EA002_018 and stored as an "E" entry in the
                // message list instead of being rethrown.
                String msg = string.Format(Message.EA002_018, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }

        #endregion
    }
}
