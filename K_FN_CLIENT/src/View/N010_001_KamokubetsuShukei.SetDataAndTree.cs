/*
 * Loads the master and option data the subject-summary window needs and places it in window fields
 * and the view model, then builds the tree and, for a terminal selection, locks its record and
 * fills the grid. setDataIntoComponent reads calculation options, common options, unit master and
 * finishing-category settings; setDataIntoComponentForLearning reads only the unit, subject-name
 * and summary-name masters and fills display labels on the requested combo items. Both store the
 * unit master in taniMasterList and rebuild TaniList with a blank first entry. initializeTree
 * detaches tree selection handling while it runs and reattaches it only on success.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using FnCommonConstant = SOLREMEX.Constant.FnCommonConstant;
using System.Windows.Controls;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent {

        #region メソッド
        /// <summary>
        /// 画面表示データの取得と設定
        /// </summary>
        /// <returns>取得できた場合は true</returns>
        private async Task<bool> setDataIntoComponent() {
            // 積上区分Listの取得
            var calcOptionInfos = await DataLoader.GetCalcOptionInf(null, FnCommonConstant.CAL_OPTION_SHORI_KBN.KAMOKU_SHUKEI);
            // 共通オプション
            var comOptionInfo = await DataLoader.GetComOptionInf(null);
            // 単位マスタ
            var taniInfos = await DataLoader.GetTaniInf(null);
            // 仕上区分設定
            var shiageKbnInfos = await DataLoader.GetShiageKbnSeteiInf(null);
            // A single null result aborts with the shared error message, and no field has been
            // assigned yet at this point, so earlier state stays as it was.
            if (calcOptionInfos == null || comOptionInfo == null || taniInfos == null || shiageKbnInfos == null) {
                showMessageBox(Message.EZ999_008, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            // Stored first because the two option lookups below read the field rather than the
            // local.
            this.calcConditonOptionInfo = calcOptionInfos;
            // 部位名出力区分
            var buiNmOutKbnOption = calcConditonOptionInfo.Where(x => x.OPT_KBN == 25 && x.OPT_CD == 1).FirstOrDefault();
            // Uses the first option with kind 25 and code 1; if none exists or its value is not an
            // integer, buiNmOutKbn keeps its previous value.
            if (buiNmOutKbnOption != null && int.TryParse(buiNmOutKbnOption.OPT_VALUE_1, out int buiNmOutKbnValue)) {
                buiNmOutKbn = buiNmOutKbnValue;
            }
            var buiOutputKamokuOption = calcConditonOptionInfo.Where(x => x.OPT_KBN == 25 && x.OPT_CD == 2).FirstOrDefault();
            // 部位出力科目
            if (buiOutputKamokuOption != null && int.TryParse(buiOutputKamokuOption.OPT_VALUE_1, out int buiOutputKamokuValue)) {
                // Same rule for kind 25 and code 2, for example OPT_VALUE_1 "3" sets 3 and "abc"
                // leaves the field unchanged.
                buiOutputKamoku = buiOutputKamokuValue;
            }
            // 共通オプション
            commonOptionInfo = comOptionInfo;
            // 単位マスタ
            this.taniMasterList = taniInfos;
            // 画面表示データの設定

            vmKamokubetsuShukei.TaniList = new ObservableCollection<UdtMstTaniInf>(taniInfos.Where(x => !string.IsNullOrEmpty(x.TANI_NM)).InsertBlankAtTop());
            // 空白追加
            vmKamokubetsuShukei.TaniList.First().TANI_CD = string.Empty;
            // The finishing-category settings are used only for cell colouring here and are not
            // kept in a field.
            configureShiageKubunCellColor(shiageKbnInfos);
            return true;
        }

        /// <summary>
        /// ツリー情報の初期化
        /// </summary>
        /// <returns>初期化できた場合は true</returns>
        private async Task<bool> initializeTree() {

            /* ツリー情報の初期化中にツリーの選択処理が動かないよう、
             * ツリー描画が終わるまで選択イベントを解除する。 */
            registerTreeViewSelectedItemChangedEvent(false);
            if (!await makeTreeData(null)) {
                return false;
            }
            // Only a terminal node yields data; otherwise no lock is taken and the grid is left as
            // it is.
            var resultData = getTreeDataIfTerminalTree(selectedTreeItem);
            if (resultData != null) {
                // まずTreeの情報でキー排他
                var exclutionResult = await exclusionRecord(ROW_LOCK_MODE.ONLY_LOCK, null, resultData);
                // A null result stops initialisation; otherwise the true or false value becomes
                // AllowEdit, so the grid below is built editable or read-only.
                if (!exclutionResult.HasValue) {
                    return false;
                }
                // キー排他の情報を編集可否に引き継がせる
                vmKamokubetsuShukei.AllowEdit = exclutionResult.Value;
                if (!await makeGridData(resultData)) {
                    return false;
                }
                // The grid is shown only after its data has been built successfully.
                shukeiEditGrid.Visible = true;
            }
            // クリックイベント定義
            registerTreeViewSelectedItemChangedEvent(true);
            return true;
        }

        /// <summary>
        /// Used instead of setDataIntoComponent when no option data is needed.
        /// </summary>
        private async Task<bool> setDataIntoComponentForLearning() {
            /* 画面表示情報の取得のみ行う（オプション情報取得は行わない。） */

            // 単位マスタ取得
            var taniInfos = await DataLoader.GetTaniInf(null);
            var kamokuInfos = await DataLoader.GetKamokuNmInf(null, FnCommonConstant.MASTER_KETSUGO_KBN.KESSOU);
            var shukeiInfos = await DataLoader.GetShukeiNmInf(null, FnCommonConstant.MASTER_KETSUGO_KBN.KESSOU);
            if (taniInfos == null || kamokuInfos == null || shukeiInfos == null) {
                showMessageBox(Message.EZ999_008, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            // 単位マスタを保持
            this.taniMasterList = taniInfos;
            // 単位コンボ表示設定
            vmKamokubetsuShukei.TaniList = new ObservableCollection<UdtMstTaniInf>(taniInfos.Where(x => !string.IsNullOrEmpty(x.TANI_NM)).InsertBlankAtTop());
            // InsertBlankAtTop places a blank row first; clearing its code lets that entry mean no
            // unit selected.
            vmKamokubetsuShukei.TaniList.First().TANI_CD = string.Empty;

            // 科目コンボ情報設定
            if (requestKamokubetsuData != null) {
                // When no request data is present the loop is skipped and the method still returns
                // true.
                foreach (UdtKamokuBetsuShukeiComboInf item in requestKamokubetsuData.ComboDataList) {
                    if (item.KAMOKU_CD_KBN.HasValue) {
                        var hinban = kamokuInfos.Where(x => x.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN).FirstOrDefault();
                        item.KAMOKU_NM = hinban == null ? string.Empty : hinban.KAMOKU_NM;
                        // A missing subject master match gives an empty name but keeps the code,
                        // so code 5 yields "005:" and with name A yields "005:A".
                        item.HYOJI_KAMOKU = string.Format("{0:000}:{1}", item.KAMOKU_CD_KBN.Value, item.KAMOKU_NM);
                    }
                    if (item.SHUKEI_CD_KBN.HasValue) {
                        var shukeiData = shukeiInfos.Where(x => x.SHUKEI_CD_KBN == item.SHUKEI_CD_KBN).FirstOrDefault();
                        item.SHUKEI_NM = shukeiData == null ? string.Empty : shukeiData.SHUKEI_NM;
                        // Summary codes pad to two digits, so code 7 with name B shows "07:B".
                        item.HYOJI_SHUKEI = string.Format("{0:00}:{1}", item.SHUKEI_CD_KBN.Value, item.SHUKEI_NM);
                    }
                }
            }
            return true;
        }
        #endregion
    }

}
