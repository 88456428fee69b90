/*
 * Builds four fixed-width list tables from the section data held by this partial OutputIfcDataInRC
 * class: a parapet list, an opening list, a pile tally and a pile list. Each is inserted into the
 * database whose connection string is built from _bukkenName. Each create method does nothing when
 * its source list is empty. Otherwise it loads its target table for the column layout, walks the
 * source items in symbol order and writes one padded row per distinct key, then inserts the table
 * in one call. The parapet list, opening list and pile list skip an item whose key matches the
 * last row written, while the pile tally groups items and writes a count. Any failure in a create
 * method is logged as an "E" message with the exception text and does not leave the method.
 */
using System;
using System.Data;
using System.Linq;

using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;

namespace MELVALIA
{
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        /// パラペットリスト作成
        /// </summary>
        private void createParapetListData()
        {
            // An exception anywhere below is handled by the catch at the end. The insert call
            // comes after the loop, so rows already built by that point are never inserted.
            try
            {
                // With no parapet sections, no connection is opened and the table is left
                // untouched.
                if (_sectionList.lParapetDanmen.Count > 0)
                {

                    // The DataTable loaded here supplies the columns that NewRow uses. The
                    // connection and the table are disposed once the insert at the end of this
                    // block returns. The query below sorts by the non-output form of the symbol,
                    // then by the floor display code parsed as an integer.
                    using (DataBaseAccess dbAccess = new DataBaseAccess(createConnectionString(this._bukkenName)))
                    using (DataTable dt = dbAccess.getDataTableAll("パラペットリスト"))
                    {
                        //記号/階表示コードでソートする
                        var orderbyParapetDanmen = from s in this._sectionList.lParapetDanmen
                                                   orderby StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier), NumericUtility.ParseInt(s.brimenixHyojiCd)
                                                   select s;


                        //SEQ用
                        int seq = 0;

                        //記号用
                        string preKigo = "初期値";
                        // Start values for the comparison below: the sentinel symbol makes the
                        // first entry differ and open the first row. preKaisu holds the raw floor
                        // display code of the last row written, compared as a string rather than
                        // as the parsed number used by the sort.
                        string preKaisu = "";

                        // Only consecutive matches are skipped. An entry opens a row when its
                        // converted symbol or its floor code differs from the last row written.
                        // For example, one symbol with floor codes "2", "2", "3" in sorted order
                        // yields rows for "2" and "3" only.
                        foreach (ParapetDanmen parapetDanmen in orderbyParapetDanmen)
                        {
                            //記号を取得する
                            string kigo = StringUtility.ConvertKigo(parapetDanmen.kigo, parapetDanmen.buiKbn);

                            //釈用記号と比べる
                            if (!kigo.Equals(preKigo) || !parapetDanmen.brimenixHyojiCd.Equals(preKaisu))
                            {
                                //記号を入れ替える
                                preKigo = kigo;
                                preKaisu = parapetDanmen.brimenixHyojiCd;

                                // NewRow creates a detached row with the table's columns. It
                                // becomes part of dt only at the Rows.Add below.
                                DataRow dtRow = dt.NewRow();
                                // キー stores the running number as an integer, while ＳＥＱ stores the
                                // same number right-aligned in four characters: seq 7 gives "   7"
                                // and seq 1234 gives "1234". Both count rows written, not source
                                // entries.
                                dtRow["キー"] = ++seq;
                                dtRow["ＳＥＱ"] = string.Format("{0,4}", seq);
                                dtRow["区分Ｒ１"] = "R1";
                                // The symbol is written in its output form (flag true) together
                                // with the ifcIdentifier, left-aligned and padded to eight
                                // characters, so "P1" becomes "P1" followed by six spaces.
                                // String.Format alignment pads but never truncates, so a longer
                                // symbol is written whole.
                                dtRow["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(parapetDanmen.kigo, parapetDanmen.buiKbn, true, parapetDanmen.ifcIdentifier));
                                // The floor label is looked up by the raw floor display code. If
                                // that lookup throws, the catch logs EA002_011 and nothing from
                                // this list is inserted.
                                dtRow["階１"] = _suityokuBrimenixDic[parapetDanmen.brimenixHyojiCd];
                                // Columns with no source data get spaces of the column's width to
                                // keep the fixed layout. For example, "{0,2}" applied to an empty
                                // string gives two spaces, and "{0,1}" gives one.
                                dtRow["階２"] = string.Format("{0,2}", "");
                                dtRow["コンクリート強度"] = getConcreteKyodoCode(parapetDanmen.concreteKyodo);
                                dtRow["型枠種別"] = getKatawakuShubetsuCode(parapetDanmen.katawakuShubetuZenmen);
                                dtRow["形状コード"] = parapetDanmen.type;
                                // Thickness and height are passed with 9999 and 4, the largest
                                // four-digit value and the four-character field width. The jaw
                                // sizes below use 999 and 3. The same pairing of a maximum with a
                                // matching width recurs for every numeric field in this file.
                                dtRow["厚"] = StringUtility.TryPaserIntRetString(parapetDanmen.kabeAtu, 9999, 4);
                                dtRow["高さ１"] = StringUtility.TryPaserIntRetString(parapetDanmen.height, 9999, 4);
                                dtRow["アゴ巾１"] = StringUtility.TryPaserIntRetString(parapetDanmen.agoA, 999, 3);
                                dtRow["アゴ高１"] = StringUtility.TryPaserIntRetString(parapetDanmen.agoC, 999, 3);
                                dtRow["ＳＷＴ"] = string.Format("{0,1}", "");
                                dtRow["縦筋外径１"] = StringUtility.ConvertKei(parapetDanmen.tatekin1Kei);
                                // The material code is looked up together with the diameter
                                // already stored in the row. Each diameter must therefore be
                                // assigned before its material, and every bar below follows that
                                // order.
                                dtRow["縦筋外材種１"] = this.getAndChkTekkinZaishuCode(parapetDanmen.tatekin1Zaishu, dtRow["縦筋外径１"]);
                                dtRow["縦筋外材種２"] = string.Format("{0,1}", "");
                                dtRow["縦筋外径２"] = string.Format("{0,2}", "");
                                // The outer vertical bar pitch is three characters wide, like
                                // every bar pitch in these lists.
                                dtRow["縦筋外ピッチ"] = StringUtility.TryPaserIntRetString(parapetDanmen.tatekin1Pitch, 999, 3);
                                dtRow["横筋１径"] = StringUtility.ConvertKei(parapetDanmen.yokokin1Kei);
                                dtRow["横筋１材種"] = this.getAndChkTekkinZaishuCode(parapetDanmen.yokokin1Zaishu, dtRow["横筋１径"]);
                                dtRow["横筋１本数"] = string.Format("{0,2}", "");
                                dtRow["上部１材種"] = string.Format("{0,1}", "");
                                dtRow["上部１径"] = string.Format("{0,2}", "");
                                dtRow["上部１本数"] = string.Format("{0,1}", "");
                                dtRow["下部１材種"] = string.Format("{0,1}", "");
                                dtRow["下部１径"] = string.Format("{0,2}", "");
                                dtRow["下部１本数"] = string.Format("{0,1}", "");
                                dtRow["アゴ縦筋材種１"] = string.Format("{0,1}", "");
                                dtRow["アゴ縦筋径１"] = string.Format("{0,2}", "");
                                dtRow["アゴ縦筋材種２"] = string.Format("{0,1}", "");
                                dtRow["アゴ縦筋径２"] = string.Format("{0,2}", "");
                                dtRow["アゴ縦筋ピッチ"] = string.Format("{0,3}", "");
                                dtRow["アゴ縦筋タイプ"] = string.Format("{0,1}", "");
                                dtRow["アゴ縦筋長さ"] = string.Format("{0,4}", "");
                                dtRow["アゴ横筋１材種"] = string.Format("{0,1}", "");
                                dtRow["アゴ横筋１径"] = string.Format("{0,2}", "");
                                dtRow["アゴ横筋１本数"] = string.Format("{0,1}", "");
                                dtRow["コーナー１材種"] = string.Format("{0,1}", "");
                                dtRow["コーナー１径"] = string.Format("{0,2}", "");
                                dtRow["コーナー１本数"] = string.Format("{0,1}", "");
                                dtRow["集計部位"] = string.Format("{0,2}", "");
                                dtRow["区分Ｒ２"] = "R2";
                                dtRow["空白１"] = string.Format("{0,2}", "");
                                dtRow["アゴ巾２"] = string.Format("{0,3}", "");
                                // The second jaw height comes from agoB, while agoA and agoC
                                // filled the first jaw width and height above. The second jaw
                                // width stays blank.
                                dtRow["アゴ高２"] = StringUtility.TryPaserIntRetString(parapetDanmen.agoB, 999, 3);
                                dtRow["縦筋指示"] = string.Format("{0,1}", "");
                                // The inner vertical and second horizontal bars repeat the pattern
                                // of the outer and first ones, each material keyed on the diameter
                                // just written.
                                dtRow["縦筋内径１"] = StringUtility.ConvertKei(parapetDanmen.tatekin2Kei);
                                dtRow["縦筋内材種１"] = this.getAndChkTekkinZaishuCode(parapetDanmen.tatekin2Zaishu, dtRow["縦筋内径１"]);
                                dtRow["縦筋内材種２"] = string.Format("{0,1}", "");
                                dtRow["縦筋内径２"] = string.Format("{0,2}", "");
                                dtRow["縦筋内ピッチ"] = StringUtility.TryPaserIntRetString(parapetDanmen.tatekin2Pitch, 999, 3);
                                dtRow["横筋２径"] = StringUtility.ConvertKei(parapetDanmen.yokokin2Kei);
                                dtRow["横筋２材種"] = this.getAndChkTekkinZaishuCode(parapetDanmen.yokokin2Zaishu, dtRow["横筋２径"]);
                                dtRow["横筋２本数"] = string.Format("{0,2}", "");
                                dtRow["上部２材種"] = string.Format("{0,1}", "");
                                dtRow["上部２径"] = string.Format("{0,2}", "");
                                dtRow["上部２本数"] = string.Format("{0,1}", "");
                                dtRow["下部２材種"] = string.Format("{0,1}", "");
                                dtRow["下部２径"] = string.Format("{0,2}", "");
                                dtRow["下部２本数"] = string.Format("{0,1}", "");
                                dtRow["定着縦"] = string.Format("{0,3}", "");
                                dtRow["定着アゴ縦"] = string.Format("{0,3}", "");
                                dtRow["空白３"] = string.Format("{0,2}", "");
                                dtRow["アゴ横筋２材種"] = string.Format("{0,1}", "");
                                dtRow["アゴ横筋２径"] = string.Format("{0,2}", "");
                                dtRow["アゴ横筋２本数"] = string.Format("{0,1}", "");
                                dtRow["コーナー２材種"] = string.Format("{0,1}", "");
                                dtRow["コーナー２径"] = string.Format("{0,2}", "");
                                dtRow["コーナー２本数"] = string.Format("{0,1}", "");
                                // 行色属性 is set to DBNull instead of spaces, so this column is left
                                // without a value rather than padded.
                                dtRow["行色属性"] = DBNull.Value;
                                dtRow["記号印刷"] = string.Format("{0,1}", "");
                                //最低鉄筋の補完
                                this.chkTekinParapetList(dtRow);
                                // The row is added only after chkTekinParapetList has run on it,
                                // so the replacement bar values are what gets stored.
                                dt.Rows.Add(dtRow);
                            }
                        }

                        // One insert for the complete table, made while the connection from the
                        // using block is still open.
                        dbAccess.insertDataTable("パラペットリスト", dt);

                    }
                }
            }
            catch (Exception ex)
            {
                // The EA002_011 template receives the exception's message and is queued under "E".
                // The exception is not rethrown, so the caller continues as if the list had been
                // written.
                string msg = string.Format(Properties.Resources.EA002_011, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }

        /// <summary>
        /// 最低鉄筋の補完
        /// </summary>
        /// <param name="dr">対象行</param>
        private void chkTekinParapetList(DataRow dr)
        {
            // The checks below read the row's already formatted values, so this must run after
            // createParapetListData has filled the row. Vertical bar groups are replaced when
            // either the diameter or the pitch is empty or zero, and horizontal groups on the
            // diameter alone. The empty catch swallows any exception, leaving the row with
            // whatever replacements were made before it.
            try
            {
                //径が無い場合は既定の鉄筋で補完する
                if (IsEmptyOrZero(dr["縦筋外径１"]) || IsEmptyOrZero(dr["縦筋外ピッチ"]))
                {
                    // Diameter, material and pitch are rebuilt from an empty string through the
                    // same helpers used for real values. The defaults are therefore whatever those
                    // helpers return for empty input, and the material is recomputed from the new
                    // diameter rather than kept.
                    dr["縦筋外径１"] = StringUtility.ConvertKei(string.Empty);
                    dr["縦筋外材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外径１"]);
                    dr["縦筋外ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                }

                // Horizontal bars have no pitch field. Their count is reset to two spaces, the
                // same value createParapetListData writes.
                if (IsEmptyOrZero(dr["横筋１径"]))
                {
                    dr["横筋１径"] = StringUtility.ConvertKei(string.Empty);
                    dr["横筋１材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋１径"]);
                    dr["横筋１本数"] = string.Format("{0,2}", "");
                }

                // The inner vertical bars follow the same rule as the outer ones: either a missing
                // diameter or a missing pitch triggers the replacement.
                if (IsEmptyOrZero(dr["縦筋内径１"]) || IsEmptyOrZero(dr["縦筋内ピッチ"]))
                {
                    dr["縦筋内径１"] = StringUtility.ConvertKei(string.Empty);
                    dr["縦筋内材種１"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内径１"]);
                    dr["縦筋内ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                }

                // The second horizontal group follows the same diameter-only rule as the first.
                if (IsEmptyOrZero(dr["横筋２径"]))
                {
                    dr["横筋２径"] = StringUtility.ConvertKei(string.Empty);
                    dr["横筋２材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["横筋２径"]);
                    dr["横筋２本数"] = string.Format("{0,2}", "");
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 建具開口リスト作成
        /// </summary>
        private void createTateguListData()
        {
            // Errors are caught and logged under EA002_012 in the same way as the parapet list. No
            // rows reach the database once one occurs.
            try
            {
                // The connection is opened only when opening data exists, even if none of it
                // passes the filter below.
                if (_sectionList.lTateguKaiko.Count > 0)
                {
                    // Only entries whose tateguKaikoKbn is "1" are listed, ordered by the symbol's
                    // non-output form, then width, then height. When no entry has "1", the loop
                    // adds nothing, but the insert below is still called with the loaded table.
                    using (DataBaseAccess dbAccess = new DataBaseAccess(createConnectionString(this._bukkenName)))
                    using (DataTable dt = dbAccess.getDataTableAll("建具開口リスト"))
                    {
                        //記号/幅/高さでソートする
                        var orderbyTekinInfo = from s in this._sectionList.lTateguKaiko
                                               where s.tateguKaikoKbn == "1"
                                               orderby StringUtility.ConvertKigoOutLog(s.kigo, "", false, s.ifcIdentifier), s.lengthW, s.lengthH
                                               select s;

                        //SEQ用
                        int seq = 0;

                        //釈用記号/幅/高さ用
                        string preKigo = "初期値";
                        // Sentinels for width and height, so the first entry differs on all three
                        // values.
                        string preLengthW = "初期値";
                        string preLengthH = "初期値";

                        // A row is made only when the converted symbol, formatted width or
                        // formatted height differs from the last row written. Repeated openings of
                        // the same size that are adjacent after sorting therefore give a single
                        // row.
                        foreach (TateguKaiko tateguKaiko in orderbyTekinInfo)
                        {
                            //記号を取得する
                            string kigo = StringUtility.ConvertKigo(tateguKaiko.kigo, "");

                            //幅を取得する
                            string lengthW = StringUtility.TryPaserIntRetString(tateguKaiko.lengthW, 999999, 6);

                            //高さを取得する
                            string lengthH = StringUtility.TryPaserIntRetString(tateguKaiko.lengthH, 999999, 6);

                            //釈用記号/幅/高さと比べる
                            if (!kigo.Equals(preKigo) || !lengthW.Equals(preLengthW) || !lengthH.Equals(preLengthH))
                            {
                                //記号、幅、高さを入れ替える
                                preKigo = kigo;
                                preLengthW = lengthW;
                                preLengthH = lengthH;

                                // The opening row has far fewer columns than the parapet row and
                                // needs no bar completion.
                                DataRow dtRow = dt.NewRow();
                                dtRow["キー"] = ++seq;
                                dtRow["ＳＥＱ"] = string.Format("{0,4}", seq);
                                dtRow["区分Ｗ５"] = "W5";
                                dtRow["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(tateguKaiko.kigo, "", true, tateguKaiko.ifcIdentifier));
                                // These recompute the same strings already held in lengthW and
                                // lengthH, with 999999 and width 6.
                                dtRow["寸法Ｗ"] = StringUtility.TryPaserIntRetString(tateguKaiko.lengthW, 999999, 6);
                                dtRow["寸法Ｈ"] = StringUtility.TryPaserIntRetString(tateguKaiko.lengthH, 999999, 6);
                                dtRow["行色属性"] = DBNull.Value;
                                // Shape value 1 writes two spaces and 2 writes "13". Every other
                                // parsed value writes " 1", so each result fills the two-character
                                // column.
                                switch (NumericUtility.ParseInt(tateguKaiko.keijo))
                                {
                                    case 1:
                                        dtRow["建具形状"] = string.Format("{0,2}", "");
                                        break;
                                    case 2:
                                        dtRow["建具形状"] = "13";
                                        break;
                                    default:
                                        dtRow["建具形状"] = " 1";
                                        break;
                                }
                                // Dimensions A and B use the same six-character format as width
                                // and height.
                                dtRow["寸法Ａ"] = StringUtility.TryPaserIntRetString(tateguKaiko.lengthA, 999999, 6);
                                dtRow["寸法Ｂ"] = StringUtility.TryPaserIntRetString(tateguKaiko.lengthB, 999999, 6);
                                dt.Rows.Add(dtRow);
                            }
                        }

                        // Inserted after the loop, like the parapet list.
                        dbAccess.insertDataTable("建具開口リスト", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under EA002_012 without rethrowing.
                string msg = string.Format(Properties.Resources.EA002_012, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }

        /// <summary>
        /// 杭拾い作成
        /// </summary>
        void createKuiLandaniaData()
        {
            // Errors here are logged under EA002_013.
            try
            {
                if (_sectionList.lKuiObject.Count > 0)
                {
                    // Piles are sorted by symbol and then grouped by raw symbol, pile tip and pile
                    // top. Piles sharing a symbol but differing in either level become separate
                    // rows. GroupBy yields groups in the order their first element appears, so the
                    // groups keep the symbol order.
                    using (DataBaseAccess dbAccess = new DataBaseAccess(createConnectionString(this._bukkenName)))
                    using (DataTable dt = dbAccess.getDataTableAll("杭拾い"))
                    {

                        //記号でソートし、記号/杭先端/杭天端でまとめる
                        var orderbyKui = from s in this._sectionList.lKuiObject
                                         orderby StringUtility.ConvertKigoOutLog(s.kigo, "81", false, s.ifcIdentifier)
                                         group s by new
                                         {
                                             s.kigo,
                                             s.kuiSentan,
                                             s.kuiTenba
                                         } into g
                                         select g;

                        //SEQ用
                        int seq = 0;

                        // Every group writes a row. Unlike the other lists, there is no comparison
                        // with a previous symbol.
                        foreach (var group in orderbyKui)
                        {
                            DataRow dtRow = dt.NewRow();
                            dtRow["キー"] = ++seq;
                            // ＳＥＱ is left empty in both pile tables, while キー still counts rows.
                            dtRow["ＳＥＱ"] = "";
                            dtRow["区分Ｐ９"] = "P9";
                            // Tip and top come from the group key, so they are equal for every
                            // pile in the group, and are formatted with 99999 and width 5.
                            dtRow["杭先端"] = StringUtility.TryPaserIntRetString(group.Key.kuiSentan, 99999, 5);
                            dtRow["杭天端"] = StringUtility.TryPaserIntRetString(group.Key.kuiTenba, 99999, 5);
                            dtRow["行色属性"] = DBNull.Value;

                            // The loop counts the group's piles and keeps the ifcIdentifier of the
                            // first one. For example, a group of three piles ends with index 3 and
                            // the first pile's identifier.
                            string ifcIndex = "";
                            int index = 0;
                            foreach (KuiObject kuiObject in group)
                            {
                                if (index == 0)
                                {
                                    ifcIndex = kuiObject.ifcIdentifier;
                                }
                                index++;
                            }
                            // The output symbol combines the group's raw symbol with the
                            // identifier of its first pile, using the same part code "81" as the
                            // sort.
                            dtRow["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(group.Key.kigo, "81", true, ifcIndex));
                            // The pile count is converted to text and formatted with 999 and width
                            // 3. A group of 3 piles passes "3".
                            dtRow["本数"] = StringUtility.TryPaserIntRetString(index.ToString(), 999, 3);
                            dt.Rows.Add(dtRow);

                        }

                        // The tally is inserted once, after all groups are written.
                        dbAccess.insertDataTable("杭拾い", dt);

                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under EA002_013 without rethrowing.
                string msg = string.Format(Properties.Resources.EA002_013, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }

        /// <summary>
        /// 杭リスト作成
        /// </summary>
        void createKuiListData()
        {
            // Errors here are logged under EA002_014.
            try
            {
                if (_sectionList.lKuiDanmen.Count > 0)
                {
                    // Sorted by the symbol's non-output form only. LINQ orderby is stable, so
                    // entries with equal keys keep their source order, and that order decides
                    // which one is written below.
                    using (DataBaseAccess dbAccess = new DataBaseAccess(createConnectionString(this._bukkenName)))
                    using (DataTable dt = dbAccess.getDataTableAll("杭リスト"))
                    {
                        //記号でソートする
                        var orderbyKuiDanmen = from s in this._sectionList.lKuiDanmen
                                               orderby StringUtility.ConvertKigoOutLog(s.kigo, "81", false, s.ifcIdentifier)
                                               select s;

                        //SEQ用
                        int seq = 0;

                        //記号用
                        string preKigo = "初期値";

                        // Only the converted symbol is compared. A following entry with the same
                        // symbol is skipped even if its diameters or bars differ, so the first
                        // entry in sorted order defines the row.
                        foreach (KuiDanmen kuiDanmen in orderbyKuiDanmen)
                        {
                            //記号を取得する
                            string kigo = StringUtility.ConvertKigo(kuiDanmen.kigo, "81");

                            //釈用記号と比べる
                            if (!kigo.Equals(preKigo))
                            {
                                //記号を入れ替える
                                preKigo = kigo;

                                DataRow dtRow = dt.NewRow();
                                dtRow["キー"] = ++seq;
                                dtRow["ＳＥＱ"] = "";
                                dtRow["区分Ｐ１"] = "P1";
                                dtRow["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(kuiDanmen.kigo, "81", true, kuiDanmen.ifcIdentifier));
                                // The shape code is cut to one unit with LeftB and then padded to
                                // width 1.
                                dtRow["形状コード"] = string.Format("{0,1}", StringUtility.LeftB(kuiDanmen.keijo, 1));
                                // The three diameters use 9999 and width 4, and the head and
                                // bottom heights use 99999 and width 5.
                                dtRow["直径１"] = StringUtility.TryPaserIntRetString(kuiDanmen.tyokkei1, 9999, 4);
                                dtRow["直径２"] = StringUtility.TryPaserIntRetString(kuiDanmen.tyokkei2, 9999, 4);
                                dtRow["直径３"] = StringUtility.TryPaserIntRetString(kuiDanmen.tyokkei3, 9999, 4);
                                dtRow["杭頭高さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.zuko, 99999, 5);
                                dtRow["杭底高さ１"] = StringUtility.TryPaserIntRetString(kuiDanmen.sokodaka1, 99999, 5);
                                dtRow["杭底高さ２"] = StringUtility.TryPaserIntRetString(kuiDanmen.sokodaka2, 99999, 5);
                                dtRow["余盛り高さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.yomoridaka, 9999, 4);
                                dtRow["主筋頭径"] = StringUtility.ConvertKei(kuiDanmen.kuitoShukinKei);
                                // As in the parapet list, each material is keyed on the diameter
                                // just written to the row, so each diameter must stay ahead of its
                                // material.
                                dtRow["主筋頭材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.kuitoShukinZaishu, dtRow["主筋頭径"]);
                                // Bar counts use 99 and width 2, and anchorage lengths use 9999
                                // and width 4.
                                dtRow["主筋頭本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.kuitoSHukinHonsu, 99, 2);
                                dtRow["主筋頭定着"] = StringUtility.TryPaserIntRetString(kuiDanmen.shukinUeTeityaku, 9999, 4);
                                dtRow["主筋脚径"] = StringUtility.ConvertKei(kuiDanmen.kuikyakuShukinKei);
                                dtRow["主筋脚材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.kuikyakuShukinZaishu, dtRow["主筋脚径"]);
                                dtRow["主筋脚本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.kuikyakuSHukinHonsu, 99, 2);
                                dtRow["主筋脚定着"] = StringUtility.TryPaserIntRetString(kuiDanmen.shukinShitaTeityaku, 9999, 4);
                                dtRow["フープ頭径"] = StringUtility.ConvertKei(kuiDanmen.kuitoHoopkinKei);
                                dtRow["フープ頭材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.kuitoHoopkinZaishu, dtRow["フープ頭径"]);
                                // Hoop pitches are three characters wide, as in the parapet list.
                                dtRow["フープ頭ピッチ"] = StringUtility.TryPaserIntRetString(kuiDanmen.kuitoHoopkinPitch, 999, 3);
                                dtRow["フープ脚径"] = StringUtility.ConvertKei(kuiDanmen.kuikyakuHoopkinKei);
                                dtRow["フープ脚材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.kuikyakuHoopkinZaishu, dtRow["フープ脚径"]);
                                dtRow["フープ脚ピッチ"] = StringUtility.TryPaserIntRetString(kuiDanmen.kuikyakuHoopkinPitch, 999, 3);
                                dtRow["補強フープ径"] = StringUtility.ConvertKei(kuiDanmen.hokyoHoopkinKei);
                                dtRow["補強フープ材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.hokyoHoopkinZaishu, dtRow["補強フープ径"]);
                                dtRow["補強フープピッチ"] = StringUtility.TryPaserIntRetString(kuiDanmen.hokyoHoopkinPitch, 999, 3);
                                // The spacer count is two characters wide and the spacer pitch
                                // four.
                                dtRow["スペーサ個所"] = StringUtility.TryPaserIntRetString(kuiDanmen.spacerKasho, 99, 2);
                                dtRow["スペーサピッチ"] = StringUtility.TryPaserIntRetString(kuiDanmen.spacerPitch, 9999, 4);
                                // The four other-bar groups each carry diameter, material, length
                                // (99999, width 5) and count (99, width 2).
                                dtRow["他鉄筋１径"] = StringUtility.ConvertKei(kuiDanmen.sonotaTekkin1Kei);
                                dtRow["他鉄筋１材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.sonotaTekkin1Zaishu, dtRow["他鉄筋１径"]);
                                dtRow["他鉄筋１長さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin1Length, 99999, 5);
                                dtRow["他鉄筋１本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin1Honsu, 99, 2);
                                dtRow["他鉄筋２径"] = StringUtility.ConvertKei(kuiDanmen.sonotaTekkin2Kei);
                                dtRow["他鉄筋２材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.sonotaTekkin2Zaishu, dtRow["他鉄筋２径"]);
                                dtRow["他鉄筋２長さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin2Length, 99999, 5);
                                dtRow["他鉄筋２本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin2Honsu, 99, 2);
                                dtRow["他鉄筋３径"] = StringUtility.ConvertKei(kuiDanmen.sonotaTekkin3Kei);
                                dtRow["他鉄筋３材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.sonotaTekkin3Zaishu, dtRow["他鉄筋３径"]);
                                dtRow["他鉄筋３長さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin3Length, 99999, 5);
                                dtRow["他鉄筋３本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin3Honsu, 99, 2);
                                dtRow["他鉄筋４径"] = StringUtility.ConvertKei(kuiDanmen.sonotaTekkin4Kei);
                                dtRow["他鉄筋４材種"] = this.getAndChkTekkinZaishuCode(kuiDanmen.sonotaTekkin4Zaishu, dtRow["他鉄筋４径"]);
                                dtRow["他鉄筋４長さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin4Length, 99999, 5);
                                dtRow["他鉄筋４本数"] = StringUtility.TryPaserIntRetString(kuiDanmen.sonotaTekkin4Honsu, 99, 2);
                                dtRow["継手長さ"] = StringUtility.TryPaserIntRetString(kuiDanmen.tugiteLength, 9999, 4);
                                // Pile concrete strength uses the same conversion as the parapet
                                // rows.
                                dtRow["コンクリート強度"] = this.getConcreteKyodoCode(kuiDanmen.concreteKyodo);
                                dtRow["行色属性"] = DBNull.Value;
                                // Unlike parapet rows, pile rows are added without any bar
                                // completion step.
                                dt.Rows.Add(dtRow);
                            }
                        }

                        // The whole pile list is inserted in one call once the loop ends.
                        dbAccess.insertDataTable("杭リスト", dt);

                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under EA002_014 without rethrowing.
                string msg = string.Format(Properties.Resources.EA002_014, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }


    }
}
