using System;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;

namespace K_FN_CLIENT.Bim {
    public partial class F020_OutputIFCDataInFNSS {
        private void deleteOverlapShiage() {
            string key;
            this._shiageCdDic = new Dictionary<string, string>();
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            var buzaiShiyoSortedByBuiAndShiage = from akoo in ((from bui in this._sectionList.lBuiInfo
                                                                join s in this._sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                                                                select new { bui, s }).Join(this._sectionList.lBuzaiShiyo, a => a.s.buzaiCd, (BuzaiShiyo buzai) => buzai.buzaiCd, (a, buzai) => new { akoo = a, buzai }))
                                                 orderby NumericUtility.ParseInt(akoo.akoo.bui.heyaInfoNo), NumericUtility.ParseInt(akoo.akoo.bui.buiInfoNo), NumericUtility.ParseInt(akoo.akoo.s.shiageShitaziNo), NumericUtility.ParseInt(akoo.akoo.s.shiageShitaziKoseNo)
                                                 group akoo.buzai by new { akoo.akoo.bui.heyaInfoNo, akoo.akoo.bui.buiInfoNo, akoo.akoo.bui.buiNm, akoo.akoo.s.shiageShitaziNo } into g
                                                 select g;
            foreach (var item in buzaiShiyoSortedByBuiAndShiage) {
                key = item.Key.buiNm;
                foreach (var buzaiShiyo in item) {
                    key += ":" + buzaiShiyo.buzaiCd;
                }
                if (dictionary.ContainsKey(key)) {
                    if (!dictionary[key].Equals(item.Key.shiageShitaziNo) && !this._shiageCdDic.ContainsKey(item.Key.buiNm + item.Key.shiageShitaziNo)) {
                        this._shiageCdDic.Add(item.Key.buiNm + item.Key.shiageShitaziNo, dictionary[key]);
                    }
                } else {
                    dictionary.Add(key, item.Key.shiageShitaziNo);
                }
            }

            var buzaiShiyoSortedByBunSho = from aaop in ((from p in this._sectionList.lPartition
                                                          join s in this._sectionList.lShiageList on p.siageShitaziListNo equals s.shiageShitaziNo
                                                          select new { p, s }).Join(this._sectionList.lBuzaiShiyo, a => a.s.buzaiCd, (BuzaiShiyo buzai) => buzai.buzaiCd, (a, buzai) => new { akop = a, buzai }))
                                           orderby NumericUtility.ParseInt(aaop.akop.p.mazikiriInfoNo), NumericUtility.ParseInt(aaop.akop.s.shiageShitaziNo), NumericUtility.ParseInt(aaop.akop.s.shiageShitaziKoseNo)
                                           group aaop.buzai by new { aaop.akop.p.mazikiriInfoNo, aaop.akop.s.shiageShitaziNo } into g
                                           select g;
            {
                foreach (var group in buzaiShiyoSortedByBunSho) {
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
                this.deleteOverlabKabeShiage();
            }
        }
    }
}
