/*
 * Writes CSV files in three steps the caller makes in order. OpenCsvFile creates the writer,
 * WriteCsvFile appends one quoted line per call, and CloseCsvFile flushes and releases the writer.
 * Each step reports failure through a null or false result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// CSVファイルの書込を行うクラス
    /// </summary>
    public class CsvUtility
    {
        /// <summary>CSVファイルを開く</summary>
        /// <param name="outputFileName"></param>
        /// <returns></returns>
        public static StreamWriter OpenCsvFile(string outputFileName)
        {
            StreamWriter fileStream;
            try
            {
                // The encoding name comes from the FILE_ENCODING setting, and the file is
                // overwritten rather than appended. An unknown encoding name or an unopenable path
                // yields null, which callers must check before writing.
                Encoding enc1 = Encoding.GetEncoding(Settings.Default.FILE_ENCODING);
                fileStream = new StreamWriter(outputFileName, false, enc1);
            }
            catch (Exception)
            {

                fileStream = null;
            }
            return fileStream;
        }

        /// <summary>CSVファイルへ行を書き込む</summary>
        /// <param name="csvOutputInf">CSVの１行</param>
        /// <param name="fileStream"></param>
        /// <returns></returns>
        public static bool WriteCsvFile(DObjCsvExportLineOutInf csvOutputInf, StreamWriter fileStream)
        {
            try
            {

                IList<string> outStrs = new List<string>();

                // Every field is quoted and its inner quotes doubled, so ab"c becomes "ab""c" and
                // an empty field becomes "".
                foreach (string csvStr in csvOutputInf.CsvExportStrInf)
                {
                    //"を""へ変換する
                    string replacedCsvStr = csvStr.Replace("\"", "\"\"");
                    //全部の文字（半角、全角、製品記号）が""で合うように囲むようにする。
                    outStrs.Add("\"" + replacedCsvStr + "\"");
                }
                // The whole line is built before anything is written, so a failure while building
                // it, such as a null field, writes nothing and returns false; a null writer also
                // ends in false.
                string outputInf = string.Join(",", outStrs);
                fileStream.WriteLine(outputInf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>CSVファイルを閉じる</summary>
        /// <param name="fileStream"></param>
        /// <returns></returns>
        public static bool CloseCsvFile(StreamWriter fileStream)
        {
            try
            {
                // Closing also flushes buffered lines, so written rows are only sure to reach the
                // file once this returns true.
                fileStream.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
