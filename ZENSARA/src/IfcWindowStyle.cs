/*
 * Parses one window style record into its name and the list of IDs in field 5. A single buffer,
 * _thePacData, serves every field: it is cleared at each '(' and each opening quote, and it
 * receives both quoted text and unquoted non-'#' bytes. When a quote closes in field 2 the buffer
 * becomes the name. Inside the parentheses of field 5 it is turned into an ID at each comma and at
 * ')' and then cleared. The results are exposed through Name and HasPropertySets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENSARA;

namespace ZENSARA
{
    internal class IfcWindowStyle : IfcBaseData
    {

        /// <summary>
        /// Name from field 2; an empty string when none is found.
        /// </summary>
        string _name;
        int[] _hasPropertySets;

        public IfcWindowStyle(int id, List<byte> dataAry)
        {
            // Starts as an empty string, so the name is never null after construction.
            string _theName = "";
            int cnt = 0;
            int flag = -1;
            bool f = false;
            string s2 = "";
            List<int> _theID = new List<int>();

            //入力データチェック
            List<byte> _thePacData = new List<byte>();
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                      
                        // Text closed in other fields is left in the buffer; the next '(' or
                        // opening quote clears it.
                        if (cnt == 2)
                        {

                            _theName = Function.ConvertIfcText(_thePacData);
                        }

                        flag = -1;
                    }
                    else
                    {
                        // Quoted bytes go into the same buffer; it was cleared when the quote
                        // opened.
                        _thePacData.Add(dataAry[i]);
                    }
                    continue;
                }

                switch ((char)dataAry[i])
                {

                    case '('://括弧

                        f = true;
                        // Clearing here drops bytes gathered from earlier unquoted fields, so the
                        // first ID of a list starts clean.
                        _thePacData.Clear();

                        break;

                    case ')': //括弧

                        if (f == false)
                        {
                            break;
                        }

                        //ID取得
                        if (cnt == 5)
                        {
                            // Example: "(#81,#82)" in field 5: '(' clears, the comma adds 81 and
                            // clears, and ')' adds 82.
                            s2 = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
                            if (VBStrings.IsNumeric(s2) == true)
                            {
                                _theID.Add(int.Parse(s2));
                            }

                            _thePacData.Clear();
                        }

                        f = false;

                        break;

                    case '\''://テキスト

                        //テキストの位置をチェック
                        flag = i;
                        // Starting a quote clears the buffer so the text is not joined to earlier
                        // unquoted bytes.
                        _thePacData.Clear();

                        break;

                    case ',': //カンマ

                        if (f == true)
                        {

                            //ID取得
                            if (cnt == 5)
                            {
                                s2 = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
                                if (VBStrings.IsNumeric(s2) == true)
                                {
                                    _theID.Add(int.Parse(s2));
                                }
                                _thePacData.Clear();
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

                        // Every unquoted byte is kept whatever the field; only the clears at '('
                        // and at an opening quote keep stray bytes out of the name and the IDs.
                        _thePacData.Add(dataAry[i]);

                        break;
                }

            }

            //取得したデータを各プロパティに格納
            GlobalId = id;

            //タイプID
            Type = Convert.ToInt32(IfcType.IfcWindowStyle);

            //名前
            _name = _theName;

            //プロパティの対象
            _hasPropertySets = _theID.ToArray();
        }

        /// <summary>
        /// 属性情報
        /// </summary>
        public int[] HasPropertySets
        {
            get { return this._hasPropertySets; }
            set { this._hasPropertySets = value; }
        }

        /// <summary>
        /// 枠タイプの名前
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
    }
}
