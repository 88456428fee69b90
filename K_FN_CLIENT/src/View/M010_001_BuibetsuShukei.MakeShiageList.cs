/*
 * Builds the upper section of the per-part summary. Rows of yokoInf are grouped by YOKOJIKU_NO,
 * and each group becomes one VmBuibetsuShiageList: its EDA_NO 1 row fills the header fields and
 * every other row becomes a child. Children are padded to at least 39 with placeholder rows, which
 * are also appended to yokoInf. Part labels collected along the way feed the header combo box, and
 * tateColumnInf receives one entry per EDA_NO 1 row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Editors.Events;
using RALVELOR;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region 部別集計表の上段に列の生成、行の生成、部表記などの情報をビューモデルに格納する
        private void makeBuibetsuShiageList()
        {
            // Both target collections are rebuilt from scratch, so repeated calls do not
            // accumulate entries.
            vmBuibetsuShukei.BuibetsuShiageListColumn = new ObservableCollection<VmBuibetsuShiageList>();
            var tmpUser = new VmBuibetsuShiageList();
            //「col ビル間数下段」の列を生成するための情報のビューモデルを初期化
            this.tateColumnInf = new List<VmBuibetsuHeyaSuryoList>();

            vmBuibetsuShukei.BuiCueInf.Clear();
            var tmpData = new List<Tuple<int, List<UdtBuiShukeiYokoInf>>>();
            var i = 0;
            //部指定下段の行の数だけ繰り返し、
            foreach (var shitajizaiItem in yokoInf.Where((x) => x.EDA_NO == 1).OrderBy((x) => x.BUI_CD_KBN).ThenBy((x) => x.OUTPUT_JUN))
            {
                var tmpItemList = new List<UdtBuiShukeiYokoInf>();
                // ToArray snapshots the group before padding appends to yokoInf, and ordering by
                // EDA_NO puts the header row ahead of its children.
                tmpItemList.AddRange((yokoInf.Where((x) => x.YOKOJIKU_NO == shitajizaiItem.YOKOJIKU_NO).OrderBy((x) => x.EDA_NO)).ToArray());
                tmpData.Add(Tuple.Create(i++, tmpItemList));
            }
            foreach (var item in tmpData)
            {
                item.Item2.ForEach((iitem) =>
                {
                    if (iitem.EDA_NO == 1)
                    {
                        // ShuShiageInf gets a deep copy, while SaveShuShiageInf keeps the
                        // reference to the row held in yokoInf.
                        tmpUser.ShuShiageInf = (UdtBuiShukeiYokoInf)ZENRARIA.Utility.CommonUtility.DeepCopy(iitem);
                        tmpUser.SaveShuShiageInf = iitem;
                        // For example, BUI_CD_KBN 7 with name X gives "007 X".
                        tmpUser.Bui = string.Format("{0:D3}", iitem.BUI_CD_KBN) + " " + iitem.BUI_NM;
                        tmpUser.ShiageCode = (iitem.SHIAGE_CD_MOJIJUN == null) ? null : iitem.SHIAGE_CD_MOJIJUN.Trim();

                        // When several groups share a part code, the label of the first group in
                        // sort order is kept.
                        if (!vmBuibetsuShukei.BuiCueInf.ContainsKey(iitem.BUI_CD_KBN))
                        {
                            vmBuibetsuShukei.BuiCueInf.Add(iitem.BUI_CD_KBN, tmpUser.Bui);
                        }
                        this.tateColumnInf.Add(new VmBuibetsuHeyaSuryoList() { YokojikuNo = iitem.YOKOJIKU_NO });
                    }
                    else
                    {
                        // Child
                        var backTmpUser = new VmBuibetsuShiageListShitajizai();
                        backTmpUser.SHIAGE_NM = iitem.SHIAGE_NM_JODAN + iitem.SHIAGE_NM_GEDAN;
                        backTmpUser.KIKAKU_NM = iitem.KIKAKU_NM_JODAN + iitem.KIKAKU_NM_GEDAN;

                        backTmpUser.ShitajizaiInf = iitem;
                        tmpUser.Shitajizai.Add(backTmpUser);
                    }
                });

                //ここは、下段の枠の長さが変わって情報がない場合NullでAddするコード
                for (var cnt = tmpUser.Shitajizai.Count(); cnt < 39; cnt++)
                {
                    var backTmpUser = new VmBuibetsuShiageListShitajizai();
                    // For example, a group with four children runs cnt from 4 to 38 and adds 35
                    // placeholders with EDA_NO 6 through 40. A group with 39 or more children gets
                    // none.
                    var tmpUserEmpty = new UdtBuiShukeiYokoInf()
                    {
                        UPDATE_CD = "Z",
                        EDA_NO = cnt + 2,
                        YOKOJIKU_NO = item.Item2.First().YOKOJIKU_NO
                    };
                    this.yokoInf.Add(tmpUserEmpty);
                    backTmpUser.ShitajizaiInf = tmpUserEmpty;
                    tmpUser.Shitajizai.Add(backTmpUser);
                }
                var shukeiSetting = item.Item2.FirstOrDefault();
                // This takes the largest MINUS_KBN among tateInf rows matching all five keys of
                // the group's first row, or the default value when none match.
                tmpUser.MinusKbn = this.tateInf.Where(A => A.TYPE_BETSU_FLG == shukeiSetting.TYPE_BETSU_FLG && A.NAIGAI_KBN == shukeiSetting.NAIGAI_KBN && A.SHIAGE_KBN == shukeiSetting.SHIAGE_KBN && A.BUI_CD_KBN == shukeiSetting.BUI_CD_KBN && A.SHIAGE_CD == shukeiSetting.SHIAGE_CD).GroupBy(A => A.SHIAGE_CD).Select(AG => AG.Max(A => A.MINUS_KBN)).FirstOrDefault();
                vmBuibetsuShukei.BuibetsuShiageListColumn.Add(tmpUser);
                // A fresh instance is needed so that the next group does not write into the row
                // just added.
                tmpUser = new VmBuibetsuShiageList();
            }

            // 部指定下段の行を生成するComboBoxデータソースを生成する
            this.cbHeaderBuiList.ItemsSource = vmBuibetsuShukei.BuiCueInf.Select((x) => new { Key = x.Key, Value = x.Value }).ToArray();
        }
        #endregion
    }
}
