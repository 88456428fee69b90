using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace SOLREMEX.Utility
{
    public partial class UdtCommonUtility
    {
        /// <summary>
        /// DataTableをUDTのリストに変換する(同名の列があるプロパティに値を設定、DBNullはnull)
        /// </summary>
        public static List<T> DataTable2List<T>(DataTable inputTable) where T : new()
        {
            var outputList = new List<T>();
            foreach (DataRow dr in inputTable.Rows)
            {
                var obj = new T();
                SetFromDataRow(obj, dr);
                outputList.Add(obj);
            }
            return outputList;
        }

        /// <summary>
        /// DataRowの値を同名のプロパティに設定する(DBNullの列は設定しない)
        /// </summary>
        public static void SetFromDataRow(object obj, DataRow dr)
        {
            foreach (PropertyInfo p in obj.GetType().GetProperties())
            {
                int index = dr.Table.Columns.IndexOf(p.Name);
                if (index < 0 || !p.CanWrite)
                {
                    continue;
                }
                object val = dr[index];
                if (val == DBNull.Value)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(obj, type == typeof(object) || type.IsInstanceOfType(val) ? val : Convert.ChangeType(val, type));
            }
        }
    }
}
