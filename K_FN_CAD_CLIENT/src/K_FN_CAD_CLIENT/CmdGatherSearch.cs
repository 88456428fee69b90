namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 集計検索
    /// </summary>
    class CmdGatherSearch : CmdBase
    {
        #region private宣言
        /// <summary>
        /// CADビューコントロールオブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl;
        #endregion

        #region 初期化メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">CADビューコントロールオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherSearch(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }
        #endregion

        #region 自動生成メソッド
        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_SEARCH_GUID_MSG1);

            using (frmCmdGatherSearch frmGatherSearch = new frmCmdGatherSearch(_drawObjCtrl))
            {
                frmGatherSearch.ShowDialog();
            }
            return true;
        }

        /// <summary>
        /// EventHandler代行メソッド
        /// </summary>
        /// <param name="evtId">イベントID</param>
        /// <param name="xCoord">X座標</param>
        /// <param name="yCoord">Y座標</param>
        /// <param name="nValue">数値</param>
        /// <param name="dValue">小数</param>
        /// <param name="cValue">文字列</param>
        /// <param name="mouseBtn">0:左 1:右</param>		
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            return true;
        }
        #endregion
    }
}
