using CellPosition = GrapeCity.Win.MultiRow.CellPosition;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Net.Http;

using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLRADOR;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.CheckCalc;

using WinForms = System.Windows.Forms;

namespace K_FN_CLIENT.View {
	/// <summary>
	/// G100_001_ShiageLandania.xaml の相互作用ロジック
	/// </summary>
	public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {
		#region メソッド

		/// <summary>
		/// 部屋一覧データの表示を内外区分に応じて変更します
		/// </summary>
		/// <param name="naigaiKbn">内外区分</param>
		private void ChangeRoomListDisp(G100_NAIGAI_KBN naigaiKbn) {
			heyaListData.ChangeColumnsVisibility(naigaiKbn, true);
		}

		/// <summary>
		/// 面積算出モードが切り替わると面積算出の要素を切り替える。
		/// </summary>
		private void RestShapeAreaShyutyo() {
			areaNakanuki.Visibility = Visibility.Collapsed;
			areaShuchou.Visibility = Visibility.Visible;

			switch (vmShiageLandania.NaigaiKbnSave) {
				case G100_NAIGAI_KBN.GAIBU:
					heyaShapeDrawing.Visibility = Visibility.Visible;
					if (shotUmuFlg) {
						typeHeyaShape.Visibility = Visibility.Collapsed;
						wfCB.Visibility = Visibility.Visible;
						naibuHeyaShape.Visibility = Visibility.Visible;

						KeijyoArea.Visibility = Visibility.Collapsed;
						KeijyoAreaPolygon.Visibility = Visibility.Collapsed;
						shapeBtn.Visibility = Visibility.Collapsed;
						shotClearBtn.Visibility = Visibility.Visible;
						shotBtn.Visibility = Visibility.Visible;
						shotZoomResetBtn.Visibility = Visibility.Visible;
						shotSettingBtn.Visibility = Visibility.Visible;
					} else {
						typeHeyaShape.Visibility = Visibility.Visible;
						wfCB.Visibility = Visibility.Collapsed;
						naibuHeyaShape.Visibility = Visibility.Collapsed;

						KeijyoArea.Visibility = Visibility.Collapsed;
						KeijyoAreaPolygon.Visibility = Visibility.Collapsed;
						shapeBtn.Visibility = Visibility.Collapsed;
						shotClearBtn.Visibility = Visibility.Collapsed;
						shotBtn.Visibility = Visibility.Visible;
						shotZoomResetBtn.Visibility = Visibility.Collapsed;
						shotSettingBtn.Visibility = Visibility.Collapsed;
					}
					break;
				case G100_NAIGAI_KBN.NAIBU:
					heyaShapeDrawing.Visibility = Visibility.Visible;
					if (shotUmuFlg) {
						typeHeyaShape.Visibility = Visibility.Collapsed;
						wfCB.Visibility = Visibility.Visible;
						naibuHeyaShape.Visibility = Visibility.Visible;

						KeijyoArea.Visibility = Visibility.Collapsed;
						KeijyoAreaPolygon.Visibility = Visibility.Collapsed;

						shapeBtn.Visibility = Visibility.Collapsed;
						shotClearBtn.Visibility = Visibility.Visible;
						shotBtn.Visibility = Visibility.Visible;
						shotZoomResetBtn.Visibility = Visibility.Visible;
						shotSettingBtn.Visibility = Visibility.Visible;
					} else {
						typeHeyaShape.Visibility = Visibility.Collapsed;
						wfCB.Visibility = Visibility.Collapsed;
						naibuHeyaShape.Visibility = Visibility.Visible;

						KeijyoArea.Visibility = Visibility.Visible;
						KeijyoAreaPolygon.Visibility = Visibility.Visible;

						shapeBtn.Visibility = Visibility.Visible;
						shotClearBtn.Visibility = Visibility.Collapsed;
						shotBtn.Visibility = Visibility.Visible;
						shotZoomResetBtn.Visibility = Visibility.Collapsed;
						shotSettingBtn.Visibility = Visibility.Collapsed;

						areaNakanuki.Visibility = Visibility.Visible;
					}
					break;
				case G100_NAIGAI_KBN.ZATSU:
					heyaShapeDrawing.Visibility = Visibility.Visible;
					typeHeyaShape.Visibility = Visibility.Collapsed;
					wfCB.Visibility = Visibility.Collapsed;
					naibuHeyaShape.Visibility = Visibility.Collapsed;

					KeijyoArea.Visibility = Visibility.Collapsed;
					KeijyoAreaPolygon.Visibility = Visibility.Collapsed;
					shapeBtn.Visibility = Visibility.Collapsed;
					shotClearBtn.Visibility = Visibility.Collapsed;
					shotBtn.Visibility = Visibility.Visible;
					shotZoomResetBtn.Visibility = Visibility.Collapsed;
					shotSettingBtn.Visibility = Visibility.Collapsed;
					break;
			}
		}

		/// <summary>
		/// 廻り一覧データの表示を内外区分に応じて変更します
		/// </summary>
		/// <param name="naigaiKbn">内外区分</param>
		private void ChageLandaniaListDisp(G100_NAIGAI_KBN naigaiKbn) {
			if (landaniaMeisaiData.MultiRow.RowCount > 0) {
				landaniaMeisaiData.ChangeColumnsVisibility(naigaiKbn);
			}
		}

		/// <summary>
		/// 画面の仕上集計区分を取得します。
		/// </summary>
		/// <param name="naigai">内外</param>
		private int GetShiageKbnShukeiKbn(int naigai) {
			int Kbn = 0;
			// 外部
			if (naigai == (int)G100_NAIGAI_KBN.GAIBU) {
				Kbn = vmShiageLandania.MstComOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN.Value;
			}
			// 内部
			if (naigai == (int)G100_NAIGAI_KBN.NAIBU) {
				Kbn = vmShiageLandania.MstComOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN.Value;
			}
			// 雑
			if (naigai == (int)G100_NAIGAI_KBN.ZATSU) {
				Kbn = vmShiageLandania.MstComOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN.Value;
			}

			return Kbn;
		}

		/// <summary>
		/// 部屋リストの表示をリセットする
		/// </summary>
		private void ResetRoomListDisp() {
			heyaListData.MultiRow.ClearAllFilters();
		}

		/// <summary>
		/// 廻り一覧の表示をリセットする
		/// </summary>
		private void ResetLandaniaDisp() {
			landaniaMeisaiData.MultiRow.ClearAllFilters();
			RestShapeAreaShyutyo();
		}
		#endregion

		#region コマンド処理
		/// <summary>
		/// 画面を閉じるコマンド
		/// </summary>
		/// <param name="parameter">コマンドパラメータ</param>
		private bool WindowToCloseCommand_CanExecute(object parameter) {
			return true;
		}
		/// <summary>
		///  画面を閉じるコマンド
		/// </summary>
		/// <param name="parameter">コマンドパラメータ</param>
		private void WindowToCloseCommand_Execute(object parameter) {
			this.Close();
		}

		/// <summary>
		/// 次の入力欄へ移動するコマンド
		/// </summary>
		private bool ToGoNextControlCommand_CanExecute(object parameter) {
			return true;
		}
		/// <summary>
		/// 次の入力欄へ移動するコマンド
		/// </summary>
		private async void ToGoNextControlCommand_Execute(object parameter) {

			if (!(parameter is ControlKeyDownEvntArgs)) {
				return;
			}

			ControlKeyDownEvntArgs evntArgs = (ControlKeyDownEvntArgs)parameter;

			// 平米計算処理
			if (evntArgs.Sender == heyaListData) {
				heyaListData.QueryControlsData();
			} else if (evntArgs.Sender == landaniaMeisaiData) {

				#region 引数チェック
				if (evntArgs.CellName == string.Empty || evntArgs.RowIndex == -1) {
					throw new ArgumentException("引数に誤りがあります。");
				}
				#endregion

				G100_COLUMN_NAME_LANDANIA columnName = (G100_COLUMN_NAME_LANDANIA)Enum.Parse(typeof(G100_COLUMN_NAME_LANDANIA), evntArgs.CellName);

				landaniaMeisaiData.QueryControlsData();

				// 内外区分が移行のみ
				if (vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.ZATSU) {
					List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> Errors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
					VmShiageRoomInf roomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

					// 部屋情報の計算処理
					int ketasu = CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf);
					ShiageLandania.CalcShiageHeya((int)vmShiageLandania.NaigaiKbnSave, vmShiageLandania.EditShiageLandaniaRoom.Figure, roomInf, vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(), vmShiageLandania.EditShiageLandaniaRoom.PillarShape, ketasu);

					// 廻り概倍計算処理
					ShiageLandania.CalcShiageMeisai(roomInf, vmShiageLandania.LandaniaListData, vmShiageLandania.MemoryKigo, Errors, (int)vmShiageLandania.NaigaiKbnSave, buiCategoryRangeInf, shiageListBuiCodeCondition
					, tateguFormulaSetting, tateguQuantitySubtractMethod, tateguCalcKbn, teteguSunpoShosuKbn, kobaiKeisuKetaSu, vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, vmShiageLandania.EditShiageLandaniaRoom.Figure, vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, vmShiageLandania.EditShiageLandaniaRoom.PillarShape
					, vmShiageLandania.TateguHontaiInf, vmShiageLandania.AutoEnzanList, vmShiageLandania.MstComOptionInf);

					// バリデートエラー
					setErrorWord();

					// 付箋色設定＜廻り明細＞
					landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
				}

			}
		}
		/// <summary>
		/// 部屋形状定義呼出処理
		/// </summary>
		private bool ViewHeyaShapeBtnClick_CanExecute(object obj) {
			return !shiageLandaniaReadOnlyFlg;
		}

		/// <summary>
		/// 部屋形状定義呼出処理
		/// </summary>
		private void ViewHeyaShapeBtnClick_Execute(object obj) {
			if (heyaKeijo != null) {
				if (heyaKeijo.WindowState == WindowState.Minimized) {
					heyaKeijo.WindowState = WindowState.Normal;
					heyaKeijo.WindowStyle = WindowStyle.SingleBorderWindow;
				}
				heyaKeijo.Activate();
				heyaKeijo.Focus();
				return;
			}
			DObjShiageRoomFigure shiageRoomFigure = CreateShiageRoomFigureInf();
			heyaKeijo = G100_002_HeyaKeijo.Execute(this, RoomShapeDataExtradition, RoomShapeClosedNotification, shiageRoomFigure);
		}

		/// <summary>
		/// 部屋形状データ抽出
		/// </summary>
		private void RoomShapeDataExtradition(DObjShiageRoomFigure shiageRoomFigure) {
			if (shiageLandaniaReadOnlyFlg) {
				return;
			}
			SyncShiageRoomFigureInf(shiageRoomFigure);
			if (processMenu.VmMenu.IsGamenHeyaKeisanAri) {
				VmShiageRoomInf roomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
				List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> Errors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

				// 部屋情報の計算処理
				ShiageLandania.CalcShiageHeya((int)vmShiageLandania.NaigaiKbnSave, vmShiageLandania.EditShiageLandaniaRoom.Figure, roomInf, vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(), vmShiageLandania.EditShiageLandaniaRoom.PillarShape, CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf));

				// 廻り概倍計算処理
				ShiageLandania.CalcShiageMeisai(roomInf, vmShiageLandania.LandaniaListData, vmShiageLandania.MemoryKigo, Errors, (int)vmShiageLandania.NaigaiKbnSave, buiCategoryRangeInf, shiageListBuiCodeCondition
				, tateguFormulaSetting, tateguQuantitySubtractMethod, tateguCalcKbn, teteguSunpoShosuKbn, kobaiKeisuKetaSu, vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, vmShiageLandania.EditShiageLandaniaRoom.Figure, vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, vmShiageLandania.EditShiageLandaniaRoom.PillarShape
				, vmShiageLandania.TateguHontaiInf, vmShiageLandania.AutoEnzanList, vmShiageLandania.MstComOptionInf);

				// バリデートエラー
				setErrorWord();

				// 付箋色設定＜廻り明細＞
				landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
			}
			landaniaMeisaiData.Refresh();
		}

		/// <summary>
		/// 部屋形状終了通知
		/// </summary>
		private void RoomShapeClosedNotification() {
			if (heyaKeijo != null) {
				heyaKeijo.Owner = null;
				heyaKeijo = null;
			}
		}

		/// <summary>
		/// 部屋形状データ生成
		/// </summary>
		private DObjShiageRoomFigure CreateShiageRoomFigureInf() {
			return new DObjShiageRoomFigure() {
				Heya = CommonUtility.DeepCopy(vmShiageLandania.RoomData.FirstOrDefault().Room),
				Keijo = CommonUtility.DeepCopy(vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault()),
				Hashira = CommonUtility.DeepCopy(new ObservableCollection<UdtHashiraGataInf>(vmShiageLandania.EditShiageLandaniaRoom.PillarShape)),
			};
		}

		/// <summary>
		/// 部屋形状データ同期
		/// </summary>
		private void SyncShiageRoomFigureInf(DObjShiageRoomFigure shiageRoomFigure) {
			vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_X = shiageRoomFigure.Heya.MAX_SUNPO_X;
			vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_Y = shiageRoomFigure.Heya.MAX_SUNPO_Y;
			vmShiageLandania.RoomData.FirstOrDefault().Room.TENJO = shiageRoomFigure.Heya.TENJO;
			vmShiageLandania.RoomData.FirstOrDefault().Habaki = shiageRoomFigure.Heya.HABAKI;
			vmShiageLandania.RoomData.FirstOrDefault().Room.HASHIRA_KETSUJO_KBN = shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN;
			vmShiageLandania.EditShiageLandaniaRoom.Figure = CommonUtility.DeepCopy<IEnumerable<UdtHeyaKeijoInf>>(new List<UdtHeyaKeijoInf>() { shiageRoomFigure.Keijo });
			vmShiageLandania.EditShiageLandaniaRoom.PillarShape = CommonUtility.DeepCopy(new ObservableCollection<UdtHashiraGataInf>(shiageRoomFigure.Hashira));
			G100_002_RoomKeijouSeiSei.CreateRoomKeijo(shiageRoomFigure, henLabel, ref KeijyoArea, KeijyoAreaPolygon, false);
		}

		/// <summary>
		/// 図面クリアボタンクリック
		/// </summary>
		private bool ShotClearBtnClick_CanExecute(object obj) {
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN) return false;
			if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.TAISHO_AREA_SELECTION) return false;
			if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.ZATSU) return false;
			if (!shotUmuFlg) return false;
			return true;
		}

		/// <summary>
		/// 図面クリアボタンクリック
		/// </summary>
		private async void ShotClearBtnClick_Execute(object obj) {
			try {
				if (processMenu.VmMenu.IsGamenChumonzumenAri) {
					if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU) {
						wfCB.Visibility = Visibility.Visible;
						naibuHeyaShape.Visibility = Visibility.Visible;
					}
					//システム共通オプション情報取得
					string sysKyotuProcmode = processMenu.MstSysKyotuOptionInf.SYS_PROGRAM_EXEC_MODE;

					List<string> delList = processMenu.CheckOldCadFileList(sysKyotuProcmode);
					List<string> failList = processMenu.DeleteFile(delList);

					if (failList != null && failList.Count > 0) {
						//{0}を削除できませんでした。
						MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.DELETE_FAIL), "クリア確認", MessageBoxButton.OK, MessageBoxImage.Error);
						return;
					}

					// 前回送信した図面をクリアするためのフラグをtrueにする
					processMenu.beforeTransmissionClearFlag = true;

					var queryResult = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.CAD_QUIT_CONFIRM), "クリア確認", MessageBoxButton.YesNo, MessageBoxImage.Question);

					if (queryResult == "YES") {
						if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
							string localCadfileName = "test.cad";

							//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
							string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);
							localCadfileName = selectPath + localCadfileName;
							cadDisp.CreateNewData(localCadfileName);
						} else {
							// cadファイルがMSTFLWINF_KEYなければダウンロード 
							bool resultDown = await downloadCADFolder(processMenu.localCadPath, processMenu.VmMenu.ServerCadFolderPath, processMenu.VmMenu.BukkenSelectInfo.BKN_NO);
							if (!resultDown) return;
						}

						UdtShotZahyoInf shotZahyo = System.Linq.Enumerable.FirstOrDefault(vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates);
						UdtShotInf shot = System.Linq.Enumerable.FirstOrDefault(vmShiageLandania.EditShiageLandaniaRoom.Shot);

						KIHON_DATAInf kihonData = new KIHON_DATAInf() {
							FILER = shotZahyo.FILER,
							PURONO = shotZahyo.PURONO,
							TSUBAN = shotZahyo.TSUBAN,
							SORYOUROMEI = shotZahyo.SORYOUROMEI
						};

						if (!CommonUtility.isEmpty(shot.ZUHAN)) kihonData.ZUHAN = shot.ZUHAN;
						if (!CommonUtility.isEmpty(shot.BRIMENIX)) kihonData.BRIMENIX = shot.BRIMENIX;
						if (!CommonUtility.isEmpty(shot.HEYAMEI)) kihonData.HEYAMEI = shot.HEYAMEI;
						if (!CommonUtility.isEmpty(shot.JOTAI_KBN)) kihonData.JOTAI_KBN = shot.JOTAI_KBN;
						if (!CommonUtility.isEmpty(shot.HENKO_KBN)) kihonData.HENKO_KBN = shot.HENKO_KBN;
						if (!CommonUtility.isEmpty(shot.TEKIYO_ID)) kihonData.TEKIYO_ID = shot.TEKIYO_ID;
						if (!CommonUtility.isEmpty(shot.MENSEKI)) kihonData.MENSEKI = shot.MENSEKI;
						if (!CommonUtility.isEmpty(shot.SCALE)) kihonData.SCALE = shot.SCALE;

						if (!CommonUtility.isEmpty(shot.BIKO1)) kihonData.BIKO1 = shot.BIKO1;
						if (!CommonUtility.isEmpty(shot.BIKO2)) kihonData.BIKO2 = shot.BIKO2;
						if (!CommonUtility.isEmpty(shot.BIKO3)) kihonData.BIKO3 = shot.BIKO3;
						if (!CommonUtility.isEmpty(shot.BIKO4)) kihonData.BIKO4 = shot.BIKO4;
						if (!CommonUtility.isEmpty(shot.BIKO5)) kihonData.BIKO5 = shot.BIKO5;

						object[,] materialdata = new object[1, 2];
						materialdata[0, 0] = "RECKIHON";
						materialdata[0, 1] = kihonData;

						cadDisp.ViewClear();
						if (!handlingDrawing.CreateDrawingData(processMenu.mo_xdoc, cadDisp, materialdata)) {
							var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.CAD_DATA_EXPORT_ERROR), "CADファイル出力", MessageBoxButton.OK, MessageBoxImage.Error);
							return;
						}
						witdthViewerHost.Visibility = Visibility.Visible;
						proc = null;
						if (realShotFileName.Length > 0) {
							System.IO.File.Delete(realShotFileName);
						}

						// 登録前準備
						List<UdtShotInf> ListShotInf = new List<UdtShotInf>();
						List<UdtShotZahyoInf> ListShotZahyoInf = new List<UdtShotZahyoInf>();
						List<UdtShotKonkyoInf> ListShotKonkyoInf = new List<UdtShotKonkyoInf>();
						List<UdtShiageHeyaInf> ListShiageHeyaInf = new List<UdtShiageHeyaInf>();
						// コピー
						ListShotInf = CommonUtility.DeepCopyFromCollection(vmShiageLandania.EditShiageLandaniaRoom.Shot);
						ListShotZahyoInf = CommonUtility.DeepCopyFromCollection(vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates);
						ListShiageHeyaInf = CommonUtility.DeepCopyFromCollection(vmShiageLandania.EditShiageLandaniaRoom.HeyaBrimenix);
						// クリア
						vmShiageLandania.EditShiageLandaniaRoom.Shot = new System.Collections.ObjectModel.ObservableCollection<UdtShotInf>();
						vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = new System.Collections.ObjectModel.ObservableCollection<UdtShotZahyoInf>();
						ListShotKonkyoInf = CommonUtility.DeepCopyFromCollection(vmShiageLandania.EditShiageLandaniaRoom.Konkyo);
						vmShiageLandania.EditShiageLandaniaRoom.Konkyo = new System.Collections.ObjectModel.ObservableCollection<UdtShotKonkyoInf>();
						// 正常にCADファイルが作成できた場合、図面登録するかMSTFLWINFにkeyが存在しないかチェック
						// 図面が存在しなかった場合は登録処理を行う
						if (!shotUmuFlg) {
							// 図面登録処理
							bool ret = await registrationShotInf(ListShotInf.FirstOrDefault(), ListShotZahyoInf, ListShiageHeyaInf, ListShotKonkyoInf);
							if (!ret) {
								//図面登録エラーメッセージ
								MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.ZUMEN_REGIST_ERROR), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
								return;
							}
							// 図面数をインクリメントする。
							processMenu.VmMenu.ZumenSuCnt += 1;
						} else {
							if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
								string localCadfileName = "test.cad";

								//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
								string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);
								localCadfileName = selectPath + localCadfileName;
								cadDisp.QuickSave(realShotFileName);
								System.IO.File.Copy(realShotFileName, localCadfileName, true);
							} else {
								// mstflwinfを更新する
								vmShiageLandania.MstFlwInf.UPD_USER_ID = ClientCommonUtility.GetUserId();
								vmShiageLandania.MstFlwInf.FILE_UPD_DATA = System.IO.File.ReadAllBytes(realShotFileName);

								// trueの場合と falseの場合で処理が分かれる
								bool result = await uploadCADFolder();
								if (!result) return;

								// 通信成功したら、CADを一時保存へ移動する。
								if (result && realShotFileName != null) {
									string path = processMenu.VmMenu.DmpDirPath + "05_CAD/02_SOKI_TEMP/";
									if (!System.IO.Directory.Exists(path)) {
										System.IO.Directory.CreateDirectory(path);
									}
									string movePath = path + System.IO.Path.GetFileName(realShotFileName);
									System.IO.File.Copy(realShotFileName, movePath);
								}
							}
						}

						// 図面を取り消したので、面積算出モードを外部モードに戻す
						if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU) {
							ShukeiTabItemChenge(tab_gaibu);
						}
						// カウンターによって、ビューの内容を切り替える。
						shotUmuFlg = false;
						processMenu.isShotUmuFlg = false;
						// [多] 一個の図面だけとなったので、図面番号を起動DMPファイルに保存する。
						if (processMenu.VmMenu.DmpDirPath != null && 0 < processMenu.VmMenu.DmpDirPath.Length && processMenu.VmMenu.ZumenNo != null && 0 < processMenu.VmMenu.ZumenNo.Length) {
							if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
								string localCadfileName = processMenu.VmMenu.DmpDirPath + "/05_CAD/" + "FREE_CAD_TREE" + "/";
								processMenu.CreateDmpZumenNo(localCadfileName, processMenu.VmMenu.ZumenNo);
							} else {
								try {
									string dumpPath = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath, System.IO.Path.GetFileName(processMenu.VmMenu.DmpDirPath) + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION);
									if (!System.IO.File.Exists(dumpPath)) {
										MessageBox.Show(dumpPath);
										//処理開始の起点となったダンプファイルが見つからないため、連携してCADを開くことができません。
										var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.DMP_NOT_FOUND), "CADファイル出力", MessageBoxButton.OK, MessageBoxImage.Error);
										return;
									}
									string tmpCadPath = AppConfigUtility.GetKeyValue("tmp_cad_path");
									if (string.IsNullOrEmpty(tmpCadPath)) {
										LogUtility.Error("CADパスの取得ができません。app.configのtmp_cad_pathを確認してください。");
										//操作がキャンセルされました。
										var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.KONSAMI_CANCEL), "CADファイル出力", MessageBoxButton.OK, MessageBoxImage.Error);
										return;
									}
									processMenu.downloadFile(System.IO.Path.GetFileName(processMenu.localCadPath), processMenu.VmMenu.ServerCadFolderPath, "dmp", dumpPath, tmpCadPath);
									processMenu.CreateDmpZumenNo(dumpPath, processMenu.VmMenu.ZumenNo);
									processMenu.deleteFile(dumpPath);
								} catch (Exception err) {
									LogUtility.Error("Exit処理異常終了", err);
									return;
								}
							}
						}

						if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
							string localCadfileName = "test.cad";
							string localDmpDirPath = processMenu.VmMenu.DmpDirPath;

							//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
							string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);
							localCadfileName = selectPath + localCadfileName;
							string date = DateTime.Now.ToString("yyyyMMddhhmmss");

							// CADファイルを更新トラン設置場所へコピーする
							// コピーファイル名を差し替える
							string copyFile = selectPath + processMenu.VmMenu.ZumenNo + "@" + date + "@" + localDmpDirPath + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION;
							File.Copy(localCadfileName, copyFile);

							// ダンプを更新トラン設置場所へコピーする
							selectPath += "01_DMP_UPTRAN";
							processMenu.VmMenu.DmpDirPath += "/01_DMP_UPTRAN";
							copyFile = selectPath + "/" + processMenu.VmMenu.ZumenNo + "@" + date + "@" + localDmpDirPath + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION;
							File.Copy(localDmpDirPath + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION, copyFile);
						} else {
							// CADファイルをクラウドBに保存する 
							//サーバー上のCADファイルを開く最初の関数をコール
							processMenu.CopyFileList(processMenu.localCadPath, processMenu.VmMenu.ServerCadFolderPath);
						}

						shotUmuFlg = true;
						processMenu.isShotUmuFlg = true;
						tabView.SelectedIndex = 0;

						// 内部なら関連付らしくする
						if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU) {
							vmShiageLandania.EditShiageLandaniaRoom.Figure = null;
						}

						ChangeShiageView();
						ChageLandaniaListDisp(vmShiageLandania.NaigaiKbnSave);
						ChangeFunctionMode(G100_FUNC_MODE.CHANGE);

						// 製図では跡形もなく消すため、製図の設置場所から削除する
						string sokiPath = processMenu.VmMenu.DmpDirPath + "05_CAD/02_SOKI_TEMP/";
						if (!System.IO.Directory.Exists(sokiPath)) {
							System.IO.Directory.CreateDirectory(sokiPath);
						}
						if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
							System.IO.Directory.Delete(sokiPath, true);
						} else {
							sokiPath = System.IO.Path.Combine(processMenu.VmMenu.ServerCadFolderPath + "/02_SOKI_TEMP");
							processMenu.deleteFile(sokiPath);
						}
					} else {
						if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
							cadDisp.SetSourceFile(realShotFileName);
						} else {
							cadDisp.SetSourceFile(processMenu.localCadPath);
						}
						cadDisp.ViewZoomByCoord(0, 0, PublicValue.DISPAREA_CADSIZEX + PublicValue.DISPAREA_CADSIZEY / 2, PublicValue.DISPAREA_CADSIZEY + PublicValue.DISPAREA_CADSIZEX / 2, 0);
					}
				} else {
					//シェイプデータ再設定
					if (naibuHeyaShape.Visibility == Visibility.Visible) {
						naibuHeyaShape.Visibility = Visibility.Collapsed;
						naibuHeyaShape.Visibility = Visibility.Visible;
					}
				}
			} catch (Exception e) {
				//エラーが発生したため、操作を終了します
				MessageUtility.ShowExpLogMessage(GMSG1000.getMessage((int)G100_MESSAGE_NO.EXP_END), "クリア確認", MessageBoxButton.OK, MessageBoxImage.Error);
				LogUtility.Error("図面クリア異常", e);
			}
		}

		/// <summary>
		/// 図面表示ボタンクリック
		/// </summary>
		private bool ViewShotBtnClick_CanExecute(object obj) {
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN) return false;
			if (isShoPreDisp) return false;
			return true;
		}

		/// <summary>
		/// 図面表示ボタンクリック
		/// </summary>
		private async void ViewShotBtnClick_Execute(object obj) {
			if (processMenu.VmMenu.IsZumenUmu) {

				if (!(vmShiageLandania.EditShiageLandaniaRoom.Shot != null && vmShiageLandania.EditShiageLandaniaRoom.Shot.Count > 0)) {
					var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.NO_DISP_ZUMEN), "図面表示", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
				witdthViewerHost.Visibility = Visibility.Visible;
				isShoPreDisp = true;

				if (processMenu.VmMenu.BukkenSelectInfo == null) {
					var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.ZUMEN_BUKKEN_KANRYO), "図面表示", MessageBoxButton.OK, MessageBoxImage.Information);
					return;
				}
				//システム共通オプション情報取得
				string sysKyotuProcmode = processMenu.MstSysKyotuOptionInf.SYS_PROGRAM_EXEC_MODE;
				string sysSvCadKbn = processMenu.MstSysKyotuOptionInf.SV_CAD;

				try {
					if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {

						// 製図以外の連携CADが設定されていれば
						string selectPath = "";
						if (sysSvCadKbn != null) {
							//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
							selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);
							if ("05_01_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
							} else if ("05_02_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
							} else if ("05_03_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
							} else if ("05_04_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
							} else if ("05_05_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
								selectPath += "/01_DMP_UPTRAN";
							} else if ("05_06_".CompareTo(processMenu.GetCADPrefixPath(sysSvCadKbn)) == 0) {
								selectPath += "/01_DMP_UPTRAN";
							}
						}

						string localCadfileName;
						localCadfileName = selectPath + "test.cad";

						processMenu.adPanel.Child = cadControl;
						cadDisp.SetSourceFile(localCadfileName);
					} else {
						processMenu.adPanel.Child = cadControl;
						//サーバー上のCADファイルを開く最初の関数をコール
						bool ret = await processMenu.AccessCADFiles(sysKyotuProcmode, sysSvCadKbn);
						if (!ret) {
							LogUtility.Debug("正しく連携します");
							return;
						}

						cadDisp.SetSourceFile(processMenu.localCadPath);
					}
					// 中抜き有の場合は、図面全部表示(ビュー表示時切り取り)
					if (vmShiageLandania.EditShiageLandaniaRoom != null) {
						if (processMenu.VmMenu.IsGamenChumonzumenAri == true) {
							if (vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates.ShowItems.FirstOrDefault().USE_KBN == (int)FnCommonConstant.COM_USE_KBN.YO) {
								// 集計区分が中抜き
								if (vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault().SHUKEI_KBN == (int)FnCommonConstant.COM_SHUKEI_KBN.NAKANUKI) {
									zoomFitCustom();
									// 分割された図面がある
									if (processMenu.realShotFilePaths.Count > 0) {
										// 大枠
										realShotFileName = System.Windows.Forms.Application.StartupPath + "/viewcad.dxf";
										while (proc != null && !proc.HasExited) {
											_ = proc.CloseMainWindow();   // ② メインウインドウを閉じる命令を１回送る
											_ = proc.WaitForExit(100); 　 // ③ 約100ﾐﾘ秒間、プロセスの終了を待つ。
										}
										if (proc == null || proc.HasExited) {
											processMenu.mo_shMem = null;
											proc = new System.Diagnostics.Process {
												StartInfo = new System.Diagnostics.ProcessStartInfo {
													FileName = processMenu.dxf2CADPath,
													Arguments = "\"" + System.IO.Directory.GetParent(realShotFileName) + "\"",
													UseShellExecute = false,
													CreateNoWindow = true, // DOS窓非表示
												},
												EnableRaisingEvents = true,
											};
											_ = proc.Start();
											processMenu.Rock(processMenu.mo_shMem);
										}
										// 分割された図面がある
										GetWindowRect(proc.MainWindowHandle, out RECT rc);
										while (rc.Left == rc.Right || rc.Top == rc.Bottom) {
											GetWindowRect(proc.MainWindowHandle, out rc);
											Thread.Sleep(10);
										}
										// これより下は当たるビューモデルのShow
										CadShowData(false);
										processMenu.mo_xdoc.RootElement.GetChildByName("VIEW").SetVisible(false);
										for (int i = 0; i < processMenu.realShotFilePaths.Count; i++) {
											zumenControl.MultiRow.Rows[i + 1].Cells[1].FormattedValue = processMenu.realShotFilePaths[i+1].ToString();
											zumenControl.MultiRow.Rows[i + 1].Cells[2].FormattedValue = processMenu.realShotFilePaths[i].ToString();
										}
										zumenControl.MultiRow.CurrentCellPosition = new CellPosition { RowIndex = 1, CellIndex = 0, };
										shotListBox.SelectedIndex = 1;
										realShotFileName = processMenu.realShotFilePaths[0].ToString();
										shotListBox_SelectionChanged(shotListBox, null);
										CadShowData(true);
									} else {
										realShotFileName = System.Windows.Forms.Application.StartupPath + "/viewcad.dxf";
										while (proc != null && !proc.HasExited) {
											_ = proc.CloseMainWindow();   // ② メインウインドウを閉じる命令を１回送る
											_ = proc.WaitForExit(100); 　 // ③ 約100ﾐﾘ秒間、プロセスの終了を待つ。
										}
										if (proc == null || proc.HasExited) {
											processMenu.mo_shMem = null;
											proc = new System.Diagnostics.Process {
												StartInfo = new System.Diagnostics.ProcessStartInfo {
													FileName = processMenu.dxf2CADPath,
													Arguments = "\"" + System.IO.Directory.GetParent(realShotFileName) + "\"",
													UseShellExecute = false,
													CreateNoWindow = true, // DOS窓非表示
												},
												EnableRaisingEvents = true,
											};
											_ = proc.Start();
											processMenu.Rock(processMenu.mo_shMem);
										}
										// 分割された図面がある
										GetWindowRect(proc.MainWindowHandle, out RECT rc);
										while (rc.Left == rc.Right || rc.Top == rc.Bottom) {
											GetWindowRect(proc.MainWindowHandle, out rc);
											Thread.Sleep(10);
										}
										// これより下は当たるビューモデルのShow
										CadShowData(true);
									}
								} else { // 集計区分が外部または内部（分割図面はない）
									// 大枠
									realShotFileName = System.Windows.Forms.Application.StartupPath + "/viewcad.dxf";
									while (proc != null && !proc.HasExited) {
										_ = proc.CloseMainWindow();   // ② メインウインドウを閉じる命令を１回送る
										_ = proc.WaitForExit(100); 　 // ③ 約100ﾐﾘ秒間、プロセスの終了を待つ。
									}
									if (proc == null || proc.HasExited) {
										processMenu.mo_shMem = null;
										proc = new System.Diagnostics.Process {
											StartInfo = new System.Diagnostics.ProcessStartInfo {
												FileName = processMenu.dxf2CADPath,
												Arguments = "\"" + System.IO.Directory.GetParent(realShotFileName) + "\"",
												UseShellExecute = false,
												CreateNoWindow = true, // DOS窓非表示
											},
											EnableRaisingEvents = true,
										};
										_ = proc.Start();
										processMenu.Rock(processMenu.mo_shMem);
									}
									// これより下は当たるビューモデルのShow
									CadShowData(true);
								}
							}
						}
					}
				} catch (Exception e) {
					//エラーが発生したため、操作を終了します
					MessageUtility.ShowExpLogMessage(GMSG1000.getMessage((int)G100_MESSAGE_NO.EXP_END), "クリア確認", MessageBoxButton.OK, MessageBoxImage.Error);
					LogUtility.Error("図面表示異常", e);
				}
			} else {
				//図面の登録がありません
				var ret = MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.NO_DISP_ZUMEN), "図面表示", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}


		/// <summary>
		/// クラウドへのアップロード
		/// </summary>
		private async Task<bool> uploadCADFolder() {
			try {
				// カットされていないファイルの場合
				string path = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath + "/05_CAD/", "FREE_CAD_TREE");
				if (!System.IO.Directory.Exists(path)) {

					// フォルダが存在しない場合、trueで返すことで処理を終了させる
					return true;
				}

				// CAD連携中ファイルをリストに保存
				List<string> selectList = processMenu.VmMenu.CadRenkeiFileList.ToList();

				foreach (string selectedTag in selectList) {
					List<CADFileInf> client = new List<CADFileInf>() { };
					CADFileInf data = new CADFileInf();
					data.BKN_NO = processMenu.VmMenu.BukkenSelectInfo.BKN_NO;
					data.MSTFLWINF_KEY = processMenu.getTagSplitSERVER(selectedTag, false);
					data.FILE_UPD_DATA = System.IO.File.ReadAllBytes(selectedTag);
					data.CAD_KYOTU_KBN = processMenu.MstSysKyotuOptionInf.SV_CAD;
					data.UPD_USER_ID = ClientCommonUtility.GetUserId();
					client.Add(data);

					bool result = await processMenu.UploadCADFiles(client);
					if (!result) return result;
				}

				// dmpファイルを変更する
				try {
					path = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath + "/05_CAD/", "FREE_CAD_TREE.dmp");
					MST_FLWINF data = new MST_FLWINF();
					data.UPD_USER_ID = ClientCommonUtility.GetUserId();
					data.FILE_UPD_DATA = System.IO.File.ReadAllBytes(path);
					data.MSTFLWINF_KEY = processMenu.VmMenu.ServerCadFolderPath;
					List<MST_FLWINF> FlwClient = new List<MST_FLWINF> { data };
					bool result = await processMenu.UploadCADFiles(FlwClient);
					return result;
				} catch (Exception ex) {
					LogUtility.Error("uploadCADFolder:予期せぬエラー", ex);
				}
				return true;
			} catch (Exception ex) {
				LogUtility.Error("uploadCADFolder:予期せぬエラー", ex);
				return false;
			}
		}

		/// <summary>
		/// Exit時に呼ばれる修正処理
		/// </summary>
		private void proc_Exited(object sender, EventArgs e) {
			if (timer != null) {
				timer.Stop();
			}
			processMenu.ZumenClosed();
		}

		/// <summary>
		/// クラウドの場合のExit時に呼ばれる修正処理
		/// </summary>
		private async void proc_cloud_Exited(object sender, EventArgs e) {
			try {
				if (timer != null) {
					timer.Stop();
				}
				// ビューワモード？
				if (!Convert.ToBoolean(AppConfigUtility.GetKeyValue("IsDmpViewMode"))) {

					// カットされていないファイルの場合
					string path = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath + "/05_CAD/", "FREE_CAD_TREE");
					if (!System.IO.Directory.Exists(path)) {
						return;
					}

					foreach (string selectedTag in processMenu.VmMenu.CadRenkeiFileList) {
						List<CADFileInf> clnt = new List<CADFileInf>() { };
						CADFileInf data = new CADFileInf();
						data.BKN_NO = processMenu.VmMenu.BukkenSelectInfo.BKN_NO;
						data.MSTFLWINF_KEY = processMenu.getTagSplitSERVER(selectedTag, false);
						data.FILE_UPD_DATA = System.IO.File.ReadAllBytes(selectedTag);
						data.CAD_KYOTU_KBN = processMenu.MstSysKyotuOptionInf.SV_CAD;
						data.UPD_USER_ID = ClientCommonUtility.GetUserId();
						clnt.Add(data);

						bool result = await processMenu.UploadCADFiles(clnt);
						if (!result) return;
					}

					// dmpファイルを変更する
					path = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath + "/05_CAD/", "FREE_CAD_TREE.dmp");
					MST_FLWINF data1 = new MST_FLWINF();
					data1.UPD_USER_ID = ClientCommonUtility.GetUserId();
					data1.FILE_UPD_DATA = System.IO.File.ReadAllBytes(path);
					data1.MSTFLWINF_KEY = processMenu.VmMenu.ServerCadFolderPath;
					List<MST_FLWINF> FlwClient = new List<MST_FLWINF> { data1 };
					await processMenu.UploadCADFiles(FlwClient);
				}
				processMenu.ZumenClosed();
			} catch (Exception ex) {
				LogUtility.Error("proc_cloud_Exited:予期せぬエラー", ex);
			}
		}

		/// <summary>
		/// ズーム位置に移動ボタンクリック
		/// </summary>
		private bool ShotZoomResetBtnBtnClick_CanExecute(object obj) {
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN
				&& vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.TAISHO_AREA_SELECTION
				&& vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.ZATSU
				&& vmShiageLandania.FuncModeValue != G100_FUNC_MODE.KOSHIN
				&& !shotUmuFlg)
				return false;
			return true;
		}

		/// <summary>
		/// ズーム位置に移動ボタンクリック
		/// </summary>
		private void ShotZoomResetBtnBtnClick_Execute(object obj) {
			zoomFitCustom();
		}
		/// <summary>
		/// ダンプファイルを確認し、有無によって処理をする
		/// </summary>
		private async void checkFile(object sender, EventArgs e) {
			if (timer != null) {
				timer.Stop();
			}
			string sysKyotuProcmode = processMenu.MstSysKyotuOptionInf.SYS_PROGRAM_EXEC_MODE;
			string path = System.IO.Path.Combine(processMenu.VmMenu.DmpDirPath, System.IO.Path.GetFileName(processMenu.VmMenu.DmpDirPath) + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION);

			if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
				// ローカルでの連携
				string tmpCadPath = processMenu.VmMenu.DmpDirPath + "/05_CAD/FREE_CAD_TREE";

				//データを即時反映しているかどうかで処理を変える
				string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);

				await processMenu.FileCopy(selectPath, tmpCadPath, false);

			}
			if (File.Exists(path)) {

				witdthViewerHost.Visibility = Visibility.Hidden;
				// 当たる

				try {
					bool isFailed = processMenu.CrateDimItem(proc, path, processMenu.materialData); // プロセスが起動していたら画面表示
					if (!isFailed) {
						return;
					}
					isFailed = processMenu.CreateShotInfo(proc, processMenu.materialData);  // プロセスが起動していたら画面表示
					if (!isFailed) {
						return;
					}
				} catch (Exception err) {
					LogUtility.Error("Exit処理異常終了", err);
					return;
				}

				if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
					string localDmpDirPath = processMenu.VmMenu.DmpDirPath;

					//pathからディレクトリ名を取得する
					string[] dmpTexts = localDmpDirPath.Split('/');
					int lastIndex = dmpTexts.Length - 1;

					//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
					string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);

					selectPath += "01_DMP_UPTRAN";
					string copyFile = selectPath + "/" + dmpTexts[lastIndex] + BRATEFEN.Utility.ClientConstant.CAD_DUMPFILE_EXTENSION;
					File.Copy(path, copyFile,true);

				} else {

					// ダンプを手に入れます。
					string docName = System.IO.Path.GetFileNameWithoutExtension(CadInfo.cadName);

					//pathからディレクトリ名を取得する
					string[] dmpTexts = path.Split('\\');
					int lastIndex = dmpTexts.Length - 1;

					// プロジェクト名を取り出す事。
					string projName = "";
					for (int i = 0; i < lastIndex - 2; i++) {
						projName += dmpTexts[i] + "/";
					}

					projName = System.IO.Path.Combine(projName, docName);
					try {

						while (proc != null && !proc.HasExited) {
							_ = proc.CloseMainWindow();   // ② メインウインドウを閉じる命令を１回送る
							_ = proc.WaitForExit(100); 　 // ③ 約100ﾐﾘ秒間、プロセスの終了を待つ。
						}
						proc.Exited += new EventHandler(proc_cloud_Exited);
						MessageBox.Show(projName);
						processMenu.ExportCadFile(projName + ".MRK");

					} catch (Exception err) {
						LogUtility.Error("Exit処理異常終了", err);
						return;
					}

				}
				if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
					processMenu.ZumenClosed();
				}
			}
			if (timer != null) {
				timer.Stop();
			}
		}
		#endregion
		#region その他
		/// <summary>
		/// 部屋情報整理
		/// </summary>
		/// <param name="shiageHeyaInf"></param>
		internal static void hoseiHeyaBrimenix(IEnumerable<UdtShiageHeyaInf> shiageHeyaInf) {

			//半角変換
			foreach (UdtShiageHeyaInf heya in shiageHeyaInf) {
				heya.BRIMENIX_CD_S = ToHankaku(heya.BRIMENIX_CD_S);
				if (heya.BRIMENIX_CD_S != null) {
					heya.BRIMENIX_CD_S = heya.BRIMENIX_CD_S.ToUpper();
				}

				heya.BRIMENIX_CD_E = ToHankaku(heya.BRIMENIX_CD_E);
				if (heya.BRIMENIX_CD_E != null) {
					heya.BRIMENIX_CD_E = heya.BRIMENIX_CD_E.ToUpper();
				}
			}
		}
		/// <summary>
		/// 全角の英数字を半角に変換する。
		/// </summary>
		private static string ToHankaku(string brimenix) {

			if (brimenix == null) {
				return null;
			}

			brimenix = System.Text.RegularExpressions.Regex.Replace(brimenix, "[０-９]",
			p => ((char)(p.Value[0] - '０' + '0')).ToString());

			brimenix = System.Text.RegularExpressions.Regex.Replace(brimenix, "[ａ-ｚ]",
			p => ((char)(p.Value[0] - 'ａ' + 'a')).ToString());

			brimenix = System.Text.RegularExpressions.Regex.Replace(brimenix, "[Ａ-Ｚ]",
			p => ((char)(p.Value[0] - 'Ａ' + 'A')).ToString());

			return brimenix;
		}

		/// <summary>
		/// 未設定の異常フラグを補正する。
		/// </summary>
		private void hoseiKonkyoAbnomalFlg(IEnumerable<UdtShotKonkyoInf> shotKonkyoInf) {
			foreach (UdtShotKonkyoInf konkyo in shotKonkyoInf) {
				if (konkyo.ABNORMAL_FLG == null) {
					konkyo.ABNORMAL_FLG = false;
				}
			}
		}

		/// <summary>
		/// 未設定の枝番を補正する。
		/// </summary>
		private void hoseiKonkyoEdaban(IEnumerable<UdtShotKonkyoInf> shotKonkyoInf) {
			int count = 1;
			foreach (UdtShotKonkyoInf konkyo in shotKonkyoInf) {
				if (konkyo.EDA_NO == null) {
					konkyo.EDA_NO = count;
				} else {
					count = (int)konkyo.EDA_NO;
				}
				count++;
			}
		}

		/// <summary>
		/// 未設定の欠損部の面積情報を挿入する。
		/// </summary>
		private void setKonkyoMenseki(IEnumerable<UdtShotKonkyoInf> shotKonkyoInf) {
			foreach (UdtShotKonkyoInf konkyo in shotKonkyoInf) {
				if (konkyo.MENSEKI == null) {
					if (konkyo.ENKO_FLG == false) {
						konkyo.MENSEKI = ShiageLandania.SankakuMenseki(konkyo);
					} else {
						konkyo.MENSEKI = ShiageLandania.EnMenseki(konkyo);
					}
				}
			}
		}

		/// <summary>
		/// 図面の登録
		/// </summary>
		/// <param name="shotInf"></param>
		/// <param name="shotZahyoInf"></param>
		private async Task<bool> registrationShotInf(UdtShotInf shotInf, IEnumerable<UdtShotZahyoInf> shotZahyoInf, IEnumerable<UdtShiageHeyaInf> shiageHeyaInf, IEnumerable<UdtShotKonkyoInf> shotKonkyoInf) {
			try {
				// 概要シートの国番号.現場名
				shotZahyoInf.FirstOrDefault().ShowItems.FirstOrDefault().KUNI_CD = processMenu.MstBukkenInf.KUNI_CD;
				shotZahyoInf.FirstOrDefault().ShowItems.FirstOrDefault().GENBAMEI = processMenu.MstBukkenInf.GENBA_NM;
				shotZahyoInf.FirstOrDefault().ShowItems.FirstOrDefault().USER_NM = AppConfigUtility.GetKeyValue("UserNm");

				// CAMP図番
				shotInf.SHUKEI_KBN = GetShiageKbnShukeiKbn((int)vmShiageLandania.NaigaiKbnSave);
				shotZahyoInf.FirstOrDefault().ShowItems.FirstOrDefault().CAMP_NO = processMenu.setCampNo(shotInf);

				// 図面情報をリストで包む
				List<UdtShotInf> ListShotInf = new List<UdtShotInf>();
				List<UdtShotZahyoInf> ListShotZahyoInf = new List<UdtShotZahyoInf>();
				List<UdtShiageHeyaInf> ListShiageHeyaInf = new List<UdtShiageHeyaInf>();
				List<UdtShotKonkyoInf> ListShotKonkyoInf = new List<UdtShotKonkyoInf>();

				ListShotInf.Add(shotInf);
				ListShotZahyoInf.Add(shotZahyoInf.FirstOrDefault());
				ListShiageHeyaInf.Add(shiageHeyaInf.FirstOrDefault());
				ListShotKonkyoInf.Add(shotKonkyoInf.FirstOrDefault());

				hoseiHeyaBrimenix(ListShiageHeyaInf);
				hoseiKonkyoAbnomalFlg(ListShotKonkyoInf);
				hoseiKonkyoEdaban(ListShotKonkyoInf);
				setKonkyoMenseki(ListShotKonkyoInf);

				// リスト化
				ShotRegEnti shotEnt = new ShotRegEnti {
					ShotInf = ListShotInf,
					ShotZahyoInf = ListShotZahyoInf,
					ShiageHeyaInf = ListShiageHeyaInf,
					ShotKonkyoInf = ListShotKonkyoInf
				};

				// 図面情報登録
				BRATEFEN.Function.BtnBusinessFunction proxyBtnBusiness = new BRATEFEN.Function.BtnBusinessFunction();
				ProcessMethodResInf resultInf = await proxyBtnBusiness.ExecuteRegistrationProcess(shotEnt);

				if (!resultInf.Successed) {
					return false;
				}

				return true;
			} catch (Exception e) {
				//図面登録に失敗しました
				ClientCommonUtility.DispMessageBoxErr(GMSG1000.getMessage((int)G100_MESSAGE_NO.ZUMEN_REGIST_ERROR), this.Title);
				LogUtility.Error("図面登録異常", e);
				return false;
			}
		}

		/// <summary>
		/// 内部面積算出用図面設定ボタンクリック
		/// </summary>
		private bool ShotSettingBtnClick_CanExecute(object obj) {
			if (!shotUmuFlg) return false;
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN && shiageLandaniaReadOnlyFlg) return false;
			return true;
		}

		/// <summary>
		/// 内部面積算出用図面設定ボタンクリック
		/// </summary>
		private async void ShotSettingBtnClick_Execute(object obj) {
			if (processMenu.VmMenu.IsGamenChumonzumenAri) {
				try {
					//システム共通オプション情報取得
					string sysKyotuProcmode = processMenu.MstSysKyotuOptionInf.SYS_PROGRAM_EXEC_MODE;

					// 最後のdmpを立ち上げたCADを閉じる
					CADClose();

					if (sysKyotuProcmode == ((int)FnCommonConstant.SYS_PROGRAM_EXEC_MODE.LOCAL).ToString()) {
						string localCadfileName = "test.cad";

						//クラウド連携しているかサーバー連携かローカルデータの存在確認をする
						string selectPath = processMenu.getSaveCADDirectory(sysKyotuProcmode);
						localCadfileName = selectPath + localCadfileName;
						processMenu.adPanel.Child = cadControl;
						LocalZumenConverter.OutPutDxfCore(processMenu.MstUserSetInf.CURRENT_OUTPUT_FORMAT, cadDisp.GetData(3, "FREE_CAD_TREE"), localCadfileName, true);
					} else {
						//開いているCADファイルをクローズする
						processMenu.CloseCADSameProcess(0);
						// サーバー上のCADファイルを開く最初の関数をコール
						await processMenu.AccessCADFiles(sysKyotuProcmode, null, false);
						processMenu.syncFlg = true;
					}

					bool ret = shotSetting(vmShiageLandania.EditShiageLandaniaRoom.Shot, vmShiageLandania.MstCalcOptionInf);
					if (ret) {
						// 計算処理はせずに、部屋を再度読み込む
						vmShiageLandania.UpdateShiageLandania((int)vmShiageLandania.NaigaiKbnSave, true);
						// 当コントロールは、均一値も内外当もあるので同じになるはず。
						landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
						// バリデートエラー
						setErrorWord();
						landaniaMeisaiData.Refresh();
					}
				} catch (Exception ex) {
					//エラーが発生したため、操作を終了します
					MessageUtility.ShowMessageBox(GMSG1000.getMessage((int)G100_MESSAGE_NO.EXP_END), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
					LogUtility.Error("内部面積算出用図面設定異常", ex);
				}
			}
		}
		#endregion
	}
}
