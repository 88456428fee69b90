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

                TextBox kTextBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<TextBox>((sender as IG.ValueEditor.KXamNumericEditor));

                kTextBox.KeyDown -= D010_001_Gaiyo_KeyDown;
                kTextBox.KeyDown += D010_001_Gaiyo_KeyDown;
            }
            //文章の場合
            else if (elem.TemplatedParent.GetType() == typeof(IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor))
            {
                var fwe = elem.TemplatedParent.GetValue(FrameworkElement.NameProperty);
                ((IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor)sender).SelectAll();

                TextBox kTextBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<TextBox>((sender as IG.ValueEditor.KXamTextEditor));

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




        #endregion
    }
}
