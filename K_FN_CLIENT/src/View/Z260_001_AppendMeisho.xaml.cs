/*
 * Shows a WPF ribbon window listing finishing-name and specification-name master rows for a chosen
 * subject, and passes the row the user picks to the menu window that opened it. Each of the two
 * static Execute overloads builds the window, records which menu called it, and awaits
 * getErrorCheck, which loads the subject, finishing and specification lists through DataLoader;
 * the window is sized and shown only if all three load. On Loaded the subject combo is filled and
 * a subject selected. Each change of subject reloads both grids, with a version counter so that
 * only the latest change updates them. Double-clicking a cell or pressing Enter in either grid
 * sends the active row to the caller, and closing saves the window position and notifies the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Properties;
using SOLRADOR;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using static SOLREMEX.Constant.FnCommonConstant;
using Infragistics.Windows;
using Infragistics.Windows.Controls;


namespace K_FN_CLIENT.View
{
	/// <summary>
	/// 科明・名称マスタ追加 のInteractionLogic
	/// </summary>
	public partial class Z260_001_AppendMeisho : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReloadKamoku
	{
		#region 定数
		/// <summary>
		/// CSVファイルの区切り文字
		/// </summary>
		private const char CHAR_COMMA = ',';
		#endregion

		#region リソースコマンド
		/// <summary>閉じる</summary>
		public static readonly RoutedCommand CloseWindow = new RoutedCommand("CloseWindow", typeof(Z260_001_AppendMeisho));
		/// <summary>科目</summary>
		public static readonly RoutedCommand OpenKamoku = new RoutedCommand("OpenKamoku", typeof(Z260_001_AppendMeisho));
		/// <summary>マスタ</summary>
		public static readonly RoutedCommand OpenAppendMeisho = new RoutedCommand("OpenAppendMeisho", typeof(Z260_001_AppendMeisho));
		#endregion

		#region Properties
		/// <summary> マスタ種別　グローバル変数 </summary>
		private MASTER_SHUBETSU masterShubetu { get; set; }
		/// <summary> 科目区分 </summary>
		private int? kamokuCdKbn { get; set; } = null;
		/// <summary> 処理メニュー　グローバル </summary>
		private C010_001_ProcessMenu c010 { get; set; }

		/// <summary> 物件メニュー　グローバル </summary>
		private B010_001_BukenMenu b010 { get; set; }

		/// <summary> 科目名情報　グローバル </summary>
		private IEnumerable<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

		/// <summary> 仕上名情報　グローバル </summary>
		private ObservableCollection<UdtMstShiageNmInf> shiageNmInf { get; set; }

		/// <summary> 規格情報　グローバル </summary>
		private ObservableCollection<UdtMstKikakuNmInf> kikakuNmInf { get; set; }

		/// <summary> 呼出元メニュー判定　グローバル変数 </summary>
		private enum CALL_SHUBETSU
		{
			/// <summary>
			/// Process menu caller; requests and notifications then go to c010.
			/// </summary>
			SHORI_MENU = 1,
			/// <summary>
			/// Property menu caller; requests and notifications then go to b010.
			/// </summary>
			BUKEN_MENU = 2,
		}
		/// <summary>
		/// Set once by Execute; every branch that talks to the caller tests it, and only the
		/// matching c010 or b010 field is assigned.
		/// </summary>
		private CALL_SHUBETSU callerMemberNum { get; set; }

		/// <summary> 表示元Window　グローバル変数 </summary>
		private System.Windows.Window hyojimotoWindow { get; set; }
		#endregion

		#region Programmer defined reflective reference properties
		/// <summary>
		/// Parsed from the default-width settings on every load, but applied only when the saved
		/// width string for the grid is empty.
		/// </summary>
		private IList<FieldLength> defaultFieldWidthCollection_SHIAGE { get; set; }
		private IList<FieldLength> defaultFieldWidthCollection_KIKAKU { get; set; } 
		#endregion

		/// <summary> ユーザ情報 </summary>
		private DObjClientUserInfo userInfo;
		/// <summary> 物件ベース 情報 </summary>
		private WsQueryBukenBase bukenBase;
		/// <summary> 科目選択変更ごとの読込番号 </summary>
		private int kamokuLoadVersion;

		#region メソッド

		#region static メソッド
		/// <summary>
		/// 科明・名称マスタ追加 の属性設定と画面表示
		/// </summary>
		/// <param name="c010"></param>処理メニュー
		/// <param name="shubetsu"></param>マスタ種別
		/// <param name="kamokuCd"></param>科目区分
		/// <returns></returns>
		public static async Task<Z260_001_AppendMeisho> Execute(
			C010_001_ProcessMenu c010,MASTER_SHUBETSU shubetsu,int? kamokuCd)
		{
			// The constructor runs InitializeComponent here, but Show waits until the data check
			// below succeeds.
			Z260_001_AppendMeisho newWin = new Z260_001_AppendMeisho();

			//呼出元時の設定
			newWin.masterShubetu = shubetsu;
			// A null subject code is allowed; the Loaded handler then falls back to the first
			// subject in the loaded list.
			newWin.kamokuCdKbn = kamokuCd;
			//処理メニュー
			newWin.c010 = c010;
			// From here on, every request and notification goes to the process menu.
			newWin.callerMemberNum = CALL_SHUBETSU.SHORI_MENU;

			// Loads the subject, finishing and specification lists; any null result from
			// DataLoader makes this false.
			if (!await newWin.getErrorCheck())
			{
				// The message box is owned by the new window, which has not been shown yet.
				MessageBox.Show( newWin, Message.EZ999_008, newWin.Title, MessageBoxButton.OK, MessageBoxImage.Error);
				// Callers receive null when loading fails and must test for it.
				return null;
			}

			//呼出元Windowをグローバルに保持
			newWin.hyojimotoWindow = c010;
			// 画面表示前の初期表示設定処理
			newWin.preShow();

			// 画面表示
			newWin.Show();
			// hyojimotoWindow was set before Show, so OnSourceInitialized can position this window
			// against the caller.
			return newWin;
		}

		/// <summary>
		/// 科明・名称マスタ追加 の属性設定と画面表示
		/// </summary>
		/// <param name="b010"></param>物件メニュー
		/// <param name="shubetsu"></param>マスタ種別
		/// <param name="kamokuCd"></param>科目区分
		/// <returns></returns>
		public static async Task<Z260_001_AppendMeisho> Execute(
			B010_001_BukenMenu b010,MASTER_SHUBETSU shubetsu,int? kamokuCd)
		{
			Z260_001_AppendMeisho newWin = new Z260_001_AppendMeisho();

			//呼出元時の設定
			newWin.masterShubetu = shubetsu;
			newWin.kamokuCdKbn = kamokuCd;
			//物件メニュー
			newWin.b010 = b010;
			// Same flow as the process-menu overload; from here on, requests and notifications go
			// to the property menu instead.
			newWin.callerMemberNum = CALL_SHUBETSU.BUKEN_MENU;

			if (!await newWin.getErrorCheck())
			{
				MessageBox.Show( newWin, Message.EZ999_008, newWin.Title, MessageBoxButton.OK, MessageBoxImage.Error);
				return null;
			}

			//呼出元Windowをグローバルに保持
			newWin.hyojimotoWindow = b010;
			// 画面表示前の初期表示設定処理
			newWin.preShow();

			// 画面表示
			newWin.Show();
			return newWin;
		}
		#endregion

		#region XAML イベント
		/// <summary>
		/// 初期表示前の事前設定
		/// </summary>
		private void preShow()
		{
			// サイズ調整
			this.Height = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H;
			// Only the size is set here; the position comes later from OnSourceInitialized.
			this.Width = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W;
		}

		/// <summary>
		/// Runs during Show once the window handle exists, after Execute has stored
		/// hyojimotoWindow, which is used to place this window at the upper right of the caller.
		/// </summary>
		protected override void OnSourceInitialized(System.EventArgs e)
		{
			base.OnSourceInitialized(e);

			//表示場所を設定
			Utility.MasterSanshoUtility.UpperRightJustification(this, this.hyojimotoWindow);
		}

		/// <summary>
		/// 画面起動時 イニシャル
		/// </summary>
		public Z260_001_AppendMeisho()
		{
			// Named elements such as kamokuList, gridShiage and gridKikaku exist only after this
			// call.
			InitializeComponent();
		}
		/// <summary>
		/// 画面覚書、Enumクラスに定義された文字列を設定する
		/// </summary>
		public override void setWindowText()
		{
			// Title, menu headers and labels come from the Display resources.
			this.Title = Display.WIN_Z260_001;

			// メニュー部設定
			close.Header = Display.MENU_CLOSE_C;
			kamoku.Header = Display.MENU_KAMOKU_K;
			meishoMaster.Header = Display.MENU_MEISHO_MASTER_M;

			// 種別名称ラベル
			this.shiageMeisho.Content = Display.TXT_SHIAGE_MEISHO;
			this.kikakuMeisho.Content = Display.TXT_KIKAKU_MEISHO;
			
			//Window左下の参照モード用ラベル
			base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
		}
		/// <summary>
		/// 科目を取得
		/// </summary>
		/// <param name="kamokuCdKbn"></param>科目区分
		public void ReloadKamoku(int? kamokuCdKbn)
		{
			//変換処理
			UdtMstKamokuNmInf comboValue = !kamokuCdKbn.HasValue ? null : kamokuNmInf
			 .Where(a => a.KAMOKU_CD_KBN == kamokuCdKbn).FirstOrDefault();

			//リスト取得
			if (null != comboValue)
			{
				// An exact match on KAMOKU_CD_KBN selects that subject.
				this.kamokuList.SelectedItem = comboValue;
			}
			else
			{
				// A null code, or one not in the loaded list, falls back to the first subject; for
				// example, code 5 with list codes 1, 2, 3 selects index 0.
				this.kamokuList.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// ロード時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// 科目区分が NULL の場合は先頭を表示
			if (kamokuCdKbn == null)
			{
				// The Select is an identity projection; on an empty list kamokuCdKbn stays null.
				var kamokuCdKbnDefault = kamokuNmInf.Select(item => item).FirstOrDefault();

				if (kamokuCdKbnDefault != null)
				{
					kamokuCdKbn = kamokuCdKbnDefault.KAMOKU_CD_KBN;
				}
			}

			//科目
			this.kamokuList.ItemsSource = this.kamokuNmInf;

			// 科目コンボボックス設定
			var comboValue = kamokuNmInf.Where(item => item.KAMOKU_CD_KBN == kamokuCdKbn).FirstOrDefault();

			// The grids already hold the rows loaded in getErrorCheck for the starting code.
			if (comboValue != null)
			{
				this.kamokuList.SelectedItem = comboValue;
			}
			else
			{
				// No match leaves the combo empty; the grids still show the rows loaded for the
				// starting code.
				this.kamokuList.SelectedItem = null;
			}

			// 列の幅をセットする
			setFieldWidths();
		}

		/// <summary>
		/// 列の幅をセットする
		/// </summary>
		private void setFieldWidths()
		{
			// Finishing grid: the saved width string, if not empty, overrides the defaults.
			defaultFieldWidthCollection_SHIAGE = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT);
			var fieldWidths = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH;
			//文字列があった場合
			if (!string.IsNullOrEmpty(fieldWidths))
			{
				var fieldWidthCollection = this.getFieldWidthCollection(fieldWidths);
				this.setEachFieldWidth(fieldWidthCollection, true);
			}
			else
			{
				this.setEachFieldWidth(this.defaultFieldWidthCollection_SHIAGE, true);
			}

			//規格
			this.defaultFieldWidthCollection_KIKAKU = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT);
			// Same rule as above for the specification grid.
			fieldWidths = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH;
			if (!string.IsNullOrEmpty(fieldWidths))
			{
				var fieldWidthCollection = this.getFieldWidthCollection(fieldWidths);
				this.setEachFieldWidth(fieldWidthCollection, false);
			}
			else
			{
				this.setEachFieldWidth(this.defaultFieldWidthCollection_KIKAKU, false);
			}
		}

		/// <summary>
		/// 列幅設定文字列より生成したFieldLengthコレクションを作成
		/// </summary>
		/// <param name="fieldWidthSettings">列幅設定文字列</param>
		/// <returns>生成したFieldLengthコレクション</returns>
		private IList<FieldLength> getFieldWidthCollection(string fieldWidthSettings)
		{
			// Width strings are comma-separated, one value per column. Entries that do not parse
			// become 0: "120,abc,80" gives 120, 0, 80, and an empty string gives a single width of
			// 0.
			IList<FieldLength> fieldWidthCollection = new List<FieldLength>();

			foreach (var settingValue in fieldWidthSettings.Split(CHAR_COMMA))
			{
				double widthValue;
				if (!double.TryParse(settingValue, out widthValue))
				{
					widthValue = 0;
				}
				fieldWidthCollection.Add(new FieldLength(widthValue));
			}

			return fieldWidthCollection;
		}

		/// <summary>
		/// 項目列幅設定
		/// </summary>
		/// <param name="fieldLengthCollection">列幅のコレクション</param>
		private void setEachFieldWidth(IEnumerable<FieldLength> fieldLengthCollection, bool shiageKikakuSelect)
		{
			// true selects the finishing grid and false the specification grid. Widths map by
			// position onto the fields of the first layout, so the list must not have more entries
			// than that layout has fields.
			FieldCollection fieldCollection = this.gridShiage.FieldLayouts[0].Fields;
			if (!shiageKikakuSelect)
			{
				fieldCollection = this.gridKikaku.FieldLayouts[0].Fields;
			}

			// 一端、列の幅を初期化しないとエラーがおきる場合があるので初期化する
			foreach (var v in fieldLengthCollection.Select((width, index) => new { width, index }))
			{
				fieldCollection[v.index].Width = null;
				fieldCollection[v.index].Width = v.width;
			}
		}

		/// <summary>
		/// 閉じる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CloseWindow_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 科目
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void OpenKamoku_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Opens the subject master in edit mode for the current subject. Only the process-menu
			// call is awaited.
			if (callerMemberNum == CALL_SHUBETSU.SHORI_MENU)
			{
				await this.c010.MeishoMasterRequest(MASTER_SHUBETSU.KAMOKU_MASTER, YOBIDASHI_MODE.EDIT, this.kamokuCdKbn);
			}
			else
			{
				this.b010.MeishoMasterRequest(MASTER_SHUBETSU.KAMOKU_MASTER, YOBIDASHI_MODE.EDIT, this.kamokuCdKbn);
			}
			return;
		}

		/// <summary>
		/// 名称
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void OpenAppendMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Opens the master of this window's type in add mode, preset to the current subject.
			if(callerMemberNum == CALL_SHUBETSU.SHORI_MENU)
			{
				await this.c010.MeishoMasterRequest(this.masterShubetu, YOBIDASHI_MODE.ADD, this.kamokuCdKbn);
			}
			else
			{
				this.b010.MeishoMasterRequest(this.masterShubetu, YOBIDASHI_MODE.ADD, this.kamokuCdKbn);
			}
		}

		/// <summary>
		/// 科目リスト選択肢変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void kamokuList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// 科目区分取得
			this.kamokuCdKbn = this.kamokuList.SelectedValue as int?;
			// Captures this selection's version before the first await.
			int loadVersion = ++this.kamokuLoadVersion;

			bool shiageLoaded = await getShiageNmInf();
			// A newer selection has started during the await, so this one stops without touching
			// the grid.
			if (loadVersion != this.kamokuLoadVersion)
			{
				return;
			}
			// shiageNmInf is null when the load failed, so the grid is rebound only on success.
			if (shiageLoaded)
			{
				// ItemsSourceを一旦NULLに設定しないとリストの並び変わりの反映がおそくなる
				this.gridShiage.DataSource = null;
				this.gridShiage.DataSource = this.shiageNmInf;
			}
			else
			{
				// Returning here skips the specification load, so that grid keeps its rows from
				// the previous subject.
				MessageBox.Show(Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// The version is checked again after the second await for the same reason.
			bool kikakuLoaded = await getKikakuNmInf();
			if (loadVersion != this.kamokuLoadVersion)
			{
				return;
			}
			if (kikakuLoaded)
			{
				// ItemsSourceを一旦NULLに設定しないとリストの並び変わりの反映がおそくなる
				this.gridKikaku.DataSource = null;
				this.gridKikaku.DataSource = this.kikakuNmInf;
			}
			else
			{
				MessageBox.Show(Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

		}

		/// <summary>
		/// 仕上マスター列ダブルクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridShiage_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Walks up the visual tree from the clicked element; clicks on headers, row selectors
			// or empty space find no cell presenter.
			CellValuePresenter presenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter), false)
				as CellValuePresenter;
			// ユーザーがセルをダブルクリックしたときのみ (行ではない)
			if (presenter == null)
			{
				return;
			}
			this.selectDataNotification(this.gridShiage);
		}

		/// <summary>
		/// 仕上マスター列キー入力
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridShiage_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Enter on the finishing grid sends its active row to the caller; the event is not
			// marked handled.
			if (e.Key == Key.Return)
			{
				this.selectDataNotification(this.gridShiage);
			}
		}

		/// <summary>
		/// 規格マスター列ダブルクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridKikaku_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Same cell-only rule as the finishing grid.
			CellValuePresenter presenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter), false)
				as CellValuePresenter;
			// ユーザーがセルをダブルクリックしたときのみ (行ではない)
			if (presenter == null)
			{
				return;
			}
			this.selectDataNotification(this.gridKikaku);
		}

		/// <summary>
		/// 規格マスター列キー入力
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridKikaku_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Enter on the specification grid sends its active row to the caller.
			if (e.Key == Key.Return)
			{
				this.selectDataNotification(this.gridKikaku);
			}
		}

		/// <summary>
		/// 選択済情報を格納し、親画面に通知する
		/// </summary>
		/// <param name="grid"></param>
		private void selectDataNotification(XamDataGrid grid)
		{
			var selectedRows = this.gridShiage.SelectedItems;

			// The row with the active cell or record in the given grid, not the multi-row
			// selection.
			object activeItem = grid.ActiveDataItem;

			//コードがない場合はデータ連携を行わない
			if(grid == this.gridShiage)
			{
				var data = activeItem as UdtMstShiageNmInf;
				// Finishing rows with no subject code are not passed on.
				if(null == data || !data.KAMOKU_CD_KBN.HasValue)
				{
					return;
				}
			}
			else
			{
				var data = activeItem as UdtMstKikakuNmInf;
				// Specification rows with no subject code are not passed on.
				if (null == data || !data.KAMOKU_CD_KBN.HasValue)
				{
					return;
				}
			}

			// The caller gets the master type, the row object itself and edit mode.
			if (this.callerMemberNum == CALL_SHUBETSU.SHORI_MENU)
			{
				this.c010.SelectDataNotification(this.masterShubetu, activeItem, YOBIDASHI_MODE.EDIT);
			}
			else
			{
				this.b010.SelectDataNotification(this.masterShubetu, activeItem, YOBIDASHI_MODE.EDIT);
			}
		}

		/// <summary>
		/// 画面を閉じる時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
		{
			//画面の初期表示位置を取得
			Settings.Default.SHIAGEKIKAKU_ADD_MST_TOP = Top.ToString();
			// Top and Left are stored as strings in user settings.
			Settings.Default.SHIAGEKIKAKU_ADD_MST_LEFT = Left.ToString();
			// Persists the settings so the saved position survives a restart.
			Settings.Default.Save();

			//Notify呼出し
			if (this.callerMemberNum == CALL_SHUBETSU.SHORI_MENU)
			{
				// Passes the title and this instance so the caller can tell which window closed.
				this.c010.ClosedNotification(Title, this);
			}
			else
			{
				this.b010.ClosedNotification(Title, this);
			}
		}
		#endregion

		#region その他メソッド
		/// <summary>
		/// 仕上マスタデータ取得
		/// </summary>
		/// <returns></returns>
		private async Task<bool> getShiageNmInf()
		{
			// DataLoader returns null on failure; the field is overwritten either way, so a failed
			// load leaves it null.
			this.shiageNmInf = await DataLoader.GetShiageNmInf(this.kamokuCdKbn, this.bukenBase, MASTER_KETSUGO_KBN.FROM_ALL_TABLE);
			return (null != this.shiageNmInf);
		}

		/// <summary>
		/// 規格マスタデータ取得
		/// </summary>
		/// <returns></returns>
		private async Task<bool> getKikakuNmInf()
		{
			// Same null-means-failure rule as the finishing load.
			this.kikakuNmInf = await DataLoader.GetKikakuNmInf(this.kamokuCdKbn, this.bukenBase, MASTER_KETSUGO_KBN.FROM_ALL_TABLE);
			return (null != this.kikakuNmInf);
		}
		/// <summary>
		/// 画面起動時処理
		/// </summary>
		private async Task<bool> getErrorCheck()
		{
			// ユーザー情報取得
			this.userInfo = DObjClientUserInfo.Instance;
			// 物件情報ベースにユーザー情報を代入
			this.bukenBase = new WsQueryBukenBase();
			// bukenBase is built once from the user-info singleton and reused for every DataLoader
			// call in this window.
			this.bukenBase.DBConnection = this.userInfo.DBConnection;
			this.bukenBase.SystemUserName = this.userInfo.SystemUserInfo.USER_NM;
			this.bukenBase.BukenName = this.userInfo.SelectedBuken.BUKEN_NM;

			// 科目名情報を取得
			this.kamokuNmInf = await DataLoader.GetKamokuNmInf(bukenBase, MASTER_KETSUGO_KBN.FROM_ALL_TABLE);

			// Loads run in order (subject, finishing, specification) and stop at the first
			// failure.
			if (this.kamokuNmInf == null)
			{
				return false;
			}
			// 仕上名情報を取得
			if(!await this.getShiageNmInf())
			{
				return false;
			}

			// 規格名情報を取得
			if (!await this.getKikakuNmInf())
			{
				return false;
			}

			// All three lists are non-null, so Execute may size and show the window.
			return true;
		} 
		#endregion

		#endregion

	}
}
