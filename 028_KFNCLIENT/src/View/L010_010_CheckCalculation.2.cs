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
                progress.SetText("計算処理 | 終了中...");

                await updateFileInfo();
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
                progress.Closed += ((object sender, CancelEventArgs e) => progressCancelProcess());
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
                return await KaibetsuKamokubetsuShukei() ? (bool?)true : null;
            }
            else if (kamokuData == "3") {
                //invalid Bui name
                return null;
            }
            return await BuibetsuShukei() ? (bool?)true : null;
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
                        return await KamokubetsuShukei() ? (bool?)true : null;
                    }

                case L010_CALC_MODE.DAN_INF:
                case L010_CALC_MODE.HEYA_INF:
                case L010_CALC_MODE.ROOM_INF:
                case L010_CALC_MODE.BRIMENIX_INF:
                    {
                        if (tateguKaibetsu)
                        {
                            return await KaibetsuKamokubetsuShukei() ? (bool?)true : null;
                        }
                        else
                        {
                            return await BuibetsuShukei() ? (bool?)true : null;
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
            cancelCheck();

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
            KaibetsuKamokubetsuShukei();
            return true;
        }

        private static async Task<Nullable<bool>> checkWeb()
        {
            cancelCheck();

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

                return await updateFileInfo();
            }
            return true;
        }

        private static async Task<bool> aggregate()
        {
            bool resultFlg = n020_001_Aggregation.BuibetsuKamokubetsuShukei(processMenu, autoEnzanInf);

            await Task.FromResult(0);

            return resultFlg;
        }

        private static async Task<bool> getFixedData()
        {
            // 工事区分設定マスタ情報取得
            var dao1 = new UdtShiageKbnSeteiKvDao(processMenu.DBConnect);
            shiageKbnSetei = await dao1.GetAllAsync(FnCommon.TABLE_GROUP);

            // 細目・内外区分マスタ情報取得
            var dao2 = new UdtMstHanyoNmKvDao(processMenu.DBConnect);
            saimokuNaigaiKbn = await dao2.GetAllAsync(FnCommon.TABLE_GROUP, FnCommon.ITEM_CODE1);

            // 仕上区分名称マスタ情報取得
            var dao3 = new UdtMstShiageKbnNmKvDao(processMenu.DBConnect);
            shiageKbnNmInf = await dao3.GetAllAsync();

            return true;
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

        private static async Task<Nullable<bool>> createDummyDataProcess()
        {
            DObjKanriInf kanriInf = new DObjKanriInf
            {
                TanmatsuID = Consts.TERMINAL_ID,
                BukenName = queryBukenBase.BukenName,
                UserName = queryBukenBase.SystemUserName,
                DBConnection = queryBukenBase.DBConnection
            };

            var result = await ComFunc.CreateDummyData(kanriInf, methodNum, counter);

            return result == null  ? (bool?)null : result;
        }

        private static async Task<bool> deleteDummyDataProcess()
        {
            await Task.FromResult(0);

            return true;

        }

        private static async Task<bool> preCalcProcess()
        {
            await Task.FromResult(0);

            return true;
        }




        private static async Task<Nullable<bool>> checkShiageList()
        {
            cancelCheck();

            return await new N010_030_ShiageListDataCheck().Execute(processMenu, saimokuNaigaiKbn, shiageKbnSetei, comOption);
        }

        private static async Task<Nullable<bool>> checkShiageD1Heya()
        {
            cancelCheck();

            if (queryBukenBase.Process == 1 && readCalcOption())
            {
                return await new N010_040_ShiageD1HeyaDataCheck().Execute(processMenu, shiageKbnSetei);
            }
            return true;
        }

        private static async Task<Nullable<bool>> checkMokuzaiHeyaE1()
        {
            cancelCheck();

            if (queryBukenBase.Process == 1)
            {
                return await new N010_050_MokuzaiHeyaE1DataCheck().Execute(processMenu, taniList);
            }
            return true;
        }

        private static async Task<Nullable<bool>> checkMokuzaiLandaniaE9()
        {
            cancelCheck();

            if (queryBukenBase.Process == 1)
            {
                return await new N010_060_MokuzaiLandaniaE9DataCheck().Execute(processMenu, taniList);
            }
            return true;
        }

        private static async Task<Nullable<bool>> checkSaimoku(bool checkTaniFlg)
        {
            cancelCheck();

            return await new N010_070_SaimokuDataCheck().Execute(processMenu, saimokuNaigaiKbn, typeList, buiCategoryRangeInf, shiageKbnNmInf, comOption, taniList);
        }

        public static async Task<bool> createShukeiData()
        {
            cancelCheck();
            // 汎用名称_内外区分
            saimokuNaigaiKbn = saimokuNaigaiKbn.Where(x => !string.IsNullOrEmpty(x.CODE2));

            // パラメータ設定
            L010_010_CheckCalculationData param = new L010_010_CheckCalculationData(processMenu, counter)
            {
                BukenName = queryBukenBase.BukenName,
                ErrorList = errorList,
                SaimokuNaigaiKbn = saimokuNaigaiKbn,
                ShiageKbnNmInf = shiageKbnNmInf,
                AutoEnzanInf = autoEnzanInf,
                BuiCategoryRangeInf = buiCategoryRangeInf,
                CalcOption = calcOption,
                BrimenixList = brimenixList
            };
            param.Prm_Yobidasi = L010_YOBIDASI_KBN.LK_JSS;

            // 集計処理
            return await new N020_001_Aggregation().Execute(param);
        }

        /// <summary>
        /// 科目別集計
        /// </summary>
        public static async Task<bool> KamokubetsuShukei()
        {
            cancelCheck();

            // 集計基準が科目別以外の場合は集計しない。
            if (calcOptionKobaiKeta == SHUKEI_KIJUN_KAMOKU.FUTSUU_KAMOKU &&
                !calcOptionKaibetsuShukei)
            {
                return false;
            }

            // 汎用名称_内外区分
            saimokuNaigaiKbn = saimokuNaigaiKbn.Where(x => !string.IsNullOrEmpty(x.CODE2));

            // パラメータ設定
            L010_010_CheckCalculationData param = new L010_010_CheckCalculationData(processMenu, counter)
            {
                BukenName = queryBukenBase.BukenName,
                ErrorList = errorList,
                SaimokuNaigaiKbn = saimokuNaigaiKbn,
                ShiageKbnNmInf = shiageKbnNmInf,
                AutoEnzanInf = autoEnzanInf,
                BuiCategoryRangeInf = buiCategoryRangeInf,
                CalcOption = calcOption,
                BrimenixList = brimenixList
            };
            param.Prm_Yobidasi = L010_YOBIDASI_KBN.LK_KAMOKU_KAIBETSU;

            // 科目別集計処理
            return await new N020_010_KamokubetsuAggregation().Execute(param);
        }

        /// <summary>
        /// 科目別集計（棟別・回別）
        /// </summary>
        public static async Task<bool> KaibetsuKamokubetsuShukei()
        {
            cancelCheck();

            // 汎用名称_内外区分
            saimokuNaigaiKbn = saimokuNaigaiKbn.Where(x => !string.IsNullOrEmpty(x.CODE2));

            // パラメータ設定
            var param = new L010_010_CheckCalculationData(processMenu, counter)
            {
                BukenName = queryBukenBase.BukenName,
                ErrorList = errorList,
                SaimokuNaigaiKbn = saimokuNaigaiKbn,
                ShiageKbnNmInf = shiageKbnNmInf,
                AutoEnzanInf = autoEnzanInf,
                BuiCategoryRangeInf = buiCategoryRangeInf,
                CalcOption = calcOption,
                BrimenixList = brimenixList
            };

            // 科目別集計処理
            return await new N020_011_KamokuKaibetsuAggregation().Execute(param);
        }

        /// <summary>
        /// 部位別集計
        /// </summary>
        /// <remarks>棟別・部位別・科目別の集計を行う</remarks>
        public static async Task<bool> BuibetsuShukei()
        {
            cancelCheck();

            if (queryBukenBase.Process == 1 && calcOptionKobaiKeta == SHUKEI_KIJUN_KAMOKU.FUTSUU_KAMOKU)
            {
                return await new N020_020_BuibetsuAggregation().Execute(false);
            }

            return true;
        }

        /// <summary>
        /// 部位別資料集計
        /// </summary>
        public static async Task<bool> BuibetsuShiryo()
        {
            cancelCheck();

            if (queryBukenBase.Process != 2)
            {
                await Task.FromResult(0);

                return true;
            }

            //　パラメータ設定
            var param = new L010_010_CheckCalculationData(processMenu);

            // 集計処理
            return await new N020_031_ShiryoAggregation().Execute(param, buiCategoryRangeInf);
        }

        /// <summary>
        /// 資料参照ファイル情報更新
        /// </summary>
        private static async Task<bool> updateFileInfo(CALC_STATUS cStatus =CALC_STATUS.END)
        {
            bool result = await writeBrimenixKosei();

            await Task.FromResult(0);

            return result;
        }

        private static async Task<bool> writeBrimenixKosei()
        {
            cancelCheck();

            // 棟別部位
            DObjIOModuleParam tateBui = new DObjIOModuleParam()
            {
                LKBN = L010_YOBIDASI_KBN.LK_TATE,
                GKBN = G010_IO_MODULE.G_TATEBUI_SHIRYO,
                GHEN = G010_SHIRYO_KBN.OUT,
                BUKEN_NM = queryBukenBase.BukenName,
                USER_NM = queryBukenBase.SystemUserName,
                DB_CONNECT = queryBukenBase.DBConnection
            };

            // 費目別
            DObjIOModuleParam costInf = new DObjIOModuleParam()
            {
                LKBN = L010_YOBIDASI_KBN.LK_HEYA,
                GKBN = G010_IO_MODULE.G_COST_RENDOU,
                GHEN = G010_SHIRYO_KBN.OUT,
                BUKEN_NM = queryBukenBase.BukenName,
                USER_NM = queryBukenBase.SystemUserName,
                DB_CONNECT = queryBukenBase.DBConnection
            };

            // 階別
            DObjIOModuleParam brimenixBetsu = new DObjIOModuleParam()
            {
                LKBN = L010_YOBIDASI_KBN.LK_BRIMENIX_KOSEI,
                GKBN = G010_IO_MODULE.G_BRIMENIX_RENDOU,
                GHEN = G010_SHIRYO_KBN.OUT,
                BUKEN_NM = queryBukenBase.BukenName,
                USER_NM = queryBukenBase.SystemUserName,
                DB_CONNECT = queryBukenBase.DBConnection
            };

            // 統合連動資料参照ファイル_内外費目別単価情報
            DObjIOModuleParam renkadata = new DObjIOModuleParam()
            {
                LKBN = L010_YOBIDASI_KBN.LK_TATE,
                GKBN = G010_IO_MODULE.G_RENKADATA_TATEBUI_SHIRYO_TANKA_NAIGAI,
                GHEN = G010_SHIRYO_KBN.OUT,
                BUKEN_NM = queryBukenBase.BukenName,
                USER_NM = queryBukenBase.SystemUserName,
                DB_CONNECT = queryBukenBase.DBConnection
            };

            // 棟別部位
            bool result1 = await new N010_080_IOModuleDataCheck().Execute(processMenu, tateBui);
            // 費目別
            bool result2 = await new N010_080_IOModuleDataCheck().Execute(processMenu, costInf);
            // 階別
            bool result3 = await new N010_080_IOModuleDataCheck().Execute(processMenu, brimenixBetsu);
            // 統合連動資料参照ファイル_内外費目別単価情報
            bool result4 = await new N010_080_IOModuleDataCheck().Execute(processMenu, renkadata);

            return result1 && result2 && result3 && result4;
        }

        /// <summary>
        /// ステージ、棟別科目マスタ存在チェック
        /// </summary>
        /// <returns></returns>
        private static async Task<Nullable<bool>> checkClientGaiyo()
        {
            cancelCheck();

            // 概要情報存在チェック
            var resultGaiyo1Check = await checkClientGaiyo1();
            if (resultGaiyo1Check == null)
            {
                // trueは処理継続、falseは処理中止、nullは異常終了
                return null;
            }

            bool result = resultGaiyo1Check.Value;

            var resultGaiyo3Check = await checkClientGaiyo3Type();
            if (resultGaiyo3Check == null)
            {
                return null;
            }

            result |= resultGaiyo3Check.Value;

            return result;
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


        /// <summary>
        ///  概要3_部位タイプ存在チェック
        /// </summary>
        /// <returns></returns>
        private static async Task<Nullable<bool>> checkClientGaiyo3Type()
        {
            cancelCheck();

            // 概要3_部位タイプ情報チェック
            var gaiyo3TypeInfDao = new UdtGaiyo3TypeInfKvDao(processMenu.DBConnect);
            var gaiyo3TypeInf = await gaiyo3TypeInfDao.GetAllAsync();
            gaiyo3TypeInf = gaiyo3TypeInf.ToList();
            foreach (var type in gaiyo3TypeInf)
            {
                long count = 0;

                // 概要3_部位タイプ別部位情報チェック
                var gaiyo3TypeBuiInfDao = new UdtGaiyo3TypeBui2InfKvDao(processMenu.DBConnect);
                var gaiyo3TypeBui2Inf = await gaiyo3TypeBuiInfDao.GetAllAsync(type);
                count += gaiyo3TypeBui2Inf.Count();

                type.Count = count;
            }

            // 概要3_部位情報、概要3_部位タイプ＞概要3_部位情報更新
            var writeTBUIResult = await writeTBUI(gaiyo3TypeInf);
            if (!writeTBUIResult)
            {
                return null;
            }

            // 概要3_部位タイプ情報更新
            var updateInfResult = await updateGaiyo3TypeInf(gaiyo3TypeInf);

            return updateInfResult ? (bool?)true : null;
        }


        private static async Task<bool> updateGaiyo3Kamoku(IEnumerable<UdtGaiyo3KamokuInf> gaiyo3Kamoku, UdtMstComOptionInf comOption)
        {
            // コスト.net既定値の「標準フォント」を設定
            foreach (var item in gaiyo3Kamoku)
            {
                item.Font = comOption.Font;
            }

            // 概要3_科目タイプ情報
            var dao = new UdtGaiyo3KamokuInfKvDao(processMenu.DBConnect);
            return await dao.UpdatesAsync(gaiyo3Kamoku) != null;
        }

        /// <summary>
        /// 概要3_科目タイプ存在チェック
        /// </summary>
        /// <returns></returns>
        private static async Task<Nullable<bool>> checkClientShukeiPattern()
        {
            cancelCheck();

            // 概要4_集計パターン情報取得
            var gaiyo4ShukeiInfDao = new UdtGaiyo4ShukeiPatternInfKvDao(processMenu.DBConnect);
            var gaiyo4ShukeiInf = await gaiyo4ShukeiInfDao.SingleOrDefaultAsync();

            // 概要3_科目タイプ別科目情報の攪乱
            var kikaaranShukei = new N010_210_KikaaranDataCheck(processMenu.DBConnect);
            return await kikaaranShukei.ExecuteGaiyo3Kamoku(gaiyo4ShukeiInf) ? (bool?)true : null;
        }

        /// <summary>
        /// 棟別・科目別計算処理
        /// </summary>
        /// <remarks>科目別・部位別</remarks>
        private static async Task<bool> calcTategu()
        {
            cancelCheck();

            // 科目別・部位別 棟別集計
            if (!await new N020_050_TateguAggregation().Execute())
            {
                await Task.FromResult(0);

                return false;
            }

            // 科目別・部位別 部位別集計
            if (!await new N020_060_BuibetsuAggregation().Execute(true))
            {
                await Task.FromResult(0);

                return false;
            }

            return true;
        }

        #endregion
    }
}
