/*
 * Sets up the list grid's column layout: one column-settings table per display mode, default
 * column-width tables chosen by the call type, and extra numeric columns appended for each
 * combination of the two kinds of category. reserveColumnConfig creates one setting for each grid
 * field that exists when it runs, and it appends saimokuWidthColumns to the Saimoku default
 * widths. saimokuAddColumn is what adds those fields and fills saimokuWidthColumns, so the added
 * columns appear in both tables only if it runs first. It also records the added columns'
 * positions in saimokuVisibleColumns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Forms;

using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using static SOLREMEX.Constant.FnCommonConstant;
using static K_FN_CLIENT.Resource.Display;
using static K_FN_CLIENT.Properties.Settings;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;

namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : 
        KXamRibbonWindow,
        IReceivableFromParent
    {
        /// <summary>
        /// 列設定を予約する
        /// </summary>
        private void reserveColumnConfig()
        {
            //列の設定作成
            columnSetting = new Dictionary<E010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            // Enum.GetValues returns one entry per member, so members that share a value would
            // repeat. Distinct removes them because Dictionary.Add throws on a duplicate key.
            foreach (E010_DISPLAY_MODE i in Enum.GetValues(typeof(E010_DISPLAY_MODE)).Cast<E010_DISPLAY_MODE>().Distinct())
            {
                // None is skipped here because it is added after the loop.
                if (i == E010_DISPLAY_MODE.None) { continue; }
                Dictionary<int, DObjColumnSetting> columnSettingDic = new Dictionary<int, DObjColumnSetting>();
                // The inner dictionary is keyed by field Index, with one fresh DObjColumnSetting
                // for each field present at this moment.
                foreach (var j in this.shiageListGrid.FieldLayouts[0].Fields)
                {
                    columnSettingDic.Add(j.Index, new DObjColumnSetting());
                }
                columnSetting.Add(i, columnSettingDic);
            }
            // None is given the same dictionary instance as Name, not a copy, so a change made
            // through either key is seen through both.
            columnSetting.Add(E010_DISPLAY_MODE.None, columnSetting[E010_DISPLAY_MODE.Name]);

            //列幅の基本値作成
            baseColumnWidthSetting = new Dictionary<E010_DISPLAY_MODE, Dictionary<int, Double>>();
            // The SanshoPop call type reads its own set of defaults and adds no CostBim entry. In
            // both branches CustomBase and None share the Custom and Name instances.
            if (paramCallKbn != CALL_KBN.SanshoPop)
            {
                //名称
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Name, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT));
                //コード
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Code, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT));
                //単価
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Tanka, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT));
                //細目和金/積算
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Saimoku, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT + saimokuWidthColumns));
                //独自設定/Base
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Custom, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE));
                //原本表設定
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.CostBim, makeWidthDictionary(Default.SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT));
            }
            else
            {
                //名称
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Name, makeWidthDictionary(Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT));
                //コード
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Code, makeWidthDictionary(Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT));
                //単価
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Tanka, makeWidthDictionary(Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT));
                //細目
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Saimoku, makeWidthDictionary(Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT+ saimokuWidthColumns));
                //独自設定/Base
                baseColumnWidthSetting.Add(E010_DISPLAY_MODE.Custom, makeWidthDictionary(Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE));
            }
            //独自設定/Default
            baseColumnWidthSetting.Add(E010_DISPLAY_MODE.CustomBase, baseColumnWidthSetting[E010_DISPLAY_MODE.Custom]);
            //None
            baseColumnWidthSetting.Add(E010_DISPLAY_MODE.None, baseColumnWidthSetting[E010_DISPLAY_MODE.Name]);
        }
        /// <summary>
        /// 細目列追加
        /// </summary>
        private void saimokuAddColumn()
        {
            // The first query adds one entry per interior/exterior category with ShiageKbn 0,
            // ordered by HANYO_MEISHO_KBN. The second pairs every such category with every nonzero
            // finish category, ordered by finish category and then by the other category. Union
            // yields the first list's entries before the second's.
            saimokuColumnInf =
                //細目_仕上区分なし
                (from A in vmShiageList.SaimokuNaigaiKbn.OrderBy(A => A.HANYO_MEISHO_KBN)
                 select new DObjSaimokuColmunInf
                 {
                     // ShiageKbn 0 marks the entries without a finish category. The second query's
                     // where clause excludes 0, so it never produces these entries.
                     ShiageKbn = 0,
                     NaigaiKbn = A.HANYO_MEISHO_KBN,
                     ShiageKbnNm = null,
                     NaigaiKbnNm = A.HANYO_NM
                 }).ToList()

                // Unionの時点では同じN（内外装区分）名でも仕上げ区分が異なるものが、表示列数に含まれる。
                .Union(
                    //細目_仕上区分
                    (from naigai in vmShiageList.SaimokuNaigaiKbn
                     from shiageKbn in vmShiageList.ShiageKbnSeteiInf
                     join shiageKbnNmJoin in vmShiageList.ShiageKbnNmInf on shiageKbn.SHIAGE_KBN equals shiageKbnNmJoin.SHIAGE_KBN into shiageKbnNmGroup
                     from shiageKbnNm in shiageKbnNmGroup.DefaultIfEmpty()
                     where (shiageKbn.SHIAGE_KBN != 0)
                     orderby shiageKbn.SHIAGE_KBN, naigai.HANYO_MEISHO_KBN
                     select new DObjSaimokuColmunInf
                     {
                         // The group join with DefaultIfEmpty works as a left join. When a finish
                         // category has no name row, shiageKbnNm is null, and ?. leaves
                         // ShiageKbnNm null instead of throwing.
                         ShiageKbn = shiageKbn.SHIAGE_KBN,
                         NaigaiKbn = naigai.HANYO_MEISHO_KBN,
                         ShiageKbnNm = shiageKbnNm?.SHIAGE_KBN_NM,
                         NaigaiKbnNm = naigai.HANYO_NM
                     }).ToList()).ToList();

            //追加する雛形列
            KNumericField templateColumn = (KNumericField)this.shiageListGrid.FieldLayouts[0].Fields.Last();
            //追加する列インデックス
            int saimokuColumnCount = 0;
            //対象開始列番号
            int saimokuDefaultColumnNo = this.shiageListGrid.FieldLayouts[0].Fields["SAIMOKU_STD"].Index + 1;
            //表示開始列番号リストを初期化
            saimokuVisibleColumns = new List<int>();
            //細目/積算列の列幅文字列を初期化
            saimokuWidthColumns = ",";
            //細目/積算列追加ループ
            foreach (var item in saimokuColumnInf)
            {
                //追加しようとする列へのBindingを作成する
                System.Windows.Data.Binding itemAlternateBinding = new System.Windows.Data.Binding("SaimokuInf[" + saimokuColumnCount + "].SAIMOKU");
                // The path index is the entry's position in saimokuColumnInf, so each row's
                // SaimokuInf must hold at least that many items in the same order. The column Name
                // joins NaigaiKbn with ShiageKbn padded to three digits, for example 2 and 5 give
                // "2005".
                itemAlternateBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                // PropertyChanged writes each edit back to the source immediately instead of
                // waiting for focus loss. Example trace: if SAIMOKU_STD has Index 10, three
                // columns add 11, 12 and 13 to saimokuVisibleColumns, and saimokuWidthColumns
                // grows from "," to ",,60,60,60". Each new column's Column value starts at the
                // template column's own Column value.
                itemAlternateBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;

                //列を作成する
                KNumericField column = new KNumericField()
                {
                    Name = item.NaigaiKbn + String.Format("{0:D3}", item.ShiageKbn),
                    Visibility = templateColumn.Visibility,
                    BindingType = templateColumn.BindingType,
                    AlternateBinding = itemAlternateBinding,
                    // 明確に「細目」と記載
                    Label = TXT_SAIMOKU + "\n" + item.NaigaiKbnNm + "\n" + item.ShiageKbnNm,
                    AllowEdit = templateColumn.AllowEdit,
                    EditorStyle = templateColumn.EditorStyle,
                    Column = templateColumn.Column + saimokuColumnCount,
                    Width = new Infragistics.Windows.DataPresenter.FieldLength(60),
                    CellValuePresenterStyle = templateColumn.CellValuePresenterStyle
                };

                //列を追加する
                this.shiageListGrid.FieldLayouts[0].Fields.Add(column);

                //表示開始列番号を追加する
                saimokuVisibleColumns.Add(saimokuDefaultColumnNo + saimokuColumnCount);
                //全列幅を追加する
                saimokuWidthColumns = saimokuWidthColumns + "," + 60;

                //次の列番号へ進む
                saimokuColumnCount += 1;
            }
        }
    }
}
