using System;
using System.Collections.Generic;

/* 説　明：部屋の面積の加算・減算
 *         指示した多角形の面積を部屋の面積に加える (加算) または差し引く (減算)。
 *         左クリックで頂点を追加、Enter / 右クリックで確定、BackSpace で 1 点戻す、Esc で中止。
 */

namespace K_FN_CAD_CLIENT
{
    static class RoomPlusMinusFunc
    {
        /// <summary>終了状態: 処理中</summary>
        public const int STATE_ACTIVE = 0;
        /// <summary>終了状態: 確定 (続けて拾い設定へ)</summary>
        public const int STATE_GATHER = 3;
        /// <summary>終了状態: 中止</summary>
        public const int STATE_CANCEL = -1;

        private static DrawObjController _drawObjCtrl = null;
        private static RoomObject _roomObj = null;
        private static int _mode = 0;
        private static bool _plus = true;
        private static List<double> _polyX = new List<double>();
        private static List<double> _polyY = new List<double>();
        private static List<int> _markElm = new List<int>();
        private static int _state = STATE_ACTIVE;

        /// <summary>
        /// 加算・減算を始める
        /// </summary>
        /// <param name="mode">0:部屋作成中 1:部屋編集</param>
        /// <param name="plus">true:加算 false:減算</param>
        /// <param name="ptType">既に指示済みの頂点の種別 (なければ空)</param>
        public static void InitRoomPlusMinusEvent(DrawObjController drawObjCtrl, RoomObject roomObj, int mode, bool plus, int[] ptType, double[] polyX, double[] polyY)
        {
            _drawObjCtrl = drawObjCtrl;
            _roomObj = roomObj;
            _mode = mode;
            _plus = plus;
            _polyX = new List<double>();
            _polyY = new List<double>();
            _markElm = new List<int>();
            _state = STATE_ACTIVE;
            for (int i = 0; polyX != null && polyY != null && i < Math.Min(polyX.Length, polyY.Length); i++)
            {
                AddPoint(polyX[i], polyY[i]);
            }
        }

        /// <summary>
        /// 指示画面のイベント
        /// </summary>
        /// <returns>終了したら true (GetReturnEventState で結果を得る)</returns>
        public static bool EventAction_PlusMinus(frmDrawWindow activeDrawWindow, DrawObjController drawObjCtrl, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            if (_roomObj == null)
            {
                _state = STATE_CANCEL;
                return true;
            }
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_RIGHT_BTN)
                    {
                        return Decide();
                    }
                    AddPoint(xCoord, yCoord);
                    return false;
                case EVENT.EVT_ENTER:
                    return Decide();
                case EVENT.EVT_PB:
                    if (_polyX.Count > 0)
                    {
                        _polyX.RemoveAt(_polyX.Count - 1);
                        _polyY.RemoveAt(_polyY.Count - 1);
                        if (_markElm.Count > 0)
                        {
                            _drawObjCtrl.Delete(_markElm[_markElm.Count - 1]);
                            _markElm.RemoveAt(_markElm.Count - 1);
                        }
                        _drawObjCtrl.ReDraw();
                    }
                    return false;
                case EVENT.EVT_ESCAPE:
                    ClearMark();
                    _state = STATE_CANCEL;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 終了状態 (STATE_GATHER:確定 STATE_CANCEL:中止 STATE_ACTIVE:処理中)
        /// </summary>
        public static int GetReturnEventState()
        {
            return _state;
        }

        /// <summary>
        /// 加算・減算を終える
        /// </summary>
        public static void EndPlusMinusEvent()
        {
            ClearMark();
            _drawObjCtrl = null;
            _roomObj = null;
            _polyX.Clear();
            _polyY.Clear();
        }

        /// <summary>
        /// 多角形の面積 (座標は mm、結果は ㎡)
        /// </summary>
        public static double PolygonArea(IList<double> x, IList<double> y)
        {
            double sum = 0;
            int n = Math.Min(x.Count, y.Count);
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                sum += x[i] * y[j] - x[j] * y[i];
            }
            return Math.Abs(sum) / 2.0 / 1000.0 / 1000.0;
        }

        /// <summary>
        /// 部屋の面積と面積算出式に多角形の面積を加算・減算する
        /// </summary>
        public static void ApplyArea(RoomObject roomObj, double area, bool plus)
        {
            string areaStr = CommonFunc.FormatNumberString(area, 2);
            roomObj.AreaSize = plus ? roomObj.AreaSize + area : roomObj.AreaSize - area;
            roomObj.FormulaArea = roomObj.FormulaArea.Length == 0 ? (plus ? areaStr : "-" + areaStr) : roomObj.FormulaArea + (plus ? "+" : "-") + areaStr;
        }

        private static void AddPoint(double x, double y)
        {
            if (_polyX.Count > 0)
            {
                int elm = _drawObjCtrl.AddLine(_polyX[_polyX.Count - 1], _polyY[_polyY.Count - 1], x, y);
                if (elm > 0) _markElm.Add(elm);
            }
            _polyX.Add(x);
            _polyY.Add(y);
            _drawObjCtrl.ReDraw();
        }

        private static bool Decide()
        {
            if (_polyX.Count < 3)
            {
                return false;
            }
            ApplyArea(_roomObj, PolygonArea(_polyX, _polyY), _plus);
            _roomObj.SaveData();
            ClearMark();
            _state = STATE_GATHER;
            return true;
        }

        private static void ClearMark()
        {
            if (_drawObjCtrl != null && _markElm.Count > 0)
            {
                _drawObjCtrl.Delete(_markElm.Count, _markElm.ToArray());
                _drawObjCtrl.ReDraw();
            }
            _markElm.Clear();
        }
    }
}
