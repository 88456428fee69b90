/*
 * Limits a WinForms text box to whole numbers. Typed characters are filtered to digits, backspace
 * and a leading minus, and pasted text is rejected unless it is an optionally signed run of
 * digits. Range limits are checked only when callers use IsInRange, and GetValue parses Text the
 * same way. The _gotFocus flag is set in OnEnter and cleared in OnMouseDown so that the text is
 * selected again after a focusing click.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 数値入力用テキストボックス(整数のみ,範囲指定可能)
    /// </summary>
    public class NumIntTextBox : TextBox
    {
        #region メンバ変数
        /// <summary>
        /// Windows paste message, intercepted in WndProc.
        /// </summary>
        private const int WM_PASTE = 0x0302;
        private bool _gotFocus;
        /// <summary>
        /// The default int.MinValue is negative, so a leading minus can be typed unless MinValue is
        /// set to 0 or more.
        /// </summary>
        private int _minValue = int.MinValue;       //入力可能な最小値
        private int _maxValue = int.MaxValue;       //入力可能な最大値
        #endregion

        #region 属性

        /// <summary>
        /// 入力可能な最大値
        /// </summary>
        public int MaxValue
        {
            set
            {
                this._maxValue = value;
            }
            get
            {
                return this._maxValue;
            }
        }
        /// <summary>
        /// 入力可能な最小値
        /// </summary>
        public int MinValue
        {
            set
            {
                this._minValue = value;
            }
            get
            {
                return this._minValue;
            }
        }
        #endregion
        #region メソッド

        /// <summary>
        /// キー入力ハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // With Ctrl held, keys pass to the base handler unfiltered.
            if((Control.ModifierKeys & Keys.Control) == 0)
            {
                // No decimal point is accepted; a minus is accepted only at caret position 0 and
                // only when MinValue is negative.
                if(e.KeyChar == 0x08 ||     //バックスペース
                    (e.KeyChar >= '0' && e.KeyChar <= '9') ||   //数値
                    ((e.KeyChar == '-') && (this._minValue < 0) && (this.SelectionStart == 0)))  //　マイナス
                {
                    base.OnKeyPress(e);
                }
                else
                {
                    // Any other character is dropped.
                    e.Handled = true;
                }
            }
            else
            {
                base.OnKeyPress(e);
            }
        }

        /// <summary>
        /// カーソルがコントロールに入った時のハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            this.SelectAll();

            //マウスクリックによるフォーカス取得の場合、_gotFocusフラグをtrueにします
            if(Control.MouseButtons != MouseButtons.None)
            {
                // Records that focus came from a click, so the next mouse press selects all again.
                this._gotFocus = true;
            }

            base.OnEnter(e);
        }
        /// <summary>
        /// マウスのボタンが押されたときのハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the first press after a click-focus reselects the text; later clicks place the
            // caret normally.
            if(this._gotFocus)
            {
                this.SelectAll();
                //フォーカスフラグをfalse
                this._gotFocus = false;
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// 数値が指定された範囲にあるかどうか
        /// </summary>
        /// <returns></returns>
        public bool IsInRange()
        {
            // Bounds are inclusive; text that fails int.TryParse, such as empty text, "1.5" or
            // "3000000000" (beyond int range), gives false.
            bool retValue = false;
            int i1 = 0;
            //変換できるとき
            if(int.TryParse(this.Text,out i1))
            {
                //範囲内にあるかどうか
                if((i1 >= this._minValue) && (i1 <= this._maxValue))
                {
                    retValue = true;
                }
            }
            return retValue;
        }

        /// <summary>
        /// 設定された値を整数型で取得
        /// </summary>
        /// <returns></returns>
        public int GetValue()
        {
            // Returns 0 for the same unparsable cases, so a 0 result is ambiguous without
            // IsInRange.
            int i1 = 0;
            int.TryParse(this.Text,out i1);
            return i1;
        }

        protected override void WndProc(ref Message m)
        {
            if(m.Msg == WM_PASTE)
            {
                IDataObject data = Clipboard.GetDataObject();
                if(data != null)
                {
                    if(data.GetDataPresent(DataFormats.Text))
                    {
                        string s = (string)data.GetData(DataFormats.Text);
                        // Only an optional minus followed by one or more digits pastes: "-42"
                        // passes, while "4 2" or "4.0" is dropped because base.WndProc is skipped.
                        if(Regex.IsMatch(s,"^[0-9]+$") || Regex.IsMatch(s,"^-[0-9]+$"))
                        {
                            base.WndProc(ref m);
                        }
                    }
                    else
                    {
                        // Non-text clipboard contents go to the default paste handling.
                        base.WndProc(ref m);
                    }
                }
                else
                {
                    // The same happens when no clipboard data object is available.
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion
    }
}
