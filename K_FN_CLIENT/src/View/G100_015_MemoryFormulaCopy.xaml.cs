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
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_015_メモリ式複写画面
    /// 他の部屋のメモリ式を選んで、メモリ式入力画面へ複写する。
    /// </summary>
    public partial class G100_015_MemoryFormulaCopy : KXamRibbonWindow
    {
        #region メンバ変数

        /// <summary>複写前の確認処理（複写先に記録があるか）</summary>
        private Func<bool> confirmBeforeCopying;

        /// <summary>複写したメモリ式の受け渡し処理</summary>
        private Action<IEnumerable<VmMemoryBukenInf>> acceptCopying;

        /// <summary>画面終了通知</summary>
        private Action closingNotification;

        /// <summary>編集中の部屋のキー（複写元の一覧から除く）</summary>
        private UdtShiageHeyaKeyInf editHeyaKey;

        /// <summary>メモリ式計算種別フラグ</summary>
        private bool typeBetsuFlg;

        #endregion

        #region 共通

        /// <summary>
        /// 起動メソッド
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="confirmBeforeCopying">複写前の確認処理</param>
        /// <param name="acceptCopying">複写したメモリ式の受け渡し処理</param>
        /// <param name="closingNotification">画面終了通知</param>
        /// <param name="editHeyaKey">編集中の部屋のキー</param>
        /// <param name="typeBetsuFlg">メモリ式計算種別フラグ</param>
        /// <returns>メモリ式複写画面インスタンス</returns>
        public static async Task<G100_015_MemoryFormulaCopy> Execute(
            Window owner,
            Func<bool> confirmBeforeCopying,
            Action<IEnumerable<VmMemoryBukenInf>> acceptCopying,
            Action closingNotification,
            UdtShiageHeyaKeyInf editHeyaKey,
            bool typeBetsuFlg)
        {
            var screen = new G100_015_MemoryFormulaCopy();
            screen.confirmBeforeCopying = confirmBeforeCopying;
            screen.acceptCopying = acceptCopying;
            screen.closingNotification = closingNotification;
            screen.editHeyaKey = editHeyaKey;
            screen.typeBetsuFlg = typeBetsuFlg;
            screen.Owner = owner;
            screen.Show();

            await screen.readHeyaList();
            return screen;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        private G100_015_MemoryFormulaCopy()
        {
            this.InitializeComponent();
            this.Title = "メモリ式複写";
            this.heyaNoColumn.Header = "部屋番号";
            this.heyaNmColumn.Header = "部屋名";
            this.typeCdColumn.Header = "タイプ";
            this.copyBtn.Content = "複写";
            this.closeBtn.Content = Resource.Display.BTN_CLOSE;
        }

        #endregion

        #region サーバ処理

        /// <summary>
        /// 複写元になる部屋の一覧を取得する（編集中の部屋は除く）
        /// </summary>
        private async Task readHeyaList()
        {
            var query = new WsQueryMemoryFormulaCopyList()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                TypeBetsuFlag = this.typeBetsuFlg,
                ExcludeKey = this.editHeyaKey == null ? new UdtShiageHeyaKeyInf[0] : new[] { this.editHeyaKey },
            };

            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.G100_GET_MEMORY_FORMULA_COPY_LIST, query);
            if (response.GetStatus().ToEnum<ServiceStatusConstant.STATUS_OK_NG>() != ServiceStatusConstant.STATUS_OK_NG.STATUS_OK)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.heyaList.ItemsSource = (response.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>() ?? Enumerable.Empty<UdtShiageHeyaInf>()).ToList();
        }

        /// <summary>
        /// 選んだ部屋のメモリ式を取得する
        /// </summary>
        /// <param name="heya">複写元の部屋</param>
        /// <returns>メモリ式（取得できなければnull）</returns>
        private async Task<IEnumerable<VmMemoryBukenInf>> readMemoryShiki(UdtShiageHeyaInf heya)
        {
            var query = new WsQueryMemoryFormulaCopyData()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                Key = new[] { new UdtShiageHeyaKeyInf() { SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO, TYPE_BETSU_FLG = this.typeBetsuFlg } },
            };

            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.G100_GET_MEMORY_FORMULA_COPY_DATA, query);
            if (response.GetStatus().ToEnum<ServiceStatusConstant.STATUS_OK_NG>() != ServiceStatusConstant.STATUS_OK_NG.STATUS_OK)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            return (response.GetResponseObject<IEnumerable<UdtMemoryBukenInf>>() ?? Enumerable.Empty<UdtMemoryBukenInf>())
                .Select(x => new VmMemoryBukenInf() { MemoryBukenInf = x })
                .ToList();
        }

        #endregion

        #region イベント

        /// <summary>複写ボタン</summary>
        private async void copyBtn_Click(object sender, RoutedEventArgs e)
        {
            var heya = this.heyaList.SelectedItem as UdtShiageHeyaInf;
            if (heya == null) return;

            // 複写先に記録がある場合は上書きしてよいか確認する
            if (this.confirmBeforeCopying != null && this.confirmBeforeCopying()
                && MessageBox.Show(this, "入力済みのメモリ式を上書きします。よろしいですか？", this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            var memoryShiki = await this.readMemoryShiki(heya);
            if (memoryShiki == null) return;

            this.acceptCopying?.Invoke(memoryShiki);
            this.Close();
        }

        /// <summary>閉じるボタン</summary>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>画面終了時に親画面へ通知する</summary>
        private void KWindow_Closing(object sender, CancelEventArgs e)
        {
            this.closingNotification?.Invoke();
        }

        #endregion
    }
}
