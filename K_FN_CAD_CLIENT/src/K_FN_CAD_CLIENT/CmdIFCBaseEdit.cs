/*
 * Edits an existing IFC base line in two steps. In step 0, a left click picks on layer 165; if the
 * hit belongs to a group whose name contains #IB_, that group's stored data is read and
 * frmCmdIFCBaseSet edits the definition. On OK, CommonFunc.MakeIFCBaseLine builds a new line set
 * as drag elements and the step moves to 1. In step 1, a left click or Enter opens
 * frmIFCFloorInfo. On OK the old group is deleted, the new group's data is stored, and the drag
 * elements are shown and moved to the clicked point, or to the original base point for Enter.
 * Escape in step 1 deletes the drag elements before ending.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
namespace K_FN_CAD_CLIENT
{
    class CmdIFCBaseEdit : CmdBase
    {
        /// <summary>
        /// Step counter: 0 waits for a base line to be picked, 1 waits for placement after the new
        /// line set was built.
        /// </summary>
        private int _param;
        /// <summary>
        /// Elements created by MakeIFCBaseLine. Step 1 either places them or, on Escape, deletes
        /// them.
        /// </summary>
        private int[] _dragElmAry;
        private IBsLine.CBaseLine _CBs = null;
        /// <summary>
        /// Floor number, height and name, base point and definition are read from the picked group
        /// by GetIFCBaseUAData. They prefill the dialogs, and Enter reuses the base point for
        /// placement.
        /// </summary>
        private int _floor = 0;
        private double _floorHeight = 0;
        private double _baseX;
        private double _baseY;
        /// <summary>
        /// The picked group, deleted only once the floor dialog is confirmed.
        /// </summary>
        private string _ifcGroupName = "";
        /// <summary>
        /// Name of the group MakeIFCBaseLine created; the floor data is stored under this name.
        /// </summary>
        private string _ifcNewGroupName = "";
        private string _floorName = "";
        //--------------------------------------------------------
        //　名称：CmdIFCBaseEdit()
        //　引数：
        //      DrawObjController   [in]    CAD処理クラス
        //      COMMAND_ID          [in]    コマンドＩＤ
        //　説明：コンストラクタ
        //--------------------------------------------------------
        public CmdIFCBaseEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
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

            // Execute resets the step and the picked group so a restart begins with a pick. The
            // floor fields keep their last values until the next pick overwrites them.
            _param = 0;

            _dragElmAry = null;
            _ifcGroupName = "";

            CmdManager.GuidMessage(Guidance.ID_CMD_IFCBASE_EDIT_GUID_MSG1);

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
            int[] wLayer = new int[2];//レイヤマスク用
            string grpName = "";
            DrawElements drawElements = null;

            //イベント別
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        //左ボタン
                        if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                        {
                            if (_param == 0)
                            {
                                _drawObjController.ClearElementMask();
                                wLayer[0] = 2;
                                wLayer[1] = 11;
                                // Kind 1 mask with the two values 2 and 11. The array is then
                                // reused for the kind 2 mask holding only layer 165, with a count
                                // of 1.
                                _drawObjController.SetElementMask(1, wLayer.Length, wLayer);
                                wLayer[0] = 165;//IFC基準線
                                _drawObjController.SetElementMask(2, 1, wLayer);
                                //最初
                                if (_drawObjController.MaskedSelect(false, xCoord, yCoord,
                           xCoord, yCoord) > 0)
                                {
                                    drawElements = _drawObjController.SelectElements();

                                    // Only the first hit's group is examined.
                                    drawElements[0].GetGroup(ref grpName);

                                    if (grpName.Length > 0 
                                        && grpName.IndexOf("#IB_") >= 0)
                                    {
                                        //独立した要素のみ
                                        //コンテクスト処理の後で作りなおすので、ここでは削除しない
                                        ObjectGroup.SelectGroup(_drawObjController, grpName);

                                        //ポリラインの要素を取得し
                                        CommonFunc.GetIFCBaseUAData(_drawObjController, grpName, ref _floor, ref _floorHeight, 
                                            ref _CBs, ref _baseX, ref _baseY, ref _floorName);

                                        //IFC基準線設定ダイアログ
                                        frmCmdIFCBaseSet fm = new frmCmdIFCBaseSet( _drawObjController, 1);
                                        // The dialog opens with the definition read from the
                                        // group. The second constructor argument is 1 here and 0
                                        // in the create command.
                                        fm.CBs = _CBs;
                                        if (fm.ShowDialog() == DialogResult.OK)
                                        {
                                            _CBs = fm.CBs;
                                            //IFCデータを作成
                                            CommonFunc.MakeIFCBaseLine(_drawObjController, fm.CBs, true, ref _dragElmAry, ref _ifcNewGroupName);
                                            CmdManager.GuidMessage(Guidance.ID_CMD_IFCBASE_EDIT_GUID_MSG2);
                                            // The step advances and the old group name is kept
                                            // only on OK. On Cancel the selection is cleared and
                                            // the command stays at step 0.
                                            _param = 1;
                                            _ifcGroupName = grpName;
                                        }
                                        else
                                        {
                                            _drawObjController.ClearSelect();
                                        }
                                        fm.Dispose();
                                    }
                                    drawElements = null;
                                }
                            }
                            else if (_param == 1)
                            {
                                //フロア情報の設定
                                frmIFCFloorInfo fm = new frmIFCFloorInfo(_drawObjController);
                                // Edit mode, prefilled with the floor values read at step 0.
                                fm.EditMode = true;
                                fm.Floor = _floor;
                                fm.FloorHeight = _floorHeight;
                                fm.FloorName = _floorName;
                                if (fm.ShowDialog() == DialogResult.OK)
                                {
                                    //ＩＦＣ基準線の削除
                                    ObjectGroup.DeleteGroup(_drawObjController, _ifcGroupName);

                                    //リスト等は残します。
                                    //作成する
                                    CommonFunc.SetIFCBaseUAData(_drawObjController, _ifcNewGroupName, fm.Floor, fm.FloorHeight,
                                        _CBs, xCoord, yCoord, fm.FloorName);

                                    //Drag処理終了
                                    _drawObjController.ResetDrag();
                                    // The drag elements are made visible and moved to the clicked
                                    // point while drawing is locked. The old group was deleted
                                    // above, before the new data was stored.
                                    _drawObjController.DrawLock = true;
                                    for (int i = 0; i < _dragElmAry.Length; i++)
                                    {
                                        _drawObjController.DrawElement(_dragElmAry[i]).Visible = true;
                                    }
                                    //移動をする
                                    _drawObjController.EditMove(_dragElmAry.Length,
                                        _dragElmAry, 0, 0, 0, 1, false, xCoord, yCoord);
                                    _drawObjController.DrawLock = false;

                                    // BeginCmd is called after the move and before the layer
                                    // update.
                                    _drawObjController.BeginCmd();

                                    // レイヤのプロパティを求める：IFC基準線
                                    string layername = "";
                                    bool visible = false;
                                    bool disp = false;
                                    bool stepselect = false;
                                    // Layer 165 is written back with its second flag set to true,
                                    // keeping its name, first flag and third flag.
                                    _drawObjController.GetLayerNoInfo(165, ref layername, ref visible, ref disp, ref stepselect);
                                    // レイヤのプロパティを設定する：IFC基準線
                                    _drawObjController.SetLayerNoInfo(165,
                                        layername, visible, true, stepselect);

                                    _drawObjController.ReDraw();

                                    // true ends the command once the edited line is placed.
                                    bRet = true;
                                }
                                // Cancel keeps step 1, so another click or Enter reopens the
                                // dialog.
                                fm.Dispose();
                            }
                        }
                        break;
                    }
                // Enter in step 1 matches the left-click path, except that both the stored data
                // and the move use _baseX and _baseY from the original group instead of the cursor
                // position.
                case EVENT.EVT_ENTER: //Enter

                    //編集ダイアログ
                    if (_param == 1)
                    {
                        //フロア情報の設定
                        frmIFCFloorInfo fm = new frmIFCFloorInfo(_drawObjController);
                        fm.EditMode = true;
                        fm.Floor = _floor;
                        fm.FloorHeight = _floorHeight;
                        fm.FloorName = _floorName;
                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            //ＩＦＣ基準線の削除
                            ObjectGroup.DeleteGroup(_drawObjController, _ifcGroupName);

                            //リスト等は残します。
                            //作成する
                            CommonFunc.SetIFCBaseUAData(_drawObjController, _ifcNewGroupName, fm.Floor, fm.FloorHeight, _CBs,
                                _baseX, _baseY, fm.FloorName);
                            //Drag処理終了
                            _drawObjController.ResetDrag();
                            _drawObjController.DrawLock = true;
                            for (int i = 0; i < _dragElmAry.Length; i++)
                            {
                                _drawObjController.DrawElement(_dragElmAry[i]).Visible = true;
                            }
                            //移動をする
                            _drawObjController.EditMove(_dragElmAry.Length,
                                _dragElmAry, 0, 0, 0, 1, false, _baseX, _baseY);
                            _drawObjController.DrawLock = false;

                            _drawObjController.BeginCmd();

                            // レイヤのプロパティを求める：IFC基準線
                            string layername = "";
                            bool visible = false;
                            bool disp = false;
                            bool stepselect = false;
                            _drawObjController.GetLayerNoInfo(165, ref layername, ref visible, ref disp, ref stepselect);
                            // レイヤのプロパティを設定する：IFC基準線
                            _drawObjController.SetLayerNoInfo(165,
                                layername, visible, true, stepselect);

                            _drawObjController.ReDraw();

                            bRet = true;
                        }
                        fm.Dispose();
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape at step 0 only ends the command. At step 1 it also deletes the
                    // unplaced drag elements and clears the selection, leaving the original group
                    // untouched.
                    if (_param == 1)
                    {
                        _drawObjController.ResetDrag();
                        _drawObjController.Delete(_dragElmAry.Length, _dragElmAry);
                        _drawObjController.ClearSelect();
                    }
                    //コマンド終了
                    bRet = true;
                    break;

            }
            return bRet;
        }
    }
}
