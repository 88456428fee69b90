/*
 * Resolves display names for output rows and builds finish-category breakdown details.
 * getKamokuOrShukeiNm picks a hierarchy name for certain output codes, otherwise a summary name,
 * otherwise a subject name; getShukeiNm loads the summary-name master on first use and caches it
 * in a field. makeBuibetsuHeyabetsuShiageKubunMeisai loops over each distinct SHIAGE_KBN of 11 or
 * more. It sets shiageKbnCd and shiageKbnNm for that category, builds its details, and then either
 * writes text or stores the detail list in BuiHeyaBetsuShukeiData. uchiwakeMeisaiList is cleared
 * before the next category.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;
using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX;

namespace K_FN_CLIENT.View
{
    /// <summary>コンパス標準 テキスト出力</summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>集計名称マスタ（初回参照時に取得）</summary>
        private ObservableCollection<UdtMstShukeiNmInf> shukeiNmList;

        /// <summary>出力区分に応じた科目名または集計名を取得する</summary>
        /// <param name="dataShubetsuKbn">出力区分CD</param>
        /// <param name="kamokuCdKbn">科目CD</param>
        /// <param name="shukeiCdKbn">集計CD</param>
        /// <returns>科目名</returns>
        private async Task<string> getKamokuOrShukeiNm(int? dataShubetsuKbn, int? kamokuCdKbn, int? shukeiCdKbn)
        {
            // Output codes 3 and 2, 4–8 return a hierarchy name from getKaisoName without reaching
            // the name lookups; code 3 passes 8 and the others pass 9. Null or any other code
            // falls through.
            switch (dataShubetsuKbn)
            {
                case 3:
                    return this.getKaisoName(8, R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_3);
                case 2:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    return this.getKaisoName(9, R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_3);
            }

            // 集計CDがある場合は集計名
            if (shukeiCdKbn != null && shukeiCdKbn != 0)
            {
                // A summary code of 0 counts as absent, so the subject name is used instead.
                return await this.getShukeiNm(shukeiCdKbn.Value);
            }
            else
            {
                // A null subject code gives an empty string without any lookup.
                return kamokuCdKbn is null ? string.Empty : await this.getKamokuNm(kamokuCdKbn.Value);
            }
        }

        /// <summary>集計名を取得する</summary>
        /// <param name="shukeiCd">集計コード</param>
        /// <returns>集計名</returns>
        private async Task<string> getShukeiNm(int shukeiCd)
        {
            if (this.shukeiNmList is null)
            {
                // Loaded only while the cache is null, so later calls reuse the same list.
                this.shukeiNmList = await DataLoader.GetShukeiNmInf(this.wsQuery, 0);

                if (this.shukeiNmList is null)
                {
                    // An empty collection keeps the cache non-null, so a failed load is not
                    // retried and every lookup then returns an empty string.
                    this.shukeiNmList = new ObservableCollection<UdtMstShukeiNmInf>();
                }
            }

            IEnumerable<UdtMstShukeiNmInf> list = this.shukeiNmList.Where(a => a.SHUKEI_CD_KBN == shukeiCd);

            // With duplicate codes the first match wins; no match gives an empty string.
            return list.Any() ? list.First().SHUKEI_NM : string.Empty;
        }

        /// <summary>施工区分毎に部位別部屋別明細を作成する</summary>
        /// <returns>処理結果</returns>
        private async Task<bool> makeBuibetsuHeyabetsuShiageKubunMeisai()
        {
            // Incremented once per category, e.g. the first category gets level 1 and the second
            // gets level 2.
            int kaisoLevel = 1;

            this.shiageKbnOutputFlag = true;

            // 施工区分順繰り返す
            foreach (var sKbn in (from tmp in this.buiHeyaShukeiList
                                  where tmp.SHIAGE_KBN >= 11
                                  orderby tmp.SHIAGE_KBN
                                  group tmp by tmp.SHIAGE_KBN into intGroup
                                  select new VmCodeNamePair<int?, string>
                                  {
                                      // Rows are grouped per category in ascending code order, and
                                      // the name is the largest SHIAGE_KBN_NM in the group by
                                      // default string comparison.
                                      Code = intGroup.Key,
                                      Name = intGroup.Max(b => b.SHIAGE_KBN_NM),
                                  }))
            {
                // Held in fields rather than passed as arguments, and set before this category's
                // details are built.
                this.shiageKbnCd = sKbn.Code;
                this.shiageKbnNm = sKbn.Name;

                // 当該施工区分セットされた明細を取得
                bool result = await this.makeBuibetsuHeyabetsuMeisai();

                if (!result)
                {
                    // Any failure stops the loop, and categories handled earlier keep their
                    // results.
                    return false;
                }

                if (this.BuiHeyaBetsuShukeiData is null)
                {
                    // テキスト出力
                    this.editBuiNm(); // 部位名
                }

                // 階層符号を取得する
                if (!this.checkKaisoLevel())
                {
                    // Exceeding the hierarchy limit sets isMaxOver and aborts processing.
                    this.isMaxOver = true;
                    return false;
                }

                // テキスト 施工区分階層
                this.appendShiageKbnKaiso(kaisoLevel++);

                // テキスト出力
                if (this.BuiHeyaBetsuShukeiData is null)
                {
                    // 部位明細RP
                    if (!(await this.outputMainBuibetsuHeyabetsu()))
                    {
                        return false;
                    }
                }
                else if (this.uchiwakeMeisaiList.Count > 0)
                {
                    // A null code is stored under key 0, and only non-empty lists are stored.
                    // ToList makes a new list, so the Clear below does not empty the stored entry.
                    this.BuiHeyaBetsuShukeiData.Add(sKbn.Code ?? 0, this.uchiwakeMeisaiList.ToList());
                }

                // 部位別□工区別材工の項目を初期化する
                this.uchiwakeMeisaiList.Clear();
            }

            // Also true when no category of 11 or more exists.
            return true;
        }
    }
}
