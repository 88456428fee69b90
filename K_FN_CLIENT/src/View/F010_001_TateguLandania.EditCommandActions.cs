/*
 * Routes the ribbon edit commands (paste, blank-row insert, copy insert, clear, row delete and
 * master reference) for a window with two MultiRow grids, tateguHontaiGrid and tateguMawariGrid.
 * The combined handlers branch on vmTateguLandania.LogicalFocus: HONTAI goes to the body grid, and
 * any other value goes to the mawari grid. Handlers whose names carry Hontai or After skip that
 * check and always act on the body grid. Body helpers are awaited, then a per-operation flag is
 * reset and the grid is redrawn or re-bound; mawari helpers run synchronously. Every reference
 * command ends in executeMasterReference.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using KUtility = GALBELOR.Utility;
using ViewEnum = SOLREMEX.ViewEnum;
using Infragistics.Windows.Ribbon;

namespace K_FN_CLIENT.View
{
    /// <summary>TateguLandania.xaml の相互作用ロジック</summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region コマンド処理

        #region 《編集関連》貼付処理 コマンド処理

        /// <summary>【編集関連】貼付 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandPaste()
        {
            // フォーカス位置により処理を切替
            if (this.vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.HONTAI)
            {
                // Awaited so that resetting isScopeSelectedCell and refreshing the grid wait until
                // the paste has finished.
                await this.pasteTateguHontai();

                // 編集関連関連用変数を初期化
                this.isScopeSelectedCell = false;

                // 建具 本体 編集モード「行」時設定処理
                if (this.vmTateguLandania.IsEditModeAll)
                {
                    // The body grid is redrawn only when IsEditModeAll is true; in the other mode
                    // this handler leaves it as it is.
                    this.tateguHontaiGrid.MultiRow.Refresh();
                }
            }
            else
            {
                // This runs for any focus other than HONTAI, is not awaited, and leaves
                // isScopeSelectedCell unchanged.
                this.mawariEditCommandPaste();
            }
        }

        /// <summary>【編集関連】貼付(本体) コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandPasteHontai()
        {
            // Unlike editCommandPaste, this ignores LogicalFocus and does not reset
            // isScopeSelectedCell after pasting.
            await this.pasteTateguHontai();

            // 建具 本体 編集モード「行」時設定処理
            if (this.vmTateguLandania.IsEditModeAll)
            {
                // As in editCommandPaste, the redraw happens only when IsEditModeAll is true.
                this.tateguHontaiGrid.MultiRow.Refresh();
            }
        }

        #endregion

        #region 《行関連》上に行を挿入 コマンド処理

        /// <summary>【行関連】上へ行挿入 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandInsertBlankRowsAbove()
        {
            // フォーカス位置により処理を切替
            if (this.vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.HONTAI)
            {
                // 建具（本体）の行挿入
                await this.insertTateguHontaiBlankRows();

                // 行挿入関連用変数を初期化
                this.isInsertBlankRow = false;
            }
            else
            {
                // 建具（回り）の行挿入
                this.insertTateguMawariBlankRows();

                // 交入力が空白ではない場合はフォーマットを再度かける
                this.tateguMawariGrid.SetDataSource(false);
            }
        }

        /// <summary>【行関連】上へ行挿入 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandInsertBlankRowsAfter()
        {
            // 建具（本体）の行挿入
            await this.insertTateguHontaiBlankRows();

            // 行挿入関連用変数を初期化
            this.isInsertBlankRow = false;
        }

        #endregion

        #region 《行関連》上へ行挿入 コマンド処理

        /// <summary>【行関連】上へ行挿入 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandCopyInsertAbove()
        {
            // フォーカス位置により処理を切替
            if (this.vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.HONTAI)
            {
                // 建具（本体）の行挿入
                await this.insertHontaiCopiedRows();

                // 行挿入関連用変数を初期化
                this.isInsertCopiedRow = false;
            }
            else
            {
                // 建具（回り）の行挿入
                this.insertMawariCopiedRows();
            }
        }

        /// <summary>【行関連】上へ行挿入 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void editCommandCopyInsertAfter()
        {
            // 建具（本体）の行挿入
            await this.insertHontaiCopiedRows();

            // 行挿入関連用変数を初期化
            this.isInsertCopiedRow = false;
        }

        #endregion

        #region クリアコマンド

        /// <summary>クリアコマンド
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void clear()
        {
            // フォーカス位置により処理を切替
            if (this.vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.HONTAI)
            {
                // Awaited so that isScopeSelectedCell is cleared only after the body clear
                // completes; this branch does not refresh the grid.
                await this.hontaiEditCommandClear();

                // 編集関連用変数を初期化
                this.isScopeSelectedCell = false;
            }
            else
            {
                // This is the path for every focus other than HONTAI. It runs synchronously, and
                // the mawari grid is refreshed right after it.
                this.mawariEditCommandClear();

                // 建具(回り) 編集モードによる再フォーマット処理
                this.tateguMawariGrid.MultiRow.Refresh();
            }
        }

        /// <summary>クリアコマンド(本体)
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void clearHontai()
        {
            // After the awaited clear, the body grid is always refreshed, whatever the edit mode.
            // The selection flag is reset last.
            await this.hontaiEditCommandClear();

            // 建具(本体) 再フォーマット処理
            this.tateguHontaiGrid.MultiRow.Refresh();

            // 編集関連用変数を初期化
            this.isScopeSelectedCell = false;
        }
        #endregion

        #region 行削除コマンド

        /// <summary>行削除コマンド
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void deleteRow()
        {
            // フォーカス位置により処理を切替
            if (this.vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.HONTAI)
            {
                // 建具（本体）の行削除
                await this.deleteTateguHontaiRecord();

                // 行削除関連用変数を初期化
                this.isDeleteRowProcess = false;
            }
            else
            {
                // 建具（回り）の行削除
                this.deleteTateguMawariRecord();

                // 交入力が空白ではない場合はフォーマットを再度かける
                this.tateguMawariGrid.SetDataSource(false);
            }
        }

        /// <summary>【行関連】行削除 コマンド処理
        /// </summary>
        /// <remarks>非同期で実行します。</remarks>
        private async void deleteRows()
        {
            // 建具（本体）の行削除
            await this.deleteTateguHontaiRecord();

            // 行削除関連用変数を初期化
            this.isDeleteRowProcess = false;

            // 建具（本体）の全行で再フォーマットをかける
            this.tateguHontaiGrid.SetDataSource(false);

            // 建具 本体 編集モード「行」時設定処理
            if (!this.vmTateguLandania.IsEditModeAll)
            {
                // This runs only when IsEditModeAll is false, so in that mode the mawari grid is
                // re-bound as well. The body grid is re-bound above in either mode.
                this.tateguMawariGrid.SetDataSource(false);
                // This redraw also runs only when IsEditModeAll is false, after both grids have
                // been re-bound.
                this.tateguHontaiGrid.MultiRow.Refresh();
            }
        }

        #endregion

        #region 参照ボタン処理

        /// <summary>参照ボタン処理
        /// <remarks>
        /// 非同期で画面起動を行います。
        /// </remarks>
        /// </summary>
        private async void referenceMaster()
        {
            // フォーカスに応じて参照画面を切替
            await this.executeMasterReference(this.vmTateguLandania.LogicalFocus);
        }

        /// <summary>参照ボタン処理(決定入力セルダブルクリック時に呼び出される)
        /// <remarks>
        /// 非同期で画面起動を行います。
        /// </remarks>
        /// </summary>
        private async void referenceMasterKetteiCell()
        {
            // HONTAI is passed regardless of the current LogicalFocus, so double-clicking a kettei
            // cell always takes the body-side reference path.
            await this.executeMasterReference(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        /// <summary>参照ボタン処理(数量入力セルダブルクリック時に呼び出される)
        /// <remarks>
        /// 非同期で画面起動を行います。
        /// </remarks>
        /// </summary>
        private async void referenceMasterSuryoCell()
        {
            // MAWARI is passed regardless of the current LogicalFocus, so a suryo-cell
            // double-click always takes the mawari-side path.
            await this.executeMasterReference(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        /// <summary>
        /// 参照ボタン処理
        /// </summary>
        /// <param name="focus">フォーカス位置</param>
        private async Task executeMasterReference(ViewEnum.F010_LOGICAL_FOCUS focus)
        {
            // 参照ボタン押下前に計画を入力中の場合は
            if (this.inputKikaku != null)
            {
                // 計画を保存して、保存後処理を行う
                this.saveAfterKikaku(this.inputKikaku.saveKikaku(), true);
            }

            // 建具、回り品を区別してマスターの種別を取得
            var masterShubetsuNo = this.referenceMasterType(focus);
            // This stays null unless both referenceMasterType and convertToMeishoMasterShubetsu
            // yield a value; if it stays null, no screen opens, although any pending kikaku has
            // already been saved above.
            FnCommonConstant.MASTER_SHUBETSU? shubetsu = null;

            // マスター種別が存在する場合は種別に変換
            if (null != masterShubetsuNo)
            {
                // The raw number from referenceMasterType is mapped here to a MASTER_SHUBETSU
                // value, and this mapping may yield null.
                var convertShubetsu = this.convertToMeishoMasterShubetsu(masterShubetsuNo.Value);
                shubetsu = convertShubetsu;
                // A null result from the conversion ends the method here without opening a screen.
                if (null != shubetsu)
                {
                    // 起動条件を取得して参照画面を起動
                    var mode = FnCommonConstant.YOBIDASHI_MODE.MODE_1;
                    // The kick option depends on the converted master kind, and true is passed as
                    // its second argument.
                    var kickFlg = this.queryMasterReferenceKickOption(shubetsu.Value, true);
                    // The call mode is fixed to MODE_1. The request is awaited, so the Task
                    // returned to the reference handlers completes only after it does.
                    await this.processMenu.MeishoMasterRequest(shubetsu.Value, mode, kickFlg);
                }
            }
        }

        #endregion

        #endregion
    }
}
