/*
 * Subclass of P010_011_PrintKamokuShukei whose only method passes printing to the inherited Print
 * with one fixed program kind, so the printing itself is done by inherited code.
 */
using SOLREMEX;
using ViewEnum = SOLREMEX.ViewEnum;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 階科目集計表画面クラス
    /// </summary>
    public class P010_012_PrintBrimenixKamokuShukei : P010_011_PrintKamokuShukei
    {
        #region メソッド

        /// <summary>
        /// 印刷処理を行う
        /// </summary>
        /// <param name="owner">呼出し元</param>
        /// <returns>処理成功の有無</returns>
        public async System.Threading.Tasks.Task<bool> print(System.Windows.Window owner)
        {
            // The owner window goes through unchanged with the KAMOKU_BRIMENIX_SHUKEI kind, and
            // the awaited bool from Print is returned as this method's success flag.
            return await this.Print(ViewEnum.KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_BRIMENIX_SHUKEI, owner);
        }

        #endregion
    }
}
