/*
 * Draws a shot's geometry into the hosted CADBuilder control, copies the view out as a square
 * bitmap, and lets the user move and scale the view. Each create method clears the control and
 * filters the rows to the shot, sorted by EDA_NO. It adds lines, arcs or polygons through a
 * DrawObjController bound to the control, fits the view to them, and sizes text from the fitted
 * view height. It then adds labels, copies the bitmap and clears the controller. Key, wheel and
 * button-3 handlers all read the view rectangle, shift or scale it, and set it back with a redraw,
 * with the button handlers sharing _svPos to measure a drag.
 */
using CADBuilderLib;
using K_FN_CAD_CLIENT;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;



namespace K_FN_CLIENT.CAD
{
    public partial class FNCADBuilder : UserControl
    {
        /// <summary>
        /// Text height factor for edge labels: 0.75 times the fitted view height, so a view 200
        /// units tall gives text 150 units high.
        /// </summary>
        private const double SHOT_KEIJO_MOJI_KEISU = 0.75;
        /// <summary>
        /// Text height factor for piece numbers: 0.25 times the fitted view height, so a view 200
        /// units tall gives text 50 units high.
        /// </summary>
        private const double SHOT_KONKYO_MOJI_KEISU = 0.25;
        /// <summary>
        /// 親画面の設定または取得を行います。
        /// </summary>
        public G100_001_ShiageLandania Main { get; set; }
        
        public FNCADBuilder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Drawing coordinates (X, Y) saved on button-3 press and read on release to compute the
        /// pan offset.
        /// </summary>
        private double[] _svPos = new double[2];

        private void axCADBuilder1_OnButtonDown(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEvent e)
        {
            string groupName = "";
            if (e.nButton == 1)
            {
                // Hit-tests a zero-size box at the click point; only a positive count is handled,
                // so SelectElements is indexed only when it holds at least one entry.
                if (0 < axCADBuilder1.Select(false, e.dX, e.dY, e.dX, e.dY))
                {
                    CADBuilderLib.DrawElements elmS = (CADBuilderLib.DrawElements)axCADBuilder1.SelectElements();
                    CADBuilderLib.DrawElement el1 = (CADBuilderLib.DrawElement)elmS[0];
                    el1.GetGroup(ref groupName);
                };
            }
            else if (e.nButton == 2)
            {
            }
            else if (e.nButton == 3)
            {
                // Only the press position is stored here; the view moves once, on release, rather
                // than while dragging.
                _svPos[0] = e.dX;
                _svPos[1] = e.dY;

            };
        }

        private void axCADBuilder1_OnButtonUp(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEvent e)
        {
            double[] bx = new double[4];

            if (e.nButton == 1)
            {

            }
            else if (e.nButton == 2)
            {
            }
            else if (e.nButton == 3)
            {
                // The view rectangle arrives as (xmin, ymin, xmax, ymax), as the X and Y
                // adjustments below show.
                axCADBuilder1.GetViewArea(ref bx[0], ref bx[1], ref bx[2], ref bx[3]);
                // Shifts both edges by press minus release so the grabbed point lands under the
                // cursor: pressing at X=100 and releasing at X=120 subtracts 20, moving the
                // drawing 20 units right.
                bx[0] = bx[0] + _svPos[0] - e.dX;
                bx[2] = bx[2] + _svPos[0] - e.dX;
                bx[1] = bx[1] + _svPos[1] - e.dY;
                bx[3] = bx[3] + _svPos[1] - e.dY;
                axCADBuilder1.SetViewArea(bx[0], bx[1], bx[2], bx[3]);
                axCADBuilder1.ReDraw();

            };
        }

        private void axCADBuilder1_OnMouseWheel(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEvent e)
        {
            // Maps the wheel onto the zoom keys: 109 is Keys.Subtract (zoom out) and 107 is
            // Keys.Add (zoom in); a zero delta also zooms in.
            if (e.nDelta < 0)
            {
                keydownEventCB(109);
            }
            else
            {
                keydownEventCB(107);
            }

        }

        /// <summary>
        /// キー押下時のイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axCADBuilder1_KeyDownEvent(object sender, AxCADBuilderLib._DCADBuilderEvents_KeyDownEvent e)
        {
            keydownEventCB(e.nKeyCode);
        }

        /// <summary>
        /// Shared by the key and wheel handlers: it reads the view, moves or scales the rectangle
        /// for the given key code, and applies it only for a handled key.
        /// </summary>
        private bool keydownEventCB(int keyCode)
        {
            double[] bx = new double[4];
            double len;
            double cx;
            double cy;
            double[] org = new double[2];
            bool ret = true;

            // 表示範囲を取得します
            axCADBuilder1.GetViewArea(ref bx[0], ref bx[1], ref bx[2], ref bx[3]);

            switch (keyCode)
            {
                // Arrow keys shift the view by a tenth of its own size, so the step scales with
                // zoom: a view 50 units tall moves 5 units.
                case (int)Keys.Up:
                    // リアルタイムズーム上移動
                    len = (bx[3] - bx[1]) / 10.0;
                    bx[1] = bx[1] + len;
                    bx[3] = bx[3] + len;
                    break;
                case (int)Keys.Right:
                    // リアルタイムズーム右移動
                    len = (bx[2] - bx[0]) / 10.0;
                    bx[0] = bx[0] + len;
                    bx[2] = bx[2] + len;
                    break;
                case (int)Keys.Down:
                    // リアルタイムズーム下移動
                    len = (bx[3] - bx[1]) / 10.0;
                    bx[1] = bx[1] - len;
                    bx[3] = bx[3] - len;
                    break;
                case (int)Keys.Left:
                    // リアルタイムズーム左移動
                    len = (bx[2] - bx[0]) / 10.0;
                    bx[0] = bx[0] - len;
                    bx[2] = bx[2] - len;
                    break;
                // Keeps the centre and sets each half-extent to 0.40 of the full width or height,
                // so the view shrinks to 80% of its size: a width of 100 becomes 80 (about 1.25x
                // magnification).
                case (int)Keys.PageUp:
                case (int)Keys.Add:
                    // リアルタイムズーム拡大
                    org[0] = (bx[0] + bx[2]) / 2.0;
                    org[1] = (bx[1] + bx[3]) / 2.0;
                    cx = (bx[2] - bx[0]) * 0.40;
                    cy = (bx[3] - bx[1]) * 0.40;
                    bx[0] = org[0] - cx;
                    bx[2] = org[0] + cx;
                    bx[1] = org[1] - cy;
                    bx[3] = org[1] + cy;
                    break;
                case (int)Keys.PageDown:
                case (int)Keys.Subtract:
                    // リアルタイムズーム縮小
                    org[0] = (bx[0] + bx[2]) / 2.0;
                    org[1] = (bx[1] + bx[3]) / 2.0;
                    // Half-extent of 0.60 of the full size makes the view 120% as large, so a
                    // width of 100 becomes 120.
                    cx = (bx[2] - bx[0]) * 0.60;
                    cy = (bx[3] - bx[1]) * 0.60;
                    bx[0] = org[0] - cx;
                    bx[2] = org[0] + cx;
                    bx[1] = org[1] - cy;
                    bx[3] = org[1] + cy;
                    break;

                default:
                    // Unhandled keys leave the view untouched and cause no redraw.
                    ret = false;
                    break;
            }
            if (ret)
            {
                axCADBuilder1.SetViewArea(bx[0], bx[1], bx[2], bx[3]);
                axCADBuilder1.ReDraw();
            }
            return true;
        }

        /// <summary>
        /// マウス移動時のイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axCADBuilder1_OnMouseMove(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEvent e)
        {

        }

        /// <summary>
        /// CADに出力描画します(塗装出荷場所集計表 | 表形式表示データ)
        /// </summary>
        /// <param name="prmShot">ショットデータ</param>
        /// <param name="prmShotZahyo">座標データ</param>
        public void createShotPrintImage(UdtShotInf prmShot
                                , IEnumerable<UdtShotZahyoInf> prmShotZahyo)
        {
            // Removes earlier drawing so the bitmap holds only this shot.
            axCADBuilder1.Clear();

            // ショットデータ-出力対象絞込/シート形状座標-FNO昇順
            IEnumerable<UdtShotZahyoInf> lshotZahyoF = prmShotZahyo.Where(x => x.SHOT_NO == prmShot.SHOT_NO).OrderBy(x => x.EDA_NO).ToArray();

            AxCADBuilderLib.AxCADBuilder lcb = new AxCADBuilderLib.AxCADBuilder();
            // コントローラ生成
            lcb = this.axCADBuilder1;
            // 色を設定
            lcb = setColor(lcb);

            // コントローラを初期設定
            K_FN_CAD_CLIENT.DrawObjController gcont = new DrawObjController();
            // The controller draws into the same hosted control, so the elements it adds appear in
            // the view that ZoomFit and CopyBitmap work on.
            gcont.DrawCtrl = lcb;

            // 図形描画番号
            int[] bno = new int[lshotZahyoF.Count() * 2];
            // bno has one slot for each edge and one for each label, filled in order through ix1.
            int ix1 = 0;

            // 活字位置座標
            List<Tuple<string, Point>> pos = new List<Tuple<string, Point>>() { };
            // The rows were materialised with ToArray, so Count and this loop read the same
            // filtered, EDA_NO-ordered set without re-running the query.
            foreach (UdtShotZahyoInf buf in lshotZahyoF)
            {
                double[] ba0 = new double[1] { 0 };
                double[] ba1 = new double[1] { 0 };
                // A false ENKO_FLG marks a straight edge; a true one marks an arc given by its
                // centre, radius and start and end angles.
                if (buf.ENKO_FLG == false)
                {
                    bno[ix1] = gcont.AddLine((Double)buf.SHITEN_X_ZAHYO, (Double)buf.SHITEN_Y_ZAHYO, (Double)buf.SHUTEN_X_ZAHYO, (Double)buf.SHUTEN_Y_ZAHYO);
                    double bdist = lcb.Get2PDist((Double)buf.SHITEN_X_ZAHYO, (Double)buf.SHITEN_Y_ZAHYO, (Double)buf.SHUTEN_X_ZAHYO, (Double)buf.SHUTEN_Y_ZAHYO);
                    double bangl = lcb.GetVectAngle((Double)buf.SHUTEN_X_ZAHYO - (Double)buf.SHITEN_X_ZAHYO, (Double)buf.SHUTEN_Y_ZAHYO - (Double)buf.SHITEN_Y_ZAHYO);
                    // Walks half the edge length from the start along the edge's angle, giving its
                    // midpoint as the label anchor.
                    lcb.GetAngPos((Double)buf.SHITEN_X_ZAHYO, (Double)buf.SHITEN_Y_ZAHYO, bangl, bdist / 2, ref ba0[0], ref ba1[0]);

                    pos.Add(Tuple.Create<string, Point>(buf.SHOT_HEN_KIGO, new Point() { X = ba0[0], Y = ba1[0] }));
                    ix1++;
                }
                else
                {
                    bno[ix1] = gcont.AddArc2((Double)buf.CENTER_X_ZAHYO, (Double)buf.CENTER_Y_ZAHYO, (Double)buf.HANKEI, (Double)buf.SHIKAKU, (Double)buf.SHUKAKU);
                    double bang;
                    bang = (Double)buf.SHUKAKU;
                    // Handles arcs that wrap past 0 degrees: start 350 and end 10 become 350 to
                    // 370, so the midpoint angle is 360 instead of 180 on the wrong side.
                    if ((Double)buf.SHUKAKU < (Double)buf.SHIKAKU) bang += 360;
                    // The label sits on the arc itself, at the middle angle and the full radius.
                    double bpos = (Double)(((Double)buf.SHIKAKU + (bang - (Double)buf.SHIKAKU) / 2));
                    lcb.GetAngPos((Double)buf.CENTER_X_ZAHYO, (Double)buf.CENTER_Y_ZAHYO, bpos, (Double)buf.HANKEI, ref ba0[0], ref ba1[0]);

                    pos.Add(Tuple.Create<string, Point>(buf.SHOT_HEN_KIGO, new Point() { X = ba0[0], Y = ba1[0] }));
                    ix1++;
                }
            }

            // ￥res1
            lcb.ZoomFit();

            // 表全体のウィンドウを取得
            double x0 = 0, x1 = 0, y0 = 0, y1 = 0;

            // Read after ZoomFit, so the rectangle covers only the edges; labels added later do
            // not change it.
            lcb.GetViewArea(ref x0, ref y0, ref x1, ref y1);

            // 文字サイズの設定
            int wint = (int)(lcb.Get2PDist(x0, y0, x0, y1)* SHOT_KEIJO_MOJI_KEISU);
            // The text size is set from the fitted view, so labels keep the same size relative to
            // the shape whatever its real scale.
            lcb.TextHeight = wint;
            lcb.TextWidth = wint;
            // 1 anchors each label at its upper left, per the table below.
            lcb.TextPosition = 1;

            foreach (Tuple<string, Point> buf in pos)
            {
                // 1	左上	Upper Left
                // 2	中上	Upper Center
                // 3	右上	Upper Right
                // 4	左中	Center Left
                // 5	中央	Center
                // 6	右中	Center Right
                // 7	左下	Lower Left
                // 8	中下	Lower Center
                // 9	右下	Lower Right
                double[] p1 = new double[1] { buf.Item2.X };
                double[] p2 = new double[1] { buf.Item2.Y };
                // All labels share the text settings made above, which must be set before these
                // strings are added.
                bno[ix1] = gcont.AddString(1, p1, p2, buf.Item1);
                ix1++;
            }

            // 画面全体の描画
            lcb.GetViewArea(ref x0, ref y0, ref x1, ref y1);
            // 拡大・縮小を反映
            int dim = Math.Max(this.Width, this.Height);
            // Copies the current view to a square bitmap whose side is the larger of the control's
            // width and height, then clears the controller's elements.
            gcont.CopyBitmap(x0, y0, x1, y1, dim ,dim );
            gcont.Clear();
        }

        /// <summary>
        /// CADに出力描画します(塗装出荷場所集計表 | 板出荷場所図 | 板コントロール)
        /// </summary>
        /// <param name="prmShot">ショットデータ</param>
        /// <param name="prmShotKonkyo">塗装板取図番号データ</param>
        public void createKonkyoPrintImage(UdtShotInf prmShot
                                , IEnumerable<UdtShotKonkyoInf> prmShotKonkyo)
        {
            // Starts from an empty drawing, as in the shot image.
            axCADBuilder1.Clear();

            // ショットデータ-出力対象絞込/シート形状座標-FNO昇順
            IEnumerable<UdtShotKonkyoInf> lshotKonkyoF = prmShotKonkyo.Where(x => x.SHOT_NO == prmShot.SHOT_NO).OrderBy(x => x.EDA_NO).ToArray();

            AxCADBuilderLib.AxCADBuilder lcb = new AxCADBuilderLib.AxCADBuilder();
            // コントローラ生成
            lcb = this.axCADBuilder1;
            // 色を設定
            lcb = setColor(lcb);
            K_FN_CAD_CLIENT.DrawObjController gcont = new DrawObjController();
            // The controller draws into the hosted control, so ZoomFit and CopyBitmap see these
            // elements.
            gcont.DrawCtrl = lcb;

            // 図形描画番号
            int bxyc = lshotKonkyoF.Where(x => x.ENKO_FLG == true).Count();
            // bno needs one slot per row for its shape, one per label, and an extra one per arc
            // for a possible chord line.
            int[] bno = new int[lshotKonkyoF.Count() * 2 + bxyc];
            int ix1 = 0;

            // 種別
            // 1  :任意図形
            // 2  :別形板在り > 在り > 内板線
            // 3  :別形板無し > 無し > 板無し
            List<Tuple<int, short, int[]>> tpno = new List<Tuple<int, short, int[]>>() { };

            // Each row yields one label entry in tpno holding its EDA_NO, a type code and the
            // element numbers that make up the piece; EDA_NO.Value throws
            // InvalidOperationException when EDA_NO is null.
            foreach (UdtShotKonkyoInf g in lshotKonkyoF)
            {
                if (g.ENKO_FLG == false)
                {
                    // ポリゴンを生成
                    // 座標配列を設定
                    double[] ze = new double[4];
                    double[] zf = new double[4];
                    // Null corners become 0, so a row with missing coordinates still draws a
                    // polygon, with those corners placed at the origin.
                    ze[0] = (double)(g.ZAHYO_X1 == null ? 0 : g.ZAHYO_X1);
                    ze[1] = (double)(g.ZAHYO_X2 == null ? 0 : g.ZAHYO_X2);
                    ze[2] = (double)(g.ZAHYO_X3 == null ? 0 : g.ZAHYO_X3);
                    ze[3] = (double)(g.ZAHYO_X4 == null ? 0 : g.ZAHYO_X4);
                    zf[0] = (double)(g.ZAHYO_Y1 == null ? 0 : g.ZAHYO_Y1);
                    zf[1] = (double)(g.ZAHYO_Y2 == null ? 0 : g.ZAHYO_Y2);
                    zf[2] = (double)(g.ZAHYO_Y3 == null ? 0 : g.ZAHYO_Y3);
                    zf[3] = (double)(g.ZAHYO_Y4 == null ? 0 : g.ZAHYO_Y4);
                    // Draws a closed four-point polygon from the paired X and Y arrays.
                    bno[ix1] = gcont.AddPoly(4, ze, zf);

                    int[] jk = new int[] { bno[ix1] };
                    // Type 1 tells GetGravPointElm that the label is placed from a single element.
                    tpno.Add(Tuple.Create<int, short, int[]>(g.EDA_NO.Value, 1, jk));

                    ix1++;
                }
                else
                {
                    // The arc is added first; when a chord follows, it takes the next slot.
                    bno[ix1] = gcont.AddArc2((Double)(g.CHUSHIN_ZAHYO_X == null ? 0 : g.CHUSHIN_ZAHYO_X)
                                            , (Double)(g.CHUSHIN_ZAHYO_Y == null ? 0 : g.CHUSHIN_ZAHYO_Y)
                                            , (Double)(g.HANKEI == null ? 0 : g.HANKEI)
                                            , (Double)(g.SHIKAKU == null ? 0 : g.SHIKAKU)
                                            , (Double)(g.SHUKAKU == null ? 0 : g.SHUKAKU));
                    // 丸付き型板線の処理
                    if (g.SHIKAKU != g.SHUKAKU)
                    {
                        // Steps to the chord slot so that bno[ix1 - 1] still holds the arc's
                        // number.
                        ix1++;

                        double px0 = 0, py0 = 0, px1 = 0, py1 = 0;
                        // Finds the arc's two end points at its start and end angles on the
                        // radius; the line between them closes the arc into a segment.
                        lcb.GetAngPos((Double)(g.CHUSHIN_ZAHYO_X == null ? 0 : g.CHUSHIN_ZAHYO_X)
                                    , (Double)(g.CHUSHIN_ZAHYO_Y == null ? 0 : g.CHUSHIN_ZAHYO_Y)
                                    , (Double)(g.SHIKAKU == null ? 0 : g.SHIKAKU)
                                    , (Double)(g.HANKEI == null ? 0 : g.HANKEI)
                                    , ref px0
                                    , ref py0);
                        lcb.GetAngPos((Double)(g.CHUSHIN_ZAHYO_X == null ? 0 : g.CHUSHIN_ZAHYO_X)
                                    , (Double)(g.CHUSHIN_ZAHYO_Y == null ? 0 : g.CHUSHIN_ZAHYO_Y)
                                    , (Double)(g.SHUKAKU == null ? 0 : g.SHUKAKU)
                                    , (Double)(g.HANKEI == null ? 0 : g.HANKEI)
                                    , ref px1
                                    , ref py1);

                        // The chord joins the arc's ends, closing the outline.
                        bno[ix1] = gcont.AddLine(px0, py0, px1, py1);

                        // Type 2 with both element numbers lets the label be placed from the arc
                        // and chord together.
                        int[] jk = new int[] { bno[ix1 - 1], bno[ix1] };
                        tpno.Add(Tuple.Create<int, short, int[]>(g.EDA_NO.Value, 2, jk));
                    }
                    else
                    {
                        // When start and end angles match, no chord is drawn and the arc alone is
                        // treated as a type-1 element.
                        int[] jk = new int[] { bno[ix1] };
                        tpno.Add(Tuple.Create<int, short, int[]>(g.EDA_NO.Value, 1, jk));
                    }

                    // Steps past the arc or, if a chord was drawn, past the chord.
                    ix1++;
                }
            }

            // ￥res1
            lcb.ZoomFit();

            // 文字出力位置を求めます
            double x0 = 0, x1 = 0, y0 = 0, y1 = 0;   // 表全体のウィンドウを取得
            // Read after ZoomFit so the text size follows the fitted shapes, not the earlier view.
            lcb.GetViewArea(ref x0, ref y0, ref x1, ref y1);

            // 文字サイズの設定
            int wint = (int)(lcb.Get2PDist(x0, y0, x0, y1) * SHOT_KONKYO_MOJI_KEISU);
            // A quarter of the view height, smaller than the edge labels, since one number is
            // drawn per piece.
            lcb.TextHeight = wint;
            lcb.TextWidth = wint;
            // 4 anchors each number at its centre left, per the position table in
            // createShotPrintImage.
            lcb.TextFrameType = 5;
            lcb.TextPosition = 4;

            foreach (Tuple<int, short, int[]> buf in tpno)
            {
                double[] ba0 = new double[1] { 0 };
                double[] ba1 = new double[1] { 0 };
                // The anchor comes from GetGravPointElm for the element numbers of each piece, so
                // each number is drawn at the point it returns for its own piece.
                lcb.GetGravPointElm(buf.Item2, buf.Item3, ref ba0[0], ref ba1[0]);
                bno[ix1] = gcont.AddString(1, ba0, ba1, buf.Item1.ToString());
                ix1++;
            }

            // 画面全体の描画
            lcb.GetViewArea(ref x0, ref y0, ref x1, ref y1);
            // Fixed square output size, independent of the control's size, unlike the shot image.
            int dim = 571;      //対象JPGサイズ
            gcont.CopyBitmap(x0, y0, x1, y1, dim, dim);
            gcont.Clear();
        }

        /// <summary>
        /// CAD要素（背景色・線の色）設定
        /// </summary>
        /// <param name="cb">コントローラ生成</param>
        /// <returns></returns>
        private AxCADBuilderLib.AxCADBuilder setColor(AxCADBuilderLib.AxCADBuilder cb)
        {
            // 背景色を透明で設定
            System.Drawing.Color cl = System.Drawing.Color.Transparent;
            // Packs the colour as blue×65536 + green×256 + red, the order the palette expects; the
            // alpha channel is not part of the value.
            int rgb = cl.B * 256 * 256 + cl.G * 256 + cl.R;
            // Palette slot 13 holds the background colour; both the drawing area and the
            // background refer to it by index.
            cb.set_ColorPallet(13, rgb);
            // 背景色を設定
            cb.DrawAreaColor = 13;
            cb.BackGroundColor = 13;
            // 線の色を設定
            cl = System.Drawing.Color.Black;
            rgb = cl.B * 256 * 256 + cl.G * 256 + cl.R;
            // Palette slot 1 holds black, and lines are drawn with that index.
            cb.set_ColorPallet(1, rgb);
            cb.LineColor = 1;
            return cb;
        }
    }
}
