using System;
using BRATEFEN.Utility;

namespace K_BH_CLIENT.Common.Utility
{
    /// <summary>
    /// 仕上（FN）システム用HTTPClient
    /// （クラウド切替・ワンタイムパスワード・ログインユーザー名は KHttpClient の共通設定を使用する）
    /// </summary>
    public class FnHttpClient : KHttpClient
    {
        /// <summary>
        /// HttpClientインスタンス
        /// </summary>
        private static FnHttpClient _FnInstance;

        /// <summary>
        /// HttpClientシングルトンプロパティ
        /// </summary>
        public static new FnHttpClient Instance
        {
            get
            {
                if (_FnInstance == null)
                {
                    _FnInstance = new FnHttpClient();
                    _FnInstance.Timeout = new TimeSpan(1, 0, 0);    //タイムアウトは１時間
                }
                return _FnInstance;
            }
        }

        private FnHttpClient()
        {
        }
    }
}
