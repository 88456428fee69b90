// 物件概要：旧Webサービスクライアント（BukenGaiyoMgmtWebServiceClient / App.connInf / App.loginUserInf）で書かれた処理の元の形。
// ビルド対象外（K_BH_CLIENT.csproj で除外）。B010_001_BukenGaiyo.InputCheck.cs では B010_001_BukenGaiyo.cs の BhHttpClient 経由の処理に置き換え済み。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.UserDataType;
using System.ComponentModel;
using System.Text.RegularExpressions;

using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Resource;
using ZENRARIA.Utility;
using System.Threading.Tasks;
using Microsoft.Win32;
using TELMETIA.DataObject.UserDataType;
using QUARIDOR.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.RC;
using System.Net.Http;
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Windows;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// 物件情報取得処理
        /// </summary>
        /// <param name="bukenNo"></param>
        /// <returns></returns>
        private async Task<WsBukenGaiyo> getBukenInfAsync(int? bukenNo)
        {
            {
                var client = new BukenGaiyoMgmtWebServiceClient();
                client.Connect(App.connInf.HostName, App.connInf.PortNoWebService);
                var reqData = new WsBukenGaiyo();
                reqData.dataList.Add(new WsBukenGaiyoData { BUKEN_NO = bukenNo });
                return await client.SelectBukenGaiyoAsync(App.loginUserInf, reqData);
            }
        }

        /// <summary>
        /// 物件情報取得処理
        /// </summary>
        /// <param name="bukenNo"></param>
        /// <returns></returns>
        private async Task<WsBukenGaiyo> getBukenInfAsync_Brinetro(int? bukenNo)
        {
            {
                var client = new BukenGaiyoMgmtWebServiceClient();
                client.Connect(App.connInf.HostName, App.connInf.PortNoWebService);
                var reqData = new WsBukenGaiyo();
                reqData.FUNCTION_TYP = "BRINETRO";
                reqData.dataList.Add(new WsBukenGaiyoData { BUKEN_NO = bukenNo });
                return await client.SelectBukenGaiyoAsync(App.loginUserInf, reqData);
            }
        }

    }
}
