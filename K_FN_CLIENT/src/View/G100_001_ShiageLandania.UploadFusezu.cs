using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

using System.Windows.Forms.Integration;

using K_FN_CLIENT.Properties;
using PRINELIX.Utility;
using K_FN_CAD_CLIENT;

using System.IO;
using System.IO.Compression;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : IReceivableFromParent,IReceivableFromParentMaster
    {
        /// <summary>
        /// 伏図フォルダアップロード処理
        /// </summary>
        /// <returns>Task</returns>
        private async Task<Boolean> uploadBukenInfFusezu()
        {
            #region 変数

            String selectedBukenNm = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            var httpClient = KHttpClient.Instance;

            var folderPath = DObjClientUserInfo.Instance.ClientInstallDrive + Settings.Default.FOLDER_NAME_FNSHOT;
            var bukenPath = folderPath + "\\" + selectedBukenNm;

            var tempFilePath = DObjClientUserInfo.Instance.ClientInstallDrive + Settings.Default.FOLDER_NAME_TEMP;
            var zipFileName = System.IO.Path.Combine(tempFilePath, DateTime.Now.ToString("yyyyMMddHHmmss"));

            var packSize = Settings.Default.ASHUKU_DATA_MAX_BYTE;
            var splitCount = 0;
            var returnVal = true;

            #endregion

            try
            {
                using (var archive = ZipFile.Open(zipFileName + ".TMP", ZipArchiveMode.Create))
                {
                    var folderInfo = new DirectoryInfo(bukenPath);
                    var files = folderInfo.GetFiles();

                    foreach (System.IO.FileInfo file in files)
                    {
                        if (!file.Name.Contains(".FDR") && !file.Name.Contains(".FDS") &&
                            !file.Name.Contains("_HeyaInf.xml") && !file.Name.Contains("_LandaniaInf.xml") &&
                            !file.Name.Contains("_ShotInf.xml") && !file.Name.Contains("_ShotKonkyoInf.xml") &&
                            !file.Name.Contains("_ShotZahyoInf.xml") && !file.Name.Contains("FolderInfo.XML") && !file.Name.Contains("DB接続情報.xml"))
                        {
                            archive.CreateEntryFromFile(file.FullName, file.Name, CompressionLevel.Optimal);
                        }
                    }
                }

                var udtBukenInf = new UdtBukenKanri() { BUKEN_NM = selectedBukenNm };

                using (FileStream fs = new FileStream(zipFileName + ".TMP", FileMode.Open, FileAccess.Read))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    var allByte = br.ReadBytes((Int32)fs.Length);

                    if (allByte.Length > packSize)
                    {
                        var tmpData = allByte;
                        long size = tmpData.Length;
                        while (size > 0)
                        {
                            var byteData = new byte[packSize];
                            byteData = tmpData.Take(byteData.Length).ToArray();

                            var reqData = new WsBukenOperationInfSplit()
                            {
                                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                                BukenFolderpath = null,
                                CompressionFile = byteData,
                                FunctionFlg = false,
                                SplitCount = splitCount,
                                TaishoBukenInf = udtBukenInf,
                                VersionInf = null
                            };

                            var res = await httpClient.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", reqData);
                            var resStatus = ServiceUtility.GetStatus(res);
                            if (resStatus.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>() == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.異常終了)
                            {
                                returnVal = false;
                                break;
                            }
                            else
                            {
                                size = size - packSize;

                                if (size > 0)
                                {
                                    var bytes = new byte[size];
                                    bytes = tmpData.Skip(byteData.Length).ToArray();
                                    tmpData = bytes;
                                }
                            }
                            splitCount++;

                        }
                    }
                    else
                    {
                        var reqData = new WsBukenOperationInfSplit()
                        {
                            DBConnection = DObjClientUserInfo.Instance.DBConnection,
                            BukenFolderpath = null,
                            CompressionFile = allByte,
                            FunctionFlg = false,
                            SplitCount = splitCount,
                            TaishoBukenInf = udtBukenInf,
                            VersionInf = null
                        };
                        var res = await httpClient.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", reqData);
                        var resStatus = ServiceUtility.GetStatus(res);
                        if (resStatus.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>() == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.異常終了)
                        {
                            returnVal = false;
                        }
                    }
                    //ファイルクローズ
                    fs.Close();
                }

                if (!returnVal)
                {
                    return false;
                }

                var reqBukenData = new WsBukenOperationInfSplit()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    TaishoBukenInf = udtBukenInf,
                    BukenFolderpath = ""
                };

                var response = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/MoveFusezuToFNSHOT", reqBukenData);
                var status = ServiceUtility.GetStatus(response);

                if (status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>() == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.異常終了)
                {
                    returnVal = false;
                }
                else
                {
                    File.Delete(zipFileName + ".TMP");
                }

                return returnVal;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (File.Exists(zipFileName + ".TMP"))
                {
                    File.Delete(zipFileName + ".TMP");
                }
            }
        }

        /// <summary>
        /// 図面クローズ時処理
        /// </summary>
        private async void closeZumen()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            if (!DObjDBConnectionInfo.IsReferenceModeClient)
            {
                var returnVal = await uploadBukenInfFusezu();
                if (!returnVal)
                {
                    this.Dispatcher.Invoke(() => MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error));
                }
            }

            this.processMenu.ZumenClosed();
        }
    }
}
