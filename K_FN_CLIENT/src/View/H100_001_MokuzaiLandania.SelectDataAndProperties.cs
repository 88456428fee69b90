/*
 * Copies an entry picked from a master list into the active record of heyaListGrid, heyaGrid,
 * meisaiGrid or tosoGrid, choosing which fields to set from the H100_MASTER_SHUBETSU value and the
 * runtime type of the picked object. For heyaGrid, meisaiGrid and tosoGrid each method first
 * snapshots the active row's cell values into the matching EditStartValues list. It then applies
 * the change and passes the snapshot and the live cells to landaniaRedoUndoBufferCreate, whose
 * redo and undo items go onto mokuzaiRedoUndoBuffer. getMasterShubetsuForActiveCell picks the grid
 * that supplies the master kind from the logical focus and edit permissions. The auto-properties
 * hold form state shared with the class's other parts.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN;
using ZENRARIA;
using ZENRARIA.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace K_FN_CLIENT.View
{
	public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
	{
		private bool isProcessing
		{
			get;
			set;
		}

		/// <summary>
		/// Applies a BASHO_CD or HEYA_CD pick to the active heyaListGrid record; unlike the other
		/// three methods it takes no snapshot and records no undo entry, it only sets isChanged.
		/// </summary>
		private void reflectionSelectDataHeyaList(SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU shubetsu, object selectData)
		{
			SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaInf userDataType = this.heyaListGrid.QueryActiveRecordData<SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaInf>();
			// With no active record the pick is dropped and isChanged is left as it was.
			if (userDataType == null)
			{
				return;
			}
			if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.BASHO_CD)
			{
				// The as-cast means an object of the wrong type for the shubetsu is silently
				// ignored rather than throwing.
				SOLREMEX.DataObject.UserDataType.UdtMstBashoNmInf selectDataItem = selectData as SOLREMEX.DataObject.UserDataType.UdtMstBashoNmInf;
				if (selectDataItem != null)
				{
					userDataType.BASHO_NM_CD_KBN = selectDataItem.BASHO_NM_CD_KBN;
					userDataType.BASHO_NM = selectDataItem.BASHO_NM;
					this.isChanged = true;
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.HEYA_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstHeyaNmInf selectDataItem2 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstHeyaNmInf;
				if (selectDataItem2 != null)
				{
					bool? flag = this.comOption.COM_HEYA_NM_CD_FLG;
					// The branch runs only when the flag is true; both null and false fall through
					// to the else branch.
					if (flag.GetValueOrDefault() && flag.HasValue)
					{
						// With the option on, the code from the picked entry also becomes HEYA_NO,
						// so HEYA_NO and HEYA_NM_CD_KBN end up equal.
						userDataType.HEYA_NO = selectDataItem2.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM_CD_KBN = selectDataItem2.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM = selectDataItem2.HEYA_NM;
					}
					else
					{
						userDataType.HEYA_NM_CD_KBN = selectDataItem2.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM = selectDataItem2.HEYA_NM;
					}
					this.isChanged = true;
				}
			}
		}

		/// <summary>
		/// Applies a HEYA_CD or BASHO_CD pick to the active heyaGrid record and records it as one
		/// undoable step under logical focus HEYA_INF.
		/// </summary>
		private void reflectionSelectDataHeyaInf(SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU shubetsu, object selectData)
		{
			SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaInf userDataType = this.heyaGrid.QueryActiveRecordData<SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaInf>();
			int activeSectionIndex = this.heyaGrid.CurrentRow.Index;
			if (userDataType == null)
			{
				return;
			}
			// The row is read by the current row's index, the same index later handed to
			// landaniaRedoUndoBufferCreate, so snapshot and live cells refer to one row.
			CellCollection targetCells = this.heyaGrid.MultiRow.Rows[activeSectionIndex].Cells;
			int t_cell_num = targetCells.Count;
			for (int i = 0; i < t_cell_num; i++)
			{
				// The list is written by index, not appended to, so heyaEditStartValues must
				// already hold at least as many slots as the row has cells.
				this.heyaEditStartValues[i] = targetCells[i].Value;
			}
			// Unlike reflectionSelectDataHeyaList, no field here sets isChanged; that happens only
			// if an undo entry is created below.
			if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.HEYA_CD)
			{
				if (selectData is SOLREMEX.DataObject.UserDataType.UdtMstHeyaNmInf selectDataItem)
				{
					bool? flag = this.comOption.COM_HEYA_NM_CD_FLG;
					if (flag.GetValueOrDefault() && flag.HasValue)
					{
						userDataType.HEYA_NO = selectDataItem.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM_CD_KBN = selectDataItem.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM = selectDataItem.HEYA_NM;
					}
					else
					{
						userDataType.HEYA_NM_CD_KBN = selectDataItem.HEYA_NM_CD_KBN;
						userDataType.HEYA_NM = selectDataItem.HEYA_NM;
					}
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.BASHO_CD)
			{
				if (selectData is SOLREMEX.DataObject.UserDataType.UdtMstBashoNmInf selectDataItem2)
				{
					userDataType.BASHO_NM_CD_KBN = selectDataItem2.BASHO_NM_CD_KBN;
					userDataType.BASHO_NM = selectDataItem2.BASHO_NM;
				}
			}
			// The snapshot taken before the edit and the row's current cells are passed together
			// so the helper can build both directions; it returns false when no entry is made, and
			// then nothing is pushed.
			if (true == this.landaniaRedoUndoBufferCreate(SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_INF, SOLREMEX.ViewEnum.H100_OPERATION.LOV_SELECT, activeSectionIndex, this.heyaEditStartValues, this.heyaGrid.MultiRow.Rows[activeSectionIndex].Cells, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem redoItem, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem untoItem))
			{
				// Both items get the same row index through the chained assignment; a null
				// CurrentRow falls back to 1.
				untoItem.StartIndex = (redoItem.StartIndex = this.heyaGrid.CurrentRow == null ? 1 : this.heyaGrid.CurrentRow.Index);
				// StartFieldIndex is -1 on both items, not the index of any one cell.
				untoItem.StartFieldIndex = (redoItem.StartFieldIndex = -1);
				// The redo item and the undo item go to the stack through two separate calls, each
				// wrapped in a one-element array because the stack stores arrays of items.
				this.mokuzaiRedoUndoBuffer.UndoPushReserve(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					redoItem
				});
				this.mokuzaiRedoUndoBuffer.UndoPushCollect(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					untoItem
				});
				// isChanged is set only when landaniaRedoUndoBufferCreate returns true.
				this.isChanged = true;
			}
		}

		/// <summary>
		/// Applies a master pick to the active meisaiGrid record: BASHO_CD, SHIAGE_CD/KIKAKU_CD,
		/// KAMOKU_CD, SHUKEI_CD or TANI_CD, then records an undo step under logical focus MEISAI.
		/// </summary>
		private void reflectionSelectDataLandania(SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU shubetsu, object selectData)
		{
			SOLREMEX.DataObject.ViewModel.VmMokuzaiLandaniaMergeInf dataItem = this.meisaiGrid.QueryActiveRecordData<SOLREMEX.DataObject.ViewModel.VmMokuzaiLandaniaMergeInf>();
			int activeSectionIndex = this.meisaiGrid.CurrentRow.Index;
			if (dataItem == null)
			{
				return;
			}
			CellCollection targetCells = this.meisaiGrid.MultiRow.Rows[activeSectionIndex].Cells;
			int t_cell_num = targetCells.Count;
			for (int i = 0; i < t_cell_num; i++)
			{
				// Snapshot of the row before any change; it must be taken before the field
				// assignments below or the undo item would hold the new values.
				this.meisaiEditStartValues[i] = targetCells[i].Value;
			}
			if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.BASHO_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstBashoNmInf selectDataItem = selectData as SOLREMEX.DataObject.UserDataType.UdtMstBashoNmInf;
				if (selectDataItem != null)
				{
					dataItem.HontaiInfo.BASHO_NM_CD_KBN = selectDataItem.BASHO_NM_CD_KBN;
					dataItem.HontaiInfo.BASHO_NM = selectDataItem.BASHO_NM;
					// Marks the current row's cells with the EDIT cell state after the BASHO
					// fields change.
					this.meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT, this.meisaiGrid.CurrentRow.Index);
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHIAGE_CD || shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KIKAKU_CD)
			{
				// Both casts are tried because SHIAGE_CD and KIKAKU_CD share one branch; the
				// object's type, not the shubetsu, decides which fields are written, and a shiage
				// entry wins if checked first.
				SOLREMEX.DataObject.UserDataType.UdtMstShiageNmInf selectDataItem2 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstShiageNmInf;
				SOLREMEX.DataObject.UserDataType.UdtMstKikakuNmInf selectDataItem3 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstKikakuNmInf;
				if (selectDataItem2 != null)
				{
					SOLREMEX.DataObject.UserDataType.UdtMokuzaiHontaiInf hontai = dataItem.HontaiInfo;
					hontai.SHIAGE_NM_CD_KBN_KAMOKU = selectDataItem2.KAMOKU_CD_KBN;
					hontai.SHIAGE_NM_CD_KBN_SHIAGE = selectDataItem2.SHIAGE_NM_CD_KBN;
					// The names are shortened with CutByteStrings to the maximum lengths held in
					// vmMokuzaiLandania before being stored.
					hontai.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(selectDataItem2.SHIAGE_NM_JODAN, this.vmMokuzaiLandania.ShiageJodanMaxLength);
					hontai.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(selectDataItem2.SHIAGE_NM_GEDAN, this.vmMokuzaiLandania.ShiageGedanMaxLength);
					if (processMenu.VmMenu.IsGakushuMasterTorokuAri)
					{
						// The KAMOKU code is looked up only when it is unset or equals
						// SHIAGE_KUBUN_MAX; any other value set by the user is kept.
						if (!dataItem.HontaiInfo.KAMOKU_CD_KBN.HasValue || (dataItem.HontaiInfo.KAMOKU_CD_KBN.HasValue && dataItem.HontaiInfo.KAMOKU_CD_KBN.Value == SHIAGE_KUBUN_MAX))
						{
							IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstGakushuInf> dt = this.vmMokuzaiLandania.GakushuList;
							// Takes the KAMOKU_CD_KBN of the first GakushuList entry whose upper
							// and lower names match the just-shortened hontai names, null names in
							// the list counting as empty strings. Example: hontai KAMOKU_CD_KBN
							// null, one entry with matching names and code 3, so it becomes 3; no
							// match gives null.
							int? iKAMOKU_CD = dt.Where((SOLREMEX.DataObject.UserDataType.UdtMstGakushuInf A) => (A.SHIAGE_NM_JODAN ?? string.Empty) == dataItem.HontaiInfo.SHIAGE_NM_JODAN && (A.SHIAGE_NM_GEDAN ?? string.Empty) == dataItem.HontaiInfo.SHIAGE_NM_GEDAN).Select((SOLREMEX.DataObject.UserDataType.UdtMstGakushuInf A) => A.KAMOKU_CD_KBN).FirstOrDefault();
							// A null result leaves the existing KAMOKU_CD_KBN unchanged.
							if (iKAMOKU_CD.HasValue)
							{
								dataItem.HontaiInfo.KAMOKU_CD_KBN = iKAMOKU_CD;
								// Refresh redraws the grid so the filled-in code shows without
								// waiting for another repaint.
								this.meisaiGrid.MultiRow.Refresh();
							}
						}
					}
				}
				else if (selectDataItem3 != null)
				{
					SOLREMEX.DataObject.UserDataType.UdtMokuzaiHontaiKikakuInf kikaku = dataItem.KikakuInfo;
					kikaku.KIKAKU_NM_CD_KBN_KAMOKU = selectDataItem3.KAMOKU_CD_KBN;
					kikaku.KIKAKU_NM_CD_KBN_KIKAKU = selectDataItem3.KIKAKU_CD_KBN;
					kikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(selectDataItem3.KIKAKU_NM_JODAN, this.vmMokuzaiLandania.KikakuJodanMaxLength);
					kikaku.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(selectDataItem3.KIKAKU_NM_GEDAN, this.vmMokuzaiLandania.KikakuGedanMaxLength);
				}
				// Runs for every SHIAGE_CD or KIKAKU_CD pick, even when the object matched neither
				// type.
				this.meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT, this.meisaiGrid.CurrentRow.Index);
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KAMOKU_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf selectDataItem4 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf;
				if (selectDataItem4 != null)
				{
					// The KAMOKU, SHUKEI and TANI branches set only one field and do not call
					// setRowCellState.
					dataItem.HontaiInfo.KAMOKU_CD_KBN = selectDataItem4.KAMOKU_CD_KBN;
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHUKEI_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf selectDataItem5 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf;
				if (selectDataItem5 != null)
				{
					dataItem.HontaiInfo.SHUKEI_CD_KBN = selectDataItem5.SHUKEI_CD_KBN;
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.TANI_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstTaniInf selectDataItem6 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstTaniInf;
				if (selectDataItem6 != null)
				{
					dataItem.HontaiInfo.TANI_CD = selectDataItem6.TANI_CD;
				}
			}
			// Same undo recording as heyaGrid, but under focus MEISAI with meisaiEditStartValues
			// and the meisaiGrid row.
			if (true == this.landaniaRedoUndoBufferCreate(SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.MEISAI, SOLREMEX.ViewEnum.H100_OPERATION.LOV_SELECT, activeSectionIndex, this.meisaiEditStartValues, this.meisaiGrid.MultiRow.Rows[activeSectionIndex].Cells, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem redoItem, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem untoItem))
			{
				untoItem.StartIndex = (redoItem.StartIndex = this.meisaiGrid.CurrentRow == null ? 1 : this.meisaiGrid.CurrentRow.Index);
				untoItem.StartFieldIndex = (redoItem.StartFieldIndex = -1);
				this.mokuzaiRedoUndoBuffer.UndoPushReserve(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					redoItem
				});
				this.mokuzaiRedoUndoBuffer.UndoPushCollect(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					untoItem
				});
				this.isChanged = true;
			}
		}

		/// <summary>
		/// Applies a master pick to the active tosoGrid record, writing to TosoInfo or TosoKikaku,
		/// records an undo step under focus TOSO, and refreshes the mark on shiage rows.
		/// </summary>
		private void reflectionSelectDataToso(SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU shubetsu, object selectData)
		{
			SOLREMEX.DataObject.ViewModel.VmMokuzaiTosoMergeInf dataItem = this.tosoGrid.QueryActiveRecordData<SOLREMEX.DataObject.ViewModel.VmMokuzaiTosoMergeInf>();
			int activeSectionIndex = this.tosoGrid.CurrentRow.Index;
			if (dataItem == null)
			{
				return;
			}
			// On any row after index 0 a shiage entry is refused outright; the return comes before
			// the snapshot, so nothing is changed or recorded. KIKAKU entries are still accepted
			// on every row.
			if (activeSectionIndex > 0 && (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHIAGE_CD || shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KIKAKU_CD) && selectData is SOLREMEX.DataObject.UserDataType.UdtMstShiageNmInf)
			{
				return;
			}
			CellCollection targetCells = this.tosoGrid.MultiRow.Rows[activeSectionIndex].Cells;
			int t_cell_num = targetCells.Count;
			for (int i = 0; i < t_cell_num; i++)
			{
				this.tosoEditStartValues[i] = targetCells[i].Value;
			}
			if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHIAGE_CD || shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KIKAKU_CD)
			{
				// Shiage entries go into TosoInfo while kikaku entries go into the separate
				// TosoKikaku object, using the same byte-length limits as the meisai path.
				if (selectData is SOLREMEX.DataObject.UserDataType.UdtMstShiageNmInf selectDataItem)
				{
					dataItem.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU = selectDataItem.KAMOKU_CD_KBN;
					dataItem.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE = selectDataItem.SHIAGE_NM_CD_KBN;
					dataItem.TosoInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(selectDataItem.SHIAGE_NM_JODAN, this.vmMokuzaiLandania.ShiageJodanMaxLength);
					dataItem.TosoInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(selectDataItem.SHIAGE_NM_GEDAN, this.vmMokuzaiLandania.ShiageGedanMaxLength);
				}
				else if (selectData is SOLREMEX.DataObject.UserDataType.UdtMstKikakuNmInf selectDataItem2)
				{
					dataItem.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU = selectDataItem2.KAMOKU_CD_KBN;
					dataItem.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU = selectDataItem2.KIKAKU_CD_KBN;
					dataItem.TosoKikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(selectDataItem2.KIKAKU_NM_JODAN, this.vmMokuzaiLandania.KikakuJodanMaxLength);
					dataItem.TosoKikaku.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(selectDataItem2.KIKAKU_NM_GEDAN, this.vmMokuzaiLandania.KikakuGedanMaxLength);
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KAMOKU_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf selectDataItem3 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf;
				if (selectDataItem3 != null)
				{
					dataItem.TosoInfo.KAMOKU_CD_KBN = selectDataItem3.KAMOKU_CD_KBN;
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHUKEI_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf selectDataItem4 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf;
				if (selectDataItem4 != null)
				{
					dataItem.TosoInfo.SHUKEI_CD_KBN = selectDataItem4.SHUKEI_CD_KBN;
				}
			}
			else if (shubetsu == SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.TANI_CD)
			{
				SOLREMEX.DataObject.UserDataType.UdtMstTaniInf selectDataItem5 = selectData as SOLREMEX.DataObject.UserDataType.UdtMstTaniInf;
				if (selectDataItem5 != null)
				{
					dataItem.TosoInfo.TANI_CD = selectDataItem5.TANI_CD;
				}
			}
			// Records the change under focus TOSO with the snapshot from tosoEditStartValues.
			if (true == this.landaniaRedoUndoBufferCreate(SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.TOSO, SOLREMEX.ViewEnum.H100_OPERATION.LOV_SELECT, activeSectionIndex, this.tosoEditStartValues, this.tosoGrid.MultiRow.Rows[activeSectionIndex].Cells, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem redoItem, out SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem untoItem))
			{
				untoItem.StartIndex = (redoItem.StartIndex = this.tosoGrid.CurrentRow == null ? 1 : this.tosoGrid.CurrentRow.Index);
				untoItem.StartFieldIndex = (redoItem.StartFieldIndex = -1);
				this.mokuzaiRedoUndoBuffer.UndoPushReserve(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					redoItem
				});
				this.mokuzaiRedoUndoBuffer.UndoPushCollect(new SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]
				{
					untoItem
				});
				this.isChanged = true;
			}
			// settingTosoMark runs for shiage rows whether or not an undo entry was created.
			if (dataItem.IsShiageRow)
			{
				this.settingTosoMark(dataItem);
			}
		}

		/// <summary>
		/// Supplies the logical focus, the edit permissions, the name length limits and GakushuList
		/// read by the methods here.
		/// </summary>
		private SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania vmMokuzaiLandania
		{
			get;
			set;
		}

		/// <summary>
		/// COM_HEYA_NM_CD_FLG from here decides whether a HEYA_CD pick also overwrites HEYA_NO.
		/// </summary>
		private SOLREMEX.DataObject.UserDataType.UdtMstComOptionInf comOption
		{
			get;
			set;
		}

		private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf> calcConditonOptionInfo
		{
			get;
			set;
		}

		private IList<VmCodeNamePair<string, string>> checkCalcFloorList
		{
			get;
			set;
		}

		private SOLREMEX.DataObject.WebService.WsMokuzaiHeyaKey wsMokuzaiHeyaKey
		{
			get;
			set;
		}

		private SOLREMEX.DataObject.WebService.WsMokuzaiLandaniaInf wsLandaniaQuery
		{
			get;
			set;
		}

		private bool isFirst
		{
			get;
			set;
		}

		/// <summary>
		/// Internal so other code can read it; the methods here set it only to true and never clear
		/// it.
		/// </summary>
		internal bool isChanged
		{
			get;
			set;
		}

		private bool isTreeItemSecectionProcessing
		{
			get;
			set;
		}

		private ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaTreeInf> selectionTreeItem
		{
			get;
			set;
		}

		private bool treeItemSecectionCanceling
		{
			get;
			set;
		}

		private bool isFilterOn
		{
			get;
			set;
		}

		private H100_001_MokuzaiLandania.TREE_UPDATE_FACTOR? isFactor
		{
			get;
			set;
		}

		private ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtMokuzaiHeyaTreeInf> saveSelectTree
		{
			get;
			set;
		}

		private int? maxNarabijun
		{
			get;
			set;
		}

		private bool canClosing
		{
			get;
			set;
		}

		/// <summary>
		/// Publicly readable, but only this class can assign it.
		/// </summary>
		public int? EditMokuzaiHeyaNo
		{
			get;
			private set;
		}

		private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstErrInf> mstErrorFile
		{
			get;
			set;
		}

		private SOLREMEX.ViewEnum.H100_DISPLAY_MODE displayModeSetting
		{
			get;
			set;
		}

		private SOLREMEX.ViewEnum.H100_DISPLAY_MODE baseDisplayModeSetting
		{
			get;
			set;
		}

		/// <summary>
		/// Per-grid column settings, keyed first by display mode and then by an int key.
		/// </summary>
		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, SOLREMEX.DataObject.DObject.DObjColumnSetting>> heyaColumnSetting
		{
			get;
			set;
		}

		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, SOLREMEX.DataObject.DObject.DObjColumnSetting>> meisaiColumnSetting
		{
			get;
			set;
		}

		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, SOLREMEX.DataObject.DObject.DObjColumnSetting>> tosoColumnSetting
		{
			get;
			set;
		}

		/// <summary>
		/// Base column widths per grid, keyed the same way as the column settings.
		/// </summary>
		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, double>> heyaBaseColumnWidthSetting
		{
			get;
			set;
		}

		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, double>> meisaiBaseColumnWidthSetting
		{
			get;
			set;
		}

		private Dictionary<SOLREMEX.ViewEnum.H100_DISPLAY_MODE, Dictionary<int, double>> tosoBaseColumnWidthSetting
		{
			get;
			set;
		}

		private Z680_001_EditShortCutKey editShortCutKey
		{
			get;
			set;
		}

		public List<VmEditShortCutKeyInf> vmEditShortCutKeyList
		{
			get;
			set;
		}

		public List<VmEditShortCutKeyCommand> editShortCutKeyCommandList
		{
			get;
			set;
		}

		private CellValueEditorUtility heyaListGridCellValueEditorHelper
		{
			get;
			set;
		}

		private CellValueEditorUtility heyaGridCellValueEditorHelper
		{
			get;
			set;
		}

		private CellValueEditorUtility meisaiGridCellValueEditorHelper
		{
			get;
			set;
		}

		private CellValueEditorUtility tosoGridCellValueEditorHelper
		{
			get;
			set;
		}

		/// <summary>
		/// Pre-edit snapshot buffers, one per grid, filled by index from the active row's cells
		/// before a pick is applied and then handed to landaniaRedoUndoBufferCreate.
		/// </summary>
		public IList<object> heyaEditStartValues
		{
			get;
			set;
		}

		public IList<object> meisaiEditStartValues
		{
			get;
			set;
		}

		public IList<object> tosoEditStartValues
		{
			get;
			set;
		}

		/// <summary>
		/// Each stack entry is an array of items, which is why single items are wrapped in
		/// one-element arrays when pushed.
		/// </summary>
		public RedoUndoStack<SOLREMEX.DataObject.DObject.DObjMokuzaiLandaniaRedoUndoItem[]> mokuzaiRedoUndoBuffer
		{
			get;
			set;
		}

		/// <summary>
		/// Its VmMenu.IsGakushuMasterTorokuAri flag turns the KAMOKU lookup in
		/// reflectionSelectDataLandania on or off.
		/// </summary>
		public C010_001_ProcessMenu processMenu
		{
			get;
			set;
		}

		/// <summary>
		/// Returns the master kind of the active cell in the grid matching the current logical
		/// focus, or null when editing is not allowed there or the focus is some other value.
		/// </summary>
		private SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU? getMasterShubetsuForActiveCell()
		{
			switch (this.vmMokuzaiLandania.LogicalFocus)
			{
			case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST:
				// The HEYA_LIST case is gated by AllowEditHeya, while HEYA, LANDANIA and TOSO are
				// all gated by AllowEditLandania.
				if (this.vmMokuzaiLandania.AllowEditHeya)
				{
					return this.heyaListGrid.GetMasterMeshoKbn();
				}
				break;
			case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA:
				if (this.vmMokuzaiLandania.AllowEditLandania)
				{
					return this.heyaGrid.GetMasterMeshoKbn();
				}
				break;
			case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:
				if (this.vmMokuzaiLandania.AllowEditLandania)
				{
					return this.meisaiGrid.GetMasterMeshoKbn();
				}
				break;
			case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.TOSO:
				if (this.vmMokuzaiLandania.AllowEditLandania)
				{
					return this.tosoGrid.GetMasterMeshoKbn();
				}
				break;
			}
			return null;
		}

		/// <summary>
		/// Reloads master data only when ReloadMasterDataCommand_CanExecute allows it; otherwise
		/// the call does nothing.
		/// </summary>
		public void UpdateMeishoData()
		{
			if (this.ReloadMasterDataCommand_CanExecute(null))
			{
				this.ReloadMasterDataCommand_Execute(null);
			}
		}
	}
}
