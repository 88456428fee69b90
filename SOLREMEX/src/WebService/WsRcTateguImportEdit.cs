/*
 * Carries RC-structure fitting import data between service methods. The V9 and V10 opening records
 * travel in two separately typed lists, next to an integer processing code and a bool flag. Every
 * value crosses the wire as a [DataMember] property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using QUARIDOR.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc RC造建具積算参照取込メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsRcTateguImportEdit : WsQueryBukenBase
    {
        #region -=== WSクラスに入れるデータ項目 ===-

        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        /// <summary>
        /// V9
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRcTateguKaikoV9Inf> RcTateguV9KaikoList { get; set; }

        /// <summary>
        /// V10
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRcTateguKaikoV10Inf> RcTateguV10KaikoList { get; set; }

        /// <summary>
        /// ShoriKbn is a non-nullable int, so an unset value arrives as 0.
        /// </summary>
        [DataMember]
        public int ShoriKbn { get; set; }

        /// <summary>
        /// TypeBetsuFlg is a non-nullable bool, so an unset value arrives as false.
        /// </summary>
        [DataMember]
        public bool TypeBetsuFlg { get; set; }

        #endregion
    }
}
