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

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 部屋一覧（登録された部屋一覧）
        /// </summary>
        /// <param name="udtShiageHeyaInf">登録された部屋</param>
        /// <param name="shouldAddBlank">最終行に空白行を作るか</param>
        /// <returns></returns>
        private BindingList<VmShiageRoomInf> CreateDataEditRoomList(IEnumerable<UdtShiageHeyaInf> udtShiageHeyaInf, bool shouldAddBlank)
        {
            var returnList = new BindingList<VmShiageRoomInf>();
            UdtShiageHeyaInf room = new UdtShiageHeyaInf();
            UdtShiageHeyaInf roomCopy = new UdtShiageHeyaInf();
            UdtShiageHeyaInf blankRoom = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();
            var landaniaRoom = Settings.Default.SHIAGEHIROI_BLANK_LINES; //部屋一覧に追加する空白行数

            //部屋一覧に登録された部屋情報を追加
            foreach (UdtShiageHeyaInf item in udtShiageHeyaInf)
            {
                room = item;
                roomCopy = CommonUtility.DeepCopy(item);

                VmShiageRoomInf writeInf = new VmShiageRoomInf
                {
                    Room = room,
                    RoomCopy = roomCopy
                };

                if (writeInf.Room.TYPE_BETSU_FLG == true)
                {
                    //建物タイプを設定
                    writeInf.Room.TYPE_CD = vmShiageLandania.TypeList.Where(x => x.TYPE_CD == writeInf.Room.TYPE_CD).Select(x => x.TYPE_CD).FirstOrDefault();
                }
                returnList.Add(writeInf);

            }

            //部屋一覧に空白行を追加
            if (shouldAddBlank == true)
            {
                for (int i = 0; i < landaniaRoom; i++)
                {
                    VmShiageRoomInf writeInf = new VmShiageRoomInf
                    {
                        Room = CommonUtility.DeepCopy(blankRoom),
                        RoomCopy = null
                    };
                    returnList.Add(writeInf);
                }
            }
            return returnList;
        }
        /// <summary>
        /// 部屋一覧の名称再取得
        /// </summary>
        private void UpdateEditRoomListNm()
        {
            foreach (VmShiageRoomInf room in vmShiageLandania.LandaniaRoomList)
            {
                if (room.Room.SHIAGE_KBN != null || !String.IsNullOrWhiteSpace(room.Room.TYPE_CD))
                {
                    this.UpdateRoomInfNm(room.Room);
                }
            }
        }

        /// <summary>
        /// 各部屋の情報の名称再取得
        /// </summary>
        private void UpdateEditRoomNmDetail()
        {
            foreach (VmShiageRoomInf room in vmShiageLandania.RoomData)
            {
                this.UpdateRoomInfNm(room.Room);
            }
        }

        /// <summary>
        /// 名称再取得ロジック
        /// </summary>
        /// <param name="udtShiageHeyaInf">更新を行う部屋</param>
        private void UpdateRoomInfNm(UdtShiageHeyaInf udtShiageHeyaInf)
        {
            UdtShiageKbnSeteiInf shiageKbnInf = new UdtShiageKbnSeteiInf();
            UdtGaiyo3TypeInf typeInf = new UdtGaiyo3TypeInf();

            shiageKbnInf = vmShiageLandania.OrgShiageKubunList.Where(x => x.SHIAGE_KBN == udtShiageHeyaInf.SHIAGE_KBN).FirstOrDefault();
            typeInf = vmShiageLandania.TypeList.Where(x => x.TATEMONO_TYPE_NO == udtShiageHeyaInf.TATEMONO_TYPE_NO).FirstOrDefault();
            udtShiageHeyaInf.SHIAGE_KBN = shiageKbnInf.SHIAGE_KBN;
            udtShiageHeyaInf.TYPE_CD = typeInf.TYPE_CD;
        }

        private int? Getgaiyo3Type(string typeCd)
        {
            return vmShiageLandania.TypeList.Where(x => x.TYPE_CD == typeCd).Select(x => x.TATEMONO_TYPE_NO).FirstOrDefault();
        }

        #region 入力時間取得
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
        /// 内部施工場所入力時間取得処理
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetAutoRoomNoNaibu(string brimenixCd, string typeCd, int index)
        {
            //// データなし
            if (String.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList[index].Room.TYPE_CD) && this.vmShiageLandania.LandaniaRoomList[index].Room.SHIAGE_KBN == null)
            {
                return true;
            }
            //タイプ入力 or 別タイプ入力、かつ部屋名未入力
            if (this.vmShiageLandania.LandaniaRoomList[index].Room.TYPE_BETSU_FLG == true && this.vmShiageLandania.LandaniaRoomList[index].Room.TATEMONO_TYPE_NO != 99 || this.vmShiageLandania.LandaniaRoomList[index].Room.TYPE_BETSU_FLG == false)
            {
                string tateType = typeCd;

                if (String.IsNullOrWhiteSpace(brimenixCd) || String.IsNullOrWhiteSpace(tateType))
                {
                    this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = String.Empty;
                    return true;
                }

                if (String.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO))
                {
                    var sql = SQLCreate.CreateSqlKijunTypeMaster(brimenixCd, tateType, out List<dynamic> dynamicParam);
                    List<UdtShiageKijunTypeInf> kijunTypeList = AccessUtility.GetDBData<UdtShiageKijunTypeInf>(sql, dynamicParam);
                    int? res = kijunTypeList.AsEnumerable().Where(x => x.DEFAULT_FLG.HasValue).OrderByDescending(x => x.DEFAULT_FLG).Select(x => x.TATEMONO_TYPE_NO).FirstOrDefault();

                    if (res == null || res == 99)
                    {
                        // 基準タイプがないまたは一つだけで雑の場合;
                        this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = String.Empty;
                    }
                    else
                    {
                        // 基準タイプがある場合
                        this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = String.Empty;

                        sql = SQLCreate.CreateSqlKijunRoomMaster(brimenixCd, tateType, out List<dynamic> dynamicParamRoom);
                        List<UdtShiageKijunRoomInf> kijunRoomList = AccessUtility.GetDBData<UdtShiageKijunRoomInf>(sql, dynamicParamRoom);
                        UdtShiageKijunRoomInf templet = kijunRoomList.Where(x => x.DEFAULT_FLG == true).FirstOrDefault();

                        if (templet == null)
                        {
                            // 既定の部屋名がない場合
                            this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = String.Empty;
                        }
                        else
                        {
                            // 既定の部屋名がある場合,空欄＋自動取得がない場合、空欄＋既定の部屋名登録がある場合,かつ別タイプが未入力の場合
                            if (String.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO))
                            {
                                this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO = templet.TEMPLE ?? String.Empty;
                                this.vmShiageLandania.LandaniaRoomList[index].Room.ROOM_NO_YOMIKATA = templet.TEMPLE_YOMIKATA;
                            }
                        }

                    }

                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 詳細の引く範囲に応じた仕上一覧の部位仕上表示を更改
        /// </summary>
        /// <param name="StartRowNo"></param>
        /// <param name="EndRowNo"></param>
        /// <param name="udtShiageListInf"></param>
        /// <param name="udtShiageListKikakuInf"></param>
        private void ChangeShiageListBui(int StartRowNo, int EndRowNo, IEnumerable<UdtShiageListInf> udtShiageListInf, IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf)
        {
            UdtBuiShiage udtBuiShiage = new UdtBuiShiage()
            {
                BUI_CD_KBN = vmShiageLandania.LandaniaListData[StartRowNo].BuiCodeKbn,
                SHIAGE_CD = vmShiageLandania.LandaniaListData[StartRowNo].ShiageCode,
            };
            List<UdtShiageLandaniaInf> meisaiInfo = new List<UdtShiageLandaniaInf>();
            for (int i = StartRowNo; i <= EndRowNo; i++)
            {
                meisaiInfo.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
            }
            int max = -1;
            var FirstMeisai = meisaiInfo.FirstOrDefault();

            //新規入力の部位
            if (meisaiInfo.All(x => x.MEISAI_NARABI_JUN == null))
            {
                meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN = max;
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    if (!item.MEISAI_NARABI_JUN.HasValue)
                    {
                        item.MEISAI_NARABI_JUN = meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN;
                    }
                }
            }
            else
            {
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    if (!item.MEISAI_NARABI_JUN.HasValue)
                    {
                        item.MEISAI_NARABI_JUN = meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN;
                    }
                }
            }

            if (meisaiInfo.Any(x => x.LIST_NARABI_JUN == null))
            {
                int count = 1;
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    item.LIST_NARABI_JUN = count++;
                }
            }

            foreach (UdtShiageLandaniaInf item in meisaiInfo)
            {
                item.SHIAGE_CD = udtShiageListInf.FirstOrDefault().SHIAGE_CD;
                item.SHIAGE_CD_MOJIJUN = udtShiageListInf.FirstOrDefault().SHIAGE_CD_MOJIJUN;
                item.BUI_CD_KBN = udtShiageListInf.FirstOrDefault().BUI_CD_KBN;
            }


            // 詳細より仕上一覧を更新
            var newListData = ShiageCommon.CreateShiageLandaniaMeisai(meisaiInfo, udtShiageListInf, udtShiageListKikakuInf, udtBuiShiage, false);

            //仕上一覧を更新
            bool hasMerge = false;
            if (hasMerge == false)
            {
                // 統合でない場合はデータを削除する
                for (int i = StartRowNo; i <= EndRowNo; i++)
                {
                    vmShiageLandania.LandaniaListData.Remove(vmShiageLandania.LandaniaListData[StartRowNo]);
                }
            }
            int dummyRow = StartRowNo;
            foreach (VmShiageLandaniaInf item in newListData)
            {
                vmShiageLandania.LandaniaListData.Insert(dummyRow++, item);
            }


            //順序の再更新
            int cnt = 0;
            int listJun = 1; //一覧順
            foreach (VmShiageLandaniaInf item in vmShiageLandania.LandaniaListData.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false)).AsEnumerable())
            {
                if (!String.IsNullOrWhiteSpace(item.ShiageCode))
                {
                    cnt++;
                }
                item.MeisaiInfo.MEISAI_NARABI_JUN = cnt;
                item.MeisaiInfo.GYO_NO = listJun;
                if (item.ShiageInfo != null)
                {
                    item.ShiageInfo.GYO_NO = listJun;
                }
                ++listJun;
            }
        }

        /// <summary>
        /// 詳細より仕上一覧を更新
        /// </summary>
        /// <param name="StartRowNo"></param>
        /// <param name="EndRowNo"></param>
        /// <param name="udtShiageListInf"></param>
        /// <param name="udtShiageListKikakuInf"></param>
        private void ChangeShiageListBuiNew(int StartRowNo, int EndRowNo, IEnumerable<UdtShiageListInf> udtShiageListInf, IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf)
        {
            UdtBuiShiage udtBuiShiage = new UdtBuiShiage()
            {
                BUI_CD_KBN = vmShiageLandania.LandaniaListData[StartRowNo].BuiCodeKbn,
                SHIAGE_CD = vmShiageLandania.LandaniaListData[StartRowNo].ShiageCode,
            };
            List<UdtShiageLandaniaInf> meisaiInfo = new List<UdtShiageLandaniaInf>();
            for (int i = StartRowNo; i <= EndRowNo; i++)
            {
                meisaiInfo.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
            }

            //列番を振り直し
            {
                int nJun = 1;
                foreach (UdtShiageLandaniaInf inf in meisaiInfo)
                {
                    inf.LIST_NARABI_JUN = nJun++;
                }
            }

            // 詳細より仕上一覧を更新
            var newListData = ShiageCommon.CreateShiageLandaniaMeisai(meisaiInfo, udtShiageListInf, udtShiageListKikakuInf, udtBuiShiage, false);

            //仕上一覧を更新
            {
                List<int> modIdxList = new List<int>();

                int rowIdx = StartRowNo;
                foreach (VmShiageLandaniaInf newRecord in newListData)
                {
                    // 更新範囲内ならデータ変更
                    if (rowIdx <= EndRowNo)
                    {
                        if (vmShiageLandania.LandaniaListData[rowIdx].GOSEI_FLG != newRecord.GOSEI_FLG
                            || landaniaMeisaiData.fuzokuKikakuCheck(vmShiageLandania.LandaniaListData[rowIdx]) != landaniaMeisaiData.fuzokuKikakuCheck(newRecord)
                            || (vmShiageLandania.LandaniaListData[rowIdx].KAMOKU_CD_KBN != newRecord.KAMOKU_CD_KBN)
                            )
                        {
                            //合成設定が切り替わった場合や、合成の内容が変更になる場合は色付もし直し
                            modIdxList.Add(rowIdx);
                        }

                        vmShiageLandania.LandaniaListData[rowIdx] = newRecord;
                    }
                    // 更新範囲外なら挿入
                    else
                    {
                        modIdxList.Add(rowIdx);
                        vmShiageLandania.LandaniaListData.Insert(rowIdx, newRecord);
                    }

                    rowIdx++;
                }

                if (rowIdx <= EndRowNo)
                {
                    for (int j = EndRowNo; j >= rowIdx; j--)
                    {
                        vmShiageLandania.LandaniaListData.RemoveAt(j);
                    }
                }

                if (modIdxList.Count > 0)
                {
                    landaniaMeisaiData.SetColor(modIdxList);
                }
            }
        }


        /// <summary>
        /// 仕上一覧のデータ読込
        /// 新規入力時は選択した各部位の仕上新規登録画面に移動
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> ReadShiageList()
        {
            //データ読込
            async System.Threading.Tasks.Task<bool> FuncClick(WpfKDialogResult dialogResult)
            {
                if (!await this.CheckErrorLandaniaMeisai(false))
                {
                    return true;
                }

                bool IsMod = false;
                for (int i = 0; i < vmShiageLandania.LandaniaListData.Count; i++)
                {
                    if (vmShiageLandania.LandaniaListData[i].IsModify)
                    {
                        IsMod = true;
                    }
                }
                if (IsMod)
                {
                    WpfMessageDialogParam messageBoxParam = new WpfMessageDialogParam();
                    messageBoxParam.Content = "編集中です。編集中の内容は表示されません。よろしいですか？";
                    messageBoxParam.BaseButton = MessageBoxButton.YesNo;
                    messageBoxParam.DefaultButton = MessageBoxResult.No;
                    WpfKDialogResult messageResult = await this.CreateWpfMessageDialog(messageBoxParam);
                    if (messageResult == null)
                    {
                        return false;
                    }
                    if ((messageResult.DialogResult == WpfKDialogResultType.OK) && (messageResult.MessageBoxResult == MessageBoxResult.Yes))
                    {
                        IsMod = false;
                    }
                    else
                    {
                        return false;
                    }
                }
                List<int> removeRowNo = new List<int>();
                for (int i = 0; i < vmShiageLandania.LandaniaListData.Count; i++)
                {
                    if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(vmShiageLandania.LandaniaListData[i], false, false))
                    {
                        removeRowNo.Add(i);
                        continue;
                    }
                    if (vmShiageLandania.LandaniaListData[i].IsModify)
                    {
                        IsMod = true;
                    }
                }

                //不要なデータ（削除された仕上を指定している）を削除
                for (int i = removeRowNo.Count - 1; 0 <= i; i--)
                {
                    vmShiageLandania.LandaniaListData.RemoveAt(removeRowNo[i]);
                }

                if (!await this.GetShiageList(IsMod, false, false))
                {
                    return true;
                }

                WpfKDialogResult result = WpfKDialogResult.ReturnsAnswer();
                result.Parameter = 0;
                this.dialogResult = result;

                return true;
            }

            //1件も入力されていなければ新規入力
            if (this.vmShiageLandania.LandaniaListData.Count == 1 && String.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaListData[0].MeisaiInfo.NAME)
                && this.vmShiageLandania.LandaniaListData[0].MeisaiInfo.GAZO_NO == null && this.vmShiageLandania.LandaniaListData[0].MeisaiInfo.ROOM_INDEX == null)
            {
                await FuncClick(null);
                return true;
            }

            {
                WpfMessageDialogParam messageBoxParam = new WpfMessageDialogParam();

                messageBoxParam.Content = "明細表情報を読み込みます。　よろしいですか？";
                messageBoxParam.BaseButton = MessageBoxButton.YesNo;
                messageBoxParam.DefaultButton = MessageBoxResult.No;
                WpfKDialogResult messageResult = await this.CreateWpfMessageDialog(messageBoxParam);
                if (messageResult == null)
                {
                    return false;
                }
                if ((messageResult.DialogResult == WpfKDialogResultType.OK) && (messageResult.MessageBoxResult == MessageBoxResult.Yes))
                {
                    await FuncClick(null);
                }
            }

            return true;
        }


        #region 仕上CDの自動取得
        /// <summary>
        /// 自動取得
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetAutoShiageListCd(int RowNo)
        {
            //仕上CD入力
            async System.Threading.Tasks.Task<bool> FuncClick(WpfKDialogResult result)
            {
                Parameter param = (Parameter)result.Parameter;
                RoomNoComb roomCd = param.G100_07_NSDDGSW_GK_SELECT.SelectedItem as RoomNoComb;
                MeisaiUtility.SetBui(vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo, roomCd.ROOM_INDEX, roomCd.ZOKUSEI_CD);

                ChangeShiageListBui(RowNo, GetEndBuiShiage(RowNo), param.UdtShiageListInf, param.UdtShiageListKikakuInf);

                dialogResult = WpfKDialogResult.ReturnsAnswer();
                return true;
            }

            //部位初期化
            async System.Threading.Tasks.Task<bool> FuncClickCancel(WpfKDialogResult result)
            {
                int startRowNo = RowNo;
                int endRowNo = GetEndBuiShiage(RowNo);

                MeisaiUtility.ModBui(vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo, vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.BUI_NAME_CD, vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.BUI_NM, false, null, null, vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.BUIZOKU_CD, vmShiageLandania.LandaniaListData[RowNo].MeisaiInfo.BUIZOKU_NM);

                for (int i = startRowNo; i <= endRowNo; i++)
                {
                    vmShiageLandania.LandaniaListData[i].MeisaiInfo.MEISAI_NARABI_JUN = null;
                    vmShiageLandania.LandaniaListData[i].MeisaiInfo.SAISHIYOU_FLG = null;
                }

                UdtBuiShiage udtBuiShiage = new UdtBuiShiage();
                List<UdtShiageLandaniaInf> list = new List<UdtShiageLandaniaInf> ();

                for(int i = startRowNo; i <= endRowNo; i++)
                {
                    list.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
                }


                UdtShiageListInf udtShiageListInf = new UdtShiageListInf();
                udtShiageListInf.SHIAGE_CD = vmShiageLandania.LandaniaListData[RowNo].ShiageCode;
                udtShiageListInf.SHIAGE_CD_MOJIJUN = vmShiageLandania.LandaniaListData[RowNo].ShiageCodeMojiJun;
                udtShiageListInf.BUI_CD_KBN = vmShiageLandania.LandaniaListData[RowNo].BuiCodeKbn;

                var newListData = ShiageCommon.CreateShiageLandaniaMeisai(list, new List<UdtShiageListInf>() { udtShiageListInf }, null, udtBuiShiage, false);
                for (int i = startRowNo; i <= endRowNo; i++)
                {
                    vmShiageLandania.LandaniaListData.Remove(vmShiageLandania.LandaniaListData[startRowNo]);
                }
                int insertRow = startRowNo;
                foreach (VmShiageLandaniaInf upData in newListData)
                {
                    vmShiageLandania.LandaniaListData.Insert(insertRow++, upData);
                }

                dialogResult = WpfKDialogResult.ReturnsAnswer();
                return true;
            }

            {
                WpfKDialogResult result = new WpfKDialogResult();
                result.Parameter = new Parameter(vmShiageLandania.LandaniaListData[RowNo]);

                WpfKDialogParam dialogParam = new WpfKDialogParam();
                dialogParam.Parameter = result.Parameter;
                dialogParam.BaseButton = MessageBoxButton.OKCancel;
                dialogParam.DefaultButton = MessageBoxResult.OK;
                //カスタマイズされたメッセージで内容を変更する
                dialogParam.BaseWindow = new G100_001_LandaniaUserControlContexual();
                dialogParam.AddFunction((result2) => { return FuncClick(result2); }, WpfKDialogFunctionKind.Ok);
                dialogParam.AddFunction((result2) => { return FuncClickCancel(result2); }, WpfKDialogFunctionKind.Cancel);
                WpfKDialogResult dialogResult = await this.CreateSubWindow(dialogParam);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 仕上CD登録済みの入力部位
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetShiageListRegistered(int RowNo)
        {
            //仕上CD入力
            async System.Threading.Tasks.Task<bool> FuncClick(WpfKDialogResult result)
            {
                Parameter param = (Parameter)result.Parameter;
                UdtShiageListInf shiageInf = param.UdtShiage;
                VmShiageLandaniaInf viewModel = (VmShiageLandaniaInf)param.Grid.RowData(RowNo).Data;

                int? roomIndex = null;

                if (ShiageLandaniaModeler.HasSameMeisai(this.vmShiageLandania.LandaniaListData, viewModel, roomIndex, shiageInf.SHIAGE_CD))
                {
                    WpfKDialogResult result2 = await this.CreateWpfMessageDialog("既に入力されている仕上パターンです。\r\n編集として追加しますか？",
                        MessageBoxButton.YesNo, MessageBoxResult.Yes);
                    if (result2.MessageBoxResult == MessageBoxResult.No)
                    {
                        return true;
                    }
                }
                param.Grid.CurrentData = shiageInf;
                ChangeShiageListBui(RowNo, GetEndBuiShiage(RowNo), param.UdtShiageListInf, param.UdtShiageListKikakuInf);
                //詳細の入力欄を更新
                dialogResult = WpfKDialogResult.ReturnsAnswer();
                return true;
            }

            //クリップボードの内容置き換え
            async System.Threading.Tasks.Task<bool> FuncClick2(WpfKDialogResult result)
            {
                Parameter param = (Parameter)result.Parameter;
                UdtShiageListInf shiageInf = param.UdtShiage;
                VmShiageLandaniaInf viewModel = (VmShiageLandaniaInf)param.Grid.RowData(RowNo).Data;

                int? roomIndex = null;

                if (ShiageLandaniaModeler.HasSameMeisai(this.vmShiageLandania.LandaniaListData, viewModel, roomIndex, shiageInf.SHIAGE_CD))
                {
                    WpfKDialogResult result2 = await this.CreateWpfMessageDialog("同一の部位を入力済みです。再コピーしますか？",
                        MessageBoxButton.YesNo, MessageBoxResult.No);
                    if (result2.MessageBoxResult == MessageBoxResult.No)
                    {
                        return true;
                    }
                }
                param.Grid.CurrentData = shiageInf;
                ChangeShiageListBuiNew(RowNo, GetEndBuiShiage(RowNo), param.UdtShiageListInf, param.UdtShiageListKikakuInf);
                //詳細の入力欄を更新
                dialogResult = WpfKDialogResult.ReturnsAnswer();
                return true;
            }

            //初期化
            async System.Threading.Tasks.Task<bool> FuncClickCancel(WpfKDialogResult result)
            {
                int startRowNo = RowNo;
                int endRowNo = GetEndBuiShiage(RowNo);

                List<int> colorRows = new List<int>();
                for (int i = startRowNo; i <= endRowNo; i++)
                {
                    vmShiageLandania.LandaniaListData[i].MeisaiInfo.MEISAI_NARABI_JUN = null;
                    vmShiageLandania.LandaniaListData[i].MeisaiInfo.SAISHIYOU_FLG = null;
                    colorRows.Add(i);
                }
                UdtBuiShiage udtBuiShiage = new UdtBuiShiage();
                List<UdtShiageLandaniaInf> list = new List<UdtShiageLandaniaInf>();

                for (int i = startRowNo; i <= endRowNo; i++)
                {
                    list.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
                }

                UdtShiageListInf udtShiageListInf = new UdtShiageListInf();
                udtShiageListInf.SHIAGE_CD = vmShiageLandania.LandaniaListData[RowNo].ShiageCode;
                udtShiageListInf.SHIAGE_CD_MOJIJUN = vmShiageLandania.LandaniaListData[RowNo].ShiageCodeMojiJun;
                udtShiageListInf.BUI_CD_KBN = vmShiageLandania.LandaniaListData[RowNo].BuiCodeKbn;
                bool? gosei_flg = vmShiageLandania.LandaniaListData[RowNo].GOSEI_FLG;

                var newListData = ShiageCommon.CreateShiageLandaniaMeisai(list, new List<UdtShiageListInf>() { udtShiageListInf }, null, udtBuiShiage, false);


                //一旦リストから削除
                for (int i = startRowNo; i <= endRowNo; i++)
                {
                    vmShiageLandania.LandaniaListData.Remove(vmShiageLandania.LandaniaListData[startRowNo]);
                }

                int insertRow = startRowNo;
                foreach (VmShiageLandaniaInf upData in newListData)
                {
                    upData.GOSEI_FLG = gosei_flg;
                    if (gosei_flg != true)
                    {
                        upData.HONTAI_FUZOKU_FLG = null;
                        upData.KIKAKU_CD = null;
                        upData.HONTAI_FUZOKU_KBN = null;
                    }

                    vmShiageLandania.LandaniaListData.Insert(insertRow, upData);
                    colorRows.Add(insertRow++);
                }
                landaniaMeisaiData.SetColor(colorRows);

                dialogResult = WpfKDialogResult.ReturnsAnswer();
                return true;
            }

            {
                WpfKDialogResult result = new WpfKDialogResult();
                result.Parameter = new Parameter(vmShiageLandania.LandaniaListData[RowNo]);
                WpfKDialogParam dialogParam = new WpfKDialogParam();
                dialogParam.Parameter = result.Parameter;
                dialogParam.BaseButton = MessageBoxButton.OKCancel;
                dialogParam.DefaultButton = MessageBoxResult.Cancel;
                //カスタマイズされたメッセージで内容を変更する
                dialogParam.BaseWindow = new G100_001_LandaniaUserControlCopyContexual();
                dialogParam.AddFunction((result2) => { return FuncClick(result2); }, WpfKDialogFunctionKind.Ok);
                dialogParam.AddFunction((result2) => { return FuncClickCancel(result2); }, WpfKDialogFunctionKind.Cancel);
                dialogParam.AddFunction((result2) => { return FuncClick2(result2); }, WpfKDialogFunctionKind.Override);
                WpfKDialogResult dialogResult = await this.CreateSubWindow(dialogParam);
            }

            return true;
        }

        /// <summary>
        /// 部位末尾の行を規定する
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private int GetEndBuiShiage(int RowNo)
        {
            return ShiageLandaniaModeler.QueryShiageCdRowIndex(vmShiageLandania.LandaniaListData, RowNo, true);
        }

        /// <summary>
        /// 部位単位の部位選択表示切替
        /// </summary>
        /// <param name="RowNo">行番号</param>
        /// <param name="udtShiageLandaniaInf">明細情報</param>
        /// <param name="AutoBuiFlg">自動取得するか(読み込み時)</param>
        private async System.Threading.Tasks.Task<bool> InsertShiageLandaniaMeisai(int RowNo,
            IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf, bool AutoBuiFlg, List<int> rowIdxList)
        {
            bool HasMerge = this.vmShiageLandania.LandaniaListData[RowNo].GOSEI_FLG == true;

            rowIdxList.Clear();

            for (int i = RowNo; i < RowNo + udtShiageLandaniaInf.Count(); i++)
            {
                if (this.vmShiageLandania.LandaniaListData[i].IsModify)
                {
                    WpfKDialogResult result = await CreateWpfMessageDialog("編集中です。編集中の内容は表示されません。よろしいですか？", MessageBoxButton.YesNo, MessageBoxResult.No);
                    if (result.MessageBoxResult != MessageBoxResult.Yes)
                    {
                        return false;
                    }
                    break;
                }
            }

            //アウトラインの合成設定を引き継ぐ
            foreach (UdtShiageLandaniaInf inf in udtShiageLandaniaInf)
            {
                inf.GOSEI_FLG = this.vmShiageLandania.LandaniaListData[RowNo].GOSEI_FLG;
            }

            //内容のチェック
            List<UdtShiageListInf> firstShiageList =
                new List<UdtShiageListInf>(){new UdtShiageListInf()
                {
                    SHIAGE_CD = udtShiageLandaniaInf.FirstOrDefault().SHIAGE_CD_MOJIJUN + GeneralUtility.Right("000" + udtShiageLandaniaInf.FirstOrDefault().SHIAGE_CD, 3),
                    BUI_CD_KBN = udtShiageLandaniaInf.FirstOrDefault().BUI_CD_KBN
                }};

            bool isDefinition;
            List<UdtShiageListInf> shiageList;
            List<UdtShiageListKikakuInf> shiageKikakuList;

            switch (vmShiageLandania.ShowLabelFlgDto.CurKaisoUnit)
            {
                case InputKoujiKaisoCommon.KAISO_SET_UNIT_MINORLEVEL:
                    isDefinition = Settings.Default.SHIAGE_DEFINITIONKAI_USE;
                    shiageList = ShiageCommon.GetShiageListInf(isDefinition, vmShiageLandania.OrgShiageList.ToList(), firstShiageList, vmShiageLandania.SelectedKaisoBaseInfo.KAISO_CD, KoujiJuhanyouConst.MOJIJUN_KBN_YUKA);
                    shiageKikakuList = ShiageCommon.GetShiageKikakuInf(isDefinition, vmShiageLandania.OrgShiageKikakuList.ToList(), firstShiageList, vmShiageLandania.SelectedKaisoBaseInfo.KAISO_CD, KoujiJuhanyouConst.MOJIJUN_KBN_YUKA);
                    break;
                case InputKoujiKaisoCommon.KAISO_SET_UNIT_FLOAT:
                    isDefinition = Settings.Default.SHIAGE_DEFINITIONDAN_USE;
                    shiageList = ShiageCommon.GetShiageListInf(isDefinition, vmShiageLandania.OrgShiageList.ToList(), firstShiageList, vmShiageLandania.SelectedBlockInfo.DANMENZU_CD, KoujiJuhanyouConst.MOJIJUN_KBN_DANMEN);
                    shiageKikakuList = ShiageCommon.GetShiageKikakuInf(isDefinition, vmShiageLandania.OrgShiageKikakuList.ToList(), firstShiageList, vmShiageLandania.SelectedBlockInfo.DANMENZU_CD, KoujiJuhanyouConst.MOJIJUN_KBN_DANMEN);
                    break;
                default:
                    isDefinition = false;
                    shiageList = vmShiageLandania.OrgShiageList.ToList().Where(x => x.SHIAGE_CD_MOJIJUN == firstShiageList.FirstOrDefault().SHIAGE_CD_MOJIJUN).ToList();
                    shiageKikakuList = vmShiageLandania.OrgShiageKikakuList.ToList().Where(x => x.SHIAGE_CD_MOJIJUN == firstShiageList.FirstOrDefault().SHIAGE_CD_MOJIJUN).OrderBy(x => x.ROW_NO).ToList();
                    break;
            }

            //合成用。色を再設定する行の一覧を作る
            List<int> changedRows = new List<int>();

            foreach (UdtShiageLandaniaInf inf in udtShiageLandaniaInf)
            {
                if (vmShiageLandania.LandaniaListData[RowNo].GOSEI_FLG == true)
                {
                    switch (inf.KIKAKU_KIKAKU_KBN)
                    {
                        case KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_MAIN:
                            if (HasMerge)
                            {
                                UdtShiageLandaniaInf newInf = CommonUtility.DeepCopy(inf);
                                newInf.KIKAKU_KIKAKU_KBN = KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_SUB;
                                newInf.HINMEI_CD = null;
                                UdtKaisekiHinmeiInf hinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == newInf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == newInf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == newInf.SHIAGE_CD && x.KIKAKU_KBN == newInf.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == newInf.KIKAKU_CD).Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                if (hinmeiInf != null)
                                {
                                    newInf.HINMEI_CD = hinmeiInf.HINMEI_CD;
                                }
                                if (!await this.InsertMeisai(RowNo, newInf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                                inf.KIKAKU_KIKAKU_KBN = KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_HONTAI;
                                inf.HINMEI_CD = null;
                                hinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == inf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == inf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == inf.SHIAGE_CD && x.KIKAKU_KBN == inf.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == inf.KIKAKU_CD).Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                if (hinmeiInf != null)
                                {
                                    inf.HINMEI_CD = hinmeiInf.HINMEI_CD;
                                }
                                if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                for (int i = RowNo - 2; i <= RowNo; i++)
                                {
                                    if (i >= 0)
                                    {
                                        if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.GOSEI_FLG == true)
                                        {
                                            if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.GOSEI_FLG == true &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_KIKAKU_KBN == KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_MAIN &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.AREA == inf.AREA &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.IRISU == inf.IRISU)
                                            {
                                                if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.HINMEI_CD == null)
                                                {
                                                    UdtKaisekiHinmeiInf mainHinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == inf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == inf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == inf.SHIAGE_CD && x.KIKAKU_KBN == vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_CD).Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                                    if (mainHinmeiInf != null)
                                                    {
                                                        vmShiageLandania.LandaniaListData[i].MeisaiInfo.HINMEI_CD = mainHinmeiInf.HINMEI_CD;
                                                    }
                                                }
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.SAISHIYOU_FLG = FlagUtility.ChgTrueToNullable(vmShiageLandania.SelectedToggle1.IntValue == 1);
                                                vmShiageLandania.LandaniaListData.Insert(i + 1, vmShiageLandania.LandaniaListData[i].Clone());
                                                vmShiageLandania.LandaniaListData[i + 1].MeisaiInfo.SAISHIYOU_FLG = FlagUtility.ChgTrueToNullable(vmShiageLandania.SelectedToggle.IntValue == 1);
                                                vmShiageLandania.LandaniaListData[i + 1].MeisaiInfo.MEISAI_NARABI_JUN = null;
                                                vmShiageLandania.LandaniaListData[i + 1].MeisaiInfo.KIKAKU_KIKAKU_KBN = inf.KIKAKU_KIKAKU_KBN;
                                                vmShiageLandania.LandaniaListData[i + 1].MeisaiInfo.HINMEI_CD = null;
                                                UdtKaisekiHinmeiInf hinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == inf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == inf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == inf.SHIAGE_CD && x.KIKAKU_KBN == inf.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == inf.KIKAKU_CD).Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                                if (hinmeiInf != null)
                                                {
                                                    vmShiageLandania.LandaniaListData[i + 1].MeisaiInfo.HINMEI_CD = hinmeiInf.HINMEI_CD;
                                                }
                                                i--;
                                                RowNo++;
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        case KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_FUZOKU:
                            if (HasMerge)
                            {
                                if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                                UdtShiageLandaniaInf newInf = CommonUtility.DeepCopy(inf);
                                newInf.KIKAKU_KIKAKU_KBN = KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_SUB;
                                newInf.HINMEI_CD = null;
                                UdtKaisekiHinmeiInf hinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == newInf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == newInf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == newInf.SHIAGE_CD && x.KIKAKU_KBN == newInf.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == newInf.KIKAKU_CD).Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                if (hinmeiInf != null)
                                {
                                    newInf.HINMEI_CD = hinmeiInf.HINMEI_CD;
                                }
                                if (!await this.InsertMeisai(RowNo, newInf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                bool noChange = false;
                                for (int i = RowNo - 2; i <= RowNo; i++)
                                {
                                    if (i >= 0)
                                    {
                                        if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.GOSEI_FLG == true)
                                        {
                                            if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.GOSEI_FLG == true &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_KIKAKU_KBN == KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_MAIN &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.AREA == inf.AREA &&
                                                vmShiageLandania.LandaniaListData[i].MeisaiInfo.IRISU == inf.IRISU)
                                            {
                                                if (vmShiageLandania.LandaniaListData[i].MeisaiInfo.HINMEI_CD == null)
                                                {
                                                    UdtKaisekiHinmeiInf hinmeiInf = vmShiageLandania.AllHinmeiList.Where(x => x.BUI_CD_KBN == inf.BUI_CD_KBN && x.SHIAGE_CD_MOJIJUN == inf.SHIAGE_CD_MOJIJUN && x.SHIAGE_CD == inf.SHIAGE_CD
                                                                                                           && x.KIKAKU_KBN == vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_KIKAKU_KBN && x.KIKAKU_CD == vmShiageLandania.LandaniaListData[i].MeisaiInfo.KIKAKU_CD)
                                                                                                           .Select(x => CommonUtility.DeepCopy(x)).FirstOrDefault();
                                                    if (hinmeiInf != null)
                                                    {
                                                        vmShiageLandania.LandaniaListData[i].MeisaiInfo.HINMEI_CD = hinmeiInf.HINMEI_CD;
                                                    }
                                                }
                                                noChange = true;
                                            }
                                        }
                                    }
                                }
                                if (noChange == false)
                                {
                                    if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                    {
                                        return false;
                                    }
                                }
                            }
                            break;

                        case KoujiJuhanyouConst.UDT_HONTAI_FUZOKU_KBN_SUB:
                            if (HasMerge)
                            {
                                //既に固定部のメインが登録されている場合、便宜的に登録
                                IList<VmShiageLandaniaInf> shiageLandaniaInfList = this.vmShiageLandania.LandaniaListData.AsEnumerable()
                                    .Where(x => ShiageCommon.CheckIsSameInfKikakuSeltei(x.MeisaiInfo, inf)
                                          && x.ShiageInfo?.KIKAKU_HYOKA_KIJYUN?.HYOKA_KBN != KoujiJuhanyouConst.UDT_HYOKA_KIJYUN_KOTEIBUI)
                                    .ToList();

                                if (shiageLandaniaInfList.Count > 0)
                                {
                                    if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                            }
                            break;

                        default:
                            //記号の場合、色はゼロで追加
                            if (inf.HINMEI_KIGOU_KBN.HasValue && inf.HINMEI_KIGOU_KBN.Value != KoujiJuhanyouConst.UDT_HINMEI_KIGOU_KBN_KEIYAKUZUMI)
                            {
                                if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }
                                break;
                            }

                            //表示回数でソートされているので、該当するMEISAI_NARABI_JUN出力行があれば、そちらに情報をくっつける
                            //ただし間に1つも記号がない場合のみ使用

                            int? existNo = vmShiageLandania.LandaniaListData.Select((x, index) => new { NO = x.MeisaiInfo.MEISAI_NARABI_JUN, INDEX = index }).AsEnumerable()
                                .Where(x => x.NO == inf.MEISAI_NARABI_JUN).FirstOrDefault()?.INDEX;

                            if (existNo.HasValue)
                            {
                                int start;
                                for (start = existNo.Value; start >= 0; start--)
                                {
                                    if (vmShiageLandania.LandaniaListData[start].MeisaiInfo.HINMEI_KIGOU_KBN.IsSameValue(KoujiJuhanyouConst.UDT_HINMEI_KIGOU_KBN_KYOUGAI))
                                    {
                                        break;
                                    }
                                }
                                ++start;

                                VmShiageLandaniaInf existData = vmShiageLandania.LandaniaListData.AsEnumerable().Where((x, index) => index >= start && index <= existNo).Where(x => !x.MeisaiInfo.HINMEI_KIGOU_KBN.IsSameValue(KoujiJuhanyouConst.UDT_HINMEI_KIGOU_KBN_KYOUGAI)).FirstOrDefault();
                                int acceptLineCount = existNo.Value - start + 1;

                                QuantityParameter par = new QuantityParameter()
                                {
                                    SekouHinmeiList = vmShiageLandania.AllSekouHinmeiList.ToList(),
                                    SzList = vmShiageLandania.SzList,
                                    Inf = existData.ShiageInfo,
                                    buiAuthorizeCode = vmShiageLandania.BuiAuthorizeCode,
                                    buiAuthorizeType = vmShiageLandania.BuiAuthorizeType
                                };

                                foreach (UdtShiageDenpyoShiyouInf dShiyou in existData.ShiageReiKousinInf.ShiageDenpyoShiyouInfList)
                                {
                                    QuantityUtility.AddQuantityInf(par, dShiyou);
                                }
                                foreach (UdtShiageEachShiyouInf eachShiyou in existData.ShiageReiKousinInf.ShiageEachShiyouInfList)
                                {
                                    eachShiyou.HINMEI_NO = 0;
                                    QuantityUtility.AddQuantityInf(par, eachShiyou);
                                }

                                VmShiageLandaniaInf newShiageLandaniaInf = QuantityUtility.ArrangeShiageLandaniaDispCount(vmShiageLandania.AllSekouHinmeiList.ToList(), par, existData.MeisaiInfo, existData.ShiageReiKousinInf, true);

                                //群が少なかったら、空行を表示する
                                for (int lineCount = newShiageLandaniaInf.MeisaiInfo.MEISAI_NARABI_JUN.Value; lineCount < acceptLineCount; lineCount++)
                                {
                                    VmShiageLandaniaInf newInf = newShiageLandaniaInf.Clone();
                                    newInf.MeisaiInfo.MEISAI_NARABI_JUN = (newShiageLandaniaInf.MeisaiInfo.MEISAI_NARABI_JUN ?? 0) + 1;
                                    newInf.MeisaiInfo.SEKOU_MEI_CD = null;
                                    newInf.MeisaiInfo.HONTAI_SK_FUZOKU_KBN = null;
                                    newInf.MeisaiInfo.HINMEI_CD = null;
                                    newInf.ShiageReiKousinInf.SEKOU_MEI_CD = null;
                                    newInf.ShiageReiKousinInf.HONTAI_SK_FUZOKU_KBN = null;
                                    newInf.ShiageReiKousinInf.HINMEI_CD = null;
                                    newInf.ShiageReiKousinInf.ShiageDenpyoShiyouInfList.Clear();
                                    newInf.ShiageReiKousinInf.ShiageEachShiyouInfList.Clear();
                                    newInf.ShiageReiKousinInf.MaxHindo = null;
                                    newShiageLandaniaInf = newInf;
                                }

                                vmShiageLandania.LandaniaListData.Insert(existNo.Value, newShiageLandaniaInf);
                                vmShiageLandania.LandaniaListData.RemoveAt(existNo.Value - 1);
                            }
                            else
                            {
                                if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                                {
                                    return false;
                                }

                                //色付する行の一覧を作る
                                changedRows.Clear();
                                changedRows.Add(RowNo);
                            }
                            break;
                    }
                }
                else
                {
                    if (!await this.InsertMeisai(RowNo, inf, AutoBuiFlg, changedRows))
                    {
                        return false;
                    }
                }
            }

            //自動取得を行わない場合、＋ボタンで行を選択して削除する
            if (!AutoBuiFlg)
            {
                vmShiageLandania.LandaniaListData[RowNo].IsChecked = true;
                await this.OnBasicToolBtnExecuteRemove();
            }

            return true;
        }
    }
}
