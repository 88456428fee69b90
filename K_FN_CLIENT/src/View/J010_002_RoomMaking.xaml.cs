/*
 * Shows a modal dialog that collects options for creating or updating finish rooms and writes them
 * into the WsShiageHeyaCreateInf passed to Execute. Execute creates the window, runs initialize to
 * set group visibility and default choices from that object, and then blocks in ShowDialog.
 * ok_Click copies the choices into the stored object, posts it to the web service, and asks
 * whether to open the follow-up screen. Both buttons close the dialog.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View {
  /// <summary>
  /// 上位プログラムで室の生成・修正を行う動作の情報を設定します。
  /// </summary>
  public partial class J010_002_RoomMaking : KXamRibbonWindow {

    /// <summary>
    /// 上位プログラムで室の生成・修正を行う動作の情報を設定する画面を表示します。
    /// </summary>
    /// <param name="owner">オーナーウィンドウ</param>
    /// <param name="ws">上位プログラムで室の生成・修正を行う動作のWSデータ</param>
    public static void Execute(Window owner, WsShiageHeyaCreateInf ws)
    {

      // Execute fills the window before showing it because ShowDialog blocks until the window
      // closes, so any setup after that call would come too late.
      J010_002_RoomMaking window = new J010_002_RoomMaking();
      window.initialize(ws);
      window.Owner = owner;
      window.ShowDialog();
    }

    /// <summary>
    /// 構築時メソッドです。
    /// </summary>
    private J010_002_RoomMaking()
      : base() {

      InitializeComponent();
    }

    /// <summary>
    /// 画面の表示文字列を設定します。
    /// </summary>
    public override void setWindowText() {

      // ウィンドウタイトル
      this.Title = Display.WIN_J010_002;

      // 取込
      this.torikomi.Header = Display.TXT_TORIKOMI_HEADER;
      this.doitsuHeya.Content = Display.TXT_DOITSU_HEYA;
      this.betsuHeya.Content = Display.TXT_OTHER_HEYA;

      // 増減式設定方法
      this.zogen.Header = Display.TXT_ZOGEN_SHIKI_SET_HOHO;
      this.slm.Content = Display.TXT_SLM;
      this.jidoEnzan.Content = Display.TXT_SET_JIDO_ENZAN;

      // BIM連携オプション
      this.bimOption.Header = Display.TXT_BIM_OPTION;
      this.heyaKeijo.Content = Display.TXT_BIM_HEYA_KEIJO;
      this.tateguKaiko.Content = Display.TXT_BIM_TATEGU_KAIKO;

      // ボタン
      this.ok.Content = Display.BTN_OK;
      this.cancel.Content = Display.BTN_CANCEL;

      // 参照モード
      this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
    }

    /// <summary>仕上部屋作成情報</summary>
    private WsShiageHeyaCreateInf wsShiageHeyaCreateInf {
      get;
      set;
    }

    /// <summary>
    /// 画面を初期化します。
    /// </summary>
    private void initialize(WsShiageHeyaCreateInf ws) {

      // The object is kept so ok_Click can fill it in. A null ws would throw on the NaigaiTypeKbn
      // read just below.
      this.wsShiageHeyaCreateInf = ws;

      // 図面取込
      torikomi.Visibility = System.Windows.Visibility.Visible;

      // 増減式
      zogen.Visibility = (ws.NaigaiTypeKbn == 1) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

      // BIM
      bimOption.Visibility = ws.ShiageHeyaTeikei.Any(x => (x.SHOT_NO ?? 0) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

      // 初期値
      this.doitsuHeya.IsChecked = false;                             // 単一室より抽出
      // With these defaults, pressing OK without changes sends DoitsuHeyaTorikomiKbn 2, SLM (1)
      // when the increase/decrease group applies, and true for both BIM flags when that group is
      // visible.
      this.betsuHeya.IsChecked = true;                               // 別室(他情報)より抽出

      this.slm.IsChecked = true;                                     // SLM
      this.jidoEnzan.IsChecked = false;                              // 自動演算

      this.heyaKeijo.IsChecked = true;                               // 部屋形状より作成する
      this.tateguKaiko.IsChecked = true;                             // 建具更新
    }


    /// <summary>
    /// OKボタンが押されたときの処理です。
    /// </summary>
    private async void ok_Click(object sender, RoutedEventArgs e) {

      try {
        // Disabling the content during the await stops a second click from sending another
        // request.
        this.windowContent.IsEnabled = false;

        // 保存情報作成
        var ws = this.wsShiageHeyaCreateInf;
        // Only an explicit true gives 1. Unchecked or null gives 2.
        ws.DoitsuHeyaTorikomiKbn = (this.doitsuHeya.IsChecked == true) ? 1 : 2;

        // 増減式
        ws.ZogenshikiSetKbn = 0;
        // This is the same condition that made the zogen group visible. For example, NaigaiTypeKbn
        // 2 leaves ZogenshikiSetKbn at 0 whatever slm shows.
        if (ws.NaigaiTypeKbn == 1 ) {
          ws.ZogenshikiSetKbn = (this.slm.IsChecked == true) ? 1 : 2;
        }
        // BIM
        ws.BIMRenkeiOPTHeyaKeijo = false;
        // Both flags are reset so that a hidden BIM group sends false, even though its checkboxes
        // default to checked.
        ws.BIMRenkeiOPTZogenShiki = false;

        // initialize made this group visible only when some ShiageHeyaTeikei row has SHOT_NO above
        // 0, with null counted as 0.
        if (this.bimOption.Visibility == System.Windows.Visibility.Visible) {
          ws.BIMRenkeiOPTHeyaKeijo = this.heyaKeijo.IsChecked == true;
          ws.BIMRenkeiOPTZogenShiki = this.tateguKaiko.IsChecked == true;
        }

        // Webサーバーへ仕上部屋の作成を依頼する
        KHttpClient server = KHttpClient.Instance;
        // The filled object is posted as the request body to the room-creation service path.
        HttpResponseMessage responseMsg = await server.SendAbsoluteRequestAsync<WsShiageHeyaCreateInf>("J010_RoomMaking.svc/CreateShiageHeya", ws);

        // The status is converted to the J010 enum. Any value other than NORMAL shows the error
        // message and leaves shiageLandaniaOpenFlg unchanged.
        string status = ServiceUtility.GetStatus(responseMsg);

        // 正常終了でない場合の処理
        if (status.ToEnum<ServiceStatusConstant.J010_CREATE_SHIAGE_HEYA>() !=
          ServiceStatusConstant.J010_CREATE_SHIAGE_HEYA.NORMAL) {

          MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        } else {
          // 開くかどうか聞く
          if (MessageBox.Show(this, Message.IJ010_011, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes) {

            // 建屋拾い情報 を開く
            this.wsShiageHeyaCreateInf.shiageLandaniaOpenFlg = true;
          } else {

            // 建屋拾い情報 を開かない
            this.wsShiageHeyaCreateInf.shiageLandaniaOpenFlg = false;
          }
        }

      } finally {
        // The finally block runs after success, failure or an exception, so the dialog always
        // closes once OK is pressed and cannot be retried.
        this.windowContent.IsEnabled = true;

        // 上位プログラムで室の生成・修正を行う動作 の終了時処理 (部屋の作成を行った後に終了するため)
        this.Close();
      }

    }

    /// <summary>
    /// 画面終了処理を行います
    /// </summary>
    private void cancel_Click(object sender, RoutedEventArgs e) {
      // Cancel closes without writing any choice into the object.
      this.Close();
    }
  }
}
