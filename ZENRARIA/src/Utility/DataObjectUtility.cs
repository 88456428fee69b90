/*
 * Reflection helpers that move data between objects, DataTables and XML files by matching public
 * property names taken from the static generic type. CopyDataObject copies one object's property
 * values into another. List2DataTable builds columns from the readable and writable properties and
 * adds one row per non-null item. DataTable2List reverses this, creating one instance per row from
 * same-named columns, so a table made by List2DataTable converts back to the same type.
 * SaveXmlFile writes a collection to an XML file.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ZENRARIA.Utility
{
    public class DataObjectUtility
    {
        /// <summary>
        ///  クラスが持っている全てのパラメータをコピーする
        /// </summary>
        /// <typeparam name="Type">データオブジェクトの型</typeparam>
        /// <param name="inputDataObject">コピー元</param>
        /// <param name="outputDataObject">コピー先</param>
        public static void CopyDataObject<Type>(Type inputDataObject, Type outputDataObject) where Type : KDataObjectBase
        {
            // Copies every public property that has both a getter and a setter. The copy is
            // shallow: reference-typed values end up shared by both objects. Setters run one at a
            // time on the calling thread, in the order GetProperties returns the properties, and
            // so do the PropertyChanged handlers they raise.
            System.Type type = typeof(Type);
            System.Collections.Generic.IEnumerable<PropertyInfo> infoArray = type.GetProperties();

            foreach (PropertyInfo p in infoArray)
            {
                if (p.CanWrite && p.CanRead)
                {
                    type.InvokeMember(p.Name, BindingFlags.SetProperty, null, outputDataObject, new Object[] {
                        type.InvokeMember(p.Name, BindingFlags.GetProperty, null, inputDataObject, null)
                    });
                }
            }
        }

        /// <summary>
        /// リストをDataTableに変換する
        /// </summary>
        /// <typeparam name="Type">UserDataTypeの型</typeparam>
        /// <param name="inputList">UserDataTypeのリスト</param>
        /// <returns>UserDataTypeで設定されているパラメータがカラムに反映されたDataTable</returns>
        public static DataTable List2DataTable<Type>(IEnumerable<Type> inputList) where Type : KUserDataTypeBase
        {
            DataTable outputDataTable = new DataTable();

            System.Type type = typeof(Type);
            IEnumerable<PropertyInfo> infoArray = type.GetProperties();
            // A foreach over an unordered parallel query yields properties in no fixed order, so
            // column order can vary between calls; values are addressed by column name, so this
            // does not affect them.
            foreach (PropertyInfo info in infoArray.AsParallel())
            {
                if (info.CanWrite && info.CanRead)
                {
                    // DataColumn does not accept Nullable<T> as its type, so these nullable types
                    // map to their underlying type and their nulls are stored as DBNull.
                    if (info.PropertyType == typeof(Int32?))
                    {
                        outputDataTable.Columns.Add(info.Name, typeof(Int32));
                    }
                    else if (info.PropertyType == typeof(long?))
                    {
                        outputDataTable.Columns.Add(info.Name, typeof(long));
                    }
                    else if (info.PropertyType == typeof(decimal?))
                    {
                        outputDataTable.Columns.Add(info.Name, typeof(decimal));
                    }
                    else if (info.PropertyType == typeof(DateTime?))
                    {
                        outputDataTable.Columns.Add(info.Name, typeof(DateTime));
                    }
                    else if (info.PropertyType == typeof(bool?))
                    {
                        outputDataTable.Columns.Add(info.Name, typeof(bool));
                    }
                    else
                    {
                        outputDataTable.Columns.Add(info.Name, info.PropertyType);
                    }
                }
            }

            if (inputList != null)
            {
                // AsOrdered keeps the rows in input order; null items are skipped and add no row.
                foreach (Type dataObject in inputList.AsParallel().AsOrdered())
                {
                    if (dataObject != null)
                    {
                        DataRow row = outputDataTable.NewRow();
                        // Fields are filled one at a time from the getters. A null value is stored
                        // as DBNull.Value, which DataTable2List turns back into null.
                        foreach (PropertyInfo p in infoArray)
                        {
                            if (!p.CanWrite || !p.CanRead) continue;
                            if (type.InvokeMember(p.Name, BindingFlags.GetProperty, null, dataObject, null) == null)
                            {
                                row[p.Name] = DBNull.Value;
                            }
                            else
                            {
                                row[p.Name] = type.InvokeMember(p.Name, BindingFlags.GetProperty, null, dataObject, null);
                            }
                        }
                        // The row is added only after all its fields have been set.
                        outputDataTable.Rows.Add(row);
                    }
                }
            }

            return outputDataTable;
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        /// <typeparam name="Type">UserDataTypeの型</typeparam>
        /// <param name="inputTable">DataTable dataTable</param>
        /// <returns>UserDataTypeの中にDataTableの値が設定されているリスト</returns>
        public static IEnumerable<Type> DataTable2List<Type>(DataTable inputTable) where Type : KUserDataTypeBase
        {
            // An empty table returns an empty list. Each row gets a new instance from the type's
            // public parameterless constructor, and each readable and writable property is set
            // from the column of the same name, which must exist or the row indexer throws. Column
            // values are passed unchanged, so their types must fit the properties; for example, an
            // Int32 column from List2DataTable fits an int? property.
            List<Type> outputList = new List<Type>();

            if (inputTable.Rows.Count > 0)
            {
                System.Type type = typeof(Type);
                PropertyInfo[] infoArray = type.GetProperties();

                // AsOrdered keeps the list in the table's row order.
                foreach (DataRow row in inputTable.Rows.AsParallel().AsOrdered())
                {
                    Type obj = (Type)type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);

                    foreach (PropertyInfo p in infoArray)
                    {
                        if (p.CanWrite && p.CanRead)
                        {
                            // DBNull.Value is turned back into null, mirroring how List2DataTable
                            // stores nulls.
                            if (row[p.Name] == DBNull.Value)
                            {
                                type.InvokeMember(p.Name, BindingFlags.SetProperty, null, obj, new Object[] { null });
                            }
                            else
                            {
                                type.InvokeMember(p.Name, BindingFlags.SetProperty, null, obj, new Object[] { row[p.Name] });
                            }
                        }
                    }

                    outputList.Add(obj);
                }
            }
            return outputList;
        }

        /// <summary>
        /// UserDataTypeの値をXMLファイルとして保存します
        /// </summary>
        /// <typeparam name="Type">UserDataTypeの型</typeparam>
        /// <param name="directoryName">保存先</param>
        /// <param name="saveFileName">保存ファイル名(拡張子はxml固定)</param>
        /// <param name="targetUdtCollection">保存するUserDataType</param>
        public static void SaveXmlFile<Type>(string directoryName, string saveFileName, IEnumerable<Type> targetUdtCollection) where Type : KUserDataTypeBase
        {
            // Serializes the items as a List<T> with XmlSerializer. XmlSerializer writes public
            // read-write members, ignores the DataContract attributes, and needs T to have a
            // public parameterless constructor. The extension .xml is always appended, so passing
            // data.xml produces data.xml.xml. The file is written in UTF-8 and overwritten if it
            // exists; the directory must already exist.
            var serializer = new XmlSerializer(typeof(List<Type>));

            // 保存ファイルの準備
            var saveFile = new FileInfo(Path.Combine(directoryName, saveFileName + ".xml"));

            // 指定されたファイルパスが存在しない場合はファイルを生成します。
            using (var writeFileStream = new StreamWriter(saveFile.FullName, false, Encoding.UTF8))
            {
                // ToList gives the serializer the List<T> it was built for; a null collection is
                // passed through as null.
                serializer.Serialize(writeFileStream, targetUdtCollection == null ? null : targetUdtCollection.ToList<Type>());
            }
        }
    }
}
