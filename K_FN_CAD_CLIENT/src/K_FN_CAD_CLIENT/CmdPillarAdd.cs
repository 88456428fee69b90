/*
 * Runs an interactive command that adds a pillar inside a room of the drawing, driven by repeated
 * calls to EventAction with mouse and key events. The user first picks a room, either by clicking
 * one of its line, arc, text, hatch or paint elements or by confirming a group through the shared
 * group selection. Two checks then run on the room, one for gather groups and one for the pillar
 * count, and a dialog supplies a mode and a size. One of three paths follows: dragging a
 * fixed-size rectangle, which can be placed several times and is committed on Enter; two corner
 * clicks; or clicking polygon vertices. Each path draws the pillar with MakePillarPaintElm into a
 * new group under the room group, stores its area on a PillarObject and subtracts it from the
 * RoomObject through UpadateRoomArea. The stage is kept in the _param and _evtMode fields across
 * calls, and Execute resets every field, so it is called again whenever the command restarts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENRARIA;

namespace K_FN_CAD_CLIENT {
    /// <summary>
    /// The fields carry the command's state between separate EventAction calls, so any field added
    /// here must also be reset in Execute.
    /// </summary>
    internal class CmdPillarAdd : CmdBase {
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// Stage within the current route: 0 waits for the first pick or corner, 1 means a drag is
        /// running or a first rectangle corner is fixed. The polygon route keeps it at 0.
        /// </summary>
        private int _param;
        /// <summary>
        /// MeasureMode from the dialog: 2 selects the drag route, 0 the rectangle route, and any
        /// other value the polygon route.
        /// </summary>
        private int _putMode;
        /// <summary>
        /// Route for later events: 0 handles room picking and the drag route here, 1 forwards to
        /// EventAction_Rect, and 2 forwards to EventAction_Poly.
        /// </summary>
        private int _evtMode;
        /// <summary>
        /// Label drawn at the pillar's centroid. Sized routes use width*height in metres, for
        /// example 600 and 450 mm give "0.60*0.45"; the polygon route uses the area instead.
        /// </summary>
        private string _plrInf = "";
        private double _plrWidth;
        private double _plrHeight;
        private int _copyElmCnt;
        /// <summary>
        /// Element numbers of the hidden drag template made by MakeDragElm. They are deleted on
        /// Enter, PB or Escape in the drag route.
        /// </summary>
        private int[] _copyElmAry;
        private int _areaElm;
        /// <summary>
        /// Name of the picked room group, which starts with "R-". It feeds every room check and is
        /// the parent of each new pillar group.
        /// </summary>
        private string _roomGroup = "";

        /// <summary>
        /// Drag origin in the drag route, or the first fixed corner in the rectangle route.
        /// </summary>
        private double _baseX;
        private double _baseY;

        /// <summary>
        /// Pillar groups placed during one drag session. Their areas are subtracted from the room
        /// only on Enter, and PB or Escape deletes any that still exist.
        /// </summary>
        private List<string> _openGroup;
        /// <summary>
        /// Polygon vertices clicked so far, kept in step with _polyY.
        /// </summary>
        private List<double> _polyX;
        private List<double> _polyY;

        /// <summary>
        /// MarkZOrder as read by Execute, written back on Escape.
        /// </summary>
        private int _tmpMarkZOrder;

        public CmdPillarAdd(DrawObjController DrawObjController, COMMAND_ID nCmdID)
                                                    : base(DrawObjController, nCmdID) {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// Resets every field to its start value and returns false. It serves both as the first
        /// call and as the restart after a placement, a cancel or a failed check.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow) {
            _param = 0;
            _putMode = 0;
            _evtMode = 0;
            _plrInf = "";
            _plrWidth = 0;
            _plrHeight = 0;
            _copyElmCnt = 0;
            _copyElmAry = null;
            _areaElm = 0;
            _roomGroup = "";
            _baseX = 0;
            _baseY = 0;
            _openGroup = new List<string>();
            _polyX = new List<double>();
            _polyY = new List<double>();
            _tmpMarkZOrder = _drawObjCtrl.MarkZOrder;
            // MarkZOrder is set to 1 while the command runs and restored from _tmpMarkZOrder on
            // Escape.
            _drawObjCtrl.MarkZOrder = 1;

            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG1);
            return false;
        }

		/// <summary>
		/// Dispatches one event by _param and _evtMode. It returns true only when the shared
		/// selection consumes the event or on Escape, and otherwise returns false or the result of
		/// a restart.
		/// </summary>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn) {
			var retval = false;

			// Result of the shared group selection: -1 means the event was consumed, and a
			// positive value is the element number the user chose, used on Enter.
			var selRet = 0;

			//共通選択イベント
			if (_senectionMode) {
				// Once a group choice is pending, every event goes to the shared handler first.
				selRet = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
				if (selRet == -1) return true;
			}

			switch (evtID) {
				case EVENT.EVT_BUTTON_DOWN:
					if (_param == 0) {
						if (_evtMode == 0) {
							if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
								// Restricts the point pick below to the element mask. Only the
								// first of the three mask slots is filled.
								_drawObjCtrl.ClearElementMask();
								var maskAry = new int[3];
								maskAry[0] = 100;
								_drawObjCtrl.SetElementMask(2, 1, maskAry);

								// While a group choice is pending, left clicks are left to the
								// shared selection handler.
								if (_senectionMode) return false;

								//描画データから間仕切りを選択
								if (selRet == 0) {
									// A zero-size rectangle at the click point acts as a point
									// pick.
									_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
									var slctSects = _drawObjCtrl.SelectElements();

									//同一線上に重なるオブジェクトは親となるグループまでさかのぼる
									if (slctSects.Count > 1) {
										var idx = slctSects.Count;
										var proElmNos = new int[idx];

										var proInfs = new List<int>();
										var slctedGroups = new List<string>();
										var proGroup = "";
										var exist = false;

										for (int i = 0; i < slctSects.Count; i++) {
											var slctSect = slctSects[i];
											slctSect.GetGroup(ref proGroup);
											slctSect = null;

											if (proGroup.Length > 0) {
												exist = false;
												for (int k = 0; k < slctedGroups.Count; k++) {
													if (proGroup == slctedGroups[k]) {
														exist = true;
														break;
													}
												}

												if (!exist) {
													slctedGroups.Add(proGroup);

													// The group's own element number is stored so it can
													// be offered for selection.
													slctSect = _drawObjCtrl.GroupElement(proGroup);
													proInfs.Add(slctSect.ElmNo);
													slctSect = null;
												}
											}
										}

										//グループ選択
										if (proInfs.Count > 1) {
											_senectionMode = true;

											idx = proInfs.Count;
											proElmNos = proInfs.ToArray();
											SetGroupSelection(idx, proElmNos, 16, 3, 17, 3);
											CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

											_drawObjCtrl.ClearSelect();
											slctSects = null;

											return false;
										}
									}
								}
								
								// The current selection is read again, and its first element
								// decides the room.
								var slctElms = _drawObjCtrl.SelectElements();
								if (slctElms.Count > 0) {
									var slctElm = slctElms[0];
									// Only these member types count as a click on a room.
									if (slctElm.Type == ELEMENT.TYPE_LINE || slctElm.Type == ELEMENT.TYPE_ARC
												|| slctElm.Type == ELEMENT.TYPE_TEXTSTRING || slctElm.Type == ELEMENT.TYPE_HATCH
												|| slctElm.Type == ELEMENT.TYPE_PAINT) {

										var slctGroup = "";
										slctElm.GetGroup(ref slctGroup);
										// Rooms are recognised by the "R-" prefix of the element's
										// group, compared ordinally.
										if (slctGroup.StartsWith("R-", StringComparison.Ordinal)) {
											ObjectGroup.GetGroupElmNo(_drawObjCtrl, slctGroup);

											//指定部屋内に収納家具が存在する場合は開口を配置できない
											if (IsExistGatherElmInRoom(slctGroup)) {
												MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG4, GetType().Assembly.GetName().Name,
													MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

												_drawObjCtrl.ClearSelect();
												_drawObjCtrl.ReDraw();

												Execute(activeDrawWindow);
												return false;
											}

											//選択した部屋の開口最大配置数判定
											if (IsMaxPillarCntInRoom(slctGroup)) {
												MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG1, GetType().Assembly.GetName().Name,
													MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

												Execute(activeDrawWindow);

												_drawObjCtrl.ClearSelect();
												_drawObjCtrl.ReDraw();

												return false;
											}
											
											//柱作成画面表示
											var dlg = new frmCmdPillarAdd();
											// Cancel restarts the command. OK stores the mode and
											// size and chooses the route.
											if (dlg.ShowDialog() == DialogResult.OK) {
												_putMode = dlg.MeasureMode;
												_plrWidth = dlg.PillarWidth;
												_plrHeight = dlg.PillarHeight;

												// Drag route: a hidden rectangle of the chosen size,
												// centred on the click point, is dragged with the
												// cursor, and each later left click places a copy.
												if(_putMode == 2) {
													//ドラッグ用の仮図形を生成
													MakeDragElm(_plrWidth, _plrHeight, xCoord, yCoord, ref _copyElmCnt, ref _copyElmAry);
													// Formatted with the current culture's "0.00"
													// pattern, so 1200 by 300 gives "1.20*0.30".
													_plrInf = (_plrWidth / 1000).ToString("0.00") + "*" + (_plrHeight / 1000).ToString("0.00");

													_drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, xCoord, yCoord, 0, 1, false);
													_baseX = xCoord;
													_baseY = yCoord;
													_param = 1;
													CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG5);
												} else {
													// The rectangle and polygon routes stay at stage 0,
													// and their next events are forwarded by _evtMode.
													_param = 0;

													if (_putMode == 0) {
														CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG2);
														_evtMode = 1;
													} else {
														CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG4);
														_evtMode = 2;
													}
												}

												// The room element and group are recorded for all
												// three routes.
												_areaElm = slctElm.ElmNo;
												slctElm.GetGroup(ref _roomGroup);
												retval = false;
											} else {
												retval = Execute(activeDrawWindow);
											}
											// The dialog is disposed on both outcomes before the
											// selection is cleared and the view redrawn.
											dlg.Dispose();

											_drawObjCtrl.ClearSelect();
											_drawObjCtrl.ReDraw();
										}
									}

									slctElm = null;
								}

								slctElms = null;
							}
						} else if (_evtMode == 1) {
							// Rectangle route: button presses go to EventAction_Rect, which
							// decides from _param whether this is the first or second corner.
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG3);
							EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						} else if (_evtMode == 2) {
							CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG4);
							EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						}
					} else if (_param == 1) {
						// Drag route, placement click: each left click copies the template to the
						// cursor as a new pillar.
						if (_evtMode == 0) {
							if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
                                //選択した部屋内の開口最大配置数判定
                                if (IsMaxPillarCntInRoom(_roomGroup)) {
                                    MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG1, GetType().Assembly.GetName().Name,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }

								// DrawLock is released and PushAttr is balanced by PopAttr on both
								// the failure path and the normal path below.
								_drawObjCtrl.DrawLock = true;
								_drawObjCtrl.PushAttr();
								_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);

								// Each placement gets its own new group under the room group, and
								// the copied elements fall into it as the current group.
								var openGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 7, _roomGroup);
								_drawObjCtrl.SetCurrentGroup(openGroup);

								// Copies the template from the drag origin to the click point.
								_drawObjCtrl.EditCopy(_copyElmCnt, _copyElmAry, _baseX, _baseY, 0, 1, false, xCoord, yCoord);

								// The first call with room for 10 reports how many elements the
								// copy updated, and the second call fills arrays of exactly that
								// size.
								var updElmAry = new int[10];
								var updGroupAry = new int[10];
								var updCnt = _drawObjCtrl.GetUpdatedElmNo(10, updGroupAry, updElmAry);
								updElmAry = new int[updCnt];
								updGroupAry = new int[updCnt];
								updCnt = _drawObjCtrl.GetUpdatedElmNo(updCnt, updGroupAry, updElmAry);

								var exist = true;
								var resX = new double[5];
								var resY = new double[5];
								var ptCnt = 0;
								for (var u = 0; u < updCnt; u++) {
									var dElm = _drawObjCtrl.DrawElement(updElmAry[u]);
									// A closed rectangle has five points, so a capacity of 5 holds
									// the copied template.
									dElm.GetPolyData(ref ptCnt, 5, resX, resY);
									dElm = null;

									// Every vertex must lie inside the room and must not fall on
									// an existing pillar.
									for (var p = 0; p < ptCnt; p++) {
										//開口が部屋の範囲内に存在するか
										exist = IsPointInRoomArea(resX[p], resY[p]);
										if (!exist) {
											break;
										}
                                        
                                        //他の柱要素が存在するか
                                        if (IsExistPutPosPillarElm(resX[p], resY[p])) {
                                            MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG3,
                                                GetType().Assembly.GetName().Name,
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                            // An overlap undoes this placement: the copy and its
                                            // group are deleted and attributes restored, while the
                                            // drag session continues.
                                            _drawObjCtrl.Delete(updCnt, updElmAry);
                                            ObjectGroup.DeleteGroup(_drawObjCtrl, openGroup);
                                            _drawObjCtrl.DrawLock = false;
                                            _drawObjCtrl.SetCurrentGroup("");
                                            _drawObjCtrl.PopAttr();

                                            return false;
                                        }
                                    }
                                    
								}

								// A vertex outside the room removes the copy and its group, then
								// shows the error.
								if (!exist) {
									_drawObjCtrl.Delete(updCnt, updElmAry);
									ObjectGroup.DeleteGroup(_drawObjCtrl, openGroup);
									MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG2, GetType().Assembly.GetName().Name,
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								} else {
									// The point count is read first, then the vertices are read
									// again into arrays of that exact size.
									var dElm = _drawObjCtrl.DrawElement(updElmAry[0]);
									dElm.GetPolyData(ref ptCnt, 5, resX, resY);
									resX = new double[ptCnt];
									resY = new double[ptCnt];
									dElm.GetPolyData(ref ptCnt, ptCnt, resX, resY);
									dElm = null;

									// The plain copy is replaced by the filled pillar drawing, and
									// it is deleted only if that drawing succeeded.
									if (MakePillarPaintElm(ptCnt, resX, resY, _plrInf)) {
										_drawObjCtrl.Delete(updCnt, updElmAry);

										var groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, openGroup);
										var pillObj = new PillarObject(_drawObjCtrl);
										pillObj.LoadData(groupNo);
										// Area in square metres from the millimetre sizes, for
										// example 600*450/1000/1000 = 0.27.
										pillObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(_plrWidth * _plrHeight / 1000 / 1000, 2));	//mm→㎡
										pillObj.FormulaArea = CommonFunc.FormatNumberString(_plrWidth / 1000, 2) + "*"
											+ CommonFunc.FormatNumberString(_plrHeight / 1000, 2);
										pillObj.SaveData();

										// The room's area is not changed yet; Enter applies all
										// groups collected here.
										_openGroup.Add(openGroup);
									}
								}

								_drawObjCtrl.DrawLock = false;
								_drawObjCtrl.SetCurrentGroup("");
								_drawObjCtrl.PopAttr();
								// The layer info is set again after PopAttr has restored the
								// earlier attributes.
								_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);
								_drawObjCtrl.ReDraw();

								retval = false;
							}
						} else if (_evtMode == 1) {
							EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						} else if (_evtMode == 2) {
							EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						}
					}
					break;
				// Enter either confirms a group offered by the shared selection at stage 0, or
				// commits a drag session at stage 1.
				case EVENT.EVT_ENTER:
					if (_evtMode == 0) {
						if (_param == 0) {
							_drawObjCtrl.ClearSelect();
							// A positive selRet is the group the user chose, and it becomes the
							// selection.
							if (selRet > 0) {
								_drawObjCtrl.AddSelect(selRet);
								_senectionMode = false;

								var slctElms = _drawObjCtrl.SelectElements();
								if (slctElms.Count > 0) {
									var slctElm = slctElms[0];
									// For a group element, GetGroupData yields the group's own
									// name, which must start with "R-".
									if (slctElm.Type == ELEMENT.TYPE_GROUP) {
										var slctGroup = "";
										slctElm.GetGroupData(ref slctGroup);
										if (slctGroup.Substring(0, "R-".Length) == "R-") {
											ObjectGroup.GetGroupElmNo(_drawObjCtrl, slctGroup);

											//指定部屋内に収納家具が存在する場合は開口を配置できない
											if (IsExistGatherElmInRoom(slctGroup)) {
												MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG4, GetType().Assembly.GetName().Name,
													MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

												_drawObjCtrl.ClearSelect();
												Execute(activeDrawWindow);
												return false;
											}

                                            //選択した部屋の開口最大配置数判定
                                            if (IsMaxPillarCntInRoom(slctGroup)) {
                                                MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG1, GetType().Assembly.GetName().Name,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                                Execute(activeDrawWindow);

                                                _drawObjCtrl.ClearSelect();

                                                return false;
                                            }

                                            //柱作成画面表示
                                            var dlg = new frmCmdPillarAdd();
											// Cancel leaves the state as it is, with the group
											// selection already ended above.
											if (dlg.ShowDialog() == DialogResult.OK) {
												_putMode = dlg.MeasureMode;
												_plrWidth = dlg.PillarWidth;
												_plrHeight = dlg.PillarHeight;

												if (_putMode == 2) {
													//ドラッグ用の仮図形を生成
													MakeDragElm(_plrWidth, _plrHeight, xCoord, yCoord, ref _copyElmCnt, ref _copyElmAry);
													_plrInf = (_plrWidth / 1000).ToString("0.00") + "*" + (_plrHeight / 1000).ToString("0.00");

													_drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, xCoord, yCoord, 0, 1, false);
													_baseX = xCoord;
													_baseY = yCoord;
													_param = 1;
													CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG4);
												} else {
													_param = 0;

													if (_putMode == 0) {
														CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG2);
														_evtMode = 1;
													} else {
														CmdManager.GuidMessage(Resource.Guidance.ID_CMD_OPENING_ADD_GUID_MSG3);
														_evtMode = 2;
													}
												}

												_areaElm = slctElm.ElmNo;
												_roomGroup = slctGroup;
												retval = false;
											} else {
												retval = false;
											}
											dlg.Dispose();

											_drawObjCtrl.ClearSelect();
											_drawObjCtrl.ReDraw();
										}
									}

									slctElm = null;
								}

								slctElms = null;
							}
						} else if (_param == 1) {
							// With no pillars placed in the session, Enter does nothing. Otherwise
							// the template is removed, each pillar's area is applied to the room,
							// the room is saved once, and the command restarts.
							if (_openGroup.Count > 0) {
								_drawObjCtrl.ResetDrag();
								_drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);

								var gpNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _roomGroup);
								var room = new RoomObject(_drawObjCtrl);
								room.LoadData(gpNo);
								for (var g = 0; g < _openGroup.Count; g++) {
									var pillObj = new PillarObject(_drawObjCtrl);
									var plrNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[g]);
									pillObj.LoadData(plrNo);
									// Each call may lower the room's area and extend its formula,
									// depending on the room's PillarOption.
									UpadateRoomArea(pillObj, ref room);
									pillObj = null;
								}

								room.SaveData();

								retval = Execute(activeDrawWindow);
							}
						}
					} else if (_evtMode == 2) {
						EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
					}
					break;
				// In the drag route at stage 1, PB ends the session without committing. The other
				// routes forward PB for their own undo.
				case EVENT.EVT_PB:
					if (_evtMode == 0) {
						if (_param == 1) {
							_drawObjCtrl.ResetDrag();
							_drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
							_param = 0;
							_copyElmCnt = 0;
							_copyElmAry = null;
							_areaElm = 0;
							_roomGroup = "";

							//確定されていない開口グループを削除
							for (var c = 0; c < _openGroup.Count; c++) {
								var plrNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[c]);
								if (plrNo > 0) {
									ObjectGroup.DeleteGroup(_drawObjCtrl, _openGroup[c]);
								}
							}

							Execute(activeDrawWindow);
						}
					} else if (_evtMode == 1) {
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG3);
						EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
					} else if (_evtMode == 2) {
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG4);
						EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
					}

					retval = false;
					break;
				// Removes the temporary graphics of whichever route is active, restores MarkZOrder
				// and returns true. Pillars already placed by the rectangle or polygon routes
				// stay.
				case EVENT.EVT_ESCAPE:
					if (_evtMode == 0) {
						if (_param == 1) {
							_drawObjCtrl.ResetDrag();
							_drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
                            //確定されていない開口グループを削除
                            if (_openGroup.Count > 0) {
                                for (var c = 0; c < _openGroup.Count; c++) {
                                    var plrNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[c]);
                                    if (plrNo > 0) {
                                        ObjectGroup.DeleteGroup(_drawObjCtrl, _openGroup[c]);
                                    }
                                }
                            }
                        }
					} else if (_evtMode == 1) {
						if (_param == 1) {
							_drawObjCtrl.ResetRubber();
						}
					} else if (_evtMode == 2) {
						// The polygon preview exists only after at least one vertex has been
						// clicked.
						if (_polyX.Count > 0) {
							_drawObjCtrl.MarkClear();
							_drawObjCtrl.ResetRubber();
						}
					}

					_drawObjCtrl.ReDraw();
					_drawObjCtrl.MarkZOrder = _tmpMarkZOrder;
					retval = true;
					break;
			}

			return retval;
		}

		/// <summary>
		/// Rectangle route. The first left click fixes a corner inside the room; the second click,
		/// also inside the room, builds and stores the pillar and restarts the command. PB drops
		/// the fixed corner, or restarts when there is none.
		/// </summary>
		private bool EventAction_Rect(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn) {
			var retval = false;

			switch (evtID) {
				case EVENT.EVT_BUTTON_DOWN:
					if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
						if (_param == 0) {
							_drawObjCtrl.RubberColor = 14;
							// Any earlier rubber band is cleared before the checks, so a refused
							// click leaves no preview behind.
							_drawObjCtrl.ResetRubber();

                            //選択した部屋内の開口最大配置数判定
                            if (IsMaxPillarCntInRoom(_roomGroup)) {
                                MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG1, GetType().Assembly.GetName().Name,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return false;
                            }

                            //指定した位置が部屋ポリゴン上に存在するか
                            if (IsPointInRoomArea(xCoord, yCoord)) {

                                //他の柱要素が存在するか
                                if (IsExistPutPosPillarElm(xCoord, yCoord)) {
                                    MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG3,
                                            GetType().Assembly.GetName().Name,
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                    return false;
                                }

                                _baseX = xCoord;
								_baseY = yCoord;

								// The rubber rectangle runs from the fixed corner to the cursor
								// until the second click.
								_drawObjCtrl.SetFixedPoint(1, _baseX, _baseY);
								_drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
								_param = 1;

							} else {
								MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG2, GetType().Assembly.GetName().Name,
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							retval = false;
						} else {
							//指定した位置が部屋ポリゴン上に存在するか
							if (IsPointInRoomArea(xCoord, yCoord)) {
								var resX = new double[5];
								var resY = new double[5];
								var tmpX = 0.0;
								var tmpY = 0.0;
								var tmpMaxX = 0.0;
								var tmpMaxY = 0.0;

								tmpX = _baseX;
								tmpY = _baseY;
								tmpMaxX = _baseX;
								tmpMaxY = _baseY;

								// Minimum and maximum are taken so that the result does not depend
								// on drag direction. For example, base (100,200) with a click at
								// (40,260) gives corners (40,200) and (100,260).
								if (tmpX > xCoord) {
									tmpX = xCoord;
								}

								if (tmpY > yCoord) {
									tmpY = yCoord;
								}

								if (tmpMaxX < xCoord) {
									tmpMaxX = xCoord;
								}

								if (tmpMaxY < yCoord) {
									tmpMaxY = yCoord;
								}

								// Five points in the order min-min, min-max, max-max, max-min,
								// then back to the first point to close the outline.
								resX[0] = tmpX;
								resY[0] = tmpY;
								resX[1] = tmpX;
								resY[1] = tmpMaxY;
								resX[2] = tmpMaxX;
								resY[2] = tmpMaxY;
								resX[3] = tmpMaxX;
								resY[3] = tmpY;
								resX[4] = resX[0];
								resY[4] = resY[0];

								_plrWidth = Math.Abs(tmpMaxX - tmpX);
								_plrHeight = Math.Abs(tmpMaxY - tmpY);
								// With the example above, the label is "0.06*0.06".
								_plrInf = CommonFunc.FormatNumberString(_plrWidth / 1000, 2) + "*" + CommonFunc.FormatNumberString(_plrHeight / 1000, 2);

                                //他の柱要素が存在するか
                                for (var p = 0; p < 5; p++) {
                                    if (IsExistPutPosPillarElm(resX[p], resY[p])) {
                                        MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG3,
                                                GetType().Assembly.GetName().Name,
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                        return false;
                                    }
                                }

                                _drawObjCtrl.ResetRubber();

								_drawObjCtrl.PushAttr();
								_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);

								var openGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 7, _roomGroup);
								_drawObjCtrl.SetCurrentGroup(openGroup);

								// The room is updated and saved right away, unlike the drag route,
								// which waits for Enter.
								if(MakePillarPaintElm(5, resX, resY, _plrInf)) {
									var groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, openGroup);
									var pillDrObj = new PillarObject(_drawObjCtrl);
									pillDrObj.LoadData(groupNo);
									pillDrObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(_plrWidth * _plrHeight / 1000 / 1000, 2));	//mm→㎡
									pillDrObj.FormulaArea = CommonFunc.FormatNumberString(_plrWidth / 1000, 2) + "*"
										+ CommonFunc.FormatNumberString(_plrHeight / 1000, 2);

									var roomGrNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _roomGroup);
									var room = new RoomObject(_drawObjCtrl);
									room.LoadData(roomGrNo);
									UpadateRoomArea(pillDrObj, ref room);
									room.SaveData();
									pillDrObj.SaveData();
								}

								_drawObjCtrl.SetCurrentGroup("");
								_drawObjCtrl.PopAttr();
								_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);
								_drawObjCtrl.ReDraw();

								retval = Execute(activeDrawWindow);
							} else {
								MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG2, GetType().Assembly.GetName().Name,
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								retval = false;
							}
						}
					}
					break;
				case EVENT.EVT_PB:
					// The first PB drops the fixed corner and returns to stage 0, and a PB with no
					// corner restarts the whole command.
					if (_param == 1) {
						_drawObjCtrl.ResetRubber();
						_param = 0;
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG2);
					} else if (_param == 0) {
						Execute(activeDrawWindow);
					}

					retval = false;
					break;
			}

			return retval;
		}

		/// <summary>
		/// Polygon route. Each valid left click appends a vertex, Enter with at least three
		/// vertices closes the outline and stores the pillar, and PB removes the last vertex or
		/// restarts when none remain.
		/// </summary>
		private bool EventAction_Poly(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn) {
			var retval = false;

			double[] polyX = null;
			double[] polyY = null;

			switch (evtID) {
				case EVENT.EVT_BUTTON_DOWN:
					if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
                        //最初にデータを指定したタイミングで
                        //選択した部屋内の開口最大配置数判定
                        if (_polyX.Count > 0 && IsMaxPillarCntInRoom(_roomGroup)) {
                            MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG1,
                                GetType().Assembly.GetName().Name, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);

                            return false;
                        }

                        //指定した位置が部屋ポリゴン上に存在するか
                        if (IsPointInRoomArea(xCoord, yCoord)) {
                            //他の柱要素が存在するか
                            if (IsExistPutPosPillarElm(xCoord, yCoord)) {
                                MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG3,
                                        GetType().Assembly.GetName().Name,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return false;
                            }
                            _polyX.Add(xCoord);
							_polyY.Add(yCoord);

							polyX = _polyX.ToArray();
							polyY = _polyY.ToArray();
							// The confirmed edges are redrawn as marks, and a rubber line follows
							// the cursor from the last vertex.
							SetPolyRubberLine(polyX, polyY);

							CmdManager.SetCmdAngleMode();
							CmdManager.SetCmdAngle();
							// Angle input is based at the newest vertex.
							CmdManager.SetCmdAngBase(xCoord, yCoord);
						} else {
							MessageBox.Show(Resource.Message.ID_CMD_PILLAR_ADD_ERROR_MSG2, GetType().Assembly.GetName().Name,
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						retval = false;
					}
					break;
				case EVENT.EVT_ENTER:
					// Fewer than three vertices make Enter do nothing.
					if (_polyX.Count > 2) {
						CmdManager.ResetCmdAngleMode();
						CmdManager.ResetCmdAngle();
						_drawObjCtrl.MarkClear();
						_drawObjCtrl.ResetRubber();

						_drawObjCtrl.PushAttr();
						_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);

						var openGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 7, _roomGroup);
						_drawObjCtrl.SetCurrentGroup(openGroup);

						// The outline is closed by repeating the first vertex unless the last
						// vertex is already within 0.0001 of it on both axes.
						if (Math.Abs(_polyX[0] - _polyX[_polyX.Count - 1]) > 0.0001 || Math.Abs(_polyY[0] - _polyY[_polyX.Count - 1]) > 0.0001) {
							_polyX.Add(_polyX[0]);
							_polyY.Add(_polyY[0]);
						}

						polyX = _polyX.ToArray();
						polyY = _polyY.ToArray();

						var tmpLen = 0.0;
						var tmpArea = 0.0;
						_drawObjCtrl.GetAreaSizePoly(_polyX.Count, polyX, polyY, ref tmpArea, ref tmpLen);
						// mm² to m², so 2,500,000 gives 2.5 and the label "2.50".
						tmpArea = tmpArea / 1000 / 1000;

						_plrInf = CommonFunc.FormatNumberString(tmpArea, 2);

						if (MakePillarPaintElm(_polyX.Count, polyX, polyY, _plrInf)) {
							var groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, openGroup);
							var pillObj = new PillarObject(_drawObjCtrl);
							pillObj.LoadData(groupNo);
							// The stored area is parsed back from the rounded label, so the stored
							// value and the label agree.
							tmpArea = double.Parse(_plrInf);
							pillObj.AreaSize = tmpArea;														//㎡
							pillObj.FormulaArea = _plrInf;

							var tmpGroupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _roomGroup);
							var room = new RoomObject(_drawObjCtrl);
							room.LoadData(tmpGroupNo);
							UpadateRoomArea(pillObj, ref room);
							room.SaveData();
							pillObj.SaveData();
						}

						_drawObjCtrl.SetCurrentGroup("");
						_drawObjCtrl.PopAttr();
						_drawObjCtrl.ReDraw();
						_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);

						retval = Execute(activeDrawWindow);
					}
					break;
				case EVENT.EVT_PB:
					if (_polyX.Count > 0) {
						// Undo of one vertex. When the last vertex is removed, SetPolyRubberLine
						// receives empty arrays and sets no rubber line.
						_polyX.RemoveAt(_polyX.Count - 1);
						_polyY.RemoveAt(_polyY.Count - 1);

						polyX = _polyX.ToArray();
						polyY = _polyY.ToArray();
						SetPolyRubberLine(polyX, polyY);
					} else if (_polyX.Count == 0) {
						CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_ADD_GUID_MSG2);
						Execute(activeDrawWindow);
					}
					break;
			}

			return retval;
		}

		/// <summary>
		/// Builds a closed rectangle centred on the base point and returns its element numbers
		/// through the ref parameters. For example, width 600, height 400 and base (0,0) give
		/// corners (-300,-200), (-300,200), (300,200) and (300,-200).
		/// </summary>
		private bool MakeDragElm(double OpenWidth, double OpenHeight, double BaseX, double BaseY, ref int DragElmCnt, ref int[] DragElmAry) {
			var retval = false;
			DragElmCnt = 0;
			DragElmAry = null;

			var newElmNo = 0;
			DrawElement dwElm = null;
			var pX = new double[5];
			var pY = new double[5];

			pX[0] = BaseX - (OpenWidth / 2);
			pY[0] = BaseY - (OpenHeight / 2);
			pX[1] = pX[0];
			pY[1] = pY[0] + OpenHeight;
			pX[2] = pX[1] + OpenWidth;
			pY[2] = pY[1];
			pX[3] = pX[2];
			pY[3] = pY[2] - OpenHeight;
			pX[4] = pX[0];
			pY[4] = pY[0];

			//開口領域
			newElmNo = _drawObjCtrl.AddPoly(5, pX, pY);
			// If AddPoly returns no element, the count stays 0 and the array stays null.
			if (newElmNo > 0) {
				DragElmCnt = 1;
				DragElmAry = new int[DragElmCnt];
				DragElmAry[0] = newElmNo;
			}

			//ドラッグ中は仮図形を非表示にする
			for (var g = 0; g < DragElmCnt; g++) {
				dwElm = _drawObjCtrl.DrawElement(DragElmAry[g]);
				dwElm.Visible = false;
				dwElm = null;
			}

			return retval;
		}

		/// <summary>
		/// Returns true when every vertex of each listed element lies inside the bounding box of
		/// the line members of AreaElm, and false when any vertex lies outside or AreaElm has no
		/// line members.
		/// </summary>
		private bool IsOpeningOnAreaElm(int AreaElm, int OpeningElmCnt, int[] OpeningElmAry) {
			var retval = true;

			var drawObj = _drawObjCtrl.DrawElement(AreaElm);
			var grpElms = drawObj.CompElements();
			drawObj = null;

			var fst = true;
			var xyExtent = new double[4];
			var pt1X = 0.0;
			var pt1Y = 0.0;
			var pt2X = 0.0;
			var pt2Y = 0.0;

			// Grows one bounding box over all line members; the first line seeds it.
			for (var g = 0; g < grpElms.Count; g++) {
				drawObj = grpElms[g];
				if (drawObj.Type == ELEMENT.TYPE_LINE) {
					drawObj.GetArea(ref xyExtent[0], ref xyExtent[1], ref xyExtent[2], ref xyExtent[3]);
					if (fst) {
						pt1X = xyExtent[0];
						pt1Y = xyExtent[1];
						pt2X = xyExtent[2];
						pt2Y = xyExtent[3];
						fst = false;
					} else {
						if (pt1X > xyExtent[0]) {
							pt1X = xyExtent[0];
						}

						if (pt1Y > xyExtent[1]) {
							pt1Y = xyExtent[1];
						}

						if (pt2X < xyExtent[2]) {
							pt2X = xyExtent[2];
						}

						if (pt2Y < xyExtent[3]) {
							pt2Y = xyExtent[3];
						}
					}
				}
				drawObj = null;
			}

			if (fst) {
				//部屋領域が正しくない
				return false;
			}

			var polyX = new double[5];
			var polyY = new double[5];
			polyX[0] = pt1X;
			polyY[0] = pt1Y;
			polyX[1] = pt1X;
			polyY[1] = pt2Y;
			polyX[2] = pt2X;
			polyY[2] = pt2Y;
			polyX[3] = pt2X;
			polyY[3] = pt1Y;
			polyX[4] = polyX[0];
			polyY[4] = polyY[0];

			var openPtCnt = 0;
			var openPtX = new double[5];
			var openPtY = new double[5];

			for (var i = 0; i < OpeningElmCnt; i++) {
				drawObj = _drawObjCtrl.DrawElement(OpeningElmAry[i]);
				// The vertex count is read first, then the vertices are read again into arrays of
				// that exact size.
				drawObj.GetPolyData(ref openPtCnt, 5, openPtX, openPtY);
				openPtX = new double[openPtCnt];
				openPtY = new double[openPtCnt];
				drawObj.GetPolyData(ref openPtCnt, openPtCnt, openPtX, openPtY);
				drawObj = null;

				for (var p = 0; p < openPtCnt; p++) {
					if (!_drawObjCtrl.PointInPoly(openPtX[p], openPtY[p], 5, polyX, polyY)) {
						retval = false;
						break;
					}
				}

				if (!retval) break;
			}

			return retval;
		}

		/// <summary>
		/// Draws a pillar in the current group: a filled polygon in palette colour 13, one outline
		/// line per edge, and the label at the centroid. It returns true only if at least one
		/// outline line was created.
		/// </summary>
		private bool MakePillarPaintElm(int PtCnt, double[] pXAry, double[] pYAry, string OpenInf) {
			var retval = false;

			var newElmNo = 0;
			DrawElement dwElm = null;

			_drawObjCtrl.PushAttr();
			_drawObjCtrl.SetLayerNoInfo(101, 
									101.ToString(), true, true, true);
			var plrColor = _drawObjCtrl.GetColorPallet(13);

			newElmNo = _drawObjCtrl.AddPaintPoly(PtCnt, pXAry, pYAry, plrColor);
			if (newElmNo > 0) {
				dwElm = _drawObjCtrl.DrawElement(newElmNo);
				dwElm.ZOrder(1);
				dwElm = null;
			}

			// The last point repeats the first, so PtCnt-1 edges close the outline; a 5-point
			// rectangle gives 4 lines.
			for (var l = 0; l < PtCnt - 1; l++) {
				newElmNo = _drawObjCtrl.AddLine(pXAry[l], pYAry[l], pXAry[l + 1], pYAry[l + 1]);
				if (newElmNo > 0) {
					dwElm = _drawObjCtrl.DrawElement(newElmNo);
					dwElm.ZOrder(1);
					dwElm = null;

					retval = true;
				}
			}

			var gX = new double[1];
			var gY = new double[1];
			_drawObjCtrl.GetGravPointPoly(PtCnt, pXAry, pYAry, ref gX[0], ref gY[0]);

			_drawObjCtrl.TextPosition = 4;

			_drawObjCtrl.AddString(1, gX, gY, OpenInf);

			// Balances the PushAttr at the start of this method, nested inside the caller's own
			// PushAttr and PopAttr.
			_drawObjCtrl.PopAttr();

			return retval;
		}

		/// <summary>
		/// Tests the point against only the line and arc members of _roomGroup, and returns false
		/// when the group has none.
		/// </summary>
		private bool IsPointInRoomArea(double posX, double posY) {
			var grpCnt = 0;
			int[] grpAry = null;
			ObjectGroup.GetGroupElm(_drawObjCtrl, _roomGroup, ref grpCnt, ref grpAry);
			var resAry = new List<int>();

			DrawElement room = null;
			for (var i = 0; i < grpCnt; i++) {
				room = _drawObjCtrl.DrawElement(grpAry[i]);
				if (room.Type == ELEMENT.TYPE_ARC || room.Type == ELEMENT.TYPE_LINE) {
					resAry.Add(grpAry[i]);
				}
				room = null;
			}

			grpAry = resAry.ToArray();

			return grpAry.Length > 0 && _drawObjCtrl.PointInElm(posX, posY, grpAry.Length, grpAry);
		}

		/// <summary>
		/// Redraws the polygon preview: one mark line between each pair of consecutive vertices,
		/// then a rubber line from the last vertex. One vertex gives only the rubber line.
		/// </summary>
		private void SetPolyRubberLine(double[] polyX, double[] polyY) {
			var layCol = 14;
			_drawObjCtrl.PushAttr();
			_drawObjCtrl.MarkClear();
			_drawObjCtrl.ResetRubber();
			short l;
			var cnt = polyX.Length;
			for (l = 0; l < cnt - 1; l++)
				_drawObjCtrl.AddMarkLine(-1, layCol, 0, 2, polyX[l], polyY[l], polyX[l + 1], polyY[l + 1]);
			if (cnt > 0) {
				_drawObjCtrl.RubberColor = 14;
				_drawObjCtrl.SetFixedPoint(1, polyX[cnt - 1], polyY[cnt - 1]);
				_drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
			}
			_drawObjCtrl.PopAttr();
		}

		//指定部屋に重複して柱を配置してないか
		private bool IsMaxPillarCntInRoom(string RoomGroup) {
			var isExist = false;
			var openCnt = 0;

			var mskElms = new int[1];
			// This replaces the element mask, so any mask a caller set earlier is lost.
			_drawObjCtrl.ClearElementMask();
			mskElms[0] = 16;
			_drawObjCtrl.SetElementMask(1, 1, mskElms);

			DrawElement dobj = null;
			var asElms = _drawObjCtrl.MaskedElements();
			if (asElms.Count > 0) {
				for (var e = 0; e < asElms.Count; e++) {
					var openGroup = "";
					dobj = asElms[e];
					dobj.GetGroupData(ref openGroup);
					dobj = null;

					if (openGroup.IndexOf('_') >= 0) {
						var groupName = openGroup.Split('_');

						if (groupName.Length >= 2 && groupName[0] == RoomGroup && groupName[1].Substring(0, "P-".Length) == "P-") {
							openCnt++;
							if (openCnt == 10) {
								isExist = true;
								break;
							}
						}
					}
				}
			}
			asElms = null;

			return isExist;
		}

        //領域計算対象に対して追加部位が領域計算対象か計上不要か境界線部分かを判定する
        private void UpadateRoomArea(PillarObject PlrObj, ref RoomObject RoomObj) {
			switch (RoomObj.PillarOption) {
				case 0:
					//対象かどうか判定せず面積を減算
					RoomObj.AreaSize = RoomObj.AreaSize - PlrObj.AreaSize;
					RoomObj.FormulaArea = RoomObj.FormulaArea + "-" + PlrObj.FormulaArea;
					break;
				case 1:
					//面積が0.1㎡以下の場合は対象外
					if (PlrObj.AreaSize > 0.1) {
						RoomObj.AreaSize = RoomObj.AreaSize - PlrObj.AreaSize;
						RoomObj.FormulaArea = RoomObj.FormulaArea + "-" + PlrObj.FormulaArea;
					}
					break;
				case 2:
					//面積が0.5㎡以下の場合は対象外
					if (PlrObj.AreaSize > 0.5) {
						RoomObj.AreaSize = RoomObj.AreaSize - PlrObj.AreaSize;
						RoomObj.FormulaArea = RoomObj.FormulaArea + "-" + PlrObj.FormulaArea;
                    }
                    break;
			}
		}

        //指定位置に他の柱要素が存在するか
        private bool IsExistPutPosPillarElm(double posX, double posY) {
            var exist = false;
            //柱要素のみを選択する
            var mskElm = new int[1];
            DrawElements slctElms = null;
            DrawElement proElm = null;
            var proGroup = "";

            // The element mask is rebuilt here, with value 17 in the first slot and 101 in the
            // second.
            _drawObjCtrl.ClearElementMask();
            mskElm[0] = 17;
            _drawObjCtrl.SetElementMask(1, 1, mskElm);
            mskElm[0] = 101;
            _drawObjCtrl.SetElementMask(2, 1, mskElm);

            _drawObjCtrl.DrawLock = true;
            if (_drawObjCtrl.MaskedSelect(false, posX, posY, posX, posY) > 0) {
                slctElms = _drawObjCtrl.SelectElements();

                var elmCnt = 0;
                int[] elmAry = null;
                for (var i = 0; i < slctElms.Count; i++) {
                    proElm = slctElms[i];
                    proGroup = "";
                    proElm.GetGroup(ref proGroup);

                    if (proGroup.Length > 0) {
                        elmCnt = 0;
                        elmAry = null;

                        var resElms = new List<int>();
                        // Each candidate group is expanded to its members, and only the line
                        // members are kept for the point test.
                        ObjectGroup.GetGroupElm(_drawObjCtrl, proGroup, ref elmCnt, ref elmAry);
                        for (var p = 0; p < elmCnt; p++) {
                            var dElm = _drawObjCtrl.DrawElement(elmAry[p]);
                            if (dElm.Type == ELEMENT.TYPE_LINE) {
                                resElms.Add(elmAry[p]);
                            }
                            dElm = null;
                        }

                        elmCnt = resElms.Count;
                        elmAry = resElms.ToArray();
                        if (_drawObjCtrl.PointInElm(posX, posY, elmCnt, elmAry)) {
                            exist = true;
                        }
                    }

                    proElm = null;

                    if (exist) {
                        break;
                    }
                }

                slctElms = null;
            }
            
            _drawObjCtrl.ClearSelect();
            _drawObjCtrl.DrawLock = false;

            return exist;
        }

        //部屋内に収納家具が存在するか
        private bool IsExistGatherElmInRoom(string RoomGroup) {
            var exeist = false;
            var gatherGroups = new string[0];

            ObjectGroup.GetGatherGroup(_drawObjCtrl, RoomGroup, ref gatherGroups);

            if (gatherGroups.Length > 0) {
                for (var i = 0; i < gatherGroups.Length; i++) {
                    var groupName = gatherGroups[i].Split('_');

                    if (groupName.Length >= 2 && groupName[0] == RoomGroup && groupName[1].Substring(0, "P-".Length) != "P-") {
                        exeist = true;
                        break;
                    }
                }
            }

            return exeist;
        }
    }
}
