using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;
using GALBELOR.DataObject;
using K_BIM_IMPORT_IN_LIB;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// IFC建物取込クラス
    /// IFC変換プログラム(K-BIM_MAIN)でIFCファイルをレイアウトファイルへ変換し、
    /// 読み込んだ内容から物件を新規作成する。
    /// </summary>
    public class F020_ImportIFC
    {
        #region 定数

        /// <summary>IFC取込結果</summary>
        public enum IFC_STATAS
        {
            /// <summary>物件を作成した</summary>
            TRUE,
            /// <summary>物件を作成しなかった（取消・エラー）</summary>
            FALSE,
        }

        /// <summary>IFC変換プログラム</summary>
        private const string BIM_MAIN_EXE = "K-BIM_MAIN.exe";

        /// <summary>IFC変換プログラムのシステム名（積算製品）</summary>
        private const string SYS_NAME_FNSS = "FNSS";

        /// <summary>レイアウトファイルのアプリケーション名</summary>
        private const string APP_NAME_FN = "FKSFN80";

        /// <summary>入力ファイル区分(IFC)</summary>
        private const int IN_FILE_CODE_IFC = 0;

        /// <summary>IFC変換プログラムの正常終了コード</summary>
        private const int EXIT_CODE_NORMAL = 0;

        #endregion

        #region フィールド・プロパティ

        /// <summary>物件フォルダ</summary>
        private string bukenFolder;

        /// <summary>呼出し元画面（物件メンテ画面）</summary>
        public Window owner;

        /// <summary>作成した物件</summary>
        public UdtBukenKanri IfcBuken { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bukenFolder">物件を作成するフォルダ</param>
        public F020_ImportIFC(string bukenFolder)
        {
            this.bukenFolder = bukenFolder;
        }

        /// <summary>
        /// IFC取込メイン
        /// </summary>
        /// <returns>取込結果</returns>
        public async Task<IFC_STATAS> IFCMain()
        {
            string iniFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            // レイアウトファイルは作業フォルダの BIMCONVERTFILE.tsv（取込のログ BIM.log がその隣にできる）
            string workFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string csvFullPath = Path.Combine(workFolder, GALBELOR.Constant.CommonConstant.IFC_CONVERT_FILE_NAME);

            try
            {
                Directory.CreateDirectory(workFolder);
                // IFCファイル取込ウィンドウ（IFC変換プログラム）を表示し、レイアウトファイルを作成
                int exitCode = await Task.Run(() => this.runBimMain(csvFullPath, iniFolder));
                if (exitCode != EXIT_CODE_NORMAL || !File.Exists(csvFullPath))
                {
                    return IFC_STATAS.FALSE;
                }

                // レイアウトファイルを読み込む
                SectionList sectionList = await Task.Run(() =>
                {
                    ImportInAct importIn = new ImportInAct(APP_NAME_FN, IN_FILE_CODE_IFC, csvFullPath, iniFolder);
                    return importIn.ImportInActMain(true) == 0 ? importIn.IReadFile.getSectionList() : null;
                });
                if (sectionList == null)
                {
                    MessageBox.Show(this.owner, string.Format(Message.IF020_003, APP_NAME_FN, csvFullPath), Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Error);
                    return IFC_STATAS.FALSE;
                }

                // 物件名の初期値（IFCのプロジェクト名、なければ棟名称、どちらもなければ取込日時）
                string defaultBukenNm = sectionList.lProject != null && sectionList.lProject.Count > 0 && !string.IsNullOrWhiteSpace(sectionList.lProject[0].projectNm)
                                        ? sectionList.lProject[0].projectNm
                                        : sectionList.lTatemonoGaiyo != null && sectionList.lTatemonoGaiyo.Count > 0 && !string.IsNullOrWhiteSpace(sectionList.lTatemonoGaiyo[0].touNm)
                                        ? sectionList.lTatemonoGaiyo[0].touNm
                                        : "IFC" + DateTime.Now.ToString("yyyyMMddHHmmss");

                // 登録データを作成
                WsIFCRegist ifcRegist = await this.createIfcRegist(sectionList, defaultBukenNm, iniFolder);
                if (ifcRegist == null)
                {
                    return IFC_STATAS.FALSE;
                }

                // 物件作成ダイアログで物件を作成し、IFCのデータを登録
                string bukenNm = B020_002_CreateBuken.Execute(this.owner, this.bukenFolder, defaultBukenNm, ifcRegist);
                if (bukenNm == null)
                {
                    return IFC_STATAS.FALSE;
                }

                this.IfcBuken = new UdtBukenKanri() { BUKEN_FOLDER = this.bukenFolder, BUKEN_NM = bukenNm };
                return IFC_STATAS.TRUE;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.owner, string.Format(Message.IF020_003, BIM_MAIN_EXE, ex.Message), Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return IFC_STATAS.FALSE;
            }
            finally
            {
                if (Directory.Exists(workFolder))
                {
                    Directory.Delete(workFolder, true);
                }
            }
        }

        /// <summary>
        /// IFC変換プログラムを起動し、終了を待つ
        /// </summary>
        /// <param name="csvFullPath">出力するレイアウトファイル</param>
        /// <param name="iniFolder">初期化ファイル格納フォルダ</param>
        /// <returns>終了コード</returns>
        private int runBimMain(string csvFullPath, string iniFolder)
        {
            ProcessStartInfo psInfo = new ProcessStartInfo();
            psInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, BIM_MAIN_EXE);
            psInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psInfo.Arguments = string.Format("{0} \"{1}\" \"{2}\"", SYS_NAME_FNSS, csvFullPath, iniFolder);
            psInfo.UseShellExecute = false;

            using (Process hProc = Process.Start(psInfo))
            {
                hProc.WaitForExit();
                return hProc.ExitCode;
            }
        }

        /// <summary>
        /// マスタを取得して、IFCのデータから登録データを作成する
        /// </summary>
        /// <param name="sectionList">レイアウトファイルの内容</param>
        /// <param name="bukenNm">物件名</param>
        /// <param name="iniFolder">初期化ファイル格納フォルダ</param>
        /// <returns>登録データ（作成できない場合はnull）</returns>
        private async Task<WsIFCRegist> createIfcRegist(SectionList sectionList, string bukenNm, string iniFolder)
        {
            var bukenBase = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = null,
            };
            var client = KHttpClient.Instance;

            // 用途マスタ
            var response = await client.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetYotoMaster", bukenBase);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.D010_GET_YOTO_MASTER>() != ServiceStatusConstant.D010_GET_YOTO_MASTER.OK)
            {
                return null;
            }
            var yotoInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstYotoInf>>(response);

            // 構造マスタ
            response = await client.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetKozoMaster", bukenBase);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.D010_GET_KOZO_MASTER>() != ServiceStatusConstant.D010_GET_KOZO_MASTER.GOOD)
            {
                return null;
            }
            var kozoInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstKozoInf>>(response);

            // コンパス標準フォーマットの設定情報
            response = await client.SendAbsoluteRequestAsync("R100_CompassStandardTextFile.svc/GetCompassOptionInf", bukenBase);
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF>() != ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF.OK)
            {
                return null;
            }
            var compassInf = ServiceUtility.GetResponseObject<UdtMstCompassOptionInf>(response);

            // 名称・オプションのマスタ
            var gakushuInf = await DataLoader.GetGakushuInf();
            var kamokuNmInf = await DataLoader.GetKamokuNmInf(bukenBase);
            var shukeiNmInf = await DataLoader.GetShukeiNmInf(bukenBase);
            var taniInf = await DataLoader.GetTaniInf(bukenBase, true);
            var buiNmInf = await DataLoader.GetBuiNmInf(bukenBase);
            var comOption = await DataLoader.GetComOptionInf(bukenBase);
            var calcOption = await DataLoader.GetCalcOptionInf(bukenBase);
            if (gakushuInf == null || kamokuNmInf == null || shukeiNmInf == null || taniInf == null
                || buiNmInf == null || comOption == null || calcOption == null)
            {
                return null;
            }

            // IFCのデータを積算データへ変換
            var output = new F020_OutputIFCDataInFNSS(sectionList, yotoInf, kozoInf, gakushuInf, kamokuNmInf, shukeiNmInf, taniInf, buiNmInf,
                                                      comOption, calcOption, compassInf, bukenNm, iniFolder);
            int ret = await Task.Run(() => output.OutputIFCDataInFNSSMain());
            if (ret != 0 || output.ifcRegist == null)
            {
                return null;
            }

            output.ifcRegist.DBConnection = bukenBase.DBConnection;
            return output.ifcRegist;
        }
    }
}
