/*
 * Sets up read-only yellow name cells and a whole-number order cell limited to 0–999999999.
 */
namespace K_FN_CLIENT.WindowsForm {
    public sealed partial class M010_001_ShiageListGridIkatsuTemplate : GrapeCity.Win.MultiRow.Template {
        
        private void InitializeComponentPart6() {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            this.gcTextBoxCell39.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell39.Size = new System.Drawing.Size(120, 21);
            cellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell39.Style = cellStyle1;
            this.gcTextBoxCell39.TabIndex = 49;
            this.gcTextBoxCell40.DataField = "SHITAJI_KIKAKU_NM21";
            this.gcTextBoxCell40.HighlightText = true;
            this.gcTextBoxCell40.Location = new System.Drawing.Point(0, 1029);
            this.gcTextBoxCell40.Name = "gcTextBoxCell40";
            this.gcTextBoxCell40.ReadOnly = true;
            this.gcTextBoxCell40.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell40.Size = new System.Drawing.Size(120, 21);
            cellStyle2.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell40.Style = cellStyle2;
            this.gcTextBoxCell40.TabIndex = 50;
            this.gcTextBoxCell41.DataField = "SHITAJI_SHIAGE_NM22";
            this.gcTextBoxCell41.HighlightText = true;
            this.gcTextBoxCell41.Location = new System.Drawing.Point(0, 1050);
            this.gcTextBoxCell41.Name = "gcTextBoxCell41";
            this.gcTextBoxCell41.ReadOnly = true;
            this.gcTextBoxCell41.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell41.Size = new System.Drawing.Size(120, 21);
            cellStyle3.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell41.Style = cellStyle3;
            this.gcTextBoxCell41.TabIndex = 51;
            this.gcTextBoxCell42.DataField = "SHITAJI_KIKAKU_NM22";
            this.gcTextBoxCell42.HighlightText = true;
            this.gcTextBoxCell42.Location = new System.Drawing.Point(0, 1071);
            this.gcTextBoxCell42.Name = "gcTextBoxCell42";
            this.gcTextBoxCell42.ReadOnly = true;
            this.gcTextBoxCell42.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell42.Size = new System.Drawing.Size(120, 21);
            cellStyle4.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell42.Style = cellStyle4;
            this.gcTextBoxCell42.TabIndex = 52;
            this.gcTextBoxCell43.DataField = "SHITAJI_SHIAGE_NM23";
            this.gcTextBoxCell43.HighlightText = true;
            this.gcTextBoxCell43.Location = new System.Drawing.Point(0, 1092);
            this.gcTextBoxCell43.Name = "gcTextBoxCell43";
            this.gcTextBoxCell43.ReadOnly = true;
            this.gcTextBoxCell43.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell43.Size = new System.Drawing.Size(120, 21);
            cellStyle5.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell43.Style = cellStyle5;
            this.gcTextBoxCell43.TabIndex = 53;
            this.gcTextBoxCell44.DataField = "SHITAJI_KIKAKU_NM23";
            this.gcTextBoxCell44.HighlightText = true;
            this.gcTextBoxCell44.Location = new System.Drawing.Point(0, 1113);
            this.gcTextBoxCell44.Name = "gcTextBoxCell44";
            this.gcTextBoxCell44.ReadOnly = true;
            this.gcTextBoxCell44.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell44.Size = new System.Drawing.Size(120, 21);
            cellStyle6.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell44.Style = cellStyle6;
            this.gcTextBoxCell44.TabIndex = 54;
            this.gcTextBoxCell45.DataField = "SHITAJI_SHIAGE_NM24";
            this.gcTextBoxCell45.HighlightText = true;
            this.gcTextBoxCell45.Location = new System.Drawing.Point(0, 1134);
            this.gcTextBoxCell45.Name = "gcTextBoxCell45";
            this.gcTextBoxCell45.ReadOnly = true;
            this.gcTextBoxCell45.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell45.Size = new System.Drawing.Size(120, 21);
            cellStyle7.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell45.Style = cellStyle7;
            this.gcTextBoxCell45.TabIndex = 55;
            this.gcTextBoxCell46.DataField = "SHITAJI_KIKAKU_NM24";
            this.gcTextBoxCell46.HighlightText = true;
            this.gcTextBoxCell46.Location = new System.Drawing.Point(0, 1155);
            this.gcTextBoxCell46.Name = "gcTextBoxCell46";
            this.gcTextBoxCell46.ReadOnly = true;
            this.gcTextBoxCell46.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell46.Size = new System.Drawing.Size(120, 21);
            cellStyle8.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell46.Style = cellStyle8;
            this.gcTextBoxCell46.TabIndex = 56;
            this.gcTextBoxCell47.DataField = "SHITAJI_SHIAGE_NM25";
            this.gcTextBoxCell47.HighlightText = true;
            this.gcTextBoxCell47.Location = new System.Drawing.Point(0, 1176);
            this.gcTextBoxCell47.Name = "gcTextBoxCell47";
            this.gcTextBoxCell47.ReadOnly = true;
            this.gcTextBoxCell47.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell47.Size = new System.Drawing.Size(120, 21);
            cellStyle9.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell47.Style = cellStyle9;
            this.gcTextBoxCell47.TabIndex = 57;
            this.gcTextBoxCell48.DataField = "SHITAJI_KIKAKU_NM25";
            this.gcTextBoxCell48.HighlightText = true;
            this.gcTextBoxCell48.Location = new System.Drawing.Point(0, 1197);
            this.gcTextBoxCell48.Name = "gcTextBoxCell48";
            this.gcTextBoxCell48.ReadOnly = true;
            this.gcTextBoxCell48.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell48.Size = new System.Drawing.Size(120, 21);
            cellStyle10.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell48.Style = cellStyle10;
            this.gcTextBoxCell48.TabIndex = 58;
            this.gcTextBoxCell49.DataField = "SHITAJI_SHIAGE_NM26";
            this.gcTextBoxCell49.HighlightText = true;
            this.gcTextBoxCell49.Location = new System.Drawing.Point(0, 1218);
            this.gcTextBoxCell49.Name = "gcTextBoxCell49";
            this.gcTextBoxCell49.ReadOnly = true;
            this.gcTextBoxCell49.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell49.Size = new System.Drawing.Size(120, 21);
            cellStyle11.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell49.Style = cellStyle11;
            this.gcTextBoxCell49.TabIndex = 59;
            this.gcTextBoxCell50.DataField = "SHITAJI_KIKAKU_NM26";
            this.gcTextBoxCell50.HighlightText = true;
            this.gcTextBoxCell50.Location = new System.Drawing.Point(0, 1239);
            this.gcTextBoxCell50.Name = "gcTextBoxCell50";
            this.gcTextBoxCell50.ReadOnly = true;
            this.gcTextBoxCell50.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell50.Size = new System.Drawing.Size(120, 21);
            cellStyle12.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell50.Style = cellStyle12;
            this.gcTextBoxCell50.TabIndex = 60;
            this.gcTextBoxCell51.DataField = "SHITAJI_SHIAGE_NM27";
            this.gcTextBoxCell51.HighlightText = true;
            this.gcTextBoxCell51.Location = new System.Drawing.Point(0, 1260);
            this.gcTextBoxCell51.Name = "gcTextBoxCell51";
            this.gcTextBoxCell51.ReadOnly = true;
            this.gcTextBoxCell51.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell51.Size = new System.Drawing.Size(120, 21);
            cellStyle13.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell51.Style = cellStyle13;
            this.gcTextBoxCell51.TabIndex = 61;
            this.gcTextBoxCell52.DataField = "SHITAJI_KIKAKU_NM27";
            this.gcTextBoxCell52.HighlightText = true;
            this.gcTextBoxCell52.Location = new System.Drawing.Point(0, 1281);
            this.gcTextBoxCell52.Name = "gcTextBoxCell52";
            this.gcTextBoxCell52.ReadOnly = true;
            this.gcTextBoxCell52.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell52.Size = new System.Drawing.Size(120, 21);
            cellStyle14.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell52.Style = cellStyle14;
            this.gcTextBoxCell52.TabIndex = 62;
            this.gcTextBoxCell53.DataField = "SHITAJI_SHIAGE_NM28";
            this.gcTextBoxCell53.HighlightText = true;
            this.gcTextBoxCell53.Location = new System.Drawing.Point(0, 1302);
            this.gcTextBoxCell53.Name = "gcTextBoxCell53";
            this.gcTextBoxCell53.ReadOnly = true;
            this.gcTextBoxCell53.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell53.Size = new System.Drawing.Size(120, 21);
            cellStyle15.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell53.Style = cellStyle15;
            this.gcTextBoxCell53.TabIndex = 63;
            this.gcTextBoxCell54.DataField = "SHITAJI_KIKAKU_NM28";
            this.gcTextBoxCell54.HighlightText = true;
            this.gcTextBoxCell54.Location = new System.Drawing.Point(0, 1323);
            this.gcTextBoxCell54.Name = "gcTextBoxCell54";
            this.gcTextBoxCell54.ReadOnly = true;
            this.gcTextBoxCell54.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell54.Size = new System.Drawing.Size(120, 21);
            cellStyle16.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell54.Style = cellStyle16;
            this.gcTextBoxCell54.TabIndex = 64;
            this.gcTextBoxCell55.DataField = "SHITAJI_SHIAGE_NM29";
            this.gcTextBoxCell55.HighlightText = true;
            this.gcTextBoxCell55.Location = new System.Drawing.Point(0, 1344);
            this.gcTextBoxCell55.Name = "gcTextBoxCell55";
            this.gcTextBoxCell55.ReadOnly = true;
            this.gcTextBoxCell55.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell55.Size = new System.Drawing.Size(120, 21);
            cellStyle17.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell55.Style = cellStyle17;
            this.gcTextBoxCell55.TabIndex = 65;
            this.gcTextBoxCell56.DataField = "SHITAJI_KIKAKU_NM29";
            this.gcTextBoxCell56.HighlightText = true;
            this.gcTextBoxCell56.Location = new System.Drawing.Point(0, 1365);
            this.gcTextBoxCell56.Name = "gcTextBoxCell56";
            this.gcTextBoxCell56.ReadOnly = true;
            this.gcTextBoxCell56.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell56.Size = new System.Drawing.Size(120, 21);
            cellStyle18.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell56.Style = cellStyle18;
            this.gcTextBoxCell56.TabIndex = 66;
            this.gcTextBoxCell57.DataField = "SHITAJI_SHIAGE_NM30";
            this.gcTextBoxCell57.HighlightText = true;
            this.gcTextBoxCell57.Location = new System.Drawing.Point(0, 1386);
            this.gcTextBoxCell57.Name = "gcTextBoxCell57";
            this.gcTextBoxCell57.ReadOnly = true;
            this.gcTextBoxCell57.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell57.Size = new System.Drawing.Size(120, 21);
            cellStyle19.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell57.Style = cellStyle19;
            this.gcTextBoxCell57.TabIndex = 67;
            this.gcTextBoxCell58.DataField = "SHITAJI_KIKAKU_NM30";
            this.gcTextBoxCell58.HighlightText = true;
            this.gcTextBoxCell58.Location = new System.Drawing.Point(0, 1407);
            this.gcTextBoxCell58.Name = "gcTextBoxCell58";
            this.gcTextBoxCell58.ReadOnly = true;
            this.gcTextBoxCell58.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell58.Size = new System.Drawing.Size(120, 21);
            cellStyle20.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell58.Style = cellStyle20;
            this.gcTextBoxCell58.TabIndex = 68;
            this.gcTextBoxCell59.DataField = "SHITAJI_SHIAGE_NM31";
            this.gcTextBoxCell59.HighlightText = true;
            this.gcTextBoxCell59.Location = new System.Drawing.Point(0, 1428);
            this.gcTextBoxCell59.Name = "gcTextBoxCell59";
            this.gcTextBoxCell59.ReadOnly = true;
            this.gcTextBoxCell59.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell59.Size = new System.Drawing.Size(120, 21);
            cellStyle21.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell59.Style = cellStyle21;
            this.gcTextBoxCell59.TabIndex = 69;
            this.gcTextBoxCell60.DataField = "SHITAJI_KIKAKU_NM31";
            this.gcTextBoxCell60.HighlightText = true;
            this.gcTextBoxCell60.Location = new System.Drawing.Point(0, 1449);
            this.gcTextBoxCell60.Name = "gcTextBoxCell60";
            this.gcTextBoxCell60.ReadOnly = true;
            this.gcTextBoxCell60.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell60.Size = new System.Drawing.Size(120, 21);
            cellStyle22.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell60.Style = cellStyle22;
            this.gcTextBoxCell60.TabIndex = 70;
            this.gcTextBoxCell61.DataField = "SHITAJI_SHIAGE_NM32";
            this.gcTextBoxCell61.HighlightText = true;
            this.gcTextBoxCell61.Location = new System.Drawing.Point(0, 1470);
            this.gcTextBoxCell61.Name = "gcTextBoxCell61";
            this.gcTextBoxCell61.ReadOnly = true;
            this.gcTextBoxCell61.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell61.Size = new System.Drawing.Size(120, 21);
            cellStyle23.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell61.Style = cellStyle23;
            this.gcTextBoxCell61.TabIndex = 71;
            this.gcTextBoxCell62.DataField = "SHITAJI_KIKAKU_NM32";
            this.gcTextBoxCell62.HighlightText = true;
            this.gcTextBoxCell62.Location = new System.Drawing.Point(0, 1491);
            this.gcTextBoxCell62.Name = "gcTextBoxCell62";
            this.gcTextBoxCell62.ReadOnly = true;
            this.gcTextBoxCell62.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell62.Size = new System.Drawing.Size(120, 21);
            cellStyle24.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell62.Style = cellStyle24;
            this.gcTextBoxCell62.TabIndex = 72;
            this.gcTextBoxCell63.DataField = "SHITAJI_SHIAGE_NM33";
            this.gcTextBoxCell63.HighlightText = true;
            this.gcTextBoxCell63.Location = new System.Drawing.Point(0, 1512);
            this.gcTextBoxCell63.Name = "gcTextBoxCell63";
            this.gcTextBoxCell63.ReadOnly = true;
            this.gcTextBoxCell63.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell63.Size = new System.Drawing.Size(120, 21);
            cellStyle25.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell63.Style = cellStyle25;
            this.gcTextBoxCell63.TabIndex = 73;
            this.gcTextBoxCell64.DataField = "SHITAJI_KIKAKU_NM33";
            this.gcTextBoxCell64.HighlightText = true;
            this.gcTextBoxCell64.Location = new System.Drawing.Point(0, 1533);
            this.gcTextBoxCell64.Name = "gcTextBoxCell64";
            this.gcTextBoxCell64.ReadOnly = true;
            this.gcTextBoxCell64.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell64.Size = new System.Drawing.Size(120, 21);
            cellStyle26.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell64.Style = cellStyle26;
            this.gcTextBoxCell64.TabIndex = 74;
            this.gcTextBoxCell65.DataField = "SHITAJI_SHIAGE_NM34";
            this.gcTextBoxCell65.HighlightText = true;
            this.gcTextBoxCell65.Location = new System.Drawing.Point(0, 1554);
            this.gcTextBoxCell65.Name = "gcTextBoxCell65";
            this.gcTextBoxCell65.ReadOnly = true;
            this.gcTextBoxCell65.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell65.Size = new System.Drawing.Size(120, 21);
            cellStyle27.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell65.Style = cellStyle27;
            this.gcTextBoxCell65.TabIndex = 75;
            this.gcTextBoxCell66.DataField = "SHITAJI_KIKAKU_NM34";
            this.gcTextBoxCell66.HighlightText = true;
            this.gcTextBoxCell66.Location = new System.Drawing.Point(0, 1575);
            this.gcTextBoxCell66.Name = "gcTextBoxCell66";
            this.gcTextBoxCell66.ReadOnly = true;
            this.gcTextBoxCell66.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell66.Size = new System.Drawing.Size(120, 21);
            cellStyle28.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell66.Style = cellStyle28;
            this.gcTextBoxCell66.TabIndex = 76;
            this.gcTextBoxCell67.DataField = "SHITAJI_SHIAGE_NM35";
            this.gcTextBoxCell67.HighlightText = true;
            this.gcTextBoxCell67.Location = new System.Drawing.Point(0, 1596);
            this.gcTextBoxCell67.Name = "gcTextBoxCell67";
            this.gcTextBoxCell67.ReadOnly = true;
            this.gcTextBoxCell67.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell67.Size = new System.Drawing.Size(120, 21);
            cellStyle29.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell67.Style = cellStyle29;
            this.gcTextBoxCell67.TabIndex = 77;
            this.gcTextBoxCell68.DataField = "SHITAJI_KIKAKU_NM35";
            this.gcTextBoxCell68.HighlightText = true;
            this.gcTextBoxCell68.Location = new System.Drawing.Point(0, 1617);
            this.gcTextBoxCell68.Name = "gcTextBoxCell68";
            this.gcTextBoxCell68.ReadOnly = true;
            this.gcTextBoxCell68.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell68.Size = new System.Drawing.Size(120, 21);
            cellStyle30.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell68.Style = cellStyle30;
            this.gcTextBoxCell68.TabIndex = 78;
            this.gcTextBoxCell69.DataField = "SHITAJI_SHIAGE_NM36";
            this.gcTextBoxCell69.HighlightText = true;
            this.gcTextBoxCell69.Location = new System.Drawing.Point(0, 1638);
            this.gcTextBoxCell69.Name = "gcTextBoxCell69";
            this.gcTextBoxCell69.ReadOnly = true;
            this.gcTextBoxCell69.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell69.Size = new System.Drawing.Size(120, 21);
            cellStyle31.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell69.Style = cellStyle31;
            this.gcTextBoxCell69.TabIndex = 79;
            this.gcTextBoxCell70.DataField = "SHITAJI_KIKAKU_NM36";
            this.gcTextBoxCell70.HighlightText = true;
            this.gcTextBoxCell70.Location = new System.Drawing.Point(0, 1659);
            this.gcTextBoxCell70.Name = "gcTextBoxCell70";
            this.gcTextBoxCell70.ReadOnly = true;
            this.gcTextBoxCell70.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell70.Size = new System.Drawing.Size(120, 21);
            cellStyle32.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell70.Style = cellStyle32;
            this.gcTextBoxCell70.TabIndex = 80;
            this.gcTextBoxCell71.DataField = "SHITAJI_SHIAGE_NM37";
            this.gcTextBoxCell71.HighlightText = true;
            this.gcTextBoxCell71.Location = new System.Drawing.Point(0, 1680);
            this.gcTextBoxCell71.Name = "gcTextBoxCell71";
            this.gcTextBoxCell71.ReadOnly = true;
            this.gcTextBoxCell71.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell71.Size = new System.Drawing.Size(120, 21);
            cellStyle33.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell71.Style = cellStyle33;
            this.gcTextBoxCell71.TabIndex = 81;
            this.gcTextBoxCell72.DataField = "SHITAJI_KIKAKU_NM37";
            this.gcTextBoxCell72.HighlightText = true;
            this.gcTextBoxCell72.Location = new System.Drawing.Point(0, 1701);
            this.gcTextBoxCell72.Name = "gcTextBoxCell72";
            this.gcTextBoxCell72.ReadOnly = true;
            this.gcTextBoxCell72.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell72.Size = new System.Drawing.Size(120, 21);
            cellStyle34.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell72.Style = cellStyle34;
            this.gcTextBoxCell72.TabIndex = 82;
            this.gcTextBoxCell73.DataField = "SHITAJI_SHIAGE_NM38";
            this.gcTextBoxCell73.HighlightText = true;
            this.gcTextBoxCell73.Location = new System.Drawing.Point(0, 1722);
            this.gcTextBoxCell73.Name = "gcTextBoxCell73";
            this.gcTextBoxCell73.ReadOnly = true;
            this.gcTextBoxCell73.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell73.Size = new System.Drawing.Size(120, 21);
            cellStyle35.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell73.Style = cellStyle35;
            this.gcTextBoxCell73.TabIndex = 83;
            this.gcTextBoxCell74.DataField = "SHITAJI_KIKAKU_NM38";
            this.gcTextBoxCell74.HighlightText = true;
            this.gcTextBoxCell74.Location = new System.Drawing.Point(0, 1743);
            this.gcTextBoxCell74.Name = "gcTextBoxCell74";
            this.gcTextBoxCell74.ReadOnly = true;
            this.gcTextBoxCell74.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell74.Size = new System.Drawing.Size(120, 21);
            cellStyle36.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell74.Style = cellStyle36;
            this.gcTextBoxCell74.TabIndex = 84;
            this.ShitajiShiageCell39.DataField = "SHITAJI_SHIAGE_NM39";
            this.ShitajiShiageCell39.HighlightText = true;
            this.ShitajiShiageCell39.Location = new System.Drawing.Point(0, 1764);
            this.ShitajiShiageCell39.Name = "ShitajiShiageCell39";
            this.ShitajiShiageCell39.ReadOnly = true;
            this.ShitajiShiageCell39.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.ShitajiShiageCell39.Size = new System.Drawing.Size(120, 21);
            cellStyle37.BackColor = System.Drawing.Color.LightYellow;
            this.ShitajiShiageCell39.Style = cellStyle37;
            this.ShitajiShiageCell39.TabIndex = 85;
            this.ShitajiKikakuCell39.DataField = "SHITAJI_KIKAKU_NM39";
            this.ShitajiKikakuCell39.HighlightText = true;
            this.ShitajiKikakuCell39.Location = new System.Drawing.Point(0, 1785);
            this.ShitajiKikakuCell39.Name = "ShitajiKikakuCell39";
            this.ShitajiKikakuCell39.ReadOnly = true;
            this.ShitajiKikakuCell39.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.ShitajiKikakuCell39.Size = new System.Drawing.Size(120, 21);
            cellStyle38.BackColor = System.Drawing.Color.LightYellow;
            this.ShitajiKikakuCell39.Style = cellStyle38;
            this.ShitajiKikakuCell39.TabIndex = 86;
            this.OutPutOrderCell.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Cut;
            this.OutPutOrderCell.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Enabled;
            this.OutPutOrderCell.DataField = "OUTPUT_JUN";
            this.OutPutOrderCell.Fields.DecimalPart.MaxDigits = 0;
            this.OutPutOrderCell.Fields.IntegerPart.GroupSeparator = '\0';
            this.OutPutOrderCell.Fields.IntegerPart.MaxDigits = 9;
            this.OutPutOrderCell.Fields.IntegerPart.MinDigits = 1;
            this.OutPutOrderCell.HighlightText = true;
            this.OutPutOrderCell.Location = new System.Drawing.Point(0, 42);
            this.OutPutOrderCell.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.UserConstrained;
            this.OutPutOrderCell.MaxValue = new decimal(new int[] {
                        999999999,
                        0,
                        0,
                        0});
            this.OutPutOrderCell.MinValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.OutPutOrderCell.Name = "OutPutOrderCell";
            this.OutPutOrderCell.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
                        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.OutPutOrderCell.Size = new System.Drawing.Size(120, 21);
            this.OutPutOrderCell.Spin.AllowSpin = false;
            cellStyle39.BackColor = System.Drawing.Color.Transparent;
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle39.Border = border1;
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.OutPutOrderCell.Style = cellStyle39;
            this.OutPutOrderCell.TabIndex = 3;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
                        this.columnHeaderSection1});
            this.Height = 1848;
            this.LayoutMode = GrapeCity.Win.MultiRow.LayoutMode.LeftToRight;
            this.Width = 220;
            ((System.ComponentModel.ISupportInitialize)(this.TaniCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TanibindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuibetsuShukeiBndingSource)).EndInit();

        }
    }
}
