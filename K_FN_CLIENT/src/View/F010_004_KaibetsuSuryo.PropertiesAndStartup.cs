using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 別数集計画面（起動・画面状態・コンボボックス補助）
    /// </summary>
    public partial class F010_004_KaibetsuSuryo : KXamRibbonWindow
    {
        #region 定数
        /// <summary>科目コード：未定</summary>
        private const int KAMOKU_CODE_UNDEFINED = 999;
        #endregion 定数

        #region プロパティ
        /// <summary>別数集計画面のViewModel</summary>
        private VmTateguKaibetsuSuryo vmTateguKaibetsuSuryo { get; set; }
        /// <summary>終了コード</summary>
        private FnTateguLandaniaConstant.EXIT_CODE exitCode { get; set; } = FnTateguLandaniaConstant.EXIT_CODE.OK;
        /// <summary>共通オプション</summary>
        private UdtMstComOptionInf commonOptionInfo { get; set; }
        /// <summary>内外区分(汎用名称)</summary>
        private IEnumerable<UdtMstHanyoNmInf> naigaiKubunList { get; set; }
        /// <summary>計算オプション 建具寸法小数点以下処理区分</summary>
        private int calcOptionTateguSunpoShosuKbn { get; set; }
        /// <summary>読込んだ別数集計データ(書込み対象)</summary>
        private IList<UdtTateguKaibetsuSuryoInf> storedData { get; set; }
        /// <summary>編集データ有無</summary>
        private bool isDataEditing { get; set; }

        /// <summary>検索時の仕上区分</summary>
        private int? searchShiageKubun { get; set; }
        /// <summary>検索時の科目コード</summary>
        private int? searchKamokuCode { get; set; }
        /// <summary>検索時の集計コード</summary>
        private int? searchShukeiCode { get; set; }

        /// <summary>読込条件：内外確定区分</summary>
        private F010_BRIMENIX_TYPE_KUBUN brimenixTypeKubun { get; set; }
        /// <summary>読込条件：内外区分</summary>
        private F010_NAIGAI_KUBUN naigaiKubun { get; set; }
        /// <summary>読込条件：仕上区分</summary>
        private int? shiageKubun { get; set; }
        /// <summary>読込条件：科目コード</summary>
        private int? kamokuCode { get; set; }
        /// <summary>読込条件：集計コード</summary>
        private int? shukeiCode { get; set; }

        /// <summary>仕上区分コンボボックス決定処理中</summary>
        private bool shiageKubunCombo_IsDeciding { get; set; }
        /// <summary>科目コンボボックス決定処理中</summary>
        private bool kamokuCombo_IsDeciding { get; set; }
        /// <summary>集計コンボボックス決定処理中</summary>
        private bool shukeiCombo_IsDeciding { get; set; }
        #endregion プロパティ

        #region 起動
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private F010_004_KaibetsuSuryo()
        {
            InitializeComponent();

            this.vmTateguKaibetsuSuryo = new VmTateguKaibetsuSuryo();
            this.DataContext = this.vmTateguKaibetsuSuryo;

            this.Title = Display.WIN_F010_004;
            this.close.Content = Display.BTN_CLOSE;
            this.gridMenuCopy.Header = Display.MENU_COPY_C;
            this.gridMenuPaste.Header = Display.MENU_PASTE_V;
            this.gridMenuClear.Header = Display.MENU_CLEAR_K;

            this.vmTateguKaibetsuSuryo.SwitchCommandBrimenixTypeKubun = new RelayCommand()
            {
                ExecuteHandler = ChangeBrimenixTypeKubunByCommand
            };

            this.vmTateguKaibetsuSuryo.SwitchCommandNaigaiKubun = new RelayCommand()
            {
                ExecuteHandler = ChangeNaigaiKubunByCommand
            };

            // グリッドのコピー・貼り付け・クリア（貼り付け・クリアは編集として書込み対象にする）
            this.vmTateguKaibetsuSuryo.EditCommandCopy = new RelayCommand()
            {
                ExecuteHandler = (parameter) => this.kaibetsuSuryoGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy)
            };
            this.vmTateguKaibetsuSuryo.EditCommandPaste = new RelayCommand()
            {
                ExecuteHandler = (parameter) => this.isDataEditing = this.kaibetsuSuryoGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.Paste) || this.isDataEditing
            };
            this.vmTateguKaibetsuSuryo.EditCommandClear = new RelayCommand()
            {
                ExecuteHandler = (parameter) => this.isDataEditing = this.kaibetsuSuryoGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.ClearCellContents) || this.isDataEditing
            };

            // コンボボックスの選択変更・フォーカス離脱で確定処理を実施
            this.shiageKubunCombo.SelectionChanged += async (sender, e) => await this.onDecidedShiageKubun(true);
            this.shiageKubunCombo.LostFocus += async (sender, e) => await this.onDecidedShiageKubun(false);
            this.kamokuCombo.SelectionChanged += async (sender, e) => await this.onDecidedKamokuCode(true);
            this.kamokuCombo.LostFocus += async (sender, e) => await this.onDecidedKamokuCode(false);
            this.shukeiCombo.SelectionChanged += async (sender, e) => await this.onDecidedShukeiCode(true);
            this.shukeiCombo.LostFocus += async (sender, e) => await this.onDecidedShukeiCode(false);
        }

        /// <summary>
        /// 別数集計画面をモーダル表示します。
        /// </summary>
        /// <param name="owner">呼出元画面</param>
        /// <param name="sunpoShosuKbn">建具寸法小数点以下処理区分</param>
        /// <returns>終了コード</returns>
        public static async Task<FnTateguLandaniaConstant.EXIT_CODE> Execute(Window owner, int sunpoShosuKbn)
        {
            var screen = new F010_004_KaibetsuSuryo();
            screen.Owner = owner;
            screen.calcOptionTateguSunpoShosuKbn = sunpoShosuKbn;

            if (await screen.startAsync() == false)
            {
                screen.canClosing = true;
                screen.Close();
                return FnTateguLandaniaConstant.EXIT_CODE.ERROR;
            }

            screen.ShowDialog();
            return screen.exitCode;
        }

        /// <summary>閉じる許可</summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 閉じる前に編集内容を書込み、削除対象の建具本体を確認してから閉じます。
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.canClosing)
            {
                return;
            }
            e.Cancel = true;
            this.windowContent.IsEnabled = false;
            try
            {
                if (await this.writeEditData() == false)
                {
                    MessageBox.Show(this, Message.EF010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    this.canClosing = await this.UpdateAfterAsync();
                }
            }
            finally
            {
                this.windowContent.IsEnabled = true;
            }

            if (this.canClosing)
            {
                this.Close();
            }
        }

        /// <summary>閉じるボタン</summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion 起動

        #region データ読込
        /// <summary>
        /// 指定の条件で別数集計データを読込み、グリッドに表示します。
        /// </summary>
        private async Task<bool> loadEditData(F010_BRIMENIX_TYPE_KUBUN brimenixTypeKubun, F010_NAIGAI_KUBUN naigaiKubun,
            int? shiageKubun, int? kamokuCode, int? shukeiCode)
        {
            this.brimenixTypeKubun = brimenixTypeKubun;
            this.naigaiKubun = naigaiKubun;
            this.shiageKubun = shiageKubun;
            this.kamokuCode = kamokuCode;
            this.shukeiCode = shukeiCode;

            return await this.getKaibetsuSuryo();
        }

        /// <summary>
        /// グリッドの列(建具記号＋タイプ・階ごとの箇所数)を作成します。
        /// </summary>
        /// <param name="typeNameList">列見出し(タイプ名または階名)</param>
        /// <param name="typeCount">タイプ個数(総括行)</param>
        private void makeFields(IList<string> typeNameList, IList<UdtTateguKaibetsuSuryoInf> typeCount)
        {
            var layout = this.kaibetsuSuryoGrid.FieldLayouts.FirstOrDefault();
            if (layout == null)
            {
                layout = new Infragistics.Windows.DataPresenter.FieldLayout();
                this.kaibetsuSuryoGrid.FieldLayouts.Add(layout);
            }
            layout.Fields.Clear();

            layout.Fields.Add(new KTextField { Name = "TateguKigo", Label = Display.TXT_TATEGU_KIGO });
            for (int i = 0; i < typeNameList.Count; i++)
            {
                var field = new KNumericField { Name = "Suryo" + i, Label = typeNameList[i] };
                field.AlternateBinding = new Binding(string.Format("SuryoData[{0}].KASHO", i));
                layout.Fields.Add(field);
            }
        }
        #endregion データ読込

        #region コンボボックス補助
        /// <summary>
        /// コンボボックスに入力されたコードを数値に変換します。
        /// </summary>
        /// <returns>コード(変換できない場合はnull)</returns>
        private int? decodeInputCode(KFnMultiColumnComboBox combo)
        {
            var text = (combo.Text ?? string.Empty).Trim();
            var code = text.Split(' ', '　', ':').FirstOrDefault();
            int value;
            if (int.TryParse(code, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>仕上区分コンボボックスの選択を検索時の値に戻します。</summary>
        private void shiageKubunCombo_ResetSelection(int? shiageKubun)
        {
            this.shiageKubunCombo.SelectedItem = this.vmTateguKaibetsuSuryo.ShiageKubunList?.FirstOrDefault(x => x.SHIAGE_KBN == shiageKubun);
        }

        /// <summary>科目コンボボックスの選択を検索時の値に戻します。</summary>
        private void kamokuCombo_ResetSelection(int? kamokuCode)
        {
            this.kamokuCombo.SelectedItem = this.vmTateguKaibetsuSuryo.KamokuNameList?.FirstOrDefault(x => x.KAMOKU_CD_KBN == kamokuCode);
        }

        /// <summary>集計コンボボックスの選択を検索時の値に戻します。</summary>
        private void shukeiCombo_ResetSelection(int? shukeiCode)
        {
            this.shukeiCombo.SelectedItem = this.vmTateguKaibetsuSuryo.ShukeiNameList?.FirstOrDefault(x => x.SHUKEI_CD_KBN == shukeiCode);
        }

        /// <summary>
        /// 書込み・再読込後にフォーカスを操作した要素へ戻します。
        /// </summary>
        private void resetFocusAfterWriteAndReadEditData(WRITE_AND_READ_RESULT result, UIElement target)
        {
            if (result == WRITE_AND_READ_RESULT.SUCCESS)
            {
                target.Focus();
            }
            else
            {
                this.kaibetsuSuryoGrid.Focus();
            }
        }
        #endregion コンボボックス補助
    }
}
