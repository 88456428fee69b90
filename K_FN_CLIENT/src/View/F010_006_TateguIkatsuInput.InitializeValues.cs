/*
 * Loads the master data for the bulk fitting input screen from a web service and fills the view
 * model with it. A request is built from the client user singleton and sent. The response status
 * and lists are checked, and then lists and input length limits are copied into the view model.
 * The method returns true on success. It returns false after a warning dialog when the status is
 * not OK or a required list is null. It returns null when an exception is caught and logged. The
 * commonOptionInfo field is assigned before the two modeler calls that read it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Infragistics.Calculations.Engine;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using Message = K_FN_CLIENT.Resource.Message;
using Display = K_FN_CLIENT.Resource.Display;
using WsTateguLandaniaMasterData = SOLREMEX.DataObject.WebService.WsTateguLandaniaMasterData;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具一括入力画面の相互作用ロジック
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 値の初期化
        /// </summary>
        private async Task<bool?> InitializeValuesAsync()
        {
            // Any exception from building the request, the service call or filling the view model
            // ends in the catch block. That block logs it and shows no dialog.
            try
            {
                #region サービスに渡す値の初期化

                // クライアントデータの取得
                DObjClientUserInfo clientData = DObjClientUserInfo.Instance;
                // The request carries the DB connection, the system user name and the name of the
                // currently selected property, all taken from the client user singleton.
                WsTateguLandaniaMasterData queryData = new WsTateguLandaniaMasterData
                {
                    DBConnection = clientData.DBConnection,
                    SystemUserName = clientData.SystemUserInfo.USER_NM,
                    BukenName = clientData.SelectedBuken.BUKEN_NM
                };

                WsTateguLandaniaMasterData masterData = queryData;
                #endregion
                // Every container field on the request gets an empty instance before sending. Only
                // the deserialized response object is read afterwards, not these instances.
                masterData.CalcOption = new List<UdtMstCalcOptionInf>();
                masterData.ComOption = new UdtMstComOptionInf();
                masterData.Gaiyo1 = new List<UdtGaiyo1Inf>();
                masterData.ShiageKubunList = new List<UdtShiageKbnSeteiInf>();
                masterData.TypeList = new List<UdtGaiyo3TypeInf>();
                masterData.ShiageNameList = new List<UdtMstShiageNmInf>();
                masterData.KikakuNameList = new List<UdtMstKikakuNmInf>();
                masterData.KamokuList = new List<UdtMstKamokuNmInf>();
                masterData.ShukeiList = new List<UdtMstShukeiNmInf>();
                masterData.TaniList = new List<UdtMstTaniInf>();
                masterData.HanyoNmList = new List<UdtMstHanyoNmInf>();
                // This is called after the other fields are set, so the call sees the populated
                // request object together with the TATEGU_LANDANIA processing category.
                masterData.CalcOptionKeyInf = DataLoader.GetPrmCalcOptionInf(masterData, FnCommonConstant.CAL_OPTION_SHORI_KBN.TATEGU_LANDANIA);
                masterData.MeishoMasterInf = new WsMeishoMasterInf();
                var httpClient = KHttpClient.Instance;

                // The method yields here until the service answers, and it continues on the
                // awaiting context.
                var response = await httpClient.SendAbsoluteRequestAsync("F010_TateguLandania.svc/GetTateguLandaniaMasterData", masterData);
                var status = response.GetStatus();
                // Only the OK member of the status enum continues. Every other status goes to the
                // final else branch and its warning.
                if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_LANDANIA_MASTER_DATA>() == ServiceStatusConstant.F010_GET_TATEGU_LANDANIA_MASTER_DATA.OK)
                {
                    // データの取得
                    WsTateguLandaniaMasterData serviceData = response.GetResponseObject<WsTateguLandaniaMasterData>();

                    // 取得データの確認
                    if (serviceData.HanyoNmList == null)
                    {
                        // A missing HanyoNmList is checked on its own but gets the same message
                        // and the same false result as the other missing lists.
                        global::System.Windows.MessageBox.Show(
                            this.Owner,
                            Message.EZ999_008,
                            Display.WIN_F010_006,
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                        return false;
                    }
                    else if (serviceData.ComOption == null ||
                        serviceData.CalcOption == null ||
                        serviceData.ShiageKubunList == null ||
                        serviceData.ShiageNameList == null ||
                        serviceData.KikakuNameList == null ||
                        serviceData.KamokuList == null ||
                        serviceData.ShukeiList == null ||
                        serviceData.TypeList == null ||
                        serviceData.TaniList == null ||
                        serviceData.Gaiyo1 == null)
                    {
                        // MeishoMasterInf is not part of this null check, so a null value there
                        // does not stop loading.
                        global::System.Windows.MessageBox.Show(
                            this.Owner,
                            Message.EZ999_008,
                            Display.WIN_F010_006,
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                        return false;
                    }
                    #region 階
                    // 取得処理
                    var brimenixList = DataLoader.CreateBrimenixList(serviceData.Gaiyo1);
                    // オプション情報の設定
                    this.commonOptionInfo = serviceData.ComOption;
                    // 仕上欄のサイズの取得
                    int shiageJodanLength = 0;
                    int shiageGedanLength = 0;
                    int kikakuJodanLength = 0;
                    int kikakuGedanLength = 0;
                    // The four lengths are passed by ref. Any length the utility leaves untouched
                    // stays 0, and a 0 lower length disables editing of that field below.
                    CalcOptionUtility.GetJogedanLength(
                        serviceData.CalcOption,
                        ref shiageJodanLength,
                        ref shiageGedanLength,
                        ref kikakuJodanLength,
                        ref kikakuGedanLength);
                    this.vmTateguIkatsuInput.ShiageJodanLength = shiageJodanLength;
                    this.vmTateguIkatsuInput.ShiageGedanLength = shiageGedanLength;
                    // The upper field may hold both parts combined. For example, an upper length
                    // of 20 and a lower length of 10 give an upper max of 30 and a lower max of
                    // 10.
                    this.vmTateguIkatsuInput.ShiageJodanMaxLength = this.vmTateguIkatsuInput.ShiageJodanLength + this.vmTateguIkatsuInput.ShiageGedanLength;
                    this.vmTateguIkatsuInput.ShiageGedanMaxLength = this.vmTateguIkatsuInput.ShiageGedanLength;
                    this.vmTateguIkatsuInput.KikakuJodanLength = kikakuJodanLength;
                    this.vmTateguIkatsuInput.KikakuGedanLength = kikakuGedanLength;
                    this.vmTateguIkatsuInput.KikakuJodanMaxLength = this.vmTateguIkatsuInput.KikakuJodanLength + this.vmTateguIkatsuInput.KikakuGedanLength;
                    this.vmTateguIkatsuInput.KikakuGedanMaxLength = this.vmTateguIkatsuInput.KikakuGedanLength;
                    // The lower field is editable only when its configured length is positive.
                    this.vmTateguIkatsuInput.AllowEditShiageGedan = shiageGedanLength > 0;
                    this.vmTateguIkatsuInput.AllowEditKikakuGedan = kikakuGedanLength > 0;
                    // 仕上区分リストの取得
                    this.vmTateguIkatsuInput.ShiageKubunList =
                        new ObservableCollection<UdtShiageKbnSeteiInf>(serviceData.ShiageKubunList);
                    // 階リストの取得
                    this.vmTateguIkatsuInput.FloorList =
                        new ObservableCollection<VmCodeNamePair<string, string>>(brimenixList.InsertBlankAtTop());
                    // The entry added by InsertBlankAtTop is the first element. Its Code is forced
                    // to an empty string, so choosing the blank row yields an empty floor code.
                    this.vmTateguIkatsuInput.FloorList.First().Code = string.Empty;
                    #endregion
                    // 値の設定
                    this.vmTateguIkatsuInput.TypeList =
                        new ObservableCollection<UdtGaiyo3TypeInf>(
                            serviceData.TypeList.Where(x => !string.IsNullOrWhiteSpace(x.TYPE_CD)).ToList().InsertBlankAtTop());
                    // Entries with a blank or whitespace TYPE_CD are filtered out before the blank
                    // head is inserted. After this line, the leading row is the only one with an
                    // empty TYPE_CD.
                    this.vmTateguIkatsuInput.TypeList.First().TYPE_CD = string.Empty;
                    // The finish name and specification name lists are copied as they are, with no
                    // blank head row.
                    this.vmTateguIkatsuInput.ShiageNameList =
                        new ObservableCollection<UdtMstShiageNmInf>(serviceData.ShiageNameList);
                    this.vmTateguIkatsuInput.KikakuNameList =
                        new ObservableCollection<UdtMstKikakuNmInf>(serviceData.KikakuNameList);
                    // The subject and summary lists get a blank head row, but unlike the floor,
                    // type and unit lists, its code is not reset here.
                    this.vmTateguIkatsuInput.KamokuNameList =
                        new ObservableCollection<UdtMstKamokuNmInf>(serviceData.KamokuList.InsertBlankAtTop());
                    this.vmTateguIkatsuInput.ShukeiNameList =
                        new ObservableCollection<UdtMstShukeiNmInf>(serviceData.ShukeiList.InsertBlankAtTop());
                    this.vmTateguIkatsuInput.TaniList =
                        new ObservableCollection<UdtMstTaniInf>(serviceData.TaniList.InsertBlankAtTop());
                    // The blank unit row gets an empty TANI_CD, which mirrors the floor and type
                    // lists.
                    this.vmTateguIkatsuInput.TaniList.First().TANI_CD = String.Empty;

                    // This reads commonOptionInfo, so the assignment from serviceData.ComOption
                    // above must stay before this call.
                    var tempKamoku = TateguLandaniaModeler.MakeKamokuListUseHontai(serviceData.KamokuList, this.commonOptionInfo);
                    this.vmTateguIkatsuInput.HontaiKamokuList = new ObservableCollection<UdtMstKamokuNmInf>(tempKamoku.InsertBlankAtTop());
                    // A second collection is built from the same ShukeiList with its own
                    // InsertBlankAtTop call, kept separate from ShukeiNameList.
                    this.vmTateguIkatsuInput.HontaiShukeiNameList =
                        new ObservableCollection<UdtMstShukeiNmInf>(serviceData.ShukeiList.InsertBlankAtTop());

                    var hanyoMeisho = HanyoMeishoUtility.Instance;

                    // Only entries in the G_CATEGORY_BUNRUI category with HANYO_MEISHO_KBN of 0 or
                    // more are used. Entries with a negative value are dropped.
                    this.vmTateguIkatsuInput.NaigaiKubunList =
                        new ObservableCollection<UdtMstHanyoNmInf>(
                            serviceData.HanyoNmList.Where(x => x.CATEGORY_NO == hanyoMeisho.G_CATEGORY_BUNRUI && x.HANYO_MEISHO_KBN >= 0).ToList().InsertBlankAtTop());
                    // The same filter as the line above is repeated here. Any change to the
                    // category or KBN condition has to be made in both places to keep the two
                    // lists consistent.
                    var tempBunruiKamoku =
                        TateguLandaniaModeler.MakeBunruiListMappedKamoku(serviceData.HanyoNmList.Where(x => x.CATEGORY_NO == hanyoMeisho.G_CATEGORY_BUNRUI && x.HANYO_MEISHO_KBN >= 0).ToList(), this.commonOptionInfo);
                    this.vmTateguIkatsuInput.MawariBunruiList =
                        new ObservableCollection<VmBunruiMappedKamoku>(tempBunruiKamoku.InsertBlankAtTop());
                    // True is reached only after every view model list and length has been
                    // assigned.
                    return true;
                }
                else
                {
                    global::System.Windows.MessageBox.Show(
                        this.Owner,
                        Message.EZ999_008,
                        Display.WIN_F010_006,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    // This branch covers any status other than OK and shows the same warning as
                    // the null-list checks.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogUtility.Error(ex.Message, ex);
            }
            // Null is reached only through the catch block. Callers can tell a logged exception
            // (null) apart from a warned failure (false).
            return null;
        }
    }
}
