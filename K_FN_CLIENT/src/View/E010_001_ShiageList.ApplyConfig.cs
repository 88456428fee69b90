/*
 * Moves stored settings into this window's grid and controls, and moves column widths from the
 * grid back into the per-mode column settings. Cell background colours are read from settings into
 * brushes on the view model, and the ribbon layout is restored from a saved state string. The
 * display-mode setting is parsed into a base mode and a current mode, which the other methods
 * share. queryDisplayModeBaseSettingValue turns that pair into one working mode, and
 * applyColumnConfig and synchronizedToColumnConfig use it as the key into columnSetting. The
 * remaining helpers map the active grid cell to a master kind, convert that kind, and enable or
 * disable the input controls as a group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.XamDataGridField;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using RALVELOR;
using ZENRARIA;
using ZENRARIA.Utility;
using Microsoft.Win32;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View {
  /// <summary>
  /// 数量表作成
  /// </summary>
  public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent {
    /// <summary>
    /// 色付け設定情報から数量表(VM)に対して色の情報を更新
    /// 現状は入力不可と参照のみに対して設定ファイルからの色設定を行っている
    /// </summary>
    private void loadApplyColorConfig() {
      // Each colour follows the same pattern: start from the *_DEFAULT setting, replace it with
      // the value SafeRead returns for the named property when that value is not null, then wrap
      // the result in a new SolidColorBrush on the view model. GetPropertyName turns the lambda
      // into the property name used as the key.
      var shiageListFuzokuKikakuCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT;
      var shiageListFuzokuKikakuCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU));
      if (shiageListFuzokuKikakuCellBackgroundValue != null) {
        shiageListFuzokuKikakuCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListFuzokuKikakuCellBackgroundValue;
      }
      this.vmShiageList.FuzokuKikakuCellBackground = new SolidColorBrush(shiageListFuzokuKikakuCellBackgroundDefaultValueColor);

      var shiageListBuiTaniShukeiCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
      var shiageListBuiTaniShukeiCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI));
      if (shiageListBuiTaniShukeiCellBackgroundValue != null) {
        shiageListBuiTaniShukeiCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListBuiTaniShukeiCellBackgroundValue;
      }
      this.vmShiageList.BuiTaniShukeiCellBackground = new SolidColorBrush(shiageListBuiTaniShukeiCellBackgroundDefaultValueColor);

      var shiageListShiageKikakuCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU_DEFAULT;
      var shiageListShiageKikakuCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU));
      if (shiageListShiageKikakuCellBackgroundValue != null) {
        shiageListShiageKikakuCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListShiageKikakuCellBackgroundValue;
      }
      this.vmShiageList.ShiageKikakuCellBackground = new SolidColorBrush(shiageListShiageKikakuCellBackgroundDefaultValueColor);

      var shiageListEditableCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE_DEFAULT;
      var shiageListEditableCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE));
      if (shiageListEditableCellBackgroundValue != null) {
        shiageListEditableCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListEditableCellBackgroundValue;
      }
      this.vmShiageList.EditableCellBackground = new SolidColorBrush(shiageListEditableCellBackgroundDefaultValueColor);

      var shiageListReadOnlyCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_READONLY_DEFAULT;
      var shiageListReadOnlyCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_READONLY));
      if (shiageListReadOnlyCellBackgroundValue != null) {
        shiageListReadOnlyCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListReadOnlyCellBackgroundValue;
      }
      this.vmShiageList.ReadOnlyCellBackground = new SolidColorBrush(shiageListReadOnlyCellBackgroundDefaultValueColor);

      // Unlike the other six colours, the starting value here is the same GOSEI setting that
      // SafeRead is asked for, with no separate default setting.
      var shiageListGoseiCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_GOSEI;
      var shiageListGoseiCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_GOSEI));
      if (shiageListGoseiCellBackgroundValue != null) {
        shiageListGoseiCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListGoseiCellBackgroundValue;
      }
      this.vmShiageList.GoseiCellBackground = new SolidColorBrush(shiageListGoseiCellBackgroundDefaultValueColor);

      var shiageListReferenceCellBackgroundDefaultValueColor = Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT;
      var shiageListReferenceCellBackgroundValue = ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE));
      if (shiageListReferenceCellBackgroundValue != null) {
        shiageListReferenceCellBackgroundDefaultValueColor = (System.Windows.Media.Color)shiageListReferenceCellBackgroundValue;
      }
      this.vmShiageList.ReferenceCellBackground = new SolidColorBrush(shiageListReferenceCellBackgroundDefaultValueColor);
    }

    /// <summary>
    /// リボンの状態情報をレジストリから呼び出し適用させる
    /// 呼び出しに不具合があればデフォルト値へ復帰させる
    /// レジストリの初期値として、コンフィグファイルから設定情報を読み込む
    /// </summary>
    private void loadApplyStatusConfig() {
      // A null or empty saved state falls back to the default state string. If both are empty,
      // LoadState is never called and the ribbon keeps its current layout.
      string readRegistryString = Settings.Default.SHIAGELIST_RIBBON_STATUS;

      if (string.IsNullOrEmpty(readRegistryString)) {
        readRegistryString = Settings.Default.SHIAGELIST_RIBBON_STATUS_DEFAULT;
      }
      if (!string.IsNullOrEmpty(readRegistryString)) {
        // Any exception from LoadState is caught and discarded, so a malformed state string makes
        // this method return normally instead of throwing.
        try {
          new RibbonUtility(this.ribbon).LoadState(readRegistryString);
        }
        catch {
        }
      }
    }

    /// <summary>
    /// With the cost BIM parameter, both modes are fixed to COSTBIM_DEFAULT and the setting is
    /// ignored. Otherwise the setting is "base,current": the first entry sets both modes and the
    /// second overrides only the current mode, so "2,9" gives base SHIAGE and current NONE. Entries
    /// after the second are ignored, and an empty setting leaves both modes at SHIAGE.
    /// </summary>
    private void parseDisplayModeSetting() {
      if (this.paramCostBim) {
        #region コストBIM
        this.baseDisplayModeSetting = this.displayModeSetting = E010_DISPLAY_MODE.COSTBIM_DEFAULT;
        #endregion
      } else {
        #region 数量表
        this.baseDisplayModeSetting = this.displayModeSetting = E010_DISPLAY_MODE.SHIAGE;
        string displayModeSettingsStr = Settings.Default.SHIAGELIST_VISIBLE_MODE_DISPLAY;
        if (string.IsNullOrEmpty(displayModeSettingsStr)) {
          return;
        }
        char[] splitter = new char[] { ',' };
        var displayModeSettings = displayModeSettingsStr.Split(splitter);
        // Split on a non-empty string returns at least one element, so this test is always true
        // here.
        if (displayModeSettings.Length > 0) {
          this.baseDisplayModeSetting = this.displayModeSetting = this.convertFromDisplayModeSettingValue(displayModeSettings[0]);
          if (displayModeSettings.Length > 1) {
            this.displayModeSetting = this.convertFromDisplayModeSettingValue(displayModeSettings[1]);
          }
        }

        // COST needs a building name, so without one both modes go back to SHIAGE. Only the
        // current mode is tested: "2,4" resets both to SHIAGE, while "4,2" keeps base COST and
        // current SHIAGE.
        if ((this.QueryBukenBase.BukenName == null) && (this.displayModeSetting == E010_DISPLAY_MODE.COST)) {
          this.baseDisplayModeSetting = this.displayModeSetting = E010_DISPLAY_MODE.SHIAGE;
        }
        #endregion
      }
    }

    /// <summary>
    /// iniに記載の区分を変換する
    /// </summary>
    /// <param name="value">値</param>
    /// <returns>E010_DISPLAY_MODE</returns>
    private E010_DISPLAY_MODE convertFromDisplayModeSettingValue(string value) {
      // Any value not listed falls back to SHIAGE, including "5", "6" and an empty string. Split
      // does not trim entries, so "2, 3" gives " 3" for the second entry, which also becomes
      // SHIAGE.
      if (value == "2") {
        return E010_DISPLAY_MODE.SHIAGE;
      } else if (value == "3") {
        return E010_DISPLAY_MODE.KIKAKU;
      } else if (value == "1") {
        return E010_DISPLAY_MODE.ALL;
      } else if (value == "4") {
        return E010_DISPLAY_MODE.COST;
      } else if (value == "7") {
        return E010_DISPLAY_MODE.COSTBIM;
      } else if (value == "8") {
        return E010_DISPLAY_MODE.QTO;
      } else if (value == "9") {
        return E010_DISPLAY_MODE.NONE;
      } else {
        return E010_DISPLAY_MODE.SHIAGE;
      }
    }

    /// <summary>
    /// マスタ参照対象マスタ種別
    /// </summary>
    /// <returns>
    /// 対象マスタ
    /// null：対象外
    ///   1：工事区分
    ///   2：工事項目
    ///   3：部位
    ///   4：集計部位
    ///   5：場所
    ///   6：施工明細書
    ///   7：規格明細書
    ///   8：単位
    ///   9：集計対象部位
    /// </returns>
    private E010_MASTER_SHUBETSU? referenceMasterType() {
      // The code field and the name field of the same master map to the same kind. A null result
      // comes back when there is no active cell or the active field is none of these; KOJI_KBN is
      // never returned here.
      if (this.shiageListGrid.ActiveCell != null) {
        var activeField = this.shiageListGrid.ActiveCell.Field;
        if (activeField == this.buiCdMeisai || activeField == this.buiNmMeisai) {
          // 部位CD,部位名
          return E010_MASTER_SHUBETSU.BUI;
        } else if (activeField == this.bashoCdMeisai || activeField == this.bashoNmMeisai) {
          // 場所
          return E010_MASTER_SHUBETSU.BASHO;
        } else if (activeField == this.shiageMeshoCdKmMeisai || activeField == this.shiageMeshoCdMeMeisai ||
                   activeField == this.shiageMeshoNmJoMeisai || activeField == this.shiageMeshoNmGeMeisai) {
          // 施工明細書
          return E010_MASTER_SHUBETSU.SHIAGE_MESHO;
        } else if (activeField == this.kikakuMeshoCdKmMeisai || activeField == this.kikakuMeshoCdMeMeisai ||
                   activeField == this.kikakuMeshoNmJoMeisai || activeField == this.kikakuMeshoNmGeMeisai) {
          // 規格明細書
          return E010_MASTER_SHUBETSU.KIKAKU_MESHO;
        } else if (activeField == this.kamokuCdMeisai) {
          // 工事項目区分
          return E010_MASTER_SHUBETSU.URIAGE_KMK;
        } else if (activeField == this.shukeiCdMeisai) {
          // 集計部位
          return E010_MASTER_SHUBETSU.SHUKEI_BUI;
        } else if (activeField == this.taniCdMeisai || activeField == this.taniNmMeisai) {
          // 単位CD、単位名
          return E010_MASTER_SHUBETSU.TANI;
        } else if (activeField == this.shukeiBuiCdMeisai || activeField == this.shukeiBuiNmMeisai) {
          // 集計対象部位CD、部位名
          return E010_MASTER_SHUBETSU.SHUKEI_TAISHO_BUI;
        }
      }

      return null;
    }

    /// <summary>
    /// マスタ種別をマスタ参照Utilityクラスのマスタ種別へ変換
    /// </summary>
    /// <param name="value">マスタ種別</param>
    /// <returns>
    /// 対象マスタ
    /// null：対象外
    ///   0：工事区分
    ///   1：工事項目
    ///   2：部位
    ///   3：集計
    ///   6：場所
    ///  10：明細書
    ///  11：単位
    /// </returns>
    private MASTER_SHUBETSU? convertToMeishoMasterShubetsu(E010_MASTER_SHUBETSU value) {
      // The mapping is not reversible: SHIAGE_MESHO and KIKAKU_MESHO both become MESHO, and
      // SHUKEI_TAISHO_BUI becomes BUI, the same as BUI. An enum value not listed returns null.
      switch (value) {
        case E010_MASTER_SHUBETSU.KOJI_KBN:
          return MASTER_SHUBETSU.KOJI_KBN;
        case E010_MASTER_SHUBETSU.URIAGE_KMK:
          return MASTER_SHUBETSU.URIAGE_KMK;
        case E010_MASTER_SHUBETSU.BUI:
          return MASTER_SHUBETSU.BUI;
        case E010_MASTER_SHUBETSU.SHUKEI_BUI:
          return MASTER_SHUBETSU.SHUKEI;
        case E010_MASTER_SHUBETSU.SHIAGE_MESHO:
        case E010_MASTER_SHUBETSU.KIKAKU_MESHO:
          return MASTER_SHUBETSU.MESHO;
        case E010_MASTER_SHUBETSU.BASHO:
          return MASTER_SHUBETSU.BASHO;
        case E010_MASTER_SHUBETSU.TANI:
          return MASTER_SHUBETSU.TANI;
        case E010_MASTER_SHUBETSU.SHUKEI_TAISHO_BUI:
          return MASTER_SHUBETSU.BUI;
      }

      return null;
    }

    /// <summary>
    /// マスタ参照起動時に必要なオプションを取得
    /// ②表との起動前判定と同一箇所
    /// </summary>
    /// <param name="kind">マスタ種別</param>
    /// <param name="isMasterReference">マスタ参照起動か</param>
    /// <returns>マスタ⇒区分（ないならNull）</returns>
    private int? queryMasterReferenceKickOption(MASTER_SHUBETSU kind, bool isMasterReference) {
      // Only MESHO gets an option. It is the active record's KAMOKU_CD_KBN when there is an active
      // record with that value set; otherwise it is the common option's default code.
      if (kind == MASTER_SHUBETSU.MESHO) {
        var performLine = this.shiageListGrid.QueryActiveRecordData<VmShiageListInf>();
        if (performLine != null) {
          if (performLine.ShiageInf.KAMOKU_CD_KBN != null) {
            return performLine.ShiageInf.KAMOKU_CD_KBN;
          }
        }

        return this.commonOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN;
      }

      return null;
    }

    /// <summary>
    /// 編集可否切替処理
    /// </summary>
    /// <param name="isEnabled">true=入力可能、false=入力不可</param>
    private void switchEnabled(bool isEnabled) {
      // The same flag goes to the grid, the sort, area filter and transfer controls, the mode
      // buttons, OK/cancel, the code box and the ribbon, so the whole window can be locked and
      // unlocked in one call.
      this.shiageListGrid.IsEnabled = isEnabled;
      this.orderCode.IsEnabled = isEnabled;
      this.orderMeishou.IsEnabled = isEnabled;
      this.orderBasho.IsEnabled = isEnabled;

      this.chkOuter.IsEnabled = isEnabled;
      this.chkInner.IsEnabled = isEnabled;
      this.chkOther.IsEnabled = isEnabled;
      this.chkNone.IsEnabled = isEnabled;

      this.shiageKubunList.IsEnabled = isEnabled;
      this.filterBasho.IsEnabled = isEnabled;
      this.filterShiage.IsEnabled = isEnabled;
      this.filterKikaku.IsEnabled = isEnabled;
      this.key.IsEnabled = isEnabled;
      this.execFilter.IsEnabled = isEnabled;
      this.cancelFilter.IsEnabled = isEnabled;
      this.execTransfer.IsEnabled = isEnabled;
      this.cancelTransfer.IsEnabled = isEnabled;

      this.referMode.IsEnabled = isEnabled;
      this.editMode.IsEnabled = isEnabled;
      this.ok.IsEnabled = isEnabled;
      this.cancel.IsEnabled = isEnabled;
      // While FurikaeMode is on, this method leaves cmbBui's enabled state unchanged.
      if (!this.vmShiageList.FurikaeMode) {
        this.cmbBui.IsEnabled = isEnabled;
      }
      this.shiageCode.IsEnabled = isEnabled;

      this.ribbon.IsEnabled = isEnabled;
    }

    /// <summary>
    /// 列設定内容に従って列のサイズ、列名、表示非表示を再設定
    /// </summary>
    private void applyColumnConfig() {
      // The layout uses the resolved mode, which can differ from displayModeSetting. For example,
      // current NONE with base KIKAKU lays out KIKAKU columns, yet the view model still receives
      // NONE below.
      var mode = this.queryDisplayModeBaseSettingValue();
      this.applyColumnConfig(mode);
      if (vmShiageList.DisplayMode != this.displayModeSetting) {
        //表示モード変更
        vmShiageList.DisplayMode = this.displayModeSetting;
        // setEditDisp runs only when the view model's mode actually changes.
        this.setEditDisp(this.displayModeSetting);
      }

    }

    /// <summary>
    /// 列設定内容に従って列のサイズ、列名、表示非表示を再設定
    /// </summary>
    /// <param name="mode">モード</param>
    private void applyColumnConfig(E010_DISPLAY_MODE mode) {
      // Fields whose index has no entry in columSettings are left untouched. For the others, the
      // width is cleared, then set from the configured pixel width, and visibility is copied.
      var columSettings = this.columnSetting[mode];
      var fieldWidth = this.baseColumnWidthSetting[mode];

      // 初期化
      foreach (var field in this.shiageListGrid.FieldLayouts[0].Fields) {
        if (columSettings.ContainsKey(field.Index)) {
          field.Width = null;
          if (columSettings[field.Index].Width != null) {
            field.Width = new FieldLength((double)columSettings[field.Index].Width, FieldLengthUnitType.Pixel);
          }
          field.Visibility = columSettings[field.Index].Visibility;

          // コンフィグの値がおかしい場合はデフォルト値を適応
          if (!(field.Width == null || field.Width.Value.Value == 0)) {
            continue;
          }
          if (fieldWidth.ContainsKey(field.Index)) {
            field.Width = new FieldLength(fieldWidth[field.Index], FieldLengthUnitType.Pixel);
          }
        }
      }
      // The intermediate value 0 makes the assignment of 2 a real change of value rather than
      // setting the span it already has.
      if (this.shiageMeshoCdMeisai.Visibility == System.Windows.Visibility.Visible) {
        //施工明細書Cdが表示されている場合は二度コールして再表示する
        this.shiageMeshoCdMeisai.ColumnSpan = 0;
        this.shiageMeshoCdMeisai.ColumnSpan = 2;
      }
      if (this.kikakuMeshoCdMeisai.Visibility == System.Windows.Visibility.Visible) {
        //規格明細書Cdが表示されている場合は二度コールして再表示する
        this.kikakuMeshoCdMeisai.ColumnSpan = 0;
        this.kikakuMeshoCdMeisai.ColumnSpan = 2;
      }

      // コストBIM（名称順固定による表示順変更）
      if (this.paramCostBim) {
        #region コストBIM
        // In cost BIM, columns follow this fixed order by field name. SHIAGE_NM_CD_KBN and its
        // _KAMOKU variant share position 7, and the two KIKAKU_NM_CD_KBN names share 11. Fields
        // whose names are not listed keep their current Column value.
        var fordersByName = new Dictionary<string, int>();
        fordersByName.Add("CB_KBN_CD", 0);
        fordersByName.Add("SHIAGE_CD", 1);
        fordersByName.Add("CB_TYPE_NM", 2);
        fordersByName.Add("BUI_CD_KBN", 3);
        fordersByName.Add("BUI_NM", 4);
        fordersByName.Add("BASHO_NM_CD_KBN", 5);
        fordersByName.Add("BashoNm", 6);
        fordersByName.Add("SHIAGE_NM_CD_KBN", 7);
        fordersByName.Add("SHIAGE_NM_CD_KBN_KAMOKU", 7);
        fordersByName.Add("SHIAGE_NM_CD_KBN_SHIAGE", 8);
        fordersByName.Add("SHIAGE_NM_JODAN", 9);
        fordersByName.Add("SHIAGE_NM_GEDAN", 10);
        fordersByName.Add("KIKAKU_NM_CD_KBN", 11);
        fordersByName.Add("KIKAKU_NM_CD_KBN_KAMOKU", 11);
        fordersByName.Add("KIKAKU_NM_CD_KBN_KIKAKU", 12);
        fordersByName.Add("KIKAKU_NM_JODAN", 13);
        fordersByName.Add("KIKAKU_NM_GEDAN", 14);
        fordersByName.Add("KAMOKU_CD_KBN", 15);
        fordersByName.Add("SHUKEI_CD_KBN", 16);
        fordersByName.Add("CB_TANI", 17);
        fordersByName.Add("CB_ATSU", 18);
        fordersByName.Add("BIKO", 19);
        fordersByName.Add("CB_UNICLASS_CD_EF", 20);
        fordersByName.Add("CB_UNICLASS_CD_SS", 21);
        fordersByName.Add("CB_UNICLASS_CD_PR", 22);
        fordersByName.Add("GYO_NO", 23);
        fordersByName.Add("GOSEI_FLG", 24);
        fordersByName.Add("KETSUGO_FLG", 25);
        fordersByName.Add("TANI_CD", 26);
        fordersByName.Add("TANI_CD_NM", 27);
        fordersByName.Add("HENKAN_KEISU", 28);
        fordersByName.Add("SHUKEISAKI_BUI_CD_KBN", 29);
        fordersByName.Add("SHUKEISAKI_BUI_NM", 30);
        fordersByName.Add("SHIRYO_UMU_FLG", 31);
        fordersByName.Add("TANKA", 32);
        fordersByName.Add("FURIKAE", 33);
        fordersByName.Add("SAIMOKU_STD", 34);

        // The fields are copied into a separate list first, so writing them back by position below
        // does not disturb the sequence being sorted.
        var fields = new List<Field>();
        foreach (var field in this.shiageListGrid.FieldLayouts[0].Fields) {
          if (fordersByName.ContainsKey(field.Name)) {
            field.Column = fordersByName[field.Name];
          }
          fields.Add(field);
        }

        // Fields are written back in ascending Column order. OrderBy is stable, so fields with
        // equal Column values keep their existing relative order.
        var displayIndex = 0;
        foreach (var field in fields.OrderBy(x => x.Column)) {
          this.shiageListGrid.FieldLayouts[0].Fields[displayIndex++] = field;
        }
        #endregion
      }
    }

    /// <summary>
    /// 列情報を列設定値へ反映する
    /// </summary>
    private void synchronizedToColumnConfig() {
      // Widths are saved under the resolved mode. The current mode then becomes that resolved mode
      // whenever they differ, which happens for NONE or for COST without a building name. For
      // example, current COST with no building name gives SHIAGE for both modes, while current
      // NONE with base KIKAKU gives KIKAKU for both. The base mode is not overwritten with NONE.
      var mode = this.queryDisplayModeBaseSettingValue();
      this.synchronizedToColumnConfig(mode);
      if (this.displayModeSetting != mode) {
        this.displayModeSetting = mode;
        if (mode != E010_DISPLAY_MODE.NONE) {
          this.baseDisplayModeSetting = mode;
        }
      }
    }

    /// <summary>
    /// 列情報を列設定値へ反映する
    /// </summary>
    /// <param name="mode">モード</param>
    private void synchronizedToColumnConfig(E010_DISPLAY_MODE mode) {
      // Only the width is written back, and it is the resolved cell width as laid out, not the
      // configured Width; visibility is not saved.
      var columSettings = this.columnSetting[mode];
      foreach (var field in this.shiageListGrid.FieldLayouts[0].Fields) {
        if (columSettings.ContainsKey(field.Index)) {
          columSettings[field.Index].Width = field.CellWidthResolved;
        }
      }
    }

    /// <summary>
    /// 補助表示制御設定初期値から内部的に使用する表示モード設定へ変換、補正を行う
    /// </summary>
    /// <returns>E010_DISPLAY_MODE</returns>
    private E010_DISPLAY_MODE queryDisplayModeBaseSettingValue() {
      // NONE resolves to the base mode, then COST without a building name resolves to SHIAGE. If
      // the base mode is itself NONE, NONE is returned.
      var value = this.displayModeSetting;
      if (value == E010_DISPLAY_MODE.NONE) {
        value = this.baseDisplayModeSetting;
      }

      // 物件名が取得できない場合の原価モード設定は数量表モードに戻す
      if ((this.QueryBukenBase.BukenName == null) && (value == E010_DISPLAY_MODE.COST)) {
        value = E010_DISPLAY_MODE.SHIAGE;
      }
      return value;
    }
  }
}
