/*
 * Parses one trimmed-curve record from its raw bytes into a basis curve ID, two trim values and a
 * sense flag. The constructor walks the bytes once and skips quoted text. It counts commas outside
 * parentheses to know which field it is in, and copies the characters of each wanted field into
 * that field's own byte buffer. After the scan each buffer is decoded with code page 932 and
 * stored only if it reads as a number, otherwise the field keeps its default of 0. The fourth
 * field is the exception: it is compared as text to set the sense flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENSARA;

namespace ZENSARA
{
    internal class IfcTrimmedCurve : IfcBaseData
    {
        /// <summary>
        /// ID taken from field 0 with its '#' dropped; stays 0 when that field is not numeric.
        /// </summary>
        int _basisCurveID;
        double _ang1;
        double _ang2;
        bool _sense;
        public IfcTrimmedCurve(int id, List<byte> dataAry)
        {
            // One buffer per field: id1 for field 0, tbUnitEuro and tbUnitEuroPerSQM for the
            // wrapped values inside fields 1 and 2, tbUnitEuroPerCUM for field 3.
            List<byte> id1 = new List<byte>(), tbUnitEuro = new List<byte>(), tbUnitEuroPerSQM = new List<byte>(), tbUnitEuroPerCUM = new List<byte>();
            // cnt is the index of the current top-level field, flag is the index of an open quote
            // or -1, and u is the parenthesis depth, which only changes inside fields 1 and 2.
            int cnt = 0;
            int flag = -1;
            int u = 0;

            //入力データチェック
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    // While a quote is open every byte, including commas and parentheses, is
                    // skipped until Function.IsIfcTextEnd reports the end of the text that started
                    // at flag.
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                        flag = -1;
                    }
                    continue;
                }

                switch ((char)dataAry[i])
                {

                    case '('://括弧
                        if (cnt == 1 || cnt == 2)
                        {
                            u += 1;
                        }
                        break;

                    case ')': //括弧

                        if (cnt == 1 || cnt == 2)
                        {
                            u -= 1;
                        }

                        break;

                    case '\''://テキスト

                        flag = i;

                        break;

                    case ',': //カンマ

                        // A comma inside parentheses separates items of a trim list, not record
                        // fields, so it does not advance cnt.
                        if (u != 0)
                        {
                            //括弧内
                            break;
                        }

                        //カンマをカウント
                        cnt += 1;

                        break;

                    default:

                        // The '#' of an entity reference is dropped so only its digits reach the
                        // buffers.
                        if (dataAry[i] == '#')
                        {
                            continue;
                        }

                        //文字を取得
                        switch (cnt)
                        {
                            case 0:

                                //基本カーブ
                                id1.Add(dataAry[i]);

                                break;

                            // Only characters at depth 2 are kept. For "(IFCPARAMETERVALUE(0.))"
                            // the type name sits at depth 1 and is skipped while "0." at depth 2
                            // is kept; a bare reference such as "#5" in the same list is at depth
                            // 1 and is skipped too.
                            case 1:
                                //トリムドカーブ1
                                if (u != 2)
                                {
                                    // This continue moves on to the next byte of the loop, not
                                    // just out of the inner switch.
                                    continue;
                                }
                                tbUnitEuro.Add(dataAry[i]);

                                break;

                            case 2:
                                //トリムドカーブ2
                                if (u != 2)
                                {
                                    continue;
                                }
                                tbUnitEuroPerSQM.Add(dataAry[i]);

                                break;

                            // Field 3 is taken whole, e.g. ".T."; fields after it are never
                            // collected.
                            case 3:

                                tbUnitEuroPerCUM.Add(dataAry[i]);

                                break;
                        }

                        break;
                }

            }

            //取得したデータを各プロパティに格納
            string Value;
            Value = "";
            GlobalId = id;

            //タイプID
            Type = Convert.ToInt32(IfcType.IfcTrimmedCurve);

            //基本カーブ
            Value = System.Text.Encoding.GetEncoding(932).GetString(id1.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _basisCurveID = int.Parse(Value);
            }

            //始角
            Value = System.Text.Encoding.GetEncoding(932).GetString(tbUnitEuro.ToArray());
            // If several depth-2 values appear in one list their characters are joined into one
            // string before the numeric check.
            if (VBStrings.IsNumeric(Value) == true)
            {
                _ang1 = double.Parse(Value);
            }

            //終角
            Value = System.Text.Encoding.GetEncoding(932).GetString(tbUnitEuroPerSQM.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _ang2 = double.Parse(Value);
            }

            //終角情報
            Value = System.Text.Encoding.GetEncoding(932).GetString(tbUnitEuroPerCUM.ToArray());
            // Both ".T." and ".U." give true; any other text, including an empty field, gives
            // false.
            if (Value == ".T." || Value == ".U.")
            {
                _sense = true;
            }
            else
            {
                _sense = false;
            }
        }

        /// <summary>
        /// 基本カーブ
        /// </summary>
        public int BasisCurveID
        {
            get { return this._basisCurveID; }
            set { this._basisCurveID = value; }
        }
        /// <summary>
        /// 始角
        /// </summary>
        public double Ang1
        {
            get { return this._ang1; }
            set { this._ang1 = value; }
        }

        /// <summary>
        /// 終角
        /// </summary>
        public double Ang2
        {
            get { return this._ang2; }
            set { this._ang2 = value; }
        }
        /// <summary>
        /// 終角情報
        /// </summary>
        public bool Sense
        {
            get { return this._sense; }
            set { this._sense = value; }
        }


    }
}
