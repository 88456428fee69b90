/*
 * Shows a modal dialog that asks a web service to batch-delete TateguMawari data for the currently
 * selected project. Execute first requests an exclusion lock keyed by user name and project name,
 * and opens the window only when that call returns a status other than the three conflict cases.
 * The OK button checks that at least one checkbox is ticked, asks for confirmation, and then posts
 * both checkbox flags to the service. On closing, KXamRibbonWindow_Closing sends an UNLOCK request
 * matching the LOCK request sent by Execute.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System.Net.Http;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using System.ComponentModel;
using K_FN_CLIENT;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for W360_001_IkatsuDeleteTateguMawari.xaml
    /// </summary>
    public partial class W360_001_IkatsuDeleteTateguMawari : KXamRibbonWindow
	{
		#region 静的メソッド
		/// <summary>
		/// 起動メソッド
		/// </summary>
		public static async void Execute(Window owner)
		{
			var userInfo = DObjClientUserInfo.Instance;

			//排他処理チェック
			var haita = await ExclusionUtility.ExclusionControl(
				FnCommonConstant.EXCUSION_KBN.NOMAL_0,
				userInfo.SystemUserInfo.USER_NM,
				userInfo.SelectedBuken.BUKEN_NM,
				FnCommonConstant.LOCK_KBN.LOCK);
			// A null result means the lock call returned no status, so the window is not opened
			// and no unlock is sent.
			if (haita == null)
			{
				return;
			}
			// Any status other than these three cases, including statuses not listed here, falls
			// through and opens the window. The two software-conflict messages insert the user
			// name of whoever holds the lock.
			switch (haita.Status)
			{
				case (int)FnCommonConstant.HAITA.HOKA_USE:
					MessageBox.Show(
						Message.IZ999_015,
						Display.MSG_HAITA_TITLE,
						MessageBoxButton.OK,
						MessageBoxImage.Exclamation);
					return;
				case (int)FnCommonConstant.HAITA.ONAJI_SOFT:
					MessageBox.Show(
						String.Format(Message.IZ999_009, haita.UserName),
						Display.MSG_HAITA_TITLE,
						MessageBoxButton.OK,
						MessageBoxImage.Exclamation);
					return;
				case (int)FnCommonConstant.HAITA.HOKA_SOFT:
					MessageBox.Show(
						String.Format(Message.IZ999_010, haita.UserName),
						Display.MSG_HAITA_TITLE,
						MessageBoxButton.OK,
						MessageBoxImage.Exclamation);
					return;
			}

			var dispWindow = new W360_001_IkatsuDeleteTateguMawari();
			dispWindow.Owner = owner;
			dispWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			// ShowDialog blocks until the window closes, so Execute ends only after the dialog is
			// dismissed.
			dispWindow.ShowDialog();
		}
		#endregion


		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private W360_001_IkatsuDeleteTateguMawari()
		{
			InitializeComponent();
		}
		#endregion


		#region 画面メーセージ設定
		/// <summary>
		/// 各項目にメッセージを設定する
		/// </summary>
		public override void setWindowText()
		{
			//画面タイトル
			this.Title = Display.WIN_W360_001;

			//ラベル
			this.tategu.Content = Display.TXT_TATEGU_MAWARI;
			this.typeTategu.Content = Display.TXT_TYPE_TATEGU_MAWARI;

			//ボタン
			ok.Content = Display.BTN_OK;
			cancel.Content = Display.BTN_CANCEL;

			//参照モードの場合、参照モードのタイトルを設定
			SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
		}
		#endregion


		#region 実行ボタンクリック
		/// <summary>
		/// 実行ボタンクリック
		/// </summary>
		private async void ok_Click(object sender, RoutedEventArgs e)
		{
			// Only an explicit false on both boxes is rejected. The nullable IsChecked values are
			// then sent to the service as they are.
			if ((this.tategu.IsChecked == false) && (this.typeTategu.IsChecked == false))
			{
				MessageBox.Show(
					Message.EW360_001,
					this.Title,
					MessageBoxButton.OK,
					MessageBoxImage.Error);
				return;
			}

			if (MessageBox.Show(Message.QW360_002,this.Title, MessageBoxButton.YesNo,MessageBoxImage.Question) != MessageBoxResult.Yes)
			{
				return;
			}

			var userInfo = DObjClientUserInfo.Instance;
			var ws = new WsTateguMawariBatchDelete();
			ws.DBConnection = userInfo.DBConnection;
			ws.SystemUserName = userInfo.SystemUserInfo.USER_NM;
			ws.BukenName = userInfo.SelectedBuken.BUKEN_NM;
			ws.TateguMawariFlg = this.tategu.IsChecked;
			ws.TypeTateguMawariFlag = this.typeTategu.IsChecked;

			//サービスにデータ送信
			var utl = KHttpClient.Instance;
			var result = await utl.SendAbsoluteRequestAsync("W360_IkatsuDeleteTateguMawari.svc/WriteTateguMawariIkatsu", ws);

			var Status = ServiceUtility.GetStatus(result);
			// Only W360_DATA_NOT_UPDATE counts as a failure, and in that case the window stays
			// open for another try. Every other status shows the completion message and closes the
			// window.
			switch (Status.ToEnum<ServiceStatusConstant.W360_WRITE_TATEGU_MAWARI_IKATSU>())
			{
				case ServiceStatusConstant.W360_WRITE_TATEGU_MAWARI_IKATSU.W360_DATA_NOT_UPDATE:
					MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				default:
					MessageBox.Show(Message.IW360_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
					this.Close();
					break;
			}
		}
		#endregion


		#region キャンセルボタン押下
		/// <summary>
		/// キャンセルボタン押下
		/// </summary>
		private void cancel_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
		#endregion

		#region クローズ時の排他制御の解決
		/// <summary>
		/// クローズ時の排他制御の解決
		/// </summary>
		private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
		{
			// The lock kind, user name and project name match those passed by Execute, so this
			// releases the same lock. The result is not checked, and the close is never cancelled.
			var userInfo = DObjClientUserInfo.Instance;

			//排他制御開放
			await ExclusionUtility.ExclusionControl(
				FnCommonConstant.EXCUSION_KBN.NOMAL_0,
				userInfo.SystemUserInfo.USER_NM,
				userInfo.SelectedBuken.BUKEN_NM,
				FnCommonConstant.LOCK_KBN.UNLOCK);
		}
		#endregion
    }
}
