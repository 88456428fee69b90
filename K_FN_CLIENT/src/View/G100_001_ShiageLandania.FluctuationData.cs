/*
 * Loads the screen's changeable master and option data from the G100_ShiageLandania service and
 * spreads it over the view model and this window's fields. AwaitGetFluctuationData builds a
 * request from the view model's query info, sends it to GetFluctuationData, and returns false
 * unless the returned status is EFFECTIVE. It then copies the result lists into observable
 * collections, many with a blank first entry, and passes the auto-part setting to
 * GetAutoBuiSetting, which rebuilds the minus-part dictionary. The calculation option copied early
 * feeds the width, alignment and fitting fields set at the end, so it must be assigned before
 * them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Infragistics.Windows.Controls;
using BRATEFEN.Utility;
using SOLREMEX.Utility;
using K_FN_CLIENT.Utility;
using System.Windows;
using System.Data;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {

        /// <summary>
        /// 初期データ取得
        /// </summary>
        /// <returns></returns>
        private async Task<bool> AwaitGetFluctuationData()
        {
            // 初期データ取得
            var wsData = new WsShiageLandaniaFluctuationData();
            // Connection, user and project name are read from vmShiageLandania.QueryBukenBase, so
            // that query must already be set when this runs.
            wsData.DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection;
            wsData.SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName;
            wsData.BukenName = this.vmShiageLandania.QueryBukenBase.BukenName;
            var prm = wsData;

            // The request has the same type as the response read back at the end, so every result
            // member is given an empty instance before sending.
            prm.ComOption = new UdtMstComOptionInf();
            prm.CalcOption = new List<UdtMstCalcOptionInf>();
            prm.ShiageKubunList = new List<UdtShiageKbnSeteiInf>();
            prm.Gaiyo1 = new List<UdtGaiyo1Inf>();
            prm.TypeList = new List<UdtGaiyo3TypeInf>();
            prm.HeyaNameList = new List<UdtMstHeyaNmInf>();
            prm.BashoNmList = new List<UdtMstBashoNmInf>();
            prm.BuiNmList = new List<UdtMstBuiNmInf>();
            prm.ShiageNameList = new List<UdtMstShiageNmInf>();
            prm.KikakuNameList = new List<UdtMstKikakuNmInf>();
            prm.TaniList = new List<UdtMstTaniInf>();
            prm.AutoEnzanList = new List<UdtMstAutoEnzanInf>();
            prm.UserList = new List<String>();
            prm.GakushuList = new List<UdtMstGakushuInf>();
            prm.MemoryShikiList = new List<UdtMstMemoryShikiInf>();
            prm.TypeLinkInf = new List<UdtShiageTypeLinkInf>();
            prm.AutoBuiSetting = new WsQueryShiageLandaniaAutoBuiSettingResult();

            // 計算オプションの取得条件を設定する
            prm.CalcOptionKeyInf = DataLoader.GetPrmCalcOptionInf(prm, FnCommonConstant.CAL_OPTION_SHORI_KBN.KOBAIKANRI);

            // 名称マスタを追加
            prm.MeishoMasterInf = new WsMeishoMasterInf();

            // 覚書管理のDB情報を設定する
            prm.GakushuDBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;

            // ①変動情報を取得
            var httpClient = KHttpClient.Instance;
            // Awaited, so the window stays responsive while the service call runs; nothing on the
            // view model has been touched yet.
            var response = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetFluctuationData", prm);

            // ②取得したレスポンスを確認
            var svcStatus = ServiceUtility.GetStatus(response);
            // Any status other than EFFECTIVE ends the load with false before any view model
            // property is replaced.
            if (svcStatus.ToEnum<ServiceStatusConstant.G100_GET_FLUCTUATION_DATA>() != ServiceStatusConstant.G100_GET_FLUCTUATION_DATA.EFFECTIVE)
            {
                return false;
            }

            // The response body is read back as the same WsShiageLandaniaFluctuationData type that
            // was sent.
            var result = ServiceUtility.GetResponseObject<WsShiageLandaniaFluctuationData>(response);

            // 取得した変動情報をビューモデルに設定

            // 共通オプション設定情報
            vmShiageLandania.MstComOptionInf = result.ComOption;
            // 計算オプション設定情報
            vmShiageLandania.MstCalcOptionInf = result.CalcOption;
            // 仕上区分
            vmShiageLandania.OrgShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(
                result.ShiageKubunList.InsertBlankAtTop());
            // The summary list always starts from a new empty list, so it ends up holding only the
            // blank entry.
            var otherShiageKubun = new List<UdtShiageKbnSeteiInf>();
            vmShiageLandania.MatomeShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(
                otherShiageKubun.InsertBlankAtTop());
            // 階
            vmShiageLandania.CalFloorList = DataLoader.CreateBrimenixList(result.Gaiyo1);
            // CalFloorList keeps the floors without a blank row, while OrgFloorList is that list
            // with a blank first entry added.
            vmShiageLandania.OrgFloorList = new ObservableCollection<VmCodeNamePair<String, String>>(vmShiageLandania.CalFloorList.InsertBlankAtTop());
            // The first element here is the inserted blank, whose Code is forced to an empty
            // string.
            vmShiageLandania.OrgFloorList.FirstOrDefault().Code = string.Empty;
            // なしの時は表示しない
            vmShiageLandania.NashiFloorList = new ObservableCollection<VmCodeNamePair<String, String>>(new ObservableCollection<VmCodeNamePair<String, String>>().InsertBlankAtTop());
            // NashiFloorList is built from an empty collection, so it holds just this one blank
            // row with an empty Code.
            vmShiageLandania.NashiFloorList.FirstOrDefault().Code = string.Empty;
            // 種別
            vmShiageLandania.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>(
                result.TypeList.Where(x => !string.IsNullOrWhiteSpace(x.TYPE_CD)).ToList().InsertBlankAtTop());
            // Types with a blank TYPE_CD were filtered out above, so the only blank-code row is
            // the inserted one at index 0, given TYPE_CD "".
            vmShiageLandania.TypeList.FirstOrDefault().TYPE_CD = string.Empty;
            // 室名
            vmShiageLandania.HeyaNameList = new ObservableCollection<UdtMstHeyaNmInf>(result.HeyaNameList);
            // 場所名
            vmShiageLandania.BashoNmList = new ObservableCollection<UdtMstBashoNmInf>(result.BashoNmList);
            // 部位名
            vmShiageLandania.BuiNmList = new ObservableCollection<UdtMstBuiNmInf>(result.BuiNmList
                .InsertBlankAtTop());
            // 仕上名称
            vmShiageLandania.ShiageNameList = new ObservableCollection<UdtMstShiageNmInf>(result.ShiageNameList);
            // 規格・色・デザイン
            vmShiageLandania.KikakuNameList = new ObservableCollection<UdtMstKikakuNmInf>(result.KikakuNameList);
            // 単位
            vmShiageLandania.TaniList = new ObservableCollection<UdtMstTaniInf>
                (result.TaniList.Where(x => !string.IsNullOrWhiteSpace(x.TANI_NM)).ToList()
                .InsertBlankAtTop());
            // Built from TaniList again, keeping only rows whose TANI_NM is neither null nor
            // empty, then given its own blank first entry.
            vmShiageLandania.BindTaniList = new ObservableCollection<UdtMstTaniInf>
                (vmShiageLandania.TaniList.Where(a => a.TANI_NM != null && a.TANI_NM != string.Empty)
                .InsertBlankAtTop());
            // 行選択ボタン
            vmShiageLandania.AutoEnzanList = new ObservableCollection<UdtMstAutoEnzanInf>(result.AutoEnzanList);
            // 行選択ボタンの空白データの追加
            var autoEnzanList = vmShiageLandania.AutoEnzanList;
            // The blank row is inserted by hand at index 0, with null type and number and an empty
            // formula, rather than through InsertBlankAtTop.
            var blankItem = 0;
            autoEnzanList.Insert(blankItem, new UdtMstAutoEnzanInf()
            {
                GAIBU_KEIJO_TYPE = null,
                AUTO_ENZAN_NO = null,
                ENZAN_SHIKI = string.Empty
            });

            // ユーザ一覧
            var userList = result.UserList.ToList();
            // 担当者一覧設定
            vmShiageLandania.TantoList = userList
                .Select((name, index) => new VmCodeNamePair<Int32?, String>()
                {
                    Code = index,
                    Name = name
                })
                .ToList()
                .InsertBlankAtTop().ToList();
            // 覚書パターン
            vmShiageLandania.GakushuList = new ObservableCollection<UdtMstGakushuInf>(result.GakushuList);
            // 部位名連動マスタ覚書情報
            vmShiageLandania.MemoryBukenList = GetMstMemoriShiki(result.MemoryShikiList);
            // Type連動データ設定
            vmShiageLandania.TypeLinkInf = result.TypeLinkInf;
            // 自動部位連動設定
            var isGetAutoBuiSetting = GetAutoBuiSetting(result.AutoBuiSetting);
            // Returning false here leaves the lists above already replaced while the
            // option-derived fields below keep their earlier values.
            if (!isGetAutoBuiSetting)
            {
                return false;
            }
            // Part ranges for totals come from the calculation option copied from the response
            // above.
            buiCategoryRangeInf = CalcOptionUtility.GetBuiShukeiCodeConditonList(vmShiageLandania.MstCalcOptionInf);
            // 上幅・下幅初期値
            var jodanWidth = 0;
            var jodanKikakuWidth = 0;
            var gedanWidth = 0;
            var gedanKikakuWidth = 0;
            // All four widths start at 0 and are passed by ref, so any width the helper does not
            // set stays 0.
            CalcOptionUtility.GetJogedanLength(vmShiageLandania.MstCalcOptionInf,
             ref jodanWidth, ref gedanWidth, ref jodanKikakuWidth, ref gedanKikakuWidth);
            // 単価上幅
            vmShiageLandania.ShiageJodanLength = jodanWidth;
            // 単価下幅
            vmShiageLandania.ShiageGedanLength = gedanWidth;
            // The upper field may hold both parts and the lower field only its own part; for
            // example, upper 5 and lower 3 give max lengths 8 and 3.
            vmShiageLandania.ShiageJodanMaxLength = vmShiageLandania.ShiageJodanLength + vmShiageLandania.ShiageGedanLength;
            vmShiageLandania.ShiageGedanMaxLength = vmShiageLandania.ShiageGedanLength;
            // 規格色上幅
            vmShiageLandania.KikakuJodanLength = jodanKikakuWidth;
            // 規格色下幅
            vmShiageLandania.KikakuGedanLength = gedanKikakuWidth;
            // Same rule for the spec/colour widths: upper max is the sum, lower max is the lower
            // width alone.
            vmShiageLandania.KikakuJodanMaxLength = vmShiageLandania.KikakuJodanLength + vmShiageLandania.KikakuGedanLength;
            vmShiageLandania.KikakuGedanMaxLength = vmShiageLandania.KikakuGedanLength;

            // The finish-code order setting is read first and then turned into the horizontal
            // alignment used for the finish code.
            var shiageCodeNarabijun = CalcOptionUtility.GetShiageCodeNarabijun(vmShiageLandania.MstCalcOptionInf);
            vmShiageLandania.ShiageCodeAlignment = CalcOptionUtility.GetShiageCodeHorizontalAlignment(shiageCodeNarabijun);
            //仕上コードの積み上げ設定
            this.shiageListBuiCodeCondition = CalcOptionUtility.GetShiageListBuiCodeConditonList(vmShiageLandania.MstCalcOptionInf);
            // 建具計算式
            this.tateguFormulaSetting = CalcOptionUtility.GetTateguFormulaSetting(vmShiageLandania.MstCalcOptionInf);
            // 数量引き方
            this.tateguQuantitySubtractMethod = CalcOptionUtility.GetTateguQuantitySubtractMethod(vmShiageLandania.MstCalcOptionInf);
            // 計算区分
            this.tateguCalcKbn = CalcOptionUtility.GetTateguCalcKbn(vmShiageLandania.MstCalcOptionInf);
            // 建具計算先端処理
            this.teteguSunpoShosuKbn = CalcOptionUtility.GetTateguSunpoShosuKbn(vmShiageLandania.MstCalcOptionInf);
            // 勾配係数の桁数
            this.kobaiKeisuKetaSu = CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf);

            // Reached only when the status was EFFECTIVE and the auto-part setting was present.
            return true;
        }

        /// <summary>
        /// 自動部位連動設定を画面の連係部位リスト・マイナス部位リストに設定する
        /// </summary>
        /// <param name="autoBuiSetting">自動部位連動設定</param>
        /// <returns>true:正常終了</returns>
        private bool GetAutoBuiSetting(WsQueryShiageLandaniaAutoBuiSettingResult autoBuiSetting)
        {
            // A null setting returns false without touching the two dictionaries or MstShotBuiInf.
            if (autoBuiSetting == null)
            {
                return false;
            }

            // Both dictionaries are replaced on each call, so earlier entries are discarded; the
            // link dictionary is left empty by this method.
            this.autoBuiRenkeiList = new Dictionary<int?, List<int?>>();
            this.autoBuiMainasuList = new Dictionary<int?, int?>();

            // マイナス部位（元部位CD区分 → マイナス部位CD区分）
            foreach (var minusBui in autoBuiSetting.MinusBuiList ?? Enumerable.Empty<UdtMstMinusBuiInf>())
            {
                // A null MinusBuiList counts as empty; rows with a null source key are skipped,
                // and for a repeated key the first row wins, so rows (1→5) and (1→7) give {1: 5}.
                if (minusBui.MOTO_BUI_CD_KBN != null && !this.autoBuiMainasuList.ContainsKey(minusBui.MOTO_BUI_CD_KBN))
                {
                    this.autoBuiMainasuList.Add(minusBui.MOTO_BUI_CD_KBN, minusBui.MINUS_BUI_CD_KBN);
                }
            }

            // ショット部位
            vmShiageLandania.MstShotBuiInf = autoBuiSetting.ShotBuiList;

            // ShotBuiList is assigned as received, without a null check.
            return true;
        }
    }
}
