/*
 * Provides static helpers for decimal rounding in several modes, for turning null or blank strings
 * and nullable numbers into usable values, for parsing strings to numbers with fallbacks, for
 * VB-style substrings, for registry reads, for XML file loading and saving, and fixed tables of
 * names for a conversion step. Most methods stand alone and keep no state of their own. M_Round is
 * the rounding core: M_Round2 hands its modes 0 and 2 to it, and MRnd20 and MRnd30 wrap it with
 * fixed digit counts. SetNullSpace wraps IsNullSpace in place. IsStandalone combines GetServerNm
 * and IsEqualsCaseInsensitive with the shared DObjClientUserInfo singleton and the machine name.
 * LoadXML and LoadXMLNoArray read back the files that the matching WriteXML overloads write.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Serialization;
using QUARIDOR.Constant;
using QUARIDOR.DataObject.WebService;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.Utility
{
    /// <summary>
    /// ユーティリティクラス
    /// </summary>
    public static class CommonUtility
    {
        /// <summary>
        /// 四捨五入関数
        /// </summary>
        /// <param name="target">対象値</param>
        /// <param name="digit">桁数</param>
        /// <returns></returns>
        public static decimal MRound(decimal target, int digit)
        {
            // Rounds half away from zero. The sign is removed first so that Math.Floor(x + 0.5)
            // rounds the magnitude up at .5, and the sign is restored at the end. A positive digit
            // keeps that many decimal places, and digit 0 rounds to a whole number.
            decimal result = 0;

            //計算しやすくするため、計算用変数を用意しておく(負の時のみ)
            int negative = 1;
            // Example: target -2.345 with digit 2 sets negative to -1 and target to 2.345. Then
            // 2.345 × 100 + 0.5 = 235, floored to 235 and divided back to 2.35, and the return
            // gives -2.35. Without this step, -234.5 + 0.5 would floor to -234, giving -2.34.
            if (target < 0)
            {
                negative = -1;
                target = target * negative;
            }

            //10^digitをあらかじめ計算しておく（毎回やると処理が遅くなるため）
            decimal powNum = (decimal)Math.Pow(10, digit);

            //四捨五入計算
            result = (Math.Floor(target * powNum + 0.5m)) / powNum;

            //最後に符号計算をする
            return result * negative;
        }

        /// <summary>
        /// m_roundを行う（Cobol準拠版）
        /// </summary>
        /// <param name="dtarget"></param>
        /// <param name="iketa"></param>
        /// <param name="itype"></param>
        /// <returns></returns>
        public static decimal M_Round(decimal dtarget, int iketa, int itype)
        {
            // Rounds in one of three modes chosen by itype: 0 rounds half away from zero, 2
            // truncates toward zero, and 1 rounds up. Any other itype returns 0. A zero or
            // positive iketa counts decimal places; a negative iketa gives the power of ten to
            // round to left of the point, because dPow is built from its absolute value. Scaled
            // magnitudes are cast to int, so they must fit in the int range, or the cast throws an
            // OverflowException.
            decimal iFugo;
            decimal dTemp;
            decimal dPow;
            decimal dRet = 0;

            // The magnitude is worked on in dTemp and the sign is kept in iFugo, so every mode
            // rounds the absolute value and negatives mirror positives. The sign goes back on only
            // in the return.
            if (dtarget < 0)
            {
                dTemp = dtarget * -1;
                iFugo = -1;
            }
            else
            {
                dTemp = dtarget;
                iFugo = 1;
            }

            //外だし　10/16
            dPow = (decimal)Math.Pow(10, Math.Abs(iketa));

            switch (itype)
            {
                //roundと同様
                case 0:
                    // With iketa 0, dPow is 1, so this branch rounds to a whole number.
                    if (iketa >= 0)
                    {
                        // Example for iketa 2: 1.005 × 100 = 100.5, plus 0.5 is 101, floored to
                        // 101 and divided by 100, which gives 1.01.
                        dRet = (int)Math.Floor((dTemp * dPow) + 0.5m) / dPow;
                    }
                    else
                    {
                        // A negative iketa divides instead of multiplying. With iketa -2, 1250 /
                        // 100 + 0.5 = 13 and 13 × 100 = 1300, while 1249 gives 12.99, floored to
                        // 12, so 1200.
                        dRet = (int)Math.Floor((dTemp / dPow) + 0.5m) * dPow;
                    }
                    break;

                //切り上げ(正の場合は数値を大きく、負の場合数値を小さくする)
                //新算法として下の処理を追加したため、現在未使用
                case 1:
                    // For a zero or positive iketa, mode 1 looks only one digit past iketa. It
                    // first truncates to iketa + 1 places (dPlusMinus is ten times dPow), then
                    // moves up one step only if that truncated value is not already on an
                    // iketa-place step.
                    decimal dPlusMinus;
                    decimal dShousuuteN;

                    if (iketa >= 0)
                    {
                        //四捨五入ができる規約値を数える
                        dPlusMinus = dPow * 10;

                        //まずは、十で切り捨て丸めを行う
                        dShousuuteN = (int)Math.Floor(dTemp * dPlusMinus) / dPlusMinus;

                        //演算の結果が、dTempと等しいかをチェック
                        if (dShousuuteN == (int)Math.Floor((dShousuuteN * dPow)) / dPow)
                        {
                            dRet = dShousuuteN;
                        }
                        else
                        {
                            // Example for iketa 2: 1.231 truncates to 1.231, which cut to two
                            // places is 1.23 and differs, so the result is floor(123.1 + 1) / 100
                            // = 1.24. By contrast, 1.2304 truncates to 1.230, which equals 1.23,
                            // so 1.230 is returned and the trailing 04 is ignored.
                            dRet = (int)Math.Floor((dShousuuteN * dPow) + 1) / dPow;
                        }
                    }
                    else
                    {
                        dPlusMinus = dPow * 0.1m;
                        //まずは、十で切り捨て丸めを行う
                        dShousuuteN = (int)Math.Floor(dPow / dPlusMinus) / dPlusMinus;

                        if(dShousuuteN == (int)Math.Floor(dShousuuteN / dPow) / dPow)
                        {
                            //乗算結果と渡ってきた値が等しい場合
                            dRet = dShousuuteN;
                        }
                        else
                        {
                            dRet = (int)Math.Floor((dShousuuteN / dPow) + 1) / dPow;
                        }
                    }
                    break;

                // Mode 2 truncates the magnitude, so negatives move toward zero. With iketa 2,
                // -1.239 becomes 1.239, then floor(123.9) = 123 gives 1.23, and the sign makes it
                // -1.23.
                case 2:
                    if (iketa >= 0)
                    {
                        dRet = (int)Math.Floor(dTemp * dPow) / dPow;
                    }
                    else
                    {
                        // With a negative iketa, truncation is to a power of ten: iketa -2 turns
                        // 1299 into floor(12.99) = 12, so 1200.
                        dRet = (int)Math.Floor(dTemp / dPow) * dPow;
                    }
                    break;

                // An unknown itype leaves dRet at its initial 0, so the method returns 0 rather
                // than the input.
                default:
                    break;
            }
            // Reapplies the sign saved above. A result of 0 stays 0 whatever the input sign.
            return dRet * iFugo;
        }

        /// <summary>
        /// M_Round2
        /// </summary>
        /// <param name="itype"></param>
        /// <returns></returns>
        public static decimal M_Round2(decimal dtarget, int iketa, int itype)
        {
            // Uses the same sign handling and meaning of iketa as M_Round, and passes modes 0 and
            // 2 to it unchanged. Mode 1 here rounds the magnitude up over all its digits, so away
            // from zero. Any itype other than 0, 1 or 2 matches no case and returns 0.
            decimal iFugo;
            decimal dTemp;
            decimal dPow;
            decimal dRet = 0;

            if (dtarget < 0)
            {
                dTemp = dtarget * -1;
                iFugo = -1;
            }
            else
            {
                dTemp = dtarget;
                iFugo = 1;
            }

            //外だし　10/16
            dPow = (decimal)Math.Pow(10, Math.Abs(iketa));

            switch (itype)
            {
                //０：従来のまるめ処理（四捨五入。中途の桁まるめする）
                //２：切り捨て
                case 0:
                case 2:
                    // dTemp is already non-negative, so M_Round keeps a positive sign and the sign
                    // is applied once, in this method's return.
                    dRet = M_Round(dTemp, iketa, itype);
                    break;

                //１：切り上げ(正の場合は数値を大きく、負の場合数値を小さくする)
                case 1:

                    // Mode 1 compares the magnitude with its truncated form. If nothing is cut
                    // off, the value is returned as is; otherwise one step of the chosen place is
                    // added to the truncated value.
                    decimal dHantei;
                    if (iketa >= 0)
                    {
                        //切り捨てた値
                        dHantei = (int)Math.Floor(dTemp * dPow) / dPow;

                        // Example for iketa 2: 1.23 truncates to 1.23, which is equal, so 1.23 is
                        // kept. 1.231 truncates to 1.23, which is not equal, so the result is
                        // floor(123.1 + 1) / 100 = 1.24, and -1.231 ends as -1.24.
                        if (dHantei == dTemp)
                        {
                            dRet = dTemp;
                        }
                        else
                        {
                            dRet = (int)Math.Floor((dTemp * dPow) + 1) / dPow;
                        }
                    }
                    else
                    {
                        // With a negative iketa the step is a power of ten. For iketa -2, 1201
                        // truncates to 1200, which differs, so the result is floor(12.01 + 1) ×
                        // 100 = 1300. An input of 1200 is kept as it is.
                        dHantei = (int)Math.Floor(dTemp / dPow) * dPow;
                        if (dHantei == dTemp)
                        {
                            dRet = dTemp;
                        }
                        else
                        {
                            dRet = (int)Math.Floor((dTemp / dPow) + 1) * dPow;
                        }

                    }
                    break;
            }
            // Reapplies the sign as in M_Round, so the round-up of mode 1 makes negative results
            // more negative.
            return dRet * iFugo;
        }

        /// <summary>
        /// [専用・Ｎ版] m_roundを小数点第２位で四捨五入
        /// </summary>
        /// <param name="dtarget"></param>
        /// <returns></returns>
        public static decimal MRnd20(decimal? dtarget)
        {
            // A null input is treated as 0, so the result is 0 rather than null. Through M_Round
            // mode 0 with two places, 1.235 becomes 1.24 and -1.235 becomes -1.24.
            decimal wInt = dtarget ?? 0;

            return M_Round(wInt, 2, 0);
        }

        /// <summary>
        /// [専用・Ｎ版] m_roundを小数点第３位で四捨五入
        /// </summary>
        /// <param name="dtarget"></param>
        /// <returns></returns>
        public static decimal MRnd30(decimal? dtarget)
        {
            // Works like MRnd20 with three decimal places: null gives 0, and 1.2345 × 1000 + 0.5 =
            // 1235 gives 1.235.
            decimal wInt = dtarget ?? 0;
            return M_Round(wInt, 3, 0);
        }

        /// <summary>
        /// null値スペース置換
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string IsNullSpace(string strData)
        {
            // Null, empty and all-white-space input all give the empty string, so callers never
            // get null back.
            if (string.IsNullOrWhiteSpace(strData))
            {
                return "";
            }

            // Here the string holds a non-white-space character, so the result is the trimmed
            // text; for example, "  AB " becomes "AB".
            if (strData.Trim() != "")
            {
                strData = strData.Trim();
            }

            return strData;
        }

        /// <summary>
        /// null値、または区分「0」があった場合空白としてreturnする。
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string IsKbn(string strData)
        {
            // Null, empty or white-space-only input gives the empty string.
            if (string.IsNullOrWhiteSpace(strData))
            {
                return "";
            }

            //区分が「0」の場合は、「空白」として返す。
            if (strData.Trim() == "0")
            {
                // Surrounding spaces are ignored for this test, so " 0 " is treated as code 0 as
                // well.
                return "";
            }

            // Any other value is returned as passed, without trimming, so " 1 " stays " 1 ".
            return strData;
        }

        /// <summary>
        /// null値があった場合"0"としてreturnする。
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string IsKbn0(string strData)
        {
            // Null, empty or white-space-only input gives "0". Anything else, including " 5 ", is
            // returned unchanged.
            if (string.IsNullOrWhiteSpace(strData))
            {
                return "0";
            }

            return strData;
        }

        /// <summary>
        /// null、およびゼロ値があった場合、規定値としてreturnする。
        /// </summary>
        /// <param name="dData"></param>
        /// <param name="dDef"></param>
        /// <returns></returns>
        public static decimal? IsNullZero(decimal? dData, decimal? dDef)
        {
            // Null is replaced by 0 first, so a null input also takes the zero branch and returns
            // dDef. So null gives dDef, 0 gives dDef, and 2.5 gives 2.5. If dDef is null, both
            // null and zero map to null.
            dData = dData ?? 0;

            // After the coalesce above, dData is never null, so the zero comparison alone decides
            // the branch.
            if (dData == 0 && dData != null)
            {
                return dDef;
            }
            else
            {
                return dData;
            }
        }

        /// <summary>
        /// ヌルならスペースに変換
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static void SetNullSpace(ref string strData)
        {
            // Replaces the caller's variable in place with the result of IsNullSpace: null or
            // blank text becomes "", and anything else becomes its trimmed text.
            strData = IsNullSpace(strData);

            return;
        }

        /// <summary>
        /// レジストリにExcelがインストールされているかどうか確認
        /// </summary>
        /// <returns></returns>
        public static bool CheckInstalledApp()
        {
            bool isInstalled = true;

            // Looks for the Excel.Application key directly under HKEY_CLASSES_ROOT. Only its
            // presence matters; nothing is read from the key.
            RegistryKey root = Registry.ClassesRoot;
            RegistryKey subKey = root.OpenSubKey("Excel.Application");
            // OpenSubKey returns null when the key is absent, which is the only way this gives
            // false. A registry access error propagates as an exception instead.
            isInstalled = (subKey != null);

            return isInstalled;
        }

        /// <summary>
        /// 機能IDを画面表示名に変換
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        public static string ConvertFunctionId(string functionId)
        {
            // Starts empty so that an unknown ID, or a null one, falls through the switch and
            // returns the empty string.
            var retFunctionId = string.Empty;

            // Each case maps one fixed function ID to a display text from Resource.Display. The
            // match is exact and case-sensitive, so "k010" does not match "K010".
            switch (functionId)
            {
                case "H020":
                    retFunctionId = Resource.Display.TXT_BRIMENIX_KIJUN;
                    break;
                case "K010":
                    retFunctionId = Resource.Display.TXT_DOKURITSU_KISO_LIST;
                    break;
                case "K011":
                    retFunctionId = Resource.Display.TXT_RENZOKU_KISO_LIST;
                    break;
                case "L040":
                    retFunctionId = Resource.Display.TXT_KISO_LANDANIA_FUSEZU;
                    break;
                case "M010":
                    retFunctionId = Resource.Display.TXT_KISO_LANDANIA_TANTAI;
                    break;
                case "K020":
                    retFunctionId = Resource.Display.TXT_HASHIRA_LIST;
                    break;
                case "L050":
                    retFunctionId = Resource.Display.TXT_HASHIRA_LANDANIA_FUSEZU;
                    break;
                case "M020":
                    retFunctionId = Resource.Display.TXT_HASHIRA_LANDANIA_TANTAI;
                    break;
                case "K030":
                    retFunctionId = Resource.Display.TXT_HARI_LIST;
                    break;
                case "L060":
                    retFunctionId = Resource.Display.TXT_HARI_LANDANIA_FUSEZU;
                    break;
                case "M030":
                    retFunctionId = Resource.Display.TXT_HARI_LANDANIA_TANTAI;
                    break;
                case "K040":
                    retFunctionId = Resource.Display.TXT_YUKA_LIST;
                    break;
                case "K050":
                    retFunctionId = Resource.Display.TXT_VOID_LIST;
                    break;
                case "L070":
                    retFunctionId = Resource.Display.TXT_YUKA_LANDANIA_FUSEZU;
                    break;
                case "M040":
                    retFunctionId = Resource.Display.TXT_YUKA_LANDANIA_TANTAI;
                    break;
                case "K070":
                    retFunctionId = Resource.Display.TXT_KABE_LIST;
                    break;
                case "K080":
                    retFunctionId = Resource.Display.TXT_CHIKAKABE_LIST;
                    break;
                case "K090":
                    retFunctionId = Resource.Display.TXT_TATEGU_LIST;
                    break;
                case "L080":
                    retFunctionId = Resource.Display.TXT_KABE_LANDANIA_FUSEZU;
                    break;
                case "M050":
                    retFunctionId = Resource.Display.TXT_KABE_LANDANIA_TANTAI;
                    break;
                case "M060":
                    retFunctionId = Resource.Display.TXT_KABESHIKI_LANDANIA_TANTAI;
                    break;
                case "K100":
                    retFunctionId = Resource.Display.TXT_KAIDAN_LIST;
                    break;
                case "L090":
                    retFunctionId = Resource.Display.TXT_KAIDAN_LANDANIA_FUSEZU;
                    break;
                case "M070":
                    retFunctionId = Resource.Display.TXT_KAIDAN_LANDANIA_TANTAI;
                    break;
                case "K120":
                    retFunctionId = Resource.Display.TXT_PARAPET_LIST;
                    break;
                case "L100":
                    retFunctionId = Resource.Display.TXT_PARAPET_LANDANIA_FUSEZU;
                    break;
                case "M110":
                    retFunctionId = Resource.Display.TXT_PARAPET_LANDANIA_TANTAI;
                    break;
                case "L110":
                    retFunctionId = Resource.Display.TXT_ZATSU_LANDANIA_FUSEZU;
                    break;
                case "M090":
                    retFunctionId = Resource.Display.TXT_ZATSU_LANDANIA_A_TANTAI;
                    break;
                case "M100":
                    retFunctionId = Resource.Display.TXT_ZATSU_LANDANIA_B_TANTAI;
                    break;
                case "K130":
                    retFunctionId = Resource.Display.TXT_SLEEVE_LIST;
                    break;
                case "M120":
                    retFunctionId = Resource.Display.TXT_SLEEVE_LANDANIA_TANTAI;
                    break;
                case "K110":
                    retFunctionId = Resource.Display.TXT_ZATSUSHIRYO_LIST;
                    break;
                case "M080":
                    retFunctionId = Resource.Display.TXT_ZATSUSHIRYO_LANDANIA_TANTAI;
                    break;

                case "P090":
                    retFunctionId = Resource.Display.TXT_KUI_LIST;
                    break;
                case "P100":
                    retFunctionId = Resource.Display.TXT_KUI_LANDANIA;
                    break;
                case "L130":
                    retFunctionId = Resource.Display.TXT_YUKASHIRYO_LANDANIA_FUSEZU;
                    break;
                case "M130":
                    retFunctionId = Resource.Display.TXT_YUKASHIRYO_LANDANIA_TANTAI;
                    break;
                case "L140":
                    retFunctionId = Resource.Display.TXT_SOBANSHIRYO_LANDANIA_FUSEZU;
                    break;
                case "M140":
                    retFunctionId = Resource.Display.TXT_SOBANSHIRYO_LANDANIA_TANTAI;
                    break;
                case "K140":
                    retFunctionId = Resource.Display.TXT_YUKA_HANYO_LIST;
                    break;
                // IDs not listed above leave the result as the empty string.
                default:
                    break;
            }

            return retFunctionId;
        }

        /// <summary>
        /// 適用形リスト取得
        /// </summary>
        /// <param name="kokusaiFlg"></param>
        /// <returns></returns>
        public static IEnumerable<int> GetTekinKeiList(bool? kokusaiFlg)
        {
            // Only true selects the KOKUSAI_TEKIN_KEI values; false and null both fall through to
            // the TEKIN_KEI values. Enum.GetValues returns the members sorted by their underlying
            // values, and Cast<int> exposes them as ints when enumerated.
            if (kokusaiFlg == true)
            {
                // 国際基準
                return Enum.GetValues(typeof(RcCommonConstant.KOKUSAI_TEKIN_KEI)).Cast<int>();
            }
            else
            { 
                // 国内基準
                return Enum.GetValues(typeof(RcCommonConstant.TEKIN_KEI)).Cast<int>();
            }
        }

        /// <summary>
        /// 文字列を小文字に変換して比較
        /// </summary>
        /// <param name="valueA"></param>
        /// <param name="valueB"></param>
        /// <returns></returns>
        public static bool IsEqualsCaseInsensitive(string valueA, string valueB)
        {
            // Two nulls count as equal and a single null as unequal, so ToLower below runs only on
            // two non-null strings.
            if (valueA == null && valueB == null)
            {
                return true;
            }
            if (valueA == null || valueB == null)
            {
                return false;
            }
            // Lower-casing follows the current culture, so "LOCALHOST" and "localhost" compare
            // equal.
            return valueA.ToLower() == valueB.ToLower();
        }

        /// <summary>
        /// サーバーインスタンス名からサーバー名を取得する
        /// </summary>
        /// <param name="serverInstance"></param>
        /// <returns></returns>
        public static string GetServerNm(string serverInstance)
        {
            // Finds the first backslash in a "server\instance" name. serverInstance must not be
            // null, since IndexOf is called on it directly.
            var pos = serverInstance.IndexOf("\\");
            // 「\」区切りが無い場合はそのまま文字列を返す
            if (pos <= 0)
            {
                // pos is -1 when there is no backslash and 0 when the text starts with one, and
                // both cases return the input whole. Otherwise, for example, "PC01\SQLEXPRESS"
                // gives "PC01".
                return serverInstance;
            }
            else
            {
                return serverInstance.Substring(0, pos);
            }
        }

        /// <summary>
        /// スタンドアロンのインスタンスチェック
        /// </summary>
        /// <returns></returns>
        public static bool IsStandalone()
        {
            // Reads the connection settings from the shared DObjClientUserInfo.Instance, whose
            // DBConnection must be non-null here because its InstanceName is read and passed on.
            DObjClientUserInfo clientInfo = DObjClientUserInfo.Instance;
            string svrNm = GetServerNm(clientInfo.DBConnection.InstanceName);

            // Only the part before any backslash is compared, and in any letter case, so
            // "LocalHost\INST" also counts as local.
            if (IsEqualsCaseInsensitive(svrNm, "localhost"))
            {
                // localhost ならスタンドアロンとみなす
                return true;
            }

            // PC名と接続先サーバーが同一の場合
            string pcNm = Environment.MachineName;
            // Otherwise the server counts as local only when its name matches this computer's
            // name, ignoring case. Any other name returns false.
            if (IsEqualsCaseInsensitive(svrNm, pcNm))
            {
                return true;
            }

            return false;
        }

        #region 型変換

        /// <summary>
        /// string型 → double型(NULL許容) 変換
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static double? ConvertStringToDoubleN(string str)
        {
            // double.TryParse uses the current culture and accepts floating-point and
            // thousands-separator forms. Null, empty or unparsable text gives null instead of
            // throwing.
            double? val;

            val = null;
            double outValue;
            if (double.TryParse(str, out outValue))
            {
                val = outValue;
            }
            return val;
        }

        /// <summary>
        /// string型 → int型(NULL許容) 変換
        /// TryParseにより変換失敗の時はnullを返す
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int? ConvertStringToIntN(string str)
        {
            // int.TryParse accepts only an optionally signed whole number with surrounding spaces.
            // "12.0", "1,000" and values outside the int range all give null.
            int? val;

            val = null;
            int outValue;
            if (int.TryParse(str, out outValue))
            {
                val = outValue;
            }
            return val;
        }

        /// <summary>
        /// string型 → int型 変換
        /// TryParseにより変換失敗の時はidefを返す
        /// </summary>
        /// <param name="str"></param>
        /// <param name="idef"></param>
        /// <returns></returns>
        public static int ConvStrToInt(string str, int idef)
        {
            // Returns idef whenever parsing fails, so a failed parse cannot be told apart from
            // text equal to idef. With idef -1, "42" gives 42 and "" gives -1.
            int iget = idef;
            int outValue;
            if (int.TryParse(str, out outValue))
            {
                iget = outValue;
            }
            return iget;
        }

        /// <summary>
        /// string型 → decimal型 変換
        /// TryParseにより変換失敗の時はddefを返す
        /// </summary>
        /// <param name="str"></param>
        /// <param name="ddef"></param>
        /// <returns></returns>
        public static decimal ConvStrToDecimal(string str, decimal ddef)
        {
            // Follows the same pattern with decimal.TryParse, which accepts a sign, a decimal
            // point and the current culture's thousands separators but no exponent, so "1e3" gives
            // ddef.
            decimal dget = ddef;
            decimal outValue;
            if (decimal.TryParse(str, out outValue))
            {
                dget = outValue;
            }
            return dget;
        }

        #endregion

        /// <summary>
        /// 文字列の部分切り出し
        /// </summary>
        /// <param name="sMoji"></param>
        /// <param name="iStart"></param>
        /// <param name="iLen"></param>
        /// <returns></returns>
        public static string Mid(string sMoji, int iStart, int iLen)
        {
            // Works like a 1-based Mid: iStart counts from 1, so a start of 0 or below, or a
            // negative length, returns "" instead of throwing.
            if (iStart <= 0 || iLen < 0)
            {
                return "";
            }

            // A null string, or a start past the last character, also gives "". With "ABCDE", an
            // iStart of 6 returns "".
            if (sMoji == null || sMoji.Length < iStart)
            {
                return "";
            }

            // When the requested span runs past the end, the rest of the string from iStart is
            // returned, so Mid("ABCDE", 4, 5) gives "DE".
            if (sMoji.Length < (iStart + iLen))
            {
                return sMoji.Substring(iStart - 1);
            }

            // Otherwise exactly iLen characters are returned: Mid("ABCDE", 2, 3) gives "BCD", and
            // an iLen of 0 gives "".
            return sMoji.Substring(iStart - 1, iLen);
        }

        /// <summary>
        /// Maps a TEKIN_KEI or KOKUSAI_TEKIN_KEI value to an integer from fixed tables. kokusaiFlg
        /// picks the enum and hoseiSiji picks the table (1 or 2); any other hoseiSiji returns 0.
        /// motokei is turned into its member name with Enum.GetName, and the name is compared with
        /// each member's ToString. A null motokei is looked up as value 0, and a value with no
        /// member, or a member missing from the table, gives 0. The result is a plain int, not an
        /// enum value.
        /// </summary>
        public static int TekinKeiSizeOchiHosei(int? motokei, int hoseiSiji, bool kokusaiFlg)
        {
            int hoseisakijuku = 0;
            string tekinkei_name = string.Empty;


            if (!kokusaiFlg)
            {
                switch (hoseiSiji)
                {
                    case 1:

                        // With hoseiSiji 1 on TEKIN_KEI, D6, D9 and D10 give their own number.
                        // From D13 up, each member gives the number of the member listed before
                        // it, so D13 gives 10, D16 gives 13 and D51 gives 41.
                        tekinkei_name = Enum.GetName(typeof(RcCommonConstant.TEKIN_KEI), motokei ?? 0);
                        if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D6.ToString())
                        {
                            hoseisakijuku = 6;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D9.ToString())
                        {
                            hoseisakijuku = 9;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D10.ToString())
                        {
                            hoseisakijuku = 10;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D13.ToString())
                        {
                            hoseisakijuku = 10;

                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D16.ToString())
                        {
                            hoseisakijuku = 13;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D19.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D22.ToString())
                        {
                            hoseisakijuku = 19;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D25.ToString())
                        {
                            hoseisakijuku = 22;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D28.ToString())
                        {
                            hoseisakijuku = 25;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D29.ToString())
                        {
                            // D29 gives 25, the same result as D28, rather than 28.
                            hoseisakijuku = 25;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D32.ToString())
                        {
                            hoseisakijuku = 29;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D35.ToString())
                        {
                            hoseisakijuku = 32;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D38.ToString())
                        {
                            hoseisakijuku = 35;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D41.ToString())
                        {
                            hoseisakijuku = 38;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D51.ToString())
                        {
                            hoseisakijuku = 41;
                        }
                        else
                        {
                            // Members not named above, and values with no member, give 0.
                            hoseisakijuku = 0;
                        }

                        break;
                    case 2:

                        // With hoseiSiji 2 on TEKIN_KEI, every member from D6 to D22 gives 16.
                        // Larger members give smaller numbers than with hoseiSiji 1: D25 gives 19,
                        // D32 gives 25 and D51 gives 38.
                        tekinkei_name = Enum.GetName(typeof(RcCommonConstant.TEKIN_KEI), motokei ?? 0);
                        if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D6.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D9.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D10.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D13.ToString())
                        {
                            hoseisakijuku = 16;

                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D16.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D19.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D22.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D25.ToString())
                        {
                            hoseisakijuku = 19;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D28.ToString())
                        {
                            hoseisakijuku = 22;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D29.ToString())
                        {
                            // As with hoseiSiji 1, D29 shares the result of D28, here 22.
                            hoseisakijuku = 22;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D32.ToString())
                        {
                            hoseisakijuku = 25;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D35.ToString())
                        {
                            hoseisakijuku = 29;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D38.ToString())
                        {
                            hoseisakijuku = 32;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D41.ToString())
                        {
                            hoseisakijuku = 35;
                        }
                        else if (tekinkei_name == RcCommonConstant.TEKIN_KEI.D51.ToString())
                        {
                            hoseisakijuku = 38;
                        }
                        else
                        {
                            hoseisakijuku = 0;
                        }
                        break;

                    // For TEKIN_KEI, any hoseiSiji other than 1 or 2 gives 0.
                    default:
                        hoseisakijuku = 0;
                        break;
                }
            }
            else if (kokusaiFlg == true)
            {
                switch (hoseiSiji)
                {
                    case 1:

                        // With hoseiSiji 1 on KOKUSAI_TEKIN_KEI, D6, D8, D9 and D10 give their own
                        // number. From D12 up, each member gives the number of the member listed
                        // just before it, so D12 gives 10, D13 gives 12 and D57 gives 51.
                        tekinkei_name = Enum.GetName(typeof(RcCommonConstant.KOKUSAI_TEKIN_KEI), motokei ?? 0);
                        if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D6.ToString())
                        {
                            hoseisakijuku = 6;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D8.ToString())
                        {
                            hoseisakijuku = 8;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D9.ToString())
                        {
                            hoseisakijuku = 9;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D10.ToString())
                        {
                            hoseisakijuku = 10;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D12.ToString())
                        {
                            hoseisakijuku = 10;

                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D13.ToString())
                        {
                            hoseisakijuku = 12;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D14.ToString())
                        {
                            hoseisakijuku = 13;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D16.ToString())
                        {
                            hoseisakijuku = 14;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D18.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D19.ToString())
                        {
                            hoseisakijuku = 18;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D20.ToString())
                        {
                            hoseisakijuku = 19;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D22.ToString())
                        {
                            hoseisakijuku = 20;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D25.ToString())
                        {
                            hoseisakijuku = 22;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D28.ToString())
                        {
                            hoseisakijuku = 25;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D29.ToString())
                        {
                            hoseisakijuku = 28;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D30.ToString())
                        {
                            hoseisakijuku = 29;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D32.ToString())
                        {
                            hoseisakijuku = 30;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D35.ToString())
                        {
                            hoseisakijuku = 32;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D36.ToString())
                        {
                            hoseisakijuku = 35;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D38.ToString())
                        {
                            hoseisakijuku = 36;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D40.ToString())
                        {
                            hoseisakijuku = 38;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D41.ToString())
                        {
                            hoseisakijuku = 40;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D43.ToString())
                        {
                            hoseisakijuku = 41;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D50.ToString())
                        {
                            hoseisakijuku = 43;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D51.ToString())
                        {
                            hoseisakijuku = 50;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D57.ToString())
                        {
                            hoseisakijuku = 51;
                        }
                        else
                        {
                            hoseisakijuku = 0;
                        }

                        break;
                    case 2:

                        // With hoseiSiji 2 on KOKUSAI_TEKIN_KEI, D6 through D19 all give 16. From
                        // D20 up, each member gives the number of the member two places before it
                        // in this list, so D20 gives 18, D25 gives 20 and D57 gives 50.
                        tekinkei_name = Enum.GetName(typeof(RcCommonConstant.KOKUSAI_TEKIN_KEI), motokei ?? 0);
                        if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D6.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D8.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D9.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D10.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D12.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D13.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D14.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D16.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D18.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D19.ToString())
                        {
                            hoseisakijuku = 16;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D20.ToString())
                        {
                            hoseisakijuku = 18;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D22.ToString())
                        {
                            hoseisakijuku = 19;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D25.ToString())
                        {
                            hoseisakijuku = 20;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D28.ToString())
                        {
                            hoseisakijuku = 22;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D29.ToString())
                        {
                            hoseisakijuku = 25;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D30.ToString())
                        {
                            hoseisakijuku = 28;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D32.ToString())
                        {
                            hoseisakijuku = 29;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D35.ToString())
                        {
                            hoseisakijuku = 30;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D36.ToString())
                        {
                            hoseisakijuku = 32;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D38.ToString())
                        {
                            hoseisakijuku = 35;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D40.ToString())
                        {
                            hoseisakijuku = 36;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D41.ToString())
                        {
                            hoseisakijuku = 38;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D43.ToString())
                        {
                            hoseisakijuku = 40;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D50.ToString())
                        {
                            hoseisakijuku = 41;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D51.ToString())
                        {
                            hoseisakijuku = 43;
                        }
                        else if (tekinkei_name == RcCommonConstant.KOKUSAI_TEKIN_KEI.D57.ToString())
                        {
                            hoseisakijuku = 50;
                        }
                        else
                        {
                            hoseisakijuku = 0;
                        }
                        break;

                    // For KOKUSAI_TEKIN_KEI, any hoseiSiji other than 1 or 2 gives 0.
                    default:
                        hoseisakijuku = 0;
                        break;
                }
            }
            // The result stays 0 for every path that matched no table entry.
            return hoseisakijuku;
        }

        /// <summary>
        /// Turns text holding a number or an arithmetic expression into a decimal. Blank text, or
        /// an expression that cannot be evaluated, returns ddRet instead. sShiki must not be null,
        /// since a failed parse goes on to call Trim on it.
        /// </summary>
        public static decimal CalShikiToVal(string sShiki, double ddRet = 0)
        {
            double dTemp;
            // A plain number is taken directly through double parsing in the current culture, so
            // "12.5" gives 12.5 without any DataTable.
            if (double.TryParse(sShiki, out dTemp))
            {
                return (decimal)dTemp;
            }
            else
            {
                // Blank or white-space-only text gives the fallback without trying to evaluate it.
                if (sShiki.Trim() == "")
                {
                    return (decimal)ddRet;
                }
                else
                {
                    // The empty DataTable serves only as an evaluator: Compute with an empty
                    // filter treats sShiki as a DataColumn expression, so "1200*2+300" gives 2700.
                    DataTable table = new DataTable();
                    try
                    {
                        return (decimal)Convert.ToDouble(table.Compute(sShiki, ""));
                    }
                    catch (Exception ex)
                    {
                        // Any failure, from a syntax error to a result that is not a number, ends
                        // here and gives ddRet, so a bad expression looks the same to the caller
                        // as a blank one.
                        return (decimal)ddRet;
                    }
                }
            }
        }

        /// 与えられた文字列sTargetの左からiLen文字分切り出した結果を返す
        public static string GetLeft(string sTarget, int iLen)
        {
            // Returns the whole string when iLen exceeds its length, so GetLeft("AB", 5) gives
            // "AB" and GetLeft("ABCDE", 3) gives "ABC". sTarget must not be null, and a negative
            // iLen makes Substring throw ArgumentOutOfRangeException.
            if (iLen <= sTarget.Length)
            {
                return sTarget.Substring(0, iLen);
            }
            else
            {
                return sTarget;
            }
        }

        /// <summary>
        /// 最も早くNULLでないものを返す（文字列用）
        /// </summary>
        /// <param name="val1">値１</param>
        /// <param name="val2">値２</param>
        /// <param name="val3">値３</param>
        /// <returns></returns>
        public static string FastNotNullRet(string val1, string val2, string val3)
        {
            // Returns the first argument that is not null, or null when all three are. An empty
            // string counts as a value, so ("", "A", "B") gives "".
            return val1 ?? val2 ?? val3;
        }

        /// <summary>
        /// 最も早くNULLでないものを返す（整数用）
        /// </summary>
        /// <param name="val1">値１</param>
        /// <param name="val2">値２</param>
        /// <param name="val3">値３</param>
        /// <returns></returns>
        public static int? FastNotNullRet(int? val1, int? val2, int? val3)
        {
            // Uses the same order for nullable ints: (null, 0, 5) gives 0, and three nulls give
            // null.
            return val1 ?? val2 ?? val3;
        }

        /// <summary>
        /// レジストリ取得関数
        /// </summary>
        /// <param name="strKey">regedit引数１</param>
        /// <param name="strValue">regedit引数２</param>
        /// <returns></returns>
        public static string GetRegistryValue(string strKey, string strValue)
        {
            // Reads a string value under HKEY_LOCAL_MACHINE, and returns "" when the key is
            // missing.
            string reST = "";
            try
            {
                // Opens the 64-bit registry view explicitly, so a 32-bit process on a 64-bit
                // system reads the 64-bit keys rather than the redirected ones.
                RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                // OpenSubKey returns null for a missing key, and the GetValue call on that null
                // then throws the NullReferenceException caught below.
                RegistryKey rkKey = rk.OpenSubKey(strKey);
                // A missing value under an existing key makes GetValue return null, so the method
                // then returns null rather than "". A value that is not a string makes this cast
                // throw InvalidCastException, which is not caught here.
                reST = (string)rkKey.GetValue(strValue);
                rkKey.Close();

            }
            catch (NullReferenceException nre)
            {
                // Only a missing key lands here: it is reported on the console and mapped to the
                // empty string.
                Console.WriteLine("レジストリ［" + strKey + "］の［" + strValue + "］がありません！");
                reST = "";
            }

            return reST;
        }

        /// <summary>
        /// 用途XMLを読み込む
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static List<T> LoadXML<T>(string path, string fileName)
        {
            // Deserializes a whole List<T> from the file at path/fileName. A missing file returns
            // null rather than an empty list, so callers must check for null.
            List<T> result = default(List<T>);
            XmlSerializer serializer = null;
            StreamReader sr = null;


            string filePath = Path.Combine(path, fileName);
            // File.Exists also returns false for an empty or invalid path and when access is
            // denied, so those cases give null too.
            if (!File.Exists(filePath))
            {
                return null;
            }

            // The serializer for List<T> expects the root element it writes itself, "ArrayOf"
            // followed by the type name, which is what the list overload of WriteXML produces for
            // the same T.
            serializer = new XmlSerializer(typeof(List<T>));

            try
            {
                // Reads as UTF-8, and StreamReader still recognises a byte order mark at the start
                // of the file. An error from Deserialize, such as malformed XML, propagates to the
                // caller once the finally block has run.
                sr = new StreamReader(filePath, new UTF8Encoding(false));
                result = (List<T>)serializer.Deserialize(sr);
            }
            finally
            {
                sr.Close();
            }

            return result;
        }

        /// <summary>
        /// 用途XMLを読み込む(配列なし)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static T LoadXMLNoArray<T>(string path, string fileName)
        {
            // Works like LoadXML for a single object of type T. A missing file returns default(T),
            // which is null for reference types.
            T result = default(T);
            XmlSerializer serializer = null;
            StreamReader sr = null;


            string filePath = Path.Combine(path, fileName);
            if (!File.Exists(filePath))
            {
                return default(T);
            }

            // The root element must be the XML name of T, so a file written by the list overload
            // of WriteXML reads back here only when T is that list type.
            serializer = new XmlSerializer(typeof(T));

            try
            {
                sr = new StreamReader(filePath, new UTF8Encoding(false));
                result = (T)serializer.Deserialize(sr);
            }
            finally
            {
                sr.Close();
            }

            return result;
        }

        /// <summary>
        /// 用途XMLを書き込む
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        public static void WriteXML<T>(string path, string fileName, List<T> data)
        {
            // Serializes the list to path/fileName, replacing any existing file (append is false),
            // as UTF-8 without a byte order mark. This is the format LoadXML reads.
            XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
            StreamWriter sw = null;

            string filePath = Path.Combine(path, fileName);
            sw = new StreamWriter(filePath, false, new UTF8Encoding(false));
            // The text is buffered, and the file is complete only after Close below flushes the
            // writer.
            serializer.Serialize(sw, data);
            sw.Close();
        }
        /// <summary>
        /// 用途XMLを書き込む(配列なし)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        public static void WriteXML<T>(string path, string fileName, T data)
        {
            // This single-object overload writes the files that LoadXMLNoArray reads. When a
            // List<X> is passed, C# overload resolution prefers the List<T> overload above, and
            // both would build the same List<X> serializer, so the output is the same.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StreamWriter sw = null;

            string filePath = Path.Combine(path, fileName);
            // Also overwrites any existing file, as UTF-8 without a byte order mark.
            sw = new StreamWriter(filePath, false, new UTF8Encoding(false));
            serializer.Serialize(sw, data);
            sw.Close();
        }


        /// <summary>
        /// 部位文字から部位コードを返す
        /// </summary>
        /// <param name="BUI_MOJI">部位文字</param>
        /// <returns>部位コード</returns>
        public static int GetBuiCD(string BUI_MOJI)
        {
            // Converts the name of a BUI_CD member into its numeric code with Enum.TryParse, which
            // is case-sensitive in this form.
            int iRet;
            RcDBValueConstant.BUI_CD buiCode;
            // TryParse also accepts a numeric string, returning that number even when no member
            // has it, and comma-separated names, whose values are combined. Null or an unknown
            // name fails.
            if (Enum.TryParse(BUI_MOJI, out buiCode))
            {
                iRet = (int)buiCode;
            }
            else
            {
                // A failed parse gives 0, so 0 also means "not found" to the caller.
                iRet = 0;
            }

            return iRet;
        }


        /// <summary>
        /// RCフック変換処理の変換対象テーブル一覧を取得する。
        /// </summary>
        /// <returns></returns>
        public static string[] GetRCV9BukenConvertTargetTable()
        {
            // Builds a new array on each call, so a caller may change its copy without affecting
            // later calls. Each entry is an exact string, and full-width digits and letters such
            // as those in "手拾い０１" and "雑拾いＡ" are part of the name.
            string[] reST = new string[]
            {
                "物件概要１",
                "物件概要２",
                "オプション",
                "スリーブリスト",
                "バージョン",
                "パラペットリスト",
                "パラペット拾い",
                "ボイドリスト",
                "ボイド基準",
                "印刷情報",
                "階基準",
                "階段リスト",
                "階段基準",
                "階段拾い",
                "基礎リスト",
                "基礎基準",
                "基礎拾い",
                "計算基準名称",
                "計算書鉄筋名称",
                "計算書鉄筋名称２",
                "計算情報",
                "建具開口リスト",
                "杭リスト",
                "杭拾い",
                "雑基準",
                "雑資料リスト",
                "雑資料拾い",
                "雑拾い",
                "雑拾いＡ",
                "手拾い０１",
                "手拾い０１科目",
                "手拾い０２",
                "手拾い０２科目",
                "手拾い０３",
                "手拾い０３科目",
                "手拾い０４",
                "手拾い０４科目",
                "手拾い０５",
                "手拾い０５科目",
                "手拾い０６",
                "手拾い０６科目",
                "手拾い０７",
                "手拾い０７科目",
                "手拾い０８",
                "手拾い０８科目",
                "手拾い０９",
                "手拾い０９科目",
                "手拾い１０",
                "手拾い１０科目",
                "手拾い１１",
                "手拾い１１科目",
                "手拾い１２",
                "手拾い１２科目",
                "手拾い１３",
                "手拾い１３科目",
                "手拾い１４",
                "手拾い１４科目",
                "手拾い１５",
                "手拾い１５科目",
                "手拾い１６",
                "手拾い１６科目",
                "手拾い１７",
                "手拾い１７科目",
                "手拾い１８",
                "手拾い１８科目",
                "手拾い１９",
                "手拾い１９科目",
                "手拾い２０",
                "手拾い２０科目",
                "手拾い一覧",
                "床１本拾い",
                "床フカシ基準",
                "床一般リスト",
                "床基準",
                "床汎用リスト",
                "スラブ拾い",
                "礎版拾い",
                "地下壁リスト",
                "地業基準",
                "柱フカシ基準",
                "柱リスト",
                "柱基準",
                "柱拾い",
                "土工事オプション",
                "土工事科目",
                "部位径別継手設定",
                "部位名称",
                "物件フック１８０",
                "物件ロス率",
                "物件概要３コンクリート",
                "物件概要３ワイヤー",
                "物件概要３外構",
                "物件概要３躯体区分",
                "物件概要３型枠",
                "物件概要３鉄筋",
                "物件概要３溶接",
                "物件概要４",
                "物件概要５",
                "物件概要６",
                "物件単重",
                "壁フカシ基準",
                "壁リスト",
                "壁基準",
                "壁式拾い",
                "壁拾い",
                "梁フカシ基準",
                "梁フカシ基準２",
                "梁リスト",
                "梁基準",
                "梁基準２",
                "梁拾い",
                "地業部位スラブ"
            };
            // The array keeps the order written above.
            return reST;
        }

        /// <summary>
        /// RCフック変換処理の変換対象テーブルの並び順テーブル一覧を取得する。
        /// </summary>
        /// <returns></returns>
        public static string[] GetRCV9BukenConvertOrderByTable()
        {
            // Every name here also appears in the list from GetRCV9BukenConvertTargetTable. Like
            // that method, this one returns a new array on each call.
            string[] reST = new string[]
            {
                "基礎拾い",
                "柱拾い",
                "梁拾い",
                "床１本拾い",
                "床汎用リスト",
                "スラブ拾い",
                "礎版拾い",
                "壁拾い",
                "壁式拾い",
                "階段拾い",
                "パラペット拾い",
                "雑資料リスト",
                "雑資料拾い",
                "雑拾い",
                "雑拾いＡ",
                "梁フカシ基準",
                "手拾い一覧"
            };
            return reST;
        }

        /// <summary>
        /// フック変換処理の変換対象マスタテーブル一覧を取得する。
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string[]> GetRCV9MstConvertTargetTable(WsRCV9InputInf prm)
        {
            // Builds a map from a master group name to the names of its tables, adding one entry
            // for each flag set on prm. prm must not be null, and with no flag set the dictionary
            // is empty.
            var reST = new Dictionary<string, string[]>();

            // Each flag adds a different key, once, so Add never meets a duplicate key.
            if (prm.Fook)
            {
                reST.Add("ＲＣフックマスター", new string[]
                {
                    "１８０",
                    "国際１８０"
                });
            }

            if (prm.Loss)
            {
                reST.Add("ＲＣロス率マスター", new string[]
                {
                    "ロス率",
                    "国際ロス率"
                });
            }

            if (prm.Kijunchi)
            {
                reST.Add("ＲＣ基準値マスター", new string[]
                {
                    "国際物件概要５",
                    "床フカシ基準",
                    "柱フカシ基準",
                    "物件概要５",
                    "壁フカシ基準",
                    "梁フカシ基準"
                });
            }

            if (prm.Kozo)
            {
                // Some table names use half-width katakana, as in "構造ﾏｽﾀｰ", while the keys use
                // full-width text. The two spellings are distinct strings and must be kept exactly
                // as written.
                reST.Add("ＲＣ構造マスター", new string[]
                {
                    "構造ﾏｽﾀｰ"
                });
            }

            if (prm.Tani)
            {
                reST.Add("ＲＣ単位マスター", new string[]
                {
                    "単位ﾏｽﾀｰ"
                });
            }

            if (prm.Tanju)
            {
                reST.Add("ＲＣ単重マスター", new string[]
                {
                    "国際単重",
                    "単重"
                });
            }

            if (prm.Teijaku)
            {
                reST.Add("ＲＣ定尺マスター", new string[]
                {
                    "定尺"
                });
            }

            if (prm.Teichaku)
            {
                reST.Add("ＲＣ定着マスター", new string[]
                {
                    "定着"
                });
            }

            if (prm.Dokoji)
            {
                reST.Add("ＲＣ土工事マスター", new string[]
                {
                    "地業基準",
                    "追加明細マスター",
                    "土工事科目",
                    "土工事規格名称マスター",
                    "土工事材料名称マスター"
                });
            }

            if (prm.Buibetsu)
            {
                reST.Add("ＲＣ部位別基準マスター", new string[]
                {
                    "ボイド基準",
                    "階段基準",
                    "基礎基準",
                    "国際部位径別継手設定",
                    "雑基準",
                    "床基準",
                    "柱基準",
                    "部位径別継手設定",
                    "壁基準",
                    "梁基準",
                    "梁基準２"
                });
            }

            if (prm.Name)
            {
                reST.Add("ＲＣ名称マスター", new string[]
                {
                    "コンクリート名称",
                    "ワイヤー名称",
                    "外構名称",
                    "躯体区分名称",
                    "型枠名称",
                    "計算基準名称",
                    "計算書鉄筋名称",
                    "計算書鉄筋名称２",
                    "国名称",
                    "鉄筋名称",
                    "部位名称",
                    "溶接名称"
                });
            }

            if (prm.Yoto)
            {
                reST.Add("ＲＣ用途マスター", new string[]
                {
                    "用途ﾏｽﾀｰ"
                });
            }

            // Entries are added in the order of the checks above, but Dictionary does not promise
            // to enumerate in insertion order, so callers should not depend on that order.
            return reST;
        }
    }
}
