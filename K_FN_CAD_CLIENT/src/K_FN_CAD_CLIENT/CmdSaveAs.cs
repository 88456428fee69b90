/*
 * Saves the active drawing and derives quantity-takeoff data from it. DrawFileSave first collects
 * the distinct IFC floor numbers and grid names from elements whose group data carries the "#IB_"
 * marker. It sorts them and stores them on the window's DrawFileInfo, then writes the file;
 * outside cloud mode it releases and retakes the exclusive lock around the write. MakeGatherData
 * then walks every defined group to build room, shot, shot-coordinate, shape-basis and finish-item
 * records, and saves them as XML files named after the drawing. Finally the scale state is updated
 * and, when a message is requested, the file is sent to the server and a completion dialog is
 * shown; both methods do nothing in reference mode.
 */
using System;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX;
using K_FN_CAD_CLIENT.Properties;
using System.Collections.Generic;
using SOLREMEX.Constant;
using PRINELIX.CAD;
using System.Threading.Tasks;
using PRINELIX;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// Command object for the save action; all of its work happens in Execute, not through drawing
	/// events.
	/// </summary>
	class CmdSaveAs:CmdBase
	{
		public CmdSaveAs(DrawObjController DrawObjController, COMMAND_ID nCmdID):base(DrawObjController, nCmdID)
		{
		}

        /// <summary>
        /// Starts the save with the completion message and upload enabled; the returned task is not
        /// awaited here, so true comes back as soon as DrawFileSave reaches its first await or
        /// finishes.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
		{
            //保存
			DrawFileSave(activeDrawWindow, true);

			return true;
		}

		/// <summary>
		/// Every event is ignored and accepted, since saving needs no interaction after Execute.
		/// </summary>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			return true;
		}
		
		/// <summary>
		/// 図面ファイル保存
		/// </summary>
		/// <param name="drawWindow">作図ウインドウ</param>
		/// <param name="message">メッセージ出力フラグ</param>
		/// <returns>処理判定</returns>
		public async Task<bool> DrawFileSave(frmDrawWindow drawWindow, bool message)
		{
            // Reference mode skips saving, gathering and uploading entirely and still reports
            // success to the caller.
            if (GlobalVar.RefModeFlg) {
                return true;
            }
            // drawFileAttr is loaded before the floor scan and saved after it; its ScaleAdjustX
            // and ScaleAdjustY values later decide the window's Scale.
            DrawFileAttr drawFileAttr = new DrawFileAttr(_drawObjController);
			drawFileAttr.LoadData();
            drawFileAttr.StoryHeight = drawWindow.DrawFileInfo.StoryHeight;
            // 【IFC対応】図面上のIFCBaseUAを走査して取得したフロ番をDrawFileInfoIFCFloorAryに設定する

            drawWindow.DrawFileInfo.IFCFloorAry = new List<int>();

            // 対象のオブジェクトの種類
            int[] nType = new int[1];
            // 対象のMasked(Friend)設定、オブジェクト種類
            List<int> ifcFloorAry = new List<int>();
            // Each name stays at the same index as its floor number in ifcFloorAry; the sort below
            // swaps both lists together to keep that pairing.
            List<string> ifcFloorNameAry = new List<string>();
            // The mask is cleared first so that only the two filters set next decide which
            // elements MaskedElements returns.
            _drawObjController.ClearElementMask();
            nType[0] = 16; // ユーザーデータ
            _drawObjController.SetElementMask(1, 1, nType);
            nType[0] = 165; // レイヤー属性
            _drawObjController.SetElementMask(2, 1, nType);

            // Each masked element's group data is read into strGroup; only groups containing the
            // "#IB_" marker are treated as IFC base elements.
            DrawElements maskedElements = _drawObjController.MaskedElements();
            string strGroup = "";
            for (int i = 0; i < maskedElements.Count; i++)
            {
                maskedElements[i].GetGroupData(ref strGroup);
                if (strGroup.Length > 0 && strGroup.IndexOf("#IB_") >= 0)
                {
                    // IFCBaseの要素→UAからフロ番、ベースオブジェクト、BaseOffset、Scaleを取得
                    int iFloorNum = 0;
                    double baseOffset = 0;
                    IBsLine.CBaseLine baseObject = null;
                    double gridAngle = 0;
                    double scale = 0;
                    string gridName = "";
                    // A floor is recorded only when GetIFCBaseUAData succeeds and its number is
                    // not yet listed, so each floor appears once, paired with the grid name of the
                    // first element found for it; offset, base object, angle and scale are read
                    // but not kept.
                    if (CommonFunc.GetIFCBaseUAData(_drawObjController, strGroup, ref iFloorNum, ref baseOffset, ref baseObject, ref gridAngle, ref scale, ref gridName)
                       && ifcFloorAry.IndexOf(iFloorNum) <0)
                    {
                        ifcFloorAry.Add(iFloorNum);
                        ifcFloorNameAry.Add(gridName);
                    }
                }
            }
            maskedElements = null;
            if (ifcFloorAry != null)
            {
                // Exchange sort into ascending floor order. Example: floors [3, 1, 2] with names
                // [C, A, B] become [1, 2, 3] and [A, B, C]. With zero or one floor the outer loop
                // does not run.
                for (int i =0; i < ifcFloorAry.Count - 1; i++)
                {
                    for (int j = i + 1; j < ifcFloorAry.Count; j++)
                    {
                        if(ifcFloorAry[i] > ifcFloorAry[j])
                        {
                            int iTmp = ifcFloorAry[i];
                            ifcFloorAry[i] = ifcFloorAry[j];
                            ifcFloorAry[j] = iTmp;
                            string sTmp = ifcFloorNameAry[i];
                            ifcFloorNameAry[i] = ifcFloorNameAry[j];
                            ifcFloorNameAry[j] = sTmp;
                        }
                    }
                }
                // The sorted lists replace the empty list assigned above, so a drawing without IFC
                // base elements ends with empty floor lists.
                drawWindow.DrawFileInfo.IFCFloorAry = ifcFloorAry;
                drawWindow.DrawFileInfo.IFCFloorNameAry = ifcFloorNameAry;
            }
            // 作図端末保持時間を保存
            drawFileAttr.SaveData();

            // CADのエクスクルーシブ制御 ここから 図面をロック
            bool rtn;

            // In cloud mode the file is written directly. Otherwise this client's own exclusive
            // lock is released so SaveFile can overwrite the file, then retaken on the same path
            // right after, whatever SaveFile returned.
            if (GlobalVar.cloudFlg)
            {
                rtn = _drawObjController.SaveFile(drawWindow.DrawFilePathName);
            }
            else
            {
                // 図面の排他ロック解除
                drawWindow.DrawFileInfo.ExclusionUnlock();

                // 図面を論理名で保存(上書き)
                rtn = _drawObjController.SaveFile(drawWindow.DrawFilePathName);

                // 図面の排他ロック再設定
                drawWindow.DrawFileInfo.ExclusionLock(System.IO.Path.GetDirectoryName(drawWindow.DrawFilePathName));
            }

            // CADのエクスクルーシブ制御 ここまで 図面をロック
            if (!rtn)
            {
                return false;
            }
            
            string[] astrFilePath = CommonFunc.PathSplit(drawWindow.DrawFilePathName);
            string fileName = "";
            // The last path part minus ".FDR" becomes the base name for the XML files and the
            // upload list; for example "...\A101.FDR" gives "A101". Replace is case-sensitive, so
            // a lowercase ".fdr" would stay in the name.
            fileName = astrFilePath[astrFilePath.Length - 1].Replace(".FDR", "");

            // Takeoff XML is written only after the drawing itself is saved; if it reports failure
            // the method stops here, skipping the scale update, upload and message while still
            // returning true.
            rtn = MakeGatherData(fileName);
            if (!rtn)
            {
                return true;
            }
            _drawObjController.EditStart();

            // The larger adjust factor becomes the drawing scale, and zero (within float.Epsilon)
            // is treated as 1. Example: X 1.0 and Y 1.2 give 1.2, so IsScaleAdjust becomes true; X
            // and Y both 0 give 1.0 and false.
            double scaleMax = Math.Max(drawFileAttr.ScaleAdjustX, drawFileAttr.ScaleAdjustY);

            if (Math.Abs(scaleMax) < float.Epsilon)
            {
                scaleMax = 1.0f;
            }

            drawWindow.DrawFileInfo.Scale = scaleMax;

            if (Math.Abs(scaleMax - 1.0) > float.Epsilon)
            {
                drawWindow.DrawFileInfo.IsScaleAdjust = true;
            }
            else
            {
                drawWindow.DrawFileInfo.IsScaleAdjust = false;
            }

            // Callers passing message false get the save and the takeoff export only, with no
            // upload, dialog or memory compression.
            if (!message)
            {
                return true;
            }
            // Upload happens only outside cloud mode; in cloud mode the method goes straight to
            // the completion dialog.
            if (!GlobalVar.cloudFlg)
            {
                //メインコントローラを一時的に非表示にする
                try
                {
                    // The main window is disabled while the upload is awaited, unless it is
                    // already closing; the finally block re-enables it under the same condition
                    // even if sending throws.
                    if (!drawWindow.MainWindowClose)
                    {
                        drawWindow.MainWindowEnable = false;
                    }
                    // SaveFileList keeps the names of drawings saved since the last successful
                    // upload and is cleared only when sending returns true, so a failed send is
                    // retried with the next save and the same name can be added again.
                    drawWindow.SaveFileList.Add(fileName);
                    rtn = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2, FnCommonConstant.CAD_HAITA_KBN.ToMyself, drawWindow.SaveFileList, null);

                    if (rtn)
                    {
                        drawWindow.SaveFileList.Clear();
                    }
                }
                finally
                {
                    if (!drawWindow.MainWindowClose)
                    {
                        drawWindow.MainWindowEnable = true;
                    }
                }
            }
            // The dialog title is the running assembly's name.
            System.Windows.Forms.MessageBox.Show(Resources.ID_CMD_SAVE_COMPLETED_MSG, this.GetType().Assembly.GetName().Name);
            frmMainFrame mainFrame = CmdManager.MainFrame;
			mainFrame.ClearStatus();

            //メモリを解放して動作速度の低下を防ぐ
            _drawObjController.Compress();
            
			_drawObjController.EditStart();

			return true;
		}

        /// <summary>
        /// Collects takeoff records from every defined group and writes them as XML under names
        /// built from DrawFileName. Each group yields shot-coordinate rows for its lines and arcs
        /// and one shot record if it holds a line, arc or text. Room groups also yield a room
        /// record, shape-basis rows and the finish items of their gather groups.
        /// </summary>
        private bool MakeGatherData(string DrawFileName)
        {
            // Reference mode writes nothing and reports success, matching the early return in
            // DrawFileSave.
            if (GlobalVar.RefModeFlg)
            {
                return true;
            }
            bool success = false;

            //抽出集計対象のグループID取得
            bool exist = false;
            int iRGroupCount = 0;
            string[] strRGroupIds = null;

            int iMElementCount = 0;
            int[] iMElementIds = null;
            DrawElement drawElement = null;

            int iLindex = 0;
            bool exist2 = false;
            double elmLength = 0;
            double dxs = 0;
            double dys = 0;
            double xc = 0;
            double yc = 0;
            double radius = 0;
            double st_ang = 0;
            double ed_ang = 0;
            string partCode = "";
            string coverCode = "";
            string lengthFormula = "";
            string memo = "";

            decimal areaSize = 0;
            decimal length = 0;

            int type = 0;
            int atributeNo = 0;
            int romId = 0;
            double fontSizeH = 0;
            double padding = 0;

            string[] defGroup = null;
            string[] romGroup = null;
            string[] areaGroup = null;

            // GetDefineGroup fills three id arrays, which are joined into strEmpGourpIds in
            // defGroup, romGroup, areaGroup order; records are produced in that order.
            ObjectGroup.GetDefineGroup(_drawObjController, ref defGroup, ref romGroup, ref areaGroup);

            int count = 0;
            string[] strEmpGourpIds = new string[defGroup.Length + romGroup.Length + areaGroup.Length];
            for(int i=0;i < defGroup.Length;i++)
            {
                strEmpGourpIds[count] = defGroup[i];
                count++;
            }
            for (int i = 0; i < romGroup.Length; i++)
            {
                strEmpGourpIds[count] = romGroup[i];
                count++;
            }
            for (int i = 0; i < areaGroup.Length; i++)
            {
                strEmpGourpIds[count] = areaGroup[i];
                count++;
            }

            // Each list feeds one XML file written at the end; shotZahyoAry and shotKonkyoAry get
            // several rows per group, tied together by SHOT_NO.
            List<UdtShiageHeyaInf> romInfAry = new List<UdtShiageHeyaInf>();
            List<UdtShotInf> shotInfAry = new List<UdtShotInf>();
            List<UdtShotZahyoInf> shotZahyoAry = new List<UdtShotZahyoInf>();
            List<UdtShotKonkyoInf> shotKonkyoAry = new List<UdtShotKonkyoInf>();
            List<UdtShiageLandaniaInf> areaInfAry = new List<UdtShiageLandaniaInf>();

            // romLineIndex holds the element numbers of the current group's lines and arcs, used
            // for the shape check and triangle clean-up of room groups; it is reset for every
            // group.
            List<int> romLineIndex = new List<int>();
            decimal mojiSize = 0;

            for (int i = 0; i < strEmpGourpIds.Length; i++)
            {
                romLineIndex.Clear();
                mojiSize = 0;
                areaSize = 0;
                length = 0;

                UdtShiageHeyaInf romUdt = new UdtShiageHeyaInf();
                CommonFunc.InitShiageHeyaInf(ref romUdt);
                // GetObjectType classifies the group id: 1 is handled as a room and 3 as a length
                // object here, while other types only add coordinate and shot rows.
                type = ObjectGroup.GetObjectType(strEmpGourpIds[i]);
                atributeNo = 0;
                // iMElementCount first holds the group's element number, passed to LoadData;
                // GetGroupElm below overwrites it with the number of elements in the group.
                iMElementCount = ObjectGroup.GetGroupElmNo(_drawObjController, strEmpGourpIds[i]);

                exist = false;
                if (type == 1)
                {
                    RoomObject room = new RoomObject(_drawObjController);
                    room.LoadData(iMElementCount);

                    atributeNo = CommonFunc.GetShotNo(_drawObjController, strEmpGourpIds[i]);
                    int covType = room.CoverType;
                    if (type == 1)
                    {
                        romUdt.SHIAGE_KBN = covType;
                    }
                    // AreaType and InRoomType choose the floor fields. Indoor rooms keep start and
                    // end floors; AreaType 0 with InRoomType 1 uses the building type code
                    // instead; AreaType 1 is marked "GG" with its category, and AreaType 2 is
                    // marked "ZZ". Other combinations keep the values set by InitShiageHeyaInf.
                    if (room.AreaType == 0 && room.InRoomType == 0)//屋内
                    {
                        romUdt.BRIMENIX_CD_S = room.StartFloor;
                        romUdt.BRIMENIX_CD_E = room.EndFloor;
                        romUdt.TYPE_BETSU_FLG = false;
                        romUdt.TYPE_CD = "";
                    }
                    else if (room.AreaType == 0 && room.InRoomType == 1)//屋内外
                    {
                        romUdt.BRIMENIX_CD_S = "";
                        romUdt.BRIMENIX_CD_E = "";
                        romUdt.TYPE_BETSU_FLG = true;
                        int roomNumber = 0;
                        string roomCode = "";
                        string roomName = "";
                        // room.Type goes through int.Parse, so a non-numeric type throws; a
                        // returned roomNumber of -1 is stored as null rather than as a number.
                        CommonFunc.GetRoomTypeInfo(int.Parse(room.Type), ref roomNumber, ref roomCode, ref roomName);
                        romUdt.TYPE_CD = roomCode;

                        if (roomNumber == -1)
                        {
                            romUdt.TATEMONO_TYPE_NO = null;
                        }
                        else
                        {
                            romUdt.TATEMONO_TYPE_NO = roomNumber;
                        }
                    }
                    else if (room.AreaType == 1)//工事区画
                    {
                        romUdt.BRIMENIX_CD_S = "GG";
                        romUdt.BRIMENIX_CD_E = "";
                        romUdt.TYPE_CD = "";
                        romUdt.CATEGORY_KBN = room.CategoryID;
                    }
                    else if (room.AreaType == 2)//造作区画
                    {
                        romUdt.BRIMENIX_CD_S = "ZZ";
                        romUdt.BRIMENIX_CD_E = "";
                        romUdt.TYPE_CD = "";
                    }
                    romUdt.SHOT_NO = atributeNo;
                    romUdt.SHIAGE_HEYA_NO = room.RoomID;
                    romId = room.RoomID;
                    romUdt.HEYA_NO = room.RoomNo;
                    romUdt.HEYA_NM = room.RoomName;
                    romUdt.BASHO_NM = room.PlaceName;
                    romUdt.KASHO = room.PartCount;
                    // Double values pass through ToString and decimal.Parse to become decimals.
                    romUdt.TENJO = decimal.Parse(room.CeilingHeight.ToString());
                    romUdt.HABAKI = decimal.Parse(room.SkirtHeight.ToString());
                    romUdt.YUKA_MENSEKI = decimal.Parse(room.AreaSize.ToString());
                    romUdt.SHUCHO = decimal.Parse(room.Length.ToString());
                    // Wall area works out to Length × CeilingHeight / 1000; for example Length 10
                    // and CeilingHeight 2500 give 25. The second value subtracts SkirtHeight
                    // first, so with SkirtHeight 100 it gives 24.
                    double calcWall = room.Length * 1000 * room.CeilingHeight / 1000 / 1000;
                    romUdt.KABE_MENSEKI = decimal.Parse(CommonFunc.FormatNumberString(calcWall,2));
                    calcWall = room.Length * 1000 * (room.CeilingHeight - room.SkirtHeight) / 1000 / 1000;
                    romUdt.KABE_MENSEKI_HABAKI_GEN = decimal.Parse(CommonFunc.FormatNumberString(calcWall,2));
                    romUdt.BIKO = room.Memo;
                    romUdt.TANTOSHA_NM = room.ParsonName;
                    // areaSize and length are kept for the shot record built after the element
                    // loop.
                    areaSize = decimal.Parse(room.AreaSize.ToString());
                    length = decimal.Parse(room.Length.ToString());
                    exist = true;
                }
                else if (type == 3)
                {
                    // A length group fills the same fields as a room but leaves exist false, so
                    // only type 1 groups are added to romInfAry; its zero area and its length
                    // still feed the shot record.
                    LengObject leng = new LengObject(_drawObjController);
                    leng.LoadData(iMElementCount);

                    atributeNo = CommonFunc.GetShotNo(_drawObjController, strEmpGourpIds[i]);
                    romUdt.SHOT_NO = atributeNo;
                    romUdt.SHIAGE_HEYA_NO = leng.RoomID;
                    romUdt.HEYA_NO = leng.RoomNo;
                    romUdt.HEYA_NM = leng.RoomName;
                    romUdt.BASHO_NM = leng.PlaceName;
                    romUdt.KASHO = leng.PartCount;
                    romUdt.TENJO = decimal.Parse(leng.CeilingHeight.ToString());
                    romUdt.HABAKI = decimal.Parse(leng.SkirtHeight.ToString());
                    romUdt.YUKA_MENSEKI = decimal.Parse(leng.AreaSize.ToString());
                    romUdt.SHUCHO = decimal.Parse(leng.Length.ToString());
                    double calcWall = leng.Length * 1000 * leng.CeilingHeight / 1000 / 1000;
                    romUdt.KABE_MENSEKI = decimal.Parse(CommonFunc.FormatNumberString(calcWall,2));
                    calcWall = leng.Length * 1000 * (leng.CeilingHeight - leng.SkirtHeight) / 1000 / 1000;
                    romUdt.KABE_MENSEKI_HABAKI_GEN = decimal.Parse(CommonFunc.FormatNumberString(calcWall,2));
                    romUdt.BIKO = leng.Memo;
                    romUdt.TANTOSHA_NM = leng.ParsonName;
                    areaSize = 0;
                    length = decimal.Parse(leng.Length.ToString());
                    exist = false;
                }
                if (exist)
                {
                    romInfAry.Add(romUdt);
                }

                // EDA_NO restarts at 1 for each group and advances only on lines and arcs, so text
                // elements leave no gap in the numbering.
                iLindex = 1;
                ObjectGroup.GetGroupElm(_drawObjController, strEmpGourpIds[i], ref iMElementCount, ref iMElementIds);

                exist = false;

                for (int j = 0; j < iMElementCount; j++)
                {
                    UdtShotZahyoInf shotZahyoUdt = new UdtShotZahyoInf();
                    drawElement = _drawObjController.DrawElement(iMElementIds[j]);

                    if (drawElement.Type == ELEMENT.TYPE_LINE)
                    {
                        // The first point pair returned is stored as the SHITEN point and the
                        // second pair as the SHUTEN point.
                        drawElement.GetLineData(ref xc, ref yc, ref dxs, ref dys);
                        elmLength = CommonFunc.GetLineLength(_drawObjController, drawElement.ElmNo);

                        shotZahyoUdt.SHOT_NO = atributeNo;
                        shotZahyoUdt.EDA_NO = iLindex;
                        // Edge length is divided by 1000 before formatting; for example an element
                        // length of 3500 is stored as 3.5.
                        shotZahyoUdt.HEN_NAGASA = decimal.Parse(CommonFunc.FormatNumberString(elmLength / 1000, 2));
                        shotZahyoUdt.ENKO_FLG = false;
                        shotZahyoUdt.SHITEN_X_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(xc, 2));
                        shotZahyoUdt.SHITEN_Y_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(yc, 2));
                        shotZahyoUdt.SHUTEN_X_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(dxs, 2));
                        shotZahyoUdt.SHUTEN_Y_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(dys, 2));
                        romLineIndex.Add(drawElement.ElmNo);
                        shotZahyoAry.Add(shotZahyoUdt);//点座標が無い図形を判別するため新しくリストを作成して集計データを保存
                        iLindex++;
                        exist = true;
                    }
                    else if (drawElement.Type == ELEMENT.TYPE_ARC)// 弧
                    {
                        drawElement.GetArcData(ref xc, ref yc, ref radius, ref st_ang, ref ed_ang);
                        elmLength = CommonFunc.GetArcLength(_drawObjController, drawElement.ElmNo);

                        shotZahyoUdt.SHOT_NO = atributeNo;
                        shotZahyoUdt.EDA_NO = iLindex;
                        shotZahyoUdt.HEN_NAGASA = decimal.Parse(CommonFunc.FormatNumberString(elmLength / 1000, 2));
                        shotZahyoUdt.ENKO_FLG = true;
                        shotZahyoUdt.CENTER_X_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(xc, 2));
                        shotZahyoUdt.CENTER_Y_ZAHYO = decimal.Parse(CommonFunc.FormatNumberString(yc, 2));
                        shotZahyoUdt.HANKEI = decimal.Parse(CommonFunc.FormatNumberString(radius, 2));
                        shotZahyoUdt.SHIKAKU = decimal.Parse(CommonFunc.FormatNumberString(st_ang, 2));
                        shotZahyoUdt.SHUKAKU = decimal.Parse(CommonFunc.FormatNumberString(ed_ang, 2));
                        romLineIndex.Add(drawElement.ElmNo);
                        shotZahyoAry.Add(shotZahyoUdt);//点座標が無い図形を判別するため新しくリストを作成して集計データを保存
                        iLindex++;
                        exist = true;
                    }
                    else if (drawElement.Type == ELEMENT.TYPE_TEXTSTRING)//文字の属性
                    {
                        // Only the first text element sets the character size. Its attributes are
                        // made current between PushAttr and PopAttr so TextHeight reflects it, and
                        // the height is divided by the view scale from GetDrawArea; for example
                        // TextHeight 300 at scale 100 gives 3.
                        if (mojiSize == 0)
                        {
                            _drawObjController.PushAttr();
                            drawElement.SetElmAttr();

                            double[] area = new double[4];
                            double scale = 0;
                            _drawObjController.GetDrawArea(ref area[0], ref area[1], ref area[2], ref area[3], ref scale);
                            fontSizeH = _drawObjController.TextHeight / scale;

                            mojiSize = decimal.Parse(CommonFunc.FormatNumberString(fontSizeH, 0));
                            _drawObjController.PopAttr();
                        }
                        exist = true;
                    }
                    drawElement = null;
                }
                // A shot record is written when the group has at least one line, arc or text.
                // Without text, the size falls back to the environment's RoomStringHeight over the
                // view scale, rounded down; for example 350 / 100 gives 3.
                if (exist)
                {
                    UdtShotInf shotInf = new UdtShotInf();
                    shotInf.SHOT_NO = atributeNo;
                    shotInf.MENSEKI = areaSize;
                    shotInf.SHUCHO = length;

                    if (mojiSize == 0)
                    {
                        double[] vtPadding = new double[4];
                        double scale = 0;
                        _drawObjController.GetDrawArea(ref vtPadding[0], ref vtPadding[1], ref vtPadding[2], ref vtPadding[3], ref scale);
                        EnvironmentManager env = null;
                        frmMainFrame.GetEnvironmentSetting(ref env);
                        padding = Math.Floor(((env.RoomStringHeight) / scale));
                        mojiSize = decimal.Parse(padding.ToString());
                    }
                    shotInf.MOJI_SIZE = mojiSize;

                    shotInfAry.Add(shotInf);
                }
                //ここまで面積計算

                //図形の種類を判別
                if (type == 1)
                {
                    // For rooms the shape is judged from the collected lines and arcs only; a room
                    // with none skips the shape rows and goes straight to its finish items.
                    iMElementCount = romLineIndex.Count;
                    iMElementIds = romLineIndex.ToArray();

                    if(iMElementCount > 0)
                    {
                        // When CheckArcShape returns false, one row flagged ABNORMAL_FLG holds the
                        // area from GetAreaSizeElm divided by 1,000,000; for example 12,000,000
                        // becomes 12.
                        if (!CommonFunc.CheckArcShape(_drawObjController, iMElementCount, iMElementIds))
                        {
                            //円弧形状を判定できない場合は座標で値を取得
                            //円弧以外の集計処理は斜面集計と同じ
                            UdtShotKonkyoInf shotKonsaiUdt = new UdtShotKonkyoInf();

                            double area = 0;
                            _drawObjController.GetAreaSizeElm(iMElementCount, iMElementIds, ref area, ref elmLength);

                            shotKonsaiUdt.SHOT_NO = atributeNo;
                            shotKonsaiUdt.KEIJO_ID = "1";
                            shotKonsaiUdt.ENKO_FLG = false;
                            shotKonsaiUdt.ABNORMAL_FLG = true;
                            shotKonsaiUdt.MENSEKI = decimal.Parse(CommonFunc.FormatNumberString(area / 1000 / 1000,2));

                            shotKonkyoAry.Add(shotKonsaiUdt);
                        }
                        else
                        {
                            //面積計算
                            int iFurakoCnt = 0;
                            int[] ids = null;
                            int shotNo = 0;
                            double[] posX = new double[5];
                            double[] posY = new double[5];
                            double hensu = 0;

                            // DrawLock is held while CreateTriangleElms adds elements and they are
                            // read and removed, and it is released after the loop.
                            _drawObjController.DrawLock = true;

                            CreateTriangleFunc.CreateTriangleElms(_drawObjController, strEmpGourpIds[i], ref iFurakoCnt, ref ids, true);

                            for (int j = 0; j < iFurakoCnt; j++)
                            {
                                UdtShotKonkyoInf shotKonsaiUdt = new UdtShotKonkyoInf();

                                drawElement = _drawObjController.DrawElement(ids[j]);

                                if (drawElement.Type == ELEMENT.TYPE_POLY)
                                {
                                    // Four vertices are read into posX and posY; HEN_CHO_1 to
                                    // HEN_CHO_3 are the distances 1–2, 2–3 and 3–4, and EDA_NO and
                                    // KEIJO_ID follow the position in ids, starting at 1.
                                    drawElement.GetPolyData(ref shotNo, 4, posX, posY);

                                    shotKonsaiUdt.SHOT_NO = atributeNo;
                                    shotKonsaiUdt.EDA_NO = j + 1;
                                    shotKonsaiUdt.KEIJO_ID = (j + 1).ToString();
                                    shotKonsaiUdt.ENKO_FLG = false;
                                    shotKonsaiUdt.ABNORMAL_FLG = false;
                                    shotKonsaiUdt.ZAHYO_X1 = decimal.Parse(CommonFunc.FormatNumberString(posX[0],2));
                                    shotKonsaiUdt.ZAHYO_Y1 = decimal.Parse(CommonFunc.FormatNumberString(posY[0],2));
                                    shotKonsaiUdt.ZAHYO_X2 = decimal.Parse(CommonFunc.FormatNumberString(posX[1],2));
                                    shotKonsaiUdt.ZAHYO_Y2 = decimal.Parse(CommonFunc.FormatNumberString(posY[1],2));
                                    shotKonsaiUdt.ZAHYO_X3 = decimal.Parse(CommonFunc.FormatNumberString(posX[2],2));
                                    shotKonsaiUdt.ZAHYO_Y3 = decimal.Parse(CommonFunc.FormatNumberString(posY[2],2));
                                    shotKonsaiUdt.ZAHYO_X4 = decimal.Parse(CommonFunc.FormatNumberString(posX[3],2));
                                    shotKonsaiUdt.ZAHYO_Y4 = decimal.Parse(CommonFunc.FormatNumberString(posY[3],2));

                                    hensu = _drawObjController.Get2PDist(posX[0], posY[0], posX[1], posY[1]);
                                    shotKonsaiUdt.HEN_CHO_1 = decimal.Parse(hensu.ToString());
                                    hensu = _drawObjController.Get2PDist(posX[1], posY[1], posX[2], posY[2]);
                                    shotKonsaiUdt.HEN_CHO_2 = decimal.Parse(hensu.ToString());
                                    hensu = _drawObjController.Get2PDist(posX[2], posY[2], posX[3], posY[3]);
                                    shotKonsaiUdt.HEN_CHO_3 = decimal.Parse(hensu.ToString());

                                    shotKonkyoAry.Add(shotKonsaiUdt);
                                }
                                else if (drawElement.Type == ELEMENT.TYPE_ARC)// 弧
                                {
                                    drawElement.GetArcData(ref xc, ref yc, ref radius, ref st_ang, ref ed_ang);

                                    shotKonsaiUdt.SHOT_NO = atributeNo;
                                    shotKonsaiUdt.EDA_NO = j + 1;
                                    shotKonsaiUdt.KEIJO_ID = (j + 1).ToString();
                                    shotKonsaiUdt.ENKO_FLG = true;
                                    shotKonsaiUdt.CHUSHIN_ZAHYO_X = decimal.Parse(CommonFunc.FormatNumberString(xc,2));
                                    shotKonsaiUdt.CHUSHIN_ZAHYO_Y = decimal.Parse(CommonFunc.FormatNumberString(yc,2));
                                    // The radius is formatted with 4 as the digit argument, while
                                    // the other values here use 2.
                                    shotKonsaiUdt.HANKEI = decimal.Parse(CommonFunc.FormatNumberString(radius,4));
                                    shotKonsaiUdt.SHIKAKU = decimal.Parse(CommonFunc.FormatNumberString(st_ang,2));
                                    shotKonsaiUdt.SHUKAKU = decimal.Parse(CommonFunc.FormatNumberString(ed_ang,2));
                                    elmLength = CommonFunc.GetArcLength(_drawObjController, drawElement.ElmNo);
                                    shotKonsaiUdt.ENKO_CHO = decimal.Parse(CommonFunc.FormatNumberString(elmLength, 2));

                                    double ang_s_x = 0;
                                    double ang_s_y = 0;
                                    double ang_e_x = 0;
                                    double ang_e_y = 0;

                                    // GetAngPos gives the arc's end points from centre, angle and
                                    // radius; ENGEN is the straight distance between them, while
                                    // ENKO_CHO is the arc length.
                                    _drawObjController.GetAngPos(xc, yc, st_ang, radius, ref ang_s_x, ref ang_s_y);
                                    _drawObjController.GetAngPos(xc, yc, ed_ang, radius, ref ang_e_x, ref ang_e_y);

                                    elmLength = _drawObjController.Get2PDist(ang_s_x, ang_s_y, ang_e_x, ang_e_y);
                                    shotKonsaiUdt.ENGEN = decimal.Parse(CommonFunc.FormatNumberString(elmLength, 2));
                                    shotKonsaiUdt.ABNORMAL_FLG = false;

                                    shotKonkyoAry.Add(shotKonsaiUdt);
                                }
                                drawElement = null;
                                exist2 = false;
                                // Ids returned by CreateTriangleElms that are not among the room's
                                // own lines and arcs are deleted after being read, so only
                                // elements it added are removed.
                                for (int k = 0; k < iMElementCount; k++)
                                {
                                    if (ids[j] == iMElementIds[k])
                                    {
                                        exist2 = true;
                                        break;
                                    }
                                }
                                if (!exist2)
                                {
                                    _drawObjController.Delete(ids[j]);
                                }
                            }
                            _drawObjController.DrawLock = false;
                        }
                    }

                    // The room's gather groups become finish items; GetRoomGatherGroup fills
                    // iRGroupCount and strRGroupIds.
                    ObjectGroup.GetRoomGatherGroup(_drawObjController, strEmpGourpIds[i], ref iRGroupCount, ref strRGroupIds);

                    for (int j = 0;j < iRGroupCount;j++)
                    {
                        int iTmpType = ObjectGroup.GetObjectType(strRGroupIds[j]);

                        // atributeNo is reused for the gather group's element number; this group's
                        // shot rows are already written, so its SHOT_NO is no longer needed.
                        atributeNo = ObjectGroup.GetGroupElmNo(_drawObjController, strRGroupIds[j]);

                        switch (iTmpType)
                        {
                            // Length items use the area formula for wall parts and the length
                            // formula otherwise. Area items use their area formula, and spot items
                            // use their piece count as the formula. Other types are skipped by
                            // continue.
                            case 3:
                                LengObject leng = new LengObject(_drawObjController);
                                leng.LoadData(atributeNo);

                                partCode = leng.PartCode;
                                coverCode = leng.CoverCode;
                                lengthFormula = leng.FormulaLength;
                                if(ObjectGroup.IsWallObject(partCode))
                                {
                                    lengthFormula = leng.FormulaArea;
                                }
                                else
                                {
                                    lengthFormula = leng.FormulaLength;
                                }
                                memo = leng.Memo;
                                break;
                            case 2:
                                AreaObject area = new AreaObject(_drawObjController);
                                area.LoadData(atributeNo);

                                partCode = area.PartCode;
                                coverCode = area.CoverCode;
                                lengthFormula = area.FormulaArea;
                                memo = area.Memo;
                                break;
                            case 4:
                                SpotObject spot = new SpotObject(_drawObjController);
                                spot.LoadData(atributeNo);

                                partCode = spot.PartCode;
                                coverCode = spot.CoverCode;
                                lengthFormula = spot.PartCount.ToString();
                                memo = spot.Memo;
                                break;
                            default:
                                continue;
                        }

                        UdtShiageLandaniaInf landaniaUdt = new UdtShiageLandaniaInf();
                        CommonFunc.InitShiageLandaniaInf(ref landaniaUdt);

                        landaniaUdt.SHIAGE_HEYA_NO = romId;
                        // SHIAGE_MEISAI_NO follows the position in strRGroupIds, so skipped group
                        // types leave gaps in the numbering.
                        landaniaUdt.SHIAGE_MEISAI_NO = j + 1;

                        int iTmp = 0;
                        // A non-numeric part code is stored as null instead of throwing.
                        if (int.TryParse(partCode, out iTmp))
                        {
                            landaniaUdt.BUI_CD_KBN = int.Parse(partCode);
                        }
                        else
                        {
                            landaniaUdt.BUI_CD_KBN = null;
                        }
                        landaniaUdt.SHIAGE_CD = coverCode;
                        landaniaUdt.MEMO = memo;
                        landaniaUdt.ZOGEN_SHIKI = lengthFormula;
                        double calcValue = 0;
                        // GYO_KEI is the formula's value computed by CommonCalc against the room
                        // group, so ZOGEN_SHIKI and GYO_KEI hold the formula and its result.
                        CommonCalc.GetCalcValue(_drawObjController, lengthFormula, 0, 0, strEmpGourpIds[i], ref calcValue);
                        landaniaUdt.GYO_KEI = decimal.Parse(CommonFunc.FormatNumberString(calcValue,2));
                        areaInfAry.Add(landaniaUdt);
                    }
                }
            }

            // Nothing is written unless at least one room record exists; the folder is the
            // project's edit folder unless OutputXMLPath names an existing directory.
            if (romInfAry.Count > 0)
            {
                string cadPath = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;

                if (CommonFunc.IsExistDirectory(GlobalVar.OutputXMLPath))
                {
                    cadPath = GlobalVar.OutputXMLPath;
                }
                ZENRARIA.Utility.DataObjectUtility.SaveXmlFile(cadPath, DrawFileName + "_HeyaInf", romInfAry);

                // Coordinate, shot and shape files are written only when non-empty, but the
                // finish-item file is always written with the room file, even when it holds no
                // items.
                if (shotZahyoAry.Count > 0)
                {
                    ZENRARIA.Utility.DataObjectUtility.SaveXmlFile(cadPath, DrawFileName + "_ShotZahyoInf", shotZahyoAry);
                }
                if (shotInfAry.Count > 0)
                {
                    ZENRARIA.Utility.DataObjectUtility.SaveXmlFile(cadPath, DrawFileName + "_ShotInf", shotInfAry);
                }
                if (shotKonkyoAry.Count > 0)
                {
                    ZENRARIA.Utility.DataObjectUtility.SaveXmlFile(cadPath, DrawFileName + "_ShotKonkyoInf", shotKonkyoAry);
                }
                ZENRARIA.Utility.DataObjectUtility.SaveXmlFile(cadPath, DrawFileName + "_LandaniaInf", areaInfAry);
            }

            // Every path that reaches here returns true.
            success = true;
            return success;
        }
    }
}
