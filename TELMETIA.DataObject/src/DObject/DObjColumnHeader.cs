/*
 * Carries one column's header data as public fields: column, table and item names plus an optional
 * MototeiKbn number.
 */
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.DObject
{
    /// <summary>
    /// カラムヘッダのDObjクラスです。
    /// </summary>
    public class DObjColumnHeader : KDataObjectBase
    {
        public string ColumnName;
        public string TableName;
        public string ItemName;
        public int? MototeiKbn;
    }
}
