/*
 * Handles the window's menu commands: master reference calls, list reload, CAD master output, list
 * update and save. Master reference commands pass a master kind and a call mode to the process
 * menu, or to the parent window when that is a B010_001_BukenMenu. Output, update and save first
 * persist the shiage list through writeShiageListData or okProc, and stop when it returns false.
 * Output then asks the server for a system folder chosen by the user's flags and writes CAD master
 * data into a subfolder named after the buken.
 */
using Infragistics.Windows.DataPresenter;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using GALBELOR.DataObject;
using JALNOLIO.DataObject;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using ZENRARIA.Constant;
using PRINELIX.CAD;
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.IO;

namespace K_FN_CLIENT.View {
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent {

        /// <summary>
        /// Acts only when the parameter is an E010_MASTER_SHUBETSU that maps to a master kind. Any
        /// other parameter, or a kind that converts to null, does nothing. The request uses CHOICE
        /// mode and a kick option looked up for that kind.
        /// </summary>
        private async void paramProcessMenu_MasterReference(object parameter) {
            FnCommonConstant.MASTER_SHUBETSU? masterSettings = null;
            if (parameter is E010_MASTER_SHUBETSU) {
                masterSettings = convertToMeishoMasterShubetsu((E010_MASTER_SHUBETSU)parameter);
                if (masterSettings != null) {
                    FnCommonConstant.YOBIDASHI_MODE yobidashiMode = FnCommonConstant.YOBIDASHI_MODE.CHOICE;
                    int? kickOption = queryMasterReferenceKickOption(masterSettings.Value, false);
                    await paramProcessMenu.MeishoMasterRequest(masterSettings.Value, yobidashiMode, kickOption);
                }
            }
        }

        /// <summary>
        /// The parent menu is checked first, and its call is not awaited. If the parent is not a
        /// B010_001_BukenMenu and paramProcessMenu is null, nothing happens.
        /// </summary>
        private async void KickCommandMeishoMasterReference_Execute(object parameter) {
            if (paramParent is B010_001_BukenMenu) {
                //マスタ起動（共通部品連携）
                ((B010_001_BukenMenu)paramParent).MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.M_SHIAGE, FnCommonConstant.YOBIDASHI_MODE.START, null);
            } else if (paramProcessMenu != null) {
                //マスタ起動（マスタウィンドウインスタンス）
                await paramProcessMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.M_SHIAGE, FnCommonConstant.YOBIDASHI_MODE.START);
            }
        }

        private async void ReloadMasterDataCommand_Execute(object parameter) {
            await ReadShiageListData(true);
        }

        private async void MasterOutputCommand_Execute(object parameter) {
            // If writing fails the method returns with no message here, and no folder is created.
            bool writeResult = await writeShiageListData();
            if (!writeResult) {
                return;
            }

            string title = K_FN_CLIENT.Resource.Display.BTN_SHIAGELIST;
            VmShiageLandania vmShiageLandania = new VmShiageLandania();
            vmShiageLandania.QueryBukenBase = new WsQueryBukenBase() {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };
            vmShiageLandania.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            vmShiageLandania.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = null;
            // RssFlg wins over ShuzenFlg. When neither is set, the FnShot endpoint is used.
            if (DObjClientUserInfo.Instance.RssFlg) {
                response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS", vmShiageLandania.QueryBukenBase);
            } else if (DObjClientUserInfo.Instance.ShuzenFlg) {
                response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS2", vmShiageLandania.QueryBukenBase);
            } else {
                response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderFnShot", vmShiageLandania.QueryBukenBase);
            }
            string systemFolder = ServiceUtility.GetResponseObject<string>(response);
            string bukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            // The path is joined by plain concatenation, so systemFolder "D:\Sys" and buken "B1"
            // give "D:\Sys\B1".
            string outputDir = systemFolder + "\\" + bukenName;
            if (!Directory.Exists(outputDir)) {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(outputDir);
            }

            UdtMstComOptionInf comOptionInf = await DataLoader.GetComOptionInf(null);
            // A null option counts as true.
            bool brimenixShijiFlg = comOptionInf.COM_BRIMENIX_SHIJI_FLG ?? true;
            bool outputResult = await OutPutCADMstData.outputCADMstData(outputDir, vmShiageLandania.QueryBukenBase, KHttpClient.Instance.BaseUri, brimenixShijiFlg, false);
            if (!outputResult) {
                // The failure message uses the list button caption as its title, while the success
                // message uses the window title.
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_044, title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            } else {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_048, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private async void paramProcessMenu_UpdateList(object parameter) {
            bool writeResult = await writeShiageListData();
            if (!writeResult) {
                return;
            }

            // Only an explicit false stops here. A null result goes on to reload and open the
            // output settings.
            bool? retresult = await fillAsync();
            if (retresult == false) {
                return;
            }
            this.ReloadShiageList(null);
            S150_001_ShiageListOutputSetting.Execute(this, this.commonOptionInfo.COM_SHIAGE_LIST_DB);
        }

        /// <summary>
        /// 保存ボタン押下時処理
        /// </summary>
        /// <param name="parameter"></param>
        private async void paramProcessMenu_Save(object parameter) {
            bool result = false;
            // Disables the window while okProc runs. The finally block turns it back on even when
            // okProc fails or throws.
            switchEnabled(false);
            try {
                // noUpdMsg is set before okProc and reset only on failure, so after a successful
                // save it stays true until the window closes.
                noUpdMsg = true;
                result = await okProc();
                if (!result) {
                    noUpdMsg = false;
                    // This early return still runs the finally block, so the window is enabled
                    // again but not closed.
                    return;
                }
            } finally {
                switchEnabled(true);
                initializeFocus();
                // Forces WPF to check CanExecute again, so command buttons reflect the restored
                // state.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
            // tempDialogResult is set only after okProc succeeds and right before the window
            // closes.
            tempDialogResult = true;
            this.Close();
        }
    }
}
