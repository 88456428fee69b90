/*
 * Loads the name-to-code lookup tables used when writing output rows, reads estimate and input
 * options, and turns names into fixed-width codes. createDic fills the class dictionaries from
 * several master databases, each opened through createConnectionString with _systemVer prefixed.
 * It then builds the floor dictionary from _sectionList and four dictionaries from sections of
 * SELVODOR.ini. The get* methods only read those dictionaries, so createDic must run before any of
 * them. getGakushuMstKamokuCode, and through it setDrB1, also depend on _shiageMaxByte, which
 * setCalcOption sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using System.Data;
using MELVALIA.Base;
using MELVALIA.DataBase;

namespace MELVALIA
{
    public partial class OutputIfcDataInFN : OutputBase
    {
        // 入力オプション
        /// <summary>
        /// 建具廻りの集計フラグ
        /// </summary>
        private bool _tateguMawari;

        /// <summary>
        /// Fills one output row with blank placeholders and sets only 振替科目 and 備考 from the
        /// arguments. string.Format("{0,N}", "") right-aligns an empty string in a field of width
        /// N, so each text column gets N spaces, for example three spaces for 場所名称ｺｰﾄﾞ and
        /// twenty-four for 場所名称. The columns set to DBNull.Value get no padding.
        /// </summary>
        private void setDrB1(DataRow dr, string shiageName,string biko)
        {
            dr["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
            dr["場所名称"] = string.Format("{0,24}", "");

            dr["仕上名称ｺｰﾄﾞ科目"] = string.Format("{0,3}", "");
            dr["仕上名称ｺｰﾄﾞ材料"] = string.Format("{0,3}", "");

            // Looked up through the learning master. The name is first cut to _shiageMaxByte and
            // converted to half-width. A name with no entry gives "999".
            dr["振替科目"] = getGakushuMstKamokuCode(shiageName);

            dr["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
            dr["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
            dr["規格名称ｺｰﾄﾞ規格"] = string.Format("{0,3}", "");
            dr["変換係数"] = string.Format("{0,6}", "");
            dr["内訳数量"] = string.Format("{0,5}", "");
            // 改行数 and every 枝番 column after each 細目 field are set to DBNull rather than to spaces.
            dr["改行数"] = DBNull.Value;
            dr["細目内１"] = string.Format("{0,5}", "");
            dr["細目内１枝番"] = DBNull.Value;
            dr["細目内２"] = string.Format("{0,5}", "");
            dr["細目内２枝番"] = DBNull.Value;
            dr["細目内３"] = string.Format("{0,5}", "");
            dr["細目内３枝番"] = DBNull.Value;
            dr["細目内４"] = string.Format("{0,5}", "");
            dr["細目内４枝番"] = DBNull.Value;
            dr["細目内５"] = string.Format("{0,5}", "");
            dr["細目内５枝番"] = DBNull.Value;
            dr["細目内６"] = string.Format("{0,5}", "");
            dr["細目内６枝番"] = DBNull.Value;
            dr["細目内７"] = string.Format("{0,5}", "");
            dr["細目内７枝番"] = DBNull.Value;
            dr["細目内８"] = string.Format("{0,5}", "");
            dr["細目内８枝番"] = DBNull.Value;
            dr["細目内９"] = string.Format("{0,5}", "");
            dr["細目内９枝番"] = DBNull.Value;
            dr["細目外１"] = string.Format("{0,5}", "");
            dr["細目外１枝番"] = DBNull.Value;
            dr["細目外２"] = string.Format("{0,5}", "");
            dr["細目外２枝番"] = DBNull.Value;
            dr["細目外３"] = string.Format("{0,5}", "");
            dr["細目外３枝番"] = DBNull.Value;
            dr["細目外４"] = string.Format("{0,5}", "");
            dr["細目外４枝番"] = DBNull.Value;
            dr["細目外５"] = string.Format("{0,5}", "");
            dr["細目外５枝番"] = DBNull.Value;
            dr["細目外６"] = string.Format("{0,5}", "");
            dr["細目外６枝番"] = DBNull.Value;
            dr["細目外７"] = string.Format("{0,5}", "");
            dr["細目外７枝番"] = DBNull.Value;
            dr["細目外８"] = string.Format("{0,5}", "");
            dr["細目外８枝番"] = DBNull.Value;
            dr["細目外９"] = string.Format("{0,5}", "");
            dr["細目外９枝番"] = DBNull.Value;
            dr["細目雑１"] = string.Format("{0,5}", "");
            dr["細目雑１枝番"] = DBNull.Value;
            dr["細目雑２"] = string.Format("{0,5}", "");
            dr["細目雑２枝番"] = DBNull.Value;
            dr["細目雑３"] = string.Format("{0,5}", "");
            dr["細目雑３枝番"] = DBNull.Value;
            dr["細目雑４"] = string.Format("{0,5}", "");
            dr["細目雑４枝番"] = DBNull.Value;
            dr["細目雑５"] = string.Format("{0,5}", "");
            dr["細目雑５枝番"] = DBNull.Value;
            dr["細目雑６"] = string.Format("{0,5}", "");
            dr["細目雑６枝番"] = DBNull.Value;
            dr["細目雑７"] = string.Format("{0,5}", "");
            dr["細目雑７枝番"] = DBNull.Value;
            dr["細目雑８"] = string.Format("{0,5}", "");
            dr["細目雑８枝番"] = DBNull.Value;
            dr["細目雑９"] = string.Format("{0,5}", "");
            dr["細目雑９枝番"] = DBNull.Value;
            dr["細目無１"] = string.Format("{0,5}", "");
            dr["細目無１枝番"] = DBNull.Value;
            dr["細目無２"] = string.Format("{0,5}", "");
            dr["細目無２枝番"] = DBNull.Value;
            dr["細目無３"] = string.Format("{0,5}", "");
            dr["細目無３枝番"] = DBNull.Value;
            dr["細目無４"] = string.Format("{0,5}", "");
            dr["細目無４枝番"] = DBNull.Value;
            dr["細目無５"] = string.Format("{0,5}", "");
            dr["細目無５枝番"] = DBNull.Value;
            dr["細目無６"] = string.Format("{0,5}", "");
            dr["細目無６枝番"] = DBNull.Value;
            dr["細目無７"] = string.Format("{0,5}", "");
            dr["細目無７枝番"] = DBNull.Value;
            dr["細目無８"] = string.Format("{0,5}", "");
            dr["細目無８枝番"] = DBNull.Value;
            dr["細目無９"] = string.Format("{0,5}", "");
            dr["細目無９枝番"] = DBNull.Value;
            // SEQNO and the three columns after 出力順ＮＯ stay DBNull, while 出力順ＮＯ itself gets ten
            // spaces.
            dr["SEQNO"] = DBNull.Value;
            dr["出力順ＮＯ"] = string.Format("{0,10}", "");
            dr["部位別集計編集ﾌﾗｸﾞ"] = DBNull.Value;
            dr["科目別集計編集ﾌﾗｸﾞ"] = DBNull.Value;
            dr["単価"] = DBNull.Value;
            // 備考 is padded with PadRightB to a width of 20.
            dr["備考"] = biko.PadRightB(20);
            dr["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
        }

        #region 辞書作成系

        /// <summary>
        /// 各マスターから辞書作成
        /// </summary>
        private void createDic()
        {
            // 用途マスター
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "用途ﾏｽﾀｰ")))
            {
                // Builds a dictionary keyed by the name column with the code column as value. The
                // get* lookups below search it by name.
                _yotoMstDic = getDic(dbAcs, "用途ﾏｽﾀｰ", "用途名称", "用途ｺｰﾄﾞ");
                // Removing the empty key makes an empty name miss the lookup. The callers'
                // defaults then apply instead of a code from a row with a blank name.
                _yotoMstDic.Remove("");
            }

            // 構造マスター
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "構造ﾏｽﾀｰ")))
            {
                _kozoMstDic = getDic(dbAcs, "構造ﾏｽﾀｰ", "構造名称", "構造ｺｰﾄﾞ");
                _kozoMstDic.Remove("");
            }
            
            // 学習マスター
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "ＦＮ基本情報")))
            {
                // Loaded with getDicKeyConvHalf. getGakushuMstKamokuCode and its tategu variant
                // convert their lookup key with StrConvHalf before searching.
                _gakushuMstDic = getDicKeyConvHalf(dbAcs, "学習マスター", "仕上名称", "振替科目");
                _gakushuMstDic.Remove("");
            }

            // 科目名称
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "名称ﾏｽﾀｰ")))
            {
                // The 科目, 集計 and 部位 dictionaries come from three tables of the same 名称ﾏｽﾀｰ
                // database, and each one opens its own connection.
                _kamokuMstDic = getDic(dbAcs, "科目名称", "分類名称", "分類2");
                _kamokuMstDic.Remove("");
            }

            // 集計名称
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "名称ﾏｽﾀｰ")))
            {
                // 集計名称 uses 分類3 as its value column, the same column 部位名称 uses below.
                _shukeiMstDic = getDic(dbAcs, "集計名称", "分類名称", "分類3");
                _shukeiMstDic.Remove("");
            }
            
            // 単位ﾏｽﾀｰ
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "単位ﾏｽﾀｰ")))
            {
                // Unit names map to unit codes. getTateguTani and getBuiTani depend on the empty
                // key being removed here, so that an empty intermediate name ends as "".
                _taniMstDic = getDic(dbAcs, "単位ﾏｽﾀｰ", "単位名称", "単位ｺｰﾄﾞ");
                _taniMstDic.Remove("");
            }

            // 部位名称
            using (DataBaseAccess dbAcs = new DataBaseAccess(createConnectionString(_systemVer + "名称ﾏｽﾀｰ")))
            {
                _buiMstDic = getDic(dbAcs, "部位名称", "分類名称", "分類3");
                _buiMstDic.Remove("");
            }
                       

            // These builders do not read the master dictionaries above. createBrimenixDic needs
            // _sectionList to be loaded already.
            createBrimenixDic();
            createTateguKamokuDic();
            createTateguShukeiDic();
            createTateguTaniDic();
            createBuiTaniDic();

            createHenkigo();
        }

        /// <summary>
        /// 各マスターから辞書作成（階部分）
        /// </summary>
        private void createBrimenixDic()
        {
            // Keys are running sequence numbers as strings, starting at "1". Floors are numbered
            // in this order: F first, then basement, above-ground and roof. For example, with one
            // entry of kind "4", two of kind "1", three of kind "2" and one of kind "3", the
            // result is "1":"F ", "2":"B2", "3":"B1", "4":" 1", "5":" 2", "6":" 3" and "7":"P1".
            _brimenixDic = new Dictionary<string, string>();

            int seqNo = 0;

            // Only the count of kind "4" entries is used. Any number above zero adds a single "F "
            // entry, left-aligned to width 2.
            var brimenixKoseiBetuF = _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt()).Where(s => s.brimenixKbn == "4");
            var brimenixKoseiF = brimenixKoseiBetuF.Count();

            if (0 < brimenixKoseiF)
            {
                seqNo++;
                _brimenixDic.Add(seqNo.ToString(), string.Format("{0,-2}", "F"));
            }

            // Each query sorts by brimenixHyojiCd parsed as an integer and keeps one brimenixKbn
            // value. The sort sets the order in which sequence numbers are handed out within that
            // kind.
            var brimenixKoseiBetu = _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt()).Where(s => s.brimenixKbn == "1");
            var brimenixKosei = brimenixKoseiBetu.Count();
            // 地下
            if (0 < brimenixKosei)
            {
                foreach (var k in brimenixKoseiBetu)
                {
                    seqNo++;
                    // The basement label counts down from the total, so the first entry in
                    // display-code order gets the highest B number.
                    _brimenixDic.Add(seqNo.ToString(), "B" + brimenixKosei.ToString());
                    brimenixKosei--;
                }

            }


            // 地上
            var brimenixKoseiBetuJo = _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt()).Where(s => s.brimenixKbn == "2");
            var brimenixKoseiJo = brimenixKoseiBetuJo.Count();
            if (0 < brimenixKoseiJo)
            {
                int i = 0;
                foreach (var k in brimenixKoseiBetuJo)
                {
                    seqNo++;
                    i++;
                    // Above-ground floors are right-aligned to width 2, so 1 becomes " 1" and 10
                    // stays "10".
                    _brimenixDic.Add(seqNo.ToString(), string.Format("{0,2}", i));
                }

            }

            // 屋上
            var brimenixKoseiBetuPH = _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt()).Where(s => s.brimenixKbn == "3");
            var brimenixKoseiPH = brimenixKoseiBetuPH.Count();
            if (0 < brimenixKoseiPH)
            {
                int i = 0;
                foreach (var k in brimenixKoseiBetuPH)
                {
                    seqNo++;
                    i++;
                    // Roof floors count up from P1 in display-code order.
                    _brimenixDic.Add(seqNo.ToString(), "P" + i.ToString());
                }
            }

           
        }

        /// <summary>
        /// 建具科目辞書
        /// </summary>
        private void createTateguKamokuDic()
        {
            // Maps each key in the KAMOKU section of SELVODOR.ini to its value, which
            // getTateguKamokuCd then treats as a 科目 name. A repeated key keeps its first value. A
            // key the read cannot find yields the default text "default".
            _tateguKamokuDic = new Dictionary<string, string>();

            // SELVODOR.iniのKAMOKUﾀｸﾞの中身を取得
            string[] lstKey = IniUtility.getKeyList("KAMOKU", _iniFileFolderPath + "SELVODOR.ini");
            foreach (string key in lstKey)
            {
                if (!_tateguKamokuDic.ContainsKey(key))
                {
                    StringBuilder stb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("KAMOKU", key, "default", stb, (uint)stb.Capacity, _iniFileFolderPath + "SELVODOR.ini");
                    _tateguKamokuDic.Add(key, stb.ToString());

                }
            }
        }

        /// <summary>
        /// 建具集計辞書
        /// </summary>
        private void createTateguShukeiDic()
        {
            // Same pattern as the KAMOKU dictionary, for the SHUKEI section. The values are 集計
            // names that getTateguShukeiCd resolves.
            _tateguShukeiDic = new Dictionary<string, string>();

            // SELVODOR.iniのSHUKEIﾀｸﾞの中身を取得
            string[] lstKey = IniUtility.getKeyList("SHUKEI", _iniFileFolderPath + "SELVODOR.ini");
            foreach (string key in lstKey)
            {
                if (!_tateguShukeiDic.ContainsKey(key))
                {
                    StringBuilder stb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("SHUKEI", key, "default", stb, (uint)stb.Capacity, _iniFileFolderPath + "SELVODOR.ini");
                    _tateguShukeiDic.Add(key, stb.ToString());
                }
            }
        }

        /// <summary>
        /// 建具単位辞書
        /// </summary>
        private void createTateguTaniDic()
        {
            // Same pattern for the TATEGUTANI section. The values are unit names that
            // getTateguTani resolves through the unit master.
            _tateguTaniDic = new Dictionary<string, string>();

            // SELVODOR.iniのTATEGUTANIﾀｸﾞの中身を取得
            string[] lstKey = IniUtility.getKeyList("TATEGUTANI", _iniFileFolderPath + "SELVODOR.ini");
            foreach (string key in lstKey)
            {
                if (!_tateguTaniDic.ContainsKey(key))
                {
                    StringBuilder stb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("TATEGUTANI", key, "default", stb, (uint)stb.Capacity, _iniFileFolderPath + "SELVODOR.ini");
                    _tateguTaniDic.Add(key, stb.ToString());
                }
            }
        }

        /// <summary>
        /// 部位単位辞書
        /// </summary>
        private void createBuiTaniDic()
        {
            // Same pattern for the BUITANI section. Keys are the numbers "1" to "8" that
            // getBuiTani chooses by 部位 name.
            _buiTaniDic = new Dictionary<string, string>();

            // SELVODOR.iniのBUITANIﾀｸﾞの中身を取得
            string[] lstKey = IniUtility.getKeyList("BUITANI", _iniFileFolderPath + "SELVODOR.ini");
            foreach (string key in lstKey)
            {
                if (!_buiTaniDic.ContainsKey(key))
                {
                    StringBuilder stb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("BUITANI", key, "default", stb, (uint)stb.Capacity, _iniFileFolderPath + "SELVODOR.ini");
                    _buiTaniDic.Add(key, stb.ToString());
                }
            }
        }

        #endregion

        #region 見積オプション設定
        /// <summary>
        /// 見積書のオプション情報　取得メソッド
        /// </summary>
        private void setCalcOption()
        {
            // Reads the options from the project database named by _bukkenName rather than from a
            // master database.
            using (DataBaseAccess acs = new DataBaseAccess(createConnectionString(_bukkenName)))
            {
                // 階別科目別集計
                using (DataTable dtV4 = acs.getDataTableAll("オプションＶ４"))
                {
                    // Every row overwrites the flag, so the last row decides it. With no rows,
                    // _tateguKaibetsuShukei keeps its previous value.
                    foreach (DataRow dr in dtV4.Rows)
                    {
                        if (dr["V4_Opt_階別科目別集計建具"].ToString().Equals("1"))
                        {
                            _tateguKaibetsuShukei = true;
                        }
                        else
                        {
                            _tateguKaibetsuShukei = false;
                        }
                    }
                }



                // 科目名称最大バイト数
                using (DataTable dtV5 = acs.getDataTableAll("オプションＶ５"))
                {
                    // Resetting to 0 lets the check after the loop tell whether any
                    // SIAGE_NAME_MAX_BYTE row was found.
                    _shiageMaxByte = 0;

                    foreach (DataRow dr in dtV5.Rows)
                    {
                        if (dr["オプションキー"].ToString().Equals("SIAGE_NAME_MAX_BYTE"))
                        {
                            // An option value of "1" gives 32. Any other value of a matching row
                            // gives 64. If several rows match, the last one wins.
                            if (dr["オプション値"].ToString().Equals("1"))
                            {
                                //32Byte
                                _shiageMaxByte = 32;
                            }
                            else
                            {
                                //64Byte
                                _shiageMaxByte = 64;
                            }
                        }

                    }
                    // No matching row falls back to 64. This keeps the LeftB cut in
                    // getGakushuMstKamokuCode from using 0.
                    if (_shiageMaxByte.Equals(0))
                    {
                        _shiageMaxByte = 64;
                    }
                }


            }

        }




        #endregion


        #region 入力オプション設定

        /// <summary>
        /// 入力オプション情報　取得メソッド
        /// </summary>
        private void setInputOption()
        {
            // Every InputOption overwrites all three flags, so only the last entry in the list
            // takes effect. An empty list leaves them unchanged.
            var lio = from s in _sectionList.lInputOption select s; //入力オプションリスト

            foreach (InputOption io in lio)
            {
                // 部屋仕上狭い
                if (io.optfnData.Equals("1"))
                {
                    // The flag is inverted: optfnData "1" sets _heyaLandania to false.
                    _heyaLandania = false;
                }
                else
                {
                    _heyaLandania = true;
                }

                // 建具見込み集計
                if (io.optfnTateguMawari.Equals("1"))
                {
                    _tateguMawari = true;
                }
                else
                {
                    _tateguMawari = false;
                }
                // 雑取込オプション
                if (io.optfnZatsuTorikomi.Equals("1"))
                {
                    _zatsuTorikomiFlg = true;
                }
                else
                {
                    _zatsuTorikomiFlg = false;
                }
            }
        }

        #endregion

        #region 変換系
        /// <summary>
        /// 用途ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getYotoCode(string key)
        {
            // Right-aligns the code to width 2, so "5" becomes " 5" and an unknown name becomes "
            // 0". Longer codes are not cut.
            string Code;

            if (_yotoMstDic.ContainsKey(key))
            {
                Code = string.Format("{0,2}", _yotoMstDic[key]);
            }
            else
            {
                Code = string.Format("{0,2}", 0);
            }
            return Code;
        }

        /// <summary>
        /// 構造ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getKozoCode(string key)
        {
            // Unlike getYotoCode, the code is returned without padding, and "0" is returned when
            // the name is not found.
            string Code;

            if (_kozoMstDic.ContainsKey(key))
            {
                Code = _kozoMstDic[key];
            }
            else
            {
                Code = "0";
            }
            return Code;
        }

        /// <summary>
        /// 資材科目変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getGakushuMstKamokuCode(string key)
        {   
            
            // Cuts the name with LeftB to the 32 or 64 limit chosen in setCalcOption, then
            // converts it to half-width to match how the dictionary keys were loaded.
            key = key.LeftB(_shiageMaxByte); //切り捨てした文字列が入ってする

            string Code;
            string halfWord = StringUtility.StrConvHalf(key);
            if (_gakushuMstDic.ContainsKey(halfWord))
            {
                Code = _gakushuMstDic[halfWord];
            }
            else
            {
                Code = "999";

            }
            return Code;
        }

        /// <summary>
        /// 建具資材科目変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getGakushuMstKamokuCode_Tategu(string key)
        {
            // Same lookup as getGakushuMstKamokuCode, but the name is not cut to _shiageMaxByte
            // first.
            string Code;
            string halfWord = StringUtility.StrConvHalf(key);//半角に
            if (_gakushuMstDic.ContainsKey(halfWord))
            {
                Code = _gakushuMstDic[halfWord];
            }
            else
            {
                Code = "999";

            }
            return Code;
        }


        /// <summary>
        /// 部位処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getBuiCode(string key)
        {
            //カーテンウォールは、壁に変更してから　マスターを参照する
            if (key.Equals("カーテンウォール"))
            {
                // The master is then searched for 壁.
                key = "壁";
            }

            string Code;
            if (_buiMstDic.ContainsKey(key))
            {
                Code = _buiMstDic[key];
            }
            else
            {
                // An unknown 部位 gives three spaces, the same width setDrB1 uses for 集計先部位ｺｰﾄﾞ.
                Code = "   ";
            }
            return Code;
        }

        /// <summary>
        /// 建枠科目ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="tateguKaikoZaisituKbn">建枠材質区分</param>
        /// <param name="tateguKigo">建具記号</param>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getTateguKamokuCd(string tateguKaikoZaisituKbn, string tateguKigo)
        {
            // Resolves in two steps: an ini key gives a 科目 name, then _kamokuMstDic gives the
            // code. A match on 建枠材質区分 returns at once, even when the name has no code and the
            // result is "". Otherwise the longest matching prefix of the 建具記号 wins. For "AW12"
            // with keys "AW" and "A", "AW1" misses and "AW" hits.
            string Code = "";
            string shiageName = "";

            // 建枠材質区分で科目取得
            if (_tateguKamokuDic.ContainsKey(tateguKaikoZaisituKbn))
            {
                shiageName = _tateguKamokuDic[tateguKaikoZaisituKbn];
                Code = getKamokuName(shiageName);
                return Code;
            }
            // 建具記号先頭３桁で科目取得
            string kigo3 = tateguKigo.LeftB(3);
            // LeftB cuts the 建具記号 to 3, 2 and 1 using the same helper as the other byte-based
            // cuts.
            string kigo2 = tateguKigo.LeftB(2);
            string kigo1 = tateguKigo.LeftB(1);
            if (_tateguKamokuDic.ContainsKey(kigo3))
            {
                shiageName = _tateguKamokuDic[kigo3];
                Code = getKamokuName(shiageName);
            }
            else if (_tateguKamokuDic.ContainsKey(kigo2))
            {
                shiageName = _tateguKamokuDic[kigo2];
                Code = getKamokuName(shiageName);
            }
            else if (_tateguKamokuDic.ContainsKey(kigo1))
            {
                shiageName = _tateguKamokuDic[kigo1];
                Code = getKamokuName(shiageName);
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 建枠集計ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="tateguKaikoZaisituKbn">建枠材質区分</param>
        /// <param name="tateguKigo">建具記号</param>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getTateguShukeiCd(string tateguKaikoZaisituKbn, string tateguKigo)
        {
            // Same order as getTateguKamokuCd: 建枠材質区分 first, with no fallback once it matches,
            // then 3-, 2- and 1-length prefixes of the 建具記号. The result goes through
            // getShukeiName. No match gives "".
            string Code = "";
            string shukeiName = "";

            //建枠材質区分で集計
            if (_tateguShukeiDic.ContainsKey(tateguKaikoZaisituKbn))
            {
                shukeiName = _tateguShukeiDic[tateguKaikoZaisituKbn];
                Code = getShukeiName(shukeiName);
                return Code;
            }
            //建具記号先頭３桁で集計取得
            string kigo3 = tateguKigo.LeftB(3);
            string kigo2 = tateguKigo.LeftB(2);
            string kigo1 = tateguKigo.LeftB(1);
            if (_tateguShukeiDic.ContainsKey(kigo3))
            {
                shukeiName = _tateguShukeiDic[kigo3];
                Code = getShukeiName(shukeiName);
            }
            else if (_tateguShukeiDic.ContainsKey(kigo2))
            {
                shukeiName = _tateguShukeiDic[kigo2];
                Code = getShukeiName(shukeiName);
            }
            else if (_tateguShukeiDic.ContainsKey(kigo1))
            {
                shukeiName = _tateguShukeiDic[kigo1];
                Code = getShukeiName(shukeiName);
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 建枠単位ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getTateguTani(string key)
        {
            // Resolves in two steps: the TATEGUTANI value gives a unit name, then _taniMstDic
            // gives its code. A miss at the first step passes "" to the second, which also misses
            // because the empty key was removed, so the result is "".
            string Code;

            if (_tateguTaniDic.ContainsKey(key))
            {
                Code = _tateguTaniDic[key];
            }
            else
            {
                Code = "";
            }
            if (_taniMstDic.ContainsKey(Code))
            {
                Code = _taniMstDic[Code];
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 部位単位ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="bui">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getBuiTani(string bui)
        {
            string Code;
            string key;
            // Maps the 部位 name to its BUITANI key. 壁, 梁型, 柱型 and 間仕切 share key "2". Any other name
            // gives "", which leads to an empty result.
            switch (bui)
            {
                case "床":
                    key = "1";
                    break;
                case "壁":
                    key = "2";
                    break;
                case "梁型":
                    key = "2";
                    break;
                case "柱型":
                    key = "2";
                    break;
                case "間仕切":
                    key = "2";
                    break;
                case "腰壁":
                    key = "3";
                    break;
                case "天井":
                    key = "4";
                    break;
                case "巾木":
                    key = "5";
                    break;
                case "廻り縁":
                    key = "6";
                    break;
                case "カーテンウォール":
                    key = "7";
                    break;
                case "雑":
                    key = "8";
                    break;
                default:
                    key = "";
                    break;
            }
            // The ini value is a unit name, which is then resolved through the unit master just as
            // in getTateguTani.
            if (_buiTaniDic.ContainsKey(key))
            {
                Code = _buiTaniDic[key];
            }
            else
            {
                Code = "";
            }
            if (_taniMstDic.ContainsKey(Code))
            {
                Code = _taniMstDic[Code];
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 省略した@単位ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getTaniCd(string key)
        {
            // Direct lookup in the unit master. An unknown unit name gives "".
            string Code;
            if (_taniMstDic.ContainsKey(key))
            {
                Code = _taniMstDic[key];
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 省略した科目ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getKamokuName(string key)
        {
            // Used by getTateguKamokuCd to turn a 科目 name into its 分類2 value. An unknown name
            // gives "".
            string Code;
            if (_kamokuMstDic.ContainsKey(key))
            {
                Code = _kamokuMstDic[key];
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 省略した集計ｺｰﾄﾞ変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getShukeiName(string key)
        {
            string Code;
            if (_shukeiMstDic.ContainsKey(key))
            {
                // Returns only the part that MidB(2, 2) takes from the stored 分類3 value, not the
                // whole value.
                Code = _shukeiMstDic[key].MidB(2, 2);
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        /// <summary>
        /// 省略した階情報変換処理
        /// </summary>
        /// <param name="key">変換するﾃﾞｰﾀ文字列</param>
        /// <param name="Code">返却する文字列</param>
        private string getBrimenixName(string key)
        {
            // The key is one of the sequence-number strings built in createBrimenixDic, such as
            // "3". It returns a label like "B1", or "" for a number out of range.
            string Code;
            if (_brimenixDic.ContainsKey(key))
            {
                Code = _brimenixDic[key];
            }
            else
            {
                Code = "";
            }
            return Code;
        }

        #endregion

        /// <summary>
        /// Holds one wall segment: its IFC identifier, a floor, a center flag, an integer kind, and
        /// start and end points.
        /// </summary>
        private struct kabeHen
        {
            public string ifcIdentifier;
            public string brimenix;
            public bool centerFlg;
            public int tynKbn;
            public point start;
            public point end;
        }

        /// <summary>
        /// An integer 3D coordinate used for the ends of a kabeHen.
        /// </summary>
        private struct point
        {
            public int x;
            public int y;
            public int z;
        }
    }
}
