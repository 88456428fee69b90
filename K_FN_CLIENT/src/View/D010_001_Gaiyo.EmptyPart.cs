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

	}
}
