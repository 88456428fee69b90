using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using BRATEFEN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_仕上名称マスタの入力・編集画面
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        private const int INIT_STATE = -1;

        private bool _canClosing;

        #region プロパティ
        private int haitaCode { get; set; }

        private int screenCode { get; set; }

        private int invokeType { get; set; }

        private int? kamokuCode { get; set; }

        private WsQueryBukenBase queryBukenBase { get; set; }

        private C010_001_ProcessMenu processMenu { get; set; }

        private UdtMstComOptionInf udtMstComOptionInf { get; set; }

        private ObservableCollection<UdtMstShumokuNmInf> udtMstShumokuNmInf { get; set; }

        private ObservableCollection<UdtMstKamokuNmInf> udtMstKamokuNmInf { get; set; }

        private ObservableCollection<UdtMstBuiNmInf> udtMstBuiNmInf { get; set; }

        private ObservableCollection<UdtMstShukeiNmInf> udtMstShukeiNmInf { get; set; }

        private ObservableCollection<UdtMstNaigaiNmInf> udtMstNaigaiNmInf { get; set; }

        private ObservableCollection<UdtMstShiageKbnNmInf> udtMstShiageKbnNmInf { get; set; }

        private ObservableCollection<UdtMstHeyaTypeNmInf> udtMstHeyaTypeNmInf { get; set; }

        private ObservableCollection<UdtMstHeyaNmInf> udtMstHeyaNmInf { get; set; }

        private ObservableCollection<UdtMstBashoNmInf> udtMstBashoNmInf { get; set; }

        private ObservableCollection<UdtMstShiageNmInf> udtMstShiageNmInf { get; set; }

        private ObservableCollection<UdtMstKikakuNmInf> udtMstKikakuNmInf { get; set; }

        private ObservableCollection<UdtMstShiageMeishoGrpInf> udtMstShiageMeishoGrpInf { get; set; }

        /// <summary>
        /// 内部クリップボード：部材一覧
        /// </summary>
        private IEnumerable<UdtMstShumokuNmInf> copyUdtMstShumokuNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstShumokuNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：部材一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstShumokuNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShumokuNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：科目一覧
        /// </summary>
        private IEnumerable<UdtMstKamokuNmInf> copyUdtMstKamokuNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstKamokuNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：科目一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstKamokuNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstKamokuNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：工事部位一覧
        /// </summary>
        private IEnumerable<UdtMstBuiNmInf> copyUdtMstBuiNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstBuiNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：工事部位一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstBuiNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstBuiNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：工事集計一覧
        /// </summary>
        private IEnumerable<UdtMstShukeiNmInf> copyUdtMstShukeiNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstShukeiNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：工事集計一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstShukeiNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShukeiNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：工事名外一覧
        /// </summary>
        private IEnumerable<UdtMstNaigaiNmInf> copyUdtMstNaigaiNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstNaigaiNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：工事名外一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstNaigaiNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstNaigaiNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：工事仕上区分一覧
        /// </summary>
        private IEnumerable<UdtMstShiageKbnNmInf> copyUdtMstShiageKbnNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstShiageKbnNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：工事仕上区分一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstShiageKbnNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShiageKbnNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：部屋タイプ一覧
        /// </summary>
        private IEnumerable<UdtMstHeyaTypeNmInf> copyUdtMstHeyaTypeNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstHeyaTypeNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：部屋タイプ一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstHeyaTypeNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstHeyaTypeNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：部屋一覧
        /// </summary>
        private IEnumerable<UdtMstHeyaNmInf> copyUdtMstHeyaNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstHeyaNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：部屋一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstHeyaNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstHeyaNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：部材場所一覧
        /// </summary>
        private IEnumerable<UdtMstBashoNmInf> copyUdtMstBashoNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstBashoNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：部材場所一覧にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstBashoNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstBashoNmInf));
            }
        }

        /// <summary>
        /// 内部クリップボード：仕上名称
        /// </summary>
        private IEnumerable<UdtMstShiageNmInf> copyUdtMstShiageNmInf
        {
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstShiageNmInf>(this.GetType());
            }
            set
            {
                CopyAndPasteUtility.SaveClipboard(this.GetType(), value);
            }
        }

        /// <summary>
        /// 内部クリップボード：仕上名称にデータが入っているかのフラグ
        /// </summary>
        private bool hasCopyUdtMstShiageNmInf
        {
            get
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShiageNmInf));
            }
        }
        #endregion
    }
}
