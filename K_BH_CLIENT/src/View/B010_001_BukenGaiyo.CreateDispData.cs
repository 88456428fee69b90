/*
 * Loads, prepares and saves a building's overview data for this window through HTTP service calls
 * made with the shared BhHttpClient instance. CreateDispData either reads the existing building by
 * childNo or, when newFlg is INSERT, starts with empty objects and lists. It then fills the
 * quantity lists that match sysName ("FN" or "RC") and runs the matching translate and
 * opening-standard builders. writeBukenInfData sends the same bukenInf, bukenDALRIVOInf and
 * brimenixKijunInf fields that CreateDispData fills. App.OptionCode 26 adds a second "_Brinetro"
 * service call on both the read and write paths, and every service helper returns null when the
 * status is NG.
 */
namespace K_BH_CLIENT.View
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Threading;

    using GrapeCity.Windows.SpreadGrid;

    using IG_CLIENT_CUSTOM;

    using K_BH_CLIENT.Common.Utility;
    using TELMETIA.Constant;
    using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
    using TELMETIA.DataObject.UserDataType;
    using TELMETIA.DataObject.WebService;

    using Microsoft.Win32;

    using Utility = BRATEFEN.Utility;
    using UdtHanyoNamePrm = ZENRARIA.DataObject.UserDataType.UdtHanyoNamePrm;
    using UdtHanyoNameRet = ZENRARIA.DataObject.UserDataType.UdtHanyoNameRet;

    /// <summary>
    /// Interaction logic for B010_001_BukenGaiyo.xaml
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// 概要情報データを登録するMethod
        /// </summary>
        /// <returns>建物番号</returns>
        private async Task<int?> writeBukenInfData()
        {
            var httpClient = BhHttpClient.Instance;
            // The request carries only these three window fields, so any edits must already be
            // stored in them before this method is called.
            var param = new WsBukenGaiyo()
            {
                BukenInf = this.bukenInf,
                BukenDALRIVOInf = this.bukenDALRIVOInf,
                BrimenixKijun = this.brimenixKijunInf
            };

            HttpResponseMessage response = await httpClient.SendRequestAsync(this, "B010_BukenGaiyo.svc/WriteBukenGaiyoData", param);

            // With option code 26, a second request goes to the _Brinetro endpoint after the
            // first. Its response replaces the first one, so the status and number read below come
            // only from that second call.
            if (App.OptionCode == 26)
            {
                response = await httpClient.SendRequestAsync(this, "B010_BukenGaiyo.svc/WriteBukenGaiyoData_Brinetro", param);
            }

            // レスポンスのステータスを取得
            string status = Utility.ServiceUtility.GetStatus(response);

            // レスポンスから新規建物番号を取得
            int? newbukenNo = Utility.ServiceUtility.GetResponseObject<int?>(response);

            // The status text is parsed by member name. Enum.Parse throws if the text matches no
            // STATUS_OK_NG member, so an unexpected status surfaces as an exception rather than as
            // null.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                // A null result is how the caller can tell that the save failed.
                return null;
            }
            else
            {
                // 更新時は検索していた建物番号を設定する
                if (this.newFlg == NEW_FLG.UPDATE)
                {
                    // On update, the number returned by the service is overridden by the number
                    // already held in bukenInf. The service value is therefore returned only when
                    // newFlg is not UPDATE.
                    newbukenNo = this.bukenInf.BUKEN_NO;
                }

                return newbukenNo;
            }
        }

        /// <summary>
        /// 画面初期データ作成を行うMethod
        /// </summary>
        /// <returns>作成できた場合true</returns>
        private async Task<bool> CreateDispData()
        {
            // 概要、付帯情報更新/新規用のデータ取得
            if (this.newFlg != NEW_FLG.INSERT)
            {
                // This path runs for every newFlg other than INSERT. The building is looked up by
                // childNo, not by bukenInf.BUKEN_NO.
                var getBukenInfResult = await this.getBukenInfAsync(this.childNo);
                if (App.OptionCode == 26)
                {
                    // With option code 26 the first result is discarded and replaced by the
                    // _Brinetro result. A null result or a missing BukenDALRIVOInf stops the whole
                    // load.
                    getBukenInfResult = await this.getBukenInfAsync_Brinetro(this.childNo);
                    if (getBukenInfResult?.BukenDALRIVOInf == null)
                    {
                        return false;
                    }

                    this.bukenDALRIVOInf = getBukenInfResult.BukenDALRIVOInf;
                    // Both fields receive the loaded DALRIVO data.
                    this.saiBukenDalrivoInf = getBukenInfResult.BukenDALRIVOInf;
                }


                // The null-conditional check catches both a null result and a result with no
                // BukenInf, and either case returns false. Fields already assigned above keep
                // their new values.
                if (getBukenInfResult?.BukenInf != null)
                {
                    this.bukenInf = getBukenInfResult.BukenInf;
                }
                else
                {
                    return false;
                }

                // A null or empty BrimenixKijun both yield an empty list, so on this path
                // brimenixKijunInf is never left null.
                if (getBukenInfResult.BrimenixKijun != null && getBukenInfResult.BrimenixKijun.Any())
                {
                    this.brimenixKijunInf = getBukenInfResult.BrimenixKijun.ToList();
                }
                else
                {
                    this.brimenixKijunInf = new List<UdtBrimenixKijunInf>();
                }

                // The comparison is ordinal and case-sensitive, so only the exact string "FN"
                // selects finishing quantities.
                if (this.sysName == "FN")
                {
                    var selectResult = await this.searchShiageSuryoData(this.childNo);
                    // A null result means the service reported NG for the finishing-quantity
                    // lookup.
                    if (selectResult == null)
                    {
                        return false;
                    }

                    if (selectResult.ShiageSuryo != null)
                    {
                        this.ShiageSuryoInf = selectResult.ShiageSuryo.ToList();
                    }
                    else
                    {
                        this.ShiageSuryoInf = new List<UdtShiageSuryoInf>();
                    }

                    if (selectResult.TateguSuryo != null)
                    {
                        this.TateguSuryoInf = selectResult.TateguSuryo.ToList();
                    }
                    else
                    {
                        this.TateguSuryoInf = new List<UdtTateguSuryoInf>();
                    }
                }
                else if (this.sysName == "RC")
                {
                    var selectResult = new WsKutaiSuryo();

                    // 階部位別の躯体数量を取得
                    selectResult = await this.getKutaiSuryoDataBrimenixBuiBetsu(this.childNo);
                    await this.searchShiageSuryoData(this.childNo);
                    // This checks only the floor-and-part result. The finishing-quantity call just
                    // above does not stop the load when it fails.
                    if (selectResult == null)
                    {
                        return false;
                    }

                    // Each missing quantity array becomes an empty list, so the RC lists are not
                    // null after a successful load.
                    if (selectResult.BrimenixBuiBetsuSuryo != null)
                    {
                        this.BrimenixBuiBetsuInf = selectResult.BrimenixBuiBetsuSuryo.ToList();
                    }
                    else
                    {
                        this.BrimenixBuiBetsuInf = new List<UdtBrimenixBuiBetsuInf>();
                    }

                    // 鉄骨の階部位別の躯体数量を取得
                    selectResult = await this.getKutaiSuryoDataTekotsuBuiBrimenixBetsu(this.childNo);
                    // The steel lookup is a separate call, and a null result aborts just like the
                    // first one.
                    if (selectResult == null)
                    {
                        return false;
                    }

                    if (selectResult.TekotsuBrimenixBuiBetsuSuryo != null)
                    {
                        this.TekotsuBrimenixBuiBetsuInf = selectResult.TekotsuBrimenixBuiBetsuSuryo.ToList();
                    }
                    else
                    {
                        this.TekotsuBrimenixBuiBetsuInf = new List<UdtTekotsuBrimenixBuiBetsuInf>();
                    }
                }
            }
            else
            {
                // parentNo初期化
                this.parentNo = null;

                // 物件情報クラスを作成
                this.bukenInf = new UdtBukenInf();

                // 開口基準情報リストを作成
                this.brimenixKijunInf = new List<UdtBrimenixKijunInf>();

                // On insert, only the lists for the current sysName are created. For other sysName
                // values no quantity lists are set here.
                if (this.sysName == "FN")
                {
                    // 仕上数量リストを作成
                    this.ShiageSuryoInf = new List<UdtShiageSuryoInf>();

                    // 建具数量リストを作成
                    this.TateguSuryoInf = new List<UdtTateguSuryoInf>();
                }
                else if (this.sysName == "RC")
                {
                    // 階部位別数量リストを作成
                    this.BrimenixBuiBetsuInf = new List<UdtBrimenixBuiBetsuInf>();

                    // 鉄骨階部位別数量リストを作成
                    this.TekotsuBrimenixBuiBetsuInf = new List<UdtTekotsuBrimenixBuiBetsuInf>();
                }
            }

            // Runs on both the insert and load paths. Any sysName other than "FN" or "RC" gets
            // only translateEsCp and no opening-standard data.
            if (this.sysName == "FN")
            {
                // 下記メソッドは、概要情報の各情報を生成するものです。
                this.translateFnData();

                // 開口基準データを生成
                this.createBrimenixKijunData();
            }
            else if (this.sysName == "RC")
            {
                // 下記メソッドは、概要情報の各情報を生成するものです。
                this.translateRcData();

                // 開口基準データを生成
                this.createBrimenixKijunData_RC();
            }
            else
            {
                // 下記メソッドは、概要情報の各情報を生成するものです。
                this.translateEsCp();
            }

            // True means every required service call on the chosen path returned usable data.
            return true;
        }

        /// <summary>
        /// ヘルパー: 汎用名称マスタをHttpClient経由で取得する
        /// </summary>
        private async Task<IEnumerable<UdtHanyoNameRet>> GetHanyoNameListFromServerAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            // The caller's name-parameter list is wrapped unchanged as the request body.
            var wsIn = new WsHanyoMeisho()
            {
                HanyoMeishoList = kbnMeiList
            };
            var httpClient = BhHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendRequestAsync(this, "Z010_HanyoName.svc/GetHanyoNameList", wsIn);
            string status = Utility.ServiceUtility.GetStatus(response);
            // The status is boxed and compared with Equals against NG. An unknown status name
            // makes Enum.Parse throw.
            if (Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status).Equals(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG))
            {
                // Callers receive null on NG, which is different from an empty sequence.
                return null;
            }
            else
            {
                // The deserialized name list is returned as-is, so it may still be null if the
                // response body has no object.
                return Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
            }
        }

        /// <summary>
        /// 仕上数量データを取得するMethod
        /// </summary>
        /// <param name="BUKEN_NO">建物番号</param>
        /// <returns>仕上数量データ</returns>
        private async Task<WsShiageSuryo> searchShiageSuryoData(int? BUKEN_NO)
        {
            // Only BUKEN_NO is sent, and both lists start as null for the service to fill.
            var param = new WsShiageSuryo()
            {
                BUKEN_NO = BUKEN_NO,
                ShiageSuryo = null,
                TateguSuryo = null
            };
            var httpClient = BhHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendRequestAsync(this, "J010_ShiageSuryo.svc/GetShiageSuryo", param);
            string status = Utility.ServiceUtility.GetStatus(response);
            // On NG the method returns null. CreateDispData treats that as a load failure on the
            // FN path.
            if ((ServiceStatusConstant.J010_ShiageSuryo)Enum.Parse(typeof(ServiceStatusConstant.J010_ShiageSuryo), status) == ServiceStatusConstant.J010_ShiageSuryo.NG)
            {
                return null;
            }
            else
            {
                return Utility.ServiceUtility.GetResponseObject<WsShiageSuryo>(response);
            }
        }
    }
}
