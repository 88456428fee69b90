/*
 * Validates and saves the rows of the name master being edited in this window. sAllOkClick picks
 * one master by haitaCode and commits any cell still being edited. It rejects rows that have a
 * name but no code, and rows that share a code. It then copies the coded rows, plus connection and
 * user details from queryBukenBase, into a request object whose ShoriKbn and MeishoMasterName
 * depend on invokeType, and awaits the matching Write method. The Get…Data methods run a similar
 * row check that builds one combined message, trim the names, and append copies of the coded rows
 * to the udt… lists.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter;

using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.Controls;
using K_FN_CLIENT.Resource;
using SOLREMEX;

using SOLREMEX.DataObject.WebService;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {


        /// <summary>
        /// 全件登録ボタンをクリックしたときの処理です
        /// </summary>
        #region private async Task sAllOkClick()
        private async Task<bool> sAllOkClick()
        {
            // The window stays disabled for the whole save, including the awaited service calls,
            // so no second click or grid edit can happen while a write is in flight. The finally
            // block re-enables it on every return path and also when an exception escapes.
            this.IsEnabled = false;
            try
            {


                //コンボボックス部分取得
                if (this.haitaCode == 10 || this.haitaCode == 11)
                {
                    // Codes 10 and 11 skip the grid commit and every row check below and hand the
                    // whole save to saveSelectXmaDataGrid. When kamokuCode is null nothing is
                    // saved, and the click still reports success.
                    if (this.kamokuCode != null) {
                        if (await this.saveSelectXmaDataGrid() == false)
                        {
                            return false;
                        }
                    }
                    // Returning here means none of the haitaCode branches further down run for
                    // codes 10 and 11, even when saveSelectXmaDataGrid succeeds.
                    return true;
                }
                

                //編集したセルをすべてバインドソースに反映
                if (this.masterGrid.FieldSettings.AllowEdit == true || this.masterGrid.FieldSettings.AllowEdit == null)
                {
                    // A null AllowEdit is handled like true, so a grid with no explicit setting is
                    // committed and then checked. A cell still in edit mode holds a value that is
                    // not yet in its bound row, so it is pushed back first; without this the
                    // checks and the request would see the value from before the edit.
                    if (this.masterGrid.ActiveCell != null)
                    {
                        if (this.masterGrid.CollectEditingCell() == false)
                        {
                            // The edited value could not be written back to the row, so the save
                            // stops before any check or service call, with an error icon rather
                            // than the warning used by the row checks.
                            MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    // A grid with AllowEdit false has nothing the user could change, so the click
                    // reports success without validating or calling any Write method.
                    return true;
                }


                //種目名称マスタ登録データ取得(種類処理)
                if (this.haitaCode == 1)
                {


                    //種目マスタNULL行確認処理
                    var shumokuBlank = new UdtMstShumokuNmInf();
                    // A row fails when it has a name but no code. A row with neither passes this
                    // test and is later dropped by the HasValue filter, so an empty row at the end
                    // of the grid does not block saving. Example: rows (1,"A"), (null,"B") give
                    // ES110_002 formatted with 2.
                    var shumokuQuery = this.udtMstShumokuNmInf.Where(x => !String.IsNullOrEmpty(x.SHUMOKU_NM) && !x.SHUMOKU_CD_KBN.HasValue);
                    if (shumokuQuery != null && shumokuQuery.Count() > 0)
                    {
                        shumokuBlank = shumokuQuery.First();
                        // IndexOf gives the zero-based position in the bound collection, and the
                        // +1 turns it into the 1-based row number placed in the message.
                        var shumokuRow = this.udtMstShumokuNmInf.IndexOf(shumokuBlank);
                        MessageBox.Show(this, string.Format(Message.ES110_002, shumokuRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //種目マスタ重複確認処理
                    var shumokuGroup = this.udtMstShumokuNmInf
                        .Where(result => result.SHUMOKU_CD_KBN.HasValue)
                        .GroupBy(result => new { result.SHUMOKU_CD_KBN });

                    //重複数量確認
                    var shumokuDupList = shumokuGroup.Select(grouped => new { grouped.Key.SHUMOKU_CD_KBN, Count = grouped.Count() });
                    // GroupBy lists keys in the order they first appear, so when several codes are
                    // duplicated, the one whose first row comes earliest is reported. Only one
                    // pair is shown per click because the first hit returns.
                    foreach (var item in shumokuDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The variable stores a 1-based row, so 0 can mean "no match yet" even
                            // when the first match is at index 0. Example: codes [4, 2, 4] make
                            // group 4 with count 2, and the scan records 1 at i=0, then at i=2
                            // shows rows 1 and 3.
                            var updShumokuRow1st = 0;
                            for (int i = 0; i < this.udtMstShumokuNmInf.Count; i++)
                            {
                                if (this.udtMstShumokuNmInf[i].SHUMOKU_CD_KBN == item.SHUMOKU_CD_KBN)
                                {

                                    if (updShumokuRow1st == 0)
                                    {
                                        //1件目
                                        updShumokuRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updShumokuRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        // Returning on the first pair leaves later groups
                                        // unchecked, so after fixing one duplicate the user may
                                        // see another on the next click.
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //種目マスタ登録データ取得
                    var shumokuList = this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstShumokuNmInf wsMstShumokuNmInf = new WsMstShumokuNmInf();
                    // Only rows whose code has a value go into shumokuList; rows with no code and
                    // no name are left out of the request. queryBukenBase is dereferenced here
                    // without a check, so it has to be set before any save runs.
                    wsMstShumokuNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstShumokuNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstShumokuNmInf.BukenName = queryBukenBase.BukenName;

                    // P_INVOKE_ING sends ShoriKbn 1 together with the common name-master database
                    // name from udtMstComOptionInf. T_INVOKE_ING sends ShoriKbn 2 with
                    // MeishoMasterName null. Any other invokeType leaves both properties at
                    // whatever a new request object starts with.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstShumokuNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstShumokuNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstShumokuNmInf.MeishoMasterName = null;
                        wsMstShumokuNmInf.ShoriKbn = 2;
                    }
                    // ToList builds a new list, but its elements are the same row objects bound to
                    // the grid, not copies.
                    wsMstShumokuNmInf.ShumokuNmInf = shumokuList;

                    // ビジネスロジックを実行する
                    if (await this.WriteShumokuMeisho(wsMstShumokuNmInf) == false)
                    {
                        // No message is shown here when the write returns false. The click simply
                        // ends as failed and the window is re-enabled by the finally block.
                        return false;
                    }

                }

                //科目マスタ登録データ取得(種類処理)
                if (this.haitaCode == 2)
                {

                    //科目マスタNULL行確認処理
                    var blankKamoku = new UdtMstKamokuNmInf();
                    // The blank-code rule matches the other masters, but the warning uses
                    // ES110_005 and includes the name of the shumoku whose code is 5. If no such
                    // shumoku exists, FirstOrDefault yields null, and string.Format writes that
                    // argument as empty text.
                    var kamokuQuery = this.udtMstKamokuNmInf.Where(x => !String.IsNullOrEmpty(x.KAMOKU_NM) && !x.KAMOKU_CD_KBN.HasValue);
                    if (kamokuQuery != null && kamokuQuery.Count() > 0)
                    {
                        blankKamoku = kamokuQuery.First();
                        // IndexOf runs on a ToList snapshot, which holds the rows in the same
                        // order, so the position still matches the grid row.
                        var kamokuRow = this.udtMstKamokuNmInf.ToList().IndexOf(blankKamoku);
                        //科目の05が無い場合、エラーメッセージ出力
                        var naigaiNm = Message.ES110_005;
                        var shumokuNm = this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == 5).Select(x => x.SHUMOKU_NM).FirstOrDefault();
                        MessageBox.Show(this, string.Format(naigaiNm, shumokuNm, kamokuRow + 1),
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //科目マスタ重複確認処理
                    var kamokuGroup = this.udtMstKamokuNmInf
                        .Where(result => result.KAMOKU_CD_KBN.HasValue)
                        .GroupBy(result => new { result.KAMOKU_CD_KBN });

                    //重複数量確認
                    var kamokuDupList = kamokuGroup.Select(grouped => new { grouped.Key.KAMOKU_CD_KBN, Count = grouped.Count() });
                    foreach (var item in kamokuDupList)
                    {
                        if (item.Count > 1)
                        {
                            //2件目以降のみ、カウントする
                            var updKamokuFirst = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN).First();
                            // For kamoku the rows reported are the first and the last with the
                            // duplicated code, not the first two. Example: code 3 on rows 2, 4 and
                            // 7 gives a message with 2 and 7.
                            var updKamokuDupLast = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN).Last();
                            var updKamoku1st = this.udtMstKamokuNmInf.ToList().IndexOf(updKamokuFirst) + 1;
                            // Both name arguments of ES110_006 look up the shumoku whose code
                            // equals the duplicated kamoku code, because updKamokuFirst carries
                            // that same code. The message therefore repeats one shumoku name next
                            // to the two row numbers.
                            var updKamoku2nd = this.udtMstKamokuNmInf.ToList().IndexOf(updKamokuDupLast) + 1;

                            //2件目
                            MessageBox.Show(this, string.Format(Message.ES110_006
                                                        , this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == (item.KAMOKU_CD_KBN)).Select(x => x.SHUMOKU_NM).FirstOrDefault()
                                                        , updKamoku1st
                                                        , this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == (updKamokuFirst.KAMOKU_CD_KBN)).Select(x => x.SHUMOKU_NM).FirstOrDefault()
                                                        , updKamoku2nd),
                                            this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);


                            // As in the other branches, only the first duplicated code in
                            // first-appearance order is reported before the method returns.
                            return false;
                        }
                    }

                    //科目マスタ存在確認処理
                    if (this.selectCombo.SelectedValue != null)
                    {
                        //科目マスタ登録データ取得
                        var kamokuList = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN.HasValue).ToList();


                        //8.パラメータ設定
                        WsMstKamokuNmInf wsMstKamokuNmInf = new WsMstKamokuNmInf();
                        // This write runs only when selectCombo has a selected value. Without one,
                        // the blank and duplicate checks above still run, nothing is sent, and the
                        // method goes on to return true.
                        wsMstKamokuNmInf.DBConnection = queryBukenBase.DBConnection;
                        wsMstKamokuNmInf.SystemUserName = queryBukenBase.SystemUserName;
                        wsMstKamokuNmInf.BukenName = queryBukenBase.BukenName;

                        // invokeType maps to ShoriKbn and MeishoMasterName here exactly as in the
                        // shumoku request.
                        if (invokeType == InvokeType.P_INVOKE_ING)
                        {
                            wsMstKamokuNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                            wsMstKamokuNmInf.ShoriKbn = 1;

                        }
                        if (invokeType == InvokeType.T_INVOKE_ING)
                        {
                            wsMstKamokuNmInf.MeishoMasterName = null;
                            wsMstKamokuNmInf.ShoriKbn = 2;
                        }
                        wsMstKamokuNmInf.KamokuNmInf = kamokuList;


                        // A failed kamoku write returns false with no message at this level, just
                        // like the other masters.
                        if (await this.WriteKamokuMeisho(wsMstKamokuNmInf) == false)
                        {
                            return false;
                        }
                    }
                }

                //部位マスタ登録データ取得(種類処理)
                if (this.haitaCode == 3)
                {
                    //部位マスタNULL行確認処理
                    var blankBui = new UdtMstBuiNmInf();
                    // The bui branch applies the same two checks as the shumoku branch, on
                    // BUI_CD_KBN and BUI_NM, with the same ES110_002 and ES110_003 messages.
                    var buiQuery = this.udtMstBuiNmInf.Where(x => !String.IsNullOrEmpty(x.BUI_NM) && !x.BUI_CD_KBN.HasValue);
                    if (buiQuery != null && buiQuery.Count() > 0)
                    {
                        blankBui = buiQuery.First();
                        var buiRow = this.udtMstBuiNmInf.IndexOf(blankBui);
                        MessageBox.Show(this, string.Format(Message.ES110_002, buiRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //部位マスタ重複確認処理
                    var buiGroup = this.udtMstBuiNmInf
                        .Where(result => result.BUI_CD_KBN.HasValue)
                        .GroupBy(result => new { result.BUI_CD_KBN });

                    //重複数量確認
                    var buiDupList = buiGroup.Select(grouped => new { grouped.Key.BUI_CD_KBN, Count = grouped.Count() });
                    foreach (var item in buiDupList)
                    {
                        if (item.Count > 1)
                        {
                            // Row numbers are again 1-based with 0 meaning none yet. Example:
                            // BUI_CD_KBN values [null, 7, 7] skip row 1, record 2, then report
                            // rows 2 and 3.
                            var updBuiRow1st = 0;
                            for (int i = 0; i < this.udtMstBuiNmInf.Count; i++)
                            {
                                if (this.udtMstBuiNmInf[i].BUI_CD_KBN == item.BUI_CD_KBN)
                                {

                                    if (updBuiRow1st == 0)
                                    {
                                        //1件目
                                        updBuiRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updBuiRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //部位マスタ登録データ取得
                    var buiList = this.udtMstBuiNmInf.Where(x => x.BUI_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstBuiNmInf wsMstBuiNmInf = new WsMstBuiNmInf();
                    // The request header fields come from queryBukenBase in the same way as for
                    // every other master written in this method.
                    wsMstBuiNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstBuiNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstBuiNmInf.BukenName = queryBukenBase.BukenName;

                    // ShoriKbn 1 with the common master database for P_INVOKE_ING, ShoriKbn 2 with
                    // no master name for T_INVOKE_ING; other values leave the defaults.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstBuiNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstBuiNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstBuiNmInf.MeishoMasterName = null;
                        wsMstBuiNmInf.ShoriKbn = 2;
                    }
                    wsMstBuiNmInf.BuiNmInf = buiList;

                    // ビジネスロジックを実行する
                    if (await this.WriteBuiMeisho(wsMstBuiNmInf) == false)
                    {
                        // If WriteBuiMeisho reports failure, the click ends as failed without a
                        // message here.
                        return false;
                    }

                }

                //集計名称マスタ登録データ取得(種類処理)
                if (this.haitaCode == 4)
                {

                    //集計マスタNULL行確認処理
                    var blankShukei = new UdtMstShukeiNmInf();
                    // Shukei rows get the same blank-code test on SHUKEI_NM and SHUKEI_CD_KBN; a
                    // row with text in the name but no code stops the save at the first such row.
                    var shukeiQuery = this.udtMstShukeiNmInf.Where(x => !String.IsNullOrEmpty(x.SHUKEI_NM) && !x.SHUKEI_CD_KBN.HasValue);
                    if (shukeiQuery != null && shukeiQuery.Count() > 0)
                    {
                        blankShukei = shukeiQuery.First();
                        var shukeiRow = this.udtMstShukeiNmInf.IndexOf(blankShukei);
                        MessageBox.Show(this, string.Format(Message.ES110_002, shukeiRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //集計マスタ重複確認処理
                    var shukeiGroup = this.udtMstShukeiNmInf
                        .Where(result => result.SHUKEI_CD_KBN.HasValue)
                        .GroupBy(result => new { result.SHUKEI_CD_KBN });

                    //重複数量確認
                    var shukeiDupList = shukeiGroup.Select(grouped => new { grouped.Key.SHUKEI_CD_KBN, Count = grouped.Count() });
                    foreach (var item in shukeiDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The shukei duplicate scan reports the first two rows that share the
                            // code, in grid order, through ES110_003.
                            var updShukeiRow1st = 0;
                            for (int i = 0; i < this.udtMstShukeiNmInf.Count; i++)
                            {
                                if (this.udtMstShukeiNmInf[i].SHUKEI_CD_KBN == item.SHUKEI_CD_KBN)
                                {

                                    if (updShukeiRow1st == 0)
                                    {
                                        //1件目
                                        updShukeiRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updShukeiRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //集計マスタ登録データ取得
                    var shukeiList = this.udtMstShukeiNmInf.Where(x => x.SHUKEI_CD_KBN.HasValue).ToList();

                    //8.パラメータ設定
                    WsMstShukeiNmInf wsMstShukeiNmInf = new WsMstShukeiNmInf();
                    // Only shukei rows that have a code value are placed in ShukeiNmInf below,
                    // together with the connection and user details.
                    wsMstShukeiNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstShukeiNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstShukeiNmInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule decides ShoriKbn and whether the common name-master
                    // database name is sent.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstShukeiNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstShukeiNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstShukeiNmInf.MeishoMasterName = null;
                        wsMstShukeiNmInf.ShoriKbn = 2;
                    }
                    wsMstShukeiNmInf.ShukeiNmInf = shukeiList;

                    // ビジネスロジックを実行する
                    if (await this.WriteShukeiMeisho(wsMstShukeiNmInf) == false)
                    {
                        // A false result from WriteShukeiMeisho ends the click as failed.
                        return false;
                    }

                }


                //内外注名称マスタ登録データ取得(種類処理)
                if (this.haitaCode == 5)
                {

                    //内外注マスタNULL行確認処理
                    var blankNaigai = new UdtMstNaigaiNmInf();
                    // Naigai rows get the same blank-code test on NAIGAI_NM and NAIGAI_KBN before
                    // the duplicate and presence checks.
                    var naigaiQuery = this.udtMstNaigaiNmInf.Where(x => !String.IsNullOrEmpty(x.NAIGAI_NM) && !x.NAIGAI_KBN.HasValue);
                    if (naigaiQuery != null && naigaiQuery.Count() > 0)
                    {
                        blankNaigai = naigaiQuery.First();
                        var naigaiRow = this.udtMstNaigaiNmInf.IndexOf(blankNaigai);
                        MessageBox.Show(this, string.Format(Message.ES110_002, naigaiRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //内外注マスタ重複確認処理
                    var naigaiGroup = this.udtMstNaigaiNmInf
                        .Where(result => result.NAIGAI_KBN.HasValue)
                        .GroupBy(result => new { result.NAIGAI_KBN });

                    //重複数量確認
                    var naigaiDupList = naigaiGroup.Select(grouped => new { grouped.Key.NAIGAI_KBN, Count = grouped.Count() });
                    foreach (var item in naigaiDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on NAIGAI_KBN works as in the other branches.
                            // Example: kubun [1, 2, 2, 3] reports rows 2 and 3.
                            var updNaigaiRow1st = 0;
                            for (int i = 0; i < this.udtMstNaigaiNmInf.Count; i++)
                            {
                                if (this.udtMstNaigaiNmInf[i].NAIGAI_KBN == item.NAIGAI_KBN)
                                {

                                    if (updNaigaiRow1st == 0)
                                    {
                                        //1件目
                                        updNaigaiRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updNaigaiRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //内外注名称存在確認処理
                    foreach (var naigaiKubun in new[] { 1, 2, 3 /* 1:内注、2:外注、3:支給品 */})
                    {
                        // Each of kubun 1, 2 and 3 needs at least one row, whether or not its name
                        // is filled. This check is reached only after the blank and duplicate
                        // checks pass. Example: rows with kubun 1 and 3 only give ES110_004
                        // formatted with 2.
                        if (!this.udtMstNaigaiNmInf.Any(x => x.NAIGAI_KBN == naigaiKubun))
                        {
                            MessageBox.Show(this, String.Format(Message.ES110_004, naigaiKubun),
                                    this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }

                    //内外注名称マスタ登録データ取得
                    var naigaiList = this.udtMstNaigaiNmInf.Where(x => x.NAIGAI_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstNaigaiNmInf wsMstNaigaiNmInf = new WsMstNaigaiNmInf();
                    // Because the checks above passed, naigaiList holds one row for each of kubun
                    // 1, 2 and 3 plus any other coded rows.
                    wsMstNaigaiNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstNaigaiNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstNaigaiNmInf.BukenName = queryBukenBase.BukenName;

                    // The invokeType mapping to ShoriKbn and MeishoMasterName is the same as in
                    // the other requests.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstNaigaiNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstNaigaiNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstNaigaiNmInf.MeishoMasterName = null;
                        wsMstNaigaiNmInf.ShoriKbn = 2;
                    }
                    wsMstNaigaiNmInf.NaigaiNmInf = naigaiList;

                    // ビジネスロジックを実行する
                    if (await this.WriteNaigaiMeisho(wsMstNaigaiNmInf) == false)
                    {
                        // A false result from WriteNaigaiMeisho ends the click as failed without a
                        // message here.
                        return false;
                    }

                }

                //仕上区分名称マスタ登録データ取得(種類処理)
                if (this.haitaCode == 6)
                {

                    //仕上区分マスタNULL行確認処理
                    var blankShiageKbn = new UdtMstShiageKbnNmInf();
                    // Shiage kbn rows get the same blank-code test on SHIAGE_KBN_NM and
                    // SHIAGE_KBN.
                    var shirageQuery = this.udtMstShiageKbnNmInf.Where(x => !String.IsNullOrEmpty(x.SHIAGE_KBN_NM) && !x.SHIAGE_KBN.HasValue);
                    if (shirageQuery != null && shirageQuery.Count() > 0)
                    {
                        blankShiageKbn = shirageQuery.First();
                        var shiageKbnRow = this.udtMstShiageKbnNmInf.IndexOf(blankShiageKbn);
                        MessageBox.Show(this, string.Format(Message.ES110_002, shiageKbnRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //仕上区分マスタ重複確認処理
                    var shiageKbnGroup = this.udtMstShiageKbnNmInf
                        .Where(result => result.SHIAGE_KBN.HasValue)
                        .GroupBy(result => new { result.SHIAGE_KBN });

                    //重複数量確認
                    var shiageKbnDupList = shiageKbnGroup.Select(grouped => new { grouped.Key.SHIAGE_KBN, Count = grouped.Count() });
                    foreach (var item in shiageKbnDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on SHIAGE_KBN reports the first two rows with the
                            // same value through ES110_003.
                            var updShiageKbnRow1st = 0;
                            for (int i = 0; i < this.udtMstShiageKbnNmInf.Count; i++)
                            {
                                if (this.udtMstShiageKbnNmInf[i].SHIAGE_KBN == item.SHIAGE_KBN)
                                {

                                    if (updShiageKbnRow1st == 0)
                                    {
                                        //1件目
                                        updShiageKbnRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updShiageKbnRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //仕上区分マスタ登録データ取得
                    var shiageKbnList = this.udtMstShiageKbnNmInf.Where(x => x.SHIAGE_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstShiageKbnNmInf wsMstShiageKbnNmInf = new WsMstShiageKbnNmInf();
                    // Only rows with a SHIAGE_KBN value are sent, along with the connection and
                    // user details from queryBukenBase.
                    wsMstShiageKbnNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstShiageKbnNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstShiageKbnNmInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule sets ShoriKbn 1 or 2 and whether the common master
                    // name is included.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstShiageKbnNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstShiageKbnNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstShiageKbnNmInf.MeishoMasterName = null;
                        wsMstShiageKbnNmInf.ShoriKbn = 2;
                    }
                    wsMstShiageKbnNmInf.ShiageKbnNmInf = shiageKbnList;

                    // ビジネスロジックを実行する
                    if (await this.WriteShiageKbnMeisho(wsMstShiageKbnNmInf) == false)
                    {
                        // A failed WriteShiageKbnMeisho ends the click as failed.
                        return false;

                    }
                }

                //部屋タイプマスタ登録データ取得(種類処理)
                if (this.haitaCode == 7)
                {

                    //部屋タイプマスタNULL行確認処理
                    var blankHeyaType = new UdtMstHeyaTypeNmInf();
                    // Heya type rows are checked only on HEYA_TYPE_NM and HEYA_TYPE_CD_KBN here.
                    // HEYA_TYPE_DK is not tested in this method, whereas GetHeyaTypeData requires
                    // it.
                    var HeyaTypeQuery = this.udtMstHeyaTypeNmInf.Where(x => !String.IsNullOrEmpty(x.HEYA_TYPE_NM) && !x.HEYA_TYPE_CD_KBN.HasValue);
                    if (HeyaTypeQuery != null && HeyaTypeQuery.Count() > 0)
                    {
                        blankHeyaType = HeyaTypeQuery.First();
                        var HeyaTypeRow = this.udtMstHeyaTypeNmInf.IndexOf(blankHeyaType);
                        MessageBox.Show(this, string.Format(Message.ES110_002, HeyaTypeRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //部屋コードマスタ重複確認処理
                    var HeyaTypeGroup = this.udtMstHeyaTypeNmInf
                        .Where(result => result.HEYA_TYPE_CD_KBN.HasValue)
                        .GroupBy(result => new { result.HEYA_TYPE_CD_KBN });

                    //重複数量確認
                    var HeyaTypeDupList = HeyaTypeGroup.Select(grouped => new { grouped.Key.HEYA_TYPE_CD_KBN, Count = grouped.Count() });
                    foreach (var item in HeyaTypeDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on HEYA_TYPE_CD_KBN reports the first two
                            // matching rows, 1-based, through ES110_003.
                            var updHeyaTypeRow1st = 0;
                            for (int i = 0; i < this.udtMstHeyaTypeNmInf.Count; i++)
                            {
                                if (this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_CD_KBN == item.HEYA_TYPE_CD_KBN)
                                {

                                    if (updHeyaTypeRow1st == 0)
                                    {
                                        //1件目
                                        updHeyaTypeRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updHeyaTypeRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //部屋タイプマスタ登録データ取得
                    var heyaTypeList = this.udtMstHeyaTypeNmInf.Where(x => x.HEYA_TYPE_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstHeyaTypeNmInf wsMstHeyaTypeNmInf = new WsMstHeyaTypeNmInf();
                    // Only rows with a HEYA_TYPE_CD_KBN value are sent, as they stand in the grid,
                    // including their HEYA_TYPE_DK.
                    wsMstHeyaTypeNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstHeyaTypeNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstHeyaTypeNmInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule sets ShoriKbn and MeishoMasterName for the heya
                    // type request.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstHeyaTypeNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstHeyaTypeNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstHeyaTypeNmInf.MeishoMasterName = null;
                        wsMstHeyaTypeNmInf.ShoriKbn = 2;
                    }
                    wsMstHeyaTypeNmInf.HeyaTypeNmInf = heyaTypeList;

                    // ビジネスロジックを実行する
                    if (await this.WriteHeyaTypeMeisho(wsMstHeyaTypeNmInf) == false)
                    {
                        // A failed WriteHeyaTypeMeisho ends the click as failed.
                        return false;

                    }
                }

                //部屋名マスタ登録データ取得(種類処理)
                if (this.haitaCode == 8)
                {

                    //部屋名マスタNULL行確認処理
                    var blankHeyaNm = new UdtMstHeyaNmInf();
                    // Heya name rows get the same blank-code test on HEYA_NM and HEYA_NM_CD_KBN.
                    var heyaNmQuery = this.udtMstHeyaNmInf.Where(x => !String.IsNullOrEmpty(x.HEYA_NM) && !x.HEYA_NM_CD_KBN.HasValue);
                    if (heyaNmQuery != null && heyaNmQuery.Count() > 0)
                    {
                        blankHeyaNm = heyaNmQuery.First();
                        var heyaNmRow = this.udtMstHeyaNmInf.IndexOf(blankHeyaNm);
                        MessageBox.Show(this, string.Format(Message.ES110_002, heyaNmRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //部屋名マスタ重複確認処理
                    var heyaNmGroup = this.udtMstHeyaNmInf
                        .Where(result => result.HEYA_NM_CD_KBN.HasValue)
                        .GroupBy(result => new { result.HEYA_NM_CD_KBN });

                    //重複数量確認
                    var heyaNmDupList = heyaNmGroup.Select(grouped => new { grouped.Key.HEYA_NM_CD_KBN, Count = grouped.Count() });
                    foreach (var item in heyaNmDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on HEYA_NM_CD_KBN reports the first two matching
                            // rows through ES110_003.
                            var updHeyaNmRow1st = 0;
                            for (int i = 0; i < this.udtMstHeyaNmInf.Count; i++)
                            {
                                if (this.udtMstHeyaNmInf[i].HEYA_NM_CD_KBN == item.HEYA_NM_CD_KBN)
                                {

                                    if (updHeyaNmRow1st == 0)
                                    {
                                        //1件目
                                        updHeyaNmRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updHeyaNmRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //部屋名マスタ登録データ取得
                    var heyaNmList = this.udtMstHeyaNmInf.Where(x => x.HEYA_NM_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstHeyaNmInf wsMstHeyaNmInf = new WsMstHeyaNmInf();
                    // Only rows with a HEYA_NM_CD_KBN value are sent, with the header fields from
                    // queryBukenBase.
                    wsMstHeyaNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstHeyaNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstHeyaNmInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule sets ShoriKbn and MeishoMasterName for the heya
                    // name request.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstHeyaNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstHeyaNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstHeyaNmInf.MeishoMasterName = null;
                        wsMstHeyaNmInf.ShoriKbn = 2;
                    }
                    wsMstHeyaNmInf.HeyaNmInf = heyaNmList;

                    // ビジネスロジックを実行する
                    if (await this.WriteHeyaMeisho(wsMstHeyaNmInf) == false)
                    {
                        // A failed WriteHeyaMeisho ends the click as failed.
                        return false;

                    }
                }
                //場所名称マスタ登録データ取得(種類処理)
                if (this.haitaCode == 9)
                {

                    //場所名称マスタNULL行確認処理
                    var blankBasho = new UdtMstBashoNmInf();
                    // Basho rows get the same blank-code test on BASHO_NM and BASHO_NM_CD_KBN.
                    var BashoQuery = this.udtMstBashoNmInf.Where(x => !String.IsNullOrEmpty(x.BASHO_NM) && !x.BASHO_NM_CD_KBN.HasValue);
                    if (BashoQuery != null && BashoQuery.Count() > 0)
                    {
                        blankBasho = BashoQuery.First();
                        var BashoRow = this.udtMstBashoNmInf.IndexOf(blankBasho);
                        MessageBox.Show(this, string.Format(Message.ES110_002, BashoRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //場所名称マスタ重複確認処理
                    var BashoGroup = this.udtMstBashoNmInf
                        .Where(result => result.BASHO_NM_CD_KBN.HasValue)
                        .GroupBy(result => new { result.BASHO_NM_CD_KBN });

                    //重複数量確認
                    var BashoDupList = BashoGroup.Select(grouped => new { grouped.Key.BASHO_NM_CD_KBN, Count = grouped.Count() });
                    foreach (var item in BashoDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on BASHO_NM_CD_KBN reports the first two matching
                            // rows through ES110_003.
                            var updBashoNmRow1st = 0;
                            for (int i = 0; i < this.udtMstBashoNmInf.Count; i++)
                            {
                                if (this.udtMstBashoNmInf[i].BASHO_NM_CD_KBN == item.BASHO_NM_CD_KBN)
                                {

                                    if (updBashoNmRow1st == 0)
                                    {
                                        //1件目
                                        updBashoNmRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updBashoNmRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //場所名称マスタ登録データ取得
                    var BashoList = this.udtMstBashoNmInf.Where(x => x.BASHO_NM_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstBashoNmInf wsMstBashoNmInf = new WsMstBashoNmInf();
                    // Only rows with a BASHO_NM_CD_KBN value are sent, with the header fields from
                    // queryBukenBase.
                    wsMstBashoNmInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstBashoNmInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstBashoNmInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule sets ShoriKbn and MeishoMasterName for the basho
                    // request.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstBashoNmInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstBashoNmInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstBashoNmInf.MeishoMasterName = null;
                        wsMstBashoNmInf.ShoriKbn = 2;
                    }
                    wsMstBashoNmInf.BashoNmInf = BashoList;

                    // ビジネスロジックを実行する
                    if (await this.WriteBashoMeisho(wsMstBashoNmInf) == false)
                    {
                        // A failed WriteBashoMeisho ends the click as failed.
                        return false;

                    }
                }

                //仕上名称グループマスタ登録データ取得(種類処理)
                if (this.haitaCode == 12)
                {

                    //仕上名称グループマスタNULL行確認処理
                    var blankShiageGrp = new UdtMstShiageMeishoGrpInf();
                    // Shiage name group rows get the same blank-code test on SHIAGE_NM_GRP_NM and
                    // SHIAGE_NM_GRP_CD_KBN.
                    var shiageGrpQuery = this.udtMstShiageMeishoGrpInf.Where(x => !String.IsNullOrEmpty(x.SHIAGE_NM_GRP_NM) && !x.SHIAGE_NM_GRP_CD_KBN.HasValue);
                    if (shiageGrpQuery != null && shiageGrpQuery.Count() > 0)
                    {
                        blankShiageGrp = shiageGrpQuery.First();
                        var shiageGrpRow = this.udtMstShiageMeishoGrpInf.IndexOf(blankShiageGrp);
                        MessageBox.Show(this, string.Format(Message.ES110_002, shiageGrpRow + 1),
                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //仕上名称グループマスタ重複確認処理
                    var shiageGrpGroup = this.udtMstShiageMeishoGrpInf
                        .Where(result => result.SHIAGE_NM_GRP_CD_KBN.HasValue)
                        .GroupBy(result => new { result.SHIAGE_NM_GRP_CD_KBN });

                    //重複数量確認
                    var shiageGrpDupList = shiageGrpGroup.Select(grouped => new { grouped.Key.SHIAGE_NM_GRP_CD_KBN, Count = grouped.Count() });
                    foreach (var item in shiageGrpDupList)
                    {
                        if (item.Count > 1)
                        {
                            // The duplicate scan on SHIAGE_NM_GRP_CD_KBN reports the first two
                            // matching rows through ES110_003.
                            var updShiageGrpRow1st = 0;
                            for (int i = 0; i < this.udtMstShiageMeishoGrpInf.Count; i++)
                            {
                                if (this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_CD_KBN == item.SHIAGE_NM_GRP_CD_KBN)
                                {

                                    if (updShiageGrpRow1st == 0)
                                    {
                                        //1件目
                                        updShiageGrpRow1st = i + 1;
                                    }
                                    else
                                    {
                                        //2件目
                                        MessageBox.Show(this, string.Format(Message.ES110_003, updShiageGrpRow1st, i + 1),
                                                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    //仕上名称グループマスタ登録データ取得
                    var shiageGrpList = this.udtMstShiageMeishoGrpInf.Where(x => x.SHIAGE_NM_GRP_CD_KBN.HasValue).ToList();


                    //8.パラメータ設定
                    WsMstShiageMeishoGrpInf wsMstShiageMeishoGrpInf = new WsMstShiageMeishoGrpInf();
                    // Only rows with a group code are sent, with the header fields from
                    // queryBukenBase.
                    wsMstShiageMeishoGrpInf.DBConnection = queryBukenBase.DBConnection;
                    wsMstShiageMeishoGrpInf.SystemUserName = queryBukenBase.SystemUserName;
                    wsMstShiageMeishoGrpInf.BukenName = queryBukenBase.BukenName;

                    // The same invokeType rule sets ShoriKbn and MeishoMasterName for the group
                    // request.
                    if (invokeType == InvokeType.P_INVOKE_ING)
                    {
                        wsMstShiageMeishoGrpInf.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                        wsMstShiageMeishoGrpInf.ShoriKbn = 1;

                    }
                    if (invokeType == InvokeType.T_INVOKE_ING)
                    {
                        wsMstShiageMeishoGrpInf.MeishoMasterName = null;
                        wsMstShiageMeishoGrpInf.ShoriKbn = 2;
                    }
                    wsMstShiageMeishoGrpInf.ShiageMeishoGrpInf = shiageGrpList;

                    // ビジネスロジックを実行する
                    if (await this.WriteShiageMeishoGrp(wsMstShiageMeishoGrpInf) == false)
                    {
                        // A failed WriteShiageMeishoGrp ends the click as failed.
                        return false;

                    }
                }
            }
            finally { this.IsEnabled = true; }

            // Reached when the chosen branch wrote successfully, when kamoku had no selection, or
            // when haitaCode matched no branch. In that last case nothing is checked or sent, yet
            // the click still reports success.
            return true;
        }
        #endregion

        #region 名称登録データ取得
        #region /// <summary>
        /// 種目データ取得
        /// </summary>
        #region private bool GetShumokuData()
        /// <summary>
        /// 種目データ取得
        /// </summary>
        private bool GetShumokuData()
        {

            //入力チェック
            string Err = "";
            // Err collects the message text and ERR_FLG set to 1 marks a failure. Each loop below
            // adds at most one message, because it breaks on its first hit.
            short ERR_FLG = 0;

           

            #region ・入力チェック
                             


            // The checks run only when udtQuery is non-empty. With it empty, every row goes
            // straight to trimming and copying, unchecked.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstShumokuNmInf.Count; i++)
                {


                    // Each row i is compared with every other row. Equal codes count only when
                    // both are non-null, because two null codes also compare equal with ==.
                    for (int j = 0; j < this.udtMstShumokuNmInf.Count; j++)
                    {

                        // Rows before i were already scanned without a match, so the j found here
                        // lies after i and the pair prints in ascending order. Example: codes [1,
                        // 5, 5] report rows 2 and 3.
                        if (j != i && this.udtMstShumokuNmInf[j].SHUMOKU_CD_KBN == this.udtMstShumokuNmInf[i].SHUMOKU_CD_KBN
                            && (this.udtMstShumokuNmInf[j].SHUMOKU_CD_KBN != null && this.udtMstShumokuNmInf[i].SHUMOKU_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    // The first duplicate stops the outer loop too, so no blank-name check runs
                    // for this or any later row.
                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Unlike sAllOkClick, the empty-name rule here applies to every row, including
                    // rows with no code. Example: rows (1,"A"), (null,"") fail at row 2 with
                    // ES110_002.
                    if (this.udtMstShumokuNmInf[i].SHUMOKU_NM == null || this.udtMstShumokuNmInf[i].SHUMOKU_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }



                }

            }




            // The box is shown without an owner window, with MSG092_E001 appended after a blank
            // line under the collected text.
            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstShumokuNmInf.Count; i++)
            {
                // Trimming comes after validation, so a name made only of spaces passes the empty
                // test and is stored as an empty string.
                if (this.
                    udtMstShumokuNmInf[i].SHUMOKU_NM != null)
                {
                    this.udtMstShumokuNmInf[i].SHUMOKU_NM = this.udtMstShumokuNmInf[i].SHUMOKU_NM.Trim();
                }
            }

            //種類タブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstShumokuNmInf.Count; i++)
            {

              // Only rows with a code are copied, each into a new object holding just the code and
              // the trimmed name.
              if (this.udtMstShumokuNmInf[i].SHUMOKU_CD_KBN != null)

                {

                    UdtMstShumokuNmInf ut = new UdtMstShumokuNmInf();

                    ut.SHUMOKU_CD_KBN = udtMstShumokuNmInf[i].SHUMOKU_CD_KBN;
                    ut.SHUMOKU_NM = udtMstShumokuNmInf[i].SHUMOKU_NM;


                    // udtShumoku is appended to and not cleared here, so calling this method twice
                    // adds the same rows a second time.
                    this.udtShumoku.Add(ut);

                }

            }

            // Success means the rows passed the checks, their names were trimmed in place, and
            // their copies were added to udtShumoku.
            return true;


        }
        #endregion
        #endregion

        #region /// <summary>
        /// 科目データ取得
        /// </summary>
        #region private bool GetKamokuData()
        /// <summary>
        /// 科目データ取得
        /// </summary>
        private bool GetKamokuData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;

            // With nothing selected in selectCombo the method returns success at once: no check,
            // no trimming and nothing added to udtKamoku.
            if (this.selectCombo.SelectedValue == null)
            {
                return true;
            }
            #region ・必須チェック


            // Here the guard is this collection's own count, so the checks run whenever there are
            // kamoku rows, whatever udtQuery holds.
            if (this.udtMstKamokuNmInf.Count != 0)
            {

                for (int i = 0; i < this.udtMstKamokuNmInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstKamokuNmInf.Count; j++)
                    {

                        if (j != i && this.udtMstKamokuNmInf[j].KAMOKU_CD_KBN == this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN
                                && (this.udtMstKamokuNmInf[j].KAMOKU_CD_KBN != null && this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN != null))
                        {

                            
                      
                            // Fresh queries find the first and last rows with the duplicated code,
                            // so the message can name a different pair from i and j. Example:
                            // codes [2, 2, 2] are found at rows 1 and 2 but reported as 1 and 3.
                            var updKamokuFirst = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN == this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN).First();
                            var updKamokuDupLast = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN == this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN).Last();
                            var updKamoku1st = this.udtMstKamokuNmInf.ToList().IndexOf(updKamokuFirst) + 1;
                            var updKamoku2nd = this.udtMstKamokuNmInf.ToList().IndexOf(updKamokuDupLast) + 1;



                            ERR_FLG = 1;                            
                            // Both name arguments resolve to the shumoku whose code equals the
                            // kamoku code at row i. A missing shumoku gives null, which
                            // string.Format writes as empty text.
                            Err = Err + string.Format(Message.ES110_006
                                                        , this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == (this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN)).Select(x => x.SHUMOKU_NM).FirstOrDefault()
                                                        , updKamoku1st
                                                        , this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == (updKamokuFirst.KAMOKU_CD_KBN)).Select(x => x.SHUMOKU_NM).FirstOrDefault()
                            , updKamoku2nd);                            
                            break;
                        }
                    }

                    // The first duplicate ends the outer loop, so Err carries a single ES110_006
                    // message.
                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // An empty kamoku name, checked on every row, uses ES110_005 with the name of
                    // shumoku code 5 and the 1-based row number rather than ES110_002.
                    if (this.udtMstKamokuNmInf[i].KAMOKU_NM == null || this.udtMstKamokuNmInf[i].KAMOKU_NM == "")
                    {

                        //科目の05が無い場合、エラーメッセージ出力
                        var naigaiNm = Message.ES110_005;
                        var shumokuNm = this.udtMstShumokuNmInf.Where(x => x.SHUMOKU_CD_KBN == 5).Select(x => x.SHUMOKU_NM).FirstOrDefault();

                        ERR_FLG = 1;
                        Err = Err + string.Format(naigaiNm, shumokuNm, i + 1);
                        break;
                    }



                }

            }




            // The combined text is shown once, then false tells the caller that no kamoku data was
            // collected.
            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstKamokuNmInf.Count; i++)
            {
                if (this.
                    udtMstKamokuNmInf[i].KAMOKU_NM != null)
                {
                    // Names are trimmed in the bound rows themselves, so the grid shows the
                    // trimmed text afterwards.
                    this.udtMstKamokuNmInf[i].KAMOKU_NM = this.udtMstKamokuNmInf[i].KAMOKU_NM.Trim();
                }
            }

            //科目タブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstKamokuNmInf.Count; i++)
            {

                //科目コードが未入力か確認する
                if (this.udtMstKamokuNmInf[i].KAMOKU_CD_KBN != null)
                {


                    // Each kamoku row with a code is copied into udtKamoku with only its code and
                    // name. Nothing clears that list beforehand.
                    UdtMstKamokuNmInf ut = new UdtMstKamokuNmInf();

                    ut.KAMOKU_CD_KBN = udtMstKamokuNmInf[i].KAMOKU_CD_KBN;
                    ut.KAMOKU_NM = udtMstKamokuNmInf[i].KAMOKU_NM;

                    this.udtKamoku.Add(ut);

                }

            }

            return true;


        }
        #endregion
        #endregion

        #region /// <summary>
        /// 部位データ取得
        /// </summary>
        #region private bool GetBuiData()
        /// <summary>
        /// 部位データ取得
        /// </summary>
        private bool GetBuiData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;

            #region ・入力チェック

            // The bui checks, like most Get methods, are gated on udtQuery rather than on the bui
            // rows.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstBuiNmInf.Count; i++)
                {


                    // A pair of equal, non-null BUI_CD_KBN values is reported as the current row
                    // and the first later match, both 1-based.
                    for (int j = 0; j < this.udtMstBuiNmInf.Count; j++)
                    {

                        if (j != i && this.udtMstBuiNmInf[j].BUI_CD_KBN == this.udtMstBuiNmInf[i].BUI_CD_KBN
                            && (this.udtMstBuiNmInf[j].BUI_CD_KBN != null && this.udtMstBuiNmInf[i].BUI_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every bui row, coded or not, needs a non-empty name; the first empty one
                    // ends the scan.
                    if (this.udtMstBuiNmInf[i].BUI_NM == null || this.udtMstBuiNmInf[i].BUI_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }
                }
            }

            // One warning shows the collected text plus MSG092_E001, and false leaves udtBui
            // untouched.
            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstBuiNmInf.Count; i++)
            {
                if (this.
                    udtMstBuiNmInf[i].BUI_NM != null)
                {
                    // Trimming changes the bound rows, after the empty-name test has already run.
                    this.udtMstBuiNmInf[i].BUI_NM = this.udtMstBuiNmInf[i].BUI_NM.Trim();
                }
            }

            //部位タブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstBuiNmInf.Count; i++)
            {

                // Rows without BUI_CD_KBN are skipped; every other row is copied as a new object
                // into udtBui.
                if (this.udtMstBuiNmInf[i].BUI_CD_KBN != null)
                {


                    UdtMstBuiNmInf ut = new UdtMstBuiNmInf();

                    ut.BUI_CD_KBN = udtMstBuiNmInf[i].BUI_CD_KBN;
                    ut.BUI_NM = udtMstBuiNmInf[i].BUI_NM;

                    this.udtBui.Add(ut);

                }

            }

            return true;

        }
        #endregion
        #endregion


        #region /// <summary>
        /// 集計データ取得
        /// </summary>
        #region private bool GetShukeiData()
        /// <summary>
        /// 集計データ取得
        /// </summary>
        private bool GetShukeiData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The shukei checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstShukeiNmInf.Count; i++)
                {


                    // Duplicates are matched on non-null SHUKEI_CD_KBN only. Example: codes [null,
                    // null, 3] raise no duplicate error.
                    for (int j = 0; j < this.udtMstShukeiNmInf.Count; j++)
                    {

                        if (j != i && this.udtMstShukeiNmInf[j].SHUKEI_CD_KBN == this.udtMstShukeiNmInf[i].SHUKEI_CD_KBN
                            && (this.udtMstShukeiNmInf[j].SHUKEI_CD_KBN != null && this.udtMstShukeiNmInf[i].SHUKEI_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // The empty-name test covers every shukei row, including those with no code.
                    if (this.udtMstShukeiNmInf[i].SHUKEI_NM == null || this.udtMstShukeiNmInf[i].SHUKEI_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }



                }

            }




            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstShukeiNmInf.Count; i++)
            {
                if (this.
                    udtMstShukeiNmInf[i].SHUKEI_NM != null)
                {
                    this.udtMstShukeiNmInf[i].SHUKEI_NM = this.udtMstShukeiNmInf[i].SHUKEI_NM.Trim();
                }
            }

            // Only rows with SHUKEI_CD_KBN are copied, with the trimmed name, into udtShukei.
            for (int i = 0; i < this.udtMstShukeiNmInf.Count; i++)
            {

                
              if (this.udtMstShukeiNmInf[i].SHUKEI_CD_KBN != null)

                {

                    UdtMstShukeiNmInf ut = new UdtMstShukeiNmInf();

                    ut.SHUKEI_CD_KBN = udtMstShukeiNmInf[i].SHUKEI_CD_KBN;
                    ut.SHUKEI_NM = udtMstShukeiNmInf[i].SHUKEI_NM;


                    // udtShukei grows by the number of coded rows on each successful call.
                    this.udtShukei.Add(ut);

                }

            }

            return true;

            
        }
        #endregion
        #endregion


        #region /// <summary>
        /// 内外注データ取得
        /// </summary>
        #region private bool GetNaigaiData()
        /// <summary>
        /// 内外注データ取得
        /// </summary>
        private bool GetNaigaiData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The naigai row checks run only when udtQuery has entries, but the presence check
            // that follows runs regardless.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstNaigaiNmInf.Count; i++)
                {


                    // Duplicates are matched on non-null NAIGAI_KBN and reported with ES110_003 as
                    // 1-based row numbers.
                    for (int j = 0; j < this.udtMstNaigaiNmInf.Count; j++)
                    {

                        if (j != i && this.udtMstNaigaiNmInf[j].NAIGAI_KBN == this.udtMstNaigaiNmInf[i].NAIGAI_KBN
                            && (this.udtMstNaigaiNmInf[j].NAIGAI_KBN != null && this.udtMstNaigaiNmInf[i].NAIGAI_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every naigai row needs a non-empty NAIGAI_NM; the first empty one ends the
                    // loop.
                    if (this.udtMstNaigaiNmInf[i].NAIGAI_NM == null || this.udtMstNaigaiNmInf[i].NAIGAI_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }



                }

            }

            // This check runs even after the row loop has failed, so Err can hold a duplicate or
            // blank-name message followed by ES110_004. The loop stops at the first kubun of 1, 2
            // and 3 that has no row.
            foreach (var naigaiKubun in new[] { 1, 2, 3 /* 1:内注、2:外注、3:支給品 */})
            {
                if (!this.udtMstNaigaiNmInf.Any(x => 
                                                x.NAIGAI_KBN == naigaiKubun))
                {
                    ERR_FLG = 1;
                    Err = Err + string.Format(Message.ES110_004, naigaiKubun);
                    break;
                }
            }
            

            // One warning shows all collected text, which here may be two messages, followed by
            // MSG092_E001.
            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstNaigaiNmInf.Count; i++)
            {
                if (this.
                    udtMstNaigaiNmInf[i].NAIGAI_NM != null)
                {
                    // Names are trimmed in the bound naigai rows after the checks have passed.
                    this.udtMstNaigaiNmInf[i].NAIGAI_NM = this.udtMstNaigaiNmInf[i].NAIGAI_NM.Trim();
                }
            }

            for (int i = 0; i < this.udtMstNaigaiNmInf.Count; i++)
            {


                if (this.udtMstNaigaiNmInf[i].NAIGAI_KBN != null)

                {

                    UdtMstNaigaiNmInf ut = new UdtMstNaigaiNmInf();

                    ut.NAIGAI_KBN = udtMstNaigaiNmInf[i].NAIGAI_KBN;
                    ut.NAIGAI_NM = udtMstNaigaiNmInf[i].NAIGAI_NM;


                    // Coded naigai rows are appended to udtNaigai as new objects with kubun and
                    // trimmed name.
                    this.udtNaigai.Add(ut);

                }

            }

            return true;


        }
        #endregion
        #endregion


        #region /// <summary>
        /// 仕上区分データ取得
        /// </summary>
        #region private bool GetShiageKbnData()
        /// <summary>
        /// 仕上区分データ取得
        /// </summary>
        private bool GetShiageKbnData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The shiage kbn checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstShiageKbnNmInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstShiageKbnNmInf.Count; j++)
                    {

                        // Duplicates are matched on non-null SHIAGE_KBN and reported as the
                        // current row and the first later match.
                        if (j != i && this.udtMstShiageKbnNmInf[j].SHIAGE_KBN == this.udtMstShiageKbnNmInf[i].SHIAGE_KBN
                            && (this.udtMstShiageKbnNmInf[j].SHIAGE_KBN != null && this.udtMstShiageKbnNmInf[i].SHIAGE_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every shiage kbn row needs a non-empty SHIAGE_KBN_NM; the first empty one
                    // ends the loop.
                    if (this.udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM == null || this.udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }



                }

            }




            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstShiageKbnNmInf.Count; i++)
            {
                if (this.
                    udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM != null)
                {
                    this.udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM = this.udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM.Trim();
                }
            }

            // Only rows with a SHIAGE_KBN value are copied into udtShiageKbn.
            for (int i = 0; i < this.udtMstShiageKbnNmInf.Count; i++)
            {


                if (this.udtMstShiageKbnNmInf[i].SHIAGE_KBN != null)

                {

                    UdtMstShiageKbnNmInf ut = new UdtMstShiageKbnNmInf();

                    ut.SHIAGE_KBN = udtMstShiageKbnNmInf[i].SHIAGE_KBN;
                    ut.SHIAGE_KBN_NM = udtMstShiageKbnNmInf[i].SHIAGE_KBN_NM;


                    // Nothing here clears udtShiageKbn, so repeated calls add the rows again.
                    this.udtShiageKbn.Add(ut);

                }

            }

            return true;


        }
        #endregion
        #endregion

        #region /// <summary>
        /// 部屋タイプデータ取得
        /// </summary>
        #region private bool GetHeyaTypeData()
        /// <summary>
        /// 部屋タイプデータ取得
        /// </summary>
        private bool GetHeyaTypeData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The heya type checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstHeyaTypeNmInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstHeyaTypeNmInf.Count; j++)
                    {

                        // Duplicates are matched on non-null HEYA_TYPE_CD_KBN and reported with
                        // ES110_003.
                        if (j != i && this.udtMstHeyaTypeNmInf[j].HEYA_TYPE_CD_KBN == this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_CD_KBN
                            && (this.udtMstHeyaTypeNmInf[j].HEYA_TYPE_CD_KBN != null && this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    if (this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM == null || this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }

                    // HEYA_TYPE_DK is also required and reuses ES110_002, so the message does not
                    // show which of the two fields is empty. The name is tested first, so a row
                    // missing both reports once.
                    if (this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_DK == null || this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_DK == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }
                }
            }

            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstHeyaTypeNmInf.Count; i++)
            {
                if (this.
                    udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM != null)
                {
                    // Only HEYA_TYPE_NM is trimmed; HEYA_TYPE_DK is copied exactly as entered.
                    this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM = this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM.Trim();
                }
            }

            //部屋タイプタブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstHeyaTypeNmInf.Count; i++)
            {


                if (this.udtMstHeyaTypeNmInf[i].HEYA_TYPE_CD_KBN != null)

                {

                    // Coded heya type rows are copied with three fields, code, name and DK, unlike
                    // the other masters, which carry two.
                    UdtMstHeyaTypeNmInf ut = new UdtMstHeyaTypeNmInf();
                    ut.HEYA_TYPE_CD_KBN = udtMstHeyaTypeNmInf[i].HEYA_TYPE_CD_KBN;
                    ut.HEYA_TYPE_NM = udtMstHeyaTypeNmInf[i].HEYA_TYPE_NM;
                    ut.HEYA_TYPE_DK = udtMstHeyaTypeNmInf[i].HEYA_TYPE_DK;

                    this.udtHeyaType.Add(ut);
                }

            }

            return true;


        }
        #endregion
        #endregion

        #region /// <summary>
        /// 部屋データ取得
        /// </summary>
        #region private bool GetHeyaData()
        /// <summary>
        /// 部屋データ取得
        /// </summary>
        private bool GetHeyaData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The heya name checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstHeyaNmInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstHeyaNmInf.Count; j++)
                    {

                        // Duplicates are matched on non-null HEYA_NM_CD_KBN and reported with
                        // ES110_003.
                        if (j != i && this.udtMstHeyaNmInf[j].HEYA_NM_CD_KBN == this.udtMstHeyaNmInf[i].HEYA_NM_CD_KBN
                            && (this.udtMstHeyaNmInf[j].HEYA_NM_CD_KBN != null && this.udtMstHeyaNmInf[i].HEYA_NM_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every heya row needs a non-empty HEYA_NM; the first empty one ends the loop.
                    if (this.udtMstHeyaNmInf[i].HEYA_NM == null || this.udtMstHeyaNmInf[i].HEYA_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }
                }
            }

            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstHeyaNmInf.Count; i++)
            {
                if (this.
                    udtMstHeyaNmInf[i].HEYA_NM != null)
                {
                    this.udtMstHeyaNmInf[i].HEYA_NM = this.udtMstHeyaNmInf[i].HEYA_NM.Trim();
                }
            }

            //部屋タブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstHeyaNmInf.Count; i++)
            {


                // Only rows with HEYA_NM_CD_KBN are copied, with the trimmed name.
                if (this.udtMstHeyaNmInf[i].HEYA_NM_CD_KBN != null)

                {

                    UdtMstHeyaNmInf ut = new UdtMstHeyaNmInf();
                    ut.HEYA_NM_CD_KBN = udtMstHeyaNmInf[i].HEYA_NM_CD_KBN;
                    ut.HEYA_NM = udtMstHeyaNmInf[i].HEYA_NM;


                    // udtHeya is appended to without being cleared first.
                    this.udtHeya.Add(ut);
                }

            }

            return true;


        }
        #endregion
        #endregion
        #region /// <summary>
        /// 場所データ取得
        /// </summary>
        #region private bool GetBashoData()
        /// <summary>
        /// 場所データ取得
        /// </summary>
        private bool GetBashoData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The basho checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstBashoNmInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstBashoNmInf.Count; j++)
                    {

                        // Duplicates are matched on non-null BASHO_NM_CD_KBN and reported with
                        // ES110_003.
                        if (j != i && this.udtMstBashoNmInf[j].BASHO_NM_CD_KBN == this.udtMstBashoNmInf[i].BASHO_NM_CD_KBN
                            && (this.udtMstBashoNmInf[j].BASHO_NM_CD_KBN != null && this.udtMstBashoNmInf[i].BASHO_NM_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every basho row needs a non-empty BASHO_NM; the first empty one ends the
                    // loop.
                    if (this.udtMstBashoNmInf[i].BASHO_NM == null || this.udtMstBashoNmInf[i].BASHO_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }
                }
            }

            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstBashoNmInf.Count; i++)
            {
                if (this.
                    udtMstBashoNmInf[i].BASHO_NM != null)
                {
                    this.udtMstBashoNmInf[i].BASHO_NM = this.udtMstBashoNmInf[i].BASHO_NM.Trim();
                }
            }

            //場所タブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstBashoNmInf.Count; i++)
            {


                // Only rows with BASHO_NM_CD_KBN are copied, with the trimmed name, into udtBasho.
                if (this.udtMstBashoNmInf[i].BASHO_NM_CD_KBN != null)

                {

                    UdtMstBashoNmInf ut = new UdtMstBashoNmInf();
                    ut.BASHO_NM_CD_KBN = udtMstBashoNmInf[i].BASHO_NM_CD_KBN;
                    ut.BASHO_NM = udtMstBashoNmInf[i].BASHO_NM;


                    this.udtBasho.Add(ut);
                }

            }

            return true;


        }
        #endregion
        #endregion

        #region /// <summary>
        /// 仕上名称グループデータ取得
        /// </summary>
        #region private bool GetShiageMeishoGrpData()
        /// <summary>
        /// 仕上名称グループデータ取得
        /// </summary>
        private bool GetShiageMeishoGrpData()
        {

            //入力チェック
            string Err = "";
            short ERR_FLG = 0;



            #region ・入力チェック

            // The group checks run only when udtQuery has entries.
            if (udtQuery.Count != 0)
            {

                for (int i = 0; i < this.udtMstShiageMeishoGrpInf.Count; i++)
                {


                    for (int j = 0; j < this.udtMstShiageMeishoGrpInf.Count; j++)
                    {

                        // Duplicates are matched on non-null SHIAGE_NM_GRP_CD_KBN and reported
                        // with ES110_003 as 1-based rows.
                        if (j != i && this.udtMstShiageMeishoGrpInf[j].SHIAGE_NM_GRP_CD_KBN == this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_CD_KBN
                            && (this.udtMstShiageMeishoGrpInf[j].SHIAGE_NM_GRP_CD_KBN != null && this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_CD_KBN != null))
                        {
                            ERR_FLG = 1;
                            Err = Err + string.Format(Message.ES110_003, i + 1, j + 1);
                            break;
                        }
                    }

                    if (ERR_FLG == 1)
                    {
                        break;
                    }

                    // Every group row needs a non-empty SHIAGE_NM_GRP_NM; the first empty one ends
                    // the loop.
                    if (this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM == null || this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM == "")
                    {
                        ERR_FLG = 1;
                        Err = Err + string.Format(Message.ES110_002, i + 1);
                        break;
                    }
                }
            }

            if (ERR_FLG == 1)
            {
                MessageBox.Show(Err + "\n\n" + Message.MSG092_E001,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            #endregion


            //データ取得処理 
            for (int i = 0; i < this.udtMstShiageMeishoGrpInf.Count; i++)
            {
                if (this.
                    udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM != null)
                {
                    // Group names are trimmed in the bound rows after validation, so a name of
                    // spaces becomes empty here.
                    this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM = this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM.Trim();
                }
            }

            //仕上名称グループタブで削除した件数を配列変数に保持する
            for (int i = 0; i < this.udtMstShiageMeishoGrpInf.Count; i++)
            {


                // Only rows with a group code are copied, as new objects with code and name.
                if (this.udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_CD_KBN != null)

                {

                    UdtMstShiageMeishoGrpInf ut = new UdtMstShiageMeishoGrpInf();
                    ut.SHIAGE_NM_GRP_CD_KBN = udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_CD_KBN;
                    ut.SHIAGE_NM_GRP_NM = udtMstShiageMeishoGrpInf[i].SHIAGE_NM_GRP_NM;


                    // udtShiageMeishoGrp grows by the number of coded rows on each successful
                    // call, since nothing here clears it.
                    this.udtShiageMeishoGrp.Add(ut);
                }

            }

            // Success means the group rows passed the checks and their copies are now in
            // udtShiageMeishoGrp.
            return true;


        }
        #endregion
        #endregion
        #endregion
    }
}
