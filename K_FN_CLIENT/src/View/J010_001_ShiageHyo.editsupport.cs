using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上表フォーム：室リストグリッドの選択・複写・貼付
    /// </summary>
    public partial class J010_001_ShiageHyo
    {
        /// <summary>
        /// 室リストグリッドが入力可能か（画面が操作可能な間だけ）
        /// </summary>
        private bool isGridEditable()
        {
            return this.windowContent.IsEnabled;
        }

        /// <summary>
        /// 行（行ヘッダ）が選択されているか
        /// </summary>
        private bool isRowSelected()
        {
            return this.heyaListGrid.SelectedItems.Count > 0;
        }

        /// <summary>
        /// セルが選択されているか
        /// </summary>
        private bool isCellSelected()
        {
            return this.heyaListGrid.SelectedCells.Count > 0;
        }

        /// <summary>
        /// 選択セル（選択がなければ現在セル）を行・列順に取得する
        /// </summary>
        private IList<GridCellInfo> querySelectedCells()
        {
            return this.heyaListGrid.GetIndexedCells(null);
        }

        /// <summary>
        /// 空白の室リスト行を作成する（仕上リストの各行に未チェックの見出しを持つ）
        /// </summary>
        /// <param name="shiageListData">仕上リスト</param>
        private VmShiagehyoHeyaList makeHeyaListBlankElement(IEnumerable<VmShiagehyoShiageList> shiageListData)
        {
            return new VmShiagehyoHeyaList
            {
                SelectCheck = false,
                HeyaInf = new UdtShiageHeyaTeikeiInf(),
                CheckColumns = shiageListData.Select(x => new VmShiagehyoHeyaListCheckColumn
                {
                    Value = false,
                    ShiageListItem = x
                }).ToList()
            };
        }

        /// <summary>
        /// 入力のある室リスト行を取得する（部屋情報か仕上チェックのどちらかが入っている行）
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <param name="heyaListGridData">室リスト</param>
        private IList<VmShiagehyoHeyaList> queryHeyaInputList(int naigaiTypeKubun, IEnumerable<VmShiagehyoHeyaList> heyaListGridData)
        {
            return heyaListGridData.Where(x => isHeyaInputRow(x)).ToList();
        }

        /// <summary>
        /// 選択チェックの付いた入力行を取得する（なければnull）
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <param name="heyaListGridData">室リスト</param>
        private IList<VmShiagehyoHeyaList> queryHeyaCheckedList(int naigaiTypeKubun, IEnumerable<VmShiagehyoHeyaList> heyaListGridData)
        {
            var list = this.queryHeyaInputList(naigaiTypeKubun, heyaListGridData).Where(x => x.SelectCheck).ToList();
            return list.Count == 0 ? null : list;
        }

        /// <summary>
        /// 室リスト行に入力があるか
        /// </summary>
        private static bool isHeyaInputRow(VmShiagehyoHeyaList row)
        {
            var heya = row.HeyaInf;
            bool heyaInput = heya != null
                && (heya.SHIAGE_KBN != null || !string.IsNullOrEmpty(heya.BRIMENIX_CD_S) || !string.IsNullOrEmpty(heya.BRIMENIX_CD_E)
                    || heya.HEYA_NO != null || !string.IsNullOrEmpty(heya.HEYA_NM) || heya.KASHO != null
                    || heya.TENJO != null || heya.HABAKI != null);
            return heyaInput || (row.CheckColumns != null && row.CheckColumns.Any(x => x.Value));
        }

        /// <summary>
        /// 室リストから仕上部屋定型情報（登録データ）を作成する。
        /// 1行が1つの部屋行番号となり、チェックの付いた仕上ごとに枝番を振る（チェックがなければ部屋情報のみ1件）
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <param name="heyaList">登録する室リスト行</param>
        /// <param name="heyaRowNoDictionary">部屋行番号と行の対応（不要ならnull）</param>
        private IList<UdtShiageHeyaTeikeiInf> makeHeyaListWriteData(int naigaiTypeKubun, IEnumerable<VmShiagehyoHeyaList> heyaList,
            Dictionary<int, VmShiagehyoHeyaList> heyaRowNoDictionary)
        {
            var writeList = new List<UdtShiageHeyaTeikeiInf>();
            int heyaGyoNo = 0;
            foreach (VmShiagehyoHeyaList row in heyaList)
            {
                heyaGyoNo++;
                if (heyaRowNoDictionary != null)
                {
                    heyaRowNoDictionary[heyaGyoNo] = row;
                }

                var checkedColumns = row.CheckColumns == null
                    ? new List<VmShiagehyoHeyaListCheckColumn>() : row.CheckColumns.Where(x => x.Value).ToList();
                int edaNo = 0;
                if (checkedColumns.Count == 0)
                {
                    writeList.Add(makeHeyaWriteElement(naigaiTypeKubun, row, heyaGyoNo, ++edaNo, null));
                    continue;
                }
                foreach (var column in checkedColumns)
                {
                    writeList.Add(makeHeyaWriteElement(naigaiTypeKubun, row, heyaGyoNo, ++edaNo, column));
                }
            }
            return writeList;
        }

        /// <summary>
        /// 室リスト行の部屋情報に、行番号・枝番と仕上（チェック列）の値を入れた登録データを作成する
        /// </summary>
        private static UdtShiageHeyaTeikeiInf makeHeyaWriteElement(int naigaiTypeKubun, VmShiagehyoHeyaList row, int heyaGyoNo, int edaNo,
            VmShiagehyoHeyaListCheckColumn column)
        {
            var element = row.HeyaInf == null ? new UdtShiageHeyaTeikeiInf() : ZENRARIA.Utility.CommonUtility.DeepCopy(row.HeyaInf);
            element.NAIGAI_TYPE_KBN = naigaiTypeKubun;
            element.HEYA_GYO_NO = heyaGyoNo;
            element.EDA_NO = edaNo;
            element.BUI_CD_KBN = column == null ? null : column.ShiageListItem.BuiCodeKubun;
            element.SHIAGE_CD = column == null ? null : column.ShiageListItem.ShiageCode;
            element.MEMO = column == null ? null : column.MEMO;
            element.TAKASA = column == null ? null : column.TAKASA;
            element.ATSU = column == null ? null : column.ATSU;
            return element;
        }

        /// <summary>
        /// 選択行を空白行に置き換える
        /// </summary>
        private void clearSelectedRecord()
        {
            var rows = this.heyaListGrid.SelectedItems.OfType<VmShiagehyoHeyaList>()
                .Select(x => this.vmShiageHyo.HeyaList.IndexOf(x)).Where(x => x >= 0).OrderBy(x => x).ToList();
            foreach (int index in rows)
            {
                this.vmShiageHyo.HeyaList[index] = this.makeHeyaListBlankElement(this.vmShiageHyo.ShiageList);
            }
        }

        /// <summary>
        /// 選択セルの値をクリアする（読み取り専用の列は対象外）
        /// </summary>
        private void clearSelectedCell()
        {
            foreach (DataGridCellInfo cellInfo in this.heyaListGrid.SelectedCells.ToList())
            {
                var column = cellInfo.Column as DataGridBoundColumn;
                if (column == null || column.IsReadOnly || !cellInfo.IsValid)
                {
                    continue;
                }
                var binding = column.Binding as System.Windows.Data.Binding;
                if (binding == null || binding.Path == null)
                {
                    continue;
                }
                setPropertyValue(cellInfo.Item, binding.Path.Path, null);
            }
        }

        /// <summary>
        /// 選択行の部屋情報をクリップボードに保存する
        /// </summary>
        private bool selectedRecordToClipboard()
        {
            var elems = this.heyaListGrid.SelectedItems.OfType<VmShiagehyoHeyaList>()
                .OrderBy(x => this.vmShiageHyo.HeyaList.IndexOf(x))
                .Select(x => x.HeyaInf).Where(x => x != null).ToList();
            if (!elems.Any())
            {
                return false;
            }
            IList<UdtShiageHeyaTeikeiInf> list = elems.Select(x => ZENRARIA.Utility.CommonUtility.DeepCopy(x)).ToList();
            return CopyAndPasteUtility.SaveClipboard(this.GetType(), list) == true;
        }

        /// <summary>
        /// 選択セルの表示文字列をタブ区切りでクリップボードに保存する
        /// </summary>
        private bool selectedCellToClipboard()
        {
            var cells = this.querySelectedCells();
            if (cells == null || cells.Count == 0)
            {
                return false;
            }
            string text = string.Join("\r\n", cells.GroupBy(x => x.RowIndex).OrderBy(x => x.Key)
                .Select(row => string.Join("\t", row.OrderBy(x => x.ColumnIndex).Select(x => x.Text))));
            CopyAndPasteUtility.SaveClipboard(text);
            return true;
        }

        /// <summary>
        /// クリップボードに室リストの行データがあるか
        /// </summary>
        private bool hasClipboardRowData()
        {
            return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtShiageHeyaTeikeiInf));
        }

        /// <summary>
        /// クリップボードの行データを選択行の位置に貼り付ける
        /// </summary>
        /// <param name="doInsert">行挿入したい時はtrue</param>
        private void clipbaordToRecord(bool doInsert)
        {
            var selected = this.heyaListGrid.SelectedItems.OfType<VmShiagehyoHeyaList>()
                .Select(x => this.vmShiageHyo.HeyaList.IndexOf(x)).Where(x => x >= 0).ToList();
            int pos = selected.Any() ? selected.Min() : this.heyaListGrid.SelectedIndex;
            if (pos < 0)
            {
                return;
            }

            IEnumerable<UdtShiageHeyaTeikeiInf> clipboard = CopyAndPasteUtility.LoadClipboard<UdtShiageHeyaTeikeiInf>(this.GetType());
            if (clipboard == null)
            {
                return;
            }

            foreach (UdtShiageHeyaTeikeiInf heyaInf in clipboard)
            {
                // 上書きは既存の行数まで（超過分は捨てる）
                if (!doInsert && pos >= this.vmShiageHyo.HeyaList.Count)
                {
                    break;
                }
                var row = this.makeHeyaListBlankElement(this.vmShiageHyo.ShiageList);
                row.HeyaInf = heyaInf;
                if (doInsert)
                {
                    this.vmShiageHyo.HeyaList.Insert(pos, row);
                }
                else
                {
                    this.vmShiageHyo.HeyaList[pos] = row;
                }
                pos++;
            }
        }

        /// <summary>
        /// タブ区切りのテキストを、選択セルの左上から貼り付ける（読み取り専用の列は飛ばす）
        /// </summary>
        /// <param name="clipData">クリップボードのテキスト</param>
        private void clipboardToCell(string clipData)
        {
            var cells = this.querySelectedCells();
            if (cells == null || cells.Count == 0 || string.IsNullOrEmpty(clipData))
            {
                return;
            }
            int startRow = cells.Min(x => x.RowIndex);
            int startColumn = cells.Min(x => x.ColumnIndex);
            var columns = this.heyaListGrid.Columns.OrderBy(x => x.DisplayIndex).ToList();

            IList<IList<string>> grid = CopyAndPasteUtility.ConvertToTsvGrid(clipData);
            for (int r = 0; r < grid.Count && startRow + r < this.vmShiageHyo.HeyaList.Count; r++)
            {
                var item = this.vmShiageHyo.HeyaList[startRow + r];
                for (int c = 0; c < grid[r].Count && startColumn + c < columns.Count; c++)
                {
                    var column = columns[startColumn + c] as DataGridBoundColumn;
                    var binding = column == null ? null : column.Binding as System.Windows.Data.Binding;
                    if (column == null || column.IsReadOnly || binding == null || binding.Path == null)
                    {
                        continue;
                    }
                    setPropertyValue(item, binding.Path.Path, grid[r][c]);
                }
            }
        }

        /// <summary>
        /// バインドパスの値を設定する（型に変換できない値は空にする）
        /// </summary>
        private static void setPropertyValue(object item, string path, string text)
        {
            object target = item;
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1 && target != null; i++)
            {
                var p = target.GetType().GetProperty(names[i]);
                target = p == null ? null : p.GetValue(target);
            }
            var prop = target == null ? null : target.GetType().GetProperty(names[names.Length - 1]);
            if (prop == null || !prop.CanWrite)
            {
                return;
            }
            var type = System.Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            object value = null;
            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    value = type == typeof(string) ? text : System.Convert.ChangeType(text, type);
                }
                catch (System.FormatException)
                {
                    value = null;
                }
            }
            if (value == null && prop.PropertyType.IsValueType && System.Nullable.GetUnderlyingType(prop.PropertyType) == null)
            {
                return;
            }
            prop.SetValue(target, value);
        }

        /// <summary>
        /// 読込んだ仕上部屋定型情報を室リストの部屋情報にする（仕上ごとの項目は各チェック列が持つので空にする）
        /// </summary>
        /// <param name="heyaInf">仕上部屋定型情報（複写）</param>
        /// <returns>室リストの部屋情報</returns>
        private UdtShiageHeyaTeikeiInf initializeInputableHeyaInf(UdtShiageHeyaTeikeiInf heyaInf)
        {
            heyaInf.BUI_CD_KBN = null;
            heyaInf.SHIAGE_CD = null;
            heyaInf.MEMO = null;
            heyaInf.TAKASA = null;
            heyaInf.ATSU = null;
            return heyaInf;
        }

        /// <summary>
        /// 室リストグリッドの仕上区分コンボボックスの選択肢を設定する
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        private void setHeyaListGridShiageComboBoxData(int naigaiTypeKubun)
        {
            this.vmShiageHyo.ShiageKubunList = new System.Collections.ObjectModel.ObservableCollection<UdtShiageKbnSeteiInf>(
                this.shiageKubunSeteiList ?? new List<UdtShiageKbnSeteiInf>());
        }

        /// <summary>
        /// 仕上リストの各仕上に対応するチェック列を室リストグリッドに生成する（前回生成した列は削除する）
        /// </summary>
        /// <param name="vm">仕上表ビューモデル</param>
        private void generateHeyaListGridField(VmShiageHyo vm)
        {
            if (this.heyaListGridRuntimeGenereateFields != null)
            {
                foreach (DataGridColumn column in this.heyaListGridRuntimeGenereateFields)
                {
                    this.heyaListGrid.Columns.Remove(column);
                }
            }
            this.heyaListGridRuntimeGenereateFields = new List<DataGridColumn>();
            if (vm.ShiageList == null)
            {
                return;
            }
            for (int index = 0; index < vm.ShiageList.Count; index++)
            {
                var item = vm.ShiageList[index];
                var bunrui = this.queryBuiShukeiBunrui(item.BuiCodeKubun);
                // チェック列の表示値（CheckColumns[n].DISP_DATA）をマーク文字に変換して表示する
                var column = new DataGridTextColumn
                {
                    Header = item.ViewShiageCode,
                    Binding = new System.Windows.Data.Binding(this.checkColumnsDataBindingProperty + "[" + index + "]." + this.checkColumnsDataBindingSubProperty)
                    {
                        Converter = this.checkColumnsValueConverter
                    },
                };
                System.Windows.Style style;
                if (this.checkColumnStyles != null && this.checkColumnStyles.TryGetValue(bunrui, out style))
                {
                    column.CellStyle = style;
                }
                // 列幅・表示状態は画面のビューモデル（部位集計分類ごとの表示状態）に連動させる
                System.Windows.Data.BindingOperations.SetBinding(column, DataGridColumn.WidthProperty,
                    new System.Windows.Data.Binding(this.checkColumnsWidthBindingProperty) { Source = vm });
                string visibleProperty;
                if (this.checkColumnsVisibleBindingProperties != null && this.checkColumnsVisibleBindingProperties.TryGetValue(bunrui, out visibleProperty))
                {
                    System.Windows.Data.BindingOperations.SetBinding(column, DataGridColumn.VisibilityProperty,
                        new System.Windows.Data.Binding(visibleProperty) { Source = vm });
                }
                this.heyaListGrid.Columns.Add(column);
                this.heyaListGridRuntimeGenereateFields.Add(column);
            }
        }
    }
}
