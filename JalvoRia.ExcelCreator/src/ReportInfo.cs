/*
 * Plain holder for one report's file and sheet names, page counts, stored offset and size, and
 * save and reload flags.
 */
namespace JalvoRia.ExcelCreator
{
	public class ReportInfo
	{
		public string fileName;
		public string sheetName;
		public string pageInfo;
		public int pageCount;
		public int realPageCount;
		public long offset;
		public int size;
		public bool isSaved;
		public bool isReload;
		public ReportInfo ()
		{
		}
	}
}
