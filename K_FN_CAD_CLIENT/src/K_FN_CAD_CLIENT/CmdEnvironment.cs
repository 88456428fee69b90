/*
 * Edits the environment settings in a dialog and, on OK, stores them, applies them to every open
 * drawing window and saves them next to the active drawing's file. Palette entry 13 is read before
 * and after the dialog. When it has changed, each window's paint colour is reset to the new value.
 */
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 環境設定クラス
	/// </summary>
	class CmdEnvironment : CmdBase
	{
		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdEnvironment(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			_drawObjController = DrawObjController;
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
			// The colour is captured before the dialog so that a change made through it can be
			// detected.
			int nColor = _drawObjController.GetColorPallet(13);
			DialogResult result;
			EnvironmentManager ambi = null;
			frmMainFrame.GetEnvironmentSetting(ref ambi);

			frmEnvironment dialog = new frmEnvironment(_drawObjController, ambi);
			result = dialog.ShowDialog();

			if (DialogResult.OK == result)
			{
				dialog.GetEnvManager(ref ambi);
				frmMainFrame.SetEnvironmentSetting(ambi);
				string sPath = "";
				// The directory is rebuilt by joining every part except the last with a backslash;
				// parts A, B, C give "A\B", and a single part gives an empty string.
				string[] filepath = CommonFunc.PathSplit(activeDrawWindow.DrawFilePathName);
				for (short i = 0; i < filepath.Length - 1; i++)
				{
					if (sPath.Length > 0) { sPath += '\\'; }
					sPath += filepath[i];
				}
				frmMainFrame MainFrm = CmdManager.MainFrame;
				foreach (Form Child in MainFrm.MdiChildren)
				{
					// Each MDI child is cast to frmDrawWindow, so any other kind of child would
					// throw here.
					frmDrawWindow Draw = (frmDrawWindow)Child;
					Draw.SetCADSettingInf(ambi);

					int nColor2 = _drawObjController.GetColorPallet(13);
					if (nColor != nColor2)
					{
						//色が変更されての場合は作図番号: 13の色で置き換える
						Draw.ResetPaintColor(_drawObjController, nColor2);
					}
				}
				// The settings are saved only after every window has received them.
				ambi.SaveFile(sPath);
			}
			dialog.Dispose();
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
	}
}
