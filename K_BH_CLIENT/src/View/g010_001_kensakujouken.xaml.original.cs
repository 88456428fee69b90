/*
 * Lets the user edit and save one stored set of search conditions, in one of two data shapes
 * chosen by App.OptionCode. When the code is 26 the window uses UdtMstKensakuJokenInf_DALRIVO
 * bound through DataContext; for any other value it uses UdtMstKensakuJokenInf, which SetGamenData
 * copies into the controls and SetData reads back from their text. On load the saved conditions
 * are fetched from the G010 service and deep-copied for editing. The combo boxes are then filled
 * from Z010 name lists before the DataContext is assigned. OK runs checkInputData, then WriteData
 * posts the conditions, and Clear swaps in empty objects. The Check_* and get*Empty helpers turn
 * text into nullable values and test From/To ordering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Net.Http;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN.Utility;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using K_BH_CLIENT.Common.Utility;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 画面名:G010_001_KensakuJouken(見積管理・受注一覧検索条件)
    /// cs
    /// </summary>
    public partial class G010_001_KensakuJouken : KXamRibbonWindow
    {
        /// <summary>SURYODATAFLGの定数</summary>
        private enum SURYODATAFLG
        {
            /// <summary>全て</summary>
            ALL = 0,
            /// <summary>数量データあり</summary>
            ARI = 1,
            /// <summary>数量データなし</summary>
            NASHI = 2
        }
        /// <summary>デザイナー新規検索条件情報反映用</summary>
        public UdtMstKensakuJokenInf SearchBukenInfo { get; set; }
        /// <summary>テーブル新規検索条件情報取得用(比較用)</summary>
        private UdtMstKensakuJokenInf orgSearchBukenInfo { get; set; }
        /// <summary>テーブル新規検索条件情報取得用</summary>
        private UdtMstKensakuJokenInf MstKensakuJokenInf { get; set; }

        /// <summary>デザイナー新規検索条件情報反映用</summary>
        public UdtMstKensakuJokenInf_DALRIVO SearchBukenInfo_DALRIVO { get; set; }
        /// <summary>テーブル新規検索条件情報取得用(比較用)</summary>
        private UdtMstKensakuJokenInf_DALRIVO orgSearchBukenInfo_DALRIVO { get; set; }
        /// <summary>テーブル新規検索条件情報取得用</summary>
        private UdtMstKensakuJokenInf_DALRIVO MstKensakuJokenInf_DALRIVO { get; set; }

        /// <summary><c>DataContext</c>を設定中かどうか</summary>
        private bool isDataContextSetting { get; set; }

        /// <summary>ウィンドウタイトル</summary>
        private string windowTitle { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public G010_001_KensakuJouken()
        {
            // The control fields used by every other member of this class exist only after this
            // call builds the XAML tree, so nothing may touch a control before it.
            this.InitializeComponent();
        }

        /// <summary>
        /// ウィンドウテキスト表示用
        /// </summary>
        public override void setWindowText()
        {
            // Every label is first taken from the Display resources. The edition-26 block below
            // then overrides some of them and changes visibility, so these assignments must stay
            // ahead of that block.
            this.Title = K_BH_CLIENT.Resource.Display.TXT_KENSAKU_JOUKEN;
            this.clear.Content = K_BH_CLIENT.Resource.Display.BTN_CLEAR;
            this.ok.Content = K_BH_CLIENT.Resource.Display.BTN_OK;
            this.cancel.Content = K_BH_CLIENT.Resource.Display.BTN_CANCEL;
            this.dMitumoriCode.Content = K_BH_CLIENT.Resource.Display.TXT_BUKEN_CD;
            this.dBukenNm1.Content = K_BH_CLIENT.Resource.Display.TXT_KOJI_NM_1;
            this.dBukenNm2.Content = K_BH_CLIENT.Resource.Display.TXT_KOJI_NM_2;
            this.dConstructionAddress.Content = K_BH_CLIENT.Resource.Display.TXT_KENSETSUCHI;
            this.dKojibasho.Content = K_BH_CLIENT.Resource.Display.TXT_KOJI_BASHO;
            this.dOfficeAndPeopleKind.Content = K_BH_CLIENT.Resource.Display.TXT_KANMIN_KUBUN;
            this.dChakoNengapi.Content = K_BH_CLIENT.Resource.Display.TXT_CHAKO_NENGAPI;
            this.tildeCostomDate1.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.dSyunkoNengapi.Content = K_BH_CLIENT.Resource.Display.TXT_SYUNKO_NENGAPI;
            this.tildeCostomDate2.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.dMitsumoriKbn.Content = K_BH_CLIENT.Resource.Display.TXT_MITSUMORIKI;
            this.dProjectTantosya.Content = K_BH_CLIENT.Resource.Display.TXT_BUKEN_TANTOSHA;
            this.dUsageOfBuliding.Content = K_BH_CLIENT.Resource.Display.TXT_YOTO_NM;
            this.dStructure.Content = K_BH_CLIENT.Resource.Display.TXT_KOUZO;
            this.dUnderFloorNum.Content = K_BH_CLIENT.Resource.Display.TXT_CHIKA;
            this.tildeUnderFloorNum.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.dOverFloorNum.Content = K_BH_CLIENT.Resource.Display.TXT_CHIJO;
            this.tildeOverFloorNum.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.dFamilyNum.Content = K_BH_CLIENT.Resource.Display.TXT_JUKO_SU;
            this.tildeFamilyNum.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.dKenchikuMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_KENCHIKU_MENSEKI;
            this.tildeKenchikuMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.hehoMeterKenchikuMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_HEIHO_METER;
            this.dNobeyukaMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_HO_NOBEYUKA_MENSEKI;
            this.tildeNobeyukaMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_KARA;
            this.hehoMeterNobeyukaMenseki.Content = K_BH_CLIENT.Resource.Display.TXT_HEIHO_METER;
            this.dDeepFoundation.Content = K_BH_CLIENT.Resource.Display.TXT_KUIKOHO_SYUBETSU;
            this.dWorkKind.Content = K_BH_CLIENT.Resource.Display.TXT_KOJI_KUBUN;
            this.dOrderSystem.Content = K_BH_CLIENT.Resource.Display.TXT_JUTYU_HOSHIKI;
            this.dSuryoData.Content = K_BH_CLIENT.Resource.Display.TXT_SURYODATAFLG;


            // Edition 26 shows a different control set. The name labels get fixed text, and the
            // construction/design panels, the second and third structure combos, the floor panels,
            // the sakauchi and menshin inputs and the extra usage combos are shown. The household
            // range and the quantity-data combo are collapsed. Keep this list in step with what
            // setComboAsync fills for the same edition.
            if (App.OptionCode == 26) //--0 標準版, 26 専用版
            {
                // Fixed strings replace the resource text set above, and only in this edition.
                this.dBukenNm1.Content = "見積名称";
                this.dBukenNm2.Content = "工事名称";
                // These panels stay hidden in other editions, since only this branch sets them to
                // Visible.
                this.sekoSekkeiStackPanel.Visibility = Visibility.Visible;
                this.sekoSekkeiTxtStackPanel.Visibility = Visibility.Visible;
                this.dUsageOfBuliding.Visibility = Visibility.Collapsed;
                this.ioTatemonoYoto.Visibility = Visibility.Collapsed;
                this.dUsageOfBulidingDalrivo.Visibility = Visibility.Visible;
                this.brinetroYotoNameStackPanel.Visibility = Visibility.Visible;
                this.brinetroYotoStackPanel.Visibility = Visibility.Visible;
                this.dMitsumoriKikan.Visibility = Visibility.Visible;
                this.ioMitsumoriKbn2.Visibility = Visibility.Visible;
                this.dOr1.Visibility = Visibility.Visible;
                this.ioKozo2.Visibility = Visibility.Visible;
                this.dOr2.Visibility = Visibility.Visible;
                this.ioKozo3.Visibility = Visibility.Visible;
                this.chikaFloor.Visibility = Visibility.Visible;
                this.chijoFloor.Visibility = Visibility.Visible;
                this.dSakauchi.Visibility = Visibility.Visible; ;
                this.ioSakauchi.Visibility = Visibility.Visible;
                this.dMenshin.Visibility = Visibility.Visible;
                this.ioMenshin.Visibility = Visibility.Visible;
                // The household range is hidden here, but checkInputData still validates
                // ioJukosuFrom and ioJukosuTo whatever their visibility, so any leftover text in
                // them is still parsed.
                this.dFamilyNum.Visibility = Visibility.Collapsed;
                this.ioJukosuFrom.Visibility = Visibility.Collapsed;
                this.tildeFamilyNum.Visibility = Visibility.Collapsed;
                this.ioJukosuTo.Visibility = Visibility.Collapsed;
                // With the quantity-data combo collapsed, the edition-26 flag travels only on the
                // bound SearchBukenInfo_DALRIVO object; clear_Click sets it to ALL on that object.
                this.dSuryoData.Visibility = Visibility.Collapsed;
                this.ioSuryoData.Visibility = Visibility.Collapsed;
            }
        }

        #region イベント
        /// <summary>
        /// フォーム読込処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private async void F010_010_Loaded(object sender, RoutedEventArgs e)
        {
            // Only one of the two condition shapes is loaded. The other one stays null unless
            // clear_Click later creates an empty instance of it.
            if (App.OptionCode == 26)//--0 標準版, 26 専用版
            {
                // getMstKensakuJokenBrinetro returns null on an NG status. A null result shows the
                // load error, ends the dialog with false and returns before any combo is filled or
                // any DataContext is set.
                this.MstKensakuJokenInf_DALRIVO = await this.getMstKensakuJokenBrinetro();
                if (this.MstKensakuJokenInf_DALRIVO == null)
                {
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EG010_002, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    this.DialogResult = false;
                    this.Close();
                    return;
                }
                // The original holds the fetched object itself, while the bound copy is a deep
                // copy. Edits made through bindings therefore leave orgSearchBukenInfo_DALRIVO as
                // it was loaded, for comparison.
                this.orgSearchBukenInfo_DALRIVO = this.MstKensakuJokenInf_DALRIVO;
                // The deep copy, not the fetched object, becomes the DataContext further down, so
                // it is the object the user edits and WriteData sends.
                this.SearchBukenInfo_DALRIVO = CommonUtility.DeepCopy(this.orgSearchBukenInfo_DALRIVO);

            }
            else
            {
                // Same fetch-and-fail path as the edition-26 branch, using the standard service
                // method and type.
                this.MstKensakuJokenInf = await this.getMstKensakuJoken();
                if (this.MstKensakuJokenInf == null)
                {
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EG010_002, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    this.DialogResult = false;
                    this.Close();
                    return;
                }

                // MstKensakuJokenInf and orgSearchBukenInfo refer to the same fetched object; only
                // SearchBukenInfo is a separate copy.
                this.orgSearchBukenInfo = this.MstKensakuJokenInf;
                // The copy is taken before SetGamenData runs. SetGamenData reads
                // MstKensakuJokenInf, the fetched object, not this copy.
                this.SearchBukenInfo = CommonUtility.DeepCopy(this.orgSearchBukenInfo);
                //各入力欄に取得した値を設定する
                this.SetGamenData();
            }
            //コンボボックスに値の設定
            bool success = await this.setComboAsync();
            // If any name list is missing or empty, the load error is shown and DialogResult is
            // set to false, which ends a modal WPF window. The DataContext is then never assigned.
            if (!success)
            {
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_003, K_BH_CLIENT.Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                this.DialogResult = false;
            }
            else
            {
                try
                {
                    // The flag is raised around the DataContext swap and lowered in finally, so it
                    // is false again even if a binding throws during assignment.
                    this.isDataContextSetting = true;
                    // This runs for every edition. In edition 26 SearchBukenInfo is still null at
                    // this point, so the context is briefly null until the next assignment
                    // replaces it.
                    this.projectBukenKensaku.DataContext = this.SearchBukenInfo;
                    if (App.OptionCode == 26)
                    {
                        // The edition-26 object is assigned last, so it is the one the bindings
                        // end up on.
                        this.projectBukenKensaku.DataContext = this.SearchBukenInfo_DALRIVO;
                    }
                }
                finally
                {
                    this.isDataContextSetting = false;
                }
            }
        }

        /// <summary>
        /// コンボボックスに値を設定するメソッド
        /// </summary>
        /// <returns>結果ステータス</returns>
        private async Task<bool> setComboAsync()
        {
            // コンボボックスマスタデータリスト
            IList<UdtHanyoNamePrm> kbnMeiList = new List<UdtHanyoNamePrm>();
                // 8080:建設地, 8170:官民区分, 4140:見積基準年, 440:建物用途, 8200:構造, 8110:くい工法, 8090:工事区分, 8150:入札方式
            kbnMeiList.Add(new UdtHanyoNamePrm(8080));
            kbnMeiList.Add(new UdtHanyoNamePrm(8170));
            kbnMeiList.Add(new UdtHanyoNamePrm(4140));
            kbnMeiList.Add(new UdtHanyoNamePrm(440));
            kbnMeiList.Add(new UdtHanyoNamePrm(8200));
            kbnMeiList.Add(new UdtHanyoNamePrm(8110));
            kbnMeiList.Add(new UdtHanyoNamePrm(8090));
            kbnMeiList.Add(new UdtHanyoNamePrm(8150));

            // サービスでコンボボックスマスタデータ取得
            var kbnMeishoData = 
                await this.getHanyoNameListAsync(kbnMeiList);
            // getHanyoNameListAsync returns null on an NG status. In that case no control is
            // filled and the caller treats the load as failed.
            if (kbnMeishoData == null)
            {
                return false;
            }
            else
            {
                // KeyValuePairリストを作成
                IList<KeyValuePair<int, ItemsControl>> kbnCntList = new List<KeyValuePair<int, ItemsControl>>();
                // Each control is paired with the name-list key it displays. A key may feed
                // several controls, as the edition-26 block below adds second combos that reuse
                // keys 4140, 8200 and 440.
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8080, this.ioKenchikuchi));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8170, this.ioKanminKbn));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(4140, this.ioMitsumoriKbn));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(440, this.ioTatemonoYoto));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8200, this.ioKozo1));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8110, this.ioKuikoSyubetsu));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8090, this.ioKojiShubetsu));
                kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8150, this.ioNyusatsuHoshiki));

                if (App.OptionCode == 26)//--0 標準版, 26 専用版
                {
                    // These extra pairs go through the same per-key rule in the loop below: any
                    // key that yields no items ends the whole method with false.
                    kbnCntList.Add(new KeyValuePair<int, ItemsControl>(4140, this.ioMitsumoriKbn2));
                    kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8200, this.ioKozo2));
                    kbnCntList.Add(new KeyValuePair<int, ItemsControl>(8200, this.ioKozo3));
                    kbnCntList.Add(new KeyValuePair<int, ItemsControl>(440, this.ioTatemonoYotoDai));
                    kbnCntList.Add(new KeyValuePair<int, ItemsControl>(441, this.ioTatemonoYotoChu));
                }

                foreach (KeyValuePair<int, ItemsControl> kbnCnt in kbnCntList)
                {
                    IEnumerable<UdtHanyoNameRet> kbnMeiItems;
                    // The third argument to GetHanyoNameList is false only for key 8170; every
                    // other key passes true.
                    if (kbnCnt.Key == 8170)
                    {
                        // 官民区分コンボボックスは４番を除く
                        kbnMeiItems = HanyoNameUtility.GetHanyoNameList(kbnMeishoData, kbnCnt.Key, false);
                    }
                    else
                    {
                        kbnMeiItems = HanyoNameUtility.GetHanyoNameList(kbnMeishoData, kbnCnt.Key, true);
                    }
                    // Count() enumerates the filtered result. An empty result returns false at
                    // once, leaving every later control in kbnCntList without an ItemsSource.
                    if (kbnMeiItems.Count() > 0)
                    {
                        kbnCnt.Value.ItemsSource = kbnMeiItems;
                    }
                    else
                    {
                        return false;
                    }
                }
                // The quantity-data combo is filled from three Display strings in enum order ALL,
                // ARI, NASHI. SetGamenData and SetData match on these same strings, so the
                // resource text and those comparisons must stay in step.
                this.ioSuryoData.ItemsSource = new string[] { 
                    K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ALL, 
                    K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ARI, 
                    K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_NASHI
                };
                // True only after every pair in kbnCntList received a non-empty list and the
                // quantity-data combo was filled.
                return true;
            }
        }

        /// <summary>
        /// キャンセルボタンが押された際に発生するイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // False tells the caller that nothing was saved; nothing is sent to the service on
            // cancel.
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// クリアボタンが押された際に発生するイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void clear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same guard flag pattern as in F010_010_Loaded, so the flag is true while the new
                // objects are bound.
                this.isDataContextSetting = true;
                // 新規オブジェクト作成
                this.SearchBukenInfo = new UdtMstKensakuJokenInf();
                this.SearchBukenInfo_DALRIVO = new UdtMstKensakuJokenInf_DALRIVO();
                // コンボボックス：全てを選択状態
                this.ioSuryoData.Text = K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ALL;                 
                // 数量データチェックボックス：全て（デフォルトに設定）
                if (App.OptionCode == 26)
                {
                    // The flag is set to ALL (0) on the new object so the bound state matches the
                    // combo text set just above.
                    this.SearchBukenInfo_DALRIVO.SURYODATAFLG = (int)SURYODATAFLG.ALL;
                    // Rebinding to the new empty object is what clears the edition-26 inputs.
                    this.projectBukenKensaku.DataContext = this.SearchBukenInfo_DALRIVO;
                }
                else
                {
                    this.SearchBukenInfo.SURYODATAFLG = (int)SURYODATAFLG.ALL;
                    // Only the DataContext changes in this edition. Text boxes that SetGamenData
                    // filled by code are cleared only if they are bound to the new object.
                    this.projectBukenKensaku.DataContext = this.SearchBukenInfo;
                }
            }
            finally
            {
                // Lowered in finally, so a throwing binding cannot leave the flag raised.
                this.isDataContextSetting = false;
            }
        }

        /// <summary>
        /// OKボタンが押された際に発生するイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // 入力チェック
            bool errorFlag = this.checkInputData();

            // メッセージ出力
            if (errorFlag)
            {
                // checkInputData returning true means every filled field passed. WriteData's
                // SetData then relies on that, because it parses the same texts with methods that
                // throw on bad input.
                bool success = await this.WriteData();
                if (success)
                {
                    // After a successful save the dialog still ends with false; the inline note
                    // below gives the reason.
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.IG010_001, K_BH_CLIENT.Resource.Display.DLG_SAVE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                    this.DialogResult = false; // 検索一覧画面からの条件で検索するため上書き保存
                    this.Close();
                }
                else
                {
                    // On a failed save the dialog stays open and keeps the user's input, so OK can
                    // be pressed again.
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EG010_001, K_BH_CLIENT.Resource.Display.DLG_SAVE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // Validation stops at the first failing field and shows one general warning that
                // does not name the field.
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_002, K_BH_CLIENT.Resource.Display.DLG_CHECK_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>入力チェック結果ステータス</returns>
        private bool checkInputData()
        {
            // 見積コード
            if (iBukenCD.Text != null && iBukenCD.Text != "")
            {
                // Check_Num uses int.TryParse, so a leading sign or surrounding spaces pass, while
                // values beyond the int range, such as 3000000000, fail.
                if (!Check_Num(iBukenCD.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 着工年月日(Fromは日付形式かどうか)
            if (ioChakoNengapiFrom.Text != null && ioChakoNengapiFrom.Text != "")
            {
                // Any text that DateTime.TryParse reads under the current culture passes,
                // including a date with a time part.
                if (!Check_Date(ioChakoNengapiFrom.Text))
                {
                    return false;
                }
            }
            // 着工年月日(Toは日付形式かどうか)
            if (ioChakoNengapiTo.Text != null && ioChakoNengapiTo.Text != "")
            {
                if (!Check_Date(ioChakoNengapiTo.Text))
                {
                    return false;
                }
            }
            // 着工年月日(From≦To)
            if (ioChakoNengapiFrom.Text != null && ioChakoNengapiFrom.Text != "" && ioChakoNengapiTo.Text != null && ioChakoNengapiTo.Text != "")
            {
                // Both texts have already passed Check_Date, so Parse does not throw here. Only
                // From later than To fails: a From one day after To returns false, and equal dates
                // pass.
                DateTime? chakoFrom = DateTime.Parse(ioChakoNengapiFrom.Text);
                DateTime? chakoTo = DateTime.Parse(ioChakoNengapiTo.Text);
                if (chakoFrom>chakoTo)
                {
                    return false;
                }
            }
            // 竣工年月日(Fromは日付形式かどうか)
            if (ioSyunkoNengapiFrom.Text != null && ioSyunkoNengapiFrom.Text != "")
            {
                if (!Check_Date(ioSyunkoNengapiFrom.Text))
                {
                    return false;
                }
            }
            // 竣工年月日(Toは日付形式かどうか)
            if (ioSyunkoNengapiTo.Text != null && ioSyunkoNengapiTo.Text != "")
            {
                if (!Check_Date(ioSyunkoNengapiTo.Text))
                {
                    return false;
                }
            }
            // 竣工年月日(From≦To)
            if (ioSyunkoNengapiFrom.Text != null && ioSyunkoNengapiFrom.Text != "" && ioSyunkoNengapiTo.Text != null && ioSyunkoNengapiTo.Text != "")
            {
                // Same ordering rule as the start dates, applied to the completion range.
                DateTime? kansaiFrom = DateTime.Parse(ioSyunkoNengapiFrom.Text);
                DateTime? kansaiTo = DateTime.Parse(ioSyunkoNengapiTo.Text);
                if (kansaiFrom > kansaiTo)
                {
                    return false;
                }
            }

            // 地下数
            if (ioChikaKaisuFrom.Text != null && ioChikaKaisuFrom.Text != "")
            {
                if (!Check_Num(ioChikaKaisuFrom.Text))
                {
                    return false;   //数値のみ
                }
            }
            if (ioChikaKaisuTo.Text != null && ioChikaKaisuTo.Text != "")
            {
                if (!Check_Num(ioChikaKaisuTo.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 地下数(From≦To)
            if (ioChikaKaisuFrom.Text != null && ioChikaKaisuFrom.Text != "" && ioChikaKaisuTo.Text != null && ioChikaKaisuTo.Text != "")
            {
                // Parse is reached only when both values passed Check_Num. From 5 and To 3 returns
                // false; From 3 and To 3 passes.
                int? chikaFrom = int.Parse(ioChikaKaisuFrom.Text);
                int? chikaTo = int.Parse(ioChikaKaisuTo.Text);
                if (chikaFrom > chikaTo)
                {
                    return false;
                }
            }
            //地上数
            if (ioChijyoKaisuFrom.Text != null && ioChijyoKaisuFrom.Text != "")
            {
                if (!Check_Num(ioChijyoKaisuFrom.Text))
                {
                    return false;   //数値のみ
                }
            }
            if (ioChijyoKaisuTo.Text != null && ioChijyoKaisuTo.Text != "")
            {
                if (!Check_Num(ioChijyoKaisuTo.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 地上数(From≦To)
            if (ioChijyoKaisuFrom.Text != null && ioChijyoKaisuFrom.Text != "" && ioChijyoKaisuTo.Text != null && ioChijyoKaisuTo.Text != "")
            {
                // Same rule as the basement range: a From greater than To fails.
                int? chijyoFrom = int.Parse(ioChijyoKaisuFrom.Text);
                int? chijyoTo = int.Parse(ioChijyoKaisuTo.Text);
                if (chijyoFrom > chijyoTo)
                {
                    return false;
                }
            }
            // 住戸数（Fromは数字形式）
            if (ioJukosuFrom.Text != null && ioJukosuFrom.Text != "")
            {
                if (!Check_Num(ioJukosuFrom.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 住戸数（Toは数字形式）
            if (ioJukosuTo.Text != null && ioJukosuTo.Text != "")
            {
                if (!Check_Num(ioJukosuTo.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 住戸数(From≦To)
            if (ioJukosuFrom.Text != null && ioJukosuFrom.Text != "" && ioJukosuTo.Text != null && ioJukosuTo.Text != "")
            {
                // Same rule for the household counts, checked even while edition 26 hides these
                // boxes.
                int? jukosuFrom = int.Parse(ioJukosuFrom.Text);
                int? jukosuTo = int.Parse(ioJukosuTo.Text);
                if (jukosuFrom > jukosuTo)
                {
                    return false;
                }
            }
            // 建築面積（数値形式）
            if (ioKenchikuMensekiFrom.Text != null && ioKenchikuMensekiFrom.Text != "")
            {
                // Areas may hold fractions, so Check_Decimal is used. Under the default number
                // style it accepts a sign, a decimal point and group separators, but not an
                // exponent.
                if (!Check_Decimal(ioKenchikuMensekiFrom.Text))
                {
                    return false;   //数値のみ
                }
            }
            if (ioKenchikuMensekiTo.Text != null && ioKenchikuMensekiTo.Text != "")
            {
                if (!Check_Decimal(ioKenchikuMensekiTo.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 建築面積（From≦To）
            if (ioKenchikuMensekiFrom.Text != null && ioKenchikuMensekiFrom.Text != "" && ioKenchikuMensekiTo.Text != null && ioKenchikuMensekiTo.Text != "")
            {
                // Example: From 120.5 and To 100 fails; From 100 and To 100.0 compare as equal and
                // pass.
                decimal? kenchikuMensekiFrom = decimal.Parse(ioKenchikuMensekiFrom.Text);
                decimal? kenchikuMensekiTo = decimal.Parse(ioKenchikuMensekiTo.Text);
                if (kenchikuMensekiFrom > kenchikuMensekiTo)
                {
                    return false;
                }
            }
            // 延床面積（数値形式）
            if (ioNobeyukaMensekiFrom.Text != null && ioNobeyukaMensekiFrom.Text != "")
            {
                if (!Check_Decimal(ioNobeyukaMensekiFrom.Text))
                {
                    return false;   //数値のみ
                }
            }
            if (ioNobeyukaMensekiTo.Text != null && ioNobeyukaMensekiTo.Text != "")
            {
                if (!Check_Decimal(ioNobeyukaMensekiTo.Text))
                {
                    return false;   //数値のみ
                }
            }
            // 延床面積（From≦To）
            if (ioNobeyukaMensekiFrom.Text != null && ioNobeyukaMensekiFrom.Text != "" && ioNobeyukaMensekiTo.Text != null && ioNobeyukaMensekiTo.Text != "")
            {
                // Same decimal ordering rule for the floor-area range.
                decimal? nobeyukaMensekiFrom = decimal.Parse(ioNobeyukaMensekiFrom.Text);
                decimal? nobeyukaMensekiTo = decimal.Parse(ioNobeyukaMensekiTo.Text);
                if (nobeyukaMensekiFrom > nobeyukaMensekiTo)
                {
                    return false;
                }
            }

            // Reached only when every filled field parsed and each filled pair is in order; empty
            // fields never fail.
            return true;
        }

        /// <summary>
        /// データ作成処理
        /// </summary>
        /// <returns>実行結果返却用</returns>
        private async Task<bool> WriteData()
        {
            // 入力データ取得
            UdtMstKensakuJokenInf mstKensakuJouken = this.SetData();

            WsKensakuJoken wsKensakuJouken = new WsKensakuJoken();
            // The system name and login id identify whose stored conditions the service writes.
            wsKensakuJouken.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            wsKensakuJouken.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            wsKensakuJouken.MstKensakuJokenInf = mstKensakuJouken;

            if (App.OptionCode == 26)
            {
                // Edition 26 sends the bound SearchBukenInfo_DALRIVO as edited through the
                // DataContext and nulls the standard object, so the payload carries only one
                // shape.
                wsKensakuJouken.MstKensakuJokenInf_DALRIVO = this.SearchBukenInfo_DALRIVO;
                wsKensakuJouken.MstKensakuJokenInf = null;
            }

            BhHttpClient client = BhHttpClient.Instance;

            // WebService呼出
            HttpResponseMessage result_01 = await client.SendRequestAsync(this, "G010_KensakuJouken.svc/WriteKensakuJokenMstData", wsKensakuJouken);
            // The first request is sent in every edition. result_s holds the response whose status
            // decides the return value.
            HttpResponseMessage result_s = result_01;

            if(App.OptionCode == 26)
            {
                 // In edition 26 the same payload also goes to the _Brinetro endpoint. Its
                 // response replaces result_s, so the first call's status is not examined.
                 HttpResponseMessage result_02 = await client.SendRequestAsync(this, "G010_KensakuJouken.svc/WriteKensakuJokenMstData_Brinetro", wsKensakuJouken);
                 result_s = result_02;
            }

            string status = ServiceUtility.GetStatus(result_s);
            // Enum.Parse needs status to be a member name of this enum. Any member other than NG
            // counts as a successful save.
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status) != ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 整数のみ入力出来るようにするイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void intTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            //Shift押下中の数字キー（記号入力）は受け入れない
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                // With Shift held, a top-row digit key types a symbol rather than a digit, so the
                // key is swallowed here before the switch below would accept it.
                e.Handled = true;
                return;
            }

            // Only top-row digits, numpad digits, Return and Tab get through. Every other key,
            // including Back, Delete, the arrows, minus and the decimal point, is marked handled
            // so the text box never receives it. Pasted text does not pass through KeyDown, so
            // checkInputData's parsing is still what catches non-numeric input.
            switch (e.Key)
            {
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
                case Key.Return:
                case Key.Tab:
                    break;
                default:
                    e.Handled = true;
                    break;

            }
        }
        #endregion

        #region データアクセス
        /// <summary>
        /// コンボボックスマスタデータ取得ロジック
        /// </summary>
        /// <param name="kbnMeiList">コンボボックスマスタデータリスト</param>
        /// <returns>コンボボックスマスタ情報リスト返却用</returns>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            // パラメータオブジェクト作成
            WsHanyoMeisho wsHanyoMeisho = new WsHanyoMeisho();
            // All requested keys travel in one request. The returned flat list is split per key
            // later by HanyoNameUtility.GetHanyoNameList in setComboAsync.
            wsHanyoMeisho.HanyoMeishoList = kbnMeiList;

            BhHttpClient client = BhHttpClient.Instance;
            // WebServiceコール(Z010.GetHanyoNameList)
            HttpResponseMessage response = await client.SendRequestAsync(this, "Z010_HanyoName.svc/GetHanyoNameList", wsHanyoMeisho);

            // レスポンスステータス取得
            string status = ServiceUtility.GetStatus(response);
            // Any status other than NG deserializes the body; NG gives null, which setComboAsync
            // turns into a load failure.
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status) != ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG)
            {
                IEnumerable<UdtHanyoNameRet> result = ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
                return result;
            }

            return null;
        }

        /// <summary>
        /// 検索条件情報取得ロジック
        /// </summary>
        /// <returns>検索条件情報</returns>
        private async Task<UdtMstKensakuJokenInf> getMstKensakuJoken()
        {
            BhHttpClient client = BhHttpClient.Instance;
            // パラメータ作成
            WsKensakuJoken wsKensakuJoken = new WsKensakuJoken();
            // Conditions are looked up by system name and login id. The conditions slot is sent as
            // null because this call only reads.
            wsKensakuJoken.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            wsKensakuJoken.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            wsKensakuJoken.MstKensakuJokenInf = null;

            // WebServiceコール
            HttpResponseMessage response = await client.SendRequestAsync(this, "G010_KensakuJouken.svc/GetKensakuJokenMstData", wsKensakuJoken);

            // レスポンスステータス取得
            string status = ServiceUtility.GetStatus(response);
            // Uses the STATUS_OK_NG enum. NG gives null, which F010_010_Loaded reports before
            // closing the dialog.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) != ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                UdtMstKensakuJokenInf result = ServiceUtility.GetResponseObject<UdtMstKensakuJokenInf>(response);
                return result;
            }

            return null;
        }
        /// <summary>
        /// 検索条件情報取得ロジック
        /// </summary>
        /// <returns>検索条件情報</returns>
        private async Task<UdtMstKensakuJokenInf_DALRIVO> getMstKensakuJokenBrinetro()
        {
            BhHttpClient client = BhHttpClient.Instance;
            // パラメータ作成
            WsKensakuJoken wsKensakuJoken = new WsKensakuJoken();
            wsKensakuJoken.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            wsKensakuJoken.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            // Same read request as getMstKensakuJoken, but with the edition-26 slot nulled and
            // sent to the _Brinetro endpoint.
            wsKensakuJoken.MstKensakuJokenInf_DALRIVO = null;

            // WebServiceコール
            HttpResponseMessage response = await client.SendRequestAsync(this, "G010_KensakuJouken.svc/GetKensakuJokenMstData_Brinetro", wsKensakuJoken);

            // レスポンスステータス取得
            string status = ServiceUtility.GetStatus(response);
            // NG gives null here as well. Any other status is deserialized into the edition-26
            // type.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) != ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                UdtMstKensakuJokenInf_DALRIVO result = ServiceUtility.GetResponseObject<UdtMstKensakuJokenInf_DALRIVO>(response);
                return result;
            }

            return null;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 画面項目の値設定
        /// </summary>
        private void SetGamenData()
        {
            // Copies the fetched object into the controls. Strings go in unchanged, and the combo
            // texts select items by their display name.
            this.iBukenCD.Text = MstKensakuJokenInf.BUKEN_CD;
            this.iBukenNm1.Text = MstKensakuJokenInf.KOJI_NM_1;
            this.iBukenNm2.Text = MstKensakuJokenInf.KOJI_NM_2;

            this.ioKenchikuchi.Text = MstKensakuJokenInf.KENSETSUCHI;
            this.iKojibasho.Text = MstKensakuJokenInf.KOJI_BASHO;
            this.ioKanminKbn.Text = MstKensakuJokenInf.KANMIN_KBN_NM;
            // ToString on a nullable with no value gives an empty string, so a missing date, count
            // or area leaves its box blank. A set date becomes current-culture date-time text,
            // which Check_Date and getDateTimeEmpty read back.
            this.ioChakoNengapiFrom.Text = MstKensakuJokenInf.CHAKO_1.ToString();
            this.ioChakoNengapiTo.Text = MstKensakuJokenInf.CHAKO_2.ToString();
            this.ioSyunkoNengapiFrom.Text = MstKensakuJokenInf.KANSEI_1.ToString();
            this.ioSyunkoNengapiTo.Text = MstKensakuJokenInf.KANSEI_2.ToString();
            this.ioMitsumoriKbn.Text = MstKensakuJokenInf.MITSUMORIKI;
            this.ioProjectTantosya.Text = MstKensakuJokenInf.TANTOUSHA_NM;
            this.ioTatemonoYoto.Text = MstKensakuJokenInf.YOTO_NM;
            this.ioKozo1.Text = MstKensakuJokenInf.KOZO_NM;
            this.ioChikaKaisuFrom.Text = MstKensakuJokenInf.KAISU_U_1.ToString();
            this.ioChikaKaisuTo.Text = MstKensakuJokenInf.KAISU_U_2.ToString();
            this.ioChijyoKaisuFrom.Text = MstKensakuJokenInf.KAISU_O_1.ToString();
            this.ioChijyoKaisuTo.Text = MstKensakuJokenInf.KAISU_O_2.ToString();
            this.ioJukosuFrom.Text = MstKensakuJokenInf.KO_SU_1.ToString();
            this.ioJukosuTo.Text = MstKensakuJokenInf.KO_SU_2.ToString();
            this.ioKenchikuMensekiFrom.Text = MstKensakuJokenInf.KENCHIKU_MENSEKI_1.ToString();
            this.ioKenchikuMensekiTo.Text = MstKensakuJokenInf.KENCHIKU_MENSEKI_2.ToString();
            this.ioNobeyukaMensekiFrom.Text = MstKensakuJokenInf.HOTEI_NOBE_MENSEKI_1.ToString();
            this.ioNobeyukaMensekiTo.Text = MstKensakuJokenInf.HOTEI_NOBE_MENSEKI_2.ToString();
            this.ioKuikoSyubetsu.Text = MstKensakuJokenInf.KUI_KOHO_SHUBETSU_NM;
            this.ioKojiShubetsu.Text = MstKensakuJokenInf.KOJI_KBN_NM;
            this.ioNyusatsuHoshiki.Text = MstKensakuJokenInf.JUCHU_KBN_NM;

            // 2 shows NASHI, 1 shows ARI, and any other value, including null or 0, shows ALL.
            if (MstKensakuJokenInf.SURYODATAFLG == (int)SURYODATAFLG.NASHI)
            {
                this.ioSuryoData.Text = K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_NASHI;
            }
            else if (MstKensakuJokenInf.SURYODATAFLG == (int)SURYODATAFLG.ARI)
            {
                this.ioSuryoData.Text = K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ARI;
            }
            else
            {
                this.ioSuryoData.Text = K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ALL;
            }
        }

        /// <summary>
        /// 入力されているデータの取得
        /// </summary>
        /// <returns>入力されたデータが格納された構造体の配列</returns>
        private UdtMstKensakuJokenInf SetData()
        {
            // This first instance is discarded; the object initializer below replaces it, and that
            // later object is the one returned.
            UdtMstKensakuJokenInf mstKensakuJokenData = new UdtMstKensakuJokenInf();

            // データフラグ
            int? suryoData = (int)SURYODATAFLG.ALL;
            // The combo text is matched against the Display strings. Anything that is neither the
            // ALL nor the ARI text, including an empty combo, maps to NASHI (2).
            if (ioSuryoData.Text == K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ALL)
            {
                suryoData = (int)SURYODATAFLG.ALL;
            }
            else if (ioSuryoData.Text == K_BH_CLIENT.Resource.Display.TXT_SURYO_DATA_ARI)
            {
                suryoData = (int)SURYODATAFLG.ARI;
            }
            else
            {
                suryoData = (int)SURYODATAFLG.NASHI;
            }

            int? sysKbn = 0;

            // システム区分
            if (DObjClientUserInfo.Instance.SysName == "COMPASS")
            {
                // SysName picks a numeric system code: COMPASS gives 1, FN gives 2, RC gives 3 and
                // any other name gives 4. The initial 0 is therefore always overwritten.
                sysKbn = 1;
            }
            else if (DObjClientUserInfo.Instance.SysName == "FN")
            {
                sysKbn = 2;
            }
            else if (DObjClientUserInfo.Instance.SysName == "RC")
            {
                sysKbn = 3;
            }
            else
            {
                sysKbn = 4;
            }
            
            // The get*Empty helpers turn empty text into null, so an unfilled field is sent as no
            // condition rather than an empty string or zero. The int, decimal and date helpers
            // call Parse, which throws on bad text, so this must run only after checkInputData has
            // passed.
            mstKensakuJokenData = new UdtMstKensakuJokenInf
            {
                SYSTEM_KBN = sysKbn,
                LOGIN_ID = DObjClientUserInfo.Instance.UserId,
                BUKEN_CD = getStringEmpty(iBukenCD.Text),                  // 見積り・工種コード
                KOJI_NM_1 = getStringEmpty(iBukenNm1.Text),           // 見積・工種名称１
                KOJI_NM_2 = getStringEmpty(iBukenNm2.Text),           // 見積・工種名称２
                KENSETSUCHI = getStringEmpty(ioKenchikuchi.Text),                 // 建設地           
                KOJI_BASHO = getStringEmpty(iKojibasho.Text),                // 工事場所
                KANMIN_KBN_NM = getStringEmpty(ioKanminKbn.Text),                  // 官民区分～立場区分
                CHAKO_1 = getDateTimeEmpty(ioChakoNengapiFrom.Text),                  // 着工日１
                CHAKO_2 = getDateTimeEmpty(ioChakoNengapiTo.Text),                  // 着工日２
                KANSEI_1 = getDateTimeEmpty(ioSyunkoNengapiFrom.Text),                 // 完成日１
                KANSEI_2 = getDateTimeEmpty(ioSyunkoNengapiTo.Text),                 // 完成日２
                MITSUMORIKI = getStringEmpty(ioMitsumoriKbn.Text),             // 見積基準年
                TANTOUSHA_NM = getStringEmpty(ioProjectTantosya.Text),                 // 担当者名
                YOTO_NM = getStringEmpty(ioTatemonoYoto.Text),                     // 用途１
                KOZO_NM = getStringEmpty(ioKozo1.Text),                     // 構造１
                KAISU_U_1 = getIntEmpty(ioChikaKaisuFrom.Text),                  // 地下階數１               
                KAISU_U_2 = getIntEmpty(ioChikaKaisuTo.Text),                        // 地階数２
                KAISU_O_1 = getIntEmpty(ioChijyoKaisuFrom.Text),                        // 地上階数１
                KAISU_O_2 = getIntEmpty(ioChijyoKaisuTo.Text),                        // 地上階数２
                KO_SU_1 = getIntEmpty(ioJukosuFrom.Text),                        // 戸数１
                KO_SU_2 = getIntEmpty(ioJukosuTo.Text),                        // 戸数２
                KENCHIKU_MENSEKI_1 = getDecimalEmpty(ioKenchikuMensekiFrom.Text),                       // 建築面積１
                KENCHIKU_MENSEKI_2 = getDecimalEmpty(ioKenchikuMensekiTo.Text),           // 建築面積２
                HOTEI_NOBE_MENSEKI_1 = getDecimalEmpty(ioNobeyukaMensekiFrom.Text),                        // 延床面積１
                HOTEI_NOBE_MENSEKI_2 = getDecimalEmpty(ioNobeyukaMensekiTo.Text),                        // 延床面積２
                KUI_KOHO_SHUBETSU_NM = getStringEmpty(ioKuikoSyubetsu.Text),           // 杭工法種別
                KOJI_KBN_NM = getStringEmpty(ioKojiShubetsu.Text),                 // 作業区分
                JUCHU_KBN_NM = getStringEmpty(ioNyusatsuHoshiki.Text),                  // 入札方式
                SURYODATAFLG = suryoData,                 // 数量データフラグ
            };

            return mstKensakuJokenData;
        }

        /// <summary>
        /// 入力されているデータの取得(専用版)
        /// </summary>
        /// <returns>入力されたデータが格納された構造体の配列(専用版)</returns>
        private UdtMstKensakuJokenInf_DALRIVO SetDataBrinetro()
        {
            // Starts from SetData, so the shared fields get the same values and parsing rules, and
            // then copies them one by one into the edition-26 type.
            UdtMstKensakuJokenInf mstKensakuJokenData = this.SetData();
            UdtMstKensakuJokenInf_DALRIVO mstKensakuJokenData_DALRIVO = new UdtMstKensakuJokenInf_DALRIVO
            {
                SYSTEM_KBN = mstKensakuJokenData.SYSTEM_KBN,
                LOGIN_ID = mstKensakuJokenData.LOGIN_ID,
                BUKEN_CD = mstKensakuJokenData.BUKEN_CD,
                KOJI_NM_1 = mstKensakuJokenData.KOJI_NM_1,
                KOJI_NM_2 = mstKensakuJokenData.KOJI_NM_2,
                KENSETSUCHI = mstKensakuJokenData.KENSETSUCHI,
                KOJI_BASHO = mstKensakuJokenData.KOJI_BASHO,
                KANMIN_KBN_NM = mstKensakuJokenData.KANMIN_KBN_NM,
                CHAKO_1 = mstKensakuJokenData.CHAKO_1,
                CHAKO_2 = mstKensakuJokenData.CHAKO_2,
                KANSEI_1 = mstKensakuJokenData.KANSEI_1,
                KANSEI_2 = mstKensakuJokenData.KANSEI_2,
                MITSUMORIKI = mstKensakuJokenData.MITSUMORIKI,
                TANTOUSHA_NM = mstKensakuJokenData.TANTOUSHA_NM,
                YOTO_NM = mstKensakuJokenData.YOTO_NM,
                KOZO_NM = mstKensakuJokenData.KOZO_NM,
                KAISU_U_1 = mstKensakuJokenData.KAISU_U_1,
                KAISU_U_2 = mstKensakuJokenData.KAISU_U_2,
                KAISU_O_1 = mstKensakuJokenData.KAISU_O_1,
                KAISU_O_2 = mstKensakuJokenData.KAISU_O_2,
                KO_SU_1 = mstKensakuJokenData.KO_SU_1,
                KO_SU_2 = mstKensakuJokenData.KO_SU_2,
                KENCHIKU_MENSEKI_1 = mstKensakuJokenData.KENCHIKU_MENSEKI_1,
                KENCHIKU_MENSEKI_2 = mstKensakuJokenData.KENCHIKU_MENSEKI_2,
                HOTEI_NOBE_MENSEKI_1 = mstKensakuJokenData.HOTEI_NOBE_MENSEKI_1,
                HOTEI_NOBE_MENSEKI_2 = mstKensakuJokenData.HOTEI_NOBE_MENSEKI_2,
                KUI_KOHO_SHUBETSU_NM = mstKensakuJokenData.KUI_KOHO_SHUBETSU_NM,
                KOJI_KBN_NM = mstKensakuJokenData.KOJI_KBN_NM,
                JUCHU_KBN_NM = mstKensakuJokenData.JUCHU_KBN_NM,
                SURYODATAFLG = mstKensakuJokenData.SURYODATAFLG,

                KENCHIKUNUSHI_NM = getStringEmpty("sekounushi"),                  // 発注者名
                SEKEI_JIMUSHO_NM = getStringEmpty("sekeijimusho"),                // 設計事務所名
                MITSUMORIKI_FROM = getStringEmpty(ioMitsumoriKbn.Text),           // 見積基準年区分
                YOTO_NM_CHU_BUNRUI = getStringEmpty("yotochuKbn"),                // 用途中分類
                KOZO_NM_2 = getStringEmpty("kozoBurui2"),                         // 構造2
                KOZO_NM_3 = getStringEmpty("kozoBurui3"),                         // 構造3
                SAKAUCHI = getStringEmpty("sakauchi"),                            // 坂打ち
                MEN_SEISHIN = getStringEmpty("menshin"),                          // 免震
            };
            return mstKensakuJokenData_DALRIVO;
        }

        /// <summary>
        /// 半角数字チェック
        /// </summary>
        /// <param name="Input">入力値</param>
        /// <returns>チェック結果</returns>
        private Boolean Check_Num(string Input)
        {
            Boolean NumCheck;
            int outNum;

            // True only when the whole text parses as a 32-bit int: "12" and " -3" pass, while
            // "1.5" and "" fail.
            NumCheck = int.TryParse(Input, out outNum);

            if (NumCheck)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 日付チェック
        /// </summary>
        /// <param name="Input">入力値</param>
        /// <returns>チェック結果</returns>
        private Boolean Check_Date(string Input)
        {
            Boolean DateCheck;
            DateTime OutDate;


            // The result depends on the current culture: text that culture cannot read as a date
            // or date-time fails.
            DateCheck = DateTime.TryParse(Input, out OutDate);

            if (DateCheck)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// C#のdecimalに変換出来るかチェック
        /// </summary>
        /// <param name="Input">入力値</param>
        /// <returns>チェック結果</returns>
        private Boolean Check_Decimal(string Input)
        {
            Boolean DecimalCheck;
            decimal outNum;

            // "1,200.50" and "-3" pass under a culture that uses those separators; "1e3" fails
            // because the default style allows no exponent.
            DecimalCheck = decimal.TryParse(Input, out outNum);

            if (DecimalCheck)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// C#のboolに変更出来るかチェック
        /// </summary>
        /// <param name="Input">入力値</param>
        /// <returns>チェック結果</returns>
        private Boolean Check_bool(string Input)
        {
            Boolean BoolCheck;
            bool outBool;

            // bool.TryParse accepts only "True" or "False" in any letter case, with surrounding
            // spaces allowed; "1" or "yes" fail.
            BoolCheck = bool.TryParse(Input, out outBool);

            if (BoolCheck)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 日付の大小チェック(DatePicker)
        /// </summary>
        /// <param name="dateFrom">日付From</param>
        /// <param name="dateTo">日付To</param>
        /// <param name="inputItem">入力項目のタブ</param>
        /// <param name="ExpandFlag">展開フラグ</param>
        /// <returns>チェック結果</returns>
        private bool CheckDateTimeCompare(KDatePicker dateFrom, KDatePicker dateTo, TabItem inputItem, bool ExpandFlag)
        {
            // If either side is empty there is no range to compare, so the check passes.
            if (string.IsNullOrEmpty(dateFrom.Text) || string.IsNullOrEmpty(dateTo.Text))
            {
                return true;
            }
            // Parse assumes both picker texts are valid dates. A later From fails and an equal
            // date passes. On failure the tab is focused first so the From picker inside it can
            // take focus after the warning.
            if (DateTime.Parse(dateFrom.Text).CompareTo(DateTime.Parse(dateTo.Text)) > 0)
            {
                inputItem.Focus();
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_002, K_BH_CLIENT.Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                dateFrom.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 日付の大小チェック(年・月・日・表現)
        /// </summary>
        /// <param name="yearFrom">年From</param>
        /// <param name="monthFrom">月From</param>
        /// <param name="dayFrom">日From</param>
        /// <param name="hyogenFrom">表現From</param>
        /// <param name="yearTo">年To</param>
        /// <param name="monthTo">月To</param>
        /// <param name="dayTo">日To</param>
        /// <param name="hyogenTo">表現To</param>
        /// <param name="tabItem">入力項目のタブ</param>
        /// <param name="ExpandFlag">展開フラグ</param>
        /// <returns>チェック結果</returns>
        private bool CheckDateTimeCompare(KYearTextBox yearFrom, KMonthTextBox monthFrom, KDayTextBox dayFrom, KComboBox hyogenFrom, KYearTextBox yearTo, KMonthTextBox monthTo, KDayTextBox dayTo, KComboBox hyogenTo, TabItem tabItem, bool ExpandFlag)
        {
            string dateFromText;
            string dateToText;
            DateTime dateFromValue;
            DateTime dateToValue;
            bool isError = false;

            // The check runs when any of the six text boxes has text; the two combos alone never
            // trigger it.
            if (!string.IsNullOrEmpty(yearFrom.Text) || !string.IsNullOrEmpty(monthFrom.Text) || !string.IsNullOrEmpty(dayFrom.Text) || !string.IsNullOrEmpty(yearTo.Text) || !string.IsNullOrEmpty(monthTo.Text) || !string.IsNullOrEmpty(dayTo.Text))
            {
                // Year, month and day are joined with the TXT_SIGN_SLASH resource separator. A
                // missing part leaves an empty slot, so the text fails TryParse below and falls
                // through to the year/month branch.
                dateFromText = yearFrom.Text + K_BH_CLIENT.Resource.Display.TXT_SIGN_SLASH + monthFrom.Text + K_BH_CLIENT.Resource.Display.TXT_SIGN_SLASH + dayFrom.Text;
                dateToText = yearTo.Text + K_BH_CLIENT.Resource.Display.TXT_SIGN_SLASH + monthTo.Text + K_BH_CLIENT.Resource.Display.TXT_SIGN_SLASH + dayTo.Text;
                // Both full dates must parse for this exact comparison; equal dates pass.
                if (DateTime.TryParse(dateFromText, out dateFromValue) && DateTime.TryParse(dateToText, out dateToValue))
                {
                    if (dateFromValue.CompareTo(dateToValue) > 0)
                    {
                        isError = true;
                    }
                }
                else if (!string.IsNullOrEmpty(yearFrom.Text) && !string.IsNullOrEmpty(monthFrom.Text) && !string.IsNullOrEmpty(yearTo.Text) && !string.IsNullOrEmpty(monthTo.Text) && hyogenFrom.SelectedIndex > 0 && hyogenTo.SelectedIndex > 0)
                {
                    // Reached when a full date did not parse, but both years and months are filled
                    // and both combos have an index above 0. Years are compared first, then
                    // months. If this branch's conditions are not met, no error is raised.
                    if (int.Parse(yearFrom.Text) > int.Parse(yearTo.Text))
                    {
                        isError = true;
                    }
                    else if (int.Parse(yearFrom.Text) == int.Parse(yearTo.Text))
                    {
                        if (int.Parse(monthFrom.Text) > int.Parse(monthTo.Text))
                        {
                            isError = true;
                        }
                        else if (int.Parse(monthFrom.Text) <= int.Parse(monthTo.Text) && hyogenFrom.SelectedIndex > hyogenTo.SelectedIndex)
                        {
                            // When years match and From's month is not above To's, a larger From
                            // combo index still fails. For example, the same year and month with
                            // From index 2 and To index 1 fails.
                            isError = true;
                        }
                    }
                }
            }
            if (isError)
            {
                // Focus goes to the tab, the warning shows, then focus moves to the From year box
                // so the user lands on the range to correct.
                tabItem.Focus();
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_002, K_BH_CLIENT.Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                yearFrom.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 期間(年月)の大小チェック
        /// </summary>
        /// <param name="yearFrom">年From</param>
        /// <param name="monthFrom">月From</param>
        /// <param name="yearTo">年To</param>
        /// <param name="monthTo">月To</param>
        /// <param name="tabItem">入力項目のタブ</param>
        /// <param name="ExpandFlag">展開フラグ</param>
        /// <returns>チェック結果</returns>
        private bool CheckPeriodCompare(KYearTextBox yearFrom, KMonthTextBox monthFrom, KYearTextBox yearTo, KMonthTextBox monthTo, TabItem tabItem, bool ExpandFlag)
        {
            // All four boxes must hold text; otherwise the period is treated as open and the check
            // passes.
            if (string.IsNullOrEmpty(yearFrom.Text) || string.IsNullOrEmpty(monthFrom.Text) || string.IsNullOrEmpty(yearTo.Text) || string.IsNullOrEmpty(monthTo.Text))
            {
                return true;
            }
            // && binds tighter than ||, so this fails when From's year is later, or when the years
            // match and From's month is later. Year 5 month 1 against year 4 month 12 fails; year
            // 4 month 3 against year 4 month 3 passes.
            if (int.Parse(yearFrom.Text) > int.Parse(yearTo.Text) || int.Parse(yearFrom.Text) == int.Parse(yearTo.Text) && int.Parse(monthFrom.Text) > int.Parse(monthTo.Text))
            {
                tabItem.Focus();
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_002, K_BH_CLIENT.Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                yearFrom.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 数値の大小チェック
        /// </summary>
        /// <param name="numFrom">数値From</param>
        /// <param name="numTo">数値To</param>
        /// <param name="tabItem">入力項目のタブ</param>
        /// <param name="ExpandFlag">展開フラグ</param>
        /// <returns>チェック結果</returns>
        private bool CheckNumericCompare(KNumTextBox numFrom, KNumTextBox numTo, TabItem tabItem, bool ExpandFlag)
        {
            // An empty side means an open range, which passes.
            if (string.IsNullOrEmpty(numFrom.Text) || string.IsNullOrEmpty(numTo.Text))
            {
                return true;
            }
            // Compared as decimal, so "100" and "100.0" are equal and pass, while "10.5" against
            // "10" fails and returns focus to numFrom after the warning.
            if (decimal.Parse(numFrom.Text) > decimal.Parse(numTo.Text))
            {
                tabItem.Focus();
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_002, K_BH_CLIENT.Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                numFrom.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 引数がnullならば第２引数の値を返す
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="output">出力値</param>
        /// <returns>出力値</returns>
        private int? getValueIfEmpty(int? input, string output)
        {
            int intNum;

            // When output parses as an int, this calls the generic getValueIfEmpty<int>. So (null,
            // "5") gives 5, (3, "5") gives 3, and (null, "x") falls through and gives null.
            if( int.TryParse(output, out intNum))
            {
                return getValueIfEmpty(input, intNum);
            }
            return input;
        }

        /// <summary>
        /// 引数がnullならば第２引数の値を返す
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="output">出力値</param>
        /// <returns>出力値</returns>
        private string getValueIfEmpty(string input, string output)
        {
            // Only null is replaced; an empty string is returned unchanged.
            return (input == null) ? output : input;
        }

        /// <summary>
        /// nullの場合はnullを返す(int?)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>出力値</returns>
        private int? getIntEmpty(string input)
        {
            // Null and empty text both become null. Any other text goes to int.Parse, which throws
            // if it is not an integer, so callers validate first.
            return (input == "" || input == null) ? null : (int?)int.Parse(input);
        }

        /// <summary>
        /// nullの場合はnullを返す(string)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>出力値</returns>
        private string getStringEmpty(string input)
        {
            // Whitespace-only text is not empty and is returned as it is.
            return (input == "" || input == null) ? null : input;
        }


        /// <summary>
        /// nullの場合はnullを返す(decimal?)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>出力値</returns>
        private decimal? getDecimalEmpty(string input)
        {
            // Same null rule as getIntEmpty, using decimal.Parse under the current culture.
            return (input == "" || input == null) ? null : (decimal?)decimal.Parse(input);
        }

        /// <summary>
        /// nullの場合はnullを返す(DateTime?)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>出力値</returns>
        private DateTime? getDateTimeEmpty(string input)
        {
            // Same null rule, using DateTime.Parse under the current culture. This matches the
            // TryParse used by Check_Date, so text that passed that check parses here.
            return (input == "" || input == null) ? null : (DateTime?)DateTime.Parse(input);
        }

        /// <summary>
        /// 最初に引数がnullでないならその入力値を返し、
        /// nullであるなら第２引数の値を返す(Generics)
        /// </summary>
        /// <typeparam name="T">ValueType型</typeparam>
        /// <param name="input">入力値</param>
        /// <param name="output">出力値</param>
        /// <returns>出力値</returns>
        private T? getValueIfEmpty<T>(T? input, T? output) where T : struct
        {
            // input wins whenever it has a value, even 0. output, which may itself be null, is
            // used only when input is null.
            return input.HasValue ? input : output;
        }


        #endregion
    }
}
