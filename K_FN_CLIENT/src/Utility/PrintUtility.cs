/*
 * Builds and finishes Excel report workbooks: ExcelCreator edits sheets inside files, and Excel
 * automation through COM handles PDF export and print preview. A report book starts as a copy of a
 * template whose sheets ConfigTemplateSheet renames with the W_ prefix, and DeleteTemplateSheet
 * removes every prefixed sheet before the book is closed. NextExcelOpen moves output on to
 * follow-on books named after the base file, keeping the current file name and the next index in
 * the DobjChohyoOutputInf it is passed. CombineExcelFile then merges the files written into one
 * directory, and every COM object that is created is released explicitly.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;
using Excel = Microsoft.Office.Interop.Excel;

namespace K_FN_CLIENT.Utility
{
	/// <summary>
	/// 帳票関連共通メソッドクラス
	/// </summary>
	public class PrintUtility
	{
		/// <summary>
		/// テンプレートシートのプレフィックス
		/// </summary>
		private const string TEMPLATE_SHEET_PREFIX = "W_";

		/// <summary>
		/// ExcelファイルからPDF出力処理を行います
		/// </summary>
		/// <param name="excelFilePath"></param>
		/// <returns></returns>
		public static string WritePDFOutput(string excelFilePath)
		{
			string pdfFileName;

			// Returns null both when the source is missing and when the export throws. The PDF is
			// written beside the source with its extension changed, so rep.xlsx gives rep.pdf.
			if( !File.Exists(excelFilePath) )
			{
				return null;
			}

			pdfFileName = Path.ChangeExtension( excelFilePath, ".pdf" );

			try
			{
				// ExcelファイルからPDFを作る
				SaveAsPdf( excelFilePath, pdfFileName );
			}
			catch
			{
				return null;
			}

			return pdfFileName;
		}
		
		/// <summary>
		/// テンプレートシート削除処理
		/// </summary>
		/// <param name="excelFilePath">Excelファイルのフルパス</param>
		/// <returns></returns>
		public static bool DeleteTemplateSheet( string excelFilePath )
		{
			if( !File.Exists(excelFilePath) )
			{
				return false;
			}

			// Sheets are scanned from the last index down so that a deletion does not shift the
			// indexes still to be visited. Here a sheet is deleted if W_ appears anywhere in its
			// name. Returns false if the file is missing or cannot be opened.
			using( XlsxCreator excelCreator = new XlsxCreator() )
			{
				excelCreator.OpenBook( excelFilePath, string.Empty );
				if( excelCreator.ErrorNo != ErrorNo.NoError )
				{
					return false;
				}

				int sheetCount = excelCreator.SheetCount;
				for( int i = sheetCount - 1; i >= 0; i-- )
				{
					string sheetName = excelCreator.SheetName2( i );
					if( 0 <= sheetName.IndexOf( PrintUtility.TEMPLATE_SHEET_PREFIX ) )
					{
						excelCreator.DeleteSheet(i, 1);
					}
				}
				excelCreator.CloseBook( true );
			}
			return true;
		}

		/// <summary>
		/// Excelファイルを印刷プレビュー表示
		/// </summary>
		/// <param name="excelFilePath">Excelファイルのフルパス</param>
		public static void PreviewExcel( string excelFilePath )
		{
			// Starts a new Excel instance through its COM class id; the window stays minimized
			// while the workbook opens and is maximized when the preview is shown.
			Excel.Application app =
				(Excel.Application)Activator.CreateInstance(
					Type.GetTypeFromCLSID (new Guid ("00024500-0000-0000-C000-000000000046")));
			app.Visible = true;
			app.WindowState = Excel.XlWindowState.xlMinimized;

			Excel.Sheets sheets;

			Excel.Workbooks books = app.Workbooks;
			Excel.Workbook book = books.Open(
				excelFilePath, 
				Type.Missing, 
				Type.Missing,
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing,
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing,
				Type.Missing, 
				Type.Missing
			);
			sheets = book.Sheets;
			app.WindowState = Excel.XlWindowState.xlMaximized;
			app.Visible = true;
			// The cleanup below runs once PrintPreview returns: the book is closed, each COM
			// reference is released, and Excel is quit.
			sheets.PrintPreview( Type.Missing );
			
			Marshal.ReleaseComObject( sheets );
			book.Close( Type.Missing, Type.Missing, Type.Missing );
			Marshal.ReleaseComObject( book );
			books.Close();
			Marshal.ReleaseComObject( books );
			app.Quit();
			Marshal.ReleaseComObject( app );
		}

		/// <summary>
		/// Excelファイルを印刷
		/// </summary>
		/// <param name="excelFilePath">Excelファイルのフルパス</param>
		public static void PrintExcel( string excelFilePath )
		{
			// PreviewExcel と同じく Excel を起動してブックを開き、全シートを既定のプリンターへ印刷する
			Excel.Application app =
				(Excel.Application)Activator.CreateInstance(
					Type.GetTypeFromCLSID (new Guid ("00024500-0000-0000-C000-000000000046")));
			app.Visible = false;

			Excel.Workbooks books = app.Workbooks;
			Excel.Workbook book = books.Open(
				excelFilePath, 
				Type.Missing, Type.Missing, Type.Missing, Type.Missing,
				Type.Missing, Type.Missing, Type.Missing, Type.Missing,
				Type.Missing, Type.Missing, Type.Missing, Type.Missing,
				Type.Missing, Type.Missing
			);
			Excel.Sheets sheets = book.Sheets;
			sheets.PrintOut( Type.Missing, Type.Missing, 1, false );

			Marshal.ReleaseComObject( sheets );
			book.Close( false, Type.Missing, Type.Missing );
			Marshal.ReleaseComObject( book );
			books.Close();
			Marshal.ReleaseComObject( books );
			app.Quit();
			Marshal.ReleaseComObject( app );
		}

		/// <summary>
		/// ExcelファイルをPDFに保存する
		/// </summary>
		/// <param name="excelFilePathName"></param>
		/// <param name="saveAsPathName"></param>
		public static void SaveAsPdf(string excelFilePathName, string saveAsPathName)
		{
			// These are declared outside the try so the finally block can close and release
			// whatever was created before a failure.
			Excel.Application app = null;
			Excel.Workbooks books = null;
			Excel.Workbook book = null;
			try
			{
				app =
					(Excel.Application)Activator.CreateInstance(
						Type.GetTypeFromCLSID (new Guid ("00024500-0000-0000-C000-000000000046")));

				books = app.Workbooks;
				book = books.Open(excelFilePathName,
					Type.Missing, Type.Missing, Type.Missing, Type.Missing,
					Type.Missing, Type.Missing, Type.Missing, Type.Missing,
					Type.Missing, Type.Missing, Type.Missing, Type.Missing,
					Type.Missing, Type.Missing);

				// Alerts are turned off during the export so Excel raises no dialog waiting for a
				// user. An export exception still reaches the caller after cleanup.
				app.DisplayAlerts = false;
				// The arguments are: PDF format, target path, standard quality, document
				// properties included, print areas ignored, the whole page range, and the PDF not
				// opened afterwards.
				book.ExportAsFixedFormat(
					Excel.XlFixedFormatType.xlTypePDF, 
					saveAsPathName, 
					Excel.XlFixedFormatQuality.xlQualityStandard, 
					true,
					true, 
					Type.Missing, 
					Type.Missing, 
					false, 
					Type.Missing
				);
				app.DisplayAlerts = true;
			}
			finally
			{
				// Close and Quit are each wrapped in their own try, so a failure in one still lets
				// the COM objects be released.
				if (book != null)
				{
					try
					{
						book.Close(true, Type.Missing, Type.Missing);
					}
					catch
					{
						// 何もしない
					}
				}
				if (app != null)
				{
					try
					{
						app.Quit();
					}
					catch
					{
						// 何もしない
					}
				}
				FinalReleaseComObjects(book, books, app);
			}

		}
		/// <summary>
		/// ファイルを削除する　ファイルが無い場合はなにもしない
		/// </summary>
		/// <param name="fullPath"></param>
		public static void DeleteFile(string fullPath)
		{
			// Returns quietly when the file is absent, so it can be called for files that may
			// never have been written.
			FileInfo file = new FileInfo(fullPath);
			if( file.Exists )
			{
				file.Delete();
			}
		}
		/// <summary>
		/// 各シート名にテンプレートシートのプレフィックスを付与します
		/// </summary>
		/// <param name="excelCreator"></param>
		public static void ConfigTemplateSheet(XlsxCreator excelCreator)
		{
			// Each sheet is selected by index and renamed, so Sheet1 becomes W_Sheet1. A second
			// call would give W_W_Sheet1, so this must run only once per opened copy.
			for( int i = 0; i < excelCreator.SheetCount; i++ )
			{
				string sheetName = excelCreator.SheetName2( i );
				excelCreator.SheetNo = i;
				excelCreator.SheetName = TEMPLATE_SHEET_PREFIX + sheetName;
			}
		}
		/// <summary>
		/// テンプレートシートを削除します
		/// </summary>
		/// <param name="excelCreator"></param>
		public static void DeleteTemplateSheet(XlsxCreator excelCreator)
		{
			// Walks from the last sheet down so deletions do not shift unvisited indexes. Unlike
			// the file-path overload, this one removes only names that start with W_.
			for (int i = excelCreator.SheetCount - 1; i >= 0; i--)
			{
				string sheetName = excelCreator.SheetName2(i);
				if ( sheetName.StartsWith(TEMPLATE_SHEET_PREFIX) )
				{
					excelCreator.DeleteSheet(i, 1);
				}
			}
		}
		/// <summary>
		/// Excelで開いたファイルやシートを削除する時に行う
		/// </summary>
		/// <param name="objects"></param>
		public static void FinalReleaseComObjects(params object[] objects)
		{
			// Null and non-COM entries are skipped, and exceptions are swallowed so one bad
			// reference never stops the rest from being released. FinalReleaseComObject drops the
			// wrapper's whole reference count, so these objects must not be used afterwards.
			foreach (object comObject in objects)
			{
				try
				{
					if (comObject == null)
					{
						continue;
					}
					if (Marshal.IsComObject(comObject) == false)
					{
						continue;
					}

					Marshal.FinalReleaseComObject(comObject);
				}
				catch ( Exception )
				{
				}
			}
		}

		/// <summary>
		/// Excelの一番最初のシート名がテンプレートシートになっているか判定します。
		/// ・シートが複数あるとき、trueは判定しない。
		/// </summary>
		/// <param name="excelCreator"></param>
		/// <returns></returns>
		public static bool IsFirstSheetTemplate(XlsxCreator excelCreator)
		{
			// The first name is read before the count is checked, so the book needs at least one
			// sheet. The result is true only when exactly one sheet remains and it carries the
			// prefix.
			string sheetName = excelCreator.SheetName2(0);
			if (excelCreator.SheetCount == 1 && sheetName.StartsWith(TEMPLATE_SHEET_PREFIX))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 次のシートを開き、初期化を実行します。
		/// </summary>
		/// <param name="paramChohyoOutputInf"></param>
		/// <param name="excelCreator"></param>
		/// <returns></returns>
		public static bool NextExcelOpen(ref DobjChohyoOutputInf paramChohyoOutputInf, XlsxCreator excelCreator, bool init = false)
		{
			// With init true, the template is copied straight to the base file name; otherwise the
			// current book is finished first.
			string writeFileName = paramChohyoOutputInf.baseFile.FullName;
			if (!init)
			{
				// If only a prefixed sheet is left after template sheets are removed, the closed
				// file is deleted. When that file was the base file itself, the next book reuses
				// the base name.
				DeleteTemplateSheet(excelCreator);
				bool doNotDeleteFile = false;
				if (IsFirstSheetTemplate(excelCreator))
				{
					doNotDeleteFile = true;
				}
				excelCreator.CloseBook(true);

				bool printRetsulExistsFlag = false;
				if (doNotDeleteFile && File.Exists(paramChohyoOutputInf.currentCreateBook))
				{
					if ( paramChohyoOutputInf.currentCreateBook.Equals( paramChohyoOutputInf.baseFile.FullName ) )
					{
						printRetsulExistsFlag = true;
					}
					File.Delete(paramChohyoOutputInf.currentCreateBook);
				}
				if (printRetsulExistsFlag == false)
				{
					// Otherwise the index is appended to the base name: base report.xlsx with
					// nextIndex 2 gives report_2.xlsx in the same directory.
					string extension = Path.GetExtension(writeFileName);
					writeFileName = Path.Combine(paramChohyoOutputInf.baseFile.DirectoryName, Path.GetFileNameWithoutExtension(writeFileName)) + "_" + paramChohyoOutputInf.nextIndex.ToString() + extension;
				}
			}

			// File.Copy without overwrite throws if the target exists, so the chosen name must be
			// unused. nextIndex advances only after a successful open and the renaming pass.
			File.Copy(paramChohyoOutputInf.templateFileFullPath, writeFileName);
			paramChohyoOutputInf.currentCreateBook = writeFileName;
			excelCreator.OpenBook(writeFileName, string.Empty);
			if (excelCreator.ErrorNo != ErrorNo.NoError)
			{
				return false;
			}
			ConfigTemplateSheet(excelCreator);
			paramChohyoOutputInf.nextIndex++;
			return true;
		}
		/// <summary>
		/// 並列処理で印刷したディレクトリ内のファイルを結合する
		/// </summary>
		/// <param name="baseExcel"></param>
		/// <param name="templateDirectory"></param>
		/// <returns></returns>
		public static bool CombineExcelFile(FileInfo baseExcel , String templateDirectory )
		{
			DirectoryInfo readDir = baseExcel.Directory;
			// Every other file in the base file's directory is merged into it, oldest creation
			// time first; when there are none, the result stays true.
			var fileInfoes = readDir.EnumerateFiles().OrderBy(x => x.CreationTime);
			var restFiles = fileInfoes.Where(x => x.FullName != baseExcel.FullName).ToList();

			bool result = true;
			if(restFiles.Any() )
			{
				result = ExcelUtility.combineExcel(restFiles, baseExcel);
			}
			// The base file is moved before the directory and all its remaining files are deleted.
			// A failed deletion is ignored here, and only the merge result is returned.
			baseExcel.MoveTo( templateDirectory );
			DeleteDirectoryAndFile(readDir);

			return result;
		}

		/// <summary>
		/// ディレクトリの中にあるファイルを削除し、ディレクトリを削除します
		/// </summary>
		/// <param name="dir"></param>
		/// <returns></returns>
		public static bool DeleteDirectoryAndFile(DirectoryInfo dir)
		{
			try
			{
				//一時FileとDirectory削除
				foreach (FileInfo file in dir.EnumerateFiles())
				{
					// Attributes are reset to Normal so that read-only files and the directory can
					// be deleted. A non-recursive Delete throws if a subdirectory remains, and in
					// that case false is returned.
					file.Attributes = FileAttributes.Normal;
					file.Delete();
				}
				dir.Attributes = FileAttributes.Normal;
				dir.Delete();
			}
			catch
			{
				//Directory削除に失敗しても処理は続行します
				return false;
			}
			return true;
		}
		/// <summary>
		/// 改ページ設定を再設定する
		/// </summary>
		/// <param name="excelCreator"></param>
		/// <param name="templateSheetNo"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		public static bool ResetTemplatePageBreaks(XlsxCreator excelCreator, int templateSheetNo, int rowsPerPage)
		{
			try
			{
				// The active sheet is remembered and selected again afterwards. The break is set
				// at position (0, rowsPerPage) on the template sheet.
				int activeSheetId = excelCreator.ActiveSheet;
				excelCreator.SheetNo = templateSheetNo;
				excelCreator.Pos( 0, rowsPerPage ).Break = true;
				excelCreator.SheetNo = activeSheetId;
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
