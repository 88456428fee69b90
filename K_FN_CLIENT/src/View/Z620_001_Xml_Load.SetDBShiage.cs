/*
 * Registers the finish data of the selected rooms in the database, one room at a time. For each
 * room, setDBShotInfAsync first writes the shot header, coordinate and basis rows and returns the
 * new shot number. The room row and its related rows are then built with that number and written
 * together by setWriteShiageAsync. Both methods advance the shared progress bar prgBAR, five steps
 * per room on a full pass. Processing stops at the first failed write, and each room that was
 * written is flagged through bGet.
 */
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    public partial class Z620_001_Xml_Load : KXamRibbonWindow
    {

        /// <summary>
        /// 選択部屋の仕上情報登録
        /// </summary>
        private async Task<bool> setDBShiageInfAsync(IEnumerable<vSShiageHeyaInf> recSelect)
        {
            bool bRet = true;
            // Each room has five steps: three are added inside setDBShotInfAsync on its normal
            // path and two are added below, so two rooms give a maximum of 10.
            prgBAR.Maximum = recSelect.Count() * 5;
            // The counter is incremented before use, so the first room gets 10001 and the second
            // 10002. A room skipped below still uses up its number.
            int iKariHeyaNo = 10000;

            // Keeps deep copies of wsShiage.RoomBase as they are before any write in this run, so
            // later changes to the loaded rooms do not reach this list.
            uIOrgShHeyaInf = new List<UdtShiageHeyaInf>();
            foreach (UdtShiageHeyaInf current in wsShiage.RoomBase)
            {
                UdtShiageHeyaInf item = CommonUtility.DeepCopy(current);
                uIOrgShHeyaInf.Add(item);
            }

            foreach (vSShiageHeyaInf readSh in recSelect)
            {
                int? iShotNo = await setDBShotInfAsync(readSh);
                // A missing or non-positive shot number ends the run with false. If ShuzenFlg or
                // RssFlg is set, the room is still processed with that shot number.
                if (!(iShotNo > 0) && !DObjClientUserInfo.Instance.ShuzenFlg && !DObjClientUserInfo.Instance.RssFlg)
                {
                    bRet = false;
                    break;
                }

                // Works on a copy, so setDBShiageHeyaInf leaves the selected entry's own room data
                // unchanged.
                UdtShiageHeyaInf sagHeyaInf = CommonUtility.DeepCopy(readSh.uSagHeyaInf);
                iKariHeyaNo++;
                // When the room row cannot be prepared, the room is skipped: nothing is written,
                // the progress bar does not move and bGet stays unset.
                if (!setDBShiageHeyaInf(iShotNo, iKariHeyaNo, ref sagHeyaInf))
                {
                    continue;
                }

                clsRegistData cRegSet = new clsRegistData();
                cRegSet.uLShiageHeyaInf = new List<UdtShiageHeyaInf>();
                cRegSet.uLShiageLandaniaInf = new List<UdtShiageLandaniaInf>();
                cRegSet.uLShiageHeyaInf.Add(sagHeyaInf);
                prgBAR.Value += 1.0;

                int iShiageHeyaNo = sagHeyaInf.SHIAGE_HEYA_NO ?? 0;
                // This applies only for iGetType 0 and a room that already has a number. Its
                // existing rows in wsShiage.LandaniaList with the same TYPE_BETSU_FLG and room
                // number are marked "D" in place and sent for deletion in the same write as the
                // new rows.
                if (readSh.iGetType == 0 && iShiageHeyaNo > 0)
                {
                    IEnumerable<UdtShiageLandaniaInf> source = wsShiage.LandaniaList.Where(h => h.TYPE_BETSU_FLG == readSh.uSagHeyaInf.TYPE_BETSU_FLG && h.SHIAGE_HEYA_NO == iShiageHeyaNo);
                    foreach (UdtShiageLandaniaInf item2 in source)
                    {
                        item2.UPDATE_CD = "D";
                        cRegSet.uLShiageLandaniaInf.Add(item2);
                    }
                }

                if (readSh.uISagLandaniaInf.Count() > 0)
                {
                    List<UdtShiageLandaniaInf> recList = readSh.uISagLandaniaInf.ToList();
                    // The prepared rows are added only when setDBShiageLandaniaInf returns a
                    // positive value; otherwise the room is written without new rows.
                    if (setDBShiageLandaniaInf(readSh.iGetType, sagHeyaInf, ref recList) > 0)
                    {
                        foreach (UdtShiageLandaniaInf item3 in recList)
                        {
                            cRegSet.uLShiageLandaniaInf.Add(item3);
                        }
                    }
                }

                bool bWrite = false;
                // An exception from the write is shown to the user and leaves bWrite false, so it
                // ends the run just as a failed write does.
                try
                {
                    bWrite = await setWriteShiageAsync(FnShiageLandaniaConstant.TOROK_SYORI_KBN.WRITE, cRegSet);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                prgBAR.Value += 1.0;
                if (!bWrite)
                {
                    bRet = false;
                    break;
                }
                // Set only after a successful write, marking this room as done.
                readSh.bGet = true;
            }

            return bRet;
        }

        /// <summary>
        /// ショット情報登録
        /// </summary>
        private async Task<int?> setDBShotInfAsync(vSShiageHeyaInf vSShinf)
        {
            int? iShotNo;
            int iOldShotNo;
            clsRegistData cRegSet = new clsRegistData();

            // Builds up to 200 two-letter symbols in the order aa, ab, ..., az, ba and onward.
            // With 26 per first letter, seven full letters give 182 symbols and the last 18 come
            // from h, so the list ends at "hr".
            string sKigo = "a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z";
            string[] sKigoList = sKigo.Split(',');
            List<string> lstHenKigo = new List<string>();
            int iKigoCnt = 0;
            foreach (string sKigo1 in sKigoList)
            {
                foreach (string sKigo2 in sKigoList)
                {
                    lstHenKigo.Add(sKigo1 + sKigo2);
                    iKigoCnt++;
                    if (iKigoCnt >= 200)
                    {
                        break;
                    }
                }
                if (iKigoCnt >= 200)
                {
                    break;
                }
            }

            // When chkDbgTestShotInf rejects the entry, nothing is written and null is returned.
            if (!chkDbgTestShotInf(vSShinf))
            {
                return null;
            }

            // The earlier shot number comes from the matching room found by getSearchSagHeyaInf.
            // No match, or a null SHOT_NO, gives 0, meaning there is no old shot to delete.
            UdtShiageHeyaInf orgHeyaInf = getSearchSagHeyaInf(vSShinf.uSagHeyaInf);
            if (orgHeyaInf != null)
            {
                iOldShotNo = orgHeyaInf.SHOT_NO ?? 0;
            }
            else
            {
                iOldShotNo = 0;
            }

            List<UdtShotInf> lstShotInf = new List<UdtShotInf>();
            List<UdtShotZahyoInf> lstShotZahyoInf = new List<UdtShotZahyoInf>();
            List<UdtShotKonkyoInf> lstShotKonkyoInf = new List<UdtShotKonkyoInf>();

            try
            {
                // A nonzero old number puts a delete row first in the list, so the old shot is
                // removed in the same write that inserts the new one.
                if (iOldShotNo != 0)
                {
                    UdtShotInf delShotInf = new UdtShotInf
                    {
                        UPDATE_CD = "D",
                        SHOT_NO = iOldShotNo
                    };
                    lstShotInf.Add(delShotInf);
                }

                // Only the first shot entry is copied, because the loop breaks after one. It is
                // inserted with no SHOT_NO, so the number comes from the write.
                foreach (UdtShotInf current in vSShinf.uIShotInf)
                {
                    UdtShotInf udtShotInf = CommonUtility.DeepCopy(current);
                    udtShotInf.UPDATE_CD = "I";
                    udtShotInf.SHOT_NO = null;
                    udtShotInf.KARI_SHOT_NO = 0;
                    if (!udtShotInf.HENKO_FLG.HasValue)
                    {
                        udtShotInf.HENKO_FLG = true;
                    }
                    lstShotInf.Add(udtShotInf);
                    break;
                }
                cRegSet.uIShotInf = lstShotInf.ToArray();
                prgBAR.Value += 1.0;

                // Stays an empty list when there are no coordinate rows, so the Count checks after
                // the write still work.
                cRegSet.uIShotZahyoInf = new List<UdtShotZahyoInf>();
                // Turned into an array so that the count check and the loop below read the same
                // items.
                vSShinf.uIShotZahyoInf = vSShinf.uIShotZahyoInf.ToArray();
                if (vSShinf.uIShotZahyoInf.Count() > 0)
                {
                    int iKigoIdx = 0;
                    foreach (UdtShotZahyoInf current2 in vSShinf.uIShotZahyoInf)
                    {
                        UdtShotZahyoInf udtShotZahyoInf = CommonUtility.DeepCopy(current2);
                        udtShotZahyoInf.UPDATE_CD = "I";
                        udtShotZahyoInf.SHOT_NO = null;
                        udtShotZahyoInf.KARI_SHOT_NO = 0;
                        if (!udtShotZahyoInf.HENKO_FLG.HasValue)
                        {
                            udtShotZahyoInf.HENKO_FLG = true;
                        }
                        // Only rows without a symbol take one, and the index advances only for
                        // them. With three rows where the second already has a symbol, the first
                        // and third get "aa" and "ab". More than 200 such rows would run past the
                        // list and end in the catch below with a null result.
                        if (udtShotZahyoInf.SHOT_HEN_KIGO == null)
                        {
                            udtShotZahyoInf.SHOT_HEN_KIGO = lstHenKigo[iKigoIdx];
                            iKigoIdx++;
                        }
                        lstShotZahyoInf.Add(udtShotZahyoInf);
                    }
                    cRegSet.uIShotZahyoInf = lstShotZahyoInf.ToArray();
                }
                prgBAR.Value += 1.0;

                cRegSet.uIShotKonkyoInf = new List<UdtShotKonkyoInf>();
                vSShinf.uIShotKonkyoInf = vSShinf.uIShotKonkyoInf.ToArray();
                if (vSShinf.uIShotKonkyoInf.Count() > 0)
                {
                    int iEdaNo = 1;
                    foreach (UdtShotKonkyoInf current3 in vSShinf.uIShotKonkyoInf)
                    {
                        UdtShotKonkyoInf udtShotKonkyoInf = CommonUtility.DeepCopy(current3);
                        // Missing branch numbers continue from the last known one. For EDA_NO
                        // values null, 5, null, the result is 1, 5, 6.
                        if (!udtShotKonkyoInf.EDA_NO.HasValue)
                        {
                            udtShotKonkyoInf.EDA_NO = iEdaNo;
                        }
                        else
                        {
                            iEdaNo = udtShotKonkyoInf.EDA_NO.Value;
                        }
                        udtShotKonkyoInf.UPDATE_CD = "I";
                        udtShotKonkyoInf.SHOT_NO = null;
                        if (!udtShotKonkyoInf.ABNORMAL_FLG.HasValue)
                        {
                            udtShotKonkyoInf.ABNORMAL_FLG = false;
                        }
                        lstShotKonkyoInf.Add(udtShotKonkyoInf);
                        iEdaNo++;
                    }
                    cRegSet.uIShotKonkyoInf = lstShotKonkyoInf.ToArray();
                }
                prgBAR.Value += 1.0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("setDBShotInfAsync 例外エラー1 " + ex.Message, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            try
            {
                // A positive number returned by WriteShotData is stamped onto every row that was
                // sent, so the caller's data matches the stored shot. Zero, a negative number or
                // null gives a null result.
                iShotNo = await WriteShotData(cRegSet);
                if (iShotNo > 0)
                {
                    foreach (UdtShotInf item4 in cRegSet.uIShotInf)
                    {
                        item4.SHOT_NO = iShotNo;
                    }
                    if (cRegSet.uIShotZahyoInf.Count() > 0)
                    {
                        foreach (UdtShotZahyoInf item5 in cRegSet.uIShotZahyoInf)
                        {
                            item5.SHOT_NO = iShotNo;
                        }
                    }
                    if (cRegSet.uIShotKonkyoInf.Count() > 0)
                    {
                        foreach (UdtShotKonkyoInf item6 in cRegSet.uIShotKonkyoInf)
                        {
                            item6.SHOT_NO = iShotNo;
                        }
                    }
                }
                else
                {
                    iShotNo = null;
                }
            }
            catch (Exception ex2)
            {
                // The error is shown and null is returned, which the caller treats as failure
                // unless ShuzenFlg or RssFlg lets it go on.
                MessageBox.Show("setDBShotInfAsync 例外エラー2 " + ex2.Message, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                iShotNo = null;
            }

            return iShotNo;
        }
    }
}
