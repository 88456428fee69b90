/*
 * Builds and edits the merged list that pairs each mawari row with its kikaku rows for one hontai
 * key. queryMawariMergeResultSet produces that list as a left join of TateguMawariInf and
 * TateguMawariKikakuInf. The Make* factories create rows with fixed UPDATE_CD and RowKind values,
 * and the blank-row helpers add them to a modeler's list or to a caller's list.
 * InsertToMawariMerge and DeleteFromMawariMerge edit a list by index. The IsBlank and IsNoInput
 * checks decide which rows hold input, the IsChanged checks compare rows against their Copy
 * snapshots, and ConvertToHontaiKikakuList maps master kikaku records to hontai kikaku rows.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace SOLREMEX.Modeler
{
    /// <summary>
    /// 型別（魂）の代表値表示画面の Modeler
    /// </summary>
    public partial class TateguLandaniaModeler
    {
        /// <summary>
        /// 型別魂マワリマージ情報（Linq形式）の取得
        /// </summary>
        /// <param name="kyTYPE_BETSU_FLG"></param>
        /// <param name="kyTATEGU_HONTAI_NO"></param>
        /// <returns></returns>
        IEnumerable<VmTateguMawariMergeInf> queryMawariMergeResultSet(
            bool? kyTYPE_BETSU_FLG,
            int? kyTATEGU_HONTAI_NO
            )
        {
            // Mawari rows are filtered on both keys and sorted by NARABI_JUN. For each one, the
            // kikaku rows with the same type flag, hontai number and eda number are fetched, also
            // sorted by NARABI_JUN. DefaultIfEmpty turns this into a left outer join: a mawari row
            // with no kikaku gives one merge row whose KikakuInfo is null, and a row with three
            // kikaku gives three merge rows sharing one MawariInfo. The == on nullable keys means
            // a null argument matches only rows whose key is also null.
            var query = TateguMawariInf.Where(
                            x => x.TYPE_BETSU_FLG == kyTYPE_BETSU_FLG &&
                                x.TATEGU_HONTAI_NO == kyTATEGU_HONTAI_NO
                        ).OrderBy(x => x.NARABI_JUN)
                        .SelectMany(
                        m => TateguMawariKikakuInf.Where(
                            x => x.TYPE_BETSU_FLG == m.TYPE_BETSU_FLG &&
                                x.TATEGU_HONTAI_NO == m.TATEGU_HONTAI_NO &&
                                x.TATEGU_MAWARI_EDA_NO == m.TATEGU_MAWARI_EDA_NO
                        ).OrderBy(x => x.NARABI_JUN)
                            .DefaultIfEmpty(),
                        (m, k) => new VmTateguMawariMergeInf()
                            {
                                MawariInfo = m,
                                KikakuInfo = k,
                                MawariInfoCopy = null,
                                KikakuInfoCopy = null,
                                HontaiView = null,
                                RowKind = 0,
                                OrderNo = 0
                            }
                        );
            // The query is not run here. It is evaluated when the caller enumerates it, against
            // the contents of the two collections at that moment.
            return query;
        }

        /// <summary>
        /// 魂登録時のマワリ移動先行挿入データの作成
        /// </summary>
        /// <param name="key"></param>
        /// <param name="blanks"></param>
        /// <returns></returns>
        public void AppendBlankMawariMerge(UdtTateguHontaiKeyInf key, int blanks)
        {
            // If blanks is zero or negative, nothing is added. Each pass builds a fresh row, so no
            // two appended rows share their info objects.
            for (int pos = 0; pos < blanks; ++pos)
            {
                var app = MakeMawariMergeInf_BlankData();
                // With a null key the rows keep what MakeMawariMergeInf_BlankData gives them:
                // TYPE_BETSU_FLG false and TATEGU_HONTAI_NO left as the factories leave it.
                if (key != null)
                {
                    // Both halves get the same key so the row agrees with the key fields
                    // queryMawariMergeResultSet joins on. TATEGU_MAWARI_EDA_NO is not set here.
                    app.MawariInfo.TYPE_BETSU_FLG = key.TYPE_BETSU_FLG;
                    app.MawariInfo.TATEGU_HONTAI_NO = key.TATEGU_HONTAI_NO;
                    app.KikakuInfo.TYPE_BETSU_FLG = key.TYPE_BETSU_FLG;
                    app.KikakuInfo.TATEGU_HONTAI_NO = key.TATEGU_HONTAI_NO;
                }
                // Rows are appended after any existing entries in TateguMawariMergeInf, never
                // inserted before them.
                TateguMawariMergeInf.Add(app);
            }
        }

        /// <summary>
        /// 型別魂マワリマージ情報の空白データ初期値取得
        /// </summary>
        /// <returns>初期化済みデータ</returns>
        static public VmTateguMawariMergeInf MakeMawariMergeInf_BlankData()
        {
            // A blank row has both halves marked with UPDATE_CD "Z" and RowKind 0. Because both
            // Copy fields are null, IsChangedMawariInf and IsChangedMawariKikakuInf return null
            // for it.
            var inf = new VmTateguMawariMergeInf()
            {
                MawariInfo = MakeMawariInf(updateCode: "Z"),
                KikakuInfo = MakeMawariKikakuInf(updateCode: "Z"),
                MawariInfoCopy = null,
                KikakuInfoCopy = null,
                HontaiView = null,
                RowKind = 0,    //リレーションなし通常行
                OrderNo = 0,
            };
            return inf;
        }

        /// <summary>
        /// 型別魂マワリマージ情報の新規規格データ初期値取得
        /// </summary>
        /// <param name="view"></param>
        /// <returns>初期化済みデータ</returns>
        static public VmTateguMawariMergeInf MakeMawariMergeInf_NewKikaku(VmTateguBatchViewHontaiInf view, int? edaNo)
        {
            // A new-kikaku row has its mawari half marked "X" and its kikaku half marked "I", with
            // RowKind 2. HontaiView is built from the passed view by
            // makeTateguBatchViewHontaiInfKikaku.
            var inf = new VmTateguMawariMergeInf()
            {
                MawariInfo = MakeMawariInf(updateCode: "X"),
                KikakuInfo = MakeMawariKikakuInf(updateCode: "I"),
                MawariInfoCopy = null,
                KikakuInfoCopy = null,
                HontaiView = makeTateguBatchViewHontaiInfKikaku(view),
                RowKind = 2,    //リレーション行次行
                OrderNo = 0,
            };
            // view and view.HontaiInfo must be non-null. Only the kikaku half is keyed, to the
            // view's hontai and to edaNo, which ties it to the mawari entry with that eda number.
            // The mawari half keeps its factory defaults.
            inf.KikakuInfo.TYPE_BETSU_FLG = view.HontaiInfo.TYPE_BETSU_FLG;
            inf.KikakuInfo.TATEGU_HONTAI_NO = view.HontaiInfo.TATEGU_HONTAI_NO;
            inf.KikakuInfo.TATEGU_MAWARI_EDA_NO = edaNo;
            return inf;
        }

        /// <summary>
        /// 型別魂マワリマージ情報の番号微調整行初期値取得 
        /// </summary>
        /// <returns>初期化済みデータ</returns>
        static public VmTateguMawariMergeInf MakeMawariMergeInf_Final()
        {
            // This row has both halves marked "X", RowKind 3 and no HontaiView. Unlike
            // MakeMawariMergeInf_NewKikaku, it takes no key and sets none.
            var inf = new VmTateguMawariMergeInf()
            {
                MawariInfo = MakeMawariInf(updateCode: "X"),
                KikakuInfo = MakeMawariKikakuInf(updateCode: "X"),
                MawariInfoCopy = null,
                KikakuInfoCopy = null,
                HontaiView = null,
                RowKind = 3,    //微調整行
                OrderNo = 0,
            };
            return inf;
        }

        /// <summary>
        /// 魂登録時のマワリ移動行挿入データの配置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="merge"></param>
        /// <param name="blanks"></param>
        static public void AddBlankMawariMerge(
            UdtTateguHontaiKeyInf key,
            IList<VmTateguMawariMergeInf> merge,
            int blanks)
        {
            // A temporary modeler with TateguMawariMergeInf set to merge lets the instance method
            // AppendBlankMawariMerge fill the caller's list. The modeler itself is then dropped.
            TateguLandaniaModeler mdl = new TateguLandaniaModeler()
            {
                TateguMawariMergeInf = merge
            };
            mdl.AppendBlankMawariMerge(key, blanks);
        }

        /// <summary>
        /// 魂登録時のマワリ移動先行挿入データの作成
        /// </summary>
        /// <param name="key"></param>
        /// <param name="blanks"></param>
        /// <returns></returns>
        static public IList<VmTateguMawariMergeInf> MakeBlankMawariMerge(UdtTateguHontaiKeyInf key, int blanks)
        {
            // Uses the same temporary-modeler approach, but with a new list that is returned once
            // filled. blanks of 0 returns an empty list.
            TateguLandaniaModeler mdl = new TateguLandaniaModeler()
            {
                TateguMawariMergeInf = new List<VmTateguMawariMergeInf>()
            };
            mdl.AppendBlankMawariMerge(key, blanks);
            return mdl.TateguMawariMergeInf;
        }

        /// <summary>
        /// 型別魂マワリマージ情報へのデータ挿入
        /// </summary>
        /// <param name="merge">マージデータ本体</param>
        /// <param name="start">挿入開始位置</param>
        /// <param name="datas">挿入データ</param>
        static public void InsertToMawariMerge(
            IList<VmTateguMawariMergeInf> merge,
            int start,
            IList<VmTateguMawariMergeInf> datas)
        {
            // Each item goes one slot after the previous one, so datas keeps its order. For
            // example, start 2 with [a, b] inserted into [x, y, z] gives [x, y, a, b, z]. start
            // must be between 0 and merge.Count, and start equal to Count appends.
            int inspos = start;
            foreach (var inf in datas)
            {
                merge.Insert(inspos, inf);
                inspos += 1;
            }
        }

        /// <summary>
        /// 型別魂マワリマージ情報からのデータ削除
        /// </summary>
        /// <param name="merge">マージデータ本体</param>
        /// <param name="start">削除位置</param>
        /// <param name="count">削除数</param>
        static public void DeleteFromMawariMerge(
            IList<VmTateguMawariMergeInf> merge,
            int start,
            int count)
        {
            for (int pos = 0; pos < count; ++pos)
            {
                // Every removal is at start because each RemoveAt shifts later items down. For
                // example, start 1 with count 2 on [a, b, c, d] removes b and then c, leaving [a,
                // d]. For a List<T>, start plus count above Count throws
                // ArgumentOutOfRangeException partway through, after some items are already
                // removed.
                merge.RemoveAt(start);
            }
        }

        /// <summary>
        /// 初期化された型別魂マワリ情報の取得
        /// </summary>
        /// <param name="updateCode"></param>
        /// <returns></returns>
        static public UdtTateguMawariInf MakeMawariInf(string updateCode = null)
        {
            //必須フィールドのみ初期化
            var inf = new UdtTateguMawariInf()
            {
                TYPE_BETSU_FLG = false,
                SHIAGE_NM_JODAN = string.Empty,
                SHIAGE_NM_GEDAN = string.Empty,
                TANI_CD = string.Empty,
                KEISAN_SHIKI = string.Empty,
                MEMO = string.Empty,
                NARABI_JUN = 0,
                UPDATE_CD = updateCode
            };
            // Only the listed fields are set. The key fields and the code and quantity fields that
            // IsBlankMawariMergeInf tests are not assigned here.
            return inf;
        }

        /// <summary>
        /// 初期化された型別魂マワリ規格情報の取得
        /// </summary>
        /// <param name="updateCode"></param>
        /// <returns></returns>
        static public UdtTateguMawariKikakuInf MakeMawariKikakuInf(string updateCode = null)
        {
            //必須フィールドのみ初期化
            var inf = new UdtTateguMawariKikakuInf()
            {
                TYPE_BETSU_FLG = false,
                KIKAKU_NM_JODAN = string.Empty,
                KIKAKU_NM_GEDAN = string.Empty,
                NARABI_JUN = 0,
                UPDATE_CD = updateCode
            };
            // Same approach as MakeMawariInf for the kikaku half: only the type flag, the two
            // names, NARABI_JUN and UPDATE_CD are set.
            return inf;
        }

        /// <summary>
        /// 一定の条件下で型別魂マワリマージ情報に未入力データがあるかどうかの判定
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="execptKikaku">条件：規格情報除外するか</param>
        /// <returns></returns>
        static public bool IsBlankMawariMergeInf(VmTateguMawariMergeInf merge, bool execptKikaku = false)
        {
            // Returns false at the first field that holds a value, and true only when every
            // checked field is null or empty. Code and number fields count as filled whenever they
            // are non-null, so a value of 0 counts as input.
            if (merge.MawariInfo.BUNRUI_KBN != null) return false;
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU != null) return false;
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_JODAN) == false) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_GEDAN) == false) return false;

            // When execptKikaku is true, the kikaku fields are skipped and only the mawari half is
            // judged. When it is false, merge.KikakuInfo must be non-null, which is not the case
            // for merge rows the left join made for mawari entries without kikaku.
            if (execptKikaku == false)
            {
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null) return false;
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null) return false;
                if (string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN) == false) return false;
                if (string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN) == false) return false;
            }

            if (string.IsNullOrEmpty(merge.MawariInfo.TANI_CD) == false) return false;
            if (merge.MawariInfo.KAMOKU_CD_KBN != null) return false;
            if (merge.MawariInfo.SHUKEI_CD_KBN != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.KEISAN_SHIKI) == false) return false;
            if (merge.MawariInfo.TATEGU_BAISU != null) return false;
            if (merge.MawariInfo.SU != null) return false;
            if (merge.MawariInfo.KASHO != null) return false;
            if (merge.MawariInfo.GOKEI_SU != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.MEMO) == false) return false;
            return true;
        }

        /// <summary>
        /// 一定の条件下で型別魂マワリマージ情報に入力データがあるかどうかの判定
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="execptKikaku">条件：規格情報除外するか</param>
        /// <returns></returns>
        static public bool IsNoInputValueMawariMergeInf(VmTateguMawariMergeInf merge, bool execptKikaku = false)
        {
            // Same checks as IsBlankMawariMergeInf except SU and GOKEI_SU, which are not tested.
            // So a row holding only those values is "no input" here but not blank there.
            if (merge.MawariInfo.BUNRUI_KBN != null) return false;
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU != null) return false;
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_JODAN) == false) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_GEDAN) == false) return false;

            if (execptKikaku == false)
            {
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null) return false;
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null) return false;
                if (string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN) == false) return false;
                if (string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN) == false) return false;
            }

            if (string.IsNullOrEmpty(merge.MawariInfo.TANI_CD) == false) return false;
            if (merge.MawariInfo.KAMOKU_CD_KBN != null) return false;
            if (merge.MawariInfo.SHUKEI_CD_KBN != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.KEISAN_SHIKI) == false) return false;
            if (merge.MawariInfo.TATEGU_BAISU != null) return false;
            if (merge.MawariInfo.KASHO != null) return false;
            if (string.IsNullOrEmpty(merge.MawariInfo.MEMO) == false) return false;
            return true;
        }

        /// <summary>
        /// 型別魂マワリマージ情報の最後の有効行のインデックスを求める
        /// </summary>
        /// <param name="mawari"></param>
        /// <param name="notFound">見つからなかった場合の値</param>
        /// <returns></returns>
        static public int QueryLastAlivedMawariRowIndex(IList<VmTateguMawariMergeInf> mawari, int notFound = -1)
        {
            // Scans backward from the end using the full blank check, kikaku included. For
            // [filled, blank, blank] it returns 0. An empty list, or one where every row is blank,
            // returns notFound.
            for (int pos = mawari.Count - 1; pos >= 0; --pos)
            {
                if (TateguLandaniaModeler.IsBlankMawariMergeInf(mawari[pos]) == false)
                {
                    return pos;
                }
            }
            return notFound;
        }

        /// <summary>
        /// マワリテーブルに対して未編集（更新無し）かどうかの判定
        /// </summary>
        /// <param name="merge"></param>
        /// <returns></returns>
        static public bool? IsChangedMawariInf(VmTateguMawariMergeInf merge)
        {
            // Null means there is no snapshot to compare against, as with rows from the Make*
            // factories. This keeps such rows distinct from rows checked and found unchanged.
            if (merge.MawariInfoCopy == null) return null;

            var copy = merge.MawariInfoCopy;
            var curr = merge.MawariInfo;
            // Compares each field with the copy using !=, which for strings compares values, so
            // null against an empty string counts as a change. Key fields and UPDATE_CD are not
            // compared.
            if (copy.NARABI_JUN != curr.NARABI_JUN) return true;
            if (copy.BUNRUI_KBN != curr.BUNRUI_KBN) return true;
            if (copy.SHIAGE_NM_CD_KBN_KAMOKU != curr.SHIAGE_NM_CD_KBN_KAMOKU) return true;
            if (copy.SHIAGE_NM_CD_KBN_SHIAGE != curr.SHIAGE_NM_CD_KBN_SHIAGE) return true;
            if (copy.SHIAGE_NM_JODAN != curr.SHIAGE_NM_JODAN) return true;
            if (copy.SHIAGE_NM_GEDAN != curr.SHIAGE_NM_GEDAN) return true;
            if (copy.TANI_CD != curr.TANI_CD) return true;
            if (copy.KAMOKU_CD_KBN != curr.KAMOKU_CD_KBN) return true;
            if (copy.SHUKEI_CD_KBN != curr.SHUKEI_CD_KBN) return true;
            if (copy.KEISAN_SHIKI != curr.KEISAN_SHIKI) return true;
            if (copy.TATEGU_BAISU != curr.TATEGU_BAISU) return true;
            if (copy.SU != curr.SU) return true;
            if (copy.KASHO != curr.KASHO) return true;
            if (copy.GOKEI_SU != curr.GOKEI_SU) return true;
            if (copy.MEMO != curr.MEMO) return true;
            if (copy.SHITEI_COLOR != curr.SHITEI_COLOR) return true;
            return false;
        }

        /// <summary>
        /// 規格テーブルに対して未編集（更新無し）かどうかの判定
        /// </summary>
        /// <param name="merge"></param>
        /// <returns></returns>
        static public bool? IsChangedMawariKikakuInf(VmTateguMawariMergeInf merge)
        {
            // Same approach as IsChangedMawariInf. Only ordering, the two codes, the two names and
            // SHITEI_COLOR are compared, and a null KikakuInfoCopy gives null.
            if (merge.KikakuInfoCopy == null) return null;

            var copy = merge.KikakuInfoCopy;
            var curr = merge.KikakuInfo;
            if (copy.NARABI_JUN != curr.NARABI_JUN) return true;
            if (copy.KIKAKU_NM_CD_KBN_KAMOKU != curr.KIKAKU_NM_CD_KBN_KAMOKU) return true;
            if (copy.KIKAKU_NM_CD_KBN_KIKAKU != curr.KIKAKU_NM_CD_KBN_KIKAKU) return true;
            if (copy.KIKAKU_NM_JODAN != curr.KIKAKU_NM_JODAN) return true;
            if (copy.KIKAKU_NM_GEDAN != curr.KIKAKU_NM_GEDAN) return true; 
            if (copy.SHITEI_COLOR != curr.SHITEI_COLOR) return true;
            return false;
        }

        /// <summary>
        /// 型別魂規格情報に登録されている規格情報一覧を取得
        /// （2021/3/22 add）
        /// </summary>
        /// <param name="kikaku"></param>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static IList<UdtTateguHontaiKikakuInf> ConvertToHontaiKikakuList(
            IEnumerable<UdtMstSugatazuHontaiKikakuInf> kikaku,
            UdtTateguHontaiInf hontai)
        {
            // Creates one output row for each master record, in input order. An empty kikaku
            // sequence returns an empty list.
            IList<UdtTateguHontaiKikakuInf> kikakuList = new List<UdtTateguHontaiKikakuInf>();
            foreach (UdtMstSugatazuHontaiKikakuInf i in kikaku)
            {
                // Each row starts from update code "Z" and takes the hontai's type flag and
                // number. EDA_NO is set to null, so the row is not yet tied to any eda number.
                UdtTateguHontaiKikakuInf row = MakeHontaiKikakuInf("Z");
                row.TYPE_BETSU_FLG = hontai.TYPE_BETSU_FLG;
                row.TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO;
                row.EDA_NO = null;
                row.KIKAKU_NM_JODAN = i.KIKAKU_NM_JODAN;
                row.KIKAKU_NM_GEDAN = i.KIKAKU_NM_GEDAN;
                row.NARABI_JUN = i.NARABI_JUN;
                kikakuList.Add(row);
            }
            // Called once on the finished list rather than per row, so it sees every converted row
            // together.
            AdjustHontaiKikakuCharTypeFields(kikakuList);
            return kikakuList;
        }
    }
}
