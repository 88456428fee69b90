/*
 * Prints a two-part summary report from the settings in chohyoOutInf, reporting its outcome both
 * through the bool it returns and through chohyoOutInf.ResultFlg. It first sets the start page,
 * print date, type flag and report name. It then loads six sets of supporting data in a fixed
 * order, and stops at the first one that fails with a message and RESULT_NG. Next it makes two
 * passes, one for each value of typeBetsuFlg. Each pass fetches summary rows, applies the optional
 * range filters, shows a progress window and runs outTateguShukei on a worker task.
 */
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA;
using ZENRARIA.DataObject;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 帳票出力
    /// 建具の建具者別集計表　画面
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// 項目の印刷を行う。
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <returns></returns>
        public async Task<bool> PrintProc(Window owner)
        {
            this.ownerWindow = owner;
            // ResultFlg is cleared so that each call reports only its own outcome, and it stays
            // non-OK until a pass finishes output.
            this.chohyoOutInf.ResultFlg = null;

            //指示がある場合
            if (this.chohyoOutInf.IshikiShiji == true
                && this.chohyoOutInf.IshikiStartPage != null)
            {
                //指示データをセットする
                this.pageNo = (int)this.chohyoOutInf.IshikiStartPage;
            }
            else
            {
                // This is used only when no IshikiShiji start page was given. A stored start page
                // of 0 is ignored, so pageNo then keeps whatever value it already held.
                if (this.chohyoOutInf.PrintInf.TAT_SHU_RG_FLG == true
                    && this.chohyoOutInf.TateguShukeiStartPage != null)
                {
                    if (this.chohyoOutInf.TateguShukeiStartPage != 0)
                    {
                        //指示データをセットする
                        this.pageNo = (int)this.chohyoOutInf.TateguShukeiStartPage;
                    }
                }
            }

            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                // Hizuke is taken only when HizukePrintShiji is true; otherwise printDate is left
                // unchanged.
                this.printDate = this.chohyoOutInf.Hizuke;
            }

            //別フラグを引っ張ってくる
            this.typeBetsuFlg = this.chohyoOutInf.PrintType == null ? false : (bool)this.chohyoOutInf.PrintType;

            //汎用名称から帳票の名称を取得する
            var HANYO_NM = await HanyoMeishoUtility.Instance.GetPrintNm();
            // First throws if no name entry has category 8, so none of the lookups below run in
            // that case.
            this.chohyoNm = HANYO_NM.Where(p => p.HANYO_MEISHO_KBN == 8)
                                             .Select(p => p.HANYO_NM).First();
            // A null TateguShukeiiBrimenixTypeShiji counts as false.
            this.brimenixTypeFlg = this.chohyoOutInf.TateguShukeiiBrimenixTypeShiji == true ? true : false;

            //帳票のオプション情報を取得する。
            if (!await GetCoptDataAsync())
            {
                // Each of the six lookups follows the same pattern: mark RESULT_NG, show its own
                // message with the report name as caption, and return false before anything is
                // printed.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了
                MessageBox.Show(Message.EP010_008, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //建具単位情報を取得する
            if (!await GetMstTaniDataAsync())
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了
                MessageBox.Show(Message.ER100_001, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //概要3区分情報を取得する
            if (!await GetGaiyo3TypeDataAsync())
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了
                MessageBox.Show(Message.EP010_009, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //階構成情報を取得する
            if (!await GetBrimenixKoseiDataAsync())
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了
                MessageBox.Show(Message.EL001_003, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //内外の名称を取得する
            if (!await GetNaigaiNmDataAsync())
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了
                MessageBox.Show(Message.EP010_014, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //仕上区分名称を取得する
            if (!await GetShiageKbnNmDataAsync())
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;

                //必要な情報が取得できなかった場合、処理終了       
                MessageBox.Show(Message.EP010_003, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // Two passes run. The first uses typeBetsuFlg as set from PrintType, and every path
            // that reaches the end of the body or continues flips the flag, so the second pass
            // handles the other type. For example, a null PrintType gives false and then true.
            for (int i = 0; i < 2; i++)
            {
                //建具集計データを取得する
                if (!await getTateguShukeiData())
                {
                    // When the data fetch fails, the method returns false without setting
                    // ResultFlg here.
                    return false;
                }

                //出力対象が無い場合、次の種別へ
                if (this.tateguShukeiInf.Count((p) => p != null) == 0)
                {
                    // An empty pass sets KENSAKU_KEKKA_NASHI only if no earlier pass ended OK, so
                    // an OK from the first pass survives an empty second pass.
                    if (this.chohyoOutInf.ResultFlg != RESULT_KBN.RESULT_OK)
                    {
                        //戻り値にて結果なしであることを示す値を設定
                        this.chohyoOutInf.ResultFlg = RESULT_KBN.KENSAKU_KEKKA_NASHI;
                    }
                    this.typeBetsuFlg = this.typeBetsuFlg == true ? false : true;
                    continue;
                }

                //範囲指定がある場合
                if (this.chohyoOutInf.PrintInf.TAT_SHU_RG_FLG == true)
                {
                    // The start value is matched exactly against GYOSHU_CD; it is not used as a
                    // lower bound.
                    if (this.chohyoOutInf.PrintInf.TAT_SHU_RG_BUN_KBN_S != null)
                    {
                        //検索表示のリストから対象となった業種のデータを取得
                        this.tateguShukeiInf = this.tateguShukeiInf.Where((p) => p.GYOSHU_CD == this.chohyoOutInf.PrintInf.TAT_SHU_RG_BUN_KBN_S).ToArray();
                    }
                    if (this.chohyoOutInf.PrintInf.TAT_SHU_RG_BUN_KBN_E != null)
                    {
                        //３の場合は４として扱う
                        int? kbn = this.chohyoOutInf.PrintInf.TAT_SHU_RG_BUN_KBN_E;
                        // An end value of 3 selects PATTERN_NO 4. For example, with 3 the rows
                        // with PATTERN_NO 4 are kept and those with PATTERN_NO 3 are dropped.
                        if (kbn == 3)
                        {
                            kbn = 4;
                        }
                        this.tateguShukeiInf = this.tateguShukeiInf.Where((p) => p.PATTERN_NO == kbn).ToArray();
                    }

                    //出力対象が無い場合、次の種別へ
                    if (this.tateguShukeiInf.Count((p) => p != null) == 0)
                    {
                        if (this.chohyoOutInf.ResultFlg != RESULT_KBN.RESULT_OK)
                        {
                            //戻り値にて結果なしであることを示す値を設定
                            this.chohyoOutInf.ResultFlg = RESULT_KBN.KENSAKU_KEKKA_NASHI;
                        }
                        this.typeBetsuFlg = this.typeBetsuFlg == true ? false : true;
                        continue;
                    }
                }

                // This counts every element, nulls included, and the total is passed to the
                // progress window.
                int detailMax = this.tateguShukeiInf.Count();

                //----画面スレッドで起動した、画面からエラーにならないようスレッドを作動----//                       
                //進捗バー作成
                this.suspendThread = false;
                // A fresh token source and reset event are made for each pass. The event starts
                // signalled, and progressCancelProcess and progressSuspendResume are handed to the
                // progress window as its callbacks.
                this.tokenSource = new CancellationTokenSource();
                this.resetEvent = new ManualResetEvent(true);

                this.PrintProgress = new Z670_001_PrintProgress();
                this.PrintProgress.Configure(
                    this.ownerWindow,
                    detailMax,
                    this.chohyoNm,
                    null,
                    new Action(progressCancelProcess),
                    new Action(progressSuspendResume),
                    Message.QP010_055,
                    null);
                this.PrintProgress.Show();

                //明細の出力を行う
                bool outDetailRet = true;
                // Output runs on a pool thread so the window stays responsive.
                // ConfigureAwait(true) returns to the calling context, so the message box and
                // field updates below run there. The token only governs whether the task starts.
                await Task.Run(() =>
                {
                    outDetailRet = outTateguShukei();
                }, this.tokenSource.Token).ConfigureAwait(true);

                //出力処理中にユーザーにより中止が選択された場合はここで終了
                if (this.printCancelFlg == true)
                {
                    // A cancel skips any remaining pass; CHUSHI is set after the loop.
                    break;
                }

                //出力が正常に終了していなければエラー出力
                if (outDetailRet == false)
                {
                    //エラーであることを通知
                    System.Windows.MessageBox.Show(
                        this.ownerWindow,
                        Message.EZ999_006,
                        this.chohyoNm,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);

                    // An output failure ends the method at once with RESULT_NG, so no further pass
                    // is attempted.
                    this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_NG;
                    return false;

                }

                // Setting OK here is what keeps a later empty pass from overwriting the result
                // with KENSAKU_KEKKA_NASHI.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.RESULT_OK;
                //次の種別に切り替える
                this.typeBetsuFlg = this.typeBetsuFlg == true ? false : true;
            }
            //指示がある場合
            if (this.chohyoOutInf.IshikiShiji == true)
            {
                // Hands pageNo, as it stands after the passes, back through IshikiStartPage.
                this.chohyoOutInf.IshikiStartPage = this.pageNo;
            }

            //中止が押されていた場合
            if (this.printCancelFlg)
            {
                //中止を設定
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CHUSHI;
            }
            // A cancelled run still returns true, and so does a run where both passes were empty.
            // Callers tell these apart by ResultFlg being CHUSHI or KENSAKU_KEKKA_NASHI.
            return true;
        }
    }
}
