/*
 * Turns hierarchical account-summary records into breakdown detail rows (UdtUchiwakeMeisai) and
 * also holds helpers for naming checks, rounding and moving spec text. The two make methods walk
 * their source list in order and keep a running counter array across records. prepKey advances
 * that array and setMeisaiKey copies it into the row's hierarchy columns. setShukeiMeisaiData then
 * fills fixed defaults and codes. Each row is added to uchiwakeMeisaiList and registered in
 * uchiwakeMeisaiDic under a code-string key, so a later child row can find its parent and mark it
 * as having children.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 工事科目・工種単位の内訳明細データ作成 
        /// 工事科目体系が階層コード１～１３構造のとき
        /// </summary>
        /// <returns></returns>
        private bool makeUchiwakeKaisoKamoku()
        {
            // 工種の最大文字列数は18。
            StringBuilder sbBrimenix1 = new StringBuilder(18);
            // 工種（プラス流用区分）
            StringBuilder sbBrimenix2 = new StringBuilder(18);
            // Holds the six 3-character level codes of the current record, reused below to build
            // the parent's key.
            string[] ary = new string[6];
            int[] dKey1 = null, dKey2 = null;

            // Not reset per record; it ends up as the deepest of the six positions whose code
            // differs from KEY_NASHI.
            int ownLevel = 0;
            int shumoku = 0;
            int kamoku = 0;
            int shukei = 0;

            // Both arrays live across the whole loop: dKey1[0] is the current level and
            // dKey1[1..12] are running counters, so siblings get consecutive numbers; prepKey
            // derives dKey2 from dKey1.
            dKey1 = new int[13];
            dKey2 = new int[13];

            dKey1[0] = 1;
            dKey1[1] = 0;

            foreach (var record in this.kamokuKagamiList)
            {
                // Each value is read from the record property named by the field; when the field
                // is null the previous record's value (or 0) carries over, and a failed parse sets
                // it to 0.
                if (null != this.shukeiItemShumoku)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemShumoku).Item2.ToString(), out shumoku);
                if (null != this.shukeiItemKamoku)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemKamoku).Item2.ToString(), out kamoku);
                if (null != this.shukeiItemShukei)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemShukei).Item2.ToString(), out shukei);

                // The grouping key is the six 3-character codes joined, 18 characters, e.g. codes
                // A, B, then four KEY_NASHI.
                sbBrimenix1.Clear();
                foreach (var idx in Enumerable.Range(1, 6))
                {
                    var space2Zero = CompassUtility.Space2Zero(CompassUtility.GetProperty(record, $"{SHUKEI_KEY_BASE}{idx}").Item2, 3);
                    sbBrimenix1.Append(space2Zero);
                    ary[idx - 1] = space2Zero;

                    // For codes A, B, KEY_NASHI×4 this leaves ownLevel at 2.
                    if (space2Zero != KEY_NASHI)
                        ownLevel = idx;
                }

                // 開創区分が 上２階層 または それ以外
                if (1 == record.KAISO_KBN)
                    dKey1[0] = 1;
                else
                    dKey1[0] = ary.Where(a => a != KEY_NASHI).Count();

                // 開創（＝前階層）情報
                if (2 <= record.KAISO_KBN)
                {
                    // Parent key: the same codes with the own level replaced by KEY_NASHI, e.g. A,
                    // B, KEY_NASHI×4 gives A followed by five KEY_NASHI.
                    sbBrimenix2.Clear();
                    foreach (var idx in Enumerable.Range(1, 6))
                    {
                        // 自分は飛ばす
                        if (ownLevel != idx)
                            sbBrimenix2.Append(ary[idx - 1]);
                        else
                            sbBrimenix2.Append(KEY_NASHI);
                    }
                    UdtUchiwakeMeisai meisai;
                    // The parent is found only if it came earlier in the list; it is then marked
                    // as having children one level down at dKey1[0].
                    if (this.uchiwakeMeisaiDic.TryGetValue(sbBrimenix2.ToString(), out meisai))
                    {
                        meisai.SHITA_KAISO = dKey1[0];
                        meisai.SHITA_DATA_SHUBETSU = "S";
                    }
                }

                // 内訳明細key設定
                prepKey(dKey1, dKey2);

                UdtUchiwakeMeisai newUchiwakeMeisai;

                // prepKey must run first so that the counter for the current level has already
                // been advanced.
                newUchiwakeMeisai = this.setMeisaiKey(dKey1, dKey2);

                newUchiwakeMeisai = this.setShukeiMeisaiData(newUchiwakeMeisai, shumoku, kamoku, shukei);

                newUchiwakeMeisai.BUI_NM = CompassUtility.SpaceReplace(record.SHUKEI_SAIKASO_NM);
                newUchiwakeMeisai.JINKO_SURYO1 = record.NAIGAI_SHUKEI_FLG == true ? 1 : 0;
                newUchiwakeMeisai.JINKO_SURYO2 = record.SHIAGE_SHUKEI_FLG == true ? 1 : 0;

                // When COM_KMK_SHU_TYPE_KBN equals SYOYOKIN or NONAKA, JINKO_SURYO1 is forced to 1
                // whatever NAIGAI_SHUKEI_FLG says.
                if (!(comOption.COM_KMK_SHU_TYPE_KBN != (int)KY_KAMOKU_SHU_TYPE_KBN.SYOYOKIN
                    && comOption.COM_KMK_SHU_TYPE_KBN != (int)KY_KAMOKU_SHU_TYPE_KBN.NONAKA))
                    newUchiwakeMeisai.JINKO_SURYO1 = 1;

                // Next, the row is registered with Dictionary.Add, which throws on an existing
                // key, so each code combination may occur only once in kamokuKagamiList.
                newUchiwakeMeisai.U_CD1 = CompassUtility.Space2Zero(record.KAMOKU_CD_KBN, 4);

                // Gropingキー追加
                this.uchiwakeMeisaiDic.Add(sbBrimenix1.ToString(), newUchiwakeMeisai);
                // リストには全行追加
                this.uchiwakeMeisaiList.Add(newUchiwakeMeisai);
            }
            // Always returns true; the only visible failure is an exception from the dictionary.
            return true;
        }

        /// <summary>
        /// 工事科目・工種単位の内訳明細データ作成 
        /// 工事科目体系が階層課目構造のとき
        /// </summary>
        /// <returns></returns>
        private bool makeUchiwakeKaisoBrimenixKamoku()
        {
            // 工種の最大文字列数は18。
            StringBuilder sbBrimenix1 = new StringBuilder(22);
            // 工種（プラス流用区分）
            StringBuilder sbBrimenix2 = new StringBuilder(22);
            // 工種（プラス説明区分）
            StringBuilder sbBrimenix3 = new StringBuilder(22);
            string[] ary = new string[6];
            int[] dKey1 = null, dKey2 = null;

            int ownLevel = 0;
            int shumoku = 0;
            int kamoku = 0;
            int shukei = 0;
            // When true, no second alias key with the opposite TYPE_BETSU_FLG digit is registered.
            bool noGroup = false;

            // e.g. all records false gives 1 distinct value and noGroup true; mixed true and false
            // gives 2 and aliases are registered.
            int count = this.kamokuBrimenixKagamiList.Select(x => x.TYPE_BETSU_FLG).Distinct().Count();
            noGroup = (count == 1) ? true : false;

            dKey1 = new int[13];
            dKey2 = new int[13];

            dKey1[0] = 1;
            dKey1[1] = 0;

            foreach (var record in this.kamokuBrimenixKagamiList)
            {
                if (null != this.shukeiItemShumoku)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemShumoku).Item2.ToString(), out shumoku);
                if (null != this.shukeiItemKamoku)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemKamoku).Item2.ToString(), out kamoku);
                if (null != this.shukeiItemShukei)
                    int.TryParse(CompassUtility.GetProperty(record, this.shukeiItemShukei).Item2.ToString(), out shukei);

                sbBrimenix1.Clear();
                sbBrimenix3.Clear();
                foreach (var idx in Enumerable.Range(1, 6))
                {
                    var space2Zero = CompassUtility.Space2Zero(CompassUtility.GetProperty(record, $"{SHUKEI_KEY_BASE}{idx}").Item2, 3);
                    sbBrimenix1.Append(space2Zero);
                    ary[idx - 1] = space2Zero;

                    if (space2Zero != KEY_NASHI)
                        ownLevel = idx;
                }
                // The alias is the 18 code characters plus the opposite flag digit, so a child
                // whose flag differs from this row's can still find it as parent.
                if (!noGroup)
                {
                    sbBrimenix3.Append(sbBrimenix1.ToString());
                    sbBrimenix3.Append((record.TYPE_BETSU_FLG == false) ? "1" : "0");
                }
                // The main key becomes 19 characters: the codes plus "1" when TYPE_BETSU_FLG is
                // true and "0" otherwise.
                sbBrimenix1.Append((record.TYPE_BETSU_FLG == true) ? "1" : "0");

                // 開創区分が 上２階層 または それ以外
                if (1 == record.KAISO_KBN)
                    dKey1[0] = 1;
                else
                    dKey1[0] = ary.Where(a => a != KEY_NASHI).Count();

                // 開創（＝前階層）情報
                if (2 <= record.KAISO_KBN)
                {
                    sbBrimenix2.Clear();
                    foreach (var idx in Enumerable.Range(1, 6))
                    {
                        // 自分は飛ばす
                        if (ownLevel != idx)
                            sbBrimenix2.Append(ary[idx - 1]);
                        else
                            sbBrimenix2.Append(KEY_NASHI);
                    }
                    // The parent lookup uses the child's own flag digit; it hits either the
                    // parent's main key (same flag) or its alias (other flag).
                    sbBrimenix2.Append((record.TYPE_BETSU_FLG == true) ? "1" : "0");

                    UdtUchiwakeMeisai meisai;
                    if (this.uchiwakeMeisaiDic.TryGetValue(sbBrimenix2.ToString(), out meisai))
                    {
                        meisai.SHITA_KAISO = dKey1[0];
                        meisai.SHITA_DATA_SHUBETSU = "S";
                    }
                }

                // 内訳明細key設定
                prepKey(dKey1, dKey2);

                UdtUchiwakeMeisai newUchiwakeMeisai;

                newUchiwakeMeisai = this.setMeisaiKey(dKey1, dKey2);

                newUchiwakeMeisai = this.setShukeiMeisaiData(newUchiwakeMeisai, shumoku, kamoku, shukei);

                newUchiwakeMeisai.BUI_NM = CompassUtility.SpaceReplace(record.SHUKEI_SAIKASO_NM);
                newUchiwakeMeisai.JINKO_SURYO1 = record.NAIGAI_SHUKEI_FLG == true ? 1 : 0;
                newUchiwakeMeisai.JINKO_SURYO2 = record.SHIAGE_SHUKEI_FLG == true ? 1 : 0;

                if (!(comOption.COM_KMK_SHU_TYPE_KBN != (int)KY_KAMOKU_SHU_TYPE_KBN.SYOYOKIN
                    && comOption.COM_KMK_SHU_TYPE_KBN != (int)KY_KAMOKU_SHU_TYPE_KBN.NONAKA))
                    newUchiwakeMeisai.JINKO_SURYO1 = 1;

                // Gropingキー追加
                if (uchiwakeMeisaiDic.ContainsKey(sbBrimenix1.ToString()))
                {
                    // A repeated key is overwritten here instead of throwing, so the later row
                    // wins the main key.
                    uchiwakeMeisaiDic[sbBrimenix1.ToString()] = newUchiwakeMeisai;
                }
                else
                {
                    this.uchiwakeMeisaiDic.Add(sbBrimenix1.ToString(), newUchiwakeMeisai);
                }
                //内訳区分
                if (!noGroup)
                    if (!uchiwakeMeisaiDic.ContainsKey(sbBrimenix3.ToString()))
                    {
                        // The alias is added only if absent, so the first row to claim it keeps
                        // it.
                        this.uchiwakeMeisaiDic.Add(sbBrimenix3.ToString(), newUchiwakeMeisai);
                    }
                // リストには全行追加
                this.uchiwakeMeisaiList.Add(newUchiwakeMeisai);
            }
            return true;
        }

        /// <summary>
        /// 内訳明細keyを作成する
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        private void prepKey(int[] key1, int[] key2)
        {
            // The current level, set by the caller to 1 or to the count of filled codes.
            int idx = key1[0];

            // 選択階層を +1
            key1[idx]++;

            // 隠し階層はクリア
            for (int brimenix = idx + 1; 13 > brimenix; brimenix++)
                key1[brimenix] = 0;

            // 選択階層-1まではコピー
            for (int brimenix = 0; 12 > brimenix; brimenix++)
                key2[brimenix] = key1[brimenix];
            // key2 holds the ancestors' counters with the own level zeroed. e.g. key1 =
            // [2,1,4,7,…] gives key1 = [2,1,5,0,…] and key2 = [2,1,0,0,…, 5].
            key2[idx] = 0;
            // The sequence number within the level goes to the last cell, which setMeisaiKey maps
            // to KAISO_OUTPUT_JUN.
            key2[12] = key1[idx];

            // The warning about exceeding MAX_MEISAI_COUNT is shown once per isMaxMeisaiOver flag;
            // processing continues and the counter keeps growing.
            if (MAX_MEISAI_COUNT < key1[idx]
                && !this.isMaxMeisaiOver)
            {
                MessageBox.Show(this.owner, string.Format(Message.WR100_016, this.msgBuiNm), owner.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.isMaxMeisaiOver = true;
            }
        }

        /// <summary>
        /// 内訳明細に開創２階層分項目を設定して返す
        /// </summary>
        /// <param name="key1">1-12階層＋空きカラム＋連番</param>
        /// <param name="key2">連番をクリア</param>
        /// <returns></returns>
        private UdtUchiwakeMeisai setMeisaiKey(int[] key1, int[] key2)
        {
            // Returns a fresh row: all 13 cells of key1 become the first hierarchy code set, and
            // key2 cells 0 to 11 the second set plus the output order.
            UdtUchiwakeMeisai ret = new UdtUchiwakeMeisai
            {
                KAISO_CD1 = key1[0],
                D1_KAISO1 = key1[1],
                D2_KAISO1 = key1[2],
                D3_KAISO1 = key1[3],
                D4_KAISO1 = key1[4],
                D5_KAISO1 = key1[5],
                D6_KAISO1 = key1[6],
                D7_KAISO1 = key1[7],
                D8_KAISO1 = key1[8],
                D9_KAISO1 = key1[9],
                D10_KAISO1 = key1[10],
                D11_KAISO1 = key1[11],
                D12_KAISO1 = key1[12],
                KAISO_CD2 = key2[0],
                D1_KAISO2 = key2[1],
                D2_KAISO2 = key2[2],
                D3_KAISO2 = key2[3],
                D4_KAISO2 = key2[4],
                D5_KAISO2 = key2[5],
                D6_KAISO2 = key2[6],
                D7_KAISO2 = key2[7],
                D8_KAISO2 = key2[8],
                D9_KAISO2 = key2[9],
                D10_KAISO2 = key2[10],
                D11_KAISO2 = key2[11],
                KAISO_OUTPUT_JUN = key2[12],
            };
            return ret;
        }

        /// <summary>
        /// 集計キーによって、列の値を設定する
        /// </summary>
        /// <param name="meisai"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <returns></returns>
        private UdtUchiwakeMeisai setShukeiMeisaiData(UdtUchiwakeMeisai meisai, int? shumoku, int? kamoku, int? shukei)
        {
            #region 出力データマスク編集(使用するデータ)
            //データ種別
            meisai.DATA_SHUBETSU = "S";
            //レコード属性
            meisai.RECORD_ZOKUSEI = "M";

            //種目コード区分
            meisai.SHUMOKU_CD_KBN = shumoku;

            // 内訳数量1-4
            meisai.UCHI_SURYO1 = meisai.UCHI_SURYO2 = meisai.UCHI_SURYO3 = meisai.UCHI_SURYO4 = 1;
            // 内訳単位1-4
            meisai.TANI1 = meisai.TANI2 = meisai.TANI3 = meisai.TANI4 = "式";
            // 少数表現1-4
            meisai.SHOSU_HYOGEN1 = meisai.SHOSU_HYOGEN2 = meisai.SHOSU_HYOGEN3 = meisai.SHOSU_HYOGEN4 = 0;
            // 単位コード1-4
            meisai.TANI_CD1 = meisai.TANI_CD2 = meisai.TANI_CD3 = meisai.TANI_CD4 = 1;

            // 計表現(前)
            meisai.KEI_HYOGEN_MAE = KEI_BEFORE;

            // 計表現(後)
            meisai.KEI_HYOGEN_ATO = null; //ブランクだと1byte空白が入るため
            #endregion

            #region COMPASS項目に応じて変換

            // 科目コード
            System.String wKm = string.Empty;
            // For the SEKOBUTUHYO output type, KAMOKU_CD and SHUKEI_CD_KBN are left unset.
            if (vmCompassExport.DataOutputType != (int)KY_OUTPUT_DATA_TYPE.SEKOBUTUHYO)
            {
                wKm = CompassUtility.Space2Zero(kamoku, 3);
                // Under the OPTION_CODE_TALBERA control, a nonzero summary code replaces the
                // account code with CpShukeiCd, unless CpShukeiCd is empty.
                if (vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA)
                    if (shukei != 0 && !string.IsNullOrEmpty(vmCompassExport.CpShukeiCd))
                        wKm = vmCompassExport.CpShukeiCd;
                meisai.KAMOKU_CD = wKm;

                // This check reads the user's company option, not ShaBetsuControl as above; with
                // OPTION_CODE_TALBERA the summary code is written as 0.
                if (DObjClientUserInfo.Instance.CompanyOptionIdentifier == OPTION_CODE_TALBERA)
                    meisai.SHUKEI_CD_KBN = 0;
                else
                    meisai.SHUKEI_CD_KBN = shukei;
            }
            #endregion

            // The same instance passed in is returned after it has been changed in place.
            return meisai;
        }
        /// <summary>
        /// 名称設定可能か
        /// </summary>
        /// <param name="meisai"></param>
        /// <returns>0:可  1:上階層のみ  2:下階層のみ  3:両方有りエラー  4:両方無しエラー</returns>
        private int prepMeisaiType(UdtUchiwakeMeisai meisai)
        {
            int ret = 0;

            // Rows with DATA_SHUBETSU "S", which includes every row made by setShukeiMeisaiData,
            // return 0 untouched.
            if ("S" != meisai.DATA_SHUBETSU)
            {
                if (!string.IsNullOrWhiteSpace(meisai.MEISHO_SHITA))
                    ret = 1;
                // Checked after MEISHO_SHITA, so when both names are present the result is 2.
                if (!string.IsNullOrWhiteSpace(meisai.MEISHO_UE))
                    ret = 2;
                // With BUI_NM present, 0 or 1 becomes 3 and 2 becomes 4; a blank or
                // whitespace-only BUI_NM is normalised to null and the result stays 0, 1 or 2.
                if (!string.IsNullOrWhiteSpace(meisai.BUI_NM))
                    switch (ret)
                    {
                        case 0:
                        case 1:
                            ret = 3;
                            break;
                        case 2:
                            ret = 4;
                            break;
                    }
                else
                    meisai.BUI_NM = null;
            }

            return ret;
        }
        /// <summary>
        /// 端数
        /// </summary>
        /// <param name="val"></param>
        /// <param name="rendo">0:連動しない</param>
        /// <param name="isRounding">四捨五入から計算時の端数区分無視する場合はTrue</param>
        private int prepMarume(ref decimal val, int rendo, bool isRounding = false)
        {
            // Works on the absolute value and restores the sign at the end, so half-up rounds away
            // from zero, e.g. -2.5 at 0 digits gives -3.
            bool minus = false;
            if (0 > val)
            {
                minus = true;
                val = val * -1;
            }

            int rendoMarume = 0;
            // Chooses the number of decimal digits: rendo 1 keeps one digit only below 100, rendo
            // 2 to 4 keep rendo-1 digits, and anything else keeps none.
            switch (rendo)
            {
                case 0:
                    rendoMarume = 0;
                    break;
                case 1:
                    rendoMarume = (val < 100) ? 1 : 0;
                    break;
                case 2:
                case 3:
                case 4:
                    rendoMarume = rendo - 1;
                    break;
                default:
                    rendoMarume = 0;
                    break;
            }

            try
            {
                // Scaling moves the kept digits left of the point, so the Math.Truncate below
                // rounds at the chosen position.
                decimal base10 = (decimal)Math.Pow(10, rendoMarume);
                val = val * base10;

                // isRounding forces half-up and ignores CMPS_HASU_MARUME_KBN; among the option
                // values, 1 and any unlisted value leave plain truncation.
                if (isRounding)
                {
                    val = val + 0.5m;
                }
                else
                {
                    switch (compassOption.CMPS_HASU_MARUME_KBN)
                    {
                        case 1:                                 // 切捨て
                            break;
                        case 2:                                 // 四捨五入
                            val = val + 0.5m;
                            break;
                        case 3:                                 // 切り上げ
                            // Compares the scaled value with its truncation, so only a value with
                            // a fraction is raised by 1, e.g. 2.31 at 1 digit: 23.1 becomes 24.1,
                            // then 2.4.
                            if (val / base10 != Math.Truncate(val) / base10)
                            {
                                val = val + 1;
                            }
                            break;
                        default:
                            break;
                    }
                }

                val = Math.Truncate(val);
                val = val / base10;

                // The digit count is worked out again after rounding. e.g. 99.96 with half-up:
                // 999.6+0.5 gives 1000, val becomes 100, and the result falls from 1 to 0.
                if (1 == rendo)
                    rendoMarume = (val < 100) ? 1 : 0;

                if (minus)
                    val = val * -1;
            }
            catch (Exception ex)
            {
                // An exception is only written to the console; the caller still gets the digit
                // count.
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }
            // Returns the decimal digits used; the rounded value comes back through the ref
            // parameter.
            return rendoMarume;
        }

        /// <summary>
        /// For each summary row whose spec name has only an upper part, moves the matching
        /// breakdown row's lower summary text into the upper slot.
        /// </summary>
        private void outputKikakuJodan()
        {
            // Breakdown rows that have a name, an empty TEKIYO_UE and a filled TEKIYO_SHITA; the
            // query is deferred and re-read per outer row, so a row already moved no longer
            // qualifies.
            var uchiwakeData = this.uchiwakeMeisaiList.Where(x => (!string.IsNullOrWhiteSpace(x.MEISHO_UE) || !string.IsNullOrWhiteSpace(x.MEISHO_SHITA))
                    && string.IsNullOrWhiteSpace(x.TEKIYO_UE)
                    && !string.IsNullOrWhiteSpace(x.TEKIYO_SHITA));

            // Summary rows with a finish name, an upper spec name and no lower spec name.
            var kaisoData = this.kamokubetsuShukeiData.Where(x => (!string.IsNullOrWhiteSpace(x.SHIAGE_NM_JODAN) || !string.IsNullOrWhiteSpace(x.SHIAGE_NM_GEDAN))
                    && !string.IsNullOrWhiteSpace(x.KIKAKU_NM_JODAN)
                    && string.IsNullOrWhiteSpace(x.KIKAKU_NM_GEDAN));

            foreach (var kaisoRow in kaisoData)
            {
                foreach (var uchiwakeRow in uchiwakeData)
                {
                    // Matches when both names line up in order, or when either finish name equals
                    // MEISHO_SHITA; breakdown names are compared with trailing spaces removed.
                    var isMatchName = (kaisoRow.SHIAGE_NM_JODAN == uchiwakeRow.MEISHO_UE?.TrimEnd() && kaisoRow.SHIAGE_NM_GEDAN == uchiwakeRow.MEISHO_SHITA?.TrimEnd())
                        || (kaisoRow.SHIAGE_NM_JODAN == uchiwakeRow.MEISHO_SHITA?.TrimEnd() || kaisoRow.SHIAGE_NM_GEDAN == uchiwakeRow.MEISHO_SHITA?.TrimEnd()) ? true : false;
                    // TEKIYO_SHITA cannot be null here, since the filter above requires it to be
                    // filled.
                    var isMatchtekiyo = kaisoRow.KIKAKU_NM_JODAN == uchiwakeRow.TEKIYO_SHITA.TrimEnd() ? true : false;

                    if (isMatchName && (isMatchtekiyo))
                        if (CompassUtility.Space2Zero(kaisoRow.KAMOKU_CD_KBN, 3) == uchiwakeRow.KAMOKU_CD)
                            if (kaisoRow.SHUMOKU_CD_KBN == uchiwakeRow.SHUMOKU_CD_KBN)
                            {
                                // Also requires the 3-character account code and the item code to
                                // match; only the first match per summary row is moved, and the
                                // break leaves the inner loop.
                                uchiwakeRow.TEKIYO_UE = uchiwakeRow.TEKIYO_SHITA;
                                uchiwakeRow.TEKIYO_SHITA = string.Empty;
                                break;
                            }
                }
            }
        }
    }
}
