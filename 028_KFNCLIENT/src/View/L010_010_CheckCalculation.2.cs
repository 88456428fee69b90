using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using ZENRARIA.Constant;
using System.IO;
using System.Runtime.Serialization.Json;
using Infragistics.Calculations.Engine;
using Infragistics.Windows.DataPresenter.Events;
namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        #region 定数

        private static Z670_001_PrintProgress progress { get; set; }
        private static C010_001_ProcessMenu processMenu { get; set; }
        private static WsQueryBukenBase queryBukenBase { get; set; }
        private static UdtMstComOptionInf comOption { get; set; }
        private static IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }
        private static IEnumerable<VmCodeNamePair<String, String>> brimenixList { get; set; }
        private static IEnumerable<UdtGaiyo3TypeInf> typeList { get; set; }
        private static IEnumerable<UdtMstTaniInf> taniList { get; set; }
        private static Boolean calcOptionKaibetsuShukei { get; set; }
        private static Int32 calcOptionKobaiKeta { get; set; }
        private static IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei { get; set; }
        private static IEnumerable<UdtMstHanyoNmInf> saimokuNaigaiKbn { get; set; }
        private static IEnumerable<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }
        private static Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiCategoryRangeInf { get; set; }
        private static IEnumerable<UdtMstAutoEnzanInf> autoEnzanInf { get; set; }
        private static List<UdtProofErrorInf> errorList { get; set; } = null;
        private static IEnumerable<UdtMstHanyoNmInf> hanyoData { get; set; }
        private static IEnumerable<UdtMstHanyoNmInf> hanyoNaigai { get; set; }
        private static int methodNum { get; set; }
        private static Boolean tateguKaibetsu { get; set; }
        private static Boolean suspendedThread { get; set; }
        private static ManualResetEvent resetEvent { get; set; } = new ManualResetEvent(false);
        private static CancellationTokenSource tokenSource { get; set; }
        private static IEnumerable<UdtMstErrInf> mstErrorFile { get; set; }
        public static Boolean CheckZoGenFlag { get; set; }
        private static bool costbimFlg {

            get;
            set;
        }
        public static async Task<bool?> Execute(C010_001_ProcessMenu pmProcessMenu, L010_YOBIDASI_KBN pmShoriKbn, bool costbim = false)
        {
            initialize();

            processMenu = pmProcessMenu;
            costbimFlg = costbim;
            var processResult = await process();

            // 処理中止（Esc）の場合は何もせず終了
            if (processResult.HasValue == false)
            {
                return null;
            }

            if (costbim ==  false)
            {
                //重複データ削除
                K_FN_CLIENT.Utility.Common.DeleteDuplicates(processMenu);
            }
            //一時テーブルに中止メッセージ更新
            updateResultMessage(processResult.Value, pmShoriKbn);

            if (pmProcessMenu.GUI != null && processResult.Value)
            {
                progress.MainCaption = "計算処理 | 終了中...";

                await updateFileInf(CALC_STATUS.END);
            }

            return true;
        }

        private static void progressCancelProcess()
        {
            // 計算中止（Esc buttonが押下された場合）
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }

        private static void initialize()
        {
            counter = 0;
            queryBukenBase = null;
            comOption = null;
            calcOption = null;
            brimenixList = null;
            typeList = null;
            taniList = null;
            errorList = null;
            autoEnzanInf = null;
            buiCategoryRangeInf = null;
            hanyoData = null;
            hanyoNaigai = null;
            mstErrorFile = null;
        }

        private static async Task<bool?> process()
        {
            await Task.FromResult(0);
            progress = new Z670_001_PrintProgress();
            if (costbimFlg == false)
            {
                progress.Show();
                progress.Closing += ((object sender, CancelEventArgs e) => progressCancelProcess());
            }
            BukkenLogEf.BukkenOperationId = Guid.NewGuid().ToString();
            Console.WriteLine($"BukkenOperationId:{BukkenLogEf.BukkenOperationId} 計算実行");
            return await checkClient();
        }

        private static async Task<bool?> buibetsuShukei()
        {
            string kamokuData = await ComFunc.CheckSearchDataKamoku(false,counter);
            if (kamokuData == "2")
            {
                return false;
            }
            if (kamokuData == "1")
            {
                return await KaibetsuKamokubetsuShukeiAsync() ? (bool?)true : null;
            }
            else if (kamokuData == "3") {
                //invalid Bui name
                return null;
            }
            return await BuibetsuShukeiAsync() ? (bool?)true : null;
        }

        private static async Task<bool?> kamokubetsuShukei(L010_YOBIDASI_KBN kbn)
        {
            var checkData = await ComFunc.CheckData(kbn);
            if (checkData.Item1 < 1)
            {
                errorList.Add(n010_053_Validation.getError(Consts.BASE_PD, Consts.BASE_PD, 4));
                return false;
            }

            switch ((L010_CALC_MODE)checkData.Item2)
            {
                case L010_CALC_MODE.COST_INF:
                    {
                        // 費目別
                        return await KamokubetsuShukeiAsync() ? (bool?)true : null;
                    }

                case L010_CALC_MODE.DAN_INF:
                case L010_CALC_MODE.HEYA_INF:
                case L010_CALC_MODE.ROOM_INF:
                case L010_CALC_MODE.BRIMENIX_INF:
                    {
                        if (tateguKaibetsu)
                        {
                            return await KaibetsuKamokubetsuShukeiAsync() ? (bool?)true : null;
                        }
                        else
                        {
                            return await BuibetsuShukeiAsync() ? (bool?)true : null;
                        }
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        private static async Task<bool?> checkClient()
        {
            tokenSource?.Token.ThrowIfCancellationRequested();

            // 計算条件チェック
            return await calculate();
        }
        /// <summary>
        /// 計算実行
        /// </summary>
        /// <returns></returns>
        private static async Task<Nullable<bool>> calculate()
        {
            string kamokuData = await ComFunc.CheckSearchDataKamoku(true, counter);
            if (kamokuData == "2")
            {
                return false;
            }

            counter = 2;
            // 一般ユーザー
            KaibetsuKamokubetsuShukeiAsync();
            return true;
        }

        private static async Task<Nullable<bool>> checkWeb()
        {
            tokenSource?.Token.ThrowIfCancellationRequested();

            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;

            if (userInfo.Role > 0 || userInfo.RoleName.ToLower().Contains("partner"))
            {
                WsQueryBukenBase queryBukenBase = getQueryBukenBase();

                DObjKanriInf kanriInf = new DObjKanriInf()
                {
                    BukenName = queryBukenBase.BukenName,
                    DBConnection = queryBukenBase.DBConnection,
                    UserName = queryBukenBase.SystemUserName,
                    TanmatsuID = Consts.TERMINAL_ID
                };

                DObjLockInf param = DObjLock.Create(kanriInf);
                param.LockDate = null;
                param.LockTime = null;

                return await updateFileInf(CALC_STATUS.END);
            }
            return true;
        }

        private static async Task<bool> aggregate()
        {
            bool resultFlg = n020_001_Aggregation.BuibetsuKamokubetsuShukei(processMenu, autoEnzanInf);

            await Task.FromResult(0);

            return resultFlg;
        }

        private static Boolean readCalcOption()
        {
            return CalcOptionUtility.GetBoolean(calcOption, SHORI_MENU, 3);
        }

        private static Int32 readKobaiKetasu()
        {
            return CalcOptionUtility.GetKobaiKeisuKeta(calcOption);
        }

        private static WsQueryBukenBase getQueryBukenBase()
        {
            var userInfo = DObjClientUserInfo.Instance;
            return new WsQueryBukenBase
            {
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SelectedBuken.USER_NM,
            };
        }

        private static async Task<bool> updateGaiyo1Inf(UdtGaiyo1Inf gaiyo1, UdtMstComOptionInf comOption)
        {
            var fontSize = FontUtility.GetDisplayedFontSize
                (
                    gaiyo1.DispLanguage.Value,
                    gaiyo1.Font,
                    comOption,
                    Properties.Settings.Default
                );

            // コスト.net既定値の「標準フォント」を設定
            gaiyo1.Font = comOption.Font;

            foreach (var item in typeof(UdtGaiyo1Inf).GetProperties())
            {
                var attribute = (EncryptAttribute)Attribute.GetCustomAttribute(item, typeof(EncryptAttribute));
                if (attribute == null)
                {
                    continue;
                }

                // フォントによるメッセージやプリンター関連は暗号化しない
                if (item.PropertyType == typeof(Int32?))
                {
                    // エラーメッセージ出力は暗号化しない
                    if (Properties.Settings.Default.PropertyValues["エラーメッセージ出力"].PropertyValue.ToString() == "0")
                    {
                        if (item.Name == "ErrMsgShuturyoku")
                        {
                            continue;
                        }
                    }

                    // 帳票の解像度は暗号化しない
                    var dispResoulution = (DispResoulution)Properties.Settings.Default.PropertyValues["帳票の解像度"].PropertyValue;
                    if
                    (
                        (comOption.Env == 0 /* ローカル */ && dispResoulution == DispResoulution.Auto) ||
                        ((ZENRARIA.Constant.K5_3Common.EnvType)comOption.Env == ZENRARIA.Constant.K5_3Common.EnvType.Citrix)
                    )
                    {
                        if (item.Name == "PrintResolution")
                        {
                            continue;
                        }

                        // プリンターを使用しない場合は以下の設定は暗号化しない
                        if (Properties.Settings.Default.プリンター == 0)
                        {
                            switch (item.Name)
                            {
                                case "跨ぎ部分名称":
                                case "列数":
                                case "行数":
                                case "用紙サイズ":
                                case "縦横変換":
                                    continue;
                            }
                        }
                    }
                }

                // プロパティ値を取得
                var value = item.GetValue(gaiyo1);

                string strVal;
                if (item.PropertyType == typeof(Int32?))
                {
                    strVal = String.Format("{0:0.00}", value);
                }
                else if (item.PropertyType == typeof(DateTime?))
                {
                    strVal = ((DateTime)value).ToString("yyyyMMddHHmmss");
                }
                else if (item.PropertyType == typeof(String))
                {
                    if (string.IsNullOrEmpty(value as String))
                    {
                        continue;
                    }
                    strVal = value.ToString();
                }
                else
                {
                    continue;
                }

                // 暗号化対象プロパティ値の暗号化
                var encStr = ZENRARIA.Encode.StringCipher.EncryptStringAES(strVal, attribute.PassPhase);

                // 暗号化したプロパティを設定
                item.SetValue(gaiyo1, encStr);
            }

            // フォントサイズは暗号化しない
            gaiyo1.HyojiFontsize = null;
            gaiyo1.DispLanguage = null;
            gaiyo1.AshiFontsize = null;
            gaiyo1.ErrMsgShuturyoku = null;
            gaiyo1.PrintResolution = null;

            // パックサイズ情報攪乱処理
            PackSizeGaranProcess pgProcess = new PackSizeGaranProcess(processMenu, queryBukenBase);
            if (!await pgProcess.Execute(fontSize))
            {
                return false;
            }

            // 面積ごとフォントサイズと帳票番号を追加
            gaiyo1.AreaFont = fontSize;
            gaiyo1.KarabariNo = (Int32)processMenu.process.Message;

            // 概要1情報更新
            var dao = new UdtGaiyo1InfKvDao(processMenu.DBConnect);
            return await dao.UpdateAsync(gaiyo1);
        }

        #endregion
    }
}
