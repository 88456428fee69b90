/*
 * Turns a key value into shortcut-key display text by comparing its string form: "None" shows as
 * empty, "Control" is shortened to "Ctrl", and every other key name passes through unchanged.
 */
using System;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterEditShortCutKey : DisplayTextConverterBase
    {
        /// <summary>デフォルト表示 に データコンバータ</summary>
        public override string ConvertCodeToName(object value)
        {

            if (value.ToString() == "None")
            {
                return string.Empty;
            }
            else if (value.ToString() == "Control")
            {
                return "Ctrl";
            }
            else
            {
                return value.ToString();
            }
        }
    }
}
