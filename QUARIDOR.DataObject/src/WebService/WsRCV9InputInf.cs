using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// RCV9入力情報データコントラクトクラス
    /// </summary>
    [DataContract]
    public class WsRCV9InputInf : RcWsBase
    {
        #region プロパティ

        /// <summary>
        /// RCV9のDB接続情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo RCV9DBConnectionInfo { get; set; }

        /// <summary>
        /// RCV9のDB名
        /// </summary>
        [DataMember]
        public string NewDbName { get; set; }

        /// <summary>
        /// RCV9のDB名
        /// </summary>
        [DataMember]
        public string OldDBName { get; set; }

        /// <summary>
        /// 物件フォルダ
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }

        /// <summary>
        /// 変換対象テーブル名
        /// </summary>
        [DataMember]
        public string[] SelectTableName { get; set; }

        /// <summary>
        /// 分別
        /// </summary>
        [DataMember]
        public bool Buibetsu { get; set; }

        /// <summary>
        /// T桁位置
        /// </summary>
        [DataMember]
        public bool Teichaku { get; set; }

        /// <summary>
        /// 単重１本長
        /// </summary>
        [DataMember]
        public bool Tanju { get; set; }

        /// <summary>
        /// FOOKのメッキ
        /// </summary>
        [DataMember]
        public bool Fook { get; set; }

        /// <summary>
        /// ロスの単価
        /// </summary>
        [DataMember]
        public bool Loss { get; set; }

        /// <summary>
        /// 部材名
        /// </summary>
        [DataMember]
        public bool Name { get; set; }

        /// <summary>
        /// T定着長
        /// </summary>
        [DataMember]
        public bool Teijaku { get; set; }

        /// <summary>
        /// 溶層
        /// </summary>
        [DataMember]
        public bool Yoto { get; set; }

        /// <summary>
        /// 構造符号
        /// </summary>
        [DataMember]
        public bool Kozo { get; set; }

        /// <summary>
        /// 単位重量
        /// </summary>
        [DataMember]
        public bool Tani { get; set; }

        /// <summary>
        /// 土工
        /// </summary>
        [DataMember]
        public bool Dokoji { get; set; }

        /// <summary>
        /// 基準値位置
        /// </summary>
        [DataMember]
        public bool Kijunchi { get; set; }

        /// <summary>
        /// 圧縮したファイル
        /// </summary>
        [DataMember]
        public byte[] ByteArrayCompressionFile { get; set; }

        /// <summary>
        /// 旧物件情報
        /// </summary>
        [DataMember]
        public DataSet OldDataSet { get; set; }

        /// <summary>
        /// 鳥情報
        /// </summary>
        [DataMember]
        public List<UdtHariToriInfo> HariToriInfo { get; set; }

        /// <summary>
        /// 鉄骨以外の避け情報
        /// </summary>
        [DataMember]
        public List<UdtHariLandania> HariLandania { get; set; }

        /// <summary>
        /// 鉄骨の避け情報
        /// </summary>
        [DataMember]
        public List<UdtHariSleeve> HariSleeve { get; set; }

        #endregion
    }
}
