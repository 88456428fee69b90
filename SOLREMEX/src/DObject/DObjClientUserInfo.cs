/*
 * Keeps one process-wide set of client session values: the web service location, database
 * connection settings, the system user, the selected record, the install drive, a terminal
 * identifier and feature flags. Callers reach it only through Instance, because the constructor is
 * private. Instance builds the object on its first read and returns that same object afterwards.
 * Every property has a public setter on this shared object, so a value written by one caller is
 * what every later reader sees.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// Clientのユーザー情報クラス
    /// </summary>
    public class DObjClientUserInfo : KDataObjectBase
    {
        #region メンバ変数

        /// <summary>
        /// Null until Instance is first read; nothing in this class sets it back to null.
        /// </summary>
        private static DObjClientUserInfo _Instance;

        #endregion

        #region プロパティ

        /// <summary>
        /// 自身のインスタンスを呼び出す
        /// </summary>
        public static DObjClientUserInfo Instance
        {
            get
            {
                // 初回のみ処理を行う
                if (_Instance == null)
                {
                    // Runs once per process. The constructor also creates DBConnection, so a fresh
                    // instance starts with a non-null connection object unless a caller later
                    // replaces it.
                    _Instance = new DObjClientUserInfo();
                }

                // 既にインスタンスが存在していればそのまま返す
                return _Instance;
            }
        }

        /// <summary>
        /// Webサービスのサーバー名
        /// </summary>
        public string WebServiceProviderUrl { get; set; }

        /// <summary>
        /// DB接続情報
        /// </summary>
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 体系ユーザー
        /// </summary>
        public UdtMstUserInf SystemUserInfo { get; set; }

        /// <summary>
        /// Webサービスの格納されたサーバー名
        /// </summary>
        public string WebServiceServerName { get; set; }

        /// <summary>
        /// 会社オプション識別番号
        /// </summary>
        public int? CompanyOptionIdentifier { get; set; }

        /// <summary>
        /// 選択中の物件
        /// </summary>
        public UdtBukenKanri SelectedBuken { get; set; }

        /// <summary>
        /// BD作成支援用の物件名プレフィックス
        /// </summary>
        public string DbPrefix { get; set; }

        /// <summary>
        /// クライアント端末のC7システムがインストールされたドライブ名
        /// </summary>
        public string ClientInstallDrive { get; set; }

        /// <summary>
        /// 端末固有情報
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 共通オプション抑止フラグ
        /// </summary>
        public bool KyotsuLoginFlg { get; set; }

        /// <summary>
        /// PDF読込可/不可
        /// </summary>
        public bool CanReadPDF { get; set; }

        /// <summary>
        /// BIM連携起動可/不可ﾌﾗｸﾞ
        /// </summary>
        public bool CanUseBim { get; set; }

        /// <summary>
        /// BIM連携起動可/不可ﾌﾗｸﾞ
        /// </summary>
        public bool CanUseCostBim { get; set; }

        /// <summary>
        /// 集計処理（保守）
        /// </summary>
        public bool ShuzenFlg { get; set; }

        /// <summary>
        /// RSSﾌﾗｸﾞ
        /// </summary>
        public bool RssFlg { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化されていない状態
        /// </summary>
        private DObjClientUserInfo()
        {
            // DObjDBConnectionInfo copies the static IsReferenceModeClient when it is constructed.
            // This instance's IsReferenceModeServer therefore reflects the client flag as it stood
            // at the first read of Instance, not any later change to that flag.
            DBConnection = new DObjDBConnectionInfo();
        }

        #endregion
    }
}
