/*
 * Switches the IFC base-line layer, layer 165, on or off as a one-shot command. Execute reads the
 * layer's name and three flags. If the second flag is set, it turns the second and third flags
 * off; otherwise it turns both on, keeping the first flag and the name. It then records the new
 * state for main-frame item 27, redraws, and returns true so the command ends at once.
 */
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    class CmdIFCBaseDisp : CmdBase
    {
        private DrawObjController _drawObjCtrl;
        //-----------------------------------------------------------
        //  コンストラクタ
        //-----------------------------------------------------------
        public CmdIFCBaseDisp(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        //-----------------------------------------------------------
        //  実行（CmdBase,virtual)
        //-----------------------------------------------------------
        //名称：表示切替
        //概要：表示切替のメイン処理
        //引数：frmDrawWindow   アクティブな図面ウィンドウ
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //選択対象レイヤーの取得
            string name = "";
            bool dispflg = false;
            bool selectflg = false;
            bool changeStepSelect = false;

            // The variables are filled in order. selectflg receives the second flag, which is the
            // value that decides the toggle.
            _drawObjCtrl.GetLayerNoInfo(165,
                ref name, ref dispflg, ref selectflg, ref changeStepSelect);

            //表示フラグを切り替えます
            //表示中だったら
            if (selectflg)
            {
                //非表示にする
                _drawObjCtrl.SetLayerNoInfo(165, name, dispflg, false, false);
            }
            else
            {
                //表示にする
                _drawObjCtrl.SetLayerNoInfo(165, name, dispflg, true, true);
            }

            //メインフレームの表示チェックを記憶
            CmdManager.MainFrame.SetCmdDispCheck(27,
                !selectflg);

            //再表示する
            _drawObjCtrl.ReDraw();

            //コマンドの終了
            return true;
        }

        //-----------------------------------------------------------
        //  マウスイベント動作（CmdBase,virtual）
        //-----------------------------------------------------------
        //名称：表示切替アクション
        //概要：表示切替イベントアクションのメイン処理
        //引数：
        //　・　frmDrawWindow   アクティブな図面ウィンドウ
        //　・　EVENT           実行中のイベント
        //　・　xCoord          マウスの座標Ｘ
        //　・　yCoord          マウスの座標Ｙ
        //　・　nValue          ?
        //　・　dValue          ?
        //　・　cValue          ?
        //　・　mouseBtn        実行中のイベントにて押下されてたボタン
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            //リターンコードの初期化
            bool bReturn = true;
            // No event is handled; returning true ends the command if an event arrives.
            return bReturn;

        }

    }
}
