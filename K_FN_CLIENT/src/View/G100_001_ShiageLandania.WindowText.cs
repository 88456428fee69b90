/*
 * Fills the G100_001_ShiageLandania window with display text from Resource.Display: the title,
 * ribbon tabs, groups and buttons, pane headers, grid and size-field labels, room-total text
 * blocks, context menus, function-key buttons, the login line and several view-model strings.
 * setWindowText overrides the base member of that name and works straight through in one pass. It
 * reads isOtherRoomReferenceInstance to choose the title. As its last step it passes
 * DObjDBConnectionInfo.IsReferenceModeClient to base.SetSanshoString, and because that call comes
 * after every assignment here, any text it changes is not overwritten by them.
 */
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using ZENRARIA.DataObject;
using SOLREMEX.DataObject;
using GrapeCity.Win.MultiRow;
using TORLEFEN;
using System.Windows.Media.Animation;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// G100_001.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {

        #region 基底クラス実装

        /// <summary>
        /// ウインドウタイトルを設定する
        /// </summary>
        public override void setWindowText() {
            // Chooses between two title strings. When isOtherRoomReferenceInstance is false the
            // title is WIN_G100_001, and when it is true it is WIN_G100_001_SANSHO, so every call
            // assigns exactly one of them.
            if (!isOtherRoomReferenceInstance) {
                this.Title = Resource.Display.WIN_G100_001;
            } else {
                this.Title = Resource.Display.WIN_G100_001_SANSHO;
            }

            ((HeaderedContentControl)naigaiKbn).Header = Resource.Display.TXT_NAIGAI_KUBUN;
            ((HeaderedContentControl)heyaShape).Header = Resource.Display.TXT_HEYA_KEIJO;
            ((HeaderedContentControl)heyaInfPane).Header = Resource.Display.TXT_SHIAGE_LANDANIA;
            ((HeaderedContentControl)areaShuchou).Header = Resource.Display.TXT_MENSEKI_SHUCHO;
            ((HeaderedContentControl)close).Header = Resource.Display.BTN_CLOSE;
            ((HeaderedContentControl)ribbonTabHome).Header = Resource.Display.TXT_HOME + Resource.Display.BTN_KEYTIP_H;

            // Each HeaderedContentControl cast just above throws InvalidCastException at run time
            // if the element is of another type, which would stop the method before any later text
            // is set. From here on most ribbon captions are a Resource.Display label followed by a
            // BTN_KEYTIP_ string, joined by plain string concatenation, so the key-tip text is
            // part of the Caption value itself; for refR that is BTN_SANSHO + BTN_KEYTIP_O.
            this.refR.Caption = Resource.Display.BTN_SANSHO + Resource.Display.BTN_KEYTIP_O;
            this.editR.Caption = Resource.Display.BTN_HENSHU + Resource.Display.BTN_KEYTIP_E;
            this.saveR.Caption = Resource.Display.BTN_OVERWRITE + Resource.Display.BTN_KEYTIP_S;
            this.roomAddR.Caption = Resource.Display.BTN_APPEND_HEYA + Resource.Display.BTN_KEYTIP_J;
            this.roomDeleteR.Caption = Resource.Display.BTN_DEL_HEYA + Resource.Display.BTN_KEYTIP_N;

            // Group captions such as ribbonGEdit take a label alone with no key-tip string, unlike
            // the buttons set around them.
            this.ribbonGEdit.Caption = Resource.Display.TXT_HENSHU;
            this.cutR.Caption = Resource.Display.BTN_CUT + Resource.Display.BTN_KEYTIP_X;
            this.copyR.Caption = Resource.Display.BTN_COPY + Resource.Display.BTN_KEYTIP_C;
            this.pasteR.Caption = Resource.Display.BTN_PASTE + Resource.Display.BTN_KEYTIP_V;
            this.insSpaceLineR.Caption = Resource.Display.BTN_INS_SPACE_LINE + Resource.Display.BTN_KEYTIP_B;
            this.insCopyLineR.Caption = Resource.Display.BTN_INS_COPY_LINE + Resource.Display.BTN_KEYTIP_I;
            this.clearR.Caption = Resource.Display.BTN_CLEAR + Resource.Display.BTN_KEYTIP_K;
            this.delLineR.Caption = Resource.Display.BTN_DEL_LINE + Resource.Display.BTN_KEYTIP_D;
            this.addLineR.Caption = Resource.Display.BTN_APPEND_LINE + Resource.Display.BTN_KEYTIP_A;
            this.undoR.Caption = Resource.Display.BTN_UNDO + Resource.Display.BTN_KEYTIP_Z;
            this.redoR.Caption = Resource.Display.BTN_REDO + Resource.Display.BTN_KEYTIP_R;
            this.ribbonGSansyo.Caption = Resource.Display.TXT_SANSHO;
            this.mstRefR.Caption = Resource.Display.BTN_SANSHO_MASTER + Resource.Display.BTN_KEYTIP_M;
            this.shiageListRefR.Caption = Resource.Display.BTN_SANSHO_SHIAGELIST + Resource.Display.BTN_KEYTIP_P;
            this.shiageListFileR.Caption = Resource.Display.BTN_SHIAGE_LISTFILE + Resource.Display.BTN_KEYTIP_L;
            this.tateguSanshoR.Caption = Resource.Display.BTN_SANSHO_TATEGU + Resource.Display.BTN_KEYTIP_T;
            this.tateguKaikoHokyoR.Caption = Resource.Display.BTN_KAIKO_HOKYO + Resource.Display.BTN_KEYTIP_H;
            this.shiageLandaniaRefR.Caption = Resource.Display.BTN_SANSHO_OTHER_HEYA + Resource.Display.BTN_KEYTIP_Y;
            // otherBukenSanshoR gets no BTN_KEYTIP_ suffix, so its caption is the label alone.
            this.otherBukenSanshoR.Caption = Resource.Display.BTN_SANSHO_OTHER_BUKEN;
            this.ribbonEditShortCut.Caption = Resource.Display.BTN_SHORTCUT_KEY_EDIT + Resource.Display.BTN_KEYTIP_S;
            this.ribbonGroupEnterMode.Caption = Resource.Display.TXT_ENTER_MOVE;
            this.ribbonRightArrow.Caption = Resource.Display.BTN_BACKWARD + Resource.Display.BTN_KEYTIP_R;
            this.ribbonUnderArrow.Caption = Resource.Display.BTN_DOWN_ARROW + Resource.Display.BTN_KEYTIP_U;

            ((HeaderedContentControl)ribbonTabFunc).Header = Resource.Display.TXT_FUNCTION + Resource.Display.BTN_KEYTIP_K;

            // Captions for the ribbonTabFunc tab, whose header is set just above with BTN_KEYTIP_K
            // appended; they follow the same label-plus-key-tip pattern.
            this.shiageListAddR.Caption = Resource.Display.BTN_APPEND_SHIAGELIST + Resource.Display.BTN_KEYTIP_A;
            this.memoryShikiEditR.Caption = Resource.Display.BTN_HENSHU_MEMORY_SHIKI + Resource.Display.BTN_KEYTIP_E;
            this.roomAggregateR.Caption = Resource.Display.BTN_SHUKEI_ISHITSU + Resource.Display.BTN_KEYTIP_K;
            this.setBashoNmR.Caption = Resource.Display.BTN_SET_BASHO_MEISHO + Resource.Display.BTN_KEYTIP_B;
            this.selectListR.Caption = Resource.Display.BTN_SELECT_ICHIRANHYO + Resource.Display.BTN_KEYTIP_I;
            this.roomCalcR.Caption = Resource.Display.BTN_KEISAN_HEYA + Resource.Display.BTN_KEYTIP_L;
            // shotInfCopyR receives its text through Content rather than Caption, as do
            // typeFigureTitle below and the plain buttons further down, so the property that
            // carries the text differs by control.
            this.shotInfCopyR.Content = Resource.Display.BTN_COPY_SHOT_INFO + Resource.Display.BTN_KEYTIP_C;
            this.roomInfUpdateR.Caption = Resource.Display.BTN_KOSHIN_HEYA + Resource.Display.BTN_KEYTIP_U;
            // ribbonAttatchTag gets BTN_TAG with no key tip, while its partner ribbonDetatchTag on
            // the next line gets BTN_TAG_OFF plus BTN_KEYTIP_H.
            this.ribbonAttatchTag.Caption = Resource.Display.BTN_TAG;
            this.ribbonDetatchTag.Caption = Resource.Display.BTN_TAG_OFF + Resource.Display.BTN_KEYTIP_H;
            this.roomSortR.Caption = Resource.Display.BTN_SORT_HEYA + Resource.Display.BTN_KEYTIP_N;
            this.buiSelectR.Caption = Resource.Display.BTN_SELECT_BUI + Resource.Display.BTN_KEYTIP_S;
            this.shiageListCodeSearchR.Caption = Resource.Display.BTN_SEARCH_SHIAGE_LIST_CODE + Resource.Display.BTN_KEYTIP_O;
            this.tateguKigoReplaceR.Caption = Resource.Display.BTN_REPLACE_TATEGU_KIGO_IKATSU + Resource.Display.BTN_KEYTIP_T;
            this.searchHeyaNameF.Caption = Resource.Display.TXT_SEARCH_HEYA_NM_SHIBORIKOMI + Resource.Display.BTN_KEYTIP_F;
            this.typeFigureTitle.Content = Resource.Display.TXT_TYPE;

            ((HeaderedContentControl)ribbonTabDsip).Header = Resource.Display.TXT_DISP + Resource.Display.BTN_KEYTIP_D;

            this.meishoDispR.Caption = Resource.Display.BTN_DISP_MEISHO + Resource.Display.BTN_KEYTIP_N;
            this.codeDispR.Caption = Resource.Display.BTN_DISP_CODE + Resource.Display.BTN_KEYTIP_Z;
            this.zogenDispR.Caption = Resource.Display.BTN_DISP_ZOGEN_SHIKI + Resource.Display.BTN_KEYTIP_F;
            this.kamokuCodDispR.Caption = Resource.Display.BTN_DISP_KAMOKU_CODE + Resource.Display.BTN_KEYTIP_K;
            this.customDisp1R.Caption = Resource.Display.BTN_DISP_CUSTOM1 + Resource.Display.BTN_KEYTIP_D;
            this.customDisp2R.Caption = Resource.Display.BTN_DISP_CUSTOM2 + Resource.Display.BTN_KEYTIP_E;
            this.screenSettingsR.Caption = Resource.Display.BTN_SETEI_GAMEN + Resource.Display.BTN_KEYTIP_G;
            this.standardWidthR.Caption = Resource.Display.BTN_STANDARD_WIDTH + Resource.Display.BTN_KEYTIP_U;
            this.resetLayout.Caption = Resource.Display.BTN_RESET_LAYOUT + Resource.Display.BTN_KEYTIP_R;

            ((HeaderedContentControl)ribbonTabMaster).Header = Resource.Display.TXT_MASTER + Resource.Display.BTN_KEYTIP_M;
            ((HeaderedContentControl)ribbonTabMeishoTsuika).Header = Resource.Display.BTN_APPEND_MEISHO + Resource.Display.BTN_KEYTIP_T;

            // The ribbonGMaster and ribbonGAddMaster groups get separate captions,
            // TXT_MEISHO_MASTER and TXT_APPEND_MEISHO, while the buttons set under them share
            // labels.
            this.ribbonGMaster.Caption = Resource.Display.TXT_MEISHO_MASTER;
            this.shumokuMeishoRefR.Caption = Resource.Display.BTN_SHUMOKU + Resource.Display.BTN_KEYTIP_S;
            this.kamokuMeishoRefR.Caption = Resource.Display.BTN_KAMOKU + Resource.Display.BTN_KEYTIP_K;
            this.buiMeishoRefR.Caption = Resource.Display.BTN_BUI + Resource.Display.BTN_KEYTIP_B;
            this.shukeiMeishoRefR.Caption = Resource.Display.BTN_SHUKEI + Resource.Display.BTN_KEYTIP_E;
            this.typeMeishoRefR.Caption = Resource.Display.BTN_TYPE + Resource.Display.BTN_KEYTIP_Y;
            this.heyaMeishoRefR.Caption = Resource.Display.BTN_HEYA + Resource.Display.BTN_KEYTIP_H;
            this.shiageMeishoRefR.Caption = Resource.Display.BTN_SHIAGE_MEISHO + Resource.Display.BTN_KEYTIP_N;
            this.kiakuMeishoRefR.Caption = Resource.Display.BTN_KIKAKU_MEISHO + Resource.Display.BTN_KEYTIP_I;
            this.bashoMeishoRefR.Caption = Resource.Display.BTN_BASHO + Resource.Display.BTN_KEYTIP_P;
            this.ribbonGAddMaster.Caption = Resource.Display.TXT_APPEND_MEISHO;
            // Each button here reuses the exact label and key-tip pair of its counterpart above;
            // for example, shumokuAddMeishoRefR and shumokuMeishoRefR both get BTN_SHUMOKU +
            // BTN_KEYTIP_S. Across all nine pairs, the two sets therefore carry identical caption
            // text.
            this.shumokuAddMeishoRefR.Caption = Resource.Display.BTN_SHUMOKU + Resource.Display.BTN_KEYTIP_S;
            this.kamokuAddMeishoRefR.Caption = Resource.Display.BTN_KAMOKU + Resource.Display.BTN_KEYTIP_K;
            this.buiAddMeishoRefR.Caption = Resource.Display.BTN_BUI + Resource.Display.BTN_KEYTIP_B;
            this.shukeiAddMeishoRefR.Caption = Resource.Display.BTN_SHUKEI + Resource.Display.BTN_KEYTIP_E;
            this.typeAddMeishoRefR.Caption = Resource.Display.BTN_TYPE + Resource.Display.BTN_KEYTIP_Y;
            this.heyaAddMeishoRefR.Caption = Resource.Display.BTN_HEYA + Resource.Display.BTN_KEYTIP_H;
            this.shiageAddMeishoRefR.Caption = Resource.Display.BTN_SHIAGE_MEISHO + Resource.Display.BTN_KEYTIP_N;
            this.kiakuAddMeishoRefR.Caption = Resource.Display.BTN_KIKAKU_MEISHO + Resource.Display.BTN_KEYTIP_I;
            this.bashoAddMeishoRefR.Caption = Resource.Display.BTN_BASHO + Resource.Display.BTN_KEYTIP_P;
            // taniMstRefR and kbnKamokuUpdateR follow the nine paired buttons and have no
            // counterpart among them.
            this.taniMstRefR.Caption = Resource.Display.BTN_TANI_MASTER + Resource.Display.BTN_KEYTIP_T;
            this.kbnKamokuUpdateR.Caption = Resource.Display.BTN_KOSHIN_KBN_KAMOKU + Resource.Display.BTN_KEYTIP_U;


            ((HeaderedContentControl)ribbonTabLandania).Header = Resource.Display.TXT_LANDANIA + Resource.Display.BTN_KEYTIP_R;

            // Captions for the ribbonTabLandania tab. shiageLandaniaR here differs from
            // shiageLandaniaRefR, set earlier, in both label and key tip.
            this.gaiyoR.Caption = Resource.Display.BTN_GAIYO + Resource.Display.BTN_KEYTIP_G;
            this.tateguLandaniaR.Caption = Resource.Display.BTN_TATEGU_LANDANIA + Resource.Display.BTN_KEYTIP_T;
            this.shiageListR.Caption = Resource.Display.BTN_SHIAGELIST + Resource.Display.BTN_KEYTIP_L;
            this.shiageLandaniaR.Caption = Resource.Display.BTN_SHIAGE_LANDANIA + Resource.Display.BTN_KEYTIP_S;
            this.mokuzaiLandaniaR.Caption = Resource.Display.BTN_MOKUZAI_LANDANIA + Resource.Display.BTN_KEYTIP_M;
            this.meishoAddR.Caption = Resource.Display.BTN_APPEND_MEISHO + Resource.Display.BTN_KEYTIP_A;
            this.shiageHyoR.Caption = Resource.Display.BTN_SHIAGEHYO + Resource.Display.BTN_KEYTIP_H;
            this.errorR.Caption = Resource.Display.BTN_ERROR + Resource.Display.BTN_KEYTIP_E;

            // These plain buttons set Content to a label with no key-tip string.
            this.gaibu.Content = Resource.Display.BTN_GAIBU;
            this.naibu.Content = Resource.Display.BTN_NAIBU;
            this.zatsu.Content = Resource.Display.BTN_ZATSU;
            this.shapeBtn.Content = Resource.Display.BTN_KEIJO;
            // shotClearBtn shares BTN_CLEAR with the clearR ribbon caption, though only clearR
            // gets BTN_KEYTIP_K appended.
            this.shotClearBtn.Content = Resource.Display.BTN_CLEAR;
            this.shotBtn.Content = Resource.Display.BTN_SHOT;
            this.shotZoomResetBtn.Content = Resource.Display.BTN_ZEN_ZUKEI;
            this.shotSettingBtn.Content = Resource.Display.BTN_SET;

            // デフォルト用語定義
            this.heyaListGridField_ShiageKubun.Label = Resource.Display.TXT_SHIAGE_KUBUN;
            // Labels for the heyaListGrid fields and two bashoListGrid fields, each a single
            // Resource.Display string or null.
            this.heyaListGridField_BrimenixS.Label = Resource.Display.TXT_BRIMENIX_S;
            this.heyaListGridField_BrimenixE.Label = Resource.Display.TXT_BRIMENIX_E;
            this.heyaListGridField_TypeCd.Label = Resource.Display.TXT_TYPE;
            this.heyaListGridField_HeyaNo.Label = Resource.Display.TXT_HEYA_NO;
            // HeyaNmCdKbn and HeyaNm are given a null Label, not a resource string, while the
            // neighbouring Heya_Nm_Midashi field gets TXT_HEYA_MEISHO; BashoNmCdKbn and
            // Basho_Nm_Midashi below follow the same split.
            this.heyaListGridField_HeyaNmCdKbn.Label = null;
            this.heyaListGridField_HeyaNm.Label = null;
            this.heyaListGridField_Heya_Nm_Midashi.Label = Resource.Display.TXT_HEYA_MEISHO;
            this.heyaListGridField_Kasho.Label = Resource.Display.TXT_KASHO;
            this.heyaListGridField_CategoryHeyaInf.Label = Resource.Display.TXT_CATEGORY;
            this.bashoListGridField_BashoNmCdKbn.Label = null;
            this.bashoListGridField_Basho_Nm_Midashi.Label = Resource.Display.TXT_BASHO_MEISHO;
            this.heyaListGridField_Biko.Label = Resource.Display.TXT_BIKO;
            this.heyaListGridField_TantoshaNm.Label = Resource.Display.TXT_TANTOSHA;
            this.heyaListGridField_Seq.Label = Resource.Display.TXT_SEQ;
            this.searchHeyaClear.Content = Resource.Display.BTN_HEYA_SHIBORIKOMI_CLEAR;
            // Size-field labels are built from three Resource.Display strings joined with newline
            // characters, giving three lines: a name, a TXT_KAKO_ string and a unit. Here
            // xSunpoSizeInf becomes TXT_X_SUNPO, newline, TXT_KAKO_A, newline, TXT_METER, and
            // kabeHabaSizeInf on the next line shares the same TXT_KAKO_A and unit.
            this.xSunpoSizeInf.Label = Resource.Display.TXT_X_SUNPO + "\n" + Resource.Display.TXT_KAKO_A + "\n" + Resource.Display.TXT_METER;
            this.kabeHabaSizeInf.Label = Resource.Display.TXT_KABE_HABA + "\n" + Resource.Display.TXT_KAKO_A + "\n" + Resource.Display.TXT_METER;
            this.ySunpoSizeInf.Label = Resource.Display.TXT_Y_SUNPO + "\n" + Resource.Display.TXT_KAKO_B + "\n" + Resource.Display.TXT_METER;
            this.kabeDakaSizeInf.Label = Resource.Display.TXT_KABE_TAKA + "\n" + Resource.Display.TXT_KAKO_B + "\n" + Resource.Display.TXT_METER;
            this.yaneTakasaSizeInf.Label = Resource.Display.TXT_TAKASA + "\n" + Resource.Display.TXT_KAKO_H + "\n" + Resource.Display.TXT_METER;
            this.xZogenSunpoSizeInf.Label = Resource.Display.TXT_X_ZOGEN + "\n" + Resource.Display.TXT_KAKO_C + "\n" + Resource.Display.TXT_METER;
            this.xHokoNokiSizeInf.Label = Resource.Display.TXT_X_HOKO_NOKI + "\n" + Resource.Display.TXT_KAKO_C + "\n" + Resource.Display.TXT_METER;
            this.tesuriNagaSizeInf.Label = Resource.Display.TXT_TESURI_NAGA + "\n" + Resource.Display.TXT_KAKO_C + "\n" + Resource.Display.TXT_METER;
            // One TXT_KAKO_ string can label several fields. TXT_KAKO_C is shared by
            // xZogenSunpoSizeInf, xHokoNokiSizeInf and tesuriNagaSizeInf above, and TXT_KAKO_D by
            // the three fields starting here.
            this.yZogenSunpoSizeInf.Label = Resource.Display.TXT_Y_ZOGEN + "\n" + Resource.Display.TXT_KAKO_D + "\n" + Resource.Display.TXT_METER;
            this.yHokoNokiSizeInf.Label = Resource.Display.TXT_Y_HOKO_NOKI + "\n" + Resource.Display.TXT_KAKO_D + "\n" + Resource.Display.TXT_METER;
            this.tesuriDakaSizeInf.Label = Resource.Display.TXT_TESURI_TAKA + "\n" + Resource.Display.TXT_KAKO_D + "\n" + Resource.Display.TXT_METER;
            this.tenjoSizeInf.Label = Resource.Display.TXT_TENJO + "\n" + Resource.Display.TXT_KAKO_E + "\n" + Resource.Display.TXT_METER;
            this.tachiagariSizeInf.Label = Resource.Display.TXT_TACHIAGARI + "\n" + Resource.Display.TXT_KAKO_E + "\n" + Resource.Display.TXT_METER;
            // kobaiKeisuSizeInf, kobaiKeisuE1SizeInf and kobaiKeisuE2SizeInf each take a single
            // string with no newline and no unit, so their labels occupy one line.
            this.kobaiKeisuSizeInf.Label = Resource.Display.TXT_KOBAI_KEISU;
            this.kobaiKeisuE1SizeInf.Label = Resource.Display.TXT_KAKO_E1;
            this.kobaiKeisuE2SizeInf.Label = Resource.Display.TXT_KAKO_E2;
            // habakiSizeInf is the only size field in this block whose unit is TXT_MILLIMETER; the
            // others with a unit use TXT_METER or TXT_SQUARE_METER.
            this.habakiSizeInf.Label = Resource.Display.TXT_HABAKI + "\n" + Resource.Display.TXT_KAKO_F + "\n" + Resource.Display.TXT_MILLIMETER;
            this.kobaiKeisuF_MI_SizeInf.Label = Resource.Display.TXT_KOBAI_KEISU;
            this.kobaiKeisuF1SizeInf.Label = Resource.Display.TXT_KAKO_F1;
            this.kobaiKeisuF2SizeInf.Label = Resource.Display.TXT_KAKO_F2;
            this.yukaMensekiSizeInf.Label = Resource.Display.TXT_YUKA_MENSEKI + "\n" + Resource.Display.TXT_KAKO_S + "\n" + Resource.Display.TXT_SQUARE_METER;
            this.yaneMensekiSizeInf.Label = Resource.Display.TXT_YANE_MENSEKI + "\n" + Resource.Display.TXT_KAKO_S + "\n" + Resource.Display.TXT_SQUARE_METER;
            // yaneSokumenMensekiSizeInf pairs TXT_KAKO_E with TXT_SQUARE_METER, whereas
            // tenjoSizeInf and tachiagariSizeInf pair the same TXT_KAKO_E with TXT_METER.
            this.yaneSokumenMensekiSizeInf.Label = Resource.Display.TXT_YANE_SOKUMEN_MENSEKI + "\n" + Resource.Display.TXT_KAKO_E + "\n" + Resource.Display.TXT_SQUARE_METER;
            this.shuchoSizeInf.Label = Resource.Display.TXT_SHUCHO + "\n" + Resource.Display.TXT_KAKO_L + "\n" + Resource.Display.TXT_METER;
            this.kabeMensekiHabakiGenSizeInf.Label = Resource.Display.TXT_KABE_MENSEKI_HABAKI_GEN + "\n" + Resource.Display.TXT_KAKO_M + "\n" + Resource.Display.TXT_SQUARE_METER;
            // tachiagariSizeInf2 reuses TXT_TACHIAGARI but with TXT_KAKO_M and TXT_SQUARE_METER.
            // That sets it apart from tachiagariSizeInf, which shows TXT_KAKO_E and TXT_METER.
            this.tachiagariSizeInf2.Label = Resource.Display.TXT_TACHIAGARI + "\n" + Resource.Display.TXT_KAKO_M + "\n" + Resource.Display.TXT_SQUARE_METER;
            this.kabeMensekiSizeInf.Label = Resource.Display.TXT_KABE_MENSEKI + "\n" + Resource.Display.TXT_KAKO_N + "\n" + Resource.Display.TXT_SQUARE_METER;
            // kobaiKeisuESizeInf and kobaiKeisuFSizeInf have two lines, TXT_KOBAI_KEISU and a
            // TXT_KAKO_ string, with no unit line.
            this.kobaiKeisuESizeInf.Label = Resource.Display.TXT_KOBAI_KEISU + "\n" + Resource.Display.TXT_KAKO_E;
            this.kobaiKeisuFSizeInf.Label = Resource.Display.TXT_KOBAI_KEISU + "\n" + Resource.Display.TXT_KAKO_F;
            // After seqSizeInf, the room-total TextBlocks are set through casts, and each cast
            // throws InvalidCastException if the element is not a TextBlock. Several of them share
            // one string; for example, TXT_SHUCHO_ATARI goes to titlePerHabakiRoomTotal,
            // titlePerShuchoRoomTotal and titlePerMawariBuchiRoomTotal.
            this.seqSizeInf.Label = Resource.Display.TXT_SEQ;
            ((TextBlock)titleYukaMensekiRoomTotal).Text = Resource.Display.TXT_YUKA;
            ((TextBlock)titleYaneMensekiRoomTotal).Text = Resource.Display.TXT_YANE;
            ((TextBlock)taniYukaMensekiRoomTotal).Text = Resource.Display.TXT_SQUARE_METER;
            ((TextBlock)taniYaneMensekiRoomTotal).Text = Resource.Display.TXT_SQUARE_METER;
            ((TextBlock)titlePerYukaMensekiRoomTotal).Text = Resource.Display.TXT_YUKA_MENSEKI_ATARI;
            ((TextBlock)titlePerYaneMensekiRoomTotal).Text = Resource.Display.TXT_YANE_MENSEKI_ATARI;
            ((TextBlock)titleHabakiRoomTotal).Text = Resource.Display.TXT_HABAKI;
            ((TextBlock)titleShuchoRoomTotal).Text = Resource.Display.TXT_SHUCHO;
            ((TextBlock)taniHabakiRoomTotal).Text = Resource.Display.TXT_METER;
            ((TextBlock)taniShuchoRoomTotal).Text = Resource.Display.TXT_METER;
            ((TextBlock)titlePerHabakiRoomTotal).Text = Resource.Display.TXT_SHUCHO_ATARI;
            ((TextBlock)titlePerShuchoRoomTotal).Text = Resource.Display.TXT_SHUCHO_ATARI;
            ((TextBlock)titleKabeMensekiRoomTotal).Text = Resource.Display.TXT_KABE_MENSEKI;
            ((TextBlock)taniKabeMensekiRoomTotal).Text = Resource.Display.TXT_SQUARE_METER;
            ((TextBlock)titleKabePerMensekiRoomTotal).Text = Resource.Display.TXT_KABE_MENSEKI_ATARI;
            ((TextBlock)titleKabePerYukaMensekiRoomTotal).Text = Resource.Display.TXT_YUKA_MENSEKI_ATARI;
            ((TextBlock)titleTenjoMensekiRoomTotal).Text = Resource.Display.TXT_TENJO;
            ((TextBlock)taniTenjoMensekiRoomTotal).Text = Resource.Display.TXT_SQUARE_METER;
            ((TextBlock)titlePerTenjoMensekiRoomTotal).Text = Resource.Display.TXT_YUKA_MENSEKI_ATARI;
            ((TextBlock)titleMawariBuchiRoomTotal).Text = Resource.Display.TXT_MAWARIBUCHI;
            ((TextBlock)taniMawariBuchiRoomTotal).Text = Resource.Display.TXT_METER;
            ((TextBlock)titlePerMawariBuchiRoomTotal).Text = Resource.Display.TXT_SHUCHO_ATARI;

            // searchHeyanm gets the bare TXT_SEARCH_HEYA_NM_SHIBORIKOMI text on its Content,
            // without the BTN_KEYTIP_F suffix that searchHeyaNameF carries with the same string.
            this.searchHeyanm.Content = Resource.Display.TXT_SEARCH_HEYA_NM_SHIBORIKOMI;

            //コンテキストメニュー
            this.heyaListGridMenuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A_DOTS;
            // The heyaListGridMenu items and the Menu items below receive the same five MENU_
            // strings in the same order, so the two context menus read identically. The MENU_
            // strings are used as they stand, with no BTN_KEYTIP_ appended.
            this.heyaListGridMenuCut.Header = Resource.Display.MENU_CUT_X;
            this.heyaListGridMenuCopy.Header = Resource.Display.MENU_COPY_C;
            this.heyaListGridMenuPaste.Header = Resource.Display.MENU_PASTE_V;
            this.heyaListGridMenuClear.Header = Resource.Display.MENU_CLEAR_K;
            this.MenuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A_DOTS;
            this.MenuCut.Header = Resource.Display.MENU_CUT_X;
            this.MenuCopy.Header = Resource.Display.MENU_COPY_C;
            this.MenuPaste.Header = Resource.Display.MENU_PASTE_V;
            this.MenuClear.Header = Resource.Display.MENU_CLEAR_K;

            // ファンクション名
            ((HeaderedContentControl)areaNakanuki).Header = Resource.Display.TXT_NAKANUKI_SETTING;

            // Content is set here only for func01, func08, func09, func11 and func12, each from
            // its F-prefixed resource string.
            this.func01.Content = Resource.Display.F01_MASTER;
            this.func08.Content = Resource.Display.F08_MEISHO;
            this.func09.Content = Resource.Display.F09_CODE;
            this.func11.Content = Resource.Display.F11_ZOGEN;
            this.func12.Content = Resource.Display.F12_KAMOKU;

            // ログイン情報
            this.loginInfo.Content = string.Format(Resource.Display.TXT_FMT_LOGIN, vmShiageLandania.LoginUserName);
            // The login line just above is string.Format(TXT_FMT_LOGIN, LoginUserName), so the
            // user name appears where the format holds {0}; a format naming a higher index would
            // throw FormatException. From here the texts go onto vmShiageLandania properties
            // rather than onto controls.
            vmShiageLandania.ComboTitleCode = Resource.Display.TXT_COMBOTITLE_CODE;
            vmShiageLandania.ComboTitleName = Resource.Display.TXT_COMBOTITLE_NAME;
            // GyoKeiCalcErrorString, ShiageKeiCalcErrorString and MinusShiageKeiCalcErrorString
            // all receive the same TXT_CALC_ERROR text, so editing that one resource changes all
            // three.
            vmShiageLandania.GyoKeiCalcErrorString = Resource.Display.TXT_CALC_ERROR;
            vmShiageLandania.ShiageKeiCalcErrorString = Resource.Display.TXT_CALC_ERROR;
            vmShiageLandania.MinusShiageKeiCalcErrorString = Resource.Display.TXT_CALC_ERROR;

            // 物件情報
            ((HeaderedContentControl)bukenInfo).Header = Resource.Display.TXT_BUKEN_INFO;

            // 読取専用モードの場合画面内文言を変更する
            base.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion
    }
}
