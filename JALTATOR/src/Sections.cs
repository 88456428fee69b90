/*
 * Loads an ST-Bridge model into the static lists of stbLoadData through a fixed chain of loader
 * objects, adjusts floor assignments and section numbering, and writes everything as a
 * tab-separated Shift-JIS text file made of bracketed blocks. readStbFile must run before
 * OutputStbDataCsvFile: it fills stbLoadData, splits sections shared by several floors and flags
 * the lowest footing story. The output method may then insert a foundation story, formats each
 * placement and section row through the getCsvLine builders and the connectCsvText helpers, and
 * reports section names whose dimensions differ between rows. Instance fields carry the INI floor
 * settings from the first call to the second.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using TELVOVIO;



namespace JALTATOR
{
    /// <summary>
    /// Holds the floor settings read from the INI file, plus the version, application name and
    /// story list copied out of stbLoadData after a successful read. The model data itself lives in
    /// the static stbLoadData lists, which every method here reads and several change in place, so
    /// two instances share the same data.
    /// </summary>
    public class Sections
    {
        // 定数
        private const string NESTNAME_ST_BRIDGE = "ST_BRIDGE"; // 最上位のタグ名
        private const string NESTNAME_STBSECTIONS = "StbSections"; // 一つ下のタグ名
        private const string NESTNAME_STBSECCOLUMN_RC = "StbSecColumn_RC"; // 目的の名前
        /// <summary>
        /// When the system name passed to OutputStbDataCsvFile equals this value, the footing and
        /// continuous-footing blocks, the slab, wall and parapet placement and section blocks, the
        /// slab and wall vertex and opening blocks, the brace section block and the opening block
        /// are written as headers only. AddFoundationFloor then only lowers beam floor codes by one
        /// instead of inserting a foundation story.
        /// </summary>
        private const string SYSNAME_FKSST4 = "FKSST4";
        private const string NEST_FIELD_ID = "id";
        private const string NEST_FIELD_NAME = "name";
        private const string NEST_FIELD_FLOOR = "floor";
        private const string NEST_FIELD_D_REINFORCEMENT_MAIN = "D_reinforcement_main"; // 主筋径
        private const string NEST_FIELD_D_REINFORCEMENT_BAND = "D_reinforcement_band"; // 帯筋径
        private const string NEST_FIELD_STRENGTH_CONCRETE = "strength_concrete"; // 設計基準強度
        private const string NEST_FIELD_STRENGTH_REINFORCEMENT_MAIN = "strength_concrete"; // 主筋強度
        /// <summary>
        /// Passed as field content wherever a column must exist but carries no value, so every row
        /// of a block keeps the same column positions; with delimiter true the string helper
        /// contributes just the tab.
        /// </summary>
        private const string BLANK = ""; // 空欄

        // プロパティ
        private string _version = "";
        private string _appName = "";
        /// <summary>
        /// Filled from the HEIGHT key of the INI file by GetFloorBelongMode and handed unchanged to
        /// the footing, column, beam, slab, wall and parapet loaders; nothing else in this class
        /// reads it.
        /// </summary>
        private string m_cHeight = "";
        /// <summary>
        /// Stores the outcome of the story-name check made while building the project row in
        /// getCsvLineProject; see that method for the exact rule that makes it true or false.
        /// </summary>
        private bool m_bMatchStoryName = false;
        private List<stbLoadData.stbStoryData> _storyDataAry;
        /// <summary>
        /// Floor attribution mode from the MODE key; it stays 0 when the INI file is missing or the
        /// key does not parse on a fresh instance. Value 1 makes the project row carry 999, makes
        /// column and beam section rows use the raw floor text, changes how AddFoundationFloor
        /// picks the bottom column sections, and renumbers column and wall floors after a
        /// foundation story is inserted.
        /// </summary>
        private short m_nFloorBelongMode;
        /// <summary>
        /// Read from BOTTOM_FLOOR: true when the INI file exists but lacks the key, since the read
        /// default is "True", and false on a fresh instance when the file is absent. It is only
        /// handed on to the loaders.
        /// </summary>
        private bool m_bBottomFllor;
        /// <summary>
        /// Returns the ST-Bridge version copied from stbLoadData at the end of a successful
        /// readStbFile; a failed read leaves the previous value.
        /// </summary>
        public string Version {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }
        /// <summary>
        /// Returns the application name copied from stbLoadData at the end of a successful
        /// readStbFile; a failed read leaves the previous value.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return _appName;
            }
            set
            {
                _appName = value;
            }
        }

        /// <summary>
        /// Exposes the story list captured by readStbFile. It refers to the list object stbLoadData
        /// held at that moment, so if AddFoundationFloor later assigns a new list, this property
        /// keeps the old one without the inserted foundation story.
        /// </summary>
        public List<stbLoadData.stbStoryData> StoryDataAry
        {
            get {
                return _storyDataAry;
            }
            set
            {
                _storyDataAry = value;
            }
        }
        /// <summary>
        ///  建物階層数のゲッターメソッド
        /// </summary>
        /// <returns>建物階層数</returns>
        public int GetBuildingStoreyCount() { 
            // A null list, as before any successful read, counts as zero stories instead of
            // throwing.
            if (StoryDataAry != null) return StoryDataAry.Count;
            return 0; // エラー時は0を返す
        }
        /// <summary>
        /// 建物階層データのゲッターメソッド
        /// </summary>
        /// <param name="indexStorey">取り出す階の行番号</param>
        /// <returns>建物階層データ</returns>
        public stbLoadData.stbStoryData GetBuildingStorey(int indexStorey)
        {
            // Valid indexes run from 0 to Count-1: with 5 stories, index 4 returns the top entry
            // while 5 or -1 return null, as does any call while the list is still null.
            if (StoryDataAry != null && indexStorey > -1 && indexStorey < StoryDataAry.Count) return StoryDataAry[indexStorey];
            return null; // エラー時はnullを返す
        }


        /// <summary>
        /// 指定されたstbファイルを読み込み
        /// </summary>
        /// <param name="stbFullPath">Xmlファイル パス</param>
        /// <param name="iniFolderPath">INIファイルのフォルダパス</param>
        /// <returns>正常に変換完了場合はTrue、それ以外はFalse</returns>
        public bool readStbFile(string stbFullPath, string iniFolderPath, ref bool bVer20)
        {
            // Each loader below reads the same file and is checked in turn; the first one to
            // return false ends the method with false, leaving stbLoadData holding whatever
            // earlier loaders stored and leaving Version, ApplicationName and StoryDataAry as they
            // were. stbLoadData.Init and the INI read run before any loader, so the floor settings
            // are ready when the footing loader needs them.
            bool bRet = false;

            // 配列の初期化
            stbLoadData.Init();

            // 階属性のモードを取得
            GetFloorBelongMode(iniFolderPath, ref m_nFloorBelongMode, ref m_cHeight, ref m_bBottomFllor);

            // プロジェクト情報の取得
            stbProject stbProjectCsv = new stbProject();
            // Project data is read first and is the only step that receives bVer20 by reference,
            // so any value it sets reaches the caller even if a later loader fails.
            if (stbProjectCsv.getStbProject(stbFullPath, ref bVer20) == false)
            {
                return bRet;
            }
            //階情報の取得
            stbStory stbStoryCsv = new stbStory();
            // Stories are loaded before members; SetSectionListFloor and
            // addBuildingStoreyFootingFloor, called once every loader has succeeded, look up
            // stbLoadData._stbStoryData.
            if (stbStoryCsv.getStbStory(stbFullPath) == false)
            {
                return bRet;
            }
            //節点の取得
            stbNodes stbNodesCsv = new stbNodes();
            if (stbNodesCsv.getStbNodes(stbFullPath) == false)
            {
                return bRet;
            }
            //通芯情報の取得
            stbAxes stbAxesCsv = new stbAxes();
            if (stbAxesCsv.getStbAxes(stbFullPath) == false)
            {
                return bRet;
            }
            //鉄骨断面の取得
            stbSteel stbSteelCsv = new stbSteel();
            if (stbSteelCsv.getStbSteel(stbFullPath) == false)
            {
                return bRet;
            }
            //基礎情報の取得
            stbFooting stbFootingCsv = new stbFooting();
            // Footing, column, beam, slab, wall and parapet loaders take the three INI floor
            // settings; the project, story, node, axis, steel, brace and joint loaders take only
            // the path.
            if (stbFootingCsv.getStbFooting(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //柱情報の取得
            stbColumn stbColumnCsv = new stbColumn();
            if (stbColumnCsv.getStbColumn(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //梁断面情報の取得
            stbBeam stbBeamCsv = new stbBeam();
            if (stbBeamCsv.getStbBeam(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //ブレース断面情報の取得
            stbBrace stbBraceCsv = new stbBrace();
            if (stbBraceCsv.getStbBrace(stbFullPath) == false)
            {
                return bRet;
            }
            //スラブ情報の取得
            stbSlab stbSlabCsv = new stbSlab();
            if (stbSlabCsv.getStbSlab(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //壁部材情報の取得
            stbWall stbWallCsv = new stbWall();
            if (stbWallCsv.getStbWall(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //パラペット情報の取得
            stbParapet stbParapetCsv = new stbParapet();
            if (stbParapetCsv.getStbParapet(stbFullPath, m_nFloorBelongMode, m_cHeight, m_bBottomFllor) == false)
            {
                return bRet;
            }
            //継手情報の取得
            stbJoint stbJointCsv = new stbJoint();
            // Joints are the last loader; only after all of them succeed does the post-processing
            // below run.
            if (stbJointCsv.getStbJoints(stbFullPath) == false)
            {
                return bRet;
            }

            // Runs after every loader because it pairs each section list with its placement list
            // for columns, beams, walls, slabs, parapets and braces, and may append section copies
            // and repoint placements; its bool result is not checked here.
            SetSectionListFloor();
            // Looks for footing placements on the story with the lowest floor level and, when any
            // exist there, gives that story kind 4; it runs after section splitting so it sees the
            // final placement lists.
            addBuildingStoreyFootingFloor();

            // Version and application name are copied only at this point, so they reflect the file
            // just read only when every loader succeeded.
            _version		= stbLoadData._version;
            _appName		= stbLoadData._appName;

            // StoryDataAry now shares the list object with stbLoadData._stbStoryData, so edits to
            // its story entries are seen through both until that static field is given a new list.
            _storyDataAry	= stbLoadData._stbStoryData;
            bRet			= true;


            return bRet;
        }

        /// <summary>
        /// 整数値をCSV項目として連結
        /// </summary>
        private static string connectCsvTextInt(bool delimiter, int csvData)
        {
            // Produces an optional leading tab followed by the decimal text of the value: (true,
            // 12) gives a tab then "12", (false, -3) gives "-3".
            string csvText = "";
            try
            {
                if (delimiter)
                {
                    // The tab goes before the value, so the first field of a row is built with
                    // delimiter false and every later field with true; that is how each builder
                    // gets exactly one tab between columns.
                    csvText += "\t";
                }
                csvText += csvData.ToString();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvText;
        }

        /// <summary>
        /// 文字列の整数値をCSV項目として連結（数値でない場合は空欄）
        /// </summary>
        private static string connectCsvTextInt(bool delimiter, string csvData)
        {
            // Turns text into an integer column: VBStrings.IsNumeric decides, int.Parse converts,
            // and text IsNumeric rejects becomes an empty column that still carries its tab when
            // delimiter is true, keeping the row aligned.
            string csvText = "";
            try
            {
                if (VBStrings.IsNumeric(csvData))
                {
                    // Should int.Parse throw on text IsNumeric accepted, the catch below prints
                    // the message and csvText is returned empty, without the tab.
                    csvText = connectCsvTextInt(delimiter, int.Parse(csvData));
                }
                else
                {
                    // Blank columns here are produced by the string helper so they look the same
                    // as every other empty column.
                    csvText = connectCsvTextString(delimiter, 0, BLANK);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvText;
        }

        /// <summary>
        /// 実数値をCSV項目として連結（mmFlg:Trueで整数に、Falseで小数第２位に四捨五入）
        /// </summary>
        private static string connectCsvTextDouble(bool delimiter, bool mmFlg, double csvData)
        {
            // Writes a real value rounded half away from zero: with mmFlg true 12.5 becomes 13 and
            // -12.5 becomes -13; with mmFlg false the value is rounded to two decimals, so 3.14159
            // becomes 3.14.
            string csvText = "";
            try
            {
                if (delimiter)
                {
                    csvText += "\t";
                }
                double dValue = csvData;
                if (mmFlg)
                {
                    // MidpointRounding.AwayFromZero is given explicitly because Math.Round's
                    // default rounds halves to even, which would turn 12.5 into 12.
                    dValue = Math.Round(dValue, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Scaling by 100 makes the whole-number rounding act on hundredths: 7.456
                    // becomes 745.6, rounds to 746, and is divided back to 7.46.
                    dValue *= 100d;
                    dValue = Math.Round(dValue, MidpointRounding.AwayFromZero);
                    dValue /= 100d;
                }
                // double.ToString follows the current culture, so the decimal separator depends on
                // the machine's regional settings; whole values print without a decimal point,
                // e.g. 13 rather than 13.0.
                csvText += dValue.ToString();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvText;
        }

        /// <summary>
        /// 文字列の実数値をCSV項目として連結（数値でない場合は空欄）
        /// </summary>
        private static string connectCsvTextDouble(bool delimiter, bool mmFlg, string csvData)
        {
            // String variant of the real-number helper: numeric text is parsed with double.Parse
            // and formatted as above, so "3500.4" with mmFlg true gives "3500"; text IsNumeric
            // rejects gives only the tab when delimiter is true.
            string csvText = "";
            try
            {
                if (VBStrings.IsNumeric(csvData))
                {
                    // double.Parse also uses the current culture, so numeric text must use that
                    // culture's decimal separator.
                    csvText = connectCsvTextDouble(delimiter, mmFlg, double.Parse(csvData));
                }
                else
                {
                    csvText = connectCsvTextString(delimiter, 0, BLANK);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvText;
        }

        /// <summary>
        /// 文字列をCSV項目として連結（タブ・改行を置換）
        /// </summary>
        private static string connectCsvTextString(bool delimiter, int byteLeng, string csvData)
        {
            // Copies text into one column after making it fit a tab-separated line: tabs become
            // spaces and every line break becomes a ■ mark, so a record always stays on one line
            // and keeps its column count.
            string csvText = "";
            try
            {
                if (delimiter)
                {
                    csvText += "\t";
                }
                // A null value still yields the tab when delimiter is true, keeping the column in
                // place.
                if (csvData != null)
                {
                    string cData = csvData;
                    if (cData.IndexOf("\t") > -1)
                    {
                        cData = cData.Replace("\t", " ");
                    }
                    // CR LF pairs are replaced before lone CR and lone LF, so a Windows line break
                    // turns into one ■ rather than two.
                    if (cData.IndexOf("\r\n") > -1)
                    {
                        cData = cData.Replace("\r\n", "■");
                    }
                    if (cData.IndexOf("\r") > -1)
                    {
                        cData = cData.Replace("\r", "■");
                    }
                    if (cData.IndexOf("\n") > -1)
                    {
                        cData = cData.Replace("\n", "■");
                    }
                    // 末尾の小数点を除去
                    if (VBStrings.Right(cData, 1) == ".")
                    {
                        string cNumber = VBStrings.Left(cData, cData.Length - 1);
                        if (VBStrings.IsNumeric(cNumber))
                        {
                            cData = cNumber;
                        }
                    }
                    csvText += cData;
                }
            }
            catch (Exception ex)
            {
                // Any exception is only printed; csvText then holds what was built so far,
                // possibly just the tab.
                System.Console.WriteLine(ex.Message);
            }
            return csvText;
        }

        /// <summary>
        /// Writes the whole file in a fixed block order, each block a bracketed header line
        /// followed by one tab-separated row per record, then compares the section rows it wrote to
        /// fill cDifDimMessage. It relies on readStbFile having filled stbLoadData, changes that
        /// data through AddFoundationFloor, and appends IDs to UnderObjIDAry for placements that
        /// resolve to the lowest story while an under-floor mode is on.
        /// </summary>
        public void OutputStbDataCsvFile(string csvFullPath, stbLoadData.OutputStbDataSetting outputStbDataSetting, List<string> UnderObjIDAry, string cSysName, ref string cDifDimMessage)
        {
            // The writer is created before the try block, so failing to open the path or to get
            // the Shift-JIS encoding reaches the caller as an exception; append is false, so an
            // existing file is overwritten.
            StreamWriter sw = new StreamWriter(csvFullPath, false, System.Text.Encoding.GetEncoding("shift_jis")); // CSVファイルを作成

            try
            {
                // プロジェクト部
                sw.WriteLine("[プロジェクト]");
                // Besides returning the row, getCsvLineProject stores its story-name check in
                // m_bMatchStoryName.
                sw.WriteLine(getCsvLineProject(cSysName));

                // Every block header is written even when the block has no rows, so the file
                // always has the same sequence of headers.
                sw.WriteLine("[建物概要]");
                // One building with code 1; the basement, general and roof story counts come
                // straight from stbLoadData as loaded, before any foundation story is added below.
                sw.WriteLine(getCsvLineBuilding(1, stbLoadData._storyBasement, stbLoadData._storyGeneral, stbLoadData._storyRoof));

                // Runs before the story block is written because it can insert a foundation story
                // at the front of _stbStoryData, raise display codes and shift slab, column and
                // wall floors; every block after this line reflects those changes. Since it edits
                // stbLoadData in place, calling this method again repeats the adjustment on
                // already adjusted data.
                AddFoundationFloor(cSysName);

                // 階部
                sw.WriteLine("[階構成]");
                // Each story is written in list order, so after a foundation story is inserted it
                // appears first.
                for (int i = 0; i < stbLoadData._stbStoryData.Count; i++)
                {
                    // The floor code column is the 1-based list position, not storyDispCode: after
                    // a foundation story is inserted it gets 1 and the former lowest story 2.
                    sw.WriteLine(getCsvLineBuildingStory(1, i + 1, stbLoadData._stbStoryData[i]));
                }

                // Scratch values for the resolved floor code and the beam level offset; each loop
                // below resets them per record so nothing carries over from the previous record.
                int tmp_DispCode = 0;
                bool StartSection = false;
                double dOffset = 0;

                // 通芯情報
                sw.WriteLine("[通芯情報]");
                // Grid lines are written in loaded order for every system name.
                for (int i = 0; i < stbLoadData._stbAxesData.Count(); i++)
                {
                    sw.WriteLine(getCsvLineGridAxis(stbLoadData._stbAxesData[i]));
                }

                // 基礎オブジェクト部
                sw.WriteLine("[基礎オブジェクト（独立基礎）]");
                // Footing placements are skipped entirely for SYSNAME_FKSST4, leaving only the
                // header.
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbFootingObject.Count(); i++) {
                        tmp_DispCode = 0;
                        StartSection = false;
                        dOffset = 0;
                        // The stored floor code in _Object[4] is the default; a non-numeric value
                        // turns into 0 because TryParse sets its out value to 0 on failure.
                        int.TryParse(stbLoadData._stbFootingObject[i]._Object[4], out tmp_DispCode);
                        // With the under-floor mode on, the placement's _Floor is matched against
                        // each storyID and the code becomes the index j of the match. Since the
                        // story block numbers the story at index k as k+1, code j names the story
                        // just below: with storyIDs 10, 20 and 30, floor "20" gives j=1 and code
                        // 1, the code of storyID 10.
                        if (outputStbDataSetting.FootingUnderFloorMode == 1) {
                            for (int j = 0; j < stbLoadData._stbStoryData.Count(); j++) {
                                if (stbLoadData._stbFootingObject[i]._Floor == stbLoadData._stbStoryData[j].storyID.ToString()) {
                                    if (j > 0) {
                                        tmp_DispCode = j;
                                    }
                                    else {
                                        // A placement on the lowest story has no story below, so
                                        // its _Object[2] value goes into the caller's
                                        // UnderObjIDAry and it takes code 1, the code of its own
                                        // story.
                                        UnderObjIDAry.Add(stbLoadData._stbFootingObject[i]._Object[2]);
                                        tmp_DispCode = j + 1;
                                    }
                                    StartSection = true;
                                }
                                if (StartSection == true) {
                                    // The first story with a matching ID ends the search; with no
                                    // match the default code from _Object[4] stays.
                                    break;
                                }
                            }
                        }
                        // The resolved code is passed separately because getCsvLineFootingObject
                        // writes it in place of the stored floor field.
                        sw.WriteLine(getCsvLineFootingObject(stbLoadData._stbFootingObject[i], tmp_DispCode));
                    }
                }

                sw.WriteLine("[基礎オブジェクト（布基礎）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbFootingLineObject.Count(); i++) {
                        // Continuous-footing placements get no floor remapping; their fields are
                        // written as stored.
                        sw.WriteLine(getCsvLineFootingLineObject(stbLoadData._stbFootingLineObject[i]));
                    }
                }

                // 柱オブジェクト
                sw.WriteLine("[柱オブジェクト]");
                for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                {
                    // Column placements are written for every system name, including any
                    // placements AddFoundationFloor appended for the foundation story.
                    sw.WriteLine(getCsvLineColumnObject(stbLoadData._stbColumnObject[i]));
                }

                // 梁オブジェクト
                sw.WriteLine("[梁オブジェクト]");
                for (int i = 0; i < stbLoadData._stbBeamObject.Count(); i++)
                {
                    tmp_DispCode = 0;
                    StartSection = false;
                    dOffset = 0;
                    // The default beam floor code comes from _Object[2]; as with footings, a
                    // non-numeric value gives 0.
                    int.TryParse(stbLoadData._stbBeamObject[i]._Object[2], out tmp_DispCode);
                    if (outputStbDataSetting.BeamUnderFloorMode == 1) {
                        for (int j = 0; j < stbLoadData._stbStoryData.Count(); j++) {
                            // Same lookup as for footings, keyed on the beam's _Floor against
                            // storyID and switched by BeamUnderFloorMode.
                            if (stbLoadData._stbBeamObject[i]._Floor == stbLoadData._stbStoryData[j].storyID.ToString()) {
                                if (j > 0) {
                                    // When the beam moves to the code of the story below, dOffset
                                    // is the height between the two floor levels so its top-flange
                                    // levels are raised by the same amount: with storyFL 3500 and
                                    // 0 the offset is 3500, and a stored level of -200 is written
                                    // as 3300.
                                    dOffset = stbLoadData._stbStoryData[j].storyFL - stbLoadData._stbStoryData[j - 1].storyFL;
                                    tmp_DispCode = j;
                                }
                                else {
                                    // For beams the value added to UnderObjIDAry is _Object[3],
                                    // not _Object[2] as for footings and slabs.
                                    UnderObjIDAry.Add(stbLoadData._stbBeamObject[i]._Object[3]);
                                    tmp_DispCode = j + 1;
                                }
                                StartSection = true;
                            }
                            if (StartSection == true) {
                                break;
                            }
                        }
                    }
                    // dOffset stays 0 unless the mode is on and a story other than the lowest
                    // matched.
                    sw.WriteLine(getCsvLineBeamObject(stbLoadData._stbBeamObject[i], tmp_DispCode, dOffset));
                }

                // ブレースオブジェクト
                sw.WriteLine("[ブレースオブジェクト]");
                for (int i = 0; i < stbLoadData._stbBraceObject.Count(); i++)
                {
                    // Brace placements are written for every system name; only the brace section
                    // block is gated.
                    sw.WriteLine(getCsvLineBraceObject(stbLoadData._stbBraceObject[i]));
                }
               // 床オブジェクト
                sw.WriteLine("[床オブジェクト]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbSlabObject.Count(); i++) {
                        tmp_DispCode = 0;
                        StartSection = false;
                        dOffset = 0;
                        int.TryParse(stbLoadData._stbSlabObject[i]._Object[4], out tmp_DispCode);
                        // && binds tighter than ||, so the lookup runs for part code "41" with
                        // SlabUnderFloorMode 1 or for part code "42" with
                        // FootingSlabUnderFloorMode 1; other slab part codes keep the stored code
                        // from _Object[4].
                        if (stbLoadData._stbSlabObject[i]._Object[1] == "41" && outputStbDataSetting.SlabUnderFloorMode == 1 || stbLoadData._stbSlabObject[i]._Object[1] == "42" && outputStbDataSetting.FootingSlabUnderFloorMode == 1) {
                            for (int j = 0; j < stbLoadData._stbStoryData.Count(); j++) {
                                if (stbLoadData._stbSlabObject[i]._Floor == stbLoadData._stbStoryData[j].storyID.ToString()) {
                                    if (j > 0) {
                                        tmp_DispCode = j;
                                    }
                                    else {
                                        // As with footings, the lowest-story case records
                                        // _Object[2] in UnderObjIDAry and takes code 1.
                                        UnderObjIDAry.Add(stbLoadData._stbSlabObject[i]._Object[2]);
                                        tmp_DispCode = j + 1;
                                    }
                                    StartSection = true;
                                }
                                if (StartSection == true) {
                                    break;
                                }
                            }
                        }
                        sw.WriteLine(getCsvLineSlabObject(stbLoadData._stbSlabObject[i], tmp_DispCode));
                    }
                }
                sw.WriteLine("[床頂点座標]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbSlabNode.Count(); i++) {
                        // The vertex, opening, wall and parapet blocks below get no floor
                        // remapping; their rows are written in loaded order as stored.
                        sw.WriteLine(getCsvLineSlabCordinatesFootingFloor(stbLoadData._stbSlabNode[i]));
                    }
                }
                // 床開口
                sw.WriteLine("[床開口]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbSlabOpen.Count(); i++) {
                        sw.WriteLine(getCsvLineSlabOpening(stbLoadData._stbSlabOpen[i]));
                    }
                }

                // 壁オブジェクト
                sw.WriteLine("[壁オブジェクト]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbWallObject.Count(); i++) {
                        sw.WriteLine(getCsvLineWall(stbLoadData._stbWallObject[i]));
                    }
                }
                sw.WriteLine("[壁頂点座標]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbWallNode.Count(); i++) {
                        sw.WriteLine(getCsvLineWallCordinates(stbLoadData._stbWallNode[i]));
                    }
                }
                //壁開口（窓）
                sw.WriteLine("[壁開口]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbWallOpen.Count(); i++) {
                        sw.WriteLine(getCsvLineWallOpeningWindow(stbLoadData._stbWallOpen[i]));
                    }
                }

                // パラペットオブジェクト
                sw.WriteLine("[パラペットオブジェクト]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbParapetObject.Count(); i++) {
                        sw.WriteLine(getCsvLineParapet(stbLoadData._stbParapetObject[i]));
                    }
                }

                // 継手
                sw.WriteLine("[継手]");
                for (int i = 0; i < stbLoadData._stbJointObject.Count(); i++)
                {
                    // Joint rows are written for every system name.
                    sw.WriteLine(getCsvLineJointObject(stbLoadData._stbJointObject[i]));
                }


                // These lists keep a copy of each section row exactly as written so the rows can
                // be compared after the file is complete; brace and steel rows are written but not
                // collected.
                List<string> outCsvListFootingLine = new List<string>();
                List<string> outCsvListFooting = new List<string>();
                List<string> outCsvListColumn = new List<string>();
                List<string> outCsvListBeam = new List<string>();
                List<string> outCsvListSlab = new List<string>();
                List<string> outCsvListWall = new List<string>();
                List<string> outCsvListParapet = new List<string>();

                string outCsvLine = "";

                // 断面部
                sw.WriteLine("[断面情報（独立基礎）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbFootingData.Count(); i++) {
                        // Every section builder gets building code 1 and floor code 1; for
                        // footings that 1 lands in the floor column that GetSameList later uses as
                        // its grouping key.
                        outCsvLine = getCsvLineFooting(1, 1, stbLoadData._stbFootingData[i]);
						sw.WriteLine(outCsvLine);
						outCsvListFooting.Add(outCsvLine);
                    }
                }

                sw.WriteLine("[断面情報（布基礎）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbFootingLineData.Count(); i++) {
                        outCsvLine = getCsvLineFootingLine(1, 1, stbLoadData._stbFootingLineData[i]);
						sw.WriteLine(outCsvLine);
						outCsvListFootingLine.Add(outCsvLine);
                    }
                }

                sw.WriteLine("[断面情報（柱）]");
                for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                {
                    // Column and beam builders pick their floor column themselves from the story
                    // list and m_nFloorBelongMode.
                    outCsvLine = getCsvLineColumn(1, 1, stbLoadData._stbColumnData[i], cSysName);
					sw.WriteLine(outCsvLine);
					outCsvListColumn.Add(outCsvLine);
                }

                sw.WriteLine("[断面情報（梁）]");
                for (int i = 0; i < stbLoadData._stbBeamData.Count(); i++)
                {
                    outCsvLine = getCsvLineBeam(1, 1, stbLoadData._stbBeamData[i], cSysName);
					sw.WriteLine(outCsvLine);
					outCsvListBeam.Add(outCsvLine);
				}
                sw.WriteLine("[断面情報（ブレース）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbBraceData.Count(); i++) {
                        sw.WriteLine(getCsvLineBrace(1, 1, stbLoadData._stbBraceData[i]));
                    }
                }
                sw.WriteLine("[断面情報（床）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbSlabData.Count(); i++) {
                        outCsvLine = getCsvLineSlab(1, 1, stbLoadData._stbSlabData[i]);
						sw.WriteLine(outCsvLine);
						outCsvListSlab.Add(outCsvLine);
					}
                }
                sw.WriteLine("[断面情報（壁）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbWallData.Count(); i++) {
                        outCsvLine = getCsvLineWall(1, 1, stbLoadData._stbWallData[i]);
						sw.WriteLine(outCsvLine);
						outCsvListWall.Add(outCsvLine);
					}
                }
                sw.WriteLine("[断面情報（パラペット）]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbParapetData.Count(); i++) {
                        outCsvLine = getCsvLineParapet(1, 1, stbLoadData._stbParapetData[i]);
						sw.WriteLine(outCsvLine);
						outCsvListParapet.Add(outCsvLine);
					}
                }
                sw.WriteLine("[断面情報（鉄骨断面）]");
                for (int i = 0; i < stbLoadData._stbSteelData.Count(); i++)
                {
                    // Steel section rows are written for every system name.
                    sw.WriteLine(getCsvLineSteel(1, stbLoadData._stbSteelData[i]));
                }

                // 建具部
                sw.WriteLine("[建具・開口]");
                if (cSysName != SYSNAME_FKSST4) {
                    for (int i = 0; i < stbLoadData._stbOpenData.Count(); i++) {
                        // Opening records are written only for system names other than
                        // SYSNAME_FKSST4.
                        sw.WriteLine(getCsvLineOpeningData(stbLoadData._stbOpenData[i]));
                    }
                }

                // The file is closed before the comparison, so it is complete on disk even if the
                // comparison below throws; the finally block closes it again.
                sw.Close();

                // The part names double as GetSameList switch keys, and outCsvListAll is filled in
                // this same order, so index i in the loop below pairs each name with its own
                // result list. Keep the two in step when adding a part.
                string[] strPartArr = new string[] { "独立基礎", "布基礎", "柱", "梁", "床", "壁" };
                List<List<string>> outCsvListAll= new List<List<string>>();
                List<string> outCsvListSame = new List<string>();

                // Each call returns the distinct section names that appear in two or more rows
                // with the same name and grouping key but different dimension values.
                outCsvListSame = GetSameList(strPartArr[0], outCsvListFooting);
                outCsvListAll.Add(outCsvListSame);

                outCsvListSame = new List<string>();
                outCsvListSame = GetSameList(strPartArr[1], outCsvListFootingLine);
                outCsvListAll.Add(outCsvListSame);

                outCsvListSame = new List<string>();
                outCsvListSame = GetSameList(strPartArr[2], outCsvListColumn);
                outCsvListAll.Add(outCsvListSame);

                outCsvListSame = new List<string>();
                outCsvListSame = GetSameList(strPartArr[3], outCsvListBeam);
                outCsvListAll.Add(outCsvListSame);

                outCsvListSame = new List<string>();
                outCsvListSame = GetSameList(strPartArr[4], outCsvListSlab);
                outCsvListAll.Add(outCsvListSame);

                outCsvListSame = new List<string>();
                outCsvListSame = GetSameList(strPartArr[5], outCsvListWall);
                outCsvListAll.Add(outCsvListSame);


                // Builds one block per part with findings: two column names give "[ 柱 ]", then
                // "C1" and "C2", each line ending in CR LF; parts without findings add nothing.
                string strSectionList = "";
                for (int i = 0; i < strPartArr.Count(); i++) {
                    if (outCsvListAll[i].Count() > 0) {
                        strSectionList = strSectionList + "[ " + strPartArr[i] + " ]" + "\r\n";
                        for (int j = 0; j < outCsvListAll[i].Count(); j++) {
                            strSectionList = strSectionList + outCsvListAll[i][j] + "\r\n";
                        }
                    }
                }

                // The out message is cleared first, so it is empty when no part has findings, and
                // keeps the caller's incoming value only if an exception happened earlier.
                cDifDimMessage = "";
                if (strSectionList.Length > 0) {
                    cDifDimMessage = strSectionList;
                }

                
            }   
            catch (Exception ex)
            {
                // Errors after the writer opened are only printed; the partly written file stays
                // on disk.
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                // 書込のStreamWriterをClose
                if (sw != null)
                {
                    // Runs on success and on failure, so the file handle is released either way.
                    sw.Close();
                    sw = null;
                }
            }
        }

        /// <summary>
        /// Builds the nine-field project row and, before that, checks whether the floor names held
        /// by column and beam sections all match story names.
        /// </summary>
        private string getCsvLineProject(string cSysName)
        {
            string csvLine = "";
            try
            {
                bool bMatchStoryName;
                // 部材の階名称と階構成の名称が一致するか判定
                bMatchStoryName = false;

                // Walks column sections with a non-empty floor name; each one resets the flag and
                // sets it only if some story has the same storyName. The first miss breaks out, so
                // the flag ends true only if every checked column matched, and stays false when no
                // column has a floor name.
                for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                {
                    if (stbLoadData._stbColumnData[i]._floor.Length > 0)
                    {
                        bMatchStoryName = false;
                        for (int j = 0; j < stbLoadData._stbStoryData.Count(); j++)
                        {
                            if (stbLoadData._stbColumnData[i]._floor == stbLoadData._stbStoryData[j].storyName)
                            {
                                bMatchStoryName = true;
                                break;
                            }
                        }
                        if (bMatchStoryName == false)
                        {
                            break;
                        }
                    }
                }

                // Beams are checked only when all columns passed, with the same
                // break-on-first-miss rule; a beam list with no floor names leaves the flag true.
                if (bMatchStoryName)
                {
                    for (int i = 0; i < stbLoadData._stbBeamData.Count(); i++)
                    {
                        if (stbLoadData._stbBeamData[i]._floor.Length > 0)
                        {
                            bMatchStoryName = false;
                            for (int j = 0; j < stbLoadData._stbStoryData.Count(); j++)
                            {
                                if (stbLoadData._stbBeamData[i]._floor == stbLoadData._stbStoryData[j].storyName)
                                {
                                    bMatchStoryName = true;
                                    break;
                                }
                            }
                            if (bMatchStoryName == false)
                            {
                                break;
                            }
                        }
                    }
                }
                // Stored on the instance as well as used below.
                m_bMatchStoryName = bMatchStoryName;

                // ST-Bridgeバージョン
                csvLine += connectCsvTextString(false, 10, stbLoadData._version);

                // プロジェクトコード
                csvLine += connectCsvTextString(true, 12, stbLoadData._projectCode);

                // プロジェクト名
                csvLine += connectCsvTextString(true, 76, stbLoadData._projectName);

                // 構造系
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 日時
                csvLine += connectCsvTextString(true, 12, DateTime.Now.ToString("yyyyMMddHHmm"));

                // アプリケーション名
                csvLine += connectCsvTextString(true, 50, stbLoadData._appName);

                // The fifth field above is the local time as twelve digits, year through minute;
                // this seventh field is left empty and the eighth depends on the floor mode and
                // the name check.
                csvLine += connectCsvTextString(true, 20, BLANK);

                // 階属性のモードの判定処理
                if (m_nFloorBelongMode == 1)
                {
                    // Floor mode 1 always writes 999; in other modes 999 is written when all names
                    // matched and stbLoadData._person when any did not.
                    csvLine += connectCsvTextString(true, 20, "999");
                }
                else
                {
                    if (bMatchStoryName == false)
                    {
                        csvLine += connectCsvTextString(true, 20, stbLoadData._person);
                    }
                    else
                    {
                        csvLine += connectCsvTextString(true, 20, "999");
                    }
                }

                // The ninth and last field is empty.
                csvLine += connectCsvTextString(true, 9, BLANK);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Writes ten fields; only the building code and the basement, general and roof story
        /// counts carry data, the other six columns stay empty.
        /// </summary>
        private string getCsvLineBuilding(int buildingCode, int BFloorCount, int GFloorCount, int PFloorCount)
        {
            string csvLine = "";
            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, buildingCode);

                // 建物名
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 構造種類
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 構造種類詳細
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 地下階数
                csvLine += connectCsvTextInt(true, BFloorCount);

                // 地上階数
                csvLine += connectCsvTextInt(true, GFloorCount);

                // 塔屋階数
                csvLine += connectCsvTextInt(true, PFloorCount);

                // 平面的並び
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 高さ方向の並び
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 用途
                csvLine += connectCsvTextString(true, 0, BLANK);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;

        }

        /// <summary>
        /// One story row: building and floor codes, story name, story height and floor level
        /// rounded to whole numbers, story kind, a fixed 1, the concrete strength text and the
        /// storyID prefixed with #. Example: height 3499.6 is written as 3500 and storyID 12 as
        /// #12.
        /// </summary>
        private string getCsvLineBuildingStory(int buildingCode, int FloorCode, stbLoadData.stbStoryData storyData)
        {
            string csvLine = "";
            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, buildingCode);

                // フロアコード
                csvLine += connectCsvTextInt(true, FloorCode);

                // フロア略称
                csvLine += connectCsvTextString(true, 32, storyData.storyName);

                // 階高
                csvLine += connectCsvTextDouble(true, true, storyData.storyHeight);

                // 階属性
                csvLine += connectCsvTextInt(true, storyData.storyKind);

                // 構造種別
                csvLine += connectCsvTextInt(true, 1);

                // 使用材料
                csvLine += connectCsvTextString(true, 32, storyData.storyConStrength);

                // storyFL is the level after any rebuild by AddFoundationFloor.
                csvLine += connectCsvTextDouble(true, true, storyData.storyFL);

                csvLine += connectCsvTextString(true, 9, "#" + storyData.storyID.ToString());
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one isolated-footing section row of 46 columns: identity with part code 11, three
        /// dimensions parsed with a 0 fallback, an optional DFC value, 31 reinforcement fields
        /// copied from _data[10] to _data[40], the caller's floor code in column 44 and the #
        /// prefixed ID in column 45.
        /// </summary>
        private string getCsvLineFooting(int buildingCode, int floorCode, stbLoadData.stbFootingData footingData)
        {
            string csvLine = "";
            double dTmp = 0;
            try
            {
                string cTmpType = "";
                // _data[0] becomes the section name only when it is neither null nor empty.
                if (footingData._data[0] != null && footingData._data[0] != "")
                {
                    cTmpType = footingData._data[0];
                }

                string cFD = "";
                // Ｃ断面
                if (footingData._data[3] == "2")
                {
                    // DFC is taken from _data[9] only when the shape code _data[3] is "2"; for any
                    // other shape cFD keeps its initial value.
                    cFD = footingData._data[9];
                }

                csvLine += connectCsvTextInt(false, buildingCode);

                // 部材分類コード(独立基礎)
                csvLine += connectCsvTextInt(true, 11);

                // 断面ナンバー
                csvLine += connectCsvTextInt(true, footingData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cTmpType);

                // 基礎種類
                csvLine += connectCsvTextString(true, 2, footingData._data[1]);

                // 使用材料
                csvLine += connectCsvTextString(true, 2, footingData._data[2]);

                // 断面形状
                csvLine += connectCsvTextInt(true, footingData._data[3]);

                // WFT
                if (double.TryParse(footingData._data[4], out dTmp) == false)
                {
                    // Unlike the text-based fields, an unparsable WFT is written as 0 rather than
                    // left empty: "abc" gives 0 and "1200.4" gives 1200.
                    dTmp = 0;
                }
                csvLine += connectCsvTextDouble(true, true, dTmp);

                // DFT
                if (double.TryParse(footingData._data[5], out dTmp) == false)
                {
                    dTmp = 0;
                }
                csvLine += connectCsvTextDouble(true, true, dTmp);

                // DF
                if (double.TryParse(footingData._data[6], out dTmp) == false)
                {
                    dTmp = 0;
                }
                csvLine += connectCsvTextDouble(true, true, dTmp);

                // WFB
                csvLine += connectCsvTextString(true, 0, BLANK);

                // DFB
                csvLine += connectCsvTextString(true, 0, BLANK);

                // DFC
                csvLine += connectCsvTextDouble(true, true, cFD);


                // CD1_1
                csvLine += connectCsvTextString(true, 2, footingData._data[10]);

                // CC1_1
                csvLine += connectCsvTextString(true, 15, footingData._data[11]);

                // CD1_2
                csvLine += connectCsvTextString(true, 2, footingData._data[12]);

                // CC1_2
                csvLine += connectCsvTextString(true, 15, footingData._data[13]);

                // CK1
                csvLine += connectCsvTextString(true, 10, footingData._data[14]);

                // CH1
                csvLine += connectCsvTextString(true, 15, footingData._data[15]);

                // CD2_1
                csvLine += connectCsvTextString(true, 2, footingData._data[16]);

                // CC2_1
                csvLine += connectCsvTextString(true, 15, footingData._data[17]);

                // CD2_2
                csvLine += connectCsvTextString(true, 2, footingData._data[18]);

                // CC2_2
                csvLine += connectCsvTextString(true, 15, footingData._data[19]);

                // CK2
                csvLine += connectCsvTextString(true, 10, footingData._data[20]);

                // CH2
                csvLine += connectCsvTextString(true, 15, footingData._data[21]);

                // CD3_1
                csvLine += connectCsvTextString(true, 2, footingData._data[22]);

                // CC3_1
                csvLine += connectCsvTextString(true, 15, footingData._data[23]);

                // CK3
                csvLine += connectCsvTextString(true, 10, footingData._data[24]);

                // CD4_1
                csvLine += connectCsvTextString(true, 2, footingData._data[25]);

                // CC4_1
                csvLine += connectCsvTextString(true, 15, footingData._data[26]);

                // CK4
                csvLine += connectCsvTextString(true, 10, footingData._data[27]);

                // CH4
                csvLine += connectCsvTextString(true, 15, footingData._data[28]);

                // CD5_1
                csvLine += connectCsvTextString(true, 2, footingData._data[29]);

                // CC5_1
                csvLine += connectCsvTextString(true, 15, footingData._data[30]);

                // CK5
                csvLine += connectCsvTextString(true, 10, footingData._data[31]);

                // CH5
                csvLine += connectCsvTextString(true, 15, footingData._data[32]);

                // CD6_1
                csvLine += connectCsvTextString(true, 2, footingData._data[33]);

                // CC6_1
                csvLine += connectCsvTextString(true, 15, footingData._data[34]);

                // CK6
                csvLine += connectCsvTextString(true, 10, footingData._data[35]);

                // CH6
                csvLine += connectCsvTextString(true, 15, footingData._data[36]);

                // CD7_1
                csvLine += connectCsvTextString(true, 2, footingData._data[37]);

                // CC7_1
                csvLine += connectCsvTextString(true, 15, footingData._data[38]);

                // CK7
                csvLine += connectCsvTextString(true, 10, footingData._data[39]);

                // CH7
                csvLine += connectCsvTextString(true, 15, footingData._data[40]);

                // 所属フロア階コード
                csvLine += connectCsvTextString(true, 2, floorCode.ToString());

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + footingData._footingID.ToString());

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one continuous-footing section row: identity with part code 12 and the fixed
        /// shape "4", W1 and D1 with empty W2 and D2, six groups of three reinforcement fields each
        /// followed by an empty column, then the floor code in column 35, the # prefixed ID, and
        /// BC1 and BC2 from _data[32] and _data[33].
        /// </summary>
        private string getCsvLineFootingLine(int buildingCode, int floorCode, stbLoadData.stbFootingData footingLineData)
        {
            string csvLine = "";
            try
            {
                string cTmpType = "";
                // The name comes from _data[0] when it is not empty.
                if (footingLineData._data[0] != "" && footingLineData._data[0] != "")
                {
                    cTmpType = footingLineData._data[0];
                }

                csvLine += connectCsvTextInt(false, buildingCode);

                // 部材分類コード(布基礎)
                csvLine += connectCsvTextInt(true, 12);

                // 断面ナンバー
                csvLine += connectCsvTextInt(true, footingLineData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cTmpType);

                // 基礎種類
                csvLine += connectCsvTextString(true, 2, footingLineData._data[1]);

                // 使用材料
                csvLine += connectCsvTextString(true, 2, footingLineData._data[2]);

                // 断面形状
                csvLine += connectCsvTextString(true, 2, "4");

                // W1
                csvLine += connectCsvTextString(true, 6, footingLineData._data[4]);

                // W2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // D1
                csvLine += connectCsvTextString(true, 6, footingLineData._data[6]);

                // D2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD1
                csvLine += connectCsvTextString(true, 2, footingLineData._data[8]);

                // CDC1
                csvLine += connectCsvTextString(true, 15, footingLineData._data[9]);

                // CK1
                csvLine += connectCsvTextString(true, 10, footingLineData._data[10]);

                // CK1-2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD2
                csvLine += connectCsvTextString(true, 2, footingLineData._data[12]);

                // CDC2/2
                csvLine += connectCsvTextString(true, 15, footingLineData._data[13]);

                // CK2
                csvLine += connectCsvTextString(true, 10, footingLineData._data[14]);

                // CK2-2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD3
                csvLine += connectCsvTextString(true, 2, footingLineData._data[16]);

                // CDC3
                csvLine += connectCsvTextString(true, 15, footingLineData._data[17]);

                // CK3
                csvLine += connectCsvTextString(true, 10, footingLineData._data[18]);

                // CK3-2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD4
                csvLine += connectCsvTextString(true, 2, footingLineData._data[20]);

                // CDC4
                csvLine += connectCsvTextString(true, 15, footingLineData._data[21]);

                // CK4
                csvLine += connectCsvTextString(true, 10, footingLineData._data[22]);

                // CK4-2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD5
                csvLine += connectCsvTextString(true, 2, footingLineData._data[24]);

                // CDC5
                csvLine += connectCsvTextString(true, 15, footingLineData._data[25]);

                // CK5
                csvLine += connectCsvTextString(true, 10, footingLineData._data[26]);

                // CK5-2
                csvLine += connectCsvTextString(true, 0, BLANK);


                // CD6
                csvLine += connectCsvTextString(true, 2, footingLineData._data[28]);

                // CDC6
                csvLine += connectCsvTextString(true, 15, footingLineData._data[29]);

                // CK6
                csvLine += connectCsvTextString(true, 10, footingLineData._data[30]);

                // CK6-2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 所属フロア階コード
                csvLine += connectCsvTextString(true, 2, floorCode.ToString());

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + footingLineData._footingID.ToString());

                // BC1
                csvLine += connectCsvTextString(true, 15, footingLineData._data[32]);

                // BC2
                csvLine += connectCsvTextString(true, 15, footingLineData._data[33]);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one column section row. The floor column is resolved from the story list, the
        /// name is swapped for the placement's member name when the structure type in _data[52] is
        /// S or SRC, and S and SRC rows gain three extra trailing fields, so those rows are longer
        /// than RC rows.
        /// </summary>
        private string getCsvLineColumn(int buildingCode, int floorCode, stbLoadData.stbColumnData columnData, string cSysName)
        {
            string csvLine = "";
            try
            {
                string cFloor = "";

                // Floor resolution runs only when the section has a name; otherwise cFloor stays
                // empty unless floor mode 1 sets it below.
                if (columnData._data[0] != null && columnData._data[0] != "")
                {
                    for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                    {
                        // cFloor is cleared on each pass, so after the loop it is non-empty only
                        // when the loop broke on a match.
                        cFloor = "";
                        // Matches the section's _floor against storyName. A floor named "F" is
                        // kept as the letter; any other match is replaced by that story's
                        // storyDispCode, so floor "2F" on a story with display code 3 becomes "3".
                        if (stbLoadData._stbStoryData[i].storyName == columnData._floor)
                        {
                            if (columnData._floor == "F")
                            {
                                cFloor = "F";
                                break;
                            }
                            else
                            {
                                cFloor = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                break;
                            }
                        }
                    }
                    // With no matching story the raw floor text is written as it stands.
                    if (cFloor.Length == 0)
                    {
                        cFloor = columnData._floor;
                    }
                }

                // 階属性のモードの判定処理
                if (m_nFloorBelongMode == 1)
                {
                    // In floor mode 1 the raw floor text always wins, overriding the lookup above.
                    cFloor = columnData._floor;
                }

                string cSteelSectionName = columnData._data[0];

                // S,SRC部材の断面名称
                if (columnData._data[52].Trim().ToUpper() == "S" || columnData._data[52].Trim().ToUpper() == "SRC")
                {
                    for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                    {
                        // The match is textual, _Object[8] against the section number's decimal
                        // string, so a stored "07" does not match section 7; the first matching
                        // placement supplies the name.
                        if (stbLoadData._stbColumnObject[i]._Object[8] == columnData._secNo.ToString())
                        {
                            // _Object[4] is the placement's member name, which replaces the
                            // section name for S and SRC columns.
                            cSteelSectionName = stbLoadData._stbColumnObject[i]._Object[4];
                            break;
                        }
                    }
                }

                // Columns 2, 4, 7 and 8 of this row are the ones GetSameList compares: floor,
                // name, and the main bar and hoop diameters.
                csvLine += connectCsvTextInt(false, buildingCode);


                // 部材分類コード
                csvLine += connectCsvTextInt(true, columnData._partKind);


                // フロアコード
                csvLine += connectCsvTextString(true, 2, cFloor);

                // 断面番号
                csvLine += connectCsvTextInt(true, columnData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cSteelSectionName);


                // 1主筋材質コード
                csvLine += connectCsvTextString(true, 2, columnData._data[1]);

                // 帯筋材質コード
                csvLine += connectCsvTextString(true, 2, columnData._data[2]);

                // 主筋の径[mm]
                csvLine += connectCsvTextDouble(true, true, columnData._data[3]);

                // 帯筋の径[mm] 
                csvLine += connectCsvTextDouble(true, true, columnData._data[4]);

                // X方向主筋配置本数
                csvLine += connectCsvTextString(true, 2, columnData._data[5]);

                // つかみ出し長さ
                csvLine += connectCsvTextString(true, 10, columnData._data[6]); 

                // 上端筋つかみ出し長さ
                csvLine += connectCsvTextString(true, 10, columnData._data[7]); 

                // B全断面補強筋本数
                csvLine += connectCsvTextString(true, 2, columnData._data[8]);

                // 全断面補強筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[9]);

                // つかみ出し長さ
                csvLine += connectCsvTextString(true, 10, columnData._data[10]);

                // C配筋補強筋本数
                csvLine += connectCsvTextString(true, 2, columnData._data[11]);

                // 配筋補強筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[12]);

                // つかみ出し長さ
                csvLine += connectCsvTextString(true, 10, columnData._data[13]);

                // 標準被り厚
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 主筋－標準配筋補強筋間隔
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 帯筋－標準配筋補強筋間隔
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 断面形状　Ｄ１
                csvLine += connectCsvTextString(true, 2, columnData._data[17]);

                // 断面形状　Ｄ１寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[18]);

                // 断面形状　Ｄ２寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[19]);

                // 断面形状　Ｄ２
                csvLine += connectCsvTextString(true, 2, columnData._data[20]);

                // 断面形状　Ｄ３寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[21]);

                // 断面形状　Ｄ４寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[22]);

                // 断面形状　Ｄ３
                csvLine += connectCsvTextString(true, 2, columnData._data[23]);

                // 断面形状　Ｄ５寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[24]);

                // 断面形状　Ｄ６寸法
                csvLine += connectCsvTextString(true, 10, columnData._data[25]);

                // 主筋１段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 主筋１段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 主筋１段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 主筋１段目情報_Ｘ単体筋
                csvLine += connectCsvTextString(true, 2, columnData._data[29]);

                // 主筋１段目情報_Ｘ単体筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[30]);

                // 主筋１段目情報_Ｘ単体筋端部距離
                csvLine += connectCsvTextString(true, 15, columnData._data[31]);

                // YY
                csvLine += connectCsvTextString(true, 10, columnData._data[33]); 

                // XX
                csvLine += connectCsvTextString(true, 10, columnData._data[32]); 

                // 主筋1段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 2, columnData._data[34]);

                // 主筋1段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[35]);

                // 主筋1段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 15, columnData._data[36]);


                // 主筋２段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 10, columnData._data[37]);

                // 主筋２段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 10, columnData._data[38]);

                // 主筋２段目情報_Ｙsp数
                csvLine += connectCsvTextString(true, 2, columnData._data[39]);

                // 主筋２段目情報_Ｙspsp++
                csvLine += connectCsvTextString(true, 10, columnData._data[40]);

                // 主筋２段目情報_Ｙsp--
                csvLine += connectCsvTextString(true, 15, columnData._data[41]);

                // 主筋２段目情報_Ｘ単体筋
                csvLine += connectCsvTextString(true, 10, columnData._data[42]);

                // 主筋２段目情報_Ｘ単体筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[43]);

                // 主筋２段目情報_Ｘ単体筋端部距離
                csvLine += connectCsvTextString(true, 2, columnData._data[44]);


                // 主筋２段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 10, columnData._data[45]);

                // 主筋２段目情報_Ｙspsp--
                csvLine += connectCsvTextString(true, 15, columnData._data[46]);

                // 主筋２段目情報_Ｘsp数
                csvLine += connectCsvTextString(true, 10, columnData._data[47]);

                // 主筋２段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 2, columnData._data[48]);

                // 主筋２段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 10, columnData._data[49]);

                // 主筋２段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 15, columnData._data[50]);

                // 主筋２段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, columnData._data[51]);


                // 所属フロアコード
                csvLine += connectCsvTextString(true, 32, columnData._data[52]);

                // 位置
                csvLine += connectCsvTextString(true, 32, columnData._data[53]); 

                // 径FlangeL
                csvLine += connectCsvTextString(true, 32, columnData._data[54]);

                // リング寸法
                csvLine += connectCsvTextString(true, 0, BLANK);

                // t
                csvLine += connectCsvTextString(true, 32, columnData._data[56]);

                // スベイパラレルフランジ別鉄筋本数
                csvLine += connectCsvTextString(true, 0, BLANK);


                // IFCのＧＵＩＤ(不問) 
                csvLine += connectCsvTextString(true, 9, "#" + columnData._columnID.ToString());

                // Ａ鉄骨断面リコールロジック使用につき、以下追加
                if (columnData._data[52].Trim().ToUpper() == "S" || columnData._data[52].Trim().ToUpper() == "SRC")
                {
                    // 鉄骨断面情報階数
                    csvLine += connectCsvTextString(true, 32, columnData._data[54]);

                    // 鉄骨断面情報材料
                    csvLine += connectCsvTextString(true, 32, columnData._data[56]);

                    // 鉄骨断面情報形状
                    csvLine += connectCsvTextString(true, 32, columnData._data[58]);
                }
            }
            catch (Exception ex)
            {
                // As in every row builder here, an exception such as an index past the end of
                // _data ends the row early; the fields built so far are still returned and
                // written.
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one beam section row the same way as columns, except that a story match always
        /// yields storyDispCode with no special case for "F", the S/SRC test reads _data[82], and
        /// the member name comes from beam placements whose _Object[7] holds the section number.
        /// </summary>
        private string getCsvLineBeam(int buildingCode, int floorCode, stbLoadData.stbBeamData beamData, string cSysName)
        {
            string csvLine = "";
            try
            {
                string cBeamName = "";
                string cFloorCode = "";
                // Name and floor lookup run only when _data[0] is non-empty; otherwise both start
                // empty.
                if (beamData._data[0] != null && beamData._data[0] != "")
                {
                    cBeamName = beamData._data[0];

                    for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                    {
                        // Reset on each pass so a non-empty code after the loop means the loop
                        // broke on a match.
                        cFloorCode = "";
                        if (stbLoadData._stbStoryData[i].storyName == beamData._floor)
                        {
                            cFloorCode = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                            break;
                        }
                    }
                    if (cFloorCode.Length == 0)
                    {
                        // With no matching story the raw floor text is written.
                        cFloorCode = beamData._floor;
                    }
                }

                // 階属性のモードの判定処理
                if (m_nFloorBelongMode == 1)
                {
                    // Floor mode 1 overrides the lookup with the raw floor text.
                    cFloorCode = beamData._floor;
                }

                // S,SRC部材の断面名称
                if (beamData._data[82].Trim().ToUpper() == "S" || beamData._data[82].Trim().ToUpper() == "SRC")
                {
                    for (int i = 0; i < stbLoadData._stbBeamObject.Count(); i++)
                    {
                        // Placement numbers are compared as text with the section number's decimal
                        // form; the first match supplies the name.
                        if (stbLoadData._stbBeamObject[i]._Object[7] == beamData._secNo.ToString())
                        {
                            cBeamName = stbLoadData._stbBeamObject[i]._Object[4];
                            break;
                        }
                    }
                }

                // Columns 7 to 12 of this row, bar diameters through beam depth, are the six
                // dimensions GetSameList compares, with name in column 4 and floor in column 2.
                csvLine += connectCsvTextInt(false, buildingCode);


                // 部材分類コード
                csvLine += connectCsvTextInt(true, beamData._partKind);

                // フロアコード
                csvLine += connectCsvTextString(true, 2, cFloorCode);

                // 断面番号
                csvLine += connectCsvTextInt(true, beamData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cBeamName);

                // 主筋材質コード
                csvLine += connectCsvTextString(true, 2, beamData._data[1]);

                // 複筋末端フック位置コード
                csvLine += connectCsvTextInt(true, beamData._data[2]);

                // 主筋径
                csvLine += connectCsvTextDouble(true, true, beamData._data[3]);

                // せん断補強筋径
                csvLine += connectCsvTextDouble(true, true, beamData._data[4]);

                // せん断スパン
                csvLine += connectCsvTextDouble(true, true, beamData._data[5]);

                // フランジ幅
                csvLine += connectCsvTextDouble(true, true, beamData._data[6]);

                // 幅
                csvLine += connectCsvTextDouble(true, true, beamData._data[7]);

                // せい
                csvLine += connectCsvTextDouble(true, true, beamData._data[8]);

                // 部材日常環境条件
                csvLine += connectCsvTextString(true, 2, beamData._data[9]);

                // つかみ出し長さ1_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[10]);

                // つかみ出し長さ2_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[11]);

                // フック余長1_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[12]);
                // フック余長2_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[13]);

                // つかみ出し長さ3_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[14]);

                // つかみ出し長さ4_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[15]);
                // フック余長3_20090126
                csvLine += connectCsvTextString(true, 10, beamData._data[16]);

                // フック余長4_20090126
                csvLine += connectCsvTextString(true, 2, beamData._data[17]);


                // 断面形状　Ｄ１
                csvLine += connectCsvTextString(true, 10, beamData._data[18]);

                // 断面形状　Ｄ１寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[19]);

                // 断面形状　Ｄ２寸法
                csvLine += connectCsvTextString(true, 15, beamData._data[20]);

                // 断面形状　Ｄ２
                csvLine += connectCsvTextString(true, 2, beamData._data[21]);

                // 断面形状　Ｄ３寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[22]);

                // 断面形状　Ｄ４寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[23]);

                // 断面形状　Ｄ３
                csvLine += connectCsvTextString(true, 2, beamData._data[24]);

                // 断面形状　Ｄ５寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[25]);

                // 断面形状　Ｄ６寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[26]);

                // 主筋１段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 15, beamData._data[27]);

                // 主筋１段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[28]);

                // 主筋１段目情報_Ｙsp数
                csvLine += connectCsvTextString(true, 10, beamData._data[29]);

                // 主筋１段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 10, beamData._data[30]);

                // 主筋１段目情報_Ｙsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[31]);


                // 主筋１段目情報_Ｘ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[32]);

                // 主筋１段目情報_Ｘ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[33]);

                // 主筋１段目情報_Ｘ単体筋端部距離
                csvLine += connectCsvTextString(true, 2, beamData._data[34]);


                // 主筋１段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[35]);

                // 主筋１段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[36]);

                // 主筋１段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 15, beamData._data[37]);


                // 主筋２段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 2, beamData._data[38]);

                // 主筋２段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[39]);

                // 主筋２段目情報_Ｘsp数
                csvLine += connectCsvTextString(true, 10, beamData._data[40]);

                // 主筋２段目情報_Ｘsp++
                csvLine += connectCsvTextString(true, 2, beamData._data[41]);

                // 主筋２段目情報_Ｘsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[42]);

                // 主筋２段目情報_Ｘ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[43]);

                // 主筋２段目情報_Ｘ単体筋径
                csvLine += connectCsvTextString(true, 15, beamData._data[44]);

                // 主筋２段目情報_Ｘ単体筋端部距離
                csvLine += connectCsvTextString(true, 10, beamData._data[45]);

                // 主筋２段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[46]);


                // 主筋２段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[47]);

                // 主筋２段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 10, beamData._data[48]);

                // 主筋３段目情報_Ｙsp数
                csvLine += connectCsvTextString(true, 10, beamData._data[49]);

                // 主筋３段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 10, beamData._data[50]);

                // 主筋３段目情報_Ｙspsp--
                csvLine += connectCsvTextString(true, 2, beamData._data[51]);

                // 主筋３段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[52]);

                // 主筋３段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[53]);

                // 主筋３段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 15, beamData._data[54]);

                // 主筋４段目情報_Ｙsp数
                csvLine += connectCsvTextString(true, 2, beamData._data[55]);

                // 主筋４段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 10, beamData._data[56]);

                // 主筋４段目情報_Ｙspsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[57]);

                // 主筋４段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 2, beamData._data[58]);

                // 主筋４段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[59]);

                // 主筋４段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 10, beamData._data[60]);

                // 主筋５段目情報_Ｙsp数
                csvLine += connectCsvTextString(true, 15, beamData._data[61]);

                // 主筋５段目情報_Ｙsp++
                csvLine += connectCsvTextString(true, 2, beamData._data[62]);

                // 主筋５段目情報_Ｙspsp--
                csvLine += connectCsvTextString(true, 10, beamData._data[63]);

                // 主筋５段目情報_Ｙ単体筋
                csvLine += connectCsvTextString(true, 10, beamData._data[64]);

                // 主筋５段目情報_Ｙ単体筋径
                csvLine += connectCsvTextString(true, 10, beamData._data[65]);

                // 主筋５段目情報_Ｙ単体筋端部距離
                csvLine += connectCsvTextString(true, 10, beamData._data[66]);

                // 所属フロアコード
                csvLine += connectCsvTextString(true, 10, beamData._data[67]);

                // 位置
                csvLine += connectCsvTextString(true, 10, beamData._data[68]);

                // 径flangeL
                csvLine += connectCsvTextString(true, 10, beamData._data[69]);

                // リング寸法
                csvLine += connectCsvTextString(true, 10, beamData._data[70]);

                // ｔ
                csvLine += connectCsvTextString(true, 10, beamData._data[71]);

                // スラブ付き梁フロアコード
                csvLine += connectCsvTextString(true, 10, beamData._data[72]);

                // 設計用スパン
                csvLine += connectCsvTextString(true, 10, beamData._data[73]);

                // 位置（中心）
                csvLine += connectCsvTextString(true, 10, beamData._data[74]);

                // X位置（上フランジの中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[75]);

                // Y位置（上フランジの中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[76]);

                // X位置（下フランジの中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[77]);

                // Y位置（下フランジの中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[78]);

                // X位置（中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[79]);

                // Y位置（中心位置）
                csvLine += connectCsvTextString(true, 10, beamData._data[80]);

                // The fields from here to the ID carry _data[81] to _data[86] with two fixed empty
                // columns; _data[82] is the structure-type text also tested above.
                csvLine += connectCsvTextString(true, 10, beamData._data[81]);

                csvLine += connectCsvTextString(true, 32, beamData._data[82]);

                csvLine += connectCsvTextString(true, 32, beamData._data[83]);

                csvLine += connectCsvTextString(true, 32, beamData._data[84]);

                csvLine += connectCsvTextString(true, 0, BLANK);

                csvLine += connectCsvTextString(true, 32, beamData._data[86]);

                csvLine += connectCsvTextString(true, 0, BLANK);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + beamData._beamID.ToString());


                // Ａ鉄骨断面リコールロジック使用につき、以下追加
                if (beamData._data[82].Trim().ToUpper() == "S" || beamData._data[82].Trim().ToUpper() == "SRC")
                {
                    // 鉄骨断面情報階数
                    csvLine += connectCsvTextString(true, 32, beamData._data[84]);

                    // 鉄骨断面情報材料
                    csvLine += connectCsvTextString(true, 32, beamData._data[86]);

                    // 鉄骨断面情報形状
                    csvLine += connectCsvTextString(true, 32, beamData._data[88]);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the row early; the partial row is still returned and written.
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one brace section row with name, shape, material and size texts, fixed empty
        /// columns for the diameter and lower position, and the # prefixed ID; the floor column is
        /// the _floor set by SetSectionListFloor, which is empty for a section no placement uses.
        /// </summary>
        private string getCsvLineBrace(int buildingCode, int floorCode, stbLoadData.stbBraceData braceData)
        {
            string csvLine = "";
            try
            {
                string cBraceName = "";
                // _data[0] becomes the name only when neither null nor empty.
                if (braceData._data[0] != null && braceData._data[0] != "")
                {
                    cBraceName = braceData._data[0];
                }

                csvLine += connectCsvTextInt(false, buildingCode);


                // 部材分類コード
                csvLine += connectCsvTextInt(true, braceData._partKind);

                // フロアコード
                csvLine += connectCsvTextString(true, 2, braceData._floor.ToString());
                // 断面番号
                csvLine += connectCsvTextInt(true, braceData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cBraceName);


                // 断面リコール追加につき、以下２行追加
                // 断面形状
                csvLine += connectCsvTextString(true, 32, braceData._data[1]);

                // 材料
                csvLine += connectCsvTextString(true, 32, braceData._data[2]);

                // Ａ系（幅・高さ）
                csvLine += connectCsvTextString(true, 32, braceData._data[3]);

                // Ｂ系（径）
                csvLine += connectCsvTextString(true, 0, BLANK);


                // 位置（上部）
                csvLine += connectCsvTextString(true, 32, braceData._data[5]);

                // 位置（下部）
                csvLine += connectCsvTextString(true, 0, BLANK);


                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + braceData._braceID.ToString());

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one slab section row. Columns 0 to 3 identify the section, 6 is the rounded
        /// thickness, 9 to 72 copy _data[6] to _data[69], 73 is the section's _floor, and the row
        /// ends with _data[70] and the # ID; GetSameList compares columns 3, 6 and 73.
        /// </summary>
        private string getCsvLineSlab(int buildingCode, int floorCode, stbLoadData.stbSlabData slabData)
        {
            string csvLine = "";
            try
            {
                // The name is copied as stored; a null name becomes an empty column in the string
                // helper.
                string cSlabName = slabData._data[0];

                csvLine += connectCsvTextInt(false, buildingCode);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, slabData._partKind);

                // 断面番号
                csvLine += connectCsvTextInt(true, slabData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cSlabName);

                // 主構造筋上部材質コード
                csvLine += connectCsvTextString(true, 2, slabData._data[1]);

                // 主構造筋下部材質コード
                csvLine += connectCsvTextString(true, 2, slabData._data[2]);

                // 厚さ
                csvLine += connectCsvTextDouble(true, true, slabData._data[3]);

                // 日常環境条件（標準かぶり厚）
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 細目分類
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フック弱軸上
                csvLine += connectCsvTextString(true, 1, slabData._data[6]);

                // X方向上主筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[7]);

                // X方向上主筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[8]);

                // X方向上主筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[9]);

                // X方向上主筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[10]);

                // X方向上主筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[11]);

                // Y方向上主筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[12]);

                // Y方向上主筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[13]);

                // Y方向上主筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[14]);

                // Y方向上主筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[15]);

                // Y方向上主筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[16]);

                // X方向下主筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[17]);

                // X方向下主筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[18]);

                // X方向下主筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[19]);

                // X方向下主筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[20]);

                // X方向下主筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[21]);

                // Y方向下主筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[22]);

                // Y方向下主筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[23]);

                // Y方向下主筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[24]);

                // Y方向下主筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[25]);

                // X方向下主筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[26]);

                // X方向上配力筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[27]);

                // X方向上配力筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[28]);

                // X方向上配力筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[29]);

                // X方向上配力筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[30]);

                // X方向下配力筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[31]);

                // Y方向上配力筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[32]);

                // Y方向上配力筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[33]);

                // X方向上配力筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[34]);

                // X方向上配力筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[35]);

                // Y方向上配力筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[36]);

                // Y方向下配力筋位置コード
                csvLine += connectCsvTextString(true, 2, slabData._data[37]);

                // Y方向下配力筋径
                csvLine += connectCsvTextString(true, 10, slabData._data[38]);

                // X方向上配力筋定着長さ
                csvLine += connectCsvTextString(true, 2, slabData._data[39]);

                // X方向下配力筋間隔
                csvLine += connectCsvTextString(true, 10, slabData._data[40]);

                // X方向下配力筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, slabData._data[41]);

                // 弱軸上下
                csvLine += connectCsvTextString(true, 2, slabData._data[42]);

                // 径
                csvLine += connectCsvTextString(true, 10, slabData._data[43]);

                // つかみ出し長さ１
                csvLine += connectCsvTextString(true, 2, slabData._data[44]);

                // フック余長１
                csvLine += connectCsvTextString(true, 10, slabData._data[45]);

                // 定着長さ１
                csvLine += connectCsvTextString(true, 15, slabData._data[46]);

                // つかみ出し長さ２
                csvLine += connectCsvTextString(true, 2, slabData._data[47]);

                // フック余長２
                csvLine += connectCsvTextString(true, 10, slabData._data[48]);

                // 定着長さ２
                csvLine += connectCsvTextString(true, 2, slabData._data[49]);

                // つかみ出し長さ３
                csvLine += connectCsvTextString(true, 10, slabData._data[50]);

                // フック余長３
                csvLine += connectCsvTextString(true, 15, slabData._data[51]);

                // 定着長さ３
                csvLine += connectCsvTextString(true, 2, slabData._data[52]);

                // Aつかみ出し長さ４
                csvLine += connectCsvTextString(true, 10, slabData._data[53]);

                // フック余長４
                csvLine += connectCsvTextString(true, 2, slabData._data[54]);

                // 定着長さ４
                csvLine += connectCsvTextString(true, 10, slabData._data[55]);

                // つかみ出し長さ５
                csvLine += connectCsvTextString(true, 15, slabData._data[56]);

                // フック余長５
                csvLine += connectCsvTextString(true, 2, slabData._data[57]);

                // 定着長さ５
                csvLine += connectCsvTextString(true, 10, slabData._data[58]);

                // つかみ出し長さ６
                csvLine += connectCsvTextString(true, 2, slabData._data[59]);

                // フック余長６
                csvLine += connectCsvTextString(true, 10, slabData._data[60]);

                // 定着長さ６
                csvLine += connectCsvTextString(true, 15, slabData._data[61]);

                // つかみ出し長さ７
                csvLine += connectCsvTextString(true, 2, slabData._data[62]);

                // フック余長７
                csvLine += connectCsvTextString(true, 10, slabData._data[63]);

                // 定着長さ７
                csvLine += connectCsvTextString(true, 2, slabData._data[64]);

                // 所属フロアコード
                csvLine += connectCsvTextString(true, 10, slabData._data[65]);

                // つかみ出し長さ８
                csvLine += connectCsvTextString(true, 15, slabData._data[66]);

                // フック余長８
                csvLine += connectCsvTextString(true, 2, slabData._data[67]);

                // 定着長さ８
                csvLine += connectCsvTextString(true, 10, slabData._data[68]);

                // 開口形状記号座標足Ｙ
                csvLine += connectCsvTextString(true, 10, slabData._data[69]);

                // face階データ ＋ getCsvLine関数の実引数の階数データ
                csvLine += connectCsvTextString(true, 2, slabData._floor);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 32, slabData._data[70]);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + slabData._slabID.ToString());
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Builds one wall section row with the fixed part code 51. Column 7 is the rounded
        /// thickness from _data[4], columns 10 to 33 copy _data[7] to _data[30], column 34 is the
        /// section's _floor, and _data[31] to _data[60] follow before the # ID; GetSameList
        /// compares columns 3, 7 and 34.
        /// </summary>
        private string getCsvLineWall(int buildingCode, int floorCode, stbLoadData.stbWallData wallData)
        {
            string csvLine = "";
            try
            {
                string cWallName = "";
                // A null _data[0] is not equal to the empty text, so it is copied and the string
                // helper writes an empty column for it.
                if (wallData._data[0] != "")
                {
                    cWallName = wallData._data[0];
                }

                csvLine += connectCsvTextInt(false, buildingCode);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, 51);

                // 断面番号
                csvLine += connectCsvTextInt(true, wallData._secNo);

                // 断面名称
                csvLine += connectCsvTextString(true, 32, cWallName);

                // 主筋材質コード
                csvLine += connectCsvTextString(true, 2, wallData._data[1]);

                // 縦筋材質コード
                csvLine += connectCsvTextString(true, 2, wallData._data[2]);

                // 横筋材質コード
                csvLine += connectCsvTextString(true, 2, wallData._data[3]);

                // 厚さ
                csvLine += connectCsvTextDouble(true, true, wallData._data[4]);

                // 日常環境条件（標準かぶり厚）
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 細目分類
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フック弱軸上
                csvLine += connectCsvTextString(true, 1, wallData._data[7]);

                // 縦筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[8]);

                // 縦筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[9]);

                // 縦筋定着長さ
                csvLine += connectCsvTextString(true, 2, wallData._data[10]);

                // 縦筋間隔
                csvLine += connectCsvTextString(true, 10, wallData._data[11]);

                // 縦筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[12]);

                // 縦筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[13]);

                // 縦筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[14]);

                // 縦筋定着長さ
                csvLine += connectCsvTextString(true, 2, wallData._data[15]);

                // 縦筋間隔
                csvLine += connectCsvTextString(true, 10, wallData._data[16]);

                // 縦筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[17]);

                // 縦筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[18]);

                // 縦筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[19]);

                // 縦筋定着長さ
                csvLine += connectCsvTextString(true, 2, wallData._data[20]);

                // 縦筋間隔
                csvLine += connectCsvTextString(true, 10, wallData._data[21]);

                // 縦筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[22]);

                // 縦筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[23]);

                // 縦筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[24]);

                // 縦筋定着長さ
                csvLine += connectCsvTextString(true, 2, wallData._data[25]);

                // 縦筋間隔
                csvLine += connectCsvTextString(true, 10, wallData._data[26]);

                // 縦筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[27]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[28]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[29]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[30]);

                // 所属フロアコード
                csvLine += connectCsvTextString(true, 2, wallData._floor);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[31]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[32]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 10, wallData._data[33]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[34]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[35]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 10, wallData._data[36]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[37]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[38]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 10, wallData._data[39]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[40]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[41]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[42]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[43]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[44]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[45]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[46]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[47]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[48]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[49]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[50]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[51]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[52]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[53]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[54]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[55]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[56]);

                // 横筋位置コード
                csvLine += connectCsvTextString(true, 2, wallData._data[57]);

                // 横筋径
                csvLine += connectCsvTextString(true, 10, wallData._data[58]);

                // 横筋追加ピッチ
                csvLine += connectCsvTextString(true, 15, wallData._data[59]);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 32, wallData._data[60]);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + wallData._wallID.ToString());
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }
        /// <summary>
        /// Builds one parapet section row whose first three fields come from _data[0] to _data[2]
        /// rather than from the building and floor codes passed in. Columns 4, 9 and 11 hold the
        /// floor, height and _data[11], which the parapet case of GetSameList reads; the last field
        /// is _data[39] written without a # prefix.
        /// </summary>
        private string getCsvLineParapet(int buildingCode, int floorCode, stbLoadData.stbParapetData ParapetData)
        {
            string csvLine = "";
            try
            {
                string cParapetName = "";
                // The name is taken from _data[3] when it is not empty.
                if (ParapetData._data[3] != "") {
                    cParapetName = ParapetData._data[3];
                }

                csvLine += connectCsvTextInt(false, ParapetData._data[0]);
                // パラペットの断面番号
                csvLine += connectCsvTextString(true, 2, ParapetData._data[1]);

                csvLine += connectCsvTextInt(true, ParapetData._data[2]);

                // パラペットの断面名称
                csvLine += connectCsvTextString(true, 32, cParapetName);

                // パラペットの所属フロア
                csvLine += connectCsvTextInt(true, ParapetData._floor);

                // パラペットの天端形状
                csvLine += connectCsvTextString(true, 2, ParapetData._data[5]);

                // パラペットの基部形状
                // ２０１７Ａ以降はLeftSnakeに　もしくは　左天端形状に
                csvLine += connectCsvTextString(true, 2, BLANK);

                // パラペットの天端形状
                // ２０１７Ａ以降はRightSnakeに　もしくは　右天端形状に
                csvLine += connectCsvTextString(true, 2, BLANK);

                // パラペットの種別
                // ２０１７Ａ以降はCurveDir
                csvLine += connectCsvTextString(true, 1, ParapetData._data[8]);

                // パラペットの高さ
                csvLine += connectCsvTextDouble(true, true, ParapetData._data[9]);

                // パラペットの厚さ
                // ２０１７Ａ以降はTop
                csvLine += connectCsvTextDouble(true, true, BLANK);

                // パラペットの傾斜度
                // ２０１７Ａ以降はBottom
                csvLine += connectCsvTextDouble(true, true, ParapetData._data[11]);

                // パラペットのtop_depth
                csvLine += connectCsvTextString(true, 0, BLANK);

                // パラペットのtop_taper
                csvLine += connectCsvTextString(true, 0, BLANK);

                // パラペットのbottom_depth
                csvLine += connectCsvTextString(true, 0, BLANK);


                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, ParapetData._data[15]);


                // 主筋　径
                csvLine += connectCsvTextString(true, 10, ParapetData._data[16]);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 15, ParapetData._data[17]);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, ParapetData._data[18]);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, ParapetData._data[19]);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 15, ParapetData._data[20]);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, ParapetData._data[21]);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, ParapetData._data[22]);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 15, ParapetData._data[23]);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, ParapetData._data[24]);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, ParapetData._data[25]);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 15, ParapetData._data[26]);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, BLANK);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, BLANK);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, BLANK);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　位置コード
                csvLine += connectCsvTextString(true, 2, BLANK);

                // 主筋　径
                csvLine += connectCsvTextString(true, 10, BLANK);

                // 主筋　追加ピッチ
                csvLine += connectCsvTextString(true, 15, BLANK);


                // Ｉ　ＦＣのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, ParapetData._data[39]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Copies the sixteen stored steel fields _data[0] to _data[15] in order after the building
        /// code, plus one empty closing column; nothing is parsed or rounded.
        /// </summary>
        private string getCsvLineSteel(int buildingCode, stbLoadData.stbSteelData steelData)
        {
            string csvLine = "";
            try
            {
                csvLine += connectCsvTextInt(false, buildingCode);
                csvLine += connectCsvTextString(true, 32, steelData._data[0]);
                csvLine += connectCsvTextString(true, 32, steelData._data[1]);
                csvLine += connectCsvTextString(true, 32, steelData._data[2]);
                csvLine += connectCsvTextString(true, 32, steelData._data[3]);
                csvLine += connectCsvTextString(true, 32, steelData._data[4]);
                csvLine += connectCsvTextString(true, 32, steelData._data[5]);
                csvLine += connectCsvTextString(true, 32, steelData._data[6]);
                csvLine += connectCsvTextString(true, 32, steelData._data[7]);
                csvLine += connectCsvTextString(true, 32, steelData._data[8]);
                csvLine += connectCsvTextString(true, 32, steelData._data[9]);
                csvLine += connectCsvTextString(true, 32, steelData._data[10]);
                csvLine += connectCsvTextString(true, 32, steelData._data[11]);
                csvLine += connectCsvTextString(true, 32, steelData._data[12]);
                csvLine += connectCsvTextString(true, 32, steelData._data[13]);
                csvLine += connectCsvTextString(true, 32, steelData._data[14]);
                csvLine += connectCsvTextString(true, 32, steelData._data[15]);
                csvLine += connectCsvTextString(true, 0, BLANK);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;

        }

        /// <summary>
        /// Builds one grid-axis row: a first column produced by the integer helper from empty text,
        /// then kind, ID, name and rounded distance, four coordinates chosen by kind, and six empty
        /// columns.
        /// </summary>
        private string getCsvLineGridAxis(stbLoadData.stbAxesData AxesData)
        {
            string csvLine = "";
            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, "");
                // 線種別
                csvLine += connectCsvTextInt(true, AxesData._axisKbn);
                csvLine += connectCsvTextInt(true, AxesData._axisID);
                csvLine += connectCsvTextString(true, 32, AxesData._axisName);
                csvLine += connectCsvTextDouble(true, true, AxesData._axisDistance);

                // Kind 1 repeats the start X for the end point, giving a line parallel to Y: SX
                // 6000, SY 0, EY 12000 writes 6000, 0, 6000, 12000.
                if (AxesData._axisKbn == 1)
                {
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSY);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisEY);

                }
                else if (AxesData._axisKbn == 2)
                {
                    // Kind 2 repeats the start Y, giving a line parallel to X from SX to EX.
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSY);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisEX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSY);

                }
                else
                {
                    // Any other kind writes both end points as stored.
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisSY);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisEX);
                    csvLine += connectCsvTextDouble(true, true, AxesData._axisEY);

                }
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 9, "");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Builds one footing placement row. The floor column is the caller's resolved nFloorCode,
        /// not the stored _Object[4]; _Object[5] and [11] to [16] are replaced by empty columns,
        /// and the rest are written as integers or rounded numbers.
        /// </summary>
        private string getCsvLineFootingObject(stbLoadData.stbFootingObject FootingData, int nFloorCode)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, FootingData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, FootingData._Object[1]);

                // 断面番号
                csvLine += connectCsvTextInt(true, FootingData._Object[2]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, FootingData._Object[3]);

                // フロアコード
                csvLine += connectCsvTextInt(true, nFloorCode.ToString());

                // 配置回転(度) 
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 位置Ｘ
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[6]);

                // 位置Ｙ
                csvLine += connectCsvTextInt(true, FootingData._Object[7]);

                // 天端位置Ｚ
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[8]);

                // レベルオフセット
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[9]);

                // カラオケ用レベルオフセット
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[10]);

                // 接地面位置Ｘ
                csvLine += connectCsvTextInt(true, BLANK);

                // 接地面位置Ｙ
                csvLine += connectCsvTextInt(true, BLANK);

                // 接地面位置Ｚ
                csvLine += connectCsvTextInt(true, BLANK);

                // 天端レベル調整オフセット
                csvLine += connectCsvTextInt(true, BLANK);

                // マイナーイナス(2016.03.30)
                csvLine += connectCsvTextInt(true, BLANK);

                // マイナー不要
                csvLine += connectCsvTextInt(true, BLANK);

                // 回転中心Ｘ
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[17]);

                // 回転中心Ｙ
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[18]);

                // 回転中心Ｚ
                csvLine += connectCsvTextDouble(true, true, FootingData._Object[19]);

                // IFCのＧＵＩＤ(不問) 
                csvLine += connectCsvTextString(true, 9, "#" + FootingData._Object[20]);

            }
            catch (Exception ex)
            {
                // An exception ends the row early; the partial row is still returned and written.
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Copies _Object[0] to [13] with level and coordinate fields rounded, then ten empty
        /// columns and the # prefixed _Object[24].
        /// </summary>
        private string getCsvLineFootingLineObject(stbLoadData.stbFootingLineObject FootingLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, FootingLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, FootingLineData._Object[1]);

                // 断面番号
                csvLine += connectCsvTextInt(true, FootingLineData._Object[2]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, FootingLineData._Object[3]);

                // 布基礎方向
                csvLine += connectCsvTextString(true, 2, FootingLineData._Object[4]);

                // 基準線間距離
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[5]);

                // 始点位置Ｘ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[6]);

                // 始点位置Ｙ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[7]);

                // 終点位置Ｘ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[8]);

                // 終点位置Ｙ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[9]);

                // レベルオフセット
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[10]);

                // 転倒時所属フロア配置情報
                csvLine += connectCsvTextInt(true, FootingLineData._Object[11]);

                // 回転中心Ｘ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[12]);

                // 回転中心Ｙ
                csvLine += connectCsvTextDouble(true, true, FootingLineData._Object[13]);

                // 回転中心Ｚ
                csvLine += connectCsvTextDouble(true, true, BLANK);

                // 回転角度
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 接地面位置
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 接地面レベル
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 親パーツ部材名称
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 基準線 ＩＤ番号
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 基準線 ＩＤ始点側
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 外れ時転倒有無
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 隅の有無
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フロアコード 
                csvLine += connectCsvTextString(true, 0, BLANK);

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + FootingLineData._Object[24]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Copies placement fields 0 to 10, leaves the columns for 11 to 28 empty, then writes 29
        /// to 44 and the # prefixed _Object[45]; _Object[8] holds the section number that the
        /// section builders and AddFoundationFloor match against.
        /// </summary>
        private string getCsvLineColumnObject(stbLoadData.stbColumnObject ColumnLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, ColumnLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[1]); 

                // 所属フロア名略称
                csvLine += connectCsvTextString(true, 2, ColumnLineData._Object[2]);

                // 断面番号
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[3]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, ColumnLineData._Object[4]);

                // 始点側通り芯交点番号
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[5]); 

                // 終点側通り芯交点番号
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[6]); 

                // 芯ズレ量
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[7]);

                // ＩＤ番号
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[8]);

                // For BUILD-S2
                csvLine += connectCsvTextString(true, 0, ColumnLineData._Object[9]); 

                // For BUILD-S2
                csvLine += connectCsvTextString(true, 0, ColumnLineData._Object[10]);

                // 部材名称2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 配置回転(度)2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 位置Ｘ2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 位置Ｙ2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // レベル設定
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 天端フレアー高さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 算定用部材名称
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 計算用位置Ｘ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 計算用位置Ｙ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 計算用天端レベル
                csvLine += connectCsvTextString(true, 0, BLANK);

                // ＩＤ番号2
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 種類
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 算定用位置Ｘ
                csvLine += connectCsvTextDouble(true, true, ""); 

                // 算定用位置Ｙ
                csvLine += connectCsvTextDouble(true, true, "");

                // 初期化時掘り下げ量
                csvLine += connectCsvTextDouble(true, true, "");

                // 上端筋の回転角度
                csvLine += connectCsvTextDouble(true, true, ""); 

                // 下端筋の回転角度
                csvLine += connectCsvTextDouble(true, true, ""); 

                csvLine += connectCsvTextDouble(true, true, "");

                // 断面形状補正せい
                if (ColumnLineData._Object[29].Length > 0)
                {
                    // A non-empty _Object[29] is written rounded; an empty one goes through the
                    // same helper as an empty value, so both paths add one column.
                    csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[29]);
                }
                else
                {
                    // For BUILD-S2
                    csvLine += connectCsvTextDouble(true, true, ""); 
                }

                // フレア1勾配
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[30]);

                // フレア2勾配
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[31]);

                // 拡大縮小係数X
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[32]);
                // 拡大縮小係数Y
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[33]);
                // 回転中心Ｘ
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[34]);
                // 回転中心Ｙ
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[35]);
                // 回転中心Ｚ
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[36]);
                // 回転中心Ｘ2
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[37]);
                // 回転中心Ｙ2
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[38]);
                // 回転中心Ｚ2
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[39]);
                // 上端筋の拡大縮小係数X
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[40]);
                // 上端筋の拡大縮小係数Y
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[41]);
                // 梁天端高さ下端筋上端筋分割位置Ａ～Ｄ(mm)
                csvLine += connectCsvTextDouble(true, true, ColumnLineData._Object[42]);
                // 最大スラブ除外厚さ
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[43]);
                // 補正値参照を行うか？
                csvLine += connectCsvTextInt(true, ColumnLineData._Object[44]); 
                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + ColumnLineData._Object[45]);
            }
            catch (Exception ex)
            {
                // An exception ends the row early; the partial row is still returned and written.
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Builds one beam placement row from the caller's floor code and stored fields, raising
        /// the two top-flange levels by dOffset. The columns for _Object[16] to [43] are empty and
        /// _Object[44] to [56] follow.
        /// </summary>
        private string getCsvLineBeamObject(stbLoadData.stbBeamObject BeabLineData, int nFloorCode, double dOffset)
        {
            string csvLine = "";

            // Levels 10 and 13 go through double.Parse before dOffset is added, so they must be
            // numeric text: "-200" with an offset of 3500 gives 3300, while non-numeric text
            // throws and ends the row at that column.
            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, BeabLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, BeabLineData._Object[1]);

                // フロアコード
                csvLine += connectCsvTextInt(true, nFloorCode.ToString());

                // 断面ナンバー
                csvLine += connectCsvTextInt(true, BeabLineData._Object[3]); 

                // 部材名称
                csvLine += connectCsvTextString(true, 32, BeabLineData._Object[4]);

                // [始点]通り芯交点Ｘ番号
                csvLine += connectCsvTextInt(true, BeabLineData._Object[5]);

                // [始点]通り芯交点Ｙ番号
                csvLine += connectCsvTextInt(true, BeabLineData._Object[6]);

                // [始点]芯ズレ
                csvLine += connectCsvTextInt(true, BeabLineData._Object[7]);

                // [始点]始端レベル
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[8]);

                // [始点]芯ズレ量
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[9]); 

                // [始点]上フランジ天端レベル
                csvLine += connectCsvTextDouble(true, true, double.Parse(BeabLineData._Object[10]) + dOffset);

                // [終点]終端レベル
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[11]);

                // [終点]芯ズレ量
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[12]);

                // [終点]上フランジ天端レベル
                csvLine += connectCsvTextDouble(true, true, double.Parse(BeabLineData._Object[13]) + dOffset);

                // These two stored values follow the end-point fields, changed only by rounding.
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[14]);

                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[15]);

                // 始端・終端の剛域使用
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端剛域形状
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域上端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域下端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域幅長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域術長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域幅端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域術端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域本体使用
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域上端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域下端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口幅長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口術長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口幅端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口術端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // A second run of empty columns which, with the run above, covers stored positions
                // 16 to 43 and keeps the later fields at their expected columns.
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);

                // Stored fields 44 to 51 are written as rounded numbers, 52 and 53 as text and 54
                // and 55 as integers.
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[44]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[45]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[46]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[47]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[48]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[49]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[50]);
                csvLine += connectCsvTextDouble(true, true, BeabLineData._Object[51]);

                // Aフランジ厚(上面) 
                csvLine += connectCsvTextString(true, 0, BeabLineData._Object[52]);

                // Aフランジ厚(下面)
                csvLine += connectCsvTextString(true, 0, BeabLineData._Object[53]);

                // フランジ厚(上面)
                csvLine += connectCsvTextInt(true, BeabLineData._Object[54]); 

                // フランジ厚(下面)
                csvLine += connectCsvTextInt(true, BeabLineData._Object[55]);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + BeabLineData._Object[56]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Builds one slab placement row; the floor column is the caller's resolved code in place
        /// of _Object[4], and _Object[6] becomes an empty column.
        /// </summary>
        private string getCsvLineSlabObject(stbLoadData.stbSlabObject SlabLineData, int nFloorCode)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, SlabLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, SlabLineData._Object[1]);

                // 所属フロア名略称
                csvLine += connectCsvTextInt(true, SlabLineData._Object[2]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, SlabLineData._Object[3]);

                // フロアコード
                csvLine += connectCsvTextInt(true, nFloorCode.ToString());

                // 断面ナンバー
                csvLine += connectCsvTextInt(true, SlabLineData._Object[5]);

                // 非水平方向角度
                csvLine += connectCsvTextString(true, 0, BLANK);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + SlabLineData._Object[7]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Copies vertex fields 0 to 9, leaves eleven empty columns for 10 to 20, then writes 21 to
        /// 26 rounded and the # prefixed _Node[27].
        /// </summary>
        private string getCsvLineSlabCordinatesFootingFloor(stbLoadData.stbSlabNode SlabNodeLineData)
        {
            string csvLine = "";
            try
            {
                // 部材番号
                csvLine += connectCsvTextInt(false, SlabNodeLineData._Node[0]);

                // 部材分類コード
                csvLine += connectCsvTextString(true, 2, SlabNodeLineData._Node[1]); 

                // 幅方向通り芯位置
                csvLine += connectCsvTextInt(true, SlabNodeLineData._Node[2]);

                // 余長距離方向通り芯位置
                csvLine += connectCsvTextInt(true, SlabNodeLineData._Node[3]);

                // 始点終点フラグ
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[4]);

                // 幅方向調整量
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[5]);

                // 余長方向調整量
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[6]);

                // 水平方向補間点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[7]);

                // 幅方向からの補間点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[8]);

                // 余長方向からの補正点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[9]);

                // ＸＹ向き
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 梁重なり
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 梁辺重ならず部分外力計算用スラブ配置
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 梁開口参照を行うか？
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 辺開口の有無
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フロアコード
                csvLine += connectCsvTextString(true, 2, BLANK);

                // 開口から調整された
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 幅方向頂点位置Ｘ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 幅方向頂点位置Ｙ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 余長方向頂点位置
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 余長方向頂点位置Ｙ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 床頂点位置Ｘ
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[21]);

                // 床頂点位置Ｙ
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[22]);

                // 床小梁補間点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[23]);

                // 屋許補間点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[24]);

                // 外壁補間点
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[25]);

                // 壁補間点位置Ⅹ
                csvLine += connectCsvTextDouble(true, true, SlabNodeLineData._Node[26]);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + SlabNodeLineData._Node[27]);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Copies fields 0 to 4 as integers, leaves three empty coordinate columns, writes 8 to 10
        /// rounded, an empty floor column and the # prefixed _Open[12].
        /// </summary>
        private string getCsvLineSlabOpening(stbLoadData.stbSlabOpen SlabOpenLineData)
        {
            string csvLine = "";
            try
            {
                // 部材分類
                csvLine += connectCsvTextInt(false, SlabOpenLineData._Open[0]);

                // 開口形状分類
                csvLine += connectCsvTextInt(true, SlabOpenLineData._Open[1]); 

                // 開口部位置分類
                csvLine += connectCsvTextInt(true, SlabOpenLineData._Open[2]);

                // 開口部マーク使用
                csvLine += connectCsvTextInt(true, SlabOpenLineData._Open[3]);

                // 開口形状記号
                csvLine += connectCsvTextInt(true, SlabOpenLineData._Open[4]);

                // 開口座標位置Ｘ
                csvLine += connectCsvTextDouble(true, true, BLANK);

                // 開口座標位置Ｙ
                csvLine += connectCsvTextDouble(true, true, BLANK);

                // 開口座標始点位置Ｘ
                csvLine += connectCsvTextDouble(true, true, BLANK);

                // 始点側からの距離
                csvLine += connectCsvTextDouble(true, true, SlabOpenLineData._Open[8]);

                // 始点側からの距離
                csvLine += connectCsvTextDouble(true, true, SlabOpenLineData._Open[9]);

                // 始点側からの距離
                csvLine += connectCsvTextDouble(true, true, SlabOpenLineData._Open[10]);

                // フロアコード
                csvLine += connectCsvTextInt(true, BLANK);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + SlabOpenLineData._Open[12]);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Same layout pattern as beam placements: stored fields 0 to 15, empty columns for 16 to
        /// 43, then 44 to 53 rounded, 54 and 55 as integers and the # prefixed 56. No floor
        /// remapping or level offset is applied to braces.
        /// </summary>
        private string getCsvLineBraceObject(stbLoadData.stbBraceObject BraceLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, BraceLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(false, BraceLineData._Object[1]);

                // 所属フロア名略称
                csvLine += connectCsvTextString(true, 2, BraceLineData._Object[2]);

                // 断面番号
                csvLine += connectCsvTextInt(true, BraceLineData._Object[3]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, BraceLineData._Object[4]); 

                // 通芯交点1ＸＩＤ
                csvLine += connectCsvTextInt(true, BraceLineData._Object[5]); 

                // 通芯交点1ＹＩＤ
                csvLine += connectCsvTextInt(true, BraceLineData._Object[6]); 

                // 通芯交点2ＸＩＤ
                csvLine += connectCsvTextInt(true, BraceLineData._Object[7]);

                // [始点]天端レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[8]);

                // [始点]芯ズレ量
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[9]); 

                // [始点]上段筋レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[10]); 

                // [始点]天端下段筋レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[11]); 

                // [終点]天端レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[12]);

                // [終点]芯ズレ量
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[13]);

                // [終点]上段筋レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[14]);

                // [終点]天端下段筋レベル
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[15]);

                // 始端・終端の剛域使用
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端剛域形状
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域上端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域下端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域幅長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域術長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域幅端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域術端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口形状
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口上端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口下端長さ
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口幅長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口術長方形
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口幅端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 始端・終端の剛域中央開口術端部
                csvLine += connectCsvTextString(true, 0, BLANK);

                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フランジ幅
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[44]);

                // フランジ厚u
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[45]);

                // フランジ厚d
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[46]);

                // ウェブ高さ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[47]); 

                // ウェブ厚
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[48]); 

                // 拡大縮小係数Ｘ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[49]);

                // 拡大縮小係数Ｙ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[50]);

                // 回転中心Ｘ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[51]);

                // 回転中心Ｙ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[52]);

                // 回転中心Ｚ
                csvLine += connectCsvTextDouble(true, true, BraceLineData._Object[53]);

                // Ｆフランジ厚(上面)
                csvLine += connectCsvTextInt(true, BraceLineData._Object[54]);

                // フランジ厚（下面）
                csvLine += connectCsvTextInt(true, BraceLineData._Object[55]); 

                // ＩＦＣのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + BraceLineData._Object[56]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Overload of getCsvLineWall chosen by argument type; this one writes a wall placement row
        /// with _Object[6] as an empty column and the thickness offset in _Object[7] rounded.
        /// </summary>
        private string getCsvLineWall(stbLoadData.stbWallObject WallLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, WallLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, WallLineData._Object[1]);

                // 所属フロア名略称
                csvLine += connectCsvTextInt(true, WallLineData._Object[2]);

                // 部材名称
                csvLine += connectCsvTextString(true, 32, WallLineData._Object[3]);

                // 方向符号
                csvLine += connectCsvTextString(true, 2, WallLineData._Object[4]);

                // 断面ナンバー
                csvLine += connectCsvTextInt(true, WallLineData._Object[5]);

                // 非水平方向角度
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 厚さオフセット
                csvLine += connectCsvTextDouble(true, true, WallLineData._Object[7]);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + WallLineData._Object[8]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Copies vertex fields 0 to 9, leaves eight empty columns, then writes 18 to 23 rounded
        /// and the # prefixed _Node[24].
        /// </summary>
        private string getCsvLineWallCordinates(stbLoadData.stbWallNode WallNodeLineData)
        {
            string csvLine = "";

            try
            {
                // 部材番号
                csvLine += connectCsvTextInt(false, WallNodeLineData._Node[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, WallNodeLineData._Node[1]); 

                // 余長方向通り芯位置
                csvLine += connectCsvTextInt(true, WallNodeLineData._Node[2]);

                // 水平方向通り芯位置
                csvLine += connectCsvTextInt(true, WallNodeLineData._Node[3]);

                // 余長方向補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[4]);

                // 水平方向補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[5]);

                // 余長方向根本点高さ
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[6]); 

                // 水平方向根本点高さ
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[7]); 

                // 根本点高さ補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[8]);

                // 余長方向天端高さ
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[9]);

                // 花
                csvLine += connectCsvTextString(true, 0, BLANK);

                // フロアコード
                csvLine += connectCsvTextString(true, 2, BLANK);
                
                // 梁適正性きの使用
                csvLine += connectCsvTextString(true, 0, BLANK); 

                // 基礎の適正性補正使用
                csvLine += connectCsvTextString(true, 0, BLANK); 

                // 床の適性性補正使用
                csvLine += connectCsvTextString(true, 0, BLANK); 

                // 適正化補正後の余長方向根本補正値
                csvLine += connectCsvTextString(true, 0, BLANK); 

                // 適正化補正後の水平方向根本補正値
                csvLine += connectCsvTextString(true, 0, BLANK);

                csvLine += connectCsvTextString(true, 0, BLANK);

                // 適正化補正後の余長方向天端高さ
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[18]);

                // 適正化補正後の余長方向根本補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[19]);

                // 適正化補正後の水平方向根本補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[20]);

                // 余長方向開口方向根本高さ
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[21]);

                // 水平方向開口補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[22]); 

                // 余長方向開口補正値
                csvLine += connectCsvTextDouble(true, true, WallNodeLineData._Node[23]);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + WallNodeLineData._Node[24]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
            
        }

        /// <summary>
        /// Writes all thirteen stored opening fields in order: integers for the codes, rounded
        /// numbers for positions 5 to 10, an integer for 11, and the # prefixed _Open[12].
        /// </summary>
        private string getCsvLineWallOpeningWindow(stbLoadData.stbWallOpen WallOpenLineData)
        {
            string csvLine = "";
            try
            {
                // 部材分類コード
                csvLine += connectCsvTextInt(false, WallOpenLineData._Open[0]); 

                // 開口形状分類
                csvLine += connectCsvTextInt(true, WallOpenLineData._Open[1]);

                // 開口部位置
                csvLine += connectCsvTextInt(true, WallOpenLineData._Open[2]);

                // 開口部マーク使用
                csvLine += connectCsvTextInt(true, WallOpenLineData._Open[3]); 

                // 開口記号番号
                csvLine += connectCsvTextInt(true, WallOpenLineData._Open[4]); 

                // 開口座標位置
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[5]);

                // 開口座標位置Ｙ
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[6]); 

                // 壁基準線から
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[7]);

                // 始点から
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[8]);

                // 終点から
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[9]);

                // フロアコード
                csvLine += connectCsvTextDouble(true, true, WallOpenLineData._Open[10]);

                // 高さ方向補正値
                csvLine += connectCsvTextInt(true, WallOpenLineData._Open[11]);

                // IFCのＩＤ
                csvLine += connectCsvTextString(true, 9, "#" + WallOpenLineData._Open[12]); 

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;

        }

        /// <summary>
        /// Writes an opening record with several fixed empty columns; _data[6] appears twice, as
        /// the parent display floor and again as the slab parent text, and the row ends with
        /// _data[23].
        /// </summary>
        private string getCsvLineOpeningData(stbLoadData.stbOpenData OpenLineData)
        {
            string csvLine = "";

            try
            {
                // 部材分類
                csvLine += connectCsvTextInt(false, OpenLineData._data[0]);

                // 記号番号
                csvLine += connectCsvTextInt(true, OpenLineData._data[1]);

                // 所属する記号番号
                csvLine += connectCsvTextInt(true, OpenLineData._data[2]);

                // フロアコード
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 表示階コード
                csvLine += connectCsvTextString(true, 9, OpenLineData._data[4]);

                // 親パーツ階コード
                csvLine += connectCsvTextString(true, 9, BLANK);

                //親パーツ表示階コード
                csvLine += connectCsvTextString(true, 9, OpenLineData._data[6]);

                // 床オフセット 
                csvLine += connectCsvTextDouble(true, true, OpenLineData._data[7]);

                // 壁オフセット
                csvLine += connectCsvTextDouble(true, true, OpenLineData._data[8]);

                // 部材名称(open_mark)
                csvLine += connectCsvTextString(true, 9, OpenLineData._data[9]);

                // 配置回転(度)
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 位置移動Ｘ
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 位置移動Ｙ
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 基本高さ調整量
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 開口上端位置調整量
                csvLine += connectCsvTextInt(true, OpenLineData._data[14]);

                // 来歴フラグ
                csvLine += connectCsvTextString(true, 9, BLANK);

                // かぶり厚さ下端
                csvLine += connectCsvTextString(true, 9, BLANK);

                // かぶり厚さ端部左
                csvLine += connectCsvTextString(true, 9, BLANK);

                // かぶり厚さ端部右
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 親データ取得対象
                csvLine += connectCsvTextString(true, 9, BLANK);

                csvLine += connectCsvTextString(true, 9, BLANK);

                // 床スラブ親パーツテキスト
                csvLine += connectCsvTextString(true, 9, OpenLineData._data[6]);

                // 開口配置パターン
                csvLine += connectCsvTextString(true, 9, BLANK);

                // 壁開口親パーツ部材名称
                csvLine += connectCsvTextString(true, 9, OpenLineData._data[23]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return csvLine;
        }

        /// <summary>
        /// Writes a parapet placement row from _Object[0] to [14] with empty offset columns;
        /// _Object[14] is also the section number SetSectionListFloor matches, and the last field
        /// _Object[20] is written without a # prefix.
        /// </summary>
        private string getCsvLineParapet(stbLoadData.stbParapetObject ParapetLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, ParapetLineData._Object[0]);

                // トレラントコード
                csvLine += connectCsvTextString(true, 2, ParapetLineData._Object[1]);

                // 部材分類コード　２５固定
                csvLine += connectCsvTextInt(true, ParapetLineData._Object[2]);

                // パラペットの名称
                csvLine += connectCsvTextString(true, 32, ParapetLineData._Object[3]);

                // 所属フロア
                csvLine += connectCsvTextInt(true, ParapetLineData._Object[4]);

                // 天端のカタチコード
                csvLine += connectCsvTextString(true, 0, ParapetLineData._Object[5]);

                // 基部のカタチコード
                csvLine += connectCsvTextString(true, 0, ParapetLineData._Object[6]);

                // 部材天端高さ
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[7]);

                // レベルオフセット
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[8]);

                // 向こう側の壁の中心線と・・・
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[9]);

                // 振り分け幅方向位置
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[10]);

                // “天端の断面”の傾き
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[11]);

                // “基部の断面”の傾き
                csvLine += connectCsvTextDouble(true, true, ParapetLineData._Object[12]);

                // 始点端部形状
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 終点の親パーツ開始位置のサイド
                csvLine += connectCsvTextInt(true, ParapetLineData._Object[14]);

                // 天端開始端部オフセット始点
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 終点端部開始端部オフセット終点
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 基部開始端部オフセット始点
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 開始端部オフセット始点
                csvLine += connectCsvTextString(true, 0, BLANK);

                // 開始端部オフセット終点
                csvLine += connectCsvTextString(true, 0, BLANK);

                // ＩＦＣのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, ParapetLineData._Object[20]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// Writes a joint row: identity and reference names from _Object[0] to [7], 67 rounded
        /// dimensions from _Object[8] to [74], and the # prefixed _Object[75].
        /// </summary>
        private string getCsvLineJointObject(stbLoadData.stbJointObject JointLineData)
        {
            string csvLine = "";

            try
            {
                // 建物コード
                csvLine += connectCsvTextInt(false, JointLineData._Object[0]);

                // 部材分類コード
                csvLine += connectCsvTextInt(true, JointLineData._Object[1]); 

                // 所属フロア名称
                csvLine += connectCsvTextInt(true, JointLineData._Object[2]);

                // 部材名称
                csvLine += connectCsvTextString(true, 9, JointLineData._Object[3]);

                // 所属フロア名参照タイプ
                csvLine += connectCsvTextString(true, 9, JointLineData._Object[4]);

                // 親部材名称
                csvLine += connectCsvTextString(true, 9, JointLineData._Object[5]);

                // 親部材名所属フロア名参照タイプ
                csvLine += connectCsvTextString(true, 9, JointLineData._Object[6]);

                //　のマイナージョン参照先の部材名称
                csvLine += connectCsvTextString(true, 9, JointLineData._Object[7]);

                // 梁左端ピッチ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[8]);

                // 梁左端上フランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[9]); 

                // 梁左端下フランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[10]); 

                // 梁左端ウェブ高さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[11]); 

                // 梁左端ウェブ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[12]);

                // 梁右端ピッチ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[13]);

                // 梁右端上フランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[14]);

                // 梁右端下フランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[15]);

                // 梁右端ウェブ高さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[16]);

                // 梁右端ウェブ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[17]);

                // 柱端梁端KKＦの側面プレート厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[18]);

                // 柱端梁端KKＦの端部プレート厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[19]); 

                // 梁PLの厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[20]);

                // 梁ブラケットプレートの外寸幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[21]);

                // 梁ブラケットプレートのハンチ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[22]);

                // 梁ブラケットプレートのウィング幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[23]); 

                // 梁スチフナプレートウィングの溝幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[24]);

                // 梁ブラケットプレートの厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[25]);

                // 梁継手の部材長
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[26]);

                // 梁継手のボルト下穴径
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[27]);

                // 梁継手の高力ボルト径
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[28]);

                // 梁継手のボルトピッチ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[29]);

                // 梁継手のボルト中心間距離ゲージ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[30]);

                // 梁継手の近端部ボルト距離
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[31]); 

                // 梁継手の追加スチフナＣ版厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[32]); 

                // 梁継手のＫＫＦＬＧセット
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[33]);

                // 梁継手のＦフランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[34]);

                // 梁継手のＦフランジ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[35]); 

                // 梁継手のＦフランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[36]);

                // 梁継手のＦフランジ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[37]);

                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[38]);

                // 梁継手のＦフランジ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[39]);

                // 梁継手のＦフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[40]);

                // 梁継手Ｆフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[41]);

                // 梁継手のＦフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[42]); 

                // 梁継手Ｆフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[43]);

                // 梁継手Ｆフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[44]);

                // 梁継手のＦフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[45]);

                // 梁継手Ｆフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[46]); 

                // 梁継手のＦフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[47]);

                // 梁継手Ｆフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[48]);

                // 梁継手のＦフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[49]); 

                // 梁継手Ｆフランジ溶着終端
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[50]);

                // 溶着始点先行
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[51]); 

                // 溶着始点先行
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[52]); 

                // 溶着始点先行
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[53]); 

                // 溶着始点先行
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[54]);

                // 基礎梁継手の基礎側面プレート厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[55]);

                // 基礎梁継手の基礎高さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[56]);

                // 基礎梁継手の端部プレート高さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[57]);

                // 基礎梁継手の柱部プレート高さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[58]);

                // 基礎梁継手Ｋフランジ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[59]);

                // 基礎梁継手Ｋフランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[60]); 

                // 基礎梁継手のＫフランジ長さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[61]);

                // 嵌合基礎梁継手のフランジ幅ＫＦＬＧＪ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[62]);

                // 嵌合基礎梁継手のフランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[63]);

                // 嵌合基礎梁継手のフランジ長さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[64]); 

                // 基礎嵌合基礎梁継手のＦフランジ幅
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[65]); 

                // 嵌合基礎梁継手のＦフランジ厚さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[66]);

                // Ｇ嵌合基礎梁継手のＦフランジ長さ
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[67]); 

                // Ｇ嵌合基礎梁継手のＦフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[68]); 

                // 嵌合基礎梁継手のＦフランジ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[69]);

                // 嵌合基礎梁継手のＧ溶着始点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[70]);

                // 嵌合基礎梁継手のＧ溶着終点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[71]); 

                // 嵌合基礎梁継手のＧ溶着終点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[72]); 

                // 嵌合基礎梁継手のＧ溶着終点
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[73]); 

                // 基礎梁継手の外三角プレート端面距離
                csvLine += connectCsvTextDouble(true, true, JointLineData._Object[74]); 

                // IFCのＧＵＩＤ(不問)
                csvLine += connectCsvTextString(true, 9, "#" + JointLineData._Object[75]);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return csvLine;
        }

        /// <summary>
        /// 各階の配置情報の最下位階の１階分にフラグ４を設定
        /// </summary>
        private void addBuildingStoreyFootingFloor()
        {
            // Finds the story with the lowest floor level and, when any footing or
            // continuous-footing placement sits on it, sets that story's kind to 4.
            try
            {
                int tmpIndex = 0;
                // A fresh object is the starting value; with an empty story list the loop never
                // replaces it and tmpIndex stays 0.
                stbLoadData.stbStoryData tmpStb = new stbLoadData.stbStoryData();
                
                for(int i = 0; i < stbLoadData._stbStoryData.Count(); i++) {
                    if (i == 0) {
                        tmpStb = stbLoadData._stbStoryData[0];
                    }

                    // The comparison is strict, so ties keep the first story found: levels 0,
                    // -1500 and -1500 select index 1.
                    if (tmpStb.storyFL > stbLoadData._stbStoryData[i].storyFL) {
                        tmpStb = stbLoadData._stbStoryData[i];
                        tmpIndex = i;
                    }
                }

                bool bFound = false;

                for (int i = 0; i < stbLoadData._stbFootingObject.Count(); i++) {
                    // Placements are matched here by storyDispCode text, whereas the output method
                    // matches _Floor against storyID.
                    if (stbLoadData._stbFootingObject[i]._Floor == tmpStb.storyDispCode.ToString()) {
                        bFound = true;
                        break;
                    }
                }

                // Continuous footings are searched only when no isolated footing sits on that
                // story.
                if (bFound == false) {
                    for (int i = 0; i < stbLoadData._stbFootingLineObject.Count(); i++) {
                        if (stbLoadData._stbFootingLineObject[i]._Floor == tmpStb.storyDispCode.ToString()) {
                            bFound = true;
                            break;
                        }
                    }
                }

                if (bFound == true) {
                    tmpStb.storyKind = 4;
                    // Writing back at tmpIndex puts the same entry in its slot, so the list order
                    // does not change.
                    stbLoadData._stbStoryData[tmpIndex] = tmpStb;
                }

            }     
            catch (Exception ex)
            {
                // Errors are only printed; the story kind stays as it was.
                System.Console.WriteLine(ex.Message);
            }

        }
        
        
        /// <summary>
        /// 基礎配置階の追加
        /// </summary>
        private void AddFoundationFloor(string cSysName)
        {
            // For system names other than SYSNAME_FKSST4, finds the largest footing or beam size
            // value, inserts a foundation story of that height below all stories, shifts floor
            // numbers of slab, column and wall placements, copies the bottom column sections to
            // the new floor and adds matching column placements. For SYSNAME_FKSST4 it only lowers
            // beam floor codes by one.
            try
            {
                bool bFooting = false;

                if (cSysName != SYSNAME_FKSST4)
                {                
                    //---------------------------
                    //独立基礎の情報更新
                    //---------------------------
                    double dTmpMaxFloorDiff = 0;
                    double dTmpFloorDiff = 0;
                    int idx = 0;

                    // Scans each footing placement, takes its section number from _Object[7] and,
                    // for every footing section with that number, reads _data[6].
                    for (int i = 0; i < stbLoadData._stbFootingObject.Count(); i++)
                    {
                        //部材配置高さ
                        idx = 0;
                        if (int.TryParse(stbLoadData._stbFootingObject[i]._Object[7], out idx) == true)
                        {
                            for (int j = 0; j < stbLoadData._stbFootingData.Count(); j++)
                            {
                                if (stbLoadData._stbFootingData[j]._secNo == idx)
                                {
                                    if (double.TryParse(stbLoadData._stbFootingData[j]._data[6], out dTmpFloorDiff) == true)
                                    {
                                        // The test compares against the absolute value but stores
                                        // the signed value; the sign is dropped later by Math.Abs.
                                        // With values 900 then 1200 the kept value is 1200.
                                        if (dTmpMaxFloorDiff < Math.Abs(dTmpFloorDiff))
                                        {
                                            dTmpMaxFloorDiff = dTmpFloorDiff;
                                        }
                                    }
                                }
                            }
                        }
                        // bFooting becomes true as soon as any footing placement exists, matched
                        // or not.
                        bFooting = true;
                    }

                    dTmpFloorDiff = 0;

                    double dBeamFloorDiff = 0;
                    double dTmpMaxBeamFloorDiff = 0;

                    //---------------------------
                    //梁の情報更新
                    //---------------------------
                    for (int i = 0; i < stbLoadData._stbBeamObject.Count(); i++)
                    {
                        //部材配置高さ
                        if (stbLoadData._stbBeamObject[i]._Object[1] == "31" || stbLoadData._stbBeamObject[i]._Object[1] == "32")
                        {
                            // Only beam placements with part code "31" or "32" take part; their
                            // section number is _Object[7] and the value read is _data[6] of the
                            // matching beam section.
                            idx = 0;
                            if (int.TryParse(stbLoadData._stbBeamObject[i]._Object[7], out idx) == true)
                            {
                                for (int j = 0; j < stbLoadData._stbBeamData.Count(); j++)
                                {
                                    if (stbLoadData._stbBeamData[j]._secNo == idx)
                                    {
                                        if (double.TryParse(stbLoadData._stbBeamData[j]._data[6], out dBeamFloorDiff) == true)
                                        {
                                            if (dTmpMaxBeamFloorDiff < Math.Abs(dBeamFloorDiff))
                                            {
                                                dTmpMaxBeamFloorDiff = dBeamFloorDiff;
                                            }
                                        }
                                    }
                                }
                            }
                            bFooting = true;
                        }
                    }
                    bool bBeamSetFlag = false;
                    // The larger of the footing and beam results becomes the height of the new
                    // story.
                    if (dTmpMaxFloorDiff < dTmpMaxBeamFloorDiff)
                    {
                        dTmpMaxFloorDiff = dTmpMaxBeamFloorDiff;
                        if (stbLoadData._stbFootingObject.Count() > 0)
                        {
                            bBeamSetFlag = true;
                        }
                    }

                    // bFooting is set to true unconditionally, so the block below runs for every
                    // system name on this branch; only dTmpMaxFloorDiff decides whether anything
                    // changes.
                    bFooting = true;
                    //------------------------------
                    //差分の高さを出力用の階情報の更新
                    //-----------------------------
                    if (bFooting)
                    {
                        dTmpMaxFloorDiff = Math.Abs(dTmpMaxFloorDiff);
                        // Nothing is inserted when the difference is 0, as when no footing or beam
                        // value parsed.
                        if (dTmpMaxFloorDiff > 0)
                        {
                            //階配置情報の更新
                            double dTmpHeight = stbLoadData._stbStoryData[0].storyHeight;
                            // Captures the old lowest story's level and concrete strength before
                            // it is modified; the new story starts at that old level and reuses
                            // the strength.
                            double dTmpFloor = stbLoadData._stbStoryData[0].storyFL;
                            string cTmpSts = stbLoadData._stbStoryData[0].storyConStrength;

                            // The former lowest story becomes kind 2.
                            stbLoadData._stbStoryData[0].storyKind = 2;
                            stbLoadData._stbStoryData[0].storyFL += dTmpMaxFloorDiff;

                            stbLoadData.stbStoryData stbNew = new stbLoadData.stbStoryData();

                            // The new story sits at the old lowest level with a height equal to
                            // the difference, display code 1 and name "F": lowest level 0 and a
                            // difference of 1500 give a story from 0 to 1500.
                            stbNew.storyFL = dTmpFloor;
                            stbNew.storyHeight = dTmpMaxFloorDiff;
                            stbNew.storyDispCode = 1;
                            stbNew.storyName = "F";
                            stbNew.storyConStrength = cTmpSts;
                            stbNew.storyKind = 4;

                            List<stbLoadData.stbStoryData> StbStoryList = new List<stbLoadData.stbStoryData>();
                            StbStoryList.Add(stbNew);

                            // Rebuilds every level cumulatively from the new story: each story's
                            // FL becomes the previous FL plus the previous height and its display
                            // code rises by one. With heights 1500, 3000 and 3500 the levels
                            // become 0, 1500 and 4500.
                            dTmpFloor = stbNew.storyFL + stbNew.storyHeight;
                            for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                            {
                                stbLoadData._stbStoryData[i].storyFL = dTmpFloor;
                                stbLoadData._stbStoryData[i].storyDispCode++;
                                StbStoryList.Add(stbLoadData._stbStoryData[i]);
                                dTmpFloor = stbLoadData._stbStoryData[i].storyFL + stbLoadData._stbStoryData[i].storyHeight;
                            }
                            // The list is replaced, not edited, so an earlier reference to the old
                            // list, such as StoryDataAry, no longer sees the new order.
                            stbLoadData._stbStoryData = StbStoryList;

                            //床情報の更新
                            int TmpDispCode = 0;
                            // Numeric slab floors move up by one in both _Floor and _Object[4], so
                            // "1" becomes "2"; non-numeric floors such as story names stay.
                            for (int i = 0; i < stbLoadData._stbSlabObject.Count(); i++)
                            {
                                if (int.TryParse(stbLoadData._stbSlabObject[i]._Floor, out TmpDispCode) == true)
                                {
                                    TmpDispCode++;
                                    stbLoadData._stbSlabObject[i]._Floor = TmpDispCode.ToString();
                                    stbLoadData._stbSlabObject[i]._Object[4] = TmpDispCode.ToString();
                                }
                            }

                            //柱の情報更新
                            int TmpMaxCnt = 0;
                            int TmpMaxIdCnt = 0;
                            int TmpObjCode = 0;
                            int TmpObjCode2 = 0;

                            // Column placements get the same shift in _Floor and _Object[2]; the
                            // loop also records the largest placement number in _Object[3] and the
                            // largest ID in _Object[45] so new placements can take higher values.
                            for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                            {
                                if (int.TryParse(stbLoadData._stbColumnObject[i]._Floor, out TmpDispCode) == true)
                                {
                                    TmpDispCode++;
                                    stbLoadData._stbColumnObject[i]._Floor = TmpDispCode.ToString();
                                    stbLoadData._stbColumnObject[i]._Object[2] = TmpDispCode.ToString();
                                }
                                if (int.TryParse(stbLoadData._stbColumnObject[i]._Object[3], out TmpObjCode) == true)
                                {
                                    if (TmpObjCode > TmpMaxCnt)
                                    {
                                        TmpMaxCnt = TmpObjCode;
                                    }
                                }     
                                if (int.TryParse(stbLoadData._stbColumnObject[i]._Object[45], out TmpObjCode2) == true)
                                {
                                    if (TmpObjCode2 > TmpMaxIdCnt)
                                    {
                                        TmpMaxIdCnt = TmpObjCode2;
                                    }
                                }  
                            }

                            List<int> tmp_D_Before = new List<int>(); // ベースパーツ元のリスト
                            List<int> tmp_D_After = new List<int>(); // ベースパーツ後のリスト
                            int tmp_D_Max = 0; // 最大ID

                            // New column sections are numbered from one above the largest existing
                            // column section number, so with sections up to 57 the first copy is
                            // 58.
                            for(int i = 0; i < stbLoadData._stbColumnData.Count(); i++) {
                                if (stbLoadData._stbColumnData[i]._secNo > tmp_D_Max) {
                                    tmp_D_Max = stbLoadData._stbColumnData[i]._secNo;
                                }
                            }
                            tmp_D_Max++; // 一回り大きい数値に…

                            List<stbLoadData.stbColumnData> stbColumnDataNewList = new List<stbLoadData.stbColumnData>();
                            stbLoadData.stbColumnData stbColumnDataNew = null;
                            bool bColumnDataNew = false;
                            for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                            {
                                stbColumnDataNew = new stbLoadData.stbColumnData();
                                bool bConvert = false;

                                // Mode 0 picks sections whose floor name equals the storyName at
                                // index 1, which is the former lowest story after the insert; any
                                // other mode picks sections whose numeric floor equals the display
                                // code of the new first story.
                                if (m_nFloorBelongMode == 0)
                                {
                                    // Index 1 exists here because a story was just inserted at
                                    // index 0.
                                    if (stbLoadData._stbStoryData[1].storyName == stbLoadData._stbColumnData[i]._floor)
                                    {
                                        bConvert = true;
                                    }
                                }
                                else
                                {
                                    if (int.TryParse(stbLoadData._stbColumnData[i]._floor, out TmpDispCode) == true)
                                    {
                                        // After the rebuild the new first story carries display
                                        // code 1, so this selects sections whose floor parses to
                                        // 1.
                                        if (stbLoadData._stbStoryData[0].storyDispCode == TmpDispCode)
                                        {
                                            bConvert = true;
                                        }
                                    }
                                }

                                if (bConvert)
                                {
                                    // Each chosen section is deep-copied through DeepCopyUtils,
                                    // given the next new number as both ID and section number and
                                    // the floor "F"; the old and new numbers are recorded at the
                                    // same index in the two parallel lists.
                                    stbColumnDataNew = (stbLoadData.stbColumnData)DeepCopyUtils.DeepCopy(stbLoadData._stbColumnData[i]);
                                    stbColumnDataNew._columnID = tmp_D_Max;
                                    stbColumnDataNew._secNo = tmp_D_Max;
                                    stbColumnDataNew._floor = "F";

                                    tmp_D_Before.Add(stbLoadData._stbColumnData[i]._secNo);
                                    tmp_D_After.Add(tmp_D_Max);

                                    stbColumnDataNewList.Add(stbColumnDataNew);

                                    tmp_D_Max++;
                                    bColumnDataNew = true;
                                }
                            }

                            //---------------------
                            //差分の高さが存在して、そもそも基礎配置の情報を持たない場合も対応。
                            List<string> tmpPasteFloor = new List<string>();
                            string tmpPasteFloor2 = "";

                            int iNum = 0;
                            // When nothing was chosen above, sections are found through placements
                            // instead: each column placement on the former lowest story
                            // contributes the floor of the section its _Object[8] names, collected
                            // without duplicates.
                            if (bColumnDataNew == false)
                            {
                                for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                                {
                                    if (int.TryParse(stbLoadData._stbColumnObject[i]._Floor, out TmpDispCode) == true)
                                    {
                                        // Compares with the former lowest story's display code
                                        // after the rebuild.
                                        if (TmpDispCode == stbLoadData._stbStoryData[1].storyDispCode)
                                        {
                                            tmpPasteFloor2 = "";
                                          
                                            for (int j = 0; j < stbLoadData._stbColumnData.Count(); j++)
                                            {
                                                iNum = 0;
                                                // A placement whose _Object[8] is not numeric
                                                // contributes nothing.
                                                if (int.TryParse(stbLoadData._stbColumnObject[i]._Object[8], out iNum) == true)
                                                {
                                                    if (iNum == stbLoadData._stbColumnData[j]._secNo)
                                                    {
                                                        tmpPasteFloor2 = stbLoadData._stbColumnData[j]._floor;
                                                        // IndexOf keeps each floor name once in the set.
                                                        if (tmpPasteFloor.IndexOf(tmpPasteFloor2) < 0)
                                                        {
                                                            tmpPasteFloor.Add(tmpPasteFloor2);
                                                        }

                                                    }
                                                }
                                            }
                                        } 
                                    }
                                }

                                // Every column section whose floor is in the collected set is
                                // copied to floor "F" with a new number and recorded in the same
                                // before and after lists.
                                if (tmpPasteFloor.Count() > 0)
                                {
                                    for (int j = 0; j < stbLoadData._stbColumnData.Count(); j++)
                                    {
                                        stbColumnDataNew = new stbLoadData.stbColumnData();

                                        // Matches on the section's floor text, so every section on
                                        // a collected floor is copied, not only the ones the
                                        // placements used.
                                        if (tmpPasteFloor.IndexOf (stbLoadData._stbColumnData[j]._floor) > -1)
                                        {
                                            stbColumnDataNew = (stbLoadData.stbColumnData)DeepCopyUtils.DeepCopy(stbLoadData._stbColumnData[j]);

                                            stbColumnDataNew._columnID = tmp_D_Max;
                                            stbColumnDataNew._secNo = tmp_D_Max;
                                            stbColumnDataNew._floor = "F";

                                            tmp_D_Before.Add(stbLoadData._stbColumnData[j]._secNo);
                                            tmp_D_After.Add(tmp_D_Max);
                                            stbColumnDataNewList.Add(stbColumnDataNew);

                                            tmp_D_Max++;
                                        }
                                    }
                                }
                            }
                            //--------------------

                            for (int i = 0; i < stbColumnDataNewList.Count(); i++) {
                                // Copies are appended only now so the scans above see the original
                                // section list.
                                stbColumnDataNew = new stbLoadData.stbColumnData();
                                stbColumnDataNew = stbColumnDataNewList[i];
                                stbLoadData._stbColumnData.Add(stbColumnDataNew);
                            }

                            //壁配置情報の更新
                            for (int i = 0; i < stbLoadData._stbWallObject.Count(); i++)
                            {
                                // Numeric wall floors move up by one in _Floor and _Object[4].
                                if (int.TryParse(stbLoadData._stbWallObject[i]._Floor, out TmpDispCode) == true)
                                {
                                    TmpDispCode++;
                                    stbLoadData._stbWallObject[i]._Floor = TmpDispCode.ToString();
                                    stbLoadData._stbWallObject[i]._Object[4] = TmpDispCode.ToString();
                                }
                            }

                            //梁配置情報の更新
                            for (int i = 0; i < stbLoadData._stbBeamObject.Count(); i++)
                            {
                                // Beams on floor "R" get the display code one below the top story,
                                // so a top code of 6 gives "5"; the top code was already raised by
                                // the rebuild above.
                                if (stbLoadData._stbBeamObject[i]._Floor == "R")
                                {
                                    TmpDispCode = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count()-1].storyDispCode-1;
                                    stbLoadData._stbBeamObject[i]._Floor = TmpDispCode.ToString();
                                    stbLoadData._stbBeamObject[i]._Object[2] = TmpDispCode.ToString();
                                }
                            }


                            // Set again so the placement-copy block always runs on this path.
                            bFooting = true;
                            if (bFooting)
                            {
                                //次の階へ対する柱配置の情報の更新
                                int TmpDisplCode;
                                List<stbLoadData.stbColumnObject> StbCObjectList = new List<stbLoadData.stbColumnObject>();

                                // Creates a copied placement on the new first story for each
                                // column placement on the former lowest story whose section was
                                // copied.
                                for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                                {
                                    if (int.TryParse(stbLoadData._stbColumnObject[i]._Floor, out TmpDispCode) == true)
                                    {
                                        // Only placements whose floor, already shifted above,
                                        // equals the former lowest story's display code are
                                        // copied.
                                        if (TmpDispCode == stbLoadData._stbStoryData[1].storyDispCode)
                                        {
                                            stbLoadData.stbColumnObject tmpStbColumnObject = new stbLoadData.stbColumnObject();

                                            int stbColumnObjectSecNo = 0;
                                            int tmpMaxCnt2 = 0;

                                            // A placement whose section number does not parse is
                                            // skipped.
                                            if (int.TryParse(stbLoadData._stbColumnObject[i]._Object[8], out stbColumnObjectSecNo) == true)
                                            {
                                                //この柱配置が何番目の柱データに相当するか求める
                                                tmpMaxCnt2 = tmp_D_Before.IndexOf(stbColumnObjectSecNo);

                                                // IndexOf finds the old section number in the before
                                                // list, and the same index in the after list gives
                                                // the copy's number; placements whose section was
                                                // not copied are skipped.
                                                if (tmpMaxCnt2 >= 0)
                                                {
                                                    tmpMaxCnt2 = tmp_D_After[tmpMaxCnt2];

                                                    // Copies every field of the placement array into the
                                                    // new object; _Name is assigned on each pass with
                                                    // the same value.
                                                    for (int j = 0; j < stbLoadData._stbColumnObject[i]._Object.Count(); j++)
                                                    {
                                                        tmpStbColumnObject._Name = stbLoadData._stbColumnObject[i]._Name;
                                                        tmpStbColumnObject._Object[j] = stbLoadData._stbColumnObject[i]._Object[j];
                                                    }

                                                    // ひとつ上フロア探査
                                                    List<int> tmp_List_Column = new List<int>();
                                                    bool tmp_LowerFloorFlag = false;
                                                    tmp_List_Column.Add(i); // 自分もチェック対象に入れる
                                                    // Collects other placements with the same floor code
                                                    // and the same _Object[5] as this one;
                                                    // tmp_List_Column starts with the placement itself.
                                                    for(int j = 0; j < stbLoadData._stbColumnObject.Count(); j++) {
                                                        if (i != j) {
                                                            int tmpDispCode2 = 0;
                                                            if (int.TryParse(stbLoadData._stbColumnObject[j]._Floor, out tmpDispCode2) == true) {
                                                                if (TmpDispCode == tmpDispCode2) { // 今、回してるデータよりひとつ上の柱
                                                                    if (stbLoadData._stbColumnObject[i]._Object[5] == stbLoadData._stbColumnObject[j]._Object[5]) { // 通芯が同じなら
                                                                        tmp_List_Column.Add(j);
                                                                        tmp_LowerFloorFlag = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // ひとつ上の階に対象柱がない場合を探査
                                                    if (tmp_LowerFloorFlag == false) {
                                                        // With no such neighbour, the copied section's
                                                        // structure type _data[52] is set to "RC", which
                                                        // changes how getCsvLineColumn names and extends
                                                        // that row.
                                                        for (int j = 0; j < stbLoadData._stbColumnData.Count(); j++) {
                                                            if (stbLoadData._stbColumnData[j]._secNo == tmpMaxCnt2) {
                                                                stbLoadData._stbColumnData[j]._data[52] = "RC";
                                                            }
                                                        }
                                                    }
                                                    else { // 下の階に対象となる柱が存在する場合は、既設柱片持に対象の柱ネタでRCじゃないものがないか
                                                        // With neighbours, the copied section becomes "RC"
                                                        // only if it is not RC already and no neighbour's
                                                        // section, found through its _Object[8], is RC.
                                                        bool tmp_UpperFloorFlag = false;

                                                        // 対象の柱がすでにRC判定になってないか
                                                        for (int j = 0; j < stbLoadData._stbColumnData.Count(); j++) {
                                                            if (tmpMaxCnt2 == stbLoadData._stbColumnData[j]._secNo) {
                                                                if (stbLoadData._stbColumnData[j]._data[52] == "RC") {
                                                                    tmp_UpperFloorFlag = true;
                                                                    break;
                                                                }
                                                            }
                                                        }


                                                        if (tmp_UpperFloorFlag == false) {
                                                            // Index entries equal to i are the placement itself
                                                            // and are skipped.
                                                            for (int j = 0; j < tmp_List_Column.Count(); j++) { // ひとつ上の柱への参照チェック
                                                                if (i != tmp_List_Column[j]) { // 再チェック
                                                                    for (int k = 0; k < stbLoadData._stbColumnData.Count(); k++) {
                                                                        // SecNoでチェック
                                                                        if (stbLoadData._stbColumnObject[tmp_List_Column[j]]._Object[8] == stbLoadData._stbColumnData[k]._secNo.ToString()) {
                                                                            // 下の階に対象の柱の情報がRCだった場合
                                                                            if (stbLoadData._stbColumnData[k]._data[52] == "RC") {
                                                                                // One RC neighbour section is enough to stop the
                                                                                // search and leave the copy's type as it is.
                                                                                tmp_UpperFloorFlag = true;
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                    if (tmp_UpperFloorFlag == true) {
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        
                                                        // Reached only when neither the copy nor any
                                                        // neighbour's section is RC.
                                                        if (tmp_UpperFloorFlag == false) {
                                                            for (int j = 0; j < stbLoadData._stbColumnData.Count(); j++) {
                                                                if (stbLoadData._stbColumnData[j]._secNo == tmpMaxCnt2) {
                                                                    // StbObjectに設定
                                                                    stbLoadData._stbColumnData[j]._data[52] = "RC";
                                                                }
                                                            }

                                                        }
                                                    }
                                                    

                                                    // The new placement sits on the new first story's
                                                    // display code and references the copied section.
                                                    TmpDisplCode = stbLoadData._stbStoryData[0].storyDispCode;
                                                    tmpStbColumnObject._Floor = TmpDisplCode.ToString();
                                                    tmpStbColumnObject._Object[2] = TmpDisplCode.ToString();
                                                    tmpStbColumnObject._Object[8] = tmpMaxCnt2.ToString();

                                                    // Placement number and ID are one above the running
                                                    // maxima, so they never clash with existing ones:
                                                    // maxima 40 and 300 give the first copy 41 and 301,
                                                    // the next 42 and 302.
                                                    TmpMaxCnt++;   
                                                    tmpStbColumnObject._Object[3] = TmpMaxCnt.ToString();

                                                    TmpMaxIdCnt++;
                                                    tmpStbColumnObject._Object[45] = TmpMaxIdCnt.ToString();

                                                    StbCObjectList.Add(tmpStbColumnObject);
                                                }
                                            }
                                        }
                                    }
                                }

                                //柱配置の追加
                                for (int i = 0; i < StbCObjectList.Count(); i++)
                                {
                                    // Appended after the loop so the scan and neighbour search
                                    // above only visit original placements.
                                    stbLoadData._stbColumnObject.Add(StbCObjectList[i]);
                                }
                            }

                            //------
                            // フロア属性を下から上に振る要望への対応
                            if (m_nFloorBelongMode == 1)
                            {
                                // Floor mode 1 then renumbers floors: column section floor "F"
                                // becomes "1" and numeric floors rise by one, and the same rule
                                // applies to column placement _Floor; placement _Object[2] is not
                                // changed here.
                                string cSteelSectionName = "";

                                for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                                {
                                    cSteelSectionName = stbLoadData._stbColumnData[i]._floor;
                                    if (cSteelSectionName == "F")
                                    {
                                        stbLoadData._stbColumnData[i]._floor = "1";
                                    }
                                    else if (int.TryParse(cSteelSectionName, out TmpDispCode) == true)
                                    {
                                        TmpDispCode++;
                                        stbLoadData._stbColumnData[i]._floor = TmpDispCode.ToString();
                                    }
                                }

                                for (int i = 0; i < stbLoadData._stbColumnObject.Count(); i++)
                                {
                                    cSteelSectionName = stbLoadData._stbColumnObject[i]._Floor;
                                    if (cSteelSectionName == "F")
                                    {
                                        stbLoadData._stbColumnObject[i]._Floor = "1";
                                    }
                                    else if (int.TryParse(cSteelSectionName, out TmpDispCode) == true)
                                    {
                                        TmpDispCode++;
                                        stbLoadData._stbColumnObject[i]._Floor = TmpDispCode.ToString();
                                    }
                                }

                                cSteelSectionName = "";
                                // Only numeric wall section floors change, each rising by one.
                                for (int i = 0; i < stbLoadData._stbWallData.Count(); i++)
                                {
                                    cSteelSectionName = stbLoadData._stbWallData[i]._floor;
                                    if (int.TryParse(cSteelSectionName, out TmpDispCode) == true)
                                    {
                                        TmpDispCode++;
                                        stbLoadData._stbWallData[i]._floor = TmpDispCode.ToString();
                                    }
                                }

                                // Wall placement _Floor values that are numeric rise by one;
                                // _Object[4] is not changed here.
                                for (int i = 0; i < stbLoadData._stbWallObject.Count(); i++)
                                {
                                    cSteelSectionName = stbLoadData._stbWallObject[i]._Floor;
                                    if (int.TryParse(cSteelSectionName, out TmpDispCode) == true)
                                    {
                                        TmpDispCode++;
                                        stbLoadData._stbWallObject[i]._Floor = TmpDispCode.ToString();
                                    }
                                }
                            }
                            //------
                        }
                    }
                }
                else
                {
                    // SYSNAME_FKSST4 branch: numeric beam floors drop by one in _Floor and
                    // _Object[2], so "3" becomes "2".
                    int TmpDispCode = 0;

                    for (int i = 0; i < stbLoadData._stbBeamObject.Count(); i++)
                    {
                        if (int.TryParse(stbLoadData._stbBeamObject[i]._Floor, out TmpDispCode) == true)
                        {
                            TmpDispCode--;
                            stbLoadData._stbBeamObject[i]._Floor = TmpDispCode.ToString();
                            stbLoadData._stbBeamObject[i]._Object[2] = TmpDispCode.ToString();
                        }
                        else
                        {
                            // A non-numeric floor is resolved through the start node in
                            // _Object[5]: the node's _nodeFloor is matched to a storyID and that
                            // story's display code minus one is written. Each matching story is
                            // applied in turn, so the last match wins.
                            int tmpId = 0;
                            if (int.TryParse(stbLoadData._stbBeamObject[i]._Object[5], out tmpId) == true)
                            {
                                for (int j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                {
                                    if (stbLoadData._stbNodesData[j]._nodeID == tmpId)
                                    {
                                        for (int k = 0; k < stbLoadData._stbStoryData.Count(); k++)
                                        {
                                            if (stbLoadData._stbNodesData[j]._nodeFloor == stbLoadData._stbStoryData[k].storyID)
                                            {
                                                TmpDispCode = stbLoadData._stbStoryData[k].storyDispCode;
                                                TmpDispCode--;
                                                stbLoadData._stbBeamObject[i]._Floor = TmpDispCode.ToString();
                                                stbLoadData._stbBeamObject[i]._Object[2] = TmpDispCode.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    
                }

            }
            catch (Exception ex)
            {
                // Also prints the stack trace; changes made before the failure stay in
                // stbLoadData.
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// 部材階層名称⇒階層管理用名称を変換
        /// </summary>
        /// <param name="cFloorName">部材階層名称</param>
        /// <returns>階層管理用名称</returns>
        private string GetConvStoryName(string cFloorName)
        {
            // Turns a member floor name into a story key by removing the letters S, Z, F and L and
            // normalising a numeric remainder: "2FL" gives "2", "03F" gives "3", "B1F" gives "B1".
            // Replace is case-sensitive, so lower-case letters stay.
            string cConv = "";

            try
            {
                int TmpDispCode = 0;

                cConv = cFloorName;
                // Checked before stripping, since removing F would leave nothing of this name.
                if (cConv == "F"){
                    return cConv;
                }
                cConv = cConv.Replace("S", "");
                cConv  = cConv.Replace("Z", "");
                cConv = cConv.Replace("F", "");
                cConv = cConv.Replace("L", "");

                // Parsing and printing back drops leading zeros: "007" becomes "7".
                if (int.TryParse(cConv, out TmpDispCode) == true) {
                    cConv = TmpDispCode.ToString();
                }
            }
            catch (Exception ex)
            {
                // A null name reaches Replace and throws; the catch prints it and the null held in
                // cConv is returned.
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }

            return cConv;
        }

        /// <summary>
        /// 切り出す階に出力される断面のフロア情報のリストを生成
        /// </summary>
        private bool SetSectionListFloor()
        {
            // Gives each section a floor taken from the placements that use it and splits a
            // section used on several floors into one copy per floor, repointing the placements on
            // each extra floor to their copy. Covers columns, beams, walls, slabs, parapets and
            // braces, in that order; readStbFile does not check the result.
            bool bRet = false;

            try
            {
                int tmp_D_Maxcount = 0;
                int tmpRefer = 0;

                // The first copy number is one above the largest section number across all six
                // kinds, so copies never share a number with any existing section: with maxima 12,
                // 40 and 7, copies start at 41.
                for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                {
                    if (stbLoadData._stbColumnData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbColumnData[i]._secNo;
                    }
                }

                for (int i = 0; i < stbLoadData._stbBeamData.Count(); i++)
                {
                    if (stbLoadData._stbBeamData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbBeamData[i]._secNo;
                    }
                }

                for (int i = 0; i < stbLoadData._stbWallData.Count(); i++)
                {
                    if (stbLoadData._stbWallData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbWallData[i]._secNo;
                    }
                }

                for (int i = 0; i < stbLoadData._stbSlabData.Count(); i++)
                {
                    if (stbLoadData._stbSlabData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbSlabData[i]._secNo;
                    }
                }

                for (int i = 0; i < stbLoadData._stbBraceData.Count(); i++)
                {
                    if (stbLoadData._stbBraceData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbBraceData[i]._secNo;
                    }
                }

                for (int i = 0; i < stbLoadData._stbParapetData.Count(); i++)
                {
                    if (stbLoadData._stbParapetData[i]._secNo > tmp_D_Maxcount)
                    {
                        tmp_D_Maxcount = stbLoadData._stbParapetData[i]._secNo;
                    }
                }

                tmp_D_Maxcount++; // 一回り大きい数値に…

                for (int i = 0; i < stbLoadData._stbColumnData.Count(); i++)
                {
                    List<string> TmpColumnFloor = new List<string>();
                    bool bConvert = false;

                    // Collects, in placement order, the distinct floors of column placements whose
                    // _Object[8] names this section.
                    for (int j = 0; j < stbLoadData._stbColumnObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbColumnObject[j]._Object[8], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbColumnData[i]._secNo == tmpRefer)
                            {
                                // bConvert turns true exactly when a second distinct floor is
                                // added.
                                if (TmpColumnFloor.Count() > 0)
                                {
                                    if (TmpColumnFloor.IndexOf(stbLoadData._stbColumnObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }

                                if (TmpColumnFloor.IndexOf(stbLoadData._stbColumnObject[j]._Floor) == -1)
                                {
                                    TmpColumnFloor.Add(stbLoadData._stbColumnObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpColumnFloor.Count() > 0)
                    {
                        // The first floor found stays with the original section.
                        stbLoadData._stbColumnData[i]._floor = TmpColumnFloor[0];
                        if (bConvert)
                        {
                            // Each further floor gets a deep copy with the next free number:
                            // section 5 used on "2", "3" and "4" with the counter at 41 keeps "2",
                            // while copies 41 and 42 take "3" and "4".
                            for (int j = 1; j < TmpColumnFloor.Count(); j++)
                            {
                                stbLoadData.stbColumnData stbColumnDataNew = new stbLoadData.stbColumnData();                                                          stbColumnDataNew = (stbLoadData.stbColumnData)DeepCopyUtils.DeepCopy(stbLoadData._stbColumnData[i]);
                                stbColumnDataNew._columnID = tmp_D_Maxcount;
                                stbColumnDataNew._secNo = tmp_D_Maxcount;
                                stbColumnDataNew._floor = TmpColumnFloor[j];


                                for (int k = 0; k < stbLoadData._stbColumnObject.Count();k++)
                                {
                                    // Placements on that extra floor that still point at the
                                    // original number are repointed to the copy. int.Parse here
                                    // reads every placement's _Object[8], so a non-numeric value
                                    // throws and the catch ends the whole method.
                                    if (stbLoadData._stbColumnData[i]._secNo == int.Parse(stbLoadData._stbColumnObject[k]._Object[8]) && stbLoadData._stbColumnObject[k]._Floor == TmpColumnFloor[j])
                                    {
                                        stbLoadData._stbColumnObject[k]._Object[8] = stbColumnDataNew._secNo.ToString();
                                    }
                                }
                                // Copies are appended to the list being iterated; the loop later
                                // visits each copy, finds only its one floor, and leaves it as it
                                // is.
                                stbLoadData._stbColumnData.Add(stbColumnDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        // A section no placement references gets an empty floor.
                        stbLoadData._stbColumnData[i]._floor = "";
                    }
                }

                // Same procedure for beam sections, keyed on placement _Object[7] and continuing
                // the shared copy counter.
                for (int i = 0; i < stbLoadData._stbBeamData.Count(); i++)
                {
                    List<string> TmpBeamFloor = new List<string>();
                    bool bConvert = false;
                    for (int j = 0; j < stbLoadData._stbBeamObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbBeamObject[j]._Object[7], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbBeamData[i]._secNo == tmpRefer)
                            {
                                if (TmpBeamFloor.Count() > 0)
                                {
                                    if (TmpBeamFloor.IndexOf(stbLoadData._stbBeamObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }
                                if (TmpBeamFloor.IndexOf(stbLoadData._stbBeamObject[j]._Floor) == -1)
                                {
                                    TmpBeamFloor.Add(stbLoadData._stbBeamObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpBeamFloor.Count() > 0)
                    {
                        stbLoadData._stbBeamData[i]._floor = TmpBeamFloor[0];
                        if (bConvert)
                        {
                            for (int j = 1; j < TmpBeamFloor.Count(); j++)
                            {
                                stbLoadData.stbBeamData stbBeamDataNew = new stbLoadData.stbBeamData();
                                stbBeamDataNew = (stbLoadData.stbBeamData)DeepCopyUtils.DeepCopy(stbLoadData._stbBeamData[i]);
                                stbBeamDataNew._beamID = tmp_D_Maxcount;
                                stbBeamDataNew._secNo = tmp_D_Maxcount;
                                stbBeamDataNew._floor = TmpBeamFloor[j];

                                for (int k = 0; k < stbLoadData._stbBeamObject.Count(); k++)
                                {
                                    if (stbLoadData._stbBeamData[i]._secNo == int.Parse(stbLoadData._stbBeamObject[k]._Object[7]) && stbLoadData._stbBeamObject[k]._Floor == TmpBeamFloor[j])
                                    {
                                        stbLoadData._stbBeamObject[k]._Object[7] = stbBeamDataNew._secNo.ToString();
                                    }
                                }
                                stbLoadData._stbBeamData.Add(stbBeamDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        stbLoadData._stbBeamData[i]._floor ="";
                    }
                }

                // Same procedure for wall sections, keyed on placement _Object[5].
                for (int i = 0; i < stbLoadData._stbWallData.Count(); i++)
                {
                    List<string> TmpWallFloor = new List<string>();
                    bool bConvert = false;
                    for (int j = 0; j < stbLoadData._stbWallObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbWallObject[j]._Object[5], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbWallData[i]._secNo == tmpRefer)
                            {
                                if (TmpWallFloor.Count() > 0)
                                {
                                    if (TmpWallFloor.IndexOf(stbLoadData._stbWallObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }

                                if (TmpWallFloor.IndexOf(stbLoadData._stbWallObject[j]._Floor) == -1)
                                {
                                    TmpWallFloor.Add(stbLoadData._stbWallObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpWallFloor.Count() > 0)
                    {
                        stbLoadData._stbWallData[i]._floor = TmpWallFloor[0];
                        if (bConvert)
                        {
                            for (int j = 1; j < TmpWallFloor.Count(); j++)
                            {
                                stbLoadData.stbWallData stbWallDataNew = new stbLoadData.stbWallData();
                                stbWallDataNew = (stbLoadData.stbWallData)DeepCopyUtils.DeepCopy(stbLoadData._stbWallData[i]);
                                stbWallDataNew._wallID = tmp_D_Maxcount;
                                stbWallDataNew._secNo = tmp_D_Maxcount;
                                stbWallDataNew._floor = TmpWallFloor[j];

                                for (int k = 0; k < stbLoadData._stbWallObject.Count(); k++)
                                {
                                    if (stbLoadData._stbWallData[i]._secNo == int.Parse(stbLoadData._stbWallObject[k]._Object[5]) && stbLoadData._stbWallObject[k]._Floor == TmpWallFloor[j])
                                    {
                                        stbLoadData._stbWallObject[k]._Object[5] = stbWallDataNew._secNo.ToString();
                                    }
                                }
                                stbLoadData._stbWallData.Add(stbWallDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        stbLoadData._stbWallData[i]._floor = "";
                    }
                }

                // Same procedure for slab sections, keyed on placement _Object[5].
                for (int i = 0; i < stbLoadData._stbSlabData.Count(); i++)
                {
                    List<string> TmpSlabFloor = new List<string>();
                    bool bConvert = false;
                    for (int j = 0; j < stbLoadData._stbSlabObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbSlabObject[j]._Object[5], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbSlabData[i]._secNo == tmpRefer)
                            {
                                if (TmpSlabFloor.Count() > 0)
                                {
                                    if (TmpSlabFloor.IndexOf(stbLoadData._stbSlabObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }

                                if (TmpSlabFloor.IndexOf(stbLoadData._stbSlabObject[j]._Floor) == -1)
                                {
                                    TmpSlabFloor.Add(stbLoadData._stbSlabObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpSlabFloor.Count() > 0)
                    {
                        stbLoadData._stbSlabData[i]._floor = TmpSlabFloor[0];
                        if (bConvert)
                        {
                            for (int j = 1; j < TmpSlabFloor.Count(); j++)
                            {
                                stbLoadData.stbSlabData stbSlabDataNew = new stbLoadData.stbSlabData();
                                stbSlabDataNew = (stbLoadData.stbSlabData)DeepCopyUtils.DeepCopy(stbLoadData._stbSlabData[i]);
                                stbSlabDataNew._slabID = tmp_D_Maxcount;
                                stbSlabDataNew._secNo = tmp_D_Maxcount;
                                stbSlabDataNew._floor = TmpSlabFloor[j];

                                for (int k = 0; k < stbLoadData._stbSlabObject.Count(); k++)
                                {
                                    if (stbLoadData._stbSlabData[i]._secNo == int.Parse(stbLoadData._stbSlabObject[k]._Object[5]) && stbLoadData._stbSlabObject[k]._Floor == TmpSlabFloor[j])
                                    {
                                        stbLoadData._stbSlabObject[k]._Object[5] = stbSlabDataNew._secNo.ToString();
                                    }
                                }
                                stbLoadData._stbSlabData.Add(stbSlabDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        stbLoadData._stbSlabData[i]._floor = "";
                    }
                }


                // Same procedure for parapet sections, keyed on placement _Object[14].
                for (int i = 0; i < stbLoadData._stbParapetData.Count(); i++)
                {
                    List<string> TmpParapetorFloor = new List<string>();
                    bool bConvert = false;
                    for (int j = 0; j < stbLoadData._stbParapetObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbParapetObject[j]._Object[14], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbParapetData[i]._secNo == tmpRefer)
                            {
                                if (TmpParapetorFloor.Count() > 0)
                                {
                                    if (TmpParapetorFloor.IndexOf(stbLoadData._stbParapetObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }

                                if (TmpParapetorFloor.IndexOf(stbLoadData._stbParapetObject[j]._Floor) == -1)
                                {
                                    TmpParapetorFloor.Add(stbLoadData._stbParapetObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpParapetorFloor.Count() > 0)
                    {
                        stbLoadData._stbParapetData[i]._floor = TmpParapetorFloor[0];
                        if (bConvert)
                        {
                            for (int j = 1; j < TmpParapetorFloor.Count(); j++)
                            {
                                stbLoadData.stbParapetData stbParapetDataNew = new stbLoadData.stbParapetData();
                                stbParapetDataNew = (stbLoadData.stbParapetData)DeepCopyUtils.DeepCopy(stbLoadData._stbParapetData[i]);
                                stbParapetDataNew._ParapetID = tmp_D_Maxcount;
                                stbParapetDataNew._secNo = tmp_D_Maxcount;
                                stbParapetDataNew._floor = TmpParapetorFloor[j];

                                for (int k = 0; k < stbLoadData._stbParapetObject.Count(); k++)
                                {
                                    if (stbLoadData._stbParapetData[i]._secNo == int.Parse(stbLoadData._stbParapetObject[k]._Object[14]) && stbLoadData._stbParapetObject[k]._Floor == TmpParapetorFloor[j])
                                    {
                                        stbLoadData._stbParapetObject[k]._Object[14] = stbParapetDataNew._secNo.ToString();
                                    }
                                }
                                stbLoadData._stbParapetData.Add(stbParapetDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        stbLoadData._stbParapetData[i]._floor = "";
                    }
                }

                // Same procedure for brace sections, keyed on placement _Object[7].
                for (int i = 0; i < stbLoadData._stbBraceData.Count(); i++)
                {
                    List<string> TmpBraceFloor = new List<string>();
                    bool bConvert = false;
                    for (int j = 0; j < stbLoadData._stbBraceObject.Count(); j++)
                    {
                        tmpRefer = 0;
                        if (int.TryParse(stbLoadData._stbBraceObject[j]._Object[7], out tmpRefer) == true)
                        {
                            if (stbLoadData._stbBraceData[i]._secNo == tmpRefer)
                            {
                                if (TmpBraceFloor.Count() > 0)
                                {
                                    if (TmpBraceFloor.IndexOf(stbLoadData._stbBraceObject[j]._Floor) == -1)
                                    {
                                        bConvert = true;
                                    }
                                }

                                if (TmpBraceFloor.IndexOf(stbLoadData._stbBraceObject[j]._Floor) == -1)
                                {
                                    TmpBraceFloor.Add(stbLoadData._stbBraceObject[j]._Floor);
                                }
                            }
                        }
                    }
                    if (TmpBraceFloor.Count() > 0)
                    {
                        stbLoadData._stbBraceData[i]._floor = TmpBraceFloor[0];
                        if (bConvert)
                        {
                            for (int j = 1; j < TmpBraceFloor.Count(); j++)
                            {
                                stbLoadData.stbBraceData stbBraceDataNew = new stbLoadData.stbBraceData();
                                stbBraceDataNew = (stbLoadData.stbBraceData)DeepCopyUtils.DeepCopy(stbLoadData._stbBraceData[i]);
                                stbBraceDataNew._braceID = tmp_D_Maxcount;
                                stbBraceDataNew._secNo = tmp_D_Maxcount;
                                stbBraceDataNew._floor = TmpBraceFloor[j];

                                for (int k = 0; k < stbLoadData._stbBraceObject.Count(); k++)
                                {
                                    if (stbLoadData._stbBraceData[i]._secNo == int.Parse(stbLoadData._stbBraceObject[k]._Object[7]) && stbLoadData._stbBraceObject[k]._Floor == TmpBraceFloor[j])
                                    {
                                        stbLoadData._stbBraceObject[k]._Object[7] = stbBraceDataNew._secNo.ToString();
                                    }
                                }
                                stbLoadData._stbBraceData.Add(stbBraceDataNew);
                                tmp_D_Maxcount++;
                            }
                        }
                    }
                    else
                    {
                        stbLoadData._stbBraceData[i]._floor = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are printed with the stack trace; sections handled before the error keep
                // their changes.
                bRet = false;

                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.StackTrace);

            }
            
            return bRet;
        }

        /// <summary>
        /// 階属性モードの取得
        /// </summary>
        /// <returns></returns>
        private bool GetFloorBelongMode(string cPath, ref short nMode, ref string cHeight, ref bool bBottomFloor)
        {
            // Reads the STB_FLOOR section of BIM.INI, whose path is cPath and the file name joined
            // directly, so cPath must end with a path separator. Returns true when the file exists
            // and the reads finish; when it is absent, every ref argument keeps its value and
            // false is returned.
            bool bRet = false;
            try
            {
                // INIファイルパス
                string iniFullPath = cPath + "BIM.INI";
                
                // INIファイルが存在する場合に実行
                if (File.Exists(iniFullPath))
                {
                    // One 4096-character buffer is reused for all three keys, each read
                    // overwriting it.
                    System.Text.StringBuilder getData = new System.Text.StringBuilder(4096);
                    short cMode = 0;
                    
                    // 図面モード設定取得
                    IniFileHD.GetPrivateProfileString("STB_FLOOR", "MODE", "0", getData, Convert.ToUInt32(getData.Capacity), iniFullPath);
                    // MODE defaults to "0"; text that short.TryParse rejects leaves nMode
                    // unchanged.
                    if (short.TryParse(getData.ToString(), out cMode) == true)
                    {
                        nMode = cMode;
                    }

                    IniFileHD.GetPrivateProfileString("STB_FLOOR", "HEIGHT", "", getData, Convert.ToUInt32(getData.Capacity), iniFullPath);
                    // HEIGHT is copied as text without any check.
                    cHeight = getData.ToString();

                    bool bData = false;
                    IniFileHD.GetPrivateProfileString("STB_FLOOR", "BOTTOM_FLOOR", "True", getData, Convert.ToUInt32(getData.Capacity), iniFullPath);
                    // BOTTOM_FLOOR defaults to "True"; bool.TryParse accepts True or False in any
                    // letter case, and other text leaves bBottomFloor unchanged.
                    if (bool.TryParse(getData.ToString(), out bData) == true)
                    {
                        bBottomFloor = bData;
                    }

                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                bRet = false;
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.StackTrace);

            }

            return bRet;
        }

        private List<string> GetSameList(string cPartType,List<string> cCsvRowsList)
        {
            // Finds section names that occur in at least two rows with the same name and grouping
            // key but different numeric dimensions, comparing every ordered pair of rows. Which
            // columns serve as name, key and dimensions depends on cPartType; a pair counts only
            // when all its dimension columns parse as numbers in both rows. An unknown part type
            // returns an empty list.
            List<string> rArray = new List<string>();
            
            try
            {
                string[] arrLoadData = null;
                string[] arrCurData = null;

                string cSectionType1 = "";
                string cSectionType2 = "";
                string cSectionName1 = "";
                string cSectionName2 = "";

                double data1 = 0;
                double data2 = 0;

                double dSign_1 = 0;
                double dSign_2 = 0;

                double dSign_3 = 0;
                double dSign_4 = 0;

                double dSign_5 = 0;
                double dSign_6 = 0;

                double dSign_7 = 0;
                double dSign_8 = 0;

                double dSign_9 = 0;
                double dSign_10 = 0;
                double dSign_11 = 0;
                double dSign_12 = 0;

                // New flags for every pair: each dimension's flag is set only when both rows
                // parse, and the dSign values are read only when all flags are set, so they always
                // come from the current pair.
                bool[] bDataExist = null;

                switch (cPartType)
                {
                    // Isolated-footing rows: name in column 3, key in column 44, the floor code
                    // written as 1, dimensions WFT, DFT and DF in columns 7 to 9.
                    case "独立基礎":
                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[3];

                                        // Both rows are split again for every pair, so the work
                                        // grows with the square of the row count.
                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');

                                        cSectionName1 = arrLoadData[3];
                                        cSectionName2 = arrCurData[3];
                                        cSectionType1 = arrLoadData[44];
                                        cSectionType2 = arrCurData[44];

                                        if (double.TryParse(arrLoadData[7], out data1) && double.TryParse(arrCurData[7], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }
                                        if (double.TryParse(arrLoadData[8], out data1) && double.TryParse(arrCurData[8], out data2))
                                        {
                                            dSign_3 = data1;
                                            dSign_4 = data2;
                                            bDataExist[1] = true;
                                        }
                                        if (double.TryParse(arrLoadData[9], out data1) && double.TryParse(arrCurData[9], out data2))
                                        {
                                            dSign_5 = data1;
                                            dSign_6 = data2;
                                            bDataExist[2] = true;
                                        }

                                        // Array.IndexOf returning -1 means no flag is false, so
                                        // every dimension parsed in both rows.
                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2 || dSign_3 != dSign_4 || dSign_5 != dSign_6)
                                                {
                                                    // rArray.IndexOf keeps each name once even though
                                                    // both (i, j) and (j, i) match.
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;
                    // Continuous-footing rows: name in column 3, key in column 35, the floor code,
                    // dimensions in columns 7 to 9.
                    case "布基礎":
                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[3];

                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');

                                        cSectionName1 = arrLoadData[3];
                                        cSectionName2 = arrCurData[3];
                                        cSectionType1 = arrLoadData[35];
                                        cSectionType2 = arrCurData[35];

                                        if (double.TryParse(arrLoadData[7], out data1) && double.TryParse(arrCurData[7], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }
                                        if (double.TryParse(arrLoadData[8], out data1) && double.TryParse(arrCurData[8], out data2))
                                        {
                                            dSign_3 = data1;
                                            dSign_4 = data2;
                                            bDataExist[1] = true;
                                        }
                                        if (double.TryParse(arrLoadData[9], out data1) && double.TryParse(arrCurData[9], out data2))
                                        {
                                            dSign_5 = data1;
                                            dSign_6 = data2;
                                            bDataExist[2] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2 || dSign_3 != dSign_4 || dSign_5 != dSign_6)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;

                    // Column rows: name in column 4, key in column 2, the resolved floor,
                    // dimensions in columns 7 and 8, the main bar and hoop diameters. Two "C1"
                    // rows on floor "3" with main bars 25 and 22 report "C1".
                    case "柱":

                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[2];

                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');
                                        cSectionName1 = arrLoadData[4];
                                        cSectionName2 = arrCurData[4];
                                        cSectionType1 = arrLoadData[2];
                                        cSectionType2 = arrCurData[2];

                                        if (double.TryParse(arrLoadData[7], out data1) && double.TryParse(arrCurData[7], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }
                                        if (double.TryParse(arrLoadData[8], out data1) && double.TryParse(arrCurData[8], out data2))
                                        {
                                            dSign_3 = data1;
                                            dSign_4 = data2;
                                            bDataExist[1] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2 || dSign_3 != dSign_4)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;
                    // Beam rows: name in column 4, key in column 2, and six dimensions in columns
                    // 7 to 12, from main bar diameter through beam depth; one differing value is
                    // enough.
                    case "梁":
                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[6];
                       
                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');
                                        cSectionName1 = arrLoadData[4];
                                        cSectionName2 = arrCurData[4];
                                        cSectionType1 = arrLoadData[2];
                                        cSectionType2 = arrCurData[2];


                                        if (double.TryParse(arrLoadData[7], out data1) && double.TryParse(arrCurData[7], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }
                                        if (double.TryParse(arrLoadData[8], out data1) && double.TryParse(arrCurData[8], out data2))
                                        {
                                            dSign_3 = data1;
                                            dSign_4 = data2;
                                            bDataExist[1] = true;
                                        }
                                        if (double.TryParse(arrLoadData[9], out data1) && double.TryParse(arrCurData[9], out data2))
                                        {
                                            dSign_5 = data1;
                                            dSign_6 = data2;
                                            bDataExist[2] = true;
                                        }
                                        if (double.TryParse(arrLoadData[10], out data1) && double.TryParse(arrCurData[10], out data2))
                                        {
                                            dSign_7 = data1;
                                            dSign_8 = data2;
                                            bDataExist[3] = true;
                                        }
                                        if (double.TryParse(arrLoadData[11], out data1) && double.TryParse(arrCurData[11], out data2))
                                        {
                                            dSign_9 = data1;
                                            dSign_10 = data2;
                                            bDataExist[4] = true;
                                        }
                                        if (double.TryParse(arrLoadData[12], out data1) && double.TryParse(arrCurData[12], out data2))
                                        {
                                            dSign_11 = data1;
                                            dSign_12 = data2;
                                            bDataExist[5] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2 || dSign_3 != dSign_4 || dSign_5 != dSign_6 || dSign_7 != dSign_8 || dSign_9 != dSign_10 || dSign_11 != dSign_12)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;
                    // Slab rows: name in column 3, key in column 73, the section floor, and the
                    // thickness in column 6.
                    case "床":
                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[1];

                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');

                                        cSectionName1 = arrLoadData[3];
                                        cSectionName2 = arrCurData[3];
                                        cSectionType1 = arrLoadData[73];
                                        cSectionType2 = arrCurData[73];

                                        if (double.TryParse(arrLoadData[6], out data1) && double.TryParse(arrCurData[6], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;

                    // Wall rows: name in column 3, key in column 34, the section floor, and the
                    // thickness in column 7.
                    case "壁":

                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[1];
                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');
                
                                        cSectionName1 = arrLoadData[3];
                                        cSectionName2 = arrCurData[3];
                                        cSectionType1 = arrLoadData[34];
                                        cSectionType2 = arrCurData[34];

                                        if (double.TryParse(arrLoadData[7], out data1) && double.TryParse(arrCurData[7], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                } 
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;

                    // Parapet section rows: name in column 3, key in column 4, the floor, with the
                    // height in column 9 and _data[11] in column 11 compared.
                    case "パラペット":

                        {
                            for (int i = 0; i < cCsvRowsList.Count(); i++)
                            {
                                for (int j = 0; j < cCsvRowsList.Count(); j++)
                                {
                                    if (i != j)
                                    {
                                        bDataExist = new bool[2];

                                        arrLoadData = cCsvRowsList[i].Split('\t');
                                        arrCurData = cCsvRowsList[j].Split('\t');
                    
                                        cSectionName1 = arrLoadData[3];
                                        cSectionName2 = arrCurData[3];
                                        cSectionType1 = arrLoadData[4];
                                        cSectionType2 = arrCurData[4];

                                        if (double.TryParse(arrLoadData[9], out data1) && double.TryParse(arrCurData[9], out data2))
                                        {
                                            dSign_1 = data1;
                                            dSign_2 = data2;
                                            bDataExist[0] = true;
                                        }
                                        if (double.TryParse(arrLoadData[11], out data1) && double.TryParse(arrCurData[11], out data2))
                                        {
                                            dSign_3 = data1;
                                            dSign_4 = data2;
                                            bDataExist[1] = true;
                                        }

                                        if (Array.IndexOf(bDataExist, false) == -1)
                                        {
                                            if (cSectionType1 == cSectionType2 && cSectionName1 == cSectionName2)
                                            {
                                                if (dSign_1 != dSign_2 || dSign_3 != dSign_4)
                                                {
                                                    if (rArray.IndexOf(cSectionName1) == -1)
                                                    {
                                                        rArray.Add(cSectionName1);
                                                    }
                                                } 
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // An index past the end of a short row throws; the names found up to then are
                // still returned.
                System.Console.WriteLine(ex.Message);

            }

            return rArray;
        }

        /// <summary>
        /// Returns four size values for a steel section according to its type: H, A, R and R1 for
        /// the H, built box, C, L and T types, H, A and W2 twice for rolled box, and W2, W1 and two
        /// zeros for pipe. dSizeAry is replaced by a new array, so the caller's old array is
        /// untouched and an unmatched type yields four zeros.
        /// </summary>
        public static void GetSize(stbLoadData.stbSteelData Steel, ref double[] dSizeAry)
        {
            dSizeAry = new double[4];
            double H = 0;
            double A = 0;
            double W1 = 0;
            double W2 = 0;
            double R = 0;
            double R1 = 0;

            // TryParse leaves 0 for any missing or non-numeric field, so a blank R is returned as
            // 0.
            double.TryParse(Steel._data[4], out H);
            double.TryParse(Steel._data[5], out A);
            double.TryParse(Steel._data[7], out W1);
            double.TryParse(Steel._data[8], out W2);
            double.TryParse(Steel._data[9], out R);
            double.TryParse(Steel._data[10], out R1);

            // The type key is _data[0], compared with the CommonConst section type constants.
            string tmpSteelType = Steel._data[0]; // 断面名称

            switch (tmpSteelType)  {
                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_ROLL_H:
                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_BUILD_H:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = R;
                        dSizeAry[3] = R1;
                        break;
                    }
                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_ROLL_BOX:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = W2;
                        dSizeAry[3] = W2;
                        break;
                    }

                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_BUILD_BOX:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = R;
                        dSizeAry[3] = R1;

                        break;
                    }

                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_PIPE:
                    {
                        dSizeAry[0] = W2;
                        dSizeAry[1] = W1;
                        dSizeAry[2] = 0;
                        dSizeAry[3] = 0;
                        break;
                    }

                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_ROLL_C:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = R;
                        dSizeAry[3] = R1;
                        break;
                    }
                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_ROLL_L:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = R;
                        dSizeAry[3] = R1;
                        break;
                    }
                case CommonConst.STEEL_SECTION_TYPE_STB_SEC_ROLL_T:
                    {
                        dSizeAry[0] = H;
                        dSizeAry[1] = A;
                        dSizeAry[2] = R;
                        dSizeAry[3] = R1;
                        break;
                    }

            }
        }
    }
}
