/*
 * Runs input-error checks over the data that getMokuzaiLandaniaData loads, in two passes over its
 * HeyaInf rows. The first pass groups the rows by getNaigaiKbn and orders them by NARABI_JUN for
 * CheckMokuzaiHeya. The second pass goes row by row: it merges the HontaiList, KikakuList,
 * TosoList and TosoKiKakuList entries that share the row's MOKUZAI_HEYA_NO, then passes the merge
 * to CheckMokuzaiMeisai and MokuzaiTosoCheck. The merges of all rows then go to one WriteSeq call,
 * and any collected errors are written and looked up in mstErrorFile. The result is false on a
 * failed load or write, true when an error has level "E", and null otherwise.
 */
using K_BH_CLIENT.Common;
using GALBELOR.Constant;
using GALBELOR.DataObject;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using BRATEFEN;
using ZENRARIA.Constant;
using TORLEFEN;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.CheckCalc;
using static SOLREMEX.CheckCalc.MokuzaiLandania;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {

        /// <summary>
        /// Errors are gathered in a list created in the body, which replaces the argument, so they
        /// leave the method only through writeProofError and the returned value.
        /// </summary>
        private static async Task<bool?> AsyncCheckCalc(List<UdtProofErrorInf> ListProofErrorInf)
        {
            //********************入力エラーチェック********************
            ListProofErrorInf = new List<UdtProofErrorInf>();
            // A null result stops the method with false before any check or write runs.
            var mokuzaiLandaniaData = await getMokuzaiLandaniaData();
            // Collects the merged records of every row so that WriteSeq can see all rooms at once
            // after the loop.
            List<VmMokuzaiLandaniaMergeInf> sumCheckListLandaniaMergeInf = new List<VmMokuzaiLandaniaMergeInf>();

            if (mokuzaiLandaniaData == null)
            {
                return false;
            }
            #region 【規格・数量】 規格入力（忠ち数）のチェック処理
            // For example, if three rows give keys 1, 1 and 2, CheckMokuzaiHeya runs twice, and
            // the key-1 call gets both of its rows in NARABI_JUN order.
            foreach (var m in mokuzaiLandaniaData.HeyaInf.GroupBy(x => getNaigaiKbn(x)))
            {
                // 総数入力チェック
                // 【規格・数量】 規格入力エラーチェック
                ListProofErrorInf.AddRange(
                                            CheckMokuzaiHeya(
                                             processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                                             (int)m.Key,//内外区分
                                             calcOptionKaibetsuShukei,//計算オプション
                                             brimenixList,//説コード
                                             m.OrderBy(x => x.NARABI_JUN),//部屋情報
                                             shiageKbnSetei//仕上げ区分
                                             )
                                            );
            }
            #endregion
            #region 【規格・数量】 規格入力（忠ち数）以外の定尺合わせ、規格算出、施工体制別数量算出、定尺別数量算出、部屋別規格・数量算出のチェック処理

            // 内外別、規格入力単位別に計算を行う
            foreach (var heyaInf in mokuzaiLandaniaData.HeyaInf)
            {
                // This pass checks each row on its own, so the checks below receive a one-item
                // room list and only the data filtered to that row's MOKUZAI_HEYA_NO.
                int naigaiKbn = (int)getNaigaiKbn(heyaInf);

                // 集計対象の木材在来規格・数量
                //  抽出対象
                //   部屋個別の木材情報
                IEnumerable<UdtMokuzaiHontaiInf> HontaiArray = mokuzaiLandaniaData.HontaiList
                                    .Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO)
                                    .ToArray();
                //　木材規格情報
                IEnumerable<UdtMokuzaiHontaiKikakuInf> KikakuArray = mokuzaiLandaniaData.KikakuList
                    .Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO)
                    .ToArray();

                //指定された部屋情報での規格を抽出[木材規格広域別マージ（部屋）]
                var landaniaMerge =
                    MokuzaiLandaniaModeler.MakeLandaniaMerge(
                        heyaInf,
                        HontaiArray,
                        KikakuArray,
                        0 //未検査
                        );

                //データベースのデータ
                IEnumerable<UdtMokuzaiTosoInf> TosoArray = mokuzaiLandaniaData.TosoList
                .Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO)
                .ToArray();

                // Each filtered set is materialized with ToArray, so the Modeler calls receive
                // fixed arrays rather than queries that run again on every enumeration.
                IEnumerable<UdtMokuzaiTosoKikakuInf> TosoKikakuArray = mokuzaiLandaniaData.TosoKiKakuList
                    .Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO)
                    .ToArray();

                //企画情報と、マスタを、一時テーブルの領域に入れる
                var tosoMerge =
                    new ObservableCollection<VmMokuzaiTosoMergeInf>(MokuzaiLandaniaModeler.MakeTosoMerge(
                        landaniaMerge,
                        TosoArray,
                        TosoKikakuArray,
                        -1 //無し
                        ));

                // The Toso merge is folded back into landaniaMerge, so both checks below and the
                // running total see the combined records.
                landaniaMerge = MokuzaiLandaniaModeler.MakeLandaniaTosoMerge(
                     landaniaMerge,
                     tosoMerge,
                     1);

                // 【規格・装備】エラーチェック
                // 【定尺合わせ】定尺合わせエラーチェック
                // 【数量調整】数量調整エラーチェック
                // 【総数集計】総数集計エラーチェック
                ListProofErrorInf.AddRange(
                                            CheckMokuzaiMeisai(
                                                naigaiKbn,
                                                landaniaMerge,
                                                new List<UdtMokuzaiHeyaInf>() { heyaInf },
                                                taniList
                                                )
                                            );

                // MokuzaiTosoCheck takes the key cast back to the NAIGAI_KBN enum and a new
                // ObservableCollection built from the merge.
                ListProofErrorInf.AddRange(
                    MokuzaiLandania.MokuzaiTosoCheck(
                        (FnCommonConstant.NAIGAI_KBN)naigaiKbn,
                        new ObservableCollection<VmMokuzaiLandaniaMergeInf>(landaniaMerge),
                        new List<UdtMokuzaiHeyaInf>() { heyaInf },
                        taniList
                        ));

                // The rows are added only after both checks, so WriteSeq receives the same
                // combined records that were checked.
                sumCheckListLandaniaMergeInf.AddRange(landaniaMerge);
                #endregion
            }
            #region 【規格・数量】 部屋別重複チェック

            //部屋の集計はここでしかとらないのでここで出す
            //部屋の集計（アラート）
            if (await L010_010_WriteErrorInf.WriteSeq(mokuzaiLandaniaData.HeyaInf, sumCheckListLandaniaMergeInf) == false)
            {
                // WriteSeq runs even when no errors were collected, and its failure stops the
                // method before any error is written.
                return false;
            }

            // With an empty list the method skips writing and lookup and returns null.
            if (ListProofErrorInf.Any())
            {
                //エラーの書き込み
                if (await writeProofError(ListProofErrorInf) == false)
                {
                    // When writing fails, the level lookup is skipped, so false wins even over
                    // level "E" errors.
                    return false;
                }

                // This is an inner join: an ERROR_CD missing from mstErrorFile drops out and
                // cannot cause a stop, and a code with several master rows yields several entries.
                var errorLevelList = ListProofErrorInf
                    .Join(
                        mstErrorFile,
                        A => A.ERROR_CD,
                        B => B.ERROR_CD,
                        (A, B) => new { errorCd = A.ERROR_CD, errorLevel = B.ERROR_LEVEL })
                    .ToArray();

                //エラーレベルがエラーのものがあれば中断する
                if (errorLevelList.Any(x => x.errorLevel == "E"))
                {
                    // Only level "E" returns true; errors of any other level fall through to null
                    // after they are written.
                    return true;
                }
            }
            #endregion
            //********************入力エラーチェック処理ここまで********************
            return null;
        }
    }
}
