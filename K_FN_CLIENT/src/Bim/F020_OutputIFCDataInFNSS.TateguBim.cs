/*
 * Builds the fitting/opening BIM records for IFC output. It joins the connection rows in
 * _sectionList.lTateguKaikoConnInfo with the fitting/opening rows in _sectionList.lTateguKaiko and
 * keeps only the wanted categories. Each matched pair becomes a new UdtTateguKaikoBimInf, held in
 * the shared TateguKaikoBimWork field, and is appended to ifcRegist.TateguKaikoBimInf. Any
 * exception stops the loop and is logged, not rethrown, so records added before the failure stay
 * in the list.
 */
using GALBELOR;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using System;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.Linq;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// IFC出力処理
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        #region メソッド

        #region 建具開口BIM情報をクラス毎に作成するメソッド
        /// <summary>
        /// 建具開口BIM情報をクラス毎に作成するメソッド
        /// </summary>
        private void createTateguBimData()
        {
            // The exception is formatted with message EA002_012 and logged as an "E" entry, so a
            // failure part-way through leaves a partial list for the caller.
            try
            {
                // With no fitting/opening rows, nothing is added and the output list keeps
                // whatever it already held.
                if (_sectionList.lTateguKaiko.Count > 0)
                {
                    // Branch counter within one ConnInfoNo group, restarted whenever the group
                    // changes.
                    int intEda = 0;//枝番

                    // Category "1" passes only for sub-number "1", while categories 9, 7, 10, 11
                    // and 12 pass for any sub-number. The connection must have connKbn "1" and an
                    // area string other than "0"; because this is a string test, "0.00" still
                    // passes here. Ordering by ConnInfoNo keeps equal numbers adjacent, which the
                    // counter reset relies on.
                    var tateGuKaikoList =
                                  (from tcon in _sectionList.lTateguKaikoConnInfo
                                   join t in _sectionList.lTateguKaiko
                                   on tcon.tateguKaikoInfoNo equals t.tateguKaikoNo
                                   where ((
                                   (t.tateguKaikoKbn == "1" && t.tateguKaikoSubNo == "1") ||
                                   (t.tateguKaikoKbn == "9" || t.tateguKaikoKbn == "7" || t.tateguKaikoKbn == "10" || t.tateguKaikoKbn == "11" || t.tateguKaikoKbn == "12"))
                                   && (tcon.connKbn == "1" && tcon.bunkatsuKaikoMenseki != "0"))
                                   orderby tcon.ConnInfoNo, tcon.tateguKaikoConnSEQ
                                   select new { tcon, t })
                                    ;

                    // Holds the previous row's ConnInfoNo; it starts empty, so the first row
                    // always starts a group.
                    string WORK_FLG = string.Empty;
                    foreach (var val in tateGuKaikoList)
                    {
                        //開口枝番毎にクリア
                        if (WORK_FLG != val.tcon.ConnInfoNo) { intEda = 0; }
                        WORK_FLG = val.tcon.ConnInfoNo;

                        //建具開口用クラス作成
                        TateguKaikoBimWork = new UdtTateguKaikoBimInf();

                        // EDA_NO uses pre-increment, so three rows under ConnInfoNo "5" get branch
                        // numbers 1, 2 and 3.
                        TateguKaikoBimWork.SHOT_NO = NumericUtility.ParseInt(val.tcon.ConnInfoNo);      //所属符号ショット番号         INT		1		
                        TateguKaikoBimWork.EDA_NO = ++intEda;  //枝番号           INT		2		

                        // IFCテーブル(VTATEGUKAIKO_IFC)では、12(エアコンスペース)は9(建具なし)を表す
                        if (val.t.tateguKaikoKbn.Equals("12"))
                        {
                            // Category 12 is written as 9 in the output record; every other
                            // category is parsed as is.
                            TateguKaikoBimWork.TATEGU_KAIKO_KBN = NumericUtility.ParseInt("9");
                        }
                        else
                        {
                            TateguKaikoBimWork.TATEGU_KAIKO_KBN = NumericUtility.ParseInt(val.t.tateguKaikoKbn);   //建具開口区分                 INT		3		
                        }
                        TateguKaikoBimWork.TATEGU_KIGO_CD = StringUtility.ConvertKigo(val.t.kigo, "");           //建具記号コード                VARCHAR(10)4	
                        // Shape category is written as 1 for every record, whatever keijo holds.
                        TateguKaikoBimWork.TATEGU_KEIJO_KBN = 1;            //建具形状区分                  INT		5		

                        // For rectangles, width, height and the two increment values are parsed
                        // from lengthW, lengthH, lengthA and lengthB and rounded to whole numbers
                        // away from zero, so 1234.5 becomes 1235.
                        decimal numHaba = 0;
                        decimal numTakasa = 0;
                        decimal numZogenHaba = 0;
                        decimal numZogenTakasa = 0;
                        if (val.t.keijo.Equals("1"))//四角の場合
                        {
                            //建具幅
                            numHaba = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthW, 999999M, 0);
                            numHaba = Math.Round(numHaba, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.HABA = numHaba;

                            //建具高さ
                            numTakasa = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthH, 999999M, 0);
                            numTakasa = Math.Round(numTakasa, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.TAKASA = numTakasa;

                            //建具増幅
                            numZogenHaba = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthA, 999999M, 0);
                            numZogenHaba = Math.Round(numZogenHaba, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.ZOGEN_HABA = numZogenHaba;

                            //建具増高さ
                            numZogenTakasa = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthB, 999999M, 0);
                            numZogenTakasa = Math.Round(numZogenTakasa, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.ZOGEN_TAKASA = numZogenTakasa;
                        }
                        else//任意の場合
                        {
                            //建具幅
                            numHaba = NumericUtility.TryPaserDecimalRetDecimal(val.t.tateguKaikoMenseki, 999999M, 0);
                            // For any other shape, width is the area times 1000 and height is
                            // fixed at 1000. HABA × TAKASA is then the area times one million; for
                            // example, area 2.345 gives width 2345 and height 1000.
                            numHaba = numHaba * 1000;
                            numHaba = Math.Round(numHaba, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.HABA = numHaba;

                            //建具高さ
                            numTakasa = 1000;
                            numTakasa = Math.Round(numTakasa, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.TAKASA = numTakasa;

                            //建具増幅
                            numZogenHaba = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthA, 999999M, 0);
                            numZogenHaba = Math.Round(numZogenHaba, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.ZOGEN_HABA = numZogenHaba;

                            //建具増高さ
                            numZogenTakasa = NumericUtility.TryPaserDecimalRetDecimal(val.t.lengthB, 999999M, 0);
                            numZogenTakasa = Math.Round(numZogenTakasa, MidpointRounding.AwayFromZero);
                            TateguKaikoBimWork.ZOGEN_TAKASA = numZogenTakasa;
                        }
                        // The wall position is looked up only for category 1, category 9, or
                        // category 12 with a non-empty converted symbol; every other record gets
                        // position 0.
                        if (val.t.tateguKaikoKbn == "1" || (val.t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(val.t.kigo, "") != string.Empty) || val.t.tateguKaikoKbn == "9")
                        {
                            //建具壁位置
                            //壁開口情報抽出
                            string kaikoIchi = null;
                            var result2 =
                                from kk in _sectionList.lKabeKaiko
                                where kk.tateguKaikoNo == val.t.tateguKaikoNo
                                select new { kk };

                            // When several wall openings share this tateguKaikoNo, the last one's
                            // kaikoIchi is used.
                            foreach (var val2 in result2)
                            {
                                kaikoIchi = val2.kk.kaikoIchi;
                            }

                            //壁開口情報が見つからない場合０を設定
                            if (kaikoIchi == null)
                            {
                                // With no matching wall opening, category 12 gets position 8 and
                                // the others get 0.
                                if (val.t.tateguKaikoKbn == "12")
                                {
                                    TateguKaikoBimWork.TATEGU_ICHI_KBN = 8;
                                }
                                else
                                {
                                    TateguKaikoBimWork.TATEGU_ICHI_KBN = 0;
                                }
                            }
                            else
                            {
                                // The wall opening's kaikoIchi string is parsed into the position
                                // category.
                                TateguKaikoBimWork.TATEGU_ICHI_KBN = NumericUtility.ParseInt(kaikoIchi);   //建具位置区分  INT		9
                            }
                        }
                        else
                        {
                            //建具位置区分(箇所ではない建具)
                            TateguKaikoBimWork.TATEGU_ICHI_KBN = 0;
                        }

                        // 分割開口面積
                        decimal bunkatsuKaikoMenseki = NumericUtility.ParseDecimal(val.tcon.bunkatsuKaikoMenseki);
                        // Area is rounded to two decimals away from zero, so 1.235 becomes 1.24.
                        // It is assigned only when positive; otherwise the field keeps its value
                        // from the new instance, which catches "0.00" rows that passed the string
                        // filter.
                        bunkatsuKaikoMenseki = Math.Round(bunkatsuKaikoMenseki, 2, MidpointRounding.AwayFromZero);//面積(割り返して算出_四捨五入)
                        if(bunkatsuKaikoMenseki > 0)
                        {
                            TateguKaikoBimWork.TATEGU_BUNKATSU_MENSEKI = bunkatsuKaikoMenseki;
                        }

                        //IFC登録建具BIM情報リストに追加
                        ifcRegist.TateguKaikoBimInf.Add(TateguKaikoBimWork);
                    }
                }
            }

            catch (Exception ex)
            {
                string strMsg = string.Format(K_FN_CLIENT.Resource.Message.EA002_012, ex.Message);
                // The log entry carries only the exception message, not the row being processed.
                LogUtility.AddMsgList("E", strMsg);
            }
        }
        #endregion
        #endregion
    }
}
