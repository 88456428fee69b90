/*
 * Validates the room (heya) input and the detail (landania) rows, then builds the room change set
 * sent to the web service. errorCheckHeyaData and errorCheckLandaniaData show a message and move
 * focus to the offending grid cell on failure. createHeyaUpdateData sets UPDATE_CD and NARABI_JUN
 * on each room and also collects saved rooms that are no longer listed. It fills ws.HeyaInf only
 * when at least one row changed.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;
using SOLRADOR;
using PRINELIX;
using K_FN_CLIENT.Resource;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using GrapeCity.Win.MultiRow;
using DRAROVO;
using System.Net.Http;
using System.Windows.Forms.Integration;
using K_FN_CLIENT.WindowsForm;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns false to stop saving. A blank room is accepted as a deletion ("D") unless live
        /// detail rows exist and the user answers No to the confirmation.
        /// </summary>
        private bool errorCheckHeyaData(UdtMokuzaiHeyaInf heyaData)
        {
            if (MokuzaiLandaniaModeler.IsBlankHeyaInf(heyaData, vmMokuzaiLandania.NaigaiKubunSave, true))
            {
                IEnumerable<VmMokuzaiLandaniaMergeInf> alivedList = MokuzaiLandaniaModeler.FilterAlivedLandaniaMerge(vmMokuzaiLandania.LandaniaList);
                // The question is only asked when live detail rows exist; with none, a blank room
                // is marked for deletion without asking.
                if (alivedList.Any()
                    && MessageBox.Show(this, Message.QH100_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    heyaGrid.setNewHeyaActiveCell(heyaGrid.MultiRow.Rows[0].Cells[1]);
                    winFormsHostHeyaGrid.Focus();
                    return false;
                }
                heyaData.UPDATE_CD = "D";
                return true;
            }

            // A room that is not blank must have HEYA_NO; focus moves to the cell whose name
            // matches the template's HeyaNoColNm in the first row.
            if (!heyaData.HEYA_NO.HasValue)
            {
                MessageBox.Show(this, Message.EH100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                GrapeCity.Win.MultiRow.Row row = heyaGrid.MultiRow.Rows[0];
                GrapeCity.Win.MultiRow.Cell heyaNoCell = row.Cells.Cast<GrapeCity.Win.MultiRow.Cell>()
                    .Where(a => a.Name == heyaGrid.template.HeyaNoColNm).First();
                heyaGrid.setNewHeyaActiveCell(heyaNoCell);
                winFormsHostHeyaGrid.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the cell to focus after showing an error, or null when the modeler reports NONE.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell errorCheckLandaniaData()
        {
            GrapeCity.Win.MultiRow.Cell errorCell = null;
            IEnumerable<VmMokuzaiLandaniaMergeInf> alivedList = MokuzaiLandaniaModeler.FilterAlivedLandaniaMerge(vmMokuzaiLandania.LandaniaList);
            VmMokuzaiLandaniaMergeInf errorLandania = null;
            H100_HONTAI_KIND kind = H100_HONTAI_KIND.NONE;
            if ((kind = MokuzaiLandaniaModeler.IsDecomposableLandaniaMerge(alivedList, out errorLandania)) != H100_HONTAI_KIND.NONE)
            {
                int index = -1;
                int count = 0;
                // The index is searched by reference in the full LandaniaList, not in the filtered
                // live list, so it matches the row position in meisaiGrid.
                foreach (VmMokuzaiLandaniaMergeInf landania in vmMokuzaiLandania.LandaniaList)
                {
                    if (ReferenceEquals(landania, errorLandania))
                    {
                        index = count;
                        break;
                    }
                    count++;
                }
                // errorCell stays null when the row index is outside meisaiGrid.RowCount, so a
                // null return does not by itself mean no error was shown.
                if (-1 < index && index < meisaiGrid.RowCount)
                {
                    errorCell = meisaiGrid.getMeisaiGridSidesCell(index, true);
                }
                MessageBox.Show(this, kind == H100_HONTAI_KIND.HONTAI ? Message.EH100_011 : Message.EH100_012, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return errorCell;
            }
            return null;
        }

        /// <summary>
        /// Returns false when no tree node is selected or nothing changed; otherwise ws.HeyaInf
        /// holds the changed rows.
        /// </summary>
        private bool createHeyaUpdateData(WsMokuzaiLandaniaInf ws, IEnumerable<UdtMokuzaiHeyaInf> heyaList)
        {
            string brimenixName = vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.GAIBU ? Display.TXT_GAIBU_BRIMENIX
                : vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.ZATSU ? Display.TXT_ZATSU_BRIMENIX
                : null;
            if (brimenixName != null)
            {
                MokuzaiLandaniaModeler.AdjustHeya(heyaList, brimenixName);
            }

            if (vmMokuzaiLandania.SelectedTreeInf == null)
            {
                return false;
            }

            // In append mode, which applies when the filter is on or the node's DATA_KAISO is not
            // 0, existing order is kept and only new rows are numbered, continuing from
            // maxNarabijun.
            bool isAppend = isFilterOn || vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO != 0;
            int narabijun = 0;
            int nextNarabijun = maxNarabijun.Value;
            int? kariNo = KARI_NO_START_VALUE;
            List<UdtMokuzaiHeyaInf> updateList = new List<UdtMokuzaiHeyaInf>();

            foreach (UdtMokuzaiHeyaInf heya in heyaList)
            {
                bool isUpdate = false;
                if (!isAppend)
                {
                    // In full mode every row is renumbered 1, 2, 3 in list order; for example, a
                    // row at position 2 with NARABI_JUN 5 is marked "U" and gets 2.
                    narabijun++;
                }

                // "Z" rows become inserts and get temporary numbers counting up from
                // KARI_NO_START_VALUE.
                if (heya.UPDATE_CD == "Z")
                {
                    heya.UPDATE_CD = "I";
                    heya.KARI_MOKUZAI_HEYA_NO = kariNo++;
                    isUpdate = true;
                }
                else if (MokuzaiLandaniaModeler.IsChangedHeya(heya, vmMokuzaiLandania.HeyaListSave))
                {
                    // When IsChangedHeya returns true, the row is marked "U" only in full mode and
                    // only when its position differs from NARABI_JUN.
                    if (!isAppend && heya.NARABI_JUN != narabijun)
                    {
                        heya.UPDATE_CD = "U";
                        isUpdate = true;
                    }
                }
                else
                {
                    heya.UPDATE_CD = "U";
                    isUpdate = true;
                }

                if (isUpdate)
                {
                    if (isAppend)
                    {
                        if (heya.UPDATE_CD == "I")
                        {
                            // For example, with maxNarabijun at 10, two inserts get 10 and 11.
                            heya.NARABI_JUN = nextNarabijun++;
                        }
                    }
                    else
                    {
                        heya.NARABI_JUN = narabijun;
                    }
                    updateList.Add(heya);
                }
            }

            // A saved room whose MOKUZAI_HEYA_NO no longer appears in heyaList is sent as a
            // deletion.
            foreach (UdtMokuzaiHeyaInf originalHeya in vmMokuzaiLandania.HeyaListSave)
            {
                if (!heyaList.Where(a => a.MOKUZAI_HEYA_NO == originalHeya.MOKUZAI_HEYA_NO).Any())
                {
                    originalHeya.UPDATE_CD = "D";
                    updateList.Add(originalHeya);
                }
            }

            if (!updateList.Any())
            {
                return false;
            }

            ws.HeyaInf = updateList;
            return true;
        }
    }
}
