/*
 * Awaits the shared R420_000_OutputMeishoListFileCSVFile.Execute with the owner window, the OUTPUT
 * folder type and the MEISHO_MST kind, so all the work and any errors come from that call.
 */
using K_FN_CLIENT.Properties;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    public class R420_001_OutputMeishoMasterCSVFile
    {
        public static async Task Execute(Window owner)
        {
            await R420_000_OutputMeishoListFileCSVFile.Execute(owner, FnCommonConstant.FOLDER_TYPE.OUTPUT, FnCommonConstant.EXCUSION_KBN.MEISHO_MST);
        }
    }
}
