/*
 * Holds a table name and a query text as two string properties whose setters store a value and
 * raise a change notice under the property's own name, but only when it differs from the stored
 * one. Both are contract data members, and the class is also marked for field-based serialization
 * of its private fields.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// BCP出力クエリユーザー定義データ型
    /// </summary>
    [Serializable]
    [DataContract]
    public class UdtBcpExportQuery : KUserDataTypeBase
    {
        private string _TABLE_NAME;
        private string _QUERY;

        /// <summary>
        /// テーブル名
        /// </summary>
        [DataMember]
        public string TABLE_NAME
        {
            get { return this._TABLE_NAME; }
            set
            {
                // String inequality compares contents, so assigning an equal text in a new
                // instance is a no-op, but null and "" count as different.
                if (this._TABLE_NAME != value)
                {
                    this._TABLE_NAME = value;
                    this.OnPropertyChanged("TABLE_NAME");
                }
            }
        }

        /// <summary>
        /// クエリ
        /// </summary>
        [DataMember]
        public string QUERY
        {
            get { return this._QUERY; }
            set
            {
                if (this._QUERY != value)
                {
                    this._QUERY = value;
                    this.OnPropertyChanged("QUERY");
                }
            }
        }
    }
}
