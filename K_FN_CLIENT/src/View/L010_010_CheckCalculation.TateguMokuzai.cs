/*
 * Loads Tategu check data from a web service, detects edited Tategu and Mokuzai rows by comparing
 * working objects with saved counterparts, saves Mokuzai rows, and sorts rooms by their
 * BRIMENIX_CD_S code. Both service calls take their connection details from the shared static
 * queryBukenBase, so it must be set before they run. Each change detector compares a few fields
 * and, on a difference, stamps UPDATE_CD "U" on one of the two objects so the row is marked as
 * updated. getNaigaiKbn and both filterNaigaiKbn overloads share one "GG"/"ZZ" code rule and must
 * change together.
 */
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
            // 建具本体・見切・規格情報をサービスから取得
            HttpResponseMessage response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("F010_TateguLandania.svc/GetTateguLandaniaInf", queryBukenBase);
            // A failed HTTP status yields null, so callers must handle a null result before
            // reading any Tategu data.
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            return BRATEFEN.Utility.ServiceUtility.GetResponseObject<WsTateguCheckCalcResult>(response);
        }

        #region 特殊化関数

        /// <summary>
        /// 建具本体情報に変更があるか否かを判定するメソッド
        /// </summary>
        /// <param name="hontai">本体情報</param>
        /// <returns>変更がある場合はTrue</returns>
        private static bool isChangedTateguHontaiMerge(VmTateguHontaiMergeInf hontai)
        {
            // HontaiCopy is the snapshot and HontaiInfo the live row; only the live row gets the
            // update mark.
            var copy = hontai.HontaiCopy;
            var source = hontai.HontaiInfo;

            // Only area, total count and display formula are compared, so edits to other fields
            // are not reported by this check.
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

            // Comparing both SU and GOKEI_SU catches a changed count even when the total happens
            // to stay the same.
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

        private static H100_NAIGAI_KBN getNaigaiKbn(UdtMokuzaiHeyaInf heyaInf)
        {
            // A null code falls to default, so it maps to NAIGAI, just as the NAIGAI filter below
            // keeps it.
            var cd = heyaInf.BRIMENIX_CD_S;
            switch (cd)
            {
                case "GG":
                    return H100_NAIGAI_KBN.BIHIN;

                case "ZZ":
                    return H100_NAIGAI_KBN.ALL;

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
            // Here HontaiInfo is compared with HontaiInfoSave, and the mark goes on HontaiInfo,
            // the object held in copy.
            var copy = landania.HontaiInfo;
            var source = landania.HontaiInfoSave;

            // NAGASA_KEI, ZAISEKI and MENSEKI are the only fields compared; equal values in all
            // three return false without touching UPDATE_CD.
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
            // If either side is null the method returns false and leaves UPDATE_CD as it is.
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
            // HontaiList and TosoList are passed as given, so a lazy sequence is enumerated only
            // when the request is serialized.
            var request = new WsMokuzaiLandaniaInf()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                HontaiList = hontai,
                TosoList = toso
            };

            // サービス呼び出し
            HttpResponseMessage response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteMokuzaiData", request);

            // 処理ステータスを取得
            string status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // The method returns true only when the status text converts to
            // L010_WRITE_MOKUZAI.NORMAL; any other status gives false.
            return PRINELIX.Utility.EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.L010_WRITE_MOKUZAI>(status) == SOLREMEX.Constant.ServiceStatusConstant.L010_WRITE_MOKUZAI.NORMAL;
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
                // Groups are keyed on TYPE_BETSU_FLG and SHIAGE_HEYA_NO after blank entries are
                // dropped. The group is materialized so it can be scanned and then updated.
                var data = bothSideLocation.ToList();
                //同一部屋別配置に１つ以上の変更がある場合
                if (data.Any(meisai => isChangedShiageLandania(meisai)))
                {
                    // The whole group is marked and collected, not only the changed rows. For
                    // example, a group of three rows with one change adds all three to collection
                    // with UPDATE_CD "U".
                    data.ForEach(x => x.MeisaiInfo.UPDATE_CD = "U");
                    collection.AddRange(data.Select(x => x.MeisaiInfo));
                }
            }

            // The result carries no information; the collected rows in collection are the real
            // output.
            return true;
        }

        /// <summary>
        /// "GG" selects BIHIN, "ZZ" selects ALL, and every other code, null included, selects
        /// NAIGAI, so the three cases split the rooms without overlap.
        /// </summary>
        private static IEnumerable<VmShiageRoomInf> filterNaigaiKbn(
            IEnumerable<VmShiageRoomInf> room, G100_NAIGAI_KBN kbn)
        {
            switch (kbn)
            {
                case G100_NAIGAI_KBN.BIHIN:

                    // ToArray makes the filter run at once, so later changes to the source do not
                    // alter the returned set.
                    return room.Where(x => x.Room.BRIMENIX_CD_S == "GG").ToArray();

                case G100_NAIGAI_KBN.NAIGAI:

                    return room.Where(x => (x.Room.BRIMENIX_CD_S != "GG") &&
                        (x.Room.BRIMENIX_CD_S != "ZZ")).ToArray();

                case G100_NAIGAI_KBN.ALL:

                    return room.Where(x => x.Room.BRIMENIX_CD_S == "ZZ").ToArray();

                default:

                    // An unknown kbn returns the input unfiltered and not copied, unlike the other
                    // cases, which return new arrays.
                    return room;
            }
        }

        /// <summary>
        /// Same rule as the overload above, applied directly to UdtShiageHeyaInf rows rather than
        /// to their wrapping VmShiageRoomInf.
        /// </summary>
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

                case G100_NAIGAI_KBN.ALL:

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
                // Each room keeps the passed object as Room and a CommonUtility.DeepCopy of it as
                // RoomCopy, following the same working-plus-copy pairing used by the change
                // detectors above.
                data = new VmShiageRoomInf()
                {
                    Room = heya,
                    RoomCopy = CommonUtility.DeepCopy(heya)
                };
                list.Add(data);
            }

            // Input order is kept, and empty input gives an empty list.
            return list;
        }
        #endregion 送信集計
    }

}
