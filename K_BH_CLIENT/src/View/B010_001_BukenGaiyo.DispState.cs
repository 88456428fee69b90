/*
 * Narrows a middle-category combo box's choices to the top-category selected beside it, and sets
 * the screen's initial entry state. tatemonoElmFillter uses kbn to pick one of three top/middle
 * combo pairs. It looks up the selected top-category name in daibunrui and lists the chubunrui
 * entries whose code, divided by 100, equals that entry's code. The async helpers pass straight
 * through to server calls that fetch master names, save the building summary and build the screen
 * data. setDispState fills in a default person in charge for new building records and enables the
 * joint-enterprise name field once a JV division is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using IG_CLIENT_CUSTOM;

using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;
using TELMETIA;
using TELMETIA.DataObject;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using RALVELOR;
using GC_CLIENT_CUSTOM;


namespace K_BH_CLIENT.View
{
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        #region イベント

        /// <summary>
        /// 種類別フィルター
        /// </summary>
        private void tatemonoElmFillter(int kbn)
        {

            // Starts with one blank entry so a filtered list offers an empty choice first; the
            // unfiltered branches below assign chubunrui without this blank head.
            List<UdtHanyoNameRet> chubunrui_select = new List<UdtHanyoNameRet>() { new UdtHanyoNameRet() };

            // kbn 0 is the main use pair, 1 and 2 are the first and second secondary use pairs.
            switch (kbn)
            {
                //主要用途
                case 0:
                    {
                        // Falls back to a new empty entry when nothing is selected, so the name
                        // lookup below runs without a null check on the selection.
                        var selectData = (bh_selectDaiBunruiShu.SelectedItem as UdtHanyoNameRet) ?? new UdtHanyoNameRet();

                        if (this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).Count() != 0)
                        {
                            // The top entry is matched by display name only; if several share a
                            // name, the first one's code is used.
                            var nameKbn = this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).ToList().First().HANYO_MEISHO_KBN;

                            if (nameKbn != null)
                            {
                                // Keeps middle entries whose code divided by 100 equals the top
                                // code; for integer codes, 305 gives 3 and so falls under top code
                                // 3, while entries without a code are skipped.
                                chubunrui_select.AddRange(this.chubunrui.Where(x => x.HANYO_MEISHO_KBN != null && (x.HANYO_MEISHO_KBN / 100) == nameKbn).ToList());

                                this.bh_selectChuBunruiShu.ItemsSource = chubunrui_select;
                            }
                            else
                            {
                                // A top entry with no code cannot filter anything, so the full
                                // middle list is shown.
                                this.bh_selectChuBunruiShu.ItemsSource = this.chubunrui.ToList();
                            }
                        }
                        else
                        {
                            // No top entry has the selected name, which includes the empty
                            // fallback when nothing is chosen, so the full middle list is shown.
                            this.bh_selectChuBunruiShu.ItemsSource = this.chubunrui.ToList();
                        }
                    }
                    break;

                //主要用途1
                case 1:
                    {
                        // Same steps as case 0, applied to the first secondary use pair.
                        var selectData = (bh_selectDaiBunruiFuku1.SelectedItem as UdtHanyoNameRet) ?? new UdtHanyoNameRet();

                        if (this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).Count() != 0)
                        {
                            var nameKbn = this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).ToList().First().HANYO_MEISHO_KBN;

                            if (nameKbn != null)
                            {
                                chubunrui_select.AddRange(this.chubunrui.Where(x => x.HANYO_MEISHO_KBN != null && (x.HANYO_MEISHO_KBN / 100) == nameKbn).ToList());

                                this.bh_selectChuBunruiFuku1.ItemsSource = chubunrui_select;
                            }
                            else
                            {
                                this.bh_selectChuBunruiFuku1.ItemsSource = this.chubunrui.ToList();
                            }
                        }
                        else
                        {
                            this.bh_selectChuBunruiFuku1.ItemsSource = this.chubunrui.ToList();
                        }
                    }
                    break;

                //主要用途2
                case 2:
                    {
                        // Same steps as case 0, applied to the second secondary use pair.
                        var selectData = (bh_selectDaiBunruiFuku2.SelectedItem as UdtHanyoNameRet) ?? new UdtHanyoNameRet();

                        if (this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).Count() != 0)
                        {
                            var nameKbn = this.daibunrui.Where(x => x.HANYO_NM == selectData.HANYO_NM).ToList().First().HANYO_MEISHO_KBN;

                            if (nameKbn != null)
                            {
                                chubunrui_select.AddRange(this.chubunrui.Where(x => x.HANYO_MEISHO_KBN != null && (x.HANYO_MEISHO_KBN / 100) == nameKbn).ToList());

                                this.bh_selectChuBunruiFuku2.ItemsSource = chubunrui_select;
                            }
                            else
                            {
                                this.bh_selectChuBunruiFuku2.ItemsSource = this.chubunrui.ToList();
                            }
                        }
                        else
                        {
                            this.bh_selectChuBunruiFuku2.ItemsSource = this.chubunrui.ToList();
                        }
                    }
                    break;

                // Any other kbn leaves every combo box unchanged.
                default:
                    break;
            }
        }

        #endregion

        #region メソッド

        #region SQLメソッド

        /// <summary>
        /// [非同期]汎用名稱マスタ情報取得処理
        /// </summary>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync
            (IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            // 汎用名称をサーバから取得する
            return await this.GetHanyoNameListFromServerAsync(kbnMeiList);
        }

        /// <summary>
        /// [非同期]物件情報更新データ送信・返信情報取得処理
        /// </summary>
        private async Task<int?> updateProjectBukenAsync()
        {
            // 物件概要データを登録し、物件番号を受け取る
            return await this.writeBukenInfData();
        }

        #endregion

        #region ロジック

        /// <summary>
        /// Only a new record of the building division gets a default person in charge, namely the
        /// logged-in user's id; updates keep their stored value.
        /// </summary>
        private void setDispState()
        {
            //新規区分
            switch (newFlg)
            {
                //新規
                case NEW_FLG.INSERT:
                    {
                        //区分.物件
                        if (pjBkKbn == PJ_BK_KBN.BUKEN)
                        {
                            //担当者
                            bukenInf.BUKEN_TANTO_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
                        }
                    }
                    break;
                default:
                    break;
            }

            //共同企業名
            if (!string.IsNullOrEmpty(selectJvKubun.Text))
            {
                // This only enables the field; an empty JV division leaves the field in whatever
                // state it already had.
                writeKyodoKigyo.IsEnabled = true;
            }
        }

        /// <summary>
        /// [非同期]物件リスト情報取得処理
        /// </summary>
        private async Task<bool> setBukenListAsync()
        {
            // 物件概要・開口基準・仕上数量をサーバから読み込み、画面データを作成する
            return await this.CreateDispData();
        }
        #endregion

        #endregion
    }
}
