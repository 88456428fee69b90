/*
 * Handles this window's commands for switching between the 単階 and 横階 modes, loading a master list
 * into the code or name fields, reloading master data, moving 仕上リスト columns, and switching output.
 * The mode switch is guarded in order: an open selection, the user's answer and the result of
 * writing the detail can each stop it, and only after all pass are the list, combo box and header
 * buttons changed and the new mode stored. Each handler is async void, so its caller cannot await
 * it or catch its exceptions.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region 単階・横階の切替
        /// <summary>
        /// 単階・横階をチェック状態から切り替え
        /// </summary>
        /// <param name="parameter">呼出しもと</param>
        public async void SwitchLandaniaModeCommand_Execute(object parameter)
        {
            //処理モードを取得
            bool? mode = parameter as bool?;
            //単階・横階が以前のままの場合は何もしない
            if (mode != vmBuibetsuShukei.SwitchLandaniaMode)
            {
                // The switch is refused while a 横軸 number or a 集計数 selection is held.
                if (shiageListSelYokoNo.HasValue || shukeiSuSelInf != null)
                {
                    //明細切替時にエラーがあれば表示
                    MessageBox.Show(string.Format(Message.EM010_015, Display.TXT_SHUKEI_KBN), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    // The stored mode has not changed, so raising the notification makes bound
                    // controls re-read it and show the previous mode again; each early return
                    // below does the same.
                    vmBuibetsuShukei.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmBuibetsuShukei.SwitchLandaniaMode));
                    return;
                }
                //明細内容書込み
                if (showingFlg)
                {
                    // Answering No keeps the current mode and writes nothing.
                    if (MessageBox.Show(Message.QM010_004, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        vmBuibetsuShukei.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmBuibetsuShukei.SwitchLandaniaMode));
                        return;
                    }
                }
                // A negative result from the write is treated as failure, and the mode is not
                // switched.
                if (await this.writeBuibetsuShukei() < 0)
                {
                    vmBuibetsuShukei.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmBuibetsuShukei.SwitchLandaniaMode));
                    return;
                }
                // Both branches filter the list the same way; a normal call leaves the combo box
                // unselected, and any other call selects the first entry and locks it.
                if (paramCallKbn == CALL_KBN.NORMAL)
                {
                    // Only entries whose TYPE_BETSU_FLG equals the requested mode stay in the
                    // list.
                    vmBuibetsuShukei.NaigaiShiageKbnInf = (from x in naigaiShiageKbnInf where x.TYPE_BETSU_FLG == mode select x);
                    //内外選択は未選択　
                    cbHeaderNaigaiList.SelectedIndex = -1;
                }
                else
                {
                    vmBuibetsuShukei.NaigaiShiageKbnInf = (from x in naigaiShiageKbnInf where x.TYPE_BETSU_FLG == mode select x);
                    //「外側仕上区分」が選択状態で表示する
                    cbHeaderNaigaiList.SelectedIndex = 0;
                    //外側仕上区分のコンボボックスが非活性表示のため、明示的にIsEnabledを設定しておく
                    cbHeaderNaigaiList.IsEnabled = false;
                }
                //表示中の場合のみ、ヘッダーボタンを非活性にする
                if (showingFlg)
                {
                    // The header buttons stay disabled until other code enables them again.
                    this.headerButtonIsEnabled(false);
                }
                //単階・横階切替をチェック
                vmBuibetsuShukei.SwitchLandaniaMode = mode;
                //断面形状図のラベルを設定
                setBrimenixLabel();
            }
        }
        #endregion

        #region 工事コード・工事名に、任意のリストを入力
        /// <summary>
        /// 工事コード・工事名に、任意のリストを入力
        /// </summary>
        /// <param name="parameter">呼出しもとの遷移先（仕上げ設定から多く使用）</param>
        public async void SetFormBuibetsuShukeiCodeName(object parameter)
        {
            //処理モードを取得
            FnCommonConstant.MASTER_SHUBETSU? busyouNoSetMenu = null;
            // A parameter of any other type leaves the value null, so no request is made.
            if (parameter is M010_MASTER_SHUBETSU)
            {
                // The conversion may also give null, and that case is skipped as well.
                busyouNoSetMenu = convertToMeishoMasterShubetsu((M010_MASTER_SHUBETSU)parameter);
            }
            //取得している場合
            if (busyouNoSetMenu != null)
            {
                // Same request as the 部位名 handler below, except it passes STEP_COMPLETION as the
                // call mode.
                await this.paramProcessMenu.MeishoMasterRequest(busyouNoSetMenu.Value, FnCommonConstant.YOBIDASHI_MODE.STEP_COMPLETION, commonOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN);
            }
        }
        #endregion

        #region 部位名コード・部位名称に、任意のリストを入力
        /// <summary>
        /// 部位名に、任意のリストを入力
        /// </summary>
        /// <param name="parameter">呼出しもとの遷移先（仕上げ設定から多く使用）</param>
        public async void SetFormBuibetsuName(object parameter)
        {
            //処理モードを取得
            FnCommonConstant.MASTER_SHUBETSU? busyouNoSetMenu = null;
            if (parameter is M010_MASTER_SHUBETSU)
            {
                busyouNoSetMenu = convertToMeishoMasterShubetsu((M010_MASTER_SHUBETSU)parameter);
            }
            //取得している場合
            if (busyouNoSetMenu != null)
            {
                // Only the call mode, SAFETY_FACEUP, differs from the 工事コード handler above.
                await this.paramProcessMenu.MeishoMasterRequest(busyouNoSetMenu.Value, FnCommonConstant.YOBIDASHI_MODE.SAFETY_FACEUP, commonOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN);
            }
        }
        #endregion

        #region マスタ再読込
        /// <summary>
        /// マスタデータを再読込する。
        /// </summary>
        public async void ReloadMasterDataCommand_Execute(object parameter)
        {
            // Passes true to readMasterData so the data is read again.
            await this.readMasterData(true);
        }
        #endregion

        #region 仕上リストの列移動
        /// <summary>
        /// 仕上リストの列を左へ移動する。
        /// </summary>
        public async void ForwardCommand_Execute(object parameter)
        {
            // "L" moves the column left; the backward command passes "R".
            await this.MoveYokojikuNo("L");
        }

        /// <summary>
        /// 仕上リストの列を右へ移動する。
        /// </summary>
        public async void BackwardCommand_Execute(object parameter)
        {
            await this.MoveYokojikuNo("R");
        }
        #endregion

        #region 出力切替
        /// <summary>
        /// 明細内容を書込み、出力切替をする。
        /// </summary>
        public async void outputExcelData()
        {
            // Output is switched only when the write gives zero or more; a negative result leaves
            // the output as it was.
            if (await this.writeBuibetsuShukei() >= 0)
            {
                outputChangeSwitch(true, true);
            }
        }
        #endregion
    }
}
