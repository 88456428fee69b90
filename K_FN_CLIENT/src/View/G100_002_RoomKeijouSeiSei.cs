/*
 * Draws a room outline as a WPF Polygon on a Canvas, scaled to fit the polygon's Width and Height,
 * and places one edge label beside each labelled side. CreateRoomKeijo resets the static state and
 * derives a scale factor from the room's maximum X/Y sizes. It then writes the outline's vertices
 * into peakZahyo and hands them to ShapeCreated, which fills and adds the polygon, works out a
 * screen offset and calls CreateHeyaSunpoZahyo. That method uses setMushiChotenList to decide,
 * edge by edge, whether a label is shown and how far it is shifted, then puts each label at its
 * edge's midpoint. All working data lives in static fields, so CreateHeyaSunpoZahyo relies on
 * peakZahyo, cnt, printFlg and the offsets left by the preceding CreateRoomKeijo call, and calls
 * must not interleave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using SOLREMEX.DataObject.DObject;
using System.Windows.Media;
using System.Runtime.ExceptionServices;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部屋形状作図クラス
    /// </summary>
    public class G100_002_RoomKeijouSeiSei
    {
        //定数
        private const double DEFAULT_WIDTH_1_DIGIT = 36.1;
        /// <summary>
        /// Fallback label widths used by getActualWidth when a label has not been measured yet
        /// (ActualWidth is 0); which one applies depends on the length of the label text.
        /// </summary>
        private const double DEFAULT_WIDTH_2_DIGIT = 40.25;
        private const double DEFAULT_WIDTH_3_DIGIT = 45.8;
        /// <summary>
        /// Fallback label height returned by getActualHeight while ActualHeight is still 0.
        /// </summary>
        private const double DEFAULT_HEIGHT = 20.16;
        /// <summary>
        /// Text lengths matched against the screen label text "letter)" plus a two-decimal value:
        /// "a)5.00" has 6 characters, "a)12.50" has 7 and "a)123.00" has 8, so one, two or three
        /// integer digits select the width constants above.
        /// </summary>
        private const int CONTENT_LENGTH_1_DIGIT = 6;
        private const int CONTENT_LENGTH_2_DIGIT = 7;
        private const int CONTENT_LENGTH_3_DIGIT = 8;

        /// <summary>
        /// Outline vertices in display units; only the first cnt entries are valid. 28 is the most
        /// a free-form outline can produce: 3 for each notched corner (4 corners) plus 4 for each
        /// middle notch (4 sides). CreateRoomKeijo allocates a fresh array on every call.
        /// </summary>
        private static System.Windows.Point[] peakZahyo = new System.Windows.Point[28];  //形状の頂点座標
        private static System.Windows.Point[] labelZahyo = new System.Windows.Point[28]; //ラベル表示座標
        /// <summary>
        /// Passed to Dispatcher.Invoke at Render priority so that pending dispatcher work at that
        /// priority or above can run before a label's size is read.
        /// </summary>
        private static Action EmptyDelegate = delegate() { };

        //部屋形状系
        private enum CIRCULAR_REFERENCE
        {
            REF1 = 0,
            REF2,
            REF3,
            REF4,
            REF5,
            REF6,
            REF7,
            REF8,
        }

        //形状区分
        private enum SHAPE_KBN
        {
            /// <summary>
            /// These values are compared both with the room-level kind (HEYA_KEIJHO_KBN) and with
            /// the kind of each corner or side part. Room kinds 3 and 4 have no member here and are
            /// compared as literals in CreateRoomKeijo.
            /// </summary>
            NORHING = 0,
            SQUARE,
            TRIANGLE
        }

        //補正改定区分
        private enum HOSEI_LEVEL
        {
            /// <summary>
            /// How far a screen label is lifted from its edge midpoint: FULL subtracts the whole
            /// label height from Top, so the label sits above the point. HALF subtracts half, which
            /// centres it vertically. NONE subtracts nothing, so it hangs below. setMushiChotenList
            /// gives top edges FULL, vertical edges HALF and bottom edges NONE.
            /// </summary>
            NONE = 0,
            HALF,
            FULL
        }

        //G100から部屋形状作図を呼出す処理
        public enum callFunc
        {
            SHIAGE_LANDANIA = 0,
            HEYA_KEIJYO_SAKUZU,
            HEYA_KEIJYO_TOUROKU,
            PRINT
        }


        private static Dictionary<CIRCULAR_REFERENCE, decimal?> circularReference { get; set; }
        private static Dictionary<CIRCULAR_REFERENCE, decimal?> previewChangeing { get; set; }
        /// <summary>
        /// Room maximum sizes in model units, taken from Heya.MAX_SUNPO_X/Y; 0 when the source
        /// value is null.
        /// </summary>
        private static double XSunpo { get; set; }
        private static double YSunpo { get; set; }
        /// <summary>
        /// Room maximum sizes after division by Keisu, i.e. the outline's extent in display units.
        /// </summary>
        private static double dispXSunpo { get; set; }
        private static double dispYSunpo { get; set; }
        /// <summary>
        /// Drawing area, taken from the polygon's Width and Height at the start of CreateRoomKeijo.
        /// </summary>
        private static double maxWidth { get; set; }
        private static double maxHeight { get; set; }
        /// <summary>
        /// Model units per display unit; the larger of the X and Y ratios, so the outline fits the
        /// drawing area in both directions.
        /// </summary>
        private static double Keisu { get; set; }
        /// <summary>
        /// Number of vertices written to peakZahyo; CreateHeyaSunpoZahyo reads it to know how many
        /// edges exist.
        /// </summary>
        private static int cnt { get; set; }
        private static Polygon zuke { get; set; }
        /// <summary>
        /// Offset subtracted from every label position to turn polygon-relative midpoints into
        /// canvas positions; set by ShapeCreated.
        /// </summary>
        private static double labelZahyoHoseiX { get; set; }
        private static double labelZahyoHoseiY { get; set; }
        /// <summary>
        /// Keyed by edge index i (the edge from vertex i to vertex i+1). Item1 says whether the
        /// edge gets a label, Item2 gives the vertical shift level used on screen.
        /// </summary>
        private static Dictionary<int, Tuple<bool, HOSEI_LEVEL>> labelHoseiDic { get; set; }
        /// <summary>
        /// True when drawing for a printed report: labels then show only the letter, are measured
        /// with FormattedText and are not shifted by the screen offset.
        /// </summary>
        private static bool printFlg { get; set; }

        /// <summary>
        /// ラベルを座標を補正して部屋形状に沿って配置します。
        /// </summary>
        /// <param name="RommKeijouInf"></param>
        /// <param name="RoomKeijou"></param>
        public static void CreateRoomKeijo(DObjShiageRoomFigure RommKeijouInf, List<Label> henLabel, ref Canvas RoomKeijou, Polygon polygon, Boolean chohyoFlg = false)
        {

            // Without labels nothing is touched, not even the shared state or the canvas.
            if (henLabel == null)
            {
                return;
            }

            // Set first because ShapeCreated, CreateHeyaSunpoZahyo and getStringSize all branch on
            // it.
            printFlg = chohyoFlg;

            //変数の初期化
            XSunpo = 0;
            YSunpo = 0;
            dispXSunpo = 0;
            dispYSunpo = 0;
            // The polygon's own size is the target area. Its points and all canvas children,
            // labels included, are cleared and re-added by ShapeCreated, and peakZahyo is
            // reallocated so slots beyond cnt are zero.
            maxWidth = polygon.Width;
            maxHeight = polygon.Height;
            cnt = 0;
            polygon.Points.Clear();
            RoomKeijou.Children.Clear();
            peakZahyo = new Point[28];

            foreach (Label label in henLabel)
            {
                // Blanked before any early return below, so a room that cannot be drawn leaves
                // empty labels rather than the previous room's values.
                label.Content = null;
            }

            // No shape data: return with an empty canvas and blank labels.
            if (RommKeijouInf.Keijo == null)
            {
                return;
            }

            if (RommKeijouInf.Heya.MAX_SUNPO_X != null)
            {
                XSunpo = (double)RommKeijouInf.Heya.MAX_SUNPO_X;
            }

            if (RommKeijouInf.Heya.MAX_SUNPO_Y != null)
            {
                YSunpo = (double)RommKeijouInf.Heya.MAX_SUNPO_Y;
            }

            // A missing or zero size means there is nothing to scale; returning here also keeps
            // the ratio below from dividing a size of 0.
            if (XSunpo == 0 || YSunpo == 0)
            {
                return;
            }

            // Worked example: XSunpo 6000, YSunpo 3000 on a 300 x 200 polygon gives ratios 20 and
            // 15, so Keisu is 20 and the outline becomes 300 x 150, filling the width.
            if ((XSunpo / maxWidth) > (YSunpo / maxHeight))
            {
                Keisu = XSunpo / maxWidth;
            }
            else
            {
                Keisu = YSunpo / maxHeight;
            }

            // Guards the divisions by Keisu that follow.
            if (Keisu == 0)
            {
                return;
            }
            // From the example above: 6000 / 20 = 300 and 3000 / 20 = 150.
            dispXSunpo = XSunpo / Keisu;
            dispYSunpo = YSunpo / Keisu;

            // Free-form room: each part appends its vertices in turn, going clockwise on screen
            // from the top-left corner through the top, right side, bottom and left side. The
            // order matters because the polygon joins consecutive points and setMushiChotenList
            // assigns edge labels in the same order.
            if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == Convert.ToInt32(SHAPE_KBN.NORHING))
            {

                //左上
                if (RommKeijouInf.Keijo.HIDARI_UE_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    // Plain corner: a single vertex at the origin.
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.HIDARI_UE_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    // Square notch cut from the corner: down the left side to HIDARI_UE_Y, across
                    // to HIDARI_UE_X, then up to the top edge. With Keisu 20 and a 1000 x 600
                    // notch the vertices are (0,30), (50,30) and (50,0).
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.HIDARI_UE_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_UE_X / Keisu;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.HIDARI_UE_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_UE_X / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.HIDARI_UE_KEIJO_KBN == (int)SHAPE_KBN.TRIANGLE)
                {
                    // Triangular cut: one diagonal from (0, HIDARI_UE_Y) to (HIDARI_UE_X, 0), each
                    // divided by Keisu.
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.HIDARI_UE_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_UE_X / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                }

                //上中
                if (RommKeijouInf.Keijo.UE_NAKA_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    //上中なし                
                }
                else if (RommKeijouInf.Keijo.UE_NAKA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    //上中正方形
                    double sa = XSunpo - (double)RommKeijouInf.Keijo.HIDARI_UE_X - (double)RommKeijouInf.Keijo.UE_NAKA_X - (double)RommKeijouInf.Keijo.MIGI_UE_X;
                    // sa is half of the top width left after the left corner, the middle notch and
                    // the right corner widths, so the notch is centred between the corner cuts.
                    // The corner widths are subtracted whatever the corner kinds are. Example:
                    // 6000 - 1000 - 1000 - 2000 = 2000, sa = 1000, so the notch runs from 2000 to
                    // 3000 model units.
                    sa = sa / 2;
                    // Positions are summed in model units and only then divided by Keisu.
                    peakZahyo[cnt].X = ((double)RommKeijouInf.Keijo.HIDARI_UE_X + sa) / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                    peakZahyo[cnt].X = ((double)RommKeijouInf.Keijo.HIDARI_UE_X + sa) / Keisu;
                    // The notch reaches UE_NAKA_Y into the room; the next two vertices form its
                    // floor and the fourth returns to the top edge.
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.UE_NAKA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = ((double)RommKeijouInf.Keijo.HIDARI_UE_X + sa + (double)RommKeijouInf.Keijo.UE_NAKA_X) / Keisu;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.UE_NAKA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = ((double)RommKeijouInf.Keijo.HIDARI_UE_X + sa + (double)RommKeijouInf.Keijo.UE_NAKA_X) / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                }

                //右上
                if (RommKeijouInf.Keijo.MIGI_UE_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    // Plain corner: the single vertex is the top-right corner of the scaled
                    // outline.
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.MIGI_UE_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    // Square notch: along the top to MIGI_UE_X short of the right side, down to
                    // MIGI_UE_Y, then out to the right side.
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_UE_X / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_UE_X / Keisu;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.MIGI_UE_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.MIGI_UE_Y / Keisu;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.MIGI_UE_KEIJO_KBN == (int)SHAPE_KBN.TRIANGLE)
                {
                    // Triangular cut: diagonal from the top edge to the right side.
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_UE_X / Keisu;
                    peakZahyo[cnt].Y = 0;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.MIGI_UE_Y / Keisu;
                    cnt++;
                }

                //右中
                if (RommKeijouInf.Keijo.MIGI_NAKA_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    //右中なし            
                }
                else if (RommKeijouInf.Keijo.MIGI_NAKA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    //右中正方形
                    double sa = YSunpo - (double)RommKeijouInf.Keijo.MIGI_UE_Y - (double)RommKeijouInf.Keijo.MIGI_NAKA_Y - (double)RommKeijouInf.Keijo.MIGI_SHITA_Y;
                    // Same centring as the top middle, applied to the right side's height between
                    // the top-right and bottom-right corner heights.
                    sa = sa / 2;
                    // The notch goes inward (leftwards) by MIGI_NAKA_X and is MIGI_NAKA_Y tall,
                    // listed top to bottom.
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = ((double)RommKeijouInf.Keijo.MIGI_UE_Y + sa) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_NAKA_X / Keisu;
                    peakZahyo[cnt].Y = ((double)RommKeijouInf.Keijo.MIGI_UE_Y + sa) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_NAKA_X / Keisu;
                    peakZahyo[cnt].Y = ((double)RommKeijouInf.Keijo.MIGI_UE_Y + sa + (double)RommKeijouInf.Keijo.MIGI_NAKA_Y) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = ((double)RommKeijouInf.Keijo.MIGI_UE_Y + sa + (double)RommKeijouInf.Keijo.MIGI_NAKA_Y) / Keisu;
                    cnt++;
                }

                //右下
                if (RommKeijouInf.Keijo.MIGI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    // Plain corner: bottom-right corner of the scaled outline.
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.MIGI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    // Square notch: up the right side by MIGI_SHITA_Y, in by MIGI_SHITA_X, then
                    // down to the bottom edge.
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.MIGI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.TRIANGLE)
                {
                    // Triangular cut: diagonal from the right side down to the bottom edge.
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                }

                //下中
                if (RommKeijouInf.Keijo.SHITA_NAKA_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    //下中なし          
                }
                else if (RommKeijouInf.Keijo.SHITA_NAKA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    //下中正方形
                    double sa = XSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_X - (double)RommKeijouInf.Keijo.SHITA_NAKA_X - (double)RommKeijouInf.Keijo.MIGI_SHITA_X;
                    // Half of the bottom width left after both bottom corner widths and the middle
                    // notch width, centring the notch.
                    sa = sa / 2;
                    // The bottom is walked right to left, so X is measured back from the right:
                    // XSunpo minus the right corner width and sa, then minus SHITA_NAKA_X for the
                    // notch's far side.
                    peakZahyo[cnt].X = (XSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X - sa) / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                    peakZahyo[cnt].X = (XSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X - sa) / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.SHITA_NAKA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (XSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X - sa - (double)RommKeijouInf.Keijo.SHITA_NAKA_X) / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.SHITA_NAKA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (XSunpo - (double)RommKeijouInf.Keijo.MIGI_SHITA_X - sa - (double)RommKeijouInf.Keijo.SHITA_NAKA_X) / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                }

                //左下
                if (RommKeijouInf.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.NORHING)
                {
                    // Plain corner: the bottom-left corner.
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    // Square notch: along the bottom to HIDARI_SHITA_X, up by HIDARI_SHITA_Y, then
                    // out to the left side.
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y / Keisu;
                    cnt++;
                }
                else if (RommKeijouInf.Keijo.HIDARI_SHITA_KEIJO_KBN == (int)SHAPE_KBN.TRIANGLE)
                {
                    // Triangular cut: diagonal from the bottom edge up to the left side.
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_SHITA_X / Keisu;
                    peakZahyo[cnt].Y = dispYSunpo;
                    cnt++;
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y / Keisu;
                    cnt++;
                }

                //左中
                if (RommKeijouInf.Keijo.HIDARI_NAKA_KEIJO_KBN == (int)SHAPE_KBN.SQUARE)
                {
                    //左中正方形
                    double sa = YSunpo - (double)RommKeijouInf.Keijo.HIDARI_UE_Y - (double)RommKeijouInf.Keijo.HIDARI_NAKA_Y - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y;
                    // The left side is walked upwards, so Y starts at YSunpo minus the bottom-left
                    // corner height and sa and decreases by HIDARI_NAKA_Y. This is the last part;
                    // the polygon closes itself back to the first vertex.
                    sa = sa / 2;
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = (YSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y - sa) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_NAKA_X / Keisu;
                    peakZahyo[cnt].Y = (YSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y - sa) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.HIDARI_NAKA_X / Keisu;
                    peakZahyo[cnt].Y = (YSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y - sa - (double)RommKeijouInf.Keijo.HIDARI_NAKA_Y) / Keisu;
                    cnt++;
                    peakZahyo[cnt].X = 0;
                    peakZahyo[cnt].Y = (YSunpo - (double)RommKeijouInf.Keijo.HIDARI_SHITA_Y - sa - (double)RommKeijouInf.Keijo.HIDARI_NAKA_Y) / Keisu;
                    cnt++;
                }
            }
            else if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == Convert.ToInt32(SHAPE_KBN.SQUARE))
            {
                // Room kind 1: four vertices with the bottom edge spanning the full width and the
                // top edge running from DAIKEI_HIDARI to DAIKEI_HIDARI + DAIKEI_CHUO when those
                // values are positive, giving slanted sides. Most coordinates are kept 1 display
                // unit inside the area.
                if (RommKeijouInf.Keijo.DAIKEI_HIDARI > 0)
                {
                    peakZahyo[cnt].X = (double)RommKeijouInf.Keijo.DAIKEI_HIDARI / Keisu;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }

                if (RommKeijouInf.Keijo.DAIKEI_MIGI > 0)
                {
                    // Example with Keisu 20, DAIKEI_HIDARI 1000 and DAIKEI_CHUO 4000: the top edge
                    // runs from X 50 to 250 - 1 = 249.
                    peakZahyo[cnt].X = ((double)RommKeijouInf.Keijo.DAIKEI_CHUO + (double)RommKeijouInf.Keijo.DAIKEI_HIDARI) / Keisu - 1;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = dispXSunpo;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }

                peakZahyo[cnt].X = dispXSunpo;
                peakZahyo[cnt].Y = dispYSunpo - 1;
                cnt++;

                peakZahyo[cnt].X = 1;
                peakZahyo[cnt].Y = dispYSunpo - 1;
                cnt++;
            }
            else if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == Convert.ToInt32(SHAPE_KBN.TRIANGLE))
            {
                // Room kind 2: the left side spans the full height at X 1, and the right side (at
                // X dispXSunpo - 1) is shortened. It starts DAIKEI_HIDARI down and ends at
                // DAIKEI_HIDARI + DAIKEI_CHUO when DAIKEI_MIGI is positive.
                peakZahyo[cnt].X = 1;
                peakZahyo[cnt].Y = 1;
                cnt++;
                if (RommKeijouInf.Keijo.DAIKEI_HIDARI > 0)
                {
                    peakZahyo[cnt].X = dispXSunpo - 1;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.DAIKEI_HIDARI / Keisu + 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = dispXSunpo - 1;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }

                if (RommKeijouInf.Keijo.DAIKEI_MIGI > 0)
                {
                    peakZahyo[cnt].X = dispXSunpo - 1;
                    peakZahyo[cnt].Y = ((double)RommKeijouInf.Keijo.DAIKEI_CHUO + (double)RommKeijouInf.Keijo.DAIKEI_HIDARI) / Keisu - 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = dispXSunpo - 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }

                peakZahyo[cnt].X = 1;
                peakZahyo[cnt].Y = dispYSunpo - 1;
                cnt++;
            }
            else if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == 3)
            {
                // Room kind 3: the top spans the full width. The bottom edge is measured from the
                // right side: its right end is DAIKEI_HIDARI in from the right, and its left end
                // is DAIKEI_HIDARI + DAIKEI_CHUO in from the right.
                peakZahyo[cnt].X = 1;
                peakZahyo[cnt].Y = 1;
                cnt++;

                peakZahyo[cnt].X = dispXSunpo - 1;
                peakZahyo[cnt].Y = 1;
                cnt++;

                if (RommKeijouInf.Keijo.DAIKEI_HIDARI > 0)
                {
                    peakZahyo[cnt].X = dispXSunpo - (double)RommKeijouInf.Keijo.DAIKEI_HIDARI / Keisu - 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = dispXSunpo - 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }

                if (RommKeijouInf.Keijo.DAIKEI_MIGI > 0)
                {
                    peakZahyo[cnt].X = dispXSunpo - ((double)RommKeijouInf.Keijo.DAIKEI_CHUO + (double)RommKeijouInf.Keijo.DAIKEI_HIDARI) / Keisu + 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }
            }
            else if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == 4)
            {
                // Room kind 4: the right side spans the full height. The left side is shortened,
                // starting DAIKEI_MIGI below the top and ending DAIKEI_HIDARI above the bottom
                // when those values are positive.
                if (RommKeijouInf.Keijo.DAIKEI_MIGI > 0)
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = (double)RommKeijouInf.Keijo.DAIKEI_MIGI / Keisu + 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = 1;
                    cnt++;
                }

                peakZahyo[cnt].X = dispXSunpo - 1;
                peakZahyo[cnt].Y = 1;
                cnt++;

                peakZahyo[cnt].X = dispXSunpo - 1;
                peakZahyo[cnt].Y = dispYSunpo - 1;
                cnt++;

                if (RommKeijouInf.Keijo.DAIKEI_HIDARI > 0)
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = dispYSunpo - (double)RommKeijouInf.Keijo.DAIKEI_HIDARI / Keisu - 1;
                    cnt++;
                }
                else
                {
                    peakZahyo[cnt].X = 1;
                    peakZahyo[cnt].Y = dispYSunpo - 1;
                    cnt++;
                }
            }

            // Any other room kind reaches here with cnt 0, so an empty polygon is drawn.
            ShapeCreated(peakZahyo, 1, cnt, RoomKeijou, polygon, RommKeijouInf, henLabel);
        }

        /// <summary>
        /// 形状作図を行います。(ラベル表示座標自動計算)
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="Kbn"></param>
        /// <param name="cnt"></param>
        /// <param name="RoomKeijou"></param>
        /// <param name="polygon"></param>
        /// <param name="RommKeijouInf"></param>
        /// <param name="henLabel"></param>
        private static void ShapeCreated(Point[] p1, int Kbn, int cnt, Canvas RoomKeijou,
            Polygon polygon, DObjShiageRoomFigure RommKeijouInf, List<Label> henLabel)
        {
            // On screen the outline is filled gray with a dim stroke; for the report only the
            // stroke is set, to black.
            if (!printFlg)
            {
                polygon.Fill = Brushes.Gainsboro;
                polygon.Stroke = Brushes.DimGray;
            }
            else
            {
                polygon.Stroke = Brushes.Black;
            }
            
            // Only the cnt vertices written by CreateRoomKeijo are used; the rest of the 28-slot
            // array is ignored.
            for (int i = 0; i < cnt; i++)
            {
                polygon.Points.Add(p1[i]);
            }

            // Re-added because CreateRoomKeijo cleared the canvas children.
            RoomKeijou.Children.Add(polygon);

            //作図後に表示座標設定
            System.Windows.Point start = new System.Windows.Point(0, 0);
            System.Windows.Point end = new System.Windows.Point(0, 0);
            if (!printFlg)
            {
                // PointToScreen throws when the visual is not connected to a PresentationSource,
                // so an unconnected canvas takes the fixed offset below instead.
                if (PresentationSource.FromVisual(RoomKeijou) != null)
                {
                    Point formScreen = RoomKeijou.PointToScreen(new System.Windows.Point(0, 0));
                    System.Windows.Point polyScreen = polygon.PointToScreen(new System.Windows.Point(0, 0));
                    // When the polygon's origin coincides with the canvas origin, a fixed offset
                    // is used: start (0,0) and end (20,20) give labelZahyoHosei of -20, moving
                    // every label 20 right and 20 down. Otherwise the offset is canvas screen
                    // position minus polygon screen position, so subtracting it adds the polygon's
                    // offset within the canvas.
                    if (formScreen.X == polyScreen.X && formScreen.Y == polyScreen.Y)
                    {
                        end = new Point(20, 20);
                    }
                    else
                    {
                        start = RoomKeijou.PointToScreen(new System.Windows.Point(0, 0));
                        end = polygon.PointToScreen(new System.Windows.Point(0, 0));
                    }
                }
                else
                {
                    end = new Point(20, 20);
                }
            }

            // In report mode start and end both stay (0,0), so no offset is applied.
            labelZahyoHoseiX = start.X - end.X;
            labelZahyoHoseiY = start.Y - end.Y;

            //ラベル表示座標設定
            CreateHeyaSunpoZahyo(RommKeijouInf, ref henLabel);

            //ラベルの貼り付け
            foreach(Label item in henLabel)
            {
                // Adding an element that is already in Children would throw, so only labels not
                // yet on the canvas are added.
                if (!RoomKeijou.Children.Cast<object>().Any(x => x == item))
                {
                    RoomKeijou.Children.Add(item);
                }
            }
        }

        /// <summary>
        /// ラベルの座標補正を行う処理(new)
        /// </summary>
        /// <param name="RommKeijouInf"></param>
        /// <param name="henLabel"></param>
        public static void CreateHeyaSunpoZahyo(DObjShiageRoomFigure RommKeijouInf, ref List<Label> henLabel)
        {
            //画面
            if (!printFlg)
            {
                // Screen text is the letter, ")" and the edge length with two decimals, e.g.
                // "a)12.50", or just "a)" when the length is null. The list must hold at least 24
                // labels.
                henLabel[0].Content = "a)" +  (RommKeijouInf.Keijo.HEN_A == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_A).ToString("0.00")); //laHenA
                henLabel[1].Content = "b)" + (RommKeijouInf.Keijo.HEN_B == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_B).ToString("0.00")); //laHenB
                henLabel[2].Content = "c)" + (RommKeijouInf.Keijo.HEN_C == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_C).ToString("0.00")); //laHenC
                henLabel[3].Content = "d)" + (RommKeijouInf.Keijo.HEN_D == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_D).ToString("0.00")); //laHenD
                henLabel[4].Content = "e)" + (RommKeijouInf.Keijo.HEN_E == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_E).ToString("0.00")); //laHenE
                henLabel[5].Content = "f)" + (RommKeijouInf.Keijo.HEN_F == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_F).ToString("0.00")); //laHenF
                henLabel[6].Content = "g)" + (RommKeijouInf.Keijo.HEN_G == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_G).ToString("0.00")); //laHenG
                henLabel[7].Content = "h)" + (RommKeijouInf.Keijo.HEN_H == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_H).ToString("0.00")); //laHenH
                henLabel[8].Content = "i)" + (RommKeijouInf.Keijo.HEN_I == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_I).ToString("0.00")); //laHenI
                henLabel[9].Content = "j)" + (RommKeijouInf.Keijo.HEN_J == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_J).ToString("0.00")); //laHenJ
                henLabel[10].Content = "k)" + (RommKeijouInf.Keijo.HEN_K == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_K).ToString("0.00")); //laHenK
                henLabel[11].Content = "l)" + (RommKeijouInf.Keijo.HEN_L == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_L).ToString("0.00")); //laHenL
                henLabel[12].Content = "m)" + (RommKeijouInf.Keijo.HEN_M == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_M).ToString("0.00")); //laHenM
                henLabel[13].Content = "n)" + (RommKeijouInf.Keijo.HEN_N == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_N).ToString("0.00")); //laHenN
                henLabel[14].Content = "o)" + (RommKeijouInf.Keijo.HEN_O == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_O).ToString("0.00")); //laHenO
                henLabel[15].Content = "p)" + (RommKeijouInf.Keijo.HEN_P == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_P).ToString("0.00")); //laHenP
                henLabel[16].Content = "q)" + (RommKeijouInf.Keijo.HEN_Q == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_Q).ToString("0.00")); //laHenQ
                henLabel[17].Content = "r)" + (RommKeijouInf.Keijo.HEN_R == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_R).ToString("0.00")); //laHenR
                henLabel[18].Content = "s)" + (RommKeijouInf.Keijo.HEN_S == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_S).ToString("0.00")); //laHenS
                henLabel[19].Content = "t)" + (RommKeijouInf.Keijo.HEN_T == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_T).ToString("0.00")); //laHenT
                henLabel[20].Content = "u)" + (RommKeijouInf.Keijo.HEN_U == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_U).ToString("0.00")); //laHenU
                henLabel[21].Content = "v)" + (RommKeijouInf.Keijo.HEN_V == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_V).ToString("0.00")); //laHenV
                henLabel[22].Content = "w)" + (RommKeijouInf.Keijo.HEN_W == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_W).ToString("0.00")); //laHenW
                henLabel[23].Content = "x)" + (RommKeijouInf.Keijo.HEN_X == null ? string.Empty : ((decimal)RommKeijouInf.Keijo.HEN_X).ToString("0.00")); //laHenX
            }
            //帳票
            else
            {
                // Report text is the letter alone.
                henLabel[0].Content = "a"; //laHenA
                henLabel[1].Content = "b"; //laHenB
                henLabel[2].Content = "c"; //laHenC
                henLabel[3].Content = "d"; //laHenD
                henLabel[4].Content = "e"; //laHenE
                henLabel[5].Content = "f"; //laHenF
                henLabel[6].Content = "g"; //laHenG
                henLabel[7].Content = "h"; //laHenH
                henLabel[8].Content = "i"; //laHenI
                henLabel[9].Content = "j"; //laHenJ
                henLabel[10].Content = "k"; //laHenK
                henLabel[11].Content = "l"; //laHenL
                henLabel[12].Content = "m"; //laHenM
                henLabel[13].Content = "n"; //laHenN
                henLabel[14].Content = "o"; //laHenO
                henLabel[15].Content = "p"; //laHenP
                henLabel[16].Content = "q"; //laHenQ
                henLabel[17].Content = "r"; //laHenR
                henLabel[18].Content = "s"; //laHenS
                henLabel[19].Content = "t"; //laHenT
                henLabel[20].Content = "u"; //laHenU
                henLabel[21].Content = "v"; //laHenV
                henLabel[22].Content = "w"; //laHenW
                henLabel[23].Content = "x"; //laHenX
            }

            // Every label starts hidden; only those assigned to an edge below, plus the
            // closing-edge label, are made visible.
            foreach (Label label in henLabel)
            {
                label.Visibility = System.Windows.Visibility.Hidden;
            }

            // Rebuilt from the same shape data, so its entries line up one-to-one with the
            // vertices CreateRoomKeijo wrote.
            setMushiChotenList(RommKeijouInf);

            // circuit is the next unused label. Letters are consumed only by edges flagged true,
            // so a hidden edge does not skip a letter.
            int circuit = 0;
            int circuitNow = 0;
            // Covers edges 0 to cnt-2, each from vertex i to vertex i+1, and needs a table entry
            // for each; the closing edge from the last vertex back to vertex 0 is handled after
            // the loop.
            for (int i = 0; i < cnt - 1; i++)
            {
                Tuple<bool, HOSEI_LEVEL> tuple = labelHoseiDic[i];
                if (tuple.Item1)
                {
                    henLabel[circuit].Visibility = System.Windows.Visibility.Visible;
                    // Lets the newly visible label be laid out before its actual size is read.
                    henLabel[circuit].Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, EmptyDelegate);
                    // The measured size is used only in report mode; screen placement reads
                    // ActualWidth and ActualHeight directly.
                    Size st = getStringSize(henLabel[circuit]);
                    System.Windows.Point center = getChuten(peakZahyo[i], peakZahyo[i + 1]);
                    double juui_substfactor_x = 0;
                    double juui_substfactor_y = 0;
                    if (!printFlg)
                    {
                        // On screen the label is centred horizontally on the midpoint and lifted
                        // by none, half or all of its height according to the edge's level.
                        juui_substfactor_x = getActualWidth(henLabel[circuit]) / 2;
                        if (tuple.Item2 == HOSEI_LEVEL.FULL)
                        {
                            juui_substfactor_y = getActualHeight(henLabel[circuit]);
                        }
                        else if (tuple.Item2 == HOSEI_LEVEL.HALF)
                        {
                            juui_substfactor_y = getActualHeight(henLabel[circuit]) / 2;
                        }
                    }
                    else
                    {
                        // In report mode FULL and NONE edges subtract a negative width, which
                        // moves the label one text width right of the midpoint, and centre it
                        // vertically. HALF edges get no shift at all.
                        if (tuple.Item2 == HOSEI_LEVEL.FULL || tuple.Item2 == HOSEI_LEVEL.NONE)
                        {
                            juui_substfactor_x = -(st.Width);
                            juui_substfactor_y = st.Height / 2;
                        }
                    }

                    // Example on screen: midpoint (150,0), offset -20 and a 36.1 x 20.16 label
                    // with FULL give Top 0 + 20 - 20.16 = -0.16 and Left 150 + 20 - 18.05 =
                    // 151.95.
                    henLabel[circuit].SetValue(Canvas.TopProperty, center.Y - labelZahyoHoseiY - juui_substfactor_y);
                    henLabel[circuit].SetValue(Canvas.LeftProperty, center.X - labelZahyoHoseiX - juui_substfactor_x);
                    circuit++;
                }
                // Updated on every pass, so after the loop it holds the number of labels used,
                // which is the index of the label for the closing edge.
                circuitNow = circuit;
            }

            // The closing edge gets the next letter after the last loop label. Math.Max keeps the
            // index at 0 when cnt is 0, so the midpoint is then taken between two copies of vertex
            // 0.
            henLabel[circuitNow].Visibility = System.Windows.Visibility.Visible;
            Size st9 = getStringSize(henLabel[circuitNow]);
            System.Windows.Point center1 = getChuten(peakZahyo[Math.Max(cnt - 1, 0)], peakZahyo[0]);
            if (!printFlg)
            {
                // The closing edge's label is centred both ways, without a per-edge level.
                henLabel[circuitNow].SetValue(Canvas.TopProperty, center1.Y - labelZahyoHoseiY - getActualHeight(henLabel[circuitNow]) / 2);
                henLabel[circuitNow].SetValue(Canvas.LeftProperty, center1.X - labelZahyoHoseiX - getActualWidth(henLabel[circuitNow]) / 2);
            }
            else
            {
                // The report version centres with the text size measured by FormattedText.
                henLabel[circuitNow].SetValue(Canvas.TopProperty, center1.Y - labelZahyoHoseiY - st9.Height / 2);
                henLabel[circuitNow].SetValue(Canvas.LeftProperty, center1.X - labelZahyoHoseiX - st9.Width / 2);
            }
        }

        /// <summary>
        /// Label ラベルの横幅を取得する
        /// </summary>
        /// <param name="label">ラベル</param>
        /// <returns>ラベルの横幅Max 取れなければ0</returns>
        private static double getActualWidth(Label label)
        {
            // Returns ActualWidth once the label has been laid out. While it is 0, the width is
            // estimated from the text length, e.g. "a)5.00" (6 characters) gives 36.1. Any other
            // length, or content that is not a string, leaves 0.
            double width = label.ActualWidth;
            if (label.ActualWidth == 0)
            {
                string content = label.Content as string;
                if (content != null)
                {
                    switch (content.Length)
                    {
                        case CONTENT_LENGTH_1_DIGIT:
                            width = DEFAULT_WIDTH_1_DIGIT;
                            break;
                        case CONTENT_LENGTH_2_DIGIT:
                            width = DEFAULT_WIDTH_2_DIGIT;
                            break;
                        case CONTENT_LENGTH_3_DIGIT:
                            width = DEFAULT_WIDTH_3_DIGIT;
                            break;
                    }
                }
            }
            return width;
        }

        /// <summary>
        /// ラベルの高さを取得
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        private static double getActualHeight(Label label)
        {
            // Falls back to DEFAULT_HEIGHT while the label has not been laid out.
            double height = label.ActualHeight;
            if (label.ActualHeight == 0)
            {
                height = DEFAULT_HEIGHT;
            }
            return height; 
        }

        /// <summary>
        /// 文字から横幅と高さを返す
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        private static Size getStringSize(Label label)
        {
            // In report mode the size comes from measuring the text with the label's font family,
            // style, weight, stretch and size. The brush has no effect on the measurement, and the
            // cast requires the content to be a string.
            if (printFlg)
            {
                string dispString = (string)label.Content;
                Typeface typeface = new Typeface(label.FontFamily, label.FontStyle, label.FontWeight, label.FontStretch);
                FormattedText format = new FormattedText(dispString, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, typeface, label.FontSize, Brushes.White);
                return new Size(format.Width, format.Height);
            }
            else
            {
                // On screen the layout size is used, with the fallbacks above when it is still 0.
                return new Size(getActualWidth(label), getActualHeight(label));
            }
        }

        /// <summary>
        /// 重なっているラベルの座標を上下にずらす
        /// </summary>
        /// <param name="labelList"></param>
        public static void labelLabelOverlapHosei(List<Label> labelList)
        {
            // Passes repeat until one pass moves no label. Each visible label is compared only
            // with the next one in the list, whether or not that one is visible.
            bool flag = true;
            while (flag)
            {
                flag = false;
                for (int i = 0; i < labelList.Count - 1; i++)
                {
                    if (labelList[i].Visibility == System.Windows.Visibility.Visible)
                    {
                        Size reference = getStringSize(labelList[i]);
                        double top1 = Canvas.GetTop(labelList[i]);
                        double left1 = Canvas.GetLeft(labelList[i]);
                        // width1 and width2 hold text heights, and height1 and height2 hold
                        // widths. half_width1 and half_width2 are a quarter of the height, used as
                        // a margin so slight touching is not treated as overlap.
                        double width1 = reference.Height;
                        double half_width1 = reference.Height / 4;
                        double height1 = getActualWidth(labelList[i]);

                        int j = i + 1;
                        Size compare = getStringSize(labelList[i + 1]);
                        double top2 = Canvas.GetTop(labelList[j]);
                        double left2 = Canvas.GetLeft(labelList[j]);
                        double width2 = compare.Height;
                        double half_width2 = compare.Height / 4;
                        double height2 = compare.Width;

                        // First case: the second label's top, plus margin, falls within the first
                        // label's vertical band shrunk by the margins. The first label is then
                        // moved up by the depth of the intrusion, but only if the labels also
                        // overlap horizontally.
                        if (top1 + half_width1 < top2 + half_width2 &&
                            top2 + half_width2 < top1 + width1 - half_width1)
                        {
                            // Horizontal overlap means the second label's left or right edge lies
                            // strictly inside the first label's span.
                            if ((left1 < left2 && left2 < left1 + height1) ||
                                (left1 < left2 + height2 && left2 + height2 < left1 + height1))
                            {
                                // Example: label 1 at top 100 and label 2 at top 102, both 20 high
                                // (margin 5). Label 2's 107 is inside 105..115, so label 1 moves
                                // to 100 - (115 - 107) = 92. Its band 97..107 no longer contains
                                // 107, and the next pass stops.
                                labelList[i].SetValue(Canvas.TopProperty, top1 - ((top1 + width1 - half_width1) - (top2 + half_width2)));
                                flag = true;
                            }
                        }
                        else if (top1 + half_width1 < top2 + width2 - half_width2 &&
                            top2 + width2 - half_width2 <= top1 + width1 - half_width1)
                        {
                            if ((left1 < left2 && left2 < left1 + height1) ||
                                (left1 < left2 + height2 && left2 + height2 < left1 + height1))
                            {
                                labelList[i].SetValue(Canvas.TopProperty, top1 + ((top2 + width2 - half_width2) - (top1 + half_width1)));
                                flag = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 辺の中点座標を返す
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static Point getChuten(Point start, Point end)
        {
            // Midpoint of the two points, e.g. (0,0) and (300,0) give (150,0).
            double XTemp = (start.X + end.X) / 2;
            double YTemp = (start.Y + end.Y) / 2;
            System.Windows.Point returnPoint = new System.Windows.Point
            {
                X = XTemp,
                Y = YTemp
            };
            return returnPoint;
        }

        /// <summary>
        /// 室計図表示の処理
        /// </summary>
        /// <param name="RommKeijouInf"></param>
        public static void setMushiChotenList(DObjShiageRoomFigure RommKeijouInf)
        {
            // The local cnt shadows the static vertex count. Entries are added part by part in the
            // same order and number as the vertices CreateRoomKeijo emits, so entry i always
            // matches edge i.
            labelHoseiDic = new Dictionary<int, Tuple<bool, HOSEI_LEVEL>>();
            int cnt = 0;
            if (RommKeijouInf.Keijo.HEYA_KEIJHO_KBN == (int)SHAPE_KBN.NORHING)
            {
                //左上
                switch (RommKeijouInf.Keijo.HIDARI_UE_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        // A plain corner's edge runs along the top edge, so its label is lifted
                        // fully above it.
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        // Square corner notch: the first side is at the bottom of the notch
                        // (NONE), the next is vertical (HALF), and the last runs along the top
                        // (FULL).
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.TRIANGLE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        break;
                }

                //上中
                switch (RommKeijouInf.Keijo.UE_NAKA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        //上中が無い場合、必要なラベルは無い
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        // In each middle notch the third edge, the notch's second side, has the
                        // same length as its first and gets no label (false).
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(false, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        break;
                }

                //右上
                switch (RommKeijouInf.Keijo.MIGI_UE_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        // From the top-right corner the next edge is the right side, so it is
                        // centred vertically.
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.TRIANGLE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                }

                //右中
                switch (RommKeijouInf.Keijo.MIGI_NAKA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        //右中が無い場合、必要なラベルは無い
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(false, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                }

                //右下
                switch (RommKeijouInf.Keijo.MIGI_SHITA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        // From the bottom-right corner the next edge runs along the bottom, so the
                        // label hangs below it.
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.TRIANGLE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        break;
                }

                //下中
                switch (RommKeijouInf.Keijo.SHITA_NAKA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        //下中が無い場合、必要なラベルは無い
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(false, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        break;
                }

                //左下
                switch (RommKeijouInf.Keijo.HIDARI_SHITA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                    case (int)SHAPE_KBN.TRIANGLE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                }

                //左中
                switch (RommKeijouInf.Keijo.HIDARI_NAKA_KEIJO_KBN)
                {
                    case (int)SHAPE_KBN.NORHING:
                        //左中が無い場合、必要なラベルは無い
                        break;
                    case (int)SHAPE_KBN.SQUARE:
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(false, HOSEI_LEVEL.NONE));
                        cnt++;
                        labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                        cnt++;
                        break;
                }
            }
            else
            {
                // Non-free-form rooms have four edges: top (FULL), right (HALF), bottom (NONE) and
                // left (HALF). The fourth entry is never read, because the label loop stops before
                // the closing edge.
                labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.FULL));
                cnt++;
                labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
                cnt++;
                labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.NONE));
                cnt++;
                labelHoseiDic.Add(cnt, Tuple.Create(true, HOSEI_LEVEL.HALF));
            }
        }
    }
}
