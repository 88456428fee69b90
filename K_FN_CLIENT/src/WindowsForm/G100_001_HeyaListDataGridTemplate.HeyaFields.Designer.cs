namespace K_FN_CLIENT.WindowsForm
{
	public sealed partial class G100_001_HeyaListDataGridTemplate : global::GrapeCity.Win.MultiRow.Template
	{

        private void InitializeComponentPart5()
        {
            var ShortcutKeyList55 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary56 = this.typeCdField.ShortcutKeys;
            ShortcutDictionary56.AddRange(ShortcutKeyList55);
            var DropDownButton57 = new global::GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton57).BackColor = global::System.Drawing.Color.White;
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton57).Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            ((global::GrapeCity.Win.MultiRow.InputMan.CollectionBase<global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase>)this.typeCdField.SideButtons).Add(DropDownButton57);
            ((global::GrapeCity.Win.MultiRow.Cell)this.typeCdField).Size = new global::System.Drawing.Size(35, 14);
            this.typeCdField.Spin.AllowSpin = false;
            var CellStyle58 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle58.BackColor = global::System.Drawing.Color.Transparent;
            var Border59 = new global::GrapeCity.Win.MultiRow.Border();
            Border59.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border59.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border59.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border59.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle58.Border = Border59;
            CellStyle58.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            ((global::GrapeCity.Win.MultiRow.Cell)this.typeCdField).Style = CellStyle58;
            ((global::GrapeCity.Win.MultiRow.Cell)this.typeCdField).TabIndex = 4;
            var RegularExpressionValidator60 = new global::GrapeCity.Win.MultiRow.RegularExpressionValidator();
            var ValueProcess61 = new global::GrapeCity.Win.MultiRow.ValueProcess();
            ValueProcess61.DoActionReason = ((GrapeCity.Win.MultiRow.ValidateReasons)((GrapeCity.Win.MultiRow.ValidateReasons.ValueChanged | GrapeCity.Win.MultiRow.ValidateReasons.FormatCompleted)));
            ValueProcess61.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.ToUpper;
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidateAction>)(RegularExpressionValidator60.Actions)).Add(ValueProcess61);
            RegularExpressionValidator60.Expression = @"\s[a-zA-Z0-9]|[a-zA-Z0-9]\s|\s\s|[a-zA-Z0-9]{1,2}";
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidator>)(((global::GrapeCity.Win.MultiRow.Cell)(this.typeCdField)).Validators)).Add(RegularExpressionValidator60);
            this.typeListBindingSource.DataMember = "TypeList";
            this.typeListBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            this.heyaNoField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Deny;
            this.heyaNoField.AllowDeleteToNull = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).DataField = "HEYA_NO";
            this.heyaNoField.DropDown.AllowDrop = false;
            this.heyaNoField.Fields.DecimalPart.MaxDigits = 0;
            this.heyaNoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.heyaNoField.Fields.IntegerPart.MaxDigits = 4;
            this.heyaNoField.Fields.IntegerPart.MinDigits = 1;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.heyaNoField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).Location = new System.Drawing.Point(266, 0);
            this.heyaNoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.HiddenInformation;
            this.heyaNoField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.heyaNoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).Name = "heyaNoField";
            this.heyaNoField.PopUpCalculator.AllowPopUp = false;
            var ShortcutKeyList62 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "SetZero"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.Subtract, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary63 = this.heyaNoField.ShortcutKeys;
            ShortcutDictionary63.AddRange(ShortcutKeyList62);
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).Size = new System.Drawing.Size(34, 14);
            ((global::GrapeCity.Win.MultiRow.InputMan.Spin)(this.heyaNoField.Spin)).AllowSpin = false;
            var CellStyle64 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle64.BackColor = global::System.Drawing.Color.Transparent;
            var Border65 = new global::GrapeCity.Win.MultiRow.Border();
            Border65.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border65.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border65.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border65.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle64.Border = Border65;
            CellStyle64.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            CellStyle64.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).Style = CellStyle64;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNoField).TabIndex = 7;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).DataField = "HEYA_NM";
            this.heyaNmField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).Location = new System.Drawing.Point(300, 0);
            this.heyaNmField.MaxLength = 24;
            this.heyaNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).Name = "heyaNmField";
            var ShortcutKeyList66 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary67 = this.heyaNmField.ShortcutKeys;
            ShortcutDictionary67.AddRange(ShortcutKeyList66);
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).Size = new System.Drawing.Size(130, 14);
            var CellStyle68 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle68.BackColor = global::System.Drawing.Color.Transparent;
            var Border69 = new global::GrapeCity.Win.MultiRow.Border();
            Border69.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border69.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border69.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border69.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle68.Border = Border69;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).Style = CellStyle68;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmField).TabIndex = 8;
            this.heyaNmKbnField.AllowDeleteToNull = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).DataField = "HEYA_NM_CD_KBN";
            this.heyaNmKbnField.Fields.DecimalPart.MaxDigits = 0;
            this.heyaNmKbnField.Fields.IntegerPart.MinDigits = 1;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.heyaNmKbnField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmKbnField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).Location = new System.Drawing.Point(430, 0);
            this.heyaNmKbnField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.HiddenInformation;
            this.heyaNmKbnField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.heyaNmKbnField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).Name = "heyaNmKbnField";
            var ShortcutKeyList70 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "SetZero"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.Subtract, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary71 = this.heyaNmKbnField.ShortcutKeys;
            ShortcutDictionary71.AddRange(ShortcutKeyList70);
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).Size = new System.Drawing.Size(26, 14);
            ((global::GrapeCity.Win.MultiRow.InputMan.Spin)(this.heyaNmKbnField.Spin)).AllowSpin = false;
            var CellStyle72 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle72.BackColor = global::System.Drawing.Color.Transparent;
            var Border73 = new global::GrapeCity.Win.MultiRow.Border();
            Border73.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border73.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border73.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border73.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle72.Border = Border73;
            CellStyle72.Format = "N0";
            CellStyle72.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            CellStyle72.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).Style = CellStyle72;
            ((global::GrapeCity.Win.MultiRow.Cell)this.heyaNmKbnField).TabIndex = 9;
            this.kashoField.AllowDeleteToNull = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).DataField = "KASHO";
            this.kashoField.Fields.DecimalPart.MaxDigits = 0;
            this.kashoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.kashoField.Fields.IntegerPart.MaxDigits = 3;
            this.kashoField.Fields.IntegerPart.MinDigits = 1;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.kashoField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).Location = new System.Drawing.Point(456, 0);
            this.kashoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.HiddenInformation;
            this.kashoField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.kashoField.MinValue = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).Name = "kashoField";
            var ShortcutKeyList74 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "SetZero"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.Subtract, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary75 = this.kashoField.ShortcutKeys;
            ShortcutDictionary75.AddRange(ShortcutKeyList74);
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).Size = new System.Drawing.Size(36, 14);
            ((global::GrapeCity.Win.MultiRow.InputMan.Spin)(this.kashoField.Spin)).AllowSpin = false;
            var CellStyle76 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle76.BackColor = global::System.Drawing.Color.Transparent;
            var Border77 = new global::GrapeCity.Win.MultiRow.Border();
            Border77.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border77.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border77.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border77.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle76.Border = Border77;
            CellStyle76.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            CellStyle76.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).Style = CellStyle76;
            ((global::GrapeCity.Win.MultiRow.Cell)this.kashoField).TabIndex = 10;
            this.gaibuKeijoField.AutoGenerateColumns = false;
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).DataField = "GAIBU_KEIJO_TYPE";
            this.gaibuKeijoField.DataSource = this.gaibuRoomBindingSource;
            this.gaibuKeijoField.DropDown.AutoWidth = true;
            this.gaibuKeijoField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.gaibuKeijoField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gaibuKeijoField.Format = "9";
            this.gaibuKeijoField.HighlightText = true;
            var ListColumn78 = new global::GrapeCity.Win.MultiRow.InputMan.ListColumn();
            ListColumn78.AutoWidth = false;
            ListColumn78.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Value;
            ListColumn78.DataPropertyName = "Code";
            ListColumn78.Header.Text = "ｺｰﾄﾞ";
            ListColumn78.Width = 35;
            ((global::GrapeCity.Win.MultiRow.InputMan.CollectionBase<global::GrapeCity.Win.MultiRow.InputMan.ListColumn>)(this.gaibuKeijoField.ListColumns)).Add(ListColumn78);
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).Location = new System.Drawing.Point(492, 0);
            this.gaibuKeijoField.MaxLength = 2;
            this.gaibuKeijoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).Name = "gaibuKeijoField";
            var ShortcutKeyList79 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary80 = this.gaibuKeijoField.ShortcutKeys;
            ShortcutDictionary80.AddRange(ShortcutKeyList79);
            var DropDownButton81 = new global::GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton81).BackColor = global::System.Drawing.Color.White;
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton81).Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            ((global::GrapeCity.Win.MultiRow.InputMan.CollectionBase<global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase>)this.gaibuKeijoField.SideButtons).Add(DropDownButton81);
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).Size = new System.Drawing.Size(36, 14);
            this.gaibuKeijoField.Spin.AllowSpin = false;
            var CellStyle82 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle82.BackColor = global::System.Drawing.Color.Transparent;
            var Border83 = new global::GrapeCity.Win.MultiRow.Border();
            Border83.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border83.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border83.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border83.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle82.Border = Border83;
            CellStyle82.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            CellStyle82.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).Style = CellStyle82;
            ((global::GrapeCity.Win.MultiRow.Cell)this.gaibuKeijoField).TabIndex = 11;
            var CharFormatValidator84 = new global::GrapeCity.Win.MultiRow.CharFormatValidator();
            var ValueProcess85 = new global::GrapeCity.Win.MultiRow.ValueProcess();
            ValueProcess85.DoActionReason = ((GrapeCity.Win.MultiRow.ValidateReasons)((GrapeCity.Win.MultiRow.ValidateReasons.ValueChanged | GrapeCity.Win.MultiRow.ValidateReasons.FormatCompleted)));
            ValueProcess85.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.ToUpper;
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidateAction>)(CharFormatValidator84.Actions)).Add(ValueProcess85);
            CharFormatValidator84.Format = "9";
            var ValueProcess86 = new global::GrapeCity.Win.MultiRow.ValueProcess();
            ValueProcess86.DoActionReason = ((GrapeCity.Win.MultiRow.ValidateReasons)((GrapeCity.Win.MultiRow.ValidateReasons.ValueChanged | GrapeCity.Win.MultiRow.ValidateReasons.FormatCompleted)));
            ValueProcess86.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.ToUpper;
            var TextLengthValidator87 = new global::GrapeCity.Win.MultiRow.TextLengthValidator();
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidateAction>)(TextLengthValidator87.Actions)).Add(ValueProcess86);
            TextLengthValidator87.LengthUnit = GrapeCity.Win.MultiRow.LengthUnit.Char;
            TextLengthValidator87.MaximumLength = 2;
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidator>)(((global::GrapeCity.Win.MultiRow.Cell)(this.gaibuKeijoField)).Validators)).Add(CharFormatValidator84);
            ((global::System.Collections.ObjectModel.Collection<global::GrapeCity.Win.MultiRow.CellValidator>)(((global::GrapeCity.Win.MultiRow.Cell)(this.gaibuKeijoField)).Validators)).Add(TextLengthValidator87);
            this.gaibuRoomBindingSource.DataMember = "GaibuRoom";
            this.gaibuRoomBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            this.bashoNmKbnField.AllowDeleteToNull = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).DataField = "BASHO_NM_CD_KBN";
            this.bashoNmKbnField.Fields.DecimalPart.MaxDigits = 0;
            this.bashoNmKbnField.Fields.IntegerPart.MaxDigits = 3;
            this.bashoNmKbnField.Fields.IntegerPart.MinDigits = 1;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.bashoNmKbnField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmKbnField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).Location = new System.Drawing.Point(939, 0);
            this.bashoNmKbnField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.HiddenInformation;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).Name = "bashoNmKbnField";
            var ShortcutKeyList88 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "SetZero"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.Subtract, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary89 = this.bashoNmKbnField.ShortcutKeys;
            ShortcutDictionary89.AddRange(ShortcutKeyList88);
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).Size = new System.Drawing.Size(26, 14);
            ((global::GrapeCity.Win.MultiRow.InputMan.Spin)(this.bashoNmKbnField.Spin)).AllowSpin = false;
            var CellStyle90 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle90.BackColor = global::System.Drawing.Color.Transparent;
            var Border91 = new global::GrapeCity.Win.MultiRow.Border();
            Border91.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border91.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border91.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border91.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle90.Border = Border91;
            CellStyle90.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            CellStyle90.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).Style = CellStyle90;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmKbnField).TabIndex = 20;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).DataField = "BASHO_NM";
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.bashoNmField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).Location = new System.Drawing.Point(809, 0);
            this.bashoNmField.MaxLength = 12;
            this.bashoNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).Name = "bashoNmField";
            var ShortcutKeyList92 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary93 = this.bashoNmField.ShortcutKeys;
            ShortcutDictionary93.AddRange(ShortcutKeyList92);
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).Size = new System.Drawing.Size(130, 14);
            var CellStyle94 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle94.BackColor = global::System.Drawing.Color.Transparent;
            var Border95 = new global::GrapeCity.Win.MultiRow.Border();
            Border95.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border95.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border95.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border95.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle94.Border = Border95;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).Style = CellStyle94;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bashoNmField).TabIndex = 19;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).DataField = "BIKO";
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.bikoField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoField.HighlightText = true;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).Location = new System.Drawing.Point(965, 0);
            this.bikoField.MaxLength = 50;
            this.bikoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).Name = "bikoField";
            var ShortcutKeyList96 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary97 = this.bikoField.ShortcutKeys;
            ShortcutDictionary97.AddRange(ShortcutKeyList96);
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).Size = new System.Drawing.Size(90, 14);
            var CellStyle98 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle98.BackColor = global::System.Drawing.Color.Transparent;
            var Border99 = new global::GrapeCity.Win.MultiRow.Border();
            Border99.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border99.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border99.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border99.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle98.Border = Border99;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).Style = CellStyle98;
            ((global::GrapeCity.Win.MultiRow.Cell)this.bikoField).TabIndex = 21;
            this.tantoListBindingSource.DataMember = "TantoList";
            this.tantoListBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            this.tantoshaField.AutoGenerateColumns = false;
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).DataField = "TANTOSHA_NM";
            this.tantoshaField.DataSource = this.tantoListBindingSource;
            this.tantoshaField.DropDown.AutoWidth = true;
            this.tantoshaField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            ((global::GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.tantoshaField)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoshaField.HighlightText = true;
            var ListColumn100 = new global::GrapeCity.Win.MultiRow.InputMan.ListColumn();
            ListColumn100.AutoWidth = true;
            ListColumn100.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Value;
            ListColumn100.DataPropertyName = "Name";
            ListColumn100.Header.Text = "Name";
            ((global::GrapeCity.Win.MultiRow.InputMan.CollectionBase<global::GrapeCity.Win.MultiRow.InputMan.ListColumn>)(this.tantoshaField.ListColumns)).Add(ListColumn100);
            this.tantoshaField.ListHeaderPane.Visible = false;
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).Location = new System.Drawing.Point(1055, 0);
            this.tantoshaField.MaxLength = 20;
            this.tantoshaField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).Name = "tantoshaField";
            var ShortcutKeyList101 = new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(global::System.Windows.Forms.Keys.F2, "ShortcutClear"),
			new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton) 
                        | global::System.Windows.Forms.Keys.Back) | global::System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")};
            global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutDictionary102 = this.tantoshaField.ShortcutKeys;
            ShortcutDictionary102.AddRange(ShortcutKeyList101);
            var DropDownButton103 = new global::GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton103).BackColor = global::System.Drawing.Color.White;
            ((global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase)DropDownButton103).Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            ((global::GrapeCity.Win.MultiRow.InputMan.CollectionBase<global::GrapeCity.Win.MultiRow.InputMan.SideButtonBase>)this.tantoshaField.SideButtons).Add(DropDownButton103);
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).Size = new System.Drawing.Size(46, 14);
            var CellStyle104 = new global::GrapeCity.Win.MultiRow.CellStyle();
            CellStyle104.BackColor = global::System.Drawing.Color.Transparent;
            var Border105 = new global::GrapeCity.Win.MultiRow.Border();
            Border105.Bottom = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            Border105.Left = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border105.Right = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.Black);
            Border105.Top = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Double, global::System.Drawing.Color.LightGray);
            CellStyle104.Border = Border105;
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).Style = CellStyle104;
            ((global::GrapeCity.Win.MultiRow.Cell)this.tantoshaField).TabIndex = 22;


            this.headerDropDownContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem13,
            this.sortToolStripItem14,
            this.toolStripSeparator13,
            this.showAllToolStripItem3,
            this.toolStripSeparator14,
            this.autoFilterToolStripItem2});
            //
            // headerDropDownContextMenu1
            //
            this.headerDropDownContextMenu1.Name = "headerDropDownContextMenu1";
            this.headerDropDownContextMenu1.Size = new System.Drawing.Size(231, 279);
            //
            // sortToolStripItem13
            //
            this.sortToolStripItem13.Name = "sortToolStripItem13";
            this.sortToolStripItem13.Size = new System.Drawing.Size(230, 22);
            //
            // sortToolStripItem14
            //
            this.sortToolStripItem14.Name = "sortToolStripItem14";
            this.sortToolStripItem14.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem14.SortOrder = System.Windows.Forms.SortOrder.Descending;
            //
            // toolStripSeparator13
            //
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(227, 6);
            //
            // showAllToolStripItem3
            //
            this.showAllToolStripItem3.Name = "showAllToolStripItem3";
            this.showAllToolStripItem3.Size = new System.Drawing.Size(230, 22);
            //
            // toolStripSeparator14
            //
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(227, 6);
            //
            // autoFilterToolStripItem2
            //
            this.autoFilterToolStripItem2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem2.Name = "autoFilterToolStripItem2";
            this.autoFilterToolStripItem2.Size = new System.Drawing.Size(190, 194);
            // 
            // G100_001_HeyaListDataGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 56;
            this.Width = 1191;

            this.ShiageKbnFilter.ResumeLayout(false);
			this.BrimenixSFilter.ResumeLayout(false);
			this.BrimenixEFilter.ResumeLayout(false);
			this.TypeFilter.ResumeLayout(false);
			this.HeyaNoFilter.ResumeLayout(false);
			this.HeyaNmFilter.ResumeLayout(false);
			this.HeyaNmKbnFilter.ResumeLayout(false);
			this.KashoFilter.ResumeLayout(false);
			this.GaibuKejoFilter.ResumeLayout(false);
			this.XSunpoFilter.ResumeLayout(false);
			this.YSunpoFilter.ResumeLayout(false);
			this.XZogenFilter.ResumeLayout(false);
			this.YZogenFilter.ResumeLayout(false);
			this.TenjoFilter.ResumeLayout(false);
			this.HabakiFilter.ResumeLayout(false);
			this.BashoNmFilter.ResumeLayout(false);
			this.BashoNmKbnFilter.ResumeLayout(false);
			this.BikoFilter.ResumeLayout(false);
			this.TantoshaFilter.ResumeLayout(false);
            this.SeqFilter.ResumeLayout(false);
            this.UserFilter.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.floorListBindingSource1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.brimenixSField)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.brimenixEField)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.typeCdField)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.typeListBindingSource)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.gaibuKeijoField)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gaibuRoomBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tantoListBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tantoshaField)).EndInit();
            this.headerDropDownContextMenu1.ResumeLayout(false);

        }
    }
}
