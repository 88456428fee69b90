using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// マスタ管理Webサービスパラメータのクラス
    /// </summary>
    [DataContract()]
    public class WsMasterManagementInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 処理種別
        ///  -1：マスタ複製
        ///  -2：マスタ名称変更
        ///  -3：マスタ削除
        ///  -5：ドッキング名称変更
        ///  -6：ドッキング取込
        /// </summary>
        [DataMember()]
        public int FuncType { get; set; }

        /// <summary>
        /// 対象マスタ名
        /// </summary>
        [DataMember()]
        public string MasterName { get; set; }

        /// <summary>
        /// 新規マスタ名(コピー、変更の場合のみ使用)
        /// </summary>
        [DataMember()]
        public string NewMasterName { get; set; }

        /// <summary>
        /// 対象のDB格納先のフォルダ種別
        ///  -1：カスタマイズユーザー(１ユーザー目)
        ///  -2：カスタマイズユーザー(２ユーザー目)
        ///  -3：カスタマイズユーザー(３ユーザー目)
        ///  -4：カスタマイズユーザー(４ユーザー目)
        ///  -5：カスタマイズユーザー(５ユーザー目)
        ///  -9：標準ユーザーコモンフォルダ
        /// </summary>
        [DataMember()]
        public int FolderType { get; set; }

        /// <summary>
        /// ドッキング名称変更の場合のドッキング名
        /// </summary>
        [DataMember()]
        public string DockingName { get; set; }

        /// <summary>
        /// ドッキング取込の場合のドッキング名存在フラグ
        /// </summary>
        [DataMember()]
        public bool DockingCheck { get; set; }

        /// <summary>
        /// FNSS変換の実行可否(true：可　false：否)
        /// </summary>
        [DataMember()]
        public bool IsFNSSConvert { get; set; }

        /// <summary>
        /// NRSフラグ
        /// </summary>
        [DataMember()]
        public bool NrsFlg { get; set; }

        /// <summary>
        /// ROOSOFTフラグ
        /// </summary>
        [DataMember()]
        public bool RssFlg { get; set; }

        #endregion
    }
}
