/*
 * Opens child screens from the process menu and keeps the menu's bookkeeping in step with them.
 * Each *_Executed method disables the window through switchEnabled, awaits the screen's static
 * Execute, then re-enables it. On a non-null result it registers the window in kanriGamenDic under
 * its Display ID and adds a checked MenuItem for it to mWindow, creating and caching that item in
 * appendMenuItemDic the first time. The separator before the screen list is shown only when
 * activeGamenHistory is not empty. The result is held in a field such as mokuWin and cleared once
 * it is moved into the dictionary.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    public partial class C010_001_ProcessMenu : KXamRibbonWindow
    {
        /// <summary>
        /// 全工程用エラー情報画面表示
        /// </summary>
        internal async void ShowAllErrorList()
        {
            // Runs the shared error-list routine with false and the default value of the enum
            // type, so no specific member is chosen; being async void, its callers cannot await it
            // or catch its exceptions.
            await ExecuteErrorList(false, default(FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE));
        }

        /// <summary>
        /// 材料拾い
        /// </summary>
        public async Task<bool> MokuzaiLandania_Executed(bool fromProofError = false)
        {
            // Disabling around the await keeps the menu from starting another screen while this
            // one opens; the window is re-enabled whether or not a screen comes back.
            switchEnabled(false);
            mokuWin = await H100_001_MokuzaiLandania.Execute(this, fromProofError);
            switchEnabled(true);

            // A null result means no screen was produced; the method then returns false and leaves
            // the dictionaries and the menu untouched.
            if (mokuWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_H100_001] = mokuWin;
                mokuWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuDoyama = appendMenuItemDic[Display.WIN_H100_001];
                // The code treats a null lookup as no item yet, so the menu item is built only
                // once per screen ID and reused after that, and gamenList_Click is attached to it
                // a single time.
                if (subMenuDoyama == null)
                {
                    subMenuDoyama = new MenuItem();
                    subMenuDoyama.Header = Display.WIN_H100_001;
                    subMenuDoyama.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_H100_001] = subMenuDoyama;
                }
                subMenuDoyama.IsChecked = true;
                mWindow.Items.Add(subMenuDoyama);
                // With zero history entries the separator keeps whatever visibility it already
                // had.
                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 存在個所（仕上）追加項目モーダル起動メソッド
        /// </summary>
        public async void AppendMeisho_Executed()
        {
            string[] primaryScreenIDs = {
                Display.WIN_Z180_001
                , Display.WIN_Z200_001
                , Display.WIN_Z210_001
                , Display.WIN_Z220_001
                , Display.WIN_Z230_001
                , Display.WIN_Z240_001
                , Display.WIN_Z260_001
                , Display.WIN_Z270_001
                , Display.WIN_Z280_001
                , Display.WIN_Z290_001
                , Display.WIN_Z290_002
            };
            // Each listed screen that is currently registered is closed before the modal opens;
            // IDs whose entry is null are skipped.
            foreach (string screenID in primaryScreenIDs)
            {
                if (kanriGamenDic[screenID] != null)
                {
                    kanriGamenDic[screenID].Close();
                }
            }

            // The window is hidden and disabled before the modal opens, and modalGamenType records
            // which modal is active.
            switchVisibility(Visibility.Collapsed);
            // モーダルのみ開きたいから親は自分自身
            modalGamenType = MODAL_TYPE.APPEND_MEISHO;
            IsEnabled = false;
            shiageMeishoMstWin = await S110_001_ShiageMeishoMaster.Execute(this);
            //モーダルを開いて値を取得しているため、先にSearchMethodをCallしない

            if (shiageMeishoMstWin == null)
            {
                // Only a null result re-enables the window here; with a non-null result IsEnabled
                // stays false within this method.
                IsEnabled = true;
            }

            // The result is stored under WIN_K010_001, not under the modal's own screen ID, and it
            // is stored even when it is null.
            kanriGamenDic[Display.WIN_K010_001] = shiageMeishoMstWin;
            shiageMeishoMstWin = null;
        }


        /// <summary>
        ///積算表追加メソッド
        /// </summary>
        public async Task<bool> ShiageHyo_Executed(bool costbim = false)
        {
            // Follows the same sequence as MokuzaiLandania_Executed, keyed on WIN_J010_001;
            // costbim is passed straight through to Execute.
            switchEnabled(false);
            shiagehyoWin = await J010_001_ShiageHyo.Execute(this, costbim);
            switchEnabled(true);

            if (shiagehyoWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_J010_001] = shiagehyoWin;
                shiagehyoWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuGairyoOut = appendMenuItemDic[Display.WIN_J010_001];
                if (subMenuGairyoOut == null)
                {
                    subMenuGairyoOut = new MenuItem();
                    subMenuGairyoOut.Header = Display.WIN_J010_001;
                    subMenuGairyoOut.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_J010_001] = subMenuGairyoOut;
                }
                subMenuGairyoOut.IsChecked = true;
                mWindow.Items.Add(subMenuGairyoOut);

                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 集計パターン入力画面追加
        /// </summary>
        public async Task<bool> ShukeiPattern_Executed()
        {
            // Follows the same sequence again, keyed on WIN_D010_002, with no extra argument
            // passed to Execute.
            switchEnabled(false);
            shukeiPatternWin = await D010_002_ShukeiPattern.Execute(this);
            switchEnabled(true);

            if (shukeiPatternWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_D010_002] = shukeiPatternWin;
                shukeiPatternWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuShukeihyo = appendMenuItemDic[Display.WIN_D010_002];
                if (subMenuShukeihyo == null)
                {
                    subMenuShukeihyo = new MenuItem();
                    subMenuShukeihyo.Header = Display.WIN_D010_002;
                    subMenuShukeihyo.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_D010_002] = subMenuShukeihyo;
                }
                subMenuShukeihyo.IsChecked = true;
                mWindow.Items.Add(subMenuShukeihyo);

                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }
    }
}
