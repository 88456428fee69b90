/*
 * Writes the rows in uchiwakeMeisaiList to the export text file at vmCompassExport.FilePath,
 * sharing the isCreated field across calls. The first call truncates the file, writes one header
 * line built from the first GetGaiyo1Inf result, then the rows. Later calls only append rows. Each
 * batch is sorted the same way and each line ends with Environment.NewLine.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Win32;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using System.Text;
using System.IO;

namespace K_FN_CLIENT.View {
    public partial class R100_001_CompassStandardTextOutput {
        /// <summary>
        /// Returns true once every line is written and the writer is disposed. Any exception inside
        /// the try, including one from loading header data, yields false with no detail.
        /// </summary>
        private async Task<bool> outputMainBuibetsuHeyabetsu() {
            // This line sits outside the try, so an unknown encoding name in settings faults the
            // returned task instead of returning false.
            var encoding = Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);
            try
            {
                // Append is false only on the first call, which overwrites any existing file;
                // later calls pass true and add to it.
                using (var sw = isCreated ?
                    new StreamWriter(vmCompassExport.FilePath, true, encoding)
                    : new StreamWriter(vmCompassExport.FilePath, false, encoding))
                {
                    if (!isCreated)
                    {
                        // The flag is set before the awaited load, so any call that follows
                        // appends instead of truncating.
                        isCreated = true;
                        var gaiyo1Infs = await DataLoader.GetGaiyo1Inf(wsQuery);
                        // First throws on an empty result, which the catch turns into false.
                        var gaiyo1Inf = gaiyo1Infs.First();
                        sw.Write(headerOutput(gaiyo1Inf) + Environment.NewLine);
                        // OrderBy is stable, and KAISO_OUTPUT_JUN orders rows whose KAISO_CD1 and
                        // eleven D*_KAISO1 keys are all equal.
                        foreach (var uchiwakeMeisai in uchiwakeMeisaiList
                                .OrderBy(a => a.KAISO_CD1)
                                .ThenBy(a => a.D1_KAISO1)
                                .ThenBy(a => a.D2_KAISO1)
                                .ThenBy(a => a.D3_KAISO1)
                                .ThenBy(a => a.D4_KAISO1)
                                .ThenBy(a => a.D5_KAISO1)
                                .ThenBy(a => a.D6_KAISO1)
                                .ThenBy(a => a.D7_KAISO1)
                                .ThenBy(a => a.D8_KAISO1)
                                .ThenBy(a => a.D9_KAISO1)
                                .ThenBy(a => a.D10_KAISO1)
                                .ThenBy(a => a.D11_KAISO1)
                                .ThenBy(a => a.KAISO_OUTPUT_JUN)
                            )
                        {
                            sw.Write(textOutput(uchiwakeMeisai) + Environment.NewLine);
                        }
                    }
                    else {
                        // This uses the same key order as the first branch, so each appended batch
                        // is sorted like the first.
                        foreach (var uchiwakeMeisai in uchiwakeMeisaiList
                            .OrderBy(a => a.KAISO_CD1)
                            .ThenBy(a => a.D1_KAISO1)
                            .ThenBy(a => a.D2_KAISO1)
                            .ThenBy(a => a.D3_KAISO1)
                            .ThenBy(a => a.D4_KAISO1)
                            .ThenBy(a => a.D5_KAISO1)
                            .ThenBy(a => a.D6_KAISO1)
                            .ThenBy(a => a.D7_KAISO1)
                            .ThenBy(a => a.D8_KAISO1)
                            .ThenBy(a => a.D9_KAISO1)
                            .ThenBy(a => a.D10_KAISO1)
                            .ThenBy(a => a.D11_KAISO1)
                            .ThenBy(a => a.KAISO_OUTPUT_JUN)
                        )
                        {
                            sw.Write(textOutput(uchiwakeMeisai) + Environment.NewLine);
                        }
                    }
                }
                // This is reached only after the using block has disposed the writer, which
                // flushes it.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
