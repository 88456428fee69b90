using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;

using IG_CLIENT_CUSTOM;
using PRINELIX;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Resource;
using Infragistics.Windows.DataPresenter;
using K_BH_CLIENT.Common;
using Infragistics.Windows.Controls;
using BRATEFEN;


namespace K_FN_CLIENT.View
{
    public partial class C010_001_ProcessMenu : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        // 集計を行う処理
        private async void BuibetsuShukei_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var editCheckRslt = await this.getEditCheckInfo();
            if ((editCheckRslt.GAIYO_EDIT_FLG == true) || (editCheckRslt.LANDANIA_EDIT_FLG == true) || (editCheckRslt.KEISAN_EDIT_FLG == true))
            {
                MessageBox.Show(this, Message.EC010_005, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (editCheckRslt.BUI_SHUKEI_EDIT_FLG == true)
            {
                MessageBox.Show(this, Message.EC010_009, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (editCheckRslt.KAMOKU_SHUKEI_EDIT_FLG == true)
            {
                MessageBox.Show(this, Message.EC010_006, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.switchVisibility(Visibility.Collapsed);
            this.modalGamenType = MODAL_TYPE.BUIBETSU;
            this.IsEnabled = false;

            this.buiShukeiWin = await M010_001_BuibetsuShukei.Execute(this);

            if (this.buiShukeiWin == null) {
                this.IsEnabled = true;
            }
            this.kanriGamenDic[Display.WIN_M010_001] = this.buiShukeiWin;
            this.buiShukeiWin = null;
        }
        private async void KamokuShukei_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var editCheckRslt = await this.getEditCheckInfo();
            if ((editCheckRslt.GAIYO_EDIT_FLG == true) || (editCheckRslt.LANDANIA_EDIT_FLG == true) || (editCheckRslt.KEISAN_EDIT_FLG == true))
            {
                MessageBox.Show(this, Message.EC010_007, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (editCheckRslt.BUI_SHUKEI_EDIT_FLG == true)
            {
                MessageBox.Show(this, Message.EC010_008, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.switchVisibility(Visibility.Collapsed);
            this.modalGamenType = MODAL_TYPE.KAMOKUBETSU;
            this.IsEnabled = false;

            this.kamokuShukeiWin = await N010_001_KamokubetsuShukei.Execute(this);

            if (this.kamokuShukeiWin == null) {
                this.IsEnabled = true;
            }
            this.kanriGamenDic[Display.WIN_N010_001] = this.kamokuShukeiWin;
            this.kamokuShukeiWin = null;
        }
        private async void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.kanriGamenDic[Display.WIN_W380_001] != null) {
                this.kanriGamenDic[Display.WIN_W380_001].Close();
            }

            if (MessageBox.Show(this, Message.IC010_002, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
            {
                return;
            }
            else
            {
                if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.LOCK))
                {
                    isCalculating = true;
                    Nullable<bool> calcRslt = await L010_010_CheckCalculation.Execute(this, SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.Print, false);
                    isCalculating = false;

                    if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.UNLOCK))
                    {
                        if (calcRslt == false)
                        {
                            MessageBox.Show(this, Message.EC010_017, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        var editCheckRslt = await this.getEditCheckInfo();
                        if ((editCheckRslt.GAIYO_EDIT_FLG == true) || (editCheckRslt.LANDANIA_EDIT_FLG == true) || (editCheckRslt.KEISAN_EDIT_FLG == true))
                        {
                            if (MessageBox.Show(this, Message.QC010_004, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                if (this.error.Command.CanExecute(null))
                                {
                                    GC.Collect();
                                    this.error.Command.Execute(null);
                                }
                            }
                        }
                        else
                        {
                            if (L010_010_CheckCalculation.CheckZoGenFlag)
                            {
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    MessageBox.Show(this, Message.W010_012_Insufficiency_txt, string.Format(Display.WIN_W010_008, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                        MessageBoxButton.OK, MessageBoxImage.Warning);
                                });
                            }

                            if (MessageBox.Show(this, Message.QC010_003, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                this.Print_Executed(null,null);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 計算（全体の計算を実行する）
        /// </summary>
        private async void Calculation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.kanriGamenDic[Display.WIN_W380_001] != null)
            {
                this.kanriGamenDic[Display.WIN_W380_001].Close();
            }

            if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.LOCK))
            {
                isCalculating = true;
                Nullable<bool> calcRslt = await L010_010_CheckCalculation.Execute(this, SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.ALL, false);
                isCalculating = false;

                if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.UNLOCK) && calcRslt == false)
                {
                    MessageBox.Show(this, Message.EC010_017, string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// 付属単位マスタ（物件の単位マスタを編集する）
        /// </summary>
        private async void AppendTani_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            await S120_001_TaniMaster.Execute(DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, FnCommonConstant.TANI_SHORI_MODE.EDIT, this);
        }

        /// <summary>
        /// COST BIM 計算（CB連携ファイルを出力する）
        /// </summary>
        private void CostBimCalculation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.OutputCostBim();
        }

        /// <summary>
        /// 細目採番
        /// </summary>
        private async void Mikumo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.kanriGamenDic[Display.WIN_W380_001] != null)
            {
                this.kanriGamenDic[Display.WIN_W380_001].Close();
            }

            if (MessageBox.Show(this, "細目を採番します。", string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
            {
                return;
            }
            else
            {
                if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.LOCK))
                {
                    isCalculating = true;
                    Nullable<bool> calcRslt = await L010_010_CheckCalculation.Execute(this, SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.Print, true);
                    isCalculating = false;

                    if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KANSEISEKI_CALC, FnCommonConstant.LOCK_KBN.UNLOCK))
                    {
                        if (calcRslt == false)
                        {
                            MessageBox.Show(this, "採番に失敗しました。", string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        var editCheckRslt = await this.getEditCheckInfo();
                        if ((editCheckRslt.GAIYO_EDIT_FLG == true) || (editCheckRslt.LANDANIA_EDIT_FLG == true) || (editCheckRslt.KEISAN_EDIT_FLG == true))
                        {
                            if (MessageBox.Show(this, "入力エラーがあるため、採番を中止します。", string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                if (this.error.Command.CanExecute(null))
                                {
                                    GC.Collect();
                                    this.error.Command.Execute(null);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "細目の採番が終了しました。", string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                MessageBoxButton.OK, MessageBoxImage.Question);
                        }
                    }
                }
            }
        }
    }
}
