using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using AxCADBuilderLib;
using CADBuilderLib;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject;
using Infragistics;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using System.Text;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_shiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// キックできるコプロかどうか
        /// </summary>
        /// <param name="focus">フォーカス位置</param>
        /// <returns>true:キックする／false:キックしない</returns>
        public bool isKickableCoProcess(G100_FOCUS_POSITION focus = G100_FOCUS_POSITION.Common)
        {
            if (this.roomTree.IsEnabled == false)
            {
                return false;
            }
            // 共通
            if (focus == G100_FOCUS_POSITION.Common)
            {
                return true;
            }

            // 明細照査入力可？
            if (this.vmShiageLandania.AllowEditLandania == false)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 割出図の作成
        /// </summary>
        /// <param name="shotInf">割出情報</param>
        /// <param name="shotZahyoInf">割出座標情報</param>
        private void makeShotHeyaShape(UdtShotInf shotInf, IEnumerable<UdtShotZahyoInf> shotZahyoInf)
        {
            AxCADBuilder cb = this._userCB.axCADBuilder1;
            cb = this.setColor(cb);
            DrawElement work;
            int no = 0;
            int moji = 0;
            int startData = 0;
            double width = 0;
            double size = 0;
            double x = 0;
            double y = 0;
            double start = 0;
            string text = null;
            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
            List<Tuple<string, Point>> moziLC;
            this._userCB.axCADBuilder1.DrawLock = true;
            cb.Clear();
            // 文字寸法の取得
            moji = (int)shotInf.MOJI_SIZE.Value;
            moziLC = new List<Tuple<string, Point>>();
            // 座標を基に図面作成
            foreach (UdtShotZahyoInf inf in shotZahyoInf)
            {
                text = null;
                text = inf.SHOT_HEN_KIGO + "）" + string.Format("{0:0.00}", inf.HEN_NAGASA);

                cb.TextPosition = 1;    // 文字位置　左 (オノプロで固定)
                cb.TextHeight = moji;    // 文字高さを設定
                cb.TextWidth = moji;     // 文字巾を設定
                // 円弧or直線判定
                if (!inf.ENKO_FLG.Value)
                {
                    // 直線
                    no = cb.AddLine((double)inf.SHITEN_X_ZAHYO.Value, (double)inf.SHITEN_Y_ZAHYO.Value, (double)inf.SHUTEN_X_ZAHYO.Value, (double)inf.SHUTEN_Y_ZAHYO.Value);   //線要素を作成
                    width = cb.Get2PDist((double)inf.SHITEN_X_ZAHYO.Value, (double)inf.SHITEN_Y_ZAHYO.Value, (double)inf.SHUTEN_X_ZAHYO.Value, (double)inf.SHUTEN_Y_ZAHYO.Value);
                    size = (double)cb.GetVectAngle(((double)inf.SHUTEN_X_ZAHYO.Value - (double)inf.SHITEN_X_ZAHYO.Value), ((double)inf.SHUTEN_Y_ZAHYO.Value - (double)inf.SHITEN_Y_ZAHYO.Value));
                    cb.GetAngPos((double)inf.SHITEN_X_ZAHYO.Value, (double)inf.SHITEN_Y_ZAHYO.Value, size, width / 2, ref x, ref y);
                    moziLC.Add(Tuple.Create(text, new System.Windows.Point { X = x, Y = y }));
                }
                else
                {
                    no = cb.AddArc2((double)inf.CENTER_X_ZAHYO.Value, (double)inf.CENTER_Y_ZAHYO.Value, (double)inf.HANKEI.Value, (double)inf.SHIKAKU.Value, (double)inf.SHUKAKU.Value); //円弧要素を作成
                    if ((double)inf.SHUKAKU < (double)inf.SHIKAKU)
                    {
                        start = (double)inf.SHUKAKU + 360;
                    }
                    else
                    {
                        start = (double)inf.SHUKAKU;
                    }
                    size = ((double)inf.SHIKAKU + (start - (double)inf.SHIKAKU.Value) / 2);
                    cb.GetAngPos((double)inf.CENTER_X_ZAHYO.Value, (double)inf.CENTER_Y_ZAHYO.Value, size, (double)inf.HANKEI.Value, ref x, ref y);
                    moziLC.Add(Tuple.Create(text, new System.Windows.Point { X = x, Y = y }));
                }
                work = (DrawElement)cb.DrawElement(no);   //要素識別ｵﾌﾞｼﾞｪｸﾄを作成:だが描画はされていない
                startData = 0;    //ﾕｰｻﾞｰ定義ｴﾘｱの先頭位置を設定
                work.SetUserAreaDouble(0, (double)inf.HEN_NAGASA.Value);    //ﾕｰｻﾞｰ定義･ｴﾘｱに実数の値(図面の方向性情報)を設定
                startData += 8;          //次のデータの設定位置
                work.SetUserAreaStr(startData, inf.SHOT_HEN_KIGO);   //ﾕｰｻﾞｰ定義･ｴﾘｱに文字列のﾃﾞｰﾀ(情報)を設定
                //次に設定位置は現在位置+2Byte+文字数を足す
                //-->文字列のﾃﾞｰﾀ長を+2していないのは末端ﾃﾞｰﾀ(0)を見込むと、ﾃﾞｰﾀ長+1となる。無い場合は+2だから。
                startData = startData + encoding.GetByteCount(inf.SHOT_HEN_KIGO) + 1;
            }
            // ﾃﾞｰﾀ用配列作成
            // 文字要素を作成
            cb.TextPosition = 1;    // 文字位置　左 (オノプロで固定)
            foreach (Tuple<string, Point> item in moziLC)
            {
                double[] hairetuX = new double[1];
                double[] hairetuY = new double[1];
                hairetuX[0] = item.Item2.X;
                hairetuY[0] = item.Item2.Y;
                cb.AddString(1, (object)hairetuX, (object)hairetuY, item.Item1);
            }
            // ズーム
            if (naibuHeyaShape.ActualWidth > 0 && naibuHeyaShape.ActualHeight > 0)
            {
                this._userCB.axCADBuilder1.Size = new System.Drawing.Size((int)naibuHeyaShape.ActualWidth, (int)naibuHeyaShape.ActualHeight);
                zoomFitCustom();
                this._userCB.axCADBuilder1.DrawLock = false;
                this._userCB.axCADBuilder1.ReDraw();
            }
            work = null;
        }

        private void wfCB_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // 表示された時
            if (naibuHeyaShape.ActualWidth > 0 && naibuHeyaShape.ActualHeight > 0)
            {
                this._userCB.axCADBuilder1.Size = new System.Drawing.Size((int)naibuHeyaShape.ActualWidth, (int)naibuHeyaShape.ActualHeight);
                zoomFitCustom();
                this._userCB.axCADBuilder1.DrawLock = false;
                this._userCB.axCADBuilder1.ReDraw();
            }
        }

        /// <summary>
        /// 色設定
        /// </summary>
        /// <param name="cb"></param>
        /// <returns></returns>
        private AxCADBuilder setColor(AxCADBuilder cb)
        {
            System.Drawing.Color color = System.Drawing.Color.Transparent;
            int colorRgb = color.B * 256 * 256 + color.G * 256 + color.R;
            cb.set_ColorPallet(13, colorRgb);
            cb.DrawAreaColor = 13;
            cb.BackGroundColor = 13;    // 背景色
            System.Drawing.Color color2 = System.Drawing.Color.Black;
            int colorRgb2 = color2.B * 256 * 256 + color2.G * 256 + color2.R;
            cb.set_ColorPallet(1, colorRgb2);
            cb.LineColor = 1;           // 線色
            cb.TextColor = 1;           // 文字色

            return cb;
        }

        /// <summary>
        /// メモリ式時のエラー情報を作成
        /// </summary>
        /// <param name="errorList">計算エラーのリスト</param>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="shiageRoom">仕上げ集計のメモリDla</param>
        /// <param name="shiageLandania">仕上げ集計の細目Dla</param>
        /// <returns>エラーデータのリスト</returns>
        public List<UdtProofErrorInf> makeMemoryShikiErrorInf(List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList, G100_NAIGAI_KBN naigaiKbn, UdtShiageHeyaInf shiageRoom, IEnumerable<VmShiageLandaniaInf> shiageLandania)
        {
            List<UdtProofErrorInf> returnErrorList = new List<UdtProofErrorInf>();
            int? shiageHeyaNo = shiageLandania.FirstOrDefault().MeisaiInfo.SHIAGE_HEYA_NO;
            int? shiageMeisaiNo = shiageLandania.FirstOrDefault().MeisaiInfo.SHIAGE_MEISAI_NO;
            string syubetuCD = default(string);
            string errorCD = default(string);
            string dataID = ((int)L010_DATA_ID.SHIAGE_MEISAI).ToString();
            bool? syubetuFlg = shiageLandania.FirstOrDefault().MeisaiInfo.TYPE_BETSU_FLG;
            UdtProofErrorInf errorinf = new UdtProofErrorInf();
            // 区分
            switch (naigaiKbn)
            {
                case G100_NAIGAI_KBN.GAIHEKI:
                    syubetuCD = null;
                    break;
                case G100_NAIGAI_KBN.NAIBU:
                    if (shiageRoom.TYPE_BETSU_FLG == true || shiageRoom.TYPE_BETSU_FLG == null)
                    {
                        syubetuCD = shiageRoom.TYPE_CD;
                    }
                    else
                    {
                        syubetuCD = shiageRoom.BRIMENIX_CD_S;
                    }
                    break;
                case G100_NAIGAI_KBN.TENJO:
                    syubetuCD = null;
                    break;
            }
            // メモリ式
            for (int erCnt = 0; erCnt < errorList.Count(); erCnt++)
            {
                for (int cnt = 0; cnt < errorList[erCnt].Name.Count(); cnt++)
                {
                    // CAL_ERRORに応じて値を選択
                    switch (errorList[erCnt].Name[cnt])
                    {
                        case L010_CAL_ERROR.DAN_CODE_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54969.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54979.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55002.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.KAIJO_MAKETE_HUKUSU_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54970.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54980.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55003.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.KAIJO_MAKETE_FUSEI_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54971.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54981.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55004.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.DAN_CODE_WK_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54978.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54994.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55015.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.DENATE_CODE_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54972.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54982.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55005.ToString();
                                    break;
                            }
                            break;

                        case L010_CAL_ERROR.KUTU_NO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54973.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54983.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55006.ToString();
                                    break;
                            }
                            break;

                        case L010_CAL_ERROR.KUTU_CODE_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54974.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54984.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55007.ToString();
                                    break;
                            }
                            break;

                        case L010_CAL_ERROR.KUTU_CODE_WK_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54975.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54985.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55008.ToString();
                                    break;
                            }
                            break;

                        case L010_CAL_ERROR.DENATE_CODE_WK_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54976.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54986.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55009.ToString();
                                    break;
                            }
                            break;

                        case L010_CAL_ERROR.HOSO_TANKA_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIHEKI:
                                    errorCD = L010_ERROR_CD.ERR54977.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errorCD = L010_ERROR_CD.ERR54987.ToString();
                                    break;
                                case G100_NAIGAI_KBN.TENJO:
                                    errorCD = L010_ERROR_CD.ERR55010.ToString();
                                    break;
                            }
                            break;
                    }
                    // エラー情報の入力
                    errorinf = CheckCommon.makeErroInf(errorList[erCnt].Code,     //VmCodeNamePairリストの番号
                                                       errorCD,                               //ERROR_CD
                                                       dataID,                                          //DATA_ID
                                                       syubetuFlg,                               //TYPE_BETSU_FLG
                                                       shiageHeyaNo,                                    //ERROR_INF1(SHIAGE_HEYA_NO)
                                                       shiageMeisaiNo,                                  //ERROR_INF2(SHIAGE_MESAI_NO)
                                                       null,
                                                       naigaiKbn.ToString(),                            //ERROR_INF4(NAIGAI_KBN)
                                                       syubetuCD,                                       //ERROR_INF5(TYPE_CD)
                                                       shiageRoom.HEYA_NO.ToString(),                   //ERROR_INF6(HEYA_NO)
                                                       shiageRoom.HEYA_NM,                              //ERROR_INF7(HEYA_NM)
                                                       null);
                    returnErrorList.Add(errorinf);
                }
            }
            return returnErrorList;
        }

        /// <summary>
        /// ｺﾝﾎﾞｴﾃﾞｨﾀからの選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEditor_ItemClicked(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                onComboItemClicked();
            }));
        }

        /// <summary>
        /// コンボアイテム選択時の処理を行う
        /// </summary>
        private void onComboItemClicked()
        {
            Cell cell = null;
            switch (vmShiageLandania.LogicalFocus)
            {
                default:
                    break;
                case G100_FOCUS_POSITION.HEYA_LIST:
                    //編集モードを終了する
                    this.heyaInfPane.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

                    // activceCell移動
                    cell = getHeyaListGridNextCell(true, false);
                    setNewHeyaActiveCell(cell);
                    break;
                case G100_FOCUS_POSITION.HEYA_SIZE:
                    //編集モードを終了する
                    this.heyaSizeInf.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

                    // activceCell移動
                    cell = getHeyaSizeInfNextCell(true, false);
                    setNewHeyaSizeActiveCell(cell);
                    break;
            }
        }

        private void naibuHeyaShape_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (shotUmuFlg)
            {
                this._userCB.axCADBuilder1.Size = new System.Drawing.Size((int)e.NewSize.Width, (int)e.NewSize.Height);
                zoomFitCustom();
                this._userCB.axCADBuilder1.DrawLock = false;
                this._userCB.axCADBuilder1.ReDraw();

            }
        }

        private void zoomFitCustom()
        {
            this._userCB.axCADBuilder1.ZoomFit();

            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;

            bool flg = this._userCB.axCADBuilder1.GetViewArea(ref minX, ref minY, ref maxX, ref maxY);

            if (flg)
            {
                double xValue = (minX + maxX) / 2;
                double yValue = (minY + maxY) / 2;

                double xns = ((maxX - minX) * 0.6);
                double yns = ((maxY - minY) * 0.6);

                this._userCB.axCADBuilder1.SetViewArea(xValue - xns, yValue - yns, xValue + xns, yValue + yns);
                this._userCB.axCADBuilder1.ReDraw();
            }
        }

        private void winFormsHostHeyaList_Loaded(object sender, RoutedEventArgs e)
        {
            this.heyaListData.SetFuzenColorInit();
        }

        private void KXamNumericSliderHeya_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e)
        {
            if (this.winFormsHostHeyaList != null && this.winFormsHostHeyaList.Visibility == Visibility.Visible && heyaListData != null)
            {
                heyaListData.SetZoomPersent(e.NewValue);
            }
        }

        private void KXamNumericSliderLandania_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e)
        {
            if (this.winFormsHostLandaniaMeisai != null && this.winFormsHostLandaniaMeisai.Visibility == Visibility.Visible && landaniaMeisaiData != null)
            {
                landaniaMeisaiData.SetZoomPresent(e.NewValue);
            }
        }

        /// <summary>
        /// 重複チェック(明細データから呼び出す)
        /// </summary>
        /// <param name="shouldRefresh">true:画面の表示を更新する, false:更新しない</param>
        public void DuplicationCheckProcFromLandaniaMeisaiData(bool shouldRefresh)
        {
            // 部屋重複情報記憶
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                if (vmShiageLandania.RoomData != null)
                {
                    // アクティブアイテム(メモリ式表)再設定
                    this.heyaSizeInf.ActiveDataItem = vmShiageLandania.RoomData.FirstOrDefault();
                }

                // メモリ情報
                VmShiageRoomInf memoryShiki = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>() as VmShiageRoomInf;

                // 明細情報
                // エラー用
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                // 仕上げ計算
                ShiageLandania.CalcShiageMeisai(memoryShiki,                           //対象メモリ式
                                                vmShiageLandania.LandaniaListData,           //対象仕上げ情報
                                                vmShiageLandania.MemoryKigo,              //記号マスタ
                                                errorList,                             //エラー種別
                                                (int)this.vmShiageLandania.NaigaiKbnSave, //内外単価区分
                                                buiCategoryRangeInf,                   //部位コード登録条件
                                                shiageListBuiCodeCondition,            //コード登録条件
                                                tateguFormulaSetting,                  //建具計算方法
                                                tateguQuantitySubtractMethod,          //建具数量開口差引処理
                                                tateguCalcKbn,                         //建具計算区分
                                                teteguSunpoShosuKbn,                   //建具寸法小数区分
                                                kobaiKeisuKetaSu,                      //勾配係数小数桁数
                                                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                vmShiageLandania.TateguHontaiInf,
                                                vmShiageLandania.AutoEnzanList,
                                                vmShiageLandania.MstComOptionInf
                                                );
                setErrorWord();

                // 明細エラーの重要度設定
                landaniaMeisaiData.SetFusenColor(WindowsForm.G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);

                // 画面を更新する
                if (shouldRefresh)
                {
                    landaniaMeisaiData.Refresh();
                }
            }
        }

        /// <summary>
        /// 部位コードに合わせて、仕上げコードと工事を自動入力する
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        public async void InputBuiCdAutoShiageCdFromLandaniaMeisaiData(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return;
            }

            await Task.Delay(100);
            // 部位コードに合わせて仕上コードを自動取得し、一覧を再表示する
            this.ShiageListEditMode_CantEditChangeRedisplay(rowIndex);

        }

        /// <summary>
        /// 仕上げコードの入力が必要かチェック
        /// </summary>
        /// <returns>isRequireInputShiageCd</returns>
        public async Task<bool> InputShiageCdRegisticFromLandaniaMeisaiData(int rowIndex, int cellIndex)
        {
            var vmLandaniaInf = vmShiageLandania.LandaniaListData?.ElementAtOrDefault(rowIndex);
            if (vmLandaniaInf == null)
            {
                return false;
            }

            return await this.SelectShiageListRegisteredCell(rowIndex, cellIndex);
        }

        /// <summary>
        /// 部屋の木構造から再帰で指定した部屋のデータを返す
        /// </summary>
        /// <param name="node">検索するnode</param>
        /// <param name="searchHeyaNo">検索する部屋番号</param>
        /// <param name="searchNo">検索するNO</param>
        /// <returns>引数と一致する木構造のデータ</returns>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> searchIsExpaned(ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> node, int? searchHeyaNo, int? searchNo)
        {
            if ((searchNo.HasValue && node.Tree.NO == searchNo) || (searchHeyaNo.HasValue && node.Tree.SHIAGE_HEYA_NO == searchHeyaNo))
            {
                return node;
            }

            foreach (var child in node.Children)
            {
                if (child.Tree != null)
                {
                    if ((searchNo.HasValue && child.Tree.NO == searchNo) || (searchHeyaNo.HasValue && child.Tree.SHIAGE_HEYA_NO == searchHeyaNo))
                    {
                        return child;
                    }
                }

                if (child.Children != null)
                {
                    var result = searchNode(child, searchHeyaNo, searchNo);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }

        private void landaniaMeisaiData_GotFocus_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 部屋ツリーのSelectedItemChangeのイベントを追加する
        /// </summary>
        private void addTreeSelectedItemChangeEvent()
        {
            if (this.isTreeSelectedItemChangedAdded)
            {
                return;
            }

            this.roomTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(this.roomTree_SelectedItemChanged);
            this.isTreeSelectedItemChangedAdded = true;
        }
        /// <summary>
        /// 部屋ツリーのSelectedItemChangeのイベントを解除する
        /// </summary>
        private void deleteTreeSelectedItemChangeEvent()
        {
            this.roomTree.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<object>(this.roomTree_SelectedItemChanged);
            this.isTreeSelectedItemChangedAdded = false;
        }
    }
}
