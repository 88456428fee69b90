/*
 * Pastes a room layout from the clipboard into the active drawing and lets the user place it with
 * the mouse. Execute pastes through PasteRoomData, which hides the new elements and starts a drag
 * preview. EventAction then handles the click, rotation, mirroring and Escape. On placement the
 * pasted elements are moved to a new room group, the source room's records are copied onto it, and
 * DispRoomDefine opens the room definition dialog. The dialog result either ends the command or
 * sets _evtMode so later events go to RoomPlusMinusFunc or GatherFunc. Accepting the dialog runs
 * GetLineInfo before MakeRoomLineInf relabels every line and arc.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using K_FN_CAD_CLIENT.Resource;

// コマンド基本クラス継承

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 間取り図貼付け
	/// </summary>
	class CmdRoomPaste : CmdBase
	{
		private DrawObjController _drawObjCtrl;					// 図面コントローラ

		// 貼付け間取りデータ
		private int _copyElmCnt;
		/// <summary>
		/// Element numbers of every pasted element except the base point, in ascending order. A
		/// left click drags exactly this set into place, and Escape deletes it. _copyElmCnt holds
		/// its length.
		/// </summary>
		private int[] _copyElmAry;
		private int _copyElmCnt2;
		/// <summary>
		/// Holds the same pasted elements as _copyElmAry without hatches and paints, also
		/// ascending. RenewDrag(0) builds the mouse-following preview from this list only, so fills
		/// do not follow the mouse.
		/// </summary>
		private int[] _copyElmAry2;
		private int _dragElmCnt;
		/// <summary>
		/// Elements currently attached to the drag. RenewDrag(0) fills it from _copyElmAry2, a left
		/// click replaces it with a copy of _copyElmAry, and RenewDrag(-1) empties it by zeroing
		/// _dragElmCnt.
		/// </summary>
		private int[] _dragElmAry;
		/// <summary>
		/// Base coordinates read from the pasted point element. The mouse-enter path passes them to
		/// EditMove both as the offset and as the target point.
		/// </summary>
		private double _baseX;
		private double _baseY;
		/// <summary>
		/// Drag angle in degrees, always recomputed as _baseAngle plus _stepAngle and wrapped by a
		/// single 360 step. _stepAngle grows by 15 per rotate event, and _baseAngle moves by 180 in
		/// two of the four mirror states.
		/// </summary>
		private double _angle;
		private double _baseAngle;
		private double _stepAngle;
		/// <summary>
		/// Mirror flag passed to SetDrag and EditMove. RenewDrag(2) cycles it, together with
		/// _reverseMode (0 to 3), through four states.
		/// </summary>
		private bool _reverse;
		/// <summary>
		/// Set to true each time the command stays in outer-line mode 3.
		/// </summary>
		private bool _evtGather;
		private int _reverseMode;
		/// <summary>
		/// 0 means placing the paste, 1 plus side line, 2 minus side line, 3 outer line. Besides
		/// the reset in Execute, only DispRoomDefine and the mode-3 branches change it.
		/// </summary>
		private int _evtMode;								// イベントモード
		/// <summary>
		/// Stored by the outer-line branch of DispRoomDefine so that the mode-3 handlers can reopen
		/// the dialog for its GroupName.
		/// </summary>
		private RoomObject _roomObj;						// 外側線作成中の間取り
		/// <summary>
		/// Stays -1 when PasteRoomData finds no qualifying line or arc. On placement it is set as
		/// the controller's LineColor and copied into the new room's ColorNo.
		/// </summary>
		private int _lineColorNo;							// 貼付けた線の色番号
		/// <summary>
		/// Filled by GetLineInfo just before DispRoomDefine calls MakeRoomLineInf, which reads it
		/// without a null check, so the two calls must keep that order.
		/// </summary>
		private typeTempLineInfo[] _tmpLineInfoAry;			// 寸法文字情報

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">描画オブジェクトコントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdRoomPaste( DrawObjController DrawObjController, COMMAND_ID nCmdID ) : base(DrawObjController, nCmdID)
		{
			// 図面コントローラ
			_drawObjCtrl = DrawObjController;
		}

		/// <summary>
		/// コマンド実行
		/// </summary>
		/// <param name="activeDrawWindow">対象描画ウィンドウ</param>
		/// <returns>true: コマンド終了　false: イベント待ち</returns>
		public override bool Execute( frmDrawWindow activeDrawWindow )
		{
			// イベント待ちフラグ(true: イベント待ち終了、false: 継続)
			bool bRet = false;

			// Clears all drag and orientation state, so each run starts unrotated, unmirrored and
			// in paste mode 0.
			_dragElmCnt = 0;
			_dragElmAry = null;
			_baseX = 0.0;
			_baseY = 0.0;
			_angle = 0.0;
			_baseAngle = 0.0;
			_stepAngle = 0.0;
			_reverse = false;
			_reverseMode = 0;
			_evtMode = 0;

			// With nothing on the clipboard the command shows a message and ends at once by
			// returning true.
			if( _drawObjCtrl.IsClipboardAvailable() == false )
			{
				// クリップボードにデータなし
                System.Windows.Forms.MessageBox.Show( Message.ID_CMD_ROOM_PASTE_ERROR_MSG1, this.GetType().Assembly.GetName().Name );
				bRet = true;
			}
			else
			{
				// クリップボードにデータあり
				if( PasteRoomData(activeDrawWindow) == true )
				{
					// ガイダンス表示
					CmdManager.GuidMessage( Guidance.ID_CMD_ROOM_PASTE_GUID_MSG );
				}
				else
				{
					// PasteRoomData returns false when nothing was kept, for example when the
					// pasted room code differs from the window's Text, so the command ends without
					// waiting for events.
					bRet = true;
				}
			}

			// false keeps the command alive, so EventAction receives the following mouse and key
			// events.
			return bRet;
		}

		/// <summary>
		/// コールバック( イベントチェック )
		/// </summary>
		/// <param name="activeDrawWindow">対象描画ウィンドウ</param>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">マウスX座標</param>
		/// <param name="yCoord">マウスY座標</param>
		/// <param name="nValue">int型の値</param>
		/// <param name="dValue">double型の値</param>
		/// <param name="cValue">文字列</param>
		/// <param name="mouseBtn">押下マウスボタン</param>
		/// <returns>true: コマンド終了　false: イベント待ち</returns>
		public override bool EventAction( frmDrawWindow activeDrawWindow, EVENT evtID,
										  double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn )
		{
			bool bRet, bFlag;
			bool bFlag2;		// 汎用フラグ
			int nRet = 0;
			int nActElmCnt;
			int nColorNo;
			int nCnt, nCnt2;
			int[] nActElmAry = null;
			int[] nWorkAry1 = null;

			string cGroup = "", cNewGroup = "";
			string wkstr;
			string[] cActElm = null;

			List<string> cElmAry = new List<string>();
			List<string> cGroupAry = new List<string>();

			DrawElement ActElm;

			// 間取りオブジェクト
			RoomObject RoomObj, oldRoomObj = null;

			// Every branch decides bRet: true ends the command, false keeps it waiting. Unlisted
			// events, and buttons other than the left one, leave it false.
			bRet = false;
			switch( evtID )
			{
				case EVENT.EVT_BUTTON_DOWN:
					// マウスボタンダウンイベント
					if( mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN )
					{
						switch( _evtMode )
						{
							// Mode 0, the click that lands the paste: the whole pasted set, fills
							// included, is made visible and moved to the click point with the
							// current angle and mirror. The first group code that starts with "R-"
							// and has no underscore is taken as the source room's group.
							case 0:
								// 貼付け
								_drawObjCtrl.ResetDrag();

								// ドラッグ開始
								_dragElmCnt = _copyElmCnt;
								// ToArray gives a separate array, so _copyElmAry keeps its
								// contents whatever later happens to _dragElmAry.
								_dragElmAry = _copyElmAry.ToArray();
								// 元エリアに隣接する間取り番号が解った場合元エリアのグループコードを保存する
								bFlag = false;
								for( nCnt = 0; nCnt < _dragElmCnt; nCnt++ ){
									ActElm = _drawObjCtrl.DrawElement(_dragElmAry[nCnt]);
									ActElm.Visible = true;
									if (bFlag == false)
									{
										ActElm.GetGroup(ref cGroup);
										// bFlag stops the lookup at the first match, so cGroup
										// keeps that element's code for the rename below.
										if (cGroup.Length > 0 && cGroup.Substring(0, "R-".Length) == "R-" && cGroup.IndexOf('_') < 0) {
											bFlag = true;
										}
									}
									ActElm = null;
								}
								// Offset 0,0 and scale 1.0: the elements are rotated or mirrored
								// by the preview settings and placed at the clicked xCoord/yCoord.
								_drawObjCtrl.EditMove(_dragElmCnt, _dragElmAry,
													  0.0, 0.0, _angle, 1.0, _reverse, xCoord, yCoord);

								// 変更された要素を取得
								// 変更した要素を除いた要素はドラッグ中へ変更されているので
								// 操作中ではない状態へ戻す(要素が増えたはずはない)
								nActElmAry = new int[0];
								nWorkAry1 = new int[0];
								// Two-pass query. The first call, with a zero count and empty
								// arrays, returns how many elements were updated; the second fills
								// arrays of that size with their numbers.
								nActElmCnt = _drawObjCtrl.GetUpdatedElmNo(0, nWorkAry1, nActElmAry);
								nActElmAry = new int[nActElmCnt];
								nWorkAry1 = new int[nActElmCnt];
								nActElmCnt = _drawObjCtrl.GetUpdatedElmNo(nActElmCnt, nWorkAry1, nActElmAry);

								// 内外側線のエリアの全てのグループコードを保存しておく
								cActElm = new string[nActElmAry.Length];
								// cActElm keeps each moved element's group code for the rename
								// below, and cElmAry collects each distinct code once, in
								// first-seen order.
								for (nCnt = 0; nCnt < nActElmAry.Length; nCnt++)
								{
									ActElm = _drawObjCtrl.DrawElement(nActElmAry[nCnt]);
									ActElm.GetGroup(ref cActElm[nCnt]);
									ActElm = null;
									bFlag2 = false;
									for (nCnt2 = 0; nCnt2 < cElmAry.Count; nCnt2++)
									{
										if (cActElm[nCnt] == cElmAry[nCnt2])
										{
											bFlag2 = true;
											break;
										}
									}
									if (bFlag2 == false)
									{
										cElmAry.Add(cActElm[nCnt]);
									}
								}

								// 元エリアに隣接する間取り番号が解った場合
								if (bFlag == true) {
									//元エリアの間取り番号を取得する
									nCnt = ObjectGroup.GetGroupElmNo(_drawObjCtrl, cGroup);
									// A non-positive number means no record was found for the
									// source group, so no renaming happens and the elements keep
									// their pasted groups.
									if (nCnt > 0) {
										// 元エリアの間取り情報を取得する
										oldRoomObj = new RoomObject(_drawObjCtrl);
										oldRoomObj.LoadData(nCnt);

										// 間取り配置したエリアの間取りグループコードと書き換え後の間取りグループコードの関係を
										// クリップボードペスト時に保存されたグループコード情報から算出する
										_drawObjCtrl.PushAttr();
										// The new code is briefly made current with the paste's
										// line colour. PushAttr and PopAttr restore the
										// controller's previous attributes afterwards.
										cNewGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 1, "");
										nColorNo = _lineColorNo;
										_drawObjCtrl.LineColor = nColorNo;
										_drawObjCtrl.SetCurrentGroup(cNewGroup);
										_drawObjCtrl.SetCurrentGroup("");
										_drawObjCtrl.PopAttr();
										for (nCnt = 0; nCnt < nActElmAry.Length; nCnt++)
										{
											wkstr = cActElm[nCnt];
											// Every occurrence of the source code inside an
											// element's group code is replaced by the new one.
											// SetGroup returns an element number, which overwrites
											// the stored number.
											wkstr = wkstr.Replace(cGroup, cNewGroup);
											nActElmAry[nCnt] = _drawObjCtrl.SetGroup(nActElmAry[nCnt], wkstr);
											bFlag2 = false;
											// cGroupAry gathers each distinct renamed code once,
											// in first-seen order, for pairing with cElmAry.
											for (nCnt2 = 0; nCnt2 < cGroupAry.Count; nCnt2++)
											{
												if (wkstr == cGroupAry[nCnt2])
												{
													bFlag2 = true;
													break;
												}
											}
											if (bFlag2 == false)
											{
												cGroupAry.Add(wkstr);
											}
										}
										// 新しい間取り管理レコードを作成する
										nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, cNewGroup);
										// The record found under the new group gets the paste
										// colour and is then overwritten with the source room's
										// data. RoomNo is set to the record's own RoomID before
										// saving.
										RoomObj = new RoomObject(_drawObjCtrl);
										RoomObj.LoadData(nRet);
										RoomObj.ColorNo = nColorNo;

										// 間取りオブジェクトへ新しいグループコードと貼付けた間取りの情報を配置する
										ObjectGroup.CopyRoomObject(oldRoomObj, RoomObj);
										RoomObj.RoomNo = RoomObj.RoomID;
										RoomObj.SaveData();
										// クリップボードへ保存されたグループコード情報を元に配置したエリアと線のグループ情報を書き換える
										CopyGatherGroupObject(cElmAry, cGroupAry);

										// 間取り配置したエリアの間取りグループコードと画面上の間取りグループコードを付け替える
                                        if (DispRoomDefine(activeDrawWindow, cNewGroup))
										{
											_drawObjCtrl.BeginCmd();
										}
									}
								}

								// DispRoomDefine may have changed _evtMode; in that case bRet
								// stays false so the new mode gets the next events.
								if (_evtMode == 0)
								{
									bRet = true;
								}
								break;
							// Plus and minus modes hand the click to RoomPlusMinusFunc, which was
							// initialised by DispRoomDefine with the matching direction flag.
							case 1:
								// 機能拡張(プラス)
								bRet = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
								break;
							case 2:
								// 機能拡張(マイナス)
								bRet = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
								break;
							// GatherFunc returns false while the outline still needs input, so
							// mode 3 continues. When it returns true, the dialog is reopened for
							// the room stored in _roomObj, and its result decides whether the
							// command ends.
							case 3:
								// 外側線作成
								bRet = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
								if (bRet == false)
								{
									_evtGather = true;
									_evtMode = 3;
								}
								else
								{
                                    bRet = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
								}
								break;
						}
					}
					break;
				// Mode 0 placement when the pointer enters the view. The elements are moved with
				// _baseX/_baseY as both offset and target. Linked records are copied only after
				// the dialog reports finished, and bRet is set to true afterwards whichever mode
				// the dialog selected.
				case EVENT.EVT_ENTER:
					// マウスポインタがビュー内に入った
					if (_evtMode == 0)
					{
						// 貼付け
						_drawObjCtrl.ResetDrag();

						// 元エリアに隣接する間取り番号が解った場合元エリアのグループコードを保存する
						bFlag = false;
						for (nCnt = 0; nCnt < _dragElmCnt; nCnt++)
						{
							ActElm = _drawObjCtrl.DrawElement(_dragElmAry[nCnt]);
							ActElm.Visible = true;
							if (bFlag == false)
							{
								ActElm.GetGroup(ref cGroup);
								if (cGroup.Length > 0 && cGroup.Substring(0, "R-".Length) == "R-" && cGroup.IndexOf('_') < 0)
								{
									bFlag = true;
								}
							}
							ActElm = null;
						}

						// 画面へ表示
						nCnt = CommonFunc.GetMaxElmNo(_drawObjCtrl);
						_drawObjCtrl.EditMove(_dragElmCnt, _dragElmAry,
											  _baseX, _baseY, _angle, 1.0, _reverse,
											  _baseX, _baseY);

						// 変更された要素を取得
						// 変更した要素を除いた要素はドラッグ中へ変更されているので
						// 操作中ではない状態へ戻す(要素が増えたはずはない)
						nActElmAry = new int[0];
						nWorkAry1 = new int[0];
						nActElmCnt = _drawObjCtrl.GetUpdatedElmNo(0, nWorkAry1, nActElmAry);
						nActElmAry = new int[nActElmCnt];
						nWorkAry1 = new int[nActElmCnt];
						nActElmCnt = _drawObjCtrl.GetUpdatedElmNo(nActElmCnt, nWorkAry1, nActElmAry);

						// 内外側線のエリアの全てのグループコードを保存しておく
						cActElm = new string[nActElmAry.Length];
						for (nCnt = 0; nCnt < nActElmAry.Length; nCnt++)
						{
							ActElm = _drawObjCtrl.DrawElement(nActElmAry[nCnt]);
							ActElm.GetGroup(ref cActElm[nCnt]);
							ActElm = null;
							bFlag2 = false;
							for (nCnt2 = 0; nCnt2 < cElmAry.Count; nCnt2++)
							{
								if (cActElm[nCnt] == cElmAry[nCnt2])
								{
									bFlag2 = true;
									break;
								}
							}
							if (bFlag2 == false)
							{
								cElmAry.Add(cActElm[nCnt]);
							}
						}

						// 元エリアに隣接する間取り番号が解った場合
						if (bFlag == true)
						{
							//元エリアの間取り番号を取得する
							nCnt = ObjectGroup.GetGroupElmNo(_drawObjCtrl, cGroup);
							if (nCnt > 0)
							{
								// 元エリアの間取り情報を取得する
								oldRoomObj = new RoomObject(_drawObjCtrl);
								oldRoomObj.LoadData(nCnt);

								// 間取り配置したエリアの間取りグループコードと書き換え後の間取りグループコードの関係を
								// クリップボードペスト時に保存されたグループコード情報から算出する
								_drawObjCtrl.PushAttr();
								cNewGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 1, "");
								nColorNo = _lineColorNo;
								_drawObjCtrl.LineColor = nColorNo;
								_drawObjCtrl.SetCurrentGroup(cNewGroup);
								_drawObjCtrl.SetCurrentGroup("");
								_drawObjCtrl.PopAttr();
								for (nCnt = 0; nCnt < nActElmAry.Length; nCnt++)
								{
									wkstr = cActElm[nCnt];
									wkstr = wkstr.Replace(cGroup, cNewGroup);
									nActElmAry[nCnt] = _drawObjCtrl.SetGroup(nActElmAry[nCnt], wkstr);
									bFlag2 = false;
									for (nCnt2 = 0; nCnt2 < cGroupAry.Count; nCnt2++)
									{
										if (wkstr == cGroupAry[nCnt2])
										{
											bFlag2 = true;
											break;
										}
									}
									if (bFlag2 == false)
									{
										cGroupAry.Add(wkstr);
									}
								}
								// 新しい間取り管理レコードを作成する
								nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, cNewGroup);
								RoomObj = new RoomObject(_drawObjCtrl);
								RoomObj.LoadData(nRet);
								RoomObj.ColorNo = nColorNo;

								// 間取りオブジェクトへ新しいグループコードと貼付けた間取りの情報を配置する
								ObjectGroup.CopyRoomObject(oldRoomObj, RoomObj);
								RoomObj.RoomNo = RoomObj.RoomID;
								RoomObj.SaveData();
								// 間取り配置したエリアの間取りグループコードと画面上の間取りグループコードを付け替える
								if (DispRoomDefine(activeDrawWindow, cNewGroup)) {
									// クリップボードへ保存されたグループコード情報を元に配置したエリアと線のグループ情報を書き換える
									CopyGatherGroupObject(cElmAry, cGroupAry);
									_drawObjCtrl.BeginCmd();
								}
							}
						}

						bRet = true;
					}
					else if (_evtMode == 3 )
					{
						// 外側作成
						bRet = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
						if (bRet == false)
						{
							_evtGather = true;
							_evtMode = 3;
						}
						else
						{
                            bRet = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
						}
					}
					break;
				// Pointer movement is forwarded only while an outer line is being drawn; in other
				// modes this event is ignored here.
				case EVENT.EVT_PB:
					// マウスポインタが動いた
					if (_evtMode == 3)
					{
						// 外側線作成
						GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
					}
					break;
				// Rotate and mirror act only while placing. RenewDrag(1) adds 15 degrees and
				// RenewDrag(2) steps to the next mirror state, then the preview is rebuilt.
				case EVENT.EVT_ROTATE:
					// 回転
					if (_evtMode == 0)
					{
						RenewDrag(1);
					}
					break;
				case EVENT.EVT_REVERSE:
					// 反転
					if (_evtMode == 0)
					{
						RenewDrag(2);
					}
					break;
				// Escape while placing removes the hidden pasted elements before ending, unless no
				// drag set exists. In mode 3 the key is passed to GatherFunc and the dialog
				// reopens. Modes 1 and 2 ignore it.
				case EVENT.EVT_ESCAPE:
					// ESCキー
					if( _evtMode == 0 )
					{
						// 貼付け
						_drawObjCtrl.ResetDrag();
						if (_dragElmCnt > 0)
						{
							_drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
						}
						bRet = true;
					}
					else if (_evtMode == 3)
					{
						// 外側線作成
						GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        bRet = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
					}
					break;
			}

			return bRet;
		}

		/// <summary>
		/// 間取り図貼付け
		/// </summary>
		/// <param name="activeDrawWindow">対象描画ウィンドウ</param>
		/// <returns>true: コマンド継続　false: コマンド終了</returns>
		private bool PasteRoomData(frmDrawWindow activeDrawWindow)
		{
			bool bRet = false;
			int wkCnt;
			int cnt;
			bool status = false;
			int MaxElmNo;			// 既存図面の最大要素番号

			DrawElements Elms;
			DrawElement Elm;
			string wkstr = "";

			List<int> wkAry = new List<int>();
			List<int> wkAry2 = new List<int>();

			// 既存図面の最大要素番号の取得
			MaxElmNo = CommonFunc.GetMaxElmNo(_drawObjCtrl);

			// クリップボード内容を源点0、0へ貼付け
			_drawObjCtrl.ClipboardPast(0.0, 0.0, 0.0, 1.0, false, false, true);
			
			// 貼り付けられた図面
			Elms = _drawObjCtrl.DrawElements();
            Elm = null;
			
			// -1 marks that no line colour has been found yet.
			_lineColorNo = -1;
			// Walks from the last element backwards and stops at the first one whose number is not
			// above MaxElmNo. Only the paste's new elements are visited when they sit at the end
			// of the collection.
			for( cnt = Elms.Count - 1; cnt >= 0; cnt-- ){
				Elm = Elms[cnt];
				if (Elm.ElmNo > MaxElmNo) {
                    // The pasted point element carries placement data: doubles at user-area
                    // offsets 0 and 8 for base X and Y, and a string at offset 16 that is later
                    // compared with the window's Text. It is deleted once read.
                    if (Elm.Type == ELEMENT.TYPE_POINT)
                    {
						// 基点の回転角度情報
                        _baseX = Elm.GetUserAreaDouble(0);
                        _baseY = Elm.GetUserAreaDouble(8);
                        wkstr = Elm.GetUserAreaStr(16);

                        int[] elmNo = new int[1] { Elm.ElmNo };
                        _drawObjCtrl.Delete(1, elmNo);
                    }
                    else
                    {
                        // Every other new element is recorded and hidden until placement. Hatches
                        // and paints are kept out of the preview list.
                        wkAry.Add(Elm.ElmNo);
						Elm.Visible = false;
                        if (Elm.Type != ELEMENT.TYPE_HATCH && Elm.Type != ELEMENT.TYPE_PAINT)
                        {
                            wkAry2.Add(Elm.ElmNo);
                        }

						// 線色の取得
						if( ( Elm.Type == ELEMENT.TYPE_LINE || Elm.Type == ELEMENT.TYPE_ARC ) &&
							_lineColorNo == -1 )
						{
							int[] attr = new int[4];
							double angle = 0.0;
                            
							// 属性取得
							Elm.GetAttr( ref attr[0], ref attr[1], ref attr[2], ref angle, ref attr[3] );
                            
							if( attr[3] == 100 )
							{
								_lineColorNo = attr[0];
							}
						}
					}
				}
				else
				{
					// クリップボードの内容が貼り付けられていない
					status = true;
				}

                Elm = null;
				
				if( status == true )
				{
					break;
				}
			}

			// The code read from the point element must equal the window's Text. Otherwise the
			// paste is deleted and the list cleared, so the method returns false and the command
			// ends.
			if( wkstr != activeDrawWindow.Text )
			{
				// 間取りコードが違う場合は削除
                System.Windows.Forms.MessageBox.Show(Message.ID_CMD_ROOM_PASTE_ERROR_MSG2, this.GetType().Assembly.GetName().Name);
                _drawObjCtrl.Delete(wkAry.Count, wkAry.ToArray());
                wkAry.Clear();
			}

			if( wkAry.Count > 0 )
			{
				// 要素番号を小さい順にソート
				int idx = 0;
				// Exchange sort into ascending element order, because the walk collected numbers
				// from highest down; for example [57, 56, 55] becomes [55, 56, 57].
				for( wkCnt = 0; wkCnt < wkAry.Count - 1; wkCnt++ )
				{
					for( int wkCnt2 = wkCnt + 1; wkCnt2 < wkAry.Count; wkCnt2++ )
					{
						if( wkAry[wkCnt] > wkAry[wkCnt2] )
						{
							idx = wkAry[wkCnt];
							wkAry[wkCnt] = wkAry[wkCnt2];
							wkAry[wkCnt2] = idx;
						}
					}
				}

				_copyElmCnt = wkAry.Count;
				_copyElmAry = wkAry.ToArray();

				// 要素番号を小さい順にソート
				idx = 0;
				for (wkCnt = 0; wkCnt < wkAry2.Count - 1; wkCnt++)
				{
					for (int wkCnt2 = wkCnt + 1; wkCnt2 < wkAry2.Count; wkCnt2++)
					{
						if (wkAry2[wkCnt] > wkAry2[wkCnt2])
						{
							idx = wkAry2[wkCnt];
							wkAry2[wkCnt] = wkAry2[wkCnt2];
							wkAry2[wkCnt2] = idx;
						}
					}
				}
				_copyElmCnt2 = wkAry2.Count;
				_copyElmAry2 = wkAry2.ToArray();

				//　表示のみ変更する
				RenewDrag( 0 );

				bRet = true;
			}

			// Redraw runs on both outcomes, so a deleted paste also disappears from the screen.
			_drawObjCtrl.ReDraw();

			return bRet;
		}

		/// <summary>
		/// マウス位置に表示する図面情報を変更する
		/// </summary>
		/// <param name="Mode">再表示モード(-1: 表示解除　0: 初期表示　1: 回転　2: 反転　3: 角度指定)</param>
		/// <param name="Angle">指定角度</param>
		private void RenewDrag( int Mode, double Angle = 0.0)
		{
			int cnt;

			// Drops the current preview first. Each mode only updates state, and SetDrag rebuilds
			// the preview at the end.
			_drawObjCtrl.ResetDrag();
			switch (Mode)
			{
				// With no elements the final SetDrag is skipped, leaving nothing attached to the
				// mouse.
				case -1:
					_dragElmCnt = 0;
					_drawObjCtrl.ResetDrag();
					break;
				case 0:
					// 初期表示
					_baseAngle = 0.0;
					_stepAngle = 0.0;
					_angle = _baseAngle + _stepAngle;
					_reverse = false;
					_reverseMode = 0;
					_dragElmCnt = _copyElmCnt2;
					_dragElmAry = new int[_dragElmCnt];
					for( cnt = 0; cnt < _dragElmCnt; cnt ++ )
					{
						_dragElmAry[cnt] = _copyElmAry2[cnt];
					}
					break;
				// Adds 15 degrees per event. Example: _baseAngle 0 and _stepAngle 345 become 360,
				// which exceeds 359.99999 and wraps to 0, while _stepAngle itself keeps growing.
				case 1:
					// 回転
					_stepAngle += 15.0;
					_angle = _baseAngle + _stepAngle;
					if (_angle > 359.99999)
					{
						_angle -= 360.0;
					}
					break;
				// Four-state cycle, traced from _baseAngle 0 and _stepAngle 30. State 1 mirrors
				// and gives angle 210; state 2 unmirrors but keeps 210; state 3 mirrors with
				// _baseAngle back to 0 and angle 30; state 0 unmirrors at 30.
				case 2:
					// 反転
					_reverseMode += 1;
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
				// Sets the step to the given angle and wraps once in either direction; for
				// example, _baseAngle 180 with Angle 270 gives 450, which becomes 90.
				case 3:
					// 角度移動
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

			// The preview uses zero offset and scale 1.0 with the current angle and mirror flag.
			if (_dragElmCnt > 0)
			{
				_drawObjCtrl.SetDrag(_dragElmCnt, _dragElmAry,
										0.0, 0.0, _angle, 1.0, _reverse);
			}
		}

		/// <summary>
		/// 間取り定義画面を表示して間取り情報を設定する
		/// </summary>
		/// <param name="activeDrawWindow">対象描画ウィンドウ</param>
		/// <param name="RoomGroup">間取りグループコード</param>
		/// <returns>true: 終了　false: イベント待ち</returns>
		private bool DispRoomDefine(frmDrawWindow activeDrawWindow, string RoomGroup)
		{
			bool retc = false;
			int no = 0;
			int nColorNo = 0;
			int nResult;
			double drawMagni;
			int[] AreaLinePos = null;
			double[] lx = null, ly = null;

			frmCmdRoomDefine frm = new frmCmdRoomDefine(_drawObjCtrl);
			DrawFileAttr DrawFileAttrInfo = null;
			RoomObject RoomObj = new RoomObject(_drawObjCtrl);
			string HatchName;

			// The room record is located through its group code. The dialog starts from its data,
			// colour and hatch.
			no = ObjectGroup.GetGroupElmNo(_drawObjCtrl, RoomGroup);
			RoomObj.LoadData(no);

			frm.SetRoomInf(RoomObj);

			frm.SetSelHatchInfo(RoomObj.ColorNo, RoomObj.HatchName);

			frm.ShowDialog();
			nResult = frm.GetResultState();
			// Result 0 accepts the dialog: the edited info, hatch and colour are saved and the
			// area is recoloured to match.
			if (nResult == 0)
			{
				frm.GetRoomInf(ref RoomObj);

				// ハッチ情報の決定
				HatchName = "";
				frm.GetSelHatchInfo(ref nColorNo, ref HatchName);
				RoomObj.HatchName = HatchName;
				RoomObj.ColorNo = nColorNo;

				// 間取りに登録されている色に合わせてエリアの色を変更する
				ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, nColorNo);
				RoomObj.SaveData();

				// 図面に存在する寸法文字情報を取得する
				GetLineInfo(_drawObjCtrl, RoomGroup);

				//表示倍率によって変わる値を作成時の設定値に変更
				drawMagni = _drawObjCtrl.GetUserAreaDouble(32);
				ObjectGroup.ChangeRoomAttr(_drawObjCtrl, RoomGroup, RoomObj, drawMagni);

                // 現書込みグループをセット
                _drawObjCtrl.SetCurrentGroup(RoomGroup);
                MakeRoomLineInf(RoomGroup, nColorNo);
                // 現書込みグループをクリア
                _drawObjCtrl.SetCurrentGroup("");

				retc = true;
			}
			else if (nResult == 1)
			{
				// プラス側線作成
				string wk2 = "";
				// Plus and minus requests take only the colour from the dialog. If the area's line
				// positions are found, the editor starts and _evtMode changes; otherwise the
				// method still returns false with the mode unchanged.
				frm.GetSelHatchInfo(ref nColorNo, ref wk2);

				ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, nColorNo);
				RoomObj.ColorNo = nColorNo;
				if (CommonFunc.GetRoomAreaLinePos(_drawObjCtrl, RoomObj.GroupName, ref AreaLinePos, ref lx, ref ly) == true)
				{
					RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, RoomObj, 1, true, AreaLinePos, lx, ly);
					_evtMode = 1;
				}
			}
			else if (nResult == 2)
			{
				// マイナス側線作成
				string wk2 = "";
				frm.GetSelHatchInfo(ref nColorNo, ref wk2);

				ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, nColorNo);
				RoomObj.ColorNo = nColorNo;
				if (CommonFunc.GetRoomAreaLinePos(_drawObjCtrl, RoomObj.GroupName, ref AreaLinePos, ref lx, ref ly) == true)
				{
					// Same as the plus branch, with false as the direction flag and mode 2.
					RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, RoomObj, 1, false, AreaLinePos, lx, ly);
					_evtMode = 2;
				}
			}
			else if (nResult == 3)
			{
				// 外周線作成
				frm.GetRoomInf(ref RoomObj);
				// ハッチ情報の決定
				HatchName = "";
				// Outer-line request: the dialog's edits and hatch are saved first, then the room
				// is rescaled to the drawing scale and kept in _roomObj for the mode-3 handlers.
				frm.GetSelHatchInfo(ref nColorNo, ref HatchName);
				RoomObj.HatchName = HatchName;
				RoomObj.ColorNo = nColorNo;
				RoomObj.SaveData();

				// 間取りに登録されている色に合わせてエリアの色を変更する
				ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, nColorNo);

				// 図面の縮尺に合わせて間取りの属性を変更する
				ObjectGroup.ChangeRoomAttr(_drawObjCtrl, RoomGroup, RoomObj, activeDrawWindow.DrawFileInfo.Scale);

				// 優先ガイダンス表示用
				_roomObj = RoomObj;
				DrawFileAttrInfo = new DrawFileAttr(_drawObjCtrl);
				DrawFileAttrInfo.LoadData();
				// 外側線作成
				retc = GatherFunc.InitGatherEvent(_drawObjCtrl, DrawFileAttrInfo.DrawMode, activeDrawWindow.DrawFileInfo.Scale,
													RoomObj.GroupName, false, false, null);
				// false from InitGatherEvent means the outline needs more input, so mode 3 takes
				// over. true means it finished at once, and the dialog is shown again,
				// recursively, for the same group.
				if (retc == false)
				{
					_evtGather = true;
					_evtMode = 3;
				} else {
                    retc = DispRoomDefine(activeDrawWindow, RoomGroup);					
				}
			}
			else
			{
				// 間取りを削除する
				ObjectGroup.DeleteGroup(_drawObjCtrl, RoomGroup);
				// Any other dialog result deletes the whole room group and finishes.
				retc = true;
			}

			// Each call disposes its own form, including calls made recursively.
			frm.Dispose();
			return retc;
		}
		
		/// <summary>
		/// 貼付け図形のグループを整理する
		/// </summary>
		/// <param name="OldGroupAry">図面データに貼り付けられたグループ</param>
		/// <param name="NewGroupAry">間取番号が変更された後のグループ</param>
		private void CopyGatherGroupObject(List<string> OldGroupAry, List<string> NewGroupAry)
		{
			int nType = 0, nRet = 0;

			// Entries are paired by index, so NewGroupAry needs at least as many entries as
			// OldGroupAry. The type code of the old group selects AreaObject, LengObject,
			// SpotObject or FitsObject for 2 to 5; other types are skipped.
			for (int i = 0; i < OldGroupAry.Count; i++)
			{
				nType = ObjectGroup.GetObjectType(OldGroupAry[i]);
				switch (nType)
				{
					// Each case loads the old record, makes the new group current, loads the
					// record under the new group, copies the old data onto it, saves, and clears
					// the current group again.
					case 2:
						AreaObject oldArea = new AreaObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, OldGroupAry[i]);
						oldArea.LoadData(nRet);
						_drawObjCtrl.SetCurrentGroup(NewGroupAry[i]);
						// クリップボードからペストしたデータを取得
						AreaObject NewArea = new AreaObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, NewGroupAry[i]);
						NewArea.LoadData(nRet);
						// ペーストしたエリアオブジェクトに書き換え先のエリアの情報を与える
						ObjectGroup.CopyAreaObject(oldArea, NewArea);
						NewArea.SaveData();
						// 現書込みグループクリア
						_drawObjCtrl.SetCurrentGroup("");
						break;

					case 3:
						LengObject oldLenv = new LengObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, OldGroupAry[i]);
						oldLenv.LoadData(nRet);
						_drawObjCtrl.SetCurrentGroup(NewGroupAry[i]);
						// クリップボードからペストしたデータを取得
						LengObject NewLenv = new LengObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, NewGroupAry[i]);
						NewLenv.LoadData(nRet);
						// ペーストした線オブジェクトに書き換え先の線の情報を与える
						ObjectGroup.CopyLengObject(oldLenv, NewLenv);
						NewLenv.SaveData();
						// 現書込みグループクリア
						_drawObjCtrl.SetCurrentGroup("");
						break;

					case 4:
						SpotObject oldSpot = new SpotObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, OldGroupAry[i]);
						oldSpot.LoadData(nRet);
						_drawObjCtrl.SetCurrentGroup(NewGroupAry[i]);
						// クリップボードからペストしたデータを取得
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, NewGroupAry[i]);
						SpotObject NewSpot = new SpotObject(_drawObjCtrl);
						NewSpot.LoadData(nRet);
						// ペーストしたオブジェクトに書き換え先の情報を与える
						ObjectGroup.CopySpotObject(oldSpot, NewSpot);
						NewSpot.SaveData();
						// 現書込みグループクリア
						_drawObjCtrl.SetCurrentGroup("");
						break;

					case 5:
						// 建具
						FitsObject oldFits = new FitsObject(_drawObjCtrl);
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, OldGroupAry[i]);
						oldFits.LoadData(nRet);
						_drawObjCtrl.SetCurrentGroup(NewGroupAry[i]);
						// クリップボードからペストしたデータを取得
						nRet = ObjectGroup.GetGroupElmNo(_drawObjCtrl, NewGroupAry[i]);
						FitsObject NewFits = new FitsObject(_drawObjCtrl);
						NewFits.LoadData(nRet);
						// ペーストした建具オブジェクトに書き換え先の建具の情報を与える
						ObjectGroup.CopyFitsObject(oldFits, NewFits);
						NewFits.SaveData();
						// 現書込みグループクリア
						_drawObjCtrl.SetCurrentGroup("");
						break;

					default:
						break;
				}
			}
		}

		/// <summary>
		/// 間取りの線と円弧に寸法文字と線番号を書き込む
		/// </summary>
		/// <param name="RoomGroup">間取りグループコード</param>
		/// <param name="LineColor">文字の色</param>
		private void MakeRoomLineInf(string RoomGroup, int LineColor)
		{
			DrawElement DrawObj = null;
			int DrawObjCnt = 0;
			int wkMax;
			double[] DrawObjRx = null, DrawObjRy = null, TextLPosX = null, TextLPosY = null;
			double[] LineLPosX = new double[2], LineLPosY = new double[2];
			double linew = 0.0, AngX = 0.0, AngY = 0.0, angle = 0.0;
			string cName = "";
			int nMcnt;
            int nElmCnt = 0;
            int[] Elms = null;

			// 間取りグループの要素を取得する
            ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref nElmCnt, ref Elms);

			// 間取りの面積を取得する
			int roomElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, RoomGroup);
			RoomObject roomObj = new RoomObject(_drawObjCtrl);
			roomObj.LoadData(roomElmNo);
			// Texts equal to the room name or to this label, for example "(12.50㎡)" for an
			// AreaSize of 12.5, are kept; every other text in the group is deleted at the end.
			string areaStr = "(" + roomObj.AreaSize.ToString("F2") + "㎡)";

			// Buffers for GetTextStringData, which is told they hold up to 10 points.
			wkMax = 10;
			DrawObjRx = new double[wkMax];
			DrawObjRy = new double[wkMax];
            List<int> movedTextNoAry = new List<int>();
            List<int> lineArcNoAry = new List<int>();
			// 間取り名称と面積以外の文字列は削除対象とし、線と円弧を抜き出す
			for (nMcnt = 0; nMcnt < nElmCnt; nMcnt++)
			{
				DrawObj = _drawObjCtrl.DrawElement(Elms[nMcnt]);
				if (DrawObj.Type == ELEMENT.TYPE_TEXTSTRING)
				{
					if (DrawObj.GetTextStringData(ref DrawObjCnt, wkMax, DrawObjRx, DrawObjRy, ref cName) == true &&
						roomObj.RoomName != cName &&
						areaStr != cName )
					{
                        movedTextNoAry.Add(DrawObj.ElmNo);
					}
				}
				else if (DrawObj.Type == ELEMENT.TYPE_LINE || DrawObj.Type == ELEMENT.TYPE_ARC)
				{
                    lineArcNoAry.Add(DrawObj.ElmNo);
				}
				DrawObj = null;
			}

			// 寸法文字情報取得
			EnvironmentManager EnvManager = null;
			frmMainFrame.GetEnvironmentSetting( ref EnvManager );

			// 文字の大きさを算出する
			double stringHeight = GetStringHeight();

			bool bFlgMode = false;
			int nTextPos = 0;				// 文字列の配置位置
			int[] colDrawObjCnt = new int[1];
			double wk = 0.0;
			bool bFlag = false;				// 文字列を反転したかどうかのフラグ
			// bFlgMode is true only when LengDispMode is 1. It selects the layout that pushes the
			// two texts apart along the line.
			if (EnvManager.LengDispMode == 1)//尺貫法のみの場合
			{
				bFlgMode = true;
			}

			int[] nLine = lineArcNoAry.ToArray();
			// Line numbers start at 1 and advance once per line or arc, in group order. The same
			// number is written as the number text and as the tag of both new texts.
			int MakeLineElmCnt = 1;
			// 寸法文字表示用の配列作成
			DrawObjRx = new double[1];
			DrawObjRy = new double[1];
			TextLPosX = new double[1];
			TextLPosY = new double[1];
			int[] setTxtWidSize = new int[2];
			int[] setTxtHigSize = new int[2];

			// 線と円弧の数だけ寸法文字列の制作
			for (nMcnt = 0; nMcnt < nElmCnt; nMcnt++)
			{
				DrawObj = _drawObjCtrl.DrawElement(Elms[nMcnt]);
				if (DrawObj.Type == ELEMENT.TYPE_LINE)
				{
					// 線分を求める
					double[] LinePos = new double[4];
					DrawObj.GetLineData(ref LinePos[0], ref LinePos[1], ref LinePos[2], ref LinePos[3]);
					double MidPosX = (LinePos[0] + LinePos[2]) / 2.0;
					double MidPosY = (LinePos[1] + LinePos[3]) / 2.0;
					linew = CommonFunc.GetLineLength(_drawObjCtrl, DrawObj.ElmNo);
					cName = CommonFunc.FormatNumberString(linew / 1000.0, 2);
					// (AngX, AngY) is the unit direction. Example: a line from (0,0) to (1000,0)
					// gives (1,0), so the two candidate points below are (500, h) and (500, -h)
					// for text height h.
					AngX = (LinePos[2] - LinePos[0]) / linew;
					AngY = (LinePos[3] - LinePos[1]) / linew;
					angle = _drawObjCtrl.GetVectAngle(AngX, AngY);

					// 文字列が逆さにならないように角度を調整する
					bFlag = false;
					// Angles in (90, 270] are turned by 180 so the text is not upside down; for
					// example, 180 becomes 0. bFlag records the turn so the shifts below change
					// direction.
					if (angle > 90 && angle <= 270)
					{
						angle -= 180.0;
						bFlag = true;
					}

					_drawObjCtrl.PushAttr();

					// 文字列の出力位置を線に対し垂直方向にオフセットして
					// 線の内側と外側の位置を求める
					LineLPosX[0] = MidPosX + (stringHeight * AngY * -1);
					LineLPosY[0] = MidPosY + (stringHeight * AngX);
					LineLPosX[1] = MidPosX + (stringHeight * AngY);
					LineLPosY[1] = MidPosY + (stringHeight * AngX * -1);
					// If PointInElm finds the left-side point inside the room's lines and arcs,
					// the line number goes there and the dimension on the other side; otherwise
					// the sides swap.
					if (_drawObjCtrl.PointInElm(LineLPosX[0], LineLPosY[0], nLine.Length, nLine) == true)
					{
						DrawObjRx[0] = LineLPosX[1];
						DrawObjRy[0] = LineLPosY[1];
						TextLPosX[0] = LineLPosX[0];
						TextLPosY[0] = LineLPosY[0];
					}
					else
					{
						DrawObjRx[0] = LineLPosX[0];
						DrawObjRy[0] = LineLPosY[0];
						TextLPosX[0] = LineLPosX[1];
						TextLPosY[0] = LineLPosY[1];
					}

					// 寸法文字のサイズ設定(既存の文字があればそのサイズ)
					setTxtWidSize[0] = EnvManager.LengDimSize;
					setTxtHigSize[0] = EnvManager.LengDimSize;
					for (int wkCnt = 0; wkCnt < _tmpLineInfoAry.Length; wkCnt++) {
						if (_tmpLineInfoAry[wkCnt].BufType == 162 &&
							_tmpLineInfoAry[wkCnt].Buf == cName &&
							_tmpLineInfoAry[wkCnt].LineNo == MakeLineElmCnt) {
							setTxtWidSize[0] = _tmpLineInfoAry[wkCnt].SizeW;
							setTxtHigSize[0] = _tmpLineInfoAry[wkCnt].SizeH;
							break;
						}
					}
					// 線番号のサイズ設定(既存の文字があればそのサイズ)
					setTxtWidSize[1] = EnvManager.LengNumberSize;
					setTxtHigSize[1] = EnvManager.LengNumberSize;
					for (int wkCnt = 0; wkCnt < _tmpLineInfoAry.Length; wkCnt++) {
						if (_tmpLineInfoAry[wkCnt].BufType == 161 &&
							_tmpLineInfoAry[wkCnt].Buf == MakeLineElmCnt.ToString() &&
							_tmpLineInfoAry[wkCnt].LineNo == MakeLineElmCnt) {
							setTxtWidSize[1] = _tmpLineInfoAry[wkCnt].SizeW;
							setTxtHigSize[1] = _tmpLineInfoAry[wkCnt].SizeH;
							break;
						}
					}

					// Without bFlgMode, a LengDefTypeMode1[0] of 0 swaps the two positions; the
					// text anchor is 4.
					if (bFlgMode == false) {
						if (EnvManager.LengDefTypeMode1[0] == 0) {
							wk = DrawObjRx[0];
							DrawObjRx[0] = TextLPosX[0];
							TextLPosX[0] = wk;
							wk = DrawObjRy[0];
							DrawObjRy[0] = TextLPosY[0];
							TextLPosY[0] = wk;
						}
						nTextPos = 4;
					} else {
						// With bFlgMode, both texts start from one point and are pushed
						// LengDimSize + 20 apart along the line. Example: LengDimSize 100 and
						// direction (1,0) put the number 120 back and the dimension 120 forward;
						// bFlag reverses this. The anchor is 3.
						if (EnvManager.LengDefTypeMode2[0] == 0) {
							if (bFlag == false) {
								TextLPosX[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
								TextLPosY[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
								DrawObjRx[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0));
								DrawObjRy[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0));
							} else {
								TextLPosX[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0));
								TextLPosY[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0));
								DrawObjRx[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
								DrawObjRy[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
							}
						} else if (bFlag == false) {
							DrawObjRx[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0));
							DrawObjRy[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0));
							TextLPosX[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
							TextLPosY[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
						} else {
							DrawObjRx[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
							DrawObjRy[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
							TextLPosX[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0));
							TextLPosY[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0));
						}
						nTextPos = 3;
					}

					// 寸法文字の作成
					_drawObjCtrl.SetLayerNoInfo(162, 162.ToString(), true, true, true);
					_drawObjCtrl.TextWidth = setTxtWidSize[0];
					_drawObjCtrl.TextHeight = setTxtHigSize[0];
					_drawObjCtrl.TextPosition = nTextPos;
					_drawObjCtrl.TextColor = LineColor;
					_drawObjCtrl.TextAngle = angle;
					_drawObjCtrl.TextPosition = nTextPos;
					// AddString returns the new element number; the tag is set only for a positive
					// number.
					colDrawObjCnt[0] = _drawObjCtrl.AddString(1, DrawObjRx, DrawObjRy, cName);
					if (colDrawObjCnt[0] > 0) {
						DrawObj = _drawObjCtrl.DrawElement(colDrawObjCnt[0]);
						DrawObj.SetTag(MakeLineElmCnt);
						DrawObj = null;
					}

					// With bFlgMode the number keeps the line's angle and uses anchor 5; otherwise
					// it is drawn level at angle 0.
					if (bFlgMode == true)
					{
						nTextPos = 5;
					}
					else
					{
						angle = 0.0;
					}

					// 線番号の作成
					_drawObjCtrl.SetLayerNoInfo(161, 161.ToString(), true, true, true);
					_drawObjCtrl.TextWidth = setTxtWidSize[1];
					_drawObjCtrl.TextHeight = setTxtHigSize[1];
					_drawObjCtrl.TextAngle = angle;
					_drawObjCtrl.TextFrameColor = LineColor;
					// The number gets frame type 4 in the label colour.
					_drawObjCtrl.TextFrameType = 4;
					_drawObjCtrl.TextPosition = nTextPos;
					cName = MakeLineElmCnt.ToString();
					colDrawObjCnt[0] = _drawObjCtrl.AddString(1, TextLPosX, TextLPosY, cName);
					if (colDrawObjCnt[0] > 0) {
						DrawObj = _drawObjCtrl.DrawElement(colDrawObjCnt[0]);
						DrawObj.SetTag(MakeLineElmCnt);
						DrawObj = null;
					}

					// Restores the attributes saved before this line's labels, so the next item
					// starts from the same settings.
					_drawObjCtrl.PopAttr();
					MakeLineElmCnt++;
				}
				else if (DrawObj.Type == ELEMENT.TYPE_ARC)
				{
					// 円弧に対する情報を求める
					double arcCenX = 0.0, arcCenY = 0.0, arcRadius = 0.0, arcStartAng = 0.0, arcEndAng = 0.0;
					DrawObj.GetArcData(ref arcCenX, ref arcCenY, ref arcRadius, ref arcStartAng, ref arcEndAng);

					// 始点角度と終点角度の差を計算する用に調整する
					if (arcStartAng > arcEndAng){
						arcEndAng += 360.0;
					}
					// 円弧の中心角度を求める
					double middleAngle = (arcStartAng + arcEndAng) / 2.0;
					// 円弧の中心角度線上の、線上に寸法文字列制作に必要な基準位置情報を求める
					double radian = MathLib.DEG2RAD(middleAngle);
					double middlePointPosX = arcCenX + (Math.Cos(radian) * arcRadius);
					double middlePointPosY = arcCenY + (Math.Sin(radian) * arcRadius);
					// 始点位置の座標を求める
					radian = MathLib.DEG2RAD(arcStartAng);
					double startPointPosX = arcCenX + (Math.Cos(radian) * arcRadius);
					double startPointPosY = arcCenY + (Math.Sin(radian) * arcRadius);
					// 終点位置の座標を求める
					radian = MathLib.DEG2RAD(arcEndAng);
					double endPointPosX = arcCenX + (Math.Cos(radian) * arcRadius);
					double endPointPosY = arcCenY + (Math.Sin(radian) * arcRadius);

					// 始点と終点を結ぶ線分を求める
					linew = _drawObjCtrl.Get2PDist(startPointPosX, startPointPosY, endPointPosX, endPointPosY);
					AngX = (endPointPosX - startPointPosX) / linew;
					AngY = (endPointPosY - startPointPosY) / linew;
					angle = _drawObjCtrl.GetVectAngle(AngX, AngY);

					// 文字列が逆さにならないように角度を調整する
					bFlag = false;
					if (angle > 90 && angle <= 270)
					{
						angle -= 180.0;
						bFlag = true;
					}

					_drawObjCtrl.PushAttr();

					// 文字列の出力位置を線に対し垂直方向にオフセットして
					// 線の内側と外側の位置を求める
					LineLPosX[0] = middlePointPosX + (stringHeight * AngY * -1);
					LineLPosY[0] = middlePointPosY + (stringHeight * AngX);
					LineLPosX[1] = middlePointPosX + (stringHeight * AngY);
					LineLPosY[1] = middlePointPosY + (stringHeight * AngX * -1);
					if (_drawObjCtrl.PointInElm(LineLPosX[0], LineLPosY[0], nLine.Length, nLine) == true)
					{
						DrawObjRx[0] = LineLPosX[1];
						DrawObjRy[0] = LineLPosY[1];
						TextLPosX[0] = LineLPosX[0];
						TextLPosY[0] = LineLPosY[0];
					}
					else
					{
						DrawObjRx[0] = LineLPosX[0];
						DrawObjRy[0] = LineLPosY[0];
						TextLPosX[0] = LineLPosX[1];
						TextLPosY[0] = LineLPosY[1];
					}

					// The dimension label shows the arc length, not the chord length.
					linew = CommonFunc.GetArcLength(_drawObjCtrl, DrawObj.ElmNo);
					cName = CommonFunc.FormatNumberString(linew / 1000.0, 2);
					// 寸法文字のサイズ設定(同じ位置に既存の文字があればそのサイズ)
					setTxtWidSize[0] = EnvManager.LengDimSize;
					setTxtHigSize[0] = EnvManager.LengDimSize;
					// For arcs, an existing size is matched by label and by a position within 1
					// unit of the new text point, not by tag.
					for (int wkCnt = 0; wkCnt < _tmpLineInfoAry.Length; wkCnt++)
					{
						if (_tmpLineInfoAry[wkCnt].BufType == 162 &&
							_tmpLineInfoAry[wkCnt].Buf == cName &&
							Math.Abs(_tmpLineInfoAry[wkCnt].PosX - DrawObjRx[0]) < 1 &&
							Math.Abs(_tmpLineInfoAry[wkCnt].PosY - DrawObjRy[0]) < 1)
						{
							setTxtWidSize[0] = _tmpLineInfoAry[wkCnt].SizeW;
							setTxtHigSize[0] = _tmpLineInfoAry[wkCnt].SizeH;
							break;
						}
					}
					// 線番号のサイズ設定(同じ位置に既存の文字があればそのサイズ)
					setTxtWidSize[1] = EnvManager.LengNumberSize;
					setTxtHigSize[1] = EnvManager.LengNumberSize;
					for (int wkCnt = 0; wkCnt < _tmpLineInfoAry.Length; wkCnt++)
					{
						if (_tmpLineInfoAry[wkCnt].BufType == 161 &&
							_tmpLineInfoAry[wkCnt].Buf == MakeLineElmCnt.ToString() &&
							Math.Abs(_tmpLineInfoAry[wkCnt].PosX - TextLPosX[0]) < 1 &&
							Math.Abs(_tmpLineInfoAry[wkCnt].PosY - TextLPosY[0]) < 1)
						{
							setTxtWidSize[1] = _tmpLineInfoAry[wkCnt].SizeW;
							setTxtHigSize[1] = _tmpLineInfoAry[wkCnt].SizeH;
							break;
						}
					}

					if (bFlgMode == false)
					{
						if (EnvManager.LengDefTypeMode1[0] == 0)
						{
							wk = DrawObjRx[0];
							DrawObjRx[0] = TextLPosX[0];
							TextLPosX[0] = wk;
							wk = DrawObjRy[0];
							DrawObjRy[0] = TextLPosY[0];
							TextLPosY[0] = wk;
						}
						nTextPos = 4;
					}
					else
					{
						if (EnvManager.LengDefTypeMode2[0] == 0)
						{
							if (bFlag == false)
							{
								TextLPosX[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
								TextLPosY[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
								DrawObjRx[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0));
								DrawObjRy[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0));
							}
							else
							{
								TextLPosX[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0));
								TextLPosY[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0));
								DrawObjRx[0] = DrawObjRx[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
								DrawObjRy[0] = DrawObjRy[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
							}
						}
						else if (bFlag == false)
						{
							DrawObjRx[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0));
							DrawObjRy[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0));
							TextLPosX[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
							TextLPosY[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
						}
						else
						{
							DrawObjRx[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0) * -1);
							DrawObjRy[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0) * -1);
							TextLPosX[0] = TextLPosX[0] + (AngX * (EnvManager.LengDimSize + 20.0));
							TextLPosY[0] = TextLPosY[0] + (AngY * (EnvManager.LengDimSize + 20.0));
						}
						nTextPos = 3;
					}

					// 寸法文字の作成
					_drawObjCtrl.SetLayerNoInfo(162, 162.ToString(), true, true, true);
					_drawObjCtrl.TextWidth = setTxtWidSize[0];
					_drawObjCtrl.TextHeight = setTxtHigSize[0];
					_drawObjCtrl.TextPosition = nTextPos;
					_drawObjCtrl.TextColor = LineColor;
					_drawObjCtrl.TextAngle = angle;
					_drawObjCtrl.TextPosition = nTextPos;
					colDrawObjCnt[0] = _drawObjCtrl.AddString(1, DrawObjRx, DrawObjRy, cName);
					if (colDrawObjCnt[0] > 0)
					{
						DrawObj = _drawObjCtrl.DrawElement(colDrawObjCnt[0]);
						DrawObj.SetTag(MakeLineElmCnt);
						DrawObj = null;
					}

					if (bFlgMode == true)
					{
						nTextPos = 5;
					}
					else
					{
						angle = 0.0;
					}

					// 線番号の作成
					_drawObjCtrl.SetLayerNoInfo(161, 161.ToString(), true, true, true);
					_drawObjCtrl.TextWidth = setTxtWidSize[1];
					_drawObjCtrl.TextHeight = setTxtHigSize[1];
					_drawObjCtrl.TextAngle = angle;
					_drawObjCtrl.TextFrameColor = LineColor;
					_drawObjCtrl.TextFrameType = 4;
					_drawObjCtrl.TextPosition = nTextPos;
					cName = MakeLineElmCnt.ToString();
					colDrawObjCnt[0] = _drawObjCtrl.AddString(1, TextLPosX, TextLPosY, cName);
					if (colDrawObjCnt[0] > 0)
					{
						DrawObj = _drawObjCtrl.DrawElement(colDrawObjCnt[0]);
						DrawObj.SetTag(MakeLineElmCnt);
						DrawObj = null;
					}

					_drawObjCtrl.PopAttr();
					MakeLineElmCnt++;
				}
				DrawObj = null;
			}

			int[] DelTextNoArray;
			// 元の寸法文字を削除する
			if (movedTextNoAry.Count > 0) {
				DelTextNoArray = movedTextNoAry.ToArray();
				_drawObjCtrl.Delete(movedTextNoAry.Count, DelTextNoArray);
			}
			_drawObjCtrl.ReDraw();
		}
		
		/// <summary>
		/// 文字列の高さを取得する
		/// </summary>
		/// <returns>文字列の高さ</returns>
		private double GetStringHeight()
		{
			double wkHeight = 0.0;
			double[] DrawObjRx = new double[4];
			double[] DrawObjRy = new double[1], TextLPosX = new double[1];
			DrawObjRy[0] = 0.0;
			TextLPosX[0] = 0.0;
			_drawObjCtrl.PushAttr();//属性値確保

			// 寸法文字情報取得
			EnvironmentManager envManagerInfo = null;
			frmMainFrame.GetEnvironmentSetting(ref envManagerInfo);

			// 仮の文字列を作成して文字列要素からYの長さを取得する
			_drawObjCtrl.TextHeight = envManagerInfo.LengDimSize;
			_drawObjCtrl.TextWidth = envManagerInfo.LengDimSize;

			// A one-character sample is drawn at (0,0) with the dimension text size, and its
			// bounding-box height is measured before the element is deleted. The return value is 0
			// when AddString creates no element.
			int i = _drawObjCtrl.AddString(1, DrawObjRy, TextLPosX, "あ");//一文字でいいので「あ」を使用
			_drawObjCtrl.PopAttr();//属性値復帰
			if (i > 0)
			{
				DrawElement wkElm = _drawObjCtrl.DrawElement(i);
				wkElm.GetArea(ref DrawObjRx[0], ref DrawObjRx[1], ref DrawObjRx[2], ref DrawObjRx[3]);
				wkElm = null;
				wkHeight = Math.Abs(DrawObjRx[3] - DrawObjRx[1]);
				_drawObjCtrl.Delete(i);
			}

			return wkHeight;
		}

		/// <summary>
		/// 図面に存在する寸法文字情報を取得
		/// </summary>
		/// <param name="DrawObjCtrl">描画オブジェクトコントローラ</param>
		/// <param name="GroupName">グループ名</param>
		/// <returns>true: 寸法文字あり　false: なし</returns>
		private bool GetLineInfo(DrawObjController DrawObjCtrl, string GroupName)
		{
			bool retc = false, flag;
			int[] wk = new int[2];

			// Limits the element set to the masks set here (11, and 161 and 162) before reading
			// the group's texts.
			DrawObjCtrl.ClearElementMask();

			// 寸法文字関連レイヤ指示
			wk[0] = 11;
			DrawObjCtrl.SetElementMask(1, 1, wk);
			wk[0] = 161;
			wk[1] = 162;
			DrawObjCtrl.SetElementMask(2, 2, wk);

			int[] wkLayerNo = new int[4];
			double wkFrameColor = 0.0;
			int nTextCnt = 0;
			double[] DrawObjRx = new double[1], DrawObjRy = new double[1];
			string DrawObjName = "";
			List<typeTempLineInfo> Ary = new List<typeTempLineInfo>();
			typeTempLineInfo tmp = new typeTempLineInfo();

			// 寸法文字情報取得
			DrawElements DrawObj = DrawObjCtrl.MaskedElements().GroupElements(GroupName);
			for (int wkcnt = 0; wkcnt < DrawObj.Count; wkcnt++)
			{
				DrawObj[wkcnt].GetTextStringData(ref nTextCnt, 1, DrawObjRx, DrawObjRy, ref DrawObjName);
				if (DrawObjName.Length > 0)
				{
					flag = false;
					// A text within 1 unit in both X and Y of an entry already recorded counts as
					// a duplicate; the first one seen is kept.
					for (int j = 0; j < Ary.Count; j++)
					{
						if (Math.Abs(DrawObjRx[0] - Ary[j].PosX) < 1 &&
							Math.Abs(DrawObjRy[0] - Ary[j].PosY) < 1)
						{
							flag = true;
							break;
						}
					}

					if (flag == false)
					{
						DrawObjCtrl.PushAttr();
						// SetElmAttr loads the element's attributes into the controller, so
						// TextWidth and TextHeight give its size. The fifth GetAttr value becomes
						// BufType, and PopAttr restores the controller afterwards.
						DrawObj[wkcnt].SetElmAttr();
						DrawObj[wkcnt].GetAttr(ref wkLayerNo[0], ref wkLayerNo[1], ref wkLayerNo[2], ref wkFrameColor, ref wkLayerNo[3]);
						tmp.BufType = wkLayerNo[3];
						tmp.Buf = DrawObjName;
						tmp.PosX = DrawObjRx[0];
						tmp.PosY = DrawObjRy[0];
						tmp.LineNo = DrawObj[wkcnt].GetTag();
						tmp.SizeW = DrawObjCtrl.TextWidth;
						tmp.SizeH = DrawObjCtrl.TextHeight;
						// Add stores a copy of the struct, so refilling tmp for the next entry
						// leaves earlier entries unchanged.
						Ary.Add(tmp);
						DrawObjCtrl.PopAttr();
					}
				}
			}
			DrawObj = null;

			// Replaced on every call, even when empty; MakeRoomLineInf then finds no match and
			// uses the default sizes.
			_tmpLineInfoAry = Ary.ToArray();
			if (Ary.Count > 0)
			{
				retc = true;
			}
			return retc;
		}
		
		/// <summary>
		/// One snapshot entry: BufType is compared with 161/162, Buf holds the text, and PosX/PosY
		/// are used for arc matching. LineNo is the tag, and SizeW/SizeH are the text size to
		/// reuse.
		/// </summary>
		private struct typeTempLineInfo
		{
			public int BufType;
			public string Buf;
			public double PosX, PosY;
			public int LineNo;
			public int SizeW, SizeH;
		}
	}
}
