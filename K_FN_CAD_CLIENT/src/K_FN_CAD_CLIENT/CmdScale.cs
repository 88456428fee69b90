/*
 * Runs a two-click scale calibration on the drawing. The first click fixes a base point and starts
 * a line rubber band. The second click measures the distance between the two points and shows the
 * frmScale dialog with it; on OK, every element of layer 0 and the drawing area are rescaled.
 * _param records which click comes next (0 or 1). _fast stays true until the first OK: that first
 * calibration scales both axes evenly, and later ones stretch only X or only Y, whichever the
 * measured line mostly runs along. _fast is an instance field that Execute never resets, so it
 * persists for the life of this command object.
 */
using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 倍率指定コマンド
    /// </summary>
    class CmdScale : CmdBase
    {
        /// <summary>描画制御オブジェクト</summary>
        DrawObjController _drawObjCtrl = null;

        /// <summary>編集倍率算出処理回数</summary>
        private int _param = 0;

        /// <summary>倍率調整の設定</summary>
        private bool _fast = true;

        /// <summary>基準点X座標</summary>
        private double _baseX;

        /// <summary>基準点Y座標</summary>
        private double _baseY;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">描画制御クラスのオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdScale(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// 倍率指定の初期表示処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <returns>コマンドの終了要求(true=終了要求あり)</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // コマンド表示
            this._param = 0;
            // Only the click counter is reset here, not _fast, so after a calibration a rerun goes
            // straight to the single-axis branch. Returning false keeps the command active and
            // waiting for clicks.
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SCALE_GUID1_MSG1);

            return false;
        }

        /// <summary>
        /// イベント処理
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
            bool ret = false;
            DrawFileAttr fileAttr = null;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    // The mouse button is not checked, so any button advances the two-click
                    // sequence.
                    if (this._param == 0)
                    {
                        //------------------------------
                        // 1クリック目
                        //------------------------------
                        this._baseX = xCoord;
                        this._baseY = yCoord;

                        // Fixed point 1 anchors the line rubber band at the base point. Colour 14
                        // and width 2 are assigned before SetRubber is called.
                        this._drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                        this._drawObjCtrl.RubberColor = 14;
                        this._drawObjCtrl.RubberWidth = 2;
                        this._drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
                        this._param = 1;

                        CmdManager.SetCmdAngle();
                        // Angle guidance is measured from the base point until the second click.
                        CmdManager.SetCmdAngBase(xCoord, yCoord);
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SCALE_GUID2_MSG);
                    }
                    else if (this._param == 1)
                    {
                        //------------------------------
                        // 2クリック目
                        //------------------------------
                        this._drawObjCtrl.ResetRubber();
                        // The rubber band is dropped and replaced by a temporary mark line in the
                        // same colour, so the measured segment stays visible while the modal
                        // dialog is open. The mark is removed right after the dialog closes,
                        // whatever button was pressed.
                        int lineElmNo = this._drawObjCtrl.AddMarkLine(-1, this._drawObjCtrl.RubberColor, 0, 3, this._baseX, this._baseY, xCoord, yCoord);
                        // nLen is the distance in drawing coordinates between the two clicks. It
                        // is shown in the dialog as the current dimension and is later passed to
                        // SetScale together with the corrected length the user enters (baseLen).
                        double nLen = this._drawObjCtrl.Get2PDist(this._baseX, this._baseY, xCoord, yCoord);

                        // 設定ダイアログ表示
                        frmScale frmScale = new frmScale();

                        // The same fileAttr instance is loaded here to seed the dialog's draw
                        // mode, and on OK it is updated and saved with SaveData.
                        fileAttr = new DrawFileAttr(this._drawObjCtrl);
                        fileAttr.LoadData();
                        frmScale.SetDrawMode(fileAttr.DrawMode);

                        // 集計エリア存在判定
                        bool isRoomGatherExist = IsRoomGatherExist();
                        // The draw mode can be edited in the dialog only while no room gather area
                        // exists.
                        frmScale.DrawModeEdit = !isRoomGatherExist;

                        frmScale.SetRealDim(nLen);
                        frmScale.ShowDialog();

                        this._drawObjCtrl.MarkRemove(lineElmNo);

                        // Dialog results: 0 means OK, 1 means cancel and ends the command, 2 means
                        // skip and waits for a new first click.
                        short nDlgRet = frmScale.GetDialogResult();
                        if (nDlgRet == 0)
                        {
                            // OKボタン
                            double[] drawAreaAry = new double[4];
                            double nOldScale = 0;

                            double nNewScale = frmScale.GetScaleAdjustValue();
                            short drawMode = frmScale.GetDrawMode();
                            double baseLen = frmScale.GetReviseDim();

                            // Only the last ref argument (the current scale) is used below; the
                            // four area values fill drawAreaAry.
                            this._drawObjCtrl.GetDrawArea(ref drawAreaAry[0], ref drawAreaAry[1], ref drawAreaAry[2], ref drawAreaAry[3], ref nOldScale);

                            // The stored scale is the reciprocal of the factor, so it is inverted,
                            // combined with the dialog's factor, and inverted again when written
                            // back. Example: a stored 0.01 becomes 100, and with a dialog factor
                            // of 1.5 the total is 150. The area then becomes 841×150 by 594×150
                            // with scale 1/150, and user area double 32 becomes 1/150. The spot
                            // commands read user area double 32 back as their placement scale.
                            nOldScale = 1 / nOldScale;
                            double nTotalScale = nOldScale * nNewScale;

                            this._drawObjCtrl.SetDrawArea(0, 0, 841 * nTotalScale, 594 * nTotalScale, 1 / nTotalScale);
                            this._drawObjCtrl.SetUserAreaDouble(32, 1 / nTotalScale);

                            // 倍率変更処理
                            DrawElements drawElmAry = this._drawObjCtrl.LayerElements(0);

                            int nElmCnt = drawElmAry.Count;
                            int[] elmNoAry = new int[nElmCnt];
                            // GetElmNo fills elmNoAry with the element numbers of layer 0 and
                            // takes the count by reference.
                            drawElmAry.GetElmNo(ref nElmCnt, elmNoAry);

                            // 個別設定をプロジェクト設定に保存
                            fileAttr.DrawMode = drawMode;

                            // First calibration: every element is scaled uniformly by nNewScale,
                            // and the file attributes record the cumulative total for both axes.
                            // DrawLock stays true while the elements move and their Z-order is
                            // reset, and is released before SetScale. Clearing _fast afterwards
                            // sends every later OK to the single-axis branch.
                            if (this._fast)
                            {
                                fileAttr.ScaleAdjustX = nTotalScale;
                                fileAttr.ScaleAdjustY = nTotalScale;
                                this._drawObjCtrl.DrawLock = true;
                                this._drawObjCtrl.EditMove(nElmCnt, elmNoAry, 0, 0, 0, nNewScale, false, 0, 0);
                                CommonFunc.SetZorder(this._drawObjCtrl);
                                this._drawObjCtrl.DrawLock = false;
                                CommonFunc.SetScale(this._drawObjCtrl, this._fast, this._baseX, this._baseY, xCoord, yCoord, nLen, baseLen);
                                this._fast = false;
                            }
                            else
                            {
                                // Picks the axis from the direction of the measured line. Example:
                                // base (0,0) and second click (10,3) give |dx| 10 > |dy| 3, so
                                // bIxFlag becomes false and only X is scaled. A tie, or a mostly
                                // vertical line, scales Y. Here ScaleAdjustX/Y store nNewScale
                                // itself, not the cumulative total.
                                bool bIxFlag = true;

                                if (Math.Abs(this._baseX - xCoord) > Math.Abs(this._baseY - yCoord))
                                {
                                    bIxFlag = false;
                                }
                                if (bIxFlag == true)
                                {
                                    fileAttr.ScaleAdjustY = nNewScale;
                                    this._drawObjCtrl.EditMoveEx(nElmCnt, elmNoAry, 0, 0, 0, 1, nNewScale, false, 0, 0);
                                }
                                else
                                {
                                    fileAttr.ScaleAdjustX = nNewScale;
                                    this._drawObjCtrl.EditMoveEx(nElmCnt, elmNoAry, 0, 0, 0, nNewScale, 1, false, 0, 0);
                                }
                                CommonFunc.SetScale(this._drawObjCtrl, this._fast, this._baseX, this._baseY, xCoord, yCoord, nLen, baseLen);
                            }

                            // Draw mode 1 switches the elevation menu to non-individual mode; any
                            // other value keeps it individual.
                            bool bIndivisual = true;
                            if (drawMode == 1)
                            {
                                bIndivisual = false;
                            }

                            CmdManager.MainFrame.SetElevMenuState(bIndivisual);
                            activeDrawWindow.DrawMode = drawMode;

                            // ファイル情報検索クラスに保存
                            fileAttr.SaveData();

                            // ZoomFit runs after the rescale so the whole drawing is fitted to the
                            // view before redrawing.
                            this._drawObjCtrl.BeginCmd();
                            this._drawObjCtrl.ZoomFit();
                            this._drawObjCtrl.ReDraw();

                            // After an OK the command stays active and waits for another
                            // calibration, showing the follow-up guidance.
                            this._param = 0;
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SCALE_GUID1_MSG2);
                            ret = false;
                        }
                        else if (nDlgRet == 1)
                        {
                            // キャンセルボタン
                            ret = true;
                        }
                        else if (nDlgRet == 2)
                        {
                            // スキップボタン
                            this._param = 0;
                            // The guidance depends on whether a calibration has already been
                            // applied: the first message is shown until one has, the follow-up
                            // message afterwards.
                            if (this._fast == true)
                            {
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SCALE_GUID1_MSG1);
                            }
                            else
                            {
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SCALE_GUID1_MSG2);
                            }
                                
                            ret = false;
                        }
                        // The dialog is disposed for every result, including cancel.
                        frmScale.Dispose();
                    }
                    break;
                case EVENT.EVT_ENTER:
                    // Enter ends the command only when no measurement is pending; while waiting
                    // for the second click it is ignored.
                    if (this._param == 0)
                    {
                        ret = true;  // 終了
                    }
                    break;
                case EVENT.EVT_PB:
                    // EVT_PB abandons the pending measurement and returns to the first-click state
                    // without ending the command.
                    if (this._param == 1)
                    {
                        this._drawObjCtrl.ResetRubber();
                        this._param = 0;
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape always ends the command, first clearing the rubber band if a
                    // measurement is pending.
                    if (this._param == 1)
                    {
                        this._drawObjCtrl.ResetRubber();
                    }
                    ret = true;  // 終了
                    break;
            }
            
            return ret;
        }

        /// <summary>
        /// 集計エリアの存在判定
        /// </summary>
        /// <returns>集計エリアが存在する場合true</returns>
        private bool IsRoomGatherExist()
        {
            // Returns true as soon as any room group has at least one gather element. If there are
            // no room groups, the loop never runs and the result is false.
            bool bRet = false;

            string[] roomGroupAry = ObjectGroup.GetRoomGroup(this._drawObjCtrl);
            for (int nRoomLp = 0; nRoomLp < roomGroupAry.Length; nRoomLp++)
            {
                int elmCnt = 0;
                string[] elmNameAry = null;
                ObjectGroup.GetRoomGatherGroup(this._drawObjCtrl, roomGroupAry[nRoomLp], ref elmCnt, ref elmNameAry);
                if (elmCnt > 0)
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }
    }
}
