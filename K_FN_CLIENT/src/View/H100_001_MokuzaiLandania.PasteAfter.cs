/*
 * Handles the paste-after menu command for two grids, choosing its path by the window's logical
 * focus. On the heya list, clipboard WsMokuzaiLandaniaInf entries are checked against the window's
 * NaigaiKubunSave and retagged to match it. They are then inserted at the current row and sent,
 * with their Hontai, Kikaku, Toso and TosoKikaku children, to the UpdateMokuzaiLandaniaInf
 * service, after which the tree and heya data are reloaded. On any other focus, clipboard merge
 * rows go into LandaniaList at the lowest selected index and are recorded as one PASTE item in the
 * undo buffer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Serialization;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.WindowsForm;
using IG_CLIENT_CUSTOM;
using Microsoft.Win32;
using PRINELIX.Utility;
using Microsoft.VisualBasic;

namespace K_FN_CLIENT.View
{
	public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
	{


		/// <summary>
		/// Async void event handler; only the heya-list branch awaits the server, and it disables
		/// the window until that work ends.
		/// </summary>
		private async void mnuPasteAfter_Click(object sender, RoutedEventArgs e)
		{

			if(this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)
			{


				// With no selected heya row the command does nothing, even if the clipboard holds
				// data.
				if (this.heyaListGrid.SelectedRowCount > 0)
				{
					var pasteHeyaList = CopyAndPasteUtility.LoadClipboard<WsMokuzaiLandaniaInf>(this.GetType()).ToList();
					if (pasteHeyaList == null || pasteHeyaList.Count == 0) return;

					// The clipboard's classification comes only from the first heya of the first
					// entry; any code other than the GAIBU or ZATSU codes counts as NAIBU.
					var brimenixCd = pasteHeyaList.FirstOrDefault().HeyaInf.FirstOrDefault().BRIMENIX_CD_S;
					var TXT_NAIGAI_KBN = brimenixCd == Display.TXT_GAIBU_BRIMENIX ? Display.TXT_GAIBU : brimenixCd == Display.TXT_ZATSU_BRIMENIX ? Display.TXT_ZATSU : Display.TXT_NAIBU;

					var TXT_NAIGAI = this.vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.GAIBU ? Display.TXT_GAIBU : this.vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.ZATU ? Display.TXT_ZATSU : Display.TXT_NAIBU;

					// Only GAIBU or ZATSU clipboard data is checked, so NAIBU data may be pasted
					// under any classification. For example, GAIBU data pasted while the window is
					// ZATSU shows EH100_007 with both texts and changes nothing.
					if (TXT_NAIGAI_KBN == Display.TXT_GAIBU || TXT_NAIGAI_KBN == Display.TXT_ZATSU)
					{
						if (TXT_NAIGAI_KBN != TXT_NAIGAI)
						{
							MessageBox.Show
								(// 以下省略せず記載
									this,

									// 表示するメッセージ
									string.Format(Message.EH100_007, TXT_NAIGAI_KBN, TXT_NAIGAI),

									// タイトル
									this.Title,

									// ボタン
									MessageBoxButton.OK,

									// アイコンの指定
									MessageBoxImage.Warning);
							return;

						}
					}


					foreach (var pasteHeya in pasteHeyaList)
					{
						foreach (var heyaInfo in pasteHeya.HeyaInf)
							if (!string.IsNullOrWhiteSpace(heyaInfo.BRIMENIX_CD_S))
							{

								// Non-blank BRIMENIX_CD_S values are rewritten to the window's
								// classification; under NAIBU they are left as copied.
								if (TXT_NAIGAI == Display.TXT_GAIBU)
								{
									heyaInfo.BRIMENIX_CD_S = Display.TXT_GAIBU_BRIMENIX;

								}
								else if (TXT_NAIGAI == Display.TXT_ZATSU)
								{
									heyaInfo.BRIMENIX_CD_S = Display.TXT_ZATSU_BRIMENIX;

								}
							}
					}
					// TXT_NAIGAI was derived from NaigaiKubunSave, so this keeps GAIBU and ZATU
					// unchanged and turns any other value into NAIBU.
					if (TXT_NAIGAI == Display.TXT_GAIBU)
					{
						this.vmMokuzaiLandania.NaigaiKubunSave = H100_NAIGAI_KBN.GAIBU;

					}
					else if (TXT_NAIGAI == Display.TXT_ZATSU)
					{
						this.vmMokuzaiLandania.NaigaiKubunSave = H100_NAIGAI_KBN.ZATU;

					}
					else
					{
						this.vmMokuzaiLandania.NaigaiKubunSave = H100_NAIGAI_KBN.NAIBU;
					}



					// Each heya row in the clipboard is flattened into one list for insertion into
					// the grid's list.
					var mergeData = new List<UdtMokuzaiHeyaInf>();

					foreach (var pasteHeyaData in pasteHeyaList)
						foreach (var pasteHeya in pasteHeyaData.HeyaInf)
						{
							// 工番あったとしても今回はクリアする。
							pasteHeya.GYO_NO = null;
							mergeData.Add(pasteHeya);

						}


					// The pasted rows take the current row's index, which pushes the current row
					// down below them.
					var selectedIndex = this.heyaListGrid.CurrentRow.Index;
					this.vmMokuzaiLandania.HeyaList.insertRange(selectedIndex, mergeData);

					this.heyaListGrid.MultiRow.Rows[selectedIndex].Selected = true;


					// Builds the update request; the four child lists start empty so the pasted
					// children can be appended below.
					var queryData = new WsMokuzaiLandaniaInf();
					queryData.DBConnection = DObjClientUserInfo.Instance.DBConnection;
					queryData.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
					queryData.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
					queryData.NaigaiKbn = Convert.ToInt32(convertToNaigaiKubun(this.vmMokuzaiLandania.NaigaiKubunSave));
					queryData.HeyaInf = null;
					queryData.HontaiList = new List<UdtMokuzaiHontaiInf>();
					queryData.KikakuList = new List<UdtMokuzaiHontaiKikakuInf>();
					queryData.TosoList = new List<UdtMokuzaiTosoInf>();
					queryData.TosoKiKakuList = new List<UdtMokuzaiTosoKikakuInf>();
					queryData.NeedTree = true;

					//create upsertData
					createHeyaUpdateData(queryData, MokuzaiLandaniaModeler.FilterAlivedHeyaList(this.vmMokuzaiLandania.HeyaList, this.vmMokuzaiLandania.NaigaiKubunSave));

					foreach (var pasteHeyaData in pasteHeyaList)
					{

						foreach (var pasteHeya in pasteHeyaData.HeyaInf)
						{
							// Only heya whose UPDATE_CD is "I" at this point carry children into
							// the request.
							if (pasteHeya.UPDATE_CD != "I") continue;
							// The entry's children are all marked as inserts and linked to this
							// heya through KARI_MOKUZAI_HEYA_NO. If an entry holds several such
							// heya, the same objects are relinked and added once per heya.
							foreach (var pasteHontai in pasteHeyaData.HontaiList)
							{
								pasteHontai.UPDATE_CD = "I";
								pasteHontai.KARI_MOKUZAI_HEYA_NO = pasteHeya.KARI_MOKUZAI_HEYA_NO;
								pasteHontai.GYO_NO = null;

							}
							((List<UdtMokuzaiHontaiInf>)queryData.HontaiList).AddRange(pasteHeyaData.HontaiList);

							foreach (var pasteKikaku in pasteHeyaData.KikakuList)
							{
								pasteKikaku.UPDATE_CD = "I";
								pasteKikaku.KARI_MOKUZAI_HEYA_NO = pasteHeya.KARI_MOKUZAI_HEYA_NO;
							}
							((List<UdtMokuzaiHontaiKikakuInf>)queryData.KikakuList).AddRange(pasteHeyaData.KikakuList);


							foreach (var pasteToso in pasteHeyaData.TosoList)
							{
								pasteToso.UPDATE_CD = "I";
								pasteToso.KARI_MOKUZAI_HEYA_NO = pasteHeya.KARI_MOKUZAI_HEYA_NO;
								pasteToso.GYO_NO = null;

							}
							((List<UdtMokuzaiTosoInf>)queryData.TosoList).AddRange(pasteHeyaData.TosoList);

							foreach (var pasteTosoKikaku in pasteHeyaData.TosoKiKakuList)
							{
								pasteTosoKikaku.UPDATE_CD = "I";
								pasteTosoKikaku.KARI_MOKUZAI_HEYA_NO = pasteHeya.KARI_MOKUZAI_HEYA_NO;
							}
							((List<UdtMokuzaiTosoKikakuInf>)queryData.TosoKiKakuList).AddRange(pasteHeyaData.TosoKiKakuList);


						}

					}



					try
					{
						// switchEnabled(false) is paired with the finally block, which re-enables
						// the window on every exit, including the early returns below.
						this.switchEnabled(false);
						HttpResponseMessage responseMessage = await KHttpClient.Instance.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/UpdateMokuzaiLandaniaInf", queryData);

						var responseStatus = ServiceUtility.GetStatus(responseMessage);

						// Any status other than NORMAL shows EH100_008 and stops before the tree
						// or heya data are reloaded.
						if (responseStatus.ToEnum<ServiceStatusConstant.H100_UPDATE_LANDANIA>() != ServiceStatusConstant.H100_UPDATE_LANDANIA.NORMAL)
						{
							MessageBox.Show
							(
							this,           //親ウィンドウをバインドする。これをしないと、子ウィンドウがセンターに来ない。
							Message.EH100_008, //表示するメッセージ
							this.Title,     //タイトル
							MessageBoxButton.OK,   //ボタン
							MessageBoxImage.Warning   //アイコンの指定
							);
							return;
						}

						var treeResponseData = ServiceUtility.GetResponseObject<IEnumerable<UdtMokuzaiHeyaTreeInf>>(responseMessage);

						// The tree is replaced only when the response body holds a tree.
						if (treeResponseData != null)
						{
							this.vmMokuzaiLandania.HeyaTree = treeResponseData;
							// Awaits an empty action queued on the dispatcher, so work already
							// queued there runs before the heya data is reloaded.
							await this.Dispatcher.BeginInvoke((Action)(() =>
							{

							}));
						}



						// エリアデータの再取得
						if (!await this.getHeyaData(H100_READ_HEYA_DATA_TYPE.HEYA_CHANGE)) //boolで制御
						{
							// If reloading the heya data fails, EZ999_008 is shown and the grid is
							// not put into edit mode.
							MessageBox.Show
							(
							this,           //親ウィンドウをバインドする。これをしないと、子ウィンドウがセンターに来ない。
							Message.EZ999_008, //表示するメッセージ
							this.Title,     //タイトル
							MessageBoxButton.OK,   //ボタン
							MessageBoxImage.Warning   //アイコンの指定
							);
							return;
						}

						this.heyaListGrid.MultiRow.CurrentCell = this.heyaListGrid.MultiRow.GetTopCell();
						this.heyaListGrid.MultiRow.BeginEdit(true);

						// Marks the window as holding unsaved changes; the detail branch sets the
						// same flag.
						this.isChanged = true;

					}
					finally
					{
						// Rebinds the heya grid whether the request succeeded or not.
						this.heyaListGrid.SetDataSource();
						this.switchEnabled(true);
						CommandManager.InvalidateRequerySuggested();
					}


				}

			}
			else
			{
				// This branch never calls the server; the paste is recorded only locally as an
				// undoable operation.
				var pasteData = new DObjMokuzaiLandaniaRedoUndoItem() { Operation = H100_OPERATION.PASTE };


				if (this.meisaiGrid.SelectedRowCount > 0)
				{
					var mergeDataList = CopyAndPasteUtility.LoadClipboard<VmMokuzaiLandaniaMergeInf>(this.GetType()).ToList();
					if (mergeDataList == null || mergeDataList.Count == 0) return;

					foreach (var mergeData in mergeDataList)
					{
						// Pasted rows lose their GYO_NO, as heya rows do in the other branch.
						mergeData.HontaiInfo.GYO_NO = null;
						foreach (var toso in mergeData.TosoList)
							toso.TosoInfo.GYO_NO = null;
					}

					pasteData.Provider = H100_LOGICAL_FOCUS.MEISAI_LIST;

					// Pastes at the lowest selected index; with rows 3 and 5 selected, insertion
					// starts at 3.
					pasteData.StartIndex = this.meisaiGrid.MultiRow.SelectedRows.Select(row => row.Index).Min();
					pasteData.LandaniaList = mergeDataList;

					//貼り付け
					int selectedIdx = pasteData.StartIndex;
					foreach (var mergeInf in mergeDataList)
					{
						// Inserts the rows one after another and selects each one; two items
						// pasted at 3 land on rows 3 and 4, leaving selectedIdx at 5.
						this.vmMokuzaiLandania.LandaniaList.Insert(selectedIdx, mergeInf);
						this.meisaiGrid.MultiRow.Rows[selectedIdx].Selected = true;
						selectedIdx++;
					}

					// Clears the selection on the block of rows right after the pasted ones, up to
					// as many rows as were pasted and no further than the grid's last row.
					for (int idx = selectedIdx; idx < selectedIdx + mergeDataList.Count() && idx < this.meisaiGrid.MultiRow.Rows.Count; idx++)
					{
						this.meisaiGrid.MultiRow.Rows[idx].Selected = false;
					}



					// The same single item is both reserved and collected, so the whole paste is
					// undone as one step.
					this.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { pasteData });
					this.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { pasteData });

					this.isChanged = true;
					// Resets the cell state to EDIT before rebinding and redrawing the detail
					// grid.
					this.meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT);
					this.meisaiGrid.SetDataSource();
					this.meisaiGrid.Refresh();

				}

			}
		}
	}
}
