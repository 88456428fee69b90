using System.Windows;
using IG_CLIENT_CUSTOM;
using Infragistics.Collections;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.A591.V18.UC;
using K_FN_CLIENT.A591.V18.ViewModel;
using SOLRADOR;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Define_Enum;
using SOLREMEX.Method;
using SOLREMEX.WebKService;
using RALVELOR;
using RALVELOR.KMessageDialog;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W030_001_SettingCondition.xaml の相互作用ロジック
    /// </summary>
    public partial class W030_001_SettingCondition : KXamRibbonWindow
    {
        int _tateguSelectedValue;

        bool _callItemCheckKubun;// アイテムチェック処理でを回さないフラグ

        bool _canClosing = false;// 閉じて良いかのフラグ
    }
}
