/*
 * Lets the user gather drawing groups by clicking or dragging a rectangle, then, on Enter, moves
 * certain text labels in each gathered group next to the line they are tagged with. Execute resets
 * the shared state and shows guidance. EventAction uses _selArea, _xCoord/_yCoord and _selGrpAry
 * across calls: a left click either toggles the groups under the cursor or, if nothing is hit,
 * anchors a rectangle that the next left click closes. Enter passes the gathered ids to
 * ChangeLineInfo and restarts through Execute, and Escape ends the command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 線情報変更コマンドクラス
	/// </summary>
	class CmdChangeLineInf : CmdBase
	{
		#region Private Member
		/// <summary>
		/// 作図コントローラ
		/// </summary>
		private DrawObjController _drawObjCtrl;

		/// <summary>
		/// 領域選択中かどうか
		/// </summary>
		private bool _selArea = false;

		/// <summary>
		/// クリックポイント
		/// </summary>
		private double _xCoord, _yCoord;

		/// <summary>
		/// 選択図形群ID配列
		/// </summary>
		private List<string> _selGrpAry = new List<string>();
		#endregion

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdChangeLineInf(DrawObjController DrawObjController, COMMAND_ID nCmdID)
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
			// Each restart, including the one after Enter, begins with no pending rectangle and an
			// empty group list.
			_selArea = false;

			_selGrpAry = new List<string>();

			//ガイダンス表示
			CmdManager.GuidMessage(Resource.Guidance.ID_CMD_CHANGE_LINE_INF_GUID_MSG1);

			// Returning false keeps the command running; EventAction passes this value back as its
			// own "ended" result after Enter.
			return false;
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
			// Only Escape, or the result of the restart after Enter, can make this true.
			bool bEnd = false;

			switch (evtID)
			{
				case EVENT.EVT_BUTTON_DOWN:
					//左ボタン押下処理
					if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
					{
						string sGrpId = "";
						DrawElements drawElms = null;
						DrawElement drawElmObj = null;
						bool bFind = false;
						List<string> selFindGroupAry = new List<string>();

						//全ての選択を解除（外部キャンセル用）
						_drawObjCtrl.ClearElementMask();

						//文字列大ブロック、文字大ブロックのみ選択可能
						int[] nElements = { 100, 130 };
						// The mask is cleared and rebuilt on every click because ChangeLineInfo
						// leaves its own mask in place; only kinds 100 and 130 can then be hit by
						// MaskedSelect.
						_drawObjCtrl.SetElementMask(2, 2, nElements);
						// This early return happens before DrawLock is set, so the redraw lock is
						// never left on along this path.
						if (_senectionMode == true)
						{
							return (false);
						}

						//再描画凍結
						_drawObjCtrl.DrawLock = true;

						//領域選択開始
						if (_selArea == false)
						{
							// The groups of anything already selected are merged into the list
							// first, without duplicates, so a selection made before this click is
							// kept; elements with an empty group id are skipped.
							drawElms = _drawObjCtrl.SelectElements();

							for (int i = 0; i < drawElms.Count; i++)
							{
								drawElmObj = drawElms[i];
								drawElmObj.GetGroup(ref sGrpId);
								if (sGrpId.Length > 0)
								{
									//選択配列にないか検索
									bFind = false;
									for (int j = 0; j < _selGrpAry.Count; j++)
									{
										if (sGrpId == _selGrpAry[j])
										{
											bFind = true;
											break;
										}
									}
									//選択配列にない場合は選択配列に登録
									if (bFind == false)
									{
										_selGrpAry.Add(sGrpId);
									}
								}
								drawElmObj = null;
							}
							drawElms = null;

							// The selection is cleared and a zero-size MaskedSelect is run with
							// both corners at the click point; a positive count means something
							// lies under the cursor, otherwise the click starts a rectangle.
							_drawObjCtrl.ClearSelect();
							if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
							{
								drawElms = _drawObjCtrl.SelectElements();

								for (int i = 0; i < drawElms.Count; i++)
								{
									drawElmObj = drawElms[i];
									drawElmObj.GetGroup(ref sGrpId);
									//選択見つからないか
									bFind = false;
									// selFindGroupAry records the ids already handled in this
									// click, so each group is toggled once. Without it, a group
									// with two hit elements would be removed by the first and
									// added back by the second.
									for (int j = 0; j < selFindGroupAry.Count; j++)
									{
										if (sGrpId == selFindGroupAry[j])
										{
											bFind = true;
											break;
										}
									}
									if (bFind == false)
									{
										selFindGroupAry.Add(sGrpId);

										if (sGrpId.Length > 0)
										{
											//選択配列にあるか検索
											bFind = false;
											// A group already in the list is deselected and
											// removed, and a new one is appended, so clicking the
											// same group twice leaves it unselected.
											for (int j = 0; j < _selGrpAry.Count; j++)
											{
												if (sGrpId == _selGrpAry[j])
												{
													//図形群選択解除
													ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGrpId);
													//選択配列から削除
													_selGrpAry.RemoveAt(j);
													bFind = true;
													break;
												}
											}

											//選択配列にない場合登録
											if (bFind == false)
											{
												_selGrpAry.Add(sGrpId);
											}
										}
									}
									drawElmObj = null;
								}
								drawElms = null;

								//選択図形群選択（初期選択配列）
								for (int i = 0; i < _selGrpAry.Count; i++)
								{
									// ClearSelect above removed every highlight, so each group
									// still in the list is selected again to show the full set.
									ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
								}
							}
							else
							{
								//クリックポイント記憶（ラバー用基点）
								_xCoord = xCoord;
								_yCoord = yCoord;

								// The stored point becomes fixed point 1 of a rectangular rubber
								// band that the next left click completes.
								_drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
								_drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);

								//選択図形群選択（初期選択配列）
								for (int i = 0; i < _selGrpAry.Count; i++)
								{
									ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
								}

								// While this flag is set, the next left click takes the else
								// branch and uses the stored corner.
								_selArea = true;
							}
						}
						else
						{
							// Second corner: the rubber band is removed and everything masked
							// between the stored corner and this click is toggled, using the same
							// once-per-group rule as the point click.
							_drawObjCtrl.ResetRubber();
							_selArea = false;
							if (_drawObjCtrl.MaskedSelect(false, _xCoord, _yCoord, xCoord, yCoord) > 0)
							{
								drawElms = _drawObjCtrl.SelectElements();

								for (int i = 0; i < drawElms.Count; i++)
								{
									drawElmObj = drawElms[i];
									drawElmObj.GetGroup(ref sGrpId);
									//選択見つからないか
									bFind = false;
									for (int j = 0; j < selFindGroupAry.Count; j++)
									{
										if (sGrpId == selFindGroupAry[j])
										{
											bFind = true;
											break;
										}
									}
									if (bFind == false)
									{
										selFindGroupAry.Add(sGrpId);

										if (sGrpId.Length > 0)
										{
											//選択配列にあるか検索
											bFind = false;
											for (int j = 0; j < _selGrpAry.Count; j++)
											{
												if (sGrpId == _selGrpAry[j])
												{
													//図形群選択解除
													ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGrpId);
													//選択配列から削除
													_selGrpAry.RemoveAt(j);
													bFind = true;
													break;
												}
											}

											//選択配列にない場合登録
											if (bFind == false)
											{
												_selGrpAry.Add(sGrpId);
											}
										}
									}
									drawElmObj = null;
								}
								drawElms = null;

								//選択図形群選択（初期選択配列）
								for (int i = 0; i < _selGrpAry.Count; i++)
								{
									ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
								}
							}
						}

						//再描画凍結解除
						_drawObjCtrl.DrawLock = false;

						// The redraw runs after the lock is released, so all of this click's
						// selection changes appear at once.
						_drawObjCtrl.ReDraw();
					}
					break;
				case EVENT.EVT_ENTER:

					// With an empty list, Enter does nothing and the command keeps waiting.
					if (_selGrpAry.Count > 0)
					{
						//再描画抑止
						_drawObjCtrl.DrawLock = true;

						//選択図形解除
						_drawObjCtrl.ClearSelect();

						// The ids are passed as an array copy of the list, and the editing runs
						// while redraw is locked.
						ChangeLineInfo(_drawObjCtrl, _selGrpAry.ToArray());

						//再描画解除
						_drawObjCtrl.DrawLock = false;

						_drawObjCtrl.ReDraw();

						_drawObjCtrl.BeginCmd();

						// Restarting through Execute clears the list and shows the guidance again,
						// so the user can process another set without leaving the command.
						bEnd = Execute(activeDrawWindow);
					}
					break;
				// Cancels only a half-drawn rectangle; the gathered groups and the command stay as
				// they are.
				case EVENT.EVT_PB:
					//ラバー解除
					if (_selArea == true)
					{
						_drawObjCtrl.ResetRubber();

						_selArea = false;
					}
					break;
				// Escape removes any rubber band and the selection, and ends the command.
				case EVENT.EVT_ESCAPE:
					//ラバー解除
					if (_selArea == true)
					{
						_drawObjCtrl.ResetRubber();
					}
					//選択解除
					_drawObjCtrl.ClearSelect();
					bEnd = true;
					break;
				default:
					break;
			}

			return bEnd;
		}
		#endregion

		#region Private Methode
		/// <summary>
		/// 線情報を変更する
		/// </summary>
		/// <param name="DrawObjCtrl">作図コントローラ</param>
		/// <param name="SelGroupAry">グループIDリスト</param>
		/// <returns>true : 正常, false : 異常</returns>
		private bool ChangeLineInfo(DrawObjController DrawObjCtrl, string[] SelGroupAry)
		{
			// For each group id, it collects the TYPE_TEXTSTRING elements whose fifth attribute
			// value is 161 or 162. It then lists the group's lines and arcs in order and moves
			// each collected text so that it sits half a text height beyond the line whose 1-based
			// position equals the text's tag.
			bool bReturn = false;
			int nElmCount = 0;
			int[] nElmNoAry = null;
			DrawElement drawElm = null;
			DrawElements drawElms = null;
			List<int> lstTag = new List<int>();
			List<int> lstElmNo = new List<int>();
			List<int> lstLinInfElmNo = new List<int>();
			int[] nInf = new int[4];
			double dval = 0;
			double[] dCoord = new double[4];
			double dX1 = 0, dY1 = 0;
			int dTag = 0;
			double dAftX = 0, dAftY = 0;

			double dEx = 0, dEy = 0;
			double dLen = 0;
			double dmx = 0;
			double dx = 0, dy = 0;

			int[] nTmpARy = new int[1];
			int[] num = new int[1];

			//全ての選択を解除（外部キャンセル用）
			DrawObjCtrl.ClearElementMask();

			//線のみマスクを設定
			num[0] = 11;
			// Only kind 11 in category 1 passes this mask, and it stays in force after this method
			// returns until the next click resets it.
			DrawObjCtrl.SetElementMask(1, 1, num);

			//グループID配列数分ループ
			for (int i = 0; i < SelGroupAry.Length; i++)
			{
				// New lists for each group keep one group's texts from being matched against
				// another group's lines.
				lstTag = new List<int>();
				lstElmNo = new List<int>();
				lstLinInfElmNo = new List<int>();

				drawElms = DrawObjCtrl.GroupElements(SelGroupAry[i]).MaskedElements();

				for (int j = 0; j < drawElms.Count; j++)
				{
					if (drawElms[j].Type == ELEMENT.TYPE_TEXTSTRING)//文字大ブロック
					{
						// GetAttr fills five values; only the last one, nInf[3], is used to pick
						// the texts.
						drawElms[j].GetAttr(ref nInf[0], ref nInf[1], ref nInf[2], ref dval, ref nInf[3]);
						if ((nInf[3] == 161) || (nInf[3] == 162))
						{
							lstTag.Add(drawElms[j].GetTag());
							lstElmNo.Add(drawElms[j].ElmNo);
							lstLinInfElmNo.Add(nInf[3]);
						}
					}
				}
				drawElms = null;

				// nElmCount and nElmNoAry receive every element of the group and are then
				// overwritten with only its lines and arcs, in the same order, so index k counts
				// lines and arcs alone.
				ObjectGroup.GetGroupElm(DrawObjCtrl, SelGroupAry[i], ref nElmCount, ref nElmNoAry);

				if (nElmCount > 0)
				{
					List<int> lstElmAry = new List<int>();

					for (int j = 0; j < nElmCount; j++)
					{
						drawElm = DrawObjCtrl.DrawElement(nElmNoAry[j]);
						//線（直線・円弧）のみ対象とする
						if ((drawElm.Type == ELEMENT.TYPE_LINE) ||
							(drawElm.Type == ELEMENT.TYPE_ARC))
						{
							lstElmAry.Add(nElmNoAry[j]);
						}
						drawElm = null;
					}
					//最新線数
					nElmCount = lstElmAry.Count;
					nElmNoAry = lstElmAry.ToArray();

					//文字数分ループ
					for (int j = 0; j < lstTag.Count; j++)
					{
						//文字大ブロック取得
						drawElm = DrawObjCtrl.DrawElement(lstElmNo[j]);
						//範囲
						drawElm.GetArea(ref dCoord[0], ref dCoord[1], ref dCoord[2], ref dCoord[3]);
						//文字大ブロック座標を中央に
						dX1 = (dCoord[0] + dCoord[2]) / 2;
						// The text is placed by the centre of its bounding box.
						dY1 = (dCoord[1] + dCoord[3]) / 2;
						//文字大ブロック文字高さ取得のため属性設定
						DrawObjCtrl.PushAttr();
						// PushAttr/PopAttr surround the call that applies the text's own
						// attributes, so the height is measured at the text's size and the
						// controller's current attributes are put back afterwards.
						drawElm.SetElmAttr();
						dmx = CommonFunc.GetStringHeight(DrawObjCtrl, false);
						dmx /= 2;
						DrawObjCtrl.PopAttr();

						// Tag 1 matches the first line or arc and tag 3 the third; a tag of 0 or
						// one above the line count matches none, and the text is not moved.
						dTag = drawElm.GetTag();

						//線数分ループ
						for (int k = 0; k < nElmCount; k++)
						{
							//続番と線データのタグ値が等しい時、座標処理・平行移動実行
							if (dTag == (k + 1))
							{
								//最近接座標取得
								if (DrawObjCtrl.GetOnPointElm(nElmNoAry[k], dX1, dY1, ref dAftX, ref dAftY) == 0)
								{
									//線要素から文字大ブロックへの距離
									dLen = DrawObjCtrl.Get2PDist(dX1, dY1, dAftX, dAftY);
									// A centre lying exactly on the line gives no direction, so
									// the text is left where it is and division by zero is
									// avoided.
									if (dLen == 0) continue;

									// This is the unit vector from the text centre toward the
									// line.
									dx = (dAftX - dX1) / dLen;
									dy = (dAftY - dY1) / dLen;

									// The target is the nearest point pushed past the line by half
									// the text height. For example, a centre at (0,0), a nearest
									// point at (0,10) and a half height of 2 give a direction of
									// (0,1) and a target of (0,12).
									dEx = dAftX + (dx * dmx);
									dEy = dAftY + (dy * dmx);

									nTmpARy[0] = lstElmNo[j];
									// Only this text is moved, with its centre as the base point
									// and the computed target as the destination.
									DrawObjCtrl.EditMove(1, nTmpARy, dX1, dY1, 0, 1, false, dEx, dEy);
								}
							}
						}
						drawElm = null;
					}
				}
			}
			return bReturn;
		}

		/// <summary>
		/// 文字列の高さを取得する
		/// </summary>
		/// <returns>文字列高さ</returns>
		private double GetStringHeight()
		{
			// Measures the height of a one-character string at the environment's LengDimSize by
			// adding a temporary string at the origin, reading its area and deleting it again. It
			// returns 0 when AddString gives an id of 0 or less.
			double dReturn = 0;
			double[] dCoord = new double[4];
			double[] x = new double[1];
			double[] y = new double[1];
			x[0] = 0;
			y[0] = 0;

			// The attributes are pushed before the text size is changed and popped right after the
			// string is added, so the size change does not persist.
			_drawObjCtrl.PushAttr();
			EnvironmentManager ambi = null;
			frmMainFrame.GetEnvironmentSetting(ref ambi);

			_drawObjCtrl.TextHeight = ambi.LengDimSize;
			_drawObjCtrl.TextWidth = ambi.LengDimSize;

			int id = _drawObjCtrl.AddString(1, x, y, "あ");

			_drawObjCtrl.PopAttr();

			if (id > 0)
			{
				DrawElement elem = _drawObjCtrl.DrawElement(id);
				elem.GetArea(ref dCoord[0], ref dCoord[1], ref dCoord[2], ref dCoord[3]);
				elem = null;

				dReturn = Math.Abs(dCoord[3] - dCoord[1]);

				_drawObjCtrl.Delete(id);
			}

			return dReturn;
		}
		#endregion
	}
}
