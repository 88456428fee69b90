using System;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 物件情報操作WebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsBukenOperationInf : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// DBConnection
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 対象物件情報
        /// </summary>
        [DataMember()]
        public UdtBukenKanri TaishoBukenInf { get; set; }

        /// <summary>
        /// 物件フォルダパス
        /// </summary>
        [DataMember()]
        public string BukenFolderpath { get; set; }

        /// <summary>
        /// 処理実施フラグ
        ///  (TRUE：実施する、FALSE：実施しない)   
        ///  追加、上書き共有で 使用
        /// </summary>
        [DataMember()]
        public bool? FunctionFlg { get; set; }

        /// <summary>
        /// バージョン情報
        /// </summary>
        [DataMember()]
        public Version VersionInf { get; set; }

        /// <summary>
        /// 圧縮ファイル
        /// </summary>
        [DataMember()]
        public byte[] CompressionFile { get; set; }

        /// <summary>
        /// 圧縮モード
        /// </summary>
        [DataMember()]
        public int CompressionMode { get; set; }

        #endregion
    }
}
