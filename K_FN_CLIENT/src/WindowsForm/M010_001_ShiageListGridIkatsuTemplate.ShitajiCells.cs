#pragma warning disable 1591

namespace K_FN_CLIENT.WindowsForm
{

    /// <summary>
    /// M010_001_ShiageListGridIkatsuTemplate は、テンプレート情報を保持するコンポーネントです。
    /// </summary>
    public sealed partial class M010_001_ShiageListGridIkatsuTemplate : GrapeCity.Win.MultiRow.Template
    {
        #region デザイナで生成されたコード

        /// <summary>
        /// テンプレートに表示するセルを初期化します。
        /// </summary>
        private void InitializeComponentPart5()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();

            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] __initShortcutDictionaryEntry1;

            // 
            // KikakuNmGedanCell
            // 
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary1 = this.KikakuNmGedanCell.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary1.AddRange(__initShortcutDictionaryEntry1);
            this.KikakuNmGedanCell.Size = new System.Drawing.Size(120, 21);
            cellStyle1.BackColor = System.Drawing.Color.LightYellow;
            cellStyle1.Border = border17;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.KikakuNmGedanCell.Style = cellStyle1;
            this.KikakuNmGedanCell.TabIndex = 8;

            // 
            // ShitajiShiageNm1
            // 
            this.ShitajiShiageNm1.DataField = "SHITAJI_SHIAGE_NM1";
            this.ShitajiShiageNm1.HighlightText = true;
            this.ShitajiShiageNm1.Location = new System.Drawing.Point(0, 168);
            this.ShitajiShiageNm1.Name = "ShitajiShiageNm1";
            this.ShitajiShiageNm1.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary2 = this.ShitajiShiageNm1.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary2.AddRange(__initShortcutDictionaryEntry1);
            this.ShitajiShiageNm1.Size = new System.Drawing.Size(120, 21);
            cellStyle2.BackColor = System.Drawing.Color.LightYellow;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle2.Border = border18;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.ShitajiShiageNm1.Style = cellStyle2;
            this.ShitajiShiageNm1.TabIndex = 9;

            // 
            // ShitajiKikakuNm1
            // 
            this.ShitajiKikakuNm1.DataField = "SHITAJI_KIKAKU_NM1";
            this.ShitajiKikakuNm1.HighlightText = true;
            this.ShitajiKikakuNm1.Location = new System.Drawing.Point(0, 189);
            this.ShitajiKikakuNm1.Name = "ShitajiKikakuNm1";
            this.ShitajiKikakuNm1.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary3 = this.ShitajiKikakuNm1.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary3.AddRange(__initShortcutDictionaryEntry1);
            this.ShitajiKikakuNm1.Size = new System.Drawing.Size(120, 21);
            cellStyle3.BackColor = System.Drawing.Color.LightYellow;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle3.Border = border19;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.ShitajiKikakuNm1.Style = cellStyle3;
            this.ShitajiKikakuNm1.TabIndex = 10;

            // 
            // gcTextBoxCell1
            // 
            this.gcTextBoxCell1.DataField = "SHITAJI_SHIAGE_NM2";
            this.gcTextBoxCell1.HighlightText = true;
            this.gcTextBoxCell1.Location = new System.Drawing.Point(0, 210);
            this.gcTextBoxCell1.Name = "gcTextBoxCell1";
            this.gcTextBoxCell1.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary4 = this.gcTextBoxCell1.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary4.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell1.Size = new System.Drawing.Size(120, 21);
            cellStyle4.BackColor = System.Drawing.Color.LightYellow;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle4.Border = border20;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.gcTextBoxCell1.Style = cellStyle4;
            this.gcTextBoxCell1.TabIndex = 11;

            // 
            // gcTextBoxCell2
            // 
            this.gcTextBoxCell2.DataField = "SHITAJI_KIKAKU_NM2";
            this.gcTextBoxCell2.HighlightText = true;
            this.gcTextBoxCell2.Location = new System.Drawing.Point(0, 231);
            this.gcTextBoxCell2.Name = "gcTextBoxCell2";
            this.gcTextBoxCell2.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary5 = this.gcTextBoxCell2.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary5.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell2.Size = new System.Drawing.Size(120, 21);
            cellStyle5.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell2.Style = cellStyle5;
            this.gcTextBoxCell2.TabIndex = 12;

            // 
            // gcTextBoxCell3
            // 
            this.gcTextBoxCell3.DataField = "SHITAJI_SHIAGE_NM3";
            this.gcTextBoxCell3.HighlightText = true;
            this.gcTextBoxCell3.Location = new System.Drawing.Point(0, 252);
            this.gcTextBoxCell3.Name = "gcTextBoxCell3";
            this.gcTextBoxCell3.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary6 = this.gcTextBoxCell3.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary6.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell3.Size = new System.Drawing.Size(120, 21);
            cellStyle6.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell3.Style = cellStyle6;
            this.gcTextBoxCell3.TabIndex = 13;

            // 
            // gcTextBoxCell4
            // 
            this.gcTextBoxCell4.DataField = "SHITAJI_KIKAKU_NM3";
            this.gcTextBoxCell4.HighlightText = true;
            this.gcTextBoxCell4.Location = new System.Drawing.Point(0, 273);
            this.gcTextBoxCell4.Name = "gcTextBoxCell4";
            this.gcTextBoxCell4.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary7 = this.gcTextBoxCell4.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary7.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell4.Size = new System.Drawing.Size(120, 21);
            cellStyle7.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell4.Style = cellStyle7;
            this.gcTextBoxCell4.TabIndex = 14;

            // 
            // gcTextBoxCell5
            // 
            this.gcTextBoxCell5.DataField = "SHITAJI_SHIAGE_NM4";
            this.gcTextBoxCell5.HighlightText = true;
            this.gcTextBoxCell5.Location = new System.Drawing.Point(0, 294);
            this.gcTextBoxCell5.Name = "gcTextBoxCell5";
            this.gcTextBoxCell5.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary8 = this.gcTextBoxCell5.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary8.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell5.Size = new System.Drawing.Size(120, 21);
            cellStyle8.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell5.Style = cellStyle8;
            this.gcTextBoxCell5.TabIndex = 15;

            // 
            // gcTextBoxCell6
            // 
            this.gcTextBoxCell6.DataField = "SHITAJI_KIKAKU_NM4";
            this.gcTextBoxCell6.HighlightText = true;
            this.gcTextBoxCell6.Location = new System.Drawing.Point(0, 315);
            this.gcTextBoxCell6.Name = "gcTextBoxCell6";
            this.gcTextBoxCell6.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary9 = this.gcTextBoxCell6.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary9.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell6.Size = new System.Drawing.Size(120, 21);
            cellStyle9.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell6.Style = cellStyle9;
            this.gcTextBoxCell6.TabIndex = 16;

            // 
            // gcTextBoxCell7
            // 
            this.gcTextBoxCell7.DataField = "SHITAJI_SHIAGE_NM5";
            this.gcTextBoxCell7.HighlightText = true;
            this.gcTextBoxCell7.Location = new System.Drawing.Point(0, 336);
            this.gcTextBoxCell7.Name = "gcTextBoxCell7";
            this.gcTextBoxCell7.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary10 = this.gcTextBoxCell7.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary10.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell7.Size = new System.Drawing.Size(120, 21);
            cellStyle10.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell7.Style = cellStyle10;
            this.gcTextBoxCell7.TabIndex = 17;

            // 
            // gcTextBoxCell8
            // 
            this.gcTextBoxCell8.DataField = "SHITAJI_KIKAKU_NM5";
            this.gcTextBoxCell8.HighlightText = true;
            this.gcTextBoxCell8.Location = new System.Drawing.Point(0, 357);
            this.gcTextBoxCell8.Name = "gcTextBoxCell8";
            this.gcTextBoxCell8.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary11 = this.gcTextBoxCell8.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary11.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell8.Size = new System.Drawing.Size(120, 21);
            cellStyle11.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell8.Style = cellStyle11;
            this.gcTextBoxCell8.TabIndex = 18;

            // 
            // gcTextBoxCell9
            // 
            this.gcTextBoxCell9.DataField = "SHITAJI_SHIAGE_NM6";
            this.gcTextBoxCell9.HighlightText = true;
            this.gcTextBoxCell9.Location = new System.Drawing.Point(0, 378);
            this.gcTextBoxCell9.Name = "gcTextBoxCell9";
            this.gcTextBoxCell9.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary12 = this.gcTextBoxCell9.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary12.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell9.Size = new System.Drawing.Size(120, 21);
            cellStyle12.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell9.Style = cellStyle12;
            this.gcTextBoxCell9.TabIndex = 19;

            // 
            // gcTextBoxCell10
            // 
            this.gcTextBoxCell10.DataField = "SHITAJI_KIKAKU_NM6";
            this.gcTextBoxCell10.HighlightText = true;
            this.gcTextBoxCell10.Location = new System.Drawing.Point(0, 399);
            this.gcTextBoxCell10.Name = "gcTextBoxCell10";
            this.gcTextBoxCell10.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary13 = this.gcTextBoxCell10.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary13.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell10.Size = new System.Drawing.Size(120, 21);
            cellStyle13.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell10.Style = cellStyle13;
            this.gcTextBoxCell10.TabIndex = 20;

            // 
            // gcTextBoxCell11
            // 
            this.gcTextBoxCell11.DataField = "SHITAJI_SHIAGE_NM7";
            this.gcTextBoxCell11.HighlightText = true;
            this.gcTextBoxCell11.Location = new System.Drawing.Point(0, 420);
            this.gcTextBoxCell11.Name = "gcTextBoxCell11";
            this.gcTextBoxCell11.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary14 = this.gcTextBoxCell11.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary14.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell11.Size = new System.Drawing.Size(120, 21);
            cellStyle14.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell11.Style = cellStyle14;
            this.gcTextBoxCell11.TabIndex = 21;

            // 
            // gcTextBoxCell12
            // 
            this.gcTextBoxCell12.DataField = "SHITAJI_KIKAKU_NM7";
            this.gcTextBoxCell12.HighlightText = true;
            this.gcTextBoxCell12.Location = new System.Drawing.Point(0, 441);
            this.gcTextBoxCell12.Name = "gcTextBoxCell12";
            this.gcTextBoxCell12.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary15 = this.gcTextBoxCell12.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary15.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell12.Size = new System.Drawing.Size(120, 21);
            cellStyle15.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell12.Style = cellStyle15;
            this.gcTextBoxCell12.TabIndex = 22;

            // 
            // gcTextBoxCell13
            // 
            this.gcTextBoxCell13.DataField = "SHITAJI_SHIAGE_NM8";
            this.gcTextBoxCell13.HighlightText = true;
            this.gcTextBoxCell13.Location = new System.Drawing.Point(0, 462);
            this.gcTextBoxCell13.Name = "gcTextBoxCell13";
            this.gcTextBoxCell13.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary16 = this.gcTextBoxCell13.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary16.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell13.Size = new System.Drawing.Size(120, 21);
            cellStyle16.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell13.Style = cellStyle16;
            this.gcTextBoxCell13.TabIndex = 23;

            // 
            // gcTextBoxCell14
            // 
            this.gcTextBoxCell14.DataField = "SHITAJI_KIKAKU_NM8";
            this.gcTextBoxCell14.HighlightText = true;
            this.gcTextBoxCell14.Location = new System.Drawing.Point(0, 483);
            this.gcTextBoxCell14.Name = "gcTextBoxCell14";
            this.gcTextBoxCell14.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary17 = this.gcTextBoxCell14.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary17.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell14.Size = new System.Drawing.Size(120, 21);
            cellStyle17.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell14.Style = cellStyle17;
            this.gcTextBoxCell14.TabIndex = 24;

            // 
            // gcTextBoxCell15
            // 
            this.gcTextBoxCell15.DataField = "SHITAJI_SHIAGE_NM9";
            this.gcTextBoxCell15.HighlightText = true;
            this.gcTextBoxCell15.Location = new System.Drawing.Point(0, 504);
            this.gcTextBoxCell15.Name = "gcTextBoxCell15";
            this.gcTextBoxCell15.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary18 = this.gcTextBoxCell15.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary18.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell15.Size = new System.Drawing.Size(120, 21);
            cellStyle18.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell15.Style = cellStyle18;
            this.gcTextBoxCell15.TabIndex = 25;

            // 
            // gcTextBoxCell16
            // 
            this.gcTextBoxCell16.DataField = "SHITAJI_KIKAKU_NM9";
            this.gcTextBoxCell16.HighlightText = true;
            this.gcTextBoxCell16.Location = new System.Drawing.Point(0, 525);
            this.gcTextBoxCell16.Name = "gcTextBoxCell16";
            this.gcTextBoxCell16.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary19 = this.gcTextBoxCell16.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary19.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell16.Size = new System.Drawing.Size(120, 21);
            cellStyle19.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell16.Style = cellStyle19;
            this.gcTextBoxCell16.TabIndex = 26;

            // 
            // gcTextBoxCell17
            // 
            this.gcTextBoxCell17.DataField = "SHITAJI_SHIAGE_NM10";
            this.gcTextBoxCell17.HighlightText = true;
            this.gcTextBoxCell17.Location = new System.Drawing.Point(0, 546);
            this.gcTextBoxCell17.Name = "gcTextBoxCell17";
            this.gcTextBoxCell17.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary20 = this.gcTextBoxCell17.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary20.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell17.Size = new System.Drawing.Size(120, 21);
            cellStyle20.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell17.Style = cellStyle20;
            this.gcTextBoxCell17.TabIndex = 27;

            // 
            // gcTextBoxCell18
            // 
            this.gcTextBoxCell18.DataField = "SHITAJI_KIKAKU_NM10";
            this.gcTextBoxCell18.HighlightText = true;
            this.gcTextBoxCell18.Location = new System.Drawing.Point(0, 567);
            this.gcTextBoxCell18.Name = "gcTextBoxCell18";
            this.gcTextBoxCell18.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary21 = this.gcTextBoxCell18.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary21.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell18.Size = new System.Drawing.Size(120, 21);
            cellStyle21.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell18.Style = cellStyle21;
            this.gcTextBoxCell18.TabIndex = 28;

            // 
            // gcTextBoxCell19
            // 
            this.gcTextBoxCell19.DataField = "SHITAJI_SHIAGE_NM11";
            this.gcTextBoxCell19.HighlightText = true;
            this.gcTextBoxCell19.Location = new System.Drawing.Point(0, 588);
            this.gcTextBoxCell19.Name = "gcTextBoxCell19";
            this.gcTextBoxCell19.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary22 = this.gcTextBoxCell19.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary22.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell19.Size = new System.Drawing.Size(120, 21);
            cellStyle22.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell19.Style = cellStyle22;
            this.gcTextBoxCell19.TabIndex = 29;

            // 
            // gcTextBoxCell20
            // 
            this.gcTextBoxCell20.DataField = "SHITAJI_KIKAKU_NM11";
            this.gcTextBoxCell20.HighlightText = true;
            this.gcTextBoxCell20.Location = new System.Drawing.Point(0, 609);
            this.gcTextBoxCell20.Name = "gcTextBoxCell20";
            this.gcTextBoxCell20.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary23 = this.gcTextBoxCell20.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary23.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell20.Size = new System.Drawing.Size(120, 21);
            cellStyle23.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell20.Style = cellStyle23;
            this.gcTextBoxCell20.TabIndex = 30;

            // 
            // gcTextBoxCell21
            // 
            this.gcTextBoxCell21.DataField = "SHITAJI_SHIAGE_NM12";
            this.gcTextBoxCell21.HighlightText = true;
            this.gcTextBoxCell21.Location = new System.Drawing.Point(0, 630);
            this.gcTextBoxCell21.Name = "gcTextBoxCell21";
            this.gcTextBoxCell21.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary24 = this.gcTextBoxCell21.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary24.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell21.Size = new System.Drawing.Size(120, 21);
            cellStyle24.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell21.Style = cellStyle24;
            this.gcTextBoxCell21.TabIndex = 31;

            // 
            // gcTextBoxCell22
            // 
            this.gcTextBoxCell22.DataField = "SHITAJI_KIKAKU_NM12";
            this.gcTextBoxCell22.HighlightText = true;
            this.gcTextBoxCell22.Location = new System.Drawing.Point(0, 651);
            this.gcTextBoxCell22.Name = "gcTextBoxCell22";
            this.gcTextBoxCell22.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary25 = this.gcTextBoxCell22.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary25.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell22.Size = new System.Drawing.Size(120, 21);
            cellStyle25.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell22.Style = cellStyle25;
            this.gcTextBoxCell22.TabIndex = 32;

            // 
            // gcTextBoxCell23
            // 
            this.gcTextBoxCell23.DataField = "SHITAJI_SHIAGE_NM13";
            this.gcTextBoxCell23.HighlightText = true;
            this.gcTextBoxCell23.Location = new System.Drawing.Point(0, 672);
            this.gcTextBoxCell23.Name = "gcTextBoxCell23";
            this.gcTextBoxCell23.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary26 = this.gcTextBoxCell23.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary26.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell23.Size = new System.Drawing.Size(120, 21);
            cellStyle26.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell23.Style = cellStyle26;
            this.gcTextBoxCell23.TabIndex = 33;

            // 
            // gcTextBoxCell24
            // 
            this.gcTextBoxCell24.DataField = "SHITAJI_KIKAKU_NM13";
            this.gcTextBoxCell24.HighlightText = true;
            this.gcTextBoxCell24.Location = new System.Drawing.Point(0, 693);
            this.gcTextBoxCell24.Name = "gcTextBoxCell24";
            this.gcTextBoxCell24.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary27 = this.gcTextBoxCell24.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary27.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell24.Size = new System.Drawing.Size(120, 21);
            cellStyle27.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell24.Style = cellStyle27;
            this.gcTextBoxCell24.TabIndex = 34;

            // 
            // gcTextBoxCell25
            // 
            this.gcTextBoxCell25.DataField = "SHITAJI_SHIAGE_NM14";
            this.gcTextBoxCell25.HighlightText = true;
            this.gcTextBoxCell25.Location = new System.Drawing.Point(0, 714);
            this.gcTextBoxCell25.Name = "gcTextBoxCell25";
            this.gcTextBoxCell25.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary28 = this.gcTextBoxCell25.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary28.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell25.Size = new System.Drawing.Size(120, 21);
            cellStyle28.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell25.Style = cellStyle28;
            this.gcTextBoxCell25.TabIndex = 35;

            // 
            // gcTextBoxCell26
            // 
            this.gcTextBoxCell26.DataField = "SHITAJI_KIKAKU_NM14";
            this.gcTextBoxCell26.HighlightText = true;
            this.gcTextBoxCell26.Location = new System.Drawing.Point(0, 735);
            this.gcTextBoxCell26.Name = "gcTextBoxCell26";
            this.gcTextBoxCell26.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary29 = this.gcTextBoxCell26.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary29.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell26.Size = new System.Drawing.Size(120, 21);
            cellStyle29.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell26.Style = cellStyle29;
            this.gcTextBoxCell26.TabIndex = 36;

            // 
            // gcTextBoxCell27
            // 
            this.gcTextBoxCell27.DataField = "SHITAJI_SHIAGE_NM15";
            this.gcTextBoxCell27.HighlightText = true;
            this.gcTextBoxCell27.Location = new System.Drawing.Point(0, 756);
            this.gcTextBoxCell27.Name = "gcTextBoxCell27";
            this.gcTextBoxCell27.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary30 = this.gcTextBoxCell27.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary30.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell27.Size = new System.Drawing.Size(120, 21);
            cellStyle30.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell27.Style = cellStyle30;
            this.gcTextBoxCell27.TabIndex = 37;

            // 
            // gcTextBoxCell28
            // 
            this.gcTextBoxCell28.DataField = "SHITAJI_KIKAKU_NM15";
            this.gcTextBoxCell28.HighlightText = true;
            this.gcTextBoxCell28.Location = new System.Drawing.Point(0, 777);
            this.gcTextBoxCell28.Name = "gcTextBoxCell28";
            this.gcTextBoxCell28.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary31 = this.gcTextBoxCell28.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary31.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell28.Size = new System.Drawing.Size(120, 21);
            cellStyle31.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell28.Style = cellStyle31;
            this.gcTextBoxCell28.TabIndex = 38;

            // 
            // gcTextBoxCell29
            // 
            this.gcTextBoxCell29.DataField = "SHITAJI_SHIAGE_NM16";
            this.gcTextBoxCell29.HighlightText = true;
            this.gcTextBoxCell29.Location = new System.Drawing.Point(0, 798);
            this.gcTextBoxCell29.Name = "gcTextBoxCell29";
            this.gcTextBoxCell29.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary32 = this.gcTextBoxCell29.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary32.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell29.Size = new System.Drawing.Size(120, 21);
            cellStyle32.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell29.Style = cellStyle32;
            this.gcTextBoxCell29.TabIndex = 39;

            // 
            // gcTextBoxCell30
            // 
            this.gcTextBoxCell30.DataField = "SHITAJI_KIKAKU_NM16";
            this.gcTextBoxCell30.HighlightText = true;
            this.gcTextBoxCell30.Location = new System.Drawing.Point(0, 819);
            this.gcTextBoxCell30.Name = "gcTextBoxCell30";
            this.gcTextBoxCell30.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary33 = this.gcTextBoxCell30.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary33.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell30.Size = new System.Drawing.Size(120, 21);
            cellStyle33.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell30.Style = cellStyle33;
            this.gcTextBoxCell30.TabIndex = 40;

            // 
            // gcTextBoxCell31
            // 
            this.gcTextBoxCell31.DataField = "SHITAJI_SHIAGE_NM17";
            this.gcTextBoxCell31.HighlightText = true;
            this.gcTextBoxCell31.Location = new System.Drawing.Point(0, 840);
            this.gcTextBoxCell31.Name = "gcTextBoxCell31";
            this.gcTextBoxCell31.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary34 = this.gcTextBoxCell31.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary34.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell31.Size = new System.Drawing.Size(120, 21);
            cellStyle34.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell31.Style = cellStyle34;
            this.gcTextBoxCell31.TabIndex = 41;

            // 
            // gcTextBoxCell32
            // 
            this.gcTextBoxCell32.DataField = "SHITAJI_KIKAKU_NM17";
            this.gcTextBoxCell32.HighlightText = true;
            this.gcTextBoxCell32.Location = new System.Drawing.Point(0, 861);
            this.gcTextBoxCell32.Name = "gcTextBoxCell32";
            this.gcTextBoxCell32.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary35 = this.gcTextBoxCell32.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary35.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell32.Size = new System.Drawing.Size(120, 21);
            cellStyle35.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell32.Style = cellStyle35;
            this.gcTextBoxCell32.TabIndex = 42;

            // 
            // gcTextBoxCell33
            // 
            this.gcTextBoxCell33.DataField = "SHITAJI_SHIAGE_NM18";
            this.gcTextBoxCell33.HighlightText = true;
            this.gcTextBoxCell33.Location = new System.Drawing.Point(0, 882);
            this.gcTextBoxCell33.Name = "gcTextBoxCell33";
            this.gcTextBoxCell33.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary36 = this.gcTextBoxCell33.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary36.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell33.Size = new System.Drawing.Size(120, 21);
            cellStyle36.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell33.Style = cellStyle36;
            this.gcTextBoxCell33.TabIndex = 43;

            // 
            // gcTextBoxCell34
            // 
            this.gcTextBoxCell34.DataField = "SHITAJI_KIKAKU_NM18";
            this.gcTextBoxCell34.HighlightText = true;
            this.gcTextBoxCell34.Location = new System.Drawing.Point(0, 903);
            this.gcTextBoxCell34.Name = "gcTextBoxCell34";
            this.gcTextBoxCell34.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary37 = this.gcTextBoxCell34.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary37.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell34.Size = new System.Drawing.Size(120, 21);
            cellStyle37.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell34.Style = cellStyle37;
            this.gcTextBoxCell34.TabIndex = 44;

            // 
            // gcTextBoxCell35
            // 
            this.gcTextBoxCell35.DataField = "SHITAJI_SHIAGE_NM19";
            this.gcTextBoxCell35.HighlightText = true;
            this.gcTextBoxCell35.Location = new System.Drawing.Point(0, 924);
            this.gcTextBoxCell35.Name = "gcTextBoxCell35";
            this.gcTextBoxCell35.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary38 = this.gcTextBoxCell35.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary38.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell35.Size = new System.Drawing.Size(120, 21);
            cellStyle38.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell35.Style = cellStyle38;
            this.gcTextBoxCell35.TabIndex = 45;

            // 
            // gcTextBoxCell36
            // 
            this.gcTextBoxCell36.DataField = "SHITAJI_KIKAKU_NM19";
            this.gcTextBoxCell36.HighlightText = true;
            this.gcTextBoxCell36.Location = new System.Drawing.Point(0, 945);
            this.gcTextBoxCell36.Name = "gcTextBoxCell36";
            this.gcTextBoxCell36.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary39 = this.gcTextBoxCell36.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary39.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell36.Size = new System.Drawing.Size(120, 21);
            cellStyle39.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell36.Style = cellStyle39;
            this.gcTextBoxCell36.TabIndex = 46;

            // 
            // gcTextBoxCell37
            // 
            this.gcTextBoxCell37.DataField = "SHITAJI_SHIAGE_NM20";
            this.gcTextBoxCell37.HighlightText = true;
            this.gcTextBoxCell37.Location = new System.Drawing.Point(0, 966);
            this.gcTextBoxCell37.Name = "gcTextBoxCell37";
            this.gcTextBoxCell37.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary40 = this.gcTextBoxCell37.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary40.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell37.Size = new System.Drawing.Size(120, 21);
            cellStyle40.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell37.Style = cellStyle40;
            this.gcTextBoxCell37.TabIndex = 47;

            // 
            // gcTextBoxCell38
            // 
            this.gcTextBoxCell38.DataField = "SHITAJI_KIKAKU_NM20";
            this.gcTextBoxCell38.HighlightText = true;
            this.gcTextBoxCell38.Location = new System.Drawing.Point(0, 987);
            this.gcTextBoxCell38.Name = "gcTextBoxCell38";
            this.gcTextBoxCell38.ReadOnly = true;
            GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary inputManShortcutDictionary41 = this.gcTextBoxCell38.ShortcutKeys;
            __initShortcutDictionaryEntry1 = new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
        new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")
};
            inputManShortcutDictionary41.AddRange(__initShortcutDictionaryEntry1);
            this.gcTextBoxCell38.Size = new System.Drawing.Size(120, 21);
            cellStyle41.BackColor = System.Drawing.Color.LightYellow;
            this.gcTextBoxCell38.Style = cellStyle41;
            this.gcTextBoxCell38.TabIndex = 48;

            // 
            // gcTextBoxCell39
            // 
            this.gcTextBoxCell39.DataField = "SHITAJI_SHIAGE_NM21";
            this.gcTextBoxCell39.HighlightText = true;
            this.gcTextBoxCell39.Location = new System.Drawing.Point(0, 1008);
            this.gcTextBoxCell39.Name = "gcTextBoxCell39";
            this.gcTextBoxCell39.ReadOnly = true;
        }

        #endregion
    }
}

#pragma warning restore 1591
