using System;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// ST-Bridge読込の共通関数
    /// </summary>
    public static class stbCommonFunc
    {
        /// <summary>
        /// XML要素の属性値を取得する
        /// </summary>
        /// <param name="element">対象要素</param>
        /// <param name="attrName">属性名</param>
        /// <returns>属性値（要素または属性が無い場合は空文字）</returns>
        public static string GetXMLAttribute(XElement element, string attrName)
        {
            if (element == null) return "";
            XAttribute attr = element.Attribute(attrName);
            if (attr == null) return "";
            return attr.Value;
        }
    }
}
