/*
 * Copies data from a wood-room window to the clipboard, choosing what to copy from the current
 * logical focus. For the room list, whole selected rows are copied first; failing that, text from
 * an open cell editor; failing that, text built from the selected cells.
 * GetMokuzaiLandaniaListAsync builds the row copy data: it looks up stored details for the
 * selected rows that already have a room number through the web service. It then returns one entry
 * per selected row, with every saved record turned into an unsaved copy. The window's controls are
 * disabled while that request runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>H100 木材拾いの画面クラス</summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow
    {
        /// <summary>選択された木材部屋のコピーデータを取得する</summary>
        private async Task<IList<WsMokuzaiLandaniaInf>> GetMokuzaiLandaniaListAsync()
        {
            try
            {
                // Controls stay disabled for the whole lookup; the finally block re-enables them
                // even after an error return or an exception.
                this.switchEnabled(false);

                IList<WsMokuzaiLandaniaInf> ret = null, listUp = null;

                var selHeyaList = this.heyaListGrid.CollectSelectionData<UdtMokuzaiHeyaInf>();

                // Connection details come from wsLandaniaQuery, and only rows that have a room
                // number are sent; rows without one have nothing stored to fetch.
                var wsNumericList = new WsNumericList
                {
                    DBConnection = this.wsLandaniaQuery.DBConnection,
                    SystemUserName = this.wsLandaniaQuery.SystemUserName,
                    BukenName = this.wsLandaniaQuery.BukenName,
                    NumericList = selHeyaList.Where(a => a.MOKUZAI_HEYA_NO.HasValue).Select(a => new UdtNumericInf { SUCHI = a.MOKUZAI_HEYA_NO })
                };

                //WebServiceを利用してデータベース接続
                if (wsNumericList.NumericList.Any())
                {
                    // The service is called only when at least one selected row has a number;
                    // otherwise listUp stays null, which is fine because only numbered rows read
                    // it below.
                    var client = KHttpClient.Instance;
                    var resp = await client.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/" + "GetMokuzaiLandaniaList", wsNumericList);
                    var status = ServiceUtility.GetStatus(resp);
                    // Any status other than SUCCESS shows EH100_004 and returns null rather than a
                    // partial list.
                    if (status.ToEnum<ServiceStatusConstant.H100_GET_LANDANIA_LIST>() != ServiceStatusConstant.H100_GET_LANDANIA_LIST.SUCCESS)
                    {
                        MessageBox.Show(this, Message.EH100_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return null;
                    }

                    listUp = ServiceUtility.GetResponseObject<IEnumerable<WsMokuzaiLandaniaInf>>(resp).ToList();
                }


                ret = new List<WsMokuzaiLandaniaInf>();

                // One entry is produced per selected row. For example, selecting a saved room 5
                // and then a new row gives a copy of room 5's details followed by an empty-detail
                // entry.
                foreach (var data in selHeyaList)
                { //Select 順に並んでいる（リストに登録されているわけではない）
                    WsMokuzaiLandaniaInf inf;

                    if (!data.MOKUZAI_HEYA_NO.HasValue)
                    {// 新規
                        // A new row has no stored details, so only its header is deep-copied and
                        // all four detail lists start empty.
                        inf = new WsMokuzaiLandaniaInf
                        {
                            HeyaInf =
                           new[]{ CommonUtility.DeepCopy(data) },//選択されているものを順に
                        HontaiList = new List< UdtMokuzaiHontaiInf>() { },
                        KikakuList = new List< UdtMokuzaiHontaiKikakuInf>(){ },
                        TosoList =new List< UdtMokuzaiTosoInf >(){},
                        TosoKiKakuList = new List< UdtMokuzaiTosoKikakuInf >(){}
                        };
                    }
                    else
                    {
                        // 木材一覧から取得
                        inf = listUp.Where(a => a.HeyaInf.First().MOKUZAI_HEYA_NO == data.MOKUZAI_HEYA_NO).First();
                        // The fetched header is replaced with a deep copy of the grid row, so the
                        // copy carries the row as shown on screen.
                        inf.HeyaInf = new[] { CommonUtility.DeepCopy(data) };

                        //コピーは新規扱いにする
                        foreach (var d in inf.HeyaInf)
                        {
                            // Each copied record gets UPDATE_CD "Z" and loses its room number.
                            d.UPDATE_CD = "Z";
                            d.MOKUZAI_HEYA_NO = null;

                            // When the saved inside/outside kind is NAIBU, the copied code is
                            // kept. GAIBU sets TXT_GAIBU_BRIMENIX, and any other kind sets
                            // TXT_ZATSU_BRIMENIX.
                            if (this.vmMokuzaiLandania.NaigaiKubunSave != H100_NAIGAI_KBN.NAIBU)
                                d.BRIMENIX_CD_S = this.vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.GAIBU ? Display.TXT_GAIBU_BRIMENIX : Display.TXT_ZATSU_BRIMENIX;
                        }

                        foreach (var d in inf.HontaiList)
                        {
                            d.UPDATE_CD = "Z";
                            d.MOKUZAI_HEYA_NO = null;
                            // In this list, a null branch number is stored as 0 through
                            // GetValueOrDefault; the three lists below copy the nullable value as
                            // it is.
                            d.KARI_MOKUZAI_MEISAI_EDA_NO = d.MOKUZAI_MEISAI_EDA_NO.GetValueOrDefault();//KARIに元の枝番を入れておく
                            d.MOKUZAI_MEISAI_EDA_NO = null;
                        }

                        foreach (var d in inf.KikakuList)
                        {
                            d.UPDATE_CD = "Z";
                            d.MOKUZAI_HEYA_NO = null;
                            d.KARI_MOKUZAI_MEISAI_EDA_NO = d.MOKUZAI_MEISAI_EDA_NO;//KARIに元の枝番を入れておく
                            d.MOKUZAI_MEISAI_EDA_NO = null;
                        }

                        foreach (var d in inf.TosoList)
                        {
                            d.UPDATE_CD = "Z";
                            d.MOKUZAI_HEYA_NO = null;
                            d.KARI_MOKUZAI_MEISAI_EDA_NO = d.MOKUZAI_MEISAI_EDA_NO;//KARIに元の枝番を入れておく
                            d.MOKUZAI_MEISAI_EDA_NO = null;
                        }

                        foreach (var d in inf.TosoKiKakuList)
                        {
                            d.UPDATE_CD = "Z";
                            d.MOKUZAI_HEYA_NO = null;
                            d.KARI_MOKUZAI_MEISAI_EDA_NO = d.MOKUZAI_MEISAI_EDA_NO;//KARIに元の枝番を入れておく
                            d.MOKUZAI_MEISAI_EDA_NO = null;
                        }


                    }

                    ret.Add(inf);
                }

                return ret;
            }
            finally
            {
                this.switchEnabled(true);
                // Asks WPF to re-query command CanExecute now that controls are enabled again.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #region 編集関係

        /// <summary>コピーを実行する</summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント引数</param>
        private async void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the room-list copy is awaited; focus values not listed here copy nothing.
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                    await this.heyaListEditCommandCopy();
                    break;
                case H100_LOGICAL_FOCUS.LANDANIA:
                    this.meisaiEditCommandCopy();
                    break;
                case H100_LOGICAL_FOCUS.TOSO:
                    this.tosoEditCommandCopy();
                    break;
            }
        }




        /// <summary>木材部屋コピーを実行する</summary>
        private async Task<bool> heyaListEditCommandCopy()
        {
            // Whole-row copy takes priority over editor and cell-text copy whenever any row is
            // selected.
            if (this.heyaListGrid.SelectedRowCount > 0)
            {
                var list = await this.readHeyaRowCopyData();
                // A null or empty result leaves the clipboard unchanged and reports failure.
                if (list == null || list.Count == 0)
                    return false;

                // The list is stored together with this window's type.
                CopyAndPasteUtility.SaveClipboard(this.GetType(), list);
                return true;
            }

            // With no rows selected, text from an active cell editor is copied next.
            if (this.heyaListGridCellValueEditorHelper.InEditing())
            {
                this.heyaListGridCellValueEditorHelper.Copy();
                return true;
            }

            // As a last resort, the selected cells are joined into a string; no cells or an empty
            // string means nothing is copied.
            IList<Cell> cells = this.queryHeyaCellSelection();
            if (cells == null || cells.Count == 0)
                return false;

            var str = this.makeStringFromCellSelection(cells);
            if (string.IsNullOrEmpty(str))
                return false;

            CopyAndPasteUtility.SaveClipboard(str);
            return true;
        }
        #endregion
    }
}
