namespace K_FN_CLIENT.WindowsForm {
    public sealed partial class M010_001_ShiageListGridTemplate : GrapeCity.Win.MultiRow.Template {
        
        private void InitializeComponentPart2() {
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            // 
            // columnHeaderCell8
            // 
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell8.Style = cellStyle13;
            this.columnHeaderCell8.TabIndex = 7;
            this.columnHeaderCell8.Value = "下地材01";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell9.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell9.Location = new System.Drawing.Point(0, 189);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell9.Size = new System.Drawing.Size(100, 21);
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell9.Style = cellStyle14;
            this.columnHeaderCell9.TabIndex = 8;
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell10.Location = new System.Drawing.Point(0, 210);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell10.Size = new System.Drawing.Size(100, 21);
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell10.Style = cellStyle15;
            this.columnHeaderCell10.TabIndex = 9;
            this.columnHeaderCell10.Value = "下地材02";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell11.Location = new System.Drawing.Point(0, 231);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell11.Size = new System.Drawing.Size(100, 21);
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell11.Style = cellStyle16;
            this.columnHeaderCell11.TabIndex = 10;
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell12.Location = new System.Drawing.Point(0, 252);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell12.Size = new System.Drawing.Size(100, 21);
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell12.Style = cellStyle17;
            this.columnHeaderCell12.TabIndex = 11;
            this.columnHeaderCell12.Value = "下地材03";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell13.Location = new System.Drawing.Point(0, 273);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell13.Size = new System.Drawing.Size(100, 21);
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell13.Style = cellStyle18;
            this.columnHeaderCell13.TabIndex = 12;
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell14.Location = new System.Drawing.Point(0, 294);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell14.Size = new System.Drawing.Size(100, 21);
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell14.Style = cellStyle19;
            this.columnHeaderCell14.TabIndex = 13;
            this.columnHeaderCell14.Value = "下地材04";
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell15.Location = new System.Drawing.Point(0, 315);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell15.Size = new System.Drawing.Size(100, 21);
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell15.Style = cellStyle20;
            this.columnHeaderCell15.TabIndex = 14;
            // 
            // columnHeaderCell16
            // 
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell16.Location = new System.Drawing.Point(0, 336);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell16.Size = new System.Drawing.Size(100, 21);
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell16.Style = cellStyle21;
            this.columnHeaderCell16.TabIndex = 15;
            this.columnHeaderCell16.Value = "下地材05";
            // 
            // columnHeaderCell17
            // 
            this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell17.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell17.Location = new System.Drawing.Point(0, 357);
            this.columnHeaderCell17.Name = "columnHeaderCell17";
            this.columnHeaderCell17.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell17.Size = new System.Drawing.Size(100, 21);
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell17.Style = cellStyle22;
            this.columnHeaderCell17.TabIndex = 16;
            // 
            // columnHeaderCell18
            // 
            this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell18.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell18.Location = new System.Drawing.Point(0, 378);
            this.columnHeaderCell18.Name = "columnHeaderCell18";
            this.columnHeaderCell18.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell18.Size = new System.Drawing.Size(100, 21);
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell18.Style = cellStyle23;
            this.columnHeaderCell18.TabIndex = 17;
            this.columnHeaderCell18.Value = "下地材06";
            // 
            // columnHeaderCell19
            // 
            this.columnHeaderCell19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell19.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell19.Location = new System.Drawing.Point(0, 399);
            this.columnHeaderCell19.Name = "columnHeaderCell19";
            this.columnHeaderCell19.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell19.Size = new System.Drawing.Size(100, 21);
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell19.Style = cellStyle24;
            this.columnHeaderCell19.TabIndex = 18;
            // 
            // columnHeaderCell20
            // 
            this.columnHeaderCell20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell20.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell20.Location = new System.Drawing.Point(0, 420);
            this.columnHeaderCell20.Name = "columnHeaderCell20";
            this.columnHeaderCell20.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell20.Size = new System.Drawing.Size(100, 21);
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell20.Style = cellStyle25;
            this.columnHeaderCell20.TabIndex = 19;
            this.columnHeaderCell20.Value = "下地材07";
            // 
            // columnHeaderCell21
            // 
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell21.Location = new System.Drawing.Point(0, 441);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell21.Size = new System.Drawing.Size(100, 21);
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell21.Style = cellStyle26;
            this.columnHeaderCell21.TabIndex = 20;
            // 
            // columnHeaderCell22
            // 
            this.columnHeaderCell22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell22.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell22.Location = new System.Drawing.Point(0, 462);
            this.columnHeaderCell22.Name = "columnHeaderCell22";
            this.columnHeaderCell22.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell22.Size = new System.Drawing.Size(100, 21);
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell22.Style = cellStyle27;
            this.columnHeaderCell22.TabIndex = 21;
            this.columnHeaderCell22.Value = "下地材08";
            // 
            // columnHeaderCell23
            // 
            this.columnHeaderCell23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell23.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell23.Location = new System.Drawing.Point(0, 483);
            this.columnHeaderCell23.Name = "columnHeaderCell23";
            this.columnHeaderCell23.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell23.Size = new System.Drawing.Size(100, 21);
            border13 = new GrapeCity.Win.MultiRow.Border();
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle13.Border = border13;
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell23.Style = cellStyle13;
            this.columnHeaderCell23.TabIndex = 22;
            // 
            // columnHeaderCell24
            // 
            this.columnHeaderCell24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell24.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell24.Location = new System.Drawing.Point(0, 504);
            this.columnHeaderCell24.Name = "columnHeaderCell24";
            this.columnHeaderCell24.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell24.Size = new System.Drawing.Size(100, 21);
            border14 = new GrapeCity.Win.MultiRow.Border();
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle14.Border = border14;
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell24.Style = cellStyle14;
            this.columnHeaderCell24.TabIndex = 23;
            this.columnHeaderCell24.Value = "下地材09";
            // 
            // columnHeaderCell25
            // 
            this.columnHeaderCell25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell25.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell25.Location = new System.Drawing.Point(0, 525);
            this.columnHeaderCell25.Name = "columnHeaderCell25";
            this.columnHeaderCell25.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell25.Size = new System.Drawing.Size(100, 21);
            border15 = new GrapeCity.Win.MultiRow.Border();
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle15.Border = border15;
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell25.Style = cellStyle15;
            this.columnHeaderCell25.TabIndex = 24;
            // 
            // columnHeaderCell26
            // 
            this.columnHeaderCell26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell26.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell26.Location = new System.Drawing.Point(0, 546);
            this.columnHeaderCell26.Name = "columnHeaderCell26";
            this.columnHeaderCell26.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell26.Size = new System.Drawing.Size(100, 21);
            border16 = new GrapeCity.Win.MultiRow.Border();
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle16.Border = border16;
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell26.Style = cellStyle16;
            this.columnHeaderCell26.TabIndex = 25;
            this.columnHeaderCell26.Value = "下地材10";
            // 
            // columnHeaderCell27
            // 
            this.columnHeaderCell27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell27.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell27.Location = new System.Drawing.Point(0, 567);
            this.columnHeaderCell27.Name = "columnHeaderCell27";
            this.columnHeaderCell27.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell27.Size = new System.Drawing.Size(100, 21);
            border17 = new GrapeCity.Win.MultiRow.Border();
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle17.Border = border17;
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell27.Style = cellStyle17;
            this.columnHeaderCell27.TabIndex = 26;
            // 
            // columnHeaderCell28
            // 
            this.columnHeaderCell28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell28.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell28.Location = new System.Drawing.Point(0, 588);
            this.columnHeaderCell28.Name = "columnHeaderCell28";
            this.columnHeaderCell28.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell28.Size = new System.Drawing.Size(100, 21);
            border18 = new GrapeCity.Win.MultiRow.Border();
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle18.Border = border18;
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell28.Style = cellStyle18;
            this.columnHeaderCell28.TabIndex = 27;
            this.columnHeaderCell28.Value = "下地材11";
            // 
            // columnHeaderCell29
            // 
            this.columnHeaderCell29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell29.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell29.Location = new System.Drawing.Point(0, 609);
            this.columnHeaderCell29.Name = "columnHeaderCell29";
            this.columnHeaderCell29.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell29.Size = new System.Drawing.Size(100, 21);
            border19 = new GrapeCity.Win.MultiRow.Border();
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle19.Border = border19;
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell29.Style = cellStyle19;
            this.columnHeaderCell29.TabIndex = 28;
            // 
            // columnHeaderCell30
            // 
            this.columnHeaderCell30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell30.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell30.Location = new System.Drawing.Point(0, 630);
            this.columnHeaderCell30.Name = "columnHeaderCell30";
            this.columnHeaderCell30.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell30.Size = new System.Drawing.Size(100, 21);
            border20 = new GrapeCity.Win.MultiRow.Border();
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle20.Border = border20;
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell30.Style = cellStyle20;
            this.columnHeaderCell30.TabIndex = 29;
            this.columnHeaderCell30.Value = "下地材12";
            // 
            // columnHeaderCell31
            // 
            this.columnHeaderCell31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell31.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell31.Location = new System.Drawing.Point(0, 651);
            this.columnHeaderCell31.Name = "columnHeaderCell31";
            this.columnHeaderCell31.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell31.Size = new System.Drawing.Size(100, 21);
            border21 = new GrapeCity.Win.MultiRow.Border();
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle21.Border = border21;
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell31.Style = cellStyle21;
            this.columnHeaderCell31.TabIndex = 31;
            // 
            // columnHeaderCell32
            // 
            this.columnHeaderCell32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell32.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell32.Location = new System.Drawing.Point(0, 672);
            this.columnHeaderCell32.Name = "columnHeaderCell32";
            this.columnHeaderCell32.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell32.Size = new System.Drawing.Size(100, 21);
            border22 = new GrapeCity.Win.MultiRow.Border();
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle22.Border = border22;
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell32.Style = cellStyle22;
            this.columnHeaderCell32.TabIndex = 32;
            this.columnHeaderCell32.Value = "下地材13";
            // 
            // columnHeaderCell33
            // 
            this.columnHeaderCell33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell33.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell33.Location = new System.Drawing.Point(0, 693);
            this.columnHeaderCell33.Name = "columnHeaderCell33";
            this.columnHeaderCell33.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell33.Size = new System.Drawing.Size(100, 21);
            border23 = new GrapeCity.Win.MultiRow.Border();
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle23.Border = border23;
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell33.Style = cellStyle23;
            this.columnHeaderCell33.TabIndex = 33;
            // 
            // columnHeaderCell34
            // 
            this.columnHeaderCell34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell34.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell34.Location = new System.Drawing.Point(0, 714);
            this.columnHeaderCell34.Name = "columnHeaderCell34";
            this.columnHeaderCell34.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell34.Size = new System.Drawing.Size(100, 21);
            border24 = new GrapeCity.Win.MultiRow.Border();
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle24.Border = border24;
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell34.Style = cellStyle24;
            this.columnHeaderCell34.TabIndex = 34;
            this.columnHeaderCell34.Value = "下地材14";
            // 
            // columnHeaderCell35
            // 
            this.columnHeaderCell35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell35.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell35.Location = new System.Drawing.Point(0, 735);
            this.columnHeaderCell35.Name = "columnHeaderCell35";
            this.columnHeaderCell35.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell35.Size = new System.Drawing.Size(100, 21);
            border25 = new GrapeCity.Win.MultiRow.Border();
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle25.Border = border25;
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell35.Style = cellStyle25;
            this.columnHeaderCell35.TabIndex = 35;
            // 
            // columnHeaderCell36
            // 
            this.columnHeaderCell36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell36.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell36.Location = new System.Drawing.Point(0, 756);
            this.columnHeaderCell36.Name = "columnHeaderCell36";
            this.columnHeaderCell36.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell36.Size = new System.Drawing.Size(100, 21);
            border26 = new GrapeCity.Win.MultiRow.Border();
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle26.Border = border26;
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell36.Style = cellStyle26;
            this.columnHeaderCell36.TabIndex = 36;
            this.columnHeaderCell36.Value = "下地材15";
            // 
            // columnHeaderCell37
            // 
            this.columnHeaderCell37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell37.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
            this.columnHeaderCell37.Location = new System.Drawing.Point(0, 777);
            this.columnHeaderCell37.Name = "columnHeaderCell37";
            this.columnHeaderCell37.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell37.Size = new System.Drawing.Size(100, 21);
            border27 = new GrapeCity.Win.MultiRow.Border();
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle27.Border = border27;
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell37.Style = cellStyle27;
            this.columnHeaderCell37.TabIndex = 37;
            // 
            // columnHeaderCell38
            // 
            this.columnHeaderCell38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell38.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.Top;
        }
    }
}
