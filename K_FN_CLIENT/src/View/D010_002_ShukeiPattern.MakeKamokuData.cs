/*
 * Builds the rows to be written for a summary pattern as a tree of up to five summary codes per
 * row, and returns them in the form where a code equal to the row above is left blank. Rows from
 * queryWriteTargetGaiyo3KamokuInf are first filled down so each carries its full code path.
 * Duplicates are then dropped, and rows in the caller's queried list that these rows already cover
 * are removed from that list before the rest are appended. Parent-only rows made redundant by
 * deeper rows are removed, and the list goes through adjustElementPlace twice with per-type group
 * keys and once through removeParentElement. Finally, codes equal to the row above are blanked
 * again from the bottom up, with depth and guards chosen by shukeiType.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Controls;
using System.Collections.Generic;
using System;
using System.Linq;

namespace K_FN_CLIENT.View
{
    public partial class D010_002_ShukeiPattern : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>科目集計枝番データを整形する。</summary>
        private IEnumerable<UdtGaiyo3KamokuInf> makeKamokuData(SHUKEI_TYPE shukeiType, IList<UdtGaiyo3KamokuInf> queried)
        {
            // Each element is passed through CommonUtility.DeepCopy before being collected. Every
            // later step edits these list elements in place and removes entries from this list,
            // and this same list is what the method returns.
            List<UdtGaiyo3KamokuInf> targeted = this.queryWriteTargetGaiyo3KamokuInf().Select(x => CommonUtility.DeepCopy(x)).ToList();
            // Number of leading codes, from SHUKEI_CD_KBN_1 on, that identify a row. It defaults
            // to 5, and only the three types below lower it, so any other shukeiType, such as
            // SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE or SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI, uses all
            // five.
            int levelCnt = 5;
            if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI || shukeiType == SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI)
            {
                levelCnt = 4;
            }
            if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI)
            {
                levelCnt = 3;
            }

            // Two rows count as the same element when their first levelCnt codes are equal, and
            // deeper codes are ignored. With levelCnt 3, (A,B,C,D) and (A,B,C,E) match. The
            // checker is used both for removing duplicates within targeted and for dropping
            // covered rows from queried.
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> sameElementChecker;
            if (levelCnt == 3)
            {
                sameElementChecker = (src, dst) => src.SHUKEI_CD_KBN_1 == dst.SHUKEI_CD_KBN_1
                && src.SHUKEI_CD_KBN_2 == dst.SHUKEI_CD_KBN_2 && src.SHUKEI_CD_KBN_3 == dst.SHUKEI_CD_KBN_3;
            }
            else if (levelCnt == 4)
            {
                sameElementChecker = (src, dst) => src.SHUKEI_CD_KBN_1 == dst.SHUKEI_CD_KBN_1
                && src.SHUKEI_CD_KBN_2 == dst.SHUKEI_CD_KBN_2 && src.SHUKEI_CD_KBN_3 == dst.SHUKEI_CD_KBN_3
                && src.SHUKEI_CD_KBN_4 == dst.SHUKEI_CD_KBN_4;
            }
            else
            {
                sameElementChecker = (src, dst) => src.SHUKEI_CD_KBN_1 == dst.SHUKEI_CD_KBN_1
                   && src.SHUKEI_CD_KBN_2 == dst.SHUKEI_CD_KBN_2 && src.SHUKEI_CD_KBN_3 == dst.SHUKEI_CD_KBN_3
                   && src.SHUKEI_CD_KBN_4 == dst.SHUKEI_CD_KBN_4 && src.SHUKEI_CD_KBN_5 == dst.SHUKEI_CD_KBN_5;
            }

            // 星取表上のコードを編集する
            if (targeted.Count > 0)
            {
                // A first row with no first-level code gets SHUMOKU_CD_KENCHIKU_KOJI, so the
                // fill-down below has a value to start copying from.
                if (targeted[0].SHUKEI_CD_KBN_1 is null)
                {
                    targeted[0].SHUKEI_CD_KBN_1 = SHUMOKU_CD_KENCHIKU_KOJI;
                }
            }
            // Fill-down, where a null code means the same value as the row above. Rows are handled
            // top to bottom and edited in place, so prev already holds its filled codes and a
            // value carries through any run of blank rows. Example at levelCnt 5: (A,B,C,x,y)
            // followed by (null,null,null,D,z) becomes (A,B,C,D,z).
            for (int i = 1; i < targeted.Count; i++)
            {
                var curr = targeted[i];
                var prev = targeted[i - 1];
                if (curr.SHUKEI_CD_KBN_1 is null)
                {
                    curr.SHUKEI_CD_KBN_1 = prev.SHUKEI_CD_KBN_1;
                }

                // Computed before KBN_2 is filled, so it sees only codes written on the row
                // itself. For the two types below, a row that states its own KBN_2 but leaves
                // KBN_3 null, under a row that has KBN_3, keeps KBN_3 null instead of inheriting
                // it.
                bool isUpdatableL3 = true;
                if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI
                    || shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE)
                {
                    if (curr.SHUKEI_CD_KBN_2 is not null && curr.SHUKEI_CD_KBN_3 is null)
                    {
                        if (prev.SHUKEI_CD_KBN_3 is not null)
                        {
                            isUpdatableL3 = false;
                        }
                    }
                }
                // Same guard one level deeper, only for SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE. A row
                // that writes KBN_2 or KBN_3 itself but no KBN_4, under a row with KBN_4, is not
                // given that KBN_4.
                bool isUpdatableL4 = true;
                if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE)
                {
                    if (curr.SHUKEI_CD_KBN_2 is not null || (curr.SHUKEI_CD_KBN_3 is not null))
                    {
                        if (curr.SHUKEI_CD_KBN_4 is null)
                        {
                            if (prev.SHUKEI_CD_KBN_4 is not null)
                            {
                                isUpdatableL4 = false;
                            }
                        }
                    }
                }

                // Because KBN_1 was filled just above, this holds whenever the row had no KBN_1 of
                // its own. A row whose KBN_1 differs from the row above inherits nothing at any
                // level, since the deeper checks also require equal KBN_1.
                if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1)
                {
                    if (curr.SHUKEI_CD_KBN_2 is null)
                    {
                        curr.SHUKEI_CD_KBN_2 = prev.SHUKEI_CD_KBN_2;
                    }
                }                
                // KBN_3 is inherited only at depth 4 or more, and only when the first two codes
                // already agree and the isUpdatableL3 guard allows it.
                if (levelCnt > 3)
                {
                    if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2)
                    {
                        if (curr.SHUKEI_CD_KBN_3 is null)
                        {
                            if (isUpdatableL3)
                            {
                                curr.SHUKEI_CD_KBN_3 = prev.SHUKEI_CD_KBN_3;
                            }
                        }
                    }
                }
                // KBN_4 is inherited only at depth 5, under the same-prefix rule and the
                // isUpdatableL4 guard. KBN_5 is never filled down.
                if (levelCnt > 4)
                {
                    if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 && curr.SHUKEI_CD_KBN_3 == prev.SHUKEI_CD_KBN_3)
                    {
                        if (curr.SHUKEI_CD_KBN_4 is null)
                        {
                            if (isUpdatableL4)
                            {
                                curr.SHUKEI_CD_KBN_4 = prev.SHUKEI_CD_KBN_4;
                            }
                        }
                    }
                }
            }

            // 重複している枝番は先頭のみ残して除却する
            List<UdtGaiyo3KamokuInf> removal = new List<UdtGaiyo3KamokuInf>();
            // For each row not already marked, every later row with the same key is marked, so the
            // first occurrence of each key is the one left. Marked rows are collected and removed
            // afterwards, because removing inside these index loops would shift the indexes being
            // walked.
            for (int i = 0; i < targeted.Count; i++)
            {
                var curr = targeted[i];
                if (!removal.Contains(curr))
                {
                    for (int j = i + 1; j < targeted.Count; j++)
                    {
                        var subseq = targeted[j];
                        if (sameElementChecker(curr, subseq))
                        {
                            removal.Add(subseq);
                        }
                    }
                }
            }
            foreach (var rm in removal)
            {
                targeted.Remove(rm);
            }
            // 画面上から抽出してきたデータの重複確認はこちらで管理
            foreach (var item in targeted)
            {
                // queried is changed in place: each of its rows whose key matches a kept targeted
                // row is removed, so the caller's list loses them and must support Remove. The
                // matches are copied with ToList first, because removing from queried while
                // enumerating it would throw. Rows left in queried are appended below without
                // being checked against each other.
                var flg = queried.Where(x => sameElementChecker(x, item)).ToList();
                foreach (var elm in flg)
                {
                    queried.Remove(elm);
                }
            }
            targeted.AddRange(queried);


            // Removes rows that only repeat a shallower part of a deeper row's path. Each pass
            // snapshots its candidates with ToList, because removing from targeted while
            // enumerating a Where over it would throw. Example at depth 3: (A,null,null) is
            // removed when (A,B,null) exists.
            switch (levelCnt)
            {
                case 3:
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_2 is null && x.SHUKEI_CD_KBN_3 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && (x.SHUKEI_CD_KBN_2 is not null || x.SHUKEI_CD_KBN_3 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }
                    break;
                case 4:
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_2 is null && x.SHUKEI_CD_KBN_3 is null && x.SHUKEI_CD_KBN_4 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && (x.SHUKEI_CD_KBN_2 is not null || x.SHUKEI_CD_KBN_3 is not null || x.SHUKEI_CD_KBN_4 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }
                    // At depth 4, a row ending at KBN_2 is dropped when a row with the same KBN_1
                    // and KBN_2 goes deeper.
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_3 is null && x.SHUKEI_CD_KBN_4 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && x.SHUKEI_CD_KBN_2 == item.SHUKEI_CD_KBN_2 && (x.SHUKEI_CD_KBN_3 is not null || x.SHUKEI_CD_KBN_4 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }

                    // For SHUMOKU_NAISHI_KAMOKU_SHUKEI, rows ending at KBN_3 are kept even when a
                    // row with the same first three codes has KBN_4.
                    if (shukeiType != SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI)
                    {
                        foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_4 is null).ToList())
                        {
                            if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && x.SHUKEI_CD_KBN_2 == item.SHUKEI_CD_KBN_2 && x.SHUKEI_CD_KBN_3 == item.SHUKEI_CD_KBN_3 && x.SHUKEI_CD_KBN_4 is not null))
                            {
                                targeted.Remove(item);
                            }
                        }
                    }
                    break;
                // At depth 5, three passes cover levels 1 to 3 and there is no pass for rows
                // ending at KBN_4, so (A,B,C,D,null) stays next to (A,B,C,D,E).
                case 5:
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_2 is null && x.SHUKEI_CD_KBN_3 is null && x.SHUKEI_CD_KBN_4 is null && x.SHUKEI_CD_KBN_5 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && (x.SHUKEI_CD_KBN_2 is not null || x.SHUKEI_CD_KBN_3 is not null || x.SHUKEI_CD_KBN_4 is not null || x.SHUKEI_CD_KBN_5 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_3 is null && x.SHUKEI_CD_KBN_4 is null && x.SHUKEI_CD_KBN_5 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && x.SHUKEI_CD_KBN_2 == item.SHUKEI_CD_KBN_2 && (x.SHUKEI_CD_KBN_3 is not null || x.SHUKEI_CD_KBN_4 is not null || x.SHUKEI_CD_KBN_5 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }
                    foreach (var item in targeted.Where(x => x.SHUKEI_CD_KBN_4 is null && x.SHUKEI_CD_KBN_5 is null).ToList())
                    {
                        if (targeted.Any(x => x.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1 && x.SHUKEI_CD_KBN_2 == item.SHUKEI_CD_KBN_2
                        && x.SHUKEI_CD_KBN_3 == item.SHUKEI_CD_KBN_3 && (x.SHUKEI_CD_KBN_4 is not null || x.SHUKEI_CD_KBN_5 is not null)))
                        {
                            targeted.Remove(item);
                        }
                    }
                    break;
            }

            // Group key for the first grouping. The default returns false and stays in place for
            // types without a case below, together with an empty shukeiParent.
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> shukeiCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => false;
            List<UdtGaiyo3KamokuInf> shukeiParent = new List<UdtGaiyo3KamokuInf>();
            // removedParent is the same false-returning lambda unless a case replaces it. Each
            // replacement calls shukeiCodeGroupFinder through the captured local, so it uses the
            // finder assigned in the same case.
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> removedParent = shukeiCodeGroupFinder;
            switch (shukeiType)
            {
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                    // Adds one parent key per distinct (KBN_1, KBN_2) among rows that have KBN_3.
                    // Keys are new objects that set only the group codes, and their other members
                    // keep what the parameterless constructor gives them.
                    shukeiCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_3 is not null))
                    {
                        if (!shukeiParent.Any(x => shukeiCodeGroupFinder(x, item)))
                        {
                            shukeiParent.Add(new UdtGaiyo3KamokuInf() { SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1, SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2 });
                        }
                    }
                    // A row matches removedParent when it is in a parent's group but has no KBN_3
                    // itself, that is, a row standing at the parent's own level.
                    removedParent = (elm, tag) => shukeiCodeGroupFinder(elm, tag) && elm.SHUKEI_CD_KBN_3 is null;
                    break;
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    // Same scheme one level deeper. Groups are the first four codes, parents come
                    // from rows with KBN_5, and rows in a group without KBN_5 match removedParent.
                    shukeiCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2 && elm.SHUKEI_CD_KBN_3 == tag.SHUKEI_CD_KBN_3
                                   && elm.SHUKEI_CD_KBN_4 == tag.SHUKEI_CD_KBN_4;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_5 is not null))
                    {
                        if (!shukeiParent.Any(x => shukeiCodeGroupFinder(x, item)))
                        {
                            shukeiParent.Add(new UdtGaiyo3KamokuInf()
                            {
                                SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1,
                                SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2,
                                SHUKEI_CD_KBN_3 = item.SHUKEI_CD_KBN_3,
                                SHUKEI_CD_KBN_4 = item.SHUKEI_CD_KBN_4
                            });
                        }
                    }
                    removedParent = (elm, tag) => shukeiCodeGroupFinder(elm, tag) && elm.SHUKEI_CD_KBN_5 is null;
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    // Groups are the first three codes, parents come from rows with KBN_4, and
                    // rows in a group without KBN_4 match removedParent.
                    shukeiCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2 && elm.SHUKEI_CD_KBN_3 == tag.SHUKEI_CD_KBN_3;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_4 is not null))
                    {
                        if (!shukeiParent.Any(x => shukeiCodeGroupFinder(x, item)))
                        {
                            shukeiParent.Add(new UdtGaiyo3KamokuInf()
                            {
                                SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1,
                                SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2,
                                SHUKEI_CD_KBN_3 = item.SHUKEI_CD_KBN_3,
                            });
                        }
                    }
                    removedParent = (elm, tag) => shukeiCodeGroupFinder(elm, tag) && elm.SHUKEI_CD_KBN_4 is null;
                    break;
                // Both of these types share one group rule on the first four codes.
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    shukeiCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2 && elm.SHUKEI_CD_KBN_3 == tag.SHUKEI_CD_KBN_3
                                   && elm.SHUKEI_CD_KBN_4 == tag.SHUKEI_CD_KBN_4;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_5 is not null))
                    {
                        if (!shukeiParent.Any(x => shukeiCodeGroupFinder(x, item)))
                        {
                            shukeiParent.Add(new UdtGaiyo3KamokuInf()
                            {
                                SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1,
                                SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2,
                                SHUKEI_CD_KBN_3 = item.SHUKEI_CD_KBN_3,
                                SHUKEI_CD_KBN_4 = item.SHUKEI_CD_KBN_4
                            });
                        }
                    }
                    removedParent = (elm, tag) => shukeiCodeGroupFinder(elm, tag) && elm.SHUKEI_CD_KBN_5 is null;
                    break;
            }
            // Both helpers get the same targeted list and parent keys. For types with no case
            // above, the key list is empty and both predicates return false.
            this.adjustElementPlace(targeted, shukeiParent, shukeiCodeGroupFinder);
            this.removeParentElement(targeted, shukeiParent, removedParent);

            // Second grouping, one level shallower than the first, for the three types that have a
            // case below. Other types pass an empty key list and a finder that returns false.
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> kamokuCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => false;
            List<UdtGaiyo3KamokuInf> kamokuParent = new List<UdtGaiyo3KamokuInf>();
            switch (shukeiType)
            {
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    kamokuCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_3 is not null))
                    {
                        if (!kamokuParent.Any(x => kamokuCodeGroupFinder(x, item)))
                        {
                            kamokuParent.Add(new UdtGaiyo3KamokuInf() { SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1, SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2 });
                        }
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    kamokuCodeGroupFinder = (UdtGaiyo3KamokuInf elm, UdtGaiyo3KamokuInf tag) => elm.SHUKEI_CD_KBN_1 == tag.SHUKEI_CD_KBN_1
                                   && elm.SHUKEI_CD_KBN_2 == tag.SHUKEI_CD_KBN_2 && elm.SHUKEI_CD_KBN_3 == tag.SHUKEI_CD_KBN_3;
                    foreach (var item in targeted.Where(elm => elm.SHUKEI_CD_KBN_4 is not null))
                    {
                        if (!kamokuParent.Any(x => kamokuCodeGroupFinder(x, item)))
                        {
                            kamokuParent.Add(new UdtGaiyo3KamokuInf()
                            {
                                SHUKEI_CD_KBN_1 = item.SHUKEI_CD_KBN_1,
                                SHUKEI_CD_KBN_2 = item.SHUKEI_CD_KBN_2,
                                SHUKEI_CD_KBN_3 = item.SHUKEI_CD_KBN_3,
                            });
                        }
                    }
                    break;
            }

            // This grouping goes only through adjustElementPlace, and no removeParentElement call
            // follows for it.
            this.adjustElementPlace(targeted, kamokuParent, kamokuCodeGroupFinder);
            // Reverse of the fill-down, setting codes equal to the row above back to null. The
            // loop runs bottom up so prev still holds all its codes when compared; run top down,
            // prev would already be blanked and later rows would keep their codes. Row 0 is never
            // visited and keeps every code. Example: (A,B,C) above (A,B,D) leaves the lower row as
            // (null,null,D).
            for (int j = targeted.Count - 1; j > 0; j--)
            {
                var curr = targeted[j];
                var prev = targeted[j - 1];

                // Mirrors the fill-down guard for the ..._SHUKEI_NAISHI and
                // ..._SHUKEI_NAIGAI_SHIAGE types. A row without KBN_3 under a row with KBN_3 keeps
                // its KBN_2, so the next fill-down sees its own KBN_2 and again leaves KBN_3
                // empty.
                bool isUpdatableL2 = true;
                if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI
                    || shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE)
                {
                    if (curr.SHUKEI_CD_KBN_3 is null)
                    {
                        if (prev.SHUKEI_CD_KBN_3 is not null)
                        {
                            isUpdatableL2 = false;
                        }
                    }
                }
                // For SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE, a row sharing the first three codes but
                // lacking the KBN_4 of the row above keeps KBN_2 and KBN_3. This matches the
                // fill-down rule that a row writing KBN_2 or KBN_3 itself does not inherit KBN_4.
                bool isUpdatableL3 = true;
                if (shukeiType == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE)
                {
                    if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1
                        && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 && curr.SHUKEI_CD_KBN_3 == prev.SHUKEI_CD_KBN_3)
                    {
                        if (curr.SHUKEI_CD_KBN_4 is null)
                        {
                            if (prev.SHUKEI_CD_KBN_4 is not null)
                            {
                                isUpdatableL2 = false;
                                isUpdatableL3 = false;
                            }
                        }
                    }
                }
                // Levels are cleared deepest first, because each check compares the shallower
                // codes that later steps clear. KBN_4 is cleared only at depth 5 and without a
                // guard, and KBN_5 is never cleared.
                if (levelCnt > 4)
                {
                    if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1
                        && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 && curr.SHUKEI_CD_KBN_3 == prev.SHUKEI_CD_KBN_3
                        && curr.SHUKEI_CD_KBN_4 == prev.SHUKEI_CD_KBN_4)
                    {
                        curr.SHUKEI_CD_KBN_4 = null;
                    }
                }
                if (levelCnt > 3)
                {
                    if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1
                            && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 && curr.SHUKEI_CD_KBN_3 == prev.SHUKEI_CD_KBN_3)
                    {
                        if (isUpdatableL3)
                        {
                            curr.SHUKEI_CD_KBN_3 = null;
                        }
                    }
                }
                if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 && curr.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2)
                {
                    if (isUpdatableL2)
                    {
                        curr.SHUKEI_CD_KBN_2 = null;
                    }
                }
                // KBN_1 is cleared last, since every check above compares it.
                if (curr.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1)
                {
                    curr.SHUKEI_CD_KBN_1 = null;
                }
            }

            return targeted;
        }
    }
}
