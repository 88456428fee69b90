/*
 * Builds the whole settings window in code instead of markup: every control is a field created by
 * its initializer, and InitializeComponent wires window and control events to handlers defined
 * elsewhere in this partial class, then fills ten tab pages. Each page comes from CreatePage, and
 * its content is composed with Group for vertical boxes, Row for horizontal lines, Fill for plain
 * panels and AddFields for grid columns. The tabs are added to tabControl in a fixed order, and
 * the root DockPanel puts btn_close at the bottom with the tab control filling the rest. When the
 * window closes, Closing saves its position through SavePos and Closed calls Dispose(true).
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.ValueInput;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Common;
using SOLRADOR;
using K_FN_CLIENT_USER;
using RALVELOR;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Schema;

namespace K_FN_CLIENT.View
{
	/// <summary>
	///// W030_001_SettingCondition.xaml の相互作用ロジック
	///// </summary>
	/// 
	public partial class W030_001_SettingCondition : KXamRibbonWindow
	{
		#region 画面項目

		/// <summary>
		/// Docked to the bottom of the root DockPanel and added before tabControl, so it keeps its
		/// own height while the tab control takes the rest; its Click goes to WindowClose.
		/// </summary>
		private KButton btn_close = new KButton();
		/// <summary>
		/// Receives all ten tabs in a fixed order and is added last to the root DockPanel, so under
		/// DockPanel's default last-child fill it takes the remaining space; SelectionChanging is
		/// routed to tabControl_SelectionChanging.
		/// </summary>
		private KFnTabControl tabControl = new KFnTabControl();

		// 細目コード
		private TabItem tab01_saimokuCode = new TabItem();
		/// <summary>
		/// Holds SettingSpaceDataOnly and SettingAllData, stacked vertically by Group.
		/// </summary>
		private KGroupBox groupBox101 = new KGroupBox();
		private KRadioButton SettingSpaceDataOnly = new KRadioButton();
		private KRadioButton SettingAllData = new KRadioButton();
		/// <summary>
		/// Holds sortMeisho above sortCode.
		/// </summary>
		private KGroupBox groupBox102 = new KGroupBox();
		private KRadioButton sortMeisho = new KRadioButton();
		private KRadioButton sortCode = new KRadioButton();
		/// <summary>
		/// Pairs the isListCodeOrder check box with the isListCodeOrderSetsuMei label directly
		/// below it.
		/// </summary>
		private KGroupBox groupBox103 = new KGroupBox();
		private KCheckBox isListCodeOrder = new KCheckBox();
		private KLabel isListCodeOrderSetsuMei = new KLabel();
		/// <summary>
		/// Holds all six ordering radio buttons that follow, in the order they are passed to Group,
		/// which is their top-to-bottom order on screen.
		/// </summary>
		private KGroupBox groupBox104 = new KGroupBox();
		private KRadioButton buiBashoShiage = new KRadioButton();
		private KRadioButton buiShiageBasho = new KRadioButton();
		private KRadioButton bashoBuiShiage = new KRadioButton();
		private KRadioButton bashoShiageBui = new KRadioButton();
		private KRadioButton shiageBuiBasho = new KRadioButton();
		private KRadioButton shiageBashoBui = new KRadioButton();

		// 部位別資料
		private TabItem tab02_buibetsuShiryo = new TabItem();
		/// <summary>
		/// First of the two boxes on the second tab page, holding zairyoShukei and zairyoNotShukei.
		/// </summary>
		private KGroupBox groupBox41 = new KGroupBox();
		private KRadioButton zairyoShukei = new KRadioButton();
		private KRadioButton zairyoNotShukei = new KRadioButton();
		private KGroupBox groupBox42 = new KGroupBox();
		private KRadioButton nobeyukaSuryoOutput = new KRadioButton();
		private KRadioButton kenchikuSuryoOutput = new KRadioButton();

		// 科目別集計表
		private TabItem tab03_kamokubetsuShukeihyo = new TabItem();
		/// <summary>
		/// Its first child is a horizontal Row of buiMeisho, buiMeishoList and eachLabel, and its
		/// second is allOutput, which therefore sits outside that row.
		/// </summary>
		private KGroupBox groupBox61 = new KGroupBox();
		/// <summary>
		/// Its Checked event goes to buiMeisho_Checked, the same handler as allOutput, so that
		/// handler runs for either choice.
		/// </summary>
		private KRadioButton buiMeisho = new KRadioButton();
		/// <summary>
		/// Placed in the same horizontal line as buiMeisho so it appears next to that choice.
		/// </summary>
		private KComboBox buiMeishoList = new KComboBox();
		private KTextBlock eachLabel = new KTextBlock();
		/// <summary>
		/// allOutput shares buiMeisho's Checked handler.
		/// </summary>
		private KRadioButton allOutput = new KRadioButton();
		private KGroupBox groupBox62 = new KGroupBox();
		private KRadioButton kikakuSize62Output = new KRadioButton();
		private KRadioButton kikakuSize62OutputNone = new KRadioButton();
		/// <summary>
		/// Outer box that contains groupBox64 as its first child, then isSpaceCut, appendWH and
		/// example below it.
		/// </summary>
		private KGroupBox groupBox63 = new KGroupBox();
		/// <summary>
		/// Nested inside groupBox63; Group returns the box it fills, so it can be passed straight
		/// in as a child of the outer Group call.
		/// </summary>
		private KGroupBox groupBox64 = new KGroupBox();
		/// <summary>
		/// sign1 to sign3 send Checked to example_Checked, the same handler that isSpaceCut and
		/// appendWH use.
		/// </summary>
		private KRadioButton sign1 = new KRadioButton();
		private KRadioButton sign2 = new KRadioButton();
		private KRadioButton sign3 = new KRadioButton();
		/// <summary>
		/// Wired through Click rather than Checked, so example_Checked runs both when the box is
		/// ticked and when it is cleared.
		/// </summary>
		private KCheckBox isSpaceCut = new KCheckBox();
		private KCheckBox appendWH = new KCheckBox();
		/// <summary>
		/// Placed last in groupBox63, below the options whose events run example_Checked.
		/// </summary>
		private KTextBlock example = new KTextBlock();
		private KGroupBox groupBox65 = new KGroupBox();
		private KRadioButton kikakuSize65Output = new KRadioButton();
		private KRadioButton kikakuSize65OutputNone = new KRadioButton();
		private KGroupBox groupBox66 = new KGroupBox();
		private KRadioButton kikakuSize66Output = new KRadioButton();
		private KRadioButton kikakuSize66OutputNone = new KRadioButton();
		private KGroupBox groupBox67 = new KGroupBox();
		private KRadioButton kikakuSize67Output = new KRadioButton();
		private KRadioButton kikakuSize67OutputNone = new KRadioButton();
		private KGroupBox groupBox68 = new KGroupBox();
		/// <summary>
		/// Shown above order1 and order2 inside groupBox68.
		/// </summary>
		private KTextBlock groupBox68Comment = new KTextBlock();
		private KRadioButton order1 = new KRadioButton();
		private KRadioButton order2 = new KRadioButton();
		/// <summary>
		/// Holds three identical horizontal rows, one per numbered set of noOutputKamokuFlg
		/// controls.
		/// </summary>
		private KGroupBox groupBox69 = new KGroupBox();
		/// <summary>
		/// Row 1 is this check box, then noOutputKamokuFlgFrom1, the line1 text block and
		/// noOutputKamokuFlgTo1; rows 2 and 3 follow the same order with their own numbered fields.
		/// </summary>
		private KCheckBox noOutputKamokuFlg1 = new KCheckBox();
		private KComboBox noOutputKamokuFlgFrom1 = new KComboBox();
		private KTextBlock line1 = new KTextBlock();
		private KComboBox noOutputKamokuFlgTo1 = new KComboBox();
		private KCheckBox noOutputKamokuFlg2 = new KCheckBox();
		private KComboBox noOutputKamokuFlgFrom2 = new KComboBox();
		private KTextBlock line2 = new KTextBlock();
		private KComboBox noOutputKamokuFlgTo2 = new KComboBox();
		private KCheckBox noOutputKamokuFlg3 = new KCheckBox();
		private KComboBox noOutputKamokuFlgFrom3 = new KComboBox();
		private KTextBlock line3 = new KTextBlock();
		private KComboBox noOutputKamokuFlgTo3 = new KComboBox();

		// 部位別集計表
		private TabItem tab04_buibetsuShukeihyo = new TabItem();
		/// <summary>
		/// First of six boxes on the fourth tab page, each holding one pair of radio buttons.
		/// </summary>
		private KGroupBox groupBox51 = new KGroupBox();
		private KRadioButton columns6 = new KRadioButton();
		private KRadioButton columns8 = new KRadioButton();
		private KGroupBox groupBox52 = new KGroupBox();
		private KRadioButton spaceInsert = new KRadioButton();
		private KRadioButton spaceNotInsert = new KRadioButton();
		private KGroupBox groupBox53 = new KGroupBox();
		private KRadioButton buiShiageCode = new KRadioButton();
		private KRadioButton editDisplay = new KRadioButton();
		private KGroupBox groupBox54 = new KGroupBox();
		private KRadioButton main5 = new KRadioButton();
		private KRadioButton shitaji5 = new KRadioButton();
		private KGroupBox groupBox55 = new KGroupBox();
		private KRadioButton format1 = new KRadioButton();
		private KRadioButton format2 = new KRadioButton();
		private KGroupBox groupBox56 = new KGroupBox();
		private KRadioButton roomLineOutput = new KRadioButton();
		private KRadioButton roomLineOutputNone = new KRadioButton();

		// 仕上計算書
		private TabItem tab05_shiageKeisansho = new TabItem();
		/// <summary>
		/// First of the boxes on the fifth tab page, which is the most complex page and also holds
		/// groupBox2C and groupBox31.
		/// </summary>
		private KGroupBox groupBox21 = new KGroupBox();
		private KRadioButton rowTotalOut = new KRadioButton();
		private KRadioButton rowTotalNotOut = new KRadioButton();
		private KGroupBox groupBox22 = new KGroupBox();
		private KRadioButton xOut = new KRadioButton();
		private KRadioButton asteriskOut = new KRadioButton();
		private KGroupBox groupBox23 = new KGroupBox();
		private KRadioButton zero = new KRadioButton();
		private KRadioButton notZero = new KRadioButton();
		private KGroupBox groupBox24 = new KGroupBox();
		private KRadioButton roomSizeOut = new KRadioButton();
		private KRadioButton roomSizeNotOUt = new KRadioButton();
		private KGroupBox groupBox25 = new KGroupBox();
		private KRadioButton kigoSize = new KRadioButton();
		private KRadioButton kigoNumeric = new KRadioButton();
		private KRadioButton kigoOnly = new KRadioButton();
		private KGroupBox groupBox26 = new KGroupBox();
		private KRadioButton shiryoOut = new KRadioButton();
		private KRadioButton shiryoNotOut = new KRadioButton();
		private KGroupBox groupBox27 = new KGroupBox();
		private KRadioButton scale2 = new KRadioButton();
		private KRadioButton scale3 = new KRadioButton();
		private KGroupBox groupBox28 = new KGroupBox();
		private KRadioButton roomKeijoOut = new KRadioButton();
		private KRadioButton roomKeijoNotOut = new KRadioButton();
		private KGroupBox groupBox29 = new KGroupBox();
		private KRadioButton main2 = new KRadioButton();
		private KRadioButton shitaji2 = new KRadioButton();
		private KGroupBox groupBox2A = new KGroupBox();
		private KRadioButton shiageTotalOut = new KRadioButton();
		private KRadioButton shiageTotalNotOut = new KRadioButton();
		private KGroupBox groupBox2B = new KGroupBox();
		private KRadioButton kikakuLineOut = new KRadioButton();
		private KRadioButton kikakuLineNotOut = new KRadioButton();
		/// <summary>
		/// Holds five horizontal rows, each opened by a label such as floorRoof or wall.
		/// </summary>
		private KGroupBox groupBox2C = new KGroupBox();
		private KLabel floorRoof = new KLabel();
		/// <summary>
		/// Each groupBox2C row has eight items: the label, a first From and To pair joined by a
		/// fromto label, a comma label, then a second From and To pair.
		/// </summary>
		private KXamNumericInput ShukeiTaishoBuiCode1FloorRoofFrom = new KXamNumericInput();
		private KLabel fromto211 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1FloorRoofTo = new KXamNumericInput();
		private KLabel comma21 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2FloorRoofFrom = new KXamNumericInput();
		private KLabel fromto212 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2FloorRoofTo = new KXamNumericInput();
		private KLabel habakiRoofShucho = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1HabakiFrom = new KXamNumericInput();
		private KLabel fromto221 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1HabakiTo = new KXamNumericInput();
		private KLabel comma22 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2HabakiFrom = new KXamNumericInput();
		private KLabel fromto222 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2HabakiTo = new KXamNumericInput();
		private KLabel wall = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1WallFrom = new KXamNumericInput();
		private KLabel fromto231 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1WallTo = new KXamNumericInput();
		private KLabel comma23 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2WallFrom = new KXamNumericInput();
		private KLabel fromto232 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2WallTo = new KXamNumericInput();
		private KLabel tenjo = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1TenjoFrom = new KXamNumericInput();
		private KLabel fromto241 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1TenjoTo = new KXamNumericInput();
		private KLabel comma24 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2TenjoFrom = new KXamNumericInput();
		private KLabel fromto242 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2TenjoTo = new KXamNumericInput();
		private KLabel mawarobuchi = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1MawaribuchiFrom = new KXamNumericInput();
		private KLabel fromto251 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode1MawaribuchiTo = new KXamNumericInput();
		private KLabel comma25 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2MawaribuchiFrom = new KXamNumericInput();
		private KLabel fromto252 = new KLabel();
		private KXamNumericInput ShukeiTaishoBuiCode2MawaribuchiTo = new KXamNumericInput();
		/// <summary>
		/// Stacks tateguKeijo, figureImage, shiageListBuiCode and tateguNumeric vertically, then
		/// eight horizontal rows for the ranges and the three tateguSuchiType columns.
		/// </summary>
		private KGroupBox groupBox31 = new KGroupBox();
		private KLabel tateguKeijo = new KLabel();
		/// <summary>
		/// Its MouseLeftButtonUp event goes to figureImage_MouseLeftButtonUp.
		/// </summary>
		private KImage figureImage = new KImage();
		private KLabel shiageListBuiCode = new KLabel();
		private KLabel tateguNumeric = new KLabel();
		/// <summary>
		/// Rows in groupBox31 hold three From and To pairs, eleven items in all, while the rows in
		/// groupBox2C hold two.
		/// </summary>
		private KXamNumericInput buiCode1FloorRoofFrom = new KXamNumericInput();
		private KLabel fromto311 = new KLabel();
		private KXamNumericInput buiCode1FloorRoofTo = new KXamNumericInput();
		private KLabel comma311 = new KLabel();
		private KXamNumericInput buiCode2FloorRoofFrom = new KXamNumericInput();
		private KLabel fromto312 = new KLabel();
		private KXamNumericInput buiCode2FloorRoofTo = new KXamNumericInput();
		private KLabel comma312 = new KLabel();
		private KXamNumericInput buiCode3FloorRoofFrom = new KXamNumericInput();
		private KLabel fromto313 = new KLabel();
		private KXamNumericInput buiCode3FloorRoofTo = new KXamNumericInput();
		private KXamNumericInput buiCode1TenjoFrom = new KXamNumericInput();
		private KLabel fromto321 = new KLabel();
		private KXamNumericInput buiCode1TenjoTo = new KXamNumericInput();
		private KLabel comma321 = new KLabel();
		private KXamNumericInput buiCode2TenjoFrom = new KXamNumericInput();
		private KLabel fromto322 = new KLabel();
		private KXamNumericInput buiCode2TenjoTo = new KXamNumericInput();
		private KLabel comma322 = new KLabel();
		private KXamNumericInput buiCode3TenjoFrom = new KXamNumericInput();
		private KLabel fromto323 = new KLabel();
		private KXamNumericInput buiCode3TenjoTo = new KXamNumericInput();
		/// <summary>
		/// The three Area text blocks form their own row between the ceiling row and the baseboard
		/// row of groupBox31.
		/// </summary>
		private KTextBlock tateguSuchiType1Area = new KTextBlock();
		private KTextBlock tateguSuchiType2Area = new KTextBlock();
		private KTextBlock tateguSuchiType3Area = new KTextBlock();
		private KXamNumericInput buiCode1HabakiFrom = new KXamNumericInput();
		private KLabel fromto331 = new KLabel();
		private KXamNumericInput buiCode1HabakiTo = new KXamNumericInput();
		private KLabel comma331 = new KLabel();
		private KXamNumericInput buiCode2HabakiFrom = new KXamNumericInput();
		private KLabel fromto332 = new KLabel();
		private KXamNumericInput buiCode2HabakiTo = new KXamNumericInput();
		private KLabel comma332 = new KLabel();
		private KXamNumericInput buiCode3HabakiFrom = new KXamNumericInput();
		private KLabel fromto333 = new KLabel();
		private KXamNumericInput buiCode3HabakiTo = new KXamNumericInput();
		private KXamNumericInput buiCode1MawaribuchiFrom = new KXamNumericInput();
		private KLabel fromto341 = new KLabel();
		private KXamNumericInput buiCode1MawaribuchiTo = new KXamNumericInput();
		private KLabel comma341 = new KLabel();
		private KXamNumericInput buiCode2MawaribuchiFrom = new KXamNumericInput();
		private KLabel fromto342 = new KLabel();
		private KXamNumericInput buiCode2MawaribuchiTo = new KXamNumericInput();
		private KLabel comma342 = new KLabel();
		private KXamNumericInput buiCode3MawaribuchiFrom = new KXamNumericInput();
		private KLabel fromto343 = new KLabel();
		private KXamNumericInput buiCode3MawaribuchiTo = new KXamNumericInput();
		/// <summary>
		/// The three Width text blocks form the row between the edge-trim row and the wall row.
		/// </summary>
		private KTextBlock tateguSuchiType1Width = new KTextBlock();
		private KTextBlock tateguSuchiType2Width = new KTextBlock();
		private KTextBlock tateguSuchiType3Width = new KTextBlock();
		private KXamNumericInput buiCode1WallFrom = new KXamNumericInput();
		private KLabel fromto351 = new KLabel();
		private KXamNumericInput buiCode1WallTo = new KXamNumericInput();
		private KLabel comma351 = new KLabel();
		private KXamNumericInput buiCode2WallFrom = new KXamNumericInput();
		private KLabel fromto352 = new KLabel();
		private KXamNumericInput buiCode2WallTo = new KXamNumericInput();
		private KLabel comma352 = new KLabel();
		private KXamNumericInput buiCode3WallFrom = new KXamNumericInput();
		private KLabel fromto353 = new KLabel();
		private KXamNumericInput buiCode3WallTo = new KXamNumericInput();
		/// <summary>
		/// Filled with Fill before InitializeComponent places it in the last row of groupBox31, and
		/// a StackPanel with no Orientation set stacks its children vertically.
		/// </summary>
		private KStackPanel tateguSuchiType1Habaki = new KStackPanel();
		private KLabel habakiNashi1Label = new KLabel();
		private KTextBlock habakiNashi1Comment = new KTextBlock();
		private KLabel habakiAri1Label = new KLabel();
		private KTextBlock habakiAri1Comment = new KTextBlock();
		/// <summary>
		/// Gets five children, one more than the other two Habaki panels, because
		/// habakiAri21Comment and habakiAri22Comment both go into it.
		/// </summary>
		private KStackPanel tateguSuchiType2Habaki = new KStackPanel();
		private KLabel habakiNashi2Label = new KLabel();
		private KTextBlock habakiNashi2Comment = new KTextBlock();
		private KLabel habakiAri2Label = new KLabel();
		/// <summary>
		/// Unlike the matching items in the other two Habaki panels, this and habakiAri22Comment
		/// are radio buttons, added in that order after habakiAri2Label.
		/// </summary>
		private KRadioButton habakiAri21Comment = new KRadioButton();
		private KRadioButton habakiAri22Comment = new KRadioButton();
		private KStackPanel tateguSuchiType3Habaki = new KStackPanel();
		private KLabel habakiNashi3Label = new KLabel();
		private KTextBlock habakiNashi3Comment = new KTextBlock();
		private KLabel habakiAri3Label = new KLabel();
		private KTextBlock habakiAri3Comment = new KTextBlock();
		private KGroupBox groupBox32 = new KGroupBox();
		private KRadioButton shiageBuiZougen = new KRadioButton();
		private KRadioButton shiageTaniZougen = new KRadioButton();
		private KGroupBox groupBox33 = new KGroupBox();
		private KRadioButton konkyoAri = new KRadioButton();
		private KRadioButton konkyoNashi = new KRadioButton();

		// 建具集計表
		private TabItem tab06_tateguShukeihyo = new TabItem();
		/// <summary>
		/// First of four boxes on the sixth tab page; groupBox15 further down holds only whDisplay.
		/// </summary>
		private KGroupBox groupBox11 = new KGroupBox();
		private KRadioButton shosu2 = new KRadioButton();
		private KRadioButton shosu3 = new KRadioButton();
		private KGroupBox groupBox12 = new KGroupBox();
		private KRadioButton shukeiAri = new KRadioButton();
		private KRadioButton shukeiNashi = new KRadioButton();
		private KGroupBox groupBox13 = new KGroupBox();
		private KRadioButton kigoConvert = new KRadioButton();
		private KRadioButton kigoNotConvert = new KRadioButton();
		private KGroupBox groupBox15 = new KGroupBox();
		private KCheckBox whDisplay = new KCheckBox();

		// 仕上リスト
		private TabItem tab07_shiagelist = new TabItem();
		/// <summary>
		/// First of four boxes on the seventh tab page; groupBox73 holds the three byte-length
		/// choices.
		/// </summary>
		private KGroupBox groupBox71 = new KGroupBox();
		private KRadioButton main7 = new KRadioButton();
		private KRadioButton shitaji7 = new KRadioButton();
		private KGroupBox groupBox72 = new KGroupBox();
		private KRadioButton kikakuOnlyOutput = new KRadioButton();
		private KRadioButton kikakuOnlyOutputNone = new KRadioButton();
		private KGroupBox groupBox73 = new KGroupBox();
		private KRadioButton byte64 = new KRadioButton();
		private KRadioButton byte32 = new KRadioButton();
		private KRadioButton byte64byte60 = new KRadioButton();
		private KGroupBox groupBox74 = new KGroupBox();
		private KRadioButton sortNumeric = new KRadioButton();
		private KRadioButton sortCharacter = new KRadioButton();

		// 自動部位設定
		private TabItem tab08_jidoBuiSetei = new TabItem();
		/// <summary>
		/// AddFields gives it one layout of sixteen columns: motoBuiCdKbn and buiNm, then seven
		/// pairs of renkeiBuiCdKbn and buiNm numbered 1 to 7; its CellChanged goes to
		/// renkeiMapGrid_CellChanged.
		/// </summary>
		private KFnXamDataGrid renkeiMapGrid = new KFnXamDataGrid();
		private KNumericField motoBuiCdKbn = new KNumericField();
		private KTextField buiNm = new KTextField();
		private KNumericField renkeiBuiCdKbn1 = new KNumericField();
		private KTextField buiNm1 = new KTextField();
		private KNumericField renkeiBuiCdKbn2 = new KNumericField();
		private KTextField buiNm2 = new KTextField();
		private KNumericField renkeiBuiCdKbn3 = new KNumericField();
		private KTextField buiNm3 = new KTextField();
		private KNumericField renkeiBuiCdKbn4 = new KNumericField();
		private KTextField buiNm4 = new KTextField();
		private KNumericField renkeiBuiCdKbn5 = new KNumericField();
		private KTextField buiNm5 = new KTextField();
		private KNumericField renkeiBuiCdKbn6 = new KNumericField();
		private KTextField buiNm6 = new KTextField();
		private KNumericField renkeiBuiCdKbn7 = new KNumericField();
		private KTextField buiNm7 = new KTextField();
		/// <summary>
		/// Contains groupBox82 above groupBox83, each holding a row of labels over a row of text
		/// boxes in the same column order.
		/// </summary>
		private KGroupBox groupBox81 = new KGroupBox();
		private KGroupBox groupBox82 = new KGroupBox();
		private KLabel innerFloor = new KLabel();
		private KLabel innerHabaki = new KLabel();
		private KLabel innerWall = new KLabel();
		private KLabel innerTenjo = new KLabel();
		private KLabel innerMawaribuchi = new KLabel();
		/// <summary>
		/// yuka1 to mawaribuchi2, all ten text boxes, share textBoxPrice_PreviewTextInput;
		/// PreviewTextInput fires before typed text is inserted, so the handler can block it by
		/// setting Handled.
		/// </summary>
		private KTextBox yuka1 = new KTextBox();
		private KTextBox habaki1 = new KTextBox();
		private KTextBox kabe1 = new KTextBox();
		private KTextBox tenjo1 = new KTextBox();
		private KTextBox mawaribuchi1 = new KTextBox();
		private KGroupBox groupBox83 = new KGroupBox();
		private KLabel outerFloor = new KLabel();
		private KLabel outerHabaki = new KLabel();
		private KLabel outerWall = new KLabel();
		private KLabel outerTenjo = new KLabel();
		private KLabel outerMawaribuchi = new KLabel();
		private KTextBox yuka2 = new KTextBox();
		private KTextBox habaki2 = new KTextBox();
		private KTextBox kabe2 = new KTextBox();
		private KTextBox tenjo2 = new KTextBox();
		private KTextBox mawaribuchi2 = new KTextBox();
		private KGroupBox groupBox84 = new KGroupBox();
		/// <summary>
		/// Gets two columns, buiMstCdKbn and buiMstNm, and no event is wired to it here.
		/// </summary>
		private KFnXamDataGrid masterRefGrid = new KFnXamDataGrid();
		private KNumericField buiMstCdKbn = new KNumericField();
		private KTextField buiMstNm = new KTextField();
		private KGroupBox groupBox85 = new KGroupBox();
		/// <summary>
		/// Its CellChanged goes to minusBuiGrid_CellChanged.
		/// </summary>
		private KFnXamDataGrid minusBuiGrid = new KFnXamDataGrid();
		/// <summary>
		/// In the Infragistics Field model, Name is the data item property a column binds to, so
		/// this column reads MOTO_BUI_CD_KBN.
		/// </summary>
		private KNumericField mstMotoBuiCdKbn = new KNumericField { Name = "MOTO_BUI_CD_KBN" };
		private KNumericField mstMinusBuiCdKbn = new KNumericField { Name = "MINUS_BUI_CD_KBN" };

		// 大部位名称設定
		private TabItem tab09_seteiDaiBuiMeisho = new TabItem();
		/// <summary>
		/// Built from six columns in one layout and added directly to its page, not wrapped in a
		/// group box; CellChanged goes to daiBuiMeishoGrid_CellChanged.
		/// </summary>
		private KFnXamDataGrid daiBuiMeishoGrid = new KFnXamDataGrid();
		/// <summary>
		/// This and daiBuiNm get their bound names here, while the four range fields below get no
		/// Name in their initializers.
		/// </summary>
		private KNumericField daiBuiCdKbn = new KNumericField { Name = "DAI_BUI_CD_KBN" };
		private KTextField daiBuiNm = new KTextField { Name = "DAI_BUI_NM" };
		private KNumericField shoBuiCdKbnRg1Kagen = new KNumericField();
		private KNumericField shoBuiCdKbnRg1Jogen = new KNumericField();
		private KNumericField shoBuiCdKbnRg2Kagen = new KNumericField();
		private KNumericField shoBuiCdKbnRg2Jogen = new KNumericField();

		// 計算単位設定
		private TabItem tab10_calcTaniSetting = new TabItem();
		/// <summary>
		/// Added to page ten above taniGrid.
		/// </summary>
		private KLabel gridTitle = new KLabel();
		/// <summary>
		/// Thirteen columns: taniCd and taniNm, then the eleven check-box columns txt1 to txt11;
		/// CellChanged goes to taniGrid_CellChanged.
		/// </summary>
		private KFnXamDataGrid taniGrid = new KFnXamDataGrid();
		private KTextField taniCd = new KTextField { Name = "TANI_CD" };
		private KTextField taniNm = new KTextField { Name = "TANI_NM" };
		/// <summary>
		/// Despite the txt prefix, txt1 to txt11 are check-box columns, each bound to a differently
		/// named flag property.
		/// </summary>
		private KCheckBoxField txt1 = new KCheckBoxField { Name = "TATEGU_MAWARI_SBT_FLG" };
		private KCheckBoxField txt2 = new KCheckBoxField { Name = "MOKUZAI_HONTAI_SBT_FLG" };
		private KCheckBoxField txt3 = new KCheckBoxField { Name = "MOKUZAI_TOSO_SBT_FLG" };
		private KCheckBoxField txt4 = new KCheckBoxField { Name = "KIKAKU_SUNPO_OUTPUT_FLG" };
		private KCheckBoxField txt5 = new KCheckBoxField { Name = "TATEGU_GENSAN_TAISHO_FLG" };
		private KCheckBoxField txt6 = new KCheckBoxField { Name = "TATEGUEN_GENSAN_TAISHO_FLG" };
		private KCheckBoxField txt7 = new KCheckBoxField { Name = "TOSO_SHUKEI_TAISHO_FLG" };
		private KCheckBoxField txt8 = new KCheckBoxField { Name = "GARASU_SHUKEI_TAISHO_FLG" };
		private KCheckBoxField txt9 = new KCheckBoxField { Name = "MORUTARU_SHUKEI_TAISHO_FLG" };
		private KCheckBoxField txt10 = new KCheckBoxField { Name = "CAULKING_SHUKEI_TAISHO_FLG" };
		private KCheckBoxField txt11 = new KCheckBoxField { Name = "TATEGU_SETEI_TANI_FLG" };
		/// <summary>
		/// commentNo1 to 11, commentTitle1 to 11 and commentExplain1 to 11 go into three arrays,
		/// and the loop that uses them is bounded by commentNos.Length, so the other two arrays
		/// must be at least as long or indexing them throws IndexOutOfRangeException; at i = 0 the
		/// row is commentNo1, commentTitle1, commentExplain1.
		/// </summary>
		private KLabel commentNo1 = new KLabel();
		private KLabel commentNo2 = new KLabel();
		private KLabel commentNo3 = new KLabel();
		private KLabel commentNo4 = new KLabel();
		private KLabel commentNo5 = new KLabel();
		private KLabel commentNo6 = new KLabel();
		private KLabel commentNo7 = new KLabel();
		private KLabel commentNo8 = new KLabel();
		private KLabel commentNo9 = new KLabel();
		private KLabel commentNo10 = new KLabel();
		private KLabel commentNo11 = new KLabel();
		/// <summary>
		/// Each title sits between its number label and its explanation in one horizontal row.
		/// </summary>
		private KTextBlock commentTitle1 = new KTextBlock();
		private KTextBlock commentTitle2 = new KTextBlock();
		private KTextBlock commentTitle3 = new KTextBlock();
		private KTextBlock commentTitle4 = new KTextBlock();
		private KTextBlock commentTitle5 = new KTextBlock();
		private KTextBlock commentTitle6 = new KTextBlock();
		private KTextBlock commentTitle7 = new KTextBlock();
		private KTextBlock commentTitle8 = new KTextBlock();
		private KTextBlock commentTitle9 = new KTextBlock();
		private KTextBlock commentTitle10 = new KTextBlock();
		private KTextBlock commentTitle11 = new KTextBlock();
		/// <summary>
		/// Each explanation is the last item in its row under taniGrid.
		/// </summary>
		private KTextBlock commentExplain1 = new KTextBlock();
		private KTextBlock commentExplain2 = new KTextBlock();
		private KTextBlock commentExplain3 = new KTextBlock();
		private KTextBlock commentExplain4 = new KTextBlock();
		private KTextBlock commentExplain5 = new KTextBlock();
		private KTextBlock commentExplain6 = new KTextBlock();
		private KTextBlock commentExplain7 = new KTextBlock();
		private KTextBlock commentExplain8 = new KTextBlock();
		private KTextBlock commentExplain9 = new KTextBlock();
		private KTextBlock commentExplain10 = new KTextBlock();
		private KTextBlock commentExplain11 = new KTextBlock();

		#endregion 画面項目

		#region 画面レイアウト

		/// <summary>
		/// 画面項目を配置し、イベントを関連付けます。
		/// </summary>
		private void InitializeComponent()
		{
			// ウィンドウ
			Closing += KXamRibbonWindow_Closing;
			Closed += KXamRibbonWindow_Closed;

			// イベント
			btn_close.Click += WindowClose;
			tabControl.SelectionChanging += tabControl_SelectionChanging;
			buiMeisho.Checked += buiMeisho_Checked;
			allOutput.Checked += buiMeisho_Checked;
			sign1.Checked += example_Checked;
			sign2.Checked += example_Checked;
			sign3.Checked += example_Checked;
			isSpaceCut.Click += example_Checked;
			appendWH.Click += example_Checked;
			figureImage.MouseLeftButtonUp += figureImage_MouseLeftButtonUp;
			renkeiMapGrid.CellChanged += renkeiMapGrid_CellChanged;
			minusBuiGrid.CellChanged += minusBuiGrid_CellChanged;
			daiBuiMeishoGrid.CellChanged += daiBuiMeishoGrid_CellChanged;
			taniGrid.CellChanged += taniGrid_CellChanged;
			yuka1.PreviewTextInput += textBoxPrice_PreviewTextInput;
			habaki1.PreviewTextInput += textBoxPrice_PreviewTextInput;
			kabe1.PreviewTextInput += textBoxPrice_PreviewTextInput;
			tenjo1.PreviewTextInput += textBoxPrice_PreviewTextInput;
			mawaribuchi1.PreviewTextInput += textBoxPrice_PreviewTextInput;
			yuka2.PreviewTextInput += textBoxPrice_PreviewTextInput;
			habaki2.PreviewTextInput += textBoxPrice_PreviewTextInput;
			kabe2.PreviewTextInput += textBoxPrice_PreviewTextInput;
			tenjo2.PreviewTextInput += textBoxPrice_PreviewTextInput;
			mawaribuchi2.PreviewTextInput += textBoxPrice_PreviewTextInput;

			// 細目コード
			StackPanel page01 = CreatePage(tab01_saimokuCode);
			page01.Children.Add(Group(groupBox101, SettingSpaceDataOnly, SettingAllData));
			page01.Children.Add(Group(groupBox102, sortMeisho, sortCode));
			page01.Children.Add(Group(groupBox103, isListCodeOrder, isListCodeOrderSetsuMei));
			page01.Children.Add(Group(groupBox104, buiBashoShiage, buiShiageBasho, bashoBuiShiage, bashoShiageBui, shiageBuiBasho, shiageBashoBui));

			// 部位別資料
			StackPanel page02 = CreatePage(tab02_buibetsuShiryo);
			page02.Children.Add(Group(groupBox41, zairyoShukei, zairyoNotShukei));
			page02.Children.Add(Group(groupBox42, nobeyukaSuryoOutput, kenchikuSuryoOutput));

			// 科目別集計表
			StackPanel page03 = CreatePage(tab03_kamokubetsuShukeihyo);
			page03.Children.Add(Group(groupBox61, Row(buiMeisho, buiMeishoList, eachLabel), allOutput));
			page03.Children.Add(Group(groupBox62, kikakuSize62Output, kikakuSize62OutputNone));
			page03.Children.Add(Group(groupBox63, Group(groupBox64, sign1, sign2, sign3), isSpaceCut, appendWH, example));
			page03.Children.Add(Group(groupBox65, kikakuSize65Output, kikakuSize65OutputNone));
			page03.Children.Add(Group(groupBox66, kikakuSize66Output, kikakuSize66OutputNone));
			page03.Children.Add(Group(groupBox67, kikakuSize67Output, kikakuSize67OutputNone));
			page03.Children.Add(Group(groupBox68, groupBox68Comment, order1, order2));
			page03.Children.Add(Group(groupBox69,
				Row(noOutputKamokuFlg1, noOutputKamokuFlgFrom1, line1, noOutputKamokuFlgTo1),
				Row(noOutputKamokuFlg2, noOutputKamokuFlgFrom2, line2, noOutputKamokuFlgTo2),
				Row(noOutputKamokuFlg3, noOutputKamokuFlgFrom3, line3, noOutputKamokuFlgTo3)));

			// 部位別集計表
			StackPanel page04 = CreatePage(tab04_buibetsuShukeihyo);
			page04.Children.Add(Group(groupBox51, columns6, columns8));
			page04.Children.Add(Group(groupBox52, spaceInsert, spaceNotInsert));
			page04.Children.Add(Group(groupBox53, buiShiageCode, editDisplay));
			page04.Children.Add(Group(groupBox54, main5, shitaji5));
			page04.Children.Add(Group(groupBox55, format1, format2));
			page04.Children.Add(Group(groupBox56, roomLineOutput, roomLineOutputNone));

			// 仕上計算書
			StackPanel page05 = CreatePage(tab05_shiageKeisansho);
			page05.Children.Add(Group(groupBox21, rowTotalOut, rowTotalNotOut));
			page05.Children.Add(Group(groupBox22, xOut, asteriskOut));
			page05.Children.Add(Group(groupBox23, zero, notZero));
			page05.Children.Add(Group(groupBox24, roomSizeOut, roomSizeNotOUt));
			page05.Children.Add(Group(groupBox25, kigoSize, kigoNumeric, kigoOnly));
			page05.Children.Add(Group(groupBox26, shiryoOut, shiryoNotOut));
			page05.Children.Add(Group(groupBox27, scale2, scale3));
			page05.Children.Add(Group(groupBox28, roomKeijoOut, roomKeijoNotOut));
			page05.Children.Add(Group(groupBox29, main2, shitaji2));
			page05.Children.Add(Group(groupBox2A, shiageTotalOut, shiageTotalNotOut));
			page05.Children.Add(Group(groupBox2B, kikakuLineOut, kikakuLineNotOut));
			page05.Children.Add(Group(groupBox2C,
				Row(floorRoof, ShukeiTaishoBuiCode1FloorRoofFrom, fromto211, ShukeiTaishoBuiCode1FloorRoofTo, comma21, ShukeiTaishoBuiCode2FloorRoofFrom, fromto212, ShukeiTaishoBuiCode2FloorRoofTo),
				Row(habakiRoofShucho, ShukeiTaishoBuiCode1HabakiFrom, fromto221, ShukeiTaishoBuiCode1HabakiTo, comma22, ShukeiTaishoBuiCode2HabakiFrom, fromto222, ShukeiTaishoBuiCode2HabakiTo),
				Row(wall, ShukeiTaishoBuiCode1WallFrom, fromto231, ShukeiTaishoBuiCode1WallTo, comma23, ShukeiTaishoBuiCode2WallFrom, fromto232, ShukeiTaishoBuiCode2WallTo),
				Row(tenjo, ShukeiTaishoBuiCode1TenjoFrom, fromto241, ShukeiTaishoBuiCode1TenjoTo, comma24, ShukeiTaishoBuiCode2TenjoFrom, fromto242, ShukeiTaishoBuiCode2TenjoTo),
				Row(mawarobuchi, ShukeiTaishoBuiCode1MawaribuchiFrom, fromto251, ShukeiTaishoBuiCode1MawaribuchiTo, comma25, ShukeiTaishoBuiCode2MawaribuchiFrom, fromto252, ShukeiTaishoBuiCode2MawaribuchiTo)));
			Fill(tateguSuchiType1Habaki, habakiNashi1Label, habakiNashi1Comment, habakiAri1Label, habakiAri1Comment);
			Fill(tateguSuchiType2Habaki, habakiNashi2Label, habakiNashi2Comment, habakiAri2Label, habakiAri21Comment, habakiAri22Comment);
			Fill(tateguSuchiType3Habaki, habakiNashi3Label, habakiNashi3Comment, habakiAri3Label, habakiAri3Comment);
			page05.Children.Add(Group(groupBox31,
				tateguKeijo,
				figureImage,
				shiageListBuiCode,
				tateguNumeric,
				Row(buiCode1FloorRoofFrom, fromto311, buiCode1FloorRoofTo, comma311, buiCode2FloorRoofFrom, fromto312, buiCode2FloorRoofTo, comma312, buiCode3FloorRoofFrom, fromto313, buiCode3FloorRoofTo),
				Row(buiCode1TenjoFrom, fromto321, buiCode1TenjoTo, comma321, buiCode2TenjoFrom, fromto322, buiCode2TenjoTo, comma322, buiCode3TenjoFrom, fromto323, buiCode3TenjoTo),
				Row(tateguSuchiType1Area, tateguSuchiType2Area, tateguSuchiType3Area),
				Row(buiCode1HabakiFrom, fromto331, buiCode1HabakiTo, comma331, buiCode2HabakiFrom, fromto332, buiCode2HabakiTo, comma332, buiCode3HabakiFrom, fromto333, buiCode3HabakiTo),
				Row(buiCode1MawaribuchiFrom, fromto341, buiCode1MawaribuchiTo, comma341, buiCode2MawaribuchiFrom, fromto342, buiCode2MawaribuchiTo, comma342, buiCode3MawaribuchiFrom, fromto343, buiCode3MawaribuchiTo),
				Row(tateguSuchiType1Width, tateguSuchiType2Width, tateguSuchiType3Width),
				Row(buiCode1WallFrom, fromto351, buiCode1WallTo, comma351, buiCode2WallFrom, fromto352, buiCode2WallTo, comma352, buiCode3WallFrom, fromto353, buiCode3WallTo),
				Row(tateguSuchiType1Habaki, tateguSuchiType2Habaki, tateguSuchiType3Habaki)));
			page05.Children.Add(Group(groupBox32, shiageBuiZougen, shiageTaniZougen));
			page05.Children.Add(Group(groupBox33, konkyoAri, konkyoNashi));

			// 建具集計表
			StackPanel page06 = CreatePage(tab06_tateguShukeihyo);
			page06.Children.Add(Group(groupBox11, shosu2, shosu3));
			page06.Children.Add(Group(groupBox12, shukeiAri, shukeiNashi));
			page06.Children.Add(Group(groupBox13, kigoConvert, kigoNotConvert));
			page06.Children.Add(Group(groupBox15, whDisplay));

			// 仕上リスト
			StackPanel page07 = CreatePage(tab07_shiagelist);
			page07.Children.Add(Group(groupBox71, main7, shitaji7));
			page07.Children.Add(Group(groupBox72, kikakuOnlyOutput, kikakuOnlyOutputNone));
			page07.Children.Add(Group(groupBox73, byte64, byte32, byte64byte60));
			page07.Children.Add(Group(groupBox74, sortNumeric, sortCharacter));

			// 自動部位設定
			StackPanel page08 = CreatePage(tab08_jidoBuiSetei);
			AddFields(renkeiMapGrid, motoBuiCdKbn, buiNm, renkeiBuiCdKbn1, buiNm1, renkeiBuiCdKbn2, buiNm2, renkeiBuiCdKbn3, buiNm3,
				renkeiBuiCdKbn4, buiNm4, renkeiBuiCdKbn5, buiNm5, renkeiBuiCdKbn6, buiNm6, renkeiBuiCdKbn7, buiNm7);
			page08.Children.Add(renkeiMapGrid);
			page08.Children.Add(Group(groupBox81,
				Group(groupBox82,
					Row(innerFloor, innerHabaki, innerWall, innerTenjo, innerMawaribuchi),
					Row(yuka1, habaki1, kabe1, tenjo1, mawaribuchi1)),
				Group(groupBox83,
					Row(outerFloor, outerHabaki, outerWall, outerTenjo, outerMawaribuchi),
					Row(yuka2, habaki2, kabe2, tenjo2, mawaribuchi2))));
			AddFields(masterRefGrid, buiMstCdKbn, buiMstNm);
			page08.Children.Add(Group(groupBox84, masterRefGrid));
			AddFields(minusBuiGrid, mstMotoBuiCdKbn, mstMinusBuiCdKbn);
			page08.Children.Add(Group(groupBox85, minusBuiGrid));

			// 大部位名称設定
			StackPanel page09 = CreatePage(tab09_seteiDaiBuiMeisho);
			AddFields(daiBuiMeishoGrid, daiBuiCdKbn, daiBuiNm, shoBuiCdKbnRg1Kagen, shoBuiCdKbnRg1Jogen, shoBuiCdKbnRg2Kagen, shoBuiCdKbnRg2Jogen);
			page09.Children.Add(daiBuiMeishoGrid);

			// 計算単位設定
			StackPanel page10 = CreatePage(tab10_calcTaniSetting);
			page10.Children.Add(gridTitle);
			AddFields(taniGrid, taniCd, taniNm, txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9, txt10, txt11);
			page10.Children.Add(taniGrid);
			KLabel[] commentNos = { commentNo1, commentNo2, commentNo3, commentNo4, commentNo5, commentNo6, commentNo7, commentNo8, commentNo9, commentNo10, commentNo11 };
			KTextBlock[] commentTitles = { commentTitle1, commentTitle2, commentTitle3, commentTitle4, commentTitle5, commentTitle6, commentTitle7, commentTitle8, commentTitle9, commentTitle10, commentTitle11 };
			KTextBlock[] commentExplains = { commentExplain1, commentExplain2, commentExplain3, commentExplain4, commentExplain5, commentExplain6, commentExplain7, commentExplain8, commentExplain9, commentExplain10, commentExplain11 };
			for (int i = 0; i < commentNos.Length; i++)
			{
				page10.Children.Add(Row(commentNos[i], commentTitles[i], commentExplains[i]));
			}

			// タブ
			tabControl.Items.Add(tab01_saimokuCode);
			tabControl.Items.Add(tab02_buibetsuShiryo);
			tabControl.Items.Add(tab03_kamokubetsuShukeihyo);
			tabControl.Items.Add(tab04_buibetsuShukeihyo);
			tabControl.Items.Add(tab05_shiageKeisansho);
			tabControl.Items.Add(tab06_tateguShukeihyo);
			tabControl.Items.Add(tab07_shiagelist);
			tabControl.Items.Add(tab08_jidoBuiSetei);
			tabControl.Items.Add(tab09_seteiDaiBuiMeisho);
			tabControl.Items.Add(tab10_calcTaniSetting);

			// 画面全体
			DockPanel root = new DockPanel();
			DockPanel.SetDock(btn_close, Dock.Bottom);
			root.Children.Add(btn_close);
			root.Children.Add(tabControl);
			Content = root;
		}

		/// <summary>
		/// タブの中身となるパネルを作成します。
		/// </summary>
		private static StackPanel CreatePage(TabItem tab)
		{
			// Returned to the caller, which adds that tab's group boxes and grids to it in display
			// order.
			StackPanel page = new StackPanel();
			// Replaces whatever the tab held before, so calling CreatePage twice for one tab
			// leaves only the second page; the vertical bar appears only when the content is
			// taller than the tab.
			tab.Content = new ScrollViewer { Content = page, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
			return page;
		}

		/// <summary>
		/// グループボックスに項目を縦に並べます。
		/// </summary>
		private static KGroupBox Group(KGroupBox groupBox, params UIElement[] children)
		{
			// Overwrites the box's previous Content; a WPF element can have only one logical
			// parent, so passing a control that already sits in another panel makes Add throw
			// InvalidOperationException.
			groupBox.Content = Fill(new StackPanel(), children);
			// Returning the same box lets a Group call be nested as a child of another Group or
			// Row.
			return groupBox;
		}

		/// <summary>
		/// 項目を横一列に並べます。
		/// </summary>
		private static StackPanel Row(params UIElement[] children)
		{
			// The only difference from Fill is the horizontal orientation, so children line up
			// left to right in the order given.
			return Fill(new StackPanel { Orientation = Orientation.Horizontal }, children);
		}

		/// <summary>
		/// パネルに項目を追加します。
		/// </summary>
		private static T Fill<T>(T panel, params UIElement[] children) where T : Panel
		{
			// Children are added in argument order, and an empty list leaves an empty panel.
			foreach (UIElement child in children)
			{
				// A child that already has a parent throws here, which is why each control may be
				// placed only once in InitializeComponent.
				panel.Children.Add(child);
			}
			// Returned as its own type T, so Group and Row can hand the panel back without
			// casting.
			return panel;
		}

		/// <summary>
		/// グリッドに列を設定します。
		/// </summary>
		private static void AddFields(KFnXamDataGrid grid, params Field[] fields)
		{
			// A new layout on every call, so calling AddFields twice on one grid adds a second
			// layout instead of replacing the first.
			FieldLayout layout = new FieldLayout();
			foreach (Field field in fields)
			{
				// Column order follows argument order.
				layout.Fields.Add(field);
			}
			grid.FieldLayouts.Add(layout);
		}

		#endregion 画面レイアウト

		#region ウィンドウ位置制御

		/// <summary>
		/// ウィンドウクローズ時に位置履歴を保存します。
		/// </summary>
		private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
		{
			// 保存
			SavePos("K_FN_CLIENT", "W030_001_SettingCondition");
		}

		/// <summary>
		/// ウィンドウクローズ後の不要な変数等リーク防止を行います。
		/// </summary>
		private void KXamRibbonWindow_Closed(object sender, EventArgs e)
		{
			// Runs after the position has already been saved in the Closing handler, so the
			// cleanup in Dispose comes after SavePos.
			Dispose(true);
		}

		#endregion ウィンドウ位置制御
	}
}
