using K_FN_CLIENT.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT
{
    namespace View
    {
        public partial class L010_010_CheckCalculation
        {

            static L010_010_CheckCalculation()
            {
            }

            private static bool isChangedShiageHeya(UdtShiageHeyaInf heya, IEnumerable<UdtShiageHeyaInf> orgHeya)
            {
                var OldHeya = orgHeya.FirstOrDefault(
                     x => (x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG
                        && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO));

                heya.UPDATE_CD = "U";   // 変更状態にする

                if (OldHeya != null)
                {
                    // DBに保管してある値と、計算した値に差異が出ていたら
                    if (OldHeya.YUKA_MENSEKI != heya.YUKA_MENSEKI) { return true; }
                    if (OldHeya.SHUCHO != heya.SHUCHO) { return true; }
                    if (OldHeya.KABE_MENSEKI != heya.KABE_MENSEKI) { return true; }
                    if (OldHeya.KABE_MENSEKI_HABAKI_GEN != heya.KABE_MENSEKI_HABAKI_GEN) { return true; }
                    if (OldHeya.KOUBAI_KEISU != heya.KOUBAI_KEISU) { return true; }
                    if (OldHeya.YUKA_SU != heya.YUKA_SU) { return true; }
                    if (OldHeya.KABE_YUKA_MENSEKI_ATARI != heya.KABE_YUKA_MENSEKI_ATARI) { return true; }
                    if (OldHeya.HABAKI_SU != heya.HABAKI_SU) { return true; }
                    if (OldHeya.HABAKI_SHUCHO_ATARI != heya.HABAKI_SHUCHO_ATARI) { return true; }
                    if (OldHeya.MAWARIBUCHI_SU != heya.MAWARIBUCHI_SU) { return true; }
                    if (OldHeya.MAWARIBUCHI_SHUCHO_ATARI != heya.MAWARIBUCHI_SHUCHO_ATARI) { return true; }
                    if (OldHeya.TENJO_SU != heya.TENJO_SU) { return true; }
                    if (OldHeya.TENJO_YUKA_MENSEKI_ATARI != heya.TENJO_YUKA_MENSEKI_ATARI) { return true; }
                    if (OldHeya.KABE_SU != heya.KABE_SU) { return true; }
                    if (OldHeya.KABE_KABE_MENSEKI_ATARI != heya.KABE_KABE_MENSEKI_ATARI) { return true; }
                    if (OldHeya.KABE_YUKA_MENSEKI_ATARI != heya.KABE_YUKA_MENSEKI_ATARI) { return true; }
                    if (OldHeya.GYO_NO != heya.GYO_NO) { return true; }
                }

                return false;
            }

            private static bool isChangedShiageHeyaSEQ(UdtShiageHeyaInf heya, IEnumerable<UdtShiageHeyaInf> orgHeya)
            {
                var OldHeya = orgHeya.FirstOrDefault(
                     x => (x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG
                        && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO));

                heya.UPDATE_CD = "U";   // 変更状態にする

                if (OldHeya != null)
                {
                    // DBに保管してある値と、計算した値に差異が出ていたら
                    if (OldHeya.GYO_NO != heya.GYO_NO) { return true; }
                }

                return false;
            }
            private static bool isChangedShiageLandania(VmShiageLandaniaInf shiageLandania)
            {
                UdtShiageLandaniaInf st1 = shiageLandania.MeisaiInfo;
                UdtShiageLandaniaInf st2 = shiageLandania.MeisaiInfoCopy;

                if (shiageLandania.MeisaiInfo.UPDATE_CD != "I")
                {
                    shiageLandania.MeisaiInfo.UPDATE_CD = "U";   // 変更状態にする
                }

                if (st2 == null)
                {
                    return true; // マーク
                }

                if (st1.BUI_SHIAGE_KEI != st2.BUI_SHIAGE_KEI)
                {
                    return true;
                }
                if (st1.ZOGEN_SHIKI_KEISAN != st2.ZOGEN_SHIKI_KEISAN)
                {
                    return true;
                }
                if (st1.ZOGEN_SHIKI_KEISAN2 != st2.ZOGEN_SHIKI_KEISAN2)
                {
                    return true;
                }
                if (st1.ZOGEN_SHIKI_KEISAN3 != st2.ZOGEN_SHIKI_KEISAN3)
                {
                    return true;
                }
                if (st1.GYO_KEI != st2.GYO_KEI)
                {
                    return true;
                }
                if (st1.MINUS_SHIAGE_KEI != st2.MINUS_SHIAGE_KEI)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 進捗バー更新用
            /// </summary>
            /// <param name="processingMenu"></param>
            private static void updateProgress(string processingMenu)
            {
                K_FN_CLIENT.View.L010_010_CheckCalculation.progress.Dispatcher.BeginInvoke(new Action(() =>
                {
                    K_FN_CLIENT.View.L010_010_CheckCalculation.progress.printProgress.Value = counter++;
                    K_FN_CLIENT.View.L010_010_CheckCalculation.progress.printLabel1.Content = processingMenu;
                }));

            }

            /// <summary>
            /// 引数＝明細行全ての情報
            /// </summary>
            /// <param name="prmHiroiinf"></param>
            private static void shiageLandaniaProcessing(IList<VmShiageLandaniaInf> prmHiroiinf, int? shiageHeyaNo, G100_NAIGAI_KBN naigaiKbn)
            {
                List<VmShiageLandaniaInf> shiageLandaniaList;
                VmShiageLandaniaInf gKVMR;
                UdtShiageLandaniaInf gKVSHR;
                foreach (int? i in prmHiroiinf.Select(x => x.MeisaiInfo.MEISAI_NARABI_JUN).Distinct())
                {
                    //同じ明細並び順の行を取得
                    shiageLandaniaList = prmHiroiinf.Where(x => x.MeisaiInfo.MEISAI_NARABI_JUN == i).ToList();
                    //b.付属規格データ以外の行を取得する ※リストNoの大きい順で先頭のデータを取得する。
                    gKVMR = shiageLandaniaList.Where(x => !ShiageLandaniaModeler.IsFuzokuKikakuData(x)).
                                            OrderByDescending(x => x.MeisaiInfo.LIST_NARABI_JUN).FirstOrDefault();
                    //標準データの専有面積を取得
                    gKVSHR = shiageLandaniaList.Where(x => x.MeisaiInfo.BUI_SHIAGE_KEI.HasValue).Select(x => x.MeisaiInfo).FirstOrDefault();

                    if (gKVMR != null)
                    {
                        if (gKVSHR != null)
                        {
                            //取得した備考XL列に取得した使用面積を挿入
                            gKVMR.MeisaiInfo.BUI_SHIAGE_KEI = gKVSHR.BUI_SHIAGE_KEI;
                            //備考XLと反対の明細行の使用面積を空白にする
                            foreach (VmShiageLandaniaInf vm in shiageLandaniaList)
                            {
                                if (gKVMR != vm)
                                {
                                    vm.MeisaiInfo.BUI_SHIAGE_KEI = null;
                                }
                            }
                        }
                    }

                    //明細連番の枝番を候補のものに書き換える-----------------------------
                    //空白行の枝番の値が測定のものと重複しないよう管理
                    List<int> bangoList = new List<int>();

                    for (int v = 0; v <= shiageLandaniaList.Count() - 1; v++)
                    {
                        if (shiageLandaniaList[v].ShiageInfo != null)
                        {
                            if (shiageLandaniaList[v].ShiageInfo.EDA_NO != null)
                            {
                                bangoList.Add((int)shiageLandaniaList[v].ShiageInfo.EDA_NO);
                            }
                        }
                    }

                    int lastEdaNo = 0;
                    int bangoListMojiOffset = 0;
                    var taisyoMeisaiList = shiageLandaniaList;

                    for (int h = 0; h <= taisyoMeisaiList.Count() - 1; h++)
                    {
                        var vm = taisyoMeisaiList[h];

                        // 内訳行が空白の場合は、初めに枝番を抜く
                        if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(vm, true, false))
                        {
                            vm.MeisaiInfo.EDA_NO = null;
                        }
                        else
                        {
                            if (bangoListMojiOffset < bangoList.Count)
                            {
                                lastEdaNo = Math.Max(lastEdaNo, bangoList[bangoListMojiOffset]);  //候補を#P1 ～ #P50まで順番にしているときに使う

                                vm.MeisaiInfo.EDA_NO = bangoList[bangoListMojiOffset++];
                            }
                            else
                            {
                                vm.MeisaiInfo.EDA_NO = ++lastEdaNo;
                            }
                        }
                    }
                }
            }

            /// <summary>起動区分が案件一覧からの科目別集計用</summary>
            public async static Task<bool?> kamokubetsuShukeiL010ALL()
            {
                return await L010_010_CheckCalculation.kamokubetsuShukei(L010_YOBIDASI_KBN.L010ALL);
            }

            /// <summary>起動区分が案件一覧からの科目別集計（数量データ一括アップデート）用</summary>
            public async static Task<bool?> kamokubetsuShukeiALL()
            {
                return await L010_010_CheckCalculation.kamokubetsuShukei(L010_YOBIDASI_KBN.ALL);
            }
        }
    }
}
