/*
 * スタンドイン (代替実装): 3D 表示 ActiveX コントロール SELVODOR3DCtrlEx (CLSID b93aff95-0366-4276-8603-ead1442f6eac,
 * インターフェイス ZenriRa._DFKS3DCtrlEx)。COM コントロールを作れない環境で AxSELVODOR3DCtrlEx が使います。
 * レンダラーは作り直していません: 描画はせず (ホストは空白の領域)、渡された面・線・文字を階・種類・ID・色と
 * ともに保持し、マスク・表示範囲・視点角度・光源などの設定を覚えて返します。戻り値は 1 = 実行した、0 = しなかった。
 */
namespace ZenriRa3DStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZenriRa;

    public class ZenriRa3DControl : _DFKS3DCtrlEx
    {
        /// <summary>保持している 3D オブジェクト 1 件 (面・線・文字)</summary>
        public sealed class Object3D
        {
            public string Kind;
            public uint Color;
            public short Floor, SPType, SPID;
            public double[] X, Y, Z;
            public string Text = "";
        }

        public readonly List<Object3D> Objects = new List<Object3D>();
        readonly HashSet<short> typeMask = new HashSet<short>();
        readonly HashSet<short> floorMask = new HashSet<short>();
        double[] view = { 0, 0, 0, 1, 1, 1 };
        double[] angle = { 0, 0, 0 };
        Object3D selected;

        public short Mode3D { get; private set; }
        public short MarkDispMode { get; private set; }
        public uint BackColor { get; private set; }
        public uint MarkColor { get; private set; }
        public readonly Dictionary<int, double[]> Lights = new Dictionary<int, double[]>();

        /// <summary>表示の更新を求められたとき (ホストの再描画用)</summary>
        public event EventHandler Invalidated;

        /// <summary>ピック用のホスト画面の大きさ (ホストが設定)</summary>
        public System.Drawing.Size ClientSize { get; set; }

        static double[] D(object v, int n)
        {
            if (v == null) return new double[0];
            return ((Array)v).Cast<object>().Select(Convert.ToDouble).Take(n).ToArray();
        }

        IEnumerable<Object3D> Visible
        {
            get { return Objects.Where(o => (typeMask.Count == 0 || typeMask.Contains(o.SPType)) && (floorMask.Count == 0 || floorMask.Contains(o.Floor))); }
        }

        public short AddPlane(uint nColor, short nFloor, short nSPType, short nSPID, int nCount, object vdX, object vdY, object vdZ, object vdVect, uint nTextColor, double dHeight, double dWidth, string cStr)
        {
            if (nCount < 3) return 0;
            Objects.Add(new Object3D { Kind = "plane", Color = nColor, Floor = nFloor, SPType = nSPType, SPID = nSPID, X = D(vdX, nCount), Y = D(vdY, nCount), Z = D(vdZ, nCount), Text = cStr ?? "" });
            return 1;
        }

        public short AddLine(uint nColor, short nFloor, short nSPType, short nSPID, double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2)
        {
            Objects.Add(new Object3D { Kind = "line", Color = nColor, Floor = nFloor, SPType = nSPType, SPID = nSPID, X = new[] { dX1, dX2 }, Y = new[] { dY1, dY2 }, Z = new[] { dZ1, dZ2 } });
            return 1;
        }

        public short AddTextString(uint nColor, short nFloor, short nSPType, short nSPID, double dHeight, double dWidth, double dX, double dY, double dZ, ref double lpdVect, string cString)
        {
            Objects.Add(new Object3D { Kind = "text", Color = nColor, Floor = nFloor, SPType = nSPType, SPID = nSPID, X = new[] { dX }, Y = new[] { dY }, Z = new[] { dZ }, Text = cString ?? "" });
            return 1;
        }

        public short ReDraw()
        {
            if (Invalidated != null) Invalidated(this, EventArgs.Empty);
            return 1;
        }

        /// <summary>表示中 (マスクを通る) オブジェクト全体が入る範囲に合わせます。</summary>
        public short ZoomFit()
        {
            List<Object3D> v = Visible.ToList();
            if (v.Count == 0) return 0;
            view = new[] { v.Min(o => o.X.Min()), v.Min(o => o.Y.Min()), v.Min(o => o.Z.Min()), v.Max(o => o.X.Max()), v.Max(o => o.Y.Max()), v.Max(o => o.Z.Max()) };
            return ReDraw();
        }

        public short Clear()
        {
            Objects.Clear();
            selected = null;
            return ReDraw();
        }

        public short SetViewAngle(double dAngleX, double dAngleY, double dAngleZ) { angle = new[] { dAngleX, dAngleY, dAngleZ }; return ReDraw(); }

        public short GetViewAngle(ref double dAngleX, ref double dAngleY, ref double dAngleZ)
        {
            dAngleX = angle[0]; dAngleY = angle[1]; dAngleZ = angle[2];
            return 1;
        }

        public short SetViewArea(double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2) { view = new[] { dX1, dY1, dZ1, dX2, dY2, dZ2 }; return ReDraw(); }

        public short GetViewArea(ref double dX1, ref double dY1, ref double dZ1, ref double dX2, ref double dY2, ref double dZ2)
        {
            dX1 = view[0]; dY1 = view[1]; dZ1 = view[2]; dX2 = view[3]; dY2 = view[4]; dZ2 = view[5];
            return 1;
        }

        public short SetTypeMask(short nCount, object vnTypes) { typeMask.Clear(); typeMask.UnionWith(D(vnTypes, nCount).Select(v => (short)v)); return ReDraw(); }
        public short ClearTypeMask() { typeMask.Clear(); return ReDraw(); }
        public short SetFloorMask(short nCount, object vnFloorNo) { floorMask.Clear(); floorMask.UnionWith(D(vnFloorNo, nCount).Select(v => (short)v)); return ReDraw(); }
        public short ClearFloorMask() { floorMask.Clear(); return ReDraw(); }
        public short Set3DMode(short nMode) { Mode3D = nMode; return ReDraw(); }
        public short SetMarkDispMode(short nDisp) { MarkDispMode = nDisp; return ReDraw(); }
        public short SetBackColor(uint BackColor) { this.BackColor = BackColor; return ReDraw(); }
        public short SetMarkColor(uint MarkColor) { this.MarkColor = MarkColor; return ReDraw(); }
        public short SetLightPosition(double dX, double dY, double dZ) { return SetLightPositionEx(0, dX, dY, dZ); }
        public short SetLightPositionEx(int nNo, double dX, double dY, double dZ) { Lights[nNo] = new[] { dX, dY, dZ }; return 1; }
        public short SetLightStatus(int nNo, bool bStatus) { if (!bStatus) Lights.Remove(nNo); else if (!Lights.ContainsKey(nNo)) Lights[nNo] = new double[3]; return 1; }
        public short SetLightDiffuseColor(int nNo, double dR, double dG, double dB, double dA) { return Lights.ContainsKey(nNo) ? (short)1 : (short)0; }
        public short SetLightAmbientColor(double dR, double dG, double dB, double dA) { return 1; }

        /// <summary>
        /// 画面の点 (nX, nY) を真上から見た表示範囲 (X-Y) に当て、その点を外接矩形に含む表示中の
        /// オブジェクトのうち最後に追加されたものを選びます。
        /// </summary>
        public short SelectObject(int nX, int nY, ref short nSPType, ref short nSPID, ref short nFloor)
        {
            int w = Math.Max(1, ClientSize.Width), h = Math.Max(1, ClientSize.Height);
            double x = view[0] + (view[3] - view[0]) * nX / w, y = view[4] - (view[4] - view[1]) * nY / h;
            selected = Visible.LastOrDefault(o => x >= o.X.Min() && x <= o.X.Max() && y >= o.Y.Min() && y <= o.Y.Max());
            if (selected == null) return 0;
            nSPType = selected.SPType; nSPID = selected.SPID; nFloor = selected.Floor;
            return 1;
        }

        public short ClearSelect() { selected = null; return 1; }

        public void AboutBox() { }
    }
}
