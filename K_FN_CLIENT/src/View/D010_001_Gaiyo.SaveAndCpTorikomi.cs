/*
 * Saves and loads the outline screen's data, and handles a button that imports outline data for a
 * property picked in another window. UpdateDataAsync writes the view model back in a fixed order:
 * outline 1, finish categories, room types, then the property timestamp. It stops at the first
 * step that reports failure and skips the later ones. createBukenInf rebuilds the view model from
 * freshly loaded option, usage, structure and outline data. The import handler locks the window
 * while its awaited calls run and unlocks it on every exit path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using System.Windows.Threading;
using System.Windows.Input;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using System.Threading.Tasks;
using System.Net.Mail;
using Infragistics.Controls.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        private async Task<bool> UpdateDataAsync()
        {
            // The outline-1 data is deep-copied, so the update works on a snapshot rather than on
            // the live view model object.
            var gaiyo1 = CommonUtility.DeepCopy(vmGaiyo.Gaiyo1Inf.SynchronizeToGaiyo1Inf());
            var scopedComOption = await DataLoader.GetComOptionInf();

            if (scopedComOption is null)
                return false;

            // The flag is true only when the screen's code equals the "ari" constant; any other
            // code, null included, stores false.
            scopedComOption.COM_BRIMENIX_SHIJI_FLG = vmGaiyo.BRIMENIX_SHIJI_FLG_CODE == BRIMENIX_SHIJI_FLG_CODE_ARI;

            if (!(await updateGaiyo1Inf(gaiyo1, scopedComOption)))
                return false;

            var shiageKbnSetei = vmGaiyo.ShiageKbnSeteiInf.Where(x => !(x.SHIAGE_KBN is null)).ToList();

            // The option passed to the finish-category update is rebuilt from the reference values
            // and replaces the one loaded above.
            scopedComOption = kijunchiToComOption();
            if (!(await updateShiageKbnSetei(shiageKbnSetei, scopedComOption)))
                return false;

            // A row is dropped only when all three fields are blank; a row with just TYPE_KOSU
            // filled is kept.
            var gaiyo3Type = vmGaiyo.Gaiyo3TypeInf.Where(x => !(string.IsNullOrWhiteSpace(x.TYPE_CD) && x.HEYA_TYPE_CD_KBN is null && x.TYPE_KOSU is null)).ToList();

            foreach (var type in gaiyo3Type)
            {
                //並び順を現在順に変更️
                var rec = typeGrid.GetRecordFromDataItem(type, false);
                // Sort order follows each row's current position in the grid, counted from 1: the
                // third displayed row (index 2) gets 3.
                type.NARABI_JUN = rec.Index + 1;
            }

            if (!(await updateGaiyo3TypeInf(gaiyo3Type)))
                return false;

            if (!(await this.UpdateBukenDataTime()))
                return false;

            return true;
        }

        /// <summary>
        /// 画面のビューモデルを作成する
        /// </summary>
        public async Task<VmGaiyo> createBukenInf()
        {
            // The field is replaced before loading, so on a null return it still holds this new,
            // uninitialized model.
            vmGaiyo = new VmGaiyo();

            var comOption = await DataLoader.GetComOptionInf();
            var yotoInf = await getYotoInf();
            var kozoInf = await getKozoInf();
            var kaibetsuShiji = await HanyoMeishoUtility.Instance.GetKaibetsuShiji();
            var gaiyo1Inf = await DataLoader.GetGaiyo1Inf();

            if (comOption is null || gaiyo1Inf is null)
                return null;

            initComOption(comOption);
            initGaiyo1ComboData(yotoInf, kozoInf, kaibetsuShiji);
            initGaiyo1Inf(comOption, gaiyo1Inf);

            return vmGaiyo;
        }

        /// <summary>
        /// データを再表示する
        /// </summary>
        private async void ReloadData()
        {
            await updateMasterData();
        }

        /// <summary>
        /// 外装紐付き情報表示ボタンクリック
        /// </summary>
        private async void CPGaiyoTorikomiBtnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                this.IsEnabled = false;

                var _bukenList = new List<VmBukenGaiyoKeyValue>();
                _bukenList = await D010_004_RCBukenSansho.Execute(this,
                                         bukenList, "COMPASS");
                // A cancelled or empty selection ends the handler here; the finally block still
                // re-enables the window and resets the cursor.
                if (_bukenList is null || _bukenList.Count < 1)
                    return;

                var tmpinf = await GetExtraGaiyo1(_bukenList, "COMPASS");

                if (tmpinf is null)
                {
                    // A null result means the outline could not be obtained; the error message is
                    // formatted with the source name.
                    MessageBox.Show(this, string.Format(Message.ED010_006,
                                                        "COMPASS"),
                                          Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            finally
            {
                this.IsEnabled = true;
                this.Cursor = null;
            }
        }
    }
}
