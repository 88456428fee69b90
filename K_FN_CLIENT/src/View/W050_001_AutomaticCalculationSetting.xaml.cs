/*
 * Lets the user view and edit auto-calculation formulas and remarks, grouped by a shape type code
 * chosen in an image combo box. Execute first takes an exclusion lock on the selected property, or
 * on the parent file when no property is selected. It then loads the data through GetDynamicData
 * and shows the window modally; if loading fails, it releases the lock again. While the window is
 * open, ChangeOuterHouseType filters the shared udtMstAutoEnzanInf collection into the grid each
 * time the type changes. On close, CommitData must succeed before the window really closes and the
 * lock is released.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
  /// <summary>
  /// 自動演算設定画面
  /// </summary>
  public partial class W050_001_AutomaticCalculationSetting : KXamRibbonWindow
  {
    #region メンバ変数

    // 閉じる時のキャンセル制御用
    bool _canClosing = false;

    #endregion  

    #region プロパティ

    /// <summary>
    /// 自動演算設定表示リスト情報
    /// </summary>
    ObservableCollection<UdtMstAutoEnzanInf> udtMstAutoEnzanInf { get; set; }

    /// <summary>
    /// 画像種別コンボの画像リスト
    /// </summary>
    System.Collections.Generic.IList<VmMappedImage<int?>> imageType { get; set; }

    /// <summary>
    /// 物件照会用の接続情報
    /// </summary>
    private WsQueryBukenBase wsQueryBukenBase { get; set; }

    /// <summary>
    /// ウィンドウが閉じる時のキャンセルを制御する
    /// </summary>
    private bool canClosing
    {
      get { return this._canClosing; }
      set
      {
        // The setter only assigns when the value differs and has no other side effect, so the
        // property behaves like the backing field.
        if (this._canClosing != value)
        {
          this._canClosing = value;
        }
      }
    }

    #endregion

    #region 画面表示

    /// <summary>
    /// 自動演算設定画面を表示する
    /// </summary>
    /// <param name="owner">親ウィンドウ</param>
    public static async void Execute(Window owner)
    {
      // 他端末使用中チェック
      var haitaStatus = await ExclusionUtility.ExclusionControl(
        DObjClientUserInfo.Instance.SelectedBuken == null ? EXCUSION_KBN.OYAFILE : EXCUSION_KBN.BUKEN,
        DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
        DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, // ← 調整中物件名
        LOCK_KBN.LockBeforeUse // これから使用するので
        );
      // A null result means the lock check produced no status. The method returns without a
      // message and without opening the window.
      if (haitaStatus == null)
      {
        return;
      }

      // Only the ERROR, CAN_NOT and OTHER_PERSON statuses show a warning. CAN_NOT and OTHER_PERSON
      // include the name of the user holding the lock. Any other status, including CAN_USE, passes
      // through silently to the check below.
      switch (haitaStatus.Status)
      {
        case (int)HAITA_STATUS.ERROR:
          MessageBox.Show(Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
          break;

        case (int)HAITA_STATUS.CAN_NOT:
          MessageBox.Show(string.Format(Message.IZ999_009, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
          break;

        case (int)HAITA_STATUS.OTHER_PERSON:
          MessageBox.Show(string.Format(Message.IZ999_010, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
          break;
      }

      // 調整できる状態なら
      if (haitaStatus.Status == (int)HAITA_STATUS.CAN_USE)
      {

        // これを開く == ロックをかける
        W050_001_AutomaticCalculationSetting win = new W050_001_AutomaticCalculationSetting();

        // 動的属性取得
        var isSettingOK = await win.GetDynamicData();
        // The window is shown only when the data loaded. In that case the lock is released later,
        // in the Closing handler; otherwise the else branch releases it at once.
        if (true.Equals(isSettingOK))
        {

          win.Owner = owner;
          // ShowDialog is modal, so Execute does not continue past here until the window has
          // closed.
          win.ShowDialog();
        }
        else
        {
          // ロック解除
          await ExclusionUtility.ExclusionControl(
            DObjClientUserInfo.Instance.SelectedBuken == null ? EXCUSION_KBN.OYAFILE : EXCUSION_KBN.BUKEN,
            DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
            DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, // ← 調整中物件名
            LOCK_KBN.UnLockAfterUse // 表示できなかったので
            );
        }
      }
    }

    #endregion

    #region コンストラクタ

    /// <summary>
    /// 自動演算設定画面初期化
    /// </summary>
    private W050_001_AutomaticCalculationSetting()
    {
      // The constructor is private, so instances come only from Execute, which loads the data
      // before the window is shown.
      InitializeComponent();
    }

    #endregion

    #region イベント処理

    /// <summary>
    /// 表示文字設定処理
    /// </summary>
    public override void setWindowText()
    {
      this.Title = Resource.Display.WIN_W050_001;
      close.Content = Resource.Display.BTN_CLOSE;
      shapeLabel.Content = Resource.Display.TXT_TYPE;
      enzanShiki.Label = Resource.Display.TXT_JIDO_ENZAN_SHIKI;
      biko.Label = Resource.Display.TXT_BIKO;
      // Passes the client's reference-mode flag so the window text reflects that mode.
      SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
    }

    /// <summary>
    /// 自動演算設定画面が開いたときに
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
    {
      // データーグリッドのプロパティ設定
      if (!autoEnzanGrid.SettingCompleted)
      {
        // Default grid properties are applied only once per grid, guarded by SettingCompleted.
        autoEnzanGrid.SettingDefaultProperties();
      }
      // A click on a cell selects the whole record.
      autoEnzanGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

      // 【必須！】コンボボックスに対象のリスト設定しないとエラーになる
      typeFigurePattern.SelectionChanged -= typeFigurePattern_SelectionChanged;
      // The handler is detached before ItemsSource and SelectedItem are set, so
      // ChangeOuterHouseType runs once below instead of also firing from these assignments. It is
      // reattached at the end.
      typeFigurePattern.ItemsSource = imageType;
      // Preselects the entry whose Code is null. FirstOrDefault yields null if no such entry
      // exists, and ChangeOuterHouseType then treats the selection as code 0.
      typeFigurePattern.SelectedItem = imageType.Where(x => !x.Code.HasValue).FirstOrDefault();
      ChangeOuterHouseType();
      typeFigurePattern.SelectionChanged += new SelectionChangedEventHandler(typeFigurePattern_SelectionChanged);
    }

    /// <summary>
    /// コンボボックスが変更されたときに
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void typeFigurePattern_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Each selection change rebuilds the grid source and the row locks for the new type.
      ChangeOuterHouseType();
    }

    /// <summary>
    /// 「閉じる」ボタンをクリックしたときに
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void close_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// 閉じるイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // canClosing is true only on the second pass, after a successful commit, when this handler
      // calls Close itself. That pass lets the close proceed.
      if (canClosing)
      {
        return;
      }

      // 一旦閉じるのを止めて、データを確定する
      e.Cancel = true;
      // Because this handler is async void, e.Cancel is set before the first await; the close is
      // cancelled as soon as the handler yields. The window is disabled so no edits happen while
      // the commit is in flight.
      this.IsEnabled = false;
      var isCommitted = await CommitData();
      this.IsEnabled = true;

      // 確定できなかった場合は閉じない
      if (false.Equals(isCommitted))
      {
        // canClosing stays false, so the next close attempt runs the whole commit again.
        e.Cancel = true;
        canClosing = false;
        return;
      }

      // canClosing must be set before Close, so the re-entered Closing handler returns immediately
      // instead of committing twice. The lock is released only after this close.
      canClosing = true;
      this.Close();

      // ロック解除
      await ExclusionUtility.ExclusionControl(
        DObjClientUserInfo.Instance.SelectedBuken == null ? EXCUSION_KBN.OYAFILE : EXCUSION_KBN.BUKEN,
        DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
        DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, // ← 調整中物件名
        LOCK_KBN.UnLockAfterUse // 調整完了なので
        );
    }

    /// <summary>
    /// 外部変形タイプ画像領域がクリックされたときに
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void KBorder_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Cycles the combo to the next entry and wraps to the start. For example, with 5 items,
      // index 4 becomes 0, and index -1 with nothing selected also becomes 0.
      typeFigurePattern.SelectedIndex = (typeFigurePattern.SelectedIndex + 1) % typeFigurePattern.Items.Count;
    }

    #endregion

    #region メソッド

    #region GetDynamicData

    /// <summary>
    /// データ取得
    /// </summary>
    /// <returns></returns>
    private async Task<bool> GetDynamicData()
    {
      // imageTypeのImageについては、サーバーからリストを渡すと「ファイルがありません！」のエラー
      // ファイルURIを読むのはクライアントだから、クライアント内の処理とする。
      this.imageType = ViewStorage.Instance.GaibuHeyaKeijoType;

      // A null result means loading failed. Execute then does not show the window and releases the
      // lock.
      this.udtMstAutoEnzanInf = await DataLoader.GetAutoEnzanInf();
      if (this.udtMstAutoEnzanInf == null)
      {
        return false;
      }
      else
      {
        return true;
      }
    }

    #endregion

    #region ChangeOuterHouseType
    /// <summary>
    /// 外部変形タイプ変更処理
    /// </summary>
    private void ChangeOuterHouseType()
    {
      // 画像種別コンボの画像を切り替え
      var selectedCode = typeFigurePattern.SelectedValue as int?;
      // image stays empty when no entry matches the selected code. A null Image is also replaced
      // with an empty string below, so the relative Uri is never built from null.
      var image = "";
      foreach (var target in imageType)
      {
        if (selectedCode == target.Code)
        {
          image = target.Image;
          break;
        }
      }
      if (image == null)
      {
        image = "";
      }
      typeFigureImage.Source = new BitmapImage(new Uri(image, UriKind.Relative));

      // A null selection, such as the preselected null-code entry, is mapped to type 0 for
      // filtering and the row-lock switch.
      selectedCode = selectedCode ?? 0;

      // 選択されたタイプのデータを20行になるまで補完する
      var data = udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE == selectedCode).ToList();

      // Pads the type to 20 rows. For example, 13 stored rows of type 5 give addData 7, and seven
      // blank type-5 rows are appended. The blank rows go into the shared collection, so a later
      // visit to the same type finds 20 and adds nothing. A type with more than 20 rows is not
      // trimmed.
      var addData = 20 - data.Count;

      if (addData > 0)
      {
        for (var i = 0; i < addData; i++)
        {
          // データを補完する
          udtMstAutoEnzanInf.Add(
            new UdtMstAutoEnzanInf
            {
              GAIBU_KEIJO_TYPE = (int)selectedCode
            });
        }
        // 再抽出
        data = udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE == selectedCode).ToList();
      }

      // The grid gets a new List, but its elements are the same objects held in
      // udtMstAutoEnzanInf. Grid edits therefore reach the collection that CommitData reads.
      autoEnzanGrid.DataSource = data;

      // Types 0 and 6 lock the first four records, and types 4, 5 and 7 lock the first three.
      // Types 1 to 3 and any other code set no per-record IsEnabled value.
      switch (selectedCode)
      {
        // 先頭4行を入力不可
        case 0:
        case 6:

          // 編集ロック
          foreach (var record in autoEnzanGrid.Records)
          {
            // Index 0 to 3 is disabled, and every later index is enabled.
            if (3 >= record.Index)
            {
              // 編集ロック
              record.IsEnabled = false;
            }
            else
            {
              // 編集OKに設定する
              record.IsEnabled = true;
            }
          }

          break;

        // 先頭3行を入力不可
        case 4:
        case 5:
        case 7:
          foreach (var record in autoEnzanGrid.Records)
          {
            // Index 0 to 2 is disabled, and every later index is enabled.
            if (2 >= record.Index)
            {
              // 編集ロック
              record.IsEnabled = false;
            }
            else
            {
              // 編集OKに設定する
              record.IsEnabled = true;
            }
          }
          break;

        // それ以外には行単位の設定なし
        case 1:
        case 2:
        case 3:
          break;
      }
    }

    #endregion

    #region CommitData
    /// <summary>
    /// データ確定処理
    /// </summary>
    private async Task<bool> CommitData()
    {
      // サービス層との接続設定
      var Http = KHttpClient.Instance;

      // 送信用データクラス
      var cWsAutoEnzanShikiList = new WsAutoEnzanShikiList();

      // Collects rows to send, type by type, for types 0, 4, 5, 6, 7, 8, 9 and 10 only. Rows of
      // types 1 to 3 are never sent.
      var autoEnzanInfList = new ObservableCollection<UdtMstAutoEnzanInf>();

      // 外部変形タイプ管理コードのインクリメンタル
      int incr = 1;

      // 【0】ACコード = 0
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(0)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          // A row counts as entered when either its formula or its remark is non-null, so blank
          // padding rows are skipped. Numbering restarts at 1 for each type. For example, type-4
          // rows filled at grid positions 0, 2 and 5 get AUTO_ENZAN_NO 1, 2 and 3. The number is
          // written onto the shared objects even if the send later fails.
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【4】ACコード = 4
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(4)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【5】ACコード = 5
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(5)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【6】ACコード = 6
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(6)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【7】ACコード = 7
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(7)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【8】ACコード = 8
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(8)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【9】ACコード = 9
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(9)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // 外部変形タイプ管理コードのインクリメンタル
      incr = 1;

      // 【10】ACコード = 10
      foreach (var record in udtMstAutoEnzanInf.Where(a => a.GAIBU_KEIJO_TYPE.Equals(10)))
      {
        // 入力された場合
        if (record.ENZAN_SHIKI != null || record.BIKO != null)
        {
          record.AUTO_ENZAN_NO = incr++;
          autoEnzanInfList.Add(record);
        }
      }

      // データベース接続情報
      wsQueryBukenBase = new WsQueryBukenBase();
      // Copies the client's connection, user name and selected property name into the request. The
      // property name is null when no property is selected, matching the lock calls.
      wsQueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
      wsQueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
      wsQueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
      cWsAutoEnzanShikiList.DBConnection = wsQueryBukenBase.DBConnection;
      cWsAutoEnzanShikiList.SystemUserName = wsQueryBukenBase.SystemUserName;
      cWsAutoEnzanShikiList.BukenName = wsQueryBukenBase.BukenName;
      cWsAutoEnzanShikiList.AutoEnzanInf = autoEnzanInfList;

      // 返り値受け取り
      var response = await Http.SendAbsoluteRequestAsync<WsAutoEnzanShikiList>("W050_AutomaticCalculationSetting.svc/WriteAutoEnzanShiki", cWsAutoEnzanShikiList);

      // 結果受け取り
      string status = ServiceUtility.GetStatus(response);

      // 異常事態の場合
      if (status.ToEnum<W050_AUTOMATIC_CALCULATION_SETTING>() == W050_AUTOMATIC_CALCULATION_SETTING.NonWriteData)
      {
        // Only the NonWriteData status is treated as a failure. Returning false keeps the window
        // open, and any other status returns true below.
        MessageBox.Show(Resource.Message.EZ999_004, Resource.Display.WIN_W050_001, MessageBoxButton.OK, MessageBoxImage.Error);
        return false;
      }

      return true;
    }

    #endregion

    #endregion

    #region KFnXamDataGridイベント

    /// <summary>
    /// 自動演算入力グリッドのセルが変更された時のイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void autoEnzanGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
    {
      // 編集したら、値を確実にセットする
      e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
    }

    #endregion

    /// <summary>
    /// The Closed handler is wired up but does nothing. The lock is released in the Closing handler
    /// instead.
    /// </summary>
    private void KXamRibbonWindow_Closed(object sender, EventArgs e)
    {

    }
  }
}
