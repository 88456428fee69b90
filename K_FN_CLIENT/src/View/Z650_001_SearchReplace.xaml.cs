/*
 * Runs a non-modal search and replace window for another screen. The window turns the user's input
 * into a DObjSearchReplaceInfo and passes it to the caller's callback, which does the actual
 * searching and replacing. Execute sets the starting state and shows the window. The Loaded
 * handler then picks the tab, target and half/full-width options, and callSearchReplace changes
 * them while the window stays open. Each of the three buttons checks the input, chooses a return
 * flag from the current tab and conversion mode, and works out whether the caller should reset its
 * hit count. Closing the window sends one last cleared info object so the caller knows no more
 * work is coming.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 置換処理共通画面
    /// </summary>
    public partial class Z650_001_SearchReplace : KXamRibbonWindow
    {
        /// <summary>
        /// 置換処理共通画面
        /// </summary>
        /// <remarks>
        ///     処理概要     : 帳票作成、被覆展開図作成、見積作成,見積作成用室編集_で使用する置換処理画面のコンストラクタ
        /// </remarks>
        /// <param name="Shubetsu">処理種別</param>
        /// <param name="kensakuChikan">検索置換制御フラグ</param>
        /// <param name="kensakuTaisho">検索対象項目</param>
        /// <param name="callBack">置換処理終了後の呼び出し元画面へのコールバック処理</param>
        /// <returns>defultの画面作成</returns>
        public static Z650_001_SearchReplace Execute(FnCommonConstant.SEARCH_REPLACE_TYPE Shubetsu, 
            FnCommonConstant.SEARCH_REPLACE_FLAG kensakuChikan, FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM kensakuTaisho, Action<DObjSearchReplaceInfo> callBack)
        {
            // Execute is the entry point. It stores the caller's settings on a new window before
            // showing it, because the Loaded handler reads kinoShubetsu, searchReplaceFlg and
            // searchTarget to set up the controls.
            Z650_001_SearchReplace instance = new Z650_001_SearchReplace();

            //検索置換情報データオブジェクト
            instance.searchReplaceInfo = new DObjSearchReplaceInfo();

            //処理種別を取得
            instance.kinoShubetsu = Shubetsu;
            //検索置換制御フラグを取得
            instance.searchReplaceFlg = kensakuChikan;
            //検索対象項目を取得
            instance.searchTarget = kensakuTaisho;
            //置換処理終了後の呼び出し元画面へのコールバック処理をローカル変数に格納
            instance.callbackFunk = callBack;

            //半全変換区分を初期化
            instance.chikanKbn = FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF;
            //かな置換フラグを初期化
            instance.chikanKana = false;
            //数字置換フラグを初期化
            instance.chikanSu = false;
            //英字置換フラグを初期化
            instance.chikanEiji = false;
            //記号置換フラグを初期化
            instance.chikanKigo = false;
            //件数計算リセットフラグを初期化
            instance.counterReset = false;

            //テキスト前回文字列初期化
            instance.zenkaiSearch = "";
            //置換後文字列初期化
            instance.zenkaiReplace = "";

            //半全変換区分リストを初期化
            instance.halfFullList = new ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string>>();

            // Show is non-modal, so Execute returns at once. The caller keeps the instance and can
            // later call callSearchReplace on the same window.
            instance.Show();

            // The info object created above is reused on every button press and again on close.
            // The callback always receives this same instance, overwritten field by field.
            return instance;
        }

        #region //処理種別を取得

        /// <summary>
        /// 検索置換情報データオブジェクトプロパティ
        /// </summary>
        private DObjSearchReplaceInfo searchReplaceInfo
        {
            // A single object, created in Execute, is filled by search_Click, allReplace_Click and
            // replace_Click, and reset to no-processing values in KXamRibbonWindow_Closed.
            get;
            set;
        }

        /// <summary>
        /// 処理種別プロパティ
        /// </summary>
        private FnCommonConstant.SEARCH_REPLACE_TYPE kinoShubetsu
        {
            get;
            set;
        }

        /// <summary>
        /// 検索置換制御フラグプロパティ
        /// </summary>
        private FnCommonConstant.SEARCH_REPLACE_FLAG searchReplaceFlg
        {
            get;
            set;
        }

        /// <summary>
        /// 検索対象項目プロパティ
        /// </summary>
        private FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM searchTarget
        {
            get;
            set;
        }

        /// <summary>
        /// 1回前の検索文字列プロパティ
        /// </summary>
        private string searchMojiretsu
        {
            // Holds the search text as of the last LostFocus on either search box. Execute never
            // sets it, so it starts as null and the first LostFocus always finds a difference and
            // sets counterReset.
            get;
            set;
        }

        /// <summary>
        /// 半全変換区分プロパティ
        /// </summary>
        private FnCommonConstant.HALF_FULL_REPLACE_KBN chikanKbn
        {
            get;
            set;
        }

        /// <summary>
        /// かな置換フラグプロパティ
        /// </summary>
        private bool chikanKana
        {
            get;
            set;
        }

        /// <summary>
        /// 数字置換フラグプロパティ
        /// </summary>
        private bool chikanSu
        {
            get;
            set;
        }

        /// <summary>
        /// 英字置換フラグプロパティ
        /// </summary>
        private bool chikanEiji
        {
            get;
            set;
        }

        /// <summary>
        /// 記号置換フラグプロパティ
        /// </summary>
        private bool chikanKigo
        {
            get;
            set;
        }

        /// <summary>
        /// 件数計算リセットフラグ
        /// </summary>
        private bool counterReset
        {
            // Set to true when the search text (or, for replace buttons, the replace text)
            // changes. It is sent to the caller as CounterReset and cleared right after each
            // callback, so only the first request after a change asks for a reset.
            get;
            set;
        }

        /// <summary>
        /// コールバック処理プロパティ
        /// </summary>
        private Action<DObjSearchReplaceInfo> callbackFunk
        {
            // Invoked synchronously by each button handler and once more from
            // KXamRibbonWindow_Closed. Execute stores whatever delegate it is given without
            // checking it.
            get;
            set;
        }

        /// <summary>
        /// 半全変換区分リスト
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string>> halfFullList
        {
            get;
            set;
        }

        /// <summary>
        /// 置換画面結果の退避（1回前）
        /// </summary>
        private string zenkaiSearch
        {
            // Last search text sent by a button. checkReset compares against it; it starts as ""
            // from Execute, so a first search with a non-empty string marks a reset.
            get;
            set;
        }

        /// <summary>
        /// 置換後画面結果の退避（1回前）
        /// </summary>
        private string zenkaiReplace
        {
            // Last replacement text sent by allReplace_Click or replace_Click. search_Click never
            // updates it, so a plain search does not affect replace-change detection.
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Z650_001_SearchReplaceクラスの初期化
        /// </summary>
        /// <remarks>
        /// 処理概要     : クラスのインスタンスを初期化します。
        /// </remarks>
        public Z650_001_SearchReplace()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 画面表示名設定
        /// </summary>
        public override void setWindowText()
        {
            // Sets every caption from the Display resources, so the labels follow the resource
            // language rather than the XAML.
            this.Title = Resource.Display.WIN_E010_004;
            this.searchTab.Header = Resource.Display.TXT_SEARCH;
            this.replaceTab.Header = Resource.Display.TXT_REPLACE;

            this.searchLabel.Content = Resource.Display.TXT_SEARCH_STRING;
            this.repSearchLabel.Content = Resource.Display.TXT_SEARCH_STRING;

            this.replaceLabel.Content = Resource.Display.TXT_REPLACE_STRING;
            this.zenHanLabel.Content = Resource.Display.TXT_REPLACE_EN_EM;

            this.kanaCheckBox.Content = Resource.Display.TXT_KANA;
            this.sujiCheckBox.Content = Resource.Display.TXT_NUMBER;
            this.eijiCheckBox.Content = Resource.Display.TXT_ALPHABET;
            this.kigoCheckBox.Content = Resource.Display.TXT_KIGO;

            this.searchTargetLabel.Content = Resource.Display.TXT_SEARCH_TARGET;
            this.basho.Content = Resource.Display.TXT_BASHO;
            this.bui.Content = Resource.Display.TXT_BUI;
            this.shiage.Content = Resource.Display.TXT_SHIAGE_MEISHO;
            this.kikaku.Content = Resource.Display.TXT_KIKAKU_MEISHO;

            this.allReplace.Content = Resource.Display.BTN_REPLACE_ALL;
            this.replace.Content = Resource.Display.BTN_REPLACE;
            this.search.Content = Resource.Display.BTN_SEARCH;
            this.close.Content = Resource.Display.BTN_CLOSE;

            // Fills halfFullList with three entries in a fixed order: OFF with a blank name,
            // EN_TO_EM, then EM_TO_EN. The Loaded handler selects index 0, so OFF must stay first.
            // halfFullList must already exist, which Execute ensures.
            SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string> item = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string>();
            item.Code = FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF;
            item.Name = " ";
            this.halfFullList.Add(item);

            item = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string>();
            item.Code = FnCommonConstant.HALF_FULL_REPLACE_KBN.EN_TO_EM;
            item.Name = Resource.Display.TXT_EN_TO_EM;
            this.halfFullList.Add(item);

            item = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<FnCommonConstant.HALF_FULL_REPLACE_KBN, string>();
            item.Code = FnCommonConstant.HALF_FULL_REPLACE_KBN.EM_TO_EN;
            item.Name = Resource.Display.TXT_EM_TO_EN;
            this.halfFullList.Add(item);

            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #region //画面Loadイベント

        /// <summary>
        /// 置換処理共通画面_Load
        /// </summary>
        /// <remarks>
        ///     処理概要     : 帳票作成、被覆展開図作成、見積作成で使用する置換処理画面のLoadイベント
        /// </remarks>
        /// <param name="sender">モジュール画面</param>
        /// <returns>defult</returns>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the starting tab from the flag and focuses that tab's search box.
            // SEARCH_ONLY selects the search tab, disables the replace tab and is stored as
            // SEARCH, so later code only ever tests SEARCH and REPLACE.
            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.searchTab.IsSelected = true;
                this.searchText.Focus();
            }
            else if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE)
            {
                this.replaceTab.IsSelected = true;
                this.repSearchText.Focus();
            }
            else if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH_ONLY)
            {
                this.searchTab.IsSelected = true;
                this.replaceTab.IsEnabled = false;
                this.searchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH;
            }

            // Binding the list, selecting index 0 (the OFF entry) and setting chikanKbn to OFF
            // explicitly means the checkbox and text enabling below starts in the no-conversion
            // state.
            this.zenHanList.ItemsSource = this.halfFullList;
            this.zenHanList.SelectedIndex = 0;
            this.chikanKbn = FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF;
            this.zanHanList_SelectionSetting();

            //防水シート非表示
            if (this.kinoShubetsu == FnCommonConstant.SEARCH_REPLACE_TYPE.KBH)
            {
                // For the KBH type, the bui option is disabled so the user cannot pick it
                // manually.
                this.bui.IsEnabled = false;
            }

            //検索対象の初期選択
            if (this.searchTarget == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BASHO)
            {
                // Marks the starting target. If the value matches none of the four, no option is
                // checked and searchTarget keeps the value passed to Execute.
                this.basho.IsChecked = true;
            }
            else if (this.searchTarget == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BUI)
            {
                this.bui.IsChecked = true;
            }
            else if (this.searchTarget == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.SHIAGE)
            {
                this.shiage.IsChecked = true;
            }
            else if (this.searchTarget == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.KIKAKU)
            {
                this.kikaku.IsChecked = true;
            }

            // Runs last, after searchReplaceFlg is final, so the replace buttons are hidden or
            // shown for the tab that was actually selected.
            this.displaySetting();
        }

        #endregion

        #region //画面各種イベント

        /// <summary>
        /// 置換処理画面タブ設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 置換処理画面タブの変更により、置換処理データを更新を行うタイミングを制御を行う
        ///                      又検索か置換で、ボタン表示制御を行う
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The flag follows the visible tab: any selection other than the search tab counts as
            // REPLACE. displaySetting then hides or shows the replace buttons to match.
            if (this.searchTab.IsSelected)
            {
                this.searchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH;
            }
            else
            {
                this.searchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE;
            }

            //画面表示設定
            this.displaySetting();
        }

        /// <summary>
        /// 置換処理画面検索LostFocus設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 検索テキストにフォーカスがあたらなくなったら検索文字列と置換文字列データを同じにする
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void search_LostFocus(object sender, RoutedEventArgs e)
        {
            // Copies the text to the replace tab's search box, so both tabs always send the same
            // search string whichever one the user typed in.
            this.repSearchText.Text = this.searchText.Text;
            // A change since the last LostFocus marks the count for reset. For example, changing
            // "A" to "AB" sets counterReset; leaving focus again with "AB" changes nothing.
            if (this.searchText.Text != this.searchMojiretsu)
            {
                this.counterReset = true;
            }

            this.searchMojiretsu = this.searchText.Text;
        }

        /// <summary>
        /// 置換処理画面置換LostFocus設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 検索テキストにフォーカスがあたらなくなったら検索文字列と置換文字列データを同じにする
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void replace_LostFocus(object sender, RoutedEventArgs e)
        {
            // Mirror of search_LostFocus in the other direction. Both handlers share
            // searchMojiretsu, so a change made on either tab is detected only once.
            this.searchText.Text = this.repSearchText.Text;

            if (this.repSearchText.Text != this.searchMojiretsu)
            {
                this.counterReset = true;
            }

            this.searchMojiretsu = this.repSearchText.Text;
        }

        /// <summary>
        /// 置換処理画面繁反Select設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 繁反選択が変更されたら、引数の値により、検索置換前文字と置換控除データの挙動を変更する。
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void zenHanList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Unboxes SelectedValue into the enum, so the list must yield an HALF_FULL_REPLACE_KBN
            // as its selected value. A null SelectedValue would throw on this cast.
            this.chikanKbn = (FnCommonConstant.HALF_FULL_REPLACE_KBN)this.zenHanList.SelectedValue;
            this.zanHanList_SelectionSetting();
        }

        /// <summary>
        /// 置換処理画面検索対象値設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 検索対象が変更されたら、引数に検索対象データを挿入する
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void searchTarget_Checked(object sender, RoutedEventArgs e)
        {
            // 検索対象設定
            if (this.basho.IsChecked == true)
            {
                // The options are tested in a fixed order, and the first checked one wins. If none
                // is checked, searchTarget keeps its previous value.
                this.searchTarget = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BASHO;
            }
            else if (this.bui.IsChecked == true)
            {
                this.searchTarget = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BUI;
            }
            else if (this.shiage.IsChecked == true)
            {
                this.searchTarget = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.SHIAGE;
            }
            else if (this.kikaku.IsChecked == true)
            {
                this.searchTarget = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.KIKAKU;
            }
        }

        #endregion

        /// <summary>
        /// 置換処理共通画面検索・置換呼び出し処理
        /// </summary>
        /// <remarks>
        ///     処理概要     : 既に開いた状態で再指示がかかった時サーチorリプレイス指示に切り替える処理
        /// </remarks>
        /// <param name="searchReplace">検索置換制御フラグ</param>
        /// <param name="searchTaisho">検索対象項目</param>
        public void callSearchReplace(FnCommonConstant.SEARCH_REPLACE_FLAG searchReplace, FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM searchTaisho)
        {
            // Reuses an open window for a new request. SEARCH and REPLACE both re-enable the
            // replace tab in case an earlier SEARCH_ONLY disabled it, and SEARCH_ONLY is again
            // stored as SEARCH.
            if (searchReplace == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.searchTab.IsSelected = true;
                this.replaceTab.IsEnabled = true;
                this.searchReplaceFlg = searchReplace;
            }
            else if (searchReplace == FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE)
            {
                this.replaceTab.IsSelected = true;
                this.replaceTab.IsEnabled = true;
                this.searchReplaceFlg = searchReplace;
            }
            else if (searchReplace == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH_ONLY)
            {
                this.searchTab.IsSelected = true;
                this.replaceTab.IsEnabled = false;
                this.searchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH;
            }

            //検索対象リプレイス
            if (searchTaisho == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BASHO)
            {
                // Each branch sets both the option and searchTarget directly, so the field is
                // correct even if the option was already checked and no Checked event fires.
                this.basho.IsChecked = true;
                this.searchTarget = searchTaisho;
            }
            else if (searchTaisho == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BUI)
            {
                this.bui.IsChecked = true;
                this.searchTarget = searchTaisho;
            }
            else if (searchTaisho == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.SHIAGE)
            {
                this.shiage.IsChecked = true;
                this.searchTarget = searchTaisho;
            }
            else if (searchTaisho == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.KIKAKU)
            {
                this.kikaku.IsChecked = true;
                this.searchTarget = searchTaisho;
            }
        }

        #region //ボタン押下イベント

        /// <summary>
        /// 該当箇所検索ボタン押下イベント
        /// </summary>
        /// <remarks>
        ///     処理概要     : 該当箇所検索ボタンを押下した時の処理を行う
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void search_Click(object sender, RoutedEventArgs e)
        {
            // 置換文字コードチェック
            if (this.searchTab.IsSelected)
            {
                // On the search tab, an empty search box ends the click without calling back.
                // Half/full-width conversion is not considered here.
                if (string.IsNullOrEmpty(this.searchText.Text))
                {
                    // 文字列なし
                    return;
                }
            }
            else
            {
                // On the replace tab, an empty search string is allowed only when a conversion
                // mode is chosen, because conversion disables the text boxes and works from the
                // character classes instead.
                if (this.repSearchText.Text == "" && this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF)
                {
                    // 文字列なし
                    return;
                }

                // 半角変換の場合は1つ以上チェック 
                if (FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF != this.chikanKbn)
                {
                    // Each checkbox is compared with false, so a null (indeterminate) state counts
                    // as "not unchecked" and lets the click continue.
                    if (this.kanaCheckBox.IsChecked == false && this.sujiCheckBox.IsChecked == false
                        && this.eijiCheckBox.IsChecked == false && this.kigoCheckBox.IsChecked == false)
                    {
                        // チェックなし
                        return;
                    }
                }
            }

            // Reads the four checkboxes into the chikan flags before they are copied into the info
            // object.
            this.setCheck();

            // Choosing the return flag: SEARCH gives SEARCH, and REPLACE with OFF also gives
            // SEARCH. REPLACE with a conversion mode gives SEARCH_REPLACE, so the caller performs
            // a converting search.
            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH;
            }

            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE)
            {
                if (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF)
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH;
                }
                else
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH_REPLACE;
                }
            }

            //リセットプロパティ設定
            this.checkReset(true);

            // checkReset(true), called just before this, compares only the search text, so
            // changing the replacement alone does not reset the count for a search.
            this.searchReplaceInfo.SearchForItem = this.searchTarget;

            // The text is taken from the box on the visible tab. The two boxes normally match
            // because each LostFocus handler copies into the other.
            if (this.searchTab.IsSelected)
            {
                this.searchReplaceInfo.SearchStr = this.searchText.Text;
            }
            else
            {
                this.searchReplaceInfo.SearchStr = this.repSearchText.Text;
            }

            this.searchReplaceInfo.ReplaceStr = this.replaceText.Text;
            this.searchReplaceInfo.HanZenReplaceKbn = this.chikanKbn;
            this.searchReplaceInfo.ReplaceKanaFlg = this.chikanKana;
            this.searchReplaceInfo.ReplaceNumFlg = this.chikanSu;
            this.searchReplaceInfo.ReplaceEngFlg = this.chikanEiji;
            this.searchReplaceInfo.ReplaceKigoFlg = this.chikanKigo;
            this.searchReplaceInfo.CounterReset = this.counterReset;            //件数リセットフラグ
            //メッセージ表示防止のため画面無効化
            this.IsEnabled = false;
            // The callback runs synchronously while the window is disabled. Re-enabling and
            // clearing counterReset afterwards means the next request resets the count only if
            // checkReset or a LostFocus detects a new change.
            this.callbackFunk(this.searchReplaceInfo);
            this.IsEnabled = true;
            this.counterReset = false;
        }

        /// <summary>
        /// 一括置換ボタン押下時イベント
        /// </summary>
        /// <remarks>
        ///     処理概要     : 一括置換ボタンを押下した時の処理を行う
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void allReplace_Click(object sender, RoutedEventArgs e)
        {
            // 置換文字コードチェック
            if ((string.IsNullOrEmpty(this.repSearchText.Text)) && (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF))
            {
                // 文字列なし
                return;
            }

            // 半角変換の場合は1つ以上チェック 
            if (FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF != this.chikanKbn)
            {
                // Same checks as the replace tab in search_Click, applied whichever tab is
                // visible: empty text needs a conversion mode, and a conversion mode needs at
                // least one class not unchecked.
                if (this.kanaCheckBox.IsChecked == false && this.sujiCheckBox.IsChecked == false
                    && this.eijiCheckBox.IsChecked == false && this.kigoCheckBox.IsChecked == false)
                {
                    // チェックなし
                    return;
                }
            }

            // The mapping here is SEARCH or REPLACE with OFF gives ALL_REPLACE_SEARCH, and REPLACE
            // with a conversion mode gives ALL_SEARCH_REPLACE.
            this.setCheck();

            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.ALL_REPLACE_SEARCH;
            }

            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE)
            {
                if (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF)
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.ALL_REPLACE_SEARCH;
                }
                else
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.ALL_SEARCH_REPLACE;
                }
            }

            //リセットプロパティ設定
            this.checkReset(false);

            this.searchReplaceInfo.SearchForItem = this.searchTarget;
            // Unlike search_Click, this always sends repSearchText, which the LostFocus handlers
            // keep in step with searchText.
            this.searchReplaceInfo.SearchStr = this.repSearchText.Text;
            this.searchReplaceInfo.ReplaceStr = this.replaceText.Text;
            this.searchReplaceInfo.HanZenReplaceKbn = this.chikanKbn;
            this.searchReplaceInfo.ReplaceKanaFlg = this.chikanKana;
            this.searchReplaceInfo.ReplaceNumFlg = this.chikanSu;
            this.searchReplaceInfo.ReplaceEngFlg = this.chikanEiji;
            this.searchReplaceInfo.ReplaceKigoFlg = this.chikanKigo;
            this.searchReplaceInfo.CounterReset = this.counterReset;            //件数リセットフラグ
            //メッセージ表示防止のため画面無効化
            this.IsEnabled = false;
            // checkReset(false) ran before this, so a change in either the search or the
            // replacement text since the last request is sent as CounterReset = true.
            this.callbackFunk(this.searchReplaceInfo);
            this.IsEnabled = true;
            this.counterReset = false;
        }

        /// <summary>
        /// 置換ボタン押下時イベント
        /// </summary>
        /// <remarks>
        ///     処理概要     : 置換ボタンを押下した時の処理を行う
        /// </remarks>
        /// <param name="sender">該当画面イベント</param>
        /// <returns>defult</returns>
        private void replace_Click(object sender, RoutedEventArgs e)
        {
            // 置換文字コードチェック
            if ((string.IsNullOrEmpty(this.repSearchText.Text)) && (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF))
            {
                // 文字列なし
                return;
            }

            // 半角変換の場合は1つ以上チェック 
            if (FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF != this.chikanKbn)
            {
                if (this.kanaCheckBox.IsChecked == false && this.sujiCheckBox.IsChecked == false
                    && this.eijiCheckBox.IsChecked == false && this.kigoCheckBox.IsChecked == false)
                {
                    // チェックなし
                    return;
                }
            }

            this.setCheck();

            // The mapping here is SEARCH or REPLACE with OFF gives REPLACE_SEARCH, and REPLACE
            // with a conversion mode gives HANDF_REPLACE_SEARCH. The checks before it match
            // allReplace_Click.
            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.REPLACE_SEARCH;
            }

            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE)
            {
                if (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF)
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.REPLACE_SEARCH;
                }
                else
                {
                    this.searchReplaceInfo.SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.HANDF_REPLACE_SEARCH;
                }
            }

            //リセットプロパティ設定
            this.checkReset(false);

            this.searchReplaceInfo.SearchForItem = this.searchTarget;
            this.searchReplaceInfo.SearchStr = this.repSearchText.Text;
            this.searchReplaceInfo.ReplaceStr = this.replaceText.Text;
            this.searchReplaceInfo.HanZenReplaceKbn = this.chikanKbn;
            this.searchReplaceInfo.ReplaceKanaFlg = this.chikanKana;
            this.searchReplaceInfo.ReplaceNumFlg = this.chikanSu;
            this.searchReplaceInfo.ReplaceEngFlg = this.chikanEiji;
            this.searchReplaceInfo.ReplaceKigoFlg = this.chikanKigo;
            this.searchReplaceInfo.CounterReset = this.counterReset;            //件数リセットフラグ
            //メッセージ表示防止のため画面無効化
            this.IsEnabled = false;
            // As in the other handlers, the window stays disabled only for the length of the
            // synchronous callback, and counterReset is cleared once it returns.
            this.callbackFunk(this.searchReplaceInfo);
            this.IsEnabled = true;
            this.counterReset = false;
        }

        #endregion

        #region //メソッド

        /// <summary>
        /// 半全選択時の動き制御
        /// </summary>
        /// <remarks>
        ///     処理概要     : 置換処理画面繁反Select設定時の動き制御
        /// </remarks>
        private void zanHanList_SelectionSetting()
        {
            // 半全選択時の初期設定
            if (this.chikanKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF)
            {
                // With no conversion, the character-class checkboxes do not apply, so they are
                // disabled and the text boxes stay editable. Checked states are kept, and setCheck
                // still reads them on the next click.
                this.kanaCheckBox.IsEnabled = false;
                this.sujiCheckBox.IsEnabled = false;
                this.eijiCheckBox.IsEnabled = false;
                this.kigoCheckBox.IsEnabled = false;

                // 文字列を入力可能とする
                this.repSearchText.IsEnabled = true;
                this.replaceText.IsEnabled = true;
            }
            else
            {
                // With a conversion mode chosen, the text boxes are locked and the character
                // classes become the input, which is why the button checks require at least one
                // class when the mode is not OFF.
                this.kanaCheckBox.IsEnabled = true;
                this.sujiCheckBox.IsEnabled = true;
                this.eijiCheckBox.IsEnabled = true;
                this.kigoCheckBox.IsEnabled = true;

                // 文字列の入力不可とする
                this.repSearchText.IsEnabled = false;
                this.replaceText.IsEnabled = false;
            }
        }

        /// <summary>
        /// 置換処理画面戻るボタン押下の制御
        /// </summary>
        /// <remarks>
        ///     処理概要     : 置換処理画面戻るボタン押下で画面を閉じる
        /// </remarks>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closing raises KXamRibbonWindow_Closed, which sends the cleared info to the
            // callback.
            this.Close();
        }

        /// <summary>
        /// 置換処理画面表示設定
        /// </summary>
        /// <remarks>
        ///     処理概要     : 置換処理画面で検索処理と置換処理で、使用できるボタンを制御
        /// </remarks>
        private void displaySetting()
        {
            // Only SEARCH hides the two replace buttons. Any other flag value shows them, leaving
            // only the search and close buttons in search mode.
            if (this.searchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH)
            {
                this.allReplace.Visibility = Visibility.Collapsed;
                this.replace.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.allReplace.Visibility = Visibility.Visible;
                this.replace.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// チェック状態取得処理
        /// </summary>
        /// <remarks>
        /// 概要：チェック状態を画面のチェックボックスから取得
        /// </remarks>
        private void setCheck()
        {
            // GetValueOrDefault maps an indeterminate (null) checkbox to false here, while the
            // button checks treat null as not unchecked.
            if (this.kanaCheckBox.IsChecked.GetValueOrDefault())
            {
                this.chikanKana = true;
            }
            else
            {
                this.chikanKana = false;
            }

            if (this.sujiCheckBox.IsChecked.GetValueOrDefault())
            {
                this.chikanSu = true;
            }
            else
            {
                this.chikanSu = false;
            }

            if (this.eijiCheckBox.IsChecked.GetValueOrDefault())
            {
                this.chikanEiji = true;
            }
            else
            {
                this.chikanEiji = false;
            }

            if (this.kigoCheckBox.IsChecked.GetValueOrDefault())
            {
                this.chikanKigo = true;
            }
            else
            {
                this.chikanKigo = false;
            }
        }

        /// <summary>
        /// 件数リセットフラグ制御処理
        /// </summary>
        /// <remarks>
        /// 概要：前回値と検索対象、置換対象を参照し、件数リセットフラグを制御する
        /// </remarks>
        /// <param name="selectSearch">Trueで検索・FALSEで置換</param>
        /// <returns>defult</returns>
        private void checkReset(bool selectSearch)
        {
            // Compares the current text with what was last sent. If it differs, counterReset is
            // set and the new value is stored, but a true flag is never cleared here, only after
            // the callback.
            if (selectSearch)
            {
                // A search compares only the search text. For example, zenkaiSearch "A" with box
                // "A" leaves the flag as it was, while box "B" sets it and stores "B".
                if (this.repSearchText.Text != this.zenkaiSearch)
                {
                    this.counterReset = true;
                }

                this.zenkaiSearch = this.repSearchText.Text;
            }
            else
            {
                // For replace requests, either string changing triggers a reset. For example, with
                // stored "A"/"B", sending "A"/"C" sets the flag and stores "A"/"C".
                if (this.repSearchText.Text != this.zenkaiSearch
                    || this.replaceText.Text != this.zenkaiReplace)
                {
                    this.counterReset = true;
                }

                // Both stored values are updated even when nothing changed, so the next comparison
                // is always against the most recent request.
                this.zenkaiSearch = this.repSearchText.Text;
                this.zenkaiReplace = this.replaceText.Text;
            }
        }

        #endregion

        /// <summary>
        /// 置換処理画面終了時処理
        /// </summary>
        /// <remarks>
        /// 画面×ボタンを押下して画面を終了した時に起こるメモリーリークの対策
        /// 画面終了時、初期化した検索置換情報で呼び出し元へ通知する
        /// </remarks>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Every field is reset to a no-processing state (NO_PROCESSING, NO_TARGET, null
            // strings, OFF, all flags false) so the final callback cannot be mistaken for a real
            // request.
            this.searchReplaceInfo.SearchReplaceFlg = SOLREMEX.Constant.FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.NO_PROCESSING;
            this.searchReplaceInfo.SearchForItem = SOLREMEX.Constant.FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.NO_TARGET;
            this.searchReplaceInfo.SearchStr = null;
            this.searchReplaceInfo.ReplaceStr = null;
            this.searchReplaceInfo.HanZenReplaceKbn = SOLREMEX.Constant.FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF;
            this.searchReplaceInfo.ReplaceKanaFlg = false;
            this.searchReplaceInfo.ReplaceNumFlg = false;
            this.searchReplaceInfo.ReplaceEngFlg = false;
            this.searchReplaceInfo.ReplaceKigoFlg = false;
            this.searchReplaceInfo.CounterReset = false;

            //画面終了時、初期化した検索置換情報で呼び出し元へ通知する
            callbackFunk(this.searchReplaceInfo);
        }
    }
}
