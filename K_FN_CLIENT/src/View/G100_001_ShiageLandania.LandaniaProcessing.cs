/*
 * Prepares finish take-off data in the window: it normalises room rows and gives them order
 * numbers, writes them back through WriteRoomList, and verifies the sheet before output through
 * Execute (the totals check of the current room's take-off list). Output processing works
 * on LandaniaListData block by block, as split by ShiageLandaniaModeler.shiageListBlocks: it moves blank
 * rows to the end of each block and then stamps codes and numbers on the rows. A final pass over
 * the whole list moves per-block totals and sets detail branch numbers. The order counters
 * maxGaibuNarabi, maxNaibuNarabi and maxZatsuNarabi belong to the window and go up with every call
 * to roomListProcessing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using K_FN_CLIENT.Resource;
using PRINELIX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 部屋情報登録処理
        /// </summary>
        /// <param name="naigaiKbn"></param>
        private void roomListProcessing(G100_NAIGAI_KBN naigaiKbn, IEnumerable<UdtShiageHeyaInf> heyaList)
        {
            // Rows are changed in place and nothing is returned, so callers see the new values
            // through the same objects they passed in.
            foreach (var item in heyaList)
            {
                // Exterior and miscellaneous rows always get a fixed floor label from the display
                // resources, which overwrites any floor code typed in; only interior rows keep
                // their own start and end floor codes.
                if (naigaiKbn == G100_NAIGAI_KBN.Gaibu)
                {
                    item.BRIMENIX_CD_S = Resource.Display.TXT_GAIBU_BRIMENIX;

                }
                else if (naigaiKbn == G100_NAIGAI_KBN.Zatsu)
                {
                    item.BRIMENIX_CD_S = Resource.Display.TXT_ZATSU_BRIMENIX;
                }
                else
                {
                    // Blank or whitespace-only floor codes become null, so an empty entry and a
                    // missing one are stored the same way.
                    if (string.IsNullOrWhiteSpace(item.BRIMENIX_CD_S))
                    {
                        item.BRIMENIX_CD_S = null;
                    }
                    if (string.IsNullOrWhiteSpace(item.BRIMENIX_CD_E))
                    {
                        item.BRIMENIX_CD_E = null;
                    }
                }
                // The type-specific flag depends only on whether TYPE_CD holds non-blank text, so
                // clearing the type code also clears the flag.
                if (!string.IsNullOrWhiteSpace(item.TYPE_CD))
                {
                    item.TYPE_BETSU_FLG = true;
                }
                else
                {
                    item.TYPE_BETSU_FLG = false;
                }
                // Rows that already have an order keep it and only new rows are numbered, so an
                // order set earlier is not lost.
                if (!item.NARABI_JUN.HasValue)
                {
                    // The shared counter is raised before it is used, so a new row gets the
                    // current maximum plus one. With maxGaibuNarabi at 3, two new exterior rows
                    // get 4 and 5 and the counter ends at 5.
                    switch (naigaiKbn)
                    {
                        case G100_NAIGAI_KBN.Gaibu:
                            maxGaibuNarabi++;
                            item.NARABI_JUN = maxGaibuNarabi;
                            break;

                        case G100_NAIGAI_KBN.Naibu:
                            maxNaibuNarabi++;
                            item.NARABI_JUN = maxNaibuNarabi;
                            break;

                        case G100_NAIGAI_KBN.Zatsu:
                            maxZatsuNarabi++;
                            item.NARABI_JUN = maxZatsuNarabi;
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// 部屋情報登録処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> roomListWrite(IEnumerable<UdtShiageHeyaInf> heyaList)
        {
            // 部屋一覧の追加・更新・削除をまとめて登録する
            return await this.WriteRoomList(heyaList, null, null);
        }
        /// <summary>
        /// 仕上拾い情報の整合性チェック（内外集計実行）
        /// </summary>
        private async Task<bool> shiageLandaniaVerification(G100_NAIGAI_KBN naigaiKbn, bool isCheckShiageList = true)
        {
            // 内外集計を実行して仕上拾い情報をチェックする
            return await this.Execute(naigaiKbn, isCheckShiageList);
        }
        /// <summary>
        /// 拾い表出力チェック
        /// </summary>
        /// <param name="naigaiKbn"></param>
        private bool checkShiageLandania(G100_NAIGAI_KBN naigaiKbn)
        {
            // Only the first room of LandaniaRoomList is checked. For the interior list a room number
            // is required only once a start floor code or a type code is given. For the exterior
            // and miscellaneous lists a room number is always required.
            var isCheck = true;
            if (naigaiKbn == G100_NAIGAI_KBN.Naibu)
            {
                if (!string.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList.FirstOrDefault().Room.BRIMENIX_CD_S) 
                    || !string.IsNullOrWhiteSpace(this.vmShiageLandania.LandaniaRoomList.FirstOrDefault().Room.TYPE_CD))
                {
                    if (!this.vmShiageLandania.LandaniaRoomList.FirstOrDefault().Room.HEYA_NO.HasValue)
                    {
                        isCheck = false;
                    }
                }
            }
            else
            {
                
                if (!this.vmShiageLandania.LandaniaRoomList.FirstOrDefault().Room.HEYA_NO.HasValue)
                {
                    isCheck = false;

                }
            }
            if (!isCheck)
            {
                // A failed check shows IG100_006 before returning false; a passed check returns
                // true without any message.
                MessageBox.Show(this, Message.IG100_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return isCheck;
            }
            return isCheck;
        }
        /// <summary>
        /// 拾い表出力処理
        /// </summary>
        /// <param name="naigaiKbn"></param>
        private void shiageLandaniaProcessing(G100_NAIGAI_KBN naigaiKbn)
        {
            var isTypeKakuninRadioButton = false;//タイプ別確認ラジオボタン
            // i numbers the blocks from 1 and is shared by every row of a block. j is a row's
            // position inside its block, and k is the branch number of normal list rows; both go
            // back to 1 after each block. isBlankRow and listCount are never reset between blocks.
            var i = 1;//明細並び順　1から
            var j = 1;//出力リスト並び順　１から
            var k = 1;//一つの行カウント用
            var isBlankRow = 0;//空白行数カウント
            var listCount = 1;//一つの集計一覧データとして扱うためのカウンター
            // Only the first room row is changed here: exterior and miscellaneous rows get their
            // fixed floor label, and the type flag is derived from its TYPE_CD.
            if (naigaiKbn == G100_NAIGAI_KBN.Gaibu)
            {
                this.vmShiageLandania.RoomData.FirstOrDefault().Room.BRIMENIX_CD_S = Resource.Display.TXT_GAIBU_BRIMENIX;
            }
            else if (naigaiKbn == G100_NAIGAI_KBN.Zatsu)
            {
                this.vmShiageLandania.RoomData.FirstOrDefault().Room.BRIMENIX_CD_S = Resource.Display.TXT_ZATSU_BRIMENIX;
            }
            if (!string.IsNullOrWhiteSpace(this.vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_CD))
            {
                isTypeKakuninRadioButton = true;
            }
            this.vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG = isTypeKakuninRadioButton;
            // Each list is checked for rows first, so FirstOrDefault gives a real row when the
            // flag is copied onto the first figure, pillar shape and memory formula entries.
            if (this.vmShiageLandania.EditShiageLandaniaRoom.Figure.Count() > 0)
            {
                this.vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault().TYPE_BETSU_FLG = isTypeKakuninRadioButton;
            }
            if (this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Count() > 0)
            {
                this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape.FirstOrDefault().TYPE_BETSU_FLG = isTypeKakuninRadioButton;
            }
            if (this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Count() > 0)
            {
                this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.FirstOrDefault().TYPE_BETSU_FLG = isTypeKakuninRadioButton;
            }
            // vmShiageLandaniaStaffs is LandaniaListData itself, and the block lists below hold the same
            // row objects. Every change made in the loop therefore lands in LandaniaListData, where
            // the reorder pass at the end reads it.
            var vmShiageLandaniaStaffs = this.vmShiageLandania.LandaniaListData;
            // Each entry gives a block as a start index (Key, inclusive) and an end index (Value,
            // exclusive), as the copy loop shows; Key 3 and Value 6 give rows 3, 4 and 5.
            var dict = ShiageLandaniaModeler.shiageListBlocks(vmShiageLandaniaStaffs);
            //複数のブロック情報が入った連想配列に対してのループ処理
            foreach (var item in dict)
            {
                //部位別拾い表情報取得モデル
                var vmShiageLandaniaInf = new List<VmShiageLandaniaInf>();
                //1つのブロックに対してのループ処理
                for (var q = item.Key; q < item.Value; q++)
                {
                    vmShiageLandaniaInf.Add(vmShiageLandaniaStaffs[q]);
                }
                //ブロック最大行数
                var blockMaxRow = vmShiageLandaniaInf.Count();
                //文字列順並び替え実施
                {
                    //空白行判定用移動先格納変数
                    int? blankSfhtMv = null;
                    //移動元格納カウント
                    var befSfht = 0;

                    // befSfht counts the non-blank rows seen so far. On a blank row, the colours
                    // from position befSfht onward move up one and the blank row's colour goes
                    // last. For rows [A, blank, B] coloured [a, b, c], the blank at index 1 turns
                    // the colours into [a, c, b].
                    for (int n = 0; n < blockMaxRow; n++)
                    {
                        if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(vmShiageLandaniaInf[n], false, false))
                        {
                            blankSfhtMv = vmShiageLandaniaInf[befSfht].MeisaiInfo.SHITEI_COLOR;
                            for (int m = befSfht + 1; m <= blockMaxRow - 1; m++)
                            {
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.SHITEI_COLOR = vmShiageLandaniaInf[m].MeisaiInfo.SHITEI_COLOR;
                            }
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.SHITEI_COLOR = blankSfhtMv;
                        }
                        else
                        {
                            befSfht += 1;
                        }
                    }
                }
                //空白行詰め判定用
                {
                    //明細用
                    var meisaiSaveShiageInf = new UdtShiageLandaniaInf();
                    //拾い表用
                    var shiageSaveShiageInf = new UdtShiageListInf();
                    var landaniaSaveShiageInf = new UdtShiageListKikakuInf();
                    //明細用移動元格納カウント
                    var meisaiBefSfht = 0;
                    //拾い表用移動元格納カウント
                    var shiageBefSfht = 0;
                    //空白行「以下」の行を詰めるための処理
                    for (int n = 0; n < blockMaxRow; n++)
                    {
                        // meisaiBefSfht points at the first row not yet known to hold detail data.
                        // When that row is blank, the listed detail fields of all later rows move
                        // up one, and the blank values go to the last row. The pointer then stays
                        // put, so a run of blanks is cleared one per step, and [A, blank, B] ends
                        // as [A, B, blank]. Only the listed fields move; other detail fields such
                        // as GYO_NO and SHITEI_COLOR stay with their row.
                        if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(vmShiageLandaniaInf[meisaiBefSfht], true, true))
                        {
                            // The blank row's detail is deep-copied before the shift overwrites
                            // it, so its values can be written onto the last row.
                            meisaiSaveShiageInf = CommonUtility.DeepCopy(vmShiageLandaniaInf[meisaiBefSfht].MeisaiInfo);
                            for (int m = meisaiBefSfht + 1; m <= blockMaxRow - 1; m++)
                            {
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.MEMO = vmShiageLandaniaInf[m].MeisaiInfo.MEMO;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.AUTO_ENZAN_NO = vmShiageLandaniaInf[m].MeisaiInfo.AUTO_ENZAN_NO;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.ZOGEN_SHIKI = vmShiageLandaniaInf[m].MeisaiInfo.ZOGEN_SHIKI;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.MEMORY_KIGO = vmShiageLandaniaInf[m].MeisaiInfo.MEMORY_KIGO;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.MINUS_BUI_CD_KBN = vmShiageLandaniaInf[m].MeisaiInfo.MINUS_BUI_CD_KBN;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.MINUS_SHIAGE_CD = vmShiageLandaniaInf[m].MeisaiInfo.MINUS_SHIAGE_CD;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.MINUS_BUI_NM = vmShiageLandaniaInf[m].MeisaiInfo.MINUS_BUI_NM;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN = vmShiageLandaniaInf[m].MeisaiInfo.ZOGEN_SHIKI_KEISAN;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN2 = vmShiageLandaniaInf[m].MeisaiInfo.ZOGEN_SHIKI_KEISAN2;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN3 = vmShiageLandaniaInf[m].MeisaiInfo.ZOGEN_SHIKI_KEISAN3;
                                vmShiageLandaniaInf[m - 1].MeisaiInfo.GYO_KEI = vmShiageLandaniaInf[m].MeisaiInfo.GYO_KEI;
                            }

                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.MEMO = meisaiSaveShiageInf.MEMO;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.AUTO_ENZAN_NO = meisaiSaveShiageInf.AUTO_ENZAN_NO;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.ZOGEN_SHIKI = meisaiSaveShiageInf.ZOGEN_SHIKI;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.MEMORY_KIGO = meisaiSaveShiageInf.MEMORY_KIGO;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.MINUS_BUI_CD_KBN = meisaiSaveShiageInf.MINUS_BUI_CD_KBN;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.MINUS_SHIAGE_CD = meisaiSaveShiageInf.MINUS_SHIAGE_CD;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.MINUS_BUI_NM = meisaiSaveShiageInf.MINUS_BUI_NM;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN = meisaiSaveShiageInf.ZOGEN_SHIKI_KEISAN;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN2 = meisaiSaveShiageInf.ZOGEN_SHIKI_KEISAN2;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.ZOGEN_SHIKI_KEISAN3 = meisaiSaveShiageInf.ZOGEN_SHIKI_KEISAN3;
                            vmShiageLandaniaInf[blockMaxRow - 1].MeisaiInfo.GYO_KEI = meisaiSaveShiageInf.GYO_KEI;
                        }
                        else
                        {
                            meisaiBefSfht += 1;
                        }
                        //空白行「以下」の行を詰めるための処理
                        //0番目は飛ばす
                        if (n > 0)
                        {
                            //拾い表情報空白判定
                            if (ShiageLandaniaModeler.IsBlankShiageList(vmShiageLandaniaInf[shiageBefSfht].ShiageInfo, vmShiageLandaniaInf[shiageBefSfht].KikakuInfo, false, false, false, false))
                            {
                                // For list data the ShiageInfo and KikakuInfo objects themselves
                                // move up one row, and only the blank pair is deep-copied onto the
                                // last row.
                                shiageSaveShiageInf = CommonUtility.DeepCopy(vmShiageLandaniaInf[shiageBefSfht].ShiageInfo);
                                landaniaSaveShiageInf = CommonUtility.DeepCopy(vmShiageLandaniaInf[shiageBefSfht].KikakuInfo);
                                //入れ替え実施
                                for (int m = shiageBefSfht + 1; m <= blockMaxRow - 1; m++)
                                {
                                    vmShiageLandaniaInf[m - 1].ShiageInfo = vmShiageLandaniaInf[m].ShiageInfo;
                                    vmShiageLandaniaInf[m - 1].KikakuInfo = vmShiageLandaniaInf[m].KikakuInfo;
                                }
                                //そのブロックの一番最後の行に移動する
                                vmShiageLandaniaInf[blockMaxRow - 1].ShiageInfo = shiageSaveShiageInf;
                                vmShiageLandaniaInf[blockMaxRow - 1].KikakuInfo = landaniaSaveShiageInf;
                            }
                            else
                            {
                                // A row with list content stays in place, and the pointer moves
                                // past it.
                                shiageBefSfht += 1;
                            }
                        }
                        else
                        {
                            // At n equal to 0 the pointer only moves past row 0, so row 0 never
                            // has its ShiageInfo or KikakuInfo moved. The numbering below reads
                            // the block's BUI_CD_KBN, SHIAGE_CD and TANI_CD from row 0's
                            // ShiageInfo.
                            shiageBefSfht += 1;
                        }
                    }

                }

                //全データに対するループ処理
                //ブロック内の集計リストNO格納用
                var shiageListNo = 0;
                // Detail rows with content take the type flag, the first room base's
                // SHIAGE_HEYA_NO, a fixed data ID and row 0's codes. Every row, blank or not, gets
                // the block number i and its position j, and its detail EDA_NO is cleared until
                // the reorder pass sets it.
                for (int n = 0; n < vmShiageLandaniaInf.Count(); n++)
                {
                    //明細情報空白判定
                    if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(vmShiageLandaniaInf[n], true, false))
                    {
                        //タイプ別確認ラジオボタン
                        vmShiageLandaniaInf[n].MeisaiInfo.TYPE_BETSU_FLG = isTypeKakuninRadioButton;
                        //拾い表登録画面用の部屋情報にセット
                        vmShiageLandaniaInf[n].MeisaiInfo.SHIAGE_HEYA_NO = this.vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO;
                        //DateID
                        vmShiageLandaniaInf[n].MeisaiInfo.DATA_ID = "D9";
                        //部位コード区分
                        vmShiageLandaniaInf[n].MeisaiInfo.BUI_CD_KBN = vmShiageLandaniaInf[0].ShiageInfo.BUI_CD_KBN;
                        //拾いコードKEY
                        vmShiageLandaniaInf[n].MeisaiInfo.SHIAGE_CD = vmShiageLandaniaInf[0].ShiageInfo.SHIAGE_CD;
                        //拾いコード文字順
                        vmShiageLandaniaInf[n].MeisaiInfo.SHIAGE_CD_MOJIJUN = vmShiageLandaniaInf[0].ShiageInfo.SHIAGE_CD;
                    }
                    //明細並び順
                    vmShiageLandaniaInf[n].MeisaiInfo.MEISAI_NARABI_JUN = i;
                    //出力リスト並び順
                    vmShiageLandaniaInf[n].MeisaiInfo.LIST_NARABI_JUN = j;
                    j += 1;
                    //枝番
                    vmShiageLandaniaInf[n].MeisaiInfo.EDA_NO = null;
                    //拾い表情報空白判定
                    //拾い表出力リストは最初から項目を入れないと登録しない
                    if (!ShiageLandaniaModeler.IsBlankShiageList(vmShiageLandaniaInf[n].ShiageInfo, vmShiageLandaniaInf[n].KikakuInfo, true, false, false, false))
                    {
                        //拾い表情報
                        //DataID
                        vmShiageLandaniaInf[n].ShiageInfo.DATA_ID = "B1";
                        //部位コード区分
                        vmShiageLandaniaInf[n].ShiageInfo.BUI_CD_KBN = vmShiageLandaniaInf[0].ShiageInfo.BUI_CD_KBN;
                        //拾いコードKEY
                        vmShiageLandaniaInf[n].ShiageInfo.SHIAGE_CD = vmShiageLandaniaInf[0].ShiageInfo.SHIAGE_CD;
                        //拾いコード文字順
                        vmShiageLandaniaInf[n].ShiageInfo.SHIAGE_CD_MOJIJUN = vmShiageLandaniaInf[0].ShiageInfo.SHIAGE_CD;

                        //通常計算の場合
                        if (!ShiageLandaniaModeler.IsFuzokuKikakuData(vmShiageLandaniaInf[n]))
                        {
                            //科目コード区分
                            if (!vmShiageLandaniaInf[n].ShiageInfo.KAMOKU_CD_KBN.HasValue)
                            {
                                // Only rows for which IsFuzokuKikakuData is false get here. They
                                // get SHIAGE_KUBUN_MAX when KAMOKU_CD_KBN is empty, plus a branch
                                // number and GYO_NO from their detail; other rows keep those
                                // values.
                                vmShiageLandaniaInf[n].ShiageInfo.KAMOKU_CD_KBN = SHIAGE_KUBUN_MAX;
                            }


                            //枝番(1スタート)T_SHIAGE_LISTのみ全体での番号のため
                            vmShiageLandaniaInf[n].ShiageInfo.EDA_NO = k;
                            // k starts again at 1 in every block and counts only these rows.
                            // Resetting listCount makes the KikakuInfo rows that follow number
                            // from 1 under this list row.
                            k += 1;
                            //枝番リセット
                            listCount = 1;

                            //行番
                            vmShiageLandaniaInf[n].ShiageInfo.GYO_NO = vmShiageLandaniaInf[n].MeisaiInfo.GYO_NO;
                        }
                        //集計拾い表用単位CD
                        vmShiageLandaniaInf[n].ShiageInfo.SHIAGE_LIST_TANI_CD = vmShiageLandaniaInf[0].ShiageInfo.TANI_CD;

                        //集計リストNO
                        vmShiageLandaniaInf[n].ShiageInfo.SHIAGE_LIST_NO = isBlankRow;
                        //換算係数
                        if (vmShiageLandaniaInf[n].ShiageInfo.HENKAN_KEISU == 0
                            && vmShiageLandaniaInf[n].ShiageInfo.HENKAN_KEISU != null)
                        {
                            // A zero conversion factor is stored as null. Only exactly empty
                            // place, remark and unit strings become null; whitespace text is kept
                            // as it is.
                            vmShiageLandaniaInf[n].ShiageInfo.HENKAN_KEISU = null;
                        }
                        //場所名称
                        if (vmShiageLandaniaInf[n].ShiageInfo.BASHO_NM == string.Empty)
                        {
                            vmShiageLandaniaInf[n].ShiageInfo.BASHO_NM = null;
                        }
                        //備考
                        if (vmShiageLandaniaInf[n].ShiageInfo.BIKO == string.Empty)
                        {
                            vmShiageLandaniaInf[n].ShiageInfo.BIKO = null;
                        }
                        //単位CD
                        if (vmShiageLandaniaInf[n].ShiageInfo.TANI_CD == string.Empty)
                        {
                            vmShiageLandaniaInf[n].ShiageInfo.TANI_CD = null;
                        }
                        // Because isBlankRow is never reset, SHIAGE_LIST_NO counts through the
                        // whole sheet from 0. A first block with two list rows gives 0 and 1, and
                        // the next block's first list row gets 2. shiageListNo keeps the last
                        // number given in this block.
                        shiageListNo = isBlankRow;
                        isBlankRow += 1;
                    }

                    //企画情報空白判定
                    if (!ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(vmShiageLandaniaInf[n].KikakuInfo))
                    {
                        // When ShiageInfo is null, the list number falls back to the last one
                        // given in this block, or 0 if none has been given yet.
                        vmShiageLandaniaInf[n].KikakuInfo.SHIAGE_LIST_NO = vmShiageLandaniaInf[n].ShiageInfo?.SHIAGE_LIST_NO ?? shiageListNo;
                        // NARABI_JUN and EDA_NO get the same value. listCount carries on across
                        // blocks until a normal list row resets it.
                        vmShiageLandaniaInf[n].KikakuInfo.NARABI_JUN = listCount;
                        vmShiageLandaniaInf[n].KikakuInfo.EDA_NO = listCount;
                        listCount += 1;
                    }
                    else
                    {
                        // For a row without KikakuInfo content, the later rows are scanned until
                        // one has list content. If a row in between has KikakuInfo content, the
                        // current row's KikakuInfo still takes a list number and the next
                        // listCount, and the scan stops.
                        for (var m = n + 1; m < vmShiageLandaniaInf.Count(); m++)
                        {
                            //次行が拾い情報空白の場合
                            if (!ShiageLandaniaModeler.IsBlankShiageList(vmShiageLandaniaInf[m].ShiageInfo, null, true, true, true, true))
                            {
                                break;
                            }
                            if (!ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(vmShiageLandaniaInf[m].KikakuInfo))
                            {
                                vmShiageLandaniaInf[n].KikakuInfo.SHIAGE_LIST_NO = vmShiageLandaniaInf[n].ShiageInfo?.SHIAGE_LIST_NO ?? shiageListNo;
                                vmShiageLandaniaInf[n].KikakuInfo.NARABI_JUN = listCount;
                                vmShiageLandaniaInf[n].KikakuInfo.EDA_NO = listCount;
                                listCount += 1;
                                break;
                            }
                        }
                    }
                }
                // The block number goes up, and the row position and list branch number start
                // again for the next block.
                i += 1;
                j = 1;
                k = 1;
            }

            #region 並び順の再作成

            //取得値格納用移動先格納変数

            int? getNarabiNoS = null;
            //新並び順格納変数
            int? newNarabiNo = 0;
            // Rows are visited in list order. A block is handled when its MEISAI_NARABI_JUN
            // differs from the previous row's, and every row with that block number is gathered,
            // so each block whose rows sit together is handled once.
            foreach (var item in vmShiageLandaniaStaffs)
            {
                newNarabiNo = item.MeisaiInfo.MEISAI_NARABI_JUN;
                if (getNarabiNoS != newNarabiNo)
                {
                    var chengJun = new List<VmShiageLandaniaInf>();
                    foreach (var item2 in vmShiageLandaniaStaffs.Where(w => w.MeisaiInfo.MEISAI_NARABI_JUN == newNarabiNo))
                    {
                        chengJun.Add(item2);
                    }
                    // BUI_SHIAGE_KEI from the first row that has ShiageInfo is copied onto the
                    // detail of the row with the highest ShiageInfo.EDA_NO. A null EDA_NO sorts
                    // last in this descending order.
                    var maxMeisaiRow = chengJun.Where(w => w.ShiageInfo != null).OrderByDescending(c => c.ShiageInfo.EDA_NO).FirstOrDefault();
                    if (maxMeisaiRow != null)
                    {
                        maxMeisaiRow.MeisaiInfo.BUI_SHIAGE_KEI = chengJun.Where(q => q.ShiageInfo != null).Select(w => w.MeisaiInfo.BUI_SHIAGE_KEI).FirstOrDefault();
                    }
                    // KAIBAI_KEI moves from the block's last row to its first and is cleared on
                    // every other row; with [x, y, z] the block ends as [z, null, null].
                    chengJun[0].MeisaiInfo.KAIBAI_KEI = chengJun[chengJun.Count - 1].MeisaiInfo.KAIBAI_KEI;

                    if (chengJun.Count > 1)
                    {
                        chengJun[chengJun.Count - 1].MeisaiInfo.KAIBAI_KEI = null;
                    }
                    for (int m = 1; m < chengJun.Count - 1; m++)
                    {
                        chengJun[m].MeisaiInfo.KAIBAI_KEI = null;
                    }
                    // The list rows' EDA_NO values are collected in row order, skipping rows that
                    // have no ShiageInfo or no number.
                    var beforeGetEdaNo = new List<int>();
                    for (int m = 0; m <= chengJun.Count() - 1; m++)
                    {
                        if (chengJun[m].ShiageInfo != null)
                        {
                            if (chengJun[m].ShiageInfo.EDA_NO != null)
                            {
                                beforeGetEdaNo.Add((int)chengJun[m].ShiageInfo.EDA_NO);
                            }
                        }
                    }

                    // 連番の最大値
                    var maxNo = 0;
                    // 連番のカウント
                    var cntNoGet = 0;
                    // Filled detail rows take the collected numbers in turn. Once those run out,
                    // numbering goes on from the highest number seen plus one, and blank detail
                    // rows get null. With collected [1, 2] and four filled detail rows, the detail
                    // numbers become 1, 2, 3 and 4.
                    for (int n = 0; n <= chengJun.Count() - 1; n++)
                    {
                        //jikenNoNullがTrueならば明細情報の空白とする。
                        if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(chengJun[n], true, false))
                        {
                            chengJun[n].MeisaiInfo.EDA_NO = null;
                        }
                        else
                        {
                            // 値が埋まっているところは、その値を使う
                            if (cntNoGet < beforeGetEdaNo.Count)
                            {
                                maxNo = Math.Max(maxNo, beforeGetEdaNo[cntNoGet]);
                                chengJun[n].MeisaiInfo.EDA_NO = beforeGetEdaNo[cntNoGet++];
                            }
                            else
                            {
                                // 値が埋まっていないところは、最大値から採番
                                chengJun[n].MeisaiInfo.EDA_NO = ++maxNo;
                            }
                        }
                    }
                    // Remembering the handled block number keeps the later rows of the same block
                    // from repeating this work.
                    getNarabiNoS = newNarabiNo;
                }
            }

            #endregion
        }
    }
}
