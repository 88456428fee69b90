using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 計算オプション取り込みメソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsDockingCalcOption : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        #region マスタ情報

        // 計算オプション情報
        [DataMember]
        public IEnumerable<UdtMstCalcOptionInf> MstCalcOptionInf { get; set; }

        // マイナス部位設定情報
        [DataMember]
        public IEnumerable<UdtMstMinusBuiInf> MstMinusBuiInf { get; set; }

        // 自動配置部位設定情報
        [DataMember]
        public IEnumerable<UdtMstAutoBuiInf> MstAutoBuiInf { get; set; }

        // 代表小部位設定情報
        [DataMember]
        public IEnumerable<UdtMstDaiShoBuiInf> MstDaiShoBuiInf { get; set; }

        // ショット部位設定情報
        [DataMember]
        public IEnumerable<UdtMstShotBuiInf> MstShotBuiInf { get; set; }

        #endregion
    }
}
