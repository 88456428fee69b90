
namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 壁芯寸法線表示コマンドクラス
	/// </summary>
	class CmdDispCalc : CmdBase
	{
		#region Private Member
		/// <summary>
		/// 作図コントローラ
		/// </summary>
		private DrawObjController _drawObjCtrl;
		#endregion

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdDispCalc(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			_drawObjCtrl = DrawObjController;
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
			string sName = "";
			bool bShow = false, bEdit = false, bPrint = false;

			//レイヤ取得
			_drawObjCtrl.GetLayerNoInfo(164, ref sName, ref bShow, ref bEdit, ref bPrint);

			//表示
			if (bEdit == false)
			{
				_drawObjCtrl.SetLayerNoInfo(164, sName, bShow, true, true);
			}
			else
			{
				_drawObjCtrl.SetLayerNoInfo(164, sName, bShow, false, false);
			}

			//メニュー処理
			CmdManager.MainFrame.SetCmdDispCheck((int)MACRO_ID.MACRO_ID_DISP_CAAC, !bEdit);

			_drawObjCtrl.ReDraw();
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
