/*
 * Prepares the window's data before it is shown. It first builds one query context from the shared
 * client user info. In maintenance mode it checks the exclusive lock; in any other mode it makes
 * the grid read-only. It then loads unit, item, total, finish and spec names, the sketches, the
 * coefficients and the classifications, in that order, into fields and the view model. Each load
 * is awaited in turn, and a null result shows an error and returns false. The caller gets true
 * only when every step succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 排他状態(UdtHaitaStatus.Status の値)
        /// </summary>
        private static class HaitaStatus
        {
            /// <summary>他のユーザーが使用中</summary>
            public const int IriagariSaki = 1;
            /// <summary>他のユーザーが予約中</summary>
            public const int SpareMonitor = 2;
            /// <summary>排他制御できない(スタンドアロン)</summary>
            public const int StandAlone = 3;
        }

        /// <summary>
        /// bukenCall decides whether the selected project's name goes into the query context. A
        /// failed lock check or a failed load stops the method at that point, and later lists are
        /// not loaded.
        /// </summary>
        public async Task<bool> InitializeFormData(bool bukenCall)
        {
            // Reset on every call so haitaChecked is true only after a maintenance-mode lock check
            // passes on this run.
            this.haitaChecked = false;    //ペイン表示等を行うため、データセット前に各処理を行えるようにする
                                          //共通情報
            this.clientUserInfo = DObjClientUserInfo.Instance;
            // A new context is built on each call, and every DataLoader call below receives this
            // same instance.
            this.bukenBase = new WsQueryBukenBase();
            this.bukenBase.DBConnection = this.clientUserInfo.DBConnection;
            this.bukenBase.SystemUserName = this.clientUserInfo.SystemUserInfo.USER_NM;
            // The name is copied only when both hold; otherwise it is set to null.
            if (bukenCall && this.clientUserInfo.SelectedBuken != null)
            {
                this.bukenBase.BukenName = this.clientUserInfo.SelectedBuken.BUKEN_NM;
            }
            else
            {
                this.bukenBase.BukenName = null;
            }


            #region 画面情報
            //画面初回起動時排他解除
            if (this.shoriMode == SHORI_MODE.MAINTENANCE)
            {
                // A null status returns false with no message and leaves the window open, unlike
                // the status cases below.
                var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.ExclusionKBN0206,
                    clientUserInfo.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.UNLOCK);
                if (haitaStatus == null)
                {
                    return false;
                }

                // Statuses 1, 2 and 3 each show a message, close the window and return false. Any
                // other value falls through and marks the lock check as passed.
                switch (haitaStatus.Status)
                {
                    case HaitaStatus.IriagariSaki:
                        // The message is formatted with the user name carried in the lock status.
                        MessageBox.Show(string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, haitaStatus.UserName),
                            K_FN_CLIENT.Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.Close();
                        return false;
                    case HaitaStatus.SpareMonitor:
                        MessageBox.Show(string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, haitaStatus.UserName),
                            K_FN_CLIENT.Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.Close();
                        return false;
                    case HaitaStatus.StandAlone:
                        // The stand-alone message takes no user name.
                        MessageBox.Show(K_FN_CLIENT.Resource.Message.IZ999_015,
                            K_FN_CLIENT.Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.Close();
                        return false;
                }

                this.haitaChecked = true;
            }
            else
            {
                //ディスプレイCADからのデータ要求は参照で表示
                for (int i = 0; i < this.sugatazuDataInfoGrid.FieldLayouts[0].Fields.Count; i++)
                {
                    // In any mode other than maintenance, each field of the first layout is made
                    // uneditable. The grid is then greyed and the menu hidden, so the data can
                    // only be viewed.
                    this.sugatazuDataInfoGrid.FieldLayouts[0].Fields[i].AllowEdit = false;
                }
                this.sugatazuDataInfoGrid.Background = System.Windows.Media.Brushes.Gainsboro;
                this.menu.Visibility = Visibility.Collapsed;
            }
            #endregion

            #region マスタデータ設定


            // NONE is only a starting value, because both branches below overwrite it.
            FnCommonConstant.MASTER_KETSUGO_KBN masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.NONE;
            if (this.clientUserInfo.SelectedBuken == null || string.IsNullOrEmpty(this.clientUserInfo.SelectedBuken.BUKEN_NM))
            {
                masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.MasterOnly;
            }
            else
            {
                masterKetsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.Congou;
            }


            //単位名称
            IEnumerable<UdtMstTaniInf> taniInf = await DataLoader.GetTaniInf(this.bukenBase, false);

            if (taniInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // A blank entry is inserted first, and its TANI_CD is set to an empty string.
            vmSugatazuSetting.TaniInf = taniInf.InsertBlankAtTop();
            this.vmSugatazuSetting.TaniInf.First().TANI_CD = string.Empty;

            //科目名称
            var kamokuNmList = await DataLoader.GetKamokuNmInf(this.bukenBase, masterKetsugoKbn);

            if (kamokuNmList == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // Wrapping the list in an ObservableCollection lets bound controls see later changes
            // to it.
            vmSugatazuSetting.KamokuNameList = new ObservableCollection<UdtMstKamokuNmInf>(kamokuNmList.InsertBlankAtTop());

            //集計名称
            var shukeiNmList = await DataLoader.GetShukeiNmInf(this.bukenBase, masterKetsugoKbn);
            if (shukeiNmList == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            vmSugatazuSetting.ShukeiNameList = new ObservableCollection<UdtMstShukeiNmInf>(shukeiNmList.InsertBlankAtTop());

            //仕上名称
            this.shiageNmInf = await DataLoader.GetShiageNmInf(null, this.bukenBase, masterKetsugoKbn);
            if (this.shiageNmInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //規格名称
            this.kamokuNmInf = await DataLoader.GetKikakuNmInf(null, this.bukenBase, masterKetsugoKbn);
            if (this.kamokuNmInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            #endregion

            //略図
            if (!await this.readSugatazu())
            {
                return false;
            }

            #region 汎用名称マスタ・管理データ設定

            //係数
            this.keisuInf = await HanyoMeishoUtility.Instance.GetKeisu();
            if (this.keisuInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //分類名称
            var bunruiList = await HanyoMeishoUtility.Instance.GetBunrui();
            // Both lists are fetched before either is checked, so one error message covers a null
            // from either call.
            var comOption = await DataLoader.GetComOptionInf(this.bukenBase);

            if (bunruiList == null || comOption == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // The classification list is built from both results, and a blank entry is inserted at
            // the top.
            vmSugatazuSetting.BunruiInf = TateguLandaniaModeler.MakeBunruiListMappedKamoku(bunruiList, comOption).InsertBlankAtTop();


            #endregion
            // Reached only after every load above returned data.
            return true;
        }
    }
}
