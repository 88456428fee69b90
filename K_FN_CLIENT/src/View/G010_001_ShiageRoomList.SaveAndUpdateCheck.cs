/*
 * Saves and change-checks the window's finishing room list. refreshSettingData saves pending
 * input, writes the selected room's settings in edit mode, reloads the items, rebinds and clears
 * the undo buffer. addNewRoomClickProcess and saveButtonClicked validate before they save.
 * updateEditCheck compares the edited rooms with two lists: roomListStarting, the baseline from
 * the last successful write, and the field newHeyaInf. It tags each changed room I, U or D, runs a
 * recalculation keyed by the rooms whose dimensions changed, and writes the rooms. After a
 * successful write, the current list becomes the new baseline.
 */
using ZENRARIA.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors.Events;
using ZENRARIA;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Infragistics.Windows.Editors;
using System.Xml.XPath;
using System.Windows.Interop;
using System.Windows.Forms;
using System.Threading.Tasks;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 設定情報更新
        /// <summary>
        /// 設定情報更新
        /// </summary>
        public async Task<bool> refreshSettingData(VmShiageLandaniaViewContent item)
        {
            // When saving the input fails, false is returned and nothing is written, reloaded or
            // cleared.
            if (await saveInputData() == false)
            {
                return false;
            }

            // The call marks mode 3 as edit; the three trailing lists are passed in empty.
            await this.writeRoomlist(3,                             //Mode : 編集
                                        item.RoomBase,              //RoomInfo : 選択部屋の単伏・配置仕上げ
                                        item.Figure,                //RoomInfo : 選択部屋の部屋形状
                                        item.PillarShape,           //RoomInfo : 選択部屋の柱形状
                                        item.MemoryFormula,         //TateYokoFuchiMenInfo : 入力値からの算出
                                        item.Shot,                  //ShotInfo : 撮影ボタンに使用
                                        item.ShotCoordinates,       //ShotInfo : 撮影ボタンに使用 座標情報
                                        item.LandaniaList,                 //LandaniaList
                                        new List<UdtShiageListInf>(),
                                        new List<UdtShiageListKikakuInf>(),
                                        new List<UdtShiageFuichiInf>()
                                        );

            //項目情報を更新
            await this.readTabel();

            //Binding
            this.setDataBinding();

            // Cleared after the reload and rebinding, so undo and redo start from the refreshed
            // data.
            this.shiageRedoUndoBuffer.Clear();

            return true;
        }

        #endregion

        #region add button click

        /// <summary>
        /// add button click
        /// </summary>
        private async Task<bool> addNewRoomClickProcess()
        {            
            // A failed required-field check resets isSaved, so the next passing check takes the
            // save branch.
            if (checkRequired() == false)
            {
                this.isSaved = false;
                return false;
            }
            else
            {
                if (this.isSaved == false)
                {
                    if (await saveInputData() == false)
                    {
                        return false;
                    }
                }
                else
                {
                    // The one-millisecond delay is the only await in the already-saved branch;
                    // updateEditCheck runs after either branch.
                    await Task.Delay(1);
                }

                await this.updateEditCheck();

                return true;
            }
        }

        #endregion

        #region save button clicked

        /// <summary>
        /// save button clicked
        /// </summary>
        private async Task<bool> saveButtonClicked()
        {
            // Every room with a non-blank TYPE_CD is flagged TYPE_BETSU_FLG before verification;
            // rooms with a blank code keep their flag as it is.
            foreach (VmShiageRoomInf item in this.vmShiageRoomList.EditingRoomListInf)
            {
                if (string.IsNullOrWhiteSpace(item.Room.TYPE_CD) == false)
                {
                    item.Room.TYPE_BETSU_FLG = true;
                }
            }

            if (this.verificateRoomList() == false)
            {
                return false;
            }

            //仕上部屋リスト情報 整形処理
            treatRoomList();

            // False comes from failed verification or failed registration; treatRoomList runs only
            // on a list that passed verification.
            if (await registRoomList() == false)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region UPDATE check
        /// <summary>
        /// Update check
        /// </summary>
        public async Task<bool> updateEditCheck()
        {
            // Reset on each call; any room tagged I, U or D below sets it again.
            this.isChangedInform = false;

            // Rooms rejected by isNotEmptyRoom are left out here, so a baseline room with no match
            // among the remaining rooms is tagged D further down.
            List<VmShiageRoomInf> roomList = vmShiageRoomList.EditingRoomListInf.Where(this.isNotEmptyRoom).ToList();

            //仕上げ部屋リスト情報を整形
            var newHeyaInf = new List<UdtShiageHeyaInf>();
            var sunpoChgRoomInfo = new List<UdtShiageHeyaKeyInf>();
            //追加部屋とか修正ルーム
            foreach (var item in roomList)
            {
                // This reads the field newHeyaInf, not the local list of the same name. A room
                // that matches one of its entries is always written as I, even when nothing else
                // changed.
                var db = this.newHeyaInf.FirstOrDefault(x => isEqualRoom(x, item.Room));

                if (db != null)
                {
                    item.Room.UPDATE_CD = "I";

                    newHeyaInf.Add(item.Room);

                    isChangedInform = true;

                    if (isChangedSunpo(db, item.Room))
                    {
                        sunpoChgRoomInfo.Add(createKeyInf(item.Room));
                    }
                }
                else
                {
                    // A room that equals some baseline room, ignoring exculusionPropertyNames,
                    // counts as unchanged and is not written.
                    if (this.roomListStarting.Exists(x => CommonUtility.CompareDataObject(item.Room, x, this.exculusionPropertyNames)) == false)
                    {
                        // When isChangedBrimenixCd holds against any baseline room, the edit is
                        // written as an insert; otherwise it is an update.
                        if (this.roomListStarting.Any(x => isChangedBrimenixCd(item.Room, x)))
                        {
                            item.Room.UPDATE_CD = "I";
                            newHeyaInf.Add(item.Room);
                        }
                        else
                        {
                            item.Room.UPDATE_CD = "U";
                            newHeyaInf.Add(item.Room);
                        }

                        // A dimension change is reported only when a baseline room with the same
                        // identity exists and isChangedSunpo holds for the pair.
                        var oldItem = this.roomListStarting.FirstOrDefault(x => isEqualRoom(x, item.Room) && isChangedSunpo(x, item.Room));

                        if (oldItem != null)
                        {
                            sunpoChgRoomInfo.Add(createKeyInf(item.Room));
                        }

                        isChangedInform = true;
                    }


                }

            }

            //削除
            foreach (var item in this.roomListStarting)
            {
                // Deletion is matched only on SHIAGE_HEYA_NO and TYPE_BETSU_FLG. A baseline room
                // whose pair is absent from the filtered list is tagged D on the baseline object
                // itself, and that object is added.
                if (roomList.Any(x => x.SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO &&
                                      x.TYPE_BETSU_FLG == item.TYPE_BETSU_FLG) == false)
                {
                    item.UPDATE_CD = "D";
                    newHeyaInf.Add(item);

                    isChangedInform = true;
                }
            }

            if (isChangedInform)
            {
                // OrgKey holds only the keys of rooms whose dimensions changed, so it is empty
                // when only other fields changed; the calculation still runs in that case.
                var callContext = new WsQueryShiageLandaniaInfo()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    OrgKey = sunpoChgRoomInfo
                };

                //Call Check Calculation
                await L010_010_CheckCalculation.CalcShiageMeisai(callContext);

                // When the write fails, a message is shown and false is returned; roomListStarting
                // and the field newHeyaInf stay as they were, so the next check uses the same
                // baseline.
                if (!await this.WriteBuibetsuShiageRoom(newHeyaInf))
                {
                    System.Windows.MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EG100_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // 登録した内容を次の変更判定の基準にする
                this.roomListStarting = roomList.Select(x => CommonUtility.DeepCopy(x.Room)).ToList();
                this.newHeyaInf?.Clear();
            }
            // True is also returned when nothing changed, and in that case no calculation or write
            // is done.
            return true;
        }
    }
    #endregion
}
