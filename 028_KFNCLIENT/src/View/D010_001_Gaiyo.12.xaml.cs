using System;
using System.Collections.Generic;
using Infragistics.Windows;
using System.Windows;
using KBL = TORLEFEN;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;
using System.Xml.Serialization;
using KFN = SOLRADOR;
using System.Windows.Input;
using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using PRINELIX;
using SOLRADOR;
using System.Windows.Controls;
using SOLREMEX.DataObject.ViewModel;
using Microsoft.Win32;
using IG = IG_CLIENT_CUSTOM;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo :IReceivableFromParent, IReceivableFromParentMaster
    {
        #region xaml.cs イベント

        private void InputControl_GotFocus(object sender, RoutedEventArgs e)
        {
            //最後にフォーカスを持っていた要素をチェック

            var elem = FocusManager.GetFocusedElement(this) as FrameworkElement;

            if (elem == null || elem.TemplatedParent == null)
            {
                return;
            }
            //数値の場合
            if (elem.TemplatedParent.GetType() == typeof(IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor))
            {
                var fwe = elem.TemplatedParent.GetValue(FrameworkElement.NameProperty);
                ((IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor)sender).SelectAll();

                KFnDataGridTextBox kTextBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<KFnDataGridTextBox>((sender as IG.ValueEditor.KXamNumericEditor));

                kTextBox.KeyDown -= D010_001_Gaiyo_KeyDown;
                kTextBox.KeyDown += D010_001_Gaiyo_KeyDown;
            }
            //文章の場合
            else if (elem.TemplatedParent.GetType() == typeof(IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor))
            {
                var fwe = elem.TemplatedParent.GetValue(FrameworkElement.NameProperty);
                ((IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor)sender).SelectAll();

                KFnDataGridTextBox kTextBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<KFnDataGridTextBox>((sender as IG.ValueEditor.KXamTextEditor));

                kTextBox.KeyDown -= D010_001_Gaiyo_KeyDown;
                kTextBox.KeyDown += D010_001_Gaiyo_KeyDown;
            }
        }

        private void D010_001_Gaiyo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                FocusNavigationDirection focusDirection = Keyboard.Modifiers == ModifierKeys.Shift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next;
                (FocusManager.GetFocusedElement(this) as FrameworkElement).MoveFocus(new TraversalRequest(focusDirection));
            }
        }

        /// <summary>
        /// PCC実績値取り込みボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CPGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
        {
            if (ShowMessage(MsgEnum.MsgK008) == MessageBoxResult.No)
            {
                return;
            }
            await this.GaiyoMasterTorikomi("PCC");
        }

        /// <summary>
        /// 大臣認定取り込みボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void RCGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
        {
            if (ShowMessage(MsgEnum.MsgK008) == MessageBoxResult.No)
            {
                return;
            }
            await this.GaiyoMasterTorikomi("RC");
        }

        /// <summary>
        /// エスチャックマスタ取り込みボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ESGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
        {
            if (ShowMessage(MsgEnum.MsgK008) == MessageBoxResult.No)
            {
                return;
            }
            await this.GaiyoMasterTorikomi("ES");
        }



        private async Task<VmGaiyo1Inf> GetExtraGaiyo1(List<VmBukenGaiyoKeyValue> Key, string EXTRA_SYSTEM_NAME)
        {
            var rslt = new List<VmGaiyo1Inf>();
            var url = StringUtil.Format(AppConst.API_URL, AppConst.API_NAME_K_FN, AppConst.API_CONTROLLER_KFN0020, AppConst.API_KFN0020_D010_001_GET_EXTRA_GAIYO1);
            var kfn0020Gateway = new KFn0020GatewayClient(UserInfoManager.GetTokenKeyValuePair(), url);
            switch (EXTRA_SYSTEM_NAME)
            {
                case nameof(RES_SERVER.RC):
                    rslt = await kfn0020Gateway.DGetRCGaiyoList(Key);
                    break;
                case nameof(RES_SERVER.PCC):
                    rslt = await kfn0020Gateway.DGetPCCGaiyoList(Key);
                    break;
                case nameof(RES_SERVER.ES):
                    rslt = await kfn0020Gateway.DGetESGaiyoList(Key);
                    break;
            }


            if (rslt?.Count > 1)
            {
                return null;
            }
            else if (rslt?.Count == 1)
            {
                return rslt[0];
            }
            else
            {
                return null;
            }
        }


        #endregion
    }
}
