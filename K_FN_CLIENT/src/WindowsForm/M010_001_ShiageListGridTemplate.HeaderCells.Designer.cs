namespace K_FN_CLIENT.WindowsForm

{
    using System.ComponentModel;

    using System.Drawing;

    using System.Windows.Forms;

    using GrapeCity.Win.MultiRow;



    [ToolboxItem(true)]

    public sealed partial class M010_001_ShiageListGridTemplate : GrapeCity.Win.MultiRow.Template

    {

        #region Component Designer generated code


        private void InitializeComponentPart3()

        {

            this.columnHeaderCell38.Location = new System.Drawing.Point(0, 798);

            this.columnHeaderCell38.Name = "columnHeaderCell38";

            this.columnHeaderCell38.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell38.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell38.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell38.TabIndex = 38;

            this.columnHeaderCell38.Value = "下地材16";

            this.columnHeaderCell39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell39.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell39.Location = new System.Drawing.Point(0, 819);

            this.columnHeaderCell39.Name = "columnHeaderCell39";

            this.columnHeaderCell39.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell39.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell39.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell39.TabIndex = 39;

            this.columnHeaderCell40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell40.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell40.Location = new System.Drawing.Point(0, 840);

            this.columnHeaderCell40.Name = "columnHeaderCell40";

            this.columnHeaderCell40.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell40.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell40.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell40.TabIndex = 40;

            this.columnHeaderCell40.Value = "下地材17";

            this.columnHeaderCell41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell41.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell41.Location = new System.Drawing.Point(0, 861);

            this.columnHeaderCell41.Name = "columnHeaderCell41";

            this.columnHeaderCell41.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell41.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell41.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell41.TabIndex = 41;

            this.columnHeaderCell42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell42.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell42.Location = new System.Drawing.Point(0, 882);

            this.columnHeaderCell42.Name = "columnHeaderCell42";

            this.columnHeaderCell42.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell42.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell42.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell42.TabIndex = 42;

            this.columnHeaderCell42.Value = "下地材18";

            this.columnHeaderCell43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell43.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell43.Location = new System.Drawing.Point(0, 903);

            this.columnHeaderCell43.Name = "columnHeaderCell43";

            this.columnHeaderCell43.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell43.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell43.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell43.TabIndex = 43;

            this.columnHeaderCell44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell44.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell44.Location = new System.Drawing.Point(0, 924);

            this.columnHeaderCell44.Name = "columnHeaderCell44";

            this.columnHeaderCell44.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell44.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell44.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell44.TabIndex = 44;

            this.columnHeaderCell44.Value = "下地材19";

            this.columnHeaderCell45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell45.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell45.Location = new System.Drawing.Point(0, 945);

            this.columnHeaderCell45.Name = "columnHeaderCell45";

            this.columnHeaderCell45.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell45.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell45.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell45.TabIndex = 45;

            this.columnHeaderCell46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell46.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell46.Location = new System.Drawing.Point(0, 966);

            this.columnHeaderCell46.Name = "columnHeaderCell46";

            this.columnHeaderCell46.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell46.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell46.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell46.TabIndex = 46;

            this.columnHeaderCell46.Value = "下地材20";

            this.columnHeaderCell47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell47.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell47.Location = new System.Drawing.Point(0, 987);

            this.columnHeaderCell47.Name = "columnHeaderCell47";

            this.columnHeaderCell47.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell47.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell47.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell47.TabIndex = 47;

            this.columnHeaderCell48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell48.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell48.Location = new System.Drawing.Point(0, 1008);

            this.columnHeaderCell48.Name = "columnHeaderCell48";

            this.columnHeaderCell48.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell48.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell48.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell48.TabIndex = 48;

            this.columnHeaderCell48.Value = "下地材21";

            this.columnHeaderCell49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell49.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell49.Location = new System.Drawing.Point(0, 1029);

            this.columnHeaderCell49.Name = "columnHeaderCell49";

            this.columnHeaderCell49.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell49.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell49.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell49.TabIndex = 49;

            this.columnHeaderCell50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell50.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell50.Location = new System.Drawing.Point(0, 1050);

            this.columnHeaderCell50.Name = "columnHeaderCell50";

            this.columnHeaderCell50.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell50.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell50.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell50.TabIndex = 50;

            this.columnHeaderCell50.Value = "下地材22";

            this.columnHeaderCell51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell51.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell51.Location = new System.Drawing.Point(0, 1071);

            this.columnHeaderCell51.Name = "columnHeaderCell51";

            this.columnHeaderCell51.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell51.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell51.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell51.TabIndex = 51;

            this.columnHeaderCell52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell52.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell52.Location = new System.Drawing.Point(0, 1092);

            this.columnHeaderCell52.Name = "columnHeaderCell52";

            this.columnHeaderCell52.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell52.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell52.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell52.TabIndex = 52;

            this.columnHeaderCell52.Value = "下地材23";

            this.columnHeaderCell53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell53.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell53.Location = new System.Drawing.Point(0, 1113);

            this.columnHeaderCell53.Name = "columnHeaderCell53";

            this.columnHeaderCell53.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell53.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell53.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell53.TabIndex = 53;

            this.columnHeaderCell54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell54.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell54.Location = new System.Drawing.Point(0, 1134);

            this.columnHeaderCell54.Name = "columnHeaderCell54";

            this.columnHeaderCell54.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell54.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell54.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell54.TabIndex = 54;

            this.columnHeaderCell54.Value = "下地材24";

            this.columnHeaderCell55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell55.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell55.Location = new System.Drawing.Point(0, 1155);

            this.columnHeaderCell55.Name = "columnHeaderCell55";

            this.columnHeaderCell55.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell55.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell55.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell55.TabIndex = 55;

            this.columnHeaderCell56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell56.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell56.Location = new System.Drawing.Point(0, 1176);

            this.columnHeaderCell56.Name = "columnHeaderCell56";

            this.columnHeaderCell56.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell56.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell56.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell56.TabIndex = 56;

            this.columnHeaderCell56.Value = "下地材25";

            this.columnHeaderCell57.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell57.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell57.Location = new System.Drawing.Point(0, 1197);

            this.columnHeaderCell57.Name = "columnHeaderCell57";

            this.columnHeaderCell57.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell57.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell57.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell57.TabIndex = 57;

            this.columnHeaderCell58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell58.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell58.Location = new System.Drawing.Point(0, 1218);

            this.columnHeaderCell58.Name = "columnHeaderCell58";

            this.columnHeaderCell58.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell58.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell58.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell58.TabIndex = 58;

            this.columnHeaderCell58.Value = "下地材26";

            this.columnHeaderCell59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell59.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell59.Location = new System.Drawing.Point(0, 1239);

            this.columnHeaderCell59.Name = "columnHeaderCell59";

            this.columnHeaderCell59.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell59.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell59.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell59.TabIndex = 59;

            this.columnHeaderCell60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell60.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell60.Location = new System.Drawing.Point(0, 1260);

            this.columnHeaderCell60.Name = "columnHeaderCell60";

            this.columnHeaderCell60.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell60.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell60.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell60.TabIndex = 60;

            this.columnHeaderCell60.Value = "下地材27";

            this.columnHeaderCell61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell61.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell61.Location = new System.Drawing.Point(0, 1281);

            this.columnHeaderCell61.Name = "columnHeaderCell61";

            this.columnHeaderCell61.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell61.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell61.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell61.TabIndex = 61;

            this.columnHeaderCell62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell62.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell62.Location = new System.Drawing.Point(0, 1302);

            this.columnHeaderCell62.Name = "columnHeaderCell62";

            this.columnHeaderCell62.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell62.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell62.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell62.TabIndex = 62;

            this.columnHeaderCell62.Value = "下地材28";

            this.columnHeaderCell63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell63.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell63.Location = new System.Drawing.Point(0, 1323);

            this.columnHeaderCell63.Name = "columnHeaderCell63";

            this.columnHeaderCell63.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell63.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell63.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell63.TabIndex = 63;

            this.columnHeaderCell64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell64.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell64.Location = new System.Drawing.Point(0, 1344);

            this.columnHeaderCell64.Name = "columnHeaderCell64";

            this.columnHeaderCell64.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell64.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell64.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell64.TabIndex = 64;

            this.columnHeaderCell64.Value = "下地材29";

            this.columnHeaderCell65.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell65.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell65.Location = new System.Drawing.Point(0, 1365);

            this.columnHeaderCell65.Name = "columnHeaderCell65";

            this.columnHeaderCell65.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell65.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell65.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell65.TabIndex = 65;

            this.columnHeaderCell66.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell66.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell66.Location = new System.Drawing.Point(0, 1386);

            this.columnHeaderCell66.Name = "columnHeaderCell66";

            this.columnHeaderCell66.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell66.Size = new System.Drawing.Size(100, 21);

            this.columnHeaderCell66.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.DashDotDot, System.Drawing.Color.LightGray) }, Padding = new Padding(0), TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter };

            this.columnHeaderCell66.TabIndex = 66;

            this.columnHeaderCell66.Value = "下地材30";

            this.columnHeaderCell67.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.columnHeaderCell67.HoverDirection = GrapeCity.Win.MultiRow.HoverDirection.TopDown;

            this.columnHeaderCell67.Location = new System.Drawing.Point(0, 1407);

            this.columnHeaderCell67.Name = "columnHeaderCell67";

            this.columnHeaderCell67.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;

            this.columnHeaderCell67.Size = new System.Drawing.Size(100, 21);
        }
        #endregion
    }
}
