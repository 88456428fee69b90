/*
 * Loads the contract amount document from a web service and binds it to grids, moves a summed
 * amount between two spread grids, and limits a numeric field to digit input. getKojiKingaku sends
 * wsKojikingaku to the service, replaces it with the response, stores the result in
 * KingakuTorikomi and rebinds through setKojiKingaku. The copy command reaches rendoSpreadCopy
 * through Execute, which stores the summed amounts of the selected rows of vmCompassRendo in the
 * sumCopiedKg field. The amount-paste menu then writes that field into one row of vmKoji, so a
 * copy must run before a paste to carry a current value.
 */
#region Using句

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.ViewModel;
using K_BH_CLIENT.Resource;
using System.Net.Http;
using System.Collections.ObjectModel;
using TELMETIA.DataObject.WebService;
using BRATEFEN.Utility;
using TELMETIA.DataObject.UserDataType;
using GrapeCity.Windows.SpreadGrid;
using static SOLREMEX.Constant.ServiceStatusConstant;

#endregion

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// C010_001_KojiKingaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_KojiKingaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 元請施工金額書の内容を取得する
        /// </summary>
        private async Task<bool> getKojiKingaku()
        {
            HttpResponseMessage ResponseMessage;

            // An OptionCode of 26 selects the _Brinetro endpoint and any other value selects the
            // standard one. Both send the current wsKojikingaku as the request body.
            if (App.OptionCode == 26)
            {
                ResponseMessage = await BhHttpClient.Instance.SendRequestAsync(this, "C010_KojiKg.svc/GetKojiKg_Brinetro", wsKojikingaku);
            }
            else
            {
                ResponseMessage = await BhHttpClient.Instance.SendRequestAsync(this, "C010_KojiKg.svc/GetKojiKg", wsKojikingaku);
            }


            // ResponseMessageから、Statusを取得する
            String status = ServiceUtility.GetStatus(ResponseMessage);

            // Enum.Parse throws if the status text is not a member name of STATUS_OK_NG. Any
            // member other than NG is treated as success.
            if ((STATUS_OK_NG)Enum.Parse(typeof(STATUS_OK_NG), status) != STATUS_OK_NG.NG)
            {
                // The response overwrites the request object, so the next call sends whatever was
                // last received.
                wsKojikingaku = ServiceUtility.GetResponseObject<WsKojiKingakuSet>(ResponseMessage);

                // When the breakdown list is null or empty, KingakuTorikomi keeps its earlier
                // value and the grids are not rebound.
                if(wsKojikingaku.TorikomiUchiwakeInf == null || !wsKojikingaku.TorikomiUchiwakeInf.Any())
                {
                    MessageBox.Show(Message.IC010_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
                else
                {
                    KingakuTorikomi = wsKojikingaku;
                }
            
                // 内訳書、コンパス連動内訳書ともに読み込んだ情報をGridViewにバインドする
                setKojiKingaku();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 工事区分変更時
        /// </summary>
        private void kbnList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Rebuilds the view models from the breakdown detail each time the work category
            // changes.
            createVmKingakuSetFromUdtUchiwaDetail();
        }

        /// <summary>
        /// 右クリック：ペーストクリック時
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            hikakuSpread.EditCommands.Paste.Execute(null);
        }

        /// <summary>
        /// 右クリック：金額コピー時
        /// </summary>
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            // 選択範囲取得
            ReadOnlyCollection<CellRange> cellRanges = hikakuSpread.SelectedRanges;

            // 値がない場合は処理をしない。
            if (cellRanges == null || cellRanges.Count == 0)
            {
                return;
            }

            CellRange cellRange = cellRanges.First();

            // Only a single range that starts in the hikakuKingaku column is handled. The value
            // goes to the first selected row only, whatever the RowCount is. For example, with
            // sumCopiedKg at 1500 and the range starting at row 3, vmKoji[3].UCHIWAKE_KG becomes
            // 1500.
            if (cellRanges.Count == 1 && cellRanges.First().Column == hikakuKingaku.Index)
            {
                vmKoji[cellRange.Row].UCHIWAKE_KG = sumCopiedKg;
            }
        }

        /// <summary>
        /// 連動内訳 コピー
        /// </summary>
        private void rendoSpreadCopy()
        {
            // 選択範囲取得
            ReadOnlyCollection<CellRange> cellRanges = rendoSpread.SelectedRanges;

            if (cellRanges == null || cellRanges.Any() == false)
            {
                return;
            }

            CellRange cellRange = cellRanges.First();

            // When the selection is not a single range in the rendoKingaku column, sumCopiedKg
            // keeps its previous value, but the grid copy below still runs.
            if (cellRanges.Count == 1 && cellRanges.First().Column == rendoKingaku.Index)
            {
                int target = cellRange.Row;
                // Selecting Row 2 with RowCount 3 over amounts 100, 200 and 300 gives
                // Skip(2).Take(3), which sums to 600.
                sumCopiedKg = vmCompassRendo.Skip(target).Take(cellRange.RowCount).Sum(x => x.UCHIWAKE_KG);
            }
            rendoSpread.EditCommands.Copy.Execute(null);
        }

        /// <summary>
        /// コマンド実行可否
        /// </summary>
        internal bool CanExecute(object parameter)
        {
            // The command is never disabled.
            return true;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        internal void Execute(object parameter)
        {
            // The cast throws if the parameter is not a COMMAND_PARAMETER. Only COPY has a case,
            // so any other value does nothing.
            COMMAND_PARAMETER commandParameter = (COMMAND_PARAMETER)parameter;

            switch (commandParameter)
            {
                case COMMAND_PARAMETER.COPY:
                    rendoSpreadCopy();
                    break;
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        private void KButton_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// パートナー工事会社情報取得メソッド
        /// </summary>
        public Func<Task<WsCompassBuken>> getCompassProjectBuken_Brinetro { get; set; }

        /// <summary>
        /// 入力制御のキー
        /// </summary>
        private void writesSkoYukaMenseki_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //Shift押下中の数字キー（記号入力）は受け入れない
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                e.Handled = true;
                return;
            }

            switch (e.Key)
            {
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                    break;
                default:
                    // Return and Tab are let through. Every other key that is not a digit or
                    // numpad digit is marked handled, including the decimal and minus keys.
                    if (e.Key == Key.Return)
                    {
                        break;
                    }
                    else if (e.Key == Key.Tab)
                    {
                        break;
                    }
                    else
                    {
                        e.Handled = true;
                        break;
                    }
            }
        }
    }
}
