using GrapeCity.Win.MultiRow;
using GALBELOR.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 内部データ作成処理実装クラス
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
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

        #region 部屋情報を作る
        /// <summary>
        /// 部屋情報を作る
        /// </summary>
        /// <param name="heyaNm">N_ElevatorPattern_Kaiko_Shinの部屋_開_纏の結合文字列 or DObjHeyaInfoのTypeCd _HeyaNmの結合文字列</param>
        /// <param name="typeFlag">
        /// N_ElevatorPattern_Kaiko_Shinの部屋 or DObjHeyaInfoのTypeCd_HeyaNmの結合文字列を判別するフラグ
        /// 1:部屋_開_纏の結合文字列 / 2:DObjHeyaInfoのTypeCd _HeyaNmの結合文字列
        /// </param>
        /// <returns>部屋情報DObjHeyaInfo</returns>
        private SOLREMEX.DataObject.DObject.DObjHeyaInfo makeHeyaInfo(string heyaNm, TYPE_FLAG typeFlag)
        {
            var heyaBrimenix = heyaNm.Substring(0, 6); // 部屋_開_纏のみ取り出す
            var heyaNo = heyaNm.Substring(6); // 部屋_室_名称のみ取り出す
            var heyacd = heyaBrimenix.Substring(0, 4); // 部屋_室のみ取り出す

            // TypeCd(値は5と6)の情報を取得
            string brimenix = string.Empty, typecd = string.Empty;
            if (typeFlag == TYPE_FLAG.KAIBETSU)
            {
                // 階部分を取得
                brimenix = heyaBrimenix.Substring(4);

                // TYPECDは2文字の空白を挿入
                typecd = string.Empty.PadLeft(2, ' ');

            }
            else
            {
                // 階は2文字の空白を挿入
                brimenix = string.Empty.PadLeft(2, ' ');

                // TYPECDは桁部分値を取得
                typecd = heyaBrimenix.Substring(4);
            }

            var heyaInfo = new SOLREMEX.DataObject.DObject.DObjHeyaInfo
            {
                HeyaNo = heyacd,   //部屋_室
                BrimenixCd = brimenix,
                TypeCd = typecd,
                HeyaNm = heyaNo,     //部屋_室_名称
            };
            return heyaInfo;
        }

        /// <summary>
        /// 部屋情報の辞書に、新しいキーと部屋情報を作って追加する。LANDANIA、内外区分、集計区分を上書きする。
        /// </summary>
        /// <param name="dic">部屋情報の辞書</param>
        /// <param name="landania">HIROI区分</param>
        /// <param name="naigai">内外区分値</param>
        /// <param name="categoryKbn">集計区分値</param>
        /// <param name="heya">追加する部屋情報</param>
        /// <param name="daibuiCdKbn">代部位CD区分（開口タイプ別種類別と扉数のみ）</param>
        /// <param name="key">Keyの文字列</param>
        private void appendHeyaDic(Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo> dic,
            LANDANIA_KBN landania, SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN naigai, int categoryKbn,
            SOLREMEX.DataObject.DObject.DObjHeyaInfo heya, int daibuiCdKbn, string key)
        {
            heya.LandaniaKbn = (int)landania;
            heya.NaigaiKbn = (int)naigai;
            heya.CategoryKbn = categoryKbn;
            heya.DaibuiCdKbn = daibuiCdKbn;
            dic.Add(key, heya);
        }
        #endregion

        #region 框情報を作る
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
        #endregion

        #region タイプ別 辞書作成
        /// <summary>
        /// タイプ別 辞書作成
        /// </summary>
        /// <param name="landania">HIROIコード区分値</param>
        /// <param name="naigai">内外区分値</param>
        /// <param name="categoryKbn">集計区分値</param>
        /// <param name="daibuiCdKbn">代部位CD区分値</param>
        /// <param name="isDaibui">代部位のみ使用flag</param>
        /// <param name="landaniaSub">
        /// HIROIに二つ指定がある場合の指定(シタを集計に含める場合に指定、それ以外はnull)
        /// ※tb内の実装ではkubun2となっていたので、そっちに合わせDBでは見ない
        /// </param>
        /// <returns>戸種キーと部屋情報辞書</returns>
        private Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo>
            createTypeDic(LANDANIA_KBN landania, SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN? naigai,
            int categoryKbn, int daibuiCdKbn, bool isDaibui, LANDANIA_KBN? landaniaSub)
        {
            var dic = new Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo>();
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> targetLi;
            if (landaniaSub != null)
            {
                targetLi = buiHeyaShukeiList.Where(a => (a.LANDANIA_KBN == (int)landania || a.LANDANIA_KBN == (int)landaniaSub));
            }
            else
            {
                targetLi = buiHeyaShukeiList.Where(a => a.LANDANIA_KBN == (int)landania);
            }
            if (naigai != null)
            {
                targetLi = targetLi.Where(a => a.NAIGAI_KBN == (int)(naigai));
            }
            if (categoryKbn != 0)
            {
                // 指定された場合のみ比較
                targetLi = targetLi.Where(a => a.CATEGORY_KBN == categoryKbn);
            }
            if (isDaibui == true)
            {
                // 代部位のみとして使用する場合のみ比較
                targetLi = targetLi.Where(a => a.DAI_BUI_CD_KBN == daibuiCdKbn);
            }
            // 仕上区分出力エリアの場合のみ比較
            if(shiageKbnOutputFlag == true)
            {
                targetLi = targetLi.Where(a => a.SHIAGE_KBN == shiageKbnCd);
            }
            foreach (var a in targetLi.Where(a => !string.IsNullOrWhiteSpace(a.TYPE_CD)).OrderBy(a => a.TYPE_CD).ThenBy(a => a.HEYA_TYPE_NM).ThenBy(a => a.TYPE_KASHO)
                .GroupBy(a => new { a.TYPE_CD, a.HEYA_TYPE_NM, a.TYPE_KASHO }))
            {
                var heyaInf = new SOLREMEX.DataObject.DObject.DObjHeyaInfo();
                var typeCdKey = ((string.IsNullOrWhiteSpace(a.Key.TYPE_CD) ? String.Empty : a.Key.TYPE_CD.Trim())).PadLeft(2, ' ');
                heyaInf.HeyaNm = a.Key.HEYA_TYPE_NM != null ? a.Key.HEYA_TYPE_NM.TrimEnd() : String.Empty;
                heyaInf.Kasho = a.Key.TYPE_KASHO != null ? (int)a.Key.TYPE_KASHO : 0;
                dic.Add(typeCdKey, heyaInf);
            }
            return dic;
        }
        #endregion
    }
}
