/*
 * Coordinates the takeoff window with its modeless helper windows for a set of close timings.
 * CheckModelessDisp can refuse a timing while the finish-list reference window is open.
 * SyncModelessDisp pulls shape, pillar, shot and remembered-formula edits from the still-visible
 * helpers into vmShiageLandania.EditShiageLandaniaRoom. CloseModelessDisp closes, shows or hides helpers
 * for the timing, and ReflectionModelessDisp pushes the room back into the open helpers. The other
 * methods read vmShiageLandania.LogicalFocus and the edit permissions to choose the start focus, the
 * read-only state and whether F1 starts up, and ChangeRoomEditDisp sets room-list column
 * visibility by interior/exterior category.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Controls.Editors;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using ZENRARIA.Utility;
using RALRARIX;
using K_FN_CAD_CLIENT;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using SOLREMEX.Utility;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.View;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {

        /// <summary>
        /// Returns false after a warning box when the timing is CLOSING or ExpressionSet and the
        /// finish-list reference window is still open. Every other timing returns true, and so does
        /// a null ShiageListRef. This method changes no window or data, so a false result leaves
        /// everything as it was.
        /// </summary>
        private bool CheckModelessDisp(G100_CLOSE_TIMING closeTiming)
        {
            string message = K_FN_CLIENT.Resource.Message.IG100_001;

            switch (closeTiming)
            {
                // CLOSING falls through to ExpressionSet, so both timings share the same refusal
                // rule.
                case G100_CLOSE_TIMING.CLOSING:
                case G100_CLOSE_TIMING.ExpressionSet:
                    if (ShiageListRef != null)
                    {
                        // Either condition blocks. A hidden reference window still counts as open
                        // while its winShiageListOtherBuken is non-null.
                        if ((ShiageListRef.Visibility == System.Windows.Visibility.Visible) || (ShiageListRef.winShiageListOtherBuken != null))
                        {
                            
                            // The box is owned by this window and uses its title, so it stays in
                            // front of the takeoff screen. The refusal is reported only through
                            // this box and the false return.
                            MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }       
                    }
                    break;

            }
            return true;
        }

        /// <summary>
        /// Closes, shows or hides helper windows for one timing. A window is touched only when its
        /// reference is non-null and, in most cases, only when it is currently visible, so
        /// never-opened or hidden helpers are left alone. The field references are not cleared
        /// here.
        /// </summary>
        private void CloseModelessDisp(G100_CLOSE_TIMING closeTiming)
        {
            // In FuncModeRef mode only CLOSING goes on. Every other timing leaves all helpers
            // exactly as they are.
            if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.FuncModeRef && closeTiming != G100_CLOSE_TIMING.CLOSING)
            {
                return;
            }
            switch (closeTiming)
            {
                // This is the full shutdown. The timer is stopped before any window closes, and
                // then every known helper is closed.
                case G100_CLOSE_TIMING.CLOSING:
                    //自動データ更新用タイマー停止
                    if (timer != null)
                    {
                        timer.Stop();
                    }

                    if (shiageLandaniaRef != null)
                    {
                        if (shiageLandaniaRef.Visibility == System.Windows.Visibility.Visible)
                        {
                            shiageLandaniaRef.Close();
                        }
                    }
                 
                    // The finish-list windows are included only in CLOSING. The expression timings
                    // below keep ShiageListFile open and only show or hide ShiageListRef.
                    if (ShiageListRef != null)
                    {
                        // Only the hidden state is closed here. A visible ShiageListRef is exactly
                        // what CheckModelessDisp refuses CLOSING for.
                        if (ShiageListRef.Visibility == System.Windows.Visibility.Hidden)
                        {
                            ShiageListRef.Close();
                        }
                    }
                    if (ShiageListFile != null)
                    {
                        if (ShiageListFile.Visibility == System.Windows.Visibility.Visible)
                        {
                            ShiageListFile.Close();
                        }
                    }

                    if (heyaKeijo != null)
                    {
                        if (heyaKeijo.Visibility == System.Windows.Visibility.Visible)
                        {
                            heyaKeijo.Close();
                        }
                    }
                    if (tateguSansho != null)
                    {
                        if (tateguSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguSansho.Close();
                        }
                    }
                    if (tateguKaikoHokyo != null)
                    {
                        if (tateguKaikoHokyo.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguKaikoHokyo.Close();
                        }
                    }
                    if (shotSetting != null)
                    {
                        if (shotSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSetting.Close();
                        }
                    }
                    if (shotSideLengthChange != null)
                    {
                        if (shotSideLengthChange.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSideLengthChange.Close();
                        }
                    }
                    if (shotShiageListSansho != null)
                    {
                        if (shotShiageListSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotShiageListSansho.Close();
                        }
                    }
                    if (memoryFormulaSetting != null)
                    {
                        if (memoryFormulaSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaSetting.Close();
                        }
                    }
                    if (memoryFormulaCopy != null)
                    {
                        if (memoryFormulaCopy.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaCopy.Close();
                        }
                    }
                    if (buiSelect != null)
                    {
                        if (buiSelect.Visibility == System.Windows.Visibility.Visible)
                        {
                            buiSelect.Close();
                        }
                    }
                    // Unlike the other helpers, this window has no visibility check, so it is
                    // closed even when hidden.
                    if (shiageListCodeSearch != null)
                    {
                        shiageListCodeSearch.Close();
                    }
                    if (tateguKigoReplace != null)
                    {
                        // Either the replace window or its result window being visible is enough.
                        // A visible result window alone still closes tateguKigoReplace.
                        if (tateguKigoReplace.Visibility == System.Windows.Visibility.Visible || (tateguKigoReplace.resultWindow != null &&
                            tateguKigoReplace.resultWindow.Visibility == System.Windows.Visibility.Visible))
                        {
                            tateguKigoReplace.Close();
                        }
                    }
                    break;
                // Closes the same nine helpers as CLOSING, from heyaKeijo to buiSelect. It keeps
                // ShiageListRef, ShiageListFile, shiageLandaniaRef, shiageListCodeSearch and
                // tateguKigoReplace open.
                case G100_CLOSE_TIMING.ExpressionSet:
                    if (heyaKeijo != null)
                    {
                        if (heyaKeijo.Visibility == System.Windows.Visibility.Visible)
                        {
                            heyaKeijo.Close();
                        }
                    }
                    if (tateguSansho != null)
                    {
                        if (tateguSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguSansho.Close();
                        }
                    }
                    if (tateguKaikoHokyo != null)
                    {
                        if (tateguKaikoHokyo.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguKaikoHokyo.Close();
                        }
                    }
                    if (shotSetting != null)
                    {
                        if (shotSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSetting.Close();
                        }
                    }
                    if (shotSideLengthChange != null)
                    {
                        if (shotSideLengthChange.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSideLengthChange.Close();
                        }
                    }
                    if (shotShiageListSansho != null)
                    {
                        if (shotShiageListSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotShiageListSansho.Close();
                        }
                    }
                    if (memoryFormulaSetting != null)
                    {
                        if (memoryFormulaSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaSetting.Close();
                        }
                    }
                    if (memoryFormulaCopy != null)
                    {
                        if (memoryFormulaCopy.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaCopy.Close();
                        }
                    }
                    if (buiSelect != null)
                    {
                        if (buiSelect.Visibility == System.Windows.Visibility.Visible)
                        {
                            buiSelect.Close();
                        }
                    }
                    break;
                // Brings the reference window back only when it is hidden and no
                // winShiageListOtherBuken hangs off it. A visible window or a null reference is
                // left untouched.
                case G100_CLOSE_TIMING.ExpressionView:
                    if (ShiageListRef != null)
                    {
                        if (ShiageListRef.Visibility == System.Windows.Visibility.Hidden && ShiageListRef.winShiageListOtherBuken == null)
                        {
                            ShiageListRef.Show();
                        }
                    }
                    break;
                // Hides ShiageListRef instead of closing it, so ExpressionView can later Show the
                // same instance. The other helpers are closed as for ExpressionSet.
                case G100_CLOSE_TIMING.ExpressionHide:
                    if (ShiageListRef != null)
                    {
                        if (ShiageListRef.Visibility == System.Windows.Visibility.Visible)
                        {
                            ShiageListRef.Hide();
                        }
                    }
                    if (heyaKeijo != null)
                    {
                        if (heyaKeijo.Visibility == System.Windows.Visibility.Visible)
                        {
                            heyaKeijo.Close();
                        }
                    }
                    if (tateguSansho != null)
                    {
                        if (tateguSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguSansho.Close();
                        }
                    }
                    if (tateguKaikoHokyo != null)
                    {
                        if (tateguKaikoHokyo.Visibility == System.Windows.Visibility.Visible)
                        {
                            tateguKaikoHokyo.Close();
                        }
                    }
                    if (shotSetting != null)
                    {
                        if (shotSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSetting.Close();
                        }
                    }
                    if (shotSideLengthChange != null)
                    {
                        if (shotSideLengthChange.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSideLengthChange.Close();
                        }
                    }
                    if (shotShiageListSansho != null)
                    {
                        if (shotShiageListSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotShiageListSansho.Close();
                        }
                    }
                    if (memoryFormulaSetting != null)
                    {
                        if (memoryFormulaSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaSetting.Close();
                        }
                    }
                    if (memoryFormulaCopy != null)
                    {
                        if (memoryFormulaCopy.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaCopy.Close();
                        }
                    }
                    if (buiSelect != null)
                    {
                        if (buiSelect.Visibility == System.Windows.Visibility.Visible)
                        {
                            buiSelect.Close();
                        }
                    }
                    break;
                // Closes a smaller set than ExpressionSet: tateguSansho, tateguKaikoHokyo and
                // buiSelect stay open under this timing.
                case G100_CLOSE_TIMING.Expressionother:
                    if (heyaKeijo != null)
                    {
                        if (heyaKeijo.Visibility == System.Windows.Visibility.Visible)
                        {
                            heyaKeijo.Close();
                        }
                    }
                    if (shotSetting != null)
                    {
                        if (shotSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSetting.Close();
                        }
                    }
                    if (shotSideLengthChange != null)
                    {
                        if (shotSideLengthChange.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotSideLengthChange.Close();
                        }
                    }
                    if (shotShiageListSansho != null)
                    {
                        if (shotShiageListSansho.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotShiageListSansho.Close();
                        }
                    }
                    if (memoryFormulaSetting != null)
                    {
                        if (memoryFormulaSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaSetting.Close();
                        }
                    }
                    if (memoryFormulaCopy != null)
                    {
                        if (memoryFormulaCopy.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryFormulaCopy.Close();
                        }
                    }
                    break;
            }
      }

        /// <summary>
        /// Collects the edits of the visible helpers and writes them into
        /// vmShiageLandania.EditShiageLandaniaRoom only if every queried helper accepts. A false
        /// QuerySetting returns false before anything is written, so the room is never partly
        /// updated. ExpressionView and any unlisted timing collect nothing and return true without
        /// changing the room.
        /// </summary>
        private bool SyncModelessDisp(G100_CLOSE_TIMING closeTiming)
        {
            // Each holder stays null unless its helper was visible and was queried. A null holder
            // later means that part of the room is left unchanged.
            DObjShiageRoomFigure objShiageRoomFigure = null;
            UdtShotInf shotInf = null;
            IEnumerable<UdtShotZahyoInf> shotZahyoSetting = null;
            ObservableCollection<VmMemoryBukenInf> memoryBukenInf = null;
            switch (closeTiming)
            {
                // All four timings collect from the same three helpers. tateguSansho, shotSetting
                // and the others are never read here.
                case G100_CLOSE_TIMING.CLOSING:
                case G100_CLOSE_TIMING.ExpressionSet:
                case G100_CLOSE_TIMING.ExpressionHide:
                case G100_CLOSE_TIMING.Expressionother:

                    // heyaKeijo is queried only while visible. A hidden or closed one contributes
                    // nothing, even if it was edited earlier.
                    if (heyaKeijo != null)
                    {
                        if (heyaKeijo.Visibility == System.Windows.Visibility.Visible)
                        {
                            objShiageRoomFigure = new DObjShiageRoomFigure();
                            // True when this window's KeijyoAreaPolygon has at least one point.
                            // For example, a polygon with 4 points passes true and an empty one
                            // passes false.
                            bool useFormFigure = KeijyoAreaPolygon.Points.Count == 0 ? false : true;
                            // QuerySetting fills objShiageRoomFigure through ref. A false result
                            // ends the whole sync before any room field is assigned.
                            if(heyaKeijo.QuerySetting(ref objShiageRoomFigure, useFormFigure) == false)
                            {
                                return false;
                            }
                        }
                    }
                    if (shotSideLengthChange != null)
                    {

                        if (shotSideLengthChange.Visibility == System.Windows.Visibility.Visible)
                        {
                            shotInf = new UdtShotInf();
                            shotZahyoSetting = new List<SOLREMEX.DataObject.UserDataType.UdtShotZahyoInf>();
                            // The shot and its coordinate list are filled by one call and are then
                            // written to the room as a pair.
                            if (shotSideLengthChange.QuerySetting(ref shotInf, ref shotZahyoSetting) == false)
                            {
                                return false;
                            }
                        }
                    }
                    if (memoryFormulaSetting != null)
                    {

                        if (memoryFormulaSetting.Visibility == System.Windows.Visibility.Visible)
                        {
                            memoryBukenInf = new ObservableCollection<VmMemoryBukenInf>();
                            // The formula rows come back through ref as view models. A false
                            // result aborts before the room is touched.
                            if (memoryFormulaSetting.QuerySetting(ref memoryBukenInf) == false)
                            {
                                return false;
                            }
                        }
                    }
                    break;
            }

            // Only the first RoomBase entry gets the five Heya fields copied below. First() throws
            // when RoomBase is empty.
            if (objShiageRoomFigure != null)
            {
                vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().MAX_SUNPO_X = objShiageRoomFigure.Heya.MAX_SUNPO_X;
                vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().MAX_SUNPO_Y = objShiageRoomFigure.Heya.MAX_SUNPO_Y;
                vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().TENJO = objShiageRoomFigure.Heya.TENJO;
                vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().HABAKI = objShiageRoomFigure.Heya.HABAKI;
                vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().HASHIRA_KETSUJO_KBN = objShiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN;
                // Figure is replaced by a one-element array that holds the returned Keijo, passed
                // through CommonUtility.DeepCopy.
                vmShiageLandania.EditShiageLandaniaRoom.Figure = CommonUtility.DeepCopy(new SOLREMEX.DataObject.UserDataType.UdtHeyaKeijoInf[] { objShiageRoomFigure.Keijo });
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape = new List<UdtHashiraGataInf>();
                // PillarShape is replaced as a whole from the returned Hashira collection. It is
                // not merged with the room's earlier pillars.
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape = CommonUtility.DeepCopy(objShiageRoomFigure.Hashira.ToList());
            }
            // Like Figure, Shot becomes a one-element array that holds the single returned shot.
            if (shotInf != null)
            {
                vmShiageLandania.EditShiageLandaniaRoom.Shot = CommonUtility.DeepCopy(new SOLREMEX.DataObject.UserDataType.UdtShotInf[] { shotInf });
            }
            // ShotCoordinates is replaced as a whole. An empty returned list leaves the room with
            // no coordinates.
            if (shotZahyoSetting != null)
            {
                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = new List<SOLREMEX.DataObject.UserDataType.UdtShotZahyoInf>();
                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = CommonUtility.DeepCopy(shotZahyoSetting);
            }
            // The remembered formulas are replaced only when memoryFormulaSetting was visible and
            // accepted.
            if (memoryBukenInf != null)
            {
                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula = new List<UdtMemoryBukenInf>();
                // Each view-model row is unwrapped to its MemoryBukenInf before the copy, so the
                // room keeps plain records and not the window's view models.
                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula = CommonUtility.DeepCopy(memoryBukenInf.Select(x => x.MemoryBukenInf));
            }
            return true;
        }

        /// <summary>
        /// Works the opposite way to SyncModelessDisp, sending room data to the windows. Only
        /// Expressionother does anything, and the helpers are refreshed from the current room.
        /// </summary>
        private void ReflectionModelessDisp(G100_CLOSE_TIMING closeTiming)
        {
            DObjShiageRoomFigure editFigure;
            ObservableCollection<VmMemoryBukenInf> sendFormula;

            switch (closeTiming)
            {
                case G100_CLOSE_TIMING.Expressionother:
                    

                    // The data is sent whenever the reference exists, whether the window is
                    // visible or not. FirstOrDefault gives a null Heya or Keijo when RoomBase or
                    // Figure is empty.
                    if (heyaKeijo != null)
                    {
                        editFigure = new DObjShiageRoomFigure();
                        editFigure.Heya = vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault();
                        editFigure.Keijo = vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault();
                        // Builds a new collection from a list of the current pillars, so the
                        // window gets its own collection instance and not the room's list.
                        editFigure.Hashira = new ObservableCollection<UdtHashiraGataInf>(vmShiageLandania.EditShiageLandaniaRoom.PillarShape.ToList());
                        // The window receives the whole figure object: room base, shape and
                        // pillars together.
                        heyaKeijo.WriteChanged(1, editFigure);
                    }
                    if (memoryFormulaSetting != null)
                    {
                        // Each stored formula is wrapped in a new VmMemoryBukenInf, the reverse of
                        // the unwrapping in SyncModelessDisp.
                        sendFormula = new ObservableCollection<VmMemoryBukenInf>();
                        sendFormula = new ObservableCollection<VmMemoryBukenInf>(vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Select(x => new VmMemoryBukenInf
                        {
                            MemoryBukenInf = x
                        }));
                        memoryFormulaSetting.WriteChanged(sendFormula);
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps a requested activation target to the grid that should take focus. The four explicit
        /// targets map directly. Others keeps the current LogicalFocus for the floor, ceiling, wall
        /// and overhead-cost grids, and any target or focus not handled here gives Others.
        /// </summary>
        private G100_FOCUS_POSITION StartingPositionJudg(G100_FUNC_ACTIV_POSITION funcActivPosition)
        {
            G100_FOCUS_POSITION judg;
            switch (funcActivPosition)
            {
                //床
                case G100_FUNC_ACTIV_POSITION.YukaFocus:
                    judg = G100_FOCUS_POSITION.yukaMeisaiData;
                    break;
                //天井
                case G100_FUNC_ACTIV_POSITION.TenjyoFocus:
                    judg = G100_FOCUS_POSITION.TenjyoMeisaiData;
                    break;
                //壁
                case G100_FUNC_ACTIV_POSITION.KabeFocus:
                    judg = G100_FOCUS_POSITION.KabeMeisaiData;
                    break;
                //諸経費
                case G100_FUNC_ACTIV_POSITION.SyokeiFocus:
                    judg = G100_FOCUS_POSITION.landaniaMeisaiData;
                    break;
                // The current logical focus decides the result here. For example, with
                // LogicalFocus TenjyoMeisaiData the result is TenjyoMeisaiData.
                case G100_FUNC_ACTIV_POSITION.Others:
                    if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.yukaMeisaiData)
                    {
                        judg = G100_FOCUS_POSITION.yukaMeisaiData;
                    }
                    else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.TenjyoMeisaiData)
                    {
                        judg = G100_FOCUS_POSITION.TenjyoMeisaiData;
                    }
                    else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.KabeMeisaiData)
                    {
                        judg = G100_FOCUS_POSITION.KabeMeisaiData;
                    }
                    else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.landaniaMeisaiData)
                    {
                        judg = G100_FOCUS_POSITION.landaniaMeisaiData;
                    }
                    else
                    {
                        judg = G100_FOCUS_POSITION.Others;
                    }
                    break;
                default:
                    judg = G100_FOCUS_POSITION.Others;
                    break;
            }
            return judg;
        }

        /// <summary>
        /// Returns true when the focused grid may not be edited. The floor grid depends on
        /// AllowEditHeya, while the wall, ceiling and landaniaMeisaiData grids depend on
        /// AllowEditLandania. For example, focus KabeMeisaiData with AllowEditLandania false gives true.
        /// </summary>
        private bool ItemReadOnlyJudg()
        {
            //閲覧モード以外なら、EditMode、AddModeのチェック実施
            bool readOnly = false;
            // Any focus not listed, such as Others, leaves readOnly false.
            switch (vmShiageLandania.LogicalFocus)
            {
                //床
                case G100_FOCUS_POSITION.yukaMeisaiData:
                    if (vmShiageLandania.AllowEditHeya == false)
                    {
                        readOnly = true;
                    }
                    break;
                //壁
                case G100_FOCUS_POSITION.KabeMeisaiData:
                    if (vmShiageLandania.AllowEditLandania == false)
                    {
                        readOnly = true;
                    }
                    break;
                //天井
                case G100_FOCUS_POSITION.TenjyoMeisaiData:
                    if (vmShiageLandania.AllowEditLandania == false)
                    {
                        readOnly = true;
                    }
                    break;
                //諸経費
                case G100_FOCUS_POSITION.landaniaMeisaiData:
                    if (vmShiageLandania.AllowEditLandania == false)
                    {
                        readOnly = true;
                    }
                    break;
            }
            return readOnly;
        }

        /// <summary>
        /// Decides whether F1 should start its action. Only the landaniaMeisaiData focus can give
        /// true, and it needs no selected rows and editing allowed. The answer then comes from
        /// landaniaMeisaiData.judgeZogenshikiField().
        /// </summary>
        private bool F1StartUpJudg()
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.landaniaMeisaiData:
                    // Any selected row blocks it. For example, SelectedRowCount 1 returns false
                    // without checking permissions.
                    if (landaniaMeisaiData.SelectedRowCount > 0)
                    {
                        return false;
                    }
                    else
                    {
                        if (vmShiageLandania.AllowEditLandania == true)
                        {
                            // With a current cell present, that cell is judged as it stands, with
                            // no change to the selection or the edit state.
                            GrapeCity.Win.MultiRow.Cell cell = landaniaMeisaiData.MultiRow.CurrentCell;
                            if (cell != null)
                            {
                                return landaniaMeisaiData.judgeZogenshikiField();
                            }
                            else
                            {
                                // With no current cell, the leftmost cell is selected and editing
                                // starts first, so the judgement is made on a real cell. If that
                                // cell is null as well, judgeZogenshikiField is still called.
                                cell = landaniaMeisaiData.gethiroiMeisaiDataLeftCell();
                                if (cell != null)
                                {
                                    cell.Selected = true;
                                    landaniaMeisaiData.MultiRow.BeginEdit(false);
                                }
                                return landaniaMeisaiData.judgeZogenshikiField();
                            }
                        }
                    }
                    // Reached when editing is not allowed, and it falls through to false.
                    break;
            }
            return false;
        }

        /// <summary>
        /// 内外区分切替に応じて編集画面の表示を切り替える
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        private void ChangeRoomEditDisp(G100_NAIGAI_KBN naigaiKbn)
        {   
                // Columns shared by every category are made visible first. The switch then sets
                // the columns that depend on the category.
                this.heyaListGridField_ShiageKubun.Visibility = Visibility.Visible;            
                this.heyaListGridField_HeyaNo.Visibility = Visibility.Visible;            
                this.heyaListGridField_Heya_Nm_Midashi.Visibility = Visibility.Visible;            
                this.heyaListGridField_HeyaNm.Visibility = Visibility.Visible;            
                this.heyaListGridField_Kasho.Visibility = Visibility.Visible;            
                this.bashoListGridField_Basho_Nm_Midashi.Visibility = Visibility.Visible;            
                this.bashoListGridField_BashoNm.Visibility = Visibility.Visible;            
                this.heyaListGridField_Biko.Visibility = Visibility.Visible;            
                this.heyaListGridField_Biko.Visibility = Visibility.Visible;            
                // Seq is made visible here but hidden again for Uchi and Soto. It stays shown only
                // for Callsing or a value the switch does not handle.
                this.heyaListGridField_Seq.Visibility = Visibility.Visible;            
            
              
            // Uchi shows CategoryHeyaInf and hides BrimenixS, BrimenixE and TypeCd. Soto is the reverse, and
            // Callsing hides all four and shows Seq. For example, switching from Soto to Uchi
            // hides BrimenixS, BrimenixE and TypeCd and shows CategoryHeyaInf.
            switch (naigaiKbn)
            {                
                case G100_NAIGAI_KBN.Uchi:                    
                    this.heyaListGridField_BrimenixS.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_BrimenixE.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_TypeCd.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_CategoryHeyaInf.Visibility = Visibility.Visible;            
                    this.heyaListGridField_Seq.Visibility = Visibility.Hidden;
                    break;   
                case G100_NAIGAI_KBN.Soto:                    
                    this.heyaListGridField_BrimenixS.Visibility = Visibility.Visible;            
                    this.heyaListGridField_BrimenixE.Visibility = Visibility.Visible;            
                    this.heyaListGridField_TypeCd.Visibility = Visibility.Visible;            
                    this.heyaListGridField_CategoryHeyaInf.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_Seq.Visibility = Visibility.Hidden;            
                    break;   
                case G100_NAIGAI_KBN.Callsing:                    
                    this.heyaListGridField_BrimenixS.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_BrimenixE.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_TypeCd.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_CategoryHeyaInf.Visibility = Visibility.Hidden;            
                    this.heyaListGridField_Seq.Visibility = Visibility.Visible;            
                    break;   
            }   
        }   
    }
}
