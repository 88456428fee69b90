/*
 * Runs the copy and clear actions for the saimoku of the HONTAI or MAWARI grid, chosen by the
 * logical focus. Both actions first save any open inputKikaku and then the edit data, and they
 * stop if saveEditData returns false. Copy opens E010_003_CopySaimoku and then reloads. Clear
 * builds a list of keys for the chosen rows, leaving out rows whose UPDATE_CD is "Z", sends the
 * list to clearTateguSaimoku and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using ZENRARIA;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
	public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
	{
		/// <summary>
		/// Returns false without copying when saveEditData returns false; otherwise returns what
		/// reloadAfterCoProcess returns.
		/// </summary>
		private async System.Threading.Tasks.Task<bool> executeTateguSaimokuCopy(F010_LOGICAL_FOCUS logicalFocus)
		{
			// When a kikaku input is open, it is saved and its status handed to saveAfterKikaku
			// before the edit data is saved.
			if (inputKikaku != null)
			{
				bool status = inputKikaku.saveKikaku();
				saveAfterKikaku(status, true);
			}
			bool changeRecord = await saveEditData(vmTateguLandania.LogicalFocus);
			bool result;
			if (!changeRecord)
			{
				result = false;
			}
			else
			{
				// HONTAI focus picks the TATEGU_HONTAI copy option; any other focus picks
				// TATEGU_MAWARI.
				E010_003_CopySaimoku.Execute(this, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SAIMOKU_KANRI, (logicalFocus == F010_LOGICAL_FOCUS.HONTAI) ? FnCommonConstant.SAIMOKU_COPY_TATEGU_OPTION.TATEGU_HONTAI : FnCommonConstant.SAIMOKU_COPY_TATEGU_OPTION.TATEGU_MAWARI, 0);
				result = await reloadAfterCoProcess();
			}
			return result;
		}

		private async void executeTateguSaimokuClear(F010_LOGICAL_FOCUS logicalFocus)
		{
			// The window stays disabled while this runs, and every return path, early ones
			// included, passes through the finally that enables it again.
			try
			{
				if (inputKikaku != null)
				{
					bool status = inputKikaku.saveKikaku();
					saveAfterKikaku(status, true);
				}
				switchEnabled(false);
				IList<UdtTateguSaimokuClearKeyInf> keyList = null;
				SAIMOKU_CLEAR_KICK_KUBUN kickKubun = default(SAIMOKU_CLEAR_KICK_KUBUN);
				if (logicalFocus == F010_LOGICAL_FOCUS.HONTAI)
				{
					int? activeIndex = getActiveRecord(tateguHontaiGrid.MultiRow);
					VmTateguHontaiMergeInf currentDataItem = null;
					if (activeIndex.HasValue)
					{
						currentDataItem = tateguHontaiGrid.MultiRow.Rows[activeIndex.Value].DataBoundItem as VmTateguHontaiMergeInf;
					}
					// With no active bound row, nothing is saved or cleared.
					if (currentDataItem == null)
					{
						return;
					}
					// These keys are taken from the grid selection before saving. The active row
					// is left out here because its key is added later from currentHontaiKey.
					keyList = (from x in tateguHontaiGrid.CollectSelectionData<VmTateguHontaiMergeInf>()
					where x.HontaiInfo.UPDATE_CD != "Z" && !ReferenceEquals(x, currentDataItem)
					select new UdtTateguSaimokuClearKeyInf
					{
						TYPE_BETSU_FLG = x.HontaiInfo.TYPE_BETSU_FLG,
						TATEGU_HONTAI_NO = x.HontaiInfo.TATEGU_HONTAI_NO,
						TATEGU_MAWARI_EDA_NO = default(int?)
					}).ToList<UdtTateguSaimokuClearKeyInf>();
					bool changeRecord = await saveEditData(vmTateguLandania.LogicalFocus);
					if (!changeRecord)
					{
						return;
					}
					// If currentHontaiKey is null, the active row gets no key.
					if (currentHontaiKey != null)
					{
						keyList.Add(new UdtTateguSaimokuClearKeyInf
						{
							TYPE_BETSU_FLG = currentHontaiKey.TYPE_BETSU_FLG,
							TATEGU_HONTAI_NO = currentHontaiKey.TATEGU_HONTAI_NO,
							TATEGU_MAWARI_EDA_NO = default(int?)
						});
					}
					kickKubun = SAIMOKU_CLEAR_KICK_KUBUN.TATEGU_HONTAI;
				}
				else
				{
					// Rows are chosen from the selected rows, then from the distinct rows of the
					// selected cells, then from the current cell's row, using the first source
					// that yields any.
					List<int> rows = (from x in tateguMawariGrid.SelectedRows.Cast<Row>()
					select x.Index).ToList<int>();
					if (rows.Count == 0)
					{
						rows = (from x in tateguMawariGrid.SelectedCells
						select x.RowIndex).Distinct().ToList<int>();
					}
					if (rows.Count == 0 && tateguMawariGrid.CurrentCell != null)
					{
						rows.Add(tateguMawariGrid.CurrentCell.RowIndex);
					}
					if (rows.Count == 0)
					{
						return;
					}
					int minIndex = rows.Min();
					int maxIndex = rows.Max();
					// The range is moved down by the number of blank rows above it, and its end is
					// also moved by the number of blank rows inside it. For example, rows 5..8
					// with 2 blank rows above and 1 inside become 3..5. This adjusted range is
					// then read from the grid after refreshTateguHontaiData.
					int blankBefore = (from x in tateguMawariGrid.MultiRow.Rows.Where((Row x) => x.Index < minIndex)
					select x.DataBoundItem as VmTateguMawariMergeInf).Where((VmTateguMawariMergeInf x) => TateguLandaniaModeler.IsBlankMawariMergeInf(x, false)).Count<VmTateguMawariMergeInf>();
					int blankInside = (from x in tateguMawariGrid.MultiRow.Rows.Where((Row x) => minIndex <= x.Index && x.Index <= maxIndex)
					select x.DataBoundItem as VmTateguMawariMergeInf).Where((VmTateguMawariMergeInf x) => TateguLandaniaModeler.IsBlankMawariMergeInf(x, false)).Count<VmTateguMawariMergeInf>();
					minIndex -= blankBefore;
					maxIndex -= blankBefore;
					maxIndex -= blankInside;
					bool changeRecord2 = await saveEditData(vmTateguLandania.LogicalFocus);
					if (!changeRecord2)
					{
						return;
					}
					bool reload2 = await refreshTateguHontaiData();
					if (!reload2)
					{
						// If the refresh fails, atEditDataReadFail runs and nothing is cleared or
						// reloaded.
						await atEditDataReadFail();
						return;
					}
					// A negative bound ends the action without clearing or reloading.
					if (minIndex < 0 || maxIndex < 0)
					{
						return;
					}
					List<Row> rowCollection = (from x in tateguMawariGrid.MultiRow.Rows.Where((Row x) => x != null && minIndex <= x.Index && x.Index <= maxIndex)
					select x).ToList<Row>();
					keyList = new List<UdtTateguSaimokuClearKeyInf>();
					foreach (Row row in rowCollection)
					{
						VmTateguMawariMergeInf dataItem;
						if (((dataItem = (row.DataBoundItem as VmTateguMawariMergeInf)) != null) && dataItem.MawariInfo.UPDATE_CD != "Z")
						{
							keyList.Add(new UdtTateguSaimokuClearKeyInf
							{
								TYPE_BETSU_FLG = dataItem.MawariInfo.TYPE_BETSU_FLG,
								TATEGU_HONTAI_NO = dataItem.MawariInfo.TATEGU_HONTAI_NO,
								TATEGU_MAWARI_EDA_NO = dataItem.MawariInfo.TATEGU_MAWARI_EDA_NO
							});
						}
					}
					kickKubun = SAIMOKU_CLEAR_KICK_KUBUN.TATEGU_MAWARI;
				}
				// The clear call is skipped when there are no keys, but reloadAfterCoProcess still
				// runs.
				if (keyList != null && keyList.Count > 0)
				{
					bool clear = await clearTateguSaimoku(keyList, (int)kickKubun);
				}
				bool reload = await reloadAfterCoProcess();
			}
			finally
			{
				switchEnabled(true);
			}
		}
	}
}
