/*
 * Saves and reloads the per-floor quantity edit data through web service calls, and handles the
 * radio-button commands that switch the view between floor and type mode or change the
 * interior/exterior split. Each command handler passes the new value with the current search keys
 * to writeAndReadEditData, then either raises a change notification or assigns the value, and
 * resets focus to the matching radio button. Each request method fills a query from the
 * DObjClientUserInfo singleton's connection, user name and selected buken name, and posts it
 * through the KHttpClient singleton. It then turns the returned status string into an enum:
 * Success gives the deserialized data or true, and any other status gives null or false.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// 階別数量編集ビジュアルコンポーネント処理クラス（F010_004）
    /// </summary>
    public partial class F010_004_KaibetsuSuryo : KXamRibbonWindow {
        /// <summary>
        /// 階別・タイプ別ラジオボタンについて、コマンドで階タイプ区分の値を書き換えた場合の処理
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        private async void ChangeBrimenixTypeKubunByCommand(object parameter) {
            // Acts only when the parameter is a F010_BRIMENIX_TYPE_KUBUN that differs from the
            // current view model value, so a repeat of the same value or a parameter of another
            // type does nothing.
            if (parameter is F010_BRIMENIX_TYPE_KUBUN && (F010_BRIMENIX_TYPE_KUBUN)parameter != this.vmTateguKaibetsuSuryo.BrimenixTypeKubun) {
                // The new type value is passed explicitly because the view model still holds the
                // old one here; the interior/exterior value and the three search keys stay as they
                // are.
                WRITE_AND_READ_RESULT wrr = await this.writeAndReadEditData((F010_BRIMENIX_TYPE_KUBUN)parameter, this.vmTateguKaibetsuSuryo.NaigaiKubun, this.searchShiageKubun, this.searchKamokuCode, this.searchShukeiCode);
                if (wrr == WRITE_AND_READ_RESULT.SUCCESS) {
                    // On SUCCESS the property is not assigned in this method; only a change
                    // notification for BrimenixTypeKubun is raised, so bound controls re-read it.
                    this.vmTateguKaibetsuSuryo.OnPropertyChanged(CommonUtility.GetPropertyName(() => this.vmTateguKaibetsuSuryo.BrimenixTypeKubun));
                }
                else {
                    // For any result other than SUCCESS, the requested value is stored directly in
                    // the view model.
                    this.vmTateguKaibetsuSuryo.BrimenixTypeKubun = (F010_BRIMENIX_TYPE_KUBUN)parameter;
                }
                // The focus target comes from the value after the branch above: TYPE_BETSU selects
                // typebetsuRadioButton, and any other value selects kaibetsuRadioButton.
                this.resetFocusAfterWriteAndReadEditData(wrr, this.vmTateguKaibetsuSuryo.BrimenixTypeKubun == F010_BRIMENIX_TYPE_KUBUN.TYPE_BETSU ? this.typebetsuRadioButton : this.kaibetsuRadioButton);
            }
        }

        /// <summary>
        /// 内外区分ラジオボタンについて、コマンドで内外区分の値を書き換えた場合の処理
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        private async void ChangeNaigaiKubunByCommand(object parameter) {
            // Same guard as the type handler: the parameter must be a F010_NAIGAI_KUBUN that
            // differs from the current NaigaiKubun.
            if (parameter is F010_NAIGAI_KUBUN && (F010_NAIGAI_KUBUN)parameter != this.vmTateguKaibetsuSuryo.NaigaiKubun) {
                // The current BrimenixTypeKubun is kept, and only the interior/exterior value
                // changes in the request.
                WRITE_AND_READ_RESULT wrr = await this.writeAndReadEditData(this.vmTateguKaibetsuSuryo.BrimenixTypeKubun, (F010_NAIGAI_KUBUN)parameter, this.searchShiageKubun, this.searchKamokuCode, this.searchShukeiCode);
                if (wrr == WRITE_AND_READ_RESULT.SUCCESS) {
                    this.vmTateguKaibetsuSuryo.OnPropertyChanged(CommonUtility.GetPropertyName(() => this.vmTateguKaibetsuSuryo.NaigaiKubun));
                }
                else {
                    this.vmTateguKaibetsuSuryo.NaigaiKubun = (F010_NAIGAI_KUBUN)parameter;
                }
                // Three-way choice: KYOYO focuses kyoyoRadioButton, NAIBU focuses
                // naibuRadioButton, and any other value focuses gaibuRadioButton.
                this.resetFocusAfterWriteAndReadEditData(wrr, this.vmTateguKaibetsuSuryo.NaigaiKubun == F010_NAIGAI_KUBUN.KYOYO ? this.kyoyoRadioButton : this.vmTateguKaibetsuSuryo.NaigaiKubun == F010_NAIGAI_KUBUN.NAIBU ? this.naibuRadioButton : this.gaibuRadioButton);
            }
        }

        /// <summary>
        /// 建具階別数量情報取得メソッド
        /// </summary>
        /// <param name="typebetsuFlag">タイプ別フラグ</param>
        /// <param name="naigaiKubun">内外区分</param>
        /// <param name="shiageKubun">仕上区分</param>
        /// <param name="kamokuCode">科目コード</param>
        /// <param name="shukeiCode">集計コード</param>
        /// <returns>建具階別数量情報（Web通信失敗時はnull）</returns>
        private async Task<IEnumerable<UdtTateguKaibetsuSuryoInf>> getTateguKaibetsuSuryo(bool typebetsuFlag, int naigaiKubun, int? shiageKubun, int? kamokuCode, int? shukeiCode) {
            // Reads SystemUserInfo and SelectedBuken from the singleton, so both must already be
            // set before this is called.
            DObjClientUserInfo duci = DObjClientUserInfo.Instance;

            WsQueryTateguKaibetsuSuryo wqtatksu = new WsQueryTateguKaibetsuSuryo();
            wqtatksu.DBConnection = duci.DBConnection;
            wqtatksu.SystemUserName = duci.SystemUserInfo.USER_NM;
            wqtatksu.BukenName = duci.SelectedBuken.BUKEN_NM;
            wqtatksu.TypeBetsuFlag = typebetsuFlag;
            wqtatksu.NaigaiKubun = naigaiKubun;
            wqtatksu.ShiageKubun = shiageKubun;
            wqtatksu.KamokuCode = kamokuCode;
            wqtatksu.ShukeiCode = shukeiCode;

            KHttpClient client = KHttpClient.Instance;
            // The relative service path is posted with the filled query, and
            // ServiceUtility.GetStatus extracts the status string from the response.
            System.Net.Http.HttpResponseMessage responsetatksu = await client.SendAbsoluteRequestAsync("F010_TateguKaibetsuSuryo.svc/GetTateguKaibetsuSuryo", wqtatksu);
            string status = ServiceUtility.GetStatus(responsetatksu);
            // Any status other than Success returns null rather than throwing, so callers must
            // check for null before using the result.
            if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_KAIBETSU_SURYO>() == ServiceStatusConstant.F010_GET_TATEGU_KAIBETSU_SURYO.Success) {
                return ServiceUtility.GetResponseObject<IEnumerable<UdtTateguKaibetsuSuryoInf>>(responsetatksu);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 建具階別数量書込メソッド
        /// </summary>
        /// <param name="typebetsuFlag">タイプ別フラグ</param>
        /// <param name="suryoData">「(タイプ別・階別)数量データ」編集データ</param>
        /// <returns>登録を行った場合はtrue、それ以外はfalse</returns>
        private async Task<bool> writeTateguKaibetsuSuryo(bool typebetsuFlag, IEnumerable<UdtTateguKaibetsuSuryoInf> suryoData) {
            DObjClientUserInfo duci = DObjClientUserInfo.Instance;

            WsQueryTateguKaibetsuSuryoWrite wqtatksuw = new WsQueryTateguKaibetsuSuryoWrite();
            wqtatksuw.DBConnection = duci.DBConnection;
            wqtatksuw.SystemUserName = duci.SystemUserInfo.USER_NM;
            wqtatksuw.BukenName = duci.SelectedBuken.BUKEN_NM;
            wqtatksuw.TypeBetsuFlag = typebetsuFlag;
            wqtatksuw.SuryoData = suryoData;
            // Besides the edit data, the request carries the calcOptionTateguSunpoShosuKbn field
            // as read at call time.
            wqtatksuw.SunpoShosuKbn = this.calcOptionTateguSunpoShosuKbn;

            KHttpClient client = KHttpClient.Instance;
            System.Net.Http.HttpResponseMessage responsetatksuw = await client.SendAbsoluteRequestAsync("F010_TateguKaibetsuSuryo.svc/WriteTateguKaibetsuSuryo", wqtatksuw);
            string status = ServiceUtility.GetStatus(responsetatksuw);
            // Returns true only for Success; every other status gives false, and no response body
            // is read.
            if (status.ToEnum<ServiceStatusConstant.F010_WRITE_TATEGU_KAIBETSU_SURYO>() == ServiceStatusConstant.F010_WRITE_TATEGU_KAIBETSU_SURYO.Success) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 建具本体情報取得処理
        /// </summary>
        /// <returns>建具本体情報（Web通信失敗時はnull）</returns>
        private async Task<IEnumerable<UdtTateguHontaiInf>> getTateguKaibetsuSuryoDelete() {
            DObjClientUserInfo duci = DObjClientUserInfo.Instance;

            // Uses the base query type with only connection, user and buken name set, so no type,
            // interior/exterior or search filters are sent.
            WsQueryBukenBase wqbb = new WsQueryBukenBase();
            wqbb.DBConnection = duci.DBConnection;
            wqbb.SystemUserName = duci.SystemUserInfo.USER_NM;
            wqbb.BukenName = duci.SelectedBuken.BUKEN_NM;

            KHttpClient client = KHttpClient.Instance;
            System.Net.Http.HttpResponseMessage responsetatksuwe = await client.SendAbsoluteRequestAsync("F010_TateguKaibetsuSuryo.svc/GetTateguKaibetsuSuryoDelete", wqbb);
            string status = ServiceUtility.GetStatus(responsetatksuwe);
            if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_KAIBETSU_SURYO_DELETE>() == ServiceStatusConstant.F010_GET_TATEGU_KAIBETSU_SURYO_DELETE.Success) {
                // On Success the response is read as UdtTateguHontaiInf records, not quantity
                // records; any other status gives null.
                return ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>(responsetatksuwe);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 建具本体更新・挿入処理
        /// </summary>
        /// <param name="hontai">建具本体の編集中データ</param>
        /// <returns>処理結果（true：データを更新した場合、false：データを更新しなかった場合）</returns>
        private async Task<bool> writeTatHontai(IEnumerable<UdtTateguHontaiInf> hontai) {
            DObjClientUserInfo duci = DObjClientUserInfo.Instance;

            WsQueryTateguWrite wqtw = new WsQueryTateguWrite();
            wqtw.DBConnection = duci.DBConnection;
            wqtw.SystemUserName = duci.SystemUserInfo.USER_NM;
            wqtw.BukenName = duci.SelectedBuken.BUKEN_NM;
            wqtw.Hontai = hontai;

            KHttpClient client = KHttpClient.Instance;
            // Posts to the F010_TateguLandania service, unlike the other three methods here, which
            // use F010_TateguKaibetsuSuryo.
            System.Net.Http.HttpResponseMessage response = await client.SendAbsoluteRequestAsync("F010_TateguLandania.svc/WriteTateguData", wqtw);
            string status = ServiceUtility.GetStatus(response);
            // True only when the status maps to F010_WRITE_TATEGU_DATA.Success; any other status
            // gives false.
            if (status.ToEnum<ServiceStatusConstant.F010_WRITE_TATEGU_DATA>() == ServiceStatusConstant.F010_WRITE_TATEGU_DATA.Success) {
                return true;
            } else {
                return false;
            }
        }
    }
}
