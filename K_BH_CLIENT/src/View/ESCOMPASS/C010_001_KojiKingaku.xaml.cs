/*
 * Builds the construction-amount window: setKojiKingaku binds the property data, fills the
 * comparison grid hikakuSpread from view models, locks and colours rows and cells, and fills the
 * linked-destination grid rendoSpread. When App.OptionCode is 26 the layout is rebuilt first by
 * setBrinetroGamen, which reveals the inner/outer amount columns and the other-item text column
 * that the row loop then writes to. Row lock state comes from each view model's Locked flag; in
 * mode 26 that flag is recomputed from the item codes. setWindowText separately loads the category
 * list and the localized column headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using GC_CLIENT_CUSTOM;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// 工事金額画面
    /// </summary>
    public partial class C010_001_KojiKingaku : KXamRibbonWindow
    {
        #region 初期処理

        /// <summary>
        /// 工事金額画面情報設定
        /// </summary>
        private void setKojiKingaku()
        {
            // 列の表示設定
            makeKojiColumns();

            // 微調の場合、ウインドウの構成変更
            if (App.OptionCode == 26)
            {
                // Layout is rebuilt before binding and before the row loop, which writes to the
                // hikakuNaibu, hikakuGaibu and column-1 cells made visible there.
                setBrinetroGamen();
            }

            // 物件情報設定
            BukenArea.DataContext = wsKojikingaku.TorikomiBukenInf;

            // 微調の場合、共通組み込みのデータ設定
            if (App.OptionCode == 26)
            {
                brinetroGroupGrid.DataContext = wsKojikingaku;
                sonotaList = new List<string>();
                // The five other-item strings, in fixed order, are handed out one at a time by the
                // loop below to rows whose SHUMOKU_CD parses to 94 or more, so the first such row
                // gets item 1, the second item 2, and so on.
                sonotaList.AddRange(new string[] { wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_1,
                                                   wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_2,
                                                   wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_3,
                                                   wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_4,
                                                   wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_5});
            }

            // 内訳金額詳細(TBLK018)よりVMを生成
            createVmKingakuSetFromUdtUchiwaDetail();

            // Udtから変換したVMリストを設定する
            hikakuSpread.ItemsSource = vmKoji = createVmkingakuSetFromUdtKojiKomoku(wsKojikingaku.KojiKomoku);

            //各セル設定
            Cell LockedChk = null;

            //内部・外部金額のロック判定
            bool Naibu = false;

            // i indexes sonotaList and advances only on other-item rows, not once per row.
            int i = 0;
            foreach (VmKojiKingakuSet extVmKojiKingaku in vmKoji)
            {
                // DISP_NO 0 marks the top row: the whole row takes the view model's lock state,
                // turns aqua and skips all per-cell handling below.
                if (extVmKojiKingaku.DISP_NO == 0)
                {
                    Row setting_top_area_row = hikakuSpread.Rows[extVmKojiKingaku.DISP_NO.Value];
                    setting_top_area_row.Locked = extVmKojiKingaku.Locked;
                    setting_top_area_row.Background = new SolidColorBrush(Colors.Aqua);

                    continue;
                }

                if (App.OptionCode == 26)
                {
                    Cell NaibuChk = null;
                    Cell GaibuChk = null;

                    // Uses Locked as it came from the view model, before it is recomputed below.
                    // Naibu is set by a code 88 row and cleared by a code 89 row, so rows after 88
                    // up to and including 89 skip this step. The 88 row itself still passes
                    // because the flag changes later in the same iteration.
                    if (Naibu == false)
                    {
                        NaibuChk = hikakuSpread.Rows[(extVmKojiKingaku.DISP_NO.Value - 1)].Cells[hikakuNaibu.Index];
                        GaibuChk = hikakuSpread.Rows[(extVmKojiKingaku.DISP_NO.Value - 1)].Cells[hikakuGaibu.Index];
                        NaibuChk.Locked = extVmKojiKingaku.Locked;
                        GaibuChk.Locked = extVmKojiKingaku.Locked;
                        NaibuChk.Background = new SolidColorBrush(Colors.LightYellow);
                        GaibuChk.Background = new SolidColorBrush(Colors.LightYellow);
                    }

                    // Level-1 rows with codes 00, 02, 88, 89, 90, or 92 with KAMOKU_CD 0000 are
                    // forced locked. Every other row in this mode is unlocked, overriding the
                    // Locked value the view model carried.
                    if (extVmKojiKingaku.KAISO_NO == 1 &&
                        (extVmKojiKingaku.SHUMOKU_CD == "00" || extVmKojiKingaku.SHUMOKU_CD == "02" ||
                         extVmKojiKingaku.SHUMOKU_CD == "88" || extVmKojiKingaku.SHUMOKU_CD == "89" ||
                         extVmKojiKingaku.SHUMOKU_CD == "90" ||
                         (extVmKojiKingaku.SHUMOKU_CD == "92" && extVmKojiKingaku.KAMOKU_CD == "0000")))
                    {
                        extVmKojiKingaku.Locked = true;

                        if (extVmKojiKingaku.SHUMOKU_CD == "88")
                        {
                            Naibu = true;
                        }

                        if (extVmKojiKingaku.SHUMOKU_CD == "89")
                        {
                            Naibu = false;
                        }
                    }
                    else
                    {
                        extVmKojiKingaku.Locked = false;
                    }
                }
                                
                // TBLK018の集計フラグが「１」の時
                if (extVmKojiKingaku.Locked == true)
                {
                    // In mode 26 the grid row is DISP_NO - 1, and the amount, inner and outer
                    // cells are locked. Otherwise the row is DISP_NO itself, and only the amount
                    // cell is locked. For example, DISP_NO 3 touches row 2 in mode 26 and row 3
                    // otherwise.
                    if(App.OptionCode == 26)
                    {
                        Cell LockNaibuChk = null;
                        Cell LockGaibuChk = null;

                        LockedChk = hikakuSpread.Rows[extVmKojiKingaku.DISP_NO.Value - 1].Cells[hikakuKingaku.Index];
                        LockNaibuChk = hikakuSpread.Rows[extVmKojiKingaku.DISP_NO.Value - 1].Cells[hikakuNaibu.Index];
                        LockGaibuChk = hikakuSpread.Rows[extVmKojiKingaku.DISP_NO.Value - 1].Cells[hikakuGaibu.Index];

                        LockedChk.Locked = extVmKojiKingaku.Locked;
                        LockNaibuChk.Locked = extVmKojiKingaku.Locked;
                        LockGaibuChk.Locked = extVmKojiKingaku.Locked;

                        LockedChk.Background = new SolidColorBrush(Colors.LightYellow);
                        LockNaibuChk.Background = new SolidColorBrush(Colors.LightYellow);
                        LockGaibuChk.Background = new SolidColorBrush(Colors.LightYellow);
                    }
                    else
                    {
                        LockedChk = hikakuSpread.Rows[extVmKojiKingaku.DISP_NO.Value].Cells[hikakuKingaku.Index];
                        LockedChk.Locked = extVmKojiKingaku.Locked;
                        LockedChk.Background = new SolidColorBrush(Colors.LightYellow);
                    }

                }

                //微調の場合、摘要・その他の表示入力可否設定
                if (App.OptionCode == 26)
                {
                    // Same DISP_NO - 1 row mapping as the mode-26 locking above.
                    int cnt = extVmKojiKingaku.DISP_NO.Value - 1;
                    int shumoku;

                    // A code that is not numeric gets neither the other-item text nor the column
                    // span.
                    if (int.TryParse(extVmKojiKingaku.SHUMOKU_CD, out shumoku))
                    {
                        // Codes 94 and up are free-text other items. Column 1 shows the next
                        // sonotaList entry and gets a white background as the cue that it accepts
                        // input.
                        if (shumoku >= 94)
                        {
                            //摘要・その他文字列の表示
                            hikakuSpread.Cells[cnt, 1].Text = sonotaList[i];

                            //入力可背景色設定
                            hikakuSpread.Cells[cnt, 1].Background = null;
                            hikakuSpread.Cells[cnt, 1].Background = new SolidColorBrush(Colors.White);

                            //次のその他項目へ進める
                            if (i < sonotaList.Count)
                            {
                                // i stops growing once it equals sonotaList.Count, which is five
                                // here.
                                i++;
                            }
                        }
                        else
                        {
                            //表示品目のセル幅を結合する
                            hikakuSpread.Cells[cnt, 0].ColumnSpan = 2;
                        }
                    }
                }              
            }

            // コンパス連動先リストを設定する
            if (App.OptionCode == 26)
            {
                //コンパス連動先の単価計算
                for (int i2 = 0; i2 < vmCompassRendo.Count; i2++)
                {
                    // Unit price is the breakdown amount divided by the construction area, or 0
                    // when the area is null or 0. For example, 1,200,000 over 80 gives 15,000. A
                    // null breakdown amount counts as 0.
                    vmCompassRendo[i2].TANKA = (wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI ?? 0) == 0 ? 
                    0 : (vmCompassRendo[i2].UCHIWAKE_KG ?? 0) / wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI;
                    Row setting_top_area_row = rendoSpread.Rows[i2];
                    setting_top_area_row.Background = new SolidColorBrush(Colors.Gainsboro);
                }
            }
            else
            {
                // Outside mode 26, only the first linked-destination row is locked and turned
                // aqua. Its grid row is taken from DISP_NO.
                foreach (VmKojiKingakuSet extVmKojiKingaku in vmCompassRendo.Take(1))
                {
                    Row setting_top_area_row = rendoSpread.Rows[extVmKojiKingaku.DISP_NO.Value];
                    setting_top_area_row.Locked = true;
                    setting_top_area_row.Background = new SolidColorBrush(Colors.Aqua);
                }

            }
        }

        /// <summary>
        /// 列の表示を制御する
        /// </summary>
        private void makeKojiColumns()
        {
        }

        /// <summary>
        /// 微調の場合のウインドウの構成を変更する
        /// </summary>    
        private void setBrinetroGamen()
        {
            // 微調組み込みのウインドウ設定するときの画面構成変更
            brinetroGroupGrid.Visibility = Visibility.Visible;            

            // 左右で5:3になるようにする
            kojiKgGrid.ColumnDefinitions.Clear();

            // Star widths split the space 5:3, so 800 px of width gives 500 px on the left and 300
            // px on the right.
            ColumnDefinition setting_top_area_column_0 = new ColumnDefinition();
            setting_top_area_column_0.Width = new GridLength(5, GridUnitType.Star);
            kojiKgGrid.ColumnDefinitions.Add(setting_top_area_column_0);

            ColumnDefinition setting_top_area_column_1 = new ColumnDefinition();
            setting_top_area_column_1.Width = new GridLength(3, GridUnitType.Star);
            kojiKgGrid.ColumnDefinitions.Add(setting_top_area_column_1);

            //工事金額区分と工事金額区分リストを非表示にし、その箇所を「内金」「外金」列に使う
            RowDefinition setting_row_0 = kojiKgHikaku.RowDefinitions[0];
            // Height 0 collapses the first row of both panels, which holds the category selector.
            // The inner/outer columns shown below use the freed space.
            setting_row_0.Height = new GridLength(0);
            RowDefinition setting_row_1 = CPRendou.RowDefinitions[0];
            setting_row_1.Height = new GridLength(0);

            //工事金額内訳定義
            hikakuNaibu.IsVisible = true;
            hikakuGaibu.IsVisible = true;

            //コンパス連動先内訳定義
            rendoNaibu.IsVisible = true;
            rendoGaibu.IsVisible = true;

            // Hidden keeps the list's layout slot, unlike Collapsed, so the surrounding layout
            // does not shift.
            kbnList.Visibility = Visibility.Hidden;

            // 摘要・その他行を表示できるようにして、表示品目部分を移動させる
            hikakuSonota.IsVisible = true;
            // The item-name column is narrowed to 100 so the newly shown other-item column fits
            // beside it.
            hikakuKojiKomku.Width = 100;

            // The header spans the first two columns, matching data rows that span columns 0 and 1
            // or use column 1 for other-item text.
            hikakuSpread.ColumnHeader[0, 0].ColumnSpan = 2;
        }

        #endregion

        #region 外部メソッド

        /// <summary>
        /// ウインドウテキスト設定
        /// </summary>
        public override void setWindowText()
        {
            // Selecting 0 picks the list entry whose value is 0. This runs independently of the
            // mototeiKbn value used for the header below.
            kbnList.ItemsSource = mototeiKbnList;
            kbnList.SelectedValue = 0;

            this.Title = Resource.Display.TXT_KOJI_KG;

            // 工事金額
            hikakuKojiKomku.Header = Resource.Display.TXT_KOJI_KOMOKU;
            hikakuKingaku.Header = Resource.Display.TXT_KOJI_KG;
            hikakuTanka.Header = Resource.Display.TXT_TANKA_METER;
            hikakuPercent.Header = Resource.Display.TXT_PERCENTAGE;

            // コンパス連動先
            rendoKojiKomoku.Header = Resource.Display.TXT_KOJI_KOMOKU;
            // The amount header is numbered from one: a null mototeiKbn counts as 0 and shows 1,
            // and mototeiKbn 2 shows 3.
            rendoKingaku.Header = string.Format(Resource.Display.TXT_KINGAKU_N, (mototeiKbn ?? 0) + 1);
            rendoTanka.Header = Resource.Display.TXT_TANKA_METER;
            rendoPercent.Header = Resource.Display.TXT_PERCENTAGE;
        }

        #endregion
    }
}
