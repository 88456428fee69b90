/*
 * Opens the process menu's secondary screens and loads finish data into shared fields. Several
 * handlers first look through Application.Current.Windows and return if a window of the same type
 * is already open, so each screen is opened only once. The print and fitting-master handlers store
 * the window returned by Execute in kanriGamenDic under a display key, then clear their temporary
 * field. The four finish loaders null their field before awaiting the XML read and return true
 * whatever the read yields.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View {
	/// <summary>
	/// C010_ProcessMenu.xaml の相互作用ロジック
	/// </summary>
	public partial class C010_001_ProcessMenu : KXamRibbonWindow {
		#region 印刷イベント
		/// <summary>
		/// 印刷イベント
		/// </summary>
		private async void printChohyo()
		{
			var openedWin = Application.Current.Windows.OfType<P010_001_PrintChohyo>().FirstOrDefault();
			if (openedWin != null)
			{
				return;
			}
			try
			{
				// The menu is disabled while the print screen is awaited, and the finally block
				// re-enables it even if Execute throws.
				this.switchEnabled(false);
				printWin = await P010_001_PrintChohyo.Execute(this);
				// The indexer overwrites any earlier entry under this key, including with null.
				this.kanriGamenDic[Resource.Display.WIN_P010_001] = this.printWin;
				this.printWin = null;
			}
			finally
			{
				this.switchEnabled(true);
			}
		}
		#endregion


		#region 図面一括設定コマンド
		/// <summary>
		/// 図面一括設定コマンド
		/// </summary>
		private async void _setFolderZumen()
		{
			var openedWin = Application.Current.Windows.OfType<W030_001_SettingCondition>().FirstOrDefault();
			if (openedWin != null)
			{
				return;
			}
			await W030_001_SettingCondition.Execute(this);
		}
		#endregion

		#region 建具関連マスタ
		/// <summary>
		/// 建具関連マスタ
		/// </summary>
		private async void TateguKanrenMaster_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			this.switchVisibility(Visibility.Collapsed);
			this.modalGamenType = MODAL_TYPE.TATEGU_KANREN_MASTER;
			// The window stays disabled after this method unless Execute returns null.
			this.IsEnabled = false;
			this.tateguMstWin = await S180_001_TateguKanrenMaster.Execute(this);
			if (this.tateguMstWin == null)
			{
				this.IsEnabled = true;
			}
			// Stored even when null.
			this.kanriGamenDic[Resource.Display.WIN_S180_001] = this.tateguMstWin;
			this.tateguMstWin = null;
		}
		#endregion


		#region フレーム計算
		/// <summary>
		/// フレーム計算
		/// </summary>
		private async void frameCalc()
		{
			// SelectedBuken must already be set, or this line throws.
			String buken = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
			await S120_001_TaniMaster.Execute(buken, FnCommonConstant.TANI_SHORI_MODE.HASUN_JISSHOKU_SEISAN, this);
		}

		/// <summary>
		/// 図面一括コマンド
		/// </summary>
		private async void zumenBr()
		{
			bZumenMenu.Content = Resource.Display.BTN_ZUMEN;

			if (!_bZumenfg)
			{
				// The flag is set before the await, so a click during the CAD utility takes the
				// else branch. Nothing here resets it, so every later call only relabels the
				// button.
				_bZumenfg = true;

				await Z620_000_CadUtility.Execute(this);

				// The running suffix is applied only after Execute completes.
				bZumenMenu.Content = Resource.Display.BTN_ZUMEN + "（実行中）";
			}
			else
			{
				bZumenMenu.Content = Resource.Display.BTN_ZUMEN + "（実行中）";
				return;
			}
		}

		#endregion

		#region 都度施工取込
        private async void TorikomiRcTategu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            await Q010_001_RcTateguTorikomi.Execute(this);
        }

        #endregion

		/// <summary>
		/// ドッキングマネージャ
		/// 解体新書用
		/// </summary>
		private async void Kaitai_Click()
		{
            var openedWin = Application.Current.Windows.OfType<O010_001_Docking>().FirstOrDefault();
            if (openedWin != null) return;

            // A lock for the KAITAI_SHINSHO section is taken first, and the method returns if it
            // fails.
            if (!await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KAITAI_SHINSHO, FnCommonConstant.LOCK_KBN.LOCK)) return;

            if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.KAITAI_SHINSHO, FnCommonConstant.LOCK_KBN.UNLOCK)) {
                // The docking window opens only when the unlock also succeeds. Execute is not
                // awaited.
                O010_001_Docking.Execute(this);
            }
		}

        #region 仕上データ読込
        /// <summary>
        /// 仕上区分名称読込
        /// </summary>
        private async Task<bool> loadShiageKbnAsync()
        {
            // If the read throws, the field is left null.
            uIShiage = null;
            uIShiage = await Z620_001_Xml_Load.readShiageKbnAsync();
            return true;
        }

        /// <summary>
        /// 仕上リスト読込
        /// </summary>
        private async Task<bool> loadShiageListAsync()
        {
            uIShList = null;
            uIShList = await Z620_001_Xml_Load.readShiageListAsync();
            return true;
        }

        /// <summary>
        /// 仕上リスト規格読込
        /// </summary>
        private async Task<bool> loadShiageListKikakuAsync()
        {
            uIShListKikaku = null;
            uIShListKikaku = await Z620_001_Xml_Load.readShiageListKikakuAsync();
            return true;
        }

        /// <summary>
        /// 仕上拾い情報読込
        /// </summary>
        private async Task<bool> loadWsShiageAsync()
        {
            wsShiage = null;
            wsShiage = await Z620_001_Xml_Load.readWsShiageAsync();
            return true;
        }
        #endregion
    }
}
