/*
 * Creates a new IFC base line. Execute opens frmCmdIFCBaseSet in mode 0. On OK it builds the line
 * set with CommonFunc.MakeIFCBaseLine, keeps the element numbers and group name, and waits; on
 * Cancel it returns true and the command ends at once. The next left click opens frmIFCFloorInfo.
 * On OK the floor data and click point are stored on the group, the elements are shown and moved
 * to the click, layer 165's last two flags are set, and the command ends. Escape deletes the
 * unplaced elements and ends.
 */
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ＩＦＣ基準線生成コマンドクラス
    /// </summary>
    class CmdIFCBaseSet : CmdBase
    {
        /// <summary>
        /// Element numbers made by MakeIFCBaseLine. The placement and Escape paths read its Length
        /// and rely on Execute having succeeded.
        /// </summary>
        private int[] _dragElmAry;
        private IBsLine.CBaseLine _CBs = null;
        /// <summary>
        /// Group created by MakeIFCBaseLine; the floor data is stored under this name.
        /// </summary>
        private string _ifcGroupName = "";
        //-------------------------------------------------------
        //　名称：ＩＦＣ基準線生成コマンド
        //　引数：
        //      DrawObjController   [in]    CAD処理クラス
        //              COMMAND_ID          コマンドＩＤ
        //　説明：処理の初期化
        //-------------------------------------------------------
        public CmdIFCBaseSet(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjController = DrawObjController;
        }
        //--------------------------------------------------------
        //　名称：Execute()
        //　引数：
        //      activeDrawWindow    [in]    操作対象の図面ウィンドウ
        //　説明：コマンド実行
        //--------------------------------------------------------
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //リターンコード初期化    
            bool bReturn = false;

            _dragElmAry = null;
            _ifcGroupName = "";

            // Mode 0 is passed here; the edit command passes 1.
            frmCmdIFCBaseSet fm = new frmCmdIFCBaseSet(_drawObjController,0);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                _CBs = fm.CBs;
                //IFCデータを作成
                CommonFunc.MakeIFCBaseLine(_drawObjController, fm.CBs, true, ref _dragElmAry, ref _ifcGroupName);
                CmdManager.GuidMessage(Guidance.ID_CMD_IFCBASE_SET_GUID_MSG1);
            }
            else
            {
                // Cancel returns true, so the command ends before any element exists.
                bReturn = true;//コマンド終了
            }
            fm.Dispose();

            return bReturn;
        }

        //--------------------------------------------------------
        //　名称：EventAction()
        //　引数：
        //      activeDrawWindow    [in]   操作対象の図面ウィンドウ
        //      evtID               [in]   イベントＩＤ
        //      xCoord              [in]   X座標
        //      yCoord              [in]   Y座標
        //      nValue              [in]   整数値
        //      dValue              [in]   少数値
        //      cValue              [in]   文字列
        //      mouseBtn            [in]   マウスボタン
        //　説明：コマンド内の各イベント処理
        //--------------------------------------------------------
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool bRet = false;
            frmIFCFloorInfo fm = null;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        //左ボタン
                        if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                        {
                            //フロアデータ
                            fm = new frmIFCFloorInfo(_drawObjController);
                            // Cancel only disposes the dialog. The command keeps waiting, so
                            // another click reopens it.
                            if (fm.ShowDialog() == DialogResult.OK)
                            {
                                //リスト等は残します。
                                //作成する
                                CommonFunc.SetIFCBaseUAData(_drawObjController, _ifcGroupName,
                                    fm.Floor, fm.FloorHeight, _CBs, xCoord, yCoord, fm.FloorName);

                                //Drag処理終了
                                _drawObjController.ResetDrag();
                                // The elements are made visible and moved to the click while
                                // drawing is locked.
                                _drawObjController.DrawLock = true;
                                for (int i = 0; i < _dragElmAry.Length; i++)
                                {
                                    _drawObjController.DrawElement(_dragElmAry[i]).Visible = true;
                                }
                                //移動をする
                                _drawObjController.EditMove(_dragElmAry.Length,
                                    _dragElmAry, 0, 0, 0, 1, false, xCoord, yCoord);
                                _drawObjController.DrawLock = false;

                                _drawObjController.BeginCmd();


                                // レイヤのプロパティを求める：IFC基準線
                                string layername = "";
                                bool visible = false;
                                bool disp = false;
                                bool stepselect = false;
                                // Unlike the edit command, both the second and third flags of
                                // layer 165 are set to true; the name and first flag are kept.
                                _drawObjController.GetLayerNoInfo(165, ref layername, ref visible, ref disp, ref stepselect);
                                // レイヤのプロパティを設定する：IFC基準線
                                _drawObjController.SetLayerNoInfo(165,
                                    layername, visible, true, true);

                                _drawObjController.ReDraw();
                                bRet = true;
                            }
                            fm.Dispose();
                        }
                        break;
                    }

                case EVENT.EVT_ESCAPE:
                    // Escape stops the drag and deletes the elements Execute created, so nothing
                    // unplaced stays in the drawing.
                    _drawObjController.ResetDrag();
                    _drawObjController.Delete(_dragElmAry.Length, _dragElmAry);
                    
                    //コマンド終了
                    bRet = true;
                    break;

            }
            return bRet;
        }
    }
}
