/*
 * Reads an input file into a SectionList for a given file code and app name. createDataObj handles
 * only file code 0: it reads the file as Shift_JIS tab-separated lines and passes the rows to
 * SectionList.setIfcFiledata. getSectionList then hands that same list on to callers such as
 * ImportInAct.
 */
using GALBELOR.DataObject;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace K_BIM_IMPORT_IN_LIB
{
    public class ReadFile
    {
        #region フィールド
        private int _inFileCode;
        private string _inFileFullName;
        private SectionList _sectionList;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadFile(int inFileCode, string appName, string inFileFullName)
        {
            _inFileCode = inFileCode;
            _inFileFullName = inFileFullName;
            // The list is created here, so getSectionList returns a non-null list even when
            // createDataObj has not run or has failed.
            _sectionList = new SectionList(_inFileCode, appName);
        }

        /// <summary>
        /// 各出力ファイルが読み込んだ情報からオブジェクトを作成する
        /// </summary>
        /// <returns></returns>
        public int createDataObj()
        {
            int ret;
            IEnumerable<string[]> fileData;
            string errMessage;
            try
            {
                ret = 0;

                //IFCファイル
                if (_inFileCode.Equals(0))
                {
                    fileData = readFile("shift_jis", '\t');
                    _sectionList.setIfcFiledata(fileData);
                }
                else
                {
                    // Any code other than 0 gets 1 and the file is never opened.
                    ret = 1;
                }
                return ret;

            }
            catch (Exception ex)
            {
                // Errors such as a missing path or an unknown encoding land here; the exception
                // message is the format argument for EA002_003.
                errMessage = string.Format(Properties.Resources.EA002_003, ex.Message);
                GALBELOR.Utility.LogUtility.WriteLog("E", errMessage, true);
                return 1;
            }
        }

        private IEnumerable<string[]> readFile(string encoding, char delimiter)
        {
            //ファイルを全部読み出し
            string[] lines = File.ReadAllLines(_inFileFullName, Encoding.GetEncoding(encoding));

            //二次元配列にする
            IEnumerable<string[]> arrayLines = lines.Select(line => new { p = line.Split(delimiter) }).Select(x => x.p);

            return arrayLines;
        }

        /// <summary>
        /// SectionListオブジェクトを取得する
        /// </summary>
        /// <returns></returns>
        public SectionList getSectionList()
        {
            return _sectionList;
        }
    }
}
