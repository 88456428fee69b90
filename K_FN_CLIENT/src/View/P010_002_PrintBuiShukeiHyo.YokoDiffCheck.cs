/*
 * Part of the print-summary class that decides how each source-side horizontal record relates to
 * the target side, and that lays out name lines into printed columns. yokoDiffCheck reads the end
 * and EOF flags and both record lists, pairs matching records, and asks columnNameDiffCheck to
 * compare their names and spec names. On a match it clears HIKAKU_MOTO_FLG on the matched records
 * so later lookups skip them, and hands back the partner through the ref argument. meishoSet
 * decides which upper and lower names to write, and meishoSetSub appends each one to shiageList.
 * When a column reaches headerMaxRow lines it moves to the next column, and past printColumn it
 * moves into the carry-over list kurikoshiNmShiageList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GALBELOR;
using JALNOLIO;
using SOLREMEX;
using ZENRARIA;
using BRATEFEN;
using PRINELIX;
using DRAROVO;
using System.Threading.Tasks;
using System.Windows.Forms;
using SOLREMEX.DataObject.WebService;
using K_FN_CAD_CLIENT;
using System.Security.Cryptography.X509Certificates;
using System.Collections.ObjectModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using static K_FN_CLIENT.View.P010_002_PrintBuiShukeiHyo;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// 横データ比較
        /// </summary>
        /// <param name="buiShuYoko">比較元の横データ</param>
        /// <param name="buiShuYokoOpp">比較先の相手になるべき横データ</param>
        /// <returns>比較結果</returns>
        private HIKAKU_STATUS yokoDiffCheck(UdtBuiShukeiYokoPrintInf buiShuYoko, ref UdtBuiShukeiYokoPrintInf buiShuYokoOpp)
        {
            // Starts as SAME, but every path below reassigns it. The detailed comparison runs only
            // when yokoEndFlg is off and shiageListOutJun is 1.
            HIKAKU_STATUS vRti = HIKAKU_STATUS.SAME;

            // Any flag value other than END_FLG_OFF falls to the else branch and yields AKI.
            if (this.yokoEndFlg == RRINT_END_FLG.END_FLG_OFF)
            {
                vRti = HIKAKU_STATUS.AKI;

                // With any other ordering value the result stays AKI.
                if (this.shiageListOutJun == 1)
                {
                    vRti = HIKAKU_STATUS.SAME;

                    // Only one side at EOF gives TASHA (source ended) or AITSU_MOTO_KOTO (target
                    // ended). When neither side is at EOF, no branch matches and the result stays
                    // SAME without the data being examined.
                    if (this.buiYokoMotoEofFlg && !this.buiYokoSakiEofFlg)                          //比較元データ終了
                    {
                        vRti = HIKAKU_STATUS.TASHA;
                    }
                    else if (!this.buiYokoMotoEofFlg && this.buiYokoSakiEofFlg)                     //比較先データ終了
                    {
                        vRti = HIKAKU_STATUS.AITSU_MOTO_KOTO;
                    }
                    else if (this.buiYokoMotoEofFlg && this.buiYokoSakiEofFlg)                      //両方共データ終了中
                    {
                        // Both sides at EOF: match the record against both lists using its
                        // NAIGAI_KBN, SHIAGE_KBN, BUI_CD_KBN and SHIAGE_CD, considering only
                        // entries whose HIKAKU_MOTO_FLG is still non-null.
                        int? motYokoNo = null;
                        List<UdtBuiShukeiYokoPrintInf> motList = null;

                        int? sakiYokoNo = null;
                        List<UdtBuiShukeiYokoPrintInf> sakiList = null;

                        //比較元のターゲットを探し、YOKOJIKU_NOを取得
                        //---------------------------------------
                        motYokoNo = this.buiShukeiPrintYokoInfMoto.Where(x => x.NAIGAI_KBN == buiShuYoko.NAIGAI_KBN &&
                                                                            x.SHIAGE_KBN == buiShuYoko.SHIAGE_KBN &&
                                                                            x.BUI_CD_KBN == buiShuYoko.BUI_CD_KBN &&
                                                                            x.SHIAGE_CD == buiShuYoko.SHIAGE_CD &&
                                                                            x.HIKAKU_MOTO_FLG != null).ToArray().Select(x => x.YOKOJIKU_NO).FirstOrDefault();

                        // Keeps every matching source entry that shares the YOKOJIKU_NO of the
                        // first match. Same-key entries under other YOKOJIKU_NO values are left
                        // out, and the list is empty when nothing matches.
                        motList =
                            this.buiShukeiPrintYokoInfMoto.Where(
                                        x => x.NAIGAI_KBN == buiShuYoko.NAIGAI_KBN &&
                                        x.SHIAGE_KBN == buiShuYoko.SHIAGE_KBN &&
                                        x.BUI_CD_KBN == buiShuYoko.BUI_CD_KBN &&
                                        x.SHIAGE_CD == buiShuYoko.SHIAGE_CD &&
                                        x.HIKAKU_MOTO_FLG != null &&
                                        x.YOKOJIKU_NO == motYokoNo).ToList();

                        //比較先のターゲットを探し、YOKOJIKU_NOを取得
                        //---------------------------------------
                        sakiYokoNo = this.buiShukeiPrintYokoInfSaki.Where(x => x.NAIGAI_KBN == buiShuYoko.NAIGAI_KBN &&
                                                                            x.SHIAGE_KBN == buiShuYoko.SHIAGE_KBN &&
                                                                            x.BUI_CD_KBN == buiShuYoko.BUI_CD_KBN &&
                                                                            x.SHIAGE_CD == buiShuYoko.SHIAGE_CD &&
                                                                            x.HIKAKU_MOTO_FLG != null).ToArray().Select(x => x.YOKOJIKU_NO).FirstOrDefault();

                        // The target list is filtered by the keys of buiShuYoko, the source
                        // record, so both lists describe the same key group.
                        sakiList =
                            this.buiShukeiPrintYokoInfSaki.Where(
                                        x => x.NAIGAI_KBN == buiShuYoko.NAIGAI_KBN &&
                                        x.SHIAGE_KBN == buiShuYoko.SHIAGE_KBN &&
                                        x.BUI_CD_KBN == buiShuYoko.BUI_CD_KBN &&
                                        x.SHIAGE_CD == buiShuYoko.SHIAGE_CD &&
                                        x.HIKAKU_MOTO_FLG != null &&
                                        x.YOKOJIKU_NO == sakiYokoNo).ToList();

                        // The counts choose the case: only source entries gives TASHA, only target
                        // entries gives AITSU_MOTO_KOTO, neither gives AKI. Equal counts are
                        // compared pair by pair, and unequal non-zero counts are decided by the
                        // record's own HIKAKU_MOTO_FLG.
                        int intMotList = motList.Count();
                        int intSakiList = sakiList.Count();

                        if (intMotList != 0 && intSakiList == 0)
                        {
                            vRti = HIKAKU_STATUS.TASHA;
                        }
                        else if (intMotList == 0 && intSakiList != 0)
                        {
                            vRti = HIKAKU_STATUS.AITSU_MOTO_KOTO;
                        }
                        else if (intMotList == 0 && intSakiList == 0)
                        {
                            vRti = HIKAKU_STATUS.AKI;
                        }
                        else if (intMotList == intSakiList)
                        {
                            // Pairs entries by position, motList[i] with sakiList[i], and stops at
                            // the first pair that differs. Example: two entries each, with the
                            // second pair differing in TANI_NM, gives TASHA from
                            // columnNameDiffCheck on the second pass, which is then remapped
                            // below.
                            int cnt = 0;

                            foreach (var motInf in motList)
                            {
                                vRti = this.columnNameDiffCheck(motInf, sakiList[cnt++]);

                                //相違しているければここで抜ける
                                if (vRti != HIKAKU_STATUS.SAME)
                                {
                                    // A difference is reported from the record's side: flag true
                                    // gives TASHA, false gives AITSU_MOTO_KOTO. A null flag keeps
                                    // the TASHA returned by columnNameDiffCheck.
                                    if (buiShuYoko.HIKAKU_MOTO_FLG == true)
                                    {
                                        vRti = HIKAKU_STATUS.TASHA;
                                    }
                                    else if (buiShuYoko.HIKAKU_MOTO_FLG == false)
                                    {
                                        vRti = HIKAKU_STATUS.AITSU_MOTO_KOTO;
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Counts differ and both are non-zero, so the group is treated as
                            // different and the status is chosen by the same flag rule.
                            if (buiShuYoko.HIKAKU_MOTO_FLG == true)
                            {
                                vRti = HIKAKU_STATUS.TASHA;
                            }
                            else if (buiShuYoko.HIKAKU_MOTO_FLG == false)
                            {
                                vRti = HIKAKU_STATUS.AITSU_MOTO_KOTO;
                            }
                        }

                        //比較元にあって、元がなくなり、比較先に複数データがあった場合は、
                        //該当比較先データ以外HIKAKU_MOTO_FLG = null にして、
                        //該当比較先データに相手になるべく横データの情報を渡す。
                        if (vRti == HIKAKU_STATUS.SAME)
                        {
                            //比較元がtrue.falseだったら場合
                            if (buiShuYoko.HIKAKU_MOTO_FLG == true)
                            {

                                // Clearing the flag on every target entry in the group removes
                                // them from the HIKAKU_MOTO_FLG != null filters of later calls.
                                // The list holds the same objects as buiShukeiPrintYokoInfSaki, so
                                // the change persists there.
                                foreach (var sakiInf in sakiList)
                                {
                                    sakiInf.HIKAKU_MOTO_FLG = null;
                                }

                                // SAME is only reachable through the equal, non-zero count branch,
                                // so First() has an element. When the record's flag is null,
                                // buiShuYokoOpp is left untouched.
                                buiShuYokoOpp = sakiList.First();
                            }
                            //比較先がtrueだったらここ
                            else if (buiShuYoko.HIKAKU_MOTO_FLG == false)//比較先がtrueだったらここ
                            {
                                // Mirror case: the source-side entries of the group are marked as
                                // consumed, and the first one becomes the partner.
                                foreach (var motInf in motList)
                                {
                                    motInf.HIKAKU_MOTO_FLG = null;
                                }

                                buiShuYokoOpp = motList.First();
                            }
                        }
                    }
                }
            }
            else
            {
                // The end flag is set, so every record is AKI regardless of data.
                vRti = HIKAKU_STATUS.AKI;
            }

            return vRti;
        }

        /// <summary>
        /// 横データの名称を比較
        /// </summary>
        /// <param name="motoInf">比較元の横データ</param>
        /// <param name="sakiInf">比較先の相手になるべき横データ</param>
        /// <returns>比較結果</returns>
        private HIKAKU_STATUS columnNameDiffCheck(UdtBuiShukeiYokoPrintInf motoInf, UdtBuiShukeiYokoPrintInf sakiInf)
        {
            // BASHO_NM is compared as is, without the null-to-empty folding used for the name
            // lines below.
            if (motoInf.BASHO_NM != sakiInf.BASHO_NM)
            {
                return HIKAKU_STATUS.TASHA;
            }

            // Null upper or lower names count as empty, so null and "" compare equal.
            if ((motoInf.SHIAGE_NM_JODAN ?? string.Empty) != (sakiInf.SHIAGE_NM_JODAN ?? string.Empty) ||
                (motoInf.SHIAGE_NM_GEDAN ?? string.Empty) != (sakiInf.SHIAGE_NM_GEDAN ?? string.Empty))
            {
                return HIKAKU_STATUS.TASHA;
            }

            // Unit names are compared directly, with no null folding.
            if (motoInf.TANI_NM != sakiInf.TANI_NM)
            {
                return HIKAKU_STATUS.TASHA;
            }

            // The first argument selects the side (true for source, false for target), and each
            // side is keyed by its own record's SHIAGE_LIST_NO.
            IEnumerable<UdtShiageListKikakuInf> motShikokuJdList = getShiageKikakuNm(true, motoInf.SHIAGE_LIST_NO);
            IEnumerable<UdtShiageListKikakuInf> sakShikokuJdList = getShiageKikakuNm(false, sakiInf.SHIAGE_LIST_NO);

            // Walks both spec-name sequences in lockstep with explicit enumerators so that
            // sequences of different lengths can be handled.
            var motShikokuJdEnum = motShikokuJdList.GetEnumerator();
            var sakShikokuJdEnum = sakShikokuJdList.GetEnumerator();

            bool motoNext = motShikokuJdEnum.MoveNext();
            bool sakiNext = sakShikokuJdEnum.MoveNext();

            // Runs while either side still has an entry. Example: source [A, B] against target
            // [A]: on the second pass only the source has an entry, so B causes TASHA if it has
            // any non-empty name, and is ignored if both its names are empty.
            while (motoNext || sakiNext)
            {
                if (motoNext && sakiNext)
                {
                    if ((motShikokuJdEnum.Current.KIKAKU_NM_JODAN ?? string.Empty) != (sakShikokuJdEnum.Current.KIKAKU_NM_JODAN ?? string.Empty) ||
                        (motShikokuJdEnum.Current.KIKAKU_NM_GEDAN ?? string.Empty) != (sakShikokuJdEnum.Current.KIKAKU_NM_GEDAN ?? string.Empty))
                    {
                        return HIKAKU_STATUS.TASHA;
                    }
                }
                else
                {
                    if (motoNext)
                    {
                        // A surplus entry on one side counts as a difference only when it carries
                        // visible text.
                        if (!string.IsNullOrEmpty(motShikokuJdEnum.Current.KIKAKU_NM_JODAN) ||
                            !string.IsNullOrEmpty(motShikokuJdEnum.Current.KIKAKU_NM_GEDAN))
                        {
                            return HIKAKU_STATUS.TASHA;
                        }
                    }
                    if (sakiNext)
                    {
                        if (!string.IsNullOrEmpty(sakShikokuJdEnum.Current.KIKAKU_NM_JODAN) ||
                            !string.IsNullOrEmpty(sakShikokuJdEnum.Current.KIKAKU_NM_GEDAN))
                        {
                            return HIKAKU_STATUS.TASHA;
                        }
                    }
                }

                // With KikakuFukusuOutFlg true every spec entry is compared. Otherwise both flags
                // are cleared, so only the first entry of each side is checked and the loop ends
                // after one pass.
                if (this.buiShukeiOption.KikakuFukusuOutFlg == true)
                {
                    if (motoNext)
                    {
                        motoNext = motShikokuJdEnum.MoveNext();
                    }
                    if (sakiNext)
                    {
                        sakiNext = sakShikokuJdEnum.MoveNext();
                    }
                }
                else
                {
                    motoNext = false;
                    sakiNext = false;
                }
            }

            // Reached only when every check passed, so this method only ever returns TASHA or
            // SAME.
            return HIKAKU_STATUS.SAME;
        }

        /// <summary>
        /// 名称設定
        /// </summary>
        /// <param name="shiageListRetsuNo">ページNO</param>
        /// <param name="meishoJodan">上段名称</param>
        /// <param name="meishoGedan">下段名称</param>
        /// <param name="type">名称種別</param>
        /// <param name="pageOutFlg">2面字タイトル出力フラグ</param>
        private void meishoSet(ref int shiageListRetsuNo, string meishoJodan, string meishoGedan, MEISHO_TYPE type, int pageOutFlg)
        {
            // Footer names use only the upper name; the lower name is ignored.
            if (type == MEISHO_TYPE.FOOTER)
            {
                if (!string.IsNullOrEmpty(meishoJodan))
                {
                    this.meishoSetSub(ref shiageListRetsuNo, meishoJodan, type, pageOutFlg);
                }
            }
            else
            {
                // For the other types, an empty upper name writes nothing and does not use up a
                // line.
                if (!string.IsNullOrEmpty(meishoJodan))
                {
                    this.meishoSetSub(ref shiageListRetsuNo, meishoJodan, type, pageOutFlg);
                }

                // Lower names are written here only for SHIAGE, or for KIKAKU with pageOutFlg 1.
                // Any other combination drops the lower name in this method.
                if (!string.IsNullOrEmpty(meishoGedan))
                {
                    //規格下段は全ての見出しに設定するので、
                    //ここではない
                    if ((type == MEISHO_TYPE.SHIAGE) ||
                        ((type == MEISHO_TYPE.KIKAKU) && pageOutFlg == 1))
                    {
                        // shiageListRetsuNo is passed by ref, so a column advance caused by the
                        // upper name is already in effect when the lower name is written, and the
                        // caller sees it too.
                        this.meishoSetSub(ref shiageListRetsuNo, meishoGedan, type, pageOutFlg);
                    }
                }
            }
        }

        /// <summary>
        /// 名称設定（サブ）
        /// </summary>
        /// <param name="shiageListRetsuNo">ページNO</param>
        /// <param name="meisho">名称</param>
        /// <param name="type">名称種別</param>
        /// <param name="pageOutFlg">2面字タイトル出力フラグ</param>
        private void meishoSetSub(ref int shiageListRetsuNo, string meisho, MEISHO_TYPE type, int pageOutFlg)
        {
            // Set when the current column, printed or carry-over, has no free line left.
            bool newPage = false;

            //印刷エリア
            if (shiageListRetsuNo <= this.printColumn)
            {
                // Any write into the print area discards the carry-over list, so carry-over
                // columns only accumulate across consecutive calls beyond printColumn.
                this.kurikoshiNmShiageList = null;
                this.kurikoshiShiageListColumn = 0;

                // shiageListRetsuNo is 1-based, hence the -1. A column is full once its line count
                // reaches headerMaxRow.
                if (this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu >= headerMaxRow)
                {
                    newPage = true;
                }
            }
            //繰越しエリア
            else
            {
                // In the carry-over area, fullness is checked on the latest carry-over column, and
                // only when one exists.
                if (this.kurikoshiShiageListColumn > 0 &&
                    this.kurikoshiNmShiageList[kurikoshiShiageListColumn - 1].MeishoGyoSu >= headerMaxRow)
                {
                    newPage = true;
                }
            }

            //新規仕上リスト作成
            if (newPage)
            {
                // Moves to the next column. Example: with printColumn 5 and headerMaxRow 10, a
                // full column 5 makes the number 6, which lands in the carry-over branch.
                shiageListRetsuNo = shiageListRetsuNo + 1;

                //印刷エリア
                if (shiageListRetsuNo <= this.printColumn)
                {
                    // The new printed column is marked RetsuType 2 and takes its keys and BuiNm
                    // from the column before it, so it continues the same group.
                    this.shiageList[shiageListRetsuNo - 1].RetsuType = 2;
                    this.shiageList[shiageListRetsuNo - 1].NaigaiKbn = this.shiageList[shiageListRetsuNo - 2].NaigaiKbn;
                    this.shiageList[shiageListRetsuNo - 1].ShiageKbn = this.shiageList[shiageListRetsuNo - 2].ShiageKbn;
                    this.shiageList[shiageListRetsuNo - 1].BuiCdKbn = this.shiageList[shiageListRetsuNo - 2].BuiCdKbn;
                    this.shiageList[shiageListRetsuNo - 1].ShiageCd = this.shiageList[shiageListRetsuNo - 2].ShiageCd;
                    this.shiageList[shiageListRetsuNo - 1].BuiNm = this.shiageList[shiageListRetsuNo - 2].BuiNm;
                }
                //繰越しエリア
                else
                {
                    //繰越しヘッダ情報が作られていなかったら、ここで作成
                    if (this.kurikoshiNmShiageList == null)
                    {
                        // Created lazily on the first overflow past printColumn.
                        this.kurikoshiNmShiageList = new ObservableCollection<DObjBuiShukeiPrintShiageListInf>();
                    }

                    // Adds a column only when the list has fewer columns than the overflow needs.
                    // Example: number 6 with printColumn 5 needs one column, so an empty list gets
                    // one added.
                    if (this.kurikoshiNmShiageList.Count < shiageListRetsuNo - this.printColumn)
                    {
                        this.kurikoshiShiageListColumn++;

                        DObjBuiShukeiPrintShiageListInf kurikoshiData = new DObjBuiShukeiPrintShiageListInf();
                        this.kurikoshiNmShiageList.Add(kurikoshiData);

                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].RetsuType = 2;
                        // Keys come from the last printed column, not from the previous carry-over
                        // column.
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].NaigaiKbn = this.shiageList[this.printColumn - 1].NaigaiKbn;
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].ShiageKbn = this.shiageList[this.printColumn - 1].ShiageKbn;
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].BuiCdKbn = this.shiageList[this.printColumn - 1].BuiCdKbn;
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].ShiageCd = this.shiageList[this.printColumn - 1].ShiageCd;
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].BuiNm = this.shiageList[this.printColumn - 1].BuiNm;

                        // Clears the first headerMaxRow slots, so the Meisho, MeishoType and
                        // Side2PageTitle arrays must have at least that many elements.
                        for (int wkCnt = 0; wkCnt < headerMaxRow; wkCnt++)
                        {
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Meisho[wkCnt] = "";
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoType[wkCnt] = 0;
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Side2PageTitle[wkCnt] = 0;
                        }

                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoGyoSu = 0;
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].TotalSuryoHikakuMoto = "";
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].TotalSuryoHikakuSaki = "";
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].TaniNm = "";
                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].KurikoshiOutputFlg = false;

                        this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].TitleOutputFlg = true;
                        if (this.kurikoshiShiageListColumn == 1)
                        {
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Meisho[0] = this.printLabelContinue;
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoType[0] = 0;
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Side2PageTitle[0] = 1;
                            this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoGyoSu = 1;
                        }
                    }
                }
            }

            //印刷エリア
            if (shiageListRetsuNo <= this.printColumn)
            {
                // Appends a line by bumping the count and writing at count - 1. Example: a count
                // of 3 becomes 4, and the name goes to index 3.
                this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu += 1;

                // Spec names are indented by two spaces, since "".PadLeft(2) yields two spaces.
                if (type == MEISHO_TYPE.KIKAKU)
                {
                    this.shiageList[shiageListRetsuNo - 1].Meisho[this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu - 1] = "".PadLeft(2) + meisho;
                }
                else
                {
                    this.shiageList[shiageListRetsuNo - 1].Meisho[this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu - 1] = meisho;
                }
                // The type is stored as its int value, and pageOutFlg is stored per line.
                this.shiageList[shiageListRetsuNo - 1].MeishoType[this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu - 1] = (int)type;
                this.shiageList[shiageListRetsuNo - 1].Side2PageTitle[this.shiageList[shiageListRetsuNo - 1].MeishoGyoSu - 1] = pageOutFlg;
            }
            //繰越しエリア
            else
            {
                // Carry-over writes always go to the latest carry-over column, chosen by
                // kurikoshiShiageListColumn rather than by shiageListRetsuNo.
                this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoGyoSu += 1;

                if (type == MEISHO_TYPE.KIKAKU)
                {
                    this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Meisho[this.kurikoshiNmShiageList[kurikoshiShiageListColumn - 1].MeishoGyoSu - 1] = "".PadLeft(2) + meisho;
                }
                else
                {
                    this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Meisho[this.kurikoshiNmShiageList[kurikoshiShiageListColumn - 1].MeishoGyoSu - 1] = meisho;
                }

                this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].MeishoType[this.kurikoshiNmShiageList[kurikoshiShiageListColumn - 1].MeishoGyoSu - 1] = (int)type;
                this.kurikoshiNmShiageList[this.kurikoshiShiageListColumn - 1].Side2PageTitle[this.kurikoshiNmShiageList[kurikoshiShiageListColumn - 1].MeishoGyoSu - 1] = pageOutFlg;
            }
        }

    }
}
