using System;
using BRATEFEN.Utility;

namespace K_BH_CLIENT.Common.Utility
{
    /// <summary>
    /// 積算（ES）システム用HTTPClient
    /// （クラウド切替・ワンタイムパスワード・ログインユーザー名は KHttpClient の共通設定を使用する）
    /// </summary>
    public class EsHttpClient : KHttpClient
    {
        /// <summary>
        /// HttpClientインスタンス
        /// </summary>
        private static EsHttpClient _EsInstance;

        /// <summary>
        /// HttpClientシングルトンプロパティ
        /// </summary>
        public static new EsHttpClient Instance
        {
            get
            {
                if (_EsInstance == null)
                {
                    _EsInstance = new EsHttpClient();
                    _EsInstance.Timeout = new TimeSpan(1, 0, 0);    //タイムアウトは１時間
                }
                return _EsInstance;
            }
        }

        private EsHttpClient()
        {
        }
    }
}
