/*
 * Carries a compressed project transfer as a WCF data contract. It holds connection info, project
 * name and folder, a three-state flag, the System.Version of the data, the compressed bytes and a
 * split count.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// [DataMemberAttribute] is the same attribute as [DataMember]. SplitCount and FunctionFlg are
    /// nullable, so unset values arrive as null rather than zero or false.
    /// </summary>
    [DataContract]
    public class WsBukenOperationInfSplit : KWebServiceBase
    {
        /// <summary>
        /// DB接続情報
        /// </summary>
        [DataMemberAttribute]
        public DObject.DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        [DataMemberAttribute]
        public string BukenNM { get; set; }

        /// <summary>
        /// 物件フォルダパス
        /// </summary>
        [DataMemberAttribute]
        public string BukenFolderpath { get; set; }

        /// <summary>
        /// 復元フラグ
        /// TRUE:復元　FALSE:コピー　
        /// NULL:その他
        /// </summary>
        [DataMember]
        public bool? FunctionFlg { get; set; }

        /// <summary>
        /// バージョン情報
        /// </summary>
        [DataMemberAttribute]
        public Version VersionInf { get; set; }

        /// <summary>
        /// 圧縮したバイトデータ
        /// </summary>
        [DataMemberAttribute]
        public byte[] CompressionFile { get; set; }

        /// <summary>
        /// 分散数
        /// </summary>
        [DataMemberAttribute]
        public int? SplitCount { get; set; }

    }
}
