/*
 * Serves entries of the general-purpose name master to the client, grouped by numeric category.
 * One shared instance, reached through Instance, keeps the whole master list after the first
 * successful server call. Every category getter goes through the optional-argument
 * queryHanyoNmInf, which fetches on demand and then filters the cached list by CATEGORY_NO. A
 * failed fetch returns null and leaves the cache empty, so the next call tries again. The overload
 * that takes a WsQueryBukenBase reads the master from the server and database that object names,
 * and bypasses the cache entirely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 汎用名称
    /// </summary>
    public class HanyoMeishoUtility
    {
        /// <summary>汎用名称区分</summary>
        private const int CATEGORY_HAITA_KBN_NM = 100;
        /// <summary>用途別帳票ラベル区分</summary>
        private const int CATEGORY_CHOHYO_LABEL_KBN = 110;
        /// <summary>内外クラス名称</summary>
        private const int CATEGORY_NAIGAI_NGK = 120;
        /// <summary>仕上名称</summary>
        private const int CATEGORY_SHIAGE_MEISHO = 130;
        /// <summary>開別指示</summary>
        private const int CATEGORY_KAIBETSU_SIJI = 140;
        /// <summary>集計パターン</summary>
        private const int CATEGORY_SHUKEI_PATTERN = 150;
        /// <summary>集計有無</summary>
        private const int CATEGORY_SHUKEI_UMU = 160;
        /// <summary>集約部位</summary>
        private const int CATEGORY_SHUYAKU_BUI = 170;
        /// <summary>内外クラス略称</summary>
        private const int CATEGORY_NAIGAI_NGZ = 180;
        /// <summary>仕上表表示タイプ</summary>
        private const int CATEGORY_SHIAGEHYO_HYOJI_TYPE = 200;
        /// <summary>カテゴリー</summary>
        private const int CATEGORY_CATEGORY = 210;
        /// <summary>係数</summary>
        private const int CATEGORY_KEISU = 220;
        /// <summary>パターン</summary>
        private const int CATEGORY_PATTERN = 230;
        /// <summary>出力数量</summary>
        private const int CATEGORY_OUTPUT_SURYO = 240;
        /// <summary>差物内外容存在チェック要否デフォルト値</summary>
        private const int CATEGORY_SAIMOKU_NGZN = 250;
        /// <summary>仕上リスト表示列</summary>
        private const int CATEGORY_SHIAGE_LIST_HYOJI_RETSU = 500;
        /// <summary>建具本体表示列</summary>
        private const int CATEGORY_TATEGU_HONTAI_HYOJI_RETSU = 510;
        /// <summary>建具回り表示列</summary>
        private const int CATEGORY_TATEGU_MAWARI_HYOJI_RETSU = 520;
        /// <summary>仕上幅表示列</summary>
        private const int CATEGORY_SHIAGE_LANDANIA_HYOJI_RETSU = 530;
        /// <summary>木材幅表示列</summary>
        private const int CATEGORY_MOKUZAI_LANDANIA_HYOJI_RETSU = 540;
        /// <summary>科目集計表示列</summary>
        private const int CATEGORY_KAMOKU_SHUKEI_HYOJI_RETSU = 550;
        /// <summary>仕上内容副資材列</summary>
        private const int CATEGORY_SHIAGENAIYO_FUICHI_COLUMN = 560;
        /// <summary>分類</summary>
        private const int CATEGORY_BUNRUI = 570;
        /// <summary>内外クラス略称_汎用</summary>
        private const int CATEGORY_NAIGAI_NGT = 580;
        /// <summary>姿図印刷時品名</summary>
        private const int CATEGORY_PRINT_NM = 590;
        /// <summary>開・種別デフォルト値</summary>
        private const int CATEGORY_KAIBETSU_TYPEBETSU = 600;
        /// <summary>日付種別</summary>
        private const int CATEGORY_DATE_TYPE = 610;
        /// <summary>DBネーム用文字列変換設定V8.0</summary>
        private const int CATEGORY_DB_NAME_V8 = 620;
        /// <summary>Csvファイル名用文字列変換設定V9.0</summary>
        private const int CATEGORY_CSV_FILE_NAME_V9 = 630;
        /// <summary>データ識別名</summary>
        private const int CATEGORY_DATA_SHIKIBETSU_NM = 640;
        /// <summary>内外クラス略称_OR</summary>
        private const int CATEGORY_NAIGAI_NG = 660;

        /// <summary>
        /// Backing field for Instance. It is created on the first read of Instance and kept for the
        /// life of the process, so every caller shares the same hanyoNmInf cache.
        /// </summary>
        private static HanyoMeishoUtility _Instance;

        /// <summary>汎用名称</summary>
        private IEnumerable<UdtMstHanyoNmInf> hanyoNmInf = null;

        /// <summary>
        /// Exposes category number 120 so callers can filter the full list themselves (for example
        /// the result of GetAllNameList or RefHanyoNmInf) without copying the constant.
        /// </summary>
        public int G_CATEGORY_NAIGAI_NGK
        {
            get { return CATEGORY_NAIGAI_NGK; }
        }
        /// <summary>
        /// Exposes category 250 for the same purpose.
        /// </summary>
        public int G_CATEGORY_SAIMOKU_NGZN
        {
            get { return CATEGORY_SAIMOKU_NGZN; }
        }
        /// <summary>
        /// Exposes category 570 for the same purpose.
        /// </summary>
        public int G_CATEGORY_BUNRUI
        {
            get { return CATEGORY_BUNRUI; }
        }

        /// <summary>
        /// Lazily creates the single instance. Because the constructor is private, this property is
        /// the only way to get the object.
        /// </summary>
        public static HanyoMeishoUtility Instance
        {
            get
            {
                // Construction happens only on the first access. Later accesses return the object
                // already stored in _Instance.
                if (_Instance == null)
                {
                    _Instance = new HanyoMeishoUtility();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Returns the cache as it is, without contacting the server. It is null until some query
        /// has succeeded, and after that it is the full unfiltered list for every category,
        /// including entries whose HANYO_MEISHO_KBN is negative.
        /// </summary>
        public IEnumerable<UdtMstHanyoNmInf> RefHanyoNmInf()
        {
            return hanyoNmInf;
        }

        /// <summary>
        /// Private so that outside code cannot create a second instance with its own separate
        /// cache.
        /// </summary>
        private HanyoMeishoUtility()
        {

        }

        /// <summary>
        /// Calls queryHanyoNmInf with no category, so the result is the whole cached list without
        /// filtering. It therefore includes negative HANYO_MEISHO_KBN entries that the category
        /// getters drop. The result is null if the first fetch fails.
        /// </summary>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetAllNameList()
        {
            return await this.queryHanyoNmInf();
        }

        /// <summary>
        /// 汎用に保持されている汎用名区分[100]：排他汎用コード名情報を取得
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetHaitaKbn()
        {
            // Each getter below passes its own category constant to queryHanyoNmInf. Whichever
            // runs first triggers the single server fetch, and the others then filter the same
            // cached list. Example: GetHaitaKbn yields the entries with CATEGORY_NO 100 and
            // HANYO_MEISHO_KBN of 0 or more.
            return await this.queryHanyoNmInf(CATEGORY_HAITA_KBN_NM);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[110]用途別帳票ラベル区分
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetChohyoLabel()
        {
            return await this.queryHanyoNmInf(CATEGORY_CHOHYO_LABEL_KBN);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[120]内外クラス名称
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetNaigaiNGK()
        {
            return await this.queryHanyoNmInf(CATEGORY_NAIGAI_NGK);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[130]用仕上名称
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShiageMeisho()
        {
            // Passes category 130. If the fetch succeeded, the result is an empty sequence when no
            // entry matches, not null.
            return await this.queryHanyoNmInf(CATEGORY_SHIAGE_MEISHO);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[140]開別指示
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetKaibetsuShiji()
        {
            return await this.queryHanyoNmInf(CATEGORY_KAIBETSU_SIJI);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[150]集計パターン
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShukeiPattern()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHUKEI_PATTERN);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[160]集計有無
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShukeiUmu()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHUKEI_UMU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[170]集約部位
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShuyakuBui()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHUYAKU_BUI);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[180]
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetNaigaiNGZ()
        {
            return await this.queryHanyoNmInf(CATEGORY_NAIGAI_NGZ);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[200]仕上表表示タイプ
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShiagehyoHyojiType()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHIAGEHYO_HYOJI_TYPE);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[210]カテゴリー
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetCategory()
        {
            return await this.queryHanyoNmInf(CATEGORY_CATEGORY);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[220]係数
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetKeisu()
        {
            return await this.queryHanyoNmInf(CATEGORY_KEISU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[230]パターン
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetPattern()
        {
            return await this.queryHanyoNmInf(CATEGORY_PATTERN);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[240]出力数量
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetOutputSuryo()
        {
            return await this.queryHanyoNmInf(CATEGORY_OUTPUT_SURYO);
        }

        /// <summary>差物内外容存在チェック要否デフォルト値</summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetSaimokuNGZN()
        {
            // Passes 250, the same number that G_CATEGORY_SAIMOKU_NGZN exposes.
            return await this.queryHanyoNmInf(CATEGORY_SAIMOKU_NGZN);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[500]仕上リスト表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShiageListHyojiRetsu()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHIAGE_LIST_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[510]建具本体表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetTateguLandaniaHyojiRetsu()
        {
            // Passes 510, the CATEGORY_TATEGU_HONTAI_HYOJI_RETSU constant.
            return await this.queryHanyoNmInf(CATEGORY_TATEGU_HONTAI_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[520]建具回り表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetTateguMawariHyojiRetsu()
        {
            return await this.queryHanyoNmInf(CATEGORY_TATEGU_MAWARI_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[530]仕上幅表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShiageLandaniaHyojiRetsu()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHIAGE_LANDANIA_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[540]木材幅表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetMokuzaiLandaniaHyojiRetsu()
        {
            return await this.queryHanyoNmInf(CATEGORY_MOKUZAI_LANDANIA_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[550]科目集計表示列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetKamokuShukeiHyojiRetsu()
        {
            return await this.queryHanyoNmInf(CATEGORY_KAMOKU_SHUKEI_HYOJI_RETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[560]仕上内容副資材列
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetShiageNaiyoFuichiColumn()
        {
            return await this.queryHanyoNmInf(CATEGORY_SHIAGENAIYO_FUICHI_COLUMN);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[570]分類
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetBunrui()
        {
            // Passes 570, the same number that G_CATEGORY_BUNRUI exposes.
            return await this.queryHanyoNmInf(CATEGORY_BUNRUI);
        }

        /// <summary>内外クラス略称_汎用</summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetNaigaiNGT()
        {
            return await this.queryHanyoNmInf(CATEGORY_NAIGAI_NGT);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[590]姿図印刷時品名
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetPrintNm()
        {
            return await this.queryHanyoNmInf(CATEGORY_PRINT_NM);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[600]開・種別デフォルト値
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetBrimenixType()
        {
            return await this.queryHanyoNmInf(CATEGORY_KAIBETSU_TYPEBETSU);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[610]日付種別
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetDateType()
        {
            return await this.queryHanyoNmInf(CATEGORY_DATE_TYPE);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[620]DBネーム用文字列変換設定V8.0
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetDBNameV8()
        {
            return await this.queryHanyoNmInf(CATEGORY_DB_NAME_V8);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[630]Csvファイル名用文字列変換設定V9.0
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetCsvFileNameV9()
        {
            return await this.queryHanyoNmInf(CATEGORY_CSV_FILE_NAME_V9);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区分[640]データ識別名
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetDataShikibetsuNm()
        {
            return await this.queryHanyoNmInf(CATEGORY_DATA_SHIKIBETSU_NM);
        }

        /// <summary>
        /// 汎用に保持されている汎用名称区用内外クラス略称_OR
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<UdtMstHanyoNmInf>> GetNaigaiNG()
        {
            // Passes category 660. Like every getter here, it returns null rather than an empty
            // sequence when the server reports an abnormal end.
            return await this.queryHanyoNmInf(CATEGORY_NAIGAI_NG);
        }

        /// <summary>
        ///HanyoNmInfを取得する
        /// </summary>
        /// <param name="categoryNo">区分</param>
        /// <returns>UdtMstHanyoNmInfのリスト</returns>
        private async Task<IEnumerable<UdtMstHanyoNmInf>> queryHanyoNmInf(int? categoryNo = null)
        {
            //CADConにおけるパフォーマンス対策　汎用名称シングルトン
            if (this.hanyoNmInf == null)
            {
                    // No category is set on the request. The whole response is cached and then
                    // filtered locally below, so one round trip serves every category getter.
                    WsHanyoMeishoMasterInf hanyoMeishoMasterInf = new WsHanyoMeishoMasterInf();
                    // Uses the logged-in user's connection from DObjClientUserInfo, so the cache
                    // always reflects that database and never the one a WsQueryBukenBase names.
                    hanyoMeishoMasterInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                    // Sent without an explicit base URL, unlike the WsQueryBukenBase overload,
                    // which passes one built from the instance name.
                    var resultMessage = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsHanyoMeishoMasterInf>(
                        "Z010_HanyoMeishoUtility.svc/GetHanyoNmInf",
                        hanyoMeishoMasterInf
                        );

                    var status = ServiceUtility.GetStatus(resultMessage);

                    // Only AbnormalEndMessage is treated as failure. Any other status falls
                    // through, and the response body is deserialised and cached.
                    if (status.ToEnum<ServiceStatusConstant.Z010_GET_BUI_NM_INF>() ==
                        ServiceStatusConstant.Z010_GET_BUI_NM_INF.AbnormalEndMessage)
                    {
                        // Returning before the assignment keeps hanyoNmInf null, so the next call
                        // to any getter asks the server again instead of keeping the failure.
                        return null;
                    }

                    // Set only here. Nothing in this class clears or refreshes it, so every later
                    // call reuses this list for the rest of the process. If the deserialised value
                    // is null, the next call fetches again.
                    this.hanyoNmInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstHanyoNmInf>>(resultMessage);
            }

            // With a category, Where keeps entries whose CATEGORY_NO equals it and whose
            // HANYO_MEISHO_KBN is 0 or more. For example, with 130 an entry (130, 2) stays, while
            // (130, -1) and (140, 2) are dropped. Where is deferred, so the filter runs each time
            // the caller enumerates the result, against the cached list.
            if (!categoryNo.HasValue)
            {
                // No category returns the cached reference itself, so GetAllNameList and
                // RefHanyoNmInf hand out the same object.
                return this.hanyoNmInf;
            }

            //ジェネリックコレクションから
            return this.hanyoNmInf
                ?.Where(hn => hn.CATEGORY_NO == categoryNo && hn.HANYO_MEISHO_KBN >= 0);
        }

        /// <summary>
        ///HanyoNmInfを取得する
        /// </summary>
        /// <param name="buken">物件</param>
        /// <returns>UdtMstHanyoNmInfのリスト</returns>
        //別DB対応のため
        private async Task<IEnumerable<UdtMstHanyoNmInf>> queryHanyoNmInf(WsQueryBukenBase buken)
        {
            // Overload for another database. It builds the request from buken's DBConnection
            // instead of the user's, never reads or writes hanyoNmInf, and returns the full list
            // with no category filtering.
            WsHanyoMeishoMasterInf hanyoMeishoMasterInf = new WsHanyoMeishoMasterInf();
            hanyoMeishoMasterInf.DBConnection = buken.DBConnection;
            // The base URL comes from the connection's InstanceName, so the request goes to the
            // server for that instance and not the default one.
            var resultMessage = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsHanyoMeishoMasterInf>(
                WebServiceCallUtility.GetBaseURL(buken.DBConnection.InstanceName),
                "Z010_HanyoMeishoUtility.svc/GetHanyoNmInf",
                hanyoMeishoMasterInf
                );

            var status = ServiceUtility.GetStatus(resultMessage);

            // Uses the same status rule as the cached path: only AbnormalEndMessage counts as
            // failure.
            if (status.ToEnum<ServiceStatusConstant.Z010_GET_BUI_NM_INF>() ==
                ServiceStatusConstant.Z010_GET_BUI_NM_INF.AbnormalEndMessage)
            {
                // Returns null on failure. Nothing is stored, so there is no state to reset.
                return null;
            }

            // Returned directly and never cached, so each call makes a fresh request and can see
            // changes made on the server in between.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstHanyoNmInf>>(resultMessage);
        }
    }
}
