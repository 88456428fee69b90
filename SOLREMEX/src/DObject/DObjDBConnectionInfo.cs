/*
 * Carries database login values (instance name, user name and password) plus a reference-mode flag
 * in two forms. One is a static, process-wide IsReferenceModeClient. The other is a per-object
 * IsReferenceModeServer, stored in a private field.
 */
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// DBへ接続するためのユーザー情報クラス
    /// </summary>
    public class DObjDBConnectionInfo : KDataObjectBase
    {
        /// <summary>
        /// 参照モードフラグ
        /// </summary>
        private bool _IsReferenceMode;

        /// <summary>
        /// インスタンス名
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 参照モードフラグClient処理用
        /// </summary>
        public static bool IsReferenceModeClient { get; set; }

        /// <summary>
        /// 参照モードフラグServer処理用
        /// </summary>
        public bool IsReferenceModeServer
        {
            get
            {
                return _IsReferenceMode;
            }
            set
            {
                _IsReferenceMode = value;
            }
        }

        /// <summary>
        /// サーバ処理ではパブリックなので初期値をセットして呼び出し元で上書きする
        /// </summary>
        public DObjDBConnectionInfo()
        {
            // The per-object flag starts as a snapshot of the static client flag at construction.
            // Later changes to IsReferenceModeClient do not reach objects that already exist, so
            // callers that need another value overwrite IsReferenceModeServer after creating the
            // object.
            _IsReferenceMode = IsReferenceModeClient;
        }
    }
}
