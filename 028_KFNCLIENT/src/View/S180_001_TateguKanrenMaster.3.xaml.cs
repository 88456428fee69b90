using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Control = System.Windows.Controls.Control;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;

using ZENRARIA;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.DataObject.UserDataType;
using RALVELOR;

using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.XamDataGridField;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region コピペ処理

        private bool squarePasteTateguKanren(IList<IList<string>> tsvGrid)
        {
            if (tateguDataInfoGrid.ActiveCell == null) return false;
            Field currentField = tateguDataInfoGrid.ActiveCell.Field;
            Infragistics.Windows.DataPresenter.DataRecord dataRecord = tateguDataInfoGrid.ActiveCell.Record as Infragistics.Windows.DataPresenter.DataRecord;
            UdtMstTateguKanrenInf udtMstItm = dataRecord.DataItem as UdtMstTateguKanrenInf;
            if (udtMstItm == null) return false;
            IList<UdtMstTateguKanrenInf> udtTateguKanrenList = new List<UdtMstTateguKanrenInf>();
            for (int i = dataRecord.Index; i < tateguDataInfoGrid.Records.Count; i++)
            {
                if (tateguDataInfoGrid.Records[i] is Infragistics.Windows.DataPresenter.DataRecord)
                {
                    UdtMstTateguKanrenInf tateguKanrenItem = (tateguDataInfoGrid.Records[i] as DataRecord).DataItem as UdtMstTateguKanrenInf;
                    if (tateguKanrenItem != null)
                    {
                        udtTateguKanrenList.Add(tateguKanrenItem);
                        if (tsvGrid.Count == udtTateguKanrenList.Count)
                        {
                            break;
                        }
                    }
                }

            }
            if (udtTateguKanrenList.Count == 0) return false;
            while (tsvGrid.Count > udtTateguKanrenList.Count)
            {
                tsvGrid.RemoveAt(udtTateguKanrenList.Count);
            }
            IList<Field> fieldList = dataRecord.Cells.Where(x => x.Field.Visibility == Visibility.Visible && x.Field.Index >= currentField.Index && !tateguDataInfoGrid.ExceptSelectionFieldNames.Contains(x.Field.Name))
                .OrderBy(x => x.Field.Index).Select(x => x.Field).ToList();

            if (fieldList.Any(x => x == this.tani))
            {
                fieldList.Remove(this.tani);
                if (!fieldList.Where(x => x == this.taniCode).Any())
                {
                    fieldList.Add(this.taniCode);
                    fieldList = fieldList.OrderBy(x => x.Index).ToList();
                }
            }

            int tsvRowCounter = 0;
            int minColLength = tsvGrid[tsvRowCounter].Count;
            if (minColLength > fieldList.Count) minColLength = fieldList.Count;
            foreach (UdtMstTateguKanrenInf tateguKanrenInf in udtTateguKanrenList)
            {
                IList<string> rowData = tsvGrid[tsvRowCounter];
                tsvRowCounter++;
                for (int j = 0; j < minColLength; j++)
                {
                    Field field = fieldList[j];
                    string rowCell = rowData[j];

                    if (rowCell == null) rowCell = string.Empty;

                    if (field == this.bunrui)
                    {
                        int? hanyoKbn = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref hanyoKbn, 0, true))
                        {
                            if (vmTateguKanren.BunruiInf.Any(i => i.HANYO_MEISHO_KBN == hanyoKbn))
                            {
                                tateguKanrenInf.ZAIRYO_KBN = hanyoKbn;
                            }
                        }
                    }
                    else if (field == this.shiageCodeKamoku)
                    {
                        int? shiageCodeKamoku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shiageCodeKamoku, 3, true))
                        {
                            tateguKanrenInf.SHIAGE_NM_CD_KBN_KAMOKU = shiageCodeKamoku;
                        }
                    }
                    else if (field == this.shiageCodeShiage)
                    {
                        int? shiageCodeShiage = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shiageCodeShiage, 3, true))
                        {
                            tateguKanrenInf.SHIAGE_NM_CD_KBN_SHIAGE = shiageCodeShiage;
                        }
                    }
                    else if (field == this.shiageUp)
                    {
                        tateguKanrenInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.ShiageJodanLength);
                    }
                    else if (field == this.shiageDown)
                    {
                        tateguKanrenInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.ShiageGedanLength);
                    }
                    else if (field == this.KikakuCodeKamoku)
                    {
                        int? KikakuCodeKamoku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref KikakuCodeKamoku, 3, true))
                        {
                            tateguKanrenInf.KIKAKU_NM_CD_KBN_KAMOKU = KikakuCodeKamoku;
                        }
                    }
                    else if (field == this.KikakuCodeKikaku)
                    {
                        int? KikakuCodeKikaku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref KikakuCodeKikaku, 3, true))
                        {
                            tateguKanrenInf.KIKAKU_NM_CD_KBN_KIKAKU = KikakuCodeKikaku;
                        }
                    }
                    else if (field == this.kikakuUp)
                    {
                        tateguKanrenInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.KikakuJodanLength);
                    }
                    else if (field == this.kikakuDown)
                    {
                        tateguKanrenInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.KikakuGedanLength);
                    }
                    else if (field == this.taniCode)
                    {
                        rowCell = formatTaniCode(rowCell);
                        if (rowCell != null)
                        {
                            tateguKanrenInf.TANI_CD = rowCell;
                        }
                    }
                    else if (field == this.kamokuCode)
                    {
                        int? kamokuCode = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref kamokuCode, field.ValueConstraint.MaxLength, true))
                        {
                            tateguKanrenInf.KAMOKU_CD_KBN = kamokuCode;
                        }
                    }
                    else if (field == this.shukeiCode)
                    {
                        int? shukeiCode = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shukeiCode, field.ValueConstraint.MaxLength, true))
                        {
                            tateguKanrenInf.SHUKEI_CD_KBN = shukeiCode;
                        }
                    }
                    else if (field == this.keisanShiki)
                    {
                        rowCell = CopyAndPasteUtility.CutByteStrings(rowCell, field.ValueConstraint.MaxLength);
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(rowCell))
                        {
                            rowCell = ItemEditorUtility.RevFormulaLiteral(rowCell, field.ValueConstraint.MaxLength);
                            tateguKanrenInf.KEISAN_SHIKI = rowCell;
                        }
                    }
                    else if (field == this.baisu)
                    {
                        decimal? baisu = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(rowCell, ref baisu, 3, 1, true))
                        {
                            tateguKanrenInf.TATEGU_BAISU = baisu;
                        }
                    }
                }
            }
            return true;
        }

        private void clearCellSelection(IList<Cell> cells)
        {
            foreach (Cell cell in cells)
            {
                if (cell.Field == this.bunrui || cell.Field == this.shiageCodeKamoku
                    || cell.Field == this.shiageCodeShiage || cell.Field == this.KikakuCodeKamoku
                    || cell.Field == this.KikakuCodeKikaku || cell.Field == this.kamokuCode
                    || cell.Field == this.shukeiCode || cell.Field == this.baisu)
                {
                    cell.Value = null;
                }
                if (cell.Field == this.shiageUp || cell.Field == this.shiageDown
                    || cell.Field == this.kikakuUp || cell.Field == this.kikakuDown
                    || cell.Field == this.taniCode || cell.Field == this.tani
                    || cell.Field == this.keisanShiki)
                {
                    cell.Value = string.Empty;
                }
            }
        }
        #endregion

        #region イベント

        private void tateguDataInfoGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            this.pasteFlg = false;
            if (!e.ChangesAccepted || !e.Cell.IsDataChanged) return;
            if (e.Cell.Field == this.shiageUp || e.Cell.Field == this.shiageDown
                || e.Cell.Field == this.kikakuUp || e.Cell.Field == this.kikakuDown)
            {
                if (e.Cell.Value == null) e.Cell.Value = string.Empty;
            }
            if (e.Cell.Field == this.bunrui || e.Cell.Field == this.kamokuCode
                || e.Cell.Field == this.shukeiCode)
            {
                if (e.Cell.Value is string) e.Cell.Value = null;
            }
            if (e.Cell.Field == this.bunrui)
            {
                int? hanyoKbn = (int?)e.Cell.Value;
                if (!vmTateguKanren.BunruiInf.Any(x => x.HANYO_MEISHO_KBN == hanyoKbn))
                {
                    e.Cell.Value = null;
                }
            }
            if (e.Cell.Field == this.taniCode || e.Cell.Field == this.tani)
            {
                string tmpCell = (string)e.Cell.Value;
                string formatedCell = formatTaniCode(tmpCell);
                if (formatedCell == null) formatedCell = string.Empty;
                if (tmpCell != formatedCell)
                {
                    e.Cell.Value = formatedCell;
                }
            }

            UdtMstTateguKanrenInf tateguKanrenInf = e.Cell.Record.DataItem as UdtMstTateguKanrenInf;
            if(e.Cell.Field == this.keisanShiki)
            {
                e.Cell.Value = ItemEditorUtility.RevFormulaLiteral((string)e.Cell.Value, e.Cell.Field.ValueConstraint.MaxLength);
            }

            if (tateguKanrenInf != null)
            {
                if (e.Cell.Field == this.shiageCodeKamoku || e.Cell.Field == this.shiageCodeShiage)
                {
                    int? codeKamoku = e.Cell.Field == this.shiageCodeKamoku ? (int?)e.Cell.Value : tateguKanrenInf.SHIAGE_NM_CD_KBN_KAMOKU;
                    int? codeShiage = e.Cell.Field == this.shiageCodeShiage ? (int?)e.Cell.Value : tateguKanrenInf.SHIAGE_NM_CD_KBN_SHIAGE;
                    setShiageNameFromCode(tateguKanrenInf, codeKamoku, codeShiage);
                }
                if (e.Cell.Field == this.KikakuCodeKamoku || e.Cell.Field == this.KikakuCodeKikaku)
                {
                    int? KikakuCodeKamoku = e.Cell.Field == this.KikakuCodeKamoku ? (int?)e.Cell.Value : tateguKanrenInf.KIKAKU_NM_CD_KBN_KAMOKU;
                    int? KikakuCodeKikaku = e.Cell.Field == this.KikakuCodeKikaku ? (int?)e.Cell.Value : tateguKanrenInf.KIKAKU_NM_CD_KBN_KIKAKU;
                    setKikakuNameFromCode(tateguKanrenInf, KikakuCodeKamoku, KikakuCodeKikaku);
                }
            }
        }
        #endregion

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private async void doSugatazu_Click(object sender, RoutedEventArgs e)
        {
            if (!isSugatazuShowing)
            {
                if (!vmTateguKanren.IsVisibleSquare())
                {
                    SOLREMEX.Utility.KnErrorLogger.NotSupportedSquareMaterialWarningLog();
                    string msg = KAppResource.GetMessage("K0190");
                    SrrCreateUtility.Instance().ShowError("KnWarningLogger", msg);
                    return;
                }
                Rect sugatazuRect = new Rect(Rect.Parse(this.View.GetViewUniqueStateValue("SugatazuMaximizeStatus")).Location, new Size(800, 500));
                kuromonji.Visibility = System.Windows.Visibility.Visible;
                this.Cursor = System.Windows.Input.Cursors.Wait;
                isSugatazuShowing = true;
                Objects.FnCadWriter.KCadRecord cadRecord = vmTateguKanren.Get.TateguModeler.GetMstCadTemplate().ToKCadRecord();
                byte[] bCad = cadRecord.ToByteArray();
                Parameter.SetParentWindow(this);
                await Logic.KCommonLogic.ShowCADAsync(S040_001_CadSokudoInputForm.FCAD_CMD_SHOW_567, bCad, null, false, sugatazuRect.X, sugatazuRect.Y, sugatazuRect.Width, sugatazuRect.Height, this.View);
            }
        }

        private void sugatazuLoadedNotification()
        {
            if (isSugatazuShowing)
            {
                isSugatazuShowing = false;
            }
        }

        private async void doSwitchGlassTategu_Click(object sender, RoutedEventArgs e)
        {
            // ジャンルがＫＳ３か判定。
            if (UserProfile.Jangl.JanglMei != "KS3")
            {
                // H0016 = {0}は{1}では機能しません。
                SrrCreateUtility.Instance().ShowPurchaseError("H0016", ((MenuItem)sender).Header,
                    UserProfile.Jangl.JanglMei);
                return;
            }

            // 組を選択していない場合、メッセージ表示
            if (tateguDataInfoGrid.SelectedItems.Records.Count == 0)
            {
                SrrCreateUtility.Instance().ShowError("H0008");
                return;
            }

            DataRecord firstRecord = tateguDataInfoGrid.SelectedItems.Records[0] as DataRecord;
            UdtMstTateguKanrenInf firstUdtKanren = firstRecord.DataItem as UdtMstTateguKanrenInf;

            // 組を選択していない場合、メッセージ表示
            if (firstUdtKanren == null)
            {
                SrrCreateUtility.Instance().ShowError("H0008");
                return;
            }

            // 複数選択している場合
            if (tateguDataInfoGrid.SelectedItems.Records.Count > 1)
            {
                DataRecord lastRecord = tateguDataInfoGrid.SelectedItems.Records[tateguDataInfoGrid.SelectedItems.Records.Count - 1] as DataRecord;
                if (firstRecord.Index + tateguDataInfoGrid.SelectedItems.Records.Count - 1 != lastRecord.Index)
                {
                    SrrCreateUtility.Instance().ShowError("K0144");
                    return;
                }

                foreach (var record in tateguDataInfoGrid.SelectedItems.Records)
                {
                    DataRecord dataRecord = record as DataRecord;
                    UdtMstTateguKanrenInf udt = dataRecord.DataItem as UdtMstTateguKanrenInf;
                    if (udt.ZAIRYO_KBN != firstUdtKanren.ZAIRYO_KBN)
                    {
                        SrrCreateUtility.Instance().ShowError("K0144");
                        return;
                    }
                }
            }

            // ガラスフラグを切り替える部材の組を取得
            List<UdtMstTateguKanrenInf> swGlsTategus = new List<UdtMstTateguKanrenInf>();

            // 選択したレコード位置から取得
            for (int i = firstRecord.Index; i < tateguDataInfoGrid.Records.Count; i++)
            {
                DataRecord tmpRecord = (tateguDataInfoGrid.Records[i] as DataRecord);
                if (tmpRecord is Infragistics.Windows.DataPresenter.DataRecord)
                {
                    // 組データを取得
                    UdtMstTateguKanrenInf tateguKanrenInf = (tateguDataInfoGrid.Records[i] as DataRecord).DataItem as UdtMstTateguKanrenInf;

                    // 取得した組のガラス区分が選択した材料でない場合、ループ
                    if (tateguKanrenInf.ZAIRYO_KBN != firstUdtKanren.ZAIRYO_KBN)
                    {
                        continue;
                    }

                    // ガラスフラグを切り替える部材の組リストに格納
                    swGlsTategus.Add(tateguKanrenInf);
                }
            }

            // 確認メッセージ表示
            // S0237 = ガラス部材として登録している組を ガラスの無い部材に 変更しますか？
            // W0270 = ガラスの無い部材として登録している組を ガラス部材に 変更しますか？
            if (!await SrrCreateUtility.Instance().ShowQuestionAsync(firstUdtKanren.GLASS_FLG == 1 ? "W0270" : "S0237"))
            {
                // 処理中止
                return;
            }


            // 切り替え対象からガラス部材と同名称の組み合わせを取得
            IList<VmTateguKanren> vmTateguKanrenList = TateguLandaniaModeler.ConvertToVmTateguKanren(swGlsTategus.Select(x => new RecTmpLocalVTategukanren(x)).ToList());

            IList<string> sameNameBigTateGlsList1 = null;
            IList<string> sameNameBigTateGlsList2 = null;
            if (!TateguLandaniaModeler.IsSameNameGlassTategu(vmTateguKanrenList, out sameNameBigTateGlsList1, out sameNameBigTateGlsList2))
            {
                // 処理中止
                return;
            }

            // 切り替え。取得した組情報のガラスフラグをリバース
            for (int i = 0; i < swGlsTategus.Count; i++)
            {
                swGlsTategus[i].GLASS_FLG = ((swGlsTategus[i].GLASS_FLG == 1) ? 2 : 1);
            }

            // 切り替えたので、再描写
            tateguDataInfoGrid.DataSource = null;
            tateguDataInfoGrid.DataSource = vmTateguKanren.Get.TateguLandaniaModeler.ConvertToVmTateguKanren(vmTateguKanren.Get.TateguLandaniaModeler.KanrenInf.Select(x => new RecTmpLocalVTategukanren(x)).ToList());
        }

        private async void naigaiKbnSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (naigaiKbnSelect_IsDeciding) return;
            try
            {
                naigaiKbnSelect_IsDeciding = true;
                string key = naigaiKbnSelect.SelectedValue as string;
                if (key == null) return;
                string targetTanpinKbn = key.Substring(0, key.IndexOf("_"));
                string lastTanpinKbn = key.Substring(key.IndexOf("_") + 1);
                if (lastTanpinKbn == "ALL")
                {
                    // S0222 = 排他中の部材を強制解除して糸属性構成を編集しますか？
                    if (!await SrrCreateUtility.Instance().ShowQuestionAsync("S0222"))
                    {
                        return;
                    }
                }
                else if (lastTanpinKbn != targetTanpinKbn)
                {
                    // S0221 = 他で排他中の部材を強制解除して編集状態に切り替えますか？
                    if (!await SrrCreateUtility.Instance().ShowQuestionAsync("S0221"))
                    {
                        return;
                    }
                }
                if (!vmTateguKanren.ChangeTanpinKbn(targetTanpinKbn))
                {
                    return;
                }
            }
            finally
            {
                naigaiKbnSelect_IsDeciding = false;
            }
        }

        private bool naigaiKbnSelect_IsDeciding { get; set; }

        private async void kamokuSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (kamokuSelect_IsDeciding) return;
            if (kamokuSelect.IgnoreSelectionChanged) return;
            try
            {
                kamokuSelect_IsDeciding = true;
                await onDecidedKamokuCode(true);
            }
            finally
            {
                kamokuSelect_IsDeciding = false;
            }
        }

        private async void kamokuSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            if (kamokuSelect_IsDeciding) return;
            try
            {
                kamokuSelect_IsDeciding = true;
                int? code = decodeInputCode(kamokuSelect);
                if (vmTateguKanren.KamokuCode == code) return;
                await onDecidedKamokuCode(false);
            }
            finally
            {
                kamokuSelect_IsDeciding = false;
            }
        }

        private bool kamokuSelect_IsDeciding { get; set; }

        private async Task onDecidedKamokuCode(bool bySelectionChanged)
        {
            int? code = decodeInputCode(kamokuSelect);
            if (!bySelectionChanged)
            {
                if (code == null) return;
                var kamokuExist = vmTateguKanren.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == code).FirstOrDefault();
                if (kamokuExist == null)
                {
                    // H0098 指定のコードは登録されていません。
                    SrrCreateUtility.Instance().HasErrorAndDo("H0098", (result) =>
                    {
                        kamokuSelect.Focus();
                    });
                    kamokuSelect_ResetSelection(vmTateguKanren.KamokuCode);
                    return;
                }
            }
            if (vmTateguKanren.KamokuCode == code)
            {
                return;
            }
            // S0209 = 科目コード変更時に先頭３桁から始まり15桁かつ計33桁である
            //         鋼板名称のデータには科目コードがXX付与されます。よろしいですか？
            Action func = delegate ()
            {
                foreach (var item in vmTateguKanren.KanrenInf)
                {
                    if (!isTateguDataInfoInputTarget(item)) continue;
                    if (item.TATEGU_KBN == (int)BuzaiKbn.鋼板
                        && item.SHIAGE_NM_CD_KBN_KAMOKU == 0
                        && item.SHIAGE_NM_JODAN.Length >= 15
                        && (item.SHIAGE_NM_JODAN + item.SHIAGE_NM_GEDAN).Length == 33)
                    {
                        item.SHIAGE_NM_CD_KBN_KAMOKU = vmTateguKanren.KamokuCode;
                    }
                    if (item.TATEGU_KBN == (int)BuzaiKbn.鋼板
                        && item.KIKAKU_NM_CD_KBN_KAMOKU == 0
                        && item.KIKAKU_NM_JODAN.Length >= 15
                        && (item.KIKAKU_NM_JODAN + item.KIKAKU_NM_GEDAN).Length == 33)
                    {
                        item.KIKAKU_NM_CD_KBN_KAMOKU = vmTateguKanren.KamokuCode;
                    }
                }
            };
            this.vmTateguKanren.SetPropertyValue(VmTateguKanren.KAMOKU_CODE_PROPERTY, code);
            if (vmTateguKanren.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == code).Any())
            {
                if (vmTateguKanren.HasChangedItem())
                {
                    // S0209 = 科目コード変更時に先頭３桁から始まり15桁かつ計33桁である
                    //         鋼板名称のデータには科目コードがXX付与されます。よろしいですか？
                    await SrrCreateUtility.Instance().ShowQuestionAsync("S0209", (result) =>
                    {
                        if (result)
                        {
                            func();
                        }
                        else
                        {
                            kamokuSelect_ResetSelection(vmTateguKanren.KamokuCode);
                        }
                    });
                }
                else
                {
                    func();
                }
            }
        }

        private void kamokuSelect_ResetSelection(int? kamokuCode)
        {
            kamokuSelect.SelectedItem = vmTateguKanren.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode).FirstOrDefault();
            kamokuSelect.Text = ((int?)kamokuCode).ToString();
        }


        private async void shukeiSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (shukeiSelect_IsDeciding) return;
            if (shukeiSelect.IgnoreSelectionChanged) return;
            try
            {
                shukeiSelect_IsDeciding = true;
                await onDecidedShukeiCode(true);
            }
            finally
            {
                shukeiSelect_IsDeciding = false;
            }
        }

        private async void shukeiSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            if (shukeiSelect_IsDeciding) return;
            try
            {
                shukeiSelect_IsDeciding = true;
                int? code = decodeInputCode(shukeiSelect);
                if (vmTateguKanren.ShukeiCode == code) return;
                await onDecidedShukeiCode(false);

            }
            finally
            {
                shukeiSelect_IsDeciding = false;
            }
        }

        private bool shukeiSelect_IsDeciding { get; set; }

        private async Task onDecidedShukeiCode(bool bySelectionChanged)
        {
            int? code = decodeInputCode(shukeiSelect);
            if (!bySelectionChanged)
            {
                if (code == null) return;
                var shukeiExist = vmTateguKanren.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == code).FirstOrDefault();
                if (shukeiExist == null)
                {
                    // H0098 指定のコードは登録されていません。
                    SrrCreateUtility.Instance().HasErrorAndDo("H0098", (result) =>
                    {
                        shukeiSelect.Focus();
                    });
                    shukeiSelect_ResetSelection(vmTateguKanren.ShukeiCode);
                    return;
                }
            }
            if (vmTateguKanren.ShukeiCode == code)
            {
                return;
            }
            // S0210 = 集計コード変更時に科目名称が【集計】から始まる
            //         データには新しい集計コードが付与されます。よろしいですか？
            Action func = delegate ()
            {
                foreach (var item in vmTateguKanren.KanrenInf)
                {
                    if (!isTateguDataInfoInputTarget(item)) continue;
                    string SHUKEI = "集計";
                    if (item.TATEGU_KBN == (int)BuzaiKbn.鋼板
                        && item.SHIAGE_NM_CD_KBN_KAMOKU == 0)
                    {
                        if (item.SHIAGE_NM_JODAN.Length >= 8)
                        {
                            if (item.SHIAGE_NM_JODAN.IndexOf(SHUKEI) == 0)
                            {
                                item.SHIAGE_NM_CD_KBN_KAMOKU = vmTateguKanren.ShukeiCode;
                            }
                        }
                        if (item.SHIAGE_NM_JODAN.Length >= 5
                            && (item.SHIAGE_NM_JODAN + item.SHIAGE_NM_GEDAN).Length >= 8)
                        {
                            if ((item.SHIAGE_NM_JODAN + item.SHIAGE_NM_GEDAN).IndexOf(SHUKEI) == 1)
                            {
                                item.SHIAGE_NM_CD_KBN_KAMOKU = vmTateguKanren.ShukeiCode;
                            }
                        }
                    }
                    if (item.TATEGU_KBN == (int)BuzaiKbn.鋼板
                        && item.KIKAKU_NM_CD_KBN_KAMOKU == 0)
                    {
                        if (item.KIKAKU_NM_JODAN.Length >= 8)
                        {
                            if (item.KIKAKU_NM_JODAN.IndexOf(SHUKEI) == 0)
                            {
                                item.KIKAKU_NM_CD_KBN_KAMOKU = vmTateguKanren.ShukeiCode;
                            }
                        }
                        if (item.KIKAKU_NM_JODAN.Length >= 5
                            && (item.KIKAKU_NM_JODAN + item.KIKAKU_NM_GEDAN).Length >= 8)
                        {
                            if ((item.KIKAKU_NM_JODAN + item.KIKAKU_NM_GEDAN).IndexOf(SHUKEI) == 1)
                            {
                                item.KIKAKU_NM_CD_KBN_KAMOKU = vmTateguKanren.ShukeiCode;
                            }
                        }
                    }
                }
            };
            this.vmTateguKanren.SetPropertyValue(VmTateguKanren.SHUKEI_CODE_PROPERTY, code);
            if (vmTateguKanren.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == code).Any())
            {
                if (vmTateguKanren.HasChangedItem())
                {
                    // S0210 = 集計コード変更時に科目名称が【集計】から始まる項目がある場合
                    await SrrCreateUtility.Instance().ShowQuestionAsync("S0210", (result) =>
                    {
                        if (result)
                        {
                            func();
                        }
                        else
                        {
                            shukeiSelect_ResetSelection(vmTateguKanren.ShukeiCode);
                        }
                    });
                }
                else
                {
                    func();
                }
            }
        }

        private void shukeiSelect_ResetSelection(int? shukeiCode)
        {
            shukeiSelect.SelectedItem = vmTateguKanren.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == shukeiCode).FirstOrDefault();
            shukeiSelect.Text = ((int?)shukeiCode).ToString();
        }

        private int? decodeInputCode(ComboBox comboBox)
        {
            int code;
            if (!string.IsNullOrEmpty(comboBox.Text) && Int32.TryParse(comboBox.Text, out code))
            {
                return code;
            }
            return null;
        }

        private async void keijoList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (keijoList_IsDeciding) return;
            try
            {
                keijoList_IsDeciding = true;
                int? keijoKbn = keijoList.SelectedValue as int?;

                var tateguLandaniaModeler = vmTateguKanren.TateguLandaniaModeler;
                if (keijoKbn == tateguLandaniaModeler.TateguKanrenConfig.KeijoKbn)
                {
                    return;
                }

                if (vmTateguKanren.HasChangedItem())
                {
                    // S0206 = 形状を変更するとデータがクリアされますが良いですか？
                    if (!await SrrCreateUtility.Instance().ShowQuestionAsync("S0206"))
                    {
                        // 「いいえ」なら選択状態をもとに戻し、処理終了
                        keijoList.SelectedValue = tateguLandaniaModeler.TateguKanrenConfig.KeijoKbn;
                        return;
                    }
                }

                _ = tateguLandaniaModeler.SetKeijoKbn(keijoKbn);
            }
            finally
            {
                keijoList_IsDeciding = false;
            }
        }

        private bool keijoList_IsDeciding { get; set; }


        private bool habakiKetsujo_IsDeciding { get; set; }


        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (vmTateguKanren.HasChangedItem() && !vmTateguKanren.ChangingData)
            {
                // S0077 （新規入力時）入力中のデータがあります。保存しますか？
                // S0017 （更新時）入力中のデータがあります。保存しますか？
                await SrrCreateUtility.Instance().ShowSaveConfirmDialogAsync(async (result) =>
                {
                    if (result == MessageBoxResult.Yes)
                    {
                        if (!await vmTateguKanren.DoSave())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == MessageBoxResult.No)
                    {
                        // 続行
                        await SrrCreateUtility.Instance().AddCompanionTaskAsync(this, () =>
                        {
                            vmTateguKanren = null;
                            tateguDataInfoGrid.DataSource = null;
                        });
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                });

                // S0196 = 面材選択メニューを選択し直さないと再度排他されませんので、ご注意ください
                if (!vmTateguKanren.Tan && !e.Cancel)
                {
                    SrrCreateUtility.Instance().ShowWarning("S0196");
                }
            }
            else
            {
                await SrrCreateUtility.Instance().AddCompanionTaskAsync(this, () =>
                {
                    vmTateguKanren = null;
                    tateguDataInfoGrid.DataSource = null;
                });
            }
        }
    }
}
