using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 科目別集計共通Webサービスクラス
    /// </summary>
    [DataContract()]
    public class WsKamokubetsuInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 集計コード区分1
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn1 { get; set; }

        /// <summary>
        /// 集計コード区分2
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn2 { get; set; }

        /// <summary>
        /// 集計コード区分3
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn3 { get; set; }

        /// <summary>
        /// 集計コード区分4
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn4 { get; set; }

        /// <summary>
        /// 集計コード区分5
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn5 { get; set; }

        /// <summary>
        /// 集計コード区分6
        /// </summary>
        [DataMember()]
        public int? ShukeiCodeKbn6 { get; set; }

        /// <summary>
        /// 科目別集計一覧
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtKamokuBetsuShukeiInf> KamokubetsuShukeiList { get; set; }

        /// <summary>
        /// コンボデータ一覧
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtKamokuBetsuShukeiComboInf> ComboDataList { get; set; }

        /// <summary>
        /// 科目鑑出力情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtKamokuKagamiInf> KamokuKagamiList { get; set; }

        #endregion
    }
}
