using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using Win = System.Windows;
using Infragistics.Windows.DataPresenter;
using FnUtility = SOLREMEX.Utility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド




        /// <summary>
        /// 排他制御判定を行います
        /// </summary>
        /// <param name="mode">判定処理モード </param>
        /// <param name="org">元データ </param>
        /// <param name="dst">処理先データ </param>
        /// <returns>排他制御判定結果　true:判定ＯＫ　false:判定ＮＧ　null:判定エラー</returns>
        private async Task<bool?> exclusionRecord(ROW_LOCK_MODE mode
            , UdtKamokuKagamiInf org
            , UdtKamokuKagamiInf dst)
        {
            //----------------------------------------------------------------
            // サーバ側の排他制御
            //----------------------------------------------------------------
            var prmExecute = new RowLockPrm { queryMode = (int)SOLREMEX.DataObject.Communication.FunctionMode.ExclusiveCheck };
            bool? result = false;
            string serverMsg = string.Empty;

            switch (mode)
            {
                case ROW_LOCK_MODE.None:
                    break;

                case ROW_LOCK_MODE.RECORD_DELETE:
                    var row = new List<UdtDataLocks>
                    {
                        new UdtDataLocks
                        {
                            DATA_KUBUN = (int)SOLREMEX.DataObject.Communication.FunctionMode.KamokuShukei ,
                            UQ_CHECK = org.PGID + "_" + org.KAMOKU_KAGAMI_NO,	// キー：プログラムID
                        },
                    };
                    prmExecute.lockTable = row.ToArray();
                    serverMsg = Message.S_100_0005;
                    break;
            }

            var res = await CommunicationDriver.Execute(m_kBaseCustomeClient.C_URL_FN_CONTROLLER, ControllerType.FN, (int)SOLREMEX.DataObject.Communication.FunctionMode.ExclusiveCheck, prmExecute);
            if (res.success != 0)
            {
                var prmClear = new RowLockPrm { queryMode = (int)SOLREMEX.DataObject.Communication.FunctionMode.UnLock };
                await CommunicationDriver.ExecuteWithErrorMessage(m_kBaseCustomeClient.C_URL_FN_CONTROLLER, ControllerType.FN, (int)SOLREMEX.DataObject.Communication.FunctionMode.UnLock, prmClear, false);
                showMessageBox(Message.E_200_0001, MessageBoxButton.OK, MessageBoxImage.Error);
                result = null;
                return await Task.FromResult(result);
            }

            var msg = res.body[0].ToObject<msgController>();
            var tbl = res.body[1].ToObject<UdtDataLocks[]>();

            if (msg.success == (int)Constants.EXEC_MODE.Warning)
            {
                string lockUsers = "";
                foreach (var item in tbl)
                {
                    if (!string.IsNullOrEmpty(lockUsers)) lockUsers += "\n";
                    lockUsers += item.SHOKUIN_NM + "(";
                    if (string.IsNullOrEmpty(item.BUSHO_NM))
                    {
                        lockUsers += item.BUSHO_CD + ") ";
                    }
                    else
                    {
                        lockUsers += item.BUSHO_NM + ") ";
                    }
                }

                showMessageBox(string.Format(serverMsg + "\n" + Message.S_100_0006, lockUsers), MessageBoxButton.OK, MessageBoxImage.Warning);
                result = false;
            }
            else
            {
                result = true;
            }

            //----------------------------------------------------------------
            // クライアント側の排他制御
            //----------------------------------------------------------------
            // 排他制御が成功、かつ排他制御成功
            switch (mode)
            {
                // なし
                case ROW_LOCK_MODE.None:
                    break;
                // 完全に削除で、元がデータ生成中
                case ROW_LOCK_MODE.RECORD_DELETE:
                    if (result == true && org.KENSHIN_FLG == (decimal)SOLREMEX.DataObject.ViewModel.VmKamokuHyoShukei.KensinFlgPattern.Creating)
                    {
                        // 科目別集計データのリストをチェック
                        if (SOLREMEX.Utility.KamokuBetsuDataUtility.ExistsKamokuBetsuShukeiData(BukenSharedData.CL_BUKEN_NO, dst.KAMOKU_KAGAMI_NO)==true)
                            result = false; // できなかった処理
                    }
                    break;
                case ROW_LOCK_MODE.DATA_RESET:
                    // 科目別集計データのリストをチェック
                    if (FnUtility.KamokuBetsuDataUtility.ExistsKamokuBetsuShukeiData(BukenSharedData.CL_BUKEN_NO, dst.KAMOKU_KAGAMI_NO) == true)
                        result = false; // できなかった処理
                    break;
            }

            return await Task.FromResult(result);
        }

        /// <summary>
        /// データを計算・更新シーケンスを実行します。
        /// </summary>
        /// <returns></returns>
        private async Task<DATA_UPDATE_RESULT> dataUpdate()
        {
            // データ未修正
            if (vmKamokubetsuShukei.GridData.Any(x => x.IsDataChanged == true) != true)
            {
                return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);
            }

            if (IsDialogResultOk == true)
            {
                if (requestKamokubetsuData.KamokuInfo != null)
                {
                    //科目別集計編集画面（明細部）起動がグレー表示のまま起動されていなければ
                    IG_CLIENT_CUSTOM.CheckInfomationPrm prm = new IG_CLIENT_CUSTOM.CheckInfomationPrm();
                    prm.PGID = Constants.FN_PROGRAM_ID.N010_001_F;
                    prm.ProjectName = BukenSharedData.CL_PROJECT_NAME;
                    prm.ProjectId = BukenSharedData.CL_PROJECT_ID;
                    prm.BukenName = BukenSharedData.CL_BUKEN_NAME;
                    prm.BukenNo = BukenSharedData.CL_BUKEN_NO;
                    prm.SectionName = BukenSharedData.CL_SECTION_NAME;
                    prm.SectionCode = BukenSharedData.CL_SECTION_CD;
                    prm.BukkenBushoCode = requestKamokubetsuData.KamokuInfo.BUKKEN_BUSHO_CD;
                    prm.KumiawaseKbn = requestKamokubetsuData.KamokuInfo.KUMIAWASE_KBN;
                    prm.KumiawaseScreenNo = requestKamokubetsuData.KamokuInfo.KUMIAWASE_GAMEN_NO;
                    prm.KumiawaseKamokuCode = requestKamokubetsuData.KamokuInfo.KUMIAWASE_KAMOKU_CD;
                    prm.KumiawaseBuiCode = requestKamokubetsuData.KamokuInfo.KUMIAWASE_BUI_CD;
                    // ユーザー情報
                    prm.Inf = new List<IG_CLIENT_CUSTOM.UdtUserInformationPrm>();
                    prm.Inf.Add(new IG_CLIENT_CUSTOM.UdtUserInformationPrm()
                    {
                        UserID = BukenSharedData.CL_USER_ID,
                        UserName = BukenSharedData.CL_USER_NM,
                        BushoCD = BukenSharedData.CL_BUSHO_CD,
                        BushoName = BukenSharedData.CL_BUSHO_NM,
                    });

                    prm.CheckTarget = new List<UdtFunctionList>();
                    prm.CheckTarget.Add(new UdtFunctionList()
                    {
                        Function = new SOLREMEX.DataObject.SaveData.UdtKamokuMeisaiSaveData
                        {
                            KAMOKU_KAGAMI_NO = requestKamokubetsuData.KamokuInfo.KAMOKU_KAGAMI_NO,
                        },
                        GrayFunction = new SOLREMEX.DataObject.SaveData.UdtKamokuMeisaiSaveData
                        {
                            KAMOKU_KAGAMI_NO = requestKamokubetsuData.KamokuInfo.KAMOKU_KAGAMI_NO,
                            _GRAY = 1
                        },
                    });

                    prm.CheckMode = 2;
                    var kanshiResult = await IG_CLIENT_CUSTOM.CommonFunction.CheckInfomationAsync(prm);
                    if (kanshiResult.Flag == false)
                    {
                        return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);
                    }
                    if (kanshiResult.Kekka == true)
                    {
                        IsDialogResultOk = false;
                        showMessageBox(Message.N501, IG_CLIENT_CUSTOM.Constants.WindowDescription.FUNCTION_START_GRAY, MessageBoxButton.OK, MessageBoxImage.Information);
                        return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);
                    }
                    if (kanshiResult.GrayKekka == true)
                    {
                        IsDialogResultOk = false;
                        showMessageBox(Message.N501, IG_CLIENT_CUSTOM.Constants.WindowDescription.FUNCTION_START_GRAY, MessageBoxButton.OK, MessageBoxImage.Information);
                        return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);
                    }
                }
            }

            // 科目鏡条件より、データを保存する
            var ret = await exclusionRecord(ROW_LOCK_MODE.DATA_RESET, requestKamokubetsuData.KamokuClickInformation, vmKamokubetsuShukei.KamokuClickInformation);
            if (ret == null)
            {
                return await Task.FromResult(DATA_UPDATE_RESULT.ERROR);
            }
            if (ret == false)
            {
                showMessageBox(Message.W_200_0017, MessageBoxButton.OK, MessageBoxImage.Warning);
                ParentWindow.RedrawWindow();
                return await Task.FromResult(DATA_UPDATE_RESULT.NONE);
            }

            //・未保存データ計算正
            var prmExecute = new SaveDataPrm();

            //科目別集計登録のnewBuiRowDataを作ります。
            var records = new List<UdtKamokuBetsuShukeiInf>(vmKamokubetsuShukei.GridData.Where(x => x.IsBlankData == false && x.IsKikakuData == false).Select(x => x.LineData));
            var updates = new List<KamokuBetsuShukei>();
            foreach (var item in records)
            {
                var intemdebgr = item;
                if (records.Any(x => x.SAIMOKU == intemdebgr.SAIMOKU && x.RENBAN == item.RENBAN))
                {
                    var shukei = MakeDataRow<KamokuBetsuShukei>(item);
                    shukei.KANTAN_NYURYOKU_YUKO_KBN = (int)SOLREMEX.DataObject.ViewModel.UdtDbKamokubetsuShukei.KanryakuInputKbn.None;
                    updates.Add(shukei);
                }
            }
            prmExecute.updateRows = updates.ToArray(); //変更行

            //データ更新
            var resExecute = await CommunicationDriver.ExecuteWithErrorMessage(m_kBaseCustomeClient.C_URL_FN_CONTROLLER, ControllerType.FN, (int)SOLREMEX.DataObject.Communication.FunctionMode.KiketuData, prmExecute, true);
            if (resExecute == null)
            {
                return await Task.FromResult(DATA_UPDATE_RESULT.ERROR);
            }
            
            // クライアント命令確認
            if (resExecute.client != null && resExecute.client.Length > 0)
            {
                var cmn = new KeyValuePair<IWindowForm, ClientReceiveArgu>(this, resExecute);
                var arguments = new List<KeyValuePair<IWindowForm, ClientReceiveArgu>>() { cmn };
                var actionInfo = await New<CommandConductor>().RunCommandConductor(arguments);
                if (actionInfo.WindowState == ActionWindowStateType.Cancel)
                {
                    return await Task.FromResult(DATA_UPDATE_RESULT.NONE);
                }
            }

            var msg = resExecute.body[0].ToObject<msgController>();
            var dta = resExecute.body[1].ToObject<KamokuBetsuShukei[]>();

            if (msg.success == (int)Constants.EXEC_MODE.Warning)
            {
                showMessageBox(Message.W_200_0013, MessageBoxButton.OK, MessageBoxImage.Warning);
                return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);
            }

            //結果を保存する
            if (vmKamokubetsuShukei.GridData.Count >= 1)
            { vmKamokubetsuShukei.GridData[0].CopyData.UPDATE_TIS = dta[0].UPDATE_TIS; }

            // 更新日時更新
            if ( await UpdateBukenDataTime()==false)
                return await Task.FromResult(DATA_UPDATE_RESULT.EXCEPTION);

            return await Task.FromResult(DATA_UPDATE_RESULT.COMPLETE);
        }

        /// <summary>
        /// 科目別集計データのチェック
        /// </summary>
        /// <param name="kagami">科目鏡データ</param>
        /// <param name="targetData">対象の科目別集計データ</param>
        /// <returns></returns>
        private bool dataValidationCheck(UdtKamokuKagamiInf kagami, IList<VmKamokuBetsuShukeiInf> targetData)
        {
            // 計画書フラグが0のとき（一般）は場所が必須項目である
            var workData1 = targetData.Where(x => x.IsKikakuData == false && !x.LineData.HYOJI_SAIMOKU.HasValue);
            if (workData1.Any())
            {
                showMessageBox(Message.EN010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //縦区間１件目の"内外区分"、"仕上区分"、"細目"の組み合わせについて重複がないことを調べる。
            var tateguLines = targetData.Where(x => x.IsKikakuData == false && (x.LineData.DATA_SHUBETSU_KBN == 1 || x.LineData.DATA_SHUBETSU_KBN == 21)).ToList();
            var workData = tateguLines.Where(x => tateguLines.Any(y => y != x && y.LineData.NAIGAI_KBN == x.LineData.NAIGAI_KBN && y.LineData.SHIAGE_KBN == x.LineData.SHIAGE_KBN && y.LineData.SAIMOKU == x.LineData.SAIMOKU));
            if (workData.Any())
            {
                showMessageBox(Message.EN010_021, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //画面上の単位が間違っていないかチェック
            //画面上の（集計部の）【内外区分】、【仕上区分】、【細目】に同じ数値が存在し、かつ、【単位】に異なるものが存在する場合
            var taniWork = new Dictionary<string, taniInfo>();
            var rIndex = 0;
            foreach (var item in vmKamokubetsuShukei.GridData)
            {
                if (item.IsBlankData) break;
                rIndex++;
                if (item.IsKikakuData == false)
                {
                    var key = (item.LineData.NAIGAI_KBN_SHUKEI.ToString() + "\t" + item.LineData.SHIAGE_KBN_SHUKEI.ToString() + "\t" + item.LineData.SAIMOKU.ToString());
                    if (taniWork.ContainsKey(key))
                    {
                        if (taniWork[key].Tani != item.LineData.TANI_CD)
                        {
                            showMessageBox(string.Format(Message.EN010_005, taniWork[key].RowIndex, rIndex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }
                    }
                    else
                    {
                        taniWork.Add(key, new taniInfo { Tani = item.LineData.TANI_CD, RowIndex = rIndex });
                    }
                }
            }

            var workKamokuCode = kagami.KAMOKU_CD_KBN;
            var workShukeiCode = kagami.SHUKEI_CD_KBN;
            if (workShukeiCode.HasValue && (workShukeiCode == 0 && workShukeiCode.HasValue))
            {
                workShukeiCode = null;
            }
            foreach (var workLine in targetData.Where(x => x.IsKikakuData == false))
            {
                //科目・集計の組み合わせが科目鏡単位の所にあるならば
                if (requestKamokuKagamiList.Any(x => x.MEISAI_FLG == true
                                                && existsKamokuShukeiCd(workLine))
                    == false)
                {
                    if (workLine.SHUKEI_CD＿KBN.HasValue)
                    {
                        showMessageBox(Message.EN010_030, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        showMessageBox(Message.EN010_031, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    return false;
                }
            }

            var changeChk = targetData.Where(x => x.IsKikakuData == false).Where(
                                                    x => x.LineData.KAMOKU_CD_KBN != workKamokuCode
                                                        || x.LineData.SHUKEI_CD_KBN != workShukeiCode);

            if (changeChk.Any())
            {
                var result = showMessageBox(Message.QN010_006, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 現在のデータが、Read時のデータから変更されているかどうか
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool dataIsChangedFromRead(VmKamokuBetsuShukeiInf data)
        {
            if (data.LineData.BASHO_NM != data.CopyData.BASHO_NM) return true;
            if (data.LineData.SHIAGE_NM_JODAN != data.CopyData.SHIAGE_NM_JODAN) return true;
            if (data.LineData.SHIAGE_NM_GEDAN != data.CopyData.SHIAGE_NM_GEDAN) return true;
            if (data.LineData.KIKAKU_NM_JODAN != data.CopyData.KIKAKU_NM_JODAN) return true;
            if (data.LineData.KIKAKU_NM_GEDAN != data.CopyData.KIKAKU_NM_GEDAN) return true;
            if (data.LineData.SU_2 != data.CopyData.SU_2) return true;
            if (data.LineData.HENKANGO_SU_2 != data.CopyData.HENKANGO_SU_2) return true;
            if (data.LineData.TANI_CD != data.CopyData.TANI_CD) return true;
            if (data.LineData.TANKA != data.CopyData.TANKA) return true;
            if (data.LineData.BIKO != data.CopyData.BIKO) return true;

            if (data.LineData.KAMOKU_CD_KBN != data.CopyData.KAMOKU_CD_KBN) return true;
            if (data.LineData.SHUKEI_CD_KBN != data.CopyData.SHUKEI_CD_KBN) return true;
            if (data.LineData.SAIMOKU != data.CopyData.SAIMOKU) return true;

            if (data.LineData.BASHO_NM_CD_KBN != data.CopyData.BASHO_NM_CD_KBN) return true;
            if (data.LineData.BUI_NM != data.CopyData.BUI_NM) return true;
            if (data.LineData.TATEGU_KIGO_CD != data.CopyData.TATEGU_KIGO_CD) return true;
            if (data.LineData.SHIAGE_NM_CD_KBN_KAMOKU != data.CopyData.SHIAGE_NM_CD_KBN_KAMOKU) return true;
            if (data.LineData.SHIAGE_NM_CD_KBN_SHIAGE != data.CopyData.SHIAGE_NM_CD_KBN_SHIAGE) return true;
            if (data.LineData.KIKAKU_NM_CD_KBN_KAMOKU != data.CopyData.KIKAKU_NM_CD_KBN_KAMOKU) return true;
            if (data.LineData.KIKAKU_NM_CD_KBN_KIKAKU != data.CopyData.KIKAKU_NM_CD_KBN_KIKAKU) return true;
            if (data.LineData.SAIMOKU_KIKAKU_JUN != data.CopyData.SAIMOKU_KIKAKU_JUN) return true;


            if (data.LineData.OUTPUT_JUN != data.CopyData.OUTPUT_JUN) return true;
            return false;
        }

        private async Task<bool> writeKamokubetsuData(UdtKamokuKagamiInf elem, IEnumerable<UdtKamokuBetsuShukeiInf> updates)
        {
            //ターゲットファイル名
            var basePath = Path.Combine(BRATEFEN.Config.Environment.RoamingUserProjectPath());
            if (Directory.Exists(basePath) == false)
            {
                // 窓から起動できるフォルダが見当たりません。\n製品版標準フォルダにインストールして下さい。
                DialogResult = false;
                showMessageBox(Message.Q27, MessageBoxButton.OK, MessageBoxImage.Information);
                return await Task.FromResult<bool>(false);
            }

            var fileName = Constants.EXCEL_PATTERN_KAMOKUBETSU_SHUKEI_WRITE;

            //コピーもとファイル名（すなわち、テンプレートファイル）
            var srcFilePath = m_kBaseCustomeClient.C_URL_GET_FILE_TEMPLATE + SOLREMEX.DataObject.Communication.FunctionMode.KamokubetsuShukei.ToString() + "/" + fileName;

            //業務ディレクトリ
            var downloadPath = Path.Combine(BRATEFEN.Config.Environment.RoamingBukenProjectPath(BukenSharedData.CL_PROJECT_ID, BukenSharedData.CL_BUKEN_NO), Constants.Update_DIR);
            if (!Directory.Exists(downloadPath))
            {
                Directory.CreateDirectory(downloadPath);
            }

            //獲得したダウンロードファイル名
            string downloadFilePath = downloadPath + @"\" + @"data.xlsm";

            //ダウンロード
            ActiveExcel ex = New<ActiveExcel>();
            var ret = await ex.ArrangementTool(srcFilePath, downloadPath, downloadFilePath);

            //ターゲットファイル名
            var destFileName = Constants.EXCEL_PATTERN_KAMOKUBETSU_SHUKEI_WRITE + ".xlsm";
            var destFilePath = Path.Combine(basePath, destFileName);

            //コピー
            var resCopy = await ex.FileCopyAsync(downloadFilePath, destFilePath);

            DateTime dtTmpStart = DateTime.Now;
            TimeSpan tsElapsedWaitingTmp2 = new TimeSpan(0);
            while (true)//マクロ開く前に参照されてエラー
            {
                if (tsElapsedWaitingTmp2.Seconds > 2)
                {
                    break;
                }
                tsElapsedWaitingTmp2 = DateTime.Now - dtTmpStart;
            }

            // 行数退避
            var M_KAMOKU_HYOSHIKI_MEISAI = string.Empty;
            var M_SEKISANJIKU = string.Empty;
            var INDEX = 0;

            foreach (var item in vmKamokubetsuShukei.GridData)
            {
                if (item.IsBlankData) break;
                else if (!item.IsKikakuData && item.LineData.SAIMOKU != (int)SOLREMEX.DataObject.ViewModel.VmKamokuBetsuShukei.SaimokuKbn.Kinshu)
                {
                    M_KAMOKU_HYOSHIKI_MEISAI = M_KAMOKU_HYOSHIKI_MEISAI + "," + (INDEX + Excel_KAMOKUBETSU_SHUKEI_WRITE.M_KAMOKU_HYOSHIKI_MEISAI).ToString();
                    M_SEKISANJIKU = M_SEKISANJIKU + "," + (INDEX + Excel_KAMOKUBETSU_SHUKEI_WRITE.M_SEKISANJIKU).ToString();
                    INDEX++;
                }
            }

            ret = await ex.WorkbookOpenAsync(destFilePath);
            if (ret.Flag) { await ex.SheetNameAsync(1, "入力ワーク"); }
            if (ret.Flag) { await ex.SetValueAsync(2, 1, vmKamokubetsuShukei.GridData.Count - 2 - vmKamokubetsuShukei.GridData.Where(x => x.IsDataDeleting).Count()); }

            //−−−−−−−−−−−−−−−−−−−−−−−−
            //管理データを追加
            //−−−−−−−−−−−−−−−−−−−−−−−−

            //追加・更新データをエクセルに書き込みます。

            DateTime dtTmp = DateTime.Now;
            TimeSpan tsElapsedWaitingTmp1 = new TimeSpan(0);
            while (true)//マクロ計算前に参照されて値が空になる対応
            {
                if (tsElapsedWaitingTmp1.Seconds > 10)
                {
                    break;
                }
                tsElapsedWaitingTmp1 = DateTime.Now - dtTmp;
            }

            if (ret.Flag) { await ex.MacroAsync(categoryDir + "modExcel.OpenKEIKA"); }

            Excel_KAMOKUBETSU_SHUKEI_WRITE.cellAddress kanriData = Excel_KAMOKUBETSU_SHUKEI_WRITE.cellAddress.A1;

            if (ret.Flag)
            {
                //コピー（書式のみ）
                if (ret.Flag) { await ex.RangeFormatComplateAsync(kanriData, kanriData); }

                int rowCnt = updates.Count();

                //書込み
                int colCnt = Excel_KAMOKUBETSU_SHUKEI_WRITE.colCount;
                string[,] outData = new string[rowCnt, colCnt];

                for (int i = 0; i < rowCnt; i++)
                {
                    //管理ナンバー
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KANRI_NO] = requestKamokubetsuData.KamokuClickInformation.KAMOKU_KAGAMI_NO.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.PG_ID] = requestKamokubetsuData.KamokuClickInformation.PGID.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.RENBAN] = updates.ElementAt(i).RENBAN.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TANCHO_SETTEI_FLG] = updates.ElementAt(i).TANCHO_SETTEI_FLG.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.UPDATE_SHA_CD] = BukenSharedData.CL_USER_ID;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.UPDATE_BUSHO_CD] = BukenSharedData.CL_BUSHO_CD;

                    //固定データ範囲
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.BASHO_NM] = updates.ElementAt(i).BASHO_NM;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.BASHO_NM_CD_KBN] = updates.ElementAt(i).BASHO_NM_CD_KBN.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU_BUI_CD] = updates.ElementAt(i).SAIMOKU_BUI_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HYOJI_BUI_CD] = updates.ElementAt(i).HYOJI_BUI_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.BUI_NM] = updates.ElementAt(i).BUI_NM;

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHIAGE_NM_CD_KBN_KAMOKU] = updates.ElementAt(i).SHIAGE_NM_CD_KBN_KAMOKU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU_SHIAGE_LIST_CD] = updates.ElementAt(i).SAIMOKU_SHIAGE_LIST_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHIAGE_NM_CD_KBN_SHIAGE] = updates.ElementAt(i).SHIAGE_NM_CD_KBN_SHIAGE.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HYOJI_SHIAGE_LIST_SHIAGE_CD] = updates.ElementAt(i).HYOJI_SHIAGE_LIST_SHIAGE_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHIAGE_NM_JODAN] = updates.ElementAt(i).SHIAGE_NM_JODAN;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHIAGE_NM_GEDAN] = updates.ElementAt(i).SHIAGE_NM_GEDAN;

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KIKAKU_NM_CD_KBN_KAMOKU] = updates.ElementAt(i).KIKAKU_NM_CD_KBN_KAMOKU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU_KIKAKU_CD] = updates.ElementAt(i).SAIMOKU_KIKAKU_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KIKAKU_NM_CD_KBN_KIKAKU] = updates.ElementAt(i).KIKAKU_NM_CD_KBN_KIKAKU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HYOJI_KIKAKU_LIST_KIKAKU_CD] = updates.ElementAt(i).HYOJI_KIKAKU_LIST_KIKAKU_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KIKAKU_NM_JODAN] = updates.ElementAt(i).KIKAKU_NM_JODAN;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KIKAKU_NM_GEDAN] = updates.ElementAt(i).KIKAKU_NM_GEDAN;

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.BIKO] = updates.ElementAt(i).BIKO;

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KEI_FILED] = updates.ElementAt(i).KEI_2.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_KAMOKU_HYOSHIKI_MEISAI1] = updates.ElementAt(i).TATEGU_MOKUZAI_LINK_NO.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_KAMOKU_HYOSHIKI_MEISAI2] = updates.ElementAt(i).TATEGU_MOKUZAI_LINK_EDA_NO.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_KAMOKU_HYOSHIKI_MEISAI3] = updates.ElementAt(i).DAI_BUI_CD_KBN.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_KAMOKU_HYOSHIKI_MEISAI4] = updates.ElementAt(i).DAI_BUI_NM;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_KAMOKU_HYOSHIKI_MEISAI] = M_KAMOKU_HYOSHIKI_MEISAI.Substring(1);
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.M_SEKISANJIKU] = M_SEKISANJIKU.Substring(1);
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.KAMOKU_CD_KBN] = updates.ElementAt(i).KAMOKU_CD_KBN.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHUKEI_CD_KBN] = updates.ElementAt(i).SHUKEI_CD_KBN.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU_KAMOKU_CD] = updates.ElementAt(i).SAIMOKU_KAMOKU_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU_SHUKEI_CD] = updates.ElementAt(i).SAIMOKU_SHUKEI_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SAIMOKU] = updates.ElementAt(i).SAIMOKU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.NAIGAI_KBN] = updates.ElementAt(i).NAIGAI_KBN_SHUKEI.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SHIAGE_KBN] = updates.ElementAt(i).SHIAGE_KBN_SHUKEI.ToString();

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TATEGU_KIGO_CD] = updates.ElementAt(i).TATEGU_KIGO_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SEKISAN_SU_1] = updates.ElementAt(i).SU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TANI_CD] = updates.ElementAt(i).TANI_CD;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HENKAN_KEISU_1] = updates.ElementAt(i).HENKAN_KEISU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TETEGU_SUNPO_MAE] = updates.ElementAt(i).TETEGU_SUNPO_MAE;
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TETEGU_SUNPO_ATO] = updates.ElementAt(i).TETEGU_SUNPO_ATO;

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HENKANGO_SU_1] = updates.ElementAt(i).HENKANGO_SU.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.SU_2] = updates.ElementAt(i).SU_2.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HENKAN_KEISU_2] = updates.ElementAt(i).HENKAN_KEISU_2.ToString();

                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.HENKANGO_SU_2] = updates.ElementAt(i).HENKANGO_SU_2.ToString();
                    outData[i, (int)Excel_KAMOKUBETSU_SHUKEI_WRITE.col.TANKA] = updates.ElementAt(i).TANKA.ToString();
                }

                if (ret.Flag) { ret = await ex.SetValues(Excel_KAMOKUBETSU_SHUKEI_WRITE.M_BASHO, rowCnt, colCnt, outData); }

                //追加・更新データをエクセルから読み込みます。

                if (ret.Flag) { ret = await ex.MacroAsync(categoryDir + "DataRead.ReadKamokubetsushukeiKamokuKagami", "Sheet1", kanriData.ToString(), "入力ワーク"); }
            }

            //計画書エクセル操作が終わったらファイルを削除
            File.Delete(expDown.CheckPath(destFilePath));

            // サーバ命令確認
            messageCommand smCommand = await CheckServerMessage(ret.blkExceedZengo, m_kBaseCustomeClient.C_URL_FN_CONTROLLER);
            if (smCommand.commandRt == (int)CommandConductor.ExecOption.Cancel)
            {
                ParentWindow.RedrawWindow();
                return await Task.FromResult<bool>(false);
            }
            else if (smCommand.commandRt == (int)CommandConductor.ExecOption.Err)
            {
                return await Task.FromResult<bool>(false);
            }

            // 入力前後データ取得
            if (ret.blkExceedZengo != null)
            {
                if (await UpdateDataRecord(destFilePath, ret.blkExceedZengo.ToString()) == false)
                {
                    return await Task.FromResult<bool>(false);
                }
            }

            //科目鏡の情報を更新する
            var prmKamoku = new SaveDataPrm();
            UdtKamokuKagamiInf kamokuKagami = requestKamokubetsuData.KamokuInfo;
            kamokuKagami.KAMOKU_KAGAMI_NO = requestKamokubetsuData.KamokuClickInformation.KAMOKU_KAGAMI_NO;
            kamokuKagami.UPDATE_DATETIME = null; // 更新時間は自動更新
            kamokuKagami.DATA_UPDATE_DATETIME = null; // 更新時間は自動更新
            kamokuKagami.KENSHIN_FLG = (int)SOLREMEX.DataObject.ViewModel.VmKamokuHyoShukei.KensinFlgPattern.Entering;
            prmKamoku.updateRows = new KamokuKagami[] { MakeDataRow<KamokuKagami>(kamokuKagami) };
            string sql = CommandBuilder.KamokuKagamiUpdateCommandBuilder(Constants.BatchFunctionMode.FN_K04, prmKamoku);
            string url = m_kBaseCustomeClient.C_URL_COMMON_CONTROLLER;
            var resExecuteKamoku = await DoQueryAsync(prmKamoku, sql, (int)SyoriMode.UPDATE, url);

            return await Task.FromResult(true);
        }

        private async Task<bool> UpdateBukenDataTime()
        {
            var prmExecute = new BukenUpdatePrm();
            prmExecute.updateRows = new UdtBukenList[]
            {
                    new UdtBukenList()
                    {
                        BUKEN_NO = BukenSharedData.CL_BUKEN_NO,
                        KAMOKU_KAGAMI_SAKUSEI_JOKYO_KENSHIN_FLG = (int)SOLREMEX.DataObject.ViewModel.VmKamokuHyoShukei.KensinFlgPattern.Creating,
                    },
            };

            var result = await CommunicationDriver.ExecuteWithErrorMessage(m_kBaseCustomeClient.C_URL_FN_CONTROLLER, ControllerType.FN, (int)SOLREMEX.DataObject.Communication.FunctionMode.BukenDataTimeUpdate, prmExecute, false);
            if (result == null)
            {
                return await Task.FromResult(false);
            }

            var msg = result.body[0].ToObject<msgController>();
            if (msg.success != 0)
            {
                //更新に失敗しました
                showMessageBox(Message.E_400_0004, MessageBoxButton.OK, MessageBoxImage.Error);
                return await Task.FromResult(false);
            }

            return await Task.FromResult(true);
        }
        #endregion メソッド
        #region インサート明細行

        /// <summary>
        /// 企画細目行のデータを初期化
        /// </summary>
        /// <param name="data"></param>
        private void initializeKikakuLineData(UdtKamokuBetsuShukeiInf data)
        {
            data.BASHO_NM_CD_KBN = null;
            data.BASHO_NM = string.Empty;
            data.SAIMOKU_BUI_CD = null;
            data.BUI_NM = string.Empty;
            data.SHIAGE_NM_CD_KBN_KAMOKU = null;
            data.SHIAGE_NM_CD_KBN_SHIAGE = null;
            data.SHIAGE_NM_JODAN = string.Empty;
            data.SHIAGE_NM_GEDAN = string.Empty;
            data.KIKAKU_NM_CD_KBN_KAMOKU = null;
            data.KIKAKU_NM_CD_KBN_KIKAKU = null;
            data.KIKAKU_NM_JODAN = string.Empty;
            data.KIKAKU_NM_GEDAN = string.Empty;
            data.TANI_CD = string.Empty;
            data.TANI_NM = string.Empty;
            data.TATEGU_KIGO_CD = string.Empty;
            data.TETEGU_SUNPO_MAE = string.Empty;
            data.TETEGU_SUNPO_ATO = string.Empty;
            data.SU = null;
            data.HENKAN_KEISU = null;
            data.HENKANGO_SU = null;
            data.SU_2 = null;
            data.HENKAN_KEISU_2 = null;
            data.HENKANGO_SU_2 = null;
            data.TANKA = null;
            data.BIKO = string.Empty;
            data.TATEGU_MOKUZAI_LINK_NO = null;
            data.TATEGU_MOKUZAI_LINK_EDA_NO = null;
            data.DAI_BUI_CD_KBN = null;
            data.DAI_BUI_NM = string.Empty;
            data.KAMOKU_CD_KBN = null;
            data.SHUKEI_CD_KBN = null;
            data.HYOJI_SAIMOKU = null;
            data.HYOJI_BUI_CD = string.Empty;
            data.HYOJI_SHIAGE_LIST_SHIAGE_CD = string.Empty;
            data.BUI_TATEGU_NM = string.Empty;
            data.KEI_1 = null;
            data.KEI_2 = null;
            data.SHIAGE_LIST_CD = null;
        }



        #endregion インサート明細行
        #region 行の移動終了申し込み
        /// <summary>
        /// 行の選択をセット
        /// 
        /// </summary>
        private void setMoveLineSelection(bool isSelected)
        {
            foreach (var index in moveLineSelectedIndexies)
            {
                SetRowIndex(vmKamokubetsuShukei.GridData[index], index).IsSelected = isSelected;
            }
        }
        #endregion 行の移動終了申し込み
        #region 集計科目区分選択変更イベント
        /// <summary>
        /// 科目変更に合わせて、集計コンボデータをリセット
        /// </summary>
        /// <param name="dataItem"></param>
        /// <param name="kamokuCode">指定された科目</param>
        private void resetShukeiComboData(VmKamokuBetsuShukeiInf dataItem, int? kamokuCode, int rowIndex)
        {
            dataItem.LineData.SHUKEI_CD_KBN = null;

            dataItem.ShukeiComboData = makeShukeiComboData(kamokuCode, requestKamokubetsuData.ComboDataList);

            //セルの表示を一度クリア（規定のNoneを設定） 
            var cell = this.shukeiEditGrid.MultiRow.Rows[rowIndex].Cells[shukeiEditGrid.Template.SHUKEI_CD＿KBNColumnName] as GcComboBoxCell;
            cell.DataSource = dataItem.ShukeiComboData;

            var item = dataItem.ShukeiComboData.FirstOrDefault();
            if (item != null)
            {
                dataItem.LineData.SHUKEI_CD_KBN = item.SHUKEI_CD_KBN;
            }
        }
        /// <summary>
        /// 範囲選択の情報を限定する
        /// 　選択可能な範囲に限定して上端と、下端行index(0始まり)を返す
        /// </summary>
        /// <param name="selects">選択された行表示データ</param>
        /// <param name="topIndex">抽出された行の最小値</param>
        /// <param name="endIndex">抽出された行の最大値</param>
        private void queryBlockSelectRange(IList<VmKamokuBetsuShukeiInf> selects
                                            , out int topIndex
                                            , out int endIndex)
        {
            topIndex = selects.Min(x => x.RowIndex);
            endIndex = selects.Max(x => x.RowIndex);
            var tempLine = vmKamokubetsuShukei.GridData[topIndex];
            if (tempLine.IsKikakuData == true)
            {
                topIndex = topIndex - (tempLine.LineData.SAIMOKU_KIKAKU_JUN ?? 0);
            }
            //終端行より後の部分を探索する
            // Blockであれ、kikakuであれ、空行までで区切る。odd_dataまで
            for (var index = endIndex + 1; index < vmKamokubetsuShukei.GridData.Count; index++)
            {
                tempLine = vmKamokubetsuShukei.GridData[index];
                if (tempLine.IsBlankData) break;
                if (tempLine.IsKikakuData == false)
                {
                    //企画ではないならば、ここまで
                    break;
                }
                endIndex = endIndex + 1;
            }
        }
        /// <summary>
        /// 部品選択の情報を限定する
        /// 　選択可能な範囲に限定して行
        /// </summary>
        /// <param name="selects">選択された行表示データ</param>
        private IEnumerable<VmKamokuBetsuShukeiInf> SkipRowsBlockSelectRange(IList<VmKamokuBetsuShukeiInf> selects)
        {
            var rtnSelects = new List<VmKamokuBetsuShukeiInf>();
            foreach (var select in selects)
            {
                if (rtnSelects.Where(x => x.RowIndex == select.RowIndex).Count() > 0) continue;
                var num = select.RowIndex;
                if (select.IsKikakuData == true)
                {
                    num = num - (select.LineData.SAIMOKU_KIKAKU_JUN ?? 0);
                }
                var temp0 = vmKamokubetsuShukei.GridData[num];
                if (temp0.RowIndex != num)
                {
                    temp0.RowIndex = num;
                }
                rtnSelects.Add(temp0);
                //終端行より後の部分を探索する
                // Blockであれ、kikakuであれ、空行までで区切る。odd_dataまで

                for (var index = num + 1; index < vmKamokubetsuShukei.GridData.Count; index++)
                {
                    //企画ではないならば、ここまで
                    var temp = vmKamokubetsuShukei.GridData[index];
                    if (temp.IsBlankData || temp.IsKikakuData == false) break;
                    if (temp.RowIndex != index)
                    {
                        temp.RowIndex = index;
                    }
                    rtnSelects.Add(temp);
                }

            }
            return rtnSelects;

        }
        #endregion 集計科目区分選択変更イベント
    }
}
