/*
 * Moves drawing and sticky-note (.FDR/.FDS) data between a local project folder and web service
 * endpoints. The service-calling methods first take a property name, DB connection, system user
 * and base URI from the first entry of the folder's DB接続情報.XML, unless outputCADMstData is handed
 * that record directly. Uploads are zipped, cut into 16,000,000-byte pieces and posted in order
 * with a rising SplitCount. Downloads resend the last reply with SplitCount one higher and append
 * each returned piece to one temp file until the server flags completion, then unzip it into the
 * folder. Reading a connection whose InstanceName ends in a backslash sets the shared static
 * KHttpClient.IsCloudMode to true, and outputCADMstData reads that flag to decide who reads the
 * connection file. Temp files go under a TEMP folder on the drive of the current directory and are
 * named by a millisecond timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;
using PRINELIX.Utility;

namespace PRINELIX.CAD
{
    /// <summary>
    /// CADサイド、クライアントサイドのマスタ出力クラス
    /// </summary>
    public class OutPutCADMstData
    {
        #region "パブリックメソッド"

        /// <summary>
        /// CADマスタ作成
        /// </summary>
        public static async Task<bool> outputCADMstData(string path, WsQueryBukenBase bukenBase = null, string uri = null, bool kaishiji = true, bool shot = false)
        {
            //BrateFenで使用しているHttpClientのインスタンスを取得
            KHttpClient client = KHttpClient.Instance;

            //開始時のフォルダからWF図面配置書DB接続情報.XMLを読み込む。URIが指定される際は通らないように

            IEnumerable<UdtDBInf> list = null;
            // Builds a WsCADMstData request from a property record and posts it to makeCADMstData,
            // returning true only when the reply status is SUCCESS. When bukenBase is null the
            // record comes from DB接続情報.XML under path: the server reads it in cloud mode, and it
            // is deserialized locally otherwise. list stays null only when the caller supplied
            // bukenBase, and that null later selects the relative endpoint.
            HttpResponseMessage result = null;
            // IsCloudMode is static and shared with the rest of the client; the other methods here
            // set it to true, so an earlier ExclusionLock or download call can change which branch
            // runs.
            if (KHttpClient.IsCloudMode == true)
            {
                if(bukenBase == null)
                {
                    string filePath = path + @"\DB接続情報.XML";

                    // Only the file path goes to the service; on SUCCESS the connection entries
                    // come back as the response object.
                    var response = await client.SendAbsoluteRequestAsync<string>("Z999_OutputCADData.svc/ReadFNShotDBConnectionInf",filePath);
                    result = response;
                    var status = ServiceUtility.GetStatus(result);

                    // Any status other than SUCCESS ends the method with false before anything
                    // reaches makeCADMstData.
                    if (status.ToEnum<ServiceStatusConstant.Z999_CAD_MST_DATA>().Equals(ServiceStatusConstant.Z999_CAD_MST_DATA.SUCCESS))
                    {
                        //インターフェイスに応じた情報を返却
                        list = ServiceUtility.GetResponseObject<IEnumerable<UdtDBInf>>(result);
                        // Only the first entry is used, here and in every other method of this
                        // class; an empty list makes FirstOrDefault return null and the property
                        // access throw.
                        WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                        wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                        wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                        wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                        // Filling bukenBase here lets the request building below run the same way
                        // whichever source supplied the record.
                        bukenBase = wsQuery;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (bukenBase == null)
                {
                    string filePath = path + @"\DB接続情報.XML";
                    list = new List<UdtDBInf>();

                    //ファイルストリーム生成
                    FileStream fs = new FileStream(filePath, FileMode.Open);

                    //XMLシリアライザ作成
                    XmlSerializer xs = new XmlSerializer(typeof(List<UdtDBInf>));

                    //XMLファイルをデシリアライズ
                    try
                    {
                        // The file must hold a serialized List<UdtDBInf>; a missing file or
                        // malformed XML throws out of this method, because nothing in it catches
                        // exceptions.
                        list = (List<UdtDBInf>)xs.Deserialize(fs);
                    }
                    finally
                    {
                        fs.Close();
                    }

                    WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                    wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                    wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                    wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                    bukenBase = wsQuery;
                    fs.Close();
                }
            }
            //ファイルを検索して図面一覧, 配置一覧, DB接続情報を渡す。開始時に引数が空ならバイナリチェックをしない。

            var ws = new WsCADMstData();

            ws.path = path;
            ws.DBConnection = bukenBase.DBConnection;
            ws.BukenName = bukenBase.BukenName;
            ws.SystemUserName = bukenBase.SystemUserName;
            // uri is kept only when the caller supplied bukenBase; once the connection file has
            // been read, the branch below overwrites BaseUri with the file's BASE_URI.
            ws.BaseUri = uri;
            ws.Kaishiji = kaishiji;
            // Shuzen and RssFlg come from the client user singleton, not from any argument, so
            // they follow whoever is logged in when the call runs.
            ws.Shuzen = DObjClientUserInfo.Instance.ShuzenFlg;
            ws.Shot = shot;
            ws.RssFlg = DObjClientUserInfo.Instance.RssFlg;

            // For example, with bukenBase and uri both given, list is null and the request goes to
            // the client's relative makeCADMstData path, with uri carried only inside the body.
            if (list != null)
            {
                ws.BaseUri = list.FirstOrDefault().BASE_URI;
                var response = await client.SendAbsoluteRequestAsync<WsCADMstData>(ws.BaseUri, "Z999_OutputCADData.svc/makeCADMstData", ws);
                result = response;
            }
            else
            {
                var response = await client.SendAbsoluteRequestAsync<WsCADMstData>("Z999_OutputCADData.svc/makeCADMstData", ws);
                result = response;
            }

            // Any status other than SUCCESS gives false.
            if (ServiceUtility.GetStatus(result).ToEnum<ServiceStatusConstant.Z999_CAD_MST_DATA>().Equals(ServiceStatusConstant.Z999_CAD_MST_DATA.SUCCESS)) return true;

            return false;
        }

        /// <summary>
        /// 外部制御のロック、ロック解除
        /// </summary>
        public static async Task<bool> ExclusionLock(bool isReferenceMode, WsExclusionLock ws, FnCommonConstant.CAD_HAITA_SEIGYO_KBN seigyoType, FnCommonConstant.CAD_HAITA_KBN haitaType)
        {
            // Reference mode neither locks nor releases anything: it reports success without
            // touching the file system or the network.
            if (isReferenceMode) return true;

            bool result = true;

            //BrateFenで使用しているHttpClientのインスタンスを取得
            KHttpClient client = KHttpClient.Instance;

            //フォルダパスがクラウドならuriを取得
            string path = ws.path;

            // The property record comes from DB接続情報.XML in ws.path. Any failure while reading it
            // returns false before any service call, including a missing file, an empty list or an
            // empty InstanceName (Substring with -1).
            IEnumerable<UdtDBInf> list = null;
            WsQueryBukenBase bukenBase = null;

            try
            {
                string filePath = path + @"\DB接続情報.XML";
                list = new List<UdtDBInf>();

                //ファイルストリーム生成
                FileStream fs = new FileStream(filePath, FileMode.Open);

                //XMLシリアライザ作成
                XmlSerializer xs = new XmlSerializer(typeof(List<UdtDBInf>));

                //XMLファイルをデシリアライズ
                try
                {
                    list = (List<UdtDBInf>)xs.Deserialize(fs);
                }
                finally
                {
                    fs.Close();
                }

                var temp = list.FirstOrDefault().DB_CONNECTION.InstanceName;
                // This takes the last character of InstanceName. A name ending in a backslash
                // switches the shared client into cloud mode, and nothing in this class switches
                // it back.
                var str = temp.Substring(temp.Length - 1);

                if (str == @"\")
                {
                    KHttpClient.IsCloudMode = true;
                }

                WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                fs.Close();
                bukenBase = wsQuery;
            }
            catch
            {
                return false;
            }

            // retVal only holds the server's answer, and the outcome is carried in result. result
            // starts true, so a seigyoType outside the four handled cases returns true without
            // sending any request.
            UdtHaitaStatus retVal = new UdtHaitaStatus();

            // Every case posts the same WsZumenHaitaCheck shape, each to its own endpoint: LOCK
            // goes to ZumenHaitaCheck, NO_KAIJO to ZumenHaitaCheckLock, KAIDOKU_NO_KAIHO to
            // ZumenHaitaCheckUnlock and ALL_KAIHO to ZumenHaitaAllUnlock.
            switch (seigyoType)
            {
                case FnCommonConstant.CAD_HAITA_SEIGYO_KBN.LOCK:
                    try
                    {
                        var ws_zz_01 = new WsZumenHaitaCheck();
                        ws_zz_01.DBConnection = bukenBase.DBConnection;
                        ws_zz_01.BukenName = bukenBase.BukenName;
                        ws_zz_01.SystemUserName = bukenBase.SystemUserName;
                        // The target is named by ws.fileName. HaitaKbn and CheckKaihoKbn pass both
                        // enums as ints, so the service sees which kind of data it concerns and
                        // which operation was asked for.
                        ws_zz_01.CheckHeyaName = ws.fileName;
                        ws_zz_01.HaitaKbn = (int)haitaType;
                        ws_zz_01.CheckKaihoKbn = (int)seigyoType;
                        var ws_01 = ws_zz_01;

                        var response_01 = await client.SendAbsoluteRequestAsync<WsZumenHaitaCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/ZumenHaitaCheck", ws_01);
                        HttpResponseMessage result_01 = response_01;

                        var msg_01 = ServiceUtility.GetStatus(result_01);

                        // A CANT_GET status gives false; this break leaves the whole switch, not
                        // only the try block.
                        if (msg_01.ToEnum<ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK>().Equals(ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK.CANT_GET))
                        {
                            result = false;
                            break;
                        }

                        retVal = ServiceUtility.GetResponseObject<UdtHaitaStatus>(result_01);
                        // In every case true means the returned status equals HAITA, and any other
                        // value gives false, whether the operation was a lock or a release.
                        if (retVal.Status == (int)FnCommonConstant.HAITA_STATUS.HAITA)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }

                    }
                    catch
                    {
                        // Any exception from the request or from reading the reply becomes false.
                        result = false;
                        break;
                    }

                    break;
                case FnCommonConstant.CAD_HAITA_SEIGYO_KBN.NO_KAIJO:

                    try
                    {
                        var ws_zz_02 = new WsZumenHaitaCheck();
                        ws_zz_02.DBConnection = bukenBase.DBConnection;
                        ws_zz_02.BukenName = bukenBase.BukenName;
                        ws_zz_02.SystemUserName = bukenBase.SystemUserName;
                        ws_zz_02.CheckHeyaName = ws.fileName;
                        ws_zz_02.HaitaKbn = (int)haitaType;
                        ws_zz_02.CheckKaihoKbn = (int)seigyoType;
                        var ws_02 = ws_zz_02;

                        var response_02 = await client.SendAbsoluteRequestAsync<WsZumenHaitaCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/ZumenHaitaCheckLock", ws_02);
                        HttpResponseMessage result_02 = response_02;

                        var msg_02 = ServiceUtility.GetStatus(result_02);

                        if (msg_02.ToEnum<ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK>().Equals(ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK.CANT_GET))
                        {
                            result = false;
                            break;
                        }

                        retVal = ServiceUtility.GetResponseObject<UdtHaitaStatus>(result_02);
                        if (retVal.Status == (int)FnCommonConstant.HAITA_STATUS.HAITA)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    catch
                    {
                        result = false;
                        break;
                    }

                    break;
                case FnCommonConstant.CAD_HAITA_SEIGYO_KBN.KAIDOKU_NO_KAIHO:

                    try
                    {
                        var ws_zz_03 = new WsZumenHaitaCheck();
                        ws_zz_03.DBConnection = bukenBase.DBConnection;
                        ws_zz_03.BukenName = bukenBase.BukenName;
                        ws_zz_03.SystemUserName = bukenBase.SystemUserName;
                        ws_zz_03.CheckHeyaName = ws.fileName;
                        ws_zz_03.HaitaKbn = (int)haitaType;
                        ws_zz_03.CheckKaihoKbn = (int)seigyoType;
                        var ws_03 = ws_zz_03;

                        var response_03 = await client.SendAbsoluteRequestAsync<WsZumenHaitaCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/ZumenHaitaCheckUnlock", ws_03);
                        HttpResponseMessage result_03 = response_03;

                        var msg_03 = ServiceUtility.GetStatus(result_03);

                        if (msg_03.ToEnum<ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK>().Equals(ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK.CANT_GET))
                        {
                            result = false;
                            break;
                        }

                        retVal = ServiceUtility.GetResponseObject<UdtHaitaStatus>(result_03);
                        if (retVal.Status == (int)FnCommonConstant.HAITA_STATUS.HAITA)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    catch
                    {
                        result = false;
                        break;
                    }

                    break;
                case FnCommonConstant.CAD_HAITA_SEIGYO_KBN.ALL_KAIHO:

                    try
                    {
                        var ws_zz_04 = new WsZumenHaitaCheck();
                        ws_zz_04.DBConnection = bukenBase.DBConnection;
                        ws_zz_04.BukenName = bukenBase.BukenName;
                        ws_zz_04.SystemUserName = bukenBase.SystemUserName;
                        // Releasing everything sends an empty name in place of ws.fileName, so
                        // this request is not tied to one file.
                        ws_zz_04.CheckHeyaName = "";
                        ws_zz_04.HaitaKbn = (int)haitaType;
                        ws_zz_04.CheckKaihoKbn = (int)seigyoType;
                        var ws_04 = ws_zz_04;

                        var response_04 = await client.SendAbsoluteRequestAsync<WsZumenHaitaCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/ZumenHaitaAllUnlock", ws_04);
                        HttpResponseMessage result_04 = response_04;

                        var msg_04 = ServiceUtility.GetStatus(result_04);

                        if (msg_04.ToEnum<ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK>().Equals(ServiceStatusConstant.Z999_CAD_DATA_HAITA_CHECK.CANT_GET))
                        {
                            result = false;
                            break;
                        }

                        retVal = ServiceUtility.GetResponseObject<UdtHaitaStatus>(result_04);
                        if (retVal.Status == (int)FnCommonConstant.HAITA_STATUS.HAITA)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    catch
                    {
                        result = false;
                    }                        

                    break;
            }
            return result;
        }

        /// <summary>
        /// 付箋データ（FDRファイル）のバイナリチェック
        /// </summary>
        public static async Task<FnCommonConstant.FUSEZU_DIFFERENT_CHECK> checkServerFusezuFile(bool isReferenceMode, string FusezuPath)
        {
            // Reference mode skips the comparison and reports NO_CHECK.
            if (isReferenceMode) return FnCommonConstant.FUSEZU_DIFFERENT_CHECK.NO_CHECK;

            // check_res stays NO_CHECK when the server answers SUCCESS but names nothing to delete
            // and sends no archive.
            FnCommonConstant.FUSEZU_DIFFERENT_CHECK check_res = FnCommonConstant.FUSEZU_DIFFERENT_CHECK.NO_CHECK;

            //BrateFenで使用しているHttpClientのインスタンスを取得
            KHttpClient client = KHttpClient.Instance;

            //フォルダパスがクラウドならuriを取得
            string path = FusezuPath;

            IEnumerable<UdtDBInf> list = null;

            //一時ファイルのパス
            System.DateTime dt_now = System.DateTime.Now;
            // The millisecond timestamp names the temp archive and is also sent to the service as
            // asyukuDate.
            string asyukuDate = dt_now.ToString("yyyyMMddHHmmssfff");
            // Only the drive part of the current directory is kept. With a current directory of
            // D:\app\bin, Split gives "D:" and the temp root becomes
            // D:\SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\TEMP.
            string dataPath = Environment.CurrentDirectory.Split(Path.DirectorySeparatorChar)[0] + Path.DirectorySeparatorChar + @"SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\TEMP";

            string zipFilePath = Path.Combine(dataPath, asyukuDate);
            // The unzip folder has a fixed name shared with downloadOpenFile. It is created here,
            // which also creates the TEMP root, and the finally block deletes it with its
            // contents.
            string unzipPath = Path.Combine(dataPath, "unzip");
            Directory.CreateDirectory(unzipPath);

            //WsFusezuDiffCheckに渡す削除対象ファイルとオリジナルの付箋を削除する場所
            string deletePath = Path.Combine(FusezuPath, "OriginalFiles");

            //付箋データ書き込みように一時ファイルを使用する
            try
            {
                string filePath = path + @"\DB接続情報.XML";
                list = new List<UdtDBInf>();

                //ファイルストリーム生成
                FileStream fs = new FileStream(filePath, FileMode.Open);

                //XMLシリアライザ作成
                XmlSerializer xs = new XmlSerializer(typeof(List<UdtDBInf>));

                //XMLファイルをデシリアライズ
                try
                {
                    list = (List<UdtDBInf>)xs.Deserialize(fs);
                }
                finally
                {
                    fs.Close();
                }

                // This is the same cloud-mode detection as in ExclusionLock, and it also sets the
                // shared flag for later calls.
                var temp = list.FirstOrDefault().DB_CONNECTION.InstanceName;
                var str = temp.Substring(temp.Length - 1);

                if (str == @"\")
                {
                    KHttpClient.IsCloudMode = true;
                }

                WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                fs.Close();
                WsQueryBukenBase bukenBase = wsQuery;

                //クライアントファイル取得(一時ファイルのクリアのため)
                DirectoryInfo dir = new DirectoryInfo(FusezuPath);
                // Both searches include subfolders, but only bare file names are sent, so the
                // server can compare by name alone.
                FileInfo[] fdrFI = dir.GetFiles("*.FDR", SearchOption.AllDirectories);
                FileInfo[] fdsFI = dir.GetFiles("*.FDS", SearchOption.AllDirectories);

                List<string> localFDRFileName = new List<string>();
                List<string> localFDSFileName = new List<string>();

                foreach (FileInfo f in fdrFI)
                {
                    localFDRFileName.Add(f.Name);
                }
                foreach (FileInfo f in fdsFI)
                {
                    localFDSFileName.Add(f.Name);
                }

                //フォルダ情報ファイル読み込み
                string folderInfoFullPath = Path.Combine(FusezuPath, "FolderInfo.xml");
                XmlDocument folderInfo_doc = new XmlDocument();
                string folderInfoContent = null;
                // Without FolderInfo.xml the request carries null content instead of failing.
                if (File.Exists(folderInfoFullPath))
                {
                    folderInfo_doc.Load(folderInfoFullPath);
                    folderInfoContent = folderInfo_doc.InnerXml.ToString();
                }

                //サーバ側とローカル側の付箋及びファイルチェック、差分ファイル送信
                var ws = new WsFusezuDiffCheck();
                ws.DBConnection = bukenBase.DBConnection;
                ws.BukenName = bukenBase.BukenName;
                ws.SystemUserName = bukenBase.SystemUserName;
                ws.localFDRFile = localFDRFileName;
                ws.localFDSFile = localFDSFileName;
                ws.asyukuDate = asyukuDate;
                // SplitCount 0 together with completeFlg false is what the first request of a
                // download sequence carries.
                ws.SplitCount = 0;
                ws.completeFlg = false;
                ws.FolderInfoContent = folderInfoContent;

                var response = await client.SendAbsoluteRequestAsync<WsFusezuDiffCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/FusezuDifferentCheck", ws);
                HttpResponseMessage result = response;
                var status = ServiceUtility.GetStatus(result);

                // A status other than SUCCESS returns FALSE, and the finally block still removes
                // the temp files.
                if (status.ToEnum<ServiceStatusConstant.Z999_CAD_MST_DATA>().Equals(ServiceStatusConstant.Z999_CAD_MST_DATA.SUCCESS))
                {
                    // The reply's localFDRFile and localFDSFile are used as the names to delete:
                    // .FDR names under FusezuPath and .FDS names under OriginalFiles.
                    WsFusezuDiffCheck retVal = ServiceUtility.GetResponseObject<WsFusezuDiffCheck>(result);
                    //付箋及びない場合はフォルダ情報を更新
                    foreach (string fileName in retVal.localFDRFile)
                    {
                        string targetPath = Path.Combine(FusezuPath, fileName);
                        // A name that resolves outside the folder, for example ..\x.FDR, is
                        // skipped rather than deleted.
                        if (!IsInsideFolder(FusezuPath, targetPath)) continue;
                        File.Delete(targetPath);
                    }

                    // A non-empty delete list, or an archive received below, makes the result
                    // UPDATE.
                    if (retVal.localFDRFile.Count > 0)
                    {
                        check_res = FnCommonConstant.FUSEZU_DIFFERENT_CHECK.UPDATE;
                    }

                    foreach (string fileName in retVal.localFDSFile)
                    {
                        string targetPath = Path.Combine(deletePath, fileName);
                        if (!IsInsideFolder(deletePath, targetPath)) continue;
                        File.Delete(targetPath);
                    }

                    if(retVal.localFDSFile.Count > 0)
                    {
                        check_res = FnCommonConstant.FUSEZU_DIFFERENT_CHECK.UPDATE;
                    }

                    //圧縮ファイルがない場合は返却しないように
                    if (retVal.CompressionFile != null)
                    {
                        // The first piece creates the temp file, and later pieces are appended by
                        // reading the whole file back and writing it out again with the new bytes
                        // at the end.
                        File.WriteAllBytes(zipFilePath, retVal.CompressionFile);
                        retVal.CompressionFile = null;

                        if (retVal.completeFlg == false)
                        {
                            // Only the server's completeFlg ends this loop. Each round increments
                            // SplitCount, sets DBConnection again from the property record and
                            // sends the last reply back as the next request.
                            while (retVal.completeFlg == false)
                            {
                                retVal.SplitCount = retVal.SplitCount + 1;
                                retVal.DBConnection = bukenBase.DBConnection;
                                var responseWhile = await client.SendAbsoluteRequestAsync<WsFusezuDiffCheck>(list.FirstOrDefault().BASE_URI, "Z999_OutputCADData.svc/FusezuDifferentCheck", retVal);
                                HttpResponseMessage resultWhile = responseWhile;
                                var statusWhile = ServiceUtility.GetStatus(resultWhile);

                                // A failed piece returns FALSE at once, and the finally block
                                // deletes the partial archive.
                                if (!statusWhile.ToEnum<ServiceStatusConstant.Z999_CAD_MST_DATA>().Equals(ServiceStatusConstant.Z999_CAD_MST_DATA.SUCCESS)) 
                                    return FnCommonConstant.FUSEZU_DIFFERENT_CHECK.FALSE;

                                retVal = ServiceUtility.GetResponseObject<WsFusezuDiffCheck>(resultWhile);
                                //バイナリ結合書き込み
                                using (FileStream fileStream = new FileStream(zipFilePath, FileMode.Open, FileAccess.ReadWrite))
                                using (var binaryReader = new BinaryReader(fileStream))
                                {
                                    var readBuffer = binaryReader.ReadBytes((int)fileStream.Length);
                                    // For example, 16,000,000 bytes already on disk plus a
                                    // 4,000,000-byte piece give a 20,000,000-byte array. The
                                    // rewrite comes after the using block, so the stream that read
                                    // the file is already closed.
                                    retVal.CompressionFile = readBuffer.Concat(retVal.CompressionFile).ToArray();
                        
                                }
                                File.WriteAllBytes(zipFilePath, retVal.CompressionFile);
                                retVal.CompressionFile = null;
                            }
                        }

                        //分割送信完了したらファイルをUnzipしてDBへ反映
                        if (retVal.completeFlg == true)
                        {
                            //ファイルをUnzip
                            ZipFile.ExtractToDirectory(zipFilePath, unzipPath);

                            //Unzipしたファイルを付箋の場所へ保存
                            DirectoryInfo unzipDir = new DirectoryInfo(unzipPath);
                            // Extraction runs only after completeFlg is true; the loop above exits
                            // only that way or by returning. Each extracted file overwrites any
                            // local file of the same name.
                            FileInfo[] txtFI = unzipDir.GetFiles();

                            foreach(FileInfo fileinfo in txtFI)
                            {
                                // Any name that contains .FDS anywhere goes to OriginalFiles, and
                                // every other file goes directly under FusezuPath.
                                if (fileinfo.Name.Contains(".FDS"))
                                {
                                    File.Copy(fileinfo.FullName, Path.Combine(deletePath, fileinfo.Name), true);
                                }
                                else
                                {
                                    File.Copy(fileinfo.FullName, Path.Combine(FusezuPath, fileinfo.Name), true);
                                }
                            }
                        }
                        check_res = FnCommonConstant.FUSEZU_DIFFERENT_CHECK.UPDATE;
                    }
                }
                else
                {
                    return FnCommonConstant.FUSEZU_DIFFERENT_CHECK.FALSE;
                }
            }
            catch
            {
                // Any exception returns FALSE after the finally block runs, for example a missing
                // DB接続情報.XML or a failed extraction or copy.
                return FnCommonConstant.FUSEZU_DIFFERENT_CHECK.FALSE;
            }
            finally
            {
                //一時ファイルの削除
                File.Delete(zipFilePath);
                // The finally block also runs after the early returns. File.Delete does nothing
                // when the zip was never written, and the unzip folder always exists because it
                // was created before the try.
                Directory.Delete(unzipPath, true);
            }

            return check_res;
        }

        /// <summary>
        /// 付箋バイナリ送信
        /// </summary>
        public static async Task<bool> sendFusezuFileToServer(bool isReferenceMode, string FusezuPath, FnCommonConstant.CAD_HAITA_KBN haitaType, List<string> sendFileName = null, List<string> deleteFileName = null)
        {
            // Reference mode sends nothing and reports success.
            if (isReferenceMode) return true;

            try
            {
                bool result = true;

                // copyExtension holds name fragments, not only extensions. sendBinaryData matches
                // them with Contains, so "_ShotInf.xml" selects any file whose name includes it.
                var copyExtension = new List<string>();
                if (haitaType == FnCommonConstant.CAD_HAITA_KBN.FUSEN)
                {

                    //開始時サーバーのデータをコピー
                    //指定した付箋ファイルのみコピー

                    copyExtension.Add(".FDR");
                    copyExtension.Add(".FDS");

                    // The property name sent to the server is the last segment of FusezuPath.
                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName);

                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF)
                {
                    //開始時サーバーのデータをコピー

                    copyExtension.Add(".FDR");
                    copyExtension.Add(".FDS");

                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName);

                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF_DRAW)
                {
                    //開始時サーバーのデータをコピー

                    copyExtension.Add(".FDR");
                    // Drawing start sends .FDR files and the five XML data kinds, but no .FDS
                    // files.
                    copyExtension.Add(@"_HeyaInf.xml");
                    copyExtension.Add(@"_LandaniaInf.xml");
                    copyExtension.Add(@"_ShotInf.xml");
                    copyExtension.Add(@"_ShotKonkyoInf.xml");
                    copyExtension.Add(@"_ShotZahyoInf.xml");

                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName);

                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF_DRAW_SAVE_EXIT)
                {
                    //終了時ローカルデータをサーバーに保存
                    //WF 終了時 保存
                    copyExtension.Add(".FDR");
                    copyExtension.Add(".FDS");
                    copyExtension.Add(@"_HeyaInf.xml");
                    copyExtension.Add(@"_LandaniaInf.xml");
                    copyExtension.Add(@"_ShotInf.xml");
                    copyExtension.Add(@"_ShotKonkyoInf.xml");
                    copyExtension.Add(@"_ShotZahyoInf.xml");

                    // Only the save types forward deleteFileName, which reaches the server as
                    // deleteFileNames in the placement call.
                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName, deleteFileName);
                
                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF_KOJO_SAVE_EXIT)
                {
                    //終了時ローカルデータをサーバーに保存
                    //WF 終了時 保存
                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName, deleteFileName);

                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF_KOJO_SAVE_AS)
                {
                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName, deleteFileName);

                    if (!r) result = false;
                }
                else if (haitaType == FnCommonConstant.CAD_HAITA_KBN.WF_SAVE_AS)
                {
                    var r = await sendBinaryData(FusezuPath, Path.GetFileName(FusezuPath), copyExtension, sendFileName, deleteFileName);

                    if (!r) result = false;
                }

                // A haitaType outside the listed values skips sending and returns true.
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 付箋バイナリデータ送信
        /// </summary>
        public static async Task<bool> sendBinaryData(string FusezuPath, string bukenName, List<string> copyExtension, List<string> sendFileName, List<string> deleteFileName = null)
        {
            // Zips the requested files together with FolderInfo.XML, uploads the zip in pieces to
            // SendBukenBinaryData, then asks CADMoveFusezuToFNSHOT to place the upload. The result
            // is true unless a piece or the placement call reports FAILURE or an exception occurs.
            string tempZipFilePath = null;
            try
            {
                //BrateFenで使用しているHttpClientのインスタンスを取得
                KHttpClient client = KHttpClient.Instance;
                
                // .FDS files are copied from this OriginalFiles subfolder, and every other matched
                // file from the top of FusezuPath.
                string paths = Path.Combine(FusezuPath, "OriginalFiles");
                //一時ファイルのパス
                string dataPath = Environment.CurrentDirectory.Split(Path.DirectorySeparatorChar)[0] + Path.DirectorySeparatorChar + @"SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\TEMP";

                //一時ファイルのパス(1ファイルの極端な大容量送受信対策)
                System.DateTime dt_now = System.DateTime.Now;
                string zipFilePath = Path.Combine(dataPath, dt_now.ToString("yyyyMMddHHmmssfff"));                

                // This path is kept outside the try so the finally block can remove both the
                // staging folder and the .TMP zip named after it.
                tempZipFilePath = zipFilePath;

                //WCFに渡す1ファイルの最大サイズ
                var binarySize = 16000000L;

                //WCFファイルの送受信回数
                int splitCount = 0;

                bool sendResult = true;

                //サーバー側の開始フォルダからWF図面配置書DB接続情報.XMLを読み込む
                IEnumerable<UdtDBInf> list = null;

                string path = FusezuPath;
                    
                string filePath = path + @"\DB接続情報.XML";
                list = new List<UdtDBInf>();

                //ファイルストリーム生成
                FileStream fs = new FileStream(filePath, FileMode.Open);

                //XMLシリアライザ作成
                XmlSerializer xs = new XmlSerializer(typeof(List<UdtDBInf>));

                //XMLファイルをデシリアライズ
                try
                {
                    list = (List<UdtDBInf>)xs.Deserialize(fs);
                }
                finally
                {
                    fs.Close();
                }

                var temp = list.FirstOrDefault().DB_CONNECTION.InstanceName;
                var str = temp.Substring(temp.Length - 1);

                if (str == @"\")
                {
                    KHttpClient.IsCloudMode = true;
                }

                WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                WsQueryBukenBase bukenBase = wsQuery;
                fs.Close();

                // The timestamp path serves as a staging folder, and the zip is written next to it
                // with .TMP appended.
                Directory.CreateDirectory(zipFilePath);

                //ファイルを検索
                if (sendFileName != null)
                {
                    foreach (var receiveFilename in sendFileName)
                    {
                        //指定した付箋データを対象にディレクトリ格納
                        DirectoryInfo d = new System.IO.DirectoryInfo(FusezuPath);
                        // Each sendFileName entry is a name prefix searched in subfolders too. The
                        // copy reads the bare name from the top of FusezuPath or OriginalFiles, so
                        // a file missing there makes File.Copy throw and the method return false.
                        FileInfo[] Files = d.GetFiles(receiveFilename + "*", SearchOption.AllDirectories);


                        foreach (FileInfo f in Files)
                        {
                            foreach (var ce in copyExtension)
                            {
                                // A file that matches several fragments is copied once per match,
                                // each copy overwriting the last.
                                if (f.Name.Contains(ce))
                                {
                                    //ファイルコピー
                                    if (ce.Contains(".FDS"))
                                    {
                                        File.Copy(Path.Combine(paths, f.Name), Path.Combine(zipFilePath, f.Name), true);
                                    }
                                    else
                                    {
                                        File.Copy(Path.Combine(FusezuPath, f.Name), Path.Combine(zipFilePath, f.Name), true);
                                    }
                                }
                            }
                        }
                    }
                }

                //フォルダ情報ファイルをコピー
                File.Copy(Path.Combine(FusezuPath, "FolderInfo.XML"), Path.Combine(zipFilePath, "FolderInfo.XML"), true);

                //ZIPファイルにする
                string zipTmpPath = zipFilePath + ".TMP";

                // Entries are flat, holding file names only; the staging folder has no subfolders,
                // and FolderInfo.XML, copied unconditionally above, is always among them.
                using (ZipArchive archive = ZipFile.Open(zipTmpPath, ZipArchiveMode.Create))
                {
                    DirectoryInfo zipD = new System.IO.DirectoryInfo(zipFilePath);
                    FileInfo[] zipFiles = zipD.GetFiles();

                    //Zipに格納
                    foreach (FileInfo f in zipFiles)
                    {
                        archive.CreateEntryFromFile(f.FullName, f.Name, CompressionLevel.Optimal);
                    }
                }

                //バイナリ送信
                UdtBukenKanri ta_bn = new UdtBukenKanri();
                // The server identifies the upload by BUKEN_NM, which here is the folder name
                // passed in as bukenName.
                ta_bn.BUKEN_NM = bukenName;
                UdtBukenKanri topAsyukuInf = ta_bn;

                //送ったバイナリファイルがcompleteかどうか
                bool completeFlg = false;

                var ws = new WsBukenOperationInfSplit();
                ws.DBConnection = bukenBase.DBConnection;
                ws.BukenFolderpath = null;
                ws.FunctionFlg = false;
                ws.SplitCount = splitCount;
                ws.TaishoBukenInf = topAsyukuInf;
                ws.VersionInf = null;

                // Each round reads its piece from the zip again. With a 40,000,000-byte zip,
                // SplitCount 0 reads bytes from 0, SplitCount 1 seeks to 16,000,000 and SplitCount
                // 2 seeks to 32,000,000 and gets the last 8,000,000 bytes. The check 16,000,000 >
                // 40,000,000 − 32,000,000 then marks the upload complete.
                while (completeFlg == false)
                {
                    using (FileStream fileStream = new FileStream(zipTmpPath, FileMode.Open, FileAccess.ReadWrite))
                    using (var binaryReader = new BinaryReader(fileStream))
                    {
                        //サイズオーバー
                        if ((int)fileStream.Length > binarySize)
                        {
                            if(ws.SplitCount != 0)
                            {
                                // SplitCount is nullable, so the offset product is unwrapped with
                                // Value; the first piece starts at offset 0 and needs no seek.
                                binaryReader.BaseStream.Seek((binarySize * ws.SplitCount).Value, SeekOrigin.Begin);
                            }
                            
                            ws.CompressionFile = binaryReader.ReadBytes((int)binarySize);

                            // 残りのサイズが要求サイズ未満なら完了
                            if (binarySize > (int)fileStream.Length - binarySize * ws.SplitCount)
                            {
                                completeFlg = true;
                            }
                        }
                        else
                        {
                            // A zip no larger than one piece is read whole. For example, 5,000,000
                            // bytes gives 16,000,000 > 5,000,000, so the first call completes the
                            // upload.
                            ws.CompressionFile = binaryReader.ReadBytes((int)fileStream.Length);

                            // 残りのサイズが要求サイズ未満なら完了
                            if (binarySize > (int)fileStream.Length - binarySize * ws.SplitCount)
                            {
                                completeFlg = true;
                            }
                        }
                    }

                    var response = await client.SendAbsoluteRequestAsync<WsBukenOperationInfSplit>(list.FirstOrDefault().BASE_URI, "Z010_BukenUtility.svc/SendBukenBinaryData", ws);
                    HttpResponseMessage result = response;

                    var status = ServiceUtility.GetStatus(result);

                    // Only an explicit FAILURE status stops the upload, and any other status
                    // counts as accepted.
                    if (status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>().Equals(ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.FAILURE)) 
                    {
                        sendResult = false;
                        break;
                    }

                    // SplitCount rises after each accepted piece. It is sent with the next piece
                    // and sets that round's seek offset.
                    ws.SplitCount = ws.SplitCount + 1;
                }

                if (!sendResult) return false;

                //送ったファイルをCADサイドで取得、解凍して配置
                var ws_cad = new WsBukenOperationInfSplit();
                // The placement call uses a fresh request with the same connection and property
                // name, plus the optional delete list.
                ws_cad.DBConnection = bukenBase.DBConnection;
                ws_cad.TaishoBukenInf = topAsyukuInf;
                ws_cad.BukenFolderpath = null;
                ws_cad.deleteFileNames = deleteFileName;

                var response_cad = await client.SendAbsoluteRequestAsync<WsBukenOperationInfSplit>(list.FirstOrDefault().BASE_URI, "G100_ShiageLandania.svc/CADMoveFusezuToFNSHOT", ws_cad);
                HttpResponseMessage result_cad = response_cad;

                var status_cad = ServiceUtility.GetStatus(result_cad);

                // On FAILURE the early return leaves cleanup to the finally block. On success the
                // temp files are removed here, and the finally block then finds nothing left.
                if (status_cad.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>().Equals(ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.FAILURE)) return false;

                else
                {
                    //Zipファイルを削除
                    File.Delete(zipTmpPath);
                    //一時ファイルを削除
                    Directory.Delete(zipFilePath, true);
                    
                }

                return sendResult;

            }
            catch
            {
                return false;
            }
            finally
            {
                //一時ファイルを削除
                if (tempZipFilePath != null)
                {
                    // The Exists checks let cleanup run whether the success path already removed
                    // these items or an exception came before they were created.
                    if (File.Exists(tempZipFilePath + ".TMP")) File.Delete(tempZipFilePath + ".TMP");
                    if (Directory.Exists(tempZipFilePath)) Directory.Delete(tempZipFilePath, true);
                }
            }
        }

        /// <summary>
        /// 付箋、配置ファイル名変更チェック
        /// </summary>
        public static async Task<bool> checkFusezuName(string fusezuFolderPath, string currentFusezuNm, string nextFusezuNm)
        {
            // Returns false only when neither name matches any .FDR file anywhere under
            // fusezuFolderPath; finding either name, or both, gives true. Names are compared
            // without extension and with case sensitivity. The method contains no await, so it
            // completes synchronously, and a missing folder throws to the caller.
            bool result = true;

            DirectoryInfo dir = new DirectoryInfo(fusezuFolderPath);
            FileInfo[] files = dir.GetFiles("*.FDR", SearchOption.AllDirectories);

            bool currentFlg = false;
            bool nextFlg = false;

            foreach (FileInfo f in files)
            {
                if(Path.GetFileNameWithoutExtension(f.Name) == currentFusezuNm)
                {
                    currentFlg = true;
                }
                if (Path.GetFileNameWithoutExtension(f.Name) == nextFusezuNm)
                {
                    nextFlg = true;
                }
            }

            if(!currentFlg && !nextFlg)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// ファイルダウンロード
        /// </summary>
        public static async Task<bool> downloadOpenFile(string FusezuPath, string HeyaName)
        {
            // dir holds the result. It becomes true once the property record is read, a failure
            // status or any exception turns it false, and the extracted files are placed only
            // while it is true.
            var dir = false;

            //BrateFenで使用しているHttpClientのインスタンスを取得
            KHttpClient client = KHttpClient.Instance;

            //一時ファイルのパス
            System.DateTime dt_now = System.DateTime.Now;
            string asyukuDate = dt_now.ToString("yyyyMMddHHmmssfff");
            // This uses the same TEMP root and the same shared unzip folder as
            // checkServerFusezuFile.
            string dataPath = Environment.CurrentDirectory.Split(Path.DirectorySeparatorChar)[0] + Path.DirectorySeparatorChar + @"SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\TEMP";

            string zipFilePath = Path.Combine(dataPath, asyukuDate);
            string unzipPath = Path.Combine(dataPath, "unzip");
            Directory.CreateDirectory(unzipPath);

            //サーバー側の開始フォルダからWF図面配置書DB接続情報.XMLを読み込む
            IEnumerable<UdtDBInf> list = null;                

            try
            {
                string filePath = FusezuPath + @"\DB接続情報.XML";
                list = new List<UdtDBInf>();

                //ファイルストリーム生成
                FileStream fs = new FileStream(filePath, FileMode.Open);

                //XMLシリアライザ作成
                XmlSerializer xs = new XmlSerializer(typeof(List<UdtDBInf>));

                //XMLファイルをデシリアライズ
                try
                {
                    list = (List<UdtDBInf>)xs.Deserialize(fs);
                }
                finally
                {
                    fs.Close();
                }

                var temp = list.FirstOrDefault().DB_CONNECTION.InstanceName;
                var str = temp.Substring(temp.Length - 1);

                if (str == @"\")
                {
                    KHttpClient.IsCloudMode = true;
                }

                WsQueryBukenBase wsQuery = new WsQueryBukenBase();
                wsQuery.BukenName = list.FirstOrDefault().BUKEN_NAME;
                wsQuery.DBConnection = list.FirstOrDefault().DB_CONNECTION;
                wsQuery.SystemUserName = list.FirstOrDefault().SYSTEM_USER_NAME;
                fs.Close();
                WsQueryBukenBase bukenBase = wsQuery;                

                //バイナリ受信
                UdtBukenKanri ta_bn = new UdtBukenKanri();
                ta_bn.BUKEN_NM = bukenBase.BukenName;
                // HeyaName travels in BIKO of the request's property info, while BUKEN_NM comes
                // from the connection file.
                ta_bn.BIKO = HeyaName;
                UdtBukenKanri topAsyukuInf = ta_bn;

                //受信したバイナリファイルがcompleteかどうか
                dir = true;

                var ws = new WsBukenOperationInfSplit();
                ws.DBConnection = bukenBase.DBConnection;
                ws.FunctionFlg = false;
                ws.SplitCount = 0;
                ws.TaishoBukenInf = topAsyukuInf;
                ws.VersionInf = null;

                var response = await client.SendAbsoluteRequestAsync<WsBukenOperationInfSplit>(list.FirstOrDefault().BASE_URI, "G100_ShiageLandania.svc/DownloadFDRFile", ws);
                HttpResponseMessage result = response;
                var status = ServiceUtility.GetStatus(result);                

                if (status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>().Equals(ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.FAILURE)) dir = false;

                WsBukenOperationInfSplit retVal = ServiceUtility.GetResponseObject<WsBukenOperationInfSplit>(result);
                // The first reply's piece creates the temp file, and later pieces are appended to
                // it.
                File.WriteAllBytes(zipFilePath, retVal.CompressionFile);
                retVal.CompressionFile = null;

                //全ての分割したファイルを受信しひとつのファイルを作る
                while (retVal.FunctionFlg != true)
                {
                    // The server's FunctionFlg decides when all pieces have arrived. Each round
                    // sends the previous reply back with SplitCount one higher and DBConnection
                    // set again.
                    retVal.SplitCount = retVal.SplitCount + 1;
                    retVal.DBConnection = bukenBase.DBConnection;

                    var response1 = await client.SendAbsoluteRequestAsync<WsBukenOperationInfSplit>(list.FirstOrDefault().BASE_URI, "G100_ShiageLandania.svc/DownloadFDRFile", retVal);
                    HttpResponseMessage result1 = response1;
                    var status1 = ServiceUtility.GetStatus(result1);

                    // A failed piece stops the loop with dir false, so nothing is extracted and
                    // the finally block discards the partial file.
                    if (status1.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>().Equals(ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.FAILURE))
                    {
                        dir = false;
                        break;
                    }                    
                    
                    retVal = ServiceUtility.GetResponseObject<WsBukenOperationInfSplit>(result1);

                    //バイナリ結合書き込み
                    using (FileStream fileStream = new FileStream(zipFilePath, FileMode.Open, FileAccess.ReadWrite))
                    using (var binaryReader = new BinaryReader(fileStream))
                    {
                        var readBuffer = binaryReader.ReadBytes((int)fileStream.Length);
                        // This uses the same read, append and rewrite steps as
                        // checkServerFusezuFile, so the file grows by one piece per round.
                        retVal.CompressionFile = readBuffer.Concat(retVal.CompressionFile).ToArray();
                    }
                    
                    File.WriteAllBytes(zipFilePath, retVal.CompressionFile);
                    retVal.CompressionFile = null;
                }

                //受信したファイルを解凍して配置
                if (dir)
                {
                    //ファイルをUnzip
                    ZipFile.ExtractToDirectory(zipFilePath, unzipPath);

                    //Unzipしたファイルを付箋の場所へ保存
                    DirectoryInfo unzipDir = new DirectoryInfo(unzipPath);
                    FileInfo[] fi = unzipDir.GetFiles();

                    foreach (FileInfo fileinfo in fi)
                    {
                        // Every extracted file, whatever its extension, lands directly under
                        // FusezuPath and overwrites any file of the same name.
                        File.Copy(fileinfo.FullName, Path.Combine(FusezuPath, fileinfo.Name), true);
                    }
                }
            }
            catch
            {
                dir = false;
            }
            finally
            {
                //一時ファイルの削除
                if (Directory.Exists(unzipPath)) Directory.Delete(unzipPath, true);
                // The Exists guards let cleanup run even when a failure left either item absent.
                if (File.Exists(zipFilePath)) File.Delete(zipFilePath);
            }

            return dir;
        }

        #endregion

        /// <summary>
        /// 指定パスがフォルダ配下にあるか
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string targetPath)
        {
            // Trimming and then adding exactly one separator makes the prefix test match whole
            // folder names. With a base of C:\data the prefix is C:\data\, so C:\data\a.FDR passes
            // and C:\database\a.FDR fails.
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves .. segments before the comparison, so C:\data\..\x.FDR becomes
            // C:\x.FDR and is rejected. Letter case is ignored in the comparison.
            return Path.GetFullPath(targetPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
