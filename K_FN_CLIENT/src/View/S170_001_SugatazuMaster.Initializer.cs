/*
 * Prepares the figure-ledger window to show the figure number picked in the list. The async
 * Initializer first saves pending edits when required, then picks the main record and its spec
 * rows for that number, filling in blank defaults where none exist. It then fills the
 * side-instruction selector and builds the grid's row collection from the shared merged lists,
 * adding blank rows in edit mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 図形台帳
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        private async void Initializer()
        {
            // Target row count for the grid in edit mode; the padding below uses it.
            var mawariMaisu = 5;

            // Current edits are saved before the selection changes; if the save fails, an error is
            // shown and the display keeps its old data.
            if (this.exectuteMode && this.shoriMode == SHORI_MODE.EDIT)
            {
                if (await writeSugatazuMasterInf() == false)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            // Needs a selected item whose Code has a value, since Value is read directly.
            this.sugatazuNo = ((VmMappedImage<int?>)this.sugatazuList.SelectedItem).Code.Value;
            // Takes the first main record with a matching figure number. If none exists, a new
            // record is made with UPDATE_CD "I", empty text fields and empty spec lists.
            this.vmSugatazuSetting.SugatazuHontaiDisplayInf = this.sugatazuHontaiMergeInf.Where(x => x.HontaiInf.SUGATAZU_NO == this.sugatazuNo).DefaultIfEmpty(new VmSugatazuHontaiMergeInf()
            {
                HontaiInf = new UdtMstSugatazuHontaiInf()
                {
                    UPDATE_CD = "I",
                    SUGATAZU_NO = this.sugatazuNo,
                    SHIAGE_NM_JODAN = string.Empty,
                    SHIAGE_NM_GEDAN = string.Empty,
                    MEMO = string.Empty,
                    MEN_SHIJI = string.Empty,
                },
                KikakuInf = new List<UdtMstSugatazuHontaiKikakuInf>(),
                KikakuCopy = new List<UdtMstSugatazuHontaiKikakuInf>(),
            }).First();

            //リスト内の本体仕様にデータを代入
            if (!this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.Any())
            {
                // An empty spec list gets one blank row, so First() below always has an element.
                var hontaiKikakuList = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.ToList();
                hontaiKikakuList.Add(new UdtMstSugatazuHontaiKikakuInf()
                {
                    KIKAKU_NM_JODAN = string.Empty,
                    KIKAKU_NM_GEDAN = string.Empty,
                });
                this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf = hontaiKikakuList;
            }

            this.vmSugatazuSetting.DisplayHontaiKikaku = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.First();

            // 面指示初期処理
            this.selectSide.ItemsSource = (await HanyoMeishoUtility.Instance.GetKeisu()).InsertBlankAtTop();
            // Set after ItemsSource so the selector shows the stored side instruction.
            this.selectSide.Text = this.vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.MEN_SHIJI;

            // 処理区分、枚数の初期化
            this.vmSugatazuSetting.SugatazuMawariDisplayInf = new ObservableCollection<VmSugatazuMawariMergeInf>();
            // Rows are the same objects held in the merged list, so edits in the grid change that
            // list.
            foreach (var mawariData in this.sugatazuMawariMergeInf)
            {
                if (mawariData.MawariInf.SUGATAZU_NO == this.sugatazuNo)
                {
                    this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(mawariData);
                }
            }
            // Edit mode adds blank rows: with 2 rows, 3 are added to reach 5; with 7 rows, one is
            // added, giving 8.
            if (this.shoriMode == SHORI_MODE.EDIT)
            {
                // This row is used only when no padding is needed.
                var tempData = new VmSugatazuMawariMergeInf();
                tempData.MawariInf = new UdtMstSugatazuMawariInf();
                tempData.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                tempData.MawariInf.SUGATAZU_NO = this.sugatazuNo;
                tempData.KikakuInf.SUGATAZU_NO = this.sugatazuNo;

                if (this.vmSugatazuSetting.SugatazuMawariDisplayInf.Count < mawariMaisu)
                {
                    for (var num = this.vmSugatazuSetting.SugatazuMawariDisplayInf.Count; num < mawariMaisu; num++)
                    {
                        tempData = new VmSugatazuMawariMergeInf();
                        tempData.MawariInf = new UdtMstSugatazuMawariInf();
                        tempData.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                        tempData.MawariInf.SUGATAZU_NO = this.sugatazuNo;
                        tempData.KikakuInf.SUGATAZU_NO = this.sugatazuNo;
                        this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(tempData);
                    }
                }
                else
                {
                    this.vmSugatazuSetting.SugatazuMawariDisplayInf.Add(tempData);
                }
            }

            this.sugatazuDataInfoGrid.DataSource = this.vmSugatazuSetting.SugatazuMawariDisplayInf;

            if (this.shiageCode.Visibility == Visibility.Visible)
            {
                // Changed to 0 first so that setting 2 is a real change even when the span is
                // already 2.
                this.shiageCode.ColumnSpan = 0;
                this.shiageCode.ColumnSpan = 2;
            }

        }



        #endregion
    }
}
