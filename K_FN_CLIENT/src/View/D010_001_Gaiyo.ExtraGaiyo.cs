/*
 * Loads the summary data for one property from the extra-system web service and merges it into the
 * screen's current summary view model. The method takes the property number, name and overwrite
 * flag from the key list, posts a request with them, and maps the response status to an enum. It
 * returns null on no data, on an error status or on any exception. On success it warns about
 * missing or zero use and structure codes, then merges each returned record into the current
 * values. Depending on the overwrite flag it either replaces those values or only fills empty
 * ones, and the set of fields differs when the system name is "RC". It then loads the combo data,
 * replaces vmGaiyo.Gaiyo1Inf with the merged result and returns it.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Calculations.Engine;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : IReceivableFromParent, IReceivableFromParentMaster
    {
        #region　列挙型

        /// <summary>
        /// セル移動キー割り当て
        /// </summary>
        private enum MOVE_CELL_KEY_ASSIGN
        {
            /// <summary>
            /// 移動なし
            /// </summary>
            NONE,

            /// <summary>
            /// １行上移動
            /// </summary>
            UP,

            /// <summary>
            /// １行下移動
            /// </summary>
            DOWN,

            /// <summary>
            /// 左セル移動
            /// </summary>
            LEFT,

            /// <summary>
            /// 右セル移動
            /// </summary>
            RIGHT,

            /// <summary>
            /// 行先頭セル移動
            /// </summary>
            ROW_TOP,

            /// <summary>
            /// 行最終セル移動
            /// </summary>
            ROW_END,

            /// <summary>
            /// 明細先頭セル移動
            /// </summary>
            GRID_TOP,

            /// <summary>
            /// 明細最終セル移動
            /// </summary>
            GRID_END,
        }

        #endregion

        /// <summary>
        /// 概要情報をデータベース情報と同期して読み込む
        /// </summary>
        /// <returns></returns>
        private async Task<VmGaiyo1Inf> GetExtraGaiyo1(List<VmBukenGaiyoKeyValue> Key, string EXTRA_SYSTEM_NAME)
        {
            // The whole body is inside this try, so a failure anywhere returns null with no
            // message, whether in the request, in response parsing or in the lookups awaited near
            // the end. Only the NoData status shows a warning, so a caller cannot tell the null
            // results apart from the return value.
            try
            {
                UdtGaiyo1Inf ret = new UdtGaiyo1Inf();

                foreach (var key in Key)
                {
                    // Each key overwrites these three fields, so with several keys the last
                    // entry's values remain, and with an empty list the fields keep what they held
                    // before the call. They are read later: BUKEN_NO and BUKEN_NM go into the
                    // request, and OverWriteFlg chooses the merge mode.
                    this.BUKEN_NO = key.BUKEN_NO;
                    this.BUKEN_NM = key.BUKEN_NM;
                    this.OverWriteFlg = key.OVER_WRITE_FLG;
                }

                ObservableCollection<UdtExtraBukenListInf> opt = new ObservableCollection<UdtExtraBukenListInf>();


                // The common option record supplies the database name that the request below sends
                // as BukenName.
                UdtMstComOptionInf comOpt = await DataLoader.GetComOptionInf();




                {
                    //物件概要画面データ取得
                    WsExtraGaiyo allGaiyo = new WsExtraGaiyo()
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        BukenName = comOpt.COM_KIHON_INF_DB,
                        SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                        BUKEN_NO = this.BUKEN_NO.Value,
                        BUKEN_NM = this.BUKEN_NM,
                        EXTRA_SYSTEM_NAME = EXTRA_SYSTEM_NAME
                    };

                    // queryBase carries the currently selected property's name, while the request
                    // above carries the key's number and name; here queryBase is only used to
                    // reach the connection's instance name for GetBaseURL.
                    WsQueryBukenBase queryBase = new WsQueryBukenBase()
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                        BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
                    };

                    KHttpClient khttpclient = KHttpClient.Instance;

                    string baseUrl = WebServiceCallUtility.GetBaseURL(queryBase.DBConnection.InstanceName);

                    //WebService実行
                    HttpResponseMessage response = await khttpclient.SendAbsoluteRequestAsync("D010_ExtraBukenSansho.svc/GetGaiyo1Inf", allGaiyo);

                    // The status string read from the response is converted to the enum that
                    // drives the switch below.
                    ServiceStatusConstant.D010_GET_EXTRA_BUKEN status = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.D010_GET_EXTRA_BUKEN>();


                    // Only NoData and Error are handled explicitly; every other status value falls
                    // to default and is treated as success.
                    switch (status)
                    {

                        case ServiceStatusConstant.D010_GET_EXTRA_BUKEN.NoData:
                            // Only the NoData case tells the user anything; the Error case below
                            // returns null without a message.
                            MessageBox.Show(this, Message.EQ100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            //データなしは継続しない
                            return null;

                        case ServiceStatusConstant.D010_GET_EXTRA_BUKEN.Error:
                            //エラーは継続しない
                            return null;

                        // The body is read as a sequence of UdtGaiyo1Inf records, and the loops
                        // below handle any number of them in response order.
                        default:
                            //データ取得成功
                            
                            IEnumerable<UdtGaiyo1Inf> gaiyo1Inf = ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo1Inf>>(response);

                            // A null body after a success status also ends the call with null and
                            // shows nothing.
                            if (gaiyo1Inf == null)
                            {
                                //空のデータが_質問する必要なし
                                return null;
                            }

                            // These checks only inform the user and never stop processing, so with
                            // several records each one can raise its own messages. Example: a
                            // record with YOTO_NO null and KOZO_NO 0 shows the ID010_011 message
                            // for use and the ID010_010 message for structure, both before any
                            // merging.
                            foreach (var item in gaiyo1Inf)
                            {
                                if(item.YOTO_NO == null)
                                {
                                    MessageBox.Show(this,string.Format(Message.ID010_011,Display.TXT_YOTO),this.Title,MessageBoxButton.OK,MessageBoxImage.Information);
                                }
                                else if(item.YOTO_NO == 0)
                                {
                                    MessageBox.Show(this, string.Format(Message.ID010_010, Display.TXT_YOTO), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                                }

                                // The structure code gets the same two checks as the use code,
                                // with the structure label passed into the message format.
                                if (item.KOZO_NO == null)
                                {
                                    MessageBox.Show(this, string.Format(Message.ID010_011, Display.TXT_KOZO), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                else if(item.KOZO_NO == 0)
                                {
                                    MessageBox.Show(this, string.Format(Message.ID010_010, Display.TXT_KOZO), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                            }


                            // The current screen values are converted to a UdtGaiyo1Inf and passed
                            // through CommonUtility.DeepCopy. All merging below writes to this
                            // object, and vmGaiyo.Gaiyo1Inf is only replaced once, at the end of
                            // this case.
                            UdtGaiyo1Inf synchronized =CommonUtility.DeepCopy(vmGaiyo.Gaiyo1Inf.SynchronizeToGaiyo1Inf());

                            // The comparison is exact and case-sensitive, so any value other than
                            // "RC", including null, takes this first branch. This branch handles
                            // KO_SU but not KOJI_NO, KOJI_TO or TITLE_1 to TITLE_5; the RC branch
                            // does the reverse.
                            if (EXTRA_SYSTEM_NAME != "RC")
                            {
                                // Records are merged in response order. In overwrite mode each
                                // later record replaces the earlier values, so the last one wins.
                                // In fill mode a field filled by one record is no longer empty, so
                                // the first non-empty value wins. Example: with an empty screen
                                // and records whose KOJI_NM is "A" then "B", the result is "B"
                                // when OverWriteFlg is true and "A" otherwise.
                                foreach (var item in gaiyo1Inf)
                                {
                                    //coの時の引数判定処理
                                    if (this.OverWriteFlg == true)
                                    {
                                        //データベースの情報で上書きする場合

                                        synchronized.KOJI_NM = item.KOJI_NM;
                                        // Even in overwrite mode, a use code is only taken when
                                        // the record's value is neither null nor 0, so this branch
                                        // never replaces a screen code with null or 0. Example:
                                        // screen YOTO_NO 3 and record YOTO_NO 0 leaves 3.
                                        if (item.YOTO_NO != null)
                                        {
                                            if (item.YOTO_NO != 0 || item.YOTO_NO == null)
                                            {
                                                synchronized.YOTO_NO = item.YOTO_NO;
                                            }
                                        }

                                        // The structure code follows the same rule: the screen
                                        // value is kept when the record's KOZO_NO is null or 0.
                                        if (item.KOZO_NO != null)
                                        {
                                            if (item.KOZO_NO != 0 || item.KOZO_NO == null)
                                            {
                                                synchronized.KOZO_NO = item.KOZO_NO;
                                            }
                                        }
                                        // Like KOJI_NM, the fields from here on are copied as they
                                        // are, so a null or empty value in the record does replace
                                        // a filled screen value in overwrite mode.
                                        synchronized.BRIMENIX_KOSEI_CHIKA = item.BRIMENIX_KOSEI_CHIKA;
                                        synchronized.BRIMENIX_KOSEI_IPAN = item.BRIMENIX_KOSEI_IPAN;
                                        synchronized.BRIMENIX_KOSEI_PH = item.BRIMENIX_KOSEI_PH;
                                        synchronized.KENCHIKU_MENSEKI = item.KENCHIKU_MENSEKI;
                                        synchronized.NOBE_YUKA_MENSEKI = item.NOBE_YUKA_MENSEKI;
                                        synchronized.NOBE_YOSEKI = item.NOBE_YOSEKI;
                                        // KO_SU is copied only in this non-RC branch; the RC
                                        // branch never changes it.
                                        synchronized.KO_SU = item.KO_SU;
                                        synchronized.COMMENT_1 = item.COMMENT_1;
                                        synchronized.COMMENT_2 = item.COMMENT_2;
                                        synchronized.COMMENT_3 = item.COMMENT_3;
                                        synchronized.COMMENT_4 = item.COMMENT_4;
                                        synchronized.COMMENT_5 = item.COMMENT_5;
                                    }
                                    else
                                    {
                                        //NET連携OF_DBの物で上書き保存しない
                                        if (string.IsNullOrEmpty(synchronized.KOJI_NM))
                                        {
                                            // In fill mode a field is taken from the record only
                                            // when the screen value counts as empty: null or ""
                                            // for strings, null or 0 for numbers.
                                            synchronized.KOJI_NM = item.KOJI_NM;
                                        }
                                        // Use codes need both conditions: the screen code is null
                                        // or 0, and the record's code is neither null nor 0.
                                        // Example: screen 0 and record 5 gives 5, while screen 0
                                        // and record 0 keeps 0.
                                        if (synchronized.YOTO_NO == null || synchronized.YOTO_NO == 0)
                                        {
                                            if (item.YOTO_NO != null)
                                            {
                                                if (item.YOTO_NO != 0 || item.YOTO_NO == null)
                                                {
                                                    synchronized.YOTO_NO = item.YOTO_NO;
                                                }
                                            }
                                        }

                                        // Structure codes follow the same two conditions as use
                                        // codes.
                                        if (synchronized.KOZO_NO == null || synchronized.KOZO_NO == 0)
                                        {
                                            if (item.KOZO_NO != null)
                                            {
                                                if (item.KOZO_NO != 0 || item.KOZO_NO == null)
                                                {
                                                    synchronized.KOZO_NO = item.KOZO_NO;
                                                }
                                            }
                                        }

                                        // The three BRIMENIX_KOSEI strings are tested with
                                        // IsNullOrEmpty, so screen text made only of spaces counts
                                        // as filled and is kept.
                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_CHIKA))
                                        {
                                            synchronized.BRIMENIX_KOSEI_CHIKA = item.BRIMENIX_KOSEI_CHIKA;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_IPAN))
                                        {
                                            synchronized.BRIMENIX_KOSEI_IPAN = item.BRIMENIX_KOSEI_IPAN;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_PH))
                                        {
                                            synchronized.BRIMENIX_KOSEI_PH = item.BRIMENIX_KOSEI_PH;
                                        }

                                        // For the area, volume and count fields a screen value of
                                        // 0 counts as empty and is replaced, even when the
                                        // record's value is itself null or 0.
                                        if (synchronized.KENCHIKU_MENSEKI == null || synchronized.KENCHIKU_MENSEKI == 0)
                                        {
                                            synchronized.KENCHIKU_MENSEKI = item.KENCHIKU_MENSEKI;
                                        }

                                        if (synchronized.NOBE_YUKA_MENSEKI == null || synchronized.NOBE_YUKA_MENSEKI == 0)
                                        {
                                            synchronized.NOBE_YUKA_MENSEKI = item.NOBE_YUKA_MENSEKI;
                                        }

                                        if (synchronized.NOBE_YOSEKI == null || synchronized.NOBE_YOSEKI == 0)
                                        {
                                            synchronized.NOBE_YOSEKI = item.NOBE_YOSEKI;
                                        }

                                        // KO_SU is filled only in this branch, using the same
                                        // null-or-zero rule.
                                        if (synchronized.KO_SU == null || synchronized.KO_SU == 0)
                                        {
                                            synchronized.KO_SU = item.KO_SU;
                                        }

                                        // Comments also use IsNullOrEmpty, so a whitespace-only
                                        // screen comment is not replaced here.
                                        if (String.IsNullOrEmpty(synchronized.COMMENT_1))
                                        {
                                            synchronized.COMMENT_1 = item.COMMENT_1;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_2))
                                        {
                                            synchronized.COMMENT_2 = item.COMMENT_2;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_3))
                                        {
                                            synchronized.COMMENT_3 = item.COMMENT_3;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_4))
                                        {
                                            synchronized.COMMENT_4 = item.COMMENT_4;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_5))
                                        {
                                            synchronized.COMMENT_5 = item.COMMENT_5;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //RC時特有処理０を再代入
                                foreach (var item in gaiyo1Inf)
                                {
                                    //Co時の引数判定処理
                                    if (this.OverWriteFlg == true)
                                    {
                                        //データベースの情報で上書きする場合
                                        synchronized.KOJI_NO = item.KOJI_NO;
                                        // In overwrite mode the RC branch also copies KOJI_NO,
                                        // KOJI_TO and the five titles as they are, and it leaves
                                        // KO_SU unchanged.
                                        synchronized.KOJI_TO = item.KOJI_TO;
                                        synchronized.KOJI_NM = item.KOJI_NM;
                                        // Use and structure codes follow the same rule as in the
                                        // other branch: only non-null, non-zero record codes are
                                        // taken.
                                        if (item.YOTO_NO != null)
                                        {
                                            if (item.YOTO_NO != 0 || item.YOTO_NO == null)
                                            {
                                                synchronized.YOTO_NO = item.YOTO_NO;
                                            }
                                        }

                                        if (item.KOZO_NO != null)
                                        {
                                            if (item.KOZO_NO != 0 || item.KOZO_NO == null)
                                            {
                                                synchronized.KOZO_NO = item.KOZO_NO;
                                            }
                                        }
                                        synchronized.BRIMENIX_KOSEI_CHIKA = item.BRIMENIX_KOSEI_CHIKA;
                                        synchronized.BRIMENIX_KOSEI_IPAN = item.BRIMENIX_KOSEI_IPAN;
                                        synchronized.BRIMENIX_KOSEI_PH = item.BRIMENIX_KOSEI_PH;
                                        synchronized.KENCHIKU_MENSEKI = item.KENCHIKU_MENSEKI;
                                        synchronized.NOBE_YUKA_MENSEKI = item.NOBE_YUKA_MENSEKI;
                                        synchronized.NOBE_YOSEKI = item.NOBE_YOSEKI;
                                        // The five titles are copied without checks, so empty
                                        // titles in the record clear the screen's titles.
                                        synchronized.TITLE_1 = item.TITLE_1; 
                                        synchronized.TITLE_2 = item.TITLE_2; 
                                        synchronized.TITLE_3 = item.TITLE_3; 
                                        synchronized.TITLE_4 = item.TITLE_4; 
                                        synchronized.TITLE_5 = item.TITLE_5; 
                                        synchronized.COMMENT_1 = item.COMMENT_1; 
                                        synchronized.COMMENT_2 = item.COMMENT_2; 
                                        synchronized.COMMENT_3 = item.COMMENT_3; 
                                        synchronized.COMMENT_4 = item.COMMENT_4;
                                        synchronized.COMMENT_5 = item.COMMENT_5;
                                    }
                                    else
                                    {
                                        //NET連携OF_DBの物で上書き保存しない
                                        if (string.IsNullOrWhiteSpace(synchronized.KOJI_NO))
                                        {
                                            // In fill mode this branch tests the three KOJI fields
                                            // with IsNullOrWhiteSpace, so a screen value made only
                                            // of spaces counts as empty and is replaced. Example:
                                            // a KOJI_NM of " " becomes the record's name here, but
                                            // stays " " in the other branch, which uses
                                            // IsNullOrEmpty.
                                            synchronized.KOJI_NO = item.KOJI_NO;
                                        }

                                        if (string.IsNullOrWhiteSpace(synchronized.KOJI_TO))
                                        {
                                            synchronized.KOJI_TO = item.KOJI_TO;
                                        }

                                        if (string.IsNullOrWhiteSpace(synchronized.KOJI_NM))
                                        {
                                            synchronized.KOJI_NM = item.KOJI_NM;
                                        }

                                        // The use and structure codes need a screen value of null
                                        // or 0 and a record value of neither null nor 0, as in the
                                        // other branch.
                                        if (synchronized.YOTO_NO == null || synchronized.YOTO_NO == 0)
                                        {
                                            if (item.YOTO_NO != null)
                                            {
                                                if (item.YOTO_NO != 0 || item.YOTO_NO == null)
                                                {
                                                    synchronized.YOTO_NO = item.YOTO_NO;
                                                }
                                            }
                                        }

                                        if (synchronized.KOZO_NO == null || synchronized.KOZO_NO == 0)
                                        {
                                            if (item.KOZO_NO != null)
                                            {
                                                if (item.KOZO_NO != 0 || item.KOZO_NO == null)
                                                {
                                                    synchronized.KOZO_NO = item.KOZO_NO;
                                                }
                                            }
                                        }

                                        // From here on the string fields go back to IsNullOrEmpty,
                                        // so only the three KOJI fields treat whitespace as empty.
                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_CHIKA))
                                        {
                                            synchronized.BRIMENIX_KOSEI_CHIKA = item.BRIMENIX_KOSEI_CHIKA;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_IPAN))
                                        {
                                            synchronized.BRIMENIX_KOSEI_IPAN = item.BRIMENIX_KOSEI_IPAN;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.BRIMENIX_KOSEI_PH))
                                        {
                                            synchronized.BRIMENIX_KOSEI_PH = item.BRIMENIX_KOSEI_PH;
                                        }

                                        // A screen area or volume of 0 counts as empty and takes
                                        // the record's value.
                                        if (synchronized.KENCHIKU_MENSEKI == null || synchronized.KENCHIKU_MENSEKI == 0)
                                        {
                                            synchronized.KENCHIKU_MENSEKI = item.KENCHIKU_MENSEKI;
                                        }

                                        if (synchronized.NOBE_YUKA_MENSEKI == null || synchronized.NOBE_YUKA_MENSEKI == 0)
                                        {
                                            synchronized.NOBE_YUKA_MENSEKI = item.NOBE_YUKA_MENSEKI;
                                        }

                                        if (synchronized.NOBE_YOSEKI == null || synchronized.NOBE_YOSEKI == 0)
                                        {
                                            synchronized.NOBE_YOSEKI = item.NOBE_YOSEKI;
                                        }

                                        // Titles are filled one by one, each only when the screen
                                        // title is null or "".
                                        if (String.IsNullOrEmpty(synchronized.TITLE_1))
                                        {
                                            synchronized.TITLE_1 = item.TITLE_1;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.TITLE_2))
                                        {
                                            synchronized.TITLE_2 = item.TITLE_2;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.TITLE_3))
                                        {
                                            synchronized.TITLE_3 = item.TITLE_3;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.TITLE_4))
                                        {
                                            synchronized.TITLE_4 = item.TITLE_4;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.TITLE_5))
                                        {
                                            synchronized.TITLE_5 = item.TITLE_5;
                                        }

                                        // Comments 1 to 5 are filled under the same empty-string
                                        // rule as the titles.
                                        if (String.IsNullOrEmpty(synchronized.COMMENT_1))
                                        {
                                            synchronized.COMMENT_1 = item.COMMENT_1;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_2))
                                        {
                                            synchronized.COMMENT_2 = item.COMMENT_2;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_3))
                                        {
                                            synchronized.COMMENT_3 = item.COMMENT_3;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_4))
                                        {
                                            synchronized.COMMENT_4 = item.COMMENT_4;
                                        }

                                        if (String.IsNullOrEmpty(synchronized.COMMENT_5))
                                        {
                                            synchronized.COMMENT_5 = item.COMMENT_5;
                                        }
                                    }
                                }
                            }


                            //用途情報取得
                            var yotoInf = await this.getYotoInf();

                            //構造情報取得
                            var kozoInf = await this.getKozoInf();


                            //階別仕様情報の取得
                            var kaibetuShiji = await HanyoMeishoUtility.Instance.GetKaibetsuShiji();


                            //物件概要画面項目初期化
                            this.initGaiyo1ComboData(yotoInf, kozoInf, kaibetuShiji);

            　　　　　　　　　　//物件概要画面に対応する物件概要に、データベースの一覧情報からDB情報と同期されたデータをコピーする
                            vmGaiyo.Gaiyo1Inf = new VmGaiyo1Inf(synchronized);
                            // The use, structure and floor lookups and initGaiyo1ComboData all
                            // complete before this assignment, so the combo data is initialized
                            // before the new view model is set. The value returned is read back
                            // from vmGaiyo.Gaiyo1Inf after the assignment.
                            return vmGaiyo.Gaiyo1Inf;
                    }


                }

            }
            catch
            {
                // Any exception ends here as null, whether from the web request, the status
                // conversion, a message box or the awaited lookups. Because vmGaiyo.Gaiyo1Inf is
                // only assigned at the end of the success path, a failure before that leaves it
                // unchanged.
                return null;
            }
        }

    }
}
