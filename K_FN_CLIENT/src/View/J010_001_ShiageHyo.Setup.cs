/*
 * Prepares the finishing-table window, a partial class that receives calls from a parent screen,
 * before and while it is shown. It fills the view model with starting display flags and grid
 * column widths and binds every command to its handler pair. It then gathers the styles, binding
 * paths and converter used to build the check columns, sets up the grid's keys, sets every caption
 * and, when the window loads, syncs scrolling and shows or hides the PDF features. The view-model
 * field set in initializeDataContext is read by settingComponent, settingLandaniaCommands and
 * setWindowText, so initializeDataContext must run before them.
 */
using IG_CC = IG_CLIENT_CUSTOM;
using KK = RALVELOR;
using FF = SOLRADOR;
using KCONST = SOLREMEX.Constant;
using KEXTEND = SOLREMEX.Constant;
using KENUM = SOLREMEX.ViewEnum;
using KDOBJECT = SOLREMEX.DataObject;
using KDDOBJECT = SOLREMEX.DataObject.DObject;
using VM = SOLREMEX.DataObject.ViewModel;
using CMD = K_FN_CLIENT.Command;
using RESDISP = K_FN_CLIENT.Resource.Display;
using RESMSG = K_FN_CLIENT.Resource.Message;

namespace K_FN_CLIENT.View
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Windows.Forms.Integration;
	using System;
	using KK = RALVELOR;
	using FFRM = SOLREMEX.Constant.FnCommonConstant;
	using KCONST = SOLREMEX.Constant;
	using KEXTEND = SOLREMEX.Constant;
	using KENUM = SOLREMEX.ViewEnum;
	using KDOBJECT = SOLREMEX.DataObject;
	using KDDOBJECT = SOLREMEX.DataObject.DObject;
	using VM = SOLREMEX.DataObject.ViewModel;
	using CMD = K_FN_CLIENT.Command;
	using ZENRARIA.Utility;
	using RESDISP = K_FN_CLIENT.Resource.Display;
	using RESMSG = K_FN_CLIENT.Resource.Message;
    using K_BIM_IMPORT_IN_LIB;
    using DV = SOLREMEX.DataObject;
    using GALBELOR.DataObject;
    using SOLREMEX.DataObject.DObject;

    public partial class J010_001_ShiageHyo : IReceivableFromParent
	{
		#region プロパティ(ViewModel/データ)
		/// <summary>
		/// Casts DataContext to the finishing-table view model and stores it in the field the other
		/// setup methods read. A DataContext of another type makes the cast throw, and a null
		/// DataContext makes the next line throw. The window starts in inner mode with all six
		/// category columns shown.
		/// </summary>
		private void initializeDataContext()
		{
			vmShiageHyo = (VM.VmShiageHyo)DataContext;
			vmShiageHyo.NaigaiTypeKubun = KENUM.J010_NAIGAI_TYPE_KBN.NAIBU;
			vmShiageHyo.KindOfYukaYaneCellVisible = Visibility.Visible;
			vmShiageHyo.KindOfHabakiShuchoCellVisible = Visibility.Visible;
			vmShiageHyo.KindOfKabeCellVisible = Visibility.Visible;
			vmShiageHyo.KindOfTenjoCellVisible = Visibility.Visible;
			vmShiageHyo.KindOfMawariFuchiCellVisible = Visibility.Visible;
			vmShiageHyo.KindOfZatsuSonotaCellVisible = Visibility.Visible;
			// Fixed pixel widths for the grids. The later fixed-width total and margin are worked
			// out from these values.
			vmShiageHyo.ColumnWidth = 140;
			vmShiageHyo.ShiageListGridHeaderWidth = 95;
			vmShiageHyo.HeyaListGridRecordHeaderWidth = 50;
			vmShiageHyo.HeyaListGridColumnWidth_Selector = 36;
			vmShiageHyo.HeyaListGridColumnWidth_ShiageKubun = 72;
			vmShiageHyo.HeyaListGridColumnWidth_BrimenixTypeCode = 44;
			// The Brimenix header spans two code columns, so its width is twice the code width: 44
			// * 2 = 88.
			vmShiageHyo.HeyaListGridColumnWidth_BrimenixTypeHead = vmShiageHyo.HeyaListGridColumnWidth_BrimenixTypeCode * 2;
			vmShiageHyo.HeyaListGridColumnWidth_HeyaNo = 40;
			vmShiageHyo.HeyaListGridColumnWidth_HeyaMeisho = 160;
			vmShiageHyo.HeyaListGridColumnWidth_Kasho = 40;
			vmShiageHyo.HeyaListGridColumnWidth_Tenjo = 72;
			vmShiageHyo.HeyaListGridColumnWidth_Habaki = 72;
			// In this mode the selector, finishing-category, number, location, ceiling and
			// baseboard columns get zero width so they take no space. The Brimenix head and
			// room-name widths stay as set, so both still count in the total below.
			if (paramCostBim)
			{
				vmShiageHyo.HeyaListGridColumnWidth_Selector = 0;
				vmShiageHyo.HeyaListGridColumnWidth_ShiageKubun = 0;
				vmShiageHyo.HeyaListGridColumnWidth_HeyaNo = 0;
				vmShiageHyo.HeyaListGridColumnWidth_Kasho = 0;
				vmShiageHyo.HeyaListGridColumnWidth_Tenjo = 0;
				vmShiageHyo.HeyaListGridColumnWidth_Habaki = 0;
			}
			// Sums the record header and every fixed column to give the width in front of the
			// dynamic columns. Normal mode: 50+36+72+88+40+160+40+72+72 = 630. With paramCostBim
			// the zeroed columns drop out: 50+88+160 = 298.
			vmShiageHyo.HeyaListGridFixedColumnsWidth = vmShiageHyo.HeyaListGridRecordHeaderWidth + vmShiageHyo.HeyaListGridColumnWidth_Selector
									+ vmShiageHyo.HeyaListGridColumnWidth_ShiageKubun + vmShiageHyo.HeyaListGridColumnWidth_BrimenixTypeHead + vmShiageHyo.HeyaListGridColumnWidth_HeyaNo
									+ vmShiageHyo.HeyaListGridColumnWidth_HeyaMeisho + vmShiageHyo.HeyaListGridColumnWidth_Kasho + vmShiageHyo.HeyaListGridColumnWidth_Tenjo + vmShiageHyo.HeyaListGridColumnWidth_Habaki;
			// The finishing-list grid's margin is the fixed width minus its own header width: 630
			// - 95 = 535 normally, or 298 - 95 = 203 with paramCostBim.
			vmShiageHyo.ShiageListGridMarginWidth = vmShiageHyo.HeyaListGridFixedColumnsWidth - vmShiageHyo.ShiageListGridHeaderWidth;
			vmShiageHyo.GridAdjusterAreaWidth = 0;
			// Each view-model command is a RelayCommand that pairs a CanExecute handler with an
			// Execute handler from elsewhere in this class. To add a command, assign both handlers
			// the same way.
			vmShiageHyo.WindowToCloseCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = WindowToCloseCommand_CanExecute,
				ExecuteHandler = WindowToCloseCommand_Execute
			};
			vmShiageHyo.SwitchNaigaiTypeKubunCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = SwitchNaigaiTypeKubunCommand_CanExecute,
				ExecuteHandler = SwitchNaigaiTypeKubunCommand_Execute
			};
			vmShiageHyo.CreateRoomCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = CreateRoomCommand_CanExecute,
				ExecuteHandler = CreateRoomCommand_Execute
			};
			vmShiageHyo.AllSelectionCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = AllSelectionCommand_CanExecute,
				ExecuteHandler = AllSelectionCommand_Execute
			};
			vmShiageHyo.AllDeSelectionCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = AllDeSelectionCommand_CanExecute,
				ExecuteHandler = AllDeSelectionCommand_Execute
			};
			vmShiageHyo.BackgroundColorSettingCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = BackgroundColorSettingCommand_CanExecute,
				ExecuteHandler = BackgroundColorSettingCommand_Execute
			};
			vmShiageHyo.KickCommandMasterReference = new CMD.RelayCommand
			{
				CanExecuteHandler = KickCommandMasterReference_CanExecute,
				ExecuteHandler = KickCommandMasterReference_Execute
			};
			vmShiageHyo.KickCommandMeishoMasterReference = new CMD.RelayCommand
			{
				CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
				ExecuteHandler = KickCommandMeishoMasterReference_Execute
			};
			vmShiageHyo.KickCommandAppendMeishoReference = new CMD.RelayCommand
			{
				CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
				ExecuteHandler = KickCommandAppendMeishoReference_Execute
			};
			vmShiageHyo.ReloadMasterDataCommand = new CMD.RelayCommand
			{
				CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
				ExecuteHandler = ReloadMasterDataCommand_Execute
			};
			vmShiageHyo.EditCommandCut = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandCut_CanExecute,
				ExecuteHandler = EditCommandCut_Execute
			};
			vmShiageHyo.EditCommandCopy = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandCopy_CanExecute,
				ExecuteHandler = EditCommandCopy_Execute
			};
			vmShiageHyo.EditCommandPaste = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandPaste_CanExecute,
				ExecuteHandler = EditCommandPaste_Execute
			};
			vmShiageHyo.EditCommandInsertBlankRow = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandInsertBlankRow_CanExecute,
				ExecuteHandler = EditCommandInsertBlankRow_Execute
			};
			vmShiageHyo.EditCommandInsertCopiedRows = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute,
				ExecuteHandler = EditCommandInsertCopiedRows_Execute
			};
			vmShiageHyo.EditCommandClear = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandClear_CanExecute,
				ExecuteHandler = EditCommandClear_Execute
			};
			vmShiageHyo.EditCommandDeleteRows = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandDeleteRows_CanExecute,
				ExecuteHandler = EditCommandDeleteRows_Execute
			};
			vmShiageHyo.EditCommandAppendRows = new CMD.RelayCommand
			{
				CanExecuteHandler = EditCommandAppendRows_CanExecute,
				ExecuteHandler = EditCommandAppendRows_Execute
			};
			vmShiageHyo.SwitchMoveCommandEditRightUnderAllow = new CMD.RelayCommand
			{
				CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
				ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
			};
		}

		/// <summary>
		/// Builds the lookup tables used to make the per-category check columns in heyaListGrid.
		/// The six FFRM.BUI_SHUKEI_BUNRUI values are the keys of both the style map and the
		/// visibility map, so any added category must be entered in both.
		/// </summary>
		private void collectCheckColumnsResourceDefines()
		{
			// Maps each category to the key of a style resource that heyaListGrid can find.
			var checkColumnStylesResources = new Dictionary<FFRM.BUI_SHUKEI_BUNRUI, string>
			{
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_MAIN] = "KindOfYukaYaneCellStyle",
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SUB] = "KindOfHabakiShuchoCellStyle",
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_UWAGAMI] = "KindOfKabeCellStyle",
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SHITAGAMI] = "KindOfTenjoCellStyle",
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_HONKO] = "KindOfMawariFuchiCellStyle",
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SONOTA] = "KindOfZatsuSonotaCellStyle",
			};
			// Fills a local dictionary and assigns it to the field only after every lookup has
			// run. FindResource throws when a key is not found, and in that case the field keeps
			// its earlier value. A resource that is found but is not a Style is stored as null
			// because of the "as" cast.
			var tempCheckColumnStyles = new Dictionary<FFRM.BUI_SHUKEI_BUNRUI, Style>();
			foreach (var item in checkColumnStylesResources)
			{
				tempCheckColumnStyles.Add(item.Key, heyaListGrid.FindResource(item.Value) as Style);
			}
			checkColumnStyles = tempCheckColumnStyles;

			// These instances exist only so the property-access expressions can be turned into
			// property-name strings. No data is read from them.
			var targetClass = new VM.VmShiagehyoHeyaList();
			checkColumnsDataBindingProperty = CommonUtility.GetPropertyName(() => targetClass.CheckColumns);
			var skipSerializeClass = new VM.VmShiagehyoHeyaListCheckColumn();
			// Name of the sub-property inside each check-column entry, read through the
			// CheckColumns property named on the line above.
			checkColumnsDataBindingSubProperty = CommonUtility.GetPropertyName(() => skipSerializeClass.DISP_DATA);
			// Name of the view-model width property, which every check column's width is bound to.
			checkColumnsWidthBindingProperty = CommonUtility.GetPropertyName(() => vmShiageHyo.ColumnWidth);
			// Maps each category to the name of the view-model Visibility property that shows or
			// hides its column. The same six keys are used as in the style map.
			var checkColumnsVisibleBindingResources = new Dictionary<FFRM.BUI_SHUKEI_BUNRUI, string>
			{
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_MAIN] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfYukaYaneCellVisible),
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SUB] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfHabakiShuchoCellVisible),
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_UWAGAMI] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfKabeCellVisible),
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SHITAGAMI] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfTenjoCellVisible),
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_HONKO] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfMawariFuchiCellVisible),
				[FFRM.BUI_SHUKEI_BUNRUI.KOHYO_KSMB_SONOTA] = CommonUtility.GetPropertyName(() => vmShiageHyo.KindOfZatsuSonotaCellVisible),
			};
			checkColumnsVisibleBindingProperties = checkColumnsVisibleBindingResources;
			// The "ToMarkChar" converter turns a check column's bound value into its display text.
			// Like the styles, it is found through heyaListGrid's resources.
			checkColumnsValueConverter = heyaListGrid.FindResource("ToMarkChar") as IValueConverter;
		}
		#endregion

		#region セットアップメソッド
		/// <summary>
		/// Sets up heyaListGrid's behavior. This reads the edit commands from the view model, so it
		/// only works after initializeDataContext has created them.
		/// </summary>
		private void settingComponent()
		{
			// Every column before index firstDynaIndex stays frozen while the grid scrolls
			// sideways.
			heyaListGrid.FrozenColumnCount = firstDynaIndex;
			// Binds the paste, cut, clear and copy keys to the same command objects the ribbon
			// uses, so their CanExecute rules also apply to the keys.
			heyaListGrid.SetKeyDownPasteCommand(vmShiageHyo.EditCommandPaste);
			heyaListGrid.SetKeyDownCutCommand(vmShiageHyo.EditCommandCut);
			heyaListGrid.SetKeyDownClearCommand(vmShiageHyo.EditCommandClear);
			heyaListGrid.SetKeyDownCopyCommand(vmShiageHyo.EditCommandCopy);
			// The Tab command can always run and passes its parameter to MoveNextCtrol.
			heyaListGrid.SetKeyDownTabCommand(new CMD.RelayCommand
			{
				CanExecuteHandler = x => true,
				ExecuteHandler = x =>
				{
					MoveNextCtrol(x);
				}
			});
		}

		/// <summary>
		/// Creates the view-model commands that move between the related picking screens. Every
		/// command gets the same processMenu, and the ShiageList and ShiageHyo commands also get
		/// false as a second argument.
		/// </summary>
		private void settingLandaniaCommands()
		{
			vmShiageHyo.LandaniaCommandGaiyo = new CMD.C010_001_Gaiyo(processMenu);
			vmShiageHyo.LandaniaCommandTateguLandania = new CMD.C010_001_TateguLandania(processMenu);
			vmShiageHyo.LandaniaCommandShiageList = new CMD.C010_001_ShiageList(processMenu, false);
			vmShiageHyo.LandaniaCommandShiageLandania = new CMD.C010_001_ShiageLandania(processMenu);
			vmShiageHyo.LandaniaCommandMokuzaiLandania = new CMD.C010_001_MokuzaiLandania(processMenu);
			vmShiageHyo.LandaniaCommandAppendMeisho = new CMD.C010_001_AppendMeisho(processMenu);
			vmShiageHyo.LandaniaCommandShiageHyo = new CMD.C010_001_ShiageHyo(processMenu, false);
			vmShiageHyo.LandaniaCommandError = new CMD.C010_001_Error(processMenu);
		}

		/// <summary>
		///     表示テキストを更新する。親画面から呼ばれる
		/// </summary>
		public override void setWindowText()
		{
			// Window
			Title = RESDISP.WIN_J010_001;
			// Close
			this.close.Header = RESDISP.MENU_CLOSE;
			// ホーム
			this.homeTab.Header = RESDISP.TXT_HOME + RESDISP.BTN_KEYTIP_H;
			// 編集
			this.homeGroup1.Caption = RESDISP.TXT_HENSHU;
			//  切り取り
			this.ribbonCut.Caption = RESDISP.BTN_CUT + RESDISP.BTN_KEYTIP_X;
			//  コピー
			this.ribbonCopy.Caption = RESDISP.BTN_COPY + RESDISP.BTN_KEYTIP_C;
			//  貼り付け
			this.ribbonPaste.Caption = RESDISP.BTN_PASTE + RESDISP.BTN_KEYTIP_V;
			//  空白行追加
			this.ribbonInsertSpace.Caption = RESDISP.BTN_INS_SPACE_LINE + RESDISP.BTN_KEYTIP_B;
			//  複製行追加
			this.ribbonInsertCopy.Caption = RESDISP.BTN_INS_COPY_LINE + RESDISP.BTN_KEYTIP_I;
			//  クリア
			this.ribbonClear.Caption = RESDISP.BTN_CLEAR + RESDISP.BTN_KEYTIP_K;
			//  行削除
			this.ribbonDeleteLine.Caption = RESDISP.BTN_DEL_LINE + RESDISP.BTN_KEYTIP_D;
			//  行追加
			this.ribbonAppendLine.Caption = RESDISP.BTN_APPEND_LINE + RESDISP.BTN_KEYTIP_A;
			// 参照
			this.homeGroup2.Caption = RESDISP.TXT_SANSHO;
			//  原価用マスタ参照
			this.ribbonMasterReference.Caption = RESDISP.BTN_SANSHO_MASTER + RESDISP.BTN_KEYTIP_M;
			// Enter移動
			this.homeGroup3.Caption = RESDISP.TXT_ENTER_MOVE;
			//  右移動
			this.ribbonRightArrow.Caption = RESDISP.BTN_BACKWARD + RESDISP.BTN_KEYTIP_R;
			//  下移動
			this.ribbonUnderArrow.Caption = RESDISP.BTN_DOWN_ARROW + RESDISP.BTN_KEYTIP_U;
			// 作業
			this.functionTab.Header = RESDISP.TXT_FUNCTION + RESDISP.BTN_KEYTIP_K;
			//  部屋作成
			this.ribbonCreateRoom.Caption = RESDISP.BTN_CREATE_HEYA + RESDISP.BTN_KEYTIP_H;
			//  全選択
			this.ribbonAllSelect.Caption = RESDISP.BTN_SELECT_ALL + RESDISP.BTN_KEYTIP_S;
			//  全解除
			this.ribbonAllReset.Caption = RESDISP.BTN_ALL_RESET + RESDISP.BTN_KEYTIP_D;
			//  PDF読込
			this.ribbonPdf.Caption = RESDISP.BTN_PDF_YOMIKOMI + RESDISP.BTN_KEYTIP_P;
			// 表示
			this.viewTab.Header = RESDISP.TXT_DISP + RESDISP.BTN_KEYTIP_D;
			//  背景色の設定
			this.ribbonBackgroundSetting.Caption = RESDISP.BTN_SETEI_BACKGROUND + RESDISP.BTN_KEYTIP_H;
			// マスタ
			this.masterTab.Header = RESDISP.TXT_MASTER + RESDISP.BTN_KEYTIP_M;
			// 名称マスタ
			this.masterGroup1.Caption = RESDISP.TXT_MEISHO_MASTER;
			//  部屋名称マスタ管理
			this.ribbonNameMasterHeyaMeisho.Caption = RESDISP.BTN_HEYA + RESDISP.BTN_KEYTIP_H;
			// 付加名称
			this.masterGroup2.Caption = RESDISP.TXT_APPEND_MEISHO;
			//  部屋付加名称管理
			this.ribbonNameAppendHeyaMeisho.Caption = RESDISP.BTN_HEYA + RESDISP.BTN_KEYTIP_H;
			//  マスタ更新
			this.ribbonMasterRefresh.Caption = RESDISP.BTN_KOSHIN_KBN_KAMOKU + RESDISP.BTN_KEYTIP_U;
			// ヒロイ
			this.landaniaTab.Header = RESDISP.TXT_LANDANIA + RESDISP.BTN_KEYTIP_R;
			//  概要
			this.ribbonOutline.Caption = RESDISP.BTN_GAIYO + RESDISP.BTN_KEYTIP_G;
			//  建具ヒロイ
			this.ribbonTateguPicking.Caption = RESDISP.BTN_TATEGU_LANDANIA + RESDISP.BTN_KEYTIP_T;
			//  仕上リスト
			this.ribbonShiageList.Caption = RESDISP.BTN_SHIAGELIST + RESDISP.BTN_KEYTIP_L;
			//  仕上ヒロイ
			this.ribbonShiagePicking.Caption = RESDISP.BTN_SHIAGE_LANDANIA + RESDISP.BTN_KEYTIP_S;
			//  木材ヒロイ
			this.ribbonMokuzaiPicking.Caption = RESDISP.BTN_MOKUZAI_LANDANIA + RESDISP.BTN_KEYTIP_M;
			//  部屋付加名称リスト
			this.ribbonAppendMeisho.Caption = RESDISP.BTN_APPEND_MEISHO + RESDISP.BTN_KEYTIP_A;
			//  仕上表
			this.ribbonShiageHyo.Caption = RESDISP.BTN_SHIAGEHYO + RESDISP.BTN_KEYTIP_H;
			//  不整合
			this.ribbonErrorList.Caption = RESDISP.BTN_ERROR + RESDISP.BTN_KEYTIP_E;
			// F01
			this.func01.Content = RESDISP.F01_MASTER;
			// Puts the view model's login user name into the login format string, so the view
			// model must already be set.
			this.loginInfo.Content = string.Format(RESDISP.TXT_FMT_LOGIN, vmShiageHyo.LoginUserName);
			// 内外区分選択
			this.naigaiTypeKubun.Header = RESDISP.TXT_NAIGAI_KUBUN;
			// Captions of the outer, inner and type choices for the inner/outer mode.
			this.outer.Content = RESDISP.TXT_GAIBU;
			this.inner.Content = RESDISP.TXT_NAIBU;
			this.types.Content = RESDISP.TXT_TYPE;
			// 部位フィルタ
			this.buiFilterLabel.Header = RESDISP.TXT_BUI_SELECT;
			// 表示タイプ
			this.displayTypeLabel.Header = RESDISP.TXT_DISP_TYPE;
			// Captions of the select-all and clear-all buttons.
			this.allSelect.Content = RESDISP.BTN_SELECT_ALL;
			this.allReset.Content = RESDISP.BTN_ALL_RESET;
			// Grid
			this.heyaListGridHeader_ShiageKbn_Content.Content = RESDISP.TXT_SHIAGE_KUBUN;
			// Grid header captions. Both the Brimenix and type groups have start and end
			// sub-headers.
			this.heyaListGridHeader_Gaibu_Content.Content = RESDISP.TXT_GAIBU_LANDANIA;
			this.heyaListGridHeader_Brimenix_Content.Content = RESDISP.TXT_BRIMENIX;
			this.heyaListGridHeader_BrimenixS_Content.Content = RESDISP.TXT_KAKO_S;
			this.heyaListGridHeader_BrimenixE_Content.Content = RESDISP.TXT_KAKO_E;
			this.heyaListGridHeader_Type_Content.Content = RESDISP.TXT_TYPE;
			this.heyaListGridHeader_TypeS_Content.Content = RESDISP.TXT_KAKO_S;
			// The type group's end header is left empty on purpose, unlike the Brimenix group,
			// which uses the end caption here.
			this.heyaListGridHeader_TypeE_Content.Content = String.Empty;
			this.heyaListGridHeader_HeyaNo_Content.Content = RESDISP.TXT_NO;
			this.heyaListGridHeader_HeyaNm_Content.Content = RESDISP.TXT_HEYA_MEISHO;
			this.heyaListGridHeader_Kasho_Content.Content = RESDISP.TXT_KASHO;
			this.heyaListGridHeader_Tenjo_Content.Content = RESDISP.TXT_TENJO_M;
			this.heyaListGridHeader_Habaki_Content.Content = RESDISP.TXT_HABAKI_MM;
			// Captions of the room-list context menu items.
			this.heyaListMenuMasterReference.Header = RESDISP.MENU_SANSHO_MASTER_A_DOTS;
			this.heyaListMenuAppendLine.Header = RESDISP.MENU_APPEND_LINE_R;
			this.heyaListMenuCut.Header = RESDISP.MENU_CUT_X;
			this.heyaListMenuCopy.Header = RESDISP.MENU_COPY_C;
			this.heyaListMenuPaste.Header = RESDISP.MENU_PASTE_V;
			this.heyaListMenuInsertSpace.Header = RESDISP.MENU_INS_SPACE_LINE_H;
			this.heyaListMenuInsertCopy.Header = RESDISP.MENU_INS_COPY_LINE_I;
			this.heyaListMenuDeleteLine.Header = RESDISP.MENU_DEL_LINE_D;
			// その他
			vmShiageHyo.ComboTitleCode = RESDISP.TXT_COMBOTITLE_CODE;
			// Combo-box column titles are set on the view model rather than on a control, for
			// bindings to read.
			vmShiageHyo.ComboTitleName = RESDISP.TXT_COMBOTITLE_NAME;
			this.bukenInfo.Header = RESDISP.TXT_BUKEN_INFO;
			// 参照モードによってアプリケーションタイトルを変更する
			SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
		}

		/// <summary>
		/// ウィンドウロード完了時の処理を行います。（スクロールビュー同期）<br></br>
		/// </summary>
		private void KXamRibbonWindow_Loaded( object sender, RoutedEventArgs e )
		{
			// 部屋明細グリッドと仕上リストグリッドのスクロールバーの同期を行う
			synchronizeScrollView();

			// PDF features depend on the current user's permission. The menu group and button are
			// shown only when reading is allowed, and are otherwise collapsed.
			if( DObjClientUserInfo.Instance.CanReadPDF )
			{
				// PDF読込機能が使用可能なユーザーの場合はメニューを表示
				this.funcGroup2.Visibility = Visibility.Visible;
				// PDF読込機能が使用可能なユーザーの場合はボタンを表示
				this.ribbonPdf.Visibility = Visibility.Visible;

				// PDF読み込みが呼ばれていたら実施
				if( processMenu.pdfProc != null )
				{
					// A pending PDF process on processMenu is run only here, so it never runs for
					// a user who cannot read PDFs.
					pdfProcSub();
				}
			}
			else
			{
				// PDF読込機能が使用できないユーザーの場合はメニューを非表示
				this.funcGroup2.Visibility = Visibility.Collapsed;
				// PDF読込機能が使用できないユーザーの場合はボタンを非表示
				this.ribbonPdf.Visibility = Visibility.Collapsed;
			}

			// 画面表示制御
			openSubWindow();

			// ヒロイ連携が必要な場合、部屋明細リストの選択セルを変更したら仕上リスト選択行を連動させる
			if (paramCostBim)
			{
				// Only in paramCostBim mode does a change of the room grid's current cell update
				// the selected row of the finishing list.
				this.heyaListGrid.CurrentCellChanged += new EventHandler<EventArgs>(this.heyaListGrid_CellChanged);
			}
		}

		/// <summary>
		/// Handles the Closed event of the sub window.
		/// </summary>
		private void subWin_Closed(Object sender, EventArgs e)
		{
			// Drops the window reference once the sub window has closed.
			subWin = null;
		}
		#endregion
	}
}
