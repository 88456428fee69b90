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
        /// 選んだ部屋 (要素番号) へ、元の部屋の拾い (長さ・箇所) を複写する
        /// </summary>
        public static bool CopyGatherBatch(DrawObjController drawObjCtrl, string srcRoomGroup, int count, int[] roomElmAry, string[] portionCodeAry, string[] gatherCodeAry, string[] gatherGroupAry)
        {
            bool copied = false;
            for (int i = 0; i < count; i++)
            {
                RoomObject dest = new RoomObject(drawObjCtrl);
                if (!dest.LoadData(roomElmAry[i]) || dest.GroupName == srcRoomGroup)
                {
                    continue;
                }
                for (int j = 0; j < gatherGroupAry.Length; j++)
                {
                    LengObject src = new LengObject(drawObjCtrl);
                    if (!src.LoadData(ObjectGroup.GetGroupElmNo(drawObjCtrl, gatherGroupAry[j])))
                    {
                        continue;
                    }
                    string newGroup = ObjectGroup.GetNewGroup(drawObjCtrl, (int)ObjectGroup.ObjectType.Leng, dest.GroupName);
                    drawObjCtrl.SetCurrentGroup(newGroup);
                    int textElm = drawObjCtrl.AddString(1, new double[] { 0 }, new double[] { 0 }, portionCodeAry[j] + " " + gatherCodeAry[j]);
                    drawObjCtrl.SetCurrentGroup("");
                    LengObject copy = new LengObject(drawObjCtrl);
                    if (textElm > 0 && copy.LoadData(textElm))
                    {
                        copy.PartCode = portionCodeAry[j];
                        copy.CoverCode = gatherCodeAry[j];
                        copy.FormulaLength = src.FormulaLength;
                        copy.Length = src.Length;
                        copy.SaveData();
                        copied = true;
                    }
                }
            }
            drawObjCtrl.ReDraw();
            return copied;
        }

        /// <summary>
        /// 拾いグループの要素の色・線種・線幅を変える (-1 は変えない)
        /// </summary>
        public static void ChangeGatherAttr(DrawObjController drawObjCtrl, string gatherGroup, int colorNo, int lineType, int lineWidth)
        {
            int count = 0;
            int[] elms = null;
            ObjectGroup.GetGroupElm(drawObjCtrl, gatherGroup, ref count, ref elms);
            for (int i = 0; i < count; i++)
            {
                DrawElement elm = drawObjCtrl.DrawElement(elms[i]);
                if (elm == null) continue;
                int color = 0, type = 0, width = 0, layer = 0;
                double factor = 0;
                elm.GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                elm.SetAttr(colorNo >= 0 ? colorNo : color, lineType >= 0 ? lineType : type, lineWidth >= 0 ? lineWidth : width, layer);
                elm.SetElmAttr();
            }
            drawObjCtrl.ReDraw();
        }
    }
}
