using System.Windows;
using Microsoft.Win32;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using JALNOLIO.DataObject.UserDataType.FN;
using QUARIDOR.DataObject.UserDataType;
using JALNOLIO.DataObject.UserDataType.FN;
using System.Windows.Controls;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

        // 金額SQLの最大値
        public const decimal SQL_MAX_MONEY = 922337203685477.5807m;
        // 金額SQLの最小値
        public const decimal SQL_MIN_MONEY = -922337203685477.5808m;

    }
}
