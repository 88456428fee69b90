/*
 * Shows or hides the room-name texts together. It filters to kinds 11 and 100, walks the masked
 * text strings, and for each one in a room-type group loads that room and switches the text's
 * visibility only when its content equals the room's name. The menu check is flipped on each run.
 */
using System;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 室名称表示コマンドクラス
	/// </summary>
	class CmdDispRoomName : CmdBase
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
		public CmdDispRoomName(DrawObjController DrawObjController, COMMAND_ID nCmdID)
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
			int nCol = 0;
			double[] dCoord = new double[1], dCoord2 = new double[1];
			string sChar = "";
			int[] num = new int[1];

			//フィルタ
			_drawObjCtrl.ClearElementMask();
			num[0] = 11;
			_drawObjCtrl.SetElementMask(1, 1, num);
			num[0] = 100;
			_drawObjCtrl.SetElementMask(2, 1, num);

			// The new visibility is the opposite of the current menu check, so every run toggles;
			// the check is saved to match at the end.
			bool Vision = !CmdManager.MainFrame.GetCmdDispCheck((int)MACRO_ID.MACRO_ID_DISP_ROOM_NAME);

			DrawElements tmpAry = _drawObjCtrl.MaskedElements();
			for (int i = 0; i < tmpAry.Count; i++)
			{
				DrawElement tmp = tmpAry[i];

				if (tmp.Type == ELEMENT.TYPE_TEXTSTRING)
				{
					// The text's content is read into sChar and compared with the loaded room
					// name.
					tmp.GetTextStringData(ref nCol, 1, dCoord, dCoord2, ref sChar);
					string sGrpId = "";
					tmp.GetGroup(ref sGrpId);
					int sGrpId_left = ObjectGroup.GetObjectType(sGrpId);
					if (sGrpId_left == (int)CLASS_TYPE.CLASS_TYPE_ID_ROOM)
					{
						int n = ObjectGroup.GetGroupElmNo(_drawObjCtrl, sGrpId);
						RoomObject room = new RoomObject(_drawObjCtrl);
						room.LoadData(n);

						// Other texts in the same room group, whose content differs from the room
						// name, are left unchanged.
						if (room.RoomName == sChar)
						{
							tmp.Visible = Vision;
						}
					}
				}
				tmp = null;
			}
			tmpAry = null;

			_drawObjCtrl.ReDraw();

			CmdManager.MainFrame.SetCmdDispCheck((int)MACRO_ID.MACRO_ID_DISP_ROOM_NAME, Vision);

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
