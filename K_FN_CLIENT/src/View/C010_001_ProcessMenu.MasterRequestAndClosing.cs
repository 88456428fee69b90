/*
 * Opens, reuses and closes the child windows that the menu tracks in kanriGamenDic, keyed by a
 * title string from Resource.Display. MeishoMasterRequest turns a master kind and a call mode into
 * a title and creates that window only if no entry exists for it; otherwise it reuses the existing
 * window. It then restores and activates the window. ExecCurrentPathAsync opens a screen by title
 * through its command handlers unless a modal screen blocks it, then passes an error record to the
 * window. Window_Closing refuses to close while work is in progress, saves settings, closes every
 * tracked window and asks a web service to delete working rows.
 */
using IG_CLIENT_CUSTOM;
using RALVELOR;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SOLREMEX.DataObject.DObject;
using K_FN_CAD_CLIENT;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
  public partial class C010_001_ProcessMenu : KXamRibbonWindow
  {
    public async Task MeishoMasterRequest(
      FnCommonConstant.MASTER_SHUBETSU masterShubetsu,
      FnCommonConstant.YOBIDASHI_MODE mode = FnCommonConstant.YOBIDASHI_MODE.NONE,
      int? kamokuCd = null
    )
    {
      // With mode MASTER the user setting BUKEN_MEISHO_MASTER decides the result, and with any
      // other mode only CSV_IN gives true. For example, the default NONE gives false, so the
      // append-name screens in the right-hand column of the switch are chosen.
      bool isMasterWindowOpenModePreset = mode != FnCommonConstant.YOBIDASHI_MODE.MASTER
        ? mode == FnCommonConstant.YOBIDASHI_MODE.CSV_IN
        : Settings.Default.BUKEN_MEISHO_MASTER;
      string functionName = null;
      // Each master kind maps to a full-master title when the flag is true or an append title when
      // it is false, except KOTEI_RYAKUSHO_MST, which has one title. A kind not listed leaves
      // functionName null, and the method then does nothing.
      switch (masterShubetsu)
      {
        case FnCommonConstant.MASTER_SHUBETSU.TANI_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z050_001 : Resource.Display.WIN_Z180_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.GAIREN_MEISHO_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z070_001 : Resource.Display.WIN_Z200_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.YUSO_GAKUHO_MEISHO_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z080_001 : Resource.Display.WIN_Z210_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.SHIHARAI_MEISHO_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z090_001 : Resource.Display.WIN_Z220_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.MAWARI_YOKO_KAN_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z100_001 : Resource.Display.WIN_Z230_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.DAI_SEIHIN_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z110_001 : Resource.Display.WIN_Z240_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.HAIZOKUSU_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z140_001 : Resource.Display.WIN_Z270_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.NON_ONSHITSU_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z150_001 : Resource.Display.WIN_Z280_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.ATUGAMI_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z160_001 : Resource.Display.WIN_Z290_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.BOUISARYOU_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z160_002 : Resource.Display.WIN_Z290_002;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST:
          functionName = isMasterWindowOpenModePreset ? Resource.Display.WIN_Z130_001 : Resource.Display.WIN_Z260_001;
          break;
        case FnCommonConstant.MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST:
          functionName = Resource.Display.WIN_Z300_001;
          break;
      }
      if (functionName != null)
      {
        // A null entry means no window is open under this title, so repeated requests reuse one
        // window instead of creating another.
        if (kanriGamenDic[functionName] == null)
        {
          // 単位マスタ（S120）は呼出しモードによらず開く（名称追加画面 Z170 に単位の種別はない）
          if (isMasterWindowOpenModePreset || masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST)
          {
            // This kind opens the unit master read-only for the selected project, even when the
            // flag is false. The field is reset after the window is stored, so the window is
            // reached through the dictionary from then on.
            if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST)
            {
              taniMstWin = await S120_001_TaniMaster.Execute(DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, FnCommonConstant.TANI_SHORI_MODE.GET_DATA_READ_ONLY, this);
              kanriGamenDic[functionName] = taniMstWin;
              taniMstWin = null;
            }
            else if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST)
            {
              shiageKikakuWin = Z130_001_ShiageKikaku.Execute(this, masterShubetsu, kamokuCd);
              kanriGamenDic[functionName] = shiageKikakuWin;
              shiageKikakuWin = null;
            }
            else
            {
              meishoMstWin = Z040_001_MeishoMaster.Execute(this, masterShubetsu);
              kanriGamenDic[functionName] = meishoMstWin;
              meishoMstWin = null;
            }
          }
          else
          {
            // Finishing-spec masters use the awaited Z260 append screen with the item code, and
            // every other kind uses the Z170 append screen.
            if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST)
            {
              appendShiageKikakuWin = await Z260_001_AppendMeisho.Execute(this, masterShubetsu, kamokuCd);
              kanriGamenDic[functionName] = appendShiageKikakuWin;
            }
            else
            {
              appendMeishoWin = Z170_001_AppendMeisho.Execute(this, masterShubetsu);
              kanriGamenDic[functionName] = appendMeishoWin;
            }
          }
        }
        else
        {
          // Of the existing windows, only the two finishing-spec screens are told about the item
          // code. They are cast to IReloadKamoku so they reload for kamokuCd, and the cast assumes
          // both types implement it.
          if (kanriGamenDic[functionName] is Z130_001_ShiageKikaku || kanriGamenDic[functionName] is Z260_001_AppendMeisho)
          {
            ((IReloadKamoku)kanriGamenDic[functionName]).ReloadKamoku(kamokuCd);
          }
        }

        // 最小化だった場合は通常の表示に戻す
        if (kanriGamenDic[functionName] != null)
        {
          // The entry is checked again because creation may have produced null. A minimized window
          // is restored first so that Activate brings it forward in its normal state.
          if (kanriGamenDic[functionName].WindowState == WindowState.Minimized)
          {
            kanriGamenDic[functionName].WindowState = WindowState.Normal;
          }
          kanriGamenDic[functionName].Activate();
        }
      }
    }

    /// <summary>
    /// Returns a message to show when the screen cannot be opened, or null otherwise. A null also
    /// comes back for an unknown title or when a CanExecute check quietly fails.
    /// </summary>
    internal async Task<string> ExecCurrentPathAsync(string functionName, UdtProofErrorInf proofErrorInf)
    {
      // While a modal screen is open, nothing is opened, and the message depends on which modal
      // screen it is. A modal type not listed returns null without opening anything.
      if (modalGamenType != MODAL_TYPE.NOTHING)
      {
        string message = null;
        switch (modalGamenType)
        {
          case MODAL_TYPE.APPEND_MEISHO:
            message = Resource.Message.EC010_013;
            break;
          case MODAL_TYPE.BUIBETSU:
            message = Resource.Message.EC010_014;
            break;
          case MODAL_TYPE.KAMOKUBETSU:
            message = Resource.Message.EC010_015;
            break;
        }
        return message;
      }

      // Screens are only launched when none is tracked for the title. Each launch goes through its
      // CanExecute guard, and only the E010/G100/J010 group reports a failed guard, with
      // EC010_012.
      if (kanriGamenDic[functionName] == null)
      {
        if (functionName == Resource.Display.WIN_D010_001)
        {
          if (Gaiyo_CanExecute())
          {
            // D010　概要
            await Gaiyo_Executed();
          }
        }
        else if (functionName == Resource.Display.WIN_F010_001)
        {
          if (TateguLandania_CanExecute())
          {
            // F010 建具仕様
            await TateguLandania_Executed();
          }
        }
        else if (functionName == Resource.Display.WIN_E010_001 || functionName == Resource.Display.WIN_G100_001 || functionName == Resource.Display.WIN_J010_001)
        {
          if (!Shiage_CanExecute())
          {
            return Resource.Message.EC010_012;
          }
          if (functionName == Resource.Display.WIN_E010_001)
          {
            await ShiageList_Executed(false);
          }
          else if (functionName == Resource.Display.WIN_G100_001)
          {
            // G100　仕上比較表
            await ShiageLandania_Executed();
          }
          else
          {
            // J010　仕上表
            await ShiageHyo_Executed(false);
          }
        }
        else if (functionName == Resource.Display.WIN_H100_001)
        {
          if (MokuzaiLandania_CanExecute())
          {
            // H100  木材比較表
            await MokuzaiLandania_Executed(true);
          }
        }
        else if (functionName == Resource.Display.WIN_D010_002)
        {
          if (ShukeiPattern_CanExecute())
          {
            // D010F集計パターン
            await ShukeiPattern_Executed();
          }
        }
      }
      // The entry is read again because the handlers above may have registered a new window. Any
      // window that implements IReceivableFromParent is sent to the position in proofErrorInf.
      if (kanriGamenDic[functionName] != null)
      {
        if (kanriGamenDic[functionName] is IReceivableFromParent)
        {
          ((IReceivableFromParent)kanriGamenDic[functionName]).Jump(proofErrorInf);
        }
      }
      return null;
    }

    /// <summary>
    /// As an async void command handler, any exception thrown after an await is not returned to the
    /// caller.
    /// </summary>
    public async void OpenCurrentPathAsync(object sender, ExecutedRoutedEventArgs e)
    {
      base.Activate();
      if (isShinki)
      {
        // For a new project the overview screen is queued at SystemIdle priority, so it runs after
        // the dispatcher's other pending work.
        await base.Dispatcher.BeginInvoke(new Action(() =>
        {
          // 新規物件は概要画面から開く
          ExecuteGaiyo();
        }), System.Windows.Threading.DispatcherPriority.SystemIdle);
      }
      else
      {
        // For an existing project the overview object is built only to load project information
        // into vmGaiyo, and it is then closed.
        D010_001_Gaiyo gaiyo = new D010_001_Gaiyo(vmGaiyo);
        this.vmGaiyo = await gaiyo.createBukenInf();
        gaiyo.closeExecute();
        if (OpenOptionFlg)
        {
          // The option settings screen opens once, and clearing the flag keeps it from opening
          // again on later calls.
          W020_001_SettingOption.Execute(this);
          OpenOptionFlg = false;
        }
      }

      // 起動画面にて、設定に従ってCost BIMタブ表示を切り替え。
      bool costBimDisp = Settings.Default.COST_BIM_DISP;
      // The menu item header names the opposite action, so it reads "COST BIM OFF" while the tab
      // is visible.
      if (costBimDisp)
      {
        costbimTab.Visibility = System.Windows.Visibility.Visible;
        costbimdisp.Header = "COST BIM OFF";
      }
      else
      {
        costbimTab.Visibility = System.Windows.Visibility.Hidden;
        costbimdisp.Header = "COST BIM ON";
      }
    }

    /// <summary>
    /// 閉じる時、設定とウィンドウ情報を保存し、開いている各画面を閉じる
    /// </summary>
    private async void Window_Closing(object sender, CancelEventArgs e)
    {
      // Closing is refused while screen history remains, a calculation runs, or either external
      // process is set. Cancel is set before the first await, because with an async void handler
      // the closing decision is made when the handler first yields.
      if (activeGamenHistory.Count > 0 || isCalculating || proc != null || pdfProc != null)
      {
        e.Cancel = true;
        MessageBox.Show(this, Resource.Message.WC010_001, string.Format(Resource.Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM), MessageBoxButton.OK, MessageBoxImage.Exclamation);
        return;
      }

      // The menu's check states are copied into user settings before Save writes them.
      Settings.Default.GAMEN_HEYA_KEISAN_ARI = VmMenu.IsGamenHeyaKeisanAri;
      Settings.Default.GAKUSHU_MASTER_TOROKU_ARI = VmMenu.IsGakushuMasterTorokuAri;
      Settings.Default.SHIAGE_HEYA_CHOFUKU_CHECK_ARI = VmMenu.IsShiageHeyaDuplicationCheckAri;
      Settings.Default.TATEGU_IKATSU_CHOFUKU_CHECK_ARI = VmMenu.IsTateguDuplicationCheckAri;
      Settings.Default.SHIAGE_LANDANIA_KAKUNIN_CHECK_ARI = VmMenu.IsShiageLandaniaKakuninCheckAri;
      Settings.Default.GAMEN_CHECK_ARI = VmMenu.IsGamenCheckAri;
      Settings.Default.Save();
      saveWindowInfo();

      // The keys are copied first so that the dictionary is not enumerated while windows close, in
      // case a close handler changes it.
      IList<string> windowKeyList = new List<string>();
      foreach (KeyValuePair<string, Window> keyValue in kanriGamenDic)
      {
        if (keyValue.Value != null)
        {
          windowKeyList.Add(keyValue.Key);
        }
      }
      foreach (string windowKey in windowKeyList)
      {
        kanriGamenDic[windowKey].Close();
      }

      try
      {
        // After every window is closed, the service deletes the working finishing-calculation
        // detail rows for this project and user. Any failure is swallowed so that closing still
        // goes ahead.
        KHttpClient client = KHttpClient.Instance;
        WsShiageKeisanMeisai param = new WsShiageKeisanMeisai
        {
          DBConnection = DObjClientUserInfo.Instance.DBConnection,
          BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
          UserNm = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
        };
        await client.SendAbsoluteRequestAsync<WsShiageKeisanMeisai>(DObjClientUserInfo.Instance.WebServiceProviderUrl, "P010_PrintCsv.svc/DeleteWKShiageKeisanshoMeisai", param);
      }
      catch
      {
      }
    }
  }
}
