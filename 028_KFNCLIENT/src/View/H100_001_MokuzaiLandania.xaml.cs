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
using K_FN_CLIENT.CS;
using K_FN_CLIENT.CS.Dialog;
using K_FN_CLIENT.CS.ViewModel;
using K_FN_CLIENT.WindowsForm;
using K_FN_PDF;
using WinForm = System.Windows.Forms;

using SOLRADOR;

using Infragistics.Windows.Editors;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Base;
using RALVELOR;
using System.Windows.Forms;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.Map;
using SOLREMEX.DataObject.Generated;
using SOLREMEX.DataAccess;
using SOLREMEX.Logic;
using SOLREMEX.ViewEnum;

using KBYCMN;
using KCOLLE;
using SMCOLAXC;
using PRINELIX;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        private VmMokuzaiLandania vmMokuzaiLandania { get; set; }
        public C010_001_ProcessMenu processMenu { get; set; }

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



        public static async Task<H100_001_MokuzaiLandania> Execute(C010_001_ProcessMenu processMenu, bool fromProofError = false)
        {
            await Task.Yield();

            H100_001_MokuzaiLandania wnd = new H100_001_MokuzaiLandania();

            wnd.processMenu = processMenu;
            wnd.fromProofError = fromProofError;

            return wnd;
        }



        /// <summary>
        /// 配置一覧タブを表示するかどうかをoutput
        /// </summary>
        /// <returns></returns>
        private async Task<bool> HaitaChkHeyaIchiran()
        {
            UdtMstBukkenInf mstBukkenInf = new UdtMstBukkenInf();

            VmDbException dbEx;

            using (var dao = new BukkenDataAccess())
            {
                dbEx = dao.FindMstBukkenInf(processMenu.UserInf, ref mstBukkenInf);

                if (dbEx != null)
                {
                    throw new DispatchException("物件情報取得", new string[] { "物件情報マスタの取得に失敗しました。" }, ErrorMsgAppend.EXCEPTION_OCCURED_MSG + dbEx.Message);
                }
            }

            if (mstBukkenInf.EigyoShoruikanriFlg.GetValueOrDefault() == (int)SOLREMEX.ViewEnum.K_FN_APPROVE_FLG.APPROVE)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 制御フォームを起動したときの動作
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        private static async Task<bool> callHaiaControl(Window owner, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN lockKbn, SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN excusionKbn, int? naigaiKbn)
        {
            H100_003_HeyaGrp.UserTransition transition;

            H100_003_HeyaGrp haiaControlForm = new H100_003_HeyaGrp(((H100_001_MokuzaiLandania)owner).processMenu, lockKbn, excusionKbn, naigaiKbn);
            bool haiaCtrlDialogResult = await DialogUtil.ShowModalAsync(haiaControlForm, owner);

            if (haiaCtrlDialogResult &&
                haiaControlForm.buttonState == H100_003_HeyaGrp.ButtonState.ButtonKakutei)
            {
                await haiaControlForm.VmH100HeyaGrp.InitTask;

                transition = new H100_003_HeyaGrp.UserTransition(haiaControlForm.VmH100HeyaGrp.HaiaControlLogic, haiaControlForm.VmH100HeyaGrp.BunruiKaisoLogic, naigaiKbn);
                if (transition != null)
                {
                    View.K_FN_BIM_IMPORT_IN.H402_001_HeyaGrpBim bimHaiaListForm = new View.K_FN_BIM_IMPORT_IN.H402_001_HeyaGrpBim(((H100_001_MokuzaiLandania)owner).processMenu, transition, naigaiKbn);
                    bool bimHaiaListDialogResult = await DialogUtil.ShowModalAsync(bimHaiaListForm, owner);

                    // BIMデータ用配置一覧の強制終了処理のエラー
                    if (bimHaiaListForm.VmH402HeyaGrpBim.HasError)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return haiaCtrlDialogResult;
        }



        // データ受け渡し処理
        public void SelectDataReceived(SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            if (!isKickableCoProcess(vmMokuzaiLandania.LogicalFocus))
            {
                return;
            }

            var mShubetsu = getMasterShubetsuForActiveCell();
            if (mShubetsu == null)
            {
                return;
            }

            var mShubetsuAsMeishoMaster =
                convertToMeishoMasterShubetsu(mShubetsu.Value);
            if (mShubetsuAsMeishoMaster == null || masterShubetsu != mShubetsuAsMeishoMaster) return;

            switch (vmMokuzaiLandania.LogicalFocus)
            {
                // 配置区分一覧
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST:

                    if (heyaListGrid.MultiRow.EndEdit())
                    {
                        reflectionSelectDataHeyaList(mShubetsu.Value, selectData);
                        heyaListGrid.MultiRow.BeginEdit(true);
                    }
                    break;

                // 部屋情報
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_INF_LIST:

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

                default:
                    break;
            }
        }
    }
}
