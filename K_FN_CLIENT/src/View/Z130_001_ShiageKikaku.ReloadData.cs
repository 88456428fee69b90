/*
 * Reloads the two master grids of the finishing/specification window: finishing names into
 * gridShiage and specification names into gridKikaku. getComInfInf builds the shared bukenBase
 * request and loads the common option, subject names and finishing-group names. getShiageNmInf and
 * getKikakuNmInf reuse that bukenBase with kamokuCdKbn, so getComInfInf must run first. The two
 * reload methods fetch fresh data, narrow it through link tables when the reference checkbox is
 * on, append 50 blank rows, bind the grid and scroll to the first record.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace K_FN_CLIENT.View
{
  /// <summary>
  /// Z130_001_ShiageKikaku.xaml の相互作用ロジック
  /// </summary>
  public partial class Z130_001_ShiageKikaku : KXamRibbonWindow, IReloadKamoku
  {
    /// <summary>
    /// Reports a load failure with a message box and leaves the grid unchanged.
    /// </summary>
    private async void ReloadShiageData()
    {
      bool flag = await getShiageNmInf();
      if (!flag)
      {
        MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
      }
      else
      {
        shiageNmList = shiageNmInf;
        // Filtering happens only when a finishing-group code is selected, names were loaded and
        // the reference checkbox is checked; otherwise every loaded name is shown.
        if (shiageNmGrpCdKbn!= null && shiageNmList.Count > 0 && reference.IsChecked == true)
        {
          ObservableCollection<UdtMstShiageNmInf> observableCollection = new ObservableCollection<UdtMstShiageNmInf>();
          ObservableCollection<UdtMstShiageGrpShiageKanrenzukeInf> shiageGrpCollection = null;
          // Keeps only the group-to-finishing link rows of the selected group.
          shiageGrpCollection = new ObservableCollection<UdtMstShiageGrpShiageKanrenzukeInf>(from s in shiageGrpShiageKanrenInf
                                                                                              where s.SHIAGE_NM_GRP_CD_KBN == shiageNmGrpCdKbn
                                                                                              select s);
          if (shiageGrpCollection.Count > 0)
          {
            using (IEnumerator<UdtMstShiageGrpShiageKanrenzukeInf> enumerator = shiageGrpCollection.GetEnumerator())
            {
              while (enumerator.MoveNext())
              {
                UdtMstShiageGrpShiageKanrenzukeInf item = enumerator.Current;
                // Matches on both subject code and finishing code, so results follow link-row
                // order. For example, links (A,1) then (B,2) put the A/1 names before the B/2
                // names, and a name linked twice appears twice.
                IEnumerable<UdtMstShiageNmInf> enumerable = from UdtMstShiageNmInf shiageNm in shiageNmList
                                                            where shiageNm.KAMOKU_CD_KBN == item.SHIAGE_NM_KAMOKU_CD_KBN
                                                              && shiageNm.SHIAGE_NM_CD_KBN == item.SHIAGE_NM_CD_KBN
                                                            select shiageNm;
                if (enumerable.Count() > 0)
                {
                  foreach (UdtMstShiageNmInf item2 in enumerable)
                  {
                    observableCollection.Add(item2);
                  }
                }
              }
              // The filtered list replaces shiageNmList only after every link row has been
              // checked.
              shiageNmList = observableCollection;
            }
          }
          else
          {
            // A group with no link rows shows no names at all, only the blank rows added below.
            shiageNmList.Clear();
          }
        }
        // Fifty empty rows are always appended, so the grid has at least 50 rows even when nothing
        // matched.
        for (int i = 0; i < 50; i++)
        {
          shiageNmList.Add(new UdtMstShiageNmInf());
        }
        gridShiage.DataSource = shiageNmList;
        // Scrolls back to the top after the data source is swapped.
        gridShiage.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
      }
    }

    private async void ReLoadKikikakuData()
    {
      bool flag = await getKikakuNmInf();
      if (!flag)
      {
        MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
      }
      else
      {
        kikakuNmList = new ObservableCollection<UdtMstKikakuNmInf>();
        // Narrowing applies only when both the finishing-specification link checkbox and the
        // reference checkbox are checked.
        if (shiageKikakuKanren.IsChecked == true && reference.IsChecked == true)
        {
          // Clears any record filters on the first field layout so the linked subset is not hidden
          // further.
          gridKikaku.FieldLayouts[0].RecordFilters.Clear();
          flag = await getShiageKikakuKanrenzukeInf();
          // If the link load fails, the message is shown but execution continues, so the grid is
          // bound to 50 blank rows only.
          if (!flag)
          {
            MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
          }
          else
          {
            if (shiageKikakuKanrenInf.Count() > 0)
            {
              IEnumerator<UdtMstShiageKikakuKanrenzukeInf> enumerator = shiageKikakuKanrenInf.GetEnumerator();
              try
              {
                while (enumerator.MoveNext())
                {
                  UdtMstShiageKikakuKanrenzukeInf item = enumerator.Current;
                  // Matches specification names on subject code and specification code from each
                  // link row, in link-row order.
                  IEnumerable<UdtMstKikakuNmInf> enumerable = from UdtMstKikakuNmInf kikakuNm in kikakuNmInf
                                                              where kikakuNm.KAMOKU_CD_KBN == item.KIKAKU_NM_KAMOKU_CD_KBN
                                                                && kikakuNm.KIKAKU_CD_KBN == item.KIKAKU_CD_KBN
                                                              select kikakuNm;
                  if (enumerable.Count() > 0)
                  {
                    foreach (UdtMstKikakuNmInf item2 in enumerable)
                    {
                      kikakuNmList.Add(item2);
                    }
                  }
                }
              }
              finally
              {
                if (enumerator != null)
                {
                  enumerator.Dispose();
                }
              }
            }
          }
        }
        else
        {
          // Without the checkboxes, the full loaded list is used as is.
          kikakuNmList = kikakuNmInf;
        }
        for (int i = 0; i < 50; i++)
        {
          kikakuNmList.Add(new UdtMstKikakuNmInf());
        }
        gridKikaku.DataSource = kikakuNmList;
        gridKikaku.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
      }
    }

    /// <summary>
    /// Returns false at the first call that yields null, leaving fields assigned by earlier steps
    /// in place.
    /// </summary>
    private async Task<bool> getComInfInf()
    {
      _ = KHttpClient.Instance;
      // bukenBase carries the user's database connection and user name and is reused by the later
      // name loads.
      bukenBase = new WsQueryBukenBase();
      bukenBase.DBConnection = userInfo.DBConnection;
      bukenBase.SystemUserName = userInfo.SystemUserInfo.USER_NM;
      UdtMstComOptionInf comOptionInf = await DataLoader.GetComOptionInf(bukenBase);
      if (comOptionInf == null)
      {
        return false;
      }
      meishoMasterCom = new WsMeishoMasterComInf();
      meishoMasterCom.DBConnection = userInfo.DBConnection;
      meishoMasterCom.SystemUserName = userInfo.SystemUserInfo.USER_NM;
      // ShoriKubun 1 with the common name-master database taken from the option record.
      meishoMasterCom.ShoriKubun = 1;
      meishoMasterCom.MeishoMasterName = comOptionInf.COM_MEISHO_MST_DB;
      meishoMasterCom.KamokuCodeKbn = kamokuCdKbn;
      // The subject names and finishing-group names are both read with the HONBAN master kind.
      kamokuNmInf = await DataLoader.GetKamokuNmInf(bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.HONBAN);
      if (kamokuNmInf == null)
      {
        return false;
      }
      shiageNmGrpInf = await DataLoader.GetShiageGroupNmInf(bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.HONBAN);
      if (shiageNmGrpInf == null)
      {
        return false;
      }
      return true;
    }

    public async Task<bool> getShiageNmInf()
    {
      // Any exception from the loader is not caught here, unlike getKikakuNmInf.
      shiageNmInf = await DataLoader.GetShiageNmInf(kamokuCdKbn, bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.HONBAN);
      if (shiageNmInf == null)
      {
        return false;
      }
      return true;
    }

    private async Task<bool> getKikakuNmInf()
    {
      try
      {
        kikakuNmInf = await DataLoader.GetKikakuNmInf(kamokuCdKbn, bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.HONBAN);
        if (kikakuNmInf == null)
        {
          return false;
        }
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }
  }
}
