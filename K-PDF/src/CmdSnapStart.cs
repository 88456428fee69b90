/*
 * Places repeated copies of a chosen definition interactively. A dialog picks the definition and
 * vertical and horizontal counts. DefDrag builds a grid of elements and attaches it to the cursor.
 * Each left click drops the grid, writes snap data to file and starts a fresh drag. DefDrag stores
 * the definition, counts, element numbers and drag base point in fields, and later EventAction
 * calls read them to move, delete and rebuild the same grid, so Execute must run before
 * EventAction.
 */
using System;
using System.Linq;

namespace RALRARIX
{
    class CmdSnapStart : CmdBase
    {

        DefineInfo m_DefineInfo;
        /// <summary>
        /// Element numbers of the grid currently being dragged; stays null until DefDrag first
        /// builds one.
        /// </summary>
        int[] m_nElmNoAry;
        double m_dDragPosX;
        double m_dDragPosY;

        int m_nVerticalCnt;
        int m_nHorizonCnt;

        public CmdSnapStart(COMMAND_ID nCmdID)
            : base(nCmdID)
        { }

        public override bool Execute(frmMain frmMain, AxCADBuilderLib.AxCADBuilder CADBuilder)
        {
            bool bRet = false;

            try
            {
                Common.ResetUndoCount(CADBuilder);

                frmMain.SetGuidMessage("定義を選択して下さい。");

                //  入力形式設定画面
                using (frmSnapStart frmSnapStart = new frmSnapStart())
                if (frmSnapStart.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmMain.SetGuidMessage("基準点を指定して下さい。(左クリック：確定 / ESC：終了)");

                    DefineInfo DefineInfo = frmSnapStart.DefineInfo;
                    int nVerticalCnt = frmSnapStart.VerticalCnt;
                    int nHorizonCnt = frmSnapStart.HorizonCnt;

                    //  ドラッグ開始
                    DefDrag(CADBuilder, DefineInfo, nVerticalCnt, nHorizonCnt);
                    // True only when DefDrag stored no elements, so a successful setup returns
                    // false while a cancelled dialog returns true; an exception leaves the initial
                    // false.
                    bRet = (m_nElmNoAry == null);
                }
                else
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

        public override bool EventAction(frmMain frmMain,
            AxCADBuilderLib.AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle,
            int nKeyState, int nVal, string cVal, double dX, double dY,
            AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            bool bRet = false;

            // Drawing attributes are saved here and restored in the finally block whatever branch
            // runs.
            CADBuilder.PushAttr();

            try
            {
                switch (nEvtID)
                {
                    // A left click moves the grid from the stored base point to the clicked dX,
                    // dY. It then writes the snap file, clears the selection layer, and rebuilds
                    // and drags the same grid again, so placement repeats until ESC. Other buttons
                    // are ignored.
                    case EVENT.EVT_BUTTON_DOWN:
                        //  左クリック
                        if (nMusBtn == (int)MOUSE.MOUSE_LEFT_BTN)
                        {
                            //  座標を設定
                            CADBuilder.EditMove(m_nElmNoAry.Count(), m_nElmNoAry, m_dDragPosX, m_dDragPosY, 0, 1, false, dX, dY);

                            //  ドラッグ解除
                            CADBuilder.ResetDrag();

                            //  ファイル出力
                            string[] SnapData = null;
                            // The expected element count is the grid size, for example 2 vertical
                            // by 3 horizontal gives 6; the snap file is written only when
                            // GetSnapData succeeds.
                            if (Common.GetSnapData(CADBuilder, m_DefineInfo.nCategoryNo, m_DefineInfo.nDefineType, m_nVerticalCnt * m_nHorizonCnt, ref SnapData))
                                clsFileIO.MakeSnapFile(SnapData, m_DefineInfo.nCategoryNo);

                            //  ドラッグ解除
                            CADBuilder.ResetDrag();

                            //  Layer[2] 達を全て削除
                            Common.DeleteLayerElm(CADBuilder, (int)AXLAYER_NO.AXLAYER_NO_SELECT);

                            //  再描画
                            CADBuilder.ReDraw();

                            //  ドラッグ開始
                            DefDrag(CADBuilder, m_DefineInfo, m_nVerticalCnt, m_nHorizonCnt);
                        }
                        break;
                    // On a page change the drag is dropped and the selection layer cleared, then
                    // the grid is rebuilt from the stored definition and counts.
                    case EVENT.EVT_PAGE_CHANGE:
                        //  ドラッグ解除
                        CADBuilder.ResetDrag();
                        //  Layer[2] 達を全て削除
                        Common.DeleteLayerElm(CADBuilder, (int)AXLAYER_NO.AXLAYER_NO_SELECT);
                        //  再描画
                        CADBuilder.ReDraw();
                        //  ドラッグ開始
                        DefDrag(CADBuilder, m_DefineInfo, m_nVerticalCnt, m_nHorizonCnt);
                        break;
                    // ESC discards the grid still attached to the cursor and is the only event
                    // that returns true; every other event returns false.
                    case EVENT.EVT_ESCAPE:
                        //  ドラッグ解除
                        CADBuilder.ResetDrag();
                        //  ドラッグしていたエレメントを削除
                        CADBuilder.Delete(m_nElmNoAry.Count(), m_nElmNoAry);
                        //  再描画
                        CADBuilder.ReDraw();

                        bRet = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            finally
            {
                CADBuilder.PopAttr(); ;
            }

            return bRet;
        }

        private bool DefDrag(AxCADBuilderLib.AxCADBuilder CADBuilder, DefineInfo DefineInfo, int nVerticalCnt, int nHorizonCnt)
        {
            bool bRet = false;

            CADBuilder.PushAttr();

            // The draw lock is held while the grid is built, and the previous state is restored in
            // finally, followed by a redraw.
            bool bDrawLock = CADBuilder.DrawLock;
            CADBuilder.DrawLock = true;

            try
            {
                //  マルチ変形定義作成
                int[] ElmNoAry = null;
                double dDragPosX = 0;
                double dDragPosY = 0;
                // MakeMultiDefinesData supplies the drag base point and element numbers; if it
                // fails, the fields keep their previous values and false is returned.
                if (Common.MakeMultiDefinesData(CADBuilder, DefineInfo, nVerticalCnt, nHorizonCnt, ref dDragPosX, ref dDragPosY, ref ElmNoAry))
                {
                    //  ドラッグ開始
                    bRet = CADBuilder.SetDrag(
                        ElmNoAry.Count(), ElmNoAry,
                        dDragPosX, dDragPosY, 0, 1, false);

                    // Stored even when SetDrag returns false, so Execute's null check then sees
                    // elements and returns false.
                    m_DefineInfo = DefineInfo;
                    m_nElmNoAry = ElmNoAry;
                    m_dDragPosX = dDragPosX;
                    m_dDragPosY = dDragPosY;
                    m_nVerticalCnt = nVerticalCnt;
                    m_nHorizonCnt = nHorizonCnt;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            finally
            {
                CADBuilder.DrawLock = bDrawLock;;
                CADBuilder.ReDraw();

                CADBuilder.PopAttr();
            }

            return bRet;
        }
    }
}
