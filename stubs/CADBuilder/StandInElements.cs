/*
 * スタンドイン (代替実装): CADBuilder コントロールが返す図形エレメント装置 (CADBuilderLib.DrawElement)
 * とエレメント コレクション (CADBuilderLib.DrawElements)。CADBuilderControl の図面データを番号で
 * (構成図形はそのエレメントの番号と構成図形の中の位置で) 参照し、読み書きはその場でデータに対して行います。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CADBuilderLib;

    internal sealed class StandInElement : DrawElement
    {
        readonly CADBuilderControl owner;
        readonly int no;
        /// <summary>構成図形のときの位置 (エレメント no の構成図形の何番目、その構成図形の何番目…)。図面のエレメントなら空。</summary>
        readonly int[] comp;

        public StandInElement(CADBuilderControl owner, int no, params int[] comp)
        {
            this.owner = owner;
            this.no = no;
            this.comp = comp;
        }

        internal Element E
        {
            get
            {
                Element e = owner.Doc.Find(no);
                foreach (int i in comp) e = e != null && i < e.Comps.Count ? e.Comps[i] : null;
                return e ?? new Element { No = no, Deleted = true };
            }
        }

        static object Fill(object target, IList<double> src, int start, int count)
        {
            double[] a = target as double[];
            if (a == null || a.Length < count) a = new double[count];
            for (int i = 0; i < count; i++) a[i] = src[start + i];
            return a;
        }

        /// <summary>エレメント番号。構成図形は図面のエレメントでないので 0。</summary>
        public int ElmNo { get { return comp.Length == 0 ? no : 0; } }
        public bool Selected { get { return owner.IsSelected(no); } }
        public bool Visible { get { return E.Visible; } set { owner.Modify(); E.Visible = value; } }
        public short Type { get { return E.Type; } }

        public bool ClearUserArea() { owner.Modify(); E.User = new byte[0]; return true; }

        public DrawElements CompElements()
        {
            return new StandInElements(owner, E.Comps.Select((c, i) => new StandInElement(owner, no, comp.Concat(new[] { i }).ToArray())));
        }

        bool Dim(string kind, ref short nDimType, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr)
        {
            Element e = E;
            if (e.Type != ElementType.Dim || (kind != null && e.Name != kind)) return false;
            nDimType = e.N[0];
            nDefCount = e.N[1];
            nDspCount = e.N[2];
            if (nDefCount > nDefSize || nDspCount > nDspSize) return false;
            dDefX = Fill(dDefX, e.X, 0, nDefCount); dDefY = Fill(dDefY, e.Y, 0, nDefCount);
            dDspX = Fill(dDspX, e.X, nDefCount, nDspCount); dDspY = Fill(dDspY, e.Y, nDefCount, nDspCount);
            cStr = e.Str;
            return true;
        }

        public bool GetAngDimData(ref double dSx, ref double dSy, ref double dCx, ref double dCy, ref double dEx, ref double dEy, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr)
        {
            short t = 0;
            if (!Dim("ang", ref t, ref nDefCount, nDefSize, ref dDefX, ref dDefY, ref nDspCount, nDspSize, ref dDspX, ref dDspY, ref cStr)) return false;
            List<double> v = E.V;
            dSx = v[0]; dSy = v[1]; dCx = v[2]; dCy = v[3]; dEx = v[4]; dEy = v[5];
            return true;
        }

        public bool GetApproxLines(short nSegNo, short nDiv, ref object dX, ref object dY)
        {
            Element e = E;
            if (e.X.Count == 0) return false;
            dX = Fill(dX, e.X, 0, e.X.Count); dY = Fill(dY, e.Y, 0, e.Y.Count);
            return true;
        }

        public bool GetArcData(ref double dX, ref double dY, ref double dR, ref double dSa, ref double dEa)
        {
            Element e = E;
            if (e.Type != ElementType.Arc) return false;
            dX = e.X[0]; dY = e.Y[0]; dR = e.V[0]; dSa = e.V[1]; dEa = e.V[2];
            return true;
        }

        public bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            return E.GetBounds(out dX1, out dY1, out dX2, out dY2);
        }

        public bool GetAttr(ref short nColor, ref short nLType, ref short nLWidth, ref double dLFactor, ref short nLayerNo)
        {
            Element e = E;
            if (e.Deleted) return false;
            nColor = e.Color; nLType = e.LType; nLWidth = e.LWidth; dLFactor = e.LFactor; nLayerNo = e.Layer;
            return true;
        }

        bool Points(short type, ref short nPnum, short nSize, ref object dX, ref object dY)
        {
            Element e = E;
            if (e.Type != type) return false;
            nPnum = (short)e.X.Count;
            if (nPnum > nSize) return false;
            dX = Fill(dX, e.X, 0, nPnum); dY = Fill(dY, e.Y, 0, nPnum);
            return true;
        }

        public bool GetBezierData(ref short nPnum, short nSize, ref object dX, ref object dY) { return Points(ElementType.Bezier, ref nPnum, nSize, ref dX, ref dY); }

        public bool GetBitmapData(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            Element e = E;
            if (e.Type != ElementType.Bitmap) return false;
            dX1 = e.X[0]; dY1 = e.Y[0]; dX2 = e.X[1]; dY2 = e.Y[1];
            return true;
        }

        public bool GetBitmapData2(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dX3, ref double dY3)
        {
            Element e = E;
            if (e.Type != ElementType.Bitmap) return false;
            dX1 = e.X[0]; dY1 = e.Y[0]; dX2 = e.X[1]; dY2 = e.Y[1];
            dX3 = e.X.Count > 2 ? e.X[2] : e.X[0]; dY3 = e.Y.Count > 2 ? e.Y[2] : e.Y[1];
            return true;
        }

        public bool GetCircleData(ref double dX, ref double dY, ref double dR)
        {
            Element e = E;
            if (e.Type != ElementType.Circle) return false;
            dX = e.X[0]; dY = e.Y[0]; dR = e.V[0];
            return true;
        }

        public bool GetDimData(ref short nDimType)
        {
            Element e = E;
            if (e.Type != ElementType.Dim) return false;
            nDimType = e.N[0];
            return true;
        }

        public bool GetEllipsArcData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng, ref double dSAng, ref double dEAng)
        {
            Element e = E;
            if (e.Type != ElementType.EllipsArc) return false;
            dX = e.X[0]; dY = e.Y[0]; dR1 = e.V[0]; dR2 = e.V[1]; dAng = e.V[2]; dSAng = e.V[3]; dEAng = e.V[4];
            return true;
        }

        public bool GetEllipsData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng)
        {
            Element e = E;
            if (e.Type != ElementType.Ellips) return false;
            dX = e.X[0]; dY = e.Y[0]; dR1 = e.V[0]; dR2 = e.V[1]; dAng = e.V[2];
            return true;
        }

        public bool GetFilDimData(ref double dSx, ref double dSy, ref double dEx, ref double dEy, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref string cStr)
        {
            short t = 0, dsp = 0; object x = null, y = null;
            if (!Dim("fil", ref t, ref nDefCount, nDefSize, ref dDefX, ref dDefY, ref dsp, short.MaxValue, ref x, ref y, ref cStr)) return false;
            List<double> v = E.V;
            dSx = v[0]; dSy = v[1]; dEx = v[2]; dEy = v[3];
            return true;
        }

        public bool GetGradientColor(ref short nPaintType, ref short nColorCount, ref int nGradientColor1, ref int nGradientColor2, ref int nGradientColor3)
        {
            Element e = E;
            if (e.Type != ElementType.Paint) return false;
            nPaintType = e.PaintType; nColorCount = e.ColorCount;
            nGradientColor1 = e.Gradient1; nGradientColor2 = e.Gradient2; nGradientColor3 = e.Gradient3;
            return true;
        }

        public bool GetGroup(ref string cGroupName)
        {
            Element e = E;
            if (e.Deleted || string.IsNullOrEmpty(e.Group)) return false;
            cGroupName = e.Group;
            return true;
        }

        public bool GetGroupData(ref string cGroupName)
        {
            Element e = E;
            if (e.Type != ElementType.Group) return false;
            cGroupName = e.Name;
            return true;
        }

        public bool GetLenDimData(ref short nDimType, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr)
        {
            return Dim("len", ref nDimType, ref nDefCount, nDefSize, ref dDefX, ref dDefY, ref nDspCount, nDspSize, ref dDspX, ref dDspY, ref cStr);
        }

        public bool GetLenDimData2(ref short nDimType, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr)
        {
            return Dim("len", ref nDimType, ref nDefCount, nDefSize, ref dDefX, ref dDefY, ref nDspCount, nDspSize, ref dDspX, ref dDspY, ref cStr);
        }

        public bool GetLineData(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            Element e = E;
            if (e.Type != ElementType.Line) return false;
            dX1 = e.X[0]; dY1 = e.Y[0]; dX2 = e.X[1]; dY2 = e.Y[1];
            return true;
        }

        public bool GetMtArea(double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY, ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            Element e = E.Clone();
            if (e.X.Count == 0) return false;
            Geometry.Transform(e, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
            return e.GetBounds(out dX1, out dY1, out dX2, out dY2);
        }

        public bool GetPaintColor(ref int nPaintColor)
        {
            Element e = E;
            if (e.Type != ElementType.Paint) return false;
            nPaintColor = (int)e.PaintColor;
            return true;
        }

        public bool GetPaintColorEx(ref int nPaintType, ref int nColorCount, ref int nPaintColor1, ref int nPaintColor2, ref int nPaintColor3, ref int nAlpha)
        {
            Element e = E;
            if (e.Type != ElementType.Paint) return false;
            nPaintType = e.PaintType; nColorCount = e.ColorCount;
            nPaintColor1 = e.PaintType == 0 ? (int)e.PaintColor : e.Gradient1; nPaintColor2 = e.Gradient2; nPaintColor3 = e.Gradient3;
            nAlpha = e.Alpha;
            return true;
        }

        public bool GetPartData(ref string cPartName, ref short nBasePos, ref short nBaseCount, ref object dX, ref object dY, ref double dScale, ref double dAngle, ref bool bRevs)
        {
            Element e = E;
            if (e.Type != ElementType.Part) return false;
            cPartName = e.Name; nBasePos = e.N[0]; nBaseCount = (short)e.X.Count;
            dX = Fill(dX, e.X, 0, e.X.Count); dY = Fill(dY, e.Y, 0, e.Y.Count);
            dAngle = e.V[0]; dScale = e.V[1]; bRevs = e.N[1] != 0;
            return true;
        }

        public bool GetPartDefData(ref string cPartName, ref short nBaseCount, ref object dX, ref object dY)
        {
            Element e = E;
            if (e.Type != ElementType.PartDef) return false;
            cPartName = e.Name; nBaseCount = (short)e.X.Count;
            dX = Fill(dX, e.X, 0, e.X.Count); dY = Fill(dY, e.Y, 0, e.Y.Count);
            return true;
        }

        public bool GetPointData(ref double dX, ref double dY)
        {
            Element e = E;
            if (e.Type != ElementType.Point) return false;
            dX = e.X[0]; dY = e.Y[0];
            return true;
        }

        public bool GetPolyData(ref short nPnum, short nSize, ref object dX, ref object dY)
        {
            Element e = E;
            if (e.Type != ElementType.Poly && e.Type != ElementType.Paint && e.Type != ElementType.Hatch) return false;
            nPnum = (short)e.X.Count;
            // 頂点数より小さい nSize (0 で頂点数を問う呼び出し) には頂点数を返し、nSize 個までを入れる
            int n = Math.Max(0, Math.Min(nPnum, (int)nSize));
            dX = Fill(dX, e.X, 0, n); dY = Fill(dY, e.Y, 0, n);
            return true;
        }

        public bool GetPolyDataEx(ref short nPnum, short nSize, ref object dX, ref object dY, ref object nArc)
        {
            if (!GetPolyData(ref nPnum, nSize, ref dX, ref dY)) return false;
            short[] a = nArc as short[];
            if (a == null || a.Length < nPnum) a = new short[nPnum];
            Element e = E;
            for (int i = 0; i < nPnum; i++) a[i] = i < e.N.Count ? e.N[i] : (short)0;
            nArc = a;
            return true;
        }

        public bool GetRadDimData(ref short nDimType, ref double dCx, ref double dCy, ref double dR, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr)
        {
            if (!Dim("rad", ref nDimType, ref nDefCount, nDefSize, ref dDefX, ref dDefY, ref nDspCount, nDspSize, ref dDspX, ref dDspY, ref cStr)) return false;
            List<double> v = E.V;
            dCx = v[0]; dCy = v[1]; dR = v[2];
            return true;
        }

        public short GetSegCount()
        {
            Element e = E;
            return (short)(e.Type == ElementType.Poly ? Math.Max(0, e.X.Count - 1) : e.Deleted ? 0 : 1);
        }

        public bool GetSplineData(ref short nPnum, short nSize, ref object dX, ref object dY)
        {
            if (E.Name != "spline") return false;
            return Points(ElementType.Bezier, ref nPnum, nSize, ref dX, ref dY);
        }

        public bool GetSplineData2(ref short nDim, ref short nKCnt, short nKSize, ref object dKnot, ref short nCCnt, short nCSize, ref object dCtrlX, ref object dCtrlY, ref object dWeight, ref short nFCnt, short nFSize, ref object dFitX, ref object dFitY)
        {
            // 通過点だけを持つので、制御点・ノット・重みは返しません。
            Element e = E;
            if (e.Name != "spline") return false;
            nDim = 3; nKCnt = 0; nCCnt = 0;
            nFCnt = (short)e.X.Count;
            if (nFCnt > nFSize) return false;
            dFitX = Fill(dFitX, e.X, 0, nFCnt); dFitY = Fill(dFitY, e.Y, 0, nFCnt);
            return true;
        }

        public int GetTag() { return E.Tag; }

        public bool GetTextData(ref double dX, ref double dY, ref string cStr)
        {
            Element e = E;
            if (e.Type != ElementType.Text && e.Type != ElementType.TextString) return false;
            dX = e.X[0]; dY = e.Y[0]; cStr = e.Str;
            return true;
        }

        public bool GetTextStringData(ref short nPnum, short nSize, ref object dX, ref object dY, ref string cStr)
        {
            Element e = E;
            if (e.Type != ElementType.TextString && e.Type != ElementType.Text) return false;
            nPnum = (short)e.X.Count;
            if (nPnum > nSize) return false;
            dX = Fill(dX, e.X, 0, nPnum); dY = Fill(dY, e.Y, 0, nPnum); cStr = e.Str;
            return true;
        }

        public double GetUserAreaDouble(int nPos) { return UserArea.GetDouble(E.User, nPos); }
        public short GetUserAreaInt(int nPos) { return UserArea.GetShort(E.User, nPos); }
        public int GetUserAreaLong(int nPos) { return UserArea.GetInt(E.User, nPos); }
        public float GetUserAreaSingle(int nPos) { return UserArea.GetSingle(E.User, nPos); }
        public int GetUserAreaSize() { return E.User.Length; }
        public string GetUserAreaStr(int nPos) { return UserArea.GetStr(E.User, nPos); }
        public short GetZOrder() { return E.ZOrder; }

        public bool MakeBitmapFile(string cFileName)
        {
            // 描画しないので画像は白紙です。
            Element e = E;
            if (e.Deleted) return false;
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(1, 1))
            {
                b.SetPixel(0, 0, System.Drawing.Color.White);
                b.Save(cFileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return true;
        }

        public bool SetAttr(short nColor, short nLType, short nLWidth, short nLayerNo)
        {
            if (comp.Length == 0) return owner.AttrChange(no, nColor, nLType, nLWidth, nLayerNo) != 0;
            return SetUser(e => { e.Color = nColor; e.LType = nLType; e.LWidth = nLWidth; e.Layer = nLayerNo; return true; });
        }

        public bool SetAttr2(short nColor, short nLType, short nLWidth, double dLFactor, short nLayerNo)
        {
            if (!SetAttr(nColor, nLType, nLWidth, nLayerNo)) return false;
            E.LFactor = dLFactor;
            return true;
        }

        public bool SetElmAttr() { return owner.SetElmAttr(no); }

        public bool SetGradientColor(short nPaintType, short nColorCount, int nGradientColor1, int nGradientColor2, int nGradientColor3)
        {
            Element e = E;
            if (e.Type != ElementType.Paint) return false;
            owner.Modify();
            e.PaintType = nPaintType; e.ColorCount = nColorCount;
            e.Gradient1 = nGradientColor1; e.Gradient2 = nGradientColor2; e.Gradient3 = nGradientColor3;
            return true;
        }

        public bool SetPaintColor(uint nPaintColor)
        {
            Element e = E;
            if (e.Type != ElementType.Paint) return false;
            owner.Modify();
            e.PaintColor = nPaintColor;
            return true;
        }

        public bool SetTag(int nTag)
        {
            Element e = E;
            if (e.Deleted) return false;
            owner.Modify();
            e.Tag = nTag;
            return true;
        }

        bool SetUser(Func<Element, bool> set)
        {
            Element e = E;
            if (e.Deleted) return false;
            owner.Modify();
            return set(e);
        }

        public bool SetUserAreaDouble(int nPos, double dValue) { return SetUser(e => UserArea.SetDouble(ref e.User, nPos, dValue)); }
        public bool SetUserAreaInt(int nPos, short nValue) { return SetUser(e => UserArea.SetShort(ref e.User, nPos, nValue)); }
        public bool SetUserAreaLong(int nPos, int nValue) { return SetUser(e => UserArea.SetInt(ref e.User, nPos, nValue)); }
        public bool SetUserAreaSingle(int nPos, float fValue) { return SetUser(e => UserArea.SetSingle(ref e.User, nPos, fValue)); }
        public bool SetUserAreaStr(int nPos, string cValue) { return SetUser(e => UserArea.SetStr(ref e.User, nPos, cValue)); }

        public bool ZOrder(short nOrder) { return owner.ZOrder(no, nOrder); }
    }

    internal sealed class StandInElements : DrawElements
    {
        readonly CADBuilderControl owner;
        readonly List<StandInElement> items;

        public StandInElements(CADBuilderControl owner, IEnumerable<int> nos) : this(owner, nos.Select(n => new StandInElement(owner, n))) { }

        public StandInElements(CADBuilderControl owner, IEnumerable<StandInElement> items)
        {
            this.owner = owner;
            this.items = items.ToList();
        }

        StandInElements Live(Func<Element, bool> ok) { return new StandInElements(owner, items.Where(i => !i.E.Deleted && ok(i.E))); }

        public int Count { get { return items.Count; } }
        public DrawElement this[int nIndex] { get { return nIndex >= 0 && nIndex < items.Count ? items[nIndex] : null; } }
        public DrawElement get__Item(int nIndex) { return this[nIndex]; }

        public DrawElements LayerElements(short nLayerNo) { return Live(e => e.Layer == nLayerNo); }
        public DrawElements TagsElements(int nTag) { return Live(e => e.Tag == nTag); }
        public DrawElements GroupElements(string cGroupName) { return Live(e => e.Type != ElementType.Group && e.Group == cGroupName); }
        public DrawElements MaskedElements() { return Live(owner.PassesMask); }
        public DrawElements QueryElements(string cQuery) { return Live(e => Query.Match(e, cQuery)); }

        public bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            return Geometry.Bounds(Live(e => true).items.Select(i => i.E), out dX1, out dY1, out dX2, out dY2);
        }

        public bool GetElmNo(int nSize, ref object nElmNo)
        {
            if (nSize < items.Count) return false;
            int[] a = nElmNo as int[];
            if (a == null || a.Length < items.Count) a = new int[items.Count];
            for (int i = 0; i < items.Count; i++) a[i] = items[i].ElmNo;
            nElmNo = a;
            return true;
        }
    }
}
