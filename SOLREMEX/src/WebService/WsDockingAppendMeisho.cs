using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 名称マスタ追加取り込みメソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsDockingAppendMeisho : WsQueryBukenBase
    {
        // 処理区分
        [DataMember]
        public bool ShoriKbn { get; set; }

        #region マスタ情報

        // 種目名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstShumokuNmInf> MstShumokuNmInf { get; set; }

        // 科目名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstKamokuNmInf> MstKamokuNmInf { get; set; }

        // 部位名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstBuiNmInf> MstBuiNmInf { get; set; }

        // 集計名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstShukeiNmInf> MstShukeiNmInf { get; set; }

        // 内外区分名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstNaigaiNmInf> MstNaigaiNmInf { get; set; }

        // 仕上区分名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstShiageKbnNmInf> MstShiageKbnNmInf { get; set; }

        // 室タイプ名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstHeyaTypeNmInf> MstHeyaTypeNmInf { get; set; }

        // 室名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstHeyaNmInf> MstHeyaNmInf { get; set; }

        // 場所名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstBashoNmInf> MstBashoNmInf { get; set; }

        // 仕上名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstShiageNmInf> MstShiageNmInf { get; set; }

        // 規格名称マスタデータ
        [DataMember]
        public IEnumerable<UdtMstKikakuNmInf> MstKikakuNmInf { get; set; }

        // 単位マスタデータ
        [DataMember]
        public IEnumerable<UdtMstTaniInf> MstTaniInf { get; set; }

        #endregion
    }
}
