/*
 * Dispatches on the first argument as a mode. "PLT" extracts the archive given as the second
 * argument into the folder given as the third. Exit code is 0 on success and 1 on extraction
 * failure or any unrecognised mode.
 */
using System;

namespace QUALARIO
{
    class Program
    {
        /// <summary>
        /// 実行結果 成功
        /// </summary>
        private const int SUCCESS = 0;

        /// <summary>
        /// 実行結果 失敗
        /// </summary>
        private const int FAIL = 1;

        /// <summary>
        /// 処理名 LZH解凍
        /// </summary>
        private const string PROC_LZH_THAWING = "PLT";

        static void Main(string[] args)
        {
            var mode = args[0];

            switch (mode)
            {
                // LZHを解凍する。
                case PROC_LZH_THAWING:
                    var ProcLzh = new QUALARIO.Proc.ProcLzh();
                    if (ProcLzh.ThawingLzh(args[1], args[2]))
                    {
                        // exeプロセスを「成功」で終了する。
                        Environment.Exit(SUCCESS);
                    }
                    else
                    {
                        // exeプロセスを「失敗」で終了する。
                        Environment.Exit(FAIL);
                    }
                    // Environment.Exit does not return, so this break only satisfies C#'s rule
                    // against falling through switch sections.
                    break;

                // 処理無し
                default:
                    Environment.Exit(FAIL);
                    break;
            }
        }
    }
}
