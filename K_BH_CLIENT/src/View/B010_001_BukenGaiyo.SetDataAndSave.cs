/*
 * Builds the property overview window for the FN or RC system and saves what the user enters in
 * it. One of two static factory methods creates the window, stores the mode, property number,
 * system name and collection data in its fields, and then calls setData. setData checks the number
 * against the mode, loads the combos and the property list, binds bukenInf and fills in default
 * values for the required selections. On save, MenuSaveShori checks the input and calls save. save
 * asks for confirmation, writes the property to get its number, and then runs the FN- or
 * RC-specific collection send and batch quantity updates.
 */
using System;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;

using System.Windows.Input;

using IG_CLIENT_CUSTOM;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.UserDataType.FN;

using JALNOLIO.DataObject.WebService.RC;
using QUARIDOR.DataObject.UserDataType;

using TELMETIA.DataObject.WebService;

using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// Web_FN_Collectionデータ取得
        /// </summary>
        /// <param name="sysName">システム名</param>
        /// <param name="flg">画面呼び出し新規モード</param>
        /// <param name="bukenNo">物件No</param>
        /// <param name="fnData">FNデータ</param>
        /// <param name="retUserList">ユーザ一覧</param>
        public async static Task<B010_001_BukenGaiyo> getCollectionFNDataAsync(string sysName, NEW_FLG flg, int? bukenNo
                                                                                , WsFNCollection fnData
                                                                                , WsUserInfList retUserList)
        {
            // setData reads newFlg, childNo, sysName and the data fields, so every one of them
            // must be assigned before setData is awaited below.
            B010_001_BukenGaiyo window = new B010_001_BukenGaiyo();

            window.newFlg = flg;
            window.childNo = bukenNo;
            window.readOnlyFlg = false;
            window.fnData = fnData;
            window.sysName = sysName;
            // Only the exact name "FN" fetches the aggregation master and shows shiageSuryo; any
            // other name hides it. KutaiSuryo is hidden on this path either way.
            if (sysName == "FN")
            {
                var ret = await window.getSyukeiBuiCdMst();
                window.MstBuiShukeiData = ret;
                window.shiageSuryo.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                window.shiageSuryo.Visibility = System.Windows.Visibility.Hidden;
            }
            window.KutaiSuryo.Visibility = System.Windows.Visibility.Hidden;

            window.retUserList = retUserList;

            //コントロールにバインディング
            if (await window.setData() == false)
            {
                // setData has usually shown its own message by now, so this adds a second, generic
                // error. The caller receives null instead of a window.
                MessageBox.Show(Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                return null;
            }

            // loadFlg is set only after setData has succeeded, so it stays false for any window
            // that failed to load.
            window.loadFlg = true;
            return window;
        }

        /// <summary>
        /// Web_RC_Collectionデータ取得
        /// </summary>
        /// <param name="sysName">システム名</param>
        /// <param name="flg">画面呼び出し新規モード</param>
        /// <param name="bukenNo">物件No</param>
        /// <param name="rcData">RCデータ</param>
        public async static Task<B010_001_BukenGaiyo> getCollectionRCDataAsync(string sysName, NEW_FLG flg, int? bukenNo
                                                                                , WsRCCollection rcData)
        {
            // The RC path always shows KutaiSuryo and hides shiageSuryo, whatever sysName is. It
            // fetches no master data and sets no user list.
            B010_001_BukenGaiyo window = new B010_001_BukenGaiyo();

            window.newFlg = flg;
            window.childNo = bukenNo;
            window.readOnlyFlg = false;
            window.shiageSuryo.Visibility = System.Windows.Visibility.Hidden;
            window.KutaiSuryo.Visibility = System.Windows.Visibility.Visible;
            window.rcData = rcData;
            window.sysName = sysName;

            //コントロールにバインディング
            if (await window.setData() == false)
            {
                // Unlike the FN path, this returns null with no message of its own, so setData's
                // messages are the only feedback.
                return null;
            }

            window.loadFlg = true;
            return window;
        }

        /// <summary>
        /// 画面データ設定
        /// </summary>
        async Task<bool> setData()
        {
            writeBukenNumber.Focus();

            // NEW_FLG.INSERT requires childNo to be null, and every other mode requires a value.
            // For example, update mode with childNo null shows EZ999_003 and returns false before
            // any server call is made.
            if (newFlg == NEW_FLG.INSERT)
            {
                //新規時は物件Noが無いこと
                if (childNo != null)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }
            else
            {
                //更新時は物件Noが必要
                if (childNo == null)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }

            //コンボデータ取得
            if (await setComboAsync() == false)
            {
                // Each load step stops at the first failure with the same message. The combos are
                // loaded before the list and before binding, so the SelectedIndex defaults further
                // down work on filled items.
                MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            //物件一覧取得
            if (await setBukenListAsync() == false)
            {
                MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            if (App.OptionCode == 26)
            {
                // Only for option code 26, the same handler is attached to both bukenInf and
                // bukenDALRIVOInf, before the DataContext is set and before brinetroControlBind
                // runs.
                bukenInf.PropertyChanged += this.brinetroPropertyChanged;
                bukenDALRIVOInf.PropertyChanged += this.brinetroPropertyChanged;
            }

            //画面に値を設定し、バインド
            bukenUpdate.DataContext = bukenInf;
            if (App.OptionCode == 26)
            {
                brinetroControlBind();
            }

            //必須入力項目：「管理区分」
            if (selectKanminKubun.SelectedIndex == -1)
            {
                // A SelectedIndex of -1 means nothing came from the bound data, so the first entry
                // is chosen for this required field.
                selectKanminKubun.SelectedIndex = 0;
            }

            // The branch and estimate defaults apply only to PROJECT and BUKEN; any other pjBkKbn
            // value leaves them untouched.
            switch (this.pjBkKbn)
            {
                case PJ_BK_KBN.PROJECT:
                case PJ_BK_KBN.BUKEN:
                    //必須入力項目：「支店」
                    if (selectShiten.SelectedIndex == -1)
                    {
                        selectShiten.SelectedIndex = 0;
                    }
                    //必須入力項目：「見積区分」
                    if (selectMitsumoriki.SelectedIndex == -1)
                    {
                        int iYear = DateTime.Now.Year;
                        // This keeps the DISP_NO of entries whose HANYO_NM starts with the four
                        // digits of the current year. Names shorter than four characters, null
                        // names and empty names are filtered out first, so Substring cannot throw.
                        var iYearList = mitsumorikiList.Where(s => !string.IsNullOrEmpty(s.HANYO_NM) && s.HANYO_NM.Length >= 4 && s.HANYO_NM.Substring(0, 4).ToString() == iYear.ToString()).Select(s => s.DISP_NO);
                        int? listRow = iYearList.FirstOrDefault();
                        if (listRow != null)
                        {
                            // The first match's DISP_NO is used directly as the combo index. When
                            // FirstOrDefault yields null, index 0 is chosen instead.
                            selectMitsumoriki.SelectedIndex = (int)listRow;
                        }
                        else
                        {
                            selectMitsumoriki.SelectedIndex = 0;
                        }
                    }
                    break;
            }
            // setDispState runs after the defaults are applied, so the display state reflects
            // them.
            setDispState();
            return true;
        }

        /// <summary>
        /// 登録処理
        /// </summary>
        async void MenuSaveShori()
        {
            // Saving starts only when isChkInput passes. The bool returned by save is discarded
            // here because this method is async void.
            if (isChkInput())
            {
                await save();
            }
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <returns></returns>
        async Task<bool> save()
        {
            bool result = false;

            //確認メッセージ表示用文字列
            string checkStr;
            // Set_ComboBox_NM runs before the confirmation dialog, so it runs even if the user
            // cancels.
            Set_ComboBox_NM();

            // INSERT asks whether to register the record; every other mode asks whether to update
            // it.
            if (newFlg == NEW_FLG.INSERT)
            {
                //登録しますか?
                checkStr = Resource.Message.QC000_001;
            }
            else
            {
                //更新しますか?
                checkStr = Resource.Message.QC000_002;
            }

            //メッセージ表示
            MessageBoxResult ret = MessageBox.Show(this, checkStr, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.OKCancel, MessageBoxImage.Question);

            // Cancel skips everything and returns false, leaving the window enabled and the data
            // unchanged.
            if (ret == MessageBoxResult.OK)
            {
                // The finally block restores the cursor and re-enables the window on every exit,
                // including the early returns and exceptions.
                try
                {
                    //マウスカーソルを「砂時計」表示
                    Mouse.OverrideCursor = Cursors.Wait;
                    //IsEnabled = falseにする
                    this.IsEnabled = false;

                    // Accounting base data is built only when brimenixKijunSakuseiFlg is set. FN
                    // and RC each have their own builder, and any other sysName builds nothing.
                    if (this.sysName == "FN")
                    {
                        if (brimenixKijunSakuseiFlg)
                        {
                            //会計基準作成
                            createBrimenixKijunData();
                        }
                    }
                    else
                    {
                        if (this.sysName == "RC")
                        {
                            if (brimenixKijunSakuseiFlg)
                            {
                                //会計基準作成
                                createBrimenixKijunData_RC();
                            }
                        }
                    }

                    // The returned number replaces childNo, so after an insert it holds the newly
                    // assigned number. Null is treated as a failed save: DialogResult is set to
                    // false and the method returns.
                    this.childNo = await this.updateProjectBukenAsync();

                    if (this.childNo == null)
                    {
                        MessageBox.Show(this, Resource.Message.EZ999_006, Resource.Display.DLG_SAVE_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                        this.DialogResult = false;
                        return false;
                    }

                    string sysName;
                    // The system-specific steps run only when FN or RC collection data was passed
                    // in. Otherwise the save goes straight to a true DialogResult.
                    if (this.fnData != null || this.rcData != null)
                    {
                        sysName = this.sysName;
                        switch (sysName)
                        {
                            case "FN":
                                // The collection is sent first, and then BUKEN_NO is copied from
                                // childNo, so the quantity data built next carries the saved
                                // number.
                                await this.sendCollectionFN(this.fnData);
                                //物件Noをセット
                                this.bukenInf.BUKEN_NO = this.childNo;
                                //施工数量作成
                                this.createShiageSuryoData();
                                //建値数量作成
                                this.createTateguSuryoData();

                                //施工数量一括更新
                                WsShiageSuryo data = new WsShiageSuryo();
                                // Finishing and fitting quantities go together in one
                                // WsShiageSuryo for a single batch call. That call's result is not
                                // checked.
                                data.BUKEN_NO = this.bukenInf.BUKEN_NO;
                                data.ShiageSuryo = this.ShiageSuryoInf;
                                data.TateguSuryo = this.TateguSuryoInf;
                                await this.updateShiageSuryoTateguSuryoAsync(data);

                                break;
                            case "RC":
                                // As in the FN case, the collection is sent before BUKEN_NO is set
                                // and the RC area data is built.
                                await this.sendCollectionRC(this.rcData);
                                //物件Noをセット
                                this.bukenInf.BUKEN_NO = this.childNo;

                                //棟階数量作成
                                this.createBuiBrimenixBetsuData_RC();

                                //出来高内訳作成
                                this.createTekotsuBuiBrimenixBetsuData_RC();

                                //集計現場棟階面積一括更新
                                var set = await this.updateBrimenixBuiBetsuSuryoAsync((int)this.childNo);
                                // A failed area update returns false without setting DialogResult
                                // or showing a message here, and the second update is skipped.
                                if (set == false)
                                {
                                    return false;
                                }

                                //出来高現場棟階面積一括更新
                                set = await this.updateTekkotsuBrimenixBuiBetsuSuryoAsync((int)this.childNo);
                                if (set == false)
                                {
                                    return false;
                                }

                                break;
                        }
                    }

                    //ダイアログ結果をtrueに設定
                    this.DialogResult = true;

                    // result becomes true only when every step above has finished without
                    // returning early.
                    result = true;
                }
                catch (Exception ex)
                {
                    // Any exception is shown as its message and leaves result false, so save
                    // returns false.
                    MessageBox.Show(this, ex.Message, Resource.Display.DLG_SAVE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    //マウスカーソルを戻す
                    Mouse.OverrideCursor = null;
                    //IsEnabled = true
                    this.IsEnabled = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 特記事項登録処理
        /// </summary>
        /// <returns></returns>
        async Task<bool> tokki_save()
        {
            return true;
        }
    }
}
