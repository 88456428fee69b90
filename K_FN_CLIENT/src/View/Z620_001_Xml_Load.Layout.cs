/*
 * Builds, in code, a window whose grid lists room rows with their error status, plus a progress
 * bar, labels and buttons, and holds the logic that drives them. Execute creates the window, loads
 * the grid data and, when either user flag is set, builds room information first. It then checks
 * for the XML file and shows the window modally only if the file exists. The selection buttons
 * flip bChk on the rows in vShinf, and chkSelectGrid rejects empty or duplicated selections.
 * setWriteShiageAsync posts the room, memory-formula and list data to a web service and reports
 * failure with a warning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    using System.Windows.Forms.Integration;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.Utility;
    using BRATEFEN.Utility;
    using PRINELIX.Utility;
    using System.Threading.Tasks;
    using SOLREMEX.DataObject.WebService;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Z620_001_Xml_Load.xaml の相互作用ロジック
    /// </summary>
    public partial class Z620_001_Xml_Load : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 画面レイアウト

        internal Infragistics.Windows.Ribbon.RibbonWindowContentHost ribbonHost;
        internal GroupBox Gprgress;
        internal RALVELOR.KProgressBar prgBAR;
        internal GroupBox GrpBox;
        internal SOLRADOR.KFnXamDataGrid gInputGrid;
        /// <summary>
        /// These fields are added to the grid's only field layout in this declared order, so IGYO
        /// is index 0 and XML_FILE is index 13. gInputGrid_CellActivated depends on those two
        /// positions, so reordering or inserting fields changes which cells answer the debug key
        /// combinations.
        /// </summary>
        internal Field IGYO;
        internal Field IS_CHKBOX;
        internal ComboBoxField IS_SELCOMB;
        internal Field NAIGAI;
        internal TextField SHIAGE_KBN;
        internal Field BRIMENIX_CD_S;
        internal Field BRIMENIX_CD_E;
        internal Field HEYA_NO;
        internal TextField HEYA_NM;
        internal TextField BASHO_NM;
        internal Field KASHO;
        internal TextField TYPE_CD;
        internal TextField TYPE_NM;
        internal TextField XML_FILE;
        internal Field GET_CHKBOX;
        internal Field ERROR;
        internal RALVELOR.KLabel lblCount;
        internal RALVELOR.KLabel lblGuide;
        internal RALVELOR.KLabel lblColor;
        internal RALVELOR.KButton bJiko;
        internal RALVELOR.KButton bCancel;
        internal RALVELOR.KButton bSelect;
        internal RALVELOR.KButton bReset;
        internal RALVELOR.KButton bReset2;

        /// <summary>
        /// 画面の部品を生成し、イベントを登録する
        /// </summary>
        public void InitializeComponent()
        {
            Loaded += KXamRibbonWindow_Loaded;
            Closing += KXamRibbonWindow_Closing;

            //***進捗表示
            prgBAR = new RALVELOR.KProgressBar();
            Gprgress = new GroupBox { Content = prgBAR };

            //***一覧
            IGYO = new Field();
            IS_CHKBOX = new Field();
            IS_SELCOMB = new ComboBoxField();
            NAIGAI = new Field();
            SHIAGE_KBN = new TextField();
            BRIMENIX_CD_S = new Field();
            BRIMENIX_CD_E = new Field();
            HEYA_NO = new Field();
            HEYA_NM = new TextField();
            BASHO_NM = new TextField();
            KASHO = new Field();
            TYPE_CD = new TextField();
            TYPE_NM = new TextField();
            XML_FILE = new TextField();
            GET_CHKBOX = new Field();
            ERROR = new Field();

            var fieldLayout = new FieldLayout();
            fieldLayout.Fields.Add(IGYO);
            fieldLayout.Fields.Add(IS_CHKBOX);
            fieldLayout.Fields.Add(IS_SELCOMB);
            fieldLayout.Fields.Add(NAIGAI);
            fieldLayout.Fields.Add(SHIAGE_KBN);
            fieldLayout.Fields.Add(BRIMENIX_CD_S);
            fieldLayout.Fields.Add(BRIMENIX_CD_E);
            fieldLayout.Fields.Add(HEYA_NO);
            fieldLayout.Fields.Add(HEYA_NM);
            fieldLayout.Fields.Add(BASHO_NM);
            fieldLayout.Fields.Add(KASHO);
            fieldLayout.Fields.Add(TYPE_CD);
            fieldLayout.Fields.Add(TYPE_NM);
            fieldLayout.Fields.Add(XML_FILE);
            fieldLayout.Fields.Add(GET_CHKBOX);
            fieldLayout.Fields.Add(ERROR);

            gInputGrid = new SOLRADOR.KFnXamDataGrid();
            gInputGrid.FieldLayouts.Add(fieldLayout);
            gInputGrid.CellActivated += gInputGrid_CellActivated;
            gInputGrid.CellChanged += gInputGrid_CellChanged;
            GrpBox = new GroupBox { Content = gInputGrid };

            //***ラベル
            lblCount = new RALVELOR.KLabel();
            lblGuide = new RALVELOR.KLabel();
            lblColor = new RALVELOR.KLabel();
            var labelPanel = new StackPanel { Orientation = Orientation.Horizontal };
            labelPanel.Children.Add(lblCount);
            labelPanel.Children.Add(lblGuide);
            labelPanel.Children.Add(lblColor);

            //***ボタン
            bJiko = new RALVELOR.KButton();
            bJiko.Click += OK_Click;
            bCancel = new RALVELOR.KButton();
            bCancel.Click += bCancel_Click;
            bSelect = new RALVELOR.KButton();
            bSelect.Click += bSelect_Click;
            bReset = new RALVELOR.KButton();
            bReset.Click += bReset_Click;
            bReset2 = new RALVELOR.KButton();
            bReset2.Click += bReset2_Click;
            var buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttonPanel.Children.Add(bSelect);
            buttonPanel.Children.Add(bReset);
            buttonPanel.Children.Add(bReset2);
            buttonPanel.Children.Add(bJiko);
            buttonPanel.Children.Add(bCancel);

            var root = new DockPanel();
            DockPanel.SetDock(Gprgress, Dock.Top);
            DockPanel.SetDock(buttonPanel, Dock.Bottom);
            DockPanel.SetDock(labelPanel, Dock.Bottom);
            root.Children.Add(Gprgress);
            root.Children.Add(buttonPanel);
            root.Children.Add(labelPanel);
            root.Children.Add(GrpBox);

            ribbonHost = new Infragistics.Windows.Ribbon.RibbonWindowContentHost { Content = root };
            Content = ribbonHost;
        }

        #endregion

        #region 非同期処理


        #region 共通部


        #region 上げ情報登録
        /// <summary>
        /// 機能説明：上げ情報登録
        /// </summary>
        ///
        /// <returns>なし</returns>
        private async Task<bool> setWriteShiageAsync(FnShiageLandaniaConstant.TOROK_SYORI_KBN syoriKbn, clsRegistData cRegSet)
        {
            //仕上部屋・拾い・メモリー算式を登録する
            var query = new WsQueryShiageLandaniaEditedWrite()
            {
                RegType = (int)syoriKbn,
                DBConnection = this.vmXMLFile.QueryBukenBase.DBConnection,
                SystemUserName = this.vmXMLFile.QueryBukenBase.SystemUserName,
                BukenName = this.vmXMLFile.QueryBukenBase.BukenName,
                RoomBase = cRegSet.uLShiageHeyaInf,
                MemoryFormula = this.uIMemBknInf,
                LandaniaList = cRegSet.uLShiageLandaniaInf,
            };

            var httpClient = KHttpClient.Instance;
            // The query carries the connection, user and name from the current view model, plus
            // the room and list data from cRegSet. RegType is the numeric value of syoriKbn.
            var response = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteShiageLandaniaData", query);
            // The service status is mapped to the G100 write enum, and any value other than NORMAL
            // counts as failure. On failure the user sees one warning and the method returns
            // false, so the caller decides whether to stop.
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA.NORMAL)
            {
                MessageBox.Show(this, Resource.Message.EG100_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        #endregion

        #region DB切替え及びXMLをDBにセットする　及び　上げ情報取得
        /// <summary>
        /// 機能説明：ショット情報が２件以上ある場合に続行を確認する
        /// </summary>
        /// <param name="vSShinf"></param>
        /// <returns></returns>
        private bool chkDbgTestShotInf(vSShiageHeyaInf vSShinf)
        {
            var returnValue = true;
            #region　ショット情報が２件以上の場合はエラーメッセージ表示
            // One shot entry per row is the expected case. With two or more, the user must confirm
            // before the row is used, and otherwise the method returns true without asking.
            if (vSShinf.uIShotInf.Count() > 1)
            {
                var msg = vSShinf.intGyo + "行目に" + vSShinf.uIShotInf.Count() + "件のショット情報があります。";
                msg += Environment.NewLine + "（通常時はあり得ないので管理者に報告して下さい。）";
                msg += Environment.NewLine + "このまま、続けるとエラーになる可能性があります。続けますか？";
                msg += Environment.NewLine + "キャンセルを押下すると中止します。";
                msg += Environment.NewLine + "尚、中止しても、この行までの選択データは、取り込まれています。";

                // Cancel is the default button, so pressing Enter at once stops the import rather
                // than continuing.
                var ret = MessageBox.Show(this, msg,
                    this.Title,
                    MessageBoxButton.OKCancel, MessageBoxImage.Hand, MessageBoxResult.Cancel);

                // Any result other than OK, including closing the box, makes the method return
                // false.
                if (ret != MessageBoxResult.OK)
                {
                    returnValue = false;
                }
            }
            #endregion

            return returnValue;
        }


        //レコードセット
        #endregion

        #endregion

        #endregion


        #region 共通処理

        /// <summary>
        /// 機能説明：画面を生成し、指定したXmlファイルがある場合に表示する処理
        /// </summary>
        /// <param name="owner"></param>
        /// <returns>なし</returns>
        public async static Task<Z620_001_Xml_Load> Execute(
         Window owner,
          List<UdtMstShiageKbnNmInf> uIShiage,
          IEnumerable<UdtShiageListInf> uIShList,
          WsQueryShiageLandaniaInfoResult wsShiage,
         IEnumerable<UdtGaiyo3TypeInf> uIGaiyo3
         )
        {
            // The window is built before any data is loaded. If loading or the file check fails,
            // the method returns null and the window is never shown.
            var ret = new Z620_001_Xml_Load();
            ret.Owner = owner;

            if (!ret.loadViewData(uIShiage, uIShList, wsShiage, uIGaiyo3)) //上げ部屋一覧データ生成
            {
                MessageBox.Show(owner, Resource.Message.EZ999_001, Resource.Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }


            // Room information is only prepared when either of the two user flags is set.
            // Otherwise this step is skipped entirely.
            if (DObjClientUserInfo.Instance.RssFlg || DObjClientUserInfo.Instance.ShuzenFlg)
            {
                ret.MakeShiageHeyaInf();
            }


            // The owner's title is passed to the file check. A false result means no XML file was
            // found, and the method returns null without showing anything.
            var blnXmlFileExistFlg = await ret.setXmlFileInfo(owner.Title); //あるかを判定する処理

            if (blnXmlFileExistFlg)
            {
                // ShowDialog blocks until the window closes, so the returned window is already
                // closed and can be read for its results.
                ret.ShowDialog();
            }
            else
            {
                return null;
            }
            return ret;
        }


        /// <summary>
        /// 画面を閉じる時に呼出元のメニューへ通知する。
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void KXamRibbonWindow_Closing(object sender, EventArgs e)
        {
            // Owner must be a C010_001_ProcessMenu, because any other owner type makes this cast
            // throw while the window is closing. Execute sets Owner from its own argument.
            var ownerWin = (C010_001_ProcessMenu)Owner;

            // Notifies the menu with this window's title and instance, so the menu can react to
            // the close.
            ownerWin.TorikomiCloased(Title, this);
        }


        /// <summary>
        /// 機能説明：字列左右の見えない空白を削除して取得
        /// </summary>
        /// <param name="strData">対象文字列</param>
        /// <returns>文字列(ToTrim値)</returns>
        private string sZTrim(string strData)
        {
            // Null becomes empty before trimming, and Trim also strips full-width spaces. A null
            // code and a blank code therefore compare equal in chkSelectGrid.
            string strRet = strData ?? string.Empty;
            return strRet.Trim();
        }

        #endregion

        /// <summary>
        /// 機能説明：詳細画面チェック処理
        /// </summary>
        /// <param name="intOK"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        private bool chkSelectGrid(out int intOK, IEnumerable<vSShiageHeyaInf> rec)
        {
            intOK = 0;
            var blnRet = false;

            //上げ部屋が一件もない場合、処理を中断
            var dpSize = rec.Count();
            // An empty selection shows the "nothing selected" warning and returns false. The
            // non-empty branch returns true unless a duplicate is found.
            if (dpSize > 0)
            {
                blnRet = true;
                int chkLoop;
                int loopWrk;

                //　---配列へ退避
                chkLoop = 0;
                //---配列生成
                vSShiageHeyaInf[] recWk = new vSShiageHeyaInf[dpSize];

                // The rows are copied into an array so the pairwise loop below can index them.
                foreach (var item in rec)
                {
                    recWk[chkLoop] = item;  //選択したデータをレコードに詰める
                    chkLoop++;
                }

                //---以降は配列でチェック
                {
                    chkLoop = 0;
                    chkLoop = 0;

                    //***配列単位
                    for (chkLoop = 0; chkLoop < dpSize; chkLoop++)
                    {
                        var Item1 = recWk[chkLoop].uSagHeyaInf;
                        var intGyo1 = recWk[chkLoop].intGyo;

                        //******配列単位*******
                        for (loopWrk = chkLoop + 1; loopWrk < dpSize; loopWrk++)
                        {
                            var Item2 = recWk[loopWrk].uSagHeyaInf;
                            var intGyo2 = recWk[loopWrk].intGyo;
                            //　---判定Loop　区画に重複チェック
                            //上げ区分＆会社CDが重複していると・・・
                            if (Item1.SHIAGE_KBN == Item2.SHIAGE_KBN &&
                                this.sZTrim(Item1.BRIMENIX_CD_S) == this.sZTrim(Item2.BRIMENIX_CD_S) &&
                                this.sZTrim(Item1.BRIMENIX_CD_E) == this.sZTrim(Item2.BRIMENIX_CD_E))
                            {
                                //部屋番号も重複してると・・・
                                if ((Item1.HEYA_NO ?? 0) == (Item2.HEYA_NO ?? 0))
                                {
                                    //異常終了（メッセージ出力＆ステータスを「エラー」にする）
              var    strMsg1 = Resource.Message.WZ620_005;

                                    // Rows count as duplicates when SHIAGE_KBN matches, the
                                    // trimmed BRIMENIX_CD_S and BRIMENIX_CD_E match, and HEYA_NO
                                    // matches with null treated as 0. For example, rows 3 and 7
                                    // with equal codes and HEYA_NO null versus 0 trigger this
                                    // warning with 3 and 7. Only the first duplicate found is
                                    // reported.
                                    strMsg1 += string.Format(
                                    Resource.Message.WZ620_004, intGyo1,
                                    intGyo2);
                                    MessageBox.Show(strMsg1, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                                    return false;
                                }
                            }
                        }

                    }

                }

            }
            else
            {
                //メッセージ表示・処理中止 チェックボックスがオンになっていない時の条件判定
                MessageBox.Show(Resource.Message.EJ010_004, Title, MessageBoxButton.OK,
                   MessageBoxImage.Warning);
                return false;
            }
            return blnRet;
        }

        #region 上げ情報をItemSource

        /// <summary>
        /// 機能説明：上げ情報をItemSource
        /// </summary>
        /// <returns></returns>
       private async Task<bool> setShiageDBInfo()
        {
            //仕上部屋・拾い情報をDBから取得し直す
            var ws = await GetShiageLandaniaInfo();
            // If the fresh fetch fails, wsShiage keeps its previous value and the caller receives
            // false.
            if (ws == null)
            {
                return false;
            }
            // The fresh result does not carry these two lists, so they are copied over from the
            // previous result before it is replaced. If there was no previous result, both lists
            // become null.
            ws.ShiageList = this.wsShiage?.ShiageList;
            ws.KikakuList = this.wsShiage?.KikakuList;
            this.wsShiage = ws;
            return true;
        }
        #endregion


        #region 全選択
        /// <summary>全選択ボタンClickイベント
        /// 機能説明：エラーのないデータを全て選択する
        /// </summary>
        private void bSelect_Click(object sender, RoutedEventArgs e)
        {
            //全選択の場合は、エラーのないデータを対象とする。
            setSelectAllCheck();
        }

        #endregion

        #region 選択をクリアするボタン押下時の処理
        /// <summary>
        /// 機能説明：全てのチェックをオフにする
        /// </summary>
        ///
        /// <returns>なし</returns>
        private void bReset_Click(object sender, RoutedEventArgs e)
        {
            //全てのチェックをオフ
            foreach (var item in vShinf)
            {
                // Every row is cleared regardless of error or fetched state, unlike bSelect, which
                // skips rows with errors.
                item.bChk = false; //選択CheckboxにFalseを入れる。
            }

        }
        #endregion

        #region 未選択取消
        /// <summary>
        /// Serves as the filter predicate for bReset2_Click.
        /// </summary>
        private static bool isChecked(vSShiageHeyaInf h)
        {
            return h.bChk;
        }

        #region　取り込んだデータで、未選択となっているデータをチェックオフしてクリア
        /// <summary>
        /// 機能説明：取得済みでチェックがオンのデータをチェックオフする
        /// </summary>
        ///
        /// <returns>なし</returns>
        private void bReset2_Click(object sender, RoutedEventArgs e)
        {
            // Only rows that are currently checked are collected. Among them, only the ones
            // already fetched (bGet) are unchecked, so checked rows that were not yet fetched stay
            // selected.
            var ItemSource = (from x in vShinf
                              where isChecked(x) //チェックがオンのヤツだけ取得
                              select x).ToList();

            foreach (var item in ItemSource)
            {
                if (item.bGet)
                {
                    item.bChk = false;
                }
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Writes the editor's value into the record as soon as the cell changes, so the bound row
        /// (for example, a checkbox) sees the new value without waiting for the edit to end.
        /// </summary>
        private void gInputGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            var GrapInputGrid = gInputGrid;
            {
                if (GrapInputGrid != null)
                {
                    //セルの値もグリッドと同期させる
                    e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
                }
            }
        }

        #region デバック情報表示用
        /// <summary>
        /// Gridにデバック情報用の項目を追加する
        /// </summary>
        private void setDebugProc()
        {
            try
            {
                // bDebugMode makes the extra columns appear only once. A second call adds nothing.
                if (!bDebugMode)
                {
                    bDebugMode = true;

                    // The five columns below are added to the grid's only layout and bind by name
                    // to row properties. They change the field count that flen must cover when
                    // widths are restored.
                    var tempCells = gInputGrid.FieldLayouts[0].Fields;

                    var field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strLandaniaInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_016;
                        field.Width = new FieldLength(50);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_013;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotZahyoInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_014;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotKonkyoInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_015;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "intShotNo";
                        field.Label = "Sﾅﾝﾊﾞ-";
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                }

            }
            catch (Exception ex)
            {

                // Any failure while adding the columns is shown to the user instead of being
                // thrown.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        /// <summary>
        /// 機能説明：セルのアクティブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gInputGrid_CellActivated(object sender, CellActivatedEventArgs e)
        {
            #region　デバック用
            var iActiveCell = gInputGrid.ActiveCell;


            // Field index 0 is IGYO, so these key checks apply only when a cell in the first
            // column becomes active.
            if (iActiveCell.Field.Index == 0)
            {
                // Editing is turned on only with Ctrl+Alt+E. Once it is on, Ctrl+Alt alone is
                // enough to toggle it off again.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.LeftAlt) &&
                    ((HEYA_NM.AllowEdit ?? false) || Keyboard.IsKeyDown(Key.E)))
                {
                    // HEYA_NM, BASHO_NM and KASHO are switched together, and the message box shows
                    // the new state of HEYA_NM.
                    HEYA_NM.AllowEdit = !HEYA_NM.AllowEdit;
                    BASHO_NM.AllowEdit = !BASHO_NM.AllowEdit;
                    KASHO.AllowEdit = !KASHO.AllowEdit;
                    MessageBox.Show("Edit " + HEYA_NM.AllowEdit);
                }
                // Holding Down while activating the cell auto-sizes every column to its content.
                if (Keyboard.IsKeyDown(Key.Down))
                {
                    var fields = gInputGrid.FieldLayouts[0].Fields;
                    for (int i = 0; i < fields.Count(); i++)
                    {
                        fields[i].PerformAutoSize();
                    }
                }
                // Holding Home restores each column width from flen by position, so flen needs an
                // entry for every field, including any debug columns.
                if (Keyboard.IsKeyDown(Key.Home))
                {
                    var fields = gInputGrid.FieldLayouts[0].Fields;
                    for (int i = 0; i < fields.Count(); i++)
                    {
                        fields[i].Width = flen[i];
                    }
                }
            }
            else if (iActiveCell.Field.Index == 13 &&
                    Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.LeftAlt) &&
                    Keyboard.IsKeyDown(Key.D) && !bDebugMode)
            {
                setDebugProc();
            }
            #endregion


        }

        #region スーパーマーケットの要領で引き渡し

        /// <summary>
        /// 機能説明：エラーのないデータを全てチェックオンにする
        /// </summary>
        /// <returns></returns>
       private void setSelectAllCheck()
        {
            //---レコードカウント
            foreach (var item in vShinf)
            {
                // A null or blank strError counts as no error. Rows with an error keep their
                // current check state and are not cleared.
                if (((item.strError ?? string.Empty).Trim() == string.Empty))
                {
                    item.bChk = true;
                }
            }
        }

        #endregion
    }
}
