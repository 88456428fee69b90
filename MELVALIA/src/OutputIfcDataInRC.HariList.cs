/*
 * Builds the rows of the 梁リスト table from the beam sections in _sectionList.lHariDanmen and writes
 * them to the project database with one insert. Sections are sorted by part code, output symbol
 * and numeric floor code. A section is skipped when its converted symbol, floor code and part code
 * all match the previously written row. Each written row is filled column by column with
 * fixed-width strings; for haunch symbols the inner-end bar and stirrup values are then moved into
 * the centre columns, and chkTekinHariList receives the finished row. Rows are inserted only after
 * the loop finishes, and any exception is logged through LogUtility instead of being thrown.
 */
using System;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;

namespace MELVALIA
{
    /// <summary>
    /// IFCデータ出力（RC）
    /// </summary>
    public partial class OutputIfcDataInRC : Base.OutputBase
    {
        /// <summary>
        /// 梁リスト作成
        /// </summary>
        private void createHariListData()
        {
            // Declared outside the loop but reset at the top of every iteration, so a haunch found
            // on one section never carries over to the next.
            bool flagOL = false;    // ハンチ有りフラグ

            // The try covers the connection, the whole loop and the insert, so a failure at any
            // step ends in the catch below and the method returns normally without rethrowing.
            try
            {
                //梁断面一覧情報があった場合
                if (_sectionList.lHariDanmen.Count > 0)
                {
                    // An empty section list skips this block, so no connection is opened and no
                    // insert is made. The table read from 梁リスト supplies the column layout for
                    // NewRow and is the same object passed to insertDataTable after the loop. The
                    // table and the connection are both disposed when the block ends, including
                    // when an exception leaves it.
                    using (DataBaseAccess sqlite = new DataBaseAccess(createConnectionString(_bukkenName)))
                    using (System.Data.DataTable dt = sqlite.getDataTableAll("梁リスト"))
                    {
                        //部位区分、記号でソートして、階表示コード順にソート
                        var result = _sectionList.lHariDanmen
                            .OrderBy(s => s.buiKbn)
                            .ThenBy(s => StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier))
                            .ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));
                        // Counts written rows only. Skipped duplicates do not advance it, so the
                        // keys of the inserted rows run 1, 2, 3 and so on without gaps.
                        int nIndex = 0;

                        //出力用比較用
                        string cmpKigo = "初期値";
                        // Together with cmpKigo's placeholder value, these start values make the
                        // first section differ from the previous row, so it is normally written.
                        // After that, the three variables hold the keys of the last written row.
                        string cmpBrimenixHyoji = "";
                        string cmpBuiKbn = string.Empty;

                        // The LINQ ordering is deferred and is evaluated here. OrderBy and ThenBy
                        // are stable, so sections with equal keys keep their list order. The floor
                        // key is parsed to int, so codes "9" and "10" sort as 9 then 10 instead of
                        // the string order "10", "9". The sort symbol comes from
                        // ConvertKigoOutLog, while the duplicate check uses ConvertKigo, and
                        // duplicates are dropped only when they are adjacent in this order.
                        foreach (HariDanmen row in result)
                        {
                            flagOL = false;
                            //type別記号出力対象判定
                            string strKigo = StringUtility.ConvertKigo(row.kigo, row.buiKbn);
                            // The haunch test runs on the converted symbol, not on row.kigo, and
                            // it matches "CG" or "CB" anywhere in that symbol.
                            if (strKigo != null)
                            {
                                //ハンチの場合
                                if (strKigo.Contains("CG") || strKigo.Contains("CB"))
                                {
                                    flagOL = true;
                                }
                            }

                            //記号・階・部位区分が前行と同じ場合は出力しない
                            if (!strKigo.Equals(cmpKigo) || !row.brimenixHyojiCd.Equals(cmpBrimenixHyoji) || !row.buiKbn.Equals(cmpBuiKbn))
                            {
                                //比較用記号保管
                                cmpKigo = strKigo;
                                // The duplicate check compares the ConvertKigo result with the raw
                                // floor code and the raw part code. All three are stored before
                                // the row is built, so the next section is compared against this
                                // written one.
                                cmpBrimenixHyoji = row.brimenixHyojiCd;
                                cmpBuiKbn = row.buiKbn;

                                // NewRow only creates a row with the table's columns. The row
                                // joins the table at dt.Rows.Add at the end of this block, after
                                // every column has been set.
                                System.Data.DataRow dr = dt.NewRow();
                                // Pre-increment gives the first written row the key 1, and the SEQ
                                // column below uses the same number.
                                dr["キー"] = ++nIndex;
                                // Right-aligned to width 4, so 7 becomes "   7" and 1234 stays
                                // "1234". Values wider than 4 are not cut.
                                dr["ＳＥＱ"] = string.Format("{0,4}", nIndex);
                                // Fixed group label for the first half of the row. The second half
                                // is labelled G2 further down.
                                dr["区分Ｇ１"] = "G1";
                                // Part codes 31, 32 and 34 map to FG, FB and B. Any other code
                                // becomes G. Left alignment to width 2 pads B to "B " and G to "G
                                // ".
                                switch (row.buiKbn)
                                {
                                    case "31":
                                        dr["部位"] = string.Format("{0,-2}", "FG");
                                        break;
                                    case "32":
                                        dr["部位"] = string.Format("{0,-2}", "FB");
                                        break;
                                    case "34":
                                        dr["部位"] = string.Format("{0,-2}", "B");
                                        break;
                                    default:
                                        dr["部位"] = string.Format("{0,-2}", "G");
                                        break;
                                }
                                // The output symbol uses the log-form conversion with true as its
                                // third argument. It is left-aligned and right-padded to 8
                                // characters, and a longer symbol is written in full.
                                dr["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(row.kigo, row.buiKbn, true, row.ifcIdentifier));
                                // The floor column is looked up in _suiheiBrimenixDic by the raw
                                // floor code, which is the same code the duplicate check compares.
                                dr["階１"] = _suiheiBrimenixDic[row.brimenixHyojiCd];
                                dr["階２"] = string.Format("{0,2}", "");
                                dr["コンクリート強度"] = getConcreteKyodoCode(row.concreteKyodo);
                                dr["型枠種別"] = string.Format("{0,1}", "");
                                //========================================================================================================
                                //NULLチェック
                                dr["梁巾"] = StringUtility.TryPaserIntRetString(row.tyuoHarihaba, 9999, 4);
                                dr["梁成"] = StringUtility.TryPaserIntRetString(row.tyuoHarisei, 9999, 4);
                                // The material code is computed from the formatted diameter
                                // already stored in the row, so the diameter column must be set
                                // first. Every bar group below keeps this diameter-then-material
                                // order.
                                dr["主筋１径"] = StringUtility.ConvertKei(row.shukin1Kei);
                                dr["主筋１材種"] = getAndChkTekkinZaishuCode(row.shukin1Zaishu, dr["主筋１径"]);
                                dr["主筋１外端上１"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Ue1, 99, 2);
                                dr["主筋１外端上２"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Ue2, 99, 2);
                                dr["主筋１外端下２"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Shita2, 99, 2);
                                dr["主筋１外端下１"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Shita1, 99, 2);
                                dr["主筋１中央上１"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Ue1, 99, 2);
                                dr["主筋１中央上２"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Ue2, 99, 2);
                                dr["主筋１中央下２"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Shita2, 99, 2);
                                dr["主筋１中央下１"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Shita1, 99, 2);
                                dr["主筋１内端上１"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Ue1, 99, 2);
                                dr["主筋１内端上２"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Ue2, 99, 2);
                                dr["主筋１内端下２"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Shita2, 99, 2);
                                dr["主筋１内端下１"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Shita1, 99, 2);
                                dr["主筋１外端上３"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Ue3, 99, 2);
                                dr["主筋１外端下３"] = StringUtility.TryPaserIntRetString(row.shitenShukin1Shita3, 99, 2);
                                dr["主筋１中央上３"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Ue3, 99, 2);
                                dr["主筋１中央下３"] = StringUtility.TryPaserIntRetString(row.tyuoShukin1Shita3, 99, 2);
                                dr["主筋１内端上３"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Ue3, 99, 2);
                                dr["主筋１内端下３"] = StringUtility.TryPaserIntRetString(row.shutenShukin1Shita3, 99, 2);
                                // This applies when the material or the diameter is present but
                                // all eighteen main bar 1 count columns came out blank. In that
                                // case the diameter is reset to its empty form and the material is
                                // recomputed from that empty diameter, so a bar group with no
                                // counts does not keep a size. The casts assume these columns hold
                                // strings.
                                if (!(string.IsNullOrWhiteSpace((string)dr["主筋１材種"]) && string.IsNullOrWhiteSpace((string)dr["主筋１径"])))
                                {
                                    if (string.IsNullOrWhiteSpace((string)dr["主筋１外端上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１外端上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１外端下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１外端下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１外端上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１外端下３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１中央下３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋１内端下３"]))
                                    {
                                        // The diameter is set first because the material call
                                        // reads the new diameter back from the row.
                                        dr["主筋１径"] = StringUtility.ConvertKei(string.Empty);
                                        dr["主筋１材種"] = getAndChkTekkinZaishuCode(row.shukin1Zaishu, dr["主筋１径"]);
                                    }
                                }
                                // Web bar 1 has a single count column. Unlike the main bars, no
                                // blank-count check clears its diameter.
                                dr["腹筋１径"] = StringUtility.ConvertKei(row.tyuoHarakinKei);
                                dr["腹筋１材種"] = getAndChkTekkinZaishuCode(row.tyuoHarakinZaishu, dr["腹筋１径"]);
                                dr["腹筋１本数"] = StringUtility.TryPaserIntRetString(row.tyuoHarakinHonsu, 99, 2);
                                dr["スター外端径"] = StringUtility.ConvertKei(row.shitenStirrupKei);
                                dr["スター外端材種"] = getAndChkTekkinZaishuCode(row.shitenStirrupZaishu, dr["スター外端径"]);
                                // The stirrup form columns for all three positions are written as
                                // blank one-character fields and never come from the section.
                                dr["スター外端形式"] = string.Format("{0,1}", "");
                                // When the app name is exactly FKSRC90, each of the three stirrup
                                // count columns passes 99 and 2; otherwise it passes 9 and 1. The
                                // haunch branch below repeats the same choice when it clears the
                                // inner-end count.
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    dr["スター外端本数"] = StringUtility.TryPaserIntRetString(row.shitenStirrupHonsu, 99, 2);
                                }
                                else
                                {
                                    dr["スター外端本数"] = StringUtility.TryPaserIntRetString(row.shitenStirrupHonsu, 9, 1);
                                }
                                dr["スター外端ピッチ"] = StringUtility.TryPaserIntRetString(row.shitenStirrupPitch, 999, 3);
                                dr["スター中央径"] = StringUtility.ConvertKei(row.tyuoStirrupKei);
                                dr["スター中央材種"] = getAndChkTekkinZaishuCode(row.tyuoStirrupZaishu, dr["スター中央径"]);
                                dr["スター中央形式"] = string.Format("{0,1}", "");
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    dr["スター中央本数"] = StringUtility.TryPaserIntRetString(row.tyuoStirrupHonsu, 99, 2);
                                }
                                else
                                {
                                    dr["スター中央本数"] = StringUtility.TryPaserIntRetString(row.tyuoStirrupHonsu, 9, 1);
                                }
                                dr["スター中央ピッチ"] = StringUtility.TryPaserIntRetString(row.tyuoStirrupPitch, 999, 3);
                                dr["スター内端径"] = StringUtility.ConvertKei(row.shutenStirrupKei);
                                dr["スター内端材種"] = getAndChkTekkinZaishuCode(row.shutenStirrupZaishu, dr["スター内端径"]);
                                dr["スター内端形式"] = string.Format("{0,1}", "");
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    dr["スター内端本数"] = StringUtility.TryPaserIntRetString(row.shutenStirrupHonsu, 99, 2);
                                }
                                else
                                {
                                    dr["スター内端本数"] = StringUtility.TryPaserIntRetString(row.shutenStirrupHonsu, 9, 1);
                                }
                                dr["スター内端ピッチ"] = StringUtility.TryPaserIntRetString(row.shutenStirrupPitch, 999, 3);
                                // The second group starts here. Its reference and haunch size
                                // columns are never taken from the section and are written blank
                                // at their widths; for example, "{0,4}" of "" gives four spaces.
                                dr["区分Ｇ２"] = "G2";
                                dr["参照部位"] = string.Format("{0,2}", "");
                                dr["参照記号"] = string.Format("{0,8}", "");
                                dr["参照階"] = string.Format("{0,2}", "");
                                dr["ハンチ長"] = string.Format("{0,4}", "");
                                dr["ハンチ巾"] = string.Format("{0,4}", "");
                                dr["ハンチ成"] = string.Format("{0,4}", "");
                                // Main bar 2 follows the same steps as main bar 1: diameter,
                                // material from that diameter, eighteen counts, and then the
                                // blank-count reset.
                                dr["主筋２径"] = StringUtility.ConvertKei(row.shukin2Kei);
                                dr["主筋２材種"] = getAndChkTekkinZaishuCode(row.shukin2Zaishu, dr["主筋２径"]);
                                dr["主筋２外端上１"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Ue1, 99, 2);
                                dr["主筋２外端上２"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Ue2, 99, 2);
                                dr["主筋２外端下２"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Shita2, 99, 2);
                                dr["主筋２外端下１"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Shita1, 99, 2);
                                dr["主筋２中央上１"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Ue1, 99, 2);
                                dr["主筋２中央上２"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Ue2, 99, 2);
                                dr["主筋２中央下２"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Shita2, 99, 2);
                                dr["主筋２中央下１"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Shita1, 99, 2);
                                dr["主筋２内端上１"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Ue1, 99, 2);
                                dr["主筋２内端上２"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Ue2, 99, 2);
                                dr["主筋２内端下２"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Shita2, 99, 2);
                                dr["主筋２内端下１"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Shita1, 99, 2);
                                dr["主筋２外端上３"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Ue3, 99, 2);
                                dr["主筋２外端下３"] = StringUtility.TryPaserIntRetString(row.shitenShukin2Shita3, 99, 2);
                                dr["主筋２中央上３"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Ue3, 99, 2);
                                dr["主筋２中央下３"] = StringUtility.TryPaserIntRetString(row.tyuoShukin2Shita3, 99, 2);
                                dr["主筋２内端上３"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Ue3, 99, 2);
                                dr["主筋２内端下３"] = StringUtility.TryPaserIntRetString(row.shutenShukin2Shita3, 99, 2);
                                if (!(string.IsNullOrWhiteSpace((string)dr["主筋２材種"]) && string.IsNullOrWhiteSpace((string)dr["主筋２径"])))
                                {
                                    if (string.IsNullOrWhiteSpace((string)dr["主筋２外端上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２外端上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２外端下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２外端下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端上１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端上２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端下２"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端下１"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２外端上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２外端下３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２中央下３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端上３"]) &&
                                        string.IsNullOrWhiteSpace((string)dr["主筋２内端下３"]))
                                    {
                                        // As above, the diameter is reset before the material is
                                        // recomputed from it.
                                        dr["主筋２径"] = StringUtility.ConvertKei(string.Empty);
                                        dr["主筋２材種"] = getAndChkTekkinZaishuCode(row.shukin2Zaishu, dr["主筋２径"]);
                                    }
                                }
                                // The web bar 2 and double-support columns are never filled from
                                // the section and stay blank at their widths.
                                dr["腹筋２材種"] = string.Format("{0,1}", "");
                                dr["腹筋２径"] = string.Format("{0,2}", "");
                                dr["腹筋２本数"] = string.Format("{0,2}", "");
                                dr["巾止径"] = StringUtility.ConvertKei(row.tyuoHabadomekinKei);
                                dr["巾止材種"] = getAndChkTekkinZaishuCode(row.tyuoHabadomekinZaishu, dr["巾止径"]);
                                dr["巾止本数"] = StringUtility.TryPaserIntRetString(row.tyuoHabadomekinHonsu, 99, 2);
                                dr["巾止ピッチ"] = StringUtility.TryPaserIntRetString(row.tyuoHabadomekinPitch, 999, 3);
                                dr["二段受材種"] = string.Format("{0,1}", "");
                                dr["二段受径"] = string.Format("{0,2}", "");
                                // This column, like 行色属性 below, gets DBNull.Value rather than a
                                // padded empty string, so it is stored as a database null.
                                dr["空白１"] = DBNull.Value;
                                dr["二段受ピッチ"] = string.Format("{0,3}", "");
                                dr["行色属性"] = DBNull.Value;
                                // All the _外周 and _内周 stirrup columns are written blank. Only the
                                // three main stirrup positions filled above carry data.
                                dr["スター外端長さ_外周"] = string.Format("{0,5}", "");
                                dr["スター中央長さ_外周"] = string.Format("{0,5}", "");
                                dr["スター内端長さ_外周"] = string.Format("{0,5}", "");
                                dr["スター外端溶接_外周"] = string.Format("{0,1}", "");
                                dr["スター中央溶接_外周"] = string.Format("{0,1}", "");
                                dr["スター内端溶接_外周"] = string.Format("{0,1}", "");
                                dr["スター外端材種_内周"] = string.Format("{0,1}", "");
                                dr["スター外端径_内周"] = string.Format("{0,2}", "");
                                dr["スター外端形式_内周"] = string.Format("{0,1}", "");
                                dr["スター外端本数_内周"] = string.Format("{0,1}", "");
                                dr["スター外端ピッチ_内周"] = string.Format("{0,3}", "");
                                dr["スター外端長さ_内周"] = string.Format("{0,5}", "");
                                dr["スター外端溶接_内周"] = string.Format("{0,1}", "");
                                dr["スター中央材種_内周"] = string.Format("{0,1}", "");
                                dr["スター中央径_内周"] = string.Format("{0,2}", "");
                                dr["スター中央形式_内周"] = string.Format("{0,1}", "");
                                dr["スター中央本数_内周"] = string.Format("{0,1}", "");
                                dr["スター中央ピッチ_内周"] = string.Format("{0,3}", "");
                                dr["スター中央長さ_内周"] = string.Format("{0,5}", "");
                                dr["スター中央溶接_内周"] = string.Format("{0,1}", "");
                                dr["スター内端材種_内周"] = string.Format("{0,1}", "");
                                dr["スター内端径_内周"] = string.Format("{0,2}", "");
                                dr["スター内端形式_内周"] = string.Format("{0,1}", "");
                                dr["スター内端本数_内周"] = string.Format("{0,1}", "");
                                dr["スター内端ピッチ_内周"] = string.Format("{0,3}", "");
                                dr["スター内端長さ_内周"] = string.Format("{0,5}", "");
                                dr["スター内端溶接_内周"] = string.Format("{0,1}", "");
                                dr["記号印刷"] = string.Format("{0,1}", "");
                                dr["集計部位"] = string.Format("{0,2}", "");
                                dr["カットオフ上端"] = string.Format("{0,4}", "");
                                dr["カットオフ下端"] = string.Format("{0,4}", "");
                                // The beam type code depends on zokusei. Text containing Steel or
                                // 鉄骨, text equal to S, or text containing S_ gives 5. Text equal
                                // to SRC or containing SRC_ gives 4, and anything else gives
                                // blank. string.Contains is ordinal and case-sensitive, so "steel"
                                // does not match. For example, "SRC" is not equal to "S" and has
                                // no "S_", so it reaches the third test and gets 4, while "S_400"
                                // gets 5.
                                if (row.zokusei.Contains("Steel") || row.zokusei.Contains("鉄骨"))
                                {
                                    dr["梁種別"] = string.Format("{0,1}", "5");
                                }
                                else if (row.zokusei == "S" || row.zokusei.Contains("S_"))
                                {
                                    dr["梁種別"] = string.Format("{0,1}", "5");
                                }
                                else if (row.zokusei == "SRC" || row.zokusei.Contains("SRC_"))
                                {
                                    dr["梁種別"] = string.Format("{0,1}", "4");
                                }
                                else
                                {
                                    dr["梁種別"] = string.Format("{0,1}", "");
                                }
                                dr["トップコン厚"] = string.Format("{0,4}", "");
                                dr["ハンチ形状"] = string.Format("{0,1}", "");
                                dr["水平ハンチ片側"] = string.Format("{0,1}", "");
                                dr["カットオフ上端余長"] = string.Format("{0,4}", "");
                                dr["カットオフ下端余長"] = string.Format("{0,4}", "");
                                dr["主筋定着上端"] = string.Format("{0,4}", "");
                                dr["主筋定着下端"] = string.Format("{0,4}", "");
                                dr["腹筋定着"] = string.Format("{0,4}", "");
                                dr["腹筋継手"] = string.Format("{0,4}", "");
                                dr["主筋定着上端余長"] = string.Format("{0,4}", "");
                                dr["主筋定着下端余長"] = string.Format("{0,4}", "");
                                //========================================================================================================
                                //ハンチの場合
                                if (flagOL)
                                {
                                    // For haunch sections, the values read as inner-end are moved
                                    // into the centre columns and the inner-end columns are
                                    // cleared; outer-end values stay in place. Each centre column
                                    // is copied before its inner-end source is cleared, because
                                    // otherwise the centre would receive the blank. Clearing
                                    // reuses the same formatters with an empty input, so the blank
                                    // has the same form as a missing value. The blank-count reset
                                    // ran earlier, but moving counts within one group does not
                                    // change its all-blank result.
                                    dr["主筋１中央上１"] = dr["主筋１内端上１"];
                                    dr["主筋１中央上２"] = dr["主筋１内端上２"];
                                    dr["主筋１中央下２"] = dr["主筋１内端下２"];
                                    dr["主筋１中央下１"] = dr["主筋１内端下１"];
                                    dr["主筋１内端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋１内端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋１内端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋１内端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    // All five inner-end stirrup columns are copied to the centre
                                    // before any of them is cleared.
                                    dr["スター中央径"] = dr["スター内端径"];
                                    dr["スター中央材種"] = dr["スター内端材種"];
                                    dr["スター中央形式"] = dr["スター内端形式"];
                                    dr["スター中央本数"] = dr["スター内端本数"];
                                    dr["スター中央ピッチ"] = dr["スター内端ピッチ"];
                                    // The diameter is cleared before the material is recomputed,
                                    // because the material call reads the diameter back from the
                                    // row.
                                    dr["スター内端径"] = StringUtility.ConvertKei(string.Empty);
                                    dr["スター内端材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["スター内端径"]);
                                    dr["スター内端形式"] = string.Format("{0,1}", "");
                                    // The cleared inner-end count uses the same app-name width
                                    // rule as when it was first filled, so the column keeps its
                                    // width.
                                    if (_sectionList._appName.Equals("FKSRC90"))
                                    {
                                        dr["スター内端本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    }
                                    else
                                    {
                                        dr["スター内端本数"] = StringUtility.TryPaserIntRetString(string.Empty, 9, 1);
                                    }
                                    dr["スター内端ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                                    // Main bar 2 layers 1 and 2 are shifted in the same
                                    // copy-then-clear order as main bar 1.
                                    dr["主筋２中央上１"] = dr["主筋２内端上１"];
                                    dr["主筋２中央上２"] = dr["主筋２内端上２"];
                                    dr["主筋２中央下２"] = dr["主筋２内端下２"];
                                    dr["主筋２中央下１"] = dr["主筋２内端下１"];
                                    dr["主筋２内端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋２内端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋２内端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋２内端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    // The third-layer columns of both main bars are shifted last.
                                    // They are still copied before being cleared. Web bars and
                                    // outer-end values are not touched by the shift.
                                    dr["主筋１中央上３"] = dr["主筋１内端上３"];
                                    dr["主筋１中央下３"] = dr["主筋１内端下３"];
                                    dr["主筋１内端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋１内端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋２中央上３"] = dr["主筋２内端上３"];
                                    dr["主筋２中央下３"] = dr["主筋２内端下３"];
                                    dr["主筋２内端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                    dr["主筋２内端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                                }

                                // chkTekinHariList receives the row after the haunch shift, so it
                                // sees the final column values that will be inserted.
                                chkTekinHariList(dr);

                                // The row is added only after every column is set. A row abandoned
                                // by an exception is never added, and insertDataTable after the
                                // loop runs only when every section has been processed.
                                dt.Rows.Add(dr);
                            }
                        }

                        //一括挿入（全行追加後）
                        sqlite.insertDataTable("梁リスト", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is built from resource EA002_006 with the exception text and
                // recorded with level "E". The method then returns normally, so callers receive no
                // exception.
                string message = string.Format(Properties.Resources.EA002_006, ex.Message);
                LogUtility.AddMsgList("E", message);
            }
        }
    }
}
