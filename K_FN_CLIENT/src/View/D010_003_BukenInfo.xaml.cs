/*
 * A display-only user control that shows building overview data from a VmGaiyo view model. The
 * constructor stores the view model, turns off hit testing and applies default settings to the
 * comment grid. The view model becomes the DataContext only when the control's Loaded event runs.
 * At that point the labels and grid column headers also get their localized text, and the control
 * requests focus. ReleaseVm drops the stored view model reference.
 */
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// D010_003_BukenInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_003_BukenInfo : UserControl {
        #region プロパティ
        /// <summary>
        /// Read only once, in UserControl_Loaded. Assigning a different view model after loading
        /// does not change what the bindings show.
        /// </summary>
        public VmGaiyo vmGaiyo {
            get;
            set;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 物件情報(コントロール用)画面コンストラクタ
        /// </summary>
        public D010_003_BukenInfo(VmGaiyo gaiyo) {
            InitializeComponent();
            // Mouse hit testing is off for the control and its children, so clicks and hovers pass
            // through and the user cannot edit or select the displayed data.
            this.IsHitTestVisible = false;
            // Only stored here. Binding waits until Loaded, so the view model can be filled in
            // before the control is shown.
            this.vmGaiyo = gaiyo;

            //データグリッド初期化
            this.gaiyoCommentGrid.SettingDefaultProperties();
        }
        #endregion

        #region Event
        /// <summary>
        /// 画面ロード時の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            //DataContext設定
            this.DataContext = this.vmGaiyo;

            //RTV用の文字列設定
            this.setWindowText();

            // Requests keyboard focus after the texts are set; the returned result is not checked.
            this.Focus();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 画面に表示させる単語を設定
        /// </summary>
        private void setWindowText() {
            // 工事番号
            this.kojiBangoTitle.Content = Display.TXT_01_KOJI_NO;
            // 年
            this.yearTitle.Content = Display.TXT_YEAR;
            //月
            this.monthTitle.Content = Display.TXT_MONTH;
            //日
            this.dayTitle.Content = Display.TXT_DAY;
            //号
            this.buildingTitle.Content = Display.TXT_MUNE;
            // 工事名称
            this.kojiMeishoTitle.Content = Display.TXT_02_KOJI_MEISHO;
            // 用途
            this.yotoTitle.Content = Display.TXT_03_YOTO;
            // 構造
            this.kozoTitle.Content = Display.TXT_04_KOZO;
            // 階構成
            this.brimenixKoseiTitle.Content = Display.TXT_05_BRIMENIX_KOSE;
            //地下
            this.basementTitle.Content = Display.TXT_B;
            //塔屋
            this.penthouseTitle.Content = Display.TXT_P;
            // 階別指示
            this.kaibetsuShijiTitle.Content = Display.TXT_KAIBETSU_SHIJI;
            // 建築面積
            this.kenchikuMensekiTitle.Content = Display.TXT_06_KENCHIKU_MENSEKI;
            // 建築面積単位
            this.kenchikuMensekiTani.Content = Display.TXT_SQUARE_METER;
            // 外壁面積
            this.gaihekiMensekiTitle.Content = Display.TXT_07_GAIHEKI_MENSEKI;
            // 外壁面積単位
            this.gaihekiMensekiTani.Content = Display.TXT_SQUARE_METER;
            // 延床面積
            this.nobeYukaMensekiTitle.Content = Display.TXT_08_NOBEYUKA_MENSEKI;
            // 延床面積単位
            this.nobeYukaMensekiTani.Content = Display.TXT_SQUARE_METER;
            // 延容積
            this.nobeYosekiTitle.Content = Display.TXT_09_NOBE_YOSEKI;
            // 延容積単位
            this.nobeYosekiTani.Content = Display.TXT_CUBIC_METER;
            // 戸数
            this.kosuTitle.Content = Display.TXT_10_KOSU;
            // 戸数単位
            this.kosuTani.Content = Display.TXT_KO;

            // タイトル
            this.gaiyoCommentGridField_Title.Label = Display.TXT_TITLE;
            // コメント
            this.gaiyoCommentGridField_Comment.Label = Display.TXT_COMMENT;
        }

        /// <summary>
        /// Vmをnullあけする処理。
        /// </summary>
        public void ReleaseVm() {
            // Clears only this property. The DataContext set in UserControl_Loaded still points to
            // the same view model until it is changed separately.
            this.vmGaiyo = null;
        }
        #endregion
    }
}
