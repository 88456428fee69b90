using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 物件操作（作成・複写・移動・削除・名称変更・圧縮保存・圧縮読込）
    /// </summary>
    public static class BukenUtility
    {
        /// <summary>
        /// 物件操作を物件ごとに物件ユーティリティサービス（Z010_BukenUtility.svc）へ依頼する
        /// </summary>
        /// <param name="type">物件操作種別</param>
        /// <param name="bukenInfs">対象物件</param>
        /// <param name="folderPath">物件フォルダ（複写・名称変更では新しい物件名、圧縮では保存・読込フォルダ）</param>
        /// <param name="functionFlg">操作ごとの付加フラグ（削除時のバックアップ有無、圧縮時のラベル保存有無）</param>
        /// <param name="bukenMenu">物件メニュー画面</param>
        /// <param name="targetUri">接続先サーバー（null:ログイン中のサーバー）</param>
        /// <param name="targetInstanceName">接続先インスタンス名</param>
        /// <returns>true:全物件成功</returns>
        public static async Task<bool> BukenOperation(
            FnCommonConstant.BUKEN_FUNCTION_TYPE type,
            IEnumerable<UdtBukenKanri> bukenInfs = null,
            string folderPath = null,
            bool? functionFlg = null,
            System.Windows.Window bukenMenu = null,
            string targetUri = null,
            string targetInstanceName = null)
        {
            var dbConnection = DObjClientUserInfo.Instance.DBConnection;
            if (!string.IsNullOrEmpty(targetInstanceName))
            {
                dbConnection = new DObjDBConnectionInfo
                {
                    InstanceName = targetInstanceName,
                    UserName = dbConnection.UserName,
                    Password = dbConnection.Password
                };
            }

            // 対象物件の指定がない操作は物件なしで1回依頼する
            foreach (var bukenInf in bukenInfs ?? new UdtBukenKanri[] { null })
            {
                HttpResponseMessage response;
                switch (type)
                {
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_ASHUKU_HOZON_BUKEN:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.COMPRESS_FILE_SAVE:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.一括圧縮保存:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.CAD出力:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_READ:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.FNSS_ASHUKU_READ_BUKEN:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.KEIKAKU_BUKEN:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_IMPORT:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.FNSS_INPORT:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.FN20Import:
                    case FnCommonConstant.BUKEN_FUNCTION_TYPE.FNSStoFN20_BUKEN_Preview:
                        // 圧縮ファイル（物件フォルダにある読込一覧のファイル）があれば読込、なければ圧縮保存
                        string archive = bukenInf?.BUKEN_FOLDER == null ? null : Path.Combine(bukenInf.BUKEN_FOLDER, bukenInf.BUKEN_NM);
                        if (archive != null && File.Exists(archive))
                        {
                            var read = new WsBukenOperationInf
                            {
                                DBConnection = dbConnection,
                                TaishoBukenInf = bukenInf,
                                BukenFolderpath = folderPath,
                                FunctionFlg = functionFlg,
                                CompressionFile = File.ReadAllBytes(archive),
                                CompressionMode = (int)type
                            };
                            response = await send(targetUri, ServiceConstant.Z010_BUKEN_UTILITY_READ_COMPRESSION, read);
                            if (!isNormal(response))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            var save = new WsBukenOperationInfSplit
                            {
                                DBConnection = dbConnection,
                                TaishoBukenInf = bukenInf,
                                BukenFolderpath = folderPath,
                                FunctionFlg = functionFlg,
                                CompressionMode = (int)type
                            };
                            response = await send(targetUri, ServiceConstant.Z010_BUKEN_UTILITY_COMPRESSION_BUKEN_DB, save);
                            if (!isNormal(response))
                            {
                                return false;
                            }
                            // 圧縮物件読込が一覧にする「F90_物件名.001」で保存する
                            File.WriteAllBytes(Path.Combine(folderPath, "F90_" + bukenInf.BUKEN_NM + ".001"),
                                ServiceUtility.GetResponseObject<byte[]>(response));
                        }
                        continue;

                    default:
                        var ws = new WsBukenOperationInf
                        {
                            DBConnection = dbConnection,
                            TaishoBukenInf = bukenInf,
                            BukenFolderpath = folderPath,
                            FunctionFlg = functionFlg
                        };
                        string requestUri = operationUri(type);
                        if (requestUri == null)
                        {
                            return false;
                        }
                        response = await send(targetUri, requestUri, ws);
                        // 物件作成は作成専用の処理結果、その他の操作はOK/NGの処理結果をx-statusで受け取る
                        if (requestUri == ServiceConstant.Z010_BUKEN_UTILITY_CREATE_BUKEN_DB
                            ? !isNormal<ServiceStatusConstant.Z010_CREATE_BUKEN_DB>(response)
                            : !isNormal(response))
                        {
                            return false;
                        }
                        continue;
                }
            }
            return true;
        }

        /// <summary>
        /// 物件名（DB名）が取込可能か物件ファイル取込サービスに問い合わせる
        /// </summary>
        /// <param name="bukenName">物件名</param>
        /// <returns>判定結果</returns>
        public static async Task<ServiceStatusConstant.R510_CHECK_BUKEN_NAME> CheckBukenName(string bukenName)
        {
            var ws = new WsStringData
            {
                data = bukenName,
                DBConnection = DObjClientUserInfo.Instance.DBConnection
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.R510_CHECK_BUKEN_NAME, ws);
            return EnumExtensions.ToEnum<ServiceStatusConstant.R510_CHECK_BUKEN_NAME>(ServiceUtility.GetStatus(response));
        }

        /// <summary>
        /// IFC取込データを物件ごとに物件DBへ登録する（Z010_BukenUtility.svc/CreateBukenDBIfc）
        /// </summary>
        /// <param name="bukenInfs">登録先物件</param>
        /// <param name="ifcRegist">IFCから読み込んだ登録データ</param>
        /// <returns>true:全物件成功</returns>
        public static async Task<bool> BukenInsertIfc(IEnumerable<UdtBukenKanri> bukenInfs, WsIFCRegist ifcRegist)
        {
            foreach (var bukenInf in bukenInfs)
            {
                ifcRegist.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                ifcRegist.NewBukenKanri = bukenInf;
                ifcRegist.TaishoBukenInf = bukenInf;
                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.Z010_BUKEN_UTILITY_CREATE_BUKEN_DB_IFC, ifcRegist);
                if (!isNormal<ServiceStatusConstant.Z010_CREATE_BUKEN_DB>(response))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// LZHアーカイブ（path\fileName）を path\prefix+アーカイブ名 のフォルダへ解凍する
        /// </summary>
        /// <param name="fileName">アーカイブのファイル名</param>
        /// <param name="prefix">解凍先フォルダ名の接頭辞</param>
        /// <param name="path">アーカイブのあるフォルダ</param>
        /// <param name="outputDirectoryPath">解凍先フォルダ（作成後に失敗した場合も返す）</param>
        /// <returns>true:解凍成功</returns>
        public static bool DecompressionLzh(string fileName, string prefix, string path, out string outputDirectoryPath)
        {
            string archive = Path.Combine(path, fileName);
            outputDirectoryPath = Path.Combine(path, prefix + Path.GetFileNameWithoutExtension(fileName));
            if (!File.Exists(archive))
            {
                return false;
            }
            Directory.CreateDirectory(outputDirectoryPath);
            string cmd = "x \"" + archive + "\" \"" + outputDirectoryPath + Path.DirectorySeparatorChar + "\"";
            return DBOperationUtility.Unlha(0, cmd, null, 0) == 0;
        }

        /// <summary>物件操作種別に対応するサービスのパス</summary>
        private static string operationUri(FnCommonConstant.BUKEN_FUNCTION_TYPE type)
        {
            switch (type)
            {
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.A020_000:
                    return ServiceConstant.Z010_BUKEN_UTILITY_CREATE_BUKEN_DB;
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.Copy:
                    return ServiceConstant.Z010_BUKEN_UTILITY_COPY_BUKEN_DB;
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.MOVE:
                    return ServiceConstant.Z010_BUKEN_UTILITY_MOVE_BUKEN_DB;
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.DELETE:
                    return ServiceConstant.Z010_BUKEN_UTILITY_DELETE_BUKEN_DB;
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.UPDATE:
                    return ServiceConstant.Z010_BUKEN_UTILITY_RENAME_BUKEN_DB;
                case FnCommonConstant.BUKEN_FUNCTION_TYPE.EDIT:
                    return ServiceConstant.Z010_BUKEN_UTILITY_REPAIR_BUKEN;
                default:
                    return null;
            }
        }

        /// <summary>物件ユーティリティサービスへ送信する（targetUri指定時はそのサーバーへ）</summary>
        private static Task<HttpResponseMessage> send<T>(string targetUri, string requestUri, T ws)
        {
            return string.IsNullOrEmpty(targetUri)
                ? KHttpClient.Instance.SendAbsoluteRequestAsync(requestUri, ws)
                : KHttpClient.Instance.SendAbsoluteRequestAsync(targetUri, requestUri, ws);
        }

        /// <summary>サービスが正常終了したか（HTTP状態と、x-statusのOK/NG処理結果）</summary>
        private static bool isNormal(HttpResponseMessage response)
        {
            return isNormal<ServiceStatusConstant.STATUS_OK_NG>(response);
        }

        /// <summary>サービスが正常終了したか（HTTP状態と、x-statusの処理結果が正常値(0)）</summary>
        private static bool isNormal<TStatus>(HttpResponseMessage response) where TStatus : struct
        {
            IEnumerable<string> status;
            TStatus value;
            return response != null && response.IsSuccessStatusCode
                && response.Headers.TryGetValues("x-status", out status)
                && Enum.TryParse(status.Last(), out value) && Convert.ToInt32(value) == 0;
        }
    }
}
