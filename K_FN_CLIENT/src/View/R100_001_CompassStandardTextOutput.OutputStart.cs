/*
 * Turns per-room aggregate records into the Compass standard-text detail list. Each record, except
 * those with BASHO_NM_CD_KBN 2, gets a category line (cat) and a hierarchy key chosen by the
 * MAKE_FLAG mode, and adjacent records with the same category line form one group. At each group
 * change getUpKaisoKey looks up the parent hierarchy entry, which sets the group's start number,
 * and getOutputJun supplies the running detail number. Every row is built by makeMeisaiSuryoData,
 * completed by setKaisoData, appended to uchiwakeMeisaiList and passed to debugOut, in that order.
 * Optional extra rows carry a large-part name before a record and further spec lines after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Win32;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using K_FN_CLIENT.Utility;
using System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 外部出力：Compass（標準テキスト）
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// Records with the same category line share a group only when they are adjacent, because
        /// each one is compared only with the last accepted record. The key parameter and isSonota
        /// are read only in MAKE04.
        /// </summary>
        private async Task CompassDataStandardTextOutputStart(
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> data
            , MAKE_FLAG make
            , bool isSonota
            , string key)
        {
            // These carry state across iterations: makeNm is the last accepted record's category
            // line, startNo and meisaiNo are the current group's numbers, and daiBuiNm is the last
            // large-part name emitted in the group.
            string daiBuiNm = null;
            string makeNm = null;
            int startNo = 0;
            int meisaiNo = 0;
            UdtUchiwakeMeisai uchiwakeMeisaiKey = null;

            foreach (var rec in data.Where(a => !(a.BASHO_NM_CD_KBN == 2)))
            {
                // Reset for each record. daiBui stays null unless the large-part insert below
                // finds a name, and the row builders receive that value.
                string daiBui = null;
                string cat = null;
                string kaisoKey = null;
                TYPE_FLAG type = 0;
                string tree;
                HeyaInformation hei;
                string shukaKbn;
                int? kikakuName;
                string ueCom;
                string fataCom;

                switch (make)
                {

                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE00: //部位が無い場合はカテゴリのほかでまとめる
                        if (rec.CATEGORY_KBN == 6)
                        {// カテゴリ 「どこでも」削除
                            continue;
                        }

                        // スリーブ名
                        tree = this.getTreeNm(rec, TYPE_FLAG.KAIBETSU);
                        hei = this.makeHeyaInfo(tree, TYPE_FLAG.KAIBETSU);
                        // The parts are joined as text and padded to 20 characters, e.g. category
                        // 3, type "A", code "01", room "101" gives "3A01101" plus 13 spaces.
                        // PadRight never truncates, so a longer key keeps its full length.
                        kaisoKey = (rec.CATEGORY_KBN.Value + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');
                        // The name is the categoryList entry with DATA_KBN "CATEGORY",
                        // UI_DISP_OTHER_KBN "1" and VALUE equal to the category number as text.
                        cat = BLANK_20_CHARACTERS + this.categoryList.Where(
                                    a => a.DATA_KBN == "CATEGORY"
                                        && a.UI_DISP_OTHER_KBN == "1"
                                        && a.VALUE == rec.CATEGORY_KBN.Value.ToString()
                                    ).FirstOrDefault().HANYO_NM;

                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE01://どこでも
                        // Every record in this mode shares the prefix "01", so a new group starts
                        // only when the name from getTateguCategoryNm changes. kaisoKey stays null
                        // here, so no "OYA" prefix is added later.
                        string everywhereKey = "01".PadRight(20, ' ');
                        cat = everywhereKey + await this.getTateguCategoryNm(rec.DATA_SHUBETSU_KBN, rec.KAMOKU_CD_KBN, rec.SHUKEI_CD_KBN);
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE02: //大項目
                        // スリーブ名

                        type = string.IsNullOrWhiteSpace(rec.TYPE_CD) ? TYPE_FLAG.SETBI : TYPE_FLAG.KAIBETSU;
                        // A blank TYPE_CD selects SETBI, any other value KAIBETSU. The same type
                        // drives both the tree name and the room info.
                        tree = this.getTreeNm(rec, type);
                        hei = this.makeHeyaInfo(tree, type);

                        // 大項目コードが0の場合は汎用名称にテキストを出力する
                        if (rec.DAI_BUI_CD_KBN.HasValue && rec.DAI_BUI_CD_KBN != 0)
                        {
                            // For example, DAI_BUI_CD_KBN 3 gives a category line of "3" plus 19
                            // spaces followed by the daishoBuiList name. First() throws
                            // InvalidOperationException when no entry has that code.
                            kaisoKey = (rec.DAI_BUI_CD_KBN.Value.ToString() + (int)type + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');
                            cat = rec.DAI_BUI_CD_KBN.Value.ToString().PadRight(20, ' ')
                                + this.daishoBuiList.Where(a => a.DAI_BUI_CD == rec.DAI_BUI_CD_KBN.ToString()).First().DAI_BUI_NM;
                        }
                        else
                        {
                            // A null or zero large-part code gets the "0" prefix. The fixed
                            // literal in the next line is compared again before the large-part
                            // insert, so the two must stay identical.
                            kaisoKey = ("0" + (int)type + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');
                            cat = "                    その他ｶﾃｺﾞﾘ";
                        }
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE03: //どこでも後工事共通
                        string okugaiKey = OTHER_KEY_OKUGAI.PadRight(20, ' ');
                        cat = okugaiKey + await this.getTateguCategoryNm(rec.DATA_SHUBETSU_KBN, rec.KAMOKU_CD_KBN, rec.SHUKEI_CD_KBN);
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE04: // どこでも後工事部屋毎

                        // スリーブ名
                        type = isSonota || string.IsNullOrWhiteSpace(rec.TYPE_CD) ?
                                TYPE_FLAG.SETBI : TYPE_FLAG.KAIBETSU;
                        // isSonota forces SETBI whatever TYPE_CD holds.
                        tree = this.getTreeNm(rec, type);
                        hei = this.makeHeyaInfo(tree, type);

                        if (isSonota)
                        {
                            // In the isSonota case the caller's key leads both values, and cat is
                            // that key padded to 14 characters followed by the tree name.
                            kaisoKey =
                                CompassUtility.PadRight(key + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo, 20, ' ');
                            cat = CompassUtility.PadRight(key, 14, ' ') + tree;
                        }
                        else
                        {
                            // Otherwise the key starts with the row number GYO_NO, ends with the
                            // room name and is not padded, while cat starts with "0" and ends with
                            // the room name.
                            kaisoKey = rec.GYO_NO + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo + hei.HeyaNm;
                            cat = ("0" + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ') + hei.HeyaNm;
                        }

                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE05: // 室内
                        //ここが室内


                        if (rec.CATEGORY_KBN == 6)
                        {// カテゴリ 「どこでも」削除
                            continue;
                        }

                        // スリーブ名
                        tree = this.getTreeNm(rec, TYPE_FLAG.KAIBETSU);
                        hei = this.makeHeyaInfo(tree, TYPE_FLAG.KAIBETSU);
                        kaisoKey = (rec.CATEGORY_KBN.Value + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');
                        // cat reuses the padded key plus the room name, so a new group starts for
                        // each category-and-room combination.
                        cat = kaisoKey + hei.HeyaNm;
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE06:
                        // スリーブ名
                        tree = this.getTreeNm(rec, TYPE_FLAG.KAIBETSU);
                        hei = this.makeHeyaInfo(tree, TYPE_FLAG.KAIBETSU);
                        kaisoKey = (rec.CATEGORY_KBN.Value + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');
                        // The category name comes from getKaisoName(1, KAISO_1), which does not
                        // receive the record.
                        cat = BLANK_20_CHARACTERS + this.getKaisoName(1, R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_1);
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE07:
                        // スリーブ名
                        tree = this.getTreeNm(rec, TYPE_FLAG.KAIBETSU);
                        hei = this.makeHeyaInfo(tree, TYPE_FLAG.KAIBETSU);
                        //ここが階層

                        tree = this.getKaisoName(1, R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_1);
                        // tree is overwritten with the hierarchy name, so the key is built from
                        // that name. hei was already computed from the record's own tree name one
                        // step earlier.
                        kaisoKey = CompassUtility.PadRight(tree + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo, 20, ' ');
                        cat = BLANK_20_CHARACTERS + tree;
                        break;
                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE08: // 室内部位
                        type = string.IsNullOrWhiteSpace(rec.TYPE_CD) ? TYPE_FLAG.SETBI : TYPE_FLAG.KAIBETSU;

                        string noGai; // 内外
                        // NAIGAI_KBN 1 puts the category number at the head of the key; any other
                        // value puts "0".
                        if (rec.NAIGAI_KBN == 1)
                        {
                            noGai = rec.CATEGORY_KBN.Value.ToString();
                        }
                        else
                        {
                            noGai = "0";
                        }

                        shukaKbn = noGai;
                        tree = this.getTreeNm(rec, type);
                        hei = this.makeHeyaInfo(tree, type);
                        kaisoKey = (rec.GYO_NO.Value + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');

                        // For example, shukaKbn "2", KAMOKU 15 and SHUKEI 3 give "2153" padded to
                        // 20 plus the SHUKEI name. With SHUKEI null or 0 the line becomes "215"
                        // padded plus the KAMOKU name.
                        if (rec.SHUKEI_CD_KBN != null && rec.SHUKEI_CD_KBN != 0)
                        {
                            var kbn = (shukaKbn 
                                + rec.KAMOKU_CD_KBN.Value 
                                + rec.SHUKEI_CD_KBN.Value).PadRight(20, ' ');
                            cat = kbn + await this.getShukeiNm(rec.SHUKEI_CD_KBN.Value);
                        }
                        else
                        {
                            var mei = (shukaKbn + rec.KAMOKU_CD_KBN.Value).PadRight(20, ' ');
                            cat = mei + await getKamokuNm(rec.KAMOKU_CD_KBN);
                        }

                        break;

                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE09: //その他どこでも
                                                                              //どこでもその他細目分解
                        string sonotaKey = ("01" + rec.TYPE_CD).PadRight(20, ' ');
                        // TYPE_CD is appended to "01", so each type forms its own group. MAKE10
                        // does the same with OTHER_KEY_OKUGAI as the prefix.
                        cat = sonotaKey + await this.getTateguCategoryNm(rec.DATA_SHUBETSU_KBN, rec.KAMOKU_CD_KBN, rec.SHUKEI_CD_KBN);
                        break;

                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE10://その他 後工事
                                                                             //どこでもその他細目分解
                        string sonotaOkugaiKey = (OTHER_KEY_OKUGAI + rec.TYPE_CD).PadRight(20, ' ');
                        cat = sonotaOkugaiKey + await this.getTateguCategoryNm(rec.DATA_SHUBETSU_KBN, rec.KAMOKU_CD_KBN, rec.SHUKEI_CD_KBN);
                        break;

                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE11: // 室内その他
                        if (rec.CATEGORY_KBN == 6)
                        {// カテゴリ 「どこでも」削除
                            continue;

                        }
                        //室内設備その他の細目分解
                        type = string.IsNullOrWhiteSpace(rec.TYPE_CD) ? TYPE_FLAG.SETBI : TYPE_FLAG.KAIBETSU;

                        // This is the same choice as MAKE08, written with the test reversed.
                        if (rec.NAIGAI_KBN != 1)
                        {
                            shukaKbn = "0";
                        }
                        else
                        {
                            shukaKbn = rec.CATEGORY_KBN.Value.ToString();
                        }
                        tree = this.getTreeNm(rec, type);
                        hei = this.makeHeyaInfo(tree, type);
                        kaisoKey = (rec.GYO_NO.Value + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo).PadRight(20, ' ');

                        if (rec.SHUKEI_CD_KBN != null && rec.SHUKEI_CD_KBN != 0)
                        {
                            // Unlike MAKE08, the room fields sit between the prefix and the codes,
                            // so the same code in different rooms produces separate groups.
                            var kbn = shukaKbn + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo + rec.KAMOKU_CD_KBN.Value + rec.SHUKEI_CD_KBN.Value;
                            kbn = kbn.PadRight(20, ' ');
                            cat = kbn + await this.getShukeiNm(rec.SHUKEI_CD_KBN.Value);
                        }
                        else
                        {
                            cat = (shukaKbn + hei.TypeCd + hei.BrimenixCd + hei.HeyaNo + rec.KAMOKU_CD_KBN.Value).PadRight(20, ' ');
                            cat = cat + await this.getKamokuNm(rec.KAMOKU_CD_KBN);
                        }

                        break;
                }

                // A changed category line starts a new group. On the first accepted record makeNm
                // is null, so any non-null line triggers the lookup.
                if (makeNm != cat)
                {
                    // MAKE01 and MAKE03 keep the previous large-part name across group changes,
                    // and MAKE07 restores it from daibuiNmOld, a field that outlives this call.
                    // Every other mode clears it, so the next group repeats its large-part row.
                    switch (make)
                    {
                        case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE01:
                        case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE03:
                            break;
                        case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE07:
                            daiBuiNm = this.daibuiNmOld;
                            break;
                        default:
                            daiBuiNm = string.Empty;
                            break;
                    }

                    // If no parent hierarchy entry is found, the record is skipped. makeNm is then
                    // left unchanged, so the next record with the same line tries the lookup
                    // again.
                    if (this.getUpKaisoKey(
                        cat
                        , R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM
                        , null
                        ))
                    {
                        // The group starts one past the first element of kaiso1Array, e.g. 4 gives
                        // startNo 5, and getOutputJun(5) supplies the detail number to continue
                        // from.
                        startNo = this.kaiso1Array[0] + 1;
                        meisaiNo = this.getOutputJun(startNo);
                    }
                    else
                    {
                        continue;
                    }
                }

                // The key uses the current detail number, and the post-increment reserves the next
                // one for the following row.
                uchiwakeMeisaiKey = this.makeMeisaiKey(startNo, meisaiNo++);
                

                // When the option is on, a separate row holding only the large-part name is placed
                // before the record's own row, for records outside the "other category" line.
                if (this.vmCompassExport.DaiBuiMeishoInsert == true)
                {
                    if (cat != "                    その他ｶﾃｺﾞﾘ")
                    {
                        // A null, zero or negative code gives no name. Otherwise First() throws if
                        // daishoBuiList has no matching code.
                        daiBui = rec.DAI_BUI_CD_KBN == null || rec.DAI_BUI_CD_KBN <= 0
                            ? null
                            : this.daishoBuiList.Where(a => a.DAI_BUI_CD == rec.DAI_BUI_CD_KBN.ToString()).First().DAI_BUI_NM;
                        if (!string.IsNullOrEmpty(daiBui))
                        {
                            if (daiBui != daiBuiNm)
                            {
                                // A name row is emitted only when the name differs from the one
                                // last emitted in this group. Afterwards a fresh key is taken, so
                                // the record's own row follows with the next number.
                                uchiwakeMeisaiKey = this.makeMeisaiSuryoData(
                                    uchiwakeMeisaiKey
                                    , startNo
                                    , "M"
                                    , string.Empty
                                    , "C"
                                    , string.Empty
                                    , false
                                    , daiBui
                                    , true
                                    , string.Empty
                                    , null
                                    , 0
                                    , null
                                    , null
                                    , null
                                );
                                uchiwakeMeisaiKey = this.setKaisoData(uchiwakeMeisaiKey);
                                this.uchiwakeMeisaiList.Add(uchiwakeMeisaiKey);
                                this.debugOut(uchiwakeMeisaiKey);
                                uchiwakeMeisaiKey = this.makeMeisaiKey(startNo, meisaiNo++);
                                daiBuiNm = daiBui;
                                // Only MAKE07 stores the name in daibuiNmOld, where the next
                                // MAKE07 group change picks it up.
                                switch (make)
                                {
                                    case R100_001_CompassStandardTextOutput.MAKE_FLAG.MAKE07:
                                        this.daibuiNmOld = daiBui;
                                        break;
                                    default:
                                        break;
                                }

                            }
                        }

                    }
                }

                // 規格名称、上段コメント、下段コメントは規格明細があるときのみ。
                var kikaku = this.getKikakuMultiple(rec.HASEI_JUN); //単一または規格明細群
                // kikaku is indexed and counted below, so its order matters. Entry 0 feeds the
                // record's own row, and entries from index 1 onward get rows of their own.
                UdtBuiBetsuHeyaShukeiKikakuInf oyaKikkakiDetail;

                if (kikaku.Any())//n行分なら
                {
                    // 規格明細がある場合、親は規格明細1行目、下段コメント、上段コメントを参照する。
                    oyaKikkakiDetail = kikaku.FirstOrDefault();
                    // The spec name and the upper and lower comments of the first entry go on the
                    // record's own row. With no entries all three stay null.
                    kikakuName = oyaKikkakiDetail.KIKAKU_NM_CD_KBN_KIKAKU;
                    ueCom = oyaKikkakiDetail.KIKAKU_NM_JODAN;
                    fataCom = oyaKikkakiDetail.KIKAKU_NM_GEDAN;
                }
                else
                {
                    // 明細行が無い場合は何もなし
                    kikakuName = null;
                    ueCom = null;
                    fataCom = null;
                }

                // 行の調整もろもろ コンパスはここからやる
                if (rec.GOSEI_FLG != null)
                {
                    // For a composed record the row is built with "B" and a true flag. The
                    // hierarchy key, when present, is prefixed "OYA" and passed to the
                    // setKaisoData overload that takes it.
                    if ((bool)rec.GOSEI_FLG)
                    {//合成ありありの
                        uchiwakeMeisaiKey = this.makeMeisaiSuryoData(
                            uchiwakeMeisaiKey
                            , startNo
                            , "M"
                            , "B"
                             , "M"
                            , string.Empty
                            , true
                            , string.Empty
                            , false
                            , daiBui
                            , rec
                            , 0
                            , kikakuName
                            , ueCom
                            , fataCom
                        );
                        if (!string.IsNullOrEmpty(kaisoKey)) 
                        { kaisoKey = "OYA" + kaisoKey; }
                        uchiwakeMeisaiKey = this.setKaisoData(uchiwakeMeisaiKey, kaisoKey);
                    }
                    else
                    {// そのほか
                        // GOSEI_FLG false here and GOSEI_FLG null in the branch below build
                        // identical rows.
                        uchiwakeMeisaiKey = this.makeMeisaiSuryoData(
                            uchiwakeMeisaiKey
                            , startNo
                            , "M"
                            , string.Empty
                            , "M"
                            , string.Empty
                            , false
                            , string.Empty
                            , false
                            , daiBui
                            , rec
                            , 0
                            , kikakuName
                            , ueCom
                            , fataCom
                        );
                        uchiwakeMeisaiKey = this.setKaisoData(uchiwakeMeisaiKey);
                    }
                }
                else
                {//その他にも

                    uchiwakeMeisaiKey = this.makeMeisaiSuryoData(
                        uchiwakeMeisaiKey
                        , startNo
                        , "M"
                        , string.Empty
                        , "M"
                        , string.Empty
                        , false
                        , string.Empty
                        , false
                        , daiBui
                        , rec
                        , 0
                        , kikakuName
                        , ueCom
                        , fataCom
                        );
                    uchiwakeMeisaiKey = this.setKaisoData(uchiwakeMeisaiKey);
                }
                this.uchiwakeMeisaiList.Add(uchiwakeMeisaiKey); // 明細リスト追加
                this.debugOut(uchiwakeMeisaiKey);

                // Each spec entry after the first gets its own row with the next detail number,
                // under the same startNo.
                for (int knum = 1
                   ; knum < kikaku.Count
                   ; knum++)
                {
                    var item = kikaku[knum];
                    uchiwakeMeisaiKey = this.makeMeisaiKey(startNo, meisaiNo++);

                    string zeroFlg;
                    // The KikakuComment option switches these follow-on rows between "C" and "M"
                    // in the same argument position that the record's own row fills with "M".
                    if (this.vmCompassExport.KikakuComment == true)
                    {
                        zeroFlg = "C";
                    }
                    else
                        zeroFlg = "M";
                    // knum passes the entry index, and an empty string is passed where the
                    // record's own row passes daiBui.
                    uchiwakeMeisaiKey = this.makeMeisaiSuryoData(
                        uchiwakeMeisaiKey
                        , startNo
                        , "M"
                        , string.Empty
                        , zeroFlg
                        , string.Empty
                        , false
                        , string.Empty
                        , false
                        , string.Empty
                        , rec
                        , knum
                        , item.KIKAKU_NM_CD_KBN_KIKAKU
                        , item.KIKAKU_NM_JODAN
                        , item.KIKAKU_NM_GEDAN
                    );
                    uchiwakeMeisaiKey = this.setKaisoData(uchiwakeMeisaiKey);
                    this.uchiwakeMeisaiList.Add(uchiwakeMeisaiKey); // 明細リスト追加
                    this.debugOut(uchiwakeMeisaiKey);
                }
                // This is reached only for accepted records, so a skipped record never becomes the
                // comparison point for the next one.
                makeNm = cat;
            }
        }
    }
}
