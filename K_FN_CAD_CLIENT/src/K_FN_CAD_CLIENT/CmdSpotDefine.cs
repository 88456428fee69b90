/*
 * Places spot marks and saves them as one spot. Each left click places a mark part at the cursor
 * and records its position and element number. The three lists and _ptCnt grow together and only
 * for successful placements. Enter creates a new group, parses the spot number from its name and
 * opens frmCmdSpotDefine. On OK the spot data is saved, the marks are placed again with the chosen
 * colour and shape, and the first marks are deleted. On cancel the group and the placed marks are
 * deleted. Escape discards marks that have not been confirmed, or ends the command when there are
 * none.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// スポット入力コマンド
    /// </summary>
    class CmdSpotDefine : CmdBase
    {
        /// <summary>メインフォーム</summary>
        frmMainFrame _mainFrame = null;

        /// <summary>描画制御オブジェクト</summary>
        DrawObjController _drawObjCtrl = null;

        /// <summary>入力頂点数</summary>
        private short _ptCnt = 0;

        /// <summary>入力点のX座標リスト</summary>
        private List<double> _polyXAry = new List<double>();

        /// <summary>入力点のY座標リスト</summary>
        private List<double> _polyYAry = new List<double>();

        /// <summary>入力図形要素番号リスト</summary>
        private List<int> _partElmAry = new List<int>();

        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">描画制御クラスのオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdSpotDefine(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._mainFrame = CmdManager.MainFrame;
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// スポット入力コマンドの初期表示処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <returns>コマンドの終了要求(true=終了要求あり)</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // 変数を初期化
            this._ptCnt = 0;
            // New lists are created so a rerun of Execute starts with no leftover points.
            this._polyXAry = new List<double>();
            this._polyYAry = new List<double>();
            this._partElmAry = new List<int>();

            // マークファイルをロード
            CommonFunc.LoadPart(this._drawObjCtrl, 8);

            // Execute loads mark shape 8 before this prompt, and that is the shape placed by left
            // clicks.
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SPOT_DEFINE_GUID_MSG1);

            return false;
        }
        #endregion

        #region イベント処理

        /// <summary>
        /// スポット入力処理(イベント処理)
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

            switch (evtID)
            {
                //---------------------------------------
                // マウスイベント
                //---------------------------------------
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // 左クリック
                        double drawMagni = this._drawObjCtrl.GetUserAreaDouble(32);
                        // Marks are placed with colour 21 and shape 8, scaled by user area double
                        // 32, the value the scale command writes. Only a positive element number
                        // counts as a placement, which keeps _ptCnt and the three lists the same
                        // length.
                        int elmNo = CommonFunc.PutPart(this._drawObjCtrl, xCoord, yCoord, 21, 8, drawMagni);
                        if (elmNo > 0)
                        {
                            this._ptCnt++;
                            this._polyXAry.Add(xCoord);
                            this._polyYAry.Add(yCoord);
                            this._partElmAry.Add(elmNo);
                        }
                    }

                    ret = false;
                    break;

                //---------------------------------------
                // キーボードイベント
                //---------------------------------------
                case EVENT.EVT_ENTER:
                    // [Enter]キー
                    if (this._ptCnt > 0)
                    {
                        // グループ名を取得
                        string groupName = ObjectGroup.GetNewGroup(this._drawObjCtrl, 4 , "");

                        // 図形情報を設定
                        int code = 21;
                        // Between PushAttr and PopAttr the line colour is set to the spot code and
                        // the new group becomes the current group.
                        this._drawObjCtrl.PushAttr();
                        this._drawObjCtrl.LineColor = code;
                        this._drawObjCtrl.SetCurrentGroup(groupName);
                        this._drawObjCtrl.PopAttr();

                        // プロジェクト設定ファイル取得
                        EnvironmentManager envData = null;
                        frmMainFrame.GetEnvironmentSetting(ref envData);

                        // スポットNoを取得
                        string[] groupAry = groupName.Split('_');
                        // The spot number is the part after '-' in the second '_'-separated
                        // segment of the group name. Example: a name "X_S-3" gives segment "S-3",
                        // then "3", then 3. A name without these separators makes the indexing
                        // throw, and a non-numeric piece makes int.Parse throw.
                        string[] noAry = groupAry[1].Split('-');
                        int num = int.Parse(noAry[1]);

                        // スポット設定ダイアログを表示
                        frmCmdSpotDefine dlg = new frmCmdSpotDefine(this._drawObjCtrl);
                        SpotObject spotObj = new SpotObject(this._drawObjCtrl);
                        int partElmNo = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, groupName);

                        // If the spot data cannot be loaded from the group element, no dialog is
                        // shown. The counters are still reset after the block.
                        if (spotObj.LoadData(partElmNo))
                        {
                            // ダイアログ表示
                            spotObj.PartCode = "";
                            spotObj.CoverCode = "";
                            spotObj.SpotNo = num;
                            spotObj.SpotName = "";
                            spotObj.Shape = 1;
                            spotObj.PartCount = this._ptCnt;
                            spotObj.AreaSize = 0;
                            spotObj.Length = 0;
                            spotObj.FormulaArea = "";
                            spotObj.FormulaLength = "";
                            // The dialog is preset with colour 21 and shape 8, the values used for
                            // the first marks.
                            dlg.SetSpotInf(spotObj, code, 8);

                            // Any result other than OK is treated as cancel, which removes both
                            // the new group and every mark placed for this spot.
                            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                // キャンセルボタン：作成したグループと入力した図形を消去
                                ObjectGroup.DeleteGroup(this._drawObjCtrl, groupName);
                                this._drawObjCtrl.Delete(this._partElmAry.Count, this._partElmAry.ToArray());
                                this._partElmAry.Clear();
                            }
                            else
                            {
                                //OKボタン
                                int colorNo = 0;
                                int shapeType = 0;
                                // The dialog returns the chosen colour and shape. Both are stored
                                // on the spot before SaveData.
                                dlg.GetSpotInf(ref spotObj, ref colorNo, ref shapeType);
                                spotObj.ColorNo = colorNo;
                                spotObj.ShapeType = shapeType;

                                // スポットのデータを保存
                                spotObj.SaveData();

                                // マークファイルをロード
                                CommonFunc.LoadPart(this._drawObjCtrl, shapeType);

                                // 入力した図形を再配置
                                double drawMagni = this._drawObjCtrl.GetUserAreaDouble(32);
                                // Before this loop the mark for the chosen shape is loaded, and
                                // each recorded point gets a new part in the chosen colour at the
                                // current scale. The element numbers of these new parts are not
                                // recorded.
                                for (int nLp = 0; nLp < this._ptCnt; nLp++)
                                {
                                    CommonFunc.PutPart(this._drawObjCtrl, this._polyXAry[nLp], this._polyYAry[nLp], colorNo, shapeType, drawMagni);
                                }

                                // The first marks are deleted only after their replacements have
                                // been placed.
                                int[] delElms = this._partElmAry.ToArray();
                                this._drawObjCtrl.Delete(this._partElmAry.Count, delElms);

                                // 画面更新
                                this._drawObjCtrl.ReDraw();
                                this._drawObjCtrl.BeginCmd();

                                // 変数をクリア
                                this._ptCnt = 0;
                                this._polyXAry.Clear();
                                this._polyYAry.Clear();
                                this._partElmAry.Clear();
                            }
                        }
                        dlg.Dispose();
                        // Clears the current group set when the group was created.
                        this._drawObjCtrl.SetCurrentGroup("");

                        // Resets the point state for the next spot; the command keeps running.
                        this._ptCnt = 0;
                        this._polyXAry.Clear();
                        this._polyYAry.Clear();
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SPOT_DEFINE_GUID_MSG1);

                        ret = false; // 継続
                    }
                    break;

                    // [ESC]キー
                case EVENT.EVT_ESCAPE:
                    // With marks placed, Escape deletes them and keeps the command running; a
                    // second Escape, with nothing placed, ends it.
                    if (this._ptCnt > 0)
                    {
                        this._ptCnt = 0;
                        this._polyXAry.Clear();
                        this._polyYAry.Clear();

                        // 入力した図形を消去
                        if (this._partElmAry.Count > 0)
                        {
                            int[] delElms = this._partElmAry.ToArray();
                            this._drawObjCtrl.Delete(this._partElmAry.Count, delElms);
                        }
                        this._partElmAry.Clear();
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);
                        ret = false;// 継続
                    }
                    else
                    {
                        ret = true;  // 終了
                    }

                    break;
            }

            return ret;
        }
        #endregion
    }
}
