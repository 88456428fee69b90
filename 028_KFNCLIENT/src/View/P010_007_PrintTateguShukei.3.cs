using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Themes;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 帳票出力画面
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// コードを名称へ
        /// </summary>
        private string CodeToName(UdtMstComOptionInf code, string naigai)
        {
            string KbnName = string.Empty;
            if (naigai == "外部")
            {
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_GAIBU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else if (naigai == "内部" || naigai == "共用")
            {
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_NAIBU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else if (naigai == "雑")
            {
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_ZATSU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            return KbnName;
        }

        /// <summary>
        /// 建具集計出力
        /// </summary>
        /// <param name="owner">プレビュー画面オーナー画面</param>
        private async Task<bool> outTateguShukei(Window owner)
        {
            var outDetailRet = true;

            await Task.Run(() =>
            {
                // 出力処理実行
                if (!outTateguShukei())
                {
                    outDetailRet = false;
                }
                System.Windows.Application.Current.Dispatcher.Invoke(PrintProgress.Quit);
                PrintProgress = null;

                if (resetEvent != null)
                {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            });

            return outDetailRet;
        }

        /// <summary>
        /// 計算書区分情報取得処理
        /// </summary>
        /// <returns>取得結果</returns>
        private async Task<bool> getCalcOptionInf()
        {
            // 計算書区分情報（計算書選択判定用）
            DataTable dt = new DBA_MST_COM_OPTION().GetShiageKbnDef1();
            DataRow dr = dt.Rows[0];

            chohyoOutInf.PrintInf.TAT_SHU_RG_BUN_KBN_S = System.Convert.ToInt32(dr["TAT_SHU_RG_BUN_KBN_S"]);

            return true;
        }

        /// <summary>
        /// 発注単位情報取得処理
        /// </summary>
        /// <returns>取得結果</returns>
        private async Task<bool> getTaniInf()
        {
            try
            {
                // 発注単位情報（発注情報取得条件用）
                UdtMstComOptionInf udtComOpInf = await DBA_MST_COM_OPTION.GetHatTaniKbnDef();
                chohyoOutInf.PrintInf.HAT_TANI_KBN = udtComOpInf.COM_HAT_TANI_KBN;
            }
            catch (KMessageException e) {
                // サーバー処理エラー
                KMessageBox.Show(e.Uce.Message, e.Uce.Comment, e.Uce.CommandLine, e.Uce.DetailInf);

                return false;
            }
            catch (Exception e)
            {
                KMessageBox.Show("システムエラーです。情報システム部へ連絡してください。", e.GetType().Name, PGID + ":" + FunctionName + ":getTaniInf", e.StackTrace);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 慣用名称取得
        /// </summary>
        private async Task<bool> getMstNaigaiNm()
        {
            try
            {
                DataTable dt = new DBA_MST_HANYO_NM().GetKanyo();

                // 区分毎に格納
                KBnInf kbn;

                foreach (DataRow dr in dt.Rows)
                {
                    kbn = new KBnInf();

                    kbn.KAMOKU = Convert.ToString(dr["HANYO_KAMOKU_KBN"]);
                    kbn.KBNNO = Convert.ToInt32(dr["HANYO_KBN"]);
                    kbn.KBNNM = Convert.ToString(dr["HANYO_NM"]);
                    switch (kbn.KAMOKU)
                    {
                        case "38":
                            kbn.KAMOKU_NM = Convert.ToString(dr["COMOP_NM"]);
                            commInf.LBL_KAMOKU_NM.Add(kbn);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                KMessageBox.Show(e.GetType().Name, PGID + ":" + FunctionName + ":getMstNaigaiNm", e.StackTrace, e.ToString());

                return false;
            }
            return true;
        }

        /// <summary>
        /// 詳細設定情報取得
        /// </summary>
        private async Task<bool> getShiageKbnNm()
        {
            try
            {
                mstShiageKbnNmInf = await DBA_MST_SHIAGE_KBN_NM.GetShiageKbnNmInfByAll();
            }
            catch (KMessageException e)
            {
                // サーバー処理エラー
                KMessageBox.Show(e.Uce.Message, e.Uce.Comment, e.Uce.CommandLine, e.Uce.DetailInf);

                return false;
            }
            catch (Exception e)
            {
                KMessageBox.Show("システムエラーです。情報システム部へ連絡してください。", e.GetType().Name, PGID + ":" + FunctionName + ":getShiageInfo_Detail", e.StackTrace);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 請求日区分情報取得処理
        /// </summary>
        /// <returns>取得結果</returns>
        private async Task<bool> getGaiyo3Type()
        {
            DataTable dt = new DBA_MST_COM_OPTION().GetSeikyuBi();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                chohyoOutInf.PrintInf.SEIKYU_KBN = Convert.ToInt32(dr["COM_GAIYO3_TYPE"]);
            }

            return true;
        }

        /// <summary>
        /// 請求情報取得
        /// </summary>
        private async void getShiageInfo()
        {
            ShowProgress();

            //タスク作成（タスク:getShiageKbnNm）
            var taskgetShiageKbnNm = Task.Run(getShiageKbnNm);

            await Task.WhenAll(taskgetShiageKbnNm);

            if (taskgetShiageKbnNm.Result)
            {// 詳細設定情報取得成功

                SetNowLoding(true);
            }
            else
            {// 詳細設定情報取得失敗

                SetNowLoding(false);
                commonCanselFlg = true;
            }

            HideProgress();
        }
    }
}
