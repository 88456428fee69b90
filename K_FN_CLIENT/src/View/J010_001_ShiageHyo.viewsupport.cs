using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上表フォーム：室リストグリッドのスクロールビュー
    /// </summary>
    public partial class J010_001_ShiageHyo
    {
        /// <summary>
        /// 部屋明細グリッドのスクロールビューを取得し、仕上リストグリッドのスクロールと同期できるようにする
        /// （仕上リスト側のスクロールは SynchroScroll で部屋明細グリッドへ反映する）
        /// </summary>
        private void synchronizeScrollView()
        {
            this.heyaListGridScrollViewer = findScrollViewer(this.heyaListGrid);
        }

        /// <summary>
        /// ビジュアルツリーから最初のスクロールビューを探す
        /// </summary>
        /// <param name="element">探索開始要素</param>
        /// <returns>スクロールビュー（見つからない場合は null）</returns>
        private static ScrollViewer findScrollViewer(DependencyObject element)
        {
            if (element == null)
            {
                return null;
            }
            if (element is ScrollViewer scrollViewer)
            {
                return scrollViewer;
            }
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                ScrollViewer result = findScrollViewer(VisualTreeHelper.GetChild(element, i));
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 室リストグリッドの最初の動的列（仕上チェック列）の位置（＝定義済み列の数）
        /// </summary>
        private int firstDynaIndex
        {
            get { return this.heyaListGridConstDefinedFields.Count; }
        }

        /// <summary>
        /// 室リストグリッドの選択セル変更時、仕上リストの選択行を連動させる
        /// </summary>
        private void heyaListGrid_CellChanged(object sender, System.EventArgs e)
        {
            DataGridColumn column = this.heyaListGrid.CurrentCell.Column;
            if (column == null)
            {
                return;
            }

            // 仕上チェック列は仕上リストの行と同じ順に並ぶ
            int index = column.DisplayIndex - this.firstDynaIndex;

            // モデリング情報画面は選択セルの仕上チェック列を入力する（仕上チェック列以外なら入力不可）
            var heyaRow = this.heyaListGrid.CurrentCell.Item as SOLREMEX.DataObject.ViewModel.VmShiagehyoHeyaList;
            this.subWin?.SetData(heyaRow?.CheckColumns != null && index >= 0 && index < heyaRow.CheckColumns.Count ? heyaRow.CheckColumns[index] : null);
            // 仕上リストの行範囲外（定義済み列など）は SetFocusCell が無視する
            this.shiageListGrid.SetFocusCell(index);
        }

        /// <summary>
        /// 部位コードから表示用の部位名称を取得する（部位名称マスタにない場合は空）
        /// </summary>
        /// <param name="buiCode">部位コード</param>
        /// <returns>部位名称</returns>
        private string convertViewBui(int? buiCode)
        {
            var bui = this.buiMeishoList?.FirstOrDefault(x => x.BUI_CD_KBN == buiCode);
            return bui == null ? string.Empty : bui.BUI_NM;
        }

        /// <summary>
        /// 部位コードの部位集計分類を取得する
        /// </summary>
        /// <param name="buiCode">部位コード</param>
        /// <returns>部位集計分類</returns>
        private SOLREMEX.Constant.FnCommonConstant.BUI_SHUKEI_BUNRUI queryBuiShukeiBunrui(int? buiCode)
        {
            return K_FN_CLIENT.Utility.CalcOptionUtility.QueryBuiShukeiBunrui(this.buiShukeiConditions, buiCode);
        }

        /// <summary>
        /// 条件算出オプションから部位集計区分別の集計条件を読み込む
        /// </summary>
        private void readOptionSetting()
        {
            this.buiShukeiConditions = K_FN_CLIENT.Utility.CalcOptionUtility.GetBuiShukeiCodeConditonList(this.calcConditonOptionInfo);
        }

        /// <summary>
        /// 部位フィルタ・表示方法のコンボボックスを先頭項目で初期選択する
        /// </summary>
        private void setInitialComboBoxSelection()
        {
            if (this.buiFilter.Items.Count > 0)
            {
                this.buiFilter.SelectedIndex = INIT_SELECT_BUI_SHUYAKU_CODE;
            }
            if (this.displayType.Items.Count > 0)
            {
                this.displayType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 室リストの現在セルの行位置を取得する（現在セルがなければnull）
        /// </summary>
        /// <returns>現在セルの行位置</returns>
        private int? queryActiveHeyaCell()
        {
            var item = this.heyaListGrid.CurrentItem as SOLREMEX.DataObject.ViewModel.VmShiagehyoHeyaList;
            if (item == null || this.heyaListGrid.CurrentColumn == null)
            {
                return null;
            }
            int index = this.vmShiageHyo.HeyaList.IndexOf(item);
            return index < 0 ? (int?)null : index;
        }

        /// <summary>
        /// 部位フィルタで選択した集約（部位集計分類）の仕上列だけを表示する（「ALL」選択時は全て表示）
        /// </summary>
        /// <param name="shuyakuCode">集約コード（部位集計分類）</param>
        private void switchBuiShuyaku(int shuyakuCode)
        {
            if (this.checkColumnsVisibleBindingProperties == null)
            {
                return;
            }
            foreach (var pair in this.checkColumnsVisibleBindingProperties)
            {
                var visible = (shuyakuCode == BUI_SHUYAKU_CODE_ALL_SELECT || (int)pair.Key == shuyakuCode) ? Visibility.Visible : Visibility.Collapsed;
                this.vmShiageHyo.GetType().GetProperty(pair.Value).SetValue(this.vmShiageHyo, visible);
            }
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

            // 室リストは残りの領域いっぱいに広げ、仕上リストは室リストの左の固定列の幅だけ重ねる
            Point origin = this.heyaListGrid.TranslatePoint(new Point(0, 0), content);
            double width = content.ActualWidth - origin.X - VERTICAL_SCROLL_BAR_MARGIN_WIDTH;
            double height = content.ActualHeight - origin.Y - ROW_HEIGHT;
            if (width > 0)
            {
                this.heyaListGrid.Width = width;
                this.winFormsHostShiageList.Width = width + origin.X;
            }
            if (height > 0)
            {
                this.heyaListGrid.Height = height;
            }
        }

        /// <summary>
        /// 室リストのセルの初期状態を指定する（先頭行の先頭の表示列を現在セルにする）
        /// </summary>
        private void initDataGridCellState()
        {
            var firstItem = this.vmShiageHyo.HeyaList?.FirstOrDefault();
            var firstColumn = this.heyaListGrid.Columns
                .Where(x => x.Visibility == Visibility.Visible)
                .OrderBy(x => x.DisplayIndex)
                .FirstOrDefault();
            if (firstItem == null || firstColumn == null)
            {
                return;
            }
            this.heyaListGrid.CurrentCell = new DataGridCellInfo(firstItem, firstColumn);
        }

        /// <summary>
        /// 表示タイプ（仕上リストに表示する行数）に合わせて仕上リストの高さを変更する（列ヘッダ＋行数分）
        /// </summary>
        /// <param name="displayType">表示タイプ</param>
        private void refreshShiageListHeight(int displayType)
        {
            this.vmShiageHyo.ShiageListGridHeight = ROW_HEIGHT * (displayType + 1);
            this.winFormsHostShiageList.Height = this.vmShiageHyo.ShiageListGridHeight;
        }

        /// <summary>
        /// 内外タイプ区分に合わせて室リストの定義列（外部拾い・BRIMENIX・タイプ）の表示を切り替える
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        private void refreshHeyaListDefinedColumnsVisible(SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN naigaiTypeKubun)
        {
            bool isGaibu = naigaiTypeKubun == SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.GAIBU;
            bool isType = naigaiTypeKubun == SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.TYPE;
            foreach (DataGridColumn column in this.heyaListGrid.Columns)
            {
                if (column.Header == this.heyaListGridHeader_Gaibu_Content)
                {
                    column.Visibility = isGaibu ? Visibility.Visible : Visibility.Collapsed;
                }
                else if (column.Header == this.heyaListGridHeader_Brimenix_Content
                    || column.Header == this.heyaListGridHeader_BrimenixS_Content
                    || column.Header == this.heyaListGridHeader_BrimenixE_Content)
                {
                    column.Visibility = isType ? Visibility.Collapsed : Visibility.Visible;
                }
                else if (column.Header == this.heyaListGridHeader_Type_Content
                    || column.Header == this.heyaListGridHeader_TypeS_Content
                    || column.Header == this.heyaListGridHeader_TypeE_Content)
                {
                    column.Visibility = isType ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

    }
}
