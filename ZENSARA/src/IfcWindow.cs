/*
 * Parses one window record into its name, object type, placement and representation IDs, and its
 * overall height and width. The constructor makes one pass over the bytes, tracking the field
 * index by counting commas that fall outside parentheses and stepping through quoted text. Quoted
 * text in fields 2 and 4 is gathered into the shared buffer hs and converted with
 * Function.ConvertIfcText when the quote closes. Unquoted bytes of fields 5, 6, 8 and 9 each go to
 * their own buffer. Once the scan ends those four buffers are decoded with code page 932 and
 * parsed only when numeric, so missing values stay 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZENSARA
{

    /// <summary>
    /// 
    /// Ifc窓のプロパティ一覧
    /// 
    /// </summary>
    internal class IfcWindow : IfcBaseDataProperty
    {
        /// <summary>
        /// Name from field 2; null when that field holds no quoted text.
        /// </summary>
        string _name;
        int _objectPlacementID;
        int _representationID;
        double _overallHeight;
        double _overallWidth;
        /// <summary>
        /// Object type from field 4, set during the scan rather than after it; null when absent.
        /// </summary>
        string _objectType;
        public IfcWindow(int id, List<byte> dataAry)
        {
            string _theName = null;
            // _thePacData to _thePacData4 hold the raw bytes of fields 5, 6, 8 and 9 in that
            // order.
            List<byte> _thePacData = new List<byte>(), _thePacData2 = new List<byte>(), _thePacData3 = new List<byte>(), _thePacData4 = new List<byte>();
            int cnt = 0;
            int flag = -1;
            bool f = false;
            // hs is shared by the name and the object type and is cleared after each conversion so
            // the two texts do not run together.
            List<byte> hs = new List<byte>();

            //入力データチェック
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                        if (cnt == 2)
                        {
                            _theName = Function.ConvertIfcText(hs);
                            hs.Clear();
                        }
                        else if (cnt == 4)
                        {
                            _objectType = Function.ConvertIfcText(hs);
                            hs.Clear();
                        }
                        flag = -1;
                    }
                    else
                    {
                        //名前とオブジェクトタイプ
                        if (cnt == 2)
                        {
                            // Quoted bytes of any other field, such as field 0 or the tag in field
                            // 7, are not collected.
                            hs.Add(dataAry[i]);
                        }
                        else if (cnt == 4)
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

                        break;

                    case ')': //括弧

                        if (f == false)
                        {
                            break;
                        }

                        f = false;

                        break;

                    case '\''://テキスト

                        //テキストの位置をチェック
                        flag = i;

                        break;

                    case ',': //カンマ

                        // Commas inside parentheses are not field separators, so cnt only advances
                        // at top level.
                        if (f == true)
                        {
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

                            case 5:

                                //オブジェクトポイントの親ID
                                _thePacData.Add(dataAry[i]);

                                break;

                            case 6:

                                //形状データの親ID
                                _thePacData2.Add(dataAry[i]);

                                break;

                            // Example: a record ending "...,#50,#60,'W-1',1.2,0.9)" gives
                            // placement 50 and representation 60, then height 1.2 from field 8 and
                            // width 0.9 from field 9; the quoted tag in field 7 is skipped.
                            case 8:

                                //高さ
                                _thePacData3.Add(dataAry[i]);

                                break;

                            case 9:

                                //幅
                                _thePacData4.Add(dataAry[i]);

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
            Type = Convert.ToInt32(IfcType.IfcWindow);

            //名前
            Name = _theName;

            //オブジェクトポイント
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _objectPlacementID = int.Parse(Value);
            }

            //形状データ
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData2.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _representationID = int.Parse(Value);
            }

            //高さ
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData3.ToArray());
            // Height and width are parsed with double.Parse; a field that is not numeric leaves
            // the value at 0.
            if (VBStrings.IsNumeric(Value) == true)
            {
                _overallHeight = double.Parse(Value);
            }

            //幅
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData4.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _overallWidth = double.Parse(Value);
            }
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
        /// オブジェクトポイント
        /// </summary>
        public int ObjectPlacementID
        {
            get { return this._objectPlacementID; }
            set { this._objectPlacementID = value; }
        }
        /// <summary>
        /// 形状データ
        /// </summary>
        public int RepresentationID
        {
            get { return this._representationID; }
            set { this._representationID = value; }
        }
        /// <summary>
        /// 高さ
        /// </summary>
        public double OverallHeight
        {
            get { return this._overallHeight; }
            set { this._overallHeight = value; }
        }
        /// <summary>
        /// 幅
        /// </summary>
        public double OverallWidth
        {
            get { return this._overallWidth; }
            set { this._overallWidth = value; }
        }
        /// <summary>
        /// オブジェクトタイプ
        /// </summary>
        public string ObjectType
        {
            get { return this._objectType; }
            set { this._objectType = value; }
        }


    }
}
