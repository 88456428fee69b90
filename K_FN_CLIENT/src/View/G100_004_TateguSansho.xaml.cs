using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_004_建具参照画面
    /// 仕上拾い画面の建具一覧から選んだ建具の寸法を、明細の増減式へ追記させる。
    /// </summary>
    public partial class G100_004_TateguSansho : KXamRibbonWindow
    {
        #region メンバ変数

        /// <summary>選択建具の増減式を親画面へ渡す処理</summary>
        private Action<string> dataExtradition;

        /// <summary>画面終了通知</summary>
        private Action closedNotification;

        #endregion

        #region 共通

        /// <summary>
        /// 起動メソッド
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="tateguHontaiInf">建具本体情報</param>
        /// <param name="dataExtradition">増減式の受け渡し処理</param>
        /// <param name="closedNotification">画面終了通知</param>
        /// <returns>建具参照画面インスタンス</returns>
        public static G100_004_TateguSansho Execute(
            Window owner,
            IEnumerable<UdtTateguHontaiInf> tateguHontaiInf,
            Action<string> dataExtradition,
            Action closedNotification)
        {
            var screen = new G100_004_TateguSansho();
            screen.dataExtradition = dataExtradition;
            screen.closedNotification = closedNotification;
            screen.tateguList.ItemsSource = (tateguHontaiInf ?? Enumerable.Empty<UdtTateguHontaiInf>()).ToList();
            screen.Owner = owner;
            screen.Show();
            return screen;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        private G100_004_TateguSansho()
        {
            this.InitializeComponent();
            this.Title = "建具参照";
            this.kigoColumn.Header = "建具記号";
            this.habaColumn.Header = "幅";
            this.takasaColumn.Header = "高さ";
            this.kashoColumn.Header = "箇所";
            this.setBtn.Content = "反映";
            this.closeBtn.Content = Resource.Display.BTN_CLOSE;
        }

        /// <summary>
        /// 建具の寸法から増減式を作る（開口分を差し引く：-幅*高さ[*箇所]）
        /// </summary>
        /// <param name="tategu">建具本体情報</param>
        /// <returns>増減式に追記する計算式</returns>
        public static string MakeZogenShiki(UdtTateguHontaiInf tategu)
        {
            if (tategu == null || tategu.HABA == null || tategu.TAKASA == null) return string.Empty;

            string shiki = "-" + tategu.HABA.Value.ToString("0.###") + "*" + tategu.TAKASA.Value.ToString("0.###");
            if (tategu.KASHO.HasValue && tategu.KASHO.Value > 1)
            {
                shiki += "*" + tategu.KASHO.Value;
            }
            return shiki;
        }

        #endregion

        #region イベント

        /// <summary>反映ボタン</summary>
        private void setBtn_Click(object sender, RoutedEventArgs e)
        {
            this.extradite();
        }

        /// <summary>行のダブルクリックで反映</summary>
        private void tateguList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.extradite();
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

        /// <summary>選択建具の増減式を親画面へ渡す</summary>
        private void extradite()
        {
            string shiki = MakeZogenShiki(this.tateguList.SelectedItem as UdtTateguHontaiInf);
            if (string.IsNullOrEmpty(shiki)) return;
            this.dataExtradition?.Invoke(shiki);
        }

        #endregion
    }
}
