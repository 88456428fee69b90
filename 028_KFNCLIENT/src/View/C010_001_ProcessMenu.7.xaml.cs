using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Base;
using SOLREMEX.Constant;
using SOLREMEX.Control;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using K_FN_CLIENT.CMN.OtherController;
using SOLREMEX.Base.MukeSaki;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    public partial class C010_001_ProcessMenu : KXamRibbonWindow
    {
        /// <summary>
        /// 全工程用エラー情報画面表示
        /// </summary>
        private async void ShowAllErrorList()
        {
            await ExecuteErrorList(false, default(FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE));
        }

        /// <summary>
        /// エラー情報画面表示
        /// </summary>
        /// <param name="kickFromLandania">拾い画面から呼ばれるか</param>
        /// <param name="landaniaType">0：申請/精算/共視　1：算出</param>
        public async Task<W380_001_ErrorDisplay> ExecuteErrorList(bool kickFromLandania,
            FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE landaniaType)
        {
            #region 全工程用エラー情報画面を閉じる
            // 位置とサイズのみ引き継ぐ
            var isPreErrorWin = false;
            var preErrorWinLoc_left = 0d;
            var preErrorWinLoc_top = 0d;
            var preErrorWinLoc_width = 0d;
            var preErrorWinLoc_height = 0d;
            var preErrorWin = System.Windows.Application.Current.Windows.OfType<W380_001_ErrorDisplay>().FirstOrDefault();
            if (preErrorWin != null)
            {
                isPreErrorWin = true;
                preErrorWinLoc_left = preErrorWin.Left;
                preErrorWinLoc_top = preErrorWin.Top;
                preErrorWinLoc_width = preErrorWin.Width;
                preErrorWinLoc_height = preErrorWin.Height;

                preErrorWin.Close();
            }
            #endregion

            switchEnabled(false);

            errorWin = await W380_001_ErrorDisplay.Execute(this, kickFromLandania, landaniaType);
            switchEnabled(true);

            //拾い画面から呼ばれて、エラーがなかったときには呼びだされない
            if (kickFromLandania == false || (errorWin != null && errorWin.IsVisible))
            {
                kanriGamenDic[Display.WIN_W380_001] = errorWin;

                #region 座標を引き継ぐ
                if (errorWin != null && isPreErrorWin)
                {
                    if (preErrorWinLoc_left + preErrorWinLoc_top + preErrorWinLoc_width + preErrorWinLoc_height != 0)
                    {
                        errorWin.Left = preErrorWinLoc_left;
                        errorWin.Top = preErrorWinLoc_top;
                        errorWin.Width = preErrorWinLoc_width;
                        errorWin.Height = preErrorWinLoc_height;
                        errorWin.Topmost = true;
                    }
                }
                #endregion
            }
            else
            {
                kanriGamenDic[Display.WIN_W380_001] = null;
            }

            return errorWin;
        }

        /// <summary>
        /// 材料拾い
        /// </summary>
        private async Task<bool> ExecuteMokuzaiLandania(bool fromProofError)
        {
            switchEnabled(false);
            mokuWin = await H100_001_MokuzaiLandania.Execute(this, fromProofError);
            switchEnabled(true);

            if (mokuWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_H100_001] = mokuWin;
                mokuWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuDoyama = appendMenuItemDic[Display.WIN_H100_001];
                if (subMenuDoyama == null)
                {
                    subMenuDoyama = new MenuItem();
                    subMenuDoyama.Header = Display.WIN_H100_001;
                    subMenuDoyama.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_H100_001] = subMenuDoyama;
                }
                subMenuDoyama.IsChecked = true;
                mWindow.Items.Add(subMenuDoyama);
                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 存在個所（仕上）追加項目モーダル起動メソッド
        /// </summary>
        public async void appendShiageMeishoMaster()
        {
            string[] primaryScreenIDs = {
                Display.WIN_Z180_001
                , Display.WIN_Z200_001
                , Display.WIN_Z210_001
                , Display.WIN_Z220_001
                , Display.WIN_Z230_001
                , Display.WIN_Z240_001
                , Display.WIN_Z260_001
                , Display.WIN_Z270_001
                , Display.WIN_Z280_001
                , Display.WIN_Z290_001
                , Display.WIN_Z290_002
            };
            foreach (string screenID in primaryScreenIDs)
            {
                if (kanriGamenDic[screenID] != null)
                {
                    kanriGamenDic[screenID].Close();
                }
            }

            switchVisibility(Visibility.Collapsed);
            // モーダルのみ開きたいから親は自分自身
            modalGamenType = MODAL_TYPE.APPEND_MEISHO;
            IsEnabled = false;
            shiageMeishoMstWin = await S110_001_ShiageMeishoMaster.Execute(this);
            //モーダルを開いて値を取得しているため、先にSearchMethodをCallしない

            if (shiageMeishoMstWin == null)
            {
                IsEnabled = true;
            }

            kanriGamenDic[Display.WIN_K010_001] = shiageMeishoMstWin;
            shiageMeishoMstWin = null;
        }


        /// <summary>
        ///積算表追加メソッド
        /// </summary>
        private async Task<bool> ExecuteShiageHyo(bool costbim)
        {
            switchEnabled(false);
            shiagehyoWin = await J010_001_ShiageHyo.Execute(this, costbim);
            switchEnabled(true);

            if (shiagehyoWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_J010_001] = shiagehyoWin;
                shiagehyoWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuGairyoOut = appendMenuItemDic[Display.WIN_J010_001];
                if (subMenuGairyoOut == null)
                {
                    subMenuGairyoOut = new MenuItem();
                    subMenuGairyoOut.Header = Display.WIN_J010_001;
                    subMenuGairyoOut.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_J010_001] = subMenuGairyoOut;
                }
                subMenuGairyoOut.IsChecked = true;
                mWindow.Items.Add(subMenuGairyoOut);

                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 集計パターン入力画面追加
        /// </summary>
        private async Task<bool> ExecuteShukeiHyo()
        {
            switchEnabled(false);
            shukeiPatternWin = await D010_002_ShukeiPattern.Execute(this);
            switchEnabled(true);

            if (shukeiPatternWin != null)
            {
                //生成された画面をMainFormに紐づく画面辞書に登録
                kanriGamenDic[Display.WIN_D010_002] = shukeiPatternWin;
                shukeiPatternWin = null;

                // 工程メニューの下部メニュー追加
                var subMenuShukeihyo = appendMenuItemDic[Display.WIN_D010_002];
                if (subMenuShukeihyo == null)
                {
                    subMenuShukeihyo = new MenuItem();
                    subMenuShukeihyo.Header = Display.WIN_D010_002;
                    subMenuShukeihyo.Click += gamenList_Click;
                    appendMenuItemDic[Display.WIN_D010_002] = subMenuShukeihyo;
                }
                subMenuShukeihyo.IsChecked = true;
                mWindow.Items.Add(subMenuShukeihyo);

                if (activeGamenHistory.Count() > 0)
                {
                    separatorGamenList.Visibility = Visibility.Visible;
                }
                return true;
            }
            return false;
        }
    }
}
