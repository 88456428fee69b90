namespace K_FN_CLIENT.View
{
    public partial class A001_001_Login
    {
        /// <summary>
        /// 起動を依頼するSQL Serverサービス（A001_Login.svc/StartService に名前で渡す）
        /// </summary>
        private enum MODE
        {
            /// <summary>すべて</summary>
            ALL,
            /// <summary>データ用インスタンス</summary>
            DATA,
            /// <summary>DATEG用インスタンス</summary>
            DATEG,
        }

        /// <summary>
        /// パスワード入力をビューモデルへ渡す（PasswordBoxはバインドできないため）
        /// </summary>
        private void password_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((SOLREMEX.DataObject.ViewModel.VmLogin)this.DataContext).Password = this.password.Password;
        }
    }
}
