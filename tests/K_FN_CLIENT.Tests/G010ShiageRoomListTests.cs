using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 部屋一覧（G010）：編集中のデータの DB 登録（.WriteRoomList writeRoomlist）を、画面クラス自身のメソッドで走らせる
    /// （画面は未初期化のオブジェクト、WPF は stubs/WpfForMono。道具は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class G010ShiageRoomListTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;
        private readonly UdtBukenKanri savedBuken = DObjClientUserInfo.Instance.SelectedBuken;

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
            DObjClientUserInfo.Instance.SelectedBuken = this.savedBuken;
        }

        [Fact]
        public async Task FailedEditedDataWriteReturnsFalseAndKeepsTheNewRoomKeys()
        {
            object g010 = WindowUnderMono.New("K_FN_CLIENT.View.G010_001_ShiageRoomList");
            var keys = new List<UdtShiageHeyaKeyInf> { new UdtShiageHeyaKeyInf { SHIAGE_HEYA_NO = 5, TYPE_BETSU_FLG = false } };
            WindowUnderMono.Set(g010, "newHeyaKeyInf", keys);
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "物件A" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                // 登録はサーバーで失敗（処理結果 1）、本文なし
                Task<string> served = LoopbackHttp.Answer(listener, "1", "");
                KHttpClient.Instance.BaseUri = baseUri;

                bool written = await WindowUnderMono.Call<Task<bool>>(g010, "writeRoomlist",
                    new[] { typeof(int), typeof(IEnumerable<UdtShiageHeyaInf>), typeof(IEnumerable<UdtHeyaKeijoInf>), typeof(IEnumerable<UdtHashiraGataInf>), typeof(IEnumerable<UdtMemoryBukenInf>), typeof(IEnumerable<UdtShotInf>),
                        typeof(IEnumerable<UdtShotZahyoInf>), typeof(IEnumerable<UdtShiageLandaniaInf>), typeof(IEnumerable<UdtShiageListInf>), typeof(IEnumerable<UdtShiageListKikakuInf>), typeof(List<UdtShiageFuichiInf>) },
                    3, null, null, null, null, null, null, null, null, null, null);

                Assert.StartsWith("/G100_ShiageLandania.svc/WriteShiageLandaniaData|", await served);
                Assert.False(written);
                // 新規登録した部屋のキーは失敗した応答で書き換えない
                Assert.Same(keys, WindowUnderMono.Get(g010, "newHeyaKeyInf"));
            }
        }
    }
}
