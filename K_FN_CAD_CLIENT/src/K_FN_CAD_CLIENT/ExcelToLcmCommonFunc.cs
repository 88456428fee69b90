using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ZENRARIA.DataObject.Base;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// マスタ等のデータ表 (ユーザーデータ型の一覧を XML に保存したもの) の読込
    /// </summary>
    public static class ExcelToLcmCommonFunc
    {
        /// <summary>
        /// XML ファイルからユーザーデータ型の一覧を読み込む (ファイルがなければ空のまま)
        /// </summary>
        public static bool ReadUserDataTable<Type>(string xmlFileName, ref List<Type> dataList) where Type : KUserDataTypeBase
        {
            if (!File.Exists(xmlFileName))
            {
                return false;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(List<Type>));
            using (StreamReader sr = new StreamReader(xmlFileName, Encoding.UTF8))
            {
                dataList = (List<Type>)serializer.Deserialize(sr);
            }
            return true;
        }
    }
}
