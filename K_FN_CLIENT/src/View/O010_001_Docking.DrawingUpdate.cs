/*
 * Runs the drawing-update step of docking, which copies the option sections the user ticked from
 * the source database's drawing data into the destination project. It works in three phases. First
 * it asks the service to delete the destination's docking work table. Next, for each ticked
 * section, it reads that section from the source instance's service and merges the results into
 * one WsShiageDockingData, which goes to the service in a single WriteDockingWork call. Last,
 * after an optional finish-mismatch check that may ask the user, it calls one write endpoint per
 * ticked section in a fixed order. The check* flags, baseMotoSaki, baseSaki and the printProgress
 * window are shared state read throughout. Any failed status shows an error box and returns false,
 * as does a cancel in the mismatch dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;
using BRATEFEN.Utility;
using ZENRARIA;

namespace K_FN_CLIENT.View
{
    public partial class O010_001_Docking : KXamRibbonWindow
    {
        #region 関数

        /// <summary>
        /// ドッキング元（元図面）のサービス基点Url
        /// </summary>
        private string motoBaseUri
        {
            // The URL is rebuilt from baseMoto's DBConnection instance name on every access, so
            // every source-side read below resolves it again. baseMoto and its DBConnection must
            // therefore be set before DrawingUpdate runs.
            get { return K_FN_CLIENT.Utility.WebServiceCallUtility.GetBaseURL(this.baseMoto.DBConnection.InstanceName); }
        }

        /// <summary>
        /// 「図面更新」ボタン押下時処理
        /// </summary>
        private async Task<bool> DrawingUpdate()
        {
            // 物件DBの図面（機種共通の図面は除く）を削除する
            this.printProgress.printProgress.Value = 0;
            this.printProgress.printLabel1.Content = Display.TXT_DOCKING_WORK_TABLE_DELETE;
            this.printProgress.printLabel2.Content = null;
            // The short await hands control back to the WPF dispatcher so the new progress value
            // and labels can render before the next service call starts. Every progress update in
            // this method is followed by the same 100 ms pause.
            await Task.Delay(100);

            // One status variable and one response variable are reused for every call in the
            // method. Each call overwrites both before they are checked.
            string status = "";
            // This two-argument overload is not given motoBaseUri, so unlike the source reads it
            // does not target the source instance's base URL. It sends baseSaki, the destination
            // descriptor.
            HttpResponseMessage res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/DeleteDockingWorkTable", this.baseSaki);

            // Every service call in this method follows the same pattern. The status text is taken
            // from the response and converted to O010_DOCKING_MENU, and any value other than
            // WS_SUCCESS ends the whole update.
            status = ServiceUtility.GetStatus(res);
            if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
            {
                // EZ999_008 is the message used for failures of the delete, of the source reads
                // and of the mismatch query. The write calls use EZ999_004 instead.
                MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // マスタDBから物件DB図面データへコピー
            this.printProgress.printProgress.Value = 5;
            this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
            this.printProgress.printLabel2.Content = null;
            await Task.Delay(100);

            // 送りデータに各通信データをセット
            WsShiageDockingData sendData = new WsShiageDockingData();

            // baseMotoSaki describes both source and destination. It is the request body of every
            // source read except the cut-material read, which sends saimokuInf.
            sendData.baseMotoSaki = this.baseMotoSaki;
            // The tick flags travel with the data so the WriteDockingWork call can tell which
            // sections the user chose. They are copied before any read, so the reads below cannot
            // change them.
            sendData.checkOutline = this.checkOutline;                    // ○概要（図面作成条件をもとにした表示内容）
            sendData.checkShiageHyou = this.checkShiageHyou;              // ○仕上表（図面作成仕上記号をもとにした表示内容）
            sendData.checkShiageKbn = this.checkShiageKbn;                // ○仕上区分（図面作成仕上記号区分をもとにした表示内容）
            sendData.checkShiageLandania = this.checkShiageLandania;            // ○仕上げ範囲（図面作成配置をもとにした表示内容）
            sendData.checkSyukeiPettern = this.checkSyukeiPettern;        // ○集計パターン（図面作成集計パターン・集計パターン名）
            sendData.checkMokuzaiLandania = this.checkMokuzaiLandania;          // ○木材範囲（図面作成木材集計をもとに図面作成木材範囲をもとにした表示内容）
            sendData.checkOutlineType = this.checkOutlineType;            // ○概要の種別（図面作成種別をもとにした表示内容）
            sendData.checkShiageList = this.checkShiageList;              // ○仕上集計リスト（図面作成リストをもとにした表示内容）
            sendData.checkTateguLandania = this.checkTateguLandania;            // ○建具範囲（図面作成建具部材・建具部材範囲記号をもとにした表示内容）
            sendData.checkAppendMeishou = this.checkAppendMeishou;        // ○付加名称（図面作成品番名称をもとにした表示内容）
            sendData.checkSaimoku = this.checkSaimoku;                    // ○切材（図面作成切材集計をもとにした表示内容）
            sendData.checkCommon = this.checkCommon;                      // ○共通オプション（図面作成共通オプションをもとにした表示内容）
            sendData.checkCalcCondision = this.checkCalcCondision;        // ○図面計算条件（図面作成ユーザー設定をもとにした表示内容）
            sendData.checkCompass = this.checkCompass;                    // ○コンパス出力（図面作成ユーザー設定をもとにした表示内容）

            // Each read block is gated by one tick flag and has its own progress value. For
            // example, with only checkCommon and checkCompass ticked the bar shows 0, 5, 10, 16
            // and then 50.
            if (this.checkCommon)
            {
                this.printProgress.printProgress.Value = 10;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_COMMON_OPTION;
                await Task.Delay(100);

                // 機種共通共通オプションDBから物件DBへデータをコピーします。
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingComOption", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // 変数へセットする
                sendData.comInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).comInf;
            }

            // The calculation-condition read returns five separate collections. All of them are
            // copied into sendData from the same response.
            if (this.checkCalcCondision)
            {
                this.printProgress.printProgress.Value = 13;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_KEISAN_JOKEN;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingCalcOption", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // 変数へセットする
                sendData.calcInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).calcInf;
                // Each assignment here reads its field from the same res through
                // GetResponseObject. Adding a field means adding one more line of the same form.
                sendData.minusInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).minusInf;
                sendData.autoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).autoInf;
                sendData.daishoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).daishoInf;
                sendData.shotBuiInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shotBuiInf;
            }

            // The compass block copies only compassInf. Its write counterpart runs at progress 66.
            if (this.checkCompass)
            {
                this.printProgress.printProgress.Value = 16;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_COMPASS_OUTPUT;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingCompassOption", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // 変数へセットする
                sendData.compassInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).compassInf;
            }

            // The outline block copies gaiyo1Inf. It is written back by WriteGaiyo1 at progress
            // 69.
            if (this.checkOutline)
            {
                this.printProgress.printProgress.Value = 19;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_GAIYO;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingGaiyo1", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // 変数へセットする
                sendData.gaiyo1Inf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).gaiyo1Inf;
            }

            // 仕上区分
            if (this.checkShiageKbn)
            {
                // The finish-category section has two read endpoints. Which one runs depends on
                // checkCommon, not on checkShiageKbn alone.
                this.printProgress.printProgress.Value = 22;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGE_KUBUN_SETEI;
                await Task.Delay(100);

                // 機種共通
                if (this.checkCommon)
                {
                    // With checkCommon ticked, only shiageKbnInf is fetched. The write phase tests
                    // the same flag to choose between WriteShiageKubunSetting and the ComOptionSet
                    // variant, so the two choices stay paired only while checkCommon is unchanged
                    // between phases.
                    res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingShiageKbnSetei", this.baseMotoSaki);

                    status = ServiceUtility.GetStatus(res);
                    if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                    {
                        MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }

                    sendData.shiageKbnInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageKbnInf;
                }
                // 共通オプションからそのまま情報を持っていく
                else
                {
                    // With checkCommon not ticked, the ComOptionSet endpoint also returns
                    // comInfMoto. That field is not read anywhere else in this method.
                    res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingShiageKbnSeteiComOptionSet", this.baseMotoSaki);

                    status = ServiceUtility.GetStatus(res);
                    if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                    {
                        MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }

                    sendData.shiageKbnInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageKbnInf;
                    // comInfMoto is carried in sendData only on this path. It is meant for the
                    // WriteShiageKubunSettingComOptionSet call made later when checkCommon is off.
                    sendData.comInfMoto = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).comInfMoto;
                }

            }
            // 集計パターン
            if (this.checkSyukeiPettern)
            {
                // The aggregation-pattern block takes its second label from a window-title
                // resource, WIN_D010_002, rather than a TXT_ entry.
                this.printProgress.printProgress.Value = 25;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.WIN_D010_002;
                await Task.Delay(100);

                // The aggregation-pattern data is read through the Gaiyo3Kamoku endpoint and
                // stored in gaiyo3KamokuInf.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingGaiyo3Kamoku", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                sendData.gaiyo3KamokuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).gaiyo3KamokuInf;

            }

            // 概要の種別
            if (this.checkOutlineType)
            {
                this.printProgress.printProgress.Value = 28;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_OUTLINE3;
                await Task.Delay(100);

                // The outline-type data comes from the Gaiyo3Type endpoint. It is written back by
                // WriteGaiyo3Type at progress 78.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingGaiyo3Type", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                sendData.gaiyo3TypeInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).gaiyo3TypeInf;
            }

            //切材
            if (this.checkSaimoku)
            {
                this.printProgress.printProgress.Value = 31;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SAIMOKU;
                await Task.Delay(100);

                // The cut-material read is the only source read whose body is this.saimokuInf
                // rather than baseMotoSaki. saimokuInf must be filled before this method runs
                // whenever checkSaimoku is ticked.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingSaimokuInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingSaimoku", this.saimokuInf);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                sendData.saimokuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).saimokuInf;
            }


            // 建具範囲
            if (this.checkTateguLandania)
            {
                // The fitting-range block copies four collections: body, body spec, surround, and
                // surround spec.
                this.printProgress.printProgress.Value = 34;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_TATEGU_LANDANIA;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingTateguLandania", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // The four fitting fields are taken from the same response one by one. A missing
                // field in the reply leaves the matching sendData field with whatever
                // GetResponseObject yields for it.
                sendData.tateguHontaiInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).tateguHontaiInf;
                sendData.tateguHontaiKikakuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).tateguHontaiKikakuInf;
                sendData.mawariInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).mawariInf;
                sendData.mawariKikakuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).mawariKikakuInf;

            }

            // 仕上集計リスト または 仕上げ範囲 いずれかが存在する場合は情報取得
            if (this.checkShiageList || this.checkShiageLandania)
            {
                // This read runs when either the finish list or the finish range is ticked. A
                // range-only docking still fetches shiageListInf and shiageKikakuInf here.
                this.printProgress.printProgress.Value = 37;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGELIST;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingShiageList", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // The list and spec data fetched here are needed by the range path as well. That
                // is why the condition above includes checkShiageLandania.
                sendData.shiageListInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageListInf;
                sendData.shiageKikakuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageKikakuInf;
            }

            // 仕上げ範囲
            if (this.checkShiageLandania)
            {
                // The finish-range read runs only for checkShiageLandania. It comes after the
                // shared list read, so both parts of the range data are in sendData by the time of
                // the bulk write.
                this.printProgress.printProgress.Value = 40;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGE_LANDANIA;

                // 仕上げ範囲情報取得特有の仕様：面積集計を取得する場合は
                // 仕上げ範囲情報取得用構造体の集計フラグをtrueにしてからWebService側を呼び出す
                this.baseMotoSaki.ShiageListFlg = this.checkShiageList;

                await Task.Delay(100);

                // The flag set above is part of the request body here. It is how the service
                // learns whether area totals should be included in the range data.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingShiageLandania", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // The range response fills ten fields of sendData, covering rooms, range records,
                // shots and their coordinates, room shapes, type links, columns, shot grounds,
                // stored project data and computation data.
                sendData.shiageHeyaInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageHeyaInf;
                sendData.shiageLandaniaInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageLandaniaInf;
                sendData.shotInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shotInf;
                sendData.shotZahyoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shotZahyoInf;
                sendData.heyaKeijoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).heyaKeijoInf;
                sendData.typeLinkInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).typeLinkInf;
                sendData.hashiraInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).hashiraInf;
                sendData.shotKonkyoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shotKonkyoInf;
                sendData.memoryBukenInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).memoryBukenInf;
                sendData.enzanInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).enzanInf;
            }

            // 木材範囲
            if (this.checkMokuzaiLandania)
            {
                // The wood-range block runs after the finish range. It sends baseMotoSaki with
                // ShiageListFlg already set whenever checkShiageLandania was ticked.
                this.printProgress.printProgress.Value = 43;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_MOKUZAI_LANDANIA;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingMokuzaiLandania", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // Five wood-related collections are copied here: body spec, coating spec, rooms,
                // body, and coating.
                sendData.mokuzaiHontaiKikakuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).mokuzaiHontaiKikakuInf;
                sendData.tosoKikakuInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).tosoKikakuInf;
                sendData.heyaInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).heyaInf;
                sendData.mokuzaiHontaiInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).mokuzaiHontaiInf;
                sendData.tosoInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).tosoInf;
            }

            // 仕上げ表
            if (this.checkShiageHyou)
            {
                // The finish-table block copies only heyaTeikeiInf. It is written back by
                // WriteShiageHyo at progress 96.
                this.printProgress.printProgress.Value = 46;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGEHYO;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingShiageHyo", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // heyaTeikeiInf is the only field filled from the finish-table response.
                sendData.heyaTeikeiInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).heyaTeikeiInf;
            }

            //付加名称
            if (this.checkAppendMeishou)
            {
                // The added-names block is the last read, at progress 49, just under the 50
                // reserved for the bulk write.
                this.printProgress.printProgress.Value = 49;
                this.printProgress.printLabel1.Content = Display.TXT_READ_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_APPEND_MEISHO;
                await Task.Delay(100);

                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>(motoBaseUri, "O010_DockingMenu.svc/ReadDockingMeishoTsuika", this.baseMotoSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // Twelve name and unit collections are copied from this one response. The later
                // write for this section sends overwriteName, not these fields.
                sendData.shumokuNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shumokuNmInf;
                sendData.kamokuNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).kamokuNmInf;
                sendData.buiNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).buiNmInf;
                sendData.shukeiNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shukeiNmInf;
                sendData.naigaiNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).naigaiNmInf;
                sendData.shiageKbnNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageKbnNmInf;
                sendData.heyaTypeNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).heyaTypeNmInf;
                sendData.heyaNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).heyaNmInf;
                sendData.bashoNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).bashoNmInf;
                sendData.shiageNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).shiageNmInf;
                sendData.kikakuNmInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).kikakuNmInf;
                sendData.taniInf = ServiceUtility.GetResponseObject<WsShiageDockingData>(res).taniInf;
            }

            // 物件DBから物件DB図面へデータを登録
            this.printProgress.printProgress.Value = 50;
            this.printProgress.printLabel1.Content = Display.TXT_SHIAGE_FUICHI_CHECK;
            this.printProgress.printLabel2.Content = null;
            await Task.Delay(100);

            // All data gathered above goes to the service in this one request. It must succeed
            // before the mismatch check and the per-section writes, which rely on what it stores.
            res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsShiageDockingData>("O010_DockingMenu.svc/WriteDockingWork", sendData);

            status = ServiceUtility.GetStatus(res);
            if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
            {
                // A failure here returns false after the destination work table has already been
                // deleted. This method makes no call to restore it.
                MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // ワークテーブルへの登録が終わったら、ワークテーブルを元に仕上集計リスト・仕上げ範囲の不一致を検索します。
            if (this.checkShiageList || this.checkShiageLandania)
            {
                // client is the same KHttpClient.Instance used elsewhere; it is only held in a
                // local for this block.
                var client = KHttpClient.Instance;

                // The mismatch query sends baseSaki. It runs after WriteDockingWork so that it can
                // search the data just written for list/range disagreements.
                res = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/ReadDockingShiageFuichiCheckList", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_008, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // The result is kept in the shiageNoMatch field, so it stays available to other
                // code in this class after the method returns.
                this.shiageNoMatch = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageFuichiInf>>(res);

                // 不一致が存在する場合はここで表示
                if (this.shiageNoMatch.Any())
                {
                    // The mismatch dialog is shown only when at least one mismatch exists. It
                    // receives this window, the value 2, the mismatch list and null, and is
                    // awaited for an integer choice.
                    int result2 = await G100_018_ShiageListMismatching.Execute(this, 2, this.shiageNoMatch, null);

                    // A result of 0 ends the update with false and no error box. The delete and
                    // the bulk work write have already been sent by then and are not reversed
                    // here.
                    if (result2 == 0)
                    {
                        // ユーザーが中止を押した場合は図面更新処理を中止する
                        return false;
                    }

                    // The chosen value is sent later as ShoriKbn in the finish-list write. When no
                    // mismatch is found, ShiageFuichiKbn keeps whatever value it already held.
                    this.ShiageFuichiKbn = result2;
                }
            }

            // Progress 55 starts the write phase. Each write below sends only baseSaki or a small
            // descriptor and relies on the data stored by WriteDockingWork.
            this.printProgress.printProgress.Value = 55;
            this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
            this.printProgress.printLabel2.Content = null;
            await Task.Delay(100);

            // 6. 少し手前でDBへ書き込んだ各オプションの情報を、受け取ったMessageContractのフラグを元に座標やら何やらを修正して
            // それぞれ書き込みます。
            if (this.checkCommon)
            {
                // The write order mostly follows the read order. The exception is cut material,
                // written at 93 after the wood range, although it was read at 31.
                this.printProgress.printProgress.Value = 60;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_COMMON_OPTION;
                await Task.Delay(100);

                // A common-options write failure is reported with EZ999_004, like all later write
                // failures.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteComOption", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            // ○図面計算条件
            if (this.checkCalcCondision)
            {
                this.printProgress.printProgress.Value = 63;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_KEISAN_JOKEN;
                await Task.Delay(100);

                // The calculation-condition write runs only when its read ran, since both depend
                // on checkCalcCondision.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteCalcOptionInf", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            // ○コンパス出力
            if (this.checkCompass)
            {
                this.printProgress.printProgress.Value = 66;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SETEI_COMPASS_OUTPUT;
                await Task.Delay(100);

                // The compass write sends baseSaki only. compassInf reached the service earlier
                // through WriteDockingWork.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteCompassOptionInf", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            // ○概要（図面作成条件をもとにした表示内容）
            if (this.checkOutline)
            {
                this.printProgress.printProgress.Value = 69;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_GAIYO;
                await Task.Delay(100);

                // WriteGaiyo1 applies the outline data read through ReadDockingGaiyo1.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo1", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            // 仕上げ区分（図面作成仕上記号区分をもとにした表示内容）
            if (this.checkShiageKbn)
            {
                this.printProgress.printProgress.Value = 72;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGE_KUBUN_SETEI;
                await Task.Delay(100);

                // 機種共通からのコピーなら単純に仕上げ区分のみをコピー
                if (this.checkCommon)
                {

                    // This branch must match the read branch above. Here checkCommon on means only
                    // the finish-category setting is written.
                    res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageKubunSetting", this.baseSaki);

                    status = ServiceUtility.GetStatus(res);
                    if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                    {
                        MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }
                // 共通オプション由来なら仕上げ区分に加えて、共通オプションをコピー
                else
                {
                    // With checkCommon off, this variant also writes the common options that came
                    // with the ComOptionSet read, where comInfMoto was filled.
                    res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageKubunSettingComOptionSet", this.baseSaki);

                    status = ServiceUtility.GetStatus(res);
                    if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                    {
                        MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }
            }
            // 集計パターン（図面作成集計パターン・集計パターン名）
            if (this.checkSyukeiPettern)
            {
                this.printProgress.printProgress.Value = 75;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.WIN_D010_002;
                await Task.Delay(100);

                // WriteGaiyo3Kamoku applies the aggregation-pattern data read through
                // ReadDockingGaiyo3Kamoku.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo3Kamoku", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }

            // 概要の種別（図面作成種別をもとにした表示内容）
            if (this.checkOutlineType)
            {
                this.printProgress.printProgress.Value = 78;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_OUTLINE3;
                await Task.Delay(100);

                // WriteGaiyo3Type applies the outline-type data read through
                // ReadDockingGaiyo3Type.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo3Type", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            // 建具範囲（図面作成建具部材・建具部材範囲記号をもとにした表示内容）
            if (this.checkTateguLandania)
            {
                this.printProgress.printProgress.Value = 81;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_TATEGU_LANDANIA;
                await Task.Delay(100);

                // WriteTateguLandania applies the four fitting collections read at progress 34.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteTateguLandania", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            //仕上集計リスト（図面作成リストをもとにした表示内容）または 仕上げ範囲
            if (this.checkShiageList || this.checkShiageLandania)
            {
                this.printProgress.printProgress.Value = 84;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGELIST;
                await Task.Delay(100);

                // Unlike the other writes, this one builds its own request from clientUserInfo:
                // the connection, plus the project name from SelectedBuken.
                // clientUserInfo.SelectedBuken must be set when either finish flag is ticked.
                WsDockingShiageListInf dockingShiageListInf = new WsDockingShiageListInf();
                dockingShiageListInf.DBConnection = this.clientUserInfo.DBConnection;
                dockingShiageListInf.BukenName = this.clientUserInfo.SelectedBuken.BUKEN_NM;

                // UnicodeDrawing.dllの仕様変更により、WebService側でどちらの方法を使ったか判定するためのフラグを増設
                dockingShiageListInf.ShoriKbn = this.ShiageFuichiKbn;

                // The booleans are sent as 1 or 0. For example, checkSaimoku true with
                // checkShiageKbn false gives SaimokuFlg 1 and ShiageKbnSettingFlg 0.
                if (this.checkSaimoku) dockingShiageListInf.SaimokuFlg = 1;
                else dockingShiageListInf.SaimokuFlg = 0;

                if (this.checkShiageKbn) dockingShiageListInf.ShiageKbnSettingFlg = 1;
                else dockingShiageListInf.ShiageKbnSettingFlg = 0;

                // 6b-1 まず仕上集計リスト情報の書込みを行います。
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingShiageListInf>("O010_DockingMenu.svc/WriteShiageList", dockingShiageListInf);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // 6b-2
                // 仕上げ範囲情報
                if (this.checkShiageLandania)
                {
                    this.printProgress.printProgress.Value = 87;
                    this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                    this.printProgress.printLabel2.Content = Display.TXT_SHIAGE_LANDANIA;
                    await Task.Delay(100);


                    // The range write is nested in the list block, so a failed list write stops
                    // the update before any range data is written.
                    res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageLandania", this.baseSaki);

                    status = ServiceUtility.GetStatus(res);
                    if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                    {
                        MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }

            }
            // 木材範囲（図面作成木材集計をもとに図面作成木材範囲をもとにした表示内容）
            if (this.checkMokuzaiLandania)
            {
                this.printProgress.printProgress.Value = 90;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_MOKUZAI_LANDANIA;
                await Task.Delay(100);

                // The wood-range write uses baseSaki. It comes after the finish list and range
                // writes and before cut material.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteMokuzaiLandania", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            // 切材（図面作成切材集計をもとにした表示内容）
            if (this.checkSaimoku)
            {
                this.printProgress.printProgress.Value = 93;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SAIMOKU;
                await Task.Delay(100);

                // Cut material is written at progress 93, after the wood range, unlike its place
                // in the read phase.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteSaimoku", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            //仕上げ表（図面作成仕上記号をもとにした表示内容）
            if (this.checkShiageHyou)
            {
                this.printProgress.printProgress.Value = 96;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_SHIAGEHYO;
                await Task.Delay(100);

                // WriteShiageHyo applies heyaTeikeiInf, which reached the service in the bulk
                // write.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageHyo", this.baseSaki);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            // 付加名称
            if (this.checkAppendMeishou)
            {
                this.printProgress.printProgress.Value = 99;
                this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
                this.printProgress.printLabel2.Content = Display.TXT_APPEND_MEISHO;
                await Task.Delay(100);

                // The added-names write sends this.overwriteName, not data from sendData.
                // overwriteName must be prepared before this method when checkAppendMeishou is
                // ticked.
                res = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingMeishoTsuikaUpdateInf>("O010_DockingMenu.svc/WriteAppendMeisho", this.overwriteName);

                status = ServiceUtility.GetStatus(res);
                if (status.ToEnum<O010_DOCKING_MENU>() != O010_DOCKING_MENU.WS_SUCCESS)
                {
                    MessageBox.Show(Message.EZ999_004, this.windowTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }

            // Progress 100 is reached only when no step returned false.
            this.printProgress.printProgress.Value = 100;
            this.printProgress.printLabel1.Content = Display.TXT_UPDATE_DATA_PROCESS;
            this.printProgress.printLabel2.Content = null;
            await Task.Delay(100);

            // True means every ticked section was read and written with WS_SUCCESS and no mismatch
            // dialog was cancelled.
            return true;
        }
        #endregion
    }
}
