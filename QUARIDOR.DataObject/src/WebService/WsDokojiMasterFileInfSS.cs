/*
 * Carries three master-table sequences, UdtJigyoKijun, UdtTaniNm and UdtDokojiTsuikaMeisai,
 * between client and service, with the connection, user and project that RcWsBase reads from the
 * shared client instance.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataTypeSS;
using System.Runtime.Serialization;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス（共通パラメータデータベース）</summary>
    [DataContract()]
    public class WsDokojiMasterFileInfSS : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>事業基準プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtJigyoKijun> JigyoKijunFileInf { get; set; }

        /// <summary>単位名称プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtTaniNm> TaniNmFileInf { get; set; }


        /// <summary>
        /// Kept as a separate member, so this table can be filled or left unset independently of
        /// the other two.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtDokojiTsuikaMeisai> DokojiTsuikaMeisaiFileInf { get; set; }

        #endregion ****** プロパティ ******

    }
}
