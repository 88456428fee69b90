/*
 * A WPF text box that, when multi-line, limits the number of rows and the bytes per row, counting
 * bytes in Shift_JIS. The Return key is blocked before it would add a row past MaxRow. Each text
 * change trims the text through formattingText and keeps the caret in place. After that,
 * chkTextFormat stores in CheckFormat whether the text fits the limits. Changing CheckFormat
 * through its property raises CheckFormatChanged, and changing MaxRow or MaxRowByte reformats the
 * current multi-line text at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RALVELOR;

namespace BELRAVO
{
    /// <summary>
    /// A limit of 0 means no limit for either value, and all limits act only while AcceptsReturn is
    /// true.
    /// </summary>
    public class KEsTextBox : RALVELOR.KTextBox
    {
        // 変数
        /// <summary>改行記号</summary>
        private string CRLF = Environment.NewLine;

        /// <summary>マルチラインの最大行数(0で無制限)</summary>
        public static readonly DependencyProperty MaxRowProperty = DependencyProperty.Register(
            "MaxRow",
            typeof(int),
            typeof(KEsTextBox),
            new UIPropertyMetadata(0));

        /// <summary>マルチラインの１行の最大バイト数(0で無制限)</summary>
        public static readonly DependencyProperty MaxRowByteProperty = DependencyProperty.Register(
            "MaxRowByte",
            typeof(int),
            typeof(KEsTextBox),
            new UIPropertyMetadata(0));

        /// <summary>データ流し込みのフォーマットチェック</summary>
        public static readonly DependencyProperty CheckFormatProperty = DependencyProperty.Register(
            "CheckFormat",
            typeof(bool),
            typeof(KEsTextBox),
            new UIPropertyMetadata(true));

        /// <summary>Textのエンコード</summary>
        private System.Text.Encoding encode { get; set; }

        /// <summary>テキストが変化したか</summary>
        private bool isTextChanged { get; set; }

        /// <summary>Textの行数を取得する</summary>
        private int TextRowCount
        {
            get
            {
                // An empty box counts as one row, so the Return check sees a blank box as a single
                // line.
                if (string.IsNullOrEmpty(this.Text))
                {
                    return 1;
                }
                else
                {
                    // StringSplitOptions.None keeps empty rows, so a trailing newline counts: "a"
                    // followed by a newline gives 2 rows.
                    return this.Text.Split(new string[] { CRLF }, StringSplitOptions.None).Length;
                }
            }
        }

        /// <summary>マルチラインの最大行数(0で無制限)</summary>
        public int MaxRow
        {
            get { return (int)GetValue(MaxRowProperty); }

            // Clamping and reformatting run only in this wrapper; a direct SetValue on
            // MaxRowProperty skips them.
            set
            {
                // An unchanged value returns early, so the text is not reformatted again.
                if ((int)GetValue(MaxRowProperty) == value)
                {
                    // 値が同じ場合
                    return;
                }

                // 不正値時は「0」を設定する
                if (value >= 0)
                {
                    SetValue(MaxRowProperty, value);
                }
                else
                {
                    // A negative value is stored as 0, which means unlimited.
                    SetValue(MaxRowProperty, 0);
                }

                // Single-line boxes keep their text; only multi-line text is cut to the new row
                // count.
                if (this.AcceptsReturn)
                {
                    // マルチラインの場合
                    // 値を設定する
                    this.Text = formattingText(this.Text);
                }
            }
        }

        /// <summary>マルチラインの１行の最大バイト数(0で無制限)</summary>
        public int MaxRowByte
        {
            get { return (int)GetValue(MaxRowByteProperty); }

            set
            {
                if ((int)GetValue(MaxRowByteProperty) == value)
                {
                    // 値が同じ場合
                    return;
                }

                // 不正値時は「0」を設定する
                if (value >= 0)
                {
                    SetValue(MaxRowByteProperty, value);
                }
                else
                {
                    SetValue(MaxRowByteProperty, 0);
                }
                // As with MaxRow, the current text is cut at once, so lowering the limit drops
                // bytes already typed.
                if (this.AcceptsReturn)
                {
                    // マルチラインの場合
                    // 値を設定する
                    this.Text = formattingText(this.Text);
                }
            }
        }


        /// <summary>データ流し込みのフォーマットチェック</summary>
        public bool CheckFormat
        {
            get
            {
                return (bool)GetValue(CheckFormatProperty);
            }
            set
            {
                if ((bool)GetValue(CheckFormatProperty) == value)
                    // 値が同じ場合
                    return;

                // The old value is read before SetValue so that the event can report both values.
                bool oldValue = (bool)GetValue(CheckFormatProperty);
                bool newValue = value;
                SetValue(CheckFormatProperty, value);

                DependencyPropertyChangedEventArgs props = new DependencyPropertyChangedEventArgs(CheckFormatProperty, oldValue, newValue);
                // The event fires only after the new value is stored, so handlers that read
                // CheckFormat see the new value.
                OnCheckFormatChanged(props);
            }
        }

        /// <summary>
        /// データ流し込みのフォーマットチェック
        /// </summary>
        private DependencyPropertyChangedEventHandler _checkFormatChangeEvent;
        /// <summary>
        /// データ流し込みのフォーマットチェック
        /// </summary>
        public event DependencyPropertyChangedEventHandler CheckFormatChanged
        {
            add
            {
                // If another thread changed the delegate between the read and the swap,
                // CompareExchange returns a different value and the loop retries with it.
                DependencyPropertyChangedEventHandler handler = _checkFormatChangeEvent;
                DependencyPropertyChangedEventHandler prev;
                do
                {
                    prev = handler;
                    DependencyPropertyChangedEventHandler next = (DependencyPropertyChangedEventHandler)Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _checkFormatChangeEvent, next, prev);
                } while (handler != prev);
            }
            remove
            {
                DependencyPropertyChangedEventHandler handler = _checkFormatChangeEvent;
                DependencyPropertyChangedEventHandler prev;
                do
                {
                    prev = handler;
                    DependencyPropertyChangedEventHandler next = (DependencyPropertyChangedEventHandler)Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _checkFormatChangeEvent, next, prev);
                } while (handler != prev);
            }
        }
        /// <summary>
        /// ステータス変更値
        /// </summary>
        /// <param name="e"></param>
        protected void OnCheckFormatChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_checkFormatChangeEvent != null)
            {
                // The event is raised with this control as sender.
                _checkFormatChangeEvent(this, e);
            }
        }

        /// <summary>自動フォーマットするか</summary>
        public bool AutoFormat { get; set; }


        // 処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KEsTextBox()
        {
            // 各オブジェクトの初期化を行う
            initEx();
        }

        /// <summary>
        /// プロパティ初期化
        /// </summary>
        private void initEx()
        {
            // 各プロパティの初期化
            this.MaxRow = 0;
            // MaxRowByte is set to its default 0 here, which hits the early return and stores
            // nothing.
            this.MaxRowByte = 0;
            // All byte counts in this class use this encoding, so an ASCII character counts as 1
            // byte and a full-width character as 2.
            this.encode = System.Text.Encoding.GetEncoding("shift_jis");
            this.isTextChanged = false;

            this.AutoFormat = true;
        }

        /// <summary>
        /// 【イベント】 KeyDownイベントのオーバーライド
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // For example, with MaxRow 3 and three rows already present, 3 + 1 > 3 holds, so the
            // key press is marked handled and no newline is inserted.
            if (this.AcceptsReturn && e.Key == Key.Return)
            {
                // マルチラインの場合
                // 改行キーの入力時
                if (this.MaxRow > 0 && this.TextRowCount + 1 > this.MaxRow)
                {
                    // MaxRowの指定があり改行後に上限を超える場合
                    // 入力をキャンセルする
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 【イベント】 TextBoxのTextChangedイベントのオーバーライド
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            //　TextChangを実行中は実行しない
            if (this.isTextChanged) return;

            // フラグ初期化
            this.isTextChanged = true;

            if (this.AcceptsReturn)
            {
                // マルチラインの場合
                if (this.MaxRow > 0 || this.MaxRowByte > 0)
                {
                    // 最大行・最大バイト指定があるときは
                    // フォーマットしたテキストを表示
                    var SelectionStart = this.SelectionStart;
                    // Setting Text here raises TextChanged again; the isTextChanged flag set above
                    // makes that nested call return at once.
                    this.Text = formattingText(this.Text);
                    // The caret index is saved before Text is reassigned and is then put back,
                    // since replacing the text would otherwise move it.
                    this.SelectionStart = SelectionStart;
                }
            }

            // This runs on every change; a single-line box always gets true, and formatted
            // multi-line text is checked after trimming.
            this.CheckFormat = chkTextFormat(this.Text);
            base.OnTextChanged(e);

            // フラグ初期化
            this.isTextChanged = false;

        }

        /// <summary>
        /// 【イベント】 TextBoxの貼り付け処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
        }

        /// <summary>
        /// 指定されたバイト数で文字列を切る
        /// </summary>
        /// <param name="strVal">切る文字</param>
        /// <param name="byteCount">バイト数</param>
        /// <returns>切った文字</returns>
        private string getTextByByte(string strVal, int byteCount)
        {
            // getCount counts the characters whose running byte total stays within byteCount.
            int getCount = 0;
            int wkByteCount = 0;

            for (int i = 0; i < strVal.Length; i++)
            {
                wkByteCount += encode.GetByteCount(strVal.Substring(i, 1));
                // The total only grows, so once it passes the limit, no later character is
                // counted. With "aあb" and limit 2, 'a' gives 1, 'あ' gives 3 and 'b' gives 4, so
                // the result is "a".
                if (wkByteCount <= byteCount) getCount++;
            }

            return strVal.Substring(0, getCount);
        }

        /// <summary>
        /// テキストのフォーマット
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        private string formattingText(string strVal)
        {
            // A null text is passed through unchanged.
            if (strVal == null)
            {
                return strVal;
            }
            // With AutoFormat off, the text is returned as it is, and CheckFormat is left to
            // report any excess.
            if (!this.AutoFormat)
            {
                return strVal;
            }
            // 改行で分割した文字列配列
            var TextArray = strVal.Split(new string[] { CRLF }, StringSplitOptions.None).Select((val, index) => new { val, index }).Where(A => this.MaxRow == 0 || (this.MaxRow > 0 && A.index < this.MaxRow)).Select(A => A.val).ToArray();

            // getStr starts null, and each row is appended with a leading newline. Rows past
            // MaxRow were already dropped above: with MaxRow 2, the rows "a", "b", "c" leave "a"
            // and "b".
            string getStr = null;
            // 最大文字数で切る
            foreach (string val in TextArray)
            {
                // When a byte limit is set, each row is cut on its own to at most MaxRowByte
                // bytes.
                if (MaxRowByte > 0)
                {
                    getStr += CRLF + getTextByByte(val, this.MaxRowByte);
                }
                else
                {
                    getStr += CRLF + val;
                }
            }

            // The first two characters, the separator placed before the first row, are removed.
            // There is always at least one row, because the index filter keeps row 0.
            return getStr.Substring(2, getStr.Length - 2); ;
        }

        /// <summary>
        /// 文字列のフォーマットチェック
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        private bool chkTextFormat(string strVal)
        {
            // A null text or a single-line box always passes.
            if (strVal == null || !this.AcceptsReturn)
            {
                return true;
            }

            // 改行で分割した文字列配列
            var TextArray = strVal.Split(new string[] { CRLF }, StringSplitOptions.None);

            // The row count uses the same split as formattingText, so an empty last row counts
            // toward MaxRow.
            if (this.MaxRow > 0)
            {
                // 最大行数チェック
                if (TextArray.Length > this.MaxRow)
                {
                    return false;
                }
            }

            if (this.MaxRowByte > 0)
            {
                // 一行の最大バイト数チェック
                foreach (string val in TextArray)
                {
                    // The whole row is measured in the stored encoding. With MaxRowByte 4, the row
                    // "ああa" is 5 bytes and fails.
                    if (encode.GetByteCount(val) > this.MaxRowByte)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

    }
}
