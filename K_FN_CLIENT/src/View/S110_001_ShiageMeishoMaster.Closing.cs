/*
 * Runs the window's close sequence and its helper operations. OnClosing cancels the first close
 * request and awaits onWindowClosing, which saves grid edits, updates the property's date and
 * releases the lock. On success it calls Close again, which passes straight through because
 * canClosing is now true. exclusionControl turns a lock status into a message box and a boolean.
 * Printing saves edits first and then uses the option data that getComOptionInf loads.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 継承メソッドの実装
        /// <summary>
        /// ウィンドウが閉じる際に呼ばれます。
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override async void OnClosing(CancelEventArgs e)
        {
            // OnClosing cannot wait for async work, so each close is cancelled while canClosing is
            // false; the later Close call re-enters this override and falls through once
            // canClosing is true.
            if (this.canClosing == false)
            {
                e.Cancel = true;
                // 閉じようとする動作を保障する(非同期のため多重起動してしまうことを防ぐ)
                this.canClosing = await this.onWindowClosing();
                // ウィンドウを閉じる
                if (this.canClosing) this.Close();
            }
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// ウィンドウを閉じる前の処理を行います。
        /// </summary>
        /// <returns>閉じてよい場合はtrue</returns>
        private async Task<bool> onWindowClosing()
        {
            // A positive haitaCode is treated as holding a lock; a failed save or date update
            // returns false, which keeps the window open and leaves canClosing false so a later
            // close attempt runs the sequence again.
            if (this.haitaCode > 0)
            {
                // 編集内容を保存する
                if (!(await this.saveEditXmaDataGrid())) return false;

                var userInfo = DObjClientUserInfo.Instance;
                if (userInfo.SelectedBuken != null)
                {
                    // 物件の更新日時を更新する
                    if (!(await this.BukenUpdateDate())) return false;
                }

                // For these two tab codes haitaCode is cast straight to MEISHO_MASTER_KBN to
                // release the lock for that master kind, so the codes must match the enum values;
                // any other code falls through to the general release below.
                if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab || this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
                {
                    // 名称マスタ区分を指定して排他を解除する
                    await this.exclusionControl(FnCommonConstant.LOCK_KBN.UNLOCK, (FnCommonConstant.MEISHO_MASTER_KBN)this.haitaCode, null);
                    return true;
                }
            }

            // 排他を解除する
            await this.exclusionControl(FnCommonConstant.LOCK_KBN.UNLOCK, null, null);
            // The result of the unlock is not checked, so closing goes ahead whatever status it
            // reports.
            return true;
        }

        /// <summary>
        /// 参照マスタを呼び出します。
        /// </summary>
        private async void showReferMaster()
        {
            int? kamokuCode = null;
            // Only these two screen codes pass kamokuCode to the reference request; every other
            // screen passes null.
            if (this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage || this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku)
            {
                kamokuCode = this.kamokuCode;
            }
            else
            {
                kamokuCode = null;
            }
            var masterKbn = this.getReferMasterKBN();
            await this.processMenu.MeishoMasterRequest(masterKbn, FnCommonConstant.YOBIDASHI_MODE.REFER, kamokuCode);
        }

        /// <summary>
        /// 仕上名称マスタを印刷します。
        /// </summary>
        private async void printShiageMeisho()
        {
            if (this.haitaCode > 0)
            {
                // 編集内容を保存する
                if (!(await this.saveEditXmaDataGrid())) return;
            }
            // This is reached only when the save succeeded or no lock is held; it reads
            // COM_MEISHO_MST_DB from the data that getComOptionInf loads.
            S110_002_PrintShiageMeishouMaster.Execute(this, this.udtMstComOptionInf.COM_MEISHO_MST_DB);
        }

        /// <summary>
        /// 共通オプション情報を取得します。
        /// </summary>
        /// <returns>取得できた場合はtrue</returns>
        private async Task<bool> getComOptionInf()
        {
            // A new query is built on each call and kept in queryBukenBase; outside P_INVOKE_ING,
            // SelectedBuken must be non-null for BukenName to be read.
            this.queryBukenBase = new WsQueryBukenBase();
            this.queryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.queryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            if (this.invokeType == InvokeType.P_INVOKE_ING)
            {
                this.queryBukenBase.BukenName = null;
            }
            else
            {
                this.queryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            }

            this.udtMstComOptionInf = await DataLoader.GetComOptionInf(this.queryBukenBase);
            // A null result shows an error and returns false, leaving udtMstComOptionInf null.
            if (this.udtMstComOptionInf == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 排他制御を行います。
        /// </summary>
        /// <param name="lockKbn">ロック区分</param>
        /// <param name="nameKbn">名称マスタ区分</param>
        /// <param name="kamokuCode">科目コード</param>
        /// <returns>排他制御に成功した場合はtrue</returns>
        private async Task<bool> exclusionControl(FnCommonConstant.LOCK_KBN lockKbn, FnCommonConstant.MEISHO_MASTER_KBN? nameKbn = null, int? kamokuCode = null)
        {
            bool result = false;
            UdtHaitaStatus haitaStatus;
            // With no property selected, the lock uses MEISHO_MASTER scope and no property name;
            // otherwise it uses BUKEN_MEISHO_MASTER scope keyed by BUKEN_NM.
            if (DObjClientUserInfo.Instance.SelectedBuken == null)
            {
                haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MEISHO_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, null, lockKbn, nameKbn, kamokuCode);
            }
            else
            {
                haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_MEISHO_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, lockKbn, nameKbn, kamokuCode);
            }

            // Only status 0 gives true. Statuses 1 and 2 show messages naming the user in
            // haitaStatus.UserName, and status 3 shows a fixed message. A null status or any other
            // value returns false with no message.
            switch (haitaStatus?.Status)
            {
                case 0:
                    result = true;
                    break;
                case 1:
                    MessageBox.Show(string.Format(Message.IZ999_009, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case 2:
                    MessageBox.Show(string.Format(Message.IZ999_010, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case 3:
                    MessageBox.Show(Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
            }
            return result;
        }
        #endregion
    }
}
