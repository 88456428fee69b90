using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 保存物件の復元・削除（B121/B122）が最初に呼ぶゴミファイル検索：インスタンス名を本文として送り、ゴミ箱の情報を受け取る
    /// </summary>
    [Collection("KHttpClient")]
    public class TrashFileTests
    {
        [Fact]
        public async Task TrashListPostsInstanceNameAsBody()
        {
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", "{\"TrashFolderPath\":\"D:\\\\Trash\"}");
                KHttpClient.Instance.BaseUri = baseUri;
                DObjClientUserInfo.Instance.DBConnection.InstanceName = "KFN01";

                var trash = await TrashFile.GetTrashFileList();

                Assert.Equal("/Z010_TrashFile.svc/GetTrashFileList|\"KFN01\"", await served);
                Assert.Equal("D:\\Trash", trash.TrashFolderPath);
            }
        }
    }
}
