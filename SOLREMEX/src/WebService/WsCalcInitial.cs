/*
 * A request object that adds a building number, a shared option-settings object and a flag to
 * WsQueryBukenBase.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// BUKEN_NO is nullable, so a request can leave it unset, while GAIYO3_FLG falls back to false.
    /// </summary>
    [DataContract()]
    public class WsCalcInitial : WsQueryBukenBase
    {
        /// <summary>
        /// 6.建物No取得値
        /// </summary>
        [DataMember()]
        public Nullable<int> BUKEN_NO { get; set; }

        /// <summary>
        /// 7.汎用オプション情報(サーバー取得用)
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf MstComOptionInf { get; set; }

        /// <summary>
        /// 8.概要3作成フラグ
        /// </summary>
        [DataMember()]
        public bool GAIYO3_FLG { get; set; }
    }
}
