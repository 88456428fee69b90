/*
 * Writes the underground-wall and stair section lists into the project database as fixed-width
 * text rows, one row per run of sections sharing a converted symbol and floor display code. Each
 * create method loads its target table through DataBaseAccess and sorts the sections in
 * _sectionList by symbol, then by numeric floor code. It fills one new DataRow per run and passes
 * that row to its matching chkTekin method, which blanks out incomplete rebar groups. It then
 * inserts the table in one call. An exception before the insert leaves that list unwritten and is
 * logged as an error rather than rethrown.
 */
using System;
using System.Data;
using System.Linq;
using GALBELOR;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;

namespace MELVALIA
{
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        /// [地下壁]DB出力
        /// </summary>
        private void createTikakabeListData()
        {
            // Opening the connection, building every row and the final insert all sit inside this
            // try. A failure on any one wall row therefore abandons the whole list, and the catch
            // only logs, so the caller never sees the exception.
            try
            {
                // 地下壁のリストを作成
                if (this._sectionList.lKabeDanmen.Count > 0)
                {
                    // The connection wrapper and the table are both disposed when this block ends,
                    // after insertDataTable has run. New rows take their columns from this table,
                    // so every column name assigned below must exist in it, or the DataRow indexer
                    // throws.
                    using (DataBaseAccess dba = new DataBaseAccess(this.createConnectionString(this._bukkenName)))
                    using (DataTable dt = dba.getDataTableAll("地下壁リスト"))
                    {
                        // 地下壁のみを記号順、階表示コード順にソートする
                        IOrderedEnumerable<KabeDanmen> oeNotZero = this._sectionList.lKabeDanmen.Where(s => s.buiKbn == "54").OrderBy(s => StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier)).ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));

                        // 最初の階表示コードと記号だけ入力
                        int cnt = 0;
                        // The sort key uses ConvertKigoOutLog, but the change test below compares
                        // ConvertKigo. The floor code is sorted numerically through ParseInt but
                        // compared as a string. This starting value lets the first section open a
                        // row.
                        string chgKigo = "初期値";
                        // Holds the floor code of the last written row. Together with chgKigo it
                        // means only adjacent sections with the same symbol and floor collapse
                        // into one row.
                        string chgBrimenixHyojiCd = "";
                        // Only walls whose buiKbn is "54" reach here, already in symbol-then-floor
                        // order. For example, sections (W1, "3"), (W1, "3"), (W1, "4") give two
                        // rows with キー 1 and 2. The second (W1, "3") is skipped, and its bar data
                        // is never read.
                        foreach (KabeDanmen fc in oeNotZero)
                        {
                            string kigo = StringUtility.ConvertKigo(fc.kigo, fc.buiKbn);
                            // A row is written when either the symbol or the floor code differs
                            // from the previous section, so the first section of each run supplies
                            // all of the row's values.
                            if (!kigo.Equals(chgKigo) || !fc.brimenixHyojiCd.Equals(chgBrimenixHyojiCd))
                            {
                                chgKigo = kigo;
                                chgBrimenixHyojiCd = fc.brimenixHyojiCd;

                                DataRow newdr = dt.NewRow();
                                // cnt is pre-incremented, so keys start at 1 and advance only for
                                // written rows, never for skipped sections.
                                newdr["キー"] = ++cnt;
                                // Right-aligns the counter in four characters; for example, cnt 7
                                // gives "   7". A count above 9999 widens the field rather than
                                // being cut.
                                newdr["ＳＥＱ"] = string.Format("{0,4}", cnt);
                                newdr["区分Ｗ３"] = "W3";
                                // The output symbol is left-aligned and padded to eight
                                // characters; a longer symbol is written in full.
                                newdr["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(fc.kigo, fc.buiKbn, true,fc.ifcIdentifier));
                                // The floor code is looked up in _suityokuBrimenixDic. If that
                                // lookup throws, the catch drops the whole wall list.
                                newdr["階１"] = this._suityokuBrimenixDic[fc.brimenixHyojiCd];
                                // Formatting an empty string with width 2 yields two spaces. Every
                                // line of this form fills a column that has no source data with
                                // blanks of the given width.
                                newdr["階２"] = string.Format("{0,2}", "");
                                newdr["コンクリート強度"] = this.getConcreteKyodoCode(fc.concreteKyodo);
                                newdr["Ｌ外"] = string.Format("{0,1}", "");
                                newdr["Ｈ外"] = string.Format("{0,1}", "");
                                newdr["アンカー外"] = string.Format("{0,1}", "");

                                // 縦筋、横筋の径1、径2、材種は、1と0にはならないけど場合による。
                                newdr["縦筋外端部径１"] = StringUtility.ConvertKeiPitch(fc.tatekin1ZenmenKei, 1);
                                // Each material code is derived from the diameter already stored
                                // in the row, so a diameter column must be set before its material
                                // column.
                                newdr["縦筋外端部材種１"] = this.getAndChkTekkinZaishuCode(fc.tatekin1ZenmenZaishu, newdr["縦筋外端部径１"]);
                                // The second diameter goes through getK2 rather than
                                // ConvertKeiPitch. The same five-field pattern repeats for each of
                                // the eight bar groups.
                                newdr["縦筋外端部径２"] = this.getK2(fc.tatekin2ZenmenKei);
                                newdr["縦筋外端部材種２"] = this.getAndChkTekkinZaishuCode(fc.tatekin2ZenmenZaishu, newdr["縦筋外端部径２"]);
                                // Pitches use ConvertKeiPitch with 3, the same argument
                                // chkTekinChikaKabeList uses when it resets a pitch.
                                newdr["縦筋外端部ピッチ"] = StringUtility.ConvertKeiPitch(fc.tatekinZenmenPitch, 3);

                                // The middle-zone outer vertical bars read the Yoheki Zenmen
                                // properties; the end-zone bars above read the plain Zenmen ones.
                                newdr["縦筋外中央径１"] = StringUtility.ConvertKeiPitch(fc.tatekin1YohekiZenmenKei, 1);
                                newdr["縦筋外中央材種１"] = this.getAndChkTekkinZaishuCode(fc.tatekin1YohekiZenmenZaishu, newdr["縦筋外中央径１"]);
                                newdr["縦筋外中央径２"] = this.getK2(fc.tatekin2YohekiZenmenKei);
                                newdr["縦筋外中央材種２"] = this.getAndChkTekkinZaishuCode(fc.tatekin2YohekiZenmenZaishu, newdr["縦筋外中央径２"]);
                                newdr["縦筋外中央ピッチ"] = StringUtility.ConvertKeiPitch(fc.tatekinYohekiZenmenPitch, 3);

                                // Horizontal outer bars follow the same field order as the
                                // vertical bars.
                                newdr["横筋外端部径１"] = StringUtility.ConvertKeiPitch(fc.yokokin1ZenmenKei, 1);
                                newdr["横筋外端部材種１"] = this.getAndChkTekkinZaishuCode(fc.yokokin1ZenmenZaishu, newdr["横筋外端部径１"]);
                                newdr["横筋外端部径２"] = this.getK2(fc.yokokin2ZenmenKei);
                                newdr["横筋外端部材種２"] = this.getAndChkTekkinZaishuCode(fc.yokokin2ZenmenZaishu, newdr["横筋外端部径２"]);
                                newdr["横筋外端部ピッチ"] = StringUtility.ConvertKeiPitch(fc.yokokinZenmenPitch, 3);

                                newdr["横筋外中央径１"] = StringUtility.ConvertKeiPitch(fc.yokokin1YohekiZenmenKei, 1);
                                newdr["横筋外中央材種１"] = this.getAndChkTekkinZaishuCode(fc.yokokin1YohekiZenmenZaishu, newdr["横筋外中央径１"]);
                                newdr["横筋外中央径２"] = this.getK2(fc.yokokin2YohekiZenmenKei);
                                newdr["横筋外中央材種２"] = this.getAndChkTekkinZaishuCode(fc.yokokin2YohekiZenmenZaishu, newdr["横筋外中央径２"]);
                                newdr["横筋外中央ピッチ"] = StringUtility.ConvertKeiPitch(fc.yokokinYohekiZenmenPitch, 3);

                                // Top and bottom bars on the outer face take no section data and
                                // are written as fixed-width blanks.
                                newdr["上下外タイプ"] = string.Format("{0,1}", "");
                                newdr["上下外端部材種"] = string.Format("{0,1}", "");
                                newdr["上下外端部径"] = string.Format("{0,2}", "");
                                newdr["上下外端部ピッチ"] = string.Format("{0,3}", "");
                                newdr["上下外端部長さ"] = string.Format("{0,4}", "");
                                newdr["上下外中央材種"] = string.Format("{0,1}", "");
                                newdr["上下外中央径"] = string.Format("{0,2}", "");
                                newdr["上下外中央ピッチ"] = string.Format("{0,3}", "");
                                newdr["上下外中央長さ"] = string.Format("{0,4}", "");

                                // 巾止
                                newdr["巾止径"] = StringUtility.ConvertKei(fc.habadomekinKei);
                                // 巾止 uses ConvertKei rather than ConvertKeiPitch, and
                                // chkTekinChikaKabeList does not check it for completeness.
                                newdr["巾止材種"] = this.getAndChkTekkinZaishuCode(fc.habadomekinZaishu, newdr["巾止径"]);
                                // Holds the 巾止 pitch, formatted with limit 9999 and width 4.
                                string kabeAtu = StringUtility.TryPaserIntRetString(fc.habadomekinPitch, 9999, 4);
                                // Drops the final character, so a four-character result keeps its
                                // first three. An empty result makes Substring throw, and the
                                // catch then abandons the list.
                                newdr["巾止ピッチ"] = kabeAtu.Substring(0, kabeAtu.Length - 1);

                                // Fields after this marker hold thickness, formwork type and the
                                // inner-face bars.
                                newdr["区分Ｗ４"] = "W4";

                                // 壁厚
                                newdr["厚"] = StringUtility.TryPaserIntRetString(fc.kabeAtu, 9999, 4);                               
                                newdr["空白１"] = string.Format("{0,2}", "");
                                // Only the outer-face formwork type is read from the section.
                                newdr["型枠種別"] = this.getKatawakuShubetsuCode(fc.katawakuShubetuZenmen);
                                newdr["Ｌ内"] = string.Format("{0,1}", "");
                                newdr["Ｈ内"] = string.Format("{0,1}", "");
                                newdr["アンカー内"] = string.Format("{0,1}", "");

                                // Inner-face groups mirror the outer ones field for field, reading
                                // the Haimen properties instead of the Zenmen ones.
                                newdr["縦筋内端部径１"] = StringUtility.ConvertKeiPitch(fc.tatekin1HaimenKei, 1);
                                newdr["縦筋内端部材種１"] = this.getAndChkTekkinZaishuCode(fc.tatekin1HaimenZaishu, newdr["縦筋内端部径１"]);
                                newdr["縦筋内端部径２"] = this.getK2(fc.tatekin2HaimenKei);
                                newdr["縦筋内端部材種２"] = this.getAndChkTekkinZaishuCode(fc.tatekin2HaimenZaishu, newdr["縦筋内端部径２"]);
                                newdr["縦筋内端部ピッチ"] = StringUtility.ConvertKeiPitch(fc.tatekinHaimenPitch, 3);

                                newdr["縦筋内中央径１"] =StringUtility.ConvertKeiPitch(fc.tatekin1YohekiHaimenKei, 1);
                                newdr["縦筋内中央材種１"] = this.getAndChkTekkinZaishuCode(fc.tatekin1YohekiHaimenZaishu, newdr["縦筋内中央径１"]);
                                newdr["縦筋内中央径２"] = this.getK2(fc.tatekin2YohekiHaimenKei);
                                newdr["縦筋内中央材種２"] = this.getAndChkTekkinZaishuCode(fc.tatekin2YohekiHaimenZaishu, newdr["縦筋内中央径２"]);
                                newdr["縦筋内中央ピッチ"] = StringUtility.ConvertKeiPitch(fc.tatekinYohekiHaimenPitch, 3);

                                newdr["横筋内端部径１"] = StringUtility.ConvertKeiPitch(fc.yokokin1HaimenKei, 1);
                                newdr["横筋内端部材種１"] = this.getAndChkTekkinZaishuCode(fc.yokokin1HaimenZaishu, newdr["横筋内端部径１"]);
                                newdr["横筋内端部径２"] = this.getK2(fc.yokokin2HaimenKei);
                                newdr["横筋内端部材種２"] = this.getAndChkTekkinZaishuCode(fc.yokokin2HaimenZaishu, newdr["横筋内端部径２"]);
                                newdr["横筋内端部ピッチ"] = StringUtility.ConvertKeiPitch(fc.yokokinHaimenPitch, 3);

                                newdr["横筋内中央径１"] = StringUtility.ConvertKeiPitch(fc.yokokin1YohekiHaimenKei, 1);
                                newdr["横筋内中央材種１"] = this.getAndChkTekkinZaishuCode(fc.yokokin1YohekiHaimenZaishu, newdr["横筋内中央径１"]);
                                newdr["横筋内中央径２"] = this.getK2(fc.yokokin2YohekiHaimenKei);
                                newdr["横筋内中央材種２"] = this.getAndChkTekkinZaishuCode(fc.yokokin2YohekiHaimenZaishu, newdr["横筋内中央径２"]);
                                newdr["横筋内中央ピッチ"] = StringUtility.ConvertKeiPitch(fc.yokokinYohekiHaimenPitch, 3);

                                // Inner top and bottom bars are blank, like the outer ones.
                                newdr["上下内タイプ"] = string.Format("{0,1}", "");
                                newdr["上下内端部材種"] = string.Format("{0,1}", "");
                                newdr["上下内端部径"] = string.Format("{0,2}", "");
                                newdr["上下内端部ピッチ"] = string.Format("{0,3}", "");
                                newdr["上下内端部長さ"] = string.Format("{0,4}", "");
                                newdr["上下内中央材種"] = string.Format("{0,1}", "");
                                newdr["上下内中央径"] = string.Format("{0,2}", "");
                                newdr["上下内中央ピッチ"] = string.Format("{0,3}", "");
                                newdr["上下内中央長さ"] = string.Format("{0,4}", "");

                                // Row colour is stored as a database null rather than as blank
                                // text.
                                newdr["行色属性"] = DBNull.Value;
                                newdr["記号印刷"] = string.Format("{0,1}", "");
                                newdr["集計部位"] = string.Format("{0,2}", "");

                                // Runs only after every bar column is set, because it reads
                                // diameters and pitches back from the row and may overwrite whole
                                // groups before the row is added.
                                this.chkTekinChikaKabeList(newdr);

                                // Rows accumulate in memory; nothing reaches the database until
                                // insertDataTable.
                                dt.Rows.Add(newdr);
                            }
                        }

                        // データテーブルをＤＢからデータの取込
                        dba.insertDataTable("地下壁リスト", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the log, through resource format EA002_009.
                string strLogMsg = string.Format(Properties.Resources.EA002_009, ex.Message);
                // ログにエラーを吐く
                LogUtility.AddMsgList("E", strLogMsg);
            }
        }

        /// <summary>
        /// [地下壁]DB処理毎の入力補完
        /// </summary>
        /// <param name="dr"></param>
        private void chkTekinChikaKabeList(DataRow dr)
        {
            // An exception here is swallowed without logging. Groups not yet processed keep their
            // values, and the caller still adds the row.
            try
            {
                // 縦筋外端部ダブルチェック
                if ((this.IsEmptyOrZero(dr["縦筋外端部径１"]) && this.IsEmptyOrZero(dr["縦筋外端部径２"]))
                    || this.IsEmptyOrZero(dr["縦筋外端部ピッチ"]))
                {
                    // Resetting all five fields keeps each group all-or-nothing. A group with a
                    // diameter but an empty or zero pitch loses its diameters too, and each field
                    // takes whatever ConvertKeiPitch produces from an empty string.
                    dr["縦筋外端部径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    // Materials are recomputed from the just-reset diameters, so they follow the
                    // same diameter-first order as in the create method.
                    dr["縦筋外端部材種１"] = this.getAndChkTekkinZaishuCode(string.Empty,dr["縦筋外端部径１"]);
                    // The reset second diameter comes from ConvertKeiPitch with 2, not from getK2
                    // as when the row was first filled.
                    dr["縦筋外端部径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋外端部材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外端部径２"]);
                    dr["縦筋外端部ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 縦筋外中央ダブルチェック
                if ((this.IsEmptyOrZero(dr["縦筋外中央径１"]) && this.IsEmptyOrZero(dr["縦筋外中央径２"]))
                    || this.IsEmptyOrZero(dr["縦筋外中央ピッチ"]))
                {
                    // The diameter test requires both diameters to be empty or zero, so one
                    // present diameter with a valid pitch keeps the group as written.
                    dr["縦筋外中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["縦筋外中央材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外中央径１"]);
                    dr["縦筋外中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋外中央材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外中央径２"]);
                    dr["縦筋外中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 横筋外端部ダブルチェック
                if ((this.IsEmptyOrZero(dr["横筋外端部径１"]) && this.IsEmptyOrZero(dr["横筋外端部径２"]))
                    || this.IsEmptyOrZero(dr["横筋外端部ピッチ"]))
                {
                    // The same reset applies to the outer horizontal end-zone bars.
                    dr["横筋外端部径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋外端部材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋外端部径１"]);
                    dr["横筋外端部径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋外端部材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋外端部径２"]);
                    dr["横筋外端部ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 横筋外中央ダブルチェック
                if ((this.IsEmptyOrZero(dr["横筋外中央径１"]) && this.IsEmptyOrZero(dr["横筋外中央径２"]))
                    || this.IsEmptyOrZero(dr["横筋外中央ピッチ"]))
                {
                    dr["横筋外中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋外中央材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋外中央径１"]);
                    dr["横筋外中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋外中央材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋外中央径２"]);
                    dr["横筋外中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 縦筋内端部ダブルチェック
                if ((this.IsEmptyOrZero(dr["縦筋内端部径１"]) && this.IsEmptyOrZero(dr["縦筋内端部径２"]))
                    || this.IsEmptyOrZero(dr["縦筋内端部ピッチ"]))
                {
                    // Inner-face groups follow the same rule, one group at a time, and each group
                    // is judged independently of the others.
                    dr["縦筋内端部径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["縦筋内端部材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内端部径１"]);
                    dr["縦筋内端部径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋内端部材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内端部径２"]);
                    dr["縦筋内端部ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 縦筋内中央ダブルチェック
                if ((this.IsEmptyOrZero(dr["縦筋内中央径１"]) && this.IsEmptyOrZero(dr["縦筋内中央径２"]))
                    || this.IsEmptyOrZero(dr["縦筋内中央ピッチ"]))
                {
                    dr["縦筋内中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["縦筋内中央材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内中央径１"]);
                    dr["縦筋内中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋内中央材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内中央径２"]);
                    dr["縦筋内中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 横筋内端部ダブルチェック
                if ((this.IsEmptyOrZero(dr["横筋内端部径１"]) && this.IsEmptyOrZero(dr["横筋内端部径２"]))
                    || this.IsEmptyOrZero(dr["横筋内端部ピッチ"]))
                {
                    dr["横筋内端部径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋内端部材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋内端部径１"]);
                    dr["横筋内端部径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋内端部材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋内端部径２"]);
                    dr["横筋内端部ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
                // 横筋内中央ダブルチェック
                if ((this.IsEmptyOrZero(dr["横筋内中央径１"]) && this.IsEmptyOrZero(dr["横筋内中央径２"]))
                    || this.IsEmptyOrZero(dr["横筋内中央ピッチ"]))
                {
                    // This is the last of the eight group checks; the 巾止 columns and the thickness
                    // are left as the create method wrote them.
                    dr["横筋内中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋内中央材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋内中央径１"]);
                    dr["横筋内中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋内中央材種２"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋内中央径２"]);
                    dr["横筋内中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// [階段]DB出力
        /// </summary>
        private void createKaidanListData()
        {
            // Same structure as the wall method. A failure anywhere before the insert logs
            // EA002_010 and writes no stair rows.
            try
            {
                // 階段のリストを作成
                if (this._sectionList.lKaidanDanmen.Count > 0)
                {
                    // The stair table supplies the column schema for new rows, so every column
                    // name assigned below must exist in it.
                    using (DataBaseAccess dba = new DataBaseAccess(this.createConnectionString(this._bukkenName)))
                    using (DataTable dt = dba.getDataTableAll("階段リスト"))
                    {
                        // 記号順、階表示コード順にソートする
                        IOrderedEnumerable<KaidanDanmen> oeOrderd =
                            this._sectionList.lKaidanDanmen.OrderBy(s => StringUtility.ConvertKigoOutLog(s.kigo,s.buiKbn,false,s.ifcIdentifier)).ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));


                        // 最初の記号と階表示コードだけ入力
                        int cnt = 0;
                        // Unlike the wall list, every stair section is sorted and grouped, with no
                        // buiKbn filter.
                        string chgKigo = "初期値";
                        string chgBrimenixHyojiCd = "";
                        foreach (KaidanDanmen fcBuzai in oeOrderd)
                        {
                            string kigo = StringUtility.ConvertKigo(fcBuzai.kigo, fcBuzai.buiKbn);
                            // Only the first section of each adjacent symbol-and-floor run
                            // produces a row; later sections in the run are skipped.
                            if (!kigo.Equals(chgKigo) || !fcBuzai.brimenixHyojiCd.Equals(chgBrimenixHyojiCd))
                            {
                                chgKigo = kigo;
                                chgBrimenixHyojiCd = fcBuzai.brimenixHyojiCd;

                                DataRow newdr = dt.NewRow();
                                newdr["キー"] = ++cnt;
                                newdr["ＳＥＱ"] = string.Format("{0,4}", cnt);
                                // X1 opens the upper-bar half of the record; 区分Ｘ２ later opens the
                                // lower half.
                                newdr["区分Ｘ１"] = "X1";
                                newdr["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(fcBuzai.kigo, fcBuzai.buiKbn, true,fcBuzai.ifcIdentifier));
                                newdr["階１"] = this._suityokuBrimenixDic[fcBuzai.brimenixHyojiCd];
                                newdr["階２"] = string.Format("{0,2}", "");
                                newdr["コンクリート強度"] = this.getConcreteKyodoCode(fcBuzai.concreteKyodo);

                                // リスト指示
                                newdr["リスト指示"] = string.Format("{0,1}", "");

                                // 踏面
                                string humimen = StringUtility.TryPaserIntRetString(fcBuzai.humimenLength, 999, 3);
                                // Tread, riser and thickness use limit 999 and width 3, narrower
                                // than the wall fields.
                                newdr["踏面"] = humimen;

                                // 蹴上げ
                                string keriage = StringUtility.TryPaserIntRetString(fcBuzai.keriageLength, 999, 3);
                                newdr["蹴上"] = keriage;

                                // 厚
                                newdr["厚"] = StringUtility.TryPaserIntRetString(fcBuzai.kaidanYukaAtu, 999, 3);

                                // ＳＷ指示
                                newdr["ＳＷ指示"] = string.Format("{0,1}", "");

                                // 通し筋上
                                newdr["通し筋上材種"] = string.Format("{0,1}", "");
                                // Through-bars, stepped bars, reinforcement, landing and slab-edge
                                // fields take no section data and are written as blanks.
                                newdr["通し筋上径"] = string.Format("{0,2}", "");
                                newdr["通し筋上ピッチ"] = string.Format("{0,3}", "");

                                // イナズマ１
                                newdr["イナズマ１径"] = StringUtility.ConvertKei(fcBuzai.inazumakinKei);
                                // The material code depends on the diameter stored on the previous
                                // line, so these two lines must stay in this order.
                                newdr["イナズマ１材種"] = this.getAndChkTekkinZaishuCode(fcBuzai.inazumakinZaishu, newdr["イナズマ１径"]);
                                // The zigzag pitch is stored as formatted, without the
                                // one-character trim applied to the wall 巾止 pitch.
                                newdr["イナズマ１ピッチ"] = StringUtility.TryPaserIntRetString(fcBuzai.inazumakinPitch, 999, 3);

                                // 段筋上
                                newdr["段筋上材種１"] = string.Format("{0,1}", "");
                                newdr["段筋上径１"] = string.Format("{0,2}", "");
                                newdr["段筋上本数"] = string.Format("{0,1}", "");
                                newdr["段筋上材種２"] = string.Format("{0,1}", "");
                                newdr["段筋上径２"] = string.Format("{0,2}", "");
                                newdr["段筋上ピッチ"] = string.Format("{0,3}", "");

                                // 縦補強１
                                newdr["縦補強１材種"] = string.Format("{0,1}", "");
                                newdr["縦補強１径"] = string.Format("{0,2}", "");
                                newdr["縦補強１長さ"] = string.Format("{0,3}", "");
                                newdr["縦補強１本数"] = string.Format("{0,1}", "");

                                // 斜補強１
                                newdr["斜補強１材種"] = string.Format("{0,1}", "");
                                newdr["斜補強１径"] = string.Format("{0,2}", "");
                                newdr["斜補強１本数"] = string.Format("{0,1}", "");

                                // 踊り場厚
                                newdr["踊り場厚"] = string.Format("{0,3}", "");

                                // 踊り場ＳＷ指示
                                newdr["踊り場ＳＷ指示"] = string.Format("{0,1}", "");

                                // 短辺上
                                newdr["短辺上材種１"] = string.Format("{0,1}", "");
                                newdr["短辺上径１"] = string.Format("{0,2}", "");
                                newdr["短辺上材種２"] = string.Format("{0,1}", "");
                                newdr["短辺上径２"] = string.Format("{0,2}", "");
                                newdr["短辺上ピッチ"] = string.Format("{0,3}", "");

                                // 長辺上
                                newdr["長辺上材種１"] = string.Format("{0,1}", "");
                                newdr["長辺上径１"] = string.Format("{0,2}", "");
                                newdr["長辺上材種２"] = string.Format("{0,1}", "");
                                newdr["長辺上径２"] = string.Format("{0,2}", "");
                                newdr["長辺上ピッチ"] = string.Format("{0,3}", "");

                                // 区分Ｘ２
                                newdr["区分Ｘ２"] = "X2";

                                // 空白１
                                newdr["空白１"] = string.Format("{0,1}", "");

                                // 型枠種別
                                newdr["型枠種別"] = string.Format("{0,1}", "");

                                // 空白２
                                newdr["空白２"] = string.Format("{0,1}", "");

                                // 通し筋下
                                newdr["通し筋下材種"] = string.Format("{0,1}", "");
                                newdr["通し筋下径"] = string.Format("{0,2}", "");
                                newdr["通し筋下ピッチ"] = string.Format("{0,3}", "");

                                // イナズマ２
                                newdr["イナズマ２材種"] = string.Format("{0,1}", "");
                                newdr["イナズマ２径"] = string.Format("{0,2}", "");
                                newdr["イナズマ２ピッチ"] = string.Format("{0,3}", "");

                                // 段筋下
                                newdr["段筋下材種１"] = string.Format("{0,1}", "");
                                newdr["段筋下径１"] = string.Format("{0,2}", "");
                                newdr["段筋下本数"] = string.Format("{0,1}", "");
                                newdr["段筋下材種２"] = string.Format("{0,1}", "");
                                newdr["段筋下径２"] = string.Format("{0,2}", "");
                                newdr["段筋下ピッチ"] = string.Format("{0,3}", "");

                                // 縦補強２
                                newdr["縦補強２材種"] = string.Format("{0,1}", "");
                                newdr["縦補強２径"] = string.Format("{0,2}", "");
                                newdr["縦補強２長さ"] = string.Format("{0,3}", "");
                                newdr["縦補強２本数"] = string.Format("{0,1}", "");

                                // 斜補強２
                                newdr["斜補強２材種"] = string.Format("{0,1}", "");
                                newdr["斜補強２径"] = string.Format("{0,2}", "");
                                newdr["斜補強２本数"] = string.Format("{0,1}", "");

                                // 空白
                                newdr["空白３"] = string.Format("{0,1}", "");

                                // 短辺下
                                newdr["短辺下材種１"] = string.Format("{0,1}", "");
                                newdr["短辺下径１"] = string.Format("{0,2}", "");
                                newdr["短辺下材種２"] = string.Format("{0,1}", "");
                                newdr["短辺下径２"] = string.Format("{0,2}", "");
                                newdr["短辺下ピッチ"] = string.Format("{0,3}", "");

                                // 長辺下
                                newdr["長辺下材種１"] = string.Format("{0,1}", "");
                                newdr["長辺下径１"] = string.Format("{0,2}", "");
                                newdr["長辺下材種２"] = string.Format("{0,1}", "");
                                newdr["長辺下径２"] = string.Format("{0,2}", "");
                                newdr["長辺下ピッチ"] = string.Format("{0,3}", "");

                                // Row colour is a database null, as in the wall list.
                                newdr["行色属性"] = DBNull.Value;
                                newdr["記号印刷"] = string.Format("{0,1}", "");
                                newdr["集計部位"] = string.Format("{0,2}", "");

                                // Runs after the zigzag fields are set, because it reads them back
                                // from the row.
                                this.chkTekinKaidanList(newdr);

                                dt.Rows.Add(newdr);
                            }
                        }

                        // データテーブルをＤＢからデータの取込
                        dba.insertDataTable("階段リスト", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs only the message, through resource format EA002_010.
                string strLogMsg = string.Format(Properties.Resources.EA002_010, ex.Message);
                // ログにエラーを吐く
                LogUtility.AddMsgList("E", strLogMsg);
            }
        }

        /// <summary>
        /// [階段]DB処理毎の入力補完
        /// </summary>
        /// <param name="dr"></param>
        private void chkTekinKaidanList(DataRow dr)
        {
            // An exception here is swallowed without logging; the row keeps its values and is
            // still added.
            try
            {
                // イナズマ端部ダブルチェック
                if (this.IsEmptyOrZero(dr["イナズマ１径"]) || this.IsEmptyOrZero(dr["イナズマ１ピッチ"]))
                {
                    // Each field is rebuilt from an empty string through the same conversion used
                    // when the row was filled, and the material is recomputed from the reset
                    // diameter.
                    dr["イナズマ１径"] = StringUtility.ConvertKei(string.Empty);
                    dr["イナズマ１材種"] = this.getAndChkTekkinZaishuCode(string.Empty,dr["イナズマ１径"]);
                    dr["イナズマ１ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                }
            }
            catch
            {
            }
        }
    }
}
