/*
 * Builds the rows and numeric columns of the per-part summary room grid. makeBuibetsuHeyaList
 * groups the vertical records in tateInf by BRIMENIX_CD and then by HEYA_NO, and appends rows to
 * vmBuibetsuShukei.BuibetsuHeyaList in this order: one row per room, then a total row, then, in
 * Landania mode, a type row scaled by TYPE_KOSU. Each row gets one quantity entry per
 * tateColumnInf column, in column order. heyaSuchiAddColumn rebuilds the grid's dynamic columns.
 * Column i binds to SuInf[i] of every row, so both methods rely on the row lists and the column
 * list sharing the same length and order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT;
using System.Data.OleDb;
using ZENRARIA;
using ZENRARIA.DataObject;
using System.Windows.Input;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using SOLRADOR;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部位別集計
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Replaces the whole list on each call, so rows from an earlier build never carry over.
        /// </summary>
        private void makeBuibetsuHeyaList()
        {
            vmBuibetsuShukei.BuibetsuHeyaList = new ObservableCollection< VmBuibetsuHeyaList >();
            var heyaRow = new VmBuibetsuHeyaList();
            var totalRow = new VmBuibetsuHeyaList();
            // GroupBy keeps groups in the order their first record appears, so groups come out by
            // their smallest BRIMENIX_KOSEI_NO. For example, records (A, 2), (B, 1), (A, 3) yield
            // group B first, then group A holding kosei 2 and 3 in that order.
            var brimenixCdGrp = tateInf.OrderBy(A => A.BRIMENIX_KOSEI_NO).GroupBy(A => A.BRIMENIX_CD);
            foreach (var brimenixCdGroup in brimenixCdGrp)
            {   
                // OrderBy is stable, so rooms come out in ascending HEYA_NO while each room keeps
                // its records in BRIMENIX_KOSEI_NO order. First() below therefore takes the room's
                // lowest-kosei record.
                var heyaGrp = brimenixCdGroup.OrderBy(A => A.HEYA_NO).GroupBy(A => A.HEYA_NO);
                totalRow = new VmBuibetsuHeyaList();
                // The total row carries only the group code, the resource "kei" label and
                // SHIAGE_MEISAI_NO -1, which sets it apart from room rows that take their
                // SHIAGE_MEISAI_NO from data.
                totalRow.HeyaInf = new UdtBuiShukeiTateInf { BRIMENIX_CD = brimenixCdGroup.Key , HEYA_NM=K_FN_CLIENT.Resource.Display.TXT_KEI,SHIAGE_MEISAI_NO=-1}; //階計
                // Gives the total a fresh copy of every column template, so summing into it cannot
                // alter tateColumnInf. Each total starts from the SU held in the template.
                totalRow.SuInf = tateColumnInf.Select(x => new VmBuibetsuHeyaSuryoList
                {
                    IsSelected = x.IsSelected,
                    YokojikuNo = x.YokojikuNo,
                    SuRec = new UdtBuiShukeiTateInf
                    {
                        UPDATE_CD = x.SuRec.UPDATE_CD,
                        TYPE_BETSU_FLG = x.SuRec.TYPE_BETSU_FLG,
                        NAIGAI_KBN = x.SuRec.NAIGAI_KBN,
                        SHIAGE_KBN = x.SuRec.SHIAGE_KBN,
                        BRIMENIX_CD = x.SuRec.BRIMENIX_CD,
                        HEYA_NO = x.SuRec.HEYA_NO,
                        BUI_CD_KBN = x.SuRec.BUI_CD_KBN,
                        SHIAGE_CD = x.SuRec.SHIAGE_CD,
                        SHIAGE_CD_MOJIJUN = x.SuRec.SHIAGE_CD_MOJIJUN,
                        OUTPUT_JUN = x.SuRec.OUTPUT_JUN,
                        HEYA_NM_CD_KBN = x.SuRec.HEYA_NM_CD_KBN,
                        KASHO = x.SuRec.KASHO,
                        YOKOJIKU_NO = x.SuRec.YOKOJIKU_NO,
                        SU = x.SuRec.SU,
                        SHIAGE_HEYA_NO = x.SuRec.SHIAGE_HEYA_NO,
                        SHIAGE_MEISAI_NO = x.SuRec.SHIAGE_MEISAI_NO,
                        HEYA_NM = x.SuRec.HEYA_NM,
                        MINUS_KBN = x.SuRec.MINUS_KBN,
                        BRIMENIX_KOSEI_NO = x.SuRec.BRIMENIX_KOSEI_NO,
                        BEFORE_HENKO_HEYA_NO = x.SuRec.BEFORE_HENKO_HEYA_NO,
                        BEFORE_HENKO_KASHO = x.SuRec.BEFORE_HENKO_KASHO
                    }
                }).ToList();
                foreach (var brimenixHeyaGroup in heyaGrp)
                {
                    heyaRow = new VmBuibetsuHeyaList();
                    // The room row's header fields all come from this single record.
                    var great = brimenixHeyaGroup.First();
                    heyaRow.HeyaInf = new UdtBuiShukeiTateInf
                    {
                        UPDATE_CD = great.UPDATE_CD,
                        TYPE_BETSU_FLG=great.TYPE_BETSU_FLG,
                        NAIGAI_KBN=great.NAIGAI_KBN,
                        SHIAGE_KBN=great.SHIAGE_KBN,
                        BRIMENIX_CD = great.BRIMENIX_CD,
                        HEYA_NO = great.HEYA_NO,
                        BUI_CD_KBN=great.BUI_CD_KBN,
                        SHIAGE_CD=great.SHIAGE_CD,
                        SHIAGE_CD_MOJIJUN=great.SHIAGE_CD_MOJIJUN,
                        OUTPUT_JUN=great.OUTPUT_JUN,
                        HEYA_NM_CD_KBN=great.HEYA_NM_CD_KBN,
                        KASHO=great.KASHO,
                        YOKOJIKU_NO=great.YOKOJIKU_NO,
                        SU=great.SU,
                        SHIAGE_HEYA_NO=great.SHIAGE_HEYA_NO,
                        SHIAGE_MEISAI_NO=great.SHIAGE_MEISAI_NO,
                        HEYA_NM=great.HEYA_NM,
                        MINUS_KBN=great.MINUS_KBN,
                        BRIMENIX_KOSEI_NO=great.BRIMENIX_KOSEI_NO,
                        BEFORE_HENKO_HEYA_NO=great.BEFORE_HENKO_HEYA_NO,
                        BEFORE_HENKO_KASHO=great.BEFORE_HENKO_KASHO
                    };
                    // A second, separate object holding the same values, so later edits to HeyaInf
                    // do not reach SaveHeyaInf.
                    heyaRow.SaveHeyaInf = new UdtBuiShukeiTateInf
                    {
                        UPDATE_CD = great.UPDATE_CD,
                        TYPE_BETSU_FLG = great.TYPE_BETSU_FLG,
                        NAIGAI_KBN = great.NAIGAI_KBN,
                        SHIAGE_KBN = great.SHIAGE_KBN,
                        BRIMENIX_CD = great.BRIMENIX_CD,
                        HEYA_NO = great.HEYA_NO,
                        BUI_CD_KBN = great.BUI_CD_KBN,
                        SHIAGE_CD = great.SHIAGE_CD,
                        SHIAGE_CD_MOJIJUN = great.SHIAGE_CD_MOJIJUN,
                        OUTPUT_JUN = great.OUTPUT_JUN,
                        HEYA_NM_CD_KBN = great.HEYA_NM_CD_KBN,
                        KASHO = great.KASHO,
                        YOKOJIKU_NO = great.YOKOJIKU_NO,
                        SU = great.SU,
                        SHIAGE_HEYA_NO = great.SHIAGE_HEYA_NO,
                        SHIAGE_MEISAI_NO = great.SHIAGE_MEISAI_NO,
                        HEYA_NM = great.HEYA_NM,
                        MINUS_KBN = great.MINUS_KBN,
                        BRIMENIX_KOSEI_NO = great.BRIMENIX_KOSEI_NO,
                        BEFORE_HENKO_HEYA_NO = great.BEFORE_HENKO_HEYA_NO,
                        BEFORE_HENKO_KASHO = great.BEFORE_HENKO_KASHO
                    };
                    // Starts every room with one blank copy per column, so columns with no
                    // matching record still have an entry and keep the index-based bindings
                    // aligned.
                    heyaRow.SuInf = tateColumnInf.Select(x => new VmBuibetsuHeyaSuryoList
                    {
                        IsSelected = x.IsSelected,
                        YokojikuNo = x.YokojikuNo,
                        SuRec = new UdtBuiShukeiTateInf
                        {
                            UPDATE_CD = x.SuRec.UPDATE_CD,
                            TYPE_BETSU_FLG = x.SuRec.TYPE_BETSU_FLG,
                            NAIGAI_KBN = x.SuRec.NAIGAI_KBN,
                            SHIAGE_KBN = x.SuRec.SHIAGE_KBN,
                            BRIMENIX_CD = x.SuRec.BRIMENIX_CD,
                            HEYA_NO = x.SuRec.HEYA_NO,
                            BUI_CD_KBN = x.SuRec.BUI_CD_KBN,
                            SHIAGE_CD = x.SuRec.SHIAGE_CD,
                            SHIAGE_CD_MOJIJUN = x.SuRec.SHIAGE_CD_MOJIJUN,
                            OUTPUT_JUN = x.SuRec.OUTPUT_JUN,
                            HEYA_NM_CD_KBN = x.SuRec.HEYA_NM_CD_KBN,
                            KASHO = x.SuRec.KASHO,
                            YOKOJIKU_NO = x.SuRec.YOKOJIKU_NO,
                            SU = x.SuRec.SU,
                            SHIAGE_HEYA_NO = x.SuRec.SHIAGE_HEYA_NO,
                            SHIAGE_MEISAI_NO = x.SuRec.SHIAGE_MEISAI_NO,
                            HEYA_NM = x.SuRec.HEYA_NM,
                            MINUS_KBN = x.SuRec.MINUS_KBN,
                            BRIMENIX_KOSEI_NO = x.SuRec.BRIMENIX_KOSEI_NO,
                            BEFORE_HENKO_HEYA_NO = x.SuRec.BEFORE_HENKO_HEYA_NO,
                            BEFORE_HENKO_KASHO = x.SuRec.BEFORE_HENKO_KASHO
                        }
                    }).ToList();
                    // A record whose YOKOJIKU_NO matches no column is skipped entirely. It neither
                    // fills the room row nor adds to the total.
                    foreach (var tateRec in brimenixHeyaGroup.Where(up => heyaRow.SuInf.Any(y => y.YokojikuNo == up.YOKOJIKU_NO)))
                    {
                        // Puts the data record in place of the template copy for its column. If a
                        // room has two records with the same YOKOJIKU_NO, the later one is left
                        // here, while both are added to the total below.
                        heyaRow.SuInf.Where(x => x.YokojikuNo == tateRec.YOKOJIKU_NO).First().SuRec = tateRec;
                        var totalSuRec = totalRow.SuInf.Where(x => x.YokojikuNo == tateRec.YOKOJIKU_NO).First().SuRec;
                        var totalSu = totalSuRec.SU;
                        // A missing total counts as 0, and so does a missing record SU. For
                        // example, a total of 3.5 plus a record SU of 2 gives 5.5, and 3.5 plus
                        // null stays 3.5.
                        decimal sum = totalSu.HasValue ? totalSu.GetValueOrDefault() : 0;
                        totalSuRec.SU = sum + tateRec.SU.GetValueOrDefault();
                    }
                    // Room rows are added before their group's total, so the list reads as each
                    // group's rooms followed by its total.
                    vmBuibetsuShukei.BuibetsuHeyaList.Add(heyaRow); //部屋選択時に表示する情報のもととなるオブジェクト
                    // Sums KASHO over rooms, using each room's first record. Rooms with 2 and 3
                    // give a total KASHO of 5.
                    totalRow.HeyaInf.KASHO = (totalRow.HeyaInf.KASHO.HasValue ? totalRow.HeyaInf.KASHO.GetValueOrDefault() : 0) + brimenixHeyaGroup.First().KASHO;
                }
                // Added only after all rooms are summed, so the row holds the group's final
                // totals.
                vmBuibetsuShukei.BuibetsuHeyaList.Add(totalRow);

                // The type row exists only in this mode. Otherwise each group ends with its total
                // row.
                if (vmBuibetsuShukei.SwitchLandaniaMode == true)
                {
                    var hiroirow = new VmBuibetsuHeyaList();
                    // Looks up the type whose TYPE_CD equals the group's code, since every record
                    // in the group shares that BRIMENIX_CD.
                    var itrTypeInf = gaiyo3TypeInf.Where(A => A.TYPE_CD == brimenixCdGroup.First().BRIMENIX_CD).FirstOrDefault();
                    // SHIAGE_MEISAI_NO -2 sets the type row apart from the total row (-1). KASHO
                    // shows the type count, or 1 when no count is set.
                    hiroirow.HeyaInf = new UdtBuiShukeiTateInf
                    {
                        BRIMENIX_CD = itrTypeInf.TYPE_CD,
                        HEYA_NM = itrTypeInf.HEYA_TYPE_NM,
                        KASHO = (itrTypeInf.TYPE_KOSU.HasValue ? itrTypeInf.TYPE_KOSU : 1),
                        SHIAGE_MEISAI_NO = -2
                    };
                    // Uses the same template copies as the other rows, so the type row keeps the
                    // same column count and order.
                    hiroirow.SuInf = tateColumnInf.Select(x => new VmBuibetsuHeyaSuryoList
                    {
                        IsSelected = x.IsSelected,
                        YokojikuNo = x.YokojikuNo,
                        SuRec = new UdtBuiShukeiTateInf
                        {
                            UPDATE_CD = x.SuRec.UPDATE_CD,
                            TYPE_BETSU_FLG = x.SuRec.TYPE_BETSU_FLG,
                            NAIGAI_KBN = x.SuRec.NAIGAI_KBN,
                            SHIAGE_KBN = x.SuRec.SHIAGE_KBN,
                            BRIMENIX_CD = x.SuRec.BRIMENIX_CD,
                            HEYA_NO = x.SuRec.HEYA_NO,
                            BUI_CD_KBN = x.SuRec.BUI_CD_KBN,
                            SHIAGE_CD = x.SuRec.SHIAGE_CD,
                            SHIAGE_CD_MOJIJUN = x.SuRec.SHIAGE_CD_MOJIJUN,
                            OUTPUT_JUN = x.SuRec.OUTPUT_JUN,
                            HEYA_NM_CD_KBN = x.SuRec.HEYA_NM_CD_KBN,
                            KASHO = x.SuRec.KASHO,
                            YOKOJIKU_NO = x.SuRec.YOKOJIKU_NO,
                            SU = x.SuRec.SU,
                            SHIAGE_HEYA_NO = x.SuRec.SHIAGE_HEYA_NO,
                            SHIAGE_MEISAI_NO = x.SuRec.SHIAGE_MEISAI_NO,
                            HEYA_NM = x.SuRec.HEYA_NM,
                            MINUS_KBN = x.SuRec.MINUS_KBN,
                            BRIMENIX_KOSEI_NO = x.SuRec.BRIMENIX_KOSEI_NO,
                            BEFORE_HENKO_HEYA_NO = x.SuRec.BEFORE_HENKO_HEYA_NO,
                            BEFORE_HENKO_KASHO = x.SuRec.BEFORE_HENKO_KASHO
                        }
                    }).ToList();
                    foreach (var typeSuRec in hiroirow.SuInf)
                    {
                        // Matches columns by YokojikuNo, not by position. A column with no match
                        // in the total keeps its template SU.
                        var getter = totalRow.SuInf.Where(x => x.YokojikuNo == typeSuRec.YokojikuNo).FirstOrDefault();
                        if (getter != null)
                        {
                            var typeRec = typeSuRec.SuRec;
                            // Multiplies the group total by the type count, or by 1 when none is
                            // set. A total of 12.5 with TYPE_KOSU 4 gives 50. A null total stays
                            // null.
                            typeRec.SU = getter.SuRec.SU * (decimal)(itrTypeInf.TYPE_KOSU.HasValue ? itrTypeInf.TYPE_KOSU : 1);
                        }
                    }
                    // The type row follows the group's total row.
                    vmBuibetsuShukei.BuibetsuHeyaList.Add(hiroirow);
                }
            }
        }
        /// <summary>
        /// Style template for the generated columns, kept across calls.
        /// </summary>
        private DataGridTextColumn heyaSuchiCloneBaseColumn;
        /// <summary>
        /// 部屋数値の表示を補助するカラムを追加、棟数追加時に行う
        /// </summary>
        private void heyaSuchiAddColumn()
        {
            // Cached on the first call only. On later calls the grid's last column is a generated
            // one, and the cache keeps every rebuild styled from the same original column.
            DataGridTextColumn rowCloneBase = heyaSuchiCloneBaseColumn ?? (heyaSuchiCloneBaseColumn = heyaListDataGrid.Columns.Last() as DataGridTextColumn);
            //要素分追加されたカラムを削除
            for (int i = heyaListDataGrid.Columns.Count - 1; i >= firstDynamicColIndex; i--) heyaListDataGrid.Columns.RemoveAt(i);
            // Runs once per column template. The index i matches the position of that column in
            // each row's SuInf, because every row copies tateColumnInf in order.
            for (int i = 0; i < tateColumnInf.Count(); i++)
            {
                // The indexed path lets one column read the same quantity slot on every row,
                // whether room, total or type.
                Binding b = new Binding("SuInf[" + i + "].SuRec.SU");
                b.Mode = BindingMode.TwoWay;
                // The format pattern is handed to NumericFormatConverter, which does the
                // formatting of the bound SU.
                b.ConverterParameter = "#,##0.#0";
                b.Converter = NumericFormatConverter;
                // セル選択色用Styleを作る
                var vCellSelectedStyle = new Style(typeof(DataGridCell));
                // Each new style is based on the template's style, so it takes on the template's
                // look and adds only the selection trigger.
                vCellSelectedStyle.BasedOn = rowCloneBase.CellStyle;
                var vColumnHeaderSelectedStyle = new Style(typeof(DataGridColumnHeader));
                vColumnHeaderSelectedStyle.BasedOn = rowCloneBase.HeaderStyle;
                var vTextBlockSelectedStyle = new Style(typeof(TextBlock));
                vTextBlockSelectedStyle.BasedOn = rowCloneBase.ElementStyle;
                // CellSelectedStyle に選択時用のTriggerを作る
                var vDataTrigger = new DataTrigger();
                // The trigger watches this column's own IsSelected, so only cells of selected
                // quantity columns change colour.
                vDataTrigger.Binding = new Binding("SuInf[" + i + "].IsSelected");
                vDataTrigger.Value = true;
                // Selected cells show white text on black.
                vDataTrigger.Setters.Add(new Setter(DataGridCell.BackgroundProperty, Brushes.Black));
                vDataTrigger.Setters.Add(new Setter(DataGridCell.ForegroundProperty, Brushes.White));
                vCellSelectedStyle.Triggers.Add(vDataTrigger);
                // Dataグリッドにカラムを追加
                var newFirTextBoxColumn00 = new DataGridTextColumn()
                {
                    Header = (i+1).ToString(),
                    Binding = b,
                    IsReadOnly = true,
                    Width = (double)vmBuibetsuShukei.ColumnWidth,
                    CellStyle = vCellSelectedStyle,
                    HeaderStyle = vColumnHeaderSelectedStyle,
                    ElementStyle = vTextBlockSelectedStyle,
                };
                // Headers are numbered from 1, so the third template gets the header "3".
                heyaListDataGrid.Columns.Add(newFirTextBoxColumn00);
            }
        }
    }
}
