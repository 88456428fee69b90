/*
 * Partial part of the window that holds the screen state (glass mode, inner/outer division,
 * baseboard-cut flag, shape type, body account and tally codes), declares its routed commands, and
 * pushes that state into the controls. InitializeControls reads the stored fields and the view
 * model's option lists, picks the matching item in each selector, and only then subscribes each
 * selector's change handler. Because of that order, the first selection set here does not reach
 * the change handlers. The fields must be filled and vmTateguKanren set before InitializeControls
 * runs.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具関連マスタ
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region "Prop"

        /// <summary>
        /// ビューモデル
        /// </summary>
        private VmTateguKanren vmTateguKanren { get; set; }

        /// <summary>
        /// ガラスフラグ
        /// </summary>
        private bool glassFlag { get; set; }

        /// <summary>
        /// 建具形状タイプ
        /// </summary>
        private int tateguKeijoType { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        private int naigaiKubun { get; set; }

        /// <summary>
        /// 幅木欠除有無
        /// </summary>
        private bool habakiKetsujoFlag { get; set; }

        /// <summary>
        /// 本体-科目CD
        /// </summary>
        private int? hontaiKamokuCode { get; set; }

        /// <summary>
        /// 本体-集計CD
        /// </summary>
        private int? hontaiShukeiCode { get; set; }

        #endregion "Prop"

        #region "Command"

        /// <summary>
        /// Each command is named and owned by this window type; what it does depends on the command
        /// bindings that use it.
        /// </summary>
        public static readonly RoutedCommand CompareMaster
            = new RoutedCommand("CompareMaster", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand CellCut
               = new RoutedCommand("CellCut", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand CellCopy
            = new RoutedCommand("CellCopy", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand CellPaste
            = new RoutedCommand("CellPaste", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand InsertSpaceLine
            = new RoutedCommand("InsertSpaceLine", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand InsertCopyLine
            = new RoutedCommand("InsertCopyLine", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand CellClear
            = new RoutedCommand("CellClear", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand DeleteLine
            = new RoutedCommand("DeleteLine", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand AppendLine
            = new RoutedCommand("AppendLine", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand SwitchNameView
            = new RoutedCommand("SwitchNameView", typeof(S180_001_TateguKanrenMaster));
        public static readonly RoutedCommand SwitchCodeView
            = new RoutedCommand("SwitchCodeView", typeof(S180_001_TateguKanrenMaster));

        #endregion "Command"

        #region "DisplaySetting"

        #region "Initialize"
        /// <summary>
        /// 各コントロールの初期設定を行う
        /// </summary>
        private void InitializeControls()
        {
            // ガラスモード初期化
            doSwitchTateguMawari.IsChecked = !glassFlag;
            // The two switches are always set as opposites: a true glassFlag checks the glass
            // switch and unchecks the surrounding one, and false does the reverse.
            doSwitchAutomateGlass.IsChecked = glassFlag;

            // 内外区分
            naigaiKbnSelect.SelectedItem = vmTateguKanren.HanyoNaigaiKbnInf.Where(x => x.HANYO_MEISHO_KBN == naigaiKubun).FirstOrDefault();
            // The handler is attached after SelectedItem is set, so the initial selection does not
            // run it. If naigaiKubun is 2, the item whose HANYO_MEISHO_KBN is 2 is chosen. If no
            // item matches, FirstOrDefault gives null and nothing is selected.
            this.naigaiKbnSelect.SelectionChanged += this.hanyoNaigaiKbnSelect_SelectionChange;

            // 幅木欠除
            habakiKetsujo.SelectedItem = vmTateguKanren.HabakiKetsujo.Where(x => x.Code == habakiKetsujoFlag).FirstOrDefault();
            // The item is matched on a bool Code, so a flag of false selects the item with Code
            // false.
            this.habakiKetsujo.SelectionChanged += this.habakiKetsujo_SelectionChanged;

            // 科目
            kamokuSelect_ResetSelection(hontaiKamokuCode);
            // The helper sets the starting selection from the nullable code before subscription,
            // so it does not reach kamokuSelect_SelectionChanged.
            this.kamokuSelect.SelectionChanged += this.kamokuSelect_SelectionChanged;

            // 集計
            shukeiSelect_ResetSelection(hontaiShukeiCode);
            // Same order as the account selector: reset with hontaiShukeiCode first, then
            // subscribe.
            this.shukeiSelect.SelectionChanged += this.shukeiSelect_SelectionChanged;

            // 建具形状
            keijoList.SelectedItem = vmTateguKanren.TateguPattern.Where(x => x.Code == tateguKeijoType).FirstOrDefault();
            // The shape list is matched on tateguKeijoType against each pattern's Code. It is
            // wired last, after every other selector has its starting value.
            this.keijoList.SelectionChanged += this.tateguKeijo_SelectionChanged;
        }

        #endregion "Initialize"

        #endregion "DisplaySetting"
    }
}
