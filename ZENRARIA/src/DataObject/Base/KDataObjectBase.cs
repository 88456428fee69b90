/*
 * Root serializable base for every data object, holding the date-time text format used when
 * writing values to the database.
 */
using System;

namespace ZENRARIA.DataObject.Base
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class KDataObjectBase
    {
        /// <summary>
        /// DATETIME文字列をDBで登録する際のフォーマット
        /// </summary>
        public readonly string DATETIME_FORMAT_STRING = "yyyy/MM/dd HH:mm:ss";
    }
}
