using System;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;

/* 説　明：メインフレームが ElementHost に載せる WPF リボン
 *         各ボタンの押下を COMMAND_ID を持つ OnCommandSelected で通知する
 *         (ボタン・グループの表示文字は frmMainFrame が Resource.Display から設定する。
 *          Resource.Display に文字のないボタンと、frmMainFrame が設定しない雑計算・IFC基準線の
 *          表示切替 (表示中の文字。押下後は SetCmdDispCheck が切り替える) はここで設定する)
 */

namespace K_FN_CAD_CLIENT
{
    public partial class RibbonCtrl : UserControl
    {
        /// <summary>
        /// コマンド選択イベント
        /// </summary>
        public event EventHandler<CommandEvtArgs> OnCommandSelected;

        public Ribbon Ribbon;
        public RibbonTab tabFile;
        public RibbonGroup File;
        public RibbonButton BtnOpen;
        public RibbonButton BtnSaveAs;
        public RibbonButton BtnPrint;
        public RibbonButton BtnExport;
        public RibbonGroup DefaultSettings;
        public RibbonButton BtnEnvironment;
        public RibbonButton BtnMasterEnvironment;
        public RibbonButton BtnScaleAdjust;
        public RibbonButton BtnBaseRotate;
        public RibbonButton BtnBaseR90Rotate;
        public RibbonButton BtnBaseL90Rotate;
        public RibbonGroup Disp;
        public RibbonButton BtnZoomIn;
        public RibbonButton BtnZoomOut;
        public RibbonButton BtnZoomFit;
        public RibbonButton BtnRoomLineNumberDisp;
        public RibbonButton BtnRoomLengthDisp;
        public RibbonButton BtnRoomNameDisp;
        public RibbonButton BtnRoomAreaDisp;
        public RibbonButton BtnCalcDisp;
        public RibbonButton BtnIFCBaseDisp;
        public RibbonButton BtnElevationView;
        public RibbonButton Btn3DView;
        public RibbonButton BtnGlayScale;
        public RibbonTab tabMeasure;
        public RibbonGroup Measure;
        public RibbonButton BtnMeasureList;
        public RibbonButton BtnRoomDefine;
        public RibbonButton BtnRoomEdit;
        public RibbonButton BtnRoomDelete;
        public RibbonButton BtnLengthDefine;
        public RibbonButton BtnLengthEdit;
        public RibbonButton BtnLengthDelete;
        public RibbonButton BtnSpotDefine;
        public RibbonButton BtnSpotEdit;
        public RibbonButton BtnSpotDelete;
        public RibbonButton BtnStringSizeChange;
        public RibbonButton BtnRoomCopy;
        public RibbonButton BtnRoomPaste;
        public RibbonButton BtnRoomRotate;
        public RibbonButton BtnRoomMove;
        public RibbonTab tabGather;
        public RibbonGroup Gather;
        public RibbonButton BtnGatherView;
        public RibbonButton BtnGatherSet;
        public RibbonButton BtnGatherLumpSet;
        public RibbonButton BtnBeamMeasure;
        public RibbonButton BtnPillarAdd;
        public RibbonButton BtnPillarDelete;
        public RibbonButton BtnGatherSearch;
        public RibbonButton BtnMasterReload;
        public RibbonTab tabEdit;
        public RibbonGroup Edit;
        public RibbonButton BtnUndo;
        public RibbonButton BtnRedo;
        public RibbonButton BtnStringAdd;
        public RibbonButton BtnStringEdit;
        public RibbonButton BtnHatchingEdit;
        public RibbonTab tabFits;
        public RibbonGroup Fits;
        public RibbonButton BtnFitsAdd;
        public RibbonButton BtnFitsDelete;
        public RibbonButton BtnOpeningAdd;
        public RibbonTab tabAI;
        public RibbonGroup AIAnalysis;
        public RibbonButton BtnAIRoomAnalysis;

        public RibbonCtrl()
        {
            this.Ribbon = new Ribbon();
            tabFile = new RibbonTab { Header = "ファイル" };
            this.Ribbon.Items.Add(tabFile);
            File = new RibbonGroup();
            tabFile.Items.Add(File);
            BtnOpen = AddButton(File, COMMAND_ID.CMD_FILEOPENFDR);
            BtnSaveAs = AddButton(File, COMMAND_ID.CMD_SAVEAS);
            BtnPrint = AddButton(File, COMMAND_ID.CMD_PRINT);
            BtnExport = AddButton(File, COMMAND_ID.CMD_EXPORT);
            DefaultSettings = new RibbonGroup();
            tabFile.Items.Add(DefaultSettings);
            BtnEnvironment = AddButton(DefaultSettings, COMMAND_ID.CMD_ENVIRONMENT);
            BtnMasterEnvironment = AddButton(DefaultSettings, COMMAND_ID.CMD_MASTERENVIRONMENT);
            BtnScaleAdjust = AddButton(DefaultSettings, COMMAND_ID.CMD_SCALE);
            BtnBaseRotate = AddButton(DefaultSettings, COMMAND_ID.CMD_BASEROTATE);
            BtnBaseR90Rotate = AddButton(DefaultSettings, COMMAND_ID.CMD_BASERROTATE);
            BtnBaseL90Rotate = AddButton(DefaultSettings, COMMAND_ID.CMD_BASELROTATE);
            AddButton(DefaultSettings, COMMAND_ID.CMD_IFCBASESET).Label = "IFC通り芯設定";
            AddButton(DefaultSettings, COMMAND_ID.CMD_IFCBASEEDIT).Label = "IFC通り芯編集";
            AddButton(DefaultSettings, COMMAND_ID.CMD_IFCBASEDELETE).Label = "IFC通り芯削除";
            AddButton(DefaultSettings, COMMAND_ID.CMD_IFCFLOORSET).Label = "IFC階設定";
            Disp = new RibbonGroup();
            tabFile.Items.Add(Disp);
            BtnZoomIn = AddButton(Disp, COMMAND_ID.CMD_ZOOMAREA);
            BtnZoomOut = AddButton(Disp, COMMAND_ID.CMD_ZOOMOUT);
            BtnZoomFit = AddButton(Disp, COMMAND_ID.CMD_ZOOMFIT);
            BtnRoomLineNumberDisp = AddButton(Disp, COMMAND_ID.CMD_DISPLINENUMBER);
            BtnRoomLengthDisp = AddButton(Disp, COMMAND_ID.CMD_DISPLINELENGTH);
            BtnRoomNameDisp = AddButton(Disp, COMMAND_ID.CMD_DISPROOMNAME);
            BtnRoomAreaDisp = AddButton(Disp, COMMAND_ID.CMD_DISPROOMAREA);
            BtnCalcDisp = AddButton(Disp, COMMAND_ID.CMD_DISPCALC);
            BtnCalcDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP27;
            BtnIFCBaseDisp = AddButton(Disp, COMMAND_ID.CMD_IFCBASEDISP);
            BtnIFCBaseDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP29;
            BtnElevationView = AddButton(Disp, COMMAND_ID.CMD_ELEVATIONVIEW);
            Btn3DView = AddButton(Disp, COMMAND_ID.CMD_3DVIEW);
            BtnGlayScale = AddButton(Disp, COMMAND_ID.CMD_DRAWGRAYSCALE);
            tabMeasure = new RibbonTab { Header = "測定" };
            this.Ribbon.Items.Add(tabMeasure);
            Measure = new RibbonGroup();
            tabMeasure.Items.Add(Measure);
            BtnMeasureList = AddButton(Measure, COMMAND_ID.CMD_MEASURELIST);
            BtnRoomDefine = AddButton(Measure, COMMAND_ID.CMD_ROOMCREATE);
            BtnRoomEdit = AddButton(Measure, COMMAND_ID.CMD_ROOMEDIT);
            BtnRoomDelete = AddButton(Measure, COMMAND_ID.CMD_ROOMDELETE);
            BtnLengthDefine = AddButton(Measure, COMMAND_ID.CMD_LENGTHCREATE);
            BtnLengthEdit = AddButton(Measure, COMMAND_ID.CMD_LENGTHEDIT);
            BtnLengthDelete = AddButton(Measure, COMMAND_ID.CMD_LENGTHDELETE);
            BtnSpotDefine = AddButton(Measure, COMMAND_ID.CMD_SPOTDEFINE);
            BtnSpotEdit = AddButton(Measure, COMMAND_ID.CMD_SPOTEDIT);
            BtnSpotDelete = AddButton(Measure, COMMAND_ID.CMD_SPOTDELETE);
            BtnStringSizeChange = AddButton(Measure, COMMAND_ID.CMD_STRINGSIZECHANGE);
            BtnRoomCopy = AddButton(Measure, COMMAND_ID.CMD_ROOMCOPY);
            BtnRoomPaste = AddButton(Measure, COMMAND_ID.CMD_ROOMPASTE);
            BtnRoomRotate = AddButton(Measure, COMMAND_ID.CMD_ROOMROTATE);
            BtnRoomMove = AddButton(Measure, COMMAND_ID.CMD_ROOMMOVE);
            tabGather = new RibbonTab { Header = "拾い" };
            this.Ribbon.Items.Add(tabGather);
            Gather = new RibbonGroup();
            tabGather.Items.Add(Gather);
            BtnGatherView = AddButton(Gather, COMMAND_ID.CMD_GATHERLIST);
            BtnGatherSet = AddButton(Gather, COMMAND_ID.CMD_GATHERSET);
            BtnGatherLumpSet = AddButton(Gather, COMMAND_ID.CMD_GATHERLUMPSET);
            BtnBeamMeasure = AddButton(Gather, COMMAND_ID.CMD_BEAM);
            BtnPillarAdd = AddButton(Gather, COMMAND_ID.CMD_PILLARADD);
            BtnPillarDelete = AddButton(Gather, COMMAND_ID.CMD_PILLARDELETE);
            BtnGatherSearch = AddButton(Gather, COMMAND_ID.CMD_GATHERSEARCH);
            AddButton(Gather, COMMAND_ID.CMD_GATHERBATCHCOPY).Label = "拾い一括複写";
            AddButton(Gather, COMMAND_ID.CMD_GATHERCOLORBATCHSET).Label = "拾い色一括設定";
            BtnMasterReload = AddButton(Gather, COMMAND_ID.CMD_MASTERRELOAD);
            tabEdit = new RibbonTab { Header = "編集" };
            this.Ribbon.Items.Add(tabEdit);
            Edit = new RibbonGroup();
            tabEdit.Items.Add(Edit);
            BtnUndo = AddButton(Edit, COMMAND_ID.CMD_UNDO);
            BtnRedo = AddButton(Edit, COMMAND_ID.CMD_REDO);
            BtnStringAdd = AddButton(Edit, COMMAND_ID.CMD_STRINGADD);
            BtnStringEdit = AddButton(Edit, COMMAND_ID.CMD_STRINGEDIT);
            AddButton(Edit, COMMAND_ID.CMD_STRINGDELETE).Label = "文字削除";
            AddButton(Edit, COMMAND_ID.CMD_CHANGELINEINF).Label = "線情報変更";
            BtnHatchingEdit = AddButton(Edit, COMMAND_ID.CMD_HATCHEDIT);
            tabFits = new RibbonTab { Header = "建具" };
            this.Ribbon.Items.Add(tabFits);
            Fits = new RibbonGroup();
            tabFits.Items.Add(Fits);
            BtnFitsAdd = AddButton(Fits, COMMAND_ID.CMD_FITSADD);
            BtnFitsDelete = AddButton(Fits, COMMAND_ID.CMD_FITSDELETE);
            BtnOpeningAdd = AddButton(Fits, COMMAND_ID.CMD_OPENINGADD);
            tabAI = new RibbonTab { Header = "AI" };
            this.Ribbon.Items.Add(tabAI);
            AIAnalysis = new RibbonGroup();
            tabAI.Items.Add(AIAnalysis);
            BtnAIRoomAnalysis = AddButton(AIAnalysis, COMMAND_ID.CMD_AIROOMANALYSIS);
            this.Content = this.Ribbon;
        }

        private RibbonButton AddButton(RibbonGroup group, COMMAND_ID cmdID)
        {
            RibbonButton button = new RibbonButton();
            button.Tag = cmdID;
            button.Click += Button_Click;
            group.Items.Add(button);
            return button;
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            if (button == null || !(button.Tag is COMMAND_ID))
            {
                return;
            }
            CommandEvtArgs args = new CommandEvtArgs();
            args.nCmdID = (COMMAND_ID)button.Tag;
            OnCommandSelected?.Invoke(this, args);
        }
    }
}
