/*
 * Moves a room, meaning a drawing group whose name starts with "R-" together with its gathered
 * groups, through a step machine kept in _param. Execute resets the state, and each later event
 * goes through EventAction. Step 0 picks the elements, step 1 takes the base point and starts a
 * drag, and step 2 commits the move with EditMove and rebuilds the room-name text. Rotate and
 * reverse events change the drag orientation through RenewDrag. PB steps back one stage and Escape
 * cancels. The selected element numbers, base point, angle and flip flag are shared between the
 * drag preview and the final move.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
	/// <summary> 室移動 </summary>
	class CmdRoomMove : CmdBase
	{
		/// <summary> CAD、操作クラス </summary>
		private DrawObjController _drawObjCtrl;
		/// <summary> 処理ステップ </summary>
		private int _param = 0;
		/// <summary> コピー要素数 </summary>
		private int _copyElmCnt = 0;
		/// <summary> 移動要素配列 </summary>
		private int[] _copyElmAry;
		/// <summary> ドラッグ要素数 </summary>
		private int _dragElmCnt = 0;
		/// <summary> ドラッグ要素配列 </summary>
		private int[] _dragElmAry;
		/// <summary> 基準位置X </summary>
		private double _baseX = 0.0;
		/// <summary> 基準位置Y </summary>
		private double _baseY = 0.0;
		/// <summary> 回転角度 </summary>
		private double _angle = 0.0;
		/// <summary> 基準角度 </summary>
		private double _baseAngle = 0.0;
		/// <summary> ステップ角度 </summary>
		private double _stepAngle = 0.0;
		/// <summary> 反転か？ </summary>
		private bool _reverse = false;
		/// <summary> 反転回数 </summary>
		private int _reverseMode = 0;
		/// <summary> 室グループ名 </summary>
		private string _groupName = "";

		/// <summary> コンストラクタ 室移動 </summary>
		public CmdRoomMove(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			// Kept for every selection, drag and edit call made by this command.
			_drawObjCtrl = DrawObjController;	// CAD、操作クラス
		}

		/// <summary> 実行 室移動 </summary>
		/// <param name="activeDrawWindow">描画ウィンドウ</param>
		/// <returns>true:成功、false:失敗</returns>
		public override bool Execute(frmDrawWindow activeDrawWindow)
		{
			// 初期化
			_param = 0;
			// The copy list is not cleared here because step 0 or EVT_ENTER rebuilds it before it
			// is used.
			_dragElmCnt = 0;
			_dragElmAry = null;
			_baseX = 0.0;
			_baseY = 0.0;
			_angle = 0.0;
			_baseAngle = 0.0;
			_stepAngle = 0.0;
			_reverse = false;
			_reverseMode = 0;
			_groupName = "";

			// 案内メッセージ
			CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG1);

			// Returning false keeps the command active so that it waits for mouse events.
			return false;
		}

		/// <summary> イベント時動作 室移動 </summary>
		/// <param name="evtID">イベント種別</param>
		/// <param name="xCoord">親画面でのクリック座標X(ワークエリア)</param>
		/// <param name="yCoord">親画面でのクリック座標Y(ワークエリア)</param>
		/// <param name="nValue">値</param>
		/// <param name="dValue">値</param>
		/// <param name="cValue">値</param>
		/// <param name="mouseBtn">クリックされたマウスボタンの種類</param>
		/// <returns>true:終了、false:その他</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			bool finishFlg = false;
			string grpName = "";
			int elmNo = 0;
			DrawElements elements = null;
			DrawElement element = null;

			// While a group choice list is open, the base handler sees the event first. A result
			// of -1 ends the command, and any other value is kept in elmNo for EVT_ENTER.
			if (_senectionMode)
			{
				elmNo = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
				if(elmNo == -1)
				{
					return true;
				}
			}

			switch (evtID)
			{
				case EVENT.EVT_BUTTON_DOWN:
					// マウス左ボタン
					if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
					{
						if(_param == 0)
						{
							// 選択要素マスク
							_drawObjCtrl.ClearElementMask();
							// The mask is reset each time step 0 handles a click, so the
							// MaskedSelect calls below pick through it.
							_drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });

							// While the choice list is open, left clicks only feed the list and do
							// not pick.
							if (_senectionMode)
							{
								return false;
							}
							if (elmNo == 0)
							{
								// A zero-size rectangle at the click point hit-tests the elements
								// under the cursor.
								_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
								elements = _drawObjCtrl.SelectElements();
								if (elements.Count > 1)
								{
									int cnt = elements.Count;
									int[] elmNoAry = new int[cnt];
									List<int> selectElmNoList = new List<int>();
									List<string> groupNameList = new List<string>();
									grpName = "";
									bool sameFlg = false;

									// Collects the distinct non-empty group names among the hits
									// and records one group element number per new name. For
									// example, hits in groups A, A and B give the names [A, B] and
									// two element numbers.
									for (int i = 0; i < elements.Count; i++)
									{
										element = elements[i];
										element.GetGroup(ref grpName);
										element = null;
										if (grpName.Length > 0)
										{
											sameFlg = false;
											for (int j = 0; j < groupNameList.Count; j++)
											{
												if (grpName == groupNameList[j])
												{
													sameFlg = true;
													break;
												}
											}

											if (!sameFlg)
											{
												groupNameList.Add(grpName);
												element = _drawObjCtrl.GroupElement(grpName);
												selectElmNoList.Add(element.ElmNo);
												element = null;
											}
										}
									}

									// With two or more distinct groups the user must choose from a
									// list, so the selection is cleared and the command waits for
									// EVT_ENTER. With one group or none, the code falls through to
									// a direct pick.
									if (selectElmNoList.Count > 1)
									{
										_senectionMode = true;
										cnt = selectElmNoList.Count;
										elmNoAry = selectElmNoList.ToArray();
										SetGroupSelection(cnt, elmNoAry, 16, 3, 17, 3);
										CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
										_drawObjCtrl.ClearSelect();
										elements = null;
										return false;
									}
								}
							}
							if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
							{
								elements = _drawObjCtrl.SelectElements();
								// Only the first hit element decides whether a whole room is
								// taken.
								element = elements[0];
								if (element.Type == ELEMENT.TYPE_ARC
								|| element.Type == ELEMENT.TYPE_LINE
								|| element.Type == ELEMENT.TYPE_TEXTSTRING
								|| element.Type == ELEMENT.TYPE_HATCH
								|| element.Type == ELEMENT.TYPE_PAINT)
								{
									grpName = "";
									element.GetGroup(ref grpName);
									// For an "R-" group, the room group and every group returned
									// by GetRoomGatherGroup are selected. The name is also
									// remembered for RemakeRoomName. Any other hit leaves only the
									// picked element selected.
									if (grpName.StartsWith("R-", StringComparison.Ordinal))
									{
										_drawObjCtrl.ClearSelect();
										ObjectGroup.SelectGroup(_drawObjCtrl, grpName);
										int snglsCnt = 0;
										string[] snglsGroup = null;
										ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, grpName, ref snglsCnt, ref snglsGroup);
										for(int c = 0; c < snglsCnt; c++)
										{
											ObjectGroup.SelectGroup(_drawObjCtrl, snglsGroup[c]);
										}
										_groupName = grpName;
									}
								}
								element = null;
								elements = null;
								// Snapshots the current selection. These element numbers drive
								// both the drag preview and the final EditMove.
								elements = _drawObjCtrl.SelectElements();
								_copyElmCnt = elements.Count;
								_copyElmAry = new int[_copyElmCnt];
								for (int i = 0; i < elements.Count; i++)
								{
									element = elements[i];
									_copyElmAry[i] = element.ElmNo;
									element = null;
								}
								// The command advances only when something is selected; an empty
								// pick leaves it at step 0.
								if (_copyElmCnt > 0)
								{
									_param = 1;
									// 案内メッセージ
									CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG2);
									finishFlg = false;
								}
							}
						}
						else if (_param == 1)
						{
							// The click becomes the origin that the drag and the move are measured
							// from.
							_baseX = xCoord;
							_baseY = yCoord;

							// ドラッグ再設定
							RenewDrag(0, 0.0);

							_param = 2;
							// 案内メッセージ
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG3);
							finishFlg = false;
						}
						else if (_param == 2)
						{
							// The drag is stopped before the edit. EditMove then moves from the
							// base point to the click using the current angle, scale 1.0 and the
							// flip flag.
							_drawObjCtrl.ResetDrag();
							_drawObjCtrl.EditMove(_copyElmCnt, _copyElmAry, _baseX, _baseY, _angle, 1.0, _reverse, xCoord, yCoord);
							// After the room name is rebuilt, BeginCmd runs and returning true
							// ends this command.
							RemakeRoomName(_groupName);
							_drawObjCtrl.BeginCmd();
							finishFlg = true;
						}
					}
					break;
				case EVENT.EVT_ENTER:
					// A non-zero elmNo here is the element the user chose from the list. Choosing
					// it closes list mode and selects the room in the same way step 0 does.
					if (elmNo != 0)
					{
						_senectionMode = false;
						element = _drawObjCtrl.DrawElement(elmNo);
						if (element.Type == ELEMENT.TYPE_GROUP)
						{
							element.GetGroupData(ref grpName);
							if (grpName.StartsWith("R-", StringComparison.Ordinal))
							{
								ObjectGroup.SelectGroup(_drawObjCtrl, grpName);
								int snglsCnt = 0;
								string[] snglsGroup = null;
								ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, grpName, ref snglsCnt, ref snglsGroup);
								for (int c = 0; c < snglsCnt; c++)
								{
									ObjectGroup.SelectGroup(_drawObjCtrl, snglsGroup[c]);
								}
								_groupName = grpName;
							}
						}
						element = null;
						// Takes the same selection snapshot as step 0.
						elements = _drawObjCtrl.SelectElements();
						_copyElmCnt = elements.Count;
						_copyElmAry = new int[_copyElmCnt];
						for (int i = 0; i < elements.Count; i++)
						{
							element = elements[i];
							_copyElmAry[i] = element.ElmNo;
							element = null;
						}

						if (_copyElmCnt > 0)
						{
							_param = 1;
							// 案内メッセージ
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG2);
							finishFlg = false;
						}
					}
					break;
				case EVENT.EVT_REVERSE:
					// ドラッグ再設定
					RenewDrag(2, 0.0);
					finishFlg = false;
					break;
				case EVENT.EVT_ROTATE:
					// ドラッグ再設定
					RenewDrag(1, 0.0);
					finishFlg = false;
					break;
				case EVENT.EVT_PB:
					// ドラッグ再設定
					if (_param == 1)
					{
						// From step 1, PB drops the selection and the room name and returns to
						// picking. From step 2, it removes the drag but keeps the selection.
						_drawObjCtrl.ClearSelect();
						_param = 0;
						_groupName = "";
						// 案内メッセージ
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG1);
						finishFlg = false;
					}
					else if (_param == 2)
					{
						RenewDrag(-1, 0.0);
						_param = 1;
						// 案内メッセージ
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_MOVE_GUID_MSG2);
						finishFlg = false;
					}
					break;
				case EVENT.EVT_ESCAPE:
					// A drag exists only at step 2, so it is cleared only then before the command
					// cancels.
					if (_param > 1)
					{
						RenewDrag(-1, 0.0);
					}
					_drawObjCtrl.ClearSelect();
					_drawObjCtrl.ReDraw();
					finishFlg = true;
					break;
			}

			return finishFlg;
		}

		/// <summary> ドラッグ再設定 室移動 </summary>
		// <param name="Mode">移動モード</param>
		// <param name="Angle">角度</param>
		private void RenewDrag(int Mode, double Angle = 0.0)
		{
			// 一旦ドラッグを解除する
			_drawObjCtrl.ResetDrag();
			// 各モードによって処理分岐
			switch (Mode)
			{
				// Setting the count to zero also skips the SetDrag call at the end.
				case -1:			// ドラッグ初期化
					_dragElmCnt = 0;
					_drawObjCtrl.ResetDrag();
					break;
				case 0:			// ドラッグ情報取得
					_baseAngle = 0.0;
					_stepAngle = 0.0;
					_angle = _baseAngle + _stepAngle;
					_reverse = false;
					_reverseMode = 0;
					_dragElmCnt = _copyElmCnt;
					_dragElmAry = new int[_dragElmCnt];
					for (int i = 0; i < _dragElmCnt; i++)
					{
						_dragElmAry[i] = _copyElmAry[i];
					}
					break;
				case 1:			// ドラッグ回転
					// Each rotate adds 15 degrees. For example, a base of 0 with a step going from
					// 345 to 360 gives 360, which wraps to 0.
					_stepAngle += 15.0;
					_angle = _baseAngle + _stepAngle;
					if (_angle > 359.99999)
					{
						_angle -= 360.0;
					}
					break;
				case 2:			// ドラッグ左右反転
					// The reverse mode cycles 0→1→2→3→0. Modes 1 and 3 flip and shift the base
					// angle by +180 and -180 degrees, so a full cycle restores the base. For
					// example, with base 0 and step 30, mode 1 gives a flip at 210, mode 2 unflips
					// and keeps 210, mode 3 flips at 30, and mode 0 unflips at 30.
					_reverseMode++;
					if (_reverseMode > 3)
					{
						_reverseMode = 0;
					}

					switch (_reverseMode)
					{
						case 0:
							_reverse = false;
							break;
						case 1:
							_reverse = true;
							_baseAngle += 180.0;
							_angle = _baseAngle + _stepAngle;
							if (_angle > 359.99999)
							{
								_angle -= 360.0;
							}
							break;
						case 2:
							_reverse = false;
							break;
						case 3:
							_reverse = true;
							_baseAngle -= 180.0;
							_angle = _baseAngle + _stepAngle;
							if (_angle < -0.0001)
							{
								_angle += 360.0;
							}
							break;
					}
					break;
				case 3:			// ドラッグ指定
					// The step angle is replaced rather than added to, then wrapped once into
					// range. For example, base 180 plus step 200 gives 380, which becomes 20.
					_stepAngle = Angle;
					_angle = _baseAngle + _stepAngle;
					if (_angle > 359.99999)
					{
						_angle -= 360.0;
					}
					else if (_angle < -0.0001)
					{
						_angle += 360.0;
					}
					break;
			}
			// SetDrag is called only when there are elements to drag.
			if (_dragElmCnt > 0)
			{
				// ドラッグ設定
				_drawObjCtrl.SetDrag(_dragElmCnt, _dragElmAry, _baseX, _baseY, _angle, 1.0, _reverse);
			}
		}

		/// <summary> 室名再設定(グループ名指定) 室移動 </summary>
		/// <param name="GroupName"></param>
		/// <returns></returns>
		private bool RemakeRoomName(string GroupName)
		{
			bool flg = false;
			// The room's name is read from its group element. An empty name returns false and
			// leaves the drawing unchanged.
			int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
			RoomObject roomCls = new RoomObject(_drawObjCtrl);
			roomCls.LoadData(elmNo);
			string roomName = roomCls.RoomName;
			if (roomName.Length == 0)
			{
				return false;
			}
			DrawElement element = null;
			DrawElements elements = _drawObjCtrl.GroupElements(GroupName);
			int index = 0;
			// Buffers that receive up to 10 coordinate pairs of a text element.
			int max = 10;
			double[] x = new double[max];
			double[] y = new double[max];
			string str = "";
			for (int i = 0; i < elements.Count; i++)
			{
				element = elements[i];
				if (element.Type == ELEMENT.TYPE_TEXTSTRING)
				{
					element.GetTextStringData(ref index, max, x, y, ref str);
					// The text matching the room name is re-created with the same attributes but
					// at angle 0, so it is written unrotated after a rotating move. It is put back
					// into the group, the old element is deleted, and the loop stops after the
					// first match.
					if (str == roomName)
					{
						_drawObjCtrl.PushAttr();
						element.SetElmAttr();
						_drawObjCtrl.TextAngle = 0.0;
						int eNo = _drawObjCtrl.AddString(index, x, y, roomName);
						if (eNo > 0)
						{
							_drawObjCtrl.SetGroup(eNo, GroupName);
						}
						// Restores the attributes saved by PushAttr so that the temporary text
						// settings do not carry over.
						_drawObjCtrl.PopAttr();
						int[] delElmNo = new int[1] { element.ElmNo };
						_drawObjCtrl.Delete(1, delElmNo);
						flg = true;
					}
				}
				element = null;
				if (flg)
				{
					break;
				}
			}
			elements = null;
			_drawObjCtrl.ReDraw();

			// Returns true even when no matching text element was found.
			return true;
		}

	}	// End of CmdRoomMove
}
