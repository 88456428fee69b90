namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 全画面表示用コマンドクラス
    /// </summary>
    class CmdZoomFit : CmdBase
    {
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形データ操作コントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdZoomFit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
            this.Interrupt = true;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <returns>コマンドが終了したか</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            _drawObjCtrl.ZoomFit();

            //再表示
            double[] view = new double[4];
            _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
            activeDrawWindow.SetCurrentViewArea(view);

            return false;
        }

        /// <summary>
        /// イベントアクション
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <param name="evtID">イベントＩＤ</param>
        /// <param name="xCoord">座標Ｘ</param>
        /// <param name="yCoord">座標Ｙ</param>
        /// <param name="nValue">データ値</param>
        /// <param name="dValue">データ値</param>
        /// <param name="cValue">データ値</param>
        /// <param name="mouseBtn">ボタンの種類</param>
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            return true;
        }
    }
}
