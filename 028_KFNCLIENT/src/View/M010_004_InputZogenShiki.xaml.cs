using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls;
using ItemEditorUtility = K_FN_CLIENT.Utility.ItemEditorUtility;

namespace K_FN_CLIENT.View
{
    #region ヘッダ

    /*============================================================

         機 能：増減式設定画面
         説 明：内外装仕上げ表

    ============================================================*/

    #endregion ヘッダ

    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region コントロール


        #endregion

        #region 属性

        /// <summary>
        /// 部位集計縦情報
        /// </summary>
        private IList<UdtBuiShukeiTateInf> uTateList;

        /// <summary>
        /// 部位集計横情報
        /// </summary>
        private IList<UdtBuiShukeiYokoInf> uYokoList;

        /// <summary>
        /// 部位別部屋リスト
        /// </summary>
        private IEnumerable<VmBuibetsuHeyaList> equalD1YokoList;

        /// <summary>
        /// 部位別仕上げリスト
        /// </summary>
        private VmBuibetsuShiageList shiageListInf;

        /// <summary>
        /// 共通オプション
        /// </summary>
        private UdtMstComOptionInf comOption;

        /// <summary>
        /// 増減式設定画面データ
        /// </summary>
        private VmInputZogenShiki vmInputZogenShiki { get; set; }

        /// <summary>
        /// 取得キー
        /// </summary>
        private WsZogenShikiKey shutokuKey { get; set; }

        /// <summary>
        /// 取得データ
        /// </summary>
        private WsZogenShikiResult shutokuData { get; set; }

        /// <summary>
        /// 部位集計エラーウィンドウ
        /// </summary>
        private M010_005_BuibetsuShukeiErrorDisplay buibetsuError { get; set; }

        /// <summary>
        /// エラー発生フラグ
        /// </summary>
        private bool hasError { get; set; }
   
        /// <summary>
        /// 終了値
        /// </summary>
        private bool exitValue { get; set; }

        /// <summary>
        /// Excel風カーソルのアクションの保管用
        /// </summary>
        private Action<KeyEventArgs> heyaInfoGridHookCellMoveActionKey { get; set; }
        private Action<KeyEventArgs> heyaSizeGridHookCellMoveActionKey { get; set; }

        /// <summary>
        /// 仕上げ拾い情報
        /// </summary>
        private IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInf { get; set; }

        /// <summary>
        /// 形状描画用頂点座標List
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> shotCoordinates { get; set; }

        /// <summary>
        /// 形状情報
        /// </summary>
        private IEnumerable<UdtHeyaKeijoInf> figre { get; set; }

        /// <summary>
        /// メモリ記号情報
        /// </summary>
        private IEnumerable<UdtMemoryBukenInf> memoryFormula { get; set; }

        /// <summary>
        /// 柱の形状のリスト
        /// </summary>
        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtHashiraGataInf> pillarShape { get; set; }

        /// <summary>
        /// 建具本体情報リスト
        /// </summary>
        private IEnumerable<UdtTateguHontaiInf> tateguHontaiList { get; set; }

        /// <summary>
        /// 0：エラーマスタファイル
        /// </summary>
        private static IEnumerable<UdtMstErrInf> mstErrorFile { get; set; }

        /// <summary>
        /// 3：計算オプションマスタ
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> MstCalcOptionInf { get; set; }

        /// <summary>
        /// 18：内外装仕上げ区分
        /// </summary>
        private UdtNaigaiShiageKbnInf naigaiShiageKbn { get; set; }

        /// <summary>
        /// 階構成情報
        /// </summary>
        private IList<UdtBrimenixKoseiInf> brimenixKoseiInf { get; set; }

        #endregion

        #region 定数
        private const Int32 INIT_LINE_COUNT = 100;
        #endregion

        /// <summary>
        /// 増減式設定画面を表示します。
        /// </summary>
        public static async Task<Boolean> Execute(Window owner, WsZogenShikiKey wsZogenShikiKey, UdtNaigaiShiageKbnInf naigaiShiage, IEnumerable<VmBuibetsuHeyaList> equalD1YokoList, VmBuibetsuShiageList shiageListInf)
        {
            // 増減式設定画面初期化

            await initialize();
            // 画面オブジェクト生成
            M010_004_InputZogenShiki inputzogenshiki = new M010_004_InputZogenShiki();
            await KTransactionController.BeginTransactionAsync(async () =>
            {
                //増減式設定画面オブジェクト生成               
                var dataContext = new VmInputZogenShiki
                {
                    ActiveWindow = M010_004_InputZogenShiki.GetShowWindow(owner),
                    BuibetsuShukeiErrorData = await Service.C010_CalcExeService.CreateErrorData(equalD1YokoList),
                    ShiageListInf = shiageListInf,
                    // K-FN.10前回データ更新されているかどうかは試算時かどうかで判別する
                    KFN10UpdateValue = wsZogenShikiKey.KamisanFlag,
                    // K-FN.11前回出力チェック（Ｃ列０桁以外に値が入っているかどうかで初期値の変動判定を行う）
                    PreviousOutPutValue = true,
                    //面積_割り切り_出力_Ｄ１第２位＋０桁
                    MensekiD1Shumatsu2Zero = Entity.MensekiD1Shumatsu2zero,
                    //面積_割り切り_出力_Ｄ１第２位＋１桁
                    MensekiD1Shumatsu2One = Entity.MensekiD1Shumatsu2one,
                    //面積_割り切り_出力_Ｄ１部位＋０桁
                    MensekiD1BuiZero = Entity.MensekiD1Buizero,
                    //面積_割り切り_出力_Ｄ１部位＋１桁
                    MensekiD1BuiOne = Entity.MensekiD1Buione,
                    //面積_割り切り_出力_Ｄ２部位＋０桁
                    MensekiD2BuiZero = Entity.MensekiD2Buizero,
                    //面積_割り切り_出力_Ｄ２部位＋１桁
                    MensekiD2BuiOne = Entity.MensekiD2Buione,
                    //数値_割り切り_出力_復刻＋０桁
                    KohkuTakasaZero = Entity.KohkuTakasazero,
                    //数値_割り切り_出力_復刻＋１桁
                    KohkuTakasaOne = Entity.KohkuTakasaone,
                };

                // 画面データを設定する
                inputzogenshiki.vmInputZogenShiki = dataContext;
                //増減式設定画面パラメータ設定
                await inputzogenshiki.initializeForm(wsZogenShikiKey, naigaiShiage, equalD1YokoList);

                // dataContextを置き換える
                ModelBindControlUtil.BindModelToControlReplaceDataContext(ModelBindControlUtil.GetImportResade());
                await dataContext.Refresh();
                //クリップデータ更新
                dataContext.ClipBoardState = new ClipBoardState
                {
                    bZogenShiki = new UdtZogenShikiInf[]
                        {
                            new UdtZogenShikiInf
                            {
                                TATE_BUI_KBN = null,
                                BUI_CD = null,
                                GYO_NO = null,
                                MEMO = null,
                                AUTO_ENZAN_NO = null,                                
                                ENZAN_KIGO_SU = null,
                                TENKAI = null,
                                YOSEKI = null,
                                JOSU_CHANGE_FLAG = null,
                                SELECT_FLAG = null
                            }
                        },
                    bMemoryKigo = new UdtMemoryBukenInf[]
                        {
                            new UdtMemoryBukenInf
                            {
                                HYOKA_KAMOKU_NO = null,
                                FUNC_NM = null,
                                ENZANSHI_DESCRIPTION = null,
                                SELECT_FLAG = null
                            }
                        },
                    bCopyItemList = Entity.bInputZogenShikiItems,
                    IBaseSanshouMode = Entity.IBaseSanshouMode
                };
                //金額桁数確認メッセージ判定フラグ 
                dataContext.OpenDigitCommaMessageFlag = true;
                // 計算オプション取得
                dataContext.CalculationOption = await WS010_MstCalcOptionAccessor.GetRecAsync();

                inputzogenshiki.vmInputZogenShiki = await WS010_MstCalcOptionAccessor.SetHyojiSokuteKbn(owner, inputzogenshiki.vmInputZogenShiki);

                //階構成取得
                dataContext.BrimenixKoseiInfList = await WS010_BrimenixKoseiKanriAccessor.GetRecAsync((int?)null);
            });
            // 画面オブジェクト表示
            inputzogenshiki.ShowDialog();

            //金額桁数確認メッセージ判定フラグ
            inputzogenshiki.vmInputZogenShiki.OpenDigitCommaMessageFlag = false;

            // リトライ回数が３回未満か
            return inputzogenshiki.exitValue && (inputzogenshiki.vmInputZogenShiki.RetryCount < 3);
        }

        /// <summary>
        /// 仕上げリストの表示データを作成します。
        /// </summary>
        private void createShiagListData()
        {
            vmInputZogenShiki.ShiageListInf.ShiageCode = ItemEditorUtility.TrimAndZeroSuppress(vmInputZogenShiki.ShiageListInf.ShuShiageInf.SHIAGE_CD);
            vmInputZogenShiki.ShiageListInf.Bui = vmInputZogenShiki.ShiageListInf.ShuShiageInf.BUI_NM;
            vmInputZogenShiki.ShiageListInf.TANI_CD = vmInputZogenShiki.ShiageListInf.ShuShiageInf.TANI_NM;
            ListPanel.DataContext = vmInputZogenShiki.ShiageListInf;
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private M010_004_InputZogenShiki()
        {
            this.InitializeComponent();
            this.initializeDataContext();
            this.settingComponent();
        }

        /// <summary>
        /// DataContextを初期化します。
        /// </summary>
        private void initializeDataContext()
        {
            vmInputZogenShiki = (VmInputZogenShiki)this.DataContext;
            vmInputZogenShiki.ToGoNextControlCommand = new RelayCommand()
            {
                ExecuteHandler = this.ToGoNextControlCommand_Execute,
                CanExecuteHandler = null,
            };
            vmInputZogenShiki.EditCommandInsertRows = new RelayCommand()
            {
                ExecuteHandler = this.EditCommandInsertRows_Execute,
                CanExecuteHandler = this.EditCommandInsertRows_CanExecute,
            };
            vmInputZogenShiki.EditCommandDeleteRows = new RelayCommand()
            {
                ExecuteHandler = this.EditCommandDeleteRows_Execute,
                CanExecuteHandler = this.EditCommandDeleteRows_CanExecute,
            };

            vmInputZogenShiki.HeyaCellBackground = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xc0));
            vmInputZogenShiki.ReadOnlyCellBackground = new SolidColorBrush(Color.FromRgb(0xd8, 0xd8, 0xd8));
            vmInputZogenShiki.EditableCellBackground = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
        }

        /// <summary>
        /// コントロールの設定を行います。
        /// </summary>
        private void settingComponent()
        {
            this.heyaInfoGrid.SettingDefaultProperties();
            this.heyaInfoGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;
            this.heyaInfoGrid.FieldSettings.AllowEdit = false;
            this.heyaInfoGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            this.heyaInfoGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_NONE;

            this.heyaInfoGridHookCellMoveActionKey = this.heyaInfoGrid.HookCellMoveActionKey;
            this.heyaInfoGrid.HookCellMoveActionKey = null;

            this.heyaSizeGrid.SettingDefaultProperties();
            this.heyaSizeGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;
            this.heyaSizeGrid.FieldSettings.AllowEdit = false;
            this.heyaSizeGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            this.heyaSizeGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_NONE;

            this.heyaSizeGridHookCellMoveActionKey = this.heyaSizeGrid.HookCellMoveActionKey;
            this.heyaSizeGrid.HookCellMoveActionKey = null;

            this.zogenShikiGrid.SettingDefaultProperties();
            this.zogenShikiGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            this.zogenShikiGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_DATA_ONLY;
            this.zogenShikiGrid.HookPasteActionKey = null;
            this.zogenShikiGrid.HookNextFocusActionKey = null;
            this.zogenShikiGrid.HookCellNextActionKey = null;
            this.zogenShikiGrid.HookCellMoveActionKey = null;
            this.zogenShikiGrid.RecordContainerGenerationMode = Infragistics.Windows.Controls.ItemContainerGenerationMode.Virtualize;
        }

        #endregion

        /// <summary>
        /// 画面ラベルを設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_M010_004;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;
            this.calculation.Content = Display.BTN_KEISAN;

            // 部屋情報グリッド
            this.heyaInfoGridField_BrimenixMidashi.Label = Display.TXT_BRIMENIX;
            this.heyaInfoGridField_BrimenixCdS.Label = Display.TXT_KAKO_S + "\n";
            this.heyaInfoGridField_BrimenixCdE.Label = Display.TXT_KAKO_E + "\n";
            this.heyaInfoGridField_TypeMidashi.Label = Display.TXT_TYPE;
            this.heyaInfoGridField_TypeCd.Label = "\n";
            this.heyaInfoGridField_HeyaNo.Label = Display.TXT_HEYA_NO;
            this.heyaInfoGridField_HeyaNm.Label = Display.TXT_HEYA_MEISHO;
            this.heyaInfoGridField_Kasho.Label = Display.TXT_KASHO;

            // 増減式グリッド
            this.zogenShikiGridField_Memo.Label = Display.TXT_MEMO;
            this.zogenShikiGridField_AutoEnzanNo.Label = Display.TXT_JIDO_1;
            this.zogenShikiGridField_ZogenShiki.Label = Display.TXT_ZOGEN_SHIKI;
            this.memoryKigoGridField_MemoryKigo.Label = Display.TXT_MEMORY_KIGO;
            this.zogenShikiGridField_MinusBuiNm.Label = Display.TXT_MINUS_BUI;
            this.zogenShikiGridField_MinusShiageCd.Label = Display.TXT_MINUS_SHIAGE;
            this.zogenShikiGridField_GyoKei.Label = Display.TXT_LINE_KEI;
            this.zogenShikiGridField_MinusShiageKei.Label = Display.TXT_MINUS_SHIAGE_KEI;
            this.zogenShikiGridField_ShiageKei.Label = Display.TXT_KEI;

            // メニュー
            this.zogenShikiGridMenuInsertRows.Header = Display.MENU_INS_LINE;
            this.zogenShikiGridMenuDeleteRows.Header = Display.MENU_DEL_LINE;

            // コンボ見出し用テキスト
            this.vmInputZogenShiki.ComboTitleCode = Display.TXT_COMBOTITLE_CODE;
            this.vmInputZogenShiki.ComboTitleEnzanShiki = Display.TXT_COMBOTITLE_ENZAN_SHIKI;

            this.shiageList.Content = Display.TXT_SHIAGELIST;
            this.tani.Content = Display.TXT_TANI;
            this.basho.Content = Display.TXT_BASHO;
            this.shiage.Text = Display.TXT_SHIAGE;
            this.kikaku.Text = Display.TXT_KIKAKU;

            // 参照モード表示
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            await KTransactionController.TransactionWindowOpenAsync(async () =>
            {
                //今いる階の部屋別情報取得
                vmInputZogenShiki.HeyaInfoCollection = K_FN_CLIENT.Utility.ItemEditorUtility.FilterBuibetsuHeyaList(
                                        vmInputZogenShiki.EqualD1YokoList,
                                        vmInputZogenShiki.ZogenShikiConditioninf.BRIMENIX_CD,
                                        vmInputZogenShiki.ZogenShikiConditioninf.TYPE_CD);

                //壁仕上げ表で使用するため
                vmInputZogenShiki.HeyaInfoCollection.ForEach(item => item.BRIMENIX_CD = vmInputZogenShiki.ZogenShikiConditioninf.BRIMENIX_CD);

                //建具本体情報のスケルトンを作成
                this.tateguHontaiList = this.blendTateguHontaiSkeleton();

                // リモートから部位集計情報を取得する
                vmInputZogenShiki.BuibetsuShukeiResult = await Service.C010_CalcExeService.CreateBuiData(this.vmInputZogenShiki.ZogenShikiConditioninf.BRIMENIX_CD,
                                                                                                          this.vmInputZogenShiki.ZogenShikiConditioninf.TYPE_CD,
                                                                                                          this.vmInputZogenShiki.ZogenShikiConditioninf.SHIAGE_CD,
                                                                                                          vmInputZogenShiki.HeyaInfoCollection,
                                                                                                          this.vmInputZogenShiki.EqualD1YokoList,
                                                                                                          this.shiageLandaniaInf,
                                                                                                          this.uTateList,
                                                                                                          this.uYokoList,
                                                                                                          this.tateguHontaiList,
                                                                                                          vmInputZogenShiki.BrimenixKenInfoCollection,
                                                                                                          vmInputZogenShiki.ZogenShikiConditioninf.SHIAGE_TEIGI);

                // 仕上げ表の情報を更新する
                vmInputZogenShiki.BuibetsuShukeiResult = this.updateShiageHiroiterm(vmInputZogenShiki.BuibetsuShukeiResult,
                                                                                    this.shiageLandaniaInf,
                                                                                    this.naigaiShiageKbn.NAIGAI_SHIAGE_KBN);


                // リモートから対象壁仕上げコンボ候補を絞り込む
                vmInputZogenShiki.BuibetsuShukeiResult = await Service.C010_CalcExeService.GetShiageGenryoShiageD1(this.vmInputZogenShiki.ShiageListInf.BRIMENIX_CD,
                                                                                                                   this.vmInputZogenShiki.ShiageListInf.TYPE_CD,
                                                                                                                   this.vmInputZogenShiki.ShiageListInf.SHIAGE_CD,
                                                                                                                   vmInputZogenShiki.BuibetsuShukeiResult,
                                                                                                                   this.vmInputZogenShiki.EqualD1YokoList);

                //計算条件設定区分取得
                vmInputZogenShiki.KeisanJouken = await KS035_AppSettingService.GetPropertyForNetAsync<int>(this.brimenixKoseiInf.Select(y => y.KAISEI_NO).FirstOrDefault(), 1010);
                vmInputZogenShiki.ComboCodeList = await Utility.ItemEditorUtility.CreateStripCodeList(this.vmInputZogenShiki.BuibetsuShukeiResult, MstCalcOptionInf);

                //仕上げ表データ分のグリッド行数を確定（大組対応）
                vmInputZogenShiki.ComboCodeList = ModelBindControlUtil.MergeShiageGenryouCodeList(
                                                            netShiageList: vmInputZogenShiki.BuibetsuShukeiResult.SHIAGE_GENRYO,
                                                            comboCodeList: vmInputZogenShiki.ComboCodeList);

                vmInputZogenShiki.ComboCodeList = convertShiageGenryouList(vmInputZogenShiki.ComboCodeList);

                var comboList = vmInputZogenShiki.ComboCodeList;

                this.setMultiColumnComboDropdownWidth(comboList);

                // 部位集計エラーチェック・段落計算_部位集計情報(部位コードリスト)
                if (vmInputZogenShiki.BuibetsuShukeiErrorData.BuibetsuErrCheck(vmInputZogenShiki.ZogenShikiConditioninf.SHIAGE_CD, true) || vmInputZogenShiki.BuibetsuShukeiErrorData.ErrorList.Count > 0)
                {
                    //エラーウィンドウ表示
                    showError(vmInputZogenShiki.BuibetsuShukeiErrorData.ErrorList);
                    buibetsuError.Close();
                    buibetsuError.Owner = null;
                    //エラー検査処理呼び出し
                    ModelBindControlUtil.checkBuibetsuShukeiErrorData(vmInputZogenShiki.ComboCodeList);
                    if (vmInputZogenShiki.BuibetsuShukeiErrorData.ErrorList.Count <= 0)
                    {
                        vmInputZogenShiki.OkDisable(false);
                    }
                    else
                    {
                        this.hasError = true;
                        vmInputZogenShiki.DispBrimenixKenError();
                        vmInputZogenShiki.OkDisable(true);
                    }
                }
                else
                {
                    vmInputZogenShiki.ErrorCell += ModelBindControlUtil.checkBuibetsuShukeiErrorData(vmInputZogenShiki.ComboCodeList);

                    if (vmInputZogenShiki.ErrorCell > 0)
                    {
                        this.hasError = true;
                        // コンボの赤
                        vmInputZogenShiki.DispBrimenixKenError();
                        vmInputZogenShiki.OkDisable(true);
                    }
                    else
                    {
                        vmInputZogenShiki.OkDisable(false);
                        // コンボの黒
                        vmInputZogenShiki.BrimenixKenInfo = null;
                    }

                    if (exitValue == true && vmInputZogenShiki.ErrorCell <= 0)
                    {
                        var lst = vmInputZogenShiki.ComboCodeList.CodeNameList;
                        var isFind = false;
                        foreach (var item in lst)
                        {
                            if (item.CODE >= 30 && item.CODE < 40)
                            {
                                isFind = true;
                                break;
                            }
                        }
                        // 入隅出隅 警告表示
                        if (isFind)
                        {
                            ModelBindControlUtil.checkBuibetsuShukeiErrorData(vmInputZogenShiki.ComboCodeList);
                            vmInputZogenShiki.DispBrimenixKenError();
                        }
                        if (MstCalcOptionInf.Count() == 0)
                        {
                            vmInputZogenShiki.BuibetsuShukeiErrorData = await Service.C010_CalcExeService.CreateErrorData(null);
                        }
                        if (vmInputZogenShiki.BuibetsuShukeiErrorData.ErrorList.Count <= 0)
                        {

                            base.Close();
                        }
                    }
                }
            }, this.vmInputZogenShiki.ZogenShikiConditioninf, hookWaitGridBrimenixGyo(K_FN_CLIENT.DataObject.SubDataType.WaitGridBrimenixGyo.CreateSetFocusGrid(this.zogenShikiGrid, Int32.MaxValue)));
        }

        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            if (vmInputZogenShiki.Retry == true)
            {
                this.forceExit();
                return;
            }

            // 増減式に未入力がある場合、エラーを表示する
            if (vmInputZogenShiki.ZogenShikiConditioninf.NEW_ZOGEN_SHIKI_ARR == null ||
                vmInputZogenShiki.ZogenShikiConditioninf.NEW_ZOGEN_SHIKI_ARR.Length == 0)
            {
                Messenger messager = new Messenger();
                await messager.PublishErrorMessage(messager, MsgInfo.getMsg(M010_004_InputZogenShiki.mstErrorFile, 3180), Display.MSG_ERROR);
                return;
            }

            // 小組情報確認
            var lst = vmInputZogenShiki.ComboCodeList.CodeNameList;
            var isFind = false;
            foreach(var item in lst)
            {
                if(item.CODE >= 30 && item.CODE < 40)
                {
                    isFind = true;
                    break;
                }
            }
            if (isFind)
            {
                // 入隅出隅 警告表示
                ModelBindControlUtil.checkBuibetsuShukeiErrorData(vmInputZogenShiki.ComboCodeList);
                vmInputZogenShiki.DispBrimenixKenError();
            }

            // エラーがあるときだけ実行
            if (this.hasError == true)
            {
                
                vmInputZogenShiki.RetryCount++;
                string[] bt_no = { "OK", "リトライ" };
                string[] bt_yes = { "OK" };

                // 小組情報確認
                if (isFind)
                {
                    if (await InstantMessageHelper.ShowMessageBoxAsync(3210, "小組情報が存在しないことにより、正しく計算が行われません。部屋形状を直接修正してください。", "警告", bt_no) != "リトライ")
                        this.forceExit();
                    else
                        await Task.Delay(0);
                }else
                    if (vmInputZogenShiki.RetryCount > 3)
                    if (await InstantMessageHelper.ShowMessageBoxAsync(3210, Message.MSG120_RETRY_ERROR, "警告", bt_yes) != "OK")
                        this.forceExit();
                    else
                        await Task.Delay(0);
                return;
            }

            if (vmInputZogenShiki.Edited == true)
            {
                await KTransactionController.TransactionWindowOpenAsync(async () =>
                {
                    //ボタンの活性非活性制御用のフラグをONにする
                    exitValue = true;
                    vmInputZogenShiki.FormulaInputComplete = true;

                    onHeyaEditComplete(false, true);

                    // メッセージ処理のためにAppMain.App.DialogResultをtrueに一度しておく
                    var settingContext = AppMain.App.DialogResult;
                    try
                    {
                        AppMain.App.DialogResult = true;
                        var exitFlag = exitValue;
                        vmInputZogenShiki = await WS010_MstCalcOptionAccessor.MstCalcOption_Display_Msg(vmInputZogenShiki, vmInputZogenShiki.ShiageListInf, ref exitFlag, MstCalcOptionInf, null);
                        exitValue = exitFlag;
                        AppMain.App.DialogResult = exitValue;
                    }
                    finally
                    {
                        // 前に他の子ウィンドウで変更しているかもしれないので、戻す
                        AppMain.App.DialogResult = settingContext;
                    }

                }, this.vmInputZogenShiki.ZogenShikiConditioninf);
            }
            if (exitValue)
            {
                this.DialogResult = true;
            }
            else
            {
                this.Close();
            }
        }

    }
}
