/*
 * Fetches per-subject aggregation rows for a selected subject header from a web service, sets
 * aside rows that should not be edited, rebuilds the edit grid, and asks the service to lock
 * header records. makeGridData(targetKagami) calls readKamokubetsuData, and on success stores the
 * response in requestKamokubetsuData, moves the set-aside rows into jogaiData, and then calls the
 * parameterless makeGridData overload, which works from those two fields. exclusionRecord sends
 * the original and destination headers with a lock mode and returns a three-way result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;
using GrapeCity.Win.MultiRow;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 科目別集計データ取得
        /// </summary>
        /// <param name="targetKagami">選択科目鏡</param>
        /// <returns>科目別集計データ取得情報</returns>
        private async Task<bool> makeGridData(UdtKamokuKagamiInf targetKagami)
        {
            // The scroll position is captured before the grid is rebuilt so the user's view can be
            // put back afterwards.
            CellPosition pos = this.shukeiEditGrid.MultiRow.FirstDisplayedCellPosition;

            var kamokubetsuListInfo = await readKamokubetsuData(targetKagami);

            // Null means the service call failed, and readKamokubetsuData has already shown a
            // message. The shared state is reset to empty lists and editing is turned off so that
            // no rows from the previous selection stay visible.
            if (kamokubetsuListInfo == null)
            {
                this.requestKamokubetsuData = new WsKamokubetsuInf
                {
                    ComboDataList = new List<UdtKamokuBetsuShukeiComboInf>(),
                    KamokubetsuShukeiList = new List<UdtKamokuBetsuShukeiInf>()
                };

                vmKamokubetsuShukei.GridData = new ObservableCollection<VmKamokuBetsuShukeiInf>();
                vmKamokubetsuShukei.KamokuNameList = new ObservableCollection<UdtKamokuBetsuShukeiComboInf>();
                vmKamokubetsuShukei.ShukeiNameList = new ObservableCollection<UdtKamokuBetsuShukeiComboInf>();

                vmKamokubetsuShukei.AllowEdit = false;

                return false;
            }

            // jogaiData is reused across selections, so it is cleared here; otherwise excluded
            // rows from earlier headers would pile up.
            if (this.jogaiData == null)
            {
                this.jogaiData = new List<UdtKamokuBetsuShukeiInf>();
            }
            else
            {
                jogaiData.Clear();
            }

            requestKamokubetsuData = kamokubetsuListInfo;

            // These are the SAIMOKU values of rows whose SAIMOKU_KIKAKU_JUN is 0. If any exist,
            // only rows sharing one of those SAIMOKU values are kept. For example, with SAIMOKU 1
            // at order 0 and SAIMOKU 2 at order 3, every SAIMOKU 2 row moves to jogaiData. If no
            // row has order 0, nothing is filtered.
            int?[] goseiKetsugoDataSaimoku = requestKamokubetsuData.KamokubetsuShukeiList.Where(x => x.SAIMOKU_KIKAKU_JUN == 0).Select(x => x.SAIMOKU).ToArray();
            if (goseiKetsugoDataSaimoku.Any())
            {
                // The rows are added to jogaiData before the list is narrowed, so they are kept
                // and not simply dropped.
                jogaiData.AddRange(requestKamokubetsuData.KamokubetsuShukeiList.Where(x => !goseiKetsugoDataSaimoku.Contains(x.SAIMOKU)).DeepCopy());
                // The list becomes a deferred LINQ query over the previous sequence. It is
                // re-evaluated each time it is enumerated, using the captured SAIMOKU array.
                requestKamokubetsuData.KamokubetsuShukeiList = requestKamokubetsuData.KamokubetsuShukeiList.Where(x => goseiKetsugoDataSaimoku.Contains(x.SAIMOKU));
            }

            //生成データは除外する
            int?[] goseiDataSaimoku = requestKamokubetsuData.KamokubetsuShukeiList.Where(x => x.GOSEI_FLG == true && x.KETSUGO_FLG == false).Select(x => x.SAIMOKU).ToArray();
            // This runs on the list already narrowed above. A SAIMOKU counts as generated when any
            // of its rows has GOSEI_FLG true and KETSUGO_FLG false, and then all rows with that
            // SAIMOKU are excluded, whatever their own flags.
            if (goseiDataSaimoku.Any())
            {
                jogaiData.AddRange(requestKamokubetsuData.KamokubetsuShukeiList.Where(x => goseiDataSaimoku.Contains(x.SAIMOKU)).DeepCopy());
                requestKamokubetsuData.KamokubetsuShukeiList = requestKamokubetsuData.KamokubetsuShukeiList.Where(x => !goseiDataSaimoku.Contains(x.SAIMOKU));
            }

            //グリッドデータ作成
            makeGridData();

            // The position is restored only when it points past the first cell and the row still
            // exists. If it was on row 10 and the grid now has 8 rows, the rebuilt grid keeps its
            // default position.
            if (pos.CellIndex >= 1 && pos.RowIndex >= 0)
            {
                if (shukeiEditGrid.MultiRow.RowCount - 1 >= pos.RowIndex)
                {
                    shukeiEditGrid.MultiRow.FirstDisplayedCellPosition = pos;
                }
            }


            return true;
        }

        /// <summary>
        /// 科目別集計データを取得
        /// </summary>
        /// <param name="elem">実行科目鏡情報</param>
        /// <returns>科目別集計データ</returns>
        private async Task<WsKamokubetsuInf> readKamokubetsuData(UdtKamokuKagamiInf elem)
        {
            var userInfo = DObjClientUserInfo.Instance;

            //科目別集計のWebServiceに渡す値の設定
            WsKamokubetsuInf wsInfo = new WsKamokubetsuInf
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                ShukeiCodeKbn1 = elem.SHUKEI_CD_KBN_1,
                ShukeiCodeKbn2 = elem.SHUKEI_CD_KBN_2,
                ShukeiCodeKbn3 = elem.SHUKEI_CD_KBN_3,
                ShukeiCodeKbn4 = elem.SHUKEI_CD_KBN_4,
                ShukeiCodeKbn5 = elem.SHUKEI_CD_KBN_5,
                ShukeiCodeKbn6 = elem.SHUKEI_CD_KBN_6
            };

            var httpClient = KHttpClient.Instance;

            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync("N010_KamokubetsuShukei.svc/GetKamokubetsuData", wsInfo);

            string status = ServiceUtility.GetStatus(response);

            // Any status other than Success shows EZ999_008 and returns null, which makeGridData
            // treats as a failed load.
            if (status.ToEnum<ServiceStatusConstant.N010_GET_KAMOKUBETSU_DATA>() != ServiceStatusConstant.N010_GET_KAMOKUBETSU_DATA.Success)
            {
                this.showMessageBox(Message.EZ999_008, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            //Webserviceで返ってくる科目別集計データを取得する
            WsKamokubetsuInf kamokubetsuData = ServiceUtility.GetResponseObject<WsKamokubetsuInf>(response);

            return kamokubetsuData;
        }

        #region  排他処理

        /// <summary>
        /// 科目鏡のUpdateDateを更新し、データを排他のためにロックをかける
        /// </summary>
        /// <returns>排他処理可否情報</returns>
        private async Task<bool?> exclusionRecord(ROW_LOCK_MODE mode, UdtKamokuKagamiInf org, UdtKamokuKagamiInf dst)
        {
            var userInfo = DObjClientUserInfo.Instance;

            // A null argument becomes an empty list instead of a list holding null, so the service
            // receives zero or one header per side.
            var orgKagami = new List<UdtKamokuKagamiInf>();
            if (org != null) orgKagami.Add(org);
            var dstKagami = new List<UdtKamokuKagamiInf>();
            if (dst != null) dstKagami.Add(dst);

            //科目別集計のWebServiceに渡す値の設定
            WsKamokubetsuExclusive wsInfo = new WsKamokubetsuExclusive
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                RowLockMode = (int)mode,
                OrgKagami = orgKagami,
                DstKagami = dstKagami,
            };

            var httpClient = KHttpClient.Instance;

            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync("N010_KamokubetsuShukei.svc/ExclusiveKamokubetsuDataRecord", wsInfo);

            string status = ServiceUtility.GetStatus(response);

            // When the service fails, the message depends on whether an original header was given:
            // IZ999_016 if so, IZ999_015 if not.
            if (status.ToEnum<ServiceStatusConstant.N010_EXCLUSIVE_KAMOKUBETSU_DATA_RECORD>() != ServiceStatusConstant.N010_EXCLUSIVE_KAMOKUBETSU_DATA_RECORD.Success)
            {
                this.showMessageBox(
                    org != null ? Message.IZ999_016 : Message.IZ999_015,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information
                    );
                // Null reports a failed call, which differs from the false that the service itself
                // can return.
                return null;
            }

            // On success the service's own true or false answer is passed through unchanged.
            return ServiceUtility.GetResponseObject<bool>(response);
        }
        #endregion

    }
}
