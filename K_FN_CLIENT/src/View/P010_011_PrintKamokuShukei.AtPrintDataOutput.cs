/*
 * Prepares the data for an account summary report and prints it, for one of two program kinds.
 * atPrintDataOutput records the owner window and program kind, then sets the compare flag, report
 * constants and code number for that kind. It resets the shared scan-state fields and resolves the
 * report name and option. It then loads kagami records and per-account summary records from the
 * main database, and from a second database when comparison is on, into kamokuKagamiList,
 * kamokuBetsuShukeiListSrc and kamokuBetsuShukeiListDst before calling outputReport. A failed load
 * reports an error message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using System.Threading.Tasks;
using System.Drawing.Imaging;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;

using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;

using SOLREMEX;
using PRINELIX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using IG_CLIENT_CUSTOM;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;

namespace K_FN_CLIENT.View
{
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        /// <summary>
        /// Returns false as soon as any setup or load step fails. Otherwise it returns whatever
        /// atOutputReportEnd makes of the outputReport result. An unknown programKubun loads no
        /// data but still reaches outputReport.
        /// </summary>
        public async Task<bool> atPrintDataOutput(Window owner, SOLREMEX.ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN programKubun)
        {
            processOwnerWindow = owner;
            this.programKubun = programKubun;
            int? reportTypeParam = null;

            switch (this.programKubun)
            {
                case SOLREMEX.ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_SHUKEI:
                    // Comparison is on only when the print flag is exactly true (a null nullable
                    // bool counts as false) and the second database for this kind is present.
                    compareFlag = this.ChohyoOutInf.PrintInf.KMK_SHU_CMP_FLG == true && (null != this.ChohyoOutInf.KamokuShukeiBukenDB);
                    setReportConstValue(this.ChohyoOutInf.PrintInf.KMK_SHU_RG_FLG, this.ChohyoOutInf.KamokuShukeiStartPage, Resource.Print.PRT_LBL_KAMOKUBETSU_SHUKEI);
                    kamokuCodeShukeiCodeNo = this.ChohyoOutInf.KamokuCDShukeiNO;

                    // Passed to setReoprtName below. For the default case it stays null.
                    reportTypeParam = 2;
                    break;

                case SOLREMEX.ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_BRIMENIX_SHUKEI:
                    compareFlag = this.ChohyoOutInf.PrintInf.BRIMENIX_SHU_CMP_FLG == true && (null != this.ChohyoOutInf.KamokuBrimenixDBConnection);

                    // A KamokuShukeiTypeKbn other than 1 or 2 leaves the name empty when it is
                    // passed to setReportConstValue.
                    var reportName = string.Empty;
                    if (this.ChohyoOutInf.KamokuShukeiTypeKbn == 1)
                    {
                        reportName = Resource.Print.PRT_LBL_KAIBETSU_KAMOKUBETSU_SHUKEI;
                    }
                    else if (this.ChohyoOutInf.KamokuShukeiTypeKbn == 2)
                    {
                        reportName = Resource.Print.PRT_LBL_KAMOKUBETSU_KAIBETSU_SHUKEI;
                    }
                    setReportConstValue(this.ChohyoOutInf.PrintInf.BRIMENIX_SHU_RG_FLG, this.ChohyoOutInf.KamokuBrimenixShukeiStartPage, reportName);

                    kamokuCodeShukeiCodeNo = this.ChohyoOutInf.KamokuCDShukeiNOBrimenix;

                    reportTypeParam = 3;
                    break;

                default:
                    break;
            }

            // 初期化
            isEofSrc = false;
            isEofDst = false;
            // Without comparison the destination side starts at end-of-data, so the scan never
            // waits on destination records.
            if (compareFlag == false)
            {
                isEofDst = true;
            }

            isEof = false;
            isReportEnd = false;
            isShiageKubunChanged = false;
            isShokeiRow = false;
            // These are instance fields shared with the output routine. Resetting them here keeps
            // values from an earlier run out of this one.
            processMode = PROCESS_MODE.SRC_ALIVED;
            compareState = COMPARE_STATE.HAS_BOTH;
            isBreakPage = false;
            shukeiKeyBuffer = new List<DObjKamokuShukeiKeySeteiInf>();
            kamokuMatchBuffer = new List<DObjKamokuShukeiRecordSeteiInf>();

            // On failure the owner window's title becomes the report name before the error is
            // raised, so the error still has a name to show.
            var resultGetReportName = await setReoprtName(reportTypeParam);
            if (resultGetReportName == false)
            {
                this.reportName = this.processOwnerWindow.Title;
                atProcessError(Resource.Message.EZ999_008);
                return false;
            }

            // A null option result counts as a load failure.
            this.wsKamokuBetsuOption = await getKamokuBetsuOption(this.ChohyoOutInf.BukenDB);
            if (this.wsKamokuBetsuOption == null)
            {
                this.atProcessError(Resource.Message.EP010_008);
                return false;
            }

            IEnumerable<UdtKamokuKagamiInf> primary_kamoku_kagami;
            IEnumerable<UdtKamokuBetsuShukeiPrintInf> primary_kamoku_betsu_shukei;

            switch (programKubun)
            {
                case SOLREMEX.ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_SHUKEI:
                    {
                        primary_kamoku_kagami = await getKamokuKagami(this.ChohyoOutInf.BukenDB);
                        // validataReadedData takes an error message and an information message. A
                        // false result stops the whole print.
                        if (!validataReadedData(primary_kamoku_kagami
                                              , Resource.Message.EP010_033
                                              , Resource.Message.IP010_047))
                        {
                            return false;
                        }

                        primary_kamoku_betsu_shukei = await getKamokuBetsuShukei(this.ChohyoOutInf.BukenDB);
                        if (!validataReadedData(primary_kamoku_betsu_shukei
                                              , Resource.Message.EP010_034
                                              , Resource.Message.IP010_048))
                        {
                            return false;
                        }

                        // 科目鏡を抽出
                        this.kamokuKagamiList = this.makeKagamiBuffer(primary_kamoku_kagami);

                        this.kamokuBetsuShukeiListSrc = primary_kamoku_betsu_shukei.ToList();

                        // Select is lazy. ToList forces it, so the assignment clears
                        // TYPE_BETSU_FLG on every source record; the result itself is discarded.
                        this.kamokuBetsuShukeiListSrc.Select(x => x.TYPE_BETSU_FLG = null).ToList();

                        // Without comparison the destination list is not loaded in this call, and
                        // only the main database's kagami records are kept.
                        if (compareFlag != true)
                        {
                            // 比較の必要がない場合は展開バッファ作成処理は不要のため折り返す
                            break;
                        }

                        // The second database is read with the same getters and messages as the
                        // first, so a failure there looks the same to the user.
                        primary_kamoku_kagami = await getKamokuKagami(this.ChohyoOutInf.KamokuShukeiBukenDB);
                        if (!validataReadedData(primary_kamoku_kagami
                                              , Resource.Message.EP010_033
                                              , Resource.Message.IP010_047))
                        {
                            return false;
                        }
                        primary_kamoku_betsu_shukei = await getKamokuBetsuShukei(this.ChohyoOutInf.KamokuShukeiBukenDB);
                        if (!validataReadedData(primary_kamoku_betsu_shukei
                                              , Resource.Message.EP010_034
                                              , Resource.Message.IP010_048))
                        {
                            return false;
                        }
                        // 科目鏡を抽出
                        this.kamokuKagamiList = this.kamokuKagamiList.Concat(this.makeKagamiBuffer(primary_kamoku_kagami)).ToList();

                        this.kamokuBetsuShukeiListDst = primary_kamoku_betsu_shukei.ToList();

                        this.kamokuBetsuShukeiListDst.Select(x => x.TYPE_BETSU_FLG = null).ToList();
                        break;
                    }
                case SOLREMEX.ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_BRIMENIX_SHUKEI:
                    {
                        IEnumerable<UdtKamokuBrimenixKagamiInf> primary_kamoku_brimenix_kagami;
                        primary_kamoku_brimenix_kagami = await getKamokuBrimenixKagami(this.ChohyoOutInf.BukenDB);
                        if (!validataReadedData(primary_kamoku_brimenix_kagami
                                              , Resource.Message.EP010_035
                                              , Resource.Message.IP010_049))
                        {
                            return false;
                        }

                        primary_kamoku_betsu_shukei = await getBrimenixKamokuBetsuShukei(this.ChohyoOutInf.BukenDB);

                        if (!validataReadedData(primary_kamoku_betsu_shukei
                                              , Resource.Message.EP010_036
                                              , Resource.Message.IP010_050))
                        {
                            return false;
                        }

                        // Only the first summary record is inspected. When its TYPE_BETSU_FLG is
                        // true, the type-by-type title is chosen by KamokuShukeiTypeKbn (1 or 2).
                        // Otherwise printReportName is left as it was.
                        var typeKamOrBrimenix_kamoku_betsu_shukei = primary_kamoku_betsu_shukei.FirstOrDefault();
                        if (typeKamOrBrimenix_kamoku_betsu_shukei != null)
                        {
                            if (typeKamOrBrimenix_kamoku_betsu_shukei.TYPE_BETSU_FLG == true)
                            {
                                if (this.ChohyoOutInf.KamokuShukeiTypeKbn == 1)
                                {
                                    this.printReportName = Resource.Print.PRT_LBL_TYPEBETSU_KAMOKUBETSU_SHUKEI;
                                }
                                if (this.ChohyoOutInf.KamokuShukeiTypeKbn == 2)
                                {
                                    this.printReportName = Resource.Print.PRT_LBL_KAMOKUBETSU_TYPEBETSU_SHUKEI;
                                }
                            }
                        }

                        // 科目鏡を抽出
                        this.kamokuKagamiList = this.makeKagamiBuffer(primary_kamoku_brimenix_kagami);

                        // Unlike the other program kind, TYPE_BETSU_FLG is not cleared here, so
                        // the flag read above stays on the source records.
                        this.kamokuBetsuShukeiListSrc = primary_kamoku_betsu_shukei.ToList();

                        if (compareFlag != true)
                        {
                            // 比較の必要がない場合は折り返す
                            break;
                        }

                        // This is the same connection whose non-null value was required for
                        // compareFlag at the top.
                        primary_kamoku_brimenix_kagami = await getKamokuBrimenixKagami(this.ChohyoOutInf.KamokuBrimenixDBConnection);
                        if (!validataReadedData(primary_kamoku_brimenix_kagami
                                              , Resource.Message.EP010_035
                                              , Resource.Message.IP010_049))
                        {
                            return false;
                        }

                        primary_kamoku_betsu_shukei = await getBrimenixKamokuBetsuShukei(this.ChohyoOutInf.KamokuBrimenixDBConnection);

                        if (!validataReadedData(primary_kamoku_betsu_shukei
                                              , Resource.Message.EP010_036
                                              , Resource.Message.IP010_050))
                        {
                            return false;
                        }

                        // 科目鏡を抽出
                        this.kamokuKagamiList = this.kamokuKagamiList.Concat(
                            this.makeKagamiBuffer(primary_kamoku_brimenix_kagami)).ToList();

                        // The destination records also keep their TYPE_BETSU_FLG values, as on the
                        // source side.
                        this.kamokuBetsuShukeiListDst = primary_kamoku_betsu_shukei.ToList();
                        break;
                    }
                default:
                    break;
            }

            // outputReport works from the fields filled above, so it must run only after every
            // load has passed validation.
            var result = await outputReport();
            return atOutputReportEnd(result);
        }
    }
}
