/*
 * Connects the window to its view model and sets up the editing state for its two grids.
 * initializeDataContext takes the window's DataContext as a VmTateguLandania and keeps it in the
 * vmTateguLandania field. It then fills each command property with a RelayCommand that pairs a
 * CanExecute handler and an Execute handler from this partial class. initializeGridManagementData
 * restores column settings, then builds edit-start values, a redo/undo stack and a cell value
 * helper for the hontai grid and, separately, for the mawari grid. settingLandaniaCommands
 * attaches processMenu-based commands to the same view model field.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Calculations;
using JALNOLIO.DataObject;
using K_FN_CLIENT;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using Keys = System.Windows.Forms.Keys;
using K_FN_CLIENT.Properties;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// DataContext(= vm)の初期化
        /// </summary>
        private void initializeDataContext()
        {
            //See: https://stackoverflow.com/questions/17021282/not-getting-commandparameter-while-using-mvvm-in-wpf

            this.vmTateguLandania = (VmTateguLandania)this.DataContext;

            // The cast above throws InvalidCastException if the DataContext is some other type. If
            // the DataContext is null, the field stays null and this first assignment throws
            // NullReferenceException. Every block below has the same shape: a new RelayCommand
            // whose two handler properties get method groups from this class. Adding a command
            // therefore means adding the view model property, both handlers, and one more block
            // here.
            this.vmTateguLandania.WindowToCloseCommand = new RelayCommand()
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };

            this.vmTateguLandania.ToGoNextControlCommand = new RelayCommand()
            {
                CanExecuteHandler = ToGoNextControlCommand_CanExecute,
                ExecuteHandler = ToGoNextControlCommand_Execute,
            };

            // The Set commands for mawari jido, glass jido, menseki, nagasa keijo and glass
            // sealing are each bound to their own pair of handlers. No handler method is reused by
            // a second command property anywhere in this method.
            this.vmTateguLandania.SetMawariJidoCommand = new RelayCommand()
            {
                CanExecuteHandler = SetMawariJidoCommand_CanExecute,
                ExecuteHandler = SetMawariJidoCommand_Execute
            };

            this.vmTateguLandania.SetGlassJidoCommand = new RelayCommand()
            {
                CanExecuteHandler = SetGlassJidoCommand_CanExecute,
                ExecuteHandler = SetGlassJidoCommand_Execute
            };

            this.vmTateguLandania.SetMensekiCommand = new RelayCommand()
            {
                CanExecuteHandler = SetMensekiCommand_CanExecute,
                ExecuteHandler = SetMensekiCommand_Execute
            };

            this.vmTateguLandania.SetNagasaKeijoCommand = new RelayCommand()
            {
                CanExecuteHandler = SetNagasaKeijoCommand_CanExecute,
                ExecuteHandler = SetNagasaKeijoCommand_Execute
            };

            this.vmTateguLandania.SetGlassSealingCommand = new RelayCommand()
            {
                CanExecuteHandler = SetGlassSealingCommand_CanExecute,
                ExecuteHandler = SetGlassSealingCommand_Execute
            };

            // The commands from here down to EditCommandAppendRows have no grid word in their
            // names. The EditHontai and EditMawari sets further down point to different handler
            // methods, so editing one set of handlers does not change the behaviour of the others.
            this.vmTateguLandania.EditCommandCut = new RelayCommand()
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };

            this.vmTateguLandania.EditCommandCopy = new RelayCommand()
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };

            this.vmTateguLandania.EditCommandPaste = new RelayCommand()
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };

            this.vmTateguLandania.EditCommandInsertBlankRow = new RelayCommand()
            {
                CanExecuteHandler = EditCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditCommandInsertBlankRow_Execute
            };

            // Inserting a blank row and inserting copied rows are two separate commands, each with
            // its own enable check.
            this.vmTateguLandania.EditCommandInsertCopiedRows = new RelayCommand()
            {
                CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditCommandInsertCopiedRows_Execute
            };

            this.vmTateguLandania.EditCommandClear = new RelayCommand()
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };

            this.vmTateguLandania.EditCommandDeleteRows = new RelayCommand()
            {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute,
                ExecuteHandler = EditCommandDeleteRows_Execute
            };

            this.vmTateguLandania.EditCommandAppendRows = new RelayCommand()
            {
                CanExecuteHandler = EditCommandAppendRows_CanExecute,
                ExecuteHandler = EditCommandAppendRows_Execute
            };

            // EditCommandMakeTateguRenban exists only in this unprefixed set. The hontai and
            // mawari sets below have nothing matching it, and nothing matching undo or redo.
            this.vmTateguLandania.EditCommandMakeTateguRenban = new RelayCommand()
            {
                CanExecuteHandler = EditCommandMakeTateguRenban_CanExecute,
                ExecuteHandler = EditCommandMakeTateguRenban_Execute
            };

            // Undo and redo are wired here as a single pair. initializeGridManagementData,
            // however, builds two separate redo/undo buffers, one for the hontai grid and one for
            // the mawari grid.
            this.vmTateguLandania.EditCommandUndo = new RelayCommand()
            {
                CanExecuteHandler = EditCommandUndo_CanExecute,
                ExecuteHandler = EditCommandUndo_Execute
            };

            this.vmTateguLandania.EditCommandRedo = new RelayCommand()
            {
                CanExecuteHandler = EditCommandRedo_CanExecute,
                ExecuteHandler = EditCommandRedo_Execute
            };

            // The Kick commands from here to KickCommandGridFieldSetting follow the same pattern:
            // one handler pair per property, with the handlers defined elsewhere in the partial
            // class.
            this.vmTateguLandania.KickCommandMasterReference = new RelayCommand()
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };

            this.vmTateguLandania.KickCommandMeishoMasterReference = new RelayCommand()
            {
                CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
                ExecuteHandler = KickCommandMeishoMasterReference_Execute
            };

            this.vmTateguLandania.KickCommandAppendMeishoReference = new RelayCommand()
            {
                CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
                ExecuteHandler = KickCommandAppendMeishoReference_Execute
            };

            this.vmTateguLandania.KickCommandTaniMaster = new RelayCommand()
            {
                CanExecuteHandler = KickCommandTaniMaster_CanExecute,
                ExecuteHandler = KickCommandTaniMaster_Execute
            };

            this.vmTateguLandania.KickCommandSugatazuMasterReference = new RelayCommand()
            {
                CanExecuteHandler = KickCommandSugatazuMasterReference_CanExecute,
                ExecuteHandler = KickCommandSugatazuMasterReference_Execute
            };

            this.vmTateguLandania.KickCommandMawariReference = new RelayCommand()
            {
                CanExecuteHandler = KickCommandMawariReference_CanExecute,
                ExecuteHandler = KickCommandMawariReference_Execute
            };

            this.vmTateguLandania.KickCommandHontaiKikakuInput = new RelayCommand()
            {
                CanExecuteHandler = KickCommandHontaiKikakuInput_CanExecute,
                ExecuteHandler = KickCommandHontaiKikakuInput_Execute
            };

            this.vmTateguLandania.KickCommandEditShortCutKey = new RelayCommand()
            {
                CanExecuteHandler = KickCommandEditShortCutKey_CanExecute,
                ExecuteHandler = KickCommandEditShortCutKey_Execute
            };

            // The Execute handler here is referenced by the name
            // SwitcMoveCommandEditRightUnderAllow_Execute, which is spelled differently from the
            // property and the CanExecute handler. Renaming either method means updating this
            // reference too, or the class will not compile.
            this.vmTateguLandania.SwitchMoveCommandEditRightUnderAllow = new RelayCommand()
            {
                CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
                ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
            };

            // The mawari ikatsu input and ikatsu henko commands are separate from the KickMawari
            // and EditMawari grid set further down. They use handlers without the KickMawari
            // prefix.
            this.vmTateguLandania.KickCommandMawariIkatsuInput = new RelayCommand()
            {
                CanExecuteHandler = KickCommandMawariIkatsuInput_CanExecute,
                ExecuteHandler = KickCommandMawariIkatsuInput_Execute
            };

            this.vmTateguLandania.KickCommandMawariIkatsuHenko = new RelayCommand()
            {
                CanExecuteHandler = KickCommandMawariIkatsuHenko_CanExecute,
                ExecuteHandler = KickCommandMawariIkatsuHenko_Execute
            };

            this.vmTateguLandania.KickCommandKigoInput = new RelayCommand()
            {
                CanExecuteHandler = KickCommandKigoInput_CanExecute,
                ExecuteHandler = KickCommandKigoInput_Execute
            };

            this.vmTateguLandania.KickCommandKaibetsuSuryo = new RelayCommand()
            {
                CanExecuteHandler = KickCommandKaibetsuSuryo_CanExecute,
                ExecuteHandler = KickCommandKaibetsuSuryo_Execute
            };
            this.vmTateguLandania.KickCommandShiagekubunbetsuSuryo = new RelayCommand()
            {
                CanExecuteHandler = KickCommandShiagekubunbetsuSuryo_CanExecute,
                ExecuteHandler = KickCommandShiagekubunbetsuSuryo_Execute
            };

            // This saimoku copy and clear pair is separate from the KickHontai and KickMawari
            // pairs below. Three copy commands and three clear commands exist in all, and each one
            // has its own handlers.
            this.vmTateguLandania.KickCommandSaimokuCopy = new RelayCommand()
            {
                CanExecuteHandler = KickCommandSaimokuCopy_CanExecute,
                ExecuteHandler = KickCommandSaimokuCopy_Execute
            };

            this.vmTateguLandania.KickCommandSaimokuClear = new RelayCommand()
            {
                CanExecuteHandler = KickCommandSaimokuClear_CanExecute,
                ExecuteHandler = KickCommandSaimokuClear_Execute
            };

            this.vmTateguLandania.KickCommandHyojijunHenko = new RelayCommand()
            {
                CanExecuteHandler = KickCommandHyojijunHenko_CanExecute,
                ExecuteHandler = KickCommandHyojijunHenko_Execute
            };

            this.vmTateguLandania.KickCommandGridFieldSetting = new RelayCommand()
            {
                CanExecuteHandler = KickCommandGridFieldSetting_CanExecute,
                ExecuteHandler = KickCommandGridFieldSetting_Execute
            };

            // Attach and detach are two separate commands with separate CanExecute handlers.
            // Whether both are enabled, both disabled, or one of each depends only on what each
            // handler returns.
            this.vmTateguLandania.AttachTagCommand = new RelayCommand()
            {
                CanExecuteHandler = AttachTagCommand_CanExecute,
                ExecuteHandler = AttachTagCommand_Execute
            };

            this.vmTateguLandania.DetachTagCommand = new RelayCommand()
            {
                CanExecuteHandler = DetachTagCommand_CanExecute,
                ExecuteHandler = DetachTagCommand_Execute
            };

            // Reloading master data, resetting grid field widths, switching display mode and
            // resetting the layout are each bound once, with no handler shared between them.
            this.vmTateguLandania.ReloadMasterDataCommand = new RelayCommand()
            {
                CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
                ExecuteHandler = ReloadMasterDataCommand_Execute
            };

            this.vmTateguLandania.ResetGridFieldWidthCommand = new RelayCommand()
            {
                CanExecuteHandler = ResetGridFieldWidthCommand_CanExecute,
                ExecuteHandler = ResetGridFieldWidthCommand_Execute
            };

            this.vmTateguLandania.SwitchDisplayModeCommand = new RelayCommand()
            {
                CanExecuteHandler = SwitchDisplayModeCommand_CanExecute,
                ExecuteHandler = SwitchDisplayModeCommand_Execute
            };

            this.vmTateguLandania.ResetLayoutCommand = new RelayCommand()
            {
                CanExecuteHandler = ResetLayoutCommand_CanExecute,
                ExecuteHandler = ResetLayoutCommand_Execute
            };

            // For the normal and all edit modes, the handler names end in Command_CanExecute and
            // Command_Execute. They are the property name plus "Command" plus the suffix, not the
            // property name plus the suffix alone.
            this.vmTateguLandania.EditCommandEditModeNomal = new RelayCommand()
            {
                CanExecuteHandler = EditCommandEditModeNomalCommand_CanExecute,
                ExecuteHandler = EditCommandEditModeNomalCommand_Execute
            };

            this.vmTateguLandania.EditCommandEditModeAll = new RelayCommand()
            {
                CanExecuteHandler = EditCommandEditModeAllCommand_CanExecute,
                ExecuteHandler = EditCommandEditModeAllCommand_Execute
            };

            // From here the command set is repeated for each grid. The KickHontai and EditHontai
            // properties point to handlers with Hontai in their names. The Mawari blocks below
            // mirror them in the same order.
            this.vmTateguLandania.KickHontaiCommandMasterReference = new RelayCommand()
            {
                CanExecuteHandler = KickHontaiCommandMasterReference_CanExecute,
                ExecuteHandler = KickHontaiCommandMasterReference_Execute
            };

            this.vmTateguLandania.KickHontaiCommandSaimokuCopy = new RelayCommand()
            {
                CanExecuteHandler = KickHontaiCommandSaimokuCopy_CanExecute,
                ExecuteHandler = KickHontaiCommandSaimokuCopy_Execute
            };

            this.vmTateguLandania.KickHontaiCommandSaimokuClear = new RelayCommand()
            {
                CanExecuteHandler = KickHontaiCommandSaimokuClear_CanExecute,
                ExecuteHandler = KickHontaiCommandSaimokuClear_Execute
            };

            // Hontai cut, copy and paste use handlers separate from EditCommandCut,
            // EditCommandCopy and EditCommandPaste, so changing the general clipboard handlers
            // does not carry over to these.
            this.vmTateguLandania.EditHontaiCommandCut = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandCut_CanExecute,
                ExecuteHandler = EditHontaiCommandCut_Execute
            };

            this.vmTateguLandania.EditHontaiCommandCopy = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandCopy_CanExecute,
                ExecuteHandler = EditHontaiCommandCopy_Execute
            };

            this.vmTateguLandania.EditHontaiCommandPaste = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandPaste_CanExecute,
                ExecuteHandler = EditHontaiCommandPaste_Execute
            };

            this.vmTateguLandania.EditHontaiCommandInsertBlankRow = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditHontaiCommandInsertBlankRow_Execute
            };

            this.vmTateguLandania.EditHontaiCommandInsertCopiedRows = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditHontaiCommandInsertCopiedRows_Execute
            };

            this.vmTateguLandania.EditHontaiCommandClear = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandClear_CanExecute,
                ExecuteHandler = EditHontaiCommandClear_Execute
            };

            this.vmTateguLandania.EditHontaiCommandDeleteRows = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandDeleteRows_CanExecute,
                ExecuteHandler = EditHontaiCommandDeleteRows_Execute
            };

            this.vmTateguLandania.EditHontaiCommandAppendRows = new RelayCommand()
            {
                CanExecuteHandler = EditHontaiCommandAppendRows_CanExecute,
                ExecuteHandler = EditHontaiCommandAppendRows_Execute
            };

            // These are the mawari counterparts of the hontai commands: master reference, saimoku
            // copy and clear, then cut, copy, paste, the two row inserts, clear, delete and
            // append, bound in the same order as the hontai set.
            this.vmTateguLandania.KickMawariCommandMasterReference = new RelayCommand()
            {
                CanExecuteHandler = KickMawariCommandMasterReference_CanExecute,
                ExecuteHandler = KickMawariCommandMasterReference_Execute
            };

            this.vmTateguLandania.KickMawariCommandSaimokuCopy = new RelayCommand()
            {
                CanExecuteHandler = KickMawariCommandSaimokuCopy_CanExecute,
                ExecuteHandler = KickMawariCommandSaimokuCopy_Execute
            };

            this.vmTateguLandania.KickMawariCommandSaimokuClear = new RelayCommand()
            {
                CanExecuteHandler = KickMawariCommandSaimokuClear_CanExecute,
                ExecuteHandler = KickMawariCommandSaimokuClear_Execute
            };

            this.vmTateguLandania.EditMawariCommandCut = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandCut_CanExecute,
                ExecuteHandler = EditMawariCommandCut_Execute
            };

            this.vmTateguLandania.EditMawariCommandCopy = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandCopy_CanExecute,
                ExecuteHandler = EditMawariCommandCopy_Execute
            };

            this.vmTateguLandania.EditMawariCommandPaste = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandPaste_CanExecute,
                ExecuteHandler = EditMawariCommandPaste_Execute
            };

            this.vmTateguLandania.EditMawariCommandInsertBlankRow = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditMawariCommandInsertBlankRow_Execute
            };

            this.vmTateguLandania.EditMawariCommandInsertCopiedRows = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditMawariCommandInsertCopiedRows_Execute
            };

            this.vmTateguLandania.EditMawariCommandClear = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandClear_CanExecute,
                ExecuteHandler = EditMawariCommandClear_Execute
            };

            this.vmTateguLandania.EditMawariCommandDeleteRows = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandDeleteRows_CanExecute,
                ExecuteHandler = EditMawariCommandDeleteRows_Execute
            };

            // This is the last command assigned here. Any command property of the view model not
            // assigned in this method keeps whatever value the view model itself gives it.
            this.vmTateguLandania.EditMawariCommandAppendRows = new RelayCommand()
            {
                CanExecuteHandler = EditMawariCommandAppendRows_CanExecute,
                ExecuteHandler = EditMawariCommandAppendRows_Execute
            };
        }

        /// <summary>
        /// グリッドの編集データ初期化
        /// </summary>
        private void initializeGridManagementData()
        {
            // 列設定の予約と予約からの復元
            reserveColumnConfig();

            /* グリッドの編集開始時の値保持用(本体) */
            this.hontaiEditStartValues = new Dictionary<string, object>();
            // The dictionary gets one entry per column of the hontai grid's MultiRow, keyed by
            // column name, and every value starts as null. This loop runs after
            // reserveColumnConfig, so the keys come from the column set as it stands after that
            // call.
            foreach (Column col in tateguHontaiGrid.MultiRow.Columns)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so two columns with
                // the same Name in this grid would stop initialization here. A new dictionary is
                // created just before the loop, so calling this method again never collides with
                // keys from an earlier call.
                this.hontaiEditStartValues.Add(col.Name, null);
            }

            /* グリッドの編集開始時の値保持用(廻り) */
            this.mawariEditStartValues = new Dictionary<string, object>();
            // The mawari grid gets its own dictionary built the same way. A column name that
            // appears in both grids therefore keeps two independent edit-start values.
            foreach (Column col in tateguMawariGrid.MultiRow.Columns)
            {
                // The same rule about duplicate names applies to the mawari grid's columns: a
                // repeated Name throws here.
                this.mawariEditStartValues.Add(col.Name, null);
            }

            /* リドゥアンドゥバッファ初期化 */
            this.hontaiRedoUndoBuffer = new RedoUndoStack<DObjTateguLandaniaRedoUndoItem>(Settings.Default.REDOUNDO_SIZE);
            // Both stacks receive the same REDOUNDO_SIZE setting but are separate instances, so
            // history recorded for one grid is not seen through the other. The setting is read at
            // this point, so a later change to it affects only stacks created afterwards.
            this.mawariRedoUndoBuffer = new RedoUndoStack<DObjTateguLandaniaRedoUndoItem>(Settings.Default.REDOUNDO_SIZE);

            /* データオブジェクト変換ヘルパー初期化(編集モードで値を転記する時に利用) */
            this.tateguHontaiGridCellValueEditorHelper = new CellValueEditorUtility(tateguHontaiGrid.MultiRow);
            // Each helper is built around one grid's MultiRow. Edits to the hontai grid go through
            // the hontai helper, and edits to the mawari grid go through the mawari helper.
            this.tateguMawariGridCellValueEditorHelper = new CellValueEditorUtility(tateguMawariGrid.MultiRow);
        }

        /// <summary>
        /// 拾いコマンド設定
        /// </summary>
        private void settingLandaniaCommands()
        {
            // Each landania command is a new object built with processMenu. This method reads the
            // vmTateguLandania field, which initializeDataContext sets; if the field is still null
            // here, this first assignment throws NullReferenceException.
            vmTateguLandania.LandaniaCommandGaiyo = new C010_001_Gaiyo(processMenu);
            vmTateguLandania.LandaniaCommandTateguLandania = new C010_001_TateguLandania(processMenu);
            // The shiage list command and the shiage hyo command are the only ones given a second
            // argument, false. All the others receive processMenu alone.
            vmTateguLandania.LandaniaCommandShiageList = new C010_001_ShiageList(processMenu, false);
            vmTateguLandania.LandaniaCommandShiageLandania = new C010_001_ShiageLandania(processMenu);
            vmTateguLandania.LandaniaCommandMokuzaiLandania = new C010_001_MokuzaiLandania(processMenu);
            vmTateguLandania.LandaniaCommandAppendMeisho = new C010_001_AppendMeisho(processMenu);
            vmTateguLandania.LandaniaCommandShiageHyo = new C010_001_ShiageHyo(processMenu, false);
            // Assigning these properties replaces any command objects set before, so calling this
            // method twice leaves only the second set in place.
            vmTateguLandania.LandaniaCommandError = new C010_001_Error(processMenu);
        }
    }
}
