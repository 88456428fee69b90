using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using System;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ShiageUtility;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;
using PRINELIX.Utility;
using System.Net.Http;
using System.Windows;
using System.Data;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using AxCADBuilderLib;
using GALBELOR;
using System.Windows.Threading;
using Gt = GrapeCity.Win.Editors;
using GtVmTenhiyoSetting = SOLREMEX.DataObject.ViewModel.VmShiageLandania;
using GrapeCity.Win.MultiRow;
using System.Threading.Tasks;
using SOLREMEX.CheckCalc;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using GtD = GrapeCity.Win.MultiRow;
using GtU = Infragistics.Windows.Utilities;
namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania
    {
        public async Task<bool> ReadShiageLandaniaPage(
              UdtShiageHeyaKeyInf motoKey
            , UdtShiageHeyaKeyInf sakiKey
        )
        {
            bool readResult = false;

            List<UdtShiageHeyaKeyInf> orgKeyList = null, dstKeyList = null;

            int? rowLockMode = null;

            if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.ModeNew) {
                if (((motoKey == null) || (motoKey.TYPE_BETSU_FLG == null && motoKey.SHIAGE_HEYA_NO == null)) &&
                    ((sakiKey != null) && (sakiKey.TYPE_BETSU_FLG != null || sakiKey.SHIAGE_HEYA_NO != null))) {
                    rowLockMode = 1;
                }
                else if (((motoKey != null) && (motoKey.TYPE_BETSU_FLG != null || motoKey.SHIAGE_HEYA_NO != null)) &&
                    ((sakiKey != null) && (sakiKey.TYPE_BETSU_FLG != null || sakiKey.SHIAGE_HEYA_NO != null))) {
                    rowLockMode = 2;
                }
                else if (((motoKey != null) && (motoKey.TYPE_BETSU_FLG != null || motoKey.SHIAGE_HEYA_NO != null)) &&
                    ((sakiKey == null) || (sakiKey.TYPE_BETSU_FLG == null && sakiKey.SHIAGE_HEYA_NO == null))) {
                    rowLockMode = 3;
                }
                else {
                    return readResult;
                }
            }
            else if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.ModeEdit) {
                rowLockMode = null;
            }

            if (motoKey != null) {
                orgKeyList = new List<UdtShiageHeyaKeyInf>();
                orgKeyList.Add(new UdtShiageHeyaKeyInf { TYPE_BETSU_FLG = motoKey.TYPE_BETSU_FLG, SHIAGE_HEYA_NO = motoKey.SHIAGE_HEYA_NO });
            }
            if (sakiKey != null) {
                dstKeyList = new List<UdtShiageHeyaKeyInf>();
                dstKeyList.Add(new UdtShiageHeyaKeyInf { TYPE_BETSU_FLG = sakiKey.TYPE_BETSU_FLG, SHIAGE_HEYA_NO = sakiKey.SHIAGE_HEYA_NO });
            }

            WsQueryShiageLandaniaInfo args = new WsQueryShiageLandaniaInfo {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                RowLockMode = rowLockMode,
                OrgKey = orgKeyList,
                DstKey = dstKeyList,
            };

            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response =
                await client.SendAbsoluteRequestAsync(
                    WebServiceCallUtility.GetBaseURL(args.DBConnection.InstanceName),
                    "G100_ShiageLandania.svc/GetShiageLandaniaData",
                    args);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA.Success) {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return readResult;
            }
            WsQueryShiageLandaniaInfoResult result = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(response);

            if ((result.RoomBase != null) && (!result.RoomBase.Any())) {
                return readResult;
            }
            readResult = true;

            if (sakiKey != null) {
                VmShiageLandaniaViewContent s =
                    new VmShiageLandaniaViewContent {
                        RoomBase = CommonUtility.DeepCopy(result.RoomBase),
                        Figure = CommonUtility.DeepCopy(result.Figure),
                        PillarShape = CommonUtility.DeepCopy(result.PillarShape),
                        MemoryFormula = CommonUtility.DeepCopy(result.MemoryFormula),
                        Shot = CommonUtility.DeepCopy(result.Shot),
                        ShotCoordinates = CommonUtility.DeepCopy(result.ShotCoordinates),
                        LandaniaList = result.LandaniaList,
                    };
                VmShiageLandaniaViewContent res = s;

                //表示の空文字をnullに変換
                IList<VmShiageLandaniaInf> listShiukaiLandania =
                    ShiageCommon.CreateShiageLandaniaMeisai(result.LandaniaList, result.ShiageList, result.KikakuList);
                foreach (VmShiageLandaniaInf one in listShiukaiLandania) {
                    if (String.IsNullOrWhiteSpace(one.MEMORY_KIGO)) {
                        one.MEMORY_KIGO = null;
                    }
                }
                BindingList<VmShiageLandaniaInf> spreadItemSource =
                    new BindingList<VmShiageLandaniaInf>(listShiukaiLandania);

                if (sakiKey != null) {
                    this.vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = sakiKey.TYPE_BETSU_FLG;
                    this.vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = sakiKey.SHIAGE_HEYA_NO;
                }

                this.vmShiageLandania.ReadShiageLandaniaRoom = CommonUtility.DeepCopy<WsQueryShiageLandaniaInfoResult>(result);
                this.vmShiageLandania.EditShiageLandaniaRoom = res;

                //選択変更イベント解除
                typeFigurePattern.SelectionChanged -= new SelectionChangedEventHandler(this.typeFigurePattern_SelectionChanged);
                //表示情報作成
                this.vmShiageLandania.RoomData = this.CreateDataEditRoomList(res.RoomBase);

                // 建具本体情報加工
                this.vmShiageLandania.TateguHontaiInf = this.adjustTateguHontaiInf(result.TateguList);
                //記号マスタは取得時に最新のタイミングを参照しているためチェックは不要
                string[] memoryKigoTemp = this.vmShiageLandania.MemoryKigo;

                //仕上表データの整合チェックで、必ずエラーとなる情報を作成
                var calErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                SOLREMEX.CheckCalc.ShiageLandania.CalcShiageHeya(
                      (int)this.vmShiageLandania.NaigaiKbnSave
                    , res.Figure
                    , this.vmShiageLandania.RoomData.FirstOrDefault()
                    , res.Shot.FirstOrDefault()
                    , res.PillarShape
                    , CalcOptionUtility.GetKobaiKeisuKeta(this.vmShiageLandania.MstCalcOptionInf));
                //仕上表の数量情報を更新
                SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                      this.vmShiageLandania.RoomData.FirstOrDefault()
                    , spreadItemSource
                    , memoryKigoTemp
                    , calErrorList
                    , (int)this.vmShiageLandania.NaigaiKbnSave
                    , this.buiCategoryRangeInf
                    , this.shiageListBuiCodeCondition
                    , this.tateguFormulaSetting
                    , this.tateguQuantitySubtractMethod
                    , this.tateguCalcKbn
                    , this.teteguSunpoShosuKbn
                    , this.kobaiKeisuKetaSu
                    , this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates
                    , this.vmShiageLandania.EditShiageLandaniaRoom.Figure
                    , this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula
                    , this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape
                    , this.vmShiageLandania.TateguHontaiInf
                    , this.vmShiageLandania.AutoEnzanList
                    , this.vmShiageLandania.MstComOptionInf
                    );
                setErrorWord();

                // エラー回収対応 エラー回収から入力情報検索で再検索時、
                // 仕上表データが前検索数量より減るとDataSourceリンク解除後比較でスプレッドのフォーカスがハマり固まる
                // DataSourceリンク後内容物操作防止（フォーカス移動を伴う処理）で対応

                //空行を設定
                int setNew = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_BLANK_LINES;
                for (int i = 0; i < setNew; i++) {
                    spreadItemSource.Add(CommonUtility.DeepCopy(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
                }
                int rowIndex = 0;
                int countClear = this.vmShiageLandania.LandaniaListData.Count;
                foreach (VmShiageLandaniaInf addData in spreadItemSource) {
                    if (rowIndex < countClear) {
                        this.vmShiageLandania.LandaniaListData[rowIndex] = addData;
                    }
                    else {
                        this.vmShiageLandania.LandaniaListData.Add(addData);
                    }
                    rowIndex++;
                }
                for (int i = countClear - 1; i >= rowIndex; i--) {
                    this.vmShiageLandania.LandaniaListData.RemoveAt(i);
                }
                // エラー回収対応
                setErrorWord();

                //ショットデータがある場合
                if ((res.Shot != null) && (res.Shot.Count() > 0)) {
                    shotUmuFlg = true;
                    //作成された場合形状ポイントクリア（画面遷移後変更保持対応）
                    this.KeijyoAreaPolygon.Points.Clear();
                }
                else {
                    shotUmuFlg = false;
                }
                //選択変更イベント設定
                typeFigurePattern.SelectionChanged += new SelectionChangedEventHandler(this.typeFigurePattern_SelectionChanged);
                //外部形状パターン区分変更処理
                this.typeFigurePatternChangeProc(G100_GAIBU_KEIJO_CHANGE_KBN.PillarShapeChange);
                //外部形状区分が「ショット」でない場合
                if (shotUmuFlg == false) {
                    if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.Naiki) {
                        //形状作成(内側のみ、外側無し)
                        G100_002_RoomKeijouSeiSei.CreateRoomKeijo(
                              this.CreateShiageRoomFigureInf()
                            , this.henLabel
                            , ref KeijyoArea
                            , this.KeijyoAreaPolygon
                            , false);
                    }
                    else if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.Soto) {
                        //仕上表の外部形状区分が空の場合
                        if (res.RoomBase.First().GAIBU_KEIJO_TYPE == null) {
                            //インデックスを初期値に設定
                            this.typeFigurePattern.SelectedIndex = 0;
                        }
                        else {
                            //データに対応するインデックスを外部形状区分に設定
                            this.typeFigurePattern.SelectedIndex = this.convertToGaibuTypeSelectedIndex((int)res.RoomBase.First().GAIBU_KEIJO_TYPE);
                        }
                    }
                }
                else {
                    //形状作成ショット有
                    makeShotHeyaShape(res.Shot.FirstOrDefault(), res.ShotCoordinates);
                }
                //内外区分が外区の場合
                if (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.Soto) {
                    //外際線用の自動演算のみにするためにここでフィルタしなおす。
                    //条件：47=外際線がDXFかモデルプレビュー名か それ以外
                    this.vmShiageLandania.HeyaAutoEnzanList =
                        new ObservableCollection<UdtMstAutoEnzanInf>(this.vmShiageLandania.AutoEnzanList.Where(
                            f => {
                                switch ((G100_GAIBU_KEIJO_TYPE)f.GAIBU_KEIJO_TYPE) {
                                    case G100_GAIBU_KEIJO_TYPE.ModelPreview:
                                        return true;
                                    case G100_GAIBU_KEIJO_TYPE.DXF:
                                        return true;
                                    default:
                                        return false;
                                }
                            }).ToList());
                    this.vmShiageLandania.HeyaAutoEnzanList.Insert(0, new UdtMstAutoEnzanInf
                    {
                        GAIBU_KEIJO_TYPE = null,
                        AUTO_ENZAN_NO = null,
                        ENZAN_SHIKI = string.Empty
                    });
                }
                //処理フラグが前データ追加の場合
                if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.ModeNew) {
                    //外内区分にエラーメッセージ用の文字列を設定
                    this.processMenu.ShiageLandaniaNaigaiKbn = this.convertToNaigaiKubun(this.vmShiageLandania.NaigaiKbnSave);
                }
                //再描画
                this.landaniaMeisaiData.SetDataSourceLight();
                await Dispatcher.BeginInvoke(
                    new Action(() => {
                        try {
                            int rowCount = this.landaniaMeisaiData.Rows.Count();
                            if (rowCount > 0
                                && (this.landaniaMeisaiData.Rows[rowCount - 1].Cells[Constants.CB_TYPE].EditorTypeName == Constants.CHECK_BOX_EDITOR)) {
                                if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.ModeEdit
                                    && this.vmShiageLandania.LandaniaListData[0].HYOJI_ROW_ENABLED == 2) {
                                    var inValue = this.vmShiageLandania.LandaniaListData[0].HYOJI_ROW_ENABLED;
                                    this.vmShiageLandania.LandaniaListData[0].HYOJI_ROW_ENABLED = 0;
                                    this.LandaniaMeisaiData_CellActivated(this.landaniaMeisaiData, new RoutedPropertyChangedEventArgs<object>(null, this.landaniaMeisaiData.Rows[1].Cells[Constants.UP_DOWN_BUTTON]));
                                    var canExecuteFlg = this.canExecuteKensaku(null);
                                    this.setDownArrowIsEnabled(canExecuteFlg);
                                    this.vmShiageLandania.LandaniaListData[0].HYOJI_ROW_ENABLED = inValue;
                                }
                            }
                        }
                        catch (Exception) { }
                    }), DispatcherPriority.SystemIdle);
            }
            else {
                this.vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = null;
                this.vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = null;
            }
            return readResult;
        }

        public async Task<int?> callGetNewRoomNo(G100_NAIGAI_KBN naigaiKbn, string BrimenixCdS, string typeCd)
        {
            int? newroomNo = null;

            WsQueryShiageLandaniaNewRoomNo args = new WsQueryShiageLandaniaNewRoomNo {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                NaigaiKubun = (int)naigaiKbn,
                BrimenixCodeS = BrimenixCdS,
                TypeCode = typeCd,
                SaibanBase = this.vmShiageLandania.MstComOptionInf.COM_HEYANO_INIT,
            };
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response =
                await client.SendAbsoluteRequestAsync(
                    "G100_ShiageLandania.svc/GetNewRoomNo", args);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_NEW_ROO_MNO>() != ServiceStatusConstant.G100_GET_NEW_ROO_MNO.Success) {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return newroomNo;
            }
            newroomNo = ServiceUtility.GetResponseObject<int?>(response);
            return newroomNo;
        }

        public async Task<IEnumerable<UdtBuiShiage>>　Query_Shiage(int? buiCd, IEnumerable<UdtBuiShiage> udtBuiShiage, int saibanSu)
        {
            WsQueryShiageLandaniaNewShiageCode args = new WsQueryShiageLandaniaNewShiageCode {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                BuiCode = buiCd,
                Saiban = saibanSu,
            };
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response =
                await client.SendAbsoluteRequestAsync(
                    "G100_ShiageLandania.svc/GetNewShiageCode", args);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE>() != ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE.Success) {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return udtBuiShiage;
            }
            return ServiceUtility.GetResponseObject<IEnumerable<UdtBuiShiage>>(response);
        }
    }
}
