using System;
using System.Collections.Generic;

/* 説　明：部屋の拾い (集計) の作図
 *         InitGatherEvent で対象の部屋を決め、EventAction で指示した位置に部屋名・面積・周長の
 *         拾い表示 (文字) を置く。左クリック:配置して終了、Enter:部屋の重心に配置して終了、Esc:中止。
 *         配置して終了した部屋は FN クライアントの仕上拾い画面へ渡す (ローカルのショットフォルダ = 起動引数3 へ
 *         _HeyaInf/_LandaniaInf/_ShotZahyoInf/_ShotInf/_ShotKonkyoInf.xml を出力)。
 *         拾いの複写・色変更・AI解析結果からの作成もここで行う。
 */

namespace K_FN_CAD_CLIENT
{
    static class GatherFunc
    {
        private static DrawObjController _drawObjCtrl = null;
        private static DrawObjController _drawObjCtrl2 = null;
        private static RoomObject _roomObj = null;
        private static short _drawMode = 0;
        private static double _scale = 1;

        /// <summary>
        /// 部屋の拾い作図を始める
        /// </summary>
        /// <returns>すぐに終了した (対象の部屋がない) ときは true、位置の指示待ちは false</returns>
        public static bool InitGatherEvent(DrawObjController drawObjCtrl, short drawMode, double scale, string roomGroup, bool elevViewMode, bool activeElevViewCAD, DrawObjController drawObjCtrl2)
        {
            _drawObjCtrl = drawObjCtrl;
            _drawObjCtrl2 = (elevViewMode && activeElevViewCAD) ? drawObjCtrl2 : null;
            _drawMode = drawMode;
            _scale = scale > 0 ? scale : 1;
            _roomObj = new RoomObject(drawObjCtrl);
            int elmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, roomGroup);
            if (elmNo <= 0 || !_roomObj.LoadData(elmNo))
            {
                _roomObj = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 拾い作図中のイベント
        /// </summary>
        /// <returns>終了したら true</returns>
        public static bool EventAction(frmDrawWindow activeDrawWindow, DrawObjController drawObjCtrl, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            if (_roomObj == null)
            {
                return true;
            }
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        PutGatherText(xCoord, yCoord);
                        OutputShot();
                        return true;
                    }
                    return false;
                case EVENT.EVT_ENTER:
                    double gx = 0, gy = 0;
                    int count = 0;
                    int[] elms = null;
                    ObjectGroup.GetGroupElm(_drawObjCtrl, _roomObj.GroupName, ref count, ref elms);
                    if (count > 0)
                    {
                        _drawObjCtrl.GetGravPointElm(count, elms, ref gx, ref gy);
                    }
                    PutGatherText(gx, gy);
                    OutputShot();
                    return true;
                case EVENT.EVT_ESCAPE:
                    _roomObj = null;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 拾いを終えた部屋の情報と形状 (座標・ショット・根拠) をローカルのショットフォルダへ出力して終了する
        /// </summary>
        private static void OutputShot()
        {
            CommonFunc.OutputRoomShotInf(_drawObjCtrl, _roomObj.GroupName, 0, true);
            for (int shotInfType = 0; shotInfType <= 2; shotInfType++)
            {
                CommonFunc.OutputShotInf(_drawObjCtrl, _roomObj.GroupName, shotInfType, 0, true);
            }
            _roomObj = null;
        }

        /// <summary>
        /// 拾い表示の文字 (部屋名・面積・周長)
        /// </summary>
        public static string GetGatherText(RoomObject room)
        {
            return room.RoomName + "\r\n" + room.AreaSize.ToString("F2") + "㎡" + "\r\n" + room.Length.ToString("F2") + "m";
        }

        private static void PutGatherText(double x, double y)
        {
            DrawObjController ctrl = _drawObjCtrl2 ?? _drawObjCtrl;
            ctrl.SetCurrentGroup(_roomObj.GroupName);
            ctrl.AddString(1, new double[] { x }, new double[] { y }, GetGatherText(_roomObj));
            ctrl.SetCurrentGroup("");
            ctrl.ReDraw();
        }

        /// <summary>
        /// AI解析で作った部屋に拾い表示を置く (部屋の線の重心)
        /// </summary>
        /// <param name="LineNo">部屋の線の要素番号 (そのまま返す)</param>
        public static void CreateGatherFromAI(DrawObjController drawObjCtrl, int count, int[] elmNoAry, RoomObject room, ref int[] LineNo)
        {
            double gx = 0, gy = 0;
            if (count > 0)
            {
                drawObjCtrl.GetGravPointElm(count, elmNoAry, ref gx, ref gy);
            }
            drawObjCtrl.SetCurrentGroup(room.GroupName);
            drawObjCtrl.AddString(1, new double[] { gx }, new double[] { gy }, GetGatherText(room));
            drawObjCtrl.SetCurrentGroup("");
            LineNo = elmNoAry;
        }

        /// <summary>
        /// 複写元の部屋の選んだ拾い (gatherGroupAry) を部屋 roomGroup へ一度ずつ複写する。拾いの図形は複写元の部屋の線・円弧から
        /// 複写先の部屋の線・円弧 (roomElmAry) への重心のずれだけずらして新しい拾いグループに入れ、グループの色とオブジェクト情報を写す
        /// </summary>
        public static bool CopyGatherBatch(DrawObjController drawObjCtrl, string roomGroup, int count, int[] roomElmAry, string[] portionCodeAry, string[] gatherCodeAry, string[] gatherGroupAry)
        {
            bool copied = false;
            double sx = 0, sy = 0, dx = 0, dy = 0;
            drawObjCtrl.GetGravPointElm(count, roomElmAry, ref dx, ref dy);
            foreach (string gatherGroup in gatherGroupAry)
            {
                int n = 0;
                int[] elms = null;
                ObjectGroup.GetGroupElm(drawObjCtrl, gatherGroup.Substring(0, gatherGroup.LastIndexOf('_')), ref n, ref elms);
                int[] srcLines = Array.FindAll(elms, e => drawObjCtrl.DrawElement(e).Type == ELEMENT.TYPE_LINE || drawObjCtrl.DrawElement(e).Type == ELEMENT.TYPE_ARC);
                drawObjCtrl.GetGravPointElm(srcLines.Length, srcLines, ref sx, ref sy);
                ObjectGroup.GetGroupElm(drawObjCtrl, gatherGroup, ref n, ref elms);
                if (n == 0 || !drawObjCtrl.EditCopy(n, elms, sx, sy, 0, 1, false, dx, dy))
                {
                    continue;
                }
                int[] copyGrps = new int[n], copyElms = new int[n];
                n = drawObjCtrl.GetUpdatedElmNo(n, copyGrps, copyElms);
                string newGroup = ObjectGroup.GetNewGroup(drawObjCtrl, ObjectGroup.GetObjectType(gatherGroup), roomGroup);
                for (int i = 0; i < n; i++)
                {
                    drawObjCtrl.SetGroup(copyElms[i], newGroup);
                }
                DrawElement src = drawObjCtrl.GroupElement(gatherGroup), dest = drawObjCtrl.GroupElement(newGroup);
                for (int pos = 0; pos < src.GetUserAreaSize(); pos += 2)
                {
                    dest.SetUserAreaInt(pos, src.GetUserAreaInt(pos));
                }
                ObjectGroup.SetGroupColor(drawObjCtrl, newGroup, ObjectGroup.GetGroupColor(drawObjCtrl, gatherGroup));
                copied = true;
            }
            drawObjCtrl.ReDraw();
            return copied;
        }

        /// <summary>
        /// 拾いグループの色を変える (要素・グループ・オブジェクトの色番号、CommonFunc.ChangeColorNo)。線種・線幅は -1 (変えない) で呼ばれる
        /// </summary>
        public static void ChangeGatherAttr(DrawObjController drawObjCtrl, string gatherGroup, int colorNo, int lineType, int lineWidth)
        {
            CommonFunc.ChangeColorNo(drawObjCtrl, gatherGroup, colorNo);
        }
    }
}
