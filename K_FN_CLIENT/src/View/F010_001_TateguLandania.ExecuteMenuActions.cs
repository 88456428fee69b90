/*
 * Menu command handlers for the window. Most handlers first save pending spec input, grid edits or
 * column layout, then open a sub-screen or change the view, and then reapply state afterwards.
 * Copy commands all go through kickSaimokuCopy, with either the current or a fixed logical focus.
 * Display-mode changes also move a hidden current cell in the two grids to a visible one.
 */
#region NameSpaceImports

using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX;
using PRINELIX.Constant;
using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MGVC = GrapeCity.Win.MultiRow;
using WpfColor = System.Windows.Media.Color;
using WpfColors = System.Windows.Media.Colors;

#endregion NameSpaceImports

namespace K_FN_CLIENT.View
{
	public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
	{
		private async void executeShiagekubunbetsuSuryo()
		{
			// An open spec input is saved first and its result is passed to saveAfterKikaku. The
			// grid save below runs even if this save returns false.
			if (inputKikaku != null)
			{
				bool result = inputKikaku.saveKikaku();
				saveAfterKikaku(result, true, null);
			}
			// The sub-screen opens only when saving the edit under the current logical focus
			// succeeds.
			if (await saveEditData(vmTateguLandania.LogicalFocus))
			{
				await F010_013_ShiagekubunbetsuSuryo.Execute(this, vmTateguLandania.HontaiData);
			}
		}

		private async void executeSaimokuCopy()
		{
			await kickSaimokuCopy(vmTateguLandania.LogicalFocus);
		}

		private async void executeAtachikanaSaimokuCopy()
		{
			// This command always copies from HONTAI, whatever the current focus is. The next
			// handler always copies from MAWARI.
			await kickSaimokuCopy(F010_LOGICAL_FOCUS.HONTAI);
		}

		private async void executeWkSaimokuCopy()
		{
			await kickSaimokuCopy(F010_LOGICAL_FOCUS.MAWARI);
		}

		private async void executeTateguSort()
		{
			if (inputKikaku != null)
			{
				bool result = inputKikaku.saveKikaku();
				saveAfterKikaku(result, true, null);
			}
			if (!await saveEditData(vmTateguLandania.LogicalFocus))
			{
				return;
			}
			// sortChanging stays true through the reload, recalculation and rebind. It is cleared
			// only after SetDataSource returns.
			sortChanging = true;
			F010_010_TateguSortCondition.Execute(this);
			sortFlag = true;
			await reloadAfterCoProcess();
			renewCalcResult();
			tateguHontaiGrid.SetDataSource(false);
			sortChanging = false;
		}

		private async void executeSetting()
		{
			// The current layout is written to the column config and saved before the settings
			// screen opens. Colors and columns are reloaded only if that screen reports a change.
			await synchronizedToColumnConfig(displayModeSetting);
			await saveConfig(SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE);
			bool changed = await Z660_001_SettingGamen.Execute(this, FnCommonConstant.GAMEN_SETTING_TYPE.TATEGU_LANDANIA_SETTING, false);
			if (changed)
			{
				loadApplyColorConfig();
				loadColumnConfig(false);
				applyColumnConfig(false);
			}
		}

		private async void executeTagColorChange(object parameter)
		{
			// A parameter that is not a color gives null, so the call below clears the tag color.
			WpfColor? color = parameter as WpfColor?;
			int? colorValue = null;
			if (color.HasValue)
			{
				colorValue = ColorUtility.ColorToInt24(color.Value);
			}
			await onTagColorChanged(colorValue);
			if (color.HasValue)
			{
				// Only a real color is stored as the picker default and saved, and this happens
				// after the tag change finishes.
				Settings.Default.COLORPICKER_DEFAULT_COLOR = (WpfColor)parameter;
				Settings.Default.Save();
				vmTateguLandania.TagColor = (WpfColor)parameter;
			}
		}

		private async void executeTagColorClear()
		{
			await onTagColorChanged(null);
		}

		private async void executeReloadMaster()
		{
			await initPullDownItemDataAsync();
		}

		private async void executeDisplayModeChange(object parameter)
		{
			// Non-mode parameters, or a mode equal to the current one, return without saving
			// anything.
			if (!(parameter is F010_DISPLAY_MODE))
			{
				return;
			}
			F010_DISPLAY_MODE displayMode = (F010_DISPLAY_MODE)parameter;
			if (displayModeSetting == displayMode)
			{
				return;
			}
			// The outgoing mode's layout is saved before column visibility is reset for the new
			// mode.
			await synchronizedToColumnConfig(displayModeSetting);
			await saveConfig(SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE);
			resetColumnVisibles(displayMode);
			applyColumnConfig(displayMode);
			applyColumnConfig(displayMode);
			displayModeSetting = displayMode;
			baseDisplayModeSetting = displayMode;
			vmTateguLandania.DisplayMode = displayMode;
			// A current cell that the new layout collapses moves to the leftmost cell of its row.
			// Editing resumes only if this grid holds the logical focus.
			if (tateguHontaiGrid.CurrentCell != null && tateguHontaiGrid.CurrentCell.IsCollapsed)
			{
				tateguHontaiGrid.MultiRow.CurrentCell = getMostLeftTateguHontaiCell(tateguHontaiGrid.CurrentRow.Index);
				if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
				{
					tateguHontaiGrid.MultiRow.BeginEdit(true);
				}
			}
			// Any selection is cleared, and if no current cell remains, the leftmost cell of the
			// current row becomes current.
			if (tateguHontaiGrid.SelectedCellCount > 0)
			{
				tateguHontaiGrid.MultiRow.ClearSelection();
				if (tateguHontaiGrid.CurrentCell == null)
				{
					tateguHontaiGrid.MultiRow.CurrentCell = getMostLeftTateguHontaiCell(tateguHontaiGrid.CurrentRow.Index);
				}
			}
			// The MAWARI grid gets the same handling, with editing tied to the MAWARI focus.
			if (tateguMawariGrid.CurrentCell != null && tateguMawariGrid.CurrentCell.IsCollapsed)
			{
				tateguMawariGrid.MultiRow.CurrentCell = getMostLeftTateguMawariCell(tateguMawariGrid.CurrentRow.Index);
				if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
				{
					tateguMawariGrid.MultiRow.BeginEdit(true);
				}
			}
			if (tateguMawariGrid.SelectedCellCount > 0)
			{
				tateguMawariGrid.MultiRow.ClearSelection();
				if (tateguMawariGrid.CurrentCell == null)
				{
					tateguMawariGrid.MultiRow.CurrentCell = getMostLeftTateguMawariCell(tateguMawariGrid.CurrentRow.Index);
				}
			}
		}
	}
}
