namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Undoコマンド
    /// </summary>
    class CmdUndo : CmdBase
    {
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmdUndo(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <returns>コマンドが終了したか</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //Undo実行
            if (_drawObjCtrl.IsCanUndo())
            {
                _drawObjCtrl.Undo();
                _drawObjCtrl.ReDraw();
            }

            return true;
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
