/*
 * Opens the Tategu Kigo editing window as a modal dialog, guarded by a server-side edit lock.
 * StartAsync first asks exclusion for the lock and builds the window only when the lock is
 * granted. It then loads static data and then the main (本体) data, seeds the edit data from the
 * option's first aggregation codes, shows the dialog and requests an unlock afterwards. exclusion
 * turns the lock service's status into true, false or null, and shows a warning when another user
 * holds the lock. DisposeAsync detaches the Closing handler, unlocks and closes the window.
 */
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    #region <<compile>>
    /// <summary>
    /// 画面表示クラス
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow
    {

        #region "共通メソッド"

        #region << 処理メニュー >>

        /// <summary>
        /// 起動処理
        /// </summary>
        /// <param name="processMenu"></param>
        /// <param name="owner"></param>
        public static async Task<SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE> StartAsync(
            C010_001_ProcessMenu processMenu, Window owner)
        {
            // 建具上位編集ロックの確認
            var exculsionResult = await exclusion(owner, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.TATEGU_KIGO_EXCLUSION_KBN);

            // A null result means the lock status could not be read, so ERROR is returned before
            // any window is created.
            if (exculsionResult == null)
                return SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE.ERROR;

            // False means another user holds the lock; exclusion has already shown the warning, so
            // only the EXCLUSION code is returned here.
            if (exculsionResult == false)
                return SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE.EXCLUSION;

            // インスタンス化
            F010_003_TateguKigo wF010_003_TateguKigo = new F010_003_TateguKigo();

            // パラメタの設定
            wF010_003_TateguKigo.processMenu = processMenu;

            // 終了コード
            wF010_003_TateguKigo.exitCode = SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE.NORMAL;

            // 親画面
            wF010_003_TateguKigo.Owner = owner;

            // The wait cursor stays on while static and main data load; each failure branch clears
            // it before failOnExecute runs.
            wF010_003_TateguKigo.Cursor = Cursors.Wait;

            // 静的データの読込
            if (await wF010_003_TateguKigo.loadStaticData() == true)
            {
                // 静的データ読込OKの場合
                if (await wF010_003_TateguKigo.requestHontai() == true)
                {
                    // 本体系データ読込OK場合

                    // 編集データ設定
                    wF010_003_TateguKigo.loadEditData(wF010_003_TateguKigo.comOption.COM_SHUKEI_KAMOKU_CD_KBN_1, wF010_003_TateguKigo.comOption.COM_SHUKEI_CD_1);

                    // 画面表示
                    wF010_003_TateguKigo.ShowDialog();

                    // 編集ロック解除
                    await exclusion(owner, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.UNLOCK);
                }
                else
                {
                    wF010_003_TateguKigo.Cursor = null;

                    // 本体系データ読込NGの場合、処理失敗
                    await wF010_003_TateguKigo.failOnExecute();

                    // ERROR replaces the NORMAL code set before loading, so a failed load is
                    // reported even though no dialog was shown.
                    wF010_003_TateguKigo.exitCode = SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE.ERROR;
                }
            }
            else
            {
                wF010_003_TateguKigo.Cursor = null;

                // 静的データ読込NGの場合、処理失敗
                await wF010_003_TateguKigo.failOnExecute();

                wF010_003_TateguKigo.exitCode = SOLREMEX.Constant.FnTateguLandaniaConstant.EXIT_CODE.ERROR;
            }

            // On the success path this is NORMAL unless the code was changed while the dialog was
            // open.
            return wF010_003_TateguKigo.exitCode;
        }

        /// <summary>
        /// 処理終了
        /// </summary>
        /// <returns></returns>
        public async Task DisposeAsync()
        {
            // The handler is removed first so that the Close call below does not run
            // KXamRibbonWindow_Closing for this shutdown.
            this.Closing -= this.KXamRibbonWindow_Closing;

            this.Cursor = null;

            // 排他解除
            await exclusion(this, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.UNLOCK);

            Close();
        }

        #endregion

        #region << 排他制御 >>

        /// <summary>
        /// 建具記号編集の排他制御
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="kubun">ロック区分</param>
        /// <returns>true:処理可能 false:他ユーザーが使用中 null:排他状態の取得失敗</returns>
        private static async Task<bool?> exclusion(Window owner, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN kubun)
        {
            // ユーザー情報
            var wUserInf = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance;

            // 排他制御の実行
            var wHaitaStatus = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl(
                SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN.TATEGU_KIGO,
                wUserInf.SystemUserInfo.USER_NM,
                wUserInf.SelectedBuken.BUKEN_NM,
                kubun,
                null,
                null);

            // ロック解除の場合
            if (kubun == SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.UNLOCK)
                return true;

            // 排他状態が取得できない場合
            if (wHaitaStatus == null || !wHaitaStatus.Status.HasValue || wHaitaStatus.Status.Value == 3)
                return null;

            // Status codes: 0 means the lock was granted, 1 and 2 choose different warning texts,
            // and 3 was already handled above as a read failure.
            string wMessage = null;
            switch (wHaitaStatus.Status.Value)
            {
                case 0:
                    // ロック取得OK
                    return true;
                case 1:
                    wMessage = Message.IZ999_009;
                    break;
                case 2:
                    wMessage = Message.IZ999_010;
                    break;
            }

            // The holding user's name from the lock service is formatted into the chosen message,
            // shown as a warning titled with this screen's display name.
            MessageBox.Show(owner, string.Format(wMessage, wHaitaStatus.UserName), Display.WIN_F010_003,
                MessageBoxButton.OK, MessageBoxImage.Warning);

            // Reached for statuses 1 and 2, meaning the editor must not open.
            return false;
        }

        #endregion

        #region << 静的データ取得 >>


        #endregion

        #region UIBehaviorで判定に使うヘルパメソッド
        /// <summary>
        /// 編集前の建具記号情報から変更されているかを判定する
        /// </summary>
        private static bool IsTateguKigoChanged(VmTateguKigoInf merge)
        {
            // 本体
            var wBefore = merge.HontaiCopy;
            // HontaiCopy holds the main record as it was before editing and HontaiInfo holds the
            // current values; they are compared field by field.
            var wAfter = merge.HontaiInfo;
            // The first field that differs returns true; for example, HABA 900 before and 910
            // after gives true at the HABA check, once the symbol code and shape type have
            // matched.
            if (wBefore.TATEGU_KIGO_CD != wAfter.TATEGU_KIGO_CD) return true;
            if (wBefore.TATEGU_KEIJO_TYPE_CD != wAfter.TATEGU_KEIJO_TYPE_CD) return true;
            if (wBefore.HABA != wAfter.HABA) return true;
            if (wBefore.TAKASA != wAfter.TAKASA) return true;
            if (wBefore.ZOGEN_HABA != wAfter.ZOGEN_HABA) return true;
            if (wBefore.ZOGEN_TAKASA != wAfter.ZOGEN_TAKASA) return true;
            if (wBefore.HABAKI_KETSUJO_FLG != wAfter.HABAKI_KETSUJO_FLG) return true;

            // False only when all seven compared fields match; other fields of the record are not
            // compared, so changes to them are not detected here.
            return false;
        }

        /// <summary>
        /// 空建具でないかを判定する
        /// </summary>
        /// <returns></returns>
        private bool IsBlankTatengu(VmTateguKigoInf info) => !this.isBlankInf(info);
        #endregion

        #endregion
    }
    #endregion
}
