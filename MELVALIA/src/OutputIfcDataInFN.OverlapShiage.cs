/*
 * Finds finish specifications whose ordered material-code lists repeat earlier ones and records in
 * _shiageCdDic which duplicate finish number maps to the first equivalent number. Room parts are
 * joined with the finish list and the material specs, grouped by room, part, part name and finish
 * number, and each group becomes a signature string. Partitions take the same path with a fixed
 * prefix and share one signature dictionary with the room parts, after which
 * deleteOverlabKabeShiage runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;

namespace MELVALIA
{
    /// <summary>
    /// 01IFCデータの入力(CSVに出力)
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
    {
        /// <summary>
        ///     部材冗長化を除外メソッド
        /// </summary>
        /// <remarks>
        ///     1、部位情報リスト.仕上下地リストNo = 仕上リスト.仕上下地No で結合し、
        ///        部材仕様と部材CDで結合する。
        ///        グループ化(部屋情報No, 部位情報No, 部位名, 仕上下地No)
        ///     2、部位名と部材CDを連結した文字列が同じグループは重複と判断する。
        ///        [key=部位名+仕上下地No, value=最初の仕上下地No]を記録する。
        ///     3、間仕切情報リストも同様に処理する。
        /// </remarks>
        private void deleteOverlapShiage()
        {
            // _shiageCdDic is rebuilt on every call, so earlier mappings are dropped;
            // shiageFukiDic maps each signature to the first finish number that produced it.
            _shiageCdDic = new Dictionary<string, string>();
            Dictionary<string, string> shiageFukiDic= new Dictionary<string, string>();

            //部位情報リスト
            var shiageListLeft =
                from bui in _sectionList.lBuiInfo
                join s in _sectionList.lShiageList
                    on bui.siageShitaziListNo equals s.shiageShitaziNo
                select new { bui, s };

            // Inner joins drop parts whose finish rows or material codes have no match. Sorting by
            // parsed numbers before grouping fixes which group is met first and the order of codes
            // inside each group.
            var group =
                from b in shiageListLeft
                join buzai in _sectionList.lBuzaiShiyo
                    on b.s.buzaiCd equals buzai.buzaiCd
                orderby
                    NumericUtility.ParseInt(b.bui.heyaInfoNo),
                    NumericUtility.ParseInt(b.bui.buiInfoNo),
                    NumericUtility.ParseInt(b.s.shiageShitaziNo),
                    NumericUtility.ParseInt(b.s.shiageShitaziKoseNo)
                group buzai by new
                {
                    b.bui.heyaInfoNo,
                    b.bui.buiInfoNo,
                    b.bui.buiNm,
                    b.s.shiageShitaziNo
                }
                    into g
                select g;

            foreach (var g in group)
            {
                // The signature is the part name followed by each code, for example part name A
                // with codes 10 then 20 gives "A:10:20"; the same codes in another order give a
                // different signature.
                String buzaiListString = g.Key.buiNm;
                foreach (var buzai in g)
                {
                    buzaiListString = buzaiListString + ":" + buzai.buzaiCd;
                }

                if (shiageFukiDic.ContainsKey(buzaiListString))
                {
                    // A finish number met again through another room or part matches its own entry
                    // and is not recorded as a duplicate.
                    if (!shiageFukiDic[buzaiListString].Equals(g.Key.shiageShitaziNo))
                    {
                        // The key joins the part name and the duplicate finish number, so finish 7
                        // repeating finish 3 under part A stores "A7" to "3"; a repeated key
                        // overwrites the earlier value.
                        _shiageCdDic[g.Key.buiNm + g.Key.shiageShitaziNo] = shiageFukiDic[buzaiListString];
                    }
                }
                else
                {
                    shiageFukiDic.Add(buzaiListString, g.Key.shiageShitaziNo);
                }
            }
            // Partition signatures start with this fixed text instead of a part name and go into
            // the same dictionary as the room signatures.
            string tatemonoAresName="間仕切";
            //間仕切情報リスト
            var kabeshiageListLeft =
                from p in _sectionList.lPartition
                join s in _sectionList.lShiageList
                    on p.siageShitaziListNo equals s.shiageShitaziNo
                select new { p, s };
            // Grouping here is per partition number and finish number only, in the same sorted
            // order as the room parts.
            var kabeGroup =
                from b in kabeshiageListLeft
                join buzai in _sectionList.lBuzaiShiyo
                    on b.s.buzaiCd equals buzai.buzaiCd
                orderby NumericUtility.ParseInt(b.p.mazikiriInfoNo),
                    NumericUtility.ParseInt(b.s.shiageShitaziNo),
                    NumericUtility.ParseInt(b.s.shiageShitaziKoseNo)
                group buzai by new { b.p.mazikiriInfoNo, b.s.shiageShitaziNo } into g
                select g;

            foreach (var g in kabeGroup)
            {
                String buzaiListString = tatemonoAresName;
                foreach (var buzai in g)
                {
                    buzaiListString = buzaiListString + ":" + buzai.buzaiCd;
                }
                if (shiageFukiDic.ContainsKey(buzaiListString))
                {
                    if (!shiageFukiDic[buzaiListString].Equals(g.Key.shiageShitaziNo))
                    {
                        // The key uses the fixed prefix plus the duplicate finish number, in the
                        // same form as the room-part keys.
                        _shiageCdDic[tatemonoAresName+ g.Key.shiageShitaziNo] = shiageFukiDic[buzaiListString];
                    }
                }
                else
                {
                    shiageFukiDic.Add(buzaiListString, g.Key.shiageShitaziNo);
                }
            }

            // Runs only after both room and partition mappings are filled.
            deleteOverlabKabeShiage();
        }
    }
}
