/*
 * Turns the room data held in _sectionList into rows of a shot table and a shot-coordinate table
 * in the database built from _bukkenName. createHeyaKeijoData picks the plain tables or the BIM
 * tables from _heyaLandania, and both paths do the same work. First comes one row per room, then
 * one row per joined vertex coordinate numbered below 201, each set ordered by integer-parsed
 * numbers. getmojisize supplies each room's text size from the average of its coordinate lengths.
 * An exception ends the current path and is logged as an error message rather than thrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using System.Data;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Base;

namespace MELVALIA
{
    /// <summary>
    /// IFCデータ入力（FN）クラス
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
    {
        //================================
        //private メソッド
        //================================
        #region 部屋結合データ作成
        private void createHeyaKeijoData()
        {
            // When _heyaLandania is true the O_ショット tables are written, otherwise the O_ショットBIM
            // tables; exactly one of the two runs per call.
            if (_heyaLandania)
            {
                createShotData();
            }
            else
            {
                 createShotBimData();
            }
        }

        #region ショットデータ作成
        /// <summary>
        /// Writes O_ショット first and O_ショット座標 second, both through the one connection opened below.
        /// </summary>
        private void createShotData()
        {
            String logmessage;
            try
            {
                //切断リストが初期値以外の場合
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // The connection is opened only when there is at least one room, so an empty
                    // room list writes nothing and never touches the database.
                    using (DataBaseAccess db = new DataBaseAccess(createConnectionString(_bukkenName)))
                    {

                        // ショットテーブルへデータインサート
                        using (DataTable shotTbl = db.getDataTableAll("O_ショット"))
                        {
                            // ショットコード順にインサートさせる
                            //GetHeyaKeijoDataを使わず、取得したデータをshotTblに入れる
                            var heyas = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));

                            // Rows are added in ascending integer order of heyaInfoNo, so room
                            // "10" follows room "9" rather than room "1".
                            foreach (var heyaInfo in heyas)
                            {

                                DataRow row = shotTbl.NewRow();
                                row["ショットコード"] = NumericUtility.ParseInt(heyaInfo.heyaInfoNo);
                                row["面積"] = NumericUtility.ParseDecimal(heyaInfo.yukaMenseki);
                                // The value produced by ConvertMeter from the parsed shutyo string
                                // is what is stored as 周長.
                                decimal shutyoMilli = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heyaInfo.shutyo));
                                row["周長"] = shutyoMilli;
                                // Text size is derived per room from that room's coordinate
                                // entries; see getmojisize.
                                decimal mozisize = getmojisize(heyaInfo.heyaInfoNo);
                                row["文字サイズ"] = mozisize;
                                // Every row added here starts with 変更フラグ set to 0.
                                row["変更フラグ"] = 0;
                                shotTbl.Rows.Add(row);

                            }

                            // All room rows are passed to insertDataTable in one call after the
                            // loop, so the shot table is written before any coordinate row is
                            // built.
                            db.insertDataTable("O_ショット", shotTbl);

                        }
                        // ショット座標テーブルへデータインサート
                        using (DataTable shotZhyhTbl = db.getDataTableAll("O_ショット座標"))
                        {
                            // 座標は、ショットコード順に部屋定義座標構成番号でソートしてインサートさせる
                            var noConverteds = _sectionList.lHeyaInfo.Join
                                (_sectionList.lHeyaTyotenZahyo, h => h.heyaInfoNo, hz => hz.heyaInfoNo, (h, hz) => 
                                    new {h, hz})
                                .OrderBy(b => NumericUtility.ParseInt(b.h.heyaInfoNo))
                                .ThenBy(b => NumericUtility.ParseInt(b.hz.zahyoKoseNo))
                                .Select(b => new { b.h, b.hz });

                            // The join matches heyaInfoNo as strings, so a room with no coordinate
                            // entries yields nothing here. Ordering is by integer-parsed room
                            // number, then vertex number, e.g. vertices "2", "10", "1" of one room
                            // come out as 1, 2, 10.
                            foreach (var noConverted in noConverteds)
                            {
                                // Vertex numbers of 201 and above are skipped here, although
                                // getmojisize still includes their lengths.
                                if (NumericUtility.ParseInt(noConverted.hz.zahyoKoseNo) < 201)
                                {
                                    DataRow row = shotZhyhTbl.NewRow();
                                    row["ショットコード"] = NumericUtility.ParseInt(noConverted.h.heyaInfoNo);
                                    row["枝番"] = NumericUtility.ParseInt(noConverted.hz.zahyoKoseNo);
                                    // _henKigoDic is indexed by the raw zahyoKoseNo string; a
                                    // missing key throws, which sends control to the catch after
                                    // O_ショット has already been inserted.
                                    row["記号"] = _henKigoDic[noConverted.hz.zahyoKoseNo];
                                    //length mmから mに変換
                                    decimal lengthMilli = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(noConverted.hz.length));
                                    row["長さ"] = lengthMilli;
                                    // The arc flag, centre, radius and angle columns are filled
                                    // whatever the flag value, each parsed from the coordinate
                                    // entry.
                                    row["円弧ﾌﾗｸﾞ"] = NumericUtility.ParseInt(noConverted.hz.enkoFlg);
                                    row["始点X座標"] = NumericUtility.ParseDecimal(noConverted.hz.sitenZahyoX);
                                    row["始点Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.sitenZahyoY);
                                    row["終点X座標"] = NumericUtility.ParseDecimal(noConverted.hz.shutenZahyoX);
                                    row["終点Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.shutenZahyoY);
                                    row["中心X座標"] = NumericUtility.ParseDecimal(noConverted.hz.tyushinX);
                                    row["中心Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.tyushinY);
                                    row["半径"] = NumericUtility.ParseDecimal(noConverted.hz.hankei);
                                    row["始角"] = NumericUtility.ParseDecimal(noConverted.hz.shikaku);
                                    row["終角"] = NumericUtility.ParseDecimal(noConverted.hz.shukaku);
                                    row["変更フラグ"] = 0;
                                    shotZhyhTbl.Rows.Add(row);
                                }

                            }
                            // Coordinate rows are inserted in one call, only after every joined
                            // entry has been mapped.
                            db.insertDataTable("O_ショット座標", shotZhyhTbl);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from the connection, the dictionary lookup or either insert all end
                // here; the message from resource EA002_022 is logged with the exception text and
                // the method returns normally.
                logmessage = String.Format(Properties.Resources.EA002_022, e.Message);
                LogUtility.AddMsgList("E", logmessage);
            }
        }
        #endregion
        #region ショットBIITデータ作成
        /// <summary>
        /// Mirrors createShotData step for step, but writes O_ショットBIM and then O_ショット座標BIM.
        /// </summary>
        private void createShotBimData()
        {
            String logmessage;
            try
            {
                //切断リストが初期値以外の場合
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // As in createShotData, no connection is opened when the room list is empty.
                    using (DataBaseAccess db = new DataBaseAccess(createConnectionString(_bukkenName)))
                    {

                        // ショットテーブルへデータインサート
                        using (DataTable shotTbl = db.getDataTableAll("O_ショットBIM"))
                        {
                            // ショットコード順にインサートさせる
                            //GetHeyaKeijoDataを使わず、取得したデータをshotTblに入れる
                            var heyas = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));

                            // Rooms are added in ascending integer order of heyaInfoNo.
                            foreach (var heyaInfo in heyas)
                            {

                                DataRow row = shotTbl.NewRow();
                                row["ショットコード"] = NumericUtility.ParseInt(heyaInfo.heyaInfoNo);
                                row["面積"] = NumericUtility.ParseDecimal(heyaInfo.yukaMenseki);
                                decimal shutyoMilli = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(heyaInfo.shutyo));
                                row["周長"] = shutyoMilli;
                                decimal mozisize = getmojisize(heyaInfo.heyaInfoNo);
                                row["文字サイズ"] = mozisize;
                                row["変更フラグ"] = 0;
                                shotTbl.Rows.Add(row);

                            }

                            // Room rows are inserted before any BIM coordinate row is prepared.
                            db.insertDataTable("O_ショットBIM", shotTbl);

                        }
                        // ショット座標テーブルへデータインサート
                        using (DataTable shotZhyhTbl = db.getDataTableAll("O_ショット座標BIM"))
                        {
                            // 座標は、ショットコード順に部屋定義座標構成番号でソートしてインサートさせる
                            var noConverteds = _sectionList.lHeyaInfo.Join
                                (_sectionList.lHeyaTyotenZahyo, h => h.heyaInfoNo, hz => hz.heyaInfoNo, (h, hz) => 
                                    new {h, hz})
                                .OrderBy(b => NumericUtility.ParseInt(b.h.heyaInfoNo))
                                .ThenBy(b => NumericUtility.ParseInt(b.hz.zahyoKoseNo))
                                .Select(b => new { b.h, b.hz });

                            // Join and ordering match createShotData: string match on heyaInfoNo,
                            // then integer room number and vertex number.
                            foreach (var noConverted in noConverteds)
                            {
                                // Only vertex numbers below 201 become rows.
                                if (NumericUtility.ParseInt(noConverted.hz.zahyoKoseNo) < 201)
                                {
                                    DataRow row = shotZhyhTbl.NewRow();
                                    row["ショットコード"] = NumericUtility.ParseInt(noConverted.h.heyaInfoNo);
                                    row["枝番"] = NumericUtility.ParseInt(noConverted.hz.zahyoKoseNo);
                                    // A zahyoKoseNo absent from _henKigoDic throws and ends the
                                    // method after O_ショットBIM has been written.
                                    row["記号"] = _henKigoDic[noConverted.hz.zahyoKoseNo];
                                    //length mmから mに変換
                                    decimal lengthMilli = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(noConverted.hz.length));
                                    row["長さ"] = lengthMilli;
                                    row["円弧ﾌﾗｸﾞ"] = NumericUtility.ParseInt(noConverted.hz.enkoFlg);
                                    row["始点X座標"] = NumericUtility.ParseDecimal(noConverted.hz.sitenZahyoX);
                                    row["始点Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.sitenZahyoY);
                                    row["終点X座標"] = NumericUtility.ParseDecimal(noConverted.hz.shutenZahyoX);
                                    row["終点Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.shutenZahyoY);
                                    row["中心X座標"] = NumericUtility.ParseDecimal(noConverted.hz.tyushinX);
                                    row["中心Y座標"] = NumericUtility.ParseDecimal(noConverted.hz.tyushinY);
                                    row["半径"] = NumericUtility.ParseDecimal(noConverted.hz.hankei);
                                    row["始角"] = NumericUtility.ParseDecimal(noConverted.hz.shikaku);
                                    row["終角"] = NumericUtility.ParseDecimal(noConverted.hz.shukaku);
                                    row["変更フラグ"] = 0;
                                    shotZhyhTbl.Rows.Add(row);
                                }

                            }
                            // All qualifying BIM coordinate rows are inserted in one call.
                            db.insertDataTable("O_ショット座標BIM", shotZhyhTbl);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logged with the same resource EA002_022 as the non-BIM path, so the message does
                // not tell which table set failed.
                logmessage = String.Format(Properties.Resources.EA002_022, e.Message);
                LogUtility.AddMsgList("E", logmessage);
            }
        }
        #endregion

        //for文字サイズ
        private decimal getmojisize(string heyainfono)
        {
            // 2000 is returned when the room has no coordinate entries at all.
            decimal mozisize = 2000;
            // Takes the parsed length of every coordinate entry whose heyaInfoNo equals the
            // argument as a string, vertex numbers of 201 and above included. The query is
            // deferred, so it is enumerated once by Any and again by Average.
            IEnumerable<decimal> hankeitotal =
                    from hz in _sectionList.lHeyaTyotenZahyo
                    where hz.heyaInfoNo == heyainfono
                    select NumericUtility.ParseDecimal(hz.length);
            if (hankeitotal.Any())
            {
                // Lengths are averaged as parsed, without ConvertMeter; for example "3000", "4000"
                // and "5000" give 4000.
                mozisize = hankeitotal.Average();
            }
            return mozisize;
        }
        #endregion
    }
}
