/*
 * Holds private state for a ribbon window: one integer selection value and two boolean flags, all
 * starting at their defaults of zero or false.
 */
using System.Windows;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using SOLRADOR;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W030_001_SettingCondition.xaml の相互作用ロジック
    /// </summary>
    public partial class W030_001_SettingCondition : KXamRibbonWindow
    {
        /// <summary>
        /// Stays zero until something assigns it.
        /// </summary>
        int _tateguSelectedValue;

        /// <summary>
        /// Starts false because it has no initializer.
        /// </summary>
        bool callItemCheckKubun;// アイテムチェック処理でを回さないフラグ

        bool canClosing = false;// 閉じて良いかのフラグ
    }
}
