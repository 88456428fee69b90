/*
 * Handles deferred closing and the two selection lists of the fitting-related master window.
 * OnClosing cancels the first close request and disables the window. It then awaits
 * onWindowClosing, which saves through updateTateguKanrenInf and then checks the exclusion status.
 * If that succeeds it calls Close again, and this second pass goes through because canClosing is
 * now true. Both list handlers reload the grid through writeAndReadTateguKanrenInf, which posts
 * the current key values and replaces the view model's collection. On failure the handlers put the
 * list back to the last accepted value, and a per-list flag stops that revert from starting
 * another reload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具関連マスタ画面。IReceivableFromParentインターフェースを実装しています。
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region イベント

        /// <summary>
        /// Windowが閉じるときのイベント
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>閉じる前処理が終わるまで閉じる処理を保留します。</remarks>
        protected override async void OnClosing(CancelEventArgs e)
        {
            // While isSugatazuShowing is set, every close request is refused outright and no
            // pre-close processing runs.
            if (isSugatazuShowing)
            {
                e.Cancel = true;
                return;
            }

            if (!canClosing)
            {
                // Cancel must be set before the first await, because WPF reads the decision as
                // soon as the handler yields.
                e.Cancel = true;
                // Disabling the window blocks input during the asynchronous save, so nothing can
                // be edited or closed again mid-process.
                this.IsEnabled = false;
                this.canClosing = await this.onWindowClosing();
                this.IsEnabled = true;

                if (this.canClosing)
                {
                    // Close re-enters OnClosing, and with canClosing now true that pass skips this
                    // block so the window really closes. If canClosing is false the window stays
                    // open and the next attempt runs the whole sequence again.
                    this.Close();
                }
            }
        }

        #region 入力チェック
        /// <summary>
        /// 型決め方リストの選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>型関連情報データを変更した型決め方で再読み込みを行います。</remarks>
        private async void tateguKeijo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The flag is set while a reload is running, including when the restore below changes
            // SelectedItem and raises this event again.
            if (keijoList_IsDeciding)
            {
                return;
            }

            try
            {
                this.keijoList_IsDeciding = true;

                // If nothing is selected, SelectedValue is null and the reload uses 0.
                int value = (int?)this.keijoList.SelectedValue ?? 0;

                // Only the shape type changes; the other key values are the ones from the last
                // successful load.
                bool read = await this.writeAndReadTateguKanrenInf(this.glassFlag,
                                                                   this.naigaiKubun,
                                                                   this.hontaiKamokuCode,
                                                                   this.hontaiShukeiCode,
                                                                   value,
                                                                   this.habakiKetsujoFlag);
                if (read)
                {
                    // tateguKeijoType advances only after a successful read, so it always matches
                    // the data currently in the grid.
                    this.tateguKeijoType = value;

                }
                else
                {
                    // Restores the previous choice by matching Code against tateguKeijoType; if no
                    // item matches, FirstOrDefault gives null and the selection is cleared.
                    this.keijoList.SelectedItem = this.vmTateguKanren.TateguPattern.Where(d =>
                    {
                        return d.Code == this.tateguKeijoType;
                    })
                        .FirstOrDefault();
                }
                
            }
            finally
            {
                // The flag is reset in finally so the list keeps working even if the request
                // throws.
                this.keijoList_IsDeciding = false;
            }
        }

        /// <summary>
        /// 巾決めリストの選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>型関連情報データを変更した巾決めで再読み込みを行います。</remarks>
        private async void habakiKetsujo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.habakiKetsujo_IsDeciding)
            {
                return;
            }

            try
            {
                this.habakiKetsujo_IsDeciding = true;

                // If nothing is selected, SelectedValue is null and the reload uses false.
                bool value = (bool?)this.habakiKetsujo.SelectedValue ?? false;

                bool read = await this.writeAndReadTateguKanrenInf(this.glassFlag,
                                                                   this.naigaiKubun,
                                                                   this.hontaiKamokuCode,
                                                                   this.hontaiShukeiCode,
                                                                   this.tateguKeijoType,
                                                                   value);

                if (read)
                {
                    this.habakiKetsujoFlag = value;
                }
                else
                {
                    // The static Equals compares the boxed values, so a null Code simply fails to
                    // match instead of throwing.
                    this.habakiKetsujo.SelectedItem = this.vmTateguKanren.HabakiKetsujo.Where(d => Equals(d.Code, this.habakiKetsujoFlag))
                                                                              .FirstOrDefault();

                }
                
            }
            finally
            {
                this.habakiKetsujo_IsDeciding = false;
            }
        }
        #endregion

        #endregion

        #region メソッド

        /// <summary>
        /// ウインドウを閉じる前に行う前処理
        /// </summary>
        /// <returns>ウインドウを閉じるかどうか（処理中断フラグ）</returns>
        private async Task<bool> onWindowClosing()
        {
            // 型関連情報のチェック処理
            if (!await this.updateTateguKanrenInf())
            {
                // A failed update returns false, so canClosing stays false and the window remains
                // open for correction.
                return false;
            }

            // 排他情報
            var status = await S180_001_TateguKanrenMaster.Exclusion(FnCommonConstant.LOCK_KBN.TATEGU_KANREN);

            // The null-conditional means a null status shows nothing; a status of 3 shows a
            // warning, but closing still goes ahead.
            if (status?.Status == 3)
            {
                MessageBox.Show(this,
                                Resource.Message.IZ999_016,
                                this.Title,
                                MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
            }

            // Once the update has succeeded, closing is allowed whatever the exclusion result was.
            return true;
        }

        /// <summary>
        /// 型関連情報データを更新
        /// </summary>
        /// <param name="glass">ガラス入力チェックボックスのチェック状況</param>
        /// <param name="naigai">選択された内外区分値</param>
        /// <param name="kamoku">本体科目コード値</param>
        /// <param name="shukei">本体集計コード値</param>
        /// <param name="keijo">選択された型決め方値</param>
        /// <param name="habaki">選択された巾決めフラグ</param>
        /// <returns>型関連情報データの読み込み結果</returns>
        private async Task<bool> writeAndReadTateguKanrenInf(bool glass, 
                                                             int? naigai, 
                                                             int? kamoku, 
                                                             int? shukei, 
                                                             int? keijo, 
                                                             bool habaki)
        {
            // Filterクラスに条件をセット
            var filter = new WsMstTateguKanrenKeyInf()
            {
                DBConnection = bukenBase.DBConnection,
                BukenName = bukenBase.BukenName,
                GlassFlag = glass,
                NaigaiKbn = naigai,
                KamokuCodeKbn = kamoku ?? 0,
                ShukeiCode = shukei ?? 0,
                TateguKeijoType = keijo,
                HabakiKetujoFlag = habaki,
            };

            // サービスへ渡す
            var client = KHttpClient.Instance;
            // In the filter, null kamoku and shukei values are sent as 0, while naigai and keijo
            // are sent as they are, null included.
            var response = await client.SendAbsoluteRequestAsync("S180_TateguKanrenMasterMaintenance.svc/GetTateguKanrenInf", filter);

            // The status decides success before any payload is read, so a failed call never
            // touches the current grid data.
            var status = ServiceUtility.GetStatus(response);

            // 型関連情報データが取得できなかった場合、メッセージを表示
            if (status.ToEnum<ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF>() != ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF.SUCCESS)
            {
                // The message is shown only while the window is visible; when it is hidden, a
                // failure just returns false.
                if (this.IsVisible)
                {
                    MessageBox.Show(this,
                                    Resource.Message.EZ999_008,
                                    this.Title,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Exclamation);

                }

                // Returning false leaves the existing TateguKanrenInf collection untouched, so the
                // grid keeps its previous rows.
                return false;
            }

            // 型関連情報データの取得
            var tateguKanrenInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstTateguKanrenInf>>(response)
                                                .ToList();

            // Null text fields are normalised to empty strings in place before the rows are bound.
            foreach (var item in tateguKanrenInf)
            {
                // nullの時、空文字に置換
                if (item.SHIAGE_NM_JODAN == null)
                {
                    item.SHIAGE_NM_JODAN = string.Empty;
                }

                // nullの時、空文字に置換
                if (item.SHIAGE_NM_GEDAN == null)
                {
                    item.SHIAGE_NM_GEDAN = string.Empty;
                }

                // nullの時、空文字に置換
                if (item.KIKAKU_NM_JODAN == null)
                {
                    item.KIKAKU_NM_JODAN = string.Empty;
                }

                // nullの時、空文字に置換
                if (item.KIKAKU_NM_GEDAN == null)
                {
                    item.KIKAKU_NM_GEDAN = string.Empty;
                }

                // nullの時、空文字に置換
                if (item.TANI_CD == null || string.IsNullOrWhiteSpace(item.TANI_CD))
                {
                    // Whitespace-only unit codes such as "  " are cleared as well, not only null
                    // ones.
                    item.TANI_CD = string.Empty;
                }

                // nullの時、空文字に置換
                if (item.KEISAN_SHIKI == null)
                {
                    item.KEISAN_SHIKI = string.Empty;
                }
            }

            // 空白行を追加
            this.appendBlankRows(tateguKanrenInf);

            // 型関連情報データのセット
            this.vmTateguKanren.TateguKanrenInf = new ObservableCollection<UdtMstTateguKanrenInf>(tateguKanrenInf);

            // True is returned only after a new collection has replaced the old one, blank rows
            // included.
            return true;
        }
        #endregion
    }
}
