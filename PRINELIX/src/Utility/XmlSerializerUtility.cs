using System.IO;
using System.Xml.Serialization;

namespace PRINELIX.Utility
{
    /// <summary>
    /// インスタンスとXML文字列の相互変換(設定の保存・読込用)
    /// </summary>
    public static class XmlSerializerUtility
    {
        /// <summary>
        /// インスタンスをXML文字列に変換する
        /// </summary>
        public static string InstanceToString<T>(T instance)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, instance);
                return writer.ToString();
            }
        }

        /// <summary>
        /// XML文字列からインスタンスを復元する
        /// </summary>
        public static T StringToInstance<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
