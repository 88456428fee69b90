/*
 * Builds the column headers of one side page of a per-item breakdown report by filling the shared
 * shiageList, one column per item group. It clears every entry, places carried-over columns from
 * kurikoshiNmShiageList first, then reads records from the Moto enumerator and, in compare mode
 * (hikakuFlg), also the Saki enumerator. targetFlg picks which enumerator's Current is read, and
 * after each record the method advances it and then picks the next side by OUTPUT_JUN. The page
 * ends when columns run out, when the grouping keys change, or when data is exhausted, and it
 * returns false if cancelled. It then sets the row-count fields and yokoEndFlg; the enumerators
 * must already be positioned, since Current is read before any MoveNext here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using ZENRARIA.Utility;

using JALNOLIO;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

using SOLREMEX.ViewEnum;
namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// サイドベツ内訳表項目リストヘッダー部作成処理
        /// AC0001201
        /// </summary>
        /// <param name="buiShuYoko">物件情報（新旧単品）</param>
        /// <returns>処理中止時はfalse</returns>
        private bool createSideBetsuShiageListHeader(UdtBuiShukeiYokoPrintInf buiShuYoko)
        {
            // printRow counts columns used so far and is 1-based, so shiageList[printRow - 1] is
            // the column being written; it is passed by ref to meishoSet, so that call may also
            // move it.
            int printRow;
            int retsu;

            // These keys hold the grouping values of the last column written; they stay null until
            // a carried or read column sets them, and a null never equals a record value.
            int? nowNaigaiKbn = null;
            int? nowShiageKbn = null;
            int? nowBuiCdKbn = null;
            string nowShiageCd = null;

            // Passed by ref to yokoDiffCheck; in the NONE case its GOKEI_SU supplies the Moto
            // total.
            UdtBuiShukeiYokoPrintInf beforBuiShiYo = new UdtBuiShukeiYokoPrintInf();
            int i;

            // 出力要素クリア
            for (i = 0; i <shiageList.Count(); i++)
            {
                // Every entry in shiageList is reset, not only the first printColumn, so columns
                // left unfilled on this page print blank.
                shiageList[i].HikakuStatus = (int)SOLREMEX.ViewEnum.HIKAKU_STATUS.NONE;
                shiageList[i].RetsuType = (int)SOLREMEX.ViewEnum.RETSU_KBN.BLANK;
                shiageList[i].NaigaiKbn = 0;
                shiageList[i].ShiageKbn = 0;
                shiageList[i].BuiCdKbn = 0;
                shiageList[i].ShiageCd = "";
                shiageList[i].BuiNm = "";
                // The inner loop writes headerMaxRow slots, so Meisho, MeishoType and
                // Side2PageTitle must each have at least that many entries.
                for (int j = 0; j < headerMaxRow; j++)
                {
                    shiageList[i].Meisho[j] = "";
                    shiageList[i].MeishoType[j] = (int)SOLREMEX.ViewEnum.MEISHO_TYPE.BLANK;
                    shiageList[i].Side2PageTitle[j] = 0;
                }
                shiageList[i].MeishoGyoSu = 0;
                shiageList[i].TotalSuryoHikakuMoto = "";
                shiageList[i].TotalSuryoHikakuSaki = "";
                shiageList[i].TaniNm = "";
                shiageList[i].KurikoshiOutputFlg = false;
                shiageList[i].TitleOutputFlg = false;
                shiageList[i].OutputDataKbn = 0;
            }

            // 項目リスト設定最大行数クリア
            this.sideLeadPageShiageListMaxRow = 0;
            // Both row counters are recomputed after the loop; zero is kept when nothing is
            // placed.
            this.sidePageShiageListMaxRow = 0;

            // 列数クリア
            printRow = 0;

            // 変数初期化
            bool kikakuMeishoExistCheck = false;

            SOLREMEX.ViewEnum.HIKAKU_STATUS targetHikakuStatus;

            // The default status is NONE in compare mode and MOTO otherwise. It is replaced only
            // at a record whose SHIAGE_LIST_RENBAN is 1, so the later records of a group reuse
            // their first record's status for the totals and for which enumerator advances.
            if (this.hikakuFlg)
            {
                targetHikakuStatus = SOLREMEX.ViewEnum.HIKAKU_STATUS.NONE;
            }
            else
            {
                targetHikakuStatus = SOLREMEX.ViewEnum.HIKAKU_STATUS.MOTO;
            }
            // Carried columns not yet output fill the first columns in order and are marked output
            // so a later call skips them. Example: with printColumn 5 and seven unmarked entries,
            // five are copied; the sixth raises printRow to 6 and breaks unmarked, so entries six
            // and seven wait for the next page.
            if (this.kurikoshiShiageListColumn > 0)
            {
                for (int i2 = 0; i2 < this.kurikoshiShiageListColumn; i2++)
                {
                    if (this.kurikoshiNmShiageList[i2].KurikoshiOutputFlg == false)
                    {
                        printRow = printRow + 1;
                        if (printRow > this.printColumn)
                        {
                            break;
                        }
                        // 項目リスト値格納
                        this.shiageList[printRow - 1] = CommonUtility.DeepCopy(this.kurikoshiNmShiageList[i2]);

                        // The last carried column's keys become the comparison keys for the first
                        // record read below.
                        nowNaigaiKbn = this.kurikoshiNmShiageList[i2].NaigaiKbn;
                        nowShiageKbn = this.kurikoshiNmShiageList[i2].ShiageKbn;
                        nowBuiCdKbn = this.kurikoshiNmShiageList[i2].BuiCdKbn;
                        nowShiageCd = this.kurikoshiNmShiageList[i2].ShiageCd;
                        this.kurikoshiNmShiageList[i2].KurikoshiOutputFlg = true;
                    }
                }
            }

            // 帳票出力対象情報が残っているか
            bool yokoDataExist = this.buiYokoMotoEofFlg || (this.hikakuFlg && this.buiYokoSakiEofFlg);

            // 項目リスト単品数分ループ
            while (this.buiYokoMotoEofFlg || (this.hikakuFlg && this.buiYokoSakiEofFlg))
            {
                UdtBuiShukeiYokoPrintInf buiYokoTemp;

                // 前回参照した物件情報
                if (this.targetFlg == true)
                {
                    buiYokoTemp = (UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current;
                }
                else
                {
                    buiYokoTemp = (UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current;
                }

                // 物件区分の工事区分グループ変更時
                if (buiShukeiOption.KuhakuColumFlg == true)
                {
                    if (printRow >0)
                    {
                        if (buiYokoTemp.BUI_CD_KBN != nowBuiCdKbn)
                        {
                            printRow++;
                        }
                    }
                }
                // 改ページが入った場合、空列を挿入する。
                if (buiYokoTemp.SHIAGE_LIST_RENBAN == 1)
                {
                    // A group's first record moves to a new column; later records of the same
                    // group keep printRow and write into the column last used.
                    printRow++;
                }

                // 現在の列数が1列目の時（条件の一つでも変われば出力）
                if (printRow <= this.printColumn)
                {
                    // Past the first column, a record is placed only if NAIGAI_KBN and SHIAGE_KBN
                    // match the previous column; any change ends this page.
                    if (printRow <= 1 || (
                        // 改ページ情報が入る場合
                        (nowNaigaiKbn == buiYokoTemp.NAIGAI_KBN
                        &&
                        nowShiageKbn == buiYokoTemp.SHIAGE_KBN)
                        ))
                    {
                        // 物件情報最初の1レコードの場合、品目変化状態、単位、名称出力フラグセット
                        if (this.hikakuFlg && buiYokoTemp.SHIAGE_LIST_RENBAN == 1)
                        {
                            // At a group's first record in compare mode, yokoDiffCheck decides the
                            // status and also fills beforBuiShiYo by ref.
                            targetHikakuStatus = yokoDiffCheck(buiYokoTemp, ref beforBuiShiYo);
                        }
                        else if (this.hikakuFlg == false && buiYokoTemp.SHIAGE_LIST_RENBAN == 1)
                        {
                            // BIM計算書
                            targetHikakuStatus = SOLREMEX.ViewEnum.HIKAKU_STATUS.MOTO;
                        }

                        // 品目変化状態、内外訳区分、仕上げ区分、物件コード、物件名セット
                        shiageList[printRow - 1].HikakuStatus = (int)targetHikakuStatus;
                        shiageList[printRow - 1].OutputDataKbn = (int)targetHikakuStatus;

                        // A column already marked FUKUSU_HENKO_RETU keeps that type; any other
                        // placed column becomes TANPIN_RETU.
                        if (shiageList[printRow - 1].RetsuType != (int)SOLREMEX.ViewEnum.RETSU_KBN.FUKUSU_HENKO_RETU)
                        {
                            shiageList[printRow - 1].RetsuType = (int)SOLREMEX.ViewEnum.RETSU_KBN.TANPIN_RETU;
                        }
                        shiageList[printRow - 1].NaigaiKbn = buiYokoTemp.NAIGAI_KBN;
                        shiageList[printRow - 1].ShiageKbn = buiYokoTemp.SHIAGE_KBN;
                        shiageList[printRow - 1].BuiCdKbn = buiYokoTemp.BUI_CD_KBN;
                        shiageList[printRow - 1].ShiageCd = buiYokoTemp.SHIAGE_CD;
                        if(buiYokoTemp.BUI_NM != null)
                        {
                            // The name is trimmed and passed to byteCut with 12; a null name
                            // leaves the cleared empty string.
                            shiageList[printRow - 1].BuiNm = byteCut(buiYokoTemp.BUI_NM.Trim(), 12);
                        }

                        // 物件情報最初の1レコードの場合、品目変化状態、単位、名称出力フラグセット
                        if (buiYokoTemp.SHIAGE_LIST_RENBAN == 1)
                        {
                            // Only a group's first record sets the title flag and the unit, and a
                            // null unit becomes an empty string.
                            shiageList[printRow - 1].TitleOutputFlg = true;
                            shiageList[printRow - 1].TaniNm = buiYokoTemp.TANI_NM ?? string.Empty;
                        }
                        // When targetFlg has no value, true is passed to getShiageKikakuNm.
                        bool? targetKikakuSetFlg = this.targetFlg;
                        IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInfLst = getShiageKikakuNm(targetKikakuSetFlg.HasValue ? targetKikakuSetFlg.Value : true, buiYokoTemp.SHIAGE_LIST_NO);
                        UdtShiageListKikakuInf shiageListKikakuInf = new UdtShiageListKikakuInf();
                        // The first entry is used when the multi-spec option is off; an empty list
                        // leaves a new UdtShiageListKikakuInf instance.
                        if (shiageListKikakuInfLst.Count() > 0)
                        {
                            shiageListKikakuInf = shiageListKikakuInfLst.Select(item => item).First();
                        }

                        // 変数初期化
                        int nowColumn = printRow;

                        // 物件情報最初の1レコードの場合、名称行数分ループ
                        if (buiYokoTemp.SHIAGE_LIST_RENBAN == 1)
                        {
                            // 工場
                            if (buiYokoTemp.BASHO_NM != null)
                            {
                                this.meishoSet(ref printRow, buiYokoTemp.BASHO_NM.Trim(), "", SOLREMEX.ViewEnum.MEISHO_TYPE.KOUJYOU_MEI, 1);
                            }

                            // 仕上げ名
                            if (buiYokoTemp.SHIAGE_NM_JODAN != null || buiYokoTemp.SHIAGE_NM_GEDAN != null)
                            {
                                this.meishoSet(ref printRow, (buiYokoTemp.SHIAGE_NM_JODAN ?? string.Empty).Trim(), (buiYokoTemp.SHIAGE_NM_GEDAN ?? string.Empty).Trim(), SOLREMEX.ViewEnum.MEISHO_TYPE.SHIAGE_MEI, 1);
                            }

                            // With KikakuFukusuOutFlg on, every spec entry that has a name is
                            // written; when off, only the first entry is written, and only if its
                            // NARABI_JUN is 1.
                            if(buiShukeiOption.KikakuFukusuOutFlg == true)
                            {
                                foreach (var shiageKikakuInfItem in shiageListKikakuInfLst)
                                {
                                    if(shiageKikakuInfItem.KIKAKU_NM_JODAN != null || shiageKikakuInfItem.KIKAKU_NM_GEDAN != null)
                                    {
                                        this.meishoSet(ref printRow,
                                            (shiageKikakuInfItem.KIKAKU_NM_JODAN ?? string.Empty).Trim(),
                                            (shiageKikakuInfItem.KIKAKU_NM_GEDAN ?? string.Empty).Trim(),
                                            SOLREMEX.ViewEnum.MEISHO_TYPE.KIKAKU_MEI,
                                            shiageKikakuInfItem.NARABI_JUN == 1 ? 1 : 0);
                                    }    
                                }

                            }else if (shiageListKikakuInf.KIKAKU_NM_JODAN != null || shiageListKikakuInf.KIKAKU_NM_GEDAN != null)
                            {
                                if(shiageListKikakuInf.NARABI_JUN == 1)
                                {
                                    this.meishoSet(ref printRow,
                                       (shiageListKikakuInf.KIKAKU_NM_JODAN ?? string.Empty).Trim(),
                                       (shiageListKikakuInf.KIKAKU_NM_GEDAN ?? string.Empty).Trim(),
                                       SOLREMEX.ViewEnum.MEISHO_TYPE.KIKAKU_MEI,
                                       shiageListKikakuInf.NARABI_JUN == 1 ? 1 : 0);
                                }
                            }
                        }
                        else
                        {
                            // 物件情報2レコード目以降の場合
                            if (buiShukeiOption.BashoNmOut == (int)SOLREMEX.ViewEnum.BASHO_NM_OUT.OUT && buiYokoTemp.BASHO_NM != null)
                            {
                                // 工場
                                this.meishoSet(ref printRow, buiYokoTemp.BASHO_NM.Trim(), "", SOLREMEX.ViewEnum.MEISHO_TYPE.KOUJYOU_MEI, 0);
                            }

                            // 仕上げ名
                            if (buiYokoTemp.SHIAGE_NM_JODAN != null || buiYokoTemp.SHIAGE_NM_GEDAN != null)
                            {
                                this.meishoSet(ref printRow, (buiYokoTemp.SHIAGE_NM_JODAN ?? string.Empty).Trim(), (buiYokoTemp.SHIAGE_NM_GEDAN ?? string.Empty).Trim(), SOLREMEX.ViewEnum.MEISHO_TYPE.SHIAGE_MEI, 0);
                            }
                            // 規格・品名1
                            if (buiShukeiOption.KikakuFukusuOutFlg == true)
                            {
                                foreach (var shiageKikakuInfItem in shiageListKikakuInfLst)
                                {
                                    if (shiageKikakuInfItem.KIKAKU_NM_JODAN != null || shiageKikakuInfItem.KIKAKU_NM_GEDAN != null)
                                    {
                                        this.meishoSet(ref printRow,
                                            (shiageKikakuInfItem.KIKAKU_NM_JODAN ?? string.Empty).Trim(),
                                            (shiageKikakuInfItem.KIKAKU_NM_GEDAN ?? string.Empty).Trim(),
                                            SOLREMEX.ViewEnum.MEISHO_TYPE.KIKAKU_MEI,
                                             0);
                                    }
                                }
                            }
                            else if(shiageListKikakuInf.KIKAKU_NM_JODAN != null || shiageListKikakuInf.KIKAKU_NM_GEDAN != null)
                            {
                                if(shiageListKikakuInf.NARABI_JUN == 1)
                                {
                                    this.meishoSet(ref printRow, (shiageListKikakuInf.KIKAKU_NM_JODAN ?? string.Empty).Trim(), (shiageListKikakuInf.KIKAKU_NM_GEDAN ?? string.Empty).Trim(), SOLREMEX.ViewEnum.MEISHO_TYPE.KIKAKU_MEI, 0);
                                }
                            }
                        }
                        // 品目変化値セット
                        switch (targetHikakuStatus)
                        {
                            case SOLREMEX.ViewEnum.HIKAKU_STATUS.NONE:
                                // 総重量(kg)
                                if (beforBuiShiYo.GOKEI_SU.ToString() != string.Empty)
                                {
                                    shiageList[nowColumn - 1].TotalSuryoHikakuMoto = beforBuiShiYo.GOKEI_SU.ToString();
                                }
                                if (buiYokoTemp.GOKEI_SU.ToString() != string.Empty)
                                {
                                    shiageList[nowColumn - 1].TotalSuryoHikakuSaki = buiYokoTemp.GOKEI_SU.ToString();
                                }
                                break;
                            case SOLREMEX.ViewEnum.HIKAKU_STATUS.MOTO:
                                if (buiYokoTemp.GOKEI_SU.ToString() != string.Empty)
                                {
                                    shiageList[nowColumn - 1].TotalSuryoHikakuMoto = buiYokoTemp.GOKEI_SU.ToString();
                                }
                                break;
                            case SOLREMEX.ViewEnum.HIKAKU_STATUS.SAKI:
                                if (buiYokoTemp.GOKEI_SU.ToString() != string.Empty)
                                {
                                    shiageList[nowColumn - 1].TotalSuryoHikakuSaki = buiYokoTemp.GOKEI_SU.ToString();
                                }
                                break;
                            default:
                                break;
                        }

                        // 項目変化確認用保存
                        nowNaigaiKbn = buiYokoTemp.NAIGAI_KBN;
                        nowShiageKbn = buiYokoTemp.SHIAGE_KBN;
                        nowBuiCdKbn = buiYokoTemp.BUI_CD_KBN;
                        nowShiageCd = buiYokoTemp.SHIAGE_CD;

                        // 前行保持
                        this.lastBuiShukeiYoko = buiYokoTemp;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

                // 物件情報を次へ進める。
                switch (targetHikakuStatus)
                {
                    case SOLREMEX.ViewEnum.HIKAKU_STATUS.NONE:

                        // In the NONE case, only the side named by targetFlg is moved with
                        // MoveNext. The other side is not advanced first and only skips forward
                        // while its current record has a null HIKAKU_MOTO_FLG.
                        if (this.targetFlg == true)
                        {
                            this.buiYokoMotoEofFlg = this.enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                            Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                            if (this.buiYokoMotoEofFlg)
                            {
                                if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).SHIAGE_LIST_RENBAN == 1)
                                {
                                    // 仕上リスト出力対象外かつ最終データの場合
                                    while (this.buiYokoMotoEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).HIKAKU_MOTO_FLG == null)
                                    {
                                        this.buiYokoMotoEofFlg = this.enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                                        Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                                    }
                                }
                            }
                            while (this.buiYokoSakiEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).HIKAKU_MOTO_FLG == null)
                            {
                                this.buiYokoSakiEofFlg = this.enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                                Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                            }
                        }
                        else
                        {
                            this.buiYokoSakiEofFlg = this.enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                            Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                            if (this.buiYokoSakiEofFlg)
                            {
                                if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).SHIAGE_LIST_RENBAN == 1)
                                {
                                    // 仕上リスト出力対象外かつ最終データの場合
                                    while (this.buiYokoSakiEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).HIKAKU_MOTO_FLG == null)
                                    {
                                        this.buiYokoSakiEofFlg = this.enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                                        Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                                    }
                                }
                            }
                            while (this.buiYokoMotoEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).HIKAKU_MOTO_FLG == null)
                            {
                                this.buiYokoMotoEofFlg = this.enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                                Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                            }
                        }
                        break;
                    // SAKI and MOTO advance only their own enumerator and leave the other side
                    // where it is.
                    case SOLREMEX.ViewEnum.HIKAKU_STATUS.SAKI:
                        this.buiYokoSakiEofFlg = this.enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                        Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                        if (this.buiYokoSakiEofFlg)
                        {
                            if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).SHIAGE_LIST_RENBAN == 1)
                            {
                                // 仕上リスト出力対象外かつ最終データの場合
                                while (this.buiYokoSakiEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).HIKAKU_MOTO_FLG == null)
                                {
                                    this.buiYokoSakiEofFlg = this.enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                                    Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                                }
                            }
                        }
                        break;
                    case SOLREMEX.ViewEnum.HIKAKU_STATUS.MOTO:
                        this.buiYokoMotoEofFlg = this.enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                        Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                        if (this.buiYokoMotoEofFlg)
                        {
                            if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).SHIAGE_LIST_RENBAN == 1)
                            {
                                // 仕上リスト出力対象外かつ最終データの場合
                                while (this.buiYokoMotoEofFlg && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).HIKAKU_MOTO_FLG == null)
                                {
                                    this.buiYokoMotoEofFlg = this.enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                                    Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // 比較がある場合、対象行を変へ進めるか判定
                if (this.hikakuFlg)
                {
                    // 新旧単品がなくなっている場合
                    if (this.buiYokoMotoEofFlg && this.buiYokoSakiEofFlg)
                    {
                        if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).SHIAGE_LIST_RENBAN == 1 && ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).SHIAGE_LIST_RENBAN == 1)
                        {
                            // 両方出力対象の場合、且つ出力順番が小さい行のデータを表示対象にする。
                            if (((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfMoto.Current).OUTPUT_JUN <= ((UdtBuiShukeiYokoPrintInf)this.enumeratorBuiShukeiPrintYokoInfSaki.Current).OUTPUT_JUN)
                            {
                                // コレクションの前の単品を対象
                                this.targetFlg = true;
                            }
                            else
                            {
                                //　コレクションの後の単品を対象
                                this.targetFlg = false;
                            }
                        }
                    }
                    // 新旧コレクションがなくなっている場合
                    else if (this.buiYokoMotoEofFlg)
                    {
                        this.targetFlg = true;
                    }
                    else if (this.buiYokoSakiEofFlg)
                    {
                        this.targetFlg = false;
                    }
                }
                else
                {
                    // Without compare mode, Moto is always read.
                    this.targetFlg = true;
                }

                // Cancellation is checked once per record after advancing. It sets printCancelFlg
                // and returns false with the enumerators left where they are.
                if (this.tokenSource != null && this.tokenSource.IsCancellationRequested)
                {
                    // 強制終了
                    this.printCancelFlg = true;
                    return false;
                }
                // When suspendThread is set, WaitOne blocks this thread until resetEvent is
                // signalled.
                if (this.resetEvent != null)
                {
                    if (this.suspendThread)
                    {
                        this.resetEvent.WaitOne();
                    }
                }
            }

            // sideLeadPageShiageListMaxRow becomes the largest MeishoGyoSu among the first
            // printColumn columns.
            if (yokoDataExist)
            {
                // 各列のレコードの列数が一致しない場合
                this.sideLeadPageShiageListMaxRow = 0;
                for (retsu = 0; retsu < this.printColumn; retsu++)
                {
                    if (shiageList[retsu].MeishoGyoSu > this.sideLeadPageShiageListMaxRow)
                    {
                        this.sideLeadPageShiageListMaxRow = shiageList[retsu].MeishoGyoSu;
                    }
                }

                // 初期化
                this.sidePageShiageListMaxRow = 1;
                kikakuMeishoExistCheck = false;

                // 規格/品名の投下判定
                int searchRowNo = 0;
                for (int i2 = 5; i2 >= 0; i2--)
                {
                    // 検索行№
                    searchRowNo = i2;
                    for (int i3 = 0; i3 < this.printColumn; i3++)
                    {
                        if (shiageList[i3].Side2PageTitle[i2] == 1)
                        {
                            kikakuMeishoExistCheck = true;
                            break;
                        }
                    }
                    if (kikakuMeishoExistCheck)
                    {
                        break;
                    }
                }
                if (kikakuMeishoExistCheck)
                {
                    this.sidePageShiageListMaxRow = searchRowNo;
                }
            }
            else if (this.kurikoshiShiageListColumn != 0)
            {
                // 繰越分の項目リスト設定最大行数
                this.sideLeadPageShiageListMaxRow = 0;
                for (retsu = 0; retsu < this.printColumn; retsu++)
                {
                    if (shiageList[retsu].MeishoGyoSu > this.sideLeadPageShiageListMaxRow)
                    {
                        this.sideLeadPageShiageListMaxRow = shiageList[retsu].MeishoGyoSu;
                    }
                }

                // 初期化
                this.sidePageShiageListMaxRow = 1;
                kikakuMeishoExistCheck = false;

                // 規格/品名の投下判定
                int searchRowNo = 0;
                for (int i2 = 3; i2 >= 0; i2--)
                {
                    // 検索行№
                    searchRowNo = i2;
                    for (int i3 = 0; i3 < this.printColumn; i3++)
                    {
                        if (shiageList[i3].Side2PageTitle[i2] == 1)
                        {
                            kikakuMeishoExistCheck = true;
                            break;
                        }
                    }
                    if (kikakuMeishoExistCheck)
                    {
                        break;
                    }
                }
                if (kikakuMeishoExistCheck)
                {
                    this.sidePageShiageListMaxRow = searchRowNo;
                }
                // The carried count is reset to zero so the carried columns are not placed again
                // on a later call.
                this.kurikoshiShiageListColumn = 0;
            }
            else
            {
                // With neither records nor carried columns, both row counts stay zero.
                this.sideLeadPageShiageListMaxRow = 0;
                this.sidePageShiageListMaxRow = 0;
            }
            
            // yokoEndFlg is set to END once Moto is exhausted, or in compare mode once both sides
            // are; otherwise it is left unchanged.
            if (!this.hikakuFlg)
            {
                if (this.buiYokoMotoEofFlg == false)
                {
                    this.yokoEndFlg = SOLREMEX.ViewEnum.RRINT_END_FLG.END;
                }
            }
            else
            {
                if (this.buiYokoSakiEofFlg == false && this.buiYokoMotoEofFlg == false)
                {
                    this.yokoEndFlg = SOLREMEX.ViewEnum.RRINT_END_FLG.END;
                }
            }
            // True is returned on every path except cancellation, including when the page fills
            // before data ends.
            return true;
        }
    }
}
