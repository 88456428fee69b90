/*
 * Evaluates formula strings built from numbers, table IDs, + - * / and parentheses into a double.
 * GetCalcValue records the room group in a static field and checks that the parentheses balance.
 * Calc_ComParamCalc then splits the text at top-level operators, recurses into parenthesized terms
 * and passes each plain term to Calc_ComGetValue. Calc_ComGetValue parses numbers directly and
 * sends any other term to Calc_GetFitsValue, which looks the ID up in the 'F' master data and
 * returns an area or a width, scaled to one thousandth of the table values. Because the room group
 * is a static field, every caller shares it, and the lookup uses whatever value GetCalcValue
 * stored last.
 */
namespace K_FN_CAD_CLIENT
{
	using System;

    /// <summary>
    /// Every member is static, and the room group field is the only state the calls share.
    /// </summary>
    internal class CommonCalc
    {
        //部屋系の計算に風合の折り返しの高さを考慮するために宣言追加 2015/05/18
        static string _roomGroup = "";

        #region GetCalcValue_100 入力文字列を演算処理した値を返す（共通演算用）
        //-------------------------------------------------------------
        //
        // 機能概要    	入力文字列を演算処理した値を返す（共通演算用）
        //
        // 返り値        	true            処理正常終了
        //               	false           処理異常終了
        //
        // 引数        	DrawObjController
        //             	FormulaStr    	入力文字列
        //             	dRes          	演算後結果
        //             	Elm           	要素番号
        //             	flg            	出力対象フラグ（共通：0　グリップ：1）
        //             	Group           部屋のグループID
        // 作成日     	2009/02/08
        //
        //-------------------------------------------------------------
        #endregion

        public static bool GetCalcValue(DrawObjController DrawObjCtrl, string FormulaStr, int Elm, int flg, string RoomGroup, ref double dRes)
        {
            bool iRet = false;
            int l;
            int Cnt;
            int i;

            // The group is stored before any check, so even a rejected formula replaces the group
            // that a later direct Calc_GetFitsValue call will read.
            _roomGroup = RoomGroup;

            // Only the exact empty string fails here; text of spaces alone passes and becomes
            // empty once spaces are stripped.
            if (FormulaStr == "")
            {
                return false;
            }

            l = FormulaStr.Length;
            Cnt = 0;
            // Only the net count is tested, so ")(" counts as balanced while "(()" ends with Cnt 1
            // and returns false.
            for (i = 0; i < l; i++)
            {
                if (FormulaStr.Substring(i, 1) == "(")
                {
                    Cnt++;
                }
                else if (FormulaStr.Substring(i, 1) == ")")
                {
                    Cnt--;
                }
            }
            if (Cnt != 0)
            {
                iRet = false;
            }
            else
            {
                iRet = Calc_ComParamCalc(DrawObjCtrl, FormulaStr, Elm, flg, ref dRes);
            }

            return iRet;
        }

        #region Calc_ComParamCalc_100 与えられた引数を演算し返す（共通演算用）
        //-----------------------------------------------------------------------
        //
        // 機能概要    	与えられた引数を演算し返す（共通演算用）
        //
        // 返り値        	true            処理正常終了
        //               	false           処理異常終了
        //
        // 引数         	Param(1)  FormulaStr  	入力文字列
        //                  (2)  dRes        	演算結果
        //
        // 作成日     	1998/07/07     (UPDATE)	2009/02/08
        //
        //-----------------------------------------------------------------------
        #endregion
        private static bool Calc_ComParamCalc(DrawObjController DrawObjCtrl, string FormulaStr, int Elm, int flg, ref double dRes)
        {
            // Works in three passes: it splits the formula into terms at top-level operators,
            // folds runs of * and / into their first term, then adds and subtracts what is left
            // from left to right, so * and / bind tighter than + and -.
            bool iRet = false;
            int i;
            int l;
            int Cnt;
            int KakoSt;
            int Cur;
            int Ps;
            int Pn;
            double kDt;
            string StrPos;
            string StrLng;
            // kDs holds each top-level term's value and Sn the operator that follows it (1 +, 2 -,
            // 3 *, 4 /), both indexed by term position Pn.
            double[] kDs = new double[640];
            int[] Sn = new int[240];

            iRet = false;
            dRes = 0;

            l = FormulaStr.Length;

            StrPos = "";
            // Only spaces are removed, so "2 + A" becomes "2+A"; tabs and other whitespace stay in
            // the terms.
            for (i = 0; i < l; i++)
            {
                if (FormulaStr.Substring(i, 1) != " ")
                {
                    StrPos = StrPos + FormulaStr.Substring(i, 1);
                }
            }

            Cnt = 0;
            KakoSt = 0;
            Cur = 0;
            Pn = 0;
            Ps = 0;
            kDt = 0.0;
            l = StrPos.Length;

            for (i = 0; i < l; i++)
            {
                // Operators inside parentheses do not split; the whole bracketed group stays one
                // term and is evaluated by recursion.
                if (Cnt == 0)
                {
                    if (StrPos.Substring(i, 1) == "+" ||
                        StrPos.Substring(i, 1) == "-" ||
                        StrPos.Substring(i, 1) == "*" ||
                        StrPos.Substring(i, 1) == "/")
                    {
                        if (KakoSt == 0)
                        {
                            // A plain term is the text since the last split; a leading sign at
                            // index 0 gives an empty term, which is sent to the lookup as it is.
                            if (!Calc_ComGetValue(DrawObjCtrl, StrPos.Substring(Ps, i - Ps), Elm, flg, ref kDt)) { return iRet; }
                        }
                        else
                        {
                            // A bracketed term drops its first character and the one just before
                            // the operator, so in "(1+2)*3" the recursion gets "1+2".
                            Ps = Ps + 1;
                            StrLng = StrPos.Substring(Ps, i - Ps - 1);
                            if (!Calc_ComParamCalc(DrawObjCtrl, StrLng, Elm, flg, ref kDt)) { return iRet; }
                        }
                        kDs[Pn] = kDt;
                        if (StrPos.Substring(i, 1) == "+")
                        {
                            Sn[Pn] = 1;
                        }
                        if (StrPos.Substring(i, 1) == "-")
                        {
                            Sn[Pn] = 2;
                        }
                        if (StrPos.Substring(i, 1) == "*")
                        {
                            Sn[Pn] = 3;
                        }
                        if (StrPos.Substring(i, 1) == "/")
                        {
                            Sn[Pn] = 4;
                        }
                        Pn = Pn + 1;
                        // The next term starts after the operator, and the bracket flag is cleared
                        // so that each term is judged on its own.
                        Ps = i + 1;
                        KakoSt = 0;
                        continue;
                    }
                }
                if (StrPos.Substring(i, 1) == "(")
                {
                    KakoSt = 1;
                    Cnt++;
                }
                else if (StrPos.Substring(i, 1) == ")")
                {
                    Cnt--;
                }
            }

            // The last term is handled the same way and tagged with +, which gives the folding and
            // summing passes a closing operator.
            if (KakoSt == 0)
            {
                if (!Calc_ComGetValue(DrawObjCtrl, StrPos.Substring(Ps, l - Ps), Elm, flg, ref kDt)) { return iRet; }
            }
            else
            {
                Ps = Ps + 1;
                StrLng = StrPos.Substring(Ps, l - Ps - 1);
                if (!Calc_ComParamCalc(DrawObjCtrl, StrLng, Elm, flg, ref kDt)) { return iRet; }
            }

            kDs[Pn] = kDt;
            Sn[Pn] = 1;
            Pn = Pn + 1;

            // Example "2+3*4-1": kDs [2,3,4,1], Sn [1,3,2,1]; at i=1 the 3 and 4 fold to 12, Sn[2]
            // is zeroed and Sn[1] takes the following -, giving kDs [2,12,4,1], Sn [1,2,0,1].
            for (i = 0; i < Pn; i++)
            {
                if (Sn[i] == 3 || Sn[i] == 4)
                {
                    Cur = Sn[i];
                    for (Cnt = i + 1; Cnt < Pn; Cnt++)
                    {
                        switch (Cur)
                        {
                            case 3:
                                kDs[i] = kDs[i] * kDs[Cnt];
                                break;
                            case 4:
                                // Division by a value within 1e-06 of zero is skipped and leaves
                                // the left operand as it was, so "5/0" gives 5.
                                if (Math.Abs(kDs[Cnt]) > 1e-06)
                                {
                                    kDs[i] = kDs[i] / kDs[Cnt];
                                }
                                break;
                            default:
                                break;
                        }
                        // Each folded term's operator is read before being zeroed; the chain keeps
                        // going while it is * or /, and the first other operator becomes the head
                        // term's operator, so "2*3/4" ends as 1.5 with Sn[0] = 1.
                        Cur = Sn[Cnt];
                        Sn[Cnt] = 0;
                        if ((Cur != 3) && (Cur != 4))
                        {
                            Sn[i] = Cur;
                            break;
                        }
                    }
                }
            }

            kDt = 0.0;

            if (Pn > 0)
            {
                kDt = kDs[0];
            }
            Cur = Sn[0];

            // Cur is the operator before kDs[i], and zeroed terms were folded into a product, so
            // they are skipped; continuing the example, 2 + 12 - 1 gives 13.
            for (i = 1; i < Pn; i++)
            {
                if (Sn[i] != 0)
                {
                    switch (Cur)
                    {
                        case 1:
                            kDt = kDt + kDs[i];
                            Cur = Sn[i];
                            break;
                        case 2:
                            kDt = kDt - kDs[i];
                            Cur = Sn[i];
                            break;
                        default:
                            break;
                    }
                }
            }

            dRes = kDt;
            iRet = true;

            return iRet;
        }

        #region Calc_ComGetValue_100 与えられた引数を値域に変換する（共通演算用）
        //-----------------------------------------------------------------------
        //
        // 機能概要    	与えられた引数を値域に変換する（共通演算用）
        //
        // 返り値        true    処理正常終了
        //              false   値域テーブルに登録されていない
        //
        // 引数         Param(1)  FormulaStr  	入力文字列
        //                 (2)  dRes        	結果出力域(dbl)
        //                 (3)  flg         	出力対象フラグ
        //
        // 作成日     	1998/07/07     (UPDATE)	2007/05/14
        //                              	              	2014/12/12
        //
        //-----------------------------------------------------------------------
        #endregion Calc_ComGetValue_100 与えられた引数を値域に変換する（共通演算用）

        private static bool Calc_ComGetValue(DrawObjController DrawObjCtrl, string FormulaStr, int Elm, int flg, ref double dRes)
        {
            // Text that double.TryParse accepts is taken as a number and always succeeds; anything
            // else is treated as an ID, and only that lookup can fail.
            bool iRet = false;
            double kDt;

            iRet = true;

            if (double.TryParse(FormulaStr, out kDt))
            {
                dRes = double.Parse(FormulaStr);
            }
            else
            {
                iRet = Calc_GetFitsValue(DrawObjCtrl, Elm, FormulaStr, flg, ref dRes);
            }

            return iRet;

        }

        #region Calc_GetFitsValue 値域テーブルから値を取得し計算
        //-----------------------------------------------------------------------
        // 機能概要         値域テーブルから値を取得し計算する(共通演算用)
        // 返り値          True：正常終了 
        //                 False：指定ID無し
        // 引数    
        //                 (1)  flg=0：縁巻きの寸法計算しろ寸法を含む
        //                    =1：縁巻きの寸法計算しろ寸法を含まない
        //                 (2)  value 計算結果
        // 作成日              2010/07/27
        //-----------------------------------------------------------------------
        #endregion

        public static bool Calc_GetFitsValue(DrawObjController DrawObjCtrl, int Elm, string cFits, int flg, ref double Value)
        {
            // Sizes are read in table units and divided by 1000; flg 0 returns an area and flg 1 a
            // width, both adjusted by the fold-over columns according to the flag in column 7.
            double dW, dH, dBsW, dBsH, dBsL;
            string sBskFlg;
            int fitCnt = 0;
            bool ret = false;
            string[] arrF = null;
            double dValue = 0;
            dW = 0;
            dH = 0;
            dBsW = 0;
            dBsH = 0;
            dBsL = 0;
            sBskFlg = "";
            ret = false;

            // Fills arrF with the 'F' master rows and fitCnt with their count; each row is
            // tab-separated, with the ID in its second field.
            CommonFunc.GetFNMasterData('F', ref fitCnt, ref arrF);


            for (int cnt = 0; cnt < fitCnt; cnt++)
            {
                string[] words = arrF[cnt].Split('\t');

                // 気付テーブル属性を除くフィールド数は9である(ID without BSK attributes)
                if (words.Length > 8)
                {
                    // The first row whose trimmed ID equals cFits exactly wins, and the break
                    // below means later rows with the same ID are never read.
                    if (cFits == words[1].Trim())
                    {
                        //値域テーブル0.3の「横幅」は? "40"
                        double dummy = 0;
                        if (double.TryParse(words[3].Trim(), out dummy))
                        {
                            //図面用は1/1000 "0.04"
                            dW = dummy / 1000;
                        }
                        else
                        {
                            // A width that does not parse fails the whole lookup, while a height
                            // that does not parse only leaves dH at 0.
                            return false;
                        }
                        //値域テーブル0.4の「高さ」は? "50"
                        if (double.TryParse(words[4].Trim(), out dummy))
                        {
                            //図面用は1/1000 "0.05"
                            dH = dummy / 1000;
                            //カウンタがChange
                            if (words[6] == "1")
                            {
                                // When column 6 is exactly "1" (not trimmed) and the stored group
                                // is a room object, the room's SkirtHeight is subtracted; a height
                                // of 2000 with a 100 skirt gives 2.0 - 0.1 = 1.9.
                                if (ObjectGroup.GetObjectType(_roomGroup) == Common.CommonConstant.enmRoomObject)
                                {
                                    RoomObject room = new RoomObject(DrawObjCtrl);

                                    int elmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, _roomGroup);
                                    // An element number of zero or less loads no room, and the
                                    // height stays as read.
                                    if (elmNo > 0)
                                    {
                                        room.LoadData(elmNo);
                                        dH = dH - (room.SkirtHeight / 1000.0);
                                    }
                                }
                            }
                        }
                        //値域テーブル0.5の「折り返し幅」は40です。"40"
                        if (double.TryParse(words[8].Trim(), out dummy))
                        {
                            //図面用は1/1000 "0.04"
                            dBsW = dummy / 1000;
                        }
                        //値域テーブル0.6の「折り返し丈」は40です。"40"
                        if (words.Length > 9 && double.TryParse(words[9].Trim(), out dummy))
                        {
                            //図面用は1/1000 "0.04"
                            dBsH = dummy / 1000;
                        }
                        else if (words.Length > 9)
                        {
                            // Column 8 is optional and may stay 0, but if a column 9 exists it
                            // must parse as a number or the lookup returns false.
                            return false;
                        }
                        //値域テーブル0.7の「折り返し仕様フラグ」は2(左折り)です。"2"
                        // Append 2015-02-17
                        //取得値が数値判定(Data Check)
                        if (double.TryParse(words[7].Trim(), out dummy))
                        {
                            // A numeric flag is kept as its trimmed text, so "1.0" parses but then
                            // matches no case below and gives 0; text that is not a number becomes
                            // "0".
                            sBskFlg = words[7].Trim();
                        }
                        else
                        {
                            sBskFlg = "0";
                        }
                        // Append 2015-02-17

                        ret = true;
                        break;
                    }
                }
            }
            if (ret)
            {
                // With W 900, H 2000, fold width 100 and fold height 300: flag 0 gives 0.9*2.0 =
                // 1.8, flags 1 and 2 give 1.8 - 0.03 = 1.77, and flag 3 gives 0.9*1.7 + 0.03 =
                // 1.56.
                if (flg == 0)
                {
                    switch (sBskFlg)
                    {
                        case "": //追加
                        case "0":
                            dValue = dW * dH;
                            break;
                        case "1":
                        case "2":
                            dValue = dW * dH - dBsW * dBsH;
                            break;
                        case "3": //追加
                            dValue = dW * (dH - dBsH) + dBsW * dBsH;
                            break;
                        default:
                            break;
                    }
                }
                else if (flg == 1)
                {
                    // Widths for the same row: flags 0 and 3 give 0.9, and flags 1 and 2 give 0.9
                    // - 0.1 = 0.8.
                    switch (sBskFlg)
                    {
                        case "": //追加
                        case "0":
                        case "3": //追加
                            dValue = dW;
                            break;
                        case "1":
                            dValue = dW - dBsW;
                            break;
                        case "2":
                            dValue = dW - dBsW;
                            break;
                        default:
                            break;
                    }
                }
            }

            // Value is set even when no ID matched, so a caller gets 0 together with false; any
            // flg other than 0 or 1 returns true with 0.
            Value = dValue;
            return ret;

        }
    }
}
