/*
 * Posts inspection error records and edited sequence data to the L010_CheckCalc service, then
 * reports the outcome to the caller. WriteErrorInf fetches two name lookups once and sends the
 * errors in batches sized by a setting, stopping at the first failed batch. Only if every batch
 * succeeds can it open the error list screen. The three WriteSeq overloads each send one request
 * for fixtures, finishes or wood data. Every request takes the property name, DB connection and
 * user name from the shared client user info, and any non-success status shows the same warning
 * box and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>「１０ エラー検査」クラス </summary>
    public class L010_010_WriteErrorInf
    {
        /// <summary>検査エラー出力処理</summary>
        /// <param name="errorInf">□エラー検査用情報</param>
        /// <param name="gamenChecFlg">□エラー情報を表示するかの判断フラグ</param>
        /// <param name="c010">□C010インスタンス</param>
        /// <param name="landaniaType">抽出条件 simple</param>
        /// <returns>true:エラーが存在した場合に表示を行って終了,false:それ以外</returns>
        public static async Task<bool> WriteErrorInf(IEnumerable<UdtProofErrorInf> errorInf, bool gamenChecFlg, C010_001_ProcessMenu c010, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE landaniaType = FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.NO_MERGE)
        {
            await Task.Delay(1);

            #region 名称情報を取得する
            // 名称情報を取得（識別名称）
            var ShikibetsuNmList = await HanyoMeishoUtility.Instance.GetDataShikibetsuNm();
            // 名称情報を取得（内外雑）
            var NaigaiNGZList = await HanyoMeishoUtility.Instance.GetNaigaiNGZ();
            #endregion

            #region 分割書込
            // 書込用
            int writeCount = Properties.Settings.Default.SPLIT_WRITE_ERROR_COUNT;
            // 小数部
            int amari = 0;
            // ループ回数
            int loopMaxCount;
            // ループ回数算定
            loopMaxCount = Math.DivRem(errorInf.Count(), writeCount, out amari);
            // Rounds the batch count up so leftover errors get their own request: 250 errors with
            // a batch size of 100 gives 2 remainder 50, so 3 loops. A batch size of zero makes
            // Math.DivRem throw DivideByZeroException. An empty errorInf gives 0 loops and sends
            // no request.
            if (amari > 0)
            {
                loopMaxCount++;
            }


            for (int loopCount = 0; loopCount < loopMaxCount; loopCount++)
            {
                IEnumerable<UdtProofErrorInf> writeErrorInf;
                // 最終回だったら残分処理
                if (loopCount + 1 == loopMaxCount)
                {
                    // The last batch drops Take and keeps everything after the skipped items, so
                    // with 250 errors and a size of 100 the third pass skips 200 and sends the
                    // last 50. Each pass enumerates errorInf again from the start.
                    writeErrorInf = errorInf.Skip(loopCount * writeCount);
                }
                else
                {
                    writeErrorInf = errorInf.Skip(loopCount * writeCount).Take(writeCount);
                }

                var httpClient = KHttpClient.Instance;
                var clientInfo = DObjClientUserInfo.Instance;

                // Both lookup lists fetched above go into every batch, not only the first.
                var proofError = new WsWriteErrInfo()
                {
                    BukenName = clientInfo.SelectedBuken.BUKEN_NM,
                    DBConnection = clientInfo.DBConnection,
                    SystemUserName = clientInfo.SystemUserInfo.USER_NM,

                    ErrorInf = writeErrorInf,
                    ShikibetsuNm = ShikibetsuNmList,
                    NaiGaiZatsu = NaigaiNGZList
                };
                // サーバーに送信
                var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteErrorData", proofError);

                // The raw response status is mapped to the proof-error enum, and only its SUCCESS
                // value lets the loop go on.
                var responseStatus = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.L010_GET_PROOF_ERROR>();

                // 201Created以外が帰ってきた場合は終了
                if (responseStatus != ServiceStatusConstant.L010_GET_PROOF_ERROR.SUCCESS)
                {
                    // Batches already sent are not undone. The remaining batches are skipped and
                    // no error list is opened, so a failure returns the same false as a run with
                    // nothing to show.
                    MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }
            #endregion

            // Reached only after all batches succeed, or after none are sent because the input was
            // empty.
            if (gamenChecFlg)
            {
                // The landaniaType argument is passed through unchanged and defaults to NO_MERGE
                // when the caller omits it.
                var errorDisp = await c010.ExecuteErrorList(true, landaniaType);
                // Returns true only when a window object came back and is visible, so a null
                // result or a hidden list falls through to false.
                if (errorDisp != null && errorDisp.IsVisible)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>書き込みが必要な部材情報の編集内容をサーバに送信する
        /// 建具シーケンス用</summary>
        /// <param name="prmHontai">□本体情報</param>
        /// <param name="prmMawari">□回り情報</param>
        /// <returns>true:終了,false:それ以外</returns>
        internal static async Task<bool> WriteSeq(IEnumerable<UdtTateguHontaiInf> prmHontai, IEnumerable<UdtTateguMawariInf> prmMawari)
        {
            var httpClient = KHttpClient.Instance;
            var clientInfo = DObjClientUserInfo.Instance;

            // Both lists go out unchanged in a single request with no batching, so their size is
            // limited only by the server.
            var cleSeq = new WsTateguCheckCalcResult()
            {
                BukenName = clientInfo.SelectedBuken.BUKEN_NM,
                DBConnection = clientInfo.DBConnection,
                SystemUserName = clientInfo.SystemUserInfo.USER_NM,

                HontaiList = prmHontai,
                MawariList = prmMawari
            };
            // サーバーに送信
            var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteTateguSeq", cleSeq);

            // All three overloads check their status against the same L010_WRITE_SEQ enum.
            var responseStatus = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.L010_WRITE_SEQ>();

            // 201Created以外が帰ってきた場合は終了
            if (responseStatus != ServiceStatusConstant.L010_WRITE_SEQ.SUCCESS)
            {
                MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>書き込みが必要な部材情報の編集内容をサーバに送信する
        /// 仕上シーケンス用</summary>
        /// <param name="prmHeya">部屋情報</param>
        /// <param name="prmLandania">拾い情報</param>
        /// <returns>true:終了,false:それ以外</returns>
        internal static async Task<bool> WriteSeq(IEnumerable<UdtShiageHeyaInf> prmHeya, IEnumerable<UdtShiageLandaniaInf> prmLandania)
        {
            var httpClient = KHttpClient.Instance;
            var clientInfo = DObjClientUserInfo.Instance;

            // The room list is sent as RoomBase and the other list as LandaniaList, each passed
            // through as given.
            var shiageSeq = new WsQueryShiageLandaniaEditedWrite()
            {
                BukenName = clientInfo.SelectedBuken.BUKEN_NM,
                DBConnection = clientInfo.DBConnection,
                SystemUserName = clientInfo.SystemUserInfo.USER_NM,
                RoomBase = prmHeya,
                LandaniaList = prmLandania
            };
            // サーバーに送信
            var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteShiageSeq", shiageSeq);

            var responseStatus = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.L010_WRITE_SEQ>();

            // 201Created以外が帰ってきた場合は終了
            if (responseStatus != ServiceStatusConstant.L010_WRITE_SEQ.SUCCESS)
            {
                MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>書き込みが必要な部材情報の編集内容をサーバに送信する
        /// 木造シーケンス用</summary>
        /// <param name="heyaList">部屋情報の一覧</param>
        /// <param name="mergeInf">拾い情報・塗装情報Mergeデータ リストの集合ビューモデル</param>
        /// <returns>true:終了,false:それ以外</returns>
        internal static async Task<bool> WriteSeq(IEnumerable<UdtMokuzaiHeyaInf> heyaList, List<VmMokuzaiLandaniaMergeInf> mergeInf)
        {
            var httpClient = KHttpClient.Instance;
            var clientInfo = DObjClientUserInfo.Instance;

            // Flattens the merge view models into arrays. HontaiList gets one entry per merge
            // item, and TosoList joins each item's TosoInfo values in order. For example, two
            // items holding 3 and 1 toso entries send 2 hontai and 4 toso records. A null
            // mergeInf, or a null TosoList inside it, throws ArgumentNullException here before
            // anything is sent.
            var mokuzaiSeq = new WsMokuzaiLandaniaInf()
            {
                BukenName = clientInfo.SelectedBuken.BUKEN_NM,
                DBConnection = clientInfo.DBConnection,
                SystemUserName = clientInfo.SystemUserInfo.USER_NM,

                HeyaInf = heyaList,
                HontaiList = mergeInf.Select(x => x.HontaiInfo).ToArray(),
                TosoList = mergeInf.SelectMany(x => x.TosoList.Select(y => y.TosoInfo)).ToArray()
            };
            // サーバーに送信
            var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteMokuzaiSeq", mokuzaiSeq);

            var responseStatus = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.L010_WRITE_SEQ>();

            // 201Created以外が帰ってきた場合は終了
            if (responseStatus != ServiceStatusConstant.L010_WRITE_SEQ.SUCCESS)
            {
                MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // True means the server reported SUCCESS for this single request.
            return true;
        }
    }
}
