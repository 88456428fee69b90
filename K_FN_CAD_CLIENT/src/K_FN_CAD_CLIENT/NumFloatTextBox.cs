/*
 * Restricts a WinForms text box to signed decimal numbers. Typed characters are filtered in
 * OnKeyPress, pasted clipboard text is filtered in WndProc, and the text is optionally rounded to
 * a fixed number of decimals when focus leaves. Range bounds are not enforced while typing, beyond
 * allowing a leading minus sign when MinValue is negative. Callers check IsInRange and read
 * GetValue, and both parse the current Text. OnEnter and OnMouseDown share the _gotFocus flag so
 * that the whole text is selected again after focus comes from a mouse click.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 数値入力用テキストボックス(浮動小数点数のみ,範囲指定/小数点指定可能)
    /// </summary>
    public class NumFloatTextBox : TextBox
    {
        #region メンバ変数

        /// <summary>
        /// Windows message that asks an edit control to paste clipboard text; WndProc intercepts it
        /// to screen what is pasted.
        /// </summary>
        private const int WM_PASTE = 0x0302;
        /// <summary>
        /// False by default, so a typed decimal point is rejected until this is set to true.
        /// </summary>
        private bool _decimalMode;
        private bool _gotFocus;
        /// <summary>
        /// A value of -1 turns off reformatting in OnLeave; 0 or more is the digit count for the
        /// "F" numeric format.
        /// </summary>
        private int _fixedDecimal = -1;     
        private double _minValue = double.MinValue;       //入力可能な最小値
        private double _maxValue = double.MaxValue;       //入力可能な最大値
        #endregion

        #region メソッド

        /// <summary>
        /// 入力可能な最大値
        /// </summary>
        public double MaxValue
        {
            set { this._maxValue = value; }
            get { return this._maxValue; }
        }
        /// <summary>
        /// 入力可能な最小値
        /// </summary>
        public double MinValue
        {
            set { this._minValue = value; }
            get { return this._minValue; }
        }

        /// <summary>
        /// 小数点以下の表示桁数
        /// </summary>
        public int FixedDecimal
        {
            set { this._fixedDecimal = value; }
            get { return this._fixedDecimal; }
        }

        /// <summary>
        ///  true:小数点以下の入力も可能
        /// </summary>
        public bool DecimalMode
        {
            set { this._decimalMode = value; }
            get { return this._decimalMode; }
        }

        /// <summary>
        /// キー入力ハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // While Ctrl is held, every key goes straight to the base handler without filtering.
            if((Control.ModifierKeys & Keys.Control) == 0)
            {
                // The minus sign is accepted only with the caret at the start and only when
                // MinValue is negative, which it is by default because double.MinValue is
                // negative.
                if(e.KeyChar == 0x08 ||     //バックスペース
                    e.KeyChar == '.' ||     //小数点
                    (e.KeyChar >= '0' && e.KeyChar <= '9') ||   //数値
                    ((e.KeyChar == '-') && (this._minValue < 0) && (this.SelectionStart == 0)))  //　マイナス
                {
                    if(e.KeyChar == '.')        //小数点入力のチェック
                    {
                        if(!this._decimalMode)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            // Only one decimal point may appear anywhere in the text.
                            if(this.Text.IndexOf(".") == -1)
                            {
                                base.OnKeyPress(e);
                            }
                            else
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        base.OnKeyPress(e);
                    }
                    return;
                }
                else
                {
                    // Setting Handled drops the character, so letters, spaces and other symbols
                    // never reach the box.
                    e.Handled = true;
                }
            }
            else
            {
                base.OnKeyPress(e);
            }
        }

        /// <summary>
        /// カーソルがコントロールから離れたときのハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            // Example with FixedDecimal 2: "3.14159" becomes "3.14" and "5" becomes "5.00"; text
            // that fails to parse, including empty text, is left as typed.
            if(this._fixedDecimal > -1)
            {
                double d = 0;
                if(double.TryParse(this.Text,out d))
                {
                    string format = "F" + this._fixedDecimal.ToString();
                    this.Text = d.ToString(format);
                }
            }

            base.OnLeave(e);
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
                // Marks that focus came from a click, so that the next OnMouseDown selects all
                // again.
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
            // Only the first press after a click-focus reselects; clearing the flag lets later
            // clicks place the caret normally.
            if(this._gotFocus)
            {
                this.SelectAll();
                //フォーカスフラグをfalseへ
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
            // Bounds are inclusive, and unparsable or empty text counts as out of range; with
            // MinValue 0 and MaxValue 10, "10" passes and "10.5" fails.
            bool retValue = false;
            double d1 = 0;
            //変換できるとき
            if(double.TryParse(this.Text,out d1))
            {
                //範囲内にあるかどうか１
                if(d1 >= this._minValue && d1 <= this._maxValue)
                {
                    retValue = true;
                }
            }
            return retValue;
        }

        /// <summary>
        /// 設定された値を浮動小数点型で取得
        /// </summary>
        /// <returns></returns>
        public double GetValue()
        {
            // Unparsable or empty text yields 0, the same as a real zero, so call IsInRange first
            // when the difference matters.
            double d1 = 0;
            double.TryParse(this.Text,out d1);
            return d1;
        }

        protected override void WndProc(ref Message m)
        {

            // Only paste is screened; every other message goes to the base control unchanged.
            if(m.Msg == WM_PASTE)
            {
                IDataObject data = Clipboard.GetDataObject();
                if(data != null)
                {
                    if(data.GetDataPresent(DataFormats.Text))
                    {
                        string s = (string)data.GetData(DataFormats.Text);

                        // The whole clipboard string must be an optional minus, then digits, then
                        // optionally a point followed by at least one digit. "-12.5" pastes, while
                        // "12.", ".5", "1e3" or text with spaces is dropped silently because
                        // base.WndProc is not called.
                        if(Regex.IsMatch(s,"^[0-9]+$") ||
                            Regex.IsMatch(s,"^-[0-9]+$") ||
                            Regex.IsMatch(s,"^[0-9]+\\.[0-9]+$") ||
                            Regex.IsMatch(s,"^-[0-9]+\\.[0-9]+$"))
                        {
                            base.WndProc(ref m);
                        }
                    }
                    else
                    {
                        // When the clipboard holds no text, the message still goes to the default
                        // handler.
                        base.WndProc(ref m);
                    }
                }
                else
                {
                    // Likewise when no clipboard data object is available.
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
