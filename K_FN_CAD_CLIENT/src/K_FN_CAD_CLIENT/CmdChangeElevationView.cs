/*
 * Toggles a room elevation display for the active drawing window. Execute finds the edit-folder
 * entry whose file name appears in the window title. If that entry's flag is off, Execute aligns
 * the second CAD control with the main one, sets the flags and returns false so further input
 * reaches EventAction; if it is on, Execute undoes the display and returns true. EventAction turns
 * a click, or an Enter after choosing among overlapping groups, on a room group into a narrowed
 * main control, a gather panel, an elevation on the second control and a zoom to that room.
 * Execute must run first, because it sets _mainFrame.
 */
using System;
using ZENRARIA;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ／部屋展開図表示コマンド
    /// </summary>
    internal class CmdChangeElevationView : CmdBase
    {
        /// <summary>
        /// MainFrame
        /// </summary>
        private frmMainFrame _mainFrame;

        /// <summary>
        /// 共通制御オブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// 共通制御オブジェクトを設定するプロパティ
        /// </summary>
        /// <param name="DrawObjController">共通制御オブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdChangeElevationView(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            // The stored controller is only a starting value: Execute and EventAction both replace
            // it with the active window's primary control before using it.
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンド実行処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな図面ウィンドウ</param>
        /// <returns>終了フラグ</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            bool retResult = false;

            //部屋展開図表示モード
            bool elevMode = false;

            
            // Filled through the ref argument; the loop below reads its DrawFileInfoAry directly,
            // so the edit folder is expected to be registered.
            DrawFolderManager folderMgr = null;
            // 編集フォルダ情報を取得
            ProjectFolderManager.GetFolderManager( ProjectFolderManager.EditFolderName, ref folderMgr );

            DrawFileInfo drawFileInfo = null;

            // _mainFrame is set only here, so EventAction, which calls DispGatherPanel and
            // SetGatherList on it, depends on Execute having run first in this command.
            _mainFrame = CmdManager.MainFrame;
            _drawObjCtrl = activeDrawWindow.GetDrawObjControl();

            // Picks the first entry whose extension-less file name occurs anywhere in the window
            // title; for example an entry "plan01.dat" gives "plan01", which matches both "plan01"
            // and "plan01 [展開図]", so the lookup works with or without the suffix the OFF branch
            // removes.
            for ( int i = 0; i < folderMgr.DrawFileInfoAry.Count; i++ )
            {
                DrawFileInfo fileInfo = (DrawFileInfo)folderMgr.DrawFileInfoAry[i];

                // 該当する図面情報条
                string strFileName = System.IO.Path.GetFileNameWithoutExtension( fileInfo.FileName );
                if ( activeDrawWindow.Text.IndexOf( strFileName ) >= 0 )
                {
                    drawFileInfo = fileInfo;
                    // When no entry matches, drawFileInfo stays null and elevMode stays false, so
                    // an unmatched window always takes the ON branch.
                    elevMode = drawFileInfo.ElevViewMode;
                    break;
                }
            }

            if ( !elevMode )
            {
                //部屋展開図表示モードON

                // 描画エリア情報を取得
                double[] area = new double[ 4 ];
                double angle = 0;
                // The four array slots serve only as ref targets for the area corners; the angle
                // comes back alongside them.
                _drawObjCtrl.GetDrawArea( ref area[ 0 ], ref area[ 1 ], ref area[ 2 ], ref area[ 3 ], ref angle );

                // 部屋展開図表示専用のCAD描画コントロールに同じ描画エリアを設定
                DrawObjController drawObjCtrl = ( DrawObjController )activeDrawWindow.GetDrawObjControl2();
                // Giving the elevation control the same area and angle keeps the two controls
                // aligned before anything is drawn into the second one.
                drawObjCtrl.SetDrawArea( area[ 0 ], area[ 1 ], area[ 2 ], area[ 3 ], angle );

                // The window flag is set even when no file entry matched; only the per-file flag
                // below decides which branch the next Execute takes.
                activeDrawWindow.DrawElevViewMode = true;

                if ( drawFileInfo != null )
                {
                    drawFileInfo.ElevViewMode = true;
                }

                //ガイダンス表示
                //部屋、壁、建具、建具軌跡線および建具基準線のどれかをダブルクリックしてください。
                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_MODE_CHANGET_GUID_MSG1);

                // False keeps the command active, so the user's next pick is delivered to
                // EventAction.
                retResult = false;
            }

            else
            {
                // ウィンドウタイトルから展開図表示を外す
                activeDrawWindow.Text = activeDrawWindow.Text.Replace( " [展開図]", "" );

                // The member list of the "RoomLineNo" group is fetched once, then each member is
                // deleted from the main control by its element number.
                DrawElements captumElements = _drawObjCtrl.GroupElements( "RoomLineNo" );
                DrawElement captumElement = null;
                for ( int i = 0; i < captumElements.Count; i++ )
                {
                    captumElement = captumElements[ i ];
                    _drawObjCtrl.Delete( captumElement.ElmNo );
                    captumElement = null;
                }
                
                bool roomHatchVisible = false;
                // The room hatch setting is read from the main frame's status bar text: any text
                // containing "ON" makes hatch and paint visible, anything else hides them.
                if ( _mainFrame.statusDispRoomHatch.Text.IndexOf( "ON" ) >= 0 )
                {
                	roomHatchVisible = true;
                }
                
                //移動距離採寸
                string[] roomGrpAry = null;
                string[] wallGrpAry = null;
                string[] lineGrpAry = null;
                // Only the room group names are used here; wall and line names come back because
                // the call returns all three together.
                ObjectGroup.GetDefineGroup( _drawObjCtrl, ref roomGrpAry, ref wallGrpAry, ref lineGrpAry );
                int roomCnt = roomGrpAry.Length;
                for ( int ary = 0; ary < roomCnt; ary++ )
                {
                    //すべての部屋を見せて
                    ObjectGroup.VisibleGroup( _drawObjCtrl, roomGrpAry[ ary ], true, true );
                    // Any mask left from EventAction's group pick is cleared, then hatch and paint
                    // elements are excluded from dragging.
                    _drawObjController.ClearElementMask();
                    int[] maskElmType = new int[] { (int)ELEMENT.TYPE_HATCH, (int)ELEMENT.TYPE_PAINT };
                    _drawObjController.SetElementMask( ElementMask.DRAG_EXCLUDE_MASK, maskElmType.Length, maskElmType );

                    
                    //最初出すかどうかの部屋、部屋の中の面積の表示履歴を表示
                    DrawElements roomElements = _drawObjCtrl.GroupElements( roomGrpAry[ ary ] );
                    // After the room is shown, its hatch and paint members are set to the
                    // status-bar choice, so their visibility follows that setting rather than the
                    // group's.
                    for ( int elms = 0; elms < roomElements.Count; elms++ )
                    {
                        captumElement = roomElements[ elms ];
                        if ( ( captumElement.Type == ELEMENT.TYPE_HATCH )
                            || ( captumElement.Type == ELEMENT.TYPE_PAINT ) )
                        {
                            captumElement.Visible = roomHatchVisible;
                        }
                        captumElement = null;
                    }
                    roomElements = null;
                }

                
                // Setting the width back to the main frame's width undoes the narrowing by
                // ElevViewWidth made when a room was opened.
                activeDrawWindow.SetFocusDrawObjectControll();
                //描画エリア幅を"frmMainFrame"の描画領域と同じにする
                activeDrawWindow.SetDrawObjectCtrlWidth(_mainFrame.Width);

                //表示結果をクリアーする
                activeDrawWindow.DrawElevViewMode = false;
                // Clears the room name that was set when a room was picked.
                activeDrawWindow.ElevViewRoomName = "";
                // drawFileInfo cannot be null in this branch, because elevMode is true only when a
                // matching entry was found; clearing its flag makes the next Execute take the ON
                // branch again.
                drawFileInfo.ElevViewMode = false;

                // ガイダンスを非表示
                _mainFrame.DispGatherPanel( false );
                // Koueiランチャーメニューを再表示
                _mainFrame.SetMenuMode( false );

                // Any selection left from the room pick is dropped before the CAD state is reset.
                _drawObjCtrl.ClearSelect();

                activeDrawWindow.ResetElevViewCADState();

                // True ends the command once the display has been switched off.
                retResult = true;
            }

            return retResult;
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
        /// <returns>終了フラグ</returns>
        public override bool EventAction(
            frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool retResult = false;

            string groupName = "";

            int errChk = 0;

            DrawElements drawElms = null;
            DrawElement drawElm = null;

            DrawObjController drawObjCtrl = null;

            // Rebinding to the active window's primary control makes every pick, mask and group
            // call below work on that window's drawing.
            _drawObjCtrl = activeDrawWindow.GetDrawObjControl();

            // 図面のグループ化が多い場合、グループ化選択
            if (_senectionMode == true)
            {
                // While group selection mode is on, each event first goes to
                // SelectGroupEventAction. A result of -1 means its close button was pressed and
                // ends the command. A positive value is the chosen group element number, which the
                // Enter case uses. Outside this mode errChk stays 0.
                errChk = SelectGroupEventAction( activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn );
                //閉じるボタンを押す時
                if( errChk == -1 )
                {
                    return true;
                }
            }

            switch( evtID )
            {
                // 左クリック
                case EVENT.EVT_BUTTON_DOWN:
                    if( mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN )
                    {
                        // In group selection mode a left click belongs to the selection handler,
                        // so it is consumed here and the command keeps waiting.
                        if (_senectionMode == true)
                        {
                            return false;
                        }

                        //グループ化が複数ある時
                        //描画エリアがgroupのみ表示する状態に変更
                        if (errChk == 0)
                        {

                            // Excluding group elements from selection makes the point pick below,
                            // a zero-size rectangle at the click, return the member elements under
                            // the cursor rather than their group elements.
                            _drawObjCtrl.ClearElementMask();                                                                        // エレメントマスクを全て解除
                            int[] excludeElmType = new int[] { (int)ELEMENT.TYPE_GROUP };                                           // 除外エレメントタイプ
                            _drawObjCtrl.SetElementMask( ElementMask.SELECT_MASK, 1, excludeElmType ); // グループエレメント除外処理
                            _drawObjCtrl.MaskedSelect( false, xCoord, yCoord, xCoord, yCoord );

                            //クリック位置のエレメント一覧
                            drawElms = _drawObjCtrl.SelectElements();

                            // Several elements under the cursor may belong to different groups,
                            // and these must be told apart before a room can be chosen.
                            if (drawElms.Count > 1)                         // グループ選択の場合
                            {
                                int grpcount = drawElms.Count;
                                int[] grpElmArray = new int[grpcount];
                                System.Collections.Generic.List<int> groupElmList = new System.Collections.Generic.List<int>();
                                System.Collections.Generic.List<string> groupNameAry = new System.Collections.Generic.List<string>();
                                groupName = "";
                                //不許す同じのやつを無くして素表示する
                                bool isAlreadyAdded = false;
                                // Collects each distinct non-empty group name once, with its group
                                // element number; for example three hits, two in "R-1" and one in
                                // "R-2", give two names and two numbers, while three hits all in
                                // "R-1" give one.
                                for (int i = 0; i < drawElms.Count; i++)
                                {
                                    //グループ名を検索
                                    drawElm = drawElms[i];
                                    drawElm.GetGroup(ref groupName);
                                    drawElm = null;

                                    // Elements outside any group return an empty name and are
                                    // skipped.
                                    if (groupName.Length > 0)
                                    {
                                        //先に追加したグループを名前を探す
                                        isAlreadyAdded = false;
                                        for (int k = 0; k < groupNameAry.Count; k++)
                                        {
                                            if (groupName == groupNameAry[k])
                                            {
                                                isAlreadyAdded = true;
                                                break;
                                            }
                                        }
                                        
                                        //グループリストに追加する
                                        if (isAlreadyAdded == false)
                                        {
                                            // The group element number is looked up by name, so
                                            // the list holds one number per distinct group, in the
                                            // order the groups were first met.
                                            groupNameAry.Add(groupName);
                                            drawElm = _drawObjCtrl.GroupElement(groupName);
                                            groupElmList.Add(drawElm.ElmNo);
                                            drawElm = null;
                                        }
                                    }
                                }

                                //グループ化が複数ある時
                                if (groupElmList.Count > 1)
                                {
                                    // The command switches to selection mode only when there are
                                    // two or more distinct groups; a single group falls through to
                                    // the ordinary pick below.
                                    _senectionMode = true;

                                    grpcount = groupElmList.Count;
                                    grpElmArray = groupElmList.ToArray();
                                   
                                    //選択状態に描画する
                                    SetGroupSelection(grpcount, grpElmArray, (int)LAYNO_OPTION.SENECT_NUM1, 3, (int)LAYNO_OPTION.CHG_ELE_VIEW, 3);

                                    //選択ガイダンス
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG );

                                    // The candidates are drawn as a selection, the pick is cleared
                                    // and false is returned; the user's choice later arrives as a
                                    // positive errChk in the Enter case.
                                    _drawObjCtrl.ClearSelect();
                                    drawElms = null;
                                    return false;
                                }
                            }
                        }
                                                
                        // errChk is always 0 here, since selection mode returned earlier, so the
                        // group-excluding mask is still set and this pick again yields member
                        // elements; a count of zero means nothing was under the cursor.
                        if( _drawObjCtrl.MaskedSelect( false, xCoord, yCoord, xCoord, yCoord ) > 0 )
                        {
                            // 編集対象のエレメントを取得
                            drawElms = _drawObjCtrl.SelectElements();

                            // （現状決め打ちで１つ目のエレメント）
                            drawElm = drawElms[ 0 ];
                            // Only arc, line, text, hatch and paint elements can open a room; any
                            // other first element is ignored but still ends the command below.
                            if ( ( drawElm.Type == ELEMENT.TYPE_ARC ) ||            // 円弧
                                ( drawElm.Type == ELEMENT.TYPE_LINE ) ||            // 線
                                ( drawElm.Type == ELEMENT.TYPE_TEXTSTRING ) ||      // 文字
                                ( drawElm.Type == ELEMENT.TYPE_HATCH ) ||           // ベタ
                                ( drawElm.Type == ELEMENT.TYPE_PAINT ) )            // カラー
                            {
                                // 部屋グループ（名称R-#）内の選択
                                drawElm.GetGroup( ref groupName );

                                // Group names starting with "R-" (ordinal comparison) are treated
                                // as room groups; other groups do nothing here.
                                if ( groupName.StartsWith( "R-", StringComparison.Ordinal ) )
                                {
                                    // 部屋展開図表示と寸法線編集のCAD描画コントロールを分割し、
                                    // じゅうたん配置のAGATE部分のみを見えるようにする

                                    SettingManager settingMgr = new SettingManager();
                                    // Settings are reloaded on each pick, so the current
                                    // ElevViewWidth is used.
                                    settingMgr.LoadData();

                                    // The main control is narrowed by the elevation width to make
                                    // room for the second control; for a window 1200 wide and an
                                    // ElevViewWidth of 400 it becomes 800 wide, until Execute
                                    // restores the main frame width.
                                    activeDrawWindow.SetDrawObjectCtrlWidth( activeDrawWindow.Width - settingMgr.ElevViewWidth );
                                    activeDrawWindow.ElevViewRoomName = groupName;
                                    _mainFrame.DispGatherPanel( true );
                                    // The gather panel is shown and filled from the chosen room
                                    // group in the main control.
                                    _mainFrame.SetGatherList( _drawObjCtrl, groupName );

                                    // Koueiランチャーメニュー非表示
                                    _mainFrame.SetMenuMode( true );

                                    // 部屋展開図表示専用のCAD描画コントロールへ描画
                                    drawObjCtrl = ( DrawObjController )activeDrawWindow.GetDrawObjControl2();
                                    // The elevation is built from the room group in the main
                                    // control and drawn into the second control, which is then
                                    // zoomed to fit its contents.
                                    CommonFunc.DrawRoomElevationView( _drawObjCtrl, drawObjCtrl, groupName );

                                    drawObjCtrl.ZoomFit();

                                    //CommonFunc.DrawRoomElevationView の後行かないなら、
                                    //部屋域 ０だから、域を探す仕方は発生にならない
                                    ZoomInRoomArea( groupName );
                                    
                                    
                                    //部屋表示
                                    string[] roomGrpAry = null;
                                    string[] wallGrpAry = null;
                                    string[] lineGrpAry = null;
                                    ObjectGroup.GetDefineGroup(_drawObjCtrl, ref roomGrpAry, ref wallGrpAry, ref lineGrpAry);
                                    // Every other room group is hidden so only the chosen room
                                    // stays visible; Execute's OFF branch shows them all again.
                                    for (int cnt = 0; cnt < roomGrpAry.Length; cnt++)
                                    {
                                        if (groupName != roomGrpAry[cnt])
                                        {
                                            //選択部屋以外を非表示にする
                                            ObjectGroup.VisibleGroup(_drawObjCtrl, roomGrpAry[cnt], false, true);
                                        }
                                    }
                                    
                                }
                            }

                            drawElm = null;
                            drawElms = null;
                            _drawObjCtrl.ClearSelect();

                            // Any hit ends the command with true, whether or not it opened a room.
                            retResult = true;
                        }
                        else
                        {
                            // A click on empty space keeps the command waiting for another pick.
                            retResult = false;
                        }
                    }                    

                    break;

                // エンター
                case EVENT.EVT_ENTER:
                    //グループ化が複数あって１つの選択時
                    if (errChk > 0)
                    {
                        // errChk is the group element number returned by the selection handler;
                        // only a group element whose name starts with "R-" goes on to the same
                        // room steps as a direct click.
                        drawElm = _drawObjCtrl.DrawElement(errChk);
                        if (drawElm.Type == ELEMENT.TYPE_GROUP)
                        {
                            drawElm.GetGroupData(ref groupName);
                            if (groupName.StartsWith("R-", StringComparison.Ordinal))
                            {
                                // 部屋展開図表示と寸法線編集のCAD描画コントロールを分割し、
                                // じゅうたん配置のAGATE部分のみを見えるようにする

                                SettingManager settingMgr = new SettingManager();
                                settingMgr.LoadData();

                                // Same sizing as the click path: the main control loses
                                // ElevViewWidth so the elevation control fits beside it.
                                activeDrawWindow.SetDrawObjectCtrlWidth(activeDrawWindow.Width - settingMgr.ElevViewWidth);
                                activeDrawWindow.ElevViewRoomName = groupName;
                                _mainFrame.DispGatherPanel(true);
                                _mainFrame.SetGatherList(_drawObjCtrl, groupName);

                                // Koueiランチャーメニュー非表示
                                _mainFrame.SetMenuMode(true);

                                // 部屋展開図表示専用のCAD描画コントロールへ描画
                                drawObjCtrl = (DrawObjController)activeDrawWindow.GetDrawObjControl2();
                                // The chosen room is drawn into the second control and zoomed to
                                // fit before the main view is zoomed to the room.
                                CommonFunc.DrawRoomElevationView(_drawObjCtrl, drawObjCtrl, groupName);

                                drawObjCtrl.ZoomFit();

                                //CommonFunc.DrawRoomElevationView の後行かないなら、
                                //部屋域 ０だから、域を探す仕方は発生にならない
                                ZoomInRoomArea(groupName);


                                //部屋表示
                                string[] roomGrpAry = null;
                                string[] wallGrpAry = null;
                                string[] lineGrpAry = null;
                                ObjectGroup.GetDefineGroup(_drawObjCtrl, ref roomGrpAry, ref wallGrpAry, ref lineGrpAry);
                                // Hides every room group except the chosen one.
                                for (int cnt = 0; cnt < roomGrpAry.Length; cnt++)
                                {
                                    if (groupName != roomGrpAry[cnt])
                                    {
                                        //選択部屋以外を非表示にする
                                        ObjectGroup.VisibleGroup(_drawObjCtrl, roomGrpAry[cnt], false, true);
                                    }
                                }

                            }
                        }
                        
                        drawElm = null;
                        drawElms = null;

                        // A choice ends the command even if it was not a room group; an Enter with
                        // errChk 0 leaves retResult false.
                        retResult = true;
                    }
                    break;

                // 中止
                case EVENT.EVT_ESCAPE:
                    // Escape ends the command without changing the display.
                    retResult = true;
                    break;
            }

            return retResult;
        }

        /// <summary>
        /// Zooms the main control to the room group's outline: the bounding box of its arc and line
        /// members, padded by 100 drawing units on every side, becomes the view area.
        /// </summary>
        private void ZoomInRoomArea(string RoomGroup)
        {
            int roomSubCnt = 0;
            int[] roomSubAry = null;
            // Fills the member count and the element numbers of the room group through the ref
            // arguments.
            ObjectGroup.GetGroupElm(
                _drawObjCtrl,
                RoomGroup,
                ref roomSubCnt,
                ref roomSubAry
                );

            DrawElement tempElm = null;
            //領域計算
            bool checkFlag = true;
            // GetArea results are read into these four slots as minimum X, minimum Y, maximum X
            // and maximum Y.
            double[] Coodanary = new double[4];
            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;

            System.Collections.Generic.List<int> lineElmList = new System.Collections.Generic.List<int>();

            for (int i = 0; i < roomSubCnt; i++)
            {
                tempElm = _drawObjCtrl.DrawElement(roomSubAry[i]);

                // Text, hatch and paint members do not affect the zoom area.
                if ((tempElm.Type == ELEMENT.TYPE_ARC) ||
                    (tempElm.Type == ELEMENT.TYPE_LINE))
                {
                    tempElm.GetArea(ref Coodanary[0], ref Coodanary[1], ref Coodanary[2], ref Coodanary[3]);

                    // The first arc or line seeds all four extremes; later ones only widen them,
                    // so the box is the union of their areas.
                    if (checkFlag == true)
                    {
                        minX = Coodanary[0];
                        minY = Coodanary[1];
                        maxX = Coodanary[2];
                        maxY = Coodanary[3];
                        checkFlag = false;
                    }
                    else
                    {
                        if (minX > Coodanary[0])
                        {
                            minX = Coodanary[0];
                        }
                        if (minY > Coodanary[1])
                        {
                            minY = Coodanary[1];
                        }
                        if (maxX < Coodanary[2])
                        {
                            maxX = Coodanary[2];
                        }
                        if (maxY < Coodanary[3])
                        {
                            maxY = Coodanary[3];
                        }
                    }                    
                    lineElmList.Add(tempElm.ElmNo);
                }
                tempElm = null;
            }

            //マスター環境設定
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            //文字設定
            CommonFunc.GetStringHeight(_drawObjCtrl, true);
            
            //ステイタスバー
            string tempLayNo = "";
            bool tempLayFlag = false;
            bool tempLayWrite = false;
            bool tempLayLock = false;
            // Reads the all-layers entry and writes it back with the write flag turned on, keeping
            // the other values that were read.
            _drawObjCtrl.GetLayerNoInfo(layer.LAYNO_ALL_STR, ref tempLayNo, ref tempLayFlag, ref tempLayWrite, ref tempLayLock);
            _drawObjCtrl.SetLayerNoInfo(layer.LAYNO_ALL_STR, tempLayNo, tempLayFlag, true, tempLayLock);

            //更新域
            minX -= 100;
            minY -= 100;
            maxX += 100;
            maxY += 100;
            //編集エリア表示を拡大、移動する
            _drawObjCtrl.SetViewArea(minX, minY, maxX, maxY);
            // Redraws the main control after the view area change.
            _drawObjCtrl.ReDraw();
        }
    }
}
