/*
 * Defines a MultiRow row template for a grid whose rows carry heya, basho, size and code values.
 * It holds the header cells, the input cells and the header drop-down filter menus, and exposes
 * each data cell's Name so callers can address columns without hard-coded strings. The constructor
 * runs InitializeComponent and then three setup passes: row and read-only cell colours read from
 * application settings, removal of the F2 shortcut from the InputMan cells, and a Closed handler
 * on each filterable header drop-down that asks WPF to re-query command state. Three internal
 * setters fill combo binding sources from caller data, and each ignores a null argument so the
 * previous list stays bound.
 */
using System;
using System.Windows;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media;
using GrapeCity.Win.MultiRow.InputMan;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.ViewModel;

#pragma warning disable 1591

namespace K_FN_CLIENT.WindowsForm {
    /// <summary>
    /// G100_001_HeyaListDataGridTemplate
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class G100_001_HeyaListDataGridTemplate : Template {
        
        private global::System.ComponentModel.IContainer components;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell shiageKbnHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixCdMidashiHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell typeCdHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell gaibuLandaniaHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell zatsuLandaniaHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmMiadashiHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell kashoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell gaibuKeijoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell blankHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell xSunpoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixSHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixEHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell HeyaNmKbnHeader;
        
        private global::GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        
        /// <summary>
        /// zatsuLandaniaField is a plain TextBoxCell rather than an InputMan cell, so
        /// removeShortCutKey cannot take it; the same holds for gaibuLandaniaField, blankField,
        /// seqField and userField.
        /// </summary>
        private global::GrapeCity.Win.MultiRow.TextBoxCell zatsuLandaniaField;
        
        private global::GrapeCity.Win.MultiRow.RowHeaderCell RowHeader;
        
        private global::GrapeCity.Win.MultiRow.TextBoxCell blankField;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell ySunpoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell xZogenHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell yZogenHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell tenjoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell habakiHeaer;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmMidashiHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmKbnHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell bikoHeader;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell tantoHeader;
        
        /// <summary>
        /// seqField and userField (declared just below) are the only two cells given the read-only
        /// background in setCellColor; their headers are still passed to setFilterClosedAction, so
        /// they get the same drop-down Closed handler as the input columns.
        /// </summary>
        private global::GrapeCity.Win.MultiRow.TextBoxCell seqField;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell seqHeader;
        
        private global::GrapeCity.Win.MultiRow.TextBoxCell userField;
        
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell userHeader;
        
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu Filter;
        private global::System.Windows.Forms.BindingSource vmShiageLandaniaBindingSource;
        /// <summary>
        /// Receives the DataTable built by SetShiageKbnCombo; each call replaces the whole data
        /// source rather than adding to it.
        /// </summary>
        private global::System.Windows.Forms.BindingSource shiageKubunListBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell shiageKbnField;
        /// <summary>
        /// Receives the single-column DataTable built by SetBrimenixCdCombo;
        /// floorListBindingSource1 is a separate instance that this method does not touch.
        /// </summary>
        private global::System.Windows.Forms.BindingSource floorListBindingSource;
        private global::System.Windows.Forms.BindingSource floorListBindingSource1;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixSField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixEField;
        private global::GrapeCity.Win.MultiRow.TextBoxCell gaibuLandaniaField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell xSunpoField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell ySunpoField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell xZogenField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell yZogenField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell tenjoField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell habakiField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell typeCdField;
        /// <summary>
        /// Receives the DataTable built by SetTypeCdCombo, replaced in full on each call with a
        /// non-null argument.
        /// </summary>
        private global::System.Windows.Forms.BindingSource typeListBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell heyaNoField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell heyaNmField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell heyaNmKbnField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell kashoField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell gaibuKeijoField;
        private global::System.Windows.Forms.BindingSource gaibuRoomBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoNmField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell bashoNmKbnField;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bikoField;
        private global::System.Windows.Forms.BindingSource tantoListBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tantoshaField;
        /// <summary>
        /// Each HeaderDropDownContextMenu from here on is declared together with two
        /// SortToolStripItem fields, two ToolStripSeparator fields, a ShowAllToolStripItem and an
        /// AutoFilterToolStripItem. These are the sort, show-all and filter entries such a header
        /// drop-down offers. The numeric suffixes of the item fields do not line up with the menu
        /// names, so match items to menus by their position in this list.
        /// </summary>
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu TypeFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem1;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem2;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem1;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem1;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BrimenixSFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem3;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem4;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem2;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem BrimenixSStripItem;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BrimenixEFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem7;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem8;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem4;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem4;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu ShiageKbnFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem9;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem10;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem5;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem ShiageKbnStripItem;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNmFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem11;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem12;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem6;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem5;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu headerDropDownContextMenu1;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem13;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem14;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem3;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem2;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNmKbnFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem15;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem16;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem8;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem6;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu KashoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem17;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem18;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem9;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem7;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu GaibuKejoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem19;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem20;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem10;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem8;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu XSunpoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem21;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem22;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem11;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem9;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu YSunpoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem23;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem24;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem12;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem10;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu XZogenFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem25;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem26;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem13;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem11;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu YZogenFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem27;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem28;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem14;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem12;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu TenjoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem29;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem30;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem15;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem13;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HabakiFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem31;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem32;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem16;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem14;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BashoNmFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem33;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem34;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem17;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem15;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BashoNmKbnFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem35;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem36;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem18;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem16;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BikoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem37;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem38;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem19;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem17;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu TantoshaFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem39;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem40;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem20;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem18;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu SeqFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem41;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem42;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem21;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem19;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu UserFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem43;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem44;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem22;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem20;
        private global::GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNoFilter;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem45;
        private global::GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem46;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private global::GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem23;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private global::GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem21;

        /// <summary>
        /// CADのシアゲキュウ区分を設定する列名を取得します。
        /// </summary>
        public string ShiageKbnColumnName {
            // Returns the cell's Name at the time of the call, so a caller that indexes cells or
            // columns by this string follows any rename of shiageKbnField. Every ColumnName
            // property below follows this same pattern for its own cell.
            get {
                return shiageKbnField.Name;
            }
        }

        /// <summary>
        /// CADのカイを設定する列名を取得します。(開始)
        /// </summary>
        public string BrimenixCdSColumnName {
            // Backed by brimenixSField; the end counterpart below is backed by brimenixEField, so
            // callers must pick the property matching the column they mean.
            get {
                return brimenixSField.Name;
            }
        }

        /// <summary>
        /// CADのカイを設定する列名を取得します。(終了)
        /// </summary>
        public string BrimenixCdEColumnName {
            get {
                return brimenixEField.Name;
            }
        }

        /// <summary>
        /// CADのタイプを設定する列名を取得します。
        /// </summary>
        public string TypeCdColumnName {
            get {
                return typeCdField.Name;
            }
        }

        /// <summary>
        /// CADの外部ヒロイを設定する列名を取得します。
        /// </summary>
        public string GaibuLandaniaColumnName {
            get {
                return gaibuLandaniaField.Name;
            }
        }

        /// <summary>
        /// CADの雑ヒロイを設定する列名を取得します。
        /// </summary>
        public string ZatsuLandaniaColumnName {
            get {
                return zatsuLandaniaField.Name;
            }
        }

        /// <summary>
        /// CADのヘヤNoを設定する列名を取得します。
        /// </summary>
        public string HeyaNoColumnName {
            get {
                return heyaNoField.Name;
            }
        }

        /// <summary>
        /// CADのヘヤ名を設定する列名を取得します。
        /// </summary>
        public string HeyaNmColumnName {
            get {
                return heyaNmField.Name;
            }
        }

        /// <summary>
        /// CADのヘヤ名区分を設定する列名を取得します。
        /// </summary>
        public string HeyaNmKbnColumnName {
            get {
                return heyaNmKbnField.Name;
            }
        }

        /// <summary>
        /// CADの箇所を設定する列名を取得します。
        /// </summary>
        public string KashoColumnName {
            get {
                return kashoField.Name;
            }
        }

        /// <summary>
        /// CADの外部形状を設定する列名を取得します。
        /// </summary>
        public string GiabuKejoColumnName {
            // Callers reference this property as GiabuKejoColumnName; it returns the Name of
            // gaibuKeijoField.
            get {
                return gaibuKeijoField.Name;
            }
        }

        /// <summary>
        /// CADのblankを設定する列名を取得します。
        /// </summary>
        public string BlankColumnName {
            // blankField is a TextBoxCell, and its header blankHeader is not passed to
            // setFilterClosedAction.
            get {
                return blankField.Name;
            }
        }

        /// <summary>
        /// CADのｘ寸法を設定する列名を取得します。
        /// </summary>
        public string XSunpoColumnName {
            get {
                return xSunpoField.Name;
            }
        }

        /// <summary>
        /// CADのｙ寸法を設定する列名を取得します。
        /// </summary>
        public string YSunpoColumnName {
            get {
                return ySunpoField.Name;
            }
        }

        /// <summary>
        /// CADのｘ増減を設定する列名を取得します。
        /// </summary>
        public string XZogenColumnName {
            get {
                return xZogenField.Name;
            }
        }

        /// <summary>
        /// CADのｙ増減を設定する列名を取得します。
        /// </summary>
        public string YZogenColumnName {
            get {
                return yZogenField.Name;
            }
        }

        /// <summary>
        /// CADの天井高を設定する列名を取得します。
        /// </summary>
        public string TenjoColumnName {
            get {
                return tenjoField.Name;
            }
        }

        /// <summary>
        /// CADの幅木高を設定する列名を取得します。
        /// </summary>
        public string HabakiColumnName {
            get {
                return habakiField.Name;
            }
        }

        /// <summary>
        /// CADの場所名を設定する列名を取得します。
        /// </summary>
        public string BashoNmColumnName {
            get {
                return bashoNmField.Name;
            }
        }

        /// <summary>
        /// CADの場所名区分を設定する列名を取得します。
        /// </summary>
        public string BashoNmKbnColumnName {
            get {
                return bashoNmKbnField.Name;
            }
        }

        /// <summary>
        /// CADの備考を設定する列名を取得します。
        /// </summary>
        public string BikoColumnName {
            get {
                return bikoField.Name;
            }
        }

        /// <summary>
        /// CADの担当を設定する列名を取得します。
        /// </summary>
        public string TantoColumnName {
            // Returns the Name of tantoshaField; the header for this column is the field
            // tantoHeader, so header and data cell do not share a name stem.
            get {
                return tantoshaField.Name;
            }
        }

        /// <summary>
        /// CADのseqを設定する列名を取得します。
        /// </summary>
        public string SeqColumnName {
            // The seq and user cells are the two painted with the read-only colour in
            // setCellColor, and neither is passed to removeShortCutKey.
            get {
                return seqField.Name;
            }
        }

        /// <summary>
        /// CADのユーザーIdを設定する列名を取得します。
        /// </summary>
        public string UserColumnName {
            get {
                return userField.Name;
            }
        }

        /// <summary>
        /// 行の詳細テンプレートを初期化します。
        /// </summary>
        public G100_001_HeyaListDataGridTemplate() {
            // InitializeComponent must run first, because the three calls after it read the cell
            // and header fields and would hit null references otherwise. Their order among
            // themselves does not matter, since each one touches a different thing: colours, cell
            // shortcut keys, or header drop-down events.
            InitializeComponent();
            setCellColor();
            removeShortCutKey();
            // Each run adds one anonymous handler per listed header. Because the handlers are
            // lambdas, they cannot be detached later, so this must run only once per template
            // instance.
            setFilterClosedAction();
        }

        #region "初期化"

        /// <summary>
        /// 入力可能セルと入力不可セルの色をセットします。
        /// </summary>
        private void setCellColor() {
            // 編集可能行
            var targetColor = Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            // GetPropertyName turns the lambda into the setting's name string, so renaming the
            // setting also updates the key that SafeRead looks up. SafeRead yields a nullable
            // Color, and when it has no value, the _DEFAULT setting read above stays in effect.
            // Color here is the WPF System.Windows.Media type.
            var settingColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE));
            if (settingColor.HasValue) {
                targetColor = settingColor.Value;
            }
            // ToDrawingColor converts the WPF colour to the System.Drawing colour that the
            // WinForms-based MultiRow styles take; the value is set on the template's Row as a
            // whole.
            Row.BackColor = ColorUtility.ToDrawingColor(targetColor);

            // 入力不可セル
            targetColor = Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT;
            // The read-only override is looked up under SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR,
            // while its default comes from SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT, so the two are
            // separate settings with unrelated names.
            settingColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));
            if (settingColor.HasValue) {
                targetColor = settingColor.Value;
            }
            // Set as a per-cell style after the row colour, and only for userField and seqField;
            // the colour is converted separately for each of the two cells.
            userField.Style.BackColor = ColorUtility.ToDrawingColor(targetColor);
            seqField.Style.BackColor = ColorUtility.ToDrawingColor(targetColor);
        }

        #endregion

        #region "イベント"

        #region "フィルター"

        /// <summary>
        /// Calls CommandManager.InvalidateRequerySuggested, which raises WPF's RequerySuggested so
        /// commands re-run CanExecute. Its signature fits a ToolStripDropDown Closed event, and it
        /// performs the same action as the lambdas attached in setFilterClosedAction.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 列フィルターの設定
        /// </summary>
        private void setFilterClosedAction() {
            // c attaches one handler to the header's DropDownList.Closed event. Each header passed
            // in must already have a DropDownList assigned, otherwise the property access throws
            // NullReferenceException during construction.
            Action<ColumnHeaderCell> c = x =>
            {
                x.DropDownList.Closed += (s, e) => {
                    // Closing a sort or filter drop-down can change which rows are shown.
                    // Invalidating here makes WPF re-evaluate command availability at once, rather
                    // than only when it next detects input of its own.
                    CommandManager.InvalidateRequerySuggested();
                };
            };

            // Twenty-one headers are listed here. The caption headers brimenixCdMidashiHeader,
            // heyaNmMiadashiHeader, bashoNmMidashiHeader, blankHeader, gaibuLandaniaHeader and
            // zatsuLandaniaHeader are left out. A new filterable column needs its header added to
            // this list.
            c(shiageKbnHeader);
            c(brimenixSHeader);
            c(brimenixEHeader);
            c(typeCdHeader);
            c(heyaNoHeader);
            c(heyaNmHeader);
            c(HeyaNmKbnHeader);
            c(xSunpoHeader);
            c(ySunpoHeader);
            c(xZogenHeader);
            c(yZogenHeader);
            c(tenjoHeader);
            c(habakiHeaer);
            c(bashoNmHeader);
            c(bashoNmKbnHeader);
            c(kashoHeader);
            c(gaibuKeijoHeader);
            c(bikoHeader);
            c(tantoHeader);
            c(seqHeader);
            c(userHeader);
        }

        #endregion

        #region "データ変更"

        /// <summary>
        /// ショートカットキー使わない
        /// </summary>
        private void removeShortCutKey() {
            // Removes F2 from each cell's ShortcutKeys mapping, so pressing F2 in these cells no
            // longer runs the cell-level action bound to it. The lambda is typed to
            // InputManCellBase, so only the 19 InputMan cells (combo, number and InputMan text
            // cells) can be listed.
            Action<InputManCellBase> c = x => { x.ShortcutKeys.Remove(System.Windows.Forms.Keys.F2); };
            c(shiageKbnField);
            c(brimenixSField);
            c(brimenixEField);
            c(typeCdField);
            c(heyaNoField);
            c(heyaNmField);
            c(heyaNmKbnField);
            c(xSunpoField);
            c(ySunpoField);
            c(xZogenField);
            c(yZogenField);
            c(tenjoField);
            c(habakiField);
            c(bashoNmField);
            c(bashoNmKbnField);
            c(kashoField);
            c(gaibuKeijoField);
            c(bikoField);
            c(tantoshaField);
        }
        #endregion

        #endregion

        /// <summary>
        /// CAD シアゲキュウ区分
        /// </summary>
        /// <param name="shiageKbnSataSource"></param>
        internal void SetShiageKbnCombo(IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSataSource) {
            // A null source returns without touching the binding source, so the combo keeps
            // whatever list it had; an empty sequence still reaches the assignment below.
            if (shiageKbnSataSource == null) {
                return;
            }
            // List2DataTable turns the items into a DataTable. Assigning it to DataSource resets
            // the binding source, so cells bound to it see the new list.
            shiageKubunListBindingSource.DataSource = DataObjectUtility.List2DataTable(shiageKbnSataSource);
        }

        /// <summary>
        /// 開口_カイ コンボボックスを設定します
        /// </summary>
        /// <param name="dataSource"></param>
        internal void SetBrimenixCdCombo(IEnumerable<VmCodeNamePair<string, string>> dataSource) {
            // Same null rule as SetShiageKbnCombo: the previous table stays bound.
            if (dataSource == null) {
                return;
            }

            // tmp exists only so that GetPropertyName can read the name of Code from a lambda. The
            // single column is therefore named after the Code property, and a rename of that
            // property keeps the column name in step.
            var tmp = new VmCodeNamePair<string, string>();
            var table = new DataTable();
            table.Columns.Add(CommonUtility.GetPropertyName(()=> tmp.Code), typeof(string));
            // One row is added per source item, in source order, with duplicates kept. Only Code
            // is copied; the other half of each pair is dropped. Example: codes "A", null, "A"
            // give three rows: A, DBNull, A.
            foreach (var x in dataSource) {
                if (x.Code != null) {
                    table.Rows.Add((x.Code));
                } else {
                    // DataTable cells represent a missing value as DBNull.Value, so a null Code is
                    // stored that way and still yields a row.
                    table.Rows.Add(DBNull.Value);
                }
            }
            // The finished table replaces the previous data source in a single assignment, so
            // listeners see one reset after all rows exist rather than one change per added row.
            floorListBindingSource.DataSource = table;
        }


        /// <summary>
        /// Fills typeListBindingSource from UdtGaiyo3TypeInf items, in the same way
        /// SetShiageKbnCombo fills its source: a null argument leaves the current list bound.
        /// </summary>
        internal void SetTypeCdCombo(IEnumerable<UdtGaiyo3TypeInf> dataSource){
            if (dataSource == null) {
                return;
            }
            // List2DataTable converts the items, and the resulting table replaces the previous
            // data source in one assignment.
            typeListBindingSource.DataSource = DataObjectUtility.List2DataTable(dataSource);
        }
    }
}

#pragma warning restore 1591
