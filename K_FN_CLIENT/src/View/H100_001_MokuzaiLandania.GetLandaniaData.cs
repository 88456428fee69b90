using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.DObject;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using PRINELIX;
using K_FN_CLIENT.Utility;
using System.Net.Http;
using System.Xml.Serialization;
using System.Data;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Threading;
using ZENRARIA.Constant;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_木材配置図.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        //非同期
        public async Task<bool?> getLandaniaData(int? targetKey, bool isDataNessary, bool? dataCheckReturn = null)
        {
            var data = new DObjMokuzaiLandaniaEditData()
            {
                LandaniaQuery = this.wsLandaniaQuery,
                MokuzaiHeyaNo = targetKey
            };
            if (isDataNessary && targetKey is int)
            {
                bool isKeyNotFound = false;
                // 排他区分：1（ロック）
                if (await callHaiaControl(this, FnCommonConstant.LOCK_KBN.LOCK, FnCommonConstant.EXCUSION_KBN.EXC_H100_MOKUZAI_LANDANIA_EDIT, (int)this.vmMokuzaiLandania.NaigaiKubunSave) == false)
                {
                    // 排他エラーの場合、編集不可
                    isKeyNotFound = true;
                }
                else
                {
                    // 排他区分：2（ロック解除処理）
                    await callHaiaControl(this, FnCommonConstant.LOCK_KBN.UNLOCK, FnCommonConstant.EXCUSION_KBN.EXC_H100_MOKUZAI_LANDANIA_EDIT, (int)this.vmMokuzaiLandania.NaigaiKubunSave);
                }

                data.LandaniaQuery.MOTO_MOKUZAI_HEYA_NO = this.EditMokuzaiHeyaNo;
                var client = KHttpClient.Instance;
                //サービスメソッド呼び出し
                var response = await client.SendAbsoluteRequestAsync(@"H100_MokuzaiLandania.svc/GetMokuzaiLandaniaInf", data.LandaniaQuery);
                var statusMessage = ServiceUtility.GetStatus(response);
                if (statusMessage.ToEnum<ServiceStatusConstant.H100_GET_LANDANIA>() != ServiceStatusConstant.H100_GET_LANDANIA.OK)
                {
                    MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                var result = ServiceUtility.GetResponseObject<WsMokuzaiLandaniaInf>(response);
                data.LandaniaQuery.HeyaInf = result.HeyaInf;
                data.LandaniaQuery.HontaiList = result.HontaiList;
                data.LandaniaQuery.KikakuList = result.KikakuList;
                data.LandaniaQuery.TosoList = result.TosoList;
                data.LandaniaQuery.TosoKiKakuList = result.TosoKiKakuList;
                data.LandaniaQuery.Editable = result.Editable;
                if (isKeyNotFound)
                {
                    data.LandaniaQuery.Editable = false;
                }
                else if (!data.LandaniaQuery.Editable)
                {
                    var userNm = data.LandaniaQuery.HeyaInf.First().USER_NM;
                    MessageBox.Show(this, String.Format(Message.IZ999_009, userNm), Display.WIN_H100_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                if (!data.LandaniaQuery.Editable)
                {
                    this.masterTab.Visibility = Visibility.Collapsed;
                    this.meishoTsuikaTab.Visibility = Visibility.Collapsed;
                    this.landaniaTab.Visibility = Visibility.Collapsed;
                }

                try
                {
                    // 室内情報がなければ初期化しない
                    if (!result.HeyaInf.Any())
                    {
                        return dataCheckReturn;
                    }

                    this.vmMokuzaiLandania.HeyaListSave = new ObservableCollection<UdtMokuzaiHeyaInf>(result.HeyaInf);
                    this.vmMokuzaiLandania.HeyaList = new ObservableCollection<UdtMokuzaiHeyaInf>(
                        CommonUtility.DeepCopy<IEnumerable<UdtMokuzaiHeyaInf>>(result.HeyaInf));
                    this.vmMokuzaiLandania.HeyaData = new ObservableCollection<UdtMokuzaiHeyaInf>(
                        this.vmMokuzaiLandania.HeyaList.Where(heya => heya.STS_KBN == 0));

                    this.EditMokuzaiHeyaNo = targetKey;
                }
                catch (Exception)
                {
                    this.vmMokuzaiLandania.HeyaList = new ObservableCollection<UdtMokuzaiHeyaInf>();
                    this.vmMokuzaiLandania.HeyaListSave = new ObservableCollection<UdtMokuzaiHeyaInf>();
                    this.meisaiGrid.Enabled = false;
                    this.heyaGrid.Enabled = false;
                    this.tosoArea.IsEnabled = false;
                    this.heyaListGrid.Enabled = false;
                    this.heyaListGrid.MultiRow.DataSource = null;
                    this.treeBorder.IsEnabled = false;

                    var resTabControl = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_RibbonTabControlSite");
                    resTabControl.IsEnabled = false;

                    return false;
                }
            }
            else if (!targetKey.HasValue)
            {
                // データが新規の場合は空のデータで初期化する
                data.LandaniaQuery.HeyaInf = new List<UdtMokuzaiHeyaInf>();
                data.LandaniaQuery.HontaiList = new List<UdtMokuzaiHontaiInf>();
                data.LandaniaQuery.KikakuList = new List<UdtMokuzaiHontaiKikakuInf>();
                data.LandaniaQuery.TosoList = new List<UdtMokuzaiTosoInf>();
                data.LandaniaQuery.TosoKiKakuList = new List<UdtMokuzaiTosoKikakuInf>();
                data.LandaniaQuery.Editable = true;
                this.vmMokuzaiLandania.HeyaData = new ObservableCollection<UdtMokuzaiHeyaInf>() { MokuzaiLandaniaModeler.MakeHeyaInf("Z") } ;
            }

            // ウィンドウを閉じている場合は終了する
            if (this.isClosing)
            {
                return true;
            }

            // HeyaGridの室内情報を描画するタイミングに時間的な余裕をもたせるため
            await this.Dispatcher.BeginInvoke((Action)delegate { }, DispatcherPriority.SystemIdle, null);

            return true;
        }

        /// <summary>
        /// 室データを読み込む
        /// </summary>
        /// <param name="getType">室取得のタイプ</param>
        /// <returns>成功したか</returns>
        public async Task<bool> getHeyaData(H100_READ_HEYA_DATA_TYPE getType)
        {
            this.wsMokuzaiHeyaKey.NAIGAI_KBN = (int)this.vmMokuzaiLandania.NaigaiKubunSave;
            if (getType == H100_READ_HEYA_DATA_TYPE.ALL)
            {
                // 全ての工場、室データを取得する
                this.wsMokuzaiHeyaKey.SHORI_KBN = 0;
                this.wsMokuzaiHeyaKey.SHIAGE_KBN = null;
                this.wsMokuzaiHeyaKey.BRIMENIX_CD_S = null;
                this.wsMokuzaiHeyaKey.BRIMENIX_CD_E = null;
            }
            else
            {
                var nodeInfo = this.heyaTree.SelectedItem as ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>;
                this.wsMokuzaiHeyaKey.SHORI_KBN = nodeInfo.Tree.DATA_KAISO;
                this.wsMokuzaiHeyaKey.SHIAGE_KBN = nodeInfo.Tree.SHIAGE_KBN;
                this.wsMokuzaiHeyaKey.BRIMENIX_CD_S = nodeInfo.Tree.BRIMENIX_CD_S;
                this.wsMokuzaiHeyaKey.BRIMENIX_CD_E = nodeInfo.Tree.BRIMENIX_CD_E;
            }
            this.wsMokuzaiHeyaKey.MOTO_MOKUZAI_HEYA_NO = EditMokuzaiHeyaNo;//編集対象の木材配置図_室NO
            var client = KHttpClient.Instance;
            //サービスメソッド呼び出し
            var response = await client.SendAbsoluteRequestAsync(@"H100_MokuzaiLandania.svc/GetMokuzaiHeyaInf", this.wsMokuzaiHeyaKey);

            var statusMessage = ServiceUtility.GetStatus(response);
            if (statusMessage.ToEnum<ServiceStatusConstant.H100_GET_HEYA_LIST>() != ServiceStatusConstant.H100_GET_HEYA_LIST.OK)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            EditMokuzaiHeyaNo = null;
            var result = ServiceUtility.GetResponseObject<WsMokuzaiHeyaInf>(response);
            if ((this.wsMokuzaiHeyaKey.SHUTOKU_KBN & 1) != 0
                || this.wsMokuzaiHeyaKey.SHUTOKU_KBN == null)
            {
                this.vmMokuzaiLandania.HeyaTree = result.MokuzaiTree;
            }

            try
            {
                this.vmMokuzaiLandania.HeyaListSave = new ObservableCollection<UdtMokuzaiHeyaInf>(result.MokuzaiHeya);
                this.vmMokuzaiLandania.HeyaList = new ObservableCollection<UdtMokuzaiHeyaInf>(
                    CommonUtility.DeepCopy<IEnumerable<UdtMokuzaiHeyaInf>>(result.MokuzaiHeya));
                int blankLine = Properties.Settings.Default.MOKUZAIHIROI_BLANK_LINES;
                this.vmMokuzaiLandania.HeyaList.AddRange(Enumerable.Range(0, blankLine).Select(i => MokuzaiLandaniaModeler.MakeHeyaInf("Z")));
                this.heyaListGrid.SetData(this.vmMokuzaiLandania);
            }
            catch (Exception)
            {
                this.vmMokuzaiLandania.HeyaList = new ObservableCollection<UdtMokuzaiHeyaInf>();
                this.vmMokuzaiLandania.HeyaListSave = new ObservableCollection<UdtMokuzaiHeyaInf>();
                this.heyaListGrid.Enabled = false;
                this.treeBorder.IsEnabled = false;
                this.heyaListGrid.MultiRow.DataSource = null;
                var resTabControl = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_RibbonTabControlSite");
                resTabControl.IsEnabled = false;
                return false;
            }

            this.heyaListGrid.Focus();
            return true;
        }

        /// <summary>
        /// 木材情報TREE内容を読み込む
        /// </summary>
        /// <returns>true/false</returns>
        public async Task<bool> getTree(bool isRootSelected)
        {
            this.wsMokuzaiHeyaKey.SHUTOKU_KBN |= 1;
            bool ok = await this.getHeyaData(H100_READ_HEYA_DATA_TYPE.ALL);
            this.wsMokuzaiHeyaKey.SHUTOKU_KBN &= ~1;
            if (!ok)
            {
                return false;
            }

            //室画面を更新時にもツリーを再描画する
            this.setHeyaTree(isRootSelected);
            // 行毎のグリッド設定を初期化
            this.heyaListGrid.SetDataSource();

            return true;
        }
    }
}
