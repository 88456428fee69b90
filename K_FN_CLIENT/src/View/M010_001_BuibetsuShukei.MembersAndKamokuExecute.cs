using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Constant;
using IG_CLIENT_CUSTOM;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Forms;
using IGViewModel = Infragistics.Windows.DataPresenter;
using System.Windows.Forms.Integration;
using RALVELOR;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLRADOR;
using System.Windows.Controls;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.WindowsForm;
using ZENRARIA.DataObject;
using BRATEFEN;
using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// M010_001_BuibetsuShukei.xaml の相互作用ロジック
	/// </summary>
	public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
	{

		#region 定数定義

		private const double VERTICAL_SCROLL_BAR_ACTUAL_WIDTH = 15.0; // 縦スクロールバーの実際の幅（スクロール分）

		private const double VERTICAL_SCROLL_BAR_MARGIN_WIDTH = 2.0; // 縦スクロールバーの余白幅

		private const double MOVE_HORIZONTAL_LINE_SCROLL_COMMAND_WIDTH = 16; // 横スクロールコマンド移動量

		private const double ROW_HEIGHT = 15.0; // 行の高さ

		public const string UPDATECODE_KASHO = "!"; // 数量ありだけど行のみコード
		public const string UPDATECODE_UNEDITABLE = "X"; // 上記のどれにも属さない、つまり手入力や計算外であり、削除・編集できない行
		public const string RIGHT = "RIGHT"; //上段に移動
		public const string LEFT = "LEFT"; //下段に移動
		public const string MOVE_R = "R";
		public const string MOVE_L = "L";
		#endregion

		private int firstDynamicColIndex;

		#region プロパティ

		private CALL_KBN paramCallKbn { get; set; }

		private C010_001_ProcessMenu paramProcessMenu { get; set; }

		private UdtKamokuBetsuShukeiInf paramKamokuBetsuShukeiInf { get; set; }

		private FnCommonConstant.EXCUSION_KBN exclusionKbn { get; set; }

		private bool modifyFlg { get; set; }

		private bool showingFlg { get; set; }

		private bool suryoUmuFlg { get; set; }

		private int? shiageListSelYokoNo { get; set; }

		private object[] shukeiSuSelInf { get; set; }

		private bool shiageListIkatsuHenkoFlg { get; set; }

		private bool editSuryoFlg { get; set; }

		private VmBuibetsuShukei vmBuibetsuShukei { get; set; }

		private IList<UdtBuiShukeiYokoInf> yokoInf { get; set; }

		private IEnumerable<UdtBuiShukeiTateInf> tateInf { get; set; }

		private IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf { get; set; }

		private IList<VmBuibetsuHeyaSuryoList> tateColumnInf { get; set; }

		private int shiageCodeNarabi { get; set; }

		private UdtMstComOptionInf commonOptionInfo { get; set; }

		private IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo { get; set; }

		private IEnumerable<UdtMstAutoEnzanInf> autoEnzan { get; set; }

		private M010_002_BuibetsuShiageList buibetsuShiageList { get; set; }

		private System.Windows.Controls.ScrollViewer shiageListGridScrollViewer { get; set; }

		private System.Windows.Controls.ScrollViewer heyaListGridScrollViewer { get; set; }

		public ObservableCollection<UdtBuiShukeiYokoInf> BuiList { get; set; }

		public ObservableCollection<UdtBuiShukeiTateInf> HeyaList { get; set; }

		public DataTable SuTable { get; set; }

		public List<UdtMstBuiNmInf> BuiAllList { get; set; }

		public IList<UdtMstTaniInf> TaniList { get; set; }

		public IList<UdtMstBuiNmInf> BuiNmList { get; set; }

		private CellValueEditorUtility shiageListGridCellValueEditorHelper { get; set; }

		private CellValueEditorUtility heyaListGridCellValueEditorHelper { get; set; }

		private IEnumerable<UdtNaigaiShiageKbnInf> naigaiShiageKbnInf { get; set; }

		private System.Windows.Data.IValueConverter NumericFormatConverter { get; set; }

		private bool showingShiageRoomList { get; set; }

		#endregion

		#region イベントハンドラ

		/// <summary>
		/// 建具別集計表の実行処理
		/// </summary>
		public static async Task<bool> Execute(C010_001_ProcessMenu processMenu, UdtKamokuBetsuShukeiInf kamokuInf)
		{
			// 科目別集計から呼び出す（通常呼出の Execute(processMenu) と同じ手順で、呼出区分を科目にする）
			M010_001_BuibetsuShukei buibetsuShukei = new M010_001_BuibetsuShukei
			{
				paramCallKbn = CALL_KBN.KAMOKU,
				paramProcessMenu = processMenu,
				paramKamokuBetsuShukeiInf = kamokuInf
			};
			buibetsuShukei.shiageListGrid.SetParent(buibetsuShukei, buibetsuShukei.paramCallKbn);
			buibetsuShukei.Owner = processMenu;
			buibetsuShukei.vmBuibetsuShukei.SwitchLandaniaMode = false;
			if (!(await buibetsuShukei.readMasterData(false)))
			{
				return false;
			}
			// 科目別集計画面は戻ってきてから再表示するため、モーダルで表示する
			buibetsuShukei.ShowDialog();
			return true;
		}

		/// <summary>
		/// 選択中の行に変更する
		/// </summary>
		private void selectedList()
		{
			changeFromBuiCombChanged = true;
			int buiNo = 0; //建具列
			buiNo = vmBuibetsuShukei.BuibetsuShiageListColumn.Where(A => A.ShuShiageInf.BUI_CD_KBN == int.Parse(paramKamokuBetsuShukeiInf.HYOJI_BUI_CD))
				.Where(A => ItemEditorUtility.TrimAndZeroSuppress(A.ShuShiageInf.SHIAGE_CD) == ItemEditorUtility.TrimAndZeroSuppress(paramKamokuBetsuShukeiInf.HYOJI_SHIAGE_LIST_SHIAGE_CD)) //仕上CDは数値文字列なので
				.Select(A => A.ShuShiageInf.YOKOJIKU_NO ?? 1).FirstOrDefault(); //建具列
																			   // 建具列はNullableであるが、上記の条件で絞り込んだ後、かつ0スタートであるので、Nullの場合は0として矛盾を
																			   // 回避する

			//リストをスクロール
			buiNo--;
			heyaListGridScrollViewer.ScrollToHorizontalOffset(buiNo * vmBuibetsuShukei.ColumnWidth);
			heyaListDataGrid.UpdateLayout();
			changeFromBuiCombChanged = false;
		}
		#endregion
	}
}
