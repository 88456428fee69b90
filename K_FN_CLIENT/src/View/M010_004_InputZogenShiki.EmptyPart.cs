using System.Windows;
using Infragistics.Controls.Editors;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件詳細登録K-FN画面(増減支出・増減支出明細)
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
    }
}
