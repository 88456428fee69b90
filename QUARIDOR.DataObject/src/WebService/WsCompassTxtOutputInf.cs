/*
 * Gathers everything one text output needs into a single WCF data contract. It holds two boolean
 * switches, an integer index list, a work name, several master and summary collections, and one
 * UdtKeisanJoken. GaikoBuzaiBetsu and BuzaiBetsu share the element type UdtGaikoBuzaiShukei and
 * differ only by property name, so the receiver must read each by name. UdtKutaiKbnNm and
 * UdtGaikoNm are the same record types that WsNmMasterFileInfSS sends.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// DokojiKeyList is a concrete List&lt;int&gt;, unlike the IEnumerable members. The two
    /// booleans are non-nullable, so they always arrive and are false when unset. Every other
    /// member arrives as null if left unset.
    /// </summary>
    [DataContract]
    public class WsCompassTxtOutputInf : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 外ケー出力チェック
        /// </summary>
        [DataMember]
        public bool GaikoOutFlg { get; set; }

        /// <summary>
        /// 堤ヶ島区分
        /// </summary>
        [DataMember]
        public bool TeishakuFlg { get; set; }

        /// <summary>
        /// 堤戸高(民地)出力Indexリスト
        /// </summary>
        [DataMember]
        public List<int> DokojiKeyList { get; set; }

        /// <summary>
        /// 工事名
        /// </summary>
        [DataMember]
        public string KojiNm { get; set; }

        /// <summary>
        /// 区間区分
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbn { get; set; }

        /// <summary>
        /// 外ケー部材集計リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoBuzaiShukei> GaikoBuzaiBetsu { get; set; }

        /// <summary>
        /// 部材集計リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoBuzaiShukei> BuzaiBetsu { get; set; }

        /// <summary>
        /// 堤戸高(堤側)出力リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiKamoku> DokojiKamoku { get; set; }

        /// <summary>
        /// 堤戸高(民地)出力リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiLandaniaKamoku> DokojiLandaniaKamoku { get; set; }

        /// <summary>
        /// 外ケー計算リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNm { get; set; }

        /// <summary>
        /// 計算条件情報
        /// </summary>
        [DataMember]
        public UdtKeisanJoken KeisanJoken { get; set; }

        /// <summary>
        /// 鉄筋・鉄骨加工用集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSBuzaiShukei> TekotsuBuzaibetsu { get; set; }
        #endregion
        #endregion

    }
}
