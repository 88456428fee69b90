using IG_CLIENT_CUSTOM;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using System.Linq;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100-001_SHIAGE_LANDANIA.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 全部位の施工情報リストを作成する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> QueryZairyoSelectedShiageLandaniaListData()
        {
            // 明細が存在する最終行を取得する
            int lastAliveIndex = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(vmShiageLandania.LandaniaListData, -1, false, false);
            if (lastAliveIndex == -1)
            {
                return false;
            }
            IEnumerable<VmShiageLandaniaInf> aliveLandaniaList = vmShiageLandania.LandaniaListData.Take(lastAliveIndex + 1).ToArray();
            IEnumerable<UdtBuiShiage> buiShiageList = ShiageLandaniaModeler.getBuiShiageList(aliveLandaniaList);
            Dictionary<int, UdtBuiShiage> buShiage = ShiageLandaniaModeler.getBuShiage(aliveLandaniaList);
            Dictionary<int, int> lastRowIndexList = new Dictionary<int, int>();
            int rowCount = 0;
            int totalRowCount = 0;
            // 末尾から部位ごとの最終行を検索する
            IEnumerable<IndexedItem<int, VmShiageLandaniaInf>> indexedLandaniaList = aliveLandaniaList.Select((x, i) => new IndexedItem<int, VmShiageLandaniaInf>(i, x)).OrderByDescending(x => x.idx);
            foreach (IndexedItem<int, VmShiageLandaniaInf> data in indexedLandaniaList)
            {
                // 部位コード区分、または施工情報が設定済みかを評価
                if (data.data.BuiCodeKbn != null || !string.IsNullOrEmpty(data.data.ShiageCode))
                {
                    if (totalRowCount == 0)
                    {
                        totalRowCount = data.idx;
                        lastRowIndexList.Add(rowCount, totalRowCount);
                        totalRowCount = 0;
                        rowCount++;
                        continue;
                    }
                }
                // 後続の空行がある場合は空行までを部位の範囲とする
                if (data.data.BuiCodeKbn != null || !string.IsNullOrEmpty(data.data.ShiageCode))
                {
                    if (totalRowCount > 0)
                    {
                        lastRowIndexList.Add(rowCount, totalRowCount);
                        totalRowCount = 0;
                        rowCount++;
                        continue;
                    }
                }
                // 空行の場合は最初の空行位置を保持する
                if (totalRowCount == 0)
                {
                    totalRowCount = data.idx;
                }
            }

            if (buiShiageList.Count() == 0)
            {
                return false;
            }

            var result = await GetShiageList(buiShiageList);

            List<UdtShiageListInf> listZairyo = new List<UdtShiageListInf>();
            List<UdtShiageListKikakuInf> kikakuList = new List<UdtShiageListKikakuInf>();
            int startIndex = 0;
            int lastIndex = 0;
            UdtBuiShiage workBuiShiage = new UdtBuiShiage();
            UdtShiageListInf workShiage = new UdtShiageListInf();
            rowCount = 0;
            // 部位ごとに施工行を作成する
            foreach (KeyValuePair<int, UdtBuiShiage> bui in buShiage.OrderByDescending(x => x.Key))
            {
                startIndex = bui.Key;
                workBuiShiage = bui.Value;
                lastIndex = lastRowIndexList[rowCount];
                listZairyo.Clear();
                kikakuList.Clear();
                listZairyo = result.ShiageList.Where(x => x.BUI_CD_KBN == workBuiShiage.BUI_CD_KBN).ToList();
                foreach (UdtShiageListInf shiage in listZairyo)
                {
                    workShiage = shiage;
                    IEnumerable<UdtShiageListKikakuInf> kikaku = result.KikakuList.Where(x => x.BUI_CD_KBN == workShiage.BUI_CD_KBN && x.SHIAGE_CD == workShiage.SHIAGE_CD);
                    kikakuList.AddRange(kikaku.ToArray());
                }
                if (listZairyo.Count == 0)
                {
                    return false;
                }
                ChangeShiageListBuiNew(startIndex, lastIndex, listZairyo, kikakuList);
                rowCount++;
            }

            // 並び順と行番号を振り直す
            int narabiJun = 0;
            int gyoNo = 1;
            foreach (VmShiageLandaniaInf item in vmShiageLandania.LandaniaListData.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false)).AsEnumerable())
            {
                if (!string.IsNullOrWhiteSpace(item.ShiageCode))
                {
                    narabiJun++;
                }
                item.MeisaiInfo.MEISAI_NARABI_JUN = narabiJun;
                item.MeisaiInfo.GYO_NO = gyoNo;
                if (item.ShiageInfo != null)
                {
                    item.ShiageInfo.GYO_NO = gyoNo;
                }
                gyoNo++;
            }

            return true;
        }

		/// <summary>
		/// 施工選択処理
		/// </summary>
		/// <param name="RowNo"></param>
		/// <returns></returns>
		private async Task<bool> StampSelectShiageChange(int RowNo)
        {
            var vmLandaniaShiageInf = vmShiageLandania.LandaniaListData[RowNo];

            // 施工情報が設定されていない場合は処理しない
            if (string.IsNullOrEmpty(vmLandaniaShiageInf.ShiageCode))
            {
                return true;
            }
            // 部位の末節行を取得する
            var stRetLastLowerBuiNestLevelLow = GetEndBuiShiage(RowNo);
            if (stRetLastLowerBuiNestLevelLow < RowNo)
            {
                stRetLastLowerBuiNestLevelLow = RowNo;
            }

            List<UdtBuiShiage> udtBuiShiagelist = new List<UdtBuiShiage>();
            UdtBuiShiage udtBuiShiage = new UdtBuiShiage();
            udtBuiShiage.BUI_CD_KBN = vmLandaniaShiageInf.BuiCodeKbn;
            udtBuiShiage.SHIAGE_CD = vmLandaniaShiageInf.ShiageCode;
            udtBuiShiagelist.Add(udtBuiShiage);

            var udtShiageList = await GetShiageList(udtBuiShiagelist);
            if (udtShiageList != null && udtShiageList.ShiageList != null && udtShiageList.ShiageList.Count() > 0)
            {
                // 確認チェックありの場合
                if (processMenu.VmMenu.IsShiageLandaniaKakuninCheckAri)
                {
                    // 下位の部位に部材・規格名が設定済みならチェック
                    for (int i = RowNo; i <= stRetLastLowerBuiNestLevelLow; i++)
                    {
                        if (!string.IsNullOrEmpty(vmShiageLandania.LandaniaListData[i].ShiageInfo.SHIAGE_NM_JODAN) ||
                            !string.IsNullOrEmpty(vmShiageLandania.LandaniaListData[i].ShiageInfo.SHIAGE_NM_GEDAN) ||
                            !string.IsNullOrEmpty(vmShiageLandania.LandaniaListData[i].KikakuInfo.KIKAKU_NM_JODAN) ||
                            !string.IsNullOrEmpty(vmShiageLandania.LandaniaListData[i].KikakuInfo.KIKAKU_NM_GEDAN)
                          )
                        {
                            var stWinResult = MessageBox.Show(this, Resource.Message.QG100_003, this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                            if (stWinResult == MessageBoxResult.OK)
                            {
                                ChangeShiageListBui(RowNo, stRetLastLowerBuiNestLevelLow, udtShiageList.ShiageList, udtShiageList.KikakuList);
                                return true;
                            }

                            return false;
                        }
                    }

                    var headerMeisaiNarabiJun = vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.MEISAI_NARABI_JUN;
                    for (int i = RowNo; i <= stRetLastLowerBuiNestLevelLow; i++)
                    {
                        vmShiageLandania.LandaniaListData[i].MeisaiInfo.MEISAI_NARABI_JUN = headerMeisaiNarabiJun;
                    }
                    ChangeShiageListBui(RowNo, stRetLastLowerBuiNestLevelLow, udtShiageList.ShiageList, udtShiageList.KikakuList);
                    return true;
                }

                // 子階層がなく並び順が未設定の場合は処理しない
                if (RowNo == stRetLastLowerBuiNestLevelLow && vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.MEISAI_NARABI_JUN == null)
                {
                    return false;
                }
                ChangeShiageListBui(RowNo, stRetLastLowerBuiNestLevelLow, udtShiageList.ShiageList, udtShiageList.KikakuList);
                return true;
            }

            return false;
        }

		/// <summary>
		/// 同じ部位の施工から施工コードを採番して設定する
		/// </summary>
		/// <param name="RowNo"></param>
		/// <returns></returns>
		private async Task<bool> CheckZairyoSettingPartsChange(int RowNo)
        {
            // 自動施工を選択していない場合は処理対象外
            var mstOptionInf = vmShiageLandania.MstComOptionInf;
            var vmLandaniaShiageInf = vmShiageLandania.LandaniaListData[RowNo];
            if (mstOptionInf.COM_SHIAGE_AUTO_FLG == true && string.IsNullOrEmpty(vmLandaniaShiageInf.ShiageCode)
                                                         && vmLandaniaShiageInf.BuiCodeKbn != null)
            {
                // 同じ部位の他の行を集める
                List<UdtBuiShiage> buiShiageList = new List<UdtBuiShiage>();
                for (int i = 0; i < vmShiageLandania.LandaniaListData.Count; i++)
                {
                    if (i != RowNo && vmLandaniaShiageInf.BuiCodeKbn == vmShiageLandania.LandaniaListData[i].BuiCodeKbn)
                    {
                        buiShiageList.Add(new UdtBuiShiage() { BUI_CD_KBN = vmShiageLandania.LandaniaListData[i].BuiCodeKbn, SHIAGE_CD = vmShiageLandania.LandaniaListData[i].ShiageCode });
                    }
                }
                var data = await NumberingShiageCd(vmLandaniaShiageInf.BuiCodeKbn, buiShiageList, 1);
                if (data != null && data.Count() > 0)
                {
                    vmShiageLandania.LandaniaListData[RowNo].ShiageCode = data.FirstOrDefault().SHIAGE_CD.Trim();
                    vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.SHIAGE_CD = data.FirstOrDefault().SHIAGE_CD;
                    vmShiageLandania.LandaniaListData[RowNo].ShiageInfo.SHIAGE_CD = data.FirstOrDefault().SHIAGE_CD;
                }
            }
            return true;
        }
    }
}
