using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_016_仕上リスト参照画面
    /// 仕上リストから選んだ部位・仕上記号を、ショット設定の床・幅木・建具・天井・廻縁へ転記する。
    /// </summary>
    public partial class G100_016_ShiageListSansho : KXamRibbonWindow
    {
        #region メンバ変数

        /// <summary>選んだ部位・仕上記号の受け渡し処理（転記先, 部位コード, 仕上記号）</summary>
        private Action<int, string, string> buiSelected;

        /// <summary>画面終了通知</summary>
        private Action closedNotification;

        /// <summary>仕上記号の並び順</summary>
        private int shiageCdNarabi;

        #endregion

        #region 共通

        /// <summary>
        /// 起動メソッド
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="buiSelected">選んだ部位・仕上記号の受け渡し処理</param>
        /// <param name="closedNotification">画面終了通知</param>
        /// <param name="shiageCdNarabi">仕上記号の並び順</param>
        /// <returns>仕上リスト参照画面インスタンス</returns>
        public static async Task<G100_016_ShiageListSansho> Execute(
            Window owner,
            Action<int, string, string> buiSelected,
            Action closedNotification,
            int shiageCdNarabi)
        {
            var screen = new G100_016_ShiageListSansho();
            screen.buiSelected = buiSelected;
            screen.closedNotification = closedNotification;
            screen.shiageCdNarabi = shiageCdNarabi;
            screen.Owner = owner;
            screen.Show();

            await screen.readShiageList();
            return screen;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        private G100_016_ShiageListSansho()
        {
            this.InitializeComponent();
            this.Title = "仕上リスト参照";
            this.buiColumn.Header = "部位";
            this.shiageCdColumn.Header = "仕上記号";
            this.shiageNmJodanColumn.Header = "仕上名称（上段）";
            this.shiageNmGedanColumn.Header = "仕上名称（下段）";
            this.yukaBtn.Content = "床";
            this.habakiBtn.Content = "幅木";
            this.tateguBtn.Content = "建具";
            this.tenjoBtn.Content = "天井";
            this.mawaribuchiBtn.Content = "廻縁";
            this.closeBtn.Content = Resource.Display.BTN_CLOSE;
        }

        #endregion

        #region サーバ処理

        /// <summary>
        /// 仕上リストを取得する
        /// </summary>
        private async Task readShiageList()
        {
            var query = new WsQueryShiageList()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                SHORI_KBN = (int)FnCommonConstant.KBN_TEIGISHURUI.Shiage,
                BUI_CD_KBN = null,
                SHIAGE_CD_SORT = this.shiageCdNarabi.ToString().First(),
            };

            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.G100_GET_SHIAGE_LIST_DATA, query);
            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LIST>() == ServiceStatusConstant.G100_GET_SHIAGE_LIST.ERROR)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var result = response.GetResponseObject<WsQueryShiageLandaniaExistPartsListResult>();
            this.shiageList.ItemsSource = (result?.ShiageList ?? Enumerable.Empty<UdtShiageListInf>()).ToList();
        }

        #endregion

        #region イベント

        /// <summary>転記ボタン（Tagが転記先：1床 2幅木 3建具 4天井 5廻縁）</summary>
        private void transferBtn_Click(object sender, RoutedEventArgs e)
        {
            var shiage = this.shiageList.SelectedItem as UdtShiageListInf;
            if (shiage == null) return;

            int transfer = int.Parse(Convert.ToString(((FrameworkElement)sender).Tag));
            this.buiSelected?.Invoke(transfer, shiage.BUI_CD_KBN?.ToString(), shiage.SHIAGE_CD);
        }

        /// <summary>閉じるボタン</summary>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>画面終了時に親画面へ通知する</summary>
        private void KWindow_Closing(object sender, CancelEventArgs e)
        {
            this.closedNotification?.Invoke();
        }

        #endregion
    }
}
