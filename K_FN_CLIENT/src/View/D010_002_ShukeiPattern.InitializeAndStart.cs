/*
 * Loads the name lookup tables that the pattern-settings view model needs, then, on start, reads
 * the shared option record, fills its aggregation fields from the window's combo box and check
 * boxes, renumbers the rows to be written, and saves them. Both methods return false at the first
 * load or step that yields null or false, so later steps never run after an earlier failure.
 * InitializeAsync stores its results only in vmShukeiPatternSettei, while StartAsync reads the
 * controls and calls updateGaiyo3Kamoku and then UpdateBukenDataTime in that fixed order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SOLREMEX.DataObject;
using RALVELOR;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using BRATEFEN.Utility;
using BRATEFEN;
using SOLRADOR;
using IG_CLIENT_CUSTOM;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_Shukei pattern.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        #region enum定義
        /// <summary>会計科目集計種類</summary>
        private enum BRIMENIX_KAMOKU_SHUKEI_TYPE
        {
            /// <summary>
            /// StartAsync casts these values to int and stores them in
            /// COM_BRIMENIX_KMK_SHU_TYPE_KBN.
            /// </summary>
            NONE = 0,        // 無し
            BRIMENIX = 1,         // 会計集計あり
            KAMOKU = 2       // 会計科目集計あり
        }

        /// <summary>セル移動の方向</summary>
        private enum MOVE_CELL_KEY_ASSIGN
        {
            /// <summary>未定義</summary>
            NONE = 0,
            /// <summary>上へ移動</summary>
            UP = 1,
            /// <summary>下へ移動</summary>
            DOWN = 2,
            /// <summary>左へ移動</summary>
            LEFT = 3,
            /// <summary>右へ移動</summary>
            RIGHT = 4,
            /// <summary>上端へ移動</summary>
            ROW_TOP = 5,
            /// <summary>下端へ移動</summary>
            ROW_END = 6,
            /// <summary>先頭へ移動</summary>
            GRID_TOP = 7,
            /// <summary>末尾へ移動</summary>
            GRID_END = 8
        }

        #endregion


        #region 初期化
        /// <summary>
        /// 初期化(非同期)
        /// </summary>
        /// <returns>処理が正常に行われたかを示す<see cref="bool"/></returns>
        private async Task<bool> InitializeAsync()
        {
            // The five loads run one after another, each awaited before the next begins.
            var shumokuNmInf = await DataLoader.GetShumokuNmInf(null, 0);
            var kamokuNmInf = await DataLoader.GetKamokuNmInf(null, 0);
            var shukeiNmInf = await DataLoader.GetShukeiNmInf(null, 0);
            var naigaiNmInf = await DataLoader.GetNaigaiNmInf(null, 0);
            var shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(null, 0);

            // If any one table is null, none of the five view model properties is assigned, so the
            // view model never holds a partial set.
            if (shumokuNmInf == null || kamokuNmInf == null || shukeiNmInf == null
                || naigaiNmInf == null || shiageKbnNmInf == null)
            {
                return false;
            }

            this.vmShukeiPatternSettei.ShumokuNmInf = shumokuNmInf;
            this.vmShukeiPatternSettei.KamokuNmInf = kamokuNmInf;
            this.vmShukeiPatternSettei.ShukeiNmInf = shukeiNmInf;
            this.vmShukeiPatternSettei.NaigaiNmInf = naigaiNmInf;
            this.vmShukeiPatternSettei.ShiageKbnNmInf = shiageKbnNmInf;
            return true;
        }
        #endregion

        #region 開始
        /// <summary>
        /// 開始処理
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> StartAsync()
        {
            // A null option record stops the start before anything is written; the combo box value
            // below is cast to int?, so no selection gives null.
            var UdtMstComOption = await DataLoader.GetComOptionInf(null);
            if (UdtMstComOption == null)
                return false;

            //ComboboxのIndex設定を"selectedValue"にする
            UdtMstComOption.COM_KMK_SHU_TYPE_KBN = (int?)this.shukeiPattern.SelectedValue;

            //開科目集計モードが存在する場合Check判定
            UdtMstComOption.COM_BRIMENIX_KMK_SHU_UMU_FLG = false;
            // The flag stays false unless COM_BRIMENIX_SHIJI_FLG is true and the check box has a
            // definite state; an indeterminate (null) check box keeps it false.
            if (UdtMstComOption.COM_BRIMENIX_SHIJI_FLG == true && this.kaibestuCheck.IsChecked != null)
            {
                UdtMstComOption.COM_BRIMENIX_KMK_SHU_UMU_FLG = this.kaibestuCheck.IsChecked;
            }

            // The result is NONE (0) when the shiji flag is not true, KAMOKU (2) when it is true
            // and kamokubetsuShukei is checked, and otherwise BRIMENIX (1).
            UdtMstComOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN = (int)BRIMENIX_KAMOKU_SHUKEI_TYPE.NONE;//none
            if (UdtMstComOption.COM_BRIMENIX_SHIJI_FLG == true)
            {
                UdtMstComOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN = (int)BRIMENIX_KAMOKU_SHUKEI_TYPE.BRIMENIX;//会計集計あり
                if (this.kamokubetsuShukei.IsChecked == true)
                {
                    UdtMstComOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN = (int)BRIMENIX_KAMOKU_SHUKEI_TYPE.KAMOKU;// 科目集計
                }
            }

            IList<UdtGaiyo3KamokuInf> gaiyo3KamokuInf = queryWriteTargetGaiyo3KamokuInf();
            // Rows are numbered from 1 in list order, so three rows get 1, 2 and 3 whatever
            // numbers they held before; an empty list is passed on unchanged.
            int number = 1;
            foreach (UdtGaiyo3KamokuInf modified in gaiyo3KamokuInf)
            {
                modified.GAIYO3_NO = number;
                ++number;
            }

            // UpdateBukenDataTime runs only after this update succeeds.
            if (!await this.updateGaiyo3Kamoku(gaiyo3KamokuInf, UdtMstComOption))
                return false;

            if (!await this.UpdateBukenDataTime())
                return false;

            return true;
        }
        #endregion

    }
}
