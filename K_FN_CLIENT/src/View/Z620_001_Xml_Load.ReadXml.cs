/*
 * Loads shot data for the selected buken by asking a web service to read and deserialize XML files
 * on the server, rather than touching local files. getShotPath fetches the server's root folder
 * and stores it on tX, with the combined shot path and the configured file-name suffixes.
 * setXmlFileInfo must run it first, then checks that the folder exists and lists the room files
 * into tX.strXmlFiles. The get*Inf methods request one deserialized file each and return an empty
 * list when the service status is not INI_CHANGEWORD_DONE.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using SOLREMEX.DataObject.UserDataType;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using SOLREMEX.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;
using System.Net.Http;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    public partial class Z620_001_Xml_Load : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// SHOTフォルダパスを求める
        /// </summary>
        /// <returns></returns>
        private async Task<bool> getShotPath()
        {
            //サーバに対してWSでSHOTフォルダパスを求める
            WsQueryBukenBase wb1 = new WsQueryBukenBase();
            // The request identifies the caller by the shared user info: DB connection, system
            // user name and selected buken name.
            wb1.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            wb1.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            wb1.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            WsQueryBukenBase wsQry = wb1;

            var client = KHttpClient.Instance;

            HttpResponseMessage path = null;


            // パス名を求めるサービスを呼ぶ
            if (DObjClientUserInfo.Instance.ShuzenFlg)
            {
                // ShuzenFlg is tested before RssFlg, so when both are set the RSS2 folder service
                // is the one called.
                path = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS2", wsQry);

            }
            else if (DObjClientUserInfo.Instance.RssFlg) {
                path = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS", wsQry);
            }
            else
            {
                // With neither flag set, the FnShot folder service is used.
                path = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderFnShot", wsQry);
            }

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(path).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                // On failure none of the tX path or file-name fields are assigned, so they keep
                // whatever an earlier call left; setXmlFileInfo turns this into the WZ620_003
                // warning.
                return false;
            }
           
            // The response body is the server-side root folder as a plain string.
            tX.strSvrShotPath =  BRATEFEN.Utility.ServiceUtility.GetResponseObject<string>(path);

            // Both parts fall back to "" so a null never reaches Path.Combine; a root of "S" and
            // buken "B" give "S\B". tX.strBukenName is only read here and must already be set.
            tX.strShotPath = System.IO.Path.Combine(tX.strSvrShotPath ?? "", tX.strBukenName ?? "");

             //iniファイルから取得したXMLのファイル名
             tX.strfileNameHeya = Settings.Default.FILE_NAME_HEYA;
             // These suffixes are appended to a base name by the get*Inf methods to form each XML
             // file name.
             tX.strfileNameLandania = Settings.Default.FILE_NAME_LANDANIA;
             tX.strfileNameShot = Settings.Default.FILE_NAME_SHOT;
             tX.strfileNameShotZahyo = Settings.Default.FILE_NAME_SHOTZAHYO;
             tX.strfileNameShotKonkyo = Settings.Default.FILE_NAME_SHOTKONKYO;
            return true;

        }
        /// <summary>
        /// XMLファイル情報を設定する
        /// </summary>
        /// <returns></returns>

        private async Task<bool> setXmlFileInfo(string strTitle)
        {

            // Any failure in getShotPath ends here with a warning, before the folder check runs.
            if (!await getShotPath())
            {
                MessageBox.Show(Message.WZ620_003, strTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            //後でメモリーサイズ計測の為クリア
            tX.strXmlFiles = null;

            // Only the status of ExistShotFolder is checked; its response body is not read.
            var client = KHttpClient.Instance;
            //指定されたパス以下の特定フォルダ下の全ファイル名の取得サービスを呼ぶ
            var path = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/ExistShotFolder", tX.strShotPath);

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(path).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                MessageBox.Show(Message.WZ620_003, strTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // The room-file suffix from settings is prefixed with wildcards to form the search
            // pattern sent to the server.
            string filePath = "*?" + Settings.Default.FILE_NAME_HEYA;
            WsTargetFileNames wsQry2 = new WsTargetFileNames()
            {
                strShotPath = tX.strShotPath,
                strSearch = filePath
            };
            // The same response variable is reused for the file-list call.
            path = await client.SendAbsoluteRequestAsync<WsTargetFileNames>("G100_ShiageLandania.svc/GetAllTargetFileNames", wsQry2);

            var status = BRATEFEN.Utility.ServiceUtility.GetStatus(path);
            if (status.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {

                // Listing failures use WZ620_002, while path and folder failures above use
                // WZ620_003.
                MessageBox.Show(Message.WZ620_002, strTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                //配列にファイルフルパス名を数だけ格納する
                tX.strXmlFiles = BRATEFEN.Utility.ServiceUtility.GetResponseObject<string[]>(path);

                // A successful call that finds no matching files is treated as a failure.
                if (tX.strXmlFiles.Length <= 0)
                {
                    MessageBox.Show(Message.WZ620_002, strTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 四角位置情報（名称など）展開
        /// </summary>
        /// <param name="strXmlFullName"></param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShiageHeyaInf>> getShiageHeyaInf(string strXmlFullName)
        {
            // Starting from an empty list means a failed request yields an empty result, and the
            // loop and correction below run on nothing.
            IEnumerable<UdtShiageHeyaInf> lstShiageHeya = new List<UdtShiageHeyaInf>();

            var client = KHttpClient.Instance;
            // Unlike the other loaders, this one takes the full file path as given instead of
            // building it from tX.strShotPath and a suffix.
            var status = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/GetShiageHeyaDeserialize", strXmlFullName);

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(status).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() == ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                lstShiageHeya = BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>(status);
            }

            foreach (UdtShiageHeyaInf temp in lstShiageHeya)
            {

                // A null code is treated as empty and the code is trimmed, so a padded value such
                // as "GG " still matches.
                switch ((temp.BRIMENIX_CD_S ?? string.Empty).Trim())
                {
                    case "GG":
                    // For GG and ZZ only, a null TYPE_BETSU_FLG becomes false; an explicit true or
                    // false is left alone, and rows with other codes are untouched.
                    case "ZZ":
                        {
                            //屋外後退&棟違いはﾌﾗｸﾞをfalseにする
                            if (temp.TYPE_BETSU_FLG == null)
                                temp.TYPE_BETSU_FLG = false;
                            break;
                        }
                }

            }

            // The shared correction runs after the flag defaults are filled in, and also when the
            // list is empty.
            G100_001_ShiageLandania.hoseiHeyaBrimenix(lstShiageHeya);

            return lstShiageHeya;
        }
        /// <summary>
        /// 飛び出し情報展開
        /// </summary>
        /// <param name="strXmlName"></param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShiageLandaniaInf>> getShiageLandaniaInf(string strXmlName)
        {
            IEnumerable<UdtShiageLandaniaInf> lstShiageLandania = new List<UdtShiageLandaniaInf>();
            // The path is plain concatenation: with a base name "A" and suffix "_L.xml" it becomes
            // tX.strShotPath + "\A_L.xml". It depends on getShotPath having filled tX.strShotPath
            // and the suffix.
            var strXmlFullName = tX.strShotPath + "\\" + strXmlName + tX.strfileNameLandania;

            var client = KHttpClient.Instance;
            var status = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/GetLandaniaDeserialize", strXmlFullName);

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(status).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() == ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                lstShiageLandania = BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>(status);
            }
            
            // Failure shows no message, so callers cannot tell a failed request from a file with
            // no entries.
            return lstShiageLandania;
        }

        /// <summary>
        /// Shot枠情報展開
        /// </summary>
        /// <param name="strXmlName"></param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShotInf>> getShotInf(string strXmlName)
        {
            IEnumerable<UdtShotInf> lstShot = new List<UdtShotInf>();
            // Built the same way as the landania path, using the shot-frame suffix.
            var strXmlFullName = tX.strShotPath + "\\" + strXmlName + tX.strfileNameShot;

            var client = KHttpClient.Instance;
            var status = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/GetShotDeserialize", strXmlFullName);

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(status).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() == ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                // Only assigned on success; otherwise the initial empty list is returned.
                lstShot = BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtShotInf>>(status);
            }
            return lstShot;
        }

        /// <summary>
        /// Shot座標情報展開
        /// </summary>
        /// <param name="strXmlName"></param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShotZahyoInf>> getShotZahyoInf(string strXmlName)
        {
            IEnumerable<UdtShotZahyoInf> lstShotZahyo = new List<UdtShotZahyoInf>();
            // Built the same way, using the shot-coordinate suffix.
            var strXmlFullName = tX.strShotPath + "\\" + strXmlName + tX.strfileNameShotZahyo;

            var client = KHttpClient.Instance;
            var status = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/GetShotZahyoDeserialize", strXmlFullName);

            //リクエストの返り値が失敗もしくはnullだったら終了する
            if (BRATEFEN.Utility.ServiceUtility.GetStatus(status).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() == ServiceStatusConstant.G100_WRITE_SHOT_DATA.INI_CHANGEWORD_DONE)
            {
                lstShotZahyo = BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtShotZahyoInf>>(status);
            }
            // As with the other loaders, an empty sequence means either no rows or a failed
            // request.
            return lstShotZahyo;
        }
    }
}
