// Part of the ExcelCreator stand-in: writes the text boxes added through Cell.Drawing.AddTextBox into the
// saved .xlsx as DrawingML shapes (ClosedXML keeps pictures only), through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace JalvoRia.ExcelCreator.Xlsx
{
    /// <summary>
    /// テキストボックスの情報
    /// </summary>
    internal class TextBoxInfo
    {
        public string SheetName;
        public int Column;
        public int Row;
        public string Text;
        public double WidthMm;
        public double HeightMm;
        public string FontName;
        public double FontPoint;
        public bool HasLine;
    }

    /// <summary>
    /// 保存済みブックへテキストボックスを書き込む
    /// </summary>
    internal static class TextBoxWriter
    {
        private const long EMU_PER_MM = 36000;

        public static void Write(string fileName, List<TextBoxInfo> textBoxes)
        {
            if (textBoxes.Count == 0)
                return;

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, true))
            {
                WorkbookPart bookPart = document.WorkbookPart;
                foreach (IGrouping<string, TextBoxInfo> group in textBoxes.GroupBy(t => t.SheetName))
                {
                    Sheet sheet = bookPart.Workbook.Descendants<Sheet>().FirstOrDefault(s => s.Name == group.Key);
                    if (sheet == null)
                        continue;
                    WorksheetPart sheetPart = (WorksheetPart)bookPart.GetPartById(sheet.Id);
                    DrawingsPart drawingsPart = getDrawingsPart(sheetPart);

                    uint id = drawingsPart.WorksheetDrawing.Descendants<Xdr.NonVisualDrawingProperties>()
                        .Select(p => p.Id?.Value ?? 0).DefaultIfEmpty(0u).Max();
                    foreach (TextBoxInfo box in group)
                    {
                        id++;
                        drawingsPart.WorksheetDrawing.Append(new Xdr.OneCellAnchor(anchorXml(box, id)));
                    }
                    drawingsPart.WorksheetDrawing.Save();
                    sheetPart.Worksheet.Save();
                }
            }
        }

        /// <summary>
        /// シートの描画パートを取得する(なければ作成して drawing 要素をスキーマの順序の位置に入れる)
        /// </summary>
        private static DrawingsPart getDrawingsPart(WorksheetPart sheetPart)
        {
            if (sheetPart.DrawingsPart != null)
                return sheetPart.DrawingsPart;

            DrawingsPart drawingsPart = sheetPart.AddNewPart<DrawingsPart>();
            drawingsPart.WorksheetDrawing = new Xdr.WorksheetDrawing();
            drawingsPart.WorksheetDrawing.AddNamespaceDeclaration("xdr", "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing");
            drawingsPart.WorksheetDrawing.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");

            Drawing drawing = new Drawing { Id = sheetPart.GetIdOfPart(drawingsPart) };
            OpenXmlElement after = sheetPart.Worksheet.Elements().FirstOrDefault(e =>
                e is LegacyDrawing || e is LegacyDrawingHeaderFooter || e is DrawingHeaderFooter || e is Picture || e is OleObjects
                || e is Controls || e is WebPublishItems || e is TableParts || e is WorksheetExtensionList);
            if (after != null)
                sheetPart.Worksheet.InsertBefore(drawing, after);
            else
                sheetPart.Worksheet.Append(drawing);
            return drawingsPart;
        }

        private static string anchorXml(TextBoxInfo box, uint id)
        {
            string font = SecurityElement.Escape(box.FontName ?? string.Empty);
            string line = box.HasLine ? "<a:ln w=\"9525\"><a:solidFill><a:srgbClr val=\"000000\"/></a:solidFill></a:ln>" : "<a:ln><a:noFill/></a:ln>";
            string paragraphs = string.Concat((box.Text ?? string.Empty).Replace("\r\n", "\n").Split('\n').Select(text =>
                "<a:p><a:r><a:rPr lang=\"ja-JP\" sz=\"" + (int)Math.Round(box.FontPoint * 100) + "\">"
                + "<a:latin typeface=\"" + font + "\"/><a:ea typeface=\"" + font + "\"/></a:rPr>"
                + "<a:t>" + SecurityElement.Escape(text) + "</a:t></a:r></a:p>"));
            return "<xdr:oneCellAnchor xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">"
                + "<xdr:from><xdr:col>" + box.Column + "</xdr:col><xdr:colOff>0</xdr:colOff><xdr:row>" + box.Row + "</xdr:row><xdr:rowOff>0</xdr:rowOff></xdr:from>"
                + "<xdr:ext cx=\"" + (long)(box.WidthMm * EMU_PER_MM) + "\" cy=\"" + (long)(box.HeightMm * EMU_PER_MM) + "\"/>"
                + "<xdr:sp macro=\"\" textlink=\"\"><xdr:nvSpPr><xdr:cNvPr id=\"" + id + "\" name=\"TextBox " + id + "\"/><xdr:cNvSpPr txBox=\"1\"/></xdr:nvSpPr>"
                + "<xdr:spPr><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom><a:noFill/>" + line + "</xdr:spPr>"
                + "<xdr:txBody><a:bodyPr vertOverflow=\"clip\" wrap=\"square\" rtlCol=\"0\" anchor=\"t\"/><a:lstStyle/>" + paragraphs + "</xdr:txBody></xdr:sp>"
                + "<xdr:clientData/></xdr:oneCellAnchor>";
        }
    }
}
