using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 作成可能かサーバー更新する
        /// </summary>
        /// <param name="cStatus"></param>
        private static async Task<bool> updateFileInf(CALC_STATUS cStatus)
        {
            string version = VersionUtility.GetVersion();
            var verCode = version.Split('.').Skip(1).Select(x => int.Parse(x)).ToArray();
            tokenSource.Token.ThrowIfCancellationRequested();
            var param = new WsVersionInf();
            param.DBConnection = queryBukenBase.DBConnection;
            param.SystemUserName = queryBukenBase.SystemUserName;
            param.BukenName = queryBukenBase.BukenName;
            param.UNYO_MAJOR_NO = verCode[0];
            param.UNYO_MINOR_NO = verCode[1];
            param.UNYO_REVISION_NO = verCode[3];
            param.CHECK_KEISAN_KBN = (int)cStatus;
            var res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsVersionInf>("L010_CheckCalc.svc/UpdateFileInf", param);
            var status = ServiceUtility.GetStatus(res);
            if (status.ToEnum<ServiceStatusConstant.L010_UPDATE_FILE_INF>() != ServiceStatusConstant.L010_UPDATE_FILE_INF.OK)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(processMenu, Resource.Message.EL001_018, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 改訂則切りファイル作成
        /// </summary>
        private static async Task<bool> writeKaikosei()
        {
            tokenSource.Token.ThrowIfCancellationRequested();
            var param = new WsQueryBukenBase();
            param.DBConnection = queryBukenBase.DBConnection;
            param.SystemUserName = queryBukenBase.SystemUserName;
            param.BukenName = queryBukenBase.BukenName;

            var res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("L010_CheckCalc.svc/WriteKaikosei", param);
            var status = ServiceUtility.GetStatus(res);
            if (status.ToEnum<ServiceStatusConstant.L010_WRITE_BRIMENIX_KOSEI>() != ServiceStatusConstant.L010_WRITE_BRIMENIX_KOSEI.OK)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(processMenu, Resource.Message.EL001_019, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 作成可能かをユーザーチェックする
        /// </summary>
        private static async Task<bool?> check()
        {
            var ret = await checkClientGaiyo1();
            if (ret.HasValue)
            {
                return ret;
            }
            ret = await gaiyo3TypeCheck();
            if (ret.HasValue)
            {
                return ret;
            }
            ret = await gaiyo3KamokuCheck();
            if (ret.HasValue)
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// 追加工(概要1)ユーザーチェック
        /// </summary>
        private static async Task<bool?> checkClientGaiyo1()
        {
            var gaiyo1 = await DataLoader.GetGaiyo1Inf(queryBukenBase);
            var gaiko = await DataLoader.GetBrimenix(queryBukenBase);
            var comOption = await DataLoader.GetComOptionInf(queryBukenBase);
            if (gaiyo1 == null || gaiko == null || comOption == null)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(Resource.Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                });
                return false;
            }
            // 概要1(追加工)エラーチェック
            errorList.AddRange(SOLREMEX.CheckCalc.Gaiyo.CheckGaiyo1(gaiyo1, gaiko));

            // 概要1更新
            var ret = await updateGaiyo1Inf(gaiyo1.First(), comOption);
            if (!ret)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(Resource.Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                });
                return false;
            }

            // エラーがerrorListに格納されていたら、Proof_ERRにインサート。その値をもとにEレベルのエラーが存在するかのanyチェック。
            if (errorList.Any())
            {
                var errorRet = await writeProofError(errorList);
                if (!errorRet)
                {
                    return false;
                }
                var resultList = errorList.Join(
                    mstErrorFile,
                    A => A.ERROR_CD,
                    B => B.ERROR_CD,
                    (A, B) => new { A.ERROR_CD, errorLevel = B.ERROR_LEVEL }
                ).ToArray();

                if (resultList.Any(x => x.errorLevel == "E"))
                {
                    return true;
                }
            }
            return null;
        }

    }
}
