using System;
using System.Windows;

namespace TELVOVIO
{
    /// <summary>
    /// A001_010_3D.xaml の相互作用ロジック 平面図(CADBuilder)の図形を3Dコントロールに表示する
    /// </summary>
    public partial class A001_010_3D : Window
    {
        private A001_010_3Dctrl _ctrl3D = new A001_010_3Dctrl();

        public A001_010_3D()
        {
            InitializeComponent();
            this.wf3D.Child = _ctrl3D;
        }

        /// <summary>
        /// 平面図の線・折れ線を3D表示に載せ、全体が見える範囲にする
        /// </summary>
        /// <param name="cb">平面図のCADBuilder</param>
        public void Draw3D(AxCADBuilderLib.AxCADBuilder cb)
        {
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            CADBuilderLib.DrawElements elements = cb.DrawElements();
            for (int i = 0; i < elements.Count; i++)
            {
                CADBuilderLib.DrawElement element = (CADBuilderLib.DrawElement)elements[i];
                if (!element.Visible) continue;
                double[] xAry = null, yAry = null;
                short pointCount = 0;
                object x = null, y = null;
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                if (element.GetPolyData(ref pointCount, 1000, ref x, ref y) && pointCount > 1)
                {
                    xAry = (double[])x;
                    yAry = (double[])y;
                }
                else if (element.GetLineData(ref x1, ref y1, ref x2, ref y2))
                {
                    pointCount = 2;
                    xAry = new double[] { x1, x2 };
                    yAry = new double[] { y1, y2 };
                }
                else
                {
                    continue;
                }
                short color = 0, lineType = 0, lineWidth = 0, layerNo = 0;
                double factor = 0;
                element.GetAttr(ref color, ref lineType, ref lineWidth, ref factor, ref layerNo);
                for (int j = 0; j < pointCount - 1; j++)
                {
                    _ctrl3D.view3D.AddLine((uint)color, layerNo, element.Type, 0, xAry[j], yAry[j], 0, xAry[j + 1], yAry[j + 1], 0);
                }
                for (int j = 0; j < pointCount; j++)
                {
                    minX = Math.Min(minX, xAry[j]); maxX = Math.Max(maxX, xAry[j]);
                    minY = Math.Min(minY, yAry[j]); maxY = Math.Max(maxY, yAry[j]);
                }
            }
            if (minX <= maxX)
            {
                _ctrl3D.view3D.SetViewArea(minX, minY, 0, maxX, maxY, 0);
            }
            _ctrl3D.view3D.ReDraw();
        }
    }
}
