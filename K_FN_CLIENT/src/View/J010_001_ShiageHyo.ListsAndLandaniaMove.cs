#region Summary
//-----------------------------------------------------------------------------
// 概　要　： 積上表
//-----------------------------------------------------------------------------
#endregion Summary
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using GrapeCity.Win.MultiRow;

    using IG_CLIENT_CUSTOM;

    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;

    using PRINELIX.Utility;

    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;

    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        #region Toggleボタン切替(積上リスト)
        /// <summary>
        /// 積上げリスト取得
        /// </summary>
        /// <returns>false:取得時にエラー発生</returns>
        private async Task<bool> makeShiageListViewData()
        {
            // 部位名マスタ
            var buiNmInf = await DataLoader.GetBuiNmInf();
            // 積上げ区分マスタ
            var kbnSeteiInf = await DataLoader.GetShiageKbnSeteiInf();
            // 種別マスタ
            var typeInf = await DataLoader.GetGaiyo3TypeInf();
            // All three master lookups must succeed before any field or row is touched; if any one
            // of them returns null, the error message is shown and false is returned, so the
            // screen keeps its previous master data.
            if (buiNmInf == null || kbnSeteiInf == null || typeInf == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            #region 部位名マスタ
            // The 部位名 master list is stored first, and then every row already in ShiageList gets
            // its ViewBuiInfo rebuilt from its own BuiCodeKubun.
            this.buiMeishoList = buiNmInf.ToList();
            foreach (var item in this.vmShiageHyo.ShiageList)
            {
                item.ViewBuiInfo = convertViewBui(item.BuiCodeKubun);
            }
            #endregion
            #region 積上げ区分マスタ
            this.shiageKubunSeteiList = kbnSeteiInf.ToList();
            #endregion
            #region 種別マスタ
            // The room-grid combo box data is rebuilt for the current 内外 kind before the type list
            // is replaced.
            this.setHeyaListGridShiageComboBoxData((int)this.vmShiageHyo.NaigaiTypeKubun);

            // InsertBlankAtTop puts an extra entry in front of the loaded types, and the next line
            // sets its TYPE_CD to an empty string, so that choosing the blank entry yields an
            // empty code.
            this.vmShiageHyo.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>(typeInf.InsertBlankAtTop<UdtGaiyo3TypeInf>());
            this.vmShiageHyo.TypeList.First().TYPE_CD = string.Empty;
            #endregion
            // 処理成功
            return true;
        }
        #endregion

        #region Toggleボタン切替(部屋リスト)
        /// <summary>
        /// 部屋リスト取得時
        /// </summary>
        /// <returns>部屋リスト取得結果</returns>
        private async Task<bool> makeHeyaListViewData()
        {
            // The masters are reloaded first, and a failure there stops the rebuild before the
            // grid fields are regenerated. The fields are generated before the rows are loaded
            // through the two-argument overload.
            if (!await this.makeShiageListViewData())
            {
                return false;
            }

            // グリッドの初期化を行う
            this.generateHeyaListGridField(this.vmShiageHyo);

            if (!await this.makeHeyaListViewData((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.ShiageList))
            {
                return false;
            }

            return true;
        }
        #endregion
        #region 部屋リスト更新処理
        /// <summary>
        /// 部屋リスト更新処理
        /// </summary>
        /// <returns>false：中断</returns>
        private async Task<bool> wirteHeyaData(int naigaiTypeKubun, IEnumerable<VmShiagehyoHeyaList> heyaListGridData)
        {
            // The input rows are validated before anything is written, so a single row without a
            // room name blocks the whole save.
            var checkedList = this.queryHeyaInputList(naigaiTypeKubun, heyaListGridData);
            if (!this.validateHeyaList(checkedList))
            {
                return false;
            }

            // No row-number map is needed for a plain save, so null is passed in place of the
            // dictionary.
            var writeList = this.makeHeyaListWriteData(naigaiTypeKubun, checkedList, null);
            // The copy kept for PDF output is taken before the write call, so it stays set even if
            // the write then fails.
            this.shiageHeyaTeikeiUsePdf = new List<UdtShiageHeyaTeikeiInf>(writeList);
            if (!await this.writeShiageHeyaTeikei(naigaiTypeKubun, writeList))
            {
                return false;
            }

            // The property's update time is refreshed only after the write has succeeded.
            if (!await this.UpdateBukenDataTime())
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 室リストの入力チェック
        /// <summary>
        /// 登録する室リスト行の入力チェック（部屋名称のない行があればメッセージを表示する）
        /// </summary>
        /// <returns>false：入力不足</returns>
        private bool validateHeyaList(IEnumerable<VmShiagehyoHeyaList> checkedList)
        {
            // A row fails if HeyaInf is null or HEYA_NM is null or empty. An empty list passes.
            if (checkedList.Any(x => x.HeyaInf == null || string.IsNullOrEmpty(x.HeyaInf.HEYA_NM)))
            {
                MessageBox.Show(this.messageBoxOwner, Message.W010_012_Insufficiency_txt, this.messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 選択チェックの付いた室リスト行の入力チェック（部屋名称と仕上のチェックが必要）
        /// </summary>
        /// <returns>false：入力不足</returns>
        private bool validateCheckedHeyaList(int naigaiTypeKubun, IList<VmShiagehyoHeyaList> checkedList, IList<VmShiagehyoHeyaList> heyaListGridData)
        {
            if (!this.validateHeyaList(checkedList))
            {
                return false;
            }
            // Every checked row must also have at least one CheckColumns value that is true. A
            // null CheckColumns fails, and this case shows the same message as a missing room
            // name.
            if (checkedList.Any(x => x.CheckColumns == null || !x.CheckColumns.Any(y => y.Value)))
            {
                MessageBox.Show(this.messageBoxOwner, Message.W010_012_Insufficiency_txt, this.messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }
        #endregion

        #region 積上拾い画面に移動
        /// <summary>
        /// 積上拾い画面に移動
        /// </summary>
        /// <returns>操作の成否により返却</returns>
        private async Task<bool> ShiageLandaniaMove(int naigaiTypeKubun, IList<VmShiagehyoHeyaList> heyaListGridData)
        {
            // Any edit still pending in the grid is committed first, so the values typed into the
            // current cell are part of the data being queried. If the commit is refused, the move
            // is cancelled.
            if (!this.heyaListGrid.CommitEdit())
            {
                return false;
            }

            var checkedList = this.queryHeyaCheckedList(naigaiTypeKubun, heyaListGridData);
            // A null result from the checked-row query ends the move and returns false.
            if (checkedList == null)
            {
                return false;
            }

            if (!this.validateCheckedHeyaList(naigaiTypeKubun, checkedList, heyaListGridData))
            {
                return false;
            }

            // The try/finally re-enables the window on every exit, including the early returns and
            // the case where the user answers No.
            try
            {
                this.switchEnabled(false);

                var heyaRowNoWriteDictionary = new Dictionary<int, VmShiagehyoHeyaList>();
                // The dictionary starts empty here and is read afterwards, with its keys used as
                // room row numbers and its values compared against the checked grid rows.
                var writeList = this.makeHeyaListWriteData(naigaiTypeKubun, checkedList, heyaRowNoWriteDictionary);

                if (!await this.writeShiageHeyaTeikei(naigaiTypeKubun, writeList))
                {
                    return false;
                }

                // Only the row numbers whose mapped grid row is in checkedList are kept, and the
                // written records are then narrowed to those row numbers.
                var heyaRowNoList = heyaRowNoWriteDictionary.Where(x => checkedList.Contains(x.Value)).Select(x => x.Key).ToList();
                var writeData = writeList.Where(x => heyaRowNoList.Contains(x.HEYA_GYO_NO.Value)).ToList();

                var groupedWriteData = new List<UdtShiageHeyaTeikeiInf>();
                // Grouping by HEYA_GYO_NO and keeping the first record leaves one record per room
                // row for the same-room check. For example, records with row numbers 1, 1 and 2
                // become two records.
                foreach (var writeGroup in writeData.GroupBy(x => x.HEYA_GYO_NO))
                {
                    groupedWriteData.Add(writeGroup.First());
                }

                // A null result aborts with false. A RECORD_COUNT above zero makes the code ask
                // Yes/No before continuing.
                var doitsuHeyaResult = await this.readShiageHeyaDoitsuHeyaCheck(naigaiTypeKubun, groupedWriteData);
                if (doitsuHeyaResult == null)
                {
                    return false;
                }
                else if (doitsuHeyaResult.RECORD_COUNT > 0)
                {
                    var messageBoxResult = MessageBox.Show(this.messageBoxOwner, Message.WJ010_010, this.messageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                    if (messageBoxResult != MessageBoxResult.Yes)
                    {
                        // Declining is not an error, so true is returned without opening the next
                        // screen.
                        return true;
                    }
                }

                // 呼出用の値を格納
                var shisageLandaniaIp = new WsShiageHeyaCreateInf
                {
                    DBConnection = this.wsQueryBukenBase.DBConnection,
                    SystemUserName = this.wsQueryBukenBase.SystemUserName,
                    BukenName = this.wsQueryBukenBase.BukenName,
                    NaigaiTypeKbn = naigaiTypeKubun,
                    ShiageHeyaTeikei =  writeData,

                };
                // The full writeData list is passed here, not the grouped one, and the same object
                // is read afterwards for shiageLandaniaOpenFlg.
                J010_002_RoomMaking.Execute(this, shisageLandaniaIp);

                // Only when that flag is set does this window close, the 内外 kind get handed to
                // processMenu, and the 積上拾い screen open.
                if (shisageLandaniaIp.shiageLandaniaOpenFlg)
                {
                    // 画面を閉じる
                    this.Close();

                    // 画面選択区分の確認。
                    switch (this.vmShiageHyo.NaigaiTypeKubun)
                    {
                        case J010_NAIGAI_TYPE_KBN.Naiso:
                            this.processMenu.ShiageLandaniaNaigaiKbn =
                                FnCommonConstant.NAIGAI_KBN.NAISO;
                            break;

                        case J010_NAIGAI_TYPE_KBN.Gaiso:
                            this.processMenu.ShiageLandaniaNaigaiKbn =
                                FnCommonConstant.NAIGAI_KBN.GAISO;
                            break;

                        // TMP is mapped to GAISO, the same as Gaiso. Any other value leaves
                        // ShiageLandaniaNaigaiKbn as it was.
                        case J010_NAIGAI_TYPE_KBN.TMP:
                            this.processMenu.ShiageLandaniaNaigaiKbn =
                                FnCommonConstant.NAIGAI_KBN.GAISO;
                            break;
                    }

                    // 画面表示
                    await this.processMenu.ShiageLandania_Executed();
                }
            }
            finally
            {
                this.switchEnabled(true);
                // After the window is re-enabled, WPF is told to re-query every command's
                // CanExecute so that button states refresh.
                CommandManager.InvalidateRequerySuggested();
            }

            // True is returned whether or not the 積上拾い screen was opened.
            return true;
        }
        #endregion
    }
}
