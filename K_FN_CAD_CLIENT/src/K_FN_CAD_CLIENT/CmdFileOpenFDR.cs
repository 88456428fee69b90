/*
 * Opens the folder dialog for the drawings being edited, unless every drawing in that folder is
 * already open. The folder manager is fetched once, when the command is built. IsAllFileLoaded
 * compares its file list with the titles of the open MDI windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// フォルダCAD編集ファイルオープンコマンドクラス
	/// </summary>
	class CmdFileOpenFDR : CmdBase
	{
		#region Private Member
		/// <summary>
		/// 作図コントローラ
		/// </summary>
		private DrawObjController _drawObjCtrl;

		/// <summary>
		/// 図面フォルダ情報
		/// </summary>
		private DrawFolderManager _drawFolderManager;
		#endregion

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdFileOpenFDR(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			_drawObjCtrl = DrawObjController;

			//各編集中フォルダ管理情報取得
			_drawFolderManager = null;
			ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref _drawFolderManager);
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
			// The dialog is shown only when at least one listed drawing is not open; otherwise a
			// warning is shown.
			if(IsAllFileLoaded() == false)
			{

				frmCmdFileOpenFDR dialog = new frmCmdFileOpenFDR();
				dialog.ShowDialog();
				dialog.Dispose();
			}
			else
			{
				MessageBox.Show(Resource.Message.ID_CMD_FILE_OPEN_FDR_ERROR_MSG1, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return true;
		}

		/// <summary>
		/// イベント処理
		/// </summary>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">論理座標ｘ</param>
		/// <param name="yCoord">論理座標ｙ</param>
		/// <param name="nValue">整数値</param>
		/// <param name="dValue">小数値</param>
		/// <param name="cValue">文字列</param>
		/// <param name="mouseBtn">マウスボタン</param>
		/// <returns>true : 正常, false : 異常</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			return true;
		}
        #endregion

        #region ProtectedMethod
        /// <summary>
        /// フォルダ内の全ての図面が開いているかを返す
        /// </summary>
        /// <returns>true : 全て開いている, false : 開いてない</returns>
        private bool IsAllFileLoaded()
		{
			// A file counts as open when a window title starts with its name without extension
			// followed by " - "; "A.dat" matches a title such as "A - x". With no folder manager
			// the result is false, and with an empty file list it is true, because 0 equals 0.
			bool flg = false;
			int tmpCnt = 0;
			List<string> tmpAry = new List<string>();

			//開いている図面名リスト取得
			frmMainFrame MainFrame = CmdManager.MainFrame;
			// Each MDI child is cast to frmDrawWindow, so any other child type would throw here.
			foreach (Form childForm in MainFrame.MdiChildren)
			{
				frmDrawWindow childWindow = (frmDrawWindow)childForm;

				//開いている図面名取得
				tmpAry.Add(childWindow.Text);
			}

			//すべてのファイルが読み込まれているか
			if (_drawFolderManager != null)
			{
				for (int i = 0; i < _drawFolderManager.DrawFileInfoAry.Count; i++)
				{
					DrawFileInfo tmp = _drawFolderManager.DrawFileInfoAry[i];
					string drawTitle = Path.GetFileNameWithoutExtension(tmp.FileName);
					for (int j = 0; j < tmpAry.Count; j++)
					{
						if (tmpAry[j].StartsWith(drawTitle + " - "))
						{
							//該当図面ファイルがあった
							tmpCnt++;
							// Breaking after the first matching title counts each file at most
							// once, so the count cannot exceed the number of files.
							break;
						}
					}
				}
			}

			if ((_drawFolderManager != null) && (tmpCnt == _drawFolderManager.DrawFileInfoAry.Count))
			{
				//すべてのファイルが読み込まれている
				flg = true;
			}
			return flg;
		}
		#endregion
	}
}
