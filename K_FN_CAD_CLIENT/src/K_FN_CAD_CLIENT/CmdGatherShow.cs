/*
 * Shows the attributes of a room picked with the mouse. Execute only posts a guidance message and
 * returns false, so the command stays active. Each left click in EventAction narrows selection to
 * five layers and picks at the click point. It then restores layer 122's saved settings before
 * using the result. When the first hit is a part, line or hatch whose group has an element number
 * above 0, a RoomObject is loaded for that number and handed to a new modeless FrmCmdGatherShow.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    class CmdGatherShow : CmdBase
    {
        /// <summary>
        /// Controller passed to the constructor; every pick, mask and layer change in this command
        /// goes through it.
        /// </summary>
        private DrawObjController _drawObjCtrl;
        private int _param;
        /// <summary>
        /// Holds the most recently opened dialog. Each qualifying click replaces the reference with
        /// a new form, and earlier forms are not closed here because Show is modeless.
        /// </summary>
        private FrmCmdGatherShow _frmgather;

        //-----------------------------------------------------------
        //  コンストラクタ
        //-----------------------------------------------------------
        public CmdGatherShow(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        //-----------------------------------------------------------
        //  実行（CmdBase,virtual)
        //-----------------------------------------------------------
        //名称：属性表示
        //概要：属性表示のメイン処理
        //引数：frmDrawWindow   アクティブな図面ウィンドウ
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //ガイダンスを表示する
            CmdManager.GuidMessage(Guidance.ID_GATHERSHOW_GUID1);

            //ｆａｌｓｅを返す。（コマンド継続）
            return false;
        }

        //-----------------------------------------------------------
        //  マウスイベント動作（CmdBase,virtual）
        //-----------------------------------------------------------
        //名称：属性表示アクション
        //概要：属性表示イベントアクションのメイン処理
        //引数：
        //　・　frmDrawWindow   アクティブな図面ウィンドウ
        //　・　EVENT           実行中のイベント
        //　・　xCoord          マウスの座標Ｘ
        //　・　yCoord          マウスの座標Ｙ
        //　・　nValue          ?
        //　・　dValue          ?
        //　・　cValue          ?
        //　・　mouseBtn        実行中のイベントにて押下されてたボタン
        //・　部屋の属性の表示を行う
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool ret = false;
            DrawElements drawElements = null;
            DrawElement drawElement = null;

            // マウスのボタンが左ボタンであった場合
            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
            {
                //部屋生成のレイヤ設定
                string layerName = "";
                bool layerVisible = true;
                bool layerDisp = true;
                bool layerSelect = true; //天井・床・床ハッチング・床ペイント

                // Saves layer 122's current name and three flags so they can be written back after
                // the pick. The true values above are only starting values for the ref parameters.
                _drawObjCtrl.GetLayerNoInfo(122, ref layerName, ref layerVisible, ref layerDisp, ref layerSelect);
                //レイヤ設定
                _drawObjCtrl.ClearElementMask();
                int[] temp = new int[] { 120, 130, 140, 121, 122 };
                // For the duration of the pick only, layer 122 is named LAYER_CEILING, with its
                // first flag false and the other two true.
                _drawObjCtrl.SetLayerNoInfo(122, "LAYER_CEILING", false, true, true);
                _drawObjCtrl.SetElementMask(2, temp.Length, temp);

                // Point pick: the click coordinate is passed as both rectangle corners, so only
                // elements under the cursor on the masked layers are counted.
                int selCount = _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                //レイヤ設定を元に戻す
                _drawObjCtrl.ClearElementMask();
                // The mask is cleared and layer 122 restored before the count is checked, so the
                // temporary layer settings never outlive the pick, even when nothing is hit.
                _drawObjCtrl.SetLayerNoInfo(122, layerName, layerVisible, layerDisp, layerSelect);

                if (selCount > 0)
                {
                    drawElements = _drawObjCtrl.SelectElements();
                    // Only the first selected element is examined; other elements under the same
                    // point are ignored.
                    drawElement = drawElements[0];
                    if (drawElement.Type == ELEMENT.TYPE_PART || drawElement.Type == ELEMENT.TYPE_LINE || drawElement.Type == ELEMENT.TYPE_HATCH)
                    {
                        string drawElementGroupName = "";
                        drawElement.GetGroup(ref drawElementGroupName);
                        _drawObjCtrl.ClearSelect();
                        // The pick selection is replaced by the whole group of the clicked
                        // element, so every element of the room shows as selected.
                        ObjectGroup.SelectGroup(_drawObjCtrl, drawElementGroupName);

                        //部屋要素番号を取得する
                        int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, drawElementGroupName);
                        // An element number of 0 or less means the group has no room record, and
                        // no dialog opens.
                        if (elmNo > 0)
                        {
                            RoomObject grpRoom = new RoomObject(_drawObjCtrl);
                            // 部屋情報をロードする
                            grpRoom.LoadData(elmNo);

                            //編集ダイアログの表示
                            _frmgather = new FrmCmdGatherShow(_drawObjCtrl);

                            _frmgather.SetRoomInf(grpRoom);
                            _frmgather.Show();
                        }
                    }
                }
                else
                {
                    // A miss returns false, the same value as ret, so the command keeps waiting.
                    // Other buttons also end with false.
                    return false;
                }
            }
            return ret;
        }

    }
}
