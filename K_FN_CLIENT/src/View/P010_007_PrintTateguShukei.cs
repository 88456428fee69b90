/*
 * Prints tally rows one material category at a time. For each ZAIRYOKUBUN value, it filters
 * tateguShukeiInf into tateguShukeiZairyoBetsuInf and resets the page counter. It then splits the
 * rows by SHIAGE_KBN and NAIGAI_KBN, in the order chosen by KubunNaigaiPrintJun, and stores a
 * heading for each group in printKbnNm. Each group goes to outTateguMawariShukei, and a false from
 * it stops the whole run. The constants fix template cell positions and page size, while the
 * properties hold state shared across the partial class: the workbook writer, page and row
 * counters, and subtotals kept at three levels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using DObject = SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Resource;
using JalvoRia.ExcelCreator.Xlsx;
using System.Threading;
using ZENRARIA;
using TORLEFEN;
using WinForms = System.Windows.Forms;
using Infragistics.Windows.DataPresenter;
using JALNOLIO;

namespace K_FN_CLIENT.View
{
	public partial class P010_007_PrintTateguShukei
	{

		#region 定数

		/// <summary>
		/// The template sheet name assigned in print, "W_建具集計表4", begins with this prefix.
		/// </summary>
		private const string EXCEL_SHEET_PRE = "W_";
		/// <summary>
		/// Four spaces, kept as an indent string.
		/// </summary>
		private const string SURYO_INDENT = "    ";

		/*タイトル*/
		private const int CHOHYO_TITLE_COLUMN_POS = 0;					//帳票タイトル開始列
		/// <summary>
		/// The report title sits at row 0, column 0, and the project name sits directly below it at
		/// row 1 of the same column.
		/// </summary>
		private const int CHOHYO_TITLE_ROW_POS = 0;						//帳票タイトル開始行

		/*工事名称*/
		private const int KOJI_NM_TITLE_COLUMN_POS = 0;					//帳票タイトル開始列
		private const int KOJI_NM_TITLE_ROW_POS = 1;                    //帳票タイトル開始行

		/*日付*/
		private const int DATE_COLUMN_POS = 11;                         //印刷日時開始列
		/// <summary>
		/// The print date moves from column 11 to column 9 in the side-2 layout, while the page
		/// number stays at column 11 in both layouts.
		/// </summary>
		private const int DATE_SIDE_2_COLUMN_POS = 9;                   //印刷日時開始列
		private const int DATE_ROW_POS = 2;                             //印刷日時開始行

		/*ページ*/
		private const int PAGE_COLUMN_POS = 11;                         //印刷ページ開始列
		private const int PAGE_SIDE_2_COLUMN_POS = 11;                  //印刷ページ開始列
		private const int PAGE_ROW_POS = 3;                             //印刷ページ開始行
		private const int PAGE_BUTTOM_COLUMN_POS = 0;                   //印刷ページ開始列
		/// <summary>
		/// 51 equals PAGE_MAX_ROW minus one, which is the last row of a 52-row page when rows count
		/// from zero.
		/// </summary>
		private const int PAGE_BUTTOM_ROW_POS = 51;                     //印刷ページ開始行

		/*区分名*/
		private const int KUBUN_NM_COLUMN_POS = 0;                      //区分名開始列
		/// <summary>
		/// The division name is on row 4 and the material header starts on row 5, so the header
		/// begins on the next row.
		/// </summary>
		private const int KUBUN_NM_ROW_POS = 4;							    //区分名開始行

		/*材質ヘッダー開始*/
		private const int ZAIRYO_HEAD_START_ROW_POS = 5;                     //材質ヘッダー開始行

		//テンプレートのシートの表を出力する際にベースとなる列位置，行の位置
		/*明細情報*/
		private const int BRIMENIX_TYPE_OUT_COLUMN_POS = 0;                  //階・型出力位置
		/// <summary>
		/// After the column-0 entry, the detail columns run 1 through 7 with no gaps, so inserting
		/// a column means shifting every later constant.
		/// </summary>
		private const int TATEGU_KIGO_OUT_COLUMN_POS = 1;               //建具記号出力位置
		private const int TATEGU_KEIJO_OUT_COLUMN_POS = 2;              //建具形状出力位置
		private const int SUNPO_OUT_COLUMN_POS = 3;                     //寸法出力位置
		private const int SUNPO_OUT_KETUGO_POS = 4;                     //寸法欠け出力位置
		private const int TATEGU_MENSEKI_SHUCHO_OUT_COLUMN_POS = 5;     //建具面積出力位置
		private const int KASHO_OUT_COLUMN_POS = 6;                     //箇所数出力位置
		private const int KEISANSHIKI_OUT_COLUMN_POS = 7;               //計算式出力位置

		private const int SIDE1_KEI_OUT_COLUMN_POS = 3;              //サイド１建具形状出力位置

		private const int SIDE1_TYPE_KO_OUT_COLUMN_POS = 4;              //サイド１型個数出力位置

		/// <summary>
		/// In the side-2 layout the shape and the type count share column 2.
		/// </summary>
		private const int SIDE2_KEI_OUT_COLUMN_POS = 2;              //サイド２建具形状出力位置

		private const int SIDE2_TYPE_KO_OUT_COLUMN_POS = 2;              //サイド２型個数出力位置

		private const int ZAIRYO_NM_MAX_NUM = 38;
		/// <summary>
		/// Side 1 writes three material columns starting at column 9, which gives columns 9 to 11.
		/// Other sides write seven starting at column 3, which gives columns 3 to 9. Seven matches
		/// the Suryo1 to Suryo7 fields at each subtotal level.
		/// </summary>
		private const int SIDE_1_ZAIRYO_NUM = 3;
		private const int SIDE_OTHER_ZAIRYO_NUM = 7;
		private const int SIDE_1_ZAIRYO_OUT_START_COLUMN = 9;
		private const int SIDE_OTHER_ZAIRYO_OUT_START_COLUMN = 3;
		private const int SIDE_2_ZAIRYO_COL_HOSEI = 2;
		private const int HONTAI_SUNPO_MAX_BYTE = 30;
		private const int MIKIRE_MOJISU = 22;

		/// <summary>
		/// The number of rows in one printed page.
		/// </summary>
		private const int PAGE_MAX_ROW = 52;

		/// <summary>
		/// 1048576 is 2^20, the row limit of an xlsx worksheet. It is internal, so other types in
		/// the assembly can read it.
		/// </summary>
		internal const int SHEET_MAX_ROW_COUNT = 1048576;
		#endregion

		#region プロパティ

		private DObject.DobjChohyoOutputInf chohyoOutInf;

		/// <summary>
		/// 帳票出力情報 セット
		/// </summary>
		public DObject.DobjChohyoOutputInf ChohyoOutInf
		{
			get { return chohyoOutInf; }
			set { chohyoOutInf = value; }
		}

		/// <summary>
		/// 単一帳票出力進捗画面 プロパティ
		/// </summary>
		private Z670_001_PrintProgress PrintProgress { get; set; }

		/// <summary>
		/// 帳票名称 プロパティ
		/// </summary>
		private string chohyoNm { get; set; }

		/// <summary>
		/// タイプ別表示フラグ プロパティ
		/// </summary>
		private bool? typeBetsuFlg { get; set; }

		/// <summary>
		/// EXCELテンプレート修整シート名 プロパティ
		/// </summary>
		private string excelTemplateSheetName { get; set; }

		/// <summary>
		/// EXCEL出力用クラス プロパティ
		/// </summary>
		public XlsxCreator ExcelCreator { get; set; }

		/// <summary>
		/// ページ数 プロパティ
		/// </summary>
		private int pageNo { get; set; }

		/// <summary>
		/// 印刷日時 プロパティ
		/// </summary>
		private string printDate { get; set; }

		/// <summary>
		/// 現在明細行 プロパティ
		/// </summary>
		private int row { get; set; }

		/// <summary>
		/// コピー用帳票テンプレートシート数 プロパティ
		/// </summary>
		private int copyTemplateSheetCount { get; set; }

		/// <summary>
		/// コピー用帳票テンプレートブロック数 プロパティ
		/// </summary>
		private int copyTemplateBlockCount { get; set; }

		/// <summary>
		/// EXCEL出力用シート番号 プロパティ
		/// </summary>
		private int workSheetNo { get; set; }

		/// <summary>
		/// テンプレートシート番号 プロパティ
		/// </summary>
		private int templateSheetNo { get; set; }

		/// <summary>
		/// 帳票キャンセルフラグ プロパティ
		/// </summary>
		private bool printCancelFlg { get; set; }

		/// <summary>
		/// 印字処理タイトルタグ( "「" ) プロパティ
		/// </summary>
		private string printLabelTitleStart { get; set; }

		/// <summary>
		/// 印字処理タイトルタグ( "」" ) プロパティ
		/// </summary>
		private string printLabelTitleEnd { get; set; }

		/// <summary>
		/// 一時停止フラグ プロパティ
		/// </summary>
		private bool suspendThread { get; set; }

		/// <summary>
		/// 一時停止制御 プロパティ
		/// </summary>
		private ManualResetEvent resetEvent { get; set; }

		/// <summary>
		/// スレッドキャンセル プロパティ
		/// </summary>
		private CancellationTokenSource tokenSource { get; set; }

		/// <summary>
		/// print and outTateguShukei set this to true once all groups of a material have been
		/// handed on; nothing shown here sets it back to false.
		/// </summary>
		private bool sheetChangeFlg { get; set; }

		/// <summary>
		/// The full input rows. Both methods filter them without a null check, so this must be
		/// assigned before either runs.
		/// </summary>
		private IEnumerable<UdtTateguShukeiInf> tateguShukeiInf { get; set; }

		/// <summary>
		/// Reassigned on every material iteration. ToArray fixes the filtered rows, so the repeated
		/// Count and GroupBy calls do not rerun the Where query.
		/// </summary>
		private IEnumerable<UdtTateguShukeiInf> tateguShukeiZairyoBetsuInf { get; set; }

		private IEnumerable<UdtTateguMawariKikakuInf> tateguMawariKikakuInf { get; set; }

		private IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type { get; set; }

		private IEnumerable<UdtMstNaigaiNmInf> mstNaigaiNmInf { get; set; }

		private IEnumerable<UdtMstShiageKbnNmInf> mstShiageKbnNmInf { get; set; }

		private UdtMstComOptionInf defaultShiageName { get; set; }

		private IEnumerable<UdtBrimenixKoseiInf> brimenixKoseiInf { get; set; }

		/// <summary>
		/// 型式 プロパティ
		/// </summary>
		private string currentBrimenixType { get; set; }

		/// <summary>
		/// Starts at 1 from the constructor.
		/// </summary>
		private int currentTypeKosu { get; set; }

		/// <summary>
		/// Assigned only for a material that has at least one classified row, and assigned before
		/// getZairyoKbnTytle is called.
		/// </summary>
		private ZAIRYOKUBUN currentZairyoKbn { get; set; }

		private IEnumerable<UdtMstTaniInf> mstTaniInf { get; set; }

		/// <summary>
		/// 帳票オーナー プロパティ
		/// </summary>
		private Window ownerWindow { get; set; }

		/// <summary>
		/// 印字区分名 プロパティ
		/// </summary>
		private string printKbnNm { get; set; }

		#region 本体情報出力

		/// <summary>
		/// 本体情報出力要求フラグ プロパティ
		/// </summary>
		private bool isNeedHontaiInf { get; set; }

		private needOutHontaiParam needOutHontai { get; set; }

		/// <summary>
		/// 型式付加要求フラグ プロパティ
		/// </summary>
		private bool isNeedBrimenixType { get; set; }
		#endregion




		#region 丸太パターン集計情報

		/// <summary>
		/// 材質ヘッダ最大行数
		/// </summary>
		private int maxHeadRowCount { get; set; }

		/// <summary>
		/// 材質ヘッダ集合 プロパティ
		/// </summary>
		private IEnumerable<List<DObject.DObjTateguMawariShukeiPattern>> dispZairyoHeadder { get; set; }

		/// <summary>
		/// 材質ヘッダ集合 プロパティ
		/// </summary>
		private IEnumerable<List<DObject.DObjTateguMawariShukeiPattern>> allZairyoHeadder { get; set; }

		/// <summary>
		/// サイドⅠの丸太数出力位置 プロパティ
		/// </summary>
		private List<int> side1OutMawariNumList { get; set; }

		/// <summary>
		/// サイドⅠの丸太数出力登録位置 プロパティ
		/// </summary>
		private int outputMawariCount { get; set; }

		/// <summary>
		/// サイドⅠの丸太数出力位置インデックス プロパティ
		/// </summary>
		private int side1OutMawariNumListIndex { get; set; }

		/// <summary>
		/// 開始連番初期化フラグ プロパティ
		/// </summary>
		private bool init { get; set; }

		/// <summary>
		/// サイドⅠ用計算式上下余丸太行 プロパティ
		/// </summary>
		private string kikakuJodanDummyString { get; set; }

		/// <summary>
		/// サイドⅠ用計算式下下余丸太行 プロパティ
		/// </summary>
		private string kikakuGedanDummyString {  get; set; }

		#endregion

		private int sidePageNo { get; set; }

		/// <summary>
		/// 型式が存在するかのフラグ
		/// </summary>
		private bool brimenixTypeFlg { get; set; }

		/// <summary>
		/// 建具記号編集有
		/// </summary>
		private bool tateguKigoCnvFlg { get; set; }

		private bool buiOption_isOutSuryoKuhaku { get; set; }

		private bool buiOption_isOutKikakuHukusu { get; set; }

		/// <summary>
		/// 材質区分
		/// </summary>
		private int zairyoKbn { get; set; }

		/// <summary>
		/// 小計_箇所
		/// </summary>
		private int? shokeiKasho {  get; set; }

		/// <summary>
		/// 小計_面積
		/// </summary>
		private decimal? shokeiMenseki { get; set; }

		/// <summary>
		/// 小計_周長
		/// </summary>
		private decimal? shokeiShucho { get; set; }

		/// <summary>
		/// 小計_数量1
		/// </summary>
		private decimal? shokeiSuryo1 { get; set; }

		/// <summary>
		/// 小計_数量2
		/// </summary>
		private decimal? shokeiSuryo2 { get; set; }

		/// <summary>
		/// 小計_数量3
		/// </summary>
		private decimal? shokeiSuryo3 { get; set; }

		/// <summary>
		/// 小計_数量4
		/// </summary>
		private decimal? shokeiSuryo4 { get; set; }

		/// <summary>
		/// 小計_数量5
		/// </summary>
		private decimal? shokeiSuryo5 { get; set; }

		/// <summary>
		/// 小計_数量6
		/// </summary>
		private decimal? shokeiSuryo6 { get; set; }

		/// <summary>
		/// 小計_数量7
		/// </summary>
		private decimal? shokeiSuryo7 { get; set; }


		/// <summary>
		/// 中計_箇所
		/// </summary>
		private int? chukeiKasho { get; set; }

		/// <summary>
		/// 中計_面積
		/// </summary>
		private decimal? chukeiMenseki { get; set; }

		/// <summary>
		/// 中計_周長
		/// </summary>
		private decimal? chukeiShucho { get; set; }

		/// <summary>
		/// 中計_数量1
		/// </summary>
		private decimal? chukeiSuryo1 { get; set; }

		/// <summary>
		/// 中計_数量2
		/// </summary>
		private decimal? chukeiSuryo2 { get; set; }

		/// <summary>
		/// 中計_数量3
		/// </summary>
		private decimal? chukeiSuryo3 { get; set; }

		/// <summary>
		/// 中計_数量4
		/// </summary>
		private decimal? chukeiSuryo4 { get; set; }

		/// <summary>
		/// 中計_数量5
		/// </summary>
		private decimal? chukeiSuryo5 { get; set; }

		/// <summary>
		/// 中計_数量6
		/// </summary>
		private decimal? chukeiSuryo6 { get; set; }

		/// <summary>
		/// 中計_数量7
		/// </summary>
		private decimal? chukeiSuryo7 { get; set; }

		/// <summary>
		/// 総計_箇所
		/// </summary>
		private int? goukeiKasho { get; set; }

		/// <summary>
		/// 総計_面積
		/// </summary>
		private decimal? goukeiMenseki { get; set; }

		/// <summary>
		/// 総計_周長
		/// </summary>
		private decimal? goukeiShucho { get; set; }

		/// <summary>
		/// 総計_数量1
		/// </summary>
		private decimal? goukeiSuryo1 { get; set; }

		/// <summary>
		/// 総計_数量2
		/// </summary>
		private decimal? goukeiSuryo2 { get; set; }

		/// <summary>
		/// 総計_数量3
		/// </summary>
		private decimal? goukeiSuryo3 { get; set; }

		/// <summary>
		/// 総計_数量4
		/// </summary>
		private decimal? goukeiSuryo4 { get; set; }

		/// <summary>
		/// 総計_数量5
		/// </summary>
		private decimal? goukeiSuryo5 { get; set; }

		/// <summary>
		/// 総計_数量6
		/// </summary>
		private decimal? goukeiSuryo6 { get; set; }

		/// <summary>
		/// 総計_数量7
		/// </summary>
		private decimal? goukeiSuryo7 { get; set; }

		/// <summary>
		/// 扇子印字有無
		/// </summary>
		private bool isSentoKeiFlg { get; set; }
		#endregion

		#region コンストラクタ

		public P010_007_PrintTateguShukei()
		{
			// The opening and closing title tags are loaded from resources once per instance.
			printLabelTitleStart = Resource.Print.PRT_LBL_TITLE_START;
			printLabelTitleEnd = Resource.Print.PRT_LBL_TITLE_END;

			printCancelFlg = false;                             //帳票キャンセルフラグ

			// Starts at 1. print overwrites it for each material whenever IshikiShiji is false.
			pageNo = 1;                                         //ページ数
			printDate = string.Empty;							//印刷日時
			copyTemplateSheetCount = 0;							//コピー用帳票テンプレートシート数

			// The type count defaults to 1.
			currentTypeKosu = 1;                                //個数
		}

		#endregion

		#region 帳票出力
		/// <summary>
		/// 帳票出力
		/// </summary>
		/// <returns>True: 出力完了, False: 出力失敗</returns>
		public async Task<bool> print(Window owner)
		{
			// The method contains no await, so it runs to completion on the caller's thread and
			// returns an already finished task.
			this.ownerWindow = owner;
			// Shared by MORUTARU and KOKING, so at most one of the two ever produces output.
			bool dummyTergetExist = false;
			// Enum.GetValues returns the values sorted by their numeric value, so the materials
			// print in that order.
			foreach (ZAIRYOKUBUN sagyoKubun in Enum.GetValues(typeof(ZAIRYOKUBUN)))
			{
				copyTemplateSheetCount = 0;
				// These two values use one combined filter instead of each using its own
				// BUNRUI_KBN value.
				if ((sagyoKubun == ZAIRYOKUBUN.MORUTARU || sagyoKubun == ZAIRYOKUBUN.KOKING))
				{
					if (!dummyTergetExist)
					{
						// By De Morgan's law, this keeps rows whose BUNRUI_KBN is 3, 4 or null.
						// For example, rows with 3, 5 and null keep 3 and null.
						tateguShukeiZairyoBetsuInf = tateguShukeiInf.Where((x) => { return !(x.BUNRUI_KBN != 3 && x.BUNRUI_KBN != 4 && x.BUNRUI_KBN != null); }).ToArray();
						// If the filter kept only null rows, the flag stays false. The second
						// value of the pair then recomputes the same set and again finds nothing
						// to print.
						if (tateguShukeiZairyoBetsuInf.Count((x) => { return x.BUNRUI_KBN != null; }) > 0) {
							dummyTergetExist = true;
						}
					}
					else
					{
						// The first value of the pair already printed the combined rows.
						continue;
					}
					
					
				}
				else
				{
					// Other values keep the rows equal to the enum's integer value plus all null
					// rows, so a null row appears in every material's set.
					tateguShukeiZairyoBetsuInf = tateguShukeiInf.Where(x => (x.BUNRUI_KBN == (int)sagyoKubun) || x.BUNRUI_KBN == null).ToArray();
				}
				// Output needs at least one non-null row. A set of only null rows is skipped, so
				// null rows never print on their own.
				if (tateguShukeiZairyoBetsuInf.Count((x) => { return x.BUNRUI_KBN != null; }) != 0)
				{
					currentZairyoKbn = sagyoKubun;
					chohyoNm = getZairyoKbnTytle();
					excelTemplateSheetName = "W_建具集計表4";
					// When IshikiShiji is true the counter is not reset, and numbering continues
					// from the previous material.
					if (chohyoOutInf.IshikiShiji == false)
					{
						// For example, a start page of 5 gives pageNo 5. A start page of null or 0
						// falls back to 1 even when TAT_SHU_RG_FLG is true.
						if (chohyoOutInf.PrintInf.TAT_SHU_RG_FLG == true && chohyoOutInf.TateguShukeiStartPage != null && chohyoOutInf.TateguShukeiStartPage != 0)
						{
							pageNo = (int)chohyoOutInf.TateguShukeiStartPage;
						}
						else
						{
							pageNo = 1;
						}
					}

					// A value of 1 groups by finish first and then by inside/outside; any other
					// value reverses the nesting.
					if (chohyoOutInf.KubunNaigaiPrintJun == 1)
					{
						// GroupBy keeps keys in the order they first appear, so groups print in
						// the order of the input rows.
						var shiageKbnGroup = tateguShukeiZairyoBetsuInf.GroupBy((x) => x.SHIAGE_KBN);
						foreach (var kubunGroup in shiageKbnGroup)
						{
							var naigaiKbngroup = kubunGroup.GroupBy((x) => x.NAIGAI_KBN);
							foreach (var naigaiGroup in naigaiKbngroup)
							{
								string kubunNm = kubunGroup.First().SHIAGE_KBN_NM + " ";
								// FirstOrDefault returns null when the code is missing from
								// mstNaigaiNmInf. String concatenation treats null as empty, so
								// that part of the heading is left out.
								string naigaiNm = mstNaigaiNmInf.Where((x) => { return x.NAIGAI_KBN == naigaiGroup.First().NAIGAI_KBN; }).Select((x) => { return x.NAIGAI_NM; }).FirstOrDefault();

								// TrimStart keeps the trailing space on the name. For a finish
								// name "A" and an inside/outside name "B", the heading is "A B"
								// followed by the resource label.
								printKbnNm = kubunNm.TrimStart() + naigaiNm + Resource.Print.PPT_LBL_TATEGU;

								// A false result returns false from print at once, and the
								// remaining groups and materials are not processed.
								if (!outTateguMawariShukei(naigaiGroup))
								{
									return false;
								}
							}
						}
					}
					else
					{
						var naigaiKbngroup = tateguShukeiZairyoBetsuInf.GroupBy((x) => x.NAIGAI_KBN);
						foreach (var naigaiGroup in naigaiKbngroup)
						{
							var shiageKbnGroup = naigaiGroup.GroupBy((x) => x.SHIAGE_KBN);
							foreach (var kubunGroup in shiageKbnGroup)
							{
								// TrimEnd keeps the leading space. For the same names, the heading
								// is "B", then the resource label, then " A".
								string kubunNm = " " + kubunGroup.First().SHIAGE_KBN_NM;
								string naigaiNm = mstNaigaiNmInf.Where((x) => { return x.NAIGAI_KBN == naigaiGroup.First().NAIGAI_KBN; }).Select((x) => { return x.NAIGAI_NM; }).FirstOrDefault();

								printKbnNm = naigaiNm + Resource.Print.PPT_LBL_TATEGU + kubunNm.TrimEnd();

								if (!outTateguMawariShukei(kubunGroup))
								{
									return false;
								}
							}
						}
					}
					

					// Set only after every group of this material returned true.
					sheetChangeFlg = true;
				}
			}
			// True when all groups were written, and also when no material had any rows to print.
			return true;
		}

		/// <summary>
		/// 丸太集計用帳票
		/// </summary>
		/// <returns>True: 出力完了, False: 出力失敗</returns>
		private bool outTateguShukei()
		{
			// Applies the same selection, page reset, grouping and headings as print, written with
			// early continue, and does not take an owner window.
			bool dummyTergetExist = false;
			foreach (ZAIRYOKUBUN sagyoKubun in Enum.GetValues(typeof(ZAIRYOKUBUN)))
			{
				copyTemplateSheetCount = 0;
				if (sagyoKubun == ZAIRYOKUBUN.MORUTARU || sagyoKubun == ZAIRYOKUBUN.KOKING)
				{
					if (dummyTergetExist)
					{
						continue;
					}

					// The direct form of the filter in print: BUNRUI_KBN 3, 4 or null.
					tateguShukeiZairyoBetsuInf = tateguShukeiInf.Where((x) => { return x.BUNRUI_KBN == 3 || x.BUNRUI_KBN == 4 || x.BUNRUI_KBN == null; }).ToArray();
					if (tateguShukeiZairyoBetsuInf.Count((x) => { return x.BUNRUI_KBN != null; }) > 0)
					{
						dummyTergetExist = true;
					}
				}
				else
				{
					tateguShukeiZairyoBetsuInf = tateguShukeiInf.Where((x) => { return x.BUNRUI_KBN == (int)sagyoKubun || x.BUNRUI_KBN == null; }).ToArray();
				}

				// Skips materials whose set holds only null-classified rows, or no rows at all.
				if (tateguShukeiZairyoBetsuInf.Count((x) => { return x.BUNRUI_KBN != null; }) == 0)
				{
					continue;
				}

				currentZairyoKbn = sagyoKubun;
				chohyoNm = getZairyoKbnTytle();
				excelTemplateSheetName = "W_建具集計表4";
				if (chohyoOutInf.IshikiShiji == false)
				{
					// This is true only when the flag is set and the start page is neither null
					// nor 0; otherwise numbering restarts at 1.
					bool useStartPage = chohyoOutInf.PrintInf.TAT_SHU_RG_FLG == true
						&& chohyoOutInf.TateguShukeiStartPage != null
						&& chohyoOutInf.TateguShukeiStartPage != 0;
					pageNo = useStartPage ? (int)chohyoOutInf.TateguShukeiStartPage : 1;
				}

				if (chohyoOutInf.KubunNaigaiPrintJun == 1)
				{
					foreach (var kubunGroup in tateguShukeiZairyoBetsuInf.GroupBy((x) => x.SHIAGE_KBN))
					{
						foreach (var naigaiGroup in kubunGroup.GroupBy((x) => x.NAIGAI_KBN))
						{
							string kubunNm = kubunGroup.First().SHIAGE_KBN_NM + " ";
							string naigaiNm = mstNaigaiNmInf.Where((x) => { return x.NAIGAI_KBN == naigaiGroup.First().NAIGAI_KBN; }).Select((x) => { return x.NAIGAI_NM; }).FirstOrDefault();

							printKbnNm = kubunNm.TrimStart() + naigaiNm + Resource.Print.PPT_LBL_TATEGU;

							if (!outTateguMawariShukei(naigaiGroup))
							{
								return false;
							}
						}
					}
				}
				else
				{
					foreach (var naigaiGroup in tateguShukeiZairyoBetsuInf.GroupBy((x) => x.NAIGAI_KBN))
					{
						foreach (var kubunGroup in naigaiGroup.GroupBy((x) => x.SHIAGE_KBN))
						{
							string kubunNm = " " + kubunGroup.First().SHIAGE_KBN_NM;
							string naigaiNm = mstNaigaiNmInf.Where((x) => { return x.NAIGAI_KBN == naigaiGroup.First().NAIGAI_KBN; }).Select((x) => { return x.NAIGAI_NM; }).FirstOrDefault();

							printKbnNm = naigaiNm + Resource.Print.PPT_LBL_TATEGU + kubunNm.TrimEnd();

							if (!outTateguMawariShukei(kubunGroup))
							{
								return false;
							}
						}
					}
				}

				// Reached only when every group of this material returned true.
				sheetChangeFlg = true;
			}
			return true;
		}


		#endregion

	}
}
