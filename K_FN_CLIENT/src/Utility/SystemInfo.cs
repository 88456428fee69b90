/*
 * Stores two values in the shared client-user singleton. The install drive is the first segment of
 * the current directory plus the separator, so C:\App\Bin gives C:\. The database prefix is
 * awaited from the web service and read from the reply as a string. Its remarks ask for one call
 * before system setup.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Net.Http;

using SOLREMEX.DataObject.DObject;
using BRATEFEN.Utility;


namespace K_FN_CLIENT.Utility
{
    class SystemInfo
    {
        /// <summary>
        /// システム情報を設定します
        /// </summary>
        /// <remarks>システム設定開始前に1度だけ実行する</remarks>
        public async static Task SetSystemInfo()
        {
            // 実行中のドライブからクライアントのインストールドライブを取得
            DObjClientUserInfo.Instance.ClientInstallDrive = string.Concat(Environment.CurrentDirectory.Split(Path.DirectorySeparatorChar)[0], Path.DirectorySeparatorChar);

            // DBのプレフィックスを取得
            KHttpClient kHttpClient = KHttpClient.Instance;
            HttpResponseMessage rs = await kHttpClient.SendAbsoluteRequestAsync("Z010_SystemInfo.svc/GetDbPrefix");
            DObjClientUserInfo.Instance.DbPrefix = ServiceUtility.GetResponseObject<string>(rs);
        }
    }
}
