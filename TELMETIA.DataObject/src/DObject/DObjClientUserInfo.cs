/*
 * Holds the signed-in client's system, user, service, instance, password, token and company values
 * in one shared object reached through Instance, which creates it on first read. SetObject fills
 * every field of that shared object at once and returns it.
 */
namespace TELMETIA.DataObject.DObject
{
    public class DObjClientUserInfo
    {
        /// <summary>
        /// シングルトン
        /// </summary>
        private static DObjClientUserInfo _instance;
        private static readonly object _instanceLock = new object();

        /// <summary>
        /// システム名
        /// </summary>
        public string SysName { get; set; }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// WebプロバイダURL
        /// </summary>
        public string WebServiceProvider { get; set; }

        /// <summary>
        /// インスタンス名
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// アプリパスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 認証トークン
        /// </summary>
        public string OneTimePassword { get; set; }

        /// <summary>
        /// 会社ID
        /// </summary>
        public string ComId { get; set; }

        /// <summary>
        /// シングルトン
        /// </summary>
        public static DObjClientUserInfo Instance
        {
            // The first read creates the object with all properties null, and every later read
            // returns that same object.
            get
            {
                lock (_instanceLock)
                {
                    // インスタンスがない場合は新規作成
                    if (_instance == null)
                    {
                        _instance = new DObjClientUserInfo();
                    }
                    return _instance;
                }
            }
        }

        /// <summary>
        /// クライアントユーザー情報を設定する
        /// </summary>
        /// <returns>クライアントユーザー情報</returns>
        public DObjClientUserInfo SetObject(string sysName, string userId, string webServiceProviderUrl
            , string instanceName, string userName, string password, string oneTimePassword, string comId)
        {
            // SetObject writes to _instance, not to the object it was called on, so Instance must
            // have been read at least once first; otherwise _instance is null and this assignment
            // throws a NullReferenceException. The argument order differs from the property order:
            // the provider URL comes third and userName fifth.
            _instance.SysName = sysName;
            _instance.UserId = userId;
            _instance.WebServiceProvider = webServiceProviderUrl;
            _instance.InstanceName = instanceName;
            _instance.UserName = userName;
            _instance.Password = password;
            _instance.OneTimePassword = oneTimePassword;
            _instance.ComId = comId;

            return _instance;
        }
    }
}
