/*
 * Runs the measurement list dialog together with two drawing modes reached from it. Execute reads
 * the room, wall and line group names and shows the dialog with the dimension layer writable. It
 * returns false to stay active when the dialog asks for gather mode (_evtGather, handled by
 * GatherFunc) or calc mode (_evtCalc, where one or two picked points place a formula text).
 * EventAction feeds clicks, Enter, PB and Escape to the current mode, and after each finished step
 * it reopens the same dialog, whose result picks the next mode. The dialog is disposed whenever a
 * call returns true, which ends the command.
 */
using System;

using K_FN_CAD_CLIENT.Resource;
using ZENRARIA;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ／Kouei追加変更：採寸画面のダイアログオーブン表示コマンドを追加処理クラス。
    /// </summary>
    internal class CmdMeasureList : CmdBase
    {
        /// <summary>
        /// 共通制御オブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl = null;
        /// <summary>
        /// 採集の制御スイッチ
        /// </summary>
        private bool _evtGather;
        /// <summary>
        /// 計算式の制御スイッチ
        /// </summary>
        private bool _evtCalc;
        /// <summary>
        /// モード
        /// </summary>
        private int _param;
        /// <summary>
        /// 採寸グループアイテム
        /// </summary>
        private string _selGatherGrp = "";
        /// <summary>
        /// 採寸画面のフォーム
        /// </summary>
        private frmCmdMeasureList _mesureList;
        /// <summary>
        /// ポイント数
        /// </summary>
        private int _parmPtCnt;
        /// <summary>
        /// 座標X
        /// </summary>
        private double[] _parmX;
        /// <summary>
        /// 座標Y
        /// </summary>
        private double[] _parmY;
        /// <summary>
        /// 格納した内容
        /// </summary>
        private string _RowName = "";
        /// <summary>
        /// 計算式１
        /// </summary>
        private string _RowClc1 = "";
        /// <summary>
        /// 計算式２
        /// </summary>
        private string _RowClc2 = "";
        
        /// <summary>
        /// 共通制御オブジェクトを設定するプロパティ
        /// </summary>
        /// <param name="DrawObjController">共通制御オブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdMeasureList( DrawObjController DrawObjController, COMMAND_ID nCmdID ) : base( DrawObjController, nCmdID )
        {
            // Kept for use by Execute, EventAction and GetElmColorNo.
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンド実行処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな図面ウィンドウ</param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Starts as true so that, if GetDefineGroup returns false, the command ends at once
            // without showing a dialog.
            bool retResult = true;
            // 部屋の名称
            string[] roomGrpAry = null;
            // 壁の名称
            string[] wallGrpAry = null;
            // 部屋採寸線の名称
            string[] lineGrpAry = null;
            // レイヤ番号
            string layerNo = "";
            // レイヤ制御
            bool layerFlag = false;
            bool layerWrite = false;
            bool layerLock = false;
            // 全ての制御項目
            _evtGather = false;
            _evtCalc = false;
            _param = 0;

            //移動距離採寸
            if (ObjectGroup.GetDefineGroup(_drawObjCtrl, ref roomGrpAry, ref wallGrpAry, ref lineGrpAry))
            {
                // The dialog is created once per Execute and held in _mesureList, so EventAction
                // can show it again after each gather or calc step.
                _mesureList = new frmCmdMeasureList(_drawObjCtrl, activeDrawWindow.DrawFileInfo);
                _mesureList.SetGroupData(roomGrpAry, wallGrpAry, lineGrpAry);

                // 寸法線のレイヤが書込み禁止の時は、書込み許可にする
                _drawObjCtrl.GetLayerNoInfo( layer.LAYNO_OPTION_NUMS, ref layerNo, ref layerFlag, ref layerWrite, ref layerLock );
                // The dimension layer is made writable while the dialog is open; the values read
                // here are written back afterwards, with the write flag set to false.
                _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock );

                _mesureList.ShowDialog();
                int retValue = _mesureList.DlgResult;

                // Gather mode: false keeps the command alive, and later left clicks, Enter, PB and
                // Escape go to GatherFunc.
                if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                {
                    //採集フォームのボタンを押下した時
                    _evtGather = true;
                    _evtCalc = false;
                    retResult = false;
                }
                else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                {
                    //計算式フォームのボタンを押下した時
                    _evtGather = false;
                    _evtCalc = true;
                    // Calc mode starts by waiting for its first point (_param is 0 from above),
                    // with two zeroed coordinate slots.
                    retResult = false;

                    _parmX = new double[2] { 0, 0 };
                    _parmY = new double[2] { 0, 0 };

                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);

                    //採寸行の名称
                    _RowName = _mesureList.RowInf[0];
                    //式１
                    _RowClc1 = _mesureList.RowInf[9];
                    //式２ 
                    _RowClc2 = _mesureList.RowInf[10];
                    //採寸部屋・線グループ
                    _selGatherGrp = _mesureList.SelGatherGroup;
                    
                }

                // The write flag is set to false after the dialog closes, whatever mode was
                // chosen.
                _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, false, layerLock );

                //コマンド終了時は採寸画面を破棄
                if (retResult)
                {
                    // The dialog is disposed only when the command ends; in either mode it is kept
                    // for reuse.
                    _mesureList.Dispose();
                }
            }
            return (retResult);            
        }

        /// <summary>
        /// 入力イベント処理関数
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな図面ウィンドウ</param>
        /// <param name="evtID">入力イベントID</param>
        /// <param name="xCoord">入力座標</param>
        /// <param name="yCoord">入力座標</param>
        /// <param name="nValue">編集エレメント番号</param>
        /// <param name="dValue">未使用</param>
        /// <param name="cValue">文字列値</param>
        /// <param name="mouseBtn">マウスボタン種類</param>
        /// <returns></returns>
        public override bool EventAction( frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn )
        {
            // retValue stays -1 until a dialog result is read, and retResult decides both the
            // return value and whether the dialog is disposed at the end.
            bool  retResult = false;
            int   retValue  = -1;
            // レイヤ番号
            string layerNo = "";
            // レイヤ制御
            bool layerFlag = false;
            bool layerWrite = false;
            bool layerLock = false;

            switch( evtID )
            {
                // 左クリック
                case EVENT.EVT_BUTTON_DOWN:
                    // Other mouse buttons fall through with retResult false, so the command keeps
                    // waiting.
                    if( mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN )
                    {                       
                        // 寸法線のレイヤが書込み禁止の時は、書込み許可にする
                        _drawObjCtrl.GetLayerNoInfo( layer.LAYNO_OPTION_NUMS, ref layerNo, ref layerFlag, ref layerWrite, ref layerLock );
                        
                        //採集フォーム
                        if( _evtGather == true )
                        {                          
                            // GatherFunc handles the click. False means its step is still in
                            // progress and gather mode stays on. True means the step finished, and
                            // the dialog is shown again.
                            retResult = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                            //ポップアップする時のメッセージ
                            if (false == retResult)
                            {
                                _evtGather = true;
                            }
                            else
                            {
                                // The layer is writable while the dialog is open and is set
                                // read-only again at the end of this case.
                                _drawObjCtrl.SetLayerNoInfo(layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock);

                                _mesureList.ShowDialog();

                                retValue = _mesureList.DlgResult;

                                // A gather result restarts gather mode and a calc result switches
                                // to calc mode; any other result leaves retResult true from
                                // GatherFunc, so the command ends and the dialog is disposed.
                                if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                                {
                                    //採集フォームのボタンを押下した時
                                    _evtGather = true;
                                    _evtCalc = false;
                                    retResult = false;
                                }
                                else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                                {
                                    //計算式フォームのボタンを押下した時
                                    _evtGather = false;
                                    _evtCalc = true;
                                    retResult = false;

                                    EnterCalcMode();
                                }
                            }
                        }
                        else if( _evtCalc == true )//計算式フォーム
                        {
                            //計算式を書き込む場合
                            //1つ目ポイントを取得して、確定する              
                            if( _param == 0 )
                            {
                                //座標を取得
                                _parmPtCnt = 1;
                                // First point in calc mode: it is stored and fixed in the control
                                // as the rubber-band anchor, and _param moves to 1 to wait for the
                                // second point.
                                _parmX[0] = xCoord;
                                _parmY[0] = yCoord;
                               
                                //確定
                                _drawObjCtrl.SetFixedPoint(1, _parmX[0], _parmY[0]);

                                //線を結ぶ
                                _drawObjController.SetRubber( RUBBER.TYPE_LINE );
                                //ガイダンス表示
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG2);
                                
                                // From here on, a second click, Enter, PB or Escape each handle
                                // the half-finished formula in their own way.
                                _param = 1;
                            }

                            else if( _param == 1 ) 
                            {
                                //2つ選択ポイントを取得して、確定する
                                _parmPtCnt = 2;
                                // Second point: with both points stored, AddClc writes the formula
                                // text, and calc mode then ends until the dialog asks for it
                                // again.
                                _parmX[1] = xCoord;
                                _parmY[1] = yCoord;
                                //計算式を登録する
                                AddClc();
                                _evtCalc = false;
                                //Ｘ１Ｘ２Ｙ１Ｙ２＞＞
                                CmdManager.GuidMessage(Properties.Resources.ID_CMD_INPUT);

                                // The dialog reopens after each formula; a calc result restarts at
                                // the first point but keeps the old coordinate values, which the
                                // next clicks overwrite.
                                _mesureList.ShowDialog();
                                
                                retValue = _mesureList.DlgResult;

                                if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                                {
                                    //採集フォームのボタンを押下した時
                                    _evtGather = true;
                                    _evtCalc = false;
                                    retResult = false;
                                }
                                else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                                {
                                    //計算式フォームのボタンを押下した時
                                    _evtGather = false;
                                    _evtCalc = true;
                                    retResult = false;

                                    // _param goes back to 0, so the next click is treated as a new
                                    // first point.
                                    _param = 0;
                                    //ガイダンス表示
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);

                                    //採寸行の名称
                                    _RowName = _mesureList.RowInf[0];
                                    //式１
                                    _RowClc1 = _mesureList.RowInf[9];
                                    //式２ 
                                    _RowClc2 = _mesureList.RowInf[10];
                                    //採寸部屋・線グループ
                                    _selGatherGrp = _mesureList.SelGatherGroup;
                                }
                            }
                        }

                        // Whatever happened, the dimension layer is left read-only after a left
                        // click.
                        _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, false, layerLock );
                    }
                    
                    break;
                // エンター
                case EVENT.EVT_ENTER:
                    //寸法線のレイヤが書込み禁止の時は、書込み許可にする
                    _drawObjCtrl.GetLayerNoInfo( layer.LAYNO_OPTION_NUMS, ref layerNo, ref layerFlag, ref layerWrite, ref layerLock );
                    //採集フォーム
                    if( _evtGather == true )
                    {
                        // Enter in gather mode follows the same flow as a left click: GatherFunc
                        // first, then the dialog once its step is done.
                        retResult = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        //中止以外のボタン押下時
                        if (false == retResult)
                        {
                            _evtGather = true;
                        }
                        else
                        {
                            _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock );
                            _mesureList.ShowDialog();

                            retValue = _mesureList.DlgResult;

                            if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                            {
                                //採集フォームのボタンを押下した時
                                _evtGather = true;
                                _evtCalc = false;
                                retResult = false;
                            }
                            else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                            {
                                //計算式フォームのボタンを押下した時
                                _evtGather = false;
                                _evtCalc = true;
                                retResult = false;

                                EnterCalcMode();
                            }
                        }
                    }
                    else if( (_evtCalc == true ) && ( _param == 1 ))
                    {
                        //計算式を登録する
                        AddClc();
                        _evtCalc = false;

                        //Ｘ１Ｘ２Ｙ１Ｙ２＞＞
                        CmdManager.GuidMessage(Properties.Resources.ID_CMD_INPUT);
                        
                        // As after a two-point formula, the dialog is shown with the layer
                        // writable, and its result chooses the next mode.
                        _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock );
                        _mesureList.ShowDialog();

                        retValue = _mesureList.DlgResult;

                        if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                        {
                            //採集フォームのボタンを押下した時
                            _evtGather = true;
                            _evtCalc = false;
                            retResult = false;
                        }
                        else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                        {
                            //計算式フォームのボタンを押下した時
                            _evtGather = false;
                            _evtCalc = true;
                            retResult = false;

                            EnterCalcMode();
                        }
                    }

                    // The layer is set read-only again after every Enter.
                    _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, false, layerLock );
                    break;

                // PB
                case EVENT.EVT_PB:
                    if( _evtGather == true )
                    {
                        // PB in gather mode is passed to GatherFunc, whose result also decides
                        // whether the command ends.
                        retResult = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    else if(( _evtCalc == true ) && ( _param == 1 ))
                    {
                        // PB after the first point in calc mode drops the rubber band and goes
                        // back to waiting for a first point without writing anything.
                        _drawObjCtrl.ResetRubber();
                        //ガイダンス表示
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                        _param = 0;
                    }
                    
                    break;

                // 中止
                case EVENT.EVT_ESCAPE:
                    //寸法線のレイヤが書込み禁止の時は、書込み許可にする
                    _drawObjCtrl.GetLayerNoInfo( layer.LAYNO_OPTION_NUMS, ref layerNo, ref layerFlag, ref layerWrite, ref layerLock );
                    
                    if( _evtGather == true )
                    {
                        // When CmdManager.OtherCommandON is false, Escape in gather mode is passed
                        // to GatherFunc twice, the second call for its Escape guidance, and then
                        // the dialog decides what follows; otherwise the command ends.
                        if (CmdManager.OtherCommandON == false)
                        {
                            retResult = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                            //ガイダンス表示
                            //[採集]Guidance:Esc入力状態
                            GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);

                            _drawObjCtrl.SetLayerNoInfo(layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock);

                            _mesureList.ShowDialog();

                            retValue = _mesureList.DlgResult;

                            if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                            {
                                //採集フォームのボタンを押下した時
                                _evtGather = true;
                                _evtCalc = false;
                                retResult = false;
                            }
                            else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                            {
                                //計算式フォームのボタンを押下した時
                                _evtGather = false;
                                _evtCalc = true;
                                retResult = false;

                                EnterCalcMode();
                            }
                            else
                            {
                                // Closing the dialog with any other result ends the command.
                                retResult = true;
                            }
                        }
                        else
                        {
                            retResult = true;
                        }
                    }
                    else if( _evtCalc == true )
                    {
                        if (CmdManager.OtherCommandON == false)
                        {
                            // Escape in calc mode drops any first point and the rubber band, then
                            // reopens the dialog.
                            _drawObjCtrl.ResetRubber();
                            _param = 0;
                            _drawObjCtrl.SetLayerNoInfo(layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, true, layerLock);

                            _mesureList.ShowDialog();

                            retValue = _mesureList.DlgResult;

                            if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_GATHER)
                            {
                                //採集フォームのボタンを押下した時
                                _evtGather = true;
                                _evtCalc = false;
                                retResult = false;
                            }
                            else if (retValue == (int)frmCmdMeasureList.DLG_RET_VAL.DLG_RET_CALC)
                            {
                                //計算式フォームのボタンを押下した時
                                _evtGather = false;
                                _evtCalc = true;
                                retResult = false;

                                // Calc mode restarts from a clean state here: the point counter
                                // and both coordinate slots are reset before the row data is
                                // copied again.
                                _param = 0;
                                _parmX = new double[2] { 0, 0 };
                                _parmY = new double[2] { 0, 0 };
                                //ガイダンス表示
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);

                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);

                                //採寸行の名称
                                _RowName = _mesureList.RowInf[0];
                                //式１
                                _RowClc1 = _mesureList.RowInf[9];
                                //式２ 
                                _RowClc2 = _mesureList.RowInf[10];
                                //採寸部屋・線グループ
                                _selGatherGrp = _mesureList.SelGatherGroup;
                            }
                            else
                            {
                                retResult = true;
                            }
                        }
                        else
                        {
                            // When OtherCommandON is true, Escape simply ends this command.
                            retResult = true;
                        }
                    }
                    else
                    {
                        // Escape with neither mode on ends the command.
                        retResult = true;
                    }

                    // The dimension layer is set read-only after every Escape.
                    _drawObjCtrl.SetLayerNoInfo( layer.LAYNO_OPTION_NUMS, layerNo, layerFlag, false, layerLock );
                    break;
            }

            //コマンド終了時は採寸画面を破棄
            if (retResult && _mesureList != null)
            {
                // Disposing when retResult is true matches Execute: the dialog lives only as long
                // as the command.
                _mesureList.Dispose();
            }

            return (retResult);
        }

        /// <summary>
        /// 計算式フォームのボタンを押下した時の計算式入力開始
        /// </summary>
        private void EnterCalcMode()
        {
            // Resets calc mode to wait for its first point and copies from the dialog the row name
            // (RowInf[0]), the two formula parts (RowInf[9] and RowInf[10]) and the selected
            // gather group, all of which AddClc reads.
            _param = 0;
            _parmX = new double[2] { 0, 0 };
            _parmY = new double[2] { 0, 0 };

            //ガイダンス表示
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);

            //採寸行の名称
            _RowName = _mesureList.RowInf[0];
            //式１
            _RowClc1 = _mesureList.RowInf[9];
            //式２
            _RowClc2 = _mesureList.RowInf[10];
            //採寸部屋・線グループ
            _selGatherGrp = _mesureList.SelGatherGroup;
        }

        /// <summary>
        /// 計算式を追加する
        /// </summary>
        private void AddClc()
        {
            // Text position depends on the points. With two points, a first Y below the second
            // gives 0, and any other pair, equal Y included, gives 6. One point gives 4, and any
            // other count returns without writing. For example (0,0) then (0,500) gives 0, and
            // (0,500) then (0,0) gives 6.
            int textPosition = 0;
            
            // 入力された座標角度と座標の大きさより
            if( (_parmPtCnt == 2) )
            {
                if ( (_parmY[0] < _parmY[1]))
                {
                    textPosition = 0;
                }
                else
                {
                    textPosition = 6;
                }
            }
            //１点の場合
            else if(_parmPtCnt == 1)
            {
                textPosition = 4;
            }
            else //無理な時には、この処理を実行しない。
            {
                return;
            }
           
            // The rubber band is reset before any text attributes change.
            _drawObjController.ResetRubber();

            // 線色を更新
            int elmColorNo = GetElmColorNo();

            //0018169: 線採寸、中心線の部屋番号と面積の書込みを一緒に表示、計算式ループ中の線のpropertyの白線を取る
            //ループ中の線のpropertyの白線を取る
            _drawObjController.PushAttr();

            // 計算式文字列追加処理
            #region 計算式文字列追加処理
            // Koueiマスター環境設定情報を取得
            EnvironmentManager envMgr = null;
            // The current attributes were saved by PushAttr above and are restored by PopAttr at
            // the end, so the text settings below last only for this string.
            frmMainFrame.GetEnvironmentSetting( ref envMgr );

            // 文字属性を設定
            _drawObjController.TextFont = envMgr.FormulaStringFontName;
            _drawObjController.TextPosition = textPosition;
            int nFrameType = 0;
            // FormulaStringFrame 1 maps to frame type 1, 2 maps to frame type 4, and any other
            // value maps to 0.
            if ( envMgr.FormulaStringFrame == 1 )
            {
                nFrameType = 1;
            }
            else if ( envMgr.FormulaStringFrame == 2 )
            {
                nFrameType = 4;
            }
            _drawObjController.TextFrameType = nFrameType;
            // Width and height are both set to FormulaStringHeight.
            _drawObjController.TextWidth = envMgr.FormulaStringHeight;              // 寸法文字の高さと計算式文字の高さの補正は行わない。
            _drawObjController.TextHeight = envMgr.FormulaStringHeight;
            // Text, arrow and frame use the color found in the gather group, or 0 when none was
            // found.
            _drawObjController.TextColor = elmColorNo;
            _drawObjController.TextArrowColor = elmColorNo;
            _drawObjController.TextFrameColor = elmColorNo;
            
            //固定文字（かみわく追加）
            _drawObjController.SetLayerNoInfo(layer.LAYNO_OPTION_STR, ((int)DXF_FILE_LINETYPE_COLOR.CAPTUM).ToString() , true, true, true);  
            
            //書込みコマンド属性文書中でグループ化となる
            _drawObjController.SetCurrentGroup(_selGatherGrp);
            // 文字書込み
            int elmNo = _drawObjController.AddString( _parmPtCnt, _parmX, _parmY, _RowName + "\r\n" + _RowClc1 + "=" + _RowClc2);
            // AddString, called inside the gather group made current just above, writes the row
            // name, a line break, then formula one, "=" and formula two; a row "A" with parts "W1"
            // and "X+Y" gives A and then W1=X+Y. CompDecomp runs only when a positive element
            // number comes back.
            if ( elmNo > 0)
            {
                _drawObjController.CompDecomp(elmNo);
            }
            
            // The current group is cleared before the saved attributes are restored, so later
            // drawing does not join the gather group.
            _drawObjController.SetCurrentGroup("");
            _drawObjController.PopAttr();
            
            #endregion

            // Resetting the point count makes a repeated call return early until new points are
            // stored.
            _parmPtCnt = 0;

        }

        /// <summary>
        /// ｐｒｏｐｅｒｔｙから取る
        /// </summary>
        /// <returns></returns>
        private int GetElmColorNo()
        {
            // 線の属性
            int lineColorNo = 0;
            // Walks the gather group's members in order and returns the color of the first line,
            // arc or hatch with a non-zero color; for example text, then a line with color 0, then
            // an arc with color 5 gives 5, and a group with no such member gives 0.
            int lineStyleNo = 0;
            int lineWeightNo = 0;
            int nRgnColor = 0;
            double lineScale = 0;

            int groupAllCnt = 0;
            int[] groupElmAry = null;
            
            //採寸部屋・線グループ毎エレメントを取る
            ObjectGroup.GetGroupElm( _drawObjCtrl, _selGatherGrp, ref groupAllCnt, ref groupElmAry );
            DrawElement elm = null;
            for ( int ary = 0; ary < groupAllCnt; ary++ )
            {
                elm = _drawObjCtrl.DrawElement( groupElmAry[ary] );
                //エレメントのタイプ不明以外の時
                if (elm.Type == ELEMENT.TYPE_LINE ||
                    elm.Type == ELEMENT.TYPE_ARC ||
                    elm.Type == ELEMENT.TYPE_HATCH)
                {
                    elm.GetAttr(
                        ref lineColorNo, 
                        ref lineStyleNo, 
                        ref lineWeightNo, 
                        ref lineScale,
                        ref nRgnColor);
                }
                elm = null;
                // A color of 0 keeps the search going, so members with color 0 are passed over.
                if (lineColorNo != 0)
                {
                    //０色以外のを取る時
                    break;
                }
            }

            return lineColorNo;
        }

    }
}
