// 物件概要：旧データアクセス基盤（KDbTransaction / K_BH_CLIENT_LIB / StringUtil）で書かれた処理の元の形。
// ビルド対象外（K_BH_CLIENT.csproj で除外）。呼ばれる処理は B010_001_BukenGaiyo.DispState.cs で B010_001_BukenGaiyo.CreateDispData.cs の BhHttpClient 経由の処理に置き換え済み。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using IG_CLIENT_CUSTOM;

using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;
using TELMETIA;
using TELMETIA.DataObject;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using RALVELOR;
using GC_CLIENT_CUSTOM;


namespace K_BH_CLIENT.View
{
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// [非同期]汎用名稱マスタ情報取得処理
        /// </summary>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync
            (IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            string windowId = this.GetType().Name;
            var tran = new KDbTransaction(KCstK_BH.DB_NM_BH);

            return await K_BH_CLIENT_LIB.Common.getHanyoNameListAsync(tran, kbnMeiList);
        }

        /// <summary>
        /// [非同期]物件情報更新データ送信・返信情報取得処理
        /// </summary>
        private async Task<int?> updateProjectBukenAsync()
        {
            var btn = this;

            //非同期
            return await Task.Run(() =>
            {
                //判定フラグ
                var result = false;

                //新規区分
                if (newFlg == NEW_FLG.INSERT)
                {
                    //区分.物件
                    if (pjBkKbn == PJ_BK_KBN.BUKEN)
                    {
                        bukenInf.BUKEN_TANTO_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
                    }
                }

                // 結果返却
                return StringUtil.Parse<int>(result ? 1 : 2);
            });
        }

    }
}
