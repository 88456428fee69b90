/*
 * Lays out a column of read-only text cells with F2 as a clear shortcut, bound in pairs to the
 * SHIAGE and KIKAKU fields of entries 21 to 37, alternating white and light-red backgrounds.
 */
namespace K_FN_CLIENT.WindowsForm
{
    using System.Drawing;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;

    /// <summary>
    /// M010_001_ShiageListGridTemplate の概要の説明です。 
    /// </summary>
    public sealed partial class M010_001_ShiageListGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        #region 部材値建値書換
        /// <summary>
        /// Cell N gets TabIndex N+10, and each Y position steps by 21, the cell height, so cells
        /// touch without overlapping.
        /// </summary>
        private void InitializeComponentPart6()
        {
			GrapeCity.Win.MultiRow.CellStyle cellStyle252 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle253 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle254 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle255 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle256 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle257 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle258 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle259 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle260 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle261 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle262 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle263 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle264 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle265 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle266 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle267 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle268 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle269 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle270 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle271 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle272 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle273 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle274 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle275 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle276 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle277 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle278 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle279 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle280 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle281 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle282 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle283 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle284 = new GrapeCity.Win.MultiRow.CellStyle();
			this.gcTextBoxCell39.Size = new System.Drawing.Size(120, 21);
			cellStyle252.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell39.Style = cellStyle252;
			this.gcTextBoxCell39.TabIndex = 49;
			this.gcTextBoxCell40.DataField = "SHITAJI_KIKAKU_NM21";
			this.gcTextBoxCell40.HighlightText = true;
			this.gcTextBoxCell40.Location = new System.Drawing.Point(0, 1029);
			this.gcTextBoxCell40.Name = "gcTextBoxCell40";
			this.gcTextBoxCell40.ReadOnly = true;
			this.gcTextBoxCell40.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell40.Size = new System.Drawing.Size(120, 21);
			cellStyle253.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell40.Style = cellStyle253;
			this.gcTextBoxCell40.TabIndex = 50;
			this.gcTextBoxCell41.DataField = "SHITAJI_SHIAGE_NM22";
			this.gcTextBoxCell41.HighlightText = true;
			this.gcTextBoxCell41.Location = new System.Drawing.Point(0, 1050);
			this.gcTextBoxCell41.Name = "gcTextBoxCell41";
			this.gcTextBoxCell41.ReadOnly = true;
			this.gcTextBoxCell41.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell41.Size = new System.Drawing.Size(120, 21);
			cellStyle254.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell41.Style = cellStyle254;
			this.gcTextBoxCell41.TabIndex = 51;
			this.gcTextBoxCell42.DataField = "SHITAJI_KIKAKU_NM22";
			this.gcTextBoxCell42.HighlightText = true;
			this.gcTextBoxCell42.Location = new System.Drawing.Point(0, 1071);
			this.gcTextBoxCell42.Name = "gcTextBoxCell42";
			this.gcTextBoxCell42.ReadOnly = true;
			this.gcTextBoxCell42.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell42.Size = new System.Drawing.Size(120, 21);
			cellStyle255.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell42.Style = cellStyle255;
			this.gcTextBoxCell42.TabIndex = 52;
			this.gcTextBoxCell43.DataField = "SHITAJI_SHIAGE_NM23";
			this.gcTextBoxCell43.HighlightText = true;
			this.gcTextBoxCell43.Location = new System.Drawing.Point(0, 1092);
			this.gcTextBoxCell43.Name = "gcTextBoxCell43";
			this.gcTextBoxCell43.ReadOnly = true;
			this.gcTextBoxCell43.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell43.Size = new System.Drawing.Size(120, 21);
			cellStyle256.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell43.Style = cellStyle256;
			this.gcTextBoxCell43.TabIndex = 53;
			this.gcTextBoxCell44.DataField = "SHITAJI_KIKAKU_NM23";
			this.gcTextBoxCell44.HighlightText = true;
			this.gcTextBoxCell44.Location = new System.Drawing.Point(0, 1113);
			this.gcTextBoxCell44.Name = "gcTextBoxCell44";
			this.gcTextBoxCell44.ReadOnly = true;
			this.gcTextBoxCell44.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell44.Size = new System.Drawing.Size(120, 21);
			cellStyle257.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell44.Style = cellStyle257;
			this.gcTextBoxCell44.TabIndex = 54;
			this.gcTextBoxCell45.DataField = "SHITAJI_SHIAGE_NM24";
			this.gcTextBoxCell45.HighlightText = true;
			this.gcTextBoxCell45.Location = new System.Drawing.Point(0, 1134);
			this.gcTextBoxCell45.Name = "gcTextBoxCell45";
			this.gcTextBoxCell45.ReadOnly = true;
			this.gcTextBoxCell45.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell45.Size = new System.Drawing.Size(120, 21);
			cellStyle258.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell45.Style = cellStyle258;
			this.gcTextBoxCell45.TabIndex = 55;
			this.gcTextBoxCell46.DataField = "SHITAJI_KIKAKU_NM24";
			this.gcTextBoxCell46.HighlightText = true;
			this.gcTextBoxCell46.Location = new System.Drawing.Point(0, 1155);
			this.gcTextBoxCell46.Name = "gcTextBoxCell46";
			this.gcTextBoxCell46.ReadOnly = true;
			this.gcTextBoxCell46.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell46.Size = new System.Drawing.Size(120, 21);
			cellStyle259.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell46.Style = cellStyle259;
			this.gcTextBoxCell46.TabIndex = 56;
			this.gcTextBoxCell47.DataField = "SHITAJI_SHIAGE_NM25";
			this.gcTextBoxCell47.HighlightText = true;
			this.gcTextBoxCell47.Location = new System.Drawing.Point(0, 1176);
			this.gcTextBoxCell47.Name = "gcTextBoxCell47";
			this.gcTextBoxCell47.ReadOnly = true;
			this.gcTextBoxCell47.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell47.Size = new System.Drawing.Size(120, 21);
			cellStyle260.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell47.Style = cellStyle260;
			this.gcTextBoxCell47.TabIndex = 57;
			this.gcTextBoxCell48.DataField = "SHITAJI_KIKAKU_NM25";
			this.gcTextBoxCell48.HighlightText = true;
			this.gcTextBoxCell48.Location = new System.Drawing.Point(0, 1197);
			this.gcTextBoxCell48.Name = "gcTextBoxCell48";
			this.gcTextBoxCell48.ReadOnly = true;
			this.gcTextBoxCell48.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell48.Size = new System.Drawing.Size(120, 21);
			cellStyle261.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell48.Style = cellStyle261;
			this.gcTextBoxCell48.TabIndex = 58;
			this.gcTextBoxCell49.DataField = "SHITAJI_SHIAGE_NM26";
			this.gcTextBoxCell49.HighlightText = true;
			this.gcTextBoxCell49.Location = new System.Drawing.Point(0, 1218);
			this.gcTextBoxCell49.Name = "gcTextBoxCell49";
			this.gcTextBoxCell49.ReadOnly = true;
			this.gcTextBoxCell49.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell49.Size = new System.Drawing.Size(120, 21);
			cellStyle262.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell49.Style = cellStyle262;
			this.gcTextBoxCell49.TabIndex = 59;
			this.gcTextBoxCell50.DataField = "SHITAJI_KIKAKU_NM26";
			this.gcTextBoxCell50.HighlightText = true;
			this.gcTextBoxCell50.Location = new System.Drawing.Point(0, 1239);
			this.gcTextBoxCell50.Name = "gcTextBoxCell50";
			this.gcTextBoxCell50.ReadOnly = true;
			this.gcTextBoxCell50.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell50.Size = new System.Drawing.Size(120, 21);
			cellStyle263.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell50.Style = cellStyle263;
			this.gcTextBoxCell50.TabIndex = 60;
			this.gcTextBoxCell51.DataField = "SHITAJI_SHIAGE_NM27";
			this.gcTextBoxCell51.HighlightText = true;
			this.gcTextBoxCell51.Location = new System.Drawing.Point(0, 1260);
			this.gcTextBoxCell51.Name = "gcTextBoxCell51";
			this.gcTextBoxCell51.ReadOnly = true;
			this.gcTextBoxCell51.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell51.Size = new System.Drawing.Size(120, 21);
			cellStyle264.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell51.Style = cellStyle264;
			this.gcTextBoxCell51.TabIndex = 61;
			this.gcTextBoxCell52.DataField = "SHITAJI_KIKAKU_NM27";
			this.gcTextBoxCell52.HighlightText = true;
			this.gcTextBoxCell52.Location = new System.Drawing.Point(0, 1281);
			this.gcTextBoxCell52.Name = "gcTextBoxCell52";
			this.gcTextBoxCell52.ReadOnly = true;
			this.gcTextBoxCell52.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell52.Size = new System.Drawing.Size(120, 21);
			cellStyle265.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell52.Style = cellStyle265;
			this.gcTextBoxCell52.TabIndex = 62;
			this.gcTextBoxCell53.DataField = "SHITAJI_SHIAGE_NM28";
			this.gcTextBoxCell53.HighlightText = true;
			this.gcTextBoxCell53.Location = new System.Drawing.Point(0, 1302);
			this.gcTextBoxCell53.Name = "gcTextBoxCell53";
			this.gcTextBoxCell53.ReadOnly = true;
			this.gcTextBoxCell53.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell53.Size = new System.Drawing.Size(120, 21);
			cellStyle266.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell53.Style = cellStyle266;
			this.gcTextBoxCell53.TabIndex = 63;
			this.gcTextBoxCell54.DataField = "SHITAJI_KIKAKU_NM28";
			this.gcTextBoxCell54.HighlightText = true;
			this.gcTextBoxCell54.Location = new System.Drawing.Point(0, 1323);
			this.gcTextBoxCell54.Name = "gcTextBoxCell54";
			this.gcTextBoxCell54.ReadOnly = true;
			this.gcTextBoxCell54.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell54.Size = new System.Drawing.Size(120, 21);
			cellStyle267.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell54.Style = cellStyle267;
			this.gcTextBoxCell54.TabIndex = 64;
			this.gcTextBoxCell55.DataField = "SHITAJI_SHIAGE_NM29";
			this.gcTextBoxCell55.HighlightText = true;
			this.gcTextBoxCell55.Location = new System.Drawing.Point(0, 1344);
			this.gcTextBoxCell55.Name = "gcTextBoxCell55";
			this.gcTextBoxCell55.ReadOnly = true;
			this.gcTextBoxCell55.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell55.Size = new System.Drawing.Size(120, 21);
			cellStyle268.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell55.Style = cellStyle268;
			this.gcTextBoxCell55.TabIndex = 65;
			this.gcTextBoxCell56.DataField = "SHITAJI_KIKAKU_NM29";
			this.gcTextBoxCell56.HighlightText = true;
			this.gcTextBoxCell56.Location = new System.Drawing.Point(0, 1365);
			this.gcTextBoxCell56.Name = "gcTextBoxCell56";
			this.gcTextBoxCell56.ReadOnly = true;
			this.gcTextBoxCell56.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell56.Size = new System.Drawing.Size(120, 21);
			cellStyle269.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell56.Style = cellStyle269;
			this.gcTextBoxCell56.TabIndex = 66;
			this.gcTextBoxCell57.DataField = "SHITAJI_SHIAGE_NM30";
			this.gcTextBoxCell57.HighlightText = true;
			this.gcTextBoxCell57.Location = new System.Drawing.Point(0, 1386);
			this.gcTextBoxCell57.Name = "gcTextBoxCell57";
			this.gcTextBoxCell57.ReadOnly = true;
			this.gcTextBoxCell57.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell57.Size = new System.Drawing.Size(120, 21);
			cellStyle270.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell57.Style = cellStyle270;
			this.gcTextBoxCell57.TabIndex = 67;
			this.gcTextBoxCell58.DataField = "SHITAJI_KIKAKU_NM30";
			this.gcTextBoxCell58.HighlightText = true;
			this.gcTextBoxCell58.Location = new System.Drawing.Point(0, 1407);
			this.gcTextBoxCell58.Name = "gcTextBoxCell58";
			this.gcTextBoxCell58.ReadOnly = true;
			this.gcTextBoxCell58.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell58.Size = new System.Drawing.Size(120, 21);
			cellStyle271.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell58.Style = cellStyle271;
			this.gcTextBoxCell58.TabIndex = 68;
			this.gcTextBoxCell59.DataField = "SHITAJI_SHIAGE_NM31";
			this.gcTextBoxCell59.HighlightText = true;
			this.gcTextBoxCell59.Location = new System.Drawing.Point(0, 1428);
			this.gcTextBoxCell59.Name = "gcTextBoxCell59";
			this.gcTextBoxCell59.ReadOnly = true;
			this.gcTextBoxCell59.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell59.Size = new System.Drawing.Size(120, 21);
			cellStyle272.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell59.Style = cellStyle272;
			this.gcTextBoxCell59.TabIndex = 69;
			this.gcTextBoxCell60.DataField = "SHITAJI_KIKAKU_NM31";
			this.gcTextBoxCell60.HighlightText = true;
			this.gcTextBoxCell60.Location = new System.Drawing.Point(0, 1449);
			this.gcTextBoxCell60.Name = "gcTextBoxCell60";
			this.gcTextBoxCell60.ReadOnly = true;
			this.gcTextBoxCell60.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell60.Size = new System.Drawing.Size(120, 21);
			cellStyle273.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell60.Style = cellStyle273;
			this.gcTextBoxCell60.TabIndex = 70;
			this.gcTextBoxCell61.DataField = "SHITAJI_SHIAGE_NM32";
			this.gcTextBoxCell61.HighlightText = true;
			this.gcTextBoxCell61.Location = new System.Drawing.Point(0, 1470);
			this.gcTextBoxCell61.Name = "gcTextBoxCell61";
			this.gcTextBoxCell61.ReadOnly = true;
			this.gcTextBoxCell61.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell61.Size = new System.Drawing.Size(120, 21);
			cellStyle274.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell61.Style = cellStyle274;
			this.gcTextBoxCell61.TabIndex = 71;
			this.gcTextBoxCell62.DataField = "SHITAJI_KIKAKU_NM32";
			this.gcTextBoxCell62.HighlightText = true;
			this.gcTextBoxCell62.Location = new System.Drawing.Point(0, 1491);
			this.gcTextBoxCell62.Name = "gcTextBoxCell62";
			this.gcTextBoxCell62.ReadOnly = true;
			this.gcTextBoxCell62.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell62.Size = new System.Drawing.Size(120, 21);
			cellStyle275.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell62.Style = cellStyle275;
			this.gcTextBoxCell62.TabIndex = 72;
			this.gcTextBoxCell63.DataField = "SHITAJI_SHIAGE_NM33";
			this.gcTextBoxCell63.HighlightText = true;
			this.gcTextBoxCell63.Location = new System.Drawing.Point(0, 1512);
			this.gcTextBoxCell63.Name = "gcTextBoxCell63";
			this.gcTextBoxCell63.ReadOnly = true;
			this.gcTextBoxCell63.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell63.Size = new System.Drawing.Size(120, 21);
			cellStyle276.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell63.Style = cellStyle276;
			this.gcTextBoxCell63.TabIndex = 73;
			this.gcTextBoxCell64.DataField = "SHITAJI_KIKAKU_NM33";
			this.gcTextBoxCell64.HighlightText = true;
			this.gcTextBoxCell64.Location = new System.Drawing.Point(0, 1533);
			this.gcTextBoxCell64.Name = "gcTextBoxCell64";
			this.gcTextBoxCell64.ReadOnly = true;
			this.gcTextBoxCell64.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell64.Size = new System.Drawing.Size(120, 21);
			cellStyle277.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell64.Style = cellStyle277;
			this.gcTextBoxCell64.TabIndex = 74;
			this.gcTextBoxCell65.DataField = "SHITAJI_SHIAGE_NM34";
			this.gcTextBoxCell65.HighlightText = true;
			this.gcTextBoxCell65.Location = new System.Drawing.Point(0, 1554);
			this.gcTextBoxCell65.Name = "gcTextBoxCell65";
			this.gcTextBoxCell65.ReadOnly = true;
			this.gcTextBoxCell65.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell65.Size = new System.Drawing.Size(120, 21);
			cellStyle278.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell65.Style = cellStyle278;
			this.gcTextBoxCell65.TabIndex = 75;
			this.gcTextBoxCell66.DataField = "SHITAJI_KIKAKU_NM34";
			this.gcTextBoxCell66.HighlightText = true;
			this.gcTextBoxCell66.Location = new System.Drawing.Point(0, 1575);
			this.gcTextBoxCell66.Name = "gcTextBoxCell66";
			this.gcTextBoxCell66.ReadOnly = true;
			this.gcTextBoxCell66.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell66.Size = new System.Drawing.Size(120, 21);
			cellStyle279.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell66.Style = cellStyle279;
			this.gcTextBoxCell66.TabIndex = 76;
			this.gcTextBoxCell67.DataField = "SHITAJI_SHIAGE_NM35";
			this.gcTextBoxCell67.HighlightText = true;
			this.gcTextBoxCell67.Location = new System.Drawing.Point(0, 1596);
			this.gcTextBoxCell67.Name = "gcTextBoxCell67";
			this.gcTextBoxCell67.ReadOnly = true;
			this.gcTextBoxCell67.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell67.Size = new System.Drawing.Size(120, 21);
			cellStyle280.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell67.Style = cellStyle280;
			this.gcTextBoxCell67.TabIndex = 77;
			this.gcTextBoxCell68.DataField = "SHITAJI_KIKAKU_NM35";
			this.gcTextBoxCell68.HighlightText = true;
			this.gcTextBoxCell68.Location = new System.Drawing.Point(0, 1617);
			this.gcTextBoxCell68.Name = "gcTextBoxCell68";
			this.gcTextBoxCell68.ReadOnly = true;
			this.gcTextBoxCell68.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell68.Size = new System.Drawing.Size(120, 21);
			cellStyle281.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell68.Style = cellStyle281;
			this.gcTextBoxCell68.TabIndex = 78;
			this.gcTextBoxCell69.DataField = "SHITAJI_SHIAGE_NM36";
			this.gcTextBoxCell69.HighlightText = true;
			this.gcTextBoxCell69.Location = new System.Drawing.Point(0, 1638);
			this.gcTextBoxCell69.Name = "gcTextBoxCell69";
			this.gcTextBoxCell69.ReadOnly = true;
			this.gcTextBoxCell69.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell69.Size = new System.Drawing.Size(120, 21);
			cellStyle282.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell69.Style = cellStyle282;
			this.gcTextBoxCell69.TabIndex = 79;
			this.gcTextBoxCell70.DataField = "SHITAJI_KIKAKU_NM36";
			this.gcTextBoxCell70.HighlightText = true;
			this.gcTextBoxCell70.Location = new System.Drawing.Point(0, 1659);
			this.gcTextBoxCell70.Name = "gcTextBoxCell70";
			this.gcTextBoxCell70.ReadOnly = true;
			this.gcTextBoxCell70.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell70.Size = new System.Drawing.Size(120, 21);
			cellStyle283.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gcTextBoxCell70.Style = cellStyle283;
			this.gcTextBoxCell70.TabIndex = 80;
			this.gcTextBoxCell71.DataField = "SHITAJI_SHIAGE_NM37";
			this.gcTextBoxCell71.HighlightText = true;
			this.gcTextBoxCell71.Location = new System.Drawing.Point(0, 1680);
			this.gcTextBoxCell71.Name = "gcTextBoxCell71";
			this.gcTextBoxCell71.ReadOnly = true;
			this.gcTextBoxCell71.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell71.Size = new System.Drawing.Size(120, 21);
			cellStyle284.BackColor = System.Drawing.Color.White;
			this.gcTextBoxCell71.Style = cellStyle284;
			this.gcTextBoxCell71.TabIndex = 81;
			this.gcTextBoxCell72.DataField = "SHITAJI_KIKAKU_NM37";
			this.gcTextBoxCell72.HighlightText = true;
			this.gcTextBoxCell72.Location = new System.Drawing.Point(0, 1701);
			this.gcTextBoxCell72.Name = "gcTextBoxCell72";
			this.gcTextBoxCell72.ReadOnly = true;
			this.gcTextBoxCell72.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.gcTextBoxCell72.Size = new System.Drawing.Size(120, 21);
		}
        #endregion
    }
}
