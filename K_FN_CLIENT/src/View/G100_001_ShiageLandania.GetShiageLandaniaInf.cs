/*
 * Fetches room and list data for a source key and an optional destination key from the
 * G100_ShiageLandania web service, then loads it into vmShiageLandania for editing. In READ mode
 * the lock mode comes from which keys are set. The request is sent, its status is checked, and the
 * response is read and disposed. With a destination key, the editing copies are stored, the room
 * and row calculations run, blank rows are appended and the room shape is rebuilt. It shares state
 * with the rest of the window through vmShiageLandania, shotUmuFlg and the typeFigurePattern
 * handler, and returns true only once a usable response has been loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media.Media3D;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;


using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ShiageUtility;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 仕上拾い情報を取得
        /// </summary>
        public async Task<bool> GetShiageLandaniaInf(UdtShiageHeyaKeyInf motoKey, UdtShiageHeyaKeyInf sakiKey)
        {
            // Every early exit returns this value while it is still false; it becomes true only
            // after the response passes the RoomBase check.
            bool retValue = false;
            // Only READ mode assigns a lock mode; PRINT and any other mode send null.
            int? rowLockMode = null;
            // Number of blank rows appended after the calculations have run, read from application
            // settings.
            int playBlankRow = Properties.Settings.Default.SHIAGEHIROI_BLANK_LINES;
            // A key counts as set when it is non-null and at least one of TYPE_BETSU_FLG or
            // SHIAGE_HEYA_NO is non-null: only the destination set gives 1, both set give 2, only
            // the source set gives 3.
            if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.READ)
            {
                //ＤＢのロックモードを設定する。
                if (((null == motoKey) || ((null == motoKey.TYPE_BETSU_FLG) && (null == motoKey.SHIAGE_HEYA_NO))) &&
                    ((null != sakiKey) && ((null != sakiKey.TYPE_BETSU_FLG) || (null != sakiKey.SHIAGE_HEYA_NO))))
                {
                    //コピー先(編集側)のみ
                    rowLockMode = 1;
                }
                else if ((null != motoKey) && ((null != motoKey.TYPE_BETSU_FLG) || (null != motoKey.SHIAGE_HEYA_NO)) &&
                    (null != sakiKey) && ((null != sakiKey.TYPE_BETSU_FLG) || (null != sakiKey.SHIAGE_HEYA_NO)))
                {
                    //参照側とコピー先(編集側)の両方
                    rowLockMode = 2;
                }
                else if ((null != motoKey) && ((null != motoKey.TYPE_BETSU_FLG) || (null != motoKey.SHIAGE_HEYA_NO)) &&
                    ((null == sakiKey) || ((null == sakiKey.TYPE_BETSU_FLG) && (null == sakiKey.SHIAGE_HEYA_NO))))
                {
                    //ソース側(参照側)のみ
                    rowLockMode = 3;
                }
                else
                {
                    // For example, with both keys null or both keys holding two null fields, the
                    // method returns false without calling the service.
                    return retValue;
                }
            }
            else if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.PRINT)
            {
                //読み取り専用
                //ロックモードを指定しない。
                rowLockMode = null;
            }
            // Only the two key fields are copied into a one-item list; a null key sends a null
            // list rather than an empty one.
            List<UdtShiageHeyaKeyInf> orgKeyList = null;
            if (motoKey != null)
            {
                orgKeyList = new List<UdtShiageHeyaKeyInf>();
                orgKeyList.Add(new UdtShiageHeyaKeyInf
                {
                    TYPE_BETSU_FLG = motoKey.TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = motoKey.SHIAGE_HEYA_NO
                });
            }
            // Same rule for the destination key: null gives a null DstKey.
            List<UdtShiageHeyaKeyInf> dstKeyList = null;
            if (sakiKey != null)
            {
                dstKeyList = new List<UdtShiageHeyaKeyInf>();
                dstKeyList.Add(new UdtShiageHeyaKeyInf
                {
                    TYPE_BETSU_FLG = sakiKey.TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = sakiKey.SHIAGE_HEYA_NO
                });
            }
            //仕上拾い情報取得
            var wsQueryShiageLandaniaInfo = new WsQueryShiageLandaniaInfo()
            {
                DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = vmShiageLandania.QueryBukenBase.BukenName,
                RowLockMode = rowLockMode,
                OrgKey = orgKeyList,
                DstKey = dstKeyList,
            };

            // The base URL is built from the connection's instance name, and the query object is
            // posted to GetShiageLandaniaData.
            var shiageLandaniaResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryShiageLandaniaInfo>(
                WebServiceCallUtility.GetBaseURL(wsQueryShiageLandaniaInfo.DBConnection.InstanceName, null),
                 "G100_ShiageLandania.svc/GetShiageLandaniaData",
                 wsQueryShiageLandaniaInfo);

            HttpResponseMessage shiageLandaniaResult = shiageLandaniaResponse;
            // Any status other than SUCCESS disposes the response, shows warning EG100_005 and
            // returns false.
            if (ServiceUtility.GetStatus(shiageLandaniaResult).ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA.SUCCESS)
            {
                shiageLandaniaResult.Dispose();
                MessageBox.Show(Message.EG100_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning); 
                return retValue;
            }

            //検索結果のレスポンスを取得
            WsQueryShiageLandaniaInfoResult shiageLandaniaResponseObj;
            // The finally block disposes the response even if reading the result object throws.
            try
            {
                shiageLandaniaResponseObj = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(shiageLandaniaResult);
            }
            finally
            {
                shiageLandaniaResult.Dispose();
            }

            // Only an empty, non-null RoomBase ends the load with false; a null RoomBase does not
            // stop here.
            if (shiageLandaniaResponseObj.RoomBase != null && !shiageLandaniaResponseObj.RoomBase.Any())
            {
                return retValue;
            }

            // Every return from here on reports true.
            retValue = true;
            //複写先が存在しないなら終了
            if (sakiKey == null)
            {
                // Without a destination key (source-only read), the view model's key fields are
                // cleared and nothing is loaded into the editing state.
                vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = null;
                vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = null;
                return retValue;
            }

            // RoomBase through ShotCoordinates pass through CommonUtility.DeepCopy, while
            // LandaniaList is the same list reference the response holds.
            var editShiageLandaniaRoom = new VmShiageLandaniaViewContent()
            {
                RoomBase = CommonUtility.DeepCopy(shiageLandaniaResponseObj.RoomBase),
                Figure = CommonUtility.DeepCopy(shiageLandaniaResponseObj.Figure),
                PillarShape = CommonUtility.DeepCopy(shiageLandaniaResponseObj.PillarShape),
                MemoryFormula = CommonUtility.DeepCopy(shiageLandaniaResponseObj.MemoryFormula),
                Shot = CommonUtility.DeepCopy(shiageLandaniaResponseObj.Shot),
                ShotCoordinates = CommonUtility.DeepCopy(shiageLandaniaResponseObj.ShotCoordinates),
                LandaniaList = shiageLandaniaResponseObj.LandaniaList
            };

            //仕上情報を作成
            IList<VmShiageLandaniaInf> viewLandaniaList = ShiageCommon.CreateShiageLandaniaMeisai(
                shiageLandaniaResponseObj.LandaniaList,
                shiageLandaniaResponseObj.ShiageList,
                shiageLandaniaResponseObj.KikakuList,
                null,
                true);

            // Empty or whitespace-only memory symbols become null, e.g. "  " is stored as null.
            foreach (var landania in viewLandaniaList)
            {
                if (string.IsNullOrWhiteSpace(landania.MEMORY_KIGO))
                {
                    landania.MEMORY_KIGO = null;
                }
            }
            // BindingList wraps viewLandaniaList itself, so rows added later through
            // LandaniaListData also appear in viewLandaniaList.
            var LandaniaList = new BindingList<VmShiageLandaniaInf>(viewLandaniaList);

            //複写先のキーを設定
            if (sakiKey != null)
            {
                // The view model's key now points at the destination room that the loaded data
                // will edit.
                vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = sakiKey.TYPE_BETSU_FLG;
                vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = sakiKey.SHIAGE_HEYA_NO;
            }
            else if (sakiKey == null)
            {
                vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = null;
                vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = null;
            }

            // The full response is kept as the read-side copy, apart from the editing content
            // built above.
            vmShiageLandania.ReadShiageLandaniaRoom = CommonUtility.DeepCopy(shiageLandaniaResponseObj);

            vmShiageLandania.EditShiageLandaniaRoom = editShiageLandaniaRoom;

            // The selection handler stays detached while room data, list data and calculations are
            // replaced, and is attached again just before typeFigurePatternChangeProc runs.
            typeFigurePattern.SelectionChanged -= this.typeFigurePattern_SelectionChanged;

            // Later calculations use only the first element of this room list.
            vmShiageLandania.RoomData = this.CreateDataEditRoomList(editShiageLandaniaRoom.RoomBase, false);
            vmShiageLandania.LandaniaListData = LandaniaList;

            // Fitting is built from the response's TateguList and is passed to the row calculation
            // below.
            vmShiageLandania.TateguHontaiInf = this.adjustTateguHontaiInf(shiageLandaniaResponseObj.TateguList);

            // Starts empty and is passed to CalcShiageMeisai.
            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalcInfo = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            // The room calculation runs first, using the first shot entry and the rounding digits
            // taken from MstCalcOptionInf.
            SOLREMEX.CheckCalc.ShiageLandania.CalcShiageHeya(
                (int)vmShiageLandania.NaigaiKbnSave,
                vmShiageLandania.EditShiageLandaniaRoom.Figure,
                vmShiageLandania.RoomData.FirstOrDefault(),
                vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf));


            // Runs over LandaniaListData before the blank rows are added, so it sees only rows
            // that came from the response.
            SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                vmShiageLandania.RoomData.FirstOrDefault(),
                vmShiageLandania.LandaniaListData,
                vmShiageLandania.MemoryKigo,
                heyaCalcInfo,
                (int)vmShiageLandania.NaigaiKbnSave,
                buiCategoryRangeInf,
                shiageListBuiCodeCondition,
                tateguFormulaSetting,
                tateguQuantitySubtractMethod,
                tateguCalcKbn,
                teteguSunpoShosuKbn,
                kobaiKeisuKetaSu,
                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                vmShiageLandania.EditShiageLandaniaRoom.Figure, 
                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                vmShiageLandania.TateguHontaiInf,
                vmShiageLandania.AutoEnzanList,
                vmShiageLandania.MstComOptionInf);
            // Called once after the calculations and again after the blank rows are appended.
            setErrorWord();

            //仕上表用に空欄行を計上
            for (int blankCnt = 0; blankCnt < playBlankRow; blankCnt++)
            {
                // Each blank row is its own DeepCopy result, e.g. a setting of 5 appends five
                // rows.
                vmShiageLandania.LandaniaListData.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
            setErrorWord();

            // Shot data with at least one entry sets shotUmuFlg and clears the polygon points
            // before makeShotHeyaShape redraws them; a null or empty Shot sets it false.
            if (editShiageLandaniaRoom.Shot != null && editShiageLandaniaRoom.Shot.Count() > 0)
            {
                this.shotUmuFlg = true;
                KeijyoAreaPolygon.Points.Clear();
            }
            else this.shotUmuFlg = false;

            typeFigurePattern.SelectionChanged += this.typeFigurePattern_SelectionChanged;
            // READ_DATA_LOAD_SET tells the change procedure that it is being run for a data load.
            this.typeFigurePatternChangeProc(G100_GAIBU_KEIJO_CHANGE_KBN.READ_DATA_LOAD_SET);

            // Without shot data, the shape comes from NaigaiKbnSave: NAIZO draws it through
            // CreateRoomKeijo, and GAIZO selects a pattern index.
            if (shotUmuFlg == false)
            {
                if (vmShiageLandania.NaigaiKbnSave ==  G100_NAIGAI_KBN.NAIZO)
                {
                    // 内納まり
                    G100_002_RoomKeijouSeiSei.CreateRoomKeijo(CreateShiageRoomFigureInf(), this.henLabel, ref this.KeijyoArea, this.KeijyoAreaPolygon, false);

                }
                else if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIZO)
                {

                    // 外納まり
                    int? itiTypeBetSuFlg = editShiageLandaniaRoom.RoomBase.First().GAIBU_KEIJO_TYPE;
                    // A null GAIBU_KEIJO_TYPE on the first room selects index 0; otherwise the
                    // type is converted to an index, and the handler is attached again at this
                    // point.
                    if (itiTypeBetSuFlg == null)
                    {
                        typeFigurePattern.SelectedIndex = 0;
                    }
                    else
                    {
                        typeFigurePattern.SelectedIndex = convertToGaibuTypeSelectedIndex((int)editShiageLandaniaRoom.RoomBase.First().GAIBU_KEIJO_TYPE);
                    }

                }
            }
            else
            {
                //shot情報を元に形状の作り直しを行う。
                makeShotHeyaShape(editShiageLandaniaRoom.Shot.FirstOrDefault(), editShiageLandaniaRoom.ShotCoordinates);
            }

            // For GAIZO, HeyaAutoEnzanList is rebuilt from AutoEnzanList without entries of
            // GAIBU_KEIJO_TYPE 1, 2 or 3, and an empty entry is inserted at index 0.
            if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIZO)
            {
                //外納まりなら部屋用の自動演算リストを作り直す。
                vmShiageLandania.HeyaAutoEnzanList = new ObservableCollection<UdtMstAutoEnzanInf>(vmShiageLandania.AutoEnzanList.Where(p => p.GAIBU_KEIJO_TYPE != 1 && p.GAIBU_KEIJO_TYPE != 2 && p.GAIBU_KEIJO_TYPE != 3).ToList());
                vmShiageLandania.HeyaAutoEnzanList.Insert(0, new UdtMstAutoEnzanInf { GAIBU_KEIJO_TYPE = null, AUTO_ENZAN_NO = null, ENZAN_SHIKI = string.Empty });
            }

            // Only READ mode passes the loaded inside/outside value to processMenu.
            if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.READ)
            {
                //画面モードが「参照」なら、読んできた内納まり、外納まりの値を格納する。
                processMenu.ShiageLandaniaNaigaiKbn = this.convertToNaigaiKubun(vmShiageLandania.NaigaiKbnSave);
            }

            // Awaiting an empty action at SystemIdle priority returns only after the dispatcher
            // has worked through queued work of higher priority, such as layout caused by the
            // changes above.
            await this.Dispatcher.BeginInvoke((Action)(() => { }), System.Windows.Threading.DispatcherPriority.SystemIdle);

            return retValue;
        }
    }
}
