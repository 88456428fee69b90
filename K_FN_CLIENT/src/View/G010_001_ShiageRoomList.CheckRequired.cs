/*
 * Validates the rows of the room list being edited before they are accepted. checkRequired shows a
 * message box and returns false at the first rule that fails, and returns true only when every
 * rule passes. Rows rejected by isNotEmptyRecord are skipped by all rules, but they still count
 * toward the row numbers in messages, because positions are taken from the full
 * EditingRoomListInf. The checks run in a fixed order: the list must not be empty, TYPE_BETSU_FLG
 * must be set when typeBetsuFlg is on, HEYA_NO must be set, and then duplicates are detected using
 * keys chosen by NaigaiKbn and comOptionInf.COM_BRIMENIX_SHIJI_FLG.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using Infragistics.Controls.Editors;
using SOLREMEX;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using GrapeCity.Win.Editors;
using System;
using WinFormsControls = System.Windows.Forms;
using Microsoft.VisualBasic;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Passed as the third format argument of IG100_007 when a duplicate found through floor
        /// expansion is reported.
        /// </summary>
        const string EG100_007_PARAM = "階Sと";



        /// <summary>
        /// Holds the rows being edited, plus the NaigaiKbn and FloorList values that the duplicate
        /// checks read.
        /// </summary>
        private VmShiageRoomList vmShiageRoomList { get; set; }


        /// <summary>
        /// Returns false on the first failed rule; an empty or null list returns false without
        /// showing any message.
        /// </summary>
        private bool checkRequired()
        {
            // 1行も入力必須項目にデータがないとき
            if (vmShiageRoomList.EditingRoomListInf == null || vmShiageRoomList.EditingRoomListInf.Count == 0)
                return false;

            // TYPE_BETSU_FLG is required on every non-empty row only while typeBetsuFlg is set.
            if (typeBetsuFlg)
            {
                // 1行でもデータがあって、種別別フラグが入力されていないとき
                if (vmShiageRoomList.EditingRoomListInf.Where(a => isNotEmptyRecord(a.Room)).Any(x => x.Room.TYPE_BETSU_FLG == null))
                {
                    MessageBox.Show(Message.IG100_045, Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
            }

            // 1行でもデータがあって、室Noが入力されていないとき
            if (vmShiageRoomList.EditingRoomListInf.Where(a => isNotEmptyRecord(a.Room)).Any(x => x.Room.HEYA_NO == null))
            {
                MessageBox.Show(Message.IG100_006, Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 重複チェック用
            var errorItem = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();
            // This query is deferred, so each enumeration below re-applies isNotEmptyRecord to the
            // current EditingRoomListInf.
            var roomRowsList = vmShiageRoomList.EditingRoomListInf.Where(a => isNotEmptyRecord(a.Room));
            // Returns the 0-based position of the row whose Room is the same reference as target,
            // with empty rows counted, or -1 if no row matches; adding 1 gives the row number
            // shown in messages.
            Func<UdtShiageHeyaInf, int> findIndex = (target) =>
            {
                var index = 0;
                foreach (var row in vmShiageRoomList.EditingRoomListInf)
                {
                    if (row.Room == target)
                        return index;
                    index++;
                }
                return -1;
            };

            // 重複階Noに場所する場合
            int? startErr = null;
            int? endErr = null;
            // When NaigaiKbn is 2, the duplicate keys also take type codes into account; any other
            // value compares HEYA_NO alone.
            if (vmShiageRoomList.NaigaiKbn == 2)
            {
                if (comOptionInf.COM_BRIMENIX_SHIJI_FLG == true)
                {
                    // 枝番がない場合
                    foreach (var item in roomRowsList.Where(x => String.IsNullOrWhiteSpace(x.TYPE_CD)))
                    {
                        // 重複チェック用（階Noから展開）
                        var widthErrorList = CheckCommon.FloorDecomposition(item.BRIMENIX_CD_S, item.BRIMENIX_CD_E, item.HEYA_NO, findIndex.Invoke(item.Room), vmShiageRoomList.FloorList);
                        if (widthErrorList != null)
                            errorItem = errorItem.Concat(widthErrorList).ToList();
                    }

                    // グループで矛盾があるか
                    foreach (var group in errorItem.GroupBy(x => new { x.Name.Code, x.Name.Name }).Where(x => x.Count() > 1))
                    {
                        if (group.Count() < 0)
                            break;

                        foreach (var errorItem2 in group)
                        {
                            // The first entry sets startErr and the second sets endErr; for
                            // example, entries with Code 2 and 4 give rows 3 and 5.
                            if (startErr == null)
                                startErr = roomRowsList.Where<VmShiageRoomInf>(x => findIndex.Invoke(x.Room) == errorItem2.Code).Select<VmShiageRoomInf, int>(x => findIndex.Invoke(x.Room) + 1).FirstOrDefault();
                            else if (startErr != null && endErr == null)
                            {
                                endErr = roomRowsList.Where<VmShiageRoomInf>(x => findIndex.Invoke(x.Room) == errorItem2.Code).Select<VmShiageRoomInf, int>(x => findIndex.Invoke(x.Room) + 1).FirstOrDefault();
                                break;
                            }
                        }

                        if (startErr != null && endErr != null)
                        {
                            // NaigaiKbn is always 2 inside this branch, so the third argument is
                            // EG100_007_PARAM.
                            var messageParam = vmShiageRoomList.NaigaiKbn == 2 ? EG100_007_PARAM : string.Empty;
                            MessageBox.Show(this, string.Format(Message.IG100_007, startErr, endErr, messageParam), Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else
                        {
                            // Cleared so that a group where only one position was found does not
                            // carry into the next group.
                            startErr = null;
                            endErr = null;
                        }
                    }

                    // 枝番がある場合
                    foreach (var item in roomRowsList.Where(x => String.IsNullOrWhiteSpace(x.BRIMENIX_CD_S)).GroupBy(x => x.TYPE_CD).Where(x => x.Count() > 1))
                    {
                        foreach (var item2 in item.GroupBy(x => x.HEYA_NO).Where(x => x.Count() > 1))
                        {
                            if (item2.Count() < 0)
                                break;

                            foreach (var info in item2)
                            {
                                if (startErr == null)
                                    startErr = findIndex.Invoke(info.Room) + 1;
                                else if (startErr != null && endErr == null)
                                {
                                    endErr = findIndex.Invoke(info.Room) + 1;
                                    break;
                                }
                            }
                            if (startErr != null && endErr != null)
                            {
                                MessageBox.Show(this, string.Format(Message.IG100_008,startErr,endErr), Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }
                            else
                            {
                                startErr = null;
                                endErr = null;
                            }

                        }
                    }

                }
                else
                {
                    // Without the option, any two non-empty rows with equal HEYA_NO and TYPE_CD
                    // count as duplicates.
                    foreach (var item in roomRowsList.GroupBy(x => new { x.HEYA_NO, x.TYPE_CD }).Where(x => x.Count() > 1))
                    {
                        if (item.Count() < 0)
                            break;

                        foreach(var item2 in item)
                        {
                            if (startErr == null)
                                startErr = findIndex.Invoke(item2.Room) + 1;
                            else if (startErr != null && endErr == null)
                            {
                                endErr = findIndex.Invoke(item2.Room) + 1;
                                break;
                            }
                        }
                        if (startErr != null && endErr != null)
                        {
                            MessageBox.Show(this, string.Format(Message.IG100_009, startErr, endErr), Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Example: in rows 0 to 4, row 1 is empty and rows 2 and 4 both hold room "101",
                // so they form one group; startErr becomes 3, endErr becomes 5, and IG100_009
                // shows those numbers.
                foreach (var item in roomRowsList.GroupBy(x => x.HEYA_NO).Where(x => x.Count() > 1))
                {
                    if (item.Count() < 0)
                        break;

                    foreach (var item2 in item)
                    {
                        if (startErr == null)
                            startErr = findIndex.Invoke(item2.Room) + 1;
                        else if (startErr != null && endErr == null)
                        {
                            endErr = findIndex.Invoke(item2.Room) + 1;
                            break;
                        }
                    }
                    if (startErr != null && endErr != null)
                    {
                        MessageBox.Show(this, string.Format(Message.IG100_009, startErr, endErr), Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }
            // Reached only when no duplicate group produced both a start and an end row number.
            return true;
        }
    }
}
