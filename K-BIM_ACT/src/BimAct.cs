/*
 * Routes a command-line request either to a separate executable or to an in-process import, based
 * on the code in args[0]. For the A001CD code, Main rebuilds a quoted argument string from the
 * mode-specific arguments, starts A001_EXE from the entry assembly's folder, waits for it to exit
 * and returns its exit code. For the A002CD code, it passes eight arguments to ImportInAct and
 * returns that result. Any other code returns NORMAL unchanged.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using K_BIM_ACT.Constant;
using K_BIM_IMPORT_IN_LIB;

namespace K_BIM_ACT
{
    public class BimAct
    {

        public static int Main(string[] args)
        {
            int returnCode = BimActConstant.NORMAL;

            if (args[0].Equals(BimActConstant.A001CD.ToString()))
            {
                //引数設定
                string param = "";

                // FKSRCV8, FKSRCV9 and FKSST4 forward four values and FKSFNV7/FKSFNV8 forward
                // three; an unmatched mode leaves param empty, so the child starts with no
                // arguments.
                if (args[1].Equals(BimActConstant.FKSRCV8) ||
                    args[1].Equals(BimActConstant.FKSRCV9))
                {

                    string paramMode  = args[1];
                    string paramFolder = args[2];
                    string paramLog = args[3];
                    string paramPatternNo = args[4];

                    param = paramMode + BimActConstant.SPACE + QuoteArg(paramFolder) + BimActConstant.SPACE + QuoteArg(paramLog) +
                            BimActConstant.SPACE + QuoteArg(paramPatternNo);
                }
                else if (args[1].Equals(BimActConstant.FKSFNV7) ||
                         args[1].Equals(BimActConstant.FKSFNV8))
                {
                    string paramMode = args[1];
                    string paramFolder = args[2];
                    string paramLog = args[3];

                    param = paramMode + BimActConstant.SPACE + QuoteArg(paramFolder) + BimActConstant.SPACE + QuoteArg(paramLog);
                }
                else if (args[1].Equals(BimActConstant.FKSST4))
                {
                    string paramMode = args[1];
                    string paramFolder = args[2];
                    string paramLog = args[3];
                    string paramPatternNo = args[4];

                    param = paramMode + BimActConstant.SPACE + QuoteArg(paramFolder) + BimActConstant.SPACE + QuoteArg(paramLog) +
                            BimActConstant.SPACE + QuoteArg(paramPatternNo);
                }

                //現在フォルダ取得
                Assembly myAssembly = Assembly.GetEntryAssembly();
                string wkdir = myAssembly.Location;
                // Removing the A000_EXE text from the full assembly path leaves its folder, so
                // A001_EXE is resolved beside this executable.
                wkdir = wkdir.Replace(BimActConstant.A000_EXE, "");

                ProcessStartInfo psInfo = new ProcessStartInfo();
                psInfo.FileName = BimActConstant.A001_EXE;
                psInfo.WorkingDirectory = wkdir;
                psInfo.Arguments = param;

                using (Process hProc = Process.Start(psInfo))
                {
                    // ExitCode can only be read after the process has exited, so the wait must
                    // come first.
                    hProc.WaitForExit();

                    returnCode = hProc.ExitCode;
                }
            }
            else if (args[0].Equals(BimActConstant.A002CD.ToString()))
            {
                string paramMode = args[1];
                // int.Parse throws on a non-numeric steel value, and at least nine arguments are
                // expected here.
                int paramSteel = int.Parse(args[2]);
                string paramFolder = args[3];
                string paramHoleKosuFormer = args[4];
                string paramHoleKosuLatter = args[5];
                string paramDmp = args[6];
                string paramCsv = args[7];
                string paramLog = args[8];

                ImportInAct act = new ImportInAct(paramMode, paramSteel, paramFolder, paramHoleKosuFormer,
                               paramHoleKosuLatter, paramDmp, paramCsv, paramLog);

                returnCode = act.ImportInActMain();
            }

            return returnCode;
        }

        private static string QuoteArg(string value)
        {
            // Trailing backslashes are doubled so the closing quote is not read as escaped:
            // C:\dir\ has one, giving "C:\dir\\", which the child parses back to C:\dir\.
            int trailing = value.Length - value.TrimEnd('\\').Length;
            return "\"" + value + new string('\\', trailing) + "\"";
        }
    }
}
