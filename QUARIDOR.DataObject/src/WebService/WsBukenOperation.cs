/*
 * Carries one project operation request as a WCF data contract. It holds the target UdtBukenKanri
 * list, a path or name, a function flag and code, and the file contents as raw bytes. A second
 * name and byte array serve the attached drawing, and two boolean switches control version
 * conversion.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// Each byte array holds a whole file inside the message, so its size counts against the
    /// binding's message size quota. FunctionFlag is nullable to allow three states. The two
    /// conversion booleans default to false and are always sent, and nothing here prevents both
    /// from being true.
    /// </summary>
    [DataContract]
    public class WsBukenOperation : RcWsBase
    {

        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 対象物件一覧
        /// </summary>
        [DataMember]
        public IList<UdtBukenKanri> TargetBukenList { get; set; }

        /// <summary>
        /// フォルダパス
        /// 物件名
        /// </summary>
        [DataMember]
        public string PathOrBukenName { get; set; }

        /// <summary>
        /// 更新機能フラグ(NULLは全機能)
        /// TRUE:修正機能 FALSE：照査機能
        /// </summary>
        [DataMember]
        public bool? FunctionFlag { get; set; }

        /// <summary>
        /// 機能コード
        /// </summary>
        [DataMember]
        public string FunctionCd { get; set; }

        /// <summary>
        /// 読込/コピー・移動対象ファイル(バイト)
        /// </summary>
        [DataMember]
        public byte[] ReadAllBytes { get; set; }

        #region コピー・移動時に使用するプロパティ
        /// <summary>
        /// 附属図物件名
        /// </summary>
        [DataMember]
        public string FusezuNm { get; set; }

        /// <summary>
        /// 読込/コピー・移動対象ファイル(バイト)
		/// ※付属図用
        /// </summary>
        [DataMember]
        public byte[] FusezuReadAllBytes { get; set; }
        #endregion


        #region バージョン変換用プロパティ
        /// <summary>
        /// 附属図バージョン変換削除有り
        /// </summary>
        [DataMember]
        public bool VersionConvertRCSStoRC20 { get; set; }

        /// <summary>
        /// 附属図バージョン変換追加有り
        /// </summary>
        [DataMember]
        public bool VersionConvertRC20toRCSS { get; set; }
        #endregion

        #endregion
        #endregion

    }
}
