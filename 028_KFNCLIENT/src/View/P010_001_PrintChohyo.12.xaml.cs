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

			var targetRow1 = outputList.Where(x => x.HANYO_MEISHO_KBN == 5).FirstOrDefault();   // 部位別集計表
			var targetRow2 = outputList.Where(x => x.HANYO_MEISHO_KBN == 4).FirstOrDefault();   // 科目別集計表
			var targetRow3 = outputList.Where(x => x.HANYO_MEISHO_KBN == 2).FirstOrDefault();   // 集計階梯集計表
			var targetRow4 = outputList.Where(x => x.HANYO_MEISHO_KBN == 3).FirstOrDefault();   // 集計立体集計表


            //部位別明細表を出力しない場合、部位別集計表を移動しない
            if (printInf.BUI_SHU_FLG == false || printInf.BUIBETSU_SHUKEI_PAGE_FLG == false)
            {
                targetRow1 = null;
            }
			//部位別集計表・科目別集計表の移動
			if (targetRow1 != null && targetRow2 != null)
			{
				movePrintJunSeteiItem(outputList, targetRow2, targetRow1);
            }

            //科目別明細表を出力しないかつ階梯指示が集計科目を利用しない場合、科目別集計表を移動しない
            if (printInf.KMK_SHU_FLG == false || printInf.KMK_SHU_BIKO_SHIJI != 2)
            {
                targetRow3 = null;
            }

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
			var srcItemIndex = data.IndexOf(srcItem);
			var dstItemIndex = data.IndexOf(dstItem);

			//基準の印刷順インデックスより大きい場合移動する
			if (srcItemIndex < dstItemIndex)
			{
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
						string printChohyoNm = checkbox.Content.ToString();
						if (checkbox.Equals(this.kaikamokubetsuShukei)) {
							printChohyoNm = Display.TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO;
						}
                        var chohyoMeishoWhere = chohyoMeisho.Cast<UdtMstHanyoNmInf>().Where(item => item.HANYO_NM == printChohyoNm);
                        var chohyoMeishoValue = chohyoMeishoWhere.Select(item => item.HANYO_MEISHO_KBN).First();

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

			return new ObservableCollection<UdtPrintJunSeteiInf>(
						printJunSeteiAllList.OrderBy(x => x.INSATSU_JUN).ThenBy(x => x.INSATSU_JUN_NO).ToList());//印刷順昇順に取得
		}

        #endregion
        /// <summary>
        /// 帳票印刷
        /// </summary>
        /// <param name="excelCreator">ExcelCreator インスタンス</param>
        /// <param name="chohyoKbn">印刷帳票区分</param>
        /// <param name="chohyoNm">定型様式名</param>
        /// <returns>成否</returns>
        private async Task<bool> createPrintImage(XlsxCreator excelCreator, int? chohyoKbn, string chohyoNm)
		{
			var errMess = "createPrintImage";
			try
			{
				//帳票情報の取得
				var kanriNo = windowInf.pKanriNo;						//管理No
				var buiNo = windowInf.pBuiNo;		                    //部位No
				var kanriKbn = windowInf.pKanriKbn;                     //管理区分
				var taniCode = new UdtMstHanyoNmInf();                  //単位コード
				var bukenRow = windowInf.pDsBaseBukbIn.BK_BUKEN.Rows[0];//物件行
				string printTitleNm = this.printInf.TITLE_NM;           //タイトル
				var isShowError = true;
				string formatNam = chohyoNm;
				
				#region 管理書式名変更
				P010_001_Printing printingClass = null;
				ClassPrinting classPrinting = null;
				switch (chohyoKbn)
				{
            		case (int)PRT_JUN.INT_IDLYT://納入図

						//新寸法情報取得
						UdtSunSnwCalcOutInf udtSunSnwCalcOutInf;
			            if (!await ProcessUtility.GetSunSnwSheet(buiNo, windowInf.pKojiNascd, out udtSunSnwCalcOutInf))
						{
							//新寸法情報を取得できなかった場合も納入図の取得は中断しない
							udtSunSnwCalcOutInf = null;
						}
						//印刷前に階調計算チェックを行う
						var brimenixChoFlg = ClassPrinting.checkBrimenixChoKeisanBeforePrint();
						if (!brimenixChoFlg){
							return false;
						}						
						#region  納入図出力向け、カットモデルパス作成
						var cadSessionControl = new CADSessionControl();
						if (!await cadSessionControl.checkCADModelSession(true))
						{
							return false;
						}
						if (pCadCommon == null)
						{
							pCadCommon = new CadCommon();
							pCadCommon.clsSXFDownLoad = new SXFDownLoad();
							pCadCommon.mErrLogFlg = false;
						}
						pCadCommon.CADModelInstance = pCADModel;
						var cadInstance = pCadCommon.CADModelInstance;
						var cadIfPunchInf = await pCadCommon.GetPunchCADIFInformationByBuino(windowInf.pBuiNo, windowInf.pKojiNascd);

						var cutModelDirPath = sPDFProductPath;
						if (!string.IsNullOrWhiteSpace(cadIfPunchInf.CUT_MODEL_FILE_NM))
						{
							//格納フォルダを作成
							if (!Directory.Exists(cutModelDirPath))
							{
								Directory.CreateDirectory(cutModelDirPath);
							}
							//カットモデルのデータを取得
							var cutModelFileName = cadIfPunchInf.CUT_MODEL_FILE_NM;
							var fullFilePath = string.Concat(sPDFProductPath, cutModelFileName);
							var request = new WsQueryHeaderBase();
							var response = await DownloadFileUtil.DownloadOutputFileData(request, cutModelFileName);
							if (response.IsSuccess)
							{
								if (File.Exists(fullFilePath))
								{
									File.Delete(fullFilePath);
								}

								File.WriteAllBytes(fullFilePath, response.FileData);
							}
							cutModelDirPath = fullFilePath;
						}
						#endregion
            			printingClass = new P010_002_LaunchPrintingClass(cadSessionControl, cadInstance);
            			classPrinting = new ClassPrintingNounyu(cutModelDirPath);
						break;
        			case (int)PRT_JUN.INT_KAMOKUBETSU:  //科目別集計表
						if (this.comOption.COM_KMK_SHU_TYPE_KBN == 3){
							//科目別集計表（単位別）
							formatNam = Display.TREE_KaikamokubetsuShukeiTanniHyo;
						}
						this.kamokuShukeiComboBoxs.Keys.Where(x => x == true).First();
						var kameKagamiList = getKameKagamiList(formatNam);
						var data = getDataKameKagami(formatNam, ((UdtMstSoDoKameKagamiInf)kameKagamiList[this.kamokuShukeiComboBoxs.First(x => x.Key).Value.First().SelectedIndex]).KAME_KAGAMI_INS);
						printingClass = new PrintingClassKmkbhShukeiHyo();
						classPrinting = new ClassPrintingKmkbhShukeiHyo(excelCreator, data.outputFlag, data.categoryDataInfo, data.rowEndNo, data.colEndNo);
						break;
					case (int)PRT_JUN.INT_BUISHU:       //部位別集計表
						printingClass = new P010_1_PrintingClassBuibt();
						classPrinting = new P010_1_ClassPrintingBuibt(excelCreator);
						break;
					case (int)PRT_JUN.INT_KAIHYO:
						//階梯出力しない場合は処理しない
						if (comOption.COM_KMK_SHU_TYPE_KBN != 5)
						{
							isShowError = false;
						}
						printingClass = new P010_1_PrintingClassKaibetsuShukei();
						classPrinting = new P010_1_ClassPrintingKaibetsuShukei(excelCreator);
						break;
					case (int)PRT_JUN.INT_SHUHYO:
						//集計表情報取得
						if (!await this.getShukeihyoInf())
						{
							return false;
						}
						formatNam = Display.TREE_KaikamokubetsuShukeiHyo;

						var kaimokuKagamiList = getKaimokuKagamiList(formatNam);
						var kaimokuData = getDataKaimokuKagami(formatNam, ((UdtMstSoDoKameKagamiInf)kaimokuKagamiList[this.kaikamokuShukeiComboBoxs.First(x => x.Key).Value.First().SelectedIndex]).KAIMOKU_KAGAMI_INS);
                        
						printingClass = new P010_1_PrintingClassKaibetsu();
						classPrinting = new P010_1_ClassPrintingKaibetsu(excelCreator, kaimokuData.outputFlag, kaimokuData.categoryDataInfo, kaimokuData.rowEndNo, kaimokuData.colEndNo);
                        break;
					case (int)PRT_JUN.INT_TATSHU:

						if (comOption.COM_TTG_SHU_TYPE_KBN == 3 || comOption.COM_TTG_SHU_TYPE_KBN == 4){
							//立体集計必要な場合一度部位単位集計する
							P010_035_SetteiShukei.ShukeiHyoOut(windowInf, this.chohyoMeisho);
						}

						printingClass = new P010_1_PrintingClassTateguShukei();
						classPrinting = new P010_1_ClassPrintingTateguShukei(excelCreator);
						break;
					case (int)PRT_JUN.INT_MQHRT:        //面積表
						printingClass = new P010_1_PrintingClassMenseki();
						classPrinting = new P010_1_ClassPrintingMenseki(excelCreator);
						break;
					case (int)PRT_JUN.INT_MUFEE:        //むくれ不明長表
						printingClass = new P010_1_PrintingClassMukuremeikochoHyo();
						classPrinting = new P010_1_ClassPrintingMukuremeikochoHyo(excelCreator);
						break;
					case (int)PRT_JUN.INT_CRC:          //精算表
						printingClass = new P010_1_PrintingClassRyomenCutCalc();
						classPrinting = new P010_1_ClassPrintingRyomenCutCalc(excelCreator, this.windowInf);
						break;
					case (int)PRT_JUN.INT_RCRSF:
						printingClass = new P010_1_PrintingClassAlmRyomenCutCalc();
						classPrinting = new P010_1_ClassPrintingAlmRyomenCutCalc(excelCreator);
						break;
					case (int)PRT_JUN.INT_LIST:         //アルミ集計表
						printingClass = new P010_1_PrintingClassAlmJunBiList();
						classPrinting = new P010_1_ClassPrintingAlmJunBiList(excelCreator);
						break;
					case (int)PRT_JUN.INT_PQSHT:        //PQ集計表
						printingClass = new P010_1_PrintingClassPqShukeiHyo();
						classPrinting = new P010_1_ClassPrintingPqShukeiHyo(excelCreator);
						break;
					case (int)PRT_JUN.INT_PBSHT:        //PB集計表
						printingClass = new P010_1_PrintingClassPbShukeiHyo();
						classPrinting = new P010_1_ClassPrintingPbShukeiHyo(excelCreator);
						break;
					case (int)PRT_JUN.INT_ERROR:        //エラー一覧表
						if (this.comOption.COM_ERRORLIST_SHUTSURYOKU_UMU_KBN == 1 || string.IsNullOrEmpty(chohyoNm))
						{
							printingClass = new UcHtmlPrintPdf(this.buiNo);
						}
						else
						{
							printingClass = new P010_1_PrintingClassErrorIchiran();
							classPrinting = new P010_1_ClassPrintingErrorIchiran(excelCreator);
						}
						break;
					
					default:
						break;
				}
				#endregion
				
				#region ユーザー印刷向け変更
				//Excel帳票作成クラス
				switch (formatNam)
				{
					case Display.TREE_KaikamokubetsuShukeiHyo://"階屋毎科目別集計表"
					case Display.TREE_KaikamokubetsuShukeiTanniHyo://"階屋毎科目別集計表（単位別）"
						((ClassPrintingKmkbhShukeiHyo)classPrinting).PageType = ClassPrintingKmkbhShukeiHyo.SheetType.KAMOKU_BETSU;
						break;
					case Display.TREE_KaibetsukamokuShukeiHyou://"階別科目別集計表"
					case Display.TREE_KaibetsukamokuShukeiTanniHyo://"階別科目別集計表（単位別）"
						((ClassPrintingKmkbhShukeiHyo)classPrinting).PageType = ClassPrintingKmkbhShukeiHyo.SheetType.KAIBETSU_KAMOKU_BETSU;
						break;
					case Display.TREE_ShiageListShiageKeisansho://"仕上表＆仕様書"
					case Display.TREE_ShiageListHeyasuryouhikakubi://"部屋数量比較表"
						printingClass = new P010_1_PrintingClassShiageList();
						classPrinting = new P010_1_ClassPrintingShiageList(excelCreator, this.windowInf);
						break;
				}
				
				#endregion

				//タイトル情報取得
				if (chohyoKbn == null)
				{
					//帳票区分ではない場合、タイトル情報取得
					var titleInf = new UdtTitleInf();
					titleInf = printingClass.GetTitleInf(buiNo, kanriKbn, taniCode, this.chohyoMeisho, bukenRow);

					//タイトル情報取得できなかった場合は処理しない
					if (titleInf == null)
					{
						return false;
					}

					#region ユーザー印刷向け変更
					if (titleInf.PrintTitle == Display.Nounyuu){
						titleInf.PrintTitle = Display.NounyuTitle;
					}
					#endregion

					//タイトル設定
					printTitleNm = titleInf.PrintTitle;
				}
				
				//フォルダパスを作成し、フォルダがなかった場合作成する
				var filePath = String.Concat(this.printInf.PRINT_DATA_PATH, "\\", String.Format(FnFilePathConstant.C_PART_PRINT_PATH, buiNo), "\\");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
				}

				
			//Excelファイルパスを作成する
			var fileName = FileUtility.ConvertToValidPathString(String.Concat(printTitleNm, (int)FormConstant.SheetExtension.SHEET_XLSX_EXTENSION));
				//PDFファイルパスを作成する
				var pdfFileName = FileUtility.ConvertToValidPathString(String.Concat(printTitleNm, (int)FormConstant.SheetExtension.SHEET_PDF_EXTENSION));
				//フォルダを表すFileInfo型のオブジェクトを生成する
				DirectoryInfo existDir = new DirectoryInfo(filePath);
				//Excel同名ファイル情報取得
				var xlsxOldPrintFile = existDir.GetFiles().Where(file => file.Name == fileName).FirstOrDefault();
                if (xlsxOldPrintFile != null)
				{
					//Excel同名ファイルが存在した場合は削除
					File.Delete(xlsxOldPrintFile.FullName);
				}
				//PDF同名ファイル情報取得
				var pdfOldPrintFile = existDir.GetFiles().Where(file => file.Name == pdfFileName).FirstOrDefault();
                if (pdfOldPrintFile != null)
                {
					//PDF同名ファイルが存在した場合は削除
					File.Delete(pdfOldPrintFile.FullName);
				}
				//Excelファイルパス取得
				var filePathExcel = String.Concat(filePath, fileName);
				//面積表かPQ集計表かPB集計表の場合
				if (chohyoKbn == (int)PRT_JUN.INT_MQHRT || chohyoKbn == (int)PRT_JUN.INT_PQSHT || chohyoKbn == (int)PRT_JUN.INT_PBSHT)
				{
					//ディレクトリパスとページサイズを設定する
					classPrinting.filePath = filePath;
					classPrinting.pageSize = printInf.PAGE_SIZE;
					classPrinting.ryomenCutFileName = chohyoNm;
					
				}
				else if(chohyoKbn == (int)PRT_JUN.INT_NOUNYU){

                    #region 管理書式名変更
                    ((ClassPrintingNounyu)classPrinting).printPath = filePath;
                    #endregion
                }else if (chohyoKbn == (int)PRT_JUN.INT_ERROR)
                {
					if (comOption.COM_ERRORLIST_SHUTSURYOKU_UMU_KBN == 1)
                    {
                        //HTMLの例外を処理されるので、
                        isShowError = false;
                    }
					classPrinting.converter = excelCreator;
				}else{
					classPrinting.converter = excelCreator;
                    classPrinting.printAppendix = FileUtility.ConvertToValidPathString(String.Concat((int)FormConstant.SheetExtension.SHEET_XLSX_EXTENSION));
					classPrinting.printPath = filePathExcel;
				}

				DataRowCollection buiInfDt = null;
				//大量棒線読込の場合・連続印刷の場合、印刷画像ファイルパスの接尾辞を設定する
				if (chohyoKbn != null)
				{
					var sheetPrintFileName = String.Concat(P010_Consts.C_FILE_IMAGE_NAME, (int)chohyoKbn);
					
					classPrinting.printFileName = sheetPrintFileName;
					classPrinting.formatName = chohyoNm;
					classPrinting.errorFlg = true;
					
				}
				else
				{
					//リボンから印刷した場合
					classPrinting.printFileName = "";
					classPrinting.formatName = this.cmbChohyoNm.SelectedItem as string;
                    //物件、部位情報取得
                    string sQuery = P010_001_PrintChohyoQuery.SpQueryBuiRow_Select(buiNo);
                    if (!await this.QueryExecuteDataTable(sQuery, ref buiInfDt))
                    {
                        return false;
                    }

                    var kanriKbnNo = classPrinting.getKanriKbn(buiInfDt[0]);
                    var buiTaniCode = classPrinting.getBuiTaniCode(buiInfDt[0]);

                    chohyoMeisho = classPrinting.getMstHanyoNmInf(buiTaniCode, kanriKbnNo, buiInfDt[0]);
                    SetPrintJunSeteiFromDb(kanriKbnNo, chohyoMeisho);
                    printInf.INSATSU_JUN_SETEI_INF = printJunSeteiInf;
                    classPrinting.errorFlg = false;
				}
				//印刷の場合印刷ページ出力設定
				if (chohyoKbn == null)
				{
					//印刷ページ出力設定
					excelCreator.PrintProperty.PrintArea = null;
					if (buiInfDt[0]["KANRI_KBN"].ToString() != ((int)FormConstant.KanriKbn.TSUTZROKM_KANRI).ToString() &&
						buiInfDt[0]["KANRI_KBN"].ToString() != ((int)FormConstant.KanriKbn.KOJYO_KANRI).ToString())
					{
						excelCreator.PrintProperty.PrintArea = "A1:AE62";
					}
				}


				#region ユーザー印刷向け変更
				string[] buicodes = new string[] {
					Const.BUCODE_WASHITSU_NAISO,
					Const.BUCODE_WASHITSU_GAISO,
					Const.BUCODE_WASHITSU_MYUZEN,
					Const.BUCODE_WASHITSU_MADOMAWARI,
					Const.BUCODE_WASHITSU_TOKO,
					Const.BUCODE_WASHITSU_OSHIIRE,
					Const.BUCODE_WASHITSU_WASHITSU_KOTSUGI,
					Const.BUCODE_WASHITSU_HASHIRA,
					Const.BUCODE_WASHITSU_NAGEMOTO,
					Const.BUCODE_WASHITSU_UWATSUKA,
					Const.BUCODE_WASHITSU_SAN,
					Const.BUCODE_WASHITSU_ISURI_BAN,
					Const.BUCODE_WASHITSU_KHSZA,
					Const.BUCODE_WASHITSU_TENJO,
					Const.BUCODE_WASHITSU_ABMEBAN,
					Const.BUCODE_WASHITSU_MEBAN,
					Const.BUCODE_WASHITSU_SHOJI_SAN
				};

				string buicode = bukenRow["BUKEN_RIYO_CD2"].ToString();
				if (buicodes.Contains(buicode))
				{
					printInf.AMIMONO_KEISAN_ZUMI_FLG = false;
				}

				#endregion


				
				//印刷
			return await classPrinting.ClassPrint(buiNo, kanriKbn, this.chohyoMeisho, bukenRow, printInf, comOption, kanriNo, Convert.ToInt32(chohyoKbn), isShowError);
			}
			catch (Exception ex)
			{
				ApplicationLog.Error(errMess, ex);
				var reason = ex.Message;
				MessageWindow.Show(Message.APL0053, errMess, reason);
				return false;
			}
		}

        #region プレビュー・印刷関連
        /// <summary>
        /// 集計表情報取得
        /// </summary>
        /// <remarks>
        /// 集計表情報取得
        /// </remarks>
        private async Task<bool> getShukeihyoInf()
        {
            string errMess = "getKameKagamiList";
			try
			{
				//DB接続パラメータ取得
				var request = new WsQuerySpQueryBase();
				//集計用データ取得
                if (!await K_FN_CLIENT.Utility.CheckDbConnection.GetInstanceListPostQuery(request))
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				ApplicationLog.Error(errMess, ex);
				var reason = ex.Message;
				MessageWindow.Show(Message.C0009, errMess, reason);
				return false;
			}
			return true;
		}

		/// <summary>
		/// 亀甲表リスト取得
		/// </summary>
		/// <returns></returns>
		private async Task<bool> getKamokuKagamiList()
		{
			string errMess = "getKameKagamiList";
			try
			{
				var request = new WsQueryCommonBase();
				//取得したOGデータ
				var requestOgData = new WsSpGetKameKagamiListInOutRequest();

				var wsGetKameKagamiListResult = await KaikeiDataService.GetKameKagamiList(request, requestOgData);


				var result = wsGetKameKagamiListResult.WsGetKameKagamiListResult;

				if (!result.ResultOk)
				{
					Status = string.Format(Message.StatusChg(GetInstanceListResult.Status), Display.KameKagamiListInformation);
					return false;
				}

				this.kamokuShukeiComboBoxs.Values.First().ToList().ForEach(x => {
					x.Items.Clear();
					var items = x.Items;

					addCodeShukeiKamokubetsuKagamiList(items);//具体名を取得

                    wsGetKameKagamiListResult.WsSpGetKameKagamiListOutResult
                        .ToList().ForEach(y => {
						items.Add(new UdtMstSoDoKameKagamiInf { KAME_KAGAMI_NM = y.KAME_KAGAMI_NM, KAME_KAGAMI_INS = y.KAME_KAGAMI_INS });
					});
					kameKagamiList = CommonUtility.DeepCopy(new List<UdtMstSoDoKameKagamiInf>(items.OfType<UdtMstSoDoKameKagamiInf>()));
					x.ItemsSource = items;
				});
			}
			catch (Exception ex)
			{
				ApplicationLog.Error(errMess, ex);
				var reason = ex.Message;
				MessageWindow.Show(Message.C0009, errMess, reason);
				return false;
			}
			return true;
		}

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
        /// デフォルト印刷順設定データ取得
        /// </summary>
        /// <remarks>
        /// デフォルト印刷順設定データ取得
        /// </remarks>
        private async Task<bool> getPrintJunSetei()
        {
            //印刷情報取得DTO
            var request = new WsPrintInfBase();
			var requestOgData = new WsGetDefaultPrintJunseiInfInOut();

            var getPrintJunSeteiResult = await PrintInfService.getDefaultPrintJunseiInf(request, requestOgData);
            
            printJunSeteiInf = getPrintJunSeteiResult.WsGetDefaultPrintJunseiInfOutResultRows.First().PRINT_JUNSETEI;
            foreach (var prt in printJunSeteiInf)
            {
                var printNmItem = this.chohyoMeisho.Where(a =>
                                   prt.HANYO_MEISHO_KBN == a.HANYO_MEISHO_KBN && prt.CATEGORY_NO == a.CATEGORY_NO).FirstOrDefault();
                if (printNmItem != null)
                {
                    prt.PRINT_NM = printNmItem.HANYO_NM;
                }
                else
                {
                    if (printJunSeteiInf.Count >= prt.INSATSU_JUN_NO)
                    {
                        prt.PRINT_NM = printJunSeteiInf[(int)prt.INSATSU_JUN_NO - 1].PRINT_NM;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 印刷順設定データ取得
        /// </summary>
        /// <remarks>
        /// 印刷順設定データ取得
        /// </remarks>
        private bool getIshikiPrintJunSetei()
        {
            ishikiPrintJunSeteiInf = new ObservableCollection<UdtPrintJunSeteiInf>(printJunSeteiInf.ToList());
            return true;
        }

		/// <summary>
		/// デフォルト印刷順設定取得
		/// </summary>
		/// <returns></returns>
		private IEnumerable<UdtPrintJunSeteiInf> makeDefaultPrintJun()
		{
			return this.chohyoMeisho.Select(a => new UdtPrintJunSeteiInf() {
				INSATSU_JUN_NO = a.HANYO_MEISHO_KBN,
				CATEGORY_NO = a.CATEGORY_NO,
				HANYO_MEISHO_KBN = a.HANYO_MEISHO_KBN,
				INSATSU_JUN = a.HANYO_MEISHO_KBN,
				PRINT_NM = a.HANYO_NM
			});
		}

        /// <summary>
        /// 印刷情報設定
        /// </summary>
        /// <param name="printInf"></param>
        private async Task<bool> updatePrintInf(WsPrintInf printInf)
        {
            var request = new WsPrintInfBase() { PRINT_INF = new List<WsPrintInf>() };
            request.PRINT_INF.Add(printInf);
			var requestOgData = new WsUpdateDefaultPrintInfInOut();
			var updateDefaultPrintResult = await PrintInfService.UpdateDefaultPrintInf(request, requestOgData);

            return true;
        }

		#endregion

		/// <summary>
		/// タグに空欄行を追加します。
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		private IList<UdtMstHanyoNmInf> AddEmptyItem(IEnumerable<UdtMstHanyoNmInf> list)
		{
			IList<UdtMstHanyoNmInf> result = new List<UdtMstHanyoNmInf>();
			result.Add(new UdtMstHanyoNmInf());
			foreach (var item in list)
			{
				result.Add(item);
			}
			return result;
		}

        /// <summary>
        /// 排他コントロール処理
        /// </summary>
        /// <param name="haitaKbn">排他区分</param>
        /// <param name="lockKbn">ロック区分</param>
        /// <returns></returns>
        private static async Task<bool> callHaiaControl(
			FnCommonConstant.EXCUSION_KBN haitaKbn,
			FnCommonConstant.LOCK_KBN lockKbn
		)
		{

			//------------------
			// HAITA_CONTROLを
			// CALLするよ !
			//------------------
			var procResult = await K_FN_CLIENT.Utility.CheckDbConnection.callHaiaControl(PGID, haitaKbn, lockKbn);
			switch (haitaKbn)
			{
				case FnCommonConstant.EXCUSION_KBN.KENSAKU:
					//------------------
					//   解錠要求の場合
					//------------------
					return true;
				case FnCommonConstant.EXCUSION_KBN.KAIJYO:
					//------------------
					//   施錠要求の場合
					//------------------
					if (!procResult)
					{
						return false;
					}
					break;
			}

			return true;

		}

		/// <summary>
		/// 全てのDBサーバー接続を確認する
		/// </summary>
		private async Task<bool> checkConnections()
		{
			if (!await checkBukenConnection(queryBukenBase)) { return false; }//物件接続確認
																			  //パンチデータ参照区分が1（パンチデータ参照あり（個別））である場合はパンチ単照を確認する
			if (windowInf.pPunchDorefKbn == (byte)FnCommonConstant.PUNCH_DAT_DOREFKBN.KOBETSU_CONNECT)
			{
				//パンチ単照接続確認
                var categoryList = printOutputJunSetei(targetPrintJunSeteiInf()).Select(d => d.CATEGORY_NO).Distinct();

				if (categoryList.Any(x => x == 1)) {
					var rangeCategoty = categoryList.Where(x => x <= 15).ToList();
					var rangeCategotyStart = rangeCategoty.Cast<int>().First();
					var rangeCategotyEnd = rangeCategoty.Cast<int>().Last();
					var range = string.Concat(rangeCategotyStart, ",", ((rangeCategotyStart == rangeCategotyEnd) ? "1" : Convert.ToString(rangeCategotyEnd - 1)));
					//パンチ単照チェック
					var sQuery = P010_001_PrintChohyoQuery.SpQueryPunchTanShoCheck(range);
					DataRowCollection dtCheckPunch = null;

					if (!await this.QueryExecuteDataTable(sQuery, ref dtCheckPunch))
					{
						return false;
					}

					var instanceCount = dtCheckPunch.Cast<DataRow>().Select(x => x[DataBaseConstant.DB_INSTANCE]).Distinct().Count();
					if (instanceCount > 0)
					{
						var pdbSetteiRequest = new WsPdbSetteiInOut() { WCODE = windowInf.pWcode, OCH_HIM_NO = windowInf.pBuiNo, PDB_SETTEI = string.Empty };
						var request = new BaseRequest<WsPdbSetteiInOut>() { Inputs = pdbSetteiRequest };

						var responseCheckPDBSettei = await pwClient.CheckPDBSetteiProcessAsync(request);

						var loginWSclsFDGetSokStatus = responseCheckPDBSettei.Body.CheckPDBSetteiProcessResult.LogWsInf;
						var logInf = new UdtReceptionWSLogInf()
						{
							WSCLASS_NAME = loginWSclsFDGetSokStatus.WsclassName,
							WSEND_FLG = loginWSclsFDGetSokStatus.WsendFlg,
							WSPROCESS_NAME = loginWSclsFDGetSokStatus.WsprocessName,
							WSRSULT_CODE = loginWSclsFDGetSokStatus.WsrsultCode,
							WSRSULT_OTHERCODE = loginWSclsFDGetSokStatus.WsrsultOtherCode,
							WSRSULT_STRING = loginWSclsFDGetSokStatus.WsRsultString
						};

						if (!checkWebServiceSuccess(((BaseResponse<WsPdbSetteiInOut>)responseCheckPDBSettei.Body.CheckPDBSetteiProcessResult).Outputs.commonResult, logInf))
						{
							return false;
						}

						var resultPdbSettei = ((BaseResponse<WsPdbSetteiInOut>)responseCheckPDBSettei.Body.CheckPDBSetteiProcessResult).Outputs;
						var pwClientArgsPDBSetteiInf = resultPdbSettei.PDB_SETTEI;
						if (pwClientArgsPDBSetteiInf.CATEGORY_CNT == 0)
						{
							MessageWindow.Show(Message.C0010, BRATEFEN.Lang.Resource.Display.CategoryInf); //エイリアス管理項目がありません。
							return false;
						}

						#region "パンチ単項目パス確認"
						var pwClientArgsPUNCH_TAN_CHK_STATUS_GET = SOLREMEX.ServiceDefine.FnArgPunchTanReferenceDefines.FnPunchTanChkStatusGetAllClient();
						pwClientArgsPUNCH_TAN_CHK_STATUS_GET.mApiKanriNo = int.Parse(windowInf.buiCollectInf.aliaseKanriPathInf.Rows[0][DataBaseConstant.DB_PUNCH_API_KANRI_NO].ToString());
						pwClientArgsPUNCH_TAN_CHK_STATUS_GET.mSeparator = (byte)FnCommonConstant.PUNCH_SEPARATOR.SPACE;
						pwClientArgsPUNCH_TAN_CHK_STATUS_GET.mPathRowNumber = resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_GET_PATH"].ToString().Split(',').Select(x => Convert.ToInt32(x)).ToList();
						var iStatusResultRowNum = resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_GET_STATUS_NO"].ToString();

                        resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"] = resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"].ToString().Replace(OfflineValue.ZENKAKU_DOUBLE_QUOTE, OfflineValue.HANKAKU_DOUBLE_QUOTE);
                        if (!resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"].ToString().Contains(OfflineValue.HIM_NO))
                        {
                            MessageWindow.Show(ReceptionMessages.K0281);
                            return false;
                        }

                        resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"] = resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"].ToString().Replace(OfflineValue.HIM_NO, windowInf.pKojiNascd);

						var pwClientArgsPUNCH_TAN_REF_PATH_GET = FnArgPunchTanReferenceDefines.FnPunchTanRefPathGetAllClient();
						pwClientArgsPUNCH_TAN_REF_PATH_GET.mApiKanriNo = int.Parse(windowInf.buiCollectInf.aliaseKanriPathInf.Rows[0][DataBaseConstant.DB_PUNCH_API_KANRI_NO].ToString());
						pwClientArgsPUNCH_TAN_REF_PATH_GET.mSeparator = (byte)FnCommonConstant.PUNCH_SEPARATOR.SPACE;
						pwClientArgsPUNCH_TAN_REF_PATH_GET.msgPrefix = Path.GetExtension(resultPdbSettei["FN_PUNCH_TANCH_PATH_REQUEST_SET_PARAMETA"].ToString());

						//パンチ単照レスポンス形式がExcel形式である場合
						if (resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_EXCEL_USE_FLG"].ToString() == ((int)FnCommonConstant.JP_IRISU_IRISU).ToString())
						{
							//B項目なし時エイリアスパスがNULLで返ってくるためINT型にキャストしない
							pwClientArgsPUNCH_TAN_REF_PATH_GET.mBFlg = int.Parse(windowInf.punchCollectInf.aliaseKanriPathInf.Rows[0][DataBaseConstant.DB_EXCEL_BFLG].ToString());
						}
						//パンチ単照レスポンス形式がCSV形式である場合
						else if (resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_EXCEL_USE_FLG"].ToString() == ((int)FnCommonConstant.JP_IRISU_IRISU_NASHI).ToString())
						{
							pwClientArgsPUNCH_TAN_REF_PATH_GET.mBFlg = (byte)FnCommonConstant.PUNCH_B_FLG.NOTHING;
						}

						pwClientArgsPUNCH_TAN_REF_PATH_GET.mInstanceText = windowInf.buiCollectInf.pPunchArgInf.mInstanceText;
						pwClientArgsPUNCH_TAN_REF_PATH_GET.mDataBaseText = windowInf.buiCollectInf.pPunchArgInf.mDataBaseText;
						pwClientArgsPUNCH_TAN_REF_PATH_GET.mUserNameText = windowInf.buiCollectInf.pPunchArgInf.mUserNameText;
						pwClientArgsPUNCH_TAN_REF_PATH_GET.mPasswordText = windowInf.buiCollectInf.pPunchArgInf.mPasswordText;
						if (windowInf.buiCollectInf.aliaseKanriPathInf.Columns.Contains(DataBaseConstant.DB_FN_SORT_SQL_EXECUTE1))
						{
							pwClientArgsPUNCH_TAN_REF_PATH_GET.mQueryText = clsSpecific.clsCommon.FsSetSQLString(windowInf.buiCollectInf.aliaseKanriPathInf.Rows[0][DataBaseConstant.DB_FN_SORT_SQL_EXECUTE1].ToString());
						}
						else
						{
							pwClientArgsPUNCH_TAN_REF_PATH_GET.mQueryText = string.Empty;
						}

						#endregion

						//パンチ単照コール
						WsPunchTanchPathGetResInOut punchTancPathRes = null;
						//Excel形式取得フラグ
						var isXlsGetResFlg = resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_EXCEL_USE_FLG"].ToString() == ((int)(FnCommonConstant.JP_IRISU_IRISU)).ToString();

						var punchTanchResult = new BukenDataAccess().PunchTanchProcess(
							pwClientArgsPUNCH_TAN_CHK_STATUS_GET,
							pwClientArgsPUNCH_TAN_REF_PATH_GET,
							iStatusResultRowNum,
							resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_GET_FILENAME"].ToString(),
							interval,
							isXlsGetResFlg
						);

						switch (punchTanchResult.PUNCHTAN_CTEATE_RESULT_CODE)
						{
							case (int)FnCommonConstant.PUNCH_TARGET.FILE_NOT_EXIST:
								MessageWindow.Show(ReceptionMessages.K0284, ChohyoName);
								logShareService.SendClientLogMessage(ReceptionMessages.K0284.ToString(), string.Empty, ChohyoName);
								return false;
							case (int)FnCommonConstant.PUNCH_TARGET.FILE_IN_USE:
								MessageWindow.Show(ReceptionMessages.K0285, ChohyoName);
								logShareService.SendClientLogMessage(ReceptionMessages.K0285.ToString(), string.Empty, ChohyoName);
								return false;
							case (int)FnCommonConstant.PUNCH_TARGET.CHECK_TIMEOUT:
								MessageWindow.Show(ReceptionMessages.K0286, ChohyoName);
								logShareService.SendClientLogMessage(ReceptionMessages.K0286.ToString(), string.Empty, ChohyoName);
								return false;
							case (int)FnCommonConstant.PUNCH_TARGET.USE_SET_FILE:
								MessageWindow.Show(ReceptionMessages.K0287, ChohyoName);
								logShareService.SendClientLogMessage(ReceptionMessages.K0287.ToString(), string.Empty, ChohyoName);
								return false;
							case (int)FnCommonConstant.PUNCH_TARGET.EXEC_FAILURE:
							case (int)FnCommonConstant.PUNCH_TARGET.EXEC_ERROR:
								MessageWindow.Show(ReceptionMessages.K0288, ChohyoName);
								logShareService.SendClientLogMessage(ReceptionMessages.K0288.ToString(), string.Empty, ChohyoName);
								return false;
						}

                        //パンチ単項CSVデータの取得
                        var dataBaseAccess = new DataBaseAccess();
                        var punchTanhEntryInf = windowInf.buiCollectInf.punchTanhEntryInf;
                        var punchCollectInf = ManageT_BUKEN_DATA.WsSpGetOptionalFolderHierarchy(
                            (byte)ConstWsSpGetOptionalFolderHierarchy.PUNCH_TAN,
                            windowInf.pBuiNo,
                            null, 
                            this.windowInf.punchCollectInf.aliaseKanriPathInf);
                        
                        //区切り文字をチェック
                        var returnTectWords = FnArgPunchTanReferenceDefines.GetSeparatorWord((FnCommonConstant.PUNCH_SEPARATOR)
                                Convert.ToInt32(((resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_SAPRATOR"] == DBNull.Value || resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_SAPRATOR"] == null) ? ((int)FnCommonConstant.PUNCH_SEPARATOR.COMMA).ToString() : resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_SAPRATOR"])
                        ));

                        ExePunchCallInOut request_CallPunchCmd = new ExePunchCallInOut();
                        request_CallPunchCmd.FILE_DIR = punchTancPathRes.FILE_DIR;
                        request_CallPunchCmd.FILE_NM = punchTancPathRes.FILE_NM;
                        captionFormatFlg = false;
                        if (InitDataMgr == null)
                        {
                            InitDataMgr = new PrintChohyoInitDataManager(windowInf, pwClient, dataBaseAccess, punchTanhEntryInf, punchTanchSette, punchCollectInf);
                        }

                        var response_CallPunchCmd = await this.punchCmdService.ExePunchCall(request_CallPunchCmd);

                        if (response_CallPunchCmd.CLSFD_OBOG_TORIKOMI_SEIKAKU_CHK.BO_REF_NG_FLG == 1)
                        {
                            return false;
                        }

						windowInf.punchCollectInf.flatPunchCsvData = response_CallPunchCmd.PUNCH_TAN_FILECONTENT;
                        windowInf.punchCollectInf.hierarchyPunchCsvData = response_CallPunchCmd.HIERARCHY_PUNCH_FILECONTENT;

                        var resultPunchInf = new Dictionary<int, List<List<string>>>();
						foreach (var item in categoryList)
						{
							//ヘッダ情報と項目情報以外はDBのデータを利用
							var outInstanceSpGetOptionalFolderHierarchy = windowInf.buiCollectInf.aliaseKanriPathInf.Copy();

							if ((int)item == 0)
							{   //ページ管理項目(システムによるページ単位出力処理）以外はDBから値を取得する ※パンチ単照COMPONENT（フォルダ階層検索スプ参照）
								var key = ManageT_BUKEN_DATA.GetOutOptionalFolderHierarchyKey((int)item);
								if (!string.IsNullOrEmpty(key))
								{
									var query = string.Concat(
                            	    	" SELECT T_BUKEN_DATA.STR_DATA ",
                            	    	   "FROM T_BUKEN_DATA ",
                           			     "WHERE T_BUKEN_DATA.BUKEN_NO = ", windowInf.pBuiNo, " ",
                           			    	" AND T_BUKEN_DATA.OPTIONAL_FOLDER_HIERARCHY_CODE = '", key.Replace("'", "''"), "'"
                            		);

									DataRowCollection dtBukenData = null;

									if (!await this.QueryExecuteDataTable(query, ref dtBukenData))
									{
										return false;
									}
									if (dtBukenData.Count > 0)
									{
										//元々が文字列の場合はNULLを返却する為EmptyStringに置き換え
										var strData = dtBukenData[0]["STR_DATA"].ToString() == string.Empty
											? String.Empty
											: dtBukenData[0]["STR_DATA"];
										//出力情報を更新
										foreach (DataRow row in outInstanceSpGetOptionalFolderHierarchy.Rows)
										{
											if (row[DataBaseConstant.DB_OPTIONAL_FOLDER_HIERARCHY_CODE] != null
												&&
												(string)row[DataBaseConstant.DB_OPTIONAL_FOLDER_HIERARCHY_CODE] == key)
											{
												row[DataBaseConstant.DB_STR_DATA] = strData;
											}
										}

									}
                                    
								}

							}
							
							var resultPunchCSVInf = clsPunchCSVCntrolProcess.GetPunchCSVCntrol(
                                    response_CallPunchCmd.PUNCH_TAN_FILECONTENT
                                    , response_CallPunchCmd.HIERARCHY_PUNCH_FILECONTENT
                                    , windowInf
                                    , outInstanceSpGetOptionalFolderHierarchy
									, int.Parse(punchCollectInf.aliaseKanriPathInf.Rows[0][DataBaseConstant.DB_PUNCH_API_KANRI_NO].ToString())
									, (byte)returnTectWords.Item1
									, resultPdbSettei["FN_PUNCH_TANCH_PATH_RESPONE_GET_FILENAME"].ToString()
									, returnTectWords);
									
							if (resultPunchCSVInf == null)
							{
								return false;
							}
							resultPunchInf[(int)item] = resultPunchCSVInf;
							if (item == (int)PUNCH_CATEGORY.CAPTION_FORMAT)
							{
								captionFormatFlg = true;
							}
						}
						windowInf.buiCollectInf.committedPunchInf = resultPunchInf;
					}
                    //json file content set
                    if (this.printInf.PRINT_TYPE_KBN != 0 && 
                       this.chohyoNameComboBox.SelectedIndex >= 0 &&
                       ((int)KaiteiConst.ShukeiList == (int)chohyoComboDt[this.chohyoNameComboBox.SelectedIndex].REPORT_TYPE_NO ||
                        (int)KaiteiConst.ShukeiCol == (int)chohyoComboDt[this.chohyoNameComboBox.SelectedIndex].REPORT_TYPE_NO ||
                        (int)KaiteiConst.SgaiList == (int)chohyoComboDt[this.chohyoNameComboBox.SelectedIndex].REPORT_TYPE_NO) &&
                        (!await this.QueryExecuteDataTable(P001_InitData.queryBukenDataForJson, ref P001_InitData.bodyJsonSheet))){
							return false;                        
                    }                                 
				}
			}

			return true;
		}

    }
}
