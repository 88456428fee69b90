/*
 * スタンドイン (代替実装): CADBuilder ActiveX CAD コントロール (CLSID 269764e3-6338-42a7-85da-2be4a9690376)
 * が内部に持つ図面データの代わり。COM コントロールを作れない環境 (Mono など) で AxCADBuilder が
 * CADBuilderControl を使うときの状態置き場です。CAD システムそのものは作り直していません:
 * プログラムが追加した図形 (種類・座標・属性・ユーザーエリア・タグ・グループ)、レイヤ、グループを
 * 保持し、このスタンドイン独自のファイル形式で保存・読込します。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// 図形エレメント 1 件。種類ごとの形状は座標列 X/Y と数値列 V、文字列 Str/Name で持ちます。
    /// </summary>
    [Serializable]
    internal sealed class Element
    {
        public int No;
        public short Type;
        public bool Deleted;
        public bool Visible = true;
        public short Color;
        public short LType;
        public short LWidth;
        public short Layer;
        public double LFactor = 1.0;
        public int Tag;
        public string Group = "";
        public short ZOrder;
        public List<double> X = new List<double>();
        public List<double> Y = new List<double>();
        /// <summary>折線の円弧フラグ、寸法の補助点個数など、種類ごとの整数データ</summary>
        public List<short> N = new List<short>();
        /// <summary>半径・角度・倍率など、種類ごとの実数データ</summary>
        public List<double> V = new List<double>();
        public string Str = "";
        public string Name = "";
        /// <summary>
        /// 構成図形: ハッチ・ペイントの輪郭 (コントロールが作る見えない写しで、レイヤ 0)、配置した部品の図形。
        /// 図面のエレメントではなく (番号を持たず)、このエレメントと共に移り、複写され、保存されます。
        /// </summary>
        public List<Element> Comps = new List<Element>();
        public uint PaintColor;
        public short PaintType;
        public short ColorCount;
        public int Gradient1, Gradient2, Gradient3;
        public int Alpha = 255;
        public byte[] User = new byte[0];

        public Element Clone()
        {
            Element e = (Element)MemberwiseClone();
            e.X = new List<double>(X);
            e.Y = new List<double>(Y);
            e.N = new List<short>(N);
            e.V = new List<double>(V);
            e.Comps = Comps.Select(c => c.Clone()).ToList();
            e.User = (byte[])User.Clone();
            return e;
        }

        /// <summary>構成図形にする写し (図面の番号・グループ・タグ・ユーザーエリアを持たない)。outline ならハッチ・ペイントの輪郭 (見えない、レイヤ 0)。</summary>
        public Element Comp(bool outline)
        {
            Element c = Clone();
            c.No = 0; c.Group = ""; c.Tag = 0; c.User = new byte[0];
            if (outline) { c.Visible = false; c.Layer = 0; }
            return c;
        }

        /// <summary>
        /// 外接矩形。円・円弧は中心と半径 (V[0]) から、1 点の文字列は定義点から文字高さ (V[0])・文字幅 (V[1]) × 文字数の枠を
        /// 定義点の位置 (N[0]: 1 左下～9 右上、テンキーの並び) に合わせて角度 (V[2]) だけ回したものから求めます。
        /// </summary>
        public bool GetBounds(out double x1, out double y1, out double x2, out double y2)
        {
            x1 = y1 = x2 = y2 = 0;
            if (X.Count == 0) return false;
            x1 = X.Min(); y1 = Y.Min(); x2 = X.Max(); y2 = Y.Max();
            if ((Type == ElementType.Text || Type == ElementType.TextString) && X.Count == 1 && V.Count > 2)
            {
                int p = N.Count > 0 && N[0] >= 1 && N[0] <= 9 ? N[0] - 1 : 0;
                double w = V[1] * Str.Length, h = V[0], l = -w * (p % 3) / 2, b = -h * (p / 3) / 2, rad = V[2] * Math.PI / 180;
                double[] cx = { l, l + w, l + w, l }, cy = { b, b, b + h, b + h };
                double[] px = cx.Select((x, i) => X[0] + x * Math.Cos(rad) - cy[i] * Math.Sin(rad)).ToArray();
                double[] py = cx.Select((x, i) => Y[0] + x * Math.Sin(rad) + cy[i] * Math.Cos(rad)).ToArray();
                x1 = px.Min(); y1 = py.Min(); x2 = px.Max(); y2 = py.Max();
            }
            if ((Type == ElementType.Circle || Type == ElementType.Arc || Type == ElementType.Ellips || Type == ElementType.EllipsArc) && V.Count > 0)
            {
                double r = Type == ElementType.Ellips || Type == ElementType.EllipsArc ? Math.Max(V[0], V.Count > 1 ? V[1] : 0) : V[0];
                x1 = X[0] - r; y1 = Y[0] - r; x2 = X[0] + r; y2 = Y[0] + r;
            }
            // 部品は配置点と図形 (構成図形) の外接矩形
            double cx1, cy1, cx2, cy2;
            if (Type == ElementType.Part && Geometry.Bounds(Comps, out cx1, out cy1, out cx2, out cy2))
            {
                x1 = Math.Min(x1, cx1); y1 = Math.Min(y1, cy1); x2 = Math.Max(x2, cx2); y2 = Math.Max(y2, cy2);
            }
            return true;
        }
    }

    /// <summary>エレメント種類 (K-PDF の ELEMENT 列挙と同じ番号)</summary>
    internal static class ElementType
    {
        public const short Point = 1, Line = 2, Circle = 3, Arc = 4, Poly = 5, Ellips = 6, EllipsArc = 7, Bezier = 8,
            Dim = 9, Text = 10, TextString = 11, Part = 12, PartDef = 13, Bitmap = 14, Hatch = 15, Group = 16, Paint = 17;
    }

    [Serializable]
    internal sealed class Layer
    {
        public string Name = "";
        public bool Active;
        public bool Visible = true;
        public bool Select = true;
    }

    /// <summary>
    /// 図面 1 枚分の状態 (エレメント・レイヤ・グループ)。Undo 用に丸ごと複製できます。
    /// </summary>
    internal sealed class Document
    {
        public const int LayerCount = 256;
        const string Header = "CADBuilderStandIn/1";

        public List<Element> Elements = new List<Element>();
        public Layer[] Layers = NewLayers();
        public List<string> Groups = new List<string>();
        /// <summary>図面全体のユーザーエリア (コントロールの SetUserArea* が書く)</summary>
        public byte[] User = new byte[0];
        /// <summary>用紙範囲と縮尺 (SetDrawArea の X1,Y1,X2,Y2,dScale)。ファイルに保存し、読込でコントロールに戻します。</summary>
        public double[] DrawArea = { 0, 0, 420, 297, 1 };

        static Layer[] NewLayers()
        {
            Layer[] l = new Layer[LayerCount];
            for (int i = 0; i < l.Length; i++) l[i] = new Layer();
            l[0].Active = true;
            return l;
        }

        public Document Clone()
        {
            Document d = new Document();
            d.Elements = Elements.Select(e => e.Clone()).ToList();
            d.Layers = Layers.Select(l => new Layer { Name = l.Name, Active = l.Active, Visible = l.Visible, Select = l.Select }).ToArray();
            d.Groups = new List<string>(Groups);
            d.User = (byte[])User.Clone();
            return d;
        }

        public Element Find(int no)
        {
            int i = Elements.BinarySearch(new Element { No = no }, Comparer<Element>.Create((a, b) => a.No.CompareTo(b.No)));
            return i >= 0 ? Elements[i] : null;
        }

        public int NextNo { get { return Elements.Count == 0 ? 1 : Elements[Elements.Count - 1].No + 1; } }

        public short ActiveLayer
        {
            get
            {
                for (short i = 0; i < Layers.Length; i++) if (Layers[i].Active) return i;
                return 0;
            }
        }

        /// <summary>独自形式で保存します。</summary>
        public void Save(string fileName)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName), System.Text.Encoding.UTF8))
            {
                w.Write(Header);
                w.Write(Layers.Length);
                foreach (Layer l in Layers) { w.Write(l.Name ?? ""); w.Write(l.Active); w.Write(l.Visible); w.Write(l.Select); }
                w.Write(Groups.Count);
                foreach (string g in Groups) w.Write(g);
                w.Write(User.Length); w.Write(User);
                w.Write(Elements.Count);
                foreach (Element e in Elements) Write(w, e);
                foreach (double a in DrawArea) w.Write(a);
                // 構成図形は用紙範囲の後に、エレメントの順に (以前の形式のファイルには無い)
                foreach (Element e in Elements) WriteComps(w, e);
            }
        }

        static void Write(BinaryWriter w, Element e)
        {
            w.Write(e.No); w.Write(e.Type); w.Write(e.Deleted); w.Write(e.Visible);
            w.Write(e.Color); w.Write(e.LType); w.Write(e.LWidth); w.Write(e.Layer); w.Write(e.LFactor);
            w.Write(e.Tag); w.Write(e.Group ?? ""); w.Write(e.ZOrder);
            w.Write(e.X.Count); for (int i = 0; i < e.X.Count; i++) { w.Write(e.X[i]); w.Write(e.Y[i]); }
            w.Write(e.N.Count); foreach (short s in e.N) w.Write(s);
            w.Write(e.V.Count); foreach (double v in e.V) w.Write(v);
            w.Write(e.Str ?? ""); w.Write(e.Name ?? "");
            // 以前の形式で元図形の番号の並びがあった所 (今は常に 0 個)
            w.Write(0);
            w.Write(e.PaintColor); w.Write(e.PaintType); w.Write(e.ColorCount);
            w.Write(e.Gradient1); w.Write(e.Gradient2); w.Write(e.Gradient3); w.Write(e.Alpha);
            w.Write(e.User.Length); w.Write(e.User);
        }

        static void WriteComps(BinaryWriter w, Element e)
        {
            w.Write(e.Comps.Count);
            foreach (Element c in e.Comps) { Write(w, c); WriteComps(w, c); }
        }

        /// <summary>独自形式のファイルを読みます。形式が違えば null を返します。</summary>
        public static Document Load(string fileName)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(fileName), System.Text.Encoding.UTF8))
            {
                try
                {
                    if (r.ReadString() != Header) return null;
                }
                catch (Exception)
                {
                    return null;
                }
                Document d = new Document();
                int nl = r.ReadInt32();
                d.Layers = new Layer[nl];
                for (int i = 0; i < nl; i++) d.Layers[i] = new Layer { Name = r.ReadString(), Active = r.ReadBoolean(), Visible = r.ReadBoolean(), Select = r.ReadBoolean() };
                int ng = r.ReadInt32();
                for (int i = 0; i < ng; i++) d.Groups.Add(r.ReadString());
                d.User = r.ReadBytes(r.ReadInt32());
                int ne = r.ReadInt32();
                Dictionary<Element, List<int>> refs = new Dictionary<Element, List<int>>();
                for (int k = 0; k < ne; k++) d.Elements.Add(Read(r, refs));
                // 用紙範囲を持たない以前のファイルは既定の範囲 (縮尺 1)
                if (r.BaseStream.Position < r.BaseStream.Length) for (int i = 0; i < d.DrawArea.Length; i++) d.DrawArea[i] = r.ReadDouble();
                if (r.BaseStream.Position < r.BaseStream.Length) foreach (Element e in d.Elements) ReadComps(r, e);
                // 構成図形を持たない以前のファイルは、ハッチ・ペイントの元図形 (番号の並び) の写しを輪郭にします
                else foreach (KeyValuePair<Element, List<int>> p in refs) p.Key.Comps = p.Value.Select(d.Find).Where(e => e != null).Select(e => e.Comp(true)).ToList();
                return d;
            }
        }

        /// <summary>エレメント 1 件。以前の形式の元図形の番号の並びがあれば refs に入れます。</summary>
        static Element Read(BinaryReader r, Dictionary<Element, List<int>> refs)
        {
            Element e = new Element();
            e.No = r.ReadInt32(); e.Type = r.ReadInt16(); e.Deleted = r.ReadBoolean(); e.Visible = r.ReadBoolean();
            e.Color = r.ReadInt16(); e.LType = r.ReadInt16(); e.LWidth = r.ReadInt16(); e.Layer = r.ReadInt16(); e.LFactor = r.ReadDouble();
            e.Tag = r.ReadInt32(); e.Group = r.ReadString(); e.ZOrder = r.ReadInt16();
            int np = r.ReadInt32(); for (int i = 0; i < np; i++) { e.X.Add(r.ReadDouble()); e.Y.Add(r.ReadDouble()); }
            int nn = r.ReadInt32(); for (int i = 0; i < nn; i++) e.N.Add(r.ReadInt16());
            int nv = r.ReadInt32(); for (int i = 0; i < nv; i++) e.V.Add(r.ReadDouble());
            e.Str = r.ReadString(); e.Name = r.ReadString();
            int nr = r.ReadInt32();
            if (nr > 0) refs[e] = Enumerable.Range(0, nr).Select(i => r.ReadInt32()).ToList();
            e.PaintColor = r.ReadUInt32(); e.PaintType = r.ReadInt16(); e.ColorCount = r.ReadInt16();
            e.Gradient1 = r.ReadInt32(); e.Gradient2 = r.ReadInt32(); e.Gradient3 = r.ReadInt32(); e.Alpha = r.ReadInt32();
            e.User = r.ReadBytes(r.ReadInt32());
            return e;
        }

        static void ReadComps(BinaryReader r, Element e)
        {
            int n = r.ReadInt32();
            for (int i = 0; i < n; i++) { Element c = Read(r, null); ReadComps(r, c); e.Comps.Add(c); }
        }
    }

    /// <summary>
    /// ユーザーエリア (エレメントやコントロールが持つバイト列) の読み書き。位置はバイト単位で、
    /// 文字列はシフト JIS のバイト列と終端 0 で置かれます。
    /// </summary>
    internal static class UserArea
    {
        static readonly System.Text.Encoding Sjis = GetSjis();

        static System.Text.Encoding GetSjis()
        {
            try { return System.Text.Encoding.GetEncoding(932); }
            catch (Exception) { return System.Text.Encoding.UTF8; }
        }

        static byte[] Ensure(byte[] buf, int size)
        {
            if (buf.Length >= size) return buf;
            byte[] b = new byte[size];
            Buffer.BlockCopy(buf, 0, b, 0, buf.Length);
            return b;
        }

        public static bool Write(ref byte[] buf, int pos, byte[] data)
        {
            if (pos < 0) return false;
            buf = Ensure(buf, pos + data.Length);
            Buffer.BlockCopy(data, 0, buf, pos, data.Length);
            return true;
        }

        static byte[] Read(byte[] buf, int pos, int len)
        {
            byte[] b = new byte[len];
            if (pos >= 0 && pos < buf.Length) Buffer.BlockCopy(buf, pos, b, 0, Math.Min(len, buf.Length - pos));
            return b;
        }

        public static bool SetShort(ref byte[] buf, int pos, short v) { return Write(ref buf, pos, BitConverter.GetBytes(v)); }
        public static bool SetInt(ref byte[] buf, int pos, int v) { return Write(ref buf, pos, BitConverter.GetBytes(v)); }
        public static bool SetSingle(ref byte[] buf, int pos, float v) { return Write(ref buf, pos, BitConverter.GetBytes(v)); }
        public static bool SetDouble(ref byte[] buf, int pos, double v) { return Write(ref buf, pos, BitConverter.GetBytes(v)); }
        public static bool SetStr(ref byte[] buf, int pos, string v)
        {
            byte[] s = Sjis.GetBytes(v ?? "");
            byte[] d = new byte[s.Length + 1];
            Buffer.BlockCopy(s, 0, d, 0, s.Length);
            return Write(ref buf, pos, d);
        }

        public static short GetShort(byte[] buf, int pos) { return BitConverter.ToInt16(Read(buf, pos, 2), 0); }
        public static int GetInt(byte[] buf, int pos) { return BitConverter.ToInt32(Read(buf, pos, 4), 0); }
        public static float GetSingle(byte[] buf, int pos) { return BitConverter.ToSingle(Read(buf, pos, 4), 0); }
        public static double GetDouble(byte[] buf, int pos) { return BitConverter.ToDouble(Read(buf, pos, 8), 0); }
        public static string GetStr(byte[] buf, int pos)
        {
            if (pos < 0 || pos >= buf.Length) return "";
            int end = pos;
            while (end < buf.Length && buf[end] != 0) end++;
            return Sjis.GetString(buf, pos, end - pos);
        }
        public static int StrSize(string v) { return Sjis.GetByteCount(v ?? "") + 1; }
    }
}
