// 他の版の内訳明細（uchiwake）作成処理群。この版では makeKaisoData から呼ばれず、
// この版に無い API（OutputInputData, *Acs, AddEditMultiRowData, tbOutput, R000_001 画面フラグ等）で書かれているためビルド対象外。
// R100_001_CompassStandardTextOutput.HeyaNmList.cs / .GaibuNaibuKaiso.cs / .HeyaInfo.cs から移動したもの（行は変更なし）。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GrapeCity.Win.MultiRow;
using GALBELOR.Constant;
using BRATEFEN;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using NAIGAI_KBN = SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {

        // ---- R100_001_CompassStandardTextOutput.HeyaNmList.cs から移動 ----
        /// <summary>
        /// 明細データの作成
        /// </summary>
        private async Task makeMeisaiData()
        {
            IEnumerable<UdtBuiBetsuNaibuKamokuInf> naibuCategoryList = naibuCategoryKamokuInfo.Where(a => { return a.NAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });
            IEnumerable<UdtBuiBetsuGaibuCategoryInf> gaibuCategoryList = gaibuCategoryInfo.Where(a => { return a.GAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });
            IEnumerable<UdtBuiBetsuGaibuShiageInf> gaibuShiagueList = gaibuShiageInfo.Where(a => { return a.GAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });

            if (R000_001_CompassUriageMeisaishoHakkou.chkUriagemeisai && R000_001_CompassUriageMeisaishoHakkou.chkHojo && R000_001_CompassUriageMeisaishoHakkou.chkGaibuShiage)
            {
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIGAI);

                if (naibuCategoryList.Count() > 0 || gaibuCategoryList.Count() > 0)
                {
                    switch (this.pattern)
                    {
                        case PATTERN.P_12:              // 室別
                        case PATTERN.P_13:
                        case PATTERN.P_2:
                            if (gaibuShiagueList.Count() > 0)
                            {
                                await makeGaibuShiageKojiUchiwake();
                            }
                            break;
                    }
                }

                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIKANAI);

                if (gaibuCategoryList.Count() > 0)
                {
                    await makeGaibuCategoryHeyaUchiwake();
                }
                if (naibuCategoryList.Count() > 0)
                {
                    await makeNaibuCategoryUchiwake();
                }

            }
            else if (R000_001_CompassUriageMeisaishoHakkou.chkHojo && R000_001_CompassUriageMeisaishoHakkou.chkGaibuShiage)
            {
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIGAI);

                if (naibuCategoryList.Count() > 0 || gaibuCategoryList.Count() > 0)
                {
                    switch (this.pattern)
                    {
                        case PATTERN.P_12:              // 室別
                        case PATTERN.P_13:
                        case PATTERN.P_2:
                            if (gaibuShiagueList.Count() > 0)
                            {
                                await makeGaibuShiageKojiUchiwake();
                            }
                            break;
                    }
                }

                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIKANAI);

                if (gaibuCategoryList.Count() > 0)
                {
                    await makeGaibuCategoryHeyaUchiwake();
                }
            }
            else if (R000_001_CompassUriageMeisaishoHakkou.chkUriagemeisai && R000_001_CompassUriageMeisaishoHakkou.chkHojo)
            {
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIGAI);
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIKANAI);
                if (naibuCategoryList.Count() > 0)
                {
                    await makeNaibuCategoryUchiwake();
                }
            }
            else if (R000_001_CompassUriageMeisaishoHakkou.chkUriagemeisai)
            {
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIGAI);
                if (naibuCategoryList.Count() > 0)
                {
                    await makeNaibuCategoryUchiwake();
                }
            }
            else if (R000_001_CompassUriageMeisaishoHakkou.chkHojo)
            {
                await makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN.FURITAIKANAI);
            }
            else if (R000_001_CompassUriageMeisaishoHakkou.chkGaibuShiage)
            {
                if (gaibuShiagueList.Count() > 0)
                {
                    await makeGaibuShiageKojiUchiwake();
                }
            }
        }

        /// <summary>
        /// カテゴリ部屋別科目別内訳
        /// </summary>
        private async Task makeGaibuCategoryKamokubetsuUchiwake()
        {


            IEnumerable<UdtBuiBetsuGaibuCategoryInf> gaibuCategoryList = gaibuCategoryInfo.Where(a => { return a.GAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });

            foreach (UdtBuiBetsuGaibuCategoryInf category in gaibuCategoryList)
            {

            }
        }

        private async Task makeCategoryHeyaBetueKamokubetsuUchiwake(NAIGAI_KBN naigai)
        {
            IEnumerable<UdtBuiBetsuNaibuKamokuInf> naibuCategoryList = naibuCategoryKamokuInfo.Where(a => { return a.NAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });
            IEnumerable<UdtBuiBetsuGaibuCategoryInf> gaibuCategoryList = gaibuCategoryInfo.Where(a => { return a.GAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });
        }

        /// <summary>
        /// 外部仕上工事内訳
        /// </summary>
        private async Task makeGaibuShiageKojiUchiwake()
        {
            IEnumerable<UdtBuiBetsuGaibuShiageInf> gaibuShiageList = gaibuShiageInfo.Where(a => { return a.GAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });

            foreach (UdtBuiBetsuGaibuShiageInf gaibuShiage in gaibuShiageList)
            {

            }
        }

        /// <summary>
        /// 内部カテゴリ内訳
        /// </summary>
        private async Task makeNaibuCategoryUchiwake()
        {
            IEnumerable<UdtBuiBetsuNaibuKamokuInf> naibuCategoryList = naibuCategoryKamokuInfo.Where(a => { return a.NAIBU_KAMOKU_SETTEI_TYP == KamokuSetteiTyp.MEISAI_SAIPUTU; });

            foreach (UdtBuiBetsuNaibuKamokuInf naibuCategory in naibuCategoryList)
            {

            }
        }

        // ---- R100_001_CompassStandardTextOutput.GaibuNaibuKaiso.cs から移動 ----
        /// <summary>
        /// [Note: 縦軸 外部 or 内部 部本体・付属 区分ごとの カテゴリブロックを作成]
        /// </summary>
        /// <param name="naigai">内部か外部区分</param>
        /// <param name="isGeneral">本体か付属区分</param>
        private async System.Threading.Tasks.Task makeTateguKaibetsuCategoryKaisoData(FnCommonConstant.NAIGAI_KBN naigai, bool isGeneral)
        {
            //// [item1 : 本体or付属, item2 : カテゴリの集合areaのリスト, item3 : part_sec_miteigi付き]
            IList<Tuple<int, List<Tuple<IList<int>, IList<int>>>, IList<IList<int>>>> partCdGroupListList = await this.analysePartCdGrouping();

            foreach (var partCdGroup in partCdGroupListList.Where(a => a.Item1 == (isGeneral ? 0 : 1)))
            {
                string aim = string.Empty;
                switch (this.shukeiPattern)
                {
                    case PATTERN.P_09:
                        aim = naigai == FnCommonConstant.NAIGAI_KBN.NAIBU ? this.getKaisoName(11, SECTION_ID.KAISO_3) : this.getKaisoName(9, SECTION_ID.KAISO_3);
                        break;
                    case PATTERN.P_13:
                        aim = naigai == FnCommonConstant.NAIGAI_KBN.NAIBU ? this.getKaisoName(11, SECTION_ID.KAISO_3) : this.getKaisoName(13, SECTION_ID.KAISO_3);
                        break;
                    default:
                        aim = naigai == FnCommonConstant.NAIGAI_KBN.NAIBU ? this.getKaisoName(4, SECTION_ID.KAISO_3) : this.getKaisoName(8, SECTION_ID.KAISO_3);
                        break;
                }

                string mKeyNameAim = BLANK_20_CHARACTERS + aim;
                if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
                {
                    continue;
                }

                foreach (var group in partCdGroup.Item2)
                {
                    int seq = this.kaiso1Array[0] + 1;
                    int kaiso1Seq = this.getOutputJun(seq);
                    this.makeKaisoKey(seq, group.Item1.Count, kaiso1Seq);

                    int partsListCount = 0;
                    foreach (int partCd in group.Item1)
                    {
                        string counterId = CompassUtility.Space2Zero(partsListCount + 1, 3);

                        string themeInfo = this.makeThemeData(this.shukeiPattern, isGeneral, (PART_SEC_MITEIGI)partCd.ToString()[1]);
                        UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[0], seq, "S", "S", "M", "計", true, "式", themeInfo, partCd, true, counterId);
                        udtUM = this.setKaisoData(udtUM, partCd);

                        this.uchiwakeMeisaiList.Add(udtUM);
                        this.debugOut(udtUM);
                        partsListCount++;
                    }
                }
            }
        }

        /// <summary>
        /// [Note: 部屋別 明細作成]
        /// </summary>
        /// <param name="dic">部屋情報の辞書</param>
        /// <param name="isDaibui">大部位の有無</param>
        private async System.Threading.Tasks.Task makeHeyabetuKamokuKaisoData(Dictionary<string, DObjHeyaInfo> dic, bool isDaibui = false)
        {
            //// [Item1 = 部位CD Item2 = 階CD Item3 = 面積 Item4 = 面積が存在するか]
            IList<Tuple<int?, int?, decimal, bool>> partAreaList = await this.analysePartHeyaGrouping();

            foreach (KeyValuePair<string, DObjHeyaInfo> item in dic)
            {
                int counter = 0;

                var haveHeyaItems = partAreaList.Where(a => (a.Item1.ToString() == item.Key.Substring(OUTPUT_IDX[Hierarchy.HEYA].start, OUTPUT_IDX[Hierarchy.HEYA].end)) && a.Item4);

                if (item.Value == null)
                {
                    counter = 0;
                }
                else
                {
                    counter = haveHeyaItems.Any() == false ? 0 : 1;
                }

                this.temporaryMeisaiList[int.Parse(item.Key)].Counter = counter;

                UdtUchiwakeMeisai udtUM = this.setKaisoData(this.temporaryMeisaiList[int.Parse(item.Key)]);

                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }
        }

        /// <summary>
        /// [Note: 縦軸 外部 or 内部 部本体・付属 区分で分ける場合の部本体・付属 区分ごとの部屋別明細作成作成用のカテゴリ別明細作成]
        /// </summary>
        /// <param name="naigai">内部か外部区分</param>
        /// <param name="dic">完全部屋情報一次格納用Dictonary</param>
        private async System.Threading.Tasks.Task makeTateguTypebetsuCategoryKaisoDato(FnCommonConstant.NAIGAI_KBN naigai, Dictionary<string, DObjHeyaInfo> dic)
        {
            IList<Tuple<int?, decimal>> partAreaList = await this.analysePart();

            foreach (KeyValuePair<string, DObjHeyaInfo> item in dic)
            {
                var haveCategoryItems = partAreaList.Where(a => a.Item1.ToString().PadLeft(10, '0') == item.Key.Substring(OUTPUT_IDX[Hierarchy.CATEGORY].start, OUTPUT_IDX[Hierarchy.CATEGORY].end));

                int counter = haveCategoryItems.Any() == false ? 0 : 1;
                this.temporaryMeisaiList[int.Parse(item.Key)].Counter = counter;
                UdtUchiwakeMeisai udtUM = this.setKaisoData(this.temporaryMeisaiList[int.Parse(item.Key)]);

                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }
        }

        /// <summary>
        /// [Note: 縦軸 外部 or 内部 部本体・付属 区分で分ける場合の カテゴリごとの明細ブロックを作成]
        /// </summary>
        /// <param name="naigai">内部か外部区分</param>
        private async System.Threading.Tasks.Task makeTateguCategoryKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            //// [Item1 = 部位CD Item2 = 部位が本体か付属か Item3 = 階CD Item4 = 部屋CD Item5 = 面積]
            IList<Tuple<int?, PART_SEC_KBN?, int?, int?, decimal>> partAreaList = await this.analyseCategory();

            IList<VmCodeNamePair<int, string>> groupAreaUchiwakeNmList = await this.makeCategoryList(FnCommonConstant.NAIGAI_KBN.GAIBU);

            foreach (VmCodeNamePair<int, string> groupItem in groupAreaUchiwakeNmList)
            {
                int counter = 0;
                if (groupItem.Name == this.getKaisoName(41, SECTION_ID.KAISO_3)) //集計範囲
                {
                    counter = partAreaList.Any() == false ? 0 : 1;
                }
                else if ((groupItem.Name == this.getKaisoName(1, SECTION_ID.KAISO_3)) || (groupItem.Name == this.getKaisoName(6, SECTION_ID.KAISO_3))) //外部-本体
                {
                    counter = partAreaList.Where(a => a.Item2 == PART_SEC_KBN.HONTAI).Any() == false ? 0 : 1;
                }
                else if ((groupItem.Name == this.getKaisoName(2, SECTION_ID.KAISO_3)) || (groupItem.Name == this.getKaisoName(7, SECTION_ID.KAISO_3))) //内部-本体
                {
                    counter = partAreaList.Where(a => a.Item2 == PART_SEC_KBN.HONTAI).Any() == false ? 0 : 1;
                }
                else if (groupItem.Name == this.getKaisoName(4, SECTION_ID.KAISO_3)) //組部材
                {
                    counter = partAreaList.Where(a => (a.Item2 == PART_SEC_KBN.HONTAI) && (a.Item1.ToString().PadRight(10, '0').Substring(OUTPUT_IDX[Hierarchy.CATEGORY].start, OUTPUT_IDX[Hierarchy.CATEGORY].end) != FnCommonConstant.KUMIBUZAI.Substring(0, 4))).Any() == false ? 0 : 1;
                }
                else if (groupItem.Name == this.getKaisoName(8, SECTION_ID.KAISO_3)) //内部-付属
                {
                    counter = partAreaList.Where(a => a.Item2 == PART_SEC_KBN.FUZOKU).Any() == false ? 0 : 1;
                }
                else if (groupItem.Name == this.getKaisoName(9, SECTION_ID.KAISO_3)) //内部-付属（仮給気）
                {
                    counter = partAreaList.Where(a => (a.Item2 == PART_SEC_KBN.FUZOKU) && (a.Item3 == 72)).Any() == false ? 0 : 1;
                }

                this.uchiwakeMeisaiList.Where(a => a.KaisoDOHY015 == groupItem.Code).First().Counter = counter;
            }

            foreach (UdtUchiwakeMeisai item in this.uchiwakeMeisaiList.Where(a => int.Parse(a.KaisoDOHY015.ToString().Substring(3, 2).ToString()) == (int)FnCommonConstant.KAISO_DIRECTION.KAIBETSU))
            {
                UdtUchiwakeMeisai udtUM = this.setKaisoData(item);
                this.debugOut(udtUM);
            }
        }

        // ---- R100_001_CompassStandardTextOutput.HeyaInfo.cs から移動 ----
        #region 内部部屋別内訳作成
        /// <summary>
        /// 内部部屋別内訳作成
        /// </summary>
        private async Task makeNaibuHeyabetsuUchiwake()
        {
            // 部別室別集計テーブル取得
            var udtBuiBetsuHeyaShukeiList = await new BuiBetsuHeyaShukeiInfAcs().GetListByKojiCdSeiriNo();
            if (udtBuiBetsuHeyaShukeiList == null ||
                udtBuiBetsuHeyaShukeiList.Any() == false)
            {
                return;
            }

            this.buiHeyaShukeiList = udtBuiBetsuHeyaShukeiList;
            this.shiageKbnOutputFlag = new VShiageKbnInfAcs().CheckExistWithShuKojiCdSeiriNo(OutputInputData.Instance.KojiCD, OutputInputData.Instance.SeiriNo, SOLREMEX.Constant.FnCommonConstant.SHIAGE_KBN.M504_01U_3);
            this.shiageKbnCd = new DShiageKojiShukeiJoAcs().GetShiageKbnCdByKojiCdSeiriNo(OutputInputData.Instance.KojiCD, OutputInputData.Instance.SeiriNo);

            // ■屋内
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 3.Ipanラインかどうかは見ず、開口部はそもそも記載ない旨（区画は不要

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため

            // ■屋外
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 3.Ipanライン
            // ※Ipanラインかどうかは見ず、開口部はそもそも記載ない旨

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため
        }
        #endregion

        #region 内部カテゴリ別内訳作成
        /// <summary>
        /// 内部カテゴリ別内訳作成
        /// </summary>
        private async Task makeNaibuKamokubetsuUchiwake()
        {
            // カテゴリ別集計テーブル取得
            var udtCateogoryList = await new CategoryInfAcs().GetListByKojiCdSeiriNo();
            if (udtCateogoryList == null ||
                udtCateogoryList.Any() == false)
            {
                return;
            }

            // ■屋内
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 3.Ipanラインかどうかは見ず、開口部はそもそも記載ない旨（区画は不要

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため

            // ■屋外
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 3.Ipanライン
            // ※Ipanラインかどうかは見ず、開口部はそもそも記載ない旨

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため
        }
        #endregion

        #region 内部部屋別種類別内訳作成
        /// <summary>
        /// 内部部屋別種類別内訳作成
        /// </summary>
        private async Task makeNaibuHeyabetsuKamokubetsuUchiwake()
        {
            // 部別室別集計テーブルリスト取得
            var udtBuiBetsuHeyaShukeLies = await new BuiBetsuHeyaShukeiInfAcs().GetListByKojiCdSeiriNo();
            if (udtBuiBetsuHeyaShukeLies == null ||
                udtBuiBetsuHeyaShukeLies.Any() == false)
            {
                return;
            }

            this.buiHeyaShukeiList = udtBuiBetsuHeyaShukeLies;

            // ■屋内
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 2.回りのみは表記しない

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため

            // ■屋外
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 2.回りのみは表記しない

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため
        }
        #endregion

        #region 内部仕上工事部屋別種類別内訳作成
        /// <summary>
        /// 内部仕上工事部屋別種類別内訳作成
        /// </summary>
        private async Task makeNaibuShiageKojiHeyabetsuKamokubetsuUchiwake()
        {
            // 部別室別集計テーブルリスト取得
            var udtBuiBetsuHeyaShukeLies = await new BuiBetsuHeyaShukeiInfAcs().GetListByKojiCdSeiriNo();
            if (udtBuiBetsuHeyaShukeLies == null ||
                udtBuiBetsuHeyaShukeLies.Any() == false)
            {
                return;
            }

            this.buiHeyaShukeiList = udtBuiBetsuHeyaShukeLies;

            // ■屋内
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI);

            // 3.Ipanラインかどうかは見ず、開口部はそもそも記載ない旨（区画は不要

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため

            // ■屋外
            // 1.本体
            await makeTateguHontaiUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 2.回り
            await makeTateguMawariUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI);

            // 3.Ipanラインかどうかは見ず、開口部はそもそも記載ない旨（区画は不要

            // 4.Type別
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_IPAN);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KUKAKU);
            await makeKaikobuTypebetsuTateguUchiwake((int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIKBN_GAI, LANDANIA_KBN.KBN_KOYA);

            // 5.部位別 表記しない

            // 6.施工集計 → と思ったけど、対象外とする（コンパスＩＦの部屋室コード、室名称に該当するような項目がないため
        }
        #endregion

        #region 開口部Ipan立具 内訳作成
        /// <summary>
        /// 開口部Ipan立具 内訳作成
        /// </summary>
        /// <param name="naigaiValue">内外値</param>
        /// <param name="landania">HIROIコード区分</param>
        private async Task makeKaikobuIpanTateguUchiwake(int naigaiValue, LANDANIA_KBN landania)
        {
            // 部屋リストを取得 ※D_N_ELEVATOR_PATTERN_KAIKO_BUから取得
            var madeHeyaInfoList = new NElevatorPatternKaikoBuInfAcs().GetPatternDistinctHeyaInfListByKojiCdSeiriNoKaikoKbn(OutputInputData.Instance.KojiCD, OutputInputData.Instance.SeiriNo, (int)SOLREMEX.Constant.FnCommonConstant.KAIKOU_KBN.KAIKO_IPAN).ToList();
            if (madeHeyaInfoList == null ||
                madeHeyaInfoList.Any() == false)
            {
                //　ループ前に１空白行
                AddEditMultiRowData("");

                // 見出し行
                AddEditMultiRowData(string.Format("{0}開口　（Ｉパン・立具など）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue)));

                // 空欄行
                AddEditMultiRowData("");
                AddEditMultiRowData("");

                //　データ出力処理
                var builder = new StringBuilder(256);

                builder.Append("＊");
                builder.Append(string.Empty.PadLeft(14, ' '));
                builder.Append("記載なし");
                builder.Append(string.Empty.PadLeft(67, ' '));
                builder.Append("ｓｔ");

                tbOutput.Rows.Add(builder.ToString());

                return;
            }

            //　ループ前に１空白行
            AddEditMultiRowData("");

            // 見出し行
            AddEditMultiRowData(string.Format("{0}開口　（Ｉパン・立具など）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue)));

            // 空欄行
            AddEditMultiRowData("");
            AddEditMultiRowData("");

            // 表記する部屋名称の文字列リスト
            StringBuilder strbuilder = new StringBuilder();

            // リスト内の件数分、文字列格納
            for (int i = 0; i < madeHeyaInfoList.Count; i++)
            {
                // nullチェック
                if (madeHeyaInfoList[i] == null)
                {
                    continue;
                }

                // 棟名称
                string buildingName = string.Empty;

                // 棟リストに棟情報が存在しているか？
                if (string.IsNullOrWhiteSpace(madeHeyaInfoList[i].BldCd) == false)
                {
                    // 存在している場合

                    // 棟リストからPKに紐づく情報を取得する。
                    var bldinfBuildingName = this.buildingInfDicPK.GetValue(new DxString(madeHeyaInfoList[i].BldCd), madeHeyaInfoList[i].ParentheType);

                    // 棟名称を設定
                    buildingName = bldinfBuildingName == null ? string.Empty : bldinfBuildingName.BLD_NM;
                }
                else
                {
                    // 部屋を持っていない場合

                    // 棟名称を設定
                    buildingName = "（全階平面図）";
                }

                // 部屋情報を生成する。
                var heyaInfo = this.makeHeyaInfo(madeHeyaInfoList[i].HeyaCd, madeHeyaInfoList[i].TypeFlag);

                // 棟名称の文字列を作成
                string bNm = buildingName.PadRightWithSpace(18, '全', '角');

                // 部屋名称の文字列を作成
                string hNm = heyaInfo.HeyaNm.PadRightWithSpace(14, '全', '角');

                // 文字列を追加
                strbuilder.Append($"[{madeHeyaInfoList[i].ParentheType}] {bNm} {hNm}");

                // 10列ループ
                // ループ回数が10の倍数でない
                if ((i + 1) % 10 != 0)
                {
                    // 区切りのスペースを表記する。
                    strbuilder.Append(string.Empty.PadLeft(3, ' '));
                }
                else
                {
                    // 値格納
                    AddEditMultiRowData(strbuilder.ToString());

                    // 文字列リストを初期化
                    strbuilder.Clear();
                }

                // データが余っていた場合は格納する。
                if ((i + 1) == madeHeyaInfoList.Count && strbuilder.ToString() != null && strbuilder.ToString() != string.Empty)
                {
                    AddEditMultiRowData(strbuilder.ToString());
                }
            }
        }
        #endregion

        #region 開口部Type別 内訳作成
        /// <summary>
        /// 開口部Type別 内訳作成
        /// </summary>
        /// <param name="naigaiValue">内外値</param>
        /// <param name="landania">HIROIコード区分</param>
        private async Task makeKaikobuTypebetsuTateguUchiwake(int naigaiValue, LANDANIA_KBN landania)
        {
            // 戸種リストを取得 ※部別室別集計テーブルから取得
            var madeTypeDic = this.createTypeDic(landania, (SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN)naigaiValue, 0, (int)FnCommonConstant.DaibuiTsukeCd.KAIKOU, true, null);
            if (madeTypeDic == null ||
                madeTypeDic.Any() == false)
            {
                //　ループ前に１空白行
                AddEditMultiRowData("");

                // 見出し行
                AddEditMultiRowData(string.Format("{0}ＴＹＰＥ別　（{1}）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue), FnCommonConstant.LANDANIA_SYOMEI_BASE[(int)landania]));

                // 空欄行
                AddEditMultiRowData("");
                AddEditMultiRowData("");

                //　データ出力処理
                var builder = new StringBuilder(256);

                builder.Append(string.Empty.PadLeft(3, ' '));
                builder.Append("＊");
                builder.Append(string.Empty.PadLeft(8, ' '));
                builder.Append("記載なし");
                builder.Append(string.Empty.PadLeft(11, ' '));
                builder.Append(string.Empty.PadLeft(5, ' '));
                builder.Append(string.Empty.PadLeft(9, ' '));
                builder.Append(string.Empty.PadLeft(7, ' '));
                builder.Append(string.Empty.PadLeft(9, ' '));
                builder.Append(string.Empty.PadLeft(25, ' '));
                builder.Append("s");

                tbOutput.Rows.Add(builder.ToString());
                return;
            }

            // 該当戸種を数で並び替える
            var orderedHeyaList = new List<SOLREMEX.DataObject.DObject.DObjHeyaInfo>();

            foreach (var key in madeTypeDic.Keys.OrderBy(x => madeTypeDic[x].Kasho))
            {
                orderedHeyaList.Add(madeTypeDic[key]);
            }

            //　ループ前に１空白行
            AddEditMultiRowData("");

            // 見出し行
            AddEditMultiRowData(string.Format("{0}ＴＹＰＥ別　（{1}）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue), FnCommonConstant.LANDANIA_SYOMEI_BASE[(int)landania]));

            // 空欄行
            AddEditMultiRowData("");
            AddEditMultiRowData("");

            // hiroiに応じて[備考]の文言を決める
            String bikou;

            if (landania == LANDANIA_KBN.KBN_IPAN)
            {
                bikou = "";
            }
            else if (landania == LANDANIA_KBN.KBN_KUKAKU)
            {
                bikou = "";
            }
            else if (landania == LANDANIA_KBN.KBN_KOYA)
            {
                bikou = "0015納ｼ";
            }
            else
            {
                bikou = "";
            }

            // データ出力処理
            if (FnCommonConstant.NAIGAI_KBN.NAIKBN_NAI.GetInt() == naigaiValue)
            {
                foreach (var heya in orderedHeyaList)
                {
                    var builder = new StringBuilder(256);

                    builder.Append(string.Empty.PadLeft(3, ' '));
                    builder.Append("・");
                    builder.Append(String.Concat(heya.HeyaNm, string.Empty.PadLeft(20, ' ')).Substring(0, 12)); // 必ず半角１０文字分まで出力されること
                    builder.Append(string.Empty.PadLeft(11, ' '));
                    builder.Append(String.Format("@{0,6:#} 0.00", heya.Kasho));
                    builder.Append(string.Empty.PadLeft(5, ' '));
                    builder.Append(String.Format("{0," + (7 - heya.Kasho.ToString().Length) + "}", ""));
                    builder.Append(string.Empty.PadLeft(7, ' '));
                    builder.Append(String.Format("{0,7:0}", heya.Kasho)); // 合計は出す必要ない

                    // ±記号以降の文字列を作る
                    if (landania == LANDANIA_KBN.KBN_IPAN && heya.Kasho >= 30) { // Ipan立具でかつ個数が30以上（現場内将来板補足 参照
                        builder.Append(string.Empty.PadLeft(4, ' '));
                        builder.Append(String.Format("30/{0,3:0}", "")); // 現時点で200を超える程の開口弾力棒は採用しない
                        builder.Append(string.Empty.PadLeft(8, ' '));
                        builder.Append(String.Format("{0}", bikou));
                    }
                    else
                    {
                        builder.Append(string.Empty.PadLeft(17, ' '));
                        builder.Append(String.Format("{0}", bikou));
                    }

                    tbOutput.Rows.Add(builder.ToString());
                }
            } else
            {
                foreach (var heya in orderedHeyaList)
                {
                    var builder = new StringBuilder(256);

                    builder.Append(string.Empty.PadLeft(3, ' '));
                    builder.Append("・");
                    builder.Append(String.Concat(heya.HeyaNm, string.Empty.PadLeft(20, ' ')).Substring(0, 12)); // 必ず半角１０文字分まで出力されること
                    builder.Append(string.Empty.PadLeft(11, ' '));
                    builder.Append(String.Format("@{0,6:#} 0.00", heya.Kasho));
                    builder.Append(string.Empty.PadLeft(5, ' '));
                    builder.Append(String.Format("{0," + (7 - heya.Kasho.ToString().Length) + "}", ""));
                    builder.Append(string.Empty.PadLeft(7, ' '));
                    builder.Append(String.Format("{0,7:0}", heya.Kasho)); // 合計は出す必要ない

                    // ±記号以降の文字列を作る
                    if (landania == LANDANIA_KBN.KBN_IPAN && heya.Kasho >= 30)
                    { // Ipan立具でかつ個数が30以上（現場内将来板補足 参照
                        builder.Append(string.Empty.PadLeft(4, ' '));
                        builder.Append(String.Format("30/{0,3:0}", "")); // 現時点で200を超える程の開口弾力棒は採用しない
                        builder.Append(string.Empty.PadLeft(8, ' '));
                        builder.Append(String.Format("{0}", bikou));
                    }
                    else
                    {
                        builder.Append(string.Empty.PadLeft(17, ' '));
                        builder.Append(String.Format("{0}", bikou));
                    }

                    tbOutput.Rows.Add(builder.ToString());
                }
            }
        }
        #endregion

        #region 立具本体 内訳作成
        /// <summary>
        /// 立具本体 内訳作成
        /// </summary>
        /// <param name="naigaiValue">内外値</param>
        private async Task makeTateguHontaiUchiwake(int naigaiValue)
        {
            // タイプ別の辞書を取得する
            var madeTypeDic = createTypeDic(LANDANIA_KBN.KBN_IPAN, (SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN)naigaiValue, 0, (int)SOLREMEX.Constant.FnCommonConstant.DaibuiTsukeCd.TATEGU, false, null);
            if (madeTypeDic == null ||
                madeTypeDic.Any() == false)
            {
                return;
            }

            // 見出し行
            AddEditMultiRowData("");
            AddEditMultiRowData(string.Format("{0}立　　具　　本　　体　　（Ｉパン・押入・引戸）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue)));

            // Ｉレールのみ返却する。
            List<DxTypeInfPk> madeDxTypeInfoList = await new TypeInfAcs().GetDxTypeInfListByKojiCdSeiriNoIpanlineAll();
            if (madeDxTypeInfoList == null ||
                madeDxTypeInfoList.Any() == false)
            {
                return;
            }
            var ipanTypeDic = new Dictionary<DxString, DxTypeInfPk>(); // key 戸種コード, value 戸種情報
            foreach (var typeInfoPk in madeDxTypeInfoList)
            {
                ipanTypeDic.Add((DxString)typeInfoPk.TypeCd, typeInfoPk);
            }

            foreach (var key in madeTypeDic.Keys)
            {
                var udtDaibuiCdKbn = this.buiHeyaShukeiList.Where(p => p.LANDANIA_KBN == (int)LANDANIA_KBN.KBN_IPAN
                                                            && p.NAIGAI_KBN == naigaiValue && p.CATEGORY_KBN == 0
                                                            && string.IsNullOrWhiteSpace(p.TYPE_CD) == false && p.TYPE_CD.Trim() == key
                                                            && p.HEYA_TYPE_NM == madeTypeDic[key].HeyaNm && p.TYPE_KASHO == madeTypeDic[key].Kasho);
                if (udtDaibuiCdKbn == null ||
                    udtDaibuiCdKbn.Any() == false)
                {
                    continue;
                }

                // 4個変更なら２行。全角２６文字で収まるため変数不要
                AddEditMultiRowData(String.Concat(string.Empty.PadLeft(3, ' '), (madeTypeDic[key].HeyaNm + string.Empty.PadLeft(25, ' ')).Substring(0, 26))); // 必ず半角１００文字まで出力されること

                String[] seikisokuDistinctArray = { "" };
                if (ipanTypeDic.ContainsKey(DxString.ConvertFrom(key)))
                {
                    int lineCntSum = 0; // 改行コードを見て行数を数える
                    seikisokuDistinctArray = ipanTypeDic[DxString.ConvertFrom(key)].SeikiSoku.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

                    for (var i = 0; i < seikisokuDistinctArray.Count();)
                    {
                        if (lineCntSum >= 5)
                        {
                            break;
                        }

                        string shaveCrLfCode = string.Empty; 
                        if (seikisokuDistinctArray[i].EndsWith("\r\n")) // 正規則ラインの文字からCRLF削除
                        {
                            shaveCrLfCode = seikisokuDistinctArray[i].Substring(0, seikisokuDistinctArray[i].Length - 2);
                        }
                        else if (seikisokuDistinctArray[i].EndsWith("\n"))
                        {
                            shaveCrLfCode = seikisokuDistinctArray[i].Substring(0, seikisokuDistinctArray[i].Length - 1);
                        }
                        else if (seikisokuDistinctArray[i].EndsWith("\r"))
                        {
                            shaveCrLfCode = seikisokuDistinctArray[i].Substring(0, seikisokuDistinctArray[i].Length - 1);
                        } else
                        {
                            shaveCrLfCode = seikisokuDistinctArray[i];
                        }

                        int lineCnt = (int)Math.Ceiling((decimal)shaveCrLfCode.Length / (decimal)34); // ceiling 小数点切り上げ

                        if (lineCntSum + lineCnt >= 5)
                        {
                            break;
                        }
                        lineCntSum += lineCnt;
                        i++;
                    }

                    // 取得値のセットとList作成
                    AddRowDataLoop(lineCntSum, 26 + 4, 68, new string[] { string.Join("\n", seikisokuDistinctArray) }, 1, 34, 25, true, (int)KeyWordParams.SEKIKISOKU); // 固定値は仕様書参照
                }
                else
                {
                    // 4個の区切りのスペースを表記する
                    AddEditMultiRowData(""); // データが存在しない場合
                }
            }
        }
        #endregion

        #region 立具回り 内訳作成
        /// <summary>
        /// 立具回り 内訳作成
        /// </summary>
        /// <param name="naigaiValue">内外値</param>
        private async Task makeTateguMawariUchiwake(int naigaiValue)
        {
            // カテゴリ別の辞書を取得する
            IList<typeTateguCategory> madeTypeList = await makeTateguCategory();
            if (madeTypeList == null ||
                madeTypeList.Any() == false)
            {
                return;
            }

            // カテゴリリストから該当の内外区分値で絞り込み
            IList<typeTateguCategory> judgeTypeList = new List<typeTateguCategory>();
            for (int i = 0; i < madeTypeList.Count; i++)
            {
                if (madeTypeList[i].NAIGAI_KBN == naigaiValue)
                {
                    judgeTypeList.Add(madeTypeList[i]);
                }
            }
            if (judgeTypeList == null ||
                judgeTypeList.Any() == false)
            {
                return;
            }

            // カテゴリリストの該当内外区分値数で末尾に空白行を格納する
            for (int i = 0; i < judgeTypeList.Count; i++)
            {
                // ループ前にに１空白行
                if (i == 0)
                {
                    AddEditMultiRowData("");
                }

                // 見出し行
                AddEditMultiRowData(string.Format("{0}立　　具　　回　　り　　（壁・下がり壁・見切縁等）", SOLREMEX.Constant.FnCommonConstant.NaigaiNm(naigaiValue)));

                // タイプ別の辞書を取得する
                // ※内外値はテーブルから持ってくるためここでは指定しない
                IDictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo> madeTypeDic = createTypeDic(LANDANIA_KBN.KBN_IPAN, null, judgeTypeList[i].CATEGORY_KBN, (int)SOLREMEX.Constant.FnCommonConstant.DaibuiTsukeCd.TATEGU, false, null);
                if (madeTypeDic == null ||
                    madeTypeDic.Any() == false)
                {
                    continue;
                }

                foreach (var key in madeTypeDic.Keys)
                {
                    // 型紙取得
                    UdtSeikianPatternInf udtseikianPattern = await new SeikianPatternInfAcs().GetSeikianPatternInfByPK(key);
                    if (udtseikianPattern == null)
                    {
                        return;
                        // エラートラップ
                    }

                    // 該当戸種を図形名称の有無により並び替える
                    var orderedHeyaList = new List<SOLREMEX.DataObject.DObject.DObjHeyaInfo>();

                    foreach (var heyaKey in madeTypeDic.Keys.OrderByDescending(x => !string.IsNullOrEmpty(madeTypeDic[x].HeyaNm)))
                    {
                        orderedHeyaList.Add(madeTypeDic[heyaKey]);
                    }

                    // 4個変更なら２行。全角２６文字で収まるため変数不要
                    AddEditMultiRowData(String.Concat(string.Empty.PadLeft(3, ' '), (orderedHeyaList[0].HeyaNm + string.Empty.PadLeft(26, ' ')).Substring(0, 26))); // 必ず半角１００文字まで出力されること

                    // 取得値のセットとList作成
                    AddRowDataLoop(5, 26 + 4, 68, new string[] { judgeTypeList[i].CATEGORY_MEI, udtseikianPattern.SEIKI_SOKU != null ? udtseikianPattern.SEIKI_SOKU : null }, 2, 34, 25, true, (int)KeyWordParams.SEKIKISOKU); // 固定値は仕様書参照
                }

                // カテゴリ別ループ抜けたら空白行
                AddEditMultiRowData("");
            }
        }
        #endregion

        #region 立具その他 表記無しのため対象外
        /// <summary>
        /// 立具その他 内訳作成
        /// </summary>
        /// <param name="kojiValue">先付値</param>
        private async Task makeOtherHeyabetsuUchiwake(int kojiValue)
        {
            /// ★「屋内」・「先付」の場合は空欄は出ない様にして下さい。
            /// ★「屋内」・「キリクチアリ」の場合は表題部のみ出ます。
            /// ★「屋内」・「キリクチナシ」の場合は表題部のみ出ます。
        }
        #endregion

        /// <summary>
        /// 框リスト作成
        /// </summary>
        /// <param name="kaisoCd">型紙コード</param>
        /// <param name="kaisoNm">型紙名称</param>
        /// <param name="categoryCd">付属金物CD</param>
        private async Task makeKamokuKaisoData(string kaisoCd, string kaisoNm, int categoryCd)
        {
            // 社内独自調整用
            // ※開口部種類別で『Ｌ』型紙で始まるものが先になるよう
            Dictionary<string, string> junbanDic = new Dictionary<string, string>();
            junbanDic.Add("Ｌ", "1");
            junbanDic.Add("Ｗ", "2");
            junbanDic.Add("Ｘ", "3");
            junbanDic.Add("？", "4");
            junbanDic.Add("L", "5");
            junbanDic.Add("W", "6");
            junbanDic.Add("X", "7");
            junbanDic.Add("F", "8");
            junbanDic.Add("H", "9");
            junbanDic.Add("J", "10");
            junbanDic.Add("K", "11");

            var cd = junbanDic.ContainsKey(kaisoCd.Substring(0, kaisoCd.Length >= 2 ? 2 : 1)) ? 
                    junbanDic[kaisoCd.Substring(0, kaisoCd.Length >= 2 ? 2 : 1)] + "|" 
                    + string.Concat(String.Concat(kaisoCd, string.Empty.PadLeft(10, ' ')).Substring(0, 10)) + "|"
                    + categoryCd : 
                    "z" + "|"
                    + string.Concat(String.Concat(kaisoCd, string.Empty.PadLeft(10, ' ')).Substring(0, 10)) + "|"
                    + categoryCd;

            // 型紙取得
            UdtSeikianPatternInf udtseikianPattern = await new SeikianPatternInfAcs().GetSeikianPatternInfByPK(kaisoCd);
            if (udtseikianPattern == null)
            {
                // 万が一一つも取得できなかった場合の空白行
                AddEditMultiRowData(cd + "@" + "@" + "　");
                return;
                // エラートラップ
            }

            // 取得値のセットとList作成
            var sb = new StringBuilder(128);
            sb.Append("+");

            // 上枠
            AddRowDataLoop(6, 76, 88, new string[] { udtseikianPattern.W_RAKKA_HONTAI_UWAWKGM, udtseikianPattern.W_RAKKA_SYO_UWAWKGM, udtseikianPattern.W_RAKKA_CHU_UWAWKGM, udtseikianPattern.W_RAKKA_OYA_UWAWKGM }, 4, 18, 16, false, (int)KeyWordParams.UWAWK_GM);

            // 地枠
            AddRowDataLoop(6, 78, 87, new string[] { udtseikianPattern.W_RAKKA_HONTAI_JIWAWKGM, udtseikianPattern.W_RAKKA_SYO_JIWAWKGM, udtseikianPattern.W_RAKKA_CHU_JIWAWKGM, udtseikianPattern.W_RAKKA_OYA_JIWAWKGM }, 4, 18, 16, false, (int)KeyWordParams.JIWAWK_GM);

            // 縦枠
            AddRowDataLoop(6, 78, 87, new string[] { udtseikianPattern.W_RAKKA_HONTAI_TATEWKGM, udtseikianPattern.W_RAKKA_SYO_TATEWKGM, udtseikianPattern.W_RAKKA_CHU_TATEWKGM, udtseikianPattern.W_RAKKA_OYA_TATEWKGM }, 4, 18, 16, false, (int)KeyWordParams.TATEWK_GM);

            tbOutput.Rows.Add(sb.ToString());
        }

        // ---- R100_001_CompassStandardTextOutput.KamokubetsuShukeiMeisai.cs makeKamokubetsuShukeiMeisai（this.prepKey(key1, key2) の直後）から移動 ----
        // 他の版の最大行数チェック（UdtUchiwakeMeisai の ROW_INDEX/SAIMOKU_* と RowIndexMaxCheck を読む）。この版では prepKey が MAX_MEISAI_COUNT を見る。
#if false
                                if (this.uchiwakeMeisaiList.Where(a => RowIndexMaxCheck(
                                     a.ROW_INDEX, a.SAIMOKU_CD_KBN, a.SAIMOKU_HEADER_1, a.SAIMOKU_HEADER_2, a.SAIMOKU_HEADER_3)
                                     == true).Any())
                                {
                                    if (System.Windows.MessageBox.Show(this.owner
                                        , K_FN_CLIENT.Resource.Message.QR100_017
                                        , this.owner.Title
                                        , System.Windows.MessageBoxButton.YesNo
                                        , System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                                    {
                                        continue;
                                    }

                                    // 最大数 && OK→きりの良いところでやめを押されたら処理終了
                                    return false;
                                }
#endif
    }
}
