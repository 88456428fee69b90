using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using PRINELIX.Utility;

using K_FN_CLIENT.Resource;
using DObject = SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック（ヘッダーボタン・画面レイアウト）
    /// </summary>
    public partial class M010_001_BuibetsuShukei
    {
        /// <summary>
        /// 数量なしの行削除コマンドの処理
        /// 合計数量のない仕上（横軸）を一括で削除する
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void DeleteSuryoNotInputCommand_Execute(object parameter)
        {
            // 合計数量なし、かつ増減区分のない仕上の横軸番号
            var targets = this.vmBuibetsuShukei.BuibetsuShiageListColumn
                .Where(x => (x.ShuShiageInf.GOKEI_SU == null || x.ShuShiageInf.GOKEI_SU == 0) && (x.MinusKbn == null || x.MinusKbn == 0))
                .Select(x => x.ShuShiageInf)
                .ToList();
            if (targets.Count == 0)
            {
                return;
            }

            // 削除してよろしいですか？
            if (MessageBox.Show(Message.QM010_007, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            //部位別集計内容書き込み処理
            if (await this.writeBuibetsuShukei() < 0)
            {
                return;
            }

            var parm = new WsBuibetsuTateYokoData()
            {
                DBConnection = DObject.DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                TYPE_BETSU_FLG = targets[0].TYPE_BETSU_FLG,
                NAIGAI_KBN = targets[0].NAIGAI_KBN,
                SHIAGE_KBN = targets[0].SHIAGE_KBN,
                YokojikuNoInf = targets.Select(x => new UdtNumericInf() { SUCHI = x.YOKOJIKU_NO }).ToList()
            };

            var result = await KHttpClient.Instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/DeleteShiageList", parm);
            if (result == null)
            {
                return;
            }

            switch (ServiceUtility.GetStatus(result).ToEnum<ServiceStatusConstant.M010_DELETE_SHIAGE_LIST>())
            {
                case ServiceStatusConstant.M010_DELETE_SHIAGE_LIST.ERROR:
                    MessageBox.Show(Message.EM010_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;

                case ServiceStatusConstant.M010_DELETE_SHIAGE_LIST.FINAL:
                    MessageBox.Show(Message.WM010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;

                default:
                    //データ再表示
                    if (await this.getDataSetGrid(true, true))
                    {
                        this.modifyFlg = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 内外仕上区分コンボボックス変更時の処理（明細を書き込み、選択した区分の部位別集計表を表示する）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">選択変更イベント</param>
        private async void CbHeaderNaigaiList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbHeaderNaigaiList.SelectedIndex < 0)
            {
                return;
            }

            //部位別集計内容書き込み処理
            if (await this.writeBuibetsuShukei() < 0)
            {
                return;
            }

            await this.getDataSetGrid(true, false);
        }

        /// <summary>
        /// 仕上一括変更コマンドの処理（明細を書き込み、出力順一括変更モードにする）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void BatchChangeCommand_Execute(object parameter)
        {
            this.outputExcelData();
        }

        /// <summary>
        /// 建具仕上コードコマンドの処理（建具・仕上コード順に並べ替える）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void BuiShiageCodeCommand_Execute(object parameter)
        {
            this.SortBuiShiageCode();
        }

        /// <summary>
        /// 実行ボタン押下時の処理（一括変更した出力順を更新する）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void BtHeaderExecute_Click(object sender, RoutedEventArgs e)
        {
            this.updateOutputOrder();
        }

        /// <summary>
        /// 取消ボタン押下時の処理（出力順一括変更モードを抜けて再表示する）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private async void BtHeaderCancel_Click(object sender, RoutedEventArgs e)
        {
            this.outputChangeSwitch(false, false);
            await this.getDataSetGrid(true, true);
        }

        /// <summary>
        /// 出力順一括変更モードの切替
        /// </summary>
        /// <param name="mode">true:出力順一括変更モード/false:通常モード</param>
        /// <param name="isExecute">グリッドの切替を実行するかどうか</param>
        private void outputChangeSwitch(bool mode, bool isExecute)
        {
            this.shiageListIkatsuHenkoFlg = mode;
            this.shiageListGrid.ChangeOutPutOrderCellVisibility(mode, this.vmBuibetsuShukei, isExecute);

            // 一括変更中は実行・取消のみ押せる
            this.btHeaderBatchChange.IsEnabled = !mode;
            this.btHeaderBuiShiageCode.IsEnabled = !mode;
            this.btHeaderExecute.IsEnabled = mode;
            this.btHeaderCancel.IsEnabled = mode;
            this.heyaListDataGrid.IsEnabled = !mode;
        }

        /// <summary>
        /// 部別明細表のスクロールビューアを取得する（仕上げ表のスクロールに合わせて SynchroScroll が動かす）
        /// </summary>
        private void synchronizeScrollView()
        {
            if (VisualTreeHelper.GetChildrenCount(this.heyaListDataGrid) == 0)
            {
                this.heyaListDataGrid.ApplyTemplate();
            }
            var border = VisualTreeHelper.GetChildrenCount(this.heyaListDataGrid) > 0 ? VisualTreeHelper.GetChild(this.heyaListDataGrid, 0) as Border : null;
            this.heyaListGridScrollViewer = border?.Child as ScrollViewer;
        }

        /// <summary>
        /// ウィンドウサイズ変更・状態変更時の処理（グリッドをウィンドウの大きさに合わせる）
        /// </summary>
        private void onWindowSizeOrStateChanged()
        {
            // ウィンドウの中身の領域
            FrameworkElement content = this.Content as FrameworkElement;
            if (content == null || content.ActualWidth <= 0 || content.ActualHeight <= 0)
            {
                return;
            }

            // 部別明細表は左の固定列の幅だけ仕上げ表と重ねて、残りの領域いっぱいに広げる
            Point origin = this.heyaListDataGrid.TranslatePoint(new Point(0, 0), content);
            double width = content.ActualWidth - origin.X - VERTICAL_SCROLL_BAR_MARGIN_WIDTH;
            double height = content.ActualHeight - origin.Y - ROW_HEIGHT;
            if (width > 0)
            {
                this.heyaListDataGrid.Width = width;
                this.winFormsHostShiageList.Width = width + origin.X;
            }
            if (height > 0)
            {
                this.heyaListDataGrid.Height = height;
            }
        }
    }
}
