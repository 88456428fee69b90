/*
 * Fills the shared view model vmGaiyo from option settings, master lists and saved records: a flag
 * code, filtered combo lists, the first record, two padded grids and three reference rows keyed by
 * KIJUNCHI_GRID_ROWID_NAIBU, _GAIBU and _ZATSU. Call order matters. initComOption must run before
 * initShiageKubunGridData, because initializeKijunchi walks ShiageKubunKijunInf.
 * initGaiyo1ComboData must run before initGaiyo1Inf, which checks against its lists. Each
 * reference row is either per-category (ShukeiKbnBetsu), holding a combo of grid codes and a
 * default, or combined (ShukeiKbnMatome), with an empty combo and no default. SaveDefaultValue
 * keeps the value to bring back when a row returns to per-category.
 */
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Utility;
using K_FN_CLIENT;
using PRINELIX.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using RALVELOR;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace K_FN_CLIENT.View
{
    public partial class D010_001_Gaiyo : IG_CLIENT_CUSTOM.KXamRibbonWindow,IReceivableFromParent, IReceivableFromParentMaster
	{
		private void initComOption(SOLREMEX.DataObject.UserDataType.UdtMstComOptionInf comOption)
		{
			// The flag code starts at NASHI and becomes ARI only when COM_BRIMENIX_SHIJI_FLG is
			// true; a null flag counts as false through GetValueOrDefault.
			this.vmGaiyo.BRIMENIX_SHIJI_FLG_CODE = BRIMENIX_SHIJI_FLG_CODE_NASHI;
			if (comOption.COM_BRIMENIX_SHIJI_FLG.GetValueOrDefault())
			{
				this.vmGaiyo.BRIMENIX_SHIJI_FLG_CODE = BRIMENIX_SHIJI_FLG_CODE_ARI;
			}
			// Builds exactly three rows, one per ROWID constant, each carrying its option's
			// grouping code and stored default.
			this.vmGaiyo.ShiageKubunKijunInf = new List<SOLREMEX.DataObject.ViewModel.VmKijunchi>
			{
				this.createKijunchiViewModel(KIJUNCHI_GRID_ROWID_NAIBU, comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN, comOption.COM_SHIAGE_DEF_NAIBU),
				this.createKijunchiViewModel(KIJUNCHI_GRID_ROWID_GAIBU, comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN, comOption.COM_SHIAGE_DEF_GAIBU),
				this.createKijunchiViewModel(KIJUNCHI_GRID_ROWID_ZATSU, comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN, comOption.COM_SHIAGE_DEF_ZATSU)
			};
		}

		private void initGaiyo1ComboData(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstYotoInf> yotoInf, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstKozoInf> kozoInf, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> kaibetsuShiji)
		{
			// Entries whose name is null or whitespace are dropped before the list goes through
			// InsertBlankAtTop.
			this.vmGaiyo.YotoInf = (from x in yotoInf
			where !string.IsNullOrWhiteSpace(x.YOTO_NM)
			select x).InsertBlankAtTop<SOLREMEX.DataObject.UserDataType.UdtMstYotoInf>();
			this.vmGaiyo.KozoInf = (from x in kozoInf
			where !string.IsNullOrWhiteSpace(x.KOZO_NM)
			select x).InsertBlankAtTop<SOLREMEX.DataObject.UserDataType.UdtMstKozoInf>();
			this.vmGaiyo.KaibetsuShijiInf = kaibetsuShiji;
		}

		private void initGaiyo1Inf(SOLREMEX.DataObject.UserDataType.UdtMstComOptionInf comOption, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtGaiyo1Inf> gaiyo1List)
		{
			SOLREMEX.DataObject.UserDataType.UdtGaiyo1Inf udtGaiyo1Inf = null;
			// With no saved record, a new one is built from the selected building's name and the
			// option titles and comments. Otherwise only the first record is used.
			if (!gaiyo1List.Any<SOLREMEX.DataObject.UserDataType.UdtGaiyo1Inf>())
			{
				udtGaiyo1Inf = new SOLREMEX.DataObject.UserDataType.UdtGaiyo1Inf
				{
					KOJI_NM = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
					TITLE_1 = comOption.COM_GAIYO_TITLE_1,
					TITLE_2 = comOption.COM_GAIYO_TITLE_2,
					TITLE_3 = comOption.COM_GAIYO_TITLE_3,
					TITLE_4 = comOption.COM_GAIYO_TITLE_4,
					TITLE_5 = comOption.COM_GAIYO_TITLE_5,
					COMMENT_1 = comOption.COM_GAIYO_COMMENT_1,
					COMMENT_2 = comOption.COM_GAIYO_COMMENT_2,
					COMMENT_3 = comOption.COM_GAIYO_COMMENT_3,
					COMMENT_4 = comOption.COM_GAIYO_COMMENT_4,
					COMMENT_5 = comOption.COM_GAIYO_COMMENT_5
				};
			}
			else
			{
				udtGaiyo1Inf = gaiyo1List.First<SOLREMEX.DataObject.UserDataType.UdtGaiyo1Inf>();
			}
			// Clears YOTO_NO and KOZO_NO when no entry in the filtered combo list has that number,
			// so the record never holds a selection the combo cannot show.
			if (!this.vmGaiyo.YotoInf.Any((SOLREMEX.DataObject.UserDataType.UdtMstYotoInf x) => x.YOTO_NO == udtGaiyo1Inf.YOTO_NO))
			{
				udtGaiyo1Inf.YOTO_NO = null;
			}
			if (!this.vmGaiyo.KozoInf.Any((SOLREMEX.DataObject.UserDataType.UdtMstKozoInf x) => x.KOZO_NO == udtGaiyo1Inf.KOZO_NO))
			{
				udtGaiyo1Inf.KOZO_NO = null;
			}
			this.vmGaiyo.Gaiyo1Inf = new SOLREMEX.DataObject.ViewModel.VmGaiyo1Inf(udtGaiyo1Inf);
		}

		private void initShiageKubunGridData(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf> shiageKbnSeteiInf, System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtMstShiageKbnNmInf> shiageKbnNmInf)
		{
			System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf> observableCollection = new System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf>(shiageKbnSeteiInf);
			// Pads the grid copy with empty rows until it has 989. A longer input is kept whole,
			// not trimmed.
			while (observableCollection.Count < 989)
			{
				observableCollection.Add(new SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf());
			}
			this.vmGaiyo.ShiageKbnSeteiInf = observableCollection;
			// Must be set before initializeKijunchi, because the combo labels built by
			// makeShiageKubunViewInfo look names up in ShiageKbnNmInf.
			this.vmGaiyo.ShiageKbnNmInf = shiageKbnNmInf;
			this.initializeKijunchi();
		}

		private void initTypeGridData(System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtGaiyo3TypeInf> gaiyo3TypeInf, System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtMstHeyaTypeNmInf> heyaTypeNmInf)
		{
			// Pads the caller's collection itself, not a copy, to 50 rows; a longer one is left as
			// is.
			while (gaiyo3TypeInf.Count < 50)
			{
				gaiyo3TypeInf.Add(new SOLREMEX.DataObject.UserDataType.UdtGaiyo3TypeInf());
			}
			this.vmGaiyo.Gaiyo3TypeInf = gaiyo3TypeInf;
			this.vmGaiyo.HeyaTypeNmInf = heyaTypeNmInf;
		}

		private SOLREMEX.DataObject.ViewModel.VmKijunchi createKijunchiViewModel(int id, int? shukeiKubun, int? kiteiValue)
		{
			// A null code or any code other than the MATOME code gives a per-category row.
			// DefaultValue starts null, and the stored value waits in SaveDefaultValue until
			// resetKijunchiItem finds it in the combo.
			bool matome = shukeiKubun != null && shukeiKubun.Value == SHIAGE_KUBUN_SHUKEI_CODE_MATOME;
			return new SOLREMEX.DataObject.ViewModel.VmKijunchi
			{
				RowID = id,
				Gyomidashi = string.Empty,
				ShukeiKbnBetsu = !matome,
				ShukeiKbnMatome = matome,
				DefaultValue = null,
				SaveDefaultValue = kiteiValue,
				ShiageKbnList = new List<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf>()
			};
		}

		private void initializeKijunchi()
		{
			IList<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> list = null;
			// The combo list is built at most once, and only if some row is per-category. Every
			// per-category row then shares the same list instance.
			if (this.vmGaiyo.ShiageKubunKijunInf.Any((SOLREMEX.DataObject.ViewModel.VmKijunchi x) => x.ShukeiKbnBetsu))
			{
				list = this.makeKijunchiShiageKubunComboData();
			}
			foreach (SOLREMEX.DataObject.ViewModel.VmKijunchi target in this.vmGaiyo.ShiageKubunKijunInf)
			{
				this.resetKijunchiItem(target, list);
				if (target.ShukeiKbnBetsu)
				{
					// Keeps SaveDefaultValue in step with what reset kept. A stored value missing
					// from the list becomes null here. Combined rows keep their stored value.
					target.SaveDefaultValue = target.DefaultValue;
				}
			}
		}

		private void refreshKijunchi(SOLREMEX.DataObject.ViewModel.VmKijunchi target, bool betsu, bool matome)
		{
			target.ShukeiKbnBetsu = betsu;
			target.ShukeiKbnMatome = matome;
			// On leaving per-category, the current default is saved before reset clears it.
			// Example: a row with default 20 switched to combined gets SaveDefaultValue 20 and
			// DefaultValue null. Switched back, 20 is restored if 20 is still in the combo.
			if (!target.ShukeiKbnBetsu)
			{
				target.SaveDefaultValue = target.DefaultValue;
			}
			IList<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> shiageKubunList = null;
			if (target.ShukeiKbnBetsu)
			{
				// Reuses another per-category row's list, so that rows keep sharing one instance.
				// A new list is built only when no other row is per-category.
				SOLREMEX.DataObject.ViewModel.VmKijunchi vmKijunchi = this.vmGaiyo.ShiageKubunKijunInf.Where((SOLREMEX.DataObject.ViewModel.VmKijunchi x) => (object)x != (object)target && x.ShukeiKbnBetsu).FirstOrDefault<SOLREMEX.DataObject.ViewModel.VmKijunchi>();
				if (vmKijunchi != null)
				{
					shiageKubunList = vmKijunchi.ShiageKbnList;
				}
				else
				{
					shiageKubunList = this.makeKijunchiShiageKubunComboData();
				}
			}
			this.resetKijunchiItem(target, shiageKubunList);
		}

		private IList<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> makeKijunchiShiageKubunComboData()
		{
			// Takes non-null grid codes above 10, removes duplicates and sorts them ascending.
			// Example: codes 15, 12, 15, 5 and null give entries 12 and 15.
			return (from x in (from x in this.vmGaiyo.ShiageKbnSeteiInf
			where x.SHIAGE_KBN != null && x.SHIAGE_KBN.Value > 10
			select x.SHIAGE_KBN.Value).Distinct<int>()
			orderby x
			select new SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf
			{
				HANYO_MEISHO_KBN = new int?(x),
				HANYO_NM = this.makeShiageKubunViewInfo(x)
			}).ToList<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf>();
		}

		private string makeShiageKubunViewInfo(int code)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			string text = code.ToString();
			// Right-aligns the code to three characters and cuts longer ones to their first three.
			// So 12 gives " 12" and 1234 gives "123".
			if (text.Length < 3)
			{
				text = text.PadLeft(3, ' ');
			}
			if (text.Length > 3)
			{
				text = text.Substring(0, 3);
			}
			stringBuilder.Append(text);
			stringBuilder.Append(" : ");
			string text2 = this.vmGaiyo.ShiageKbnNmInf.Where((SOLREMEX.DataObject.UserDataType.UdtMstShiageKbnNmInf x) => x.SHIAGE_KBN == code).Select((SOLREMEX.DataObject.UserDataType.UdtMstShiageKbnNmInf x) => x.SHIAGE_KBN_NM).FirstOrDefault<string>();
			// With no matching name, the label ends with " : ".
			if (!string.IsNullOrEmpty(text2))
			{
				stringBuilder.Append(text2);
			}
			return stringBuilder.ToString();
		}

		private void resetKijunchiItem(SOLREMEX.DataObject.ViewModel.VmKijunchi target, IList<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> shiageKubunList)
		{
			if (target.ShukeiKbnBetsu)
			{
				target.ShiageKbnList = shiageKubunList;
				int? defaultValue = target.DefaultValue;
				if (defaultValue == null)
				{
					// A null default is filled from SaveDefaultValue only when the list contains
					// it. A non-null default is cleared when the list no longer has it.
					if (target.ShiageKbnList.Any((SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf x) => x.HANYO_MEISHO_KBN == target.SaveDefaultValue))
					{
						target.DefaultValue = target.SaveDefaultValue;
					}
				}
				else
				{
					if (!target.ShiageKbnList.Any((SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf x) => x.HANYO_MEISHO_KBN == target.DefaultValue))
					{
						target.DefaultValue = null;
					}
				}
			}
			else
			{
				// The list is replaced rather than cleared, since the same instance may be shared
				// with other per-category rows. Clearing it would empty their combos too.
				if (target.ShiageKbnList.Any<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf>())
				{
					target.ShiageKbnList = new List<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf>();
				}
				target.DefaultValue = null;
			}
		}
	}
}
