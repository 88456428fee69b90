/*
 * Finds masked elements that belong to no group, zooms to them, selects them and offers to delete
 * them. The mask admits kinds 11, 15 and 5 in category 1 and kinds 100, 161 and 162 in category 2.
 * Only ungrouped elements that report an area are collected, and their areas are combined into one
 * bounding box. With none found, a message is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// エラー要素検索コマンドクラス
	/// </summary>
	class CmdErrElmSearch : CmdBase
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
		public CmdErrElmSearch(DrawObjController DrawObjController, COMMAND_ID nCmdID)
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
			int[] selKind = new int[3];

			//全部選択解除
			_drawObjCtrl.ClearElementMask();

			//線・文字列小ブロック・文字大ブロックのみ
			selKind[0] = 11;	//線
			selKind[1] = 15;	//文字列小ブロック
			selKind[2] = 5;		//文字大ブロック
			// The mask is cleared first, so only these six kinds, set in two categories, are
			// returned by MaskedElements.
			_drawObjCtrl.SetElementMask(1, 3, selKind);

			//文字列大ブロック・線番・線長
			selKind[0] = 100;
			selKind[1] = 161;
			selKind[2] = 162;
			_drawObjCtrl.SetElementMask(2, 3, selKind);

			//選択解除
			_drawObjCtrl.ClearSelect();
			List<int> selElmList = new List<int>();

			// bFind marks that no area has been taken yet: the first area sets the bounds and
			// later ones only widen them. Areas (0,0,10,5) and (-2,3,4,8) give (-2,0,10,8).
			bool bFind = true;
			double minx = 0, miny = 0, maxx = 0, maxy = 0;

			DrawElements selAry = _drawObjCtrl.MaskedElements();
			for (int i = 0; i < selAry.Count; i++)
			{
				DrawElement selElm = selAry[i];
				string sGrp = "";
				selElm.GetGroup(ref sGrp);
				if (sGrp.Length == 0)
				{
					//図形群無しを絞込み
					double[] Ary = new double[4] { 0.0, 0.0, 0.0, 0.0 };
					// Elements whose GetArea returns false are neither listed nor counted in the
					// bounds.
					if (selElm.GetArea(ref Ary[0], ref Ary[1], ref Ary[2], ref Ary[3]))
					{
						selElmList.Add(selElm.ElmNo);

						if (bFind)
						{
							minx = Ary[0];
							miny = Ary[1];
							maxx = Ary[2];
							maxy = Ary[3];
							bFind = false;
						}
						else
						{
							if (minx > Ary[0])
							{
								minx = Ary[0];
							}
							if (miny > Ary[1])
							{
								miny = Ary[1];
							}
							if (maxx < Ary[2])
							{
								maxx = Ary[2];
							}
							if (maxy < Ary[3])
							{
								maxy = Ary[3];
							}
						}
					}
				}
			}
			selAry = null;

			if (selElmList.Count > 0)
			{
				//最初に発見した図形が表示範囲になるように表示する
				_drawObjCtrl.ClearSelect();
				// The view covers the combined bounds of every element found.
				_drawObjCtrl.SetViewArea(minx, miny, maxx, maxy);

				//選択
				for (int i = 0; i < selElmList.Count; i++)
				{
					_drawObjCtrl.AddSelect(selElmList[i]);
				}

				//図形群無しの消しますか
				if (MessageBox.Show(Resource.Message.ID_CMD_ERR_ELM_SEARCH_COMP_MSG2, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// On Yes, every listed element is deleted in one call; on No, only the
					// highlight is removed.
					_drawObjCtrl.Delete(selElmList.Count, selElmList.ToArray());
				}
				else
				{
					_drawObjCtrl.ClearSelect();
				}
			}
			else
			{
				MessageBox.Show(Resource.Message.ID_CMD_ERR_ELM_SEARCH_COMP_MSG1, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			return true;
		}

		/// <summary>
		/// イベントアクション
		/// </summary>
		/// <param name="evtID">イベントID</param>
		/// <param name="xCoord">論理座標ｘ</param>
		/// <param name="yCoord">論理座標ｙ</param>
		/// <param name="nValue">整数値</param>
		/// <param name="dValue">小数値</param>
		/// <param name="cValue">文字列</param>
		/// <param name="mouseBtn">マウスボタン</param>
		/// <returns>処理終了通知</returns>
		public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
		{
			return true;
		}
		#endregion
	}
}
