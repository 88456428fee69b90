/*
 * Builds the lookup tables this class uses during output and resolves names to master codes
 * through them. It makes floor labels from the section list, reads key/value tables from
 * SELVODOR.ini, makes two-letter change symbols and sets option flags. Most lookups take the first
 * match in an ascending sort of a master list. The create and set methods fill shared fields that
 * the get methods then read, so they must run first: a lookup on a dictionary never created throws
 * a NullReferenceException. byteCut splits a key by encoded byte length for the learning-master
 * match, and setShiageListCdDic numbers distinct codes in order of first sight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using K_FN_CLIENT.Properties;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Bim
{
    public partial class F020_OutputIFCDataInFNSS
    {
        #region 改　階種別0:平屋　1:地上　2:塔屋　3:地下　4:ルーフ
        /// <summary>
        /// 開情報作成
        /// </summary>
        private void createBrimenixDic()
        {
            // Keys are running numbers "1", "2", … in the order roof, ground, tower, underground.
            // Each group is sorted by the numeric display code. For example, 1 roof, 3 ground, 2
            // tower and 1 underground entry give "1":"F ", "2":"B3", "3":"B2", "4":"B1", "5":" 1",
            // "6":" 2", "7":"P1".
            _brimenixDic = new Dictionary<string, string>();
            //sort用
            int sortKey = 0;

            //#####brimenixKbn:4 ルーフ
            var roofBrimenixList =
                _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt())
                        .Where(s => s.brimenixKbn == "4");
            // However many roof entries exist, the roof group adds a single "F" label,
            // left-aligned and padded to two characters.
            int countRoof = roofBrimenixList.Count();
            //sort　ルーフは先頭
            if (0 < countRoof)
            {
                sortKey += 1;
                _brimenixDic.Add(sortKey.ToString(), string.Format("{0,-2}", "F"));
            }

            //#####brimenixKbn:1 地上
            var groundBrimenixList =
                _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt())
                        .Where(s => s.brimenixKbn == "1");
            int countGround = groundBrimenixList.Count();
            // Ground labels count down from the group size, so the first ground entry in sort
            // order gets the highest B number.
            int brimenixCount = countGround;
            if (0 < countGround)
            {
                //ループ
                foreach (BrimenixKosei s in groundBrimenixList)
                {
                    sortKey += 1;
                    _brimenixDic.Add(sortKey.ToString(), "B" + brimenixCount.ToString());
                    brimenixCount -= 1;
                }
            }

            //#####brimenixKbn:2 塔屋
            var towerBrimenixList =
                _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt())
                        .Where(s => s.brimenixKbn == "2");
            int countTower = towerBrimenixList.Count();
            if (0 < countTower)
            {
                int turnCnt = 0;
                foreach (BrimenixKosei s in towerBrimenixList)
                {
                    sortKey += 1;
                    turnCnt += 1;
                    // "{0,2}" right-aligns in at least two characters: 1 becomes " 1", and 10
                    // stays "10".
                    _brimenixDic.Add(sortKey.ToString(), string.Format("{0,2}", turnCnt));
                }
            }

            //#####brimenixKbn:3 地下
            var undergroundBrimenixList =
                _sectionList.lBrimenixKosei.OrderBy(s => s.brimenixHyojiCd.ParseInt())
                        .Where(s => s.brimenixKbn == "3");
            int countUnderground = undergroundBrimenixList.Count();
            if (0 < countUnderground)
            {
                int turnCntPLUS = 0;
                //ループ
                foreach (BrimenixKosei s in undergroundBrimenixList)
                {
                    sortKey += 1;
                    turnCntPLUS += 1;
                    // Underground labels count up from P1 in sort order.
                    _brimenixDic.Add(sortKey.ToString(), "P" + turnCntPLUS.ToString());
                }
            }
        }
        #endregion

        #region 縦軸集計ディクショナリ
        /// <summary>
        /// 縦軸集計ディクショナリ
        /// </summary>
        private void createTateguKamokuDic()
        {
            // Reads every key of the KAMOKU section and stores its value, or "default" when the
            // value can't be read. getTateguKamokuCd depends on this table.
            _tateguKamokuDic = new Dictionary<string, string>();

            //ini取得
            string[] keyNameArray = IniUtility.getKeyList("KAMOKU", _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");

            //Enumberにしたいので、ループで格納
            foreach (var key in keyNameArray)
            {
                // Dictionary.Add throws on a repeated key, so only the first occurrence of a key
                // is kept.
                if (!_tateguKamokuDic.ContainsKey(key))
                {
                    StringBuilder sb = new StringBuilder(1024);
                    // The buffer capacity is passed as the size limit for the value read.
                    IniUtility.GetPrivateProfileString("KAMOKU", key, "default", sb, (uint)sb.Capacity, _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");
                    _tateguKamokuDic.Add(key, sb.ToString());
                }
            }
        }

        /// <summary>
        /// 縦軸集計ディクショナリ
        /// </summary>
        private void createTateguShukeiDic()
        {
            // Same pattern as the KAMOKU table, here for the SHUKEI section that getTateguShukeiCd
            // reads.
            _tateguShukeiDic = new Dictionary<string, string>();

            //ini取得
            string[] keyNameArray = IniUtility.getKeyList("SHUKEI", _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");

            //Enumberにしたいので、ループで格納
            foreach (var key in keyNameArray)
            {
                if (!_tateguShukeiDic.ContainsKey(key))
                {
                    StringBuilder sb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("SHUKEI", key, "default", sb, (uint)sb.Capacity, _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");
                    _tateguShukeiDic.Add(key, sb.ToString());
                }
            }
        }

        /// <summary>
        /// 縦軸単位ディクショナリ
        /// </summary>
        private void createTateguTaniDic()
        {
            // Same pattern for the TATEGUTANI section, which getTateguTani reads.
            _tateguTaniDic = new Dictionary<string, string>();

            //ini取得
            string[] keyNameArray = IniUtility.getKeyList("TATEGUTANI", _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");

            //Enumberにしたいので、ループで格納
            foreach (var key in keyNameArray)
            {
                if (!_tateguTaniDic.ContainsKey(key))
                {
                    StringBuilder sb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("TATEGUTANI", key, "default", sb, (uint)sb.Capacity, _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");
                    _tateguTaniDic.Add(key, sb.ToString());
                }
            }
        }
        #endregion

        #region 部位単位ディクショナリ
        /// <summary>
        /// 部位単位ディクショナリ
        /// </summary>
        private void createBuiTaniDic()
        {
            // Same pattern for the BUITANI section. getBuiTani reads it with the number keys "1"
            // to "8".
            _buiTaniDic = new Dictionary<string, string>();

            //ini取得
            string[] keyNameArray = IniUtility.getKeyList("BUITANI", _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");

            //Enumberにしたいので、ループで格納
            foreach (var key in keyNameArray)
            {
                if (!_buiTaniDic.ContainsKey(key))
                {
                    StringBuilder sb = new StringBuilder(1024);
                    IniUtility.GetPrivateProfileString("BUITANI", key, "default", sb, (uint)sb.Capacity, _iniFileFolderPath + System.IO.Path.DirectorySeparatorChar + "SELVODOR.ini");
                    _buiTaniDic.Add(key, sb.ToString());
                }
            }
        }
        #endregion

        #region 変更記号ディクショナリ
        /// <summary>
        /// Maps "1" to "200" onto two-letter codes in alphabetical order: 1→"aa", 26→"az", 27→"ba",
        /// and 200→"hr", since 7 full rows of 26 reach 182 and 18 more land on the letter r.
        /// </summary>
        private void createHenkigo()
        {
            string[] henKigoArr = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
            _henKigoDic = new Dictionary<string, string>();
            int count = 0;
            
            foreach (var hen1 in henKigoArr)
            {
                foreach (var hen2 in henKigoArr)
                {
                    count++;
                    _henKigoDic.Add(count.ToString(), hen1 + hen2);
                    // This break leaves only the inner loop; the outer check below is what stops
                    // the whole fill at 200 entries.
                    if (count >= 200)
                    {
                        break;
                    }
                }
                if (count >= 200)
                {
                    break;
                }
            }
        }
        #endregion

        #region オプション設定
        private void setCalcOption()
        {
            // The flag is true only when the first option with kbn 21 and cd 3 has value "1". If
            // no such option exists, FirstOrDefault gives null and the flag is false.
            if (calcOption.Where(item => item.OPT_KBN == 21 && item.OPT_CD == 3).Select(item => item.OPT_VALUE_1).FirstOrDefault() == "1")
            {
                _tateguKaibetsuShukei = true;
            }
            else
            {
                _tateguKaibetsuShukei = false;
            }

            if (calcOption.Where(item => item.OPT_KBN == 26 && item.OPT_CD == 3).Select(item => item.OPT_VALUE_1).FirstOrDefault() == "1")
            {
                // Option kbn 26 / cd 3 equal to "1" selects the 64 limit; any other value or no
                // option selects the 32 limit.
                _shiageMaxByte = INPUT_HAN_SAIDAI_KAZU_64;
            }
            else
            {
                _shiageMaxByte = INPUT_HAN_SAIDAI_KAZU_32;
            }
            // If the chosen constant is zero, the 64 limit is used instead.
            if (_shiageMaxByte.Equals(0))
            {
                _shiageMaxByte = INPUT_HAN_SAIDAI_KAZU_64;
            }
        }

        /// <summary>
        /// Each option row overwrites all three flags, so with several rows the last one wins. With
        /// no rows the flags keep their previous values.
        /// </summary>
        private void setInputOption()
        {
            var inputOption = _sectionList.lInputOption.Select(s => s);

            foreach(var input in inputOption)
            {
                // The sense is inverted here: "1" turns _heyaLandania off. The option strings must
                // not be null, because Equals is called on them.
                if (input.optfnData.Equals("1"))
                {
                    _heyaLandania = false;
                }
                else
                {
                    _heyaLandania = true;
                }
                if(input.optfnTateguMawari.Equals("1"))
                {
                    _tateguMawari = true;
                }
                else
                {
                    _tateguMawari = false;
                }

                //雑入力設定
                if (input.optfnZatsuTorikomi.Equals("1"))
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

        #region マスタ値取得
        /// <summary>
        /// Returns the lowest YOTO_NO whose name equals key, or null when none matches.
        /// </summary>
        private int? getYotoCode(string key)
        {
            int? _yotoCode = null;
            var yotoCode =
                yotoInf.OrderBy(item => item.YOTO_NO)
                        .Where(item => item.YOTO_NM == key)
                        .Select(item => item.YOTO_NO);
            foreach (var t in yotoCode)
            {
                _yotoCode = t;
                break;
            }
            return _yotoCode;
        }

        /// <summary>
        /// Returns the lowest KOZO_NO whose name equals key, or null when none matches.
        /// </summary>
        private int? getKozoCode(string key)
        {
            int? _kozoCode = null;
            var kozoCode =
                kozoInf.OrderBy(item => item.KOZO_NO)
                        .Where(item => item.KOZO_NM == key)
                        .Select(item => item.KOZO_NO);
            foreach (var t in kozoCode)
            {
                _kozoCode = t;
                break;
            }
            return _kozoCode;
        }


        /// <summary>
        /// Accepts only whole numbers from 1 to 999: "12"→12, while "0", "1000", "" and "abc" all
        /// give 999. The result is never null.
        /// </summary>
        private int? getZairyoKamokuCd(string p)
        {
            if (int.TryParse(p, out int kind) && 0 < kind && kind < 1000)
            {
                return kind;
            }
            return 999;
        }

        /// <summary>
        /// Splits key into two byte-limited parts with byteCut and returns the lowest KAMOKU_CD_KBN
        /// of a matching row. A null code or no match both give 999, so the result is never null.
        /// </summary>
        private int? getGakushuMstKamokuCode(string key)
        {
            int? _kamokuCode = null;

            string[] halfKeySplit = byteCut(key);

            var kamokuCode =
                gakushuInf.OrderBy(item => item.KAMOKU_CD_KBN)
                        .Where(item => equalJodanGedan(item, halfKeySplit))
                        .Select(item => item.KAMOKU_CD_KBN);
            foreach (var t in kamokuCode)
            {
                _kamokuCode = t ?? 999;
                break;
            }

            return _kamokuCode ?? 999;
        }

        private int? getBuiCode(string key)
        {
            int? _buiCode = null;

            // A curtain-wall name is looked up as a wall, so it gets the wall's BUI_CD_KBN.
            // Returns the lowest matching code, or null.
            if (key.Equals("カーテンウォール"))
            {
                key = "壁";
            }

            var buiCode =
                buiNmInf.OrderBy(item => item.BUI_CD_KBN)
                        .Where(item => item.BUI_NM == key)
                        .Select(item => item.BUI_CD_KBN);
            foreach (var t in buiCode)
            {
                _buiCode = t;
                break;
            }

            return _buiCode;
        }

        /// <summary>
        /// Dicから縦軸科目名称を取得
        /// </summary>
        /// <param name="tateguKaikoZaisituKbn"></param>
        /// <param name="tateguKigo"></param>
        /// <returns></returns>
        private int? getTateguKamokuCd(string tateguKaikoZaisituKbn, string tateguKigo)
        {
            // Tries the whole kbn as a key first. Otherwise it tries prefixes of tateguKigo cut by
            // LeftB(3), then LeftB(2), then LeftB(1), so the longest listed prefix wins. A found
            // name is turned into a code by getKamokuName, which can give null if the name is not
            // in the master. When no key matches at all, the result is 0.
            int? tateguKamokuCd = null;
            string name = "";

            if (_tateguKamokuDic.ContainsKey(tateguKaikoZaisituKbn))
            {
                name = _tateguKamokuDic[tateguKaikoZaisituKbn];
                tateguKamokuCd = getKamokuName(name);
            }
            else
            {
                string key = tateguKigo.LeftB(3);
                string key2 = tateguKigo.LeftB(2);
                string key3 = tateguKigo.LeftB(1);

                if (_tateguKamokuDic.ContainsKey(key))
                {
                    name = _tateguKamokuDic[key];
                    tateguKamokuCd = getKamokuName(name);
                }

                else if (_tateguKamokuDic.ContainsKey(key2))
                {
                    name = _tateguKamokuDic[key2];

                    tateguKamokuCd = getKamokuName(name);
                }

                else if (_tateguKamokuDic.ContainsKey(key3))
                {
                    name = _tateguKamokuDic[key3];
                    tateguKamokuCd = getKamokuName(name);
                }
                else
                {
                    tateguKamokuCd = 0;
                }
            }
            return tateguKamokuCd;
        }

        /// <summary>
        /// Dicから縦軸集計名称を取得
        /// </summary>
        /// <param name="tateguKaikoZaisituKbn"></param>
        /// <param name="tateguKigo"></param>
        /// <returns></returns>
        private int? getTateguShukeiCd(string tateguKaikoZaisituKbn, string tateguKigo)
        {
            // Uses the same key order as getTateguKamokuCd, but when no key matches the result
            // stays null rather than 0.
            int? tateguShukeiCd = null;
            string name = "";

            if (_tateguShukeiDic.ContainsKey(tateguKaikoZaisituKbn))
            {
                name = _tateguShukeiDic[tateguKaikoZaisituKbn];
                tateguShukeiCd = getShukeiName(name);
            }
            else
            {
                string key = tateguKigo.LeftB(3);
                string key2 = tateguKigo.LeftB(2);
                string key3 = tateguKigo.LeftB(1);

                if (_tateguShukeiDic.ContainsKey(key))
                {
                    name = _tateguShukeiDic[key];
                    tateguShukeiCd = getShukeiName(name);
                }

                else if (_tateguShukeiDic.ContainsKey(key2))
                {
                    name = _tateguShukeiDic[key2];

                    tateguShukeiCd = getShukeiName(name);
                }

                else if (_tateguShukeiDic.ContainsKey(key3))
                {
                    name = _tateguShukeiDic[key3];
                    tateguShukeiCd = getShukeiName(name);
                }
            }
            return tateguShukeiCd;
        }

        /// <summary>
        /// Dicから縦軸単位名称を取得(キーはKAI+TENのネーム)
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string getTateguTani(string key)
        {
            // A missing key falls back to looking up the empty name. The result is a unit code, or
            // an empty string, and never null.
            string tani = string.Empty;
            string name;
            if (_tateguTaniDic.ContainsKey(key))
            {
                name = _tateguTaniDic[key];
            }
            else
            {
                name = "";
            }

            tani = getTaniCd(name);
            return tani ?? string.Empty;
        }

        /// <summary>
        /// 縦軸回り科目コードの設定
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        private int? getTateguMawariKamoku(string p1, string p2)
        {
            // A valid code in p1 from 1 to 999 is used as is. When p1 yields 999, p2 as a type
            // number from 2 to 6 picks the matching comOption code. For example, p1 "abc" with p2
            // "3" returns COM_TAT_GARASU_KMK_CD_KBN. Any other or non-numeric p2 keeps 999.
            int? result = getZairyoKamokuCd(p1);
            if (result == 999)
            {
                int iKamokuTypeCD = 0;
                if (Int32.TryParse(p2, out iKamokuTypeCD))
                {
                    switch (iKamokuTypeCD)
                    {
                        case 2:
                            return comOption.COM_TAT_TOSO_KMK_CD_KBN;
                        case 3:
                            return comOption.COM_TAT_GARASU_KMK_CD_KBN;
                        case 4:
                            return comOption.COM_TAT_MORUTARU_KMK_CD_KBN;
                        case 5:
                            return comOption.COM_TAT_CAULKING_KMK_CD_KBN;
                        case 6:
                            return comOption.COM_TAT_KANAMONO_KMK_CD_KBN;
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// Dicから部位単位名称を取得(キーは部位名)
        /// </summary>
        /// <param name="bui"></param>
        /// <returns></returns>
        private string getBuiTani(string bui)
        {
            string tani = string.Empty;
            string name;
            string key;
            // Part names map to the BUITANI keys "1" to "8". Wall, beam-shape, column-shape and
            // partition all share key "2", and an unknown name uses the key "".
            switch (bui)
            {
                case "床":
                    key = (1).ToString();
                    break;
                case "壁":
                case "梁型":
                case "柱型":
                case "間仕切":
                    key = (2).ToString();
                    break;
                case "腰壁":
                    key = (3).ToString();
                    break;
                case "天井":
                    key = (4).ToString();
                    break;
                case "巾木":
                    key = (5).ToString();
                    break;
                case "廻り縁":
                    key = (6).ToString();
                    break;
                case "カーテンウォール":
                    key = (7).ToString();
                    break;
                case "雑":
                    key = (8).ToString();
                    break;
                default:
                    key = "";
                    break;
            }

            if (_buiTaniDic.ContainsKey(key))
            {
                name = _buiTaniDic[key];
            }
            else
            {
                name = "";
            }

            tani = getTaniCd(name);
            return tani ?? string.Empty;
        }
        /// <summary>
        /// 単位コードを取得
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string getTaniCd(string key)
        {
            string taniCode = string.Empty;
            // Returns the first TANI_CD in ascending order whose name equals key. Both a null code
            // and no match give an empty string.
            var tani = taniInf.OrderBy(item => item.TANI_CD)
                                .Where(item => item.TANI_NM == key)
                                .Select(item => item.TANI_CD);
            foreach (var t in tani)
            {
                taniCode = t ?? string.Empty;
                break;
            }
            return taniCode  ?? string.Empty;
        }

        /// <summary>
        /// Returns the lowest KAMOKU_CD_KBN whose KAMOKU_NM equals key, or null.
        /// </summary>
        private int? getKamokuName(string key)
        {
            int? _kamokuCode = null;
            var kamokuCode =
                kamokuNmInf.OrderBy(item => item.KAMOKU_CD_KBN)
                        .Where(item => item.KAMOKU_NM == key)
                        .Select(item => item.KAMOKU_CD_KBN);
            foreach (var t in kamokuCode)
            {
                _kamokuCode = t;
                break;
            }
            return _kamokuCode;
        }

        /// <summary>
        /// Returns the lowest SHUKEI_CD_KBN whose SHUKEI_NM equals key, or null.
        /// </summary>
        private int? getShukeiName(string key)
        {
            int? _shukeiCode = null;
            var shukeiCode =
                shukeiNmInf.OrderBy(item => item.SHUKEI_CD_KBN)
                        .Where(item => item.SHUKEI_NM == key)
                        .Select(item => item.SHUKEI_CD_KBN);
            foreach (var t in shukeiCode)
            {
                _shukeiCode = t;
                break;
            }
            return _shukeiCode;
        }

        /// <summary>
        /// 開情報より、開の名称を返します
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string getBrimenixName(string key)
        {
            string name;

            // Keys are the running numbers made by createBrimenixDic, such as "3"; an unknown key
            // gives an empty string.
            if (_brimenixDic.ContainsKey(key))
            {
                name = _brimenixDic[key];
            }
            else
            {
                name = String.Empty;
            }
            return name;
        }
        #endregion
        #region バイト数で文字列を切る
        /// <summary>
        /// 文字列をバイト数で切る
        /// </summary>
        /// <param name="inputStr">入力文字列</param>
        /// <returns>String型のArray</returns>
        private String[] byteCut(string inputStr)
        {
            //送信結果
            String[] returnByteSplitResult = new String[2];
            //結果初期化
            string firstStr = "";
            // The byte limit here is always INPUT_HAN_SAIDAI_KAZU_32, not _shiageMaxByte. The
            // first part is the first maxByte bytes, decoded in the configured file encoding. If
            // the cut falls inside a multibyte character, the decoded last character differs from
            // the input character at the same position, and it is dropped so it starts the second
            // part instead. The second part is cut to maxByte bytes the same way, and anything
            // after it is discarded. An empty input gives two empty strings.
            string secondStr = "";

            //文字列を分解 カット最大バイト数
            int maxByte = INPUT_HAN_SAIDAI_KAZU_32;

            //Encoding 文字化け対策 文字列を1文字ずつ解析しているクラス
            Encoding enc = Encoding.GetEncoding(Settings.Default.FILE_ENCODING);

            //入力文字列を変換しIntのArrayに格納
            byte[] halfResult = enc.GetBytes(inputStr);

            //入力文字長比較 最大バイトより大きいいの場合 キー文字列を分解
            if (halfResult.Length > maxByte)
            {

                //バイト配列(入力文字列) Index0から最大バイトまで取り出す→文字列変換※retrun対策
                //入力文字列文字数から 前半半部の文字数取得
                firstStr = enc.GetString(halfResult, 0, maxByte);
                //最終文字
                char lastOneFStr = inputStr[firstStr.Length - 1];


                //***途中文字列切るタイミングで再取得***
                //バイト配列→文字列変換時 最終文字バイト情報が前半分に含まれていない場合
                if (firstStr != "" && lastOneFStr != firstStr[firstStr.Length - 1])
                {
                    //前半分から対象文字列を１つ取り除く
                    firstStr = firstStr.Substring(0, firstStr.Length - 1);


                    //入力文字列から後半部文字列を取り出す
                    //入力文字列の文字数から前半部文字数分取り除く
                    //例：「テスト123」＞「テスト1」の場合＞「23」
                    secondStr = inputStr.Substring(firstStr.Length);

                }
                //バイト配列→文字列変換時 最終文字バイト情報が前半分に含まれている場合
                else
                {
                    //入力文字列から後半部文字列を取り出す
                    //入力文字列の文字数から前半部文字数分取り除く
                    //例：「テスト123」＞「テスト1」の場合＞「23」
                    secondStr = inputStr.Substring(firstStr.Length);
                }


                //文字列を変換しIntのArrayに格納
                halfResult = enc.GetBytes(secondStr);
                // The remainder is cut only when it is itself longer than the limit; otherwise it
                // is kept whole.
                if (halfResult.Length > maxByte)
                {
                    //要素０から最大バイトまで取り出す※retrun対策
                    string tempSecondStr = enc.GetString(halfResult, 0, maxByte);
                    //キー情報バイト配列を文字列変換
                    //入力文字列文字数から 前半半部の文字数取得
                    char lastOneTempSStr = secondStr[tempSecondStr.Length - 1];


                    //***途中文字列切るタイミングで再取得***
                    //バイト配列→文字列変換時 最終文字バイト情報が前半分に含まれていない場合
                    if (tempSecondStr != "" && lastOneTempSStr != tempSecondStr[tempSecondStr.Length - 1])
                    {
                        //前半分から対象文字列を１つ取り除く
                        secondStr = secondStr.Substring(0, tempSecondStr.Length - 1);
                    }
                    //バイト配列→文字列変換時 最終文字バイト情報が前半分に含まれている場合
                    else
                    {
                        // When the cut ends on a whole character, the decoded prefix is used as
                        // the second part.
                        secondStr = tempSecondStr;
                    }
                }
            }
            else
            {
                // An input within the limit is returned whole as the first part, with an empty
                // second part.
                firstStr = inputStr;
            }


            //送信結果
            returnByteSplitResult[0] = firstStr;
            // The array always holds exactly two elements, and neither is null.
            returnByteSplitResult[1] = secondStr;

            //終了
            return returnByteSplitResult;
        }
        #endregion
        #region 資材稿別コード取得
        /// <summary>
        /// 資材稿別コード取得
        /// </summary>
        /// <param name="ifcShiageCd">資材稿別コード</param>
        /// <returns>資材稿別の連番</returns>
        private int setShiageListCdDic(string ifcShiageCd)
        {
            
            //初期化
            int cdcnt = 0;

            //判定
            if (_shiageListCdDic.ContainsKey(ifcShiageCd))
            {
                //Dicの値をセット
                cdcnt = _shiageListCdDic[ifcShiageCd];
            }
            else
            {
                //カウントアップ
                _shiageListCdCount++;

                //Dicに追加
                _shiageListCdDic.Add(ifcShiageCd, _shiageListCdCount);

                //Dicの値をセット
                cdcnt = _shiageListCdCount;
            }

            // Each new code gets the next number after _shiageListCdCount, and a repeated code
            // gets back its first number. Starting from 0, the codes "X", "Y", "X" get 1, 2, 1.
            return cdcnt;
        }
        #endregion





    }
}
