/*
 * Builds, for one room, the finish property sets for walls and floors in the IFC-linked design
 * basis output, and looks up change marks for wall and column parts. getPropertyShiage joins the
 * section list's room, part, finish list and material tables, walks the rows in sorted order, and
 * collects property dictionaries into lists keyed by room, part name and structure symbol. The
 * loop carries state from row to row: the current finish base number, a first-of-group flag and
 * the branch counter i. The result therefore depends on the query's sort order. getMemo reads
 * _henKigoDic by coordinate component number.
 */
using GALBELOR.DataObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// F020_OutputIFCDataInFNSS.xaml の相互作用ロジック
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        #region getPropertyShiage
        /// <summary>
        /// *IFC連動用設計根拠資料のプロパティ作成(仕上リスト Property Set_Shiage_)
        /// </summary>
        /// <param name="heyainfoNo"></param>
        /// <returns></returns>
        private Dictionary<string, List<Dictionary<string, string>>> getPropertyShiage(string heyainfoNo)
        {
            // 壁、床の仕上プロパティ関連データ作成
            Dictionary<string, List<Dictionary<string, string>>> dic = new Dictionary<string, List<Dictionary<string, string>>>();
            // setList is reassigned to whichever list in dic is being filled. The list object is
            // the one held in dic, so adding to setList adds to the returned result.
            List<Dictionary<string, string>> setList = new List<Dictionary<string, string>>();
            Dictionary<string, string> set;

            // IFCで仕上下地番号が同じものはまとめるための下地番号の保存
            string shiageShitaziNo = "";
            // shiageShitaziNo and first persist across query rows. Together they mark whether a
            // row starts a new finish base group (component number "1" or a changed base number)
            // or continues the previous one.
            bool first = true;
            // The inner joins drop parts with no matching finish list entry and finish entries
            // with no material spec. Only parts with hasseimoto "2" named 壁 or 床 for the given
            // room are kept. Sorting by part code and then by numeric part, base and component
            // numbers places all components of one base number next to each other, and the
            // grouping below relies on that.
            var result = from obj1 in _sectionList.lHeyaInfo join obj2 in _sectionList.lBuiInfo
                            on obj1.heyaInfoNo equals obj2.heyaInfoNo
                         join obj3 in _sectionList.lShiageList
                            on obj2.siageShitaziListNo equals obj3.shiageShitaziNo
                         join obj4 in _sectionList.lBuzaiShiyo
                            on obj3.buzaiCd equals obj4.buzaiCd
                         where obj1.heyaInfoNo.Equals(heyainfoNo) && obj2.hasseimoto.Equals("2") && (obj2.buiNm.Equals("壁") || obj2.buiNm.Equals("床"))
                         orderby getBuiCode(obj2.buiNm), obj2.hasseimoto, GALBELOR.Utility.NumericUtility.ParseInt(obj2.buiInfoNo),
                            GALBELOR.Utility.NumericUtility.ParseInt(obj3.shiageShitaziNo),GALBELOR.Utility.NumericUtility.ParseInt(obj3.shiageShitaziKoseNo)
                         select new
                         {
                             h = obj1, bui = obj2, s = obj3, buzai = obj4
                         };
            // i is the 枝番 branch number. It is declared outside the loop so that continuation rows
            // of a group keep counting from the previous row's value.
            int i = 0;
            foreach (var r in result)
            {
                // Each floor row is filed under one key; wall rows are filed under one key per
                // structure symbol, plus extra column and beam keys.
                if (r.bui.buiNm.Equals("床"))
                {
                    // 床仕上プロパティ作成
                    string[] hinmeiArray;
                    string[] kikakuArray;
                    // Floor example: a group whose component 1 has hinmei1 "P■Q" yields one row
                    // named "P,Q" with 枝番 1. Component 2 with "R■S" then yields two rows: R with
                    // 枝番 2 and S with 枝番 3.
                    if (r.s.shiageShitaziKoseNo.Equals("1") || !r.s.shiageShitaziNo.Equals(shiageShitaziNo))
                    {
                        shiageShitaziNo = r.s.shiageShitaziNo;
                        first = true;
                        // A group's first row keeps its text whole as a single element, with ■
                        // turned into a comma in the name and a space in the spec.
                        hinmeiArray = new string[] { r.buzai.hinmei1.Replace('■', ',') };
                        kikakuArray = new string[] { r.buzai.kikakuShiyo1.Replace('■', ' ') };
                    }
                    else
                    {
                        first = false;
                        // Continuation rows split on ■, so each part of the name becomes its own
                        // property row.
                        hinmeiArray = r.buzai.hinmei1.Split(new char[] { '■' });
                        kikakuArray = r.buzai.kikakuShiyo1.Split(new char[] { '■' });
                    }
                    int arrayCnt = 0;
                    // Every name element of this floor row goes to the same key (room:part
                    // name:kozotaiKigo), one property set per element.
                    foreach (string hin in hinmeiArray)
                    {
                        // 仕上仕様書の部位で仕上位置が床
                        string key = r.h.heyaInfoNo + ":" + r.bui.buiNm + ":" + r.bui.kozotaiKigo;
                        if (dic.ContainsKey(key))
                        {
                            setList = dic[key];
                        }
                        else
                        {
                            setList = new List<Dictionary<string, string>>();
                            dic.Add(key, setList);
                        }

                        set = new Dictionary<string, string>();
                        // A null part code from getBuiCode is written as an empty string instead.
                        if (getBuiCode(r.bui.buiNm) == null)
                        {
                            set.Add("仕上部位ｺｰﾄﾞ", String.Empty);
                        }
                        else
                        {
                            set.Add("仕上部位ｺｰﾄﾞ", getBuiCode(r.bui.buiNm).ToString());
                        }
                        // The finish code is changeShiageCd on the part name and base number,
                        // looked up through getShiageListCdDic and zero-padded to ten digits, so
                        // 42 becomes "0000000042". The D10 format needs an integral value.
                        set.Add("仕上仕上ｺｰﾄﾞ", String.Format("{0:D10}", getShiageListCdDic(changeShiageCd(r.bui.buiNm, r.s.shiageShitaziNo))));
                        // first is true only on a group's first row, whose array has a single
                        // element, so that row always gets 枝番 1.
                        if (first)
                        {
                            i = 1;
                            set.Add("枝番", i.ToString());
                        }
                        else
                        {
                            i++;
                            set.Add("枝番", i.ToString());
                        }
                        // A null account code for the name is written as an empty 振替科目.
                        if (getGakushuMstKamokuCode(hin) == null)
                        {
                            set.Add("振替科目", String.Empty);
                        }
                        else
                        {
                            set.Add("振替科目", getGakushuMstKamokuCode(hin).ToString());
                        }
                        // Names are right-padded with PadRightB to _shiageMaxByte.
                        set.Add("仕上名称", GALBELOR.Utility.StringUtility.PadRightB(hin, _shiageMaxByte));
                        // If the spec has fewer ■ parts than the name, each missing spec is
                        // written as _shiageMaxByte spaces by the {0,-N} alignment format.
                        if(kikakuArray.Length > arrayCnt)
                        {
                            set.Add("規格名称", GALBELOR.Utility.StringUtility.PadRightB(kikakuArray[arrayCnt], _shiageMaxByte));
                        }
                        else
                        {
                            set.Add("規格名称", string.Format("{0,-" + _shiageMaxByte.ToString() + "}", ""));
                        }
                        // arrayCnt pairs each name element with the spec at the same index.
                        arrayCnt++;
                        setList.Add(set);
                    }
                }
                else
                {
                    // 壁仕上プロパティ作成
                    int hinCnt = 0; // 品名と規格の配列用
                    // Wall numbering differs from floor numbering. Here i rises once per
                    // continuation row, not once per name element, so every property row produced
                    // from one query row shares one branch number.
                    if (r.s.shiageShitaziKoseNo.Equals("1") || !r.s.shiageShitaziNo.Equals(shiageShitaziNo))
                    {
                        shiageShitaziNo = r.s.shiageShitaziNo;
                        first = true;
                        i = 1;
                    }
                    else
                    {
                        first = false;
                        i++;
                    }
                    // The room's kabeKozoTai holds structure segments separated by ■. Each segment
                    // can list several structure symbols separated by commas.
                    string[] kozoTai = r.h.kabeKozoTai.Split(new char[] { '■' });

                    // 同じ下地番号で品名、規格の配列が作られている場合0要素目からしか使われないので
                    // 要素0でSplitした配列を使用(要素を分割してしまうと連続使用がわからなくなる)
                    string[] hinmeiArray;
                    string[] kikakuArray;
                    // With several segments, names and specs are split on ■ so that segment n
                    // takes element n. With one segment, the whole joined name goes to it.
                    // Example: kabeKozoTai "A,B■C" with hinmei1 "X■Y" gives X to A and B and Y to
                    // C. If hinmei1 were just "X", C would get no property row.
                    if (kozoTai.Count<string>() > 1)
                    {
                        hinmeiArray = r.buzai.hinmei1.Split(new char[] { '■' });
                        kikakuArray = r.buzai.kikakuShiyo1.Split(new char[] { '■' });
                    }
                    else
                    {
                        hinmeiArray = new string[] { r.buzai.hinmei1.Replace('■', ',') };
                        kikakuArray = new string[] { r.buzai.kikakuShiyo1.Replace('■', ' ') };
                    }
                    foreach (string katai in kozoTai)
                    {
                        // ■区切りの配列を,区切りで分解して構造体ごとに出力する
                        string[] katais = katai.Split(new char[] { ',' });
                        // firstKozo resets for each segment, but the hinCnt == 0 check below
                        // limits the column and beam rows to the first symbol of the first
                        // segment.
                        bool firstKozo = true; // 柱型・梁型は構造体ごとでなく1件だけ出力する
                        foreach (string kta in katais)
                        {
                            // 仕上仕様書の部位で仕上位置が壁という情報を作る必要がある
                            string key = r.h.heyaInfoNo + ":" + r.bui.buiNm + ":" + kta;
                            // The key is registered before the element-count check below. A symbol
                            // in a segment with no matching name therefore still appears in the
                            // result with an empty list.
                            if (dic.ContainsKey(key))
                            {
                                setList = dic[key];
                            }
                            else
                            {
                                setList = new List<Dictionary<string, string>>();
                                dic.Add(key, setList);
                            }

                            if (hinmeiArray.Length > hinCnt)
                            {
                                // The override lookup is keyed by base number, room and the whole
                                // ■ segment rather than the single symbol, so all symbols in a
                                // segment share one code. When no mapping exists, the composed key
                                // itself is passed to getShiageListCdDic.
                                string skipKey = r.s.shiageShitaziNo + ":" + r.h.heyaInfoNo + ":" + katai;
                                if (_skipKabeShiageDic.ContainsKey(skipKey))
                                {
                                    skipKey = _skipKabeShiageDic[skipKey];
                                }
                                set = new Dictionary<string, string>();
                                set.Add("枝番", i.ToString());
                                if (getBuiCode(r.bui.buiNm) == null)
                                {
                                    set.Add("仕上部位ｺｰﾄﾞ", String.Empty);
                                }
                                else
                                {
                                    set.Add("仕上部位ｺｰﾄﾞ", getBuiCode(r.bui.buiNm).ToString());
                                }
                                // Wall codes come from the skip key, not from changeShiageCd as on
                                // floors.
                                set.Add("仕上仕上ｺｰﾄﾞ", String.Format("{0:D10}", getShiageListCdDic(skipKey)));
                                if (getGakushuMstKamokuCode(hinmeiArray[hinCnt]) == null)
                                {
                                    set.Add("振替科目", String.Empty);
                                }
                                else
                                {
                                    set.Add("振替科目", getGakushuMstKamokuCode(hinmeiArray[hinCnt]).ToString());
                                }
                                set.Add("仕上名称", GALBELOR.Utility.StringUtility.PadRightB(hinmeiArray[hinCnt], _shiageMaxByte));
                                if (kikakuArray.Length > hinCnt)
                                {
                                    set.Add("規格名称", GALBELOR.Utility.StringUtility.PadRightB(kikakuArray[hinCnt], _shiageMaxByte));
                                }
                                else
                                {
                                    set.Add("規格名称", string.Format("{0,-" + _shiageMaxByte.ToString() + "}", ""));
                                }
                                setList.Add(set);

                                // 壁のときは同時に部位区分：柱型と部位区分：梁型も同じように出力する
                                if (hinCnt == 0 && firstKozo)
                                {
                                    // For each wall query row, one property set is also added
                                    // under room:柱型: with an empty symbol. It copies the wall
                                    // row's branch number, finish code, name and spec, but takes
                                    // its part code from 柱型.
                                    var buiKubun = "柱型";
                                    key = r.h.heyaInfoNo + ":" + buiKubun + ":";
                                    if (dic.ContainsKey(key))
                                    {
                                        setList = dic[key];
                                    }
                                    else
                                    {
                                        setList = new List<Dictionary<string, string>>();
                                        dic.Add(key, setList);
                                    }
                                    if (hinmeiArray.Length > hinCnt)
                                    {
                                        skipKey = r.s.shiageShitaziNo + ":" + r.h.heyaInfoNo + ":" + katai;
                                        if (_skipKabeShiageDic.ContainsKey(skipKey))
                                        {
                                            skipKey = _skipKabeShiageDic[skipKey];
                                        }
                                        set = new Dictionary<string, string>();
                                        set.Add("枝番", i.ToString());
                                        if (getBuiCode(buiKubun) == null)
                                        {
                                            set.Add("仕上部位ｺｰﾄﾞ", String.Empty);
                                        }
                                        else
                                        {
                                            set.Add("仕上部位ｺｰﾄﾞ", getBuiCode(buiKubun).ToString());
                                        }
                                        set.Add("仕上仕上ｺｰﾄﾞ", String.Format("{0:D10}", getShiageListCdDic(skipKey)));
                                        if (getGakushuMstKamokuCode(hinmeiArray[hinCnt]) == null)
                                        {
                                            set.Add("振替科目", String.Empty);
                                        }
                                        else
                                        {
                                            set.Add("振替科目", getGakushuMstKamokuCode(hinmeiArray[hinCnt]).ToString());
                                        }
                                        set.Add("仕上名称", GALBELOR.Utility.StringUtility.PadRightB(hinmeiArray[hinCnt], _shiageMaxByte));
                                        if (kikakuArray.Length > hinCnt)
                                        {
                                            set.Add("規格名称", GALBELOR.Utility.StringUtility.PadRightB(kikakuArray[hinCnt], _shiageMaxByte));
                                        }
                                        else
                                        {
                                            set.Add("規格名称", string.Format("{0,-" + _shiageMaxByte.ToString() + "}", ""));
                                        }
                                        setList.Add(set);
                                    }
                                }
                                if (hinCnt == 0 && firstKozo)
                                {
                                    // Same copy for 梁型. firstKozo is cleared only here, after both
                                    // the column and beam rows are written, so the later symbols
                                    // of this row repeat neither.
                                    var buiKubun = "梁型";
                                    firstKozo = false;
                                    key = r.h.heyaInfoNo + ":" + buiKubun + ":";
                                    if (dic.ContainsKey(key))
                                    {
                                        setList = dic[key];
                                    }
                                    else
                                    {
                                        setList = new List<Dictionary<string, string>>();
                                        dic.Add(key, setList);
                                    }
                                    if (hinmeiArray.Length > hinCnt)
                                    {
                                        skipKey = r.s.shiageShitaziNo + ":" + r.h.heyaInfoNo + ":" + katai;
                                        if (_skipKabeShiageDic.ContainsKey(skipKey))
                                        {
                                            skipKey = _skipKabeShiageDic[skipKey];
                                        }
                                        set = new Dictionary<string, string>();
                                        set.Add("枝番", i.ToString());
                                        if (getBuiCode(buiKubun) == null)
                                        {
                                            set.Add("仕上部位ｺｰﾄﾞ", String.Empty);
                                        }
                                        else
                                        {
                                            set.Add("仕上部位ｺｰﾄﾞ", getBuiCode(buiKubun).ToString());
                                        }
                                        set.Add("仕上仕上ｺｰﾄﾞ", String.Format("{0:D10}", getShiageListCdDic(skipKey)));
                                        if (getGakushuMstKamokuCode(hinmeiArray[hinCnt]) == null)
                                        {
                                            set.Add("振替科目", String.Empty);
                                        }
                                        else
                                        {
                                            set.Add("振替科目", getGakushuMstKamokuCode(hinmeiArray[hinCnt]).ToString());
                                        }
                                        set.Add("仕上名称", GALBELOR.Utility.StringUtility.PadRightB(hinmeiArray[hinCnt], _shiageMaxByte));
                                        if (kikakuArray.Length > hinCnt)
                                        {
                                            set.Add("規格名称", GALBELOR.Utility.StringUtility.PadRightB(kikakuArray[hinCnt], _shiageMaxByte));
                                        }
                                        else
                                        {
                                            set.Add("規格名称", string.Format("{0,-" + _shiageMaxByte.ToString() + "}", ""));
                                        }
                                        setList.Add(set);
                                    }
                                }
                            }
                        }
                        // ■区切りでセットで1つの品名規格のもののみ2つめから枝に追加していく
                        hinCnt++;
                    }
                }
            }

            // Keys are room:part:symbol strings. Column and beam keys end with a colon, and some
            // lists may be empty.
            return dic;
        }
        #endregion

        #region getMemo
        /// <summary>
        /// *IFC連動用設計根拠資料の変更記号取得（Property Set_Bui_状態）
        /// </summary>
        /// <param name="bui"></param>
        /// <returns></returns>
        private string getMemo(BuiInfo bui)
        {
            // memo stays empty for parts other than 壁 and 柱型, and when _henKigoDic has no entry
            // for the part's zahyoKoseNo.
            string memo = "";
            if (bui.buiNm.Equals("壁") || bui.buiNm.Equals("柱型"))
            {
                if (_henKigoDic.ContainsKey(bui.zahyoKoseNo))
                {
                    memo = _henKigoDic[bui.zahyoKoseNo];
                }
            }
            return memo;
        }
        #endregion
    }
}
