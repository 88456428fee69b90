/*
 * Manages the column layout of the mawari grid for each display mode, its cell background colors,
 * and the window's load, activate and close events. reserveColumnConfig creates one column-setting
 * dictionary per display mode, keyed by grid column index. loadColumnConfig then reads the stored
 * mode pair, fills visibility and widths from user settings (falling back to defaults), makes
 * EMPTY reuse the base mode's dictionaries, and applies the colors. saveConfig writes the modes
 * and widths back as comma strings, where each position is a column index. On close, the window
 * saves its settings and zoom, closes the dimension-drawing window and disposes the Windows Forms
 * hosts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Diagnostics;
using System.Reflection;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using ZENRARIA;
using ZENRARIA.Utility;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具一括入力
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 建具拾い一括入力セルの背景色情報をロードします。
        /// </summary>
        private void loadApplyColorConfig()
        {
            // Each of the four colors starts from its default setting and is replaced only when
            // ConfigUtility.SafeRead returns a non-null value for the matching user setting. The
            // chosen color is wrapped in a new SolidColorBrush and handed to the view model.
            var shiageKikakuColor = Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT;
            var tempColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU));
            if (tempColor != null)
                shiageKikakuColor = (Color)tempColor;
            vmTateguIkatsuInput.ShiageKikakuCellBackground = new SolidColorBrush(shiageKikakuColor);

            var taniColor = Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT;
            tempColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_TANI));
            if (tempColor != null)
                taniColor = (Color)tempColor;
            vmTateguIkatsuInput.TaniCellBackground = new SolidColorBrush(taniColor);

            var editableColor = Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            tempColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE));
            if (tempColor != null)
                editableColor = (Color)tempColor;
            vmTateguIkatsuInput.EditableCellBackground = new SolidColorBrush(editableColor);

            var readOnlyColor = Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT;
            tempColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));
            if (tempColor != null)
                readOnlyColor = (Color)tempColor;
            vmTateguIkatsuInput.ReadOnlyCellBackground = new SolidColorBrush(readOnlyColor);
        }

        /// <summary>
        /// Gives every display mode except EMPTY its own dictionary with one new DObjColumnSetting
        /// per grid column index. EMPTY is then pointed at the same dictionary object as
        /// SHIAGEKIKAKU, so a change made through one key shows through the other until
        /// loadColumnConfig points EMPTY somewhere else.
        /// </summary>
        private void reserveColumnConfig()
        {
            //Loadedイベント前に呼ぶと不具合の恐れあり
            mawariColumnSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();

            // Distinct drops enum members that share an underlying value; GetValues would list
            // them twice, and Dictionary.Add would throw on the duplicate key.
            foreach (F010_DISPLAY_MODE mode in Enum.GetValues(typeof(F010_DISPLAY_MODE)).Cast<F010_DISPLAY_MODE>().Distinct())
            {
                // EMPTY is added after the loop as an alias, so adding it here would make that
                // later Add throw for a duplicate key.
                if (mode == F010_DISPLAY_MODE.EMPTY) continue;

                var temp = new Dictionary<int, DObjColumnSetting>();
                // The keys come from the grid's actual Columns collection, so the grid must
                // already have its columns when this runs.
                foreach (Column column in tateguMawariGrid.MultiRow.Columns)
                {
                    temp.Add(column.Index, new DObjColumnSetting());
                }
                mawariColumnSetting.Add(mode, temp);
            }
            mawariColumnSetting.Add(F010_DISPLAY_MODE.EMPTY, mawariColumnSetting[F010_DISPLAY_MODE.SHIAGEKIKAKU]);

            //列横幅は規定値を設定しておく
            //--SHIAGEKIKAKU
            mawariBaseColumnWidthSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>>();
            // Base widths are parsed from the default strings, with keys taken from positions in
            // the string. USER2 shares USER's dictionary object and EMPTY shares SHIAGEKIKAKU's.
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.SHIAGEKIKAKU, makeWidthDictionary(Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT));
            //--CODE
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.CODE, makeWidthDictionary(Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT));
            //--ユーザ設定
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.USER, makeWidthDictionary(Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE));
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.USER2, mawariBaseColumnWidthSetting[F010_DISPLAY_MODE.USER]);
            //--EMPTY
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.EMPTY, mawariBaseColumnWidthSetting[F010_DISPLAY_MODE.SHIAGEKIKAKU]);
        }

        /// <summary>
        /// With initLoad false, only visibility is reloaded and the current widths are kept. Every
        /// mode gets TATEGUHIROI_MAWARI_VISIBLE_COLUMNS as its user string, so whenever that string
        /// is non-empty it overrides each mode's own default list. USER and USER2 pass
        /// doAllVisible, so they show every column when both of their strings are empty.
        /// </summary>
        private void loadColumnConfig(bool initLoad = true)
        {
            // This must run first, because the EMPTY handling below reads the displayModeSetting
            // and baseDisplayModeSetting that it sets.
            parseDisplayModeSetting();

            //--舞セル列表示
            //----名称表示(SHIAGEKIKAKU-NAME)
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.SHIAGEKIKAKU], adjustMawariVisibles
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS
                                                                );

            //----コード表示(CODE)
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.CODE], adjustMawariVisibles
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS
                                                                );

            //----ユーザ設定(USER)
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.USER], adjustMawariVisibles
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS
                                                                , true
                                                                );


            //----ユーザ設定(USER2)
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.USER2], adjustMawariVisibles
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2
                                                                , Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS
                                                                , true
                                                                );

            //--舞セル列幅
            if (initLoad)
            {
                //----名称
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.SHIAGEKIKAKU], Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME);
                //----コード
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.CODE], Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT, Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE);
                //----ユーザ
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.USER], Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1);
                //----ユーザ
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.USER2], Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2);
            }

            // After parsing, baseDisplayModeSetting can only be SHIAGEKIKAKU or CODE. In EMPTY
            // mode, the grid therefore uses the visibility and base widths of one of those two
            // modes.
            if (displayModeSetting == F010_DISPLAY_MODE.EMPTY)
            {
                mawariColumnSetting[F010_DISPLAY_MODE.EMPTY] = mawariColumnSetting[baseDisplayModeSetting];
                mawariBaseColumnWidthSetting[F010_DISPLAY_MODE.EMPTY] = mawariBaseColumnWidthSetting[baseDisplayModeSetting];
            }

            // Colors are applied last, after the mode and column state are in place.
            loadApplyColorConfig();
        }

        /// <summary>
        /// 建具拾い一括入力の舞セル
        /// 横幅設定を初期化します。
        /// </summary>
        private void resetColumnWidthSetting()
        {
            // The default width string is picked by mode: CODE uses the code default, USER and
            // USER2 use the custom base, and any other mode uses the name default.
            var mode = queryDisplayModeBaseSettingValue();

            var columnWidthSetting = Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT;
            if (mode == F010_DISPLAY_MODE.CODE) columnWidthSetting = Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT;
            if (mode == F010_DISPLAY_MODE.USER || mode == F010_DISPLAY_MODE.USER2) columnWidthSetting = Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE;

            // Passing string.Empty as the user setting forces the default string. Columns the
            // default does not list end up with a null width.
            loadColumnConfigWidthLoader(mawariColumnSetting[mode], columnWidthSetting, string.Empty);
        }

        /// <summary>
        /// 建具拾い一括入力の舞セル
        /// 列表示設定を初期化します。
        /// </summary>
        private void resetColumnVisibles(F010_DISPLAY_MODE mode)
        {
            // Picks the default visible-column list for the mode. USER and USER2 instead use their
            // custom strings, and they show every column when that string is empty.
            var visibleColumnSetting = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == F010_DISPLAY_MODE.CODE) visibleColumnSetting = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT;
            var doAllVisible = false;
            if (mode == F010_DISPLAY_MODE.USER)
            {
                visibleColumnSetting = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1;
                doAllVisible = true;
            }
            if (mode == F010_DISPLAY_MODE.USER2)
            {
                visibleColumnSetting = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2;
                doAllVisible = true;
            }

            loadColumnConfigVisibleLoader(mawariColumnSetting[mode], adjustMawariVisibles, visibleColumnSetting, string.Empty, doAllVisible);

            //--削除
            Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS = string.Empty;
            // The shared stored list has to be cleared, because loadColumnConfig prefers it over
            // every mode's default and would otherwise restore the old layout on the next load.
            Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS = string.Empty;
            Settings.Default.Save();
        }

        /// <summary>
        /// 配置済の表示設定文字列をパースします。
        /// </summary>
        private void parseDisplayModeSetting()
        {
            // Both fields start at SHIAGEKIKAKU, and they keep that value when nothing is stored.
            // The stored format is "base,current".
            baseDisplayModeSetting = displayModeSetting = F010_DISPLAY_MODE.SHIAGEKIKAKU;
            var settingStr = Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY;
            if (string.IsNullOrEmpty(settingStr)) return;

            var values = settingStr.Split(',');
            if (values.Length > 0)
            {
                baseDisplayModeSetting = displayModeSetting = convertFromDisplayModeSettingValue(values[0]);
                if (values.Length > 1)
                {
                    displayModeSetting = convertFromDisplayModeSettingValue(values[1]);
                }
            }

            // USER, USER2 and EMPTY cannot be a base mode. For example, "7,8" gives base
            // SHIAGEKIKAKU and current USER2.
            switch (baseDisplayModeSetting)
            {
                case F010_DISPLAY_MODE.USER:
                case F010_DISPLAY_MODE.USER2:
                case F010_DISPLAY_MODE.EMPTY:
                    baseDisplayModeSetting = F010_DISPLAY_MODE.SHIAGEKIKAKU;
                    break;
            }

            // A concrete current mode also becomes the base. For example, "1,2" gives base CODE
            // and current CODE, while "2,9" keeps base CODE with current EMPTY.
            switch (displayModeSetting)
            {
                case F010_DISPLAY_MODE.USER:
                case F010_DISPLAY_MODE.USER2:
                case F010_DISPLAY_MODE.EMPTY:
                    break;
                default:
                    if (baseDisplayModeSetting != displayModeSetting)
                        baseDisplayModeSetting = displayModeSetting;
                    break;
            }
        }

        /// <summary>
        /// 表示モードの設定値から
        /// 列挙値に変換します。
        /// </summary>
        private F010_DISPLAY_MODE
            convertFromDisplayModeSettingValue(string value)
        {
            // This table must stay the exact inverse of convertToDisplayModeSettingValue. Text
            // that does not parse, or numbers not listed such as 3, fall back to SHIAGEKIKAKU.
            if (int.TryParse(value, out var distValue))
            {
                switch (distValue)
                {
                    case 1: return F010_DISPLAY_MODE.SHIAGEKIKAKU;
                    case 2: return F010_DISPLAY_MODE.CODE;
                    case 7: return F010_DISPLAY_MODE.USER;
                    case 8: return F010_DISPLAY_MODE.USER2;
                    case 9: return F010_DISPLAY_MODE.EMPTY;
                }
            }

            return F010_DISPLAY_MODE.SHIAGEKIKAKU;
        }



        /// <summary>
        /// 列表示情報を作成します。
        /// </summary>
        /// <param name="columnSetting"></param>
        /// <param name="appVisibleSetting"></param>
        /// <param name="usrVisibleSetting"></param>
        /// <param name="visiblesAdjuster"></param>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObjColumnSetting> columnSetting
                                                       , Func<IList<int>, IList<int>> visiblesAdjuster
                                                       , string appVisibleSetting
                                                       , string usrVisibleSetting
                                                       , bool doAllVisible = false
                                                      )
        {
            // The user string wins over the app default whenever it is non-empty. Show-all applies
            // only when doAllVisible is set and both strings are empty.
            var doAll = false;
            var visibleSetting = usrVisibleSetting;
            if (string.IsNullOrEmpty(visibleSetting))
                visibleSetting = appVisibleSetting;
            if (doAllVisible && string.IsNullOrEmpty(visibleSetting))
                doAll = true;
            //--配置済カンマ区切りのデータをリストに
            IList<int> visibles = new List<int>();
            // Blank and non-integer entries are skipped and repeated indexes are kept once. For
            // example, "0,2,x,2" becomes [0, 2] before adjustment.
            foreach (var v in visibleSetting.Split(','))
            {
                if (string.IsNullOrWhiteSpace(v)) continue;
                if (!int.TryParse(v, out var columnIndex))
                    continue;   //--数値化できない場合はスキップ
                if (!visibles.Contains(columnIndex))
                    visibles.Add(columnIndex);
            }

            // The adjuster converts stored indexes into actual grid column indexes before they are
            // matched against the dictionary keys.
            if (visiblesAdjuster != null)
                visibles = visiblesAdjuster(visibles);

            //--columnSettingの更新
            foreach (var v in columnSetting)
            {
                // Every column is collapsed first, so any column missing from the adjusted list
                // ends up hidden.
                v.Value.Visibility = Visibility.Collapsed;

                //--不可視列はスキップ
                if (!(doAll || visibles.Contains(v.Key))) continue;
                v.Value.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Prefers the user width string over the app default. Each column's width is reset to null
        /// and then set only where the parsed string has an entry at that column's index.
        /// </summary>
        private void loadColumnConfigWidthLoader(Dictionary<int, DObjColumnSetting> columnSetting
                                               , string appWidthSetting
                                               , string usrWidthSetting
                                                )
        {
            var widthSetting = usrWidthSetting;
            if (string.IsNullOrEmpty(widthSetting))
                widthSetting = appWidthSetting;

            //--configの値をDictionaryに変換
            var widthSettingDictionary = makeWidthDictionary(widthSetting);

            //--columnSettingの更新
            foreach (var v in columnSetting)
            {
                v.Value.Width = default(double?);
                if (!widthSettingDictionary.ContainsKey(v.Key)) continue;
                v.Value.Width = widthSettingDictionary[v.Key];
            }
        }

        /// <summary>
        /// 横幅カンマ区切りのテキストをDictionaryに変換します
        /// </summary>
        /// <param name="widthSetting"></param>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting)
        {
            // The counter advances for every entry, including blank or unparseable ones, so each
            // key equals the entry's position in the string. For example, "80,,120" gives {0: 80,
            // 2: 120}.
            Dictionary<int, double> result = new Dictionary<int, double>();
            var counter = 0;
            foreach (var v in widthSetting.Split(','))
            {
                if (!string.IsNullOrWhiteSpace(v))
                    //--数値化できない場合はスキップ
                    if (double.TryParse(v, out var width))
                        result.Add(counter, width);
                counter++;
            }

            return result;
        }

        /// <summary>
        /// 列インデックスを補正し、入力ガイダンス用のセルの列表示をオンに変更
        /// </summary>
        /// <param name="visibles"></param>
        /// <returns></returns>
        private IList<int> adjustMawariVisibles(IList<int> visibles)
        {
            // The code requires the template row to contain cells with all four of these names.
            // Each column index is taken as the cell's CellIndex minus one.
            var shiageKamoku = tateguMawariGrid.template.ShiageKamokuColumnName;
            var shiageKikaku = tateguMawariGrid.template.ShiageKikakuColumnName;
            var kikakuKamoku = tateguMawariGrid.template.KikakuKamokuColumnName;
            var kikakuKikaku = tateguMawariGrid.template.KikakuKikakuColumnName;
            var shiageKamokuIdx = ((Section)this.tateguMawariGrid.MultiRow.Template.Row).Cells.FirstOrDefault((Cell a) => a.Name == shiageKamoku).CellIndex - 1;
            var kikakuKamokuIdx = ((Section)this.tateguMawariGrid.MultiRow.Template.Row).Cells.FirstOrDefault((Cell a) => a.Name == kikakuKamoku).CellIndex - 1;

            // Stored indexes are shifted past the two kikaku columns. With shiageKamokuIdx 3 and
            // kikakuKamokuIdx 6, stored indexes 0 to 3 stay the same, 4 becomes 5, 5 becomes 6 and
            // 6 becomes 8, so columns 4 and 7 are never produced by this mapping.
            visibles = visibles.Select(x => x + (x > shiageKamokuIdx ? 1 : 0) + (x > kikakuKamokuIdx - 1 ? 1 : 0)).ToList();

            // If a kamoku column is visible, its paired kikaku column is added so that both show
            // together.
            if (visibles.Contains(shiageKamokuIdx))
                visibles.Add(((Section)this.tateguMawariGrid.MultiRow.Template.Row).Cells.FirstOrDefault((Cell a) => a.Name == shiageKikaku).CellIndex - 1);

            if (visibles.Contains(kikakuKamokuIdx))
                visibles.Add(((Section)this.tateguMawariGrid.MultiRow.Template.Row).Cells.FirstOrDefault((Cell a) => a.Name == kikakuKikaku).CellIndex - 1);

            return visibles;
        }

        /// <summary>
        /// 個人設定を保存します。
        /// </summary>
        private void saveConfig()
        {
            // Stores the mode pair, for example "2,9" for base CODE and current EMPTY, along with
            // the widths of the four real modes. EMPTY is not saved because it shares another
            // mode's dictionary, and visibility is not written here.
            Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY = $"{convertToDisplayModeSettingValue(baseDisplayModeSetting)},{convertToDisplayModeSettingValue(displayModeSetting)}";
            Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME = serializeColumnWidths(mawariColumnSetting[F010_DISPLAY_MODE.SHIAGEKIKAKU]);
            Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE = serializeColumnWidths(mawariColumnSetting[F010_DISPLAY_MODE.CODE]);
            Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1 = serializeColumnWidths(mawariColumnSetting[F010_DISPLAY_MODE.USER]);
            Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2 = serializeColumnWidths(mawariColumnSetting[F010_DISPLAY_MODE.USER2]);

            Settings.Default.Save();
        }

        /// <summary>
        /// 表示モードを表示設定用の値に変換します。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int convertToDisplayModeSettingValue(F010_DISPLAY_MODE value)
        {
            // Any unlisted mode is written as 1, which convertFromDisplayModeSettingValue reads
            // back as SHIAGEKIKAKU.
            switch (value)
            {
                case F010_DISPLAY_MODE.SHIAGEKIKAKU: return 1;
                case F010_DISPLAY_MODE.CODE: return 2;
                case F010_DISPLAY_MODE.USER: return 7;
                case F010_DISPLAY_MODE.USER2: return 8;
                case F010_DISPLAY_MODE.EMPTY: return 9;
            }

            return 1;
        }

        /// <summary>
        /// Keys are written in ascending order and a null width leaves an empty slot, so {0: 80, 1:
        /// null, 2: 120} becomes "80,,120", which makeWidthDictionary reads back as {0: 80, 2:
        /// 120}. At least one column is required, because with none Remove(-1, 1) throws.
        /// </summary>
        private string serializeColumnWidths(Dictionary<int, DObjColumnSetting> columnSetting)
        {
            StringBuilder builder = new StringBuilder();

            //--keyの列インデックスでソートします。
            foreach (var k in columnSetting.Keys.OrderBy(k => k))
            {
                //--列横幅をカンマ区切りで作成
                DObjColumnSetting param = columnSetting[k];
                if (param.Width != null)
                    builder.Append(param.Width.Value);
                builder.Append(",");
            }
            //--最後のカンマは削除しておきます。
            builder.Remove(builder.Length - 1, 1);

            return builder.ToString();
        }

        #region イベント

        #region フォーム

        /// <summary>
        /// フォームイベント：ウィンドウが表示された際に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // カーソル位置
            Dispatcher.BeginInvoke
                (
                      (Action)(() => {
                          // This runs at SystemIdle priority, after pending layout and rendering
                          // work. It selects the first item of each filter combo box, clears the
                          // kigo text, sets Cursor to null so the default cursor applies again,
                          // and puts focus on kamoku.
                          kamoku.SelectedIndex = 0;
                          shukei.SelectedIndex = 0;
                          floor.SelectedIndex = 0;
                          type.SelectedIndex = 0;
                          naigai.SelectedIndex = 0;
                          kigo.Text = string.Empty;
                          Cursor = null;
                          kamoku.Focus();
                      })
                    , DispatcherPriority.SystemIdle
                    , null
                );
        }

        /// <summary>
        /// フォームイベント：ウィンドウがアクティブになる際に動作します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // 活性化通知を送る
            this.processMenu.ActivateNotification(this.Title, this);
        }

        /// <summary>
        /// フォームイベント：ウィンドウを閉じた際に動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Order on close: sync the column configuration for the current mode, save the zoom,
            // close the dimension-drawing window, notify the menu, and then dispose the hosted
            // grids.
            synchronizedToColumnConfig(this.displayModeSetting);

            //--ズーム値保存
            Settings.Default.F010_006_TATEGU_IKATSU_INPUT_ZOOM_PERSENT = vmTateguIkatsuInput.ZoomPersent;
            // Settings.Default.Save writes the zoom value, and any pending changes to the other
            // settings, to user settings storage.
            Settings.Default.Save();

            //--外部参照寸法図
            if (this.sugatazuMaster != null)
            {
                this.sugatazuMaster.Close();
                // Clearing the field after Close means later checks see no open dimension-drawing
                // window.
                this.sugatazuMaster = null;
            }

            // 非活性化通知を送る
            this.processMenu.ClosedNotification(this.Title, this);

            // HostContainerInternal is non-public, so it is read by reflection. The host is
            // disposed only when it implements IDisposable, and the grid wrapper itself is
            // disposed afterwards.
            object host = winFormsKigoSelectGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty).GetValue(winFormsKigoSelectGrid, null);
            if (host is IDisposable)
                (host as IDisposable).Dispose();
            winFormsKigoSelectGrid.Dispose();

            host = winFormsTateguMawariGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty).GetValue(winFormsTateguMawariGrid, null);
            if (host is IDisposable)
                (host as IDisposable).Dispose();
            winFormsTateguMawariGrid.Dispose();
        }
        #endregion

        /// <summary>
        /// 編集済データをDB登録用型に変換する。
        /// </summary>
        private async Task<bool> writeEditData()
        {
            // Debug.WriteLine is compiled only into debug builds. The method's result is whatever
            // tateguIkkatsuTourokuRequest returns.
            Debug.WriteLine("　＃＃編集済データをDB登録用型に変換記入＃＃" + DateTime.Now);

            // 編集されたデータを登録する
            return await this.tateguIkkatsuTourokuRequest();
        }
        #endregion
    }
}
