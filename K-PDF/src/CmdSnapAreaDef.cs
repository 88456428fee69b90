/*
 * Lets the user draw and edit snap-area definitions on the definition layer of a CADBuilder
 * drawing, then saves them into the global definition list and writes that list out. Execute runs
 * first: it shows the frmDefine dialog, reads whether this is a new definition or an edit, the
 * category and the definition type, and sets the guidance text. Each later mouse, key and grab
 * event goes to EventAction, which steps through a click-stage counter kept in m_nParam. In area
 * mode each pair of clicks makes a named rectangle. In table mode the user first draws a frame
 * rectangle, then places vertical and horizontal lines across it, and the helper methods keep
 * those lines consistent when the frame or a line is dragged. Enter saves the definition and
 * Escape discards it; both clear the definition layer before the command ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CADBuilderLib;
using AxCADBuilderLib;
using _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler = AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEventHandler;
using _DCADBuilderEvents_OnGrabUpdatedEventHandler = AxCADBuilderLib._DCADBuilderEvents_OnGrabUpdatedEventHandler;

using System.Windows;
using WinForms = System.Windows.Forms;
using System.Windows.Controls;

namespace RALRARIX
{
    /// <summary>
    /// The fields keep their values between EventAction calls, so one instance must receive Execute
    /// and then every event of the same session. The helper methods each set their own element mask
    /// on the control before they query it, because the mask is shared state of the control and the
    /// previous call may have left a different one.
    /// </summary>
    class CmdSnapAreaDef : CmdBase
    {
        // 定義種別
        const int	NEW             = 1;    // 新規定義
        const int	EDIT            = 2;    // 定義情報編集
        /// <summary>
        /// CmdNo is compared only with NEW and EDIT; any other value, this one included, makes
        /// Execute return true so that the command ends at once.
        /// </summary>
        const int   CANCEL          = 4;    // 中止

        // メンバ変数
        private int m_nCmdID;			    // 定義種別
        /// <summary>
        /// Starts as the category chosen in the dialog; in edit mode Execute replaces it with the
        /// category stored in the definition being edited.
        /// </summary>
        private int m_nCategoryNo;          // 分類コード

        /// <summary>
        /// Chooses the branch of EventAction. Only DEFINE_TYPE.AREA and DEFINE_TYPE.COLROW are
        /// handled; with any other value EventAction only saves and restores the drawing attributes
        /// and returns false.
        /// </summary>
        private int m_nDefineType;          // 定義タイプ
        /// <summary>
        /// Click stage. In area mode 0 waits for a start point and 1 waits for the end point. In
        /// table mode 0 and 1 are the frame corners and 2 is line placement. Undo, redo and
        /// deleting the frame move it back to 0 or 2.
        /// </summary>
        private int m_nParam = 0;
        /// <summary>
        /// Element number of the last polyline added, so that cancelling the name dialog can delete
        /// that polyline again.
        /// </summary>
        private int m_nPolyElmNo;

        /// <summary>
        /// Highest element number on the definition layer, recorded just before a grab edit. After
        /// the edit, the first polyline numbered above it is taken to be the one the grab produced.
        /// </summary>
        private int m_nMaxElmNo = 0;
        /// <summary>
        /// Element picked with a Shift+click. EVT_DELETE removes the group of this element, and the
        /// value stays until the next Shift+click.
        /// </summary>
        private int m_nSelectElmNo = 0;

        /// <summary>
        /// Index 0 holds the first click and index 1 the second; the rectangle is later built from
        /// their minima and maxima, so the click order does not matter.
        /// </summary>
        private double[] m_dX = new double[2];
        private double[] m_dY = new double[2];

        /// <summary>
        /// Pre-fills the save dialog. It stays empty for a new definition and is taken from the
        /// stored definition in edit mode.
        /// </summary>
        private string m_cDefineName = "";
        /// <summary>
        /// Position in clsGlobal.g_DefineInfo that a save overwrites in edit mode; it is not used
        /// when the definition is new.
        /// </summary>
        private int m_nDefineInfoIndex = 0;

        /// <summary>
        /// Frame points captured on EVT_ONGRAB_SELECTED, before a drag changes the frame.
        /// EditFramePoly compares them with the frame's points after the drag. The arrays are
        /// replaced by the ones GetPolyData returns, so their size here does not matter.
        /// </summary>
        private double[] m_dFramePolyX = new double[5];
        private double[] m_dFramePolyY = new double[5];

        /// <summary>
        /// Line points captured before a drag. EditLinePoly restores them when the dragged line
        /// ends up on or outside the frame.
        /// </summary>
        private double[] m_dLinePolyX = new double[2];
        private double[] m_dLinePolyY = new double[2];

        // コンストラクタ
        public CmdSnapAreaDef(COMMAND_ID nCmdID) : base(nCmdID)
        {
        }

        // コマンド実行
        public override bool Execute(frmMain frmMain, AxCADBuilder CADBuilder)
        {
            // True tells the caller to end the command. That happens only for a type other than
            // new or edit; an exception is logged and also leaves it false.
            bool bExitCmd = false;
            try
            {
                // Modal dialog; every value below is read from it after it closes and before it is
                // disposed.
                frmDefine frmInput = new frmDefine();
                frmInput.ShowDialog();

                m_nCmdID = frmInput.CmdNo;                  // 定義種別(新規 or 編集）
                m_nCategoryNo = frmInput.CategoryNo;        // 分類コード

                m_nDefineType = frmInput.DefineType;        // 定義タイプ(1:図面上スナップ範囲 2:表形式のスナップ範囲)

                // For a new definition nothing is drawn yet. Only the guidance text changes, and
                // m_nParam stays 0, so the next left click is taken as a start point.
                if (m_nCmdID == NEW)
                {
                    if (m_nDefineType == DEFINE_TYPE.AREA)
                    {
						frmMain.SetGuidMessage("始点を指定して下さい。(Enter：保存 / ESC：終了)");
                    }
                    else if (m_nDefineType == DEFINE_TYPE.COLROW)
                    {
                        frmMain.SetGuidMessage("表の範囲を指定して下さい。(始点)");
                    }
                }
                else if (m_nCmdID == EDIT) // 編集
                {
                    // The stored definition data is passed to Common.MakeDefinesData. Only when
                    // that call returns true are the name, category and list index taken over;
                    // otherwise the fields keep the dialog values and m_nParam stays 0.
                    if (Common.MakeDefinesData(CADBuilder, frmInput.DefineInfo))
                    {
                        m_cDefineName = frmInput.DefineInfo.cDefineName;
                        // Overrides the category read from the dialog a few lines above, so that
                        // the edit is saved under the definition's own category.
                        m_nCategoryNo = frmInput.DefineInfo.nCategoryNo;
                        m_nDefineInfoIndex = frmInput.DefineInfoIndex;

                        if (m_nDefineType == DEFINE_TYPE.AREA)
                        {
                            frmMain.SetGuidMessage("始点を指定して下さい。(Enter：保存 / ESC：終了)");
                        }
                        else if (m_nDefineType == DEFINE_TYPE.COLROW)
                        {
                            frmMain.SetGuidMessage("縦線または横線の基準点を指定して下さい。(Enter：保存)");
                            // When a table definition is edited its frame already exists, so the
                            // session skips the two frame clicks and starts at line placement.
                            m_nParam = 2;
                        }
                    }
                }
                else
                {
                    // Neither new nor edit was returned, so the command ends without any event
                    // being handled.
                    bExitCmd = true;
                }

                frmInput.Dispose();

                // Runs after any edit-mode data has been loaded, whichever branch was taken.
                Common.ResetUndoCount(CADBuilder);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bExitCmd;
        }

        // イベント処理
        public override bool EventAction(frmMain frmMain, AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle, int nKeyState, int nVal, String cVal, double dX, double dY, _DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            bool bExitCmd = false;

            // The handlers below change line colour, width and text settings on the control.
            // PopAttr in the finally block restores them, even when an exception is logged.
            CADBuilder.PushAttr();
            try
            {
                // Area mode: each definition is one rectangle polyline with one name text, and the
                // two share their own group on the definition layer.
                if (m_nDefineType == DEFINE_TYPE.AREA)
                {
                    switch (nEvtID)
                    {
                        case EVENT.EVT_BUTTON_DOWN:
                            if (nMusBtn == (int)MOUSE.MOUSE_LEFT_BTN)
                            {
                                // First click. The point is stored even when it turns out to be a
                                // Shift+click on an existing definition, but in that case the
                                // stage stays 0.
                                if (m_nParam == 0)
                                {
                                    m_dX[0] = dX;
                                    m_dY[0] = dY;

									// Removes a grab handle that an earlier Shift+click may have
									// left before this click is handled.
									CADBuilder.ResetGrabPoint(0);
									String cSelGroup = "";
									int nLineElmNo = 0;
									String cElementName = "";

									// Because of &&, IsExsitDef runs only while Shift is held. A
									// hit makes that definition's polyline the grab target and
									// remembers it for EVT_DELETE, and break leaves the switch
									// without starting a rectangle.
									if ((nKeyState == (int)MOUSE.MOUSE_SHIFT_ON) &&
										IsExsitDef(CADBuilder, dX, dY, ref cSelGroup, ref nLineElmNo, ref cElementName))
									{
										CADBuilder.SetGrabPoint(1, 1, nLineElmNo);
										m_nSelectElmNo = nLineElmNo;
										break;
									}

									// The fixed point together with the window rubber band draws
									// the rectangle from the first click to the cursor until the
									// second click.
									CADBuilder.ClearSelect();
									CADBuilder.SetFixedPoint(1, m_dX[0], m_dY[0]);
                                    CADBuilder.SetRubber((short)RUBBER.RUBBER_WINDOW);

                                    frmMain.SetGuidMessage("終点を指定して下さい。(Enter：保存 / ESC：終了)");
                                    // The next left click is taken as the opposite corner.
                                    m_nParam = 1;
                                }
								else
								{
									// Called before any element is added for this rectangle.
									Common.BeginCmd(CADBuilder);

									m_dX[1] = dX;
									m_dY[1] = dY;

									// New elements go on FRMDEF_LAYER. Every query in this class
									// masks on that layer, so the definition elements are found
									// only there.
									CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

									string cCategoryName = "";
									int nCategoryNo = 0;
									int nDefineType = 0;
									// Only the category's definition type is used here; it is
									// passed on to the name dialog.
									Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

									// Each rectangle gets its own group. This lets the polyline
									// and its name text be found together later through
									// GroupElements.
									string sGroupName = Common.GetGroupName(CADBuilder, (int)LAYER.FRMDEF_LAYER);
									CADBuilder.SetCurrentGroup(sGroupName);

									CADBuilder.LineColor = (short)COLOR.PURPLE;
									CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nLineWidth;

									double[] PolyHeapX = new double[5];
									double[] PolyHeapY = new double[5];

									// Normalises the corners whichever way the user dragged.
									// Clicks at (10,50) and then (40,20) give a minimum of (10,20)
									// and a maximum of (40,50).
									double dXmin = m_dX.Min();
									double dYmin = m_dY.Min();
									double dXmax = m_dX.Max();
									double dYmax = m_dY.Max();

									// The points run (xmin,ymin), (xmax,ymin), (xmax,ymax),
									// (xmin,ymax) and back to the start. The closed ring has five
									// points, and a count of five is how the other methods
									// recognise a rectangle.
									PolyHeapX[0] = dXmin;
									PolyHeapY[0] = dYmin;

									PolyHeapX[1] = dXmax;
									PolyHeapY[1] = PolyHeapY[0];

									PolyHeapX[2] = PolyHeapX[1];
									PolyHeapY[2] = dYmax;

									PolyHeapX[3] = PolyHeapX[0];
									PolyHeapY[3] = PolyHeapY[2];

									PolyHeapX[4] = PolyHeapX[0];
									PolyHeapY[4] = PolyHeapY[0];

									m_nPolyElmNo = CADBuilder.AddPoly(PolyHeapX.Count(), PolyHeapX, PolyHeapY);

									frmElement frm = new frmElement();
									frm.CategoryNo = m_nCategoryNo;
									frm.DefineType = nDefineType;

									// OK puts the name text at the top-right corner (dXmax,dYmax)
									// and stores the chosen element number on the text. Cancel
									// deletes the polyline, so no unnamed rectangle is left on the
									// drawing.
									if (frm.ShowDialog() == DialogResult.OK)
									{
										// With the TOP_RIGHT origin the text is anchored at the
										// rectangle's top-right corner.
										CADBuilder.TextPosition = (short)TEXTORG.TOP_RIGHT;		// 文字列の定義点
										CADBuilder.TextWidth = (short)clsGlobal.g_SettingData.nTextWidth;			// 文字 幅(U 座標値:9～2000)
										CADBuilder.TextHeight = (short)clsGlobal.g_SettingData.nTextHeight;		// 文字 高さ(U 座標値:9～2000)
										CADBuilder.TextColor = (short)COLOR.DARK_GRAY;			// 文字の色コード

										int nTextNo = CADBuilder.AddString((short)1, dXmax, dYmax, frm.ElementName);
										Common.SetElementNo(CADBuilder, nTextNo, frm.ElementNo);
									}
									else
									{
										// 中止
										CADBuilder.Delete(1, m_nPolyElmNo);
									}

									frm.Dispose();

									// Clears the current group so that later elements do not join
									// this definition's group.
									CADBuilder.SetCurrentGroup("");
									CADBuilder.ResetRubber();

									CADBuilder.ReDraw();

									frmMain.SetGuidMessage("始点を指定して下さい。(Enter：保存 / ESC：終了)");
									// Back to stage 0: any number of rectangles can be drawn until
									// Enter or Escape ends the command.
									m_nParam = 0;
                                }
                            }
                            else if (nMusBtn == (int)MOUSE.MOUSE_RIGHT_BTN)
                            {
								string cSelGroup = "";
								int nLineElmNo = 0;
								String cElementName = "";
								if (IsExsitDef(CADBuilder, dX, dY, ref cSelGroup, ref nLineElmNo, ref cElementName))
								{
									String cCategoryName = "";
									int nCategoryNo = 0;
									int nDefineType = 0;
									Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

									frmElement frm = new frmElement();
									frm.CategoryNo = m_nCategoryNo;
									frm.DefineType = nDefineType;
									frm.ElementName = cElementName;

									if (frm.ShowDialog() == DialogResult.OK)
									{
										// With bEdit false, RemakeStr replaces the group's text
										// with the new name and element number, placed at the
										// polyline's top-right point.
										RemakeStr(CADBuilder, nLineElmNo, frm.ElementName, frm.ElementNo, false);
									}

									frm.Dispose();

									CADBuilder.ClearSelect();
									CADBuilder.ReDraw();
								}
                            }
                            break;

                        case EVENT.EVT_ONGRAB_BEFOREUPDATE:
							// Records the highest element number on the layer before the grab
							// edits anything, so that EVT_ONGRAB_UPDATED can find the polyline the
							// edit produced.
							m_nMaxElmNo = Common.GetMaxElmNo(CADBuilder, (int)LAYER.FRMDEF_LAYER);
							Common.BeginCmd(CADBuilder);
							break;

						case EVENT.EVT_ONGRAB_UPDATED:
							// After a drag, only polylines on the definition layer are listed. The
							// first one numbered above the recorded maximum is taken as the moved
							// rectangle. For example, with a recorded maximum of 12 and polylines
							// 3, 7 and 13, polyline 13 is chosen.
							int[] nMask = new int[1];

							CADBuilder.ClearElementMask();
							nMask[0] = LAYER.FRMDEF_LAYER;
							CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

							// The same one-element array is reused; the second mask limits the
							// result to polylines on top of the layer mask.
							nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
							CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

							CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();
							int nElmNo = 0;
							for (int i = 0; i < objElements.Count; i++)
							{
								CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[i];
								if (objElement.ElmNo > m_nMaxElmNo)
								{
									nElmNo = objElement.ElmNo;
									break;
								}
							}

							if (nElmNo > 0)
							{
								// With bEdit true, RemakeStr keeps the old name and element number
								// and only moves the text to the new top-right corner.
								RemakeStr(CADBuilder, nElmNo, "", 0, true);
							}

							CADBuilder.ClearSelect();
							CADBuilder.ResetGrabPoint(0);
							break;

						// Deletes the whole group of the element last picked with Shift+click. In
						// area mode the frame flag that DeleteDef returns is not used.
						case EVENT.EVT_DELETE:
							Common.BeginCmd(CADBuilder);

							bool bDeleteFrame = false;
							DeleteDef(CADBuilder, m_nSelectElmNo, m_nDefineType, ref bDeleteFrame);

							CADBuilder.ResetGrabPoint(0);
							CADBuilder.ReDraw();
							break;

						// Saving is offered only when at least one polyline exists on the
						// definition layer; otherwise an error message is shown and the command
						// continues.
						case EVENT.EVT_ENTER:	// 定義情報の保存
                            if (IsExsitDefElm(CADBuilder))
                            {
                                frmSnapAreaSave frmSnapAreaSave = new frmSnapAreaSave();
                                frmSnapAreaSave.DefineName = m_cDefineName;
                                // 定義情報の保存
                                if (frmSnapAreaSave.ShowDialog() == DialogResult.OK)
                                {
                                    string cDefineName = frmSnapAreaSave.DefineName;

                                    // 分類情報の取得
                                    string cCategoryName = "";
                                    int nCategoryNo = 0;
                                    int nDefineType = 0;
                                    Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

                                    // 定義情報の取得
                                    DefineInfo objDefineInfo = new DefineInfo();
                                    // The definition is built from what is on the drawing. Only
                                    // when that succeeds is it stored: appended for a new
                                    // definition, or replacing the entry at m_nDefineInfoIndex for
                                    // an edit. The whole list is then written out, the layer is
                                    // cleared and the command ends. Cancelling the dialog or a
                                    // false result keeps the command running.
                                    if (Common.GetDefineInfo(CADBuilder, cDefineName, cCategoryName, m_nCategoryNo, nDefineType, ref objDefineInfo))
                                    {
                                        if (m_nCmdID == (int)CmdSnapAreaDef.NEW)
                                        {
											//
											// 定義情報リストへ保存
											//
											clsGlobal.g_DefineInfo.Add(objDefineInfo);
                                        }
                                        else if (m_nCmdID == (int)CmdSnapAreaDef.EDIT)
                                        {
                                            //
                                            // 定義情報リストへ保存
                                            //
                                            clsGlobal.g_DefineInfo[m_nDefineInfoIndex] = objDefineInfo;
                                        }

										// 定義データのxml出力
										clsFileIO.SaveDefineData();

                                        Common.MsgInfo("定義情報を保存しました。");

                                        //
                                        // 定義レイヤの要素を削除し、図面上に余分な要素を残さないようにします。
                                        //
                                        Common.DeleteLayerElm(CADBuilder, (int)LAYER.FRMDEF_LAYER);

                                        bExitCmd = true;
                                    }
                                }

                                frmSnapAreaSave.Dispose();
                            }
							else
							{
								Common.MsgErr("定義要素が存在しません。");
							}
							break;

						// In area mode undo and redo leave m_nParam as it is, unlike the table
						// branch, which recomputes the stage after each one.
						case EVENT.EVT_UNDO:
							// 元に戻る
							Common.Undo(CADBuilder);
							break;

						case EVENT.EVT_REDO:
							// やり直し
							Common.Redo(CADBuilder);
							break;

						// The question is asked only when unsaved polylines exist. Yes clears the
						// layer and ends the command; No keeps the session open with everything
						// left in place.
						case EVENT.EVT_ESCAPE:	// コマンド終了
							bool bAnswer = false;

							if (IsExsitDefElm(CADBuilder))
							{
								if (Common.MsgQuestionYesNo("定義情報が保存されていません。\r\n範囲定義を終了しますか？") == DialogResult.Yes)
								{
									//
									// 定義レイヤの要素を削除し、図面上に余分な要素を残さないようにします。
									//
									Common.DeleteLayerElm(CADBuilder, (int)LAYER.FRMDEF_LAYER);
									bAnswer = true;
								}
							}
							else
							{
								bAnswer = true;
							}

							if (bAnswer == true)
							{
								// Clears the selection, the grab handle and the rubber band before
								// true is returned to end the command.
								CADBuilder.ClearSelect();
								CADBuilder.ResetGrabPoint(0);
								CADBuilder.ResetRubber();

								bExitCmd = true;
							}
							break;

						default:
							break;
					}
                }
                else if (m_nDefineType == DEFINE_TYPE.COLROW)
                {
                    // These are refilled on each event by IsExsitDef2 or GetDef2Info, which report
                    // the group, name, whether the hit is the frame, and whether a line is
                    // vertical.
                    string cSelectGroup = "";
                    string cElementName = "";
                    bool bFramePoly = false;
                    bool bVerticalFlag = false;

                    switch (nEvtID)
                    {
                        case EVENT.EVT_BUTTON_DOWN:
                            if (nMusBtn == (int)MOUSE.MOUSE_LEFT_BTN)
                            {
                                // First frame corner; the same steps as the first click in area
                                // mode, but without the Shift check.
                                if (m_nParam == 0)
                                {
                                    m_dX[0] = dX;
                                    m_dY[0] = dY;

                                    CADBuilder.ResetGrabPoint(0);

                                    CADBuilder.SetFixedPoint(1, m_dX[0], m_dY[0]);
                                    CADBuilder.SetRubber((short)RUBBER.RUBBER_WINDOW);

                                    frmMain.SetGuidMessage("表の範囲を指定して下さい。(終点)");
                                    m_nParam = 1;
                                }
                                else if (m_nParam == 1)
                                {
                                    // Second frame corner. The frame is drawn as a magenta
                                    // five-point rectangle in its own group with no name dialog,
                                    // and the session moves on to line placement.
                                    Common.BeginCmd(CADBuilder);

                                    m_dX[1] = dX;
                                    m_dY[1] = dY;

                                    CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

                                    string cCategoryName = "";
                                    int nCategoryNo = 0;
                                    int nDefineType = 0;
                                    Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

                                    // The group name is kept in cSelectGroup, which is local, so
                                    // it is lost when this event returns.
                                    cSelectGroup = Common.GetGroupName(CADBuilder, (int)LAYER.FRMDEF_LAYER);
                                    CADBuilder.SetCurrentGroup(cSelectGroup);

                                    CADBuilder.LineColor = (short)COLOR.MAGENTA;
                                    CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nFrameLineWidth;

                                    double[] PolyHeapX = new double[5];
                                    double[] PolyHeapY = new double[5];

                                    double dXmin = m_dX.Min();
                                    double dYmin = m_dY.Min();
                                    double dXmax = m_dX.Max();
                                    double dYmax = m_dY.Max();

                                    PolyHeapX[0] = dXmin;
                                    PolyHeapY[0] = dYmin;

                                    PolyHeapX[1] = dXmax;
                                    PolyHeapY[1] = PolyHeapY[0];

                                    PolyHeapX[2] = PolyHeapX[1];
                                    PolyHeapY[2] = dYmax;

                                    PolyHeapX[3] = PolyHeapX[0];
                                    PolyHeapY[3] = PolyHeapY[2];

                                    PolyHeapX[4] = PolyHeapX[0];
                                    PolyHeapY[4] = PolyHeapY[0];

                                    int ret = CADBuilder.AddPoly(PolyHeapX.Count(), PolyHeapX, PolyHeapY);

                                    CADBuilder.SetCurrentGroup("");
                                    CADBuilder.ResetRubber();

                                    frmMain.SetGuidMessage("縦線または横線の基準点を指定して下さい。(Enter：保存)");

                                    // From now on left clicks place lines across the frame.
                                    m_nParam = 2;
                                }
                                else if (m_nParam == 2)
                                {
                                    // 縦線
                                    // 横線

                                    cElementName = "";

                                    int nSelectElmNo = 0;
                                    // A miss leaves the switch, so clicking empty space does
                                    // nothing at this stage.
                                    bool bRet = IsExsitDef2(CADBuilder, dX, dY, ref cSelectGroup, ref nSelectElmNo, ref cElementName, ref bFramePoly, ref bVerticalFlag);
                                    if (!bRet)
                                    {
                                        break;
                                    }

                                    CADBuilder.ResetGrabPoint(0);

                                    if (nKeyState == (int)MOUSE.MOUSE_SHIFT_ON)
                                    {
                                        CADBuilder.SetGrabPoint(1, 1, nSelectElmNo);
                                        m_nSelectElmNo = nSelectElmNo;
                                        break;
                                    }

                                    if (bFramePoly == true)
                                    {
                                        double[] PolyX = new double[2];
                                        double[] PolyY = new double[2];
                                        bool bVertical = false;
                                        // The line goes through the clicked point and runs from
                                        // one frame edge to the opposite one. A click on a
                                        // vertical edge gives a horizontal line, and a click on a
                                        // horizontal edge gives a vertical line. If neither case
                                        // can be worked out, nothing is added.
                                        bool bRet2 = GetMakeLinePos(CADBuilder, nSelectElmNo, dX, dY, ref PolyX[0], ref PolyY[0], ref PolyX[1], ref PolyY[1], ref bVertical);
                                        if (!bRet2)
                                        {
                                            break;
                                        }

                                        Common.BeginCmd(CADBuilder);

                                        CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

                                        string sGroupName = Common.GetGroupName(CADBuilder, (int)LAYER.FRMDEF_LAYER);
                                        CADBuilder.SetCurrentGroup(sGroupName);

                                        // The colour records the orientation on the drawing: aqua
                                        // with the vertical width, or blue with the horizontal
                                        // width.
                                        if (bVertical)
                                        {
                                            CADBuilder.LineColor = (short)COLOR.AQUA;
                                            CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nVLineWidth;
                                        }
                                        else
                                        {
                                            CADBuilder.LineColor = (short)COLOR.BLUE;
                                            CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nHLineWidth;
                                        }

                                        m_nPolyElmNo = CADBuilder.AddPoly(PolyX.Count(), PolyX, PolyY);

                                        // Only vertical lines are named. A horizontal line stays a
                                        // bare polyline in its own group, and cancelling the
                                        // dialog deletes the new vertical line.
                                        if (bVertical)
                                        {
                                            frmElement frm = new frmElement();
                                            frm.CategoryNo = m_nCategoryNo;
                                            frm.DefineType = m_nDefineType;

                                            if (frm.ShowDialog() == DialogResult.OK)
                                            {
                                                CADBuilder.TextPosition = (short)TEXTORG.TOP_RIGHT;		// 文字列の定義点
                                                CADBuilder.TextWidth = (short)clsGlobal.g_SettingData.nTextWidth;			// 文字 幅(U 座標値:9～2000)
                                                CADBuilder.TextHeight = (short)clsGlobal.g_SettingData.nTextHeight;		// 文字 高さ(U 座標値:9～2000)
                                                CADBuilder.TextColor = (short)COLOR.DARK_GRAY;			// 文字の色コード

                                                // Both X values are equal, so Max of PolyX is the
                                                // line's X and Max of PolyY is its top end; the name
                                                // is anchored there.
                                                int nTextNo = CADBuilder.AddString((short)1, PolyX.Max(), PolyY.Max(), frm.ElementName);
                                                Common.SetElementNo(CADBuilder, nTextNo, frm.ElementNo);
                                            }
                                            else
                                            {
                                                // 中止
                                                CADBuilder.Delete(1, m_nPolyElmNo);
                                            }

                                            frm.Dispose();
                                        }

                                        CADBuilder.SetCurrentGroup("");
                                        CADBuilder.ReDraw();
                                    }
                                    else
                                    {
                                        CADBuilder.ClearSelect();
                                    }
                                }
                            }
                            else if (nMusBtn == (int)MOUSE.MOUSE_RIGHT_BTN)
                            {
                                // 縦線
                                // 横線

                                // 表定義情報の取得
                                int nElmNo = 0;
                                cElementName = "";
                                bool bRet = IsExsitDef2(CADBuilder, dX, dY, ref cSelectGroup, ref nElmNo, ref cElementName, ref bFramePoly, ref bVerticalFlag);
                                if (!bRet)
                                {
                                    break;
                                }

                                if (bFramePoly == true)
                                {
                                    break;
                                }

                                if (bVerticalFlag == false)
                                {
                                    break;
                                }

                                string cCategoryName = "";
                                int nCategoryNo = 0;
                                int nDefineType = 0;
                                Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

                                // 項目名編集
                                frmElement frm = new frmElement();

                                frm.CategoryNo = m_nCategoryNo;
                                frm.DefineType = nDefineType;
                                frm.ElementName = cElementName;

                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    RemakeStr(CADBuilder, nElmNo, frm.ElementName, frm.ElementNo, false);
                                }

                                frm.Dispose();

                                CADBuilder.ClearSelect();
                                CADBuilder.ReDraw();
                            }
                            break;

                        // Before a drag starts, the selected element's current points are stored,
                        // so that EVT_ONGRAB_UPDATED can compare the old and new positions. Only
                        // the first selected element is looked at.
                        case EVENT.EVT_ONGRAB_SELECTED:
                            CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.SelectElements();
                            if (objSelElements == null || objSelElements.Count <= 0)
                            {
                                break;
                            }

                            CADBuilderLib.DrawElement objSelElement = (CADBuilderLib.DrawElement)objSelElements[0];
                            if (!GetDef2Info(CADBuilder, objSelElement.ElmNo, ref cSelectGroup, ref cElementName, ref bFramePoly, ref bVerticalFlag))
                            {
                                break;
                            }

                            // For lines, angle mode is turned on with a base of 0 for a vertical
                            // line and 90 for a horizontal one, each with 180 as the second value;
                            // EVT_ONGRAB_UPDATED turns it off again.
                            if (bFramePoly == false)
                            {
                                if (bVerticalFlag == true)
                                {
                                    CADBuilder.SetAngleInfo(dX, dY, 0, 180);
                                    CADBuilder.SetAngleMode(true);
                                }
                                else
                                {
                                    CADBuilder.SetAngleInfo(dX, dY, 90, 180);
                                    CADBuilder.SetAngleMode(true);
                                }

                                short nNum = 0;
                                object oVal = new double[1];
                                object oVal2 = new double[1];
                                // A two-step read: the first call with a count of 0 returns the
                                // number of points in nNum, then arrays of that size are passed to
                                // the second call, which fills them.
                                objSelElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                                {
                                    oVal = new double[nNum];
                                    oVal2 = new double[nNum];
                                    objSelElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                                }

                                // The line's pre-drag points, kept for EditLinePoly.
                                m_dLinePolyX = (double[])oVal;
                                m_dLinePolyY = (double[])oVal2;
                            }
                            else
                            {
                                short nNum = 0;
                                object oVal = new double[1];
                                object oVal2 = new double[1];
                                objSelElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                                {
                                    oVal = new double[nNum];
                                    oVal2 = new double[nNum];
                                    objSelElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                                }

                                // The frame's pre-drag points, kept for EditFramePoly.
                                m_dFramePolyX = (double[])oVal;
                                m_dFramePolyY = (double[])oVal2;
                            }
                            break;

                        case EVENT.EVT_ONGRAB_BEFOREUPDATE:
                            m_nMaxElmNo = Common.GetMaxElmNo(CADBuilder, (int)LAYER.FRMDEF_LAYER);
                            Common.BeginCmd(CADBuilder);
                            break;

                        // After a drag in table mode, the moved polyline is found in the same way
                        // as in area mode. Its text is re-anchored, and then the frame or line
                        // rules are applied using the points stored on EVT_ONGRAB_SELECTED.
                        case EVENT.EVT_ONGRAB_UPDATED:
                            bFramePoly = false;
                            bVerticalFlag = false;

                            int[] nMask = new int[1];
                            CADBuilder.ClearElementMask();
                            nMask[0] = LAYER.FRMDEF_LAYER;
                            CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                            nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                            CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                            CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();

                            int nGrabElmNo = 0;
                            for (int i = 0; i < objElements.Count; i++)
                            {
                                CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[i];
                                if (objElement.ElmNo > m_nMaxElmNo)
                                {
                                    nGrabElmNo = objElement.ElmNo;
                                    break;
                                }
                            }

                            if (nGrabElmNo > 0)
                            {
                                // The text is moved first; EditFramePoly and EditLinePoly then
                                // work from the polyline's new points.
                                RemakeStr(CADBuilder, nGrabElmNo, "", 0, true);

                                CADBuilderLib.DrawElement objDrawElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement(nGrabElmNo);
                                if (objDrawElement != null)
                                {
                                    cSelectGroup = "";
                                    cElementName = "";
                                    bFramePoly = false;
                                    bVerticalFlag = false;

                                    // GetDef2Info works out whether the moved element is the frame
                                    // or a line. It also selects the element, and that selection
                                    // is cleared below.
                                    if (GetDef2Info(CADBuilder, objDrawElement.ElmNo, ref cSelectGroup, ref cElementName, ref bFramePoly, ref bVerticalFlag))
                                    {
                                        short nNum = 0;
                                        object oVal = new double[1];
                                        object oVal2 = new double[1];
                                        objDrawElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                                        {
                                            oVal = new double[nNum];
                                            oVal2 = new double[nNum];
                                            objDrawElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                                        }

                                        double[] dPolyX = (double[])oVal;
                                        double[] dPolyY = (double[])oVal2;

                                        if (bFramePoly == true)
                                        {
                                            // The frame was dragged: a move of the same size moves
                                            // every other definition element with it, and a resize
                                            // stretches or removes the lines.
                                            EditFramePoly(CADBuilder, objDrawElement.ElmNo, m_dFramePolyX, m_dFramePolyY, dPolyX, dPolyY);
                                        }
                                        else
                                        {
                                            // A line was dragged: it is put back where it was if
                                            // it now lies on or outside the frame.
                                            EditLinePoly(CADBuilder, objDrawElement.ElmNo, m_dLinePolyX, m_dLinePolyY, dPolyX, dPolyY);
                                        }
                                    }
                                }
                            }

                            CADBuilder.ClearSelect();
                            CADBuilder.ResetGrabPoint(0);
                            // Ends the angle constraint set on EVT_ONGRAB_SELECTED.
                            CADBuilder.SetAngleMode(false);

                            CADBuilder.ReDraw();
                            break;

                        // When the picked element is the frame, DeleteDef clears the whole layer
                        // and reports it, so the session goes back to drawing a new frame.
                        case EVENT.EVT_DELETE:
                            Common.BeginCmd(CADBuilder);

                            bool bDeleteFrame = false;
                            DeleteDef(CADBuilder, m_nSelectElmNo, m_nDefineType, ref bDeleteFrame);

                            if (bDeleteFrame)
                            {
                                m_nParam = 0;
                                frmMain.SetGuidMessage("表の範囲を指定して下さい。(始点)");
                            }

                            CADBuilder.ResetGrabPoint(0);
                            CADBuilder.ReDraw();
                            break;

                        // Saving works the same as in area mode.
                        case EVENT.EVT_ENTER:	// 定義情報の保存
                            if (IsExsitDefElm(CADBuilder))
                            {
                                frmSnapAreaSave frmSnapAreaSave = new frmSnapAreaSave();
                                frmSnapAreaSave.DefineName = m_cDefineName;
                                // 定義情報の保存
                                if (frmSnapAreaSave.ShowDialog() == DialogResult.OK)
                                {
                                    string cDefineName = frmSnapAreaSave.DefineName;

                                    // 分類情報の取得
                                    string cCategoryName = "";
                                    int nCategoryNo = 0;
                                    int nDefineType = 0;
                                    Common.GetCategoryInfo(m_nCategoryNo, ref cCategoryName, ref nCategoryNo, ref nDefineType);

                                    // 定義情報の取得
                                    DefineInfo objDefineInfo = new DefineInfo();
                                    if (Common.GetDefineInfo(CADBuilder, cDefineName, cCategoryName, m_nCategoryNo, nDefineType, ref objDefineInfo))
                                    {
                                        if (m_nCmdID == (int)CmdSnapAreaDef.NEW)
                                        {
											//
											// 定義情報リストへ保存
											//
											clsGlobal.g_DefineInfo.Add(objDefineInfo);
                                        }
                                        else if (m_nCmdID == (int)CmdSnapAreaDef.EDIT)
                                        {
                                            //
                                            // 定義情報リストへ保存
                                            //
                                            clsGlobal.g_DefineInfo[m_nDefineInfoIndex] = objDefineInfo;
                                        }

										// 定義データのxml出力
										clsFileIO.SaveDefineData();

                                        Common.MsgInfo("定義情報を保存しました。");

                                        //
                                        // 定義レイヤの要素を削除し、図面上に余分な要素を残さないようにします。
                                        //
                                        Common.DeleteLayerElm(CADBuilder, (int)LAYER.FRMDEF_LAYER);

                                        bExitCmd = true;
                                    }
                                }

                                frmSnapAreaSave.Dispose();
                            }
                            else
                            {
                                Common.MsgErr("定義要素が存在しません。");
                            }
                            break;

                        // After undo the frame may or may not exist. If no five-point polyline is
                        // left on the layer, the session restarts at the first frame corner;
                        // otherwise it continues with line placement.
                        case EVENT.EVT_UNDO:
                            // 元に戻る
                            Common.Undo(CADBuilder);

                            //
                            // 表範囲が存在しない場合は定義がリセット
                            //
                            double[] dFramePolyX1 = new double[4];
                            double[] dFramePolyY1 = new double[4];
                            int nFramePolyElm = 0;

                            // Only the found or not-found result is used; the coordinates and
                            // element number written into these locals are discarded.
                            if (!GetFramePolyInfo(CADBuilder, ref dFramePolyX1[0], ref dFramePolyY1[0], ref dFramePolyX1[1], ref dFramePolyY1[1], ref nFramePolyElm))
                            {
                                frmMain.SetGuidMessage("表の範囲を指定して下さい。(始点)");
                                m_nParam = 0;
                            }
                            else
                            {
                                frmMain.SetGuidMessage("縦線または横線の基準点を指定して下さい。(Enter：保存)");
                                m_nParam = 2;
                            }
                            break;

                        // Redo can bring back or remove the frame, so the stage is worked out
                        // again in the same way as after undo.
                        case EVENT.EVT_REDO:
                            // やり直し
                            Common.Redo(CADBuilder);

                            //
                            // 表範囲が存在しない場合は定義がリセット
                            //
                            dFramePolyX1 = new double[4];
                            dFramePolyY1 = new double[4];
                            nFramePolyElm = 0;

                            if (!GetFramePolyInfo(CADBuilder, ref dFramePolyX1[0], ref dFramePolyY1[0], ref dFramePolyX1[1], ref dFramePolyY1[1], ref nFramePolyElm))
                            {
                                frmMain.SetGuidMessage("表の範囲を指定して下さい。(始点)");
                                m_nParam = 0;
                            }
                            else
                            {
                                frmMain.SetGuidMessage("縦線または横線の基準点を指定して下さい。(Enter：保存)");
                                m_nParam = 2;
                            }
                            break;

						// Ending works the same as in area mode, but with a question worded for
						// editing.
						case EVENT.EVT_ESCAPE:
							bool bAnswer = false;

							if (IsExsitDefElm(CADBuilder))
							{
								if (Common.MsgQuestionYesNo("定義情報が保存されていません。\r\n定義編集を終了しますか？") == DialogResult.Yes)
								{
									//
									// 定義レイヤの要素を削除し、図面上に余分な要素を残さないようにします。
									//
									Common.DeleteLayerElm(CADBuilder, (int)LAYER.FRMDEF_LAYER);
									bAnswer = true;
								}
							}
							else
							{
								bAnswer = true;
							}

							if (bAnswer == true)
							{
								CADBuilder.ClearSelect();
								CADBuilder.ResetGrabPoint(0);
								CADBuilder.ResetRubber();

								bExitCmd = true;
							}
							break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
            finally
            {
                CADBuilder.PopAttr();
            }

            return bExitCmd;
        }

        // 地図上の定義を取得
        private bool IsExsitDef(AxCADBuilder CADBuilder, double dX, double dY, ref string cGroup, ref int nLineElmNo, ref string cElementName)
        {
            bool bExistDef = false; // 定義あり

            try
            {
                // The array is sized for the two element types. The layer mask passes a count of
                // 1, so only the first entry counts for it.
                int[] nMask = new int[2];

                CADBuilder.ClearElementMask();
                nMask[0] = LAYER.FRMDEF_LAYER;
                CADBuilder.SetElementMask((short)MASK.LAYNO, (short)1, nMask);

                nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                nMask[1] = (short)ELMTYPE.ELMTYPE_TEXT;
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)2, nMask);
                // A window from the point to itself selects whatever the control finds at the
                // clicked position under the masks above.
                CADBuilder.MaskedSelect(false, dX, dY, dX, dY);

                CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.SelectElements();

                // The selection is cleared so that only the definition's polyline, added back by
                // AddSelect below, stays selected.
                CADBuilder.ClearSelect();
                CADBuilder.ReDraw();

                if (objElements != null && objElements.Count > 0)
                {
                    // Only the first hit is used when several elements lie under the point.
                    CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[0];
                    if (objElement.Type == (short)ELMTYPE.ELMTYPE_POLY)
                    {
                        CADBuilder.AddSelect(objElement.ElmNo);

                        objElement.GetGroup(ref cGroup);

                        // 地図ポリゴン番号を取得
                        nLineElmNo = objElement.ElmNo;

						//
						// 定義用文字列を取得（定義名）
						//
						CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                        if (objSelElements != null)
                        {
                            // This loop has no break, so if the group holds several texts, the
                            // last one's string is returned.
                            for (int i = 0; i < objSelElements.Count; ++i)
                            {
                                CADBuilderLib.DrawElement objElement2 = (CADBuilderLib.DrawElement)objSelElements[i];
                                if (objElement2.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                                {
                                    // 
                                    // element系列番号から、文字列情報を取得
                                    // font コード、格納位置、文字列を戻します。 
                                    //
                                    short nStrNum = 0;
									object strXi = null;
									object strYi = null;
									// Reads text string 1 of the element into cElementName; the
									// position outputs are not used.
									objElement2.GetTextStringData(ref nStrNum, (short)1, ref strXi, ref strYi, ref cElementName);
                                }
                            }
                        }
                    }
                    else if (objElement.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                    {
                        //
                        // element系列番号から、文字列情報を取得
                        // font コード、格納位置、文字列を戻します。 
                        //
                        short nStrNum = 0;
						object X = null;
						object Y = null;
						objElement.GetTextStringData(ref nStrNum, (short)1, ref X, ref Y, ref cElementName);

                        objElement.GetGroup(ref cGroup);

                        CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                        if (objSelElements != null)
                        {
                            for (int i = 0; i < objSelElements.Count; ++i)
                            {
                                CADBuilderLib.DrawElement objElement2 = (CADBuilderLib.DrawElement)objSelElements[i];
                                if (objElement2.Type == (short)ELMTYPE.ELMTYPE_POLY)
                                {
                                    CADBuilder.AddSelect(objElement2.ElmNo);

                                    //
                                    // 地図ポリゴン番号を取得
                                    //
                                    nLineElmNo = objElement2.ElmNo;
                                    break;
                                }
                            }
                        }
                    }

                    bExistDef = true;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bExistDef;
        }

        // 地図上の定義を取得
        private bool IsExsitDef2(AxCADBuilder CADBuilder, double dX, double dY, ref string cGroup, ref int nLineElmNo, ref string cElementName, ref bool bFramePoly, ref bool bVerticalFlag)
        {
            bool bExistDef = false; // 定義あり

            try
            {
                int[] nMask = new int[2];

                CADBuilder.ClearElementMask();
                nMask[0] = LAYER.FRMDEF_LAYER;
                CADBuilder.SetElementMask((short)MASK.LAYNO, (short)1, nMask);

                nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                nMask[1] = (short)ELMTYPE.ELMTYPE_TEXT;
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)2, nMask);
                CADBuilder.MaskedSelect(false, dX, dY, dX, dY);

                CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.SelectElements();

                CADBuilder.ClearSelect();
                CADBuilder.ReDraw();

                if (objElements != null && objElements.Count > 0)
                {
                    CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[0];
                    if (objElement.Type == (short)ELMTYPE.ELMTYPE_POLY)
                    {
                        short nNum = 0;
                        object oVal = new double[1];
                        object oVal2 = new double[1];
                        objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                        {
                            oVal = new double[nNum];
                            oVal2 = new double[nNum];

                            objElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                        }

                        double[] dPloyX = (double[])oVal;
                        double[] dPloyY = (double[])oVal2;

                        bFramePoly = false;

                        // For example (30,0)-(30,100) is vertical and (0,40)-(100,40) is
                        // horizontal. bVerticalFlag is left unchanged when the hit is the frame.
                        if (nNum == 5)//矩形
                        {
                            bFramePoly = true;
                        }
                        else
                        {
                            bVerticalFlag = false;

                            //
                            // 縦方向線定義かチェック
                            //
                            if (nNum == 2 && dPloyX[0] == dPloyX[1])
                            {
                                bVerticalFlag = true;
                            }
                        }


                        CADBuilder.AddSelect(objElement.ElmNo);

                        objElement.GetGroup(ref cGroup);

                        // 地図ポリゴン番号を取得
                        nLineElmNo = objElement.ElmNo;

                        CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                        if (objSelElements != null)
                        {
                            for (int i = 0; i < objSelElements.Count; ++i)
                            {
                                CADBuilderLib.DrawElement objElement2 = (CADBuilderLib.DrawElement)objSelElements[i];
                                if (objElement2.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                                {
                                    // 
                                    // element系列番号から、文字列情報を取得
                                    // font コード、格納位置、文字列を戻します。 
                                    //
                                    short nStrNum = 0;
                                    object strXi = null;
                                    object strYi = null;
                                    objElement2.GetTextStringData(ref nStrNum, (short)1, ref strXi, ref strYi, ref cElementName);
                                    break;
                                }
                            }
                        }
                    }
                    else if (objElement.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                    {
                        //
                        // element系列番号から、文字列情報を取得
                        // font コード、格納位置、文字列を戻します。 
                        //
                        short nStrNum = 0;
                        object X = null;
                        object Y = null;
                        objElement.GetTextStringData(ref nStrNum, (short)1, ref X, ref Y, ref cElementName);

                        // When a text is hit, its group's first polyline decides the frame and
                        // vertical flags.
                        objElement.GetGroup(ref cGroup);

                        CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                        if (objSelElements != null)
                        {
                            for (int i = 0; i < objSelElements.Count; ++i)
                            {
                                CADBuilderLib.DrawElement objElement2 = (CADBuilderLib.DrawElement)objSelElements[i];
                                if (objElement2.Type == (short)ELMTYPE.ELMTYPE_POLY)
                                {
                                    short nNum = 0;
                                    object oVal = new double[1];
                                    object oVal2 = new double[1];
                                    objElement2.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                                    {
                                        oVal = new double[nNum];
                                        oVal2 = new double[nNum];

                                        objElement2.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                                    }

                                    double[] dPloyX = (double[])oVal;
                                    double[] dPloyY = (double[])oVal2;

                                    bFramePoly = false;

                                    if (nNum == 5)//矩形
                                    {
                                        bFramePoly = true;
                                    }
                                    else
                                    {
                                        bVerticalFlag = false;

                                        //
                                        // 縦方向線定義かチェック
                                        //
                                        if (nNum == 2 && dPloyX[0] == dPloyX[1])
                                        {
                                            bVerticalFlag = true;
                                        }
                                    }

                                    CADBuilder.AddSelect(objElement2.ElmNo);

                                    //
                                    // 地図ポリゴン番号を取得
                                    //
                                    nLineElmNo = objElement2.ElmNo;
                                    break;
                                }
                            }
                        }
                    }

                    bExistDef = true;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bExistDef;
        }


        // 定義名の更新
        private void RemakeStr(AxCADBuilder CADBuilder, int nPolyElmNo, string cText, int nElementNo, bool bEdit)
        {
            CADBuilder.PushAttr();

            try
            {
                // Makes sure the new text lands on the definition layer.
                CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

                CADBuilderLib.DrawElement objDrawElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement(nPolyElmNo);
                if (objDrawElement != null)
                {
                    short nNum = 0;
                    object oVal = new double[1];
                    object oVal2 = new double[1];
                    objDrawElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                    {
                        oVal = new double[nNum];
                        oVal2 = new double[nNum];

                        objDrawElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                    }

                    double[] dPloyX = (double[])oVal;
                    double[] dPloyY = (double[])oVal2;

                    // 地図ポリゴンのグループ番号を取得
                    string cGroup = "";
                    objDrawElement.GetGroup(ref cGroup);

                    CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                    if (objElements != null)
                    {
                        // These stay empty or zero when the group has no text, as with a
                        // horizontal line. In that case nothing is deleted, and with bEdit true a
                        // text with an empty string and element number 0 is added.
                        int nOldStrElmNo = 0;
                        string cOldElementName = "";
                        int nOldElementNo = 0;

                        // Takes the first text in the group and stops there.
                        for (int i = 0; i < objElements.Count; ++i)
                        {
                            CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[i];
                            if (objElement.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                            {
                                nOldStrElmNo = objElement.ElmNo;

                                // 
                                // element系列番号から、文字列情報を取得
                                // font コード、格納位置、文字列を戻します。 
                                //
                                short nStrNum = 0;
                                object strXi = null;
                                object strYi = null;
                                objElement.GetTextStringData(ref nStrNum, (short)1, ref strXi, ref strYi, ref cOldElementName);

                                Common.GetElementNo(CADBuilder, objElement.ElmNo, ref nOldElementNo);

                                break;
                            }
                        }

						//
						// 旧文字列要素をセットし直して削除
						//
						CADBuilder.SetCurrentGroup(cGroup);

						if (nOldStrElmNo > 0)
						{
							CADBuilder.Delete(1, nOldStrElmNo);
						}

						CADBuilder.TextPosition = (short)TEXTORG.TOP_RIGHT;		// 文字列の定義点
                        CADBuilder.TextWidth = (short)clsGlobal.g_SettingData.nTextWidth;		// 文字 幅(U 座標値:9～2000)
                        CADBuilder.TextHeight = (short)clsGlobal.g_SettingData.nTextHeight;		// 文字 高さ(U 座標値:9～2000)
                        CADBuilder.TextColor = (short)COLOR.DARK_GRAY;		// 文字の色コード

                        int nTextNo = 0;

                        if (bEdit)
                        {
                            // Re-anchors the existing name after a move, so the element number
                            // read by Common.GetElementNo moves with the text.
                            nTextNo = CADBuilder.AddString((short)1, dPloyX.Max(), dPloyY.Max(), cOldElementName);
                            Common.SetElementNo(CADBuilder, nTextNo, nOldElementNo);
                        }
                        else
                        {
                            nTextNo = CADBuilder.AddString((short)1, dPloyX.Max(), dPloyY.Max(), cText);
                            Common.SetElementNo(CADBuilder, nTextNo, nElementNo);
                        }

                        CADBuilder.SetCurrentGroup("");

                        CADBuilder.ReDraw();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
            finally
            {
                CADBuilder.PopAttr();
            }
        }

        // グループの削除
        private void DeleteDef(AxCADBuilder CADBuilder, long nPolyElmNo, int nDefType, ref bool bDeleteFrame)
        {
            try
            {
                // Reset first, so the caller sees false whenever nothing is found or an exception
                // is logged.
                bDeleteFrame = false;

                CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement((int)nPolyElmNo);
                if (objElement != null)
                {
                    string cGroup = "";
                    objElement.GetGroup(ref cGroup);
                    CADBuilderLib.DrawElements objDrawElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);

                    short nNum = 0;
                    object oVal = new double[1];
                    object oVal2 = new double[1];
                    // Only the point count is needed; it is read while the element still exists,
                    // because the element's group is deleted below.
                    objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);

                    if (objDrawElements != null)
                    {
                        for (int i = 0; i < objDrawElements.Count; ++i)
                        {
                            CADBuilderLib.DrawElement objDrawElement = (CADBuilderLib.DrawElement)objDrawElements[i];
                            CADBuilder.Delete(1, objDrawElement.ElmNo);
                        }

                        //
                        // 属性なし図形データを削除
                        //
                        CADBuilderLib.DrawElement objGrpElm = (CADBuilderLib.DrawElement)CADBuilder.GroupElement(cGroup);
                        if (objGrpElm != null)
                        {
                            CADBuilder.Delete(1, objGrpElm.ElmNo);
                        }

                        //
                        // 表形式範囲定義用のフレーム座標を削除
                        //
                        if (nDefType == DEFINE_TYPE.COLROW && nNum > 2)
                        {
                            Common.DeleteLayerElm(CADBuilder, (int)LAYER.FRMDEF_LAYER);
                            bDeleteFrame = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        // 定義要素が存在するかチェック
        private bool IsExsitDefElm(AxCADBuilder CADBuilder)
        {
            bool bRet = false;

            try
            {
                int[] nMask = new int[1];
                CADBuilder.ClearElementMask();
                nMask[0] = LAYER.FRMDEF_LAYER;
                CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();
                if (objElements != null && objElements.Count > 0)
                {
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Scans the polylines on the definition layer and returns true when a five-point rectangle
        /// is found, with its bounding box and element number. The loop has no break, so with
        /// several rectangles the last one listed wins. For example, corners 0..100 by 0..50 give
        /// (0,0) and (100,50).
        /// </summary>
        private bool GetFramePolyInfo(AxCADBuilder CADBuilder, ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref int nFramePolyElm)
        {
            bool bRet = false;

            try
            {
                int[] nMask = new int[1];
                CADBuilder.ClearElementMask();
                nMask[0] = LAYER.FRMDEF_LAYER;
                CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();
                if (objElements != null && objElements.Count > 0)
                {
                    for (int i = 0; i < objElements.Count; ++i)
                    {
                        CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[i];
                        short nNum = 0;
                        object oVal = new double[1];
                        object oVal2 = new double[1];
                        objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                        {
                            oVal = new double[nNum];
                            oVal2 = new double[nNum];

                            objElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                        }

                        double[] dPloyX = (double[])oVal;
                        double[] dPloyY = (double[])oVal2;

                        if (nNum == 5)//矩形
                        {
                            dX1 = dPloyX.Min();
                            dY1 = dPloyY.Min();
                            dX2 = dPloyX.Max();
                            dY2 = dPloyY.Max();

                            nFramePolyElm = objElement.ElmNo;
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Decides where a new table line goes when the frame is clicked. Each frame edge is drawn
        /// as a temporary line, the click is hit-tested against those lines only, the line through
        /// the click is derived from the hit edge, and the temporary lines are deleted again.
        /// Returns false, with the outputs unchanged, when no case matches.
        /// </summary>
        private bool GetMakeLinePos(AxCADBuilder CADBuilder, int nFramePolyElm, double dX, double dY, ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref bool bVertical)
        {
            bool bRet = false;

            CADBuilder.PushAttr();

            try
            {
                CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement(nFramePolyElm);
                if (objElement != null)
                {
                    short nNum = 0;
                    object oVal = new double[1];
                    object oVal2 = new double[1];
                    objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                    {
                        oVal = new double[nNum];
                        oVal2 = new double[nNum];

                        objElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                    }

                    double[] dPolyX = (double[])oVal;
                    double[] dPolyY = (double[])oVal2;

                    CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

                    // One segment per pair of neighbouring points: four for the five-point frame.
                    int[] nLineElm = new int[nNum - 1];

                    //
                    // 矩型線は一時線定義
                    //
                    for (int i = 0; i < nNum - 1; ++i)
                    {
                        double[] dPolyX2 = new double[2];
                        double[] dPolyY2 = new double[2];

                        dPolyX2[0] = dPolyX[i];
                        dPolyY2[0] = dPolyY[i];

                        dPolyX2[1] = dPolyX[i + 1];
                        dPolyY2[1] = dPolyY[i + 1];

                        nLineElm[i] = CADBuilder.AddLine(dPolyX2[0], dPolyY2[0], dPolyX2[1], dPolyY2[1]);
                    }

                    //
                    // 一時要素に対する座標選択
                    //
                    int[] nMask = new int[1];
                    CADBuilder.ClearElementMask();
                    nMask[0] = LAYER.FRMDEF_LAYER;
                    CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);
                    nMask[0] = (short)ELMTYPE.ELMTYPE_LINE;
                    CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                    // The masks limit this hit test to LINE elements, so only the temporary edges
                    // can match and the frame polyline itself cannot.
                    CADBuilder.MaskedSelect(false, dX, dY, dX, dY);

                    CADBuilderLib.DrawElements objSelectElements = (CADBuilderLib.DrawElements)CADBuilder.SelectElements();
                    CADBuilder.ClearSelect();
                    CADBuilder.ReDraw();

                    // Exactly one edge must be hit. A click near a corner that touches two edges
                    // falls through to the else branch below.
                    if (objSelectElements.Count == 1)
                    {
                        objElement = (CADBuilderLib.DrawElement)objSelectElements[0];

                        //
                        // 始点終点の取得
                        //
                        double[] x = new double[2];
                        double[] y = new double[2];

                        objElement.GetLineData(ref x[0], ref y[0], ref x[1], ref y[1]);

                        // The hit edge is vertical, so a horizontal line is made at the click's Y
                        // across the frame's full width. With a 0..100 by 0..50 frame, a click at
                        // (0,20) gives (0,20)-(100,20).
                        if (x[0] == x[1])
                        {
                            dX1 = dPolyX.Min();
                            dY1 = dY;
                            dX2 = dPolyX.Max();
                            dY2 = dY;

                            bVertical = false;
                            bRet = true;
                        }
                        else if (y[0] == y[1])
                        {
                            dX1 = dX;
                            dY1 = dPolyY.Min();
                            dX2 = dX;
                            dY2 = dPolyY.Max();

                            bVertical = true;
                            bRet = true;
                        }
                    }
                    else
                    {
                        // Here objElement is still the frame polyline. A vertical line is made
                        // only when the click lies within 1.0 in both X and Y of the third and
                        // fourth values returned by GetArea.
                        double[] dArea = new double[4];
                        objElement.GetArea(ref dArea[0], ref dArea[1], ref dArea[2], ref dArea[3]);

                        if (Math.Abs(dX - dArea[2]) <= 1.0 && Math.Abs(dY - dArea[3]) <= 1.0)
                        {
                            dX1 = dX;
                            dY1 = dPolyY.Min();
                            dX2 = dX;
                            dY2 = dPolyY.Max();

                            bVertical = true;
                            bRet = true;
                        }
                    }

                    // Every temporary edge is deleted whichever branch ran, so none of them stays
                    // on the layer.
                    CADBuilder.Delete(nLineElm.Count(), nLineElm);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
            finally
            {
                CADBuilder.PopAttr();
            }

            return bRet;
        }

        /// <summary>
        /// Like IsExsitDef2, but for a known element number instead of a clicked point. It handles
        /// polylines only and returns false for any other type. It selects the element, reports the
        /// frame and vertical flags, and takes the name from the group's texts, with the last text
        /// winning because the loop has no break.
        /// </summary>
        private bool GetDef2Info(AxCADBuilder CADBuilder, int nSelectElmNo, ref string cGroup, ref string cElementName, ref bool bFramePoly, ref bool bVerticalFlag)
        {
            bool bRet = false;

            try
            {
                CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement(nSelectElmNo);
                if (objElement != null)
                {
                    if (objElement.Type == (int)ELMTYPE.ELMTYPE_POLY)
                    {
                        short nNum = 0;
                        object oVal = new double[1];
                        object oVal2 = new double[1];
                        objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                        {
                            oVal = new double[nNum];
                            oVal2 = new double[nNum];

                            objElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                        }

                        double[] dPloyX = (double[])oVal;
                        double[] dPloyY = (double[])oVal2;

                        bFramePoly = false;

                        if (nNum == 5)//矩形
                        {
                            bFramePoly = true;
                        }
                        else
                        {
                            bVerticalFlag = false;

                            //
                            // 縦方向線定義かチェック
                            //
                            if (nNum == 2 && dPloyX[0] == dPloyX[1])
                            {
                                bVerticalFlag = true;
                            }
                        }


                        CADBuilder.AddSelect(objElement.ElmNo);

                        objElement.GetGroup(ref cGroup);

                        CADBuilderLib.DrawElements objSelElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cGroup);
                        if (objSelElements != null)
                        {
                            for (int i = 0; i < objSelElements.Count; ++i)
                            {
                                CADBuilderLib.DrawElement objElement2 = (CADBuilderLib.DrawElement)objSelElements[i];
                                if (objElement2.Type == (short)ELMTYPE.ELMTYPE_TEXT)
                                {
                                    // 
                                    // element系列番号から、文字列情報を取得
                                    // font コード、格納位置、文字列を戻します。 
                                    //
                                    short nStrNum = 0;
                                    object strXi = null;
                                    object strYi = null;
                                    objElement2.GetTextStringData(ref nStrNum, (short)1, ref strXi, ref strYi, ref cElementName);
                                }
                            }
                        }

                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bRet;
        }

        //
        // 外枠定義編集
        //
        private bool EditFramePoly(AxCADBuilder CADBuilder, int nFrameElmNo, double[] dBeforePolyX, double[] dBeforePolyY, double[] dAfterPolyX, double[] dAfterPolyY)
        {
            bool bRet = false;

            CADBuilder.PushAttr();
            CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

            try
            {
                // 
                // 外枠線サイズ変更の場合は他の定義を移動
                //
                double dBeforeFrameWidth = Math.Abs(dBeforePolyX.Max() - dBeforePolyX.Min());
                double dBeforeFrameheight = Math.Abs(dBeforePolyY.Max() - dBeforePolyY.Min());

                double dAfterFrameWidth = Math.Abs(dAfterPolyX.Max() - dAfterPolyX.Min());
                double dAfterFrameheight = Math.Abs(dAfterPolyY.Max() - dAfterPolyY.Min());

                if (Math.Abs(dBeforeFrameWidth - dAfterFrameWidth) < 0.00001 &&
                    Math.Abs(dBeforeFrameheight - dAfterFrameheight) < 0.00001)
                {
                    // Example: a frame centred at (50,25) before and (70,35) after moves the other
                    // elements by (+20,+10).
                    double dBeforeCenterX = (dBeforePolyX.Max() + dBeforePolyX.Min()) / 2;
                    double dBeforeCenterY = (dBeforePolyY.Max() + dBeforePolyY.Min()) / 2;

                    double dAfterCenterX = (dAfterPolyX.Max() + dAfterPolyX.Min()) / 2;
                    double dAfterCenterY = (dAfterPolyY.Max() + dAfterPolyY.Min()) / 2;

                    int[] nMask = new int[1];

                    // Only the layer is masked here, not the element type, so texts move along
                    // with the lines.
                    CADBuilder.ClearElementMask();
                    nMask[0] = LAYER.FRMDEF_LAYER;
                    CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                    CADBuilderLib.DrawElements objElement = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();
                    List<int> nEleList = new List<int>();
                    for (int i = 0; i < objElement.Count; ++i)
                    {
                        CADBuilderLib.DrawElement objPloyElm = (CADBuilderLib.DrawElement)objElement[i];
                        if (objPloyElm != null)
                        {
                            // The frame has already been moved by the grab, so it is left out of
                            // the move.
                            if (objPloyElm.ElmNo != nFrameElmNo)
                            {
                                nEleList.Add(objPloyElm.ElmNo);
                            }
                        }
                    }

                    CADBuilder.EditMove(nEleList.Count(), nEleList.ToArray(), dBeforeCenterX, dBeforeCenterY, 0, 1, false, dAfterCenterX, dAfterCenterY);
                }
                else
                {
                    int[] nMask = new int[1];

                    CADBuilder.ClearElementMask();
                    nMask[0] = LAYER.FRMDEF_LAYER;
                    CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                    // In the resize case only polylines are looked at; texts are re-placed through
                    // RemakeStr or deleted with their group.
                    nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                    CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                    CADBuilderLib.DrawElements objElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();

                    //
                    // 外枠要素以外
                    //
                    for (int i = 0; i < objElements.Count; ++i)
                    {
                        CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)objElements[i];
                        if (objElement.ElmNo != nFrameElmNo)
                        {
                            short nNum = 0;
                            object oVal = new double[1];
                            object oVal2 = new double[1];
                            objElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                            {
                                oVal = new double[nNum];
                                oVal2 = new double[nNum];

                                objElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                            }

                            double[] dPolyX = (double[])oVal;
                            double[] dPolyY = (double[])oVal2;

                            string cHLineGroup = "";
                            objElement.GetGroup(ref cHLineGroup);

                            // The replacement line is added to the old line's group so that it
                            // keeps its name text.
                            CADBuilder.SetCurrentGroup(cHLineGroup);

                            // Only two-point polylines are lines; other polylines are skipped.
                            if (nNum == 2)
                            {
                                if (dPolyX[0] == dPolyX[1])// 縦方向線定義
                                {
                                    CADBuilder.LineColor = (short)COLOR.AQUA;
                                    CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nVLineWidth;

                                    double[] VLinePolyX = new double[2];
                                    double[] VLinePolyY = new double[2];

                                    // The line keeps its X but takes the new frame's full height.
                                    VLinePolyX[0] = dPolyX[0];
                                    VLinePolyY[0] = dAfterPolyY.Min();

                                    VLinePolyX[1] = VLinePolyX[0];
                                    VLinePolyY[1] = dAfterPolyY.Max();

                                    // Inclusive test: a line lying exactly on a frame edge is
                                    // kept. Example: the frame shrinks from X 0..100 to 0..60; a
                                    // line at X=30 becomes (30,ymin)-(30,ymax), and a line at X=80
                                    // is deleted.
                                    if (VLinePolyX[0] >= dAfterPolyX.Min() &&
                                        VLinePolyX[0] <= dAfterPolyX.Max())  // 外枠内
                                    {
                                        int nLineElm = CADBuilder.AddPoly(VLinePolyX.Count(), VLinePolyX, VLinePolyY);
                                        // The text is re-anchored to the new line while the old
                                        // line, and with it the name, still exist in the group;
                                        // the old line is deleted only after that.
                                        RemakeStr(CADBuilder, nLineElm, "", 0, true);

                                        CADBuilder.Delete(1, objElement.ElmNo);
                                    }
                                    else
                                    {
                                        // 
                                        // 外部に出た線定義の削除
                                        // 
                                        CADBuilderLib.DrawElements objDrawElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cHLineGroup);
                                        if (objDrawElements != null)
                                        {
                                            for (int j = 0; j < objDrawElements.Count; ++j)
                                            {
                                                CADBuilderLib.DrawElement objDrawElement = (CADBuilderLib.DrawElement)objDrawElements[j];
                                                if (objDrawElement.Type == (int)ELMTYPE.ELMTYPE_POLY ||
                                                    objDrawElement.Type == (int)ELMTYPE.ELMTYPE_TEXT)
                                                {
                                                    CADBuilder.Delete(1, objDrawElement.ElmNo);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // 
                                    // 横方向線定義
                                    // 
                                    CADBuilder.LineColor = (short)COLOR.BLUE;
                                    CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nHLineWidth;

                                    double[] HLinePolyX = new double[2];
                                    double[] HLinePolyY = new double[2];

                                    // A horizontal line keeps its Y but takes the new frame's full
                                    // width, and it is kept only when that Y is within the new
                                    // height, edges included.
                                    HLinePolyX[0] = dAfterPolyX.Min();
                                    HLinePolyY[0] = dPolyY[0];

                                    HLinePolyX[1] = dAfterPolyX.Max();
                                    HLinePolyY[1] = HLinePolyY[0];


                                    if (HLinePolyY[0] >= dAfterPolyY.Min() &&
                                        HLinePolyY[0] <= dAfterPolyY.Max())  // 外枠内
                                    {
                                        int nLineElm = CADBuilder.AddPoly(HLinePolyX.Count(), HLinePolyX, HLinePolyY);
                                        RemakeStr(CADBuilder, nLineElm, "", 0, true);

                                        CADBuilder.Delete(1, objElement.ElmNo);
                                    }
                                    else
                                    {
                                        // 
                                        // 外部に出た線定義の削除
                                        // 
                                        CADBuilderLib.DrawElements objDrawElements = (CADBuilderLib.DrawElements)CADBuilder.GroupElements(cHLineGroup);
                                        if (objDrawElements != null)
                                        {
                                            for (int j = 0; j < objDrawElements.Count; ++j)
                                            {
                                                CADBuilderLib.DrawElement objDrawElement = (CADBuilderLib.DrawElement)objDrawElements[j];
                                                if (objDrawElement.Type == (int)ELMTYPE.ELMTYPE_POLY ||
                                                    objDrawElement.Type == (int)ELMTYPE.ELMTYPE_TEXT)
                                                {
                                                    CADBuilder.Delete(1, objDrawElement.ElmNo);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            CADBuilder.SetCurrentGroup("");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
            finally
            {
                CADBuilder.PopAttr();
            }

            return bRet;
        }

        //
        // 線定義編集
        //
        private bool EditLinePoly(AxCADBuilder CADBuilder, int nLineElmNo, double[] dBeforePolyX, double[] dBeforePolyY, double[] dAfterPolyX, double[] dAfterPolyY)
        {
            bool bRet = false;

            CADBuilder.PushAttr();
            CADBuilder.SetLayerNoInfo(LAYER.FRMDEF_LAYER, "定義データ", true, true, true);

            try
            {
                //
                // 外枠定義
                // 
                int[] nMask = new int[1];

                CADBuilder.ClearElementMask();
                nMask[0] = LAYER.FRMDEF_LAYER;
                CADBuilder.SetElementMask((short)MASK.LAYNO, (short)nMask.Count(), nMask);

                nMask[0] = (short)ELMTYPE.ELMTYPE_POLY;
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Count(), nMask);

                CADBuilderLib.DrawElements objFrameElements = (CADBuilderLib.DrawElements)CADBuilder.MaskedElements();

                bool bFrame = false;
                double[] fFramePolyX = null;
                double[] fFramePolyY = null;

                for (int i = 0; i < objFrameElements.Count; ++i)
                {
                    CADBuilderLib.DrawElement objFrameElement = (CADBuilderLib.DrawElement)objFrameElements[i];
                    short nNum = 0;
                    object oVal = new double[1];
                    object oVal2 = new double[1];
                    objFrameElement.GetPolyData(ref nNum, 0, ref oVal, ref oVal2);
                    {
                        oVal = new double[nNum];
                        oVal2 = new double[nNum];

                        objFrameElement.GetPolyData(ref nNum, nNum, ref oVal, ref oVal2);
                    }

                    // Only the first rectangle found is used as the frame.
                    if (nNum == 5)//矩形
                    {
                        fFramePolyX = (double[])oVal;
                        fFramePolyY = (double[])oVal2;

                        bFrame = true;
                        break;
                    }
                }

                if (bFrame)
                {
                    bool bLineMove = false;
                    // The orientation is judged from the dragged line's new points: equal X values
                    // mean a vertical line.
                    if (dAfterPolyX[0] == dAfterPolyX[1])                      // 縦方向線定義
                    {
                        //
                        // 外部に出た場合
                        //
                        if (dAfterPolyX[0] <= fFramePolyX.Min() ||
                            dAfterPolyX[0] >= fFramePolyX.Max())
                        {
                            // The colour and width are set only when the line will be re-added, so
                            // that the restored line looks the same as the original.
                            CADBuilder.LineColor = (short)COLOR.AQUA;
                            CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nVLineWidth;

                            bLineMove = true;
                        }
                    }
                    else
                    {
                        //
                        // 外部に出た場合
                        //
                        if (dAfterPolyY[0] <= fFramePolyY.Min() ||
                            dAfterPolyY[0] >= fFramePolyY.Max())
                        {
                            CADBuilder.LineColor = (short)COLOR.BLUE;
                            CADBuilder.LineWidth = (short)clsGlobal.g_SettingData.nHLineWidth;

                            bLineMove = true;
                        }
                    }

                    if (bLineMove)
                    {
                        CADBuilderLib.DrawElement objElement = (CADBuilderLib.DrawElement)CADBuilder.DrawElement(nLineElmNo);
                        string cLineGroup = "";
                        objElement.GetGroup(ref cLineGroup);

                        CADBuilder.SetCurrentGroup(cLineGroup);
                        // The pre-drag points are re-added in the line's own group, the name text
                        // is re-anchored with its old name and number, and then the dragged line
                        // is deleted.
                        int nLineElm2 = CADBuilder.AddPoly(dBeforePolyX.Count(), dBeforePolyX, dBeforePolyY);

                        RemakeStr(CADBuilder, nLineElm2, "", 0, true);

                        CADBuilder.Delete(1, objElement.ElmNo);
                        CADBuilder.SetCurrentGroup("");
                    }

                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
            finally
            {
                CADBuilder.PopAttr();
            }

            return bRet;
        }
    }
}
