/*
 * Fetches the data sets for a print job from the P010_PrintCsv web service and stores each in an
 * instance field for later use. Each method posts a request through KHttpClient and compares the
 * returned status with its own SUCCESS value. On failure it shows the same warning box, sets
 * ChohyoOutInf.ResultFlg to Exception and returns false. On success it returns null rather than
 * true. Apart from the detail fetch, each request runs only when its flag in shiageKeisanOption is
 * true. A skipped request leaves its field unchanged and still returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using System.Net.Http;
using System.Threading.Tasks;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010-003印刷処理クラス
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        /// <summary>
        /// 仕上げ計算明細情報データ作成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetShiageKeisanMeisaiInf()
        {
            // The first request asks for portion 0. The SplitCount in the response is then read as
            // the total number of portions the server split the detail data into.
            WsShiageKeisanMeisai sendObject = new WsShiageKeisanMeisai();
            sendObject.DBConnection = this.printTypeBetsuFlgInf.DBConnection;
            sendObject.TypeBetsuFlg = this.printTypeBetsuFlgInf.TypeBetsuFlg;
            sendObject.BukenName = this.printTypeBetsuFlgInf.BukenName;
            sendObject.UserNm = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            sendObject.SplitCount = 0;

            // The request takes its connection, type flag and name from printTypeBetsuFlgInf, so
            // that field must be set before this method is called.
            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShiageKeisanMeisaiInf", sendObject);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF.SUCCESS)
            {
                // The box is shown through the application dispatcher with ownerWindow as its
                // owner, so it appears on the UI thread. ResultFlg is set only after the user
                // closes it.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                return false;
            }

            // The response replaces sendObject, and its MeisaiData overwrites keisanMeisaiInf
            // rather than appending to it. Detail data from an earlier call is discarded.
            sendObject = ServiceUtility.GetResponseObject<WsShiageKeisanMeisai>(response);
            this.keisanMeisaiInf = sendObject.MeisaiData;
            // A SplitCount of 0 or 1 means the first response already holds every row, so no
            // further requests are made.
            if (sendObject.SplitCount > 1)
            {
                int allPageCount = sendObject.SplitCount;
                // The portions are fetched in sequence starting at 1, because portion 0 came from
                // the first request. For example, a SplitCount of 3 requests portions 1 and 2,
                // which gives three portions in all.
                for (int i = 1; i < allPageCount; i++)
                {
                    // A fresh request object is built for each portion. It carries the same
                    // connection, type, name and user as the first request, so only SplitCount
                    // differs.
                    WsShiageKeisanMeisai meisaiSpl = new WsShiageKeisanMeisai();
                    meisaiSpl.DBConnection = this.printTypeBetsuFlgInf.DBConnection;
                    meisaiSpl.TypeBetsuFlg = this.printTypeBetsuFlgInf.TypeBetsuFlg;
                    meisaiSpl.BukenName = this.printTypeBetsuFlgInf.BukenName;
                    meisaiSpl.UserNm = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                    meisaiSpl.SplitCount = i;

                    response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShiageKeisanMeisaiInf", meisaiSpl);
                    status = ServiceUtility.GetStatus(response);
                    // A failure partway through returns false at once. keisanMeisaiInf then still
                    // holds the portions appended so far, and any remaining portions are never
                    // requested.
                    if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF.SUCCESS)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        });
                        this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                        return false;
                    }

                    meisaiSpl = ServiceUtility.GetResponseObject<WsShiageKeisanMeisai>(response);
                    // Each portion is appended after those already held, so the final array keeps
                    // the order in which the portions were requested.
                    this.keisanMeisaiInf = this.keisanMeisaiInf.Concat(meisaiSpl.MeisaiData).ToArray();
                }
            }

            // Null, not true, reports success; callers tell it apart from false.
            return null;
        }

        /// <summary>
        /// ショット座標情報リスト生成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetShotZahyoInf()
        {
            // Shot coordinates are fetched only when HeyaKeijoOutFlg is true; otherwise
            // shotZahyoInf keeps whatever value it had.
            if (this.shiageKeisanOption.HeyaKeijoOutFlg == true)
            {
                // Unlike the detail fetch, this sends printTypeBetsuFlgInf itself as the request
                // body and makes a single request with no split handling.
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShotZahyoInf", this.printTypeBetsuFlgInf);
                string status = ServiceUtility.GetStatus(response);

                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_ZAHYO_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_ZAHYO_INF.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                    return false;
                }

                // The whole response body is deserialized as a sequence of UdtShotZahyoInf and
                // replaces the previous value.
                this.shotZahyoInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShotZahyoInf>>(response);
            }

            return null;
        }

        /// <summary>
        /// ショット情報データリスト生成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetShotInf()
        {
            // Shot data is fetched when either HeyaKeijoOutFlg or SankakuKonkyoOutFlg is true. It
            // is skipped only when neither flag is true.
            if (this.shiageKeisanOption.HeyaKeijoOutFlg == true || this.shiageKeisanOption.SankakuKonkyoOutFlg == true)
            {
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShotInf", this.printTypeBetsuFlgInf);
                string status = ServiceUtility.GetStatus(response);

                // Each method checks against its own status enum, so the SUCCESS value compared
                // here belongs to the GetShotInf operation.
                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_INF.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                    return false;
                }

                this.shotInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShotInf>>(response);
            }

            return null;
        }

        /// <summary>
        /// ショット根拠情報リスト生成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetShotKonkyoInf()
        {
            // Basis data depends only on SankakuKonkyoOutFlg, unlike the coordinate, column-shape
            // and memory fetches, which depend on HeyaKeijoOutFlg.
            if (this.shiageKeisanOption.SankakuKonkyoOutFlg == true)
            {
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShotKonkyoInf", this.printTypeBetsuFlgInf);
                string status = ServiceUtility.GetStatus(response);

                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_KONKYO_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHOT_KONKYO_INF.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                    return false;
                }

                // The result replaces shotKonkyoInf; on failure or when the flag is off, the field
                // is left untouched.
                this.shotKonkyoInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShotKonkyoInf>>(response);
            }

            return null;
        }

        /// <summary>
        /// 柱型情報リスト生成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetHashiraKataInf()
        {
            // Column-shape data is fetched under the same HeyaKeijoOutFlg condition as the shot
            // coordinates.
            if (this.shiageKeisanOption.HeyaKeijoOutFlg == true)
            {
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetHashiraKataInf", this.printTypeBetsuFlgInf);
                string status = ServiceUtility.GetStatus(response);

                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_HASHIRA_KATA_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_HASHIRA_KATA_INF.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                    return false;
                }

                // The response is read as UdtHashiraGataInf items and stored in
                // keisanHashiraKataInf.
                this.keisanHashiraKataInf = ServiceUtility.GetResponseObject<IEnumerable<UdtHashiraGataInf>>(response);
            }

            return null;
        }

        /// <summary>
        /// メモリ情報リスト生成
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        public async Task<bool?> GetMemoryBukenInf()
        {
            // Memory data also depends only on HeyaKeijoOutFlg, so with that flag off this method
            // returns null without making a request.
            if (this.shiageKeisanOption.HeyaKeijoOutFlg == true)
            {
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetMemoryBukenInf", this.printTypeBetsuFlgInf);
                string status = ServiceUtility.GetStatus(response);

                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_MEMORY_BUKEN_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_MEMORY_BUKEN_INF.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    this.ChohyoOutInf.ResultFlg = RESULT_KBN.Exception;
                    return false;
                }

                // The response is read as UdtMemoryBukenInf items and replaces memoryBukenInf.
                this.memoryBukenInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMemoryBukenInf>>(response);
            }

            return null;
        }
    }
}
