using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using RALVELOR;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// Z670_001_PrintProgress.xaml
    /// </summary>
    public partial class Z670_001_PrintProgress
    {
        #region メンバ変数
        private bool _UseCancelButton;
        private int _Current;
        private int _Maximum;
        private string _MainCaption;
        private string _SubCaption;
        #endregion

        #region 初期化
        public Z670_001_PrintProgress()
        {
            this.InitializeComponent();

            this.Closing += onWindowClosing;
            this.cancel.Click += onCancelButtonClick;
        }
        #endregion
        #region Action の操作

        bool closable { set; get; }
        #endregion

        #region プロパティ

        public bool UseCancelButton
        {
            get => _UseCancelButton;
            set
            {
                this._UseCancelButton = value;
                this.cancel.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        public double ProgressCurrent
        {
            get => printProgress.Value;
            set => printProgress.Value = value;
        }
        public double ProgressMaximum
        {
            get => printProgress.Maximum;
            set => printProgress.Maximum = value;
        }
        public int Current
        {
            get => _Current;
            set { ProgressCurrent = _Current = value; }
        }
        public int Maximum
        {
            get => _Maximum;
            set { ProgressMaximum = _Maximum = value; }
        }
        public string MainCaption
        {
            get => _MainCaption;
            set { printLabel1.Content = _MainCaption = value; }
        }
        public string SubCaption
        {
            get => _SubCaption;
            set { printLabel2.Content = _SubCaption = value; }
        }
        public Action CancelAction { get; set; }
        public Action SuspendResumeAction { get; set; }
        public string ConfirmCaption { get; set; }
        public string ConfirmMessage { get; set; }
        #endregion
        #region イベント
        private void onWindowClosing(object sender, CancelEventArgs e)
        {
            if (!this.closable) e.Cancel = true;
        }
        private void onCancelButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.SuspendResumeAction != null)
            {
                try
                {
                    this.SuspendResumeAction();
                    if (MessageBox.Show(this, this.ConfirmMessage ?? Resource.Message.QZ999_020, this.ConfirmCaption ?? this.MainCaption, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                        return;
                }
                finally
                {
                    this.SuspendResumeAction();
                }
            }
            if (this.CancelAction != null) this.CancelAction();
        }
        #endregion

        #region 画面メソッド
        bool isLargerMaxCount { get; set; }
        int temp10Count { get; set; }
        public void Configure(Window ownerWindow, int maximum, string mainCaption, string subCaption, Action cancelAction, Action suspendResumeAction = null, string confirmMessage = null, string confirmCaption = null)
        {
            if (maximum > LARGER_MAX_COUNT)
            {
                isLargerMaxCount = true;
                temp10Count = 0;
            }
            else
            {
                isLargerMaxCount = false;
                temp10Count = 0;
            }
            this.Owner = ownerWindow;
            this.Current = 0;
            this.Maximum = maximum;
            this.MainCaption = mainCaption;
            this.SubCaption = subCaption;
            this.UseCancelButton = (cancelAction != null);
            this.CancelAction = cancelAction;
            this.SuspendResumeAction = suspendResumeAction;
            this.ConfirmCaption = confirmCaption;
            this.ConfirmMessage = confirmMessage;
        }
        public void ProgressNext()
        {
            if (this.Current + temp10Count < this.Maximum)
            {
                if (isLargerMaxCount)
                {
                    temp10Count++;
                    if (temp10Count >= 10 || this.Current + temp10Count == this.Maximum)
                    {
                        this.Current += temp10Count;
                        temp10Count = 0;
                    }
                }
                else
                {
                    this.Current += 1;
                }
            }
        }
        public void ProgressEnd()
        {
            this.ProgressCurrent = this.ProgressMaximum;
        }
        public void Quit()
        {
            this.closable = true;
            this.Close();
        }
        #endregion
    }
}
