/*
 * Loads cost-comparison data for a set of buildings from the server and then builds the comparison
 * spread. LoadKojiKingakuDataFromServer posts the building list to GetBukenHikaku and stores the
 * reply in the shared field ws. When App.OptionCode is 26, it also fetches outline data for each
 * building, one request at a time, plus a separate cost-item list. It then puts a synthetic
 * average building first and pairs every building with its matching rows in SelectedBukenList, and
 * in the FJ lists for option 26. Finally it calls the header and spread builders for the active
 * layout. The enums name fixed row and column indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using IG_CLIENT_CUSTOM;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Common.Utility;
using BRATEFEN.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// C020_001_KojiKingakuHikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C020_001_KojiKingakuHikaku : KXamRibbonWindow
    {
        #region Object

        /// <summary>
        /// Row indices 0 to 9 for the standard layout, with GOKEI as the last row.
        /// </summary>
        private enum ROW_INF
        {
            BUKEN_CD = 0,
            KOJI_NM = 1,
            KENCHIKUCHI = 2,
            YOTO = 3,
            KENCHIKU_MENSEKI  = 4,
            NOBEYUKA_MENSEKI   = 5,
            CHIJO_BRIMENIX_SU = 6,
            CHIKA_BRIMENIX_SU = 7,
            KOJI_KOMOKU = 8,
            GOKEI = 9,
        }
        /// <summary>
        /// Row indices 0 to 13 for the option 26 layout, which has more rows than ROW_INF, so the
        /// same names sit at different positions (for example, KOJI_NM is 1 in ROW_INF but 2 here).
        /// </summary>
        private enum ROW_INF_DALRIVO
        {
            BUKEN_CD = 0,
            SHITEN_NM = 1,
            KOJI_NM = 2,
            YOTO = 3,
            KOZO = 4,
            SHIKICHI_MENSEKI = 5,
            NOBEYUKA_MENSEKI = 6,
            SEKOYUKA_MENSEKI = 7,
            SEKOYUKA_TSUBO_MENSEKI = 8,
            CHIJO_BRIMENIX_SU = 9,
            CHIKA_BRIMENIX_SU = 10,
            KOKI = 11,
            KOJI_KOMOKU = 12,
            GOKEI = 13,
        }

        /// <summary>
        /// Column header positions 0 to 3.
        /// </summary>
        private enum COLUMN_HEADER_COL_INF
        {
            KOJI_KG = 0,
            TANKA = 1,
            TSUBO_TANKA = 2,
            PERCENT=3,
        }

        #endregion

        /// <summary>
        /// Holds the label text used by the option 26 layout.
        /// </summary>
        private struct LabelContent_DALRIVO
        {
            public const string KEI = "計";
        }

        #region Common
        /// <summary>
        /// 工事科目を列分ける場合宣言
        /// </summary>
        private enum CELL_ROW_INF
        {
            /// <summary>
            /// Values start at 84 and leave gaps (such as 90 and 102), so every new member needs an
            /// explicit number; implicit numbering would continue from the previous member and
            /// could collide.
            /// </summary>
            YOTO_SHISU_1 = 84,
            YOTO_SHISU_2 = 85,
            YOTO_SHISU_3 = 86,

            NINKU_SHOKUIN = 87,
            NINKU_HOJO = 88,
            NINKU_JIYUNYURYOKU = 89,

            NEGIRI_SU = 97,
            DOJO_KAIRYO_SU = 98,
            YAMADOME_JOGAI_TN = 99,
            ZANRYUDO_SHOBUN_TN = 100,

            GENBA_KUIKO_NM = 103,
            SOKATSU_KUIFUKASA_FROM = 104,
            GENBA_KUI_KUSAKU_SU = 105,
            GENBA_KUI_TEKIN_SU = 106,
            GENBAKUI_KOJIHI_TN = 107,
            GENBAKUI_KOJIHI_KEI = 108,

            KISEI_KUIKO_NM = 110,
            KISEI_KUIFUKASA = 111,
            KISEI_KUI_UCHIKOMI_CHO = 112,
            KISEIAKUI_KOJIHI_TN = 113,
            KISEIKUI_KOJIHI_KEI = 114,

            ZAIRAI_KISOSUPERKENCHIKUMENSEKI = 115,
            ZAIRAI_CHIKASUPERCHIKAMENSEKI = 116,
            ZAIRAI_CHIKASUPERCHIJOMENSEKI = 117,
            CONCRETE_ZAIRAI_KEI = 118,
            SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = 119,
            CONCRETE_ZAIRAI_BASE_TN = 120,
            CONCRETE_ZAIRAI_CONCRETE_TN = 121,
            CONCRETE_ZAIRAI_CRF_TN = 122,

            KATAWAKU_ZAIRAI_KISO_SU = 124,
            SOKATSU_CHIKA_SURYO_KATAWAKU_1 = 125,
            SOKATSU_CHIJO_SURYO_KATAWAKU_1 = 126,
            SOKATSU_ZENTAI_SURYO_KATAWAKU_1 = 127,
            KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = 128,
            SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = 129,
            KATAWAKU_IPAN_ZAIJO_TN = 130,
            SOKATSU_KATAWAKU_TANKA_1 = 131,

            TEKIN_ZAIRAI_KISO_SU = 133,
            SOKATSU_CHIKA_SURYO_TEKIN_1 = 134,
            SOKATSU_CHIJO_SURYO_TEKIN_1 = 135,
            SOKATSU_ZENTAI_SURYO_TEKIN_1 = 136,
            TEKIN_SO_SU = 137,
            TEKIN_ZAIRAI_BASE_TN = 138,
            TEKIN_ZAIRAI_KAKO_TN = 139,
            TEKIN_TN = 140,
            HOSONAGAHI_RT = 141,
            TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = 142,

            HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = 144,
            HONTAITEKOTSU_PER_ZAIRAI_CONCRETE = 145,
            HONTAI_TEKOTSU_TN = 146,
            TEKOTSU_TN = 147,
            TEKOTSU_SO_SU = 148,

            PC_KEI = 150,
            CFR_PC = 151,
            SAKAUCHI = 153,
            MEN_SEISHIN = 154,
        }
        #endregion
        #region Method
        /// <summary>
        /// サーバーから工事金額のデータをロードする
        /// </summary>
        /// <param name="bukenList">工事金額受け渡し用の建物リスト</param>
        /// <returns>ロードが成功かどうか</returns>
        public async System.Threading.Tasks.Task<bool> LoadKojiKingakuDataFromServer(IEnumerable<UdtBukenInf> bukenList)
        {
            WsKojiKingakuSet txWsSetManage = new WsKojiKingakuSet();
            txWsSetManage.TorikomiBukenInfList = bukenList;
            // send refers to the same object as txWsSetManage, so send.TorikomiBukenInfList below
            // still enumerates the caller's bukenList.
            WsKojiKingakuSet send = txWsSetManage;

            BhHttpClient bhClient = BhHttpClient.Instance;

            string status;

            HttpResponseMessage response = await bhClient.SendRequestAsync(this, "C010_KojiKg.svc/GetBukenHikaku", send);

            status = ServiceUtility.GetStatus(response);

            // Enum.Parse throws if the status text is not a member name of STATUS_OK_NG. An NG
            // status returns false before ws is replaced.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return false;
            }

            // ws is replaced here, before the option 26 requests, so a later false return leaves
            // ws holding this partial result.
            ws = ServiceUtility.GetResponseObject<WsKojiKingakuSet>(response);
            // Option 26 needs extra data per building and a separate cost-item list from other
            // services.
            if (App.OptionCode == 26)
            {
                List<UdtBukenDALRIVOInfBH> brinetroSiten = new List<UdtBukenDALRIVOInfBH>();

                // 各建物の、必要なデータを取ってくる
                foreach (var bukenDALRIVO in send.TorikomiBukenInfList)
                {
                    // 受け渡し用の「建物の本体を含まないデータ」を初期化
                    UdtBukenDALRIVOInfBH bukenDalrivoInf;

                    // サーバーを呼び出して、建物の外部データを得る
                    response = await bhClient.SendRequestAsync(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData_Brinetro", bukenDALRIVO.BUKEN_NO);

                    status = ServiceUtility.GetStatus(response);

                    // A failed outline request does not abort the load. An empty
                    // UdtBukenDALRIVOInfBH is added instead, so the list keeps one entry per
                    // building.
                    if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                    {
                        bukenDalrivoInf = new UdtBukenDALRIVOInfBH();
                        brinetroSiten.Add(bukenDalrivoInf);
                    }
                    else
                    {
                        // サーバーから帰ってきたデータを専用クラスに代入
                        WsBukenGaiyo wsSet = ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);

                        brinetroSiten.Add(wsSet.BukenDALRIVOInf);
                    }
                }
                // The collected outline data is attached to ws, where the pairing step below reads
                // it.
                ws.TorikomiBukenInfDALRIVOList = brinetroSiten;


                // サーバーから工事科目リストを取得
                response = await bhClient.SendRequestAsync(this, "C010_KojiKg.svc/Getkojikamoku_dalrivo", send);

                status = ServiceUtility.GetStatus(response);

                // A failure of the cost-item request aborts the whole load, unlike a failed
                // outline request.
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }

                WsKojiKingakuSet wsSetKojiKingaku = ServiceUtility.GetResponseObject<WsKojiKingakuSet>(response);

                ws.KojiKomokuBrinetro = wsSetKojiKingaku.KojiKomokuBrinetro;
            }
            // ToList always produces a new List, so the cast on the next line does not yield null.
            ws.TorikomiBukenInfList = ws.TorikomiBukenInfList.ToList();
            var cl = ws.TorikomiBukenInfList as List<UdtBukenInf>;
            int i = 0;
            // The average row uses BUKEN_NO -1 and averages only buildings whose BUKEN_CD is not
            // 0. For example, areas 100 and 300 from two such buildings give 200, whatever a
            // BUKEN_CD 0 building holds.
            UdtBukenInf heikin = new UdtBukenInf { BUKEN_NO = -1, BUKEN_NM_1 = "平均", KENCHIKU_MENSEKI = ws.TorikomiBukenInfList.Where(x=>x.BUKEN_CD!=0).Average(y => y.KENCHIKU_MENSEKI), NOBEYUKA_MENSEKI = ws.TorikomiBukenInfList.Where(y => y.BUKEN_CD != 0).Average(y => y.NOBEYUKA_MENSEKI) };
            // Inserting at index 0 makes the average the first entry in every list built from
            // TorikomiBukenInfList below.
            cl.Insert(i, heikin);
            // Each building is paired with its cost items, excluding those with DISP_NO 1. The
            // average row only matches items whose BUKEN_NO is -1.
            SelectedBukenList = ws.TorikomiBukenInfList.Select(x => new Tuple<UdtBukenInf, List<UdtKojiKomoku>>(x, ws.KojiKomoku.Where(y => y.BUKEN_NO == x.BUKEN_NO && y.DISP_NO != 1).ToList())).ToList();

            if (App.OptionCode == 26)
            {
                SelectedBukenList = ws.TorikomiBukenInfList.Select(x => new Tuple<UdtBukenInf, List<UdtKojiKomoku>>(x, ws.KojiKomoku.Where(y => y.BUKEN_NO == x.BUKEN_NO && y.DISP_NO != 1).ToList())).ToList();
                // Pairs each building with the outline entries collected above that share its
                // BUKEN_NO.
                SelectedBukenListFJ = ws.TorikomiBukenInfList.Select(x => new Tuple<UdtBukenInf, List<UdtBukenDALRIVOInfBH>>(x, ws.TorikomiBukenInfDALRIVOList.Where(y => y.BUKEN_NO == x.BUKEN_NO).ToList())).ToList();
                // Pairs each building with its option 26 cost items, dropping those whose
                // SHUMOKU_CD is "00".
                SelectedBukenListFJ2 = ws.TorikomiBukenInfList.Select(x => new Tuple<UdtBukenInf, List<UdtKojiKomoku_DALRIVO>>(x, ws.KojiKomokuBrinetro.Where(y => y.BUKEN_NO == x.BUKEN_NO && y.SHUMOKU_CD != "00").ToList())).ToList();

                // The header is created before the body, and both run only after the selected
                // lists are assigned.
                createSpreadHeaderDalrivo();
                createSpreadDalrivo();
            }
            else
            {
                createSpreadHeader();
                createSpread();
            }

            // True means the primary request succeeded and, for option 26, so did the cost-item
            // request; individual outline failures are not reported here.
            return true;
        }
        #endregion
    }
}
