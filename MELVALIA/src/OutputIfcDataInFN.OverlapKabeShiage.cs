/*
 * Finds wall finishes whose product names repeat, rewrites finish codes, and numbers finish lists.
 * deleteOverlabKabeShiage joins part, finish, material and room data for walls whose hasseimoto is
 * "2". It builds one colon-joined name string per finish, room and wall-structure key, then
 * records in _skipKabeShiageDic each later key whose string exactly matches an earlier key's.
 * changeShiageCd swaps a code through _shiageCdDic. setShiageListCdDic hands out numbers from the
 * shared _shiageListCdCount counter, and getShiageListCdDic reads them back without registering
 * anything.
 */
using GALBELOR;
using GALBELOR.Constant;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVALIA
{
    /// <summary>
    /// IFCデータ出力クラス
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
    {
        #region 壁の重複仕上削除処理
        /// <summary>
        /// 壁の重複仕上削除
        /// </summary>
        private void deleteOverlabKabeShiage()
        {
            // The skip map is recreated on every call, so entries from an earlier run do not carry
            // over.
            _skipKabeShiageDic = new Dictionary<string, string>();
            Dictionary<String, String> dicMap = new Dictionary<string, string>();
            Dictionary<String, String> dicMap2 = new Dictionary<string, string>();
            var shiageInstance = from bui in _sectionList.lBuiInfo
                                 join s in _sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                                 select new { bui = bui, s = s };

            // The numeric ordering fixes the order in which names are appended under each key, and
            // the exact-match comparison below depends on that order.
            var mulitiHinmeiQuery = from b in shiageInstance
                                    join buzai in _sectionList.lBuzaiShiyo on b.s.buzaiCd equals buzai.buzaiCd
                                    join h in _sectionList.lHeyaInfo on b.bui.heyaInfoNo equals h.heyaInfoNo
                                    where b.bui.buiNm.Equals("壁") && b.bui.hasseimoto.Equals("2")
                                    orderby
                                    NumericUtility.ParseInt(b.bui.heyaInfoNo) ascending
                                    , NumericUtility.ParseInt(b.bui.buiInfoNo) ascending
                                    , NumericUtility.ParseInt(b.bui.siageShitaziListNo) ascending
                                    , NumericUtility.ParseInt(b.s.shiageShitaziKoseNo) ascending
                                    select new { s = b.s, bui = b.bui, buzai = buzai, h = h };

            //部屋ごとに品番情報をまとめる。
            foreach (var q in mulitiHinmeiQuery)
            {
                // With several wall structures, hinmei1 is split in parallel so the i-th name
                // pairs with the i-th structure; for example, "A■B" with "X■Y" gives X under key
                // ...:A and Y under ...:B. With one structure, the whole name is kept with '■'
                // turned into ','.
                var arrKabeKozoTai = q.h.kabeKozoTai.Split('■');
                String[] arrHinmei1 = null;
                if (arrKabeKozoTai.Count() > 1)
                {
                    arrHinmei1 = q.buzai.hinmei1.Split('■');
                }
                else
                {
                    arrHinmei1 = new String[] { q.buzai.hinmei1.Replace('■', ',') };
                }

                //壁構造体の数だけループ
                var i = 0;
                foreach (var kabeKozoTai in arrKabeKozoTai)
                {
                    // Structures beyond the number of names get no entry.
                    if (arrHinmei1.Length > i)
                    {
                        // The key has the form shiageShitaziNo:heyaInfoNo:kabeKozoTai.
                        var shiageShitaziNo = q.s.shiageShitaziNo + ":" + q.h.heyaInfoNo + ":" + kabeKozoTai;
                        if (dicMap.ContainsKey(shiageShitaziNo))
                        {
                            // 同じキーがあった場合は、":"で区切って情報を追加する
                            dicMap[shiageShitaziNo] = dicMap[shiageShitaziNo] + ":" + arrHinmei1[i];
                        }
                        else
                        {
                            // 同じキーがない場合は新規登録
                            dicMap.Add(shiageShitaziNo, arrHinmei1[i]);
                        }
                        // ループカウント
                        i++;
                    }
                }
            }
            // 品番が完全一致するデータを探し、重複データをスキップ対象に登録する
            foreach (var p in dicMap.Keys)
            {
                // dicMap2 maps each name string to the first key enumerated with it. A later key
                // with the same string is marked as skipped and points to that first key.
                if (dicMap2.ContainsKey(dicMap[p]))
                {
                    // Add cannot hit a duplicate here, because each dicMap key is visited once.
                    _skipKabeShiageDic.Add(p, dicMap2[dicMap[p]]);
                }
                else
                {
                    dicMap2.Add(dicMap[p], p);
                }
            }

        }
        #endregion
        #region shiageCd変換処理
        /// <summary>
        /// 仕上コード変換処理
        /// </summary>
        /// <param name="buiName"></param>
        /// <param name="shiageCd"></param>
        private String changeShiageCd(String buiName, String shiageCd)
        {
            String shiageCdNew = "";
            // Part name and code are concatenated with no separator.
            String key = buiName + shiageCd;
            if (_shiageCdDic.ContainsKey(key))
            {
                shiageCdNew = _shiageCdDic[key];
            }
            else
            {
                // Codes with no mapping are returned unchanged.
                shiageCdNew = shiageCd;
            }
            return shiageCdNew;
        }
        #endregion

        /// <summary>
        /// 仕上下地リストCD
        /// </summary>
        /// <param name="ifcShiageCd"></param>
        /// <returns></returns>
        private int setShiageListCdDic(String ifcShiageCd)
        {
            int ret = 0;

            // Ifc仕上CDがDicに登録されていれば現在の値を返し、
            // 未登録ならDicに登録して新規の値を返す
            if (_shiageListCdDic.ContainsKey(ifcShiageCd))
            {
                ret = _shiageListCdDic[ifcShiageCd];
            }
            else
            {
                // The counter is incremented before it is stored, so from a count of 0 the first
                // new code gets 1 and the next gets 2. Repeat calls for a code return its stored
                // number.
                _shiageListCdCount++;
                _shiageListCdDic.Add(ifcShiageCd, _shiageListCdCount);
                ret = _shiageListCdCount;
            }
            return ret;
        }

        /// <summary>
        /// 仕上下地リストCDゲット
        /// </summary>
        /// <param name="ifcShiageCd"></param>
        /// <returns></returns>
        private int getShiageListCdDic(String ifcShiageCd)
        {
            // An unregistered code yields 0 and is not added to the map.
            int ret = 0;
            if (_shiageListCdDic.ContainsKey(ifcShiageCd))
            {
                ret = _shiageListCdDic[ifcShiageCd];
            }
            return ret;
        }
    }
}
