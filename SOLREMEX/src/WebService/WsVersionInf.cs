using System;
using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    [DataContract]
    public class WsVersionInf : WsQueryBukenBase
    {
        /// <summary>作成時バージョンメジャー番号</summary>
        [DataMember]
        public int? CREATE_MAJOR_NO { get; set; }

        /// <summary>作成時バージョンマイナー番号</summary>
        [DataMember]
        public int? CREATE_MINOR_NO { get; set; }

        /// <summary>作成時バージョンリビジョン番号</summary>
        [DataMember]
        public int? CREATE_REVISION_NO { get; set; }

        /// <summary>運用時バージョンメジャー番号</summary>
        [DataMember]
        public int? UNYO_MAJOR_NO { get; set; }

        /// <summary>運用時バージョンマイナー番号</summary>
        [DataMember]
        public int? UNYO_MINOR_NO { get; set; }

        /// <summary>運用時バージョンリビジョン番号</summary>
        [DataMember]
        public int? UNYO_REVISION_NO { get; set; }

        /// <summary>計算終了日時</summary>
        [DataMember]
        public DateTime? KEISAN_SHURYO_NICHIJI { get; set; }

        /// <summary>チェック計算区分</summary>
        [DataMember]
        public int? CHECK_KEISAN_KBN { get; set; }
    }
}
