namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック（グリッドのフォーカス・編集開始）
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 部屋一覧グリッドの先頭行の最初の移動可能なセルを取得します。
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getHeyaListGridFirstCell()
        {
            return this.heyaListGrid.getheyaListGridFirstCell();
        }

        /// <summary>
        /// 部屋一覧グリッドの編集を開始します。
        /// </summary>
        private void beginEditHeyaListGrid()
        {
            this.heyaListGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// 部屋情報グリッドの編集を開始します。
        /// </summary>
        private void beginEditHeyaGrid()
        {
            this.heyaGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// 木材拾いグリッドの編集を開始します。
        /// </summary>
        private void beginEditMeisaiGrid()
        {
            this.meisaiGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// 塗装面積グリッドの編集を開始します。
        /// </summary>
        private void beginEditTosoGrid()
        {
            this.tosoGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// 木材拾いグリッドにフォーカスを移します。
        /// </summary>
        private void focusLandaniaGrid()
        {
            this.winFormsHostMeisaiGrid.Focus();
            this.meisaiGrid.MultiRow.Focus();
        }

        /// <summary>
        /// 部屋一覧の表示を取りやめた時の処理（内外区分を切り替え前の値に戻す）
        /// </summary>
        private void onShowHeyaListCanceled()
        {
            this.vmMokuzaiLandania.NaigaiKubun = this.vmMokuzaiLandania.NaigaiKubunSave;
        }

        /// <summary>
        /// 部屋一覧を表示した後の処理（先頭セルを選択し、部屋一覧グリッドにフォーカスを移す）
        /// </summary>
        private void onHeyaListDisplayed()
        {
            this.heyaListGrid.MultiRow.CurrentCell = this.getHeyaListGridFirstCell();
            this.winFormHost_HeyaListGrid.Focus();
        }
    }
}
