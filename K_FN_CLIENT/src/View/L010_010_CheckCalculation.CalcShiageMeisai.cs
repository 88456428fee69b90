/*
 * Loads finishing data for the selected project from the check-calculation web service, runs the
 * check calculation, and writes its results back. getShiageShiteiLandaniaList first fetches the
 * room list, then requests the detail rows in pages of rooms, and joins them with the finishing
 * and specification lists into one result. Every request carries the same three values: the
 * database connection, the user name and the project name from the client user-info singleton. The
 * write helpers build a WsComOption from the class-level queryBukenBase and report success as a
 * bool, while the loader reports failure by returning null.
 */
namespace K_FN_CLIENT.View
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows;
  using K_FN_CLIENT.Utility;
  using SOLREMEX.Constant;
  using SOLREMEX.DataObject.UserDataType;
  using SOLREMEX.DataObject.WebService;
  using SOLREMEX.ViewEnum;
  using PRINELIX.Utility;
  using BRATEFEN.Utility;
  using K_FN_CLIENT.Resource;

  /// <summary>
  /// 建具査定No.128_チェック計算処理
  /// </summary>
  public partial class L010_010_CheckCalculation
  {
    /// <summary>
    /// 上げ情報&枠一覧データセット情報取得
    /// </summary>
    /// <returns>WsQueryShiageLandaniaInfoResult</returns>
    private static async Task<WsQueryShiageLandaniaInfoResult> getShiageShiteiLandaniaList()
    {
      var queryBukenBase = new WsQueryBukenBase
      {
        DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
        SystemUserName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
        BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
      };

      // The result object is only returned once every page has succeeded; any failed status
      // returns null instead, so callers must treat null as failure.
      WsQueryShiageLandaniaInfoResult result = new WsQueryShiageLandaniaInfoResult();
      // Both lists are loaded before the room query and do not affect the paging below. They are
      // stored in the result unchanged.
      IEnumerable<UdtShiageListInf> shiageList = await DataLoader.GetShiageListInf(queryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.kendo, null, '1');
      IEnumerable<UdtShiageListKikakuInf> shiageListKikaku = await DataLoader.GetShiageListKikakuInf(queryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.kendo, null);

      // 上げ情報リストのロード
      KHttpClient response = KHttpClient.Instance;
      var shiageHeyaResponse = await response.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaData", queryBukenBase);

      string heyaStatus = ServiceUtility.GetStatus(shiageHeyaResponse);
      // A status other than CONFIRM_OK shows the generic message through the dispatcher, so the
      // box opens on the UI thread even when this continuation runs elsewhere.
      if (heyaStatus.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_ALL_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_ALL_DATA.CONFIRM_OK)
      {
        System.Windows.Application.Current.Dispatcher.Invoke(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation); });
        return null;
      }

      IEnumerable<UdtShiageHeyaInf> heyaList = shiageHeyaResponse.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>();
      IEnumerable<UdtShiageLandaniaInf> landaniaList = null;

      // Ceiling division splits the rooms into pages. For example, 250 rooms with a page size of
      // 100 gives 2 with remainder 50, so 3 requests are made. A page size of 0 makes Math.DivRem
      // throw DivideByZeroException.
      int pageCount = Properties.Settings.Default.SPLIT_READ_HEYA_COUNT;
      var remainder = 0;
      int pageLoopCount = Math.DivRem(heyaList.Count(), pageCount, out remainder);
      if (remainder > 0)
      {
        pageLoopCount++;
      }

      // One query object is reused for every page, and only OrgKey is replaced on each pass.
      var queryShiageLandaniaInfo = new WsQueryShiageLandaniaInfo
      {
        DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
        SystemUserName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
        BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
        OrgKey = null,
      };

      // If the room list is empty, the loop never runs and LandaniaList stays null in the returned
      // result.
      for (int pageIndex = 0; pageIndex < pageLoopCount; pageIndex++)
      {
        var keyList = new List<UdtShiageHeyaKeyInf>();
        // Only the type flag and room number of each room are sent as the key. Skip and Take
        // select rooms pageIndex*pageCount through the next pageCount rooms.
        foreach (var item in heyaList.Skip(pageIndex * pageCount).Take(pageCount))
        {
          keyList.Add(new UdtShiageHeyaKeyInf
          {
            TYPE_BETSU_FLG = item.TYPE_BETSU_FLG,
            SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO,
          });
        }

        queryShiageLandaniaInfo.OrgKey = keyList;

        // 上げ情報指定メイン情報取得
        var landaniaResponse = await response.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaShiteiMeisai", queryShiageLandaniaInfo);

        string landaniaStatus = ServiceUtility.GetStatus(landaniaResponse);
        // A failure on any page discards the rows already gathered from earlier pages.
        if (landaniaStatus.ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA>() != ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA.CONFIRM_OK)
        {
          System.Windows.Application.Current.Dispatcher.Invoke(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation); });
          return null;
        }

        // The first page seeds the list, and later pages are appended with Concat, so rows keep
        // their page order.
        if (landaniaList == null)
        {
          landaniaList = landaniaResponse.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>();
        }
        else
        {
          landaniaList = landaniaList.Concat(landaniaResponse.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>());
        }
      }

      result.LandaniaList = landaniaList;
      result.ShiageList = shiageList;
      result.KikakuList = shiageListKikaku;
      return result;
    }

    /// <summary>
    /// チェック計算呼び出し
    /// </summary>
    /// <param name="ws">WsQueryShiageLandaniaInfo</param>
    /// <returns>正常:ture、異常:false</returns>
    public static async Task<bool> CalcShiageMeisai(WsQueryShiageLandaniaInfo ws)
    {
      // 固定/取得データ呼出し
      await LoadMasterDataAsync();

      // The master data must be loaded before calcShiage runs. The method returns true whenever
      // both awaited calls complete without throwing.
      await calcShiage(ws, null);
      return true;
    }

    /// <summary>
    /// チェック計算エラー反映
    /// </summary>
    /// <param name="errorList">UdtProofErrorInf</param>
    /// <returns>正常:ture、異常:false</returns>
    private static async Task<bool> writeProofError(IEnumerable<UdtProofErrorInf> errorList)
    {
      List<UdtProofErrorInf> errors = errorList.ToList();
      // A null ERROR_LIST_CHECK_FLG is set to false on each error before writing, while any flag
      // that is already set is left alone.
      errors.ForEach(x => { if (x.ERROR_LIST_CHECK_FLG == null) { x.ERROR_LIST_CHECK_FLG = false; } });
      // Only entries that have an error code are passed on to be written and shown for the CHECK
      // display type.
      await L010_010_WriteErrorInf.WriteErrorInf(errorList.Where(x => x.ERROR_CD != null), false, processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.CHECK);
      var response = KHttpClient.Instance;

      return true;
    }

    /// <summary>
    /// チェック計算（精査）
    /// </summary>
    /// <param name="kbn">L010_WRITE_EDIT_CHECK_KBN</param>
    /// <returns>正常:true、異常:false</returns>
    private static async Task<bool> writeEditCheck(L010_WRITE_EDIT_CHECK_KBN kbn)
    {
      // チェック計算精査テーブル反映 （反映、精査反映）
      WsComOption ws = new WsComOption
      {
        DBConnection = queryBukenBase.DBConnection,
        BukenName = queryBukenBase.BukenName,
        SystemUserName = queryBukenBase.SystemUserName,
        SHORI_KBN = (int)kbn
      };

      KHttpClient response = KHttpClient.Instance;
      var shiageHeyaResponse = await response.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteEditCheck", ws);
      string shiageHeyaStatus = ServiceUtility.GetStatus(shiageHeyaResponse);
      // When the write is rejected, a message owned by processMenu is shown and false is returned.
      if (shiageHeyaStatus.ToEnum<ServiceStatusConstant.L010_WRITE_REP_EDIT>() != ServiceStatusConstant.L010_WRITE_REP_EDIT.CONFIRM_OK)
      {
        System.Windows.Application.Current.Dispatcher.Invoke(() => { MessageBox.Show(processMenu, Message.EZ999_004, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation); });
        return false;
      }

      return true;
    }

    /// <summary>
    /// チェック計算集計（平米・ｍ・数量）（精査）
    /// </summary>
    /// <param name="kbn">L010_TRUNCATE_SHUKEI_TBL</param>
    /// <returns>正常:true、異常:false</returns>
    private static async Task<bool> truncateShukeiTbl(L010_TRUNCATE_SHUKEI_TBL kbn)
    {
      // チェック計算精査テーブル反映 （反映、精査反映）
      WsComOption ws = new WsComOption
      {
        SHORI_KBN = (int)kbn,
        BukenName = queryBukenBase.BukenName,
        DBConnection = queryBukenBase.DBConnection,
        SystemUserName = queryBukenBase.SystemUserName
      };

      KHttpClient response = KHttpClient.Instance;
      var shiageHeyaResponse = await response.SendAbsoluteRequestAsync("L010_CheckCalc.svc/TruncateShukeiTbl", ws);
      string shiageHeyaStatus = ServiceUtility.GetStatus(shiageHeyaResponse);
      // Unlike writeEditCheck, a failed status here returns false without showing any message, so
      // the caller decides how to report it.
      if (shiageHeyaStatus.ToEnum<ServiceStatusConstant.L010_WRITE_SHUKEI_TBL>() != ServiceStatusConstant.L010_WRITE_SHUKEI_TBL.CONFIRM_OK)
      {
        return false;
      }

      return true;
    }
  }
}
