/*
 * Provides value editors built on the KXam editor classes: a combo editor base, an upper/lower
 * split text editor and two masked numeric editors. The combo base hooks the inner
 * KFnCustomComboBoxBase each time the focus site changes. It re-raises that combo box's
 * ItemClicked as a bubbling routed event, and copies the inner editable text box's text into Text
 * just before edit mode ends. After an accepted edit, KFnJodanEditor splits its string Value into
 * JodanValue and GedanValue using JodanLength, GedanLength and the constraint's MaxLength. The two
 * numeric editors differ only in the mask their constructors set.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using SOLRADOR;
using IG_CLIENT_CUSTOM.ValueEditor;
using ZENRARIA.Utility;

namespace SOLRADOR.ValueEditor
{
    /// <summary>
    /// ComboboxEditorの基底クラス。
    /// </summary>
    public abstract class KFnCustomComboEditorBase : KXamComboEditor
    {
        #region DPプロパティ

        /// <summary>
        /// 新規入力時、一致候補がない場合に最上位の候補を選択するか。
        /// </summary>
        public static readonly DependencyProperty SelectTopWhenEmptyEntryProperty =
            DependencyProperty.Register("SelectTopWhenEmptyEntry", typeof(bool), typeof(KFnCustomComboEditorBase),
            new PropertyMetadata(false));

        /// <summary>
        ///  数字のみ入力可
        /// </summary>
        public static readonly DependencyProperty AllowOnlyNumericProperty =
            DependencyProperty.Register("AllowOnlyNumeric", typeof(bool), typeof(KFnCustomComboEditorBase),
            new PropertyMetadata(false));


        /// <summary>
        /// テンキーモード
        /// </summary>
        public static readonly DependencyProperty NumericInputPurposeProperty =
            DependencyProperty.Register("NumericInputPurpose", typeof(NumericInputPurpose), typeof(KFnCustomComboEditorBase),
            new PropertyMetadata(NumericInputPurpose.CodeOfInteger));


        /// <summary>
        /// テキスト検索するか
        /// </summary>
        public static readonly DependencyProperty IsTextSearchEnabledProperty =
            DependencyProperty.Register("IsTextSearchEnabled", typeof(bool), typeof(KFnCustomComboEditorBase),
            new PropertyMetadata(true));


        #endregion

        #region DP用プロパティ

        /// <summary>
        /// 新規入力時、一致候補がない場合に最上位の候補を選択するか。
        /// </summary>

        public bool SelectTopWhenEmptyEntry
        {
            get { return (bool)GetValue(SelectTopWhenEmptyEntryProperty); }
            set { SetValue(SelectTopWhenEmptyEntryProperty, value); }
        }

        /// <summary>
        ///  数字のみ入力可
        /// </summary>

        public bool AllowOnlyNumeric
        {
            get { return (bool)GetValue(AllowOnlyNumericProperty); }
            set { SetValue(AllowOnlyNumericProperty, value); }
        }


        /// <summary>
        /// テンキーモード
        /// </summary>

        public NumericInputPurpose NumericInputPurpose
        {
            // Defaults to CodeOfInteger, not Value, so a new editor starts in integer-code mode
            // unless a caller or style sets another mode.
            get { return (NumericInputPurpose)GetValue(NumericInputPurposeProperty); }
            set { SetValue(NumericInputPurposeProperty, value); }
        }

        /// <summary>
        /// テキスト検索するか
        /// </summary>

        public bool IsTextSearchEnabled
        {
            // Defaults to true, unlike the two other boolean properties here, which default to
            // false.
            get { return (bool)GetValue(IsTextSearchEnabledProperty); }
            set { SetValue(IsTextSearchEnabledProperty, value); }
        }
        #endregion

        /// <summary>
        /// Remembers the combo box whose ItemClicked was subscribed, so the handler can still be
        /// detached once ComboBox has become null.
        /// </summary>
        private KFnCustomComboBoxBase editComboBox;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        static KFnCustomComboEditorBase()
        {
            // Makes the theme use the style keyed by this type instead of the inherited editor's
            // style; the derived combo editors override it again with their own types.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(KFnCustomComboEditorBase),
                new FrameworkPropertyMetadata(typeof(KFnCustomComboEditorBase)));
        }

        /// <summary>
        /// Editable text box found by template part name; it is null when no descendant named
        /// PART_EditableTextBox exists or that element is not a TextBox.
        /// </summary>
        public TextBox TextBoxInComboBox { get; set; }

        /// <summary>
        /// ForcusSite変更時
        /// </summary>
        protected override void OnFocusSiteChanged()
        {
            base.OnFocusSiteChanged();

            // A non-null ComboBox gets subscribed and its text box located; when ComboBox is null,
            // only the remembered combo box is unsubscribed.
            if (this.ComboBox != null)
            {
                KFnCustomComboBoxBase comboBox = this.ComboBox as KFnCustomComboBoxBase;
                if (comboBox != null)
                {
                    // Forwards item clicks to this editor's routed ItemClicked; a combo box that
                    // is not a KFnCustomComboBoxBase is neither subscribed nor remembered.
                    comboBox.ItemClicked += new EventHandler<EventArgs>(comboBox_ItemClicked);
                    this.editComboBox = comboBox;
                }
                
                // Searches the descendants of this whole editor, not just the combo box, and is
                // repeated on every focus site change while a combo box exists.
                this.TextBoxInComboBox = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_EditableTextBox") as TextBox;
            }
            else
            {
                KFnCustomComboBoxBase comboBox = this.editComboBox;
                if (comboBox != null)
                {
                    comboBox.ItemClicked -= new EventHandler<EventArgs>(comboBox_ItemClicked);
                }
            }
        }


        #region ItemClickedイベント

        /// <summary>
        /// 項目がクリックされた際に発生するイベント。
        /// </summary>
        public event RoutedEventHandler ItemClicked
        {
            add { this.AddHandler(ItemClickedEvent, value); }
            remove { this.RemoveHandler(ItemClickedEvent, value); }
        }

        /// <summary>
        /// Bubbling strategy, so after this editor the event travels up to its ancestors; the CLR
        /// event above only adds and removes handlers for it.
        /// </summary>
        public static readonly RoutedEvent ItemClickedEvent =
            EventManager.RegisterRoutedEvent("ItemClicked", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(KFnCustomComboEditorBase));

        /// <summary>
        /// 項目がクリックされた際に発生するイベントを呼び出す。
        /// </summary>
        private void RaiseItemClickedEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs();
            args.RoutedEvent = ItemClickedEvent;
            RaiseEvent(args);
        }

        /// <summary>
        /// Drops the inner sender and arguments; listeners learn only that an item was clicked.
        /// </summary>
        private void comboBox_ItemClicked(object sender, EventArgs e)
        {
            RaiseItemClickedEvent();
        }

        #endregion

        #region IEditorWithComboの実装

        /// <summary>
        /// EditModeが終了する直前に発生するイベント。
        /// </summary>
        protected override void OnEditModeEnding(EditModeEndingEventArgs args)
        {
            // The inner text box can hold typed text that is not yet in Text; copying it before
            // base.OnEditModeEnding runs means the base ending logic sees what was typed. Text is
            // assigned only when it differs.
            if (this.TextBoxInComboBox != null && Text != this.TextBoxInComboBox.Text)
            {
                Text = this.TextBoxInComboBox.Text;
            }
            base.OnEditModeEnding(args);
        }

        #endregion
    }

    /// <summary>
    /// 上段下段エディタ
    /// </summary>
    public class KFnJodanEditor : KFnXamTextEditor
    {
        #region DependencyProperty

        /// <summary>
        /// 上段桁数
        /// </summary>
        public static readonly DependencyProperty JodanLengthProperty =
            DependencyProperty.Register("JodanLength", typeof(int), typeof(KFnJodanEditor),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// 下段桁数
        /// </summary>
        public static readonly DependencyProperty GedanLengthProperty =
            DependencyProperty.Register("GedanLength", typeof(int), typeof(KFnJodanEditor),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// 上段値
        /// </summary>
        public static readonly DependencyProperty JodanValueProperty =
            DependencyProperty.Register("JodanValue", typeof(string), typeof(KFnJodanEditor),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// 下段値
        /// </summary>
        public static readonly DependencyProperty GedanValueProperty =
            DependencyProperty.Register("GedanValue", typeof(string), typeof(KFnJodanEditor),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion

        #region Properties

        /// <summary>
        /// 上段桁数
        /// </summary>
        public int JodanLength
        {
            // Length of the upper part; the default 0 turns the split off entirely.
            get { return (int)GetValue(JodanLengthProperty); }
            set { SetValue(JodanLengthProperty, value); }
        }

        /// <summary>
        /// 下段桁数
        /// </summary>
        public int GedanLength
        {
            // Used to cut the lower part; 0 or less leaves the computed lower value empty.
            get { return (int)GetValue(GedanLengthProperty); }
            set { SetValue(GedanLengthProperty, value); }
        }

        /// <summary>
        /// 上段値
        /// </summary>
        public string JodanValue
        {
            // Binds two-way by default, so a bound source receives the split result without Mode
            // being set.
            get { return (string)GetValue(JodanValueProperty); }
            set { SetValue(JodanValueProperty, value); }
        }

        /// <summary>
        /// 下段値
        /// </summary>
        public string GedanValue
        {
            get { return (string)GetValue(GedanValueProperty); }
            set { SetValue(GedanValueProperty, value); }
        }

        #endregion


        #region EventHandler

        /// <summary>
        /// EditModeが終了した後に発生するイベント。
        /// </summary>
        /// <param name="args">EditModeEndedEventArgsクラスのインスタンス。</param>
        protected override void OnEditModeEnded(EditModeEndedEventArgs args)
        {
            // Splits only for accepted edits, so a cancelled edit leaves JodanValue and GedanValue
            // as they were; the split happens before the base call.
            if (args.ChangesAccepted)
            {
                // 上下段分割
                jodanGedanCutting();
            }

            // EditModeが終了した際に発生するイベントを行う
            base.OnEditModeEnded(args);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 上下段分割
        /// </summary>
        private void jodanGedanCutting()
        {
            // Each guard here returns without touching either part: a null or non-string Value,
            // JodanLength 0, no ValueConstraint or MaxLength 0, or JodanLength equal to MaxLength.
            if (this.Value == null)
            {
                return;
            }

            if (!(this.Value is string))
            {
                return;
            }

            int jodanLength = this.JodanLength;

            if (jodanLength == 0)
            {
                return;
            }


            // A missing ValueConstraint counts as MaxLength 0, so no split happens without a
            // length limit.
            int maxLength = this.ValueConstraint == null ? 0 : this.ValueConstraint.MaxLength;
            if (maxLength == 0)
            {
                return;
            }

            // 最大桁数と上段桁数が同値なら分割を行わない
            if (jodanLength == maxLength)
            {
                // Example: with JodanLength 20 and MaxLength 20 the method stops here, and both
                // parts keep their previous values.
                return;
            }

            // 上段データを分割
            string jodanValue = (string)this.Value;
            string gedanValue = string.Empty;
            // The first element of the split becomes the upper value; if the split yields nothing,
            // the upper value stays the whole string.
            var splitedJodan = CommonUtility.SplitString(jodanValue, jodanLength);
            if (splitedJodan.Count > 0)
            {
                if (jodanValue != splitedJodan[0])
                {
                    jodanValue = splitedJodan[0];
                }
            }

            var gedanLength = GedanLength;
            // Only the second element feeds the lower part, cut again by GedanLength, and only
            // when GedanLength is positive.
            if (splitedJodan.Count > 1 && gedanLength > 0)
            {
                splitedJodan = CommonUtility.SplitString(splitedJodan[1], gedanLength);
                if (splitedJodan.Count > 0)
                {
                    gedanValue = splitedJodan[0];
                }
            }

            // If no lower part came out but GedanValue already holds text, that text is kept, so
            // an entry that yields no lower part does not clear the existing one.
            if (string.IsNullOrEmpty(gedanValue) && !string.IsNullOrEmpty(this.GedanValue))
            {
                gedanValue = this.GedanValue;
            }

            // The upper value is written even when unchanged; the lower value may be the retained
            // one from above.
            this.JodanValue = jodanValue;
            this.GedanValue = gedanValue;
        }

        #endregion
    }

    /// <summary>
    /// 倍率エディタ(整数)
    /// </summary>
    public class KFnMajorIntEditor : KXamNumericEditor
    {
        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KFnMajorIntEditor()
        {
            // Mask of three n positions; the real-number editor below adds a point and two more.
            this.Mask = "nnn";
        }

        #endregion
    }

    /// <summary>
    /// 倍率エディタ(実数)
    /// </summary>
    public class KFnMajorRealEditor : KXamNumericEditor
    {
        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KFnMajorRealEditor()
        {
            // The same three n positions as the integer editor, then a point and two n positions.
            this.Mask = "nnn.nn";
        }

        #endregion
    }
}
