/*
 * Runs a modal options dialog for either the environment level (no selected buken) or the
 * currently selected buken. Execute first takes an edit lock whose key depends on whether a buken
 * is selected. GetDynamicData then loads the option record, two name lists from the same service
 * endpoint and the kamoku names, and builds the rows of the two grids. Only when that succeeds are
 * setDataContext and the dialog run; otherwise the lock is released at once. The fields filled by
 * GetDynamicData are shared by the bindings, the cell-change handlers, CheckItems and CommitData,
 * and any close that passes closeChk releases the lock.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// オプション設定画面　クラス
    /// </summary>
    public partial class W020_001_SettingOption
    {
        #region プロパティ

        /// <summary>
        /// 物件Baseデータ
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }
                                
        /// <summary>
        /// オプション設定格納情報
        /// </summary>
        private UdtMstComOptionInf udtComOptionInfo { get; set; }

        /// <summary>
        /// 仕上表名称格納
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> shiageName { get; set; }

        /// <summary>
        /// 仕上表名称リスト
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> shiageList { get; set; }

        /// <summary>
        /// 科目名情報
        /// </summary>
        private ObservableCollection<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

        /// <summary>
        /// 科目リスト
        /// </summary>
        private ObservableCollection<VmCodeNamePair<int?, string>> kamokuList { get; set; }

        /// <summary>
        /// 建築木材初期値リスト
        /// </summary>
        private ObservableCollection<VmKenchikuMokuzaiInitialInf> kenchikuMokuzai { get; set; }

        /// <summary>
        /// [解説]　画面初期処理を行う。
        /// 
        /// [引数]　なし
        /// [戻値]　なし
        /// </summary>        
        public async static void Execute(Window owner)
        {
            //-----ローカル変数の宣言-----

            //構築木材初期値マスタ排他情報格納
            UdtHaitaStatus udtKenchikuHaita;

            //処理の終了判定フラグ
            bool flag;

            //-----処理開始-----

            //構築木材初期値マスタ排他制御
            udtKenchikuHaita =
                await ExclusionUtility.ExclusionControl
                        (DObjClientUserInfo.Instance.SelectedBuken == null ?
                        FnCommonConstant.EXCUSION_KBN.N0400_K_FN_OPTION_SETTING_KANKYO :
                        FnCommonConstant.EXCUSION_KBN.N2300_K_FN_OPTION_SETTING_BUKEN,
                        DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                        DObjClientUserInfo.Instance.SelectedBuken == null ?
                        null :
                        DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                        FnCommonConstant.LOCK_KBN.EDIT_LOCK);
            // ExclusionControl can yield null; this method then ends without showing anything,
            // creating the window or calling the unlock.
            if (udtKenchikuHaita == null)
            {
                // Nothing was taken here, so there is no unlock to perform on this path.
                return;
            }

            //排他エラーの場合、メッセージ表示
            switch (udtKenchikuHaita.Status)
            {
                // Statuses 1 and 2 put the user name reported in the lock result into the warning
                // text; status 3 shows a fixed warning. Any status other than 0 ends the method
                // after this switch, and a status outside 0–3 shows nothing at all.
                case 1:
                    MessageBox.Show(string.Format(Message.IZ999_009, udtKenchikuHaita.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case 2:
                    MessageBox.Show(string.Format(Message.IZ999_010, udtKenchikuHaita.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case 3:
                    // Same title and icon as the other two cases, so all lock warnings look alike.
                    MessageBox.Show(Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
            }

            //-----処理終了-----

            //排他が取得できた場合、以降の処理を行う
            if (udtKenchikuHaita.Status == 0)
            {
                //オプション設定画面を生成
                var con = new W020_001_SettingOption();

                // Loads everything before the window is shown. GetDynamicData shows its own
                // message on each failure path and returns false, so no second message is needed
                // here.
                flag = await con.GetDynamicData();

                // On false the dialog is never shown, so its Closing handler never runs. The else
                // branch therefore releases the lock itself, with the same key arguments that were
                // used to take it.
                if (true.Equals(flag))
                {
                    //データコンテキストを指定
                    con.setDataContext();
                    // Owner and CenterOwner are set before ShowDialog so the modal dialog opens
                    // centred on the calling window.
                    con.Owner = owner;
                    con.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog waits here until the window closes; the lock is released from
                    // KXamRibbonWindow_Closing, not after this call.
                    con.ShowDialog();
                }
                else
                {
                    //画面を表示しない場合、排他を解除する
                    await ExclusionUtility.ExclusionControl
                            (DObjClientUserInfo.Instance.SelectedBuken == null ?
                            FnCommonConstant.EXCUSION_KBN.N0400_K_FN_OPTION_SETTING_KANKYO :
                            FnCommonConstant.EXCUSION_KBN.N2300_K_FN_OPTION_SETTING_BUKEN,
                            DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                            DObjClientUserInfo.Instance.SelectedBuken == null ?
                            null :
                            DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                            FnCommonConstant.LOCK_KBN.EDIT_UNLOCK);
                }
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// [解説]　画面初期化を行う。
        /// 
        /// [引数]　なし
        /// [戻値]なし
        /// </summary>
        private W020_001_SettingOption()
        {
            // InitializeComponent must run first, because the two grids used below exist only
            // after it. SettingCompleted guards SettingDefaultProperties so the shared defaults
            // are applied only once per grid. The click action and the hidden record selector are
            // then set for this screen in either case.
            this.InitializeComponent();

            //名称マスタ
            if (!meishouEditorXamDataGrid.SettingCompleted)
            {
                //共通設定
                meishouEditorXamDataGrid.SettingDefaultProperties();
            }

            //クリック動作
            this.meishouEditorXamDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

            //レコードセレクタの表示位置
            this.meishouEditorXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;

            //科目マスタ
            if (!kamokuEditorXamDataGrid.SettingCompleted)
            {
                //共通設定
                kamokuEditorXamDataGrid.SettingDefaultProperties();
            }

            //クリック動作
            this.kamokuEditorXamDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

            //レコードセレクタの表示位置
            this.kamokuEditorXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
        }

        #endregion

        #region 画面制御

        /// <summary>
        /// 画面に表示するラベルなどを設定します。
        /// </summary>
        public override void setWindowText()
        {
            //画面タイトル
            this.Title = Display.WIN_W020_001;

            //オプション設定関連【3】
            this.TabMasterEnvironment.Header = Display.TXT_SETEI_MASTER_KANKYO;
            // These tab items are the same objects that CheckItems and closeChk compare with
            // tabControl.SelectedItem to decide which checks run.
            this.TabCode.Header = Display.TXT_SETEI_CODE;
            // TabMeishouMaster holds meishouEditorXamDataGrid, whose single row CheckItems
            // validates when this tab is selected.
            this.TabMeishouMaster.Header = Display.TXT_SETEI_MEISHO_MASTER;
            this.TabErrorDisplay.Header = Display.TXT_SETEI_ERROR_DISP;
            // TabKamoku is the tab whose twelve kenchikuMokuzai rows must all carry a nonzero code
            // before leaving it or pressing OK.
            this.TabKamoku.Header = Display.TXT_SETEI_TATEGU_MOKUZAI_KAMOKU_INITIAL;

            // Labels for the two lists that setDataContext binds to shiageName and shiageList.
            this.meishouMasterLabel.Content = Display.TXT_MEISHO_MASTER;                //名称マスタ
            this.shiageListFileLabel.Content = Display.TXT_SHIAGE_LISTFILE;             //仕上表ファイル名

            // TabErrorDisplay has no rule in CheckItems, so leaving it or pressing OK there never
            // fails a check.
            this.errorDisplay.Content = Display.TXT_W020005_TITLE;
            this.gamenOpen.Content = Display.TXT_GAMEN_OPEN;                            //画面オープン
            this.gamenNotOpen.Content = Display.TXT_GAMEN_NOT_OPEN;                     //画面クローズ

            //科目データ編集コントロール
            this.item.Label = Display.TXT_ITEM;                                         //項目
            this.code.Label = Display.TXT_CODE;                                         //コード
            this.name.Label = Display.TXT_KAMOKU_MEISHO;                                //科目名称

            this.initialSettingLabel.Content = Display.TXT_SETEI_SHIAGE_MASTER_SANSHO_INITIAL;
            // The code column label reuses TXT_CODE, the same text as the other grid's code
            // column.
            this.com__shiage_landania_kmk_cd.Label = Display.TXT_CODE;                     //コード
            this.kamoku_nm.Label = Display.TXT_KAMOKU_MEISHO;                           //科目名称

            this.shiagehyouLabel.Content = Display.TXT_SHIAGELIST;                      //仕上表
            this.shiryou1Label.Content = Display.TXT_SHIRYO_UMU;                        //材料記号添字
            this.autoSet1.Content = Display.TXT_SET_JIDO;                               //『自動セットする』
            this.autoSetNone1.Content = Display.TXT_NOT_SET_JIDO;                       //『自動セットしない』
            this.shiageLandaniaLabel.Content = Display.TXT_SHIAGE_LANDANIA;                   //仕上表編集対象

            this.shiryou2Label.Content = Display.TXT_SHIAGE_CODE;                       //材料コード
            this.autoSet2.Content = Display.TXT_SET_JIDO;                               //『自動セットする』
            this.autoSetNumberLabel1.Content = Display.TXT_JIDO_NUMBER;
            this.autoSetNone2.Content = Display.TXT_NOT_SET_JIDO;                       //『自動セットしない』
            this.decimalAdd.Content = Display.TXT_NUMERIC_ADD;                          //『数値として加算』
            this.hexatriDecimalAdd.Content = Display.TXT_STRING_ADD;                    //『文字として加算』

            this.roomNo.Content = Display.TXT_HEYA_NO;                                  //部屋番号
            this.autoSet3.Content = Display.TXT_SET_JIDO;
            this.autoSetNumberLabel2.Content = Display.TXT_JIDO_NUMBER;
            this.autoSetNone3.Content = Display.TXT_NOT_SET_JIDO;
            this.roomMasterRefLabel.Content = Display.TXT_SANSHO_HEYA_MASTER;           //参照部屋マスタ
            this.meishoCodeLabel.Content = Display.TXT_MEISHO_CODE;                     //名称コード
            this.roomNoSet.Content = Display.TXT_SET_HEYA_NO;                           //部屋Noを入力する
            this.roomNoNone.Content = Display.TXT_HEYA_NO_NONE;                         //部屋Noを入力しない

            //共通ボタン
            this.ok.Content = Display.BTN_OK;
            // SetSanshoString receives the client reference-mode flag taken from
            // DObjDBConnectionInfo.
            this.cancel.Content = Display.BTN_CANCEL;

            //参照/編集モードのテキスト設定
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }


        /// <summary>
        /// 画面表示時処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region 内部関数

        /// <summary>
        /// 非同期処理で動的なデータをWCやDBから取得する。
        /// </summary>
        private async Task<bool> GetDynamicData()
        {
            //-----ローカル変数の宣言-----

            //非同期通信を行うクラスのインスタンスを取得
            var httpClient = KHttpClient.Instance;

            //レスポンス結果格納変数
            HttpResponseMessage responseMsg;

            //レスポンスステータス値
            string resStatus;

            //名称マスタ及び仕上表取得用のパラメータオブジェクト
            WsFolderTypeInf folderTypeInf;

            //取得したオプション設定情報を格納する
            UdtMstComOptionInf tmpComOptionInfo;

            //戻り値格納変数
            bool retVal;

            //-----処理開始-----
            retVal = false;

            //非同期通信を行うクラスを生成
            httpClient = KHttpClient.Instance;

            //物件Baseデータ取得
            bukenBase = new WsQueryBukenBase();
            // bukenBase is kept as a field because CommitData later copies its DBConnection,
            // SystemUserName and BukenName into the write request. This way the read and the write
            // use the same connection and buken.
            bukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            // With no selected buken, BukenName is left unassigned. The same null test decides the
            // lock key in Execute, the MASTER_KETSUGO_KBN value below, and SHORI_KBN 9 or 10 in
            // CommitData.
            if (DObjClientUserInfo.Instance.SelectedBuken != null)
            {
                // BukenName is the only buken value copied; the lock in Execute uses the same
                // BUKEN_NM.
                bukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            }

            //オプション設定情報を取得
            tmpComOptionInfo = await DataLoader.GetComOptionInf(bukenBase);
            // The returned record is the object the dialog binds to and edits in place; CommitData
            // sends this same instance back.
            udtComOptionInfo = tmpComOptionInfo;
            // Surrounding blanks and then leading zeros are stripped from the initial code. For
            // example, " 0012 " becomes "12" and "00A1" becomes "A1". CheckItems later uppercases
            // this string and range-checks it.
            udtComOptionInfo.COM_SHIAGE_INIT = udtComOptionInfo.COM_SHIAGE_INIT.Trim().TrimStart(new char[] { '0' });

            this.udtComOptionInfo = udtComOptionInfo;

            //初期値格納用のWebServiceの引数となるUDTを生成
            folderTypeInf = new WsFolderTypeInf();
            // The same parameter object serves both ReadDBName calls; only Type changes between
            // them.
            folderTypeInf.InstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
            // Type 3 is sent first. Its result becomes shiageName, which setDataContext binds to
            // ListMeishou.
            folderTypeInf.Type = 3;

            //初期値格納情報検索用の非同期通信を実行
            responseMsg = await httpClient.SendAbsoluteRequestAsync<WsFolderTypeInf>("W020_SettingOption.svc/ReadDBName", folderTypeInf);

            //通信に成功した場合、戻り値に格納
            resStatus = ServiceUtility.GetStatus(responseMsg);

            //通信に失敗した場合に、入力チェック処理を中断
            if (resStatus.ToEnum<ServiceStatusConstant.W020_SETTING_OPTION>() == ServiceStatusConstant.W020_SETTING_OPTION.CONTACT_ERROR)
            {
                //エラーメッセージを表示
                MessageBox.Show(Message.EZ999_008, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //入力チェック処理を中断
                retVal = false;
            }
            else if (ServiceUtility.GetResponseObject<ObservableCollection<VmCodeNamePair<string, string>>>(responseMsg) == null)
            {
                //結果が無い場合
                MessageBox.Show(Message.IS400_001, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //入力チェック処理を中断
                retVal = false;
            }
            else
            {
                //取得した値を格納
                shiageName = new ObservableCollection<VmCodeNamePair<string, string>>();
                // Only a response that passed both the CONTACT_ERROR test and the null-payload
                // test reaches here; the payload is read again from the same response.
                shiageName = ServiceUtility.GetResponseObject<ObservableCollection<VmCodeNamePair<string, string>>>(responseMsg);

                //仕上表リストファイル取得用のパラメータオブジェクト
                folderTypeInf.Type = 2;
                // The second call sends Type 2, and its result becomes shiageList, bound to
                // ListShiage. Both calls are handled alike: CONTACT_ERROR shows EZ999_008, a null
                // payload shows IS400_001, and either case ends the load with false before any
                // kamoku work.
                responseMsg = await httpClient.SendAbsoluteRequestAsync<WsFolderTypeInf>("W020_SettingOption.svc/ReadDBName", folderTypeInf);

                //通信に成功した場合、戻り値に格納
                resStatus = ServiceUtility.GetStatus(responseMsg);

                //通信に失敗した場合に、入力チェック処理を中断
                if (resStatus.ToEnum<ServiceStatusConstant.W020_SETTING_OPTION>() == ServiceStatusConstant.W020_SETTING_OPTION.CONTACT_ERROR)
                {
                    //エラーメッセージを表示
                    MessageBox.Show(Message.EZ999_008, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    //入力チェック処理を中断
                    retVal = false;
                }
                else if (ServiceUtility.GetResponseObject<ObservableCollection<VmCodeNamePair<string, string>>>(responseMsg) == null)
                {
                    //結果が無い場合
                    MessageBox.Show(Message.IS400_001, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    //入力チェック処理を中断
                    retVal = false;
                }
                else
                {
                    //取得した値を格納
                    shiageList = new ObservableCollection<VmCodeNamePair<string, string>>();
                    // From here on nothing can make the load fail. Missing kamoku data only leaves
                    // names blank.
                    shiageList = ServiceUtility.GetResponseObject<ObservableCollection<VmCodeNamePair<string, string>>>(responseMsg);

                    //科目名情報格納するメモリ領域を作成
                    kamokuNmInf = new ObservableCollection<UdtMstKamokuNmInf>();

                    //WSから渡す最終決定区分
                    FnCommonConstant.MASTER_KETSUGO_KBN enFnCommonMASTER;
                    // The kamoku names are requested with KETSUGO_OFF when no buken is selected
                    // and KETSUGO_ON when one is.
                    if (DObjClientUserInfo.Instance.SelectedBuken == null)
                    {
                        // The result of GetKamokuNmInf may be null. Every lookup below tests
                        // kamokuNmInf for null and falls back to a blank name.
                        enFnCommonMASTER = FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_OFF;        //最終決定区分にOFF
                    }
                    else
                    {
                        // Same call with the buken selected; bukenBase already carries its
                        // BukenName.
                        enFnCommonMASTER = FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_ON;         //最終決定区分にON
                    }

                    //科目名情報を取得する
                    this.kamokuNmInf = await DataLoader.GetKamokuNmInf(bukenBase, enFnCommonMASTER);

                    //科目名情報格納するメモリ領域を作成
                    kamokuList = new ObservableCollection<VmCodeNamePair<int?, string>>();

                    //加工区分コードの値を取得する
                    if (this.udtComOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN != null)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // kamokuList always gets exactly one row: the stored code with its
                            // name, the code with a blank name when kamokuNmInf is null, or a null
                            // code with a blank name. The name is the first KAMOKU_NM whose
                            // KAMOKU_CD_KBN equals the code, or null if none matches. For example,
                            // stored code 7 with no kamoku row 7 gives Code 7 and Name null.
                            // CommitData reads this row back as DataItemIndex 0.
                            kamokuList.Add(new VmCodeNamePair<int?, string>() { Code = this.udtComOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.HasValue && A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kamokuList.Add(new VmCodeNamePair<int?, string>() { Code = this.udtComOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kamokuList.Add(new VmCodeNamePair<int?, string>() { Code = null, Name = "" });
                    }

                    //建築木材初期値格納するメモリ領域を作成
                    kenchikuMokuzai = new ObservableCollection<VmKenchikuMokuzaiInitialInf>();

                    //『建築　本体』の項目を取得する
                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Each of the twelve blocks from here adds exactly one row whatever
                            // the data, so kenchikuMokuzai always holds twelve rows in a fixed
                            // order, and this is row 0. CommitData maps DataItemIndex 0–11 back to
                            // the option fields in this same order. Inserting, removing or
                            // reordering a block changes which field each grid row is saved into.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_HONTAI, Code = this.udtComOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            // A code with no name list to look up still shows its code; only Name
                            // is blank.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_HONTAI, Code = this.udtComOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名情報に取得する値がなかった場合、科目名称は空欄とする
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_HONTAI, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 1. The two leading spaces in the Item text indent this row and
                            // the next one under row 0 in the grid.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_MOKUSEI_TATEGU_KOJI, Code = this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_MOKUSEI_TATEGU_KOJI, Code = this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_MOKUSEI_TATEGU_KOJI, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_2)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 2, written back to COM_SHUKEI_KAMOKU_CD_KBN_2 in CommitData.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_KINZOKUSEI_TATEGU_KOJI, Code = this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_2.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_2)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_KINZOKUSEI_TATEGU_KOJI, Code = this.udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_2.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = "  " + Display.TXT_KINZOKUSEI_TATEGU_KOJI, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_TOSO_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 3. The lookup compares nullable ints with Equals, so a kamoku
                            // entry whose KAMOKU_CD_KBN has no value never matches a set code.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_TOSO, Code = this.udtComOptionInfo.COM_TAT_TOSO_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_TOSO_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_TOSO, Code = this.udtComOptionInfo.COM_TAT_TOSO_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_TOSO, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_GARASU_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 4, written back to COM_TAT_GARASU_KMK_CD_KBN.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_GLASS, Code = this.udtComOptionInfo.COM_TAT_GARASU_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_GARASU_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_GLASS, Code = this.udtComOptionInfo.COM_TAT_GARASU_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_GLASS, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_MORUTARU_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 5, written back to COM_TAT_MORUTARU_KMK_CD_KBN.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_MORTAR, Code = this.udtComOptionInfo.COM_TAT_MORUTARU_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_MORUTARU_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_MORTAR, Code = this.udtComOptionInfo.COM_TAT_MORUTARU_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_MORTAR, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_CAULKING_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 6, written back to COM_TAT_CAULKING_KMK_CD_KBN.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_CAULKING, Code = this.udtComOptionInfo.COM_TAT_CAULKING_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_CAULKING_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_CAULKING, Code = this.udtComOptionInfo.COM_TAT_CAULKING_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_CAULKING, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_KANAMONO_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 7, written back to COM_TAT_KANAMONO_KMK_CD_KBN.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_KANAMONO, Code = this.udtComOptionInfo.COM_TAT_KANAMONO_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_KANAMONO_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_KANAMONO, Code = this.udtComOptionInfo.COM_TAT_KANAMONO_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_KANAMONO, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_NAIOSO_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 8, written back to COM_TAT_NAIOSO_KMK_CD_KBN.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_NAISO, Code = this.udtComOptionInfo.COM_TAT_NAIOSO_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_NAIOSO_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_NAISO, Code = this.udtComOptionInfo.COM_TAT_NAIOSO_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_NAISO, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_TAT_SONOTA_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 9, the last row built from a COM_TAT_ field.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_SONOTA, Code = this.udtComOptionInfo.COM_TAT_SONOTA_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_TAT_SONOTA_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_SONOTA, Code = this.udtComOptionInfo.COM_TAT_SONOTA_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_TATEGU_SONOTA, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 10, the first of the two rows labelled with TXT_MOKUZAI_ texts.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_HONTAI, Code = this.udtComOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_HONTAI, Code = this.udtComOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_HONTAI, Code = null, Name = "" });
                    }

                    //科目名情報に取得する値があるかどうか判断する。
                    if (null != this.udtComOptionInfo.COM_MOK_TOSO_KMK_CD_KBN)
                    {
                        //科目名情報が取得できた時、科目名称を取得する
                        if (kamokuNmInf != null)
                        {
                            // Row 11, the last row; CommitData has no index beyond 11.
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_TOSO, Code = this.udtComOptionInfo.COM_MOK_TOSO_KMK_CD_KBN.Value, Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(udtComOptionInfo.COM_MOK_TOSO_KMK_CD_KBN)).Select(A => A.KAMOKU_NM).FirstOrDefault() });
                        }
                        else
                        {
                            //科目名称を設定しない
                            kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_TOSO, Code = this.udtComOptionInfo.COM_MOK_TOSO_KMK_CD_KBN.Value, Name = "" });
                        }
                    }
                    else
                    {
                        //科目名称を設定しない
                        kenchikuMokuzai.Add(new VmKenchikuMokuzaiInitialInf() { Item = Display.TXT_MOKUZAI_TOSO, Code = null, Name = "" });
                    }
                    // Set only here, after both ReadDBName calls returned data and both grid
                    // collections were built.
                    retVal = true;
                }
            }
            // false means a message was already shown and Execute must release the lock; true
            // means every field setDataContext binds is set.
            return retVal;
        }

        /// <summary>
        /// [解説]　データコンテキストを指定する。
        ///
        /// [引数]　なし
        /// [戻値]　なし
        /// </summary>
        private void setDataContext()
        {
            // setDataContext must run only after GetDynamicData returned true, since it binds the
            // fields that method fills. option and both lists share udtComOptionInfo as
            // DataContext, so edits made through them change the record that CommitData later
            // sends.
            option.DataContext = udtComOptionInfo;
            ListMeishou.DataContext = udtComOptionInfo;
            ListShiage.DataContext = udtComOptionInfo;

            // These collections supply the choices. closeChk and CheckItems treat a SelectedIndex
            // of -1 in either list as nothing chosen.
            ListMeishou.ItemsSource = shiageName;
            ListShiage.ItemsSource = shiageList;

            // The grids are bound to the live collections. This lets the CellChanged handlers
            // rewrite Name on the row objects and lets CommitData read the edited codes from the
            // grid records.
            meishouEditorXamDataGrid.DataSource = kamokuList;
            kamokuEditorXamDataGrid.DataSource = kenchikuMokuzai;
            // showOptionRadios runs last, after every binding above is in place.
            showOptionRadios();
        }

        /// <summary>
        /// [解説]　OKボタン押下時に設定と表示項目チェックを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OkExecute(object sender, RoutedEventArgs e)
        {
            // CheckItems validates only the selected tab and shows its own message on failure, so
            // a failed check simply leaves the window open.
            bool flag;

            //-----処理開始-----

            flag = CheckItems();
            if (true.Equals(flag))
            {
                // 入力値が正常であればDB格納(OK)    
                this.IsEnabled = false;
                // The window is disabled around the awaited write so that OK cannot start a second
                // commit while the request is pending. It is re-enabled whatever the result; on
                // failure CommitData has shown its message and the window stays open.
                flag = await this.CommitData();
                //画面を有効に戻す
                this.IsEnabled = true;
                // Close raises Closing, where closeChk runs and the lock is released.
                if (true.Equals(flag))
                {
                    //入力値が正常であればオプション設定画面を閉じる
                    this.Close();
                }
            }
        }

        /// <summary>
        /// [解説]　キャンセルボタン押下時にオプション設定画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Cancel also goes through KXamRibbonWindow_Closing, so it releases the lock unless
            // closeChk keeps the window open.
            this.Close();
        }

        /// <summary>
        /// タブ選択変更中処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント情報</param>
        private void tabControl_SelectionChanging(object sender, TabItemSelectionChangingEventArgs e)
        {
            //処理中断なしで処理する
            this.onSelectionChanging(e);
        }

        /// <summary>
        /// タブ選択変更中処理
        /// </summary>
        /// <param name="e">イベント情報</param>
        /// <param name="focuser">フォーカス設定用アクション</param>
        private bool onSelectionChanging(TabItemSelectionChangingEventArgs e, Action focuser = null)
        {
            //エラーフラグ
            var ok = false;

            // The check runs inside try so that the finally block settles the tab selection and
            // focus for both return paths. The flag ok is set to true only when CheckItems fails,
            // so inside finally a true value means the new tab is not selected.
            try
            {
                //入力チェック
                if (false == this.CheckItems())
                {
                    // Marks the failure for the finally block before returning.
                    ok = true;

                    //失敗時戻り値
                    return false;
                }

                // The check passed; finally then selects e.NewTabItem.
                return true;
            }
            finally
            {
                // On failure the new tab is not selected, and focus is only repaired for
                // keyboard-driven changes. On success the new tab is selected explicitly. Focus is
                // then deferred to the focuser if one was given; otherwise to the new tab for
                // keyboard changes, or else to the first focusable element of the selected
                // content.
                if (ok)//エラーなら 
                {
                    //タブ変更の理由がキーボードによる場合、フォーカスが移動できているか否かを識別しフォーカス移動にて失敗した場合、
                    //現在のアイテムを選択状態にする
                    if (e.IsKeyboardReason)
                    {
                        //現在のフォーカスを決定する
                        var focused = Keyboard.FocusedElement;

                        // The focus repair is queued at SystemIdle priority, so it runs after
                        // pending input and layout work. The comparison with the element captured
                        // above then sees where focus finally landed after the message box and the
                        // key handling.
                        this.tabControl.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            //フォーカスがこのコントロールの外に移っている
                            if (false == this.tabControl.IsKeyboardFocusWithin)
                            {
                                // Focus has left the tab control, so it returns to the tab that
                                // stays selected.
                                e.OldTabItem.Focus();
                            }
                            else
                            {
                                //フォーカスがこのコントロール内にあり、
                                //なおかつ現在フォーカスを持っているコントロールが変化している
                                if (null != focused && focused != Keyboard.FocusedElement)
                                {
                                    //フォーカスを再設定する
                                    focused.Focus();
                                }
                            }
                        }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                    }
                }
                else //エラーなしなら 
                {
                    //タブアイテムを変更する
                    this.tabControl.SelectedItem = e.NewTabItem;

                    //フォーカス設定を遅延させる
                    this.tabControl.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        //外部指定のフォーカス設定があるか否か
                        if (null != focuser)
                        {
                            //指定されたアクション発行
                            focuser();
                        }
                        else if (e.IsKeyboardReason)
                        {   //タブ変更の理由がキーボードによるものだったのか否か
                            //変更先タブアイテムを選択状態とする
                            e.NewTabItem.Focus();
                        }
                        else
                        {   //上記以外
                            //最初のフォーカスにつく子要素にフォーカスを設定する
                            this.tabControl.FocusToSelectedContentTop();
                        }
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
        }

        /// <summary>
        /// セルが変更されたことを通知する
        /// </summary>
        /// <param name="sender">イベントを発行したオブジェクト</param>
        /// <param name="e">イベント発行情報</param>
        private void meishouEditorXamDataGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
            //編集中の値をリストに反映する
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
            // The edited value is committed to the record first, so the row's Code is current.
            // Every row's name is then recomputed, not just the edited one. A row with a code
            // takes the first matching KAMOKU_NM (null if none matches, blank if kamokuNmInf is
            // null); a row without a code gets a blank name. For example, entering 12 shows the
            // name of kamoku 12.
            foreach (var item in this.kamokuList)
            {
                //加工コードの値があるかどうかチェックする
                if (item.Code != null)
                {
                    //科目名情報が取得できた時、科目名称を取得する
                    if (kamokuNmInf != null)
                    {
                        // The lookup uses the same Equals comparison that GetDynamicData uses, so
                        // names match what was shown at load time.
                        item.Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(item.Code)).Select(A => A.KAMOKU_NM).FirstOrDefault();
                    }
                    else
                    {
                        //科目名称を設定しない
                        item.Name = "";
                    }
                    // continue skips the blank-name assignment meant for rows without a code.
                    continue;
                }
                //科目名称を設定しない
                item.Name = "";
            }
        }

        /// <summary>
        /// セルが変更されたことを通知する
        /// </summary>
        /// <param name="sender">イベントを発行したオブジェクト</param>
        /// <param name="e">イベント発行情報</param>
        private void kamokuEditorXamDataGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
            //編集中の値をリストに反映する
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
            // Same recomputation over all twelve kenchikuMokuzai rows after the edited cell value
            // is pushed into its record.
            foreach (var item in kenchikuMokuzai)
            {
                //建築木材材工情報のコードの値があるかどうかチェックする
                if (item.Code != null)
                {
                    //科目名情報が取得できた時、科目名称を取得する
                    if (kamokuNmInf != null)
                    {
                        // A code with no matching kamoku entry leaves Name null rather than blank.
                        item.Name = kamokuNmInf.Where(A => A.KAMOKU_CD_KBN.Equals(item.Code)).Select(A => A.KAMOKU_NM).FirstOrDefault();
                    }
                    else
                    {
                        //科目名称を設定しない
                        item.Name = "";
                    }
                    // Rows with a code never reach the blank-name assignment below.
                    continue;
                }
                //科目名称を設定しない
                item.Name = "";
            }
        }

        #region ウィンドウを閉じる処理
        /// <summary>
        /// [解説]　ウィンドウを閉じる時に排他を解除する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            //構築木材初期値マスタ排他制御
            UdtHaitaStatus udtKenchikuHaita;

            //オプション設定画面を閉じるかのチェック
            if (closeChk())
            {
                //構築木材初期値マスタ排他制御
                udtKenchikuHaita =
                    await ExclusionUtility.ExclusionControl
                            (DObjClientUserInfo.Instance.SelectedBuken == null ?
                            FnCommonConstant.EXCUSION_KBN.N0400_K_FN_OPTION_SETTING_KANKYO :
                            FnCommonConstant.EXCUSION_KBN.N2300_K_FN_OPTION_SETTING_BUKEN,
                            DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                            DObjClientUserInfo.Instance.SelectedBuken == null ?
                            null :
                            DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                            FnCommonConstant.LOCK_KBN.EDIT_UNLOCK);
            }
            else
            {
                //オプション設定画面を閉じない
                e.Cancel = true;
            }
        }

        /// <summary>
        /// オプション設定画面クローズ前のチェック
        /// </summary>
        /// <returns>選択基準がない状態で「OK」で閉じる時にメッセージ表示後のフラグ　true->画面を閉じる　false->画面を開く</returns>
        private bool closeChk()
        {
            //戻り値判定フラグ
            bool retVal = true;

            // Only the master environment tab is checked here; on any other tab the window always
            // closes. OK reaches Close only after CheckItems, which on this tab already rejects
            // SelectedIndex -1. These prompts therefore appear mainly when closing by Cancel or by
            // the window's close button.
            if (this.tabControl.SelectedItem == TabMasterEnvironment)
            {
                // ListMeishou is checked first. When it has no selection, ListShiage is not
                // examined, so at most one prompt appears.
                if (ListMeishou.SelectedIndex == -1)
                {
                    //画面を閉じてもよいか確認メッセージを表示
                    if (MessageBoxResult.OK != MessageBox.Show(this, Resource.Message.EW020_005,
                                                 Display.WIN_W020_001, MessageBoxButton.OKCancel,
                                                 MessageBoxImage.Exclamation))
                    {
                        // Choosing Cancel in the prompt keeps the window open, because Closing
                        // sets e.Cancel, and moves focus to the empty list.
                        ListMeishou.Focus();//項目にフォーカスをあてる
                        retVal = false;
                    }
                }
                else if (ListShiage.SelectedIndex == -1)
                {
                    //未選択メッセージ処理
                    if (MessageBoxResult.OK != MessageBox.Show(this, Resource.Message.EW020_006,
                                                  Display.WIN_W020_001, MessageBoxButton.OKCancel,
                                                  MessageBoxImage.Exclamation))
                    {
                        // Same handling for the second list when the first one has a selection.
                        ListShiage.Focus();//項目にフォーカスをあてる
                        retVal = false;
                    }
                }
            }
            // true lets Closing release the lock; false cancels the close and the lock stays held.
            return retVal;
        }
        #endregion

        #region データベース処理
        /// <summary>
        /// [解説]　オプション設定情報を更新する。
        /// </summary>        
        private async Task<bool> CommitData()
        {
            readOptionRadios();

            //-----ローカル変数の宣言-----

            //非同期通信を行うクラスのインスタンスを取得
            var httpClient = KHttpClient.Instance;

            //レスポンス結果格納変数
            HttpResponseMessage responseMsg;

            //レスポンスステータス値
            string resStatus;

            //オプション設定更新情報
            WsMstComOptionInf mstOptionInf;

            //戻り値格納変数
            bool retVal;

            //-----処理開始-----
            retVal = false;

            //非同期通信のインスタンスを取得
            httpClient = KHttpClient.Instance;

            //オプション設定更新を行うクラスのインスタンスを生成
            mstOptionInf = new WsMstComOptionInf();
            // The connection, user name and buken name come from bukenBase, built in
            // GetDynamicData, so the write goes to the same target the options were read from.
            // SHORI_KBN is then set to 9 without a selected buken and to 10 with one.
            mstOptionInf.DBConnection = bukenBase.DBConnection;
            mstOptionInf.SystemUserName = bukenBase.SystemUserName;
            mstOptionInf.BukenName = bukenBase.BukenName;

            //処理区分値にDB反映の値を格納する
            if (DObjClientUserInfo.Instance.SelectedBuken == null)
            {
                //物件情報がnullの場合、「９」環境を選択
                mstOptionInf.SHORI_KBN = 9;
            }
            else
            {
                //物件情報がnull以外の場合、「１０」物件を選択
                mstOptionInf.SHORI_KBN = 10;
            }

            //コード値にコードの値を格納する
            //加工区分コード
            foreach (DataRecord dataRecord in meishouEditorXamDataGrid.FieldLayouts[0].DataPresenter.Records)
            {
                // Only the record with DataItemIndex 0 is read. kamokuList was built with exactly
                // one row, so this copies its code back into COM_SHIAGE_LANDANIA_KMK_CD_KBN. The
                // value comes from the grid record's Code cell.
                if (dataRecord.Cells["Code"].Record.DataItemIndex == 0)
                {
                    // toNullableInt keeps an empty cell as null; a cell value of 15 becomes 15.
                    udtComOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                }
            }

            //科目コード情報のコード値格納
            foreach (DataRecord dataRecord in kamokuEditorXamDataGrid.FieldLayouts[0].DataPresenter.Records)
            {
                // Each grid record is routed by its DataItemIndex, its position in
                // kenchikuMokuzai, to the field that GetDynamicData read for that row. For
                // example, DataItemIndex 4 is the row built from COM_TAT_GARASU_KMK_CD_KBN and is
                // written back there. Each continue stops after the matching assignment, and an
                // index outside 0–11 assigns nothing.
                if (dataRecord.Cells["Code"].Record.DataItemIndex == 0)
                {
                    udtComOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                // Index 1 is the first of the two indented rows.
                if (1 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1 = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (2 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_2 = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                // Index 3 writes back COM_TAT_TOSO_KMK_CD_KBN, the field that filled row 3.
                if (3 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_TOSO_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (4 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_GARASU_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (5 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_MORUTARU_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (6 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_CAULKING_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (7 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_KANAMONO_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (8 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_NAIOSO_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (9 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_TAT_SONOTA_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                // Indices 10 and 11 are the two rows labelled with TXT_MOKUZAI_ texts, the last
                // two added in GetDynamicData.
                if (10 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
                if (11 == dataRecord.Cells["Code"].Record.DataItemIndex)
                {
                    udtComOptionInfo.COM_MOK_TOSO_KMK_CD_KBN = toNullableInt(dataRecord.Cells["Code"].Value);
                    continue;
                }
            }

            // The edited record itself is attached to the request. This includes whatever the
            // bound controls changed and the codes copied from the grids above.
            mstOptionInf.MstComOptionInf = udtComOptionInfo;

            //オプション設定情報更新用の非同期通信を実行
            responseMsg = await httpClient.SendAbsoluteRequestAsync<WsMstComOptionInf>("W020_SettingOption.svc/WriteMstComOptionInf", mstOptionInf);

            //通信に成功した場合、戻り値に格納
            resStatus = ServiceUtility.GetStatus(responseMsg);

            //通信に失敗した場合に、処理を中断
            if (resStatus.ToEnum<ServiceStatusConstant.W020_SETTING_OPTION>() == ServiceStatusConstant.W020_SETTING_OPTION.CONTACT_ERROR)
            {
                //エラーメッセージを表示
                MessageBox.Show(Message.EZ999_004, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //処理を中断
                retVal = false;
            }
            else
            {
                //正常終了
                retVal = true;
            } 
            // Only CONTACT_ERROR counts as failure. Any other status returns true and lets
            // OkExecute close the window.
            return retVal;
        }
        #endregion

        /// <summary>
        /// セル値を数値に変換する（未設定の場合はnull）
        /// </summary>
        private static int? toNullableInt(object value)
        {
            // A null cell gives null; anything else is parsed from its string form, so a boxed 15
            // becomes "15" and then 15. int.Parse throws FormatException for non-numeric text and
            // OverflowException for values outside the int range.
            return null == value ? (int?)null : int.Parse(value.ToString());
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>true：チェックOK false：チェックNG</returns>
        private bool CheckItems()
        {
            //入力チェック
            var masked = Keyboard.FocusedElement as Infragistics.Controls.Editors.Primitives.MaskedInputTextBox;

            //フォーカス中のテキストボックスの値をソースに反映する
            if (null == masked)
            {
                // When focus is in a plain TextBox, its Text binding is pushed to the source now,
                // because a TextBox Text binding by default updates only on lost focus. Without
                // this, a value typed just before pressing OK or switching tabs could be checked
                // and saved stale. MaskedInputTextBox elements are left as they are.
                var globaltextBox = Keyboard.FocusedElement as TextBox;
                if (!(Keyboard.FocusedElement is Infragistics.Controls.Editors.Primitives.MaskedInputTextBox)
                    && null != globaltextBox)
                {
                    //現在属性のソースを更新する
                    var exp = globaltextBox.GetBindingExpression(TextBox.TextProperty);
                    // A TextBox without a Text binding has no expression, so there is nothing to
                    // push.
                    if (null != exp)
                    {
                        exp.UpdateSource();
                    }
                }
            }

            // Only the selected tab's inputs are checked; other tabs are checked when they are
            // selected, through onSelectionChanging. On the code tab the shiage initial value is
            // checked only when COM_SHIAGE_AUTO_FLG is true. It is first uppercased and written
            // back into the record, then must be non-empty and lie between "1" and "YZZZZZZZZZ" by
            // string comparison.
            if (tabControl.SelectedItem == TabCode)
            {
                //仕上表課名情報
                if (true == udtComOptionInfo.COM_SHIAGE_AUTO_FLG)
                {
                    //大文字に変換
                    string softCode = udtComOptionInfo.COM_SHIAGE_INIT = udtComOptionInfo.COM_SHIAGE_INIT.ToUpper();
                    //初期値が空または1～YZZZZZZZZZ以外の場合はエラー
                    if (string.IsNullOrEmpty(softCode) || softCode.CompareTo("1") < 0 || softCode.CompareTo("YZZZZZZZZZ") > 0)
                    {
                        // Reached for an empty value or one that sorts outside the range; for
                        // example, "ZA" fails because it sorts after "YZZZZZZZZZ". Focus moves to
                        // autoSetNumberText1 through the dispatcher, so it happens after the
                        // message box has closed.
                        MessageBox.Show(this, Message.EW020_001, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, (Action)(() => autoSetNumberText1.Focus()));
                        return false;
                    }
                }
                //部屋NO情報
                if (true == udtComOptionInfo.COM_HEYANO_AUTO_FLG)
                {
                    // With COM_HEYANO_AUTO_FLG true, the initial room number must be set and lie
                    // within 1–8999 inclusive; null, 0 and 9000 all fail.
                    if (null == udtComOptionInfo.COM_HEYANO_INIT || 1 > udtComOptionInfo.COM_HEYANO_INIT || 8999 < udtComOptionInfo.COM_HEYANO_INIT)
                    {
                        MessageBox.Show(this, Message.EW020_002, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // The focus change is deferred, as for the shiage value, so the input box
                        // gets focus after the message closes.
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, (Action)(() => autoSetNumberText2.Focus()));
                        return false;
                    }
                }
            }
            //名称マスタ
            else if (tabControl.SelectedItem == TabMeishouMaster)
            {
                // On the name master tab every kamokuList row must have a code other than null and
                // 0. The message is formatted with the label text of the setting, and the first
                // grid record whose Code cell is null or 0 is made the active cell.
                if (kamokuList != null)
                {
                    foreach (VmCodeNamePair<int?, string> code in kamokuList)
                    {
                        if (null == code.Code || 0 == code.Code)
                        {
                            MessageBox.Show(string.Format(Resource.Message.EWS020_003, Display.TXT_SETEI_SHIAGE_MASTER_SANSHO_INITIAL), Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            foreach (DataRecord dataRecord in meishouEditorXamDataGrid.FieldLayouts[0].DataPresenter.Records)
                            {
                                // The cell value is cast to int here, so any non-null Code value
                                // must be a boxed int.
                                if (null == dataRecord.Cells["Code"].Value || 0 == (int)dataRecord.Cells["Code"].Value)
                                {
                                    dataRecord.Cells["Code"].IsActive = true;
                                    break;
                                }
                            }
                            // The first failing row ends the check, so only one message is shown.
                            return false;
                        }
                    }
                }
            }
            //科目項目名タブ情報
            else if (tabControl.SelectedItem == TabKamoku)
            {
                // The same rule applies to the twelve kenchikuMokuzai rows. The first row with a
                // missing or 0 code stops the check, so one message appears however many rows are
                // empty.
                if (kenchikuMokuzai != null)
                {
                    foreach (VmKenchikuMokuzaiInitialInf code in kenchikuMokuzai)
                    {
                        if (null == code.Code || 0 == code.Code)
                        {
                            MessageBox.Show(string.Format(Resource.Message.EWS020_003, Display.TXT_SETEI_TATEGU_MOKUZAI_KAMOKU_INITIAL), Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            foreach (DataRecord dataRecord in kamokuEditorXamDataGrid.FieldLayouts[0].DataPresenter.Records)
                            {
                                // The record scan uses the same null-or-0 test, so the active cell
                                // lands on the first offending row in grid order.
                                if (null == dataRecord.Cells["Code"].Value || 0 == (int)dataRecord.Cells["Code"].Value)
                                {
                                    dataRecord.Cells["Code"].IsActive = true;
                                    break;
                                }
                            }
                            return false;
                        }
                    }
                }
            }
            //マスタ環境
            else if (tabControl.SelectedItem == TabMasterEnvironment)
            {
                // On the master environment tab both lists need a selection and are checked in
                // order. Unlike closeChk, this offers no choice to continue.
                if (ListMeishou.SelectedIndex == -1)
                {
                    MessageBox.Show(this, Message.EW020_003, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, (Action)(() => ListMeishou.Focus()));
                    return false;
                }
                else if (ListShiage.SelectedIndex == -1)
                {
                    MessageBox.Show(this, Message.EW020_004, Display.WIN_W020_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, (Action)(() => ListShiage.Focus()));
                    return false;
                }
            }

            // Tabs with no rule here, such as TabErrorDisplay, always pass.
            return true;
        }
        #endregion
    }
}
