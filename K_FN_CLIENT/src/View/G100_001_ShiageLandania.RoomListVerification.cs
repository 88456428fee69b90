/*
 * Validates the finishing room list before it is accepted, stopping at the first problem found and
 * showing it in a message box. roomListVerification runs its checks in a fixed order: field
 * combinations for the inner classification, then a missing room number, then duplicate detection,
 * and finally a per-row check whose results are merged into the window's errorInf list. Rows are
 * found by reference in vmShiageLandania.LandaniaRoomList through a local helper. That position is
 * used both to pick rows in the heyaListData grid and to print 1-based row numbers in messages.
 * The method returns false as soon as a dialog is shown and true otherwise, even when the final
 * per-row check records errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using Infragistics.Windows.Editors.Events;
using GrapeCity.Win.MultiRow;

using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject;
using SOLREMEX.ViewEnum;
using SOLREMEX.CheckCalc;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上拾い画面
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region room list

        /// <summary>
        /// 部屋リストを検証する。
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="heyaList">部屋リスト（nullの場合、vmShiageLandania.LandaniaRoomListから取得）</param>
        /// <returns>バリデートOK:true</returns>
        private bool roomListVerification(G100_NAIGAI_KBN naigaiKbn, IEnumerable<UdtShiageHeyaInf> heyaList = null)
        {
            // 情報入力必須未入力エラーは最優先
            var errorMsg = String.Empty;

            // 部屋リストの階分解で使用するエラーリスト
            var errorList = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();

            // ワークのエラー情報
            IList<UdtProofErrorInf> workErroInf = new List<UdtProofErrorInf>();

            // 指定された部屋情報のvmShiageLandania.LandaniaRoomList内での位置を取得するSelector
            Func<UdtShiageHeyaInf, int> findIndex = (target) =>
            {
                // Counts positions in LandaniaRoomList, and that order is also used as the row
                // order of heyaListData.MultiRow further down.
                var index = 0;
                foreach (var a in vmShiageLandania.LandaniaRoomList)
                {
                    // Matching is by reference on the Room property, so a different object with
                    // equal values is not found; the result is the zero-based position.
                    if ((object)a.Room == (object)target)
                    {
                        return index;
                    }
                    index++;
                }
                // -1 means the target is not in the list; the room-number check tests for it
                // before using the position as a grid row.
                return -1;
            };

            if (heyaList == null)
            {
                // When no list is passed, rows are filtered from the full list using the saved
                // inner/outer classification, not the naigaiKbn argument.
                heyaList = ShiageLandaniaModeler.FilterAlivedRoomList(vmShiageLandania.LandaniaRoomList, vmShiageLandania.NaigaiKbnSave);
            }

            // 内外区分により、入力必須チェックが異なる。
            if (naigaiKbn == G100_NAIGAI_KBN.GAINKBN_NAI)
            {
                // 階指示フラグ(マスタ情報)がONで、編集モードの時に
                if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.InfSearch &&
                    vmShiageLandania.AllowEditHeya &&
                    vmShiageLandania.MstComOptionInf.COM_BRIMENIX_SHIJI_FLG == true)
                {
                    // 階S,タイプコードが入力されていない場合、エラー
                    if (heyaList.Where(x => String.IsNullOrWhiteSpace(x.BRIMENIX_CD_S) && String.IsNullOrWhiteSpace(x.TYPE_CD)).Count() > 0)
                    {
                        // Only one message is shown because each later failing check overwrites
                        // errorMsg. For example, one row with blank 階S and filled 階E plus another
                        // row with both 階S and type filled ends with IG100_005 from the final
                        // check.
                        errorMsg = Message.IG100_005;
                    }

                    // 階Sが入力されておらず、階Eが入力されている場合、エラー
                    if (heyaList.Where(x => String.IsNullOrWhiteSpace(x.BRIMENIX_CD_S) && !String.IsNullOrWhiteSpace(x.BRIMENIX_CD_E)).Count() > 0)
                    {
                        errorMsg = Message.IG100_044;
                    }
                }

                // 階Sが入力されており、タイプコードが入力されている場合、エラー
                if (heyaList.Where(x => !String.IsNullOrWhiteSpace(x.BRIMENIX_CD_S) && !String.IsNullOrWhiteSpace(x.TYPE_CD)).Count() > 0)
                {
                    // This rule applies to the inner classification whatever the display mode or
                    // flag: a row may carry a floor start or a type code, but not both.
                    errorMsg = Message.IG100_005;
                }

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show(this
                        , errorMsg
                        , this.Title
                        , MessageBoxButton.OK
                        , MessageBoxImage.Exclamation
                    );
                    // Returning here skips the room-number and duplicate checks and the errorInf
                    // update.
                    return false;
                }
            }

            // 部屋番号が未入力場合
            // 部屋リストから、部屋番号が入力されていない物をチェックする。
            foreach (var item in heyaList.Where(a => !a.HEYA_NO.HasValue))
            {
                // Only the first row lacking a room number is reported, because the loop body
                // always returns on its first pass.
                MessageBox.Show(this
                    , Message.IG100_006
                    , this.Title
                    , MessageBoxButton.OK
                    , MessageBoxImage.Exclamation
                );
                //ユーザーデータの部屋リストから判定
                var itemIndex = findIndex(item);
                // The position in LandaniaRoomList is used directly as the MultiRow row index,
                // which relies on the grid rows being in the same order.
                if (itemIndex != -1)
                {
                    //フォーカスを部屋番号に指定
                    var selectedRow = heyaListData.MultiRow.Rows[itemIndex];
                    var cell = selectedRow.Cells.Where(a => a.Name == heyaListData.template.HeyaNoColumnName).FirstOrDefault();
                    cell.Selected = true;
                }
                // Editing starts and the grid takes focus even when the row was not located, so
                // the user lands in the grid either way.
                heyaListData.MultiRow.BeginEdit(true);
                heyaListData.Focus();
                return false;
            }

            // Duplicate checks run only when the menu enables them and the list is in
            // semi-automatic mode or the display is in search mode. Otherwise execution goes
            // straight to the per-row check.
            if (processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri)
            {
                // 検索向けではない場合は、部屋番号重複をチェックしない
                if (vmShiageLandania.ListMode == G100_LIST_MODE.SEMI_AUTO || vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.Search)
                {
                    // These hold the 1-based positions of the first two rows of a duplicate group,
                    // for the message text.
                    int? fromIndex = null;
                    int? toIndex = null;

                    // 内外区分で重複チェックが異なる。
                    if (naigaiKbn == G100_NAIGAI_KBN.GAINKBN_NAI)
                    {
                        // 階指示フラグ如何で、階重複チェックが異なる。
                        if (vmShiageLandania.MstComOptionInf.COM_BRIMENIX_SHIJI_FLG == true)
                        {
                            // タイプが入力されていない場合、階内の部屋番号重複をチェック
                            foreach (var okItem in heyaList.Where(x => String.IsNullOrWhiteSpace(x.TYPE_CD)))
                            {
                                // Each row with a blank type code is expanded by
                                // FloorDecomposition with its position passed in. The entries'
                                // Code is later compared against row positions, and their Name is
                                // the grouping key. A null result adds nothing.
                                var floorInfo = CheckCommon.FloorDecomposition(okItem.BRIMENIX_CD_S, okItem.BRIMENIX_CD_E, okItem.HEYA_NO, findIndex(okItem), vmShiageLandania.CalFloorList);
                                if (floorInfo != null)
                                {
                                    errorList = errorList.Concat(floorInfo).ToList();
                                }
                            }
                            // A group with more than one entry means the same Name code and name
                            // pair was produced more than once across the expanded rows.
                            foreach (var group in errorList
                                .GroupBy(x => new { x.Name.Code, x.Name.Name })
                                .Where(x => x.Count() > 1))
                            {
                                if (group.Count() < 0)
                                {
                                    break;
                                }
                                foreach (var errorItem in group)
                                {
                                    //indexが階Sが空、階Eが入力されている行を無視して加算されているので、ここで合わせたindexを作成する。
                                    if (fromIndex == null)
                                    {
                                        // Finds the row whose position equals the entry's Code and
                                        // makes it 1-based. If no row matches, FirstOrDefault
                                        // yields 0 rather than null, so the pair still counts as
                                        // found.
                                        fromIndex = heyaList
                                            .Where(x => findIndex(x) == errorItem.Code)
                                            .Select(x =>
                                            {
                                                int cnt(UdtShiageHeyaInf target)
                                                {
                                                    return findIndex(target) + 1;
                                                }
                                                return cnt(x);
                                            }
                                            ).FirstOrDefault();
                                    }
                                    else if (fromIndex != null && toIndex == null)
                                    {
                                        // The second entry of the group supplies toIndex. The
                                        // break then stops the scan, so only the first pair is
                                        // reported.
                                        toIndex = heyaList
                                            .Where(x => findIndex(x) == errorItem.Code)
                                            .Select(x =>
                                            {
                                                int con(UdtShiageHeyaInf target)
                                                {
                                                    return findIndex(target) + 1;
                                                }
                                                return con(x);
                                            }
                                            ).FirstOrDefault();
                                        break; // 2行見つけると、breakし、エラーメッセージを表示する。
                                    }
                                }
                                // For example, entries from rows at positions 2 and 5 give
                                // fromIndex 3 and toIndex 6, which are formatted into IG100_007.
                                if (fromIndex != null && toIndex != null)
                                {
                                    const string PARAM = EG100_007_PARAM;
                                    // The extra parameter text is added only when the saved
                                    // classification is inner, which is read separately from the
                                    // naigaiKbn argument.
                                    var param = (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAINKBN_NAI ? PARAM : string.Empty);
                                    MessageBox.Show(this
                                        , string.Format(Message.IG100_007, fromIndex, toIndex, param)
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Exclamation
                                    );
                                    return false;
                                }
                                // エラーメッセージ表示用indexを初期化する。
                                fromIndex = null;
                                toIndex = null;
                            }

                            // タイプ毎の重複チェック
                            foreach (var oneTypeGroup in heyaList.Where(x => string.IsNullOrWhiteSpace(x.BRIMENIX_CD_S))
                                .GroupBy(x => x.TYPE_CD).Where(x => x.Count() > 1))
                            {
                                // Only rows with no 階S are compared here, first bucketed by type
                                // code and then by room number. Rows with a 階S must have a blank
                                // type after the earlier check, so they were already covered by
                                // the floor loop.
                                foreach (var group in oneTypeGroup
                                    .GroupBy(x => x.HEYA_NO)
                                    .Where(x => x.Count() > 1))
                                {
                                    if (group.Count() < 0)
                                    {
                                        break;
                                    }
                                    foreach (var errorItem in group)
                                    {
                                        if (fromIndex == null)
                                        {
                                            // Positions are shifted to 1-based numbers for
                                            // display. For example, rows at positions 0 and 4 with
                                            // the same type and number report 1 and 5 in
                                            // IG100_008.
                                            fromIndex = findIndex(errorItem) + 1;
                                        }
                                        else if (fromIndex != null && toIndex == null)
                                        {
                                            toIndex = findIndex(errorItem) + 1;
                                            break;
                                        }
                                    }
                                    if (fromIndex != null && toIndex != null)
                                    {
                                        MessageBox.Show(this
                                            , string.Format(Message.IG100_008, fromIndex, toIndex)
                                            , this.Title
                                            , MessageBoxButton.OK
                                            , MessageBoxImage.Exclamation
                                        );
                                        return false;
                                    }
                                    fromIndex = null;
                                    toIndex = null;
                                }
                            }
                        }
                        else
                        {
                            // 内外区分が内だが、部屋番号、タイプ情報で重複チェック
                            // タイプ、部屋番号で重複チェック
                            foreach (var group in heyaList
                                .GroupBy(x => new { x.HEYA_NO, x.TYPE_CD })
                                .Where(x => x.Count() > 1))
                            {
                                if (group.Count() < 0)
                                {
                                    break;
                                }
                                // Without the floor flag, rows are duplicates only when both room
                                // number and type code match, so the same number under different
                                // types passes.
                                foreach (var errorItem in group)
                                {
                                    if (fromIndex == null)
                                    {
                                        {
                                            fromIndex = findIndex(errorItem) + 1;
                                        }
                                    }
                                    else if (fromIndex != null && toIndex == null)
                                    {
                                        {
                                            toIndex = findIndex(errorItem) + 1;
                                        }
                                        break; // 2行見つけると、breakし、エラーメッセージを表示する。
                                    }
                                }
                                // Each group has at least two rows, so both indexes are set for
                                // the first duplicate group and the method returns there.
                                if (fromIndex != null && toIndex != null)
                                {
                                    MessageBox.Show(this
                                        , string.Format(Message.IG100_009, fromIndex, toIndex)
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Exclamation
                                    );
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // 内外区分が外の場合、部屋番号で重複検索する
                        foreach (var group in heyaList
                            .GroupBy(x => x.HEYA_NO)
                            .Where(x => x.Count() > 1))
                        {
                            if (group.Count() < 0)
                            {
                                break;
                            }
                            // For the outer classification only the room number is compared, so
                            // two rows with the same number fail whatever their type. A null
                            // number cannot reach here, because rows without a number were
                            // rejected above.
                            foreach (var errorItem in group)
                            {
                                if (fromIndex == null)
                                {
                                    fromIndex = findIndex(errorItem) + 1;
                                }
                                else if (fromIndex != null && toIndex == null)
                                {
                                    toIndex = findIndex(errorItem) + 1;
                                    break;
                                }
                            }
                            if (fromIndex != null && toIndex != null)
                            {
                                MessageBox.Show(this
                                    , string.Format(Message.IG100_009, fromIndex, toIndex)
                                    , this.Title
                                    , MessageBoxButton.OK
                                    , MessageBoxImage.Exclamation
                                );
                                return false;
                            }
                        }
                    }
                }
            }

            //仕上部屋情報入力行のバリデーションチェック
            workErroInf = ShiageLandania.CheckShiageHeyaInf(
                processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                vmShiageLandania.MstComOptionInf.COM_BRIMENIX_SHIJI_FLG.Value,
                (int)vmShiageLandania.NaigaiKbnSave,          // 内外区分
                vmShiageLandania.CalFloorList,
                vmShiageLandania.LandaniaRoomList,
                vmShiageLandania.TypeList,
                false,
                null);
            //編集中の対象情報の行のエラーは消去
            errorInf.RemoveAll(x => workErroInf.Any(y =>
                                                  (y.TYPE_BETSU_FLG == x.TYPE_BETSU_FLG) &&
                                                  (y.ERROR_KEY_1 == x.ERROR_KEY_1) && 
                                                  (y.DATA_ID == x.DATA_ID) && 
                                                  (string.IsNullOrEmpty(y.ERROR_CD))));
            //上記以外の行でエラーがある場合、エラー情報を格納する。
            errorInf.AddRange(workErroInf);


            // The per-row check runs on the whole LandaniaRoomList rather than heyaList, and it
            // reads the flag through .Value, which needs the flag to hold a value. Existing
            // errorInf entries are removed when a new entry with an empty error code matches them
            // on type flag, error key and data id; then all new entries are appended. True is
            // returned whatever was recorded, so those errors do not block the caller.
            return true;
        }
        #endregion
    }
}
