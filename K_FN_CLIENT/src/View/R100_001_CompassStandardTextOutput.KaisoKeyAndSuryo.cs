/*
 * Builds the detail records of this output view: makeKaisoKey fills the shared temporaryMeisaiList
 * with a fresh run of key records, makeSuryoData fills one record's quantity, unit, name and code
 * fields, and setKaisoData fills the remaining per-row fields. setKaisoData copies the slot-1
 * quantity, unit, price and amount values into slots 2 to 4, so it has to run after makeSuryoData
 * has set slot 1. Both fill methods change the record they are given and return that same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Threading;

using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 各外部出力で共通となる戻りキーを出力するメソッド
        /// </summary>
        /// <param name="kaisoCd"></param>
        /// <param name="loopCount"></param>
        /// <param name="outputJun"></param>
        private void makeKaisoKey(int kaisoCd, int loopCount, int outputJun)
        {
            //内訳明細をクリア
            this.temporaryMeisaiList.Clear();

            // The bound is inclusive, so loopCount + 1 records are made; for example loopCount 2
            // with outputJun 5 gives keys built with 5, 6 and 7. The list is cleared first, so
            // earlier keys never carry over.
            for (int i = 0; i <= loopCount; i++)
            {
                // outputJun is a value parameter, so the increment numbers the keys in this loop
                // only and the caller's counter stays as it was.
                UdtUchiwakeMeisai meisai = this.makeMeisaiKey(kaisoCd, outputJun++);
                this.temporaryMeisaiList.Add(meisai);
            }
        }

        /// <summary>
        /// 数量データを作成する
        /// </summary>
        /// <param name="work"></param>
        /// <param name="taniNm"></param>
        /// <param name="kamokuCd"></param>
        /// <param name="shukeiCd"></param>
        /// <returns></returns>
        private UdtUchiwakeMeisai makeSuryoData(UdtUchiwakeMeisai work, int kaisoCd, string dataShubetsu, string shitaDataShubetsu, string recordZokusei, string kei, bool isShitaAri,
            string taniNm, string buiNm, int? kasho, bool isHeyabetsu, string kamokuCd = "000", int shukeiCd = 0)
        {
            work.DATA_SHUBETSU = dataShubetsu; //データ種別

            // A lower level is recorded as the next level number, so kaisoCd 3 with isShitaAri
            // gives 4; without a lower level it is 0.
            work.SHITA_KAISO = isShitaAri ? kaisoCd + 1 : 0;                 //下層階層番号
            work.SHITA_DATA_SHUBETSU = shitaDataShubetsu; //下層データ種別
            work.RECORD_ZOKUSEI = recordZokusei; //レコード属性

            // The part name is split into pieces; the first piece becomes the name and any further
            // pieces are joined back together as the lower description.
            IList<string> meishoGroup = CompassUtility.SplitString(buiNm, 52); // 部位はMAX52文字

            work.BUI_NM = meishoGroup.First(); // 名称

            work.MEISHO_UE = string.Empty; // 名称（上）
            work.MEISHO_SHITA = string.Empty; // 名称（下）

            work.TEKIYO_UE = string.Empty; // 摘要（上）
            if (meishoGroup.Count > 1) // 取得した件数が２件以上の場合
            {
                // Dropping the first piece keeps the name text out of the description, so each
                // part of the split text appears in just one field.
                meishoGroup.RemoveAt(0); // 名称として使用した取得済の２件目以降を情報とする

                buiNm = String.Join(String.Empty, meishoGroup); // 名称（摘要）
                work.TEKIYO_SHITA = buiNm; // 摘要（下）
            }
            else
            {
                work.TEKIYO_SHITA = string.Empty; // 摘要（下）
            }

            // With no place count given, the quantity defaults to 1.
            work.UCHI_SURYO1 = kasho.HasValue ? (decimal?)kasho.Value : 1;                //内訳数量１
            work.SHOSU_HYOGEN1 = 0;               //小数表現
            if (isHeyabetsu)
            {
                work.TANI_CD1 = 0;                 //単位コード１
            }
            else
            {
                // Looks up the unit code by unit name and takes the first match when names repeat.
                UdtMstTaniInf tani = this.taniList.Where(a => a.TANI_NM == taniNm).FirstOrDefault();

                int taniCd;

                // An unknown unit name or a code that is not an integer falls back to unit code 1;
                // for example a code of "ab" gives 1.
                if (tani == null || !int.TryParse(tani.TANI_CD, out taniCd))
                {
                    taniCd = 1;
                }

                work.TANI_CD1 = taniCd;              
            }
            work.TANI1 = taniNm;                 //単位１
            work.TANKA1 = 0;                   //単価１
            work.KINGAKU1 = 0; //金額１

            work.KEI_HYOGEN_MAE = kei;         //計表現分類（前）
            work.SHUMOKU_CD_KBN = 20;   //種目コード区分
            work.KAMOKU_CD = kamokuCd;             //科目コード
            work.BUI_CD = string.Empty;                 //部位コード
            work.SHIAGE_NM_CD_KBN = 0;       //仕上対象コード区分
            work.TEKIYO_CD_KBN = 0;          //摘要コード区分
            work.SHUKEI_CD_KBN = shukeiCd;           //集計コード区分
            work.NAIGAI_KBN = "";                //内外注区分
            work.LIST_CD = "";                   //リストコード
            return work;
        }

        /// <summary>
        /// Fills the per-row fields that makeSuryoData leaves alone, and writes key, or an empty
        /// string when key is null, into the after-expression field.
        /// </summary>
        private UdtUchiwakeMeisai setKaisoData(UdtUchiwakeMeisai meisai, string key = null)
        {
            meisai.BRIMENIX_PAGE_ZOKUSEI = "";                  //改頁属性
            meisai.BANNASHI_ZOKUSEI = "";                  //番無し属性
            meisai.MEISAI_TYPE = 0;                //明細種別
            meisai.BANGO_CD = 0;                   //帳票番号コード
            // Slots 2 to 4 mirror slot 1, so every quantity slot carries the same value set
            // earlier in makeSuryoData.
            meisai.UCHI_SURYO2 = meisai.UCHI_SURYO3 = meisai.UCHI_SURYO4 = meisai.UCHI_SURYO1;              //内訳数量１～４
            meisai.SHOSU_HYOGEN2 = meisai.SHOSU_HYOGEN3 = meisai.SHOSU_HYOGEN4 = meisai.SHOSU_HYOGEN1;           //小数表現１～４
            meisai.TANI_CD2 = meisai.TANI_CD3 = meisai.TANI_CD4 = meisai.TANI_CD1;                  //単位コード１～４
            meisai.TANI2 = meisai.TANI3 = meisai.TANI4 = meisai.TANI1;                     //単位１～４
            meisai.TANKA2 = meisai.TANKA3 = meisai.TANKA4 = meisai.TANKA1;                  //単価１～４
            meisai.KINGAKU2 = meisai.KINGAKU3 = meisai.KINGAKU4 = meisai.KINGAKU1;               //金額１～４

            meisai.TAN_SHUMOKU1 = meisai.TAN_SHUMOKU2 = meisai.TAN_SHUMOKU3 = meisai.TAN_SHUMOKU4 = string.Empty;                      //単価種目１～４
            meisai.TAN_KAMOKU1 = meisai.TAN_KAMOKU2 = meisai.TAN_KAMOKU3 = meisai.TAN_KAMOKU4 = string.Empty;                      //単価科目１～４
            meisai.TAN_BUI1 = meisai.TAN_BUI2 = meisai.TAN_BUI3 = meisai.TAN_BUI4 = string.Empty;                           //単価部位１～４
            meisai.TAN_ZAIRYO1 = meisai.TAN_ZAIRYO2 = meisai.TAN_ZAIRYO3 = meisai.TAN_ZAIRYO4 = string.Empty;                      //単価材料摘要１～４
            meisai.TAN_TEKIYO1 = meisai.TAN_TEKIYO2 = meisai.TAN_TEKIYO3 = meisai.TAN_TEKIYO4 = string.Empty;                      //単価工法摘要１～４
            meisai.SAIYO_TAN_KBN1 = meisai.SAIYO_TAN_KBN2 = meisai.SAIYO_TAN_KBN3 = meisai.SAIYO_TAN_KBN4 = 0;             //採用単価区分１～４
            meisai.KEISAI_NENGETSU1 = meisai.KEISAI_NENGETSU2 = meisai.KEISAI_NENGETSU3 = meisai.KEISAI_NENGETSU4 = string.Empty;   //掲載年月１～４
            meisai.KEISAI_PAGE1 = meisai.KEISAI_PAGE2 = meisai.KEISAI_PAGE3 = meisai.KEISAI_PAGE4 = string.Empty;             //掲載ページ１～４
            meisai.BIKO_UE = meisai.BIKO_SHITA = string.Empty;                              //備考（上・下）
            meisai.KEI_HYOGEN_ATO = key != null ? key : string.Empty;           //計表現（後）
            meisai.JUZOKU_GYO = 0;               //従属行
            meisai.BESHI_BUNBO = 0;              //べし算分母
            meisai.BESHI_BUNBO_SHOSU = 0;       //べし算分母の小数桁
            // Copies the subject code that makeSuryoData stored, so this must run after the
            // subject code is set.
            meisai.U_CD1 = meisai.KAMOKU_CD;                    //単価科目コード
            meisai.U_CD2 = meisai.U_CD3 = string.Empty;                     //科目コード２,科目コード３
            meisai.JINKO_SURYO1 = meisai.JINKO_SURYO2 = 0;             //人工数量１、人工数量２
            meisai.GYOSHA_CD1 = meisai.GYOSHA_CD2 = 0;                 //業者コード１,業者コード２
            meisai.KINTO_WARI = 0;                //均等割

            return meisai;
        }
    }
}
