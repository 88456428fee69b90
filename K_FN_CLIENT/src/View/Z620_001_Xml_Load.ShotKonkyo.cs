/*
 * Loads shot basis records for a named XML file through a web service and gives each record an
 * area value. After loading, the branch numbers are renumbered and sent back to the service to be
 * saved. A separate routine marks some room records for deletion and writes them out. The load,
 * renumber and save steps run in that order in getFlrkkAsync, and a failed save only shows a
 * warning.
 */
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using GALBELOR.Constant;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// K¸³ÛXmlÇÝÞ
    /// </summary>
    public partial class Z620_001_Xml_Load : KXamRibbonWindow
    {
        /// <summary>¼®ÝÄÞØ°ÄÙ</summary>
        #region Property

        #endregion
        /// <summary>Private×Ï°À</summary>
        #region Field​

        #endregion 

        /// <summary>
        /// ·³°ÃÞ²Ý¹ÄÝ¸×¸ÞÀÞ²Ù
        /// </summary>
        #region Method

        /// <summary>
        /// ·Ñ³óÝ¸J•ú–M‡Ý‚èJ‰îÝ¸ÞÝÄÞ
        /// </summary>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShotKonkyoInf>> getFlrkkAsync(string strXmlName)
        {
            // Starts as an empty list, so when the service reports an error the later steps get no
            // records and the method returns an empty sequence.
            IEnumerable<UdtShotKonkyoInf> shotKonkyoInf = new List<UdtShotKonkyoInf>();
            string strXmlPath = tX.strShotPath + "\\" + strXmlName + tX.strfileNameShotKonkyo;
            var client = KHttpClient.Instance;
            // The service is given the full file path, built from the shot folder, the XML name
            // and the file suffix, and returns the deserialized records.
            var res = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/GetShotKonkyoDeserialize", strXmlPath);
            var status = EnumExtensions.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>(res.GetStatus());
            //·³°È±Ï°ÄÞÊÞÝÄÞÒG“K–{ÎÝ
            //²Ý¹ÄÝº³°ÃÞ²Ý¸×¸ÞÀÞ²Ù
            if (status == ServiceStatusConstant.G100_WRITE_SHOT_DATA.NONE)
            {
                shotKonkyoInf = res.GetResponseObject<IEnumerable<UdtShotKonkyoInf>>();
            }
            
            //DB‚É“o˜^‚·‚é
            if (!await setDbgShotKonkyoEdaRenumberCloud(shotKonkyoInf, strXmlName))
            {
                // The warning does not stop the load; the area step still runs on the records,
                // including any branch numbers already changed in place.
                _ = MessageBox.Show(this, Message.EG100_010, this.Title,
                                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            //ƒ}ƒwŒvŽZ
            foreach (var item in shotKonkyoInf)
            {
                // Only records with no area are filled in, so areas that came with the data are
                // kept.
                if (!item.MENSEKI.HasValue)
                {
                    // Records whose ENKO_FLG is anything other than false go to EnMenseki.
                    if (item.ENKO_FLG == false)
                    {
                        //Z‚©‚º ‚Ýß·Ş°‚Å‚Í¼®³Ý‚ð•t‹L‚·‚é
                        item.MENSEKI = ShiageLandania.SankakuMenseki(item);
                    }
                    else
                    {
                        item.MENSEKI = ShiageLandania.EnMenseki(item);
                    }
                }
            }
            return shotKonkyoInf;
        }

        /// <summary>
        /// ‹Ä³—…ÊÞ³À²ÝÄÞÖi[
        /// </summary>
        private async Task<bool> getroomData()
        {
            // Picks rooms whose KARI_SHIAGE_HEYA_NO is -99 and whose HEYA_NO is positive. The
            // query is lazy and is run again by Count and by the loop.
            var uShiageHeyaInf = uIOrgShHeyaInf
                .Where(h => h.KARI_SHIAGE_HEYA_NO == -99 && h.HEYA_NO > 0);
            if (uShiageHeyaInf.Count() > 0)
            {
                foreach (var item in uShiageHeyaInf)
                {
                    // Each selected room is flagged with update code "D" before it is written.
                    item.UPDATE_CD = "D";
                }
                // Writes only the flagged rooms, with an empty order list. A failed write makes
                // the method return false.
                bool ret = await this.RoomListDataWrite(uShiageHeyaInf, new List<UdtShiageHeyaNarabiJunInf>());
                if (ret == false)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// ·³°¨³ÄÞ³EÝÄÞÝÄÞ¯Ä+³°¼Þ®³¥ËØ(¸®³Â¼Þ¬Ç½ÀØÊÞ½Ä)
        /// </summary>
        /// <param name="shotKonkyoInf"></param>
        /// <param name="strXmlName"></param>
        /// <returns></returns>
        private async Task<bool> setDbgShotKonkyoEdaRenumberCloud(IEnumerable<UdtShotKonkyoInf> shotKonkyoInf, string strXmlName)
        {
            // Stays true when no record lacks a branch number, because then nothing is sent to the
            // service.
            bool blnRet = true;

            //SHOT_NO‚null‚Ì‚à‚Ì‚ð”Ô”í(2)‚Ö
            var wkshotkkinf = shotKonkyoInf
                .Where(w => w.EDA_NO == null)
                .ToList();
            if (wkshotkkinf.Count() > 0)
            {
                int assyCd = 1;
                foreach (var item in wkshotkkinf)
                {
                    // Gives the records with no branch number temporary values 1, 2, 3 and so on,
                    // which the pass below replaces.
                    item.EDA_NO = assyCd++;
                }

                //SHOT_NO—EDA_NO‚Åƒ\[ƒg
                wkshotkkinf = shotKonkyoInf.OrderBy(h => h.SHOT_NO).ThenBy(d => d.EDA_NO).ToList();
                int preParcel = -1;
                int edaNo = 1;

                // —}”Ô‚ð”Ô”í‚·‚é
                foreach (var item in wkshotkkinf)
                {
                    // —}”Ô‚ªˆÙ‚È‚éê‡
                    if (preParcel != item.SHOT_NO)
                    {
                        // Starts a new group at branch 1 for each new SHOT_NO. For example,
                        // SHOT_NO 5, 5, 7 gets EDA_NO 1, 2, 1. A null SHOT_NO never equals
                        // preParcel, so each such record gets 1.
                        preParcel = item.SHOT_NO ?? 0;
                        edaNo = 1;
                    }
                    else
                    {
                        edaNo++;
                    }

                    // —}”ÔÝè
                    item.EDA_NO = edaNo;
                }

                try
                {
                    // The renumbered list is saved under the file name with "New" added in front
                    // of the XML name.
                    string strXmlPath = tX.strShotPath + "\\New" + strXmlName + tX.strfileNameShotKonkyo;
                    //XMLŒø‚½‚ÉŽd—l‚Ì‚½‚ßAApi‚µ±¹¨·³ÀÝÄÞ‚·‚éBƒ\[ƒgÏ‚C¿¸
                    var req = new WsShotKonkyoSerialize()
                    {
                        strFile = strXmlPath,
                        wkshotkkinf = wkshotkkinf
                    };

                    var client = KHttpClient.Instance;
                    var res = await client.SendAbsoluteRequestAsync($"G100_ShiageLandania.svc/setDbgShotKonkyoEdaRenumber", req);
                    //Às½×°ÌßÚÝÄÞ
                    var status = EnumExtensions.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>(res.GetStatus());
                    //·³°È±SÀÍÝ¸×¸ÞÀÞ²Ù
                    if (status != ServiceStatusConstant.G100_WRITE_SHOT_DATA.NONE)
                        blnRet = false;
                }
                catch (Exception ex)
                {
                    // Any exception during the request only makes the method return false.
                    blnRet = false;
                    string strErr = ex.Message;
                }
            }
            return blnRet;
        }
    }
}
