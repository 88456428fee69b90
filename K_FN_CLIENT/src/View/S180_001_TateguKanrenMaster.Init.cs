/*
 * Loads the master data and name lists that this screen's view model needs, sets the initial
 * filter values, fetches the list to show, and then initializes the controls. Every load returns
 * false as soon as it yields null, so the caller can stop opening the screen. After the screen is
 * shown, the view mode is switched, and focus moves to the grid once the dispatcher is idle. A
 * master-display request resolves a master type and a reference kamoku code, then routes them to
 * whichever parent menu type opened this window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;

using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;

using IG_CLIENT_CUSTOM;

using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;

using K_FN_CLIENT;
using K_FN_CLIENT.Utility;

using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
	/// </summary>
	public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
	{
		#region 初期実行処理

		/// <summary>画面表示に必要な情報を取得する</summary>
		private async Task<bool> init_S180_001_TateguKanrenMaster()
		{
			var userInfo = DObjClientUserInfo.Instance;

			#region  共通

			// buken stays null when no buken is selected, which makes ketugoKbn NONE so that only
			// common masters are loaded.
			String buken = null;
			if (userInfo.SelectedBuken != null)
			{
				buken = userInfo.SelectedBuken.BUKEN_NM;
			}

			this.bukenBase = new WsQueryBukenBase()
			{
				DBConnection = userInfo.DBConnection
				, SystemUserName = userInfo.SystemUserInfo.USER_NM
				, BukenName = buken
			};

			//建物名選択時はマスタの結合により情報を表示、建物名が未選択の場合は建物によらない共通のマスタを情報を表示	
			FnCommonConstant.MASTER_KETSUGO_KBN ketugoKbn = this.bukenBase.BukenName == null ? FnCommonConstant.MASTER_KETSUGO_KBN.NONE : FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO;


			#region オプションマスタ

			//オプション情報の取得
			this.comOptionInf = await DataLoader.GetComOptionInf(this.bukenBase);
			// comOptionInf must load first because the bunrui mapping and the initial
			// hontaiKamokuCode below both read it.
			if (this.comOptionInf == null) return false;

			#region 科目名情報

			//科目名情報の取得
			this.kamokuNmInf = await DataLoader.GetKamokuNmInf(this.bukenBase, ketugoKbn);
			if (this.kamokuNmInf == null) return false;

			// Bound lists get a blank first entry through InsertBlankAtTop, which gives the combo
			// boxes an empty choice.
			this.vmTateguKanren.KamokuNameList = this.kamokuNmInf.InsertBlankAtTop();

			#endregion

			#region 集計明細名情報

			//集計明細名情報の取得
			this.shukeiNmInf = await DataLoader.GetShukeiNmInf(this.bukenBase, ketugoKbn);
			if (this.shukeiNmInf == null) return false;

			this.vmTateguKanren.ShukeiNameList = this.shukeiNmInf.InsertBlankAtTop();

			#endregion

			#region 単位情報

			//単位情報の取得
			this.taniInf = await DataLoader.GetTaniInf(this.bukenBase, false);
			if (this.taniInf == null) return false;

			this.vmTateguKanren.TaniInf = this.taniInf.InsertBlankAtTop();
			// The first entry is the inserted blank, and clearing its TANI_CD gives the empty
			// choice an empty unit code.
			this.vmTateguKanren.TaniInf.First().TANI_CD = string.Empty;

			#endregion

			#region 仕上名情報

			//仕上名情報の取得
			this.shiageNmInf = await DataLoader.GetShiageNmInf(null, this.bukenBase, ketugoKbn);
			// The shiage and kikaku name lists are only stored in fields here; they are not
			// assigned to the view model.
			if (this.shiageNmInf == null) return false;

			#endregion

			#region 規格名情報

			//規格名情報の取得
			this.kikakuNmInf = await DataLoader.GetKikakuNmInf(null, this.bukenBase, ketugoKbn);
			if (this.kikakuNmInf == null) return false;

			#endregion


			#endregion

			#region 汎用名称情報の取得

			this.vmTateguKanren.HanyoNaigaiKbnInf = await HanyoMeishoUtility.Instance.GetNaigaiNGK();
			if (this.vmTateguKanren.HanyoNaigaiKbnInf == null) return false;

			var naigaiBunruiList = await HanyoMeishoUtility.Instance.GetBunrui();
			if (naigaiBunruiList == null) return false;

			// Bunrui entries are mapped to kamoku using the option info and then get a blank first
			// entry.
			this.vmTateguKanren.BunruiInf = TateguLandaniaModeler.MakeBunruiListMappedKamoku(naigaiBunruiList, this.comOptionInf).InsertBlankAtTop();
			#endregion
			#endregion


			#region この画面固有

			this.vmTateguKanren.HabakiKetsujo = ViewStorage.Instance.MadoTobira;
			this.vmTateguKanren.TateguPattern = ViewStorage.Instance.TateguKeijoMaster;

			#region 初期値設定
			// These initial values are the filter passed to getTateguKanrenInf just below.
			this.glassFlag = false;
			this.naigaiKubun = 1; //内外区分
			this.tateguKeijoType = 0; //建具形状タイプ
			this.hontaiKamokuCode = this.comOptionInf.COM_SHUKEI_KAMOKU_CD_KBN_2; //本体科目
			this.hontaiShukeiCode = null;
			this.habakiKetsujoFlag = false;
			#endregion

			#region 表示する情報を取得

			// 建具関連情報を取得
			var result = await this.getTateguKanrenInf(glassFlag, naigaiKubun, hontaiKamokuCode, hontaiShukeiCode, tateguKeijoType, habakiKetsujoFlag);
			// If the list fetch fails, the method returns before InitializeControls runs.
			if (!result) return false;

			#endregion

			#endregion

			// 各コントロールの初期設定
			this.InitializeControls();

			return true;
		}

		/// <summary>
		/// 画面提示後の処理
		/// </summary>
		private async void doProcessWhenDisplayed()
		{
			// 初期表示ビューモード切替
			this.switchViewMode(false);

			// アイドル時に表示後の処理を実行
			await this.Dispatcher.BeginInvoke(
				new Action(this.onIdleAfterDisplayed),
				System.Windows.Threading.DispatcherPriority.SystemIdle,
				null);
		}

		/// <summary>
		/// 画面表示後、アイドル時の処理（一覧にフォーカスを移す）
		/// </summary>
		private void onIdleAfterDisplayed()
		{
			// Runs at SystemIdle priority, after pending rendering work, so the grid can take
			// focus.
			this.tateguDataInfoGrid.Focus();
		}
		#endregion


		#region マスタ表示

		/// <summary>
		/// マスタ表示要求処理
		/// </summary>
		private async void sugatazuMasterShowRequest()
		{
			// A NONE result means no master applies to the current context, so the request is
			// ignored.
			FnCommonConstant.MASTER_SHUBETSU masterShubetsu = this.queryMasterShubetsu();

			//対象のマスタが無い場合は何もしない
			if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.NONE) return;

			// 参照科目コードの取得
			int? referKamokuCode = this.queryMasterReferKamokuCode(masterShubetsu);

			// Each cast to a parent menu type is checked separately, so nothing is shown if the
			// parent is neither type.
			B010_001_BukenMenu bukenMenu = this.parentGamen as B010_001_BukenMenu;
			if (bukenMenu != null)
			{
				bukenMenu.MeishoMasterRequest(masterShubetsu, FnCommonConstant.YOBIDASHI_MODE.HYOJI, referKamokuCode);
			}

			C010_001_ProcessMenu processMenu = this.parentGamen as C010_001_ProcessMenu;
			if (processMenu != null)
			{
				// 単位の場合は単位マスタを表示
				if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.TANI)
				{
					// Only under the process menu does TANI open the unit master directly; the
					// buken menu passes every master type, TANI included, to MeishoMasterRequest.
					await S120_001_TaniMaster.Execute(null, FnCommonConstant.TANI_SHORI_MODE.HYOJI, processMenu);
				}
				else
				{
					await processMenu.MeishoMasterRequest(masterShubetsu, FnCommonConstant.YOBIDASHI_MODE.HYOJI, referKamokuCode);
				}
			}
		}
		#endregion
	}
}
