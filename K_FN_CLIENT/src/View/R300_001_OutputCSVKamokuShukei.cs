using System.Threading.Tasks;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// CSV出力（科目別集計）
    /// 科目別集計表（P010_011）をオンメモリのシートへ作成し、その内容をCSVファイルへ出力する
    /// </summary>
    public class R300_001_OutputCSVKamokuShukei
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
            // 処理区分4:部位別部屋別は部位別部屋別集計表（P010_025）
            if (csvExport.ShoriKubun == 4)
            {
                var buiHeya = new P010_025_PrintBuiHeyaShukei { excelCreator = creator, ChohyoOutInf = chohyoExport };
                return await buiHeya.print(owner) && R300_001_OutputCSVBuiShukei.WriteSheet(owner, creator, csvExport);
            }
            // 科目別集計表（処理区分3:階科目別は P010_012。その print は基底の print を隠す）の作成
            var print = csvExport.ShoriKubun == 3 ? new P010_012_PrintBrimenixKamokuShukei() : new P010_011_PrintKamokuShukei();
            print.excelCreator = creator;
            print.ChohyoOutInf = chohyoExport;
            if (!await (print is P010_012_PrintBrimenixKamokuShukei brimenix ? brimenix.print(owner) : print.print(owner)))
            {
                return false;
            }

            return R300_001_OutputCSVBuiShukei.WriteSheet(owner, creator, csvExport);
        }
    }
}
