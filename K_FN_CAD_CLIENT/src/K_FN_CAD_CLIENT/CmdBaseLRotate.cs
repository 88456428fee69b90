/*
 * Rotates every element on the layer named LAYER_BASE by +90 degrees about the center of their
 * combined area, in one Execute call with no clicks. The layer number is found by name, the
 * element numbers are collected, and EditMove applies the rotation while drawing is locked.
 * Z-order is then reset through CommonFunc.SetZorder, the drawing is redrawn and BeginCmd is
 * called. An empty layer is left as it is, and the command returns true either way.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Common;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 基準点左90度回転を実行するコマンドクラス
    /// </summary>
    /// <remarks>基準点回転のコード移植、カスタマイズ</remarks>
    class CmdBaseLRotate : CmdBase
    {
        /// <summary>
        /// Same controller that is passed to the base constructor.
        /// </summary>
        private DrawObjController _drawObjCtrl;           //図面オブジェクトコントローラ

        /// <summary>
        /// 基準点左90度回転を実行するコマンドクラスの
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">DrawObjController</param>
        /// <param name="nCmdID">コマンドId</param>
        /// <remarks></remarks>
        public CmdBaseLRotate(DrawObjController DrawObjController, COMMAND_ID nCmdID)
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
            int lNo = 0;
            Boolean visble = false;
            Boolean frozen = false;
            Boolean static1 = false;

            /// 現在編集中の図面レイヤーを取得
            _drawObjCtrl.GetLayerNameInfo("LAYER_BASE", ref lNo, ref visble, ref frozen, ref static1);

            // Only the layer number from the lookup above is used to choose which elements rotate.
            DrawElements baseLayer = _drawObjCtrl.LayerElements(lNo);

            ///要素が存在しない場合、処理を抜ける
            if (baseLayer.Count > 0)
            {
                Double ax = 0D;
                Double ay = 0D;
                Double aw = 0D;
                Double ah = 0D;
                // c starts as the layer count and is passed by ref to GetElmNo, which fills
                // aryElmNo sized to that same count; EditMove then receives c as the number of
                // entries.
                int c = baseLayer.Count;
                int[] aryElmNo = new int[baseLayer.Count];

                /// 矩形範囲を取得する。
                baseLayer.GetArea(ref ax, ref ay, ref aw, ref ah);

                /// 矩形の中心の座標を算出する。
                Double centerX = (ax + aw) / 2D;
                // The center is the midpoint of the two value pairs from GetArea: ax=2, aw=10,
                // ay=4, ah=8 gives (6, 6).
                Double centerY = (ay + ah) / 2D;

                /// 図面リフレッシュによる画面のチラツキを抑止する。
                this._drawObjCtrl.DrawLock = true;

                baseLayer.GetElmNo(ref c, aryElmNo);

                // Rotates by +90 degrees at scale 1.0, passing the center in both position pairs.
                _drawObjCtrl.EditMove(c, aryElmNo, centerX, centerY, 90F, 1.0F, false, centerX, centerY);

                // Z-order is reset while drawing is still locked, before the lock is released and
                // the redraw runs.
                CommonFunc.SetZorder(this._drawObjCtrl);

                /// 図面リフレッシュ再開により画面表示抑止を解除する。
                _drawObjCtrl.DrawLock = false;

                /// 変更を即座に反映させるため、ReDraw(後世代も同時に)を実行する。
                _drawObjCtrl.ReDraw();

                /// 以前に使用されたデータを無効にするため、undo情報の初期化を実行する。
                _drawObjCtrl.BeginCmd();

            }
            baseLayer = null;     //変数解放


            // Returns true whether or not anything was rotated.
            return true;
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
            // Events are ignored, since all the work is done in Execute.
            return true;
        }
        #endregion コマンド実行中イベント

    }
}
