/*
 * Loads the choice lists from the name master for this window's combo boxes and binds them,
 * returning false as soon as something it needs is missing. It gathers the requested category
 * numbers into one list and fetches them all in a single awaited call. It then walks a list of
 * category number and control pairs, looks up each category in that result and sets the control's
 * ItemsSource. When App.OptionCode is 26, it also sets up extra categories, extra controls, a
 * staff-user list and more SelectionChanged handlers. Some secondary combos share the source
 * object of a primary combo, and the large and medium category lists are kept in daibunrui and
 * chubunrui.
 */
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.UserDataType;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件概要一覧画面              2904.改修
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Initialize()
        {
            #region コンボボックスのItemsSourceに値をセット

            // Each entry requests one category number from the name master. The pair list below
            // can only find items for numbers requested here, and one fetched category serves
            // every control paired with that number.
            List<UdtHanyoNamePrm> UList = new List<UdtHanyoNamePrm>();

            UList.Add(new UdtHanyoNamePrm(4140)); //見積書記載項目
            UList.Add(new UdtHanyoNamePrm(4160)); //発注主
            UList.Add(new UdtHanyoNamePrm(8080)); //建設地
            UList.Add(new UdtHanyoNamePrm(8090)); //工事区分
            UList.Add(new UdtHanyoNamePrm(910)); //設計区分
            UList.Add(new UdtHanyoNamePrm(920)); //設計事務所
            UList.Add(new UdtHanyoNamePrm(330)); //着工日
            UList.Add(new UdtHanyoNamePrm(350)); //竣工日
            UList.Add(new UdtHanyoNamePrm(8100)); //系統区分

            # region 消火物件進捗 項目追加 2013/09/07
            UList.Add(new UdtHanyoNamePrm(8110));         // 杭種別
            UList.Add(new UdtHanyoNamePrm(8120));          // 杭グレード（外部）
            UList.Add(new UdtHanyoNamePrm(8130));          // 杭グレード（内部）
            UList.Add(new UdtHanyoNamePrm(8140));        // 工事種別（マスタから)

            
            UList.Add(new UdtHanyoNamePrm(8150));        // 受注方式
            UList.Add(new UdtHanyoNamePrm(8160));       // 受注形式(マスタから)

            
            UList.Add(new UdtHanyoNamePrm(8170));           // 完未区分

            
            UList.Add(new UdtHanyoNamePrm(8210));         // 設備工事
            # endregion

            UList.Add(new UdtHanyoNamePrm(300));             // JV区分 
            UList.Add(new UdtHanyoNamePrm(440));     // 建物用途種
            UList.Add(new UdtHanyoNamePrm(490));          // 特定種
            UList.Add(new UdtHanyoNamePrm(8200));               // 工事状態               
            UList.Add(new UdtHanyoNamePrm(8400));           // 支店                 

            // 特定顧客向け項目
            if (App.OptionCode == 26)
            {
                // These numbers are fetched only under option 26. Numbers such as 441, 8091, 8111
                // and 8830 through 8950 are used only by the bh_ controls in the option-26 block
                // of the pair list, so the two option-26 blocks have to stay in step.
                UList.Add(new UdtHanyoNamePrm(8111));
                UList.Add(new UdtHanyoNamePrm(441));
                UList.Add(new UdtHanyoNamePrm(8091));
                UList.Add(new UdtHanyoNamePrm(8830));
                UList.Add(new UdtHanyoNamePrm(8831));
                UList.Add(new UdtHanyoNamePrm(8840));
                UList.Add(new UdtHanyoNamePrm(8850));
                UList.Add(new UdtHanyoNamePrm(8860));
                UList.Add(new UdtHanyoNamePrm(8870));
                UList.Add(new UdtHanyoNamePrm(8881));
                UList.Add(new UdtHanyoNamePrm(8891));
                UList.Add(new UdtHanyoNamePrm(8911));
                UList.Add(new UdtHanyoNamePrm(8920));
                UList.Add(new UdtHanyoNamePrm(8930));
                UList.Add(new UdtHanyoNamePrm(8940));
                UList.Add(new UdtHanyoNamePrm(8950));
            }

            UList.Add(new UdtHanyoNamePrm(8500));


            // A single awaited call fetches every requested category into the retHanyoNameList
            // field. A null result ends initialization with false before any control is bound.
            retHanyoNameList = await this.getHanyoNameListAsync(UList);
            if (this.retHanyoNameList == null)
            {
                return false;
            }

            //コンボボックスと、名称マスタから取得する番号を紐づける辞書
            List<KeyValuePair<int, ItemsControl>> kvp = new List<KeyValuePair<int, ItemsControl>>();      
            // This is a list of pairs rather than a dictionary, so one category number can feed
            // several controls. Under option 26, for example, 440 is paired with
            // selectTatemonoYotoSyu and three bh_ controls. The order of the entries is the order
            // in which controls are bound in the loop below.
            kvp.Add(new KeyValuePair<int,ItemsControl>(4140,selectMitsumoriki));     // 見積書記載項目
            kvp.Add(new KeyValuePair<int, ItemsControl>(4160, selectHatyuNushi));             // 発注主
            kvp.Add(new KeyValuePair<int, ItemsControl>(8080, selectKensetsuchi));               // 建設地
            kvp.Add(new KeyValuePair<int, ItemsControl>(8090, selectKojiKubun));              // 工事区分
            kvp.Add(new KeyValuePair<int, ItemsControl>(910, selectSekeikubun));                  // 設計区分
            kvp.Add(new KeyValuePair<int, ItemsControl>(920, selectSekeiJimusyo));             // 設計事務所
            kvp.Add(new KeyValuePair<int, ItemsControl>(330, selectChakoHi));                       // 着工日
            kvp.Add(new KeyValuePair<int, ItemsControl>(350, selectSyunkoHi));                 // 竣工日
            kvp.Add(new KeyValuePair<int, ItemsControl>(8100, selectKeteiKubun));               // 系統区分

            # region　消火物件進捗 項目追加 2013/09/07
            kvp.Add(new KeyValuePair<int, ItemsControl>(8110, selectKuiSyubetsu));           // 杭種別
            kvp.Add(new KeyValuePair<int, ItemsControl>(8120, selectGaibuGrade));             // 杭グレード（外部）
            kvp.Add(new KeyValuePair<int, ItemsControl>(8130, selectNaibuGrade));             // 杭グレード（内部）
            kvp.Add(new KeyValuePair<int, ItemsControl>(8140, selectkojiSyubetsu));               // 工事種別（マスタから）

            
            kvp.Add(new KeyValuePair<int, ItemsControl>(8150, selectJutyuHoshiki));           // 受注方式
            kvp.Add(new KeyValuePair<int, ItemsControl>(8160, selectJutyuKeishiki));           // 受注形式(マスタから）

            
            kvp.Add(new KeyValuePair<int, ItemsControl>(8170, selectKanminKubun));              // 完未区分

            
            kvp.Add(new KeyValuePair<int, ItemsControl>(8210, selectSetsubiKoji));          // 設備工事
            # endregion

            kvp.Add(new KeyValuePair<int, ItemsControl>(300, selectJvKubun));                     // JV区分 
            kvp.Add(new KeyValuePair<int, ItemsControl>(440, selectTatemonoYotoSyu));      // 建物用途種
            kvp.Add(new KeyValuePair<int, ItemsControl>(490, selectTokuteiSyu));                // 特定種
            kvp.Add(new KeyValuePair<int, ItemsControl>(8200, selectKozu1));                          // 工事状態
            kvp.Add(new KeyValuePair<int, ItemsControl>(8400, selectShiten));                     // 支店

            // 特定顧客向け項目
            if (App.OptionCode == 26)
            {
                // These option-26 controls reuse standard numbers such as 4140, 8080, 440 and
                // 8200. Each gets the same category items as its standard counterpart, through a
                // separate lookup for every pair.
                kvp.Add(new KeyValuePair<int, ItemsControl>(4140, bh_selectMitsumoriKi));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8080, bh_selectKenchikuChi));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8140, bh_selectKojiSyubetsu));
                kvp.Add(new KeyValuePair<int, ItemsControl>(920, bh_selectsekeiJimusyo_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(440, bh_selectDaiBunruiShu));
                kvp.Add(new KeyValuePair<int, ItemsControl>(441, bh_selectChuBunruiShu));
                kvp.Add(new KeyValuePair<int, ItemsControl>(490, bh_selectYotoShisuShu));
                kvp.Add(new KeyValuePair<int, ItemsControl>(440, bh_selectDaiBunruiFuku1));
                kvp.Add(new KeyValuePair<int, ItemsControl>(441, bh_selectChuBunruiFuku1));
                kvp.Add(new KeyValuePair<int, ItemsControl>(490, bh_selectYotoShisuFuku1));
                kvp.Add(new KeyValuePair<int, ItemsControl>(440, bh_selectDaiBunruiFuku2));
                kvp.Add(new KeyValuePair<int, ItemsControl>(441, bh_selectChuBunruiFuku2));
                kvp.Add(new KeyValuePair<int, ItemsControl>(490, bh_selectYotoShisuFuku2));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8090, bh_selectKojiSyubetsu_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8091, bh_selectSekoKeitai_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8210, bh_selectSetsubiKoji_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8100, bh_selectKeteiKbn_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8200, bh_selectKozu1_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8200, bh_selectKozu2_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8200, bh_selectKozu3_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8110, bh_selectKuiSyubetsu_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8111, bh_selectKuiKoho_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8830, bh_selectYamadomeSyubetsu_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8831, bh_selectYamadomeKoho_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8840, bh_select1FYukaKeishiki_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8850, bh_selectSakauchi_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8860, bh_selectMenseishin_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8870, bh_selectYaneshiage_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8881, bh_selectGaihekishiage_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8891, bh_selectTategushiage_Brinetro));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8200, bh_selectKozu1_BrinetroGai));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8860, bh_selectMenseishin_BrinetroGai));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8830, bh_selectYamadomeShu_BrinetroDo));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8831, bh_selectYamadomeKou_BrinetroDo));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8911, bh_selectKohoGenba_BrinetroKui));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8920, bh_selectKohoKisei_BrinetroKui));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8940, bh_selectTankaIpanShiyo_BrinetroKata));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8950, bh_selectTankaKakoShiyo_BrinetroTekin));
                kvp.Add(new KeyValuePair<int, ItemsControl>(8400, bh_selectShishaName));
            }

            // Binds each pair in list order. The first pair whose lookup yields no items makes
            // Initialize return false at once. Controls bound before that pair keep their lists,
            // while later controls, the shared secondary sources, mitsumorikiList, the handlers
            // and the user lists are all left unset. For example, if 8170 came back empty, 8210
            // and every pair after it would stay unbound.
            foreach (KeyValuePair<int,ItemsControl> item in kvp)
            {
                IEnumerable<UdtHanyoNameRet> itemList;

                // Most numbers take the default lookup. Three numbers get extra handling: 8170 is
                // sorted, 440 is stored in daibunrui and 441 is stored in chubunrui.
                switch (item.Key)
                {
                    case 4140:     // 見積書記載項目
                        itemList = HanyoNameUtility.GetHanyoNameList(
                                                            retHanyoNameList, item.Key);
                        break;
                    case 8170:     // 完未区分
                        // Unlike the other categories, 8170 passes false as a third argument to
                        // the lookup, and its items are then ordered by DISP_NO ascending.
                        itemList = HanyoNameUtility.GetHanyoNameList(
                                                            retHanyoNameList, item.Key, false)
                        .OrderBy(kanmin => kanmin.DISP_NO);// 2903.杭出荷一覧画面改修
                        break;
                    // 大分類
                    case 440:
                        // daibunrui ends up holding the list from the last 440 pair. Under option
                        // 26 it is overwritten by each of the four 440 pairs, and every one of
                        // those lookups reads the same fetched data.
                        itemList = HanyoNameUtility.GetHanyoNameList(
                                                        retHanyoNameList, item.Key);
                        this.daibunrui = itemList;
                        break;
                    // 中分類
                    case 441:
                        // ToList makes the following as-cast produce a real List, so chubunrui is
                        // not null when this case runs.
                        itemList = HanyoNameUtility.GetHanyoNameList(
                                                        retHanyoNameList, item.Key).ToList();
                        this.chubunrui = itemList as List<UdtHanyoNameRet>;
                        break;
                    default:
                        itemList = HanyoNameUtility.GetHanyoNameList(
                                                            retHanyoNameList, item.Key);
                        break;
                }

                // An empty category counts as a failure of the whole initialization. Count()
                // enumerates the sequence, so for 8170 the OrderBy sort runs here and again
                // whenever the control reads its ItemsSource.
                if (itemList.Count() > 0)
                {
                item.Value.ItemsSource = itemList;
                }
                else
                {
                    return false;
                }
            }

            # region 副項目のコンボボックスに同じ選択肢をセット
            ((ComboBox)selectTatemonoYotoFuku1).ItemsSource = ((ComboBox)selectTatemonoYotoSyu).ItemsSource;
            ((ComboBox)selectTokuteiFuku1).ItemsSource = ((ComboBox)selectTokuteiSyu).ItemsSource;
            ((ComboBox)selectTatemonoYotoFuku2).ItemsSource = ((ComboBox)selectTatemonoYotoSyu).ItemsSource;
            ((ComboBox)selectTokuteiFuku2).ItemsSource = ((ComboBox)selectTokuteiSyu).ItemsSource;
            ((ComboBox)selectKozu2).ItemsSource = ((ComboBox)selectKozu1).ItemsSource;
            ((ComboBox)selectKozu3).ItemsSource = ((ComboBox)selectKozu1).ItemsSource;
            # endregion

            // Taken back from selectMitsumoriki after binding, so mitsumorikiList is the same
            // object that control displays. The cast requires that source to be a
            // List<UdtHanyoNameRet>.
            mitsumorikiList = (List<UdtHanyoNameRet>)((ComboBox)selectMitsumoriki).ItemsSource;

            # region 大分類選択時の連動
            // The large-category handlers are attached only after all lists are bound, so none of
            // them can run during the bindings above. Each of the three large-category combos gets
            // its own handler.
            if (App.OptionCode == 26)
            {
                // Each time Initialize runs, it adds one more handler subscription to each of
                // these controls.
                this.bh_selectDaiBunruiShu.SelectionChanged += bh_selectDaiBunruiShu_SelectionChanged;
                this.bh_selectDaiBunruiFuku1.SelectionChanged += bh_selectDaiBunruiFuku1_SelectionChanged;
                this.bh_selectDaiBunruiFuku2.SelectionChanged += bh_selectDaiBunruiFuku2_SelectionChanged;
            }
            # endregion

            // 2405.E124.開発.001 ST_START
            this.selectJvKubun.SelectionChanged += selectJvKubun_SelectionChanged;
            // 2405.E124.開発.001 ED_END

            // 担当者コンボボックスの設定
            if (App.OptionCode == 26)
            {
                // retUserList is not loaded in this method, so it must already be filled before
                // Initialize runs under option 26. If it is null, the method returns false after
                // all category combos have already been bound.
                if (retUserList == null)
                {
                    return false;
                }
                // The user entries are copied into a new list, so the blank entry inserted next
                // leaves retUserList.MstUserInf unchanged.
                var brinetroUserList = new List<UdtReadUserListRet_DALRIVO>(this.retUserList.MstUserInf);
                // A default-constructed user at index 0 gives the staff combos a first entry ahead
                // of the real users. The seven combos below all share this one list object.
                brinetroUserList.Insert(0, new UdtReadUserListRet_DALRIVO());
                ((ComboBox)this.bh_selectSekininSya_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectIsho1_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectIsho2_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectIsho3_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectKozo1_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectKozo2_Brinetro).ItemsSource = brinetroUserList;
                ((ComboBox)this.bh_selectKozo3_Brinetro).ItemsSource = brinetroUserList;
                // userList points at the original list, without the blank entry, so its indexes
                // are one lower than the combo indexes.
                this.userList = this.retUserList.MstUserInf;
                // Only the responsible-person combo gets a SelectionChanged handler. The other six
                // staff combos have none attached here.
                this.bh_selectSekininSya_Brinetro.SelectionChanged += bh_selectSekininSya_Brinetro_SelectionChanged;
            }
            #endregion

            // true is reached only after every lookup returned items and, under option 26, the
            // user list was present.
            return true;
        }
    }
}
