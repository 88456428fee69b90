/*
 * Hands the owner window to R420_000_OutputMeishoListFileCSVFile.Execute with the ZIP folder type
 * and the UCHIWAKE_SHITAKI_LIST EXCUSION_KBN value.
 */
using SOLREMEX;
using SOLREMEX.Constant;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R430仕上表管理用圧縮
    /// </summary>
    public class R430_001_OutputShiageListCSVFile
    {
        #region Execute

        /// <summary>
        /// R430_001圧縮処理
        /// </summary>
        /// <param name="owner"></param>
        public async static Task Execute(Window owner)
        {
            // Awaiting makes this task finish only after the shared routine does, and any
            // exception it throws reaches the caller.
            await R420_000_OutputMeishoListFileCSVFile.Execute(owner, FnCommonConstant.FOLDER_TYPE.ZIP, FnCommonConstant.EXCUSION_KBN.UCHIWAKE_SHITAKI_LIST);
        }
        #endregion

    }
}
