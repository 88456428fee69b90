using System.Net;
using TORLEFEN;
using Xunit;

namespace TORLEFEN.Tests
{
    public class KblEmServiceTests
    {
        [Fact]
        public void SignInAgainstRefusingServer_SendsRequestAndReadsRefusal()
        {
            using (var server = new KblAuthServer.KblAuthServer())
            {
                var proxy = new KblEmService.Proxy { Dmain = "DOM", User = "u", Pass = "p", flg = true };
                var req = KblEmService.CreateAuthRequest(server.Url, Auth_User_Login.HTTP_METHOD_POST, "C001", "",
                    "hash", "APP1", Auth_User_Login.KBL_ACCESS_TYPE_CONTRACTPASSWORD, "00:11", proxy);
                req.Proxy = null; // ローカルの代替サーバへ直接接続

                var reply = KblEmService.Inquire(req);

                Assert.Equal("POST", server.LastMethod);
                Assert.Equal("C001", server.LastHeaders["x-client-login-id"]);
                Assert.Equal("3", server.LastHeaders["x-access-type"]);
                Assert.Equal("APP1", server.LastHeaders["x-application-id"]);
                Assert.Equal("07", server.LastHeaders["x-device-kind"]);
                Assert.NotNull(reply);
                Assert.False(reply.Success);
                Assert.Equal(HttpStatusCode.Unauthorized, reply.StatusCode);
                Assert.Equal("1", reply.ResultStatus);
                Assert.Equal("ESF0001", reply.Code);
                Assert.Equal("C001", reply.ClientLoginId);
            }
        }

        [Fact]
        public void DeleteRequest_UsesDeleteAndAccessToken()
        {
            var req = KblEmService.CreateAuthRequest("http://localhost:1/BaseWeb/rs/auth", Auth_User_Login.HTTP_METHOD_DEL, "C001", "L001",
                "TOKEN", "APP1", Auth_User_Login.KBL_ACCESS_TYPE_ACCESS_TOKEN, "00:11", new KblEmService.Proxy());

            Assert.Equal("DELETE", req.Method);
            Assert.Equal("TOKEN", req.Headers["x-user-pass"]);
            Assert.Equal("2", req.Headers["x-access-type"]);
        }

        [Fact]
        public void NoServer_NoReply()
        {
            var req = KblEmService.CreateAuthRequest("http://127.0.0.1:1/BaseWeb/rs/auth", Auth_User_Login.HTTP_METHOD_POST, "C001", "",
                "hash", "APP1", Auth_User_Login.KBL_ACCESS_TYPE_CONTRACTPASSWORD, "", new KblEmService.Proxy());
            req.Proxy = null;

            Assert.Null(KblEmService.Inquire(req));
        }
    }
}
