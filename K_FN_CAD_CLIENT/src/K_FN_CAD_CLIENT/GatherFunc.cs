using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

/* 説　明：部屋の拾い (集計) の作成
 *         拾いは部屋の子グループで、グループ要素のユーザーエリアに情報を持つ: 床・天井は "<部屋>_A-n" (部屋の線の写しとその
 *         ハッチ・ペイント、レイヤ 121/122、AreaObject)、巾木・壁・見切は "<部屋>_L-n" (辺に重ねた線、レイヤ 130、LengObject)。
 *         部位・仕上はマスタ再読込が仕上部屋定型から書くまとめて設定一覧 (GatherLumpList.DAT) の行から (拾い一括設定では選んだ行、
 *         拾い設定・AI解析では部屋名の行 (部屋に天井高・巾木高がなければ行の天井幅・腰幅も)、その行がなければ FN マスタ
 *         (FNMst.dat) の部位のうち仕上リストに仕上のある最初のコードとその最初の仕上)。
 *         拾い設定: InitGatherEvent で対象の部屋を決め、EventAction で 床・巾木・壁・天井・見切 の順に一つずつ作る。
 *         左クリック: 床・天井は部屋の中で部屋全体に作って次へ、巾木・壁・見切は指示した辺に作る、Enter: 次へ (見切の次で終了)、
 *         PB: 一つ前へ、Esc: 中止。終了した部屋は FN クライアントの仕上拾い画面へ渡す (ローカルのショットフォルダ = 起動引数3 へ
 *         _HeyaInf/_LandaniaInf/_ShotZahyoInf/_ShotInf/_ShotKonkyoInf.xml を出力)。
 *         拾いの複写・色変更・AI解析結果からの作成もここで行う。
 */

namespace K_FN_CAD_CLIENT
{
    static class GatherFunc
    {
        /// <summary>拾いの種類 (まとめて設定一覧の部位・仕上の組の順)</summary>
        public const int GATHER_FLOOR = 0, GATHER_SKIRT = 1, GATHER_WALL = 2, GATHER_CEILING = 3, GATHER_EDGE = 4;
        /// <summary>種類ごとの FN マスタの部位のタグ (床 I・巾木 G・壁 E・天井 J・見切 K)</summary>
        private const string PART_TAGS = "IGEJK";

        private static DrawObjController _drawObjCtrl = null;
        private static RoomObject _roomObj = null;
        private static int[] _sides = null;         // 部屋の辺 (線・円弧)
        private static string[][] _codes = null;    // 種類ごとの {部位, 仕上}
        private static int _step = GATHER_FLOOR;    // 作る拾いの種類

        /// <summary>
        /// 部屋の拾い作図を始める
        /// </summary>
        /// <returns>すぐに終了した (対象の部屋がない) ときは true、指示待ちは false</returns>
        public static bool InitGatherEvent(DrawObjController drawObjCtrl, short drawMode, double scale, string roomGroup, bool elevViewMode, bool activeElevViewCAD, DrawObjController drawObjCtrl2)
        {
            _drawObjCtrl = drawObjCtrl;
            _roomObj = new RoomObject(drawObjCtrl);
            int elmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, roomGroup);
            if (elmNo <= 0 || !_roomObj.LoadData(elmNo))
            {
                _roomObj = null;
                return true;
            }
            _sides = RoomSides(drawObjCtrl, roomGroup);
            _codes = GetRoomCodes(_roomObj);
            _step = GATHER_FLOOR;
            CmdManager.GuidMessage(StepGuidance());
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
                        PutGather(xCoord, yCoord);
                    }
                    return false;
                case EVENT.EVT_ENTER:
                    if (_step < GATHER_EDGE)
                    {
                        _step++;
                        CmdManager.GuidMessage(StepGuidance());
                        return false;
                    }
                    OutputShot();
                    return true;
                case EVENT.EVT_PB:
                    _step = Math.Max(GATHER_FLOOR, _step - 1);
                    CmdManager.GuidMessage(StepGuidance());
                    return false;
                case EVENT.EVT_ESCAPE:
                    _roomObj = null;
                    return true;
            }
            return false;
        }

        private static string StepGuidance()
        {
            return new[] { Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG3, Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG4, Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG5,
                Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG6, Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG7 }[_step];
        }

        /// <summary>
        /// 指示した位置に今の種類の拾いを作る (床・天井は部屋の中の指示で部屋全体に作り次の種類へ、巾木・壁・見切は指示した辺に)
        /// </summary>
        private static void PutGather(double x, double y)
        {
            bool area = _step == GATHER_FLOOR || _step == GATHER_CEILING;
            int[] sides = area ? _sides : new[] { PickSide(x, y) };
            string error = null;
            if (CommonFunc.GetGatherInfo(_codes[_step][0], _codes[_step][1]).Length == 0)
            {
                error = Resource.Message.ID_CMD_GATHER_SET_ERROR_MSG1;     // この種類の部位 (FN マスタの仕上リストにある仕上) がない
            }
            else if (area && !_drawObjCtrl.PointInElm(x, y, _sides.Length, _sides))
            {
                error = Resource.Message.ID_CMD_GATHER_SET_ERROR_MSG2;     // 部屋の外
            }
            else if (!area && sides[0] == 0)
            {
                error = Resource.Message.ID_CMD_GATHER_SET_ERROR_MSG3;     // 部屋の辺でない
            }
            else if (area && HasAreaGather(GatherLayer(_step)))
            {
                error = Resource.Message.ID_CMD_GATHER_SET_ERROR_MSG4;     // 床・天井の拾いは作成済み
            }
            if (error != null)
            {
                MessageBox.Show(error, typeof(GatherFunc).Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MakeGather(_drawObjCtrl, _roomObj, _step, _codes[_step][0], _codes[_step][1], sides);
            _drawObjCtrl.ReDraw();
            if (area)
            {
                _step++;
                CmdManager.GuidMessage(StepGuidance());
            }
        }

        /// <summary>指示した位置の部屋の辺 (部屋レイヤの線・円弧)。なければ 0</summary>
        private static int PickSide(double x, double y)
        {
            int side = 0;
            _drawObjCtrl.ClearElementMask();
            _drawObjCtrl.SetElementMask(1, 2, new int[] { (int)ELEMENT.TYPE_LINE, (int)ELEMENT.TYPE_ARC });
            _drawObjCtrl.SetElementMask(2, 1, new int[] { (int)DrawObjController.LayerInfo.ROOM_SYORI });
            if (_drawObjCtrl.MaskedSelect(false, x, y, x, y) > 0)
            {
                side = _drawObjCtrl.SelectElements()[0].ElmNo;
            }
            _drawObjCtrl.ClearSelect();
            _drawObjCtrl.ClearElementMask();
            return Array.IndexOf(_sides, side) >= 0 ? side : 0;
        }

        /// <summary>部屋にグループ要素がレイヤ layer の拾い (床・天井) があるか</summary>
        private static bool HasAreaGather(int layer)
        {
            string[] gathers = null;
            ObjectGroup.GetGatherGroup(_drawObjCtrl, _roomObj.GroupName, ref gathers);
            return Array.Exists(gathers, g => GroupLayer(_drawObjCtrl, g) == layer);
        }

        /// <summary>グループ要素のレイヤ</summary>
        private static int GroupLayer(DrawObjController drawObjCtrl, string group)
        {
            int color = 0, type = 0, width = 0, layer = 0;
            double factor = 0;
            drawObjCtrl.GroupElement(group).GetAttr(ref color, ref type, ref width, ref factor, ref layer);
            return layer;
        }

        /// <summary>レイヤをアクティブに (表示・選択はそのまま)。グループ要素は最初の SetCurrentGroup のときのアクティブレイヤに作られる (SetGroup で作られるときは要素が抜けるグループの代表エレメントの写し)</summary>
        private static void ActivateLayer(DrawObjController drawObjCtrl, int layer)
        {
            string layerName = "";
            bool active = false, visible = false, select = false;
            drawObjCtrl.GetLayerNoInfo(layer, ref layerName, ref active, ref visible, ref select);
            drawObjCtrl.SetLayerNoInfo(layer, layerName, true, visible, select);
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
        /// AI解析で作った部屋の間仕切: 部屋の辺ごとに重ねた壁の線を壁の拾い一つに作る (部位・仕上は部屋名の行かマスタから)
        /// </summary>
        /// <param name="LineNo">壁の線の要素番号 (辺の順。建具はこの線に置かれる)</param>
        public static void CreateGatherFromAI(DrawObjController drawObjCtrl, int count, int[] elmNoAry, RoomObject room, ref int[] LineNo)
        {
            string[] wall = GetRoomCodes(room)[GATHER_WALL];
            LineNo = MakeGather(drawObjCtrl, room, GATHER_WALL, wall[0], wall[1], elmNoAry.Take(count).ToArray());
        }

        /// <summary>まとめて設定一覧 (マスタ再読込が仕上部屋定型から書く GatherLumpList.DAT) の行 (タブ区切りの項目)。ファイルがなければ null</summary>
        public static List<string[]> GetGatherLumpList()
        {
            string fileName = GlobalVar.ProjectFolder2 + "\\" + "GatherLumpList.DAT";
            if (!File.Exists(fileName))
            {
                return null;
            }
            // 内外・仕上区分・コード (内外壁は 1 つ、ほかは 2 つ)・部屋番号・部屋名・部位と仕上 ×5・天井幅・腰幅
            return File.ReadAllLines(fileName, Encoding.GetEncoding("Shift-JIS")).Select(l => l.Split('\t')).Where(f => f.Length >= 17).ToList();
        }

        /// <summary>まとめて設定一覧の行の種類 kind の部位コード (行末の 12 項目が 部位・仕上 ×5、天井幅 (m)、腰幅 (mm))</summary>
        public static string RowPart(string[] row, int kind)
        {
            return row[row.Length - 12 + kind * 2];
        }

        /// <summary>まとめて設定一覧の行の種類 kind の仕上コード</summary>
        public static string RowCover(string[] row, int kind)
        {
            return row[row.Length - 11 + kind * 2];
        }

        /// <summary>
        /// 部屋の拾いの種類ごとの {部位, 仕上}: まとめて設定一覧の部屋名の行 (部屋に天井高・巾木高がなければ行の天井幅・腰幅を部屋に保存)、
        /// 行がなければ FN マスタの種類の部位のうち仕上リストに仕上のある最初のコードとその最初の仕上
        /// </summary>
        private static string[][] GetRoomCodes(RoomObject room)
        {
            List<string[]> rows = GetGatherLumpList();
            string[] row = rows == null ? null : rows.Find(r => r[r.Length - 13] == room.RoomName);
            double ceiling, skirt;
            if (row != null && double.TryParse(row[row.Length - 2], out ceiling) && double.TryParse(row[row.Length - 1], out skirt))
            {
                room.CeilingHeight = room.CeilingHeight > 0 ? room.CeilingHeight : ceiling * 1000;
                room.SkirtHeight = room.SkirtHeight > 0 ? room.SkirtHeight : skirt;
                room.SaveData();
            }
            string[][] codes = new string[PART_TAGS.Length][];
            int count = 0;
            string[] covers = null;
            if (row == null)
            {
                CommonFunc.GetFNMasterData('B', ref count, ref covers);
            }
            for (int kind = 0; kind < codes.Length; kind++)
            {
                if (row != null)
                {
                    codes[kind] = new[] { RowPart(row, kind), RowCover(row, kind) };
                    continue;
                }
                string[] parts = null;
                CommonFunc.GetFNMasterData(PART_TAGS[kind], ref count, ref parts);
                codes[kind] = (parts ?? new string[0]).Select(p => p.Split('\t')[1])
                    .SelectMany(part => (covers ?? new string[0]).Select(b => b.Split('\t')).Where(b => b.Length > 2 && b[1] == part).Select(b => new[] { part, b[2] }))
                    .FirstOrDefault() ?? new[] { "", "" };
            }
            return codes;
        }

        /// <summary>部屋 (グループ) の辺: グループの線・円弧 (グループの順)</summary>
        public static int[] RoomSides(DrawObjController drawObjCtrl, string roomGroup)
        {
            int count = 0;
            int[] elms = null;
            ObjectGroup.GetGroupElm(drawObjCtrl, roomGroup, ref count, ref elms);
            return Array.FindAll(elms, e => drawObjCtrl.DrawElement(e).Type == ELEMENT.TYPE_LINE || drawObjCtrl.DrawElement(e).Type == ELEMENT.TYPE_ARC);
        }

        /// <summary>拾いの種類のレイヤ (床 121・天井 122・長さ 130)</summary>
        private static int GatherLayer(int kind)
        {
            return kind == GATHER_FLOOR ? Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX]
                : kind == GATHER_CEILING ? Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX] : (int)COMN_LAYER.LV_LENG_ZONE;
        }

        /// <summary>
        /// 部屋の拾いを一つ作る (拾い一括設定・拾い設定・AI解析の共通)。
        /// 床・天井: 辺の写しとそのハッチ・ペイント (部屋のハッチと色) を "<部屋>_A-n" に入れ、AreaObject に部屋の面積・周長と算出式、形状点を保存する。
        /// 巾木・壁・見切: 辺に重ねた線を "<部屋>_L-n" に入れ、LengObject に長さと算出式 (壁は面積 = 長さ×天井高も) と、
        /// 立面 (部屋の辺を順に展開した図) での辺ごとの矩形 (壁は天井高、巾木は巾木高) を保存する。
        /// グループ要素は拾いのレイヤに置く (最初の SetCurrentGroup のときのレイヤ)
        /// </summary>
        /// <param name="kind">GATHER_FLOOR・GATHER_SKIRT・GATHER_WALL・GATHER_CEILING・GATHER_EDGE</param>
        /// <param name="sides">拾う部屋の辺 (床・天井は部屋のすべての辺)</param>
        /// <returns>拾いに入れた線・円弧 (sides の順)</returns>
        public static int[] MakeGather(DrawObjController drawObjCtrl, RoomObject room, int kind, string partCode, string coverCode, int[] sides)
        {
            bool area = kind == GATHER_FLOOR || kind == GATHER_CEILING;
            int layer = GatherLayer(kind);
            string group = ObjectGroup.GetNewGroup(drawObjCtrl, area ? (int)ObjectGroup.ObjectType.Area : (int)ObjectGroup.ObjectType.Leng, room.GroupName);
            drawObjCtrl.PushAttr();
            ActivateLayer(drawObjCtrl, layer);
            drawObjCtrl.LineColor = room.ColorNo;
            drawObjCtrl.SetCurrentGroup(group);
            int[] lines = Array.ConvertAll(sides, side => CopySide(drawObjCtrl, side));
            drawObjCtrl.SetCurrentGroup("");
            ObjectGroup.SetGroupColor(drawObjCtrl, group, room.ColorNo);
            int groupElm = ObjectGroup.GetGroupElmNo(drawObjCtrl, group);
            if (area)
            {
                ObjectGroup.MakeRoomHatch(drawObjCtrl, lines.Length, lines, room.ColorNo, room.HatchName, room.HatchScale,
                    drawObjCtrl.GetUserAreaDouble((int)FILE_INIDATA.FILE_INI_SCALE), true);
                // MakeRoomHatch は部屋レイヤに作るので、拾いのレイヤへ
                DrawElements elms = drawObjCtrl.GroupElements(group);
                for (int i = 0; i < elms.Count; i++)
                {
                    int color = 0, type = 0, width = 0, oldLayer = 0;
                    double factor = 0;
                    if (elms[i].Type == ELEMENT.TYPE_HATCH || elms[i].Type == ELEMENT.TYPE_PAINT)
                    {
                        elms[i].GetAttr(ref color, ref type, ref width, ref factor, ref oldLayer);
                        elms[i].SetAttr(color, type, width, layer);
                    }
                }
                AreaObject areaObj = new AreaObject(drawObjCtrl);
                areaObj.LoadData(groupElm);
                areaObj.PartCode = partCode;
                areaObj.CoverCode = coverCode;
                areaObj.Shape = 1;
                areaObj.PartCount = 1;
                areaObj.AreaSize = room.AreaSize;
                areaObj.FormulaArea = room.FormulaArea;
                areaObj.Length = room.Length;
                areaObj.FormulaLength = room.FormulaLength;
                double[] pointX = null, pointY = null;
                int[] arcs = null;
                CommonFunc.GetGroupElmPolyPos(drawObjCtrl, groupElm, ref pointX, ref pointY, ref arcs);
                areaObj.PointCount = pointX.Length;
                areaObj.PointXAry = pointX;
                areaObj.PointYAry = pointY;
                areaObj.HatchName = room.HatchName;
                areaObj.HatchScale = room.HatchScale;
                areaObj.SaveData();
            }
            else
            {
                double height = kind == GATHER_WALL ? room.CeilingHeight : kind == GATHER_SKIRT ? room.SkirtHeight : 0;
                string formula = "";
                double x = 0, value = 0;
                List<double> pointX = new List<double>(), pointY = new List<double>();
                foreach (int side in RoomSides(drawObjCtrl, room.GroupName))
                {
                    double leng = drawObjCtrl.DrawElement(side).Type == ELEMENT.TYPE_ARC ? CommonFunc.GetArcLength(drawObjCtrl, side) : CommonFunc.GetLineLength(drawObjCtrl, side);
                    if (Array.IndexOf(sides, side) >= 0)
                    {
                        formula += (formula.Length > 0 ? "+" : "") + CommonFunc.FormatNumberString(leng / 1000, 2);
                        if (height > 0)
                        {
                            pointX.AddRange(new[] { x, x, x + leng, x + leng, x });
                            pointY.AddRange(new[] { 0, height, height, 0, 0 });
                        }
                    }
                    x += leng;
                }
                LengObject lengObj = new LengObject(drawObjCtrl);
                lengObj.LoadData(groupElm);
                lengObj.PartCode = partCode;
                lengObj.CoverCode = coverCode;
                lengObj.Shape = 1;
                lengObj.PartCount = 1;
                lengObj.FormulaLength = formula;
                CommonCalc.GetCalcValue(drawObjCtrl, formula, 0, 0, room.GroupName, ref value);
                lengObj.Length = value;
                if (kind == GATHER_WALL)
                {
                    lengObj.FormulaArea = (sides.Length > 1 ? "(" + formula + ")" : formula) + "*" + CommonFunc.FormatNumberString(height / 1000, 2);
                    CommonCalc.GetCalcValue(drawObjCtrl, lengObj.FormulaArea, 0, 0, room.GroupName, ref value);
                    lengObj.AreaSize = value;
                }
                lengObj.PointCount = pointX.Count;
                lengObj.PointXAry = pointX.ToArray();
                lengObj.PointYAry = pointY.ToArray();
                lengObj.RoomNo = room.RoomNo;
                lengObj.RoomName = room.RoomName;
                lengObj.PlaceName = room.PlaceName;
                lengObj.CeilingHeight = room.CeilingHeight;
                lengObj.SkirtHeight = room.SkirtHeight;
                lengObj.ColorNo = room.ColorNo;
                lengObj.LineType = drawObjCtrl.LineType;
                lengObj.LineWidth = drawObjCtrl.LineWidth;
                lengObj.SaveData();
            }
            drawObjCtrl.PopAttr();
            return lines;
        }

        /// <summary>辺 (線・円弧) を今のグループ・レイヤに写す</summary>
        private static int CopySide(DrawObjController drawObjCtrl, int side)
        {
            double[] d = SideData(drawObjCtrl, side);
            return drawObjCtrl.DrawElement(side).Type == ELEMENT.TYPE_ARC ? drawObjCtrl.AddArc2(d[0], d[1], d[2], d[3], d[4]) : drawObjCtrl.AddLine(d[0], d[1], d[2], d[3]);
        }

        /// <summary>線・円弧の形 (線: 始点・終点、円弧: GetArcData の 5 値)</summary>
        private static double[] SideData(DrawObjController drawObjCtrl, int elmNo)
        {
            DrawElement elm = drawObjCtrl.DrawElement(elmNo);
            double[] d = new double[5];
            if (elm.Type == ELEMENT.TYPE_ARC)
            {
                elm.GetArcData(ref d[0], ref d[1], ref d[2], ref d[3], ref d[4]);
            }
            else
            {
                elm.GetLineData(ref d[0], ref d[1], ref d[2], ref d[3]);
            }
            return d;
        }

        /// <summary>要素 elmNo が部屋の辺 side に重なる (MakeGather が写した) 線・円弧か</summary>
        private static bool SameSide(DrawObjController drawObjCtrl, int side, int elmNo)
        {
            return drawObjCtrl.DrawElement(elmNo).Type == drawObjCtrl.DrawElement(side).Type
                && SideData(drawObjCtrl, side).Zip(SideData(drawObjCtrl, elmNo), (a, b) => Math.Abs(a - b)).Max() < 0.01;
        }

        /// <summary>
        /// 部屋の拾いの種類: "_A-" はグループ要素のレイヤ (床 121・天井 122) と部位 (FN マスタ I・J)、"_L-" は部位 (巾木・壁。ほかの長さは見切と同じく長さだけ)。
        /// 梁 (壁の間の梁のグループ要素は天井のレイヤにできる)・柱など部屋の形から作らない拾いは -1
        /// </summary>
        public static int GatherKind(DrawObjController drawObjCtrl, string group, string partCode)
        {
            int type = ObjectGroup.GetObjectType(group);
            if (type == (int)ObjectGroup.ObjectType.Leng)
            {
                return ObjectGroup.IsWoodsObject(partCode) ? GATHER_SKIRT : ObjectGroup.IsWallObject(partCode) ? GATHER_WALL : GATHER_EDGE;
            }
            int layer = type == (int)ObjectGroup.ObjectType.Area ? GroupLayer(drawObjCtrl, group) : 0;
            return layer == GatherLayer(GATHER_FLOOR) && ObjectGroup.IsFloorObject(partCode) ? GATHER_FLOOR
                : layer == GatherLayer(GATHER_CEILING) && ObjectGroup.IsCeilingObject(partCode) ? GATHER_CEILING : -1;
        }

        /// <summary>
        /// 複写元の部屋の選んだ拾い (gatherGroupAry、部位 portionCodeAry・仕上 gatherCodeAry) を部屋 roomGroup の拾いとして一度ずつ作る (MakeGather)。
        /// 床・天井は複写先の部屋の線・円弧 (roomElmAry、辺の順) すべてに、巾木・壁・見切は複写元の拾いの線が重なる辺と同じ位置の辺に作り、
        /// 面積・長さと算出式は複写先の部屋のもの (複写元の控除や建具・開口・梁は写さない。部屋に天井高・巾木高がなければ複写元の部屋の高さを保存)。
        /// 部屋の辺に重ならない長さ (部屋の中に引いた線) は、複写元の部屋の線・円弧から複写先への重心のずれだけずらして新しい拾いグループに入れ、
        /// グループの色とオブジェクト情報を写す
        /// </summary>
        public static bool CopyGatherBatch(DrawObjController drawObjCtrl, string roomGroup, int count, int[] roomElmAry, string[] portionCodeAry, string[] gatherCodeAry, string[] gatherGroupAry)
        {
            bool copied = false;
            double sx = 0, sy = 0, dx = 0, dy = 0;
            drawObjCtrl.GetGravPointElm(count, roomElmAry, ref dx, ref dy);
            RoomObject room = new RoomObject(drawObjCtrl), srcRoom = new RoomObject(drawObjCtrl);
            room.LoadData(ObjectGroup.GetGroupElmNo(drawObjCtrl, roomGroup));
            for (int g = 0; g < gatherGroupAry.Length; g++)
            {
                string gatherGroup = gatherGroupAry[g];
                int n = 0;
                int[] elms = null;
                int[] srcLines = RoomSides(drawObjCtrl, gatherGroup.Substring(0, gatherGroup.LastIndexOf('_')));
                ObjectGroup.GetGroupElm(drawObjCtrl, gatherGroup, ref n, ref elms);
                int kind = GatherKind(drawObjCtrl, gatherGroup, portionCodeAry[g]);
                // 複写元と複写先の部屋の辺の数は同じ (CmdGatherBatchCopy が確かめる)
                int[] sides = kind == GATHER_FLOOR || kind == GATHER_CEILING ? roomElmAry.Take(count).ToArray()
                    : Enumerable.Range(0, count).Where(i => elms.Take(n).Any(e => SameSide(drawObjCtrl, srcLines[i], e))).Select(i => roomElmAry[i]).ToArray();
                if (kind >= 0 && sides.Length > 0)
                {
                    srcRoom.LoadData(srcLines[0]);
                    room.CeilingHeight = room.CeilingHeight > 0 ? room.CeilingHeight : srcRoom.CeilingHeight;
                    room.SkirtHeight = room.SkirtHeight > 0 ? room.SkirtHeight : srcRoom.SkirtHeight;
                    room.SaveData();
                    MakeGather(drawObjCtrl, room, kind, portionCodeAry[g], gatherCodeAry[g], sides);
                    copied = true;
                    continue;
                }
                drawObjCtrl.GetGravPointElm(srcLines.Length, srcLines, ref sx, ref sy);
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
