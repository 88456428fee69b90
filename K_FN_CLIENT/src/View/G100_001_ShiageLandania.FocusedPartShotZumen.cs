/*
 * Partial window code that moves keyboard focus between the room panes, deletes the current room's
 * shape, and outputs a drawing. ChangeFocusedPart uses the view model's LogicalFocus and a
 * direction value to pick which control gets focus, and starts grid edit mode only when
 * AllowEditLandania is true. DeleteShotAsync confirms with the user, closes the shape child
 * windows, clears the CAD control, and resets the shape lists, SHOT_NO, the computed room figures
 * and the side labels. ZumenShutsuryoku posts a query chosen by kbn, downloads the returned file
 * into the CAD control, then draws area output on top of it.
 */
using ViewEnum = SOLREMEX.ViewEnum;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using PRINELIX;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using TORLEFEN;
using DRAROVO;
using ZENRARIA;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using WF = System.Windows.Forms;
using XDP = Infragistics.Windows.DataPresenter;
using XEVENTS = Infragistics.Windows.DataPresenter.Events;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region メソッド
        /// <summary>
        /// Because this is async void, callers cannot await it and do not see exceptions from it.
        /// The parameter must unbox to G100_MOVE_DIRECTION, or the cast throws.
        /// </summary>
        public async void ChangeFocusedPart(object parameter)
        {
            // With SHOW, most positions focus the control that belongs to LogicalFocus itself.
            // With any other direction, HEYA_LIST and LANDANIA_CALC_INPUT map to different
            // controls (heyaSizeInf and heyaListGrid).
            if ((ViewEnum.G100_MOVE_DIRECTION)parameter == ViewEnum.G100_MOVE_DIRECTION.SHOW)
            {
                switch (this.vmShiageLandania.LogicalFocus)
                {
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_LIST:
                        this.roomTree.Focus();
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_LIST_DATA:
                        // The room list is shown either by the WinForms-hosted heyaListData or by
                        // the WPF grid heyaListGrid, and the host's visibility decides which one
                        // gets focus.
                        if (this.winFormsHostHeyaList.Visibility == Visibility.Visible)
                        {
                            this.heyaListData.Focus();
                            this.setFocusHeyaList();
                        }
                        else
                        {
                            this.heyaListGrid.Focus();
                            if (this.vmShiageLandania.AllowEditLandania)
                            {
                                // Edit mode starts only when editing is allowed, so in read-only
                                // mode the grid gets focus without an active cell editor.
                                this.heyaListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                            }
                        }
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.REFERENCE_PANEL:
                        this.roomTree.Focus();
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_CALC_INPUT:
                        this.heyaSizeInf.Focus();
                        if (this.vmShiageLandania.AllowEditLandania)
                        {
                            this.heyaSizeInf.ExecuteCommand(DataPresenterCommands.StartEditMode);
                        }
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.LANDANIA_CALC_INPUT:
                        // The host gets WPF focus first. setFocusMeisai is then queued through the
                        // dispatcher, so it runs after the work already pending, and the await
                        // waits until that queued call has finished.
                        this.winFormsHostLandaniaMeisai.Focus();
                        await this.Dispatcher.BeginInvoke(new Action(async () => {
                            this.setFocusMeisai();
                        }));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.vmShiageLandania.LogicalFocus)
                {
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_LIST:
                        this.heyaSizeInf.Focus();
                        if (this.vmShiageLandania.AllowEditLandania)
                        {
                            this.heyaSizeInf.ExecuteCommand(DataPresenterCommands.StartEditMode);
                        }
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.LANDANIA_CALC_INPUT:
                        this.heyaListGrid.Focus();
                        if (this.vmShiageLandania.AllowEditLandania)
                        {
                            this.heyaListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                        }
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_LIST_DATA:
                        if (this.winFormsHostHeyaList.Visibility == Visibility.Visible)
                        {
                            this.heyaListData.Focus();
                            this.setFocusHeyaList();
                        }
                        else
                        {
                            this.winFormsHostLandaniaMeisai.Focus();
                            // Awaiting an empty queued action yields until the dispatcher has
                            // processed pending work, so the next setFocusMeisai call runs after
                            // the host's focus change has been handled.
                            await this.Dispatcher.BeginInvoke(new Action(() => { }));
                            this.setFocusMeisai();
                        }
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.REFERENCE_PANEL:
                        this.roomTree.Focus();
                        break;
                    case ViewEnum.G100_FOCUS_POSITION.HEYA_CALC_INPUT:
                        this.roomTree.Focus();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Deletion runs in a fixed order: user confirmation, closing the child windows,
        /// DeleteShotInf, clearing the CAD drawing, resetting the view model, then refreshing the
        /// display.
        /// </summary>
        public async void DeleteShotAsync()
        {
            // The prompt appears only when the first room has a non-null, nonzero SHOT_NO. An
            // empty RoomData gives a null FirstOrDefault, so no prompt is shown. Answering No
            // returns before anything is changed.
            if (this.vmShiageLandania.RoomData != null && this.vmShiageLandania.RoomData.FirstOrDefault()?.Room.SHOT_NO != null && this.vmShiageLandania.RoomData.FirstOrDefault()?.Room.SHOT_NO != 0)
            {
                if (System.Windows.MessageBox.Show(this, Message.QG100_019, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }
            // The side-length and reference windows are closed only when shotSetting is open, and
            // each one is null-checked on its own.
            if (this.shotSetting != null)
            {
                if (this.shotSideLengthChange != null)
                    this.shotSideLengthChange.Close();
                if (this.shotShiageListSansho != null)
                    this.shotShiageListSansho.Close();
                this.shotSetting.Close();
            }
            // DeleteShotInf runs for any non-null SHOT_NO, including 0, which gets here without a
            // confirmation prompt.
            if (this.vmShiageLandania.RoomData != null && this.vmShiageLandania.RoomData.FirstOrDefault()?.Room.SHOT_NO != null)
            {
                await this.DeleteShotInf(this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO.Value);
            }
            // Clears the shape drawn in the CAD control so it matches the emptied shape lists
            // below.
            this._userCB.axCADBuilder1.Clear();

            // 図形データの初期化
            this.vmShiageLandania.EditShiageLandaniaRoom.Shot = new List<UdtShotInf>();
            // The shape list and its coordinate list are both replaced with new empty lists, so no
            // stale points stay behind for a shape that has been deleted.
            this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = new List<UdtShotZahyoInf>();
            // 部屋情報の初期化
            if (this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase?.FirstOrDefault() != null)
                this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().SHOT_NO = 0;
            // SHOT_NO is set to 0 in both RoomBase and RoomData, so the next call finds no shape
            // and skips the confirmation prompt.
            if (this.vmShiageLandania.RoomData?.FirstOrDefault() != null)
                this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO = 0;

            // 図形ありフラグの設定
            this.shotUmuFlg = false;
            
            // shotUmuFlg must already be false here, because ChangeRoomDimensionDisp receives it
            // and lays out the dimension display for a room without a shape.
            this.ChangeRoomEditDisp(this.vmShiageLandania.NaigaiKbnSave);

            this.ChangeRoomDimensionDisp(this.vmShiageLandania.NaigaiKbnSave, this.shotUmuFlg);
            this.ChangeAreaShyutyoDisp(this.vmShiageLandania.NaigaiKbnSave);

            // Resets the shape-based area and perimeter display after the panels above have been
            // switched.
            this.RestShapeAreaShyutyo();

            // The room figures derived from the deleted shape are set to null rather than 0, so
            // they read as not calculated.
            var firstRoom = this.vmShiageLandania.RoomData?.FirstOrDefault();
            if (firstRoom != null)
            {
                firstRoom.YUKA_MENSEKI = null;
                firstRoom.SHUCHO = null;
                firstRoom.KABE_MENSEKI_HABAKI_GEN = null;
                firstRoom.KABE_MENSEKI = null;
            }

            // All 24 side labels, A through X, are hidden because no shape sides remain to label.
            this.HenA.Visibility = Visibility.Hidden;
            this.HenB.Visibility = Visibility.Hidden;
            this.HenC.Visibility = Visibility.Hidden;
            this.HenD.Visibility = Visibility.Hidden;
            this.HenE.Visibility = Visibility.Hidden;
            this.HenF.Visibility = Visibility.Hidden;
            this.HenG.Visibility = Visibility.Hidden;
            this.HenH.Visibility = Visibility.Hidden;
            this.HenI.Visibility = Visibility.Hidden;
            this.HenJ.Visibility = Visibility.Hidden;
            this.HenK.Visibility = Visibility.Hidden;
            this.HenL.Visibility = Visibility.Hidden;
            this.HenM.Visibility = Visibility.Hidden;
            this.HenN.Visibility = Visibility.Hidden;
            this.HenO.Visibility = Visibility.Hidden;
            this.HenP.Visibility = Visibility.Hidden;
            this.HenQ.Visibility = Visibility.Hidden;
            this.HenR.Visibility = Visibility.Hidden;
            this.HenS.Visibility = Visibility.Hidden;
            this.HenT.Visibility = Visibility.Hidden;
            this.HenU.Visibility = Visibility.Hidden;
            this.HenV.Visibility = Visibility.Hidden;
            this.HenW.Visibility = Visibility.Hidden;
            this.HenX.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Like the other handlers here, this is async void, so errors are not seen by the caller.
        /// </summary>
        public async void ZumenShutsuryoku()
        {

            string[] hinNoAndCounts;
            WsQueryBukenBase param;

            // For kbn "0", the array has three slots holding the property number and the first
            // room's ROOM_ID, so RoomBase must not be empty. Every other kbn gets two slots
            // holding only the property number.
            if (this.kbn == "0")
            {
                hinNoAndCounts = new string[3];
                hinNoAndCounts[(int)G100_QUERY_RESULT.BUKEN_NO] = this.vmShiageLandania.BukenInfo.BukenNo;
                hinNoAndCounts[(int)G100_QUERY_RESULT.HEYA_ID] = this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().ROOM_ID;
            }
            else
            {
                hinNoAndCounts = new string[2];
                hinNoAndCounts[(int)G100_QUERY_RESULT.BUKEN_NO] = this.vmShiageLandania.BukenInfo.BukenNo;
            }

            param = new WsQueryBukenBase();
            // Fixed query options: hatching off, pattern on, and no specific CAD.
            param.hatching = false;
            param.pattern = true;
            param.specifyCad = false;
            // Only kbn "1" asks for the room summary (HEYA_SHUKEI). "0" and every other value ask
            // for the drawing (ZUMEN).
            if (this.kbn == "1")
            {
                param.queryKbn = G100_QUERY_KBN.HEYA_SHUKEI;
            }
            else
            {
                param.queryKbn = G100_QUERY_KBN.ZUMEN;
            }

            KHttpClient http = new KHttpClient();
            // The query is sent as "getdata=" followed by the JSON of param. A null response means
            // the post failed, and the method stops without further action.
            HttpResponseMessage ret = await http.PostAsync(new Api().CommonApiUri("Beckett", "ZumenOut"), "getdata=" + Common.ToJsonString(param), Message.QG100_016);
            if (ret == null)
                return;

            // The response body is the file to download. An empty string ends the method silently.
            string file = http.GetResult();
            if (file != "")
            {
                // A new client is created for the download rather than reusing the one that made
                // the post.
                http = new KHttpClient();

                FileDownload downloadHelper = new FileDownload();
                string path = downloadHelper.DownloadFile(http, file);
                // An empty path means nothing was downloaded, so the user gets a no-data message
                // and the CAD control is left unchanged.
                if (path == "")
                {
                    System.Windows.MessageBox.Show(this, Message.G100_NO_DATA, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // The file is loaded and zoomed to fit before areas are drawn, because
                // OutputMenseki draws into the same axCADBuilder1 control.
                await this._userCB.LoadECFAsync(path);
                this._userCB.DoZoomAll();

                ShiageLandania obj = new ShiageLandania();

                // Only the room-summary mode passes DaiData. The drawing mode passes an empty list
                // in that argument, so it draws from the sheets and shape data alone.
                if (this.kbn == "1")
                {
                    obj.OutputMenseki(this.vmShiageLandania.EditShiageLandaniaRoom.Sheets.ToList(), this.vmShiageLandania.EditShiageLandaniaRoom.DaiData.ToList(), this._userCB.axCADBuilder1, this.vmShiageLandania.KasanKeisuu, this.vmShiageLandania.EditShiageLandaniaRoom.ShotEyakuKeisuu.ToList(), this.vmShiageLandania.EditShiageLandaniaRoom.Shot.ToList());
                }
                else
                {
                    obj.OutputMenseki(this.vmShiageLandania.EditShiageLandaniaRoom.Sheets.ToList(), new List<TShiageSheetData>(), this._userCB.axCADBuilder1, this.vmShiageLandania.KasanKeisuu, this.vmShiageLandania.EditShiageLandaniaRoom.ShotEyakuKeisuu.ToList(), this.vmShiageLandania.EditShiageLandaniaRoom.Shot.ToList());

                }
                // Zooms to fit again so the whole view also covers the area output just added.
                this._userCB.DoZoomAll();

            }

        }
        #endregion
    }
}
