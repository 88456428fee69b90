using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ZENSARA
{
    /// <summary>
    /// IFC(STEP)エンティティの基底クラス
    /// </summary>
    /// <remarks>
    /// GlobalId には STEP のインスタンス番号(#nnn)、Type には IfcType の値を格納します。
    /// 引数の解析(括弧・テキスト・参照・数値・列挙)もここで行います。
    /// </remarks>
    internal class IfcBaseData
    {
        int _globalId;
        int _type;

        /// <summary>
        /// インスタンス番号(#nnn)
        /// </summary>
        public int GlobalId
        {
            get { return this._globalId; }
            set { this._globalId = value; }
        }

        /// <summary>
        /// タイプID(IfcType)
        /// </summary>
        public int Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// 型付きの値 例: IFCLABEL('xx')
        /// </summary>
        protected class IfcTypedValue
        {
            public string TypeName;
            public List<object> Args;
        }

        /// <summary>
        /// テキスト以外の値 例: #12, 1.5, .T., $, *
        /// </summary>
        protected class IfcToken
        {
            public string Text;
        }

        /// <summary>
        /// 「(...)」のバイト列を引数リストに分解する
        /// </summary>
        /// <param name="dataAry">括弧を含む引数部のバイト列</param>
        /// <returns>引数リスト(テキストはstring、集合はList、型付きはIfcTypedValue、その他はIfcToken)</returns>
        protected static List<object> ParseArgs(List<byte> dataAry)
        {
            int index = 0;
            while (index < dataAry.Count && dataAry[index] != '(') { index++; }
            if (index >= dataAry.Count) { return new List<object>(); }
            return parseList(dataAry, ref index);
        }

        private static List<object> parseList(List<byte> dataAry, ref int index)
        {
            List<object> result = new List<object>();
            index++; // '('
            while (index < dataAry.Count)
            {
                byte b = dataAry[index];
                if (b == ')') { index++; break; }
                if (b == ',' || b == ' ' || b == '\r' || b == '\n' || b == '\t') { index++; continue; }
                result.Add(parseValue(dataAry, ref index));
            }
            return result;
        }

        private static object parseValue(List<byte> dataAry, ref int index)
        {
            byte b = dataAry[index];
            if (b == '(')
            {
                return parseList(dataAry, ref index);
            }
            if (b == '\'')
            {
                //テキスト
                int start = index;
                List<byte> textBytes = new List<byte>();
                index++;
                while (index < dataAry.Count && !Function.IsIfcTextEnd(dataAry, start, index))
                {
                    textBytes.Add(dataAry[index]);
                    index++;
                }
                index++;
                return Function.ConvertIfcText(textBytes);
            }
            StringBuilder token = new StringBuilder();
            while (index < dataAry.Count)
            {
                b = dataAry[index];
                if (b == ',' || b == ')') { break; }
                if (b == '(')
                {
                    //型付きの値
                    IfcTypedValue typed = new IfcTypedValue();
                    typed.TypeName = token.ToString().Trim().ToUpper();
                    typed.Args = parseList(dataAry, ref index);
                    return typed;
                }
                token.Append((char)b);
                index++;
            }
            IfcToken ret = new IfcToken();
            ret.Text = token.ToString().Trim();
            return ret;
        }

        /// <summary>
        /// 参照(#nnn)を番号で取得する 参照でなければ0
        /// </summary>
        protected static int GetId(List<object> args, int index)
        {
            return toId(index < args.Count ? args[index] : null);
        }

        private static int toId(object value)
        {
            IfcToken token = value as IfcToken;
            int id;
            if (token != null && token.Text.StartsWith("#") && int.TryParse(token.Text.Substring(1), out id))
            {
                return id;
            }
            return 0;
        }

        /// <summary>
        /// 参照の集合を番号の配列で取得する
        /// </summary>
        protected static int[] GetIdAry(List<object> args, int index)
        {
            List<object> list = index < args.Count ? args[index] as List<object> : null;
            if (list == null) { return new int[0]; }
            return list.Select(toId).Where(id => id > 0).ToArray();
        }

        /// <summary>
        /// 数値を取得する 数値でなければ0
        /// </summary>
        protected static double GetDouble(List<object> args, int index)
        {
            return toDouble(index < args.Count ? args[index] : null);
        }

        private static double toDouble(object value)
        {
            IfcTypedValue typed = value as IfcTypedValue;
            if (typed != null && typed.Args.Count > 0) { value = typed.Args[0]; }
            IfcToken token = value as IfcToken;
            double result;
            if (token != null && double.TryParse(token.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// 数値の集合を配列で取得する
        /// </summary>
        protected static double[] GetDoubleAry(List<object> args, int index)
        {
            List<object> list = index < args.Count ? args[index] as List<object> : null;
            if (list == null) { return new double[0]; }
            return list.Select(toDouble).ToArray();
        }

        /// <summary>
        /// 文字列を取得する(テキスト・列挙・型付きの値の中身) 未設定($)は空文字
        /// </summary>
        protected static string GetString(List<object> args, int index)
        {
            return toText(index < args.Count ? args[index] : null);
        }

        private static string toText(object value)
        {
            IfcTypedValue typed = value as IfcTypedValue;
            if (typed != null) { return typed.Args.Count > 0 ? toText(typed.Args[0]) : ""; }
            string text = value as string;
            if (text != null) { return text; }
            IfcToken token = value as IfcToken;
            if (token == null || token.Text == "$" || token.Text == "*") { return ""; }
            return token.Text;
        }
    }

    /// <summary>
    /// 属性(プロパティセット・数量)を持つIFCエンティティの基底クラス
    /// </summary>
    internal class IfcBaseDataProperty : IfcBaseData
    {
        List<int> _propertyIdAry = new List<int>();
        List<int> _elementQuantityIdAry = new List<int>();

        /// <summary>
        /// 属性(IfcPropertySingleValue)のID
        /// </summary>
        public List<int> PropertyIdAry
        {
            get { return this._propertyIdAry; }
            set { this._propertyIdAry = value; }
        }

        /// <summary>
        /// 数量(IfcQuantityArea)のID
        /// </summary>
        public List<int> ElementQuantityIdAry
        {
            get { return this._elementQuantityIdAry; }
            set { this._elementQuantityIdAry = value; }
        }
    }
}
