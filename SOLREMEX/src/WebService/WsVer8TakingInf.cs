using System;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Ver8取込で使用するデータクラス
    /// </summary>
    [DataContract]
    [Serializable]
    public class WsVer8TakingInf : KWebServiceBase
    {
        /// <summary>
        /// バージョン８情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo V8DBConnectionInfo { get; set; }

        /// <summary>
        /// バージョン９情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo V9DBConnectionInfo { get; set; }

        /// <summary>
        /// DB名
        /// </summary>
        [DataMember]
        public string DbName { get; set; }

        /// <summary>
        /// <para>呼出区分　0=元のバージョン８のバージョン年月チェック　1=取込元のバージョン８のバージョン年月チェック</para>
        /// </summary>
        [DataMember]
        public int YobidashiShubetsu { get; set; }

        /// <summary>
        /// <para>0=元のバージョン８物件</para>
        /// <para>1=取込用のバージョン９物件</para>
        /// </summary>
        [DataMember]
        public string EmptyDBName { get; set; }

        /// <summary>
        /// <para>0=元の物件フォルダ</para>
        /// <para>1=一時保存フォルダ</para>
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }

        /// <summary>
        /// <para>0=元のテーブルの一覧</para>
        /// </summary>
        [DataMember]
        public string[] SelectTableName { get; set; }

        /// <summary>
        /// <para>ヴァージョン年月比較用：メジャー</para>
        /// <para>割り付け・割り付け高窓・面データ高窓取込用：メジャー</para>
        /// </summary>
        [DataMember]
        public int MajorVersion { get; set; }

        /// <summary>
        /// <para>ヴァージョン年月比較用：マイナー</para>
        /// <para>割り付け・割り付け高窓・面データ高窓取込用：マイナー</para>
        /// </summary>
        [DataMember]
        public int MinorVersion { get; set; }

        /// <summary>
        /// <para>ヴァージョン年月比較用：リビジョン</para>
        /// <para>割り付け・割り付け高窓・面データ高窓取込用：リビジョン</para>
        /// </summary>
        [DataMember]
        public int Revision { get; set; }
    }
}
