/*
 * スタンドイン (代替実装): CADBuilder ActiveX CAD コントロール本体 (CADBuilderLib._DCADBuilder)。
 * COM コントロールを作れないとき AxCADBuilder がこれを使います。描画はせず (ホストは空白の領域)、
 * プログラムが追加した図形・レイヤ・グループ・タグ・ユーザーエリア・選択を保持し、その状態から
 * 件数・エレメント情報・選択・Undo 回数の問い合わせに答え、独自形式のファイルに保存・読込します。
 * このファイルは図形の追加・検索・編集・選択・Undo・ファイルを受け持ち、設定値のプロパティは
 * CADBuilderControl.Properties.cs、交点とスナップは CADBuilderControl.Intersect.cs、画面操作のイベント化は
 * CADBuilderControl.Host.cs、エレメントのクリップボードは CADBuilderControl.Clipboard.cs、このスタンドインが
 * 行わない機能 (印刷・DXF/JWC/SXF 入出力・ラバーバンド・ドラッグ等の対話描画) は CADBuilderControl.NotSupported.cs にあります。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using CADBuilderLib;

    public partial class CADBuilderControl : _DCADBuilder
    {
        internal Document Doc = new Document();
        readonly List<Document> undo = new List<Document>();
        readonly List<Document> redo = new List<Document>();
        bool stepOpen;
        bool edited;
        readonly HashSet<int> selection = new HashSet<int>();
        /// <summary>点での指示で選んだエレメント (近い順)。SelectElements はこれを先にこの順で返します。</summary>
        readonly List<int> picked = new List<int>();
        readonly Dictionary<short, int[]> masks = new Dictionary<short, int[]>();
        readonly List<int> updated = new List<int>();
        readonly Stack<Attr> attrStack = new Stack<Attr>();
        readonly Dictionary<int, Element> marks = new Dictionary<int, Element>();
        /// <summary>部品 (図形記号) の定義 (DefPart・LoadPartFile)。図面の外に持ち、図面を替えても残ります。</summary>
        readonly Dictionary<string, Element> partDefs = new Dictionary<string, Element>();
        int nextMark = 1;
        string currentGroup = "";
        int currentTag;
        double viewX1, viewY1, viewX2 = 420, viewY2 = 297;
        double drawX1, drawY1, drawX2 = 420, drawY2 = 297, drawScale = 1;

        /// <summary>表示の更新を求められたときに呼ばれます (ホストの再描画用)。</summary>
        public event EventHandler Invalidated;

        #region 状態の管理

        /// <summary>
        /// 図面を変更する直前に呼びます。BeginCmd (または Undo/Redo/読込) の後の最初の変更で
        /// Undo 用に現在の図面を 1 段積み、以後の変更は次の BeginCmd まで同じ 1 段にまとめます。
        /// </summary>
        internal void Modify()
        {
            if (!stepOpen)
            {
                undo.Add(Doc.Clone());
                redo.Clear();
                stepOpen = true;
            }
            edited = true;
        }

        internal bool IsSelected(int no) { return selection.Contains(no); }

        IEnumerable<Element> Live { get { return Doc.Elements.Where(e => !e.Deleted); } }

        internal bool PassesMask(Element e)
        {
            int[] m;
            if (masks.TryGetValue(1, out m) && !m.Contains(e.Type)) return false;
            if (masks.TryGetValue(2, out m) && !m.Contains(e.Layer)) return false;
            return true;
        }

        bool Selectable(Element e)
        {
            return e.Visible && e.Layer >= 0 && e.Layer < Doc.Layers.Length && Doc.Layers[e.Layer].Visible && Doc.Layers[e.Layer].Select && e.Type != ElementType.Group;
        }

        Element Get(int no)
        {
            Element e = Doc.Find(no);
            return e == null || e.Deleted ? null : e;
        }

        StandInElements List(IEnumerable<Element> elms) { return new StandInElements(this, elms.Select(e => e.No)); }

        int Add(short type, IEnumerable<double> x, IEnumerable<double> y, Action<Element> init)
        {
            Modify();
            Element e = new Element
            {
                No = Doc.NextNo,
                Type = type,
                Color = type == ElementType.Text || type == ElementType.TextString ? TextColor : LineColor,
                LType = LineType,
                LWidth = LineWidth,
                Layer = Doc.ActiveLayer,
                Tag = currentTag,
                Group = currentGroup,
            };
            e.X.AddRange(x);
            e.Y.AddRange(y);
            if (init != null) init(e);
            Doc.Elements.Add(e);
            updated.Add(e.No);
            return e.No;
        }

        int AddShape(short type, double[] x, double[] y, params double[] v)
        {
            return Add(type, x, y, e => e.V.AddRange(v));
        }

        static double[] Take(object v, int n)
        {
            double[] a = Geometry.Doubles(v);
            return a.Take(Math.Min(Math.Max(n, 0), a.Length)).ToArray();
        }

        int AddDim(string kind, short nDimType, short nDefCount, object vdDefX, object vdDefY, short nDspCount, object vdDspX, object vdDspY, string cStr, params double[] v)
        {
            double[] x = Take(vdDefX, nDefCount).Concat(Take(vdDspX, nDspCount)).ToArray();
            double[] y = Take(vdDefY, nDefCount).Concat(Take(vdDspY, nDspCount)).ToArray();
            return Add(ElementType.Dim, x, y, e =>
            {
                e.Name = kind;
                e.N.Add(nDimType); e.N.Add(nDefCount); e.N.Add(nDspCount);
                e.Str = cStr ?? "";
                e.V.AddRange(v);
                e.Color = DimTextColor;
            });
        }

        int AddPaint(double[] x, double[] y, int[] refs, uint color, int alpha, short paintType, short colorCount, uint g1, uint g2, uint g3)
        {
            if (refs != null && refs.Any(n => Get(n) == null)) return 0;
            return Add(ElementType.Paint, x, y, e =>
            {
                e.Comps = OutlineComps(refs, x, y);
                e.PaintColor = color; e.Alpha = alpha;
                e.PaintType = paintType; e.ColorCount = colorCount;
                e.Gradient1 = (int)g1; e.Gradient2 = (int)g2; e.Gradient3 = (int)g3;
            });
        }

        /// <summary>参照するエレメントの座標をまとめた外形 (ペイント・ハッチの元図形)</summary>
        void Outline(int[] refs, out double[] x, out double[] y)
        {
            List<Element> elms = refs.Select(Get).Where(e => e != null).ToList();
            x = elms.SelectMany(e => e.X).ToArray();
            y = elms.SelectMany(e => e.Y).ToArray();
        }

        /// <summary>
        /// ハッチ・ペイントの輪郭の構成図形: 元図形 refs の写し (refs が無ければ点列 x, y を順に結ぶ線)。コントロール自身が
        /// 持つ見えない写しでレイヤ 0 に置き、元図形が後で消されても残ります (呼出し側 K_FN_CAD_CLIENT CmdHatchEdit・CommonFunc の
        /// GetHatchOutLineElm/GetPaintOutLineElm はレイヤ 0/1 の見えない線・円弧を、CmdFitsAdd はレイヤ 0 の線を輪郭として読みます)。
        /// </summary>
        List<Element> OutlineComps(int[] refs, double[] x, double[] y)
        {
            if (refs != null) return refs.Select(Get).Where(e => e != null).Select(e => e.Comp(true)).ToList();
            return x.Select((v, i) => new Element { Type = ElementType.Line, Visible = false, X = { v, x[(i + 1) % x.Length] }, Y = { y[i], y[(i + 1) % x.Length] } })
                .Where(l => l.X[0] != l.X[1] || l.Y[0] != l.Y[1]).ToList();
        }

        static int[] ElmNos(int count, object v)
        {
            int[] a = Geometry.Ints(v);
            return a.Take(Math.Min(Math.Max(count, 0), a.Length)).ToArray();
        }

        #endregion

        #region 図形の追加

        public int AddPoint(double dX, double dY) { return AddShape(ElementType.Point, new[] { dX }, new[] { dY }); }
        public int AddLine(double dX1, double dY1, double dX2, double dY2) { return AddShape(ElementType.Line, new[] { dX1, dX2 }, new[] { dY1, dY2 }); }
        public int AddCircle(double dCx, double dCy, double dR) { return AddShape(ElementType.Circle, new[] { dCx }, new[] { dCy }, dR); }

        public int AddCircle2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3)
        {
            double cx = 0, cy = 0, r = 0, sa = 0, ea = 0;
            if (!Get3PArc(dX1, dY1, dX2, dY2, dX3, dY3, ref cx, ref cy, ref r, ref sa, ref ea)) return 0;
            return AddCircle(cx, cy, r);
        }

        public int AddArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3)
        {
            double cx = 0, cy = 0, r = 0, sa = 0, ea = 0;
            if (!Get3PArc(dX1, dY1, dX2, dY2, dX3, dY3, ref cx, ref cy, ref r, ref sa, ref ea)) return 0;
            return AddArc2(cx, cy, r, sa, ea);
        }

        public int AddArc2(double dX, double dY, double dR, double dSa, double dEa) { return AddShape(ElementType.Arc, new[] { dX }, new[] { dY }, dR, dSa, dEa); }

        public int AddArc3(double dCx, double dCy, double dSx, double dSy, double dEx, double dEy)
        {
            double r = Get2PDist(dCx, dCy, dSx, dSy);
            return AddArc2(dCx, dCy, r, Geometry.Angle(dSx - dCx, dSy - dCy), Geometry.Angle(dEx - dCx, dEy - dCy));
        }

        public int AddEllips(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2)
        {
            return AddShape(ElementType.Ellips, new[] { dCx }, new[] { dCy }, Get2PDist(dCx, dCy, dX1, dY1), Get2PDist(dCx, dCy, dX2, dY2), Geometry.Angle(dX1 - dCx, dY1 - dCy));
        }

        public int AddEllipsArc(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2, double dSa, double dEa)
        {
            return AddShape(ElementType.EllipsArc, new[] { dCx }, new[] { dCy }, Get2PDist(dCx, dCy, dX1, dY1), Get2PDist(dCx, dCy, dX2, dY2), Geometry.Angle(dX1 - dCx, dY1 - dCy), dSa, dEa);
        }

        public int AddPoly(int nCount, object vdX, object vdY) { return AddShape(ElementType.Poly, Take(vdX, nCount), Take(vdY, nCount)); }

        public int AddPolyEx(int nCount, object vdX, object vdY, object vnArc)
        {
            short[] arc = Geometry.Shorts(vnArc);
            return Add(ElementType.Poly, Take(vdX, nCount), Take(vdY, nCount), e => e.N.AddRange(arc.Take(nCount)));
        }

        public int AddBezier(int nCount, object vdX, object vdY) { return AddShape(ElementType.Bezier, Take(vdX, nCount), Take(vdY, nCount)); }

        public int AddSpline(int nCount, object dX, object dY)
        {
            return Add(ElementType.Bezier, Take(dX, nCount), Take(dY, nCount), e => e.Name = "spline");
        }

        public int AddString(int nCount, object vdX, object vdY, string cStr)
        {
            return Add(ElementType.TextString, Take(vdX, nCount), Take(vdY, nCount), e => { e.Str = cStr ?? ""; e.Name = TextFont ?? ""; e.V.Add(TextHeight2); e.V.Add(TextWidth2); e.V.Add(TextAngle); e.N.Add(TextPosition); });
        }

        public int AddDistributeString(double dX1, double dY1, double dX2, double dY2, string cStr)
        {
            return Add(ElementType.TextString, new[] { dX1, dX2 }, new[] { dY1, dY2 }, e => { e.Str = cStr ?? ""; e.Name = TextFont ?? ""; e.V.Add(TextHeight2); e.V.Add(TextWidth2); e.V.Add(TextAngle); e.N.Add(TextPosition); });
        }

        public int AddLenDim(short nDimType, short nDefCount, object vdDefX, object vdDefY, short nDspCount, object vdDspX, object vdDspY, string cStr)
        {
            return AddDim("len", nDimType, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr);
        }

        public int AddRadDim(short nDimType, double dCx, double dCy, double dR, short nDefCount, object vdDefX, object vdDefY, short nDspCount, object vdDspX, object vdDspY, string cStr)
        {
            return AddDim("rad", nDimType, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr, dCx, dCy, dR);
        }

        public int AddAngDim(double dSx, double dSy, double dCx, double dCy, double dEx, double dEy, short nDefCount, object vdDefX, object vdDefY, short nDspCount, object vdDspX, object vdDspY, string cStr)
        {
            return AddDim("ang", 0, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr, dSx, dSy, dCx, dCy, dEx, dEy);
        }

        public int AddFilDim(double dSx, double dSy, double dEx, double dEy, short nDefCount, object vdDefX, object vdDefY, string cStr)
        {
            return AddDim("fil", 0, nDefCount, vdDefX, vdDefY, 0, null, null, cStr, dSx, dSy, dEx, dEy);
        }

        public int AddPaintPoly(short nCount, object dPosX, object dPosY, uint PaintColor) { return AddPaint(Take(dPosX, nCount), Take(dPosY, nCount), null, PaintColor, 255, 0, 1, PaintColor, 0, 0); }
        public int AddPaintPolyEx(short nCount, object dPosX, object dPosY, uint PaintColor, int nAlpha) { return AddPaint(Take(dPosX, nCount), Take(dPosY, nCount), null, PaintColor, nAlpha, 0, 1, PaintColor, 0, 0); }

        public int AddPaintElm(short nCount, object nElmNo, uint PaintColor) { return AddPaintElmEx(nCount, nElmNo, PaintColor, 255); }

        public int AddPaintElmEx(short nCount, object nElmNo, uint PaintColor, int nAlpha)
        {
            int[] refs = ElmNos(nCount, nElmNo); double[] x, y;
            Outline(refs, out x, out y);
            return AddPaint(x, y, refs, PaintColor, nAlpha, 0, 1, PaintColor, 0, 0);
        }

        public int AddGradientPoly(short nCount, object dPosX, object dPosY, short nPaintType, short nColorCount, uint GradientColor1, uint GradientColor2, uint GradientColor3)
        {
            return AddPaint(Take(dPosX, nCount), Take(dPosY, nCount), null, GradientColor1, 255, nPaintType, nColorCount, GradientColor1, GradientColor2, GradientColor3);
        }

        public int AddGradientElm(short nCount, object nElmNo, short nPaintType, short nColorCount, uint GradientColor1, uint GradientColor2, uint GradientColor3)
        {
            int[] refs = ElmNos(nCount, nElmNo); double[] x, y;
            Outline(refs, out x, out y);
            return AddPaint(x, y, refs, GradientColor1, 255, nPaintType, nColorCount, GradientColor1, GradientColor2, GradientColor3);
        }

        public int AddHatchPoly(double dBaseX, double dBaseY, short nCount, object vdPosX, object vdPosY)
        {
            double[] x = Take(vdPosX, nCount), y = Take(vdPosY, nCount);
            return Add(ElementType.Hatch, x, y, e => { e.Comps = OutlineComps(null, x, y); e.V.Add(dBaseX); e.V.Add(dBaseY); });
        }

        public int AddHatchElm(double dBaseX, double dBaseY, short nCount, object vnElmNo)
        {
            int[] refs = ElmNos(nCount, vnElmNo); double[] x, y;
            Outline(refs, out x, out y);
            return Add(ElementType.Hatch, x, y, e => { e.Comps = OutlineComps(refs, x, y); e.V.Add(dBaseX); e.V.Add(dBaseY); });
        }

        /// <summary>画像エレメント: ファイルとそのフレーム (頁、0 始まり) を持ちます。</summary>
        int AddImageFile(string file, int frame, params double[] xy)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return 0;
            double[] x = xy.Where((v, i) => i % 2 == 0).ToArray(), y = xy.Where((v, i) => i % 2 == 1).ToArray();
            return Add(ElementType.Bitmap, x, y, e => { e.Name = file; e.N.Add((short)frame); });
        }

        /// <summary>画像ファイルのフレーム (頁) 数。読めないファイルは 0。</summary>
        public int GetImageFrameCount(string cFileName)
        {
            try
            {
                using (FileStream fs = File.OpenRead(cFileName))
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(fs))
                    return img.GetFrameCount(new System.Drawing.Imaging.FrameDimension(img.FrameDimensionsList[0]));
            }
            catch (Exception) { return 0; }
        }

        public int AddBitmap(double dX1, double dY1, double dX2, double dY2, string cFileName) { return AddImageFile(cFileName, 0, dX1, dY1, dX2, dY2); }
        public int AddBitmap2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName) { return AddImageFile(cFileName, 0, dX1, dY1, dX2, dY2, dX3, dY3); }
        public int AddImage(double dX1, double dY1, double dX2, double dY2, string cFileName) { return AddImageFile(cFileName, 0, dX1, dY1, dX2, dY2); }
        public int AddImage2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName) { return AddImageFile(cFileName, 0, dX1, dY1, dX2, dY2, dX3, dY3); }
        public int AddImage3(int nStretchMode, int nOpMode, uint nOpColor, double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName, int nFrame) { return AddImageFile(cFileName, nFrame, dX1, dY1, dX2, dY2, dX3, dY3); }
        public int AddImageEx(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName, int nFrame) { return AddImageFile(cFileName, nFrame, dX1, dY1, dX2, dY2, dX3, dY3); }
        public int AddMetaFile(bool bExpand, double dX1, double dY1, double dX2, double dY2, string cFileName) { return AddImageFile(cFileName, 0, dX1, dY1, dX2, dY2); }

        public int AddPart(string cPartName, double dX, double dY, short nPos, double dAngle, double dScale, bool bRevs)
        {
            return AddPartEx(cPartName, dX, dY, nPos, dAngle, dScale, dScale, bRevs);
        }

        /// <summary>
        /// 部品 (図形記号) の配置: 定義 (DefPart・LoadPartFile) の図形を、定義の基点を (dX, dY) に合わせて倍率・角度・反転を付けた
        /// 構成図形として持ちます。PartColorMode が false なら図形は配置時の線色 (エレメントの色) で描きます。
        /// </summary>
        public int AddPartEx(string cPartName, double dX, double dY, short nPos, double dAngle, double dXScale, double dYScale, bool bRevs)
        {
            Element def;
            if (cPartName == null || !partDefs.TryGetValue(cPartName, out def)) return 0;
            return Add(ElementType.Part, new[] { dX }, new[] { dY }, e =>
            {
                e.Name = cPartName; e.N.Add(nPos); e.N.Add((short)(bRevs ? 1 : 0)); e.V.Add(dAngle); e.V.Add(dXScale); e.V.Add(dYScale);
                foreach (Element c in def.Comps.Select(c => c.Clone()))
                {
                    Geometry.Transform(c, def.X.FirstOrDefault(), def.Y.FirstOrDefault(), dAngle, dXScale, dYScale, bRevs, dX, dY);
                    c.Layer = e.Layer;
                    if (!PartColorMode) c.Color = e.Color;
                    e.Comps.Add(c);
                }
            });
        }

        /// <summary>図形記号の定義: 指定エレメントの写しを図形とし、基点列を持つ定義を (図面の外に) 作ります。同じ名前の定義は置き換えます。</summary>
        public bool DefPart(int nElmCount, object vnElmNo, int nBaseCount, object vdBaseX, object vdBaseY, string cPartName)
        {
            int[] refs = ElmNos(nElmCount, vnElmNo);
            if (string.IsNullOrEmpty(cPartName) || refs.Any(n => Get(n) == null)) return false;
            partDefs[cPartName] = new Element { Type = ElementType.PartDef, Name = cPartName, X = Take(vdBaseX, nBaseCount).ToList(), Y = Take(vdBaseY, nBaseCount).ToList(), Comps = refs.Select(n => Get(n).Comp(false)).ToList() };
            return true;
        }

        /// <summary>
        /// 部品ファイルの読込: このスタンドインの図面ファイルを、その図形 (グループの代表エレメントを除く) を図形とし原点を基点とする、
        /// ファイル名 (拡張子なし) の部品として定義します (K_FN_CAD_CLIENT CommonFunc.LoadPart が読む「exe\Part\部品名.PRT」)。
        /// </summary>
        public bool LoadPartFile(string cPartFileName)
        {
            if (string.IsNullOrEmpty(cPartFileName) || !File.Exists(cPartFileName)) return false;
            Document d = Document.Load(cPartFileName);
            if (d == null) return false;
            string name = Path.GetFileNameWithoutExtension(cPartFileName.Replace('\\', '/'));
            partDefs[name] = new Element { Type = ElementType.PartDef, Name = name, X = { 0 }, Y = { 0 }, Comps = d.Elements.Where(e => !e.Deleted && e.Type != ElementType.Group).Select(e => e.Comp(false)).ToList() };
            return true;
        }

        #endregion

        #region マーク (図面に含まれない一時表示)

        int AddMark(params double[] xy)
        {
            Element m = new Element { No = nextMark++ };
            for (int i = 0; i + 1 < xy.Length; i += 2) { m.X.Add(xy[i]); m.Y.Add(xy[i + 1]); }
            marks[m.No] = m;
            return m.No;
        }

        public int AddMarkArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR, double dSa, double dEa) { return AddMark(dX, dY); }
        public int AddMarkCircle(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR) { return AddMark(dX, dY); }
        public int AddMarkEllips(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng) { return AddMark(dX, dY); }
        public int AddMarkEllipsArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng, double dSa, double dEa) { return AddMark(dX, dY); }
        public int AddMarkLine(short nFlag, short nColor, short nType, short nWidth, double dX1, double dY1, double dX2, double dY2) { return AddMark(dX1, dY1, dX2, dY2); }
        public int AddMarkPaint(short nFlag, uint PaintColor, short nCount, object dX, object dY) { return AddMark(); }
        public int AddMarkPoly(short nFlag, short nColor, short nType, short nWidth, int nCount, object vdX, object vdY) { return AddMark(); }
        public int AddMarkText(short nFlag, short nColor, double dX, double dY, double dHeight, double dWidth, double dAngle, short nPos, string cFontName, string cText) { return AddMark(dX, dY); }
        public bool MarkRemove(int nNo) { return marks.Remove(nNo); }
        public void MarkClear() { marks.Clear(); }

        public bool MarkDelete(double dX1, double dY1, double dX2, double dY2)
        {
            List<int> hit = marks.Values.Where(m => m.X.Count > 0 && m.X.All(x => x >= Math.Min(dX1, dX2) && x <= Math.Max(dX1, dX2)) && m.Y.All(y => y >= Math.Min(dY1, dY2) && y <= Math.Max(dY1, dY2))).Select(m => m.No).ToList();
            hit.ForEach(n => marks.Remove(n));
            return hit.Count > 0;
        }

        #endregion

        #region 検索

        public DrawElement DrawElement(int nElmNo) { return Doc.Find(nElmNo) == null ? null : new StandInElement(this, nElmNo); }
        public DrawElements DrawElements() { return List(Live.Where(e => e.Type != ElementType.Group)); }
        public DrawElements SelectElements() { return List(Live.Where(e => selection.Contains(e.No)).OrderBy(e => picked.Contains(e.No) ? picked.IndexOf(e.No) : int.MaxValue)); }
        public DrawElements LayerElements(short nLayerNo) { return List(Live.Where(e => e.Layer == nLayerNo && e.Type != ElementType.Group)); }
        public DrawElements GroupElements(string cGroupName) { return List(Live.Where(e => e.Type != ElementType.Group && e.Group == cGroupName)); }
        public DrawElements TagsElements(int nTag) { return List(Live.Where(e => e.Tag == nTag && e.Type != ElementType.Group)); }
        /// <summary>マスクに合うエレメント。グループ (種類 16) は種類のマスクで求められたときだけ入ります。</summary>
        public DrawElements MaskedElements() { return List(Live.Where(e => PassesMask(e) && (e.Type != ElementType.Group || masks.ContainsKey(1)))); }
        public DrawElements QueryElements(string cQuery) { return List(Live.Where(e => Query.Match(e, cQuery))); }

        /// <summary>グループの代表エレメント (種類 16)。グループ単位のユーザーエリアを持ちます。</summary>
        public DrawElement GroupElement(string cGroupName)
        {
            Element g = Live.FirstOrDefault(e => e.Type == ElementType.Group && e.Name == cGroupName);
            return g == null ? null : new StandInElement(this, g.No);
        }

        public bool IsDeleted(int nElmNo) { return Get(nElmNo) == null; }
        public int GetZOrder(int nElmNo) { Element e = Get(nElmNo); return e == null ? 0 : e.ZOrder; }

        /// <summary>
        /// 直前の編集 (EditMove・EditCopy・OffsetCopy など) でできた・変わったエレメント (その後の追加・属性変更を含み、
        /// 編集がなければ BeginCmd 以後のもの) の番号とそのグループ番号 (なしは -1)。nSize が足りなければ数だけを返します。
        /// 呼出し側が配列を渡せば配列で、値を渡して 1 つだけのときはその値 (int) で返します。
        /// </summary>
        public int GetUpdatedElmNo(int nSize, ref object nGroup, ref object nElmNo)
        {
            List<int> nos = updated.Distinct().Where(n => Get(n) != null).ToList();
            if (nSize < nos.Count) return nos.Count;
            int[] groups = nos.Select(n => Doc.Groups.IndexOf(Get(n).Group)).ToArray();
            bool single = nos.Count == 1 && !(nElmNo is Array);
            nElmNo = single ? (object)nos[0] : nos.ToArray();
            nGroup = single ? (object)groups[0] : groups;
            return nos.Count;
        }

        public bool GetDispElementInfo(int nElmNo, ref bool bColorNumber, ref short nColor, ref int RGBColor, ref short nType, ref short nWidth)
        {
            Element e = Get(nElmNo);
            if (e == null) return false;
            bColorNumber = true; nColor = e.Color; RGBColor = 0; nType = e.LType; nWidth = e.LWidth;
            return true;
        }

        #endregion

        #region 編集

        public bool BeginCmd()
        {
            stepOpen = false;
            updated.Clear();
            return true;
        }

        public bool EditStart()
        {
            edited = false;
            return true;
        }

        public bool IsEdited() { return edited; }

        public bool Delete(int Count, object vnElmNo)
        {
            int[] nos = ElmNos(Count, vnElmNo);
            if (nos.Length == 0 || nos.Any(n => Get(n) == null)) return false;
            Modify();
            foreach (int n in nos)
            {
                Element e = Get(n);
                e.Deleted = true;
                selection.Remove(n);
                // グループの代表エレメントを消すとグループもなくなり、同じ名前の SetCurrentGroup・SetGroup は新しく作ります
                if (e.Type == ElementType.Group) Doc.Groups.Remove(e.Name);
            }
            return true;
        }

        public bool Clear()
        {
            Doc = new Document();
            undo.Clear(); redo.Clear(); selection.Clear(); updated.Clear(); marks.Clear();
            stepOpen = false; edited = false;
            currentGroup = ""; currentTag = 0;
            return true;
        }

        /// <summary>削除済みエレメントと使われないグループを取り除き、Undo 履歴を捨てます。</summary>
        public void Compress()
        {
            Doc.Elements.RemoveAll(e => e.Deleted);
            undo.Clear(); redo.Clear(); stepOpen = false;
        }

        public bool Undo()
        {
            if (undo.Count == 0) return false;
            redo.Add(Doc);
            Doc = undo[undo.Count - 1];
            undo.RemoveAt(undo.Count - 1);
            selection.RemoveWhere(n => Get(n) == null);
            stepOpen = false;
            edited = true;
            return true;
        }

        public bool Redo()
        {
            if (redo.Count == 0) return false;
            undo.Add(Doc);
            Doc = redo[redo.Count - 1];
            redo.RemoveAt(redo.Count - 1);
            selection.RemoveWhere(n => Get(n) == null);
            stepOpen = false;
            edited = true;
            return true;
        }

        public bool IsCanUndo() { return undo.Count > 0; }
        public bool IsCanRedo() { return redo.Count > 0; }
        public bool ClearRedo() { redo.Clear(); return true; }

        /// <summary>Undo で戻れる段数。設定するとその段数まで古いものから捨てます。</summary>
        public int UndoCount
        {
            get { return undo.Count; }
            set { while (undo.Count > Math.Max(0, value)) undo.RemoveAt(0); }
        }

        bool Edit(int nCount, object nElmNo, bool copy, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY)
        {
            int[] nos = ElmNos(nCount, nElmNo);
            if (nos.Length == 0 || nos.Any(n => Get(n) == null)) return false;
            Modify();
            updated.Clear();
            foreach (int n in nos)
            {
                Element e = Get(n);
                if (copy)
                {
                    e = e.Clone();
                    e.No = Doc.NextNo;
                    Doc.Elements.Add(e);
                }
                Geometry.Transform(e, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
                updated.Add(e.No);
            }
            return true;
        }

        public bool EditMove(int nCount, object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) { return Edit(nCount, vnElmNo, false, dBaseX, dBaseY, dAngle, dScale, dScale, bRev, dPastX, dPastY); }
        public bool EditMoveEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) { return Edit(nCount, nElmNo, false, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY); }
        public bool EditCopy(int nCount, object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) { return Edit(nCount, vnElmNo, true, dBaseX, dBaseY, dAngle, dScale, dScale, bRev, dPastX, dPastY); }
        public bool EditCopyEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) { return Edit(nCount, nElmNo, true, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY); }

        /// <summary>
        /// 線・折線・円弧 (呼出し側 GARDEMEX drawSlab、K_FN_CAD_CLIENT 部屋のオフセットが渡すもの) を dOffset だけずらした複写を作ります。
        /// 閉じた形 (折線、端点でつながる線・円弧の輪) では正で外側、負で内側へずらし、つながる頂点は隣り合う辺の交点にします。
        /// </summary>
        public bool OffsetCopy(short nCount, object nElmNo, double dOffset)
        {
            int[] nos = ElmNos(nCount, nElmNo);
            List<Element> src = nos.Select(Get).ToList();
            if (nos.Length == 0 || src.Any(e => e == null || !Geometry.CanOffset(e))) return false;
            List<Element> copies = Geometry.Offset(src, dOffset);
            if (copies == null) return false;
            Modify();
            updated.Clear();
            foreach (Element e in copies)
            {
                e.No = Doc.NextNo;
                Doc.Elements.Add(e);
                updated.Add(e.No);
            }
            return true;
        }

        public int EditPaintPoly(int nElmNo, short nCount, object dPosX, object dPosY)
        {
            Element e = Get(nElmNo);
            if (e == null || e.Type != ElementType.Paint) return 0;
            Modify();
            e.X = Take(dPosX, nCount).ToList(); e.Y = Take(dPosY, nCount).ToList(); e.Comps = OutlineComps(null, e.X.ToArray(), e.Y.ToArray());
            return nElmNo;
        }

        public int EditPaintElm(int nEdtElmNo, short nCount, object nElmNo)
        {
            Element e = Get(nEdtElmNo);
            if (e == null || e.Type != ElementType.Paint) return 0;
            int[] refs = ElmNos(nCount, nElmNo); double[] x, y;
            Outline(refs, out x, out y);
            Modify();
            e.X = x.ToList(); e.Y = y.ToList(); e.Comps = OutlineComps(refs, x, y);
            return nEdtElmNo;
        }

        public int EditHatchPoly(int nElmNo, short nCount, object vdPosX, object vdPosY)
        {
            Element e = Get(nElmNo);
            if (e == null || e.Type != ElementType.Hatch) return 0;
            Modify();
            e.X = Take(vdPosX, nCount).ToList(); e.Y = Take(vdPosY, nCount).ToList(); e.Comps = OutlineComps(null, e.X.ToArray(), e.Y.ToArray());
            return nElmNo;
        }

        public int EditHatchElm(int nEdtElmNo, short nCount, object nElmNo)
        {
            Element e = Get(nEdtElmNo);
            if (e == null || e.Type != ElementType.Hatch) return 0;
            int[] refs = ElmNos(nCount, nElmNo); double[] x, y;
            Outline(refs, out x, out y);
            Modify();
            e.X = x.ToList(); e.Y = y.ToList(); e.Comps = OutlineComps(refs, x, y);
            return nEdtElmNo;
        }

        internal int AttrChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo)
        {
            Element e = Get(nElmNo);
            if (e == null) return 0;
            Modify();
            e.Color = nColor; e.LType = nType; e.LWidth = nWidth; e.Layer = nLayerNo;
            updated.Add(nElmNo);
            return nElmNo;
        }

        int _DCADBuilder.AttrChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) { return AttrChange(nElmNo, nColor, nType, nWidth, nLayerNo); }
        public int AttrChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) { return AttrChange(nElmNo, nColor, nType, nWidth, nLayerNo); }
        public int AttrDirectChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) { return AttrChange(nElmNo, nColor, nType, nWidth, nLayerNo); }
        public int AttrDirectChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) { return AttrChange(nElmNo, nColor, nType, nWidth, nLayerNo); }

        /// <summary>PushAttr が退避する現在の属性 (線・文字の属性とアクティブレイヤ)</summary>
        sealed class Attr
        {
            public short LineColor, LineType, LineWidth, TextColor, TextPosition, Layer;
            public string TextFont;
            public double TextHeight, TextWidth, TextAngle;
        }

        /// <summary>
        /// エレメントの属性を現在の属性にします: 線色 (文字は文字色)・線種・線幅・レイヤ (アクティブにする)、
        /// 文字ならフォント・高さ・幅・角度・基準位置も。エレメントは変えません。
        /// </summary>
        public bool SetElmAttr(int nElmNo)
        {
            Element e = Get(nElmNo);
            if (e == null) return false;
            bool text = e.Type == ElementType.Text || e.Type == ElementType.TextString;
            if (text) TextColor = e.Color; else LineColor = e.Color;
            LineType = e.LType; LineWidth = e.LWidth;
            ActivateLayer(e.Layer);
            if (text && e.V.Count > 2)
            {
                TextFont = e.Name; TextHeight2 = e.V[0]; TextWidth2 = e.V[1]; TextAngle = e.V[2];
                if (e.N.Count > 0) TextPosition = e.N[0];
            }
            return true;
        }

        void ActivateLayer(short nLayerNo)
        {
            if (nLayerNo < 0 || nLayerNo >= Doc.Layers.Length) return;
            for (int i = 0; i < Doc.Layers.Length; i++) Doc.Layers[i].Active = i == nLayerNo;
        }

        public bool PushAttr()
        {
            attrStack.Push(new Attr
            {
                LineColor = LineColor, LineType = LineType, LineWidth = LineWidth, TextColor = TextColor, TextPosition = TextPosition,
                Layer = Doc.ActiveLayer, TextFont = TextFont, TextHeight = TextHeight2, TextWidth = TextWidth2, TextAngle = TextAngle,
            });
            return true;
        }

        public bool PopAttr()
        {
            if (attrStack.Count == 0) return false;
            Attr a = attrStack.Pop();
            LineColor = a.LineColor; LineType = a.LineType; LineWidth = a.LineWidth; TextColor = a.TextColor; TextPosition = a.TextPosition;
            ActivateLayer(a.Layer); TextFont = a.TextFont; TextHeight2 = a.TextHeight; TextWidth2 = a.TextWidth; TextAngle = a.TextAngle;
            return true;
        }

        /// <summary>表示順: nOrder 0 で最前面、それ以外で最背面へ。</summary>
        internal bool ZOrder(int nElmNo, short nOrder)
        {
            Element e = Get(nElmNo);
            if (e == null) return false;
            Modify();
            e.ZOrder = nOrder == 0 ? (short)(Live.Max(x => x.ZOrder) + 1) : (short)(Live.Min(x => x.ZOrder) - 1);
            return true;
        }

        bool _DCADBuilder.ZOrder(int nElmNo, short nOrder) { return ZOrder(nElmNo, nOrder); }
        public bool ZOrderEx(int nElmNo, short nOrder) { return ZOrder(nElmNo, nOrder); }

        /// <summary>nElmNo1 を nElmNo2 の前 (nFlag 0) または後ろへ置きます。</summary>
        public bool SetZOrder(int nElmNo1, int nElmNo2, int nFlag)
        {
            Element a = Get(nElmNo1), b = Get(nElmNo2);
            if (a == null || b == null) return false;
            Modify();
            a.ZOrder = (short)(nFlag == 0 ? b.ZOrder + 1 : b.ZOrder - 1);
            return true;
        }

        #endregion

        #region 選択

        int SelectWhere(bool append, Func<Element, bool> hit)
        {
            if (!append) { selection.Clear(); picked.Clear(); }
            int n = 0;
            foreach (Element e in Live.Where(Selectable).Where(hit))
            {
                if (selection.Add(e.No)) n++;
            }
            return n;
        }

        static bool Within(Element e, double x1, double y1, double x2, double y2)
        {
            double a, b, c, d;
            if (!e.GetBounds(out a, out b, out c, out d)) return false;
            return a >= Math.Min(x1, x2) && c <= Math.Max(x1, x2) && b >= Math.Min(y1, y2) && d <= Math.Max(y1, y2);
        }

        static bool Touches(Element e, double x1, double y1, double x2, double y2)
        {
            double a, b, c, d;
            if (!e.GetBounds(out a, out b, out c, out d)) return false;
            return a <= Math.Max(x1, x2) && c >= Math.Min(x1, x2) && b <= Math.Max(y1, y2) && d >= Math.Min(y1, y2);
        }

        /// <summary>
        /// 窓 (dX1,dY1)-(dX2,dY2) で選択します。窓が 1 点のときは、選択範囲 (SelectAreaSize ピクセル) 内にある
        /// エレメントをすべて選び、SelectElements はその点に近い順に返します (点での指示。重なった線は両方、
        /// 複数のグループにかかればプログラムがグループを選ばせます)。
        /// </summary>
        int SelectArea(bool append, double x1, double y1, double x2, double y2, Func<Element, bool> ok, Func<Element, double, double, double, double, bool> inWindow)
        {
            if (x1 != x2 || y1 != y2) return SelectWhere(append, e => ok(e) && inWindow(e, x1, y1, x2, y2));
            double r = SnapRadius();
            List<int> hits = Live.Where(Selectable).Where(ok).Select(e => new { e, d = Distance(e, x1, y1) }).Where(p => p.d <= r).OrderBy(p => p.d).Select(p => p.e.No).ToList();
            int n = SelectWhere(append, e => hits.Contains(e.No));
            picked.AddRange(hits.Except(picked).ToList());
            return n;
        }

        /// <summary>
        /// 点からエレメントまでの距離 (線・折線は線分まで: 垂線の足が線分の外なら近い端点まで。ハッチ・ペイントは外形の中なら 0、
        /// 外なら外形の辺まで。その他は外接矩形まで)
        /// </summary>
        double Distance(Element e, double x, double y)
        {
            double best = double.MaxValue, a, b, c, d;
            bool area = (e.Type == ElementType.Hatch || e.Type == ElementType.Paint) && e.X.Count > 2;
            if (area && Geometry.Inside(x, y, e.X, e.Y)) return 0;
            for (int i = 1, n = e.X.Count; (e.Type == ElementType.Line || e.Type == ElementType.Poly || area) && i < n + (area ? 1 : 0); i++)
            {
                double px = 0, py = 0;
                best = Math.Min(best, GetOnPoint(e.X[i - 1], e.Y[i - 1], e.X[i % n], e.Y[i % n], x, y, ref px, ref py) == 0 ? Get2PDist(x, y, px, py)
                    : Math.Min(Get2PDist(x, y, e.X[i - 1], e.Y[i - 1]), Get2PDist(x, y, e.X[i % n], e.Y[i % n])));
            }
            if (best == double.MaxValue && e.GetBounds(out a, out b, out c, out d))
                best = Get2PDist(x, y, Math.Max(a, Math.Min(x, c)), Math.Max(b, Math.Min(y, d)));
            return best;
        }

        /// <summary>窓の中に完全に入るエレメントを選択します。戻り値は新たに選択した数。</summary>
        public int Select(bool Append, double dX1, double dY1, double dX2, double dY2) { return SelectArea(Append, dX1, dY1, dX2, dY2, e => true, Within); }

        /// <summary>窓にかかるエレメントを選択します。</summary>
        public int AreaSelect(bool Append, double dX1, double dY1, double dX2, double dY2) { return SelectArea(Append, dX1, dY1, dX2, dY2, e => true, Touches); }

        /// <summary>マスク条件に合い、窓にかかるエレメントを選択します (建具の範囲にかかる壁、梁にかかる壁など、呼び出し側は交差で読みます)。</summary>
        public int MaskedSelect(bool bAppend, double dX1, double dY1, double dX2, double dY2) { return SelectArea(bAppend, dX1, dY1, dX2, dY2, PassesMask, Touches); }

        public int PolySelect(bool Append, int nCount, object dX, object dY)
        {
            double[] px = Take(dX, nCount), py = Take(dY, nCount);
            return SelectWhere(Append, e => e.X.Count > 0 && e.X.Select((x, i) => Geometry.Inside(x, e.Y[i], px, py)).All(b => b));
        }

        /// <summary>エレメント nElmNo の外接矩形にかかる他のエレメントを選択します。</summary>
        public int CrossedSelect(bool bAppend, int nElmNo)
        {
            Element t = Get(nElmNo);
            double a, b, c, d;
            if (t == null || !t.GetBounds(out a, out b, out c, out d)) return 0;
            return SelectWhere(bAppend, e => e.No != nElmNo && Touches(e, a, b, c, d));
        }

        public bool AddSelect(int nElmNo)
        {
            if (Get(nElmNo) == null) return false;
            selection.Add(nElmNo);
            return true;
        }

        public bool RemoveSelect(int nElmNo) { return selection.Remove(nElmNo); }

        public bool ClearSelect()
        {
            selection.Clear();
            picked.Clear();
            return true;
        }

        /// <summary>マスク種類 1: エレメント種類、2: レイヤ番号。同じ種類を再設定すると置き換えます。</summary>
        public bool SetElementMask(short nMaskType, short nCount, object nMaskData)
        {
            masks[nMaskType] = ElmNos(nCount, nMaskData);
            return true;
        }

        public bool ClearElementMask()
        {
            masks.Clear();
            return true;
        }

        #endregion

        #region レイヤ・グループ・タグ

        public short GetLayerCount() { return (short)Doc.Layers.Length; }

        public bool GetLayerNoInfo(short nLayerNo, ref string cLayerName, ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            if (nLayerNo < 0 || nLayerNo >= Doc.Layers.Length) return false;
            Layer l = Doc.Layers[nLayerNo];
            cLayerName = l.Name; bActive = l.Active; bVisible = l.Visible; bSelect = l.Select;
            return true;
        }

        public bool SetLayerNoInfo(short nLayerNo, string cLayerName, bool bActive, bool bVisible, bool bSelect)
        {
            if (nLayerNo < 0 || nLayerNo >= Doc.Layers.Length) return false;
            if (bActive) foreach (Layer x in Doc.Layers) x.Active = false;
            Layer l = Doc.Layers[nLayerNo];
            l.Name = cLayerName ?? ""; l.Active = bActive; l.Visible = bVisible; l.Select = bSelect;
            edited = true;
            return true;
        }

        public bool GetLayerNameInfo(string cLayerName, ref short nLayerNo, ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            for (short i = 0; i < Doc.Layers.Length; i++)
            {
                if (Doc.Layers[i].Name != cLayerName) continue;
                nLayerNo = i;
                return GetLayerNoInfo(i, ref cLayerName, ref bActive, ref bVisible, ref bSelect);
            }
            return false;
        }

        public bool SetLayerNameInfo(string cLayerName, bool bActive, bool bVisible, bool bSelect)
        {
            for (short i = 0; i < Doc.Layers.Length; i++)
            {
                if (Doc.Layers[i].Name == cLayerName) return SetLayerNoInfo(i, cLayerName, bActive, bVisible, bSelect);
            }
            return false;
        }

        /// <summary>各レイヤの表示・選択可否を 0/1 の配列で読みます。</summary>
        public bool GetLayerStatus(short nVisibleSize, ref object vnVisible, short nSelectSize, ref object vnSelect)
        {
            vnVisible = Doc.Layers.Take(nVisibleSize).Select(l => (short)(l.Visible ? 1 : 0)).ToArray();
            vnSelect = Doc.Layers.Take(nSelectSize).Select(l => (short)(l.Select ? 1 : 0)).ToArray();
            return true;
        }

        public bool SetLayerStatus(short nVisibleSize, object vnVisible, short nSelectSize, object vnSelect)
        {
            int[] v = ElmNos(nVisibleSize, vnVisible), s = ElmNos(nSelectSize, vnSelect);
            for (int i = 0; i < v.Length && i < Doc.Layers.Length; i++) Doc.Layers[i].Visible = v[i] != 0;
            for (int i = 0; i < s.Length && i < Doc.Layers.Length; i++) Doc.Layers[i].Select = s[i] != 0;
            return true;
        }

        /// <summary>グループが無ければ作ります。代表エレメントはアクティブレイヤに、from があればその写し (属性・レイヤ・ユーザーエリア) にします。</summary>
        void EnsureGroup(string name, Element from = null)
        {
            if (string.IsNullOrEmpty(name) || Doc.Groups.Contains(name)) return;
            Doc.Groups.Add(name);
            Add(ElementType.Group, new double[0], new double[0], e =>
            {
                if (from != null) { e.Color = from.Color; e.LType = from.LType; e.LWidth = from.LWidth; e.Layer = from.Layer; e.User = (byte[])from.User.Clone(); }
                e.Name = name; e.Group = "";
            });
        }

        public int GetGroupCount() { return Doc.Groups.Count; }

        public bool GetGroup(int nIndex, ref string cName)
        {
            if (nIndex < 0 || nIndex >= Doc.Groups.Count) return false;
            cName = Doc.Groups[nIndex];
            return true;
        }

        /// <summary>以後に追加する図形のグループ。無ければ作ります。空文字でグループなし。</summary>
        public bool SetCurrentGroup(string cName)
        {
            EnsureGroup(cName);
            currentGroup = cName ?? "";
            return true;
        }

        public bool GetCurrentGroup(ref string cName)
        {
            cName = currentGroup;
            return currentGroup.Length > 0;
        }

        /// <summary>
        /// エレメントをグループに入れます。戻り値はエレメント番号 (失敗は 0)。無いグループは、エレメントが抜けるグループの
        /// 代表エレメントの写しとして作ります (部屋貼付けが貼り付けた拾いを新しい部屋の拾いへ移し、その情報を読むため)。
        /// </summary>
        public int SetGroup(int nElmNo, string cGroupName)
        {
            Element e = Get(nElmNo);
            if (e == null || e.Type == ElementType.Group) return 0;
            EnsureGroup(cGroupName, Live.FirstOrDefault(g => g.Type == ElementType.Group && g.Name == e.Group));
            Modify();
            e.Group = cGroupName ?? "";
            return nElmNo;
        }

        /// <summary>グループ名を付け替えます (nElmNo が属するグループ、またはグループの代表エレメント)。</summary>
        public int SetGroupName(int nElmNo, string cGroupName)
        {
            Element e = Get(nElmNo);
            if (e == null || string.IsNullOrEmpty(cGroupName)) return 0;
            string old = e.Type == ElementType.Group ? e.Name : e.Group;
            if (string.IsNullOrEmpty(old) || Doc.Groups.Contains(cGroupName)) return 0;
            Modify();
            Doc.Groups[Doc.Groups.IndexOf(old)] = cGroupName;
            foreach (Element x in Doc.Elements)
            {
                if (x.Group == old) x.Group = cGroupName;
                if (x.Type == ElementType.Group && x.Name == old) x.Name = cGroupName;
            }
            if (currentGroup == old) currentGroup = cGroupName;
            return nElmNo;
        }

        public bool DeleteUnusedGroup()
        {
            List<string> unused = Doc.Groups.Where(g => !Live.Any(e => e.Type != ElementType.Group && e.Group == g)).ToList();
            if (unused.Count == 0) return true;
            Modify();
            foreach (string g in unused)
            {
                Doc.Groups.Remove(g);
                foreach (Element e in Live.Where(e => e.Type == ElementType.Group && e.Name == g)) e.Deleted = true;
            }
            return true;
        }

        public bool SetCurrentTag(int nTag)
        {
            currentTag = nTag;
            return true;
        }

        public int GetCurrentTag() { return currentTag; }

        #endregion

        #region 図面のユーザーエリア

        public bool ClearUserArea() { Doc.User = new byte[0]; return true; }
        public int GetUserAreaSize() { return Doc.User.Length; }
        public bool SetUserAreaInt(int nPos, short intData) { return UserArea.SetShort(ref Doc.User, nPos, intData); }
        public bool SetUserAreaLong(int Pos, int longData) { return UserArea.SetInt(ref Doc.User, Pos, longData); }
        public bool SetUserAreaSingle(int nPos, float sglData) { return UserArea.SetSingle(ref Doc.User, nPos, sglData); }
        public bool SetUserAreaDouble(int nPos, double dblData) { return UserArea.SetDouble(ref Doc.User, nPos, dblData); }
        public bool SetUserAreaStr(int nPos, string strData) { return UserArea.SetStr(ref Doc.User, nPos, strData); }
        public short GetUserAreaInt(int nPos) { return UserArea.GetShort(Doc.User, nPos); }
        public int GetUserAreaLong(int nPos) { return UserArea.GetInt(Doc.User, nPos); }
        public float GetUserAreaSingle(int nPos) { return UserArea.GetSingle(Doc.User, nPos); }
        public double GetUserAreaDouble(int nPos) { return UserArea.GetDouble(Doc.User, nPos); }
        public string GetUserAreaStr(int nPos) { return UserArea.GetStr(Doc.User, nPos); }

        // 配列版: nPos から nCount 個を続けて置きます。戻り値は次の位置。
        public int SetUserAreaIntAry(int nPos, int nCount, object intDataAry)
        {
            foreach (short v in Geometry.Shorts(intDataAry).Take(nCount)) { UserArea.SetShort(ref Doc.User, nPos, v); nPos += 2; }
            return nPos;
        }

        public int SetUserAreaLongAry(int nPos, int nCount, object lngDataAry)
        {
            foreach (int v in Geometry.Ints(lngDataAry).Take(nCount)) { UserArea.SetInt(ref Doc.User, nPos, v); nPos += 4; }
            return nPos;
        }

        public int SetUserAreaSingleAry(int nPos, int nCount, object sglDataAry)
        {
            foreach (double v in Geometry.Doubles(sglDataAry).Take(nCount)) { UserArea.SetSingle(ref Doc.User, nPos, (float)v); nPos += 4; }
            return nPos;
        }

        public int SetUserAreaDoubleAry(int nPos, int nCount, object dblDataAry)
        {
            foreach (double v in Geometry.Doubles(dblDataAry).Take(nCount)) { UserArea.SetDouble(ref Doc.User, nPos, v); nPos += 8; }
            return nPos;
        }

        public int SetUserAreaStrAry(int nPos, int nCount, object strDataAry)
        {
            foreach (object v in ((Array)strDataAry).Cast<object>().Take(nCount)) { string s = Convert.ToString(v); UserArea.SetStr(ref Doc.User, nPos, s); nPos += UserArea.StrSize(s); }
            return nPos;
        }

        public int GetUserAreaIntAry(int nPos, int nCount, ref object intDataAry)
        {
            short[] a = new short[nCount];
            for (int i = 0; i < nCount; i++, nPos += 2) a[i] = UserArea.GetShort(Doc.User, nPos);
            intDataAry = a;
            return nPos;
        }

        public int GetUserAreaLongAry(int nPos, int nCount, ref object lngDataAry)
        {
            int[] a = new int[nCount];
            for (int i = 0; i < nCount; i++, nPos += 4) a[i] = UserArea.GetInt(Doc.User, nPos);
            lngDataAry = a;
            return nPos;
        }

        public int GetUserAreaSingleAry(int nPos, int nCount, ref object sglDataAry)
        {
            float[] a = new float[nCount];
            for (int i = 0; i < nCount; i++, nPos += 4) a[i] = UserArea.GetSingle(Doc.User, nPos);
            sglDataAry = a;
            return nPos;
        }

        public int GetUserAreaDoubleAry(int nPos, int nCount, ref object dblDataAry)
        {
            double[] a = new double[nCount];
            for (int i = 0; i < nCount; i++, nPos += 8) a[i] = UserArea.GetDouble(Doc.User, nPos);
            dblDataAry = a;
            return nPos;
        }

        public int GetUserAreaStrAry(int nPos, int nCount, ref object strDataAry)
        {
            string[] a = new string[nCount];
            for (int i = 0; i < nCount; i++) { a[i] = UserArea.GetStr(Doc.User, nPos); nPos += UserArea.StrSize(a[i]); }
            strDataAry = a;
            return nPos;
        }

        #endregion

        #region 幾何計算

        public double Get2PDist(double dX1, double dY1, double dX2, double dY2) { return Math.Sqrt((dX2 - dX1) * (dX2 - dX1) + (dY2 - dY1) * (dY2 - dY1)); }
        public double GetVectAngle(double dX, double dY) { return Geometry.Angle(dX, dY); }

        /// <summary>ベクトル 1 からベクトル 2 へ左回りに測った角度 (度)</summary>
        public double Get2VectAngle(double dX1, double dY1, double dX2, double dY2)
        {
            double a = Geometry.Angle(dX2, dY2) - Geometry.Angle(dX1, dY1);
            return a < 0 ? a + 360.0 : a;
        }

        public bool GetAngPos(double dX, double dY, double dAngle, double dLength, ref double dPosX, ref double dPosY)
        {
            double r = dAngle * Math.PI / 180.0;
            dPosX = dX + dLength * Math.Cos(r);
            dPosY = dY + dLength * Math.Sin(r);
            return true;
        }

        /// <summary>3 点を通る円弧 (始点 1・通過点 2・終点 3) の中心・半径・始終角</summary>
        public bool Get3PArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, ref double dCx, ref double dCy, ref double dR, ref double dSa, ref double dEa)
        {
            double d = 2 * (dX1 * (dY2 - dY3) + dX2 * (dY3 - dY1) + dX3 * (dY1 - dY2));
            if (Math.Abs(d) < 1e-12) return false;
            double s1 = dX1 * dX1 + dY1 * dY1, s2 = dX2 * dX2 + dY2 * dY2, s3 = dX3 * dX3 + dY3 * dY3;
            dCx = (s1 * (dY2 - dY3) + s2 * (dY3 - dY1) + s3 * (dY1 - dY2)) / d;
            dCy = (s1 * (dX3 - dX2) + s2 * (dX1 - dX3) + s3 * (dX2 - dX1)) / d;
            dR = Get2PDist(dCx, dCy, dX1, dY1);
            double a1 = Geometry.Angle(dX1 - dCx, dY1 - dCy), a3 = Geometry.Angle(dX3 - dCx, dY3 - dCy);
            bool ccw = d > 0;
            dSa = ccw ? a1 : a3;
            dEa = ccw ? a3 : a1;
            return true;
        }

        public bool GetAreaSizePoly(short nCount, object dPosX, object dPosY, ref double dAreaSize, ref double dAreaLength)
        {
            double[] x = Take(dPosX, nCount), y = Take(dPosY, nCount);
            if (x.Length < 3) return false;
            Geometry.Area(x, y, out dAreaSize, out dAreaLength);
            return true;
        }

        public bool GetAreaSizePolyEx(short nCount, object dPosX, object dPosY, object nArc, ref double dAreaSize, ref double dAreaLength)
        {
            return GetAreaSizePoly(nCount, dPosX, dPosY, ref dAreaSize, ref dAreaLength);
        }

        public bool GetAreaSizeElm(short nCount, object nElmNo, ref double dAreaSize, ref double dAreaLength)
        {
            double[] x, y;
            Outline(ElmNos(nCount, nElmNo), out x, out y);
            if (x.Length < 3) return false;
            Geometry.Area(x, y, out dAreaSize, out dAreaLength);
            return true;
        }

        public bool GetGravPointPoly(short nCount, object dPosX, object dPosY, ref double dGPosX, ref double dGPosY)
        {
            return Geometry.Centroid(Take(dPosX, nCount), Take(dPosY, nCount), out dGPosX, out dGPosY);
        }

        public bool GetGravPointElm(short nCount, object nElmNo, ref double dGPosX, ref double dGPosY)
        {
            double[] x, y;
            Outline(ElmNos(nCount, nElmNo), out x, out y);
            return Geometry.Centroid(x, y, out dGPosX, out dGPosY);
        }

        public bool PointInPoly(double dX, double dY, int nCount, object dPX, object dPY) { return Geometry.Inside(dX, dY, Take(dPX, nCount), Take(dPY, nCount)); }
        public bool PointInPolyEx(double dX, double dY, int nCount, object nArc, object dPX, object dPY) { return PointInPoly(dX, dY, nCount, dPX, dPY); }

        public bool PointInElm(double dX, double dY, short nCount, object nElmNo)
        {
            double[] x, y;
            Outline(ElmNos(nCount, nElmNo), out x, out y);
            return x.Length >= 3 && Geometry.Inside(dX, dY, x, y);
        }

        /// <summary>
        /// 点 (dX, dY) から線分への垂線の足。呼出し側 (022, 024, 027) の読み方で、戻り値 0 で足が線分上、
        /// 1 で延長上、-1 で線分が点 (長さ 0)。
        /// </summary>
        public short GetOnPoint(double dX1, double dY1, double dX2, double dY2, double dX, double dY, ref double dXP, ref double dYP)
        {
            double vx = dX2 - dX1, vy = dY2 - dY1, l2 = vx * vx + vy * vy;
            if (l2 < 1e-24) return -1;
            double t = ((dX - dX1) * vx + (dY - dY1) * vy) / l2;
            dXP = dX1 + t * vx; dYP = dY1 + t * vy;
            return (short)(t >= -1e-9 && t <= 1 + 1e-9 ? 0 : 1);
        }

        /// <summary>点 (dX, dY) から線要素への垂線の足。戻り値は GetOnPoint と同じで、線要素でなければ -1。</summary>
        public short GetOnPointElm(int nElmNo, double dX, double dY, ref double dXP, ref double dYP)
        {
            Element e = Get(nElmNo);
            if (e == null || e.Type != ElementType.Line) return -1;
            return GetOnPoint(e.X[0], e.Y[0], e.X[1], e.Y[1], dX, dY, ref dXP, ref dYP);
        }

        #endregion

        #region 表示範囲

        public bool SetViewArea(double dX1, double dY1, double dX2, double dY2)
        {
            viewX1 = dX1; viewY1 = dY1; viewX2 = dX2; viewY2 = dY2;
            ReDraw();
            return true;
        }

        public bool GetViewArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            dX1 = viewX1; dY1 = viewY1; dX2 = viewX2; dY2 = viewY2;
            return true;
        }

        public bool DispZoomWindow(double dX1, double dY1, double dX2, double dY2) { return SetViewArea(Math.Min(dX1, dX2), Math.Min(dY1, dY2), Math.Max(dX1, dX2), Math.Max(dY1, dY2)); }

        public bool SetDrawArea(double dX1, double dY1, double dX2, double dY2, double dScale)
        {
            drawX1 = dX1; drawY1 = dY1; drawX2 = dX2; drawY2 = dY2; drawScale = dScale;
            return true;
        }

        public bool GetDrawArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dScale)
        {
            dX1 = drawX1; dY1 = drawY1; dX2 = drawX2; dY2 = drawY2; dScale = drawScale;
            return true;
        }

        /// <summary>全図形が入るように表示範囲を合わせます。図形が無ければ用紙範囲。</summary>
        public int ZoomFit()
        {
            double x1, y1, x2, y2;
            if (!Geometry.Bounds(Live.Where(e => e.Visible), out x1, out y1, out x2, out y2)) { x1 = drawX1; y1 = drawY1; x2 = drawX2; y2 = drawY2; }
            SetViewArea(x1, y1, x2, y2);
            return 1;
        }

        public void ReDraw()
        {
            if (Invalidated != null) Invalidated(this, EventArgs.Empty);
        }

        public void ReDrawView() { ReDraw(); }

        #endregion

        #region ファイル

        bool SaveOwn(string cFileName)
        {
            if (string.IsNullOrEmpty(cFileName)) return false;
            Doc.DrawArea = new[] { drawX1, drawY1, drawX2, drawY2, drawScale };
            Doc.Save(cFileName);
            edited = false;
            return true;
        }

        bool LoadOwn(string cFileName)
        {
            if (string.IsNullOrEmpty(cFileName) || !File.Exists(cFileName)) return false;
            Document d = Document.Load(cFileName);
            if (d == null) return false;
            Clear();
            Doc = d;
            SetDrawArea(d.DrawArea[0], d.DrawArea[1], d.DrawArea[2], d.DrawArea[3], d.DrawArea[4]);
            return true;
        }

        public bool SaveFile(string cFileName) { return SaveOwn(cFileName); }
        public bool SaveFileEx(string cFileName, short nVer) { return SaveOwn(cFileName); }
        public bool SaveCADFile(string cFileName) { return SaveOwn(cFileName); }
        public bool LoadFile(string cFileName) { return LoadOwn(cFileName); }
        public bool LoadCADFile(string cFileName) { return LoadOwn(cFileName); }

        /// <summary>このスタンドインの形式なら版 1.0.0 を返します。</summary>
        public bool GetFileVersion(string cFileName, ref short nVer, ref short nRev, ref short nMRev)
        {
            if (string.IsNullOrEmpty(cFileName) || !File.Exists(cFileName) || Document.Load(cFileName) == null) return false;
            nVer = 1; nRev = 0; nMRev = 0;
            return true;
        }

        #endregion
    }
}
