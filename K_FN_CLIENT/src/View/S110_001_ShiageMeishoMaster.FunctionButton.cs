/*
 * Switches the name-master maintenance window between twelve master kinds when one of its kind
 * buttons is clicked. FunctionButton_Click maps the clicked button to a MEISHO_MASTER_KBN value.
 * Only when that value differs from the kind recorded in haitaCode does it save pending grid
 * edits, run exclusionControl, record the new kind and load that kind's rows through DataLoader.
 * The loaded collection is kept in the matching udtMst field, usually padded with blank rows, and
 * bound to masterGrid. The shared columns code, hCode and meisho are re-pointed for that kind, and
 * the side grids referGrid and selectGrid are shown or hidden. A failed load clears haitaCode and
 * shows an error, and every switch ends by copying the clicked button's caption into the title
 * label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;

using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;

using ZENRARIA.DataObject;
using BRATEFEN.Utility;
using RALVELOR;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;

using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上名称マスター
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Click handler shared by the kind buttons. As an async void method it returns to the
        /// caller at the first await that does not finish at once and resumes on the UI thread, so
        /// all control changes below happen on the dispatcher; an exception from an awaited call is
        /// raised there rather than to the caller. The handler does nothing when the sender is not
        /// a KButton, matches none of the button fields, or names the kind already recorded in
        /// haitaCode.
        /// </summary>
        public async void FunctionButton_Click(object sender, EventArgs e)
        {
            // マスター表示状態確認
            FnCommonConstant.MEISHO_MASTER_KBN? newMasterType = null;
            // The sender is compared by reference against each button field. A sender that is not
            // a KButton, or a KButton other than these twelve, leaves newMasterType null, so the
            // block below is skipped and the title is not touched.
            if (sender as KButton != null)
            {
                if (sender == this.shumoku) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU;
                else if (sender == this.kamoku) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU;
                else if (sender == this.bui) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.BUI;
                else if (sender == this.shukei) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.SHUKEI;
                else if (sender == this.naigai) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.NAIGAI;
                else if (sender == this.kubun) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.SIAGE_KBN;
                else if (sender == this.type) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.TYPE;
                else if (sender == this.heya) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.HEYA;
                else if (sender == this.basho) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.BASHO;
                else if (sender == this.siage) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE;
                else if (sender == this.kikaku) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU;
                else if (sender == this.siagegroup) newMasterType = FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_GROUP;
            }

            // マスター区分を変更する場合の処理

            if (newMasterType != null && haitaCode != (int)newMasterType)
            {
                // Editing is switched on before the save and lock steps. Every case except SHIAGE
                // and KIKAKU sets it again from its own load result; those two leave it true. If
                // either step below returns early, the flag stays true as set here.
                masterGrid.FieldSettings.AllowEdit = true;
                bool updCheck = true;

                // 更新前処理
                if (haitaCode > 0)
                {
                    // Pending edits are saved only when a kind is already recorded, that is when
                    // haitaCode is above zero; after a failed load haitaCode is 0, so this step is
                    // skipped. A false result ends the handler before haitaCode changes, so the
                    // current kind and grid stay in place.
                    if (!await this.saveEditXmaDataGrid()) return;// 入力内容チェック
                }

                // The lock step gets LOCK_KBN.DELETE and the new kind, and a false result stops
                // the switch before haitaCode is overwritten. Because haitaCode is updated right
                // after this, before any load is awaited, a second click on the same button while
                // rows are still loading finds the kinds equal and does nothing.
                if (!await this.exclusionControl(FnCommonConstant.LOCK_KBN.DELETE, newMasterType)) return;// 更新済みチェック

                // 保待情報を設定
                haitaCode = (int)newMasterType;

                // The join kind passed to every loader below is chosen here. It is CLIENT by
                // default. When invokeType is T_INVOKE_ING it becomes SHUBETSU, except for SHIAGE
                // and KIKAKU, which get NONE. For example, opening KAMOKU under T_INVOKE_ING loads
                // both lists with SHUBETSU, while opening KIKAKU under T_INVOKE_ING loads with
                // NONE.
                var masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.CLIENT;
                if (invokeType == InvokeType.T_INVOKE_ING)
                {
                    masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.SHUBETSU;
                    if (newMasterType == FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE ||
                        newMasterType == FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU) masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.NONE;
                }

                // Each case sets this from whether its load returned a collection. The default
                // branch loads nothing and leaves it false, which leads to the error path after
                // the switch.
                updCheck = false;

                switch (newMasterType)
                {
                    case FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU:// 種目情報設定
                        // A null result counts as a failed load. It drives updCheck and every
                        // enabled, editable and visible flag in this case.
                        this.udtMstShumokuNmInf = await DataLoader.GetShumokuNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstShumokuNmInf != null);

                        if (this.udtMstShumokuNmInf != null)
                        {
                            // Adds 100 rows built by makeNewUdtMstShumokuNmInf after the loaded
                            // ones, so 12 loaded rows become 112 grid rows. The same count is used
                            // for every kind except NAIGAI, SHIAGE and KIKAKU.
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstShumokuNmInf.Add(this.makeNewUdtMstShumokuNmInf());
                            }
                        }

                        // In WPF, Hidden keeps referGrid's layout space while Collapsed removes
                        // selectGrid from layout. Only the KAMOKU case makes selectGrid visible.
                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        // On a null load the grid is disabled, read-only and hidden, and it is
                        // given an empty collection below.
                        masterGrid.IsEnabled = (this.udtMstShumokuNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstShumokuNmInf != null);
                        masterGrid.Visibility = (this.udtMstShumokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        // Multi-record selection with drag is used for the editable kinds; SHIAGE
                        // and KIKAKU switch to single selection.
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        // The screen code is set per kind, and each case assigns its own value.
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shumoku;

                        // The same code, hCode and meisho field objects serve every kind. Each
                        // case re-enables them and renames them, and in Infragistics a Field's
                        // Name selects the data-item property it binds to, so the rename points
                        // the column at SHUMOKU_CD_KBN on the new row type.
                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nn";
                        code.Name = "SHUMOKU_CD_KBN";

                        // hCode is unbound here. Only KAMOKU binds it, to the parent
                        // SHUMOKU_CD_KBN.
                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        // The label is reset on every editable kind because SHIAGE and KIKAKU
                        // change it to TXT_KAMOKU_MEISHO.
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "SHUMOKU_NM";

                        // An empty collection of the right row type replaces the previous kind's
                        // rows when the load fails, so masterGrid never keeps showing data from
                        // the kind it just left.
                        masterGrid.DataSource = (this.udtMstShumokuNmInf != null) ? this.udtMstShumokuNmInf :
                                                                                    new ObservableCollection<UdtMstShumokuNmInf>();

                        // Called with no argument here. KAMOKU passes the combo's selected shumoku
                        // code instead.
                        this.setFilter();
                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU:// 科目情報設定
                        // Kamoku rows belong to a shumoku, so both lists are loaded. The shumoku
                        // list feeds selectCombo, and the switch counts as successful only when
                        // both loads return a collection.
                        this.udtMstShumokuNmInf = await DataLoader.GetShumokuNmInf(this.queryBukenBase, masterKetsugoKbn);

                        this.udtMstKamokuNmInf = await DataLoader.GetKamokuNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null);

                        // The combo and the blank rows are set up only when the shumoku list also
                        // has at least one entry. The combo starts on the first entry's
                        // SHUMOKU_CD_KBN. With an empty shumoku list and a successful kamoku load,
                        // updCheck is still true and the grid is shown without padding.
                        if (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null && this.udtMstShumokuNmInf.Count > 0)
                        {
                            selectCombo.ItemsSource = this.udtMstShumokuNmInf;
                            selectCombo.SelectedValue = this.udtMstShumokuNmInf.First().SHUMOKU_CD_KBN;

                            // Adds 100 rows built by makeNewUdtMstKamokuNmInf, so 40 loaded rows
                            // become 140.
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstKamokuNmInf.Add(this.makeNewUdtMstKamokuNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        // KAMOKU is the only kind that shows the shumoku selector.
                        selectGrid.Visibility = Visibility.Visible;
                        masterGrid.IsEnabled = (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null);
                        masterGrid.Visibility = (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kamoku;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "KAMOKU_CD_KBN";

                        // Unlike every other kind, hCode binds by name to SHUMOKU_CD_KBN, so each
                        // kamoku row shows the shumoku code it belongs to next to its own
                        // KAMOKU_CD_KBN.
                        hCode.BindingType = BindingType.UseNameBinding;
                        hCode.Name = "SHUMOKU_CD_KBN";

                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "KAMOKU_NM";

                        // Record selectors show the position in the data starting at 1, so the
                        // first row reads 1 rather than 0. Only this case sets these three
                        // properties, and no other case resets them.
                        masterGrid.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.CurrentIndexInData;
                        masterGrid.FieldLayoutSettings.RecordSelectorNumberFormat = RecordSelectorNumberFormat.IndexPlus1;
                        masterGrid.FieldLayoutSettings.RecordSelectorNumberStart = 1;

                        masterGrid.DataSource = (this.udtMstKamokuNmInf != null && this.udtMstShumokuNmInf != null) ? this.udtMstKamokuNmInf :
                                                                                                          new ObservableCollection<UdtMstKamokuNmInf>();
                        // The selected shumoku code is passed to setFilter as an int?. If the
                        // combo was not filled above, whatever SelectedValue it already holds is
                        // passed.
                        this.setFilter((int?)selectCombo.SelectedValue);

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.BUI:// 部位情報設定
                        // Same flow as SHUMOKU: one load, 100 blank rows, a single editable grid,
                        // and code bound to BUI_CD_KBN.
                        this.udtMstBuiNmInf = await DataLoader.GetBuiNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstBuiNmInf != null);

                        if (this.udtMstBuiNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstBuiNmInf.Add(this.makeNewUdtMstBuiNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstBuiNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstBuiNmInf != null);
                        masterGrid.Visibility = (this.udtMstBuiNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Bui;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "BUI_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "BUI_NM";

                        masterGrid.DataSource = (this.udtMstBuiNmInf != null) ? this.udtMstBuiNmInf :
                                                                                new ObservableCollection<UdtMstBuiNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.SHUKEI:// 集計情報設定
                        // Same flow as SHUMOKU with the SHUKEI loader and the two-character mask
                        // also used by SHUMOKU.
                        this.udtMstShukeiNmInf = await DataLoader.GetShukeiNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstShukeiNmInf != null);

                        if (this.udtMstShukeiNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstShukeiNmInf.Add(this.makeNewUdtMstShukeiNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstShukeiNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstShukeiNmInf != null);
                        masterGrid.Visibility = (this.udtMstShukeiNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shukei;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nn";
                        code.Name = "SHUKEI_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "SHUKEI_NM";

                        masterGrid.DataSource = (this.udtMstShukeiNmInf != null) ? this.udtMstShukeiNmInf :
                                                                                   new ObservableCollection<UdtMstShukeiNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.NAIGAI:// 内外情報設定
                        // NAIGAI is the only kind padded to a fixed total instead of by a fixed
                        // count.
                        this.udtMstNaigaiNmInf = await DataLoader.GetNaigaiNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstNaigaiNmInf != null);

                        if (this.udtMstNaigaiNmInf != null)
                        {
                            // The padding brings the grid up to three rows: 1 loaded row gives
                            // addRowCnt 2 and a total of 3. With 3 or more loaded rows the value
                            // is zero or negative and the loop adds nothing.
                            int addRowCnt = 3 - this.udtMstNaigaiNmInf.Count;

                            for (int i = 0; i < addRowCnt; i++)
                            {
                                this.udtMstNaigaiNmInf.Add(this.makeNewUdtMstNaigaiNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstNaigaiNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstNaigaiNmInf != null);
                        masterGrid.Visibility = (this.udtMstNaigaiNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_NaigaiKbn;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "{char:1:1-3}";
                        code.Name = "NAIGAI_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "NAIGAI_NM";

                        masterGrid.DataSource = (this.udtMstNaigaiNmInf != null) ? this.udtMstNaigaiNmInf :
                                                                        new ObservableCollection<UdtMstNaigaiNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.SIAGE_KBN:// 仕上区分
                        // Same flow as SHUMOKU, with code bound to SHIAGE_KBN and meisho to
                        // SHIAGE_KBN_NM.
                        this.udtMstShiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstShiageKbnNmInf != null);

                        if (this.udtMstShiageKbnNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstShiageKbnNmInf.Add(this.makeNewUdtMstShiageKbnNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstShiageKbnNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstShiageKbnNmInf != null);
                        masterGrid.Visibility = (this.udtMstShiageKbnNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageKbn;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "SHIAGE_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "SHIAGE_KBN_NM";

                        masterGrid.DataSource = (this.udtMstShiageKbnNmInf != null) ? this.udtMstShiageKbnNmInf :
                                                                                      new ObservableCollection<UdtMstShiageKbnNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.TYPE:// Type情報設定
                        // The TYPE kind loads through GetHeyaTypeNmInf and binds code to
                        // HEYA_TYPE_CD_KBN.
                        this.udtMstHeyaTypeNmInf = await DataLoader.GetHeyaTypeNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstHeyaTypeNmInf != null);

                        if (this.udtMstHeyaTypeNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstHeyaTypeNmInf.Add(this.makeNewUdtMstHeyaTypeNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstHeyaTypeNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstHeyaTypeNmInf != null);
                        masterGrid.Visibility = (this.udtMstHeyaTypeNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_HeyaType;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "HEYA_TYPE_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "HEYA_TYPE_NM";

                        masterGrid.DataSource = (this.udtMstHeyaTypeNmInf != null) ? this.udtMstHeyaTypeNmInf :
                                                                                     new ObservableCollection<UdtMstHeyaTypeNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.HEYA:// 部屋情報設定
                        // The HEYA kind follows the SHUMOKU flow with the heya loader and the
                        // HEYA_NM_CD_KBN and HEYA_NM names.
                        this.udtMstHeyaNmInf = await DataLoader.GetHeyaNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstHeyaNmInf != null);

                        if (this.udtMstHeyaNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstHeyaNmInf.Add(this.makeNewUdtMstHeyaNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstHeyaNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstHeyaNmInf != null);
                        masterGrid.Visibility = (this.udtMstHeyaNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Heya;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "HEYA_NM_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "HEYA_NM";

                        masterGrid.DataSource = (this.udtMstHeyaNmInf != null) ? this.udtMstHeyaNmInf :
                                                                                 new ObservableCollection<UdtMstHeyaNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.BASHO:// 場所情報設定
                        // The BASHO kind follows the SHUMOKU flow with the basho loader and the
                        // BASHO_NM_CD_KBN and BASHO_NM names.
                        this.udtMstBashoNmInf = await DataLoader.GetBashoNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstBashoNmInf != null);

                        if (this.udtMstBashoNmInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstBashoNmInf.Add(this.makeNewUdtMstBashoNmInf());
                            }
                        }

                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstBashoNmInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstBashoNmInf != null);
                        masterGrid.Visibility = (this.udtMstBashoNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Basho;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        code.Name = "BASHO_NM_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;
                        meisho.Name = "BASHO_NM";

                        masterGrid.DataSource = (this.udtMstBashoNmInf != null) ? this.udtMstBashoNmInf
                                                                                : new ObservableCollection<UdtMstBashoNmInf>();
                        this.setFilter();

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE:
                        // SHIAGE loads only the kamoku list, which masterGrid shows read-only.
                        // Success here depends on that list alone, and no blank rows are added.
                        this.udtMstKamokuNmInf = await DataLoader.GetKamokuNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstKamokuNmInf != null);

                        // referGrid is enabled and shown only when the kamoku list loaded, and it
                        // never allows editing.
                        referGrid.IsEnabled = (this.udtMstKamokuNmInf != null);
                        referGrid.FieldSettings.AllowEdit = false;
                        referGrid.Visibility = (this.udtMstKamokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;

                        // The referGrid fields are re-pointed by name at the shiage properties.
                        // SHIAGE and KIKAKU are the only kinds that rename subCode, subMeishoJodan
                        // and subMeishoGedan.
                        subCode.Name = "SHIAGE_NM_CD_KBN";

                        subMeishoJodan.Name = "SHIAGE_NM_JODAN";
                        // FindResource throws when no resource has this key, and the as-cast
                        // yields null when the resource is not a Style.
                        subMeishoJodan.EditorStyle = this.referGrid.FindResource("ShiageJodanEditor") as Style;

                        subMeishoGedan.Name = "SHIAGE_NM_GEDAN";

                        // referGrid gets an empty list of shiage rows, and nothing in this handler
                        // fills it.
                        referGrid.DataSource = new List<UdtMstShiageNmInf>();

                        // AllowEdit on masterGrid is not touched in this case, so it keeps the
                        // true value set at the start of the switch.
                        masterGrid.IsEnabled = (this.udtMstKamokuNmInf != null);
                        masterGrid.Visibility = (this.udtMstKamokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        // Single selection lets only one kamoku row be selected at a time, unlike
                        // the multi-select used by the editable kinds.
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage;

                        // The code and meisho columns are disabled and skipped by Tab, and the
                        // mask is cleared so the column can show kamoku codes unmasked.
                        code.IsEnabled = false;
                        code.AllowEdit = false;
                        code.IsTabStop = false;
                        ((MaskedTextField)code).Mask = null;
                        code.Name = "KAMOKU_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = false;
                        meisho.AllowEdit = false;
                        meisho.IsTabStop = false;
                        // The label switches to the kamoku name, since masterGrid lists kamoku
                        // rows in this mode.
                        meisho.Label = Display.TXT_KAMOKU_MEISHO;
                        meisho.Name = "KAMOKU_NM";

                        // マスターグリッドの選択行変更中のイベント処理を無視
                        this.masterGridSuspendSelectionChangedEvent = true;

                        // The suppression flag is set before DataSource and setFilter, so any
                        // selection change they raise falls under it. This handler does not clear
                        // it.
                        masterGrid.DataSource = (this.udtMstKamokuNmInf != null) ? this.udtMstKamokuNmInf
                                                                                 : new ObservableCollection<UdtMstKamokuNmInf>();
                        this.setFilter();

                        // The first displayed record is activated and the grid focused only when
                        // at least one kamoku row exists. An empty or null list skips this step.
                        if (this.udtMstKamokuNmInf != null && this.udtMstKamokuNmInf.Any())
                        {
                            masterGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                            masterGrid.Focus();
                        }

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU:
                        // KIKAKU mirrors SHIAGE. It loads only the kamoku list and differs only in
                        // the referGrid field names, the KikakuJodanEditor style and the kikaku
                        // row type.
                        this.udtMstKamokuNmInf = await DataLoader.GetKamokuNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstKamokuNmInf != null);

                        referGrid.IsEnabled = (this.udtMstKamokuNmInf != null);
                        referGrid.FieldSettings.AllowEdit = false;
                        referGrid.Visibility = (this.udtMstKamokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;

                        // subCode is renamed here as in SHIAGE, now pointing at the KIKAKU_CD_KBN
                        // property.
                        subCode.Name = "KIKAKU_CD_KBN";

                        subMeishoJodan.Name = "KIKAKU_NM_JODAN";
                        subMeishoJodan.EditorStyle = this.referGrid.FindResource("KikakuJodanEditor") as Style;

                        subMeishoGedan.Name = "KIKAKU_NM_GEDAN";

                        // referGrid is given an empty list of kikaku rows, and nothing in this
                        // handler fills it.
                        referGrid.DataSource = new List<UdtMstKikakuNmInf>();

                        masterGrid.IsEnabled = (this.udtMstKamokuNmInf != null);
                        masterGrid.Visibility = (this.udtMstKamokuNmInf != null) ? Visibility.Visible : Visibility.Hidden;
                        // Single selection again, so only one kamoku row can be selected at a
                        // time.
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku;

                        code.IsEnabled = false;
                        code.AllowEdit = false;
                        code.IsTabStop = false;
                        ((MaskedTextField)code).Mask = null;
                        code.Name = "KAMOKU_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.IsEnabled = false;
                        meisho.AllowEdit = false;
                        meisho.IsTabStop = false;
                        meisho.Label = Display.TXT_KAMOKU_MEISHO;
                        meisho.Name = "KAMOKU_NM";

                        // マスターグリッドの選択行変更中のイベント処理を無視
                        this.masterGridSuspendSelectionChangedEvent = true;

                        masterGrid.DataSource = (this.udtMstKamokuNmInf != null) ? this.udtMstKamokuNmInf
                                                                                 : new ObservableCollection<UdtMstKamokuNmInf>();
                        this.setFilter();
                        // As in SHIAGE, navigation and focus are skipped when the kamoku list is
                        // null or empty.
                        if (this.udtMstKamokuNmInf != null && this.udtMstKamokuNmInf.Any())
                        {
                            masterGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                            masterGrid.Focus();
                        }

                        break;

                    case FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_GROUP:
                        // SHIAGE_GROUP follows the SHUMOKU flow with the group loader and 100
                        // blank rows from makeNewUdtMstShiageMeishoGrpInf.
                        this.udtMstShiageMeishoGrpInf = await DataLoader.GetShiageGroupNmInf(this.queryBukenBase, masterKetsugoKbn);
                        updCheck = (this.udtMstShiageMeishoGrpInf != null);

                        if (this.udtMstShiageMeishoGrpInf != null)
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                this.udtMstShiageMeishoGrpInf.Add(this.makeNewUdtMstShiageMeishoGrpInf());
                            }
                        }
                        referGrid.Visibility = Visibility.Hidden;
                        selectGrid.Visibility = Visibility.Collapsed;
                        masterGrid.IsEnabled = (this.udtMstShiageMeishoGrpInf != null);
                        masterGrid.FieldSettings.AllowEdit = (this.udtMstShiageMeishoGrpInf != null);
                        masterGrid.Visibility = (this.udtMstShiageMeishoGrpInf != null) ? Visibility.Visible : Visibility.Hidden;
                        masterGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAutoDrag;
                        this.screenCode = ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageGroup;

                        code.IsEnabled = true;
                        code.AllowEdit = true;
                        code.IsTabStop = true;
                        ((MaskedTextField)code).Mask = "nnn";
                        // The code column binds to SHIAGE_NM_GRP_CD_KBN, and meisho is renamed
                        // before its flags are set, which has the same effect as the other cases'
                        // order.
                        code.Name = "SHIAGE_NM_GRP_CD_KBN";

                        hCode.BindingType = BindingType.Unbound;
                        meisho.Name = "SHIAGE_NM_GRP_NM";
                        meisho.IsEnabled = true;
                        meisho.AllowEdit = true;
                        meisho.IsTabStop = true;
                        meisho.Label = Display.TXT_MEISHO;

                        masterGrid.DataSource = (this.udtMstShiageMeishoGrpInf != null) ? this.udtMstShiageMeishoGrpInf :
                                                                                          new ObservableCollection<UdtMstShiageMeishoGrpInf>();
                        this.setFilter();

                        break;

                    // Reached only for an enum value outside the twelve buttons. It loads nothing
                    // and leaves updCheck false.
                    default:
                        break;
                }

                // On failure haitaCode returns to 0. The next switch then skips the save step
                // guarded by haitaCode above zero, and clicking the same button again no longer
                // matches the recorded kind, so that kind can be loaded again. For example, a null
                // from GetBuiNmInf leaves masterGrid hidden and shows EZ999_008.
                if (!updCheck)
                {
                    haitaCode = 0;
                    MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // sender is known to be a KButton here because newMasterType is only set inside
                // that check. The title is updated even when the load failed.
                this.processTitle.Content = (sender as KButton).Content;
            }
        }
    }
}
