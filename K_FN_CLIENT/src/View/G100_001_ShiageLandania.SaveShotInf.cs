/*
 * Applies a shot to the room being edited: its outline coordinates, basis rows and room rows.
 * First it checks the screen mode, checks the inside/outside class against the first room row and
 * asks before overwriting. For classes other than ZATSU it gives edge symbols to new coordinates
 * and gets a shot number from WriteShotInf. It then copies the shot and room values into the edit
 * and read room models and RoomData, clears stale shape data, redraws, and recalculates when the
 * menu asks for it. The shotUmuFlg field is shared with the rest of the window and is set once a
 * shot is applied, so later saves ask for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.Modeler;
using System.Windows.Markup;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.CheckCalc;
using System.Windows.Interop;

using Microsoft.Win32;
using PRINELIX;
using SOLREMEX.DataObject;
using Microsoft.VisualBasic.FileIO;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Threading;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow,IReceivableFromParent,IReceivableFromParentMaster
    {
        /// <summary>
        /// ショット情報を保存し、編集中の部屋情報へ反映する
        /// </summary>
        private async Task<bool> SaveShotInf(UdtShotInf shotInf, IEnumerable<UdtShotZahyoInf> shotZahyoInf, IEnumerable<UdtShotKonkyoInf> shotKonkyoInf, IEnumerable<UdtShiageHeyaInf> shiageHeyaInf)
        {
            // Holds the number returned by WriteShotInf; it is only assigned when a new shot
            // without SHOT_NO is written.
            int? WrtShotNo = null;

            // With no display info selected, or in refer mode, nothing is changed and false is
            // returned before any dialog is shown.
            if (this.vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.NONE || this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.REFER)
            {
                return false;
            }

            // 内外区分と階の整合チェック
            var firstHeyaInf = shiageHeyaInf.FirstOrDefault();
            // The class check only runs when MENSEKI has a nonzero value and at least one room row
            // exists; a null or zero area skips it.
            if (shotInf.MENSEKI.HasValue && shotInf.MENSEKI != 0 && firstHeyaInf != null)
            {
                // GAIBU requires BRIMENIX_CD_S to equal TXT_GAIBU_BRIMENIX, ZATSU requires
                // TXT_ZATSU_BRIMENIX, and NAIBU must match neither; for example a NAIBU save whose
                // first room carries the GAIBU code is rejected.
                if ((this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU && firstHeyaInf.BRIMENIX_CD_S != Display.TXT_GAIBU_BRIMENIX)
                    || (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.ZATSU && firstHeyaInf.BRIMENIX_CD_S != Display.TXT_ZATSU_BRIMENIX)
                    || (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU && firstHeyaInf.BRIMENIX_CD_S == Display.TXT_GAIBU_BRIMENIX)
                    || (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU && firstHeyaInf.BRIMENIX_CD_S == Display.TXT_ZATSU_BRIMENIX))
                {
                    // The warning is shown and false is returned with no model changed.
                    System.Windows.MessageBox.Show(this, Message.WG100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // 入力済みの場合は上書き確認
            if (!ShiageLandaniaModeler.IsBlankHeyaInf(this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault(), this.vmShiageLandania.NaigaiKbnSave, false) || this.shotUmuFlg)
            {
                // Confirmation is asked when the edited room base is not blank for the current
                // class, or when a shot was already applied in this window; answering No returns
                // false with nothing changed.
                if (System.Windows.MessageBox.Show(this, Message.QG100_001, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return false;
                }
            }

            // ZATSU skips shot writing, symbol assignment, shape clearing and redraw; only the
            // room base copy and the recalculation below run for it.
            if (this.vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.ZATSU)
            {
                // ショット辺記号の一覧を作成（aa, ab, ... 最大200個）
                var kigoBase = "a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z";
                // Splitting on commas yields the 26 single letters a to z.
                var kigoChars = kigoBase.Split(new char[] { ',' });
                var kigoList = new List<string>();
                var kigoCount = 0;
                // The outer letter varies slowest, giving aa to az, then ba and so on; 200 codes
                // are seven full runs of 26 (182) plus 18 more, so the last code is hr.
                foreach (var first in kigoChars)
                {
                    foreach (var second in kigoChars)
                    {
                        kigoList.Add(first + second);
                        kigoCount++;
                        // This break only leaves the inner loop, so the same test is repeated
                        // after it to stop the outer loop too.
                        if (kigoCount >= 200)
                        {
                            break;
                        }
                    }
                    if (kigoCount >= 200)
                    {
                        break;
                    }
                }

                // Only a shot without SHOT_NO is treated as new and written; an existing shot
                // keeps its number and goes straight to the model updates below.
                if (!shotInf.SHOT_NO.HasValue)
                {
                    // 新規ショット情報の書込み
                    shotInf.UPDATE_CD = "I";
                    // The header, the coordinates and the basis rows are all marked with UPDATE_CD
                    // "I" before the write, and the header and coordinates also get KARI_SHOT_NO
                    // 0.
                    shotInf.KARI_SHOT_NO = 0;
                    // HENKO_FLG is defaulted to true only when unset, so an explicit false is
                    // kept.
                    if (!shotInf.HENKO_FLG.HasValue)
                    {
                        shotInf.HENKO_FLG = true;
                    }

                    var kigoIndex = 0;
                    // Coordinates are visited in EDA_NO order on a snapshot list; kigoIndex
                    // advances only for rows that receive a code, so for rows 1, 2, 3 where row 2
                    // already has a symbol, row 1 gets aa and row 3 gets ab.
                    foreach (var WrtShotZahyoInf in shotZahyoInf.OrderBy(item => item.EDA_NO).ToList())
                    {
                        WrtShotZahyoInf.UPDATE_CD = "I";
                        WrtShotZahyoInf.KARI_SHOT_NO = 0;
                        if (!WrtShotZahyoInf.HENKO_FLG.HasValue)
                        {
                            WrtShotZahyoInf.HENKO_FLG = true;
                        }
                        if (WrtShotZahyoInf.SHOT_HEN_KIGO == null)
                        {
                            WrtShotZahyoInf.SHOT_HEN_KIGO = kigoList[kigoIndex];
                            kigoIndex++;
                        }
                    }

                    foreach (var WrtShotKonkyoInf in shotKonkyoInf)
                    {
                        WrtShotKonkyoInf.UPDATE_CD = "I";
                    }

                    // The awaited result becomes the shot number, which is then pushed onto the
                    // header and every child row.
                    WrtShotNo = await this.WriteShotInf(shotInf, shotZahyoInf, shotKonkyoInf, true);

                    // 採番されたショットNOをセット
                    shotInf.SHOT_NO = WrtShotNo;
                    // Coordinates, basis rows and room rows all receive the new number so they
                    // point at the written shot.
                    foreach (var SetShotNoZahyoInf in shotZahyoInf)
                    {
                        SetShotNoZahyoInf.SHOT_NO = WrtShotNo;
                    }
                    foreach (var SetShotNoKonkyoInf in shotKonkyoInf)
                    {
                        SetShotNoKonkyoInf.SHOT_NO = WrtShotNo;
                    }
                    foreach (var SetShotNoHeyaInf in shiageHeyaInf)
                    {
                        SetShotNoHeyaInf.SHOT_NO = WrtShotNo;
                    }
                }

                // The read-side room takes the shot only when it has none yet, so an existing read
                // shot is kept; the edit-side room is replaced with a one-element array every
                // time.
                if (this.vmShiageLandania.ReadShiageLandaniaRoom.Shot == null)
                {
                    this.vmShiageLandania.ReadShiageLandaniaRoom.Shot = new UdtShotInf[] { shotInf };
                    this.vmShiageLandania.ReadShiageLandaniaRoom.ShotCoordinates = shotZahyoInf;
                    // This assumes the read room has at least one RoomBase row.
                    this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHOT_NO = shotInf.SHOT_NO;
                }
                this.vmShiageLandania.EditShiageLandaniaRoom.Shot = new UdtShotInf[] { shotInf };
                this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = shotZahyoInf;

                // The edit room base and RoomData's room are updated in pairs so both copies carry
                // the same shot number and cleared sizes.
                var editRoomBase = this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault();
                var roomData = this.vmShiageLandania.RoomData.FirstOrDefault();

                editRoomBase.SHOT_NO = shotInf.SHOT_NO;
                roomData.Room.SHOT_NO = shotInf.SHOT_NO;

                // 外部形状・寸法のクリア
                editRoomBase.GAIBU_KEIJO_TYPE = null;
                // The figure pattern selector is reset to its first entry together with the
                // cleared outer shape type.
                roomData.Room.GAIBU_KEIJO_TYPE = null;
                this.typeFigurePattern.SelectedIndex = 0;
                editRoomBase.MAX_SUNPO_X = null;
                roomData.Room.MAX_SUNPO_X = null;
                editRoomBase.MAX_SUNPO_Y = null;
                roomData.Room.MAX_SUNPO_Y = null;
                editRoomBase.ZOGEN_SUNPO_X = null;
                roomData.Room.ZOGEN_SUNPO_X = null;
                editRoomBase.ZOGEN_SUNPO_Y = null;
                roomData.Room.ZOGEN_SUNPO_Y = null;

                // Tracks whether ceiling height or baseboard came from the shot; the wall areas
                // are copied only in that case.
                var changed = false;
                // 天井高（mm → m）
                if (shiageHeyaInf.FirstOrDefault().TENJO > 0)
                {
                    // The ceiling value is divided by 1000, following the mm to m note, so 2500
                    // becomes 2.5 when the value is decimal; a zero or negative ceiling leaves the
                    // room value alone.
                    editRoomBase.TENJO = shiageHeyaInf.FirstOrDefault().TENJO / 1000;
                    roomData.Room.TENJO = shiageHeyaInf.FirstOrDefault().TENJO / 1000;
                    changed = true;
                }
                if (shiageHeyaInf.FirstOrDefault().HABAKI > 0)
                {
                    // The baseboard is copied without conversion and only into RoomData, not into
                    // the edit room base.
                    roomData.Habaki = shiageHeyaInf.FirstOrDefault().HABAKI;
                    changed = true;
                }
                // Floor area and perimeter are copied every time, even when the shot carries no
                // value.
                roomData.YUKA_MENSEKI = shiageHeyaInf.FirstOrDefault().YUKA_MENSEKI;
                roomData.SHUCHO = shiageHeyaInf.FirstOrDefault().SHUCHO;
                if (changed)
                {
                    // Wall areas with and without the baseboard deduction are taken only when
                    // ceiling or baseboard were updated above.
                    roomData.KABE_MENSEKI_HABAKI_GEN = shiageHeyaInf.FirstOrDefault().KABE_MENSEKI_HABAKI_GEN;
                    roomData.KABE_MENSEKI = shiageHeyaInf.FirstOrDefault().KABE_MENSEKI;
                }

                // Set after the models are updated, so the next save in this window goes through
                // the overwrite confirmation.
                this.shotUmuFlg = true;

                // 内部の場合は部屋形状をクリア
                if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU && this.vmShiageLandania.EditShiageLandaniaRoom != null && this.vmShiageLandania.EditShiageLandaniaRoom.Figure.Any())
                {
                    // The first figure row is reset: edges A to X become null, every corner kind
                    // and HEYA_KEIJHO_KBN become 0, the left middle and lower-left coordinates
                    // become 0, the remaining coordinates become null, and the trapezoid values
                    // become null.
                    var keijo = this.vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault();
                    keijo.HEN_A = null;
                    keijo.HEN_B = null;
                    keijo.HEN_C = null;
                    keijo.HEN_D = null;
                    keijo.HEN_E = null;
                    keijo.HEN_F = null;
                    keijo.HEN_G = null;
                    keijo.HEN_H = null;
                    keijo.HEN_I = null;
                    keijo.HEN_J = null;
                    keijo.HEN_K = null;
                    keijo.HEN_L = null;
                    keijo.HEN_M = null;
                    keijo.HEN_N = null;
                    keijo.HEN_O = null;
                    keijo.HEN_P = null;
                    keijo.HEN_Q = null;
                    keijo.HEN_R = null;
                    keijo.HEN_S = null;
                    keijo.HEN_T = null;
                    keijo.HEN_U = null;
                    keijo.HEN_V = null;
                    keijo.HEN_W = null;
                    keijo.HEN_X = null;
                    keijo.HIDARI_NAKA_KEIJO_KBN = 0;
                    keijo.HIDARI_SHITA_KEIJO_KBN = 0;
                    keijo.HIDARI_UE_KEIJO_KBN = 0;
                    keijo.MIGI_NAKA_KEIJO_KBN = 0;
                    keijo.MIGI_SHITA_KEIJO_KBN = 0;
                    keijo.MIGI_UE_KEIJO_KBN = 0;
                    keijo.SHITA_NAKA_KEIJO_KBN = 0;
                    keijo.UE_NAKA_KEIJO_KBN = 0;
                    keijo.HIDARI_NAKA_X = 0m;
                    keijo.HIDARI_NAKA_Y = 0m;
                    keijo.HIDARI_SHITA_X = 0m;
                    keijo.HIDARI_SHITA_Y = 0m;
                    keijo.HIDARI_SHITA_Z = 0m;
                    keijo.HIDARI_UE_X = null;
                    keijo.HIDARI_UE_Y = null;
                    keijo.HIDARI_UE_Z = null;
                    keijo.MIGI_NAKA_X = null;
                    keijo.MIGI_NAKA_Y = null;
                    keijo.MIGI_SHITA_X = null;
                    keijo.MIGI_SHITA_Y = null;
                    keijo.MIGI_SHITA_Z = null;
                    keijo.MIGI_UE_X = null;
                    keijo.MIGI_UE_Y = null;
                    keijo.MIGI_UE_Z = null;
                    keijo.SHITA_NAKA_X = null;
                    keijo.SHITA_NAKA_Y = null;
                    keijo.UE_NAKA_X = null;
                    keijo.UE_NAKA_Y = null;
                    keijo.HEYA_KEIJHO_KBN = 0;
                    keijo.DAIKEI_HIDARI = null;
                    keijo.DAIKEI_CHUO = null;
                    keijo.DAIKEI_MIGI = null;

                    // The drawn polygon and edge labels are cleared and the pillar list is
                    // replaced with an empty list, so the old shape is neither shown nor passed to
                    // the recalculation.
                    this.KeijyoAreaPolygon.Points.Clear();
                    foreach (var label in this.henLabel)
                    {
                        label.Visibility = Visibility.Collapsed;
                    }
                    this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape = new List<UdtHashiraGataInf>();
                }
            }

            // 部屋基本情報の反映
            if (this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase != null && this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.Any()
                && this.vmShiageLandania.RoomData != null && this.vmShiageLandania.RoomData.Any()
                && this.vmShiageLandania.RoomData.First().Room != null
                && shiageHeyaInf != null && shiageHeyaInf.Any())
            {
                // This block runs for every class, ZATSU included, but only when both room lists
                // and the shot's room rows are non-empty; values come from the first shot room
                // row.
                var editRoom = this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First();
                var sourceRoom = shiageHeyaInf.First();

                editRoom.SHIAGE_KBN = sourceRoom.SHIAGE_KBN;
                if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIBU)
                {
                    // For NAIBU, a TYPE_BETSU_FLG of false copies the BRIMENIX codes; true or null
                    // copies TYPE_CD instead.
                    if (sourceRoom.TYPE_BETSU_FLG == false)
                    {
                        editRoom.BRIMENIX_CD_S = sourceRoom.BRIMENIX_CD_S;
                        editRoom.BRIMENIX_CD_E = sourceRoom.BRIMENIX_CD_E;
                    }
                    else
                    {
                        editRoom.TYPE_CD = sourceRoom.TYPE_CD;
                    }
                }
                if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU)
                {
                    // CATEGORY_KBN is copied only for GAIBU.
                    editRoom.CATEGORY_KBN = sourceRoom.CATEGORY_KBN;
                }
                editRoom.HEYA_NO = sourceRoom.HEYA_NO;
                editRoom.HEYA_NM = sourceRoom.HEYA_NM;
                // The names are copied as text while their code-kind fields are cleared to null;
                // the same applies to BASHO_NM.
                editRoom.HEYA_NM_CD_KBN = null;
                editRoom.KASHO = sourceRoom.KASHO;
                editRoom.BASHO_NM = sourceRoom.BASHO_NM;
                editRoom.BASHO_NM_CD_KBN = null;
                editRoom.TANTOSHA_NM = sourceRoom.TANTOSHA_NM;
                editRoom.BIKO = sourceRoom.BIKO;
            }

            if (this.vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.ZATSU)
            {
                // The edit, dimension and area displays are switched first, with shotUmuFlg
                // already true, then the area is reset, and finally the shot outline is drawn from
                // the coordinates.
                this.ChangeRoomEditDisp(this.vmShiageLandania.NaigaiKbnSave);
                this.ChangeRoomDimensionDisp(this.vmShiageLandania.NaigaiKbnSave, this.shotUmuFlg, null);
                this.ChangeAreaShyutyoDisp(this.vmShiageLandania.NaigaiKbnSave, null);
                this.RestShapeAreaShyutyo();
                this.makeShotHeyaShape(shotInf, shotZahyoInf);
            }

            // 部屋計算ありの場合は再計算
            if (this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // Recalculation happens only when the menu's room-calculation flag is on, and it
                // uses the active record of the room size grid.
                var roomInf = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                var errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                // The room values are computed from the figure, the shot, the pillars and the
                // slope coefficient digits. This runs before the detail calculation, which
                // receives the same roomInf.
                ShiageLandania.CalcShiageHeya((int)this.vmShiageLandania.NaigaiKbnSave, this.vmShiageLandania.EditShiageLandaniaRoom.Figure, roomInf, this.vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(), this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape, CalcOptionUtility.GetKobaiKeisuKeta(this.vmShiageLandania.MstCalcOptionInf));
                // Detail rows are recomputed with the edited shot coordinates, figure, formulas
                // and pillars, and errors are collected into errorList.
                ShiageLandania.CalcShiageMeisai(roomInf, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.MemoryKigo, errorList, (int)this.vmShiageLandania.NaigaiKbnSave, this.buiCategoryRangeInf, this.shiageListBuiCodeCondition, this.tateguFormulaSetting, this.tateguQuantitySubtractMethod, this.tateguCalcKbn, this.teteguSunpoShosuKbn, this.kobaiKeisuKetaSu, this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, this.vmShiageLandania.EditShiageLandaniaRoom.Figure, this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape, this.vmShiageLandania.TateguHontaiInf, this.vmShiageLandania.AutoEnzanList, this.vmShiageLandania.MstComOptionInf);
                // After the calculation, the error text is updated, the detail grid is refreshed
                // and every row's note colour is recomputed.
                this.setErrorWord();
                this.landaniaMeisaiData.Refresh();
                this.landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }

            // True means the shot was applied, whether or not a recalculation ran.
            return true;
        }
    }
}
