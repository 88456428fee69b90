/*
 * Rotates the elements of the LAYER_BASE layer about a clicked point so that a second clicked
 * direction lands on the nearest multiple of 90 degrees. Execute resets the step counter and shows
 * the first guidance when the layer has elements. EventAction then takes a first click as the base
 * point, shown with a rubber line, and a second, different click as the direction. The rotation is
 * the gap between that direction's angle and the nearest of 0, 90, 180, 270 and 360. Elements are
 * rotated by it about the base point, followed by a z-order reset, a redraw and BeginCmd. Escape
 * removes the rubber line.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Common;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 基準点回転を実行するコマンドクラス
    /// </summary>
    class CmdBaseRotate : CmdBase
    {
        private DrawObjController _drawObjCtrl;           //図面オブジェクトコントローラ
        /// <summary>
        /// Step counter: 0 waits for the base point and 1 waits for the direction click. Execute
        /// sets it to 0 and the first click sets it to 1; nothing in this class sets it back to 0.
        /// </summary>
        private int _param;
        /// <summary>
        /// Base point stored on the first click and used as the rotation center.
        /// </summary>
        private Double _baseX;
        private Double _baseY;                              //基準点


        /// <summary>
        /// 基準点回転を実行するコマンドクラスの
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">DrawObjController</param>
        /// <param name="nCmdID">コマンドId</param>
        /// <remarks></remarks>
        public CmdBaseRotate(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        #region コマンド実行
        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <remarks></remarks>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Becomes false only when the layer has elements and the first guidance has been
            // shown; for an empty layer true is returned with no guidance.
            bool retFlag = true;
            int lNo = 0;
            Boolean visble = false;
            Boolean frozen = false;
            Boolean static1 = false;
            
            /// 現在編集中の図面レイヤーを取得    
            _drawObjCtrl.GetLayerNameInfo("LAYER_BASE", ref lNo, ref visble, ref frozen, ref static1);

            DrawElements baseLayer = _drawObjCtrl.LayerElements(lNo);

            //要素が存在しない場合、処理を抜ける
            if (baseLayer.Count > 0)
            {
                this._param = 0;
                CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BASE_ROTATE_MSG1);
                retFlag = false;
            }
            baseLayer = null;     //変数解放

            return retFlag;
        }



        #endregion コマンド実行

        #region コマンド実行中イベント
        /// <summary>
        /// コマンド実行中図面イベント
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <param name="evtID"></param>
        /// <param name="x_coord"></param>
        /// <param name="y_coord"></param>
        /// <param name="n_value"></param>
        /// <param name="d_value"></param>
        /// <param name="c_value"></param>
        /// <param name="mouseBtn"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            Boolean blRet = false;

            int lNo = 0;
            Boolean visble = false;
            Boolean frozen = false;
            Boolean static1 = false;
            
            switch (evtID)
            {

                /// 左ボタンによる操作
                case EVENT.EVT_BUTTON_DOWN:

                    // First click, from any mouse button because mouseBtn is not checked: the
                    // click becomes the base point and is fixed as point 1 for the rubber line.
                    if (_param == 0)
                    {
                        //基準点の座標を保持する
                        this._baseX = xCoord;
                        this._baseY = yCoord;

                        //１点目は、座標コントロールで定められた位置に表示する。
                        _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);

                        //ラバーを表示する。
                        this._drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);

                        //次はクリック時の座標をもってstep2へ移る
                        
                        this._param = 1;
                        CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BASE_ROTATE_MSG2);

                    }
                    else if (_param == 1 && (xCoord != this._baseX || yCoord != this._baseY))
                    {
                        //ラバーを削除する
                        _drawObjCtrl.ResetRubber();

                        /// 現在編集中の図面レイヤーを取得            
                        _drawObjCtrl.GetLayerNameInfo("LAYER_BASE", ref lNo, ref visble, ref frozen, ref static1);

                        // Reached only when the second click differs from the base point, which
                        // keeps the division by dist away from two equal points. The layer is
                        // looked up again here instead of being reused from Execute.
                        DrawElements baseLayer = _drawObjCtrl.LayerElements(lNo);

                        int c = baseLayer.Count;
                        int[] aryElmNo = new int[baseLayer.Count];

                        // If the layer is now empty, nothing rotates and false is returned,
                        // although the rubber line is already gone and _param stays 1.
                        if (baseLayer.Count > 0)
                        {
                            baseLayer.GetElmNo(ref c, aryElmNo);


                            Double dist = 0D;
                            Double ux = 0D;
                            Double uy = 0D;
                            Double ang = 0D;

                            dist = _drawObjCtrl.Get2PDist(this._baseX, this._baseY, xCoord, yCoord);
                            // ux and uy are the unit direction from the base point to the click,
                            // which GetVectAngle turns into ang.
                            ux = (xCoord - this._baseX) / dist;
                            uy = (yCoord - this._baseY) / dist;

                            ang = _drawObjCtrl.GetVectAngle(ux, uy);

                            Double tmp = 0D;
                            Double min = 0D;
                            short nearestStep = 0;

                            //90度移動する。STEP
                            for (short i = 0; i < 5; i++)
                            {

                                // Distance from ang to each step 0, 90, 180, 270 and 360;
                                // including 360 lets a direction just below it snap upward, and
                                // the strict < keeps the lower step on a tie.
                                tmp = Math.Abs(ang - i * 90);

                                if (i == 0 || tmp < min)
                                {
                                    nearestStep = i;
                                    min = tmp;
                                }
                            }
                            // Example: ang 100 gives distances 100, 10, 80, 170 and 260, so step 1
                            // wins and the rotation is 90 - 100 = -10. For ang 45, steps 0 and 1
                            // tie, step 0 is kept, and the rotation is -45.
                            ang = nearestStep * 90.0 - ang;

                            //指定された角度で図形を回転させる。
                            /// 図面リフレッシュによる画面のチラツキを抑止する。
                            _drawObjCtrl.DrawLock = true;
                            // The base point is passed in both position pairs and the scale stays
                            // 1.0.
                            _drawObjCtrl.EditMove(c, aryElmNo, this._baseX, this._baseY, ang, 1.0F, false, this._baseX, this._baseY);

                            CommonFunc.SetZorder(_drawObjCtrl);                        
                            ///図面リフレッシュ再開により画面表示抑止を解除する。
                            _drawObjCtrl.DrawLock = false;

                            /// 変更を即座に反映させるため、ReDraw(後世代も同時に)を実行する。
                            _drawObjCtrl.ReDraw();

                            /// 以前に使用されたデータを無効にするため、undo情報の初期化を実行する。
                            _drawObjCtrl.BeginCmd();

                            // True only after an actual rotation; the first click and ignored
                            // clicks return false.
                            blRet = true;
                        }
                    }
                    break;

                /// ESCキーによる操作
                case EVENT.EVT_ESCAPE:
                    // The rubber line exists only after the first click, so it is reset only in
                    // step 1; Escape returns true in either step.
                    if (_param == 1)
                    {
                        //ラバーを削除する
                        _drawObjCtrl.ResetRubber();
                    }
                    blRet = true;
                    break;

            }

            // Any other event ID returns false.
            return blRet;
        }
        #endregion コマンド実行中イベント

    }
}
