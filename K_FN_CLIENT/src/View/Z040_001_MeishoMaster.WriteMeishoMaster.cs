/*
 * Saves the edited rows of one name master back to the server, picking the service operation from
 * the current master kind in masterShubetu. It first fetches the company option record to learn
 * the name-master database name (COM_MEISHO_MST_DB). Every request carries that name along with
 * the user's DB connection and ShoriKbn 1. Each branch wraps its in-memory list in the matching
 * request type, posts it through the shared KHttpClient, and parses the returned status string
 * into that operation's status enum. The combined naigai/shiage kind first splits its merged rows
 * into the two separate lists, then sends two requests in order. The method returns true and
 * clears addUpdateFlg only when no request reports STATUS_1.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// 名称マスタ更新処理
        /// </summary>
        /// <returns>true:正常、false:異常</returns>
        private async Task<bool> WriteMeishoMaster()
        {
            //通信インスタンスを作成
            KHttpClient client = KHttpClient.Instance;

            //マスタ基本DOMを作成
            WsQueryBukenBase query = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
            };

            //会社オプションマスタ情報を取得
            UdtMstComOptionInf info = await DataLoader.GetComOptionInf((this.c010 == null && this.b010 != null ? null : query));
            // The option lookup gets null instead of the query when c010 is null and b010 is set;
            // otherwise it gets the query built above. A null result stops the save before any
            // write request is built.
            if (info == null)
            {
                // The warning uses the window title as its caption; the caller then gets false and
                // addUpdateFlg keeps its current value.
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK,MessageBoxImage.Warning);
                return false;
            }

            //種目名称情報追加、更新
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUMOKU_EDIT)
            {
                // Rows whose SHUMOKU_CD_KBN is null are left out of the request. Where is
                // deferred, so the filter runs over shumokuNmInf as it stands when the request is
                // serialized, not when this object is created.
                WsMstShumokuNmInf shumoku = new WsMstShumokuNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    ShumokuNmInf = this.shumokuNmInf.Where(a => a.SHUMOKU_CD_KBN != null),
                };
                // Each branch posts to its own Write...MeishoList operation on the same service
                // path, passing the request object as the body.
                HttpResponseMessage shumokuResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteShumokuMeishoList", shumoku);
                string status = ServiceUtility.GetStatus(shumokuResponse);
                // Enum.Parse throws if the status string is null or names no member of the enum,
                // so an unexpected status surfaces as an exception rather than as false. Only
                // STATUS_1 counts as failure; any other member falls through to the success path
                // at the end.
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUMOKU_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUMOKU_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUMOKU_INF.STATUS_1)
                {
                    // No message is shown here, unlike the option-lookup failure, and addUpdateFlg
                    // stays set.
                    return false;
                }
            }
            //科目名称情報追加、更新
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU_EDIT)
            {
                // This branch follows the shumoku pattern, but it filters kamokuNmInf on
                // KAMOKU_CD_KBN and builds a WsMstKamokuNmInf, which is held in a variable named
                // shumoku.
                WsMstKamokuNmInf shumoku = new WsMstKamokuNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    KamokuNmInf = this.kamokuNmInf.Where(a => a.KAMOKU_CD_KBN != null),
                };
                HttpResponseMessage kamokuResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteKamokuMeishoList", shumoku);
                string status = ServiceUtility.GetStatus(kamokuResponse); 
                // The kamoku result is checked against the kamoku status enum, where STATUS_1
                // again means failure and any other member means success.
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_KAMOKU_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_KAMOKU_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_KAMOKU_INF.STATUS_1)
                {
                    return false;
                }
            }
            //部位名称情報追加、更新
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.BUI_EDIT)
            {
                // Bui rows without a BUI_CD_KBN are skipped, so they are not sent.
                WsMstBuiNmInf bui = new WsMstBuiNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    BuiNmInf = this.buiNmInf.Where(a => a.BUI_CD_KBN != null),
                };
                // The bui list is sent to the WriteBuiMeishoList operation with the same header
                // fields as the other branches.
                HttpResponseMessage buiResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteBuiMeishoList", bui);
                string status = ServiceUtility.GetStatus(buiResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BUI_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BUI_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BUI_INF.STATUS_1)
                {
                    return false;
                }
            }
            //集計項目名称情報追加、更新
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUKEI_EDIT)
            {
                // Shukei rows are filtered on SHUKEI_CD_KBN before sending.
                WsMstShukeiNmInf shukei = new WsMstShukeiNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    ShukeiNmInf = this.shukeiNmInf.Where(a => a.SHUKEI_CD_KBN != null),
                };
                // The shukei result is checked the same way, against the shukei status enum.
                HttpResponseMessage shukeiReponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteShukeiMeishoList", shukei);
                string status = ServiceUtility.GetStatus(shukeiReponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUKEI_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUKEI_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHUKEI_INF.STATUS_1)
                {
                    return false;
                }
            }
            //部屋Type名称情報追加、更新
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE_EDIT)
            {
                // Heya type rows are filtered on HEYA_TYPE_CD_KBN.
                WsMstHeyaTypeNmInf heyaType = new WsMstHeyaTypeNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    HeyaTypeNmInf = this.heyaTypeNmInf.Where(a => a.HEYA_TYPE_CD_KBN != null),
                };
                HttpResponseMessage heyaTypeResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteHeyaTypeMeishoList", heyaType);
                string status = ServiceUtility.GetStatus(heyaTypeResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_TYPE_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_TYPE_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_TYPE_INF.STATUS_1)
                {
                    return false;
                }
            }
            //部屋名称情報追加、更新
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.HEYA_EDIT)
            {
                // Heya rows are filtered on HEYA_NM_CD_KBN, which is a different key from the one
                // the heya type branch uses.
                WsMstHeyaNmInf heya = new WsMstHeyaNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    HeyaNmInf = this.heyaNmInf.Where(a => a.HEYA_NM_CD_KBN != null),
                };
                HttpResponseMessage heyaResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteHeyaMeishoList", heya);
                string status = ServiceUtility.GetStatus(heyaResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_HEYA_INF.STATUS_1)
                {
                    return false;
                }
            }
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.BASHO_EDIT)
            {
                // Basho rows are filtered on BASHO_NM_CD_KBN.
                WsMstBashoNmInf basho = new WsMstBashoNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    BashoNmInf = this.bashoNmInf.Where(a => a.BASHO_NM_CD_KBN != null),
                };
                HttpResponseMessage bashoResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteBashoMeishoList", basho);
                string status = ServiceUtility.GetStatus(bashoResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BASHO_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BASHO_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_BASHO_INF.STATUS_1)
                {
                    return false;
                }
            }
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHIAGE_EDIT)
            {
                // Shiage rows are filtered on SHIAGE_KBN. This branch posts to the same operation
                // as the second request of the combined branch below, but it sends only the shiage
                // list.
                WsMstShiageKbnNmInf shiage = new WsMstShiageKbnNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    ShiageKbnNmInf = this.shiageKbnNmInf.Where(a => a.SHIAGE_KBN != null),
                };
                HttpResponseMessage shiageResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteShiageKbnMeishoList", shiage);
                string status = ServiceUtility.GetStatus(shiageResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF.STATUS_1)
                {
                    return false;
                }
            }
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.NAIGAI_EDIT)
            {
                // Naigai rows are filtered on NAIGAI_KBN and sent alone to the same operation the
                // combined branch uses first.
                WsMstNaigaiNmInf naigai = new WsMstNaigaiNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    NaigaiNmInf = this.naigaiNmInf.Where(a => a.NAIGAI_KBN != null),
                };
                HttpResponseMessage naigaiResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteNaigaiMeishoList", naigai);
                string status = ServiceUtility.GetStatus(naigaiResponse);
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF.STATUS_1)
                {
                    return false;
                }
            }

            //内外仕上区分マスタ画面遷移から遷移していた場合
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.NaigaiShiageMEISHOKbn_EDIT)
            {
                //名称情報削除
                this.naigaiNmInf.Clear();
                // Both lists are emptied and rebuilt from naigaiShiageKbnInf, so their earlier
                // contents are replaced rather than merged. They are sent below without a further
                // null filter because every rebuilt row gets a non-null code.
                this.shiageKbnNmInf.Clear();

                //内外仕上区分情報を再作成
                foreach(DObjNaigaiShiageKbnInf item in this.naigaiShiageKbnInf)
                {
                    // Rows with no code are dropped entirely.
                    if(item.NAIGAI_SHIAGE_CD_KBN != null)
                    {
                        // The merged code decides the target list: below 4 goes to naigai and 11
                        // or above goes to shiage. For example, code 2 becomes a naigai row with
                        // NAIGAI_KBN 2, and code 12 becomes a shiage row with SHIAGE_KBN 12. Codes
                        // 4 through 10 are added to neither list and so are not sent.
                        if (item.NAIGAI_SHIAGE_CD_KBN < 4 && item.NAIGAI_SHIAGE_CD_KBN != null)
                        { //内外マスタ情報に格納
                            // UPDATE_CD and MEISHO_CD_ID are carried over unchanged from the
                            // merged row; only the code and name are moved into the naigai field
                            // names.
                            this.naigaiNmInf.Add(new UdtMstNaigaiNmInf
                            {
                                UPDATE_CD = item.UPDATE_CD,
                                NAIGAI_KBN = item.NAIGAI_SHIAGE_CD_KBN,
                                NAIGAI_NM = item.NAIGAI_SHIAGE_NM,
                                MEISHO_CD_ID = item.MEISHO_CD_ID,
                            });
                        }
                        else if (item.NAIGAI_SHIAGE_CD_KBN >= 11 && item.NAIGAI_SHIAGE_CD_KBN != null)
                        {//仕上区分マスタ情報に格納
                            // The shiage row gets the same mapping, with NAIGAI_SHIAGE_NM going to
                            // SHIAGE_KBN_NM.
                            this.shiageKbnNmInf.Add(new UdtMstShiageKbnNmInf
                            {
                                UPDATE_CD = item.UPDATE_CD,
                                SHIAGE_KBN = item.NAIGAI_SHIAGE_CD_KBN,
                                SHIAGE_KBN_NM = item.NAIGAI_SHIAGE_NM,
                                MEISHO_CD_ID = item.MEISHO_CD_ID,
                            });
                        }
                    }
                }
              
                //ヘッダ情報
                WsMstNaigaiNmInf naigai = new WsMstNaigaiNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    NaigaiNmInf =this.naigaiNmInf,
                };

                //内外名称追加更新
                HttpResponseMessage naigaiResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteNaigaiMeishoList", naigai);

                //ステータスが処理異常の場合
                string status = ServiceUtility.GetStatus(naigaiResponse);
                // A naigai failure returns before the shiage request is sent, and the naigai write
                // already made is not undone here.
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_NAIGAI_INF.STATUS_1)
                {
                    return false;
                }

                //ヘッダ情報
                WsMstShiageKbnNmInf shiage = new WsMstShiageKbnNmInf()
                {
                    DBConnection = this.userInfo.DBConnection,
                    ShoriKbn = 1,
                    MeishoMasterName = info.COM_MEISHO_MST_DB,
                    ShiageKbnNmInf = this.shiageKbnNmInf,
                };
                //仕上区分名称追加、更新
                HttpResponseMessage shiageResponse = await client.SendAbsoluteRequestAsync("Z040_MeishoMaster.svc/WriteShiageKbnMeishoList", shiage);

                //ステータスが処理異常の場合
                status = ServiceUtility.GetStatus(shiageResponse);
                // The status variable is reused, and the shiage result is checked against its own
                // enum, so the method succeeds only if both writes avoid STATUS_1.
                if ((SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF), status) == SOLREMEX.Constant.ServiceStatusConstant.Z040_WRITE_SHIAGE_KBN_INF.STATUS_1)
                {
                    return false;
                }

            }

            // This is reached after a successful write. It is also reached when masterShubetu
            // matches none of the kinds above; in that case nothing is sent and the method still
            // returns true.
            this.addUpdateFlg = false;
            return true;
        }
    }
}
