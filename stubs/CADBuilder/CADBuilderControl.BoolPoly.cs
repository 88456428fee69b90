/*
 * スタンドイン (代替実装): CADBuilder コントロールの多角形のブール演算 GetBoolPolyLine。
 * nFlag 2 は 2 つの閉じた多角形の和 (合わせた外形)、3 は共通部分 (重なったポリゴン) で、計算は Clipper2 パッケージに
 * 任せます (一直線上の点は除きます)。円弧の点も折線の頂点として扱います。答えは各ループを閉じた (始点を終点に繰り返した) 点の並びで、
 * nPoly に点ごとのループ番号 (1 から)、nPType に点の種類 (0 = 直線) を入れます。
 * 結果がないとき、nSize 点に収まらないとき、ほかの nFlag は false を返します。
 */
namespace CADBuilderStandIn
{
    using System.Collections.Generic;
    using System.Linq;
    using Clipper2Lib;

    public partial class CADBuilderControl
    {
        public bool GetBoolPolyLine(short nFlag, short nPnum1, object nPType1, object dPolyX1, object dPolyY1, short nPnum2, object nPType2, object dPolyX2, object dPolyY2, ref short nNPnum, short nSize, ref object nPoly, ref object nPType, ref object dNPolyX, ref object dNPolyY)
        {
            if (nFlag != 2 && nFlag != 3) return false;
            ClipperD clipper = new ClipperD(4) { PreserveCollinear = false };
            clipper.AddSubject(ClipPath(dPolyX1, dPolyY1, nPnum1));
            clipper.AddClip(ClipPath(dPolyX2, dPolyY2, nPnum2));
            PathsD loops = new PathsD();
            clipper.Execute(nFlag == 2 ? ClipType.Union : ClipType.Intersection, FillRule.NonZero, loops);
            loops.RemoveAll(p => p.Count < 3);
            int count = loops.Sum(p => p.Count + 1);
            if (count == 0 || count > nSize) return false;

            short[] no = new short[nSize], kind = new short[nSize];
            double[] x = new double[nSize], y = new double[nSize];
            int i = 0;
            for (int l = 0; l < loops.Count; l++)
            {
                foreach (PointD p in loops[l].Concat(new[] { loops[l][0] }))
                {
                    no[i] = (short)(l + 1); x[i] = p.x; y[i] = p.y; i++;
                }
            }
            nNPnum = (short)count;
            nPoly = no; nPType = kind; dNPolyX = x; dNPolyY = y;
            return true;
        }

        static PathD ClipPath(object dX, object dY, int n)
        {
            double[] x = Take(dX, n), y = Take(dY, n);
            PathD path = new PathD();
            for (int i = 0; i < System.Math.Min(x.Length, y.Length); i++) path.Add(new PointD(x[i], y[i]));
            return path;
        }
    }
}
