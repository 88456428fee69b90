/*
 * Edits the attributes of an existing spot through frmCmdSpotDefine. A left click selects at the
 * cursor. If the hit elements belong to more than one group, the command switches to section mode
 * and offers those groups through SetGroupSelection, and SelectGroupEventAction handles later
 * events. Enter then edits the chosen group element. If only one group is hit, the first selected
 * part is edited directly when the second '_' segment of its group name starts with "S-". On OK
 * both paths save the spot data and call ChangeSpotAttr with user area double 32 as the scale.
 */
using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// スポット編集コマンド
    /// </summary>
    class CmdSpotEdit : CmdBase
    {
        /// <summary>描画制御オブジェクト</summary>
        DrawObjController _drawObjCtrl = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">描画制御クラスのオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdSpotEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// スポット編集コマンドの初期表示処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <returns>コマンドの終了要求(true=終了要求あり)</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // ガイダンス出力
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SPOT_EDIT_GUID_MSG1);

            return false;
        }

        /// <summary>
        /// グループ要素選択     イベント処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <param name="evtID">イベントID</param>
        /// <param name="xCoord">入力されたイベントのXデバイス座標</param>
        /// <param name="yCoord">入力されたイベントのYデバイス座標</param>
        /// <param name="nValue">int型入力データ</param>
        /// <param name="dValue">Double型入力データ</param>
        /// <param name="cValue">string型入力データ</param>
        /// <param name="mouseBtn">押されたボタンを判別(MOUSE_BTN.MOUSE_LEFT_BTN == 左クリック, MOUSE_BTN.MOUSE_RIGHT_BTN == 右クリック)</param>
        /// <returns>コマンド終了要求</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID,
            double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // selElmNo stays 0 unless section mode returns a chosen element; -1 from that handler
            // ends the command.
            bool ret = false;
            string grpName = "";
            int selElmNo = 0;
            string[] groupAry = null;
            DrawElements drawElms = null;
            DrawElement elm = null;

            // 区画モード処理
            if (this._senectionMode == true)
            {
                // 区画モード時のイベント処理
                selElmNo = this.SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                // 処理終了
                if (selElmNo == -1)
                {
                    // SelectGroupEventAction returned -1, so the command ends before the switch
                    // runs.
                    return true;
                }
            }

            switch (evtID)
            {
                //---------------------------------------
                // マウスイベント
                //---------------------------------------
                case EVENT.EVT_BUTTON_DOWN:
                    // Only the left button starts a selection.
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // 左クリック
                        // 要素マスクを設定
                        this._drawObjCtrl.ClearElementMask();
                        int[] maskValue = { 140 };
                        this._drawObjCtrl.SetElementMask(2, 1, maskValue);

                        // 区画モードの場合は処理終了
                        if (this._senectionMode == true)
                        {
                            // While choosing among overlapping groups, clicks go only to the
                            // section-mode handler.
                            return false;
                        }

                        // 通常状態：選択開始
                        if (selElmNo == 0)
                        {
                            // A point pick (both corners at the cursor); its count is not checked,
                            // and the selection is read back just after.
                            this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                            drawElms = this._drawObjCtrl.SelectElements();
                            // 重なった要素を選択
                            if (drawElms.Count > 1)
                            {
                                // 集計エリア区画を取得
                                int elmCnt = drawElms.Count;
                                int[] elmAry = new int[elmCnt];
                                System.Collections.Generic.List<int> elmList = new System.Collections.Generic.List<int>();
                                System.Collections.Generic.List<string> groupList = new System.Collections.Generic.List<string>();
                                grpName = "";

                                bool bFind = false;
                                // Collects one group element per distinct group name among the hit
                                // elements; elmList holds the element numbers returned by
                                // GroupElement.
                                for (int nLp = 0; nLp < drawElms.Count; nLp++)
                                {
                                    // 集計区画を抽出
                                    elm = drawElms[nLp];
                                    elm.GetGroup(ref grpName);
                                    elm = null;

                                    // 検出済みのグループはスキップ
                                    bFind = false;
                                    for (int nGrpLp = 0; nGrpLp < groupList.Count; nGrpLp++)
                                    {
                                        if (grpName == groupList[nGrpLp])
                                        {
                                            bFind = true;
                                            break;
                                        }
                                    }
                                    if (bFind == false)
                                    {
                                        groupList.Add(grpName);


                                        elm = this._drawObjCtrl.GroupElement(grpName);
                                        elmList.Add(elm.ElmNo);
                                        elm = null;
                                    }
                                }

                                // More than one distinct group means overlapping spots, so section
                                // mode starts. The later MaskedSelect is not reached for this
                                // click.
                                if (elmList.Count > 1)
                                {
                                    this._senectionMode = true;
                                    elmCnt = elmList.Count;
                                    elmAry = elmList.ToArray();
                                    this.SetGroupSelection(elmCnt, elmAry, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    this._drawObjCtrl.ClearSelect();
                                    drawElms = null;

                                    // 区画モードの場合は処理終了
                                    return false;
                                }
                            }
                        }

                        // 選択・区画処理
                        if (this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                        {
                            // 部品を選択できた場合
                            drawElms = this._drawObjCtrl.SelectElements();
                            // Only the first selected element is considered, and only if it is a
                            // part.
                            elm = drawElms[0];
                            if (elm.Type == ELEMENT.TYPE_PART)
                            {
                                grpName = "";
                                elm.GetGroup(ref grpName);
                                groupAry = grpName.Split('_');
                                // Accepts only groups whose second '_' segment starts with "S-".
                                // Example: "X_S-3" passes and "X_R-1" does not. A name without
                                // '_', or a segment shorter than two characters, makes the
                                // indexing or Substring throw.
                                if (groupAry[1].Substring(0, "S-".Length) == "S-")
                                {
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, grpName);
                                    int partElmNo = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, grpName);
                                    // Without a group element number the dialog is skipped, but
                                    // the group is still unhighlighted below.
                                    if (partElmNo > 0)
                                    {
                                        SpotObject spotObj = new SpotObject(this._drawObjCtrl);

                                        spotObj.LoadData(partElmNo);
                                        int num = spotObj.SpotNo;

                                        int colorNo = 0;
                                        int shapeType = 0;
                                        // ダイアログ表示
                                        frmCmdSpotDefine dlg = new frmCmdSpotDefine(this._drawObjCtrl);
                                        // The dialog opens with the colour and shape already
                                        // stored on the spot.
                                        dlg.SetSpotInf(spotObj, spotObj.ColorNo, spotObj.ShapeType);
                                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            //OKボタン
                                            dlg.GetSpotInf(ref spotObj, ref colorNo, ref shapeType);
                                            spotObj.ColorNo = colorNo;
                                            spotObj.ShapeType = shapeType;

                                            // スポットのデータを保存
                                            spotObj.SaveData();

                                            // 作図平面縮尺
                                            double magni = this._drawObjCtrl.GetUserAreaDouble(32);
                                            //図形編集
                                            ObjectGroup.ChangeSpotAttr(this._drawObjCtrl, grpName, colorNo, shapeType, magni);
                                        }
                                        dlg.Dispose();
                                    }
                                    // The group highlight is removed whether the dialog was
                                    // confirmed, cancelled or skipped.
                                    ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, grpName);
                                }
                            }
                            elm = null;
                            drawElms = null;
                        }
                    }
                    break;

                //---------------------------------------
                // キーボードイベント
                //---------------------------------------
                case EVENT.EVT_ENTER:
                    // 図形確定
                    if (selElmNo != 0)
                    {
                        this._senectionMode = false;
                        elm = this._drawObjCtrl.DrawElement(selElmNo);
                        // In section mode the choice is a group element, so the name comes from
                        // GetGroupData, not GetGroup. After that the flow matches the click path.
                        if (elm.Type == ELEMENT.TYPE_GROUP)
                        {
                            grpName = "";
                            elm.GetGroupData(ref grpName);
                            groupAry = grpName.Split('_');
                            // Same "S-" prefix check and exceptions as the click path.
                            if (groupAry[1].Substring(0, "S-".Length) == "S-")
                            {
                                ObjectGroup.SelectGroup(this._drawObjCtrl, grpName);
                                int partElmNo = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, grpName);
                                if (partElmNo > 0)
                                {
                                    SpotObject spotObj = new SpotObject(this._drawObjCtrl);

                                    spotObj.LoadData(partElmNo);
                                    int num = spotObj.SpotNo;

                                    int colorNo = 0;
                                    int shapeType = 0;
                                    // ダイアログ表示
                                    frmCmdSpotDefine dlg = new frmCmdSpotDefine(this._drawObjCtrl);
                                    dlg.SetSpotInf(spotObj, spotObj.ColorNo, spotObj.ShapeType);
                                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        //OKボタン
                                        dlg.GetSpotInf(ref spotObj, ref colorNo, ref shapeType);
                                        spotObj.ColorNo = colorNo;
                                        spotObj.ShapeType = shapeType;

                                        // スポットのデータを保存
                                        spotObj.SaveData();

                                        // 作図平面縮尺
                                        double magni = this._drawObjCtrl.GetUserAreaDouble(32);
                                        //図形編集
                                        ObjectGroup.ChangeSpotAttr(this._drawObjCtrl, grpName, colorNo, shapeType, magni);
                                    }
                                    dlg.Dispose();
                                }
                                ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, grpName);
                            }
                            elm = null;
                        }
                    }
                    break;

                // [ESC]キー
                case EVENT.EVT_ESCAPE:
                    // Escape ends the command even in section mode.
                    ret = true;  // 終了
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Walks the group's elements and returns true at the first part element whose owner name
        /// maps to a part type greater than -1. LineColor and PartType then hold that part's
        /// values. LineColor is overwritten by every part element visited, so on a false result it
        /// may still hold the last part's colour. The ten-entry arrays receive the part coordinates
        /// from GetPartData.
        /// </summary>
        private bool GetPartAttr(string GroupName, ref int LineColor, ref int PartType)
        {
            bool bFind = false;
            DrawElement elm = null;

            int elmCnt = 0;
            int[] elmAry = null;
            ObjectGroup.GetGroupElm(this._drawObjCtrl, GroupName, ref elmCnt, ref elmAry);

            int lineType = 0, lineWidth = 0;
            double angle = 0;
            int layer = 0;
            double[] x = new double[10];
            double[] y = new double[10];
            double partScale = 0, rotate = 0;
            bool bSlope = false;

            string owner = "";
            int secMark = 0;
            int cateNo = 0;

            for (int elmNoLp = 0; elmNoLp < elmCnt; elmNoLp++)
            {
                elm = this._drawObjCtrl.DrawElement(elmAry[elmNoLp]);
                if (elm.Type == ELEMENT.TYPE_PART)
                {
                    // 部品図形
                    elm.GetAttr(ref LineColor, ref lineType, ref lineWidth, ref angle, ref layer);
                    elm.GetPartData(ref owner, ref cateNo, ref secMark, x, y, ref partScale, ref rotate, ref bSlope);
                    if (owner.Length > 0)
                    {
                        PartType = CommonFunc.GetPartType(owner);
                        if (PartType > -1)
                        {
                            bFind = true;
                        }
                    }
                }
                elm = null;

                if (bFind == true)
                {
                    break;
                }
            }

            return bFind;
        }
    }
}
