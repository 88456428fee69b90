/*
 * Sends calculation-check data to and from the D010_ShukeiPattern web service and checks the doors
 * (tategu) data. The two data methods build their request from the shared queryBukenBase
 * connection, user and buken name, and read the result's status. executeShukeiTateguCheck gets the
 * tategu data, merges and checks the bodies, then checks each body's related rows. It adds all
 * check results to the shared errorList and writes the changed rows. Last, it stores the errors
 * and tells whether any has level E.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using BRATEFEN.Utility;
using System.Windows;

namespace K_FN_CLIENT.View
{
  /// <summary>
  /// 計算チェック処理のクラス
  /// </summary>
  public partial class L010_010_CheckCalculation
  {
    #region 汎用3科目データ取得
    /// <summary>
    /// 汎用3科目データ取得
    /// </summary>
    /// <returns></returns>
    public static async Task<IEnumerable<UdtGaiyo3KamokuInf>> DataGetGaiyo3KamokuAsync()
    {
      var query = new WsQueryBukenBase()
      {
        DBConnection = queryBukenBase.DBConnection,
        SystemUserName = queryBukenBase.SystemUserName,
        BukenName = queryBukenBase.BukenName
      };

      var result = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>(
        "D010_ShukeiPattern.svc/GetGaiyo3Kamoku", query);

      var status = ServiceUtility.GetStatus(result);

      // Any status other than SUCCEED gives null instead of a list, so callers must check for null
      // before they enumerate.
      if (status.ToEnum<ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU>() != ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU.SUCCEED)
      {
        return null;
      }
      else
      {
        return ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3KamokuInf>>(result);
      }
    }
    #endregion

    #region 汎用3科目データ更新
    /// <summary>
    /// 汎用3科目データ更新
    /// </summary>
    /// <param name="gaiyo3Kamoku"></param>
    /// <param name="comOption"></param>
    /// <returns></returns>
    public static async Task<bool> DataUpdateGaiyo3KamokuAsync(IEnumerable<UdtGaiyo3KamokuInf> gaiyo3Kamoku, UdtMstComOptionInf comOption)
    {
      var query = new WsGaiyo3KamokuInf()
      {
        DBConnection = queryBukenBase.DBConnection,
        SystemUserName = queryBukenBase.SystemUserName,
        BukenName = queryBukenBase.BukenName,
        Gaiyo3KamokuInf = gaiyo3Kamoku,
        UdtMstComOptionInf = comOption
      };

      var result = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsGaiyo3KamokuInf>(
        "D010_ShukeiPattern.svc/UpdateGaiyo3Kamoku", query);

      var status = ServiceUtility.GetStatus(result);

      // Only SUCCEED counts as success; every other status, whatever its value, becomes false.
      if (status.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO3_KAMOKU>() != ServiceStatusConstant.D010_UPDATE_GAIYO3_KAMOKU.SUCCEED)
      {
        return false;
      }

      return true;
    }
    #endregion

    #region executeShukeiTateguCheck
    /// <summary>
    /// 建具項目集計を実行
    /// </summary>
    /// <returns>true:Eレベルのエラーあり/false:処理失敗/null:Eレベルのエラーなし</returns>
    /// <remarks>エラー情報リストを更新</remarks>
    static async Task<bool?> executeShukeiTateguCheck()
    {
      var tateguData = await getTateguData();

      // 建具項目集計
      var hontaiList = new List<UdtTateguHontaiInf>();
      var mawariList = new List<UdtTateguMawariInf>();

      if (tateguData == null)
      {
        // Dispatcher.Invoke runs the message box on the UI thread and waits until the user closes
        // it, then the method reports failure.
        System.Windows.Application.Current.Dispatcher.Invoke(delegate ()
        {
          MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        });
        return false;
      }

      // Bodies are merged with their spec rows, then sorted by NARABI_JUN so the checks and writes
      // follow display order.
      var hontaiMergeList = TateguLandaniaModeler.MakeHontaiMerge(tateguData.HontaiList, tateguData.HontaiKikakuList, 0);

      // 並び順を昇順で再取得
      hontaiMergeList = hontaiMergeList.OrderBy(x => x.HontaiInfo.NARABI_JUN).ToList();

      // The body check runs once over the whole sorted list, before the per-body loop adds the
      // related-row errors.
      errorList.AddRange(SOLREMEX.CheckCalc.Tategu.CheckTateguHontai(true, tateguKaibetsu, hontaiMergeList, brimenixList, comOption, typeList, CalcOptionUtility.GetTateguSunpoShosuKbn(calcOption), shiageKbnSetei));

      foreach (var merge in hontaiMergeList)
      {
        // 本体
        if (merge.HontaiInfo.GYO_NO != merge.HontaiCopy.GYO_NO)
        {
          hontaiList.Add(merge.HontaiInfo);
        }

        // 本体関連
        var hontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(merge.HontaiCopy);

        // Related rows are matched to the body by the type flag and body number taken from the
        // copy's key, not from HontaiInfo.
        var mawariInfoList = tateguData.MawariList
          .Where(x => x.TYPE_BETSU_FLG == hontaiKey.TYPE_BETSU_FLG && x.TATEGU_HONTAI_NO == hontaiKey.TATEGU_HONTAI_NO)
          .ToList();

        var mawariMerge = TateguLandaniaModeler.MakeMawariMerge(hontaiKey, mawariInfoList, tateguData.MawariKikakuList, 0);

        errorList.AddRange(SOLREMEX.CheckCalc.Tategu.CheckTateguMawari(new List<VmTateguHontaiMergeInf>() { merge }, mawariMerge, taniList));

        mawariList.AddRange(mawariMerge
          .Where(x => x.MawariInfo.GYO_NO != x.MawariInfoCopy.GYO_NO)
          .Select(x => x.MawariInfo)
          .ToList());
      }

      // 書き込み
      if (!await L010_010_WriteErrorInf.WriteSeq(hontaiList, mawariList))
      {
        return false;
      }

      // エラー登録
      if (errorList.Any())
      {
        if (await writeProofError(errorList) == false)
        {
          return false;
        }

        // Error codes missing from mstErrorFile drop out of the join, so they can never count as
        // E. If errorList holds codes X and Y and only Y is listed with level E, the result is
        // true.
        var errorData = errorList.Join(mstErrorFile, A => A.ERROR_CD, B => B.ERROR_CD, (A, B) => new { ERROR_CD = A.ERROR_CD, errorLevel = B.ERROR_LEVEL }).ToArray();

        // Eレベルのエラーが存在した際は保存をかけないようにする
        if (errorData.Any(x => x.errorLevel == "E"))
        {
          return true;
        }
      }

      // null means no E-level error, even when lower-level errors were stored.
      return null;
    }
    #endregion
  }
}
