using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GC_CLIENT_CUSTOM;
using GrapeCity.Windows.SpreadGrid;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.View.RC;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;

namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList
    {
        #region スプレッド
        /// <summary>
        /// 物件比較一覧のスプレッドをリフレッシュする
        /// （表示列パターン変更時は列を作り直し、データ更新時は物件情報を再取得する）
        /// </summary>
        /// <param name="spread">物件比較一覧スプレッド</param>
        /// <returns>結果</returns>
        private async Task<bool> refleshSpread(KSpreadGrid spread)
        {
            // 表示列の設定情報を準備
            if (!this.createSpreadInfoListPreprocessing(this.SYSTEM_KBN, this.LOGIN_ID))
            {
                return false;
            }

            // 表示列（先頭の比較チェック列以外）を表示編集マスタの順に作り直す
            if (this.SpreadRefleshFlg || spread.Columns.Count <= 1)
            {
                var spreadInfo = await this.getSpreadInfo();
                if (spreadInfo == null)
                {
                    return false;
                }

                while (spread.Columns.Count > 1)
                {
                    spread.Columns.RemoveAt(spread.Columns.Count - 1);
                }
                foreach (var info in spreadInfo)
                {
                    double width;
                    var column = new Column
                    {
                        DataField = new BindingDataField(new System.Windows.Data.Binding(info.PropertyPath)),
                        Width = this.userColumnWidthDicB != null && this.userColumnWidthDicB.TryGetValue(info.PropertyPath, out width) ? width : info.Width,
                    };
                    if (info.IsNumber)
                    {
                        column.CellType = new NumberCellType();
                    }
                    spread.Columns.Add(column);
                    spread.ColumnHeader[0, spread.Columns.Count - 1].Text = info.HeaderName;
                }
                this.SpreadRefleshFlg = false;
            }

            // 物件情報を再取得（登録・削除・取込・貼付け・検索条件の後は一覧を読み直す）
            var data = await this.getBukenHikakuListData(this.SYSTEM_KBN, this.LOGIN_ID);
            if (data == null)
            {
                return false;
            }
            spread.ItemsSource = data;
            this.GetDataFlg = false;

            spread.UpdateLayout();
            spread.RefreshCellValue();
            return true;
        }
        #endregion

        #region マスタ・躯体数量
        /// <summary>
        /// 「汎用名称マスタ」ボタン押下時の処理
        /// </summary>
        private void HanyoMeishoMst_Click()
        {
            M011_001_HanyoMaster modal = new M011_001_HanyoMaster(M010_HanyoMaster.WindowMode.WRITE);
            modal.Owner = this;
            modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            modal.ShowDialog();
        }

        /// <summary>
        /// 「集計部位コードマスタ」ボタン押下時の処理
        /// </summary>
        private void ShukeiBuiCdMst_Click()
        {
            M010_002_SyukeiBuiCdMaster modal = new M010_002_SyukeiBuiCdMaster();
            modal.Owner = this;
            modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            modal.ShowDialog();
        }

        /// <summary>
        /// 「躯体数量」ボタン押下時の処理（選択物件の先頭）
        /// </summary>
        private void KutaiSuryo_Click()
        {
            //選択されている建物情報を取得
            this.GetSelectData();

            //一件もチェックされていない場合
            if (this.SelectBukenInfDisp.Count() == 0)
            {
                MessageBox.Show(this, Message.EA010_006,
                    Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            UdtBukenInfDisp buken = this.SelectBukenInfDisp.First();
            K010_001_KutaiSuryo modal = K010_001_KutaiSuryo.GetInstance(DObjClientUserInfo.Instance.SysName, DObjClientUserInfo.Instance.UserId,
                buken.BUKEN_NO, buken.NOBEYUKA_MENSEKI, buken.NOBEYOSEKI);
            if (modal != null)
            {
                modal.Owner = this;
                modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                modal.ShowDialog();
            }
        }

        /// <summary>
        /// 「躯体数量比較」ボタン押下時の処理（選択物件すべて）
        /// </summary>
        private void KutaiSuryoHikaku_Click()
        {
            //選択されている建物情報を取得
            this.GetSelectData();

            //一件もチェックされていない場合
            if (this.SelectBukenInfDisp.Count() == 0)
            {
                MessageBox.Show(this, Message.EA010_006,
                    Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            List<UdtBukenHikakuListPrm> bukenList = this.SelectBukenInfDisp
                .Select(x => new UdtBukenHikakuListPrm() { BUKEN_NO = x.BUKEN_NO })
                .ToList();

            L010_001_RCKutaiSuryoHikaku modal = L010_001_RCKutaiSuryoHikaku.GetInstance(DObjClientUserInfo.Instance.SysName, DObjClientUserInfo.Instance.UserId, bukenList);
            modal.Owner = this;
            modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            modal.ShowDialog();
        }
        #endregion
    }
}
