/*
 * Builds the update request for the wood comparison estimate screen by comparing the view model
 * with the lists loaded earlier into wsLandaniaQuery and marking each record I (new, from Z), U
 * (changed) or D (deleted). The heya record is handled first and also refreshes the selected tree
 * node's number and display name. Then each alive merged row yields its hontai record, its kikaku
 * record and its toso and toso kikaku records. MOKUZAI_HEYA_NO and the temporary numbers are
 * stamped onto new rows, and NARABI_JUN is renumbered as rows are counted. Loaded records with no
 * matching row on screen are marked D, and the four lists are placed on ws only when something
 * changed.
 */
using System.Collections.Generic;
using System.Linq;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_木材比較積算画面
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 木材比較積算データ更新用WBインスタンスを作成する。
        /// </summary>
        /// <param name="ws">Webサービス</param>
        /// <returns>変更行有無フラグ(true:変更行一つ以上存在する、false:変更行は一つもない)</returns>
        private bool createLandaniaUpdateData(WsMokuzaiLandaniaInf ws)
        {
            // 変更ありフラグ
            bool isChg = false;

            // 使用貼物情報で
            UdtMokuzaiHeyaInf heyaInf = vmMokuzaiLandania.HeyaData.FirstOrDefault();

            // 行番順用
            int narabiJun = 0;

            // 仮明細枝番号用
            int mokuzaiMeisaiEdaNo = 1;

            // 仮木材貼物番号用
            int? kariMokuzaiMeisaiEdaNo = null;

            // 並順
            int narabi = 1;

            // 木材貼物番号追番用
            int? mokuzaiHeyaNo = heyaInf.MOKUZAI_HEYA_NO;

            // 表示用貼追番
            string hyoujiHeyano;

            // 変更データ無し出力フラグ
            bool isNoupdate = false;

            // 貼の情報テーブルデータ初期化
            ws.HeyaInf = null;

            // 貼の情報テーブルデータ
            if (heyaInf.UPDATE_CD == "Z")
            {
                // 変更ありフラグをTrue
                isChg = true;

                // 仮想木材貼物番号を取得
                kariMokuzaiMeisaiEdaNo = KARI_NO_START_VALUE;

                // 更新フラグを変更（I：新規登録）に変更
                heyaInf.UPDATE_CD = "I";

                // 仮想木材貼物番号をWSの変数にセット
                heyaInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                // 並び順をセット
                heyaInf.NARABI_JUN = maxNarabijun++;

                // 内外区分が外部の場合、外部を階コードにセットする。
                if (vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.GAIBU)
                {
                    // A new heya in GAIBU mode gets the fixed external code from the Display
                    // resources; in any other mode besides ZATSU, BRIMENIX_CD_S keeps whatever the
                    // view model holds.
                    heyaInf.BRIMENIX_CD_S = Display.TXT_GAIBU_BRIMENIX;
                }

                // 内外区分が雑の場合、雑を階コードにセットする。
                else if (vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.ZATSU)
                {
                    // ZATSU mode is handled the same way, with the ZATSU resource text as the
                    // floor code.
                    heyaInf.BRIMENIX_CD_S = Display.TXT_ZATSU_BRIMENIX;
                }

                // The whole HeyaData collection goes to the web service object, not only heyaInf;
                // its first entry now carries UPDATE_CD I, the temporary number and the next
                // maxNarabijun value.
                ws.HeyaInf = vmMokuzaiLandania.HeyaData;

                // NeedTree and the APPEND_HEYA tree factor are set only on this new-heya path; the
                // else branch leaves ws.NeedTree untouched.
                ws.NeedTree = true;

                // ツリー更新要因に貼追加をセット
                isFactor = TREE_UPDATE_FACTOR.APPEND_HEYA;

            }
            else
            {
                // 使用貼物情報を変更有を判定する。
                if (!MokuzaiLandaniaModeler.IsChangedHeya(heyaInf, vmMokuzaiLandania.HeyaListSave))
                {
                    // The heya is marked U only when IsChangedHeya returns false. Setting isChg
                    // makes the method return true even if every detail list below stays empty.
                    isChg = true;

                    // 変更行で登録する。
                    heyaInf.UPDATE_CD = "U";
                }
                // Both branches assign HeyaData, so the tree refresh below runs whenever HeyaData
                // is not null.
                ws.HeyaInf = vmMokuzaiLandania.HeyaData;
            }

            // ツリー情報の更新
            if (ws.HeyaInf != null)
            {
                // 木材貼物番号と貼追番が違っている場合
                if (mokuzaiHeyaNo != heyaInf.HEYA_NO)
                {
                    // mokuzaiHeyaNo was read before any change to heyaInf. For example, with
                    // MOKUZAI_HEYA_NO 5 and HEYA_NO 2 the tree node gets 5. When the two are
                    // equal, the else branch stores the same value.
                    vmMokuzaiLandania.SelectedTreeInf.Tree.HEYA_NO = mokuzaiHeyaNo;
                }
                else
                {
                    // Reached only when mokuzaiHeyaNo equals HEYA_NO, so the node gets that shared
                    // value.
                    vmMokuzaiLandania.SelectedTreeInf.Tree.HEYA_NO = heyaInf.HEYA_NO;
                }


                // 木材の貼名称取得
                vmMokuzaiLandania.SelectedTreeInf.Tree.HEYA_NM = heyaInf.HEYA_NM;

                // 貼の追番が存在する場合
                if (heyaInf.HEYA_NO != null)
                {
                    // 木構造の貼追番を格納
                    hyoujiHeyano = heyaInf.HEYA_NO.ToString().PadLeft(3, '　');
                }
                else
                {
                    // With no HEYA_NO the display name is just the half-width blank plus the name.
                    // Otherwise the number is left-padded with full-width spaces to width 3, so 7
                    // becomes two full-width spaces then 7.
                    hyoujiHeyano = string.Empty;
                }

                // 貼追番　＋　’　'　＋　貼名称
                vmMokuzaiLandania.SelectedTreeInf.Tree.HYOJI_NM = string.Format("{0}{1}{2}", hyoujiHeyano, Display.TXT_HALF_BLANK, heyaInf.HEYA_NM);

                // 保存選択ツリー初期化
                saveSelectTree = null;
            }

            // 有効な木材比較積算行を抽出
            var alivedLandaniaMerge = MokuzaiLandaniaModeler.FilterAlivedLandaniaMerge(vmMokuzaiLandania.LandaniaList);

            // キー情報調整
            MokuzaiLandaniaModeler.AdjustLandaniaMerge(alivedLandaniaMerge, comOption.COM_MOK_HONTAI_KMK_CD_KBN, comOption.COM_MOK_TOSO_KMK_CD_KBN);

            // 更新木材貼物表情報のDB登録用データ
            IList<UdtMokuzaiHontaiInf> hontaiUpdateList = new List<UdtMokuzaiHontaiInf>();

            // 更新木材貼物表規格情報のDB登録用データ
            IList<UdtMokuzaiHontaiKikakuInf> kikakuUpdateList = new List<UdtMokuzaiHontaiKikakuInf>();

            // 更新木材貼物等情報のDB登録用データ
            IList<UdtMokuzaiTosoInf> tosoUpdateList = new List<UdtMokuzaiTosoInf>();

            // 更新木材貼物等規格情報のDB登録用データ
            IList<UdtMokuzaiTosoKikakuInf> tosoKikakuUpdateList = new List<UdtMokuzaiTosoKikakuInf>();

            // 木材比較築行情報
            UdtMokuzaiHontaiInf landaniaBuzaiInf = null;

            // 木材比較築行情報
            UdtMokuzaiHontaiInf landaniaBuzaiInfWork = null;

            // 木材比較規格行情報
            UdtMokuzaiHontaiKikakuInf landaniaKikakuInf = null;

            // 木材等情報
            UdtMokuzaiTosoInf landaniaTosoInf = null;

            // 木材比較積算行データの変更有無チェック
            foreach (VmMokuzaiLandaniaMergeInf landania in alivedLandaniaMerge)
            {
                // ③貼行.木材貼物等情報 に 変更行を登録する。
                landaniaBuzaiInf = landania.HontaiInfo;

                // 変更なし
                isNoupdate = true;

                // データ取得できた時
                if (!MokuzaiLandaniaModeler.IsBlankLandaniaMergeInf(landania, true))
                {
                    // 行順連番
                    ++narabiJun;

                    // 最新木材比較積算行データ
                    landaniaBuzaiInfWork = landaniaBuzaiInf;

                    // 行順
                    narabi = 1;

                    // ①更新区分がZの時
                    if (landaniaBuzaiInf.UPDATE_CD == "Z")
                    {
                        // 更新フラグを変更（I：新規登録）に変更
                        landaniaBuzaiInf.UPDATE_CD = "I";

                        // 木材貼物番号 ==> (カウント４-貼)
                        landaniaBuzaiInf.MOKUZAI_HEYA_NO = mokuzaiHeyaNo;

                        // 仮木材貼物番号 ==> (カウント１-貼)
                        landaniaBuzaiInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                        // 仮木材貼物明細枝ｎｏ ==> (カウント２-貼) を挿入する。
                        landaniaBuzaiInf.KARI_MOKUZAI_MEISAI_EDA_NO = mokuzaiMeisaiEdaNo++;

                        // 変更あり
                        isNoupdate = false;
                    }

                    // それ以外場合
                    else
                    {
                        // 変更行を調査し、影響フラグをセットする。
                        if (!(MokuzaiLandaniaModeler.IsChangedHontai(landania) && (landaniaBuzaiInf.NARABI_JUN == narabiJun) && (landaniaBuzaiInf.SHITEI_COLOR == landania.HontaiInfoSave.SHITEI_COLOR)))
                        {
                            // 影響フラグがtrueの場合、更新フラグを変更（U：変更行）に変更
                            // 変更あり
                            isNoupdate = false;
                            // A stored detail row is marked U when IsChangedHontai returns false,
                            // or its NARABI_JUN differs from the running count narabiJun, or its
                            // SHITEI_COLOR differs from the saved copy. For example, a row now
                            // third on screen but stored with NARABI_JUN 4 is marked U and
                            // renumbered to 3 below.
                            landaniaBuzaiInf.UPDATE_CD = "U";
                        }
                    }

                    // 変更あり
                    if (!isNoupdate)
                    {
                        // NARABI_JUNをカウントにする
                        landaniaBuzaiInf.NARABI_JUN = narabiJun;

                        // ④DBに登録するリストに③貼行.木材貼物等情報 を挿入する。
                        hontaiUpdateList.Add(landaniaBuzaiInf);
                    }

                    // ②貼行.木材貼物等規格情報 に 変更行を登録する。
                    landaniaKikakuInf = landania.KikakuInfo;

                    // 変更なし
                    isNoupdate = true;

                    // データが取得できた時
                    if (!MokuzaiLandaniaModeler.IsBlankLandaniaKikakuInf(landaniaKikakuInf))
                    {
                        // ①更新区分がZの時
                        if (landaniaKikakuInf.UPDATE_CD == "Z")
                        {
                            // 『木材貼物規格情報.更新フラグ』を変更（I：新規登録）に変更
                            landaniaKikakuInf.UPDATE_CD = "I";

                            // ②から取得した木材貼物番号 に 置き換え
                            landaniaKikakuInf.MOKUZAI_HEYA_NO = mokuzaiHeyaNo;

                            // ①から取得した木材明細枝番号 に　置き換え
                            landaniaKikakuInf.MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.MOKUZAI_MEISAI_EDA_NO;

                            // ①から取得した木材貼物番号 に　置き換え
                            landaniaKikakuInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                            // ①から取得した仮木材明細枝番号 に　置き換え
                            landaniaKikakuInf.KARI_MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.KARI_MOKUZAI_MEISAI_EDA_NO;

                            // 変更あり
                            isNoupdate = false;
                        }

                        // それ以外
                        else
                        {
                            // The kikaku of a non-blank detail is marked U when
                            // IsChangedHontaiKikaku returns false or its color differs from
                            // KikakuInfoSave. Unlike the detail row, its NARABI_JUN is not
                            // compared; it is set to narabi, which is 1 at this point.
                            if (!(MokuzaiLandaniaModeler.IsChangedHontaiKikaku(landania) && (landaniaKikakuInf.SHITEI_COLOR == landania.KikakuInfoSave.SHITEI_COLOR)))
                            {
                                // 影響フラグがtrueの場合、更新フラグを変更（U：変更行）に変更
                                landaniaKikakuInf.UPDATE_CD = "U";

                                // 変更あり
                                isNoupdate = false;
                            }
                        }

                        // 変更あり
                        if (!isNoupdate)
                        {
                            // 並び順(カウント)指定色
                            landaniaKikakuInf.NARABI_JUN = narabi;

                            // ④DBに登録するリストに②貼行.木材貼物等規格情報 を挿入する。
                            kikakuUpdateList.Add(landaniaKikakuInf);
                        }
                    }
                    else
                    {
                        // A blank kikaku still at Z was never stored, so nothing is sent for it.
                        // Any other blank kikaku is sent as a deletion.
                        if (landaniaKikakuInf.UPDATE_CD != "Z")
                        {
                            landaniaKikakuInf.UPDATE_CD = "D";
                            // The same record may also be added by the deletion scans near the
                            // end; KikakuList is passed through Distinct when it is assigned.
                            kikakuUpdateList.Add(landaniaKikakuInf);
                        }
                    }

                    // 並び順文Up
                    narabi += 1;

                    // 木材貼物等情報を木材比較明細Grid表示用データの壁情報（木材貼物等情報Listのデータ）有無判定
                    if (landania.AlivedTosoList.Any())
                    {
                        // 取得行で木材等情報の先頭の行を抽出して木材等情報更新用Dataを編集します。
                        VmMokuzaiTosoMergeInf tosoMerge = landania.AlivedTosoList[0];

                        // 変更なし
                        isNoupdate = false;

                        // In this toso block isNoupdate works the other way round from its name:
                        // it starts false, and true marks the toso record for sending. Only
                        // AlivedTosoList[0] supplies the toso record, so at most one toso record
                        // per detail row is sent from here.
                        landaniaTosoInf = tosoMerge.TosoInfo;

                        // 壁行　＝　表示されている行の壁データある場合のみ
                        if (tosoMerge.IsShiageRow && !MokuzaiLandaniaModeler.IsBlankTosoMergeInf(tosoMerge))
                        {
                            // 更新フラグ判定
                            // 新規行の時  ①VMの壁行から更新フラグを抽出した値が｢Z｣であるか判定
                            if (landaniaTosoInf.UPDATE_CD == "Z")
                            {
                                // 木材等情報.更新区分を「I」にする。
                                landaniaTosoInf.UPDATE_CD = "I";

                                // 木材等情報.木材貼物番号を②から取得した木材貼物番号を挿入する。
                                landaniaTosoInf.MOKUZAI_HEYA_NO = mokuzaiHeyaNo;

                                // 木材等情報.仮木材貼物番号を①から取得した木材貼物番号を挿入する。
                                landaniaTosoInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                                // 木材等情報.仮木材明細枝番号を①から取得した仮木材明細枝番号を挿入する。
                                landaniaTosoInf.KARI_MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInf.KARI_MOKUZAI_MEISAI_EDA_NO;

                                // 木材等情報.並び順に１を挿入する。
                                landaniaTosoInf.NARABI_JUN = 1;

                                // 変更あり
                                isNoupdate = true;
                            }

                            // 既存行の時 
                            else if (tosoMerge.TosoInfoSave != null)
                            {
                                // An existing toso row (TosoInfoSave not null) is marked U when
                                // IsChangedToso returns false. A row that is neither Z nor has a
                                // saved copy gets no code and is not added.
                                if (!MokuzaiLandaniaModeler.IsChangedToso(tosoMerge))
                                {
                                    // 木材等情報.更新区分を「U」にする。
                                    landaniaTosoInf.UPDATE_CD = "U";

                                    // 変更あり
                                    isNoupdate = true;
                                }
                            }

                            if (isNoupdate)
                            {
                                tosoUpdateList.Add(landaniaTosoInf);
                            }

                            // 木材等規格情報
                            UdtMokuzaiTosoKikakuInf landaniaTosoKikakuInf = null;

                            // Counts every non-blank toso kikaku row, changed or not, and the
                            // count becomes NARABI_JUN of changed rows. Unchanged rows still
                            // advance it, so their numbers stay consistent with the changed ones.
                            int remainTosoNarabiJun = 0;

                            // Lets the extra step at the first changed row happen only once per
                            // detail row.
                            bool firstRowFlag = true;

                            // 木材貼物等情報へのループ
                            for (int i = 0; i < landania.AlivedTosoList.Count; i++)
                            {
                                // The loop starts again at index 0, so the first toso row's kikaku
                                // is processed too; tosoMerge is reused from the block above.
                                tosoMerge = landania.AlivedTosoList[i];

                                landaniaTosoKikakuInf = tosoMerge.TosoKikaku;

                                // isNoupdate is reset for each row and, as above, true means send.
                                isNoupdate = false;

                                // データ有要素チェック
                                if (!MokuzaiLandaniaModeler.IsBlankTosoKikakuInf(landaniaTosoKikakuInf))
                                {
                                    // 並び順（カウント）
                                    remainTosoNarabiJun++;

                                    // 更新フラグ判定
                                    // 新規行の時  ①VMの壁行から更新フラグを抽出した値が｢Z｣であるか判定
                                    if (landaniaTosoKikakuInf.UPDATE_CD == "Z")
                                    {
                                        // 木材等規格情報.更新区分を「I」にする。
                                        landaniaTosoKikakuInf.UPDATE_CD = "I";

                                        // 木材等規格情報.木材貼物番号を②から取得した木材貼物番号を挿入する。
                                        landaniaTosoKikakuInf.MOKUZAI_HEYA_NO = mokuzaiHeyaNo;

                                        // 木材等規格情報.仮木材貼物番号を①から取得した木材貼物番号を挿入する。
                                        landaniaTosoKikakuInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                                        // 木材等規格情報.仮木材明細枝番号を①から取得した仮木材明細枝番号を挿入する。
                                        landaniaTosoKikakuInf.KARI_MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInf.KARI_MOKUZAI_MEISAI_EDA_NO;

                                        // 変更あり
                                        isNoupdate = true;
                                    }
                                    else if (!MokuzaiLandaniaModeler.IsChangedTosoKikaku(tosoMerge))
                                    {
                                        // 影響フラグがtrueの場合、更新フラグを変更（U：変更行）に変更
                                        landaniaTosoKikakuInf.UPDATE_CD = "U";

                                        // 変更あり
                                        isNoupdate = true;
                                    }

                                    // 変更あり
                                    if (isNoupdate)
                                    {
                                        // 先頭の変更行の並び順が1より大きい場合、並び順を一つ増やす
                                        if (firstRowFlag)
                                        {
                                            // Example: if the first non-blank row is the first
                                            // changed one and its stored NARABI_JUN is 2, the
                                            // counter goes from 1 to 2. That row gets 2 and the
                                            // next changed row gets at least 3. A stored value of
                                            // 1 leaves the counter alone.
                                            if (landaniaTosoKikakuInf.NARABI_JUN > 1)
                                            {
                                                remainTosoNarabiJun++;
                                            }

                                            // Cleared after the first changed row, so later
                                            // changed rows just take the running count.
                                            firstRowFlag = false;
                                        }

                                        // The renumbered value overwrites the stored order, and
                                        // this happens only for rows being sent.
                                        landaniaTosoKikakuInf.NARABI_JUN = remainTosoNarabiJun;

                                        tosoKikakuUpdateList.Add(landaniaTosoKikakuInf);
                                    }
                                }
                            }

                            // 画面から削除された木材等規格情報の判定
                            foreach (VmMokuzaiTosoMergeInf remainTosoKikaku in landania.TosoList)
                            {
                                // Scans all of TosoList, not only alive rows. A toso kikaku is
                                // deleted when a saved copy exists, IsChangedTosoKikaku returns
                                // false and the current record is blank. The loop above skips
                                // blank records, so it did not add these.
                                if (remainTosoKikaku.TosoKikakuSave != null && !MokuzaiLandaniaModeler.IsChangedTosoKikaku(remainTosoKikaku) && MokuzaiLandaniaModeler.IsBlankTosoKikakuInf(remainTosoKikaku.TosoKikaku))
                                {
                                    // 削除行として登録する
                                    remainTosoKikaku.TosoKikaku.UPDATE_CD = "D";

                                    // The screen's own TosoKikaku object is marked D and added,
                                    // not a copy from wsLandaniaQuery.
                                    tosoKikakuUpdateList.Add(remainTosoKikaku.TosoKikaku);
                                }
                            }
                        }
                    }

                    // 表示される木材等行が無い場合
                    else if (!landania.TosoList.Where(x => !MokuzaiLandaniaModeler.IsBlankTosoMergeInf(x)).Any())
                    {
                        // 保存時には存在してUIからは削除する場合、削除行フラグを立てる。
                        if (landania.TosoList.Where(x => !MokuzaiLandaniaModeler.IsBlankTosoMergeInfSave(x)).Any())
                        {
                            // 変更なしでもUIから削除された場合
                            var rowInfoRemainToso = wsLandaniaQuery.TosoList.Where(x => (x.MOKUZAI_HEYA_NO == landania.HontaiInfo.MOKUZAI_HEYA_NO) && (x.MOKUZAI_MEISAI_EDA_NO == landania.HontaiInfo.MOKUZAI_MEISAI_EDA_NO));

                            // This branch is reached when the detail has no alive toso rows, all
                            // current toso rows are blank, and at least one had saved data. Loaded
                            // toso records are then matched to the detail row by MOKUZAI_HEYA_NO
                            // and MOKUZAI_MEISAI_EDA_NO.
                            if (rowInfoRemainToso != null && rowInfoRemainToso.Any())
                            {
                                foreach (var delRemainToso in rowInfoRemainToso)
                                {
                                    // The records in wsLandaniaQuery.TosoList are changed in
                                    // place. Where is deferred, so the filter runs again on each
                                    // enumeration.
                                    delRemainToso.UPDATE_CD = "D";

                                    // Every loaded toso record under this detail row is sent as a
                                    // deletion, however many match.
                                    tosoUpdateList.Add(delRemainToso);
                                }
                            }

                            // 木材等規格情報も削除行として登録する
                            var rowInfoRemainTosoKikaku = wsLandaniaQuery.TosoKiKakuList.Where(x => (x.MOKUZAI_HEYA_NO == landania.HontaiInfo.MOKUZAI_HEYA_NO) && (x.MOKUZAI_MEISAI_EDA_NO == landania.HontaiInfo.MOKUZAI_MEISAI_EDA_NO));

                            // The loaded toso kikaku records under the same detail key are deleted
                            // alongside the toso records.
                            if (rowInfoRemainTosoKikaku != null && rowInfoRemainTosoKikaku.Any())
                            {
                                foreach (var delRemainTosoKikaku in rowInfoRemainTosoKikaku)
                                {
                                    // As with toso, these are the loaded objects themselves,
                                    // changed in place.
                                    delRemainTosoKikaku.UPDATE_CD = "D";

                                    // Added to the same list as screen-side deletions; unlike
                                    // KikakuList, this list is not de-duplicated at the end.
                                    tosoKikakuUpdateList.Add(delRemainTosoKikaku);
                                }
                            }
                        }
                    }
                }

                // 木材比較積算行が空白の場合
                else
                {
                    landaniaKikakuInf = landania.KikakuInfo;

                    // 規格行にデータがある場合
                    if (!MokuzaiLandaniaModeler.IsBlankLandaniaKikakuInf(landaniaKikakuInf))
                    {
                        // 変更なし
                        isNoupdate = true;

                        // ①更新区分がZの時
                        if (landaniaKikakuInf.UPDATE_CD == "Z")
                        {
                            // 更新フラグを変更（I：新規登録）に変更
                            landaniaKikakuInf.UPDATE_CD = "I";

                            // ②から取得した木材貼物番号 に 置き換え
                            landaniaKikakuInf.MOKUZAI_HEYA_NO = mokuzaiHeyaNo;

                            // 木材明細枝番号更新
                            landaniaKikakuInf.MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.MOKUZAI_MEISAI_EDA_NO;

                            // ①から取得した木材貼物番号 に　置き換え
                            landaniaKikakuInf.KARI_MOKUZAI_HEYA_NO = kariMokuzaiMeisaiEdaNo;

                            // 仮木材明細枝番号更新
                            landaniaKikakuInf.KARI_MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.KARI_MOKUZAI_MEISAI_EDA_NO;

                            // 変更あり
                            isNoupdate = false;
                        }

                        // VM側行で木材明細枝番とWS側行木材明細枝番が違っているの場合
                        else if (landaniaKikakuInf.MOKUZAI_MEISAI_EDA_NO != landaniaBuzaiInfWork.MOKUZAI_MEISAI_EDA_NO)
                        {
                            // 更新フラグを変更（I：新規登録）に変更
                            landaniaKikakuInf.UPDATE_CD = "I";

                            // 木材明細枝番号更新
                            landaniaKikakuInf.MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.MOKUZAI_MEISAI_EDA_NO;

                            // 仮木材明細枝番号更新
                            landaniaKikakuInf.KARI_MOKUZAI_MEISAI_EDA_NO = landaniaBuzaiInfWork.KARI_MOKUZAI_MEISAI_EDA_NO;

                            // 変更あり
                            isNoupdate = false;
                        }
                        else
                        {

                            // A stored kikaku keeping its detail is marked U when
                            // IsChangedHontaiKikaku returns false, its color differs from the
                            // saved copy, or its NARABI_JUN differs from narabi. Here narabi only
                            // advances for rows that are sent.
                            if (!(MokuzaiLandaniaModeler.IsChangedHontaiKikaku(landania)
                                && (landaniaKikakuInf.SHITEI_COLOR == landania.KikakuInfoSave.SHITEI_COLOR)
                                && (landaniaKikakuInf.NARABI_JUN == narabi)))
                            {
                                // 影響フラグがtrueの場合、更新フラグを変更（U：変更行）に変更
                                landaniaKikakuInf.UPDATE_CD = "U";

                                // 変更あり
                                isNoupdate = false;
                            }
                        }

                        // 変更あり
                        if (!isNoupdate)
                        {
                            // 並び順(カウント)指定色
                            landaniaKikakuInf.NARABI_JUN = narabi++;

                            // ④DBに登録するリストに②貼行.木材貼物等規格情報 を挿入する。
                            kikakuUpdateList.Add(landaniaKikakuInf);
                        }
                    }
                }
            }

            // 画面から削除された木材比較積算行を削除行として登録する
            var landaniaMerge = alivedLandaniaMerge;
            // Each detail record loaded earlier is looked up among the alive merged rows by
            // MOKUZAI_HEYA_NO plus MOKUZAI_MEISAI_EDA_NO. A record with no match was removed on
            // screen.
            foreach (UdtMokuzaiHontaiInf hontai in wsLandaniaQuery.HontaiList)
            {
                // New rows promoted from Z in this call are compared by the same two fields, so
                // only rows whose key pair matches a loaded record protect it.
                if (!landaniaMerge.Where(a =>
                        a.HontaiInfo.MOKUZAI_HEYA_NO == hontai.MOKUZAI_HEYA_NO
                        && a.HontaiInfo.MOKUZAI_MEISAI_EDA_NO == hontai.MOKUZAI_MEISAI_EDA_NO).Any())
                {
                    // The loaded record itself is marked D and sent.
                    hontai.UPDATE_CD = "D";
                    hontaiUpdateList.Add(hontai);

                    // Every loaded kikaku under the deleted detail is deleted with it.
                    foreach (UdtMokuzaiHontaiKikakuInf originalKikaku in wsLandaniaQuery.KikakuList.Where(a => (a.MOKUZAI_HEYA_NO == hontai.MOKUZAI_HEYA_NO) && (a.MOKUZAI_MEISAI_EDA_NO == hontai.MOKUZAI_MEISAI_EDA_NO)))
                    {
                        // These objects may already sit in kikakuUpdateList from earlier steps;
                        // Distinct drops entries that compare equal.
                        originalKikaku.UPDATE_CD = "D";

                        kikakuUpdateList.Add(originalKikaku);
                    }

                    // Toso records under the deleted detail follow it, matched by the same key
                    // pair.
                    foreach (UdtMokuzaiTosoInf originalToso in wsLandaniaQuery.TosoList.Where(a => (a.MOKUZAI_HEYA_NO == hontai.MOKUZAI_HEYA_NO) && (a.MOKUZAI_MEISAI_EDA_NO == hontai.MOKUZAI_MEISAI_EDA_NO)))
                    {
                        // Marked in place on the wsLandaniaQuery objects.
                        originalToso.UPDATE_CD = "D";

                        // Added without a check for entries already present from the per-row scan.
                        tosoUpdateList.Add(originalToso);
                    }

                    // Toso kikaku records under the deleted detail are removed last.
                    foreach (UdtMokuzaiTosoKikakuInf originalTosoKikaku in wsLandaniaQuery.TosoKiKakuList.Where(a => (a.MOKUZAI_HEYA_NO == hontai.MOKUZAI_HEYA_NO) && (a.MOKUZAI_MEISAI_EDA_NO == hontai.MOKUZAI_MEISAI_EDA_NO)))
                    {
                        // Marked in place, like the other loaded records.
                        originalTosoKikaku.UPDATE_CD = "D";

                        // Added as found; the order in the list follows wsLandaniaQuery.
                        tosoKikakuUpdateList.Add(originalTosoKikaku);
                    }
                }
            }

            // 画面から削除された木材比較規格行を削除行として登録する
            foreach (UdtMokuzaiHontaiKikakuInf originalKikaku in wsLandaniaQuery.KikakuList)
            {
                // A loaded kikaku survives only if some alive row's KikakuInfo matches it on heya
                // number, detail branch number and EDA_NO. Only KikakuInfo is compared, so each
                // merged row can protect one kikaku.
                if (!landaniaMerge.Where(a =>
                        a.KikakuInfo.MOKUZAI_HEYA_NO == originalKikaku.MOKUZAI_HEYA_NO
                        && a.KikakuInfo.MOKUZAI_MEISAI_EDA_NO == originalKikaku.MOKUZAI_MEISAI_EDA_NO
                        && a.KikakuInfo.EDA_NO == originalKikaku.EDA_NO).Any())
                {
                    // DELETEフラグ
                    originalKikaku.UPDATE_CD = "D";

                    // A kikaku already deleted with its detail above can be added again here,
                    // which is why KikakuList goes through Distinct.
                    kikakuUpdateList.Add(originalKikaku);
                }
            }

            // 変更行あり、削除行はあるの場合、変更ありとして処理する。
            if (isChg || hontaiUpdateList.Any() || kikakuUpdateList.Any() || tosoUpdateList.Any() || tosoKikakuUpdateList.Any())
            {
                // 更新木材貼物情報リストを作成
                ws.HontaiList = hontaiUpdateList;

                // 重複データを除いてセット
                ws.KikakuList = kikakuUpdateList.Distinct();

                // 更新木材等情報リストをセット
                ws.TosoList = tosoUpdateList;

                // Only KikakuList is de-duplicated; the other three lists are handed over exactly
                // as built.
                ws.TosoKiKakuList = tosoKikakuUpdateList;

                // Set only when something is sent, leaving isTosoCellProcess unchanged on the
                // false path.
                isTosoCellProcess = true;

                // true whenever isChg is set or any list has an entry, even if only the heya
                // changed and all four lists are empty.
                return true;
            }
            else
            {
                // On this path ws.HeyaInf has still been set above, but the four detail lists on
                // ws are left as they were.
                return false;
            }
        }
    }
}
