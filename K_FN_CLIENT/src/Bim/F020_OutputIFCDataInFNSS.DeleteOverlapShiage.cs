/*
 * Finds finish specifications that repeat the same ordered list of material codes under another
 * number, and records a redirect from each repeat to the first number seen. Building elements and
 * partitions are each joined to their finish lists and material specs and grouped per finish
 * number. Each group becomes a signature string checked against a shared signature map. The
 * redirects accumulate in _shiageCdDic, which is filled before deleteOverlabKabeShiage is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;

namespace K_FN_CLIENT.Bim {
    public partial class F020_OutputIFCDataInFNSS {
        private void deleteOverlapShiage() {
            string key;
            // Rebuilt on every call, so redirects from an earlier run are dropped.
            this._shiageCdDic = new Dictionary<string, string>();
            // Maps each material-code signature to the first finish number that produced it.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The inner joins drop finishes whose buzaiCd has no BuzaiShiyo. The numeric sort
            // fixes both which group counts as first and the order of codes inside each group.
            var buzaiShiyoSortedByBuiAndShiage = from row in ((from bui in this._sectionList.lBuiInfo
                                                                join s in this._sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                                                                select new { bui, s }).Join(this._sectionList.lBuzaiShiyo, a => a.s.buzaiCd, (BuzaiShiyo buzai) => buzai.buzaiCd, (a, buzai) => new { buiShiage = a, buzai }))
                                                 orderby NumericUtility.ParseInt(row.buiShiage.bui.heyaInfoNo), NumericUtility.ParseInt(row.buiShiage.bui.buiInfoNo), NumericUtility.ParseInt(row.buiShiage.s.shiageShitaziNo), NumericUtility.ParseInt(row.buiShiage.s.shiageShitaziKoseNo)
                                                 group row.buzai by new { row.buiShiage.bui.heyaInfoNo, row.buiShiage.bui.buiInfoNo, row.buiShiage.bui.buiNm, row.buiShiage.s.shiageShitaziNo } into g
                                                 select g;
            foreach (var item in buzaiShiyoSortedByBuiAndShiage) {
                // A signature with buiNm "X" and codes "10","20" becomes "X:10:20".
                key = item.Key.buiNm;
                foreach (var buzaiShiyo in item) {
                    key += ":" + buzaiShiyo.buzaiCd;
                }
                if (dictionary.ContainsKey(key)) {
                    // If finish 3 first produced "X:10:20" and finish 7 repeats it, the entry "X7"
                    // maps to "3". Existing entries are kept.
                    if (!dictionary[key].Equals(item.Key.shiageShitaziNo) && !this._shiageCdDic.ContainsKey(item.Key.buiNm + item.Key.shiageShitaziNo)) {
                        this._shiageCdDic.Add(item.Key.buiNm + item.Key.shiageShitaziNo, dictionary[key]);
                    }
                } else {
                    // The first finish with a signature becomes the target of later matches.
                    dictionary.Add(key, item.Key.shiageShitaziNo);
                }
            }

            // Partitions are grouped only by partition number and finish number, so no name enters
            // their signature.
            var buzaiShiyoSortedByBunSho = from row in ((from p in this._sectionList.lPartition
                                                          join s in this._sectionList.lShiageList on p.siageShitaziListNo equals s.shiageShitaziNo
                                                          select new { p, s }).Join(this._sectionList.lBuzaiShiyo, a => a.s.buzaiCd, (BuzaiShiyo buzai) => buzai.buzaiCd, (a, buzai) => new { partitionShiage = a, buzai }))
                                           orderby NumericUtility.ParseInt(row.partitionShiage.p.mazikiriInfoNo), NumericUtility.ParseInt(row.partitionShiage.s.shiageShitaziNo), NumericUtility.ParseInt(row.partitionShiage.s.shiageShitaziKoseNo)
                                           group row.buzai by new { row.partitionShiage.p.mazikiriInfoNo, row.partitionShiage.s.shiageShitaziNo } into g
                                           select g;
            {
                foreach (var group in buzaiShiyoSortedByBunSho) {
                    // Partition signatures start with this fixed prefix, and their redirect keys
                    // use the same prefix.
                    key = "間仕切";
                    foreach (BuzaiShiyo buzaiShiyo in group) {
                        key = key + ":" + buzaiShiyo.buzaiCd;
                    }
                    if (dictionary.ContainsKey(key)) {
                        if (!dictionary[key].Equals(group.Key.shiageShitaziNo) && !this._shiageCdDic.ContainsKey("間仕切" + group.Key.shiageShitaziNo)) {
                            this._shiageCdDic.Add("間仕切" + group.Key.shiageShitaziNo, dictionary[key]);
                        }
                    } else {
                        dictionary.Add(key, group.Key.shiageShitaziNo);
                    }
                }
                // Runs only after both passes have filled _shiageCdDic.
                this.deleteOverlabKabeShiage();
            }
        }
    }
}
