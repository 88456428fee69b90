using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using GrapeCity.Windows.SpreadGrid;
using BRATEFEN.Utility;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// Overrides the base screen's hooks for loading, column setup, search, row add and delete,
    /// paste, undo/redo, reset and save. Each hook applies to either the header spread
    /// (masterSpread) or the detail spread (masterSpreadDetail), depending on activeSpread.
    /// </summary>
    public class M011_001_HanyoMaster : M011_000_HanyoMaster
    {
        #region 変数
        /// <summary>
        /// Every row returned by the read service, header and detail rows together. It is null
        /// after a failed fetch, and GetMasterData then closes the window.
        /// </summary>
        private IEnumerable<UdtMstHanyoMeishoInf> mstHanyoMeishoList { get; set; }

        /// <summary>
        /// Header rows only, sorted by CATEGORY_NO. GetMasterData and ResetMstData bind this
        /// sequence to masterSpread.
        /// </summary>
        private IEnumerable<UdtMstHanyoMeishoInf> mstHanyoMeishoHeaderList { get; set; }

        /// <summary>
        /// Baseline of the current category as loaded. deleteMstDataShiborikomi compares it with
        /// the edit collection to find removed rows. shiborikomiDetailData replaces it with a deep
        /// copy, so grid edits made on the edit collection never reach these objects.
        /// </summary>
        private IEnumerable<UdtMstHanyoMeishoInf> mstHanyoMeishoDetailList { get; set; }

        /// <summary>
        /// All non-header rows from the last load. shiborikomiDetailData cuts each category's rows
        /// out of it, so switching header rows restores that category from loaded data rather than
        /// from earlier edits.
        /// </summary>
        private IEnumerable<UdtMstHanyoMeishoInf> allHanyoMeishoDetailList { get; set; }

        /// <summary>
        /// Collection bound to the detail spread and the one that saving reads. Loading, undo, redo
        /// and shiborikomiDetailData each replace it wholesale, so every replacement is followed by
        /// re-subscribing the change handler and re-binding ItemsSource.
        /// </summary>
        public ObservableCollection<UdtMstHanyoMeishoInf> mstHanyoMeishoDetailListEdit { get; set; }

        /// <summary>
        /// CATEGORY_NO of the header row that shiborikomiDetailData last loaded into the detail
        /// spread.
        /// </summary>
        private int? categoryNO { get; set; }

        /// <summary>
        /// CATEGORY_NO of the first header row in received order, set by
        /// getHanyoMeishoHeaderMaster. It only feeds the first detail extraction in GetMasterData.
        /// </summary>
        private int? Category_No { get; set; }

        public bool GaiyoFlg { get; set; }

        /// <summary>
        /// Builds and returns a new array of eighteen fixed integers on every access.
        /// </summary>
        private IEnumerable<int> gaiyoList
        {
            get
            {
                return new int[]
                {
                    8090,
                    8200,
                    440,
                    8170,
                    8150,
                    300,
                    920,
                    4160,
                    330,
                    350,
                    8110,
                    4140,
                    8080,
                    910,
                    8100,
                    8120,
                    8130,
                    8210
                };
            }
        }
        #endregion 変数

        #region Method

        /// <summary>
        /// マスター編集画面イニシャライズ
        /// </summary>
        public M011_001_HanyoMaster(M010_HanyoMaster.WindowMode _mode)
            : base(_mode)
        {
            // Creates the XAML-defined controls, so it has to run before anything touches the
            // spreads or the window properties.
            this.InitializeComponent();
            this.Title = K_BH_CLIENT.Resource.Display.WIN_K0B0_003;
        }

        public void SetDisply()
        {
        }

        /// <summary>
        /// マスター情報を取得し、スプレッドにバインディングする。
        /// </summary>
        public override async void GetMasterData()
        {
            //WSから汎用名称マスタ情報を取得
            this.mstHanyoMeishoList = await this.getHanyoMeishoMaster();

            // Null comes only from the ERROR branch of getHanyoMeishoMaster. A status string that
            // names no member of the enum throws from Enum.Parse instead of reaching this check.
            if (this.mstHanyoMeishoList == null)
            {
                // エラーメッセージは出しているので、ここに来た場合は処理を終了する
                this.Close();
                return;
            }

            // Has to run before the next line, because it sets Category_No, which the detail
            // extraction reads. If the response holds no header rows, First inside it throws
            // InvalidOperationException.
            this.mstHanyoMeishoHeaderList = this.getHanyoMeishoHeaderMaster(this.mstHanyoMeishoList);
            // Provisional detail rows for the first category. The shiborikomiDetailData call at
            // the end of this method replaces them with a deep copy based on whichever header row
            // is actually selected.
            this.mstHanyoMeishoDetailList = this.getHanyoMeishoDetailMaster(this.mstHanyoMeishoList, this.Category_No);
            // HEADER_FLG is a nullable bool, so !x.HEADER_FLG == true holds only when the flag is
            // false. Rows with a null flag fall into neither this list nor the header list.
            this.allHanyoMeishoDetailList = this.mstHanyoMeishoList.Where(x => !x.HEADER_FLG == true);
            // Deep copy, so that edits in the grid change the copies and leave the objects in
            // mstHanyoMeishoDetailList untouched for the later comparison.
            this.mstHanyoMeishoDetailListEdit = CommonUtility.DeepCopy(new ObservableCollection<UdtMstHanyoMeishoInf>(this.mstHanyoMeishoDetailList));
            //変更通知メソッド追加
            foreach (var x in this.mstHanyoMeishoDetailListEdit)
            {
                // The handler tags each edited row's UPDATE_CD and raises the change flags. Rows
                // without it would be skipped by shiborikomiUpdateData.
                x.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;
            }

            // スプレッドにバインディング
            CellPosition currentCellPos = this.masterSpread.ActiveCellPosition;
            // Re-binding resets the grid, so the previous active cell is captured first and put
            // back afterwards.
            this.masterSpread.ItemsSource = this.mstHanyoMeishoHeaderList;
            // Keeps the earlier cursor only if that row still exists. For example, a cursor on row
            // 5 with 3 header rows falls back to (0,0).
            if (this.masterSpread.RowCount > currentCellPos.Row)
            {
                this.masterSpread.ActiveCellPosition = currentCellPos;
            }
            else
            {
                this.masterSpread.ActiveCellPosition = new CellPosition(0, 0);
            }

            // 変更検知等のイベントが発生するため、明示的に呼び出す
            this.shiborikomiDetailData();
        }

        /// <summary>
        /// 汎用名称マスタを取得する
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<IEnumerable<UdtMstHanyoMeishoInf>> getHanyoMeishoMaster()
        {
            // A request object with no rows. This call only reads the master.
            var param = new WsHanyoMeisho();
            param.HanyoMeishoList = null;

            var hmClient = BhHttpClient.Instance;
            // Posts to the read endpoint, with this window passed as the request owner.
            var response = await hmClient.SendRequestAsync(this, "M010_HanyoMaster.svc/GetHanyoNameList", param);
            // The status text is parsed into the Z010 enum. Enum.Parse throws ArgumentException
            // for a name outside the enum, and any member other than ERROR counts as success.
            var statusStr = ServiceUtility.GetStatus(response);
            if (
                (SOLREMEX.Constant.ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)
                    Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), statusStr)
                == SOLREMEX.Constant.ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR)
            {
                MessageBox.Show(this, Message.EZ999_003, Display.DLG_GET_MASTER_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                // Null tells GetMasterData to close the window, because the message has already
                // been shown here.
                return null;
            }

            // Deserializes the response body into the row list, containing header and detail rows
            // alike.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstHanyoMeishoInf>>(response);
        }

        /// <summary>
        /// ヘッダー部分を取得する
        /// </summary>
        /// <param name="UdtMstHanyoMeishoInf"></param>
        /// <returns></returns>
        private IEnumerable<UdtMstHanyoMeishoInf> getHanyoMeishoHeaderMaster(IEnumerable<UdtMstHanyoMeishoInf> UdtMstHanyoMeishoInf)
        {
            var List = new List<UdtMstHanyoMeishoInf>();

            // Comparing the nullable HEADER_FLG with == true keeps only rows whose flag is set, so
            // null and false are both excluded.
            foreach (var file in UdtMstHanyoMeishoInf.Where(x => x.HEADER_FLG == true))
            {
                List.Add(file);
            }

            // 読込完了後にヘッダー部分の先頭行を設定しておく
            this.Category_No = List.Select(x => x.CATEGORY_NO).First();

            // Sorted by CATEGORY_NO for display. The sort is deferred, but List is never modified
            // after this point, so every enumeration yields the same order.
            return List.OrderBy(v => v.CATEGORY_NO);
        }

        /// <summary>
        /// 明細部分を取得する
        /// </summary>
        /// <param name="UdtMstHanyoMeishoInf"></param>
        /// <param name="Category_No"></param>
        /// <returns></returns>
        private IEnumerable<UdtMstHanyoMeishoInf> getHanyoMeishoDetailMaster(IEnumerable<UdtMstHanyoMeishoInf> UdtMstHanyoMeishoInf, int? Category_No)
        {
            var List = new List<UdtMstHanyoMeishoInf>();

            // Keeps non-header rows of one category. With lifted equality a null Category_No
            // matches rows whose CATEGORY_NO is also null.
            foreach (var file in UdtMstHanyoMeishoInf.Where(x => x.HEADER_FLG == false)
                .Where(x => x.CATEGORY_NO == Category_No))
            {
                List.Add(file);
            }

            // Sorted by DISP_NO. The default comparer for nullable ints puts rows with a null
            // DISP_NO first.
            return List.OrderBy(v => v.DISP_NO);
        }

        /// <summary>
        /// Builds the seven header columns and ten detail columns for the window mode. READ and
        /// REFERENCE use spin-button number cells and lock every visible column. WRITE uses text
        /// cells with the "9" format and leaves the detail key, name and delete flag editable. A
        /// mode outside these three leaves the columns untouched.
        /// </summary>
        public override void settingSpreadField()
        {
            var udtHanyoMeisho = new UdtMstHanyoMeishoInf();  //ただ単純にXAMLからパスを抜くためだけのオブジェクト
            var udtHanyoMeishoDetail = new UdtMstHanyoMeishoInf();

            switch (this.myMode)
            {
                case M010_HanyoMaster.WindowMode.READ:
                    // Only header columns 0 and 1 stay visible. The rest are bound but hidden.
                    this.masterSpread.ColumnCount = 7;     // 列数

                    #region 一覧表の行を設定
                    #region 区分
                    {
                        // Header column 0 is the category number, which matches
                        // Column.CATEGORY_NO.
                        var column = this.masterSpread.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_CATEGORY_NO + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        var categoryNO_CellType = new NumberCellType();
                        var categoryNO_NumberFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        categoryNO_CellType.FieldSet = categoryNO_NumberFieldSet;
                        categoryNO_CellType.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = categoryNO_CellType;

                        // Header rows cannot be edited in any mode. Add, delete and paste on the
                        // header spread only refresh flags.
                        column.Locked = true;
                    }
                    #endregion 区分

                    #region 区分名称
                    {
                        var column = this.masterSpread.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HASU_CHOSEI_NM;
                        column.Width = 100;
                        column.CellType = cell;

                        column.Locked = true;
                    }
                    #endregion 区分名称

                    #region 汎用名称桁数
                    {
                        var column = this.masterSpread.Columns[2];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_NM_KETA + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        // Hidden, but bound to HANYO_MEISHO_NM_KETA, which shiborikomiDetailData
                        // reads from the selected header row to size the detail name column.
                        column.IsVisible = false;
                        var dgEnableLength = new NumberCellType();
                        var dgEnableLengthFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        dgEnableLength.FieldSet = dgEnableLengthFieldSet;
                        dgEnableLength.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = dgEnableLength;

                        column.Locked = true;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpread.Columns[3];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_SYSTEM_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpread.Columns[4];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_RECORD_HISSU_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion 必須フラグ

                    #region 表示順
                    {
                        var column = this.masterSpread.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順

                    #region 更新区分
                    {
                        var column = this.masterSpread.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 一覧表の行を設定

                    #region 明細の行を設定
                    // Ten detail columns. Only columns 0 to 2 are visible, and their positions
                    // have to match Column.PRIMARY_KBN, Column.HANYO_NM and Column.DELETE_FLG.
                    this.masterSpreadDetail.ColumnCount = 10;     // 列数

                    #region 汎用名称区分
                    {
                        var column = this.masterSpreadDetail.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_KBN)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_KBN + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        var hanyoMeishoKbn_CellType = new NumberCellType();
                        var hanyoMeishoKbn_NumberFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        hanyoMeishoKbn_CellType.FieldSet = hanyoMeishoKbn_NumberFieldSet;
                        hanyoMeishoKbn_CellType.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = hanyoMeishoKbn_CellType;

                        // Locked here, but settingSpreadLockField later sets Locked on detail
                        // columns 0 and 2 from the selected header's SYSTEM_FLG, whatever the
                        // window mode.
                        column.Locked = true;
                    }
                    #endregion 汎用名称区分

                    #region 汎用名称
                    {
                        var column = this.masterSpreadDetail.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HASU_CHOSEI_NM;
                        column.Width = 100;
                        column.CellType = cell;

                        column.Locked = true;
                    }
                    #endregion 汎用名称

                    #region 削除フラグ
                    {
                        var column = this.masterSpreadDetail.Columns[2];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DELETE_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_DELETE_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        // The delete flag is a checkbox column. checkDeleteFlag requires at least
                        // one row with it unchecked before saving.
                        column.Locked = true;
                    }
                    #endregion 削除フラグ

                    #region 表示順
                    {
                        var column = this.masterSpreadDetail.Columns[3];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順

                    #region 区分
                    {
                        var column = this.masterSpreadDetail.Columns[4];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 区分
                    #region ヘッダーフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HEADER_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion ヘッダーフラグ

                    #region 汎用名称桁数
                    {
                        var column = this.masterSpreadDetail.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpreadDetail.Columns[7];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[8];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 必須チェックフラグ

                    #region 更新区分
                    {
                        var column = this.masterSpreadDetail.Columns[9];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 明細の行を設定
                    // End of READ mode setup.
                    break;

                // WRITE mode keeps the same column order and bindings as READ, so the Column
                // constants apply unchanged.
                case M010_HanyoMaster.WindowMode.WRITE:
                    this.masterSpread.ColumnCount = 7;     // 列数

                    #region 一覧表の行を設定
                    #region 区分
                    {
                        var column = this.masterSpread.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_CATEGORY_NO + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        // A text cell with the "9" format replaces the spin-button number cell
                        // used in READ and REFERENCE.
                        var cell = new TextCellType();
                        cell.Format = "9";                                    // 9:正の整数、－：負の符号(負の整数の場合),半角数値
                        column.CellType = cell;
                        // Even in WRITE mode the header stays locked, so only detail rows can
                        // change.
                        column.Locked = true;
                    }
                    #endregion 区分

                    #region 区分名称
                    {
                        var column = this.masterSpread.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_NM;
                        column.Width = 100;

                        // The limit is counted in bytes rather than characters.
                        cell.MaxLength = 1024;
                        cell.MaxLengthUnit = GrapeCity.Windows.SpreadGrid.Editors.LengthUnit.Byte;

                        column.CellType = cell;
                        column.Locked = true;
                    }
                    #endregion 区分名称

                    #region 汎用名称桁数
                    {
                        var column = this.masterSpread.Columns[2];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_NM_KETA + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.IsVisible = false;
                        var cell = new TextCellType();
                        cell.Format = "9";                                    // 9:正の整数、－：負の符号(負の整数の場合),半角数値
                        column.CellType = cell;
                        // Hidden column, locked like the other header columns.
                        column.Locked = true;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpread.Columns[3];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_SYSTEM_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpread.Columns[4];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_RECORD_HISSU_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion 必須チェックフラグ

                    #region 表示順
                    {
                        var column = this.masterSpread.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順
                    #region 更新区分
                    {
                        var column = this.masterSpread.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 一覧表の行を設定

                    #region 明細の行を設定
                    this.masterSpreadDetail.ColumnCount = 10;     // 列数

                    #region 汎用名称区分
                    {
                        var column = this.masterSpreadDetail.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_KBN)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_KBN + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        // In WRITE mode the detail key column has no Locked setting here.
                        // settingSpreadLockField decides its lock state per header row.
                        var reference_Header_CellType = new TextCellType();
                        reference_Header_CellType.Format = "9";                                    // 9:正の整数、－：負の符号(負の整数の場合),半角数値
                        column.CellType = reference_Header_CellType;
                    }
                    #endregion 汎用名称区分

                    #region 汎用名称
                    {
                        var column = this.masterSpreadDetail.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_NM;
                        column.Width = 100;

                        // This 1024-byte limit only lasts until settingLengthField replaces the
                        // cell type with one sized from the selected header's
                        // HANYO_MEISHO_NM_KETA.
                        cell.MaxLength = 1024;
                        cell.MaxLengthUnit = GrapeCity.Windows.SpreadGrid.Editors.LengthUnit.Byte;

                        column.CellType = cell;
                    }
                    #endregion 汎用名称

                    #region 削除フラグ
                    {
                        // Editable in WRITE mode unless settingSpreadLockField locks it for a
                        // header with SYSTEM_FLG set.
                        var column = this.masterSpreadDetail.Columns[2];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DELETE_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_DELETE_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;
                    }
                    #endregion 削除フラグ

                    #region 表示順
                    {
                        var column = this.masterSpreadDetail.Columns[3];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順
                    #region 区分
                    {
                        var column = this.masterSpreadDetail.Columns[4];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 区分
                    #region ヘッダーフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HEADER_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion ヘッダーフラグ
                    #region 汎用名称桁数
                    {
                        var column = this.masterSpreadDetail.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpreadDetail.Columns[7];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[8];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 必須チェックフラグ

                    #region 更新区分
                    {
                        var column = this.masterSpreadDetail.Columns[9];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 明細の行を設定
                    // End of WRITE mode setup.
                    break;

                // REFERENCE mode repeats the READ column layout.
                case M010_HanyoMaster.WindowMode.REFERENCE:
                    this.masterSpread.ColumnCount = 7;     // 列数
                    #region 一覧表の行を設定
                    #region 区分
                    {
                        var column = this.masterSpread.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_CATEGORY_NO + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        var categoryNO_CellType = new NumberCellType();
                        var categoryNO_NumberFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        categoryNO_CellType.FieldSet = categoryNO_NumberFieldSet;
                        categoryNO_CellType.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = categoryNO_CellType;

                        column.Locked = true;
                    }
                    #endregion 区分

                    #region 区分名称
                    {
                        var column = this.masterSpread.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HASU_CHOSEI_NM;
                        column.Width = 100;
                        column.CellType = cell;

                        column.Locked = true;
                    }
                    #endregion 区分名称

                    #region 汎用名称桁数
                    {
                        var column = this.masterSpread.Columns[2];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_NM_KETA + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.IsVisible = false;
                        var categoryNO_CellType = new NumberCellType();
                        var categoryNO_NumberFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        categoryNO_CellType.FieldSet = categoryNO_NumberFieldSet;
                        categoryNO_CellType.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = categoryNO_CellType;


                        // The column is locked and hidden, so its spin buttons never show.
                        column.Locked = true;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpread.Columns[3];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_SYSTEM_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpread.Columns[4];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_RECORD_HISSU_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                        column.IsVisible = false;
                    }
                    #endregion 必須フラグ

                    #region 表示順
                    {
                        var column = this.masterSpread.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順
                    #region 更新区分
                    {
                        var column = this.masterSpread.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeisho.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 一覧表の行を設定

                    #region 明細の行を設定
                    // Same ten-column detail layout as the other modes.
                    this.masterSpreadDetail.ColumnCount = 10;     // 列数

                    #region 汎用名称区分
                    {
                        var column = this.masterSpreadDetail.Columns[0];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_KBN)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HANYO_MEISHO_KBN + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        var categoryNO_CellType = new NumberCellType();
                        var categoryNO_NumberFieldSet = new GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet();
                        categoryNO_CellType.FieldSet = categoryNO_NumberFieldSet;
                        categoryNO_CellType.SpinButtonVisibility = CellButtonVisibility.ShowAlways;
                        column.CellType = categoryNO_CellType;

                        column.Locked = true;
                    }
                    #endregion 汎用名称区分

                    #region 汎用名称
                    {
                        var column = this.masterSpreadDetail.Columns[1];
                        var cell = new TextCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_NM)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_HASU_CHOSEI_NM;
                        column.Width = 100;
                        column.CellType = cell;

                        column.Locked = true;
                    }
                    #endregion 汎用名称

                    #region 削除フラグ
                    {
                        var column = this.masterSpreadDetail.Columns[2];

                        var cell = new CheckBoxCellType();
                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DELETE_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Header = Resource.Display.TXT_DELETE_FLG + Resource.Display.TXT_REQUIRED_ITEM;
                        column.Width = 120;
                        column.CellType = cell;

                        column.Locked = true;
                    }
                    #endregion 削除フラグ

                    #region 表示順
                    {
                        var column = this.masterSpreadDetail.Columns[3];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.DISP_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 表示順
                    #region 区分
                    {
                        var column = this.masterSpreadDetail.Columns[4];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.CATEGORY_NO)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 区分
                    #region ヘッダーフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[5];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HEADER_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion ヘッダーフラグ
                    #region 汎用名称桁数
                    {
                        var column = this.masterSpreadDetail.Columns[6];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.HANYO_MEISHO_NM_KETA)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 汎用名称桁数

                    #region システム側フラグ
                    {
                        var column = this.masterSpreadDetail.Columns[7];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.SYSTEM_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion システム側フラグ

                    #region 必須チェックフラグ
                    {
                        var column = this.masterSpreadDetail.Columns[8];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.RECORD_HISSU_FLG)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 必須チェックフラグ

                    #region 更新区分
                    {
                        var column = this.masterSpreadDetail.Columns[9];

                        var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => udtHanyoMeishoDetail.UPDATE_CD)) };

                        column.DataField = new BindingDataField(binding);
                        column.Width = 100;
                        column.IsVisible = false;
                    }
                    #endregion 更新区分
                    #endregion 明細の行を設定
                    // End of REFERENCE mode setup.
                    break;
            }
        }

        /// <summary>
        /// マスター情報を取得する
        /// </summary>
        public override void SearchMasterData()
        {
            // Searches the spread that has focus, as tracked by activeSpread. Any other value does
            // nothing.
            switch (activeSpread)
            {
                //一覧表の検索
                case ActiveSpread.ICHIRAN:
                    this.searchSpread(this.masterSpread);
                    break;

                //詳細表の検索
                case ActiveSpread.DETAIL:
                    this.searchSpread(this.masterSpreadDetail);
                    break;
            }
        }

        /// <summary>
        /// WSに更新したいマスター情報を渡す
        /// </summary>
        public override async System.Threading.Tasks.Task<bool> UpdateMasterData()
        {
            // Renumbers DISP_NO first, so the ordering in shiborikomiUpdateData and the values
            // sent to the service follow the grid order.
            this.setDispNo();

            // Any row missing HANYO_MEISHO_KBN or DELETE_FLG blocks the save. Rows added by
            // AddRowMasterSpread start with a null key, so they are caught here until a key is
            // entered.
            if (this.checkKeyKomoku() > 0)
            {
                MessageBox.Show(this, Message.EK000_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Rejects a save when two rows share the same category and key.
            var primaryCheckMstData = this.primaryCheck(this.mstHanyoMeishoDetailListEdit);
            if (primaryCheckMstData != null)
            {
                MessageBox.Show(
                    this,
                    string.Format(Message.EK000_008, Display.TXT_CATEGORY_NO_HANYO_MEISHO_KBN),
                    Display.DLG_INPUT_CHECK,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                //該当行をアクティブセルに設定
                this.masterSpreadDetail.SelectedItem = this.mstHanyoMeishoDetailListEdit
                    .Where(x => x.CATEGORY_NO == primaryCheckMstData.CATEGORY_NO
                        && x.HANYO_MEISHO_KBN == primaryCheckMstData.HANYO_MEISHO_KBN)
                    .FirstOrDefault();
                // Adds a one-row selection at the row after the active row. The call differs from
                // the selection step in AddRowMasterSpread only in the row offset.
                this.masterSpreadDetail.Select(new CellRange(this.masterSpreadDetail.ActiveRowIndex + 1, -1, 1, 1), SelectionType.AddSelection);

                return false;
            }

            // Fails when no row has DELETE_FLG false, which includes an empty collection.
            var deleteFlgCheck = this.checkDeleteFlag(this.mstHanyoMeishoDetailListEdit);
            if (!deleteFlgCheck)
            {
                MessageBox.Show(this, Message.IK0B3_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // The deletion query runs inside this call and tags removed baseline rows with D.
            // Those rows are then appended to the edited rows.
            var updateDataList = this.shiborikomiUpdateData(this.deleteMstDataShiborikomi());
            // Nothing changed, so the flags are refreshed and no request is sent. The false return
            // is the same value a failed save returns.
            if (updateDataList.Count() == 0)
            {
                this.refreshMasterFlg();
                return false;
            }

            // A false result here means the service reported ERROR, and every row still has its
            // pending UPDATE_CD.
            if (!await this.writeMstData(updateDataList))
            {
                MessageBox.Show(this, Message.EK000_002, Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // The change flags are cleared only after the server accepts the write. On any earlier
            // return they stay set.
            this.updateMasterFlg = false;
            this.mstDetailUpdateFlg = false;
            return true;
        }

        /// <summary>
        /// 表示順を再設定する
        /// </summary>
        private void setDispNo()
        {
            // Numbers the rows 1, 2, 3 and so on within each category, following the collection's
            // order. For example, categories [10, 10, 20, 10] get DISP_NO 1, 2, 1, 3.
            int? num = 1;
            // GroupBy keeps the order in which each category first appears, and it keeps the
            // element order inside each group, so the numbering follows the grid.
            var groupBy = this.mstHanyoMeishoDetailListEdit.GroupBy(aa => aa.CATEGORY_NO);
            foreach (var item in groupBy)
            {
                num = 1;
                foreach (var mstData in item)
                {
                    mstData.DISP_NO = num;
                    num = num + 1;
                }
            }
        }

        /// <summary>
        /// IDが重複している行を探す
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private UdtMstHanyoMeishoInf primaryCheck(IEnumerable<UdtMstHanyoMeishoInf> list)
        {
            // The anonymous-type key compares CATEGORY_NO and HANYO_MEISHO_KBN by value. For
            // example, rows (10,1), (10,2) and (10,1) form a group of two for key (10,1).
            var primaryCheck = list.GroupBy(
             aa => new { aa.CATEGORY_NO, aa.HANYO_MEISHO_KBN }).Select(item => new
             {
                 Key = item.Key,
                 Num = item.Count()
             });

            foreach (var item in primaryCheck)
            {
                // Stops at the first duplicated key in group order.
                if (item.Num > 1)
                {
                    // Returns a new object carrying only the two key fields. UpdateMasterData uses
                    // them to find the real row and select it.
                    return new UdtMstHanyoMeishoInf()
                    {
                        CATEGORY_NO = item.Key.CATEGORY_NO,
                        HANYO_MEISHO_KBN = item.Key.HANYO_MEISHO_KBN
                    };
                }
            }

            // Null means every key is unique.
            return null;
        }

        /// <summary>
        /// 必須項目(行全体)がチェックされていないかを確認する
        /// </summary>
        /// <returns></returns>
        private int checkKeyKomoku()
        {
            // Counts rows with a missing key or a missing delete flag. Any count above zero blocks
            // the save.
            return this.mstHanyoMeishoDetailListEdit.Where(mstData =>
                                                mstData.HANYO_MEISHO_KBN == null
                                                || mstData.DELETE_FLG == null).Count();
        }

        /// <summary>
        /// 削除対象の行を抽出する
        /// </summary>
        /// <returns></returns>
        private IEnumerable<UdtMstHanyoMeishoInf> deleteMstDataShiborikomi()
        {
            // A baseline row counts as removed when no edit row with UPDATE_CD other than "I" has
            // its HANYO_MEISHO_KBN. For example, with baseline keys 1, 2 and 3, and edit rows 1
            // (U), 3 (no code) and 4 (I), key 2 is removed. Changing a key from 2 to 5 tags that
            // edit row "I", so baseline 2 is removed and 5 is sent as an insert.
            var list = this.mstHanyoMeishoDetailList.Where(delMstData => !this.mstHanyoMeishoDetailList.SelectMany(mstData => this.mstHanyoMeishoDetailListEdit, (mstData, mstDataEdit) => new { mstData, mstDataEdit }).Where(e => e.mstData.HANYO_MEISHO_KBN == e.mstDataEdit.HANYO_MEISHO_KBN && e.mstDataEdit.UPDATE_CD != "I").Select(e => e.mstData).Contains(delMstData)).OrderBy(v => v.DISP_NO);

            // Enumerating the deferred query here applies the D tag to the baseline objects
            // themselves.
            foreach (UdtMstHanyoMeishoInf mstData in list)
            {
                mstData.UPDATE_CD = "D";
            }

            // Returns the query, not a list. Re-enumerating it gives the same rows, because the
            // condition reads only baseline keys and edit rows, and this method leaves both
            // unchanged.
            return list;
        }

        /// <summary>
        /// マスタを更新するデータを生成する
        /// </summary>
        /// <param name="deleMstData"></param>
        /// <returns></returns>
        private IEnumerable<UdtMstHanyoMeishoInf> shiborikomiUpdateData(IEnumerable<UdtMstHanyoMeishoInf> deleMstData)
        {
            var edit = this.mstHanyoMeishoDetailListEdit
                .Where(mstData => !string.IsNullOrEmpty(mstData.UPDATE_CD))
                .OrderBy(mstData => mstData.DISP_NO);

            // Count enumerates the deletion query, which repeats the cross join.
            if (deleMstData.Count() > 0)
            {
                // Union drops duplicates using the element type's equality. Deleted rows follow
                // the edited rows in the result.
                return edit.Union(deleMstData);
            }

            return edit;
        }

        /// <summary>
        /// WSに汎用名称データ情報を渡す
        /// </summary>
        /// <param name="updateDataList"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> writeMstData(IEnumerable<UdtMstHanyoMeishoInf> updateDataList)
        {
            // The request carries the current user's id and system name along with the rows.
            var param = new WsHanyoMeishoData
            {
                UserID = DObjClientUserInfo.Instance.UserId,
                SystemName = DObjClientUserInfo.Instance.SysName,
                HanyoMeishoList = updateDataList,
            };

            var bhClient = BhHttpClient.Instance;
            // Posts the changed rows to the write endpoint.
            var response = await bhClient.SendRequestAsync(this, "M010_HanyoMaster.svc/WriteHanyoNameList", param);
            var statusStr = ServiceUtility.GetStatus(response);

            // The status text is parsed into the M010 enum. Only ERROR fails, and a name outside
            // the enum throws from Enum.Parse.
            if ((SOLREMEX.Constant.ServiceStatusConstant.M010_GET_Hanyo_Master)
                                   Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.M010_GET_Hanyo_Master), statusStr)
                               == SOLREMEX.Constant.ServiceStatusConstant.M010_GET_Hanyo_Master.ERROR)
            {
                return false;
            }

            // Success. The caller then clears the change flags.
            return true;
        }

        /// <summary>
        /// スプレッドの行追加.
        /// </summary>
        public override void AddRowMasterSpread()
        {
            // Adding rows works only in the detail spread. For the header spread the call only
            // refreshes flags.
            switch (activeSpread)
            {
                //一覧表の行追加
                case ActiveSpread.ICHIRAN:
                    // No header row is created. The header list comes only from the server.
                    this.refreshMasterFlg();
                    break;

                //詳細表の行追加
                case ActiveSpread.DETAIL:
                    // Without a selected header row there is no category to give new rows, so
                    // nothing happens.
                    if (this.masterSpread.SelectedItem != null)
                    {
                        #region 一覧表に汎用名称が選択された場合
                        // Detail rows under a header with SYSTEM_FLG set cannot be added, and the
                        // detail change flag is cleared.
                        if (((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG == true)
                        {
                            MessageBox.Show(this, Message.IK0B3_002, Display.DLG_GET_MASTER_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            this.mstDetailUpdateFlg = false;
                            return;
                        }
                        #endregion 一覧表に汎用名称が選択された場合

                        // 選択範囲を取得
                        var firstSelect = this.masterSpreadDetail.SelectedRanges[0];

                        // Each selected range contributes as many new rows as it spans.
                        foreach (var item in this.masterSpreadDetail.SelectedRanges)
                        {
                            // When the cursor sits on the grid's new-row placeholder, rows are
                            // appended at the end instead of inserted.
                            if (this.masterSpreadDetail.ActiveRowIndex == this.masterSpreadDetail.NewRowIndex)
                            {
                                for (int i = 0; i < item.RowCount; i++)
                                {
                                    //オブジェクトそのもの使うと画面側からオブジェクトの更新の影響を与えてしまうため、新規に生成する
                                    var mstData = new UdtMstHanyoMeishoInf();
                                    mstData.UPDATE_CD = "I";
                                    mstData.CATEGORY_NO = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).CATEGORY_NO;
                                    // The key starts null, so checkKeyKomoku rejects the save
                                    // until the user types one.
                                    mstData.HANYO_MEISHO_KBN = null;
                                    mstData.HEADER_FLG = false;
                                    mstData.HANYO_NM = string.Empty;
                                    mstData.HANYO_MEISHO_NM_KETA = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).HANYO_MEISHO_NM_KETA;
                                    mstData.DELETE_FLG = false;
                                    mstData.SYSTEM_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG;
                                    mstData.RECORD_HISSU_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG;
                                    // Left null. setDispNo numbers the row on save.
                                    mstData.DISP_NO = null;
                                    mstData.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;   // 変更通知設定
                                    this.mstHanyoMeishoDetailListEdit.Add(mstData);
                                }

                                // Leaves the range loop after the first range, so only that
                                // range's row count is appended.
                                break;
                            }
                            else
                            {
                                // 現在の選択を明示的に解除する、なぜかしないと選択解除されない
                                if (item == firstSelect)
                                {
                                    // The first range is selected at its own row. Later ranges use
                                    // the row after theirs.
                                    this.masterSpreadDetail.Select(new CellRange(item.Row, -1, 1, 1), SelectionType.AddSelection);
                                }
                                else
                                {
                                    this.masterSpreadDetail.Select(new CellRange(item.Row + 1, -1, 1, 1), SelectionType.AddSelection);
                                }

                                // Index in the edit collection of the selected detail row, where
                                // the new rows go.
                                int currentAddIdx = this.mstHanyoMeishoDetailListEdit.IndexOf((UdtMstHanyoMeishoInf)this.masterSpreadDetail.SelectedItem);

                                for (int i = 0; i < item.RowCount; i++)
                                {
                                    //オブジェクトそのもの使うと画面側からオブジェクトの更新の影響を与えてしまうため、新規に生成する
                                    var mstData = new UdtMstHanyoMeishoInf();
                                    mstData.UPDATE_CD = "I";
                                    mstData.CATEGORY_NO = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).CATEGORY_NO;
                                    mstData.HANYO_MEISHO_KBN = null;
                                    mstData.HEADER_FLG = false;
                                    mstData.HANYO_NM = string.Empty;
                                    mstData.HANYO_MEISHO_NM_KETA = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).HANYO_MEISHO_NM_KETA;
                                    mstData.DELETE_FLG = false;
                                    mstData.SYSTEM_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG;
                                    mstData.RECORD_HISSU_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG;
                                    // Provisional value that setDispNo overwrites on save.
                                    mstData.DISP_NO = currentAddIdx;
                                    mstData.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;   // 変更通知設定
                                    // Inserting repeatedly at the same index pushes earlier new
                                    // rows down. For example, two rows at index 3 leave blank rows
                                    // at 3 and 4, and the old row moves to 5.
                                    this.mstHanyoMeishoDetailListEdit.Insert(currentAddIdx, mstData);
                                }
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// スプレッドの行削除.
        /// </summary>
        public override void DeleteRowMasterSpread()
        {
            // Number of rows already removed by earlier ranges. Later ranges subtract it, because
            // those removals shifted their row indices up.
            int dif = 0;

            switch (activeSpread)
            {
                //一覧表の行削除
                case ActiveSpread.ICHIRAN:
                    this.refreshMasterFlg();
                    break;

                //詳細表の行削除
                case ActiveSpread.DETAIL:
                    // With no selected header row there is nothing to delete from.
                    if (this.masterSpread.SelectedItem == null)
                    {
                        return;
                    }

                    #region 一覧表に汎用名称が選択された場合
                    // Detail rows under a header with SYSTEM_FLG set cannot be deleted.
                    if (((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG == true)
                    {
                        MessageBox.Show(this, Message.IK0B3_001, Display.DLG_GET_MASTER_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.mstDetailUpdateFlg = false;
                        return;
                    }
                    #endregion 一覧表に汎用名称が選択された場合

                    // 選択範囲を取得
                    var firstSelect = this.masterSpreadDetail.SelectedRanges[0];

                    #region 必須フラグのチェック
                    // Under a header with RECORD_HISSU_FLG set, deletion is refused when the
                    // grid's row count equals the first range's size plus one. For example, a grid
                    // of 4 rows with 3 selected.
                    if (((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG == true
                        && this.masterSpreadDetail.Rows.Count == firstSelect.RowCount + 1)
                    {
                        MessageBox.Show(
                                     this,
                                     Message.IK0B3_001,
                                     Display.DLG_GET_MASTER_ERROR,
                                     MessageBoxButton.OK,
                                     MessageBoxImage.Error);
                        this.mstDetailUpdateFlg = false;
                        return;
                    }
                    #endregion 必須フラグのチェック

                    // Ranges are handled in selection order, and dif carries the shift from one
                    // range to the next.
                    foreach (var item in this.masterSpreadDetail.SelectedRanges)
                    {
                        var rowDel = item;
                        for (int i = 0; i < rowDel.RowCount; i++)
                        {
                            // 現在の選択、最初の選択で挙動が異なるため
                            if (firstSelect == rowDel)
                            {
                                // Stops at the new-row placeholder, which is not a data row.
                                if (this.masterSpreadDetail.NewRowIndex == rowDel.Row)
                                {
                                    break;
                                }
                                // Removes the same index RowCount times, because each removal
                                // moves the next row into that index.
                                this.masterSpreadDetail.Rows.Remove(rowDel.Row, 1);
                            }
                            else
                            {
                                if (this.masterSpreadDetail.NewRowIndex == rowDel.Row - dif)
                                {
                                    break;
                                }
                                // Example: ranges at rows 2–3 and row 6. The first removes index 2
                                // twice, dif becomes 2, and the second removes index 6 − 2 = 4.
                                this.masterSpreadDetail.Rows.Remove(rowDel.Row - dif, 1);
                            }
                        }

                        // Accumulates even when the loop broke early on the placeholder.
                        dif += rowDel.RowCount;
                    }

                    // Marks both the screen and the detail as changed.
                    this.updateMasterFlg = true;
                    this.mstDetailUpdateFlg = true;

                    break;
            }
        }

        /// <summary>
        /// 前の状態に戻す.
        /// </summary>
        public override void UndoMasterData()
        {
            // 前の状態に戻す
            if (this.UndoList.Count > 0)
            {
                // The current collection goes onto the redo stack before it is replaced, so
                // RedoMasterData can bring it back.
                this.MyRedoPush<ObservableCollection<UdtMstHanyoMeishoInf>>(this.mstHanyoMeishoDetailListEdit);
                // The restored snapshot becomes the bound edit collection.
                this.mstHanyoMeishoDetailListEdit = (ObservableCollection<UdtMstHanyoMeishoInf>)this.MyUndoPop();
                foreach (var x in this.mstHanyoMeishoDetailListEdit)
                {
                    // Re-attaches the change handler to each row of the restored collection.
                    x.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;
                }
            }

            // スプレッドにバインディング
            {
                // Re-binding resets the grid, so the active cell is captured first.
                CellPosition currentCellPos = this.masterSpreadDetail.ActiveCellPosition;
                // Binds the detail spread to the restored collection.
                this.masterSpreadDetail.ItemsSource = this.mstHanyoMeishoDetailListEdit;

                // Keeps the earlier cursor only if that row still exists after the swap. Otherwise
                // it falls back to (0,0).
                if (this.masterSpreadDetail.RowCount > currentCellPos.Row)
                {
                    this.masterSpreadDetail.ActiveCellPosition = currentCellPos;
                }
                else
                {
                    this.masterSpreadDetail.ActiveCellPosition = new CellPosition(0, 0);
                }
            }

            if (this.UndoList.Count == 0)
            {
                // Disables the undo button once no undo snapshot is left.
                this.undo.IsEnabled = false;

                // 変更フラグを成立させるための処理
                if (!this.undoFlg)
                {
                    // With no undo snapshot left and undoFlg off, the detail counts as unchanged
                    // again.
                    this.mstDetailUpdateFlg = false;
                }
            }
        }

        /// <summary>
        /// 前の状態に戻した操作を元に戻す.
        /// </summary>
        public override void RedoMasterData()
        {
            // Redo does nothing when no redo snapshot exists.
            if (this.RedoList.Count > 0)
            {
                // Pushes the current collection onto the undo stack before it is replaced, so the
                // redo itself can be undone.
                this.MakingUndoList();
                // The popped redo snapshot becomes the bound edit collection.
                this.mstHanyoMeishoDetailListEdit = (ObservableCollection<UdtMstHanyoMeishoInf>)this.MyRedoPop();
                foreach (var x in this.mstHanyoMeishoDetailListEdit)
                {
                    // Re-attaches the change handler to each row of the restored collection.
                    x.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;
                }
            }
            else
            {
                // Leaves before touching the grid, the buttons or the flags.
                return;
            }

            // スプレッドにバインディング
            {
                CellPosition currentCellPos = this.masterSpreadDetail.ActiveCellPosition;
                // Re-binds the detail spread and restores the cursor the same way UndoMasterData
                // does.
                this.masterSpreadDetail.ItemsSource = this.mstHanyoMeishoDetailListEdit;

                if (this.masterSpreadDetail.RowCount > currentCellPos.Row)
                {
                    this.masterSpreadDetail.ActiveCellPosition = currentCellPos;
                }
                else
                {
                    this.masterSpreadDetail.ActiveCellPosition = new CellPosition(0, 0);
                }
            }

            if (this.RedoList.Count == 0)
            {
                // Disables the redo button once no redo snapshot is left.
                this.redo.IsEnabled = false;
            }

            // 変更フラグを成立させるための処理
            this.mstDetailUpdateFlg = true;
        }

        /// <summary>
        /// 新規行設定処理 一覧表の入力時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void masterSpread_InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
        }

        /// <summary>
        /// 新規行設定処理 詳細表の入力時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void masterSpreadDetail_InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
            #region 一覧表に汎用名称が選択された場合
            // Detail rows can only be added while a real header row is active. With the cursor on
            // the header's new-row placeholder there is no category to copy.
            if (this.masterSpread.ActiveRowIndex != this.masterSpread.NewRowIndex)
            {
                // The undo snapshot is taken before the new row's fields are filled in.
                this.MakingUndoList();
                // The grid creates this row object. This handler only fills in its fields.
                var mstData = (UdtMstHanyoMeishoInf)e.NewItem; //新規行
                mstData.UPDATE_CD = "I";
                // The category, digit count and flags are copied from the selected header row, so
                // the new row belongs to that category.
                mstData.CATEGORY_NO = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).CATEGORY_NO;
                mstData.HANYO_MEISHO_KBN = null;
                mstData.HEADER_FLG = false;
                mstData.HANYO_NM = string.Empty;
                mstData.HANYO_MEISHO_NM_KETA = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).HANYO_MEISHO_NM_KETA;
                mstData.DISP_NO = null;
                mstData.DELETE_FLG = false;
                mstData.SYSTEM_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG;
                mstData.RECORD_HISSU_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG;

                // Subscribed after the defaults are set, so filling them does not re-tag the row.
                mstData.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;   // 変更通知設定

                // Marks the screen and the detail as changed.
                this.updateMasterFlg = true;
                this.mstDetailUpdateFlg = true;
            }
            else
            {
                // Tells the user to pick a header row and moves focus to the header spread.
                MessageBox.Show(this, Message.IK0B3_004, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Information);
                this.masterSpread.Focus();
            }

            #endregion 一覧表に汎用名称が選択された場合
        }

        /// <summary>
        /// 変更通知メソッド追加.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hanyoMeishoDetailMaster_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to UPDATE_CD itself are ignored, so the handler's own assignments coming
            // back through this event do nothing. For example, editing HANYO_NM on a loaded row
            // tags it U. Changing its key then tags it I, and a later name edit leaves it at I.
            if (e.PropertyName != CommonUtility.GetPropertyName(() => ((UdtMstHanyoMeishoInf)sender).UPDATE_CD))
            {
                //汎用名称区分が更新された場合
                if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtMstHanyoMeishoInf)sender).HANYO_MEISHO_KBN))
                {
                    ((UdtMstHanyoMeishoInf)sender).UPDATE_CD = "I";
                }
                else if (((UdtMstHanyoMeishoInf)sender).UPDATE_CD != "I")
                {
                    ((UdtMstHanyoMeishoInf)sender).UPDATE_CD = "U";
                }

                // Any real edit starts a new line of history, so the redo snapshots are dropped.
                this.RedoList.Clear();
                this.updateMasterFlg = true;
                this.mstDetailUpdateFlg = true;
            }
        }

        /// <summary>
        /// Undoリストを作成する
        /// </summary>
        protected override void MakingUndoList()
        {
            // Pushes the current edit collection onto the undo stack. Callers invoke this before
            // they change the collection.
            this.MyUndoPush<ObservableCollection<UdtMstHanyoMeishoInf>>(this.mstHanyoMeishoDetailListEdit);
        }

        /// <summary>
        /// クリップボード貼り付け
        /// </summary>
        public override void PasteInsertMasterData()
        {
            // Pasting works only in the detail spread. For the header spread the call only
            // refreshes flags.
            switch (activeSpread)
            {
                //一覧表にクリップボード貼り付け
                case ActiveSpread.ICHIRAN:
                    // Header rows are never created by pasting.
                    this.refreshMasterFlg();
                    break;

                //詳細表にクリップボード貼り付け
                case ActiveSpread.DETAIL:
                    // range is the pasted block. When it is null nothing is inserted and no flag
                    // changes.
                    if (this.range != null)
                    {
                        // The cursor is captured before rows are added, and put back at the end of
                        // the paste.
                        CellPosition currentCellPos = this.masterSpreadDetail.ActiveCellPosition;

                        // When the cursor is on the new-row placeholder, rows are appended at the
                        // end, one per pasted row.
                        if (this.masterSpreadDetail.ActiveRowIndex == this.masterSpreadDetail.NewRowIndex)
                        {
                            // Each pasted range appends item.RowCount rows.
                            foreach (var item in this.range)
                            {
                                for (int i = 1; i <= item.RowCount; i++)
                                {
                                    var selIdx = this.mstHanyoMeishoDetailListEdit.IndexOf((UdtMstHanyoMeishoInf)this.masterSpreadDetail.SelectedItem);
                                    //オブジェクトそのもの使うと画面側からオブジェクトの更新の影響を与えてしまうため、新規に生成する
                                    var mstData = new UdtMstHanyoMeishoInf();
                                    // Unlike AddRowMasterSpread, HANYO_NM, HANYO_MEISHO_KBN,
                                    // DELETE_FLG and DISP_NO are not assigned here, so they keep
                                    // whatever the constructor gives them.
                                    mstData.UPDATE_CD = "I";
                                    mstData.CATEGORY_NO = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).CATEGORY_NO;
                                    mstData.HEADER_FLG = false;
                                    mstData.HANYO_MEISHO_NM_KETA = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).HANYO_MEISHO_NM_KETA;
                                    mstData.SYSTEM_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG;
                                    mstData.RECORD_HISSU_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG;
                                    mstData.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;   // 変更通知設定
                                    this.mstHanyoMeishoDetailListEdit.Add(mstData);
                                }
                            }
                        }

                        // With a selected detail row, blank rows are inserted above it instead.
                        if (this.masterSpreadDetail.SelectedItem != null)
                        {
                            foreach (var item in this.range)
                            {
                                if (item.RowCount > 0)
                                {
                                    for (int i = 1; i <= item.RowCount; i++)
                                    {
                                        // The index is looked up again on each pass. Each insert
                                        // pushes the selected row down, so the new rows land in
                                        // order above it.
                                        var selIdx = this.mstHanyoMeishoDetailListEdit.IndexOf((UdtMstHanyoMeishoInf)this.masterSpreadDetail.SelectedItem);
                                        //オブジェクトそのもの使うと画面側からオブジェクトの更新の影響を与えてしまうため、新規に生成する
                                        var mstData = new UdtMstHanyoMeishoInf();
                                        mstData.UPDATE_CD = "I";
                                        mstData.CATEGORY_NO = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).CATEGORY_NO;
                                        mstData.HEADER_FLG = false;
                                        mstData.HANYO_MEISHO_NM_KETA = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).HANYO_MEISHO_NM_KETA;
                                        mstData.SYSTEM_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).SYSTEM_FLG;
                                        mstData.RECORD_HISSU_FLG = ((UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem).RECORD_HISSU_FLG;
                                        mstData.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;   // 変更通知設定
                                        // For example, with the selected row at index 4 and two
                                        // pasted rows, the inserts go to 4 and then 5, and the
                                        // selected row ends at 6.
                                        this.mstHanyoMeishoDetailListEdit.Insert(selIdx, mstData);
                                    }
                                }
                            }
                        }

                        // 貼り付け前の位置にセルを戻す
                        this.masterSpreadDetail.ActiveCellPosition = currentCellPos;
                        // Marks the screen and the detail as changed.
                        this.updateMasterFlg = true;
                        this.mstDetailUpdateFlg = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// 詳細検索
        /// </summary>
        public override void shiborikomiDetailData()
        {
            //再検索前のマスター情報を退避
            CellPosition currentCellPos = this.masterSpreadDetail.ActiveCellPosition;

            // 明細にマスターの情報をセットする
            if (this.masterSpread.SelectedItem != null)
            {
                // The header row the user picked drives the lock state, the name length and the
                // category of the detail rows.
                var selectObj = (UdtMstHanyoMeishoInf)this.masterSpread.SelectedItem;
                // Remembers the category now shown in the detail spread.
                this.categoryNO = selectObj.CATEGORY_NO;

                // Locks the key and delete-flag columns for SYSTEM_FLG headers, and unlocks them
                // otherwise.
                this.settingSpreadLockField(selectObj.SYSTEM_FLG);  //システム側かどうか
                // The digit count is converted to text and parsed back to an int, so a value that
                // is not a plain integer throws FormatException.
                this.settingLengthField(int.Parse(selectObj.HANYO_MEISHO_NM_KETA.ToString()), selectObj);   // 入力桁数

                // The filter tests the selected header's UPDATE_CD, not the detail row's. A header
                // tagged "I" therefore yields an empty detail list.
                IEnumerable<UdtMstHanyoMeishoInf> UpdateMstHanyoMeishoDetailEnumerableTMP = this.allHanyoMeishoDetailList.Where(mstDAtaDetail => selectObj.CATEGORY_NO == mstDAtaDetail.CATEGORY_NO && selectObj.UPDATE_CD != "I");
                IEnumerable<UdtMstHanyoMeishoInf> UpdateMstHanyoMeishoDetailEnumerable = UpdateMstHanyoMeishoDetailEnumerableTMP.OrderBy(mstDAtaDetail => mstDAtaDetail.DISP_NO);

                // Built the same way as the edit rows, because it becomes the baseline for
                // deletion detection.
                IEnumerable<UdtMstHanyoMeishoInf> mstHanyoMeishoDetailEnumerableTMP = this.allHanyoMeishoDetailList.Where(mstDAtaDetail => selectObj.CATEGORY_NO == mstDAtaDetail.CATEGORY_NO && selectObj.UPDATE_CD != "I");
                IEnumerable<UdtMstHanyoMeishoInf> mstHanyoMeishoDetailEnumerable = mstHanyoMeishoDetailEnumerableTMP.OrderBy(mstDAtaDetail => mstDAtaDetail.DISP_NO);

                // 値渡しのためのDeepCopy
                this.mstHanyoMeishoDetailListEdit = CommonUtility.DeepCopy(new ObservableCollection<UdtMstHanyoMeishoInf>(UpdateMstHanyoMeishoDetailEnumerable));
                // A separate deep copy, so the baseline and the edit collection hold different
                // objects. Unsaved edits from the previously shown category are discarded by this
                // reload.
                this.mstHanyoMeishoDetailList = CommonUtility.DeepCopy(new ObservableCollection<UdtMstHanyoMeishoInf>(mstHanyoMeishoDetailEnumerable));

                //変更通知メソッド追加
                foreach (var x in this.mstHanyoMeishoDetailListEdit)
                {
                    // Only the edit rows get the change handler. Baseline rows must keep their
                    // loaded values.
                    x.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;
                }

                //スプレッドの情報をセット
                this.masterSpreadDetail.ItemsSource = this.mstHanyoMeishoDetailListEdit;
            }
            else
            {
                // With no header selected, the detail spread is emptied instead of reloaded.
                this.mstHanyoMeishoDetailListEdit.Clear();
                this.masterSpreadDetail.ItemsSource = this.mstHanyoMeishoDetailListEdit;
            }

            //再検索前のアクティブセルに設定
            if (currentCellPos.Row < this.mstHanyoMeishoDetailListEdit.Count())
            {
                // Restores the earlier detail cursor when that row still exists.
                this.masterSpreadDetail.ActiveCellPosition = currentCellPos;
            }
            else
            {
                // Falls back to the first cell when the new category has fewer rows.
                this.masterSpreadDetail.ActiveCellPosition = new CellPosition(0, 0);
            }

            // 明示的に呼び出す
            this.refreshMasterFlg();
        }

        /// <summary>
        /// 元の状態に戻す.
        /// </summary>
        public override void ResetMstData()
        {
            // The header cursor is captured before the header spread is re-bound.
            CellPosition currentCellPos = this.masterSpread.ActiveCellPosition;

            //変更通知メソッド追加
            foreach (var x in this.mstHanyoMeishoDetailList)
            {
                // Attaches the change handler to the baseline rows.
                x.PropertyChanged += this.hanyoMeishoDetailMaster_PropertyChanged;
            }

            // スプレッドにバインディング
            this.masterSpread.ItemsSource = this.mstHanyoMeishoHeaderList;
            // Restores the header cursor if that row still exists, otherwise it falls back to
            // (0,0).
            if (this.masterSpread.RowCount > currentCellPos.Row)
            {
                this.masterSpread.ActiveCellPosition = currentCellPos;
            }
            else
            {
                this.masterSpread.ActiveCellPosition = new CellPosition(0, 0);
            }

            // 明示的に呼び出す
            this.refreshMasterFlg();
        }

        /// <summary>
        /// 編集可否の設定
        /// </summary>
        /// <param name="lockflag"></param>
        private void settingSpreadLockField(bool? lockflag)
        {
            // Only a SYSTEM_FLG of true locks the columns. False and null both unlock them.
            if (lockflag == true)
            {
                this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.PRIMARY_KBN].Locked = true;
                this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.DELETE_FLG].Locked = true;
            }
            else
            {
                this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.PRIMARY_KBN].Locked = false;
                this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.DELETE_FLG].Locked = false;
            }
        }

        /// <summary>
        /// 桁数チェックを設定する
        /// </summary>
        private void settingLengthField(int length , UdtMstHanyoMeishoInf mstHanyo)
        {
            // A new cell type is built each time, so the limit always matches the header row just
            // selected.
            var item = new TextCellType();

            var binding = new Binding { Path = new PropertyPath(CommonUtility.GetPropertyName(() => mstHanyo.HANYO_NM)) };

            this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.HANYO_NM].DataField = new BindingDataField(binding);
            this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.HANYO_NM].Header = Resource.Display.TXT_HANYO_NM;
            this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.HANYO_NM].Width = 100;

            // The limit counts bytes. For example, a header with HANYO_MEISHO_NM_KETA 20 lets each
            // detail name hold up to 20 bytes.
            item.MaxLength = length;
            item.MaxLengthUnit = GrapeCity.Windows.SpreadGrid.Editors.LengthUnit.Byte;
            this.masterSpreadDetail.Columns[M011_001_HanyoMaster.Column.HANYO_NM].CellType = item;
        }

        /// <summary>
        /// 削除されていない行が存在するかをチェックするメソッド
        /// </summary>
        /// <param name="udtMstHanyoList"></param>
        /// <returns></returns>
        private bool checkDeleteFlag(IEnumerable<UdtMstHanyoMeishoInf> udtMstHanyoList)
        {
            // 得たリストのデータをグループ化して、その数を算出する
            var checkData = udtMstHanyoList.GroupBy(aa => new { aa.DELETE_FLG }).Select(item => new
            {
                Key = item.Key,
                Num = item.Count()
            });

            // True when at least one row has DELETE_FLG false. Rows with a null flag form their
            // own group and do not count, and an empty list yields false.
            bool hasUndeletedRow = checkData.Any(x => x.Key.DELETE_FLG == false && x.Num > 0);
            if (hasUndeletedRow)
            {
                return true;
            }

            // Reached when every row is flagged deleted or has no flag.
            return false;
        }

        /// <summary>
        /// 区分内の全行に削除フラグが設定されているかをチェックするメソッド
        /// </summary>
        /// <param name="udtMstHanyoList"></param>
        /// <returns></returns>
        private UdtMstHanyoMeishoInf checkDeleteFlag(List<UdtMstHanyoMeishoInf> udtMstHanyoList)
        {
            // 得たリストのデータをグループ化して、その数を算出する
            var checkData = udtMstHanyoList.GroupBy(aa => new { aa.CATEGORY_NO, aa.DELETE_FLG }).Select(item => new
            {
                Key = item.Key,
                Num = item.Count()
            });

            // Number of rows in the category of the current group.
            int CategoryNoCountFLG;

            foreach (var item in checkData)
            {
                // Counts every row of that category, whatever its delete flag.
                CategoryNoCountFLG = udtMstHanyoList.Where(x => x.CATEGORY_NO == item.Key.CATEGORY_NO).Count();

                // A deleted-flag group covers its whole category when the category count is below
                // Num + 1, which means it equals Num. For example, 3 rows all deleted give 3 < 4,
                // so the category is returned, while 2 of 3 deleted give 3 < 3, which is false. A
                // null DELETE_FLG prints as an empty string, which bool.Parse rejects with
                // FormatException.
                if (bool.Parse(item.Key.DELETE_FLG.ToString()) && CategoryNoCountFLG < item.Num + 1)
                {
                    // Carries only the category number of the fully deleted group.
                    return new UdtMstHanyoMeishoInf()
                    {
                        CATEGORY_NO = item.Key.CATEGORY_NO,
                    };
                }
            }

            // Null means no category has all of its rows deleted.
            return null;
        }

        #endregion Method

        #region Column
        /// <summary>
        /// Column indices used when adjusting the spreads after setup. They must match the
        /// positions assigned in settingSpreadField.
        /// </summary>
        private static class Column
        {
            /// <summary>
            /// Index in the header spread, not the detail spread, which is why it shares the value
            /// 0 with PRIMARY_KBN.
            /// </summary>
            public const int CATEGORY_NO = 0;// 区分

            public const int HANYO_NM = 1;// 汎用名称

            /// <summary>
            /// Detail column 0, the key column, which settingSpreadLockField locks or unlocks.
            /// </summary>
            public const int PRIMARY_KBN = 0; // 汎用名称　区分

            public const int DELETE_FLG = 2; // 削除フラグ
        }

        #endregion
    }
}
