/*
 * Builds rows for the O_建具開口BIM table by joining the 建具開口 connection list with the 建具開口 list held
 * in _sectionList, then inserts them through a DataBaseAccess opened on _bukkenName's connection
 * string. Each row gets a branch number that restarts per ConnInfoNo, size columns from either the
 * four lengths or the area, a 位置 looked up in lKabeKaiko, and a rounded 分割面積. Errors are logged
 * rather than thrown. createHenkigo separately fills _henKigoDic with 200 number-to-two-letter
 * mappings.
 */
using MELVALIA.Base;
using MELVALIA.DataBase;
using MELVALIA.Properties;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MELVALIA
{
    public partial class OutputIfcDataInFN : OutputBase
    {
        #region Privateメソッド

        #region CreateTateguBimData 建具開口BIMテーブルの作成
        /// <summary>
        /// 建具開口BIMテーブルの作成
        /// </summary>
        private void createTateguBimData()
        {
            // Branch counter for 枝番; it restarts at 1 for each new ConnInfoNo.
            int concEda = 0;
            try
            {
                // With an empty lTateguKaiko the method opens no connection and writes nothing.
                if (_sectionList.lTateguKaiko.Count > 0)
                {
                    using(var DBUtil = new DataBaseAccess(createConnectionString(_bukkenName)))
                    using (DataTable dt = DBUtil.getDataTableAll("O_建具開口BIM"))
                    {
                        concEda = 0;
                        // Kbn "1" passes only with SubNo "1", while "7", "9", "10", "11" and "12"
                        // pass for any SubNo. The area check compares strings, so only the exact
                        // text "0" is dropped here. Sorting by ConnInfoNo keeps each group's rows
                        // contiguous, which the counter reset below relies on.
                        var joinList = from tcon in _sectionList.lTateguKaikoConnInfo
                                       join t in _sectionList.lTateguKaiko
                                       on tcon.tateguKaikoInfoNo equals t.tateguKaikoNo
                                       where (t.tateguKaikoKbn == "1" && t.tateguKaikoSubNo == "1" ||
                                            t.tateguKaikoKbn == "9" || t.tateguKaikoKbn == "7" ||
                                            t.tateguKaikoKbn == "10" || t.tateguKaikoKbn == "11" ||
                                            t.tateguKaikoKbn == "12") &&
                                            tcon.connKbn == "1" &&
                                            tcon.bunkatsuKaikoMenseki != "0"
                                       orderby tcon.ConnInfoNo, tcon.tateguKaikoConnSEQ
                                       select new { tcon, t };
                        string conInfoNo = "";
                        foreach (var pair in joinList)
                        {
                            // Example: ConnInfoNo values "5", "5", "6" produce 枝番 1, 2, 1.
                            if (conInfoNo != pair.tcon.ConnInfoNo)
                            {
                                concEda = 0;
                            }
                            conInfoNo = pair.tcon.ConnInfoNo;
                            DataRow newRow = dt.NewRow();

                            newRow["ショットコード"] = NumericUtility.ParseInt(pair.tcon.ConnInfoNo);
                            newRow["枝番"] = ++concEda;
                            // Kbn "12" is stored as 区分 9; every other kbn is stored as its own
                            // number.
                            if (pair.t.tateguKaikoKbn.Equals("12")) newRow["区分"] = NumericUtility.ParseInt("9");
                            else newRow["区分"] = NumericUtility.ParseInt(pair.t.tateguKaikoKbn);
                            newRow["記号"] = StringUtility.ConvertKigo(pair.t.kigo, "");   // サブ記号無視
                            newRow["形状"] = 1;
                            decimal w = 0;
                            decimal h = 0;
                            decimal width = 0;
                            decimal height = 0;

                            // Keijo "1" takes all four sizes from the lengths, each rounded to a
                            // whole number away from zero (12.5 becomes 13).
                            if (pair.t.keijo.Equals("1"))
                            {
                                w = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthW, 999999, 0);
                                w = Math.Round(w, MidpointRounding.AwayFromZero);
                                newRow["W寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(w.ToString(), 999999, 6));

                                h = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthH, 999999, 0);
                                h = Math.Round(h, MidpointRounding.AwayFromZero);
                                newRow["H寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(h.ToString(), 999999, 6));

                                width = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthA, 999999, 0);
                                width = Math.Round(width, MidpointRounding.AwayFromZero);
                                newRow["A寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(width.ToString(), 999999, 6));

                                height = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthB, 999999, 0);
                                height = Math.Round(height, MidpointRounding.AwayFromZero);
                                newRow["B寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(height.ToString(), 999999, 6));
                            }
                            else
                            {
                                // Other shapes encode the area as W with H fixed at 1000, so W×H
                                // is the area times one million. Example: area 1.2345 gives W 1235
                                // and H 1000.
                                w = NumericUtility.TryPaserDecimalRetDecimal(pair.t.tateguKaikoMenseki, 999999, 0);
                                w = w * 1000;
                                w = Math.Round(w, MidpointRounding.AwayFromZero);
                                newRow["W寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(w.ToString(), 999999, 6));

                                h = 1000;
                                h = Math.Round(h, MidpointRounding.AwayFromZero);
                                newRow["H寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(h.ToString(), 999999, 6));

                                width = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthA, 999999, 0);
                                width = Math.Round(width, MidpointRounding.AwayFromZero);
                                newRow["A寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(width.ToString(), 999999, 6));

                                height = NumericUtility.TryPaserDecimalRetDecimal(pair.t.lengthB, 999999, 0);
                                height = Math.Round(height, MidpointRounding.AwayFromZero);
                                newRow["B寸法"] = NumericUtility.ParseInt(StringUtility.TryPaserIntRetString(height.ToString(), 999999, 6));
                            }

                            // 位置の取得
                            if (pair.t.tateguKaikoKbn == "1" ||
                                pair.t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(pair.t.kigo, "") != String.Empty ||
                                pair.t.tateguKaikoKbn == "9")
                            {
                                // When several lKabeKaiko entries match, the last one's kaikoIchi
                                // is the one kept.
                                var drs = from kk in _sectionList.lKabeKaiko
                                          where kk.tateguKaikoNo == pair.t.tateguKaikoNo
                                          select new { kk };
                                foreach (var dr in drs)
                                {
                                    newRow["位置"] = dr.kk.kaikoIchi;
                                }

                                // 位置が設定されていなかったとき
                                if (newRow["位置"] == null || newRow["位置"] == DBNull.Value)
                                {
                                    if (pair.t.tateguKaikoKbn == "12")
                                    {
                                        newRow["位置"] = 8;
                                    }
                                    else
                                    {
                                        newRow["位置"] = 0;
                                    }
                                }
                            }
                            else
                            {
                                // This branch also covers kbn "12" rows whose converted kigo is
                                // empty.
                                newRow["位置"] = 0;

                            }

                            // 分割面積
                            decimal mens = NumericUtility.ParseDecimal(pair.tcon.bunkatsuKaikoMenseki);
                            // The area is rounded to two places away from zero (0.005 becomes
                            // 0.01). A zero or negative result, such as text "0.00" that passed
                            // the string filter, is stored as DBNull.
                            mens = Math.Round(mens, 2, MidpointRounding.AwayFromZero);
                            if (mens > 0) newRow["分割面積"] = mens;
                            else newRow["分割面積"] = DBNull.Value;

                            dt.Rows.Add(newRow);
                        }
                        // All rows built in the loop are inserted in one call after the loop
                        // finishes. An exception inside the loop skips this call entirely.
                        DBUtil.insertDataTable("O_建具開口BIM", dt);
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure is only logged with level "E" and not rethrown, so callers carry on
                // without the table being written.
                var message = String.Format(Resources.EA002_012, ex.Message);
                LogUtility.AddMsgList("E", message);
            }
        }
        #endregion

        #region createHenkigo 変換記号の作成
        /// <summary>
        /// Replaces _henKigoDic with keys "1" to "200" mapped in order to two-letter lowercase
        /// strings.
        /// </summary>
        private void createHenkigo()
        {
            _henKigoDic = new Dictionary<string, string>();
            string[] moji = {"a","b","c","d","e","f","g","h","i","j","k","l","m","n","o","p","q","r","s","t","u","v","w","x","y","z" };
            int i = 0;
            foreach(string s1 in moji)
            {
                foreach(string s2 in moji)
                {
                    i++;
                    // Letters advance second letter first: 1 maps to "aa", 26 to "az", 27 to "ba",
                    // and 200 to "hr".
                    _henKigoDic.Add(i.ToString(), s1+s2);
                    // The inner break alone would only end the current first letter. The matching
                    // outer break stops the whole fill at exactly 200 entries.
                    if (i >= 200) break;
                }
                if(i >= 200) break;
            }
        }
        #endregion

        #endregion
    }
}
