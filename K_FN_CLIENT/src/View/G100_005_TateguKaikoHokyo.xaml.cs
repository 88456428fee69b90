using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_005_建具開口補強画面
    /// 選んだ建具の開口補強（開口周長）と、マグサ・抱き・窓台（幅・高さ）を仕上拾い画面の明細へ渡す。
    /// </summary>
    public partial class G100_005_TateguKaikoHokyo : KXamRibbonWindow
    {
        #region メンバ変数

        /// <summary>開口補強の受け渡し処理（メモ, 増減式）</summary>
        private Action<string, string> kaikoHokyoExtradition;

        /// <summary>マグサ・抱き・窓台の受け渡し処理（メモ, 幅, 高さ）</summary>
        private Action<string, decimal?, decimal?> magsaExtradition;

        /// <summary>画面終了通知</summary>
        private Action closedNotification;

        #endregion

        #region 共通

        /// <summary>
        /// 起動メソッド
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="tateguHontaiInf">建具本体情報</param>
        /// <param name="kaikoHokyoExtradition">開口補強の受け渡し処理</param>
        /// <param name="magsaExtradition">マグサ・抱き・窓台の受け渡し処理</param>
        /// <param name="closedNotification">画面終了通知</param>
        /// <returns>建具開口補強画面インスタンス</returns>
        public static G100_005_TateguKaikoHokyo Execute(
            Window owner,
            IEnumerable<UdtTateguHontaiInf> tateguHontaiInf,
            Action<string, string> kaikoHokyoExtradition,
            Action<string, decimal?, decimal?> magsaExtradition,
            Action closedNotification)
        {
            var screen = new G100_005_TateguKaikoHokyo();
            screen.kaikoHokyoExtradition = kaikoHokyoExtradition;
            screen.magsaExtradition = magsaExtradition;
            screen.closedNotification = closedNotification;
            screen.tateguList.ItemsSource = (tateguHontaiInf ?? Enumerable.Empty<UdtTateguHontaiInf>()).ToList();
            screen.Owner = owner;
            screen.Show();
            return screen;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        private G100_005_TateguKaikoHokyo()
        {
            this.InitializeComponent();
            this.Title = "建具開口補強";
            this.kigoColumn.Header = "建具記号";
            this.habaColumn.Header = "幅";
            this.takasaColumn.Header = "高さ";
            this.kashoColumn.Header = "箇所";
            this.kaikoHokyoBtn.Content = "開口補強";
            this.magsaBtn.Content = "マグサ・抱き";
            this.closeBtn.Content = Resource.Display.BTN_CLOSE;
        }

        /// <summary>
        /// 開口補強の増減式を作る（開口周長を加える：+(幅+高さ)*2[*箇所]）
        /// </summary>
        /// <param name="tategu">建具本体情報</param>
        /// <returns>増減式に追記する計算式</returns>
        public static string MakeKaikoHokyoShiki(UdtTateguHontaiInf tategu)
        {
            if (tategu == null || tategu.HABA == null || tategu.TAKASA == null) return string.Empty;

            string shiki = "+(" + tategu.HABA.Value.ToString("0.###") + "+" + tategu.TAKASA.Value.ToString("0.###") + ")*2";
            if (tategu.KASHO.HasValue && tategu.KASHO.Value > 1)
            {
                shiki += "*" + tategu.KASHO.Value;
            }
            return shiki;
        }

        #endregion

        #region イベント

        /// <summary>開口補強ボタン</summary>
        private void kaikoHokyoBtn_Click(object sender, RoutedEventArgs e)
        {
            var tategu = this.tateguList.SelectedItem as UdtTateguHontaiInf;
            string shiki = MakeKaikoHokyoShiki(tategu);
            if (string.IsNullOrEmpty(shiki)) return;
            this.kaikoHokyoExtradition?.Invoke(tategu.TATEGU_KIGO_CD, shiki);
        }

        /// <summary>マグサ・抱き・窓台ボタン</summary>
        private void magsaBtn_Click(object sender, RoutedEventArgs e)
        {
            var tategu = this.tateguList.SelectedItem as UdtTateguHontaiInf;
            if (tategu == null) return;
            this.magsaExtradition?.Invoke(tategu.TATEGU_KIGO_CD, tategu.HABA, tategu.TAKASA);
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
