/*
 * Edits ten summary part-code records in a WPF dialog: five slots on each of two sides, keyed by
 * SEQ (0 to 4) and NAIGAI_KBN (1 or 2). On load the window reads the records from the M010 service
 * and flattens them into one display object with separate properties for each side and slot. It
 * checks the radio button that matches each slot's BUGAKARI_BUNBO value and makes the display
 * object the DataContext of BuiShukeiCdMst. On OK, once the user confirms saving, radioBack copies
 * the radio choices back into the display object, SetShukeiBuiCdMst_WriteData rebuilds ten records
 * from it, and UpdateShukeiBuiCdMst posts them to the write endpoint. The display object is the
 * only state carried from load to save, so the save path relies on load having built it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Common.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// M010_002_SyukeiBuiCdMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_002_SyukeiBuiCdMaster : KXamRibbonWindow
    {
        #region コード定義

        // SEQ
        public enum SEQ_NO
        {
            /// <summary>
            /// Slot number within each side: BUI_1 to BUI_5 are the SEQ values 0 to 4.
            /// SetShukeiBuiCdMst_GamenData casts these members to int and compares them with each
            /// record's SEQ to pick one of the five slots.
            /// </summary>
            BUI_1 = 0,
            BUI_2,
            BUI_3,
            BUI_4,
            BUI_5,
        }
        // 算出半径内・外部
        public enum NAIGAI_KBN
        {
            /// <summary>
            /// Side stored in NAIGAI_KBN: GAIBU is 1 and NAIBU is 2. No member has the value 0, so
            /// on load a record with NAIGAI_KBN 0, or any value other than 1 or 2, matches no slot
            /// and is left out of the display object.
            /// </summary>
            GAIBU = 1,
            NAIBU = 2,
        }
        // 算出部位
        public enum BUGAKARI_BUNBO
        {
            /// <summary>
            /// Choice stored in BUGAKARI_BUNBO, numbered 0 to 3. The order is tied to the radio
            /// buttons in every slot: KENCHIKU is Radio1, GAIHEKI Radio2, NOBEYUKA Radio3 and
            /// NOBEYOSEKI Radio4, in both radiocheck and radioBack. Renumbering these members
            /// changes which button stands for which stored value.
            /// </summary>
            KENCHIKU = 0,
            GAIHEKI,
            NOBEYUKA,
            NOBEYOSEKI,
        }

        #endregion
        #region 変数定義

        /// <summary>
        /// Records as returned by getSyukeiBuiCdMst on load. It is null after a failed read, and
        /// the window then closes. Only SetShukeiBuiCdMst_GamenData reads this list; the save path
        /// builds its records from the display object instead.
        /// </summary>
        private IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiData { get; set; }
        /// <summary>
        /// Flattened view of the ten slots, with one set of eight properties per side and slot, for
        /// example SHUKEI_BUI_NM_NAIBU_3. It is created in SetShukeiBuiCdMst_GamenData, set as the
        /// DataContext, has its BUGAKARI_BUNBO properties rewritten by radioBack, and is read field
        /// by field when the write records are built. It stays null if the loaded list was null.
        /// </summary>
        private UdtMstBuiShukeiInf_Disp MstBuiShukeiData_Disp { get; set; }

        #endregion
        #region フラグ

        // DataContextセットフラグ
        private bool isDataContextSetting { get; set; }

        #endregion

        private string windowTitle { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M010_002_SyukeiBuiCdMaster()
        {
            // Creates the controls declared in the XAML. setWindowText, radiocheck and radioBack
            // reach these controls by name.
            InitializeComponent();
        }

        /// <summary>
        /// 画面の表示文言を格納しているリソースから表示言語に応じた
        /// 文言を取得し、各ワークにセットする。
        /// </summary>
        public override void setWindowText()
        {
            // Takes every caption from Resource.Display so the texts follow the display language.
            // The inside and outside halves are filled the same way. Each slot gets a label
            // (TXT_BUI_1 to TXT_BUI_5), two TXT_KARA labels, an empty frame caption and four radio
            // captions in BUGAKARI_BUNBO order.
            Title = Resource.Display.TXT_SHUKEI_BUI_CD;
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;
            NAIBU.Content = Resource.Display.TXT_NAIBU;
            // Frame captions are set to an empty string rather than a resource text, so the frames
            // show no header of their own.
            NAIBU_Frame.Content = "";
            // Each slot has two TXT_KARA labels, one beside each of the two from/to pairs that the
            // display object holds per slot (SHUKEI_BUI_CD_FROM_1/TO_1 and FROM_2/TO_2).
            NAIBU_BUI_1.Content = Resource.Display.TXT_BUI_1;
            NAIBU_BUI_CODE1_KARA1.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_CODE1_KARA2.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_1_Frame.Content = "";
            // Radio1 to Radio4 receive TXT_KENCHIKU_MENSEKI, TXT_GAIHEKI_MENSEKI,
            // TXT_HO_NOBEYUKA_MENSEKI and TXT_NOBE_YOSEKI in this order. This matches
            // BUGAKARI_BUNBO 0 to 3 as used by radiocheck and radioBack, and the same order
            // repeats for all ten slots.
            NAIBU_BUI_1_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            NAIBU_BUI_1_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            NAIBU_BUI_1_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            NAIBU_BUI_1_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            NAIBU_BUI_2.Content = Resource.Display.TXT_BUI_2;
            NAIBU_BUI_CODE2_KARA1.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_CODE2_KARA2.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_2_Frame.Content = "";
            NAIBU_BUI_2_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            NAIBU_BUI_2_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            NAIBU_BUI_2_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            NAIBU_BUI_2_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            NAIBU_BUI_3.Content = Resource.Display.TXT_BUI_3;
            NAIBU_BUI_CODE3_KARA1.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_CODE3_KARA2.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_3_Frame.Content = "";
            NAIBU_BUI_3_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            NAIBU_BUI_3_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            NAIBU_BUI_3_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            NAIBU_BUI_3_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            NAIBU_BUI_4.Content = Resource.Display.TXT_BUI_4;
            NAIBU_BUI_CODE4_KARA1.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_CODE4_KARA2.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_4_Frame.Content = "";
            NAIBU_BUI_4_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            NAIBU_BUI_4_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            NAIBU_BUI_4_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            NAIBU_BUI_4_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            NAIBU_BUI_5.Content = Resource.Display.TXT_BUI_5;
            NAIBU_BUI_CODE5_KARA1.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_CODE5_KARA2.Content = Resource.Display.TXT_KARA;
            NAIBU_BUI_5_Frame.Content = "";
            NAIBU_BUI_5_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            NAIBU_BUI_5_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            NAIBU_BUI_5_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            NAIBU_BUI_5_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            // The outside half follows the inside pattern using the GAIBU_ control names, five
            // slots in the same order.
            GAIBU_Frame.Content = "";
            GAIBU.Content = Resource.Display.TXT_GAIBU;
            GAIBU_BUI_1.Content = Resource.Display.TXT_BUI_1;
            GAIBU_BUI_CODE1_KARA1.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_CODE1_KARA2.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_1_Frame.Content = "";
            GAIBU_BUI_1_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            GAIBU_BUI_1_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            GAIBU_BUI_1_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            GAIBU_BUI_1_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            GAIBU_BUI_2.Content = Resource.Display.TXT_BUI_2;
            GAIBU_BUI_CODE2_KARA1.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_CODE2_KARA2.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_2_Frame.Content = "";
            GAIBU_BUI_2_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            GAIBU_BUI_2_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            GAIBU_BUI_2_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            GAIBU_BUI_2_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            GAIBU_BUI_3.Content = Resource.Display.TXT_BUI_3;
            GAIBU_BUI_CODE3_KARA1.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_CODE3_KARA2.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_3_Frame.Content = "";
            GAIBU_BUI_3_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            GAIBU_BUI_3_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            GAIBU_BUI_3_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            GAIBU_BUI_3_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            GAIBU_BUI_4.Content = Resource.Display.TXT_BUI_4;
            GAIBU_BUI_CODE4_KARA1.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_CODE4_KARA2.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_4_Frame.Content = "";
            GAIBU_BUI_4_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            GAIBU_BUI_4_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            GAIBU_BUI_4_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            GAIBU_BUI_4_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            GAIBU_BUI_5.Content = Resource.Display.TXT_BUI_5;
            GAIBU_BUI_CODE5_KARA1.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_CODE5_KARA2.Content = Resource.Display.TXT_KARA;
            GAIBU_BUI_5_Frame.Content = "";
            GAIBU_BUI_5_Radio1.Content = Resource.Display.TXT_KENCHIKU_MENSEKI;
            GAIBU_BUI_5_Radio2.Content = Resource.Display.TXT_GAIHEKI_MENSEKI;
            GAIBU_BUI_5_Radio3.Content = Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            GAIBU_BUI_5_Radio4.Content = Resource.Display.TXT_NOBE_YOSEKI;
            
        }

        #region 画面loadイベント

        /// <summary>
        /// Load handler. It awaits the record read and, on a null result, shows EZ999_011 and
        /// closes before any control is filled. Because the handler is async void, the window is
        /// already showing while the request is pending; the code after the await resumes on the UI
        /// thread, so touching controls there is allowed.
        /// </summary>
        private async void M010_002_Loaded(object sender, RoutedEventArgs e)
        {
            // 部位集計コードマスター情報を取得
            MstBuiShukeiData = await getSyukeiBuiCdMst();
            //失敗した場合はエラー
            if (MstBuiShukeiData == null)
            {
                // Null stands for an NG status from the service. The message box is owned by this
                // window, and Close follows so the form is never left open with empty fields.
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                Close();
                return;
            }
            // Builds the display object and checks the radios before the DataContext is assigned,
            // so the radio state is already set when the bindings receive their source.
            SetShukeiBuiCdMst_GamenData();
            try
            {
                // The flag is true only while the DataContext is being assigned. The finally block
                // resets it even if the assignment throws, so it cannot stay true afterwards.
                isDataContextSetting = true;

                // Assigning the DataContext makes the display object the binding source for the
                // controls under BuiShukeiCdMst.
                BuiShukeiCdMst.DataContext = MstBuiShukeiData_Disp;
            }
            finally
            {
                isDataContextSetting = false;
            }
        }
        #endregion
        #region ボタン押下

        /// <summary>
        /// OKボタン押下時、部位集計コードマスターの更新を行い、
        /// 画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            bool ret = checkInputData();

            if (ret == false)
            {
                return;
            }

            // Three-way confirmation. Yes saves and then closes. No closes without sending
            // anything. Cancel, which closing the message box also returns, keeps the window open
            // with the edits still in place.
            var msgRet = MessageBox.Show(this, Resource.Message.QC000_002, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Information);

            if (msgRet == MessageBoxResult.Cancel)
            {
                return;
            }
            else if(msgRet == MessageBoxResult.Yes)
            {
                // UpdateShukeiBuiCdMst shows its own success or error message. On false the window
                // stays open, so the user can press OK again and retry with the same data.
                bool result = await UpdateShukeiBuiCdMst();

                if (result == true)
                {
                    // DialogResult true tells the opener that the dialog ended through OK after a
                    // successful save.
                    DialogResult = true;
                    Close();
                }
                else
                {
                    return;
                }
            }
            else if (msgRet == MessageBoxResult.No)
            {
                // Choosing No also ends the dialog with DialogResult true, although no update
                // request was sent, so the opener sees the same result as after a save.
                DialogResult = true;
                Close();
            }
        }

        #region 入力チェック

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool checkInputData()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// キャンセルボタン押下時、画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult false marks the dialog as cancelled. No request is sent on this path.
            DialogResult = false;
            Close();
        }

        #endregion
        #region 画面項目入力イベント

        #region テキストボックス入力

        /// <summary>
        /// テキストボックス入力制限（数値のみ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void intTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            //Shift押下中の数字キー（記号入力）は受け入れない
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                // With Shift held, a top-row digit key types a symbol rather than a digit, so the
                // key is marked handled here, before the switch below would accept it.
                e.Handled = true;
                return;
            }

            //int変換可能なものは受け入れる
            switch (e.Key)
            {
                //ナビゲーション系（タブ、エンター）
                case Key.Tab:
                // Tab and Return fall through to the same break as the digits, so this method
                // leaves them unhandled and they keep their usual effect.
                case Key.Return:

                //数値
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                // Numeric keypad digits are accepted without checking modifiers, because the Shift
                // test above covers only the top-row keys D0 to D9. For example, Shift+5 on the
                // top row is stopped there, while NumPad5 reaches this case.
                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                    break;
                default:
                    // Every other key is marked handled. Only Tab, Return and the twenty digit
                    // keys are left unhandled by this method.
                    e.Handled = true;
                    break;
            }
        }

        #endregion

        #endregion

        #region サービス通信

        /// <summary>
        /// [Z010]名称取得サービス処理実行
        /// </summary>
        /// <param name="kbnMeiList"></param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            // WebServiceデータオブジェクト生成
            WsHanyoMeisho param = new WsHanyoMeisho()
            {
                HanyoMeishoList = kbnMeiList
            };

            // 名称取得サービス実行
            BhHttpClient bhHttpClient = BhHttpClient.Instance;
            HttpResponseMessage response
                = await bhHttpClient.SendRequestAsync(this,
                                                      "Z010_HanyoName.svc/GetHanyoNameList",
                                                      param);

            //サービス処理ステータス取得
            string status = ServiceUtility.GetStatus(response);
            
            //　サービス側のエラー時
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status) == ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG)
            {
                return null;
            }

            return ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
        }

        /// <summary>
        /// 部位集計コードマスター取得
        /// </summary>
        private async Task<IEnumerable<UdtMstBuiShukeiInf>> getSyukeiBuiCdMst()
        {
            // WebServiceデータオブジェクト生成
            UdtMstBuiShukeiInf param = new UdtMstBuiShukeiInf();

            // 部位集計コードマスター取得サービス実行
            BhHttpClient bhHttpClient = BhHttpClient.Instance;
            // Posts a freshly created UdtMstBuiShukeiInf with no fields set to GetShukeiBuiCdList.
            // The window instance is passed to SendRequestAsync together with the body.
            HttpResponseMessage response
                = await bhHttpClient.SendRequestAsync(this,
                                                      "M010_ShukeiBuiCdMaster.svc/GetShukeiBuiCdList",
                                                      param);

            //サービス処理ステータス取得
            string status = ServiceUtility.GetStatus(response);
            
            //　サービス側のエラー時
            if ((ServiceStatusConstant.M010_ShukeiBuiCdMaster)Enum.Parse(typeof(ServiceStatusConstant.M010_ShukeiBuiCdMaster), status) == ServiceStatusConstant.M010_ShukeiBuiCdMaster.NG)
            {
                // An NG status becomes null, which M010_002_Loaded treats as a read failure. If
                // the status text cannot be parsed into the enum, Enum.Parse throws an exception
                // instead, and it surfaces from the awaited call.
                return null;
            }

            // Any status other than NG takes this path, and the response body is deserialised as a
            // sequence of UdtMstBuiShukeiInf.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstBuiShukeiInf>>(response);
        }

        /// <summary>
        /// 部位集計コードマスターを画面表示用データに設定
        /// </summary>
        private void SetShukeiBuiCdMst_GamenData()
        {
            // Without a list the display object is not created, so it stays null. Loaded has
            // already returned on null, so on that path this guard is never reached.
            if (MstBuiShukeiData == null) { return; }

            // A new display object is created on each call. Slots with no matching record keep
            // whatever the UdtMstBuiShukeiInf_Disp constructor gives them, not values from an
            // earlier load.
            MstBuiShukeiData_Disp = new UdtMstBuiShukeiInf_Disp();

            // Each record is routed by the pair (SEQ, NAIGAI_KBN) to one of ten slots. For
            // example, SEQ 2 with NAIGAI_KBN 1 fails the five NAIBU tests, which need 2, then
            // fails the GAIBU tests for SEQ 0 and 1, and lands in the _GAIBU_3 properties. A pair
            // that matches no slot, such as SEQ 5, is skipped. If two records share a pair, the
            // later one overwrites the earlier one.
            foreach (UdtMstBuiShukeiInf inf in MstBuiShukeiData)
            {
                if (inf.SEQ == (int)SEQ_NO.BUI_1 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU)
                {
                    // Each branch copies all eight columns, including SEQ and NAIGAI_KBN. This
                    // lets SetShukeiBuiCdMst_WriteData rebuild each row's key from the display
                    // object alone.
                    MstBuiShukeiData_Disp.SEQ_NAIBU_1 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_1 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_1 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_1 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_1 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_1 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_1 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_2 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_NAIBU_2 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_2 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_2 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_2 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_2 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_2 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_2 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_3 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_NAIBU_3 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_3 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_3 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_3 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_3 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_3 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_3 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_4 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_NAIBU_4 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_4 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_4 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_4 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_4 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_4 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_4 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_5 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_NAIBU_5 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_5 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_5 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_5 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_5 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_5 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_5 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_1 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU)
                {
                    // The outside branches mirror the inside ones, differing only in the
                    // NAIGAI_KBN value tested and in the _GAIBU_ property suffix.
                    MstBuiShukeiData_Disp.SEQ_GAIBU_1 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_1 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_1 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_1 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_1 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_1 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_1 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_2 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_GAIBU_2 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_2 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_2 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_2 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_2 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_2 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_2 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_3 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_GAIBU_3 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_3 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_3 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_3 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_3 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_3 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_3 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_4 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_GAIBU_4 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_4 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_4 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_4 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_4 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_4 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_4 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 = inf.BUGAKARI_BUNBO;
                }
                else if (inf.SEQ == (int)SEQ_NO.BUI_5 && inf.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU)
                {
                    MstBuiShukeiData_Disp.SEQ_GAIBU_5 = inf.SEQ;
                    MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_5 = inf.NAIGAI_KBN;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_5 = inf.SHUKEI_BUI_NM;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_5 = inf.SHUKEI_BUI_CD_FROM_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_5 = inf.SHUKEI_BUI_CD_TO_1;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_5 = inf.SHUKEI_BUI_CD_FROM_2;
                    MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_5 = inf.SHUKEI_BUI_CD_TO_2;
                    MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 = inf.BUGAKARI_BUNBO;
                }
            }

            // Radios are set after the loop, so every slot's BUGAKARI_BUNBO value is final by the
            // time a button is checked.
            radiocheck();
        }

        /// <summary>
        /// 部位集計コードマスター更新
        /// </summary>
        private async Task<bool> UpdateShukeiBuiCdMst()
        {
            //UpdateCdをセット＋ラジオボックス表示をInt型に戻す
            IEnumerable<UdtMstBuiShukeiInf> listdata = SetShukeiBuiCdMst_WriteData();

            // WebServiceデータオブジェクト生成
            WsBuiShukeiCd param = new WsBuiShukeiCd();
            // The request wraps the ten records built from the display object, and its
            // MstBuiShukeiInf list is the only field set here.
            param.MstBuiShukeiInf = listdata;

            // 部位集計コードマスター更新サービス実行
            BhHttpClient bhHttpClient = BhHttpClient.Instance;
            // Posts to WriteShukeiBuiCdList through the same BhHttpClient singleton used for the
            // read.
            HttpResponseMessage response
                = await bhHttpClient.SendRequestAsync(this,
                                                      "M010_ShukeiBuiCdMaster.svc/WriteShukeiBuiCdList",
                                                      param);

            //サービス処理ステータス取得
            string status = ServiceUtility.GetStatus(response);

            //　サービス側のエラー時
            if ((ServiceStatusConstant.M010_ShukeiBuiCdMaster)Enum.Parse(typeof(ServiceStatusConstant.M010_ShukeiBuiCdMaster), status) == ServiceStatusConstant.M010_ShukeiBuiCdMaster.NG)
            {
                // An NG status shows EK000_002 and returns false, which keeps the window open in
                // ok_Click. radioBack has already written the radio state into the display object,
                // so a retry sends the same values.
                MessageBox.Show(this, Resource.Message.EK000_002, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Any status other than NG counts as saved: IK000_005 is shown, and true lets ok_Click
            // close the window.
            MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_SAVE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
            return true;
        }

        /// <summary>
        /// 部位集計コードマスター更新データ作成
        /// </summary>
        private IEnumerable<UdtMstBuiShukeiInf> SetShukeiBuiCdMst_WriteData()
        {
            // Builds exactly ten records in a fixed order: inside slots 1 to 5, then outside slots
            // 1 to 5. Every slot is sent even if no record arrived for it on load; its key fields
            // then carry whatever the display object holds.
            UdtMstBuiShukeiInf inf = new UdtMstBuiShukeiInf();

            List<UdtMstBuiShukeiInf> SetList = new List<UdtMstBuiShukeiInf>();

            IEnumerable<UdtMstBuiShukeiInf> listData = new List<UdtMstBuiShukeiInf>();

            // Runs before any field is copied, so the BUGAKARI_BUNBO values taken below reflect
            // the radio buttons currently checked. Calling it after the copying would send the
            // values from load instead.
            radioBack();

            inf.SEQ = MstBuiShukeiData_Disp.SEQ_NAIBU_1;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_1;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_1;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_1;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_1;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_1;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_1;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1;
            // Each of the ten records is marked with UPDATE_CD "U", and no record in this list
            // gets any other code.
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            // A new instance is needed before each slot because List.Add stores the reference.
            // Reassigning fields on the same object would leave all ten entries pointing at one
            // record holding the last slot's values.
            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_NAIBU_2;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_2;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_2;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_2;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_2;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_2;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_2;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_NAIBU_3;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_3;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_3;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_3;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_3;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_3;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_3;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_NAIBU_4;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_4;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_4;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_4;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_4;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_4;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_4;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_NAIBU_5;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_NAIBU_5;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_NAIBU_5;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_NAIBU_5;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_NAIBU_5;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_NAIBU_5;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_NAIBU_5;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            // The outside slots follow, read from the _GAIBU_ properties in the same column order.
            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_GAIBU_1;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_1;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_1;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_1;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_1;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_1;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_1;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_GAIBU_2;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_2;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_2;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_2;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_2;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_2;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_2;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_GAIBU_3;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_3;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_3;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_3;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_3;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_3;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_3;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_GAIBU_4;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_4;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_4;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_4;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_4;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_4;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_4;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            inf = new UdtMstBuiShukeiInf();
            inf.SEQ = MstBuiShukeiData_Disp.SEQ_GAIBU_5;
            inf.NAIGAI_KBN = MstBuiShukeiData_Disp.NAIGAI_KBN_GAIBU_5;
            inf.SHUKEI_BUI_NM = MstBuiShukeiData_Disp.SHUKEI_BUI_NM_GAIBU_5;
            inf.SHUKEI_BUI_CD_FROM_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_1_GAIBU_5;
            inf.SHUKEI_BUI_CD_TO_1 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_1_GAIBU_5;
            inf.SHUKEI_BUI_CD_FROM_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_FROM_2_GAIBU_5;
            inf.SHUKEI_BUI_CD_TO_2 = MstBuiShukeiData_Disp.SHUKEI_BUI_CD_TO_2_GAIBU_5;
            inf.BUGAKARI_BUNBO = MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5;
            inf.UPDATE_CD = "U";

            SetList.Add(inf);

            // The list is returned as IEnumerable, and UpdateShukeiBuiCdMst sends it unchanged.
            listData = SetList;

            return listData;
        }

        #endregion
        #region ラジオボックス設定値取得

        private void NAIBU_BUI_1_Radio1_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 各算出部位が算出対象であればチェック、対象外ならチェック無し
        /// </summary>
        private void radiocheck()
        {
            // Each slot's BUGAKARI_BUNBO checks one of its four buttons: 0 checks Radio1, 1
            // Radio2, 2 Radio3 and 3 Radio4. For example, BUGAKARI_BUNBO_NAIBU_1 = 2 checks
            // NAIBU_BUI_1_Radio3. A value outside 0 to 3 checks none, and nothing here sets
            // IsChecked to false.
            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 == (int)BUGAKARI_BUNBO.KENCHIKU) { NAIBU_BUI_1_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 == (int)BUGAKARI_BUNBO.GAIHEKI) { NAIBU_BUI_1_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 == (int)BUGAKARI_BUNBO.NOBEYUKA) { NAIBU_BUI_1_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { NAIBU_BUI_1_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 == (int)BUGAKARI_BUNBO.KENCHIKU) {NAIBU_BUI_2_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 == (int)BUGAKARI_BUNBO.GAIHEKI) { NAIBU_BUI_2_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 == (int)BUGAKARI_BUNBO.NOBEYUKA) { NAIBU_BUI_2_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { NAIBU_BUI_2_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 == (int)BUGAKARI_BUNBO.KENCHIKU) { NAIBU_BUI_3_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 == (int)BUGAKARI_BUNBO.GAIHEKI) { NAIBU_BUI_3_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 == (int)BUGAKARI_BUNBO.NOBEYUKA) { NAIBU_BUI_3_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { NAIBU_BUI_3_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 == (int)BUGAKARI_BUNBO.KENCHIKU) { NAIBU_BUI_4_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 == (int)BUGAKARI_BUNBO.GAIHEKI) { NAIBU_BUI_4_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 == (int)BUGAKARI_BUNBO.NOBEYUKA) { NAIBU_BUI_4_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { NAIBU_BUI_4_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 == (int)BUGAKARI_BUNBO.KENCHIKU) { NAIBU_BUI_5_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 == (int)BUGAKARI_BUNBO.GAIHEKI) { NAIBU_BUI_5_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 == (int)BUGAKARI_BUNBO.NOBEYUKA) { NAIBU_BUI_5_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { NAIBU_BUI_5_Radio4.IsChecked = true; }

            // The outside slots use the same value-to-button mapping with the GAIBU_BUI_ buttons.
            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 == (int)BUGAKARI_BUNBO.KENCHIKU) { GAIBU_BUI_1_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 == (int)BUGAKARI_BUNBO.GAIHEKI) { GAIBU_BUI_1_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 == (int)BUGAKARI_BUNBO.NOBEYUKA) { GAIBU_BUI_1_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { GAIBU_BUI_1_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 == (int)BUGAKARI_BUNBO.KENCHIKU) { GAIBU_BUI_2_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 == (int)BUGAKARI_BUNBO.GAIHEKI) { GAIBU_BUI_2_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 == (int)BUGAKARI_BUNBO.NOBEYUKA) { GAIBU_BUI_2_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { GAIBU_BUI_2_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 == (int)BUGAKARI_BUNBO.KENCHIKU) { GAIBU_BUI_3_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 == (int)BUGAKARI_BUNBO.GAIHEKI) { GAIBU_BUI_3_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 == (int)BUGAKARI_BUNBO.NOBEYUKA) { GAIBU_BUI_3_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { GAIBU_BUI_3_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 == (int)BUGAKARI_BUNBO.KENCHIKU) { GAIBU_BUI_4_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 == (int)BUGAKARI_BUNBO.GAIHEKI) { GAIBU_BUI_4_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 == (int)BUGAKARI_BUNBO.NOBEYUKA) { GAIBU_BUI_4_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { GAIBU_BUI_4_Radio4.IsChecked = true; }

            if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 == (int)BUGAKARI_BUNBO.KENCHIKU) { GAIBU_BUI_5_Radio1.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 == (int)BUGAKARI_BUNBO.GAIHEKI) { GAIBU_BUI_5_Radio2.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 == (int)BUGAKARI_BUNBO.NOBEYUKA) { GAIBU_BUI_5_Radio3.IsChecked = true; }
            else if (MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 == (int)BUGAKARI_BUNBO.NOBEYOSEKI) { GAIBU_BUI_5_Radio4.IsChecked = true; }


        }

        /// <summary>
        /// Updateするときにラジオボタンの各状況よりInt型に値を変更する
        /// </summary>
        private void radioBack()
        {
            // Tests each slot's buttons in the order Radio1 to Radio4 and writes the first checked
            // one back as 0 to 3. Comparing with true treats a null IsChecked as unchecked. If no
            // button is checked, for example because load held a value outside 0 to 3, the
            // property keeps its loaded value and that value is sent.
            if (NAIBU_BUI_1_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (NAIBU_BUI_1_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (NAIBU_BUI_1_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (NAIBU_BUI_1_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_1 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (NAIBU_BUI_2_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (NAIBU_BUI_2_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (NAIBU_BUI_2_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (NAIBU_BUI_2_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_2 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (NAIBU_BUI_3_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (NAIBU_BUI_3_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (NAIBU_BUI_3_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (NAIBU_BUI_3_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_3 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (NAIBU_BUI_4_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (NAIBU_BUI_4_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (NAIBU_BUI_4_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (NAIBU_BUI_4_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_4 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (NAIBU_BUI_5_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (NAIBU_BUI_5_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (NAIBU_BUI_5_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (NAIBU_BUI_5_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_NAIBU_5 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            // The outside slots are read the same way from the GAIBU_BUI_ buttons, writing into
            // the _GAIBU_ properties.
            if (GAIBU_BUI_1_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (GAIBU_BUI_1_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (GAIBU_BUI_1_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (GAIBU_BUI_1_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_1 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (GAIBU_BUI_2_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (GAIBU_BUI_2_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (GAIBU_BUI_2_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (GAIBU_BUI_2_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_2 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (GAIBU_BUI_3_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (GAIBU_BUI_3_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (GAIBU_BUI_3_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (GAIBU_BUI_3_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_3 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (GAIBU_BUI_4_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (GAIBU_BUI_4_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (GAIBU_BUI_4_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (GAIBU_BUI_4_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_4 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }

            if (GAIBU_BUI_5_Radio1.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 = (int)BUGAKARI_BUNBO.KENCHIKU; }
            else if (GAIBU_BUI_5_Radio2.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 = (int)BUGAKARI_BUNBO.GAIHEKI; }
            else if (GAIBU_BUI_5_Radio3.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 = (int)BUGAKARI_BUNBO.NOBEYUKA; }
            else if (GAIBU_BUI_5_Radio4.IsChecked == true) { MstBuiShukeiData_Disp.BUGAKARI_BUNBO_GAIBU_5 = (int)BUGAKARI_BUNBO.NOBEYOSEKI; }
        }

        #endregion

        #region 未使用

        /// <summary>
        /// 開始コードと終了コードの大小チェック
        /// </summary>
        /// <param name="numFrom"></param>
        /// <param name="numTo"></param>
        /// <param name="tabItem"></param>
        /// <param name="ExpandFlag"></param>
        /// <returns></returns>
        private bool CheckNumericCompare(KNumTextBox numFrom, KNumTextBox numTo, TabItem tabItem, bool ExpandFlag)
        {
            //開始コードと終了コードが入力されていない場合リターン
            if (string.IsNullOrEmpty(numFrom.Text) || string.IsNullOrEmpty(numTo.Text))
            { return true; }

            //開始コードが終了コードより大きいか判断
            if (decimal.Parse(numFrom.Text) > decimal.Parse(numTo.Text))
            {
                tabItem.Focus();
                MessageBox.Show(this, Resource.Message.EZ999_002, Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                numFrom.Focus();
                return false;
            }

            return true;
        }

        #endregion

    }
}
