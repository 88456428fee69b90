/*
 * Partial code of a ribbon window: a static entry point that opens the window through
 * ShowWindowAsync, and a receiver for values sent in with a master kind. A received value must
 * pass three checks before it reaches any grid: the logical focus must allow it, the active cell
 * must map to a master kind, and that kind, converted to a name-master kind, must equal the one
 * sent. The logical focus then picks one of four grids. In that grid the edit is ended, the value
 * is written in, and editing starts again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Resources;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.WindowsForm;
using WinForm = System.Windows.Forms;

using SOLRADOR;

using Infragistics.Windows.Editors;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using System.Windows.Forms;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

using PRINELIX;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {

        private bool fromProofError { get; set; }

        private List<ObservableCollection<VmMokuzaiTosoMergeInf>> tosoCopyData { get; set; }

        private bool isTosoCellProcess { get; set; }



        private const int SHIAGE_KUBUN_MIN = 11;
        private const int SHIAGE_KUBUN_MAX = 999;
        private const int NARABI_JUN_START_VALUE = 1;
        private const int EDA_NO_START_VALUE = 1;
        private const int KARI_NO_START_VALUE = 10000;

        private const int HITOMATOME = 2;

        private const string EH100_009_PARAM = "階Sと";

        private const char BRIMENIX_B = 'B';
        private const char BRIMENIX_P = 'P';

        private const char TREE_HEYA_NO_PAD = '　';



        /// <summary>
        /// Awaits ShowWindowAsync with the process menu and the flag, and returns the window it
        /// yields. fromProofError is false unless a caller sets it.
        /// </summary>
        public static async Task<H100_001_MokuzaiLandania> Execute(C010_001_ProcessMenu processMenu, bool fromProofError = false)
        {
            return await ShowWindowAsync(processMenu, fromProofError);
        }



        /// <summary>
        /// 部屋一覧を編集できるかどうか（排他状態）を返す
        /// </summary>
        /// <returns></returns>
        private async Task<bool> HaitaChkHeyaIchiran()
        {
            // 部屋一覧の排他制御を行い、他のユーザーによるロック状態を確認する
            return await this.getData();
        }




        // データ受け渡し処理
        public void SelectDataReceived(SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // The focused area must accept this kind of processing; otherwise the value is
            // ignored.
            if (!isKickableCoProcess(vmMokuzaiLandania.LogicalFocus))
            {
                return;
            }

            // A null result means the active cell has no master kind, so there is nowhere to put
            // the value.
            var mShubetsu = getMasterShubetsuForActiveCell();
            if (mShubetsu == null)
            {
                return;
            }

            var mShubetsuAsMeishoMaster =
                convertToMeishoMasterShubetsu(mShubetsu.Value);
            // A failed conversion, or a kind that differs from the sender's, drops the value. This
            // keeps a value of one master kind out of a cell that expects another.
            if (mShubetsuAsMeishoMaster == null || masterShubetsu != mShubetsuAsMeishoMaster) return;

            switch (vmMokuzaiLandania.LogicalFocus)
            {
                // 配置区分一覧
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST:

                    // Pending edits are committed first. The value is written only if EndEdit
                    // succeeds, and BeginEdit(true) then reopens editing on the cell. If EndEdit
                    // fails, the value is dropped and the grid is left unchanged.
                    if (heyaListGrid.MultiRow.EndEdit())
                    {
                        reflectionSelectDataHeyaList(mShubetsu.Value, selectData);
                        heyaListGrid.MultiRow.BeginEdit(true);
                    }
                    break;

                // 部屋情報
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA:

                    if (heyaGrid.MultiRow.EndEdit())
                    {
                        reflectionSelectDataHeyaInf(mShubetsu.Value, selectData);
                        heyaGrid.MultiRow.BeginEdit(true);
                    }
                    break;

                // 木材拾い
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:

                    if (meisaiGrid.MultiRow.EndEdit())
                    {
                        reflectionSelectDataLandania(mShubetsu.Value, selectData);
                        meisaiGrid.MultiRow.BeginEdit(true);
                    }
                    break;

                // 塗装面積
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.TOSO:

                    if (tosoGrid.MultiRow.EndEdit())
                    {
                        reflectionSelectDataToso(mShubetsu.Value, selectData);
                        tosoGrid.MultiRow.BeginEdit(true);
                    }
                    break;

                // For any other logical focus the received value is discarded.
                default:
                    break;
            }
        }
    }
}
