using System.Windows.Controls;
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Windows.Ribbon;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件比較一覧：InitializeComponent（画面レイアウト構築）で生成する画面コントロール
    /// </summary>
    public partial class A010_001_BukenHikakuList
    {
        #region 画面コントロール
        /// <summary>
        /// InitializeComponent 済み（引数付きのコンストラクタは this() の後にもう一度呼ぶため、画面は一度だけ組み立てる）
        /// </summary>
        private bool _contentLoaded;

        internal XamRibbon ribbon;
        internal ApplicationMenu home;
        internal ButtonTool appMenuClose;

        // 物件管理タブ
        internal RibbonTabItem bukenKanri;
        internal ButtonTool compassTorikomi;
        internal ButtonTool compassTxt;
        internal ButtonTool BukenTorikomi_FN;
        internal ButtonTool BukenTorikomi_RC;
        internal ButtonTool BukenSakujo;
        internal ButtonTool Buken_Export;
        internal ButtonTool Buken_Import;
        internal ButtonTool Buken_List_Pattern;
        internal ButtonTool Buken_Search_Parameters;
        internal ButtonTool bukenGaiyo;
        internal ButtonTool ShiageSuryo;
        internal ButtonTool kojiKg;
        internal ButtonTool KutaiSuryo;
        internal ButtonTool KutaiSuryoHikaku;
        internal RibbonGroup GrpkojiKgHikaku;
        internal ButtonTool kojiKgHikaku;
        internal ButtonTool ListExcelOutPut;
        internal RibbonGroup ChohyoOutPutGroup;
        internal ButtonTool ChohyoOutPut;
        internal ButtonTool CheckON;
        internal ButtonTool CheckOFF;

        // マスタ管理タブ
        internal RibbonTabItem masterKanri;
        internal ButtonTool HanyoMeishoMst;
        internal RibbonGroup GrpShukeiBuiCdMst;
        internal ButtonTool ShukeiBuiCdMst;
        internal RibbonGroup GrpkojiKomokuMaster;
        internal ButtonTool kojiKomokuMaster;

        // 物件比較一覧
        internal RALVELOR.KGrid viewGrid;
        internal GC_CLIENT_CUSTOM.KSpreadGrid bukenHikakuSpread;
        internal MenuItem bkMenuBukenCut;
        internal MenuItem bkMenuBukenInsert;
        internal MenuItem bkMenuBukenDelete;
        internal MenuItem bkMenuBukenExport;
        internal MenuItem bkMenuBukenImport;
        internal MenuItem bkMenuBukenGaiyo;
        internal MenuItem bkMenuBukenShiageSuryo;
        internal MenuItem bkMenuBukenKutaiSuryo;
        internal MenuItem bkMenuBukenKutaiSuryoHikaku;
        internal Column HikakuFlg;
        internal DocumentViewer documentViewer;
        #endregion

        #region コマンド
        /// <summary>
        /// コマンド実行可否（操作レベルに応じたボタン表示可否）
        /// </summary>
        internal bool CanExecute(object parameter)
        {
            return this.JudgeDispState((EXEC_TYPE)parameter);
        }

        /// <summary>
        /// コマンド実行（リボン・メニューの実行タイプを処理する）
        /// </summary>
        internal async void Execute(object parameter)
        {
            await this.execBukenRibbon((EXEC_TYPE)parameter);
        }
        #endregion
    }
}

namespace K_BH_CLIENT.Command
{
    using System;
    using System.Windows.Input;
    using K_BH_CLIENT.View;

    /// <summary>
    /// 物件比較一覧のリボン・メニュー用コマンド
    /// </summary>
    public class A010_001_BukenHikakuListExec : ICommand
    {
        private A010_001_BukenHikakuList win { get; set; }

        public A010_001_BukenHikakuListExec(A010_001_BukenHikakuList win)
        {
            this.win = win;
        }

        public bool CanExecute(object parameter)
        {
            return this.win.CanExecute(parameter);
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            this.win.Execute(parameter);
        }
    }
}
