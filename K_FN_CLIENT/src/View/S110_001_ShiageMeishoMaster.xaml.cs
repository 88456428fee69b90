/*
 * Declares the state of a ribbon window that edits a family of name master lists. Each list has an
 * ObservableCollection of rows. Most lists also have a copy property and a hasCopy flag, both of
 * which call CopyAndPasteUtility with this window's runtime type as the key instead of storing
 * anything in a field. SCREEN, ShiageMeishoKbn and ConstantsScreenCode all use the same numbers, 0
 * to 12, while ConstantsHaitaCode takes its numbers from an external enumeration. As a result,
 * screen codes and exclusion codes are separate number spaces.
 */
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
        /// <summary>
        /// Negative sentinel that lies outside the SCREEN range of 0 to 12, so it can never be
        /// mistaken for a screen code or for 無し (0).
        /// </summary>
        private const int INIT_STATE = -1;

        private bool _canClosing;

        #region プロパティ
        /// <summary>
        /// Holds one of the ConstantsHaitaCode values. Those come from MEISHO_MASTER_KBN rather
        /// than SCREEN, so they are not guaranteed to equal the screenCode number for the same
        /// master.
        /// </summary>
        private int haitaCode { get; set; }

        /// <summary>
        /// Holds a ConstantsScreenCode value from 1 to 12. An int property that has not been
        /// assigned reads as 0, which matches SCREEN.無し.
        /// </summary>
        private int screenCode { get; set; }

        /// <summary>
        /// Holds an InvokeType constant. Because MASTERREFER equals T_INVOKE_ING, a test against
        /// either one gives the same result.
        /// </summary>
        private int invokeType { get; set; }

        /// <summary>
        /// Nullable, so null is distinct from every real code, including 0. Check HasValue before
        /// using the value.
        /// </summary>
        private int? kamokuCode { get; set; }

        private WsQueryBukenBase queryBukenBase { get; set; }

        private C010_001_ProcessMenu processMenu { get; set; }

        private UdtMstComOptionInf udtMstComOptionInf { get; set; }

        /// <summary>
        /// ObservableCollection raises change notifications when rows are added or removed, so
        /// anything bound to these collections sees those changes without being reassigned.
        /// </summary>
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
            // There is no backing field. Every read calls LoadClipboard again with this window's
            // runtime type, so two reads can return different sequences if the clipboard was saved
            // in between.
            get
            {
                return CopyAndPasteUtility.LoadClipboard<UdtMstShumokuNmInf>(this.GetType());
            }
            set
            {
                // Passes the sequence with this window's type as the key. The getter and the flag
                // below name UdtMstShumokuNmInf as the row type when they read it back.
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
                // Asks with both the window type and the row type, so each list gets its own flag
                // rather than one flag shared by the whole window.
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
                // Same pattern as the 部材 pair: a fresh read on each access, keyed by this window's
                // type and read back as UdtMstKamokuNmInf rows.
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
                // The row type passed here must match the type used by the getter above, or the
                // flag and the loaded data would describe different entries.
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
                // Reads 工事部位 rows back as UdtMstBuiNmInf, using the same window-type key as the
                // other lists.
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
                // Same load path as the other lists, with UdtMstShukeiNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstNaigaiNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstShiageKbnNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstHeyaTypeNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstHeyaNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstBashoNmInf as the row type.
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
                // Same load path as the other lists, with UdtMstShiageNmInf as the row type.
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
                // Like the other flags, this one checks the row type as well as the window type,
                // so a copied 部材 list does not make it true.
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShiageNmInf));
            }
        }
        #endregion

        #region 画面コード・排他コード

        /// <summary>
        /// 表示中のマスタ(画面コード)。FunctionButton_Click で screenCode に設定する値
        /// </summary>
        private enum SCREEN
        {
            /// <summary>
            /// Zero means no master is selected. It is also the default value of both SCREEN and
            /// int, so a fresh field reads as 無し.
            /// </summary>
            無し = 0,
            種目 = 1,
            科目 = 2,
            部位 = 3,
            集計 = 4,
            内外 = 5,
            仕上 = 6,
            タイプ = 7,
            室 = 8,
            場所 = 9,
            仕上明細名称 = 10,
            規格名称 = 11,
            仕上グループ名称 = 12,
        }

        /// <summary>
        /// 仕上名称マスタの区分(画面コードと同じ値)
        /// </summary>
        private enum ShiageMeishoKbn
        {
            /// <summary>
            /// Each member is defined from a SCREEN member, so casting between the two enums
            /// through int keeps the meaning. For example, SCREEN.科目 (2) cast to ShiageMeishoKbn
            /// gives KAMOKU. There is no member for 0, so casting 無し gives an unnamed value.
            /// </summary>
            SHUMOKU = SCREEN.種目,
            KAMOKU = SCREEN.科目,
            BUI = SCREEN.部位,
            SHUKEI = SCREEN.集計,
            NAIGAI = SCREEN.内外,
            SHIAGE_KBN = SCREEN.仕上,
            HEYA_TYPE = SCREEN.タイプ,
            HEYA = SCREEN.室,
            BASHO = SCREEN.場所,
            SHIAGE = SCREEN.仕上明細名称,
            KIKAKU = SCREEN.規格名称,
            SHIAGE_MEISHO_GRP = SCREEN.仕上グループ名称,
        }

        /// <summary>
        /// 画面コード(screenCode の値)
        /// </summary>
        private static class ConstantsScreenCode
        {
            /// <summary>
            /// These are declared as const int so they can serve as case labels in a switch on the
            /// int screenCode without casting enum members. Each equals its SCREEN member; for
            /// example, _Kamoku is 2.
            /// </summary>
            public const int S110_001_ShiageMeishoMaster_Shumoku = (int)SCREEN.種目;
            public const int S110_001_ShiageMeishoMaster_Kamoku = (int)SCREEN.科目;
            public const int S110_001_ShiageMeishoMaster_Bui = (int)SCREEN.部位;
            public const int S110_001_ShiageMeishoMaster_Shukei = (int)SCREEN.集計;
            public const int S110_001_ShiageMeishoMaster_NaigaiKbn = (int)SCREEN.内外;
            public const int S110_001_ShiageMeishoMaster_ShiageKbn = (int)SCREEN.仕上;
            public const int S110_001_ShiageMeishoMaster_HeyaType = (int)SCREEN.タイプ;
            public const int S110_001_ShiageMeishoMaster_Heya = (int)SCREEN.室;
            public const int S110_001_ShiageMeishoMaster_Basho = (int)SCREEN.場所;
            public const int S110_001_ShiageMeishoMaster_Shiage = (int)SCREEN.仕上明細名称;
            public const int S110_001_ShiageMeishoMaster_Kikaku = (int)SCREEN.規格名称;
            /// <summary>
            /// ShiageGroup is 12, the largest screen code. A new master must extend SCREEN,
            /// ShiageMeishoKbn and this table together so the numbers stay aligned.
            /// </summary>
            public const int S110_001_ShiageMeishoMaster_ShiageGroup = (int)SCREEN.仕上グループ名称;
        }

        /// <summary>
        /// 排他コード(haitaCode の値：表示中のマスタの名称マスタ区分)
        /// </summary>
        private static class ConstantsHaitaCode
        {
            /// <summary>
            /// These values are set by the external MEISHO_MASTER_KBN enumeration, so their numbers
            /// follow that enumeration, not the SCREEN order. Two members are read from that
            /// enumeration under different names, SIAGE_KBN and TYPE.
            /// </summary>
            public const int S110_001_ShiageMeishoMaster_ShumokuMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU;
            public const int S110_001_ShiageMeishoMaster_KamokuMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU;
            public const int S110_001_ShiageMeishoMaster_BuiMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.BUI;
            public const int S110_001_ShiageMeishoMaster_ShukeiMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.SHUKEI;
            public const int S110_001_ShiageMeishoMaster_NaigaiKbnMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.NAIGAI;
            public const int S110_001_ShiageMeishoMaster_ShiageKbnMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.SIAGE_KBN;
            public const int S110_001_ShiageMeishoMaster_HeyaTypeMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.TYPE;
            public const int S110_001_ShiageMeishoMaster_HeyaMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.HEYA;
            public const int S110_001_ShiageMeishoMaster_BashoMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.BASHO;
            public const int S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE;
            public const int S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU;
            /// <summary>
            /// The last entry maps the group master to SHIAGE_GROUP. Keep this table in the same
            /// order as SCREEN so that the matching entries are easy to check by eye.
            /// </summary>
            public const int S110_001_ShiageMeishoMaster_ShiageGroupMeishoMasterTab = (int)SOLREMEX.Constant.FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_GROUP;
        }

        /// <summary>
        /// 起動方式(invokeType の値)
        /// </summary>
        private static class InvokeType
        {
            /// <summary>物件メニューから起動(共通の名称マスタ)</summary>
            public const int P_INVOKE_ING = 0;
            /// <summary>処理メニューから起動(物件の名称マスタ)</summary>
            public const int T_INVOKE_ING = 1;
            /// <summary>マスタ参照ができる起動方式(処理メニューから起動)</summary>
            public const int MASTERREFER = T_INVOKE_ING;
        }

        #endregion
    }
}
