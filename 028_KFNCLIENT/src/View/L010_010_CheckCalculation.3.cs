using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Net.Http;
using System.Threading.Tasks;

using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// L010_010_CheckCalculation
    /// </summary>
    public partial class L010_010_CheckCalculation
    {

        #region 建具色分け

        /// <summary>
        /// DBから建具色分けを取得
        /// </summary>
        private static async Task<WsTateguCheckCalcResult> getTateguData()
        {

            //WebSV呼出し

            var webData = new WsTateguCheckCalc()
            {
                TBL_STAFF_CD   = TokenManager.TokenInfo.TantoCd,
                FC_CD          = Context.H100.ShainCd ?? "0001",
                TOKEN_ID       = TokenManager.TokenInfo.TokenId,
                TOROKU_PC_NAME = Environment.MachineName,
                TIMEOUT        = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30,
                LanguageType   = Context.BH_LANGUAGE_TYPE,
                OutputPath     =  Context.OUTPUT_FOLDER
            };

            return await getWebServiceResult(
                setter:webData,
                getter:(USP_R_K_FN)=> USP_R_K_FN.TateguCheckCalc(USP_R_K_FN.AGetData)
                );

        }

        #region 特殊化関数

        /// <summary>
        /// 建具本体情報に変更があるか否かを判定するメソッド
        /// </summary>
        /// <param name="hontai">本体情報</param>
        /// <returns>変更がある場合はTrue</returns>
        private static bool isChangedTateguHontaiMerge(VmTateguHontaiMergeInf hontai)
        {
            var copy = hontai.HontaiCopy;
            var source = hontai.HontaiInfo;

            if ((copy.TATEGU_MENSEKI != source.TATEGU_MENSEKI) ||
                (copy.GOKEI_SU != source.GOKEI_SU) ||
                (copy.HYOJI_KEISAN_SHIKI != source.HYOJI_KEISAN_SHIKI))
            {
                source.UPDATE_CD = "U";
                return true;
            }

            return false;
        }

        /// <summary>
        /// 回り差し情報に変更があるか否かを判定するメソッド
        /// </summary>
        /// <param name="mawari">回り差し情報</param>
        /// <returns>変更がある場合はTrue</returns>
        private static bool isChangedTateguMawariMerge(VmTateguMawariMergeInf mawari)
        {
            var copy = mawari.MawariInfoCopy;
            var source = mawari.MawariInfo;

            if ((copy.SU != source.SU) ||
                (copy.GOKEI_SU != source.GOKEI_SU))

            {
                source.UPDATE_CD = "U";
                return true;
            }

            return false;
        }

        #endregion 特殊化関数

        #endregion  建具色分け

        #region 木材配置

        private static async Task<bool?> checkClientMokuzai()
        {
            var webData = await getMokuzaiLandaniaData();

            //DBから取得したデータでメモリを更新する
            if (webData != null)
            {
                Context.G010.CALC_INFO.UpdateMokuzaiHeyaInfAndLandaniaHeyaInf(
                    webData.Heya,
                    webData.Landania);
            }

            var nShiaageCollection = Context.G010.CALC_INFO.ShiageHeya.ShiageHeyaNaigai;
            var gShiaageCollection = Context.G010.CALC_INFO.ShiageHeya.ShiageHeyaGaikoku;
            var pShiaageCollection = Context.G010.CALC_INFO.ShiageHeya.ShiageHeyaPesto;
            var nCollection = Context.G010.CALC_INFO.MokuzaiHeya.MokuzaiHeyaNaigai;
            var gCollection = Context.G010.CALC_INFO.MokuzaiHeya.MokuzaiHeyaGaikoku;
            var pCollection = Context.G010.CALC_INFO.MokuzaiHeya.MokuzaiHeyaPesto;
            if (nShiaageCollection.Any(x => !nCollection.Any(y =>
                (y.BRIMENIX_CD_S == x.Room.BRIMENIX_CD_S) && (y.BRIMENIX_CD_B == x.Room.BRIMENIX_CD_B) && (y.MOYORI_CD == x.Room.MOYORI_CD)))
                || gShiaageCollection.Any(x => !gCollection.Any(y =>
                    (y.BRIMENIX_CD_S == x.Room.BRIMENIX_CD_S) && (y.BRIMENIX_CD_B == x.Room.BRIMENIX_CD_B) && (y.MOYORI_CD == x.Room.MOYORI_CD)))
                || pShiaageCollection.Any(x => !pCollection.Any(y =>
                    (y.BRIMENIX_CD_S == x.Room.BRIMENIX_CD_S) && (y.BRIMENIX_CD_B == x.Room.BRIMENIX_CD_B) && (y.MOYORI_CD == x.Room.MOYORI_CD))))
            {

                #region 木材明細を求める

                //転記確認メッセージ
                var ret = await showMessageBox("E10000001", Context);

                if (ret == null)
                {
                    //中止ボタンを押下
                    return null;
                }

                if (Context.L010_IS_CLOSING == true)
                {
                    return false;
                }

                if (ret == DialogResult.Yes)
                {
                    //いいえボタンが押下された場合は計算処理を行わない
                    if (await calcMokuzai() != true)
                        return false;
                }

                #endregion 木材明細を求める
            }
            return true;
        }

        private static async Task<bool> calcMokuzai()
        {
            //WebSV呼出し
            var webResult = (await getWebServiceResult(
                setter: new WsQueryMokuzaiLandania()
                {
                    TBL_STAFF_CD = TokenManager.TokenInfo.TantoCd,
                    FC_CD = Context.H100.ShainCd ?? "0001",
                    TOKEN_ID = TokenManager.TokenInfo.TokenId,
                    TOROKU_PC_NAME = Environment.MachineName,
                    TIMEOUT = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30,
                    WsQueryMokuzaiLandaniaInf = new WsQueryMokuzaiLandaniaInfo()
                    {
                        CalcMokuzaiHeya = Context.G010.CALC_INFO.MokuzaiHeya.Clone(),
                        CalcMokuzaiLandania = Context.G010.CALC_INFO.MokuzaiLandania.Clone(),
                        BKey = Context.G010.B_KEY,
                        ItemSei = Context.G010.ITEM_SEI,
                        ItemCal = UdtCommonItemCalInf.
                            CreateUdtCommonItemCalInf(Context.G010.ITEM_CAL),
                        TateguItemHenko = Context.G010.CALC_INFO.INIT_DATA
                            .ITEM_INF.UdtTateguItemHenkoInf,
                        TateguHontaiInf = Context.G010.CALC_INFO.INIT_DATA
                            .TATEGU_INF.TateguHontaiInf,
                        BuzaiItemHenko = Context.G010.CALC_INFO.INIT_DATA
                            .ITEM_INF.BuzaiItemHenkoInf,
                        BuzaiSeihinZaiInf = Context.G010.CALC_INFO.INIT_DATA
                            .BUZAI_INF.BuzaiSeihinZaiInf
                    },
                    LanguageType = Context.BH_LANGUAGE_TYPE
                },
                getter: (queryK_FN) => queryK_FN.GetMokuzaiLandania(queryK_FN.AGetData),
                connectionUrl: Servers.CALC)).FirstOrDefault();

            if (!webResult.IsSucceed) return false;

            if (webResult.WsQueryMokuzaiLandaniaInfResult == null) return false;

            //メモリに木材明細をセット
            Context.G010.CALC_INFO.UpdateMokuzaiHeyaInfAndLandaniaHeyaInf(
                webResult.WsQueryMokuzaiLandaniaInfResult.HeyaInf,
                webResult.WsQueryMokuzaiLandaniaInfResult.LandaniaInf
                );

            //木材合計計算
            if (!Context.G010.CALC_INFO.CalcMokuzaiGoukei())
                return false;

            //開口情報更新
            if (await 基本部材出力(
                    heyaInf: webResult.WsQueryMokuzaiLandaniaInfResult.HeyaInf,
                    landaniaInf: webResult.WsQueryMokuzaiLandaniaInfResult.LandaniaInf) == true)
            {

                Context.SetCloseProcessing();
                W999_WAIT.Instance.StartProgressiveMessage("基本開口情報を構築しています...");

                if (!await CalcLogic.TaiheMenAndBrimenixUpdate(Context.G010.B_KEY, Context.CalcConn, true))
                    return false;
            }
            else
            {
                return false;
            }

            //工程修正
            if (!kotei())
                return false;

            //共通項目計算
            if (!Context.G010.CALC_INFO.CalcShiageCommonItem())
                return false;

            return true;
        }


        private static H100_NAIGAI_KBN getNaigaiKbn(UdtMokuzaiHeyaInf heyaInf)
        {
            var cd = heyaInf.BRIMENIX_CD_S;
            switch (cd)
            {
                case "GG":
                    return H100_NAIGAI_KBN.BIHIN;

                case "ZZ":
                    return H100_NAIGAI_KBN.ALL483;

                default:
                    return H100_NAIGAI_KBN.NAIGAI;
            }
        }

        #region 特殊化

        /// <summary>
        /// 木材拾い情報に変更があるか否かを判定するメソッド
        /// </summary>
        /// <param name="landania">拾い情報</param>
        /// <returns>変更がある場合はTrue</returns>
        private static bool isChangedMokuzaiLandaniaMerge(VmMokuzaiLandaniaMergeInf landania)
        {
            var copy = landania.HontaiInfo;
            var source = landania.HontaiInfoSave;

            if ((copy.NAGASA_KEI != source.NAGASA_KEI) ||
                (copy.ZAISEKI != source.ZAISEKI) ||
                (copy.MENSEKI != source.MENSEKI))
            {
                copy.UPDATE_CD = "U";
                return true;
            }

            return false;
        }

        /// <summary>
        /// 塗装情報に変更があるか否かを判定するメソッド
        /// </summary>
        /// <param name="toso">塗装情報</param>
        /// <returns>変更がある場合はTrue</returns>
        private static bool isChangedTosoMergeIf(
            VmMokuzaiTosoMergeInf toso
            )
        {
            var copy = toso.TosoInfo;
            if (copy == null) return false;

            var source = toso.TosoInfoSave;
            if (source == null) return false;

            if (copy.TOSO_SU != source.TOSO_SU)
            {
                copy.UPDATE_CD = "U";
                return true;
            }

            return false;
        }

        #endregion 特殊化

        /// <summary>
        /// 対象データを木材テーブルに保存
        /// </summary>
        public static async Task<bool> writeMokuzaiData(
            IEnumerable<UdtMokuzaiHontaiInf> hontai
          , IEnumerable<UdtMokuzaiTosoInf> toso
            )
        {

            //木材配置が未実施なら木材配置を自動で呼出し
            if (await checkClientMokuzai() != true)
                return false;

            //WebSV呼出し
            var webResult = (await getWebServiceResult(
                setter: new WsMokuzaiWrite()
                {
                    Hontai = hontai,
                    Toso = toso,
                    BKey = new WsTateguWriteKey()
                    {
                        SEKOU_KOJI_ID = Context.G010.B_KEY.SEKOU_KOJI_ID,
                        KOUSHIN_KBN = Context.G010.B_KEY.KOUSHIN_KBN,
                        KOUSHIN_NO = Context.G010.B_KEY.KOUSHIN_NO,
                        KOUSHIN_KAISU = Context.G010.B_KEY.KOUSHIN_KAISU,
                        REV_NO = Context.G010.B_KEY.REV_NO,
                        REV_KAISU = Context.G010.B_KEY.REV_KAISU
                    },
                    TBL_STAFF_CD = TokenManager.TokenInfo.TantoCd,
                    FC_CD = Context.H100.ShainCd ?? "0001",
                    TOKEN_ID = TokenManager.TokenInfo.TokenId,
                    TOROKU_PC_NAME = Environment.MachineName,
                    TIMEOUT = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30
                },
                getter: (queryK_FN) => queryK_FN.MokuzaiWrite(queryK_FN.AGetData))).FirstOrDefault();

            return webResult?.IsSucceed ?? false;
        }


        /// <summary>
        /// DBから送信情報を取得
        /// </summary>
        private static async Task<IEnumerable<UdtShiageHeyaInf>> getShiageData()
        {
            //WebSV呼出し
            var tryGetData = await getWebServiceResult(
                setter: new WsQueryKoujiShiageLandania()
                {
                    SEKOU_KOJI_ID = Context.G010.B_KEY.SEKOU_KOJI_ID,
                    KOUSHIN_KBN = Context.G010.B_KEY.KOUSHIN_KBN,
                    KOUSHIN_NO = Context.G010.B_KEY.KOUSHIN_NO,
                    KOUSHIN_KAISU = Context.G010.B_KEY.KOUSHIN_KAISU,
                    REV_NO = Context.G010.B_KEY.REV_NO,
                    REV_KAISU = Context.G010.B_KEY.REV_KAISU,
                    TIMEOUT = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30,
                    LanguageType = Context.BH_LANGUAGE_TYPE
                },
                getter: (queryK_FN) => queryK_FN.AddKoujiShiageLandania(queryK_FN.AGetData));

            return tryGetData.FirstOrDefault()?.QueryShiageLandania;
        }

       /// <summary>
        /// DBから送信情報を取得
        /// </summary>
        private static async Task<WsQueryShiageLandaniaInfoResult> getMeisaiList()
        {
            //WebSV呼出し
            var ws = new WsQueryShiage()
            {
                TBL_STAFF_CD = TokenManager.TokenInfo.TantoCd,
                FC_CD = Context.H100.ShainCd ?? "0001",
                TOKEN_ID = TokenManager.TokenInfo.TokenId,
                TOROKU_PC_NAME = Environment.MachineName,
                TIMEOUT = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30,
                WsShiageInfQuery = new WsQueryShiageLandaniaInfo()
                {
                    BKey = Context.G010.B_KEY,
                    ItemSei = Context.G010.ITEM_SEI,
                    Maguchi = Context.G010.NUMB_INF_KBN,
                    ShiageHeyaQuery =
                Context.G010.CALC_INFO.ShiageHeya.GetCollectionInSequence(),
                    ShiageLandaniaQuery =
                        Context.G010.CALC_INFO.ShiageLandania
                        .Where(x => ToidInf.R模数標準コード.Equals(
                                    x.Landania.MOJURETSU_CD))
                        .Select(x => x.Landania).ToArray()
                }
            };

            var tryGetData = await getWebServiceResult(
                setter: ws,
                getter: (queryK_FN) => queryK_FN.QueryShiage(queryK_FN.AGetData),
                connectionUrl: Servers.EDIT);

            return tryGetData.FirstOrDefault()?.WsShiageScreenQuery;
        }

        /// <summary>
        /// 特注材単価仕様登録
        /// MC-062としてＩＦ化
        /// </summary>
        public static async Task<bool> CalcShiageMeisai(WsQueryShiageLandaniaInfo ws)
        {
            if (ws.ShiageHeyaQuery.Find(x =>
                (x.NAIGAI_KBN == ((int)G100_NAIGAI_KBN.GAIKOKUSAN).ToString()) ||
                (x.NAIGAI_KBN == ((int)G100_NAIGAI_KBN.NAIKOKUSAN).ToString())) != null)
            {
                return new G010_ShiageCalc().DummyTokuTanka() ??
                    new L170_MawariSad_Calc().InputDTokuTanka();
            }

            return true;
        }

        /// <summary>
        /// 変更のある明細を部屋別配置単位で収集する。
        /// </summary>
        /// <param name="list">明細情報</param>
        /// <param name="collection">変更明細の格納先</param>
        /// <returns>常にTrue</returns>
        private static bool addChangedShiageLandania(IEnumerable<VmShiageLandaniaInf> list,
            List<UdtShiageLandaniaInf> collection)
        {
            //位置別明細
            foreach (var bothSideLocation in list.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false)).
                    GroupBy(x => new
                    {
                        x.MeisaiInfo.TYPE_BETSU_FLG,
                        x.MeisaiInfo.SHIAGE_HEYA_NO
                    }))
            {
                var data = bothSideLocation.ToList();
                //同一部屋別配置に１つ以上の変更がある場合
                if (data.Any(meisai => isChangedShiageLandania(meisai)))
                {
                    data.ForEach(x => x.MeisaiInfo.UPDATE_CD = "U");
                    collection.AddRange(data.Select(x => x.MeisaiInfo));
                }
            }

            return true;
        }

        /// <summary>
        /// 変更データを明細テーブルに保存
        /// </summary>
        private static async Task<bool> writeShiageData(
            IEnumerable<UdtShiageHeyaInf> heya
          , IEnumerable<UdtShiageLandaniaInf> landania
          , IEnumerable<UdtShiageHeyaInf> heyaList)
        {
            //WebSV呼出し
            var ws = new WsTateguWrite()
            {
                TBL_STAFF_CD = TokenManager.TokenInfo.TantoCd,
                FC_CD = Context.H100.ShainCd ?? "0001",
                TOKEN_ID = TokenManager.TokenInfo.TokenId,
                TOROKU_PC_NAME = Environment.MachineName,
                LanguageType = Context.BH_LANGUAGE_TYPE,
                TIMEOUT = Context.G020.GLOBAL_PROPERTY.TIMEOUT_SECOND ?? 30,
                ShiageInfo = new WsShiageInf
                {
                    ShiageHeyaList = heyaList,
                    ShiageHeyaData = heya,
                    ShiageLandaniaData = landania,
                    BKey = Context.G010.B_KEY,
                    ItemSei = Context.G010.ITEM_SEI,
                    Maguchi = Context.G010.NUMB_INF_KBN
                }
            };

            var tryGetData = await getWebServiceResult(
                setter: ws,
                getter: (queryK_FN) => queryK_FN.Write_KoujiShiageLandania(queryK_FN.AGetData),
                connectionUrl: Servers.EDIT);

            return tryGetData.FirstOrDefault()?.IsSucceed ?? false;
        }

        private static IEnumerable<VmShiageRoomInf> filterNaigaiKbn(
            IEnumerable<VmShiageRoomInf> room, G100_NAIGAI_KBN kbn)
        {
            switch (kbn)
            {
                case G100_NAIGAI_KBN.BIHIN:

                    return room.Where(x => x.Room.BRIMENIX_CD_S == "GG").ToArray();

                case G100_NAIGAI_KBN.NAIGAI:

                    return room.Where(x => (x.Room.BRIMENIX_CD_S != "GG") &&
                        (x.Room.BRIMENIX_CD_S != "ZZ")).ToArray();

                case G100_NAIGAI_KBN.ALL483:

                    return room.Where(x => x.Room.BRIMENIX_CD_S == "ZZ").ToArray();

                default:

                    return room;
            }
        }

        private static IEnumerable<UdtShiageHeyaInf> filterNaigaiKbn(
            IEnumerable<UdtShiageHeyaInf> room, G100_NAIGAI_KBN kbn)
        {
            switch (kbn)
            {
                case G100_NAIGAI_KBN.BIHIN:

                    return room.Where(x => x.BRIMENIX_CD_S == "GG").ToArray();

                case G100_NAIGAI_KBN.NAIGAI:

                    return room.Where(x => (x.BRIMENIX_CD_S != "GG") &&
                        (x.BRIMENIX_CD_S != "ZZ")).ToArray();

                case G100_NAIGAI_KBN.ALL483:

                    return room.Where(x => x.BRIMENIX_CD_S == "ZZ").ToArray();

                default:

                    return room;
            }
        }

        /// <summary>
        /// UdtShiageHeyaInfからVmShiageRoomInfを構築する。
        /// </summary>
        private static IEnumerable<VmShiageRoomInf>
                makeEditShiageHeyaInf(IEnumerable<UdtShiageHeyaInf> heyaInf)
        {
            ICollection<VmShiageRoomInf> list = new List<VmShiageRoomInf>();
            VmShiageRoomInf data;
            foreach (var heya in heyaInf)
            {
                data = new VmShiageRoomInf()
                {
                    Room = heya,
                    RoomCopy = CommonUtility.DeepCopy(heya)
                };
                list.Add(data);
            }

            return list;
        }
        #endregion 送信集計
    }

}
