using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Properties;
using System;
using System.Linq;

namespace MELVALIA
{
    public partial class OutputIfcDataInRC : Base.OutputBase
    {
        #region 床一般リスト作成メソッド
        /// <summary>
        /// 床一般リストの作成とインポート
        /// </summary>
        private void createYukaListData()
        {
            // Everything from the empty-list check to the final insert runs inside this try. An
            // exception from the database, a conversion helper or a null property stops the method
            // where it happens, and the rows built so far are never inserted, because
            // insertDataTable comes after the loop. The using blocks still dispose the table and
            // the connection. The exception text is formatted into Resources.EA002_007 and queued
            // with LogUtility.AddMsgList under "E" rather than rethrown, so the caller sees no
            // failure except through that message list.
            try
            {
                // 床断面リスト存在チェック
                if (_sectionList.lYukaDanmen.Count <= 0)
                {
                    // With no floor sections the method leaves before DataBaseAccess is created,
                    // so no connection is opened and 床一般リスト is neither read nor written. A count
                    // of zero is the only case handled here; a null list would throw on Count and
                    // end up in the catch below.
                    return;
                }

                // データベースアクセスクラスをインスタンス化
                using (DataBaseAccess dba = new DataBaseAccess(createConnectionString(_bukkenName)))
                {


                    // 床一般リストデータベースを読込
                    using (System.Data.DataTable dtHonbun = dba.getDataTableAll("床一般リスト"))
                    {
                        // 床一般リストのソート処理
                        var sortYukaDanmen = _sectionList.lYukaDanmen.OrderBy(s => s.buiKbn).ThenBy(s => StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier)).ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));

                        // Counts the rows actually written, not the sections read. It is
                        // pre-incremented when a row starts, so キー runs 1, 2, 3 without gaps even
                        // when sections are skipped as repeats. ＳＥＱ is the same number
                        // right-aligned in four characters: 7 becomes "   7", while 12345 keeps
                        // all five digits because the width is only a minimum.
                        int lcount = 0;

                        // Holds the ConvertKigo result of the last section that produced a row. It
                        // starts as a fixed placeholder text, so the first section's converted
                        // symbol normally differs from it and the first section opens a row.
                        var comp = "初期値";
                        // Holds the buiKbn of the last section that produced a row and forms the
                        // second half of the repeat key together with comp. Both are updated only
                        // when a new row is started, never for skipped sections.
                        var strSecCode = string.Empty;


                        // 床一般リスト内容作成
                        foreach (var yukaDanmen in sortYukaDanmen)
                        {
                            // 2020/07/30 Redmine#20948 【精度悪化】床一般リスト（床伏図による記号集計設定）（取込んだ情報間違い） No.101
                            var tmpKigoCode = StringUtility.ConvertKigo(yukaDanmen.kigo, yukaDanmen.buiKbn);
                            // A row is made only when the converted symbol or buiKbn differs from
                            // the previous row's. Checking only the previous row works because the
                            // sort groups sections by buiKbn first. For example, sections sorted
                            // as (B, S1), (B, S1), (B, S2) give two rows, and the second S1
                            // section is dropped with none of its bar data merged in. The sort
                            // uses ConvertKigoOutLog while this test uses ConvertKigo, so equal
                            // keys are caught only when they end up next to each other.
                            if (tmpKigoCode.Equals(comp) == false || !yukaDanmen.buiKbn.Equals(strSecCode))
                            {
                                // The key is remembered before the row is filled, so the next
                                // section in sorted order is compared against this row's symbol.
                                // The text written to 記号 comes from ConvertKigoOutLog with true,
                                // not from this value.
                                comp = tmpKigoCode;
                                // buiKbn is stored alongside the symbol, so the same symbol under
                                // a different buiKbn still opens a separate row with its own キー
                                // and ＳＥＱ.
                                strSecCode = yukaDanmen.buiKbn;

                                // DataRow作成
                                System.Data.DataRow dr = dtHonbun.NewRow();

                                // キー
                                dr["キー"] = ++lcount;

                                // ＳＥＱ
                                dr["ＳＥＱ"] = string.Format("{0,4}", lcount);

                                // 区分Ｓ１
                                dr["区分Ｓ１"] = "S1";

                                // 2021/03/22 Redmine#48754 JSON4.1工事_【新1・新2】取込_床3件_取込時強度未確認エラー
                                // 2021/03/16 Redmine#48754 JSON4.1工事_【新1・新2】取込_床3件_取込時強度未確認エラー
                                if (NumericUtility.ParseInt(yukaDanmen.buiKbn) == 42)
                                {
                                    // マトリクスの場合
                                    // 部位
                                    dr["部位"] = "T";

                                    // 記号
                                    dr["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(yukaDanmen.kigo, yukaDanmen.buiKbn, true, yukaDanmen.ifcIdentifier));
                                }
                                else
                                {
                                    // マトリクス以外の場合
                                    // 部位
                                    dr["部位"] = string.Format("{0,1}", "");

                                    // 記号
                                    dr["記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(yukaDanmen.kigo, yukaDanmen.buiKbn, true, yukaDanmen.ifcIdentifier));
                                }

                                // 階１
                                dr["階１"] = "F ";

                                // 階２
                                dr["階２"] = _maxSuiheiBrimenix;

                                // コンクリート強度
                                dr["コンクリート強度"] = getConcreteKyodoCode(yukaDanmen.concreteKyodo);

                                // ＳＷＥコード
                                if ((yukaDanmen.ueTanpenTanbu1Kei == "" && yukaDanmen.ueTanpenTyuo1Kei == "" && yukaDanmen.ueTanpenTyuretu1Kei == "" && yukaDanmen.ueTyohenTanbu1Kei == "" && yukaDanmen.ueTyohenTyuo1Kei == "" && yukaDanmen.ueTyohenTyuretu1Kei == "") &&
                                    (yukaDanmen.shitaTanpenTanbu1Kei != "" || yukaDanmen.shitaTanpenTyuo1Kei != "" || yukaDanmen.shitaTanpenTyuretu1Kei != "" || yukaDanmen.shitaTyohenTanbu1Kei != "" || yukaDanmen.shitaTyohenTyuo1Kei != "" || yukaDanmen.shitaTyohenTyuretu1Kei != ""))
                                {
                                    // 下端筋のみ
                                    dr["ＳＷＥ"] = "S";
                                }
                                else if ((yukaDanmen.ueTanpenTanbu1Kei != "" || yukaDanmen.ueTanpenTyuo1Kei != "" || yukaDanmen.ueTanpenTyuretu1Kei != "" || yukaDanmen.ueTyohenTanbu1Kei != "" || yukaDanmen.ueTyohenTyuo1Kei != "" || yukaDanmen.ueTyohenTyuretu1Kei != "") &&
                                    (yukaDanmen.shitaTanpenTanbu1Kei == "" && yukaDanmen.shitaTanpenTyuo1Kei == "" && yukaDanmen.shitaTanpenTyuretu1Kei == "" && yukaDanmen.shitaTyohenTanbu1Kei == "" && yukaDanmen.shitaTyohenTyuo1Kei == "" && yukaDanmen.shitaTyohenTyuretu1Kei == ""))
                                {
                                    // 上端筋のみ 
                                    dr["ＳＷＥ"] = "S";
                                }
                                else
                                {
                                    // 上下端筋あり
                                    dr["ＳＷＥ"] = "W";
                                }

                                // 短辺上端部材種１
                                dr["短辺上端部材種１"] = string.Format("{0,1}", "");

                                // 短辺上端部径１
                                dr["短辺上端部径１"] = string.Format("{0,2}", "");

                                // 短辺上端部材種２
                                dr["短辺上端部材種２"] = string.Format("{0,1}", "");

                                // 短辺上端部径２
                                dr["短辺上端部径２"] = string.Format("{0,2}", "");

                                // 短辺上端部ピッチ
                                dr["短辺上端部ピッチ"] = string.Format("{0,3}", "");

                                // 上端＿短辺2種類目指示がある場合
                                if (!string.IsNullOrWhiteSpace(yukaDanmen.ueTanpenTyuo1Kei))
                                {
                                    // 短辺上中央径１
                                    dr["短辺上中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTyuo1Kei, 1);

                                    // 短辺上中央材種１
                                    dr["短辺上中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTyuo1Zaishu, dr["短辺上中央径１"]);

                                    // 短辺上中央径２
                                    var ueTanpenTyuo2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTyuo2Kei, 2);

                                    // Throughout this method the second argument of
                                    // ConvertKeiPitch is 1 for first diameters, 2 for second
                                    // diameters and 3 for pitches. Mode 2 may return blank text
                                    // even though ueTanpenTyuo2Kei itself holds non-blank text. In
                                    // that case the raw value is converted again with mode 1, so
                                    // the second central diameter is still written in its mode-1
                                    // form instead of being left blank.
                                    if (string.IsNullOrWhiteSpace(ueTanpenTyuo2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTanpenTyuo2Kei))
                                    {
                                        // Fallback: the same raw ueTanpenTyuo2Kei converted with
                                        // mode 1 and stored in 短辺上中央径２. The material lookup below
                                        // reads it back from that cell.
                                        dr["短辺上中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTyuo2Kei, 1);
                                    }
                                    else
                                    {
                                        // Either the raw value was blank or mode 2 produced text,
                                        // and in both cases the mode-2 result is stored as it is.
                                        // 短辺上中央材種２ is computed from this stored cell, so the
                                        // diameter must be set before the material.
                                        dr["短辺上中央径２"] = ueTanpenTyuo2Kei;
                                    }

                                    // 短辺上中央材種２
                                    dr["短辺上中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTyuo2Zaishu, dr["短辺上中央径２"]);

                                    // 短辺上中央ピッチ
                                    dr["短辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTyuoPitch, 3);

                                    // 短辺上柱列径１
                                    dr["短辺上柱列径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu1Kei, 1);

                                    // 短辺上柱列材種１
                                    dr["短辺上柱列材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTanbu1Zaishu, dr["短辺上柱列径１"]);

                                    // 短辺上柱列径２
                                    var ueTanpenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu2Kei, 2);

                                    // In this branch the central columns already hold the Tyuo
                                    // values, so the Tanbu values go into the 柱列 columns. The same
                                    // mode-2-then-mode-1 rule applies to ueTanpenTanbu2Kei.
                                    if (string.IsNullOrWhiteSpace(ueTanpenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTanpenTanbu2Kei))
                                    {
                                        // Mode-1 retry of ueTanpenTanbu2Kei, used when mode 2 gave
                                        // blank text for a non-blank raw value; the result lands
                                        // in 短辺上柱列径２.
                                        dr["短辺上柱列径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Stores the mode-2 conversion of ueTanpenTanbu2Kei. When
                                        // the raw value is blank this is whatever blank text mode
                                        // 2 returns, and 短辺上柱列材種２ is then derived from it.
                                        dr["短辺上柱列径２"] = ueTanpenTanbu2Kei;
                                    }

                                    // 短辺上柱列材種２
                                    dr["短辺上柱列材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTanbu2Zaishu, dr["短辺上柱列径２"]);

                                    // 短辺上柱列ピッチ
                                    dr["短辺上柱列ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbuPitch, 3);
                                }
                                else
                                {
                                    // 上端＿短辺1種類目

                                    // 短辺上中央径１
                                    dr["短辺上中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu1Kei, 1);

                                    // 短辺上中央材種１
                                    dr["短辺上中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTanbu1Zaishu, dr["短辺上中央径１"]);

                                    // 短辺上中央径２
                                    var ueTanpenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu2Kei, 2);


                                    // With no Tyuo first diameter, the Tanbu values fill the
                                    // central columns instead, and this method does not assign the
                                    // short-side top 柱列 columns, so they keep whatever NewRow gave
                                    // them. For example, a blank ueTanpenTyuo1Kei with a set
                                    // ueTanpenTanbu1Kei means 短辺上中央径１ comes from the Tanbu field.
                                    if (string.IsNullOrWhiteSpace(ueTanpenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTanpenTanbu2Kei))
                                    {
                                        // Mode-1 retry of ueTanpenTanbu2Kei, written in this
                                        // branch to the central column 短辺上中央径２ rather than to a 柱列
                                        // column.
                                        dr["短辺上中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 result of ueTanpenTanbu2Kei, blank or not. In
                                        // this branch 短辺上中央ピッチ likewise comes from the Tanbu
                                        // pitch, ueTanpenTanbuPitch.
                                        dr["短辺上中央径２"] = ueTanpenTanbu2Kei;
                                    }

                                    // 短辺上中央材種２
                                    dr["短辺上中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTanpenTanbu2Zaishu, dr["短辺上中央径２"]);

                                    // 短辺上中央ピッチ
                                    dr["短辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTanpenTanbuPitch, 3);
                                }

                                // 長辺上端部材種１
                                dr["長辺上端部材種１"] = string.Format("{0,1}", "");

                                // 長辺上端部径１
                                dr["長辺上端部径１"] = string.Format("{0,2}", "");

                                // 長辺上端部材種２
                                dr["長辺上端部材種２"] = string.Format("{0,1}", "");

                                // 長辺上端部径２
                                dr["長辺上端部径２"] = string.Format("{0,2}", "");

                                // 長辺上端部ピッチ
                                dr["長辺上端部ピッチ"] = string.Format("{0,3}", "");

                                // 上端＿長辺2種類目指示がある場合
                                if (!string.IsNullOrWhiteSpace(yukaDanmen.ueTyohenTyuo1Kei))
                                {
                                    // 長辺上中央径１
                                    dr["長辺上中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTyuo1Kei, 1);

                                    // 長辺上中央材種１
                                    dr["長辺上中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTyuo1Zaishu, dr["長辺上中央径１"]);

                                    // 長辺上中央径２
                                    var ueTyohenTyuo2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTyuo2Kei, 2);

                                    // Long-side top bars follow the short-side pattern: a
                                    // non-blank ueTyohenTyuo1Kei puts the Tyuo values in the
                                    // central columns and the Tanbu values in the 柱列 columns. Here
                                    // ueTyohenTyuo2Kei gets the mode-1 retry when mode 2 blanks a
                                    // non-blank raw value.
                                    if (string.IsNullOrWhiteSpace(ueTyohenTyuo2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTyohenTyuo2Kei))
                                    {
                                        // Retry result for ueTyohenTyuo2Kei. Because
                                        // getAndChkTekkinZaishuCode receives the cell 長辺上中央径２, the
                                        // material check sees this mode-1 text, not the blank
                                        // mode-2 result.
                                        dr["長辺上中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTyuo2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 result for ueTyohenTyuo2Kei, stored unchanged. A
                                        // blank raw value always leads here, never to the retry.
                                        dr["長辺上中央径２"] = ueTyohenTyuo2Kei;
                                    }

                                    // 長辺上中央材種２
                                    dr["長辺上中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTyuo2Zaishu, dr["長辺上中央径２"]);

                                    // 長辺上中央ピッチ
                                    dr["長辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTyuoPitch, 3);

                                    // 長辺上柱列径１
                                    dr["長辺上柱列径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu1Kei, 1);

                                    // 長辺上柱列材種１
                                    dr["長辺上柱列材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTanbu1Zaishu, dr["長辺上柱列径１"]);

                                    // 長辺上柱列径２
                                    var ueTyohenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu2Kei, 2);

                                    // The same retry rule applies to ueTyohenTanbu2Kei, which in
                                    // this branch belongs to the 柱列 side, so 長辺上柱列径２ and then
                                    // 長辺上柱列材種２ depend on it.
                                    if (string.IsNullOrWhiteSpace(ueTyohenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTyohenTanbu2Kei))
                                    {
                                        // Mode-1 form of ueTyohenTanbu2Kei, used for the long-side
                                        // 柱列 second diameter.
                                        dr["長辺上柱列径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 form of ueTyohenTanbu2Kei, stored as it is,
                                        // including when the raw text is blank.
                                        dr["長辺上柱列径２"] = ueTyohenTanbu2Kei;
                                    }

                                    // 長辺上柱列材種２
                                    dr["長辺上柱列材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTanbu2Zaishu, dr["長辺上柱列径２"]);

                                    // 長辺上柱列ピッチ
                                    dr["長辺上柱列ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbuPitch, 3);
                                }
                                else
                                {
                                    // 上端＿長辺1種類目

                                    // 長辺上中央径１
                                    dr["長辺上中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu1Kei, 1);

                                    // 長辺上中央材種１
                                    dr["長辺上中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTanbu1Zaishu, dr["長辺上中央径１"]);

                                    // 長辺上中央径２
                                    var ueTyohenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu2Kei, 2);

                                    // Without ueTyohenTyuo1Kei, the long-side Tanbu values move to
                                    // the central columns and the long-side 柱列 columns stay as
                                    // they were created. The mode-1 retry still guards the second
                                    // diameter.
                                    if (string.IsNullOrWhiteSpace(ueTyohenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.ueTyohenTanbu2Kei))
                                    {
                                        // Mode-1 retry, placed in the central column 長辺上中央径２ for
                                        // this branch.
                                        dr["長辺上中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 result, placed in 長辺上中央径２. The pitch for this
                                        // branch is read from ueTyohenTanbuPitch.
                                        dr["長辺上中央径２"] = ueTyohenTanbu2Kei;
                                    }

                                    // 長辺上中央材種２
                                    dr["長辺上中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.ueTyohenTanbu2Zaishu, dr["長辺上中央径２"]);

                                    // 長辺上中央ピッチ
                                    dr["長辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.ueTyohenTanbuPitch, 3);
                                }

                                // 芯寸法短辺
                                dr["芯寸法短辺"] = string.Format("{0,5}", "");

                                // 芯寸法長辺
                                dr["芯寸法長辺"] = string.Format("{0,5}", "");

                                // 短辺数
                                dr["短辺数"] = string.Format("{0,1}", "");

                                // 区分Ｓ２
                                dr["区分Ｓ２"] = "S2";

                                // 空白１
                                dr["空白１"] = string.Format("{0,1}", "");

                                // 厚
                                dr["厚"] = StringUtility.TryPaserIntRetString(yukaDanmen.yukaAtu, 9999, 4);

                                // 空白２
                                dr["空白２"] = string.Format("{0,1}", "");

                                // 型枠種別
                                dr["型枠種別"] = getKatawakuShubetsuCode(yukaDanmen.katawakuShubetu);

                                // 片持指示がある場合
                                if (!yukaDanmen.zokusei.Equals(""))
                                {
                                    // 床厚を小数値に変換
                                    decimal dYokaAtu = NumericUtility.TryPaserDecimalRetDecimal(yukaDanmen.yukaAtu, 9999, 0);

                                    // 片持床の厚を小数値に変換
                                    decimal dKataZokusei = NumericUtility.TryPaserDecimalRetDecimal(yukaDanmen.zokusei, 9999, 0);

                                    // Cantilever data are written only for a positive parsed
                                    // thickness. For a value of zero or below, this method assigns
                                    // neither 片持指示 nor 厚２, so both keep the values NewRow
                                    // produced, and 厚 keeps the slab thickness set above.
                                    if (dKataZokusei > 0)
                                    {
                                        // 片持指示赤１
                                        dr["片持指示"] = string.Format("{0,1}", "1");

                                        // The larger of the two thicknesses ends up in 厚. With
                                        // yukaAtu 150 and zokusei 180, 150 < 180, so 厚 is
                                        // rewritten from 180 and 厚２ gets 150. With 200 and 180, 厚
                                        // stays from 200 and 厚２ gets 180. Equal values take the
                                        // else branch, so 厚２ gets the cantilever value. The
                                        // cantilever value passes through decimal ToString before
                                        // formatting, so its text can differ from the raw zokusei.
                                        if (dYokaAtu < dKataZokusei)
                                        {
                                            // 厚が片持床の厚未満の場合
                                            dr["厚"] = StringUtility.TryPaserIntRetString((dKataZokusei).ToString(), 9999, 4);

                                            // 厚２
                                            dr["厚２"] = StringUtility.TryPaserIntRetString(yukaDanmen.yukaAtu, 9999, 4);
                                        }
                                        else
                                        {
                                            // 片持床の厚を格納
                                            dr["厚２"] = StringUtility.TryPaserIntRetString((dKataZokusei).ToString(), 9999, 4);
                                        }
                                    }
                                }
                                else
                                {
                                    // 片持指示赤１
                                    dr["片持指示"] = string.Format("{0,1}", "");
                                    // 厚２
                                    dr["厚２"] = string.Format("{0,4}", "");
                                }


                                // 短辺下端部材種１
                                dr["短辺下端部材種１"] = string.Format("{0,1}", "");

                                // 短辺下端部径１
                                dr["短辺下端部径１"] = string.Format("{0,2}", "");

                                // 短辺下端部材種２
                                dr["短辺下端部材種２"] = string.Format("{0,1}", "");

                                // 短辺下端部径２
                                dr["短辺下端部径２"] = string.Format("{0,2}", "");

                                // 短辺下端部ピッチ
                                dr["短辺下端部ピッチ"] = string.Format("{0,3}", "");

                                // 下端＿短辺2種類目指示がある場合
                                if (!string.IsNullOrWhiteSpace(yukaDanmen.shitaTanpenTyuo1Kei))
                                {
                                    // 短辺下中央径１
                                    dr["短辺下中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTyuo1Kei, 1);

                                    // 短辺下中央材種１
                                    dr["短辺下中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTyuo1Zaishu, dr["短辺下中央径１"]);

                                    // 短辺下中央径２
                                    var shitaTanpenTyuo2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTyuo2Kei, 2);

                                    // Bottom short-side bars mirror the top ones: a non-blank
                                    // shitaTanpenTyuo1Kei selects the Tyuo values for the central
                                    // columns and the Tanbu values for the 柱列 columns.
                                    // shitaTanpenTyuo2Kei is retried with mode 1 when mode 2
                                    // blanks it.
                                    if (string.IsNullOrWhiteSpace(shitaTanpenTyuo2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTanpenTyuo2Kei))
                                    {
                                        // Mode-1 text of shitaTanpenTyuo2Kei, which goes to
                                        // 短辺下中央径２ and feeds the material code that follows.
                                        dr["短辺下中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTyuo2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 text of shitaTanpenTyuo2Kei, stored unchanged
                                        // whether blank or not.
                                        dr["短辺下中央径２"] = shitaTanpenTyuo2Kei;
                                    }

                                    // 短辺下中央材種２
                                    dr["短辺下中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTyuo2Zaishu, dr["短辺下中央径２"]);

                                    // 短辺下中央ピッチ
                                    dr["短辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTyuoPitch, 3);

                                    // 短辺下柱列径１
                                    dr["短辺下柱列径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu1Kei, 1);

                                    // 短辺下柱列材種１
                                    dr["短辺下柱列材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTanbu1Zaishu, dr["短辺下柱列径１"]);

                                    // 短辺下柱列径２
                                    var shitaTanpenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu2Kei, 2);

                                    // The 柱列 second diameter for bottom short-side bars,
                                    // shitaTanpenTanbu2Kei, gets the same blank-after-mode-2
                                    // check.
                                    if (string.IsNullOrWhiteSpace(shitaTanpenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTanpenTanbu2Kei))
                                    {
                                        // Mode-1 retry, stored in 短辺下柱列径２ and read back for
                                        // 短辺下柱列材種２.
                                        dr["短辺下柱列径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 result, stored in 短辺下柱列径２. 短辺下柱列ピッチ then comes
                                        // from shitaTanpenTanbuPitch with mode 3.
                                        dr["短辺下柱列径２"] = shitaTanpenTanbu2Kei;
                                    }

                                    // 短辺下柱列材種２
                                    dr["短辺下柱列材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTanbu2Zaishu, dr["短辺下柱列径２"]);

                                    // 短辺下柱列ピッチ
                                    dr["短辺下柱列ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbuPitch, 3);
                                }
                                else
                                {
                                    // 下端＿短辺1種類目

                                    // 短辺下中央径１
                                    dr["短辺下中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu1Kei, 1);

                                    // 短辺下中央材種１
                                    dr["短辺下中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTanbu1Zaishu, dr["短辺下中央径１"]);

                                    // 短辺下中央径２
                                    var shitaTanpenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu2Kei, 2);

                                    // With no shitaTanpenTyuo1Kei, the bottom short-side Tanbu
                                    // values fill the central columns and the bottom short-side 柱列
                                    // columns are not assigned here.
                                    if (string.IsNullOrWhiteSpace(shitaTanpenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTanpenTanbu2Kei))
                                    {
                                        // Mode-1 retry for shitaTanpenTanbu2Kei, written in this
                                        // branch to the central column.
                                        dr["短辺下中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 conversion of shitaTanpenTanbu2Kei, kept as the
                                        // central second diameter.
                                        dr["短辺下中央径２"] = shitaTanpenTanbu2Kei;
                                    }

                                    // 短辺下中央材種２
                                    dr["短辺下中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTanpenTanbu2Zaishu, dr["短辺下中央径２"]);

                                    // 短辺下中央ピッチ
                                    dr["短辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTanpenTanbuPitch, 3);
                                }

                                // 長辺下端部材種１
                                dr["長辺下端部材種１"] = string.Format("{0,1}", "");

                                // 長辺下端部径１
                                dr["長辺下端部径１"] = string.Format("{0,2}", "");

                                // 長辺下端部材種２
                                dr["長辺下端部材種２"] = string.Format("{0,1}", "");

                                // 長辺下端部径２
                                dr["長辺下端部径２"] = string.Format("{0,2}", "");

                                // 長辺下端部ピッチ
                                dr["長辺下端部ピッチ"] = string.Format("{0,3}", "");

                                // 下端＿長辺2種類目指示がある場合
                                if (!string.IsNullOrWhiteSpace(yukaDanmen.shitaTyohenTyuo1Kei))
                                {
                                    // 長辺下中央径１
                                    dr["長辺下中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTyuo1Kei, 1);

                                    // 長辺下中央材種１
                                    dr["長辺下中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTyuo1Zaishu, dr["長辺下中央径１"]);

                                    // 長辺下中央径２
                                    var shitaTyohenTyuo2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTyuo2Kei, 2);

                                    // Bottom long-side bars, the last of the four bar blocks,
                                    // branch on shitaTyohenTyuo1Kei in the same way. Here
                                    // shitaTyohenTyuo2Kei gets the mode-1 retry.
                                    if (string.IsNullOrWhiteSpace(shitaTyohenTyuo2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTyohenTyuo2Kei))
                                    {
                                        // Mode-1 form of shitaTyohenTyuo2Kei, used for 長辺下中央径２.
                                        dr["長辺下中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTyuo2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 form of shitaTyohenTyuo2Kei, kept unchanged.
                                        dr["長辺下中央径２"] = shitaTyohenTyuo2Kei;
                                    }

                                    // 長辺下中央材種２
                                    dr["長辺下中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTyuo2Zaishu, dr["長辺下中央径２"]);

                                    // 長辺下中央ピッチ
                                    dr["長辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTyuoPitch, 3);

                                    // 長辺下柱列径１
                                    dr["長辺下柱列径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu1Kei, 1);

                                    // 長辺下柱列材種１
                                    dr["長辺下柱列材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTanbu1Zaishu, dr["長辺下柱列径１"]);

                                    // 長辺下柱列径２
                                    var shitaTyohenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu2Kei, 2);

                                    // Retry check for shitaTyohenTanbu2Kei on the bottom long-side
                                    // 柱列 side.
                                    if (string.IsNullOrWhiteSpace(shitaTyohenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTyohenTanbu2Kei))
                                    {
                                        // Mode-1 form, stored in 長辺下柱列径２ and read back for
                                        // 長辺下柱列材種２.
                                        dr["長辺下柱列径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 form, stored in 長辺下柱列径２ whether blank or not.
                                        dr["長辺下柱列径２"] = shitaTyohenTanbu2Kei;
                                    }

                                    // 長辺下柱列材種２
                                    dr["長辺下柱列材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTanbu2Zaishu, dr["長辺下柱列径２"]);

                                    // 長辺下柱列ピッチ
                                    dr["長辺下柱列ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbuPitch, 3);
                                }
                                else
                                {
                                    // 下端＿長辺1種類目

                                    // 長辺下中央径１
                                    dr["長辺下中央径１"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu1Kei, 1);

                                    // 長辺下中央材種１
                                    dr["長辺下中央材種１"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTanbu1Zaishu, dr["長辺下中央径１"]);

                                    // 長辺下中央径２
                                    var shitaTyohenTanbu2Kei = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu2Kei, 2);

                                    // Without shitaTyohenTyuo1Kei, the Tanbu values fill the
                                    // bottom long-side central columns, and the same retry applies
                                    // to shitaTyohenTanbu2Kei.
                                    if (string.IsNullOrWhiteSpace(shitaTyohenTanbu2Kei) && !string.IsNullOrWhiteSpace(yukaDanmen.shitaTyohenTanbu2Kei))
                                    {
                                        // Mode-1 retry result, placed in the central column
                                        // 長辺下中央径２.
                                        dr["長辺下中央径２"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbu2Kei, 1);
                                    }
                                    else
                                    {
                                        // Mode-2 result, placed in 長辺下中央径２. The pitch that follows
                                        // uses shitaTyohenTanbuPitch.
                                        dr["長辺下中央径２"] = shitaTyohenTanbu2Kei;
                                    }

                                    // 長辺下中央材種２
                                    dr["長辺下中央材種２"] = getAndChkTekkinZaishuCode(yukaDanmen.shitaTyohenTanbu2Zaishu, dr["長辺下中央径２"]);

                                    // 長辺下中央ピッチ
                                    dr["長辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(yukaDanmen.shitaTyohenTanbuPitch, 3);
                                }

                                // 内法寸法短辺
                                dr["内法寸法短辺"] = string.Format("{0,5}", "");

                                // 内法寸法長辺
                                dr["内法寸法長辺"] = string.Format("{0,5}", "");

                                // 長辺数
                                dr["長辺数"] = string.Format("{0,1}", "");

                                // 行色属性（null固定）
                                dr["行色属性"] = DBNull.Value;

                                // 受筋有無（空白固定）
                                dr["受筋有無"] = string.Format("{0,1}", "");

                                // 受筋材種（空白固定）
                                dr["受筋材種"] = string.Format("{0,1}", "");

                                // 受筋径（空白固定）
                                dr["受筋径"] = string.Format("{0,2}", "");

                                // 記号印刷（空白固定）
                                dr["記号印刷"] = string.Format("{0,1}", "");

                                // マトリクスの場合
                                if (NumericUtility.ParseInt(yukaDanmen.buiKbn) == 43)
                                {
                                    // For buiKbn 43, the tally column is "D" left-aligned in two
                                    // characters, that is "D ", without looking at domaFlgStr.
                                    dr["集計部位"] = string.Format("{0,-2}", "D");
                                }
                                else
                                {
                                    // マトリクス以外
                                    dr["集計部位"] = string.Format("{0,2}", "");

                                    // 2020/09/23 Redmine#48754 JSON4.1工事_【新1・新2】取込_床3件_取込時強度未確認エラー
                                    bool bFlg = false;
                                    // Every other buiKbn starts with two blanks and becomes "D "
                                    // only when buiKbn is not 42 and domaFlgStr parses as a
                                    // Boolean. bool.TryParse accepts "True" or "false" in any
                                    // letter case with surrounding white space, returns false for
                                    // null or other text and does not throw, so text it cannot
                                    // parse leaves the blanks. buiKbn 42 never gets "D".
                                    if (NumericUtility.ParseInt(yukaDanmen.buiKbn) != 42 && bool.TryParse(yukaDanmen.domaFlgStr, out bFlg))
                                    {
                                        // A parsed false also leaves the blanks; only a parsed
                                        // true reaches the assignment.
                                        if (bFlg)
                                        {
                                            // The same "D " text as in the buiKbn 43 case, so both
                                            // paths put identical values in 集計部位.
                                            dr["集計部位"] = string.Format("{0,-2}", "D");
                                        }
                                    }
                                }

                                // 片持補強筋材種（空白固定）
                                dr["片持補強筋材種"] = string.Format("{0,1}", "");

                                // 片持補強筋径（空白固定）
                                dr["片持補強筋径"] = string.Format("{0,2}", "");

                                // 床種別（空白固定）
                                dr["床種別"] = string.Format("{0,1}", "");

                                // かかり代（空白固定）
                                dr["かかり代"] = string.Format("{0,2}", "");

                                // 減厚分（空白固定）
                                dr["減厚分"] = string.Format("{0,3}", "");

                                // オムニア厚（空白固定）
                                dr["オムニア厚"] = string.Format("{0,3}", "");

                                // 片持梁巾指示（空白固定）
                                dr["片持梁巾指示"] = string.Format("{0,1}", "");

                                // 片持上端定着長さ（空白固定）
                                dr["片持上端定着長さ"] = string.Format("{0,4}", "");

                                // 巾止筋タイプ（空白固定）
                                dr["巾止筋タイプ"] = string.Format("{0,1}", "");

                                // 巾止筋材種（空白固定）
                                dr["巾止筋材種"] = string.Format("{0,1}", "");

                                // 巾止筋径（空白固定）
                                dr["巾止筋径"] = string.Format("{0,2}", "");

                                // 巾止筋ピッチ（空白固定）
                                dr["巾止筋ピッチ"] = string.Format("{0,4}", "");

                                // メッシュ材種（空白固定）
                                dr["メッシュ材種"] = string.Format("{0,1}", "");

                                // 短辺ハンチ形状（空白固定）
                                dr["短辺ハンチ形状"] = string.Format("{0,1}", "");

                                // 短辺ハンチ成（空白固定）
                                dr["短辺ハンチ成"] = string.Format("{0,3}", "");

                                // 短辺ハンチ長さ（空白固定）
                                dr["短辺ハンチ長さ"] = string.Format("{0,3}", "");

                                // 短辺ハンチ斜め筋材種１（空白固定）
                                dr["短辺ハンチ斜め筋材種１"] = string.Format("{0,1}", "");

                                // 短辺ハンチ斜め筋径１（空白固定）
                                dr["短辺ハンチ斜め筋径１"] = string.Format("{0,2}", "");

                                // 短辺ハンチ斜め筋材種２（空白固定）
                                dr["短辺ハンチ斜め筋材種２"] = string.Format("{0,1}", "");

                                // 短辺ハンチ斜め筋径２（空白固定）
                                dr["短辺ハンチ斜め筋径２"] = string.Format("{0,2}", "");

                                // 短辺ハンチ斜め筋ピッチ（空白固定）
                                dr["短辺ハンチ斜め筋ピッチ"] = string.Format("{0,3}", "");

                                // 短辺ハンチつなぎ筋材種１（空白固定）
                                dr["短辺ハンチつなぎ筋材種１"] = string.Format("{0,1}", "");

                                // 短辺ハンチつなぎ筋径１（空白固定）
                                dr["短辺ハンチつなぎ筋径１"] = string.Format("{0,2}", "");

                                // 短辺ハンチつなぎ筋本数１（空白固定）
                                dr["短辺ハンチつなぎ筋本数１"] = string.Format("{0,2}", "");

                                // 短辺ハンチつなぎ筋材種２（空白固定）
                                dr["短辺ハンチつなぎ筋材種２"] = string.Format("{0,1}", "");

                                // 短辺ハンチつなぎ筋径２（空白固定）
                                dr["短辺ハンチつなぎ筋径２"] = string.Format("{0,2}", "");

                                // 短辺ハンチつなぎ筋本数２（空白固定）
                                dr["短辺ハンチつなぎ筋本数２"] = string.Format("{0,2}", "");

                                // 長辺ハンチ形状（空白固定）
                                dr["長辺ハンチ形状"] = string.Format("{0,1}", "");

                                // 長辺ハンチ成（空白固定）
                                dr["長辺ハンチ成"] = string.Format("{0,3}", "");

                                // 長辺ハンチ長さ（空白固定）
                                dr["長辺ハンチ長さ"] = string.Format("{0,3}", "");

                                // 長辺ハンチ斜め筋材種１（空白固定）
                                dr["長辺ハンチ斜め筋材種１"] = string.Format("{0,1}", "");

                                // 長辺ハンチ斜め筋径１（空白固定）
                                dr["長辺ハンチ斜め筋径１"] = string.Format("{0,2}", "");

                                // 長辺ハンチ斜め筋材種２（空白固定）
                                dr["長辺ハンチ斜め筋材種２"] = string.Format("{0,1}", "");

                                // 長辺ハンチ斜め筋径２（空白固定）
                                dr["長辺ハンチ斜め筋径２"] = string.Format("{0,2}", "");

                                // 長辺ハンチ斜め筋ピッチ（空白固定）
                                dr["長辺ハンチ斜め筋ピッチ"] = string.Format("{0,3}", "");

                                // 長辺ハンチつなぎ筋材種１（空白固定）
                                dr["長辺ハンチつなぎ筋材種１"] = string.Format("{0,1}", "");

                                // 長辺ハンチつなぎ筋径１（空白固定）
                                dr["長辺ハンチつなぎ筋径１"] = string.Format("{0,2}", "");

                                // 長辺ハンチつなぎ筋本数１（空白固定）
                                dr["長辺ハンチつなぎ筋本数１"] = string.Format("{0,2}", "");

                                // 長辺ハンチつなぎ筋材種２（空白固定）
                                dr["長辺ハンチつなぎ筋材種２"] = string.Format("{0,1}", "");

                                // 長辺ハンチつなぎ筋径２（空白固定）
                                dr["長辺ハンチつなぎ筋径２"] = string.Format("{0,2}", "");

                                // 長辺ハンチつなぎ筋本数２（空白固定）
                                dr["長辺ハンチつなぎ筋本数２"] = string.Format("{0,2}", "");

                                // 端部範囲（空白固定）
                                dr["端部範囲"] = string.Format("{0,4}", "");

                                // 構造土間（空白固定）
                                dr["構造土間"] = string.Format("{0,1}", "");

                                // アプリケーション名がFKSRC90の場合
                                if (_sectionList._appName.Equals("FKSRC90"))
                                {
                                    // 片持補強筋本数（空白固定）
                                    dr["片持補強筋本数"] = string.Format("{0,1}", "");

                                    // 肩筋不要（空白固定）
                                    dr["肩筋不要"] = string.Format("{0,1}", "");

                                    // ベンドE範囲（空白固定）
                                    dr["ベンドE範囲"] = string.Format("{0,1}", "");
                                }

                                // 床一般リストチェック
                                chkTekinYukaList(dr);

                                // DataRowをDataTableに追加
                                dtHonbun.Rows.Add(dr);
                            }
                        }

                        // データベースに取込
                        dba.insertDataTable("床一般リスト", dtHonbun);
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーメッセージを取得
                var sMessage = string.Format(Resources.EA002_007, ex.Message);

                // エラーメッセージのリストに追加
                LogUtility.AddMsgList("E", sMessage);
            }

        }
        #endregion
    }
}
