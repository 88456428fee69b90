using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using JalvoRia.ExcelCreator;
using Infragistics.Calculations.Engine;
using SOLREMEX;
using ViewEnum = SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX;
using ZENRARIA;
using RALRARIX;
using System.Data.SqlClient;

using K_FN_CLIENT.View;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        private async Task<bool> PrintProc() {
            try {
                buiYokoMotoEofFlg = enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                if (hikakuFlg) {
                    buiYokoSakiEofFlg = enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                }
                if (!await outputHeaderInf(false)) {
                    return false;
                }
                while (yokoEndFlg != ViewEnum.RRINT_END_FLG.END || tateEndFlg != ViewEnum.RRINT_END_FLG2.END) {
                    // 明細出力処理
                    if (!await outputTateDetail()) {
                        break;
                    }
                    if (tokenSource != null && tokenSource.IsCancellationRequested) {
                        printCancelFlg = true;
                        break;
                    }
                }

                return true;
            }
            finally {
                Application.Current.Dispatcher.Invoke(new Action(PrintProgress.Quit));
                PrintProgress = null;
                if (resetEvent != null) {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
                if (tokenSource != null) {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            }
        }

    }
}
