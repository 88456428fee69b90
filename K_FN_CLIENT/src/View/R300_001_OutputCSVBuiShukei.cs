using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// CSV出力（部位別集計）
    /// 部位別集計表（P010_002）をCSV出力モードでオンメモリのシートへ作成し、その内容をCSVファイルへ出力する
    /// </summary>
    public class R300_001_OutputCSVBuiShukei
    {
        /// <summary>
        /// CSV出力
        /// </summary>
        /// <param name="owner">CSV出力画面</param>
        /// <param name="creator">テンプレートを開いたExcelCreator</param>
        /// <param name="chohyoExport">帳票出力情報</param>
        /// <param name="csvExport">CSV出力情報</param>
        /// <returns>true:正常終了 false:異常終了</returns>
        public async Task<bool> CSVOutput(R300_001_OutputCSVFile owner, XlsxCreator creator, DobjChohyoOutputInf chohyoExport, DObjCsvExportInf csvExport)
        {
            // 部位別集計表の作成（改シートしない）
            var print = new P010_002_PrintBuiShukeiHyo();
            print.excelCreator = creator;
            print.ChohyoOutInf = chohyoExport;
            print.OutputCsvFlg = true;
            if (!await print.prn(owner))
            {
                return false;
            }

            return WriteSheet(owner, creator, csvExport);
        }

        /// <summary>
        /// 作成したシートの内容をCSVファイルへ出力する（空行は出力しない）
        /// </summary>
        /// <param name="owner">CSV出力画面</param>
        /// <param name="creator">ExcelCreator（出力対象シートを選択済み）</param>
        /// <param name="csvExport">CSV出力情報</param>
        /// <returns>true:正常終了 false:異常終了</returns>
        internal static bool WriteSheet(R300_001_OutputCSVFile owner, XlsxCreator creator, DObjCsvExportInf csvExport)
        {
            var maxData = creator.GetMaxData(MaxEndPoint.All);

            // 明細行
            IList<DObjCsvExportLineOutInf> meisai = new List<DObjCsvExportLineOutInf>();
            for (int y = 0; y <= maxData.Y; y++)
            {
                IList<string> line = new List<string>();
                for (int x = 0; x <= maxData.X; x++)
                {
                    line.Add(creator.Pos(x, y).Str);
                }

                if (line.Any(s => !string.IsNullOrEmpty(s)))
                {
                    meisai.Add(new DObjCsvExportLineOutInf { CsvExportStrInf = line });
                }
            }

            try
            {
                File.WriteAllText(csvExport.FileNm, owner.Csv2WriteContents(new List<DObjCsvExportLineOutInf>(), meisai), Encoding.GetEncoding(Settings.Default.FILE_ENCODING));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

            return true;
        }
    }
}
