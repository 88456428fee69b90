/*
 * Holds the selected cell range of three grids and derives a current cell position from each
 * range's FromCell. The two estimate positions keep only the row and pin the column to 0, while
 * the body position keeps both row and column. Two integer limits are also declared as constants.
 */
using IG_CLIENT_CUSTOM;
using GALBELOR;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using GrapeCity.Win.MultiRow;
using SOLRADOR;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT_USER;
using CellPosition = GrapeCity.Win.MultiRow.CellPosition;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具拾いフォームクラス
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {


        #region 画面描画後のみ使用可能な変数

        #region 選択セル範囲情報

        /// <summary>
        /// 見積もり情報の現在セル範囲情報を取得する。
        /// </summary>
        private Range SelectedRangeEstimateHonsu { get; set; }

        /// <summary>
        /// 見積もり情報の現在セル範囲情報を取得する。
        /// </summary>
        private Range SelectedRangeEstimateMeisho { get; set; }

        /// <summary>
        /// 見積もり情報の現在セル位置情報を取得する。
        /// </summary>
        private CellPosition EstimateHonsuSelectedCellPosition
        {
            get
            {
                // Keeps only the row of the range's FromCell and resets the column to 0, so a
                // selection starting in any column maps to the row's first cell. For example,
                // FromCell (5,3) gives (5,0).
                return new CellPosition(this.SelectedRangeEstimateHonsu.FromCell.RowIndex, 0);
            }
        }

        /// <summary>
        /// 見積もり情報の現在セル位置情報を取得する。
        /// </summary>
        private CellPosition EstimateMeishoSelectedCellPosition
        {
            get
            {
                // Same row-only mapping as the estimate count position, applied to the name range.
                return new CellPosition(this.SelectedRangeEstimateMeisho.FromCell.RowIndex, 0);
            }
        }

        /// <summary>
        /// 本体情報の現在セル範囲情報を取得する。
        /// </summary>
        private Range SelectedRangeTeihon { get; set; }

        /// <summary>
        /// 本体情報の現在セル位置情報を取得する。
        /// </summary>
        private CellPosition TeihonSelectedCellPosition
        {
            get
            {
                // Unlike the estimate positions, this keeps the FromCell column, so FromCell (5,3)
                // stays (5,3).
                return new CellPosition(this.SelectedRangeTeihon.FromCell.RowIndex, this.SelectedRangeTeihon.FromCell.ColumnIndex);
            }
        }

        #endregion

        #endregion

        #region 変数

        /// <summary>
        /// 仕上区分の最小値
        /// </summary>
        private const int SHIAGE_KUBUN_MIN = 11;

        /// <summary>
        /// 仕上区分の最大値
        /// </summary>
        private const int SHIAGE_KUBUN_MAX = 999;

        #endregion
    }
}
