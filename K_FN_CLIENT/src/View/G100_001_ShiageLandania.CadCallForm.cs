using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Controls;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region "CAD画面表示(CVW_CALL_FORM)"
        private async Task<bool> CVW_CALL_FORM_Async(SOLREMEX.DataObject.ViewModel.VmShiageLandaniaViewContent shiageLandaniaRoom)
        {
            #region "間取り情報の作成"
            IEnumerable<UdtShiageListInf> heyaList = new List<UdtShiageListInf>();
            IEnumerable<UdtShiageListKikakuInf> kikakuList = new List<UdtShiageListKikakuInf>();
            List<UdtShiageFuichiInf> fuichiList = new List<UdtShiageFuichiInf>();

            if (shiageLandaniaRoom.RoomBase.Any())
            {
                VmShiageRoomInf shiageRoom = heyaListData.CollectSelectionData<VmShiageRoomInf>().FirstOrDefault();

                int selectionIndex = this.vmShiageLandania.LandaniaRoomList.IndexOf(shiageRoom);

                if (selectionIndex < 0)
                {
                    selectionIndex = 0;
                }


                if (this.vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN._00_SYOSOKAI && this.InsertCopiedRowsNaigaiKbnChanged)
                {
                    foreach (UdtShiageHeyaInf room in shiageLandaniaRoom.RoomBase)
                    {
                        if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN._10_GAIBU)
                        {
                            room.BRIMENIX_CD_S = Display.TXT_GAIBU_BRIMENIX; //固定値

                            if (!string.IsNullOrWhiteSpace(room.BRIMENIX_CD_E))
                            {
                                room.BRIMENIX_CD_E = null;
                            }
                            if (!string.IsNullOrWhiteSpace(room.TYPE_CD))
                            {
                                room.TYPE_CD = null;
                                room.TYPE_BETSU_FLG = false;
                            }
                        }
                        else if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN._20_NAIBU)
                        {
                            room.BRIMENIX_CD_S = null;
                        }
                    }
                }

                //<配置図保存処理>
                if (await this.SaveInputData(false, false))
                {
                    List<UdtShiageHeyaNarabiJunInf> NarabiJunList = await GetRoomNarabiInternal();
                    if (NarabiJunList == null)
                    {
                        MessageBox.Show(this, Message.EG100_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }

                    int narabiJunMax = NarabiJunList.Count;
                    int selNarabiJun = Math.Min(selectionIndex, narabiJunMax);

                    // 行の並び順の再計算
                    if (selNarabiJun < 0)
                    {
                        selNarabiJun = 0;
                    }

                    int narabiJun;

                    if (narabiJunMax == 0)
                    {
                        narabiJun = 1;
                    }
                    else if (selNarabiJun <= 0)
                    {
                        narabiJun = 1;
                    }
                    else
                    {
                        int? loNarabiJun = NarabiJunList[selNarabiJun - 1].NARABI_JUN;
                        int narabiJuno = loNarabiJun.HasValue ? loNarabiJun.GetValueOrDefault() : 0;
                        narabiJun = narabiJuno + 1;
                    }


                    foreach (var room in shiageLandaniaRoom.RoomBase)
                    {
                        int narabiJunno = narabiJun;
                        room.NARABI_JUN = narabiJunno;
                        narabiJun = narabiJunno + 1;
                    }

                    // 行の並び変更する値の取得
                    int? loWkNarabiJun1 = shiageLandaniaRoom.RoomBase.First().NARABI_JUN;
                    int loNarabiKaeKi = loWkNarabiJun1.HasValue ? loWkNarabiJun1.GetValueOrDefault() : 0;
                    int NarabiKaeKi = loNarabiKaeKi;
                    int? loWkNarabiJun2 = shiageLandaniaRoom.RoomBase.Last().NARABI_JUN;
                    int loNarabiKaeKa = loWkNarabiJun2.HasValue ? loWkNarabiJun2.GetValueOrDefault() : 0;
                    int NarabiKaeKa = loNarabiKaeKa;
                    int narabiJun2 = NarabiKaeKa; //初期化

                    List<UdtShiageHeyaNarabiJunInf> HeyaNarabiJunList = new List<UdtShiageHeyaNarabiJunInf>();
                    // 行の並び順を変更する場合
                    foreach (var NarabiJunInf in NarabiJunList.Skip(selNarabiJun))
                    {
                        narabiJun2++;

                        HeyaNarabiJunList.Add(new UdtShiageHeyaNarabiJunInf()
                        {
                            SHIAGE_HEYA_NO = NarabiJunInf.SHIAGE_HEYA_NO,
                            TYPE_BETSU_FLG = NarabiJunInf.TYPE_BETSU_FLG,
                            NARABI_JUN = narabiJun2
                        });
                    }

                    // 間取り表の更新
                    if (await this.writeShiageRoomDataAsync(null, HeyaNarabiJunList, null))
                    {

                        // データベースへ書込み
                        if (await WriteShiageLandania((FnShiageLandaniaConstant.TOROK_SYORI_KBN)SHIAGE_KUBUN_MIN, shiageLandaniaRoom.RoomBase,
                            shiageLandaniaRoom.Figure,
                            shiageLandaniaRoom.PillarShape,
                            shiageLandaniaRoom.MemoryFormula,
                            shiageLandaniaRoom.Shot,
                            shiageLandaniaRoom.ShotCoordinates,
                            shiageLandaniaRoom.LandaniaList,
                            heyaList,
                            kikakuList,
                            fuichiList))
                        {


                            //ツリーを作る用のデータを作成
                            var newtree = CommonUtility.DeepCopy(vmShiageLandania.SelectedTreeInf);



                            // データ取得
                            await ReadHeyaListData(G100_TREE_SYUTOKU_KBN._3_KENSIN, vmShiageLandania.NaigaiKbnSave, newtree);

                            // 選択中のツリー位置の再選択
                            ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> newSelectItemValue;
                            newSelectItemValue = searchNode(vmShiageLandania.TreeInfo[0], null, newtree.Tree.NO);
                            if (newSelectItemValue != null)
                            {
                                newSelectItemValue.IsSelected = true;
                            }
                            //DataBind
                            await SetDataBind(true);



                            #region "並び替え情報を保存する"
                            if (ascFilter)
                            {
                                Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Ascending;
                                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = this.filterNoAsc;
                            }
                            if (descFilter)
                            {
                                Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Descending;
                                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = this.filterNoDesc;
                            }

                            if (Properties.Settings.Default.SHIAGEHIROI_SORT == System.Windows.Forms.SortOrder.Ascending)
                            {
                                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                                {
                                    case 1:
                                        heyaListData.SetShiageKbnAscSort();
                                        break;
                                    case 2:
                                        heyaListData.SetBrimenixSAscSort();
                                        break;
                                    case 3:
                                        heyaListData.SetBrimenixEAscSort();
                                        break;
                                    case 4:
                                        heyaListData.SetTypeAscSort();
                                        break;
                                    case 5:
                                        heyaListData.SetHeyaNoAscSort();
                                        break;
                                    case 6:
                                        heyaListData.SetHeyaNmAscSort();
                                        break;
                                    case 7:
                                        heyaListData.SetHeyaNmKbnAscSort();
                                        break;
                                    case 8:
                                        heyaListData.SetKashoAscSort();
                                        break;
                                    case 9:
                                        heyaListData.SetGaibuKeijoAscSort();
                                        break;
                                    case 10:
                                        heyaListData.SetXsunpoAscSort();
                                        break;
                                    case 11:
                                        heyaListData.SetYsunpoAscSort();
                                        break;
                                    case 12:
                                        heyaListData.SetXzougenAscSort();
                                        break;
                                    case 13:
                                        heyaListData.SetYzougenAscSort();
                                        break;
                                    case 14:
                                        heyaListData.SetTenjoAscSort();
                                        break;
                                    case 15:
                                        heyaListData.SetHabakiAscSort();
                                        break;
                                    case 16:
                                        heyaListData.SetBashoNmAscSort();
                                        break;
                                    case 17:
                                        heyaListData.SetBashoNmKbnAscSort();
                                        break;
                                    case 18:
                                        heyaListData.SetBikoAscSort();
                                        break;
                                    case 19:
                                        heyaListData.SetTantoshaAscSort();
                                        break;
                                    case 20:
                                        heyaListData.SetSeqAscSort();
                                        break;
                                    case 21:
                                        heyaListData.SetUserAscSort();
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (Properties.Settings.Default.SHIAGEHIROI_SORT == System.Windows.Forms.SortOrder.Descending)
                            {
                                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                                {
                                    case 1:
                                        heyaListData.SetShiageKbnDescSort();
                                        break;
                                    case 2:
                                        heyaListData.SetBrimenixSDescSort();
                                        break;
                                    case 3:
                                        heyaListData.SetBrimenixEDescSort();
                                        break;
                                    case 4:
                                        heyaListData.SetTypeDescSort();
                                        break;
                                    case 5:
                                        heyaListData.SetHeyaNoDescSort();
                                        break;
                                    case 6:
                                        heyaListData.SetHeyaNmDescSort();
                                        break;
                                    case 7:
                                        heyaListData.SetHeyaNmKbnDescSort();
                                        break;
                                    case 8:
                                        heyaListData.SetKashoDescSort();
                                        break;
                                    case 9:
                                        heyaListData.SetGaibuKeijoDescSort();
                                        break;
                                    case 10:
                                        heyaListData.SetXsunpoDescSort();
                                        break;
                                    case 11:
                                        heyaListData.SetYsunpoDescSort();
                                        break;
                                    case 12:
                                        heyaListData.SetXzougenDescSort();
                                        break;
                                    case 13:
                                        heyaListData.SetYzougenDescSort();
                                        break;
                                    case 14:
                                        heyaListData.SetTenjoDescSort();
                                        break;
                                    case 15:
                                        heyaListData.SetHabakiDescSort();
                                        break;
                                    case 16:
                                        heyaListData.SetBashoNmDescSort();
                                        break;
                                    case 17:
                                        heyaListData.SetBashoNmKbnDescSort();
                                        break;
                                    case 18:
                                        heyaListData.SetBikoDescSort();
                                        break;
                                    case 19:
                                        heyaListData.SetTantoshaDescSort();
                                        break;
                                    case 20:
                                        heyaListData.SetSeqDescSort();
                                        break;
                                    case 21:
                                        heyaListData.SetUserDescSort();
                                        break;
                                    default:
                                        break;
                                }
                            }
                            #endregion


                            #region 行の選択解除

                            //行の選択解除
                            foreach (var rw in heyaListData.MultiRow.Rows)
                            {
                                rw.Selected = false;
                            }

                            // 挿入した行を選択状態にする
                            for (int i = 0; i < vmShiageLandania.LandaniaRoomList.Count; i++)
                            {
                                var shiageRoomDrag = vmShiageLandania.LandaniaRoomList[i];

                                if (shiageRoomDrag == null)
                                {
                                    continue;
                                }
                                if (shiageRoomDrag.Room == null)
                                    continue;

                                if (shiageRoomDrag.Room.NARABI_JUN.HasValue == false)
                                    continue;

                                if (shiageRoomDrag.Room.NARABI_JUN.Value < NarabiKaeKi)
                                    continue;

                                if (shiageRoomDrag.Room.NARABI_JUN.Value > NarabiKaeKa)
                                    continue;

                                heyaListData.MultiRow.Rows[i].Selected = true;
                            }

                            #endregion

                            //成功終了
                            return true;
                        }
                    }
                }
            }
            else
            {
                return true;
            }
            #endregion



            //不正な終了
            return false;
        }


        #endregion "CAD画面表示(CVW_CALL_FORM)")
    }
}
