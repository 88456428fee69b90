/*
 * Parses one wall type record into its name and the list of IDs held in field 5. A single pass
 * over the bytes skips through quoted text and counts commas outside parentheses to follow the
 * fields. Quoted text of field 2 is gathered into hs for the name. Digits of field 5 are collected
 * and flushed into the ID list at each comma inside the parentheses and at the closing one. The
 * name and the ID array are then exposed through Name and HasPropertySetsIDAry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENSARA;

namespace ZENSARA
{

    /// <summary>
    /// 
    /// Ifcの壁のプロパティ一覧
    /// 
    /// </summary>
    internal class IfcWallType : IfcBaseData
    {

        /// <summary>
        /// Name from field 2; stays null when that field has no quoted text.
        /// </summary>
        string _name;
        /// <summary>
        /// IDs from field 5 in file order, e.g. "(#71,#72)" gives {71, 72}; empty if field 5 is not
        /// a parenthesized list.
        /// </summary>
        int[] _hasPropertySetsIDAry;
        public IfcWallType(int id, List<byte> dataAry)
        {
            string _theName = null;
            List<int> _theInt = new List<int>();
            List<byte> _thePacData2 = new List<byte>();
            int cnt = 0;
            int flag = -1;
            // f is true between '(' and ')', which keeps commas of the list from advancing cnt.
            bool f = false;
            string d = "";

            List<byte> hs = new List<byte>();

            //入力データチェック
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                        // The name is converted once its closing quote is reached, then hs is
                        // cleared.
                        if (cnt == 2)
                        {
                            _theName = Function.ConvertIfcText(hs);
                            hs.Clear();
                        }
                        flag = -1;
                    }
                    else
                    {
                        //名前
                        if (cnt == 2)
                        {
                            hs.Add(dataAry[i]);
                        }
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
                            // Each list starts from an empty buffer.
                            _thePacData2 = new List<byte>();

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
                            // The last ID before ')' is added here; earlier ones were added at the
                            // commas.
                            d = System.Text.Encoding.GetEncoding(932).GetString(_thePacData2.ToArray());
                            if (VBStrings.IsNumeric(d) == true)
                            {
                                _theInt.Add(int.Parse(d));
                            }
                        }

                        f = false;

                        break;

                    case '\''://テキスト

                        //テキストの位置をチェック
                        flag = i;

                        break;

                    case ',': //カンマ

                        // Inside the list a comma separates IDs, so it flushes the current one and
                        // resets the buffer without counting a field.
                        if (f == true)
                        {

                            //ID取得
                            if (cnt == 5)
                            {
                                d = System.Text.Encoding.GetEncoding(932).GetString(_thePacData2.ToArray());
                                if (VBStrings.IsNumeric(d) == true)
                                {
                                    _theInt.Add(int.Parse(d));
                                }
                                //６つめのデータがリストの時
                                _thePacData2 = new List<byte>();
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

                            // Only field 5 bytes are kept; if that field is not parenthesized they
                            // are never flushed and no ID is added.
                            case 5:

                                //属性情報
                                _thePacData2.Add(dataAry[i]);

                                break;

                        }

                        break;
                }

            }

            //取得したデータを各プロパティに格納
            GlobalId = id;

            //タイプID
            Type = Convert.ToInt32(IfcType.IfcWallType);

            //名前
            Name = _theName;


            //属性情報
            _hasPropertySetsIDAry = _theInt.ToArray();
        }

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 属性情報
        /// </summary>
        public int[] HasPropertySetsIDAry
        {
            get { return this._hasPropertySetsIDAry; }
            set { this._hasPropertySetsIDAry = value; }
        }


    }
}
