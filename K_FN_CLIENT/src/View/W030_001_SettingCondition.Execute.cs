using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Regex = System.Text.RegularExpressions.Regex;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.ValueInput;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W030_001_SettingCondition.xaml の相互作用ロジック
    /// W030_計算設定（画面の起動・入力チェック・登録）
    /// </summary>
    public partial class W030_001_SettingCondition : KXamRibbonWindow
    {
        #region フィールド

        /// <summary>
        /// 対象物件一覧（物件メニューから起動時）
        /// </summary>
        private IEnumerable<UdtBukenKanri> bukenList;

        /// <summary>
        /// 計算オプション
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> calcOption;

        /// <summary>
        /// 自動部位設定
        /// </summary>
        private List<UdtMstAutoBuiInf> autoBuiList;

        /// <summary>
        /// 拾い部位コード設定
        /// </summary>
        private List<UdtMstShotBuiInf> shotBuiList;

        /// <summary>
        /// マイナス部位設定
        /// </summary>
        private List<UdtMstMinusBuiInf> minusBuiList;

        /// <summary>
        /// 大部位・小部位定義
        /// </summary>
        private List<UdtMstDaiShoBuiInf> daiShoBuiList;

        /// <summary>
        /// 数値入力で許す文字
        /// </summary>
        private static readonly Regex priceRegex = new Regex("^[0-9.]+$");

        #endregion フィールド

        #region 起動

        /// <summary>
        /// W030_計算設定
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="bukenList">対象物件一覧（物件メニューから起動時）</param>
        public static async Task Execute(Window owner, IEnumerable<UdtBukenKanri> bukenList = null)
        {
            // 排他（設定条件）
            UdtHaitaStatus haita = await ExclusionUtility.ExclusionControl(
                (DObjClientUserInfo.Instance.SelectedBuken == null) ?
                    FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION :
                    FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION_BUKEN,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM);
            if (haita != null
                && (haita.Status == FnCommonConstant.EXCUSION_STATUS.ADD
                    || haita.Status == FnCommonConstant.EXCUSION_STATUS.UPDATE
                    || haita.Status == FnCommonConstant.EXCUSION_STATUS.EXECUTION_NOW))
            {
                MessageBox.Show(owner, String.Format(Message.IZ999_009, haita.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            W030_001_SettingCondition win = new W030_001_SettingCondition();
            win.bukenList = bukenList;
            win.Owner = owner;
            win.Title = Display.WIN_W030_001;
            if (!await win.readData())
            {
                MessageBox.Show(owner, Message.EZ999_008, Display.WIN_W030_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await ExclusionUtility.ExclusionControl(
                    (DObjClientUserInfo.Instance.SelectedBuken == null) ?
                        FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION :
                        FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION_BUKEN,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM,
                    FnCommonConstant.LOCK_KBN.DELETE);
                return;
            }
            win.Show();
        }

        /// <summary>
        /// W030_計算設定
        /// </summary>
        private W030_001_SettingCondition()
        {
            InitializeComponent();
            // 閉じる前に入力チェックと登録を行う
            this.Closing += this.wClosing;
            this._tateguSelectedValue = 1;
        }

        /// <summary>
        /// 計算オプション・部位設定を読み込み、画面へ表示する
        /// </summary>
        /// <returns>true:成功</returns>
        private async Task<bool> readData()
        {
            WsQueryBukenBase wsQuery = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM
            };

            this.calcOption = await DataLoader.GetCalcOptionInf(wsQuery);

            this.autoBuiList = await readList<UdtMstAutoBuiInf>(ServiceConstant.W030_SETTING_CONDITION_READ_AUTO_BUI_SETEI_LIST, wsQuery);
            this.shotBuiList = await readList<UdtMstShotBuiInf>(ServiceConstant.W030_SETTING_CONDITION_READ_SHOT_BUI_CODE_SETEI_LIST, wsQuery);
            this.minusBuiList = await readList<UdtMstMinusBuiInf>(ServiceConstant.W030_SETTING_CONDITION_READ_MAINUS_BUI_SETEI_LIST, wsQuery);
            this.daiShoBuiList = await readList<UdtMstDaiShoBuiInf>(ServiceConstant.W030_SETTING_CONDITION_READ_DAI_SHO_BUI_TEIGI_LIST, wsQuery);
            if (this.calcOption == null || this.autoBuiList == null || this.shotBuiList == null || this.minusBuiList == null || this.daiShoBuiList == null)
            {
                return false;
            }

            this.renkeiMapGrid.DataSource = this.autoBuiList;
            this.masterRefGrid.DataSource = this.shotBuiList;
            this.minusBuiGrid.DataSource = this.minusBuiList;
            this.daiBuiMeishoGrid.DataSource = this.daiShoBuiList;
            this.showCalcOptions();
            return await this.readTaniList(wsQuery);
        }

        /// <summary>
        /// 計算設定サービスから一覧を取得する
        /// </summary>
        private static async Task<List<T>> readList<T>(string requestUri, WsQueryBukenBase wsQuery)
        {
            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(requestUri, wsQuery);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.W030_SETTING_CONDITION>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.W030_SETTING_CONDITION.SUCCESS)
            {
                return null;
            }
            return (ServiceUtility.GetResponseObject<IEnumerable<T>>(response) ?? new T[0]).ToList();
        }

        #endregion 起動

        #region 入力チェック・登録

        /// <summary>
        /// 入力チェック（出力しない科目の範囲、部位コードの範囲）
        /// </summary>
        /// <returns>true:エラーなし</returns>
        private bool checkItems()
        {
            // 出力しない科目：From ≦ To
            var kamokuRanges = new[]
            {
                Tuple.Create(this.noOutputKamokuFlg1, this.noOutputKamokuFlgFrom1, this.noOutputKamokuFlgTo1),
                Tuple.Create(this.noOutputKamokuFlg2, this.noOutputKamokuFlgFrom2, this.noOutputKamokuFlgTo2),
                Tuple.Create(this.noOutputKamokuFlg3, this.noOutputKamokuFlgFrom3, this.noOutputKamokuFlgTo3),
            };
            foreach (var range in kamokuRanges)
            {
                if (range.Item1.IsChecked != true)
                {
                    continue;
                }
                if (range.Item2.SelectedIndex < 0 || range.Item3.SelectedIndex < 0 || range.Item2.SelectedIndex > range.Item3.SelectedIndex)
                {
                    this.showCheckError(this.tab03_kamokubetsuShukeihyo, range.Item2.SelectedIndex < 0 ? range.Item2 : range.Item3);
                    return false;
                }
            }

            // 部位コードの範囲：From ≦ To（仕上計算書タブの範囲欄、buiCodeRanges）
            foreach (var range in buiCodeRanges)
            {
                decimal from, to;
                if (decimal.TryParse(Convert.ToString(range.from.Value), out from)
                    && decimal.TryParse(Convert.ToString(range.to.Value), out to)
                    && from > to)
                {
                    this.showCheckError(this.tab05_shiageKeisansho, range.from);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 入力エラーを表示し、エラー箇所のタブと項目へ移動する
        /// </summary>
        private void showCheckError(System.Windows.Controls.TabItem tab, UIElement item)
        {
            if (!this.callItemCheckKubun)
            {
                return;
            }
            MessageBox.Show(this, Message.WW030_001, Display.WIN_W030_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            this.tabControl.SelectedItem = tab;
            item.Focus();
        }

        /// <summary>
        /// 設定条件を登録する
        /// </summary>
        /// <returns>true:成功</returns>
        private async Task<bool> CommitData()
        {
            this.readCalcOptions();
            WsCalcOption parameter = new WsCalcOption();
            parameter.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            parameter.BukenName = DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM;
            parameter.MstCalcOptionInf = this.calcOption;
            parameter.MstAutoBuiInf = this.autoBuiList;
            parameter.MstShotBuiInf = this.shotBuiList;
            parameter.MstMinusBuiInf = this.minusBuiList;
            parameter.MstDaiShoBuiInf = this.daiShoBuiList;
            parameter.MstTaniInf = this.taniList;

            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.W030_SETTING_CONDITION_WRITE_CALC_OPTION, parameter);
            var status = EnumExtensions.ToEnum<ServiceStatusConstant.W030_SETTING_CONDITION>(ServiceUtility.GetStatus(response));
            if (status == ServiceStatusConstant.W030_SETTING_CONDITION.NEED_UPDATE_STORED_PROCEDURE)
            {
                MessageBox.Show(this, Message.EZ999_004, Display.WIN_W030_001, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            if (status != ServiceStatusConstant.W030_SETTING_CONDITION.SUCCESS)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.WIN_W030_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        #endregion 入力チェック・登録

        #region イベント

        /// <summary>
        /// 閉じるボタン押下時処理
        /// </summary>
        private void WindowClose(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// タブ切替前に入力チェックを行い、エラーなら元のタブへ戻す
        /// </summary>
        private void tabControl_SelectionChanging(object sender, TabItemSelectionChangingEventArgs e)
        {
            this.callItemCheckKubun = true;
            if (!this.checkItems() && e.OldTabItem != null)
            {
                this.Dispatcher.BeginInvoke(new Action(() => this.tabControl.SelectedItem = e.OldTabItem));
            }
            else
            {
                this.tabControl.SealingSelectionChangingEvent(e, false);
            }
        }

        /// <summary>
        /// 部位名称指定・全出力の切替
        /// </summary>
        private void buiMeisho_Checked(object sender, RoutedEventArgs e)
        {
            this.buiMeishoList.IsEnabled = this.buiMeisho.IsChecked == true;
        }

        /// <summary>
        /// 規格寸法の出力例を表示する
        /// </summary>
        private void example_Checked(object sender, RoutedEventArgs e)
        {
            string sign = this.sign2.IsChecked == true ? "＊" : this.sign3.IsChecked == true ? "*" : "×"; // 計算オプション 25/8 の印（CalcOptionUtility.GetJozanMark）
            string space = this.isSpaceCut.IsChecked == true ? string.Empty : " ";
            string text = "900" + space + sign + space + "2000";
            if (this.appendWH.IsChecked == true)
            {
                text = "W900" + space + sign + space + "H2000";
            }
            this.example.Text = text;
        }

        /// <summary>
        /// 建具数値の図を押下時、建具数値タイプを切り替える
        /// </summary>
        private void figureImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this._tateguSelectedValue = this._tateguSelectedValue % 3 + 1;
            var areas = new UIElement[] { this.tateguSuchiType1Area, this.tateguSuchiType2Area, this.tateguSuchiType3Area };
            var habakis = new UIElement[] { this.tateguSuchiType1Habaki, this.tateguSuchiType2Habaki, this.tateguSuchiType3Habaki };
            for (int i = 0; i < areas.Length; i++)
            {
                areas[i].Visibility = i + 1 == this._tateguSelectedValue ? Visibility.Visible : Visibility.Collapsed;
                habakis[i].Visibility = i + 1 == this._tateguSelectedValue ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 自動部位設定 セル変更時
        /// </summary>
        private void renkeiMapGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            setUpdateCd(e);
        }

        /// <summary>
        /// マイナス部位設定 セル変更時
        /// </summary>
        private void minusBuiGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            setUpdateCd(e);
        }

        /// <summary>
        /// 大部位名称設定 セル変更時
        /// </summary>
        private void daiBuiMeishoGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            setUpdateCd(e);
        }

        /// <summary>
        /// 計算単位設定 セル変更時
        /// </summary>
        private void taniGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            setUpdateCd(e);
        }

        /// <summary>
        /// 変更した行に更新区分（U）を付ける
        /// </summary>
        private static void setUpdateCd(CellChangedEventArgs e)
        {
            object item = e.Cell?.Record?.DataItem;
            var property = item?.GetType().GetProperty("UPDATE_CD");
            if (property != null && property.CanWrite && property.GetValue(item) == null)
            {
                property.SetValue(item, "U");
            }
        }

        /// <summary>
        /// 数値のみ入力可
        /// </summary>
        private void textBoxPrice_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !priceRegex.IsMatch(e.Text);
        }

        #endregion イベント

        #region ウィンドウ位置・解放

        /// <summary>
        /// ウィンドウ位置を保存する
        /// </summary>
        /// <param name="appName">アプリケーション名</param>
        /// <param name="windowName">画面名</param>
        private void SavePos(string appName, string windowName)
        {
            if (this.WindowState != WindowState.Normal)
            {
                return;
            }
            // ユーザのアプリケーションデータフォルダ\アプリケーション名\画面名.pos に「左,上」で保存する
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, windowName + ".pos"),
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", this.Left, this.Top));
        }

        /// <summary>
        /// 画面で保持したデータを解放する
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            this.renkeiMapGrid.DataSource = null;
            this.masterRefGrid.DataSource = null;
            this.minusBuiGrid.DataSource = null;
            this.daiBuiMeishoGrid.DataSource = null;
            this.taniGrid.DataSource = null;
            this.calcOption = null;
            this.autoBuiList = null;
            this.shotBuiList = null;
            this.minusBuiList = null;
            this.daiShoBuiList = null;
            this.bukenList = null;
        }

        #endregion ウィンドウ位置・解放
    }
}
