using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 外部帳様式三種類情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGaiyo3TypeInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// 梁主方向、及び本数による構造区分、個数の種類
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeInf { get; set; }

        #endregion
    }
}
