#region 使用メソッド参照

using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Interop;
using System.Security;
using static SOLREMEX.Constant.FnCommonConstant;
using static K_FN_CLIENT.Resource.Display;
using static K_FN_CLIENT.Resource.Db;
using CR = K_FN_CLIENT.Resource.Display;
using System.Windows.Markup;
using System.Net.Http;
using System.Windows.Media.Animation;
using Infragistics.Windows.Editors;
using GrapeCity.Win.Editors;
using Infragistics.Controls.Editors;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_施工リスト.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow,IReceivableFromParent
    {
        #region override

        /// <summary>
        /// 初期表示
        /// </summary>
        protected async override void InitDisplay()
        {
            base.InitDisplay();

            switch (paramCallKbn)
            {
                case CALL_KBN.FROM_NO_PARENT:
                case CALL_KBN.FROM_BUKEN_IN:
                    this.Title = WIN_E010_001_02;
                    msgTitle = WIN_E010_001_02;
                    var comOption = await DataLoader.GetComOptionInf();
                    if (comOption != null && comOption.COM_SHIAGE_LIST_DB != null)
                    {
                        if (comOption.COM_SHIAGE_LIST_DB.Trim().Length == 0)
                        {
                            this.Title = WIN_E010_001_02;
                        }
                        else
                        {
                            this.Title = WIN_B010_001 + "  " + comOption.COM_SHIAGE_LIST_DB.Replace(PREFIX_ME, string.Empty);
                        }
                    }
                    else
                    {
                        this.Title = WIN_E010_001_02;
                    }
                    break;

                case CALL_KBN.FROM_BUKEN_REFER:
                    this.Title = WIN_E010_001;
                    msgTitle = WIN_E010_001;
                    break;

                case CALL_KBN.FROM_LANDANIA:
                    this.Title = WIN_E010_001_03;
                    msgTitle = WIN_E010_001_03;
                    break;
                case CALL_KBN.FROM_WORKSET:
                    this.Title = WIN_E010_001_04;
                    msgTitle = WIN_E010_001_04;
                    break;

                case CALL_KBN.FROM_OTHER_BUKEN:
                    this.Title = string.Format("{0}【他物件参照】", paramOtherConnection.BukenName);
                    msgTitle = string.Format("{0}【他物件参照】", paramOtherConnection.BukenName);
                    break;
            }

            //メニューバー
            menuEnd.Header = MENU_CLOSE;

            //ホームタブ
            //  コントロールテキスト設定
            homeTab.Header = TXT_HOME + BTN_KEYTIP_H;

            //  編集
            homeGroup1.Caption = TXT_HENSHU;
            ribbonCut.Caption = BTN_CUT + BTN_KEYTIP_X;
            ribbonCopy.Caption = BTN_COPY + BTN_KEYTIP_C;
            ribbonPaste.Caption = BTN_PASTE + BTN_KEYTIP_V;
            ribbonInsertSpace.Caption = BTN_INS_SPACE_LINE + BTN_KEYTIP_B;
            ribbonInsertCopy.Caption = BTN_INS_COPY_LINE + BTN_KEYTIP_I;
            ribbonClear.Caption = BTN_CLEAR + BTN_KEYTIP_K;
            ribbonAppendLine.Caption = BTN_APPEND_LINE + BTN_KEYTIP_A;
            ribbonDeleteLine.Caption = BTN_DEL_LINE + BTN_KEYTIP_D;

            // 元に戻やり直し
            ribbonUndo.Caption = BTN_UNDO + BTN_KEYTIP_Z;
            ribbonRedo.Caption = BTN_REDO + BTN_KEYTIP_R;

            // フィルター
            ribbonFilter.Caption = BTN_FILTER;

            //検索・置換
            ribbonSearch.Caption = BTN_SEARCH + BTN_KEYTIP_F;
            ribbonReplace.Caption = BTN_REPLACE + BTN_KEYTIP_H;

            //参照
            homeGroup3.Caption = TXT_SANSHO;
            ribbonMasterReference.Caption = BTN_SANSHO_MASTER + BTN_KEYTIP_M;
            ribbonShiageListFile.Caption = BTN_SHIAGE_LISTFILE + BTN_KEYTIP_L;
            ribbonOtherBukenRefer.Caption = BTN_SANSHO_OTHER_BUKEN + BTN_KEYTIP_T;
            ribbonEditShortCut.Caption = BTN_SHORTCUT_KEY_EDIT + BTN_KEYTIP_S;

            //おまかせ移動
            homeGroup4.Caption = TXT_ENTER_MOVE;
            ribbonRightArrow.Caption = BTN_BACKWARD + BTN_KEYTIP_R;
            ribbonUnderArrow.Caption = BTN_DOWN_ARROW + BTN_KEYTIP_U;

            //機能タブ
            functionTab.Header = TXT_FUNCTION + BTN_KEYTIP_K;
            ribbonBuiAdd.Caption = BTN_APPEND_BUI + BTN_KEYTIP_B;
            ribbonShiageCodeTransfer.Caption = BTN_FURIKAE_SHIAGE_CODE + BTN_KEYTIP_A;
            ribbonUnitingSet.Caption = BTN_SET_KETSUGO + BTN_KEYTIP_S;
            ribbonUnusedDataSearch.Caption = BTN_SEARCH_MISHIYO_LIST + BTN_KEYTIP_G;

            ribbonShiageListInfUpdate.Caption = BTN_SHIAGE_LIST_INFO_UPDATE;

            ribbonAttatchTag.Caption = BTN_TAG;
            ribbonDetatchTag.Caption = BTN_TAG_OFF + BTN_KEYTIP_H;
            ribbonDetailsCopy.Caption = BTN_COPY_SAIMOKU + BTN_KEYTIP_C;
            ribbonDetailsClear.Caption = BTN_CLEAR_SAIMOKU + BTN_KEYTIP_K;
            ribbonPdf.Caption = BTN_PDF_YOMIKOMI + BTN_KEYTIP_P;

            //表示タブ
            viewTab.Header = TXT_DISP + BTN_KEYTIP_D;
            ribbonNameDisp.Caption = BTN_DISP_MEISHO + BTN_KEYTIP_N;
            ribbonCodeDisp.Caption = BTN_DISP_CODE + BTN_KEYTIP_Z;
            ribbonUnitRemarksDisp.Caption = BTN_DISP_TANKA + BTN_KEYTIP_K;
            ribbonDetailsDisp.Caption = BTN_DISP_SAIMOKU + BTN_KEYTIP_S;
            ribbonCustom1Disp.Caption = BTN_DISP_CUSTOM1 + BTN_KEYTIP_D;
            ribbonCustom2Disp.Caption = BTN_DISP_CUSTOM2 + BTN_KEYTIP_E;
            ribbonScreenSetting.Caption = BTN_SETEI_GAMEN + BTN_KEYTIP_G;
            ribbonStandardWidth.Caption = BTN_STANDARD_WIDTH + BTN_KEYTIP_U;
            ribbonDetailsNoDisp.Caption = BTN_HIDDEN_SAIMOKU + BTN_KEYTIP_H;

            //マスタータブ
            masterTab.Header = TXT_MASTER + BTN_KEYTIP_M;

            //  名称マスタ
            masterGroup1.Caption = TXT_MEISHO_MASTER;
            ribbonNameMasterShumoku.Caption = (BTN_SHUMOKU + BTN_KEYTIP_S);
            ribbonNameMasterKamoku.Caption = (BTN_KAMOKU + BTN_KEYTIP_K);
            ribbonNameMasterBui.Caption = (BTN_BUI + BTN_KEYTIP_B);
            ribbonNameMasterShukei.Caption = (BTN_SHUKEI + BTN_KEYTIP_E);
            ribbonNameMasterShiageKiakuMeisho.Caption = (BTN_SHIAGE_KIKAKU_MEISHO + BTN_KEYTIP_A);
            ribbonNameMasterBasho.Caption = (BTN_BASHO + BTN_KEYTIP_P);

            //名称の追加
            meishoTsuikaTab.Header = BTN_APPEND_MEISHO + BTN_KEYTIP_T;
            masterGroup2.Caption = TXT_APPEND_MEISHO;
            ribbonAddNameMasterShumoku.Caption = (BTN_SHUMOKU + BTN_KEYTIP_S);
            ribbonAddNameMasterKamoku.Caption = (BTN_KAMOKU + BTN_KEYTIP_K);
            ribbonAddNameMasterBui.Caption = (BTN_BUI + BTN_KEYTIP_B);
            ribbonAddNameMasterShukei.Caption = (BTN_SHUKEI + BTN_KEYTIP_E);
            ribbonAddNameMasterShiageKiakuMeisho.Caption = (BTN_SHIAGE_KIKAKU_MEISHO + BTN_KEYTIP_A);
            ribbonAddNameMasterBasho.Caption = (BTN_BASHO + BTN_KEYTIP_P);
            ribbonTaniMaster.Caption = (BTN_TANI_MASTER + BTN_KEYTIP_T);

            //  区分科目情報更新
            ribbonKbnKamokuUpdateR.Caption = BTN_KBN_KAMOKU_INF_UPDATE + BTN_KEYTIP_U;
            ribbonMasterOutput.Caption = BTN_MASTER_OUTPUT + BTN_KEYTIP_M;

            //拾いタブ
            landaniaTab.Header = TXT_LANDANIA + BTN_KEYTIP_R;
            ribbonOutline.Caption = BTN_GAIYO + BTN_KEYTIP_G;
            ribbonTateguPicking.Caption = BTN_TATEGU_LANDANIA + BTN_KEYTIP_T;
            ribbonShiageList.Caption = BTN_SHIAGELIST + BTN_KEYTIP_L;
            ribbonShiagePicking.Caption = BTN_SHIAGE_LANDANIA + BTN_KEYTIP_S;
            ribbonMokuzaiPicking.Caption = BTN_MOKUZAI_LANDANIA + BTN_KEYTIP_M;
            ribbonAppendMeisho.Caption = BTN_APPEND_MEISHO + BTN_KEYTIP_A;
            ribbonShiageHyo.Caption = BTN_SHIAGEHYO + BTN_KEYTIP_H;
            ribbonErrorList.Caption = BTN_ERROR + BTN_KEYTIP_E;

            // 印刷
            printTab.Header = TXT_PRINT;
            ribbonPrint.Caption = BTN_PRINT;

            //ファンクションボタン
            func01.Content = F01_MASTER;
            func06.Content = F06_TANKA;
            func08.Content = F08_MEISHO;
            func09.Content = F09_CODE;
            func11.Content = F11_SAIMOKU;

            //ログイン情報
            loginInfo.Content = string.Format(TXT_FMT_LOGIN, vmShiageList.LoginUserName);

            //ラベル
            lblBui.Content = TXT_BUI;
            listOrderLabel.Content = TXT_SHIAGELIST_DISP_ORDER;
            orderCode.Content = TXT_CODE;
            orderMeishou.Content = TXT_MEISHO;
            orderBasho.Content = TXT_BASHO;
            saimokuFilterLabel.Content = TXT_DISP_SELECT_SAIMOKU;
            chkOuter.Content = TXT_GAIBU;
            chkInner.Content = TXT_NAIBU;
            chkOther.Content = TXT_ZATSU;
            chkNone.Content = TXT_NAIGAI_NONE;
            shiageKubunLabel.Content = TXT_SHIAGE_KUBUN;
            bashoZairyoKikakuFilterLabel.Content = TXT_BASHO_SHIAGE_MEISHO_KIKAKU_MEISHO;
            filterBasho.Content = TXT_BASHO;
            filterShiage.Content = TXT_SHIAGE_MEISHO;
            filterKikaku.Content = TXT_KIKAKU_MEISHO;
            keyLabel.Content = TXT_KEY;
            execFilter.Content = BTN_FILTER;
            cancelFilter.Content = BTN_CANCEL;
            shiageTransferLabel.Content = TXT_SHIAGE_CODE_FURIKAE;
            execTransfer.Content = BTN_JIKO;
            cancelTransfer.Content = BTN_CANCEL;
            referMode.Content = BTN_SANSHO;
            editMode.Content = BTN_HENSHU;
            ok.Content = BTN_OK;
            cancel.Content = BTN_CANCEL;
            shiageCodeLabel.Content = TXT_SHIAGE_CODE;

            // 名称登録
            buiCdMeisai.Label = TXT_BUI;
            buiNmMeisai.Label = TXT_BUI;
            shiageCdMeisai.Label = TXT_SHIAGE_CODE;
            goseiMeisai.Label = TXT_GOSEI;
            ketsugoMeisai.Label = TXT_KETSUGO;
            bashoCdMeisai.Label = TXT_BASHO;
            bashoNmMeisai.Label = TXT_BASHO;
            shiageMeshoCdMeisai.Label = TXT_SHIAGE_MEISHO;
            shiageMeshoNmJoMeisai.Label = TXT_SHIAGE_MEISHO_UPPER;
            shiageMeshoNmGeMeisai.Label = TXT_SHIAGE_MEISHO_LOWER;
            kikakuMeshoCdMeisai.Label = TXT_KIKAKU_MEISHO;
            kikakuMeshoNmJoMeisai.Label = TXT_KIKAKU_MEISHO_UPPER;
            kikakuMeshoNmGeMeisai.Label = TXT_KIKAKU_MEISHO_LOWER;
            kamokuCdMeisai.Label = TXT_KAMOKU;
            shukeiCdMeisai.Label = TXT_SHUKEI_1;
            taniCdMeisai.Label = TXT_TANI_1;
            taniNmMeisai.Label = TXT_TANI;
            henkanKeisuMeisai.Label = TXT_HENKAN_KEISU;
            shukeiBuiCdMeisai.Label = TXT_SHUKEI_BUI;
            shukeiBuiNmMeisai.Label = TXT_SHUKEI_BUI;
            bikoMeisai.Label = TXT_BIKO;
            shiryoUmuFlgMeisai.Label = TXT_SHIRYO_UMU;
            tankaMeisai.Label = TXT_TANKA;
            seqMeisai.Label = TXT_SEQ;
            furikaeMeisai.Label = TXT_FURIKAE;

            //名称の追加
            cbKbnCd.Label = "区分";
            cbTypeNm.Label = "タイプ名";
            cbTani.Label = "計測単位";
            cbAtsu.Label = "厚";
            cbUniclassCodeSs.Label = "UniclassCode Ss";
            cbUniclassCodePr.Label = "UniclassCode Pr";
            cbUniclassCodeEF.Label = "UniclassCode EF";

            menuMasterReference.Header = MENU_SANSHO_MASTER_A;
            menuCut.Header = MENU_CUT_X;
            menuCopy.Header = MENU_COPY_C;
            menuPaste.Header = MENU_PASTE_V;
            menuInsertBlankRow.Header = MENU_INS_SPACE_LINE_H;
            menuInsertCopiedRows.Header = MENU_INS_COPY_LINE_I;
            menuClear.Header = MENU_CLEAR_K;
            menuDeleteRows.Header = MENU_DEL_LINE_D;
            menuAppendRows.Header = MENU_APPEND_LINE_R;
            menuDisplayToMeisho.Header = MENU_DISP_MEISHO_N;
            menuDisplayToCode.Header = MENU_DISP_CODE_Z;
            menuDisplayToSaimoku.Header = MENU_DISP_SAIMOKU_S;
            menuDisplayToTankaBiko.Header = MENU_DISP_TANKA_K;
            menuDisplayToCustom1.Header = MENU_DISP_CUSTOM1;
            menuDisplayToCustom2.Header = MENU_DISP_CUSTOM2;
            menuFilter.Header = MENU_FILTER;
            menuSearch.Header = MENU_SEARCH_S_DOTS;
            menuReplace.Header = MENU_REPLACE_T_DOTS;
            menuSaimokuCopy.Header = MENU_COPY_SAIMOKU;
            menuSaimokuClear.Header = MENU_CLEAR_SAIMOKU;
            menuResetColumnWidth.Header = MENU_RETURN_HYOJUN_WIDTH;

            // 施工リスト書名
            vmShiageList.ComboTitleCode = TXT_COMBOTITLE_CODE;
            vmShiageList.ComboTitleName = TXT_COMBOTITLE_NAME;

            //物件情報
            bukenInfo.Header = TXT_BUKEN_INFO;

            //拾い表示
            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);

        }

        #region 施工リストのタイトル設定

        /// <summary>
        ///   施工リストのタイトルを、他物件施工リスト登録内容で更新
        /// </summary>
        private async Task SetShiageTitle()
        {
            switch (paramCallKbn)
            {
                case CALL_KBN.FROM_NO_PARENT:
                case CALL_KBN.FROM_BUKEN_IN:
                    this.Title = WIN_E010_001_02;
                    msgTitle = WIN_E010_001_02;
                    //施工リスト書名取得
                    var comOption = await DataLoader.GetComOptionInf();
                    if (comOption != null && comOption.COM_SHIAGE_LIST_DB != null)
                    {
                        if (comOption.COM_SHIAGE_LIST_DB.Trim().Length == 0)
                        {
                            this.Title = WIN_E010_001_02;
                        }
                        else
                        {
                            this.Title = Display.WIN_B010_001 + "  " + comOption.COM_SHIAGE_LIST_DB.Replace(Resource.Db.PREFIX_ME, string.Empty);
                        }
                    }
                    else
                    {
                        this.Title = WIN_E010_001_02;
                    }
                   
                    break;

                case CALL_KBN.FROM_BUKEN_REFER:
                    this.Title = WIN_E010_001;
                    msgTitle = WIN_E010_001;
                    break;

                case CALL_KBN.FROM_LANDANIA:
                    this.Title = WIN_E010_001_03;
                    msgTitle = WIN_E010_001_03;
                    break;
                case CALL_KBN.FROM_WORKSET:
                    this.Title = WIN_E010_001_04;
                    msgTitle = WIN_E010_001_04;
                    break;

                case CALL_KBN.FROM_OTHER_BUKEN:
                    this.Title = string.Format("{0}【他物件参照】", paramOtherConnection.BukenName);
                    msgTitle = string.Format("{0}【他物件参照】", paramOtherConnection.BukenName);
                    break;
            }
        }

        #endregion

        #endregion

    }

}
