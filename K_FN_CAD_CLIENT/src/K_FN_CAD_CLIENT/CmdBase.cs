/*
 * Provides shared state and helpers for drawing commands; each command gets a DrawObjController,
 * and derived classes must implement Execute and EventAction. It also runs a pick-one-of-several
 * mode. SetSelection or SetGroupSelection loads a list of element numbers and highlights the first
 * entry. SelectEventAction or SelectGroupEventAction then handle drawing events: a left click
 * cycles the highlight, and a right click, Enter or Escape ends the mode. The list, the current
 * index and the display colors and widths sit in one private struct shared by these methods, so a
 * Set call must come before any event call or GetSelectElmNo. The group variants recolor the
 * member elements of group elements instead of the listed elements themselves.
 */
using System;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT
{

    /// <summary>
    /// Abstract, so only derived commands are created; they pass the controller and command ID
    /// through this class's constructor.
    /// </summary>
    internal abstract class CmdBase
    {
        /// <summary>
        /// Selection state written by the Set methods and read by the Select methods,
        /// GetSelectElmNo and RestoreGroupDisplay.
        /// </summary>
        private struct typeSelection
        {
            /// <summary>
            /// Position in elmNoAry of the highlighted entry; both Set methods start it at 0 and
            /// the left-click steps wrap it back to 0 when it reaches count.
            /// </summary>
            public int curIndex;
            /// <summary>
            /// Number of entries of elmNoAry in use; every loop runs from 0 to count-1 without
            /// checking the array's real length.
            /// </summary>
            public int count;               // 対象要素数
            public int[] elmNoAry;          // 対象要素番号配列
            public int selColorNo;          // 選択時表示色番号
            public int selWidthNo;          // 選択時表示線種
            public int unselColorNo;        // 非選択時表示色番号
            public int unselWidthNo;        // 非選択時表示線種
        }

        private COMMAND_ID _cmdID;                              // コマンドID
        protected DrawObjController _drawObjController;         // 図面オブジェクトコントローラ
        private Boolean _interrupt;                             // 中断フラグ
        
        /// <summary>
        /// Set true by both Set methods and set false when a Select method finishes on right click,
        /// Enter or Escape.
        /// </summary>
        public Boolean _senectionMode;                          //　選択モードフラグ
        private typeSelection _elmSelection;                    //　選択要素情報

        /// <summary>
        /// Plain wrapper over _interrupt, which the constructor sets to false.
        /// </summary>
        public Boolean Interrupt
        {
            get { return this._interrupt; }
            set { this._interrupt = value; }
        }

        /// <summary>
        /// コマンド基底クラスコンストラクタ
        /// </summary>
        /// <param name="DrawObjController"></param>
        /// <param name="nCmdID"></param>
        public CmdBase(DrawObjController drawObjController, COMMAND_ID cmdID)
        {
            // Selection mode starts off and is turned on only by SetSelection or
            // SetGroupSelection.
            this._senectionMode = false;

            _cmdID = cmdID;
            _drawObjController = drawObjController;
            _interrupt = false;
            
        }

        #region 要素選択モードチェック
        /// <summary>
        /// 要素選択モード時の可逆表示状態を設定
        /// </summary>
        /// <param name="count"></param>
        /// <param name="elmNoAry"></param>
        /// <param name="selColorNo"></param>
        /// <param name="selWidthNo"></param>
        /// <param name="unselColorNo"></param>
        /// <param name="unselWidthNo"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool SetSelection(int count, int[] elmNoAry, int selColorNo, int selWidthNo, int unselColorNo, int unselWidthNo)
        {
            // The previous selection state is overwritten outright, so a new call drops any list
            // still in progress without restoring its display.
            this._senectionMode = true;
            this._elmSelection.curIndex = 0;
            this._elmSelection.count = count;
            // The caller's array is kept by reference, so later changes the caller makes to it
            // change the selection too.
            this._elmSelection.elmNoAry = elmNoAry;
            this._elmSelection.selColorNo = selColorNo;
            this._elmSelection.selWidthNo = selWidthNo;
            this._elmSelection.unselColorNo = unselColorNo;
            this._elmSelection.unselWidthNo = unselWidthNo;
            // Precondition: count must be at least 1 and elmNoAry must hold at least count
            // entries; with count 0 the loop is skipped, but the final call still reads
            // elmNoAry[0].
            int num1 = this._elmSelection.count - 1;
            for (int index = 0; index <= num1; index = checked(index + 1))
            {
                if (index != this._elmSelection.curIndex)
                {
                    // Example with count 3: entries 1 and 2 get the unselected color and width
                    // here, and entry 0 gets the selected ones below.
                    this._drawObjController.DispElement(this._elmSelection.elmNoAry[index], this._elmSelection.unselColorNo, -1, this._elmSelection.unselWidthNo);
                }
            }
            // The current entry is drawn after all the others; the method returns true in every
            // case that does not throw.
            this._drawObjController.DispElement(this._elmSelection.elmNoAry[this._elmSelection.curIndex], this._elmSelection.selColorNo, -1, this._elmSelection.selWidthNo);
            return true;
        }
        #endregion 要素選択モードチェック

        #region 選択要素確認処理
        /// <summary>
        /// 選択要素確認処理
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <param name="evtID"></param>
        /// <param name="xCoord"></param>
        /// <param name="yCoord"></param>
        /// <param name="nValue"></param>
        /// <param name="dValue"></param>
        /// <param name="cValue"></param>
        /// <param name="mouseBtn"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SelectEventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // Stays 0 for any event that does not end the selection, such as a left click, another
            // mouse button or another event ID. A right click or Enter returns the chosen element
            // number, and Escape returns -1.
            int selectElmNo = 0;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    var mouseBtn1 = mouseBtn;
                    switch (mouseBtn1)
                    {
                        case MOUSE_BTN.MOUSE_LEFT_BTN:
                            ref var reference1 = ref _elmSelection;
                            // A left click moves the highlight to the next entry and wraps at
                            // count: with count 3 the index goes 0, 1, 2, 0.
                            ++reference1.curIndex;
                            if (_elmSelection.curIndex >= _elmSelection.count)
                            {
                                _elmSelection.curIndex = 0;
                            }
                            int num4 = _elmSelection.count - 1;
                            for (int index = 0; index <= num4; ++index)
                            {
                                if (index != _elmSelection.curIndex)
                                {
                                    _drawObjController.DispElement(_elmSelection.elmNoAry[index], _elmSelection.unselColorNo, -1, _elmSelection.unselWidthNo);
                                }
                            }
                            // Only this left-click path calls ZOrder on the new current element;
                            // SetSelection highlights entry 0 without it.
                            _drawObjController.ZOrder(_elmSelection.elmNoAry[_elmSelection.curIndex], 1);
                            this._drawObjController.DispElement(_elmSelection.elmNoAry[_elmSelection.curIndex], _elmSelection.selColorNo, -1, _elmSelection.selWidthNo);
                            break;
                        case MOUSE_BTN.MOUSE_RIGHT_BTN:
                            // A right click confirms. Every listed element is redisplayed with -1
                            // in all three display arguments, the same call that Enter and Escape
                            // use, and then the current element number is returned.
                            int num5 = _elmSelection.count - 1;
                            for (int index = 0; index <= num5; ++index)
                            {
                                _drawObjController.DispElement(_elmSelection.elmNoAry[index], -1, -1, -1);
                            }
                            // curIndex is not changed here, so GetSelectElmNo still returns this
                            // element after the mode has ended.
                            selectElmNo = _elmSelection.elmNoAry[_elmSelection.curIndex];
                            _senectionMode = false;
                            break;
                    }
                    break;
                // Enter behaves exactly like a right click.
                case EVENT.EVT_ENTER:
                    int elmIndex3 = _elmSelection.count - 1;
                    for (int index = 0; index <= elmIndex3; ++index)
                    {
                        _drawObjController.DispElement(_elmSelection.elmNoAry[index], -1, -1, -1);
                    }
                    selectElmNo = _elmSelection.elmNoAry[_elmSelection.curIndex];
                    _senectionMode = false;
                    break;
                // Escape restores the display the same way but returns -1 instead of an element
                // number.
                case EVENT.EVT_ESCAPE:
                    int elmIndex1 = _elmSelection.count - 1;
                    for (int index = 0; index <= elmIndex1; ++index)
                    {
                        _drawObjController.DispElement(_elmSelection.elmNoAry[index], -1, -1, -1);
                    }
                    selectElmNo = -1;
                    _senectionMode = false;
                    break;


            }

            return selectElmNo;
        }

        /// <summary>
        /// 選択中の要素番号を取得する。
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public int GetSelectElmNo()
        {
            // Reads the current entry without changing the selection or the display. If no Set
            // call has stored a list, elmNoAry is still null and this throws.
            return _elmSelection.elmNoAry[_elmSelection.curIndex];
        }

        #endregion 選択要素確認処理

        /// <summary>
        /// Group counterpart of SetSelection: the entries are element numbers of groups, and the
        /// members of each group are recolored instead of the entry itself.
        /// </summary>
        public bool SetGroupSelection(int count, int[] RoomGroupNoAry, int selColorNo, int selWidthNo, int unselColorNo, int unselWidthNo)
        {
            _senectionMode = true;
            _elmSelection.curIndex = 0;
            _elmSelection.count = count;
            _elmSelection.elmNoAry = RoomGroupNoAry;
            _elmSelection.selColorNo = selColorNo;
            _elmSelection.selWidthNo = selWidthNo;
            _elmSelection.unselColorNo = unselColorNo;
            _elmSelection.unselWidthNo = unselWidthNo;

            // Scratch values reused for every entry; GetGroupElm receives count2 and elmNoAry2 by
            // ref on each call.
            int count2 = 0;
            int[] elmNoAry2 = null;
            int grType = 0;
            string gData = "";
            DrawElement drw_elm = null;

            // As in SetSelection, count must be at least 1, because the entry at curIndex 0 is
            // read after the loop.
            int num = _elmSelection.count - 1;
            for (int index = 0; index <= num; index = checked(index + 1))
            {
                if (index != _elmSelection.curIndex)
                {
                    // Each entry is looked up as a DrawElement; entries that are not TYPE_GROUP
                    // are skipped and keep their current display.
                    drw_elm = _drawObjController.DrawElement(RoomGroupNoAry[index]);
                    if (drw_elm.Type == ELEMENT.TYPE_GROUP)
                    {
                        drw_elm.GetGroupData(ref gData);
                        grType = ObjectGroup.GetObjectType(gData);
                        // Only object types 1, 3, 4, 5, 6 and 7 are recolored; type 2 and any
                        // other value leave the group as it is.
                        if (grType == 1 || grType == 3 || grType == 4 || grType == 7 || grType == 5 || grType == 6)
                        {
                            // The group's member elements are found from its group data string,
                            // and each member gets the unselected color and width.
                            ObjectGroup.GetGroupElm(_drawObjController, gData, ref count2, ref elmNoAry2);
                            for (int i = 0; i < count2; i++)
                            {
                                _drawObjController.DispElement(elmNoAry2[i], _elmSelection.unselColorNo, -1, _elmSelection.unselWidthNo);
                            }
                        }
                    }
                    drw_elm = null;
                }
            }
            //カレントインデックスのみ
            drw_elm = _drawObjController.DrawElement(RoomGroupNoAry[_elmSelection.curIndex]);
            // Same type test as in the loop. If the current entry is not a qualifying group,
            // nothing is highlighted, yet the method still returns true.
            if (drw_elm.Type == ELEMENT.TYPE_GROUP)
            {
                drw_elm.GetGroupData(ref gData);
                grType = ObjectGroup.GetObjectType(gData);
                if (grType == 1 || grType == 3 || grType == 4 || grType == 7 || grType == 5 || grType == 6)
                {
                    ObjectGroup.GetGroupElm(_drawObjController, gData, ref count2, ref elmNoAry2);
                    for (int i = 0; i < count2; i++)
                    {
                        _drawObjController.DispElement(elmNoAry2[i], _elmSelection.selColorNo, -1, _elmSelection.selWidthNo);
                    }
                }
            }
            drw_elm = null;
            return true;
        }

        /// <summary>
        /// Group counterpart of SelectEventAction with the same return values: 0 while selecting
        /// continues, the current group's element number on a right click or Enter, and -1 on
        /// Escape.
        /// </summary>
        public int SelectGroupEventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            int selectRoomGroupNo = 0;
            int count = 0;
            int[] elmNoAry = null;
            string gData = "";
            int grType = 0;
            DrawElement drw_elm = null;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    var mouseBtn1 = mouseBtn;
                    switch (mouseBtn1)
                    {
                        case MOUSE_BTN.MOUSE_LEFT_BTN:
                            ref var reference1 = ref _elmSelection;
                            // Advances and wraps curIndex exactly as SelectEventAction does, but
                            // no ZOrder call is made for the new current group.
                            ++reference1.curIndex;
                            if (_elmSelection.curIndex >= _elmSelection.count)
                            {
                                _elmSelection.curIndex = 0;
                            }
                            int num4 = _elmSelection.count - 1;

                            for (int index = 0; index <= num4; ++index)
                            {
                                if (index != _elmSelection.curIndex)
                                {
                                    // Members of the non-current groups go to the unselected color
                                    // and width, using the same 1, 3, 4, 5, 6, 7 type filter as
                                    // SetGroupSelection.
                                    drw_elm = _drawObjController.DrawElement(_elmSelection.elmNoAry[index]);
                                    if (drw_elm.Type == ELEMENT.TYPE_GROUP)
                                    {
                                        // 各グループ要素の表示情報取得
                                        drw_elm.GetGroupData(ref gData);
                                        grType = ObjectGroup.GetObjectType(gData);
                                        if (grType == 1 || grType == 3 || grType == 4 || grType == 7 || grType == 5 || grType == 6)
                                        {
                                            ObjectGroup.GetGroupElm(_drawObjController, gData, ref count, ref elmNoAry);
                                            for (int i = 0; i < count; i++)
                                            {
                                                _drawObjController.DispElement(elmNoAry[i], _elmSelection.unselColorNo, -1, _elmSelection.unselWidthNo);
                                            }
                                        }
                                    }
                                    drw_elm = null;
                                }
                            }
                            // Members of the new current group get the selected color and width
                            // last.
                            drw_elm = _drawObjController.DrawElement(_elmSelection.elmNoAry[_elmSelection.curIndex]);
                            if (drw_elm.Type == ELEMENT.TYPE_GROUP)
                            {
                                // 各グループ要素の表示情報取得
                                drw_elm.GetGroupData(ref gData);
                                grType = ObjectGroup.GetObjectType(gData);
                                if (grType == 1 || grType == 3 || grType == 4 || grType == 7 || grType == 5 || grType == 6)
                                {
                                    ObjectGroup.GetGroupElm(_drawObjController, gData, ref count, ref elmNoAry);
                                    for (int i = 0; i < count; i++)
                                    {
                                        _drawObjController.DispElement(elmNoAry[i], _elmSelection.selColorNo, -1, _elmSelection.selWidthNo);
                                    }
                                }
                            }
                            drw_elm = null;
                            break;
                        case MOUSE_BTN.MOUSE_RIGHT_BTN:
                            // RestoreGroupDisplay only resets the display and leaves curIndex
                            // alone, so the group number read next is still the highlighted one.
                            RestoreGroupDisplay();
                            selectRoomGroupNo = _elmSelection.elmNoAry[_elmSelection.curIndex];
                            _senectionMode = false;
                            break;
                    }
                    break;
                case EVENT.EVT_ENTER:
                    RestoreGroupDisplay();
                    selectRoomGroupNo = _elmSelection.elmNoAry[_elmSelection.curIndex];
                    _senectionMode = false;
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape restores the display too but returns -1.
                    RestoreGroupDisplay();
                    selectRoomGroupNo = -1;
                    _senectionMode = false;
                    break;
            }
            return selectRoomGroupNo;
        }

        /// <summary>
        /// 各グループ要素の表示を元に戻す
        /// </summary>
        private void RestoreGroupDisplay()
        {
            int count = 0;
            int[] elmNoAry = null;
            string gData = "";
            int grType = 0;
            DrawElement drw_elm = null;

            // Visits every entry, the current one included. For each qualifying group it resets
            // the members with -1 in all three display arguments. Non-group entries and other
            // object types are left untouched, matching what the Set and Select methods recolored.
            int elmIndex = _elmSelection.count - 1;
            for (int index = 0; index <= elmIndex; ++index)
            {
                drw_elm = _drawObjController.DrawElement(_elmSelection.elmNoAry[index]);
                if (drw_elm.Type == ELEMENT.TYPE_GROUP)
                {
                    // 各グループ要素の表示情報取得
                    drw_elm.GetGroupData(ref gData);
                    grType = ObjectGroup.GetObjectType(gData);
                    if (grType == 1 || grType == 3 || grType == 4 || grType == 7 || grType == 5 || grType == 6)
                    {
                        // Members are looked up again from the group data instead of being
                        // remembered from the highlight step.
                        ObjectGroup.GetGroupElm(_drawObjController, gData, ref count, ref elmNoAry);
                        for (int j = 0; j < count; j++)
                        {
                            _drawObjController.DispElement(elmNoAry[j], -1, -1, -1);
                        }
                    }
                }
                drw_elm = null;
            }
        }

        #region コマンド実行

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public abstract bool Execute(frmDrawWindow activeDrawWindow);

        #endregion コマンド実行

        #region コマンド実行中図面イベント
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
        public abstract bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn);
        #endregion コマンド実行中図面イベント

    }
}
