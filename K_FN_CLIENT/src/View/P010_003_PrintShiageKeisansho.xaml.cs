/*
 * Draws a room's figure into a printed sheet and writes the room's edge lengths beside it. Both
 * methods take one of two paths depending on whether heya.SHOT_NO is positive. On the shot path,
 * setGazoObject has FNCADBuilder draw the shot, reads the resulting bitmap back from the
 * clipboard, and hands it to setImage. On the other path, it builds the room polygon on an
 * off-screen WPF canvas and renders that to PNG instead. setHeyaSunpo writes dimension lines at
 * offsets from currentRow and reads the shared shot lists (shotInf, shotZahyoInf, shotKonkyoInf)
 * that the other methods of the class fill.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Threading;
using Microsoft.Win32;
using K_FN_CLIENT.CAD;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    #region "Using"
    using System.Windows;
    using System.Windows.Media;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using SOLREMEX.CheckCalc;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using BRATEFEN;
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;
    using System.Drawing.Imaging;
    using System.Windows.Media.Imaging;
    using WinForms = System.Windows.Forms;
    using WpfPoint = System.Windows.Point;
    using WpfRect = System.Windows.Rect;
    using System.Windows.Automation;
    using System.IO.Compression;
    using GrapeCity.Win.MultiRow.InputMan;
    using Infragistics.Calculations.Engine;
    #endregion

    /// <summary>
    /// VELVALIN
    /// P010_003_PrintShiageKeisansho.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
	{
		#region "メソッド"
		/// <summary>
		/// 図形部な図形表示
		/// </summary>
		/// <param name="heya">仕上計算室情報</param>
		/// <param name="konkyoFlg">根拠フラグ</param>
		private void setGazoObject(UdtShiageKeisanHeyaInf heya, bool konkyoFlg = false)
		{
			// A null SHOT_NO compares false with > 0, so null, zero and negative numbers all take
			// the polygon branch below.
			if (heya.SHOT_NO > 0 && heya.SHOT_NO != null)
			{
				var cad = new FNCADBuilder();
				// Takes the first shot with a matching number; if there is none, the method
				// returns before drawing anything and leaves the clipboard untouched.
				var shot = shotInf.Where(x => x.SHOT_NO == heya.SHOT_NO).FirstOrDefault();
				if (shot == null)
				{
					return;
				}
				// konkyoFlg chooses the picture: the shot shape goes to position (0,3) at
				// KEIJO_NAIBU size, and the concrete basis figure goes to (0,9) at KONKYO size.
				if (konkyoFlg == false)
				{
					//ショット図形描画
					cad.createShotPrintImage(shot, shotZahyoInf);

					//Excelへ張り付け
					var data = System.Windows.Clipboard.GetData(System.Windows.DataFormats.Bitmap);
					// The CAD builder's drawing is read from the clipboard as a bitmap; when
					// nothing is there, no image is placed, but the clipboard is still cleared
					// afterwards.
					if (data != null)
					{
						using (var ms = new MemoryStream())
						{
							// The WPF BitmapSource is re-encoded as BMP bytes in memory so that a
							// System.Drawing.Image can be built from them for setImage.
							BitmapEncoder encoder = new BmpBitmapEncoder();
							encoder.Frames.Add(BitmapFrame.Create(data as BitmapSource));
							encoder.Save(ms);
							//ExcelPictureFactory
							System.Drawing.Image ff = System.Drawing.Image.FromStream(ms);
							setImage(0, 3, ff, IMAGE_PRINT_SIZE.KEIJO_NAIBU);
							encoder.Frames.Clear();
						}
					}
				}
				else
				{
					//コンクリート根拠
					cad.createKonkyoPrintImage(shot, shotKonkyoInf);

					//Excelへ張り付け
					var data = System.Windows.Clipboard.GetData(System.Windows.DataFormats.Bitmap);
					if (data != null)
					{
						using (MemoryStream ms = new MemoryStream())
						{
							// Same re-encoding as the shape branch, with only the target position
							// and print size changed.
							BitmapEncoder encoder = new BmpBitmapEncoder();
							encoder.Frames.Add(BitmapFrame.Create(data as BitmapSource));
							encoder.Save(ms);
							//ExcelPictureFactory
							System.Drawing.Image ff = System.Drawing.Image.FromStream(ms);
							setImage(0, 9, ff, IMAGE_PRINT_SIZE.KONKYO);
							encoder.Frames.Clear();
						}
					}
				}

				// Runs after either shot drawing, so the bitmap read above is not left on the
				// clipboard.
				System.Windows.Clipboard.Clear();
			}
			else
			{
				// Floors coded "GG" get no figure at all on this path, so the method ends before
				// any canvas is built.
				if (heya.BRIMENIX_CD_S == "GG") //G階以下の場合は図形表示なしのためそのまま抜ける
					return;

				//ラベル集合
				var wLabelArray = new List<System.Windows.Controls.Label>();
				// The empty list created just above is replaced by the labels from
				// createLabelList; every one of them is added to the canvas next to the polygon.
				wLabelArray = createLabelList();

				//Canvas集合
				var canvas = new Canvas()
				{
					Width = 350,
					Height = 350
				};

				//ポリゴン
				var polygon = new Polygon
				{
					Width = 300,
					Height = 300,
					Margin = new Thickness() { Left = 25, Top = 25, Bottom = 25, Right = 25, },
					UseLayoutRounding = true,
				};

				//表示するポリゴン
				canvas.Children.Add(polygon);

				//表示するラベル
				foreach (var lableItem in wLabelArray)
				{
					canvas.Children.Add(lableItem);
				}

				//表示する仕上室情報の作成
				UdtShiageHeyaInf heyaData = new UdtShiageHeyaInf()
				{
					MAX_SUNPO_X = heya.MAX_SUNPO_X,
					MAX_SUNPO_Y = heya.MAX_SUNPO_Y,
				};

				//表示する室情報の作成
				UdtHeyaKeijoInf wHeyaKeijoInf = new UdtHeyaKeijoInf()
				{
					UPDATE_CD = null,
					TYPE_BETSU_FLG = typeBetsuFlg,
					SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO,
					HEN_A = heya.HEN_A,
					HEN_B = heya.HEN_B,
					HEN_C = heya.HEN_C,
					HEN_D = heya.HEN_D,
					HEN_E = heya.HEN_E,
					HEN_F = heya.HEN_F,
					HEN_G = heya.HEN_G,
					HEN_H = heya.HEN_H,
					HEN_I = heya.HEN_I,
					HEN_J = heya.HEN_J,
					HEN_K = heya.HEN_K,
					HEN_L = heya.HEN_L,
					HEN_M = heya.HEN_M,
					HEN_N = heya.HEN_N,
					HEN_O = heya.HEN_O,
					HEN_P = heya.HEN_P,
					HEN_Q = heya.HEN_Q,
					HEN_R = heya.HEN_R,
					HEN_S = heya.HEN_S,
					HEN_T = heya.HEN_T,
					HEN_U = heya.HEN_U,
					HEN_V = heya.HEN_V,
					HEN_W = heya.HEN_W,
					HEN_X = heya.HEN_X,
					HIDARI_UE_X = heya.HIDARI_UE_X,
					HIDARI_UE_Y = heya.HIDARI_UE_Y,
					HIDARI_UE_Z = heya.HIDARI_UE_Z,
					HIDARI_SHITA_X = heya.HIDARI_SHITA_X,
					HIDARI_SHITA_Y = heya.HIDARI_SHITA_Y,
					HIDARI_SHITA_Z = heya.HIDARI_SHITA_Z,
					MIGI_UE_X = heya.MIGI_UE_X,
					MIGI_UE_Y = heya.MIGI_UE_Y,
					MIGI_UE_Z = heya.MIGI_UE_Z,
					MIGI_SHITA_X = heya.MIGI_SHITA_X,
					MIGI_SHITA_Y = heya.MIGI_SHITA_Y,
					MIGI_SHITA_Z = heya.MIGI_SHITA_Z,
					UE_NAKA_X = heya.UE_NAKA_X,
					UE_NAKA_Y = heya.UE_NAKA_Y,
					SHITA_NAKA_X = heya.SHITA_NAKA_X,
					SHITA_NAKA_Y = heya.SHITA_NAKA_Y,
					HIDARI_NAKA_X = heya.HIDARI_NAKA_X,
					HIDARI_NAKA_Y = heya.HIDARI_NAKA_Y,
					MIGI_NAKA_X = heya.MIGI_NAKA_X,
					MIGI_NAKA_Y = heya.MIGI_NAKA_Y,
					HIDARI_UE_KEIJO_KBN = heya.HIDARI_UE_KEIJO_KBN,
					HIDARI_SHITA_KEIJO_KBN = heya.HIDARI_SHITA_KEIJO_KBN,
					MIGI_UE_KEIJO_KBN = heya.MIGI_UE_KEIJO_KBN,
					MIGI_SHITA_KEIJO_KBN = heya.MIGI_SHITA_KEIJO_KBN,
					UE_NAKA_KEIJO_KBN = heya.UE_NAKA_KEIJO_KBN,
					SHITA_NAKA_KEIJO_KBN = heya.SHITA_NAKA_KEIJO_KBN,
					HIDARI_NAKA_KEIJO_KBN = heya.HIDARI_NAKA_KEIJO_KBN,
					MIGI_NAKA_KEIJO_KBN = heya.MIGI_NAKA_KEIJO_KBN,
					KARI_SHIAGE_HEYA_NO = null,
					HEYA_KEIJHO_KBN = heya.HEYA_KEIJHO_KBN,
					DAIKEI_HIDARI = heya.DAIKEI_HIDARI,
					DAIKEI_MIGI = heya.DAIKEI_MIGI,
					DAIKEI_CHUO = heya.DAIKEI_CHUO,
				};

				//表示する室情報に落とし込む
				UdtHeyaKeijoInf[] heyaKeijoInf = { wHeyaKeijoInf };		//配列化
				UdtShiageHeyaInf shiageHeyaInf = heyaData;				//表示情報に落とし込む

				//寸法を調整
				if (ShiageLandania.CalcHeyaShape(heyaKeijoInf, shiageHeyaInf) != 0)
					return;

				// Pairs the room size with the single shape entry; Hashira is left null, so the
				// figure is built without columns.
				var figure = new DObjShiageRoomFigure
				{
					Heya = heyaData,
					Keijo = heyaKeijoInf.FirstOrDefault(),
					Hashira = null
				};

				//仕上室情報にベース情報をセットしなおす
				//表示する室情報の作成
				G100_002_RoomKeijouSeiSei.CreateRoomKeijo(figure, wLabelArray, ref canvas, polygon, true);

                // The canvas never joins a visible window, so Measure and Arrange must run here to
                // lay out the polygon and labels before rendering. Without them, children are
                // rendered without a layout pass.
                canvas.Measure(new System.Windows.Size(canvas.Width, canvas.Height));
                canvas.Arrange(new WpfRect(new System.Windows.Size(canvas.Width, canvas.Height)));

                // At 96 DPI one device-independent unit is one pixel, so the bitmap is exactly
                // 350×350 pixels. That size is the 300×300 polygon plus its 25-unit margin on each
                // side.
                var bitmap = new RenderTargetBitmap((int)canvas.Width, (int)canvas.Height, 96, 96, PixelFormats.Pbgra32);
                // Invoking emptyDelegate at Render priority makes the dispatcher process queued
                // work of higher priority first, before the canvas is captured.
                canvas.Dispatcher.Invoke(DispatcherPriority.Render, emptyDelegate);

                bitmap.Render(canvas);

                using (var ms = new MemoryStream())
                {
                    // This path encodes PNG rather than the BMP used for clipboard images, but the
                    // result goes to the same cell (0,3) with the same KEIJO_NAIBU size.
                    BitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                    encoder.Save(ms);

                    //ExcelPictureFactory
                    System.Drawing.Image ff = System.Drawing.Image.FromStream(ms);
                    this.setImage(0, 3, ff, IMAGE_PRINT_SIZE.KEIJO_NAIBU);

                    encoder.Frames.Clear();

                    //クリーンアップ
                    encoder = null;
                }
                bitmap = null;

            }
		}

		/// <summary>
		/// 室情報セット(寸法)
		/// </summary>
		/// <param name="heya">仕上計算室情報</param>
		private void setHeyaSunpo(UdtShiageKeisanHeyaInf heya)
		{
			// Four text lines are built up, and each starts empty. On the polygon path only the
			// first two are used.
			var heyaA = string.Empty;
			var heyaB = string.Empty;
			var mikiriShot = string.Empty;
			var mikiriOther = string.Empty;
			var rit = string.Empty;
			if (heya.SHOT_NO > 0 && heya.SHOT_NO != null)
			{
				//現在の寸法出力
				var shot = shotZahyoInf.Where(x => x.SHOT_NO == heya.SHOT_NO).OrderBy(x=>x.EDA_NO).ToArray();
				foreach(var item in shot)
				{
					// Each entry reads as the edge symbol, then EQUAL_MARGIN_1, then the length
					// rounded to two decimals by roundToFormatShosu2.
					rit = item.SHOT_HEN_KIGO + EQUAL_MARGIN_1 + roundToFormatShosu2(item.HEN_NAGASA, 2, true);
					//一行目
					if (item.EDA_NO >= 1 && item.EDA_NO <= 15)
					{
						// EDA_NO 1–15 goes to the first line, 16–30 to the second, 31–45 to the
						// third and 46–60 to the fourth; any other number is dropped. For example,
						// EDA_NO 17 joins heyaB. Every piece is prefixed with one space, so a
						// non-empty line begins with a space.
						heyaA = heyaA + " " + rit;
						continue;
					}
					if (item.EDA_NO >= 16 && item.EDA_NO <= 30)
					{
						heyaB = heyaB + " " + rit;
						continue;
					}
					if (item.EDA_NO >= 31 && item.EDA_NO <= 45)
					{
						mikiriShot = mikiriShot + " " + rit;
						continue;
					}
					if (item.EDA_NO >= 46 && item.EDA_NO <= 60)
					{
						mikiriOther = mikiriOther + " " + rit;
						continue;
					}
				}

				//表示部の編集					
				setCellStr(4, currentRow + 4, heyaA);
				// After each line is written to column 4, cellMerge is called with the text and
				// MIKIRE_HEYASUNPO_SHOT to span columns 4 to 23 of the same row. The four lines
				// occupy rows currentRow+4 to currentRow+7.
				cellMerge(heyaA, MIKIRE_HEYASUNPO_SHOT, 4, currentRow + 4, 23, currentRow + 4);
				setCellStr(4, currentRow + 5, heyaB);
				cellMerge(heyaB, MIKIRE_HEYASUNPO_SHOT, 4, currentRow + 5, 23, currentRow + 5);
				setCellStr(4, currentRow + 6, mikiriShot);
				cellMerge(mikiriShot, MIKIRE_HEYASUNPO_SHOT, 4, currentRow + 6, 23, currentRow + 6);
				setCellStr(4, currentRow + 7, mikiriOther);
				cellMerge(mikiriOther, MIKIRE_HEYASUNPO_SHOT, 4, currentRow + 7, 23, currentRow + 7);
				// The floor area, rounded to two decimals, is stored in wMensekiShiki1 only on
				// this shot path; the polygon path leaves that field as it was.
				wMensekiShiki1 = roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true);
			}
			else
			{
				//A
				if (heya.HEN_A != 0)
				{
					// A null HEN_A compares unequal to 0, so this inner check is what keeps .Value
					// from being read on null. Zero and null edges are both left out of the line.
					if (heya.HEN_A != null)
					{
						// Lengths use the "0.00" format, so 3.5 prints as "a = 3.50". Later edges
						// add two leading spaces, which means a line whose first edge is zero or
						// null starts with spaces.
						heyaA = heyaA + "a = " + heya.HEN_A.Value.ToString("0.00");
					}
				}
				//B
				if (heya.HEN_B != 0)
				{
					if (heya.HEN_B != null)
					{
						heyaA = heyaA + "  b = " + heya.HEN_B.Value.ToString("0.00");
					}
				}
				//C
				if (heya.HEN_C != 0)
				{
					if (heya.HEN_C != null)
					{
						heyaA = heyaA + "  c = " + heya.HEN_C.Value.ToString("0.00");
					}
				}
				//D
				if (heya.HEN_D != 0)
				{
					if (heya.HEN_D != null)
					{
						heyaA = heyaA + "  d = " + heya.HEN_D.Value.ToString("0.00");
					}
				}
				//E
				if (heya.HEN_E != 0)
				{
					if (heya.HEN_E != null)
					{
						heyaA = heyaA + "  e = " + heya.HEN_E.Value.ToString("0.00");
					}
				}
				//F
				if (heya.HEN_F != 0)
				{
					if (heya.HEN_F != null)
					{
						heyaA = heyaA + "  f = " + heya.HEN_F.Value.ToString("0.00");
					}
				}
				//G
				if (heya.HEN_G != 0)
				{
					if (heya.HEN_G != null)
					{
						heyaA = heyaA + "  g = " + heya.HEN_G.Value.ToString("0.00");
					}
				}
				//H
				if (heya.HEN_H != 0)
				{
					if (heya.HEN_H != null)
					{
						heyaA = heyaA + "  h = " + heya.HEN_H.Value.ToString("0.00");
					}
				}
				//I
				if (heya.HEN_I != 0)
				{
					if (heya.HEN_I != null)
					{
						heyaA = heyaA + "  i = " + heya.HEN_I.Value.ToString("0.00");
					}
				}
				//J
				if (heya.HEN_J != 0)
				{
					if (heya.HEN_J != null)
					{
						heyaA = heyaA + "  j = " + heya.HEN_J.Value.ToString("0.00");
					}
				}
				//K
				if (heya.HEN_K != 0)
				{
					if (heya.HEN_K != null)
					{
						heyaA = heyaA + "  k = " + heya.HEN_K.Value.ToString("0.00");
					}
				}
				if (heya.HEN_L != 0)
				{
					if (heya.HEN_L != null)
					{
						heyaA = heyaA + "  l = " + heya.HEN_L.Value.ToString("0.00");
					}
				}
				// Edges a to l fill the first line and m to x the second. HEN_M is the only one in
				// the second line written without a separator, for the same reason as HEN_A.
				if (heya.HEN_M != 0)
				{
					if (heya.HEN_M != null)
					{
						heyaB = heyaB + "m = " + heya.HEN_M.Value.ToString("0.00");
					}
				}
				if (heya.HEN_N != 0)
				{
					if (heya.HEN_N != null)
					{
						heyaB = heyaB + "  n = " + heya.HEN_N.Value.ToString("0.00");
					}
				}
				if (heya.HEN_O != 0)
				{
					if (heya.HEN_O != null)
					{
						heyaB = heyaB + "  o = " + heya.HEN_O.Value.ToString("0.00");
					}
				}
				if (heya.HEN_P != 0)
				{
					if (heya.HEN_P != null)
					{
						heyaB = heyaB + "  p = " + heya.HEN_P.Value.ToString("0.00");
					}
				}
				if (heya.HEN_Q != 0)
				{
					if (heya.HEN_Q != null)
					{
						heyaB = heyaB + "  q = " + heya.HEN_Q.Value.ToString("0.00");
					}
				}
				if (heya.HEN_R != 0)
				{
					if (heya.HEN_R != null)
					{
						heyaB = heyaB + "  r = " + heya.HEN_R.Value.ToString("0.00");
					}
				}
				if (heya.HEN_S != 0)
				{
					if (heya.HEN_S != null)
					{
						heyaB = heyaB + "  s = " + heya.HEN_S.Value.ToString("0.00");
					}
				}
				if (heya.HEN_T != 0)
				{
					if (heya.HEN_T != null)
					{
						heyaB = heyaB + "  t = " + heya.HEN_T.Value.ToString("0.00");
					}
				}
				if (heya.HEN_U != 0)
				{
					if (heya.HEN_U != null)
					{
						heyaB = heyaB + "  u = " + heya.HEN_U.Value.ToString("0.00");
					}
				}
				if (heya.HEN_V != 0)
				{
					if (heya.HEN_V != null)
					{
						heyaB = heyaB + "  v = " + heya.HEN_V.Value.ToString("0.00");
					}
				}
				if (heya.HEN_W != 0)
				{
					if (heya.HEN_W != null)
					{
						heyaB = heyaB + "  w = " + heya.HEN_W.Value.ToString("0.00");
					}
				}
				if (heya.HEN_X != 0)
				{
					if (heya.HEN_X != null)
					{
						heyaB = heyaB + "  x = " + heya.HEN_X.Value.ToString("0.00");
					}
				}

				//表示部の編集
				setCellStr(4, currentRow + 4, heyaA);
				// Only the rows at currentRow+4 and +5 are written on this path. Rows +6 and +7
				// are not set, and no cells are merged.
				setCellStr(4, currentRow + 5, heyaB);
			}
		}
		#endregion
	}
}
