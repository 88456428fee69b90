/*
 * Launches an external PDF program and turns the text files it writes into ShiageListInf,
 * ShiageListKikakuInf and HeyaTeikei rows for registration. ExecPdf writes the category and
 * element XML lists the program is given. It clears old .txt output from the work folder and
 * starts the process, and pdfProc_Exited clears the process reference on processMenu when it ends.
 * ReadPDF parses one output file, picks the layout from the file name's category suffix, and
 * appends new rows to the caller's collections. deleteJuhukuList and shiageCdTransfer then clean,
 * deduplicate and renumber those rows, and both need a ReadPDF call first so snapSetting is
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using RALRARIX;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Microsoft.VisualBasic;
using System.Windows;
using System.Text.RegularExpressions;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using System.Text;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// PDF変換関連
    /// </summary>
    public class Z690_PdfUtility
    {
        /// <summary>
        /// Stores the menu that holds the running process and the mode. workPdfFolder is built by
        /// appending FOLDER_NAME_PDF directly to the install drive string and combining the result
        /// with DIR_TEMP. The same drive-plus-folder prefix is used for pdfWorkingDirectory
        /// (DIR_SYSTEM) and for the list folder in ExecPdf (DIR_LIST).
        /// </summary>
        public Z690_PdfUtility(C010_001_ProcessMenu prmProcess, Mode mode)
        {
            this.processMenu = prmProcess;
            this.execMode = mode;
            this.workPdfFolder = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive + Properties.Settings.Default.FOLDER_NAME_PDF, Properties.Settings.Default.DIR_TEMP);
        }

        #region プロパティ

        /// <summary>
        /// ExecPdf stores the new Process here so other code holding the menu can reach it, and
        /// pdfProc_Exited sets it back to null when the process ends.
        /// </summary>
        public C010_001_ProcessMenu processMenu
        {
            get;
            set;
        }

        public S120_001_TaniMaster master;
        public G100_012_ShotSetting maseteer;

        /// <summary>
        /// 住宅PDF登録モード
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Both values take the same branch in ExecPdf, so they produce the same arguments and
            /// the same XML files.
            /// </summary>
            SHIAGE_LIST = 0,
            SHIAGE_HYO = 1,
        }

        /// <summary>
        /// Set once by the constructor and read by ExecPdf to decide whether to write the list XML
        /// and build the three-part argument string.
        /// </summary>
        private Mode execMode
        {
            get;
            set;
        }

        //依頼PDFフォルダ
        public string workPdfFolder
        {
            // Passed as the first argument to the PDF program and scanned by deleteTxtFile, which
            // removes every .txt file at its top level before a run. The folder must exist,
            // because Directory.EnumerateFiles throws otherwise.
            get;
            set;
        }

        /// <summary>
        /// Replaced by readXMLSnapSetting at the start of each ReadPDF. Category 201 parsing reads
        /// cFloorAreaStr from it and deleteMoji reads cRemoveStr, so deleteJuhukuList needs a
        /// ReadPDF call on this instance first.
        /// </summary>
        public SnapSetting snapSetting
        {
            get;
            set;
        }

        #region 面積単位返還
        /// <summary>
        /// 自動判定 床
        /// </summary>
        private int? autoBuiYuka
        {
            // The five autoBui values are filled by SetAutoBuiCdReturnValue just before category
            // 201 sections are parsed. They are read back through buiCdTransfer, which maps the
            // column group numbers 10 to 50 onto them; a null here leaves BUI_CD_KBN null on the
            // rows built for that group.
            get;
            set;
        }

        /// <summary>
        /// 自動判定 巾木
        /// </summary>
        private int? autoBuiHabaki
        {
            get;
            set;
        }

        /// <summary>
        /// 自動判定 壁
        /// </summary>
        private int? autoBuiKabe
        {
            get;
            set;
        }

        /// <summary>
        /// 自動判定 天井
        /// </summary>
        private int? autoBuiTenjo
        {
            get;
            set;
        }

        /// <summary>
        /// 自動判定 回り縁
        /// </summary>
        private int? autoBuiMawari
        {
            get;
            set;
        }

        /// <summary>
        ///面積単位 指定：床面積自動計算の範囲(品番開始) 
        /// </summary>
        private string yukaYaneFrom1
        {
            // These twenty range bounds are filled by SetTaniCdReturnValue from calcOption at the
            // start of ReadPDF. beforeGetTaniCd tests a part code against them, two ranges per
            // part, to choose unit kind 1 (looked up as "m") or 2 (looked up as "㎡").
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：床面積自動計算の範囲(品番終了)
        /// </summary>
        private string yukaYaneTo1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：床面積自動計算の範囲(品番開始)
        /// </summary>
        private string yukaYaneFrom2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：床面積自動計算の範囲(品番終了)
        /// </summary>
        private string yukaYaneTo2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：腰壁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string habakiYaneFrom1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：腰壁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string habakiYaneTo1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：腰壁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string habakiYaneFrom2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：腰壁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string habakiYaneTo2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：壁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string kabeFrom1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：壁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string kabeTo1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：壁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string kabeFrom2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：壁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string kabeTo2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：天井の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string tenjoFrom1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：天井の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string tenjoTo1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：天井の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string tenjoFrom2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：天井の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string tenjoTo2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：回り縁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string mawariFrom1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：回り縁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string mawariTo1
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：回り縁の床面積自動計算の範囲(品番開始)
        /// </summary>
        private string mawariFrom2
        {
            get;
            set;
        }

        /// <summary>
        /// 面積単位 指定：回り縁の床面積自動計算の範囲(品番終了)
        /// </summary>
        private string mawariTo2
        {
            get;
            set;
        }
        #endregion

        #endregion
        /// <summary>
        /// Separator between rows inside one field. Regex.Unescape in ReadPDF turns escaped
        /// newlines in the text file into this character, and each field is split on it so that row
        /// n of one column lines up with row n of the columns beside it.
        /// </summary>
        private const char brimenixGyoMoji = '\n';

        /// <summary>
        /// String form used to strip newlines completely from single-value fields, namely the floor
        /// text and the HEYA_NM text in category 201, instead of splitting them into rows.
        /// </summary>
        private const string brimenixGyoMojiS = "\n";

        /// <summary>
        /// Unit name searched for in taniList by getTaniCd for unit kind 1. The comparison ignores
        /// case and character width, so "M" or a full-width m also match.
        /// </summary>
        private const string metre = "m";

        /// <summary>
        /// Unit name searched for by getTaniCd for unit kind 2, using the same case- and
        /// width-insensitive comparison as metre.
        /// </summary>
        private const string square = "㎡";

        //カテゴリー番号
        private enum CategoryNo
        {
            /// <summary>
            /// Each value is written as nCategoryNo in the XML lists and is also matched against
            /// the "-NNN.txt" suffix of the file ReadPDF receives to pick the parsing layout; for
            /// example "-201.txt" selects the _201 branch.
            /// </summary>
            _101 = 101,
            _102 = 102,
            _201 = 201
        }

        /// <summary>
        /// PDF実行
        /// </summary>
        public void ExecPdf()
        {
            //PDFのプロセスを作成
            processMenu.pdfProc = new Process();

            //PDFのexeをセット
            processMenu.pdfProc.StartInfo.FileName = Properties.Settings.Default.PDF_EXE_NAME;

            // The working directory comes from settings rather than from the work folder. It is
            // the same directory readXMLSnapSetting later reads SnapSetting.xml from.
            processMenu.pdfProc.StartInfo.WorkingDirectory = pdfWorkingDirectory;

            //プロセス終了イベントの発行を指定する
            processMenu.pdfProc.EnableRaisingEvents = true;
            // Exited fires only because EnableRaisingEvents is set just above. No
            // SynchronizingObject is set, so the handler runs on a thread-pool thread, not the UI
            // thread.
            processMenu.pdfProc.Exited += new EventHandler(pdfProc_Exited);

            //引数をセット
            //仕上リストまたは仕上表の場合
            if (execMode == Mode.SHIAGE_LIST || execMode == Mode.SHIAGE_HYO)
            {
                // The list XML files live in DIR_LIST under the PDF folder. The two paths built
                // here are both written by OutPutXML and passed to the program, so the files
                // written and the files named in the arguments are the same.
                string execFolder = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive + Properties.Settings.Default.FOLDER_NAME_PDF, Properties.Settings.Default.DIR_LIST);
                string categoryListPath = Path.Combine(execFolder, PDF.CATEGORY_LIST);
                string elementListPath = Path.Combine(execFolder, PDF.ELEMENT_LIST);

                // The arguments are the work folder, the category list path and the element list
                // path, in that order, joined with Display.TXT_HALF_BLANK.
                processMenu.pdfProc.StartInfo.Arguments = workPdfFolder + Display.TXT_HALF_BLANK
                    + categoryListPath + Display.TXT_HALF_BLANK
                    + elementListPath;

                // Written before Start so both files exist when the program reads its arguments; a
                // write failure throws out of ExecPdf before any .txt file is deleted or the
                // process starts. The .txt cleanup that follows makes ReadPDF later see only this
                // run's output.
                OutPutXML(categoryListPath, elementListPath);
            }

            //作業フォルダのテキストファイル削除
            this.deleteTxtFile();

            //PDFプロセス処理を実行する
            processMenu.pdfProc.Start();
        }

        /// <summary>
        /// pdfProc_Exitedイベントハンドラ
        /// PDFで終了処理が行われたときに発生する
        /// プロセスの参照を破棄する。
        /// </summary>
        /// <param name="sender">対象のオブジェクト</param>
        /// <param name="e"><see cref="System.EventArgs"/>イベントデータを格納しているオブジェクト</param>
        private void pdfProc_Exited(object sender, EventArgs e)
        {
            // Clears the shared reference first so code checking processMenu.pdfProc sees no
            // running process, then disposes the exited Process that arrives as sender.
            processMenu.pdfProc = null;
            ((Process)sender).Dispose();
        }

        /// <summary>
        /// PDF の作業フォルダ（SnapSetting.xml の置き場所）。プロセス終了後も読めるよう、プロセスからではなく設定から求める。
        /// </summary>
        private static string pdfWorkingDirectory =>
            Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive + Properties.Settings.Default.FOLDER_NAME_PDF, Properties.Settings.Default.DIR_SYSTEM);

        /// <summary>
        /// カテゴリー、エレメントリストXML作成
        /// </summary>
        /// <param name="categoryListPath"></param> <see cref="System.String"/>カテゴリーリストのパス
        /// <param name="elementListPath"></param> <see cref="System.String"/>エレメントリストのパス
        private void OutPutXML(string categoryListPath, string elementListPath)
        {
            // Both lists are fixed in code. Categories and elements are tied by nCategoryNo, and
            // the element numbers of each category follow the field order that ReadPDF indexes in
            // its text lines.
            List<CategoryList> categoryList = createCategoryList();
            List<ElementList> elementList = createElementList();

            XmlSerializer xs = null;
            StreamWriter sw = null;

            // A new serializer is needed for each list because an XmlSerializer is bound to one
            // root type.
            xs = new XmlSerializer(typeof(List<CategoryList>));

            try
            {
                // UTF8Encoding(false) writes UTF-8 without a byte-order mark, and append=false
                // overwrites any list left by an earlier run.
                sw = new StreamWriter(categoryListPath, false, new UTF8Encoding(false));
                xs.Serialize(sw, categoryList);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }

            // The same sw variable is reused for the second file. The first writer was closed in
            // the finally above, so only one file handle is open at a time.
            xs = new XmlSerializer(typeof(List<ElementList>));

            try
            {
                sw = new StreamWriter(elementListPath, false, new UTF8Encoding(false));
                xs.Serialize(sw, elementList);
            }
            finally
            {
                sw.Close();
            }

        }

        /// <summary>
        /// CategoryListを作る
        /// </summary>
        private List<CategoryList> createCategoryList()
        {
            // Three categories named by the PDF.SHIAGE_LIST_GAMEN, SHIAGE_LIST_GAMEN_SHAGE_SHITAZI
            // and SHIAGE_HYO_GAMEN constants, with nOrder 1 to 3 and nDefine 2 on each. Their
            // numbers must stay equal to the CategoryNo values ReadPDF checks in file names.
            return new List<CategoryList>()
            {
                new CategoryList(){nCategoryNo = (int)CategoryNo._101, cCategoryName = PDF.SHIAGE_LIST_GAMEN, nOrder = 1, nDefine = 2},
                new CategoryList(){nCategoryNo = (int)CategoryNo._102, cCategoryName = PDF.SHIAGE_LIST_GAMEN_SHAGE_SHITAZI, nOrder = 2, nDefine = 2},
                new CategoryList(){nCategoryNo = (int)CategoryNo._201, cCategoryName = PDF.SHIAGE_HYO_GAMEN, nOrder = 3, nDefine = 2}
            };
        }

        /// <summary>
        /// ElementListを作る
        /// </summary>
        private List<ElementList> createElementList()
        {
            // Category 101 has 4 elements, 102 has 8 and 201 has 32. ReadPDF reads field
            // nElementNo - 1 of each line for that column; for example, element 3 of category 201
            // (TXT_YUKA_MEISHO) is field 2, read into yukaMeisho. Adding or reordering elements
            // here has to be matched by the field indexes in ReadPDF.
            return new List<ElementList>()
            {
                new ElementList(){nCategoryNo = (int)CategoryNo._101, nElementNo = 1, cElementName = PDF.TXT_BASHO, nOrder = 1},
                new ElementList(){nCategoryNo = (int)CategoryNo._101, nElementNo = 2, cElementName = PDF.TXT_MEISHO, nOrder = 2},
                new ElementList(){nCategoryNo = (int)CategoryNo._101, nElementNo = 3, cElementName = PDF.TXT_KIKAKU, nOrder = 3},
                new ElementList(){nCategoryNo = (int)CategoryNo._101, nElementNo = 4, cElementName = PDF.TXT_BIKO, nOrder = 4},

                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 1, cElementName = PDF.TXT_SHIAGE_BASHO, nOrder = 1},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 2, cElementName = PDF.TXT_SHIAGE_MEISHO, nOrder = 2},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 3, cElementName = PDF.TXT_SHIAGE_KIKAKU, nOrder = 3},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 4, cElementName = PDF.TXT_SHIAGE_BIKO, nOrder = 4},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 5, cElementName = PDF.TXT_SHITAZI_BASHO, nOrder = 5},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 6, cElementName = PDF.TXT_SHITAZI_MEISHO, nOrder = 6},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 7, cElementName = PDF.TXT_SHITAZI_KIKAKU, nOrder = 7},
                new ElementList(){nCategoryNo = (int)CategoryNo._102, nElementNo = 8, cElementName = PDF.TXT_SHITAZI_BIKO, nOrder = 8},

                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 1, cElementName = PDF.TXT_BRIMENIX, nOrder = 1},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 2, cElementName = PDF.TXT_HEYA_NM, nOrder = 2},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 3, cElementName = PDF.TXT_YUKA_MEISHO, nOrder = 3},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 4, cElementName = PDF.TXT_YUKA_KIKAKU, nOrder = 4},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 5, cElementName = PDF.TXT_YUKA_SHIAGE_MEISHO, nOrder = 5},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 6, cElementName = PDF.TXT_YUKA_SHIAGE_KIKAKU, nOrder = 6},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 7, cElementName = PDF.TXT_YUKA_SHITAZI_MEISHO, nOrder = 7},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 8, cElementName = PDF.TXT_YUKA_SHITAZI_KIKAKU, nOrder = 8},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 9, cElementName = PDF.TXT_HABAKI_MEISHO, nOrder = 9},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 10, cElementName = PDF.TXT_HABAKI_KIKAKU, nOrder = 10},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 11, cElementName = PDF.TXT_HABAKI_SHIAGE_MEISHO, nOrder = 11},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 12, cElementName = PDF.TXT_HABAKI_SHIAGE_KIKAKU, nOrder = 12},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 13, cElementName = PDF.TXT_HABAKI_SHITAZI_MEISHO, nOrder = 13},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 14, cElementName = PDF.TXT_HABAKI_SHITAZI_KIKAKU, nOrder = 14},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 15, cElementName = PDF.TXT_KABE_MEISHO, nOrder = 15},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 16, cElementName = PDF.TXT_KABE_KIKAKU, nOrder = 16},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 17, cElementName = PDF.TXT_KABE_SHIAGE_MEISHO, nOrder = 17},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 18, cElementName = PDF.TXT_KABE_SHIAGE_KIKAKU, nOrder = 18},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 19, cElementName = PDF.TXT_KABE_SHITAZI_MEISHO, nOrder = 19},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 20, cElementName = PDF.TXT_KABE_SHITAZI_KIKAKU, nOrder = 20},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 21, cElementName = PDF.TXT_TENJO_MEISHO, nOrder = 21},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 22, cElementName = PDF.TXT_TENJO_KIKAKU, nOrder = 22},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 23, cElementName = PDF.TXT_TENJO_SHIAGE_MEISHO, nOrder = 23},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 24, cElementName = PDF.TXT_TENJO_SHIAGE_KIKAKU, nOrder = 24},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 25, cElementName = PDF.TXT_TENJO_SHITAZI_MEISHO, nOrder = 25},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 26, cElementName = PDF.TXT_TENJO_SHITAZI_KIKAKU, nOrder = 26},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 27, cElementName = PDF.TXT_MAWARI_MEISHO, nOrder = 27},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 28, cElementName = PDF.TXT_MAWARI_KIKAKU, nOrder = 28},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 29, cElementName = PDF.TXT_MAWARI_SHIAGE_MEISHO, nOrder = 29},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 30, cElementName = PDF.TXT_MAWARI_SHIAGE_KIKAKU, nOrder = 30},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 31, cElementName = PDF.TXT_MAWARI_SHITAZI_MEISHO, nOrder = 31},
                new ElementList(){nCategoryNo = (int)CategoryNo._201, nElementNo = 32, cElementName = PDF.TXT_MAWARI_SHITAZI_KIKAKU, nOrder = 32}
            };
        }

        /// <summary>
        /// 住宅PDFのPDFデータを読み込む
        /// </summary>
        /// <param name="filePath">SnapDataFromPDFの出力先</param><see cref="System.String"/>
        /// <param name="wsRegisterShiageList">試案リスト登録情報</param><see cref="WsRegisterShiageList"/>
        /// <param name="buiCd">部位</param><see cref="System.Nullable{System.Decimal}"/>
        /// <param name="mstGakushu">学習M情報List</param><see cref="System.Collections.Generic.IEnumerable{UdtMstGakushuInf}"/>
        /// <param name="calcOption">計算オプション情報M情報List</param><see cref="System.Collections.Generic.IEnumerable{UdtMstCalcOptionInf}"/>
        /// <param name="shiageHeyaTeikei">試案との連携情報リスト</param><see cref="System.Collections.Generic.List{UdtShiageHeyaTeikeiInf}"/>
        /// <param name="taniList">単位M情報リスト</param><see cref="System.Collections.Generic.IEnumerable{UdtMstTaniInf}"/>
        /// <param name="vmShiageHyo">試案表情報リスト</param><see cref="System.Collections.Generic.List{UdtShiageHeyaTeikeiInf}"/>
        /// <param name="shotBuiMst">ショット部位M情報リスト</param><see cref="System.Collections.Generic.IEnumerable{UdtMstShotBuiInf}"/>
        public bool ReadPDF(string filePath, WsRegisterShiageList wsRegisterShiageList, int? buiCd, IEnumerable<UdtMstGakushuInf> mstGakushu, IEnumerable<UdtMstCalcOptionInf> calcOption, IEnumerable<UdtMstTaniInf> taniList, List<UdtShiageHeyaTeikeiInf> shiageHeyaTeikei = null, IList<UdtShiageHeyaTeikeiInf> vmShiageHyo = null, IEnumerable<UdtMstShotBuiInf> shotBuiMst = null)
        {
            //スナップ設定を読み取る
            readXMLSnapSetting();
            // readXMLSnapSetting above and this range setup both run before the try block. A
            // missing calcOption row or an unreadable settings file therefore throws to ReadPDF's
            // caller instead of producing a false return.
            this.SetTaniCdReturnValue(calcOption);

            //(カテゴリーNo、テキスト)のリスト取得
            List<List<string>> pageText = new List<List<string>>();

            // Holds one raw line at a time; each line of the text file becomes one section, a list
            // of fields read by position.
            string temp = null;
            //区切り文字は","とする。
            string[] splitChr = new string[] { "\",\"" };

            // Everything from reading the file to deleting it runs inside this try. Any exception
            // becomes a false return, including an index error from a line with fewer fields than
            // the layout reads or a null list argument. The caller's collections are only replaced
            // near the end, so a failure during parsing leaves them unchanged.
            try
            {
                // PDFtoTEXT出力済みのテキストファイル読み込み
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                using (StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("shift_jis")))
                {
                    // The file is read as Shift_JIS. Regex.Unescape turns escape sequences such as
                    // \n into real characters before splitting, so in-field newlines become the
                    // row separator. The split is on the three-character sequence
                    // quote-comma-quote, so a bare comma inside a field does not start a new
                    // field.
                    while ((temp = sr.ReadLine()) != null)
                    {
                        // 各データをリストに格納
                        //文字列中に出てくるエスケープシーケンスを開放する
                        pageText.Add(System.Text.RegularExpressions.Regex.Unescape(temp).Split(splitChr, StringSplitOptions.None).ToList());
                    }
                }

                //試案情報インスタンス作成
                List<UdtShiageListInf> shiageListInfList = new List<UdtShiageListInf>();
                // Rows built from this file are collected in these lists and merged into
                // wsRegisterShiageList only after parsing succeeds.
                List<UdtShiageListKikakuInf> shiageListKikakuInfList = new List<UdtShiageListKikakuInf>();
                // Only the category 201 branch fills this list; with the other layouts it stays
                // empty.
                List<UdtShiageHeyaTeikeiInf> pdfShiageHeyaTeikei = new List<UdtShiageHeyaTeikeiInf>();

                #region カテゴリー101
                // The layout is chosen from the file name suffix alone. A file matching none of
                // the three suffixes parses nothing, yet still reaches the merge, is deleted, and
                // returns true.
                if (filePath.EndsWith(string.Format("-{0}.txt", (int)CategoryNo._101)))
                {
                    // setCd is the next SHIAGE_CD: one more than the largest numeric code already
                    // in wsRegisterShiageList, or 1 when it has no rows. Blank codes are skipped
                    // and codes that fail to parse count as 0; for example, existing codes "3",
                    // "07" and "X" give 3, 7 and 0, so setCd starts at 8.
                    List<int> sCd = new List<int>();
                    int setCd;

                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setCd = 1;
                    }
                    else
                    {
                        //試案リスト作成して
                        foreach (string shiageCd in wsRegisterShiageList.ShiageListInf.Select(x => x.SHIAGE_CD).ToList())
                        {
                            int shiage = 0;
                            if (!string.IsNullOrWhiteSpace(shiageCd))
                            {
                                int.TryParse(shiageCd, out shiage);
                                sCd.Add(shiage);
                            }
                        }

                        //最大値に+1する
                        setCd = sCd.Max() + 1;
                    }

                    // KARI_SHIAGE_LIST_NO continues from the largest existing value. Each new
                    // ShiageListInf row takes the next number and its kikaku rows carry the same
                    // number; that shared number is the only link between them, both here and in
                    // deleteJuhukuList.
                    int? setKariNo;
                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setKariNo = 1;
                    }
                    else
                    {
                        // Enumerable.Max over int? skips nulls. If every existing value is null
                        // the result is null, and null + 1 stays null.
                        int? maxKariNo = wsRegisterShiageList.ShiageListInf.Max(x => x.KARI_SHIAGE_LIST_NO);
                        setKariNo = maxKariNo + 1;
                    }

                    //部位ごとにリストを作成
                    foreach (List<string> section in pageText)
                    {
                        // The four fields posisions, shiageMeisho, shitaziMeisho and biko are
                        // split into rows. Row j of posisions and biko goes with row j of
                        // shiageMeisho, and a shorter column gives null for the rows it lacks.
                        string[] posisions = section[0].Split(brimenixGyoMoji);
                        string[] shiageMeisho = section[1].Split(brimenixGyoMoji);
                        string[] shitaziMeisho = section[2].Split(brimenixGyoMoji);
                        string[] biko = section[3].Split(brimenixGyoMoji);

                        // eda restarts at 1 for each section, and setCd advances once per section,
                        // so the rows of a section share one SHIAGE_CD. The first non-blank row
                        // gets EDA_NO 1, SHIRYO_UMU_FLG true and a TANI_CD; later rows get EDA_NO
                        // 2, 3 and so on.
                        int eda = 1;

                        //上段の仕上名称分ループ
                        for (int j = 0; j < shiageMeisho.Count(); j++)
                        {
                            // A blank shiageMeisho row is skipped entirely, including any
                            // shitaziMeisho text on the same row, and uses up neither an EDA_NO
                            // nor a KARI_SHIAGE_LIST_NO.
                            if (!string.IsNullOrWhiteSpace(shiageMeisho[j]))
                            {
                                // BUI_CD_KBN is the caller's buiCd for every row of this layout.
                                // The TANI_CD set for EDA_NO 1 below comes from beforeGetTaniCd,
                                // which checks that part code against the calcOption ranges.
                                UdtShiageListInf shiageListItem = new UdtShiageListInf()
                                {
                                    BASHO_NM = posisions.Count() > j ? posisions[j] : null,
                                    BIKO = biko.Count() > j ? biko[j] : null,
                                    BUI_CD_KBN = buiCd,
                                    EDA_NO = eda,
                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                    SAIMOKU_LANDANIA_KBN = 1,
                                    SHIAGE_CD = setCd.ToString(),
                                    SHIAGE_NM_JODAN = shiageMeisho[j],
                                    SHIAGE_NM_GEDAN = string.Empty,
                                    SHIRYO_UMU_FLG = eda == 1 ? true : false,
                                    UPDATE_CD = "I"
                                };

                                //科目コードを設定
                                shiageListItem.KAMOKU_CD_KBN = this.getKamokuCd(shiageListItem, mstGakushu);
                                //もし部位枝番が1だったら、単位を判定する
                                if (eda == 1)
                                { shiageListItem.TANI_CD = this.getTaniCd(beforeGetTaniCd(shiageListItem.BUI_CD_KBN), taniList); ; }

                                //試案リストに追加する
                                shiageListInfList.Add(shiageListItem);

                                //下段の仕上名称はnullもあるから判定
                                if (shitaziMeisho.Count() > j)
                                {
                                    //企画名称は上段だけに保存
                                    UdtShiageListKikakuInf kikakuMeishoItem = new UdtShiageListKikakuInf()
                                    {
                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                        KIKAKU_NM_GEDAN = string.Empty,
                                        KIKAKU_NM_JODAN = shitaziMeisho[j],
                                        NARABI_JUN = 1,
                                        UPDATE_CD = "I"
                                    };
                                    // The shitaziMeisho text on the same row becomes kikaku row
                                    // NARABI_JUN 1 of this ShiageListInf row, linked by
                                    // KARI_SHIAGE_LIST_NO.
                                    shiageListKikakuInfList.Add(kikakuMeishoItem);

                                    //上段の仕上名称が終わって, 下段の仕上が存在するとき
                                    if (shiageMeisho.Count() - 1 == j && shitaziMeisho.Count() > j + 1)
                                    {
                                        // When the last shiageMeisho row has been used but
                                        // shitaziMeisho has more rows, the extra rows attach to
                                        // that last row as NARABI_JUN 2, 3 and so on. Example:
                                        // shiageMeisho rows A, B and shitaziMeisho rows x, y, z
                                        // give A with x, and B with y (NARABI_JUN 1) and z
                                        // (NARABI_JUN 2).
                                        int next = 2; //帳票上では次の列へ表示

                                        //下段仕上名称は一つずれて開始
                                        for (int k = j + 1; k < shitaziMeisho.Count(); k++)
                                        {
                                            //もし複数行が上段にあるので並び順は保存先を気をつける
                                            UdtShiageListKikakuInf kikakuMeishoItem1 = new UdtShiageListKikakuInf()
                                            {
                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                KIKAKU_NM_GEDAN = string.Empty,
                                                KIKAKU_NM_JODAN = shitaziMeisho[k],
                                                NARABI_JUN = next,
                                                UPDATE_CD = "I"
                                            };

                                            shiageListKikakuInfList.Add(kikakuMeishoItem1);
                                            next++;
                                        }
                                    }
                                }

                                //カレント試案が終わって次の試案へ
                                setKariNo++;
                                // Each created row advances both counters, so KARI_SHIAGE_LIST_NO
                                // stays unique across the whole file while EDA_NO restarts per
                                // section.
                                eda++;
                            }
                        }
                        // Advances even for a section whose rows were all blank, so such a section
                        // leaves an unused code.
                        setCd++;
                    }
                }
                #endregion

                #region カテゴリー102
                else if (filePath.EndsWith(string.Format("-{0}.txt", (int)CategoryNo._102)))
                {
                    //試案CD用のリスト
                    List<int> sCd = new List<int>();
                    // The starting SHIAGE_CD and KARI_SHIAGE_LIST_NO follow the same rules as
                    // category 101.
                    int setCd;

                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setCd = 1;
                    }
                    else
                    {
                        //試案リスト作成して
                        foreach (string shiageCd in wsRegisterShiageList.ShiageListInf.Select(x => x.SHIAGE_CD).ToList())
                        {
                            int shiage = 0;
                            if (!string.IsNullOrWhiteSpace(shiageCd))
                            {
                                int.TryParse(shiageCd, out shiage);
                                sCd.Add(shiage);
                            }
                        }

                        //最大値に+1する
                        setCd = sCd.Max() + 1;
                    }

                    int? setKariNo;
                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setKariNo = 1;
                    }
                    else
                    {
                        int? maxKariNo = wsRegisterShiageList.ShiageListInf.Max(x => x.KARI_SHIAGE_LIST_NO);
                        setKariNo = maxKariNo + 1;
                    }

                    // Each section has eight fields: four Jodan columns (fields 0 to 3) and four
                    // Gedan columns (fields 4 to 7), each split into rows as in category 101.
                    foreach (List<string> section in pageText)
                    {
                        string[] posisionsJodan = section[0].Split(brimenixGyoMoji);
                        string[] shiageMeishoJodan = section[1].Split(brimenixGyoMoji);
                        string[] shitaziMeishoJodan = section[2].Split(brimenixGyoMoji);
                        string[] bikoJodan = section[3].Split(brimenixGyoMoji);
                        string[] posisionsGedan = section[4].Split(brimenixGyoMoji);
                        string[] shiageMeishoGedan = section[5].Split(brimenixGyoMoji);
                        string[] shitaziMeishoGedan = section[6].Split(brimenixGyoMoji);
                        string[] bikoGedan = section[7].Split(brimenixGyoMoji);

                        // Unlike category 101, a SHIAGE_CD is given per Jodan row, not per
                        // section. Jodan row j and Gedan row j share setCd, and setCd advances
                        // once for each non-blank Jodan row.
                        for (int j = 0; j < shiageMeishoJodan.Count(); j++)
                        {
                            // eda restarts at 1 for every row j. Every non-blank Jodan row
                            // therefore gets EDA_NO 1, SHIRYO_UMU_FLG true and a TANI_CD, and its
                            // Gedan rows follow as EDA_NO 2 and up.
                            int eda = 1;

                            // A blank Jodan row also skips the Gedan row at the same index, and
                            // setCd is not advanced for it.
                            if (!string.IsNullOrWhiteSpace(shiageMeishoJodan[j]))
                            {
                                UdtShiageListInf shiageListItem = new UdtShiageListInf()
                                {
                                    BASHO_NM = posisionsJodan.Count() > j ? posisionsJodan[j] : null,
                                    BIKO = bikoJodan.Count() > j ? bikoJodan[j] : null,
                                    BUI_CD_KBN = buiCd,
                                    EDA_NO = eda,
                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                    SAIMOKU_LANDANIA_KBN = 1,
                                    SHIAGE_CD = setCd.ToString(),
                                    SHIAGE_NM_JODAN = shiageMeishoJodan[j],
                                    SHIAGE_NM_GEDAN = string.Empty,
                                    SHIRYO_UMU_FLG = eda == 1 ? true : false,
                                    UPDATE_CD = "I"
                                };

                                //科目コードを設定
                                shiageListItem.KAMOKU_CD_KBN = this.getKamokuCd(shiageListItem, mstGakushu);
                                //もし部位枝番が1だったら、単位を判定する
                                if (eda == 1)
                                { shiageListItem.TANI_CD = this.getTaniCd(beforeGetTaniCd(shiageListItem.BUI_CD_KBN), taniList); ; }

                                //試案リストに追加する
                                shiageListInfList.Add(shiageListItem);

                                //下段の仕上名称はnullもあるから判定
                                if (shitaziMeishoJodan.Count() > j)
                                {
                                    //企画名称は上段だけに保存
                                    UdtShiageListKikakuInf kikakuMeishoItem = new UdtShiageListKikakuInf()
                                    {
                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                        KIKAKU_NM_GEDAN = string.Empty,
                                        KIKAKU_NM_JODAN = shitaziMeishoJodan[j],
                                        NARABI_JUN = 1,
                                        UPDATE_CD = "I"
                                    };
                                    shiageListKikakuInfList.Add(kikakuMeishoItem);

                                    //上段の仕上名称が終わって, 下段の仕上が存在するとき
                                    if (shiageMeishoJodan.Count() - 1 == j && shitaziMeishoJodan.Count() > j + 1)
                                    {
                                        // Extra shitaziMeishoJodan rows beyond the last Jodan row
                                        // attach to that row as NARABI_JUN 2 and up, as in
                                        // category 101.
                                        int next = 2; //帳票上では次の列へ表示
                                        //下段仕上名称は一つずれて開始
                                        for (int k = j + 1; k < shitaziMeishoJodan.Count(); k++)
                                        {
                                            //もし複数行が上段にあるので並び順は保存先を気をつける
                                            UdtShiageListKikakuInf kikakuMeishoItem1 = new UdtShiageListKikakuInf()
                                            {
                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                KIKAKU_NM_GEDAN = string.Empty,
                                                KIKAKU_NM_JODAN = shitaziMeishoJodan[k],
                                                NARABI_JUN = next,
                                                UPDATE_CD = "I"
                                            };

                                            shiageListKikakuInfList.Add(kikakuMeishoItem1);
                                            next++;
                                        }
                                    }
                                }

                                //枝番並び順アップ（試案の並び順用）
                                eda++;

                                //カレント試案が終わって次の試案へ
                                setKariNo++;

                                //下段(床 部位)の仕上名称分ループ
                                if (shiageMeishoGedan.Count() > j)
                                {
                                    //下段の仕上名称はnullもあるから判定
                                    if (string.IsNullOrWhiteSpace(shiageMeishoGedan[j]))
                                    {
                                        // A blank Gedan row ends this j. setCd advances here
                                        // because continue skips the advance at the end of the
                                        // loop body, so each non-blank Jodan row still moves setCd
                                        // exactly once.
                                        setCd++;
                                        continue;
                                    }

                                    // A Gedan row shares the Jodan row's SHIAGE_CD and takes the
                                    // next EDA_NO and KARI_SHIAGE_LIST_NO, but gets no
                                    // SHIRYO_UMU_FLG or TANI_CD.
                                    UdtShiageListInf gedanShiageListItem = new UdtShiageListInf()
                                    {
                                        BASHO_NM = posisionsGedan.Count() > j ? posisionsGedan[j] : null,
                                        BIKO = bikoGedan.Count() > j ? bikoGedan[j] : null,
                                        BUI_CD_KBN = buiCd,
                                        EDA_NO = eda,
                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                        SAIMOKU_LANDANIA_KBN = 1,
                                        SHIAGE_CD = setCd.ToString(),
                                        SHIAGE_NM_JODAN = shiageMeishoGedan[j],
                                        SHIAGE_NM_GEDAN = string.Empty,
                                        UPDATE_CD = "I"
                                    };

                                    //科目コードを設定
                                    gedanShiageListItem.KAMOKU_CD_KBN = this.getKamokuCd(gedanShiageListItem, mstGakushu);

                                    //試案リストに追加する
                                    shiageListInfList.Add(gedanShiageListItem);

                                    //下段の仕上名称はnullもあるから判定
                                    if (shitaziMeishoGedan.Count() > j)
                                    {
                                        //企画名称は上段だけに保存
                                        UdtShiageListKikakuInf gedanKikakuMeishoItem = new UdtShiageListKikakuInf()
                                        {
                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                            KIKAKU_NM_GEDAN = string.Empty,
                                            KIKAKU_NM_JODAN = shitaziMeishoGedan[j],
                                            NARABI_JUN = 1,
                                            UPDATE_CD = "I"
                                        };
                                        shiageListKikakuInfList.Add(gedanKikakuMeishoItem);

                                        //下段の仕上名称が終わって, 下段の企画が存在するとき
                                        if (shiageMeishoGedan.Count() - 1 == j && shitaziMeishoGedan.Count() > j + 1)
                                        {
                                            // Extra shitaziMeishoGedan rows past the last Gedan
                                            // row attach to this Gedan row as NARABI_JUN 2 and up.
                                            int next = 2; //帳票上では次の列へ表示

                                            //下段仕上名称は一つずれて開始
                                            for (int k = j + 1; k < shitaziMeishoGedan.Count(); k++)
                                            {
                                                //もし複数行が上段にあるので並び順は保存先を気をつける
                                                UdtShiageListKikakuInf gedanKikakuMeishoItem1 = new UdtShiageListKikakuInf()
                                                {
                                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                                    KIKAKU_NM_GEDAN = string.Empty,
                                                    KIKAKU_NM_JODAN = shitaziMeishoGedan[k],
                                                    NARABI_JUN = next,
                                                    UPDATE_CD = "I"
                                                };
                                                shiageListKikakuInfList.Add(gedanKikakuMeishoItem1);
                                                next++;
                                            }
                                        }
                                        //枝番＋
                                        eda++;

                                        //カレント試案を終わって次の試案へ
                                        setKariNo++;
                                        // When j is the last Jodan row and the Gedan column has
                                        // more rows, the remaining Gedan rows are added under the
                                        // same SHIAGE_CD with rising EDA_NO. This block sits
                                        // inside the check that shitaziMeishoGedan has a row at j.
                                        // Example: Jodan rows A, B, Gedan rows a, b, c, d and at
                                        // least two shitaziMeishoGedan rows give code n for A and
                                        // a, and code n+1 for B, b, c, d with EDA_NO 1 to 4.
                                        if (shiageMeishoJodan.Count() - 1 == j && shiageMeishoGedan.Count() > j + 1)
                                        {
                                            //下段試案名称は枝番はOKだから続きから開始
                                            for (int k = j + 1; k < shiageMeishoGedan.Count(); k++)
                                            {
                                                // Each leftover Gedan row takes posisionsGedan and
                                                // bikoGedan from its own index k, or null when those
                                                // columns are shorter.
                                                UdtShiageListInf gedanShiageListItem1 = new UdtShiageListInf()
                                                {
                                                    BASHO_NM = posisionsGedan.Count() > k ? posisionsGedan[k] : null,
                                                    BIKO = bikoGedan.Count() > k ? bikoGedan[k] : null,
                                                    BUI_CD_KBN = buiCd,
                                                    EDA_NO = eda,
                                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                                    SAIMOKU_LANDANIA_KBN = 1,
                                                    SHIAGE_CD = setCd.ToString(),
                                                    SHIAGE_NM_JODAN = shiageMeishoGedan[k],
                                                    SHIAGE_NM_GEDAN = string.Empty,
                                                    UPDATE_CD = "I"
                                                };

                                                //科目コードを設定
                                                gedanShiageListItem1.KAMOKU_CD_KBN = this.getKamokuCd(gedanShiageListItem1, mstGakushu);

                                                //試案リストに追加する
                                                shiageListInfList.Add(gedanShiageListItem1);

                                                // Each leftover Gedan row gets its kikaku row from
                                                // the same index k of shitaziMeishoGedan when that
                                                // column reaches k.
                                                if (shitaziMeishoGedan.Count() > k)
                                                {
                                                    //企画名称は上段だけに保存
                                                    UdtShiageListKikakuInf gedanKikakuMeishoItem2 = new UdtShiageListKikakuInf()
                                                    {
                                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                                        KIKAKU_NM_GEDAN = string.Empty,
                                                        KIKAKU_NM_JODAN = shitaziMeishoGedan[k],
                                                        NARABI_JUN = 1,
                                                        UPDATE_CD = "I"
                                                    };
                                                    shiageListKikakuInfList.Add(gedanKikakuMeishoItem2);
                                                }

                                                //下段の仕上名称が終わって, 下段の企画が存在するとき
                                                if (shiageMeishoGedan.Count() - 1 == k && shitaziMeishoGedan.Count() > k + 1)
                                                {
                                                    // Once the Gedan rows run out, any
                                                    // shitaziMeishoGedan rows still left attach to the
                                                    // final Gedan row as NARABI_JUN 2 and up.
                                                    int next = 2; //帳票上では次の列へ表示

                                                    //下段仕上名称は一つずれて開始
                                                    for (int l = k + 1; l < shitaziMeishoGedan.Count(); l++)
                                                    {
                                                        //もし複数行が上段にあるので並び順は保存先を気をつける
                                                        UdtShiageListKikakuInf gedanKikakuMeishoItem1 = new UdtShiageListKikakuInf()
                                                        {
                                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                                            KIKAKU_NM_GEDAN = string.Empty,
                                                            KIKAKU_NM_JODAN = shitaziMeishoGedan[l],
                                                            NARABI_JUN = next,
                                                            UPDATE_CD = "I"
                                                        };
                                                        shiageListKikakuInfList.Add(gedanKikakuMeishoItem1);
                                                        next++;
                                                    }
                                                }

                                                //枝番＋
                                                eda++;
                                                //カレント試案を終わって次の試案へ
                                                setKariNo++;
                                            }
                                        }
                                    }
                                }
                                // One code per non-blank Jodan row; when the Gedan row is blank,
                                // the advance before continue above takes its place.
                                setCd++;
                            }
                        }
                    }
                }
                #endregion

                #region カテゴリー201
                else if (filePath.EndsWith(string.Format("-{0}.txt", (int)CategoryNo._201)))
                {
                    //試案CD用のリスト
                    List<int> sCd = new List<int>();
                    // SHIAGE_CD and KARI_SHIAGE_LIST_NO start as in the other layouts; this layout
                    // also numbers the HeyaTeikei rows it builds.
                    int setShiageCd;

                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setShiageCd = 1;
                    }
                    else
                    {
                        //試案リスト作成して
                        foreach (string shiageCd in wsRegisterShiageList.ShiageListInf.Select(x => x.SHIAGE_CD).ToList())
                        {
                            int shiage = 0;
                            if (!string.IsNullOrWhiteSpace(shiageCd))
                            {
                                int.TryParse(shiageCd, out shiage);
                                sCd.Add(shiage);
                            }
                        }

                        //最大値に+1する
                        setShiageCd = sCd.Max() + 1;
                    }

                    int? setKariNo;
                    if (wsRegisterShiageList.ShiageListInf.Count() == 0)
                    {
                        setKariNo = 1;
                    }
                    else
                    {
                        int? maxKariNo = wsRegisterShiageList.ShiageListInf.Max(x => x.KARI_SHIAGE_LIST_NO);
                        setKariNo = maxKariNo + 1;
                    }

                    // heyaListId continues from the largest HEYA_NO in shiageHeyaTeikei, or from
                    // vmShiageHyo when shiageHeyaTeikei is empty, or starts at 1 when both are
                    // empty. Both lists default to null in the signature. This layout needs
                    // shiageHeyaTeikei, and vmShiageHyo when shiageHeyaTeikei is empty; otherwise
                    // Count throws and ReadPDF returns false.
                    int? heyaListId;
                    if (shiageHeyaTeikei.Count() == 0)
                    {
                        if (vmShiageHyo.Count() == 0)
                        {
                            heyaListId = 1;
                        }
                        else
                        {
                            int? heyaListMax = vmShiageHyo.Max(x => x.HEYA_NO);
                            heyaListId = heyaListMax + 1;
                        }
                    }
                    else
                    {
                        int? heyaListMax = shiageHeyaTeikei.Max(x => x.HEYA_NO);
                        heyaListId = heyaListMax + 1;
                    }

                    // heyaGyoNo takes HEYA_GYO_NO from the same sources in the same order. Both
                    // counters rise by one per section, so each section of this layout is one HEYA
                    // entry.
                    int? heyaGyoNo;
                    if (shiageHeyaTeikei.Count() == 0)
                    {
                        if (vmShiageHyo.Count() == 0)
                        {
                            heyaGyoNo = 1;
                        }
                        else
                        {
                            int? heyaGyoNoMax = vmShiageHyo.Max(x => x.HEYA_GYO_NO);
                            heyaGyoNo = heyaGyoNoMax + 1;
                        }
                    }
                    else
                    {
                        int? heyaGyoNoMax = shiageHeyaTeikei.Max(x => x.HEYA_GYO_NO);
                        heyaGyoNo = heyaGyoNoMax + 1;
                    }

                    // Loads the five autoBui fields before any section is parsed, because
                    // buiCdTransfer reads them for every row built below.
                    this.SetAutoBuiCdReturnValue(shotBuiMst);

                    foreach (List<string> section in pageText)
                    {
                        // Field 0 is the floor text. Its newlines are removed so a wrapped value
                        // reads as one string before it is split into start and end floors.
                        string showFloorTemp = section[0].Replace(brimenixGyoMojiS, string.Empty); ;
                        //階の表記を区切り文字で開始階と終了階に分ける
                        string[] showFloorAreaTemp = showFloorTemp.Split(new string[] { snapSetting.cFloorAreaStr[0] }, StringSplitOptions.None);
                        string[] showFloors;
                        // The first delimiter in snapSetting.cFloorAreaStr that splits the text
                        // into two or more parts is used; the rest are tried in order only when
                        // the first does not split. If none splits, showFloors is the one-element
                        // result, so only a start floor is read. cFloorAreaStr must hold at least
                        // one entry, because element 0 is indexed unconditionally.
                        if (showFloorAreaTemp.Count() > 1)
                        {
                            showFloors = showFloorAreaTemp;
                        }
                        else
                        {
                            for (int i = 1; i < snapSetting.cFloorAreaStr.Count(); i++)
                            {
                                showFloorAreaTemp = showFloorTemp.Split(new string[] { snapSetting.cFloorAreaStr[i] }, StringSplitOptions.None);
                                if (showFloorAreaTemp.Count() > 1)
                                {
                                    break;
                                }
                            }
                            showFloors = showFloorAreaTemp;
                        }

                        // Field 1, with newlines removed, becomes HEYA_NM for every HeyaTeikei row
                        // of this section.
                        string buiTemp = section[1].Replace(brimenixGyoMojiS, string.Empty); ;
                        // Fields 2 to 31 are five groups of six columns: yuka, habaki, kabe, tenjo
                        // and mawari, in that order. Each group is Meisho, Kikaku, ShiageMeisho,
                        // ShiageKikaku, ShitaziMeisho and ShitaziKikaku, and the group order
                        // matches the buiLoop values 10 to 50 below.
                        string[] yukaMeisho = section[2].Split(brimenixGyoMoji);
                        string[] yukaKikaku = section[3].Split(brimenixGyoMoji);
                        string[] yukaShiageMeisho = section[4].Split(brimenixGyoMoji);
                        string[] yukaShiageKikaku = section[5].Split(brimenixGyoMoji);
                        string[] yukaShitaziMeisho = section[6].Split(brimenixGyoMoji);
                        string[] yukaShitaziKikaku = section[7].Split(brimenixGyoMoji);
                        string[] habakiMeisho = section[8].Split(brimenixGyoMoji);
                        string[] habakiKikaku = section[9].Split(brimenixGyoMoji);
                        string[] habakiShiageMeisho = section[10].Split(brimenixGyoMoji);
                        string[] habakiShiageKikaku = section[11].Split(brimenixGyoMoji);
                        string[] habakiShitaziMeisho = section[12].Split(brimenixGyoMoji);
                        string[] habakiShitaziKikaku = section[13].Split(brimenixGyoMoji);
                        string[] kabeMeisho = section[14].Split(brimenixGyoMoji);
                        string[] kabeKikaku = section[15].Split(brimenixGyoMoji);
                        string[] kabeShiageMeisho = section[16].Split(brimenixGyoMoji);
                        string[] kabeShiageKikaku = section[17].Split(brimenixGyoMoji);
                        string[] kabeShitaziMeisho = section[18].Split(brimenixGyoMoji);
                        string[] kabeShitaziKikaku = section[19].Split(brimenixGyoMoji);
                        string[] tenjoMeisho = section[20].Split(brimenixGyoMoji);
                        string[] tenjoKikaku = section[21].Split(brimenixGyoMoji);
                        string[] tenjoShiageMeisho = section[22].Split(brimenixGyoMoji);
                        string[] tenjoShiageKikaku = section[23].Split(brimenixGyoMoji);
                        string[] tenjoShitaziMeisho = section[24].Split(brimenixGyoMoji);
                        string[] tenjoShitaziKikaku = section[25].Split(brimenixGyoMoji);
                        string[] mawariMeisho = section[26].Split(brimenixGyoMoji);
                        string[] mawariKikaku = section[27].Split(brimenixGyoMoji);
                        string[] mawariShiageMeisho = section[28].Split(brimenixGyoMoji);
                        string[] mawariShiageKikaku = section[29].Split(brimenixGyoMoji);
                        string[] mawariShitaziMeisho = section[30].Split(brimenixGyoMoji);
                        string[] mawariShitaziKikaku = section[31].Split(brimenixGyoMoji);

                        // Template HeyaTeikei row for the section. It supplies HEYA_NO,
                        // HEYA_GYO_NO, HEYA_NM, the floors, NAIGAI_TYPE_KBN 2 and SHOT_NO 0 to
                        // each per-group row built below. It is added itself, with no part or
                        // code, when no row with EDA_NO 1 was made for this HEYA_GYO_NO.
                        UdtShiageHeyaTeikeiInf shiageHeyaTeikeiInfCopy = new UdtShiageHeyaTeikeiInf()
                        {
                            BUI_CD_KBN = default(int?),
                            EDA_NO = 1,
                            HEYA_GYO_NO = heyaGyoNo,
                            HEYA_NM = buiTemp,
                            HEYA_NO = heyaListId,
                            NAIGAI_TYPE_KBN = 2,
                            SHIAGE_CD = default(string),
                            SHOT_NO = 0,
                            UPDATE_CD = "I"
                        };

                        // An end floor is read only when the floor text split into two or more
                        // parts; parts after the second are ignored. BRIMENIX_CD_E is not assigned
                        // otherwise.
                        if (showFloors.Count() > 1)
                        {
                            int eachFloors = 0;
                            // StrConv Narrow turns full-width characters into half-width ones;
                            // then the first run of digits is taken and any text before or after
                            // it is dropped. Example: "１２F" becomes "12F", parses as 12 and is
                            // stored as "12", while 3 is stored as " 3" because PadLeft(2) pads
                            // with a space. A part with no digits gives null.
                            bool isInt = int.TryParse(new string(Strings.StrConv(showFloors[1], VbStrConv.Narrow).SkipWhile(x => !Char.IsDigit(x)).TakeWhile(x => Char.IsDigit(x)).ToArray()), out eachFloors);
                            if (isInt)
                                shiageHeyaTeikeiInfCopy.BRIMENIX_CD_E = eachFloors.ToString().PadLeft(2);
                            else
                                shiageHeyaTeikeiInfCopy.BRIMENIX_CD_E = null;
                        }

                        int showStartFloors = 0;
                        // The start floor uses the same digit extraction on the first part, which
                        // exists even when no delimiter matched.
                        bool start = int.TryParse(new string(Strings.StrConv(showFloors[0], VbStrConv.Narrow).SkipWhile(x => !Char.IsDigit(x)).TakeWhile(x => Char.IsDigit(x)).ToArray()), out showStartFloors);
                        if (start)
                            shiageHeyaTeikeiInfCopy.BRIMENIX_CD_S = showStartFloors.ToString().PadLeft(2);
                        else
                            shiageHeyaTeikeiInfCopy.BRIMENIX_CD_S = null;

                        // eda counts the column groups that produced rows in this section and
                        // becomes EDA_NO of the HeyaTeikei rows; it does not restart for each
                        // group.
                        int eda = 1;

                        // buiLoop values 10, 20, 30, 40 and 50 select the yuka, habaki, kabe,
                        // tenjo and mawari groups. The same numbers go to buiCdTransfer for
                        // BUI_CD_KBN and to getBuiTani, which gives unit kind 2 for 10, 30 and 40
                        // and unit kind 1 for 20 and 50.
                        for (int buiLoop = 10; buiLoop <= 50; buiLoop += 10)
                        {
                            string[] showPdf;
                            string[] ringPdf;
                            string[] normalPdf;
                            string[] recPdf;
                            string[] shitaziPdf;
                            string[] shitaziRingPdf;

                            if (buiLoop == 10)
                            {
                                showPdf = yukaMeisho;
                                ringPdf = yukaKikaku;
                                normalPdf = yukaShiageMeisho;
                                recPdf = yukaShiageKikaku;
                                shitaziPdf = yukaShitaziMeisho;
                                shitaziRingPdf = yukaShitaziKikaku;
                            }
                            else if (buiLoop == 20)
                            {
                                showPdf = habakiMeisho;
                                ringPdf = habakiKikaku;
                                normalPdf = habakiShiageMeisho;
                                recPdf = habakiShiageKikaku;
                                shitaziPdf = habakiShitaziMeisho;
                                shitaziRingPdf = habakiShitaziKikaku;
                            }
                            else if (buiLoop == 30)
                            {
                                showPdf = kabeMeisho;
                                ringPdf = kabeKikaku;
                                normalPdf = kabeShiageMeisho;
                                recPdf = kabeShiageKikaku;
                                shitaziPdf = kabeShitaziMeisho;
                                shitaziRingPdf = kabeShitaziKikaku;
                            }
                            else if (buiLoop == 40)
                            {
                                showPdf = tenjoMeisho;
                                ringPdf = tenjoKikaku;
                                normalPdf = tenjoShiageMeisho;
                                recPdf = tenjoShiageKikaku;
                                shitaziPdf = tenjoShitaziMeisho;
                                shitaziRingPdf = tenjoShitaziKikaku;
                            }
                            else
                            {
                                showPdf = mawariMeisho;
                                ringPdf = mawariKikaku;
                                normalPdf = mawariShiageMeisho;
                                recPdf = mawariShiageKikaku;
                                shitaziPdf = mawariShitaziMeisho;
                                shitaziRingPdf = mawariShitaziKikaku;
                            }

                            // If a group's Meisho column has text in its first row, the group is
                            // read from Meisho and Kikaku alone and its Shiage and Shitazi columns
                            // are ignored; otherwise ShiageMeisho is tried. A group whose first
                            // rows are blank in both adds nothing and advances neither setShiageCd
                            // nor eda.
                            if (showPdf!=null && !string.IsNullOrWhiteSpace(showPdf[0]))
                            {
                                // In this branch all rows of the group share one SHIAGE_CD, and
                                // EDA_NO runs 1, 2, 3 through edaHyoji. Blank rows are skipped
                                // without using a number.
                                int edaHyoji = 1;

                                for (int i = 0; i < showPdf.Count(); i++)
                                {
                                    if (!string.IsNullOrWhiteSpace(showPdf[i]))
                                    {
                                        UdtShiageListInf shiageListItem = new UdtShiageListInf()
                                        {
                                            EDA_NO = edaHyoji,
                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                            SAIMOKU_LANDANIA_KBN = 1,
                                            SHIAGE_CD = setShiageCd.ToString(),
                                            SHIAGE_NM_JODAN = showPdf[i],
                                            SHIAGE_NM_GEDAN = string.Empty,
                                            SHIRYO_UMU_FLG = edaHyoji == 1 ? true : false,
                                            UPDATE_CD = "I"
                                        };

                                        // Every row of this branch gets BUI_CD_KBN from the loaded
                                        // auto part code and a TANI_CD from the group's unit kind,
                                        // not only the first row.
                                        shiageListItem.BUI_CD_KBN = this.buiCdTransfer(buiLoop);
                                        shiageListItem.KAMOKU_CD_KBN = this.getKamokuCd(shiageListItem, mstGakushu);
                                        shiageListItem.TANI_CD = this.getTaniCd(this.getBuiTani(buiLoop), taniList);

                                        //試案リストに追加
                                        shiageListInfList.Add(shiageListItem);

                                        // Kikaku row i attaches as NARABI_JUN 1. Kikaku rows
                                        // beyond the last Meisho row attach to that last row as
                                        // NARABI_JUN 2 and up.
                                        if (ringPdf.Count() > i)
                                        {
                                            UdtShiageListKikakuInf shiageListKikakuItem = new UdtShiageListKikakuInf()
                                            {
                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                KIKAKU_NM_GEDAN = string.Empty,
                                                KIKAKU_NM_JODAN = ringPdf[i],
                                                NARABI_JUN = 1,
                                                UPDATE_CD = "I"
                                            };
                                            shiageListKikakuInfList.Add(shiageListKikakuItem);

                                            //上段の仕上名称が終わって, 下段の仕上が存在するとき
                                            if (showPdf.Count() - 1 == i && ringPdf.Count() > i + 1)
                                            {
                                                int next = 2; //帳票上では次の列へ表示

                                                //下段仕上名称は一つずれて開始
                                                for (int j = i + 1; j < ringPdf.Count(); j++)
                                                {
                                                    //もし複数行が上段にあるので並び順は保存先を気をつける
                                                    UdtShiageListKikakuInf shiageListKikakuItem2 = new UdtShiageListKikakuInf()
                                                    {
                                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                                        KIKAKU_NM_GEDAN = string.Empty,
                                                        KIKAKU_NM_JODAN = ringPdf[j],
                                                        NARABI_JUN = next,
                                                        UPDATE_CD = "I"
                                                    };
                                                    shiageListKikakuInfList.Add(shiageListKikakuItem2);
                                                    next++;
                                                }
                                            }
                                        }
                                        //試案の部屋情報を保存
                                        if (i == 0)
                                        {
                                            // Only the first row (i == 0, which is non-blank in
                                            // this branch) creates a HeyaTeikei row. That row ties
                                            // the section's HEYA entry to this group's SHIAGE_CD,
                                            // with EDA_NO eda.
                                            UdtShiageHeyaTeikeiInf teikeiItem = new UdtShiageHeyaTeikeiInf()
                                            {
                                                BUI_CD_KBN = this.buiCdTransfer(buiLoop),
                                                EDA_NO = eda,
                                                HEYA_GYO_NO = shiageHeyaTeikeiInfCopy.HEYA_GYO_NO,
                                                HEYA_NM = shiageHeyaTeikeiInfCopy.HEYA_NM,
                                                HEYA_NO = shiageHeyaTeikeiInfCopy.HEYA_NO,
                                                BRIMENIX_CD_E = shiageHeyaTeikeiInfCopy.BRIMENIX_CD_E,
                                                BRIMENIX_CD_S = shiageHeyaTeikeiInfCopy.BRIMENIX_CD_S,
                                                NAIGAI_TYPE_KBN = shiageHeyaTeikeiInfCopy.NAIGAI_TYPE_KBN,
                                                SHIAGE_CD = setShiageCd.ToString(),
                                                SHOT_NO = shiageHeyaTeikeiInfCopy.SHOT_NO,
                                                UPDATE_CD = shiageHeyaTeikeiInfCopy.UPDATE_CD
                                            };
                                            pdfShiageHeyaTeikei.Add(teikeiItem);
                                        }

                                        setKariNo++;
                                        edaHyoji++;
                                    }
                                }
                                // One SHIAGE_CD per group in this branch, advanced after all its
                                // rows.
                                setShiageCd++;
                                eda++;
                            }
                            else if (normalPdf!=null && !string.IsNullOrWhiteSpace(normalPdf[0]))
                            {
                                // In this branch each non-blank ShiageMeisho row starts its own
                                // SHIAGE_CD and its own HeyaTeikei row, and the ShitaziMeisho row
                                // at the same index joins that code.
                                for (int i = 0; i < normalPdf.Count(); i++)
                                {
                                    // edaHyoji restarts at 1 for every row i. Each ShiageMeisho
                                    // row therefore gets EDA_NO 1, SHIRYO_UMU_FLG true and a
                                    // TANI_CD, its Shitazi rows follow as 2 and up, and the
                                    // edaHyoji == 1 checks below hold for every row.
                                    int edaHyoji = 1;
                                    if (!string.IsNullOrWhiteSpace(normalPdf[i]))
                                    {
                                        UdtShiageListInf shiageListItem = new UdtShiageListInf()
                                        {
                                            EDA_NO = edaHyoji,
                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                            SAIMOKU_LANDANIA_KBN = 1,
                                            SHIAGE_CD = setShiageCd.ToString(),
                                            SHIAGE_NM_JODAN = normalPdf[i],
                                            SHIAGE_NM_GEDAN = string.Empty,
                                            SHIRYO_UMU_FLG = edaHyoji == 1 ? true : false,
                                            UPDATE_CD = "I"
                                        };

                                        shiageListItem.BUI_CD_KBN = this.buiCdTransfer(buiLoop);
                                        shiageListItem.KAMOKU_CD_KBN = this.getKamokuCd(shiageListItem, mstGakushu);
                                        if (edaHyoji == 1)
                                        {
                                            shiageListItem.TANI_CD = this.getTaniCd(getBuiTani(buiLoop), taniList);
                                        }

                                        //試案リストに追加
                                        shiageListInfList.Add(shiageListItem);

                                        // Kikaku handling is the same as in the first branch, with
                                        // ShiageKikaku paired to ShiageMeisho.
                                        if (recPdf.Count() > i)
                                        {
                                            UdtShiageListKikakuInf shiageListKikakuItem = new UdtShiageListKikakuInf()
                                            {
                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                KIKAKU_NM_GEDAN = string.Empty,
                                                KIKAKU_NM_JODAN = recPdf[i],
                                                NARABI_JUN = 1,
                                                UPDATE_CD = "I"
                                            };
                                            shiageListKikakuInfList.Add(shiageListKikakuItem);

                                            //上段の仕上名称が終わって, 下段の仕上が存在するとき
                                            if (normalPdf.Count() - 1 == i && recPdf.Count() > i + 1)
                                            {
                                                int next = 2; //帳票上では次の列へ表示

                                                //下段仕上名称は一つずれて開始
                                                for (int j = i + 1; j < recPdf.Count(); j++)
                                                {
                                                    //もし複数行が上段にあるので並び順は保存先を気をつける
                                                    UdtShiageListKikakuInf shiageListKikakuItem2 = new UdtShiageListKikakuInf()
                                                    {
                                                        KARI_SHIAGE_LIST_NO = setKariNo,
                                                        KIKAKU_NM_GEDAN = string.Empty,
                                                        KIKAKU_NM_JODAN = recPdf[j],
                                                        NARABI_JUN = next,
                                                        UPDATE_CD = "I"
                                                    };
                                                    shiageListKikakuInfList.Add(shiageListKikakuItem2);
                                                    next++;
                                                }
                                            }
                                        }
                                        //試案の部屋情報を保存
                                        if (edaHyoji == 1)
                                        {
                                            // Every ShiageMeisho row adds a HeyaTeikei row with
                                            // EDA_NO eda; here eda advances once per row, not once
                                            // per group.
                                            UdtShiageHeyaTeikeiInf teikeiItem = new UdtShiageHeyaTeikeiInf()
                                            {
                                                BUI_CD_KBN = this.buiCdTransfer(buiLoop),
                                                EDA_NO = eda,
                                                HEYA_GYO_NO = shiageHeyaTeikeiInfCopy.HEYA_GYO_NO,
                                                HEYA_NM = shiageHeyaTeikeiInfCopy.HEYA_NM,
                                                HEYA_NO = shiageHeyaTeikeiInfCopy.HEYA_NO,
                                                BRIMENIX_CD_E = shiageHeyaTeikeiInfCopy.BRIMENIX_CD_E,
                                                BRIMENIX_CD_S = shiageHeyaTeikeiInfCopy.BRIMENIX_CD_S,
                                                NAIGAI_TYPE_KBN = shiageHeyaTeikeiInfCopy.NAIGAI_TYPE_KBN,
                                                SHIAGE_CD = setShiageCd.ToString(),
                                                SHOT_NO = shiageHeyaTeikeiInfCopy.SHOT_NO,
                                                UPDATE_CD = shiageHeyaTeikeiInfCopy.UPDATE_CD
                                            };
                                            pdfShiageHeyaTeikei.Add(teikeiItem);
                                        }

                                        edaHyoji++;
                                        setKariNo++;

                                        //下地の仕上名称分
                                        if (shitaziPdf.Count() > i)
                                        {
                                            //下地の仕上名称はnullもあるから判定
                                            if (string.IsNullOrWhiteSpace(shitaziPdf[i]))
                                            {
                                                // A blank ShitaziMeisho row ends this i early.
                                                // setShiageCd and eda advance here because continue
                                                // skips the advances at the end of the row.
                                                setShiageCd++;
                                                eda++;
                                                continue;
                                            }

                                            // The Shitazi row shares setShiageCd and takes the
                                            // next edaHyoji, but gets no SHIRYO_UMU_FLG or
                                            // TANI_CD.
                                            UdtShiageListInf shitaziListItem = new UdtShiageListInf()
                                            {
                                                EDA_NO = edaHyoji,
                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                SAIMOKU_LANDANIA_KBN = 1,
                                                SHIAGE_CD = setShiageCd.ToString(),
                                                SHIAGE_NM_JODAN = shitaziPdf[i],
                                                SHIAGE_NM_GEDAN = string.Empty,
                                                UPDATE_CD = "I"
                                            };

                                            shitaziListItem.BUI_CD_KBN = this.buiCdTransfer(buiLoop);
                                            shitaziListItem.KAMOKU_CD_KBN = this.getKamokuCd(shitaziListItem, mstGakushu);

                                            //試案リストに追加
                                            shiageListInfList.Add(shitaziListItem);

                                            // ShitaziKikaku row i attaches to the Shitazi row as
                                            // NARABI_JUN 1. Extra ShitaziKikaku rows past the last
                                            // Shitazi row follow as 2 and up.
                                            if (shitaziRingPdf.Count() > i)
                                            {
                                                UdtShiageListKikakuInf shitaziKikakuItem = new UdtShiageListKikakuInf()
                                                {
                                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                                    KIKAKU_NM_GEDAN = string.Empty,
                                                    KIKAKU_NM_JODAN = shitaziRingPdf[i],
                                                    NARABI_JUN = 1,
                                                    UPDATE_CD = "I"
                                                };
                                                shiageListKikakuInfList.Add(shitaziKikakuItem);

                                                //下地の仕上名称が終わって, 下地の企画が存在するとき
                                                if (shitaziPdf.Count() - 1 == i && shitaziRingPdf.Count() > i + 1)
                                                {
                                                    int next = 2; //帳票上では次の列へ表示

                                                    for (int j = i + 1; j < shitaziRingPdf.Count(); j++)
                                                    {
                                                        UdtShiageListKikakuInf shitaziKikakuItem2 = new UdtShiageListKikakuInf()
                                                        {
                                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                                            KIKAKU_NM_GEDAN = string.Empty,
                                                            KIKAKU_NM_JODAN = shitaziRingPdf[j],
                                                            NARABI_JUN = next,
                                                            UPDATE_CD = "I"
                                                        };
                                                        shiageListKikakuInfList.Add(shitaziKikakuItem2);
                                                        next++;
                                                    }
                                                }

                                                edaHyoji++;
                                                setKariNo++;

                                                //仕上名称が終わって, 下地の仕上名称が残っているとき
                                                if (normalPdf.Count() - 1 == i && shitaziPdf.Count() > i + 1)
                                                {
                                                    // When i is the last ShiageMeisho row and
                                                    // ShitaziMeisho has more rows, the leftovers are
                                                    // added under the same SHIAGE_CD with rising EDA_NO,
                                                    // each with the ShitaziKikaku row at its index.
                                                    // Example: ShiageMeisho rows A, B, ShitaziMeisho
                                                    // rows a, b, c and ShitaziKikaku filled alongside
                                                    // give code n for A and a, and code n+1 for B, b and
                                                    // c with EDA_NO 1, 2, 3.
                                                    for (int j = i + 1; j < shitaziPdf.Count(); j++)
                                                    {
                                                        UdtShiageListInf shitaziListItem1 = new UdtShiageListInf()
                                                        {
                                                            EDA_NO = edaHyoji,
                                                            KARI_SHIAGE_LIST_NO = setKariNo,
                                                            SAIMOKU_LANDANIA_KBN = 1,
                                                            SHIAGE_CD = setShiageCd.ToString(),
                                                            SHIAGE_NM_JODAN = shitaziPdf[j],
                                                            SHIAGE_NM_GEDAN = string.Empty,
                                                            UPDATE_CD = "I"
                                                        };

                                                        shitaziListItem1.BUI_CD_KBN = this.buiCdTransfer(buiLoop);
                                                        shitaziListItem1.KAMOKU_CD_KBN = this.getKamokuCd(shitaziListItem1, mstGakushu);
                                                        shiageListInfList.Add(shitaziListItem1);

                                                        if (shitaziRingPdf.Count() > j)
                                                        {
                                                            UdtShiageListKikakuInf shitaziKikakuItem1 = new UdtShiageListKikakuInf()
                                                            {
                                                                KARI_SHIAGE_LIST_NO = setKariNo,
                                                                KIKAKU_NM_GEDAN = string.Empty,
                                                                KIKAKU_NM_JODAN = shitaziRingPdf[j],
                                                                NARABI_JUN = 1,
                                                                UPDATE_CD = "I"
                                                            };
                                                            shiageListKikakuInfList.Add(shitaziKikakuItem1);
                                                        }

                                                        if (shitaziPdf.Count() - 1 == j && shitaziRingPdf.Count() > j + 1)
                                                        {
                                                            int next = 2; //帳票上では次の列へ表示

                                                            //下段仕上名称は一つずれて開始
                                                            for (int k = j + 1; k < shitaziRingPdf.Count(); k++)
                                                            {
                                                                UdtShiageListKikakuInf shitaziKikakuItem3 = new UdtShiageListKikakuInf()
                                                                {
                                                                    KARI_SHIAGE_LIST_NO = setKariNo,
                                                                    KIKAKU_NM_GEDAN = string.Empty,
                                                                    KIKAKU_NM_JODAN = shitaziRingPdf[k],
                                                                    NARABI_JUN = next,
                                                                    UPDATE_CD = "I"
                                                                };
                                                                shiageListKikakuInfList.Add(shitaziKikakuItem3);
                                                                next++;
                                                            }
                                                        }
                                                        edaHyoji++;
                                                        setKariNo++;
                                                    }
                                                }
                                            }
                                        }
                                        // One code and one eda step for each non-blank
                                        // ShiageMeisho row.
                                        setShiageCd++;
                                        eda++;
                                    }
                                }
                            }
                        }

                        //同じデータがなければ追加する
                        if (pdfShiageHeyaTeikei.Where(x => x.EDA_NO == shiageHeyaTeikeiInfCopy.EDA_NO && x.HEYA_GYO_NO == shiageHeyaTeikeiInfCopy.HEYA_GYO_NO).Count() == 0)
                        {
                            // Adds the template when this file produced no HeyaTeikei row with
                            // EDA_NO 1 for this HEYA_GYO_NO, so a section whose groups were all
                            // blank still yields a HEYA entry. The check looks only at rows built
                            // from this file.
                            pdfShiageHeyaTeikei.Add(shiageHeyaTeikeiInfCopy);
                        }

                        // Each section uses up one HEYA_GYO_NO and one HEYA_NO even when it adds
                        // no rows.
                        heyaGyoNo++;
                        heyaListId++;
                    }

                }
                #endregion

                // The new rows go after the existing ones in new lists that replace the
                // wsRegisterShiageList properties. Existing rows keep their order, so
                // deleteJuhukuList, which keeps the earlier of two equal groups, keeps them over
                // new duplicates.
                List<UdtShiageListInf> newShiageListInf = wsRegisterShiageList.ShiageListInf.ToList();
                newShiageListInf.AddRange(shiageListInfList);
                wsRegisterShiageList.ShiageListInf = newShiageListInf;
                List<UdtShiageListKikakuInf> newShiageListKikakuInf = wsRegisterShiageList.ShiageListKikakuInf.ToList();
                newShiageListKikakuInf.AddRange(shiageListKikakuInfList);
                wsRegisterShiageList.ShiageListKikakuInf = newShiageListKikakuInf;

                // shiageHeyaTeikei is appended to in place, so the caller's list object sees the
                // new rows. It is touched only when rows were made, which lets the 101 and 102
                // layouts pass null.
                if (pdfShiageHeyaTeikei.Count > 0)
                {
                    //部屋連携情報を追加する
                    shiageHeyaTeikei.AddRange(pdfShiageHeyaTeikei);
                }

                // The text file is deleted after the merge so a later run does not read it again.
                // If the deletion throws, ReadPDF still returns false even though the merge above
                // has happened.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                return true;
            }
            catch
            {
                // Every exception is swallowed: the caller gets false with no message, and the
                // text file stays where it is.
                return false;
            }
        }

        /// <summary>
        /// xmlスナップ設定読み込み
        /// </summary>
        private void readXMLSnapSetting()
        {
            // snapSettingTemp is replaced by the deserialized object; only its six list members
            // are copied across.
            SnapSetting snapSettingTemp = new SnapSetting();
            XmlSerializer xs = null;
            StreamReader sr = null;

            // Reads SnapSetting.xml from the PDF system directory, the same directory ExecPdf
            // gives the program as its working directory.
            string filePath = Path.Combine(pdfWorkingDirectory, "SnapSetting.xml");

            // 設定ファイルが無い場合は既定（空）の設定で読む
            this.snapSetting = new SnapSetting();
            // snapSetting is reset before the existence check. A missing file leaves a freshly
            // constructed SnapSetting rather than values from an earlier read.
            if (!File.Exists(filePath))
            {
                return;
            }

            xs = new XmlSerializer(typeof(SnapSetting));

            try
            {
                // The file is read as UTF-8. A malformed file makes Deserialize throw; the finally
                // still closes the reader, and because ReadPDF calls this method before its try,
                // the exception reaches ReadPDF's caller.
                sr = new StreamReader(filePath, new UTF8Encoding(false));
                snapSettingTemp = (SnapSetting)xs.Deserialize(sr);

                // Copies the members one by one into the fresh snapSetting; other members of the
                // deserialized object are not carried over.
                snapSetting.cRemoveStr = snapSettingTemp.cRemoveStr;
                snapSetting.cFloorAreaStr = snapSettingTemp.cFloorAreaStr;
                snapSetting.cNumberStr = snapSettingTemp.cNumberStr;
                snapSetting.cPitchStr = snapSettingTemp.cPitchStr;
                snapSetting.cStepStr = snapSettingTemp.cStepStr;
                snapSetting.cReinforceStr = snapSettingTemp.cReinforceStr;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// 重複チェックリストのリストで重複行を削除する
        /// </summary>
        /// <param name="shiageList">試案表情報</param><see cref="WsRegisterShiageList"/>
        /// <param name="shiageHeyaTeikei">試案と表の連携リスト</param><see cref="List{UdtShiageHeyaTeikeiInf}"/>
        public void deleteJuhukuList(WsRegisterShiageList shiageList, List<UdtShiageHeyaTeikeiInf> shiageHeyaTeikei = null)
        {
            // Removal strings are stripped first, so rows that differ only in those strings
            // compare equal below.
            this.deleteMoji(shiageList, shiageHeyaTeikei);

            // Each inner list is one group fingerprint. Element 0 is a state marker ("Z" not yet
            // visited, "U" visited), element 1 is the key "BUI_CD_KBN-SHIAGE_CD", and the rest is
            // the content of the group's rows.
            var tempJuhukuCheckList = new { JuhukuCheckList = new List<List<string>>() };

            //DB取得ロジックで取得した情報をもとに重複チェックリストを作成する
            //重複チェックリストの1番目の要素には ("Z" か "U") を設定する

            #region 重複チェックリスト作成ロジック
            //指摘区分(グループ キー1)
            List<string> shiageGroup = null;
            string tempGroupKey = null;

            //試案リストで部位でループ
            foreach (UdtShiageListInf item in shiageList.ShiageListInf)
            {
                // A new group starts whenever this key differs from the previous row's key. Only
                // consecutive rows with the same part and code form one group, and the same key
                // appearing again later starts a separate group. A null BUI_CD_KBN gives a key
                // such as "-5".
                string gourpKey = item.BUI_CD_KBN + "-" + item.SHIAGE_CD;

                //試案CD(グループ キー2)
                if (gourpKey != tempGroupKey)
                {
                    tempGroupKey = gourpKey;

                    //重複リストを作る
                    shiageGroup = new List<string>();
                    tempJuhukuCheckList.JuhukuCheckList.Add(shiageGroup);
                    shiageGroup.Add("Z");// "Z"で初期化
                    shiageGroup.Add(gourpKey);
                }

                // Each row adds four values (BASHO_NM, BIKO, SHIAGE_NM_JODAN, EDA_NO) and then two
                // values for each of its kikaku rows, sorted by NARABI_JUN. Two groups match only
                // if their rows and kikaku rows line up in number and order.
                shiageGroup.Add(item.BASHO_NM);
                shiageGroup.Add(item.BIKO);
                shiageGroup.Add(item.SHIAGE_NM_JODAN);
                shiageGroup.Add(item.EDA_NO.ToString());

                //企画名称をリストに追加する
                foreach (UdtShiageListKikakuInf kikakuInf in shiageList.ShiageListKikakuInf.Where(x => x.KARI_SHIAGE_LIST_NO == item.KARI_SHIAGE_LIST_NO).OrderBy(x => x.NARABI_JUN))
                {
                    shiageGroup.Add(kikakuInf.KIKAKU_NM_JODAN);
                    shiageGroup.Add(kikakuInf.NARABI_JUN.ToString());
                }
            }
            #endregion

            #region 重複チェックリストの重複チェック
            // Walks the groups from the last down to index 1. The current group is marked "U"
            // before comparing and candidates exclude "U" groups, so group i is compared only with
            // groups before it; when duplicates exist, the later one is deleted and the earliest
            // kept. Example: with G2 equal to G0, G2 is deleted at i = 2, and at i = 1 G2 is no
            // longer a candidate.
            for (int i = tempJuhukuCheckList.JuhukuCheckList.Count - 1; i > 0; i--)
            { //後ろから走査します
                //重複候補のすべての行を取得
                var juhukuCheck = tempJuhukuCheckList.JuhukuCheckList.Where(x =>
                     x != tempJuhukuCheckList.JuhukuCheckList[i]
                    && x.Count == tempJuhukuCheckList.JuhukuCheckList[i].Count
                    && x[0] != "U"
                ).ToList();

                //Update対象のレコードの先頭だけ"U"に変更する
                tempJuhukuCheckList.JuhukuCheckList[i][0] = "U";

                //update以外（delete対象）の要素をリスト内から削除する。
                if (juhukuCheck.Count() > 0)
                {
                    // Candidates, already limited to the same element count, are tried in list
                    // order and the first full match is used.
                    for (int j = 0; j < juhukuCheck.Count(); j++)
                    {
                        var isJuhuku = true;
                        // Comparison starts at element 2, skipping the marker and the key. Part
                        // code and SHIAGE_CD are therefore not compared, so groups from different
                        // parts with the same content also match.
                        for (int k = 2; k < tempJuhukuCheckList.JuhukuCheckList[i].Count(); k++)
                        {
                            if (tempJuhukuCheckList.JuhukuCheckList[i][k] != juhukuCheck[j][k])
                            {
                                isJuhuku = false;
                                break;
                            }
                        }

                        if (isJuhuku)
                        {
                            //残す側の試案CD
                            var bui = 0;
                            // The kept group's SHIAGE_CD is taken from the part of its key after
                            // the dash; HeyaTeikei rows of the deleted group are repointed to it
                            // below.
                            string[] juhukuShiageKey = juhukuCheck[j][1].Split('-');
                            string juhukuShiageCd = juhukuShiageKey[1];

                            //試案リストから削除
                            string[] deleteShiageiKey = tempJuhukuCheckList.JuhukuCheckList[i][1].Split('-');
                            // The deleted group's part and code are read back out of its key;
                            // int.TryParse leaves bui at 0 when the part text does not parse.
                            int.TryParse(deleteShiageiKey[0], out bui);
                            string shiage = deleteShiageiKey[1];

                            // Selects every row in shiageList with that part and code, including
                            // rows of any other group that shares the key.
                            List<UdtShiageListInf> deleteJuhukuShiageiItems = shiageList.ShiageListInf.Where(item => item.BUI_CD_KBN == bui && item.SHIAGE_CD == shiage).ToList();

                            List<UdtShiageListKikakuInf> deleteJuhukuKikakuItems = new List<UdtShiageListKikakuInf>();
                            // Their kikaku rows are collected by KARI_SHIAGE_LIST_NO before the
                            // rows are removed, since that number is the only link to them.
                            if (deleteJuhukuShiageiItems.Count() > 0)
                            {
                                foreach (UdtShiageListInf deleteShiageiItem in deleteJuhukuShiageiItems)
                                {
                                    //試案の仕上を削除する前にdeleteItem に格納しておく
                                    var shiageItems = shiageList.ShiageListKikakuInf.Where(x => x.KARI_SHIAGE_LIST_NO == deleteShiageiItem.KARI_SHIAGE_LIST_NO).ToList();
                                    if (shiageItems.Count() > 0)
                                    {
                                        foreach (var kikakuItem in shiageItems)
                                        {
                                            deleteJuhukuKikakuItems.Add(kikakuItem);
                                        }
                                    }
                                }
                            }

                            //削除する試案と連携している部屋情報の試案CDを残す側の試案CDに置き換える
                            if (shiageHeyaTeikei != null)
                            {
                                // HeyaTeikei rows are matched on the first deleted row's part and
                                // code and given the kept group's SHIAGE_CD; they keep their own
                                // BUI_CD_KBN.
                                var deleteShiageiItem = deleteJuhukuShiageiItems.FirstOrDefault();
                                List<UdtShiageHeyaTeikeiInf> deleteJuhukuHeyaTeikeiItems = shiageHeyaTeikei.Where(x => x.BUI_CD_KBN == deleteShiageiItem.BUI_CD_KBN && x.SHIAGE_CD == deleteShiageiItem.SHIAGE_CD).ToList();
                                if (deleteJuhukuHeyaTeikeiItems.Count() > 0)
                                {
                                    foreach (var heyaItem in deleteJuhukuHeyaTeikeiItems)
                                    {
                                        heyaItem.SHIAGE_CD = juhukuShiageCd;
                                    }
                                }
                            }

                            // Removal builds new lists and assigns them back, so both properties
                            // end up as List instances.
                            List<UdtShiageListInf> newShiageList = shiageList.ShiageListInf.ToList();
                            if (deleteJuhukuShiageiItems.Count() > 0)
                            {
                                foreach (UdtShiageListInf deleteItem in deleteJuhukuShiageiItems)
                                {
                                    newShiageList.Remove(deleteItem);
                                }
                                shiageList.ShiageListInf = newShiageList;
                            }

                            //企画名称をリストから削除
                            List<UdtShiageListKikakuInf> newShiageKikakuList = shiageList.ShiageListKikakuInf.ToList();
                            if (deleteJuhukuKikakuItems.Count() > 0)
                            {
                                foreach (UdtShiageListKikakuInf deleteKikakuItem in deleteJuhukuKikakuItems)
                                {
                                    newShiageKikakuList.Remove(deleteKikakuItem);
                                }
                                shiageList.ShiageListKikakuInf = newShiageKikakuList;
                            }
                            // Stops after the first match. The deleted group stays in the
                            // fingerprint list marked "U", so it is never matched again.
                            break;
                        }
                    }


                }

                //for文終わり
            }
            #endregion
        }

        /// <summary>
        /// 試案の名称から文字を削除する
        /// </summary>
        /// <param name="shiageList">試案情報リスト</param> <see cref="WsRegisterShiageList"/>
        /// <param name="shiageHeyaTeikei">試案部屋情報リスト</param> <see cref="List{UdtShiageHeyaTeikeiInf}"/>
        private void deleteMoji(WsRegisterShiageList shiageList, List<UdtShiageHeyaTeikeiInf> shiageHeyaTeikei = null)
        {
            //指摘情報リスト
            foreach (UdtShiageListInf item in shiageList.ShiageListInf)
            {
                // Each non-blank string in snapSetting.cRemoveStr is removed from BASHO_NM, BIKO
                // and SHIAGE_NM_JODAN in list order, so one removal can expose a match for a later
                // string. For example, with "ab" and "c", "acb" is unchanged by "ab", loses "c"
                // and ends as "ab". Blank fields are left as they are.
                foreach (string deleteText in snapSetting.cRemoveStr)
                {
                    if (!string.IsNullOrWhiteSpace(deleteText))
                    {
                        if (!string.IsNullOrWhiteSpace(item.BASHO_NM))
                        {
                            item.BASHO_NM = item.BASHO_NM.Replace(deleteText, string.Empty);
                        }

                        if (!string.IsNullOrWhiteSpace(item.BIKO))
                        {
                            item.BIKO = item.BIKO.Replace(deleteText, string.Empty);
                        }

                        if (!string.IsNullOrWhiteSpace(item.SHIAGE_NM_JODAN))
                        {
                            item.SHIAGE_NM_JODAN = item.SHIAGE_NM_JODAN.Replace(deleteText, string.Empty);
                        }

                    }
                }
            }

            //企画名称リスト
            foreach (UdtShiageListKikakuInf item in shiageList.ShiageListKikakuInf)
            {
                // Kikaku rows lose the same strings from KIKAKU_NM_JODAN.
                foreach (string deleteText in snapSetting.cRemoveStr)
                {
                    if (!string.IsNullOrWhiteSpace(deleteText) && !string.IsNullOrWhiteSpace(item.KIKAKU_NM_JODAN))
                    {
                        item.KIKAKU_NM_JODAN = item.KIKAKU_NM_JODAN.Replace(deleteText, string.Empty);
                    }
                }
            }

            // HEYA_NM of the HeyaTeikei rows is cleaned the same way when the list is given.
            if (shiageHeyaTeikei != null)
            {
                //部屋試案情報リスト
                foreach (UdtShiageHeyaTeikeiInf item in shiageHeyaTeikei)
                {
                    foreach (string deleteText in snapSetting.cRemoveStr)
                    {
                        if (!string.IsNullOrWhiteSpace(deleteText) && !string.IsNullOrWhiteSpace(item.HEYA_NM))
                        {
                            item.HEYA_NM = item.HEYA_NM.Replace(deleteText, string.Empty);
                        }
                    }
                }
            }
        }

        #region プロセス実行関連関数
        /// <summary>
        /// 作業フォルダのテキストファイルを削除
        /// </summary>
        public void deleteTxtFile()
        {
            // Removes every .txt file at the top level of workPdfFolder. ExecPdf calls this just
            // before starting the program, so ReadPDF later finds only that run's output.
            var fileNames = Directory.EnumerateFiles(workPdfFolder, "*.txt");

            if (fileNames.Count() > 0)
            {
                foreach (string fileName in fileNames)
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 試案CD_G
        /// DBの試案CDの最大値を新しい試案CDにセットする
        /// </summary>
        /// <param name="commonOptionInfo">共通オプション</param><see cref="UdtMstComOptionInf"/>
        public async Task<bool> shiageCdTransfer(WsRegisterShiageList shiageList, UdtMstComOptionInf commonOptionInfo, List<UdtShiageHeyaTeikeiInf> shiageHeyaTeikei = null)
        {
            //部位の一覧
            IEnumerable<int?> buiList = shiageList.ShiageListInf.Select(item => item.BUI_CD_KBN).Distinct();

            //部位ごとに
            foreach (int? item in buiList)
            {
                // For each distinct BUI_CD_KBN, asks the service for as many new codes as there
                // are distinct SHIAGE_CDs under that part. It then replaces the i-th distinct old
                // code, in order of first appearance, with the i-th code returned. Kikaku rows
                // link by KARI_SHIAGE_LIST_NO, so they need no change.
                WsQueryShiageLandaniaNewShiageCode svWork = new WsQueryShiageLandaniaNewShiageCode();

                // The request carries the session's DB connection, user name and selected buken
                // name, plus COM_SHIAGE_SAIBAN_KBN and COM_SHIAGE_INIT from commonOptionInfo.
                svWork.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                svWork.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                svWork.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                svWork.BuiCodeKbn = item;
                svWork.ShinsuType = commonOptionInfo.COM_SHIAGE_SAIBAN_KBN;
                svWork.SaibanBase = commonOptionInfo.COM_SHIAGE_INIT;
                // SaibanRequest is the number of codes wanted: the distinct SHIAGE_CDs of this
                // part. For example, rows with codes "8", "8" and "9" ask for 2.
                svWork.SaibanRequest = shiageList.ShiageListInf.Where(x => x.BUI_CD_KBN == item).Select(y => y.SHIAGE_CD).Distinct().Count();

                WsQueryShiageLandaniaNewShiageCode param = svWork;
                var client = KHttpClient.Instance;
                // Each part waits for its own service call before the next part starts.
                var response = await client.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetNewShiageCode", param);
                // On a non-OK status a warning is shown and false is returned. Parts handled in
                // earlier passes keep their new codes.
                if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE>() != ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE.OK)
                {
                    MessageBox.Show(Message.EG100_007, "PDF", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                // The returned list is indexed in step with shiageGroupCd below, so it must hold
                // at least addShiageCd entries.
                List<UdtBuiShiage> bui = ServiceUtility.GetResponseObject<IEnumerable<UdtBuiShiage>>(response).ToList();

                //部位の試案CD一覧
                List<string> shiageGroupCd = shiageList.ShiageListInf.Where(x => x.BUI_CD_KBN == item).Select(x => x.SHIAGE_CD).Distinct().ToList();
                // addShiageCd is the same count as shiageGroupCd.Count, taken from the same query.
                int addShiageCd = shiageList.ShiageListInf.Where(x => x.BUI_CD_KBN == item).Select(x => x.SHIAGE_CD).Distinct().Count();

                // Old code shiageGroupCd[i] becomes bui[i].SHIAGE_CD on every row of this part.
                // For example, old codes "8" and "9" with returned codes "101" and "102" map 8 to
                // 101 and 9 to 102.
                for (int i = 0; i < addShiageCd; i++)
                {
                    List<UdtShiageListInf> shiageListGroups = shiageList.ShiageListInf.Where(x => x.BUI_CD_KBN == item && x.SHIAGE_CD == shiageGroupCd[i]).ToList();

                    //試案情報データCD変換
                    foreach (UdtShiageListInf shiageListItem in shiageListGroups)
                    {
                        //新しい試案CDに置き換える
                        shiageListItem.SHIAGE_CD = bui[i].SHIAGE_CD;
                    }

                    //試案と表を連携する試案CDを置き換える
                    if (shiageHeyaTeikei != null)
                    {
                        // HeyaTeikei rows with the same part and old code follow the rename, so
                        // they keep pointing at the same group.
                        List<UdtShiageHeyaTeikeiInf> shiageHeyaTeikeiList = shiageHeyaTeikei.Where(x => x.BUI_CD_KBN == item && x.SHIAGE_CD == shiageGroupCd[i]).ToList();
                        if (shiageHeyaTeikeiList.Count() > 0)
                        {
                            foreach (UdtShiageHeyaTeikeiInf tItem in shiageHeyaTeikeiList)
                            {
                                tItem.SHIAGE_CD = bui[i].SHIAGE_CD;
                            }
                        }
                    }
                }
            }

            // Returned once every part has been renamed.
            return true;
        }

        /// <summary>
        /// 単位を判定する
        /// </summary>
        private string getTaniCd(int tani, IEnumerable<UdtMstTaniInf> taniList)
        {

            // Unit kind 1 searches taniList for the "m" name. Among several matches the smallest
            // numeric TANI_CD wins, and non-numeric codes sort last through parseCd; for example,
            // matching codes "05" and "01" give "01".
            if (tani == 1)
            {
                //m
                string meterCd = taniList.Where(x => String.Compare(metre, x.TANI_NM, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth) == 0)
                    .Select(y => new { cd = y.TANI_CD, intCd = parseCd(y.TANI_CD) }).OrderBy(a => a.intCd).Select(z => z.cd).FirstOrDefault();

                if (meterCd != null)
                {
                    return meterCd;
                }

                // Falls back to the literal code "01" when taniList has no row with a matching
                // name.
                return "01";
            }
            else if (tani == 2)
            {
                //㎡
                string squareCd = taniList.Where(x => String.Compare(square, x.TANI_NM, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth) == 0)
                       .Select(y => new { cd = y.TANI_CD, intCd = parseCd(y.TANI_CD) }).OrderBy(a => a.intCd).Select(z => z.cd).FirstOrDefault();

                if (squareCd != null)
                {
                    return squareCd;
                }
                // Falls back to the literal code "02" for unit kind 2.
                return "02";
            }

            // Any other unit kind gives null, so TANI_CD is left null.
            return null;
        }

        /// <summary>
        /// intにの判定はParse失敗のときは、999を返す
        /// </summary>
        private int parseCd(string cd)
        {
            // Sort key for TANI_CD: "07" gives 7, while a code that is not an integer, such as
            // "A1", gives 999 so it sorts after ordinary small numeric codes.
            int code;
            if (int.TryParse(cd, out code))
            {
                return code;
            }
            else
            {
                return 999;
            }
        }

        /// <summary>
        ///面積単位 指定：計算オプションの床面積自動計算の範囲(START) 
        /// </summary>
        /// <param name="calcOption">計算オプション情報M情報List</param>
        private void SetTaniCdReturnValue(IEnumerable<UdtMstCalcOptionInf> calcOption)
        {
            // Each bound comes from the calcOption row with OPT_KBN 22 and the given OPT_CD, with
            // OPT_VALUE_1 as start and OPT_VALUE_2 as end, both turned into text. OPT_CD 51-52
            // give the yuka ranges, 53-54 habaki, 55-56 kabe, 57-58 tenjo and 59-60 mawari. All
            // ten rows have to exist, because FirstOrDefault returns null for a missing row and
            // the member access then throws.
            yukaYaneFrom1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 51).FirstOrDefault().OPT_VALUE_1.ToString();
            yukaYaneTo1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 51).FirstOrDefault().OPT_VALUE_2.ToString();
            yukaYaneFrom2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 52).FirstOrDefault().OPT_VALUE_1.ToString();
            yukaYaneTo2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 52).FirstOrDefault().OPT_VALUE_2.ToString();
            habakiYaneFrom1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 53).FirstOrDefault().OPT_VALUE_1.ToString();
            habakiYaneTo1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 53).FirstOrDefault().OPT_VALUE_2.ToString();
            habakiYaneFrom2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 54).FirstOrDefault().OPT_VALUE_1.ToString();
            habakiYaneTo2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 54).FirstOrDefault().OPT_VALUE_2.ToString();
            kabeFrom1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 55).FirstOrDefault().OPT_VALUE_1.ToString();
            kabeTo1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 55).FirstOrDefault().OPT_VALUE_2.ToString();
            kabeFrom2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 56).FirstOrDefault().OPT_VALUE_1.ToString();
            kabeTo2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 56).FirstOrDefault().OPT_VALUE_2.ToString();
            tenjoFrom1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 57).FirstOrDefault().OPT_VALUE_1.ToString();
            tenjoTo1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 57).FirstOrDefault().OPT_VALUE_2.ToString();
            tenjoFrom2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 58).FirstOrDefault().OPT_VALUE_1.ToString();
            tenjoTo2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 58).FirstOrDefault().OPT_VALUE_2.ToString();
            mawariFrom1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 59).FirstOrDefault().OPT_VALUE_1.ToString();
            mawariTo1 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 59).FirstOrDefault().OPT_VALUE_2.ToString();
            mawariFrom2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 60).FirstOrDefault().OPT_VALUE_1.ToString();
            mawariTo2 = calcOption.Where(x => x.OPT_KBN == 22 && x.OPT_CD == 60).FirstOrDefault().OPT_VALUE_2.ToString();
        }
        /// <summary>
        /// 自動判定する前に、加工も単位を判定する
        /// </summary>
        private int beforeGetTaniCd(int? buiCd)
        {
            // The part code is compared as text, and a null buiCd becomes an empty string. Ranges
            // are tested in the order yuka, habaki, kabe, tenjo, mawari using the Between
            // extension, and the first hit decides. A code inside both a yuka and a habaki range
            // therefore gets unit kind 2.
            string buiCdbuiCds = buiCd.ToString();

            //面積単位 指定：床の床面積自動計算の範囲 (範囲以内：㎡)
            if (buiCdbuiCds.Between(yukaYaneFrom1, yukaYaneTo1) || buiCdbuiCds.Between(yukaYaneFrom2, yukaYaneTo2))
            {
                return 2;
            }
            //面積単位 指定：腰壁の床面積自動計算の範囲 (範囲以内：m)
            else if (buiCdbuiCds.Between(habakiYaneFrom1, habakiYaneTo1) || buiCdbuiCds.Between(habakiYaneFrom2, habakiYaneTo2))
            {
                return 1;
            }
            //面積単位 指定：壁の床面積自動計算の範囲 (範囲以内：㎡)
            else if (buiCdbuiCds.Between(kabeFrom1, kabeTo1) || buiCdbuiCds.Between(kabeFrom2, kabeTo2))
            {
                return 2;
            }
            //面積単位 指定：天井の床面積自動計算の範囲 (範囲以内：㎡)
            else if (buiCdbuiCds.Between(tenjoFrom1, tenjoTo1) || buiCdbuiCds.Between(tenjoFrom2, tenjoTo2))
            {
                return 2;
            }
            //面積単位 指定：回り縁の床面積自動計算の範囲 (範囲以内：m)
            else if (buiCdbuiCds.Between(mawariFrom1, mawariTo1) || buiCdbuiCds.Between(mawariFrom2, mawariTo2))
            {
                return 1;
            }
            // A code in no range gets unit kind 2, the same as the yuka, kabe and tenjo ranges.
            return 2;
        }

        /// <summary>
        /// 正式な部位に移動
        /// </summary>
        private int? buiCdTransfer(int bui)
        {
            // Maps the column group numbers to the part codes that SetAutoBuiCdReturnValue loaded;
            // any number other than 10, 20, 30, 40 or 50 gives null.
            int? buiCode = null;
            switch (bui)
            {
                case 10:
                    buiCode = this.autoBuiYuka;
                    break;
                case 20:
                    buiCode = this.autoBuiHabaki;
                    break;
                case 30:
                    buiCode = this.autoBuiKabe;
                    break;
                case 40:
                    buiCode = this.autoBuiTenjo;
                    break;
                case 50:
                    buiCode = this.autoBuiMawari;
                    break;
            }

            return buiCode;
        }

        /// <summary>
        /// 自動判定 部位コードを設定
        /// </summary>
        private void SetAutoBuiCdReturnValue(IEnumerable<UdtMstShotBuiInf> shotBuiMst)
        {
            // The loop visits 10 to 50 once each and the switch sets one field per pass, so the
            // effect is five plain assignments. Each field takes its column from the first
            // shotBuiMst row with NAIGAI_KBN 2; with no such row, FirstOrDefault gives the default
            // value of that column.
            for (int i = 10; i <= 50; i += 10)
            {
                int bui = i;
                switch (bui)
                {
                    case 10://床
                        //床面積検索
                        this.autoBuiYuka = shotBuiMst.Where(x => x.NAIGAI_KBN == 2).Select(c => c.YUKA_BUI_CD_KBN).FirstOrDefault();
                        break;
                    case 20://腰羽目
                        this.autoBuiHabaki = shotBuiMst.Where(x => x.NAIGAI_KBN == 2).Select(c => c.HABAKI_BUI_CD_KBN).FirstOrDefault();
                        break;
                    case 30://壁
                        this.autoBuiKabe = shotBuiMst.Where(x => x.NAIGAI_KBN == 2).Select(c => c.KABE_BUI_CD_KBN).FirstOrDefault();
                        break;
                    case 40://天井
                        this.autoBuiTenjo = shotBuiMst.Where(x => x.NAIGAI_KBN == 2).Select(c => c.TENJO_BUI_CD_KBN).FirstOrDefault();
                        break;
                    case 50://回り縁
                        this.autoBuiMawari = shotBuiMst.Where(x => x.NAIGAI_KBN == 2).Select(c => c.MAWARUBUCHI_BUI_CD_KBN).FirstOrDefault();
                        break;
                }
            }
        }

        /// <summary>
        /// 床/腰/巾木/壁/天井/回り縁
        /// </summary>
        private int getBuiTani(int bui)
        {
            // Unit kind 2 for groups 10, 30 and 40, and 1 for 20 and 50, the same choices
            // beforeGetTaniCd makes for those parts; any other number keeps the initial 2.
            int tani = 2;
            switch (bui)
            {
                case 10:
                case 30:
                case 40:
                    tani = 2;
                    break;
                case 20:
                case 50:
                    tani = 1;
                    break;
            }
            return tani;
        }

        /// <summary>
        /// 学習マスタから、科目コードを探して設定
        /// </summary>
        private int? getKamokuCd(UdtShiageListInf shiageListInf, IEnumerable<UdtMstGakushuInf> mstGakushu)
        {
            // Takes the first gakushu row whose SHIAGE_NM_JODAN and SHIAGE_NM_GEDAN equal the
            // row's names by ordinal string equality, and returns 999 when none matches. Every row
            // built in ReadPDF has SHIAGE_NM_GEDAN set to an empty string, so only master rows
            // whose lower name is empty, not null, can match them.
            var item = mstGakushu.Where(x => x.SHIAGE_NM_JODAN == shiageListInf.SHIAGE_NM_JODAN && x.SHIAGE_NM_GEDAN == shiageListInf.SHIAGE_NM_GEDAN).FirstOrDefault();

            if (item != null)
            {
                return item.KAMOKU_CD_KBN;
            }

            return 999;
        }
    }
}
