/*
 * Re-reads one property's record from the RC web service and dispatches ribbon commands, as part
 * of the property comparison list window. The read method builds a lookup key from the selected
 * property and the logged-in user's database credentials. It sends the key to the service and
 * returns the parsed collection only when the service reports OK. The dispatcher maps each
 * EXEC_TYPE value to a single handler. It awaits the asynchronous handlers and calls the
 * synchronous ones directly.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using K_BH_CLIENT.Common.Utility;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.WebService.RC;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.WebService;
using BRATEFEN.Utility;
using K_BH_CLIENT.View;
using TELMETIA.DataObject.DObject;
using DObjClientUserInfo = TELMETIA.DataObject.DObject.DObjClientUserInfo;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using Infragistics.Windows.DataPresenter.Events;
using TELMETIA.Constant;
using K_BH_CLIENT.Common;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region async method

        /// <summary>
        /// 指定物件の物件情報を再読込する。(BH版)
        /// </summary>
        /// <param name="buken">物件管理の物件</param>
        /// <returns>指定の物件の物件情報</returns>
        private async Task<WsRCCollection> _execReadBukkenRecordBH(UdtBukenKanri buken)
        {
            // webservice(rc)の初期化
            WsBukenListKey keyData = new WsBukenListKey();
            // The database connection is rebuilt on every call from the DObjClientUserInfo
            // singleton. The values in effect when the call is made are the ones sent.
            DObjDBConnectionInfo wkDB = new DObjDBConnectionInfo();
            wkDB.InstanceName = DObjClientUserInfo.Instance.InstanceName;
            wkDB.Password = DObjClientUserInfo.Instance.Password;
            wkDB.UserName = DObjClientUserInfo.Instance.UserName;
            keyData.DBConnectionBH = wkDB;
            // The key carries both the property name and number from the UdtBukenKanri record, so
            // the service receives both fields to identify the record.
            keyData.BukenName = buken.BUKEN_NM;
            keyData.BukenNoBH = buken.BUKEN_NO;

            // The request goes to the ReadCollectionBukenRecords operation, relative to the
            // WebServiceProvider held in the user info singleton, and sends keyData. A null window
            // is passed as the first argument.
            RcHttpClient client = RcHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsBukenListKey>
                ((Window)null, DObjClientUserInfo.Instance.WebServiceProvider, "B010_SystemShoriMenu.svc/ReadCollectionBukenRecords", keyData);

            // サーバから返却されたステータスコードを参照し、
            // 処理の実行結果を確認する。
            string statusMessage = ServiceUtility.GetStatus(response);
            // The status text must exactly match a STATUS_OK_NG member name. Otherwise Enum.Parse
            // throws instead of reaching the null branch, so only a parsed non-OK status returns
            // null.
            if (STATUS_OK_NG.STATUS_OK == (STATUS_OK_NG)Enum.Parse(typeof(STATUS_OK_NG), statusMessage))
            {
                // サーバから返却されたオブジェクトを参照し、
                // 取得したデータを確認する。
                return ServiceUtility.GetResponseObject<WsRCCollection>(response);
            }
            // ステータスが正常では無かった場合
            else
            {
                // Callers get null both for a non-OK status and as the only sign of failure. They
                // must check for null before using the collection.
                return null;
            }
        }

        /// <summary>
        /// リボン戦略を非同期で実行する
        /// </summary>
        /// <param name="type">リボン実行タイプ</param>
        /// <returns></returns>
        private async Task<bool> execBukenRibbon(EXEC_TYPE type)
        {
            // Each case runs exactly one handler and then breaks. Adding a ribbon command needs a
            // new EXEC_TYPE case here, or it falls to default and does nothing.
            switch (type)
            {
                //物件新規作成
                case EXEC_TYPE.TYPE_NEW:
                    // New creation and overview editing share CreateNewBukken_Click. Only the
                    // NEW_FLG value differs: INSERT for a new property, UPDATE for editing the
                    // existing overview.
                    await CreateNewBukken_Click(B010_001_BukenGaiyo.NEW_FLG.INSERT);
                    break;
                //物件概要の編集
                case EXEC_TYPE.TYPE_BUKEN_GAIYO:
                    await CreateNewBukken_Click(B010_001_BukenGaiyo.NEW_FLG.UPDATE);
                    break;
                //COMPASS物件取込
                case EXEC_TYPE.TYPE_CP_TORIKOMI:
                    await showGaiyoTorikomi();
                    break;
                //COMPASS テキスト取込
                case EXEC_TYPE.TYPE_CP_TXT_INPUT:
                    await showCompassShokai();
                    break;
                //工事価格計算書
                case EXEC_TYPE.TYPE_KOJI_KG:
                    await showCompassLink();
                    break;
                //工事項目マスタ
                case EXEC_TYPE.TYPE_KOJI_KOMOKU_MASTER:
                    // This handler is called without await, like the master, quantity, copy, cut,
                    // report, check and close cases below. The returned task therefore completes
                    // as soon as these calls return.
                    execKojiKomokuMaster();
                    break;
                //工事価格計算書（効果金額）
                case EXEC_TYPE.TYPE_KOJI_KG_HIKAKU:
                    await execKojiKghikaku();
                    break;

                // 物件取込(FN)
                case EXEC_TYPE.TYPE_BUKEN_TORIKOMI_FN:
                    await ExecuteTraConPanel();
                    break;
                // 物件取込(RC)
                case EXEC_TYPE.TYPE_BUKEN_TORIKOMI_RC:
                    await ExecuteExtraTraConPanel();
                    break;
                // 一括削除
                case EXEC_TYPE.TYPE_BUKEN_DELETE:
                    await execBukenDeleate();
                    break;
                // 一括Export
                case EXEC_TYPE.TYPE_BUKEN_EXPORT:
                    await exportBuken();
                    break;
                // 一括Import
                case EXEC_TYPE.TYPE_BUKEN_IMPORT:
                    await importBuken();
                    break;
                // 検索結果一覧の表示パターン
                case EXEC_TYPE.TYPE_BUKEN_HYOJI_PATTERN:
                    await fildSetting();
                    break;
                // 物件検索条件
                case EXEC_TYPE.TYPE_BUKEN_KENSAKU_JOUKEN:
                    await searchCondition();
                    break;
                // 仕上数量出力ボタン
                case EXEC_TYPE.TYPE_BUKEN_SHIAGE_SURYO:
                    await shiageSuryo();
                    break;
                // 一括出力
                case EXEC_TYPE.TYPE_BUKEN_IKKATSU_EXCEL_OUTPUT:
                    await Button_OutputExcel();
                    break;
                // 汎用名称マスタ
                case EXEC_TYPE.TYPE_HANYO_MEOSHO_MST:
                    HanyoMeishoMst_Click();
                    break;
                // 集計部位CDマスタ
                case EXEC_TYPE.TYPE_SHUKEI_BUI_CD_MST:
                    ShukeiBuiCdMst_Click();
                    break;
                // 躯体数量
                case EXEC_TYPE.TYPE_KUTAI_SURYO:
                    KutaiSuryo_Click();
                    break;
                // 躯体数量比較
                case EXEC_TYPE.TYPE_KUTAI_SURYO_HIKAKU:
                    KutaiSuryoHikaku_Click();
                    break;
                //物件選択部COPY
                case EXEC_TYPE.TYPE_BUKEN_COPY:
                    BukenCopy_Click();
                    break;
                //物件選択部CUT
                case EXEC_TYPE.TYPE_BUKEN_CUT:
                    BukenCut_Click();
                    break;
                //物件選択部INSERT
                case EXEC_TYPE.TYPE_BUKEN_INSERT:
                    // Unlike copy and cut, insert is awaited, so the dispatcher's task completes
                    // only after the insert finishes.
                    await BukenInsert_Click();
                    break;
                // 帳票出力
                case EXEC_TYPE.TYPE_CHOHYO_OUTPUT:
                    chohyooutput_Click();
                    break;
                // チェックON
                case EXEC_TYPE.TYPE_CHECK_ON:
                    // Check ON and OFF share check_Click. The boolean selects which state is
                    // applied.
                    check_Click(true);
                    break;
                // チェックOFF
                case EXEC_TYPE.TYPE_CHECK_OFF:
                    check_Click(false);
                    break;
                // 閉じる
                case EXEC_TYPE.TYPE_CLOSE:
                    close_Click();
                    break;

                // An unlisted EXEC_TYPE is ignored silently and still reaches the return below.
                default: break;
            }
            // The result is true for every type, including default and handlers that did nothing.
            // It does not report success. An exception from an awaited handler propagates through
            // the task instead of producing false.
            return true;
        }
        #endregion
    }
}
