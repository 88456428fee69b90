using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using Windows = System.Windows;
using K_FN_CLIENT.Resource;
using ZENRARIA.Constant;
using GrapeCity.Win.MultiRow;
using System.Linq;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// F010_001_TateguLandania.xaml の相互作用ロジック
	/// </summary>
	public partial class F010_001_TateguLandania
		: KXamRibbonWindow, IReceivableFromParent
	{
		#region[編集メニュー]

		/// <summary>
		/// 建具記号 連番を生成実行
		/// </summary>
		private void EditCommandMakeTateguRenban_Execute(object parameter)
		{
			//選択セル取得
			IEnumerable<int> indexRow = this.tateguHontaiGrid.SelectedCells
				.Select(cell => cell.RowIndex).Distinct();

			List<Cell> makeFronCells = new List<Cell>();
			List<Cell> makeListCell = new List<Cell>();
			// 選択セル内の"建具記号"を取得
			foreach (int rowIndex in indexRow)
			{
				makeFronCells.Add(
					this.tateguHontaiGrid.MultiRow.Rows[rowIndex].Cells
					.Where(x => x.Name == this.tateguHontaiGrid.template.TateguKigoColumnName)
					.FirstOrDefault());
			}
			makeListCell = makeFronCells.OrderBy(x => x.RowIndex).ToList();
			if (makeListCell.Count() > 1)
			{
				bool isInputCell = false;
				// 開始行以外に値が入力されているか?
				for (int i = 1; i < makeListCell.Count(); i++)
				{
					if (!string.IsNullOrWhiteSpace(makeListCell[i].Value?.ToString()))
						isInputCell = true;
				}

				if (isInputCell)
				{
					// 確認メッセージを表示する
					MessageBoxResult msgResult = this.showMessageBox(
						Resource.Message.IF010_032,
						MessageBoxButton.OKCancel, MessageBoxImage.Question);

					if (msgResult == MessageBoxResult.OK)
					{
						//処理開始
						string startValueString = Convert.ToString(makeListCell.FirstOrDefault().Value);

						//分割した文字で一番最後の文字を取得
						string splitString = System.Text.RegularExpressions.Regex.Split(
							startValueString, @"[^0-9]+").Last();
						if (string.IsNullOrWhiteSpace(splitString))
						{
							// 表記番号の加算可能な値を取得
							List<string> list = System.Text.RegularExpressions.Regex
								.Split(startValueString, @"[^0-9]+").ToList();
							bool isChange = false;
							// 一番最後の文字が空白の場合
							// 通常は表記番号の一番末尾であるが"2013年12月"がDBの値に入っている
							// ため、必要な処置
							for (int i = list.Count() - 1; i > 0; i--)
							{
								if (!string.IsNullOrWhiteSpace(list[i]))
								{
									isChange = true;
									splitString = list[i];
									break;
								}
							}
							if (!isChange)
							{
								//エラーメッセージ作る場所.
								this.showMessageBox(
								Resource.Message.IF010_033,
								MessageBoxButton.OK, MessageBoxImage.Asterisk);
								return;
							}
						}
						// 表記番号の加算した番号を取得する
						int startValueInt;
						if (int.TryParse(splitString, out startValueInt))
						{
							int length = splitString.Length;
							int splitIndex = startValueString.LastIndexOf(splitString);
							StringBuilder oriSb = new StringBuilder(startValueString);
							oriSb.Remove(splitIndex, length);
							String oldString = oriSb.Insert(splitIndex, "/").ToString();
							for (int i = 1; i < makeListCell.Count(); i++)
							{
								startValueInt++;
								makeListCell[i].Value = oldString.Replace("/", startValueInt.ToString());
							}
						}
						else
						{
							this.showMessageBox(
								Resource.Message.IF010_033,
								MessageBoxButton.OK, MessageBoxImage.Asterisk);
						}
					}
				}
				else
				{
					// 表記番号の加算可能な値を取得
					string startValueString = Convert.ToString(makeListCell.FirstOrDefault().Value);

					//分割した文字で一番最後の文字を取得
					string splitString = System.Text.RegularExpressions.Regex.Split(
						startValueString, @"[^0-9]+").Last();
					if (string.IsNullOrWhiteSpace(splitString))
					{
						// 表記番号の加算可能な値を取得
						List<string> list = System.Text.RegularExpressions.Regex
							.Split(startValueString, @"[^0-9]+").ToList();
						bool isChange = false;
						// 一番最後の文字が空白の場合
						// 通常は表記番号の一番末尾であるが"2013年12月"がDBの値に入っている
						// ため、必要な処置
						for (int i = list.Count() - 1; i > 0; i--)
						{
							if (!string.IsNullOrWhiteSpace(list[i]))
							{
								isChange = true;
								splitString = list[i];
								break;
							}
						}
						if (!isChange)
						{
							//エラーメッセージ作る場所.
							this.showMessageBox(
							Resource.Message.IF010_033,
							MessageBoxButton.OK, MessageBoxImage.Asterisk);
							return;
						}
					}
					// 表記番号の加算した番号を取得する
					int startValueInt;
					if (int.TryParse(splitString, out startValueInt))
					{
						int length = splitString.Length;
						int splitIndex = startValueString.LastIndexOf(splitString);
						StringBuilder oriSb = new StringBuilder(startValueString);
						oriSb.Remove(splitIndex, length);
						String oldString = oriSb.Insert(splitIndex, "/").ToString();

						for (int i = 1; i < makeListCell.Count(); i++)
						{
							startValueInt++;
							makeListCell[i].Value = oldString.Replace("/", startValueInt.ToString());
						}
					}
					else
					{
						this.showMessageBox(
							Resource.Message.IF010_033,
							MessageBoxButton.OK, MessageBoxImage.Asterisk);
					}
				}
			}

		}

		/// <summary>
		/// 編集元に戻す
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool EditCommandUndo_CanExecute(object parameter)
		{
			// 全画面編集モード中処理させない
			if(vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.canRedoUndo(false);
		}
		/// <summary>
		///　編集元に戻す実行
		/// </summary>
		private void EditCommandUndo_Execute(object parameter)
		{
			this.tateguEditCommandRedoUndo(false);
      this.tateguMawariGrid.MultiRow.Refresh();
		}

		/// <summary>
		/// 編集先に戻す
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool EditCommandRedo_CanExecute(object parameter)
		{
			// 全画面編集モード中処理させない
			if(vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.canRedoUndo(true);
		}

		/// <summary>
		/// 編集先に戻す実行
		/// </summary>
		private void EditCommandRedo_Execute(object parameter)
		{
			this.tateguEditCommandRedoUndo(true);
      this.tateguMawariGrid.MultiRow.Refresh();
		}
		#endregion

		#region[候補参照]

		private bool KickCommandMasterReference_CanExecute(object parameter)
		{
			switch (this.vmTateguLandania.LogicalFocus)
			{
				case F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI:
					return this.KickHontaiCommandMasterReference_CanExecute(parameter);
				default:   //セル
					return this.KickMawariCommandMasterReference_CanExecute(parameter);
			}
		}

		private bool KickHontaiCommandMasterReference_CanExecute(object parameter)
		{
			if (!this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI))
			{
				return false;
			}
			if (!this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI).HasValue)
			{
				return false;
			}
			return true;
		}

		private bool KickMawariCommandMasterReference_CanExecute(object parameter)
		{
			if (!this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI))
			{
				return false;
			}
			if (!this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI).HasValue)
			{
				return false;
			}
			return true;
		}

		private async void KickCommandMasterReference_Execute(object parameter)
		{
			switch (this.vmTateguLandania.LogicalFocus)
			{
				case F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI:
					this.KickHontaiCommandMasterReference_Execute(parameter);
					await this.executeMasterReference(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI).ConfigureAwait(true);
					break;
				default: //セル
					this.KickMawariCommandMasterReference_Execute(parameter);
					await this.executeMasterReference(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI).ConfigureAwait(true);
					break;
			}
		}

		private void KickHontaiCommandMasterReference_Execute(object parameter)
		{
			this.cutHontaiCoProcess();
		}

		private void KickMawariCommandMasterReference_Execute(object parameter)
		{
			this.cutMawariCoProcess();
		}

		private async Task executeMasterReference(F010_LOGICAL_FOCUS focus)
		{
			switch (this.referenceMasterType(focus) ?? default(IchiranSansho))
			{
				case IchiranSansho.AIKYODO:
					IList<IKKA_KOMENCD[]> aiKyodoKomenHontai = this.getHontaiKomenCodeSets();
					IList<IKKA_KOMENCD[]> aiKyodoKomenMawari = this.getMawariKomenCodeSets();
          if ((aiKyodoKomenHontai.Count == 0) && (aiKyodoKomenMawari.Count == 0))
          {
            this.showMessageBox(Resource.Message.IF010_034, MessageBoxButton.OK, MessageBoxImage.Information);
          }
          else
          {
            QueryResult<VmAiKyodoSansho> aiKyodoSansho = await this.QueryService.QueryServerAsync<QueryResult<VmAiKyodoSansho>>(
              new[] { F010AllCommandString.COMMAND_GET_AI_KYODO_SANHO },
              aiKyodoKomenHontai.ToArray(),
              aiKyodoKomenMawari.ToArray()
            ).ConfigureAwait(false);

            await this.changeContentOnUIThreadAsync(() =>
            {
              this.CommandSender.SendTo("F010_002_AiKyodoShiyo", F010AllCommandString.COMMAND_REFERENCE_VALUE,
                vmTateguLandania.RefTateguKomenCodeHontai.ToArray(),
                vmTateguLandania.RefTateguKomenCodeMawari.ToArray()
                );

              if (aiKyodoSansho.Result != null)
              {
                this.CommandSender.Send("F010_002_AiKyodoShiyo", F010AllCommandString.COMMAND_REFERENCE_VALUE, aiKyodoSansho.Result);
              }

              this.CommandSender.Send("F010_002_AiKyodoShiyo", F010AllCommandString.COMMAND_SHOW_WINDOW);
            });
          }
					break;
				case IchiranSansho.KOMEN:
					QueryResult<VmKomenInf> komen = await this.QueryService.QueryServerAsync<QueryResult<VmKomenInf>>(
						new[] { F010AllCommandString.COMMAND_GET_KOMEN_SANSHO }).ConfigureAwait(true);

					await this.changeContentOnUIThreadAsync(() =>
					{
						if (komen.Result != null)
						{
							this.CommandSender.Send("F010_003_KomenSansho", F010AllCommandString.COMMAND_REFERENCE_VALUE, komen.Result);
							this.CommandSender.Send("F010_003_KomenSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
						}
					});
					break;
				case IchiranSansho.SYUYOU:
					QueryResult<VmSzkSansho> syuyou = await this.QueryService.QueryServerAsync<QueryResult<VmSzkSansho>>(
						new[] { F010AllCommandString.COMMAND_GET_SZK_SANHO }).ConfigureAwait(true);

					await this.changeContentOnUIThreadAsync(() =>
					{
						if (syuyou.Result != null)
						{
							this.CommandSender.Send("F010_004_SyuyouSansho", F010AllCommandString.COMMAND_REFERENCE_VALUE, syuyou.Result);
							this.CommandSender.Send("F010_004_SyuyouSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
						}
					});
					break;
				case IchiranSansho.MEISHO_FU:
					this.sendCommandMeishoMasterReference();
					break;
				case IchiranSansho.TANI_FU:
					QueryResult<VmTaniSansho> taniFu = await this.QueryService.QueryServerAsync<QueryResult<VmTaniSansho>>(
						new[] { F010AllCommandString.COMMAND_GET_TANI_SANHO }).ConfigureAwait(true);

					await this.changeContentOnUIThreadAsync(() =>
					{
						if (taniFu.Result != null)
						{
							this.CommandSender.Send("F010_006_TaniSansho", F010AllCommandString.COMMAND_REFERENCE_VALUE, taniFu.Result);
							this.CommandSender.Send("F010_006_TaniSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
						}
					});
					break;
				case IchiranSansho.HIKAE_INF:
					this.sendCommandHikaeMasterReference();
					break;
			}
		}
		private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 名称参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandMeishoMasterReference_Execute(object parameter)
		{
			if (this.tateguMawariGrid.IsMeishoMaruSansho)
			{
				// 名称◯参照
				var result = await this.QueryService.QueryServerAsync<QueryResult<VmMeishoMaruSansho>>(
					new[] { F010AllCommandString.COMMAND_GET_MEISHO_MARU_SANSHO }).ConfigureAwait(true);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (result.Result != null)
					{
						this.CommandSender.Send("F010_007_TateguMawariSansho",
							F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
						this.CommandSender.Send("F010_007_TateguMawariSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
					}
				});
			}
			else
			{
				// 名称参照
				var result = await this.QueryService.QueryServerAsync<QueryResult<VmMeishoSansho>>(
					new[] { F010AllCommandString.COMMAND_GET_MEISHO_SANSHO }).ConfigureAwait(true);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (result.Result != null)
					{
						this.CommandSender.Send("F010_005_MeishoSansho",
							F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
						this.CommandSender.Send("F010_005_MeishoSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
					}
				});
			}
		}

		private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 付加名称参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandAppendMeishoReference_Execute(object parameter)
		{
			var result = await this.QueryService.QueryServerAsync<QueryResult<VmMeishoFuSansho>>(
								new[] { F010AllCommandString.COMMAND_GET_MEISHO_FU_SANSHO }).ConfigureAwait(true);

			await this.changeContentOnUIThreadAsync(() =>
			{
				if (result.Result != null)
				{
					this.CommandSender.Send("F010_006_MeishoFuSansho",
						F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
					this.CommandSender.Send("F010_006_MeishoFuSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
				}
			});
		}

		private bool KickCommandTaniMaster_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 単位参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandTaniMaster_Execute(object parameter)
		{
			var result = await this.QueryService.QueryServerAsync<QueryResult<VmTaniSansho>>(
								new[] { F010AllCommandString.COMMAND_GET_TANI_SANHO }).ConfigureAwait(true);

			await this.changeContentOnUIThreadAsync(() =>
			{
				if (result.Result != null)
				{
					this.CommandSender.Send("F010_006_TaniSansho",
						F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
					this.CommandSender.Send("F010_006_TaniSansho", F010AllCommandString.COMMAND_SHOW_WINDOW);
				}
			});
		}
		#endregion [候補参照]

		#region[SugatazuMasterReference]
		private bool KickCommandSugatazuMasterReference_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return true;
		}
		private async void KickCommandSugatazuMasterReference_Execute(object parameter)
		{
			isSugatazuShowing = true;
			tateguMawariSansho = null;

			if (this.CommandSender.CheckWindowState("S170_001_SugatazuMaster"))
			{
				this.CommandSender.Send("S170_001_SugatazuMaster",
					ZENRARIA.Constant.NinshoCommand.CHANGE_ACTIVE);

				QueryResult<VmSgtKaishuData> srohiFuData = await this.QueryService.QueryServerAsync<QueryResult<VmSgtKaishuData>>(
								 new[] { NinshoCommand.GET_NISHO_VIEW }).ConfigureAwait(true);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (srohiFuData.Result != null)
					{
						this.CommandSender.Send("S170_001_SugatazuMaster",
							F010AllCommandString.COMMAND_REFERENCE_VALUE, srohiFuData.Result);
					}
				});
			}
			else
			{
				QueryResult<VmSgtKaishuData> srohiFuData = await this.QueryService.QueryServerAsync<QueryResult<VmSgtKaishuData>>(
								 new[] { NinshoCommand.GET_NISHO_VIEW }).ConfigureAwait(true);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (srohiFuData.Result != null)
					{
						sugatazuMaster = S170_001_SugatazuMaster.Execute(
							this, F010AllCommandString.CALLER_ID, this.sugatazuLoadedNotification);

						this.CommandSender.Send("S170_001_SugatazuMaster",
							F010AllCommandString.COMMAND_REFERENCE_VALUE, srohiFuData.Result);
					}
					this.CommandSender.Send("S170_001_SugatazuMaster",
						F010AllCommandString.COMMAND_SHOW_WINDOW);
				});
			}
		}

		private void sugatazuLoadedNotification()
		{
			if (isSugatazuShowing)
			{
				isSugatazuShowing = false;
			}
		}
		#endregion

		private bool KickCommandMawariReference_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return true;
		}
		private async void KickCommandMawariReference_Execute(object parameter)
		{
			tateguMawariSansho = null;
			sugatazuMaster = null;

			if (this.CommandSender.CheckWindowState("F010_007_TateguMawariSansho"))
			{
				this.CommandSender.Send("F010_007_TateguMawariSansho", ZENRARIA.Constant.NinshoCommand.CHANGE_ACTIVE);

				// 表示時処理 (処理順要注意)
				QueryResult<VmTateguMawariSanshoViewData> result = await this.QueryService.QueryServerAsync<QueryResult<VmTateguMawariSanshoViewData>>(
					new[] { NinshoCommand.GET_NISHO_VIEW }).ConfigureAwait(false);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (result.Result != null)
					{
						this.CommandSender.Send("F010_007_TateguMawariSansho", F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
					}
				});
			}
			else
			{
				await this.sendCommandTateguhasamiReference().ConfigureAwait(true);
				await this.sendCommandKeitaiReference().ConfigureAwait(true);

				// 表示時処理 (処理順要注意)
				QueryResult<VmTateguMawariSanshoViewData> result = await this.QueryService.QueryServerAsync<QueryResult<VmTateguMawariSanshoViewData>>(
					new[] { NinshoCommand.GET_NISHO_VIEW }).ConfigureAwait(false);

				await this.changeContentOnUIThreadAsync(() =>
				{
					if (result.Result != null)
					{
						tateguMawariSansho = F010_007_TateguSansho.Execute(this, F010AllCommandString.CALLER_ID);
						tateguMawariSansho.SetFormBackToNormalDisplayNotification(this.restoreFundShiyoToNormalDisplay);

						this.CommandSender.Send("F010_007_TateguMawariSansho",
							F010AllCommandString.COMMAND_REFERENCE_VALUE, result.Result);
					}
				});
			}
		}

		private bool KickCommandHontaiKikakuInput_CanExecute(object parameter)
		{
			if (!this.isDataEditExecutable(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI))
				return false;

			if ((this.tateguMawariSansho != null) || (this.sugatazuMaster != null)
				|| (this.inputKikaku != null))
				return false;

			return true;
		}

		private void KickCommandHontaiKikakuInput_Execute(object parameter)
		{
			VmTateguHontaiMergeInf hontai =
				this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
			if (hontai == null)
				return;

			this.hontaiRedoUndoBufferReserve();

      this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;

      if (this.tateguHontaiGrid.CurrentCell.IsInEditMode)
      {
				bool? endEdit = this.tateguHontaiGrid.MultiRow.EndEdit();
				if ((endEdit.HasValue) && (endEdit.Value == false))
					return;
        this.tateguHontaiGrid.MultiRow.BeginEdit(false);
			}

			bool inputted = F010_012_InputKikakuMultiLine.Execute(this,
				hontai.HontaiInfo, hontai.KikakuList,
				this.vmTateguLandania.KikakuJodanLength, this.vmTateguLandania.KikakuGedanLength);
			if (inputted)
			{
				this.tateguHontaiGrid.SetFusenColor(
					F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
			}

			if (this.tateguHontaiGrid.CurrentCell.IsInEditMode)
			{
				this.tateguHontaiGrid.MultiRow.EndEdit();
				this.tateguHontaiGrid.MultiRow.Refresh();
				this.tateguHontaiGrid.MultiRow.BeginEdit(true);
			}
			else
			{
				this.tateguHontaiGrid.MultiRow.EndEdit();
				this.tateguHontaiGrid.MultiRow.Refresh();
			}

      this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;

      this.hontaiRedoUndoBufferCollect(!inputted);
		}

		#region ショートカットキー設定
		/// <summary>
		///  ショートカットキーの設定を実行可能か?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandEditShortCutKey_CanExecute(object parameter)
		{
			return true;
		}
		/// <summary>
		/// ショートカットキーの設定を実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandEditShortCutKey_Execute(object parameter)
		{
			if(this.editShortCutKey == null)
			{
				this.editShortCutKey = Z680_001_EditShortCutKey.Execute(this,
							this.vmEditShortCutKeyList,
							onEditShortCutKeySavingEventReceived,
										onEditShortCutKeyClosingEventReceived,
							FnCommonConstant.CALLER_EDIT_SHORT_CUT.TATEGU_LANDANIA);
			}
		}

		/// <summary>
		/// ショートカットキーの保存時に発生するイベント内容
		/// </summary>
		/// <param name="parameter"></param>
		private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
		{
			if (saveList.Count() != 0)
			{
				// コード抜けがないのでそのまま保存する
				Properties.Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST =
						XmlSerializerUtility.InstanceToString(saveList);
				Properties.Settings.Default.Save();
				// 変更した内容で上書きして保存（エラー処理できない為保留）
				var shortCutKeySetting = Properties.Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST;
				if (!string.IsNullOrWhiteSpace(shortCutKeySetting))
				{
					try
					{
						this.vmEditShortCutKeyList =
								XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(shortCutKeySetting);
					}
					catch
					{
						// Nop
					}
				}
				this.registShortCutKey();
			}
		}
		/// <summary>
		/// ショートカットキーの画面が閉じたときに出るイベント
		/// </summary>
		/// <param name="parameter"></param>
		private void onEditShortCutKeyClosingEventReceived()
		{
			this.editShortCutKey = null;
		}
		#endregion

		/// <summary>
		/// 右アンダーセルの入力許可動作を制御する
		/// </summary>
		/// <returns></returns>
		private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 右アンダーセルの入力を変更する
		/// </summary>
		/// <param name="parameter"></param>
		private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
		{
			if (parameter is F010_SWITCH_MOVE_ENTER_MODE)
			{
				F010_SWITCH_MOVE_ENTER_MODE mode =
						(F010_SWITCH_MOVE_ENTER_MODE)parameter;
				if (this.vmTateguLandania.EnterMoveMode != mode)
				{
					this.vmTateguLandania.EnterMoveMode = mode;
				}
			}
		}

		#region[メニュー : 一括処理]

		/// <summary>
		/// 建具割り付け情報入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandMawariIkatsuInput_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}

		/// <summary>
		/// 建具割り付け情報入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandMawariIkatsuInput_Execute(object parameter)
		{
			List<VmTateguMawariMergeInf> mawariList =
				this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>(
					F010_ACTIVE_RECORD_MODE.ALL);

			if (mawariList.Count == 0)
      {
				if (1 < this.tateguMawariGrid.Template.TemplateItems.Count)
					return;
			}

			this.mawariRedoUndoBufferReserve();

			List<VmTateguHontaiMergeInf> hontaiList =
				this.tateguHontaiGrid.QueryData<VmTateguHontaiMergeInf>();

			F010_008_TateguWariFukumiNyuryoku f008Step = default(F010_008_TateguWariFukumiNyuryoku);
			F010_010_TateguJoho f010Joho = default(F010_010_TateguJoho);
			F010_011_TateguShota f011Shota = default(F010_011_TateguShota);
			F010_012_InputKikakuMultiLine f012Code = default(F010_012_InputKikakuMultiLine);

			var reference = await this.QueryService.QueryServerAsync<QueryResult<VmTatewariReferenceData>>(new string[]
			{
				F010AllCommandString.COMMAND_GET_TATEWARI_REFERENCE_DATA
			}, mawariList, hontaiList, vmTateguLandania.GroupList.Select(x => x.KumiawaseKomen).ToList()
			).ConfigureAwait(false);

			if (reference.Result.ReferenceSender == null)
			{
				this.showMessageBox(Resource.Message.IF000_041, MessageBoxButton.OK,
					MessageBoxImage.Warning);
				return;
			}

			QueryResult<VmMeishoMaruSansho> maru = null;
			QueryResult<VmSyosaiCodeInf> code = null;

			await this.changeContentOnUIThreadAsync(() =>
			{
        this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged -= this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

				f008Step = F010_008_TateguWariFukumiNyuryoku.Execute(this, mawariList,
					reference.Result.Landania, reference.Result.MeishoMaru,
					reference.Result.WarifukuFormInf, reference.Result.ShiagekubunList.ToArray(),
					reference.Result.KomenList, vmTateguLandania.GroupList.Select(x => x.KumiawaseKomen).ToList());

				f010Joho = F010_010_TateguJoho.Execute(this, mawariList, reference.Result.Landania,
					reference.Result.MeishoMaru, reference.Result.MeishoSansho,
					reference.Result.TateguhasamiMasterData, reference.Result.KeitaiMasterData);

				f011Shota = F010_011_TateguShota.Execute(this, mawariList);

				f012Code = F010_012_InputKikakuMultiLine.Execute(
					this, reference.Result.ReferenceSender,
					(VmMeishoSansho)reference.Result.Landania, vmTateguLandania.GroupList.Select(x => x.KumiawaseKomen).ToList());


				maru = reference.Result.MeishoMaru;
				code = reference.Result.SyousaiCodeList;
			});

			await Task.Run(() =>
			{
				foreach (var row in mawariList)
				{
					// ワーク用 割付情報フラグ敷目名称
					row.TateguMawariSzkNm = row.TateguMawariSzkFlgHenkanTable(maru.Result);

					// ワーク用 表記開閉情報
					row.TateguMawariHyokiKaihei = row.TateguMawariHyokiKaiheiChangeTable(maru.Result);

					// ワーク用 カット情報
					row.TateguMawariCutNm = row.TateguMawariCutFlgHenkanTable(maru.Result);

					// ワーク用 シアゲ区分
					row.TateguMawariShiageNm = row.TateguMawariShiageHenkanTable(
						reference.Result.ShiagekubunList.ToArray());

					// ワーク用 コード
					row.TateguMawariSyosaiCodeNm = row.findSyosaiCodeName(code.Result);
				}
				this.CommandSender.SendTo(
					F010ComponentViewName.F010_008_TATEGU_WARI_FUKUMI_NYURYOKU,
					F010AllCommandString.COMMAND_REFERENCE_VALUE,
					mawariList, reference.Result.Landania, reference.Result.TateguhasamiMasterData,
					reference.Result.KeitaiMasterData,
					reference.Result.MeishoMaru, reference.Result.ShiagekubunList.ToArray());
			});

			await this.changeContentOnUIThreadAsync(async () =>
			{
				bool? f008Result = f008Step.ShowDialog();
				if ((f008Result != true) || (f008Step.DataInputed == false))
				{
          this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
          this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
					return;
				}

				mawariList = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>(
					F010_ACTIVE_RECORD_MODE.ALL);

				// 建具割振事前編集
				IEnumerable<VmTateguMawariMergeInf> mawariListFusen =
					mawariList.Where(row => row.Fusen);

				if (1 <= mawariListFusen.Count())
				{
					F010_009_TateguWariFusen f009Fusen =
					F010_009_TateguWariFusen.Execute(this, mawariListFusen.ToList(), code.Result);

					bool? f009Result = f009Fusen.ShowDialog();
					if ((f009Result != true) || (f009Fusen.DataInputed == false))
					{
              this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
              this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
						return;
					}

					mawariList = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>(
					F010_ACTIVE_RECORD_MODE.ALL);
				}

				f010Joho.ShowDialog();
				if (f010Joho.DialogResult != true)
				{
          this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
          this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
					return;
				}

				bool? f011Result = f011Shota.ShowDialog();
				if ((f011Result != true) || (f011Shota.DataInputed == false))
				{
          this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
          this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
					return;
				}

				QueryResult<VmKomenKumiawaseInf> reporter = await this.QueryService.QueryServerAsync<QueryResult<VmKomenKumiawaseInf>>(
					new[] { F010AllCommandString.COMMAND_GET_KIKAKUCD_REPORTER },
					mawariList).ConfigureAwait(false);

				await this.changeContentOnUIThreadAsync(() =>
				{
					bool? f012Result = f012Code.ShowDialog(reporter.Result);
					if ((f012Result != true) || (f012Code.InputResultUnReceipted == true))
					{
              this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
              this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
						return;
					}
					this.tateguMawariGrid.MultiRow.EndEdit();
					this.tateguMawariGrid.MultiRow.Refresh();

              this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
              this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
				});
				this.mawariRedoUndoBufferCollect();
			});
		}

		/// <summary>
		/// 建具割り付け情報変更実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandMawariIkatsuHenko_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}

		/// <summary>
		///  建具割り付け情報変更実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandMawariIkatsuHenko_Execute(object parameter)
		{
			List<VmTateguMawariMergeInf> mawariList =
				this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>(
					F010_ACTIVE_RECORD_MODE.SELECTED_ROWS);

			if (mawariList.Count == 0)
      {
        this.showMessageBox(Resource.Message.IF010_012, MessageBoxButton.OK,
					MessageBoxImage.Warning);
				return;
			}
			else
			{
				QueryResult<VmTateguShiageInf> shiageKubuns =
					await this.QueryService.QueryServerAsync<QueryResult<VmTateguShiageInf>>(new string[]
					{
						DbEntityName.VIEW_TATEGU_SHIAGE_KBN
					}).ConfigureAwait(false);

				await this.changeContentOnUIThreadAsync(() =>
				{
          this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
          this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged -= this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

					F010_013_TateguHenkoNyuryoku henko =
								F010_013_TateguHenkoNyuryoku.Execute(this, mawariList, shiageKubuns.Result.Table);

					bool? result = henko.ShowDialog();

          this.vmTateguLandania.UpdateKikakuControlEnable();
					this.tateguMawariGrid.MultiRow.EndEdit();
					this.tateguMawariGrid.MultiRow.Refresh();

          this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
          this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

          if ((result != true) || (henko.DataInputed == false))
						return;
				});

				this.mawariRedoUndoBufferCollect();
			}
		}
		#endregion

		#region[メニュー : 選択明細]

		/// <summary>
		/// 記号入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandKigoInput_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}

		/// <summary>
		/// 記号入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandKigoInput_Execute(object parameter)
		{
			List<VmTateguHontaiMergeInf> hontaiList =
				this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>(
					F010_ACTIVE_RECORD_MODE.SELECTED_ROWS);

			if ((hontaiList.Count == 0) && (this.tateguMawariGrid.QueryDataCount() == 0))
			{
				if (0 <= this.tateguMawariGrid.ActiveRowIndex)
					return;
			}

      this.tateguMawariGrid.MultiRow.EndEdit();
      this.tateguHontaiGrid.MultiRow.EndEdit();

			this.hontaiRedoUndoBufferReserve();

			List<VmTateguMawariMergeInf> mawariList =
				this.tateguMawariGrid.QueryData<VmTateguMawariMergeInf>();

			QueryResult<VmMeishoMaruSansho> maru = null;
			QueryResult<VmMeishoSansho>[] meisho = null;
			QueryResult<UdtKeitaiInfWA>[] keitai = null;
			QueryResult<VmSyosaiCodeInf> kikakuCd = null;

			await this.changeContentOnUIThreadAsync(() =>
			{
        this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged -= this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

				maru = this.CommandSender.Send<QueryResult<VmMeishoMaruSansho>>(
					F010ComponentViewName.F010_002_AI_KYODO_SHIYO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE).CommandArgument;

				meisho = this.CommandSender.Send<QueryResult<VmMeishoSansho>[]>(
					F010ComponentViewName.F010_002_AI_KYODO_SHIYO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE).CommandArgument;

				keitai = this.CommandSender.Send<QueryResult<UdtKeitaiInfWA>[]>(
					F010ComponentViewName.F010_002_AI_KYODO_SHIYO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE).CommandArgument;

				kikakuCd = this.CommandSender.Send<QueryResult<VmSyosaiCodeInf>>(
					F010ComponentViewName.F010_002_AI_KYODO_SHIYO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE).CommandArgument;
			});

			List<VmHikaeInf> referenceHikae = null;
			if ((this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI) == GdHatoMaster.IchiranSansho.HIKAE_INF) &&
				(1 <= hontaiList.Count))
			{
				QueryResult<VmHikaeInf> hikaeResult =
					await this.QueryService.QueryServerAsync<QueryResult<VmHikaeInf>>(new[]
					{
						F010AllCommandString.COMMAND_GET_HIKAE_REFERENCE,
						hontaiList.First().TateguHontaiAtSekouHontaiKehanHinban.ToString()
					}).ConfigureAwait(false);

				referenceHikae = hikaeResult.Result;
			}

			await this.changeContentOnUIThreadAsync(() =>
			{
				F010_HONTAI_REFERENCE_INF hontaiRef;
				F010_HONTAI_REFERENCE_INF[] mawariRefs;

				if (this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI) ==
					GdHatoMaster.IchiranSansho.SUGATAZU_FU)
				{
					this.cutHontaiCoProcess();
					hontaiRef = new F010_HONTAI_REFERENCE_INF(this.vmTateguLandania.CoGdHatoMstData);
					mawariRefs = new F010_HONTAI_REFERENCE_INF[] { };
				}
				else
				{
					hontaiRef = new F010_HONTAI_REFERENCE_INF(referenceHikae);
					mawariRefs = this.getHontaiReferenceDataAll();
				}

				F010_015_TateguKigoNyuryoku kigo = F010_015_TateguKigoNyuryoku.Execute(this,
					hontaiList, mawariList, maru.Result, meisho, keitai, kikakuCd.Result, hontaiRef, mawariRefs);

				bool inputted = true;
				kigo.ShowDialog();
				if (kigo.DialogResult != true)
				{
					inputted = false;
				}
				this.tateguMawariGrid.MultiRow.EndEdit();
				this.tateguMawariGrid.MultiRow.Refresh();

				this.tateguHontaiGrid.MultiRow.EndEdit();
				this.tateguHontaiGrid.MultiRow.Refresh();

        this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

        this.hontaiRedoUndoBufferCollect(!inputted);
			});
		}

		/// <summary>
		/// 分割数量入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandKaibetsuSuryo_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}

		/// <summary>
		/// 分割数量入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandKaibetsuSuryo_Execute(object parameter)
		{
			// 仕上げ区分数量入力を開いているかどうか
			if (this.shiagekubunbetsuSuryoFrm != null)
			{
				//仕上げ区分数量入力フォームが開いているなら先に閉じる
				shiagekubunbetsuSuryoFrm.Close();
				shiagekubunbetsuSuryoFrm = null;
			}
			List<VmTateguHontaiMergeInf> hontaiList =
				this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>(
					F010_ACTIVE_RECORD_MODE.SELECTED_ROWS);

			if (hontaiList.Count == 0)
				return;

			this.hontaiRedoUndoBufferReserve();


			QueryResult<VmBunriKubun> bunkat = null;

			await this.changeContentOnUIThreadAsync(() =>
			{
       this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
       this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged -= this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

				bunkat = this.CommandSender.Send<QueryResult<VmBunriKubun>>(
					F010ComponentViewName.F010_002_AI_KYODO_SHIYO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE).CommandArgument;
			});

			F010_HONTAI_REFERENCE_INF[] referenceDatas;
			if (this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI) ==
				GdHatoMaster.IchiranSansho.SUGATAZU_FU)
			{
				this.cutHontaiCoProcess();
				referenceDatas = new[]
				{
					new F010_HONTAI_REFERENCE_INF(this.vmTateguLandania.CoGdHatoMstData)
				};
			}
			else
			{
				referenceDatas = this.getHontaiReferenceDataAll();
			}

			await this.changeContentOnUIThreadAsync(() =>
			{
				F010_HONTAI_REFERENCE_INF? refData;
				if (1 <= referenceDatas.Count())
				{
					refData = referenceDatas[0];
				}
				else
				{
					refData = null;
				}

        F010_002_AiKyodoShiyo aiKyodo = this.CommandSender.Get<F010_002_AiKyodoShiyo>("F010_002_AiKyodoShiyo");

				F010_014_BunriShiagekubunbetsuSuryo shiagekubun =
					F010_014_BunriShiagekubunbetsuSuryo.Execute(this, bunkat.Result, refData, referenceDatas,aiKyodo.getCoAikyodo());

				shiagekubun.ShowDialog();
        ((System.Windows.Forms.Control)tateguMawariGrid.MultiRow).Refresh();
        this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

      });
		}

		/// <summary>
		/// 仕上区分別数量入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandShiagekubunbetsuSuryo_CanExecute(object parameter)
		{
			return true;
		}
		/// <summary>
		/// 仕上区分別数量入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandShiagekubunbetsuSuryo_Execute(object parameter)
		{
			if (this.shiagekubunbetsuSuryoFrm != null)
				return;
			F010_LOGICAL_FOCUS lastFocus = F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI;
		
			if (this.tateguHontaiGrid.QueryData<VmTateguHontaiMergeInf>().Count() <= 0)
				return;

			List<VmTateguHontaiMergeInf> hontaiList =
				this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>(
					F010_ACTIVE_RECORD_MODE.SELECTED_ROWS);

			if (hontaiList.Count == 0)
				return;

			this.hontaiRedoUndoBufferReserve();

			QueryResult<VmBunriKubun> bunkat = null;

			await this.changeContentOnUIThreadAsync(() =>
			{
        this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged -= this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;

        F010_002_AiKyodoShiyo aiKyodo = this.CommandSender.Get<F010_002_AiKyodoShiyo>("F010_002_AiKyodoShiyo");
				VmAiKyodoSansho aikSansho =  aiKyodo.getCoAikyodo();
				if (aikSansho.MeiCd == null)
				{
					QueryResult<VmAiKyodoSansho> aikDatas = this.CommandSender.Get<QueryResult<VmAiKyodoSansho>>(
					 F010ComponentViewName.F010_002_AI_KYODO_SHIYO, F010AllCommandString.COMMAND_GET_REFERENCE_VALUE);
					aikSansho = aikDatas.Result;
				}
				if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI)
				{
					lastFocus = F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI;
				}
				bunkat = this.CommandSender.Send<QueryResult <VmBunriKubun>>(
					F010ComponentViewName.F010_016_PROCESS_NO_SANSHO,
					F010AllCommandString.COMMAND_GET_REFERENCE_VALUE, aikSansho, lastFocus).CommandArgument;
			});


			F010_HONTAI_REFERENCE_INF[] referenceDatas;
			if (this.referenceMasterType(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI) ==
				GdHatoMaster.IchiranSansho.SUGATAZU_FU)
			{
				this.cutHontaiCoProcess();
				referenceDatas = new[]
				{
					new F010_HONTAI_REFERENCE_INF(this.vmTateguLandania.CoGdHatoMstData)
				};
			}
			else
			{
				referenceDatas = this.getHontaiReferenceDataAll();
			}

			await this.changeContentOnUIThreadAsync(() =>
			{
				F010_HONTAI_REFERENCE_INF? refData;
				if (1 <= referenceDatas.Count())
				{
					refData = referenceDatas[0];
				}
				else
				{
					refData = null;
				}

				this.shiagekubunbetsuSuryoFrm = F010_014_BunriShiagekubunbetsuSuryo.Execute(this, bunkat.Result, refData, referenceDatas);

				// イベント設定
				this.shiagekubunbetsuSuryoFrm.Closed += shiagekubunbetsuSuryoFrm_Closed;

				shiagekubunbetsuSuryoFrm.Show();
        ((System.Windows.Forms.Control)tateguMawariGrid.MultiRow).Refresh();
        this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
        this.tateguHontaiGrid.MultiRow.UserCurrentCellChanged += this.tateguHontaiGrid.MultiRow_UserCurrentCellChanged;
      });
		}

		/// <summary>
		/// 採番複写実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}

			return this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus);
		}
		/// <summary>
		/// 汎用：科目複写事前確認
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickHontaiCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}

			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}
		/// <summary>
		/// 返し：科目複写事前確認
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickMawariCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI);
		}

		/// <summary>
		/// 採番複写実行
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandSaimokuCopy_Execute(object parameter)
		{
			//返し用Gridがアクティブ場合、処理停止
			if (this.activeGrid == F010_ACTIVE_GRID.F010_TATEGU_MAWARI_GRID)
				return;

			// 枠内等、コントロールフォーカスでエラー回避
			if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_KIKAKU)
			{
				return;
			}

			switch (this.copyTargetType(this.vmTateguLandania.LogicalFocus) ?? default(SaimokuCopyTarget))
			{
				case SaimokuCopyTarget.HONTAI:
					await this.kickHontaiCopyExecute();
					break;
				default: //返し用
					await this.kickMawariCopyExecute();
					break;
			}
		}

		/// <summary>
		/// 建具本体の採番複写実行
		/// </summary>
		private async void KickHontaiCommandSaimokuCopy_Execute(object parameter)
		{
			await this.kickHontaiCopyExecute();
		}
		/// <summary>
		/// 採番複写の建具返し実行
		/// </summary>
		private async void KickMawariCommandSaimokuCopy_Execute(object parameter)
		{
			await this.kickMawariCopyExecute();
		}

		/// <summary>
		/// 採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus);
		}
		/// <summary>
		/// 建具本体の採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickHontaiCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}
		/// <summary>
		/// 建具返しの採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickMawariCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI);
		}

		/// <summary>
		/// 採番クリア実行
		/// </summary>
		private void KickCommandSaimokuClear_Execute(object parameter)
		{
			this.kickSaimokuClear(this.vmTateguLandania.LogicalFocus);
		}

		/// <summary>
		/// 採番種無 建具本体の全箇所採番値クリア
		/// </summary>
		/// <param name="parameter"></param>
		private void KickHontaiCommandSaimokuClear_Execute(object parameter)
		{
			this.kickSaimokuClear(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}

		/// <summary>
		/// 採番種無 建具返し箇所採番値クリア
		/// </summary>
		/// <param name="parameter"></param>
		private void KickMawariCommandSaimokuClear_Execute(object parameter)
		{
			this.kickSaimokuClear(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_MAWARI);
		}

		/// <summary>
		/// 建具リスト表示順変更可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandHyojijunHenko_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.F010_FOCUS_TATEGU_HONTAI);
		}
		#endregion
	}
}
