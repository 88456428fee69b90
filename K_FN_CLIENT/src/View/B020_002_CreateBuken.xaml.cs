/*
 * A modal dialog that takes a buken name, checks it, locks that name, creates the record through
 * BukenUtility, and returns the name to the caller. Execute builds the window through one of two
 * constructors and shows it. Loaded binds the shared bukenInf object as the DataContext, so
 * bukenName edits land in BUKEN_NM. That same field drives whether the OK command is enabled and
 * what CreateBukenExecute validates and saves. When the IFC constructor was used, creation is
 * followed by an IFC insert that carries the final name.
 */
namespace K_FN_CLIENT.View
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Input;
    using IG_CLIENT_CUSTOM;
    using K_FN_CLIENT.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;


    /// <summary>
    /// B020_002_CreateBuken.xaml の相互作用ロジック
    /// </summary>
    public partial class B020_002_CreateBuken : KXamRibbonWindow
    {
        #region プロパティ
        #endregion

        #region パブリック変数

        /// <summary>
        /// 物件作成
        /// </summary>
        public static readonly RoutedCommand CreateBuken = new RoutedCommand("CreateBuken", typeof(B020_002_CreateBuken));

        /// <summary>
        /// 取消
        /// </summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B020_002_CreateBuken));

        #endregion

        #region プライベート変数

        /// <summary>
        /// 物件情報
        /// </summary>
        private UdtBukenKanri bukenInf { get; set; }

        /// <summary>
        /// IFC登録情報取得
        /// </summary>
        public WsIFCRegist ifcRegist { get; set; }

        /// <summary>
        /// IFC登録要求フラグ
        /// </summary>
        private bool ifcFlg;

        #endregion

        #region パブリック関数

        /// <summary>
        /// 物件作成ダイアログを開き、物件名を返す
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <returns>物件名</returns>
        public static string Execute(Window owner, string bukenFolder, string defaultBukenNm = null, WsIFCRegist ifcRegist = null)
        {
            // Which constructor runs decides the mode: an empty or null defaultBukenNm gives a
            // plain create, anything else gives the IFC-import create.
            B020_002_CreateBuken window;

            // コンストラクタを振分
            if (string.IsNullOrEmpty(defaultBukenNm))
            {
                window = new B020_002_CreateBuken();

                // The default constructor leaves bukenInf null, so it must be set here before
                // ShowDialog. Loaded binds it and CreateBukenCanExecute dereferences it.
                window.bukenInf = new UdtBukenKanri() { BUKEN_FOLDER = bukenFolder };
            }
            else
            {
                // The IFC path pre-fills the name, so the OK command is enabled as soon as the
                // dialog appears.
                window = new B020_002_CreateBuken(bukenFolder, defaultBukenNm, ifcRegist);
            }

            window.Owner = owner;

            // 表示時にテキストボックスをフォーカスさせる
            window.bukenName.Focus();

            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // ShowDialog blocks until DialogResult is set by CreateBukenExecute or CancelExecute,
            // or until the window is closed.
            window.ShowDialog();

            // 確定が押された時のみ物件名を返し、取消しが押された場合はNULLを返す
            if (window.DialogResult == null || window.DialogResult.Value == false)
            {
                // DialogResult stays null when the window is closed without either command. That
                // case is treated like cancel.
                return null;
            }

            // This returns the trimmed name as saved, not necessarily the text exactly as typed.
            return window.bukenInf.BUKEN_NM;
        }

        #endregion

        #region パブリックAL変数
        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private B020_002_CreateBuken()
        {
            InitializeComponent();

            this.initCommandBindings();

            // The flag keeps CreateBukenExecute from touching ifcRegist, which this constructor
            // never sets.
            this.ifcFlg = false;
        }

        /// <summary>
        /// IFC取込用
        /// </summary>
        private B020_002_CreateBuken(string bukenFolder, string defaultBukenNm,WsIFCRegist ifcRegist)
        {
            InitializeComponent();

            this.initCommandBindings();

            this.bukenInf = new UdtBukenKanri() { BUKEN_FOLDER = bukenFolder };

            this.bukenInf.BUKEN_NM = defaultBukenNm;

            this.ifcRegist = ifcRegist;

            // Marks this window for the extra BukenInsertIfc step after a successful create.
            this.ifcFlg = true;
        }
        #endregion

        #region オーバーライド

        /// <summary>
        /// 表示文字列設定関数
        /// </summary>
        public override void setWindowText()
        {
            // Every visible caption comes from resources, so this method sets the title, both
            // labels and both buttons.
            this.Title = Resource.Display.WIN_B020_002;
            this.bukenNameLabel.Content = Resource.Display.TXT_BUKEN_MEISHO;
            this.bukenManagementNoLabel.Content = Resource.Display.TXT_BUKEN_KANRI_NO;
            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;

            // Passes the client's reference-mode flag from DObjDBConnectionInfo to the base
            // window.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);

        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 物件作成可否確認
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント</param>
        private void CreateBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // TrimEnd makes a name of only trailing whitespace count as empty. For example, "   "
            // trims to "", so OK stays disabled. A name like " A" passes here and is stopped later
            // by the half-width space check.
            if (this.bukenInf.BUKEN_NM == null || string.IsNullOrEmpty(this.bukenInf.BUKEN_NM.TrimEnd()))
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// 物件作成実行
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント</param>
        private async void CreateBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The window stays disabled for the whole async run so OK cannot be pressed twice.
                // The finally block re-enables it, including after the early returns.
                this.IsEnabled = false;

                // Trailing whitespace is removed from the bound object itself, so both the checks
                // and the saved and returned name use the trimmed value.
                this.bukenInf.BUKEN_NM = this.bukenInf.BUKEN_NM.TrimEnd();

                #region 入力チェック

                char c;
                // The forbidden set is the OS's invalid file-name characters plus an extra list
                // that includes the half-width space. For example, "A/B" stops at '/', and the
                // warning names "/".
                string betsuBuken_MoziChk = new string(Path.GetInvalidFileNameChars());
                betsuBuken_MoziChk = betsuBuken_MoziChk + "\"'*,./:;<>?[\\]| ";

                if (false.Equals(string.IsNullOrWhiteSpace(this.bukenInf.BUKEN_NM)))
                {
                    for (var i = 0; i < this.bukenInf.BUKEN_NM.Length; i++)
                    {
                        c = this.bukenInf.BUKEN_NM[i];
                        //// 禁則文字列チェック
                        // String の IndexOf(char)
                        // 指定した文字が，この文字列に現れる位置の 0 から始まるインデックスを報告する
                        if (betsuBuken_MoziChk.IndexOf(c) >= 0)
                        {
                            string strKinsoku_Moji = c.ToString();

                            // 半角スペースの場合は、名称を変更
                            // 全角スペースの場合、Resource.Display.TXT_FULL_BLANKと比較判断できない ため
                            if (strKinsoku_Moji == Resource.Display.TXT_HALF_BLANK)
                            {
                                // A bare space would show as nothing in the message, so it is
                                // replaced with its resource label.
                                strKinsoku_Moji = Resource.Display.TXT_HALF_BLANK_MOJI;
                            }

                            MessageBox.Show(this
                                        , string.Format(Resource.Message.EC000_010
                                                        , Resource.Display.TXT_BUKEN_MEISHO
                                                        , strKinsoku_Moji)
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Warning);
                            // Only the first forbidden character found is reported, and nothing is
                            // locked or saved.
                            return;
                        }
                    }


                    // テキスト変換時の文字化け チェック ok
                    // Encoding.GetEncoding(Int32)
                    // 指定したコードページについて，オブジェクトを返します。 
                    // Encoding.GetBytes(String)
                    // テキスト テキストを受け取り，バイトに変換する
                    // Encoding.GetString(Byte[])
                    // この復号化オブジェクトに従って，バイト配列全体をデコードし，文字列を生成する
                    Encoding encoding = Encoding.GetEncoding("Shift_JIS");
                    // Characters that Shift_JIS cannot encode become a fallback character. After
                    // the round trip the decoded string differs from the original and the name is
                    // rejected. For example, an emoji comes back as '?'.
                    string s = this.bukenInf.BUKEN_NM;
                    byte[] bytes = encoding.GetBytes(s);
                    string s2 = encoding.GetString(bytes);
                    if (s2 != s)
                    {
                        MessageBox.Show(this
                                        , string.Format(Resource.Message.EC000_015
                                                        , Resource.Display.TXT_BUKEN_MEISHO)
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Warning);
                        return;
                    }
                }                
                #endregion
                // ロック機能を使用
                var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, this.bukenInf.BUKEN_NM, FnCommonConstant.LOCK_KBN.LOCK);

                // ロック排他チェック
                // ロック取得不可
                switch (haitaStatus?.Status ?? (int)FnCommonConstant.HAITA_STATUS.ERROR)
                {
                    case (int)FnCommonConstant.HAITA_STATUS.EXISTED_BY_HERE:
                        MessageBox.Show(this, string.Format(Resource.Message.IZ999_009, haitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;

                    case (int)FnCommonConstant.HAITA_STATUS.EXISTED_BY_OTHER:
                        MessageBox.Show(this, string.Format(Resource.Message.IZ999_010, haitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;

                    case (int)FnCommonConstant.HAITA_STATUS.ERROR:
                        MessageBox.Show(this, Resource.Message.IZ999_015, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                }

                // BukenOperation takes a list, so the single record is wrapped in one.
                var bukenInfs = new List<UdtBukenKanri>();

                bukenInfs.Add(this.bukenInf);

                bool result = await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.A020_000, bukenInfs);

                if (result == true && this.ifcFlg == true)
                {
                    // The name is copied into the first Gaiyo1Inf entry's KOJI_NM only when there
                    // is at least one entry.
                    if (this.ifcRegist.Gaiyo1Inf.Count > 0)
                    {
                        this.ifcRegist.Gaiyo1Inf[0].KOJI_NM = this.bukenInf.BUKEN_NM ?? string.Empty;
                    }

                    // The overall result becomes the IFC insert's result, so an IFC failure keeps
                    // the dialog open even though the record was created.
                    result = await BukenUtility.BukenInsertIfc(bukenInfs, this.ifcRegist);
                }

                // OKボタンが押された場合
                // 物件ロック解除
                haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, this.bukenInf.BUKEN_NM, FnCommonConstant.LOCK_KBN.UNLOCK);

                // ダイアログを閉じる
                if (result == true)
                {
                    // On failure the dialog stays open, so the user can edit the name and retry or
                    // cancel.
                    this.DialogResult = true;
                }

            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        #endregion

        #region コマンド関数

        /// <summary>
        /// 取消実行
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント</param>
        private void CancelExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult to false closes the dialog, and Execute then returns null.
            this.DialogResult = false;
        }

        /// <summary>
        /// データのバインディング
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // This depends on bukenInf already being assigned, which Execute and the IFC
            // constructor both do before the window is shown.
            this.DataContext = this.bukenInf;
        }

        /// <summary>
        /// コマンドとイベントハンドラー紐付け
        /// </summary>
        private void initCommandBindings()
        {
            // 物件作成
            this.CommandBindings.Add(new CommandBinding(CreateBuken, this.CreateBukenExecute, this.CreateBukenCanExecute));

            // 取消
            this.CommandBindings.Add(new CommandBinding(Cancel, this.CancelExecute));
        }
        #endregion

        #region プライベートAL変数
        #endregion
    }
}
