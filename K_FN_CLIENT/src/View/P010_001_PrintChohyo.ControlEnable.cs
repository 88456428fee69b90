/*
 * Enables or greys out a print window's detail options and sets which summary options may be used.
 * setControlEnable first applies the check state and colour to four controls. When the state is on
 * and the related-summary box is checked, it locks the summary options and skips the server.
 * Otherwise it awaits getEditCheckInfo and re-enables the summary options only if the server
 * reports no edit flags set.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
	public partial class P010_001_PrintChohyo : KXamRibbonWindow
	{
		private async void setControlEnable(bool checkState)
		{
			// Unchecked state gives a gray brush, checked state black; one brush is shared by all
			// recoloured controls.
			Color color = (!checkState) ? colorGray : colorBlack;
			SolidColorBrush brush = new SolidColorBrush(color);
			bikoMojiPrint.IsEnabled = checkState;
			bikoMojiPrint.Foreground = brush;
			shukeiKanrenzukePrint.IsEnabled = checkState;
			shukeiKanrenzukePrint.Foreground = brush;
			bikoShijiNashi.IsEnabled = checkState;
			bikoShijiNashi.Foreground = brush;
			suryo.IsEnabled = checkState;
			// Here suryo is toggled but outputSuryo is the one recoloured.
			outputSuryo.Foreground = brush;
			if (checkState)
			{
				bool? isChecked = shukeiKanrenzukePrint.IsChecked;
				// A null check state counts as unchecked, so only a true value locks the summary
				// options.
				if (isChecked.GetValueOrDefault() && isChecked.HasValue)
				{
					buiBetsuShukei.IsChecked = true;
					buiBetsuShukei.IsEnabled = false;
					hani4.IsChecked = false;
					hani4.IsEnabled = false;
					hikaku3.IsChecked = false;
					hikaku3.IsEnabled = false;
					calcKanrenzuke.IsEnabled = false;
					// Returning here means the server is not queried while related summary
					// printing is selected.
					return;
				}
			}
			UdtEditCheckInf editCheckInf = await getEditCheckInfo();
			// A null result, as after an error, or any flag set to true leaves these four controls
			// in their current state.
			if (editCheckInf != null && editCheckInf.GAIYO_EDIT_FLG == false && editCheckInf.LANDANIA_EDIT_FLG == false && editCheckInf.KEISAN_EDIT_FLG == false)
			{
				buiBetsuShukei.IsEnabled = true;
				hani4.IsEnabled = true;
				hikaku3.IsEnabled = true;
				calcKanrenzuke.IsEnabled = true;
			}
		}

		private async Task<UdtEditCheckInf> getEditCheckInfo()
		{
			WsQueryBukenBase request = new WsQueryBukenBase
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
			};
			KHttpClient http = KHttpClient.Instance;
			HttpResponseMessage response = await http.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", request);
			string status = ServiceUtility.GetStatus(response);
			// On an ERROR status the user sees a warning and null is returned; other statuses fall
			// through to reading the response body.
			if (status.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() == ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.ERROR)
			{
				MessageBox.Show(this, Message.EZ999_008, base.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return null;
			}
			return ServiceUtility.GetResponseObject<UdtEditCheckInf>(response);
		}
	}
}
