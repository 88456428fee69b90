using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace GARDEMEX
{
	/**********************************
	 * 画面に表示しない作図用のCADコントロール
	 **********************************/
	public class drawCADBuilder
	{
		/// <summary>
		/// コントロールを載せる非表示のフォーム
		/// </summary>
		private Form _frm;

		/// <summary>
		/// Cad図面
		/// </summary>
		private AxCADBuilder _drawCB;

		/// <summary>
		/// Cad図面
		/// </summary>
		public AxCADBuilder drawCB
		{
			get
			{
				return _drawCB;
			}
		}

		/**********************************
		 * コンストラクタ
		 **********************************/
		public drawCADBuilder()
		{
			_frm = new Form();
			_frm.ShowInTaskbar = false;
			_drawCB = new AxCADBuilder();
			((ISupportInitialize)_drawCB).BeginInit();
			_frm.Controls.Add(_drawCB);
			((ISupportInitialize)_drawCB).EndInit();

			//ハンドルを作成してコントロールを使える状態にする
			IntPtr hWnd = _drawCB.Handle;
		}
	}
}
