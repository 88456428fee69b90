using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.WebService;


namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Knet-FnServer V8システムマスタ取り込み情報
    /// </summary>
    [DataContract]
    public class WsV8SystemMasterImportInf : WsQueryBukenBase
    {
        /// <summary>
        /// 取り込んだフォルダ名
        /// </summary>
        [DataMember]
        public IEnumerable<string> Uploaded { get; set; }

        /// <summary>
        /// 取り込んだファイルの中に単位の取り込みがあるか
        /// </summary>
        [DataMember]
        public bool IsImportTani { get; set; }

        /// <summary>
        /// 取り込んだファイルの中に用途の取り込みがあるか
        /// </summary>
        [DataMember]
        public bool IsImportYoto { get; set; }

        /// <summary>
        /// 取り込んだファイルの中に構造の取り込みがあるか
        /// </summary>
        [DataMember]
        public bool IsImportKozo { get; set; }

        /// <summary>
        /// 取り込んだファイルの中に姿図の取り込みがあるか
        /// </summary>
        [DataMember]
        public bool IsImportSugatazu { get; set; }

        /// <summary>
        /// 取り込んだファイルの中に建具関連の取り込みがあるか
        /// </summary>
        [DataMember]
        public bool IsImportTateguKanren { get; set; }

        /// <summary>
        /// 共通学習情報ファイル名
        /// </summary>
        [DataMember]
        public string GakushuFileName { get; set; }

        /// <summary>
        /// 共通学習情報ファイルデータ
        /// </summary>
        [DataMember]
        public byte[] GakushuFileInfo { get; set; }
    }
}
