/*
 * Saves the room open in this window by turning the view model's edited data into one change list
 * per table and passing them to WriteShiageLandania. A full post is used when the room is new,
 * when its UPDATE_CD is "Z", or when its TYPE_BETSU_FLG differs from the loaded copy; the flag
 * case also adds a delete for the loaded room. Otherwise each table is compared with
 * ReadShiageLandaniaRoom and rows are tagged "I", "U" or "D". Most list entries are the view
 * model's own objects, so their UPDATE_CD and provisional numbers are changed in place. If the
 * first write returns fuichi entries, G100_018_ShiageListMismatching.Execute picks one of three
 * results: stop with false, add list rows and write as FUICHI, or re-register rows and write as
 * SAITOROKU.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using SOLREMEX.DataObject.UserDataType;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.ViewModel;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_部材明細作成
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region イベント

        /// <summary>
        /// [INTERNAL]データ更新命令
        /// </summary>
        private async Task<bool> shiageLandaniaWrite()
        {
            //テーブル保存用データを作成
            var ahhPost = new List<UdtShiageHeyaInf>();
            // Each list feeds one argument of WriteShiageLandania. Entries are the view model's
            // objects themselves, except where a new object or a deep copy is made below. Setting
            // UPDATE_CD or KARI_* on them therefore also changes the data behind the grid.
            var ahmPost = new List<UdtHeyaKeijoInf>();
            var hgPost = new List<UdtHashiraGataInf>();
            var mpPost = new List<UdtMemoryBukenInf>();
            var shPost = new List<UdtShotInf>();
            var srPost = new List<UdtShotZahyoInf>();
            var smPost = new List<UdtShiageLandaniaInf>();
            var shiPost = new List<UdtShiageListInf>();
            var siCopyPost = new List<UdtShiageListKikakuInf>();
            // syotoroku is recomputed just below. It is true only when the room's UPDATE_CD is not
            // "Z" and its TYPE_BETSU_FLG differs from the first loaded RoomBase entry. For
            // example, loaded false, edited true and code "U" give true. FirstOrDefault on
            // RoomData and RoomBase is dereferenced, so both need at least one entry.
            var syotoroku = false;        //新規登録の判定

            //仮符号の初期値
            int? kariShiageHeyaNo = KARI_NO_START_VALUE;

            //大割で基本情報の区分が変更されていたとき
            syotoroku = vmShiageLandania.RoomData.FirstOrDefault().Room.UPDATE_CD == "Z"
                                        ? false
                                        : vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG != vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().TYPE_BETSU_FLG;

            //一括削除データの設定
            if (syotoroku)
            {
                // On a flag change, a "D" entry keyed on the loaded room's TYPE_BETSU_FLG and
                // SHIAGE_HEYA_NO goes first in ahhPost, ahead of the edited room added below. The
                // record under the old flag is removed and the room is posted again under the new
                // one.
                ahhPost.Add(new UdtShiageHeyaInf
                {
                    UPDATE_CD = "D",
                    TYPE_BETSU_FLG = vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO
                });
            }

            //上書き保存用データの設定
            if (syotoroku || vmShiageLandania.RoomData.FirstOrDefault().Room.UPDATE_CD == "Z" || vmShiageLandania.RoomData.FirstOrDefault().SHIAGE_HEYA_NO == null)
            {
                //登録作業を行うとき上書きデータに挿入
                ahhPost.Add(vmShiageLandania.RoomData.FirstOrDefault().Room);
                // In this full-post path no UPDATE_CD is set on the room, figure, pillars,
                // formulas, shots or coordinates. Each is posted with the code it already carries,
                // and only the first edited figure is taken.
                ahmPost.Add(vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault());
                hgPost.AddRange(vmShiageLandania.EditShiageLandaniaRoom.PillarShape);
                mpPost.AddRange(vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula);
                shPost.AddRange(vmShiageLandania.EditShiageLandaniaRoom.Shot);
                srPost.AddRange(vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates);
                // Only non-blank detail rows are posted here; blank grid rows are skipped entirely
                // in this path.
                foreach (var item in this.vmShiageLandania.LandaniaListData)
                {
                    //明細が空でないとき上書きデータに挿入
                    if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(item))
                    {
                        // Outside a flag change, each posted detail row is stamped with the
                        // provisional room number KARI_NO_START_VALUE. Case 2 below removes rows
                        // carrying this value from smPost before it adds rows again.
                        if (!syotoroku) item.MeisaiInfo.KARI_SHIAGE_HEYA_NO = kariShiageHeyaNo;
                        smPost.Add(item.MeisaiInfo);
                    }
                }
            }
            else
            {
                //基本情報が変更されたとき上書きデータに挿入
                if (!ShiageLandaniaModeler.IsChangedHeya(vmShiageLandania.RoomData.FirstOrDefault().Room, vmShiageLandania.ReadShiageLandaniaRoom.RoomBase))
                {
                    // A false result from IsChangedHeya is what marks the room "U". On a true
                    // result the room is still posted, but it keeps its existing UPDATE_CD.
                    ahhPost.Add(vmShiageLandania.RoomData.FirstOrDefault().Room);
                    ahhPost.Last().UPDATE_CD = "U";
                }
                else
                {
                    ahhPost.Add(vmShiageLandania.RoomData.FirstOrDefault().Room);
                }

                // In this branch ahhPost holds only the room. The room gets a provisional number:
                // its SHIAGE_HEYA_NO, or KARI_NO_START_VALUE when that is null. New memory
                // formulas below copy this value from ahhPost's first entry.
                foreach (var heya in ahhPost)
                {
                    heya.KARI_SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO ?? kariShiageHeyaNo;
                }

                //図形情報が変更されたとき上書きデータに挿入
                if (!ShiageLandaniaModeler.IsChangedHeyaKeijo(vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault(), vmShiageLandania.ReadShiageLandaniaRoom.Figure))
                {
                    // As with the room, a false IsChangedHeyaKeijo posts the first edited figure
                    // as "U".
                    ahmPost.Add(vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault());
                    ahmPost.Last().UPDATE_CD = "U";
                }
                else if (vmShiageLandania.EditShiageLandaniaRoom.Figure.Any() && !vmShiageLandania.ReadShiageLandaniaRoom.Figure.Any())
                {
                    //図形情報が新規登録されたとき上書きデータに挿入
                    foreach (var keijo in vmShiageLandania.EditShiageLandaniaRoom.Figure)
                    {
                        // A figure that exists only in the edit takes KARI_SHIAGE_HEYA_NO from its
                        // own SHIAGE_HEYA_NO and is posted as "I". Every edited figure is stamped,
                        // but only the first is added.
                        keijo.KARI_SHIAGE_HEYA_NO = keijo.SHIAGE_HEYA_NO;
                    }
                    ahmPost.Add(vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault());
                    ahmPost.Last().UPDATE_CD = "I";
                }

                //柱型情報が新規登録されたとき上書きデータに挿入
                if (vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Any(e => !vmShiageLandania.ReadShiageLandaniaRoom.PillarShape.Any(o => o.DATA_ID == e.DATA_ID)))
                {
                    // Pillars are matched by DATA_ID. This branch runs when at least one edited
                    // pillar has a DATA_ID missing from the loaded set. Unmatched edits become "I"
                    // with a provisional room number, and matched ones become "U" when
                    // IsChangedHashiraGata returns false.
                    foreach (var item in vmShiageLandania.EditShiageLandaniaRoom.PillarShape)
                    {
                        if (!vmShiageLandania.ReadShiageLandaniaRoom.PillarShape.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //柱型情報が新規登録されたとき上書きデータに挿入
                            item.UPDATE_CD = "I";
                            item.KARI_SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO;
                            hgPost.Add(item);
                        }
                        else if (!ShiageLandaniaModeler.IsChangedHashiraGata(item, vmShiageLandania.ReadShiageLandaniaRoom.PillarShape))
                        {
                            //柱型情報が変更されたとき上書きデータに挿入
                            item.UPDATE_CD = "U";
                            hgPost.Add(item);
                        }
                    }
                    foreach (var item in vmShiageLandania.ReadShiageLandaniaRoom.PillarShape)
                    {
                        // A loaded pillar whose DATA_ID no longer appears in the edit is posted as
                        // "D".
                        if (!vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //柱型情報が削除されたとき上書きデータに挿入
                            item.UPDATE_CD = "D";
                            hgPost.Add(item);
                        }
                    }
                }
                //柱型情報が削除されたとき上書きデータに挿入
                else if (vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Count() < vmShiageLandania.ReadShiageLandaniaRoom.PillarShape.Count())
                {
                    // This branch runs when no pillar is new but fewer remain than were loaded.
                    // Loaded pillars missing from the edit become "D". For each survivor, the
                    // edited object found by DATA_ID is checked and posted "U" when
                    // IsChangedHashiraGata returns false. Example: loaded IDs 1, 2, 3 and edited
                    // 1, 3 give 2 as "D", with 1 and 3 checked.
                    foreach (var item in vmShiageLandania.ReadShiageLandaniaRoom.PillarShape)
                    {
                        if (!vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //柱型情報が削除されたとき上書きデータに挿入
                            item.UPDATE_CD = "D";
                            hgPost.Add(item);
                        }
                        else
                        {
                            var editItem = vmShiageLandania.EditShiageLandaniaRoom.PillarShape.Where(o => o.DATA_ID == item.DATA_ID).FirstOrDefault();
                            if (editItem != null && !ShiageLandaniaModeler.IsChangedHashiraGata(editItem, vmShiageLandania.ReadShiageLandaniaRoom.PillarShape))
                            {
                                //柱型情報が変更されたとき上書きデータに挿入
                                editItem.UPDATE_CD = "U";
                                hgPost.Add(editItem);
                            }
                        }
                    }
                }
                else
                {
                    // This branch runs with no new IDs and no fewer pillars. With distinct
                    // DATA_IDs every loaded pillar then has a match, so only updates are looked
                    // for.
                    foreach (var hashita in vmShiageLandania.EditShiageLandaniaRoom.PillarShape)
                    {
                        if (!ShiageLandaniaModeler.IsChangedHashiraGata(hashita, vmShiageLandania.ReadShiageLandaniaRoom.PillarShape))
                        {
                            hashita.UPDATE_CD = "U";
                            hgPost.Add(hashita);
                        }
                    }
                }

                //メモリ計算部位情報が新規登録されたとき上書きデータに挿入
                if (vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Any(e => !vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula.Any(o => o.DATA_ID == e.DATA_ID)))
                {
                    // Memory formulas are compared with the loaded set by DATA_ID, with the same
                    // three cases as pillars: new IDs, fewer items, or updates only.
                    foreach (var item in vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula)
                    {
                        if (!vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //メモリ計算部位情報が新規登録されたとき上書きデータに挿入
                            item.UPDATE_CD = "I";
                            // A new formula takes the room's provisional number from ahhPost's
                            // first entry. New pillars and figures use their own SHIAGE_HEYA_NO
                            // instead.
                            item.KARI_SHIAGE_HEYA_NO = ahhPost.FirstOrDefault().KARI_SHIAGE_HEYA_NO;
                            mpPost.Add(item);
                        }
                        else if (!ShiageLandaniaModeler.IsChangedMemoryBuken(item, vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula))
                        {
                            //メモリ計算部位情報が変更されたとき上書きデータに挿入
                            item.UPDATE_CD = "U";
                            mpPost.Add(item);
                        }
                    }
                    // A loaded formula whose DATA_ID is gone from the edit is posted as "D".
                    foreach (var item in vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula)
                    {
                        if (!vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //メモリ計算部位情報が削除されたとき上書きデータに挿入
                            item.UPDATE_CD = "D";
                            mpPost.Add(item);
                        }
                    }
                }
                //メモリ計算部位情報が削除されたとき上書きデータに挿入
                else if (vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Count() < vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula.Count())
                {
                    foreach (var item in vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula)
                    {
                        if (!vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Any(o => o.DATA_ID == item.DATA_ID))
                        {
                            //メモリ計算部位情報が削除されたとき上書きデータに挿入
                            item.UPDATE_CD = "D";
                            mpPost.Add(item);
                        }
                        else
                        {
                            var editItem = vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Where(o => o.DATA_ID == item.DATA_ID).FirstOrDefault();
                            if (editItem != null && !ShiageLandaniaModeler.IsChangedMemoryBuken(editItem, vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula))
                            {
                                //メモリ計算部位情報が変更されたとき上書きデータに挿入
                                editItem.UPDATE_CD = "U";
                                mpPost.Add(editItem);
                            }
                        }
                    }
                }
                else
                {
                    // No new and no missing formulas: each edited formula is posted "U" when
                    // IsChangedMemoryBuken returns false.
                    foreach (var memory in vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula)
                    {
                        if (!ShiageLandaniaModeler.IsChangedMemoryBuken(memory, vmShiageLandania.ReadShiageLandaniaRoom.MemoryFormula))
                        {
                            memory.UPDATE_CD = "U";
                            mpPost.Add(memory);
                        }
                    }
                }

                //ショット情報が変更されたとき上書きデータに挿入
                if (!ShiageLandaniaModeler.IsChangedShot(vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(), vmShiageLandania.ReadShiageLandaniaRoom.Shot))
                {
                    // Only the first edited shot is compared and posted; a false IsChangedShot
                    // marks it "U".
                    shPost.Add(vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault());
                    shPost.Last().UPDATE_CD = "U";
                }
                // Shot coordinates are only updated in this path, never inserted or deleted. Each
                // edited coordinate whose IsChangedShotZahyo returns false is posted as "U".
                foreach (var itemCoordinates in vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates)
                {
                    //ショット座標情報が変更されたとき上書きデータに挿入
                    if (!ShiageLandaniaModeler.IsChangedShotZahyo(itemCoordinates, vmShiageLandania.ReadShiageLandaniaRoom.ShotCoordinates))
                    {
                        itemCoordinates.UPDATE_CD = "U";
                        srPost.Add(itemCoordinates);
                    }
                }

                // smPost is rebuilt from every grid row that has a MeisaiInfo, blank or not. The
                // loops below set each row's UPDATE_CD in place and append delete entries for
                // loaded rows.
                smPost = this.vmShiageLandania.LandaniaListData.Where(o => o.MeisaiInfo != null).Select(o => o.MeisaiInfo).ToList();

                if (this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList != null)
                {
                    // A loaded detail row whose DATA_ID no longer appears in any grid row is
                    // posted as "D".
                    foreach (var item in this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList)
                    {
                        if (!this.vmShiageLandania.LandaniaListData.Any(o => o.MeisaiInfo.DATA_ID == item.DATA_ID))
                        {
                            item.UPDATE_CD = "D";
                            smPost.Add(item);
                        }
                    }
                }
                // For each row, first holds the current TYPE_BETSU_FLG and end holds that of
                // MeisaiInfoCopy, or null when there is no copy. They are compared only for rows
                // that have a copy.
                Boolean? first = false;
                Boolean? end = false;
                //名称の対象行が変更されたとき削除、新規登録するデータを作る
                foreach (var row in this.vmShiageLandania.LandaniaListData)
                {
                    first = row.MeisaiInfo.TYPE_BETSU_FLG;
                    if (row.MeisaiInfoCopy == null)
                    {
                        end = null;
                    }
                    else
                    {
                        end = row.MeisaiInfoCopy.TYPE_BETSU_FLG;
                    }

                    // A non-blank row gets its code from how it compares with the loaded list. A
                    // blank row only leads to a delete of the loaded row at the same
                    // MEISAI_NARABI_JUN.
                    if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(row))
                    {
                        //明細データの更新前データが無いとき
                        if (row.MeisaiInfoCopy == null)
                        {
                            //UPDATE_CODE
                            row.MeisaiInfo.UPDATE_CD = "I";

                            // A row without a pre-edit copy starts as "I". If a loaded row has the
                            // same DATA_ID, the field-by-field check below decides the outcome.
                            // All listed fields equal sets the code to null, so the row is not
                            // written. Any difference marks the loaded row "D" and adds it
                            // alongside the insert.
                            var afterData = this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList.Where(o => o.DATA_ID == row.MeisaiInfo.DATA_ID).FirstOrDefault();

                            if (afterData != null)
                            {
                                //部位区分、仮の終了行、View振り分け区分、加減乗に変更なし
                                if (row.MeisaiInfo.AUTO_ENZAN_NO == afterData.AUTO_ENZAN_NO
                                    && row.MeisaiInfo.BUI_CD_KBN == afterData.BUI_CD_KBN
                                    && row.MeisaiInfo.BUI_SHIAGE_KEI == afterData.BUI_SHIAGE_KEI
                                    && row.MeisaiInfo.DATA_ID == afterData.DATA_ID
                                    && row.MeisaiInfo.EDA_NO == afterData.EDA_NO
                                    && row.MeisaiInfo.GYO_KEI == afterData.GYO_KEI
                                    && row.MeisaiInfo.GYO_NO == afterData.GYO_NO
                                    && row.MeisaiInfo.GYONO_SUB == afterData.GYONO_SUB
                                    && row.MeisaiInfo.KAIBAI_KEI == afterData.KAIBAI_KEI
                                    && row.MeisaiInfo.KARI_SHIAGE_HEYA_NO == afterData.KARI_SHIAGE_HEYA_NO
                                    && row.MeisaiInfo.LIST_NARABI_JUN == afterData.LIST_NARABI_JUN
                                    && row.MeisaiInfo.MEISAI_NARABI_JUN == afterData.MEISAI_NARABI_JUN
                                    && row.MeisaiInfo.MEMO == afterData.MEMO
                                    && row.MeisaiInfo.MEMORY_KIGO == afterData.MEMORY_KIGO
                                    && row.MeisaiInfo.MINUS_BUI_CD_KBN == afterData.MINUS_BUI_CD_KBN
                                    && row.MeisaiInfo.MINUS_BUI_NM == afterData.MINUS_BUI_NM
                                    && row.MeisaiInfo.MINUS_SHIAGE_CD == afterData.MINUS_SHIAGE_CD
                                    && row.MeisaiInfo.MINUS_SHIAGE_KEI == afterData.MINUS_SHIAGE_KEI
                                    && row.MeisaiInfo.SAIMOKU_LANDANIA_KBN == afterData.SAIMOKU_LANDANIA_KBN
                                    && row.MeisaiInfo.SAIMOKU_NAIGAI_KBN == afterData.SAIMOKU_NAIGAI_KBN
                                    && row.MeisaiInfo.SAIMOKU_SHIAGE_KBN == afterData.SAIMOKU_SHIAGE_KBN
                                    && row.MeisaiInfo.SHIAGE_CD == afterData.SHIAGE_CD
                                    && row.MeisaiInfo.SHIAGE_CD_MOJIJUN == afterData.SHIAGE_CD_MOJIJUN
                                    && row.MeisaiInfo.SHIAGE_HEYA_NO == afterData.SHIAGE_HEYA_NO
                                    && row.MeisaiInfo.SHIAGE_KEI == afterData.SHIAGE_KEI
                                    && row.MeisaiInfo.SHIAGE_MEISAI_NO == afterData.SHIAGE_MEISAI_NO
                                    && row.MeisaiInfo.SHITEI_COLOR == afterData.SHITEI_COLOR
                                    && row.MeisaiInfo.TYPE_BETSU_FLG == afterData.TYPE_BETSU_FLG
                                    && row.MeisaiInfo.ZOGEN_SHIKI == afterData.ZOGEN_SHIKI
                                    && row.MeisaiInfo.ZOGEN_SHIKI_KEISAN == afterData.ZOGEN_SHIKI_KEISAN
                                    && row.MeisaiInfo.ZOGEN_SHIKI_KEISAN2 == afterData.ZOGEN_SHIKI_KEISAN2
                                    && row.MeisaiInfo.ZOGEN_SHIKI_KEISAN3 == afterData.ZOGEN_SHIKI_KEISAN3)
                                {
                                    //UPDATE_CODE
                                    row.MeisaiInfo.UPDATE_CD = null;
                                }
                                else
                                {
                                    afterData.UPDATE_CD = "D";
                                    smPost.Add(afterData);
                                }
                            }
                        }
                        else if (row.MeisaiInfoCopy != null && !ShiageLandaniaModeler.IsChangedLandaniaList(row.MeisaiInfo, this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList))
                        {
                            //部位区分が変更されたか
                            if (first != end)
                            {
                                // This branch is for a row with a copy whose IsChangedLandaniaList
                                // returns false. A changed TYPE_BETSU_FLG is handled as an insert
                                // of the edited row plus a "D" of the pre-edit copy. An unchanged
                                // flag only needs "U".
                                row.MeisaiInfo.UPDATE_CD = "I";
                                row.MeisaiInfoCopy.UPDATE_CD = "D";

                                smPost.Add(row.MeisaiInfoCopy);
                            }
                            else
                            {
                                row.MeisaiInfo.UPDATE_CD = "U";
                            }
                        }
                        else
                        {
                            // A row with a copy whose IsChangedLandaniaList returns true keeps its
                            // existing code. The exception is when no loaded row shares its
                            // MEISAI_NARABI_JUN; then it is inserted.
                            var loadData = this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList.Where(o => o.MEISAI_NARABI_JUN == row.MeisaiInfo.MEISAI_NARABI_JUN).FirstOrDefault();

                            if (loadData == null)
                            {
                                row.MeisaiInfo.UPDATE_CD = "I";
                            }
                        }
                    }
                    else if (this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList != null)
                    {
                        // A blank grid row removes the loaded row at the same MEISAI_NARABI_JUN,
                        // if there is one.
                        var loadData = this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList.Where(o => o.MEISAI_NARABI_JUN == row.MeisaiInfo.MEISAI_NARABI_JUN).FirstOrDefault();

                        if (loadData != null)
                        {
                            loadData.UPDATE_CD = "D";
                            smPost.Add(loadData);
                        }
                    }

                }
            }

            //明細リスト
            var gyoSubIndex = 0;

            // This runs for both save paths. gyoSubIndex counts non-blank ShiageInfo rows, giving
            // each a provisional list number from 1. A KikakuInfo takes the number of the latest
            // non-blank ShiageInfo at or above it, or 0 before any. Example: rows A (list and
            // kikaku), B (kikaku only), C (list) give A 1, both kikaku 1, and C 2.
            foreach (var row in this.vmShiageLandania.LandaniaListData)
            {
                //行データが空でないとき
                if (!ShiageLandaniaModeler.IsBlankShiageList(row.ShiageInfo, null))
                {
                    gyoSubIndex++;
                    row.ShiageInfo.KARI_SHIAGE_LIST_NO = gyoSubIndex;
                    // List and kikaku entries are posted as "Z" whatever the detail rows' codes
                    // are.
                    row.ShiageInfo.UPDATE_CD = "Z";

                    // A list whose detail row sits at LIST_NARABI_JUN 1 gets SHIRYO_UMU_FLG set;
                    // other lists keep their current flag.
                    if (row.MeisaiInfo.LIST_NARABI_JUN == 1)
                    {
                        row.ShiageInfo.SHIRYO_UMU_FLG = true;
                    }
                    shiPost.Add(row.ShiageInfo);
                }

                if (!ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(row.KikakuInfo))
                {
                    row.KikakuInfo.KARI_SHIAGE_LIST_NO = gyoSubIndex;
                    row.KikakuInfo.UPDATE_CD = "Z";
                    siCopyPost.Add(row.KikakuInfo);
                }
            }

            // This list is passed empty, and WriteShiageLandania can fill it. Its count after the
            // call decides whether the follow-up below runs; all later writes receive it too.
            var workShiageFuichiInf = new List<UdtShiageFuichiInf>();
            // If the first write, as KIHON_ROOM, returns false, the method returns false and
            // nothing further is done.
            if (await this.WriteShiageLandania(FnShiageLandaniaConstant.TOROK_SYORI_KBN.KIHON_ROOM
                                            , ahhPost
                                            , ahmPost
                                            , hgPost
                                            , mpPost
                                            , shPost
                                            , srPost
                                            , smPost
                                            , shiPost
                                            , siCopyPost
                                            , workShiageFuichiInf))
            {
                // No fuichi entries were returned, so the save is complete after one write.
                if (workShiageFuichiInf.Count == 0) return true;

                //仮計算式、メモリ、ステンレス、鉄の符号付加
                var ret = await G100_018_ShiageListMismatching.Execute(this, 1, workShiageFuichiInf, this.vmShiageLandania.LandaniaListData);

                // Execute's result selects the follow-up: 0 stops with false, 1 adds list rows and
                // writes as FUICHI, and 2 re-registers rows and writes as SAITOROKU. Any other
                // value skips the switch and returns true.
                switch (ret)
                {
                    case 0:
                        return false;

                    case 1:
                        // reLoadFlg is set before the second write, so it stays true even if that
                        // write fails.
                        reLoadFlg = true;
                        // Fuichi entries are grouped by EDA_NO, and each group's first entry
                        // supplies the BUI_CD_KBN and SHIAGE_CD used to look up lists. Every entry
                        // needs a non-null EDA_NO, because .Value is read below.
                        var uIDataByCreateBreadcrumbList = new List<UdtBuiShiage>();
                        //ファイチ情報から集計情報 部位区分,仕上げコードを回す　(SPキー)
                        foreach (var fuichi in workShiageFuichiInf.GroupBy(o => o.EDA_NO))
                        {
                            uIDataByCreateBreadcrumbList.Add(new UdtBuiShiage()
                            {
                                //取得した集計情報を渡す
                                BUI_CD_KBN = fuichi.First().BUI_CD_KBN,
                                SHIAGE_CD = fuichi.First().SHIAGE_CD
                            });
                        }
                        //表紙の仕上げ名称取得
                        var res = await this.GetShiageList(uIDataByCreateBreadcrumbList);

                        // Maps each group's EDA_NO to the LIST_NARABI_JUN positions where its
                        // lists start. Lists matching the group's BUI_CD_KBN and SHIAGE_CD are
                        // taken in SHIAGE_LIST_NO order, and each occupies as many positions as it
                        // has kikaku rows, at least one. Example: lists with 2, 0 and 3 kikaku
                        // start at 1, 3 and 4.
                        var kariShiageFuichiInf = new Dictionary<int, List<int>>();
                        foreach (var fuichi in workShiageFuichiInf.GroupBy(o => o.EDA_NO))
                        {
                            var listNarabiList = new List<int>();
                            var narabi = 1;
                            var shiageList = res.ShiageList.Where(o => o.BUI_CD_KBN == fuichi.First().BUI_CD_KBN && o.SHIAGE_CD == fuichi.First().SHIAGE_CD).OrderBy(o => o.SHIAGE_LIST_NO).ToArray();
                            foreach (var shiage in shiageList)
                            {
                                listNarabiList.Add(narabi);
                                var kikakuCount = res.KikakuList.Where(o => o.SHIAGE_LIST_NO == shiage.SHIAGE_LIST_NO).Count();
                                narabi += kikakuCount == 0 ? 1 : kikakuCount;
                            }
                            kariShiageFuichiInf.Add(fuichi.First().EDA_NO.Value, listNarabiList);
                        }

                        var addLandaniaList = new List<UdtShiageLandaniaInf>();
                        foreach (var fuichi in workShiageFuichiInf.GroupBy(o => o.EDA_NO))
                        {
                            // New rows continue the EDA_NO sequence of smPost rows with the same
                            // BUI_CD_KBN and SHIAGE_CD: the largest EDA_NO plus 1. When there is
                            // no such row, or all are null, Max over nullable ints gives null, so
                            // the sequence starts at 1.
                            var edaNo = (smPost.Where(o => o.BUI_CD_KBN == fuichi.First().BUI_CD_KBN && o.SHIAGE_CD == fuichi.First().SHIAGE_CD).Max(o => o.EDA_NO) ?? 0) + 1;

                            foreach (var listNarabi in kariShiageFuichiInf[fuichi.First().EDA_NO.Value])
                            {
                                // A row is added only for a start position that no smPost row of
                                // that BUI_CD_KBN and SHIAGE_CD occupies, whatever that row's
                                // UPDATE_CD. The first matching smPost row must exist; its deep
                                // copy supplies the key and classification fields.
                                if (!smPost.Any(o => o.BUI_CD_KBN == fuichi.First().BUI_CD_KBN && o.SHIAGE_CD == fuichi.First().SHIAGE_CD && o.LIST_NARABI_JUN == listNarabi))
                                {
                                    var copyLandania = ZENRARIA.Utility.CommonUtility.DeepCopy<UdtShiageLandaniaInf>(smPost.Where(o => o.BUI_CD_KBN == fuichi.First().BUI_CD_KBN && o.SHIAGE_CD == fuichi.First().SHIAGE_CD).First());

                                    // Each new row is "I", with MEISAI_NARABI_JUN set to the
                                    // group's EDA_NO and LIST_NARABI_JUN set to the start
                                    // position. Amounts, formulas and memo are left empty, and
                                    // edaNo++ gives each row its own EDA_NO.
                                    addLandaniaList.Add(new UdtShiageLandaniaInf()
                                    {
                                        UPDATE_CD = "I",
                                        TYPE_BETSU_FLG = copyLandania.TYPE_BETSU_FLG,
                                        SHIAGE_HEYA_NO = copyLandania.SHIAGE_HEYA_NO,
                                        SHIAGE_MEISAI_NO = null,
                                        SAIMOKU_LANDANIA_KBN = copyLandania.SAIMOKU_LANDANIA_KBN,
                                        SAIMOKU_SHIAGE_KBN = copyLandania.SAIMOKU_SHIAGE_KBN,
                                        SAIMOKU_NAIGAI_KBN = copyLandania.SAIMOKU_NAIGAI_KBN,
                                        DATA_ID = copyLandania.DATA_ID,
                                        BUI_CD_KBN = copyLandania.BUI_CD_KBN,
                                        SHIAGE_CD = copyLandania.SHIAGE_CD,
                                        EDA_NO = edaNo++,
                                        SHIAGE_CD_MOJIJUN = copyLandania.SHIAGE_CD_MOJIJUN,
                                        MEMO = String.Empty,
                                        AUTO_ENZAN_NO = null,
                                        ZOGEN_SHIKI = null,
                                        ZOGEN_SHIKI_KEISAN = null,
                                        ZOGEN_SHIKI_KEISAN2 = null,
                                        ZOGEN_SHIKI_KEISAN3 = null,
                                        MEMORY_KIGO = null,
                                        GYO_KEI = null,
                                        BUI_SHIAGE_KEI = null,
                                        KAIBAI_KEI = null,
                                        MINUS_BUI_CD_KBN = null,
                                        MINUS_SHIAGE_CD = String.Empty,
                                        MINUS_SHIAGE_KEI = null,
                                        SHITEI_COLOR = null,
                                        GYO_NO = null,
                                        GYONO_SUB = null,
                                        MEISAI_NARABI_JUN = fuichi.First().EDA_NO.Value,
                                        LIST_NARABI_JUN = listNarabi,
                                        KARI_SHIAGE_HEYA_NO = null,
                                        MINUS_BUI_NM = null,
                                        SHIAGE_KEI = null
                                    });
                                }
                            }
                        }
                        smPost.AddRange(addLandaniaList);

                        foreach (var fuichi in workShiageFuichiInf.GroupBy(o => o.EDA_NO))
                        {
                            // For each group, two live (non-"D") rows are found: the last one at
                            // or before the group's MEISAI_NARABI_JUN, and the last one exactly
                            // INSERT_INTERVAL_NARABI_12 after it. When both exist, BUI_SHIAGE_KEI
                            // moves from the first to the second, and the first becomes "U" unless
                            // it is already "I". "Last" follows smPost's list order.
                            var lastLandaniaInf = smPost.LastOrDefault(o => o.UPDATE_CD != "D" && o.LIST_NARABI_JUN <= fuichi.First().MEISAI_NARABI_JUN);
                            var beforeLandaniaInf = smPost.LastOrDefault(o => o.UPDATE_CD != "D" && o.LIST_NARABI_JUN == fuichi.First().MEISAI_NARABI_JUN + FnKanshiHyoConstant.INSERT_INTERVAL_NARABI_12);

                            if (lastLandaniaInf != null && beforeLandaniaInf != null)
                            {
                                beforeLandaniaInf.BUI_SHIAGE_KEI = lastLandaniaInf.BUI_SHIAGE_KEI;
                                lastLandaniaInf.BUI_SHIAGE_KEI = null;
                                lastLandaniaInf.UPDATE_CD = lastLandaniaInf.UPDATE_CD == "I" ? lastLandaniaInf.UPDATE_CD : "U";
                            }
                            if (kariShiageFuichiInf.ContainsKey((int)fuichi.First().EDA_NO))
                            {
                                // Working down from the highest LIST_NARABI_JUN, trailing rows of
                                // the group's BUI_CD_KBN and SHIAGE_CD that hold nothing are
                                // withdrawn. A "U" row becomes "D", and an "I" row becomes null so
                                // it is never written. The scan stops at the first row that sits
                                // at a computed list start or has a memo, formula, memory symbol
                                // or minus data.
                                foreach (var landania in smPost.Where(o => o.BUI_CD_KBN == fuichi.First().BUI_CD_KBN && o.SHIAGE_CD == fuichi.First().SHIAGE_CD).OrderByDescending(o => o.LIST_NARABI_JUN).ToList())
                                {
                                    if (kariShiageFuichiInf[(int)fuichi.First().EDA_NO].Any(o => o == landania.LIST_NARABI_JUN) || !String.IsNullOrWhiteSpace(landania.MEMO))
                                        break;
                                    if (landania.AUTO_ENZAN_NO != null || !String.IsNullOrWhiteSpace(landania.ZOGEN_SHIKI) || !String.IsNullOrWhiteSpace(landania.MEMORY_KIGO))
                                        break;
                                    // && binds tighter than ||, so MINUS_SHIAGE_CD counts only
                                    // when something is left after trimming spaces and leading
                                    // zeros. For example, "000" counts as empty and "010" does
                                    // not.
                                    if (landania.MINUS_BUI_CD_KBN != null || !String.IsNullOrWhiteSpace(landania.MINUS_SHIAGE_CD) && landania.MINUS_SHIAGE_CD.Trim().TrimStart("0".ToCharArray()) != "" || !String.IsNullOrWhiteSpace(landania.MINUS_BUI_NM))
                                        break;

                                    if (landania.UPDATE_CD == "U")
                                    {
                                        landania.UPDATE_CD = "D";
                                    }
                                    else if (landania.UPDATE_CD == "I")
                                    {
                                        landania.UPDATE_CD = null;
                                    }
                                }
                            }
                        }

                        // The second write, as FUICHI, sends the same lists, which now include the
                        // added rows and the withdrawn codes.
                        if (await this.WriteShiageLandania(FnShiageLandaniaConstant.TOROK_SYORI_KBN.FUICHI
                                                    , ahhPost
                                                    , ahmPost
                                                    , hgPost
                                                    , mpPost
                                                    , shPost
                                                    , srPost
                                                    , smPost
                                                    , shiPost
                                                    , siCopyPost
                                                    , workShiageFuichiInf))
                        {
                            // After success, the loaded RoomBase becomes a deep copy of the edited
                            // one, so later comparisons start from the saved state without sharing
                            // objects. The grid's data source is then set again.
                            vmShiageLandania.ReadShiageLandaniaRoom.RoomBase = ZENRARIA.Utility.CommonUtility.DeepCopy<IEnumerable<UdtShiageHeyaInf>>(vmShiageLandania.EditShiageLandaniaRoom.RoomBase);
                            landaniaMeisaiData.SetDataSource();
                        }
                        else
                        {
                            return false;
                        }
                        break;

                    case 2:
                        reLoadFlg = true;
                        // Every grid row's ShiageInfo is marked "I", blank ones included. shiPost
                        // holds these same objects, so the non-blank ones go to the next write as
                        // inserts. Kikaku entries that share a row's provisional list number are
                        // set to "I" as well.
                        foreach (var item in this.vmShiageLandania.LandaniaListData.Where(o => o.ShiageInfo != null))
                        {
                            item.ShiageInfo.UPDATE_CD = "I";
                            if (item.ShiageInfo.KARI_SHIAGE_LIST_NO != null)
                            {
                                foreach (var data in siCopyPost.Where(o => o.KARI_SHIAGE_LIST_NO == item.ShiageInfo.KARI_SHIAGE_LIST_NO))
                                {
                                    data.KARI_SHIAGE_LIST_NO = item.ShiageInfo.KARI_SHIAGE_LIST_NO;
                                    data.UPDATE_CD = "I";
                                }
                            }
                            else
                            {
                                // A row without a provisional list number takes its
                                // SHIAGE_LIST_NO, and kikaku entries holding that number are tied
                                // to it.
                                item.ShiageInfo.KARI_SHIAGE_LIST_NO = item.ShiageInfo.SHIAGE_LIST_NO;
                                foreach (var data in siCopyPost.Where(o => o.KARI_SHIAGE_LIST_NO == item.ShiageInfo.SHIAGE_LIST_NO))
                                {
                                    data.KARI_SHIAGE_LIST_NO = item.ShiageInfo.KARI_SHIAGE_LIST_NO;
                                    data.UPDATE_CD = "I";
                                }
                            }
                        }
                        // Drops the detail rows stamped with KARI_NO_START_VALUE in the full-post
                        // path; rows are added again below.
                        smPost.RemoveAll(o => o.KARI_SHIAGE_HEYA_NO == kariShiageHeyaNo);

                        // Rows with TYPE_BETSU_FLG false and not "D" are each posted twice, as
                        // deep copies: once as "D" and once as "I", both with the room's
                        // SHIAGE_HEYA_NO. Using copies leaves the grid objects' own codes
                        // untouched.
                        var rekihenList = this.vmShiageLandania.LandaniaListData.Where(o => o.MeisaiInfo.TYPE_BETSU_FLG == false).Select(o => o.MeisaiInfo).Where(o => o.UPDATE_CD != "D").ToArray();
                        int? beforeListNarabi = null;
                        foreach (var gyo in rekihenList)
                        {
                            var gyoData = ZENRARIA.Utility.CommonUtility.DeepCopy<UdtShiageLandaniaInf>(gyo);

                            gyoData.SHIAGE_HEYA_NO = this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO;
                            gyoData.UPDATE_CD = "D";
                            smPost.Add(gyoData);

                            var insData = ZENRARIA.Utility.CommonUtility.DeepCopy<UdtShiageLandaniaInf>(gyo);

                            // A missing LIST_NARABI_JUN on the insert continues from the previous
                            // row. For example, 3, null, null become 3, 4, 5, and a null first row
                            // gets 1.
                            if (insData.LIST_NARABI_JUN == null)
                                insData.LIST_NARABI_JUN = (beforeListNarabi ?? 0) + 1;

                            insData.SHIAGE_HEYA_NO = this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO;
                            insData.UPDATE_CD = "I";
                            smPost.Add(insData);

                            beforeListNarabi = insData.LIST_NARABI_JUN;
                        }

                        // Rows with TYPE_BETSU_FLG true and not "D" are added as the grid objects
                        // themselves, keeping their current codes.
                        var klmData = this.vmShiageLandania.LandaniaListData.Where(o => o.MeisaiInfo.TYPE_BETSU_FLG == true && o.MeisaiInfo.UPDATE_CD != "D").Select(o => o.MeisaiInfo).ToArray();

                        smPost.AddRange(klmData);

                        // The third write runs as SAITOROKU; the loaded RoomBase is replaced only
                        // if it succeeds.
                        if (await this.WriteShiageLandania(FnShiageLandaniaConstant.TOROK_SYORI_KBN.SAITOROKU
                                                    , ahhPost
                                                    , ahmPost
                                                    , hgPost
                                                    , mpPost
                                                    , shPost
                                                    , srPost
                                                    , smPost
                                                    , shiPost
                                                    , siCopyPost
                                                    , workShiageFuichiInf))
                        {
                            vmShiageLandania.ReadShiageLandaniaRoom.RoomBase = ZENRARIA.Utility.CommonUtility.DeepCopy<IEnumerable<UdtShiageHeyaInf>>(vmShiageLandania.EditShiageLandaniaRoom.RoomBase);
                        }
                        else
                        {
                            return false;
                        }
                        break;
                }
            }
            else
            {
                return false;
            }

            // Reached when case 1 or case 2 succeeds, or when Execute returns a value outside 0 to
            // 2.
            return true;
        }
        #endregion
    }
}
