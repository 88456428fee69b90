/*
 * Fills the detail rows of a standard text export from per-part summary records.
 * makeMeisaiSuryoData is the core: it writes into the given detail record and returns that same
 * record. It handles three kinds of row: ordinary rows, where kikakuJun is 0 and isComment is
 * false; comment rows; and kikaku rows. For each it sets the name, summary text, quantity, unit
 * and code fields. getKikakuMultiple packs the kikaku name lines of one summary into upper/lower
 * pairs, tracking its progress in two instance flags. getTreeNm builds the header label for floor
 * or room-type groupings. Account names are cached in kamokuNmList on first use. The code also
 * reads shared state: taniList, vmCompassExport and the class constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// COMPASS標準テキストファイル出力クラス
    /// ※ジョブ処理実行からファイル作成までの処理を行います。
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region メソッド
        
        /// <summary>
        /// 勘定科目取得
        /// </summary>
        /// <param name="kamokuCd">勘定科目コード</param>
        /// <returns>勘定科目名称</returns>
        private async Task<string> getKamokuNm(int? kamokuCd)
        {
            // Loads the account name master only on the first call and serves every later call
            // from the cache.
            if (this.kamokuNmList is null)
            {
                // The loader receives the query object and 0. The returned collection is kept for
                // the lifetime of this instance.
                this.kamokuNmList = await DataLoader.GetKamokuNmInf(this.wsQuery, 0);

                // A null load result is replaced by an empty collection. Later calls then skip the
                // reload and simply find no match.
                if (this.kamokuNmList is null)
                {
                    this.kamokuNmList = new ObservableCollection<UdtMstKamokuNmInf>();
                }
            }

            // A null kamokuCd only matches entries whose KAMOKU_CD_KBN is also null. When codes
            // are duplicated, the first entry in list order wins.
            IEnumerable<UdtMstKamokuNmInf> list = this.kamokuNmList.Where(a => a.KAMOKU_CD_KBN == kamokuCd);

            // When no entry matches, the result is an empty string, never null from this step.
            return list.Any() ? list.First().KAMOKU_NM : string.Empty;
        }

        /// <summary>科目名称マスタ（初回参照時に取得）</summary>
        private ObservableCollection<UdtMstKamokuNmInf> kamokuNmList;


        /// <summary>
        /// 内訳明細用の数量欄に値を設定する
        /// </summary>
        /// <param name="meisai"></param>
        /// <param name="shukei"></param>
        private UdtUchiwakeMeisai makeMeisaiSuryoData(UdtUchiwakeMeisai meisai
                                                    , int kaisoCd
                                                    , string dataShubetsu
                                                    , string shitaDataShubetsu
                                                    , string recordZokusei
                                                    , string kei
                                                    , bool isShitaAri
                                                    , string buiNm
                                                    , bool isComment
                                                    , string daibuiNm
                                                    , UdtBuiBetsuHeyaShukeiInf shukei = null
                                                    , int kikakuJun = 0
                                                    , int? kikakuCd = null
                                                    , string kikakuNmUpper = null
                                                    , string kikakuNmLower = null
                                                    )
        {
            #region 変数

            // 企画の場合
            bool isKikaku = kikakuJun == 0 ? false : true;

            // shukei may be null only when isComment is true. Both the ordinary branch and the
            // code block after the branches dereference it. isKikaku above is true for any nonzero
            // kikakuJun.
            meisai.DATA_SHUBETSU = dataShubetsu;
            // The lower level is the next hierarchy level only when lower data exists, e.g.
            // kaisoCd 2 gives 3; otherwise it is 0.
            meisai.SHITA_KAISO = isShitaAri ? kaisoCd + 1 : 0;
            meisai.SHITA_DATA_SHUBETSU = shitaDataShubetsu;
            meisai.RECORD_ZOKUSEI = recordZokusei;

            // 造作、造作見え、金具、付属品の場合
            if (!isComment && !isKikaku)
            {
                #region 編集して表示

                // This variable is reused as a scratch string for the part name, the finish name
                // and the kikaku text in turn.
                string buiNmAlignemet = string.Empty;

                // The nullable cast sends a null LANDANIA_KBN, or any unlisted value, to the
                // default case.
                switch ((LANDANIA_KBN?)shukei.LANDANIA_KBN)
                {
                    case LANDANIA_KBN.HONTAI:
                    case LANDANIA_KBN.TYPE_HONTAI:
                        // Body types show the fixed 20-blank indent followed by the fitting symbol
                        // code.
                        meisai.BUI_NM = BLANK_20_CHARACTERS + shukei.TATEGU_KIGO_CD;
                        break;

                    case LANDANIA_KBN.MAWARI:
                    case LANDANIA_KBN.TYPE_MAWARI:
                        // Surround types show only the 20-blank indent.
                        meisai.BUI_NM = BLANK_20_CHARACTERS;
                        break;

                    default:
                        // The part name is shown only when the row is not part-wise data "B" and
                        // the name differs from daibuiNm. It is also hidden for the combination of
                        // a TUGI value, read by casting the same LANDANIA_KBN, with a FUZOKUHIN
                        // inside/outside class.
                        if (dataShubetsu != "B" &&
                            shukei.BUI_NM != daibuiNm &&
                            !((HIROISETSUGO_KBN_ENUM?)shukei.LANDANIA_KBN == HIROISETSUGO_KBN_ENUM.TUGI &&
                              (NAIGAI_KBN_ENUM?)shukei.NAIGAI_KBN == NAIGAI_KBN_ENUM.FUZOKUHIN))
                        {
                            buiNmAlignemet = shukei.BUI_NM;
                        }

                        meisai.BUI_NM = BLANK_20_CHARACTERS + buiNmAlignemet;
                        break;
                }

                // The upper and lower finish names are joined and re-split at MEISHO_HALF_BYTES,
                // so the break point can differ from the stored split.
                buiNmAlignemet = shukei.SHIAGE_NM_JODAN + shukei.SHIAGE_NM_GEDAN;
                // Index 0 is read below, so SplitString must return at least one element. Only the
                // first two pieces are kept; any further pieces are dropped.
                IList<string> meisho = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES);
                // 名称が32バイト以上は改行
                if (meisho.Count > 1)
                {
                    meisai.MEISHO_UE = meisho[0];
                    meisai.MEISHO_SHITA = meisho[1];
                }
                else
                {
                    meisai.MEISHO_UE = string.Empty;
                    meisai.MEISHO_SHITA = meisho[0];
                }

                // The summary text starts from the joined kikaku names, which may be null when the
                // caller leaves them at their defaults.
                buiNmAlignemet = kikakuNmUpper + kikakuNmLower;
                switch ((LANDANIA_KBN?)shukei.LANDANIA_KBN)
                {
                    case LANDANIA_KBN.HONTAI:
                    case LANDANIA_KBN.TYPE_HONTAI:
                        // Only the first chunk of the kikaku text is kept. The fitting size then
                        // starts at column MEISHO_HALF_BYTES because the chunk is right-padded to
                        // that width.
                        buiNmAlignemet = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES).First();
                        if (!string.IsNullOrWhiteSpace(buiNmAlignemet))
                        {
                            buiNmAlignemet = CompassUtility.PadRight(
                                                         buiNmAlignemet, 
                                                         MEISHO_HALF_BYTES, ' ') 
                                             + CompassUtility.SpaceReplace(shukei.TETEGU_SUNPO_MAE).TrimEnd();
                        }
                        else
                        {
                            // With a blank kikaku chunk, the summary text is the fitting size
                            // alone, with trailing spaces removed.
                            buiNmAlignemet = CompassUtility.SpaceReplace(shukei.TETEGU_SUNPO_MAE).TrimEnd();
                        }
                        break;

                    case LANDANIA_KBN.MAWARI:
                    case LANDANIA_KBN.TYPE_MAWARI:
                        // Surround types keep only the first kikaku chunk and add no size.
                        buiNmAlignemet = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES).First();
                        break;

                    case LANDANIA_KBN.MOKUZAI:
                        // For wood, the size is appended only when the row's unit is flagged as a
                        // wood body unit. Otherwise the full joined kikaku text falls through to
                        // the split below.
                        if (taniList.Where(a => a.MOKUZAI_HONTAI_SBT_FLG == true &&
                                                a.TANI_CD == shukei.TANI_CD).Any())
                        {
                            buiNmAlignemet = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES).First();
                            if (!string.IsNullOrWhiteSpace(buiNmAlignemet))
                            {
                                buiNmAlignemet = CompassUtility.PadRight(
                                                             buiNmAlignemet, 
                                                             MEISHO_HALF_BYTES, ' ') 
                                                 + CompassUtility.SpaceReplace(shukei.TETEGU_SUNPO_MAE).TrimEnd();
                            }
                        }
                        break;

                    case LANDANIA_KBN.TOSO:
                        // Same rule as the wood case, but checked against the painting flag of the
                        // unit.
                        if (taniList.Where(a => a.MOKUZAI_TOSO_SBT_FLG == true &&
                                                a.TANI_CD == shukei.TANI_CD).Any())
                        {
                            buiNmAlignemet = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES).First();
                            if (!string.IsNullOrWhiteSpace(buiNmAlignemet))
                            {
                                buiNmAlignemet = CompassUtility.PadRight(
                                                             buiNmAlignemet, 
                                                             MEISHO_HALF_BYTES, ' ') 
                                                 + CompassUtility.SpaceReplace(shukei.TETEGU_SUNPO_MAE).TrimEnd();
                            }
                        }
                        break;
                }

                // Other LANDANIA values skip every case, so the joined kikaku text is split
                // unchanged.
                meisho = CompassUtility.SplitString(buiNmAlignemet, MEISHO_HALF_BYTES);

                // 名称が32バイト以上は改行
                if (meisho.Count > 1)
                {
                    meisai.TEKIYO_UE = meisho[0];
                    meisai.TEKIYO_SHITA = meisho[1];
                }
                else
                {
                    meisai.TEKIYO_UE = string.Empty;
                    meisai.TEKIYO_SHITA = meisho[0];
                }
                
                // GSの場合
                if (shukei.SHIAGE_LIST_BUI_CD_KBN == BUI_CODE_MOK || shukei.SHIAGE_LIST_BUI_CD_KBN == BUI_CODE_MOT)
                {
                    // Rows whose list part code is MOK or MOT take the converted quantity with 3
                    // decimals and no unit-based rounding; null counts as 0.
                    meisai.UCHI_SURYO1 = shukei.HENKANGO_SU == null ? 0.0m : shukei.HENKANGO_SU.Value;
                    meisai.SHOSU_HYOGEN1 = 3;
                }
                else
                {
                    // 部位別の場合
                    if (dataShubetsu == "B")
                    {
                        // Part-wise data "B" outputs the conversion factor, not the converted
                        // quantity, also with 3 decimals.
                        meisai.UCHI_SURYO1 = shukei.HENKAN_KEISU;
                        meisai.SHOSU_HYOGEN1 = 3;
                    }
                    else
                    {
                        // A blank unit code, or one missing from taniList, gives rounding kind 0.
                        decimal su = shukei.HENKANGO_SU == null ? 0 : shukei.HENKANGO_SU.Value;
                        int? suu = string.IsNullOrWhiteSpace(shukei.TANI_CD) ? 0 
                                    : taniList.Where(a => a.TANI_CD == shukei.TANI_CD).FirstOrDefault()?.UCHIWAKE_SU_HASU_KBN ?? 0;
                        // prepMarume rounds su in place through ref and returns the number of
                        // decimal places written to SHOSU_HYOGEN1.
                        int shosu01 = prepMarume(ref su, suu.Value, false);
                        meisai.UCHI_SURYO1 = su;
                        meisai.SHOSU_HYOGEN1 = shosu01;
                    }
                }

                int i = 0;
                // A numeric unit code is shifted up by one, e.g. "05" becomes 6. A null or
                // non-numeric code gives 1.
                if (shukei.TANI_CD != null && int.TryParse(trim(shukei.TANI_CD), out i))
                {
                    i++;
                }
                else
                {
                    i = 1;
                }

                meisai.TANI_CD1 = i;
                // A blank unit code, or one not found in taniList, falls back to the unit name
                // "式".
                meisai.TANI1 = string.IsNullOrWhiteSpace(shukei.TANI_CD) || !taniList.Where(a => a.TANI_CD == shukei.TANI_CD).Any()
                               ? "式" : taniList.Where(a => a.TANI_CD == shukei.TANI_CD).First().TANI_NM;
                meisai.TANKA1 = shukei.TANKA;

                #endregion
            }
            else
            {
                #region 編集せず表示

                // This branch serves both comment rows and kikaku rows. Neither shows a quantity,
                // unit or price.
                if (isComment)
                {
                    // コメントの場合、名称を上段コメントへ入力
                    meisai.BUI_NM = string.Empty;
                    meisai.MEISHO_UE = string.Empty;
                    // The comment text is wrapped in the comment brackets on the lower name line.
                    // shukei is not read on this path.
                    meisai.MEISHO_SHITA = COMMENT_KAKKO1 + buiNm + COMMENT_KAKKO2;
                    meisai.TEKIYO_UE = string.Empty;
                    meisai.TEKIYO_SHITA = string.Empty;
                    // コメントの場合、集計コード区分の出力は20
                    meisai.SHUMOKU_CD_KBN = 20;
                    // 項目CD出力対象
                    meisai.KAMOKU_CD = string.Empty;
                    // 部位CD出力対象
                    meisai.BUI_CD = string.Empty;
                    // 名称CD出力対象
                    meisai.SHIAGE_NM_CD_KBN = 0;
                    // テキスト用企画CODE
                    meisai.TEKIYO_CD_KBN = 0;
                    // 集計CD区分
                    meisai.SHUKEI_CD_KBN = 0;
                    // 内外区分
                    meisai.NAIGAI_KBN = string.Empty;

                    // リストCD
                    meisai.LIST_CD = string.Empty;
                }
                else
                {
                    // 部位であり企画の場合、名称を上段コメントへ入力
                    meisai.BUI_NM = string.Empty;
                    // Kikaku rows keep the name columns empty and put the kikaku text in the
                    // summary columns.
                    meisai.MEISHO_UE = string.Empty;
                    meisai.MEISHO_SHITA = string.Empty;
                    // 企画エリア分だけ上下段コメントへ入力
                    if (string.IsNullOrEmpty(kikakuNmLower))
                    {
                        // When there is a single kikaku line, it goes to the lower line and the
                        // upper line stays empty, matching the one-line layout of the ordinary
                        // rows.
                        meisai.TEKIYO_UE = string.Empty;
                        meisai.TEKIYO_SHITA = kikakuNmUpper;
                    }
                    else
                    {
                        meisai.TEKIYO_UE = kikakuNmUpper;
                        meisai.TEKIYO_SHITA = kikakuNmLower;
                    }
                }

                // Zero quantity, no decimals, unit code 0, empty unit name and zero price mark the
                // row as having no amount.
                meisai.UCHI_SURYO1 = 0m;
                meisai.SHOSU_HYOGEN1 = 0;
                meisai.TANI_CD1 = 0;
                meisai.TANI1 = string.Empty;
                meisai.TANKA1 = 0m;

                #endregion
            }

            // どのパターンでも共通

            // [金額]
            meisai.KINGAKU1 = 0m;
            // [計]
            meisai.KEI_HYOGEN_MAE = kei;

            // The kikaku order and raw names are stored on every row type. For comment rows they
            // are 0 and null unless the caller passes them.
            meisai.SAIMOKU_KIKAKU_JUN = kikakuJun;
            meisai.KIKAKU_NM_JODAN = kikakuNmUpper;
            meisai.KIKAKU_NM_GEDAN = kikakuNmLower;
            // 集計明細の場合
            if (!isComment)
            {
                // Comment rows skip this block, so they keep the category 20 and the cleared codes
                // set above.
                meisai.SHUMOKU_CD_KBN = shukei.SHUMOKU_CD_KBN;
                // Under this option, for LANDANIA_KBN 2 or 3, the third character of the 3-wide
                // summary code is appended to the 3-wide account code, giving a 4-character
                // account code.
                if (vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA && (shukei.LANDANIA_KBN == 2 || shukei.LANDANIA_KBN == 3))
                {
                    // 集計コードの3桁目を勘定CDに付加する
                    meisai.KAMOKU_CD = CompassUtility.Space2Zero(shukei.KAMOKU_CD_KBN, 3)
                                            + CompassUtility.Space2Zero(shukei.SHUKEI_CD_KBN, 3)[2];
                    // The summary code is zeroed because its digit now lives in KAMOKU_CD.
                    meisai.SHUKEI_CD_KBN = 0;
                }
                else
                {
                    meisai.KAMOKU_CD = CompassUtility.Space2Zero(shukei.KAMOKU_CD_KBN, 3);
                    meisai.SHUKEI_CD_KBN = shukei.SHUKEI_CD_KBN;
                }

                // A null list part code is treated as empty before trimming and widening to 3
                // characters.
                meisai.BUI_CD = CompassUtility.Space2Zero((shukei.SHIAGE_LIST_BUI_CD_KBN ?? string.Empty).Trim(), 3);
                meisai.SHIAGE_NM_CD_KBN = shukei.SHIAGE_NM_CD_KBN_SHIAGE;
                meisai.TEKIYO_CD_KBN = kikakuCd;
                meisai.NAIGAI_KBN = convertNaigaiKbn(shukei.NAIGAI_KBN);
                // The list code is right-trimmed and widened to 13 characters; a null code gives
                // an empty string.
                meisai.LIST_CD = shukei.SHIAGE_LIST_CD != null
                                 ? CompassUtility.Space2Zero(trimEnd(shukei.SHIAGE_LIST_CD), 13)
                                 : string.Empty;
                meisai.SEQ = shukei.GYO_NO;

                // The raw summary fields are copied only for ordinary rows. Kikaku rows keep
                // whatever the record already held.
                if (!isKikaku)
                {
                    meisai.SAIMOKU = shukei.SAIMOKU;
                    meisai.SHIAGE_LIST_CO = shukei.SHIAGE_LIST_CD;
                    meisai.BASHO_NM = shukei.BASHO_NM;
                    meisai.BUI_NM2 = shukei.BUI_NM;
                    meisai.TATEGU_KIGO = shukei.TATEGU_KIGO_CD;
                    meisai.TATEGU_SUNPO_MAE = shukei.TETEGU_SUNPO_MAE;
                    meisai.SHIAGE_NM_JODAN = shukei.SHIAGE_NM_JODAN;
                    meisai.SHIAGE_NM_GEDAN = shukei.SHIAGE_NM_GEDAN;
                    meisai.DATA_SHUBETSU_KBN = shukei.DATA_SHUBETSU_KBN;
                    meisai.TANI_NM = shukei.TANI_NM;
                    meisai.TATEGU_MAWARI_SBT_FLG = shukei.TATEGU_MAWARI_SBT_FLG;
                    meisai.MOKUZAI_HONTAI_SBT_FLG = shukei.MOKUZAI_HONTAI_SBT_FLG;
                    meisai.MOKUZAI_TOSO_SBT_FLG = shukei.MOKUZAI_TOSO_SBT_FLG;
                    meisai.SU = shukei.SU;
                    meisai.HENKANGO_SU = shukei.HENKANGO_SU;
                    meisai.HENKAN_KEISU = shukei.HENKAN_KEISU;
                    meisai.BIKO = shukei.BIKO;
                    meisai.SEQ = shukei.GYO_NO;
                }
            }
            
            return meisai;
            #endregion
        }


        /// <summary>
        /// 企画内容取得
        /// </summary>
        /// <param name="haseiJun"></param>
        /// <returns></returns>
        private IList<UdtBuiBetsuHeyaShukeiKikakuInf> getKikakuMultiple(int? haseiJun)
        {
            // Places one trimmed kikaku line into the current pair: first into the upper name,
            // then into the lower name. A completed pair is added to the list and a fresh object
            // is returned, so the caller must reassign its variable.
            Func<string, UdtBuiBetsuHeyaShukeiKikakuInf, IList<UdtBuiBetsuHeyaShukeiKikakuInf>, UdtBuiBetsuHeyaShukeiKikakuInf> fnc
                = (str, obj, objList) =>
                {
                    // Empty lines are skipped, so blank halves of a record do not use up a slot in
                    // the pair.
                    if (!string.IsNullOrEmpty(str))
                    {
                        if (!isKikakuUeSetting)
                        {
                            obj.KIKAKU_NM_JODAN = CompassUtility.PadRight(str, MEISHO_HALF_BYTES, ' ');
                            isKikakuUeSetting = true;
                        }
                        else if (!isKikakuShitaSetting)
                        {
                            obj.KIKAKU_NM_GEDAN = CompassUtility.PadRight(str, MEISHO_HALF_BYTES, ' ');
                            isKikakuShitaSetting = true;
                        }
                    }

                    // Both flags are reset once a pair is stored, so the next non-empty line
                    // starts a new upper name.
                    if (isKikakuUeSetting && isKikakuShitaSetting)
                    {
                        objList.Add(obj);
                        obj = new UdtBuiBetsuHeyaShukeiKikakuInf();
                        isKikakuUeSetting = isKikakuShitaSetting = false;
                    }

                    return obj;
                };

            // 今回の集計のコードで絞込
            IEnumerable<UdtBuiBetsuHeyaShukeiKikakuInf> kikakuInfList = buiHeyaShukeiKikakuList.Where(a => a.HASEI_JUN == haseiJun);
            IList<UdtBuiBetsuHeyaShukeiKikakuInf> res = new List<UdtBuiBetsuHeyaShukeiKikakuInf>();

            // 企画情報ヘッダー
            this.isKikakuUeSetting = false;
            this.isKikakuShitaSetting = false;
            string value = null;
            UdtBuiBetsuHeyaShukeiKikakuInf kikakuObj = new UdtBuiBetsuHeyaShukeiKikakuInf();

            // COMPASS設定の変更内容をに応じて企画毎に詰めるかどうか
            if (vmCompassExport.KikakuUeTsume == true)
            {
                // 詰めるなら、企画内容を１文字ずつ詰めて表示する。

                foreach (UdtBuiBetsuHeyaShukeiKikakuInf kikakuInf in kikakuInfList)
                {
                    // Upper then lower lines are fed in record order. For example, records (A,
                    // empty), (empty, B), (C, D) give the pairs (A, B) and (C, D). Each name is
                    // right-padded to MEISHO_HALF_BYTES.
                    value = trimEnd(kikakuInf.KIKAKU_NM_JODAN);
                    kikakuObj = fnc(value, kikakuObj, res);

                    value = trimEnd(kikakuInf.KIKAKU_NM_GEDAN);
                    kikakuObj = fnc(value, kikakuObj, res);
                }

                // A trailing lone upper name is still added as a final pair with no lower name.
                if (this.isKikakuUeSetting || this.isKikakuShitaSetting)
                {
                    res.Add(kikakuObj);
                }

                return res;
            }
            else
            {
                // 詰めないなら企画情報の出力位置合わせ作業は行わない。
                return kikakuInfList.ToArray();
            }
        }

        /// <summary>
        /// 部位集計表ヘッダー部出力名取得
        /// </summary>
        /// <returns></returns>
        private string getTreeNm(UdtBuiBetsuHeyaShukeiInf rec, TYPE_FLAG type)
        {
            // Any type other than KAIBETSU or HEYA_TYPE returns an empty string.
            StringBuilder buff = new StringBuilder();

            if (type == TYPE_FLAG.KAIBETSU)
            {
                string brimenix = string.Empty;
                // For outside records, a second floor segment is built: the floor code followed by
                // "階 ", or two spaces when the code is blank.
                if (rec.NAIGAI_KBN == (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.GAIBU)
                {
                    brimenix = string.IsNullOrWhiteSpace(rec.BRIMENIX_CD) ? "  " : rec.BRIMENIX_CD + "階 ";
                }
                // The room number is right-aligned in 4 columns; a missing number gives 4 spaces.
                buff.Append((rec.HEYA_NO.HasValue ? rec.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' '));
                // The floor code is written as stored, or as two spaces when blank, so the room
                // name starts after it.
                buff.Append(string.IsNullOrWhiteSpace(rec.BRIMENIX_CD) ? "  " : rec.BRIMENIX_CD);
                buff.Append(brimenix);
                if (!string.IsNullOrWhiteSpace(rec.HEYA_NM))
                {
                    buff.Append(trimEnd(rec.HEYA_NM));
                }
            }
            else if (type == TYPE_FLAG.HEYA_TYPE)
            {
                buff.Append((rec.HEYA_NO.HasValue ? rec.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' '));
                // The type code is trimmed and right-aligned in 2 columns, or two spaces when
                // blank. For example, number 7 with type "A" gives "   7 A".
                buff.Append(string.IsNullOrWhiteSpace(rec.TYPE_CD) ? "  " : rec.TYPE_CD.Trim().PadLeft(2, ' '));

                // 仮囲いP11～P13以外の場合は、部屋タイプ名とスペースをセット
                switch (this.shukeiPattern)
                {
                    // Patterns P_11 to P_13 omit the room type name and its trailing space, so the
                    // room name follows the type code directly.
                    case PATTERN.P_11:
                    case PATTERN.P_12:
                    case PATTERN.P_13:
                        break;
                    default:
                        if (!string.IsNullOrWhiteSpace(rec.HEYA_TYPE_NM))
                        {
                            buff.Append(trimEnd(rec.HEYA_TYPE_NM));
                        }

                        // The separating space is added even when the room type name is blank.
                        buff.Append(' ');
                        break;
                }

                if (!string.IsNullOrWhiteSpace(rec.HEYA_NM))
                {
                    buff.Append(trimEnd(rec.HEYA_NM));
                }
            }


            return buff.ToString();
        }
        

        /// <summary>
        /// 建具部位区分に該当する名称を取得
        /// </summary>
        /// <param name="dataShubetsuKbn">データ種別区分</param>
        /// <param name="kamokuCdKbn">勘定コード区分</param>
        /// <param name="shukeiCdKbn">集計コード区分</param>
        /// <returns></returns>
        private async Task<string> getTateguCategoryNm(int? dataShubetsuKbn, int? kamokuCdKbn, int? shukeiCdKbn)
        {
            // The three codes are passed through unchanged, and the result of getKamokuOrShukeiNm
            // is returned as is.
            return await this.getKamokuOrShukeiNm(dataShubetsuKbn, kamokuCdKbn, shukeiCdKbn);
        }

        #endregion
    }
}
