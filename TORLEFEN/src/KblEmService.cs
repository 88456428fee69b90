/*
 * Decides once per process whether emergency mode is on, by sending a HEAD request to a fixed URL
 * and treating any successful response as "the emergency file exists". InquireKBL calls the
 * parameterless overload and, when this returns true, skips server authentication. The first call
 * caches its answer in static fields, so later calls, with or without proxy credentials, return
 * that answer without touching the network. The process-wide TLS setting is switched to TLS 1.2
 * only for the request and restored afterwards.
 */
using System;
using System.Net;

namespace TORLEFEN
{
    public partial class KblEmService
    {
        #region [定数定義]

        // KBL緊急メンテURL
        private const string KBL_HTTP_EMER =
            "https://storage.example/package/kbl/emergency";

        #endregion

        #region [プロパティ]

        /// <summary>
        /// Optional proxy credentials. Only Dmain, User and Pass are read by the check below.
        /// </summary>
        public struct Proxy
        {
            public string Dmain;
            public string User;
            public string Pass;
            public bool flg;
        }


        /// <summary>
        /// 緊急メンテファイルが存在しているかどうか
        /// </summary>
        public static bool ExistsEmergencyFile = false;

        /// <summary>
        /// Set before the request is made, so a failed check is cached as false and never retried
        /// in this process.
        /// </summary>
        private static bool alreadyChecked = false;
        #endregion

        /// <summary>
        /// KBL認証緊急モードか
        /// </summary>
        /// <returns></returns>
        public static bool AuthKblWhenEmergency()
        {
            // パラメータなし（プロキシなし）として認証緊急モード判断
            return AuthKblWhenEmergency(new Proxy(), false);
        }

        /// <summary>
        /// KBL認証緊急モードか
        /// </summary>
        /// <param name="proxy"></param>
        /// <returns></returns>
        public static bool AuthKblWhenEmergency(Proxy proxy) //ドメイン,ユーザー,パスワード)
        {
            // パラメータあり（プロキシあり）として認証緊急モード判断
            return AuthKblWhenEmergency(proxy, true);
        }

        /// <summary>
        /// KBL認証緊急モードか
        /// パラメータ有無は指定しない
        /// </summary>
        /// <returns></returns>
        private static bool AuthKblWhenEmergency(Proxy proxy, bool proxyFlg) //ドメイン,ユーザー,パスワード)
        {
            if (alreadyChecked)
            {
                // すでに認証緊急モード判定済みなら前回結果を返す
                return ExistsEmergencyFile;
            }
            // Marking the check done up front means an exception during the request still counts
            // as checked.
            alreadyChecked = true;

            // https通信プロトコル（ここから）
            var tempProtocol = ServicePointManager.SecurityProtocol;
            // The previous protocol setting is kept and restored in finally, so other HTTPS code
            // in the process goes back to its own setting.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // https通信プロトコル（ここまで）
            try
            {
                // 送信オブジュクトの作成
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(KBL_HTTP_EMER);
                // HEAD asks only whether the resource exists, and no body is read.
                req.Method = "HEAD";

                // プロクシのURIと認証チケットの標準設定
                req.Proxy = WebRequest.GetSystemWebProxy();

                if (proxyFlg)
                {
                    // パラメータが全て入っていない場合はプロキシなしとする
                    string sDmain = proxy.Dmain;
                    string sUser = proxy.User;
                    string sPass = proxy.Pass;

                    // With domain, user and password all present, domain credentials are set on
                    // the system proxy. With only user and password present, plain credentials are
                    // set. In any other case the system proxy keeps its default credentials.
                    if (!string.IsNullOrWhiteSpace(sDmain) && !string.IsNullOrWhiteSpace(sUser) && !string.IsNullOrWhiteSpace(sPass))
                    {
                        // ドメインあり
                        req.Proxy.Credentials = new NetworkCredential(sUser, sPass, sDmain);

                    }
                    else if (string.IsNullOrWhiteSpace(sDmain) && !string.IsNullOrWhiteSpace(sUser) && !string.IsNullOrWhiteSpace(sPass))
                    {

                        req.Proxy.Credentials = new NetworkCredential(sUser, sPass);
                    }
                }

                // http通信プロトコルのバージョン
                req.ProtocolVersion = HttpVersion.Version11;

                // 送信データ形式
                req.ContentType = "application/json";

                // http送受信のタイムアウト値
                req.Timeout = 70000;

                // リクエストボディなしのため0を設定（メッセージボディを入れるときに値を入れる）
                req.ContentLength = 0;

                // http応答データを受け取る変数の作成
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    // http通信成功
                    ExistsEmergencyFile = true;
                    // Returning inside using disposes the response first, and the finally block
                    // still restores the protocol.
                    return true;
                }
            }
            catch (Exception)
            {
                // 緊急メンテファイルは見つからなかったとして正常終了
            }
            finally
            {
                // https通信プロトコル（ここから）
                ServicePointManager.SecurityProtocol = tempProtocol;
                // https通信プロトコル（ここまで）
            }

            // Reached when the request throws for any reason, such as a 404, a timeout or a
            // network failure. All of these are treated as no emergency file.
            return false;

        }

    }

}
