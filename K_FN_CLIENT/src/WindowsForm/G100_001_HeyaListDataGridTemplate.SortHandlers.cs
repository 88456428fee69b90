/*
 * Builds the data sources for two combo lists in a MultiRow grid template, answers lookups keyed
 * by cell name, and wires caller-supplied MouseUp handlers onto numbered sort menu items. The
 * combo setters turn view-model sequences into one-column DataTables and hand them to the
 * template's binding sources, replacing whatever was bound before. The lookups compare a cell name
 * against the template's field or column names and fall back to a default (-1, OTHER or NON) for
 * any other name. Each sort setter only subscribes a handler, so the owning form must call them
 * after construction to make the menu items do anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.WindowsForm {
    /// <summary>
    /// グリッドテンプレート
    /// </summary>
    public sealed partial class G100_001_HeyaListDataGridTemplate : Template {

        /// <summary>
        /// テンプレートの各コンボの設定
        /// </summary>
        internal void SetGaibuKejoCombo(IEnumerable<VmMappedImage<int?>> dataSource) {
            // A null sequence returns at once and leaves the previous DataSource on
            // gaibuRoomBindingSource as it was, so the combo keeps its old entries rather than
            // being cleared.
            if (dataSource == null) { return; }

            // This instance exists only so the lambda below has a Code member to point at; its own
            // values are never read.
            VmMappedImage<int?> tmp = new VmMappedImage<int?>();
            DataTable dt = new DataTable();
            // The column name is taken from the Code property expression rather than a string
            // literal, so a rename of Code carries through here; the column is typed int even
            // though Code is int?.
            dt.Columns.Add(CommonUtility.GetPropertyName(() => tmp.Code), typeof(int));
            // One row is added per item in input order, so the row count always equals the item
            // count and duplicate codes stay as separate rows.
            foreach (VmMappedImage<int?> item in dataSource) {
                if (item.Code.HasValue) {
                    dt.Rows.Add(item.Code);
                } else {
                    // A null Code becomes DBNull instead of being skipped, so the list keeps a
                    // blank entry; for codes 1, null, 3 the table holds three rows: 1, DBNull, 3.
                    dt.Rows.Add(DBNull.Value);
                }
            }

            this.gaibuRoomBindingSource.DataSource = dt;
        }
        internal void SetTantoCombo(IEnumerable<VmCodeNamePair<int?, string>> dataSource) {
            // Same null guard as the other combo: a null sequence leaves tantoListBindingSource
            // bound to its previous data.
            if (dataSource == null) { return; }

            // Only the Name member of this instance is used, to name the single string column; the
            // Code values of the input items are not carried into the table.
            VmCodeNamePair<string, string> tmp = new VmCodeNamePair<string, string>();
            DataTable dt = new DataTable();
            dt.Columns.Add(CommonUtility.GetPropertyName(() => tmp.Name), typeof(string));
            foreach (VmCodeNamePair<int?, string> item in dataSource) {
                // Only the name is copied, so two items with the same name and different codes
                // give two identical rows.
                if (item.Name != null) {
                    dt.Rows.Add(item.Name);
                } else {
                    // A null name keeps its place as a DBNull row; for names "A", null, "B" the
                    // table has three rows in that order.
                    dt.Rows.Add(DBNull.Value);
                }
            }
            // Assigning a new DataTable replaces the whole list on each call rather than appending
            // to it.
            this.tantoListBindingSource.DataSource = dt;
        }


        /// <summary>
        /// 入力可能文字の最大文字数取得
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>最大文字数</returns>
        public int GetInputtableMaxLength(string cellName) {
            // Matching is by the Name of each input field cell, and only these three fields carry
            // a length limit here.
            if (cellName == this.heyaNmField.Name) {
                return this.heyaNmField.MaxLength;
            } else if (cellName == this.bashoNmField.Name) {
                return this.bashoNmField.MaxLength;
            } else if (cellName == this.bikoField.Name) {
                return this.bikoField.MaxLength;
            }
            // Any other cell name, including null, gives -1, so callers must treat a negative
            // result as "no limit known" before using it as a length.
            return -1;
        }

        /// <summary>
        /// セルの種別区分を取得
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>セルの種別区分(部屋/場所/その他)</returns>
        internal FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName) {
            // Both the division column and the name column of a room resolve to the same category,
            // so a caller reacting to either cell gets HEYA.
            if ((cellName == this.HeyaNmKbnColumnName) || (cellName == this.HeyaNmColumnName)) {
                return FnCommonConstant.MASTER_SHUBETSU.HEYA;
            } else if ((cellName == this.BashoNmKbnColumnName) || (cellName == this.BashoNmColumnName)) {
                return FnCommonConstant.MASTER_SHUBETSU.BASHO;
            } else {
                // Every name not matched above, null included, falls through to OTHER rather than
                // failing.
                return FnCommonConstant.MASTER_SHUBETSU.OTHER;
            }
        }

        /// <summary>
        /// セルの参照マスタ種別取得
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>参照マスタ種別</returns>
        internal G100_REF_MST_SYUBETU GetMasterMeshoKbn(string cellName) {
            // The room columns are checked before the place columns, then the type code column; a
            // name matching none of them gives NON.
            if ((cellName == HeyaNmKbnColumnName) || (cellName == HeyaNmColumnName)) {
                return G100_REF_MST_SYUBETU.HEYA_MESHO;
            } else if ((cellName == BashoNmKbnColumnName) || (cellName == BashoNmColumnName)) {
                return G100_REF_MST_SYUBETU.BASHO_MESHO;
            } else if (cellName == this.TypeCdColumnName) {
                return G100_REF_MST_SYUBETU.TYPE_CODE;
            } else {
                // NON is the result for any unmatched name, so callers can test for it to skip
                // master lookups.
                return G100_REF_MST_SYUBETU.NON;
            }
        }


        /// <summary>
        /// 仕上区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetShiageKbnAscSort(MouseEventHandler AscSortHandler) {
            // Every sort setter uses +=, so calling one twice subscribes the handler twice and it
            // runs twice per mouse release; nothing here removes a handler. Ascending items use
            // odd numbers and the matching descending item is the next even number (9 and 10
            // here).
            this.sortToolStripItem9.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 開始区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetBrimenixSAscSort(MouseEventHandler AscSortHandler) {
            // The handler is tied to MouseUp, so it fires when the button is released over the
            // item rather than through the item's Click event.
            this.sortToolStripItem3.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 開始区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetBrimenixEAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem7.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// ダイアログ種別クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetTypeAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem1.MouseUp += AscSortHandler;
        }


        /// <summary>
        /// 部屋Noクリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetHeyaNoAscSort(MouseEventHandler AscSortHandler) {
            // Room number uses menu items 45 and 46, outside the run that the other columns
            // follow; the descending partner is sortToolStripItem46.
            this.sortToolStripItem45.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 納品先部屋クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetHeyaNmAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem11.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 納品先部屋区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetHeyaNmKbnAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem15.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 所要区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetKashoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem17.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 納品先外部形状クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetGaibuKeijoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem19.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// X内のみクリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetXsunpoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem21.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// Y内のみクリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetYsunpoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem23.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// X増減見込クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetXzougenAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem25.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// Y増減見込クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetYzougenAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem27.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 天井納め寸法クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetTenjoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem29.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 幅木見込クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetHabakiAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem31.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 場所名クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetBashoNmAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem33.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 場所名区分クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetBashoNmKbnAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem35.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 備考クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetBikoAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem37.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 担当者名クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetTantoshaAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem39.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 出力順序クリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetSeqAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem41.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// ユーザークリック時の処理呼出し
        /// </summary>
        /// <param name="AscSortHandler">メソッド</param>
        internal void SetUserAscSort(MouseEventHandler AscSortHandler) {
            this.sortToolStripItem43.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 仕上区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetShiageKbnDescSort(MouseEventHandler DescSortHandler) {
            // Descending setters mirror the ascending ones: each attaches to the even-numbered
            // item that follows its ascending partner, and the same handler may be passed to both
            // when it tells the direction apart from the sender.
            this.sortToolStripItem10.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 開始区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetBrimenixSDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem4.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 継続区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetBrimenixEDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem8.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// ダイアログ種別クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetTypeDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem2.MouseUp += DescSortHandler;
        }


        /// <summary>
        /// 部屋Noクリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetHeyaNoDescSort(MouseEventHandler DescSortHandler) {
            // Paired with SetHeyaNoAscSort on item 45; changing either number alone would split
            // the pair.
            this.sortToolStripItem46.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 納品先部屋クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetHeyaNmDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem12.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 納品先部屋区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetHeyaNmKbnDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem16.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 所要区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetKashoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem18.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 納品先外部形状クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetGaibuKeijoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem20.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// X内のみ寸法クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetXsunpoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem22.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// Y内のみ寸法クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetYsunpoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem24.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// X増減見込クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetXzougenDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem26.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// Y増減見込クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetYzougenDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem28.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 天井納め寸法クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetTenjoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem30.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 幅木見込クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetHabakiDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem32.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 場所名クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetBashoNmDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem34.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 場所名区分クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetBashoNmKbnDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem36.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 備考クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetBikoDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem38.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 担当者名クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetTantoshaDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem40.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 出力順序クリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetSeqDescSort(MouseEventHandler DescSortHandler) {
            this.sortToolStripItem42.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// ユーザークリック時の処理呼出し
        /// </summary>
        /// <param name="DescSortHandler">メソッド</param>
        internal void SetUserDescSort(MouseEventHandler DescSortHandler) {
            // The last descending pair is users on items 43 and 44, before room number on 45 and
            // 46.
            this.sortToolStripItem44.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// リソースを解放する
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合はtrue、破棄しない場合はfalse</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, not when disposing
            // is false, and only when it was created.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // The base template is always given the call, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
