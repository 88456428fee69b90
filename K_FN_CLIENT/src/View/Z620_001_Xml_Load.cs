/*
 * Part of the XML load window: one instance method asks a web service for a system folder, then
 * turns each tab-separated .dat file in that folder's subfolder for the selected buken into a pair
 * of XML files, one of room rows and one of finish detail rows. The static helpers each build a
 * WsQueryBukenBase from DObjClientUserInfo.Instance and return master or list data through
 * DataLoader or GetShiageLandaniaInfo. All of them read the connection, user name and selected
 * buken from that singleton, so it must be filled before any call. In the conversion, "D" rows
 * take the number of the last accepted "H" row, so the line order in each file decides which room
 * a detail belongs to.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using IG_CLIENT_CUSTOM;
using BRATEFEN;
using ZENRARIA;
using ZENRARIA.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// XMLロード画面
    /// </summary>
    public partial class Z620_001_Xml_Load : KXamRibbonWindow
    {
        /// <summary>
        /// 配下部屋情報作成(ResponseData用 通データ)
        /// </summary>

        private async void MakeShiageHeyaInf()
        {
            // In reference mode the method ends at once, so no server call is made and no XML file
            // is written.
            if (DObjDBConnectionInfo.IsReferenceModeClient)
            {
                return;
            }

            // The encoding name comes from settings and is used for every .dat file read below.
            Encoding enc = Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);

            // The room counter is declared outside the file loop and is never reset. Numbering
            // therefore runs on across files: if the first file has 3 valid H rows, the second
            // file's first room gets 4.
            int hyoji_no = 0;
            List<UdtShiageHeyaInf> listShiageHeya;
            List<UdtShiageLandaniaInf> listShiageLandania;

            // The model only carries the query. Its three fields come from the logged-in user's
            // singleton.
            var model = new VmShiageLandania();
            model.QueryBukenBase = new WsQueryBukenBase();
            model.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            model.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            model.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            String wkDr = null;

            KHttpClient http = KHttpClient.Instance;
            HttpResponseMessage response = null;

            // RssFlg picks which of the two service endpoints to call. Both get the same query,
            // and their responses are handled the same way.
            if (DObjClientUserInfo.Instance.RssFlg)
            {
                response = await http.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS", model.QueryBukenBase);
            }
            else
            {
                response = await http.SendAbsoluteRequestAsync<WsQueryBukenBase>("G100_ShiageLandania.svc/GetSystemFolderRSS2", model.QueryBukenBase);
            }
            
            // Any status other than OK_NORMAL ends the method without touching the file system.
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK_NORMAL)
            {
                return;
            }

            // The response body is the root folder path. A null or empty value stops the method.
            var data = ServiceUtility.GetResponseObject<string>(response);

            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            // The working folder is the root plus a backslash plus the buken name. For example,
            // root "D:\sys" and buken "A" give "D:\sys\A".
            wkDr = data + "\\" + model.QueryBukenBase.BukenName;

            // Only files whose names start with the configured prefix and end in .dat are
            // converted. Directory.GetFiles throws if the folder does not exist.
            string[] files = Directory.GetFiles(wkDr, Properties.Settings.Default.SELVODORData + "*.dat");

            foreach (var fi in files)
            {
                // New lists for each file, so each .dat produces its own pair of XML files.
                listShiageHeya = new List<UdtShiageHeyaInf>();
                listShiageLandania = new List<UdtShiageLandaniaInf>();

                // ReadLines reads lazily. Any() only checks that at least one line exists, and the
                // foreach below reads the file from the start again.
                var contents = File.ReadLines(fi, enc);

                if (contents.Any())
                {
                    foreach(var content in contents)
                    {
                        // Fields are separated by tabs, and the first field is the record type.
                        // Lines whose type is neither "H" nor "D" are skipped.
                        var fragments = content.Split("\t".ToCharArray());

                        if (fragments.Any())
                        {
                            switch(fragments[0])
                            {
                                case "H":
                                    // An H row needs at least 10 fields, since index 9 is read. A
                                    // shorter row is skipped without bumping the counter.
                                    // Non-numeric values in the parsed fields make int.Parse or
                                    // decimal.Parse throw, which ends the whole run.
                                    if (fragments != null && fragments.Length > 9)
                                    {
                                        hyoji_no++;

                                        var shHeya = new UdtShiageHeyaInf();

                                        shHeya.SHIAGE_HEYA_NO = hyoji_no;                            //仕上げ部屋No
                                        shHeya.SHIAGE_KBN = int.Parse(fragments[1]);               //部位記号区分
                                        // The code is rounded down to a multiple of 10. For
                                        // example, 37 becomes 30 and 40 stays 40.
                                        shHeya.SHIAGE_KBN = (int)(Math.Floor((decimal)shHeya.SHIAGE_KBN / 10) * 10);

                                        shHeya.BRIMENIX_CD_S = fragments[2];                        //開始階コード
                                        shHeya.HEYA_NO = int.Parse(fragments[3]);                //部屋No
                                        shHeya.HEYA_NM = fragments[4];                         //部屋名
                                        shHeya.BASHO_NM = fragments[5];                             //場所名
                                        shHeya.KASHO = int.Parse(fragments[6]);                     //仮称

                                        // The raw size is divided by 1000 before range checking.
                                        decimal SunpoW = decimal.Parse(fragments[7]) / 1000;        //寸法（単　ｍｍ）

                                        // Sizes above 99999.99 are divided by 10, up to three
                                        // times, and the divisor used is kept in MAX_SUNPO_Y. For
                                        // example, raw 250000000 gives 250000, then 25000 with
                                        // Y=10, so X=25000.00.
                                        if (SunpoW > 99999.99M)                                      //100000超えたらｍとかにする
                                        {
                                            SunpoW = SunpoW / 10;
                                            shHeya.MAX_SUNPO_Y = 10;
                                            if (SunpoW > 99999.99M)
                                            {
                                                SunpoW = SunpoW / 10;
                                                shHeya.MAX_SUNPO_Y = 100;
                                                if (SunpoW > 99999.99M)
                                                {
                                                    SunpoW = SunpoW / 10;
                                                    shHeya.MAX_SUNPO_Y = 1000;
                                                }
                                            }
                                            shHeya.MAX_SUNPO_X = Math.Round(SunpoW, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            // In range, the value is only rounded to 2 places away
                                            // from zero and the factor is 1. For example, raw
                                            // 12345678 gives 12345.678, stored as 12345.68.
                                            shHeya.MAX_SUNPO_X = Math.Round(SunpoW, 2, MidpointRounding.AwayFromZero);
                                            shHeya.MAX_SUNPO_Y = 1;
                                        }
                                        
                                        // Height is parsed as is, without the division applied to
                                        // the size.
                                        shHeya.TAKASA = decimal.Parse(fragments[9]);                     //高さ（ｍｍ）

                                        // The end floor code is always empty and the type flag
                                        // always false for rooms loaded here.
                                        shHeya.BRIMENIX_CD_E = "";
									
                                        shHeya.TYPE_BETSU_FLG = false;

                                        listShiageHeya.Add(shHeya);
                                    }
                                    break;

                                case "D":
                                    // A D row needs at least 7 fields. Fields 3 and 4 are not
                                    // read.
                                    if (fragments != null && fragments.Length > 6)
                                    {
                                        var shLandania = new UdtShiageLandaniaInf();
                                        // The detail is tied to the most recent valid H row. A D
                                        // row before any H gets 0 in the first file, or the last
                                        // number from an earlier file.
                                        shLandania.SHIAGE_HEYA_NO = hyoji_no;                              //表示No
                                        shLandania.BUI_CD_KBN = int.Parse(fragments[1]);                   //部位区分
                                        shLandania.SHIAGE_CD = fragments[2];                            //仕上記号
                                        shLandania.ZOGEN_SHIKI = fragments[5];                               //増減算式
                                        shLandania.MEMO = fragments[6];                                    //メモ

                                        listShiageLandania.Add(shLandania);
                                    }
                                    break;
                            }
                        }
                    }

                    // A file with lines but no valid H or D rows writes nothing. Any earlier XML
                    // for that name is left unchanged.
                    if (listShiageHeya.Any() || listShiageLandania.Any())
                    {
                        string fName = Path.GetFileName(fi);
                        fName = Path.GetFileNameWithoutExtension(fName);
                        // The first seven characters of the base name are dropped to form the XML
                        // name stem. For example, "ABCDEFG123.dat" gives "123". A base name
                        // shorter than seven characters makes Remove throw.
                        fName = fName.Remove(0, 7);
                        // Both XML files go into the same working folder. Their suffixes come from
                        // settings.
                        DataObjectUtility.SaveXmlFile(wkDr, fName + Properties.Settings.Default.HEYA_PATH, listShiageHeya);
                        DataObjectUtility.SaveXmlFile(wkDr, fName + Properties.Settings.Default.LANDANIA_PATH, listShiageLandania);
                    }
                }
                else
                {
                    // An empty .dat still writes both XML files, each holding an empty list,
                    // unlike a file with only unrecognized lines.
                    string fName = Path.GetFileName(fi);
                    fName = Path.GetFileNameWithoutExtension(fName);
                    fName = fName.Remove(0, 7);
                    DataObjectUtility.SaveXmlFile(wkDr, fName + Properties.Settings.Default.HEYA_PATH, listShiageHeya);
                    DataObjectUtility.SaveXmlFile(wkDr, fName + Properties.Settings.Default.LANDANIA_PATH, listShiageLandania);
                }
            }
        }


        /// <summary>
        /// 2015/03/31 データローダのメソッドから呼び出すように変更
        /// </summary>
        internal static async Task<List<UdtMstShiageKbnNmInf>> readShiageKbnAsync()
        {
            // The shiage kbn master is fetched with a null first argument and the KETSUGO join
            // kind.
            ObservableCollection<UdtMstShiageKbnNmInf> data_list = await DataLoader.GetShiageKbnNmInf(null, FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO);
            List<UdtMstShiageKbnNmInf> dat = new List<UdtMstShiageKbnNmInf>();

            // An empty result returns an empty list. Otherwise the collection is copied under a
            // lock on itself, so the returned list is a separate snapshot.
            if (data_list.Count() > 0)
            {
                lock (data_list)
                {
                    dat = data_list.ToList();
                }
            }

            return dat;
        }

        /// <summary>
        /// 引数で渡されたテーブル情報を作成する
        /// </summary>
        internal static async Task<IEnumerable<UdtShiageListInf>> readShiageListAsync()
        {
            // Only QueryBukenBase is passed on. The install drive and login name are set on the
            // model but not used by this call.
            VmShiageLandania model = new VmShiageLandania();

            model.QueryBukenBase = new WsQueryBukenBase();
            model.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            model.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            model.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            model.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            model.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // The list is requested with the KAIJYO processing kind.
            return await DataLoader.GetShiageListInf(
                model.QueryBukenBase,
                FnCommonConstant.SHIAGE_LIST_SHORI_KBN.KAIJYO);
        }

        /// <summary>
        /// 2015/04/03 データローダクラスから呼び出すように変更
        /// </summary>
        internal static async Task<IEnumerable<UdtShiageListKikakuInf>> readShiageListKikakuAsync()
        {
            VmShiageLandania model = new VmShiageLandania();

            model.QueryBukenBase = new WsQueryBukenBase();
            model.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            model.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            model.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            model.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            model.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // Same query and KAIJYO kind as readShiageListAsync, but for the kikaku list.
            return await DataLoader.GetShiageListKikakuInf(
                model.QueryBukenBase,
                FnCommonConstant.SHIAGE_LIST_SHORI_KBN.KAIJYO);
        }

        /// <summary>
        /// 2015/04/27 サーバからダウンロードしたデータの確認を行うメソッド
        /// </summary>
        internal static async Task<WsQueryShiageLandaniaInfoResult> readWsShiageAsync(VmShiageLandania model = null)
        {
            model = new VmShiageLandania();

            model.QueryBukenBase = new WsQueryBukenBase();
            model.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            model.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            model.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            model.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            model.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // The result comes from GetShiageLandaniaInfo, which is called with no arguments, and
            // is returned as is.
            WsQueryShiageLandaniaInfoResult _model = await GetShiageLandaniaInfo();

            return _model;
        }


        /// <summary>
        /// ガイヨウ３タイプ情報取得
        /// </summary>
        internal static async Task<IEnumerable<UdtGaiyo3TypeInf>> readGaiyo3TypeAsync()
        {
            var model = new VmShiageLandania();
            model.QueryBukenBase = new WsQueryBukenBase();
            model.QueryBukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            model.QueryBukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            model.QueryBukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            // The ObservableCollection from DataLoader is returned directly as the IEnumerable
            // result.
            ObservableCollection<UdtGaiyo3TypeInf> data = await DataLoader.GetGaiyo3TypeInf(model.QueryBukenBase);

            return data;
        }
    }
}
