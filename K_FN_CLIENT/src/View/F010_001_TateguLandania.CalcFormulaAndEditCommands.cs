#pragma warning disable 1591

namespace K_FN_CLIENT.View
{
    #region using
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Markup;

    using IG_CLIENT_CUSTOM;
    using GrapeCity.Win.MultiRow;
    using RALVELOR;
    using ZENRARIA;
    using K_FN_CLIENT.Properties;
    using SOLREMEX;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using FN_LOGIC = SOLREMEX.Modeler.TateguLandaniaModeler;
    using ViewEnum = SOLREMEX.ViewEnum;
    #endregion

    /// <summary>
    /// 建具飛入・直付け画面
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 形状コード & 置換パラメータからの計算式文字列を返します。
        /// </summary>
        /// <param name="keijoCd">形状コード</param>
        /// <param name="value">Replacementパラメータ</param>
        private string ReturnCalcFormula(int? keijoCd, int value)
        {
            string wrk = null;
            switch (keijoCd)
            {
            case 1://片引戸1枚・CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2+A";
                    break;
                case 2:
                    wrk = "W*2+H+B";
                    break;
                case 3:
                    wrk = "W+H+B";
                    break;
                case 4:
                    wrk = "H*2+A";
                    break;
                case 5:
                    wrk = "W*2+B";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W+B";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            case 2://片引戸1枚・2重戸CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2";
                    break;
                case 2:
                    wrk = "W*2+H+B";
                    break;
                case 3:
                    wrk = "W+H";
                    break;
                case 4:
                    wrk = "H*2+A";
                    break;
                case 5:
                    wrk = "W*2+B";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            case 3://引分戸CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2";
                    break;
                case 2:
                    wrk = "W*2+H";
                    break;
                case 3:
                    wrk = "W+H+B";
                    break;
                case 4:
                    wrk = "H*2+A";
                    break;
                case 5:
                    wrk = "W*2+B";
                    break;
                case 6:
                    wrk = "H+A";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            case 4://片引出窓CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2+A";
                    break;
                case 2:
                    wrk = "W*2+H";
                    break;
                case 3:
                    wrk = "W+H";
                    break;
                case 4:
                    wrk = "H*2+A";
                    break;
                case 5:
                    wrk = "W*2+B";
                    break;
                case 6:
                    wrk = "H+A";
                    break;
                case 7:
                    wrk = "W+B";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            case 5://両引戸CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2+B*2";
                    break;
                case 1:
                    wrk = "W+H*2";
                    break;
                case 2:
                    wrk = "W*2+H+B*2";
                    break;
                case 3:
                    wrk = "W+H+B*2";
                    break;
                case 4:
                    wrk = "H*2";
                    break;
                case 5:
                    wrk = "W*2+B*2";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W+B*2";
                    break;
                case 8:
                    wrk = "(W+H)*2+B*4";
                    break;
                }
                break;
            case 6://片開き窓CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2+A*2";
                    break;
                case 1:
                    wrk = "W+(H+A)*2";
                    break;
                case 2:
                    wrk = "W*2+H";
                    break;
                case 3:
                    wrk = "W+H";
                    break;
                case 4:
                    wrk = "H*2+A*2";
                    break;
                case 5:
                    wrk = "W*2";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2+A*2";
                    break;
                }
                break;
            case 7://両開き窓CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2+B*2";
                    break;
                case 1:
                    wrk = "W+(H+B)*2";
                    break;
                case 2:
                    wrk = "W*2+H+B*2";
                    break;
                case 3:
                    wrk = "W+H";
                    break;
                case 4:
                    wrk = "H*2";
                    break;
                case 5:
                    wrk = "W*2+B*2";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2+B*2";
                    break;
                }
                break;

            case 8://網戸CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2+A*2";
                    break;
                case 1:
                    wrk = "W+(H+A)*2";
                    break;
                case 2:
                    wrk = "W*2+H+A*2";
                    break;
                case 3:
                    wrk = "W+H+A*2";
                    break;
                case 4:
                    wrk = "H*2+A*2";
                    break;
                case 5:
                    wrk = "W*2";
                    break;
                case 6:
                    wrk = "H+A*2";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2+A*2";
                    break;
                }
                break;
            case 9://1枚引戸倉無CASE（吊元内）
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2+(W-A)";
                    break;
                case 2:
                    wrk = "W*2+H+B*2";
                    break;
                case 3:
                    wrk = "W+H+B*2";
                    break;
                case 4:
                    wrk = "H*2+(W-A)";
                    break;
                case 5:
                    wrk = "W*2+B*2";
                    break;
                case 6:
                    wrk = "H+(W-A)/2";
                    break;
                case 7:
                    wrk = "W+B*2";
                    break;
                case 8:
                    wrk = "W*3+H*2+B*2";
                    break;
                }
                break;

            case 10://上吊引違戸CASE 
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2+A";
                    break;
                case 2:
                    wrk = "W*2+H+(H-B)";
                    break;
                case 3:
                    wrk = "W+H+(H-B)/2";
                    break;
                case 4:
                    wrk = "H*2+(H-B)";
                    break;
                case 5:
                    wrk = "W*2+(H-B)";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W+(H-B)/2";
                    break;
                case 8:
                    wrk = "W*3+H*2+(H-B)/2";
                    break;
                }
                break;
            case 11:
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2";
                    break;
                case 2:
                    wrk = "W*2+H+B*2";
                    break;
                case 3:
                    wrk = "W+H+(W-A)/2";
                    break;
                case 4:
                    wrk = "H*2+(W-A)";
                    break;
                case 5:
                    wrk = "W*2+B*2";
                    break;
                case 6:
                    wrk = "H+(W-A)/2";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            case 12://ドア
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2+A";
                    break;
                case 2:
                    wrk = "W*2+H";
                    break;
                case 3:
                    wrk = "W+H+(H-B)/2";
                    break;
                case 4:
                    wrk = "H*2+(H-B)";
                    break;
                case 5:
                    wrk = "W*2+(H-B)";
                    break;
                case 6:
                    wrk = "H+A*2";
                    break;
                case 7:
                    wrk = "W+(H-B)/2";
                    break;
                case 8:
                    wrk = "W*3+H*2+(H-B)/2";
                    break;
                }
                break;
            case 13://丸CAS
                wrk = "W*2*3.14";
                break;
            case null://形状コード未設定
                switch (value)
                {
                case 0:
                    wrk = "(W+H)*2";
                    break;
                case 1:
                    wrk = "W+H*2";
                    break;
                case 2:
                    wrk = "W*2+H";
                    break;
                case 3:
                    wrk = "W+H";
                    break;
                case 4:
                    wrk = "H*2";
                    break;
                case 5:
                    wrk = "W*2";
                    break;
                case 6:
                    wrk = "H";
                    break;
                case 7:
                    wrk = "W";
                    break;
                case 8:
                    wrk = "W*3+H*2";
                    break;
                }
                break;
            }
            return wrk;

        }

        #region SetGlassSealingCommand

        private bool SetGlassSealingCommand_CanExecute(object parameter)
        {
            return this.isDataEditExecutable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private void SetGlassSealingCommand_Execute(object parameter)
        {
            var itemData = parameter as VmMappedImage<int>;
            if (itemData == null)
            {
                return;
            }
            var vmTateguHontaiMergeInf = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (vmTateguHontaiMergeInf == null)
            {
                return;
            }
            var selectedRecords = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();
            if (!selectedRecords.Any())
            {
                return;
            }
            this.mawariRedoUndoBufferReserve();
            foreach (var infMerge in selectedRecords)
            {
                infMerge.MawariInfo.KEISAN_SHIKI = itemData.CalcFormula;
                SOLREMEX.CheckCalc.Tategu.CalcTateguMawari(infMerge, vmTateguHontaiMergeInf.HontaiInfo);
            }
            this.mawariRedoUndoBufferCollect(false);
            this.tateguMawariGrid.MultiRow.EndEdit();
            ((System.Windows.Forms.Control)this.tateguMawariGrid.MultiRow).Refresh();
        }

        #endregion

        #region EditCommandCut
        private bool EditCommandCut_CanExecute(object parameter)
        {
            return this.isCopyable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandCut_CanExecute(object parameter)
        {
            return this.isCopyable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandCut_CanExecute(object parameter)
        {
            return this.isCopyable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandCut_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandCut_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandCut_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandCut_Execute(object parameter)
        {
            await this.cutTateguHontai();
        }

        private void EditMawariCommandCut_Execute(object parameter)
        {
            this.mawariEditCommandCut();
        }

        #endregion

        #region EditCommandCopy

        private bool EditCommandCopy_CanExecute(object parameter)
        {
            return this.isCopyable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandCopy_CanExecute(object parameter)
        {
            return this.isCopyable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandCopy_CanExecute(object parameter)
        {
            return this.isCopyable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandCopy_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandCopy_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandCopy_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandCopy_Execute(object parameter)
        {
            await this.copyHantaiData();
        }

        private void EditMawariCommandCopy_Execute(object parameter)
        {
            this.mawariEditCommandCopy();
        }

        #endregion

        #region EditCommandPaste
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            return this.isPastable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandPaste_CanExecute(object parameter)
        {
            return this.isPastable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandPaste_CanExecute(object parameter)
        {
            return this.isPastable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandPaste_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandPaste_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandPaste_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandPaste_Execute(object parameter)
        {
            await this.pasteTateguHontai();
        }

        private void EditMawariCommandPaste_Execute(object parameter)
        {
            this.mawariEditCommandPaste();
        }

        #endregion

        #region EditCommandInsertBlankRow
        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            return this.isRowEditable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandInsertBlankRow_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandInsertBlankRow_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandInsertBlankRow_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandInsertBlankRow_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandInsertBlankRow_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandInsertBlankRow_Execute(object parameter)
        {
            await this.insertTateguHontaiBlankRows();
            this.tateguHontaiGrid.SetDataSource();
        }

        private void EditMawariCommandInsertBlankRow_Execute(object parameter)
        {
            this.insertTateguMawariBlankRows();
            this.tateguMawariGrid.SetDataSource();
        }

        #endregion

        #region EditCommandInsertCopiedRows
        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            return this.isRowEditable(this.vmTateguLandania.LogicalFocus, true);
        }

        private bool EditHontaiCommandInsertCopiedRows_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI, true);
        }

        private bool EditMawariCommandInsertCopiedRows_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI, true);
        }

        private async void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandInsertCopiedRows_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandInsertCopiedRows_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandInsertCopiedRows_Execute(object parameter)
        {
            await this.insertHontaiCopiedRows();
        }

        private void EditMawariCommandInsertCopiedRows_Execute(object parameter)
        {
            this.insertMawariCopiedRows();
        }

        #endregion

        #region EditCommandClear
        private bool EditCommandClear_CanExecute(object parameter)
        {
            return this.isClearable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandClear_CanExecute(object parameter)
        {
            return this.isClearable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandClear_CanExecute(object parameter)
        {
            return this.isClearable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandClear_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandClear_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandClear_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandClear_Execute(object parameter)
        {
            await this.hontaiEditCommandClear();
        }

        private void EditMawariCommandClear_Execute(object parameter)
        {
            this.mawariEditCommandClear();
            ((System.Windows.Forms.Control)this.tateguMawariGrid.MultiRow).Refresh();
        }

        #endregion

        #region EditCommandDeleteRows
        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            return this.isRowEditable(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandDeleteRows_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandDeleteRows_CanExecute(object parameter)
        {
            return this.isRowEditable(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private async void EditCommandDeleteRows_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandDeleteRows_Execute(parameter);
                break;
            case ViewEnum.F010_LOGICAL_FOCUS.MAWARI:
                this.EditMawariCommandDeleteRows_Execute(parameter);
                break;
            }
        }

        private async void EditHontaiCommandDeleteRows_Execute(object parameter)
        {
            await this.deleteTateguHontaiRecord();
            this.tateguHontaiGrid.SetDataSource();
        }

        private void EditMawariCommandDeleteRows_Execute(object parameter)
        {
            this.deleteTateguMawariRecord();
            this.tateguMawariGrid.SetDataSource();
        }

        #endregion

        #region EditCommandAppendRows
        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            return this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus);
        }

        private bool EditHontaiCommandAppendRows_CanExecute(object parameter)
        {
            return this.isKickableCoProcess(ViewEnum.F010_LOGICAL_FOCUS.HONTAI);
        }

        private bool EditMawariCommandAppendRows_CanExecute(object parameter)
        {
            return this.isKickableCoProcess(ViewEnum.F010_LOGICAL_FOCUS.MAWARI);
        }

        private void EditCommandAppendRows_Execute(object parameter)
        {
            switch(this.vmTateguLandania.LogicalFocus)
            {
            case ViewEnum.F010_LOGICAL_FOCUS.HONTAI:
                this.EditHontaiCommandAppendRows_Execute(parameter);
                break;
            default:
                this.EditMawariCommandAppendRows_Execute(parameter);
                break;
            }
        }

        private void EditHontaiCommandAppendRows_Execute(object parameter)
        {
            FN_LOGIC.AddBlankHontaiMerge(this.vmTateguLandania.HontaiData,
                Settings.Default.TATEGU_HONTAI_BLANK_LINES);
            this.tateguHontaiGrid.SetDataSource();
        }

        private void EditMawariCommandAppendRows_Execute(object parameter)
        {
            var vmTateguHontaiMergeInf = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            UdtTateguHontaiKeyInf hontaiKeyInf = null;
            if (vmTateguHontaiMergeInf != null && vmTateguHontaiMergeInf.HontaiCopy != null)
            {
                hontaiKeyInf = FN_LOGIC.ConvertHontaiInfToKey(vmTateguHontaiMergeInf.HontaiCopy);
            }
            FN_LOGIC.AddBlankMawariMerge(hontaiKeyInf,
                this.vmTateguLandania.MawariData, Settings.Default.TATEGU_MAWARI_BLANK_LINES);
            this.tateguMawariGrid.SetDataSource();
        }

        #endregion

        #region EditCommandMakeTateguRenban
        private bool EditCommandMakeTateguRenban_CanExecute(object parameter)
        {
            if (this.vmTateguLandania.IsEditModeAll)
            {
                var distinctRowIndexes = this.tateguHontaiGrid.SelectedCells
                    .Select((cell) => cell.RowIndex).Distinct();
                if (distinctRowIndexes.Count() > 1)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}

#pragma warning restore 1591
