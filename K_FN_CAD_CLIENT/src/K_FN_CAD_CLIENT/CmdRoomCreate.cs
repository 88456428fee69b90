/*
 * Runs an interactive command that turns user input on the CAD canvas into room objects. A room
 * outline comes from one of three sources: a dragged rectangle, a polyline clicked point by point
 * with optional three-point arcs, or an offset of a picked room group. Each outline becomes a
 * group of line and arc elements carrying a hatch, a name label, an area label and per-edge length
 * and number labels. Execute resets the per-room fields, and EventAction then routes each mouse
 * and key event by the state held in _param, _mode, _evtPM and _evtGather. While an add or
 * subtract sub-drawing is active, events go to EventAction_PM; once gather drawing starts, they go
 * to GatherFunc. After each outline is built, a room-definition dialog returns a code that decides
 * whether the room is finalised, deleted and restarted, extended, reduced, or handed to gather
 * drawing.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 部屋作図コマンド
	/// </summary>
	class CmdRoomCreate : CmdBase
	{

		// メインフレームインスタンス
		private frmMainFrame _mainFrame;

		// 部屋定義フォームインスタンス
		private frmCmdRoomDefine _roomDefine;

		// 部屋定義データクラス
		private RoomObject _RoomObj;

		// CADコントロール
		private DrawObjController _drawObjCtrl;

		// コマンド内
		private short _param;
		/// <summary>
		/// Input mode read from the main frame on each parameter-0 click; later Enter,
		/// cancel-button and Escape events branch on the value captured at that click.
		/// </summary>
		private short _mode;
		/// <summary>
		/// True while an add or subtract sub-drawing runs; EventAction then forwards events to
		/// EventAction_PM instead of its own branches.
		/// </summary>
		private bool _evtPM;
		/// <summary>
		/// Chooses add (true) or subtract (false) when RoomPlusMinusFunc.InitRoomPlusMinusEvent is
		/// started.
		/// </summary>
		private bool _modePlus;
		/// <summary>
		/// Colour number saved when a room enters the add/subtract path; EventAction_PM uses it for
		/// the name-label text and frame and for the edge labels when that room is finalised.
		/// </summary>
		private int _currentColorNo;
		/// <summary>
		/// Once set, every later event goes to GatherFunc.EventAction and none of this class's own
		/// branches run again for this command.
		/// </summary>
		private bool _evtGather;
		/// <summary>
		/// Counts the clicks inside the current arc: 1 after the arc's middle point, 2 after its
		/// end point, at which point it resets to 0 and the arc toggle is switched off.
		/// </summary>
		private int _arcPtCnt;
		/// <summary>
		/// Fixed corner of a rectangle being dragged, stored on the first click and read again on
		/// the second.
		/// </summary>
		private double _baseX;
		private double _baseY;
		/// <summary>
		/// Number of polyline points clicked so far; every add and remove keeps it equal to the
		/// counts of _ptType, _polyXAry and _polyYAry, which are indexed with it.
		/// </summary>
		private short _ptCnt;
		/// <summary>
		/// Point count of the backed-up outline, set from the rectangle or polyline paths.
		/// </summary>
		private int _ptCnt2;
		/// <summary>
		/// Number of outline elements in _oldElmAry; EventAction_PM uses both to rebuild the hatch
		/// and find the label position when it finalises a room.
		/// </summary>
		private int _oldElmCnt;
		/// <summary>
		/// Copy of the outline element numbers taken before an add/subtract or gather session, so
		/// the room can still be hatched and labelled later from EventAction_PM.
		/// </summary>
		private int[] _oldElmAry;
		private bool _offsetLump;
		private frmCmdRoomOffset _frmOffset;
		/// <summary>
		/// MarkZOrder in effect before Execute forced it to 1; Escape writes it back.
		/// </summary>
		private int _tmpMarkZOrder;
		/// <summary>
		/// Group name of the room currently in an add/subtract session; it stays empty until a
		/// dialog result of 1, 2 or 3 is chosen.
		/// </summary>
		private string _currentGroup = "";
		/// <summary>
		/// Per-point kind flags of the polyline being clicked, parallel to the two coordinate lists
		/// that follow; a value of 1 marks an arc middle point.
		/// </summary>
		private List<int> _ptType = new List<int>();
		private List<double> _polyXAry = new List<double>();
		private List<double> _polyYAry = new List<double>();
		/// <summary>
		/// Backup of the finished outline's point kinds and coordinates; the add/subtract start-up
		/// reads it, including the restart from EventAction_PM's Escape handling.
		/// </summary>
		private List<int> _ptType2 = new List<int>();
		private List<double> _polyXAry2 = new List<double>();
		private List<double> _polyYAry2 = new List<double>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">CADコントロール</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdRoomCreate(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{

			// メインフレームの取得
			this._mainFrame = CmdManager.MainFrame;
			// This controller is only a starting value: EventAction replaces it with the active
			// window's controller on every event, so all helpers draw into whichever window sent
			// the event.
			this._drawObjCtrl = DrawObjController;

		}

		/// <summary>
		/// コマンド作図処理
		/// </summary>
		/// <param name="activeDrawWindow">アクティブな作図窓</param>
		/// <returns>true/false:成功/失敗</returns>
		public override bool Execute(frmDrawWindow activeDrawWindow)
		{
			// Every per-room field is reset here. The delete branches call Execute again as a
			// retry, so stale points, flags or backups from the discarded room must not survive
			// into the next attempt.
			this._param = 0;
			this._mode = 0;

			this._evtPM = false;
			this._modePlus = false;

			_currentGroup = "";

			this._ptCnt = 0;
			this._ptType = new List<int>();
			this._polyXAry = new List<double>();
			this._polyYAry = new List<double>();

			this._currentColorNo = 0;

			this._evtGather = false;

			this._arcPtCnt = 0;

			this._ptCnt2 = 0;
			this._ptType2 = new List<int>();
			this._polyXAry2 = new List<double>();
			this._polyYAry2 = new List<double>();

			_oldElmCnt = 0;
			_oldElmAry = null;

			// 部屋定義フォームインスタンス生成
			this._roomDefine = new frmCmdRoomDefine(_drawObjCtrl);

			// The caller's marker Z-order is kept here and restored when Escape is handled,
			// because this command raises it to 1 for its own preview marks.
			_tmpMarkZOrder = _drawObjCtrl.MarkZOrder;
			_drawObjCtrl.MarkZOrder = 1;

			// The input box is shown, the length, angle and arc inputs are enabled, polyline mode
			// is preselected, and the first guidance message asks for input.
			this._mainFrame.DispInputBox(true, false, true);
			this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
			this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
			this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);
			this._mainFrame.SetInputMode((int)eInputModeID.eInputModePline);
			CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);

			// False is the value the event paths also return while they keep collecting input;
			// only the Escape and cancel paths hand back true.
			return false;

		}

		/// <summary>
		/// イベント処理
		/// </summary>
		/// <param name="activeDrawWindow">アクティブな作図窓</param>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">マウス座標X</param>
		/// <param name="yCoord">マウス座標Y</param>
		/// <param name="nValue">Int型入力値</param>
		/// <param name="dValue">Double型入力値</param>
		/// <param name="cValue">String型入力値</param>
		/// <param name="mouseBtn">マウスボタン種別</param>
		/// <returns>true/false:成功/失敗</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord,
			double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{

			bool bRtn = false;

			// These stay null until CommonFunc.ConvertPolyPosFromRoomElm fills them with the point
			// kinds and coordinates of an offset room outline.
			int[] dummyEA = null;
			double[] dummyDA1 = null;
			double[] dummyDA2 = null;

			bool bLastArc = false;	// 最後が円弧かどうか
			int selColorNo = 0;
			string selPatNo = "";
			bool bArcFlg = true;
			// One-element arrays because AddString and GetGravPointElm take point arrays or
			// references to slot 0; the name label is placed here and then shifted down for the
			// area label.
			double[] dummyXA = new double[1];
			double[] dummyYA = new double[1];
			bool bDummys = false;
			bool bDummy = false;
			bool bDummy2 = false;
			string dummys = "";
			double baseScale = 0;
			DrawFileAttr drawFileAttr = null;
			DrawFileInfo fInfo = null;

			EnvironmentManager envMan = null;
			// Environment settings supply the font, text sizes and label modes used when the name
			// and area labels are added below.
			frmMainFrame.GetEnvironmentSetting(ref envMan);

			// Three slots hold the first element mask's values; slot 0 is then reused for the
			// second mask.
			int[] elm1Ary = new int[3];
			DrawElements DElms = null;
			int selElmChk = 0;
			string selGroup = "";
			frmCmdRoomOffset OffsetFrm;

			#region エラーハンドル

			//今現在の実行中のDrawObjControllerを取得
			this._drawObjCtrl = activeDrawWindow.GetDrawObjControl();

			//選択モードの時
			if(_senectionMode)
			{
				//選択イベントに入る
				selElmChk = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
				// While a multi-group choice is pending, the selection handler decides first. A
				// result of -1 means it consumed the event and nothing else runs; any other value
				// flows into the select branch, where only 0 repeats the multi-group check.
				if(selElmChk == -1) return true;
			}

			// 捕捉作図中
			if (this._evtGather == true)
			{
				// Gather drawing takes over completely: its return value becomes this command's
				// return value and no room-creation branch runs.
				bRtn = GatherFunc.EventAction(activeDrawWindow, this._drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
				return (bRtn);
			}

			#endregion

			#region LclMain

			// イベントによる分岐処理
			switch (evtID)
			{
				#region EVT_BUTTON_DOWN

				// マウスボタンの押下
				case EVENT.EVT_BUTTON_DOWN:

					// 左クリック
					if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
					{

						// 入力パラメータが0の時
						if (this._param == 0)
						{

							#region 入力パラメータ_0

							// Outside an add/subtract session the first click is handled here;
							// inside one it goes to EventAction_PM in the else branch further
							// down.
							if (this._evtPM == false)
							{
							
							// The mode is re-read on every parameter-0 click. Polyline clicks
							// never leave parameter 0, so the mode can change between points and
							// the value from the latest click is what Enter and the cancel button
							// see.
							_mode = this._mainFrame.GetInputMode(false);

							// モードがRECT(矩形作図)の時
							if (this._mode == (int)eInputModeID.eInputModeRect)
							{
								//クリック位置をBASE座標(始点)として保存
								this._baseX = xCoord;
								// The first rectangle corner is kept so the second click can build
								// the rectangle from both corners whichever way the user drags.
								this._baseY = yCoord;

								//基点設定
								this._drawObjCtrl.RubberColor = 14;
								// Fixed point 1 anchors the rectangle rubber band at the first
								// corner, drawn in colour 14.
								this._drawObjCtrl.SetFixedPoint(1, this._baseX, this._baseY);

								//作図座標をラバーと同期させる
								this._drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);

								//入力パラメータを1にして作図中であることを示す
								this._param = 1;
								// Parameter 1 makes the next left click finish the rectangle; the
								// message switches to the second guidance text.
								CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG2);

								bRtn = false;

								// Length, angle and arc entry are disabled while the opposite
								// corner is pending; the cancel button and a successful rectangle
								// enable them again.
								this._mainFrame.SetInputEnableState((int)eInputID.eLength, false);
								this._mainFrame.SetInputEnableState((int)eInputID.eAngle, false);
								this._mainFrame.SetInputEnableState((int)eInputID.eArc, false);
							}
							// モードがPOLYLINE(多角形作図)の時
							else if (this._mode == (int)eInputModeID.eInputModePline)
							{
								bool bSamePtFlg = false;
								// A click within 0.00001 of any point already in the polyline, in
								// both X and Y, is ignored with false. Repeated points would
								// create zero-length segments and the arc logic would see a
								// degenerate arc.
								for (int i = 0; i < this._ptCnt; ++i)
								{
									if (Math.Abs(xCoord - _polyXAry[i]) < 0.00001 && Math.Abs(yCoord - _polyYAry[i]) < 0.00001)
									{
										bSamePtFlg = true;
										break;
									}
								}
								if (bSamePtFlg)
								{
									return false;
								}

								// The count is raised before the lists grow so that
								// SetPolyRubberLine receives the new total together with the
								// arrays.
								this._ptCnt = (short)(this._ptCnt + 1);
								
								// 円弧の点かどうか
								short ptType = 0;
								// With the arc toggle on, a point is normally an arc middle point
								// (kind 1). The click after that middle point (_arcPtCnt is 1) is
								// stored as kind 0, because it ends the arc and starts the next
								// segment.
								if(this._mainFrame.GetArcFlg())
								{
									ptType = 1;
									if (this._arcPtCnt == 1) ptType = 0;
								}

								// The kind and both coordinates are appended together, keeping the
								// three lists the same length as _ptCnt.
								_ptType.Add((int)ptType);
								this._polyXAry.Add(xCoord);
								this._polyYAry.Add(yCoord);

								int[] tmpEArray;
								double[] tmpX;
								double[] tmpY;

								bLastArc = false;
								// Arrays are passed because SetPolyRubberLine works on arrays; it
								// rebuilds the whole preview from every point on each click.
								tmpEArray = _ptType.ToArray();
								tmpX = _polyXAry.ToArray();
								tmpY = _polyYAry.ToArray();
								// Trace: points p0(kind 0) then p1 with the arc toggle on (kind 1)
								// leaves an open arc, so bLastArc is true and _arcPtCnt becomes 1.
								// Point p2 is stored as kind 0, the arc p0-p1-p2 is drawn,
								// bLastArc is again true, and _arcPtCnt reaches 2.
								SetPolyRubberLine(_ptCnt, tmpEArray, tmpX, tmpY, ref bLastArc);

								if (bLastArc)
								{
									_arcPtCnt++;
									// After an arc's end point the arc toggle is turned off and
									// the counter reset, so the next click draws a straight
									// segment unless the user enables arcs again.
									if (_arcPtCnt == 2)
									{
										this._mainFrame.SetArcFlg(false);
										_arcPtCnt = 0;
									}
								}

								// The angle base moves to the newest point so that an angle typed
								// for the next segment is measured from where the polyline
								// currently ends.
								CmdManager.SetCmdAngle();
								CmdManager.SetCmdAngBase(xCoord, yCoord);
								
								// Length and arc entry are disabled after each point; Enter, the
								// cancel button or a finished room enable them again.
								this._mainFrame.SetInputEnableState((int)eInputID.eLength, false);
								this._mainFrame.SetInputEnableState((int)eInputID.eArc, false);

							}
							// モードが抽出の時
							else if (this._mode == (int)eInputModeID.eInputModeSelect)
							{
								//選択判定対象のレイヤ番号をクリア
								this._drawObjCtrl.ClearElementMask();
								//選択判定対象のレイヤ番号を設定
								elm1Ary[0] = 2;
								elm1Ary[1] = 4;
								elm1Ary[2] = 11;
								this._drawObjCtrl.SetElementMask(1, 3, elm1Ary);
								//選択判定対象のレイヤ番号を設定
								elm1Ary[0] = (int)DrawObjController.LayerInfo.ROOM_SYORI;
								this._drawObjCtrl.SetElementMask(2, 1, elm1Ary);

								// 通常選択
								if (selElmChk == 0)
								{
									//クリック位置を選択点に設定し、選択可能な線要素を選択、および線要素の集合を取得
									this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
									// MaskedSelect with equal corners selects what lies at the
									// click point; SelectElements then returns those elements.
									DElms = this._drawObjCtrl.SelectElements();

									// 選択要素が複数の場合
									if (DElms.Count > 1)
									{
										// 部材グループを取得してみる
										int elmNum = DElms.Count;
										// Each distinct non-empty group among the hit elements is
										// collected once, with its group element number from
										// ObjectGroup.GetGroupElmNo. Elements without a group are
										// skipped.
										int[] obj = new int[elmNum];
										List<int> selElm = new List<int>();
										List<string> selGroupName = new List<string>();
										selGroup = "";
										// A linear search of the names seen so far filters
										// duplicates; for three hits in groups A, A, B this leaves
										// two entries.
										bool groupDup = false;
										for(int i=0; i<DElms.Count; i++)
										{
											DElms[i].GetGroup(ref selGroup);
											if(selGroup.Length > 0)
											{
												groupDup = false;
												for(int j=0; j<selGroupName.Count; j++)
												{
													if(selGroup == selGroupName[j])
													{
														groupDup = true;
														break;
													}
												}

												if(!groupDup)
												{
													selGroupName.Add(selGroup);
													selElm.Add(ObjectGroup.GetGroupElmNo(_drawObjCtrl, selGroup));
												}
											}
										}

										// 2つ以上グループが選ばれているとき
										if(selElm.Count > 1)
										{
											// With two or more distinct groups under the cursor
											// the user must pick one. Selection mode is entered,
											// the candidates are highlighted with
											// SetGroupSelection, and false is returned to wait for
											// the choice.
											this._senectionMode = true;

											elmNum = selElm.Count;
											obj = selElm.ToArray();
											SetGroupSelection(elmNum, obj, 16, 3, 17, 3);

											CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

											// The provisional selection is cleared so the
											// candidate highlight is the only visible selection
											// while the user chooses.
											_drawObjCtrl.ClearSelect();
											DElms = null;

											return false;
										}
									}
								}

								// Reached when the click hit one group or none, or when the
								// selection handler passed control back. Only a hit count above
								// zero continues.
								if(this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
								{
									// Only the first selected element is examined, and it must be
									// an arc, line, text string or hatch to qualify as part of a
									// room.
									DElms = this._drawObjCtrl.SelectElements();
									//選択要素があった場合
									if (DElms[0].Type == ELEMENT.TYPE_ARC || DElms[0].Type == ELEMENT.TYPE_LINE ||
										DElms[0].Type == ELEMENT.TYPE_TEXTSTRING || DElms[0].Type == ELEMENT.TYPE_HATCH)
									{
										// Only groups whose name starts with "R-" (ordinal
										// comparison) are treated as rooms; anything else ends the
										// click without action.
										selGroup = "";
										// 部材グループを取得してみる
										DElms[0].GetGroup(ref selGroup);

										// 部屋グループだった場合
										if (selGroup.StartsWith("R-", StringComparison.Ordinal))
										{
											// The matched room group is selected and the offset
											// dialog opens preset with the last saved lump mode
											// and offset value from SettingManager.
											CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG3);

											// グループを選択する
											ObjectGroup.SelectGroup(this._drawObjCtrl, selGroup);

											// オフセットダイアログ
											// バージョンアップ版設定ファイルから取得
											SettingManager setMan = new SettingManager();
											// If the settings file can't be loaded, the offset
											// dialog starts from whatever defaults SettingManager
											// holds.
											setMan.LoadData();

											OffsetFrm = new frmCmdRoomOffset(this._drawObjCtrl);
											OffsetFrm.RoomGroup = selGroup;
											OffsetFrm.LumpSet = setMan.OffsetLumpMode;
											OffsetFrm.Offset = setMan.OffsetValue;
											// Any dialog result other than OK takes the cancel
											// path further down, which hides the input box and
											// returns true.
											if (OffsetFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
											{

												// The arc input is enabled again, and the current
												// selection is cleared so the new offset outline
												// isn't confused with the picked room.
												this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);

												// クリア
												this._drawObjCtrl.ClearSelect();

												// 設定ファイル保存
												setMan.OffsetLumpMode = OffsetFrm.LumpSet;
												setMan.OffsetValue = OffsetFrm.Offset;
												// The lump mode and offset value are saved only on
												// OK, so the next offset dialog opens with what the
												// user last confirmed.
												setMan.SaveData();

												// オフセット部屋IDを取得
												int[] offsetElm = OffsetFrm.NewRoomElm;
												// NewRoomElm is read before Dispose because the
												// form's data isn't used after disposal.
												OffsetFrm.Dispose();
												// elemCnt is the number of outline elements the
												// offset produced.
												int elemCnt = offsetElm.Length;

												// 新規グループ名を作成
												string newGroup = "";
												// An empty group name means no new room group could
												// be created. The method returns true immediately,
												// and no attributes have been pushed yet at this
												// point.
												newGroup = ObjectGroup.GetNewGroup(this._drawObjCtrl, 1, "");
												if (newGroup.Length == 0)
												{
													return true;
												}

												// 部屋の色
												int colNo = 10;

												// 作図属性をPush
												this._drawObjCtrl.PushAttr();

												// 読込み部屋をグループ化
												this._drawObjCtrl.LineColor = colNo;
												// With the current group set, SetGroup moves each
												// offset element into the new group. Its return
												// value replaces the stored number, because the
												// element may get a new number when regrouped.
												this._drawObjCtrl.SetCurrentGroup(newGroup);
												for (int i = 0; i < elemCnt; ++i)
												{
													offsetElm[i] = this._drawObjCtrl.SetGroup(offsetElm[i], newGroup);
												}
												// Selecting the new group highlights the fresh room
												// while the definition dialog is open.
												ObjectGroup.SelectGroup(this._drawObjCtrl, newGroup);

												// 面積・周長計算式作成
												double Area = 0;
												double Leng = 0;

												string AreaString = "";
												string LengString = "";
												// Area and perimeter come from the grouped elements'
												// real geometry, so arcs are measured as arcs.
												GetPolyAreaFormula(elemCnt, offsetElm, ref Area, ref Leng, ref AreaString, ref LengString);

												// RoomObjの定義情報取得
												int oldIdx = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, newGroup);
												RoomObject dObj = new RoomObject(this._drawObjCtrl);
												dObj.LoadData(oldIdx);

												// 最後に定義した面積・周長などを設定
												GetLastDefineValue(ref dObj);

												// 部屋属性設定
												dObj.InRoomType = (int)eInRoomMode.eInRoomModeIn;	// 室内部分
												dObj.AreaSize = Area;
												dObj.FormulaArea = AreaString;
												dObj.Length = Leng;
												dObj.FormulaLength = LengString;
												// Ceiling height defaults to the current drawing's
												// story height, or 0 when no drawing info is
												// available.
												if (CommonFunc.GetCurrentDrawFileInfo(ref fInfo))
												{
													dObj.CeilingHeight = fInfo.StoryHeight;
												}
												else
												{
													dObj.CeilingHeight = 0;
												}

                                                // The room number is the integer after the first '-'
                                                // of the group name. For a name such as R-12 this
                                                // gives 12; int.Parse throws if that part isn't a
                                                // whole number.
                                                string[] tmpStr = newGroup.Split('-');
                                                int roomNo = int.Parse(tmpStr[1]);
												dObj.RoomNo = roomNo;
												dObj.PartCount = 1;

												// 部屋定義ダイアログ表示
												this._roomDefine.SetRoomInf(dObj);
												this._roomDefine.SetSelHatchInfo(colNo, dObj.HatchName);
												this._roomDefine.ShowDialog();

												// 部屋定義ダイアログ結果取得
												int chkRes;
												chkRes = this._roomDefine.GetResultState();

												// クリア（二重のため）
												this._drawObjCtrl.ClearSelect();

												// 部屋定義ダイアログのチェックボックスの状態取得
												if (chkRes == 0)
												{
													// Result 0 finalises the room. The dialog's edited
													// values and hatch choice are copied back, and the
													// group is recoloured to the chosen colour.
													this._roomDefine.GetRoomInf(ref dObj);
													this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
													dObj.ColorNo = selColorNo;
													dObj.HatchName = selPatNo;

													colNo = selColorNo;

													// 色の設定
													ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

													// ハッチ作成・配置
													drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
													drawFileAttr.LoadData();
													baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
													// The hatch is built inside the outline elements at
													// the drawing scale stored in the user area; bArcFlg
													// is true here, so it is made visible.
													MakeRoomHatch(elemCnt, offsetElm, selColorNo, selPatNo,
														dObj.HatchScale, baseScale, bArcFlg);

													// グループ図形から部屋名称の座標を取得
													CommonFunc.ConvertPolyPosFromRoomElm(_drawObjCtrl, offsetElm,
														ref dummyEA, ref dummyDA1, ref dummyDA2, 0);

													GetRoomNamePos(dummyDA1, dummyDA2, ref dummyXA[0], ref dummyYA[0]);

													// グループ属性の変更
													ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);
													
													// 部屋情報を保存
													dObj.SaveData();

													// Drawing is locked while the labels are added and
													// unlocked just before ReDraw, so the screen
													// refreshes once instead of per element.
													this._drawObjCtrl.DrawLock = true;

													// A second push isolates the text settings below;
													// the matching pop follows the area label, leaving
													// the outer push for the final pop of this click.
													this._drawObjCtrl.PushAttr();
											
													// 部屋名称
													this._drawObjCtrl.TextFont = envMan.FontName;
													this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
													this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
													this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
													this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

													// The room layer's current state is read, then the
													// layer is set with all three flags true so the name
													// label lands on a usable layer.
													this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummys, ref bDummys,
														ref bDummy, ref bDummy2);
													this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true, true, true);
													
													this._drawObjCtrl.TextFrameColor = colNo;
													this._drawObjCtrl.TextColor = colNo;

													// The name label's visibility follows the main
													// frame's room-name display checkbox, and
													// DispElement shows it immediately despite the draw
													// lock.
													int eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, dObj.RoomName);
													bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
													DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
													tmpTxt.Visible = prnSts;

													this._drawObjCtrl.DispElement(tmpTxt.ElmNo, -1, -1, -1);
													tmpTxt = null;
													
													// 面積名称
													this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
														ref bDummy, ref bDummy2);
													// The area layer is forced on for the label and
													// restored afterwards from the values read just
													// before.
													this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true, true, true);
													this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
													this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
													this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

													// 室名称の位置から少し下にずらす
													dummyYA[0] = dummyYA[0] - GetStringHeight();

													// The area is shown with two decimals in
													// parentheses; an AreaSize of 12.5 produces
													// "(12.50㎡)".
													eNo = this._drawObjCtrl.AddString(1,
														dummyXA, dummyYA, '(' + dObj.AreaSize.ToString("F2") + "㎡)");

													this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, bDummys, bDummy, bDummy2);
											
													this._drawObjCtrl.PopAttr();

													// 部屋図形種別
													MakeRoomLineInf(dObj.GroupName, colNo);

													// 再表示
													this._drawObjCtrl.DrawLock = false;
													this._drawObjCtrl.ReDraw();

													//Escイベント初期化状態に戻す
													this._ptCnt = 0;
													this._ptType.Clear();
													this._polyXAry.Clear();
													this._polyYAry.Clear();
													// The confirmed values are saved so the next room's
													// dialog opens with them.
													SetLastDefineValue(dObj);

													//コマンドの続行
													this._drawObjCtrl.BeginCmd();
													this._param = 0;
													CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);

													bRtn = false;
												}
												// 削除
												else if (chkRes == -1)
												{
													// 作成した部屋を削除
													ObjectGroup.DeleteGroup(this._drawObjCtrl, newGroup);

													// 要素削除
													int[] delAry = { oldIdx };
													this._drawObjCtrl.Delete(1, delAry);

													// カレントグループ解除
													this._drawObjCtrl.SetCurrentGroup("");

													this._drawObjCtrl.PopAttr();

													// リトライ
													this.Execute(activeDrawWindow);

													// 終了
													return false;
												}
												else
												{
													// Results 1, 2 and 3 share this set-up: the room
													// object is kept in _RoomObj and the outline points
													// and element numbers are backed up for later steps.
													this._roomDefine.GetRoomInf(ref dObj);
													this._RoomObj = dObj;

													// 部屋図形の点列をバックアップ
													CommonFunc.ConvertPolyPosFromRoomElm(_drawObjCtrl, offsetElm,
														ref dummyEA, ref dummyDA1, ref dummyDA2, 0);
													// Copies are taken so that later calls that reuse
													// dummyEA and the other arrays can't change the
													// backup.
													this._ptType2 = new List<int>(dummyEA);
													this._polyXAry2 = new List<double>(dummyDA1);
													this._polyYAry2 = new List<double>(dummyDA2);

													// 編集要素用
													this._oldElmCnt = elemCnt;
													// The element numbers are copied one by one into a
													// fresh array owned by this command.
													this._oldElmAry = new int[elemCnt];
													for (int i = 0; i < elemCnt; ++i)
													{
														_oldElmAry[i] = offsetElm[i];
													}

													this._currentGroup = newGroup;
													this._currentColorNo = colNo;
													this._RoomObj.ColorNo = colNo;
													SetLastDefineValue(dObj);

													// 増部分の作図
													if (chkRes == 1)
													{
														this._mainFrame.SetInputMode((int)eInputModeID.eInputModePline);
														this._mainFrame.SetInputEnableState((int)eInputID.eArc, false);
											
														this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
														colNo = selColorNo;

														// 色の設定
														ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

														this._RoomObj.ColorNo = selColorNo;
														this._evtPM = true;
														this._modePlus = true;
														RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, dummyEA, dummyDA1, dummyDA2);
													}
													// 減部分の作図
													else if (chkRes == 2)
													{
														this._mainFrame.SetInputMode((int)eInputModeID.eInputModePline);
														this._mainFrame.SetInputEnableState((int)eInputID.eArc, false);
											
														this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
														colNo = selColorNo;

														// 色の設定
														ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

														this._RoomObj.ColorNo = selColorNo;
														this._evtPM = true;
														this._modePlus = false;
														RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, dummyEA, dummyDA1, dummyDA2);
													}
													// 図化継続
													else if (chkRes == 3)
													{
														drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
														drawFileAttr.LoadData();

														this._roomDefine.GetRoomInf(ref dObj);
														this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
														dObj.ColorNo = selColorNo;
														dObj.HatchName = selPatNo;
														colNo = selColorNo;

														// 色の設定
														ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

														// ハッチ作成・配置
														baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
														MakeRoomHatch(elemCnt, offsetElm, selColorNo, selPatNo,
															dObj.HatchScale, baseScale, bArcFlg);

														// 部屋名称の座標を取得
														this._drawObjCtrl.GetGravPointElm(elemCnt, offsetElm, ref dummyXA[0], ref dummyYA[0]);

														// グループ属性の変更
														ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);

														// 部屋情報を保存
														dObj.SaveData();

														// The labels are built as in result 0, but the name
														// label is not passed to DispElement; it appears
														// with the ReDraw below.
														this._drawObjCtrl.DrawLock = true;

														this._drawObjCtrl.PushAttr();

														// 部屋名称
														this._drawObjCtrl.TextFont = envMan.FontName;
														this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
														this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
														this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
														this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

														this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI,
															ref dummys, ref bDummys, ref bDummy, ref bDummy2);
														this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true,
															true, true);

														this._drawObjCtrl.TextFrameColor = colNo;
														this._drawObjCtrl.TextColor = colNo;

														int eNo = this._drawObjCtrl.AddString(1,
															dummyXA, dummyYA, dObj.RoomName);

														bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
														DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
														tmpTxt.Visible = prnSts;
														tmpTxt = null;

														// 面積名称
														this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
															ref bDummy, ref bDummy2);
														this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true,
															true, true);
														this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
														this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
														this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

														// 室名称の位置から少し下にずらす
														dummyYA[0] = dummyYA[0] - GetStringHeight();

														eNo = this._drawObjCtrl.AddString(1,
															dummyXA, dummyYA, '(' + dObj.AreaSize.ToString("F2") + "㎡)");

														this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1,
															dummys, bDummys, bDummy, bDummy2);

														this._drawObjCtrl.PopAttr();

														// 部屋図形種別
														MakeRoomLineInf(dObj.GroupName, colNo);

														// 再表示
														this._drawObjCtrl.DrawLock = false;
														this._drawObjCtrl.ReDraw();

														//Escイベント初期化状態に戻す
														this._ptCnt = 0;
														this._ptType.Clear();
														this._polyXAry.Clear();
														this._polyYAry.Clear();

														// 捕捉イベント作図へ
														baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
														// InitGatherEvent returning false is what switches
														// the command into gather mode; on true, _evtGather
														// stays false.
														bRtn = GatherFunc.InitGatherEvent(_drawObjCtrl,
															drawFileAttr.DrawMode, baseScale,
															dObj.GroupName, false, false, null);
														if (bRtn == false)
														{
															this._evtGather = true;
														}
													}
												}

												// カレントグループ解除
												this._drawObjCtrl.SetCurrentGroup("");

											}
											else
											{
												// Cancelling the offset dialog enables arcs again,
												// hides the input box, clears the selection and
												// returns true.
												this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);
												this._mainFrame.DispInputBox(false, false, false);

												// クリア
												this._drawObjCtrl.ClearSelect();
												OffsetFrm.Dispose();
												return true;

											}
										}
									}
								}
							}
							}
							else
							{
								// Inside an add/subtract session the mode is still refreshed
								// before the click is forwarded.
								_mode = this._mainFrame.GetInputMode(false);
								bRtn = EventAction_PM(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
							}

							#endregion

						}
						// 入力パラメータが1の時
						else if (this._param == 1)
						{

							#region 入力パラメータ_1

							// Parameter 1 only occurs for rectangles; a second click here
							// completes the rectangle.
							if (this._evtPM == false)
							{

							// モードがRECT(矩形作図)の時
							if (this._mode == (int)eInputModeID.eInputModeRect)
							{

								//ラバーとマーカを消去する
								this._drawObjCtrl.ResetRubber();

								//作図の始点と終点の座標交換
								double tmpTop;
								double tmpBottom;
								double tmpLeft;
								double tmpRight;
								tmpLeft = 0;
								tmpTop = 0;
								tmpRight = 0;
								tmpBottom = 0;

								// 座標格納
								tmpLeft = this._baseX;
								tmpTop = this._baseY;
								tmpRight = this._baseX;
								tmpBottom = this._baseY;
		
								// 左端は小さい
								if (tmpLeft > xCoord)
									tmpLeft = xCoord;
								if (tmpTop > yCoord)
									tmpTop = yCoord;

								// 右端は大きい
								if (tmpRight < xCoord)
									tmpRight = xCoord;
								if (tmpBottom < yCoord)
									tmpBottom = yCoord;

								// Five points close the ring by repeating the first corner: (0,0),
								// (0,2000), (3000,2000), (3000,0), (0,0) for the example above.
								int[] ptTyp = new int[5];
								double[] Xary = new double[5];
								double[] Yary = new double[5];

								// 計算用を設定
								Xary[0] = tmpLeft;
								Yary[0] = tmpTop;
								Xary[1] = tmpLeft;
								Yary[1] = tmpBottom;
								Xary[2] = tmpRight;
								Yary[2] = tmpBottom;
								Xary[3] = tmpRight;
								Yary[3] = tmpTop;
								Xary[4] = tmpLeft;
								Yary[4] = tmpTop;

								// 直線属性設定
								for (short i = 0; i < 5; i++)
								{
									// All five points are straight-line points, so
									// MakeRoomAreaLine creates four line elements.
									ptTyp[(int)i] = (int)EPolyPointType.EPPLINE;
								}

								// 部屋図形のグループ名取得
								string newGroup = "";
								// Without a new group name the click returns true before any
								// attributes are pushed.
								newGroup = ObjectGroup.GetNewGroup(this._drawObjCtrl, 1, "");
								if (newGroup.Length == 0)
								{
									return true;
								}
								
								// 部屋の色
								int colNo = 10;

								// 作図属性をPush
								this._drawObjCtrl.PushAttr();

								// 読込み部屋をグループ化
								this._drawObjCtrl.LineColor = colNo;
								this._drawObjCtrl.SetCurrentGroup(newGroup);
								
								// 閉多角線で1つの線要素にして、部屋の線種・線色の線データを作成する
								int cnt = 0;
								int[] idAry = null;
								// The four sides are created on the room layer; if none could be
								// created, the dialog is skipped and the click falls through to
								// the clean-up at the end.
								if (MakeRoomAreaLine(5, ptTyp, Xary, Yary, colNo, ref cnt, ref idAry))
								{
									//ボタンの状態を解除する
									this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
									this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
									this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);

									// 面積・周長計算式作成
									double Area;
									double Leng;
									string AreaString;
									string LengString;
									Area = 0;
									Leng = 0;
									AreaString = "";
									LengString = "";
									
									// The rectangle formula uses the raw corners; the absolute
									// differences make the argument order irrelevant.
									GetRectAreaFormula(_baseX, _baseY, xCoord, yCoord, ref Area, ref Leng, ref AreaString, ref LengString);

									// RoomObjの定義情報取得
									int oldIdx = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, newGroup);
									RoomObject dObj = new RoomObject(this._drawObjCtrl);
									dObj.LoadData(oldIdx);

									// 最後に定義した面積・周長などを設定
									GetLastDefineValue(ref dObj);

									// 部屋属性設定
									dObj.InRoomType = (int)eInRoomMode.eInRoomModeIn;	// 室内部分
									dObj.AreaSize = Area;
									dObj.FormulaArea = AreaString;
									dObj.Length = Leng;
									dObj.FormulaLength = LengString;
									if (CommonFunc.GetCurrentDrawFileInfo(ref fInfo))
									{
										dObj.CeilingHeight = fInfo.StoryHeight;
									}
									else
									{
										dObj.CeilingHeight = 0;
									}

                                    // As in the offset path, the room number is the integer after
                                    // the first '-' of the new group name.
                                    string[] tmpStr = newGroup.Split('-');
                                    int roomNo = int.Parse(tmpStr[1]);
									dObj.RoomNo = roomNo;
									dObj.PartCount = 1;

									// 部屋定義ダイアログ表示
									this._roomDefine.SetRoomInf(dObj);
									this._roomDefine.SetSelHatchInfo(colNo, dObj.HatchName);
									this._roomDefine.ShowDialog();

									// 部屋定義ダイアログ結果取得
									int chkRes;
									chkRes = this._roomDefine.GetResultState();

									// 部屋定義ダイアログのチェックボックスの状態取得
									if (chkRes == 0)
									{
										this._roomDefine.GetRoomInf(ref dObj);

										this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
										dObj.ColorNo = selColorNo;
										dObj.HatchName = selPatNo;
											
										colNo = selColorNo;

										// 色の設定
										ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

										// ハッチ作成・配置
										drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
										drawFileAttr.LoadData();
										baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
										MakeRoomHatch(cnt, idAry, selColorNo, selPatNo,
											dObj.HatchScale, baseScale, bArcFlg);
										// The name sits at the centre of the five ring points'
										// bounding box, which for a rectangle is its centre.
										GetRoomNamePos(Xary, Yary, ref dummyXA[0], ref dummyYA[0]);
										ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);

										dObj.SaveData();

										this._drawObjCtrl.DrawLock = true;

										this._drawObjCtrl.PushAttr();

										// 部屋名称
										this._drawObjCtrl.TextFont = envMan.FontName;
										this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
										this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
										this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
										this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

										this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummys, ref bDummys,
											ref bDummy, ref bDummy2);
										this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true, true, true);

										this._drawObjCtrl.TextFrameColor = colNo;
										this._drawObjCtrl.TextColor = colNo;

										int eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, dObj.RoomName);
										bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
										DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
										tmpTxt.Visible = prnSts;

										this._drawObjCtrl.DispElement(tmpTxt.ElmNo, -1, -1, -1);
										tmpTxt = null;
											
										// 面積名称
										this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
											ref bDummy, ref bDummy2);
										this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true, true, true);
										this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
										this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
										this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

										// 室名称の位置から少し下にずらす
										dummyYA[0] = dummyYA[0] - GetStringHeight();
										
										eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, '(' + dObj.AreaSize.ToString("F2") + "㎡)");

										this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, bDummys, bDummy, bDummy2);

										this._drawObjCtrl.PopAttr();

										// 部屋図形種別
										MakeRoomLineInf(dObj.GroupName, colNo);

										// 再表示
										this._drawObjCtrl.DrawLock = false;
										this._drawObjCtrl.ReDraw();

										//Escイベント初期化状態に戻す
										this._ptCnt = 0;
										this._ptType.Clear();
										this._polyXAry.Clear();
										this._polyYAry.Clear();

										SetLastDefineValue(dObj);
												
										//コマンドの続行
										this._drawObjCtrl.BeginCmd();
										this._param = 0;
										CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);

										bRtn = false;
									}
									// 削除
									else if (chkRes == -1)
									{
										// 作成した部屋を削除
										ObjectGroup.DeleteGroup(this._drawObjCtrl, newGroup);

										// 要素削除
										int[] delAry = { oldIdx };
										// Result -1 here deletes only the group element itself;
										// the outline lines are left as drawn.
										this._drawObjCtrl.Delete(1, delAry);

										// カレントグループ解除
										this._drawObjCtrl.SetCurrentGroup("");

										this._drawObjCtrl.PopAttr();

										// リトライ
										this.Execute(activeDrawWindow);

										// 終了
										return false;
									}
									else
									{
										this._roomDefine.GetRoomInf(ref dObj);
										this._RoomObj = dObj;

										// バックアップ
										this._ptCnt2 = 5;
										this._ptType2 = new List<int>(ptTyp);
										this._polyXAry2 = new List<double>(Xary);
										this._polyYAry2 = new List<double>(Yary);

										// 編集要素用
										this._oldElmCnt = cnt;
										this._oldElmAry = new int[cnt];
										for (int i = 0; i < cnt; ++i)
										{
											_oldElmAry[i] = idAry[i];
										}

										this._currentGroup = newGroup;
										this._currentColorNo = colNo;
										this._RoomObj.ColorNo = colNo;
										SetLastDefineValue(dObj);

										// 増部分の作図
										if (chkRes == 1)
										{
											this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
											colNo = selColorNo;

											// 色の設定
											ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

											this._RoomObj.ColorNo = selColorNo;
											this._evtPM = true;
											this._modePlus = true;
											// The add/subtract session is started from the backup
											// arrays, so it works on the original rectangle
											// outline.
											RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, _ptType2.ToArray(), _polyXAry2.ToArray(), _polyYAry2.ToArray());
										}
										// 減部分の作図
										else if (chkRes == 2)
										{
											this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
											colNo = selColorNo;

											// 色の設定
											ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

											this._RoomObj.ColorNo = selColorNo;
											this._evtPM = true;
											this._modePlus = false;
											RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, _ptType2.ToArray(), _polyXAry2.ToArray(), _polyYAry2.ToArray());
										}
										// 図化継続
										else if (chkRes == 3)
										{
											drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
											drawFileAttr.LoadData();

											this._roomDefine.GetRoomInf(ref dObj);
											this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
											dObj.ColorNo = selColorNo;
											dObj.HatchName = selPatNo;

											colNo = selColorNo;

											// 色の設定
											ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

											// ハッチ作成・配置
											baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
											MakeRoomHatch(cnt, idAry, selColorNo, selPatNo, dObj.HatchScale,
												baseScale, bArcFlg);

											// Result 3 places the name at GetGravPointElm's point
											// for the rectangle's side elements.
											this._drawObjCtrl.GetGravPointElm(cnt, idAry, ref dummyXA[0], ref dummyYA[0]);

											// グループ属性の変更
											ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);
										
											// 部屋情報を保存
											dObj.SaveData();

											this._drawObjCtrl.DrawLock = true;

											this._drawObjCtrl.PushAttr();

											// 部屋名称
											this._drawObjCtrl.TextFont = envMan.FontName;
											this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
											this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
											this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
											this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

											this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummys, ref bDummys,
												ref bDummy, ref bDummy2);
											this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true, true, true);

											this._drawObjCtrl.TextFrameColor = colNo;
											this._drawObjCtrl.TextColor = colNo;

											int eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, dObj.RoomName);
											bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
											DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
											tmpTxt.Visible = prnSts;
											tmpTxt = null;

											// 面積名称
											this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
												ref bDummy, ref bDummy2);
											this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true, true, true);
											this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
											this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
											this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

											// 室名称の位置から少し下にずらす
											dummyYA[0] = dummyYA[0] - GetStringHeight();

											eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, '(' +
												dObj.AreaSize.ToString("F2") + "㎡)");

											this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys,
												bDummys, bDummy, bDummy2);

											this._drawObjCtrl.PopAttr();

											// 部屋図形種別
											MakeRoomLineInf(dObj.GroupName, colNo);

											// 再表示
											this._drawObjCtrl.DrawLock = false;
											this._drawObjCtrl.ReDraw();

											//Escイベント初期化状態に戻す
											this._ptCnt = 0;
											this._ptType.Clear();
											this._polyXAry.Clear();
											this._polyYAry.Clear();

											// 捕捉イベント作図へ
											baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
											bRtn = GatherFunc.InitGatherEvent(_drawObjCtrl,
												drawFileAttr.DrawMode, baseScale, dObj.GroupName, false, false, null);
											if (bRtn == false)
											{
												this._evtGather = true;
											}
										}
									}
								}
								//カレントグループ解除
								this._drawObjCtrl.SetCurrentGroup("");

								this._drawObjCtrl.PopAttr();

								//モードをEVT_ESCと同様に初期化状態にする
								this._param = 0;
								bRtn = false;
							}

							}
							else
							{
								 // Inside an add/subtract session the second click is forwarded;
								 // its result is not assigned to bRtn.
								 EventAction_PM(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
							}

							#endregion

						}

					}

					break;

				#endregion

				#region EVT_ENTER

				// リターンキーの入力
				case EVENT.EVT_ENTER:

					if (this._evtPM == false)
					{
					//モードが連続作図の場合
					if (this._param == 0 && this._mode == (int)eInputModeID.eInputModePline && this._ptCnt > 2)
					{
						// 円弧指定を解除する
						if (this._mainFrame.GetArcFlg() == true)
						{
							// An arc still in progress is cancelled so the closing segment is
							// straight.
							this._mainFrame.SetArcFlg(false);
						}

						// 始終点を結び、座標の格納を行う
						double disX = Math.Abs(_polyXAry[0] - _polyXAry[this._ptCnt - 1]);
						double disY = Math.Abs(_polyYAry[0] - _polyYAry[this._ptCnt - 1]);
						if ((disX + disY) > 100)
						{
							this._polyXAry.Add(_polyXAry[0]);
							this._polyYAry.Add(_polyYAry[0]);
							this._ptType.Add(0);
							this._ptCnt = (short)(this._ptCnt + 1);
						}
						else
						{
							_polyXAry[this._ptCnt - 1] = _polyXAry[0];
							_polyYAry[this._ptCnt - 1] = _polyYAry[0];
						}

						int[] tmpEArray;
						double[] tmpX;
						double[] tmpY;

						tmpEArray = _ptType.ToArray();
						tmpX = _polyXAry.ToArray();
						tmpY = _polyYAry.ToArray();

						// 部屋図形のグループ名取得
						string newGroup = "";
						// Without a new group name Enter returns true before any attributes are
						// pushed.
						newGroup = ObjectGroup.GetNewGroup(this._drawObjCtrl, 1, "");
						if (newGroup.Length == 0)
						{
							return true;
						}
								
						// 部屋の色
						int colNo = 10;

						// 角度モード解除
						bool angMode = false;
						// Angle-constrained entry is switched off on the controller and in the
						// command manager, so it doesn't apply to the next room.
						this._drawObjCtrl.GetAngleMode(ref angMode);
						if (angMode)
						{
							this._drawObjCtrl.SetAngleMode(false);
						}
						CmdManager.ResetCmdAngleMode();
						CmdManager.ResetCmdAngle();

						// 作図属性をPush
						this._drawObjCtrl.PushAttr();

						// 読込み部屋をグループ化
						this._drawObjCtrl.LineColor = colNo;
						this._drawObjCtrl.SetCurrentGroup(newGroup);
								
						// 閉多角線で1つの線要素にして、部屋の線種・線色の線データを作成する
						int cnt = 0;
						int[] idAry = null;
						// _ptCnt includes any appended closing point, so the outline is a closed
						// ring of lines and arcs.
						if (MakeRoomAreaLine(_ptCnt, tmpEArray, tmpX, tmpY, colNo, ref cnt, ref idAry))
						{
							//ボタンの状態を解除する
							this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
							this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
							this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);

							// 面積・周長計算式作成
							double Area;
							double Leng;
							string AreaString;
							string LengString;
							Area = 0;
							Leng = 0;
							AreaString = "";
							LengString = "";
							
							// The perimeter formula is a sum of each element's length, so arc
							// edges count with their arc length.
							GetPolyAreaFormula(cnt, idAry, ref Area, ref Leng, ref AreaString, ref LengString);

							// RoomObjの定義情報取得
							int oldIdx = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, newGroup);
							RoomObject dObj = new RoomObject(this._drawObjCtrl);
							dObj.LoadData(oldIdx);

							// 最後に定義した面積・周長などを設定
							GetLastDefineValue(ref dObj);

							// 部屋属性設定
							dObj.InRoomType = (int)eInRoomMode.eInRoomModeIn;	// 室内部分
							dObj.AreaSize = Area;
							dObj.FormulaArea = AreaString;
							dObj.Length = Leng;
							dObj.FormulaLength = LengString;
							if (CommonFunc.GetCurrentDrawFileInfo(ref fInfo))
							{
								dObj.CeilingHeight = fInfo.StoryHeight;
							}
							else
							{
								dObj.CeilingHeight = 0;
							}

                            string[] tmpStr = newGroup.Split('-');
                            int roomNo = int.Parse(tmpStr[1]);
							dObj.RoomNo = roomNo;
							dObj.PartCount = 1;

							// 部屋定義ダイアログ表示
							this._roomDefine.SetRoomInf(dObj);
							this._roomDefine.SetSelHatchInfo(colNo, dObj.HatchName);
							this._roomDefine.ShowDialog();

							// 部屋定義ダイアログ結果取得
							int chkRes;
							chkRes = this._roomDefine.GetResultState();

							// 部屋定義ダイアログのチェックボックスの状態取得
							if (chkRes == 0)
							{
								this._roomDefine.GetRoomInf(ref dObj);
								
								this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
								dObj.HatchName = selPatNo;
								dObj.ColorNo = selColorNo;
								colNo = selColorNo;

								// 色の設定
								ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

								// ハッチ作成・配置
								baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
								MakeRoomHatch(cnt, idAry, selColorNo, selPatNo,
									dObj.HatchScale, baseScale, bArcFlg);
								// The name position is the centre of the clicked points' bounding
								// box; arc middle points are included in it.
								GetRoomNamePos(tmpX, tmpY, ref dummyXA[0], ref dummyYA[0]);
								ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);

								dObj.SaveData();

								this._drawObjCtrl.DrawLock = true;

								this._drawObjCtrl.PushAttr();

								// 部屋名称
								this._drawObjCtrl.TextFont = envMan.FontName;
								this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
								this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
								this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
								this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

								this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummys, ref bDummys,
									ref bDummy, ref bDummy2);
								this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true, true, true);

								this._drawObjCtrl.TextFrameColor = colNo;
								this._drawObjCtrl.TextColor = colNo;

								int eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, dObj.RoomName);
								bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
								DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
								tmpTxt.Visible = prnSts;
								tmpTxt = null;
											
								// 面積名称
								this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
									ref bDummy, ref bDummy2);
								this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true, true, true);
								this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
								this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
								this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

								// 室名称の位置から少し下にずらす
								dummyYA[0] = dummyYA[0] - GetStringHeight();

								eNo = this._drawObjCtrl.AddString(1,
									dummyXA, dummyYA, '(' + dObj.AreaSize.ToString("F2") + "㎡)");

								this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1,
									dummys, bDummys, bDummy, bDummy2);

								this._drawObjCtrl.PopAttr();

								// 部屋図形種別
								MakeRoomLineInf(dObj.GroupName, colNo);

								// 再表示
								this._drawObjCtrl.DrawLock = false;
								this._drawObjCtrl.ReDraw();

								//Escイベント初期化状態に戻す
								this._ptCnt = 0;
								this._ptType.Clear();
								this._polyXAry.Clear();
								this._polyYAry.Clear();
								SetLastDefineValue(dObj);

								//コマンドの続行
								this._drawObjCtrl.BeginCmd();
								this._param = 0;
								CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
								bRtn = false;
							}
							// 削除
							else if (chkRes == -1)
							{
								// Result -1 for a polyline removes the created outline elements
								// and then the group element.
								this._drawObjCtrl.Delete(cnt, idAry);

								int[] newDelAry = { oldIdx };
								this._drawObjCtrl.Delete(1, newDelAry);

								this._drawObjCtrl.SetCurrentGroup("");

								this._drawObjCtrl.PopAttr();

								// リトライ
								this.Execute(activeDrawWindow);

								// 終了
								return false;
							}
							else
							{
								this._roomDefine.GetRoomInf(ref dObj);
								this._RoomObj = dObj;
								// The parameter is reset before the backup so a later add/subtract
								// start finds the command at parameter 0.
								this._param = 0;

								SetLastDefineValue(dObj);

								// バックアップ
								this._ptCnt2 = this._ptCnt;
								this._ptType2 = new List<int>(tmpEArray);
								this._polyXAry2 = new List<double>(tmpX);
								this._polyYAry2 = new List<double>(tmpY);

								this._currentGroup = newGroup;
								this._currentColorNo = colNo;
								this._RoomObj.ColorNo = colNo;

								SetLastDefineValue(dObj);

								// 編集要素用
								this._oldElmCnt = cnt;
								this._oldElmAry = new int[cnt];
								for (int i = 0; i < cnt; ++i)
								{
									_oldElmAry[i] = idAry[i];
								}

								// 増部分の作図
								if (chkRes == 1)
								{
									this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
									colNo = selColorNo;

									// 色の設定
									ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

									this._RoomObj.ColorNo = selColorNo;
									this._evtPM = true;
									this._modePlus = true;
									// The same start-up as the other paths: add mode, backed-up
									// outline, events forwarded from now on.
									this._param = 0;
									RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, _ptType2.ToArray(), _polyXAry2.ToArray(), _polyYAry2.ToArray());
								}
								// 減部分の作図
								else if (chkRes == 2)
								{
									this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
									colNo = selColorNo;

									// 色の設定
									ObjectGroup.SetGroupColor(_drawObjCtrl, newGroup, colNo);

									this._RoomObj.ColorNo = selColorNo;
									this._evtPM = true;
									this._modePlus = false;
									this._param = 0;
									RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, _ptType2.ToArray(), _polyXAry2.ToArray(), _polyYAry2.ToArray());
								}
								// 図化継続
								else if (chkRes == 3)
								{
									// Result 3 hatches and labels the polyline room and then
									// starts gather drawing; the name position is the bounding-box
									// centre of the clicked points.
									this._roomDefine.GetRoomInf(ref dObj);
									this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
									dObj.ColorNo = selColorNo;
									dObj.HatchName = selPatNo;
									colNo = selColorNo;

									// ハッチ作成・配置
									baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
									MakeRoomHatch(cnt, idAry, selColorNo, selPatNo,
										dObj.HatchScale, baseScale, bArcFlg);
									GetRoomNamePos(tmpX, tmpY, ref dummyXA[0], ref dummyYA[0]);
									ObjectGroup.ChangeRoomAttr(_drawObjCtrl, newGroup, dObj, baseScale);

									dObj.SaveData();

									this._drawObjCtrl.DrawLock = true;

									this._drawObjCtrl.PushAttr();

									// 部屋名称
									this._drawObjCtrl.TextFont = envMan.FontName;
									this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
									this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;
									this._drawObjCtrl.TextWidth = envMan.LengRoomNameSize;
									this._drawObjCtrl.TextHeight = envMan.LengRoomNameSize;

									this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummys, ref bDummys,
										ref bDummy, ref bDummy2);
									this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummys, true, true, true);

									this._drawObjCtrl.TextFrameColor = colNo;
									this._drawObjCtrl.TextColor = colNo;

									int eNo = this._drawObjCtrl.AddString(1, dummyXA, dummyYA, dObj.RoomName);
									bool prnSts = this._mainFrame.GetCmdDispCheck((int)eCmdDispID.eRM_NAME);
									DrawElement tmpTxt = this._drawObjCtrl.DrawElement(eNo);
									tmpTxt.Visible = prnSts;
									tmpTxt = null;

									// 面積名称
									this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummys, ref bDummys,
										ref bDummy, ref bDummy2);
									this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys, true, true, true);
									this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
									this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
									this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

									// 室名称の位置から少し下にずらす
									dummyYA[0] = dummyYA[0] - GetStringHeight();

									eNo = this._drawObjCtrl.AddString(1,
										dummyXA, dummyYA, '(' + dObj.AreaSize.ToString("F2") + "㎡)");

									this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummys,
										bDummys, bDummy, bDummy2);

									this._drawObjCtrl.PopAttr();

									// 部屋図形種別
									MakeRoomLineInf(dObj.GroupName, colNo);

									// 再表示
									this._drawObjCtrl.DrawLock = false;
									this._drawObjCtrl.ReDraw();

									//Escイベント初期化状態に戻す
									this._ptCnt = 0;
									this._ptType.Clear();
									this._polyXAry.Clear();
									this._polyYAry.Clear();

									// 捕捉イベント作図へ
									drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
									drawFileAttr.LoadData();
									baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
									// As elsewhere, a false result from InitGatherEvent turns
									// gather mode on.
									bRtn = GatherFunc.InitGatherEvent(_drawObjCtrl,
										drawFileAttr.DrawMode, baseScale,
										dObj.GroupName, false, false, null);
									if (bRtn == false)
									{
										this._evtGather = true;
									}
								}
							}
						}

						//カレントグループ解除
						this._drawObjCtrl.SetCurrentGroup("");
						this._drawObjCtrl.PopAttr();
					}
					}
					else
					{
						// Enter inside a session is forwarded. When it returns false and the
						// sub-handler's return state is -1, the first guidance message is shown
						// again.
						bRtn = EventAction_PM(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						if (bRtn == false && RoomPlusMinusFunc.GetReturnEventState() == -1)
						{
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
						}
					}

					break;

				#endregion
				
				#region EVT_PB

				// キャンセルボタンの押下
				case EVENT.EVT_PB:

					if (this._evtPM == false)
					{
					// The cancel button at parameter 1 cancels a pending rectangle corner and
					// enables the inputs again.
					if (this._param == 1)
					{
						//ラバーとマーカを消去する
						if (this._mode == (int)eInputModeID.eInputModeRect)
						{
							//ラバーとマーカを消去する
							this._drawObjCtrl.ResetRubber();

							this._param = 0;
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);

							//ボタンの状態を解除する
							this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
							this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
							this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);
						}
					}
					else if (this._mode == (int)eInputModeID.eInputModePline)
					{

							#region EVT_PB_2

							//値が記憶されているならば
							if (this._ptCnt > 0)
							{
								// The last polyline point is removed from all three lists at index
								// _ptCnt-1 and the count lowered to match.
								this._ptType.RemoveAt(this._ptCnt - 1);
								this._polyXAry.RemoveAt(this._ptCnt - 1);
								this._polyYAry.RemoveAt(this._ptCnt - 1);
								this._ptCnt = (short)(this._ptCnt - 1);

								if (this._ptCnt != 0)
								{								
									int[] tmpEArray;
									double[] tmpX;
									double[] tmpY;

									tmpEArray = _ptType.ToArray();
									tmpX = _polyXAry.ToArray();
									tmpY = _polyYAry.ToArray();

									//多角形線を再作成する
									SetPolyRubberLine(_ptCnt, tmpEArray, tmpX, tmpY, ref bLastArc);

									if (this._ptCnt > 2)
									{
										// With more than two points left, an arc in progress is
										// detected when the new last point is an arc middle point
										// (1) after a plain point (0). The arc toggle is turned
										// back on with one arc click counted, so the next click
										// ends that arc.
										if (tmpEArray[_ptCnt - 1] == 1 && tmpEArray[_ptCnt - 2] == 0)
										{
											this._mainFrame.SetArcFlg(true);
											this._arcPtCnt = 1;
										}
										else
										{
											this._mainFrame.SetArcFlg(false);
											this._arcPtCnt = 0;
										}
									}
									else
									{
										// With one or two points left the arc state is simply
										// cleared.
										this._mainFrame.SetArcFlg(false);
										this._arcPtCnt = 0;
									}

									// The angle base moves back to the new last point.
									CmdManager.SetCmdAngBase(tmpX[this._ptCnt - 1], tmpY[this._ptCnt - 1]);
									CmdManager.SetCmdAngle();
								}
								else
								{
									// 角度モード解除
									CmdManager.ResetCmdAngleMode();
									// Removing the only point resets the angle state, rubber band,
									// parameter, guidance and inputs, as if the polyline had never
									// started.
									CmdManager.ResetCmdAngle();

									//モードをEVT_ESCと同様にラバーリセットのみにする
									this._drawObjCtrl.ResetRubber();

									// パラメータを0に戻す
									this._param = 0;
									CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);

									//ボタンの状態を解除する
									this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
									this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
									this._mainFrame.SetInputEnableState((int)eInputID.eArc, true);
								}
							}

							#endregion

					}
					}
					else
					{
						EventAction_PM(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
					}

					break;

				#endregion

				#region EVT_ESCAPE

				// Escapeキーの入力
				case EVENT.EVT_ESCAPE:
					// Outside a session Escape clears any rubber band (and, in polyline mode, the
					// marks) and returns true, hiding the input box and clearing the arc toggle.
					if (this._evtPM == false)
					{
						if (this._param == 1)
						{
							if (this._mode == (int)eInputModeID.eInputModeRect)
							{
								//ラバーとマーカを消去する
								this._drawObjCtrl.ResetRubber();
							}
						}
						else if (this._param == 0 && this._mode == (int)eInputModeID.eInputModePline)
						{
							//ラバーとマーカを消去する
							this._drawObjCtrl.ResetRubber();
							this._drawObjCtrl.MarkClear();
						}
						bRtn = true;
						this._mainFrame.SetArcFlg(false);
						this._mainFrame.DispInputBox(false, false, false);
					}
					else
					{
						// Inside a session Escape goes to EventAction_PM. A true result becomes
						// false after the guidance is reset, so the command stays active for the
						// next room.
						bRtn = EventAction_PM(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);

						if ( bRtn == true )
						{
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
							bRtn = false;
						}
					}

					// The marker Z-order saved in Execute is restored on every Escape, inside a
					// session or not.
					this._drawObjCtrl.MarkZOrder = _tmpMarkZOrder;

					break;

				#endregion

				// 今の所何もなし
				default:
					break;
			}

			#endregion

			// The result is whatever the branch above set; most input-collecting paths leave it
			// false.
			return (bRtn);

		}


		/// <summary>
		/// 多角形線作図アクション
		/// </summary>
		/// <param name="ptCnt">点数</param>
		/// <param name="ptType">直線/円弧種別</param>
		/// <param name="polyX">X座標配列</param>
		/// <param name="polyY">Y座標配列</param>
		/// <param name="LastArc">最後が円弧かどうか</param>
		/// <returns>true/false:成功/失敗</returns>
		private bool SetPolyRubberLine(short ptCnt, int[] ptType, double[] polyX, double[] polyY, ref bool LastArc)
		{

			// Rebuilds the whole rubber-band preview of the polyline from its points: finished
			// segments become marker lines and arcs in colour 14, and the live rubber band follows
			// the cursor from the last point.
			EnvironmentManager envMan = null;
			frmMainFrame.GetEnvironmentSetting(ref envMan);

			int LineColor = 0;
			LineColor = 14;

			//作図属性をPush
			this._drawObjCtrl.PushAttr();

			//マーカを消去する
			this._drawObjCtrl.MarkClear();
			// Earlier marks and the rubber band are removed first, because each call redraws every
			// segment from scratch.
			this._drawObjCtrl.ResetRubber();

			// LastArc ends true if the last processed segment was an arc or an arc is still open.
			LastArc = false;	// 最後が円弧かどうか

			// 円弧の途中か
			bool bArc = false;
			
			// 2点目クリック以降
			for (short i = 0; i < ptCnt - 1; i++)
			{
				// 直線の場合
				if (ptType[(int)i] == (int)EPolyPointType.EPPLINE && ptType[i + 1] == (int)EPolyPointType.EPPLINE)
				{
					//線要素を作成し格納する
					this._drawObjCtrl.AddMarkLine(-1, LineColor, (int)LineTypeConstants.SOLID, 2, polyX[(int)i],
						polyY[i], polyX[i + 1], polyY[i + 1]);

					// Two plain points in a row give a straight marker segment.
					bArc = false;
					LastArc = false;
				}
				// 円弧の始点
				else if (ptType[(int)i] == (int)EPolyPointType.EPPLINE && ptType[i + 1] == (int)EPolyPointType.EPPARC)
				{
					// A plain point followed by an arc middle point opens an arc; it is drawn when
					// the middle point is reached.
					bArc = true;
				}
				else if (ptType[(int)i] == (int)EPolyPointType.EPPARC)
				{
					// At an arc middle point with an arc open, points i-1, i and i+1 define the
					// arc. This reads polyX[i+1], so an arc middle point is only reached inside
					// the loop once a point follows it.
					if (bArc)
					{
						//作図ロックをONにする
						this._drawObjCtrl.DrawLock = true;

						// 円弧要素を作成し格納する
						int[] elmNo = new int[1];
						// A real arc element is created only to let the controller compute centre,
						// radius and angles from three points. It is read with GetArcData and then
						// deleted, and only a marker arc remains.
						elmNo[0] = this._drawObjCtrl.AddArc(polyX[i - 1], polyY[(int)(i - 1)], polyX[(int)i],
							polyY[(int)i], polyX[i + 1], polyY[i + 1]);

						// If the temporary arc can't be created (for example with collinear
						// points), no marker arc is drawn, but the arc state is still closed.
						if (elmNo[0] > 0)
						{
							DrawElement dElm = null;
							dElm = this._drawObjCtrl.DrawElement(elmNo[0]);

							double x1 = 0;
							double x2 = 0;
							double x3 = 0;
							double x4 = 0;
							double x5 = 0;

							dElm.GetArcData(ref x1, ref x2, ref x3, ref x4, ref x5);
							
							dElm = null;

							//作図要素削除
							this._drawObjCtrl.Delete(1, elmNo);

							this._drawObjCtrl.AddMarkArc(-1, LineColor, (int)LineTypeConstants.SOLID, this._drawObjCtrl.RubberWidth,
								x1, x2, x3, x4, x5);
						}
						
						bArc = false;
						LastArc = true;

						//作図ロックをOFFにする
						this._drawObjCtrl.DrawLock = false;
					}
					else
					{
						// An arc middle point without an open arc reopens the arc state for the
						// following point.
						bArc = true;
						LastArc = false;
					}
				}
			}

			//今度は最後の点(ラバーで作図する線)とそこからマウスカーソルまでのラバーを設定
			this._drawObjCtrl.RubberColor = 14;
			// If the points end with an open arc, the rubber band is a three-point arc through the
			// last two points and the cursor; otherwise a straight line from the last point.
			if (bArc)
			{
				if (ptCnt > 1)
				{
					// Both fixed points need at least two clicked points; with only one, no arc
					// rubber band is set.
					this._drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 2], polyY[ptCnt - 2]);
					this._drawObjCtrl.SetFixedPoint(2, polyX[ptCnt - 1], polyY[ptCnt - 1]);
					this._drawObjCtrl.SetRubber(RUBBER.TYPE_ARC_3P);
				}
				LastArc = true;
			}
			else
			{
				this._drawObjCtrl.SetFixedPoint(1, polyX[ptCnt-1], polyY[ptCnt-1]);
				this._drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
			}
			
			//作図属性をPop
			this._drawObjCtrl.PopAttr();

			// The method always reports success.
			return (true);

		}


		/// <summary>
		/// 部屋図形作成
		/// </summary>
		/// <param name="ptCnt">点数</param>
		/// <param name="ptType">直線/円弧種別</param>
		/// <param name="polyX">X座標配列</param>
		/// <param name="polyY">Y座標配列</param>
		/// <param name="LineColor">線色</param>
		/// <param name="ElmCnt">要素数</param>
		/// <param name="ElmNoAry">要素IDの配列</param>
		/// <returns>true/false:成功/失敗</returns>
		private bool MakeRoomAreaLine(int ptCnt, int[] ptType, double[] polyX, double[] polyY, int LineColor, ref int ElmCnt, ref int[] ElmNoAry)
		{

			// Builds the permanent room outline on the room layer from point kinds and coordinates
			// with the same line and arc rules as the preview. The created element numbers are
			// returned through ElmNoAry and their count through ElmCnt.
			bool bRtn = false;

			bool bDummys = false;
			bool bDummy = false;
			bool bDummy2 = false;
			string dummyS = "";

			EnvironmentManager envMan = null;
			frmMainFrame.GetEnvironmentSetting(ref envMan);

			int idx = 0;
			// ElmCnt is zeroed first so a caller never sees a stale count if nothing is created.
			ElmCnt = 0;
			
			List<int> id = new List<int>();

			//作図属性をPush
			this._drawObjCtrl.PushAttr();

			// 部屋図形作成
			this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ref dummyS, ref bDummy,
				ref bDummys, ref bDummy2);
			// The room layer is set with all three flags true, and the line colour, width and type
			// come from the caller and the environment settings, under a push so the caller's
			// attributes return afterwards.
			this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, dummyS, true, true, true);
			this._drawObjCtrl.LineColor = LineColor;
			this._drawObjCtrl.LineWidth = envMan.LineWidth10;
			this._drawObjCtrl.LineType = envMan.LineType10;

			//マーカを消去する
			this._drawObjCtrl.MarkClear();
			// Preview marks and the rubber band are removed before the real outline replaces them.
			this._drawObjCtrl.ResetRubber();


			bool bArc = false;	// 直線の場合
			// 2点目クリック以降
			for (short i = 0; i < ptCnt - 1; i++)
			{
				// 直線の場合
				if (ptType[(int)i] == (int)EPolyPointType.EPPLINE && ptType[i + 1] == (int)EPolyPointType.EPPLINE)
				{
					// Each created element with a positive number is kept; failed additions are
					// skipped and don't stop the loop.
					idx = this._drawObjCtrl.AddLine(polyX[(int)i], polyY[(int)i], polyX[i + 1], polyY[i + 1]);
					if (idx > 0)
					{
						id.Add(idx);
					}
					bArc = false;
				}
				// 円弧の始点
				else if (ptType[(int)i] == (int)EPolyPointType.EPPLINE && ptType[i + 1] == (int)EPolyPointType.EPPARC)
				{
					bArc = true;
				}
				// 円弧の場合
				else if (ptType[(int)i] == (int)EPolyPointType.EPPARC)
				{
					if (bArc)
					{
						// An arc through the previous, current and next point; the open-arc flag
						// resets after each arc, as in SetPolyRubberLine.
						idx = this._drawObjCtrl.AddArc(polyX[i - 1], polyY[(int)(i - 1)], polyX[(int)i], polyY[(int)i],
							polyX[i + 1], polyY[i + 1]);
						if (idx > 0)
						{
							id.Add(idx);
						}

						bArc = false;
					}
					else
					{
						bArc = true;
					}
				}
			}

			//作図属性をPop
			this._drawObjCtrl.PopAttr();

			// Success means at least one element was created. For three clicked points that all
			// fail, ElmCnt is 0 and the result is false.
			ElmNoAry = id.ToArray();
			ElmCnt = ElmNoAry.Length;

			// エラーチェック
			if (ElmCnt > 0)
			{
				bRtn = true;
			}

			return bRtn;

		}



		/// <summary>
		/// 長方形計算式作成
		/// </summary>
		/// <param name="x1">座標1</param>
		/// <param name="y1">座標1</param>
		/// <param name="x2">座標2</param>
		/// <param name="y2">座標2</param>
		/// <param name="Area">面積</param>
		/// <param name="Leng">長さ</param>
		/// <param name="AreaFormula">面積計算式</param>
		/// <param name="LengFormula">長さ計算式</param>
		/// <returns>true/false:成功/失敗</returns>
		private bool GetRectAreaFormula(double x1, double y1, double x2, double y2,
			ref double Area, ref double Leng, ref string AreaFormula, ref string LengFormula)
		{

			// 面積計算式・値作成
			string strCalcVal1 = CommonFunc.FormatNumberString(Math.Abs(x1 - x2) / 1000, 2);
			// Computes a rectangle's area and perimeter from two corners, both as formula strings
			// and as values rounded to two places. Side lengths are divided by 1000 before
			// formatting, so corners 3000 by 2000 apart give the terms 3.00 and 2.00 (precision
			// argument 2).
			string strCalcVal2 = CommonFunc.FormatNumberString(Math.Abs(y1 - y2) / 1000, 2);
			double calcVal = 0;
			// The area formula "3.00*2.00" is evaluated by CommonCalc.GetCalcValue; if evaluation
			// fails, the method returns false and Area is left unchanged.
			AreaFormula = strCalcVal1 + "*" + strCalcVal2;
			if (!CommonCalc.GetCalcValue(this._drawObjCtrl, AreaFormula, 0, 0, "", ref calcVal))
			{
				return false;
			}
			// The evaluated area is formatted to two places and parsed back, for the example 6.
			Area = double.Parse(CommonFunc.FormatNumberString(calcVal, 2));

			// 周長計算式・値作成
			// 周長が大きい場合は「10000.10」くらいになるので、
			// 小数点以下2桁記載で統一しました。
			LengFormula = "(" + strCalcVal1 + "+" + strCalcVal2 + ")*2";
			// The perimeter formula string uses the rounded terms, for the example
			// "(3.00+2.00)*2". It is evaluated only as a check; its value is overwritten below.
			if (!CommonCalc.GetCalcValue(this._drawObjCtrl, LengFormula, 0, 0, "", ref calcVal))
			{
				return false;
			}
			
			double tmpL = Math.Abs(x1 - x2);
			double tmpW = Math.Abs(y1 - y2);

			// The perimeter value is recalculated from the unrounded differences, here
			// (3000+2000)*2 = 10000, so rounding of each side doesn't accumulate.
			string strLFormula = "(" + tmpL.ToString() + "+" + tmpW.ToString() + ")*2";
			
			if (!CommonCalc.GetCalcValue(this._drawObjCtrl, strLFormula, 0, 0, "", ref calcVal))
			{
				return false;
			}
			
			// Dividing by 1000 gives 10 for the example, formatted to two places for Leng.
			calcVal = calcVal / 1000;

			Leng = double.Parse(CommonFunc.FormatNumberString(calcVal, 2));

			return true;

		}

		/// <summary>
		/// 部屋図形面積・周長計算式取得
		/// </summary>
		/// <param name="RoomElmCnt">部屋明細図形数</param>
		/// <param name="RoomElmAry">部屋明細図形(ElmNo)</param>
		/// <param name="Area">面積</param>
		/// <param name="Leng">部屋周長</param>
		/// <param name="AreaFormula">面積計算式</param>
		/// <param name="LengFormula">室周長計算式</param>
		/// <returns>true/false:成功/失敗</returns>
		public bool GetPolyAreaFormula(int RoomElmCnt, int[] RoomElmAry, ref double Area, ref double Leng, ref string AreaFormula, ref string LengFormula)
		{
			// The controller measures the enclosed area and boundary length of the given elements;
			// the area is divided by 1000 twice, so 12,000,000 becomes 12.
			this._drawObjCtrl.GetAreaSizeElm(RoomElmCnt, RoomElmAry, ref Area, ref Leng);
			Area = Area / 1000 / 1000;

			// The area formula is just the rounded area value itself, not a product of sides.
			AreaFormula = CommonFunc.FormatNumberString(Area, 2);
			Area = double.Parse(CommonFunc.FormatNumberString(Area, 2));

			double TempLeng;
			DrawElement elm = null;
			// The perimeter formula is built as a sum with one term per line or arc, each length
			// divided by 1000 and formatted to two places, for example "3.00+4.00+1.57". Elements
			// of other types or with zero length add no term.
			for (int i = 0; i < RoomElmCnt; ++i)
			{
				TempLeng = 0;
				elm = this._drawObjCtrl.DrawElement(RoomElmAry[i]);
				if (elm.Type == ELEMENT.TYPE_LINE)
				{
					TempLeng = CommonFunc.GetLineLength(this._drawObjCtrl, RoomElmAry[i]);
				}
				// 円弧の場合
				else if (elm.Type == ELEMENT.TYPE_ARC)
				{
					TempLeng = CommonFunc.GetArcLength(this._drawObjCtrl, RoomElmAry[i]);
				}

				if (TempLeng > 0)
				{
					// LengFormula is appended to, so callers must pass it in empty; every caller
					// in this class does.
					if (LengFormula.Length > 0)
					{
						LengFormula = LengFormula + "+";
					}

					// m表記に変換し、小数点第2位で端数調整
					LengFormula = LengFormula + CommonFunc.FormatNumberString(TempLeng / 1000, 2);
				}

				elm = null;

			}

			double calcVal = 0;
			// The summed formula is evaluated and its value, rounded to two places, replaces the
			// controller's boundary length in Leng. If evaluation fails, the method returns false
			// with Leng still holding the controller's value.
			if (!CommonCalc.GetCalcValue(this._drawObjCtrl, LengFormula, 0, 0, "", ref calcVal))
			{
				return false;
			}
			Leng = double.Parse(CommonFunc.FormatNumberString(calcVal, 2));

			return true;

		}

		/// <summary>
		/// 増減操作処理
		/// </summary>
		/// <param name="activeDrawWindow">アクティブな作図窓</param>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">マウス座標X</param>
		/// <param name="yCoord">マウス座標Y</param>
		/// <param name="nValue">Int型入力値</param>
		/// <param name="dValue">Double型入力値</param>
		/// <param name="cValue">String型入力値</param>
		/// <param name="mouseBtn">マウスボタン種別</param>
		/// <returns>true/false:成功/失敗</returns>
		private bool EventAction_PM(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord,
			double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			// Handles events while an add or subtract session is active by forwarding them to
			// RoomPlusMinusFunc, then ends the session on completion or reopens the room dialog on
			// Escape.
			bool bRtn = false;

			int[] dummyEA = null;
			double[] dummyDA1 = null;
			double[] dummyDA2 = null;

			// The click distance is scaled to the current view by cmdGetCursorSize with a width of
			// 200.
			double dummyLength = this.cmdGetCursorSize(this._drawObjCtrl, (double)200);  // クリックの判定距離
			
			bool bDummy = true;
			double[] dummyXA = new double[1];
			double[] dummyYA = new double[1];
			DrawFileAttr drawFileAttr = null;
			double baseScale = 0;
			string dummyS = "";
			bool bDummys = false;
			bool bDummy2 = false;
			bool bDummy3 = false;
			EnvironmentManager envMan;

			switch (evtID)
			{
				#region EVT_BUTTON_DOWN

				// マウスボタンの押下
				case EVENT.EVT_BUTTON_DOWN:

					// 増減計算コール
					bRtn = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, this._drawObjCtrl, evtID, xCoord,
						yCoord, nValue, dValue, cValue, mouseBtn);
					// A true result from the sub-handler means the session finished. Return state
					// 3 then starts gather drawing for the room's group, and in every case the
					// session is closed and the first guidance message shown.
					if (bRtn)
					{
						if (RoomPlusMinusFunc.GetReturnEventState() == 3)
						{
							drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
							drawFileAttr.LoadData();

							baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
							bRtn = GatherFunc.InitGatherEvent(_drawObjCtrl,
								drawFileAttr.DrawMode, baseScale,
								this._RoomObj.GroupName, false, false, null);
							if (bRtn == false)
							{
								this._evtGather = true;
							}
						}

						// The session flag is cleared before EndPlusMinusEvent, so the next event
						// is handled by EventAction's own branches again, or by gather mode if
						// that started.
						this._evtPM = false;
						bRtn = false;
						RoomPlusMinusFunc.EndPlusMinusEvent();
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
					}

					#endregion

					break;

				#region EVT_ENTER

				// リターンキーの入力
				case EVENT.EVT_ENTER:

					// 増減計算コール
					bRtn = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, this._drawObjCtrl, evtID, xCoord,
						yCoord, nValue, dValue, cValue, mouseBtn);
					// Enter finishes like a click, and also clears the polyline buffers and resets
					// the angle state for the next room.
					if (bRtn)
					{
						if (RoomPlusMinusFunc.GetReturnEventState() == 3)
						{
							drawFileAttr = new DrawFileAttr(this._drawObjCtrl);
							drawFileAttr.LoadData();

							baseScale = this._drawObjCtrl.GetUserAreaDouble((int)eUserSaveInfo.CAD_SCALE);
							bRtn = GatherFunc.InitGatherEvent(_drawObjCtrl,
								drawFileAttr.DrawMode, baseScale,
								this._RoomObj.GroupName, false, false, null);
							if (bRtn == false)
							{
								this._evtGather = true;
							}
						}

						this._ptCnt = 0;
						this._ptType.Clear();
						this._polyXAry.Clear();
						this._polyYAry.Clear();

						this._evtPM = false;
						bRtn = false;
						CmdManager.ResetCmdAngle();
						CmdManager.ResetCmdAngleMode();
						RoomPlusMinusFunc.EndPlusMinusEvent();

						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
					}

					#endregion

					break;

				#region EVT_PB

				// キャンセルボタンの押下
				case EVENT.EVT_PB:

					// 増減計算コール
					bRtn = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, this._drawObjCtrl, evtID, xCoord,
						yCoord, nValue, dValue, cValue, mouseBtn);

					// The cancel button is only forwarded; the sub-handler decides what to undo.
					break;

				#endregion

				#region EVT_ESCAPE

				// Escapeキーの入力
				case EVENT.EVT_ESCAPE:

					// Escape ends the session at once, restores the length and angle inputs,
					// removes the rubber band and, in polyline mode, the marks, then reopens the
					// room dialog for the same room.
					this._evtPM = false;
					RoomPlusMinusFunc.EndPlusMinusEvent();

					// ボタンの状態を解除する
					this._mainFrame.SetInputEnableState((int)eInputID.eLength, true);
					this._mainFrame.SetInputEnableState((int)eInputID.eAngle, true);
					this._drawObjCtrl.ResetRubber();

					if (this._mode == (int)eInputModeID.eInputModePline)
					{
						this._drawObjCtrl.MarkClear();
					}

					// 部屋定義ダイアログ表示
					this._roomDefine.SetRoomInf(this._RoomObj);
					// The dialog is seeded from _RoomObj, which holds the values confirmed before
					// the session started plus any changes the session made.
					this._roomDefine.ShowDialog();

					// 部屋定義ダイアログ結果取得
					int chkRes;
					chkRes = this._roomDefine.GetResultState();

					// 部屋定義ダイアログのチェックボックスの状態取得
					if (chkRes == 0)
					{
						// Result 0 finalises the room from the backed-up element numbers. Hatch
						// scale comes from the active window's drawing info here, and the hatch is
						// made visible.
						this._roomDefine.GetRoomInf(ref this._RoomObj);
						int selColorNo = 0;
						string selPatNo = "";
						this._roomDefine.GetSelHatchInfo(ref selColorNo, ref selPatNo);
						this._RoomObj.ColorNo = selColorNo;
						this._RoomObj.HatchName = selPatNo;
						MakeRoomHatch(this._oldElmCnt, this._oldElmAry, selColorNo, selPatNo,
							this._RoomObj.HatchScale, activeDrawWindow.DrawFileInfo.Scale, bDummy);

						// The name position is the point GetGravPointElm returns for the backed-up
						// outline elements.
						this._drawObjCtrl.GetGravPointElm(this._oldElmCnt, this._oldElmAry, ref dummyXA[0], ref dummyYA[0]);

						ObjectGroup.ChangeRoomAttr(_drawObjCtrl, this._currentGroup, this._RoomObj, activeDrawWindow.DrawFileInfo.Scale);
						
						this._RoomObj.SaveData();

						//PushAttr
						this._drawObjCtrl.PushAttr();

						// 部屋名称
						envMan = null;
						frmMainFrame.GetEnvironmentSetting(ref envMan);

						this._drawObjCtrl.TextFont = envMan.FontName;
						this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
						this._drawObjCtrl.TextPosition = (int)TextPositionMode.CENTER;

						// The room layer is set with its own number as its name and all flags true
						// before the name label is added.
						this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI,
							((int)DrawObjController.LayerInfo.ROOM_SYORI).ToString(), true, true, true);

						// Labels use the colour saved when the session started, not the colour
						// just picked in the dialog.
						this._drawObjCtrl.TextFrameColor = this._currentColorNo;
						this._drawObjCtrl.TextColor = this._currentColorNo;

						this._drawObjCtrl.AddString(1, dummyXA, dummyYA, this._RoomObj.RoomName);

						this._drawObjCtrl.GetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, ref dummyS, ref bDummys,
							ref bDummy2, ref bDummy3);
						this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummyS, true, true, true);

						this._drawObjCtrl.TextFrameType = (int)TextFrameMode.NONE;
						this._drawObjCtrl.TextWidth = envMan.RoomAreaSize;
						this._drawObjCtrl.TextHeight = envMan.RoomAreaSize;

						// 室名称の位置から少し下にずらす
						dummyYA[0] = dummyYA[0] - GetStringHeight();

						// The area label goes one character height below the name, as in
						// EventAction.
						this._drawObjCtrl.AddString(1, dummyXA, dummyYA, '(' +
							this._RoomObj.AreaSize.ToString("F2") + "㎡)");

						this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_AREA1, dummyS, bDummys,
							bDummy2, bDummy3);

						this._drawObjCtrl.PopAttr();

						// 部屋図形種別
						MakeRoomLineInf(this._RoomObj.GroupName, this._currentColorNo);

						// The buffers and parameter are reset so the next click starts a new room.
						this._ptCnt = 0;
						this._ptType.Clear();
						this._polyXAry.Clear();
						this._polyYAry.Clear();
						
						this._param = 0;

						this._evtPM = false;
						bRtn = false;
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
					}
					else if (chkRes == -1)
					{
						// Result -1 removes any remaining rubber band and marks, then deletes the
						// room's group.
						if (this._param == 1)
						{
							// ラバーを消去する
							this._drawObjCtrl.ResetRubber();

							if (this._mode == (int)eInputModeID.eInputModePline)
							{
								//マーカーを消去する
								this._drawObjCtrl.MarkClear();
							}
						}

						// 作成した部屋を削除
						ObjectGroup.DeleteGroup(this._drawObjCtrl, this._RoomObj.GroupName);

						this._evtPM = false;
						bRtn = false;
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_CREATE_GUID_MSG1);
					}
					else
					{
						// Results 1 and 2 start a new add or subtract session from the backed-up
						// outline, so the user can keep editing the same room.
						this._param = 0;

						if (chkRes == 1)
						{
							this._evtPM = true;
							this._modePlus = true;
							this._param = 0;
							dummyEA = this._ptType2.ToArray();
							dummyDA1 = this._polyXAry2.ToArray();
							dummyDA2 = this._polyYAry2.ToArray();
							RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, dummyEA, dummyDA1, dummyDA2);
						}
						else if (chkRes == 2)
						{
							this._evtPM = true;
							this._modePlus = false;
							this._param = 0;
							dummyEA = this._ptType2.ToArray();
							dummyDA1 = this._polyXAry2.ToArray();
							dummyDA2 = this._polyYAry2.ToArray();
							RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _RoomObj, 0, this._modePlus, dummyEA, dummyDA1, dummyDA2);
						}
					}

					break;

				#endregion

				// 今の所何もなし
				default:
					break;
			}

			return (bRtn);

		}

		#region ユーティリティ

		/// <summary>
		/// 部屋ハッチ作成
		/// </summary>
		/// <param name="RoomElmCnt">部屋明細図形数</param>
		/// <param name="RoomElmAry">部屋明細図形(ElmNo)</param>
		/// <param name="HatchColor">ハッチ色</param>
		/// <param name="HatchName">ハッチパターン名</param>
		/// <param name="HatchScale">ハッチ尺度</param>
		/// <param name="FileScale">図面尺度</param>
		/// <param name="DispHatch">ハッチ表示</param>
		/// <returns>true/false:成功/失敗</returns>
		public bool MakeRoomHatch(int RoomElmCnt, int[] RoomElmAry, int HatchColor, string HatchName, int HatchScale,
			double FileScale, bool DispHatch)
		{
			// Hatches a room: the bounding box of all outline elements is collected, then either a
			// paint fill or a pattern hatch is created inside them on the room layer.
			DrawElement tmpDElm = null;
			
			// 領域を求める
			double[] rectTmp = new double[4];
			double TmpMinX = 0;
			double TmpMinY = 0;
			double TmpMaxX = 0;
			double TmpMaxY = 0;
			// The first element's box initialises the bounds and later boxes only widen them. For
			// boxes (0,0)-(3000,1000) and (1000,500)-(4000,2000) the result is (0,0)-(4000,2000).
			bool dispFlg = true;
			for (int i = 0; i < RoomElmCnt; ++i)
			{
				tmpDElm = this._drawObjCtrl.DrawElement(RoomElmAry[i]);
				tmpDElm.GetArea(ref rectTmp[0], ref rectTmp[1], ref rectTmp[2], ref rectTmp[3]);
				if (dispFlg)
				{
					TmpMinX = rectTmp[0];
					TmpMinY = rectTmp[1];
					TmpMaxX = rectTmp[2];
					TmpMaxY = rectTmp[3];
					dispFlg = false;
				}
				else
				{
					if (TmpMinX > rectTmp[0])
					{
						TmpMinX = rectTmp[0];
					}
					if (TmpMinY > rectTmp[1])
					{
						TmpMinY = rectTmp[1];
					}
					if (TmpMaxX < rectTmp[2])
					{
						TmpMaxX = rectTmp[2];
					}
					if (TmpMaxY < rectTmp[3])
					{
						TmpMaxY = rectTmp[3];
					}

				}
				tmpDElm = null;
			}

			// 作図属性をPush
			this._drawObjCtrl.PushAttr();				

			// ハッチ作成
			this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.ROOM_SYORI, ((int)DrawObjController.LayerInfo.ROOM_SYORI).ToString(), true, true, true);
			// With zero elements the bounds stay at 0, and the paint or hatch call still runs with
			// an empty element list.
			int idx = 0;
			
			// ペイントの場合
			if (HatchName == "ペイント")
			{
				// モノクロ反転対応の透明度変換
				int paintAlpha = CommonFunc.GetPaintAlpha(HatchScale);
				// For paint, the hatch scale is converted to a transparency value by
				// CommonFunc.GetPaintAlpha and the colour number to a palette colour before the
				// fill is added.
				int paintColor = this._drawObjCtrl.GetColorPallet(HatchColor);

				idx = this._drawObjCtrl.AddPaintElmEx(RoomElmCnt, RoomElmAry, paintColor, paintAlpha);
				if (idx > 0)
				{
					tmpDElm = this._drawObjCtrl.DrawElement(idx);
					// The new fill's visibility follows DispHatch; a failed addition (number 0 or
					// less) is skipped.
					tmpDElm.Visible = DispHatch;
					tmpDElm = null;
				}
			}
			// パターンの場合
			else
			{
				// Pattern definitions are read from HATCH.INI in the application's start-up
				// folder; the pattern name and a scale combined from hatch and drawing scale
				// select the pattern.
				string exeFolderPath = System.Windows.Forms.Application.StartupPath + @"\HATCH.INI";
				double rScale = CommonFunc.GetHatchScale(HatchScale, FileScale);
				this._drawObjCtrl.SetHatchInfo(exeFolderPath, HatchName, 0, rScale);
				// The bounding box's minimum corner is passed as the pattern's origin.
				idx = this._drawObjCtrl.AddHatchElm(TmpMinX, TmpMinY, RoomElmCnt, RoomElmAry);
				if (idx > 0)
				{
					int dLine = 0;
					int dCol = 0;
					int dHatch = 0;
					int dFrame = 0;
					double dUser = 0;
					tmpDElm = this._drawObjCtrl.DrawElement(idx);
					tmpDElm.GetAttr(ref dLine, ref dCol, ref dHatch, ref dUser, ref dFrame);
					// Of the attributes read back, only the first one is replaced by the hatch
					// colour; the other values are written back as read.
					tmpDElm.SetAttr(HatchColor, dCol, dHatch, dFrame);
					tmpDElm.Visible = DispHatch;
					tmpDElm = null;
				}
			}

			// 作図属性をPop
			this._drawObjCtrl.PopAttr();


			// The method always reports success, even if no fill or hatch was created.
			return true;

		}


		/// <summary>
		/// 最後に定義したコンボボックス値を取得
		/// バージョンアップ ver2.0
		/// </summary>
		/// <param name="RoomObj">部屋定義データクラス</param>
		public void GetLastDefineValue(ref RoomObject RoomObj)
		{
			// バージョンアップ版設定ファイルから取得
			SettingManager setMan = new SettingManager();
			// Copies the last confirmed dialog values from the settings file into the room object;
			// the load result is kept to choose the fallback below.
			bool readResult = setMan.LoadData();

			RoomObj.CoverType = setMan.RoomDefineCoverType;				// 出入口区分
			RoomObj.AreaType = setMan.RoomDefineRoomType;				// 室区分
			RoomObj.InRoomType = setMan.RoomDefineInRoomDirectMode;		// 室内外部分
			RoomObj.Type = setMan.RoomDefineInTypeRoomKbn;				// 種別
			RoomObj.CategoryID = setMan.RoomDefineCategoryID;			// 内容
			RoomObj.StartFloor = setMan.RoomDefineStartFloor;			// 開始階
			RoomObj.EndFloor = setMan.RoomDefineEndFloor;				// 終了階
			RoomObj.ParsonName = setMan.RoomDefineParsonName;			// 作成者
			RoomObj.HatchName = setMan.RoomDefineHatchName;				// ハッチパターン
			RoomObj.HatchScale = setMan.RoomDefineHatchScale;			// ハッチ尺

			// 取得できなかった場合は環境設定(互換用)
			if (!readResult)
			{
				// When the settings file can't be read, the hatch name and scale fall back to the
				// first hatch entries of the environment settings; the other fields keep whatever
				// SettingManager returned.
				EnvironmentManager envMan = null;
				frmMainFrame.GetEnvironmentSetting(ref envMan);
				RoomObj.HatchName = envMan.HatchName1;
				RoomObj.HatchScale = envMan.HatchScale1;		// ハッチ尺
			}
		}


		/// <summary>
		/// 定義したコンボボックス値を保存
		/// バージョンアップ ver2.0
		/// </summary>
		/// <param name="RoomObj">部屋定義データクラス</param>
		private void SetLastDefineValue(RoomObject RoomObj)
		{
			// バージョンアップ版設定ファイルから取得
			SettingManager setMan = new SettingManager();
			// Loading before writing keeps the settings that this method doesn't touch, such as
			// the offset values, when SaveData writes the file.
			setMan.LoadData();

			setMan.RoomDefineCoverType = RoomObj.CoverType;
			setMan.RoomDefineRoomType = RoomObj.AreaType;
			setMan.RoomDefineInRoomDirectMode = RoomObj.InRoomType;
			setMan.RoomDefineInTypeRoomKbn = RoomObj.Type;
			setMan.RoomDefineCategoryID = RoomObj.CategoryID;
			setMan.RoomDefineStartFloor = RoomObj.StartFloor;
			setMan.RoomDefineEndFloor = RoomObj.EndFloor;
			setMan.RoomDefineParsonName = RoomObj.ParsonName;
			setMan.RoomDefineHatchName = RoomObj.HatchName;
			setMan.RoomDefineHatchScale = RoomObj.HatchScale;

			// Every call rewrites the settings file, so the next room created in any path opens
			// with these values.
			setMan.SaveData();
		}



		/// <summary>
		/// カーソルサイズ算出
		/// </summary>
		/// <param name="DrawObjCtrl">CADコントロールインスタンス</param>
		/// <param name="cbWidth">CB選択レベル幅</param>
		/// <returns>カーソルサイズ</returns>
		private double cmdGetCursorSize(DrawObjController DrawObjCtrl, double cbWidth)
		{

			// Scales a selection tolerance to the view. For example, a selection size of 10, a
			// width of 200 and a view 20000 units wide give (10/200)*20000 = 1000.
			double LevelCb = 0;
			double Distance = 0;
			double DefDistance = 0;
			double minX = 0;
			double minY = 0;
			double maxX = 0;
			double maxY = 0;
			double CursorSize = 0;

			//カーソルサイズを求める
			LevelCb = DrawObjCtrl.SelectAreaSize;

			// cbWidth must be non-zero; a zero width would divide by zero and give an infinite or
			// undefined size.
			DefDistance = LevelCb / Convert.ToDouble(cbWidth);

			DrawObjCtrl.GetViewArea(ref minX, ref minY, ref maxX, ref maxY);
			// Only the horizontal extent of the view is used; the vertical extent has no effect.
			Distance = Math.Abs(minX - maxX);

			CursorSize = DefDistance * Distance;

			return (CursorSize);
		}



		/// <summary>
		/// 室名称挿入位置を室図形座標の範囲の真ん中にするメソッド
		/// </summary>
		/// <param name="pXAry">x座標値配列</param>
		/// <param name="pYAry">y座標値配列</param>
		/// <param name="roomX">室名称挿入位置x座標値</param>
		/// <param name="roomY">室名称挿入位置y座標値</param>
		/// <returns>true/false:成功/失敗</returns>
		public bool GetRoomNamePos(double[] pXAry, double[] pYAry, ref double roomX, ref double roomY)
		{
			// Returns the centre of the points' bounding box. For (0,0), (0,2000), (3000,2000),
			// (3000,0) that is (1500,1000); an empty array leaves (0,0).
			double minX = 0;
			double minY = 0;
			double maxX = 0;
			double maxY = 0;

			// pYAry is indexed by pXAry's length, so both arrays must have at least that many
			// entries.
			for (int i = 0; i < pXAry.Length; ++i)
			{
				if (i == 0)
				{
					minX = pXAry[i];
					minY = pYAry[i];
					maxX = pXAry[i];
					maxY = pYAry[i];
				}
				else
				{
					if (minX > pXAry[i])		minX = pXAry[i];
					if (minY > pYAry[i])		minY = pYAry[i];
					if (maxX < pXAry[i])		maxX = pXAry[i];
					if (maxY < pYAry[i])		maxY = pYAry[i];
				}
			}

			roomX = (minX + maxX) / 2;
			roomY = (minY + maxY) / 2;

			return true;

		}




		/// <summary>
		/// 部屋図形の辺長・辺番号の表示
		/// </summary>
		/// <param name="RoomGroup">部屋グループ</param>
		/// <param name="LineColor">線色</param>
		public void MakeRoomLineInf(string RoomGroup, int LineColor)
		{
			
			// Regenerates the edge labels of a room group. Each line or arc gets a length label
			// and an edge number, old label texts are deleted, and the room name and area label
			// are kept.
			DrawElement dElm = null;
			int dummyiX = 0;
			int Index = 0;
			double[] pX11 = null;
			double[] pY11 = null;
			double[] getX = null;
			double[] getY = null;
			double[] tmpX2 = new double[2];
			double[] tmpY2 = new double[2];
			double ang = 0;
			double cm = 0;
			double sm = 0;
			double baseDist = 0;
			string tmpStr = "";
			bool baseFlg = false;
			int elmCnt = 0;
			int[] elmAry = null;

			// グループ図形取得
			ObjectGroup.GetGroupElm(this._drawObjCtrl, RoomGroup, ref elmCnt, ref elmAry);
			// The group's elements are fetched, and the room data is loaded from the group element
			// so its name and area label can be recognised.
			int idx = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, RoomGroup);
			
			// 部屋面積名称取得
			RoomObject dObj = new RoomObject(this._drawObjCtrl);
			dObj.LoadData(idx);
			// The area label text is rebuilt exactly as the create paths write it, so the
			// comparison below can match it.
			string dispStr = "(" + dObj.AreaSize.ToString("F2") + "㎡)";

			// 配列確保
			Index = 10;
			// Ten slots are enough for the text read-back here; the arrays are replaced with
			// one-slot arrays before labels are added.
			pX11 = new double[10];
			pY11 = new double[10];

			// 削除する文字列要素
			List<int> dNum = new List<int>();
			// 部屋の線要素
			List<int> dNum2 = new List<int>();

			// 部屋図形の属性で判断
			for ( int i = 0; i < elmCnt; ++i)
			{
				dElm = this._drawObjCtrl.DrawElement(elmAry[i]);
				if (dElm.Type == ELEMENT.TYPE_TEXTSTRING)
				{
					// Texts equal to the room name or the area label are kept; every other
					// readable text in the group is marked for deletion as an old edge label.
					if (dElm.GetTextStringData(ref dummyiX, Index, pX11, pY11, ref tmpStr))
					{
						// "(~㎡)"表示は消さないこととした
						if ( dObj.RoomName != tmpStr &&  dispStr != tmpStr)
						{
							dNum.Add(dElm.ElmNo);
						}
					}
				}
				else if (dElm.Type == ELEMENT.TYPE_LINE || dElm.Type == ELEMENT.TYPE_ARC)
				{
					// The outline's lines and arcs are collected so PointInElm can test which side
					// of each edge is inside the room.
					dNum2.Add(dElm.ElmNo);
				}
				dElm = null;
			}
			
			EnvironmentManager envMan = null;
			frmMainFrame.GetEnvironmentSetting(ref envMan);

			// 文字高さの半分
			double dispWid = GetStringHeight();
			// Labels are offset from the edge by half a measured character height.
			dispWid = dispWid / 2;

			bool xpFlg = false;
			int textPos = 0;
			int[] cordAry = new int[1];
			double dDis = 0;
			
			// 縦書き設定
			if (envMan.LengDispMode == 1)
			{
				// An environment mode of 1 selects the layout that shifts the two labels along the
				// edge instead of across it.
				xpFlg = true;
			}

			int[] elm2 = dNum2.ToArray();

			// Edge numbers start at 1 and follow the group's element order, counting lines and
			// arcs only.
			int chkNum = 1;
			pX11 = new double[1];
			pY11 = new double[1];
			getX = new double[1];
			getY = new double[1];

			for (int i = 0; i < elmCnt; ++i)
			{
				dElm = this._drawObjCtrl.DrawElement(elmAry[i]);
				if (dElm.Type == ELEMENT.TYPE_LINE)
				{
					// 辺長テキストの挿入位置を要素の座標から求める
					double[] tmpPos = new double[4];
				
					// The line's end points give its midpoint, which is where both labels are
					// anchored.
					dElm.GetLineData(ref tmpPos[0], ref tmpPos[1], ref tmpPos[2], ref tmpPos[3]);

					double tmpX = (tmpPos[0] + tmpPos[2]) / 2;
					double tmpY = (tmpPos[1] + tmpPos[3]) / 2;

					// 辺長計算
					double baseLineLength = CommonFunc.GetLineLength(this._drawObjCtrl, dElm.ElmNo);
					// The length label is the edge length divided by 1000, with precision argument
					// 2; a 4000-long edge shows 4.00.
					tmpStr = CommonFunc.FormatNumberString(baseLineLength / 1000, 2);

					// 単位ベクトル計算
					cm = (tmpPos[2] - tmpPos[0]) / baseLineLength;
					// (cm, sm) is the unit direction of the edge, for a horizontal edge from (0,0)
					// to (4000,0) this is (1,0). A zero-length edge would divide by zero here.
					sm = (tmpPos[3] - tmpPos[1]) / baseLineLength;
	
					// 辺の傾き角を求める
					ang = this._drawObjCtrl.GetVectAngle(cm, sm);

					// 判定を解消
					baseFlg = false;

					// 文字が逆さにならないように角度を訂正
					if (ang > 90 && ang <= 270)
					{
						// Angles above 90 and up to 270 are turned by 180 so the text isn't upside
						// down; baseFlg remembers the flip for the shift direction in the
						// along-edge layout.
						ang = ang - 180;

						// 反転したことを示す判定フラグ
						baseFlg = true;
					}

					// Each edge's label settings are pushed and popped so one edge's text angle
					// and size don't carry over to the next.
					this._drawObjCtrl.PushAttr();
					
					// 辺の両側の点を求め、部屋の外側を辺長、内側を辺番号の位置とする
					tmpX2[0] = tmpX + sm * dispWid * -1;
					// The two candidates sit on either side of the edge, perpendicular to it. For
					// the example edge they are (2000, +h/2) and (2000, -h/2), with h the
					// character height.
					tmpY2[0] = tmpY + cm * dispWid;
					tmpX2[1] = tmpX + sm * dispWid;
					tmpY2[1] = tmpY + cm * dispWid * -1;
					// The candidate inside the room outline gets the number and the other gets the
					// length, so lengths sit outside and numbers inside by default.
					if ( this._drawObjCtrl.PointInElm(tmpX2[0], tmpY2[0], elm2.Length, elm2) )
					{
						pX11[0] = tmpX2[1];
						pY11[0] = tmpY2[1];
						getX[0] = tmpX2[0];
						getY[0] = tmpY2[0];
					}
					else{
						pX11[0] = tmpX2[0];
						pY11[0] = tmpY2[0];
						getX[0] = tmpX2[1];
						getY[0] = tmpY2[1];
					}
					
					// 縦書き設定でない場合
					if(!xpFlg)
					{
						// 配置設定により辺長と辺番号の位置を入れ替える
						if(envMan.LengDefTypeMode1[0] == 0)
						{
							// In the across-edge layout, a first LengDefTypeMode1 value of 0 swaps
							// the two positions.
							dDis = pX11[0];
							pX11[0] = getX[0];
							getX[0] = dDis;
						
							dDis = pY11[0];
							pY11[0] = getY[0];
							getY[0] = dDis;
						}

						// 挿入位置
						textPos = 4;
					}
					else
					{
						// 辺の方向に文字分ずらして配置
						if (envMan.LengDefTypeMode2[0] == 0)
						{
							if (!baseFlg)
							{
								// In the along-edge layout the two labels are spread along the
								// edge direction by LengDimSize+20 in opposite directions. Which
								// one goes forward depends on the mode value and on baseFlg.
								getX[0] = pX11[0] + cm * (envMan.LengDimSize + 20) * -1;
								getY[0] = pY11[0] + sm * (envMan.LengDimSize + 20) * -1;
								pX11[0] = pX11[0] + cm * (envMan.LengDimSize + 20);
								pY11[0] = pY11[0] + sm * (envMan.LengDimSize + 20);
							}
							else
							{
								getX[0] = pX11[0] + cm * (envMan.LengDimSize + 20);
								getY[0] = pY11[0] + sm * (envMan.LengDimSize + 20);
								pX11[0] = pX11[0] + cm * (envMan.LengDimSize + 20) * -1;
								pY11[0] = pY11[0] + sm * (envMan.LengDimSize + 20) * -1;
							}
						}
						else if (!baseFlg)
						{
							pX11[0] = getX[0] + cm * (envMan.LengDimSize + 20);
							pY11[0] = getY[0] + sm * (envMan.LengDimSize + 20);
							getX[0] = getX[0] + cm * (envMan.LengDimSize + 20) * -1;
							getY[0] = getY[0] + sm * (envMan.LengDimSize + 20) * -1;
						}
						else
						{
							pX11[0] = getX[0] + cm * (envMan.LengDimSize + 20) * -1;
							pY11[0] = getY[0] + sm * (envMan.LengDimSize + 20) * -1;
							getX[0] = getX[0] + cm * (envMan.LengDimSize + 20);
							getY[0] = getY[0] + sm * (envMan.LengDimSize + 20);
						}

						// 挿入位置
						textPos = 3;
					}

					// 辺長を表示
					this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1,
						((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1).ToString(), true, true, true);
					// The length label goes on its own layer at the edge angle, in the room's line
					// colour.
					this._drawObjCtrl.TextWidth = envMan.LengDimSize;
					this._drawObjCtrl.TextHeight = envMan.LengDimSize;
					this._drawObjCtrl.TextAngle = ang;
					this._drawObjCtrl.TextPosition = textPos;
					this._drawObjCtrl.TextColor = LineColor;
					cordAry[0] = this._drawObjCtrl.AddString(1, pX11, pY11, tmpStr);
					if(cordAry[0] > 0)
					{
						dElm = this._drawObjCtrl.DrawElement(cordAry[0]);
						// Both labels of an edge get the edge number as their tag, linking them to
						// each other.
						dElm.SetTag(chkNum);
						dElm = null;
					}

					// 縦書き設定された場合は挿入位置を変更、それ以外は角度0度
					if (xpFlg)
					{
						// The along-edge layout keeps the edge angle for the number; the other
						// layout draws numbers unrotated.
						textPos = 5;
					}
					else
					{
						ang = 0;

					}

					// 辺番号を表示
					this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_LENGNUM1, 
						((int)DrawObjController.LayerInfo.DSP_ROOM_LENGNUM1).ToString(), true, true, true);
					this._drawObjCtrl.TextWidth = envMan.LengNumberSize;
					this._drawObjCtrl.TextHeight = envMan.LengNumberSize;
					this._drawObjCtrl.TextAngle = ang;
					this._drawObjCtrl.TextFrameColor = LineColor;
					// Edge numbers are drawn with an inverted frame in the room colour on the
					// number layer.
					this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
					this._drawObjCtrl.TextPosition = textPos;
					tmpStr = chkNum.ToString();
					cordAry[0] = this._drawObjCtrl.AddString(1, getX, getY, tmpStr);
						
					if(cordAry[0] > 0)
					{
						dElm = this._drawObjCtrl.DrawElement(cordAry[0]);
						dElm.SetTag(chkNum);
						dElm = null;
					}

					this._drawObjCtrl.PopAttr();

					// The counter only advances for edges that got labels, so numbers stay
					// consecutive.
					chkNum++;
				}
				else if (dElm.Type == ELEMENT.TYPE_ARC)
				{
					// 円弧の座標を取得
					double SRx = 0;
					double SRy = 0;
					double SR = 0;
					double Ang1 = 0;
					double Ang2 = 0;

					// The arc's centre, radius and start and end angles are read; the angles are
					// converted with MathLib.DEG2RAD, so they are treated as degrees.
					dElm.GetArcData(ref SRx, ref SRy, ref SR, ref Ang1, ref Ang2);

					// An arc crossing 0 degrees is unwrapped. For start 350 and end 10 the end
					// becomes 370, so the middle angle below is 360 and not 180.
					if(Ang1 > Ang2)		Ang2 +=360;

					double angles = (Ang1 + Ang2) / 2;

					// 円弧の中点
					double lFx = MathLib.DEG2RAD(angles);
					// The label anchor is the point on the arc at the middle angle, not the chord
					// midpoint.
					double lX = SRx + Math.Cos(lFx) * SR;
					double lY = SRy + Math.Sin(lFx) * SR;

					// 円弧の始点
					lFx = MathLib.DEG2RAD(Ang1);
					double cuX = SRx + Math.Cos(lFx) * SR;
					double cuY = SRy + Math.Sin(lFx) * SR;

					// 円弧の終点
					lFx = MathLib.DEG2RAD(Ang2);
					double myX = SRx + Math.Cos(lFx) * SR;
					double myY = SRy + Math.Sin(lFx) * SR;

					// The chord from start to end point gives the text direction used for the
					// angle and offsets.
					baseDist = this._drawObjCtrl.Get2PDist(cuX, cuY, myX, myY);
					cm = (myX - cuX) / baseDist;
					sm = (myY - cuY) / baseDist;

					// 辺の傾き角を求める
					ang = this._drawObjCtrl.GetVectAngle(cm, sm);

					// 判定を解消
					baseFlg = false;

					// 文字が逆さにならないように角度を訂正
					if (ang > 90 && ang <= 270)
					{
						ang = ang - 180;

						// 反転したことを示す判定フラグ
						baseFlg = true;
					}

					this._drawObjCtrl.PushAttr();

					// 辺の両側の点を求め、部屋の外側を辺長、内側を辺番号の位置とする
					tmpX2[0] = lX + sm * dispWid * -1;
					// Inside/outside placement and both layouts work as for lines, using the arc's
					// middle point.
					tmpY2[0] = lY + cm * dispWid;
					tmpX2[1] = lX + sm * dispWid;
					tmpY2[1] = lY + cm * dispWid * -1;
					if ( this._drawObjCtrl.PointInElm(tmpX2[0], tmpY2[0], elm2.Length, elm2) )
					{
						pX11[0] = tmpX2[1];
						pY11[0] = tmpY2[1];
						getX[0] = tmpX2[0];
						getY[0] = tmpY2[0];
					}
					else{
						pX11[0] = tmpX2[0];
						pY11[0] = tmpY2[0];
						getX[0] = tmpX2[1];
						getY[0] = tmpY2[1];
					}

					// 縦書き設定でない場合
					if(!xpFlg)
					{
						// 配置設定により辺長と辺番号の位置を入れ替える
						if(envMan.LengDefTypeMode1[0] == 0)
						{
							dDis = pX11[0];
							pX11[0] = getX[0];
							getX[0] = dDis;
						
							dDis = pY11[0];
							pY11[0] = getY[0];
							getY[0] = dDis;
						}

						// 挿入位置
						textPos = 4;
					}
					else
					{
						// 辺の方向に文字分ずらして配置
						if (envMan.LengDefTypeMode2[0] == 0)
						{
							if (!baseFlg)
							{
								getX[0] = pX11[0] + cm * (envMan.LengDimSize + 20) * -1;
								getY[0] = pY11[0] + sm * (envMan.LengDimSize + 20) * -1;
								pX11[0] = pX11[0] + cm * (envMan.LengDimSize + 20);
								pY11[0] = pY11[0] + sm * (envMan.LengDimSize + 20);
							}
							else
							{
								getX[0] = pX11[0] + cm * (envMan.LengDimSize + 20);
								getY[0] = pY11[0] + sm * (envMan.LengDimSize + 20);
								pX11[0] = pX11[0] + cm * (envMan.LengDimSize + 20) * -1;
								pY11[0] = pY11[0] + sm * (envMan.LengDimSize + 20) * -1;
							}
						}
						else if (!baseFlg)
						{
							pX11[0] = getX[0] + cm * (envMan.LengDimSize + 20);
							pY11[0] = getY[0] + sm * (envMan.LengDimSize + 20);
							getX[0] = getX[0] + cm * (envMan.LengDimSize + 20) * -1;
							getY[0] = getY[0] + sm * (envMan.LengDimSize + 20) * -1;
						}
						else
						{
							pX11[0] = getX[0] + cm * (envMan.LengDimSize + 20) * -1;
							pY11[0] = getY[0] + sm * (envMan.LengDimSize + 20) * -1;
							getX[0] = getX[0] + cm * (envMan.LengDimSize + 20);
							getY[0] = getY[0] + sm * (envMan.LengDimSize + 20);
						}

						// 挿入位置
						textPos = 3;
					}

					// 辺長を表示
					this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1,
						((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1).ToString(), true, true, true);
					this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1,
						((int)DrawObjController.LayerInfo.DSP_ROOM_LENG1).ToString(), true, true, true);

					this._drawObjCtrl.TextWidth = envMan.LengDimSize;
					this._drawObjCtrl.TextHeight = envMan.LengDimSize;
					this._drawObjCtrl.TextPosition = textPos;
					this._drawObjCtrl.TextColor = LineColor;
					this._drawObjCtrl.TextAngle = ang;

					// 円弧の辺長計算
					double baseLineLength = CommonFunc.GetArcLength(this._drawObjCtrl, dElm.ElmNo);

					// 辺長挿入
					tmpStr = CommonFunc.FormatNumberString(baseLineLength / 1000, 2);
					// The arc's label shows its arc length, not the chord length, divided by 1000
					// with precision argument 2.
					cordAry[0] = this._drawObjCtrl.AddString(1, pX11, pY11, tmpStr);
					if(cordAry[0] > 0)
					{
						dElm = this._drawObjCtrl.DrawElement(cordAry[0]);
						dElm.SetTag(chkNum);
						dElm = null;
					}

					// 縦書き設定された場合は挿入位置を変更、それ以外は角度0度
					if (xpFlg)
					{
						textPos = 5;
					}
					else
					{
						ang = 0;
					}

					// 辺番号を表示
					this._drawObjCtrl.SetLayerNoInfo((int)DrawObjController.LayerInfo.DSP_ROOM_LENGNUM1,
						((int)DrawObjController.LayerInfo.DSP_ROOM_LENGNUM1).ToString(), true, true, true);
					this._drawObjCtrl.TextWidth = envMan.LengNumberSize;
					this._drawObjCtrl.TextHeight = envMan.LengNumberSize;
					this._drawObjCtrl.TextAngle = ang;
					this._drawObjCtrl.TextFrameColor = LineColor;
					this._drawObjCtrl.TextFrameType = (int)TextFrameMode.INVERT;
					this._drawObjCtrl.TextPosition = textPos;
					tmpStr = chkNum.ToString();
					cordAry[0] = this._drawObjCtrl.AddString(1, getX, getY, tmpStr);
						
					if(cordAry[0] > 0)
					{
						dElm = this._drawObjCtrl.DrawElement(cordAry[0]);
						dElm.SetTag(chkNum);
						dElm = null;
					}

					this._drawObjCtrl.PopAttr();

					chkNum++;
				}
				dElm = null;
			}

			// 不要な文字列要素を削除
			if (dNum.Count > 0)
			{
				// Old labels are deleted only after the new ones exist; the list was built from
				// the group's elements as they were before this call.
				int[] dNumA = dNum.ToArray();
				this._drawObjCtrl.Delete(dNum.Count, dNumA);
			}

			// 再描画
			this._drawObjCtrl.ReDraw();
		}

		/// <summary>
		/// 文字高さを取得
		/// </summary>
		/// <returns>文字高さ</returns>
		public double GetStringHeight()
		{
			// Measures the drawn height of one character at the environment's edge-length text
			// size by adding a temporary text at the origin and reading its box.
			double dummyD = 0;
			double[] pSMaxD = new double[4];
			double[] px = new double[1];
			double[] py = new double[1];

			// 原点に配置
			px[0] = 0;
			py[0] = 0;

			// The text size is set under a push, and the pop right after AddString returns the
			// caller's attributes before the measurement.
			this._drawObjCtrl.PushAttr();

			// 環境設定のデフォルト情報を適用
			EnvironmentManager envMan = null;
			frmMainFrame.GetEnvironmentSetting(ref envMan);

			this._drawObjCtrl.TextHeight = envMan.LengDimSize;
			this._drawObjCtrl.TextWidth = envMan.LengDimSize;
			
			// A single full-width character is used as the sample.
			int idx = this._drawObjCtrl.AddString(1, px, py, "あ");
			
			this._drawObjCtrl.PopAttr();

			// If the sample text can't be created, the height stays 0, and labels placed with it
			// would sit at the anchor itself.
			if(idx > 0)
			{
				DrawElement dElm = this._drawObjCtrl.DrawElement(idx);
				dElm.GetArea(ref pSMaxD[0], ref pSMaxD[1], ref pSMaxD[2], ref pSMaxD[3]);
				dElm = null;

				// The height is the vertical extent of the sample's bounding box.
				dummyD = Math.Abs(pSMaxD[3] - pSMaxD[1]);
                // The sample is deleted right after measuring so it never stays in the drawing.
                this._drawObjCtrl.Delete(idx);
			}
			return dummyD;
		}
		#endregion
	}


}
