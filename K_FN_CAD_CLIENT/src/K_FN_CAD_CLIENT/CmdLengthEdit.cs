/*
 * Implements an interactive command for editing room length lines, each a group of lines and arcs
 * plus length texts and circled number texts. A user picks an existing length line and edits its
 * data in a dialog. Choosing continuous definition in that dialog lets the user add vertices by
 * clicking. Execute resets the per-command state and lowers the mark priority. EventAction then
 * handles each input event, switching on `_continue` (picking or adding vertices) and
 * `_senectionMode` (choosing among overlapping groups). On Enter, vertices previewed by
 * SetPolyRubberLine become elements through MakeLengthLine, and MakeLengLineInf rewrites the texts
 * using sizes that GetLineInfo captured before the dialog opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CADBuilderLib;

using SOLREMEX;
using ZENRARIA;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 室内長定義処理クラス
    /// </summary>
    class CmdLengthEdit : CmdBase
    {
        private frmMainFrame _mainFrame;                 //ﾒｲﾝﾌﾚｰﾑ用ｲﾝｽﾀﾝｽ
        private DrawObjController _drawObjCtrl;     //描画制御用ｲﾝｽﾀﾝｽ

        //コマンド動作用
        private bool _continue;                     //連続ﾌﾗｸﾞ
        /// <summary>
        /// Group that receives new segments while in continuous mode, copied from the dialog's
        /// LengObject. The Enter handler expects a name with at least one '_' and a '-' in the
        /// second part, as in "R-0_L-5".
        /// </summary>
        private string _currentGroup = "";          //現在の室内長ｸﾞﾙｰﾌﾟ名
        private int _currentColorNo;                //現在の色番号
        /// <summary>
        /// Number of vertices clicked in the current continuous input. Execute, the dialog branches
        /// and the Enter reset clear this count and the three lists below together, so it always
        /// equals their length.
        /// </summary>
        private short _ptCnt;                        //線分の頂点数
        /// <summary>
        /// Per-vertex kind, kept parallel to the coordinate lists. It is 0 for a point taken with
        /// the main frame's arc flag off and 1 for a point taken with it on. A kind-0 point, then a
        /// kind-1 point, then any further point make one three-point arc.
        /// </summary>
        private List<int> _ptType = new List<int>();        //線分の頂点ﾀｲﾌﾟ
        private List<double> _polyXAry = new List<double>();        //線分の頂点X座標
        private List<double> _polyYAry = new List<double>();        //線分の頂点Y座標

        /// <summary>
        /// MarkZOrder in force before Execute lowered it to 1. The Escape branch writes it back, so
        /// Execute must run before any Escape event reaches this command.
        /// </summary>
        private int _tmpMarkZOrder;                 //ﾏｰｸの書込み優先順位
        /// <summary>
        /// Text sizes, positions, strings and tags captured by GetLineInfo from a group before its
        /// dialog opens. MakeLengLineInf searches this array so that rewritten texts keep sizes
        /// they had before.
        /// </summary>
        private typeTempLineInfo[] _tmpLineInfoAry;      //一時保存ﾃﾞｰﾀ
        /// <summary>
        /// Largest element number in the drawing, recorded when a length line was picked. When the
        /// interrupt result follows continuous input, group elements numbered above it are deleted
        /// as the ones written since then.
        /// </summary>
        private int _tmpMaxElmNo;                   //ｺﾏﾝﾄﾞ開始時点での要素番号の最大値
        /// <summary>
        /// Count of non-text elements in the group. In continuous mode MakeLengLineInf deletes only
        /// texts whose tag exceeds it, and it is recounted after each continuous round.
        /// </summary>
        private int _tmpLineElmCnt;                 //室内長ﾗｲﾝの要素数


        /// <summary>
        /// Caches the main frame from CmdManager, which supplies the arc flag and the input panel
        /// used during vertex input, along with the draw controller shared with the base class.
        /// </summary>
        public CmdLengthEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _mainFrame = CmdManager.MainFrame;
            _drawObjCtrl = DrawObjController;
        }

        #region ｺﾏﾝﾄﾞ動作関数

        /// <summary>
        /// ｺﾏﾝﾄﾞの動作開始関数
        /// </summary>
        /// <returns>bool 動作結果</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //一時ﾃﾞｰﾀを初期化する。
            _ptCnt = 0;
            // Every piece of per-command state is reset here so that no vertex, group name or
            // count from an earlier run carries into this one.
            _ptType = new List<int>();
            _polyXAry = new List<double>();
            _polyYAry = new List<double>();
            _continue = false;
            _currentGroup = "";
            _currentColorNo = 0;
            _tmpMaxElmNo = 0;
            _tmpLineElmCnt = 0;

            //ﾏｰｸの優先順位をｸﾞﾙｰﾌﾟの次まで下げる
            _tmpMarkZOrder = _drawObjCtrl.MarkZOrder;
            // The previous order has just been saved in _tmpMarkZOrder so that Escape can restore
            // it. While the command runs, marks are drawn with priority 1.
            _drawObjCtrl.MarkZOrder = 1;

            //ｺﾏﾝﾄﾞ案内
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_EDIT_GUID_MSG1);

            // Returning false keeps the command active, and all further work happens in
            // EventAction.
            return false;
        }


        /// <summary>
        /// ｺﾏﾝﾄﾞのｲﾍﾞﾝﾄ処理関数
        /// </summary>
        /// <returns>bool 動作結果(true=ｺﾏﾝﾄﾞ動作終了/false=ｺﾏﾝﾄﾞ続行)</returns>
        public override bool EventAction(
            frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord,
            int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // bResult stays false (command continues) in every branch except Escape. The picking
            // branch may also return early, with false to wait or true to end.
            bool bResult = false;
            string groupName1 = "";
            int selectElm = 0;
            DrawElements components = null;
            DrawElement component = null;
            string[] buffArr = null;

            // While the user is choosing among overlapping groups, every event goes first to
            // SelectGroupEventAction. A return of -1 ends the command at once. Any other value is
            // kept in selectElm; the Enter branch below acts on it when it is nonzero, and the
            // click branch tests it for 0.
            if (_senectionMode)
            {
                selectElm = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (selectElm == -1) return true;
            }

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // _continue separates the two modes. When it is false a left click picks
                        // an existing length line; when it is true each left click adds a vertex
                        // to _currentGroup.
                        if (!_continue)
                        {
                            #region 室内長領域選択

                            // Picking is limited to the length-zone layer. The mask is cleared and
                            // a kind-2 mask holding that single layer is set, the same mask kind
                            // GetLineInfo uses for layer numbers.
                            _drawObjCtrl.ClearElementMask();
                            int[] maskType2 = new int[1];
                            maskType2[0] = (int)COMN_LAYER.LV_LENG_ZONE;
                            _drawObjCtrl.SetElementMask(2, 1, maskType2);

                            //室内長選択
                            if (_senectionMode) return false;

                            //ｵｰﾊﾞｰﾗｯﾌﾟしたｸﾞﾙｰﾌﾟを選択可にする
                            if (selectElm == 0)
                            {
                                // A zero-size window at the click point selects everything under
                                // it. The hits are reduced to distinct groups, keeping names
                                // without '_' and names whose part before the first '_' is "R-0".
                                // For example, two segments of "R-0_L-3" and one of "R-0_L-5" give
                                // two groups, so the user is asked to choose. Hits that all lie in
                                // one group fall through to the ordinary pick below.
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                components = _drawObjCtrl.SelectElements();
                                if (components.Count > 1)
                                {
                                    int tmpCnt = components.Count;
                                    int[] selects = new int[tmpCnt];
                                    List<int> selectElms = new List<int>();
                                    List<string> gNames = new List<string>();
                                    groupName1 = "";
                                    bool flagSkip = false;

                                    //ｸﾞﾙｰﾌﾟの同一チェック
                                    for (int i = 0; i < components.Count; i++)
                                    {
                                        component = components[i];
                                        component.GetGroup(ref groupName1);
                                        component = null;

                                        flagSkip = false;
                                        for (int j = 0; j < gNames.Count; j++)
                                        {
                                            if (groupName1 == gNames[j])
                                            {
                                                flagSkip = true;
                                                break;
                                            }
                                        }
                                        if (!flagSkip)
                                        {
                                            string[] splitStr = groupName1.Split('_');
                                            if (splitStr.Length > 1 && splitStr[0] != "R-0")
                                            {
                                                flagSkip = true;
                                            }
                                        }
                                        if (!flagSkip)
                                        {
                                            gNames.Add(groupName1);

                                            // The group's own element number is what
                                            // SetGroupSelection offers as a choice, and what
                                            // SelectGroupEventAction later hands back as
                                            // selectElm.
                                            component = _drawObjCtrl.GroupElement(groupName1);
                                            selectElms.Add(component.ElmNo);
                                            component = null;
                                        }
                                    }
                                    if (selectElms.Count > 1)
                                    {
                                        // Entering selection mode sends later events to
                                        // SelectGroupEventAction until a choice is made. The
                                        // current selection is cleared, and this click ends
                                        // without picking anything.
                                        _senectionMode = true;
                                        tmpCnt = selectElms.Count;
                                        selects = selectElms.ToArray();
                                        SetGroupSelection(tmpCnt, selects, 16, 3, 17, 3);

                                        //ｺﾏﾝﾄﾞ案内
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

                                        _drawObjCtrl.ClearSelect();
                                        components = null;
                                        return false;
                                    }
                                }
                            }
                            // Ordinary pick. Only the first selected element is examined. It must
                            // be a line or arc whose group name has "R-0" before the first '_' and
                            // a second part beginning with "L-", as in "R-0_L-5"; any other hit
                            // just clears the selection.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                components = _drawObjCtrl.SelectElements();
                                component = components[0];
                                if (component.Type == ELEMENT.TYPE_ARC || component.Type == ELEMENT.TYPE_LINE)
                                {
                                    groupName1 = "";
                                    component.GetGroup(ref groupName1);
                                    string[] groupArr = groupName1.Split('_');
                                    if (groupArr[0] == "R-0" && groupArr[1].Substring(0, "L-".Length) == "L-") //室内長ﾗｲﾝ選択
                                    {
                                        ObjectGroup.SelectGroup(_drawObjCtrl, groupName1);
                                        //室内長ﾃﾞｰﾀを取得
                                        int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName1);
                                        if (elmNo > 0)
                                        {
                                            #region 室内長の変更

                                            LengObject lengObj = new LengObject(_drawObjCtrl);
                                            lengObj.LoadData(elmNo);
                                            int tmpRoomNo = lengObj.RoomNo;                 //室内長の変更前の室No

                                            int lengthLineColor = 0;
                                            int lengthLineType = 0;
                                            int lengthLineWidth = 0;
                                            GetLengLineAttr(groupName1, ref lengthLineColor, ref lengthLineType, ref lengthLineWidth);     //室内長ﾗｲﾝの属性を取得

                                            //一時ﾃﾞｰﾀを保存する
                                            GetLineInfo(_drawObjCtrl, groupName1);
                                            // Together with GetLineInfo just above, these captures
                                            // must come before the dialog. The stored text sizes
                                            // serve MakeLengLineInf, the maximum element number
                                            // lets a later interrupt find new elements, and the
                                            // segment count limits which texts continuous mode
                                            // rewrites.
                                            _tmpMaxElmNo = CommonFunc.GetMaxElmNo(_drawObjCtrl);               //書込み前のﾃﾞｰﾀの最大要素番号
                                            _tmpLineElmCnt = GetLengthLineElmCnt(_drawObjCtrl, groupName1);    //室内長ﾗｲﾝの要素数

                                            frmCmdLengthDefine frmLength = new frmCmdLengthDefine(_drawObjCtrl);
                                            frmLength.SetLengthInf(lengObj);
                                            frmLength.ShowDialog();

                                            // OK saves the edited data, rewrites every length and
                                            // number text in the new color, and then applies
                                            // color, line type and width to the whole group.
                                            // Results other than 0 and 1 save nothing.
                                            if (frmLength.DlgResult == 0)           //OKﾎﾞﾀﾝ
                                            {
                                                frmLength.GetLengthInf(ref lengObj);
                                                lengObj.SaveData();

                                                MakeLengLineInf(groupName1, lengObj.ColorNo);
                                                //ｸﾞﾙｰﾌﾟ内の属性を一律に変更
                                                ObjectGroup.ChangeLengthAttr(_drawObjCtrl, groupName1, lengObj.ColorNo, lengObj.LineType, lengObj.LineWidth);

                                                //室移動があれば
                                                if (tmpRoomNo != lengObj.RoomNo)
                                                {
                                                    // Room change: every element of the old group is
                                                    // reassigned to "R-0_L-<new room>", and the new
                                                    // group's control object receives the edited data
                                                    // through CopyLengObject. The old group is then
                                                    // deleted. For example, moving from room 3 to room 5
                                                    // empties "R-0_L-3" into "R-0_L-5".
                                                    int tmpCnt = 0;
                                                    int[] tmpElmAry = null;
                                                    ObjectGroup.GetGroupElm(_drawObjCtrl, groupName1, ref tmpCnt, ref tmpElmAry);
                                                    string copyGroupName = "R-0_L-" + lengObj.RoomNo.ToString();
                                                    // The target group name is made current and then
                                                    // cleared straight away, before its control element
                                                    // is looked up, so no group stays current for later
                                                    // drawing.
                                                    _drawObjCtrl.SetCurrentGroup(copyGroupName);
                                                    _drawObjCtrl.SetCurrentGroup("");

                                                    int lengCtlElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, copyGroupName);
                                                    LengObject copyLengObj = new LengObject(_drawObjCtrl);
                                                    copyLengObj.LoadData(lengCtlElmNo);
                                                    ObjectGroup.CopyLengObject(lengObj, copyLengObj);
                                                    copyLengObj.SaveData();
                                                    for (int i = 0; i < tmpCnt; i++)
                                                    {
                                                        _drawObjCtrl.SetGroup(tmpElmAry[i], copyGroupName);
                                                    }
                                                    ObjectGroup.DeleteGroup(_drawObjCtrl, groupName1);
                                                }
                                            }
                                            else if (frmLength.DlgResult == 1)      //連続定義ﾎﾞﾀﾝ
                                            {
                                                // Continuous definition saves the data and switches
                                                // to vertex input for the group named in the
                                                // LengObject. Input starts from an empty point list,
                                                // with the XY input panel shown and angle mode set.
                                                frmLength.GetLengthInf(ref lengObj);
                                                lengObj.SaveData();

                                                _continue = true;
                                                _currentColorNo = lengObj.ColorNo;
                                                _currentGroup = lengObj.GroupName;
                                                _ptCnt = 0;             //頂点数
                                                _ptType.Clear();
                                                _polyXAry.Clear();
                                                _polyYAry.Clear();

                                                //コマンドﾊﾟﾈﾙ表示設定
                                                _mainFrame.DispInputBox(true, false, false);
                                                _mainFrame.SetInputEnableState(0, false);   //[XY]

                                                //コマンドのガイド
                                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);
                                                CmdManager.SetCmdAngleMode();
                                            }
                                            // The dialog is disposed on every result, after its
                                            // values have been read.
                                            frmLength.Dispose();
                                            #endregion
                                        }
                                        // Removes the highlight set by SelectGroup, whether or not
                                        // the dialog ran.
                                        ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName1);
                                    }
                                    else
                                    {
                                        _drawObjCtrl.ClearSelect();
                                    }
                                }
                                component = null;
                                components = null;
                            }

                            #endregion

                        }
                        else
                        {
                            #region 室内長の作成
                            //頂点数をｶｳﾝﾄ
                            _ptCnt++;

                            //線の種類は？
                            short ptType = 0;       //起点で直線
                            // The vertex kind comes from the main frame's arc flag at the moment
                            // of the click: 1 when arc input is on, otherwise 0.
                            if (_mainFrame.GetArcFlg())
                            {
                                ptType = 1;         //円弧
                            }
                            _ptType.Add((int)ptType);
                            _polyXAry.Add(xCoord);
                            _polyYAry.Add(yCoord);

                            //角度入力のｾｯﾄ
                            if (ptType == 0)
                            {
                                // After a kind-0 point, angle-constrained input is set with this
                                // point as its base, so the next point is measured from it. A
                                // kind-1 point turns the constraint off instead.
                                CmdManager.SetCmdAngleMode();
                                CmdManager.SetCmdAngle();
                                CmdManager.SetCmdAngBase(xCoord, yCoord);
                            }
                            else
                            {
                                CmdManager.ResetCmdAngleMode();
                                CmdManager.ResetCmdAngle();
                            }

                            //ｺﾝﾎﾟｰﾈﾝﾄの描画
                            bool lastArc = false;
                            // The lists are copied to arrays on each click, and the whole preview
                            // is rebuilt from all vertices by SetPolyRubberLine.
                            int[] ptTypeAry = _ptType.ToArray();
                            double[] _polyXAryAry = _polyXAry.ToArray();
                            double[] _polyYAryAry = _polyYAry.ToArray();
                            SetPolyRubberLine(_ptCnt, ptTypeAry, _polyXAryAry, _polyYAryAry, ref lastArc);
                            if (lastArc)
                            {
                                // When SetPolyRubberLine reports the last piece as an arc, the arc
                                // flag is switched off so the next click is taken as kind 0. For
                                // example, after points of kinds 0 and 1 the flag clears, and the
                                // third click closes the arc.
                                _mainFrame.SetArcFlg(false);
                            }

                            //ｺﾏﾝﾄﾞのｶﾞｲﾄﾞ変更
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG2);
                            #endregion
                        }
                    }
                    break;
                case EVENT.EVT_ENTER:
                    // Enter during vertex input finishes the input only when at least two points
                    // exist. With one point or none it does nothing, and input continues.
                    if (_continue) //作成中
                    {
                        if (_ptCnt > 1)     //2点以上でなければ動作しない
                        {
                            //状態を終了にする
                            _continue = false;
                            CmdManager.ResetCmdAngleMode();
                            CmdManager.ResetCmdAngle();

                            int[] ptTypeAry = _ptType.ToArray();
                            double[] _polyXAryAry = _polyXAry.ToArray();
                            double[] _polyYAryAry = _polyYAry.ToArray();

                            // Making _currentGroup current before MakeLengthLine places the new
                            // lines and arcs in that group. It is cleared again after the dialog.
                            _drawObjCtrl.SetCurrentGroup(_currentGroup);
                            _drawObjCtrl.PopAttr();

                            //環境設定を取得
                            EnvironmentManager env = null;
                            frmMainFrame.GetEnvironmentSetting(ref env);

                            //室内長の要素ﾉの配列
                            int makeElmCnt = 0;
                            int[] makeElmAry = null;

                            //線分の入力
                            //室内長の端点を作る
                            if (MakeLengthLine(_ptCnt, ptTypeAry, _polyXAryAry, _polyYAryAry, ref makeElmCnt, ref makeElmAry))
                            {
                                //室内長を定義
                                buffArr = _currentGroup.Split('_');
                                // Room number parsing: "R-0_L-5" splits on '_' into "R-0" and
                                // "L-5", and "L-5" splits on '-' to give 5.
                                string[] buffArr2 = buffArr[1].Split('-');
                                int roomNo = int.Parse(buffArr2[1]);
                                //ﾀﾞｲｱﾛｸﾞ呼出し
                                frmCmdLengthDefine frmLength = new frmCmdLengthDefine(_drawObjCtrl);

                                //新規に入力した室内長を求める
                                double newLeng = 0;
                                // Only the new segments are measured here. Their total, converted
                                // by GetLengElmTotalLeng, is added to the stored length before the
                                // dialog shows it.
                                GetLengElmTotalLeng(makeElmCnt, makeElmAry, ref newLeng);

                                LengObject lengObj = new LengObject(_drawObjCtrl);
                                int lengthLineElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _currentGroup);
                                // When the control data cannot be loaded, no dialog appears and
                                // the newly made elements stay in the group.
                                if (lengObj.LoadData(lengthLineElmNo) == true)
                                {
                                    lengObj.Length += newLeng;
                                    frmLength.SetLengthInf(lengObj);
                                    frmLength.ShowDialog();

                                    // OK saves the data, rewrites every text of the group, and
                                    // applies the saved color, line type and width to all its
                                    // elements.
                                    if (frmLength.DlgResult == 0)           //OKﾎﾞﾀﾝ
                                    {
                                        frmLength.GetLengthInf(ref lengObj);
                                        lengObj.SaveData();
                                        MakeLengLineInf(_currentGroup, lengObj.ColorNo);
                                        ObjectGroup.ChangeLengthAttr(_drawObjCtrl, _currentGroup, lengObj.ColorNo, lengObj.LineType, lengObj.LineWidth);

                                    }
                                    else if (frmLength.DlgResult == -1)     //中断ﾎﾞﾀﾝ
                                    {
                                        //書き込んだﾃﾞｰﾀを削除

                                        //書き込んだﾃﾞｰﾀを割り出す
                                        List<int> tmpAry = new List<int>();
                                        // Interrupt (-1) removes what was written since the pick.
                                        // Every group element numbered above _tmpMaxElmNo is
                                        // deleted, and the view is redrawn only if any were found.
                                        DrawElements tmpElms = _drawObjCtrl.GroupElements(_currentGroup);
                                        for (int i = 0; i < tmpElms.Count; i++)
                                        {
                                            if (_tmpMaxElmNo < tmpElms[i].ElmNo)
                                            {
                                                tmpAry.Add(tmpElms[i].ElmNo);
                                            }
                                        }
                                        tmpElms = null;
                                        if (tmpAry.Count > 0)
                                        {
                                            _drawObjCtrl.Delete(tmpAry.Count, tmpAry.ToArray());

                                            _drawObjCtrl.ReDraw();
                                        }
                                    }
                                    else if (frmLength.DlgResult == 1)      //連続定義ﾎﾞﾀﾝ
                                    {
                                        // Texts are written only for the new elements, because
                                        // MakeLengLineInf receives the new element list. The
                                        // segment count is then refreshed, so the next round
                                        // numbers and replaces texts beyond these.
                                        frmLength.GetLengthInf(ref lengObj);
                                        lengObj.SaveData();
                                        MakeLengLineInf(_currentGroup, lengObj.ColorNo, makeElmCnt, makeElmAry);

                                        _tmpLineElmCnt = GetLengthLineElmCnt(_drawObjCtrl, _currentGroup);

                                        //ﾗｲﾝの属性を戻す
                                        for (int i = 0; i < makeElmCnt; i++)
                                        {
                                            // Each new element receives the saved color, line type
                                            // and width, while its fourth attribute, read back
                                            // here, is passed through unchanged.
                                            int[] attrAry = new int[4];
                                            double bright = 0;
                                            component = _drawObjCtrl.DrawElement(makeElmAry[i]);
                                            component.GetAttr(ref attrAry[0], ref attrAry[1], ref attrAry[2], ref bright, ref attrAry[3]);
                                            _drawObjCtrl.AttrDirectChange(component.ElmNo, lengObj.ColorNo, lengObj.LineType, lengObj.LineWidth, attrAry[3]);

                                            component = null;
                                        }

                                        // Vertex input restarts empty in the same group; the
                                        // common reset after the dialog clears the lists again.
                                        _continue = true;
                                        _ptCnt = 0;
                                        _ptType.Clear();
                                        _polyXAry.Clear();
                                        _polyYAry.Clear();

                                        //コマンドパネル表示設定
                                        _mainFrame.DispInputBox(true, false, false);
                                        _mainFrame.SetInputEnableState(0, false);   //[XY]

                                        //コマンドのガイド
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);
                                    }
                                }
                                frmLength.Dispose();
                            }

                            // Runs after every outcome, including when MakeLengthLine made no
                            // element: the current group is cleared and the point lists are
                            // emptied.
                            _drawObjCtrl.SetCurrentGroup("");

                            _ptCnt = 0;
                            _ptType.Clear();
                            _polyXAry.Clear();
                            _polyYAry.Clear();
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);

                            bResult = false;            //ｺﾏﾝﾄﾞ続行
                        }

                    }
                    else
                    {           //新規に室内長ﾗｲﾝが作成されていない場合
                        // Enter outside vertex input acts on a group chosen in selection mode.
                        // selectElm is 0 when no choice came back, and then Enter does nothing.
                        if (selectElm != 0)
                        {
                            _senectionMode = false;
                            // The chosen element must be a group element. Its name is read with
                            // GetGroupData, and only the "L-" test on the part after the first '_'
                            // is applied.
                            component = _drawObjCtrl.DrawElement(selectElm);
                            if (component.Type == ELEMENT.TYPE_GROUP)
                            {
                                groupName1 = "";
                                component.GetGroupData(ref groupName1);
                                buffArr = groupName1.Split('_');
                                if (buffArr[1].Substring(0, "L-".Length) == "L-") //室内長ﾗｲﾝ選択
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName1);
                                    //室内長ﾃﾞｰﾀを取得
                                    int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName1);
                                    if (elmNo > 0)
                                    {
                                        #region 室内長の変更

                                        LengObject lengObj = new LengObject(_drawObjCtrl);
                                        lengObj.LoadData(elmNo);
                                        int tmpRoomNo = lengObj.RoomNo;                 //室内長の変更前の室No

                                        int lengthLineColor = 0;
                                        int lengthLineType = 0;
                                        int lengthLineWidth = 0;
                                        GetLengLineAttr(groupName1, ref lengthLineColor, ref lengthLineType, ref lengthLineWidth);     //室内長ﾗｲﾝの属性を取得

                                        //一時ﾃﾞｰﾀを保存する
                                        GetLineInfo(_drawObjCtrl, groupName1);
                                        // As in the click path, the text sizes, the maximum
                                        // element number and the segment count are stored before
                                        // the dialog opens.
                                        _tmpMaxElmNo = CommonFunc.GetMaxElmNo(_drawObjCtrl);               //書込み前のﾃﾞｰﾀの最大要素番号
                                        _tmpLineElmCnt = GetLengthLineElmCnt(_drawObjCtrl, groupName1);    //室内長ﾗｲﾝの要素数

                                        frmCmdLengthDefine frmLength = new frmCmdLengthDefine(_drawObjCtrl);
                                        frmLength.SetLengthInf(lengObj);
                                        frmLength.ShowDialog();

                                        if (frmLength.DlgResult == 0)           //OKﾎﾞﾀﾝ
                                        {
                                            frmLength.GetLengthInf(ref lengObj);
                                            lengObj.SaveData();

                                            //ｸﾞﾙｰﾌﾟ内の属性を一律に変更
                                            ObjectGroup.ChangeLengthAttr(_drawObjCtrl, groupName1, lengObj.ColorNo, lengObj.LineType, lengObj.LineWidth);

                                            //室移動があれば
                                            if (tmpRoomNo != lengObj.RoomNo)
                                            {
                                                // A room change moves the elements into "R-0_L-<new
                                                // room>", copies the data to that group's control
                                                // object and deletes the old group, as in the click
                                                // path.
                                                int tmpCnt = 0;
                                                int[] tmpElmAry = null;
                                                ObjectGroup.GetGroupElm(_drawObjCtrl, groupName1, ref tmpCnt, ref tmpElmAry);
                                                string copyGroupName = "R-0_L-" + lengObj.RoomNo.ToString();
                                                _drawObjCtrl.SetCurrentGroup(copyGroupName);
                                                _drawObjCtrl.SetCurrentGroup("");

                                                int lengCtlElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, copyGroupName);
                                                LengObject copyLengObj = new LengObject(_drawObjCtrl);
                                                copyLengObj.LoadData(lengCtlElmNo);
                                                ObjectGroup.CopyLengObject(lengObj, copyLengObj);
                                                copyLengObj.SaveData();
                                                for (int i = 0; i < tmpCnt; i++)
                                                {
                                                    _drawObjCtrl.SetGroup(tmpElmAry[i], copyGroupName);
                                                }
                                                ObjectGroup.DeleteGroup(_drawObjCtrl, groupName1);
                                            }
                                        }
                                        else if (frmLength.DlgResult == 1)      //連続定義ﾎﾞﾀﾝ
                                        {
                                            frmLength.GetLengthInf(ref lengObj);
                                            lengObj.SaveData();

                                            // The command stays active in vertex input for the
                                            // LengObject's group, with its color kept in
                                            // _currentColorNo.
                                            _continue = true;
                                            _currentColorNo = lengObj.ColorNo;
                                            _currentGroup = lengObj.GroupName;
                                            _ptCnt = 0;             //頂点数
                                            _ptType.Clear();
                                            _polyXAry.Clear();
                                            _polyYAry.Clear();

                                            //コマンドﾊﾟﾈﾙ表示設定
                                            _mainFrame.DispInputBox(true, false, false);
                                            _mainFrame.SetInputEnableState(0, false);   //[XY]

                                            //コマンドのガイド
                                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);
                                        }
                                        frmLength.Dispose();
                                        #endregion
                                    }
                                    // Removes the highlight set by SelectGroup above.
                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName1);
                                }
                                component = null;
                            }
                        }
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape is the only event that ends the command. It restores the mark
                    // priority saved by Execute. If vertex input was under way, the unfinished
                    // points are dropped without making elements.
                    bResult = true;         //ｺﾏﾝﾄﾞ動作終了
                    _drawObjCtrl.MarkZOrder = _tmpMarkZOrder;
                    break;
                default:
                    break;
            }
            return bResult;
        }

        #endregion

        #region private関数

        //室内長ﾗｲﾝの属性を取得する
        private bool GetLengLineAttr(
            string GroupName, ref int LineColor, ref int LineType, ref int LineWidth)
        {
            bool bRet = false;

            DrawElement drawElem = null;
            int drawElmCnt = 0;
            int[] selectedElm = null;

            // Reads the color, line type and width of the first line or arc in the group, then
            // stops. The ref values stay unchanged and false is returned when the group has
            // neither. Brightness and the fifth value are read into throwaway locals.
            ObjectGroup.GetGroupElm(_drawObjCtrl, GroupName, ref drawElmCnt, ref selectedElm);
            for (int i = 0; i < drawElmCnt; i++)
            {
                drawElem = _drawObjCtrl.DrawElement(selectedElm[i]);
                if (drawElem.Type == ELEMENT.TYPE_ARC || drawElem.Type == ELEMENT.TYPE_LINE)
                {
                    int tmpInt = 0;
                    double tmpDouble = 0;
                    drawElem.GetAttr(ref LineColor, ref LineType, ref LineWidth, ref tmpDouble, ref tmpInt);
                    bRet = true;
                }
                drawElem = null;
                if (bRet)
                {
                    break;
                }
            }

            return bRet;
        }


        //ﾗﾊﾞｰﾊﾞﾝﾄﾞ線の描画
        private bool SetPolyRubberLine(short ptCnt, int[] ptType, double[] polyX, double[] polyY, ref bool LastArc)
        {
            //環境設定を取得
            EnvironmentManager env = null;
            // Builds the on-screen preview only. Straight pairs become mark lines, each
            // line-then-arc-point triple becomes a mark arc, and the last piece follows the cursor
            // as a rubber band. Attributes are pushed here and popped at the end.
            frmMainFrame.GetEnvironmentSetting(ref env);
            int markLineColor = 14;

            _drawObjCtrl.PushAttr();

            // Old marks and rubber are cleared each time, because the preview is rebuilt from
            // every vertex on each click.
            _drawObjCtrl.MarkClear();
            _drawObjCtrl.ResetRubber();
            LastArc = false;                 //最後が円弧だったか

            bool setArc = false;            //円弧描画を行うか？
            if (ptCnt > 1)
            {
                // Example with kinds [0,0,1,0]: at i=0 a mark line p0-p1 is drawn. At i=1 the pair
                // 0 then 1 only sets setArc. At i=2 the kind is 1 with setArc set, so an arc
                // through p1, p2 and p3 is drawn and LastArc becomes true.
                for (short i = 0; i < ptCnt - 1; i++)
                {
                    if (ptType[i] == 0 && ptType[i + 1] == 0) //直線-直線
                    {
                        _drawObjCtrl.AddMarkLine(
                            -1, markLineColor, 0,
                            2, polyX[i], polyY[i], polyX[i + 1], polyY[i + 1]);
                        setArc = false;
                        LastArc = false;
                    }
                    else if (ptType[i] == 0 && ptType[i + 1] == 1)    //直線-円弧
                    {
                        setArc = true;
                    }
                    else if (ptType[i] == 1)    //円弧
                    {
                        if (setArc)           //この線分で線分群の描画を決定
                        {
                            // A mark arc needs center, radius and angles, so a real arc is added
                            // through the three points, its data is read back, and the arc is
                            // deleted. DrawLock is held for that span.
                            _drawObjCtrl.DrawLock = true;

                            int[] arcElmNo = new int[1];
                            arcElmNo[0] = _drawObjCtrl.AddArc(
                                polyX[i - 1], polyY[i - 1], polyX[i], polyY[i], polyX[i + 1], polyY[i + 1]);
                            if (arcElmNo[0] > 0)
                            {
                                DrawElement tmpElm = null;

                                tmpElm = _drawObjCtrl.DrawElement(arcElmNo[0]);
                                double cx = 0, cy = 0, r = 0, angS = 0, angE = 0;
                                tmpElm.GetArcData(ref cx, ref cy, ref r, ref angS, ref angE);
                                tmpElm = null;

                                _drawObjCtrl.Delete(1, arcElmNo);
                                _drawObjCtrl.AddMarkArc(
                                    -1, markLineColor, 0,
                                    _drawObjCtrl.RubberWidth, cx, cy, r, angS, angE);
                            }

                            setArc = false;
                            LastArc = true;
                            _drawObjCtrl.DrawLock = false;
                        }
                        else     //多点だった場合、円弧部分だけを描画できる
                        {
                            // A kind-1 point not preceded by a 0-then-1 pair, such as two arc
                            // points in a row, starts a new pending arc instead of drawing one.
                            setArc = true;
                            LastArc = false;
                        }
                    }
                }
            }

            //ﾗﾊﾞｰﾊﾞﾝﾄﾞの描画
            _drawObjCtrl.RubberColor = markLineColor;
            // A pending arc, where the last two vertices have kinds 0 and 1, gets a three-point
            // arc rubber fixed at those two points. Otherwise a line rubber starts at the last
            // vertex; with one kind-0 point that is a line from the only point.
            if (setArc)
            {
                if (ptCnt > 1)
                {
                    _drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 2], polyY[ptCnt - 2]);
                    _drawObjCtrl.SetFixedPoint(2, polyX[ptCnt - 1], polyY[ptCnt - 1]);
                    _drawObjCtrl.SetRubber(RUBBER.TYPE_ARC_3P);
                }
                // Reporting the pending arc as last makes EventAction turn off the arc flag, so
                // the next click ends the arc.
                LastArc = true;
            }
            else
            {
                _drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 1], polyY[ptCnt - 1]);
                _drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
            }

            _drawObjCtrl.PopAttr();

            return true;
        }


        /// <summary>
        /// 室内長ﾗｲﾝの合計値を求める
        /// </summary>
        /// <param name="LineElmCnt"></param>
        /// <param name="LineElmAry"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        private bool GetLengElmTotalLeng(int LineElmCnt, int[] LineElmAry, ref double Length)
        {
            DrawElement drawElm = null;
            double lineElmLeng = 0;

            // Adds up line and arc lengths of the listed elements, skipping any other element
            // type.
            for (int i = 0; i < LineElmCnt; i++)
            {
                drawElm = _drawObjCtrl.DrawElement(LineElmAry[i]);
                if (drawElm.Type == ELEMENT.TYPE_ARC)
                {
                    lineElmLeng += CommonFunc.GetArcLength(_drawObjCtrl, drawElm.ElmNo);
                }
                else if (drawElm.Type == ELEMENT.TYPE_LINE)
                {
                    lineElmLeng += CommonFunc.GetLineLength(_drawObjCtrl, drawElm.ElmNo);
                }
                drawElm = null;
            }

            // The sum is divided by 1000, passed through FormatNumberString with 2 and parsed
            // back. This is the same conversion MakeLengLineInf uses for each segment's text; for
            // example, lengths 2500 and 1250 give 3.75 before formatting. The method always
            // returns true.
            Length = double.Parse(CommonFunc.FormatNumberString(lineElmLeng / 1000d, 2));

            return true;
        }


        /// <summary>
        /// 室内長ﾗｲﾝに長さと番号の文字列を書き込む
        /// </summary>
        /// <param name="LengthGroup"></param>
        /// <param name="LineColor"></param>
        /// <param name="MakeElmCnt"></param>
        /// <param name="MakeElmAry"></param>
        private void MakeLengLineInf(string LengthGroup, int LineColor, int MakeElmCnt = 0, int[] MakeElmAry = null)
        {
            // Rewrites the length and circled number texts of a group. With MakeElmCnt 0 every
            // segment gets new texts. With a list, only the listed new elements get texts, and
            // earlier segments are just counted so the numbering continues.
            DrawElement drawElm = null;

            //ｸﾞﾙｰﾌﾟ内の文字列を削除
            double[] textPosX = new double[1];
            double[] textPosY = new double[1];
            double vectX = 0;
            double vectY = 0;
            double angle = 0;
            double length = 0;
            string dispStr = "";

            int groupElmCnt = 0;
            int[] groupElmAry = null;
            // The group's element list is read once here, so texts added later in this method are
            // not in it. Old texts can therefore be collected now and deleted at the end, after
            // the new ones exist.
            ObjectGroup.GetGroupElm(_drawObjCtrl, LengthGroup, ref groupElmCnt, ref groupElmAry);
            List<int> deleteElmList = new List<int>();

            for (int i = 0; i < groupElmCnt; i++)
            {
                drawElm = _drawObjCtrl.DrawElement(groupElmAry[i]);
                // Texts carry their segment number as tag. In continuous mode, tags above
                // _tmpLineElmCnt belong to the new segments.
                if (drawElm.Type == ELEMENT.TYPE_TEXTSTRING && (MakeElmCnt == 0 || drawElm.GetTag() > _tmpLineElmCnt))     //全ﾗｲﾝに書き直す時は全ての文字列、連続入力時は新しいﾗｲﾝの文字列
                {
                    deleteElmList.Add(groupElmAry[i]);
                }
                drawElm = null;
            }

            //環境設定を取得
            EnvironmentManager env = null;
            frmMainFrame.GetEnvironmentSetting(ref env);

            // Half the height of a probe character at dimension size becomes the offset of each
            // text from its segment.
            double textHeight = GetStringHeight();
            textHeight /= 2;

            //角度を求める
            //室内長ﾗｲﾝの始点と終点を調べる
            double lineStartX = 0;
            double lineStartY = 0;
            double[] pntX = new double[2] { 0, 0 };
            double[] pntY = new double[2] { 0, 0 };
            double[] arcAttrArg = new double[5] { 0, 0, 0, 0, 0 };
            DrawElement tmpElm = null;
            double[] pntX1 = new double[2] { 0, 0 };
            double[] pntY1 = new double[2] { 0, 0 };
            double[] arcAttrArg1 = new double[5] { 0, 0, 0, 0, 0 };
            // Start of the chain. For a first line it is the line's start point. For a first arc
            // it is whichever end is not shared, within 1 unit, with the second element. This
            // point decides below which end of each arc counts as its start.
            drawElm = _drawObjCtrl.DrawElement(groupElmAry[0]);
            if (drawElm.Type == ELEMENT.TYPE_LINE)
            {
                drawElm.GetLineData(ref lineStartX, ref lineStartY, ref pntX[1], ref pntY[1]);
            }
            else if (drawElm.Type == ELEMENT.TYPE_ARC)
            {
                drawElm.GetArcData(ref arcAttrArg[0], ref arcAttrArg[1], ref arcAttrArg[2], ref arcAttrArg[3], ref arcAttrArg[4]);
                _drawObjCtrl.GetAngPos(arcAttrArg[0], arcAttrArg[1], arcAttrArg[3], arcAttrArg[2], ref pntX[0], ref pntY[0]);
                _drawObjCtrl.GetAngPos(arcAttrArg[0], arcAttrArg[1], arcAttrArg[4], arcAttrArg[2], ref pntX[1], ref pntY[1]);

                lineStartX = pntX[0];
                lineStartY = pntY[0];

                if (groupElmCnt > 1)
                {
                    tmpElm = _drawObjCtrl.DrawElement(groupElmAry[1]);

                    if (tmpElm.Type == ELEMENT.TYPE_LINE)
                    {
                        tmpElm.GetLineData(ref pntX1[0], ref pntY1[0], ref pntX1[1], ref pntY1[1]);
                    }
                    else if (tmpElm.Type == ELEMENT.TYPE_ARC)
                    {
                        tmpElm.GetArcData(ref arcAttrArg1[0], ref arcAttrArg1[1], ref arcAttrArg1[2], ref arcAttrArg1[3], ref arcAttrArg1[4]);
                        _drawObjCtrl.GetAngPos(arcAttrArg1[0], arcAttrArg1[1], arcAttrArg1[3], arcAttrArg1[2], ref pntX1[0], ref pntY1[0]);
                        _drawObjCtrl.GetAngPos(arcAttrArg1[0], arcAttrArg1[1], arcAttrArg1[4], arcAttrArg1[2], ref pntX1[1], ref pntY1[1]);
                    }
                    tmpElm = null;

                    //次の要素と同じ側に描かれているかを調べる
                    if ((Math.Abs(pntX[0] - pntX1[0]) < 1 && Math.Abs(pntY[0] - pntY1[0]) < 1) ||
                        (Math.Abs(pntX[0] - pntX1[1]) < 1 && Math.Abs(pntY[0] - pntY1[1]) < 1))
                    {
                        // The arc's first end touches the next element, so the chain begins at the
                        // arc's other end.
                        lineStartX = pntX[1];
                        lineStartY = pntY[1];
                    }
                    else if ((Math.Abs(pntX[1] - pntX1[0]) < 1 && Math.Abs(pntY[1] - pntY1[0]) < 1) ||
                            (Math.Abs(pntX[1] - pntX1[1]) < 1 && Math.Abs(pntY[1] - pntY1[1]) < 1))
                    {
                        // The arc's second end touches the next element, so the chain begins at
                        // its first end.
                        lineStartX = pntX[0];
                        lineStartY = pntY[0];
                    }
                }

            }
            drawElm = null;

            bool flip = false;
            int textPos = 0;
            int[] retElmNo = new int[1];
            double tmp = 0;
            bool flagFlip = false;

            // LengDispMode 1 selects the flipped layout: the dimension text uses position code 3
            // and the number is shifted along the segment with code 5. Otherwise both use code 4,
            // and the number sits on the opposite side of the segment at angle 0.
            if (env.LengDispMode == 1)
            {
                flip = true;
            }

            int dimStrWidth = 0;
            int dimStrHeight = 0;
            // Making the group current places the new texts in it. It is cleared after the loop.
            _drawObjCtrl.SetCurrentGroup(LengthGroup);

            // lineNo counts lines and arcs in group order starting at 1. It becomes both the
            // circled number and the tag of each text.
            int lineNo = 1;
            for (int i = 0; i < groupElmCnt; i++)
            {
                drawElm = _drawObjCtrl.DrawElement(groupElmAry[i]);

                //連続入力で作成した要素がある場合
                if (MakeElmCnt > 0)
                {
                    // Elements not in MakeElmAry are skipped, but segments among them still
                    // advance lineNo so new segments keep counting after the existing ones. For
                    // example, with three old segments listed before one new one, the new segment
                    // is numbered 4.
                    bool flag = false;
                    for (int j = 0; j < MakeElmCnt; j++)
                    {
                        if (groupElmAry[i] == MakeElmAry[j])
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)     //今回作成した要素でなければ処理を飛ばす
                    {
                        if (drawElm.Type != ELEMENT.TYPE_LINE && drawElm.Type != ELEMENT.TYPE_ARC)
                        {
                            //文字列は中央に表示するため改めて追加し直さない　lineNoに関しては追加する
                            continue;
                        }

                        lineNo++;
                        continue;
                    }
                }

                if (drawElm.Type == ELEMENT.TYPE_LINE)
                {
                    double[] pntTemp = new double[4];
                    drawElm.GetLineData(ref pntTemp[0], ref pntTemp[1], ref pntTemp[2], ref pntTemp[3]);
                    double tempX = (pntTemp[0] + pntTemp[2]) / 2;
                    double tempY = (pntTemp[1] + pntTemp[3]) / 2;

                    length = CommonFunc.GetLineLength(_drawObjCtrl, drawElm.ElmNo);
                    dispStr = CommonFunc.FormatNumberString(length / 1000d, 2);
                    // The unit direction is found by dividing the end-minus-start vector by the
                    // line length.
                    vectX = (pntTemp[2] - pntTemp[0]) / length;
                    vectY = (pntTemp[3] - pntTemp[1]) / length;
                    angle = _drawObjCtrl.GetVectAngle(vectX, vectY);
                    flagFlip = false;
                    // Angles in (90, 270] are turned by 180 so text is never upside down; 180
                    // becomes 0 and 270 becomes 90. flagFlip records the turn for placing the
                    // number in flipped mode.
                    if (angle > 90 && angle <= 270)
                    {
                        angle -= 180;
                        flagFlip = true;
                    }

                    _drawObjCtrl.PushAttr();
                    // (-vectY, vectX) is the left normal and (vectY, -vectX) the right normal. A
                    // line from (0,0) to (1000,0) has midpoint (500,0), and the two choices give
                    // (500, h) and (500, -h), with h the half text height. Entry [1] of the mode
                    // arrays picks the side.
                    textPosX[0] = tempX + textHeight * vectY * -1;
                    textPosY[0] = tempY + textHeight * vectX;
                    if (!flip)
                    {

                        if (env.LengDefTypeMode1[1] == 0)
                        {
                            textPosX[0] = tempX + textHeight * vectY;
                            textPosY[0] = tempY + textHeight * vectX * -1;
                        }
                        else
                        {
                            textPosX[0] = tempX + textHeight * vectY * -1;
                            textPosY[0] = tempY + textHeight * vectX;
                        }
                        textPos = 4;               //文字位置
                    }
                    else
                    {
                        if (env.LengDefTypeMode2[1] == 0)
                        {
                            textPosX[0] = tempX + textHeight * vectY * -1;
                            textPosY[0] = tempY + textHeight * vectX;
                        }
                        else
                        {
                            textPosX[0] = tempX + textHeight * vectY;
                            textPosY[0] = tempY + textHeight * vectX * -1;

                        }
                        textPos = 3;               //文字位置
                    }
                    // The dimension text goes on the length-dimension layer. Its size defaults to
                    // LengDimSize, but a captured text with the same layer, string and line number
                    // supplies its earlier size.
                    _drawObjCtrl.SetLayerNoInfo((int)COMN_LAYER.LV_LENG_DIMENSION, ((int)COMN_LAYER.LV_LENG_DIMENSION).ToString(), true, true, true);         //寸法が書かれるﾚｲﾔに変更
                    dimStrWidth = env.LengDimSize;
                    dimStrHeight = env.LengDimSize;
                    for (int j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == (int)COMN_LAYER.LV_LENG_DIMENSION && _tmpLineInfoAry[j].Buf == dispStr && _tmpLineInfoAry[j].LineNo == lineNo)
                        {
                            dimStrWidth = _tmpLineInfoAry[j].SizeW;
                            dimStrHeight = _tmpLineInfoAry[j].SizeH;
                            break;
                        }
                    }
                    _drawObjCtrl.TextWidth = dimStrWidth;
                    _drawObjCtrl.TextHeight = dimStrHeight;
                    _drawObjCtrl.TextPosition = textPos;
                    _drawObjCtrl.TextColor = LineColor;
                    _drawObjCtrl.TextAngle = angle;

                    // The new text is tagged with its segment number only when AddString returned
                    // a positive element number.
                    retElmNo[0] = _drawObjCtrl.AddString(1, textPosX, textPosY, dispStr.ToString());
                    if (retElmNo[0] > 0)
                    {
                        drawElm = _drawObjCtrl.DrawElement(retElmNo[0]);
                        drawElm.SetTag(lineNo);
                        drawElm = null;
                    }
                    // The circled number goes on the number layer, with LengNumberSize as its
                    // default size.
                    _drawObjCtrl.SetLayerNoInfo((int)COMN_LAYER.LV_LENG_NUMBER, ((int)COMN_LAYER.LV_LENG_NUMBER).ToString(), true, true, true);         //番号が書かれるﾚｲﾔに変更
                    _drawObjCtrl.TextWidth = env.LengNumberSize;
                    _drawObjCtrl.TextHeight = env.LengNumberSize;
                    if (!flip)
                    {

                        if (env.LengDefTypeMode1[1] == 0)
                        {
                            textPosX[0] = tempX + textHeight * vectY * -1;
                            textPosY[0] = tempY + textHeight * vectX;
                        }
                        else
                        {
                            textPosX[0] = tempX + textHeight * vectY;
                            textPosY[0] = tempY + textHeight * vectX * -1;
                        }
                        textPos = 4;               //文字位置
                        angle = 0;
                    }
                    else
                    {
                        if (!flagFlip)
                        {
                            // In flipped mode the number moves LengDimSize + 20 along the segment
                            // from the dimension text. It moves backward along the direction
                            // normally, and forward when the angle was turned by 180.
                            textPosX[0] = textPosX[0] + vectX * (env.LengDimSize + 20d) * -1;
                            textPosY[0] = textPosY[0] + vectY * (env.LengDimSize + 20d) * -1;
                        }
                        else
                        {
                            textPosX[0] = textPosX[0] + vectX * (env.LengDimSize + 20d);
                            textPosY[0] = textPosY[0] + vectY * (env.LengDimSize + 20d);
                        }
                        textPos = 5;               //文字位置
                    }
                    dimStrWidth = env.LengNumberSize;
                    dimStrHeight = env.LengNumberSize;
                    // A captured number text supplies its size when it has the same string and
                    // lies within 1 unit of the new position.
                    for (int j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == (int)COMN_LAYER.LV_LENG_NUMBER && _tmpLineInfoAry[j].Buf == lineNo.ToString() && Math.Abs(_tmpLineInfoAry[j].PosX - textPosX[0]) < 1 && Math.Abs(_tmpLineInfoAry[j].PosY - textPosY[0]) < 1)
                        {
                            dimStrWidth = _tmpLineInfoAry[j].SizeW;
                            dimStrHeight = _tmpLineInfoAry[j].SizeH;
                            break;
                        }
                    }
                    _drawObjCtrl.TextWidth = dimStrWidth;
                    _drawObjCtrl.TextHeight = dimStrHeight;
                    _drawObjCtrl.TextAngle = angle;
                    _drawObjCtrl.TextFrameColor = LineColor;
                    _drawObjCtrl.TextFrameType = 5;            //○
                    _drawObjCtrl.TextPosition = textPos;
                    dispStr = lineNo.ToString();

                    retElmNo[0] = _drawObjCtrl.AddString(1, textPosX, textPosY, dispStr.ToString());
                    if (retElmNo[0] > 0)
                    {
                        drawElm = _drawObjCtrl.DrawElement(retElmNo[0]);
                        drawElm.SetTag(lineNo);
                        drawElm = null;
                    }

                    // Restores the controller's text and layer attributes pushed before this
                    // segment's texts.
                    _drawObjCtrl.PopAttr();

                    lineNo++;
                }
                else if (drawElm.Type == ELEMENT.TYPE_ARC)
                {
                    double centerX = 0, centerY = 0, r = 0, startAng = 0, endAng = 0;
                    drawElm.GetArcData(ref centerX, ref centerY, ref r, ref startAng, ref endAng);

                    // The arc midpoint lies at the mean of the start and end angles; for example,
                    // start 0 and end 90 give 45 degrees. The chord from the end nearer lineStart
                    // to the other end sets the direction and angle used for placing texts.
                    double mdAng = (startAng + endAng) / 2;
                    double rad = MathLib.DEG2RAD(mdAng);
                    double mdPntX = centerX + (System.Math.Cos(rad) * r);
                    double mdPntY = centerY + (System.Math.Sin(rad) * r);

                    rad = MathLib.DEG2RAD(startAng);
                    double stPntX = centerX + (System.Math.Cos(rad) * r);
                    double stPntY = centerY + (System.Math.Sin(rad) * r);

                    rad = MathLib.DEG2RAD(endAng);
                    double edPntX = centerX + (System.Math.Cos(rad) * r);
                    double edPntY = centerY + (System.Math.Sin(rad) * r);

                    double[] tmpLeng = new double[2];
                    tmpLeng[0] = _drawObjCtrl.Get2PDist(lineStartX, lineStartY, stPntX, stPntY);
                    tmpLeng[1] = _drawObjCtrl.Get2PDist(lineStartX, lineStartY, edPntX, edPntY);

                    // The ends are swapped when the start-angle end lies farther from the chain
                    // start than the end-angle end.
                    if (tmpLeng[0] > tmpLeng[1])
                    {
                        tmp = stPntX;
                        stPntX = edPntX;
                        edPntX = tmp;

                        tmp = stPntY;
                        stPntY = edPntY;
                        edPntY = tmp;
                    }

                    length = _drawObjCtrl.Get2PDist(stPntX, stPntY, edPntX, edPntY);
                    vectX = (edPntX - stPntX) / length;
                    vectY = (edPntY - stPntY) / length;
                    angle = _drawObjCtrl.GetVectAngle(vectX, vectY);

                    flagFlip = false;
                    {
                        if (angle > 90 && angle <= 270)
                        {
                            angle -= 180;
                            flagFlip = true;
                        }

                        _drawObjCtrl.PushAttr();
                        if (!flip)
                        {

                            if (env.LengDefTypeMode1[1] == 0)
                            {
                                textPosX[0] = mdPntX + textHeight * vectY;
                                textPosY[0] = mdPntY + textHeight * vectX * -1;
                            }
                            else
                            {
                                textPosX[0] = mdPntX + textHeight * vectY * -1;
                                textPosY[0] = mdPntY + textHeight * vectX;
                            }
                            textPos = 4;               //文字位置
                        }
                        else
                        {
                            if (env.LengDefTypeMode2[1] == 0)
                            {
                                textPosX[0] = mdPntX + textHeight * vectY * -1;
                                textPosY[0] = mdPntY + textHeight * vectX;
                            }
                            else
                            {
                                textPosX[0] = mdPntX + textHeight * vectY;
                                textPosY[0] = mdPntY + textHeight * vectX * -1;

                            }
                            textPos = 3;               //文字位置
                        }
                        // Same layer and size lookup as for lines, matched on layer, string and
                        // line number.
                        _drawObjCtrl.SetLayerNoInfo((int)COMN_LAYER.LV_LENG_DIMENSION, ((int)COMN_LAYER.LV_LENG_DIMENSION).ToString(), true, true, true);      //寸法が書かれるﾚｲﾔに変更
                        dimStrWidth = env.LengDimSize;
                        dimStrHeight = env.LengDimSize;
                        for (int j = 0; j < _tmpLineInfoAry.Length; j++)
                        {
                            if (_tmpLineInfoAry[j].BufType == (int)COMN_LAYER.LV_LENG_DIMENSION && _tmpLineInfoAry[j].Buf == dispStr && _tmpLineInfoAry[j].LineNo == lineNo)
                            {
                                dimStrWidth = _tmpLineInfoAry[j].SizeW;
                                dimStrHeight = _tmpLineInfoAry[j].SizeH;
                                break;
                            }
                        }
                        _drawObjCtrl.TextWidth = dimStrWidth;
                        _drawObjCtrl.TextHeight = dimStrHeight;
                        _drawObjCtrl.TextPosition = textPos;
                        _drawObjCtrl.TextColor = LineColor;
                        _drawObjCtrl.TextAngle = angle;

                        length = CommonFunc.GetArcLength(_drawObjCtrl, drawElm.ElmNo);
                        // Arc length from CommonFunc, converted the same way as line lengths.
                        dispStr = CommonFunc.FormatNumberString(length / 1000d, 2);
                        retElmNo[0] = _drawObjCtrl.AddString(1, textPosX, textPosY, dispStr.ToString());
                        if (retElmNo[0] > 0)
                        {
                            drawElm = _drawObjCtrl.DrawElement(retElmNo[0]);
                            drawElm.SetTag(lineNo);
                            drawElm = null;
                        }
                        _drawObjCtrl.SetLayerNoInfo((int)COMN_LAYER.LV_LENG_NUMBER, ((int)COMN_LAYER.LV_LENG_NUMBER).ToString(), true, true, true);     //番号が書かれるﾚｲﾔに変更
                        _drawObjCtrl.TextWidth = env.LengNumberSize;
                        _drawObjCtrl.TextHeight = env.LengNumberSize;
                        if (!flip)
                        {

                            if (env.LengDefTypeMode1[1] == 0)
                            {
                                textPosX[0] = mdPntX + textHeight * vectY * -1;
                                textPosY[0] = mdPntY + textHeight * vectX;
                            }
                            else
                            {
                                textPosX[0] = mdPntX + textHeight * vectY;
                                textPosY[0] = mdPntY + textHeight * vectX * -1;
                            }
                            textPos = 4;               //文字位置
                            angle = 0;
                        }
                        else
                        {
                            if (!flagFlip)
                            {
                                textPosX[0] = textPosX[0] + vectX * (env.LengDimSize + 20d) * -1;
                                textPosY[0] = textPosY[0] + vectY * (env.LengDimSize + 20d) * -1;
                            }
                            else
                            {
                                textPosX[0] = textPosX[0] + vectX * (env.LengDimSize + 20d);
                                textPosY[0] = textPosY[0] + vectY * (env.LengDimSize + 20d);
                            }
                            textPos = 5;               //文字位置
                        }
                        dimStrWidth = env.LengNumberSize;
                        dimStrHeight = env.LengNumberSize;
                        // For arcs, a captured number's size is matched by string and line number.
                        for (int j = 0; j < _tmpLineInfoAry.Length; j++)
                        {
                            if (_tmpLineInfoAry[j].BufType == (int)COMN_LAYER.LV_LENG_NUMBER && _tmpLineInfoAry[j].Buf == lineNo.ToString() && _tmpLineInfoAry[j].LineNo == lineNo)
                            {
                                dimStrWidth = _tmpLineInfoAry[j].SizeW;
                                dimStrHeight = _tmpLineInfoAry[j].SizeH;
                                break;
                            }
                        }
                        _drawObjCtrl.TextWidth = dimStrWidth;
                        _drawObjCtrl.TextHeight = dimStrHeight;
                        // The number on an arc is always written at angle 0, including in flipped
                        // mode.
                        _drawObjCtrl.TextAngle = 0;
                        _drawObjCtrl.TextFrameColor = LineColor;
                        _drawObjCtrl.TextFrameType = 5;            //○
                        dispStr = lineNo.ToString();

                        retElmNo[0] = _drawObjCtrl.AddString(1, textPosX, textPosY, dispStr.ToString());
                        if (retElmNo[0] > 0)
                        {
                            drawElm = _drawObjCtrl.DrawElement(retElmNo[0]);
                            drawElm.SetTag(lineNo);
                            drawElm = null;
                        }

                        _drawObjCtrl.PopAttr();

                        lineNo++;
                    }

                }
                drawElm = null;
            }

            _drawObjCtrl.SetCurrentGroup("");

            // Old texts are deleted only now, after the new ones are in place. The view is redrawn
            // in every case.
            if (deleteElmList.Count > 0)
            {
                int[] tmpElms = deleteElmList.ToArray();
                _drawObjCtrl.Delete(deleteElmList.Count, tmpElms);
            }
            _drawObjCtrl.ReDraw();
        }


        //線によって定義された線要素群を作成する
        private bool MakeLengthLine(
            int ptCnt, int[] ptType,
            double[] polyX, double[] polyY,
            ref int ElmCnt, ref int[] ElmNoAry)
        {
            // Turns the vertex lists into real elements using the same pairing as
            // SetPolyRubberLine: straight pairs become lines, and a 0-then-1 pair followed by one
            // more point becomes a three-point arc. Returns false when nothing was made, as for
            // kinds [0,1], where the arc never received its end point.
            bool bRet = false;
            bool io_io = false, io_iu = false, io_ro = false;

            bool flag;

            string layerNo = "";

            //環境設定を取得
            EnvironmentManager env = null;
            frmMainFrame.GetEnvironmentSetting(ref env);
            int retNo = 0;
            ElmCnt = 0;
            List<int> lineArr = new List<int>();

            _drawObjCtrl.PushAttr();
            // The length-zone layer's current name and flags are read, and the layer is set with
            // all three flags true while drawing, inside Push/PopAttr.
            _drawObjCtrl.GetLayerNoInfo((int)COMN_LAYER.LV_LENG_ZONE, ref layerNo, ref io_io, ref io_iu, ref io_ro);
            _drawObjCtrl.SetLayerNoInfo((int)COMN_LAYER.LV_LENG_ZONE, layerNo, true, true, true);

            // The preview marks and rubber band are removed before the real elements are added.
            _drawObjCtrl.MarkClear();
            _drawObjCtrl.ResetRubber();

            flag = false;
            for (short i = 0; i < ptCnt - 1; i++)
            {
                if (ptType[i] == 0 && ptType[i + 1] == 0) //直線-直線
                {
                    retNo = _drawObjCtrl.AddLine(polyX[i], polyY[i], polyX[i + 1], polyY[i + 1]);
                    if (retNo > 0)
                    {
                        // Only positive element numbers are kept, so a failed AddLine or AddArc
                        // leaves no entry.
                        lineArr.Add(retNo);
                    }
                    flag = false;
                }
                else if (ptType[i] == 0 && ptType[i + 1] == 1)    //直線-円弧
                {
                    flag = true;
                }
                else if (ptType[i] == 1)    //円弧
                {
                    if (flag)           //この線分で線分群の描画を決定
                    {
                        retNo = _drawObjCtrl.AddArc(
                          polyX[i - 1], polyY[i - 1], polyX[i], polyY[i], polyX[i + 1], polyY[i + 1]);
                        if (retNo > 0)
                        {
                            lineArr.Add(retNo);
                        }
                        flag = false;
                    }
                    else         //多点だった場合、円弧部分だけを描画できる
                    {
                        flag = true;
                    }
                }
            }

            _drawObjCtrl.PopAttr();

            //作成した要素を保存
            ElmNoAry = lineArr.ToArray();
            // The count always equals the array length, which holds only elements that were
            // actually created.
            ElmCnt = ElmNoAry.Length;
            if (ElmCnt > 0)
            {
                bRet = true;
            }
            return bRet;
        }

        //文字高さを取得
        private double GetStringHeight()
        {
            // Measures text height by adding a one-character string at the origin at LengDimSize,
            // reading its area and deleting it. Returns 0 if the string could not be added.
            double ret = 0;
            double[] arg = new double[4] { 0, 0, 0, 0 };
            double[] posX = new double[1] { 0 };
            double[] posY = new double[1] { 0 };
            posX[0] = 0;
            posY[0] = 0;

            _drawObjCtrl.PushAttr();
            //環境設定を取得
            EnvironmentManager env = null;
            frmMainFrame.GetEnvironmentSetting(ref env);

            _drawObjCtrl.TextHeight = env.LengDimSize;
            _drawObjCtrl.TextWidth = env.LengDimSize;
            int retElm = _drawObjCtrl.AddString(1, posX, posY, "あ");
            _drawObjCtrl.PopAttr();
            if (retElm > 0)
            {
                DrawElement drawElm = _drawObjCtrl.DrawElement(retElm);
                drawElm.GetArea(ref arg[0], ref arg[1],
                               ref arg[2], ref arg[3]);
                drawElm = null;
                // The height is the absolute difference of the area's second and fourth values.
                ret = System.Math.Abs(arg[3] - arg[1]);
                _drawObjCtrl.Delete(retElm);
            }

            return ret;
        }


        //一時ﾃﾞｰﾀの保存
        private struct typeTempLineInfo
        {
            /// <summary>
            /// Holds the fourth attribute value from GetAttr, which MakeLengLineInf compares with
            /// the dimension and number layer numbers.
            /// </summary>
            public int BufType;             //ﾃﾞｰﾀﾀｲﾌﾟ
            public string Buf;              //データ
            public double PosX;             //座標X
            public double PosY;             //座標Y
            /// <summary>
            /// The text element's tag, which MakeLengLineInf sets to the segment number.
            /// </summary>
            public int LineNo;              //ライン番号
            /// <summary>
            /// Read from the controller after SetElmAttr has loaded this text's attributes into it.
            /// </summary>
            public int SizeW;               //文字幅
            public int SizeH;               //文字高さ
        }

        private bool GetLineInfo(DrawObjController DrawObjCtrl, string GroupName)
        {
            bool bRet = false;

            // Mask: kind 1 with one value, and kind 2 (layers) with the number and dimension
            // layers. The masked elements are then narrowed to the named group.
            int[] maskTypes = new int[2];
            DrawObjCtrl.ClearElementMask();
            maskTypes[0] = 11;
            DrawObjCtrl.SetElementMask(1, 1, maskTypes);
            maskTypes[0] = (int)COMN_LAYER.LV_LENG_NUMBER;
            maskTypes[1] = (int)COMN_LAYER.LV_LENG_DIMENSION;
            DrawObjCtrl.SetElementMask(2, 2, maskTypes);

            int[] attrArgAry = new int[4];
            double bright = 0;
            int ptNum = 0;
            double[] pntX = new double[1];
            double[] pntY = new double[1];
            string text = "";
            bool bFlag = false;
            List<typeTempLineInfo> tempList = new List<typeTempLineInfo>();
            typeTempLineInfo tempInfo = new typeTempLineInfo();
            DrawElements textElms = DrawObjCtrl.MaskedElements().GroupElements(GroupName);

            for (int i = 0; i < textElms.Count; i++)
            {
                // Reads the first insertion point and the string of each masked text, and skips
                // empty strings.
                textElms[i].GetTextStringData(ref ptNum, 1, pntX, pntY, ref text);
                if (text.Length > 0)
                {
                    bFlag = false;
                    for (int j = 0; j < tempList.Count; j++)
                    {
                        // Texts are deduplicated by position within 1 unit, and the first text
                        // found at a spot is kept.
                        if (Math.Abs(pntX[0] - tempList[j].PosX) < 1 && Math.Abs(pntY[0] - tempList[j].PosY) < 1)
                        {
                            bFlag = true;
                            break;
                        }
                    }
                    if (!bFlag)     //既に登録されている座標でなければ
                    {
                        // SetElmAttr copies the element's attributes into the controller so
                        // TextWidth and TextHeight can be read. Push/PopAttr keeps the
                        // controller's own settings around it.
                        DrawObjCtrl.PushAttr();
                        textElms[i].SetElmAttr();
                        textElms[i].GetAttr(ref attrArgAry[0], ref attrArgAry[1], ref attrArgAry[2], ref bright, ref attrArgAry[3]);
                        tempInfo.BufType = attrArgAry[3];
                        tempInfo.Buf = text;
                        tempInfo.PosX = pntX[0];
                        tempInfo.PosY = pntY[0];
                        tempInfo.LineNo = textElms[i].GetTag();
                        tempInfo.SizeW = DrawObjCtrl.TextWidth;
                        tempInfo.SizeH = DrawObjCtrl.TextHeight;
                        tempList.Add(tempInfo);
                        DrawObjCtrl.PopAttr();
                    }
                }
            }
            textElms = null;

            // _tmpLineInfoAry is replaced only when at least one text was found, and true is
            // returned then.
            if (tempList.Count > 0)
            {
                _tmpLineInfoAry = tempList.ToArray();
                bRet = true;
            }

            return bRet;
        }

        private int GetLengthLineElmCnt(DrawObjController DrawObjCtrl, string GroupName)
        {
            // Counts every non-text element of the group: its lines and arcs plus any other
            // non-text members.
            int retInt = 0;

            DrawElements tmpElms = DrawObjCtrl.GroupElements(GroupName);
            for (int i = 0; i < tmpElms.Count; i++)
            {
                if (tmpElms[i].Type != ELEMENT.TYPE_TEXTSTRING)
                {
                    retInt++;
                }
            }
            tmpElms = null;

            return retInt;
        }
        #endregion
    }
}
