/*
 * Validates the rows entered on the door-related master grid and, if they pass, writes them to the
 * server as a full delete followed by re-insertion. IsExecuteCheck first picks out the rows that
 * have any input. It rejects a first row that holds spec-name fields only, and fills missing
 * subject code classes from the classification list. It then builds one delete row plus numbered
 * insert rows, keyed by the screen's current key fields, and posts them in one request.
 * AfterCommitCheck chains the update step and a reload for the given keys, stopping at the first
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX.Utility;
using System.Net.Http;
using Infragistics.Windows.DataPresenter.Events;
using KJR = K_FN_CLIENT.Resource.Message;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具関連マスタ(入力画面)
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド

        /// <summary>
        /// 実行可能かどうかチェック
        /// </summary>
        /// <returns>true:OK、false:NG</returns>
        private async System.Threading.Tasks.Task<bool> IsExecuteCheck()
        {
            HttpResponseMessage result;

            // 入力のある行を登録用に抽出
            var newDataList = vmTateguKanren.TateguKanrenInf.Where(x => x.ZAIRYO_KBN != null
                                                                     || x.SHIAGE_NM_CD_KBN_KAMOKU != null
                                                                     || x.SHIAGE_NM_CD_KBN_SHIAGE != null
                                                                     || !string.IsNullOrEmpty(x.SHIAGE_NM_JODAN)
                                                                     || !string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN)
                                                                     || x.KIKAKU_NM_CD_KBN_KAMOKU != null
                                                                     || x.KIKAKU_NM_CD_KBN_KIKAKU != null
                                                                     || !string.IsNullOrEmpty(x.KIKAKU_NM_JODAN)
                                                                     || !string.IsNullOrEmpty(x.KIKAKU_NM_GEDAN)
                                                                     || !string.IsNullOrEmpty(x.TANI_CD)
                                                                     || x.KAMOKU_CD_KBN != null
                                                                     || x.SHUKEI_CD_KBN != null
                                                                     || !string.IsNullOrEmpty(x.KEISAN_SHIKI)
                                                                     || x.TATEGU_BAISU != null)
                                                                 .ToList();

            // 登録データがあればチェックする
            if (newDataList.Count > 0)
            {
                // 規格名のみ入力された行は入力エラー
                var isKikakuRow = new Func<UdtMstTateguKanrenInf, bool>
                                    (x => (x.KIKAKU_NM_CD_KBN_KAMOKU != null
                                           || x.KIKAKU_NM_CD_KBN_KIKAKU != null
                                           || !string.IsNullOrEmpty(x.KIKAKU_NM_JODAN)
                                           || !string.IsNullOrEmpty(x.KIKAKU_NM_GEDAN))
                                       && x.ZAIRYO_KBN == null
                                       && x.SHIAGE_NM_CD_KBN_KAMOKU == null
                                       && x.SHIAGE_NM_CD_KBN_SHIAGE == null
                                       && string.IsNullOrEmpty(x.SHIAGE_NM_JODAN)
                                       && string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN)
                                       && string.IsNullOrEmpty(x.TANI_CD)
                                       && x.KAMOKU_CD_KBN == null
                                       && x.SHUKEI_CD_KBN == null
                                       && string.IsNullOrEmpty(x.KEISAN_SHIKI)
                                       && x.TATEGU_BAISU == null);

                // Only the first extracted row is tested for holding nothing but spec-name fields.
                // Later rows of that shape pass this check, are skipped by the subject-code fill
                // below, and still go to registration.
                if (isKikakuRow(newDataList[0]))
                {
                    // The warning ends the check with false before any request is built, so
                    // nothing is sent to the server.
                    MessageBox.Show(this, KJR.ES180_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                // 科目コード区分が未入力の行は分類から設定
                var newBunruiList = newDataList.Where(x => !isKikakuRow(x) && x.KAMOKU_CD_KBN == null).ToList();
                // These are the grid's own row objects, not copies, so a subject code class filled
                // here stays in the view model even if the later check or the write fails.
                foreach (var item in newBunruiList)
                {
                    var bunruiInf   = vmTateguKanren.BunruiInf.Where(x => x.HANYO_MEISHO_KBN == item.ZAIRYO_KBN);
                    // The code class comes from the first classification entry whose
                    // HANYO_MEISHO_KBN equals the row's ZAIRYO_KBN, and stays null when nothing
                    // matches. For example, ZAIRYO_KBN 3 with one entry whose class is 3 takes
                    // that entry's KamokuCodeKbn.
                    item.KAMOKU_CD_KBN = bunruiInf.Select(x => x.KamokuCodeKbn).DefaultIfEmpty(null).First();
                }

                // One row still without a code class rejects the whole set, so no insert row is
                // built while any is missing.
                if (newBunruiList.Any(x => x.KAMOKU_CD_KBN == null))
                {
                    MessageBox.Show(this, KJR.ES180_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // 全削除→全登録
            var regDataList = new List<UdtMstTateguKanrenInf>();

            // The delete row is placed first and carries only the key fields that every insert row
            // also gets. It is built even when no row has input, so an empty grid sends a delete
            // with no inserts.
            var allDelRowInf = new UdtMstTateguKanrenInf();
            allDelRowInf.UPDATE_CD              = "D";
            allDelRowInf.GARASU_FLG             = glassFlag;
            allDelRowInf.NAIGAI_KBN             = naigaiKubun;
            // A null hontaiKamokuCode or hontaiShukeiCode is sent as 0, here and in each insert
            // row, so both kinds of row carry the same key values.
            allDelRowInf.HONTAI_KAMOKU_CD_KBN   = hontaiKamokuCode ?? 0;
            allDelRowInf.HONTAI_SHUKEI_CD_KBN   = hontaiShukeiCode ?? 0;
            allDelRowInf.TATEGU_KEIJO_TYPE_CD   = tateguKeijoType;
            allDelRowInf.HABAKI_KETSUJO_FLG     = habakiKetsujoFlag;
            regDataList.Add(allDelRowInf);

            var insertEdaNo = 1;
            // Deep copies keep the UPDATE_CD, key and EDA_NO values set below off the grid's row
            // objects.
            foreach (var item in newDataList.Select(x => ZENRARIA.Utility.CommonUtility.DeepCopy(x)))
            {
                item.UPDATE_CD              = "I";
                item.GARASU_FLG             = glassFlag;
                item.NAIGAI_KBN             = naigaiKubun;
                item.HONTAI_KAMOKU_CD_KBN   = hontaiKamokuCode ?? 0;
                item.HONTAI_SHUKEI_CD_KBN   = hontaiShukeiCode ?? 0;
                item.TATEGU_KEIJO_TYPE_CD   = tateguKeijoType;
                item.HABAKI_KETSUJO_FLG     = habakiKetsujoFlag;
                // Branch numbers follow grid order from 1 with no gaps. Three rows with input get
                // 1, 2 and 3, and the list then holds four entries counting the delete row.
                item.EDA_NO                 = insertEdaNo;
                regDataList.Add(item);
                insertEdaNo++;
            }

            // The connection and BukenName come from bukenBase, and the request body is the whole
            // delete-plus-insert list.
            var wsManager = new WsMstTateguKanrenInf();
            wsManager.DBConnection      = bukenBase.DBConnection;
            wsManager.BukenName         = bukenBase.BukenName;
            wsManager.TateguKanrenMasterInf = regDataList;

            // HTTP接続クラス生成
            var khttp = KHttpClient.Instance;

            // 建具関連マスタ登録
            result = await khttp.SendAbsoluteRequestAsync("S180_TateguKanrenMasterMaintenance.svc/WriteTateguKanrenInf", wsManager);
            var retCode = ServiceUtility.GetStatus(result);
            // Any status other than SUCCESS of this enum shows a generic warning and returns
            // false. True is returned only when the write reported SUCCESS.
            if (retCode.ToEnum<ServiceStatusConstant.S180_GET_SHIAGE_NM_LIST>() != ServiceStatusConstant.S180_GET_SHIAGE_NM_LIST.SUCCESS)
            {
                MessageBox.Show(this, KJR.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs updateTateguKanrenInf and, only if it returns true, getTateguKanrenInf with the six
        /// keys passed in, returning that call's result.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AfterCommitCheck(bool glass,
                                                                         int? naigai,
                                                                         int? kamoku,
                                                                         int? shukei,
                                                                         int? keijo,
                                                                         bool habaki)
        {
            if (! await this.updateTateguKanrenInf())
                return false;

            return await this.getTateguKanrenInf(glass,
                                                 naigai,
                                                 kamoku,
                                                 shukei,
                                                 keijo,
                                                 habaki);
        }
        #endregion
        #region Enum

        /// <summary>
        /// データ編集機能キー割当
        /// </summary>
        private enum DATA_EDIT_KEY_ASSIGN
        {
            /// <summary>
            /// Default member with value 0, used when no edit action is assigned.
            /// </summary>
            NONE,

            /// <summary>切り取り</summary>
            CUT,

            /// <summary>コピー</summary>
            COPY,

            /// <summary>貼り付け</summary>
            PASTE,

            /// <summary>空白挿入</summary>
            INSERT_BLANK,

            /// <summary>複製挿入</summary>
            INSERT_COPY,

            /// <summary>クリア</summary>
            CLEAR,

            /// <summary>行削除</summary>
            DELETE_ROW,

            /// <summary>行追加</summary>
            ADD_ROW,
        }
        #endregion
    }
}
