/*
 * Controls part of the finishing takeoff window: which room list columns, shape controls, drawing
 * (shot) controls and buttons are visible, plus the command handlers and the steps that tidy
 * drawing data before it is saved. Visibility comes from the interior/exterior/misc category
 * (NaigaiKbnSave) and shotUmuFlg, and RestShapeAreaShyutyo re-applies it whenever either one
 * changes. The room-shape window is given deep copies built by CreateShiageRoomFigureInf. Its
 * edits come back through RoomShapeDataExtradition, which writes them into the view model,
 * recalculates when the menu allows it, and refreshes the detail grid. RoomShapeClosedNotification
 * clears heyaKeijo so the next click opens a new window. Before saving, registrationShotInf runs
 * the hosei/set helpers in a fixed order and then calls SaveShotInf.
 */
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
			// The method always starts with areaNakanuki hidden and areaShuchou shown. Only the
			// NAIBU case without a drawing shows areaNakanuki again, further down.
			areaNakanuki.Visibility = Visibility.Collapsed;
			areaShuchou.Visibility = Visibility.Visible;

			// The switch has no default branch, so any other category leaves these controls as
			// they were. With a drawing, GAIBU and NAIBU show the same set: the CAD host wfCB,
			// naibuHeyaShape, and the clear, zoom and setting buttons. ZATSU ignores shotUmuFlg
			// entirely.
			switch (vmShiageLandania.NaigaiKbnSave) {
				case G100_NAIGAI_KBN.GAIBU:
					heyaShapeDrawing.Visibility = Visibility.Visible;
					// shotUmuFlg is set to false in ShotClearBtnClick_Execute, which then calls
					// this method again. Any other code that changes the flag has to do the same,
					// or the controls will not match it.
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

						// For NAIBU without a drawing, these show the outline that
						// SyncShiageRoomFigureInf draws with CreateRoomKeijo.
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
			// An empty detail grid is skipped and its column visibility stays as it was.
			if (landaniaMeisaiData.MultiRow.RowCount > 0) {
				landaniaMeisaiData.ChangeColumnsVisibility(naigaiKbn);
			}
		}

		/// <summary>
		/// 画面の仕上集計区分を取得します。
		/// </summary>
		/// <param name="naigai">内外</param>
		private int GetShiageKbnShukeiKbn(int naigai) {
			// The three checks exclude each other. A category that matches none of them returns 0.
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
			// Clearing the detail filters also re-applies the shape and drawing control visibility
			// for the current category and flag.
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
			// 部屋一覧と拾い明細の間でフォーカスを移動する
			if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST) {
				setFocusMeisai();
			} else {
				setFocusHeyaList();
			}
		}
		/// <summary>
		/// 部屋形状定義呼出処理
		/// </summary>
		private bool ViewHeyaShapeBtnClick_CanExecute(object obj) {
			// RoomShapeDataExtradition checks the same read-only flag, so data sent back from an
			// already open shape window is ignored while the screen is read-only.
			return !shiageLandaniaReadOnlyFlg;
		}

		/// <summary>
		/// 部屋形状定義呼出処理
		/// </summary>
		private void ViewHeyaShapeBtnClick_Execute(object obj) {
			// Only one shape window exists at a time. A second click restores the existing window
			// if it is minimized and brings it to the front instead of opening another.
			if (heyaKeijo != null) {
				if (heyaKeijo.WindowState == WindowState.Minimized) {
					heyaKeijo.WindowState = WindowState.Normal;
					heyaKeijo.WindowStyle = WindowStyle.SingleBorderWindow;
				}
				heyaKeijo.Activate();
				heyaKeijo.Focus();
				return;
			}
			// The shape window works on deep copies, so its edits reach the view model only when
			// they are passed back to RoomShapeDataExtradition.
			DObjShiageRoomFigure shiageRoomFigure = CreateShiageRoomFigureInf();
			// The window is given RoomShapeDataExtradition to hand back edited figures and
			// RoomShapeClosedNotification to clear heyaKeijo; the returned window is kept in
			// heyaKeijo.
			heyaKeijo = G100_002_HeyaKeijo.Execute(this, RoomShapeDataExtradition, RoomShapeClosedNotification, shiageRoomFigure);
		}

		/// <summary>
		/// 部屋形状データ抽出
		/// </summary>
		private void RoomShapeDataExtradition(DObjShiageRoomFigure shiageRoomFigure) {
			if (shiageLandaniaReadOnlyFlg) {
				return;
			}
			// The sync runs even when on-screen room calculation is off, so the edited shape is
			// stored either way. Only the recalculation depends on the menu flag.
			SyncShiageRoomFigureInf(shiageRoomFigure);
			if (processMenu.VmMenu.IsGamenHeyaKeisanAri) {
				// The room calculation runs before the detail calculation, and both use this
				// active room record. The first shot passed to CalcShiageHeya is null when no
				// drawing exists.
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
			// The refresh runs on both paths, so the grid also reflects data that was only synced
			// and not recalculated.
			landaniaMeisaiData.Refresh();
		}

		/// <summary>
		/// 部屋形状終了通知
		/// </summary>
		private void RoomShapeClosedNotification() {
			if (heyaKeijo != null) {
				// Removing the owner and the reference lets the next shape button click create a
				// new window instead of reusing a closed one.
				heyaKeijo.Owner = null;
				heyaKeijo = null;
			}
		}

		/// <summary>
		/// 部屋形状データ生成
		/// </summary>
		private DObjShiageRoomFigure CreateShiageRoomFigureInf() {
			// RoomData must hold at least one entry. Only the first room and the first figure are
			// copied, together with all pillar shapes.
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
			// Only these five values are taken from the returned room; the other fields of Heya
			// are not copied back. HABAKI goes to the room data entry itself, not to Room.
			vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_X = shiageRoomFigure.Heya.MAX_SUNPO_X;
			vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_Y = shiageRoomFigure.Heya.MAX_SUNPO_Y;
			vmShiageLandania.RoomData.FirstOrDefault().Room.TENJO = shiageRoomFigure.Heya.TENJO;
			vmShiageLandania.RoomData.FirstOrDefault().Habaki = shiageRoomFigure.Heya.HABAKI;
			vmShiageLandania.RoomData.FirstOrDefault().Room.HASHIRA_KETSUJO_KBN = shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN;
			// The figure becomes a one-element list, and the pillars are deep-copied again, so the
			// view model shares no objects with the data the shape window still holds.
			vmShiageLandania.EditShiageLandaniaRoom.Figure = CommonUtility.DeepCopy<IEnumerable<UdtHeyaKeijoInf>>(new List<UdtHeyaKeijoInf>() { shiageRoomFigure.Keijo });
			vmShiageLandania.EditShiageLandaniaRoom.PillarShape = CommonUtility.DeepCopy(new ObservableCollection<UdtHashiraGataInf>(shiageRoomFigure.Hashira));
			// Redraws the outline into KeijyoArea (passed by ref) and KeijyoAreaPolygon, which are
			// shown for NAIBU when there is no drawing.
			G100_002_RoomKeijouSeiSei.CreateRoomKeijo(shiageRoomFigure, henLabel, ref KeijyoArea, KeijyoAreaPolygon, false);
		}

		/// <summary>
		/// 図面クリアボタンクリック
		/// </summary>
		private bool ShotClearBtnClick_CanExecute(object obj) {
			// Clearing is blocked in KOSHIN mode, during target area selection, for ZATSU, and
			// whenever no drawing is present.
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
			UdtShiageHeyaInf room = vmShiageLandania.RoomData.FirstOrDefault().Room;
			// 登録済みの図面があれば確認のうえ削除する
			if (room.SHOT_NO != null && room.SHOT_NO != 0) {
				if (MessageBox.Show(this, K_FN_CLIENT.Resource.Message.QG100_019, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) {
					return;
				}
				await DeleteShotDataItemAsync(room.SHOT_NO.Value);
			}
			// An unsaved drawing is cleared from the CAD control without asking.
			_userCB.axCADBuilder1.Clear();

			// 図形データの初期化
			vmShiageLandania.EditShiageLandaniaRoom.Shot = new List<UdtShotInf>();
			vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = new List<UdtShotZahyoInf>();
			// Sets 0 rather than null, the same "no drawing" state that the check above accepts.
			room.SHOT_NO = 0;

			// 図形ありフラグの設定
			shotUmuFlg = false;
			// Hides the CAD host and the clear, zoom and setting buttons, and makes
			// ShotClearBtnClick_CanExecute and ShotSettingBtnClick_CanExecute return false.
			RestShapeAreaShyutyo();
		}

		/// <summary>
		/// 図面表示ボタンクリック
		/// </summary>
		private bool ViewShotBtnClick_CanExecute(object obj) {
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN) return false;
			// The button stays disabled while isShoPreDisp is set.
			if (isShoPreDisp) return false;
			return true;
		}


		/// <summary>
		/// Exit時に呼ばれる修正処理
		/// </summary>
		private void proc_Exited(object sender, EventArgs e) {
			// The timer may never have been created, so a null timer is skipped before the menu is
			// told the drawing closed.
			if (timer != null) {
				timer.Stop();
			}
			processMenu.ZumenClosed();
		}

		/// <summary>
		/// クラウドの場合のExit時に呼ばれる修正処理
		/// </summary>
		private async void proc_cloud_Exited(object sender, EventArgs e) {
			closeZumen();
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
			landaniaRenkei();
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
				// Example: "ｂ２" becomes "b2" here and "B2" on the next line. A null code stays
				// null and is not uppercased.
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

			// Full-width digits and Latin letters occupy contiguous ranges in the same order as
			// ASCII, so a fixed offset maps them. For example, '５' minus '０' plus '0' gives '5'.
			// Characters outside the three ranges are left unchanged.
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
				// Only a null flag is filled with false; flags already set are kept.
				if (konkyo.ABNORMAL_FLG == null) {
					konkyo.ABNORMAL_FLG = false;
				}
			}
		}

		/// <summary>
		/// 未設定の枝番を補正する。
		/// </summary>
		private void hoseiKonkyoEdaban(IEnumerable<UdtShotKonkyoInf> shotKonkyoInf) {
			// A null EDA_NO gets the running count, and an existing number moves the counter on
			// from itself. Example: null, null, 5, null becomes 1, 2, 5, 6.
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
					// A MENSEKI that is already set is kept. Only ENKO_FLG equal to false uses the
					// triangle area; every other value uses the circle area.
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
				// The collection category comes from the current interior/exterior/misc category
				// and falls back to 0 when none matches.
				shotInf.SHUKEI_KBN = GetShiageKbnShukeiKbn((int)vmShiageLandania.NaigaiKbnSave);

				// Room codes, abnormal flags, branch numbers and missing areas are normalized, in
				// that order, before saving. An exception in any step or in the save is logged and
				// returned as false rather than thrown.
				hoseiHeyaBrimenix(shiageHeyaInf);
				hoseiKonkyoAbnomalFlg(shotKonkyoInf);
				hoseiKonkyoEdaban(shotKonkyoInf);
				setKonkyoMenseki(shotKonkyoInf);

				// 図面情報登録
				return await SaveShotInf(shotInf, shotZahyoInf, shotKonkyoInf, shiageHeyaInf);
			} catch (Exception e) {
				LogUtility.Error("図面登録異常", e);
				return false;
			}
		}

		/// <summary>
		/// 内部面積算出用図面設定ボタンクリック
		/// </summary>
		private bool ShotSettingBtnClick_CanExecute(object obj) {
			// A drawing must exist. In KOSHIN mode the button is disabled only when the screen is
			// also read-only.
			if (!shotUmuFlg) return false;
			if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KOSHIN && shiageLandaniaReadOnlyFlg) return false;
			return true;
		}

		/// <summary>
		/// 内部面積算出用図面設定ボタンクリック
		/// </summary>
		private async void ShotSettingBtnClick_Execute(object obj) {
			KickCommandShotSetting_Execute();
		}
		#endregion
	}
}
