/*
 * Works out the order in which the selected reports are printed, and holds the adjustment codes
 * used for the aggregation tables. targetPrintJunSeteiInf gathers one print-order row for each
 * checked report checkbox, taking the user's saved order first and the master order otherwise, and
 * sorts them. printOutputJunSetei then reorders such a list so that certain summary rows follow
 * related ones, depending on the printInf flags, and renumbers INSATSU_JUN from 1.
 * setupShukeiCodeAdjustFlags derives adjustment codes from comOption. The remaining helpers copy
 * the master order, build a default order from chohyoMeisho, or put a blank entry in front of a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using RALVELOR;
using ZENRARIA;
using ZENRARIA.Utility;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using System.Windows.Input;
using System.Windows.Markup;
using BRATEFEN.Utility;
using K_FN_CLIENT_USER;
using System.Windows.Documents;
using System.Net.Http;
using K_FN_CAD_CLIENT;

namespace K_FN_CLIENT.View {
	/// <summary>
	/// P010_001_PrintChohyo.xaml の相互作用ロジック
	/// </summary>
	public partial class P010_001_PrintChohyo : KXamRibbonWindow {

		#region 個別版

		/// <summary>
		/// 印刷順を返します
		/// </summary>
		/// <param name="printJunSetei"></param>
		/// <returns></returns>
		public ObservableCollection<UdtPrintJunSeteiInf> printOutputJunSetei(ObservableCollection<UdtPrintJunSeteiInf> printJunSetei) {
			//デフォルト表示順に設定する
			var outputList = new ObservableCollection<UdtPrintJunSeteiInf>(printJunSetei);

			// Each lookup takes the first row with that HANYO_MEISHO_KBN, or null when there is
			// none. Below, rows are called by their KBN value, and a null row is never moved.
			var targetRow1 = outputList.Where(x => x.HANYO_MEISHO_KBN == 5).FirstOrDefault();   // 部位別集計表
			var targetRow2 = outputList.Where(x => x.HANYO_MEISHO_KBN == 4).FirstOrDefault();   // 科目別集計表
			var targetRow3 = outputList.Where(x => x.HANYO_MEISHO_KBN == 2).FirstOrDefault();   // 集計階梯集計表
			var targetRow4 = outputList.Where(x => x.HANYO_MEISHO_KBN == 3).FirstOrDefault();   // 集計立体集計表


            //部位別明細表を出力しない場合、部位別集計表を移動しない
            if (printInf.BUI_SHU_FLG == false || printInf.BUIBETSU_SHUKEI_PAGE_FLG == false)
            {
                // Row 5 is moved only when both BUI_SHU_FLG and BUIBETSU_SHUKEI_PAGE_FLG are true.
                targetRow1 = null;
            }
			//部位別集計表・科目別集計表の移動
			if (targetRow1 != null && targetRow2 != null)
			{
				// Places row 4 directly after row 5 if row 4 is currently above it. For example,
				// [4, x, 5] becomes [x, 5, 4].
				movePrintJunSeteiItem(outputList, targetRow2, targetRow1);
            }

            //科目別明細表を出力しないかつ階梯指示が集計科目を利用しない場合、科目別集計表を移動しない
            if (printInf.KMK_SHU_FLG == false || printInf.KMK_SHU_BIKO_SHIJI != 2)
            {
                // Row 2 stays a move target only when KMK_SHU_FLG is true and KMK_SHU_BIKO_SHIJI
                // equals 2.
                targetRow3 = null;
            }

            // Row 3 follows the same rule, with BRIMENIX_SHU_FLG in place of KMK_SHU_FLG.
            if (printInf.BRIMENIX_SHU_FLG == false || printInf.KMK_SHU_BIKO_SHIJI != 2)
            {
                targetRow4 = null;
            }

			//科目別集計表・部位別集計表の移動
			if (targetRow2 != null && (targetRow3 != null || targetRow4 != null))
			{
				//科目別と階梯集計表出力する場合
				if (targetRow3 != null && targetRow4 != null)
				{
					// The row that is currently higher goes right after row 4, and the other goes
					// right after it, so their relative order is kept. For example, [2, 4, 3]
					// becomes [4, 2, 3], and the second move does nothing.
					var high = targetRow3;
					var lower = targetRow4;

					//表示順が小さい方(上行の位置)を上へ移動
					if (outputList.IndexOf(targetRow3) > outputList.IndexOf(targetRow4))
					{
						high = targetRow4;
						lower = targetRow3;
					}

					movePrintJunSeteiItem(outputList, high, targetRow2);
					movePrintJunSeteiItem(outputList, lower, high);
				}
				else if (targetRow3 != null)
				{
					//科目別のみ出力する場合は階梯集計表の上に移動
					movePrintJunSeteiItem(outputList, targetRow3, targetRow2);
				}
				else
				{
					//階梯のみ出力する場合は階梯集計表の上に移動
					movePrintJunSeteiItem(outputList, targetRow4, targetRow2);
				}
            }

			// Renumbers INSATSU_JUN as 1 to Count by final position. The number is set on the
			// object CommonUtility.DeepCopy returns, which then replaces the entry.
			for (int i = 0; i < outputList.Count; i++)
			{
				//印刷順を再設定する
				var item = CommonUtility.DeepCopy(outputList[i]);
				item.INSATSU_JUN = i + 1;
				outputList[i] = item;
			}

			return outputList;
        }

        //基準の印刷順インデックスより大きい場合移動する
        private void movePrintJunSeteiItem(ObservableCollection<UdtPrintJunSeteiInf> data, UdtPrintJunSeteiInf srcItem, UdtPrintJunSeteiInf dstItem)
		{
			// When srcItem is already below dstItem, nothing changes, so this only ever pushes an
			// item downward.
			var srcItemIndex = data.IndexOf(srcItem);
			var dstItemIndex = data.IndexOf(dstItem);

			//基準の印刷順インデックスより大きい場合移動する
			if (srcItemIndex < dstItemIndex)
			{
				// Move takes srcItem out first, so dstItem shifts up one and srcItem lands
				// immediately after it.
				data.Move(srcItemIndex, dstItemIndex);
			}
		}

		/// <summary>
		/// 屋組別帳票項目
		/// </summary>
        /// <param name="printJun">印刷順設定情報</param>
        /// <returns>印刷順設定ObservableCollection</returns>
        private ObservableCollection<UdtPrintJunSeteiInf> targetPrintJunSeteiInf(ObservableCollection<UdtPrintJunSeteiInf> printJun = null)
		{
			var printJunSeteiAllList = new List<UdtPrintJunSeteiInf>();
			// Index 15 has no case and falls to the default, so only indexes 0 to 14 map to
			// checkboxes. The loop order does not set the print order; the final sort does.
			for (int i = 0; i < 16; i++)
			{
				KCheckBox checkbox;
				var targetPrintJunSeteiCopy = new UdtPrintJunSeteiInf();//出力項目のDTO
				switch (i)
				{					
					case 0:
						checkbox = this.buiBetsuSiryo;
						break;
					case 1:
						checkbox = this.kamokubetsuShukei;
						break;
					case 2:
						checkbox = this.kaikamokubetsuShukei;
						break;
					case 3:
						checkbox = this.buiBetsuShukei;
						break;
					case 4:
						checkbox = this.shiageKeisansho;
						break;
					case 5:
						checkbox = this.shiageHeyaSuryoHikaku;
						break;
					case 6:
						checkbox = this.tateguHontaiShukei;
						break;
					case 7:
						checkbox = this.tateguShukei;
						break;
					case 8:
						checkbox = this.tateguKaibetsuShukei;
						break;
					case 9:
						checkbox = this.tateguKeisansho;
						break;
					case 10:
						checkbox = this.mokuzaiShukei;
						break;
					case 11:
						checkbox = this.mokuzaiKeisansho;
						break;
					case 12:
						checkbox = this.shiageList;
						break;
					case 13:
						checkbox = this.shiageHyo;
						break;
					case 14:
						checkbox = this.errorList;
						break;
					default:
						checkbox = null;
						break;
				}
				if (checkbox != null)
				{
					if (checkbox.IsChecked == true)
					{
						// The checkbox caption is the report name matched against HANYO_NM in
						// chohyoMeisho, except for kaikamokubetsuShukei, which uses
						// Display.TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO. First throws if no name
						// matches.
						string printChohyoNm = checkbox.Content.ToString();
						if (checkbox.Equals(this.kaikamokubetsuShukei)) {
							printChohyoNm = Display.TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO;
						}
                        var chohyoMeishoWhere = chohyoMeisho.Cast<UdtMstHanyoNmInf>().Where(item => item.HANYO_NM == printChohyoNm);
                        var chohyoMeishoValue = chohyoMeishoWhere.Select(item => item.HANYO_MEISHO_KBN).First();

                        // A non-empty printJun is searched by INSATSU_JUN_NO first. Only reports
                        // missing from it fall back to the master printJunSeteiInf, where First
                        // throws if the report is absent as well.
                        if (printJun != null && printJun.Count() > 0)
						{
							//ユーザー毎印刷習慣取得
							//ユーザー毎印刷習慣の移動
							targetPrintJunSeteiCopy = printJun.Cast<UdtPrintJunSeteiInf>().Where(item =>
								item.INSATSU_JUN_NO == chohyoMeishoValue
							).FirstOrDefault();

							//部位別明細はユーザー毎印刷習慣に存在しない場合がある
							//その場合はマスタによる順序で取得
							if (targetPrintJunSeteiCopy != null)
							{
								//ユーザー毎の印刷習慣をリストで保持しておく
								printJunSeteiAllList.Add(targetPrintJunSeteiCopy);
							}
							else
							{
								//マスタで出力順を取得
								targetPrintJunSeteiCopy = printJunSeteiInf.Cast<UdtPrintJunSeteiInf>().Where(item =>
									item.INSATSU_JUN_NO == chohyoMeishoValue
								).First();
                                printJunSeteiAllList.Add(targetPrintJunSeteiCopy);
                            }
						}
						else
						{
							//マスタで出力順を取得
							targetPrintJunSeteiCopy = printJunSeteiInf.Cast<UdtPrintJunSeteiInf>().Where(item =>
								item.INSATSU_JUN_NO == chohyoMeishoValue
							).First();
							//ユーザー毎印刷習慣リストに追加する
							printJunSeteiAllList.Add(targetPrintJunSeteiCopy);
                        }
					}
				}
			}

			// Sorts by INSATSU_JUN, with INSATSU_JUN_NO breaking ties, so user rows and master
			// rows are interleaved by their numbers.
			return new ObservableCollection<UdtPrintJunSeteiInf>(
						printJunSeteiAllList.OrderBy(x => x.INSATSU_JUN).ThenBy(x => x.INSATSU_JUN_NO).ToList());//印刷順昇順に取得
		}

        #endregion
        #region プレビュー・印刷関連
        /// <summary>
        /// 科目基本集計表の調整コードを設定する
        /// </summary>
        private int adjustCodeShukeiKamokubetsu { get; set; }

		/// <summary>
		/// 科目単位集計表の調整コードを設定する
		/// </summary>
		private IList<int> adjustCodeShukeiKaibetsu { get; set; }


		/// <summary>
		/// 集計対象
		/// </summary>
		private void setupShukeiCodeAdjustFlags()
		{
			// -1 and an empty list are the no-adjustment defaults. They are kept for types 4 and 6
			// and for any value without a case.
			this.adjustCodeShukeiKamokubetsu = -1;

			this.adjustCodeShukeiKaibetsu = new List<int>();

			switch (comOption.COM_KMK_SHU_TYPE_KBN)
			{
				case 4:
				case 6:

					break;
				case 1:


					// 行コードグループの調整は行わない
					if (comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1)
					{
						this.adjustCodeShukeiKaibetsu.Add(4);
					}
					else
					{
						this.adjustCodeShukeiKaibetsu.Add(5);
					}
					break;
				// Both branches add 5, so type 2 gives 4 and [5] whatever
				// COM_BRIMENIX_KMK_SHU_TYPE_KBN is.
				case 2:

					// 科目別集計表
					this.adjustCodeShukeiKamokubetsu = 4;

					if (comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1)
					{
						this.adjustCodeShukeiKaibetsu.Add(5);
					}
					else
					{
						this.adjustCodeShukeiKaibetsu.Add(5);
					}
					break;
				// Type 3 gives 4 and [4, 6] in either branch.
				case 3:


					// 科目別集計表
					this.adjustCodeShukeiKamokubetsu = 4;

					if (comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1)
					{
						this.adjustCodeShukeiKaibetsu.Add(4);
						this.adjustCodeShukeiKaibetsu.Add(6);
					}
					else
					{
						this.adjustCodeShukeiKaibetsu.Add(4);
						this.adjustCodeShukeiKaibetsu.Add(6);
					}
					break;
				case 5:


					this.adjustCodeShukeiKaibetsu.Add(4);

					break;
			}
		}

        /// <summary>
        /// 階別科目対象
        /// </summary>
        private Dictionary<bool, IList<KComboBox>> kamokuShukeiComboBoxs { get; set; }

        /// <summary>
        /// 階科目対象
        /// </summary>
        private Dictionary<bool, IList<KComboBox>> kaikamokuShukeiComboBoxs { get; set; }

        /// <summary>
        /// 印刷順設定データ取得
        /// </summary>
        /// <remarks>
        /// 印刷順設定データ取得
        /// </remarks>
        private bool getIshikiPrintJunSetei()
        {
            // A new collection is built from printJunSeteiInf, so later adds or removes on either
            // collection do not affect the other, though both hold the same item objects. Always
            // returns true.
            ishikiPrintJunSeteiInf = new ObservableCollection<UdtPrintJunSeteiInf>(printJunSeteiInf.ToList());
            return true;
        }

		/// <summary>
		/// デフォルト印刷順設定取得
		/// </summary>
		/// <returns></returns>
		private IEnumerable<UdtPrintJunSeteiInf> makeDefaultPrintJun()
		{
			// HANYO_MEISHO_KBN serves as both the order number and the print position, so the
			// default order follows the master codes. The query is deferred and builds new objects
			// each time it is enumerated.
			return this.chohyoMeisho.Select(a => new UdtPrintJunSeteiInf() {
				INSATSU_JUN_NO = a.HANYO_MEISHO_KBN,
				CATEGORY_NO = a.CATEGORY_NO,
				HANYO_MEISHO_KBN = a.HANYO_MEISHO_KBN,
				INSATSU_JUN = a.HANYO_MEISHO_KBN,
				PRINT_NM = a.HANYO_NM
			});
		}

		#endregion

		/// <summary>
		/// タグに空欄行を追加します。
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		private IList<UdtMstHanyoNmInf> AddEmptyItem(IEnumerable<UdtMstHanyoNmInf> list)
		{
			// The blank default item comes first, so the result has one more entry than list. An
			// empty list yields only the blank entry.
			IList<UdtMstHanyoNmInf> result = new List<UdtMstHanyoNmInf>();
			result.Add(new UdtMstHanyoNmInf());
			foreach (var item in list)
			{
				result.Add(item);
			}
			return result;
		}

    }
}
