/*
 * Turns mawari records and their kikaku records into a flat list of VmTateguMawariMergeInf rows,
 * one per mawari–kikaku pair, and provides tests that check hontai merge rows for emptiness and
 * for edits. Each static MakeMawariMerge overload creates a throwaway TateguLandaniaModeler and
 * loads the input sequences into its TateguMawariInf and TateguMawariKikakuInf properties. It then
 * gives the modeler a fresh TateguMawariMergeInf list, calls one ComposeMawariMerge overload
 * and/or AppendBlankMawariMerge, and returns that list. Every ComposeMawariMerge first replaces
 * null text fields on the inputs with empty strings, then walks pairs in which one mawari repeats
 * once per kikaku. Only the first row of a mawari keeps that mawari; later rows get a new record
 * from MakeMawariInf, and a missing kikaku is filled from MakeMawariKikakuInf.
 */
using ZENRARIA.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLREMEX.Modeler
{
    /// <summary>
    /// 建具コアＦ部品 - 明細（含 被り）
    /// </summary>
    public partial class TateguLandaniaModeler
    {
        /// <summary>
        /// True only when every listed hontai field is null or empty and no kikaku row has a JODAN
        /// or GEDAN name. KikakuList[0] is read directly, so the list must hold at least one item
        /// or the indexer throws. QueryLastAlivedHontaiRowIndex uses this as its blank-row test.
        /// </summary>
        public static bool IsBlankHontaiMergeInf(VmTateguHontaiMergeInf merge)
        {
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TATEGU_KIGO_CD)) return false;
            if (merge.HontaiInfo.TATEGU_KEIJO_TYPE_CD != null) return false;
            if (merge.HontaiInfo.HABA != null) return false;
            if (merge.HontaiInfo.TAKASA != null) return false;
            if (merge.HontaiInfo.ZOGEN_HABA != null) return false;
            if (merge.HontaiInfo.ZOGEN_TAKASA != null) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.BRIMENIX_CD_S)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TYPE_CD)) return false;
            if (merge.HontaiInfo.KASHO != null) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_JODAN)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_GEDAN)) return false;
            if (!string.IsNullOrEmpty(merge.KikakuList[0].KIKAKU_NM_JODAN)) return false;
            if (!string.IsNullOrEmpty(merge.KikakuList[0].KIKAKU_NM_GEDAN)) return false;
            if (merge.KikakuList.Where(i => !string.IsNullOrEmpty(i.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(i.KIKAKU_NM_GEDAN)).Any()) return false;
            // Only a true flag marks the row as used; null and false both count as blank.
            if (merge.HontaiInfo.HABAKI_KETSUJO_FLG != null) if ((bool)merge.HontaiInfo.HABAKI_KETSUJO_FLG) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.HYOJI_KEISAN_SHIKI)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.KEISAN_SHIKI)) return false;
            if (merge.HontaiInfo.TATEGU_MENSEKI != null) return false;
            if (merge.HontaiInfo.GOKEI_SU != null) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.BIKO)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TANTOSHA_NM)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.USER_NM)) return false;
            return true;
        }

        /// <summary>
        /// Looser than IsBlankHontaiMergeInf: it ignores HYOJI_KEISAN_SHIKI, TATEGU_MENSEKI,
        /// GOKEI_SU and USER_NM, so a row holding only those still counts as having no input. It
        /// never indexes KikakuList, so an empty list passes the kikaku check.
        /// </summary>
        public static bool IsNoInputValueHontaiMergeInf(VmTateguHontaiMergeInf merge)
        {
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TATEGU_KIGO_CD)) return false;
            if (merge.HontaiInfo.TATEGU_KEIJO_TYPE_CD != null) return false;
            if (merge.HontaiInfo.HABA != null) return false;
            if (merge.HontaiInfo.TAKASA != null) return false;
            if (merge.HontaiInfo.ZOGEN_HABA != null) return false;
            if (merge.HontaiInfo.ZOGEN_TAKASA != null) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.BRIMENIX_CD_S)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TYPE_CD)) return false;
            if (merge.HontaiInfo.KASHO != null) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_JODAN)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_GEDAN)) return false;
            if (merge.KikakuList.Where(i => !string.IsNullOrEmpty(i.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(i.KIKAKU_NM_GEDAN)).Any()) return false;
            if (merge.HontaiInfo.HABAKI_KETSUJO_FLG != null) if ((bool)merge.HontaiInfo.HABAKI_KETSUJO_FLG) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.KEISAN_SHIKI)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.BIKO)) return false;
            if (!string.IsNullOrEmpty(merge.HontaiInfo.TANTOSHA_NM)) return false;
            return true;
        }

        /// <summary>
        /// Scans from the last row backward and returns the index of the first row that is not
        /// blank. For rows [filled, filled, blank, blank] it checks 3 and 2, then returns 1. An
        /// empty list or all-blank rows return notFound, which is -1 unless the caller passes
        /// another value.
        /// </summary>
        public static int QueryLastAlivedHontaiRowIndex(IList<VmTateguHontaiMergeInf> hontai, int notFound = -1)
        {
            for (int i = hontai.Count - 1; i > -1; i--)
            {
                if (!IsBlankHontaiMergeInf(hontai[i]))
                {
                    return i;
                }
            }
            return notFound;
        }

        /// <summary>
        /// A null result means there is no HontaiCopy snapshot to compare with, which differs from
        /// false. Otherwise it compares the snapshot with HontaiInfo field by field using != and
        /// returns true at the first difference. This field set differs from the blank checks: it
        /// adds NARABI_JUN and the KBN fields and leaves out USER_NM.
        /// </summary>
        public static bool? IsChangedHontaiInf(VmTateguHontaiMergeInf merge)
        {
            if (merge.HontaiCopy == null) return null;
            var o = merge.HontaiCopy;
            var n = merge.HontaiInfo;
            if (o.NARABI_JUN != n.NARABI_JUN) return true;
            if (o.TATEGU_KIGO_CD != n.TATEGU_KIGO_CD) return true;
            if (o.SHIAGE_KBN != n.SHIAGE_KBN) return true;
            if (o.BRIMENIX_CD_S != n.BRIMENIX_CD_S) return true;
            if (o.TYPE_CD != n.TYPE_CD) return true;
            if (o.KAMOKU_CD_KBN != n.KAMOKU_CD_KBN) return true;
            if (o.SHIAGE_NM_JODAN != n.SHIAGE_NM_JODAN) return true;
            if (o.SHIAGE_NM_GEDAN != n.SHIAGE_NM_GEDAN) return true;
            if (o.SHUKEI_CD_KBN != n.SHUKEI_CD_KBN) return true;
            if (o.TATEGU_KEIJO_TYPE_CD != n.TATEGU_KEIJO_TYPE_CD) return true;
            if (o.HABA != n.HABA) return true;
            if (o.TAKASA != n.TAKASA) return true;
            if (o.ZOGEN_HABA != n.ZOGEN_HABA) return true;
            if (o.ZOGEN_TAKASA != n.ZOGEN_TAKASA) return true;
            if (o.NAIGAI_KBN != n.NAIGAI_KBN) return true;
            if (o.KASHO != n.KASHO) return true;
            if (o.HABAKI_KETSUJO_FLG != n.HABAKI_KETSUJO_FLG) return true;
            if (o.TATEGU_MENSEKI != n.TATEGU_MENSEKI) return true;
            if (o.KEISAN_SHIKI != n.KEISAN_SHIKI) return true;
            if (o.GOKEI_SU != n.GOKEI_SU) return true;
            if (o.HYOJI_KEISAN_SHIKI != n.HYOJI_KEISAN_SHIKI) return true;
            if (o.BIKO != n.BIKO) return true;
            if (o.TANTOSHA_NM != n.TANTOSHA_NM) return true;
            return false;
        }

        /// <summary>
        /// Compares only NARABI_JUN and the two names. KikakuCopy is read without a null check, so
        /// it must be set before the call.
        /// </summary>
        public static bool IsChangedHontaiKikakuInf(DObjTateguHontaiKikakuCareInf care)
        {
            var o = care.KikakuCopy;
            var n = care.KikakuData;
            if (o.NARABI_JUN != n.NARABI_JUN) return true;
            if (o.KIKAKU_NM_JODAN != n.KIKAKU_NM_JODAN) return true;
            if (o.KIKAKU_NM_GEDAN != n.KIKAKU_NM_GEDAN) return true;
            return false;
        }

        /// <summary>
        /// Composes rows keyed by key, then passes the same key and blanks to
        /// AppendBlankMawariMerge on the same list. The modeler is local, so each call returns its
        /// own list.
        /// </summary>
        public static IList<VmTateguMawariMergeInf> MakeMawariMerge(UdtTateguHontaiKeyInf key, IEnumerable<UdtTateguMawariInf> mawari, IEnumerable<UdtTateguMawariKikakuInf> kikaku, int blanks)
        {
            TateguLandaniaModeler compose = new TateguLandaniaModeler();
            compose.TateguMawariInf = mawari;
            compose.TateguMawariKikakuInf = kikaku;
            compose.TateguMawariMergeInf = new List<VmTateguMawariMergeInf>();
            compose.ComposeMawariMerge(key);
            compose.AppendBlankMawariMerge(key, blanks);

            return compose.TateguMawariMergeInf;
        }

        /// <summary>
        /// No records are loaded here, so ComposeMawariMerge is skipped, because its normalizing
        /// step enumerates both input sequences.
        /// </summary>
        public static IList<VmTateguMawariMergeInf> MakeMawariMerge(UdtTateguHontaiKeyInf key, int blanks)
        {
            TateguLandaniaModeler compose = new TateguLandaniaModeler();
            compose.TateguMawariMergeInf = new List<VmTateguMawariMergeInf>();
            compose.AppendBlankMawariMerge(key, blanks);

            return compose.TateguMawariMergeInf;
        }

        /// <summary>
        /// Composes rows for one view and appends no blank rows.
        /// </summary>
        public static IList<VmTateguMawariMergeInf> MakeMawariMerge(VmTateguBatchViewHontaiInf view, IEnumerable<UdtTateguMawariInf> mawari, IEnumerable<UdtTateguMawariKikakuInf> kikaku)
        {
            TateguLandaniaModeler compose = new TateguLandaniaModeler();
            compose.TateguMawariInf = mawari;
            compose.TateguMawariKikakuInf = kikaku;
            compose.TateguMawariMergeInf = new List<VmTateguMawariMergeInf>();
            compose.ComposeMawariMerge(view);

            return compose.TateguMawariMergeInf;
        }

        /// <summary>
        /// Composes rows for a hontai record and appends no blank rows.
        /// </summary>
        public static IList<VmTateguMawariMergeInf> MakeMawariMerge(UdtTateguHontaiInf hontai, IEnumerable<UdtTateguMawariInf> mawari, IEnumerable<UdtTateguMawariKikakuInf> kikaku)
        {
            TateguLandaniaModeler compose = new TateguLandaniaModeler();
            compose.TateguMawariInf = mawari;
            compose.TateguMawariKikakuInf = kikaku;
            compose.TateguMawariMergeInf = new List<VmTateguMawariMergeInf>();
            compose.ComposeMawariMerge(hontai);

            return compose.TateguMawariMergeInf;
        }

        public static IList<VmTateguMawariMergeInf> MakeMawariMerge(int blanks)
        {
            TateguLandaniaModeler compose = new TateguLandaniaModeler();
            compose.TateguMawariMergeInf = new List<VmTateguMawariMergeInf>();
            // With no key, AppendBlankMawariMerge receives null.
            compose.AppendBlankMawariMerge(null, blanks);

            return compose.TateguMawariMergeInf;
        }

        /// <summary>
        /// key must be non-null whenever a mawari has more than one kikaku or has none, since those
        /// branches read its fields.
        /// </summary>
        public void ComposeMawariMerge(UdtTateguHontaiKeyInf key)
        {
            // Normalizes the source records in place before they are joined and copied, so the
            // deep copies and the originals kept in the Copy fields both hold empty strings rather
            // than nulls.
            adjustMawariCharTypeFields();

            // Left outer join: mawari rows in NARABI_JUN order, each paired with its kikaku rows
            // that match on TYPE_BETSU_FLG, TATEGU_HONTAI_NO and TATEGU_MAWARI_EDA_NO, also in
            // NARABI_JUN order. DefaultIfEmpty yields one pair with a null kikaku for a mawari
            // with no matches. Example: A with k1 and k2, and B with none, give (A,k1), (A,k2),
            // (B,null).
            var query = from m in TateguMawariInf.OrderBy(x => x.NARABI_JUN)
                        from k in TateguMawariKikakuInf.Where(x => (x.TYPE_BETSU_FLG == m.TYPE_BETSU_FLG) &&
                                                                   (x.TATEGU_HONTAI_NO == m.TATEGU_HONTAI_NO) &&
                                                                   (x.TATEGU_MAWARI_EDA_NO == m.TATEGU_MAWARI_EDA_NO)
                                                        ).OrderBy(x => x.NARABI_JUN).DefaultIfEmpty()
                        select new VmTateguMawariMergeInf()
                        {
                            // Every pair from one mawari gets the same m instance; the loop below
                            // relies on that reference to spot repeats.
                            MawariInfo = m,
                            KikakuInfo = k,
                            MawariInfoCopy = null,
                            KikakuInfoCopy = null,
                            HontaiView = null,
                            RowKind = 0,
                            OrderNo = 0,
                        };

            // Holds the original record of the mawari now being expanded. Its pairs arrive one
            // after another, so a reference match means this is not its first row. In the example,
            // (A,k2) matches and gets a new record, while (B,null) does not.
            UdtTateguMawariInf mMawari = null;
            foreach (var mKikaku in query)
            {
                // MawariInfo クローンの作成
                if (mKikaku.MawariInfo == mMawari)
                {   // ２回目以降（被り明細分は明細と同じ ParentRow をもつ）
                    // The new record gets only the key's TYPE_BETSU_FLG and TATEGU_HONTAI_NO, and
                    // its MawariInfoCopy stays null.
                    mKikaku.MawariInfo = MakeMawariInf("Z");
                    mKikaku.MawariInfo.TYPE_BETSU_FLG = key.TYPE_BETSU_FLG;
                    mKikaku.MawariInfo.TATEGU_HONTAI_NO = key.TATEGU_HONTAI_NO;
                }
                else
                {   // 初回は前のデータとの判別、差分チェック時の初期値設定として参照渡しを入れておく
                    // Must be taken before MawariInfo is replaced, because the comparison above
                    // uses the original reference.
                    mMawari = mKikaku.MawariInfo;
                    mKikaku.MawariInfoCopy = mKikaku.MawariInfo;
                    // Edits then go to the deep copy, while MawariInfoCopy keeps the source
                    // record.
                    mKikaku.MawariInfo = CommonUtility.DeepCopy(mKikaku.MawariInfo);
                }

                // MawariKikakuInf クローンの作成
                if (mKikaku.KikakuInfo == null)
                {   // 規格情報がない場合は 被りの規格情報に初期化
                    // KikakuInfoCopy stays null for this new record.
                    mKikaku.KikakuInfo = MakeMawariKikakuInf("Z");
                    mKikaku.KikakuInfo.TYPE_BETSU_FLG = key.TYPE_BETSU_FLG;
                    mKikaku.KikakuInfo.TATEGU_HONTAI_NO = key.TATEGU_HONTAI_NO;
                    mKikaku.KikakuInfo.NARABI_JUN = 1;
                }
                else
                {
                    // Keeps the source kikaku and edits a deep copy, as is done for the mawari.
                    mKikaku.KikakuInfoCopy = mKikaku.KikakuInfo;
                    mKikaku.KikakuInfo = CommonUtility.DeepCopy(mKikaku.KikakuInfo);
                }
                TateguMawariMergeInf.Add(mKikaku);
            }
        }

        /// <summary>
        /// Pairs come from queryMawariMergeResultSet, filtered by the view's TYPE_BETSU_FLG and
        /// TATEGU_HONTAI_NO. The repeat check works only if each mawari's pairs come one after
        /// another and share one MawariInfo instance.
        /// </summary>
        public void ComposeMawariMerge(VmTateguBatchViewHontaiInf view)
        {
            adjustMawariCharTypeFields();

            var results = queryMawariMergeResultSet(view.HontaiInfo.TYPE_BETSU_FLG, view.HontaiInfo.TATEGU_HONTAI_NO);

            UdtTateguMawariInf mMawari = null;
            foreach (var mKikaku in results)
            {
                // MawariInfo クローンの作成
                if (mKikaku.MawariInfo == mMawari)
                {   // ２回目以降（被り明細分は明細と同じ ParentRow をもつ）
                    mKikaku.MawariInfo = MakeMawariInf("X");
                    // RowKind 2 marks every row after the first for a mawari; the first row gets
                    // 1.
                    mKikaku.RowKind = 2;
                }
                else
                {   // 初回は前のデータとの判別、差分チェック時の初期値設定として参照渡しを入れておく
                    mMawari = mKikaku.MawariInfo;
                    mKikaku.MawariInfoCopy = mKikaku.MawariInfo;
                    mKikaku.MawariInfo = CommonUtility.DeepCopy(mKikaku.MawariInfo);
                    mKikaku.RowKind = 1;
                }

                // MawariKikakuInf クローンの作成
                if (mKikaku.KikakuInfo == null)
                {   // 規格情報がない場合は 被りの規格情報に初期化
                    mKikaku.KikakuInfo = MakeMawariKikakuInf("I");
                    mKikaku.KikakuInfo.TYPE_BETSU_FLG = view.HontaiInfo.TYPE_BETSU_FLG;
                    mKikaku.KikakuInfo.TATEGU_HONTAI_NO = view.HontaiInfo.TATEGU_HONTAI_NO;
                    // The EDA number comes from the row's current MawariInfo, which is either the
                    // deep copy or the record just made by MakeMawariInf.
                    mKikaku.KikakuInfo.TATEGU_MAWARI_EDA_NO = mKikaku.MawariInfo.TATEGU_MAWARI_EDA_NO;
                    mKikaku.KikakuInfo.EDA_NO = 1;
                    mKikaku.KikakuInfo.NARABI_JUN = 1;
                }
                else
                {
                    mKikaku.KikakuInfoCopy = mKikaku.KikakuInfo;
                    mKikaku.KikakuInfo = CommonUtility.DeepCopy(mKikaku.KikakuInfo);
                }
                // First rows show the full view. RowKind 2 rows get a view with empty labels that
                // still points to the same HontaiInfo.
                mKikaku.HontaiView = view;
                if(mKikaku.RowKind == 2)
                {   // [RowKind]2:被り
                    mKikaku.HontaiView = makeTateguBatchViewHontaiInfKikaku(view);
                }
                TateguMawariMergeInf.Add(mKikaku);
            }
        }

        /// <summary>
        /// Builds an unselected view with cleared labels. HontaiInfo is the same object as in view,
        /// not a copy, so changes made through either view reach one record.
        /// </summary>
        private static VmTateguBatchViewHontaiInf makeTateguBatchViewHontaiInfKikaku(VmTateguBatchViewHontaiInf view)
        {
            return new VmTateguBatchViewHontaiInf()
            {
                IsSelected = false,
                TateguKigo = string.Empty,
                NaigaiKubunName = string.Empty,
                ShiageKubunName = string.Empty,
                BrimenixCode = string.Empty,
                TypeCode = string.Empty,
                HontaiInfo = view.HontaiInfo,
            };
        }

        /// <summary>
        /// Makes no copies: first rows keep the source mawari and kikaku objects, so edits change
        /// them directly. The Copy fields and RowKind are not assigned here.
        /// </summary>
        public void ComposeMawariMerge(UdtTateguHontaiInf hontai)
        {
            // Only the very first row shows TATEGU_KIGO_CD. The swap in the loop hands hontaiView2
            // to every later row: for three rows, row 0 gets hontaiView1, and rows 1 and 2 share
            // hontaiView2.
            var hontaiView1 = new VmTateguBatchViewHontaiInf()
            {
                TateguKigo = hontai.TATEGU_KIGO_CD,
                HontaiInfo = hontai,
                IsSelected = false
            };
            var hontaiView2 = new VmTateguBatchViewHontaiInf()
            {
                TateguKigo = string.Empty,
                HontaiInfo = hontai,
                IsSelected = false
            };

            adjustMawariCharTypeFields();
            var results = queryMawariMergeResultSet(hontai.TYPE_BETSU_FLG, hontai.TATEGU_HONTAI_NO);

            UdtTateguMawariInf mMawari = null;
            foreach (var mKikaku in results)
            {
                if (mKikaku.MawariInfo == mMawari)
                {   // ２回目以降（被り明細分は明細と同じ ParentRow をもつ）
                    mKikaku.MawariInfo = MakeMawariInf("Z");
                }
                else
                {
                    mMawari = mKikaku.MawariInfo;
                }

                if (mKikaku.KikakuInfo == null)
                {   // 規格情報がない場合は 被りの規格情報に初期化
                    mKikaku.KikakuInfo = MakeMawariKikakuInf("Z");
                    // Unlike the key overload, the new record gets no TYPE_BETSU_FLG or
                    // TATEGU_HONTAI_NO here.
                    mKikaku.KikakuInfo.NARABI_JUN = 1;
                }

                mKikaku.HontaiView = hontaiView1;
                hontaiView1 = hontaiView2;
                TateguMawariMergeInf.Add(mKikaku);
            }
        }

        /// <summary>
        /// Runs the static normalizers over every loaded record. Both sequences must be set, so
        /// callers load them before any ComposeMawariMerge call.
        /// </summary>
        private void adjustMawariCharTypeFields()
        {
            foreach (var m in TateguMawariInf)
            {
                TateguLandaniaModeler.AdjustMawariCharTypeFields(m);
            }
            foreach (var k in TateguMawariKikakuInf)
            {
                TateguLandaniaModeler.AdjustMawariKikakuCharTypeFields(k);
            }
        }

        /// <summary>
        /// Changes item in place: null names become string.Empty.
        /// </summary>
        public static void AdjustMawariCharTypeFields(UdtTateguMawariInf item)
        {
            // Only a TANI_CD of exactly two spaces is cleared; a single space or other padding
            // stays as it is.
            if (item.TANI_CD == null || item.TANI_CD == "  ")
            {
                item.TANI_CD = string.Empty;
            }
            if (item.SHIAGE_NM_JODAN == null)
            {
                item.SHIAGE_NM_JODAN = string.Empty;
            }
            if (item.SHIAGE_NM_GEDAN == null)
            {
                item.SHIAGE_NM_GEDAN = string.Empty;
            }
        }

        /// <summary>
        /// Changes item in place, so a null JODAN or GEDAN name becomes string.Empty.
        /// </summary>
        public static void AdjustMawariKikakuCharTypeFields(UdtTateguMawariKikakuInf item)
        {
            if (item.KIKAKU_NM_JODAN == null)
            {
                item.KIKAKU_NM_JODAN = string.Empty;
            }
            if (item.KIKAKU_NM_GEDAN == null)
            {
                item.KIKAKU_NM_GEDAN = string.Empty;
            }
        }
    }
}
