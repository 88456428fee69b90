/*
 * Moves the window to the place where a proof error was found, and runs the save-and-unlock
 * sequence that must finish before the window may close. Jump switches the view model's
 * inside/outside category if needed and selects a tree node. After each such change it polls the
 * shared isProcessing flag every 200 ms until something else clears it. Then it selects the error
 * row in the room grid or the detail grid. The closing handler cancels the first Closing event,
 * checks and saves the data, clears the room lock, and releases the exclusion locks. It then calls
 * Close again, and canClosing lets that second event through.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Interop;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using ZENRARIA.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// H100_001_MokuzaiLandania.xaml の相互作用ロジック
	/// </summary>
	public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
	{
		/// <summary>
		/// 校正エラーの対象箇所を選択する（内外区分が異なる場合は切り替える）
		/// </summary>
		/// <param name="proofErrorInf">校正エラー情報</param>
		public async void Jump(UdtProofErrorInf proofErrorInf)
		{
			// Only proof errors with DATA_ID E1, E9 or E5 are handled; a null argument or any
			// other ID does nothing.
			if (proofErrorInf != null
				&& (proofErrorInf.DATA_ID == "E1"
					|| proofErrorInf.DATA_ID == "E9"
					|| proofErrorInf.DATA_ID == "E5"))
			{
				if (proofErrorInf.NAIGAI_KBN != null)
				{
					int? MOKUZAI_HEYA_NO = proofErrorInf.ERROR_KEY_1;
					int? MOKUZAI_MEISAI_EDA_NO = proofErrorInf.ERROR_KEY_2;
					//値を判定
					H100_NAIGAI_KBN? naigai1 = null;
					// A NAIGAI_KBN value matching none of the three cases leaves naigai1 null.
					switch (proofErrorInf.NAIGAI_KBN)
					{
						case (int)H100_NAIGAI_KBN.NAI:
							naigai1 = H100_NAIGAI_KBN.NAI;
							break;
						case (int)H100_NAIGAI_KBN.GAI:
							naigai1 = H100_NAIGAI_KBN.GAI;
							break;
						case (int)H100_NAIGAI_KBN.KYOTSU:
							naigai1 = H100_NAIGAI_KBN.KYOTSU;
							break;
					}

					if (vmMokuzaiLandania.NaigaiKubun != naigai1)
					{
						// The flag is raised before the category is changed, so the wait below
						// lasts until whatever reacts to the change clears it again.
						this.isProcessing = true;
						vmMokuzaiLandania.NaigaiKubun = naigai1.Value;
						while (isProcessing)
						{
							await Task.Delay(200);
						}
					}
					// The category is checked again because the switch above may not have taken
					// effect.
					if (vmMokuzaiLandania.NaigaiKubun == naigai1)
					{
						bool isHit = false;
						int index = 0;
						// E1 の場合は、デフォルト選択を解除しているため、
						// 木材がない場合には、１つめの木材を選択
						if (proofErrorInf.DATA_ID == "E1")
						{
							// At tree level 3 the room list is never counted as a hit, so the
							// first tree node is selected instead.
							if (vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO != 3)
							{
								isHit = vmMokuzaiLandania.HeyaList.Where(a => a.UPDATE_CD != "D").Any();
							}
							if (!isHit)
							{
								this.isProcessing = true;
								vmMokuzaiLandania.TreeInfo[0].IsSelected = true;
								while (isProcessing)
								{
									await Task.Delay(200);
								}
							}
							// The index counts the row's position in the full HeyaList, including
							// rows marked "D". For example, with rows [D, X] the target is X and
							// index becomes 1, which is then used as the grid row number.
							var dataInf = vmMokuzaiLandania.HeyaList.Where(a => a.UPDATE_CD != "D").FirstOrDefault();
							if (dataInf != null)
							{
								foreach (var item in vmMokuzaiLandania.HeyaList)
								{
									if (item == dataInf)
									{
										break;
									}
									index++;
								}
								// 選択行をセット
								var row = this.heyaListGrid.MultiRow.Rows[index];
								// Filters are cleared before a cell is selected, so the row
								// position taken from the list matches the grid.
								if (this.heyaListGrid.IsFiltered)
								{
									this.heyaListGrid.MultiRow.ClearAllFilters();
								}
								var cell = row.Cells.Where(a => a.DataField == nameof(UdtMokuzaiHeyaInf.MOKUZAI_HEYA_NO)).First();
								cell.Selected = true;
								this.winFormHost_HeyaListGrid.Focus();
							}
						}
						// エラーが木材明細にあった場合
						else
						{
							// The tree already shows the error's room at level 3, so no
							// reselection or wait is needed.
							if (vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO == 3
							   && vmMokuzaiLandania.SelectedTreeInf.Tree.MOKUZAI_HEYA_NO == MOKUZAI_HEYA_NO)
							{
								isHit = true;
							}
							else
							{
								// The search starts at the root node; if no node matches the room
								// number, the jump stops without selecting anything.
								var targetNode = searchNode(vmMokuzaiLandania.TreeInfo[0], MOKUZAI_HEYA_NO, null);
								if (targetNode == null)
								{
									return;
								}
								this.isProcessing = true;
								targetNode.IsSelected = true;
								while (isProcessing)
								{
									await Task.Delay(200);
								}
								// It counts as a hit only if the room now being edited is the
								// error's room.
								if (this.EditMokuzaiHeyaNo == MOKUZAI_HEYA_NO)
								{
									isHit = true;
								}
							}
							if (isHit)
							{
								var dataInfSub = vmMokuzaiLandania.LandaniaList.Where(a => a.HontaiInfo.MOKUZAI_HEYA_NO == MOKUZAI_HEYA_NO).FirstOrDefault();
								if (dataInfSub != null)
								{
									// Index is still 0 here, because only the E1 branch advances
									// it.
									foreach (var item in vmMokuzaiLandania.LandaniaList)
									{
										if (item == dataInfSub)
										{
											break;
										}
										index++;
									}
									// 選択行をセット
									this.meisaiGrid.setNewMeisaiActiveCell(this.meisaiGrid.getMeisaiGridSidesCell(index, true));
									this.winFormsHostMeisaiGrid.Focus();
									// E5 エラーのみ、塗装エリアを展開する
									if (proofErrorInf.DATA_ID == "E5")
									{
										if (!this.tosoArea.IsExpanded)
										{
											this.tosoArea.IsExpanded = true;
										}
										this.tosoGrid.setNewTosoActiveCell(this.tosoGrid.getTosoGridFirstCell());
										this.winFormsHostTosoGrid.Focus();
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 画面クローズ時の処理
		/// </summary>
		private async void UpdateLandaniaDetailFormBeforeClose(object sender, CancelEventArgs e)
		{
			if (isFirst)
			{
				// 画面の初期化失敗時はそのままクローズする
				this.Close();
				return;
			}
			if (this.canClosing)
			{
				return;
			}
			// The first Closing is always cancelled; once the steps below succeed, the second
			// Close passes through the canClosing check.
			e.Cancel = true;
			// isClosing stops a second close request from starting this sequence again while the
			// awaits are pending.
			if (isClosing)
			{
				return;
			}
			try
			{
				isClosing = true;
				if (vmMokuzaiLandania.AllowEditHeya)
				{
					// 木材へのチェック追加（入力値最終チェック）
					if (!await errorCheckHeyaList(vmMokuzaiLandania.NaigaiKubunSave))
					{
						return;
					}
				}
				canClosing = true;
				// Any result other than the three listed falls through, so the window closes.
				switch (await updateLandaniaData(EditMokuzaiHeyaNo, false))
				{
					case UPDATE_RESULT.CHECK_ERROR:
					case UPDATE_RESULT.NG:
						// 登録失敗時はクローズしない
						this.canClosing = false;
						return;
					case UPDATE_RESULT.OK:
						if (!await UpdateBukenDataTime())
						{
							this.canClosing = false;
							return;
						}
						break;
				}
				// 木材部屋ごとに更新
				if (EditMokuzaiHeyaNo != null)
				{
					// WebServiceの呼出引数を生成
					var listElement = new UdtNumericInf()
					{
						SUCHI = EditMokuzaiHeyaNo,
					};
					var serviceParameter = new WsNumericList()
					{
						DBConnection = wsLandaniaQuery.DBConnection,
						SystemUserName = wsLandaniaQuery.SystemUserName,
						BukenName = wsLandaniaQuery.BukenName,
						NumericList = new UdtNumericInf[] { listElement },
					};
					// The room lock is cleared through the web service; a non-OK status shows a
					// message and keeps the window open.
					var wsResult = await KHttpClient.Instance
						.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/MokuzaiHeyaHaitaClear", serviceParameter);
					var status = ServiceUtility.GetStatus(wsResult);
					if (status.ToEnum<ServiceStatusConstant.H100_HAITA_CLEAR>() != ServiceStatusConstant.H100_HAITA_CLEAR.OK)
					{
						this.canClosing = false;
						MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
				if (canClosing)
				{
					// まずは排他 木材
					if (vmMokuzaiLandania.AllowEditHeya)
					{
						await callHaiaControl(
							this,
							FnCommonConstant.LOCK_KBN.UNLOCK,
							FnCommonConstant.EXCUSION_KBN.MOKUZAIHEYA_EDIT,
							(int)vmMokuzaiLandania.NaigaiKubunSave);
					}
					// 排他 塗装情報
					await callHaiaControl(
						this,
						FnCommonConstant.LOCK_KBN.UNLOCK,
						FnCommonConstant.EXCUSION_KBN.SEISAKU_TOSO_JOHO);
					// The window is disabled so that no input arrives before the second Close.
					this.IsEnabled = false;
					// ClosingイベントをCancel = falseで再度発火させる
					this.Close();
				}
			}
			finally
			{
				isClosing = false;
			}
		}
	}
}
