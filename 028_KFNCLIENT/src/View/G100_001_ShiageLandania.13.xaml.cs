using CellPosition = GrapeCity.Win.MultiRow.CellPosition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using WinForm = System.Windows.Forms;
using WinFormInt = System.Windows.Forms.Integration;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLRADOR;
using SOLREMEX.ViewEnum;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 選択されたショットを赤く表示する
        /// </summary>
        /// <param name="moveRowNum">ショットの座標情報(CAD用座標情報格納VM)リストのインデックス</param>
        private void ShotMoveRow(int moveRowNum)
        {
            List<UdtShotZahyoInf> shotCoordinates = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates.ToList();

            string hensu = shotCoordinates[moveRowNum].SHOT_HEN_KIGO;//選択されたショット寸法設定の変数キー
            int i = 0;
            string getStr = null;
            CADBuilderLib.DrawElement el;
            CADBuilderLib.DrawElements iEls;
            Encoding encoding = Encoding.GetEncoding("Shift_JIS");

            iEls = (CADBuilderLib.DrawElements)_userCB.axCADBuilder1.DrawElements();
            for (int elCount = 0; elCount < iEls.Count - 1; elCount++)
            {
                el = (CADBuilderLib.DrawElement)iEls[elCount];

                //文字列と円
                if (el.Type == 2 || el.Type == 4)
                {
                    i = 0;
                    //寸法設定時に付加したユーザ領域より、変数を取得
                    el.GetUserAreaDouble(i);
                    i += 8;
                    getStr = el.GetUserAreaStr(i);
                    i = i + encoding.GetByteCount(getStr) + 1;
                    if ((getStr.Length > 0) && (hensu.Equals(getStr)))//選択された変数と同じ
                    {
                        // ショットの色を変えて表示する
                        _userCB.axCADBuilder1.DispElement(el.ElmNo, 9, -1, 2);
                    }
                    else
                    {
                        _userCB.axCADBuilder1.DispElement(el.ElmNo, -1, -1, -1);
                    }
                }
            }
            _userCB.axCADBuilder1.ReDraw();

            el = null;
            iEls = null;
        }

        /// <summary>
        /// 赤表示を解除する
        /// </summary>
        private void ClearRedLine()
        {
            List<UdtShotZahyoInf> shotCoordinates = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates.ToList();

            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
            CADBuilderLib.DrawElement el;
            CADBuilderLib.DrawElements iEls;

            iEls = (CADBuilderLib.DrawElements)_userCB.axCADBuilder1.DrawElements();
            for (int elCount = 0; elCount < iEls.Count - 1; elCount++)
            {
                el = (CADBuilderLib.DrawElement)iEls[elCount];

                //文字列と円
                if (el.Type == 2 || el.Type == 4)
                {
                    _userCB.axCADBuilder1.DispElement(el.ElmNo, -1, -1, -1);
                }
            }
            _userCB.axCADBuilder1.ReDraw();
            el = null;
            iEls = null;
        }

        /// <summary>
        /// ショットの辺長を変更する
        /// </summary>
        /// <param name="udtShotInf">室に持つショットデータ(Figure,Shot) CAD上のもの(次のShot寸法設定画面で使う)</param>
        /// <param name="udtShotZahyoInf">ショットの座標情報</param>
        private void ChangeShotSideLength(UdtShotInf udtShotInf, IEnumerable<UdtShotZahyoInf> udtShotZahyoInf)
        {
            if (shiageLandaniaReadOnlyFlg) return;
            // deepcopy
            vmShiageLandania.EditShiageLandaniaRoom.Shot = new UdtShotInf[] { CommonUtility.DeepCopy(udtShotInf) };
            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = CommonUtility.DeepCopy(udtShotZahyoInf);

            vmShiageLandania.ReadShiageLandaniaRoom.Shot = new UdtShotInf[] { CommonUtility.DeepCopy(udtShotInf) };
            vmShiageLandania.ReadShiageLandaniaRoom.ShotCoordinates = CommonUtility.DeepCopy(udtShotZahyoInf);

            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // 次のショット寸法設定の画面で「下地標準集計実行（下地リストに反映）」をクリックした時の対応
                // メモリもショットも使って全ての明細項目を計算する

                // 集計部屋情報取得
                VmShiageRoomInf vmShiageRoomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> calErrors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                // 集計部屋のみ再計算
                ShiageLandania.CalcShiageHeya((int)vmShiageLandania.NaigaiKbnSave, vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                            vmShiageRoomInf,
                                                            vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                                                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                            CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf));

                ShiageLandania.CalcShiageMeisai(vmShiageRoomInf, vmShiageLandania.LandaniaListData, vmShiageLandania.MemoryKigo, calErrors, (int)vmShiageLandania.NaigaiKbnSave,
                                             buiCategoryRangeInf, shiageListBuiCodeCondition, tateguFormulaSetting, tateguQuantitySubtractMethod, tateguCalcKbn, teteguSunpoShosuKbn, kobaiKeisuKetaSu,
                                             vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                             vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                             vmShiageLandania.TateguHontaiInf, vmShiageLandania.AutoEnzanList, vmShiageLandania.MstComOptionInf);


                // エラー表
                setErrorWord();

                // 再描画
                landaniaMeisaiData.Refresh();
                landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }
        }

        /// <summary>
        /// 室のショットの座標情報とそのほかに関係する情報を返す
        /// </summary>
        /// <param name="udtShiageHeyainf"></param>
        /// <param name="vmShiageLandaniaInf"></param>
        public void GetNewShiageData(ref UdtShiageHeyaInf udtShiageHeyainf, ref IEnumerable<VmShiageLandaniaInf> vmShiageLandaniaInf)
        {
            udtShiageHeyainf = vmShiageLandania.RoomData.FirstOrDefault().Room;
            vmShiageLandaniaInf = vmShiageLandania.LandaniaListData;
        }

        /******************************************************************
         * 制御系リボン
         *****************************************************************/
        /// <summary>
        /// ショット寸法設定画面を開くときの 下地、縦具を室の情報（改修情報）に合わせた等を用意して 下地リストにデータを渡す処理
        /// </summary>
        /// <param name="shotSetSyubetu">ショット寸法設定の呼び出し種別</param>
        /// <param name="udtShiageLandaniaInf">ショット寸法設定画面を開くときの下地表示情報</param>
        async void ShotShiageDataExtradition(FnShiageLandaniaConstant.SHOT_SET_SYUBETU shotSetSyubetu, IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf)
        {
            #region 新規用意

            UdtShiageHeyaInf udtShiageHeyainf = new UdtShiageHeyaInf(vmShiageLandania.AllGamenInf.ShisakuVerInf, this.shotSetting.CreateToday, vmShiageLandania.ShotNo);

            //新規でつくるもの
            UdtFigureInf udtFigureInf = new UdtFigureInf();
            UdtMemoryFormulaInf udtMemoryFormulaInf = new UdtMemoryFormulaInf();
            UdtPillarShapeInf udtPillarShapeInf = new UdtPillarShapeInf();
            UdtPillarEnrichInf[] udtPillarEnrichInf = { new UdtPillarEnrichInf(), new UdtPillarEnrichInf(), new UdtPillarEnrichInf(), new UdtPillarEnrichInf() };
            UdtTateguMemoryInf[] udtTateguMemoryInf = { new UdtTateguMemoryInf() };


            #endregion

            #region 各情報の用意

            //表示情報
            UdtFigureInf oldUdtFigureInf = vmShiageLandania.RoomData.FirstOrDefault().Figure;

            //CADの座標情報
            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = _userCB.getAllShotData();

            //新しく作ったものの初期化
            udtMemoryFormulaInf.CloneInit();

            //CAD用紙を登録
            if (_userCB.axCADBuilder1 != null)
            {
                try
                {
                    udtFigureInf = (UdtFigureInf)_userCB.InfClone(0);
                }
                catch (Exception ex)
                {
                    CommonLogger.Instance().ErrorException(ex);
                }
            }

            string chk;

            //オリジナル寸法情報
            List<UdtFigureLengthInf> oldLength = udtFigureInf.Length.ToList();

            //メモリから変数取得
            for (int i = 0; i < udtMemoryFormulaInf.Formula.Length; i++)
            {
                UdtMemoryInf memory = udtMemoryFormulaInf.Formula[i];
                //LengthにChkReplaceで変数があるか確認
                for (int j = 0; j < udtFigureInf.Length.Length; j++)
                {
                    UdtFigureLengthInf length = udtFigureInf.Length[j];
                    chk = FnShotLocalCalcUtility.ChkReplace(length.Formula, memory.MKigo);
                    if (chk != length.Formula)
                    {
                        //i+1というのはここではインデックスではなくメモリ番号
                        if (!length.Variable.Contains(i + 1))
                        {
                            length.Variable = length.Variable.Concat(new int[] { i + 1 }).ToArray();
                        }
                    }
                }
            }


            //柱形状情報
            //室選択.柱形状情報→柱幅名称
            if (vmShiageLandania.EditShiageLandaniaRoom.PillarShape != null)
            {
                udtPillarShapeInf = CommonUtility.DeepCopy(vmShiageLandania.EditShiageLandaniaRoom.PillarShape);
            }
            //室選択.柱形状情報.柱強調情報
            if (vmShiageLandania.EditShiageLandaniaRoom.PillarEnrich != null)
            {
                signPillarEnrich(ref udtPillarEnrichInf, vmShiageLandania.EditShiageLandaniaRoom.PillarEnrich);
            }

            //クローズ
            oldUdtFigureInf.Variables = null;
            #endregion

            IList<UdtShiageLandaniaInf> udtShiageHiroiinf = vmShiageLandania.LandaniaListData.Select(LandaniaListData => CommonUtility.DeepCopy(LandaniaListData))
                                                          .Select(x =>
                                                          {
                                                              x.FuguRelationValueNumInfo = null;

                                                              x.WarizanFormulaRelationInfo = null;

                                                              return x;
                                                          })
                                                          .ToList();

            int modoriSaki;

            modoriSaki = (int)shotSetSyubetu;


            this.shotSetting = new G100_012_ShotSetting("G100_012",
                                                                            /* 室*/     udtShiageHeyainf,
                                                                            /* 室*/     new UdtShotSetInf(),
                                                                            /* 室*/     udtShiageHiroiinf,
                                                                            /* 室*/     udtFigureInf,
                                                                            /* 室*/     udtMemoryFormulaInf,
                                                                            /* 室*/     oldUdtFigureInf,
                                                                            /* 親画面*/  this,
                                                                            /* 室*           */    udtPillarShapeInf,
                                                                            /* 室*           */    udtPillarEnrichInf,
                                                                            /*    常設項目*/    vmShiageLandania.AutoEnzanList,
                                                                            /* CAD        */    _userCB,
                                                                            /* 寸法情報   */    vmShiageLandania.AllGamenInf.KanriInf.SunpoInputHoho,
                                                                            /* 常設項目     */    vmShiageLandania.MstCalcOptionInf
                                                                            );

            // mode 
            this.shotSetting.KaishaKbn = vmShiageLandania.KaishaKbn;
            this.shotSetting.Shohin_CD = vmShiageLandania.Shohin_CD;
            this.shotSetting.Buzai_CD = vmShiageLandania.Buzai_CD;
            this.shotSetting.GSetteiInf = vmShiageLandania.TateguHontaiInf[0].G_SETTEI_INF;
            this.shotSetting.shiageLandania = this;
            this.shotSetting.AllGamenInf = vmShiageLandania.AllGamenInf.ShallowCopy();
            this.shotSetting.DispMode = (G100_012_ShotSetting.G100_012_DISP_MODE)(modoriSaki);
            this.shotSetting.DefaultTateguCount = vmShiageLandania.GetDefaultTateguDataCount();
            this.shotSetting.GenbaGamenInf = vmShiageLandania.GenbaGamenInf;
            this.shotSetting.AllShisakuInf = vmShiageLandania.AllShisakuInf;

            this.shotSetting.SetCreateToday(vmShiageLandania.LoadingDateTime);

            //親要素をこの画面に据えるとオーナーは親画面で固定されてしまう
            this.shotSetting.Owner = this;

            // イベント通知の購読
            this.shotSetting.Closed += (s, e) => ShotSettingColsedNotification(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SETTING_SCREEN);

            ShotSetteingChildScreenStartUp(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.LENGTH_CHANGE, this.shotSetting);


            this.shotSetting.Show();

            //ここでawaitしての下地標準化処理を保障している
            await this.shotSetting.FillData();

        }

        /// <summary>
        /// ショット関連の子画面を起動したときに画面オブジェクトを保持する
        /// </summary>
        /// <param name="shotScreenSyubetu">ショット関連の子画面を指定する列挙</param>
        /// <param name="win">起動される子画面</param>
        private void ShotSetteingChildScreenStartUp(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU shotScreenSyubetu, Window win)
        {
            switch (shotScreenSyubetu)
            {
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.LENGTH_CHANGE:
                    this.shotSideLengthChange = (G100_013_ShotSideLengthChange)win;
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DEFINITION_TABLE:
                    this.shotShiageListSansho = (G100_016_ShiageListSansho)win;
                    break;
            }
        }

        /// <summary>
        /// ショット関連の子画面が閉じたときに画面オブジェクトを解除する
        /// </summary>
        /// <param name="screenSyubetu">閉じた子画面</param>
        private void ShotSettingColsedNotification(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU screenSyubetu)
        {
            switch (screenSyubetu)
            {
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SETTING_SCREEN:
                    //ここだと判別用プロパティのみオブジェクトが削除されるためオーナーを削除
                    if (this.shotSetting != null)
                    {
                        //親要素をこの画面に据えるとオーナーは親画面で固定されてしまう
                        if (Equals(this.shotSetting.Owner, this)) this.shotSetting.Owner = null;

                        this.shotSetting = null;
                        ClearRedLine();
                    }
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.LENGTH_CHANGE:
                    if (this.shotSideLengthChange != null)
                    {
                        this.shotSideLengthChange = null;
                    }
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DEFINITION_TABLE:
                    if (this.shotShiageListSansho != null)
                    {
                        this.shotShiageListSansho = null;
                    }
                    break;
            }
        }

        #region 参照モードの切り替え
        /// <summary>
        /// 参照モード切り替えのボタンの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        private bool KickCommandReferMode_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;

            return (this.winFormsHostHeyaList.Visibility == Visibility.Visible) && vmShiageLandania.AllowEditHeya;
        }

        /// <summary>
        /// 参照モードに切り替える
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandReferMode_Execute(object parameter)
        {
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                //室＆下地標準の再計算しますよ？
                bool recal = await QuestionRecalDlg.GetInstance().ComfirmRecaluculate(processMenu, QuestionRecalDlg.TARGET_DATA.HEYA | QuestionRecalDlg.TARGET_DATA.LANDANIA);
                if (!recal)
                {
                    return;
                }
            }

            heyaSizeInf.SelectedItems.Records.Clear();
            vmShiageLandania.ReferMode = true;
            refreshHeyasizeInfRowCount("G100_001_ShiageLandania(Const.KickCommandReferMode_Execute)");
            refreshLandaniaListRowCount("G100_001_ShiageLandania(Const.KickCommandReferMode_Execute)");

            heyaListData.FilterHeya(vmShiageLandania.ReferModeSetInf);
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)delegate ()
            {
                heyaListData.MultiRow.CurrentRow = heyaListData.MultiRow.Rows[0];
                heyaListData.MultiRow.FirstDisplayedScrollingRow = heyaListData.MultiRow.Rows[0];
            });
            heyaListData.Focus();
            vmShiageLandania.RefreshShiageLandania();

            SetBuiAndConMark();
        }
        #endregion

        #region 編集モードの切り替え
        /// <summary>
        /// 編集モードへの切り替えボタンの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandEditMode_CanExecute(object parameter)
        {

            if ((vmShiageLandania.SelectedTreeInf != null) && (vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO == (int)FnCommonConstant.KAISO_KBN.JUTAKU))
            {
                return !vmShiageLandania.AllowEditHeya;
            }
            return false;
        }

        /// <summary>
        /// 編集モードに切り替える
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandEditMode_Execute(object parameter)
        {
            bool isCorrectData;

            //このユーザは室グループを登録する権限を持っているか？
            bool allowedUserEntryHeyaGroup = vmShiageLandania.ControlData.SHA_ROOMGROUP_TOUROKU == (int)KengenLevel.Kengen_1;

            //このユーザが室グループを共有のものにしたか否か？
            bool isCommonHeyaGroup = vmShiageLandania.ControlData.SHA_ROOMGROUP_KYOUYUU == (int)KengenLevel.Kengen_1;

            // 編集モードにするときには常に下地の重複チェックを行う
            if (landaniaMeisaiData.IsAuthorizedSet)
            {
                landaniaMeisaiData.ComfirmCurrentColumnValidation(false);
            }
            else
            {
                isComfirmCurrentColumnValidation(heyaListData.MultiRow.CurrentCell, false);
            }

            // ショット座標情報のクリア
            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = new List<UdtShotZahyoInf>();

            vmShiageLandania.ReferMode = false;
            refreshHeyasizeInfRowCount("G100_001_ShiageLandania(Const.KickCommandEditMode_Execute)");
            refreshLandaniaListRowCount("G100_001_ShiageLandania(Const.KickCommandEditMode_Execute)");

            if (vmShiageLandania.EditMode == 1)
            {
                // 室の基本情報から作成ボタンを実行した時
                vmShiageLandania.DrawCreateMode();

                await vmShiageLandania.GetVariablesInfo(false, allowedUserEntryHeyaGroup, isCommonHeyaGroup);

                //CAD画面の描画
                vmShiageLandania.DrawCreateMode();

                await vmShiageLandania.CreateList(false);

                await vmShiageLandania.GetHeyaList();

                winFormsHostHeyaList.Visibility = Visibility.Visible;
                isCorrectData = true;
            }
            else
            {
                //下地情報があれば
                if (vmShiageLandania.AllGamenInf.IsExistInf(GamenID.K010))
                {
                    // 室リストの一番下が選択された状態にする
                    Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)delegate ()
                    {
                        heyaListData.MultiRow.CurrentRow = heyaListData.MultiRow.Rows[heyaListData.MultiRow.RowCount - 1];
                        heyaListData.MultiRow.CurrentCell = heyaListData.MultiRow.GetTopCell();
                    });
                    heyaListData.Focus();
                    vmShiageLandania.InitHeyaFilterInf();
                }

                LandaniaType hiroitype = await landaniaMeisaiData.CreateDinamicColumn();

                vmShiageLandania.ReadShiageLandaniaRoom.ShotCoordinates = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates;

                //「下地」の読込設定が読込版の場合
                if (vmShiageLandania.EditMode == 0)
                {
                    isCorrectData = await GamenHozonEditMode();//ファイルデータ読込
                    vmShiageLandania.RefeshComBoboxMessageDateTime();
                    vmShiageLandania.RefreshEureaIndex();
                    vmShiageLandania.CreateEureaList();
                    for (int i = 0; i < heyaListData.MultiRow.RowCount; i++)
                    {
                        heyaListData.MultiRow.CurrentRow = heyaListData.MultiRow.Rows[i];
                        heyaListData.MultiRow.CurrentCell = heyaListData.MultiRow.GetTopCell();
                        vmShiageLandania.SelectedTreeInf = vmShiageLandania.TargetParentTreeList.FirstOrDefault((x) => x.Tree.MIN_ELM_NO == vmShiageLandania.RoomMinInf.Room.MIN_ELM_NO);                        
                    }                    
                }
                else
                {
                    //サーバからデータ読込
                    isCorrectData = await GamenHozonEditMode(false);
                    vmShiageLandania.RefresAllEureaIndex();

                    // 物件データがマイグレーションなどで書き換わっていたら注意喚起
                    if (!vmShiageLandania.UpdateValInf.IsSameShohinInf)
                    {
                        new WarningDialog("E144").ShowDialog();
                    }
                }
                winFormsHostHeyaList.Visibility = isCorrectData ? Visibility.Hidden : Visibility.Visible;
                heyaSizeInf.Visibility = Visibility.Visible;

                if (isCorrectData)
                {
                    var res2 = await vmShiageLandania.CreateList(false, hirioitype: hiroitype);
                    if (!res2)
                    {
                        new WarningDialog("W057").Show();
                        exitEditMode();
                        return;
                    }

                    await vmShiageLandania.CalcAllShiageItemsWithDataCorrectionProcessing();
                }
            }

            if (!isCorrectData)
            {
                vmShiageLandania.ReferMode = true;
                winFormsHostHeyaList.Visibility = Visibility.Visible;
                heyaSizeInf.Visibility = Visibility.Hidden;

                WarningDialog warnD = new WarningDialog("W057");
                warnD.ShowDialog();
                return;
            }

            Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)delegate ()
            {
                heyaSizeInf.QueryFirstRecord();
                heyaSizeInf.ScrollIntoView(heyaSizeInf.ActiveDataItem);

                landaniaMeisaiData.MultiRow.CurrentRowIndex = 0;
                landaniaMeisaiData.MultiRow.FirstDisplayedScrollingRow = landaniaMeisaiData.MultiRow.Rows[0];
            });

            //追加：室情報がCAD及びCADビルダーに反映されていなかった問題
            _userCB.linkCustomParam(vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, vmShiageLandania.EditShiageLandaniaRoom.PillarShape);
            //編集モードにLinkで寸法を調整する
            _userCB.autoDeleteDiminsion(false);

            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                vmShiageLandania.RoomDataCount = landaniaMeisaiData.MultiRow.RowCount;

                vmShiageLandania.ListDataCount = landaniaMeisaiData.MultiRowF.RowCount;
            }
            else
            {
                vmShiageLandania.RoomDataCount = landaniaMeisaiData.MultiRow.RowCount;

                //全データ読込
                vmShiageLandania.ListSearchWithData();

                vmShiageLandania.ListDataCount = landaniaMeisaiData.MultiRowF.RowCount;
            }

            vmShiageLandania.AclTateguList = (CommonUtility.DeepCopy(vmShiageLandania.TateguHontaiInf)).ToList();
            //読込み時小数点以下四捨五入
            CheckWarizanFormulaThreshold chkWarizanFormula = new CheckWarizanFormulaThreshold();

            chkWarizanFormula.UpdateWarizanFormulaThreshold(ref vmShiageLandania.ReadTateguShotList, vmShiageLandania.AclTateguList);

        }
        #endregion

        /// <summary>
        /// 上書きコマンドの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandOverWrite_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;
            return vmShiageLandania.AllowEditHeya || !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 上書きする
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandOverWrite_Execute(object parameter)
        {
            await overWriteAsync();
        }


        /// <summary>
        /// 上書きを実行し、結果のメッセージを表示する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> overWriteAsync()
        {
            bool hozonResult;

            WarningDialog warnD;

            try
            {
                hozonResult = await overWriteAsyncLight();

                if (hozonResult)
                {
                    warnD = new WarningDialog("I001");
                    warnD.ShowDialog();
                }

            }
            catch (Exception)
            {
                warnD = new WarningDialog("W032");
                warnD.ShowDialog();

                hozonResult = false;

            }


            await Task.Delay(2000); //遅延無しにそのまま上書き中を消すとカクつくので2秒待ってから消す。


            return hozonResult;

        }

        /// <summary>
        /// 実際の上書き処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> overWriteAsyncLight()
        {
            bool createResult;


            if (vmShiageLandania.EditMode == 1)
            {
                await vmShiageLandania.GetVariablesInfo(true, true, false);

                createResult = await vmShiageLandania.CreateList(true);
                if (createResult)
                {
                    await vmShiageLandania.GetHeyaList();
                }

                {
                    switch (processMenu.VmMenu.GamenKatashikiKbn)
                    {
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_A:
                            (processMenu.ParentClient as G100_SHA_SHIAGE_LANDANIA).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_B:
                            (processMenu.ParentClient as G102_SHA_SHIAGE_LANDANIA_B).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_C:
                            (processMenu.ParentClient as G103_SHA_SHIAGE_LANDANIA_C).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_N:
                            (processMenu.ParentClient as G13X_SHA_SHIAGE_LANDANIA_N).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_D:
                            (processMenu.ParentClient as G13X_SHA_SHIAGE_LANDANIA_N).shiageLandaniaValid = true;
                            break;
                    }
                }

                //「保存後編集モード」をTrueにする
                return true;
            }
            else
            {
                #region 保存処理
                createResult = await vmShiageLandania.CreateList(true);

                if (createResult)
                {
                    //室を集計室にする
                    vmShiageLandania.HeyaSyukeiCheckInf.SyukeiheyaFilter = true;


                    await vmShiageLandania.CalcAllShiageItemsWithDataCorrectionProcessing();
                    switch (processMenu.VmMenu.GamenKatashikiKbn)
                    {
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_A:
                            (processMenu.ParentClient as G100_SHA_SHIAGE_LANDANIA).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_B:
                            (processMenu.ParentClient as G102_SHA_SHIAGE_LANDANIA_B).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_C:
                            (processMenu.ParentClient as G103_SHA_SHIAGE_LANDANIA_C).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_N:
                            (processMenu.ParentClient as G13X_SHA_SHIAGE_LANDANIA_N).shiageLandaniaValid = true;
                            break;
                        case SOLREMEX.ViewEnum.G100_GAMEN_KATASHIKI.TEIBETU_D:
                            (processMenu.ParentClient as G13X_SHA_SHIAGE_LANDANIA_N).shiageLandaniaValid = true;
                            break;
                    }
                    //「保存後編集モード」をTrueにする
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }
        }

        /********************************************************************
         * 室情報系リボン
         *******************************************************************/
        /// <summary>
        /// 室追加の実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandAppendHeya_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;

            return (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.G100_SHIAGE_SORA) && !isAppendingHeya;
        }

        /// <summary>
        /// 室を追加する
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandAppendHeya_Execute(object parameter)
        {
            bool isCreated;

            if (!vmShiageLandania.IsSelectedItemsExist) return;

            // 合計室の選択状態を全てやめる
            heyaListData.MultiRow.CurrentRow = heyaListData.MultiRow.GetTopCell().RowPosition;

            // 新規に作るボタンと同じ処理
            isCreated = await kickAppendRoom();

            //最後のRowが選択された状態にする
            heyaListData.MultiRow.CurrentRow = heyaListData.MultiRow.Rows[heyaListData.MultiRow.RowCount - 1];

            heyaListData.MultiRow.CurrentCell = heyaListData.MultiRow.CurrentRow.Cells[0];

            SetBuiAndConMark();
        }


        /// <summary>
        /// 室削除の実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandDeleteHeya_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;

            return (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.G100_SHIAGE_SORA) && !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 室を削除する
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandDeleteHeya_Execute(object parameter)
        {
            bool isDeleteRoom;
            heyaSizeInfEditCommit();

            isDeleteRoom = await vmShiageLandania.DeleteShiageLandaniaRoom();
            if (!isDeleteRoom) return;

            SetBuiAndConMark();
        }

        /******************************************
         * KickCommandEditCut_Excuteの分割メソッド
         *****************************************/
        #region room

        /// <summary>
        /// 室情報を切り取りする
        /// </summary>
        /// <returns>切り取りの結果</returns>
        private async Task<bool> roomCut()
        {
            //下地に紐づけられている室を削除してよいかを確認する
            ShiageLandaniaRoomCountInf checkroom = vmShiageLandania.SelectedHeyaRHeadKeys();
            if (!checkroom.IsReferHeya && !checkroom.IsDeleteHeya)
            {
                WarningDialog warnD = new WarningDialog("室削除エラー", "削除可能な指示書が選択されていないため、校正機ショットの削除を行えませんでした。\r\n " + "選択中の室に紐づいた指示書は、他の室では未使用の下地なので、他の室に請求以外の下地が紐づいています。");
                warnD.ShowDialog();
                return false;
            }
            if (!checkroom.IsReferHeya && checkroom.IsDeleteHeya && checkroom.IsAllDeleteHeya)
            {
                WarningDialog warnD = new WarningDialog("室削除エラー", "削除可能な指示書が選択されていないため、校正機ショットの削除を行えませんでした。\r\n " + "選択中の室に紐づいた指示書は、他の室では未使用の下地なので、それぞれの指示書は他の室に紐づいておらず、全ての入力済み下地が請求以外です。");
                warnD.ShowDialog();
                return false;
            }

            vmShiageLandania.HeyaCutCopy = new CopyHeyaJoker(vmShiageLandania.EditShiageLandaniaRoomList
                                        .Where(x => x.RowState != FnShiageLandaniaConstant.RowState.REMOVE && heyaListData.MultiRow.SelectedCells.Select(m => m.RowPosition.RowIndex).Contains(x.RowNo))
                                        .OrderBy(x => x.RowNo));


            vmShiageLandania.IsHeyaCutCopy = false;
            // 選択している室のみ処理
            HashSet<int?> HEYA_ID = new HashSet<int?>(vmShiageLandania.HeyaCutCopy.SelectedRows.Select(x => x.HEYA_ID));
            HashSet<int?> MIN_ELM_NO = new HashSet<int?>(vmShiageLandania.HeyaCutCopy.SelectedRows.Select(x => x.MIN_ELM_NO));
            foreach (G100_001_ShiageLandania.shiageLandaniaData item in meisaiData)
            {
                if (HEYA_ID.Contains(item.HEYA_ID) || MIN_ELM_NO.Contains(item.MIN_ELM_NO))
                {
                    item.IS_SHIAGE_COPYED_HEYA = false;
                    item.IS_SHIAGE_CUTED_HEYA = true;
                }
            }
            insertOrReplaceCutToClipboard();
            //入力ありの最終列削除
            vmShiageLandania.HeyaCutCopy.AllAppendRowDeleteEntryDataAvailable();
            if (vmShiageLandania.IsHeyaCutCopy == true)
            {
                if (vmShiageLandania.HeyaCutCopy.SelectedRows.All(x => x.IS_ENTRY_AVAILABLE == null))
                {
                    WarningDialog warnD = new WarningDialog("室削除エラー", "削除可能な指示書が選択されていないため、校正機ショットの削除を行えませんでした。\r\n" + "削除したい室に紐づいている下地情報は、他の室でも使用する下地情報か、請求書へ転送した下地情報が含まれるため削除できません。");
                    warnD.ShowDialog();
                }
                return false;
            }

            //変更差分の検査
            DiffSet set = detectionDiff();
            {
                // 室グループの室情報再作成
                vmShiageLandania.EditHeyaRemoveCreateData();

                await meisaiData.AllCountExractData();
                RestrictionQuery.instance.LANDANIA_LIST_COUNT = meisaiData.LandaniaListCount;
                // 記号表の再作成
                vmShiageLandania.KigoCreateData();

                DiffGrid2.applyDataSourceUpdates(vmShiageLandania.KigoHyo, set.Grid2);
                meisaiData.applyDataSourceUpdates(meisaiData, set.Grid1);
                //引数に格納されている変更を反映して，残りの変更を返す
                set = applyDiff(set);

                DiffGrid4.applyDataSourceUpdates(vmShiageLandania.ReadHeyaRemove, set.Grid4);

                //再計算処理
                vmShiageLandania.ReadShiageLandaniaRoom = await vmShiageLandania.ReReadShiageLandaniaReadShiageLandaniaRoom();

                heyaListGrid.EndEdit();
                heyaListGrid.ProcessPendingDataEvents();
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 「切とり」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    if (isOtherRoomReferenceInstance) return false;

                    return !heyaListData.IsFiltered;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return vmShiageLandania.AllowEditLandania;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;
                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }


        /// <summary>
        /// 列選択や行選択したものを切り取る
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandCut_Execute(object parameter)
        {
            bool isCut;

            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:

                    // 集計室が選択されている状態では処理しない
                    if (heyaListData.MultiRow.CurrentRow.DataItem.GetType() !=
                        typeof(VmShiageLandaniaInf))
                        return;
                    vmShiageLandania.HeyaCutCopy = new CopyHeyaJoker(vmShiageLandania.EditShiageLandaniaRoomList.Where(x => x.RowState != FnShiageLandaniaConstant.RowState.REMOVE && x.RowNo == heyaListData.MultiRow.CurrentRow.RowIndex));

                    if (vmShiageLandania.ScriptType == G100_SCRIPT_TYPE.SYOKI_UP_KEISHN)
                    {
                        vmShiageLandania.IsHeyaCutCopy = true;
                    }
                    else
                    {
                        vmShiageLandania.IsHeyaCutCopy = false;
                    }

                    isCut = await roomCut();

                    if (isCut)
                    {
                        vmShiageLandania.HeyaCut = true;
                    }
                    else
                    {
                        vmShiageLandania.HeyaCut = false;
                    }
                    showRoomsCountInfo();
                    landaniaMeisaiData.MultiRow.EndEdit();
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    {
                        //主に下地リストより右のエリア関連
                        cut();
                    }
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 「複写」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 室を複写する
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandCopy_Execute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:

                    vmShiageLandania.HeyaCutCopy = new CopyHeyaJoker(vmShiageLandania.EditShiageLandaniaRoomList.Where(x => x.RowNo == heyaListData.MultiRow.CurrentRow.RowIndex));
                    vmShiageLandania.IsHeyaCutCopy = true;
                    if (vmShiageLandania.HeyaCutCopy.AllAppendRowDeleteEntryDataAvailable()
                        || vmShiageLandania.HeyaCutCopy.AllAppendRowDeleteEntryUnAvailable())
                    {
                        WarningDialog warnD = new WarningDialog("コピー＆ペースト指定エラー", "指定された室には室名が入力されていないため、コピー＆ペーストを行えませんでした。");
                        warnD.ShowDialog();
                        break;
                    }

                    if (vmShiageLandania.ScriptType == G100_SCRIPT_TYPE.SYOKI_UP_KEISHN)
                    {
                        vmShiageLandania.HeyaCut = false;
                    }
                    else
                    {
                        vmShiageLandania.HeyaCut = false;
                    }
                    insertOrReplaceCutToClipboard();
                    landaniaMeisaiData.MultiRow.EndEdit();
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    sansho();
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 「貼り付け」可能かどうか
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    if (!vmShiageLandania.AllowEditHeya) return false;
                    if (heyaListData.IsFiltered) return false;
                    if (heyaListData.SelectedRowCount > 0) return false;
                    if (isOtherRoomReferenceInstance) return false;
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    if (heyaListGrid.SelectedItems.Records.Count > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    if (heyaSizeInf.SelectedItems.Records.Count > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    if (landaniaMeisaiData.SelectedRowCount > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        ///  室を貼り付ける
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandPaste_Execute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    heyaListEditCommandPaste();
                    break;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    meisaiEditCommandPaste();
                    break;
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    sunpoEditComandPaste();
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    editEditCommandPaste();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 行挿入実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return !heyaListData.IsFiltered && !isOtherRoomReferenceInstance
                        && !ClearHeyaShiborikomi_CanExecute(parameter);

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return false;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 空行を挿入する
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            int currcol;
            int currRow;
            if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST)
            {
                if (cutProcFlg) return;

                shiageLandaniaRoomListInsertBlank(); //室一覧の空行挿入
                heyaListData.MultiRow.CurrentCell = heyaListData.MultiRow.GetTopCell();
                heyaListData.MultiRow.BeginEdit(true);
            }
            else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP)
            {
                currcol = landaniaMeisaiData.MultiRow.CurrentCellPosition.CellIndex;
                currRow = landaniaMeisaiData.MultiRow.CurrentCellPosition.RowIndex;

                shiageLandaniaListInsertBlank();
                landaniaMeisaiData.MultiRow.CurrentCellPosition = new CellPosition(currRow, currcol);
                landaniaMeisaiData.MultiRow.BeginEdit(true);
            }
        }

        /// <summary>
        /// 複写行を挿入実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return heyaListData.SelectedRowCount > 0
                        && !heyaListData.IsFiltered
                        && hasClipboardRowData(G100_FOCUS_POSITION.HEYA_LIST)
                        && !isOtherRoomReferenceInstance;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return false;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania &&
                        landaniaMeisaiData.SelectedRowCount > 0 && hasClipboardRowData(G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP);

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        ///  行挿入する
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            bool isInsert = await editCommandInertCopiedRows(parameter);

            if (isInsert)
            {
                vmShiageLandania.CutAndPaste = true;
                FocusManager.SetFocusedElement(shiageLandaniaRoom, heyaListGrid);
            }
        }


        /// <summary>
        /// 「クリア」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return vmShiageLandania.AllowEditHeya && !heyaListData.IsFiltered;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return vmShiageLandania.AllowEditLandania && !(heyaListGrid.SelectedItems.Records.Count > 0);

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return vmShiageLandania.AllowEditLandania && !(heyaSizeInf.SelectedItems.Records.Count > 0);
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                default:
                    return false;
            }
        }
    }
}
