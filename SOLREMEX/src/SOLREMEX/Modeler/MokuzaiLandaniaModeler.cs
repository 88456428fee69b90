/*
 * Builds editable grid rows from hontai, kikaku, toso and toso-kikaku records, and supplies the
 * checks that run over those rows. Each static factory creates a fresh instance, sets its input
 * and output properties, then runs a compose step. That step first normalizes strings in place,
 * then joins the records by room and detail number and adds each joined row to the shared output
 * list; blank rows are appended only after that. Every joined row keeps the original record in a
 * *Save property and edits a copy. The remaining static helpers test rows for blankness, compare
 * copies with originals, insert or delete rows with NARABI_JUN renumbering, and filter out blank
 * rooms and rows.
 */
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SOLREMEX.Modeler
{
    /// <summary>
    /// 建具（本体）、（塗装）フォームのMVVMアーキテクチャ、モデラーです。
    /// </summary>
    public class MokuzaiLandaniaModeler
    {
        /// <summary>
        /// 塗有表記
        /// </summary>
        private const string TOSO_MARK = "塗";

        /// <summary>
        /// 建具（本体１０種情報）をセットします。
        /// </summary>
        /// <value>本体（１０種情報）</value>
        public IEnumerable<UdtMokuzaiHontaiInf> MokuzaiHontaiInf { get; set; }

        /// <summary>
        /// 建具（本体企画情報）をセットします。
        /// </summary>
        /// <value>本体（企画情報）</value>
        public IEnumerable<UdtMokuzaiHontaiKikakuInf> MokuzaiHontaiKikakuInf { get; set; }

        /// <summary>
        /// 建具（本体仕上塗装情報）をセットします。
        /// </summary>
        /// <value>本体（仕上塗装情報）</value>
        public IEnumerable<UdtMokuzaiTosoInf> MokuzaiTosoInf { get; set; }

        /// <summary>
        /// 建具（本体仕上塗装企画情報）をセットします。
        /// </summary>
        /// <value>本体（仕上塗装企画情報）</value>
        public IEnumerable<UdtMokuzaiTosoKikakuInf> MokuzaiTosoKikakuInf { get; set; }

        /// <summary>
        /// ビューモデル（本体（１０種）と（企画情報）の匂わせデータ）をセットします。
        /// </summary>
        /// <value>本体（１０種）と（企画情報）の匂わせデータ</value>
        public IList<VmMokuzaiLandaniaMergeInf> MokuzaiLandaniaMergeInf { get; set; }

        /// <summary>
        /// ビューモデル（本体（仕上塗装）と（仕上塗装企画）の匂わせデータ）をセットします。
        /// </summary>
        /// <value>本体（仕上塗装）と（仕上塗装企画）の匂わせデータ</value>
        public IList<VmMokuzaiTosoMergeInf> MokuzaiTosoMergeInf { get; set; }

        /// <summary>
        /// ビューモデル「本体と（企画情報）の匂わせデータオブジェクト」を作成して返却します。
        /// 匂わせデータには本体情報の空行データを含みます。
        /// </summary>
        /// <param name="key">検索条件に使用した木枠部屋情報レコードオブジェクト</param>
        /// <param name="hontai">建具（本体（１０種）情報）の配列</param>
        /// <param name="kikaku">建具（本体（企画情報））の配列</param>
        /// <param name="blanks">末尾に追加する空行の行数</param>
        /// <returns>本体と（企画情報）の匂わせデータオブジェクト</returns>
        public static IList<VmMokuzaiLandaniaMergeInf> MakeLandaniaMerge(
            UdtMokuzaiHeyaInf key,
            IEnumerable<UdtMokuzaiHontaiInf> hontai,
            IEnumerable<UdtMokuzaiHontaiKikakuInf> kikaku,
            int blanks)
        {
            // Each call works on its own instance, so the properties hold only this call's inputs
            // and output.
            MokuzaiLandaniaModeler modeler = new MokuzaiLandaniaModeler();
            modeler.MokuzaiHontaiInf = hontai;
			modeler.MokuzaiHontaiKikakuInf = kikaku;
			// The list must exist before ComposeLandaniaMerge runs, because compose and the
			// blank-row append both add to it.
			modeler.MokuzaiLandaniaMergeInf = new List<VmMokuzaiLandaniaMergeInf>();
            // Compose comes first so the blank rows land after every data row. Example: hontai A
            // with kikaku numbered 1 and 2, hontai B with no kikaku, and blanks = 3 give 2 + 1 + 3
            // = 6 rows.
            modeler.ComposeLandaniaMerge(key);
            modeler.AppendBlankLandaniaMerge(key, blanks);
            return modeler.MokuzaiLandaniaMergeInf;
        }

        /// <summary>
        /// 空行（１０種＋企画情報）を末尾に追加します。
        /// </summary>
        /// <param name="key">検索条件に使用した木枠部屋情報レコードオブジェクト</param>
        /// <param name="merge">対象匂わせデータのリストオブジェクト</param>
        /// <param name="blanks">追加する行数</param>
        public static void AddBlankLandaniaMerge(
            UdtMokuzaiHeyaInf key,
            IList<VmMokuzaiLandaniaMergeInf> merge,
            int blanks)
        {
            // Appends to the caller's list in place and returns nothing. The hontai and kikaku
            // properties stay unset, since AppendBlankLandaniaMerge reads only the output list.
            MokuzaiLandaniaModeler modeler = new MokuzaiLandaniaModeler();
            modeler.MokuzaiLandaniaMergeInf = merge;
            modeler.AppendBlankLandaniaMerge(key, blanks);
        }

        /// <summary>
        /// 建具（本体）、建具（本体企画）の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」に変換します。
        /// </summary>
        private void adjustLandaniaCharTypeFields()
        {
            // Changes the caller's records in place, so the objects passed to MakeLandaniaMerge
            // come back normalized too. Both input properties must already be set.
            foreach (UdtMokuzaiHontaiInf hontai in MokuzaiHontaiInf)
            {
                AdjustHontaiCharTypeFields(hontai);
            }
            foreach (UdtMokuzaiHontaiKikakuInf kikaku in MokuzaiHontaiKikakuInf)
            {
                AdjustHontaiKikakuCharTypeFields(kikaku);
            }
        }

        /// <summary>
        /// 建具（本体１０種）情報の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」、DBから取得直後の本体情報コードの場合のみ右空白を除外に変換します。
        /// </summary>
        /// <param name="hontai">対象建具（本体１０種）情報</param>
        public static void AdjustHontaiCharTypeFields(UdtMokuzaiHontaiInf hontai)
        {
            // Null becomes an empty string, the same value MakeHontaiInf puts in blank records, so
            // loaded rows and blank rows hold the same value for absent text.
            hontai.BASHO_NM = hontai.BASHO_NM ?? string.Empty;
            hontai.SHIAGE_NM_JODAN = hontai.SHIAGE_NM_JODAN ?? string.Empty;
            hontai.SHIAGE_NM_GEDAN = hontai.SHIAGE_NM_GEDAN ?? string.Empty;
            hontai.MEMO = hontai.MEMO ?? string.Empty;
            // Only TANI_CD is also trimmed at the end: "AB  " becomes "AB" and an all-space value
            // becomes empty, which IsBlankLandaniaMergeInf then treats as no data.
            hontai.TANI_CD = hontai.TANI_CD == null ? string.Empty : hontai.TANI_CD.TrimEnd();
        }

        /// <summary>
        /// 建具（本体企画）情報の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」に変換します。
        /// </summary>
        /// <param name="kikaku">対象建具（本体企画）情報</param>
        public static void AdjustHontaiKikakuCharTypeFields(UdtMokuzaiHontaiKikakuInf kikaku)
        {
            // Null becomes an empty string, matching blank kikaku records from
            // MakeHontaiKikakuInf; nothing is trimmed here.
            kikaku.KIKAKU_NM_JODAN = kikaku.KIKAKU_NM_JODAN ?? string.Empty;
            kikaku.KIKAKU_NM_GEDAN = kikaku.KIKAKU_NM_GEDAN ?? string.Empty;
        }

        /// <summary>
        /// ビューモデル（本体と企画情報が匂っているデータ）を作成します。
        /// データは（本体（１０種）情報の並び順）の昇順です。
        /// （本体）と（本体企画）はリレーションが不成立であっても各々レコードがセットされます。
        /// </summary>
        /// <param name="key">検索条件に使用した木枠部屋情報オブジェクト</param>
        private void ComposeLandaniaMerge(UdtMokuzaiHeyaInf key)
        {
            // Normalizing must happen before the join. The rows keep the originals as *Save and
            // edit copies of them, so both sides of the later comparisons start from the same
            // normalized values.
            adjustLandaniaCharTypeFields();
            
            // Hontai records are taken in NARABI_JUN order. For each one, the kikaku records with
            // the same room and detail number follow in their own NARABI_JUN order, and
            // DefaultIfEmpty yields a single null when there are none. So every hontai produces at
            // least one row, and a hontai with three kikaku produces three rows that all point to
            // the same hontai object. The query is lazy and runs inside the loop below.
            var query = MokuzaiHontaiInf.OrderBy(x => x.NARABI_JUN).SelectMany(
                m => MokuzaiHontaiKikakuInf.Where(
                    x => x.MOKUZAI_HEYA_NO == m.MOKUZAI_HEYA_NO
                    && x.MOKUZAI_MEISAI_EDA_NO == m.MOKUZAI_MEISAI_EDA_NO)
                        .OrderBy(x => x.NARABI_JUN).DefaultIfEmpty(),
                (m, k) => new VmMokuzaiLandaniaMergeInf
                {
                    HontaiInfo = m,
                    KikakuInfo = k,
                    HontaiInfoSave = null,
                    KikakuInfoSave = null
                });

            // Holds the original hontai of the group being walked. Consecutive rows of one hontai
            // carry that same object, which is how the loop tells a group's first row from the
            // rest.
            UdtMokuzaiHontaiInf breakValue = null;			// ブレイクキー
            foreach (VmMokuzaiLandaniaMergeInf e in query)
            {
                // Later rows of a group get a fresh blank hontai that carries only the room number
                // from key. The hontai data therefore appears once, with the extra kikaku lines
                // beneath it.
                if (e.HontaiInfo == breakValue)
                {
                    // ２行目以降の本体行
                    e.HontaiInfo = MakeHontaiInf("Z");
                    e.HontaiInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                }
                else
                {
                    // 本体行
                    breakValue = e.HontaiInfo;
                    // breakValue was set from the original before HontaiInfo is replaced, because
                    // the lazy query still hands that original to the group's later rows.
                    // HontaiInfoSave keeps the original for IsChangedHontai, and the row edits the
                    // object returned by CommonUtility.DeepCopy.
                    e.HontaiInfoSave = e.HontaiInfo;
                    e.HontaiInfo = CommonUtility.DeepCopy(e.HontaiInfo);
                }
                // A null here comes only from DefaultIfEmpty, so it is the single row of a hontai
                // that has no kikaku. That row gets a blank kikaku numbered 1, keyed by the room
                // from key and the hontai's detail number.
                if (e.KikakuInfo == null)
                {
                    // 該当の企画データがない時
                    e.KikakuInfo = MakeHontaiKikakuInf("Z");
                    e.KikakuInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                    e.KikakuInfo.MOKUZAI_MEISAI_EDA_NO = e.HontaiInfo.MOKUZAI_MEISAI_EDA_NO;
                    e.KikakuInfo.NARABI_JUN = 1;
                }
                else
                {
                    // ブレイクの時
                    if (e.HontaiInfoSave != null && (e.KikakuInfo.NARABI_JUN > 1))
                    {
                        VmMokuzaiLandaniaMergeInf withdrawLandaniaInf = new VmMokuzaiLandaniaMergeInf
                        {
                            HontaiInfoSave = e.HontaiInfoSave,
                            HontaiInfo = e.HontaiInfo,
                            KikakuInfo = MakeHontaiKikakuInf("Z")
                        };
                        withdrawLandaniaInf.KikakuInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                        withdrawLandaniaInf.KikakuInfo.MOKUZAI_MEISAI_EDA_NO = e.HontaiInfo.MOKUZAI_MEISAI_EDA_NO;
                        withdrawLandaniaInf.KikakuInfo.NARABI_JUN = 1;
                        // Added before e, so the filler row sits directly above the row that
                        // triggered it.
                        MokuzaiLandaniaMergeInf.Add(withdrawLandaniaInf);
						e.HontaiInfo = MakeHontaiInf("Z");
                        e.HontaiInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                    }
                    // 企画行
                    e.KikakuInfoSave = e.KikakuInfo;
                    // The original kikaku stays in KikakuInfoSave for IsChangedHontaiKikaku, and
                    // the row edits the copy.
                    e.KikakuInfo = CommonUtility.DeepCopy(e.KikakuInfo);
                }
                MokuzaiLandaniaMergeInf.Add(e);
            }
        }

        /// <summary>
        /// ビューモデル（本体と企画匂わせデータ）の末尾に空行を指定の行数追加します。
        /// </summary>
        /// <param name="key">検索条件に使用した木枠部屋情報オブジェクト</param>
        /// <param name="blanks">加算する行数</param>
        public void AppendBlankLandaniaMerge(UdtMokuzaiHeyaInf key, int blanks)
        {
            // A zero or negative blanks adds nothing.
            for (int i = 0; i < blanks; i++)
            {
                VmMokuzaiLandaniaMergeInf landaniaInf = MakeLandaniaMergeInf_BlankData();
                // Without key the blank rows keep no room number. With key, both records get the
                // room number but no detail number.
                if (key != null)
                {
                    landaniaInf.HontaiInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                    landaniaInf.KikakuInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                }
                MokuzaiLandaniaMergeInf.Add(landaniaInf);
            }
        }

        /// <summary>
        /// ビューモデル「本体と企画情報の匂わせデータオブジェクト」に単一の空行データを作成して返却します。
        /// </summary>
        /// <returns>本体と（企画情報）の匂わせデータオブジェクトの空行</returns>
        public static VmMokuzaiLandaniaMergeInf MakeLandaniaMergeInf_BlankData()
        {
            // Both Save properties stay null, which marks the row as having no stored original.
            // The records get the update code "Z", as every blank record built in this class does.
            VmMokuzaiLandaniaMergeInf landaniaInf = new VmMokuzaiLandaniaMergeInf
            {
                HontaiInfo = MakeHontaiInf("Z"),
                KikakuInfo = MakeHontaiKikakuInf("Z"),
                HontaiInfoSave = null,
                KikakuInfoSave = null
            };
            return landaniaInf;
        }

        /// <summary>
        /// ビューモデル「本体と企画情報の匂わせデータオブジェクト」に存在する指定データ配列の行の位置に
        /// 単一の指定データ配列を挿入します。
        /// ここでは行数が異なる配列かの判定は行いません。行数追加の時にのみ使用します。
        /// </summary>
        /// <param name="merge">匂わせデータオブジェクト（建具（本体（１０種））と（企画情報））</param>
        /// <param name="start">１番目に挿入する「merge」添字開始番号</param>
        /// <param name="datas">２番目に挿入する匂わせデータ配列（建具（本体（１０種））と（企画情報））</param>
        public static void InsertToHontaiMerge(
            IList<VmMokuzaiLandaniaMergeInf> merge, int start, IList<VmMokuzaiLandaniaMergeInf> datas)
        {
            // 挿入する行数
            int count = datas.Count;

            // 挿入する添字開始位置以降の建具（本体）の並び順を更新
            for (int i = start; i < merge.Count; i++)
            {
                // Rows from start on are shifted before anything is inserted, so the inserted rows
                // keep their own numbers. Rows with a null NARABI_JUN are left as they are.
                // Example: with two rows in datas and start 3, rows numbered 4 and 5 become 6 and
                // 7.
                if (merge[i].HontaiInfo.NARABI_JUN != null)
                {
                    merge[i].HontaiInfo.NARABI_JUN += count;
                }
            }

            // 指定データ配列を指定添字開始番号以降に挿入します。
            foreach (VmMokuzaiLandaniaMergeInf e in datas)
            {
                // Every row is inserted at the same index, so each insert pushes the previous one
                // down. datas [a, b, c] therefore ends up as c, b, a from start onward.
                merge.Insert(start, e);
            }
        }

        /// <summary>
        /// ビューモデル「本体と企画情報の匂わせデータオブジェクト」の指定行から
        /// 行数分、行を削除します。
        /// </summary>
        /// <param name="merge">匂わせデータオブジェクト（建具（本体（１０種））と（企画情報））</param>
        /// <param name="start">最初に削除する「merge」添字開始番号</param>
        /// <param name="count">削除する行数</param>
        public static void DeleteFromHontaiMerge(
            IList<VmMokuzaiLandaniaMergeInf> merge, int start, int count)
        {
            // 指定行を削除
            int i;
            // Each RemoveAt(start) shifts the next row into start, so count calls remove rows
            // start through start + count - 1. Removing past the end of the list throws.
            for (i = 0; i < count; i++)
            {
                merge.RemoveAt(start);
            }

            // 削除する添字開始位置の１つ前の行の並び順の次番号
            int bfrNarabiJun = 1;
            // Numbering restarts at 1 when deleting from the top, when nothing is left, or when
            // the row above has no number.
            if (start != 0 && merge.Any())
            {
                if (merge[start - 1].HontaiInfo.NARABI_JUN != null)
                {
                    bfrNarabiJun = merge[start - 1].HontaiInfo.NARABI_JUN.Value + 1;
                }
            }

            // 削除後の添字開始位置以降の本体の並び順を更新
            int check = bfrNarabiJun;
            // Every row from start on is renumbered consecutively, including blank rows that had
            // no number. Example: rows 1 to 5 with start 1 and count 2 leave 1, 4, 5; the row
            // above holds 1, so the rest become 2 and 3.
            for (i = start; i < merge.Count; i++)
            {
                merge[i].HontaiInfo.NARABI_JUN = check;
                check++;
            }
        }

        /// <summary>
        /// ビューモデル「本体（仕上塗装）と（仕上塗装企画）の匂わせデータオブジェクト」を作成して返却します。
        /// </summary>
        /// <param name="landania">建具匂わせデータ（建具（本体１０種））の配列</param>
        /// <param name="toso">建具（本体仕上塗装情報）の配列</param>
        /// <param name="kikaku">建具（本体仕上塗装企画情報）の配列</param>
        /// <param name="max">指定する最大行数</param>
        /// <returns>本体（仕上塗装）と（仕上塗装企画）の匂わせデータオブジェクト</returns>
        public static IList<VmMokuzaiTosoMergeInf> MakeTosoMerge(
            IList<VmMokuzaiLandaniaMergeInf> landania,
            IEnumerable<UdtMokuzaiTosoInf> toso,
            IEnumerable<UdtMokuzaiTosoKikakuInf> kikaku,
            int max)
        {
            // Only the toso inputs and the toso output list are set, because ComposeTosoMerge
            // reads the hontai records from landania rather than from the properties.
            MokuzaiLandaniaModeler modeler = new MokuzaiLandaniaModeler();
            modeler.MokuzaiTosoInf = toso;
            modeler.MokuzaiTosoKikakuInf = kikaku;
            modeler.MokuzaiTosoMergeInf = new List<VmMokuzaiTosoMergeInf>();
            // The built rows reference the same hontai objects that the landania rows hold.
            modeler.ComposeTosoMerge(landania, max);
            return modeler.MokuzaiTosoMergeInf;
        }

        /// <summary>
        /// ビューモデル（本体（仕上塗装）と（仕上塗装企画）の匂わせデータ）を作成します。
        /// データは本体の並び順、仕上塗装企画の並び順の昇順です。
        /// 仕上塗装企画が存在しない仕上塗装にも空の企画行がセットされます。
        /// </summary>
        /// <param name="landania">建具匂わせデータ（建具（本体１０種））の配列</param>
        /// <param name="max">指定する最大行数</param>
        public void ComposeTosoMerge(IList<VmMokuzaiLandaniaMergeInf> landania, int max)
        {
            // Normalizes the toso and toso-kikaku records in place before they are joined and
            // copied, as ComposeLandaniaMerge does for hontai.
            adjustTosoCharTypeFields();

            // Hontai records are taken in NARABI_JUN order. For each one, the toso records with
            // the same room and detail number follow, and a hontai without toso yields no rows.
            // For each toso, its kikaku follow in NARABI_JUN order, and DefaultIfEmpty gives one
            // null when there are none. So one toso with two kikaku gives two rows sharing that
            // toso object.
            var query =
                from h in landania.Select(x => x.HontaiInfo).OrderBy(x => x.NARABI_JUN)
                from m in MokuzaiTosoInf.Where(
                    x => x.MOKUZAI_HEYA_NO == h.MOKUZAI_HEYA_NO
                    && x.MOKUZAI_MEISAI_EDA_NO == h.MOKUZAI_MEISAI_EDA_NO)
                from k in MokuzaiTosoKikakuInf.Where(
                    x => x.MOKUZAI_HEYA_NO == m.MOKUZAI_HEYA_NO
                    && x.MOKUZAI_MEISAI_EDA_NO == m.MOKUZAI_MEISAI_EDA_NO)
                        .OrderBy(x => x.NARABI_JUN).DefaultIfEmpty()
                select new VmMokuzaiTosoMergeInf
                {
                    // The hontai object is taken from the landania row as it is, not copied.
                    HontaiInfo = h,
                    TosoInfo = m,
                    TosoKikaku = k,
                    TosoInfoSave = null,
                    TosoKikakuSave = null
                };

            // Holds the original toso of the current group. Later rows of the same toso carry that
            // object, which marks them as continuation rows.
            UdtMokuzaiTosoInf breakValue = null;			// ブレイクキー
            foreach (VmMokuzaiTosoMergeInf e in query)
            {
                // Continuation rows get a blank toso record, so the toso data appears once per
                // group.
                if (e.TosoInfo == breakValue)
                {
                    // ２行目以降の仕上塗装行
                    e.TosoInfo = MakeTosoInf("Z");
                }
                else
                {
                    // 仕上塗装行
                    breakValue = e.TosoInfo;
                    // The original toso stays in TosoInfoSave for IsChangedToso, and the row edits
                    // the copy.
                    e.TosoInfoSave = e.TosoInfo;
                    e.TosoInfo = CommonUtility.DeepCopy(e.TosoInfo);
                    // Marks the row that carries the toso fields; IsBlankTosoMergeInf inspects
                    // TosoInfo only on such rows. The flag may be reset below from the kikaku
                    // number.
                    e.IsShiageRow = true;
                }
                // A null kikaku comes only from DefaultIfEmpty, on the single first row of a toso.
                // That row gets a blank kikaku numbered 1 with the toso's room and detail number,
                // and IsShiageRow stays true.
                if (e.TosoKikaku == null)
                {
                    // 該当の塗装企画データがない時
                    e.TosoKikaku = MakeTosoKikakuInf("Z");
                    e.TosoKikaku.MOKUZAI_HEYA_NO = e.TosoInfo.MOKUZAI_HEYA_NO;
                    e.TosoKikaku.MOKUZAI_MEISAI_EDA_NO = e.TosoInfo.MOKUZAI_MEISAI_EDA_NO;
                    e.TosoKikaku.NARABI_JUN = 1;
                }
                else
                {
                    // Same filler rule as for hontai. When a group's first kikaku is numbered
                    // above 1, a row holding the toso and a blank kikaku numbered 1 is added first
                    // and flagged as the toso row. The current row then gets a blank toso keyed by
                    // the original's room and detail number.
                    if (e.TosoInfoSave != null && (e.TosoKikaku.NARABI_JUN > 1))
                    {
                        VmMokuzaiTosoMergeInf withdrawTosoInf = new VmMokuzaiTosoMergeInf
                        {
                            HontaiInfo = e.HontaiInfo,
                            TosoInfoSave = e.TosoInfoSave,
                            TosoInfo = e.TosoInfo,
                            TosoKikaku = MakeTosoKikakuInf("Z"),
                            IsShiageRow = true
                        };
                        withdrawTosoInf.TosoKikaku.MOKUZAI_HEYA_NO = e.TosoInfo.MOKUZAI_HEYA_NO;
                        withdrawTosoInf.TosoKikaku.MOKUZAI_MEISAI_EDA_NO = e.TosoInfo.MOKUZAI_MEISAI_EDA_NO;
                        withdrawTosoInf.TosoKikaku.NARABI_JUN = 1;
                        // Added before e, so the filler row sits directly above it.
                        MokuzaiTosoMergeInf.Add(withdrawTosoInf);
                        e.TosoInfo = MakeTosoInf("Z");
                        e.TosoInfo.MOKUZAI_HEYA_NO = breakValue.MOKUZAI_HEYA_NO;
                        e.TosoInfo.MOKUZAI_MEISAI_EDA_NO = breakValue.MOKUZAI_MEISAI_EDA_NO;
                    }
                    // 塗装企画行
                    e.TosoKikakuSave = e.TosoKikaku;
                    // The stored original feeds IsChangedTosoKikaku and IsBlankTosoMergeInfSave,
                    // and the row edits the copy.
                    e.TosoKikaku = CommonUtility.DeepCopy(e.TosoKikaku);
                    // Set on every kikaku row: true only when the kikaku is numbered 1. After a
                    // filler row it is false, since that kikaku is above 1. A group whose first
                    // kikaku is 1 keeps the flag on its first row, and any later kikaku also
                    // numbered 1 would get it too.
                    e.IsShiageRow = e.TosoKikaku.NARABI_JUN == 1;
                }
                MokuzaiTosoMergeInf.Add(e);
            }
        }

        /// <summary>
        /// 建具匂わせデータの各行に、対応する仕上塗装匂わせデータの配列と塗有表記をセットします。
        /// </summary>
        /// <param name="landaniaList">建具匂わせデータ（建具（本体１０種））の配列</param>
        /// <param name="tosoList">仕上塗装匂わせデータの配列</param>
        /// <param name="max">指定する最大行数</param>
        /// <returns>仕上塗装匂わせデータをセットした建具匂わせデータの配列</returns>
        public static IList<VmMokuzaiLandaniaMergeInf> MakeLandaniaTosoMerge(
            IList<VmMokuzaiLandaniaMergeInf> landaniaList, IList<VmMokuzaiTosoMergeInf> tosoList, int max)
        {
            // The rows are updated in place, and the same list is returned.
            foreach (var landania in landaniaList)
            {
                // With a null tosoList this stays null, and AppendBlankTosoMerge then builds only
                // blank rows.
                IEnumerable<VmMokuzaiTosoMergeInf> landaniaToso = null;
                if (tosoList != null)
                {
                    // Matches on the hontai's room and detail number rather than on the object, so
                    // any toso row whose hontai has the same keys is collected. The Where is lazy
                    // and is enumerated inside AppendBlankTosoMerge.
                    landaniaToso = tosoList.Where(a => 
                        a.HontaiInfo.MOKUZAI_HEYA_NO == landania.HontaiInfo.MOKUZAI_HEYA_NO &&
                        a.HontaiInfo.MOKUZAI_MEISAI_EDA_NO == landania.HontaiInfo.MOKUZAI_MEISAI_EDA_NO);
                }
                // Pads the rows to max; with max -1 the matched rows are used as they are,
                // possibly none at all.
                landaniaToso = AppendBlankTosoMerge(landania.HontaiInfo, landaniaToso, max);
               
                // The collection is new, but its rows are the same objects held in tosoList.
                landania.TosoList = new ObservableCollection<VmMokuzaiTosoMergeInf>(landaniaToso);
                // Must run after TosoList is assigned, because settingTosoMark reads it.
                landania.TosoMark = settingTosoMark(landania);
            }
            return landaniaList;
        }

        /// <summary>
        /// 塗有表記を返却します。
        /// 空白の場合nullを返します。
        /// </summary>
        /// <param name="landania"></param>
        private static string settingTosoMark(VmMokuzaiLandaniaMergeInf landania)
        {
            // No toso rows means no mark.
            if (landania.TosoList == null || landania.TosoList.Count == 0)
            {
                return null;
            }

            // Only the first toso row is inspected; in lists built by ComposeTosoMerge that row
            // carries the toso data. Any non-null code or size, or any non-empty text, returns the
            // mark constant.
            var toso = landania.TosoList[0].TosoInfo;
            if (toso.SHIAGE_NM_CD_KBN_KAMOKU != null || toso.SHIAGE_NM_CD_KBN_SHIAGE != null ||
                toso.KAMOKU_CD_KBN != null || toso.SHUKEI_CD_KBN != null ||
                toso.TOSO_SUNPO_CHO != null || toso.TOSO_SUNPO_TAKA != null ||
                !string.IsNullOrEmpty(toso.SHIAGE_NM_JODAN) ||
                !string.IsNullOrEmpty(toso.SHIAGE_NM_GEDAN) ||
                !string.IsNullOrEmpty(toso.TOSO_KEIJO_TYPE_CD) ||
                !string.IsNullOrEmpty(toso.TANI_CD))
            {
                // 塗装情報のいずれかのカラムに任意データが存在する
                return TOSO_MARK;
            }

            // Reached only when the toso record is empty; the first row's kikaku then decides.
            var kikaku = landania.TosoList[0].TosoKikaku;
            if (kikaku.KIKAKU_NM_CD_KBN_KAMOKU != null || kikaku.KIKAKU_NM_CD_KBN_KIKAKU != null ||
                !string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN))
            {
                // 塗装企画情報のいずれかのカラムに任意データが存在する
                return TOSO_MARK;
            }

            return null;
        }

        /// <summary>
        /// ビューモデル「本体と仕上塗装の匂わせデータオブジェクト」の、仕上塗装データ配列を作成します。
        /// 仕上塗装データ配列の行数が最大行数に満たない場合は、最大行数まで空行を加算したデータ配列にして返します。
        /// </summary>
        /// <param name="key">対象の建具（本体）情報</param>
        /// <param name="toso">仕上塗装匂わせデータ配列。NULLやゼロ配列有り。</param>
        /// <param name="max">整理結果の行数（-1：指定無し）</param>
        /// <returns>仕上塗装連結データ配列で整理された配列</returns>
        public static IEnumerable<VmMokuzaiTosoMergeInf> AppendBlankTosoMerge(
            UdtMokuzaiHontaiInf key, IEnumerable<VmMokuzaiTosoMergeInf> toso, int max)
        {
            // -1 means no fixed size: max becomes the input count, so the loop adds nothing, or 0
            // for null input.
            if (max == -1)
            {
                // 最大行数指定無し
                max = toso == null ? 0 : toso.Count();
            }
            // Existing rows are copied into a new list, so the caller's sequence is left
            // unchanged. Null or empty input starts an empty list with capacity max, and a
            // negative max other than -1 makes that constructor throw. A max below the input count
            // trims nothing.
            IList<VmMokuzaiTosoMergeInf> ret = (toso == null || !toso.Any()) ?
                new List<VmMokuzaiTosoMergeInf>(max) : new List<VmMokuzaiTosoMergeInf>(toso);
            // Padding starts at the current count. Example: two toso rows and max 5 add three
            // blank rows with kikaku numbers 3, 4 and 5, none flagged as the toso row. No rows and
            // max 3 give numbers 1, 2 and 3, with the first flagged.
            for (var i = ret.Count(); i < max; i++)
            {
                var inf = MakeTosoMergeInf_BlankData();
                // Blank rows point at key even when it is null. The room and detail numbers are
                // copied only when key is set, which lets ExistAlivedToso match these rows by
                // those keys.
                inf.HontaiInfo = key;
                if (key != null)
                {
                    inf.TosoInfo.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                    inf.TosoInfo.MOKUZAI_MEISAI_EDA_NO = key.MOKUZAI_MEISAI_EDA_NO;
                    inf.TosoKikaku.MOKUZAI_HEYA_NO = key.MOKUZAI_HEYA_NO;
                    inf.TosoKikaku.MOKUZAI_MEISAI_EDA_NO = key.MOKUZAI_MEISAI_EDA_NO;
                }
                // Only index 0 becomes the toso row, so only that padded row has its blank toso
                // fields checked by IsBlankTosoMergeInf.
                if (i == 0)
                {
                    // 仕上塗装情報行
                    inf.IsShiageRow = true;
                }
                inf.TosoKikaku.NARABI_JUN = i + 1;
                ret.Add(inf);
            }
            return ret;
        }

        /// <summary>
        /// ビューモデル「本体と仕上塗装と仕上塗装企画の匂わせデータオブジェクト」から空行データを作成します。
        /// </summary>
        /// <returns>本体と仕上塗装と仕上塗装企画の匂わせデータオブジェクト</returns>
        public static VmMokuzaiTosoMergeInf MakeTosoMergeInf_BlankData()
        {
            // No HontaiInfo is set here; AppendBlankTosoMerge assigns it. Both Save properties are
            // null, marking no stored original.
            VmMokuzaiTosoMergeInf tosoInf = new VmMokuzaiTosoMergeInf
            {
                TosoInfo = MakeTosoInf("Z"),
				TosoKikaku = MakeTosoKikakuInf("Z"),
				TosoInfoSave = null,
                TosoKikakuSave = null
            };
            return tosoInf;
        }

        /// <summary>
        /// 建具（仕上塗装）情報・建具（仕上塗装企画情報）の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」、DBから取得直後の本体情報コードの場合のみ右空白を除外に変換します。
        /// </summary>
        private void adjustTosoCharTypeFields()
        {
            // Changes the input records in place, like the hontai version, and both properties
            // must be set.
            foreach (UdtMokuzaiTosoInf toso in MokuzaiTosoInf)
            {
                AdjustTosoCharTypeFields(toso);
            }
            foreach (UdtMokuzaiTosoKikakuInf kikaku in MokuzaiTosoKikakuInf)
            {
                AdjustTosoKikakuCharTypeFields(kikaku);
            }
        }

        /// <summary>
        /// 建具（仕上塗装）情報の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」、DBから取得直後の本体情報コードの場合のみ右空白を除外に変換します。
        /// </summary>
        /// <param name="toso">対象建具（仕上塗装）情報</param>
        public static void AdjustTosoCharTypeFields(UdtMokuzaiTosoInf toso)
        {
            // Null text becomes empty, the same value blank toso records from MakeTosoInf hold.
            toso.SHIAGE_NM_JODAN = toso.SHIAGE_NM_JODAN ?? string.Empty;
            toso.SHIAGE_NM_GEDAN = toso.SHIAGE_NM_GEDAN ?? string.Empty;
            // Both code fields are also trimmed at the end, so a whitespace-only code becomes
            // empty and counts as no data in IsBlankTosoMergeInf and settingTosoMark.
            toso.TOSO_KEIJO_TYPE_CD = toso.TOSO_KEIJO_TYPE_CD == null ? string.Empty : toso.TOSO_KEIJO_TYPE_CD.TrimEnd();
            toso.TANI_CD = toso.TANI_CD == null ? string.Empty : toso.TANI_CD.TrimEnd();
        }


        /// <summary>
        /// 建具（仕上塗装企画情報）の文字列型フィールドで半角スペースを、
        /// ヌル⇒文字列「空文字」に変換します。
        /// </summary>
        /// <param name="kikaku">対象建具（仕上塗装企画）情報</param>
        public static void AdjustTosoKikakuCharTypeFields(UdtMokuzaiTosoKikakuInf kikaku)
        {
            // Null becomes empty, as in blank records from MakeTosoKikakuInf; nothing is trimmed.
            kikaku.KIKAKU_NM_JODAN = kikaku.KIKAKU_NM_JODAN ?? string.Empty;
            kikaku.KIKAKU_NM_GEDAN = kikaku.KIKAKU_NM_GEDAN ?? string.Empty;
        }

        /// <summary>
        /// ビューモデル（建具匂わせデータ）の部屋情報を空行データにして返却します。
        /// </summary>
        /// <param name="updateCode">データの更新キー</param>
        /// <returns>ビューモデル（建具匂わせデータ）の木枠部屋情報の空データ</returns>
        public static UdtMokuzaiHeyaInf  MakeHeyaInf(string updateCode = null)
        {
            // Code and number fields get null and text fields get an empty string, so
            // IsBlankHeyaInf reports this record as blank for either naigaiKbn.
            UdtMokuzaiHeyaInf heya = new UdtMokuzaiHeyaInf
            {
                UPDATE_CD = updateCode,
                SHIAGE_KBN = null,			// 仕上区分				//ユーザ情報修正(2013/09/30)
                BRIMENIX_CD_S = string.Empty,			// 階コード（来）		//ユーザ情報修正(2013/09/30)
                BRIMENIX_CD_E = string.Empty,			// 階コード（先）		//ユーザ情報修正(2013/09/30)
                HEYA_NO = null,				// 部屋Ｎｏ			//ユーザ情報修正(2013/09/30)
                HEYA_NM_CD_KBN = null,		// 部屋名_コード区分	//ユーザ情報修正(2013/09/30)
                HEYA_NM = string.Empty,			// 部屋名				//ユーザ情報修正(2013/09/30)
                BASHO_NM_CD_KBN = null,		// 場所名_コード区分	//ユーザ情報修正(2013/09/30)
                BASHO_NM = string.Empty,			// 場所名				//ユーザ情報修正(2013/09/30)
                KASHO = null,				// 段数				//ユーザ情報修正(2013/09/30)
                BIKO = string.Empty,				// 備考				//ユーザ情報修正(2013/09/30)
                TANTOSHA_NM = string.Empty,		// 担当者名			    //ユーザ情報修正(2013/09/30)
                SHITEI_COLOR = null,		// 指定色				//ユーザ情報修正(2013/09/30)
            };
            return heya;
        }

        /// <summary>
        /// ビューモデル（建具匂わせデータ）の建具情報(１０種情報)を空行データにして返却します。
        /// </summary>
        /// <param name="updateCode">データの更新キー</param>
        /// <returns>ビューモデル（建具匂わせデータ）の建具情報(１０種情報)の空データ</returns>
        public static UdtMokuzaiHontaiInf  MakeHontaiInf(string updateCode = null)
        {
            // Every field IsBlankLandaniaMergeInf tests is null, empty or false here, so a row
            // built on this record counts as blank. Keys and NARABI_JUN are not set here; callers
            // set them.
            UdtMokuzaiHontaiInf hontai = new UdtMokuzaiHontaiInf
            {
                UPDATE_CD = updateCode,
                KAMOKU_CD_KBN = null,			// 科目CD区分		//ユーザ情報修正(2013/10/03)
                BASHO_NM_CD_KBN = null,			// 場所名CD区分		//ユーザ情報修正(2013/10/03)
                BASHO_NM = string.Empty,					// 場所名			//ユーザ情報修正(2013/10/03)
                SHIAGE_NM_CD_KBN_KAMOKU = null,	// 仕上名CD区分科目	//ユーザ情報修正(2013/09/30)
                SHIAGE_NM_CD_KBN_SHIAGE = null,	// 仕上名CD区分仕上	//ユーザ情報修正(2013/09/30)
                SHIAGE_NM_JODAN = string.Empty,			// 仕上名上段		//ユーザ情報修正(2013/09/30)
                SHIAGE_NM_GEDAN = string.Empty,			// 仕上名下段		//ユーザ情報修正(2013/09/30)
                SHUKEI_CD_KBN = null,			// 集計区分			//ユーザ情報修正(2013/10/03)
                MEMO = string.Empty,						// メモ			//ユーザ情報修正(2013/10/03)
                TANI_CD = string.Empty,					// 単位				//ユーザ情報修正(2013/10/03)
                SUNPO_TATE = null,				// 寸法縦			//ユーザ情報修正(2013/10/03)
                SUNPO_YOKO = null,				// 寸法横			//ユーザ情報修正(2013/10/03)
                SUNPO_CHO = null,				// 寸法長			//ユーザ情報修正(2013/10/03)
                KASHO = null,					// 箇所			//ユーザ情報修正(2013/10/03)
                YOCHO_KASHO_FLG = false,		// 予鳥箇所フラグ	//ユーザ情報修正(2013/10/03)
                SHITEI_COLOR = null,			// 指定色			//ユーザ情報修正(2013/10/03)
            };
            return hontai;
        }

        /// <summary>
        /// ビューモデル（建具匂わせデータ）の建具企画情報を空行データにして返却します。
        /// </summary>
        /// <param name="updateCode">データの更新キー</param>
        /// <returns>ビューモデル（建具匂わせデータ）の建具企画情報の空データ</returns>
        public static UdtMokuzaiHontaiKikakuInf MakeHontaiKikakuInf(string updateCode = null)
        {
            // All four fields IsBlankLandaniaKikakuInf tests are null or empty, so this record
            // counts as blank.
            UdtMokuzaiHontaiKikakuInf kikaku = new UdtMokuzaiHontaiKikakuInf
            {
                UPDATE_CD = updateCode,
                KIKAKU_NM_CD_KBN_KAMOKU = null, // 企画名CD区分科目
                KIKAKU_NM_CD_KBN_KIKAKU = null, // 企画名CD区分企画
                KIKAKU_NM_JODAN = string.Empty, // 企画名上段
                KIKAKU_NM_GEDAN = string.Empty, // 企画名下段
                SHITEI_COLOR = null,			// 指定色
            };
            return kikaku;
        }

        /// <summary>
        /// ビューモデル（建具匂わせデータ）の建具仕上塗装情報を空行データにして返却します。
        /// </summary>
        /// <param name="updateCode">データの更新キー</param>
        /// <returns>ビューモデル（建具匂わせデータ）の建具仕上塗装情報の空データ</returns>
        public static UdtMokuzaiTosoInf MakeTosoInf(string updateCode = null)
        {
            // Each field IsBlankTosoMergeInf checks on a toso row is null or empty here, so a
            // padded toso row counts as blank.
            UdtMokuzaiTosoInf toso = new UdtMokuzaiTosoInf
            {
                UPDATE_CD = updateCode,
                KAMOKU_CD_KBN = null,			// 科目CD区分				//ユーザ情報修正(2013/10/03)
                SHIAGE_NM_CD_KBN_KAMOKU = null, // 仕上名CD区分科目
                SHIAGE_NM_CD_KBN_SHIAGE = null, // 仕上名CD区分仕上
                SHIAGE_NM_JODAN = string.Empty, // 仕上名上段
                SHIAGE_NM_GEDAN = string.Empty, // 仕上名下段
                SHUKEI_CD_KBN = null,			// 集計区分				//ユーザ情報修正(2013/10/03)
                TOSO_KEIJO_TYPE_CD = string.Empty,			// 塗装系状パターンＣＤ	//ユーザ情報修正(2013/10/03)
                TANI_CD = string.Empty,			// 単位				//ユーザ情報修正(2013/10/03)
                TOSO_SUNPO_CHO = null,			// 塗装寸法長			//ユーザ情報修正(2013/10/03)
                TOSO_SUNPO_TAKA = null,			// 塗装寸法高		//ユーザ情報修正(2013/10/03)
                TOSO_SU = null,					// 塗装数量				//ユーザ情報修正(2015/04/14)
            };
            return toso;
        }

        /// <summary>
        /// ビューモデル（建具匂わせデータ）の建具仕上塗装企画情報を空行データにして返却します。
        /// </summary>
        /// <param name="updateCode">データの更新キー</param>
        /// <returns>ビューモデル（建具匂わせデータ）の建具仕上塗装企画情報の空データ</returns>
        public static UdtMokuzaiTosoKikakuInf MakeTosoKikakuInf(string updateCode = null)
        {
            // The four kikaku fields checked for blankness are null or empty; callers set the keys
            // and NARABI_JUN.
            UdtMokuzaiTosoKikakuInf kikaku = new UdtMokuzaiTosoKikakuInf
            {
                UPDATE_CD = updateCode,
                KIKAKU_NM_CD_KBN_KAMOKU = null, // 企画名CD区分科目
                KIKAKU_NM_CD_KBN_KIKAKU = null, // 企画名CD区分企画
                KIKAKU_NM_JODAN = string.Empty, // 企画名上段
                KIKAKU_NM_GEDAN = string.Empty, // 企画名下段
            };
            return kikaku;
        }

        /// <summary>
        /// 部屋情報オブジェクトの配列データから、空行でない部屋情報を抽出して返却します。
        /// </summary>
        /// <param name="heya">対象の部屋情報配列</param>
        /// <param name="naigaiKbn">建具内外区分</param>
        /// <returns>空行でない部屋情報の配列</returns>
        public static IEnumerable<UdtMokuzaiHeyaInf> FilterAlivedHeyaList(
            IEnumerable<UdtMokuzaiHeyaInf> heya, H100_NAIGAI_KBN naigaiKbn)
        {
            // Builds a new list and leaves the input unchanged. Basho fields count as data, since
            // execptBasho is false.
            IList<UdtMokuzaiHeyaInf> result = new List<UdtMokuzaiHeyaInf>();
            foreach (UdtMokuzaiHeyaInf e in heya)
            {
                if (!IsBlankHeyaInf(e, naigaiKbn, false))
                {
                    result.Add(e);
                }
            }
            return result;
        }

        /// <summary>
        /// 外部入力対象建具匂わせデータ配列内の情報を調整
        /// </summary>
        /// <param name="heya">対象建具匂わせデータ配列</param>
        /// <param name="brimenixCode">来階整形キー</param>
        public static void AdjustHeya(IEnumerable<UdtMokuzaiHeyaInf> heya, string brimenixCode)
        {
            // 対象建具匂わせデータ配列内の建具（木枠部屋情報）
            foreach (UdtMokuzaiHeyaInf e in heya)
            {
                // 来階が入力されなかった場合の来階を生成
                if (string.IsNullOrWhiteSpace(e.BRIMENIX_CD_S))
                {
                    // Only a null, empty or whitespace-only start code is filled, and the records
                    // are changed in place.
                    e.BRIMENIX_CD_S = brimenixCode;
                }
            }
        }

        /// <summary>
        /// 建具匂わせデータの配列から、建具データまたは塗装データが空行でない行を抽出して返却します。
        /// 抽出した行には空行でない塗装データの配列をセットします。
        /// </summary>
        /// <param name="landania">対象建具匂わせデータ配列</param>
        /// <returns>空行でない建具匂わせデータの配列</returns>
        public static IEnumerable<VmMokuzaiLandaniaMergeInf> FilterAlivedLandaniaMerge(
            IEnumerable<VmMokuzaiLandaniaMergeInf> landania)
        {
            // Returns a new list, but the rows in it are the caller's own objects.
            IList<VmMokuzaiLandaniaMergeInf> ret = new List<VmMokuzaiLandaniaMergeInf>();
            foreach (VmMokuzaiLandaniaMergeInf e in landania)
            {
                // A lazy filter over this row's non-blank toso rows; TosoList is read directly, so
                // it must be set.
                IEnumerable<VmMokuzaiTosoMergeInf> toso = e.TosoList.Where(
                    a => !IsBlankTosoMergeInf(a));
                // A row is dropped only when its own fields, kikaku included, and all its toso
                // rows are blank. A blank hontai with non-blank toso rows is kept.
                if (!toso.Any() && IsBlankLandaniaMergeInf(e))
                {
                    continue;
                }
                // Set on the caller's row object; building the ObservableCollection evaluates the
                // filter right away.
                e.AlivedTosoList = new ObservableCollection<VmMokuzaiTosoMergeInf>(toso);
                ret.Add(e);
            }
            return ret;
        }

        /// <summary>
        /// 外部入力対象建具匂わせデータ配列内の科目CDが未入力のデータ行に科目CDを補充します。
        /// </summary>
        /// <param name="landania">対象建具匂わせデータ配列</param>
        /// <param name="kamoku">仕上科目CD</param>
        /// <param name="tosoKamoku">塗装科目CD</param>
        public static void AdjustLandaniaMerge(
            IEnumerable<VmMokuzaiLandaniaMergeInf> landania, int? kamoku, int? tosoKamoku)
        {
            // 対象建具匂わせデータ配列内の建具（本体）
            foreach (VmMokuzaiLandaniaMergeInf e in landania)
            {
                // 科目が入力されてないかを判定
                if (e.HontaiInfo.KAMOKU_CD_KBN == null)
                {
                    // 入力されていない場合は空行判定
                    if (!IsBlankLandaniaMergeInf(e, true))
                    {
                        // 科目未入力有り、空行でない時
                        e.HontaiInfo.KAMOKU_CD_KBN = kamoku;
                    }
                }
                
                // 塗装リストがあり科目が入力されていないかを判定
                if (e.TosoList.Any())
                {
                    // Only the first toso row, which carries the toso data, gets the toso subject
                    // code, and only when it is not blank. Hontai rows are filled the same way,
                    // but their blank test ignores kikaku fields, so a row holding only kikaku
                    // data gets no code.
                    if (e.TosoList[0].TosoInfo.KAMOKU_CD_KBN == null)
                    {
                        // 入力されていない場合は空行判定
                        if (!IsBlankTosoMergeInf(e.TosoList[0]))
                        {
                            // 科目未入力有り、空行でない時
                            e.TosoList[0].TosoInfo.KAMOKU_CD_KBN = tosoKamoku;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 木枠部屋情報の変更の有無を返却します。
        /// </summary>
        /// <param name="heya">画面データ</param>
        /// <param name="heyaListSave">DBから取得した保存用データ</param>
        /// <returns>有無</returns>
        public static bool IsChangedHeya(
            UdtMokuzaiHeyaInf heya, IEnumerable<UdtMokuzaiHeyaInf> heyaListSave)
        {
            // Finds the stored room with the same MOKUZAI_HEYA_NO; only the first match is used.
            UdtMokuzaiHeyaInf heyaSave = heyaListSave.Where(
                a => a.MOKUZAI_HEYA_NO == heya.MOKUZAI_HEYA_NO).FirstOrDefault();
            // With no stored room the method returns true.
            if (heyaSave == null)
            {
                return true;
            }
            // The first differing field returns false, and true comes only when every listed field
            // matches. Strings compare with ordinal ==, so null and an empty string count as
            // different. UPDATE_CD is not compared.
            if (heya.SHIAGE_KBN != heyaSave.SHIAGE_KBN)
            {
                return false;
            }
            if (heya.BRIMENIX_CD_S != heyaSave.BRIMENIX_CD_S)
            {
                return false;
            }
            if (heya.BRIMENIX_CD_E != heyaSave.BRIMENIX_CD_E)
            {
                return false;
            }
            if (heya.HEYA_NO != heyaSave.HEYA_NO)
            {
                return false;
            }
            if (heya.HEYA_NM_CD_KBN != heyaSave.HEYA_NM_CD_KBN)
            {
                return false;
            }
            if (heya.HEYA_NM != heyaSave.HEYA_NM)
            {
                return false;
            }
            if (heya.BASHO_NM_CD_KBN != heyaSave.BASHO_NM_CD_KBN)
            {
                return false;
            }
            if (heya.BASHO_NM != heyaSave.BASHO_NM)
            {
                return false;
            }
            if (heya.KASHO != heyaSave.KASHO)
            {
                return false;
            }
            if (heya.BIKO != heyaSave.BIKO)
            {
                return false;
            }
            if (heya.TANTOSHA_NM != heyaSave.TANTOSHA_NM)
            {
                return false;
            }
            if (heya.SHITEI_COLOR != heyaSave.SHITEI_COLOR)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 匂わせデータの建具本体情報の変更の有無を返却します。
        /// </summary>
        /// <param name="merge">対象の匂わせデータオブジェクト</param>
        /// <returns>建具本体情報の変更の有無</returns>
        public static bool IsChangedHontai(VmMokuzaiLandaniaMergeInf merge)
        {
            // A row with no stored hontai, such as a blank or continuation row, returns false
            // here.
            if (merge.HontaiInfo != null && merge.HontaiInfoSave == null)
            {
                return false;
            }

            // From here both records are read directly, so HontaiInfo and HontaiInfoSave must both
            // be set. NARABI_JUN, SHITEI_COLOR and the keys are not compared, so renumbering rows
            // alone leaves the result true.
            int? now = merge.HontaiInfo.KAMOKU_CD_KBN;
            int? save = merge.HontaiInfoSave.KAMOKU_CD_KBN;
            if (now != save)
            {
                return false;
            }

            now = merge.HontaiInfo.BASHO_NM_CD_KBN;
            save = merge.HontaiInfoSave.BASHO_NM_CD_KBN;
            if (now != save)
            {
                return false;
            }
            // Text fields compare with ordinal ==. The adjust step turned nulls into empty strings
            // before the copy was made, so a loaded null and its unedited copy still match.
            if (merge.HontaiInfo.BASHO_NM != merge.HontaiInfoSave.BASHO_NM)
            {
                return false;
            }

            now = merge.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU;
            save = merge.HontaiInfoSave.SHIAGE_NM_CD_KBN_KAMOKU;
            if (now != save)
            {
                return false;
            }

            now = merge.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE;
            save = merge.HontaiInfoSave.SHIAGE_NM_CD_KBN_SHIAGE;
            if (now != save)
            {
                return false;
            }
            if (merge.HontaiInfo.SHIAGE_NM_JODAN != merge.HontaiInfoSave.SHIAGE_NM_JODAN)
            {
                return false;
            }
            if (merge.HontaiInfo.SHIAGE_NM_GEDAN != merge.HontaiInfoSave.SHIAGE_NM_GEDAN)
            {
                return false;
            }
            now = merge.HontaiInfo.SHUKEI_CD_KBN;
            save = merge.HontaiInfoSave.SHUKEI_CD_KBN;
            if (now != save)
            {
                return false;
            }

            if (merge.HontaiInfo.MEMO != merge.HontaiInfoSave.MEMO)
            {
                return false;
            }
            if (merge.HontaiInfo.TANI_CD != merge.HontaiInfoSave.TANI_CD)
            {
                return false;
            }
            decimal? decNow = merge.HontaiInfo.SUNPO_TATE;
            decimal? decSave = merge.HontaiInfoSave.SUNPO_TATE;
            if (decNow != decSave)
            {
                return false;
            }
            decNow = merge.HontaiInfo.SUNPO_YOKO;
            decSave = merge.HontaiInfoSave.SUNPO_YOKO;
            if (decNow != decSave)
            {
                return false;
            }
            decNow = merge.HontaiInfo.SUNPO_CHO;
            decSave = merge.HontaiInfoSave.SUNPO_CHO;
            if (decNow != decSave)
            {
                return false;
            }
            now = merge.HontaiInfo.KASHO;
            save = merge.HontaiInfoSave.KASHO;
            if (now != save)
            {
                return false;
            }
            // Compared as bool?, so null and false differ here, whereas IsBlankLandaniaMergeInf
            // treats both as no flag.
            bool? boolNow = merge.HontaiInfo.YOCHO_KASHO_FLG;
            bool? boolSave = merge.HontaiInfoSave.YOCHO_KASHO_FLG;
            if (boolNow != boolSave)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 匂わせデータの建具本体企画情報の変更の有無を返却します。
        /// </summary>
        /// <param name="merge">対象の匂わせデータオブジェクト</param>
        /// <returns>建具本体企画情報の変更の有無</returns>
        public static bool IsChangedHontaiKikaku(VmMokuzaiLandaniaMergeInf merge)
        {
            // A row whose kikaku has no stored original returns false; blank kikaku attached by
            // ComposeLandaniaMerge and by the blank-row builders have none.
            if (merge.KikakuInfo != null && merge.KikakuInfoSave == null)
            {
                return false;
            }

            int? now = merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU;
            int? save = merge.KikakuInfoSave.KIKAKU_NM_CD_KBN_KAMOKU;
            if (now != save)
            {
                return false;
            }

            now = merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU;
            save = merge.KikakuInfoSave.KIKAKU_NM_CD_KBN_KIKAKU;
            if (now != save)
            {
                return false;
            }

            // A difference only between null and empty is ignored; both values must be null or
            // empty for it to pass. Example: "" against null passes, while "A" against "" returns
            // false.
            if (merge.KikakuInfo.KIKAKU_NM_JODAN != merge.KikakuInfoSave.KIKAKU_NM_JODAN)
            {
                //整形前、整形後のどちらかが空文字では無い
                if ( !String.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN) 
                    || !String.IsNullOrEmpty(merge.KikakuInfoSave.KIKAKU_NM_JODAN))
                {
                    return false;
                }
            }

            if (merge.KikakuInfo.KIKAKU_NM_GEDAN != merge.KikakuInfoSave.KIKAKU_NM_GEDAN)
            {
                //整形前、整形後のどちらかが空文字では無い
                if (!String.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN)
                    || !String.IsNullOrEmpty(merge.KikakuInfoSave.KIKAKU_NM_GEDAN))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 建具仕上匂わせデータの変更の有無を返却します。
        /// </summary>
        /// <param name="merge">対象の匂わせデータオブジェクト</param>
        /// <returns>建具仕上匂わせデータの変更の有無</returns>
        public static bool IsChangedToso(VmMokuzaiTosoMergeInf merge)
        {
            // Both TosoInfo and TosoInfoSave are read without a null check, so callers pass only
            // rows holding a stored toso. TOSO_SU is compared as well.
            int? now = merge.TosoInfo.KAMOKU_CD_KBN;
            int? save = merge.TosoInfoSave.KAMOKU_CD_KBN;
            if (now != save)
            {
                return false;
            }

            now = merge.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU;
            save = merge.TosoInfoSave.SHIAGE_NM_CD_KBN_KAMOKU;
            if (now != save)
            {
                return false;
            }

            now = merge.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE;
            save = merge.TosoInfoSave.SHIAGE_NM_CD_KBN_SHIAGE;
            if (now != save)
            {
                return false;
            }
            if (merge.TosoInfo.SHIAGE_NM_JODAN != merge.TosoInfoSave.SHIAGE_NM_JODAN)
            {
                return false;
            }
            if (merge.TosoInfo.SHIAGE_NM_GEDAN != merge.TosoInfoSave.SHIAGE_NM_GEDAN)
            {
                return false;
            }
            now = merge.TosoInfo.SHUKEI_CD_KBN;
            save = merge.TosoInfoSave.SHUKEI_CD_KBN;
            if (now != save)
            {
                return false;
            }
            if (merge.TosoInfo.TOSO_KEIJO_TYPE_CD != merge.TosoInfoSave.TOSO_KEIJO_TYPE_CD)
            {
                return false;
            }
            if (merge.TosoInfo.TANI_CD != merge.TosoInfoSave.TANI_CD)
            {
                return false;
            }
            decimal? decNow = merge.TosoInfo.TOSO_SUNPO_CHO;
            decimal? decSave = merge.TosoInfoSave.TOSO_SUNPO_CHO;
            if (decNow != decSave)
            {
                return false;
            }
            decNow = merge.TosoInfo.TOSO_SUNPO_TAKA;
            decSave = merge.TosoInfoSave.TOSO_SUNPO_TAKA;
            if (decNow != decSave)
            {
                return false;
            }
            decNow = merge.TosoInfo.TOSO_SU;
            decSave = merge.TosoInfoSave.TOSO_SU;
            if (decNow != decSave)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 建具仕上塗装企画匂わせデータの変更の有無を返却します。
        /// </summary>
        /// <param name="merge">対象の匂わせデータオブジェクト</param>
        /// <returns>建具仕上塗装企画匂わせデータの変更の有無</returns>
        public static bool IsChangedTosoKikaku(VmMokuzaiTosoMergeInf merge)
        {
            // With no stored kikaku the method returns true without comparing; otherwise the first
            // differing field returns false. Text uses plain ==, without the null/empty allowance
            // used for hontai kikaku.
            if (merge.TosoKikakuSave != null)
            {
                int? now = merge.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU;
                int? save = merge.TosoKikakuSave.KIKAKU_NM_CD_KBN_KAMOKU;
                if (now != save)
                {
                    return false;
                }

                now = merge.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU;
                save = merge.TosoKikakuSave.KIKAKU_NM_CD_KBN_KIKAKU;
                if (now != save)
                {
                    return false;
                }

                if (merge.TosoKikaku.KIKAKU_NM_JODAN != merge.TosoKikakuSave.KIKAKU_NM_JODAN)
                {
                    return false;
                }
                if (merge.TosoKikaku.KIKAKU_NM_GEDAN != merge.TosoKikakuSave.KIKAKU_NM_GEDAN)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 匂わせデータ（建具（本体１０種）情報）の合成データは分解可能か判定する。
        /// 分解に失敗した時は、errItemは失敗した行の匂わせデータになる。
        /// 1. 先頭データの本体が企画情報を除いて空行で、企画情報を含めると空行でない時は分解失敗とする。
        /// 2. 先頭データ以外を含め、空行の時、または本体が空行で塗装データが空行でない時は分解失敗とする。
        /// 3. 上記以外の時は分解成功とする。
        /// </summary>
        /// <param name="landania">対象となる匂わせデータ（建具（本体１０種））</param>
        /// <param name="errItem">分解に失敗した時のエラーアイテム</param>
        /// <returns>分解可能な時は"H100_HONTAI_KIND.SHIAGE"、1.で分解不可能な時は
        /// "H100_HONTAI_KIND.ONLY_KIKAKU"、2.で分解不可能な時は
        /// "H100_HONTAI_KIND.ONLY_TOSO"。</returns>
        public static H100_HONTAI_KIND IsDecomposableLandaniaMerge(
            IEnumerable<VmMokuzaiLandaniaMergeInf> landania, out VmMokuzaiLandaniaMergeInf errItem)
        {
            // Rule 1 looks only at the first row: it fails when the hontai fields, kikaku aside,
            // are blank but the kikaku fields are not.
            VmMokuzaiLandaniaMergeInf firstItem = landania.FirstOrDefault();
            if (firstItem != null &&
                IsBlankLandaniaMergeInf(firstItem, true) && !IsBlankLandaniaMergeInf(firstItem))
            {
               //＊分解前提対処１
                errItem = firstItem;
                return H100_HONTAI_KIND.ONLY_KIKAKU;
            }
            foreach (VmMokuzaiLandaniaMergeInf e in landania)
            {
                // Rule 2 checks every row, the first one included. A fully blank row fails, and so
                // does a row with blank hontai fields, non-blank kikaku and a non-blank first toso
                // row. A list ending in padded blank rows therefore fails here. TosoList[0] is
                // read only in that second case, which then needs at least one toso row.
                if (IsBlankLandaniaMergeInf(e) ||
                    (IsBlankLandaniaMergeInf(e, true) && !IsBlankTosoMergeInf(e.TosoList[0])))
                    {
                    errItem = e;
                    return
                        H100_HONTAI_KIND.ONLY_TOSO;
                }
            }
            // errItem is null only when the method returns SHIAGE.
            errItem = null;
            return H100_HONTAI_KIND.SHIAGE;
        }

        /// <summary>
        /// 入力部屋の匂わせデータ塗装情報内に対象の塗装情報データを取得できるかを判定。
        /// </summary>
        /// <param name="landania">建具匂わせデータ（建具（本体１０種）情報）</param>
        /// <param name="targetToso">対象の塗装情報</param>
        /// <returns>存在有無</returns>
        public static bool ExistAlivedToso(
            VmMokuzaiLandaniaMergeInf landania, UdtMokuzaiTosoInf targetToso)
        {
            // Matches on room and detail number only. Padded toso rows from AppendBlankTosoMerge
            // carry the hontai's keys, so they can match as well.
            int? heya = targetToso.MOKUZAI_HEYA_NO;
            int? meisai = targetToso.MOKUZAI_MEISAI_EDA_NO;
            foreach (VmMokuzaiTosoMergeInf e in landania.TosoList)
            {
                if (e.TosoInfo.MOKUZAI_HEYA_NO == heya &&
                    e.TosoInfo.MOKUZAI_MEISAI_EDA_NO == meisai)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 入力部屋の匂わせで整形前の仕上塗装情報内に、
        /// 対象の仕上塗装企画情報を取得できるかを判定。
        /// </summary>
        /// <param name="landania">建具匂わせデータ（建具（本体仕上塗装）情報）</param>
        /// <param name="targetTosoKikaku">対象の仕上塗装企画情報</param>
        /// <returns>存在有無</returns>
        public static bool  ExistAlivedTosoKikaku(
            VmMokuzaiLandaniaMergeInf landania, UdtMokuzaiTosoKikakuInf targetTosoKikaku)
        {
            // Like ExistAlivedToso, but EDA_NO must also match; the blank builders in this class
            // do not set EDA_NO.
            int? heya = targetTosoKikaku.MOKUZAI_HEYA_NO;
            int? meisai = targetTosoKikaku.MOKUZAI_MEISAI_EDA_NO;
            int? eda = targetTosoKikaku.EDA_NO;
            foreach (VmMokuzaiTosoMergeInf e in landania.TosoList)
            {
                if (e.TosoKikaku.MOKUZAI_HEYA_NO == heya &&
                    e.TosoKikaku.MOKUZAI_MEISAI_EDA_NO == meisai &&
                    e.TosoKikaku.EDA_NO == eda)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 各エンティティのnullを判定して（空エンティティ）は
        /// DB内では存在を確認されていないので排除する様に
        /// 添字付け対象から除外して添字を返却します。
        /// </summary>
        /// <param name="heyaList">部屋情報配列</param>
        /// <param name="naigaiKbn">建具内外区分</param>
        /// <param name="notFound">見つからない時の添字</param>
        /// <returns>返却添字</returns>
        public static int QueryLastAlivedHeyaListRowIndex(
            IList<UdtMokuzaiHeyaInf> heyaList, H100_NAIGAI_KBN naigaiKbn, int notFound = -1)
        {
            // Walks from the end and returns the index of the last non-blank room, skipping
            // trailing blank rows. An empty or all-blank list returns notFound. Basho fields count
            // here, since execptBasho defaults to false.
            for (int i = heyaList.Count - 1; i > -1; i--)
            {
                if (!IsBlankHeyaInf(heyaList[i], naigaiKbn))
                {
                    return i;
                }
            }
            return notFound;
        }

        /// <summary>
        /// 部屋情報が空行かを判定します。
        /// </summary>
        /// <param name="heya">建具匂わせデータ（木枠部屋情報）</param>
        /// <param name="naigaiKbn">建具内外区分</param>
        /// <param name="execptBasho">場所情報を含まない検索の可否</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankHeyaInf(
            UdtMokuzaiHeyaInf heya, H100_NAIGAI_KBN naigaiKbn, bool execptBasho = false)
        {
            // Any filled field returns false at once. Codes and numbers count when non-null and
            // text counts when non-empty, so a single space in HEYA_NM is data. SHITEI_COLOR is
            // not checked.
            if (heya.SHIAGE_KBN != null)
            {
                return false;
            }
            // The start and end BRIMENIX codes count only for NAIBU and are ignored for other
            // kinds; whitespace-only codes count as empty.
            if (naigaiKbn == H100_NAIGAI_KBN.NAIBU)
            {
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_S))
                {
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_E))
                {
                    return false;
                }
            }
            if (heya.HEYA_NO != null)
            {
                return false;
            }
            if (heya.HEYA_NM_CD_KBN != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(heya.HEYA_NM))
            {
                return false;
            }
            // With execptBasho true both basho fields are skipped, so a room holding only a basho
            // name counts as blank.
            if (!execptBasho)
            {
                if (heya.BASHO_NM_CD_KBN != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(heya.BASHO_NM))
                {
                    return false;
                }
            }
            if (heya.KASHO != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(heya.BIKO))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(heya.TANTOSHA_NM))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 各エンティティのnullを判定して（空エンティティ）は
        /// DB内では存在を確認されていないので排除する様に
        /// 添字付け対象から除外して添字を返却します。
        /// </summary>
        /// <param name="meisaiList">明細配列</param>
        /// <param name="notFound">見つからない時の添字</param>
        /// <returns>返却添字</returns>
        public static int QueryLastAlivedLandaniaRowIndex(
            IList<VmMokuzaiLandaniaMergeInf> meisaiList, int notFound = -1)
        {
            // Same backward scan as for rooms, using the full blank test with kikaku fields; an
            // empty or all-blank list returns notFound.
            for (int i = meisaiList.Count - 1 ; i > -1 ; i--)
            {
                if (!IsBlankLandaniaMergeInf(meisaiList[i]))
                {
                    return i;
                }
            }
            return notFound;
        }

        /// <summary>
        /// 建具匂わせデータ（建具（本体（１０種））の空行を判定します。
        /// </summary>
        /// <param name="merge">建具匂わせデータ（建具（本体（１０種））</param>
        /// <param name="execptKikaku">企画情報に依存しない検索の可否</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankLandaniaMergeInf(VmMokuzaiLandaniaMergeInf merge, bool execptKikaku = false)
        {
            // Hontai fields are checked first, then kikaku fields unless execptKikaku is true, and
            // the first filled field returns false. With execptKikaku true a kikaku-only row
            // counts as blank, which is how IsDecomposableLandaniaMerge detects such rows.
            if (merge.HontaiInfo.KAMOKU_CD_KBN != null)
            {
                return false;
            }
            if (merge.HontaiInfo.BASHO_NM_CD_KBN != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.HontaiInfo.BASHO_NM))
            {
                return false;
            }
            if (merge.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (merge.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_GEDAN))
            {
                return false;
            }
            if (!execptKikaku)
            {
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN))
                {
                    return false;
                }
            }
            if (merge.HontaiInfo.SHUKEI_CD_KBN != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.HontaiInfo.MEMO))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TANI_CD))
            {
                return false;
            }
            if (merge.HontaiInfo.SUNPO_TATE != null)
            {
                return false;
            }
            if (merge.HontaiInfo.SUNPO_YOKO != null)
            {
                return false;
            }
            if (merge.HontaiInfo.SUNPO_CHO != null)
            {
                return false;
            }
            if (merge.HontaiInfo.KASHO != null)
            {
                return false;
            }
            // A false flag counts as empty, the same as null; only true makes the row non-blank.
            // NARABI_JUN, SHITEI_COLOR and the keys are never checked.
            if (merge.HontaiInfo.YOCHO_KASHO_FLG != null && (bool)merge.HontaiInfo.YOCHO_KASHO_FLG)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 建具企画情報の空行を判定します。
        /// </summary>
        /// <param name="kikaku">建具企画情報</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankLandaniaKikakuInf(UdtMokuzaiHontaiKikakuInf kikaku)
        {
            // The same four kikaku tests IsBlankLandaniaMergeInf applies, here for a standalone
            // record.
            if (kikaku.KIKAKU_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (kikaku.KIKAKU_NM_CD_KBN_KIKAKU != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 塗装情報配列内で最終の空行でない行の添字を返却します。
        /// </summary>
        /// <param name="tosoList">塗装情報コレクション</param>
        /// <param name="notFound">見つからない時の添字</param>
        /// <returns>返却添字</returns>
        public static int QueryLastAlivedTosoRowIndex(
            IList<VmMokuzaiTosoMergeInf> tosoList, int notFound = -1)
        {
            // Backward scan returning the index of the last non-blank toso row; an empty or
            // all-blank list returns notFound.
            for (int i = tosoList.Count - 1; i > -1; i--)
            {
                if (!IsBlankTosoMergeInf(tosoList[i]))
                {
                    return i;
                }
            }
            return notFound;
        }

        /// <summary>
        /// 塗装情報が空行かを判定します。
        /// </summary>
        /// <param name="merge">対象の建具匂わせデータ（仕上塗装）</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankTosoMergeInf(VmMokuzaiTosoMergeInf merge)
        {
            // TosoInfo fields are checked only on the toso row. Continuation rows hold a blank
            // toso placeholder, so their kikaku fields alone decide.
            if (merge.IsShiageRow)
            {
                if (merge.TosoInfo.KAMOKU_CD_KBN != null)
                {
                    return false;
                }
                if (merge.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }
                if (merge.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfo.SHIAGE_NM_JODAN))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfo.SHIAGE_NM_GEDAN))
                {
                    return false;
                }
                if (merge.TosoInfo.SHUKEI_CD_KBN != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfo.TOSO_KEIJO_TYPE_CD))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfo.TANI_CD))
                {
                    return false;
                }
                if (merge.TosoInfo.TOSO_SUNPO_CHO != null)
                {
                    return false;
                }
                if (merge.TosoInfo.TOSO_SUNPO_TAKA != null)
                {
                    return false;
                }
            }
            // The kikaku fields are checked on every row, toso row or not.
            if (merge.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (merge.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.TosoKikaku.KIKAKU_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.TosoKikaku.KIKAKU_NM_GEDAN))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 塗装情報の保存用オブジェクトが空行かを判定します。
        /// </summary>
        /// <param name="merge">対象の建具匂わせデータ（仕上塗装）</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankTosoMergeInfSave(VmMokuzaiTosoMergeInf merge)
        {
            // Same tests as IsBlankTosoMergeInf, run on the stored originals instead of the edited
            // copies.
            if (merge.IsShiageRow)
            {
                // On the toso row a missing stored toso returns true at once, without looking at
                // TosoKikakuSave.
                if (merge.TosoInfoSave == null)
                {
                    return true;
                }
                if (merge.TosoInfoSave.KAMOKU_CD_KBN != null)
                {
                    return false;
                }
                if (merge.TosoInfoSave.SHIAGE_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }
                if (merge.TosoInfoSave.SHIAGE_NM_CD_KBN_SHIAGE != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfoSave.SHIAGE_NM_JODAN))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfoSave.SHIAGE_NM_GEDAN))
                {
                    return false;
                }
                if (merge.TosoInfoSave.SHUKEI_CD_KBN != null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfoSave.TOSO_KEIJO_TYPE_CD))
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(merge.TosoInfoSave.TANI_CD))
                {
                    return false;
                }
                if (merge.TosoInfoSave.TOSO_SUNPO_CHO != null)
                {
                    return false;
                }
                if (merge.TosoInfoSave.TOSO_SUNPO_TAKA != null)
                {
                    return false;
                }
            }
            // A missing stored kikaku counts as blank; rows made by the blank builders have none.
            if (merge.TosoKikakuSave == null)
            {
                return true;
            }
            if (merge.TosoKikakuSave.KIKAKU_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (merge.TosoKikakuSave.KIKAKU_NM_CD_KBN_KIKAKU != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.TosoKikakuSave.KIKAKU_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(merge.TosoKikakuSave.KIKAKU_NM_GEDAN))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 塗装企画情報の空行を判定します。
        /// </summary>
        /// <param name="kikaku">対象の塗装企画情報</param>
        /// <returns>空行の真偽</returns>
        public static bool IsBlankTosoKikakuInf(UdtMokuzaiTosoKikakuInf kikaku)
        {
            // The same four tests IsBlankTosoMergeInf applies to a row's kikaku.
            if (kikaku.KIKAKU_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (kikaku.KIKAKU_NM_CD_KBN_KIKAKU != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN))
            {
                return false;
            }
            return true;
        }
    }
}
