/*
 * Builds _skipKabeShiageDic, which lists wall finish entries whose product names repeat those of
 * another entry, and createDic, which runs the table builders in a fixed order. The query joins
 * walls passed in with hasseimoto "2" to their finishes, member specs and rooms. Product names are
 * then grouped under a finish-room-wall-structure key, and each key whose joined names match an
 * earlier key's is mapped to that earlier key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BRATEFEN;
using GALBELOR.Utility;
using GALBELOR.DataObject;
using TORLEFEN;

namespace K_FN_CLIENT.Bim {
    public partial class F020_OutputIFCDataInFNSS {

        /// <summary>
        /// 重複している壁仕上を削除する
        /// </summary>
        private void deleteOverlabKabeShiage() {
            // Recreated on every call, so skips from a previous run are discarded.
            _skipKabeShiageDic = new Dictionary<string, string>();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Dictionary<string, string> dicBuzai = new Dictionary<string, string>();

            // Inner joins drop any wall row lacking a matching finish, spec or room; numeric
            // ordering fixes the order in which names are appended per key.
            var query = from bui in _sectionList.lBuiInfo
                        join s in _sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                        join buzai in _sectionList.lBuzaiShiyo on s.buzaiCd equals buzai.buzaiCd
                        join h in _sectionList.lHeyaInfo on bui.heyaInfoNo equals h.heyaInfoNo
                        where bui.buiNm.Equals("壁") && bui.hasseimoto.Equals("2")         //ビジネスバージョンで受渡しされたデータのみ
                        orderby NumericUtility.ParseInt(bui.heyaInfoNo), NumericUtility.ParseInt(bui.buiInfoNo), NumericUtility.ParseInt(bui.siageShitaziListNo), NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                        select new {
                            s = s,
                            bui = bui,
                            buzai = buzai,
                            h = h
                        };
            foreach (var x in query) {
                string[] kabeKozoTaiArray = x.h.kabeKozoTai.Split('■');
                string[] hinmeiArray;
                // With several structure parts, names are split in parallel: kabeKozoTai "A■B" and
                // hinmei1 "X■Y" give key ...:A → X and ...:B → Y; otherwise the whole name becomes
                // one entry with commas.
                if (kabeKozoTaiArray.Count() > 1) {
                    hinmeiArray = x.buzai.hinmei1.Split('■');
                } else {
                    hinmeiArray = new string[] { x.buzai.hinmei1.Replace('■', ',') };
                }
                int index = 0;
                foreach (string kabeKozoTai in kabeKozoTaiArray) {
                    // Structure parts beyond the available names get no entry.
                    if (hinmeiArray.Length > index) {
                        string key = x.s.shiageShitaziNo + ":" + x.h.heyaInfoNo + ":" + kabeKozoTai;
                        if (dic.ContainsKey(key)) {
                            // Several finish rows sharing a key join their names with ":" in query
                            // order.
                            dic[key] = dic[key] + ":" + hinmeiArray[index];
                        } else {
                            dic.Add(key, hinmeiArray[index]);
                        }
                        index++;
                    }
                }
            }

            foreach(string key in dic.Keys) {
                // The first key holding a given name string is kept; any later key with the
                // identical string is recorded as a skip pointing to that first key.
                if(dicBuzai.ContainsKey(dic[key])) {
                    _skipKabeShiageDic.Add(key, dicBuzai[dic[key]]);
                } else {
                    dicBuzai.Add(dic[key], key);
                }
            }
        }

        /// <summary>
        /// 辞書を作る
        /// </summary>
        private void createDic() {
            // 回数コードを区分に変換するクラス
            createBrimenixDic();
            // 建具区分1 + 建具区分2 + 工事区分1 から 科目(大) + 科目(中) + 科目(小) を作るクラス
            createTateguKamokuDic();
            // 建具区分1 + 建具区分2 + 工事区分2 から 集計欄記載区分 を作るクラス
            createTateguShukeiDic();
            // 建具区分1 + 建具区分2 + 工事区分2 から 単位 を作るクラス
            createTateguTaniDic();
            // 物件建具区分を単位に変換するクラス
            createBuiTaniDic();
            // 変形後の建具区分を作成
            createHenkigo();
        }
    }
}
