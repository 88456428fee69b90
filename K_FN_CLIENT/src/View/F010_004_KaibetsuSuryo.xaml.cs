/*
 * Turns a value settled in one of three combo boxes (shiage kubun, kamoku, shukei) into a new
 * search key for the edit data. Each handler takes the key from the selected item, or else from
 * the typed text via decodeInputCode, and compares it with the matching search field. When the key
 * differs, it calls writeAndReadEditData with the new key plus the other two current search
 * fields. It keeps the new key only on SUCCESS, re-selects the combo from the stored key, and
 * queues a focus reset at SystemIdle priority. Each handler has its own IsDeciding flag that stops
 * re-entry while it awaits.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Editors;
using K_FN_CAD_CLIENT;
using SOLRADOR;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using TORLEFEN;

using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    public partial class F010_004_KaibetsuSuryo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        //************************
        // コンボボックスイベント用
        //************************

        //---------
        // 仕上区分
        //---------
        #region コンボボックス選択決定
        /// <summary>
        /// コンボボックス要素変更の延長(コンボボックス選択決定後)に行う処理
        /// </summary>
        /// <param name="bySelectionChanged">選択した要素か、コンボボックスを使用して検索した結果として起動する処理か、を判定する</param>
        /// <remarks>
        /// IsDecidingシーケンス限定の排他処理
        /// </remarks>
        private async Task onDecidedShiageKubun(bool bySelectionChanged)
        {
            // IsDeciding シーケンス  その他要素にフォーカスを取得する為，ThreadSleepは入れていない
            if (shiageKubunCombo_IsDeciding) { return; } // 処理中なら何もしない
            // The flag check sits before the try, so a rejected re-entry returns without reaching
            // the finally, which would otherwise clear the flag of the call still running.
            try
            {
                // The flag stays set across both awaits below, so selection events raised by the
                // save-and-reload or by the re-selection are dropped instead of starting a second
                // write.
                shiageKubunCombo_IsDeciding = true;

                //仕上区分
                int? shiageKubun = null;

                //綴込編集画面の場合、/日付/検査日でコンボボックスゲットレコード検索を行うと新規検査で落ちてしまうので、
                //コンボボックスになにもない場合はNULLで検索をおこなう
                bool shiageKubunCode_IsEmpty = true;    //コンボボックスレコードがからの場合はtrue

                // When this is false, or when the selected item is not a UdtShiageKbnSeteiInf (for
                // example when nothing is selected), the code falls through to decoding the typed
                // text.
                if (bySelectionChanged)
                {
                    //------------
                    //選択した要素
                    //------------
                    var data = shiageKubunCombo.SelectedItem;
                    if (data is UdtShiageKbnSeteiInf)
                    {
                        //仕上区分
                        shiageKubun = ((UdtShiageKbnSeteiInf)data).SHIAGE_KBN;

                        shiageKubunCode_IsEmpty = false;
                    }
                }

                // 見積単価表区分から該当する該当する仕上区分情報を抽出し、存在しなければ仕上区分コードをnullにする
                // 検索時を想定
                if (shiageKubunCode_IsEmpty)
                {
                    // 区分
                    shiageKubun = decodeInputCode(this.shiageKubunCombo);

                    if (shiageKubun != null)
                    {
                        var vm1 = this.vmTateguKaibetsuSuryo;

                        // A typed code is accepted only if it appears in the view model's
                        // ShiageKubunList. For example, typing 9 when the list holds only 1 and 2
                        // turns the key into null, which then searches with no shiage kubun.
                        if (!vm1.ShiageKubunList.Any( x => x.SHIAGE_KBN == shiageKubun)) 
                        {
                            shiageKubun = null;
                        }
                    }

                    // 入力したコードが既に値取得済みのコードと同じ場合は処理しない
                    // 取得済みの場合は編集中のデータがあるのが想定されるため編集中データを読み込まない
                    if (shiageKubun == searchShiageKubun &&
                        shiageKubun == null &&
                        !string.IsNullOrEmpty(this.shiageKubunCombo.Text))
                    {
                        // コンボボックス選択を行った際にもイベントが発火するため要素を再選択する
                        shiageKubunCombo_ResetSelection(searchShiageKubun);
                        // Reached when the decoded key is null, the current key is also null and
                        // the text is not empty, that is, unmatched text typed while already
                        // searching with null. The combo is reset and no reload happens; the
                        // finally still clears the flag.
                        return;
                    }


                }

                // 入力コードが取得済みのコードと同じ値の場合は処理しない
                // 一覧から選択した場合はselectで取得しているコードと同じはずなので，ダブル選択時も処理しない
                if (shiageKubun != searchShiageKubun)
                {
                    // レコードの編集中だった場合は、編集中だったレコードを保存
                    // レコードの再取得を行う
                    var result = await writeAndReadEditData
                        (vmTateguKaibetsuSuryo.BrimenixTypeKubun, vmTateguKaibetsuSuryo.NaigaiKubun, shiageKubun,
                        searchKamokuCode, searchShukeiCode);

                    // 検索キーを設定
                    // 検索に成功した場合、検索に成功した & 引数で設定した値にnullを指定した場合はnullを設定する
                    // 前回検索したキーをそのまま設定すると、情報を取れなかった場合に無視されてしまうため状態に合わせて値を設定するようにした
                    if (result == WRITE_AND_READ_RESULT.SUCCESS)
                    {
                        // On any other result the old key is kept, so the reset below shows the
                        // key that actually produced the loaded data and the typed text reverts to
                        // it.
                        this.searchShiageKubun = shiageKubun;
                    }

                    // コンボボックスリストをもう一度セットし直して、再描画する
                    shiageKubunCombo_ResetSelection(this.searchShiageKubun);

                    // リストの再描画か終わったタイミングでフォーカスを貰った場合描画が終わってしまったの再度フォーカスをあてる
                    // この為に最後の再描画が終わったタイミングで処理を行っている
                    await Dispatcher.BeginInvoke(new Action(() => {
                        // The result is passed on so resetFocusAfterWriteAndReadEditData can
                        // choose where focus goes. Running at SystemIdle places this after pending
                        // rendering from the reset above, and awaiting the operation keeps the
                        // IsDeciding flag set until the focus work has run.
                        resetFocusAfterWriteAndReadEditData(result, shiageKubunCombo);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
            finally
            {
                // Runs on every path after the flag was set, including the early return and any
                // exception from writeAndReadEditData, so the combo is not left locked.
                shiageKubunCombo_IsDeciding = false;
            }
        }
        #endregion


        //---------
        // 科目
        //---------
        #region コンボボックス選択決定
        /// <summary>
        /// コンボボックス要素変更の延長(コンボボックス選択決定後)に行う処理
        /// </summary>
        /// <param name="bySelectionChanged">選択した要素か、コンボボックスを使用して検索した結果として起動する処理か、を判定する</param>
        /// <remarks>
        /// IsDecidingシーケンス限定の排他処理
        /// </remarks>
        private async Task onDecidedKamokuCode(bool bySelectionChanged)
        {
            // IsDeciding シーケンス  その他要素にフォーカスを取得する為，ThreadSleepは入れていない
            if (kamokuCombo_IsDeciding) { return; } // 処理中なら何もしない
            try
            {
                kamokuCombo_IsDeciding = true;

                bool kamokuCode_IsEmpty = true;    //コンボボックスレコードがからの場合はtrue
                int? kamokuCode = null;

                // Uses the same selection-or-typed-text fallback as shiage kubun, but a decoded
                // kamoku code is not checked against any list.
                if (bySelectionChanged)
                {
                    //------------
                    //選択した要素
                    //------------
                    var data = kamokuCombo.SelectedItem;
                    if (data is UdtMstKamokuNmInf)
                    {
                        //科目
                        kamokuCode = ((UdtMstKamokuNmInf)data).KAMOKU_CD_KBN;

                        kamokuCode_IsEmpty = false;
                    }
                }

                if (kamokuCode_IsEmpty)
                {
                    kamokuCode = decodeInputCode(this.kamokuCombo);
                }

                //科目が空白であるか判定
                if (kamokuCode == null)
                {
                    // An empty or undecodable kamoku is replaced by the common option default
                    // COM_SHUKEI_KAMOKU_CD_KBN_1, so clearing the combo searches with that default
                    // rather than with null.
                    kamokuCode = this.commonOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1;

                    // 入力したコードが既に値取得済みのコードと同じ場合は処理しない
                    // 取得済みの場合は編集中のデータがあるのが想定されるため編集中データを読み込まない
                    if (kamokuCode == searchKamokuCode)
                    {
                        // コンボボックス選択を行った際にもイベントが発火するため要素を再選択する
                        kamokuCombo_ResetSelection(searchKamokuCode);
                        // When the default already equals the current key, only the displayed
                        // selection is restored. Otherwise the inequality check below passes and
                        // the default is loaded.
                        return;
                    }
                }

                //科目が同じ場合は処理しない
                if (kamokuCode != searchKamokuCode)
                {
                    // レコードの編集中だった場合は、編集中だったレコードを保存
                    // レコードの再取得を行う
                    var result = await writeAndReadEditData
                        (vmTateguKaibetsuSuryo.BrimenixTypeKubun, vmTateguKaibetsuSuryo.NaigaiKubun, searchShiageKubun,
                        kamokuCode, searchShukeiCode);

                    // 検索キーを設定
                    // 検索に成功した場合、検索に成功した & 引数で設定した値にnullを指定した場合はnullを設定する
                    // 前回検索したキーをそのまま設定すると、情報を取れなかった場合に無視されてしまうため状態に合わせて値を設定するようにした
                    if (result == WRITE_AND_READ_RESULT.SUCCESS)
                    {
                        // Only the kamoku key changes here; shiage kubun and shukei are passed
                        // from their stored search fields, so all three fields describe the last
                        // successful load.
                        this.searchKamokuCode = kamokuCode;
                    }

                    // コンボボックスリストをもう一度セットし直して、再描画する
                    kamokuCombo_ResetSelection(this.searchKamokuCode);

                    // リストの再描画か終わったタイミングでフォーカスを貰った場合描画が終わってしまったの再度フォーカスをあてる
                    // この為に最後の再描画が終わったタイミングで処理を行っている
                    await Dispatcher.BeginInvoke(new Action(() => {
                        // This is the same deferred focus step as for shiage kubun, aimed at the
                        // kamoku combo.
                        resetFocusAfterWriteAndReadEditData(result, kamokuCombo);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
            finally
            {
                // Clears the kamoku flag on every path after it was set, including the early
                // return above.
                kamokuCombo_IsDeciding = false;
            }
        }
        #endregion


        //---------
        // 集計
        //---------

        #region コンボボックス選択決定
        /// <summary>
        /// コンボボックス要素変更の延長(コンボボックス選択決定後)に行う処理
        /// </summary>
        /// <param name="bySelectionChanged">選択した要素か、コンボボックスを使用して検索した結果として起動する処理か、を判定する</param>
        /// <remarks>
        /// IsDecidingシーケンス限定の排他処理
        /// </remarks>
        private async Task onDecidedShukeiCode(bool bySelectionChanged)
        {
            // IsDeciding シーケンス  その他要素にフォーカスを取得する為，ThreadSleepは入れていない
            if (shukeiCombo_IsDeciding) { return; } // 処理中なら何もしない
            try
            {
                shukeiCombo_IsDeciding = true;

                bool shukeiCode_IsEmpty = true;    //コンボボックスレコードがからの場合はtrue

                //集計コード
                int? shukeiCode = null;

                // A selected UdtMstShukeiNmInf supplies SHUKEI_CD_KBN directly; otherwise the
                // typed text is decoded below.
                if (bySelectionChanged)
                {
                    //------------
                    //選択した要素
                    //------------
                    var data = shukeiCombo.SelectedItem;
                    if (data is UdtMstShukeiNmInf)
                    {
                        //集計コード
                        shukeiCode = ((UdtMstShukeiNmInf)data).SHUKEI_CD_KBN;

                        shukeiCode_IsEmpty = false;
                    }
                }

                //入力したコード
                if (shukeiCode_IsEmpty)
                {
                    // Unlike the other two handlers, whatever decodeInputCode returns, null
                    // included, is used as is. A null result that differs from the current key
                    // triggers a reload with a null shukei key.
                    shukeiCode = decodeInputCode(this.shukeiCombo);
                }

                //集計が同じ場合は処理しない
                if (shukeiCode != searchShukeiCode)
                {
                    // レコードの編集中だった場合は、編集中だったレコードを保存
                    // レコードの再取得を行う
                    var result = await writeAndReadEditData
                        (vmTateguKaibetsuSuryo.BrimenixTypeKubun, vmTateguKaibetsuSuryo.NaigaiKubun, searchShiageKubun,
                        searchKamokuCode , shukeiCode);

                    // 検索キーを設定
                    // 検索に成功した場合、検索に成功した & 引数で設定した値にnullを指定した場合はnullを設定する
                    // 前回検索したキーをそのまま設定すると、情報を取れなかった場合に無視されてしまうため状態に合わせて値を設定するようにした
                    if (result == WRITE_AND_READ_RESULT.SUCCESS)
                    {
                        // A failed save or read leaves searchShukeiCode unchanged, and the reset
                        // below shows that previous code again.
                        this.searchShukeiCode = shukeiCode;
                    }

                    // コンボボックスリストをもう一度セットし直して、再描画する
                    shukeiCombo_ResetSelection(this.searchShukeiCode);

                    // リストの再描画か終わったタイミングでフォーカスを貰った場合描画が終わってしまったの再度フォーカスをあてる
                    // この為に最後の再描画が終わったタイミングで処理を行っている
                    await Dispatcher.BeginInvoke(new Action(() => {
                        // Focus is restored to the shukei combo only after idle-priority
                        // rendering, and the flag stays set until this runs.
                        resetFocusAfterWriteAndReadEditData(result, shukeiCombo);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
            finally
            {
                // Clears the shukei flag on every path, so the next decided value can be handled.
                shukeiCombo_IsDeciding = false;
            }
        }
        #endregion
    }
}
