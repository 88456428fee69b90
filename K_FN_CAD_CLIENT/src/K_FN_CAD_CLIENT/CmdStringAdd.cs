/*
 * Adds text elements one at a time. Execute shows frmCmdString with defaults from the environment
 * settings. On OK it creates the string at the origin with the chosen attributes, hides it and
 * attaches it to a drag. A left click ends the drag, shows the element, moves it using the click
 * coordinates, then calls Execute again for the next string. Cancelling the dialog, or a failed
 * AddString, makes Execute return true and ends the command. _strElm holds the single element
 * being placed, and EventAction relies on Execute having set it.
 */
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字追加コマンド
    /// </summary>
    class CmdStringAdd : CmdBase
    {
        /// <summary>描画制御オブジェクト</summary>
        DrawObjController _drawObjCtrl = null;

        /// <summary>文字要素</summary>
        int[] _strElm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">描画制御クラスのオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdStringAdd(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// 文字追加コマンドの初期表示処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <returns>コマンドの終了要求(true=終了要求あり)</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Starts as true so a cancelled dialog, or a string that could not be created, ends
            // the command.
            bool ret = true;
            string str = "";
            string fontName = "";
            int strHeight = 0;
            int strWidth = 0;
            int strColor = 0;
            bool bFrame = false;
            int nPosition = 0;

            //文字追加コマンドダイアログ表示
            frmCmdString dlg = new frmCmdString(this._drawObjCtrl);
            dlg.FormMode = 0;
            EnvironmentManager envData = new EnvironmentManager();
            // Dialog defaults come from the environment settings of the edit folder, with an empty
            // initial string.
            EnvironmentManager.LoadEnvSetting(false, ProjectFolderManager.EditFolderName, ref envData);
            dlg.SetStringAttr("", envData.StringFontName, envData.StringHeight, envData.StringWidth, envData.StringColor, envData.StringFrame, 4);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dlg.GetStringAttr(ref str,
                                   ref fontName,
                                   ref strHeight,
                                   ref strWidth,
                                   ref strColor,
                                   ref bFrame,
                                   ref nPosition);

                // レイヤを設定
                this._drawObjCtrl.SetLayerNoInfo(160, 160.ToString(), true, true, true);

                //ガイダンス表示
                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_ADD_GUID_MSG1);

                //文字追加初期表示
                double[] xArray = new double[1];
                double[] yArray = new double[1];
                // One-element array because SetDrag and EditMove take element-number arrays.
                this._strElm = new int[1];

                //属性を一時的に保存する
                this._drawObjCtrl.PushAttr();

                //属性を設定する
                this._drawObjCtrl.TextFont = fontName;
                this._drawObjCtrl.TextHeight = strHeight;
                this._drawObjCtrl.TextWidth = strWidth;
                this._drawObjCtrl.TextColor = strColor;
                // The frame uses the text colour; frame type 4 is applied only when a frame is
                // requested, otherwise it is 0.
                this._drawObjCtrl.TextFrameColor = strColor;

                this._drawObjCtrl.TextFrameType = 0;
                if (bFrame)
                {
                    this._drawObjCtrl.TextFrameType = 4;
                }
                this._drawObjCtrl.TextPosition = nPosition;

                xArray[0] = 0;
                yArray[0] = 0;

                // The string is created at (0,0) and positioned only when the user clicks.
                this._strElm[0] = this._drawObjCtrl.AddString(1,
                                                                xArray,
                                                                yArray,
                                                                str);

                // Only a positive element number counts as success; otherwise ret stays true and
                // the command ends.
                if (this._strElm[0] > 0)
                {
                    // The drag starts from the creation point. The element itself is hidden until
                    // the placing click makes it visible.
                    this._drawObjCtrl.SetDrag(1, this._strElm, xArray[0], yArray[0], 0, 1, false);
                    DrawElement drawElm = this._drawObjCtrl.DrawElement(this._strElm[0]);
                    drawElm.Visible = false;
                    drawElm = null;

                    //ガイダンス表示
                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_ADD_GUID_MSG1);
                    // Returns false after a successful creation, so the command keeps running.
                    ret = false;
                }

                //属性を消去する
                this._drawObjCtrl.PopAttr();

                // Reached only after an OK, once the temporary attributes are restored.
                this._drawObjCtrl.BeginCmd();
            }

            // Disposed on both the OK and the cancel path.
            dlg.Dispose();
            return ret;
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

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    // マウスイベント
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        
                        // 左クリック
                        this._drawObjCtrl.ResetDrag();
                        // Ends the drag and makes the hidden string visible again before it is
                        // moved.
                        DrawElement drawElm = this._drawObjCtrl.DrawElement(this._strElm[0]);
                        drawElm.Visible = true;
                        drawElm = null;

                        // Moves the string using the click coordinates with scale argument 1,
                        // placing it where the user clicked.
                        this._drawObjCtrl.EditMove(1, this._strElm, 0, 0, 0, 1, false, xCoord, yCoord);
                        this._drawObjCtrl.BeginCmd();

                        // Opening the dialog again chains the next string; cancelling it returns
                        // true and ends the command.
                        ret = this.Execute(activeDrawWindow);
                    }

                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape ends the command; the hidden string created by the last Execute is
                    // not deleted here.
                    ret = true;  // 終了
                    break;
            }

            return ret;
        }
    }
}
