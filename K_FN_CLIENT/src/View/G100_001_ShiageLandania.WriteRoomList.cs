using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandaniaWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        private async Task<bool> WriteRoomList(IEnumerable<UdtShiageHeyaInf> heyaList, IList <UdtShiageHeyaInf> deleteHeyaList, List<UdtHeyaKeijoInf> deleteHeyaKeijoList)
        {
            List<UdtShiageHeyaInf> originalList = new List<UdtShiageHeyaInf>();
            List<UdtHeyaKeijoInf> originalKeijoList = new List<UdtHeyaKeijoInf>();
            foreach (UdtShiageHeyaInf originalHeya in vmShiageLandania.RoomRead)
            {
                if (!heyaList.Where(a => a.SHIAGE_HEYA_NO == originalHeya.SHIAGE_HEYA_NO).Any())
                {
                    originalHeya.UPDATE_CD = "D";
                    originalList.Add(originalHeya);
                }
            }

            int? KARI_NO = KARI_NO_START_VALUE;
            foreach (var item in heyaList)
            {
                UdtShiageHeyaInf originalHeya = null;
                #region 空部屋の時
                if (item.UPDATE_CD == "Z")
                {
                    // 空部屋->通常部屋
                    item.UPDATE_CD = "I";
                    item.DATA_ID = L010_DATA_ID.S205_SHIAGE_LANDANIA.ToString();
                    item.KARI_SHIAGE_HEYA_NO = KARI_NO++;
                    originalList.Add(item);

                    // 間取図を新規登録する。
                    if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIKAKU)
                    {
                        if (item.MAX_SUNPO_X != null && item.MAX_SUNPO_Y != null)
                        {
                            DObjShiageRoomFigure newShiageRoomFigure = new DObjShiageRoomFigure()
                            {
                                Heya = item,
                                Keijo = null,
                                Hashira = new System.Collections.ObjectModel.ObservableCollection<UdtHashiraGataInf>(new List<UdtHashiraGataInf>())
                            };
                            G100_002_HeyaKeijo.InitializeRoomFigure(ref newShiageRoomFigure);
                            newShiageRoomFigure.Keijo.TYPE_BETSU_FLG = item.TYPE_BETSU_FLG;
                            newShiageRoomFigure.Keijo.SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                            newShiageRoomFigure.Keijo.KARI_SHIAGE_HEYA_NO = item.KARI_SHIAGE_HEYA_NO;
                            newShiageRoomFigure.Keijo.UPDATE_CD = "I";
                            originalKeijoList.Add(newShiageRoomFigure.Keijo);
                        }
                    }
                    continue;
                }
                #endregion
                #region 通常部屋の時
                originalHeya = vmShiageLandania.RoomRead.Where(a => a.KARI_SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO).FirstOrDefault();

                if (originalHeya == null)
                {
                    continue;
                }

                if (item.TYPE_BETSU_FLG != originalHeya.TYPE_BETSU_FLG)
                {
                    originalHeya.UPDATE_CD = "D";
                    originalList.Add(originalHeya);
                    item.UPDATE_CD = "I";
                    item.KARI_SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                    originalList.Add(item);

                    WsQueryShiageLandaniaInfoResult result = null;
                    #region 工種</間取り図情報取得>
                    //工種取得
                    KHttpClient httpClient = KHttpClient.Instance;
                    List<UdtShiageHeyaKeyInf> keyList = new List<UdtShiageHeyaKeyInf>();

                    UdtShiageHeyaKeyInf key = new UdtShiageHeyaKeyInf()
                    {
                        SHIAGE_HEYA_NO = originalHeya.SHIAGE_HEYA_NO,
                        TYPE_BETSU_FLG = originalHeya.TYPE_BETSU_FLG
                    };
                    keyList.Add(key);
                    // WCFサービスの呼出
                    WsQueryShiageLandaniaInfo landaniaInfo = new WsQueryShiageLandaniaInfo
                    {
                        DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                        SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                        BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                        RowLockMode = null,
                        OrgKey = null,
                        DstKey = keyList,
                    };
                    var responseMessageTask = httpClient.SendAbsoluteRequestAsync<WsQueryShiageLandaniaInfo>(Utility.WebServiceCallUtility.GetBaseURL(landaniaInfo.DBConnection.InstanceName, null), "G100_ShiageLandania.svc/" + "GetShiageLandaniaData", landaniaInfo);

                    HttpResponseMessage responseMessage = await responseMessageTask;

                    if (ServiceUtility.GetStatus(responseMessage).ToEnum<G100_GET_SHIAGE_LANDANIA_DATA>() != G100_GET_SHIAGE_LANDANIA_DATA.NORMAL)
                    {
                        MessageBox.Show(this, Resource.Message.EG100_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    result = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(responseMessage);

                    var result2 = new VmShiageLandaniaViewContent();

                    result2.RoomBase = result.RoomBase;
                    result2.Figure = result.Figure;
                    result2.PillarShape = result.PillarShape;
                    result2.MemoryFormula = result.MemoryFormula;
                    result2.Shot = new List<UdtShotInf>();
                    result2.ShotCoordinates = new List<UdtShotZahyoInf>();
                    result2.LandaniaList = result.LandaniaList;
                    #endregion

                    // 取得したものはIsChangedの判定対象から除外する。（特にKeijo等は「登録」ボタン押下時には更新扱いになるため）
                    result2.Figure.Select(x => x.UPDATE_CD = "I").ToList();
                    result2.Figure.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();
                    result2.PillarShape.Select(x => x.UPDATE_CD = "I").ToList();
                    result2.PillarShape.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();

                    // 間取図を新規登録する。
                    if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIKAKU)
                    {
                        if (item.MAX_SUNPO_X != null && item.MAX_SUNPO_Y != null)
                        {
                            if (item.MAX_SUNPO_X != 0 && item.MAX_SUNPO_Y != 0)
                            {
                                // 間取図を削除するために詰め替えを行う。
                                DObjShiageRoomFigure newShiageRoomFigure = new DObjShiageRoomFigure()
                                {
                                    Heya = item,
                                    Keijo = result2.Figure.FirstOrDefault(),
                                    Hashira = new System.Collections.ObjectModel.ObservableCollection<UdtHashiraGataInf>(result2.PillarShape)
                                };

                                if (item.SHOT_NO != null || newShiageRoomFigure.Keijo == null)
                                {
                                    G100_002_HeyaKeijo.InitializeRoomFigure(ref newShiageRoomFigure);
                                }

                                newShiageRoomFigure.Keijo.TYPE_BETSU_FLG = item.TYPE_BETSU_FLG;
                                newShiageRoomFigure.Keijo.SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                                newShiageRoomFigure.Keijo.KARI_SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                                newShiageRoomFigure.Keijo.UPDATE_CD = "I";

                                originalKeijoList.Add(newShiageRoomFigure.Keijo);
                            }
                        }
                    }

                    continue;
                }

                // 部屋情報の更新フラグを判定。
                if (ShiageLandaniaModeler.IsChangedHeya(item, vmShiageLandania.RoomRead))
                {
                    continue;
                }

                item.UPDATE_CD = "U";
                originalList.Add(item);

                // 間取図を更新する。
                if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIKAKU)
                {
                    if (item.MAX_SUNPO_X.Equals(originalHeya.MAX_SUNPO_X) && item.MAX_SUNPO_Y.Equals(originalHeya.MAX_SUNPO_Y))
                    {
                        continue;
                    }

                    var newShiageRoomFigure = new DObjShiageRoomFigure()
                    {
                        Heya = item,
                        Keijo = null,
                        Hashira = new System.Collections.ObjectModel.ObservableCollection<UdtHashiraGataInf>(new List<UdtHashiraGataInf>())
                    };

                    if (item.SHOT_NO != null || newShiageRoomFigure.Keijo == null)
                    {
                        G100_002_HeyaKeijo.InitializeRoomFigure(ref newShiageRoomFigure);
                    }

                    newShiageRoomFigure.Keijo.TYPE_BETSU_FLG = item.TYPE_BETSU_FLG;
                    newShiageRoomFigure.Keijo.SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                    newShiageRoomFigure.Keijo.KARI_SHIAGE_HEYA_NO = item.KARI_SHIAGE_HEYA_NO;
                    newShiageRoomFigure.Keijo.UPDATE_CD = "U";

                    originalKeijoList.Add(newShiageRoomFigure.Keijo);
                }
                #endregion
            }

            // データベース登録部に依頼する。データが登録される。
            if (originalList.Any() == false)
            {
                return true;
            }
            var isSaved = await writeShiageRoomDataAsync(originalList, null, originalKeijoList);

            return isSaved;
        }
    }
}
