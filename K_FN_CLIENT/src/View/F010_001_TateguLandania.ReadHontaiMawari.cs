/*
 * Loads the Hontai list and Mawari (割付) data for this window from the F010_TateguLandania service
 * and builds the merged rows the editor shows. setHontaiListData picks the starting Hontai row and
 * passes its key to makeMawariEditData with a lock mode based on that choice. If a row free or
 * owned by the login user was found, it then reads that Hontai record again and swaps it into the
 * list. makeMawariEditData turns its arguments into a readMawariData request and rebuilds
 * data.MawariQuery and MawariMerge, plus HontaiQuery and HontaiMerge when Hontai tables come back.
 * Both read methods post the user's DBConnection, user name and BukenName, and return null unless
 * the status is DATA_EXIST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for F010_001_TateguLandania.xaml
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region //ASYNC メソッド
        /// <summary>
        /// 割付関連・本体リストの初期読み込みを行う。
        /// </summary>
        /// <param name="data">銘細編集画面コントロール初期化用データオブジェクト</param>
        /// <returns></returns>
        private async Task<bool> setHontaiListData(DObjTateguLandaniaEditData data)
        {
            // Row selection runs only when HontaiList has entries; with an empty list the Mawari
            // grid is set up from AllowEditHontai alone.
            if (data.HontaiQuery.HontaiList.Any())
            {
                // 本体リストの初期値設定
                bool exist = false;
                int idx = 0;
                // Stops at the first merge row whose USER_NM is empty or equals the login user;
                // e.g. owners [other user, empty, login user] give HontaiIndex 1.
                foreach (VmTateguHontaiMergeInf item in data.HontaiMerge)
                {
                    if (string.IsNullOrEmpty(item.HontaiInfo.USER_NM) || (item.HontaiInfo.USER_NM == vmTateguLandania.LoginUserName))
                    {
                        data.HontaiIndex = idx;
                        exist = true;
                        break;
                    }
                    idx++;
                }
                // If no row qualifies, exist stays false, so row 0 is read without a lock and is
                // not read again below.
                if (!exist)
                {
                    //他ユーザー使用中の本体IDのみ登録されている場合は先頭に戻す
                    data.HontaiIndex = 0;
                }
                // Relies on HontaiMerge holding a row at HontaiIndex whenever HontaiList has
                // entries.
                VmTateguHontaiMergeInf itemHonti = data.HontaiMerge[data.HontaiIndex];

                // A null HontaiCopy leaves no stored record to build a key from, so blank Mawari
                // rows are used instead of a service read.
                if (itemHonti.HontaiCopy != null)
                {
                    data.HontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(itemHonti.HontaiCopy);
                    // Sends only the new key with getHontaiFlg false, so Hontai tables are not
                    // fetched again here. Rows are locked only when exist is true. A false result
                    // aborts the whole initial load.
                    bool ret = await makeMawariEditData(data, exist ? ROW_LOCK_MODE.ONLY_LOCK : ROW_LOCK_MODE.NO_LOCK, null, data.HontaiKey, false);
                    if (!ret)
                    {
                        return false;
                    }

                    //一般ユーザ不可かつ銘細なしと（銘細ペイン空）かで、割り付け編集変更可フラグを更新
                    data.MawariEditable = data.MawariQuery.Editable;

                    // Reads the Hontai record again after locking so that the list and the merge
                    // row hold the stored values.
                    if (exist) //使用可能な本体がある
                    {
                        // 本体を再取得
                        UdtTateguHontaiInf tateguHontaiInfo = await readTateguHontaiInf(data.HontaiKey);
                        if (tateguHontaiInfo == null)
                        {
                            return false;
                        }
                        TateguLandaniaModeler.AdjustHontaiCharTypeFields(tateguHontaiInfo);
                        // Removes the old HontaiCopy from a copied list by reference and appends
                        // the fresh record, so its place in HontaiList can move to the end while
                        // HontaiMerge keeps its order.
                        List<UdtTateguHontaiInf> hontaiList = data.HontaiQuery.HontaiList.ToList();
                        hontaiList.Remove(itemHonti.HontaiCopy);
                        hontaiList.Add(tateguHontaiInfo);
                        data.HontaiQuery.HontaiList = hontaiList;
                        // HontaiInfo gets a deep copy while HontaiCopy keeps the instance now
                        // stored in HontaiList, so changes to HontaiInfo do not reach the list
                        // entry.
                        itemHonti.HontaiInfo = tateguHontaiInfo.DeepCopy();
                        itemHonti.HontaiCopy = tateguHontaiInfo;
                    }
                }
                else
                {
                    //「銘細なし」含む本体IDの問い合わせ結果がない
                    data.MawariMerge = TateguLandaniaModeler.MakeBlankMawariMerge(null, Settings.Default.TATEGU_MAWARI_BLANK_LINES);

                    //一般ユーザ不可かつ本体データなしなので編集可
                    data.MawariEditable = true;
                }

                // 割付編集データ、画面表示切替
                decimal? dspHaba = itemHonti.HABA.HasValue ? Math.Truncate(itemHonti.HABA.Value) : (decimal?)null;
                // Sizes are cut toward zero for the header, e.g. HABA 1820.7 shows as 1820; a null
                // size shows as empty text.
                decimal? dspTakasa = itemHonti.TAKASA.HasValue ? Math.Truncate(itemHonti.TAKASA.Value) : (decimal?)null;
                tateguMawariPane.Header = $"{Display.TXT_TATEGU_MAWARI}  {itemHonti.TATEGU_KIGO_CD}：{dspHaba} × {dspTakasa}";
            }
            else
            {
                //一般ユーザ不可だが、本体情報が登録されていないので編集を許可する。
                if (vmTateguLandania.AllowEditHontai == true)
                {
                    // No Hontai is registered, so blank Mawari rows stay editable when Hontai
                    // editing is allowed, and index 0 is selected.
                    data.MawariMerge = TateguLandaniaModeler.MakeBlankMawariMerge(null, Settings.Default.TATEGU_MAWARI_BLANK_LINES);
                    data.MawariEditable = true;
                    data.HontaiIndex = 0;
                }
                else
                {
                    // Otherwise the grid is empty and read-only, and HontaiIndex -1 marks that no
                    // row is selected.
                    data.MawariMerge = new List<VmTateguMawariMergeInf>();
                    data.MawariEditable = false;
                    data.HontaiIndex = -1;
                }
                tateguMawariPane.Header = Display.TXT_TATEGU_MAWARI;
            }
            return true;
        }

        /// <summary>
        /// 割付編集のデータを作り直す。
        /// </summary>
        /// <param name="data"></param>
        /// <param name="rowLockMode"></param>
        /// <param name="oldKey"></param>
        /// <param name="newKey"></param>
        /// <param name="getHontaiFlg"></param>
        /// <returns></returns>
        private async Task<bool> makeMawariEditData(
            DObjTateguLandaniaEditData data, ROW_LOCK_MODE rowLockMode,
            UdtTateguHontaiKeyInf oldKey = null, UdtTateguHontaiKeyInf newKey = null, bool getHontaiFlg = true)
        {
            // NO_LOCK is sent as null; every other mode is sent as its integer enum value.
            int? gyoHaitaKubun = rowLockMode == ROW_LOCK_MODE.NO_LOCK ? (int?)null : (int)rowLockMode;
            // A null key becomes an empty list rather than a list holding null.
            IEnumerable<UdtTateguHontaiKeyInf> origKeys = new List<UdtTateguHontaiKeyInf>();
            if (oldKey != null)
            {
                ((List<UdtTateguHontaiKeyInf>)origKeys).Add(oldKey);
            }
            IEnumerable<UdtTateguHontaiKeyInf> destKeys = new List<UdtTateguHontaiKeyInf>();
            if (newKey != null)
            {
                ((List<UdtTateguHontaiKeyInf>)destKeys).Add(newKey);
            }
            // A null result means the status was not DATA_EXIST; returning before the next line
            // leaves data unchanged.
            WsQueryTateguMawariResult wsResult = await readMawariData(gyoHaitaKubun, origKeys, destKeys, getHontaiFlg);
            if (wsResult == null)
            {
                return false;
            }

            data.MawariQuery = wsResult;

            // 割付編集データを作成
            data.MawariMerge = null;
            // Rows are built from the service lists only when a new key exists and at least one
            // Mawari row came back. Otherwise MawariMerge stays null and the blank overload below
            // fills it.
            if (newKey != null)
            {
                if (data.MawariQuery.MawariList != null && data.MawariQuery.MawariList.Any())
                {
                    data.MawariMerge = TateguLandaniaModeler.MakeMawariMerge(newKey, data.MawariQuery.MawariList, data.MawariQuery.MawariKikakuList, Settings.Default.TATEGU_MAWARI_BLANK_LINES);
                }
            }
            if (data.MawariMerge == null)
            {
                data.MawariMerge = TateguLandaniaModeler.MakeMawariMerge(newKey, Settings.Default.TATEGU_MAWARI_BLANK_LINES);
            }

            // 本体が取得しなおされた場合は本体も再構築する
            if (getHontaiFlg && wsResult.HontaiList != null && wsResult.HontaiKikakuList != null)
            {
                data.HontaiQuery = new WsQueryTateguHontaiResult { HontaiList = wsResult.HontaiList, HontaiKikakuList = wsResult.HontaiKikakuList };
                // With Hontai editing off, no blank Hontai rows are added.
                int rows = (vmTateguLandania.AllowEditHontai) ? Settings.Default.TATEGU_HONTAI_BLANK_LINES : 0;    //製品選択モードの場合は空行は必要ない
                data.HontaiMerge = TateguLandaniaModeler.MakeHontaiMerge(data.HontaiQuery.HontaiList, data.HontaiQuery.HontaiKikakuList, rows);
            }

            return true;
        }

        /// <summary>
        /// 本体関連テーブルを取得する。
        /// </summary>
        /// <returns>本体情報の問い合わせ結果</returns>
        private async Task<WsQueryTateguHontaiResult> readHontaiData()
        {
            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
            WsQueryTateguHontai request = new WsQueryTateguHontai()
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
            };

            //テーブル取得依頼
            KHttpClient client = KHttpClient.Instance;

            // Posts the request to GetTateguHontaiData; the status is taken from this response
            // before its body is read.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync<WsQueryTateguHontai>("F010_TateguLandania.svc/GetTateguHontaiData", request);

            //ステータスチェック
            string wsStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(res);
            // Any status other than DATA_EXIST gives null, and the response body is then not
            // parsed.
            if (wsStatus.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_HONTAI_DATA>() == ServiceStatusConstant.F010_GET_TATEGU_HONTAI_DATA.DATA_EXIST)
            {
                //テーブルに戻り値を格納
                return ServiceUtility.GetResponseObject<WsQueryTateguHontaiResult>(res);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 割付関連2テーブル（割付、割付企画）を取得する。
        /// 本体が空からの場合は引数getHontaiFlgをtrueにすること。
        /// </summary>
        /// <param name="gyoHaitaKubun"></param>
        /// <param name="origKeys">取得開始KEY</param>
        /// <param name="destKeys">取得終了KEY（空リストの場合は、オリジナルKEYのみを取得する。）</param>
        /// <param name="getHontaiFlg">本体情報の再取得可否(TRUE:取得する,FALSE:取得しない)</param>
        /// <returns></returns>
        private async Task<WsQueryTateguMawariResult> readMawariData(
            int? gyoHaitaKubun, IEnumerable<UdtTateguHontaiKeyInf> origKeys, IEnumerable<UdtTateguHontaiKeyInf> destKeys, bool getHontaiFlg)
        {
            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
            // RowLockMode, OrgKey, DstKey and GetHontaiFlg are passed on unchanged from the
            // arguments.
            WsQueryTateguMawari request = new WsQueryTateguMawari()
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                RowLockMode = gyoHaitaKubun,
                OrgKey = origKeys,
                DstKey = destKeys,
                GetHontaiFlg = getHontaiFlg
            };

            //テーブル取得依頼
            KHttpClient client = KHttpClient.Instance;

            HttpResponseMessage res = await client.SendAbsoluteRequestAsync<WsQueryTateguMawari>("F010_TateguLandania.svc/GetTateguMawariData", request);

            //ステータスチェック
            string wsStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(res);
            // As with the Hontai read, only DATA_EXIST yields a parsed result; makeMawariEditData
            // treats null as failure.
            if (wsStatus.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_MAWARI_DATA>() == ServiceStatusConstant.F010_GET_TATEGU_MAWARI_DATA.DATA_EXIST)
            {
                //テーブルに戻り値を格納
                return ServiceUtility.GetResponseObject<WsQueryTateguMawariResult>(res);
            }
            else
            {
                return null;
            }
        }

        #endregion

    }
}
