using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using HarmonyLib;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using Xunit;

namespace K_BH_CLIENT.Tests
{
    /// <summary>
    /// マスタ画面の保存：コンストラクタ（XAML の読込）を通さずに作った画面で、BH サーバへの要求（BhHttpClient.SendRequestAsync。
    /// 画面の Window.IsActive を読むが WpfForMono にそれはない）には Harmony で答え、送られた内容を見る。
    /// スプレッド（GcSpreadGrid）は WpfForMono では読めないので、セルのロック設定は省く
    /// </summary>
    public class MasterScreenSaveTests
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Assembly client = typeof(K_BH_CLIENT.Utility.ChangeValueUtility).Assembly;

        /// <summary>要求のパスごとの応答と、送られたオブジェクト</summary>
        private static readonly Dictionary<string, Func<Task<HttpResponseMessage>>> replies = new Dictionary<string, Func<Task<HttpResponseMessage>>>();
        private static readonly List<object> sent = new List<object>();

        static MasterScreenSaveTests()
        {
            var wpf = new[] { "PresentationFramework", "PresentationCore", "WindowsFormsIntegration" };
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => wpf.Contains(new AssemblyName(e.Name).Name)
                ? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WpfForMono.dll")) : null;

            MethodInfo send = client.GetType("K_BH_CLIENT.Common.Utility.BhHttpClient", true)
                .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Single(m => m.Name == "SendRequestAsync");
            var h = new Harmony("K_BH_CLIENT.Tests.MasterScreenSaveTests");
            h.Patch(send.MakeGenericMethod(typeof(WsKojiMaster)), new HarmonyMethod(typeof(MasterScreenSaveTests), nameof(Answer)));
            h.Patch(AccessTools.Method(client.GetType("K_BH_CLIENT.View.C030_001_KojiKingakuMaster", true), "setKaisoNoEdit"), new HarmonyMethod(typeof(MasterScreenSaveTests), nameof(Skip)));
        }

        private static bool Answer(string requestUri, object obj, ref Task<HttpResponseMessage> __result)
        {
            // 本物と同じく DataContractJsonSerializer で書けること
            new DataContractJsonSerializer(obj.GetType()).WriteObject(new MemoryStream(), obj);
            sent.Add(obj);
            __result = replies[requestUri]();
            return false;
        }

        private static bool Skip() { return false; }

        private static HttpResponseMessage Reply(string status)
        {
            var response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("null") };
            response.Headers.Add("x-status", status);
            return response;
        }

        /// <summary>コンストラクタを通さずに画面を作る（フィールドの初期化子の代わりに、List のフィールドは空の List にする）</summary>
        private static object New(string typeName)
        {
            Type type = client.GetType(typeName, true);
            object screen = FormatterServices.GetUninitializedObject(type);
            foreach (FieldInfo f in type.GetFields(Members | BindingFlags.DeclaredOnly).Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)))
            {
                f.SetValue(screen, Activator.CreateInstance(f.FieldType));
            }
            return screen;
        }

        private static object Call(object screen, string method, params object[] args)
        {
            try
            {
                return screen.GetType().GetMethod(method, Members).Invoke(screen, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static void Set(object screen, string name, object value)
        {
            for (Type t = screen.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members | BindingFlags.DeclaredOnly);
                PropertyInfo p = t.GetProperty(name, Members | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(screen, value); return; }
                if (p != null) { p.SetValue(screen, value); return; }
            }
            throw new MissingMemberException(name);
        }

        // 工事科目マスタ（C030_001）：右クリックメニューで削除した行（MenuItem_Click と同じく一覧から除く）は、保存で削除として送られる
        [Fact]
        public async Task KojiKomokuRowDeletedFromTheListIsSentAsDeletion()
        {
            object screen = New("K_BH_CLIENT.View.C030_001_KojiKingakuMaster");
            var rows = new ObservableCollection<VmKojiKomoku>(new[] { "01", "02" }.Select(cd => new VmKojiKomoku { SHUMOKU_CD = cd, KAMOKU_CD = "0000", SAIMOKU_CD = "0000", KAISO_NO = 1 }));
            Set(screen, "vmKoji", rows);
            // getKojiKomoku と同じく一覧の変更を受ける
            rows.CollectionChanged += (sender, e) => Call(screen, "vmKoji_CollectionChanged", sender, e);
            replies["C010_KojiKg.svc/WriteKojiKgMaster"] = () => Task.FromResult(Reply("OK"));
            sent.Clear();

            rows.Remove(rows[1]);
            Assert.True(await (Task<bool>)Call(screen, "saveUpdateMaster"));

            var written = ((WsKojiMaster)sent.Single()).UdtMstKojiKomoku.ToList();
            Assert.Equal(new[] { "01", "02" }, written.Select(x => x.SHUMOKU_CD));
            Assert.Equal("D", written[1].UPDATE_CD);
        }
    }
}
