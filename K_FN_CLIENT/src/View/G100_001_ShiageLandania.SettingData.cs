using GrapeCity.Win.MultiRow;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Utility;
using RALRARIX;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.XPath;
using SOLREMEX.ViewEnum;
using Infragistics.Windows.Ribbon;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 画面の属性値から参照マスタのデータベース区分に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private FnCommonConstant.MASTER_SHUBETSU? convertToMeishoMasterShubetsu(G100_REF_MST_SYUBETU value)
        {
            switch (value)
            {
                case G100_REF_MST_SYUBETU.BASYO_SCHEDULE_MOYORIHENKOJIYU_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_A;
                case G100_REF_MST_SYUBETU.IKO_NYUURYOKU_TORIKOMI_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_B;
                case G100_REF_MST_SYUBETU.KAKAKU_TEIKEI_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_C;
                case G100_REF_MST_SYUBETU.KAKAKU_HOUSIKI_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_D;
                case G100_REF_MST_SYUBETU.GAIBU_NYUURYOKU_TORIKOMI_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_E;
                case G100_REF_MST_SYUBETU.KAISYAJORIN_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_F;
                case G100_REF_MST_SYUBETU.USER2_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_J;
                case G100_REF_MST_SYUBETU.USER3_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_J;
                case G100_REF_MST_SYUBETU.SHIAGE_LANDANIA_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_DETAIL_I;
                case G100_REF_MST_SYUBETU.SHIAGE_KUBUN_MST:
                    return FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KUBUN;
                // 部屋一覧・部屋設定・塗装詳細のセルの種別（参照要求 RefMstSyubetuJudg が同じセルで開く画面の種別）
                case G100_REF_MST_SYUBETU.HEYA_NM:
                    return FnCommonConstant.MASTER_SHUBETSU.HEYA_NM;
                case G100_REF_MST_SYUBETU.BASHO_NM:
                    return FnCommonConstant.MASTER_SHUBETSU.BASHO_NM;
                case G100_REF_MST_SYUBETU.BUI:
                    return FnCommonConstant.MASTER_SHUBETSU.BUI;
                case G100_REF_MST_SYUBETU.BASHO:
                    return FnCommonConstant.MASTER_SHUBETSU.BUI_SHIAGEKIKAKU;
                case G100_REF_MST_SYUBETU.SHIAGE:
                case G100_REF_MST_SYUBETU.KIKAKU:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_MEISHO;
                case G100_REF_MST_SYUBETU.KAMOKU:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_KAMOKU;
                case G100_REF_MST_SYUBETU.SHUUKEI:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_SHUUKEI;
                case G100_REF_MST_SYUBETU.TANI:
                    return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_TANI;
            }

            // 該当が無いときはnull
            return null;
        }

        /// <summary>
        /// 外部入力取込区分の取得値を変換処理用の値に変換する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int convertToGaibuTypeSelectedIndex(int type)
        {
            switch (type)
            {
                case 4:
                    return 1;
                case 5:
                    return 2;
                case 6:
                    return 3;
                case 7:
                    return 4;
                case 8:
                    return 5;
                case 9:
                    return 6;
                case 10:
                    return 7;
                default:
                    return 0;
            }
        }

        #region 状態保存

        /// <summary>
        /// チャートの状態を読み込む
        /// </summary>
        private void ReadSettingData()
        {
            //名称配色設定リストの読込
            loadApplyColorConfig();

            applyaWindowState();
        }

        private void ReflectionSettingData(bool ReflectionFlg)
        {
            // 表示列の読込
                loadColumnConfig(ReflectionFlg);
                applyColumnConfig();

            //名称配色設定リストの読込
            loadApplyColorConfig();

            loadApplyStatusConfig();
        }

        /// <summary>
        /// チャートの状態を保存する
        /// </summary>

        private void SaveSettingData()
        {

            // 表示列の保存
            saveConfig(G100_SAVE_CONFIG_TYPE.ALL);
        }

        /// <summary>
        /// 設定値の初期値を準備する
        /// </summary>
        private void reserveColumnConfig()
        {
            heyaColumnSetting = new Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>>();
            heyaJodanColumnSetting = new Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>>();
            heyaGedanColumnSetting = new Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>>();
            meisaiColumnSetting = new Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>>();
            foreach (var displayMode in Enum.GetValues(typeof(G100_COL_DISP)).Cast<G100_COL_DISP>().Distinct())
            {
                Dictionary<int, DObjColumnSetting> columnSetting;
                switch ((G100_COL_DISP)displayMode)
                {
                    case G100_COL_DISP.NAME:
                    case G100_COL_DISP.CODE:
                    case G100_COL_DISP.ZOGEN:
                    case G100_COL_DISP.KAMOKU_CD:
                        columnSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in heyaListData.MultiRow.Columns)
                        {
                            // 行ヘッダ列を除外
                            if (column.Name.Equals("RowHeader")) continue;

                            columnSetting.Add(column.Index - FnCommonConstant.COUNT_1, new DObjColumnSetting());
                        }
                        heyaColumnSetting.Add((G100_COL_DISP)displayMode, columnSetting);

                        Dictionary<int, DObjColumnSetting> columnJodanSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Field column in heyaListGrid.FieldLayouts[FnCommonConstant.INDEX_0].Fields)
                        {
                            columnJodanSetting.Add(column.Index, new DObjColumnSetting());
                        }
                        heyaJodanColumnSetting.Add((G100_COL_DISP)displayMode, columnJodanSetting);

                        Dictionary<int, DObjColumnSetting> columnGedanSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Field column in heyaSizeInf.FieldLayouts[FnCommonConstant.INDEX_0].Fields)
                        {
                            columnGedanSetting.Add(column.Index, new DObjColumnSetting());
                        }
                        heyaGedanColumnSetting.Add((G100_COL_DISP)displayMode, columnGedanSetting);

                        columnSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in landaniaMeisaiData.MultiRow.Columns)
                        {
                            // 行ヘッダ列を除外
                            if (column.Name.Equals("RowHeader")) continue;

                            columnSetting.Add(column.Index - FnCommonConstant.COUNT_1, new DObjColumnSetting());
                        }
                        meisaiColumnSetting.Add((G100_COL_DISP)displayMode, columnSetting);
                        break;
                    case G100_COL_DISP.CUSTOM1:
                    case G100_COL_DISP.CUSTOM2:
                        columnSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in landaniaMeisaiData.MultiRow.Columns)
                        {
                            columnSetting.Add(column.Index, new DObjColumnSetting());
                        }
                        meisaiColumnSetting.Add((G100_COL_DISP)displayMode, columnSetting);
                        break;
                    case G100_COL_DISP.DEFAULT:
                        // 引用先を挿入のため何もしない
                        break;
                }
            }

            meisaiColumnSetting.Add(G100_COL_DISP.DEFAULT, meisaiColumnSetting[G100_COL_DISP.NAME]);

            heyaBaseColumnWidthSetting = new Dictionary<G100_COL_DISP, Dictionary<int, double>>();
            heyaBaseJodanColumnWidthSetting = new Dictionary<G100_COL_DISP, Dictionary<int, double>>();
            heyaBaseGedanColumnWidthSetting = new Dictionary<G100_COL_DISP, Dictionary<int, double>>();
            meisaiBaseColumnWidthSetting = new Dictionary<G100_COL_DISP, Dictionary<int, double>>();
            heyaBaseColumnWidthSetting.Add(G100_COL_DISP.NAME, makeWidthDictionary(Settings.Default.SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT));
            heyaBaseJodanColumnWidthSetting.Add(G100_COL_DISP.NAME, makeWidthDictionary(Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME_DEFAULT));
            heyaBaseJodanColumnWidthSetting.Add(G100_COL_DISP.CODE, makeWidthDictionary(Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE_DEFAULT));
            heyaBaseGedanColumnWidthSetting.Add(G100_COL_DISP.NAME, makeWidthDictionary(Settings.Default.SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME_DEFAULT));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.NAME, makeWidthDictionary(Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_NAME_DEFAULT));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.CODE, makeWidthDictionary(Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CODE_DEFAULT));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.ZOGEN, makeWidthDictionary(Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_ZOGEN_DEFAULT));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.KAMOKU_CD, makeWidthDictionary(Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD_DEFAULT));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.CUSTOM1, makeWidthDictionary(Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE));
            meisaiBaseColumnWidthSetting.Add(G100_COL_DISP.CUSTOM2, meisaiBaseColumnWidthSetting[G100_COL_DISP.CUSTOM1]);
        }

        /// <summary>
        /// 設定値を読み込む
        /// </summary>
        private void loadColumnConfig(bool initLoad = true)
        {
            parseDisplayModeSetting();

            loadColumnConfigVisibleLoader(heyaColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT);
            loadColumnConfigVisibleLoader(heyaJodanColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_NAME_DEFAULT);
            loadColumnConfigVisibleLoader(heyaJodanColumnSetting[G100_COL_DISP.CODE], Settings.Default.SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_CODE_DEFAULT);
            loadColumnConfigVisibleLoader(heyaGedanColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_GEDAN_VISIBLE_COLUMNS_NAME_DEFAULT);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.NAME], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.CODE], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.ZOGEN], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.KAMOKU_CD], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.CUSTOM1], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[G100_COL_DISP.CUSTOM2], adjustVisibles, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2, Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS, false);

            if (initLoad)
            {
                loadColumnConfigWidthLoader(heyaColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(heyaJodanColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(heyaJodanColumnSetting[G100_COL_DISP.CODE], Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE_DEFAULT, Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE);
                loadColumnConfigWidthLoader(heyaGedanColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.NAME], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.CODE], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CODE_DEFAULT, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CODE);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.ZOGEN], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_ZOGEN_DEFAULT, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_ZOGEN);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.KAMOKU_CD], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD_DEFAULT, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.CUSTOM1], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM1);
                loadColumnConfigWidthLoader(meisaiColumnSetting[G100_COL_DISP.CUSTOM2], Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM2);

            }

            if (displayModeSetting == G100_COL_DISP.DEFAULT)
            {
                meisaiColumnSetting[G100_COL_DISP.DEFAULT] = meisaiColumnSetting[baseDisplayModeSetting];
                meisaiBaseColumnWidthSetting[G100_COL_DISP.DEFAULT] = meisaiBaseColumnWidthSetting[baseDisplayModeSetting];
            }
        }

        private void resetColumnWidthSetting()
        {
            G100_COL_DISP heyaJodanSetting = G100_COL_DISP.NAME;
            G100_COL_DISP displayMode = displayModeSetting;
            if (displayMode == G100_COL_DISP.DEFAULT) displayMode = queryDisplayModeBaseSettingValue();

            Dictionary<int, double> heyaColumnDictionary = null;
            Dictionary<int, double> heyaJodanColumnDictionary = null;
            Dictionary<int, double> heyaGedanColumnDictionary = null;
            Dictionary<int, double> meisaiColumnDictionary = null;
            switch (displayMode)
            {
                case G100_COL_DISP.CODE:
                    heyaJodanSetting = displayMode;
                    heyaColumnDictionary = heyaBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaJodanColumnDictionary = heyaBaseJodanColumnWidthSetting[G100_COL_DISP.CODE];
                    heyaGedanColumnDictionary = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.NAME];
                    meisaiColumnDictionary = meisaiBaseColumnWidthSetting[G100_COL_DISP.CODE];
                    break;
                case G100_COL_DISP.NAME:
                    heyaColumnDictionary = heyaBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaJodanColumnDictionary = heyaBaseJodanColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaGedanColumnDictionary = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.NAME];
                    meisaiColumnDictionary = meisaiBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    break;
                case G100_COL_DISP.ZOGEN:
                    heyaColumnDictionary = heyaBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaJodanColumnDictionary = heyaBaseJodanColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaGedanColumnDictionary = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.NAME];
                    meisaiColumnDictionary = meisaiBaseColumnWidthSetting[G100_COL_DISP.ZOGEN];
                    break;
                case G100_COL_DISP.KAMOKU_CD:
                    heyaColumnDictionary = heyaBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaJodanColumnDictionary = heyaBaseJodanColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaGedanColumnDictionary = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.NAME];
                    meisaiColumnDictionary = meisaiBaseColumnWidthSetting[G100_COL_DISP.KAMOKU_CD];
                    break;
                case G100_COL_DISP.CUSTOM1:
                case G100_COL_DISP.CUSTOM2:
                case G100_COL_DISP.DEFAULT:
                    heyaColumnDictionary = heyaBaseColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaJodanColumnDictionary = heyaBaseJodanColumnWidthSetting[G100_COL_DISP.NAME];
                    heyaGedanColumnDictionary = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.NAME];
                    meisaiColumnDictionary = meisaiBaseColumnWidthSetting[G100_COL_DISP.CUSTOM1];
                    break;
            }

            foreach (KeyValuePair<int, DObjColumnSetting> columnSetting in heyaColumnSetting[G100_COL_DISP.NAME])
            {
                columnSetting.Value.Width = null;
                if (heyaColumnDictionary.ContainsKey(columnSetting.Key))
                {
                    columnSetting.Value.Width = heyaColumnDictionary[columnSetting.Key];
                }
            }

            foreach (KeyValuePair<int, DObjColumnSetting> columnSetting in heyaJodanColumnSetting[heyaJodanSetting])
            {
                columnSetting.Value.Width = null;
                if (heyaJodanColumnDictionary.ContainsKey(columnSetting.Key))
                {
                    columnSetting.Value.Width = heyaJodanColumnDictionary[columnSetting.Key];
                }
            }

            foreach (KeyValuePair<int, DObjColumnSetting> columnSetting in heyaGedanColumnSetting[G100_COL_DISP.NAME])
            {
                columnSetting.Value.Width = null;
                if (heyaGedanColumnDictionary.ContainsKey(columnSetting.Key))
                {
                    columnSetting.Value.Width = heyaGedanColumnDictionary[columnSetting.Key];
                }
            }

            foreach (KeyValuePair<int, DObjColumnSetting> columnSetting in meisaiColumnSetting[displayMode])
            {
                columnSetting.Value.Width = null;
                if (meisaiColumnDictionary.ContainsKey(columnSetting.Key))
                {
                    columnSetting.Value.Width = meisaiColumnDictionary[columnSetting.Key];
                }
            }
        }

        #endregion
    }
}
