using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// コンパスオプション情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMstCompassOptionInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 区分別オプション情報格納UDT
        /// </summary>
        [DataMember()]
        public UdtMstCompassOptionInf MstCompassOptionInf { get; set; }

        #endregion
    }
}
