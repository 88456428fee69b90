/*
 * Shows an export dialog and, on OK, writes the current drawing to a file in the chosen format.
 * Every layer's name is gathered into two arrays that are handed to SetDXFExportLayer before
 * saving. A file extension is then appended according to the dialog's file-type index, and success
 * is reported in a message box. Any other index disposes the dialog and returns without saving.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// ファイルエクスポートクラス
	/// </summary>
	class CmdExport : CmdBase
	{
		#region Private Member
		/// <summary>
		/// 作図コントローラ
		/// </summary>
		private DrawObjController _drawObjCtrl;

		/// <summary>
		/// メインフレーム
		/// </summary>
		private frmMainFrame _mainFrame;
		#endregion

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdExport(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			_drawObjCtrl = DrawObjController;
			// The main frame is kept from construction so Execute can clear its status line after
			// an export.
			_mainFrame = CmdManager.MainFrame;
		}
		#endregion

		#region Methode
		/// <summary>
		 /// メニュー実行
		 /// </summary>
		 /// <param name="activeDrawWindow">編集ウィンドウ</param>
		 /// <returns>処理実行結果</returns>
		public override bool Execute(frmDrawWindow activeDrawWindow)
		{
			frmCmdExport dialog = new frmCmdExport();
			DialogResult result = dialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string sFileName = dialog.FileName;
				int nFileType = dialog.FileType;

				// Both lists receive the same name at each layer index, so the two arrays passed
				// to SetDXFExportLayer hold identical contents.
				List<string> layerNoAry = new List<string>();
				List<string> sfcAry = new List<string>();

				string sName = "";
				bool bShow = false, bEdit = false, bPrint = false;

				// Layers are read by index from 0 to GetLayerCount() - 1; with zero layers both
				// arrays are empty.
				int nLayerCount = _drawObjCtrl.GetLayerCount();
				for (int i = 0; i < nLayerCount; i++)
				{
					//レイヤ取得
					_drawObjCtrl.GetLayerNoInfo(i, ref sName, ref bShow, ref bEdit, ref bPrint);

					layerNoAry.Add(sName);
					sfcAry.Add(sName);
				}

				string[] stlayerNoAry = layerNoAry.ToArray();
				string[] stsfcAry = sfcAry.ToArray();

				_drawObjCtrl.SetDXFExportLayer(stlayerNoAry, stsfcAry);

				//お待ち下さい
				Cursor.Current = Cursors.WaitCursor;

				//エクスポート
				bool bResult = false;
				// Index 0 saves DXF, 1 JWC, 2 JWW and 3 SFC through SaveSXFFile. For example, the
				// name "plan" with index 2 becomes "plan.JWW".
				switch (nFileType)
				{
					//DXF
					case (0):
						sFileName += ".DXF";
						bResult = _drawObjCtrl.SaveDXFFile(sFileName);
						break;
					//JWC
					case (1):
						sFileName += ".JWC";
						bResult = _drawObjCtrl.SaveJWCFile(sFileName);
						break;
					//JWW
					case (2):
						sFileName += ".JWW";
						bResult = _drawObjCtrl.SaveJWWFile(sFileName);
						break;
					//SFC
					case (3):
						sFileName += ".SFC";
						bResult = _drawObjCtrl.SaveSXFFile(sFileName);
						break;
					// An unknown index disposes the dialog and returns at once, skipping the
					// message and the status reset.
					default:
						dialog.Dispose();
						return true;
				}

				//終了メッセージ
				if (bResult == true)
				{
					// Shown only when the save returns true, with the executing assembly's name as
					// the caption.
					MessageBox.Show(Resource.Message.ID_CMD_EXPORT_COMP_MSG,
							System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Assembly.GetName().Name,
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

				//unlock.
				Cursor.Current = Cursors.Default;
				_mainFrame.ClearStatus();
			}
			// Reached both after an export and after the dialog is cancelled.
			dialog.Dispose();
			return true;
		}

		/// <summary>
		 /// イベントアクション
		 /// </summary>
		 /// <param name="evtID">イベントID</param>
		 /// <param name="xCoord">論理座標ｘ</param>
		 /// <param name="yCoord">論理座標ｙ</param>
		 /// <param name="nValue">整数値</param>
		 /// <param name="dValue">小数値</param>
		 /// <param name="cValue">文字列</param>
		 /// <param name="mouseBtn">マウスボタン</param>
		 /// <returns>処理終了通知</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			return true;
		}
		#endregion
	}
}
