/*
 * Fetches every data set the window needs, one awaited call after another, and then hands them to
 * the init methods in a fixed order. If any fetch returns null, nothing is initialized and false
 * is returned. updateMasterData re-fetches only the two name masters and stores them on vmGaiyo.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View {
	/// <summary>
	/// D010_001_Gaiyo.xaml の相互作用ロジック
	/// </summary>
	public partial class D010_001_Gaiyo : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {
		/// <summary>
		/// Returns true only after all four init steps have run.
		/// </summary>
		private async Task<bool> loadViewData() {
			// 共通オプション情報
			var comOption = await DataLoader.GetComOptionInf(null);
			var yotoInf = await getYotoInf();
			var kozoInf = await getKozoInf();
			var kaibetsuShiji = await HanyoMeishoUtility.Instance.GetKaibetsuShiji();
			var gaiyo1Inf = await DataLoader.GetGaiyo1Inf(null);
			var shiageKbnSeteiInf = await DataLoader.GetShiageKbnSeteiInf(null);
			var shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(null,
				FnCommonConstant.MASTER_KETSUGO_KBN.OK);
			var gaiyo3TypeInf = await DataLoader.GetAllGaiyo3TypeInf(null);
			var heyaTypeNmInf = await DataLoader.GetHeyaTypeNmInf(null,
				FnCommonConstant.MASTER_KETSUGO_KBN.OK);
			// All nine results must be non-null before any init runs, so a partial load never
			// leaves the window half filled.
			if (comOption == null || gaiyo1Inf == null || kaibetsuShiji == null || yotoInf == null
				|| kozoInf == null || shiageKbnSeteiInf == null || shiageKbnNmInf == null
				|| gaiyo3TypeInf == null || heyaTypeNmInf == null) {
				return false;
			}
			// 共通
			this.initComOption(comOption);
			// 概要1～2
			this.initGaiyo1ComboData(yotoInf, kozoInf, kaibetsuShiji);
			this.initGaiyo1Inf(comOption, gaiyo1Inf);
			// 仕上げ区分設定
			this.initShiageKubunGridData(shiageKbnSeteiInf, shiageKbnNmInf);
			// タイプ情報
			this.initTypeGridData(gaiyo3TypeInf, heyaTypeNmInf);
			return true;
		}

		/// <summary>
		/// 仕上げ区分名称・部屋タイプ名称取得
		/// </summary>
		/// <returns></returns>
		private async Task<bool> updateMasterData() {
			// Uses the same arguments as in loadViewData, so the refresh replaces the same name
			// sets loaded at startup.
			var shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(null,
				FnCommonConstant.MASTER_KETSUGO_KBN.OK);
			var heyaTypeNmInf = await DataLoader.GetHeyaTypeNmInf(null,
				FnCommonConstant.MASTER_KETSUGO_KBN.OK);
			// If either fetch fails, neither assignment runs and vmGaiyo keeps its previous
			// values.
			if (shiageKbnNmInf == null || heyaTypeNmInf == null) {
				return false;
			}
			this.vmGaiyo.ShiageKbnNmInf = shiageKbnNmInf;
			this.vmGaiyo.HeyaTypeNmInf = heyaTypeNmInf;
			return true;
		}
	}
}
