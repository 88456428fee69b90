/*
 * Builds three stacks of insert ("I"), update ("U") and delete ("D") records from the edited list
 * grid: header, Kikaku and Saimoku data. Each row's current values are compared with its saved
 * copy. createWriteShiageList walks the grid once, in display order, and carries break keys and
 * counters from row to row, so row order decides branch numbers, provisional numbers and display
 * order. It calls IsChangedShiage and IsChangedKikaku to decide updates. It then compares the
 * originally loaded lists with the grid and stacks deletes for rows that were removed. The
 * caller's three lists are only appended to here, and the return value reports whether any of them
 * holds a record.
 */
namespace K_FN_CLIENT.View
{
    using K_FN_CLIENT.Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Controls.Editors;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Editors.Events;
    using IG_CLIENT_CUSTOM;
    using ZENRARIA;
    using ZENRARIA.Constant;
    using K_FN_CLIENT.View;
    using K_FN_CLIENT.Utility;
    using SOLRADOR;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using GrapeCity.Win.MultiRow;
    using System.Windows.Markup;

    /// <summary>
    /// E010_001ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent, IComponentConnector, IStyleConnector
    {
        #region メソッド

        /// <summary>
        /// スタック登録データ作成
        /// </summary>
        /// <returns>処理結果 True:登録データあり False:登録データなし</returns>
        private Boolean createWriteShiageList(
            Int32?                                 beforeBuiCdKbn,
            IList<UdtShiageListInf>                shiageInf,
            IList<UdtShiageListKikakuInf>          kikakuInf,
            IList<UdtShiageListSaimokuInf>         saimokuInf)
        {
            // These break keys and counters carry over from row to row. beCode and beBuiCdKbn
            // identify the current group, beShiageListNo the current stored list, and edaNo the
            // branch within the group. karishiageListNo numbers new headers, narabijun orders
            // Kikaku rows, and inflg records whether the current header was just stacked as an
            // insert.
            String beCode = String.Empty;
            Int32? beBuiCdKbn = null;
            Int32? beShiageListNo = null;
            Int32 edaNo = 0;
            Int32 karishiageListNo = 0;
            Int32 narabijun = 0;
            Boolean inflg = false;

            for (int i = 0; i < this.shiageListGrid.Records.Count; i++)
            {
                var record = this.shiageListGrid.Records[i] as DataRecord;
                VmShiageListInf inf = new VmShiageListInf(record.DataItem as VmShiageListInf);

                // The first row seeds the break keys, so the first group never counts as a break.
                // In append input mode the division passed in by the caller is used instead of the
                // row's own.
                if (i == 0)
                {
                    //一行目でブレークキーを初期化
                    if (this.appendInputModeFlg)
                    {
                        beBuiCdKbn = beforeBuiCdKbn;
                    }
                    else
                    {
                        beBuiCdKbn = inf.BuiCodeKbn;
                    }
                    beCode = inf.ShiageCode;
                    beShiageListNo = inf.ShiageInf.SHIAGE_LIST_NO;
                }
                // A row with an empty code never breaks the group, so its header later takes the
                // previous row's division and code.
                if (!String.IsNullOrEmpty(inf.ShiageCode))
                {
                    //ブレークチェック
                    if (inf.BuiCodeKbn != beBuiCdKbn || inf.ShiageCode != beCode)
                    {
                        beBuiCdKbn = inf.BuiCodeKbn;
                        beCode = inf.ShiageCode;
                        edaNo = 0;
                        inflg = false;
                    }
                }

                Boolean headerDel = false;
                // This blank test runs once, before the header fields below are overwritten.
                // chkBlank1 is reused later in the Kikaku branch.
                Boolean chkBlank1 = this.IsBlankShiageListGridInf(inf, FnShiageListConstant.CHK_BLANK.CHK_BLANK_INF);

                if (!chkBlank1) //施工情報非ブランク
                {
                    //施工区分
                    inf.ShiageInf.BUI_CD_KBN = beBuiCdKbn;

                    //施工コード
                    inf.ShiageInf.SHIAGE_CD = beCode;

                    //枝番
                    edaNo++;
                    // The branch number counts the non-blank header rows within the current group
                    // and restarts at each break. For example, codes X, X, Y get branch numbers 1,
                    // 2, 1.
                    inf.ShiageInf.EDA_NO = edaNo;

                    //換算係数０の時NULLで登録
                    if (inf.ShiageInf.HENKAN_KEISU == 0 && inf.ShiageInf.HENKAN_KEISU != null)
                    {
                        // A conversion factor of 0 is stored as null, and IsChangedShiage then
                        // compares that null with the saved value.
                        inf.ShiageInf.HENKAN_KEISU = null;
                    }

                    // lineInflg is passed to makeShiageListInfStackData. It becomes true only when
                    // the header blank check, repeated after the fields above were filled in,
                    // reports blank while the detail check does not.
                    Boolean lineInflg = false;

                    //明細行新規追加の場合
                    if (this.IsBlankShiageListGridInf(inf, FnShiageListConstant.CHK_BLANK.CHK_BLANK_INF) == true
                     && this.IsBlankShiageListGridInf(inf, FnShiageListConstant.CHK_BLANK.CHK_BLANK_DETAIL) == false)
                    {

                        lineInflg = true;
                    }

                    // A header marked "Z", or one with no stored list number, is stacked as an
                    // insert. Inserts get provisional numbers 1, 2, 3 in grid order, and later
                    // Kikaku rows reuse that number. inflg tells the following detail rows that
                    // their header is new, and the display order restarts at 0.
                    if (inf.ShiageInf.UPDATE_CD == "Z" || !inf.ShiageInf.SHIAGE_LIST_NO.HasValue)
                    {
                        //施工一覧No
                        karishiageListNo++;
                        inf.ShiageInf.KARI_SHIAGE_LIST_NO = karishiageListNo;
                        shiageInf.Add(this.makeShiageListInfStackData(inf.ShiageInf, "I", lineInflg));
                        inflg = true;
                        narabijun = 0;
                    }
                    else if (this.IsChangedShiage(inf))
                    {
                        //施工一覧情報変更あり
                        shiageInf.Add(this.makeShiageListInfStackData(inf.ShiageInf, "U", lineInflg));
                        // An updated header clears inflg, as does an unchanged one below, so the
                        // following detail rows are compared with their saved copies instead of
                        // being reinserted.
                        inflg = false;
                    }
                    else
                    {
                        //施工一覧情報非ブランク、変更なし
                        inflg = false;
                    }
                }
                else
                {
                    //施工情報ブランク
                    if (inf.ShiageInf.UPDATE_CD != "Z")
                    {
                        // A blank header that was stored is stacked as a delete before its list
                        // number is replaced with the current one. After that replacement the
                        // check below sees no new list, so the Kikaku order keeps counting.
                        // headerDel also holds back Saimoku reinserts for this row.
                        shiageInf.Add(this.makeShiageListInfStackData(inf.ShiageInf, "D", false));

                        //削除→新規対応
                        inf.ShiageInf.SHIAGE_LIST_NO = beShiageListNo;
                        headerDel = true;
                    }
                }

                //施工情報変わったら初期化する
                if (inf.ShiageInf.SHIAGE_LIST_NO != null &&
                    inf.ShiageInf.SHIAGE_LIST_NO != beShiageListNo)
                {
                    // A different stored list number restarts the display order. New headers have
                    // a null number, so they skip this check and rely on the reset made when they
                    // were stacked.
                    beShiageListNo = inf.ShiageInf.SHIAGE_LIST_NO;

                    //並び順
                    narabijun = 0;
                }

                if (this.IsBlankShiageListGridInf(inf, FnShiageListConstant.CHK_BLANK.CHK_BLANK_DETAIL) == false)
                {
                    //規格情報登録
                    //並び順
                    narabijun++;
                    // The display order counts the non-blank detail rows of the current list;
                    // three detail rows under one header get 1, 2, 3. The order is renumbered
                    // before IsChangedKikaku runs, so moving a row changes NARABI_JUN and produces
                    // an update.
                    inf.KikakuInf.NARABI_JUN = narabijun;

                    inf.KikakuInf.SHIAGE_LIST_NO = beShiageListNo;
                    // A Kikaku row is reinserted when its header is new, when the row itself is
                    // new, or when it now belongs to a different list than its saved copy.
                    if (inflg || inf.KikakuInf.UPDATE_CD == "Z" || inf.KikakuInf.SHIAGE_LIST_NO != inf.SaveKikakuInf.SHIAGE_LIST_NO)
                    {
                        if (inf.KikakuInf.UPDATE_CD != "Z" && inf.KikakuInf.SHIAGE_LIST_NO != inf.SaveKikakuInf.SHIAGE_LIST_NO)
                        {
                            // A stored Kikaku row that moved to another list is first deleted
                            // under its saved values.
                            kikakuInf.Add(this.makeShiageListKikakuInfStackData(inf.SaveKikakuInf, "D"));
                        }
                        if (inflg)
                        {
                            // Under a new header, the row is deleted and then reinserted with no
                            // list number but with the header's provisional number, which ties it
                            // to the inserted header.
                            kikakuInf.Add(this.makeShiageListKikakuInfStackData(inf.KikakuInf, "D"));
                            inf.KikakuInf.SHIAGE_LIST_NO = null;
                            inf.KikakuInf.KARI_SHIAGE_LIST_NO = karishiageListNo;
                        }
                        kikakuInf.Add(this.makeShiageListKikakuInfStackData(inf.KikakuInf, "I"));
                    }
                    else if (this.IsChangedKikaku(inf))
                    {
                        kikakuInf.Add(this.makeShiageListKikakuInfStackData(inf.KikakuInf, "U"));
                    }
                }
                else
                {
                    if (inf.KikakuInf.UPDATE_CD != "Z")
                    {
                        // A blank detail row that was stored is stacked as a delete.
                        kikakuInf.Add(this.makeShiageListKikakuInfStackData(inf.KikakuInf, "D"));
                    }
                    else if (!chkBlank1)
                    {
                        // A blank, unsaved detail row under a non-blank header still takes an
                        // order slot, so the next row's NARABI_JUN skips a number.
                        narabijun++;
                    }
                }

                //図面基本ワーク取得成功（図面から遷移）したらSaimokuに値を入れていく。
                //図面基本ワーク未取得（メニュー・コピー新規登録から遷移）ならSaimoku部分の処理を行わない。
                if (!String.IsNullOrEmpty(this.QueryBukenBase.BukenName))
                {
                    // Only as many Saimoku entries are handled as there are column definitions.
                    // For example, 5 entries and 3 columns give 3, and the extra entries are left
                    // untouched.
                    var length = 0;
                    var rows = inf.SaimokuInf.Count;
                    var clms = saimokuColumnInf.Count;
                    if (rows > clms)
                    {
                        length = clms;
                    }
                    else
                    {
                        length = rows;
                    }

                    // Each entry takes its keys from the current break keys and branch number,
                    // with a missing division written as three spaces. Its kinds come from the
                    // column definition at the same index.
                    for (int ind = 0; ind < length; ind++)
                    {

                        //施工部材情報
                        //施工区分
                        inf.SaimokuInf[ind].SAIMOKU_BUI_CD = !beBuiCdKbn.HasValue ? "   " : beBuiCdKbn.ToString();

                        //施工コード
                        inf.SaimokuInf[ind].SHIAGE_CD = beCode;

                        //枝番
                        inf.SaimokuInf[ind].EDA_NO = edaNo;

                        //部材番号１
                        inf.SaimokuInf[ind].SAIMOKU_KEY_1 = 0;

                        //部材番号２
                        inf.SaimokuInf[ind].SAIMOKU_KEY_2 = 0;

                        //科目CD区分
                        inf.SaimokuInf[ind].KAMOKU_CD_KBN = inf.ShiageInf.KAMOKU_CD_KBN;

                        //広狭区分
                        inf.SaimokuInf[ind].LANDANIA_KBN = 1;

                        //施工区分
                        inf.SaimokuInf[ind].SHIAGE_KBN = this.saimokuColumnInf[ind].ShiageKbn;

                        //施工区画
                        inf.SaimokuInf[ind].NAIGAI_KBN = this.saimokuColumnInf[ind].NaigaiKbn;

                        // A new entry is inserted only when a quantity has been entered.
                        if (inf.SaimokuInf[ind].UPDATE_CD == "Z")
                        {
                            //新規登録
                            if (inf.SaimokuInf[ind].SAIMOKU.HasValue)
                            {
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaimokuInf[ind], "I"));
                            }

                        }
                        else if (this.IsChangedSaimoku(inf.SaimokuInf[ind], inf.SaveSaimokuInf[ind]))
                        {
                            //既存削除 → 新規登録
                            if (!headerDel)
                            {
                                //レコードの削除が入った場合は、ヘッダーが削除と同様の作りになっているので同じ施工区分、施工コード、枝番で再度登録しない
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaveSaimokuInf[ind], "D"));
                                // When IsChangedSaimoku reports a difference, the saved entry is
                                // deleted and the current one inserted, in that order.
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaimokuInf[ind], "I"));
                            }
                            else
                            {
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaveSaimokuInf[ind], "D"));
                            }
                        }
                        //数量のみ変更
                        else if (inf.SaimokuInf[ind].SAIMOKU != inf.SaveSaimokuInf[ind].SAIMOKU)
                        {
                            // When only the quantity changed, a new value is stacked as an update
                            // and a cleared quantity as a delete.
                            if (inf.SaimokuInf[ind].SAIMOKU != null)
                            {
                                //更新
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaimokuInf[ind], "U"));
                            }
                            else
                            {
                                //削除
                                saimokuInf.Add(this.makeSaimokuStackData(inf.SaimokuInf[ind], "D"));
                            }
                        }
                    }
                }
            }

            //削除された明細行の情報を削除対象に追加
            if (this.vmShiageList.ShiageListInf != null && !this.appendInputModeFlg)
            {
                // Removed-row detection runs only when loaded data exists and the window is not in
                // append mode. The lookup groups the grid rows by list number.
                var gridInf4Delete = this.vmShiageList.ShiageListGridInf.ToLookup(x => x.ShiageInf.SHIAGE_LIST_NO);

                List<UdtShiageListInf> inflist = new List<UdtShiageListInf>();

                foreach (UdtShiageListInf shiageListInf in this.vmShiageList.ShiageListInf)
                {
                    if (!gridInf4Delete.Any(x => x.Key == shiageListInf.SHIAGE_LIST_NO)
                     || (shiageInf.Count > 0 && shiageInf.Where(A => A.SHIAGE_LIST_NO == shiageListInf.SHIAGE_LIST_NO && A.UPDATE_CD == "I").Select(A => A.SHIAGE_LIST_NO).Any()))
                    {
                        // An originally loaded header is deleted when no grid row carries its list
                        // number, or when this pass stacked an insert with the same number, so
                        // that the insert replaces it.
                        shiageInf.Add(this.makeShiageListInfStackData(shiageListInf, "D",false));
                    }

                    // && binds tighter than ||, so this holds for a menu call whose code matches
                    // after trimming and zero suppression, or for any copy-insert call. inflist
                    // then limits the Kikaku deletes below.
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_MENU_IN
                     && ItemEditorUtility.TrimAndZeroSuppress(this.paramShiageCd) == ItemEditorUtility.TrimAndZeroSuppress(shiageListInf.SHIAGE_CD)
                     || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_COPY_INSERT)
                    {
                        inflist.Add(shiageListInf);
                    }
                }

                //規格情報
                if (this.vmShiageList.ShiageListKikakuInf != null)
                {
                    // This maps each grid list number to the branch numbers of its Kikaku rows.
                    var gridKikaku4Delete = this.vmShiageList.ShiageListGridInf.ToLookup(x => x.KikakuInf.SHIAGE_LIST_NO, y => y.KikakuInf.EDA_NO);

                    foreach (UdtShiageListKikakuInf kikakuInfRec in this.vmShiageList.ShiageListKikakuInf)
                    {
                        // A loaded Kikaku row is deleted in two cases. One is when no grid row has
                        // its list and branch numbers and the call is either neither menu nor copy
                        // insert, or its header is in inflist. The other is when this pass stacked
                        // an insert with the same branch and list numbers.
                        if ((!gridKikaku4Delete.Any(x => x.Key == kikakuInfRec.SHIAGE_LIST_NO
                         && x.Any(y => y.Value == kikakuInfRec.EDA_NO))
                         && (this.paramCallKbn != FnCommonConstant.CALL_KBN.CALL_MENU_IN
                          && this.paramCallKbn != FnCommonConstant.CALL_KBN.CALL_COPY_INSERT
                          || inflist.Where(x => x.SHIAGE_LIST_NO == kikakuInfRec.SHIAGE_LIST_NO).Any()))
                         || (kikakuInf.Count > 0 && kikakuInf.Where(A => A.EDA_NO == kikakuInfRec.EDA_NO && A.SHIAGE_LIST_NO == kikakuInfRec.SHIAGE_LIST_NO && A.UPDATE_CD == "I").Select(A => A.SHIAGE_LIST_NO).Any()))
                        {
                            kikakuInf.Add(this.makeShiageListKikakuInfStackData(kikakuInfRec, "D"));
                        }
                    }
                }
            }

            // These counts also include any records the caller's lists held before the call.
            if(shiageInf.Count == 0 && kikakuInf.Count == 0 && saimokuInf.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 施工一覧グリッド情報の変更有無を判定
        /// </summary>
        /// <returns>処理結果 True:変更あり False:変更なし</returns>
        private Boolean IsChangedShiage(VmShiageListInf infRec)
        {
            // Codes are trimmed so that padding differences alone do not count as a change; a null
            // code stays null.
            var shiageCd = infRec.ShiageInf.SHIAGE_CD == null ? null : infRec.ShiageInf.SHIAGE_CD.Trim();
            var saveShiageCd = infRec.SaveShiageInf.SHIAGE_CD == null ? null : infRec.SaveShiageInf.SHIAGE_CD.Trim();

            // Any differing field marks the header as changed. The list number itself is not among
            // the compared fields.
            if (infRec.ShiageInf.BUI_CD_KBN == infRec.SaveShiageInf.BUI_CD_KBN
                && shiageCd == saveShiageCd
                && infRec.ShiageInf.EDA_NO == infRec.SaveShiageInf.EDA_NO
                && infRec.ShiageInf.GOSEI_FLG == infRec.SaveShiageInf.GOSEI_FLG
                && infRec.ShiageInf.KETSUGO_FLG == infRec.SaveShiageInf.KETSUGO_FLG
                && infRec.ShiageInf.BASHO_NM_CD_KBN == infRec.SaveShiageInf.BASHO_NM_CD_KBN
                && infRec.ShiageInf.BASHO_NM == infRec.SaveShiageInf.BASHO_NM
                && infRec.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU == infRec.SaveShiageInf.SHIAGE_NM_CD_KBN_KAMOKU
                && infRec.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE == infRec.SaveShiageInf.SHIAGE_NM_CD_KBN_SHIAGE
                && infRec.ShiageInf.SHIAGE_NM_JODAN == infRec.SaveShiageInf.SHIAGE_NM_JODAN
                && infRec.ShiageInf.SHIAGE_NM_GEDAN == infRec.SaveShiageInf.SHIAGE_NM_GEDAN
                && infRec.ShiageInf.KAMOKU_CD_KBN == infRec.SaveShiageInf.KAMOKU_CD_KBN
                && infRec.ShiageInf.SHUKEI_CD_KBN == infRec.SaveShiageInf.SHUKEI_CD_KBN
                && infRec.ShiageInf.TANI_CD == infRec.SaveShiageInf.TANI_CD
                && infRec.ShiageInf.HENKAN_KEISU == infRec.SaveShiageInf.HENKAN_KEISU
                && infRec.ShiageInf.SHUKEISAKI_BUI_CD_KBN == infRec.SaveShiageInf.SHUKEISAKI_BUI_CD_KBN
                && infRec.ShiageInf.BIKO == infRec.SaveShiageInf.BIKO
                && infRec.ShiageInf.SHIRYO_UMU_FLG == infRec.SaveShiageInf.SHIRYO_UMU_FLG
                && infRec.ShiageInf.TANKA == infRec.SaveShiageInf.TANKA
                && infRec.ShiageInf.GYO_NO == infRec.SaveShiageInf.GYO_NO
                && infRec.ShiageInf.SHITEI_COLOR == infRec.SaveShiageInf.SHITEI_COLOR
                && infRec.ShiageInf.CB_KBN_CD == infRec.SaveShiageInf.CB_KBN_CD
                && infRec.ShiageInf.CB_TYPE_NM == infRec.SaveShiageInf.CB_TYPE_NM
                && infRec.ShiageInf.CB_TANI == infRec.SaveShiageInf.CB_TANI
                && infRec.ShiageInf.CB_ATSU == infRec.SaveShiageInf.CB_ATSU
                && infRec.ShiageInf.CB_UNICLASS_CD_EF == infRec.SaveShiageInf.CB_UNICLASS_CD_EF
                && infRec.ShiageInf.CB_UNICLASS_CD_SS == infRec.SaveShiageInf.CB_UNICLASS_CD_SS
                && infRec.ShiageInf.CB_UNICLASS_CD_PR == infRec.SaveShiageInf.CB_UNICLASS_CD_PR
                )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 施工一覧グリッド情報（規格情報）の変更有無を判定
        /// </summary>
        /// <returns>処理結果 True:変更あり False:変更なし</returns>
        private Boolean IsChangedKikaku(VmShiageListInf infRec)
        {
            // Only these six fields decide a Kikaku update. NARABI_JUN is one of them, so the
            // renumbering done in createWriteShiageList counts as a change.
            if (infRec.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU == infRec.SaveKikakuInf.KIKAKU_NM_CD_KBN_KAMOKU &&
                infRec.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU == infRec.SaveKikakuInf.KIKAKU_NM_CD_KBN_KIKAKU &&
                infRec.KikakuInf.KIKAKU_NM_JODAN == infRec.SaveKikakuInf.KIKAKU_NM_JODAN &&
                infRec.KikakuInf.KIKAKU_NM_GEDAN == infRec.SaveKikakuInf.KIKAKU_NM_GEDAN &&
                infRec.KikakuInf.SHIAGE_LIST_SHITEI_COLOR == infRec.SaveKikakuInf.SHIAGE_LIST_SHITEI_COLOR &&
                infRec.KikakuInf.NARABI_JUN == infRec.SaveKikakuInf.NARABI_JUN)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
