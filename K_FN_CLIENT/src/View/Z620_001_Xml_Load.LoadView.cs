using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z620_001_Xml_Load の画面データと共通処理
    /// </summary>
    public partial class Z620_001_Xml_Load
    {
        #region Field

        /// <summary>XMLファイル情報(SHOTフォルダ・ファイル名)</summary>
        private typeXml tX;

        /// <summary>物件の仕上情報(部屋・拾い・メモリー算式)</summary>
        private WsQueryShiageLandaniaInfoResult wsShiage;

        /// <summary>取込前の仕上部屋情報</summary>
        private List<UdtShiageHeyaInf> uIOrgShHeyaInf;

        /// <summary>追加部屋のメモリー算式</summary>
        private List<UdtMemoryBukenInf> uIMemBknInf;

        /// <summary>一覧の仕上部屋情報(取込用)</summary>
        private List<vSShiageHeyaInf> vShinf;

        /// <summary>物件の問合せ情報</summary>
        private VmShiageLandania vmXMLFile;

        /// <summary>仕上リスト情報</summary>
        private IEnumerable<UdtShiageListInf> uIShiageListInf;

        /// <summary>仕上区分名称</summary>
        private List<UdtMstShiageKbnNmInf> uIMstShiageKbnNm;

        /// <summary>概要3タイプ情報</summary>
        private IEnumerable<UdtGaiyo3TypeInf> uIGaiyo3TypeInf;

        /// <summary>取込種類の選択肢</summary>
        private string[] sCmbmList;

        /// <summary>デバッグ項目表示中</summary>
        private bool bDebugMode;

        /// <summary>一覧の初期列幅</summary>
        private FieldLength?[] flen;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z620_001_Xml_Load()
        {
            InitializeComponent();
            this.Title = Resource.Display.WIN_Z620_001;
        }

        /// <summary>
        /// 呼出元から受け取った情報を画面に設定する
        /// </summary>
        /// <returns>情報がそろっていればtrue</returns>
        private bool loadViewData(List<UdtMstShiageKbnNmInf> uIShiage, IEnumerable<UdtShiageListInf> uIShList, WsQueryShiageLandaniaInfoResult wsShiage, IEnumerable<UdtGaiyo3TypeInf> uIGaiyo3)
        {
            if (uIShiage == null || uIShList == null || wsShiage == null || uIGaiyo3 == null)
            {
                return false;
            }

            this.uIMstShiageKbnNm = uIShiage;
            this.uIShiageListInf = uIShList;
            this.wsShiage = wsShiage;
            this.uIGaiyo3TypeInf = uIGaiyo3;

            this.vmXMLFile = new VmShiageLandania();
            this.vmXMLFile.QueryBukenBase = new WsQueryBukenBase();
            this.vmXMLFile.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.vmXMLFile.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            this.vmXMLFile.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            this.vmXMLFile.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            this.vmXMLFile.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            this.tX.strBukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            this.tX.strInstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;

            this.sCmbmList = new string[] { Resource.Display.TXT_TORIKOMI_01, Resource.Display.TXT_TORIKOMI_02 };
            this.vShinf = new List<vSShiageHeyaInf>();

            return true;
        }

        /// <summary>
        /// 画面表示時：XMLファイルの部屋を一覧に表示する
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var fields = this.gInputGrid.FieldLayouts[0].Fields;
            this.flen = new FieldLength?[fields.Count()];
            for (int i = 0; i < this.flen.Length; i++)
            {
                this.flen[i] = fields[i].Width;
            }

            GetData_Grid();
        }

        /// <summary>
        /// キャンセルボタン：画面を閉じる
        /// </summary>
        private void bCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// タイプ別部屋の概要3タイプが物件に存在するかチェックする
        /// </summary>
        /// <param name="uShHeyaInf">仕上部屋情報</param>
        /// <returns>取込可能ならtrue</returns>
        private bool chkDBGaiyo3Type(UdtShiageHeyaInf uShHeyaInf)
        {
            if (uShHeyaInf.TYPE_BETSU_FLG != true)
            {
                return true;
            }

            return this.uIGaiyo3TypeInf.Any(h => h.TATEMONO_TYPE_NO == uShHeyaInf.TATEMONO_TYPE_NO
                                              && (h.TYPE_CD ?? string.Empty).Trim() == (uShHeyaInf.TYPE_CD ?? string.Empty).Trim());
        }

        /// <summary>
        /// 階コードチェック(部屋一覧の階S・階Eと同じ書式)
        /// </summary>
        /// <param name="strBrimenix">階コード</param>
        /// <param name="strKbn">S:階S E:階E</param>
        /// <returns>正しければtrue</returns>
        private bool chkBrimenixCode(string strBrimenix, string strKbn)
        {
            var sWk = (strBrimenix ?? string.Empty).Trim().ToUpper();

            // 未入力・屋外(GG)・棟違い(ZZ)
            if (sWk == string.Empty || sWk == "GG" || sWk == "ZZ")
            {
                return true;
            }

            return Regex.IsMatch(sWk, "^([123456789]|[PB123456789][123456789])$");
        }

        /// <summary>
        /// 部屋のショット番号のショット・座標・根拠情報だけを残す
        /// </summary>
        /// <param name="vSHeyaInf">仕上部屋情報(取込用)</param>
        /// <param name="iShotNo">部屋のショット番号</param>
        private void setShotXmlfiles(vSShiageHeyaInf vSHeyaInf, int? iShotNo)
        {
            vSHeyaInf.uIShotInf = vSHeyaInf.uIShotInf.Where(h => h.SHOT_NO == iShotNo).ToList();
            vSHeyaInf.uIShotZahyoInf = vSHeyaInf.uIShotZahyoInf.Where(h => h.SHOT_NO == iShotNo).ToList();
            vSHeyaInf.uIShotKonkyoInf = vSHeyaInf.uIShotKonkyoInf.Where(h => h.SHOT_NO == iShotNo).ToList();
        }

        /// <summary>
        /// 一覧の行の変更：選択件数を表示し直す
        /// </summary>
        private void wkvSSinf_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "bChk")
            {
                setCheckSelect();
            }
        }

        /// <summary>
        /// 選択件数を表示する
        /// </summary>
        private void setCheckSelect()
        {
            this.lblCount.Content = this.vShinf.Count(h => h.bChk) + " / " + this.vShinf.Count;
        }
    }
}
