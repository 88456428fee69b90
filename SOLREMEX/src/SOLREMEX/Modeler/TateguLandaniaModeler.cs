/*
 * Builds the row data for the 建具 screen from hontai and kikaku records, plus the option-driven
 * kamoku and bunrui lists it shows beside them. The main path is MakeHontaiMerge: it fills a
 * temporary instance's TateguHontaiInf, TateguHontaiKikakuInf and an empty TateguHontaiMergeInf,
 * then ComposeHontaiMerge wraps each hontai with its matching kikaku rows and
 * AppendBlankHontaiMerge adds numbered blank rows after them. ComposeHontaiMerge needs all three
 * properties set, while the append methods use only TateguHontaiMergeInf and keep NARABI_JUN
 * continuous from its last row. Small helpers normalize null strings in place, classify shape
 * codes, reduce rows to key objects and create default records.
 */
using ZENRARIA.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SOLREMEX.Modeler
{
    /// <summary>
    ///     建具拾いのデータロジック
    /// </summary>
    public partial class TateguLandaniaModeler
    {
        #region "Full Merge"

        /// <summary>
        /// 建具メイン画面の科目リスト用を作成する
        /// </summary>
        /// <param name="kamokuList">全件科目リスト</param>
        /// <param name="option">コンパイルオプション</param>
        /// <returns>建具メイン用科目リスト</returns>
        public static IList<UdtMstKamokuNmInf> MakeKamokuListUseHontai(
            IEnumerable<UdtMstKamokuNmInf> kamokuList, UdtMstComOptionInf option)
        {
            // Keeps only items whose KAMOKU_CD_KBN equals one of the two configured summary codes,
            // sorted by that code; the list is new but its items are the input objects, and empty
            // input or no match gives an empty list.
            return (from item in kamokuList
                    where (item.KAMOKU_CD_KBN == option.COM_SHUKEI_KAMOKU_CD_KBN_1)
                       || (item.KAMOKU_CD_KBN == option.COM_SHUKEI_KAMOKU_CD_KBN_2)
                    orderby item.KAMOKU_CD_KBN
                    select item).ToList();
        }

        /// <summary>
        /// 部位情報リストから作られる、科目区分マッピング対応部位名称リスト
        /// </summary>
        /// <param name="bunruiList">部位情報リスト</param>
        /// <param name="option">コンパイルオプション</param>
        /// <returns>科目区分マッピング部位名称リスト</returns>
        public static IList<VmBunruiMappedKamoku> MakeBunruiListMappedKamoku(
            IEnumerable<UdtMstHanyoNmInf> bunruiList, UdtMstComOptionInf option)
        {
            // One row is produced for every input item, in input order, whether or not a kamoku
            // code is found for it.
            IList<VmBunruiMappedKamoku> mapped = new List<VmBunruiMappedKamoku>();

            foreach (UdtMstHanyoNmInf bunrui in bunruiList)
            {
                //　科目区分マッピング（現状、コンパイルオプションより取得した科目設定により都度行う処理。
                //　ここで取得する科目コード区分は設定されていない場合nullが返る）
                VmBunruiMappedKamoku row = new VmBunruiMappedKamoku()
                {
                    CATEGORY_NO = bunrui.CATEGORY_NO,
                    HANYO_MEISHO_KBN = bunrui.HANYO_MEISHO_KBN,     // 本体、上部とかの分類用
                    HANYO_NM = bunrui.HANYO_NM,
                    DISP_NO = bunrui.DISP_NO,
                    DELETE_FLG = bunrui.DELETE_FLG,
                    HEADER_FLG = bunrui.HEADER_FLG,
                };

                // HANYO_MEISHO_KBN 1 to 6 and 9 each select one option field; any other value,
                // such as 7 or 8, leaves KamokuCodeKbn at the value a new VmBunruiMappedKamoku
                // starts with.
                if (row.HANYO_MEISHO_KBN == 1)
                {
                    row.KamokuCodeKbn = option.COM_TAT_TOSO_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 2)
                {
                    row.KamokuCodeKbn = option.COM_TAT_GARASU_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 3)
                {
                    row.KamokuCodeKbn = option.COM_TAT_MORUTARU_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 4)
                {
                    row.KamokuCodeKbn = option.COM_TAT_CAULKING_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 5)
                {
                    row.KamokuCodeKbn = option.COM_TAT_KANAMONO_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 6)
                {
                    row.KamokuCodeKbn = option.COM_TAT_NAIOSO_KMK_CD_KBN;
                }
                else if (row.HANYO_MEISHO_KBN == 9)
                {
                    row.KamokuCodeKbn = option.COM_TAT_SONOTA_KMK_CD_KBN;
                }

                // Unmapped rows are added too, so the result always has the same count as
                // bunruiList.
                mapped.Add(row);
            }

            return mapped;
        }

        /// <summary>
        /// 建具形状を小分類する
        /// （プログラムの関心事なので、ここに置く）
        /// </summary>
        /// <param name="code">建具形状コード</param>
        /// <returns>小分類対象記号</returns>
        public static F010_TATEGUKEIJO_CATEGORY TateguKeijoCategorize(int? code)
        {
            // Null gives SQUARE; 1 to 12 give UNEVEN, 13 gives CIRCLE, and anything else, for
            // example 0, 14 or a negative code, falls through to SQUARE.
            if (code.HasValue)
            {
                if (1 <= code.Value && code.Value <= 12)
                {
                    return F010_TATEGUKEIJO_CATEGORY.UNEVEN;
                }
                else if (code.Value == 13)
                {
                    return F010_TATEGUKEIJO_CATEGORY.CIRCLE;
                }
            }

            return F010_TATEGUKEIJO_CATEGORY.SQUARE;
        }

        /// <summary>
        /// ヘッダとして使われる規格情報を生成する
        ///     （特別列情報）
        /// </summary>
        /// <returns>ヘッダに使われる規格情報</returns>
        public static IList<VmTateguHontaiMergeInf> MakeHontaiMerge(
            IEnumerable<UdtTateguHontaiInf> hontai, IEnumerable<UdtTateguHontaiKikakuInf> kikaku, int blanks)
        {
            // The instance exists only to carry the inputs through the two instance methods below;
            // starting from an empty merge list means the result holds exactly the composed rows
            // followed by the blanks.
            TateguLandaniaModeler mod = new TateguLandaniaModeler()
            {
                TateguHontaiInf = hontai,
                TateguHontaiKikakuInf = kikaku,
                TateguHontaiMergeInf = new List<VmTateguHontaiMergeInf>()
            };

            // Composing must come first because the blank rows are numbered from the last composed
            // row: if it ends at NARABI_JUN 5 and blanks is 3, the blanks get 6, 7 and 8.
            mod.ComposeHontaiMerge();
            mod.AppendBlankHontaiMerge(blanks);
            return mod.TateguHontaiMergeInf;
        }


        /// <summary>
        /// 建具本体情報の文字列型をすべて非ヌルに合わせる
        /// </summary>
        /// <param name="hontai">建具本体情報</param>
        public static void AdjustHontaiCharTypeFields(UdtTateguHontaiInf hontai)
        {
            // The object passed in is changed in place; null is replaced first so TrimEnd always
            // has a string to work on.
            if (hontai.TATEGU_KIGO_CD == null)
            {
                hontai.TATEGU_KIGO_CD = string.Empty;
            }
            // Only trailing spaces are removed, so "AB  " becomes "AB" while leading spaces stay.
            hontai.TATEGU_KIGO_CD = hontai.TATEGU_KIGO_CD.TrimEnd(' ');     // PKかも

            // Only null or exactly two spaces become empty; one space or other text is kept as it
            // is.
            if (hontai.BRIMENIX_CD_S == null || hontai.BRIMENIX_CD_S == "  ")
            {
                // 非表示項目かつ表示されない値なので、利用されるとき、空白文字の分に適当に置き換える
                hontai.BRIMENIX_CD_S = string.Empty;
            }

            // Same rule as BRIMENIX_CD_S: null or exactly two spaces become empty, anything else
            // stays.
            if (hontai.TYPE_CD == null || hontai.TYPE_CD == "  ")
            {
                // 非表示項目かつ表示されない値なので、利用されとき、空白文字の分に適当に置き換える
                hontai.TYPE_CD = string.Empty;
            }

            // The two SHIAGE names are only replaced when null; they are not trimmed.
            if (hontai.SHIAGE_NM_JODAN == null)
            {
                hontai.SHIAGE_NM_JODAN = string.Empty;
            }

            if (hontai.SHIAGE_NM_GEDAN == null)
            {
                hontai.SHIAGE_NM_GEDAN = string.Empty;
            }
        }

        /// <summary>
        /// 建具本体規格情報の文字列型をすべて非ヌルに合わせる
        /// </summary>
        /// <param name="kikaku">建具本体規格情報</param>
        public static void AdjustHontaiKikakuCharTypeFields(IEnumerable<UdtTateguHontaiKikakuInf> kikaku)
        {
            // Each record in the sequence is modified in place, and nulls in either KIKAKU name
            // become empty strings.
            foreach (UdtTateguHontaiKikakuInf k in kikaku)
            {
                if (k.KIKAKU_NM_JODAN == null)
                {
                    k.KIKAKU_NM_JODAN = string.Empty;
                }

                if (k.KIKAKU_NM_GEDAN == null)
                {
                    k.KIKAKU_NM_GEDAN = string.Empty;
                }
            }
        }

        /// <summary>
        /// 建具画面、本体情報定義格納処理
        /// </summary>
        ///
        /// <remarks>
        /// 各項目の非ヌルが保障しているので、空白数が1以下のID入力フォームに無効値を入れないために、
        /// MVVM境界付近でコントローラが予め初期化するとよいでしょう。
        /// </remarks>
        ///
        /// 非常に重要なメソッド
        public void ComposeHontaiMerge()
        {
            // データをwrapする
            foreach (var hontai in this.TateguHontaiInf.OrderBy(x => x.NARABI_JUN))
            {
                // データ整形
                AdjustHontaiCharTypeFields(hontai);

                // 現在の建具本体情報に対応する規格情報を抽出
                var refer = (from x in this.TateguHontaiKikakuInf
                             where x.TYPE_BETSU_FLG == hontai.TYPE_BETSU_FLG && x.TATEGU_HONTAI_NO == hontai.TATEGU_HONTAI_NO
                             orderby x.NARABI_JUN
                             select x);
                // By this point the source hontai has already been normalized in place, so both
                // HontaiCopy and the copy in HontaiInfo carry non-null strings; refer is a
                // deferred query, so Any and the projection below each run it again over
                // TateguHontaiKikakuInf.
                ObservableCollection<UdtTateguHontaiKikakuInf> kikakuList = null;
                IList<DObjTateguHontaiKikakuCareInf> kikakuCare = null;

                // Kikaku rows belong to a hontai only when both TYPE_BETSU_FLG and
                // TATEGU_HONTAI_NO match, and they are taken in NARABI_JUN order.
                if (refer.Any())
                {
                    // Each care entry pairs the result of CommonUtility.DeepCopy of a matched row
                    // (KikakuData) with the matched row itself (KikakuCopy).
                    kikakuCare = (from x in refer
                        select new DObjTateguHontaiKikakuCareInf()
                        {
                            KikakuData = CommonUtility.DeepCopy<UdtTateguHontaiKikakuInf>(x)
                          , KikakuCopy = x
                        }).ToList();
                    // The screen list is built from the KikakuData side, so its elements are the
                    // same objects as those held in KikakuCare.
                    kikakuList = new ObservableCollection<UdtTateguHontaiKikakuInf>(from x in kikakuCare select x.KikakuData);
                }
                else
                {
                    // A hontai without kikaku rows still gets one default row with NARABI_JUN 1
                    // and UPDATE_CD "Z", so KikakuList is never empty; KikakuCare stays null for
                    // such rows.
                    var s = MakeHontaiKikakuInf("Z");
                    s.NARABI_JUN = 1;

                    kikakuList = new ObservableCollection<UdtTateguHontaiKikakuInf>() { s };
                }

                // 建具本体情報と規格情報を結合し、表示用整形オブジェクトを新規作成する（ややこしい）。
                // （modelの内容が実際に画面へ供給される）
                VmTateguHontaiMergeInf m = new VmTateguHontaiMergeInf()
                {
                    HontaiInfo = CommonUtility.DeepCopy<UdtTateguHontaiInf>(hontai)
                  , KikakuList = kikakuList
                  , HontaiCopy = hontai                // もっと良い方法あるんじゃないか
                  , KikakuCare = kikakuCare
                };

                // Listに追加
                this.TateguHontaiMergeInf.Add(m);
            }
        }

        /// <summary>
        /// ビュー結合型、及び空行生成
        /// </summary>
        /// <param name="blanks">何行追加するか</param>
        public void AppendBlankHontaiMerge(int blanks)
        {
            // Starting from 0 makes numbering begin at 1 for an empty list; only the last row is
            // read, not the largest number, and a null NARABI_JUN there also counts as 0.
            int lastNjn = 0;
            if (this.TateguHontaiMergeInf.Any())
            {
                // int? 的な価値は無視する
                // 本当に、途中改行とかあったら、うんこ確定だからなあ・・・
                lastNjn = this.TateguHontaiMergeInf.Last().HontaiInfo.NARABI_JUN ?? 0;
            }

            // For example, a last row numbered 7 makes the new blank rows start at 8.
            AppendBlankHontaiMerge(blanks, lastNjn + 1);
        }

        /// <summary>
        /// ビュー結合型、及び空行生成
        /// </summary>
        /// <param name="blanks">何行追加するか</param>
        /// <param name="startNarabiJun">開始行連番</param>
        public void AppendBlankHontaiMerge(int blanks, int startNarabiJun)
        {
            // 新規作成部
            for (int i = 0; i < blanks; i++)
            {
                // 空白データを作成
                VmTateguHontaiMergeInf blank = MakeHontaiMergeInf_BlankData();
                // Blank i is numbered startNarabiJun + i, so a start of 4 with 3 blanks gives 4, 5
                // and 6; zero or negative blanks adds nothing.
                blank.HontaiInfo.NARABI_JUN = startNarabiJun + i;

                // 追加
                this.TateguHontaiMergeInf.Add(blank);
            }
        }

        /// <summary>
        /// 空白ヘッダー情報を作成する
        /// </summary>
        /// <returns>VmTateguHontaiMergeInf</returns>
        public static VmTateguHontaiMergeInf MakeHontaiMergeInf_BlankData()
        {
            // Unlike rows from ComposeHontaiMerge, a blank row has null HontaiCopy and KikakuCare,
            // and its records carry UPDATE_CD "Z".
            VmTateguHontaiMergeInf add = new VmTateguHontaiMergeInf()
            {
                HontaiInfo = MakeHontaiInf("Z"),
                KikakuList = new ObservableCollection<UdtTateguHontaiKikakuInf>() { MakeHontaiKikakuInf("Z") },
                HontaiCopy = null,
                KikakuCare = null
            };

            // The single kikaku row is numbered 1, while HontaiInfo keeps NARABI_JUN 0 until the
            // caller sets it, as AppendBlankHontaiMerge does.
            var att = add.KikakuList.First(); att.NARABI_JUN = 1;

            return add;
        }

        /// <summary>
        /// ヘッダーが入ってたら、新規行がないか確認して空白ヘッダーを新規行追加する
        /// （空白ヘッダーを作成する用）
        /// </summary>
        /// <param name="merge">既存建具ヘッダー情報リスト</param>
        /// <param name="blanks">生成行数</param>
        public static void AddBlankHontaiMerge(IList<VmTateguHontaiMergeInf> merge, int blanks)
        {
            // The caller's own list is wrapped, so blanks are appended to it in place and numbered
            // after its current last row.
            var mod = new TateguLandaniaModeler() { TateguHontaiMergeInf = merge };
            mod.AppendBlankHontaiMerge(blanks);
        }

        /// <summary>
        /// 新規登録用空白ヘッダ作成
        /// </summary>
        /// <param name="blanks">生成行数</param>
        /// <param name="startNarabiJun">開始行連番</param>
        /// <returns>空白ヘッダー情報リスト</returns>
        public static IList<VmTateguHontaiMergeInf> MakeBlankHontaiMerge(int blanks, int startNarabiJun)
        {
            // A fresh empty list means numbering starts exactly at startNarabiJun instead of after
            // an existing row.
            var mod = new TateguLandaniaModeler() 
            { 
                TateguHontaiMergeInf = new List<VmTateguHontaiMergeInf>() 
            };

            mod.AppendBlankHontaiMerge(blanks, startNarabiJun);
            return mod.TateguHontaiMergeInf;
        }

        #region "ヘッダ行挿入"

        /// <summary>
        /// 建具画面の表示ヘッダーに対し、指定位置へヘッダー情報を挿入する
        /// 
        /// ・-・-・-・L A Z Y W A R N I N Gヽ( > ヮ < )ﾉ -・-・-・
        /// 　ビジネスロジックの特性上、どうせエラー表示で処理が打ち切られますので、書いてありません。
        /// 　となると、排他制御が必要な画面はこれをすると不整合が起こります。
        /// 　連番処理部分の細工で処理できることなので、やる場合は重要テーブルのロックをするなりしてください。
        /// ・-・-・-・-・-・-・-・-・-・-・-・-・-・-・-・-・
        /// </summary>
        /// <param name="merge">ヘッダーデータ</param>
        /// <param name="start">挿入開始位置</param>
        /// <param name="datas">挿入するヘッダーデータ</param>
        [Obsolete("未使用")]
        public static void InsertToHontaiMerge(IList<VmTateguHontaiMergeInf> merge, int start, IList<VmTateguHontaiMergeInf> datas)
        {
            // Rows from start to the end are shifted by the number of inserted items before the
            // insert, so only the existing rows are renumbered; rows with a null NARABI_JUN are
            // left as they are.
            int datasCount = datas.Count;

            // 行挿入処理後の後行連番ズラシ
            for (int i = start; i < merge.Count; i++)
            {
                int? njn = merge[i].HontaiInfo.NARABI_JUN;
                if (njn != null)
                {
                    var hontai = merge[i].HontaiInfo;
                    // For example, rows numbered 1, 2, 3 with start 1 and two new items become 1,
                    // 4, 5.
                    hontai.NARABI_JUN = hontai.NARABI_JUN + datasCount;
                }
            }

            // 指定行へ挿入
            int j = start;
            // Items are inserted one after another from start, keeping their order and their own
            // NARABI_JUN values; a start equal to merge.Count appends them at the end.
            foreach (var item in datas)
            {
                merge.Insert(j, item);
                j = j + 1;
            }
        }

        /// <summary>
        /// ヘッダー削除処理
        /// </summary>
        /// <param name="merge">ヘッダーデータ</param>
        /// <param name="start">削除開始位置</param>
        /// <param name="count">削除数</param>
        [Obsolete("未使用")]
        public static void DeleteFromHontaiMerge(IList<VmTateguHontaiMergeInf> merge, int start, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Removing at the same index count times deletes a contiguous block, because each
                // removal moves the next row down into start.
                merge.RemoveAt(start);
            }

            // Renumbering continues from the row just before the removed block, or from 1 when
            // start is 0, the list is now empty, or that row has no number.
            int prnjn = 1;
            if (start != 0 && merge.Any())
            {
                int? njn = merge[start - 1].HontaiInfo.NARABI_JUN;
                if (njn != null)
                {
                    prnjn = (int)njn + 1;
                }
            }

            // 行解除処理後の後行連番ズラシ
            for (int i = start; i < merge.Count; i++)
            {
                // For example, rows 1 to 5 with start 1 and count 2 leave rows 1, 4, 5, which
                // become 1, 2, 3.
                merge[i].HontaiInfo.NARABI_JUN = prnjn;
                prnjn = prnjn + 1;
            }
        }
        #endregion

        #endregion

        #region "項目変換系"

        /// <summary>
        /// 建具本体項目をキーだけに変換する
        /// </summary>
        /// <param name="hontai">変換される情報データ</param>
        /// <returns>キーだけ格納したデータ</returns>
        public static UdtTateguHontaiKeyInf ConvertHontaiInfToKey(UdtTateguHontaiInf hontai)
        {
            // Null input returns null; otherwise only the two key fields are copied into a new key
            // object.
            if (hontai != null)
            {
                return new UdtTateguHontaiKeyInf()
                {
                    TYPE_BETSU_FLG = hontai.TYPE_BETSU_FLG
                  , TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 建具本体項目を連番と、キーだけにした情報に変換する
        /// </summary>
        /// <param name="hontai">変換される情報</param>
        /// <returns>連番とキーだけ格納したデータ</returns>
        public static UdtTateguHontaiNarabiJunInf ConvertHontaiInfToNarabi(UdtTateguHontaiInf hontai, int? NARABI_JUN)
        {
            // Null input returns null, and the result holds the two key fields plus a number.
            if (hontai != null)
            {
                return new UdtTateguHontaiNarabiJunInf()
                {
                    TYPE_BETSU_FLG = hontai.TYPE_BETSU_FLG
                  , TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO
                  , NARABI_JUN = NARABI_JUN == null ? hontai.NARABI_JUN : (int)NARABI_JUN
                };
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "Obj生成系"

        /// <summary>
        /// アプリケーションの部分的デフォルトのヘッダ情報を作る
        /// （だんだん意味わからない。
        /// 　とっとと、本当は空白フォーム生成メソッドが無限にあればよいのだが・・・
        /// </summary>
        /// <param name="updateCode">更新者</param>
        /// <returns>デフォルトの建具本体情報</returns>
        public static UdtTateguHontaiInf MakeHontaiInf(string updateCode = null)
        {
            // Every string field starts as an empty string rather than null, the flags are false
            // and NARABI_JUN is 0; only UPDATE_CD comes from the argument, which defaults to null,
            // and the callers in this code pass "Z".
            return new UdtTateguHontaiInf()
            {
                TYPE_BETSU_FLG = false
              , NARABI_JUN = 0
              , TATEGU_KIGO_CD = string.Empty
              , BRIMENIX_CD_S = string.Empty
              , TYPE_CD = string.Empty
              , SHIAGE_NM_JODAN = string.Empty
              , SHIAGE_NM_GEDAN = string.Empty
              , HABAKI_KETSUJO_FLG = false
              , KEISAN_SHIKI = string.Empty
              , HYOJI_KEISAN_SHIKI = string.Empty
              , BIKO = string.Empty
              , TANTOSHA_NM = string.Empty
              , USER_NM = string.Empty
              , UPDATE_CD = updateCode
            };
        }

        /// <summary>
        /// アプリケーションの部分的デフォルトのヘッダ情報を作る
        /// （だんだん意味わからない。
        /// 　とっとと、本当は空白フォーム生成メソッドが無限にあればよいのだが・・・
        /// </summary>
        /// <param name="updateCode">更新者</param>
        /// <returns>デフォルトの建具本体規格情報</returns>
        public static UdtTateguHontaiKikakuInf MakeHontaiKikakuInf(string updateCode = null)
        {
            // Same pattern for a kikaku record: empty names, false flag, NARABI_JUN 0, and
            // UPDATE_CD taken from the argument.
            return new UdtTateguHontaiKikakuInf()
            {
                TYPE_BETSU_FLG = false
              , KIKAKU_NM_JODAN = string.Empty
              , KIKAKU_NM_GEDAN = string.Empty
              , NARABI_JUN = 0
              , UPDATE_CD = updateCode
            };
        }
        #endregion
    }
}
