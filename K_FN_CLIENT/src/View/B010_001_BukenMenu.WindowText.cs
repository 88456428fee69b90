/*
 * Fills the ribbon window's visible text by assigning strings from the Display resource class to
 * its controls: window title, tooltips, menu and tab headers, button contents, group captions,
 * context-menu headers, field labels and a few text blocks. Each ribbon button's text is built by
 * joining a label resource and a BTN_KEYTIP_ resource with +, so changing one resource changes
 * every control that uses it. The method only sets text properties and keeps no state, so running
 * it again sets the same values. Its last step passes the client's reference-mode flag from
 * DObject.DObjDBConnectionInfo to the base class's SetSanshoString.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_FN_CAD_CLIENT;
using K_FN_CLIENT_USER;
using SOLREMEX.DataObject;
using DObject = SOLREMEX.DataObject.DObject;
using ZENRARIA.DataObject;
using Microsoft.Win32;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region 画面初期
        #region ウインドウテキストセット  
        /// <summary>  
        /// ウインドウテキストセット  
        /// </summary>  
        public override void setWindowText()
        {
            // The window caption comes from a WIN_ resource, while almost every other control
            // below uses TXT_, BTN_ or MENU_ resources; only dataUsedCheck further down also uses
            // a WIN_ string.
            Title = Display.WIN_B010_001;
            // ツールチップ.
            quickCreateBuken.ToolTip = Display.TXT_NEW;//新規            
            // Quick-access items get only a ToolTip in this method, never a Content or Header. The
            // trailing Japanese comment on each line gives the meaning of the resource.
            quickOpenBuken.ToolTip = Display.TXT_OPEN;//開く            
            quickCopyBuken.ToolTip = Display.TXT_COPY_BUKEN;//物件複写
            quickSelectMoveBuken.ToolTip = Display.TXT_SELECT_MOVE_BUKEN;//選択外に移動
            quickMoveBuken.ToolTip = Display.TXT_MOVE_BUKEN;//物件移動
            quickDelBuken.ToolTip = Display.TXT_DEL_BUKEN;//物件削除
            quickHenkoBuken.ToolTip = Display.TXT_HENKO_BUKEN_INFO;//物件情報変更
            quickAshukuHozonBuken.ToolTip = Display.TXT_ASHUKU_HOZON_BUKEN;//物件圧縮ファイル保存
            quickAshukuReadBuken.ToolTip = Display.TXT_READ_BUKEN_ASHUKU_FILE;//物件圧縮ファイル読込
            quickOutputComPassText.ToolTip = Display.TXT_OUTPUT_COMPASS_TEXT; //COMPASS.TXT出力
            // These four help tooltips use the same BTN_FAQ, BTN_REQUEST_FORM, BTN_USER_PAGE and
            // BTN_CHAT_BOT strings as the FAQ tab buttons, which also append a keytip. Editing one
            // of those resources changes both the tooltip and the button.
            quickFAQ.ToolTip = Display.BTN_FAQ;              // よくあるご質問(FAQ)
            quickRequestForm.ToolTip = Display.BTN_REQUEST_FORM;         // お問い合わせフォーム
            quickUserPage.ToolTip = Display.BTN_USER_PAGE;              // ユーザーページ
            quickChatBot.ToolTip = Display.BTN_CHAT_BOT;               // チャットボット
            // メニューボタン.
            menuCreateBuken.Header = Display.MENU_NEW_N_DOTS;
            // For the application-menu items, the shortcut resource (CTRL_N, CTRL_O) goes into the
            // ToolTip, while the Header uses the _DOTS menu strings.
            menuCreateBuken.ToolTip = Display.CTRL_N;
            menuOpenBuken.Header = Display.MENU_OPEN_O_DOTS;
            menuOpenBuken.ToolTip = Display.CTRL_O;
            // 物件リストメニューボタン.
            menuRecentBukenList.Header = Display.MENU_RECENT_BUKEN;
            // 終了メニューボタン.
            menuEnd.Header = Display.MENU_END_X;
            // 物件管理タブ.
            bukenTab.Header = Display.TXT_BUKEN_KANRI + Display.BTN_KEYTIP_B;
            // Each ribbon button's text is the label resource followed by its BTN_KEYTIP_
            // resource, joined with +. The keytip is therefore part of the displayed string, not a
            // separate property.
            createBuken.Content = Display.BTN_NEW + Display.BTN_KEYTIP_N;
            openBuken.Content = Display.BTN_OPEN + Display.BTN_KEYTIP_O;
            copyBuken.Content = Display.BTN_COPY_JA + Display.BTN_KEYTIP_C;
            selectMoveBuken.Content = Display.BTN_SELECT_MOVE + Display.BTN_KEYTIP_I;
            moveBuken.Content = Display.BTN_MOVE + Display.BTN_KEYTIP_T;
            delBuken.Content = Display.BTN_DEL + Display.BTN_KEYTIP_D;
            henkoBuken.Content = Display.BTN_HENKO_BUKEN_INFO + Display.BTN_KEYTIP_M;
            // bikoVisibility gets its label with no keytip suffix, and so does the
            // ribbonAttatchBackground group caption a few lines below. These two are the
            // exceptions in the property-management tab.
            bikoVisibility.Content = Display.BTN_VISIBLE_BIKO;
            ashukuHozonBuken.Content = Display.BTN_HOZON_ASHUKU + Display.BTN_KEYTIP_S;
            ashukuReadBuken.Content = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_R;
            createSubFolder.Content = Display.BTN_CREATE_SUBFOLDER + Display.BTN_KEYTIP_K;
            delSubFolder.Content = Display.BTN_DEL_SUBFOLDER + Display.BTN_KEYTIP_J;
            renameSubFolder.Content = Display.BTN_RENAME_SUBFOLDER + Display.BTN_KEYTIP_U;
            ribbonAttatchBackground.Caption = Display.BTN_SETEI_COLOR;
            fukugenBuken.Content = Display.BTN_FUKUGEN_SAVE_DATA + Display.BTN_KEYTIP_G;
            delSaveBuken.Content = Display.BTN_DEL_SAVE_DATA + Display.BTN_KEYTIP_L;
            shufukuBuken.Content = Display.BTN_SHUFUKU + Display.BTN_KEYTIP_A;
            kakuninHenshusha.Content = Display.BTN_KAKUNIN_HENSHUSHA + Display.BTN_KEYTIP_H;
            clearBukenHaita.Content = Display.BTN_CLEAR_BUKEN_HAITA + Display.BTN_KEYTIP_E;

            // 物件比較タブ.
            bukenhikakuTab.Header = Display.TXT_BUKEN_HIKAKU + Display.BTN_KEYTIP_C;
            // The comparison tab header and its single button get the same string: the same label
            // resource and the same BTN_KEYTIP_C suffix.
            Bukenhikaku_.Content = Display.BTN_BUKEN_HIKAKU + Display.BTN_KEYTIP_C;

            // 図面管理タブ.
            zumenTab.Header = Display.TXT_ZUMEN_KANRI + Display.BTN_KEYTIP_Z;
            // The drawing tab reuses the generic BTN_COPY_JA, BTN_DEL, BTN_HOZON_ASHUKU,
            // BTN_READ_ASHUKU_FILE and BTN_RENAME labels from the property tab. Only its own
            // keytip suffixes set these buttons apart.
            copyZumen.Content = Display.BTN_COPY_JA + Display.BTN_KEYTIP_C;
            delZumen.Content = Display.BTN_DEL + Display.BTN_KEYTIP_D;
            ashukuHozonZumen.Content = Display.BTN_HOZON_ASHUKU + Display.BTN_KEYTIP_E;
            ashukuReadZumen.Content = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_S;
            renameZuemn.Content = Display.BTN_RENAME + Display.BTN_KEYTIP_Q;
            ashukuDockingZumen.Content = Display.BTN_DOCKING_ASHUKU_FILE + Display.BTN_KEYTIP_M;

            // NRS管理タブ.
            nrsTab.Header = Display.TXT_NRS_KANRI + Display.BTN_KEYTIP_N;
            // NRS buttons get exactly the same label and suffix pairs as the RSS buttons below.
            // Only the tab headers, TXT_NRS_KANRI and TXT_RSS_KANRI, carry different text.
            copyNrs.Content = Display.BTN_COPY_JA + Display.BTN_KEYTIP_C;
            delNrs.Content = Display.BTN_DEL + Display.BTN_KEYTIP_D;
            ashukuHozonNrs.Content = Display.BTN_HOZON_ASHUKU + Display.BTN_KEYTIP_E;
            ashukuReadNrs.Content = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_S;
            renameNrs.Content = Display.BTN_RENAME + Display.BTN_KEYTIP_Q;

            // RSS管理タブ.
            rssTab.Header = Display.TXT_RSS_KANRI + Display.BTN_KEYTIP_N;
            // RSS buttons mirror the NRS set line for line. A change to one tab's keytips has to
            // be made in both places to keep them matching.
            copyRss.Content = Display.BTN_COPY_JA + Display.BTN_KEYTIP_C;
            delRss.Content = Display.BTN_DEL + Display.BTN_KEYTIP_D;
            ashukuHozonRss.Content = Display.BTN_HOZON_ASHUKU + Display.BTN_KEYTIP_E;
            ashukuReadRss.Content = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_S;
            renameRss.Content = Display.BTN_RENAME + Display.BTN_KEYTIP_Q;

            // マスタ管理タブ.
            masterTab.Header = Display.TXT_MASTER_KANRI + Display.BTN_KEYTIP_M;
            // The maintenance group caption gets no keytip suffix, while each master button inside
            // it does.
            masterGroup1.Caption = Display.TXT_MAINTENANCE;
            shiageMeishoMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_S;
            taniMaster.Content = Display.BTN_TANI_MASTER + Display.BTN_KEYTIP_T;
            yotoMaster.Content = Display.BTN_YOTO_MASTER + Display.BTN_KEYTIP_Y;
            kozoMaster.Content = Display.BTN_KOZO_MASTER + Display.BTN_KEYTIP_K;
            shiageListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            sugatazuMaster.Content = Display.BTN_SUGATAZU_MASTER + Display.BTN_KEYTIP_W;
            tateguKanrenMaster.Content = Display.BTN_TATEGU_KANREN_MASTER + Display.BTN_KEYTIP_J;
            gakushuMaster.Content = Display.BTN_GAKUSHU_MASTER + Display.BTN_KEYTIP_G;
            seteiLoginUser.Content = Display.BTN_LOGIN_USER_MASTER + Display.BTN_KEYTIP_U;
            shiageGroupMaster.Content = Display.BTN_SHIAGE_GROUP_MASTER + Display.BTN_KEYTIP_H;
            shiageKikakuMaster.Content = Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER + Display.BTN_KEYTIP_N;

            // コピー.
            copyMenu.Caption = Display.BTN_COPY_JA + Display.BTN_KEYTIP_C;
            // Each drop-down here sets its own Caption, and its entries set Content. Every entry
            // pair uses the BTN_SHIAGE_MEISHO_MASTER and BTN_SHIAGE_LISTFILE labels with the M and
            // L suffixes, repeated for copy, delete, rename, save and read.
            copyMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            copyListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;

            // 削除.
            delMenu.Caption = Display.BTN_DEL + Display.BTN_KEYTIP_D;
            delMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            delListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;

            // 名称変更.
            renameMenu.Caption = Display.BTN_RENAME + Display.BTN_KEYTIP_E;
            renameMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            renameListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;

            // 圧縮ファイル保存.
            hozonMenu.Caption = Display.BTN_HOZON_ASHUKU + Display.BTN_KEYTIP_S;
            hozonMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            hozonListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            // Only the compressed-save and compressed-read drop-downs get a third, system-master
            // entry. Copy, delete and rename get two entries each.
            hozonSystem.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // 圧縮ファイル読込.
            readMenu.Caption = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_Q;
            readMaster.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            readListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            readSystem.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // 修復.
            shufuku.Content = Display.BTN_SHUFUKU + Display.BTN_KEYTIP_A;

            // マスタ排他解除.
            clearMasterHaita.Content = Display.BTN_CLEAR_MASTER_HAITA + Display.BTN_KEYTIP_C;

            // 外部入出力.
            outsideTab.Header = Display.TXT_GAIBU_IO + Display.BTN_KEYTIP_G;
            outputCompassText.Content = Display.BTN_OUTPUT_COMPASS_TEXT + Display.BTN_KEYTIP_T;
            outputCsv.Content = Display.BTN_OUTPUT_CSV + Display.BTN_KEYTIP_V;
            inputIfc.Content = Display.BTN_INPUT_BIM + Display.BTN_KEYTIP_B;
            // 8→9変換.
            input8_9.Caption = Display.BTN_INPUT8_9 + Display.BTN_KEYTIP_D;

            // 直接入力
            direct.Caption = Display.BTN_INPUT_DB_DIRECT + Display.BTN_KEYTIP_C;
            // The direct-input, compressed-file and 9→8 groups use BTN_MEISHO_MASTER for their
            // name-master entry. The SS groups further down use BTN_SHIAGE_MEISHO_MASTER instead.
            directBuken.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            directMeisho.Content = Display.BTN_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            directListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            directSystem.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // 圧縮ファイル.
            ashukuHozon.Caption = Display.BTN_FILE_ASHUKU + Display.BTN_KEYTIP_S;
            readAshukuBuken.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            readAshukuMeisho.Content = Display.BTN_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            readAshukuListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            readAshukuSystem.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // 9→8変換
            output9_8.Caption = Display.BTN_OUTPUT9_8 + Display.BTN_KEYTIP_S;
            outputBuken.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            outputMeisho.Content = Display.BTN_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            outputListFile.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            outputSystem.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // SS→20データ入力
            inputSS_SS2.Caption = Display.BTN_SS_20 + Environment.NewLine + Display.BTN_DATA_INPUT + Display.BTN_KEYTIP_I;
            // The inputSS_SS2 caption, set just before this line, puts Environment.NewLine between
            // BTN_SS_20 and BTN_DATA_INPUT, so the text shows on two lines with the keytip after
            // the second. directSS then reuses the same direct-input label as the earlier direct
            // group.
            directSS.Caption = Display.BTN_INPUT_DB_DIRECT + Display.BTN_KEYTIP_C;
            directBukenSS.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            directMeishoSS.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            directShiageListSS.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            directSystemSS.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // SS圧縮ファイル読込
            ashukuHozonSS.Caption = Display.BTN_READ_ASHUKU_FILE + Display.BTN_KEYTIP_S;
            ashukuBukenSS.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            ashukuMeishoSS.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            ashukuShiageListSS.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            ashukuSystemSS.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // 20→SSデータ出力
            outputSS2_SS.Caption = Display.BTN_20_SS + Environment.NewLine + Display.BTN_DATA_OUTPUT + Display.BTN_KEYTIP_O;
            // The outputSS2_SS caption, set just before this line, follows the same two-line
            // pattern with Environment.NewLine. Its four entries use the same buken, name-master,
            // list-file and system labels as the other SS groups.
            outputAshukuBukenSS.Content = Display.BTN_BUKEN + Display.BTN_KEYTIP_B;
            outputAshukuMeishoSS.Content = Display.BTN_SHIAGE_MEISHO_MASTER + Display.BTN_KEYTIP_M;
            outputAshukuShiageListSS.Content = Display.BTN_SHIAGE_LISTFILE + Display.BTN_KEYTIP_L;
            outputAshukuSystemSS.Content = Display.BTN_SYSTEM_MASTER + Display.BTN_KEYTIP_S;

            // The BCP export and import buttons get content only; no group caption is set for them
            // in this method.
            exportBCP.Content = Display.BTN_BCP_EXPORT + Display.BTN_KEYTIP_E;
            importBCP.Content = Display.BTN_BCP_IMPORT + Display.BTN_KEYTIP_L;

            // 初期設定.
            initialTab.Header = Display.TXT_INITIAL + Display.BTN_KEYTIP_S;
            // seteiOption is a drop-down, so it takes a Caption. The setting entries listed under
            // it take Content.
            seteiOption.Caption = Display.BTN_SETEI_OPTION + Display.BTN_KEYTIP_O;
            seteiKeisanJoken.Content = Display.BTN_SETEI_KEISAN_JOKEN + Display.BTN_KEYTIP_K;
            seteiJidoEnzan.Content = Display.BTN_SETEI_JIDO_ENZAN + Display.BTN_KEYTIP_J;
            // memory式を設定
            seteiMemoryShiki.Content = Display.BTN_SETEI_MEMORY_SHIKI + Display.BTN_KEYTIP_M;
            seteiGaiyoComment.Content = Display.BTN_SETEI_GAIYO_COMMENT + Display.BTN_KEYTIP_G;
            seteiOutputCompassText.Content = Display.BTN_SETEI_COMPASS_TEXT_OUTPUT + Display.BTN_KEYTIP_T;
            seteiPrintOut.Content = Display.BTN_SETEI_PRINT_ORDER + Display.BTN_KEYTIP_P;

            // オプションタブ.
            optionTab.Header = Display.TXT_OPTION + Display.BTN_KEYTIP_O;
            checkFuseigo.Content = Display.BTN_CHECK_FUSEIGO + Display.BTN_KEYTIP_F;
            versionInfo.Content = Display.BTN_VERSION_INFO + Display.BTN_KEYTIP_V;
            systemLoginInfo.Content = Display.BTN_SYSTEM_LOGIN + Display.BTN_KEYTIP_S;
            // loginLabel is assigned through Text rather than Content or Header, so it is a text
            // element, not a ribbon button.
            loginLabel.Text = Display.TXT_LOGIN_COLON;
            // The data-usage button takes a WIN_ resource, the title string of another screen, as
            // its content, plus its keytip suffix.
            dataUsedCheck.Content = Display.WIN_C160_001_DATA_USE_CLORDARIA + Display.BTN_KEYTIP_D;

            // FAQタブ
            FAQTab.Header = Display.BTN_FAQ + Display.BTN_KEYTIP_Q;
            // The FAQ tab header and its FAQ button get identical text, including the BTN_KEYTIP_Q
            // suffix.
            FAQ.Content = Display.BTN_FAQ + Display.BTN_KEYTIP_Q;
            RequestForm.Content = Display.BTN_REQUEST_FORM + Display.BTN_KEYTIP_R;
            UserPage.Content = Display.BTN_USER_PAGE + Display.BTN_KEYTIP_U;
            ChatBot.Content = Display.BTN_CHAT_BOT + Display.BTN_KEYTIP_C;
            // コンテキストメニュー.
            tmMove.Header = Display.MENU_MOVE;
            // The tree context-menu headers use plain MENU_ strings with no keytip suffix.
            tmCreateFolder.Header = Display.MENU_CREATE_SUBFOLDER;
            tmRename.Header = Display.MENU_RENAME;
            tmDelete.Header = Display.MENU_DEL;
            // ツリービューヘッダ.
            folderPathLabel.Text = Display.TXT_DATA_FOLDER;
            // 物件マスタフォーム.
            kanriNo.Label = Display.TXT_KANRI_NO;
            // These assignments set the Label of the data presenter's fields, which are the column
            // captions of the property list. bikoSingle shares TXT_BIKO with bikoTitle at the end
            // of the method.
            bukenName.Label = Display.TXT_BUKEN_MEISHO;
            bikoSingle.Label = Display.TXT_BIKO;
            updateDate.Label = Display.TXT_UPDATE_DATE;
            henshuStatus.Label = Display.TXT_HENSHU_STATUS;
            // ボタンタイトル.
            tgCreateBuken.Header = Display.MENU_NEW_N_DOTS;//新規作成
            // These tg headers reuse the MENU_..._DOTS strings. tgCreateBuken and tgOpenBuken get
            // exactly the same strings as menuCreateBuken and menuOpenBuken.
            tgOpenBuken.Header = Display.MENU_OPEN_O_DOTS;//開く
            tgKakuninHenshusha.Header = Display.MENU_KAKUNIN_HENSHUSHA_H_DOTS;//編集者確認
            tgCopyBuken.Header = Display.MENU_COPY_JA_C_DOTS;//複写
            tgSelectMoveBuken.Header = Display.MENU_SELECT_MOVE_T_DOTS;//選択外移動
            // tgMoveBuken is the one header in this block set from a MENU_ string without the
            // _DOTS ending.
            tgMoveBuken.Header = Display.MENU_MOVE_T;//移動
            tgDelBuken.Header = Display.MENU_DEL_D_DOTS;//削除
            tgHozonAshuku.Header = Display.MENU_HOZON_ASHUKU_S_DOTS;//圧縮ファイル保存
            tgReadAshuku.Header = Display.MENU_READ_ASHUKU_FILE_R_DOTS;//圧縮ファイル読込
            tgHenkoBuken.Header = Display.MENU_HENKO_BUKEN_INFO_M_DOTS;//物件情報変更
            tgShufuku.Header = Display.MENU_SHUFUKU_A_DOTS;//修復
            tgOutputCompassText.Header = Display.MENU_OUTPUT_COMPASS_TEXT_T_DOTS;//COMPASS.TXT出力
            tgOutputCsv.Header = Display.MENU_OUTPUT_CSV_V_DOTS;//CSV出力
            tgClearBukenHaita.Header = Display.MENU_CLEAR_BUKEN_HAITA_E_DOTS;//物件排他解除
            // 物件備考入力.
            bikoTitle.Content = Display.TXT_BIKO;

            // SetSanshoString is given the reference-mode flag from DObject.DObjDBConnectionInfo
            // and runs after every assignment above. Anything it does to the window's texts
            // therefore acts on the values set here and is not overwritten by them.
            base.SetSanshoString(DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion
        #endregion

    }
}
