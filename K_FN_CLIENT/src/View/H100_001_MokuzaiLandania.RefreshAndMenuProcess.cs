using System;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics.Windows.Ribbon;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        private async void RefreshData(object obj)
        {
            ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> tmpVmTreeInf = null;

            try
            {
                #region 処理結果格納用変数

                UPDATE_RESULT result;

                #endregion

                #region 処理前設定

                tmpVmTreeInf = CommonUtility.DeepCopy(this.vmMokuzaiLandania.SelectedTreeInf);

                int recordIndex = (heyaListGrid.CurrentRow != null) ? heyaListGrid.CurrentRow.Index : 0;
                int fieldIndex = 0;

                if (this.vmMokuzaiLandania.AllowEditHeya &&
                    heyaListGrid.CurrentCell != null)
                {
                    fieldIndex = heyaListGrid.CurrentCell.CellIndex;
                    recordIndex = heyaListGrid.CurrentCell.RowIndex;
                }

                //ボタンの活性化を制御する
                this.switchEnabled(false);

                #endregion

                result = await updateLandaniaData(this.EditMokuzaiHeyaNo, false);

                switch (result)
                {
                    case UPDATE_RESULT.CHECK_ERROR:
                    case UPDATE_RESULT.NG:
                        break;

                    default:
                        //DBから木造見積ツリー情報を再取得する。
                        if (await getTree(false))
                        {
                            // ボタンの活性化を制御する
                            this.switchEnabled(true);

                            if (tmpVmTreeInf.Tree.NO != int.MinValue)
                            {
                                // 部材部屋選択状態を復元する
                                ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> udtMokuzaiHeyaTreeInf = this.searchNode(vmMokuzaiLandania.TreeInfo[0], null, tmpVmTreeInf.Tree.NO);
                                if (udtMokuzaiHeyaTreeInf != null)
                                {
                                    udtMokuzaiHeyaTreeInf.IsSelected = true;
                                }
                            }
                            else
                            {
                                // 部材部屋選択状態を復元する
                                this.vmMokuzaiLandania.TreeInfo[0].IsSelected = true;
                            }

                            // 再描画
                            await this.Dispatcher.BeginInvoke(new Action(delegate { }), DispatcherPriority.SystemIdle);
                        }
                        break;
                }
            }
            finally
            {
                //ボタンの活性化を制御する
                this.switchEnabled(true);
                this.heyaListGrid.SetData(vmMokuzaiLandania);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 部屋の並び順を更新し、再描画を行います。
        /// </summary>
        /// <param name="obj">呼出し元のオブジェクト</param>
        private async void applyHeyaNarabiJun(object obj)
        {
            if (MessageBox.Show(this, Message.QH100_005, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question)
                == MessageBoxResult.No)
            {
                return;
            }

            try
            {
                #region 処理結果格納用変数

                UPDATE_RESULT result;

                #endregion

                #region 処理前設定

                //ボタンの活性化を制御する
                this.switchEnabled(false);

                #endregion

                result = await updateLandaniaData(this.EditMokuzaiHeyaNo, false);

                switch (result)
                {
                    case UPDATE_RESULT.CHECK_ERROR:
                    case UPDATE_RESULT.NG:
                        break;

                    default:
                        this.wsMokuzaiHeyaKey.NAIGAI_KBN = (int)(this.vmMokuzaiLandania.NaigaiKubunSave);
                        this.wsMokuzaiHeyaKey.SHORI_KBN = 0;
                        this.wsMokuzaiHeyaKey.SHIAGE_KBN = null;
                        this.wsMokuzaiHeyaKey.BRIMENIX_CD_S = null;
                        this.wsMokuzaiHeyaKey.BRIMENIX_CD_E = null;

                        KHttpClient client = KHttpClient.Instance;

                        HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/UpdateMokuzaiHeyaNarabiJun", this.wsMokuzaiHeyaKey);
                        string status = ServiceUtility.GetStatus(responseMessage);
                        if (status.ToEnum<H100_UPDATE_HEYA_NARABI_JUN>() == H100_UPDATE_HEYA_NARABI_JUN.H100_UPDATE_HEYA_NARABI_JUN_OK)
                        {
                            this.isProcessing = true;
                            // DBから木造見積ツリー情報を再取得する。
                            if (!await getTree(true))
                            {
                                // 排他チェックエラーの場合はメッセージを表示する
                                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                break;
                            }
                            else
                            {
                                while (this.isProcessing)
                                {
                                    await Task.Delay(200);
                                }
                                this.switchEnabled(true);
                                this.vmMokuzaiLandania.AllowEditHeya = true;

                                if (this.vmMokuzaiLandania.HeyaList.Any())
                                {
                                    // 再描画
                                    await this.Dispatcher.BeginInvoke(new Action(delegate { }));
                                    this.maxNarabijun = this.vmMokuzaiLandania.HeyaList.Max(q => q.NARABI_JUN).HasValue
                                        ? this.vmMokuzaiLandania.HeyaList.Max(q => q.NARABI_JUN).Value + 1
                                        : 1;
                                }
                                else
                                {
                                    this.maxNarabijun = 1;
                                }
                            }
                        }
                        break;
                }
            }
            finally
            {
                //ボタンの活性化を制御する
                this.switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 設定画面を呼び出し、画面表示に反映させます。
        /// </summary>
        /// <param name="obj">呼出し元のオブジェクト</param>
        private async void callSetting(object obj)
        {
            this.synchronizedToColumnConfig(this.displayModeSetting);
            this.saveConfig(SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE);

            // 成功した場合、画面表示に反映する
            bool isChanged = await Z660_001_SettingGamen.Execute(this, GAMEN_SETTING_TYPE.MERIHARI_1, false);
            if (isChanged)
            {
                this.loadApplyColorConfig();
                this.loadColumnConfig(false);
                this.applyColumnConfig();
            }

            this.heyaGrid.SetDataSource();
            this.meisaiGrid.SetDataSource();
            if (this.meisaiGrid.CurrentRow != null)
            {
                this.tosoGrid.SetDataSource(this.meisaiGrid.CurrentRow.Index);
            }
        }

        /// <summary>
        /// MultiRowで行うメニューの処理等はここに記述します。
        /// </summary>
        /// <param name="parameter">画面毎の処理を返すパラメータ</param>
        private async void MenuProcess(object parameter)
        {
            // 画面の特性でどう処理するかを定義する部分
            MASTER_SHUBETSU? masterShubetsu = null;
            if (parameter is H100_MASTER_SHUBETSU)
            {
                masterShubetsu = convertToMeishoMasterShubetsu((H100_MASTER_SHUBETSU)parameter);
                if (masterShubetsu != null)
                {
                    YOBIDASHI_MODE yobidashiMode = YOBIDASHI_MODE.NORMAL;
                    int? komokuCdKubun = null;

                    if (masterShubetsu.Value == MASTER_SHUBETSU.KMK_CD)
                    {
                        switch (this.vmMokuzaiLandania.LogicalFocus)
                        {
                            case H100_LOGICAL_FOCUS.LANDANIA:
                                komokuCdKubun = this.comOption.COM_MOK_HONTAI_KMK_CD_KBN;
                                break;

                            case H100_LOGICAL_FOCUS.TOSO:
                                komokuCdKubun = this.comOption.COM_MOK_TOSO_KMK_CD_KBN;
                                break;

                            default:
                                break;
                        }
                    }
                    await this.processMenu.MeishoMasterRequest(masterShubetsu.Value, yobidashiMode, komokuCdKubun);
                }
            }
        }

        /// <summary>
        /// MultiRowGridのみで呼び出す処理を処理する箇所です。
        /// </summary>
        /// <param name="parameter">処理状態の選択用パラメータ</param>
        public async void Receive(object parameter)
        {
            MASTER_SHUBETSU? masterShubetsu = null;
            if (parameter is H100_MASTER_SHUBETSU)
            {
                masterShubetsu = convertToMeishoMasterShubetsu((H100_MASTER_SHUBETSU)parameter);
                if (masterShubetsu != null)
                {
                    YOBIDASHI_MODE yobidashiMode = YOBIDASHI_MODE.SHIAGE;
                    int? komokuCdKubun = null;

                    if (masterShubetsu.Value == MASTER_SHUBETSU.KMK_CD)
                    {
                        switch (this.vmMokuzaiLandania.LogicalFocus)
                        {
                            case H100_LOGICAL_FOCUS.LANDANIA:
                                komokuCdKubun = this.comOption.COM_MOK_HONTAI_KMK_CD_KBN;
                                break;

                            case H100_LOGICAL_FOCUS.TOSO:
                                komokuCdKubun = this.comOption.COM_MOK_TOSO_KMK_CD_KBN;
                                break;

                            default:
                                break;
                        }
                    }
                    await this.processMenu.MeishoMasterRequest(masterShubetsu.Value, yobidashiMode, komokuCdKubun);
                }
            }
        }

        public async void InitShiageKubunCallThreadMin()
        {
            await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)(SHIAGE_KUBUN_MIN), YOBIDASHI_MODE.NONE, null);
        }
    }
}
