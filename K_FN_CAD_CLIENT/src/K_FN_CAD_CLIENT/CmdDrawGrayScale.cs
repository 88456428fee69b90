/*
 * Applies a gray level chosen in a dialog to palette entry 22 and, when needed, puts layer 0 onto
 * that colour. The first element of layer 0 is checked: if it already uses colour 22, only the
 * palette changes and the view is redrawn. If not, the user is asked; Cancel aborts, and OK
 * recolours every layer-0 element to 22, except groups whose data starts with "R-" or "L-", and
 * gives paint elements palette 22's colour.
 */
using System;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 図面G作図コマンドクラス
	/// </summary>
	class CmdDrawGrayScale : CmdBase
	{
		#region Private Member
		/// <summary>
		/// 作図コントローラ
		/// </summary>
		private DrawObjController _drawObjCtrl;
		#endregion

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="DrawObjController">作図コントローラ</param>
		/// <param name="nCmdID">コマンドID</param>
		public CmdDrawGrayScale(DrawObjController DrawObjController, COMMAND_ID nCmdID)
			: base(DrawObjController, nCmdID)
		{
			_drawObjCtrl = DrawObjController;
		}
		#endregion

		#region Methode
		/// <summary>
		/// メニュー実行
		/// </summary>
		/// <param name="activeDrawWindow">編集ウィンドウ</param>
		/// <returns>処理実行結果</returns>
		public override bool Execute(frmDrawWindow activeDrawWindow)
		{
			DialogResult result;

			frmCmdDrawGrayScale dialog = new frmCmdDrawGrayScale();
			result = dialog.ShowDialog();

			if (DialogResult.OK == result)
			{
				bool bCheckLayer = false;
				bool bErrorFlg = false;
				int nColor = 0;
				int nType = 0;
				int nLayer = 0;
				int nGroup = 0;
				double dLineType = 0;
				// All three colour bytes are set to the same level, which gives a gray; for
				// example, ScaleColor 128 gives 128*65536 + 128*256 + 128 = 8421504.
				int nClass = dialog.ScaleColor * 256 * 256 + dialog.ScaleColor * 256 + dialog.ScaleColor;
				DrawElements LayerAry = _drawObjCtrl.LayerElements(0);
				DrawElement elem = null;
				// An empty layer 0 leaves everything unchanged after the dialog.
				if (LayerAry.Count > 0)
				{
					elem = LayerAry[0];

					//図枠
					elem.GetAttr(ref nColor, ref nLayer, ref nGroup, ref dLineType, ref nType);

					// Only the first element of layer 0 is checked to decide whether recolouring
					// is needed.
					if (nColor != 22)
					{
						if (MessageBox.Show(Resource.Message.ID_CMD_DRAW_GRAY_SCALE_ERROR_MSG2,
								System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Assembly.GetName().Name,
								MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
						{
							bCheckLayer = true;
						}
						bErrorFlg = true;
					}
					elem = null;

					if (bCheckLayer)
					{
						LayerAry = null;
						dialog.Dispose();
						// Cancel returns before the palette is touched, after disposing the
						// dialog.
						return true;
					}

					_drawObjCtrl.SetColorPallet(22, nClass);

					//全て置き換える
					if (bErrorFlg)
					{
						for (int i = 0; i < LayerAry.Count; i++)
						{
							elem = LayerAry[i];
							elem.GetAttr(ref nColor, ref nLayer, ref nGroup, ref dLineType, ref nType);

							if (elem.Type != ELEMENT.TYPE_PAINT)
							{
								string tmpGrp = "";
								if (elem.Type == ELEMENT.TYPE_GROUP)
								{
									elem.GetGroupData(ref tmpGrp);
									// The length check keeps Substring(0, 2) from throwing on a
									// one-character id.
									if (tmpGrp.Length > 1)
									{
										if ((tmpGrp.Substring(0, 2) == "R-") ||
											(tmpGrp.Substring(0, 2) == "L-"))
										{
											//部屋要素と線要素はグレースケール色に変更しない
											continue;
										}
									}
								}
								// The colour is replaced with 22, while the layer, group and type
								// just read from this element are kept.
								_drawObjCtrl.AttrChange2(elem.ElmNo, 22, nLayer, nGroup, nType);
							}
							else
							{
								// Paint elements are not changed through AttrChange2; they receive
								// palette 22's current colour value directly.
								int nPaintColor = _drawObjCtrl.GetColorPallet(22);
								elem.SetPaintColor(nPaintColor);
							}
							elem = null;
						}
					}
					else
					{
						//強制的に画面更新
						_drawObjCtrl.ReDraw();
					}
				}
			}
			dialog.Dispose();
			return true;
		}

		/// <summary>
		/// イベント処理
		/// </summary>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">論理座標ｘ</param>
		/// <param name="yCoord">論理座標ｙ</param>
		/// <param name="nValue">整数値</param>
		/// <param name="dValue">小数値</param>
		/// <param name="cValue">文字列</param>
		/// <param name="mouseBtn">マウスボタン</param>
		/// <returns>true : 正常, false : 異常</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			return true;
		}
		#endregion
	}
}
