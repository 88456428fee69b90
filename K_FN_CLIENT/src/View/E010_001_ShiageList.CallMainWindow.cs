/*
 * Builds, configures and opens the unit-price input list window, and supplies small predicates,
 * sort keys and projections for the rest of the class. callMainWindow takes a lock for BUIBETU and
 * RENDO_KAIJO calls, then creates the window and stores the connection and call parameters. It
 * sets edit flags on the view model taken from DataContext and runs commonExecute to load data.
 * Only then does it adjust edit mode, ribbon visibility and Topmost, and show the window
 * non-modally. A failed lock or a failed data load returns null instead of a window.
 * IsBlankShiageListGridInf decides, for each check category, whether a list row is blank.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Windows;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算 - 内訳書I/F - 単価入力一覧画面
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region Main

        /// <summary>
        /// 単価入力一覧画面を起動する
        /// </summary>
        /// <param name="callKbn"></param>
        /// <param name="buiCd"></param>
        /// <param name="shiageCd"></param>
        /// <param name="parent"></param>
        /// <param name="processMenu"></param>
        /// <param name="otherConnection"></param>
        /// <param name="motoGakushuInf"></param>
        /// <param name="costBim"></param>
        /// <returns></returns>
        public static async Task<E010_001_ShiageList> callMainWindow(FnCommonConstant.CALL_KBN callKbn, int? buiCd, string shiageCd, Window parent, C010_001_ProcessMenu processMenu, WsQueryBukenBase otherConnection, IEnumerable<UdtMstGakushuInf> motoGakushuInf, bool costBim)
        {
            //// 編集権限 ////
            bool editAuthority = true;

            //// 内訳別単価表起動 or 連動解除時なら排他処理 ////
            if (callKbn == FnCommonConstant.CALL_KBN.BUIBETU || callKbn == FnCommonConstant.CALL_KBN.RENDO_KAIJO)
            {
                // Only BUIBETU and RENDO_KAIJO calls reach this lock. A null result, a null
                // Status, or Status 2 or 3 ends the call at once, while Status 1 is handled
                // differently for each call kind below.
                UdtHaitaStatus exUhs = await E010_001_ShiageList.Exclusion(callKbn, FnCommonConstant.LOCK_KBN.SHIAGE);
                //// 排他失敗？ ////
                if (exUhs == null ||
                    exUhs.Status == null ||
                    exUhs.Status == 3 ||
                    exUhs.Status == 2)
                {
                    // A null return means no window was created, so callers must check for null
                    // before using the result.
                    return null;
                }
                //// 内訳別単価表起動で他で排他されている ////
                if (callKbn == FnCommonConstant.CALL_KBN.BUIBETU && exUhs.Status == 1)
                {
                    // With Status 1, a BUIBETU call opens nothing.
                    return null;
                }
                //// 連動解除で他で排他されている -> 表示のみ ////
                if (callKbn == FnCommonConstant.CALL_KBN.RENDO_KAIJO && exUhs.Status == 1)
                {
                    // For RENDO_KAIJO the window still opens, but this false value later sets
                    // AllowEdit, DispExclusionFlg and EditModeFlg, so the window starts read-only
                    // and has no edit-mode button.
                    editAuthority = false;
                }
            }

            // The window is constructed before any data is loaded, and its XAML controls and
            // DataContext are used below before commonExecute runs.
            E010_001_ShiageList inputWindow = new E010_001_ShiageList();

            #region データベース接続情報の格納
            if (otherConnection != null)
            {
                //入力されているデータベース情報を代入する
                inputWindow.QueryBukenBase = otherConnection;
                // The learning master is stored only with a supplied connection; on the
                // default-connection path motoBukenGakushuMst keeps its initial value.
                inputWindow.motoBukenGakushuMst = motoGakushuInf;
            }
            else
            {
                //デフォルトのデータベース情報を代入する
                inputWindow.QueryBukenBase = new WsQueryBukenBase
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                };

                //// 表示専用で呼ばれた場合は、積算ではなく、内訳書の単価表を表示
                if (callKbn == FnCommonConstant.CALL_KBN.TANKA_HYOJI || callKbn == FnCommonConstant.CALL_KBN.BUIBETU)
                {
                    // The rule for TANKA_HYOJI and BUIBETU applies only when no connection was
                    // passed in, because a supplied connection keeps its own BukenName.
                    inputWindow.QueryBukenBase.BukenName = null;
                }
                else
                {
                    // When no building is selected, BukenName stays null rather than throwing.
                    inputWindow.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                }
            }
            #endregion

            inputWindow.paramCallKbn = callKbn;
            inputWindow.paramBuiCd = buiCd;
            // The code is trimmed and null is kept, so " A01 " is stored as "A01".
            inputWindow.paramShiageCd = shiageCd == null ? null : shiageCd.Trim();
            inputWindow.paramParent = parent;
            inputWindow.paramProcessMenu = processMenu;
            // This keeps the caller's original argument, which can be null, even though
            // QueryBukenBase above always holds a connection object.
            inputWindow.paramOtherConnection = otherConnection;
            inputWindow.paramCostBim = costBim;

            // ViewModelを取得。
            inputWindow.vmShiageList = (VmShiageList)inputWindow.DataContext;// 20130909

            //// 編集権限 ////
            inputWindow.vmShiageList.AllowEdit = editAuthority;
            //　編集権限で 編集モードボタンの表示を切り替える
            inputWindow.vmShiageList.DispExclusionFlg = editAuthority;
            //// 初回表示時の編集モード ////
            inputWindow.vmShiageList.EditModeFlg = editAuthority;

            // 照査単価表示専用
            inputWindow.vmShiageList.ShiageListSanshoFlg = false;
            // ShiageListSanshoFlg is reset to false first, so only a SANSHO call leaves it true.
            if (callKbn == FnCommonConstant.CALL_KBN.SANSHO)
            {
                inputWindow.vmShiageList.ShiageListSanshoFlg = true;
            }

            if (inputWindow.paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO)
            {
                // Outside SANSHO mode, the building combo box gets focus and opens its drop-down
                // before the data load.
                inputWindow.cmbBui.Focus();
                inputWindow.cmbBui.IsDropDownOpen = true;
            }

            /* 画面表示前のデータセット処理 */
            if (!(await inputWindow.commonExecute(inputWindow)))
            {
                // A failed data load abandons the already constructed window without showing it.
                return null;
            }

            /* 照査・表示専用・ユニットコストからの起動ならば、編集モードを無効化 */
            if ((inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.SANSHO) ||
                (inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.TANKA_HYOJI) ||
                (inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.UC))         /* ユニットコストからの起動*/
            {
                // These call kinds never take the lock, so editAuthority is still true here. For
                // example, a TANKA_HYOJI call sets EditModeFlg to true above, and this call is
                // what switches edit mode off.
                inputWindow.changeSelectEditMode(false);
            }

            // 照査時はボタンを非表示
            if ((inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.SANSHO) && !inputWindow.vmShiageList.DispExclusionFlg)
            {
                // For SANSHO, DispExclusionFlg was set true before commonExecute, so the button is
                // hidden only if later code cleared that flag.
                inputWindow.editMode.Visibility = System.Windows.Visibility.Collapsed;    // 編集モードに切替ボタン非表示
            }

            // PDFボタンの表示
            if (DObjClientUserInfo.Instance.CanReadPDF)
            {
                // The PDF group and button appear only for users who can read PDFs.
                inputWindow.functionGroup3.Visibility = Visibility.Visible;

                // PDFボタン
                inputWindow.ribbonPdf.Visibility = Visibility.Visible;
                // The button is visible but starts disabled here.
                inputWindow.ribbonPdf.IsEnabled = false;            //　2015/07/22 MA対応
            }
            else
            {
                inputWindow.functionGroup3.Visibility = Visibility.Collapsed;

                // PDFボタン
                inputWindow.ribbonPdf.Visibility = Visibility.Collapsed;
            }

            // 照査からの起動ならば、連動用内訳書IDの設定
            if (callKbn == FnCommonConstant.CALL_KBN.SANSHO)
            {
                // For SANSHO the combo-box handler runs once with a null argument, after the data
                // load and before showing the window.
                await inputWindow.buiComboBoxEvevtProc(null);
            }

            // 照査・表示専用時は画面をトップにする
            if (inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.SANSHO ||
                inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.TANKA_HYOJI)
            {
                // Topmost is set before Show for SANSHO and TANKA_HYOJI, but only after Show for
                // UC.
                inputWindow.Topmost = true;
            }

            // onShowDialog runs before Show. Because Show is non-modal, the method returns while
            // the window stays open.
            inputWindow.onShowDialog();     //20111025

            inputWindow.Show();             //20111025

            // ユニットコストからの場合は画面をトップにして操作を促す
            if ((inputWindow.paramCallKbn == FnCommonConstant.CALL_KBN.UC)) {
                inputWindow.Topmost = true;
            }

            // The caller receives the live, visible window.
            return inputWindow;
        }
        #endregion

        #region  Method

        /// <summary>
        /// An intBuiCdKbn of -1 makes every row match, because the target becomes the row's own
        /// value. Otherwise only exact matches pass; for example, 2 keeps rows whose BUI_CD_KBN is
        /// 2.
        /// </summary>
        private bool IsTargetBuiCdKbnMishiyo(UdtShiageListLandaniaMishiyoRet A)
        {
            int? targetBuiCdKbn = (vmShiageList.intBuiCdKbn == -1) ? A.BUI_CD_KBN : vmShiageList.intBuiCdKbn;
            return A.BUI_CD_KBN == targetBuiCdKbn;
        }

        private static string SelectMishiyoShiageCd(UdtShiageListLandaniaMishiyoRet A)
        {
            return A.SHIAGE_CD;
        }

        /// <summary>
        /// Type flag, inside/outside class, finish class and building class must all match before
        /// the finish codes are compared with compShiageCd. Any single mismatch returns false.
        /// </summary>
        private bool IsTargetBuiShukeiYoko(UdtBuiShukeiYokoInf A)
        {
            if (A.TYPE_BETSU_FLG == paramBuibestuShiageListParam.TypeBetsuFlg)
            {
                if (A.NAIGAI_KBN == paramBuibestuShiageListParam.NaigaiKbn)
                {
                    if (A.SHIAGE_KBN == paramBuibestuShiageListParam.ShiageKbn)
                    {
                        if (A.BUI_CD_KBN == vmShiageList.intBuiCdKbn)
                        {
                            return compShiageCd(A.SHIAGE_CD, vmShiageList.ShiageCode);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// In an ascending sort this key puts rows with a HiddenSortItem first (0) and rows with
        /// null last (1). An empty string counts as set.
        /// </summary>
        private static int GetHiddenSortItemOrder(VmShiageListInf inf)
        {
            int retVal;
            if (inf.HiddenSortItem != null)
            {
                retVal = 0;
            }
            else
            {
                retVal = 1;
            }
            return retVal;
        }

        private static string GetHiddenSortItem(VmShiageListInf inf)
        {
            return inf.HiddenSortItem;
        }

        /// <summary>
        /// A null GYO_NO is not equal to 0, so such rows return false.
        /// </summary>
        private static bool IsGyoNoZero(UdtShiageListInf x)
        {
            return x.GYO_NO == 0;
        }

        /// <summary>
        /// 計算オプション４（工）を取得する
        /// </summary>
        /// <param name="item"></param>
        private static bool IsCalcOption4Ko(UdtMstCalcOptionInf item)
        {
            // Only option code 4 with class 26 qualifies; code 4 with any other class returns
            // false.
            if (item.OPT_CD == 4)
            {
                return item.OPT_KBN == 26;
            }
            return false;
        }

        private static string SelectOptValue1(UdtMstCalcOptionInf item)
        {
            return item.OPT_VALUE_1;
        }

        /// <summary>
        /// These selectors give the keys for ordering by branch number, building class and
        /// SHIAGE_CD_SORT. The Mojijun set below does the same with the character-order code.
        /// </summary>
        private static int? SelectEdaNo(UdtShiageListInf A)
        {
            return A.EDA_NO;
        }
        private static int? SelectBuiCdKbn(UdtShiageListInf A)
        {
            return A.BUI_CD_KBN;
        }
        private static string SelectShiageCdSort(UdtShiageListInf A)
        {
            return A.SHIAGE_CD_SORT;
        }
        private static int? SelectEdaNoForBui(UdtShiageListInf A)
        {
            return A.EDA_NO;
        }
        private static int? SelectBuiCdKbnForMojijun(UdtShiageListInf A)
        {
            return A.BUI_CD_KBN;
        }
        private static string SelectShiageCdMojijun(UdtShiageListInf A)
        {
            return A.SHIAGE_CD_MOJIJUN;
        }
        private static int? SelectEdaNoForMojijun(UdtShiageListInf A)
        {
            return A.EDA_NO;
        }

        private static int? SelectNarabiJun(UdtShiageListKikakuInf x)
        {
            return x.NARABI_JUN;
        }

        /// <summary>
        /// CHK_BLANK.OK is not a listed case, so it reaches the default branch. A row is therefore
        /// not blank if any of its info, detail or item parts has content.
        /// </summary>
        private bool IsNotBlankRow(VmShiageListInf x)
        {
            return !IsBlankShiageListGridInf(x, FnShiageListConstant.CHK_BLANK.OK);
        }

        /// <summary>
        /// IsNullOrEmpty treats "  " as a code, while the blank check uses IsNullOrWhiteSpace and
        /// treats it as blank.
        /// </summary>
        private static bool IsShiageCodeEmpty(VmShiageListInf x)
        {
            return string.IsNullOrEmpty(x.ShiageCode);
        }

        /// <summary>
        /// This uses the same ordering rule as GetHiddenSortItemOrder: rows with a HiddenSortItem
        /// come first.
        /// </summary>
        private static int GetHiddenSortItemOrderForList(VmShiageListInf inf)
        {
            if (inf.HiddenSortItem != null)
            {
                return 0;
            }
            return 1;
        }

        private static string GetHiddenSortItemForList(VmShiageListInf inf)
        {
            return inf.HiddenSortItem;
        }

        /// <summary>
        /// This matches IsNotBlankRow and checks the whole row through the default branch.
        /// </summary>
        private bool IsNotBlankRowForList(VmShiageListInf x)
        {
            return !IsBlankShiageListGridInf(x, FnShiageListConstant.CHK_BLANK.OK);
        }

        /// <summary>
        /// 画面データのクリア
        /// </summary>
        private void ClearDataAction()
        {
            clearData();
        }

        /// <summary>
        /// 仕上リスト行の指定項目が空白か判定する
        /// </summary>
        /// <param name="inf">仕上リスト行</param>
        /// <param name="chkBlank">判定区分</param>
        /// <returns>true:空白</returns>
        public bool IsBlankShiageListGridInf(VmShiageListInf inf, FnShiageListConstant.CHK_BLANK chkBlank)
        {
            // A missing row counts as blank for every category, including SHIYONENDO.
            if (inf == null)
            {
                return true;
            }

            // A null ShiageInf makes name, price and info blank as far as it alone decides. Info
            // is blank only when the code, both name lines, the price, the unit, the place and the
            // note are all empty. For example, a row with only a note still has content.
            var shiage = inf.ShiageInf;
            // 仕上コード
            bool codeBlank = string.IsNullOrWhiteSpace(inf.ShiageCode);
            // 仕上名称
            bool nameBlank = shiage == null || (string.IsNullOrWhiteSpace(shiage.SHIAGE_NM_JODAN) && string.IsNullOrWhiteSpace(shiage.SHIAGE_NM_GEDAN));
            // 単価
            bool priceBlank = shiage == null || !shiage.TANKA.HasValue;
            // 施工情報（仕上情報）
            bool infBlank = codeBlank && nameBlank && priceBlank
                && (shiage == null || (string.IsNullOrWhiteSpace(shiage.TANI_CD) && string.IsNullOrWhiteSpace(shiage.BASHO_NM) && string.IsNullOrWhiteSpace(shiage.BIKO)));
            // 明細（規格情報）
            bool detailBlank = inf.KikakuInf == null
                || (string.IsNullOrWhiteSpace(inf.KikakuInf.KIKAKU_NM_JODAN) && string.IsNullOrWhiteSpace(inf.KikakuInf.KIKAKU_NM_GEDAN));
            // 細目
            bool saimokuBlank = inf.SaimokuInf == null || inf.SaimokuInf.All(x => !x.SAIMOKU.HasValue);

            // The two name categories share one result, and CHK_BLANK_DETAIL and ShiageHoshu both
            // check only the spec lines.
            switch (chkBlank)
            {
                case FnShiageListConstant.CHK_BLANK.ShiageCode:
                    return codeBlank;
                case FnShiageListConstant.CHK_BLANK.ShiageName:
                case FnShiageListConstant.CHK_BLANK.ShiageShiageName:
                    return nameBlank;
                case FnShiageListConstant.CHK_BLANK.ORGPRICE:
                    return priceBlank;
                case FnShiageListConstant.CHK_BLANK.SAIMOKU:
                    return saimokuBlank;
                case FnShiageListConstant.CHK_BLANK.CHK_BLANK_INF:
                    return infBlank;
                case FnShiageListConstant.CHK_BLANK.CHK_BLANK_DETAIL:
                case FnShiageListConstant.CHK_BLANK.ShiageHoshu:
                    return detailBlank;
                // For a non-null row this category never reports blank.
                case FnShiageListConstant.CHK_BLANK.SHIYONENDO:
                    // 使用年度の項目は仕上リスト行に無い
                    return false;
                // The whole row counts as blank only when info, detail and every item value are
                // all empty. An empty item list counts as empty, because All returns true.
                default:
                    // 行全体
                    return infBlank && detailBlank && saimokuBlank;
            }
        }

        /// <summary>
        /// This is the exact negation of IsNotBlankRow and IsNotBlankRowForList.
        /// </summary>
        private bool IsBlankRow(VmShiageListInf A)
        {
            return IsBlankShiageListGridInf(A, FnShiageListConstant.CHK_BLANK.OK);
        }

        /// <summary>
        /// The comparison is exact and case-sensitive: only "D" counts as deleted, and "d" or null
        /// does not.
        /// </summary>
        private static bool IsDeleted(UdtShiageListInf x)
        {
            return x.UPDATE_CD == "D";
        }

        /// <summary>
        /// Only the building class and finish code are copied; every other member of the new object
        /// keeps its default.
        /// </summary>
        private static UdtBuiShiage ToBuiShiage(UdtShiageListInf x)
        {
            return new UdtBuiShiage
            {
                BUI_CD_KBN = x.BUI_CD_KBN,
                SHIAGE_CD = x.SHIAGE_CD
            };
        }
        #endregion
    }

}
