#pragma warning disable IDE1006
#pragma warning restore IDE1006

using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SOLREMEX;
using System.Windows.Controls.Primitives;
using ZENRARIA.DataObject;
using Infragistics.Windows.DockManager;
using IG_CLIENT_CUSTOM;
using WinForm = System.Windows.Forms;
using ViewEnum = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    ///     画面No.M010_001 物扱い集計表Windowクラス
    /// </summary>
    #region > M010_001 物扱い集計表Windowクラス

    /// <summary>
    ///     M010_001 物扱い集計表（<see cref="KXamRibbonWindow" />）を表します
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        ///     物扱い集計表処理から呼び出される計算を定義するメソッド
        /// </summary>
        public async Task<bool> Tatejiku_Yokojiku_Add()
        {
            C010_001_ProcessMenu processMenu = new C010_001_ProcessMenu(this);
            UdtHaitaStatus status;

            status = await processMenu.GetBukenData();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            if (!vmBuibetsuShukei.LoadData(hasAddHeya: false))
            {
                this.CloseWithErrorMessage();
                return false;
            }

            #region 物扱い集計表となるデータを登録する

            status = await processMenu.InsertKamokuBetsuShukei();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            #endregion 物扱い集計表となるデータを登録する

            #region 階行登録する

            status = await processMenu.InsertBrimenixGyo(
                intBrimenixGyoCalcKbn: Consts.KAIGYO_CALC_KBN_BUIBETSU,
                intShiageKbn: this.ShiageKbn,
                intTaniCdKbn: this.TaniCdKbn);
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            #endregion 階行登録する

            #region 豊見尺物 項目を更新する

            status = await processMenu.UpdateTatejikuYokojiku();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                // 本体の物件情報を取得できませんでした。
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                this.CloseWithErrorMessage();
                return false;
            }

            #endregion 豊見尺物 項目を更新する

            #region 階行登録更新する

            UdtShukeiRecalculationStatus StatusRecheck = await processMenu.KaigyoTatejikuYokojikuBetsuRecalculation();
            if (StatusRecheck.Judge == EventJudge.JudgeCancel)
            {
                //キャンセル
                //100161	部位集計表に必要納品先マスタが登録されていません。部位集計表起動からやり直して下さい。
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (StatusRecheck.Judge == EventJudge.JudgeError)
            {
                //エラー
                ShowStandardErrorMessage(StatusRecheck.Message);
                this.CloseWithErrorMessage();
                return false;
            }
            else if (StatusRecheck.Judge == EventJudge.JudgeWarning)
            {
                //警告
                //30207	最適な割付が可能な配置パターンが見つかりませんでした。
                processMenu.ShowStandardSystemMessage(StatusRecheck.Message);
                Close();
                return false;
            }

            #endregion 階行登録更新する

            #region 物扱い集計表で画面表示するデータを取得する

            InitBuibetsuShukei();

            #endregion 物扱い集計表で画面表示するデータを取得する

            #region 画面表示

            await vmBuibetsuShukei.InitKamokuShiageKbnList();

            ShowDialog();

            #endregion 画面表示

            return true;
        }

        /// <summary>
        ///     科目別集計表情報を取得し、画面情報を更新する
        /// </summary>
        public async Task<bool> GetSetUdtInf_Tatejiku_Yokojiku()
        {
            C010_001_ProcessMenu processMenu = new C010_001_ProcessMenu(this);
            UdtHaitaStatus status = await processMenu.GetBukenData();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            vmBuibetsuShukei.KamokuBetsuShukeiInf = Db.Find<TblKamokuBetsuShukeiInf>(
                kamokuShukeiId: Consts.KAMOKU_SHUKEI_ID,
                keyKey: Common.BukkenDataTime).FirstOrDefault()?.ToUserData<UdtKamokuBetsuShukeiInf>();

            return true;
        }

        /// <summary>
        ///     キーボードの Enter キーが押されたときに生じます。
        /// </summary>
        /// <param name="e">イベントデータが格納されている <see cref="KeyEventArgs" />。</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var currentCell = heyaListDataGrid.CurrentCell;
                var isForward = true;
                var isShift = false;
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    isForward = false;
                    isShift = true;
                }
                var enterModeRight = true;
                if (vmBuibetsuShukei.EnterMoveMode != ViewEnum.M010_SWITCH_MOVE_ENTER_MODE.HORIZONTAL_MOVE)
                {
                    enterModeRight = false;
                }
                if(enterModeRight)
                {
                    heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveNextCellAccess(e);
                    e.Handled = true;
                    return;
                }
                heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveAboveCell2(currentCell, !isForward, heyaListDataGrid.IsInEditing(), isShift);
                e.Handled = true;
            }
        }
    }
    #endregion > M010_001 物扱い集計表Windowクラス
}
