/*
 * Turns merged grid rows, each pairing a mawari record with one kikaku record, into write sets of
 * mawari and kikaku records. Rows are first filtered and adjusted: missing KAMOKU_CD_KBN and
 * SHUKEI_CD_KBN values are filled and OrderNo is numbered. Then DecomposeMawariMergeToSplitData
 * builds an all-insert set, or DecomposeMawariMergeToWriteData compares the rows' *Copy fields
 * with the loaded TateguMawariInf and TateguMawariKikakuInf lists to emit "D", "I" and "U"
 * entries. Each kikaku row belongs to the nearest non-blank mawari row above it, so row order
 * matters throughout. Several methods also change the passed rows in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.Modeler
{
    public partial class TateguLandaniaModeler
    {
        /// <summary>
        /// 生きている形の丸めマージ情報のみに絞り込む。
        /// </summary>
        /// <param name="mawari"></param>
        /// <returns></returns>
        public static IEnumerable<VmTateguMawariMergeInf> FilterAlivedMawariMerge(IEnumerable<VmTateguMawariMergeInf> mawari)
        {
            // Deferred query: the blank check runs each time the result is enumerated, so it sees
            // the rows as they are at that moment. This passes false to IsBlankMawariMergeInf,
            // while the decomposition methods pass true.
            return mawari.Where(x => !IsBlankMawariMergeInf(x, false));
        }

        /// <summary>
        /// 表示名称、集計区分に科目が設定されなかったものに対して、設定する処理を実施。
        /// </summary>
        /// <param name="mawari"></param>
        /// <param name="kamoku"></param>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static IList<VmTateguMawariMergeInf> AdjustMawariMerge(IEnumerable<VmTateguMawariMergeInf> mawari, IEnumerable<VmBunruiMappedKamoku> kamoku, UdtTateguHontaiInf hontai)
        {
            // OrderNo is numbered from 0 in enumeration order, so three rows get 0, 1 and 2. The
            // decomposition step later compares these numbers.
            var count = 0;
            foreach(var item in mawari)
            {
                // A code is looked up only when KAMOKU_CD_KBN is missing and BUNRUI_KBN is set.
                // The first kamoku whose HANYO_MEISHO_KBN matches is used; with no match the code
                // stays null.
                if(item.MawariInfo.KAMOKU_CD_KBN == null && item.MawariInfo.BUNRUI_KBN != null)
                {
                    // 入力科目に誤りがあるケース
                    var stackItem = kamoku.Where(x => x.HANYO_MEISHO_KBN == item.MawariInfo.BUNRUI_KBN).FirstOrDefault();
                    if(stackItem != null)
                    {
                        item.MawariInfo.KAMOKU_CD_KBN = stackItem.KamokuCodeKbn;
                    }
                }

                // 形本体レベルの集計コードをフォールバック程度に継承させる
                if (hontai != null)
                {
                    // The row inherits the body's SHUKEI_CD_KBN only if its own value is empty and
                    // its KAMOKU_CD_KBN equals the body's. Two null codes also compare equal here.
                    if (item.MawariInfo.SHUKEI_CD_KBN == null &&
                        item.MawariInfo.KAMOKU_CD_KBN == hontai.KAMOKU_CD_KBN)
                    {
                        item.MawariInfo.SHUKEI_CD_KBN = hontai.SHUKEI_CD_KBN;
                    }
                }

                // 並び順の設定。
                item.OrderNo = count++;
            }
            // The source is enumerated a second time to build the list. When it is the deferred
            // filter, the filter is evaluated again. The list holds the same row objects that were
            // changed above.
            return new List<VmTateguMawariMergeInf>(mawari);
        }

        /// <summary>
        /// 生きている形の丸めマージ情報のみに絞り込み、かつ情報を調整する。
        /// </summary>
        /// <param name="mawari"></param>
        /// <param name="kamoku"></param>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static IList<VmTateguMawariMergeInf> FilterAndAdjustMawariMerge(IEnumerable<VmTateguMawariMergeInf> mawari, IEnumerable<VmBunruiMappedKamoku> kamoku, UdtTateguHontaiInf hontai)
        {
            var meisai = FilterAlivedMawariMerge(mawari);
            // Because filtering runs first, OrderNo numbers only the rows that were kept.
            return AdjustMawariMerge(meisai, kamoku, hontai);
        }

        /// <summary>
        /// マージされた状態の情報を分解して、登録用情報に変換すべきものかどうかの判定処理。
        /// </summary>
        /// <param name="mawari"></param>
        /// <returns></returns>
        public static bool IsDecomposableMawariMerge(IEnumerable<VmTateguMawariMergeInf> mawari)
        {
            // 最初の要素から非生存状態ならば、全削除の扱い。何もしない。
            var first = mawari.FirstOrDefault();
            // Only the first row is checked. An empty sequence returns true; a blank first row
            // means the whole set is treated as deleted.
            if(first != null && IsBlankMawariMergeInf(first, true))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 入力テーブル加工処理（未焼付け、比較金型情報にのみ利用する前提。）
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="hontai"></param>
        /// <param name="origin"></param>
        /// <param name="isEditModeAll"></param>
        /// <returns></returns>
        public static DObjTateguMawariDataSet MawariMergeToWriteData(IList<VmTateguMawariMergeInf> merge, UdtTateguHontaiInf hontai, WsQueryTateguMawariResult origin, bool isEditModeAll)
        {
            // The fresh modeler's lists act as the loaded state that
            // DecomposeMawariMergeToWriteData compares against. A null origin gives empty lists,
            // so nothing is treated as already saved.
            var modeler = new TateguLandaniaModeler();
            // originがnull値だった場合は、新規作成で処理する。
            if (origin == null)
            {
                modeler.TateguMawariInf = new List<UdtTateguMawariInf>();
                modeler.TateguMawariKikakuInf = new List<UdtTateguMawariKikakuInf>();
            }
            else
            {
                // The origin lists are assigned by reference. The decomposition copies the kikaku
                // list before removing items from it, and the mawari list is only read.
                modeler.TateguMawariInf = origin.MawariList;
                modeler.TateguMawariKikakuInf = origin.MawariKikakuList;
            }

            return modeler.DecomposeMawariMergeToWriteData(merge, hontai, isEditModeAll);
        }

        /// <summary>
        /// 入力テーブル加工処理（登録情報に変換。融合情報を分解した状態で、NARABI_JUNを設定済みの情報を元にする。）
        /// </summary>
        /// <param name="merge">融合された情報。また、NARABI_JUNが登録済みであるもの。</param>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static DObjTateguMawariDataSet MawariMergeToWriteData(IList<VmTateguMawariMergeInf> merge, UdtTateguHontaiInf hontai)
        {
            var modeler = new TateguLandaniaModeler();
            // hontai must be non-null. With rewritable false, the output records are deep copies,
            // but each row's MawariInfo and KikakuInfo still receive their NARABI_JUN values.
            return modeler.DecomposeMawariMergeToSplitData(merge, 
                        hontai.TYPE_BETSU_FLG, hontai.TATEGU_HONTAI_NO, hontai.KARI_TATEGU_HONTAI_NO, false);
        }

        /// <summary>
        /// 入力テーブル加工処理（登録情報に変換。未登録情報に対して、マージ、分解、登録情報への変換を実施。）
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="kamoku"></param>
        /// <param name="kyTYPE_BETSU_FLG"></param>
        /// <param name="kyKARI_TATEGU_HONTAI_NO"></param>
        /// <returns></returns>
        public static DObjTateguMawariDataSet MawariMergeToWriteData(IList<VmTateguMawariMergeInf> merge, IEnumerable<VmBunruiMappedKamoku> kamoku, bool? kyTYPE_BETSU_FLG, int? kyKARI_TATEGU_HONTAI_NO)
        {
            // hontai is null, so AdjustMawariMerge inherits no SHUKEI_CD_KBN in this path.
            var mergeAdjusted = FilterAndAdjustMawariMerge(merge, kamoku, null);

            // 分解すべきデータがなければ何も実施しない。
            if (!IsDecomposableMawariMerge(mergeAdjusted))
            {
                // Callers must handle null here, not an empty data set.
                return null;
            }

            var modeler = new TateguLandaniaModeler();
            // TATEGU_HONTAI_NO is passed as null. With rewritable true, the rows' own MawariInfo
            // and KikakuInfo objects become the output records and are changed.
            return modeler.DecomposeMawariMergeToSplitData(mergeAdjusted,
                        kyTYPE_BETSU_FLG, null, kyKARI_TATEGU_HONTAI_NO, true);
        }

        /// <summary>
        /// 入力テーブル加工処理（融合前情報に変換。融合情報をマージ要素と合致するかを加味しながら、融合前の状態に変換する。）
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="origin"></param>
        /// <returns></returns>
        public static DObjTateguMawariDataSet MawariMergeToWriteData(IEnumerable<VmTateguMawariMergeInf> merge, WsQueryTateguMawariResult origin)
        {
            // origin must be non-null. The merge rows are copied into a new list before the
            // parameterless decomposition runs on the instance state.
            var modeler = new TateguLandaniaModeler()
            {
                TateguMawariMergeInf = new List<VmTateguMawariMergeInf>(merge),
                TateguMawariInf = origin.MawariList,
                TateguMawariKikakuInf = origin.MawariKikakuList
            };
            return modeler.DecomposeMawariMergeToWriteData();
        }

        /// <summary>
        /// 形の丸め情報（型情報)に対しての集計コード調整、並び順の調整を実施。
        /// </summary>
        /// <param name="mawari"></param>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static IEnumerable<UdtTateguMawariInf> AdjustShukeiAndOrderNoMawariInf(IEnumerable<UdtTateguMawariInf> mawari, UdtTateguHontaiInf hontai)
        {
            var ret = new List<UdtTateguMawariInf>();

            // Numbering continues after the body's NARABI_JUN, which must have a value or Value
            // throws. For example, a body at 5 gives rows 6, 7 and 8.
            var count = hontai.NARABI_JUN.Value + 1;
            foreach(var item in mawari)
            {
                // Each row is deep-copied, so the caller's sequence is left unchanged.
                var obj = ZENRARIA.Utility.CommonUtility.DeepCopy(item);

                // 集計コード。
                if(obj.SHUKEI_CD_KBN == null &&
                    obj.KAMOKU_CD_KBN == hontai.KAMOKU_CD_KBN)
                {
                    obj.SHUKEI_CD_KBN = hontai.SHUKEI_CD_KBN;
                }

                // 並び順。
                obj.NARABI_JUN = count;
                ret.Add(obj);
                count++;
            }
            return ret;
        }

        /// <summary>
        /// 丸め合体データを形の丸め情報と形の丸め企画情報に分割してデータを作る処理。
        /// </summary>
        /// <param name="meisaiList">丸めハァフマージ情報。種別区分＝Nullである前提。</param>
        /// <param name="kyTYPE_BETSU_FLG">新規開閉</param>
        /// <param name="kyTATEGU_HONTAI_NO">形本体番号</param>
        /// <param name="kyKARI_TATEGU_HONTAI_NO">形仮本体番号</param>
        /// <returns></returns>
        public DObjTateguMawariDataSet DecomposeMawariMergeToSplitData(IList<VmTateguMawariMergeInf> meisaiList, bool? kyTYPE_BETSU_FLG, int? kyTATEGU_HONTAI_NO, int? kyKARI_TATEGU_HONTAI_NO, bool rewritable)
        {
            var mawariList = new List<UdtTateguMawariInf>();
            var kikakuList = new List<UdtTateguMawariKikakuInf>();
            // cntMawari counts non-blank rows from 1. cntKikaku restarts at 1 under each of them.
            var cntMawari = 0;
            var cntKikaku = 1;

            // Holds the latest parent record. The first row must be non-blank, because its kikaku
            // dereferences this value.
            UdtTateguMawariInf objMawari = null;
            foreach (var item in meisaiList)
            {
                // 丸め本体情報について
                if (!IsBlankMawariMergeInf(item, true))
                {
                    // For example, rows A (non-blank), B (blank) and C (non-blank) give mawari
                    // NARABI_JUN values 1 and 2, and kikaku NARABI_JUN values 1, 2 and 1. B's
                    // kikaku joins A.
                    cntMawari++;
                    cntKikaku = 1;

                    // 本体情報は、null状態にあるはず。
                    item.MawariInfo.NARABI_JUN = cntMawari;

                    // NARABI_JUN was set on the row before this point, so the copy carries it too.
                    var obj = rewritable ? item.MawariInfo : ZENRARIA.Utility.CommonUtility.DeepCopy(item.MawariInfo);
                    obj.UPDATE_CD = "I";
                    obj.TYPE_BETSU_FLG = kyTYPE_BETSU_FLG;
                    obj.KARI_TATEGU_HONTAI_NO = kyKARI_TATEGU_HONTAI_NO;
                    obj.TATEGU_HONTAI_NO = kyTATEGU_HONTAI_NO;
                    // An unsaved parent is identified by KARI_TATEGU_MAWARI_EDA_NO, which equals
                    // its position. The saved number is cleared.
                    obj.KARI_TATEGU_MAWARI_EDA_NO = obj.NARABI_JUN;
                    obj.TATEGU_MAWARI_EDA_NO = null;
                    mawariList.Add(obj);
                    objMawari = obj;
                }

                // 丸め企画情報について
                // 丸め本体情報の影響下にあるため、アイテムが空でも登録実施が必要となる。
                item.KikakuInfo.NARABI_JUN = cntKikaku;
                cntKikaku++;
                {
                    // Every row, blank or not, produces a kikaku insert.
                    var obj = rewritable ? item.KikakuInfo : ZENRARIA.Utility.CommonUtility.DeepCopy(item.KikakuInfo);
                    obj.UPDATE_CD = "I";
                    // The keys come from the latest parent record, so blank rows attach to the
                    // group above them.
                    obj.TYPE_BETSU_FLG = objMawari.TYPE_BETSU_FLG;
                    obj.KARI_TATEGU_HONTAI_NO = objMawari.KARI_TATEGU_HONTAI_NO;
                    obj.TATEGU_HONTAI_NO = objMawari.TATEGU_HONTAI_NO;
                    obj.KARI_TATEGU_MAWARI_EDA_NO = objMawari.KARI_TATEGU_MAWARI_EDA_NO;
                    obj.TATEGU_MAWARI_EDA_NO = objMawari.TATEGU_MAWARI_EDA_NO;
                    obj.EDA_NO = null;
                    kikakuList.Add(obj);
                }
            }

            return new DObjTateguMawariDataSet()
            {
                MawariData = mawariList,
                KikakuData = kikakuList
            };
        }

        /// <summary>
        /// 丸め合体データから、形の丸め情報を組み立てる処理。
        /// </summary>
        /// <param name="meisaiList"></param>
        /// <returns></returns>
        public DObjTateguMawariDataSet DecomposeMawariMergeToWriteData(IList<VmTateguMawariMergeInf> meisaiList, UdtTateguHontaiInf hontai, bool isEditModeAll)
        {
            var mawariList = new List<UdtTateguMawariInf>();
            var kikakuList = new List<UdtTateguMawariKikakuInf>();
            // A working copy, so removals made while deleting do not touch the modeler's own list.
            var kikakuListOrigin = this.TateguMawariKikakuInf != null ? new List<UdtTateguMawariKikakuInf>(this.TateguMawariKikakuInf) : null;

            // 形の丸め情報を削除する(INSERT) ファンクションの実体。
            Action<UdtTateguMawariInf> doDeleteTateguMawari = (mawari) =>
            {
                // 削除に伴って、入力情報の中から合致するものがあるならば、
                // 情報を削除状態、企画情報をINSERT状態に変更する。
                var updObjs = meisaiList.Where(x =>
                {
                    // A row is linked to a deleted mawari when its KikakuInfoCopy matches on
                    // TYPE_BETSU_FLG, TATEGU_HONTAI_NO and TATEGU_MAWARI_EDA_NO.
                    if (x.KikakuInfoCopy != null &&
                            x.KikakuInfoCopy.TYPE_BETSU_FLG == mawari.TYPE_BETSU_FLG &&
                            x.KikakuInfoCopy.TATEGU_HONTAI_NO == mawari.TATEGU_HONTAI_NO &&
                            x.KikakuInfoCopy.TATEGU_MAWARI_EDA_NO == mawari.TATEGU_MAWARI_EDA_NO)
                    {
                        return true;
                    }
                    return false;
                }).ToList();
                foreach (var item in updObjs)
                {
                    // 企画情報を削除したかのように振る舞う。
                    item.KikakuInfoCopy = null;
                    // "Z" with cleared numbers makes the main loop re-emit this kikaku as an "I"
                    // insert under its current parent.
                    item.KikakuInfo.UPDATE_CD = "Z";
                    item.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;
                    item.KikakuInfo.EDA_NO = null;
                }
                // These are the loaded kikaku children of the deleted mawari. Each is emitted as
                // "D".
                var kikakuListItems = kikakuListOrigin.Where(x =>
                {
                    if (x.TYPE_BETSU_FLG == mawari.TYPE_BETSU_FLG &&
                        x.TATEGU_HONTAI_NO == mawari.TATEGU_HONTAI_NO &&
                        x.TATEGU_MAWARI_EDA_NO == mawari.TATEGU_MAWARI_EDA_NO)
                    {
                        return true;
                    }
                    return false;
                }).ToList();
                foreach (var item in kikakuListItems)
                {
                    // 削除（INSERT扱い）
                    kikakuList.Add(makeTateguMawariKikakuInfStackData(item, "D"));
                    if (kikakuListOrigin != null)
                    {
                        // Removing the child keeps the orphan scan below from emitting a second
                        // "D" for it.
                        kikakuListOrigin.Remove(item);
                    }
                }
            };

            // 非編集モードであれば、DELETE状態で詰める。
            // 編集モードであれば、マージ対象にデータがあるかを基に判定する。
            // 削除状態を判定するもの。
            if (!isEditModeAll && TateguMawariInf != null)
            {
                // Used only when not editing all. Each loaded mawari whose object matches no row's
                // MawariInfoCopy under == is emitted as deleted, together with its kikaku.
                foreach (var item in TateguMawariInf)
                {
                    // マージリスト内部に存在していない（状態が、削除扱いである）場合、
                    // 丸め情報に削除情報として展開する。
                    if (!meisaiList.Where(i => i.MawariInfoCopy == item).Any())
                    {
                        mawariList.Add(makeTateguMawariInfStackData(item, "D"));
                        doDeleteTateguMawari(item);
                    }
                }
            }
            // リストが空っぽ（破壊されているとき）は、スルーする。
            if (kikakuListOrigin != null && meisaiList.Count != 0)
            {
                // The scan is skipped when the merge list is empty. Any remaining loaded kikaku
                // that no row's KikakuInfoCopy refers to is emitted as "D".
                foreach (var item in kikakuListOrigin)
                {
                    // マージリスト内部に存在していない（状態が、削除扱いである）場合、
                    // 丸め情報に削除情報として展開する。
                    if (!meisaiList.Where(i => i.KikakuInfoCopy == item).Any())
                    {
                        kikakuList.Add(makeTateguMawariKikakuInfStackData(item, "D"));
                    }
                }
            }

            // In the main loop, a blank row neither resets cntKikaku nor replaces objMawari.
            var cntMawari = 0;
            var cntKikaku = 1;
            UdtTateguMawariInf objMawari = null;
            foreach (var item in meisaiList)
            {
                // 丸め本体情報について
                if (IsBlankMawariMergeInf(item, true))
                {
                    // データがバックアップにあって、現在のデータが空ならば、削除条件にする。
                    if (item.MawariInfo.TATEGU_MAWARI_EDA_NO != null)
                    {
                        // A blank row that still holds a saved number had a stored mawari. The
                        // loaded copy is deleted along with its kikaku.
                        mawariList.Add(makeTateguMawariInfStackData(item.MawariInfoCopy, "D"));
                        doDeleteTateguMawari(item.MawariInfoCopy);

                        // Clearing the number keeps later steps from treating this row as saved.
                        item.MawariInfo.TATEGU_MAWARI_EDA_NO = null;
                    }
                }
                else
                {
                    // 丸め本体情報がない（null設定）ならば、丸め企画情報も破棄する。
                    if (item.MawariInfo.TATEGU_MAWARI_EDA_NO == null && 
                            item.KikakuInfo.TATEGU_MAWARI_EDA_NO != null)
                    {
                        // The parent is unsaved but the kikaku is still saved under an old parent.
                        // Rows from this OrderNo onward with the same kikaku number are collected;
                        // this depends on OrderNo from AdjustMawariMerge.
                        var buff = meisaiList.Where(x =>
                        {
                            // 同じNo内部
                            // 項目部分が２行同じNoになる以外にありえず。
                            if (x.OrderNo >= item.OrderNo &&
                                    x.KikakuInfo.TATEGU_MAWARI_EDA_NO == item.KikakuInfo.TATEGU_MAWARI_EDA_NO)
                            {
                                return true;
                            }
                            return false;
                        }).ToList();
                        foreach (var i in buff)
                        {
                            var kikakuInf = i.KikakuInfoCopy;

                            // Each collected kikaku is deleted from its old parent, and "Z" marks
                            // it to be reinserted below.
                            i.KikakuInfoCopy = null;
                            i.KikakuInfo.UPDATE_CD = "Z";
                            i.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;
                            i.KikakuInfo.EDA_NO = null;

                            kikakuList.Add(makeTateguMawariKikakuInfStackData(kikakuInf, "D"));

                        }
                    }

                    // This row becomes the current parent.
                    cntMawari++;
                    cntKikaku = 1;

                    // 本体情報は、null状態にあるはず。
                    item.MawariInfo.NARABI_JUN = cntMawari;
                    if (item.MawariInfo.TATEGU_MAWARI_EDA_NO != null)
                    {
                        // 通し番号は、毎回洗い替え。
                        item.MawariInfo.KARI_TATEGU_MAWARI_EDA_NO = null;
                    }
                    else
                    {
                        // A saved parent keeps TATEGU_MAWARI_EDA_NO and gets no temporary number.
                        // A new one uses its position, so a third non-blank row gets 3.
                        item.MawariInfo.KARI_TATEGU_MAWARI_EDA_NO = item.MawariInfo.NARABI_JUN;
                    }
                    objMawari = item.MawariInfo;

                    // "Z" marks a parent to be inserted. It takes the body's keys first, and
                    // hontai is dereferenced only here.
                    if (item.MawariInfo.UPDATE_CD == "Z")
                    {
                        item.MawariInfo.TYPE_BETSU_FLG = hontai.TYPE_BETSU_FLG;
                        item.MawariInfo.TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO;

                        mawariList.Add(makeTateguMawariInfStackData(item.MawariInfo, "I"));
                    }

                    // 更新情報検査。
                    if (String.IsNullOrEmpty(item.MawariInfo.UPDATE_CD))
                    {
                        // Only rows with no UPDATE_CD are checked. A null or false result emits
                        // nothing; only true adds a "U".
                        var updFlag = IsChangedMawariInf(item);
                        if (updFlag.HasValue && updFlag.Value)
                        {
                            mawariList.Add(makeTateguMawariInfStackData(item.MawariInfo, "U"));
                        }
                    }
                }

                // 丸め企画情報について
                // 丸め本体情報の影響下にあるため、アイテムが空でも登録実施が必要となる。
                // 所属する丸め本体情報がまだない行は対象外。
                if (objMawari == null)
                {
                    // Kikaku rows that come before the first non-blank mawari are skipped.
                    continue;
                }
                item.KikakuInfo.NARABI_JUN = cntKikaku;
                // The kikaku always takes its parent's saved number, which is null when the parent
                // is new.
                item.KikakuInfo.TATEGU_MAWARI_EDA_NO = objMawari.TATEGU_MAWARI_EDA_NO;
                {
                    if (objMawari.TATEGU_MAWARI_EDA_NO != null)
                    {
                        item.KikakuInfo.KARI_TATEGU_MAWARI_EDA_NO = null;
                    }
                    else
                    {
                        // Under a new parent at NARABI_JUN 3, two kikaku rows get NARABI_JUN 1 and
                        // 2, and both get KARI_TATEGU_MAWARI_EDA_NO 3.
                        item.KikakuInfo.KARI_TATEGU_MAWARI_EDA_NO = objMawari.NARABI_JUN;
                    }
                    cntKikaku++;

                    // Kikaku marked "Z", including those cleared during deletion above, take the
                    // body's keys and are emitted as inserts.
                    if (item.KikakuInfo.UPDATE_CD == "Z")
                    {
                        item.KikakuInfo.TYPE_BETSU_FLG = hontai.TYPE_BETSU_FLG;
                        item.KikakuInfo.TATEGU_HONTAI_NO = hontai.TATEGU_HONTAI_NO;

                        kikakuList.Add(makeTateguMawariKikakuInfStackData(item.KikakuInfo, "I"));

                    }
                    // 更新情報検査。
                    if (String.IsNullOrEmpty(item.KikakuInfo.UPDATE_CD))
                    {
                        // As with the parent, a kikaku emits "U" only when it has no UPDATE_CD and
                        // IsChangedMawariKikakuInf returns true.
                        var updFlag = IsChangedMawariKikakuInf(item);
                        if (updFlag.HasValue && updFlag.Value)
                        {
                            kikakuList.Add(makeTateguMawariKikakuInfStackData(item.KikakuInfo, "U"));
                        }
                    }
                }
            }

            // Deletions found from the loaded lists come first. After them come entries emitted in
            // row order.
            return new DObjTateguMawariDataSet()
            {
                MawariData = mawariList,
                KikakuData = kikakuList
            };
        }
    }
}
