/*
 * Saves edited body rows to the server as one write request. The method picks view-model rows that
 * carry an update code, asks the user to confirm, runs validationCheck, and turns each code into
 * an insert or an update. It then posts the list to the write service, and on success calls
 * requestHontai and loadEditData to refresh the grid. It reads the shared fields searchKamokuCode,
 * searchShukeiCode and maxNarabiJun, and advances maxNarabiJun once for each inserted row.
 */
namespace K_FN_CLIENT.View
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    using IG_CLIENT_CUSTOM;

    using BRATEFEN.Utility;

    using K_FN_CLIENT.Resource;

    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;

    using PRINELIX.Utility;

    using ZENRARIA.Utility;

    #endregion

    /// <summary>
    /// F010_TateguKigoInputのコードビハインド
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow
    {
        /// <summary>
        /// 本体データの更新
        /// </summary>
        /// <returns>正常終了の場合true</returns>
        private async Task<bool> editHontaiData()
        {
            // 入力データの取得
            var inputHontai = from row in this.vmTateguKigo.HontaiData
                              where string.IsNullOrEmpty(row.HontaiInfo.UPDATE_CD) == false
                              select row;

            // 入力データのInfoをコピーして、追加リストを生成
            var addList = new List<UdtTateguHontaiInf>(inputHontai.Count());

            // Rows with an empty or null UPDATE_CD are filtered out above, so only rows the user
            // touched reach this loop.
            foreach (VmTateguKigoInf input in inputHontai)
            {
                // 脱型かつ本体から追加データ(更新コードZ(ゼット))のみ登録
                if (input.HontaiInfo.UPDATE_CD == "Z"
                  || (from row in this.vmTateguKigo.HontaiData
                      where row.HontaiInfo.KAMOKU_CD_KBN == input.HontaiInfo.KAMOKU_CD_KBN && row.HontaiInfo.SHUKEI_CD_KBN == input.HontaiInfo.SHUKEI_CD_KBN select row).Any())
                {
                    // The list holds DeepCopy results, and the code loop below edits these list
                    // entries rather than the HontaiData rows.
                    addList.Add(input.HontaiInfo.DeepCopy());
                }
            }

            // When nothing qualifies, the method returns true without asking the user or calling
            // the service.
            if (addList.Any() == false)
            {
                await Task.Delay(1);

                return true;
            }

            // 更新確認メッセージ
            if (MessageBox.Show(this, Message.QF010_004, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                //正常終了
            }
            else
            {
                // Answering No returns false, and nothing has been changed or sent yet.
                return false;
            }

            // 入力チェック
            if (this.validationCheck() == false)
            {
                // Validation runs only after the user confirms, so a failure here comes after the
                // prompt.
                await Task.Delay(1);

                return false;
            }

            // 連続番号を加算
            foreach (UdtTateguHontaiInf input in addList)
            {
                // A "Z" row becomes an insert under the codes that were searched. For example,
                // with maxNarabiJun at 5 and two such rows, they get 5/5 and 6/6 for
                // NARABI_JUN/KARI_TATEGU_HONTAI_NO, and the field ends at 7.
                if (input.UPDATE_CD == "Z")
                {
                    input.UPDATE_CD = "I";
                    input.NARABI_JUN = this.maxNarabiJun;
                    input.KAMOKU_CD_KBN = this.searchKamokuCode;
                    input.SHUKEI_CD_KBN = this.searchShukeiCode;
                    input.NAIGAI_KBN = 2;
                    input.KARI_TATEGU_HONTAI_NO = this.maxNarabiJun++;
                }
                else
                {
                    // Every other selected row is sent as an update.
                    input.UPDATE_CD = "U";
                }
            }

            var dbConnctor = DObjClientUserInfo.Instance;
            // Only the body list is filled in, and the other collections are sent as null.
            var writeData = new WsQueryTateguWrite()
            {
                DBConnection = dbConnctor.DBConnection,
                SystemUserName = dbConnctor.SystemUserInfo.USER_NM,
                BukenName = dbConnctor.SelectedBuken.BUKEN_NM,
                Hontai = addList,
                HontaiKikaku = null,
                Mawari = null,
                MawariKikaku = null,
                HontaiNarabi = null,
                IsLearning = false,
                SunpoShosuKbn = this.calcOptionTateguSunpoShosuKbn,
            };

            var http = KHttpClient.Instance;
            HttpResponseMessage response = await http.SendAbsoluteRequestAsync("F010_TateguKigoInput.svc/WriteTateguKigoList", writeData);
            var status = ServiceUtility.GetStatus(response);

            // ステータスチェック
            if (status.ToEnum<ServiceStatusConstant.F010_KIGO_INPUT_WRITE>() != ServiceStatusConstant.F010_KIGO_INPUT_WRITE.NORMALEND)
            {
                // STATUSコードからメッセージを取得して、エラーメッセージを表示
                MessageBox.Show(this, Message.EF010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                // A status other than NORMALEND shows a warning and returns false without
                // reloading the grid.
                return false;
            }

            // 他データ再取得
            if (await this.requestHontai() == false) { return false; }

            // 部品名グリッド生成
            this.loadEditData(this.searchKamokuCode, this.searchShukeiCode);

            // 正常終了
            return true;
        }
    }
}
