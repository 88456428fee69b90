/*
 * Builds the sleeve list table from opening entries and provides helpers that turn
 * master-dictionary keys into names or codes. createSleeveListData keeps only openings of kind "8"
 * and sorts them by converted symbol and then width. It writes one row for each change in the
 * symbol/width pair and inserts the whole table in a single call. The lookup helpers read
 * dictionary fields of the class and return padded or zero defaults for unknown keys.
 * IsEmptyOrZero and getK2 are small value checks used when filling output fields.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;
using System;
using System.Data;
using System.Linq;

namespace MELVALIA
{
   /// <summary>
   ///IFCデータ再読込時の出力(RC)
   /// </summary>
   public partial class OutputIfcDataInRC : OutputBase
    {
        #region スリーブ関連
        /// <summary>
        //スリーブデータ作成
        /// </summary>
        private void createSleeveListData()
        {
            try
            {
                 // With no openings the database is never opened. If there are openings but none
                 // of kind "8", the table is still fetched and inserted with no added rows.
                 if(_sectionList.lTateguKaiko.Count > 0)
                 {
                    using (var da = new DataBase.DataBaseAccess(createConnectionString(_bukkenName))) {
                        // The fetched table supplies the column layout that NewRow uses below.
                        using (var dtSleeveList = da.getDataTableAll("スリーブリスト"))
                        {
                            // Sorting puts entries with the same symbol and width next to each
                            // other. This matters because the duplicate check below compares each
                            // entry only with the one before it.
                            var tatesgkaibetsuSLst = _sectionList.lTateguKaiko
                                                    .Where(s => s.tateguKaikoKbn == "8")
                                                    .OrderBy(s => StringUtility.ConvertKigoOutLog(s.kigo, "", false, s.ifcIdentifier))
                                                    .ThenBy(s => s.lengthW);

                            int n = 0;
                            // These hold the last written symbol/width pair. Their starting text
                            // makes the first entry count as new unless its converted values
                            // happen to equal that text.
                            var beforeKigo = "初期値";
                            var beforeMenseki = "初期値";
                            foreach (var sleeveList in tatesgkaibetsuSLst)
                            {
                                var sleeveKigo = GALBELOR.Utility.StringUtility.ConvertKigo(sleeveList.kigo,"");
                                // This is the same conversion that fills 直径, so the duplicate
                                // check and the stored diameter always agree.
                                var sleeveMenseki = GALBELOR.Utility.StringUtility.TryPaserIntRetString(sleeveList.lengthW, 9999, 4);

                                // Example: entries (A,300), (A,300), (A,400) give two rows with
                                // keys 1 and 2; the second (A,300) is skipped.
                                if (!sleeveKigo.Equals(beforeKigo) || !sleeveMenseki.Equals(beforeMenseki))
                                {
                                    beforeKigo = sleeveKigo;
                                    beforeMenseki = sleeveMenseki;
                                    var drSleeveList = dtSleeveList.NewRow();

                                    // The pre-increment numbers the written rows 1, 2, 3 and so
                                    // on, counting only rows that pass the check above.
                                    drSleeveList["キー"] = ++n;
                                    drSleeveList["ＳＥＱ"] = "";
                                    drSleeveList["区分Ｇ５"] = "G5";
                                    // The symbol is left-aligned and padded with spaces to at
                                    // least eight characters; longer symbols are kept at full
                                    // length.
                                    drSleeveList["記号"] = string.Format("{0,-8}", GALBELOR.Utility.StringUtility.ConvertKigoOutLog(sleeveList.kigo, "", true, sleeveList.ifcIdentifier));
                                    drSleeveList["形状コード"] = "";
                                    drSleeveList["直径"] = GALBELOR.Utility.StringUtility.TryPaserIntRetString(sleeveList.lengthW, 9999, 4);
                                    drSleeveList["斜筋材種"] = "";
                                    drSleeveList["斜筋径"] = "";
                                    drSleeveList["斜筋本数"] = "";
                                    drSleeveList["縦筋材種"] = "";
                                    drSleeveList["縦筋径"] = "";
                                    drSleeveList["縦筋本数"] = "";
                                    drSleeveList["横筋材種"] = "";
                                    drSleeveList["横筋径"] = "";
                                    drSleeveList["横筋本数"] = "";
                                    drSleeveList["上縦筋材種"] = "";
                                    drSleeveList["上縦筋径"] = "";
                                    drSleeveList["上縦筋長さ"] = "";
                                    drSleeveList["上縦筋本数"] = "";
                                    drSleeveList["上縦筋ピッチ"] = "";
                                    drSleeveList["下縦筋材種"] = "";
                                    drSleeveList["下縦筋径"] = "";
                                    drSleeveList["下縦筋長さ"] = "";
                                    drSleeveList["下縦筋本数"] = "";
                                    drSleeveList["下縦筋ピッチ"] = "";
                                    drSleeveList["他筋１材種"] = "";
                                    drSleeveList["他筋１径"] = "";
                                    drSleeveList["他筋１長さ"] = "";
                                    drSleeveList["他筋１本数"] = "";
                                    drSleeveList["他筋２材種"] = "";
                                    drSleeveList["他筋２径"] = "";
                                    drSleeveList["他筋２長さ"] = "";
                                    drSleeveList["他筋２本数"] = "";
                                    drSleeveList["他筋３材種"] = "";
                                    drSleeveList["他筋３径"] = "";
                                    drSleeveList["他筋３長さ"] = "";
                                    drSleeveList["他筋３本数"] = "";
                                    drSleeveList["他筋４材種"] = "";
                                    drSleeveList["他筋４径"] = "";
                                    drSleeveList["他筋４長さ"] = "";
                                    drSleeveList["他筋４本数"] = "";
                                    drSleeveList["斜筋定着長さ"] = "";
                                    drSleeveList["横筋定着長さ"] = "";
                                    drSleeveList["継手長さ"] = "";
                                    // Row colour is the number 0, while the other unused columns
                                    // are set to empty strings.
                                    drSleeveList["行色属性"] = 0;
                                    drSleeveList["集計外構"] = "";

                                    dtSleeveList.Rows.Add(drSleeveList);
                                }
                            }

                            // The insert runs once, after every row is built. If the loop throws,
                            // nothing from this call is inserted.
                            da.insertDataTable("スリーブリスト", dtSleeveList);
                        }
                    }
                 }
            }
            catch (Exception ex)
            {
                // The exception is logged instead of rethrown, so the caller carries on without
                // the sleeve rows.
                var strMsg = string.Format(Properties.Resources.EA002_015, ex.Message);
                LogUtility.AddMsgList("E", strMsg);
            }
        }
        #endregion

        #region 名称、コード取得系

        /// <summary>
        /// Returns the key itself when the dictionary knows it; otherwise it returns ten spaces,
        /// because "{0,10}" pads an empty string.
        /// </summary>
        private string getYotoName(string key)
        {
            var rtnVal = "";
            if (_yotoMstDic.ContainsKey(key))
            {
                rtnVal = key;
            }
            else
            {
                rtnVal = string.Format("{0,10}", "");
            }
            return rtnVal;
        }

        /// <summary>
        /// A known key whose stored value is not an integer makes Int32.Parse throw. An unknown key
        /// gives 0.
        /// </summary>
        private int getYotoCode(string key)
        {
            var rtnVal = 0;
            if (_yotoMstDic.ContainsKey(key))
            {
                rtnVal = Int32.Parse(_yotoMstDic[key]);
            }
            else
            {
                rtnVal = 0;
            }
            return rtnVal;
        }

        /// <summary>
        /// Works the same way as getYotoName, but checks the _kozoMstDic dictionary.
        /// </summary>
        private string getKozoName(string key)
        {
            var rtnVal = "";
            if (_kozoMstDic.ContainsKey(key))
            {
                rtnVal = key;
            }
            else
            {
                rtnVal = string.Format("{0,10}", "");
            }
            return rtnVal;
        }

        /// <summary>
        /// Works the same way as getYotoCode, but reads _kozoMstDic, so a non-integer stored value
        /// also throws here.
        /// </summary>
        private int getKozoCode(string key)
        {
            var rtnVal = 0;
            if (_kozoMstDic.ContainsKey(key))
            {
                rtnVal = Int32.Parse(_kozoMstDic[key]);
            }
            else
            {
                rtnVal = 0;
            }
            return rtnVal;
        }

        /// <summary>
        /// コンクリート強度のCode変換
        /// </summary>
        private string getConcreteKyodoCode(string key)
        {
            // An unknown strength key gives a single space rather than an empty string.
            var rtnVal = "";
            if (_concreteKyodoDic.ContainsKey(key))
            {
                rtnVal = _concreteKyodoDic[key];
            }
            else
            {
                rtnVal = " ";
            }
            return rtnVal;
        }

        /// <summary>
        /// 形状部材・片側片持／小梁の區分のCode変換
        /// </summary>
        private string getKatawakuShubetsuCode(string key)
        {
            // Same lookup pattern: the mapped value, or a single space when the key is absent.
            var rtnVal = "";
            if (_katawakuShubetsuDic.ContainsKey(key))
            {
                rtnVal = _katawakuShubetsuDic[key];
            }
            else
            {
                rtnVal = " ";
            }
            return rtnVal;
        }

        /// <summary>
        /// Same lookup pattern: the mapped value, or a single space when the key is absent.
        /// </summary>
        private string getTekkinZaishuCode(string key)
        {
            var rtnVal = "";
            if (_tekkinZaishuDic.ContainsKey(key))
            {
                rtnVal = _tekkinZaishuDic[key];
            }
            else
            {
                rtnVal = " ";
            }

            return rtnVal;
        }

        /// <summary>
        /// A blank or null kei gives a single space even when the key is known. If kei is a
        /// non-null object that is not a string, the cast throws.
        /// </summary>
        private string getAndChkTekkinZaishuCode(string key, object kei)
        {
            var rtnVal = "";
            //材料コード未記入時、Ａ、Ｄ、Ｓの記号がはいるために
            if (!string.IsNullOrWhiteSpace((string)kei))
            {
                rtnVal = getTekkinZaishuCode(key);
            }
            else
            {
                rtnVal = " ";
            }
            return rtnVal;
        }

        #endregion

        #region 値操作関連

        /// <summary>
        /// Returns true for null, empty, whitespace, or text that trims to "0", such as " 0 ". Text
        /// like "00" or "0.0" returns false. A non-string object throws on the cast.
        /// </summary>
        public bool IsEmptyOrZero(object val)
        {
           var rtnVal = false;
            if (!string.IsNullOrWhiteSpace((string)val))
            {
                   if(((string)val).Trim() == "0")
                   {
                      rtnVal = true;
                   }
            }
            else
            {
                rtnVal = true;
            }
            return rtnVal;
        }

        private string getK2(string val)

        {

            var rtnVal = string.Empty;

            // getK2 first asks ConvertKeiPitch for part 2. It falls back to part 1 only when part
            // 2 is blank and the input itself is not blank; a blank input returns part 2
            // unchanged.
            string k2 = StringUtility.ConvertKeiPitch(val, 2);

            if (string.IsNullOrWhiteSpace(k2) && !string.IsNullOrWhiteSpace(val))

            {

                rtnVal = StringUtility.ConvertKeiPitch(val, 1);

            }

            else

            {

                rtnVal = k2;

            }

            return rtnVal;

        }

        #endregion
    }
}
