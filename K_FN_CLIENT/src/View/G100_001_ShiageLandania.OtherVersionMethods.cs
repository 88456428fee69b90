using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using JALNOLIO.DataObject.UserDataType;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ShiageUtility;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using Message = K_FN_CLIENT.Resource.Message;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using gx = GrapeCity.Win.MultiRow;
using ge = GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    // 他の版の拾い画面から来た、呼出しのないメソッド（ビルド対象外。README 参照）
    public partial class G100_001_ShiageLandania
    {
        /// <summary>
        /// 外部雑入力時間取得処理
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetAutoRoomNoGaibuZatsu(int index)
        {
            //初期化
            string roomCode = this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO;
            string SHIAGE_KBN = this.vmShiageLandania.LandaniaRoomList[index].Room.SHIAGE_KBN.ToString();
            vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = String.Empty;

            // 面積が入力されている場合
            if (!String.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList[index].Room.AREA))
            {
                // 部屋番号が入力されている場合
                if (!String.IsNullOrWhiteSpace(roomCode) && SHIAGE_KBN != KoujiJuhanyouConst.UDT_3_KBN_GAIBUZATSU.ToString())
                {
                    vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = roomCode;
                }
                else
                {
                    string strMsg = "施工場所が外部雑(階層別仕上表の作成に用います) の部屋です。";
                    switch (this.vmShiageLandania.ShowLabelFlgDto.CurKaisoUnit)
                    {
                        case InputKoujiKaisoCommon.KAISO_SET_UNIT_LEVEL:
                            break;
                        case InputKoujiKaisoCommon.KAISO_SET_UNIT_MINORLEVEL:
                            strMsg = strMsg + Settings.Default.FlrSetCommonSettinglLabelNm2Cap + "仕上表の階は " + this.vmShiageLandania.FlrName
                                            + "です。間違いがないかご確認の上入力してください。";
                            break;
                        case InputKoujiKaisoCommon.KAISO_SET_UNIT_FLOAT:
                            strMsg = strMsg + Settings.Default.BlockHyojiPatternLabelNm4Cap + "仕上表の" + Settings.Default.FlrSetCommonSettinglLabelNm2Cap + " : " + this.vmShiageLandania.FlrName
                                            + "  ブロック単位 : " + this.vmShiageLandania.BlockUnitName + "  断面図番 : " + this.vmShiageLandania.DanmenzuNo;
                            break;
                        default:
                            break;
                    }
                    if ((await this.CreateWpfMessageDialog(strMsg + "　よろしいですか？", MessageBoxButton.YesNo, MessageBoxResult.No)).MessageBoxResult == MessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // 施工場所が外部雑の場合
                if (SHIAGE_KBN == KoujiJuhanyouConst.UDT_3_KBN_GAIBUZATSU.ToString())
                {
                    //  面積が入力されていない場合
                    if ((await this.CreateWpfMessageDialog("施工場所が外部雑(階層別仕上表の作成に用います)で、面積が未入力です。よろしいですか？", MessageBoxButton.YesNo, MessageBoxResult.No)).MessageBoxResult != MessageBoxResult.Yes)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

		/// <summary>
		/// 仕上拾い計画データを取得する
		/// </summary>
		public async Task<VmShiageLandaniaViewContent> GetShiageLandaniaData(bool shotCopyFlg)
        {
            var queryLandaniaInfo = new WsQueryShiageLandaniaInfo()
            {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                NaigaiKubun = (int)this.vmShiageLandania.NaigaiKbn,
				ShiageKeikakuVersionNumber = this.vmShiageLandania.VersionNumber,
                ShotCopyFlg = shotCopyFlg
            };

			var httpClient = KHttpClient.Instance;

			HttpResponseMessage msg = await httpClient.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(queryLandaniaInfo.DBConnection.InstanceName), "G100_ShiageLandania.svc/GetShiageKeikakuData", queryLandaniaInfo);

            // 結果ステータス
            if (msg.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_KEIKAKUDATA>() != ServiceStatusConstant.G100_GET_KEIKAKUDATA.SUCCESS)
            {
                System.Windows.MessageBox.Show(this, Message.EG100_003, this.Title, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return null;
            }

            var vmShiageLandaniaViewContent = new VmShiageLandaniaViewContent();

            var landaniaInfoResult = msg.GetResponseObject<WsQueryShiageLandaniaInfoResult>();

            vmShiageLandaniaViewContent.MstUriageKbn = landaniaInfoResult.UriageKbn;

            vmShiageLandaniaViewContent.LandaniaKeikakuList = landaniaInfoResult.TrnLandaniaKeikakuList.ToList();
            vmShiageLandaniaViewContent.ShiageHeyaKeysList = landaniaInfoResult.ShiageHeyaKeysList;

            vmShiageLandaniaViewContent.MstDBListName = landaniaInfoResult.MstDBListName;

            var sekisanFlg = 0;

            var sekisan = landaniaInfoResult.TrnLandaniaKeikakuList.Select(x => x.LANDANIA_SEKISAN_FLG).FirstOrDefault();

            if (sekisan != null)
            {
                sekisanFlg = sekisan.Value;
            }

            this.vmShiageLandania.SekisanTytle = this.GetHierSekisakuTitle(sekisanFlg);

            if (shotCopyFlg)
            {
                // 再取得
                if (this.vmShiageLandania.RoomTreeRead.ALLOW != null)
                {
                    // 入力可 ⇒ 全取得
                    this.vmShiageLandania.TreeBase = landaniaInfoResult.TreeBase;
                    this.vmShiageLandania.RoomTree = landaniaInfoResult.RoomTree;
                    await this.setHeyaTree(false);
                }
                else if (this.vmShiageLandania.SaveData != null)
                {
                    // 階移動のみ
                    foreach (var item in vmShiageLandaniaViewContent.LandaniaKeikakuList)
                    {
                        // FloorCDのみ上書き
                        this.vmShiageLandania.SaveData.Trn_LandaniaKeikaku.FirstOrDefault(x => x.ROOM_CD == item.ROOM_CD).FLOOR_CD = item.FLOOR_CD;
                    }

                    // 階変更フラグをOnにする
                    this.vmShiageLandania.BRIMENIX_OLD_FLG = true;
                }
            }

            return vmShiageLandaniaViewContent;
        }
    }
}
