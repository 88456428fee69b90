using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 個別オプション情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMstComOptionInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember()]
        public int SHORI_KBN { get; set; }

        /// <summary>
        /// 区分別オプション情報格納UDT
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf MstComOptionInf { get; set; }

        #endregion
    }
}
