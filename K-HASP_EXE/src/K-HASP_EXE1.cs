/*
 * Checks for a HASP hardware key through the native haspvb32.dll and turns the outcome into the
 * process exit code. Main chooses a variant, and both variants run Hasp_Main. Hasp_Main tries four
 * password pairs in order; for each pair it reads two key memory addresses through Hasp_Sub and
 * compares their contents with expected text. The field Hasp_Check carries the outcome from
 * Hasp_Main back to the caller, so each public check resets it to -1 first. A separate routine
 * reads a date and two bytes from the key as a trial period, and Hasp_Sub31 turns those two bytes
 * into a yyyy/MM/dd string.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace K_HASP_EXE {
    public class CallHasp {
        /// <summary>
        /// With no arguments the check can show a message box if an exception occurs. Any argument
        /// at all, whatever its value, selects the silent variant. The value returned here becomes
        /// the exit code.
        /// </summary>
        private static int Main(String[] args) {
            if (args == null || args.Length == 0) {
                KHasp kHasp = new KHasp();
                return kHasp.HaspCheck();
            } else {
                KHasp kHasp = new KHasp();
                return kHasp.HaspCheckNoMsg();
            }
        }
    }
    public class KHasp {
        /// <summary>
        /// Two UTF-16 chars laid out in sequence so the native ReadHaspBlock can fill them by
        /// reference. ToString joins both chars, so a block holding "FN" compares equal to PR_Mem1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct HBuff {
            public char txt;
            public char txt2;
            public override string ToString() {
                return txt.ToString() + txt2.ToString();
            }
            private string oneToString() {
                return txt.ToString();
            }
        }

        /// <summary>
        /// The native entry point takes a service number, a seed, a port and two passwords, and
        /// returns four values through the ref parameters. Which of those values carry data or
        /// status depends on the service.
        /// </summary>
        [DllImport("haspvb32.dll", EntryPoint = "hasp")]
        private static extern void hasp(
            Int32 Service,
            Int32 seed,
            Int32 lpt,
            Int32 pass1,
            Int32 pass2,
            ref Int32 retcode1,
            ref Int32 retcode2,
            ref Int32 retcode3,
            ref Int32 retcode4);

        [DllImport("haspvb32.dll", EntryPoint = "ReadHaspBlock")]
        private static extern void ReadHaspBlock(
            Int32 Service,
            ref HBuff buff,
            Int32 Length);

        private static void main(String[] args) {
        }
        /// <summary>
        /// Service numbers passed as the first argument of hasp. Hasp_Sub uses READ_MEMO_BLOCK;
        /// Hasp_Sub1NoMsg uses GET_MEMO_DATE and READ_BYTE_TIME.
        /// </summary>
        private const Int32 IS_HASP = 1;
        private const Int32 GET_HASP_CODE = 2;
        private const Int32 READ_MEMO = 3;
        private const Int32 GET_HASP_STATUS = 5;
        private const Int32 GET_ID_NUM = 6;
        private const Int32 READ_MEMO_BLOCK = 50;
        private const Int32 READ_MEMO_TIME = 71;
        private const Int32 GET_MEMO_DATE = 73;
        private const Int32 READ_WORD_TIME = 3;
        private const Int32 READ_BYTE_TIME = 75;
        private const Int32 READ_BLOCK_TIME = 77;

        private const Int32 constmax_int = 2147483647;
        private Int32 Service;
        private Int32 SeedCode;
        private const Int32 LptNum = 0;
        private const Int32 P1_Pass1 = 27851;
        private const Int32 P1_Pass2 = 27210;
        private const Int32 P2_Pass1 = 4193;
        private const Int32 P2_Pass2 = 1829;
        private const Int32 P3_Pass1 = 8017;
        private const Int32 P3_Pass2 = 24502;
        private const Int32 P4_Pass1 = 4943;
        private const Int32 P4_Pass2 = 5324;
        /// <summary>
        /// Address and expected-content pairs. The block at PR_Adress1 must match PR_Mem1 in both
        /// chars. Any other address is checked against "1" on its first char only.
        /// </summary>
        private const Int32 PR_Adress1 = 64;
        private const String PR_Mem1 = "FN";
        private const Int32 PR_Len1 = 1;
        private const Int32 PR_Adress2 = 66;
        private const String PR_Mem2 = "1";
        private const Int32 PR_Len2 = 1;
        private HBuff MemoHaspBuffer;
        private Int32 Wkday;
        /// <summary>
        /// These receive the four outputs of hasp in Hasp_Sub1NoMsg. p1 also carries the byte index
        /// into each READ_BYTE_TIME call.
        /// </summary>
        private Int32 p1;
        private Int32 p2;
        private Int32 p3;
        private Int32 p4;
        /// <summary>
        /// -1 means not yet decided, 0 means a password pair passed, and 1 means no pair passed.
        /// </summary>
        private Int32 Hasp_Check;
        private enum Status {
            Error = -1,
            Success = 0
        }
        /// <summary>
        /// Returns a fixed nonzero value on success and -1 otherwise. If an exception escapes, for
        /// example because the native DLL cannot be loaded, it shows a message saying the
        /// protection device is not connected, with the exception text as the caption.
        /// </summary>
        public Int32 HaspCheck() {
            Hasp_Check = -1;
            try {
                Hasp_Main();
                if (Hasp_Check == (Int32)Status.Success) {
                    return 341980065;
                } else {
                    return (Int32)Status.Error;
                }
            } catch (Exception ex) {
                MessageBox.Show("保護装置が接続されていません。保護装置を接続してください。\n", ex.Message);
                return (Int32)Status.Error;
            }
        }
        /// <summary>
        /// Same flow as HaspCheck, but exceptions map to -1 with no UI, which suits callers that
        /// only read the exit code.
        /// </summary>
        public Int32 HaspCheckNoMsg() {
            Hasp_Check = -1;
            try {
                Hasp_Main();
                if (Hasp_Check == (Int32)Status.Success) {
                    return 341980065;
                } else {
                    return (Int32)Status.Error;
                }
            } catch (Exception) {
                return (Int32)Status.Error;
            }
        }
        private void Hasp_Main() {
            // Both addresses must pass for the same pair. && skips the second read once the first
            // one fails. The first pair that passes ends the chain, and its empty branch falls
            // through to set success.
            if (Hasp_Sub(P1_Pass1, P1_Pass2, PR_Adress1) && Hasp_Sub(P1_Pass1, P1_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P2_Pass1, P2_Pass2, PR_Adress1) && Hasp_Sub(P2_Pass1, P2_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P3_Pass1, P3_Pass2, PR_Adress1) && Hasp_Sub(P3_Pass1, P3_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P4_Pass1, P4_Pass2, PR_Adress1) && Hasp_Sub(P4_Pass1, P4_Pass2, PR_Adress2)) {
            } else {
                Hasp_Check = 1;
                return;
            }
            Hasp_Check = 0;
        }
        private void Hasp_MainNoMsg() {
            if (Hasp_Sub(P1_Pass1, P1_Pass2, PR_Adress1) && Hasp_Sub(P1_Pass1, P1_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P2_Pass1, P2_Pass2, PR_Adress1) && Hasp_Sub(P2_Pass1, P2_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P3_Pass1, P3_Pass2, PR_Adress1) && Hasp_Sub(P3_Pass1, P3_Pass2, PR_Adress2)) {
            } else if (Hasp_Sub(P4_Pass1, P4_Pass2, PR_Adress1) && Hasp_Sub(P4_Pass1, P4_Pass2, PR_Adress2)) {
            } else {
                Hasp_Check = 1;
                return;
            }
            Hasp_Check = 0;
        }
        /// <summary>
        /// Sends READ_MEMO_BLOCK with the address in retCode3 and length 1 in retCode4; the zero
        /// retCode1 and retCode2 fill the seed and port slots. ret1 is the status, and only 0 lets
        /// the block be read into MemoHaspBuffer. MemoHaspBuffer is a field, so its contents
        /// persist from one call to the next.
        /// </summary>
        private bool Hasp_Sub(Int32 wPass1, Int32 wPass2, Int32 wAdress) {
            bool ret_Val;
            int service = READ_MEMO_BLOCK;
            int retCode1 = 0;
            int retCode2 = 0;
            int retCode3 = wAdress;
            int retCode4 = 1;
            int ret1 = 0;
            int ret2 = 0;

            hasp(service, retCode1, retCode2, wPass1, wPass2, ref retCode3, ref retCode4, ref ret1, ref ret2);

            if (ret1 == 0) {
                ReadHaspBlock(service, ref MemoHaspBuffer, retCode4);
                // The comparison is chosen from retCode3 after the call, because it is passed by
                // ref and the native side may rewrite it.
                if (retCode3 == PR_Adress1) {
                    if (MemoHaspBuffer.ToString() == PR_Mem1) {
                        ret_Val = true;
                    } else {
                        ret_Val = false;
                    }
                } else {
                    if (MemoHaspBuffer.txt.ToString() == "1") {
                        ret_Val = true;
                    } else {
                        ret_Val = false;
                    }
                }
            } else {
                ret_Val = false;
            }
            return ret_Val;
        }
        /// <summary>
        /// Trial-period check. GET_MEMO_DATE returns a two-digit year in p4, a month in p2 and a
        /// day in p1, and these are formatted as 20yy/MM/dd. That key date is then compared with a
        /// limit decoded from bytes 4 and 5.
        /// </summary>
        private bool Hasp_Sub1NoMsg(Int32 wPass1, Int32 wPass2) {
            string date1 = null, date2 = null;
            DateTime dateTime1, dateTime2;
            const Int32 cMax = 5;
            String[] HaspMem = new String[cMax + 1];

            Int32 Num_ReadByte;
            bool Ret_Val = true;

            Service = GET_MEMO_DATE;
            hasp(Service, SeedCode, LptNum, wPass1, wPass2, ref p1, ref p2, ref p3, ref p4);
            if (p3 == 0) {
                date1 = "20" + string.Format("{0:00}/{1:00}/{2:00}", p4, p2, p1);
                Ret_Val = true;
            } else {
                // Status -29 returns before any byte is read, so no period is checked.
                if (p3 == -29) {
                    Ret_Val = true;	// 読み書き可モジュール以外はテスト環境を終わらせない
                } else {
                    Ret_Val = false;
                }
                return (Ret_Val);
            }

            Service = READ_BYTE_TIME;
            // Reads key bytes 4 and 5 into HaspMem as two-digit uppercase hex taken from p2. Slots
            // 0 to 3 of HaspMem are never filled.
            for (Num_ReadByte = 4; Num_ReadByte <= 5; Num_ReadByte++) {
                p1 = Num_ReadByte;
                hasp(Service, SeedCode, LptNum, wPass1, wPass2, ref p1, ref p2, ref p3, ref p4);
                if (p3 == 0) {
                    HaspMem[Num_ReadByte] = String.Format("{0,0:X2}", p2);
                    Ret_Val = true;
                } else {
                    Ret_Val = false;
                }
            }
            if (!Ret_Val) {
                return (Ret_Val);	// 読み込みエラー
            }

            if (HaspMem[4] == "00" && HaspMem[5] == "00") {   // テスト期間が00/00/00
                return (Ret_Val);
            }

            date2 = Hasp_Sub31(HaspMem[4], HaspMem[5]);
            // Both strings are zero-padded yyyy/MM/dd, so text order follows date order. A key
            // date later than the decoded limit fails.
            if (date1.CompareTo(date2) > 0) {
                Ret_Val = false;    // テスト期限切れ(カレンダが早送りされている場合)
                return (Ret_Val);
            }
            dateTime1 = DateTime.Parse(date1);
            dateTime2 = DateTime.Parse(date2);
            // If the limit falls within one month after the key date, Wkday gets the absolute
            // difference between the two days of the month.
            if (dateTime1.AddMonths(1) > dateTime2) {
                Wkday = Math.Abs(dateTime1.Day - DateTime.Parse(date2).Day);
                Ret_Val = true;     // テスト期限OK
                return (Ret_Val);
            }
            return (Ret_Val);
        }
        /// <summary>
        /// B2 read as hex, halved and added to 2000, gives the year. Its low bit picks January to
        /// June (even) or July to December (odd). Within each half, B1 falls into ranges 0x20 wide,
        /// and each range sets the month and the offset that is subtracted to get the day. Example:
        /// B2 "14" is 20, which gives year 2010 and is even; B1 "45" is 69, which lies in [0x41,
        /// 0x61), so the month is 2 and the day is 69 - 64 = 5.
        /// </summary>
        private String Hasp_Sub31(String B1, String B2) {
            int y = Convert.ToInt32(B2, 16) / 2 + 2000;
            int m, d;
            if (Convert.ToInt32(B2, 16) % 2 == 0) {
                if (Convert.ToInt32(B1, 16) < Convert.ToInt32("41", 16)) {
                    m = 1;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("20", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("61", 16)) {
                    m = 2;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("40", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("81", 16)) {
                    m = 3;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("60", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("A1", 16)) {
                    m = 4;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("80", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("C1", 16)) {
                    m = 5;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("A0", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("E1", 16)) {
                    m = 6;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("C0", 16);
                } else {
                    // B1 outside the ranges above yields month and day 00, while the year is still
                    // filled in.
                    m = 0;
                    d = 0;
                }
            } else {
                // For odd B2, values from 0xE1 up mean July. Values below 0x21 mean August, with
                // B1 itself as the day; for example, "05" gives day 5. Each later 0x20 band then
                // moves one month ahead, through December.
                if (Convert.ToInt32(B1, 16) >= Convert.ToInt32("E1", 16)) {
                    m = 7;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("E0", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("21", 16)) {
                    m = 8;
                    d = Convert.ToInt32(B1, 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("41", 16)) {
                    m = 9;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("20", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("61", 16)) {
                    m = 10;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("40", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("81", 16)) {
                    m = 11;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("60", 16);
                } else if (Convert.ToInt32(B1, 16) < Convert.ToInt32("A1", 16)) {
                    m = 12;
                    d = Convert.ToInt32(B1, 16) - Convert.ToInt32("80", 16);
                } else {
                    m = 0;
                    d = 0;
                }
            }
            return (string.Format("{0:D4}", y) + "/" + string.Format("{0:D2}", m) + "/" + string.Format("{0:D2}", d));
        }
    }
}
