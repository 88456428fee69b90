using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc コンパスオプション書き出しメソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsDockingCompassExportInf : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        #region マスタ情報

        // コンパスオプション情報
        [DataMember]
        public IEnumerable<UdtMstCompassOptionInf> MstCompassOptionInf { get; set; }

        #endregion
    }
}
