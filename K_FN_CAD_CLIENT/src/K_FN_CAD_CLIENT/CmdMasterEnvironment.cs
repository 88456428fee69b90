/*
 * Shows the environment settings dialog and, when it is confirmed with OK, saves the edited
 * settings in the folder that holds the running assembly. Execute always returns true, so the
 * command finishes in one step, and EventAction only returns true.
 */
using ZENRARIA;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// ／Koueiマスター環境設定表示処理クラス。
	/// </summary>
	internal class CmdMasterEnvironment : CmdBase
	{
		/// <summary>
		/// 共通制御オブジェクトを設定するプロパティ
		/// </summary>
		/// <param name="DrawObjController">共通制御オブジェクト</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdMasterEnvironment( DrawObjController DrawObjController, COMMAND_ID nCmdID ) : base( DrawObjController, nCmdID )
		{
			_drawObjController = DrawObjController;
		}

		/// <summary>
		/// コマンド実行処理
		/// </summary>
		/// <param name="activeDrawWindow">アクティブな図面ウィンドウ</param>
		/// <returns></returns>
		public override bool Execute( frmDrawWindow activeDrawWindow )
		{
			// 面積出力のための単位換算設定
			EnvironmentManager envMgr = null;
			// Settings are loaded fresh each time, so the dialog starts from the stored values.
			EnvironmentManager.LoadEnvSetting( true, "", ref envMgr );			
			
			frmEnvironment filmEnvironment = new frmEnvironment( _drawObjController, envMgr );
            // Anything other than OK discards the edits: the dialog is disposed and nothing is
            // saved.
            if ( filmEnvironment.ShowDialog() != System.Windows.Forms.DialogResult.OK )
            {
                filmEnvironment.Dispose();
                return true;
            }
			// The edited settings are copied out before the dialog is disposed.
			filmEnvironment.GetEnvManager( ref envMgr );
			filmEnvironment.Dispose();
			// 設計環境設定ファイルの書き込み
			string parentFolderName = "";
			string[] strPathAry = CommonFunc.PathSplit( System.Reflection.Assembly.GetExecutingAssembly().Location );		
			// Joins every path part except the last, the assembly file name, with backslashes; for
			// example the parts D:, Tools and app.exe give D:\Tools.
			for( short ary = 0; ary < (strPathAry.Length - 1); ary++ )
			{
				if( parentFolderName.Length > 0 )  parentFolderName += '\\';
				parentFolderName += strPathAry[ ary ];
			}
			envMgr.SaveFile( parentFolderName );

			return true;
		}

		/// <summary>
		/// 入力イベント処理関数
		/// </summary>
		/// <param name="activeDrawWindow">アクティブな図面ウィンドウ</param>
		/// <param name="evtID">入力イベントID</param>
		/// <param name="xCoord">入力座標</param>
		/// <param name="yCoord">入力座標</param>
		/// <param name="nValue">編集エレメント番号</param>
		/// <param name="dValue">未使用</param>
		/// <param name="mouseBtn">マウスボタン種類</param>
		/// <returns></returns>
		public override bool EventAction( frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn )
		{
			// No input is handled; returning true ends the command if an event arrives.
			return true;			
		}
	}
}
