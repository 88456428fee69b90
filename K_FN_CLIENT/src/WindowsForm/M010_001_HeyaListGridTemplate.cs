/*
 * Builds a MultiRow grid template with one header row of five captions over one data row of five
 * cells, each pair placed at the same x offset (0, 31, 69, 233, 269) across 390 pixels. The data
 * cells bind through DataField to BRIMENIX_CD, HEYA_NO, HEYA_NM, KASHO and SU[1]. The constructor
 * creates everything through InitializeComponent, and Dispose releases the container that owns the
 * binding source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.ViewModel;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 
    /// 部屋数確認 グリッドテンプレート
    /// 
    /// </summary>

    [ToolboxItem(true)]
    public sealed class M010_001_HeyaListGridTemplate : GrapeCity.Win.MultiRow.Template
    {

        /// <summary>
        /// 部屋数確認 グリッドテンプレート コンストラクタ
        /// </summary>

        public M010_001_HeyaListGridTemplate()
        {

            // The public cell fields stay null until this call has run.
            InitializeComponent();

        }

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed objects such as the binding source are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.brimenixHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNoCell = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.HeyaCell = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KashoCell = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.HeyaListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Su1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.BrimenixCdCell = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeyaListBindingSource)).BeginInit();
            this.Row.Cells.Add(this.BrimenixCdCell);
            this.Row.Cells.Add(this.HeyaNoCell);
            this.Row.Cells.Add(this.HeyaCell);
            this.Row.Cells.Add(this.KashoCell);
            this.Row.Cells.Add(this.Su1);
            this.Row.Height = 14;
            this.Row.Width = 390;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.brimenixHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Height = 14;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 390;
            // 
            // brimenixHeaderCell
            // 
            this.brimenixHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixHeaderCell.Location = new System.Drawing.Point(0, 0);
            this.brimenixHeaderCell.Name = "brimenixHeaderCell";
            this.brimenixHeaderCell.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.brimenixHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.brimenixHeaderCell.Size = new System.Drawing.Size(31, 14);
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            this.brimenixHeaderCell.Style = cellStyle1;
            this.brimenixHeaderCell.TabIndex = 3;
            this.brimenixHeaderCell.Value = "階";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(31, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell4.Size = new System.Drawing.Size(38, 14);
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            this.columnHeaderCell4.Style = cellStyle2;
            this.columnHeaderCell4.TabIndex = 8;
            this.columnHeaderCell4.Value = "No.";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(69, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell5.Size = new System.Drawing.Size(164, 14);
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            this.columnHeaderCell5.Style = cellStyle3;
            this.columnHeaderCell5.TabIndex = 9;
            this.columnHeaderCell5.Value = "部屋名称";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(233, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell6.Size = new System.Drawing.Size(36, 14);
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            this.columnHeaderCell6.Style = cellStyle4;
            this.columnHeaderCell6.TabIndex = 10;
            this.columnHeaderCell6.Value = "個所";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(269, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell1.Size = new System.Drawing.Size(121, 14);
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            this.columnHeaderCell1.Style = cellStyle5;
            this.columnHeaderCell1.TabIndex = 11;
            // 
            // HeyaNoCell
            // 
            this.HeyaNoCell.AllowDeleteToNull = true;
            this.HeyaNoCell.DataField = "HEYA_NO";
            this.HeyaNoCell.DropDown.AllowDrop = false;
            this.HeyaNoCell.Fields.DecimalPart.MaxDigits = 0;
            this.HeyaNoCell.Fields.IntegerPart.GroupSeparator = '\0';
            this.HeyaNoCell.Fields.IntegerPart.MaxDigits = 4;
            this.HeyaNoCell.Fields.IntegerPart.MinDigits = 1;
            this.HeyaNoCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HeyaNoCell.HighlightText = true;
            this.HeyaNoCell.Location = new System.Drawing.Point(31, 0);
            this.HeyaNoCell.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Clip;
            this.HeyaNoCell.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.HeyaNoCell.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeyaNoCell.Name = "HeyaNoCell";
            this.HeyaNoCell.PopUpCalculator.AllowPopUp = false;
            this.HeyaNoCell.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.Subtract), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.OemMinus), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.HeyaNoCell.Size = new System.Drawing.Size(38, 14);
            this.HeyaNoCell.Spin.AllowSpin = false;
            cellStyle6.BackColor = System.Drawing.Color.Transparent;
            cellStyle6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.HeyaNoCell.Style = cellStyle6;
            this.HeyaNoCell.TabIndex = 9;
            // 
            // HeyaCell
            // 
            this.HeyaCell.DataField = "HEYA_NM";
            this.HeyaCell.HighlightText = true;
            this.HeyaCell.Location = new System.Drawing.Point(69, 0);
            this.HeyaCell.MaxLength = 24;
            this.HeyaCell.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.HeyaCell.Name = "HeyaCell";
            this.HeyaCell.Size = new System.Drawing.Size(164, 14);
            cellStyle7.BackColor = System.Drawing.Color.Transparent;
            this.HeyaCell.Style = cellStyle7;
            this.HeyaCell.TabIndex = 10;
            // 
            // KashoCell
            // 
            this.KashoCell.AllowDeleteToNull = true;
            this.KashoCell.DataField = "KASHO";
            this.KashoCell.DropDown.AllowDrop = false;
            this.KashoCell.Fields.DecimalPart.MaxDigits = 0;
            this.KashoCell.Fields.IntegerPart.MaxDigits = 10;
            this.KashoCell.Fields.IntegerPart.MinDigits = 1;
            this.KashoCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KashoCell.HighlightText = true;
            this.KashoCell.Location = new System.Drawing.Point(233, -1);
            this.KashoCell.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Clip;
            this.KashoCell.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.KashoCell.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KashoCell.Name = "KashoCell";
            this.KashoCell.PopUpCalculator.AllowPopUp = false;
            this.KashoCell.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.Subtract), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.OemMinus), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.KashoCell.Size = new System.Drawing.Size(36, 15);
            this.KashoCell.Spin.AllowSpin = false;
            cellStyle8.BackColor = System.Drawing.Color.Transparent;
            cellStyle8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.KashoCell.Style = cellStyle8;
            this.KashoCell.TabIndex = 11;
            // 
            // HeyaListBindingSource
            // 
            this.HeyaListBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmBuibetsuShukei);
            // 
            // Su1
            // 
            this.Su1.AllowDeleteToNull = true;
            this.Su1.DataField = "SU[1]";
            this.Su1.DropDown.AllowDrop = false;
            this.Su1.Fields.DecimalPart.MaxDigits = 2;
            this.Su1.Fields.IntegerPart.MaxDigits = 28;
            this.Su1.Fields.IntegerPart.MinDigits = 1;
            this.Su1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Su1.HighlightText = true;
            this.Su1.Location = new System.Drawing.Point(269, 0);
            this.Su1.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Clip;
            this.Su1.Name = "Su1";
            this.Su1.PopUpCalculator.AllowPopUp = false;
            this.Su1.ReadOnly = true;
            this.Su1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.Subtract), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.OemMinus), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.Su1.Size = new System.Drawing.Size(121, 14);
            this.Su1.Spin.AllowSpin = false;
            cellStyle9.BackColor = System.Drawing.Color.Transparent;
            cellStyle9.Format = "";
            cellStyle9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.Su1.Style = cellStyle9;
            this.Su1.TabIndex = 12;
            // 
            // BrimenixCdCell
            // 
            this.BrimenixCdCell.DataField = "BRIMENIX_CD";
            this.BrimenixCdCell.HighlightText = true;
            this.BrimenixCdCell.Location = new System.Drawing.Point(0, 0);
            this.BrimenixCdCell.Name = "BrimenixCdCell";
            this.BrimenixCdCell.ReadOnly = true;
            this.BrimenixCdCell.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.F2), "ShortcutClear")});
            this.BrimenixCdCell.Size = new System.Drawing.Size(31, 14);
            cellStyle10.BackColor = System.Drawing.Color.Transparent;
            cellStyle10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.BrimenixCdCell.Style = cellStyle10;
            this.BrimenixCdCell.TabIndex = 3;
            // 
            // M010_001_HeyaListGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 28;
            this.Width = 390;
            ((System.ComponentModel.ISupportInitialize)(this.HeyaListBindingSource)).EndInit();

        }

        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        /// <summary>
        /// Whole numbers 0–9999 only; MaxMinBehavior.Clip clips out-of-range input instead of
        /// rejecting it.
        /// </summary>
        public GrapeCity.Win.MultiRow.InputMan.GcNumberCell HeyaNoCell;
        public GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell HeyaCell;
        /// <summary>
        /// Same range as HeyaNoCell, but placed at y −1 with height 15, one pixel taller than the
        /// 14-pixel row.
        /// </summary>
        public GrapeCity.Win.MultiRow.InputMan.GcNumberCell KashoCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        /// <summary>
        /// Typed to VmBuibetsuShukei, but this template never assigns it to a cell.
        /// </summary>
        private System.Windows.Forms.BindingSource HeyaListBindingSource;
        public GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        /// <summary>
        /// Read-only, two decimal places, with no MaxValue or MinValue set here.
        /// </summary>
        public GrapeCity.Win.MultiRow.InputMan.GcNumberCell Su1;
        public GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell BrimenixCdCell;
        internal GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixHeaderCell;
    }

}
