/*
 * Reads one type record and keeps only the list of referenced IDs found in field 5. The
 * constructor scans the bytes once, skipping quoted text and counting commas outside parentheses
 * to track the field. Digits of field 5 are collected into a buffer that is flushed into the ID
 * list at each comma inside the parentheses and at the closing one. The IDs end up as an array
 * exposed through RelatingPropertyDefinitionID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENSARA;

namespace ZENSARA
{

    internal class IfcTypeProduct : IfcBaseData
    {
        /// <summary>
        /// IDs from field 5 in the order they appear.
        /// </summary>
        int[] _relatingPropertyDefinitionID;
        public IfcTypeProduct(int id, List<byte> dataAry)
        {
            List<byte> _thePacData = new List<byte>();
            List<int> _thePacData2 = new List<int>();
            int cnt = 0;
            int flag = -1;
            // f is true between '(' and ')'; it is a flag, not a depth, so the first ')' ends the
            // list state.
            bool f = false;
            string s2 = "";

            //入力データチェック
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                        flag = -1;
                    }
                    continue;
                }

                switch ((char)dataAry[i])
                {

                    case '('://括弧

                        f = true;

                        //ID取得
                        if (cnt == 5)
                        {
                            // Each list starts with a fresh buffer for its first ID.
                            _thePacData = new List<byte>();

                        }

                        break;

                    case ')': //括弧

                        if (f == false)
                        {
                            break;
                        }

                        //ID取得
                        if (cnt == 5)
                        {
                            // The closing parenthesis flushes the last ID: for "(#21,#22)" this
                            // adds 22 after the comma has already added 21.
                            s2 = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
                            if (VBStrings.IsNumeric(s2) == true)
                            {
                                _thePacData2.Add(int.Parse(s2));
                            }
                        }

                        f = false;

                        break;

                    case '\''://テキスト

                        //テキストの位置をチェック
                        flag = i;

                        break;

                    case ',': //カンマ

                        // A comma inside the list separates IDs rather than fields, so it flushes
                        // the current ID and starts a new buffer without advancing cnt.
                        if (f == true)
                        {

                            //ID取得
                            if (cnt == 5)
                            {
                                s2 = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
                                if (VBStrings.IsNumeric(s2) == true)
                                {
                                    _thePacData2.Add(int.Parse(s2));
                                }
                                //６つめのデータがリストの時
                                _thePacData = new List<byte>();
                            }

                            break;

                        }

                        //カンマをカウント
                        cnt += 1;

                        break;

                    default:

                        if (dataAry[i] == '#')
                        {
                            continue;
                        }

                        //文字を取得
                        switch (cnt)
                        {

                            // Only field 5 is collected and every other unquoted byte is ignored.
                            // If field 5 is not a parenthesized list its bytes are never flushed,
                            // so no ID is added.
                            case 5:

                                _thePacData.Add(dataAry[i]);

                                break;

                        }

                        break;
                }

            }

            //取得したデータを各プロパティに格納
            GlobalId = id;

            //タイプID
            Type = Convert.ToInt32(IfcType.IfcTypeProduct);

            //プロパティの対象
            _relatingPropertyDefinitionID = _thePacData2.ToArray();
        }

        /// <summary>
        /// プロパティ対象
        /// </summary>
        public int[] RelatingPropertyDefinitionID
        {
            get { return this._relatingPropertyDefinitionID; }
            set { this._relatingPropertyDefinitionID = value; }
        }


    }
}
