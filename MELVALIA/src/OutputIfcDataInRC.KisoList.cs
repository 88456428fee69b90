/*
 * Builds the rows of the "基礎リスト" table from the section data held in _sectionList and writes them
 * to the project database in a single insert. Isolated footing sections (lKisoDanmen) are handled
 * first and continuous footing sections (lNunoKisoDanmen) second. Both share one running sequence
 * counter, so the second group's numbering continues where the first stopped. Each list is sorted
 * by symbol and then by numeric floor code, and only the first item of each run with the same
 * converted symbol and floor code becomes a row. Every column is written as a fixed-width string,
 * and unused columns are filled with spaces of that column's width. Any exception is caught and
 * logged rather than thrown, so the caller is not told that the export failed.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using MELVALIA.Base;

using MELVALIA.DataBase;


using GALBELOR.DataObject;

using GALBELOR.Utility;

namespace MELVALIA
{
    /// <summary>
    /// IFCデータから外部出力を行うクラス(RC用)
    /// </summary>
    public partial class OutputIfcDataInRC : OutputBase
    {
        #region 基礎リスト構築

        /// <summary>
        /// 基礎リスト構築
        /// </summary>
        private void createKisoListData()
        {
            // The try covers opening the connection, reading the table, building every row and the
            // final insert. A failure at any step, such as a floor code that the floor lookup
            // cannot resolve, skips the insert entirely and goes to the logging handler below.
            try
            {

                // The connection string is built from _bukkenName, so the table is read from and
                // written back to that project's database. Both the access object and the
                // DataTable are disposed when the block ends, which happens only after
                // insertDataTable has run.
                using (DataBaseAccess dataBase = new DataBaseAccess(this.createConnectionString(_bukkenName)))
                using (System.Data.DataTable dataTable = dataBase.getDataTableAll("基礎リスト"))
                {
                    // One counter serves both loops and is pre-incremented for every row added.
                    // For example, three isolated-footing rows get keys 1 to 3, and the first
                    // continuous-footing row then gets key 4.
                    int seq = 0;

                    //基礎断面情報リスト整列
                    if (_sectionList.lKisoDanmen.Count > 0)
                    {
                        // The first sort key is ConvertKigoOutLog with false, and the second is
                        // the floor code parsed as an integer, so floor "10" sorts after floor "2"
                        // rather than before it. The query is deferred and is only evaluated by
                        // the foreach below. The grouping check depends on this order placing
                        // equal symbol and floor pairs next to each other, because only adjacent
                        // repeats are collapsed.
                        var kisoDanmenList = from s in _sectionList.lKisoDanmen
                                             orderby StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier), NumericUtility.ParseInt(s.brimenixHyojiCd)
                                             select s;
                        // These are the remembered symbol and floor of the last row written. They
                        // start as a placeholder and an empty string so that the first item is
                        // expected to differ from them and produce a row.
                        string kigo = "初期値";
                        // The floor is compared as the raw brimenixHyojiCd string, not the parsed
                        // integer used for sorting.
                        string brimenixHyojiCd = string.Empty;

                        //基礎リストの基礎をループする
                        foreach (var item in kisoDanmenList)
                        {
                            // The grouping key is the ConvertKigo result, while the 記号 column
                            // below is written from ConvertKigoOutLog with true. The key and the
                            // printed symbol therefore come from two different conversions.
                            string OutKigo = StringUtility.ConvertKigo(item.kigo, item.buiKbn);

                            //記号または階が異なる場合のみ行を追加
                            if (!OutKigo.Equals(kigo) || !item.brimenixHyojiCd.Equals(brimenixHyojiCd))
                            {
                                // Remembering the pair means later items with the same symbol and
                                // floor are skipped. For example, sorted items (F1,"1"), (F1,"1"),
                                // (F1,"2") produce two rows, from the first item and the third.
                                kigo = OutKigo;
                                // Only fields of the item that starts a run reach the table. The
                                // reinforcement and dimensions of skipped duplicates are not
                                // compared or merged.
                                brimenixHyojiCd = item.brimenixHyojiCd;
                                
                                // The initial value does not matter, because the comparison just
                                // below always overwrites it.
                                bool isYColumnLongSide = true;

                                // NewRow gives a row with the table's schema that is not yet part
                                // of the table. It joins the table only at the Rows.Add call after
                                // all columns have been set.
                                System.Data.DataRow row = dataTable.NewRow();
                                //キー
                                row["キー"] = ++seq;
                                //Seq
                                row["ＳＥＱ"] = string.Format("{0,4}", seq);
                                //区分B1
                                row["区分Ｂ１"] = "B1";
                                //記号
                                row["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(item.kigo, item.buiKbn, true, item.ifcIdentifier));

                                //階1
                                row["階１"] = this._suityokuBrimenixDic[item.brimenixHyojiCd];
                                //階2
                                row["階２"] = string.Format("{0,2}", "");
                                //コンクリート強度
                                row["コンクリート強度"] = this.getConcreteKyodoCode(item.concreteKyodo);
                                //型枠種別
                                row["型枠種別"] = this.getKatawakuShubetsuCode(item.katawakuShubetu);
                                //形状コード
                                if (item.keijo == "3")
                                {
                                    // keijo value "3" is written as code "A". Any other value,
                                    // including null, leaves the shape code blank.
                                    row["形状コード"] = "A";
                                }
                                else
                                {
                                    // string.Format with a width and an empty argument yields that
                                    // many spaces, here one. Blank columns throughout the method
                                    // are filled this way with their column width rather than left
                                    // null. The one exception is 行色属性, which gets DBNull.
                                    row["形状コード"] = string.Format("{0,1}", "");
                                }
                                
                                //断面短辺１・断面長辺１
                                if (NumericUtility.ParseInt(item.danmenLengthX1) < NumericUtility.ParseInt(item.danmenLengthY1))
                                {
                                    // The Y side counts as long only when X1 is strictly smaller
                                    // than Y1. For example, X1=1500 and Y1=2000 write 1500 as
                                    // short and 2000 as long.
                                    isYColumnLongSide = true;
                                }
                                else
                                {
                                    // If X1 is larger than or equal to Y1, X is treated as the
                                    // long side. With X1=Y1=1800, Y fills the short column and X
                                    // the long column, which gives the same numbers either way.
                                    isYColumnLongSide = false;
                                }

                                // The flag is decided once from the section-1 lengths. It then
                                // steers every X/Y swap below: base bars, ハカマ bars and the
                                // section-2 lengths. Section 2 is swapped the same way even if its
                                // own X and Y compare the other way round.
                                if (isYColumnLongSide)
                                {
                                    // The limits 99999 and 5 match the five-character width of the
                                    // dimension columns. The other numeric columns use 9999/4,
                                    // 999/3 and 99/2 in the same pattern.
                                    row["断面短辺１"] = StringUtility.TryPaserIntRetString(item.danmenLengthX1, 99999, 5);
                                    // In this branch X goes to the short column and Y to the long
                                    // one. The base and ハカマ bar columns below follow the same
                                    // mapping: X fields to 短辺 and Y fields to 長辺.
                                    row["断面長辺１"] = StringUtility.TryPaserIntRetString(item.danmenLengthY1, 99999, 5);
                                }
                                else
                                {
                                    // In this branch the mapping is mirrored: Y fields go to 短辺
                                    // and X fields to 長辺. This applies here and to every bar
                                    // column controlled by the same flag.
                                    row["断面短辺１"] = StringUtility.TryPaserIntRetString(item.danmenLengthY1, 99999, 5);
                                    // Each material (材種) column below takes the diameter already
                                    // stored in the row as its second argument. The diameter
                                    // column must therefore be written before its material column.
                                    row["断面長辺１"] = StringUtility.TryPaserIntRetString(item.danmenLengthX1, 99999, 5);
                                }
                                //断面高さ
                                row["断面高さ１"] = StringUtility.TryPaserIntRetString(item.height1, 9999, 4);
                                //ベース１短辺径１
                                if (isYColumnLongSide) { row["ベース１短辺径１"] = StringUtility.ConvertKei(item.basekinX1Kei); }
                                else { row["ベース１短辺径１"] = StringUtility.ConvertKei(item.basekinY1Kei); }
                                //ベース１短辺材種１
                                if (isYColumnLongSide) { row["ベース１短辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekinX1Zaishu, row["ベース１短辺径１"]); }
                                else { row["ベース１短辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekinY1Zaishu, row["ベース１短辺径１"]); }
                                //ベース１短辺径２
                                if (isYColumnLongSide) { row["ベース１短辺径２"] = StringUtility.ConvertKei(item.basekinX2Kei); }
                                else { row["ベース１短辺径２"] = StringUtility.ConvertKei(item.basekinY2Kei); }
                                //ベース１短辺材種２
                                if (isYColumnLongSide) { row["ベース１短辺材種２"] = this.getAndChkTekkinZaishuCode(item.basekinX2Zaishu, row["ベース１短辺径２"]); }
                                else { row["ベース１短辺材種２"] = this.getAndChkTekkinZaishuCode(item.basekinY2Zaishu, row["ベース１短辺径２"]); }
                                //ベース１短辺ピッチ
                                if (isYColumnLongSide) { row["ベース１短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekinXPitch, 999, 3); }
                                else { row["ベース１短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekinYPitch, 999, 3); }
                                //ベース１短辺本数
                                if (isYColumnLongSide) { row["ベース１短辺本数"] = StringUtility.TryPaserIntRetString(item.basekinXHonsu, 99, 2); }
                                else { row["ベース１短辺本数"] = StringUtility.TryPaserIntRetString(item.basekinYHonsu, 99, 2); }
                                //ベース１長辺径１
                                if (isYColumnLongSide) { row["ベース１長辺径１"] = StringUtility.ConvertKei(item.basekinY1Kei); }
                                else { row["ベース１長辺径１"] = StringUtility.ConvertKei(item.basekinX1Kei); }
                                //ベース１長辺材種１
                                if (isYColumnLongSide) { row["ベース１長辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekinY1Zaishu, row["ベース１長辺径１"]); }
                                else { row["ベース１長辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekinX1Zaishu, row["ベース１長辺径１"]); }
                                //ベース１長辺径２
                                if (isYColumnLongSide) { row["ベース１長辺径２"] = StringUtility.ConvertKei(item.basekinY2Kei); }
                                else { row["ベース１長辺径２"] = StringUtility.ConvertKei(item.basekinX2Kei); }
                                //ベース１長辺材種２
                                if (isYColumnLongSide) { row["ベース１長辺材種２"] = this.getAndChkTekkinZaishuCode(item.basekinY2Zaishu, row["ベース１長辺径２"]); }
                                else { row["ベース１長辺材種２"] = this.getAndChkTekkinZaishuCode(item.basekinX2Zaishu, row["ベース１長辺径２"]); }
                                //ベース１長辺ピッチ
                                if (isYColumnLongSide) { row["ベース１長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekinYPitch, 999, 3); }
                                else { row["ベース１長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekinXPitch, 999, 3); }
                                //ベース１長辺本数
                                if (isYColumnLongSide) { row["ベース１長辺本数"] = StringUtility.TryPaserIntRetString(item.basekinYHonsu, 99, 2); }
                                else { row["ベース１長辺本数"] = StringUtility.TryPaserIntRetString(item.basekinXHonsu, 99, 2); }
                                //ベース１斜筋径
                                row["ベース１斜筋径"] = StringUtility.ConvertKei(item.nanamekinKei);
                                //ベース１斜筋材種
                                row["ベース１斜筋材種"] = this.getAndChkTekkinZaishuCode(item.nanamekinZaishu, row["ベース１斜筋径"]);
                                //ベース１斜筋本数
                                row["ベース１斜筋本数"] = StringUtility.TryPaserIntRetString(item.nanamekinHonsu, 99, 2);
                                //ハカマ短辺径
                                if (isYColumnLongSide) { row["ハカマ短辺径"] = StringUtility.ConvertKei(item.hakamakinXKei); }
                                else { row["ハカマ短辺径"] = StringUtility.ConvertKei(item.hakamakinYKei); }
                                //ハカマ短辺材種
                                if (isYColumnLongSide) { row["ハカマ短辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakinXZaishu, row["ハカマ短辺径"]); }
                                else { row["ハカマ短辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakinYZaishu, row["ハカマ短辺径"]); }
                                //ハカマ短辺ピッチ
                                if (isYColumnLongSide) { row["ハカマ短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakinXPitch, 999, 3); }
                                else { row["ハカマ短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakinYPitch, 999, 3); }
                                //ハカマ短辺本数
                                if (isYColumnLongSide) { row["ハカマ短辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakinXHonsu, 99, 2); }
                                else { row["ハカマ短辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakinYHonsu, 99, 2); }
                                //他１材種
                                row["他１材種"] = string.Format("{0,1}", "");
                                //他１径
                                row["他１径"] = string.Format("{0,2}", "");
                                //他１長さ
                                row["他１長さ"] = string.Format("{0,4}", "");
                                //他１本数
                                row["他１本数"] = string.Format("{0,2}", "");
                                //巾止１径
                                row["巾止１径"] = StringUtility.ConvertKei(item.habadomekinKei);
                                //巾止１材種
                                row["巾止１材種"] = this.getAndChkTekkinZaishuCode(item.habadomekinZaishu, row["巾止１径"]);
                                //巾止１ピッチ
                                row["巾止１ピッチ"] = StringUtility.TryPaserIntRetString(item.habadomekinPitch, 999, 3);
                                //区分Ｂ２
                                row["区分Ｂ２"] = "B2";
                                //空白１
                                row["空白１"] = string.Format("{0,1}", "");
                                //端部ベース
                                row["端部ベース"] = string.Format("{0,3}", "");
                                //端部ハカマ曲げ
                                row["端部ハカマ曲げ"] = string.Format("{0,3}", "");
                                //端部ハカマ定着
                                row["端部ハカマ定着"] = string.Format("{0,3}", "");

                                //断面短辺２・断面長辺２
                                if (isYColumnLongSide)
                                {
                                    // The section-2 short and long sides follow the flag computed
                                    // from section 1, not a comparison of X2 and Y2.
                                    row["断面短辺２"] = StringUtility.TryPaserIntRetString(item.danmenLengthX2, 99999, 5);
                                    // With the flag true, X2 is written as short and Y2 as long,
                                    // mirroring the section-1 mapping.
                                    row["断面長辺２"] = StringUtility.TryPaserIntRetString(item.danmenLengthY2, 99999, 5);
                                }
                                else
                                {
                                    // With the flag false, Y2 is written as short and X2 as long.
                                    row["断面短辺２"] = StringUtility.TryPaserIntRetString(item.danmenLengthY2, 99999, 5);
                                    // Only the section-2 dimensions are filled from the item. All
                                    // ベース２ bar columns below stay blank for isolated footings.
                                    row["断面長辺２"] = StringUtility.TryPaserIntRetString(item.danmenLengthX2, 99999, 5);
                                }
                                //断面高さ２
                                row["断面高さ２"] = StringUtility.TryPaserIntRetString(item.height2, 9999, 4);
                                //ベース２短辺材種１
                                row["ベース２短辺材種１"] = string.Format("{0,1}", "");
                                //ベース２短辺径１
                                row["ベース２短辺径１"] = string.Format("{0,2}", "");
                                //ベース２短辺材種２
                                row["ベース２短辺材種２"] = string.Format("{0,1}", "");
                                //ベース２短辺径２
                                row["ベース２短辺径２"] = string.Format("{0,2}", "");
                                //ベース２短辺ピッチ
                                row["ベース２短辺ピッチ"] = string.Format("{0,3}", "");
                                //ベース２短辺本数
                                row["ベース２短辺本数"] = string.Format("{0,2}", "");
                                //ベース２長辺材種１
                                row["ベース２長辺材種１"] = string.Format("{0,1}", "");
                                //ベース２長辺径１
                                row["ベース２長辺径１"] = string.Format("{0,2}", "");
                                //ベース２長辺材種２
                                row["ベース２長辺材種２"] = string.Format("{0,1}", "");
                                //ベース２長辺径２
                                row["ベース２長辺径２"] = string.Format("{0,2}", "");
                                //ベース２長辺ピッチ
                                row["ベース２長辺ピッチ"] = string.Format("{0,3}", "");
                                //ベース２長辺本数
                                row["ベース２長辺本数"] = string.Format("{0,2}", "");

                                //ベース２斜筋材種
                                row["ベース２斜筋材種"] = string.Format("{0,1}", "");
                                //ベース２斜筋径
                                row["ベース２斜筋径"] = string.Format("{0,2}", "");
                                //ベース２斜筋本数
                                row["ベース２斜筋本数"] = string.Format("{0,2}", "");
                                //ハカマ長辺径
                                if (isYColumnLongSide) { row["ハカマ長辺径"] = StringUtility.ConvertKei(item.hakamakinYKei); }
                                else { row["ハカマ長辺径"] = StringUtility.ConvertKei(item.hakamakinXKei); }
                                //ハカマ長辺材種
                                if (isYColumnLongSide) { row["ハカマ長辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakinYZaishu, row["ハカマ長辺径"]); }
                                else { row["ハカマ長辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakinXZaishu, row["ハカマ長辺径"]); }
                                //ハカマ長辺ピッチ
                                if (isYColumnLongSide) { row["ハカマ長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakinYPitch, 999, 3); }
                                else { row["ハカマ長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakinXPitch, 999, 3); }
                                //ハカマ長辺本数
                                if (isYColumnLongSide) { row["ハカマ長辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakinYHonsu, 99, 2); }
                                else { row["ハカマ長辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakinXHonsu, 99, 2); }

                                //他２材種
                                row["他２材種"] = string.Format("{0,1}", "");
                                //他２径
                                row["他２径"] = string.Format("{0,2}", "");
                                //他２長さ
                                row["他２長さ"] = string.Format("{0,4}", "");
                                //他２本数
                                row["他２本数"] = string.Format("{0,2}", "");
                                //巾止２径
                                row["巾止２径"] = StringUtility.ConvertKei(item.yokokinKei);
                                //巾止２材種
                                row["巾止２材種"] = this.getAndChkTekkinZaishuCode(item.yokokinZaishu, row["巾止２径"]);
                                //巾止２ピッチ
                                row["巾止２ピッチ"] = StringUtility.TryPaserIntRetString(item.yokokinPitch, 999, 3);
                                //縦筋指示
                                row["縦筋指示"] = string.Format("{0,1}", "");
                                //行色属性
                                row["行色属性"] = DBNull.Value;
                                //記号印刷
                                row["記号印刷"] = string.Format("{0,1}", "");
                                //集計部位
                                row["集計部位"] = string.Format("{0,2}", "");
                                //巾止１本数
                                row["巾止１本数"] = StringUtility.TryPaserIntRetString(item.habadomekinHonsu, 99, 2);
                                //巾止２本数
                                row["巾止２本数"] = StringUtility.TryPaserIntRetString(item.yokokinHonsu, 99, 2);
                                //断面高さ３
                                row["断面高さ３"] = string.Format("{0,4}", "");
                                //端部ベース２
                                row["端部ベース２"] = string.Format("{0,4}", "");
                                //端部ハカマ曲げ２
                                row["端部ハカマ曲げ２"] = string.Format("{0,4}", "");
                                //端部ハカマ定着２
                                row["端部ハカマ定着２"] = string.Format("{0,4}", "");
                                //外周余長１
                                row["外周余長１"] = string.Format("{0,3}", "");
                                //外周余長２
                                row["外周余長２"] = string.Format("{0,4}", "");

                                //コーナー材種，径（空項）
                                row["コーナー材種"] = string.Format("{0,1}", "");
                                // Past this point only blank columns remain. 底型枠 and 杭接続高さ are
                                // then set only when the application name is "FKSRC90" and
                                // otherwise keep whatever NewRow gave them.
                                // chkTekinDokuritsuKisoList then runs on the finished row before
                                // it is added, so any changes it makes are part of what gets
                                // inserted.
                                row["コーナー径"] = string.Format("{0,2}", "");

                                //ハカマ減指示（空項）
                                row["ハカマ減指示"] = string.Format("{0,1}", "");

                                //下記は杭独立基礎のみ出力する。
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    //杭独立基礎固有項目
                                    //底型枠
                                    row["底型枠"] = string.Format("{0,1}", "");
                                    //杭接続高さ
                                    row["杭接続高さ"] = string.Format("{0,4}", "");
                                }

                                //径形状指示
                                this.chkTekinDokuritsuKisoList(row);

                                //基礎リストに挿入する。
                                dataTable.Rows.Add(row);
                            }
                        }
                    }

                    // This block does not depend on the first one. It runs even when there were no
                    // isolated footings, and it keeps the same seq counter. The query is
                    // materialised with ToList before the loop.
                    if (_sectionList.lNunoKisoDanmen.Count > 0)
                    {
                        //布断面情報リスト整列
                        List<NunoKisoDanmen> nunoKisoDanmenList = (from s in _sectionList.lNunoKisoDanmen
                                                                   orderby StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier), NumericUtility.ParseInt(s.brimenixHyojiCd)
                                                                   select s).ToList();


                        // The remembered symbol and floor are reset here. A continuous footing
                        // with the same symbol and floor as the last isolated footing still gets
                        // its own row, because the two lists are never compared with each other.
                        string kigo = "初期値";
                        // As in the first loop, the floor is compared as a string, while sorting
                        // used its parsed integer value.
                        string brimenixHyojiCd = string.Empty;

                        //基礎リストの布基礎をループする
                        foreach (var item in nunoKisoDanmenList)
                        {
                            // The grouping rule is the same as for isolated footings. Only the
                            // first item of each adjacent run with the same ConvertKigo symbol and
                            // floor code is written.
                            string outKigo = StringUtility.ConvertKigo(item.kigo, item.buiKbn);

                            //記号または階が異なる場合のみ行を追加
                            if (!outKigo.Equals(kigo) || !item.brimenixHyojiCd.Equals(brimenixHyojiCd))
                            {
                                // The remembered pair is updated only when a row is written, so
                                // the next item is compared against the item that started the
                                // current run.
                                kigo = outKigo;
                                // Fields of skipped duplicates in a run are discarded, just as in
                                // the isolated-footing loop.
                                brimenixHyojiCd = item.brimenixHyojiCd;

                                // Continuous footing rows use a different column layout. The shape
                                // code is fixed to "I" and there is no X/Y swap. Only the short
                                // width comes from danmenLength1, falling back to "1000" if the
                                // converter returns null. The long side and height 1 stay blank,
                                // and height1 is written to 断面高さ３ instead. Base bar 1 fills the
                                // short-side columns and base bar 2 the long-side columns.
                                // shukinKei2 and hairyokukinKei2 fill the second-diameter columns,
                                // with null replaced by an empty string before conversion.
                                System.Data.DataRow row = dataTable.NewRow();
                                //キー
                                row["キー"] = ++seq;
                                //Seq
                                row["ＳＥＱ"] = string.Format("{0,4}", seq);
                                //区分B1
                                row["区分Ｂ１"] = "B1";
                                //記号
                                row["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(item.kigo, item.buiKbn, true, item.ifcIdentifier));
                                //階1
                                row["階１"] = this._suityokuBrimenixDic[item.brimenixHyojiCd];
                                //階2
                                row["階２"] = string.Format("{0,2}", "");
                                //コンクリート強度
                                row["コンクリート強度"] = this.getConcreteKyodoCode(item.concreteKyodo);
                                //型枠種別
                                row["型枠種別"] = this.getKatawakuShubetsuCode(item.katawakuShubetu);
                                //形状コード
                                row["形状コード"] = string.Format("{0,1}", "I");
                                //断面短辺
                                row["断面短辺１"] = StringUtility.TryPaserIntRetString(item.danmenLength1, 99999, 5) ?? "1000";
                                //断面長辺
                                row["断面長辺１"] = string.Format("{0,5}", "");
                                //断面高さ
                                row["断面高さ１"] = string.Format("{0,4}", "");
                                //ベース１短辺径１
                                row["ベース１短辺径１"] = StringUtility.ConvertKei(item.basekin1Kei);
                                //ベース１短辺材種１
                                row["ベース１短辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekin1Zaishu, row["ベース１短辺径１"]);
                                //ベース１短辺材種２
                                row["ベース１短辺材種２"] = string.Format("{0,1}", "");
                                //ベース１短辺径２
                                row["ベース１短辺径２"] = StringUtility.ConvertKei(item.shukinKei2 ?? string.Empty);
                                //ベース１短辺ピッチ
                                row["ベース１短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekin1Pitch, 999, 3);
                                //ベース１短辺本数
                                row["ベース１短辺本数"] = StringUtility.TryPaserIntRetString(item.basekin1Honsu, 99, 2);
                                //ベース１長辺径１
                                row["ベース１長辺径１"] = StringUtility.ConvertKei(item.basekin2Kei);
                                //ベース１長辺材種１
                                row["ベース１長辺材種１"] = this.getAndChkTekkinZaishuCode(item.basekin2Zaishu, row["ベース１長辺径１"]);
                                //ベース１長辺材種２
                                row["ベース１長辺材種２"] = string.Format("{0,1}", "");
                                //ベース１長辺径２
                                row["ベース１長辺径２"] = StringUtility.ConvertKei(item.hairyokukinKei2 ?? string.Empty);
                                //ベース１長辺ピッチ
                                row["ベース１長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.basekin2Pitch, 999, 3);
                                //ベース１長辺本数
                                row["ベース１長辺本数"] = StringUtility.TryPaserIntRetString(item.basekin2Honsu, 99, 2);
                                //ベース１斜筋材種
                                row["ベース１斜筋材種"] = string.Format("{0,1}", "");
                                //ベース１斜筋径
                                row["ベース１斜筋径"] = string.Format("{0,2}", "");
                                //ベース１斜筋本数
                                row["ベース１斜筋本数"] = string.Format("{0,2}", "");
                                //ハカマ短辺径
                                row["ハカマ短辺径"] = StringUtility.ConvertKei(item.hakamakin1Kei);
                                //ハカマ短辺材種
                                row["ハカマ短辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakin1Zaishu, row["ハカマ短辺径"]);
                                //ハカマ短辺ピッチ
                                row["ハカマ短辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakin1Pitch, 999, 3);
                                //ハカマ短辺本数
                                row["ハカマ短辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakin1Honsu, 99, 2);
                                //他１材種
                                row["他１材種"] = string.Format("{0,1}", "");
                                //他１径
                                row["他１径"] = string.Format("{0,2}", "");
                                //他１長さ
                                row["他１長さ"] = string.Format("{0,4}", "");
                                //他１本数
                                row["他１本数"] = string.Format("{0,2}", "");
                                //巾止１径
                                row["巾止１径"] = StringUtility.ConvertKei(item.habadomekinKei);
                                //巾止１材種
                                row["巾止１材種"] = this.getAndChkTekkinZaishuCode(item.habadomekinZaishu, row["巾止１径"]);
                                //巾止１ピッチ
                                row["巾止１ピッチ"] = StringUtility.TryPaserIntRetString(item.habadomekinPitch, 999, 3);
                                //区分Ｂ２
                                row["区分Ｂ２"] = "B2";
                                //空白１
                                row["空白１"] = string.Format("{0,1}", "");
                                //端部ベース
                                row["端部ベース"] = string.Format("{0,3}", "");
                                //端部ハカマ曲げ
                                row["端部ハカマ曲げ"] = string.Format("{0,3}", "");
                                //端部ハカマ定着
                                row["端部ハカマ定着"] = string.Format("{0,3}", "");
                                //断面短辺２
                                row["断面短辺２"] = StringUtility.TryPaserIntRetString(item.danmenLength2, 99999, 5);
                                //断面長辺２
                                row["断面長辺２"] = string.Format("{0,5}", "");
                                //断面高さ２
                                row["断面高さ２"] = StringUtility.TryPaserIntRetString(item.height2, 9999, 4);
                                //ベース２短辺材種１
                                row["ベース２短辺材種１"] = string.Format("{0,1}", "");
                                //ベース２短辺径１
                                row["ベース２短辺径１"] = string.Format("{0,2}", "");
                                //ベース２短辺材種２
                                row["ベース２短辺材種２"] = string.Format("{0,1}", "");
                                //ベース２短辺径２
                                row["ベース２短辺径２"] = string.Format("{0,2}", "");
                                //ベース２短辺ピッチ
                                row["ベース２短辺ピッチ"] = string.Format("{0,3}", "");
                                //ベース２短辺本数
                                row["ベース２短辺本数"] = string.Format("{0,2}", "");
                                //ベース２長辺材種１
                                row["ベース２長辺材種１"] = string.Format("{0,1}", "");
                                //ベース２長辺径１
                                row["ベース２長辺径１"] = string.Format("{0,2}", "");
                                //ベース２長辺材種２
                                row["ベース２長辺材種２"] = string.Format("{0,1}", "");
                                //ベース２長辺径２
                                row["ベース２長辺径２"] = string.Format("{0,2}", "");
                                //ベース２長辺ピッチ
                                row["ベース２長辺ピッチ"] = string.Format("{0,3}", "");
                                //ベース２長辺本数
                                row["ベース２長辺本数"] = string.Format("{0,2}", "");
                                //ベース２斜筋材種
                                row["ベース２斜筋材種"] = string.Format("{0,1}", "");
                                //ベース２斜筋径
                                row["ベース２斜筋径"] = string.Format("{0,2}", "");
                                //ベース２斜筋本数
                                row["ベース２斜筋本数"] = string.Format("{0,2}", "");
                                //ハカマ長辺径
                                row["ハカマ長辺径"] = StringUtility.ConvertKei(item.hakamakin2Kei);
                                //ハカマ長辺材種
                                row["ハカマ長辺材種"] = this.getAndChkTekkinZaishuCode(item.hakamakin2Zaishu, row["ハカマ長辺径"]);
                                //ハカマ長辺ピッチ
                                row["ハカマ長辺ピッチ"] = StringUtility.TryPaserIntRetString(item.hakamakin2Pitch, 999, 3);
                                //ハカマ長辺本数
                                row["ハカマ長辺本数"] = StringUtility.TryPaserIntRetString(item.hakamakin2Honsu, 99, 2);
                                //他２材種
                                row["他２材種"] = string.Format("{0,1}", "");
                                //他２径
                                row["他２径"] = string.Format("{0,2}", "");
                                //他２長さ
                                row["他２長さ"] = string.Format("{0,4}", "");
                                //他２本数
                                row["他２本数"] = string.Format("{0,2}", "");
                                //巾止２材種・径
                                row["巾止２材種"] = string.Format("{0,1}", "");
                                // Both 巾止２ columns stay blank for continuous footings, whereas
                                // isolated footings fill them from the yokokin fields. Only the
                                // 巾止１ columns and 巾止１本数 come from the item here.
                                row["巾止２径"] = string.Format("{0,2}", "");
                                //巾止２ピッチ
                                row["巾止２ピッチ"] = string.Format("{0,3}", "");
                                //縦筋指示
                                row["縦筋指示"] = string.Format("{0,1}", "");
                                //行色属性
                                row["行色属性"] = DBNull.Value;
                                //記号印刷
                                row["記号印刷"] = string.Format("{0,1}", "");
                                //集計部位
                                row["集計部位"] = string.Format("{0,2}", "");
                                //巾止１本数
                                row["巾止１本数"] = StringUtility.TryPaserIntRetString(item.habadomekinHonsu, 99, 2);
                                //巾止２本数
                                row["巾止２本数"] = string.Format("{0,2}", "");
                                //断面高さ３
                                row["断面高さ３"] = StringUtility.TryPaserIntRetString(item.height1, 9999, 4);
                                //端部ベース２
                                row["端部ベース２"] = string.Format("{0,4}", "");
                                //端部ハカマ曲げ２
                                row["端部ハカマ曲げ２"] = string.Format("{0,4}", "");
                                //端部ハカマ定着２
                                row["端部ハカマ定着２"] = string.Format("{0,4}", "");
                                //外周余長１
                                row["外周余長１"] = string.Format("{0,3}", "");
                                //外周余長２
                                row["外周余長２"] = string.Format("{0,4}", "");
                                //コーナー材種
                                row["コーナー材種"] = string.Format("{0,1}", "");
                                //コーナー径
                                row["コーナー径"] = string.Format("{0,2}", "");
                                //ハカマ減指示（空項）
                                row["ハカマ減指示"] = string.Format("{0,1}", "");

                                //下記は杭独立基礎のみ出力する。
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    //杭独立基礎固有項目
                                    //底型枠
                                    row["底型枠"] = string.Format("{0,1}", "");
                                    //杭接続高さ
                                    row["杭接続高さ"] = string.Format("{0,4}", "");
                                }

                                // Continuous footing rows go through chkTekinRenzokuKisoList
                                // instead of the isolated-footing check. It runs before Rows.Add,
                                // so the row is inserted as that method leaves it.
                                chkTekinRenzokuKisoList(row);

                                // Adding the row attaches it to the in-memory table only. Nothing
                                // is written to the database until the insert after both loops.
                                dataTable.Rows.Add(row);
                            }
                        }
                    }
                    // The insert runs once, after both lists are processed, and is reached even
                    // when both lists were empty. If anything earlier throws, this line is
                    // skipped, and the rows built so far are lost when the table is disposed.
                    dataBase.insertDataTable("基礎リスト", dataTable);
                }
            }
            catch (Exception ex)
            {
                // The exception message is formatted into the EA002_004 resource text, so the log
                // entry carries the cause.
                string msg = string.Format(Properties.Resources.EA002_004, ex.Message);
                // The message is logged with level "E" and the method then returns normally.
                // Callers cannot detect the failure from the return, only from the message list.
                LogUtility.AddMsgList("E", msg);
            }
        }
        #endregion
    }
}
