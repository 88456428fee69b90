/*
 * Fetches lookup and master data from server web services and reshapes some of it for display.
 * Most methods build a query object and post it through the shared KHttpClient instance to a
 * service path. Each then maps the response status to that path's status enum and returns null on
 * its Error member, or the deserialized body otherwise. When no query object is passed,
 * setQueryBukenBase or setMeishoMasterInf fill the connection, user name and selected building
 * from the DObjClientUserInfo singleton. Name-master requests of kind MeishoGRP or SHIKICHOSAKEN
 * first fetch common options to learn the master DB name. CreateBrimenixList turns floor-layout
 * codes into a floor list.
 */
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Every member is static and the class has no fields, so calls can come in any order. The only
    /// state they read is the DObjClientUserInfo singleton and the KHttpClient instance.
    /// </summary>
    public class DataLoader
    {
        #region メソッド
        #region 積算用
        /// <summary>
        /// 物件情報の科目名コードマスタから科目名リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstShumokuNmInf>> GetShumokuNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // This overload takes only the service path. The Bui, Heya, Basho, Shiage and Kikaku
            // loaders instead pass a base URL built from DBConnection.InstanceName as an extra
            // first argument.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetShumokuNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHUMOKU_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHUMOKU_NM_INF>())
            {
                // Only the Error member of the status enum leads here, and any other status falls
                // through to deserialization. Callers must therefore read null as a failed call,
                // not as an empty master.
                return null;
            }

            // The deserialized sequence is copied into an ObservableCollection for binding. If the
            // body deserializes to null, this constructor throws ArgumentNullException instead of
            // giving an empty list.
            return new ObservableCollection<UdtMstShumokuNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstShumokuNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから科目名リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstKamokuNmInf>> GetKamokuNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Same flow as GetShumokuNmInf against the GetKamokuNmInf path. The status here is
            // read through the Z010_GET_BUI_NM_INF enum.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetKamokuNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_BUI_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_BUI_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstKamokuNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstKamokuNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから部位リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstBuiNmInf>> GetBuiNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // The base URL comes from the instance name of the connection chosen by
            // setMeishoMasterInf, so that DBConnection must be non-null. With no bukenBase, it is
            // the signed-in user's connection.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(meishoMasterInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetBuiNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_BUI_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_BUI_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstBuiNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstBuiNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから集計リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstShukeiNmInf>> GetShukeiNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Sent without a base URL argument, as are the Shumoku, Kamoku, Naigai, ShiageKbn,
            // HeyaType and ShiageGroup loaders.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetShukeiNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHUKEI_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHUKEI_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstShukeiNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstShukeiNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから内外部リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstNaigaiNmInf>> GetNaigaiNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetNaigaiNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_NAIGAI_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_NAIGAI_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstNaigaiNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstNaigaiNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから仕上区分リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstShiageKbnNmInf>> GetShiageKbnNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetShiageKbnNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_KUBUN_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_KUBUN_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstShiageKbnNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageKbnNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから部屋タイプリストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstHeyaTypeNmInf>> GetHeyaTypeNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetHeyaTypeNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_HEYA_TYPE_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_HEYA_TYPE_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstHeyaTypeNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstHeyaTypeNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから部屋リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstHeyaNmInf>> GetHeyaNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // As in GetBuiNmInf, a bukenBase carrying a different DBConnection sends this request
            // to the base URL derived from that connection's instance name.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(meishoMasterInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetHeyaNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_HEYA_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_HEYA_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstHeyaNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstHeyaNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから場所リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstBashoNmInf>> GetBashoNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(meishoMasterInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetBashoNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_BASHO_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_BASHO_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstBashoNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstBashoNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから仕上名リストを作成する
        /// </summary>
        /// <param name="kamokuCodeKbn">科目コード区分（0：専有外、1：専有）</param>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstShiageNmInf>> GetShiageNmInf(int? kamokuCodeKbn = null, WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // Set after setMeishoMasterInf because that helper builds a fresh object on each call.
            // A null argument is forwarded as null, leaving this filter value unset in the
            // request.
            meishoMasterInf.KamokuCodeKbn = kamokuCodeKbn;
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(meishoMasterInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetShiageNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstShiageNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから規格名リストを作成する
        /// </summary>
        /// <param name="kamokuCodeKbn">科目コード区分（0：専有外、1：専有）</param>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstKikakuNmInf>> GetKikakuNmInf(int? kamokuCodeKbn = null, WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // Same placement and null handling as in GetShiageNmInf; only the service path and
            // result type differ.
            meishoMasterInf.KamokuCodeKbn = kamokuCodeKbn;
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(meishoMasterInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetKikakuNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_KIKAKU_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_KIKAKU_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstKikakuNmInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstKikakuNmInf>>(response));
        }

        /// <summary>
        /// 物件情報の科目名コードマスタから表示リストを作成する
        /// </summary>
        /// <returns>取得したリスト</returns>
        public static async Task<ObservableCollection<UdtMstShiageMeishoGrpInf>> GetShiageGroupNmInf(WsQueryBukenBase bukenBase = null, MASTER_KETSUGO_KBN shutokuKbn = 0)
        {
            // The caller's shutokuKbn is overwritten, so this loader always sends MeishoGRP. That
            // in turn always triggers the extra common-option request inside setMeishoMasterInf to
            // fill MeishoMasterName.
            shutokuKbn = MASTER_KETSUGO_KBN.MeishoGRP;
            // 物件のMDBから科目名コードマスタの名称を取得
            WsMeishoMasterInf meishoMasterInf = await setMeishoMasterInf(bukenBase, shutokuKbn);
            // K-FN_Serverの科目名リストを取得するWebServiceを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetShiageGroupNmInf", meishoMasterInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_GROUP_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_GROUP_NM_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstShiageMeishoGrpInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageMeishoGrpInf>>(response));
        }

        /// <summary>
        /// 階の名称を取得する
        /// </summary>
        /// <returns></returns>
        public static async Task<ObservableCollection<VmCodeNamePair<string, string>>> GetBrimenix(WsQueryBukenBase bukenBase = null)
        {
            var linkedList = new ObservableCollection<VmCodeNamePair<string, string>>();

            //外部情報１テーブル（udt_Gaiyo1）から「BRIMENIX_KOSEI_CHIKA」、「BRIMENIX_KOSEI_IPAN」、「BRIMENIX_KOSEI_PH」項目を取得。
            var gaiyo1Inf = await DataLoader.GetGaiyo1Inf(bukenBase);

            // CreateBrimenixList accepts a null sequence, so a service error in GetGaiyo1Inf
            // yields an empty floor list here, never null.
            linkedList = CreateBrimenixList(gaiyo1Inf);

            return linkedList;
        }

        /// <summary>
        /// 外部情報１から階の名称リストを作成する
        /// </summary>
        public static ObservableCollection<VmCodeNamePair<string, string>> CreateBrimenixList(IEnumerable<UdtGaiyo1Inf> gaiyo1Inf)
        {
            var linkedList = new ObservableCollection<VmCodeNamePair<string, string>>();

            // Null covers a failed GetGaiyo1Inf call, and an empty result means no record was
            // found. Either way no floors are produced.
            if (gaiyo1Inf == null || gaiyo1Inf.Count() == 0)
            {
                return linkedList;
            }

            // Only the first record's three layout fields are read; any further records are
            // ignored.
            var head = gaiyo1Inf.First();

            string brimenixKoseiChika = head.BRIMENIX_KOSEI_CHIKA;
            string brimenixKoseiIpan = head.BRIMENIX_KOSEI_IPAN;
            string brimenixKoseiPh = head.BRIMENIX_KOSEI_PH;

            //「BRIMENIX_KOSEI_CHIKA」項目を２文字目からを数字に変換し数字分ループ。
            //（１文字目の「B」を取った数を地下階数とする。）
            //変換した数字から降順でループ
            //　[B]+[地下i文字列]を一覧に追加（例：「B1」）
            if (!string.IsNullOrEmpty(brimenixKoseiChika))
            {
                int num = 0;
                // Substring(1) drops the leading letter, so "B3" gives 3. A code of just "B"
                // leaves an empty string, and a non-numeric rest makes TryParse fail and set num
                // to 0. In both cases no basement rows are added and nothing throws.
                int.TryParse(brimenixKoseiChika.Substring(1), out num);

                // Counts down so basements list deepest first: num 3 yields B3, B2, B1, each with
                // Code and Name equal.
                for (int i = num; i >= 1; i--)
                {
                    var dto = new VmCodeNamePair<string, string>();
                    dto.Code = "B" + i;
                    dto.Name = dto.Code;
                    linkedList.Add(dto);
                }
            }

            //「BRIMENIX_KOSEI_IPAN」項目を数字に変換し数字分ループ。（地上階数と考える）
            //変換した数字でループ
            //　ループの数をiとして
            //　iを２桁に見えるよう１や２のときは先頭に空を入れ文字列に変換する。
            //　[地上i文字列][階]を一覧に追加（例：「 1階」）
            if (!string.IsNullOrEmpty(brimenixKoseiIpan))
            {
                int num = 0;
                // Unlike the other two codes, this one is parsed whole with no prefix stripped.
                // "12" gives num 12, while a non-numeric value gives 0 and no rows.
                int.TryParse(brimenixKoseiIpan, out num);
                // Ascending from 1, so above-ground floors follow the basements in building order.
                for (int i = 1; i <= num; i++)
                {
                    // The {i,2} alignment right-aligns to width two: 1 becomes " 1" and 12 stays
                    // "12". Values of 100 or more come out three characters wide. The display name
                    // comes from a resource format string with i as its argument.
                    var dto = new VmCodeNamePair<string, string>()
                    {
                        Code = $"{i,2}",
                        Name = string.Format(Resource.Display.TXT_FMT_ABOVEGROUND_FLOOR, i)
                    };
                    linkedList.Add(dto);
                }
            }
            //「BRIMENIX_KOSEI_PH」項目を２文字目からを数字に変換し数字分ループ。（１文字目の「P」を取った数を塔屋階数とする。）
            //変換した数字でループ
            //　[P]+[塔屋i文字列]を一覧に追加（例：「P1」）
            if (!string.IsNullOrEmpty(brimenixKoseiPh))
            {
                int num = 0;
                // As with the basement code, the first character is dropped: "P2" gives 2 and
                // appends P1 then P2 after the above-ground floors.
                int.TryParse(brimenixKoseiPh.Substring(1), out num);
                for (int i = 1; i <= num; i++)
                {
                    var dto = new VmCodeNamePair<string, string>();
                    dto.Code = "P" + i;
                    dto.Name = dto.Code;
                    linkedList.Add(dto);
                }
            }

            // For layout codes "B2", "3" and "P1", the codes come out as B2, B1, " 1", " 2", " 3",
            // P1 in that order, six entries in all.
            return linkedList;
        }

        /// <summary>
        /// 外部情報１テーブルから対象の物件のレコードを取得する
        /// </summary>
        public static async Task<IEnumerable<UdtGaiyo1Inf>> GetGaiyo1Inf(WsQueryBukenBase bukenBase = null)
        {
            //Webサービス呼び出し
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの外部情報１取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // bukenBase is non-null after defaulting, so its DBConnection supplies the instance
            // name for the base URL. The whole query object is the request body.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(bukenBase.DBConnection.InstanceName), "Z010_DataLoader.svc/GetGaiyo1Inf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_GAIYO1_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_GAIYO1_INF>())
            {
                return null;
            }

            //対象の部を返却する
            return ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo1Inf>>(response);
        }

        /// <summary>
        /// 外部情報３入力区分に存在する部を取得し昇順ソートしたもの。
        /// </summary>
        /// <returns>昇順ソートした部情報</returns>
        public static async Task<ObservableCollection<UdtGaiyo3TypeInf>> GetGaiyo3TypeInf(WsQueryBukenBase bukenBase = null)
        {
            // Fetches the unfiltered list, including rows whose TYPE_CD is blank.
            var gaiyo3TypeInf = await GetAllGaiyo3TypeInf(bukenBase);

            // A failed fetch stays null and is returned unchanged.
            if (gaiyo3TypeInf != null)
            {
                // ToList materializes the blank-code items before any removal. Removing from the
                // collection while the lazy Where still enumerates it would throw
                // InvalidOperationException.
                foreach (var item in gaiyo3TypeInf.Where(x => string.IsNullOrWhiteSpace(x.TYPE_CD)).ToList())
                {
                    gaiyo3TypeInf.Remove(item);
                }
            }

            // Entries whose TYPE_CD is null, empty or whitespace have been removed. The rest keep
            // the order the server returned; no sorting happens here.
            return gaiyo3TypeInf;
        }

        /// <summary>
        /// 外部情報３入力区分に存在する部を取得し昇順ソートしたもの。
        /// </summary>
        /// <returns>昇順ソートした部情報</returns>
        public static async Task<ObservableCollection<UdtGaiyo3TypeInf>> GetAllGaiyo3TypeInf(WsQueryBukenBase bukenBase = null)
        {
            //Webサービス呼び出し
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの外部情報３入力区分を部取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(bukenBase.DBConnection.InstanceName), "Z010_DataLoader.svc/GetGaiyo3TypeInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_GAIYO3_TYPE_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_GAIYO3_TYPE_INF>())
            {
                // This null is what lets GetGaiyo3TypeInf skip its filtering and pass the failure
                // on to its caller.
                return null;
            }

            //対象のリストを返却する
            return new ObservableCollection<UdtGaiyo3TypeInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3TypeInf>>(response));
        }

        /// <summary>
        /// 自動演算情報テーブルからデータを取得するWebServiceを呼び出しデータセットに格納する
        /// </summary>
        /// <returns>自動演算情報データセット</returns>
        public static async Task<ObservableCollection<UdtMstAutoEnzanInf>> GetAutoEnzanInf(WsQueryBukenBase bukenBase = null)
        {
            //Webサービス呼び出し
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの自動演算情報テーブルから自動演算情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Sent without a base URL argument; the resolved query object itself is the body.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetAutoEnzanInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_AUTO_ENZAN_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_AUTO_ENZAN_INF>())
            {
                return null;
            }

            return new ObservableCollection<UdtMstAutoEnzanInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstAutoEnzanInf>>(response));
        }

        /// <summary>
        /// 単位情報テーブルのデータセットを取得する
        /// </summary>
        public static async Task<ObservableCollection<UdtMstTaniInf>> GetTaniInf(WsQueryBukenBase bukenBase = null, bool isAll = false)
        {
            // A null argument is replaced by a query built from the signed-in user, so the
            // DBConnection access below does not fail.
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの単位情報テーブルから単位情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(bukenBase.DBConnection.InstanceName), "Z010_DataLoader.svc/GetTaniNmInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_TANI_NM_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_TANI_NM_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            var resList = ServiceUtility.GetResponseObject<IEnumerable<UdtMstTaniInf>>(response);
            // By default, rows whose TANI_NM is null or empty are dropped. A name made only of
            // spaces is kept, because IsNullOrEmpty does not trim.
            if (!isAll)
            {
                return new ObservableCollection<UdtMstTaniInf>(resList.Where(a => !string.IsNullOrEmpty(a.TANI_NM)));
            }
            // With isAll true, every row is returned, unnamed ones included, in server order.
            return new ObservableCollection<UdtMstTaniInf>(resList);
        }

        /// <summary>
        /// 担当者情報テーブルのデータを取得する
        /// </summary>
        public static async Task<ObservableCollection<string>> GetTantoshaInf(WsQueryBukenBase bukenBase = null)
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの担当者情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Only DBConnection is posted; the building name and user name are not sent.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetTantoshaInf", bukenBase.DBConnection);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_TANTOSHA_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_TANTOSHA_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            var udtMstUserInfList = ServiceUtility.GetResponseObject<IEnumerable<UdtMstUserInf>>(response);

            //担当者名だけのリストに変換する。
            var userInfoList = udtMstUserInfList.Select(A => A.USER_NM);

            // Select is lazy, and the ObservableCollection constructor enumerates it here. The
            // result holds one user name per row, with duplicates and nulls kept.
            return new ObservableCollection<string>(userInfoList);
        }

        /// <summary>
        /// 共通オプション情報テーブルのデータを取得する
        /// </summary>
        public static async Task<UdtMstComOptionInf> GetComOptionInf(WsQueryBukenBase bukenBase = null)
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの共通オプション情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Returns a single options object rather than a list. setMeishoMasterInf reads
            // COM_MEISHO_MST_DB from it.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetComOptionInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_COM_OPTION_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_COM_OPTION_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<UdtMstComOptionInf>(response);
        }

        /// <summary>
        /// Sends the same request as GetComOptionInf, but to the caller-supplied base URL, so the
        /// options come from whichever server baseUrl names.
        /// </summary>
        public static async Task<UdtMstComOptionInf> GetComOptionInfUseMotoUrl(string baseUrl, WsQueryBukenBase bukenBase = null)
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // 指定URLのK-FN_Serverの共通オプション情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(baseUrl,"Z010_DataLoader.svc/GetComOptionInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_COM_OPTION_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_COM_OPTION_INF>())
            {
                // Null on the Error status, as in GetComOptionInf.
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<UdtMstComOptionInf>(response);
        }


        #endregion

        #region 自動積算用
        /// <summary>
        /// 演算情報テーブルのデータを取得する
        /// </summary>
        public static async Task<IEnumerable<UdtMstCalcOptionInf>> GetCalcOptionInf(WsQueryBukenBase bukenBase = null, FnCommonConstant.CAL_OPTION_SHORI_KBN shoriKbn = CAL_OPTION_SHORI_KBN.LOAD, int? optionKbn = null, int? optionCd = null)
        {
            // Defaulting here and again inside GetPrmCalcOptionInf is harmless, because the second
            // call returns the now non-null object unchanged.
            bukenBase = setQueryBukenBase(bukenBase);

            // The request body is this key object, not bukenBase. Null optionKbn and optionCd are
            // sent as nulls, leaving those filters unset.
            WsCalcOptionKeyInf prmWsCalcOptionKeyInf = GetPrmCalcOptionInf(bukenBase, shoriKbn, optionKbn, optionCd);

            // K-FN_Serverの演算情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetCalcOptionInf", prmWsCalcOptionKeyInf);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_CALC_OPTION_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_CALC_OPTION_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstCalcOptionInf>>(response);
        }

        public static WsCalcOptionKeyInf GetPrmCalcOptionInf(WsQueryBukenBase bukenBase = null, FnCommonConstant.CAL_OPTION_SHORI_KBN shoriKbn = CAL_OPTION_SHORI_KBN.LOAD, int? optionKbn = null, int? optionCd = null)
        {
            // Being public, this can be called to build the same key without fetching. A null
            // bukenBase is filled from the signed-in user.
            bukenBase = setQueryBukenBase(bukenBase);

            // SHORI_KBN carries the processing-kind enum as its integer value, with LOAD as the
            // default.
            WsCalcOptionKeyInf prmWsCalcOptionKeyInf = new WsCalcOptionKeyInf()
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                SHORI_KBN = (int)shoriKbn,
                OPT_KBN = optionKbn,
                OPT_CD = optionCd,
            };

            // Only builds and returns the key object; no network call happens here.
            return prmWsCalcOptionKeyInf;
        }

        /// <summary>
        /// 学習情報テーブルのデータを取得する
        /// </summary>
        public static async Task<IEnumerable<UdtMstGakushuInf>> GetGakushuInf()
        {
            // K-FN_Serverの学習情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Takes no query argument and posts the signed-in user's DBConnection directly, so it
            // always reads through the current session's connection.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetGakushuInf", DObjClientUserInfo.Instance.DBConnection);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_GAKUSHU_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_GAKUSHU_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstGakushuInf>>(response);
        }

        /// <summary>
        /// 仕上リストテーブルのデータセットを取得する
        /// </summary>
        public static async Task<IEnumerable<UdtShiageListInf>> GetShiageListInf(WsQueryBukenBase bukenBase = null, FnCommonConstant.SHIAGE_LIST_SHORI_KBN shoriKbn = SHIAGE_LIST_SHORI_KBN.LAOD, int? buiCdKbn = null, char sortKbn = '1')
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // Copies the three base fields and adds the processing kind, an optional BUI_CD_KBN
            // filter and the sort flag. SHIAGE_CD_SORT receives sortKbn, which is '1' unless the
            // caller passes another char.
            var paramObj = new WsQueryShiageList()
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                SHORI_KBN = (int)shoriKbn,
                BUI_CD_KBN = buiCdKbn,
                SHIAGE_CD_SORT = sortKbn
            };

            // K-FN_Serverの仕上リストテーブルから仕上リスト取得サブミットを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // The base URL comes from the query's own connection, which is the one taken from the
            // resolved bukenBase.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(paramObj.DBConnection.InstanceName), "Z010_DataLoader.svc/GetShiageListInf", paramObj);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_LIST_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_LIST_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListInf>>(response);
        }

        /// <summary>
        /// 規格別仕上リストテーブルのデータセットを取得する
        /// </summary>
        public static async Task<IEnumerable<UdtShiageListKikakuInf>> GetShiageListKikakuInf(WsQueryBukenBase bukenBase = null, FnCommonConstant.SHIAGE_LIST_SHORI_KBN shoriKbn = SHIAGE_LIST_SHORI_KBN.LAOD, int? buiCdKbn = null)
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // Same fields as in GetShiageListInf except SHIAGE_CD_SORT, which is not set here and
            // keeps the type's default value.
            var paramObj = new WsQueryShiageList()
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                SHORI_KBN = (int)shoriKbn,
                BUI_CD_KBN = buiCdKbn,
            };

            // K-FN_Serverの規格別仕上リストテーブルから仕上リスト取得サブミットを呼び出す
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(paramObj.DBConnection.InstanceName), "Z010_DataLoader.svc/GetShiageKikakuListInf", paramObj);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_KIKAKU_LIST_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_KIKAKU_LIST_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListKikakuInf>>(response);
        }

        /// <summary>
        /// 規格別の仕上明細の品名を合成して仕上リストの品名項目に返却する。
        /// </summary>
        public static async Task<WsShiageListKikaku> GetShiageListKikaku(WsShiageListKikaku shiageListInf)
        {
            KHttpClient client = KHttpClient.Instance;
            // No defaulting happens here: shiageListInf and its DBConnection must be non-null,
            // since the instance name is read before sending. The result is a newly deserialized
            // object, not the argument.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(shiageListInf.DBConnection.InstanceName), "Z010_DataLoader.svc/GetShiageListKikakuSaimoku", shiageListInf);
            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);
            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_LIST_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_LIST_INF>())
            {
                // The status is read through the Z010_GET_SHIAGE_LIST_INF enum, the same one
                // GetShiageListInf uses.
                return null;
            }
            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<WsShiageListKikaku>(response);
        }


        /// <summary>
        /// 礎の標準コードを取得する。
        /// </summary>
        public static async Task<IEnumerable<UdtShiageKbnSeteiInf>> GetShiageKbnSeteiInf(WsQueryBukenBase bukenBase = null)
        {
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの仕上区分設定情報取得Webサービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // The base URL comes from the resolved connection's instance name, and the whole query
            // object is posted.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(bukenBase.DBConnection.InstanceName), "Z010_DataLoader.svc/GetShiageKbnSeteiInf", bukenBase);
            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);
            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_SHIAGE_KBN_SETEI_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_SHIAGE_KBN_SETEI_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageKbnSeteiInf>>(response);
        }

        /// <summary>
        /// クエリに使用する物件のMDBからの情報を返却
        /// </summary>
        /// <returns></returns>
        private static WsQueryBukenBase setQueryBukenBase(WsQueryBukenBase bukenBase)
        {
            // A caller-supplied object is returned as is, not copied, so the request carries
            // whatever the caller last set on it.
            if (bukenBase == null)
            {
                // Values are read from the singleton at call time, so a change of selected
                // building between calls is picked up. A new object is built on each call and
                // nothing is cached.
                var msgDlg = DObjClientUserInfo.Instance;
                // BukenName is null when SelectedBuken is null.
                bukenBase = new WsQueryBukenBase()
                {
                    DBConnection = msgDlg.DBConnection,
                    SystemUserName = msgDlg.SystemUserInfo.USER_NM,
                    BukenName = msgDlg.SelectedBuken == null ? null : msgDlg.SelectedBuken.BUKEN_NM
                };
            }

            return bukenBase;
        }

        /// <summary>
        /// 物件のMDBからマスタ結合区分に関連する科目名マスタのDB名を取得するWebServiceを呼び出しメンバに設定する
        /// </summary>
        private static async Task<WsMeishoMasterInf> setMeishoMasterInf(WsQueryBukenBase bukenBase, MASTER_KETSUGO_KBN shutokuKbn)
        {
            // A new object is built on every call, so per-call settings such as KamokuCodeKbn set
            // by a caller do not carry over into another request.
            var retObj = new WsMeishoMasterInf();
            if (bukenBase == null)
            {
                retObj.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                retObj.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                retObj.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            }
            else
            {
                // Fields are copied one by one from bukenBase. This branch and the default branch
                // above fill the same three values that setQueryBukenBase fills.
                retObj.BukenName = bukenBase.BukenName;
                retObj.DBConnection = bukenBase.DBConnection;
                retObj.SystemUserName = bukenBase.SystemUserName;
            }

            // ShoriKbn carries the MASTER_KETSUGO_KBN value as an integer. The default 0 is sent
            // when a caller omits it.
            retObj.ShoriKbn = (int)shutokuKbn;

            // 物件MDBから科目名マスタDB名を取得する場合
            if (MASTER_KETSUGO_KBN.MeishoGRP == shutokuKbn || MASTER_KETSUGO_KBN.SHIKICHOSAKEN == shutokuKbn)
            {
                // An extra round trip that passes the original bukenBase, possibly null, so
                // GetComOptionInf repeats the same defaulting. If that call fails, ?. leaves
                // MeishoMasterName null and the name-master request still goes ahead.
                UdtMstComOptionInf comOptionInfo = await GetComOptionInf(bukenBase);
                retObj.MeishoMasterName = comOptionInfo?.COM_MEISHO_MST_DB;
            }

            // For any other kind, MeishoMasterName is left at its default value.
            return retObj;
        }

        /// <summary>
        /// 外部情報テーブル３から入力区分を取得する
        /// </summary>
        public static async Task<IEnumerable<UdtBrimenixKoseiInf>> GetBrimenixKoseiInf(WsQueryBukenBase bukenBase = null)
        {
            //Webサービス呼び出し
            bukenBase = setQueryBukenBase(bukenBase);
            // K-FN_Serverの階構成情報サービスを呼び出す
            KHttpClient client = KHttpClient.Instance;
            // Posts the resolved query without a base URL argument. The returned rows are passed
            // through as deserialized, with no filtering.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_DataLoader.svc/GetBrimenixKoseiInf", bukenBase);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);

            // エラーの場合nullを返却
            if (ServiceStatusConstant.Z010_GET_BRIMENIX_KOSEI_INF.Error == statusCode.ToEnum<ServiceStatusConstant.Z010_GET_BRIMENIX_KOSEI_INF>())
            {
                return null;
            }

            //WebServiceの結果セットを受け取る
            return ServiceUtility.GetResponseObject<IEnumerable<UdtBrimenixKoseiInf>>(response);
        }


        #region エラーファイル管理
        /// <summary>
        /// エラーファイルリストを取得
        /// </summary>
        /// <returns>エラーファイル一覧</returns>
        public static async Task<ObservableCollection<UdtMstErrInf>> GetErrorFileList()
        {
            var msgdlg = DObjClientUserInfo.Instance;
            // Uses a WsQueryKihon holding only the signed-in user's DBConnection; no building or
            // user name is sent.
            var paramObj = new WsQueryKihon()
            {
                DBConnection = msgdlg.DBConnection,
            };

            //簡潔に記述するため、変数に代入しておく
            KHttpClient client = KHttpClient.Instance;
            // This is the only call in the class to the L010_CheckCalc service rather than
            // Z010_DataLoader, and its status is read through the matching L010_GET_ERROR_FILE
            // enum.
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetErrorFileList", paramObj);

            // HTTPステータスチェック
            var statusCode = ServiceUtility.GetStatus(response);
            // エラーの場合nullを返却
            if (ServiceStatusConstant.L010_GET_ERROR_FILE.Error == statusCode.ToEnum<ServiceStatusConstant.L010_GET_ERROR_FILE>())
            {
                // On the Error status the caller gets null, not an empty list.
                return null;
            }

            //WebServiceの結果セットを受け取る
            return new ObservableCollection<UdtMstErrInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtMstErrInf>>(response));

        }
        #endregion

        #endregion
        #endregion
    }
}
