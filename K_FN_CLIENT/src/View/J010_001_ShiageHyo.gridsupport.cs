using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上表フォーム：室リストグリッドと仕上リストグリッドの連動
    /// </summary>
    public partial class J010_001_ShiageHyo
    {
        /// <summary>
        /// PDF読込分の仕上リスト登録要求
        /// </summary>
        private SOLREMEX.DataObject.WebService.WsRegisterShiageList wsRegisterShiageList { get; set; }

        /// <summary>
        /// 仕上表処理用のWEBサービスデータ（物件の接続情報）を作成する
        /// </summary>
        private void makeQueryBukenBase()
        {
            SOLREMEX.DataObject.DObject.DObjClientUserInfo userInfo = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance;
            this.wsQueryBukenBase = new SOLREMEX.DataObject.WebService.WsQueryBukenBase
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM
            };
        }

        /// <summary>
        /// PDF読込ボタン
        /// </summary>
        private void ribbonPdf_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.pdfProcSub();
        }

        /// <summary>
        /// PDF読込：PDFツールを起動（起動中なら前面に表示）し、読込データ作成の監視タイマーを開始する
        /// </summary>
        private void pdfProcSub()
        {
            if (this.processMenu.pdfProc == null)
            {
                // PDF出力（メイン処理）
                this.processMenu.pdfUtility = new Z690_PdfUtility(this.processMenu, Z690_PdfUtility.Mode.SHIAGE_HYO);
                this.processMenu.pdfUtility.ExecPdf();
            }
            else
            {
                try
                {
                    Process p = Process.GetProcessById(this.processMenu.pdfProc.Id);
                    // 画面を最前面にする
                    if (p != null)
                    {
                        Microsoft.VisualBasic.Interaction.AppActivate(p.Id);
                    }
                }
                catch (ArgumentException)
                {
                    // プロセスが見つからない場合の処理
                }
            }

            // PDFデータ作成の監視（timerTaskがPDF読込データの有無を確認する）
            if (this.timer == null)
            {
                this.timer = new DispatcherTimer();
                this.timer.Interval = TimeSpan.FromMilliseconds(100);
                this.timer.Tick += (sender, e) => this.timerTask();
                this.timer.Start();
            }
        }

        /// <summary>
        /// 編集データの初期読込（仕上リスト、続けて室リスト）
        /// </summary>
        /// <returns>false:取得時にエラー発生</returns>
        private async Task<bool> loadInitialEditData()
        {
            if (!await this.loadShiagehyoSetting((int)this.vmShiageHyo.NaigaiTypeKubun))
            {
                return false;
            }
            return await this.makeHeyaListViewData();
        }

        /// <summary>
        /// 仕上リストグリッドのスクロールに室リストグリッドを同期させる
        /// </summary>
        /// <param name="type">スクロールしたグリッド</param>
        /// <param name="e">スクロール情報</param>
        internal void SynchroScroll(CALL_GRID_KBN type, System.Windows.Forms.ScrollEventArgs e)
        {
            this.syncroType = type;

            // 室リスト側の処理で発生したスクロールは戻さない
            if (type != CALL_GRID_KBN.LIST || handlingFromHeyaGrid || this.heyaListGridScrollViewer == null)
            {
                return;
            }

            if (e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.HorizontalScroll)
            {
                handlingFromListGrid = true;
                this.heyaListGridScrollViewer.ScrollToHorizontalOffset(e.NewValue);
                this.heyaListGrid.UpdateLayout();
                handlingFromListGrid = false;
            }
        }

        /// <summary>
        /// 室リストグリッドのTabキー（パラメータ true:次へ、false:前へ）
        /// </summary>
        /// <param name="parameter">移動方向</param>
        private void MoveNextCtrol(object parameter)
        {
            MoveNextCtrol(CALL_GRID_KBN.HEYA, !(parameter is bool) || (bool)parameter);
        }

        /// <summary>
        /// Tabキーでグリッド間のフォーカスを移動する（室リスト⇔仕上リスト）
        /// </summary>
        /// <param name="type">Tabキーを押したグリッド</param>
        /// <param name="forward">true:次へ、false:前へ</param>
        internal void MoveNextCtrol(CALL_GRID_KBN type, bool forward)
        {
            if (type == CALL_GRID_KBN.HEYA)
            {
                // 室リスト → 仕上リスト
                this.winFormsHostShiageList.Focus();
                this.shiageListGrid.MultiRow.Focus();
            }
            else
            {
                // 仕上リスト → 室リスト
                this.heyaListGrid.Focus();
                Keyboard.Focus(this.heyaListGrid);
            }
        }
    }
}
