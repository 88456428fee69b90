/*
 * Builds a list of view-content sets from the selected rows of the body grid. Each set holds a
 * body, its spec rows, its round-bar rows and their spec rows, and the list is renumbered so every
 * entry reads as a new insert. Selected rows are sorted by display order, blank deleted rows are
 * dropped, and the remaining rows are copied. The grid's active row takes its round-bar data from
 * the in-memory round-bar editing state, and every other row gets its round bars from
 * readMawariData. Any failed check returns null instead of a partial list.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService;
using K_FN_CAD_CLIENT;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        ///下部詳細グリッドで編集中または編集保留中の縦具本体データ要素を構成要素に含む集合オブジェクトを作成する
        /// </summary>
        /// <returns>下部詳細グリッドで編集中または編集保留中の縦具本体データ要素を構成要素に含む集合オブジェクト</returns>
        private async Task<IList<VmTateguLandaniaViewContent>> AccessCacheTateguHontai(IList<UdtTateguHontaiKeyInf> delSelectKeys)
        {
            // The active record decides which element becomes `editing`, whose round bars are
            // built from unsaved screen data rather than read back.
            var activeHontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            IEnumerable<VmTateguHontaiMergeInf> selected = new List<VmTateguHontaiMergeInf>();
            selected = this.tateguHontaiGrid.CollectSelectionData<VmTateguHontaiMergeInf>();
            // Null means there is nothing to build: either no active row or an empty selection.
            if (activeHontai is null || !selected.Any())
            {
                return null;
            }

            // An active row with no HontaiCopy and no input is no longer treated as active. In
            // that case `editing` stays null, and every element, including this row if it survives
            // the filter, gets its round bars from readMawariData.
            if (activeHontai.HontaiCopy is null && TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(activeHontai))
            {
                activeHontai = null;
            }

            //集計に使用する縦具本体要素を構成要素に含む集合オブジェクトを、選択された要素を先頭にして作成する
            var res = new List<VmTateguLandaniaViewContent>();
            VmTateguLandaniaViewContent editing = null;
            foreach (var i in selected.OrderBy(x => x.HontaiInfo.NARABI_JUN)/*現行端末での選択順序に依存しないように、表示順序に基づいて並び変える*/)
            {
                // A row is dropped only when all three hold: it is blank, it has exactly one spec
                // row, and that spec row's UPDATE_CD is "Z". A blank row with two spec rows, for
                // example, is kept.
                if (!TateguLandaniaModeler.IsBlankHontaiMergeInf(i) || i.KikakuList.Count != 1 || i.KikakuList[0].UPDATE_CD != "Z") //空白行や削除行を集計に使用しない
                {
                    // Later steps change numbers and codes on these copies, not on the grid's
                    // HontaiInfo and KikakuList objects.
                    var vm = new VmTateguLandaniaViewContent()
                    {
                        Hontai = CommonUtility.DeepCopy(i.HontaiInfo),
                        HontaiKikaku = CommonUtility.DeepCopy(i.KikakuList),
                        Mawari = null,
                        MawariKikaku = null,
                    };

                    // This is a reference comparison, so it matches only the exact record object
                    // the grid returned as active.
                    if (i == activeHontai)
                    {
                        editing = vm;
                    }

                    res.Add(vm);
                }
            }

            // Null is also returned when every selected row was filtered out.
            if (res.Count == 0)
            {
                return null;
            }

            if (editing != null)
            {
                //保存・新規登録用に項目を修正する
                var hon = editing.Hontai;
                // The editing body is adjusted here so that TYPE_BETSU_FLG and the `hon` fields
                // read by the round-bar steps below are set. The validation loop further down
                // adjusts it a second time together with the other elements.
                TateguLandaniaModeler.AdjustHontaiInfo(hon, this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);
                foreach (var kik in editing.HontaiKikaku)
                {
                    kik.TYPE_BETSU_FLG = hon.TYPE_BETSU_FLG;
                }

                var mawariList = this.vmTateguLandania.MawariData;

                //計算に使用する丸棒要素を構成要素に含む集合オブジェクトを作成する
                IList<VmTateguMawariMergeInf> kpCalcElements = TateguLandaniaModeler.FilterAlivedMawariMerge(mawariList).ToList();
                // If the live round-bar data cannot be decomposed, the whole result is discarded
                // rather than returned without round bars.
                if (!TateguLandaniaModeler.IsDecomposableMawariMerge(kpCalcElements))
                {
                    return null;
                }

                foreach (var item in kpCalcElements)
                {
                    // 明細何もない時はスキップ
                    if (TateguLandaniaModeler.IsBlankMawariMergeInf(item, true))
                    {
                        continue;
                    }

                    //--実体丸棒、本体明細項目設定
                    if (item.MawariInfo.KAMOKU_CD_KBN == null)
                    {
                        if (item.MawariInfo.BUNRUI_KBN == null)
                        {
                            return null;
                        }
                        else
                        {//"実体"丸棒かチェックし, 
                            var _mawariBunruir =
                                this.vmTateguLandania.MawariBunruiList.Where(x => x.HANYO_MEISHO_KBN == item.MawariInfo.BUNRUI_KBN).FirstOrDefault();
                            if (_mawariBunruir == null || _mawariBunruir.KamokuCodeKbn == null)
                                return null;
                        }
                    }
                }

                // A "Z" editing body gets a number one above the current maximum in `res`, so
                // existing numbers 1 and 3 give 4. The number is set before MawariMergeToWriteData
                // and ConvertHontaiInfToKey read `hon`. `res` is known to be non-empty at this
                // point.
                if (hon.UPDATE_CD == "Z")
                {
                    hon.TATEGU_HONTAI_NO = res.Count > 0 ? res.Max(x => x.Hontai.TATEGU_HONTAI_NO) + 1 : 1;
                }

                if (kpCalcElements.Any())
                {

                    //集計する丸棒情報は、ディープコピーしたデータを使用する
                    kpCalcElements = kpCalcElements.Select(x => new VmTateguMawariMergeInf
                    {
                        MawariInfo = CommonUtility.DeepCopy(x.MawariInfo),
                        KikakuInfo = CommonUtility.DeepCopy(x.KikakuInfo),
                    }).ToList();

                    //丸棒の構成要素に対する調整処理
                    kpCalcElements = TateguLandaniaModeler.AdjustMawariMerge(kpCalcElements, this.vmTateguLandania.MawariBunruiList, hon);

                    //一時的に集計用の作業情報を変数data_dに入れる
                    var data_d = TateguLandaniaModeler.MawariMergeToWriteData(kpCalcElements, hon);

                    // Each round bar's provisional branch number is copied into
                    // TATEGU_MAWARI_EDA_NO. The spec-matching step at the end pairs round bars
                    // with their spec rows by that field.
                    var _tateguMawariInfList = data_d.MawariData.ToList();
                    foreach (var mawari in _tateguMawariInfList)
                    {
                        mawari.TATEGU_MAWARI_EDA_NO = mawari.KARI_TATEGU_MAWARI_EDA_NO;
                    }
                    editing.Mawari = _tateguMawariInfList;
                    //編集情報::丸棒情報要素を構成要素に含む集合オブジェクトを、丸棒明細番号改め（丸棒加工工程情報を含む丸棒情報要素のみ有効）する
                    //丸棒に対する仮管理明細番号を正式な区分番号/明細番号に改める
                    var _tateguMawariKmkInfList = data_d.KikakuData.ToList();
                    foreach (var mawariKmk in _tateguMawariKmkInfList)
                    {
                        // The spec rows get the same provisional number, which keeps them keyed to
                        // the round bars renumbered just above.
                        mawariKmk.TATEGU_MAWARI_EDA_NO = mawariKmk.KARI_TATEGU_MAWARI_EDA_NO;
                    }
                    editing.MawariKikaku = _tateguMawariKmkInfList;
                }
                else
                {
                    // Empty lists, not null, so the renumbering loops at the end can enumerate
                    // them.
                    editing.Mawari = new List<UdtTateguMawariInf>();
                    editing.MawariKikaku = new List<UdtTateguMawariKikakuInf>();
                }

            }

            //各値の必要な項目の検証
            foreach (VmTateguLandaniaViewContent item in res)
            {
                // Every element is adjusted, the editing one included. This derives KAMOKU_CD_KBN
                // when the body lacks it.
                TateguLandaniaModeler.AdjustHontaiInfo(item.Hontai, this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);

                //本体に工程情報がなく、区分から取得出来なかった場合はエラー
                if (item.Hontai.KAMOKU_CD_KBN is null)
                {
                    return null;
                }

                foreach (var kik in item.HontaiKikaku)
                {
                    // Spec rows follow the adjusted body's TYPE_BETSU_FLG, as was done for the
                    // editing element.
                    kik.TYPE_BETSU_FLG = item.Hontai.TYPE_BETSU_FLG;
                }
            }

            if (res.Count > 0)
            {
                // Keys are built for every element, the editing one too, although its read-back
                // rows are ignored below.
                var readKeys = res.Select(x => TateguLandaniaModeler.ConvertHontaiInfToKey(x.Hontai)).ToList();

                //丸棒取得
                var dec = await this.readMawariData(null, new List<UdtTateguHontaiKeyInf>(), readKeys, false);

                // A null result from the read cancels the whole operation.
                if (dec is null)
                {
                    return null;
                }

                foreach (var item in res)
                {
                    // The editing element keeps the round bars built from screen data instead of
                    // the stored ones.
                    if (item == editing)
                    {
                        continue;
                    }

                    // Stored round bars belong to a body when the full key matches and SUB_ID is
                    // 0. The key runs from PROJECT_NO to TATEGU_HONTAI_NO.
                    item.Mawari = dec.MawariList.Where(x =>
                                            x.PROJECT_NO == item.Hontai.PROJECT_NO
                                        &&
                                            x.ORDER_NO == item.Hontai.ORDER_NO
                                        &&
                                            x.STN_NO == item.Hontai.STN_NO
                                        &&
                                            x.JUTYU_SEQ == item.Hontai.JUTYU_SEQ
                                        &&
                                            x.PARENT_ID == item.Hontai.PARENT_ID
                                        &&
                                            x.GROUP_ID == item.Hontai.GROUP_ID
                                        &&
                                            x.TATEGU_ID == item.Hontai.TATEGU_ID
                                        &&
                                            x.ADD_ROW_NO == item.Hontai.ADD_ROW_NO
                                        &&
                                            x.KAITEN_NO == item.Hontai.KAITEN_NO
                                        &&
                                            x.EDA_NO == item.Hontai.EDA_NO
                                        &&
                                            x.TATEGU_HONTAI_NO == item.Hontai.TATEGU_HONTAI_NO
                                        &&
                                            x.SUB_ID == 0
                                      ).ToList();

                    // Round-bar spec rows are matched with the same key and SUB_ID rule as the
                    // round bars.
                    item.MawariKikaku = dec.MawariKikakuList.Where(x =>
                                            x.PROJECT_NO == item.Hontai.PROJECT_NO
                                        &&
                                            x.ORDER_NO == item.Hontai.ORDER_NO
                                        &&
                                            x.STN_NO == item.Hontai.STN_NO
                                        &&
                                            x.JUTYU_SEQ == item.Hontai.JUTYU_SEQ
                                        &&
                                            x.PARENT_ID == item.Hontai.PARENT_ID
                                        &&
                                            x.GROUP_ID == item.Hontai.GROUP_ID
                                        &&
                                            x.TATEGU_ID == item.Hontai.TATEGU_ID
                                        &&
                                            x.ADD_ROW_NO == item.Hontai.ADD_ROW_NO
                                        &&
                                            x.KAITEN_NO == item.Hontai.KAITEN_NO
                                        &&
                                            x.EDA_NO == item.Hontai.EDA_NO
                                        &&
                                            x.TATEGU_HONTAI_NO == item.Hontai.TATEGU_HONTAI_NO
                                        &&
                                            x.SUB_ID == 0
                                       ).ToList();
                }
            }

            //入力データ設定用加工
            int hontaiNarabiNo = 1;
            // Provisional body numbers count down from 0, so the bodies get 0, -1, -2 in list
            // order.
            int? kariHontaiNo = 0;
            foreach (var item in res)
            {
                // Each body is marked as an insert and its stored number is cleared. NARABI_JUN
                // restarts at 1 and follows the list order.
                item.Hontai.UPDATE_CD = "I";
                item.Hontai.TATEGU_HONTAI_NO = null;
                item.Hontai.NARABI_JUN = hontaiNarabiNo;
                item.Hontai.KARI_TATEGU_HONTAI_NO = kariHontaiNo;

                int hKikakuNo = 1;
                // Spec rows are renumbered 1, 2, 3 in their old NARABI_JUN order. They are linked
                // to their body only through KARI_TATEGU_HONTAI_NO.
                foreach (var hKikImp in item.HontaiKikaku.OrderBy(xx => xx.NARABI_JUN).ToList())
                {
                    hKikImp.UPDATE_CD = "I";
                    hKikImp.TATEGU_HONTAI_NO = null;
                    hKikImp.EDA_NO = null;
                    hKikImp.NARABI_JUN = hKikakuNo;
                    hKikImp.KARI_TATEGU_HONTAI_NO = item.Hontai.KARI_TATEGU_HONTAI_NO;
                    hKikakuNo++;
                }

                int kaitenMNo = 1;
                // The round bars of each body are renumbered from 1 in their old display order.
                foreach (var mawari in item.Mawari.OrderBy(xx => xx.NARABI_JUN).ToList())
                {
                    // Spec rows are matched to a round bar before its TATEGU_HONTAI_NO and
                    // TATEGU_MAWARI_EDA_NO are cleared below. If those fields were cleared first,
                    // no spec row would match.
                    var mawariKikaku = item.MawariKikaku.Where(xx =>
                                xx.PROJECT_NO == mawari.PROJECT_NO
                            &&
                                xx.ORDER_NO == mawari.ORDER_NO
                            &&
                                xx.STN_NO == mawari.STN_NO
                            &&
                                xx.JUTYU_SEQ == mawari.JUTYU_SEQ
                            &&
                                xx.PARENT_ID == mawari.PARENT_ID
                            &&
                                xx.GROUP_ID == mawari.GROUP_ID
                            &&
                                xx.TATEGU_ID == mawari.TATEGU_ID
                            &&
                                xx.ADD_ROW_NO == mawari.ADD_ROW_NO
                            &&
                                xx.KAITEN_NO == mawari.KAITEN_NO
                            &&
                                xx.EDA_NO == mawari.EDA_NO
                            &&
                                xx.TATEGU_HONTAI_NO == mawari.TATEGU_HONTAI_NO
                            &&
                                xx.TATEGU_MAWARI_EDA_NO == mawari.TATEGU_MAWARI_EDA_NO
                            &&
                                xx.SUB_ID == 0
                            ).OrderBy(xx => xx.NARABI_JUN).ToList();

                    mawari.UPDATE_CD = "I";
                    mawari.TATEGU_HONTAI_NO = null;
                    mawari.TATEGU_MAWARI_EDA_NO = null;
                    mawari.NARABI_JUN = kaitenMNo;
                    mawari.KARI_TATEGU_HONTAI_NO = item.Hontai.KARI_TATEGU_HONTAI_NO;
                    // The provisional branch number equals the new order number, so the second
                    // round bar gets 2.
                    mawari.KARI_TATEGU_MAWARI_EDA_NO = kaitenMNo;

                    int kikakuMNo = 1;
                    foreach (var mKikImp in mawariKikaku)
                    {
                        mKikImp.UPDATE_CD = "I";
                        mKikImp.TATEGU_HONTAI_NO = null;
                        mKikImp.TATEGU_MAWARI_EDA_NO = null;
                        mKikImp.EDA_NO = null;
                        mKikImp.NARABI_JUN = kikakuMNo;
                        mKikImp.KARI_TATEGU_HONTAI_NO = item.Hontai.KARI_TATEGU_HONTAI_NO;
                        // Round-bar spec rows point at their round bar through the provisional
                        // branch number, and at their body through the provisional body number.
                        mKikImp.KARI_TATEGU_MAWARI_EDA_NO = mawari.KARI_TATEGU_MAWARI_EDA_NO;
                        kikakuMNo++;
                    }

                    kaitenMNo++;
                }

                // After three bodies, the provisional numbers used are 0, -1 and -2, and
                // NARABI_JUN runs 1 to 3.
                kariHontaiNo--;
                hontaiNarabiNo++;
            }

            // Each returned element holds lists ready to be written as inserts. Their stored
            // numbers are null, and the elements are linked only through the KARI_ fields.
            return res;
        }
    }
}
