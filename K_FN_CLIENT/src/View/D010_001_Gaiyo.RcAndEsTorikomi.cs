/*
 * Two button handlers import outline data from either the "RC" or the "ESCORT" source. Each one
 * shows a wait cursor and disables the window, then calls D010_004_RCBukenSansho.Execute with
 * bukenList to get a key list. A non-empty key list goes to GetExtraGaiyo1, and a null result is
 * reported in an error box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow
    {
		async private void RCGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
		{
			try
			{
				Cursor = Cursors.Wait;
				// Disabling the window blocks repeat clicks while the awaits are pending.
				IsEnabled = false;
				List<VmBukenGaiyoKeyValue> Key = new List<VmBukenGaiyoKeyValue>();
				Key = await D010_004_RCBukenSansho.Execute(this, bukenList, "RC");
				//共通メソッド：付属情報取得
				if (Key != null && Key.Count() != 0){
					// A null or empty key list skips the fetch and shows no message.
					VmGaiyo1Inf WorkData = await this.GetExtraGaiyo1(Key, "RC");
					if (WorkData == null)
					{
						MessageBox.Show(
							this,
							string.Format(K_FN_CLIENT.Resource.Message.ED010_006, "RC"),
							this.Title,
							MessageBoxButton.OK,
							MessageBoxImage.Error
						);
					}
				}
			}
			finally
			{
				// This runs even when an awaited call throws, so the window is always re-enabled.
				this.IsEnabled = true;
				Cursor = null;
			}
		}
	
		async private void ESGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
		{
			try
			{
				Cursor = Cursors.Wait;
				IsEnabled = false;
				List<VmBukenGaiyoKeyValue> Key = new List<VmBukenGaiyoKeyValue>();
				// Same flow as the RC handler, with "ESCORT" as the source.
				Key = await D010_004_RCBukenSansho.Execute(this, bukenList, "ESCORT");
				//共通メソッド：付属情報取得
				if (Key != null && Key.Count() != 0)
				{
					VmGaiyo1Inf WorkData = await this.GetExtraGaiyo1(Key, "ESCORT");
					if (WorkData == null)
					{
						MessageBox.Show(
							this,
							string.Format(K_FN_CLIENT.Resource.Message.ED010_006, "ESCORT"),
							this.Title,
							MessageBoxButton.OK,
							MessageBoxImage.Error
						);
					}
				}
			}
			finally
			{
				this.IsEnabled = true;
				Cursor = null;
			}
		}
    }
}
