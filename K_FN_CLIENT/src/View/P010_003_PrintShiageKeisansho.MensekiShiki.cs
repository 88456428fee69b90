/*
 * Builds the floor-area formula, the inside-measure formula and the material formulas for one
 * room, and writes them as text into print cells placed relative to currentRow. setMenseki works
 * through shared fields: it clears wKeisanShiki and ketsujoElementSu, fills them through
 * setKeisanShiki, calls nakanukiKeisan, and then reads nakanukiRet, wYukaMenseki and wKetsujoShiki
 * to assemble the text. setNakanukiSetei formats the shared fields nakanukiRet,
 * wNakanukiKeisanShiki, wNakanukiKetsujoShiki and wNakanukiShucho as they stand; it does not
 * recompute them. setMemoryShiki lists this room's material rows two per printed row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
	public partial class P010_003_PrintShiageKeisansho
	{
		/// <summary>
		/// 面積
		/// </summary>
		/// <param name="heya"></param>
		private void setMenseki(UdtShiageKeisanHeyaInf heya)
		{
			// wKeisanShiki and ketsujoElementSu are fields shared with setKeisanShiki, so they are
			// reset here to keep the previous room's deduction terms out of this room.
			wKeisanShiki = string.Empty;
			string wExpression = string.Empty;
			string wKetsujo = string.Empty;
			string kobai = string.Empty;
			string kobai2 = string.Empty;

			this.ketsujoElementSu = 0;

			// Only shape 0 collects the eight corner and edge terms; for every other shape
			// wKeisanShiki stays empty from the reset above.
			if (heya.HEYA_KEIJHO_KBN == 0)
			{   // 部屋形状区分=0:矩形

				// 左上
				this.setKeisanShiki(heya, heya.HIDARI_UE_KEIJO_KBN, heya.HIDARI_UE_X, heya.HIDARI_UE_Y);
				// 右上
				this.setKeisanShiki(heya, heya.MIGI_UE_KEIJO_KBN, heya.MIGI_UE_X, heya.MIGI_UE_Y);
				// 左下
				this.setKeisanShiki(heya, heya.HIDARI_SHITA_KEIJO_KBN, heya.HIDARI_SHITA_X, heya.HIDARI_SHITA_Y);
				// 右下
				this.setKeisanShiki(heya, heya.MIGI_SHITA_KEIJO_KBN, heya.MIGI_SHITA_X, heya.MIGI_SHITA_Y);
				// 上中
				this.setKeisanShiki(heya, heya.UE_NAKA_KEIJO_KBN, heya.UE_NAKA_X, heya.UE_NAKA_Y);
				// 下中
				this.setKeisanShiki(heya, heya.SHITA_NAKA_KEIJO_KBN, heya.SHITA_NAKA_X, heya.SHITA_NAKA_Y);
				// 左中
				this.setKeisanShiki(heya, heya.HIDARI_NAKA_KEIJO_KBN, heya.HIDARI_NAKA_X, heya.HIDARI_NAKA_Y);
				// 右中
				this.setKeisanShiki(heya, heya.MIGI_NAKA_KEIJO_KBN, heya.MIGI_NAKA_X, heya.MIGI_NAKA_Y);

				// 欠除する場合は括弧付け
				if (this.ketsujoElementSu >= 2 && !string.IsNullOrEmpty(wKeisanShiki))
				{
					wKeisanShiki = "(" + wKeisanShiki + ")";
				}
			}

			// 内法設定
			if (heya.SHOT_NO > 0)
			{   // 商品番号が選択されている場合
				// When a product number is chosen, only the stored floor area is printed, with no
				// formula, and wKetsujo stays empty.
				wExpression = roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true);
			}
			else if (stringTrim(heya.BRIMENIX_CD_S, TRIM_PRM.NONE) != "GG")
			{   // グループ以外(通常)の場合
				// This call comes before the reads of nakanukiRet, wYukaMenseki and wKetsujoShiki
				// below, which use the current room's values.
				this.nakanukiKeisan(heya);

				StringBuilder sb = new StringBuilder();

				if (heya.HEYA_KEIJHO_KBN == 0)
				{   // 形状１
					sb.Append("(");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
					sb.Append(" * ");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
					sb.Append(")");

				}
				else
				{   // 形状２、３
					// A trapezoid shape with a middle height but no left or right height is
					// printed as the plain X * Y rectangle.
					if (heya.DAIKEI_CHUO > 0
						&& heya.DAIKEI_HIDARI == 0
						&& heya.DAIKEI_MIGI == 0)
					{   // （上中外側高 > 0 AND 上左外側高 = 0 AND 上右外側高 = 0）→ 強制的に矩形
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(")");
					}
					else
					{   // 通常時
						switch (heya.HEYA_KEIJHO_KBN)
						{
							// Shapes 1 and 3 use (middle + X) * Y / 2. For example, a middle of 2,
							// X of 4 and Y of 3 gives text shaped like ((2 + 4) * 3 / 2).
							case 1:
							case 3:
								// 形状２、台形(太|台)
								sb.Append("((");
								sb.Append(roundToFormatShosu2(heya.DAIKEI_CHUO, 2, true));
								sb.Append(" + ");
								sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
								sb.Append(")");
								sb.Append(" * ");
								sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
								sb.Append(" / 2)");

								break;

							// Shapes 2 and 4 swap the axes, giving (middle + Y) * X / 2. Any other
							// shape value adds nothing to sb.
							case 2:
							case 4:
								// 形状２、台形(長|枕)
								sb.Append("((");
								sb.Append(roundToFormatShosu2(heya.DAIKEI_CHUO, 2, true));
								sb.Append(" + ");
								sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
								sb.Append(")");
								sb.Append(" * ");
								sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
								sb.Append(" / 2)");

								break;
						}
					}
				}

				// These pieces build the subtraction tail. Deductions plus an inside value give "
				// - (D + N)", deductions alone give " - D", an inside value alone gives " - N",
				// and neither gives nothing.
				string szm = string.Empty;
				string szm1 = string.Empty;
				string szm2 = string.Empty;
				string szm3 = string.Empty;
				string szm4 = string.Empty;
				string szm5 = string.Empty;

				if (!string.IsNullOrEmpty(wKeisanShiki))
				{
					szm = " - ";
					szm2 = wKeisanShiki;

					if (nakanukiRet != 0)
					{   // 内法が入力されている。
						szm1 = "(";
						szm3 = " + ";
						szm4 = roundToFormatShosu2(nakanukiRet, 2, true);
						szm5 = ")";
					}
				}
				else if (nakanukiRet != 0)
				{   // 内法が入力されている。
					szm = " - ";
					szm4 = roundToFormatShosu2(nakanukiRet, 2, true);
				}
				sb.Append(szm);
				sb.Append(szm1);
				sb.Append(szm2);
				sb.Append(szm3);
				sb.Append(szm4);
				sb.Append(szm5);

				// The result printed here is the field wYukaMenseki, not heya.YUKA_MENSEKI, which
				// the other branches print.
				sb.Append(EQUAL_MARGIN_1);
				sb.Append(roundToFormatShosu2(wYukaMenseki, 2, true));

				wExpression = sb.ToString();

				// The bracketed deduction note is added only when nakanukiRet is zero.
				if (nakanukiRet == 0
					&& !string.IsNullOrEmpty(wKetsujoShiki))
				{   // 欠除が入力されている。
					StringBuilder ksb = new StringBuilder();
					ksb.Append(" [");
					ksb.Append(Resource.Print.PRT_LBL_KETSUJO_NASHI);
					ksb.Append(":");
					ksb.Append(wKetsujoShiki);
					ksb.Append("]");

					wKetsujo = ksb.ToString();
				}
			}
			else
			{   // グループタイプの場合
				// Group rooms print formulas from stored dimensions, and each built formula ends
				// with heya.YUKA_MENSEKI.
				if (heya.GAIBU_KEIJO_TYPE == 4)
				{   // 外部形状タイプ=4、長さ・幅

					StringBuilder sb = new StringBuilder();
					sb.Append("(");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
					sb.Append(" * ");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
					sb.Append(") = ");
					sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));

					wExpression = sb.ToString();

				}
				else if (heya.GAIBU_KEIJO_TYPE == 5)
				{   // 外部形状タイプ=5、長さ・幅-長さ・幅

					StringBuilder sb = new StringBuilder();
					sb.Append("(");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
					sb.Append(" * ");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
					sb.Append(") - (");
					sb.Append(roundToFormatShosu2(heya.ZOGEN_SUNPO_X, 2, true));
					sb.Append(" * ");
					sb.Append(roundToFormatShosu2(heya.ZOGEN_SUNPO_Y, 2, true));
					sb.Append(") = ");
					sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
					wExpression = sb.ToString();
				}
				else if (heya.GAIBU_KEIJO_TYPE == 6)
				{   // 外部形状タイプ=6、寸法天井高歩掛

					if (heya.TENJO.HasValue
						&& heya.HABAKI.HasValue)
					{
						// HABAKI is divided by 1000 before getKobaiRt, while TENJO is passed
						// unchanged. If either value is missing, wExpression stays empty.
						kobai = this.getKobaiRt(heya.TENJO.Value, heya.HABAKI.Value / 1000);
						StringBuilder sb = new StringBuilder();
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(" * ");
						sb.Append(kobai);
						sb.Append(") = ");
						sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
						wExpression = sb.ToString();
					}
				}
				else if (heya.GAIBU_KEIJO_TYPE == 7)
				{   // 外部形状タイプ=7、寸法天井高-6

					// Type 7 prints no area formula.
					wExpression = string.Empty;
				}
				else if (heya.GAIBU_KEIJO_TYPE == 8)
				{   // 外部形状タイプ=8、寸法天井高

					if (heya.TENJO.HasValue
						&& heya.HABAKI.HasValue)
					{
						kobai = this.getKobaiRt(heya.TENJO.Value, heya.HABAKI.Value / 1000);
						StringBuilder sb = new StringBuilder();
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(" * ");
						sb.Append(kobai);
						sb.Append(") = ");
						sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
						wExpression = sb.ToString();
					}

					// When both slope factors are present, this formula replaces the one built
					// from TENJO and HABAKI, so only one of the two is printed.
					if (heya.KOUBAI_KEISU_F1.HasValue
						&& heya.KOUBAI_KEISU_F2.HasValue)
					{
						kobai2 = this.getKobaiRt(heya.KOUBAI_KEISU_F1.Value, heya.KOUBAI_KEISU_F2.Value);
						StringBuilder sb = new StringBuilder();
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(" * ");
						sb.Append(kobai2);
						sb.Append(") = ");
						sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
						wExpression = sb.ToString();
					}
				}
				else if (heya.GAIBU_KEIJO_TYPE == 9)
				{   // 外部形状タイプ=9、寸法天井高-8

					if (heya.TENJO.HasValue
						&& heya.HABAKI.HasValue)
					{
						kobai = this.getKobaiRt(heya.TENJO.Value, heya.HABAKI.Value / 1000);
						StringBuilder sb = new StringBuilder();
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(" * ");
						sb.Append(kobai);
						sb.Append(") = ");
						sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
						wExpression = sb.ToString();
					}
				}
				else if (heya.GAIBU_KEIJO_TYPE == 10)
				{   // 外部形状タイプ=10、寸法天井高高さ

					// Type 10 needs both TENJO and HABAKI to have values, yet its text uses TAKASA
					// and adds the side area after a comma.
					if (heya.TENJO.HasValue
						&& heya.HABAKI.HasValue)
					{
						StringBuilder sb = new StringBuilder();
						sb.Append("(");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
						sb.Append(" * ");
						sb.Append(roundToFormatShosu2(heya.TAKASA, 2, true));
						sb.Append(") = ");
						sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
						sb.Append(", ");
						sb.Append(roundToFormatShosu2(heya.SOKUMEN_MENSEKI, 2, true));
						wExpression = sb.ToString();
					}
				}
				else
				{   // 天井高歩掛以外

					// Every other type, including 1 to 3 and any value above 10, prints X * Y.
					StringBuilder sb = new StringBuilder();
					sb.Append("(");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_X, 2, true));
					sb.Append(" * ");
					sb.Append(roundToFormatShosu2(heya.MAX_SUNPO_Y, 2, true));
					sb.Append(") = ");
					sb.Append(roundToFormatShosu2(heya.YUKA_MENSEKI, 2, true));
					wExpression = sb.ToString();
				}
			}

			// The area text and the deduction note are joined and split at 140. Only the first two
			// pieces are printed, so any later pieces are dropped.
			List<string> l = CommonUtility.SplitString((wExpression + wKetsujo), 140);

			if (l.Any() == true)
			{
				wMensekiShiki1 = l[0].ToString();
				if (l.Count > 1)
				{
					wMensekiShiki2 = l[1].ToString();
				}
				else
				{
					wMensekiShiki2 = string.Empty;
				}
			}
			else
			{
				wMensekiShiki1 = string.Empty;
				wMensekiShiki2 = string.Empty;
			}

			// The first line goes to column 5 on row +8. The second line goes to row +9 only when
			// it is non-empty, and is merged across columns 5 to 20.
			setCellStr(5, currentRow + 8, wMensekiShiki1);
			// ２行目が存在する場合は、セルに設定する。
			if (!string.IsNullOrEmpty(wMensekiShiki2))
			{
				setCellStr(5, currentRow + 9, wMensekiShiki2);
				cellMerge(wMensekiShiki2, 146, 5, currentRow + 9, 20, currentRow + 9);
			}
		}

		/// <summary>
		/// 内法計算式
		/// </summary>
		/// <param name="heya"></param>
		private void setNakanukiSetei(UdtShiageKeisanHeyaInf heya)
		{
			// Product rooms and group rooms blank column 4 of row +11 and stop here.
			if (heya.SHOT_NO > 0 || heya.BRIMENIX_CD_S == "GG")
			{   // 商品が選択されている場合はブランク
				setCellStr(4, currentRow + 11, string.Empty);
				return;
			}

			string wExpression = string.Empty;

			if (!string.IsNullOrEmpty(wNakanukiKeisanShiki))
			{   // 内法式
				// The text reads "formula = value". When no formula exists, only the deduction
				// note below can fill wExpression.
				wExpression = wNakanukiKeisanShiki + EQUAL_MARGIN_1 + roundToFormatShosu2(nakanukiRet, 2, true);
			}

			if (!string.IsNullOrEmpty(wNakanukiKetsujoShiki))
			{   // 内法欠除
				wExpression += "[" + Resource.Print.PRT_LBL_KETSUJO_NASHI + ":" + wNakanukiKetsujoShiki + "]";
			}

			// セルに設定する。
			if (!string.IsNullOrEmpty(wExpression))
			{
				setCellStr(5, currentRow + 11, wExpression);
				cellMerge(wExpression, 146, 5, currentRow + 11, 20, currentRow + 11);
			}
			else
			{
				// When nothing is shown, column 4 is blanked, the same as the early return.
				setCellStr(4, currentRow + 11, string.Empty);
			}

			// 集計区分
			if (!string.IsNullOrEmpty(wNakanukiShucho))
			{
				// The summary line on row +12 is written whether or not row +11 received a
				// formula.
				setCellStr(5, currentRow + 12, wNakanukiShucho);
				cellMerge(wNakanukiShucho, 146, 5, currentRow + 12, 20, currentRow + 12);
			}
		}

		/// <summary>
		/// 資材計算式
		/// </summary>
		/// <param name="heya"></param>
		private void setMemoryShiki(UdtShiageKeisanHeyaInf heya)
		{   // 資材入力時の計算式

			// wCounter1 counts finished printed rows, starting at row offset 13. lpCount
			// alternates each entry between the left and right blocks.
			int wCounter1 = 0;

			int BaseRow = 13;
			int lpCount = 0;

			// 資材明細データ略
			var wAryMemoryBukenInf = this.memoryBukenInf
										.Where(x => x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO)
										.OrderBy(x => x.EDA_NO)
										.ToArray();

			foreach (var wRowMemoryBukenInf in wAryMemoryBukenInf)
			{
				// An even lpCount writes the formula into columns 4–6 and the comment into 7–11.
				// An odd lpCount writes into 12–17 and 19–23, then moves to the next row. For
				// example, entries e0, e1 and e2 go to row 13 left, row 13 right and row 14 left.
				if (lpCount % 2 == 0)
				{   // 偶数 = 奇数
					this.setCellStr(4, this.currentRow + BaseRow + wCounter1, wRowMemoryBukenInf.MEMORY_SHIKI_KIGO + EQUAL_MARGIN_1 + wRowMemoryBukenInf.KEISAN_SHIKI + EQUAL_MARGIN_1 + roundToFormatShosu2(wRowMemoryBukenInf.KEISAN_KEI, 2, true));
					cellMerge(wRowMemoryBukenInf.MEMORY_SHIKI_KIGO + EQUAL_MARGIN_1 + wRowMemoryBukenInf.KEISAN_SHIKI + EQUAL_MARGIN_1 + roundToFormatShosu2(wRowMemoryBukenInf.KEISAN_KEI, 2, true), 60, 4, this.currentRow + BaseRow + wCounter1, 6, this.currentRow + BaseRow + wCounter1);
					this.setCellStr(7, this.currentRow + BaseRow + wCounter1, wRowMemoryBukenInf.COMMENT);
					cellMerge(wRowMemoryBukenInf.COMMENT, 45, 7, this.currentRow + BaseRow + wCounter1, 11, this.currentRow + BaseRow + wCounter1);
					lpCount++;
				}
				else
				{   // 奇数 = 偶数
					this.setCellStr(12, this.currentRow + BaseRow + wCounter1, wRowMemoryBukenInf.MEMORY_SHIKI_KIGO + EQUAL_MARGIN_1 + wRowMemoryBukenInf.KEISAN_SHIKI + EQUAL_MARGIN_1 + roundToFormatShosu2(wRowMemoryBukenInf.KEISAN_KEI, 2, true));
					cellMerge(wRowMemoryBukenInf.MEMORY_SHIKI_KIGO + EQUAL_MARGIN_1 + wRowMemoryBukenInf.KEISAN_SHIKI + EQUAL_MARGIN_1 + roundToFormatShosu2(wRowMemoryBukenInf.KEISAN_KEI, 2, true), 60, 12, this.currentRow + BaseRow + wCounter1, 17, this.currentRow + BaseRow + wCounter1);
					this.setCellStr(19, this.currentRow + BaseRow + wCounter1, wRowMemoryBukenInf.COMMENT);
					cellMerge(wRowMemoryBukenInf.COMMENT, 45, 19, this.currentRow + BaseRow + wCounter1, 23, this.currentRow + BaseRow + wCounter1);
					lpCount++;
					wCounter1++;
				}
				// The loop stops once wCounter1 reaches 9, so at most 18 entries are printed, on
				// row offsets 13 to 21.
				if (wCounter1 + 1 >= 10)
					break;
			}
		}

	}
}
