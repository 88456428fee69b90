using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Calculations.Engine;
using IG_CLIENT_CUSTOM;

namespace SOLREMEX.CheckCalc
{
#if false
    /// <summary>
    /// 画面設計更新時のチェック・計算メソッド
    /// </summary>
#endif
    public class CheckCommon
    {
#if false
        /// <summary>
        /// チェック結果列挙型
        /// </summary>
#endif
        public enum CHECK_RESULT
        {
            /// <summary> チェック成功 </summary>
            SUCCESS,
            /// <summary> チェック失敗 </summary>
            ERROR,
        }

#if false
        /// <summary>
        /// 英字チェック
        /// </summary>
        /// <param name="checkString"></param>
        /// <returns></returns>
#endif
        public static int CheckAlphaCharacter(string checkString)
        {
            if (!Regex.IsMatch(checkString, "[a-zA-Z]")){
                return (int) CHECK_RESULT.ERROR;
            }

            return (int)CHECK_RESULT.SUCCESS;
        }

#if false
        /// <summary>
        /// ショット記号チェック
        /// </summary>
#endif
        public static int CheckShotKigo(string checkString, int checkKbn, IEnumerable<UdtShotZahyoInf> shotZaheyo)
        {
            int returnValue = (int)CHECK_RESULT.SUCCESS;

            switch (checkKbn)
            {
                case 0:
                    // 変換パターン1 ショット記号のみで構成されているかチェック
                    if (NotShotKigo(checkString))
                    {
                        returnValue = (int)CHECK_RESULT.ERROR;
                    }
                    break;

                case 1:
                    // 変換パターン2 該当のショット記号が存在するかチェック
                    bool resultShotKigo = shotZaheyo.Any(x => x.SHOT_HEN_KIGO == checkString);
                    if (!resultShotKigo)
                    {
                        returnValue = (int)CHECK_RESULT.ERROR;
                    }
                    break;

                default:
                    break;
            }

            return returnValue;
        }

#if false
        /// <summary>
        /// 使用禁止文字チェック
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        /// <param name="checkKbn">チェック区分</param>
        /// <returns>処理結果(0：成功、1：失敗)</returns>
#endif
        public static int CheckUsageProhibitedStr(string checkString, int checkKbn)
        {
            int returnValue = (int)CHECK_RESULT.SUCCESS;
            switch (checkKbn)
            {
                case 0:
                    if (NotTateguKigo(checkString))
                    {
                        returnValue = (int)CHECK_RESULT.ERROR;
                    }
                    break;
                case 1:
                    if (NotShiageKigo(checkString))
                    {
                        returnValue = (int)CHECK_RESULT.ERROR;
                    }
                    break;
                default:
                    break;
            }
            return returnValue;
        }

#if false
        /// <summary>
        /// 仕上区分チェック
        /// </summary>
#endif
        public static int CheckShiageKbn(int? checkValue, IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei)
        {
            if (!shiageKbnSetei.Any(x => x.SHIAGE_KBN == checkValue))
            {
                return (int)CHECK_RESULT.ERROR;
            }

            return (int)CHECK_RESULT.SUCCESS;
        }

#if false
        /// <summary>
        /// 品番種別チェック
        /// </summary>
#endif
        public static int CheckTypeCd(string checkString, IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type)
        {
            if (!gaiyo3Type.Any(x => x.TYPE_CD == checkString))
            {
                return (int)CHECK_RESULT.ERROR;
            }

            return (int)CHECK_RESULT.SUCCESS;
        }

#if false
        /// <summary>
        /// 階構成チェック
        /// </summary>
#endif
        public static int CheckFloorConfiguration(string checkString, IEnumerable<VmCodeNamePair<string, string>> brimenix, bool kaibetuFlg, string brimenixS)
        {
            int hantei = 0;

            int checkResult = 0;

            List<VmCodeNamePair<string, string>> Underfloor = new List<VmCodeNamePair<string, string>>();
            List<VmCodeNamePair<string, string>> Groundfloor = new List<VmCodeNamePair<string, string>>();
            List<VmCodeNamePair<string, string>> PHfloor = new List<VmCodeNamePair<string, string>>();

            if (kaibetuFlg == true)
            {
                if (!string.IsNullOrWhiteSpace(checkString))
                {
                    foreach (VmCodeNamePair<string, string> item in brimenix)
                    {
                        if(item.Code.IndexOf("B") >= 0)
                        {
                            Underfloor.Add(item);
                        }else if(item.Code.IndexOf("P") >= 0)
                        {
                            PHfloor.Add(item);
                        }
                        else
                        {
                            Groundfloor.Add(item);
                        }
                    }

                    if (checkString.IndexOf("B") >= 0)
                    {
                        checkResult = (int)CheckFloor(checkString, Underfloor, L010_BRIMENIX_TYPE.UNDER);
                        if(checkResult != 0)
                        {
                            hantei = 1;
                        }
                    }else if(checkString.IndexOf("P") >=0 )
                    {
                        checkResult = (int)CheckFloor(checkString, PHfloor, L010_BRIMENIX_TYPE.PH);
                        if (checkResult != 0)
                        {
                            hantei = 1;
                        }
                    }
                    else
                    {
                        checkResult = (int)CheckFloor(checkString, Groundfloor, L010_BRIMENIX_TYPE.GROUND);
                        if (checkResult != 0)
                        {
                            hantei = 1;
                        }
                    }

                    if(brimenixS != null)
                    {
                        int? brimenixSCheckResult = brimenix.Select((x,i) => new { Brimenix = x, index = i })
                                           .Where(x => x.Brimenix.Code.Trim() == brimenixS.Trim())
                                           .Select (x => (int?)x.index)
                                           .FirstOrDefault();

                        int? BrimenixECheckResult = brimenix.Select((x, i) => new { Brimenix = x, index = i})
                                                .Where(x => x.Brimenix.Code.Trim() == checkString.Trim())
                                           .Select(x => (int?)x.index)
                                           .FirstOrDefault();

                        if(brimenixSCheckResult >= BrimenixECheckResult)
                        {
                            hantei = 4;
                        }

                    }
                }
                else
                {
                    hantei = 3;
                }
            }else
            {
                if (!string.IsNullOrWhiteSpace(checkString))
                {
                    hantei = 2;
                }
            }

            return hantei;
        }

#if false
        /// <summary>
        /// フロアチェック
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        /// <param name="brimenix">コードマスタ階</param>
        /// <param name="checkKbn">階区分</param>
        /// <param name="isGaiyo">概要からの処理かどうか</param>
#endif
        public static L010_BRIMENIX_CHECK_RESULT CheckFloor(string checkString,
            IEnumerable<VmCodeNamePair<string, string>> brimenix,
            L010_BRIMENIX_TYPE checkKbn, bool isGaiyo = false)
        {
            L010_BRIMENIX_CHECK_RESULT returnValue = L010_BRIMENIX_CHECK_RESULT.SUCCESS;
            int positionStr = 0;
            List<string> stringList = new List<string>();
            stringList = CommonUtility.SplitString(checkString, 1);

            if (!isGaiyo)
            {
                // 階が存在しない場合
                if (brimenix == null || brimenix.Count() == 0)
                {
                    switch (checkKbn)
                    {
                        case L010_BRIMENIX_TYPE.UNDER:
                            return L010_BRIMENIX_CHECK_RESULT.UNDER;
                        case L010_BRIMENIX_TYPE.GROUND:
                            return L010_BRIMENIX_CHECK_RESULT.GENERAL;
                        case L010_BRIMENIX_TYPE.PH:
                            return L010_BRIMENIX_CHECK_RESULT.PH;
                        default:
                            break;
                    }
                }
            }
            
            if (isGaiyo)
            {
                // 階が存在しない場合
                if (stringList == null || stringList.Count() == 0)
                {
                    switch (checkKbn)
                    {
                        case L010_BRIMENIX_TYPE.UNDER:
                            return L010_BRIMENIX_CHECK_RESULT.SUCCESS;
                        case L010_BRIMENIX_TYPE.PH:
                            return L010_BRIMENIX_CHECK_RESULT.SUCCESS;
                        default:
                            break;
                    }
                }
            }

            // ３文字以上ならエラー
            if (checkString.Length > 2)
            {
                switch (checkKbn)
                {
                    case L010_BRIMENIX_TYPE.UNDER:
                        return L010_BRIMENIX_CHECK_RESULT.UNDER;
                    case L010_BRIMENIX_TYPE.GROUND:
                        return L010_BRIMENIX_CHECK_RESULT.GENERAL;
                    case L010_BRIMENIX_TYPE.PH:
                        return L010_BRIMENIX_CHECK_RESULT.PH;
                    default:
                        break;
                }
            }

            // 階数のチェック
            switch (checkKbn)
            {
                // 地下階
                case L010_BRIMENIX_TYPE.UNDER:
                    foreach (var temp in stringList)
                    {
                        if (positionStr == 0)
                        {
                            if (temp != "B")
                            {
                                return L010_BRIMENIX_CHECK_RESULT.UNDER;
                            }
                        }
                        else
                        {
                            int numCheck = 0;
                            var isNumber =  int.TryParse(temp, out numCheck);
                            if (isNumber == false)
                            {
                                return L010_BRIMENIX_CHECK_RESULT.UNDER;
                            }
                            else
                            {
                                if (isGaiyo)
                                {
                                    if (int.Parse("0") > numCheck || int.Parse("9") < numCheck)
                                    {
                                        return L010_BRIMENIX_CHECK_RESULT.UNDER;
                                    }
                                    return L010_BRIMENIX_CHECK_RESULT.SUCCESS;
                                }
                                else
                                {
                                    if (!IsAsciiDigit(temp.ToCharArray().First(), brimenix.FirstOrDefault().Code.Substring(1, 1).ToCharArray()[0]))
                                    {
                                        return L010_BRIMENIX_CHECK_RESULT.UNDER;
                                    }
                                }
                            }
                        }

                        positionStr++;
                    }
                    break;

                // グランド
                case L010_BRIMENIX_TYPE.GROUND:
                    int numCheck2 = 0;
                    var isNumber2 = int.TryParse(checkString, out numCheck2);
                    if (isNumber2 == false)
                    {
                        return L010_BRIMENIX_CHECK_RESULT.GENERAL;
                    }
                    else
                    {
                        if (isGaiyo)
                        {
                            if (int.Parse("1") > numCheck2 || int.Parse("80") < numCheck2)
                            {
                                return L010_BRIMENIX_CHECK_RESULT.GENERAL;
                            }
                        }
                        else
                        {
                            if (int.Parse(brimenix.First().Code) > numCheck2 || int.Parse(brimenix.Last().Code) < numCheck2)
                            {
                                return L010_BRIMENIX_CHECK_RESULT.GENERAL;
                            }
                        }                        
                    }
                    break;
                case L010_BRIMENIX_TYPE.PH:
                    foreach (var temp in stringList)
                    {
                        if (positionStr == 0)
                        {
                            if (temp != "P")
                            {
                                return L010_BRIMENIX_CHECK_RESULT.PH;
                            }
                        }
                        else
                        {
                            int numCheck = 0;
                            var isNumber = int.TryParse(temp, out numCheck);
                            if (isNumber == false)
                            {
                                return L010_BRIMENIX_CHECK_RESULT.PH;
                            }
                            else
                            {
                                if (isGaiyo)
                                {
                                    if (int.Parse("0") > numCheck || int.Parse("5") < numCheck)
                                    {
                                        return L010_BRIMENIX_CHECK_RESULT.PH;
                                    }
                                    return L010_BRIMENIX_CHECK_RESULT.SUCCESS;
                                }
                                else
                                {
                                    if (!IsAsciiDigit(temp.ToCharArray().First(), brimenix.Last().Code.Substring(1, 1).ToCharArray()[0]))
                                    {
                                        return L010_BRIMENIX_CHECK_RESULT.PH;
                                    }
                                }
                            }
                        }

                        positionStr++;
                    }
                    break;
                default:
                    break;
            }
            return returnValue;
        }

#if false
        /// <summary>
        /// 階の分解
        /// </summary>
#endif
        public static IList<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>
            FloorDecomposition(string brimenixS,
                                string BrimenixE,
                                int? heyaNo,
                                int? gyoNo,
                                IEnumerable<VmCodeNamePair<string, string>> brimenix)
        {
            IList<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>> retData 
                = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();

            var Func_SetRetData
                = new Func<int?, string, int?, VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>(
                        delegate(int? gyoNoArg, string brimenixCdArg, int? heyaNoArg)
                        {
                            VmCodeNamePair<int?, VmCodeNamePair<string, int?>> addData
                                = new VmCodeNamePair<int?, VmCodeNamePair<string, int?>>()
                                {
                                     Code = gyoNoArg,
                                     Name = new VmCodeNamePair<string, int?>()
                                     {
                                         Code = brimenixCdArg,
                                         Name = heyaNo,
                                     }
                                };
                            return addData;
                        });

            var Func_GetCodeNameOverG
                = new Func<int, string>(
                                     delegate(int brimenixCode)
                                     {
                                         return string.Format("{0,2}", brimenixCode);
                                     });

            var Func_GetCodeNameUnderP
                = new Func<int, string>(
                                     delegate(int brimenixCode)
                                     {
                                         return "P" + brimenixCode;
                                     });

            var Func_GetCodeNameUnderG
                = new Func<int, string>(delegate(int brimenixCode)
                                        {
                                            return "B" + brimenixCode;
                                        });

            // 地上最大階数
            const int brimenixMaxG = 99;

            // 大きい方がnullだったら選択階そのもの
            if (string.IsNullOrEmpty(BrimenixE))
            {
                retData.Add(
                            Func_SetRetData(gyoNo, brimenixS, heyaNo)
                            );

                return retData;
            }

            // 大きい方が入っているが小さい方は入ってない場合
            if (string.IsNullOrEmpty(brimenixS))
            {
                return retData;
            }

            // 正常ケース
            // 小さい方が数値
            int brimenixSU;
            if (int.TryParse(brimenixS, out brimenixSU))
            {
                // 大きい方が数値
                int brimenixEU;
                if (int.TryParse(BrimenixE, out brimenixEU))
                {
                    if (brimenixSU > brimenixEU)
                    {
                        retData.Add(
                                    Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                    );
                        return retData;
                    }

                    for (int i = brimenixSU; i <= brimenixEU; i++)
                    {
                        retData.Add(
                            Func_SetRetData(
                                            gyoNo,
                                            Func_GetCodeNameOverG(i),
                                            heyaNo)
                            );
                    }
                }
                else
                {
                    if (BrimenixE.IndexOf("B") == 0)
                    {
                        retData.Add(
                                    Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                    );
                        return retData;
                    }

                    // 大きい方の値を解析する
                    if (parseCodeToInt(BrimenixE, out brimenixEU))
                    {
                        for (int i = brimenixSU; i <= brimenixMaxG; i++)
                        {
                            retData.Add(
                                Func_SetRetData(
                                                gyoNo,
                                                Func_GetCodeNameOverG(i),
                                                heyaNo)
                                );
                        }

                        for (int i = 1; i <= brimenixEU; i++)
                        {
                            retData.Add(
                                Func_SetRetData(
                                                gyoNo,
                                                Func_GetCodeNameUnderP(i),
                                                heyaNo)
                                );
                        }
                    }
                    else
                    {
                        retData.Add(
                                    Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                    );
                        return retData;
                    }

                }
            }
            else if (brimenixS.IndexOf("B") >= 0)
            {
                if (!parseCodeToInt(brimenixS, out brimenixSU))
                {
                    return retData;
                }

                int brimenixEU;
                if (int.TryParse(BrimenixE, out brimenixEU))
                {
                    for (int i = brimenixSU; i > 0; i--)
                    {
                        retData.Add(
                               Func_SetRetData(
                                               gyoNo,
                                               Func_GetCodeNameUnderG(i),
                                               heyaNo)
                               );
                    }

                    for (int i = 1; i <= brimenixEU; i++)
                    {
                        retData.Add(
                            Func_SetRetData(
                                            gyoNo,
                                            Func_GetCodeNameOverG(i),
                                            heyaNo)
                            );
                    }

                }
                else if (BrimenixE.IndexOf("B") >= 0)
                {
                    if (parseCodeToInt(BrimenixE, out brimenixEU))
                    {
                        if (brimenixEU > brimenixSU)
                        {
                            retData.Add(
                                        Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                        );
                            return retData;
                        }

                        for (int i = brimenixSU; i >= brimenixEU; i--)
                        {
                            retData.Add(
                                Func_SetRetData(
                                                gyoNo,
                                                Func_GetCodeNameUnderG(i),
                                                heyaNo)
                                );
                        }
                    }
                    else
                    {
                        retData.Add(
                                    Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                    );
                        return retData;
                    }

                }
                else
                {
                    if (parseCodeToInt(BrimenixE, out brimenixEU))
                    {
                        for (int i = brimenixSU; i > 0; i--)
                        {
                            retData.Add(
                               Func_SetRetData(
                                               gyoNo,
                                               Func_GetCodeNameUnderG(i),
                                               heyaNo)
                               );
                        }

                        for (int i = 1; i <= brimenixMaxG; i++)
                        {
                            retData.Add(
                                Func_SetRetData(
                                                gyoNo,
                                                Func_GetCodeNameOverG(i),
                                                heyaNo)
                                );
                        }

                        for (int i = 1; i <= brimenixEU; i++)
                        {
                            retData.Add(
                               Func_SetRetData(
                                               gyoNo,
                                               Func_GetCodeNameUnderP(i),
                                               heyaNo)
                               );
                        }
                    }
                    else
                    {
                        retData.Add(
                                    Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                    );
                        return retData;
                    }
                }
            }
            else if (parseCodeToInt(brimenixS, out brimenixSU))
            {
                int brimenixEU;
                if (int.TryParse(BrimenixE, out brimenixEU))
                {
                    retData.Add(
                                   Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                   );
                    return retData;
                }
                else
                {
                    if (parseCodeToInt(BrimenixE, out brimenixEU))
                    {
                        if (BrimenixE.IndexOf("B") >= 0)
                        {
                            retData.Add(
                                        Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                        );
                            return retData;
                        }
                        if (brimenixSU > brimenixEU)
                        {
                            retData.Add(
                                        Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                        );
                            return retData;
                        }

                        for (int i = brimenixSU; i <= brimenixEU; i++)
                        {
                            retData.Add(
                                Func_SetRetData(
                                                gyoNo,
                                                Func_GetCodeNameUnderP(i),
                                                heyaNo)
                                );
                        }
                    }
                    else
                    {

                        retData.Add(
                                        Func_SetRetData(gyoNo, brimenixS, heyaNo)
                                        );
                        return retData;
                    }
                }
            }

            return retData;
        }

#if false
        /// <summary>
        /// エラー情報の作成
        /// </summary>
        /// <returns></returns>
#endif
        public static UdtProofErrorInf makeErroInf(
                                                int? gyoNo,
                                                string erroCd,
                                                string dataId,
                                                bool? flg = false,
                                                int? key1 = null,
                                                int? key2 = null,
                                                int? key3 = null,
                                                string erroKasho1 = null,
                                                string erroKasho2 = null,
                                                string erroKasho3 = null,
                                                string erroKasho4 = null,
                                                int? naigaiKbn = null)
        {
            return new UdtProofErrorInf()
            {
                UPDATE_CD = "I",
                GYO_NO = gyoNo,
                ERROR_CD = erroCd,
                DATA_ID = dataId,
                TYPE_BETSU_FLG = flg,

                ERROR_KEY_1 = key1,
                ERROR_KEY_2 = key2,
                ERROR_KEY_3 = key3,

                ERROE_KASHO_INF_1 = erroKasho1,
                ERROE_KASHO_INF_2 = erroKasho2,
                ERROE_KASHO_INF_3 = erroKasho3,
                ERROE_KASHO_INF_4 = erroKasho4,

                NAIGAI_KBN = naigaiKbn
            };
        }

#if false
        /// <summary>
        /// エラー文字列をエラー番号に変換
        /// </summary>
        /// <param name="errorString"></param>
        /// <param name="naigaiKbn"></param>
        /// <returns></returns>
#endif
        public static string changeErrorStringToCode(L010_CAL_ERROR errorString,
            G100_NAIGAI_KBN naigaiKbn)
        {
            string errorCd = null;
            switch (errorString)
            {
                case L010_CAL_ERROR.ZOGEN_SHIKI_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90030.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91030.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95021.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90032.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91032.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95023.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.SHOT_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90033.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91033.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95024.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.HASHIRAGATA_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90065.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91065.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95056.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.HEYA_SUNPO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90034.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91034.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95025.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.AUTO_ENZAN_HEYA_SUNPO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90063.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91063.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95054.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.HEYA_KEIJYO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90035.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91035.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95026.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.EQUAL_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90036.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91036.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95027.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90037.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91037.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95028.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.PARE_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90038.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91038.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95029.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.SIKI_OVER_WARNING:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90039.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91039.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95030.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90040.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91040.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95031.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.SHIKI_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90041.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91041.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95032.ToString();//内外   
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90042.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91042.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95033.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_SUNPO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90043.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91043.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95034.ToString();//内外m
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_SUNPO_KEIJO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90046.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91046.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95037.ToString();//内外m
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_HABA_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90044.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91044.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95035.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_TAKASA_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90045.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91045.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95036.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIZI_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90047.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91047.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95038.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIZI_AUTO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90048.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91048.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95039.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.ZOGEN_SIKI_PAPE:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90049.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91049.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95040.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.AUTO_ENZAN_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90050.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91050.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95041.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.AUTO_ENZAN_SHIKI_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90051.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91051.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95042.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90052.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91052.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95043.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.RET_CALC_WARNING:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90053.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91053.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95044.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIKI_CIRCULATION_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90054.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91054.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95045.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.NOT_MEMORY_TATEGU_KIGO_ERROR:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90055.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91055.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95046.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.GEN_BUI_NOT_REGIST_WORNING:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90064.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91064.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95055.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90062.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91062.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95053.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.PARE_KIGO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90059.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91059.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95050.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.HEYA_SUNPO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90057.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91057.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95048.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.MEMORY_SHIKI_CIRCULATION_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90054.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91054.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95045.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.HEYA_KEIJYO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90058.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91058.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95049.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.SHOT_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90056.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91056.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95047.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                case L010_CAL_ERROR.HASHIRAGATA_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90066.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91066.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95057.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.NOT_MEMORY_TATEGU_KIGO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90055.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91055.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95046.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90060.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91060.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95051.ToString();//内外
                            break;
                        default: break;
                    }
                    break;

                case L010_CAL_ERROR.SHIKI_KIGO_ERROR_M:
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.GAIBU:
                            errorCd = L010_ERROR_CD.D90061.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.NAIBU:
                            errorCd = L010_ERROR_CD.D91061.ToString();//内外
                            break;
                        case G100_NAIGAI_KBN.ZATSU:
                            errorCd = L010_ERROR_CD.D95052.ToString();//内外
                            break;
                        default: break;
                    }
                    break;
                default:
                    break;
            }
            return errorCd;
        }

#if false
        /// <summary>
        /// 式の分解
        /// </summary>
        /// <param name="shiki">条件式</param>
        /// <returns></returns>
#endif
        public static List<string> shikiDisassembly(string shiki)
        {
            string mozi = null;
            string buf = null;
            int i = 0;
            List<string> retlist = new List<string>();

            buf = null;
            do
            {
                if (i >= shiki.Length)
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    break;
                }

                mozi = shiki.Substring(i, 1);

                if (mozi == "+")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add("+");
                }
                else if (mozi == "-")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add("-");
                }
                else if (mozi == "*")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add("*");
                }
                else if (mozi == "/")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add("/");
                }
                else if (mozi == "(")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add("(");
                }
                else if (mozi == ")")
                {
                    if (buf != null)
                    {
                        retlist.Add(buf);
                    }
                    buf = null;
                    retlist.Add(")");
                }
                else if (buf == null)
                {
                    buf = mozi;
                }
                else
                {
                    buf = buf + mozi;
                }

                i++;

            } while (i <= shiki.Length);

            return retlist;
        }

#if false
        /// <summary>
        /// 指定した文字列中に含まれる指定文字数を調べて返す
        /// </summary>
        /// <param name="s">指定文字列</param>
        /// <param name="c">指定文字</param>
        /// <returns>c が s に出現する回数</returns>
#endif
        public static int CountChar(string s, char c)
        {
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

#if false
        /// <summary>
        /// 指定文字列が英大文字(A-Z)か判定
        /// </summary>
        /// <param name="c">文字</param>
        /// <returns>判定結果（true:('A' - 'Z')/false:('A' - 'Z')以外）</returns>
#endif
        public static bool IsUpperAlpha(char c)
        {
            return ('A' <= c && c <= 'Z');
        }

#if false
        /// <summary>
        /// 指定文字列が英小文字(a-z)か判定
        /// </summary>
        /// <param name="c">文字</param>
        /// <returns>判定結果（true:('a' - 'z')/false:('a' - 'z')以外）</returns>
#endif
        public static bool IsLowerAlpha(char c)
        {
            return ('a' <= c && c <= 'z');
        }

#if false
        /// <summary>
        /// 指定文字列が数値(1-[a])か判定
        /// </summary>
        /// <param name="c">文字</param>
        /// <param name="a">文字</param>
        /// <returns>判定結果（true:('1' - 'a')/false:('1' - 'a')以外）</returns>
#endif
        public static bool IsAsciiDigit(char c, char a)
        {
            return ('1' <= c && c <= a);
        }

#if false
        /// <summary>
        /// 指定文字列がショット記号の形式かチェック
        /// </summary>
        /// <param name="s">調査文字列</param>
        /// <returns>チェック結果</returns>
#endif
        public static bool NotShotKigo(string s)
        {
            if (s.Length == 2)
            {
                char[] checkArray = s.ToCharArray();
                if ('m' > checkArray.First() ||
                    'a' > checkArray.Last() ||
                    checkArray.Last() > 'j')
                {
                    if ('a' <= checkArray.First() && checkArray.First() <= 'z' && 
                        'a' <= checkArray.Last()  && checkArray.Last()  <= 'z')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

#if false
        /// <summary>
        /// 柱型記号チェック
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
#endif
        public static bool ChkHashiraGataKigo(string s)
        {
            if (s.Length == 2)
            {
                char[] checkArray = s.ToCharArray();
                if ('m' <= checkArray.First() && 
                    'a' <= checkArray.Last() &&
                    checkArray.Last() <= 'j')
                {
                    return true;
                }
            }
            return false;
        }

#if false
        /// <summary>
        /// 【建具】指定文字列が使用禁止文字かチェック
        /// </summary>
        /// <param name="s">調査文字列</param>
        /// <returns>チェック結果(true:使用禁止文字が含まれている/false:使用禁止文字が含まれていない)</returns>
#endif
        public static bool NotTateguKigo(string s)
        {
           return Regex.IsMatch(s, @"[+\-×/*=.\(\):""]");
        }
#if false
        /// <summary>
        /// 【建具】指定文字列が建具寸法に使用できるかチェック
        /// </summary>
        /// <param name="s">調査文字列</param>
        /// <returns>チェック結果(true:建具寸法で使用禁止文字が含まれている/false:建具寸法で使用禁止文字が含まれていない)</returns>
#endif
        public static bool NotTateguSunpoKigo(string s)
        {
            return Regex.IsMatch(s, @"[WHwh]"); 
        }
#if false
        /// <summary>
        /// 【仕上】指定文字列が仕上げで使用禁止文字かチェック
        /// </summary>
        /// <param name="kigo">調査文字列</param>
        /// <returns>チェック結果</returns>
#endif
        public static bool NotShiageKigo(string kigo)
        {
            return Regex.IsMatch(kigo,"[+\\-*/=.\'_\\(\\):]");
        }
#if false
        /// <summary>
        /// 指定文字列数値チェック(0～9)チェック
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
#endif
        public static bool CheckSuchi(string s)
        {
            return Regex.IsMatch(s,"[0-9]");
        }
#if false
        /// <summary>
        /// 指定文字列部位寸法記号に使用できるかどうか
        /// </summary>
        /// <param name="s">チェック文字列</param>
        /// <returns>使用できるか</returns>
#endif
        public static bool CheckHeyaSunpouKigo(string s)
        {
            return Regex.IsMatch(s, "[A-F]|[HSLMN]");
        }
#if false
        /// <summary>
        /// 記号に使用できるかどうか
        /// </summary>
        /// <param name="s">チェック文字列</param>
        /// <returns>使用できるか</returns>
#endif
        public static bool CheckMemoryKigo(string s)
        {
            return Regex.IsMatch(s, "[A-Z][A-Z]");
        }
#if false
        /// <summary>
        /// 式記号に使用できるかどうか
        /// </summary>
        /// <param name="s">チェック文字列</param>
        /// <returns>使用できるか</returns>
#endif
        public static bool CheckMemoryShikiKigo(string s)
        {
            return Regex.IsMatch(s, "[G]|[I-K]|[O-R]|[T-W]|[Y-Z]");
        }
#if false
        /// <summary>
        /// 演算記号に使用できるかどうか
        /// </summary>
        /// <param name="s">チェック文字列</param>
        /// <returns>使用できるか</returns>
#endif
        public static bool CheckKigo(string s)
        {
            if (Regex.IsMatch(s,"[0-9]")) { return false; }
            return Regex.IsMatch(s, "[+\\-*/]");
        }

        public static KCalculationManager calcMng
        {
            get;
            set;
        }

#if false
        /// <summary>
        /// 演算結果を返却
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
#endif
        [STAThread]
        public static CalculationValue calculateString(string val)
        {

            if (val == null)
            {
                return null;
            }

            try
            {
                if (System.Windows.Application.Current != null)
                {
                    var dispatcher = System.Windows.Application.Current.Dispatcher;
                    if (dispatcher.CheckAccess())
                    {
                        calcMng = new KCalculationManager();
                    }
                    else
                    {
                        dispatcher.Invoke(() => calcMng = new KCalculationManager());
                    }
                }
                else
                {
                    calcMng = new KCalculationManager();
                }
                CalculationValue returnValue = calcMng.CalculateFormula(val);
                if (returnValue.IsError)
                {
                    if (returnValue.Value.ToString() == "#DIV/0!"){
                        returnValue = calcMng.CalculateFormula("0");
                        return returnValue;
                    }
                    else
                    {
                        return null;
                    }
                }

                decimal checkDemicalCast = 0;
                if (!decimal.TryParse(returnValue.Value.ToString(), out checkDemicalCast))
                {
                    returnValue = calcMng.CalculateFormula("0");
                    return returnValue;
                }

                return returnValue;
            }
            catch (System.Exception)
            {
                if (
                        val.StartsWith("++")
                        || val.StartsWith("--")
                        || val.StartsWith("+-")
                        || val.StartsWith("-+")
                   )
                {
                    try
                    { var value = "0" + val;
                        var returnValue = calcMng.CalculateFormula(value);
                        if (returnValue.IsError)
                        {
                            return null;
                        }

                        decimal checkDemicalCast = 0;
                        if (!decimal.TryParse(returnValue.Value.ToString(), out checkDemicalCast))
                        {
                            return null;
                        }

                        return returnValue;
                    }
                    catch (System.Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }

            }
        }

#if false
        /// <summary>
        /// 階コードの変換
        /// </summary>
#endif
        private static bool parseCodeToInt(string brimenixCode, out int parseCode)
        {
            parseCode = 0;

            if (brimenixCode.StartsWith("B") ||
                brimenixCode.StartsWith("P"))
            {
                var lastStr = brimenixCode.Last();
                if (CheckSuchi(lastStr.ToString()))
                {
                    return int.TryParse(brimenixCode.Last().ToString(), out parseCode);
                }
            }

            return false;
        }
    }
}
