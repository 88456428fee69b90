/*
 * Provides a small dialog for editing a finishing or specification name split into an upper and a
 * lower line, which opens at the mouse cursor. SetDataContext must be called first: it stores the
 * view model, the mode flag and the length limits, binds the window to itself and subscribes to
 * ShitajizaiInf.PropertyChanged. Window_Closing removes that subscription again. While the dialog
 * is open, the property handler trims each edited line to its length, spills upper-line overflow
 * into an empty lower line and sets IsChanged. The OK button joins the two lines into the view
 * model's name for the current mode and clears that mode's code fields. Cancel only resets
 * IsChanged.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 施上下造作品名入力画面
    /// </summary>
    public partial class M010_006_InputShiageList : Window
    {
        /// <summary>
        /// A Win32 import, used only by the drag handler to post a message to this window's own
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// データセット
        /// </summary>
        public SOLREMEX.DataObject.ViewModel.VmBuibetsuShiageListShitajizai vm { get; set; }

        /// <summary>
        /// 施工表編集中かどうか
        /// </summary>
        public bool isShiage { get; set; }
        /// <summary>
        /// Textを編集したかどうか
        /// </summary>
        public bool IsChanged { get; set; }
        /// <summary>
        /// 上段の文字数
        /// </summary>
        public int JodanLength { get; set; }
        /// <summary>
        /// 下段の文字数
        /// </summary>
        public int GedanLength { get; set; }
        /// <summary>
        /// 上段の最大文字数
        /// </summary>
        public int JodanMaxLength { get; set; }
        /// <summary>
        /// 下段の最大文字数
        /// </summary>
        public int GedanMaxLength { get; set; }
        /// <summary>
        /// 施工数が2以上
        /// </summary>
        public bool IsGedanEditable { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M010_006_InputShiageList()
        {
            // The window's top-left corner is placed at the current screen cursor position.
            InitializeComponent();
            this.Top = System.Windows.Forms.Cursor.Position.Y;
            this.Left = System.Windows.Forms.Cursor.Position.X;
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.TXT_CANCEL;
        }

        /// <summary>
        /// データセット
        /// </summary>
        /// <param name="isShiage">施工表編集中</param>
        /// <param name="vmBuibetsuShiageListShitajizai">部位別詳細</param>
        /// <param name="JodanLength">上段の文字数</param>
        /// <param name="GedanLength">下段の文字数</param>
        /// <param name="JodanMaxLength">上段の最大文字数</param>
        /// <param name="GedanMaxLength">下段の最大文字数</param>
        /// <param name="IsGedanEditable">施工数が2以上</param>
        internal void SetDataContext(bool isShiage, SOLREMEX.DataObject.ViewModel.VmBuibetsuShiageListShitajizai vmBuibetsuShiageListShitajizai, int JodanLength, int GedanLength,
            int JodanMaxLength, int GedanMaxLength, bool IsGedanEditable)
        {
            // Window_Closing dereferences vm, so this call must happen before the dialog can
            // close.
            this.vm = vmBuibetsuShiageListShitajizai;
            this.isShiage = isShiage;

            // isShiage picks which label prefix is shown here. It also picks which pair of name
            // fields the OK button writes back.
            if (isShiage)
            {
                this.jodan.Content = Resource.Display.TXT_SHIAGE + Resource.Display.TXT_MEISHO_UPPER;
                this.gedan.Content = Resource.Display.TXT_SHIAGE + Resource.Display.TXT_MEISHO_LOWER;
            }
            else
            {
                this.jodan.Content = Resource.Display.TXT_KIKAKU + Resource.Display.TXT_MEISHO_UPPER;
                this.gedan.Content = Resource.Display.TXT_KIKAKU + Resource.Display.TXT_MEISHO_LOWER;
            }

            // JodanLength and GedanLength are the chunk sizes that the property handler uses when
            // it trims text.
            this.JodanLength = JodanLength;
            this.GedanLength = GedanLength;
            this.JodanMaxLength = JodanMaxLength;
            this.GedanMaxLength = GedanMaxLength;
            this.IsGedanEditable = IsGedanEditable;


            // The window itself is the binding source, so the XAML binds to vm and to these length
            // and flag properties through the window.
            this.DataContext = this;

            // プロパティ変更通知を登録
            this.vm.ShitajizaiInf.PropertyChanged += ShitajizaiInf_PropertyChanged;

        }

        /// <summary>
        /// フォーム移動イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IntPtr hWnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            // The message number and its wParam are fixed values posted asynchronously to this
            // window. This handler is the drag action the summary describes.
            PostMessage(hWnd, 0x00A1, new IntPtr(2), IntPtr.Zero);
        }

        /// <summary>
        /// フォーカスが来たら全選択
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as System.Windows.Controls.TextBox).SelectAll();
        }

        /// <summary>
        /// プロパティ変更ハンドラ
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void ShitajizaiInf_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 呼び出されたプロパティの名称によって処理を行う
            switch (e.PropertyName)
            {
                //造作品名_上段
                case nameof(this.vm.ShitajizaiInf.SHIAGE_NM_JODAN):
                    // 文字数に収まるように設定する
                    var rslist = CommonUtility.SplitString(this.vm.ShitajizaiInf.SHIAGE_NM_JODAN, this.JodanLength);
                    // Only the first chunk stays in the upper line. If the split yields nothing,
                    // the text is left as typed.
                    if (rslist.Any())
                    {
                        vm.ShitajizaiInf.SHIAGE_NM_JODAN = rslist.First();
                    }
                    //連動して下段もセットする
                    if (this.IsGedanEditable &&
                        string.IsNullOrWhiteSpace(vm.ShitajizaiInf.SHIAGE_NM_GEDAN) &&
                        rslist.Skip(1).Any())
                    {
                        // Overflow moves down only when the lower line is editable and currently
                        // blank, and only the second chunk is used. For example, if the split
                        // gives three chunks A, B and C, the upper line becomes A, a blank lower
                        // line becomes B, and C is dropped. A lower line that already has text is
                        // never overwritten.
                        vm.ShitajizaiInf.SHIAGE_NM_GEDAN = rslist[1];
                    }
                    // Any edit to one of the four name fields marks the dialog as changed,
                    // including the writes made above.
                    this.IsChanged = true;
                    break;
                //規格品名_上段
                case nameof(this.vm.ShitajizaiInf.KIKAKU_NM_JODAN):
                    // This mirrors the upper-line logic above, applied to the specification name
                    // fields.
                    var rslistK = CommonUtility.SplitString(this.vm.ShitajizaiInf.KIKAKU_NM_JODAN, this.JodanLength);
                    if (rslistK.Any())
                    {
                        vm.ShitajizaiInf.KIKAKU_NM_JODAN = rslistK.First();
                    }
                    //連動して下段もセットする
                    if (this.IsGedanEditable &&
                        string.IsNullOrWhiteSpace(vm.ShitajizaiInf.KIKAKU_NM_GEDAN) &&
                        rslistK.Skip(1).Any())
                    {
                        vm.ShitajizaiInf.KIKAKU_NM_GEDAN = rslistK[1];
                    }
                    this.IsChanged = true;
                    break;
                //造作品名_下段
                case nameof(this.vm.ShitajizaiInf.SHIAGE_NM_GEDAN):
                    // 文字数に収まるように設定する
                    var rslist2 = ZENRARIA.Utility.CommonUtility.SplitString(this.vm.ShitajizaiInf.SHIAGE_NM_GEDAN, this.GedanLength);
                    // The lower line has nowhere to spill over, so anything past its first chunk
                    // is discarded.
                    if (rslist2.Any())
                    {
                        vm.ShitajizaiInf.SHIAGE_NM_GEDAN = rslist2.First();
                    }
                    this.IsChanged = true;
                    break;
                //規格品名_下段
                case nameof(this.vm.ShitajizaiInf.KIKAKU_NM_GEDAN):
                    var rslistK2 = ZENRARIA.Utility.CommonUtility.SplitString(this.vm.ShitajizaiInf.KIKAKU_NM_GEDAN, this.GedanLength);
                    if (rslistK2.Any())
                    {
                        vm.ShitajizaiInf.KIKAKU_NM_GEDAN = rslistK2.First();
                    }
                    // IsChanged is set for every lower-line edit as well.
                    this.IsChanged = true;
                    break;

            }

        }

        /// <summary>
        /// 閉じる
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // プロパティ変更通知を解除
            this.vm.ShitajizaiInf.PropertyChanged -= this.ShitajizaiInf_PropertyChanged;
        }

        /// <summary>
        /// 確定
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only the pair of fields that matches the current mode is written back. The other
            // mode's name and codes are left untouched.
            if (isShiage)
            {
                if (this.IsChanged)
                {
                    // The stored name is the two lines joined with no separator.
                    this.vm.SHIAGE_NM = this.vm.ShitajizaiInf.SHIAGE_NM_JODAN + this.vm.ShitajizaiInf.SHIAGE_NM_GEDAN;
                    //施工名称
                    this.vm.ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE = null; /* ↑の行で名称を手動編集した場合は不要になるため */
                    //施工科目コード(施工区分コード無し用)
                    this.vm.ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU = null;/* ↑の行で名称を手動編集した場合は不要になるため */
                }
            }
            else
            {
                if (this.IsChanged)
                {
                    // The specification name is joined the same way, and its two code fields are
                    // cleared.
                    this.vm.KIKAKU_NM = this.vm.ShitajizaiInf.KIKAKU_NM_JODAN + this.vm.ShitajizaiInf.KIKAKU_NM_GEDAN;
                    //規格名称
                    this.vm.ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU = null; /* ↑の行で名称を手動編集した場合は不要になるため */
                    //規格科目コード（規格区分コード無し）
                    this.vm.ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU = null; /* ↑の行で名称を手動編集した場合は不要になるため */
                }
            }

            // The dialog closes whether or not anything changed. The caller can check IsChanged
            // afterwards.
            this.Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Edits already pushed into ShitajizaiInf are not restored here. Only the flag is
            // cleared, so the caller sees the dialog as unchanged.
            this.IsChanged = false;
            this.Close();
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the existing upper-line text and then focuses it, so typing replaces it.
            jodanTxt.SelectAll();
            jodanTxt.Focus();
        }
    }
}
