using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.FormUI;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 図形台帳
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        private async void Initializer()
        {
            var mawariMaisu = 5;

            if (this.exectuteMode && this.shoriMode == CommonConstant.SHORI_MODE.Insert)
            {
                if (await createSugatazuInf() == false)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            this.sugatazuNo = ((VmMappedImage<int?>)this.sugatazuList.SelectedItem).Code.Value;
            this.vmSugatazuSetting.SugatazuHontaiDisplayInf = this.sugatazuHontaiMergeInf.Where(x => x.MeisaiInf.SUGATAZU_NO == this.sugatazuNo).DefaultIfEmpty(new VmSugatazuHontaiMergeInf()
            {
                HontaiInf = new UdtMstSugatazuHontaiInf()
                {
                    UPDATE_CD = "I",
                    SUGATAZU_NO = this.sugatazuNo,
                    SHIAGE_NM_JODAN = string.Empty,
                    SHIAGE_NM_GEDAN = string.Empty,
                    MEMO = string.Empty,
                    MEN_SHIJI = string.Empty,
                },
                KikakuInf = new List<UdtMstSugatazuHontaiKikakuInf>(),
                KikakuCopy = new List<UdtMstSugatazuHontaiKikakuInf>(),
            }).First();

            //リスト内の本体仕様にデータを代入
            if (!this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.Any())
            {
                var hontaiKikakuList = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.ToList();
                hontaiKikakuList.Add(new UdtMstSugatazuHontaiKikakuInf()
                {
                    KIKAKU_NM_JODAN = string.Empty,
                    KIKAKU_NM_GEDAN = string.Empty,
                });
                this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf = hontaiKikakuList;
            }

            this.vmSugatazuSetting.DisplayHontaiKikaku = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.First();

            // 面指示初期処理
            this.selectSide.ItemsSource = (await HanyoMeishoUtility.Instance.GetKeisu()).InsertBlankAtTop();
            this.selectSide.Text = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.MEN_SHIJI;

            // 処理区分、枚数の初期化
            this.vmSugatazuSetting.SugatazuMawariDisplayInf = new ObservableCollection<VmSugatazuMawariMergeInf>();
            foreach (var mawariData in this.sugatazuMawariMergeInf)
            {
                if (mawariData.MawariInf.SUGATAZU_NO == this.sugatazuNo)
                {
                    this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(mawariData);
                }
            }
            if (this.shoriMode == CommonConstant.SHORI_MODE.Insert)
            {
                var tempData = new VmSugatazuMawariMergeInf();
                tempData.MawariInf = new UdtMstSugatazuMawariInf();
                tempData.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                tempData.MawariInf.SUGATAZU_NO = this.sugatazuNo;
                tempData.KikakuInf.SUGATAZU_NO = this.sugatazuNo;

                if (this.vmSugatazuSetting.SugatazuMawariDisplayInf.Count < mawariMaisu)
                {
                    for (var num = this.vmSugatazuSetting.SugatazuMawariDisplayInf.Count; num < mawariMaisu; num++)
                    {
                        tempData = new VmSugatazuMawariMergeInf();
                        tempData.MawariInf = new UdtMstSugatazuMawariInf();
                        tempData.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                        tempData.MawariInf.SUGATAZU_NO = this.sugatazuNo;
                        tempData.KikakuInf.SUGATAZU_NO = this.sugatazuNo;
                        this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(tempData);
                    }
                }
                else
                {
                    this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(tempData);
                }
            }

            this.sugatazuDataInfoGrid.DataSource = this.vmSugatazuSetting.SugatazuMawariDisplayInf;

            if (this.shiageCode.Visibility == Visibility.Visible)
            {
                this.shiageCode.ColumnSpan = 0;
                this.shiageCode.ColumnSpan = 2;
            }

        }

        /// <summary>
        /// ウィンドウクロージング 非同期処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.canClosing == false)
            {
                e.Cancel = true;
                this.canClosing = await this.onClosingProcess();
                if (this.canClosing == true)
                {
                    if (this.shoriMode == CommonConstant.SHORI_MODE.Insert)
                    {
                        this.CloseNotification(this.Title, this);
                    }
                    else
                    {
                        this.onClosedAction();
                    }

                    this.Close();
                }
            }
        }


        /// <summary>
        /// ウィンドウクロージング 非同期処理
        /// </summary>
        /// <returns>Boolean</returns>
        private async Task<Boolean> onClosingProcess()
        {
            if (this.sugatazuDataInfoGrid.DataSource == null || this.shoriMode != CommonConstant.SHORI_MODE.Insert || !this.haitaChecked)
            {
                await Task.Delay(1);
                return true;
            }

            if (this.inputShiageMeishoUpper.IsKeyboardFocused || this.inputKikakuMeishoUpper.IsKeyboardFocused)
            {
                await this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.sugatazuSideInputGrid.Focus();
                    this.sugatazuSideInputGrid.SelectFrontTextBox();
                    Keyboard.Focus(this.inputShiageCode);
                }));
            }

            if (await this.createSugatazuInf() == false)
            {
                MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            var exclusionValue = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SugatazuMaster,
                this.clientUserInfo.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.KYOTEN_CD, null, null);

            //"3"排他モード
            if (exclusionValue.Status == (int)CommonConstant.EXCLUSION_ERROR_CODE.EXCLUSION)
            {
                MessageBox.Show(Resource.Message.IZ999_016, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            return true;
        }
        #endregion
    }
}
