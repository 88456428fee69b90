/*
 * Builds the per-column quantity grid for the window. It fetches rows for naigaiKubun,
 * shiageKubun, kamokuCode and shukeiCode, then lays them out against columns that are either types
 * or floors, chosen by brimenixTypeKubun. Column codes come from the master list plus any extra
 * codes found in the rows; in floor mode they are rebuilt as full B, ground and P ranges. Each
 * TATEGU_KIGO_CD becomes one row whose SuryoData array holds one cell per column, with missing
 * cells created. Type mode also adds a leading type-count row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_004_KaibetsuSuryo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_004_KaibetsuSuryo : KXamRibbonWindow
    {
        /// <summary>
        /// Returns false without changing view state when the rows or the needed master list come
        /// back null. Otherwise it replaces the grid data, storedData and isDataEditing, then
        /// returns true.
        /// </summary>
        public async Task<bool> getKaibetsuSuryo()
        {
            bool result = false;

            // Every later branch on isType depends on this value: type mode reads typeList and
            // floor mode reads floorList1.
            bool isType = brimenixTypeKubun == F010_BRIMENIX_TYPE_KUBUN.TYPE;

            var udtTateguKaibetsuSuryoList = await getTateguKaibetsuSuryo(isType, (int)naigaiKubun, shiageKubun, kamokuCode, shukeiCode);

            {
                IList<UdtGaiyo3TypeInf> typeList = null;
                IList<VmCodeNamePair<string, string>> floorList1 = null;

                if (isType)
                {
                    typeList = await Utility.DataLoader.GetGaiyo3TypeInf(null);
                }
                else
                {
                    floorList1 = await Utility.DataLoader.GetBrimenix(null);
                }

                // Only the list matching the mode is loaded, so the check on both lists passes
                // whenever that one list arrived.
                if (udtTateguKaibetsuSuryoList == null || (typeList == null && floorList1 == null))
                {
                    return false;
                }

                IList<UdtTateguKaibetsuSuryoInf> udtKaibetsuSuryoList = udtTateguKaibetsuSuryoList.ToList();

                // These distinct, non-blank column codes used by the rows supply any columns
                // missing from the master lists.
                IList<string> brimenixCdList = udtKaibetsuSuryoList.Where(x => !string.IsNullOrWhiteSpace(x.BRIMENIX_CD)).Select(x => x.BRIMENIX_CD).Distinct().ToList();
                IList<string> typeCdList = null;
                IList<string> typeNameList = null;

                #region 玄関改訂対応
                //外一般住戸の場合は間取りタイプ住戸数を出力する
                if (isType)
                {
                    // ToList takes a snapshot, so entries with a blank TYPE_CD can be removed from
                    // typeList without altering the sequence being enumerated.
                    foreach (var p in typeList.Where(x => string.IsNullOrWhiteSpace(x.TYPE_CD)).ToList())
                    {
                        typeList.Remove(p);
                    }

                    // A type with no count is treated as one unit, so the type-count row has a
                    // value for every type.
                    foreach (var p in typeList.Where(x => !x.TYPE_KOSU.HasValue))
                    {
                        p.TYPE_KOSU = 1;
                    }

                    // Row codes absent from the type master are appended in ascending order, using
                    // the code itself as the header name, so every non-blank row code finds a
                    // column.
                    foreach (var p in brimenixCdList.Where(x => !typeList.Select(y => y.TYPE_CD).ToList().Contains(x)).OrderBy(x => x))
                    {
                        typeList.Add(new UdtGaiyo3TypeInf()
                        {
                            TYPE_CD = p,
                            HEYA_TYPE_NM = p
                        });
                    }
                    typeCdList = typeList.Select(x => x.TYPE_CD).ToList();
                    typeNameList = typeList.Select(x => x.HEYA_TYPE_NM).ToList();
                }
                #endregion
                else
                {
                    // These are codes used by rows but not present in the floor master. When there
                    // are none, the loaded floor list is used unchanged.
                    IList<string> levelList = brimenixCdList.Where(x => !floorList1.Select(y => y.Code).ToList().Contains(x)).ToList();
                    if (levelList.Count > 0)
                    {
                        var tmpList = new List<VmCodeNamePair<string, string>>();

                        {
                            IList<string> saList = levelList;
                            // Merging the extra codes with the master codes makes the maxima below
                            // span both sources.
                            levelList = saList.Concat(floorList1.Select(x => x.Code)).ToList();
                        }

                        var bList = levelList.Where(x => x[0] == 'B');
                        if (bList.Any())
                        {
                            var bMax = bList.Max();
                            // The basement count is the second character of the highest B code, so
                            // only one digit is read. For example, B1 and B3 give B3, a count of
                            // 3, and columns B1, B2 and B3.
                            var bCount = int.Parse(bMax[1].ToString());
                            tmpList.AddRange(Enumerable.Range(1, bCount)
                                .Select((i) => new VmCodeNamePair<string, string>() { Code = $"B{i}", Name = $"B{i}" }));
                        }

                        // Ground floors are codes starting with a space or a digit from 1 to 9,
                        // which matches the right-aligned two-character form generated below.
                        var groundList = levelList.Where(x => x[0] == ' ' || ('1' <= x[0] && x[0] <= '9'));
                        if (groundList.Any())
                        {
                            var groundMax = groundList.Max();
                            // The highest ground code is trimmed and parsed. For " 7" this gives 7
                            // and codes " 1" through " 7", each named through
                            // Display.TXT_FMT_ABOVEGROUND_FLOOR.
                            var groundCount = int.Parse(groundMax.Trim());
                            tmpList.AddRange(Enumerable.Range(1, groundCount)
                                .Select((i) => new VmCodeNamePair<string, string>() { Code = $"{i, 2}", Name = string.Format(Display.TXT_FMT_ABOVEGROUND_FLOOR, i) }));

                        }

                        var pList = levelList.Where(x => x[0] == 'P');
                        if (pList.Any())
                        {
                            var pMax = pList.Max();
                            // P codes follow the same single-digit rule as B codes and are added
                            // after the ground floors, so columns run basement, ground, then P.
                            var pCount = int.Parse(pMax[1].ToString());
                            tmpList.AddRange(Enumerable.Range(1, pCount)
                                .Select((i) => new VmCodeNamePair<string, string>() { Code = $"P{i}", Name = $"P{i}" }));
                        }

                        // The rebuilt list replaces the master floors entirely, so every level up
                        // to each maximum appears even when neither source contained it.
                        floorList1 = new ObservableCollection<VmCodeNamePair<string, string>>(tmpList);
                    }

                    // Codes and names stay index-aligned, and a code's position in typeCdList
                    // decides which SuryoData slot a row record fills.
                    typeCdList = floorList1.Select(x => x.Code).ToList();
                    typeNameList = floorList1.Select(x => x.Name).ToList();
                }

                var renbanData = new List<VmTateguKaibetsuSuryoInf>();
                var storedList = new List<UdtTateguKaibetsuSuryoInf>();

                VmTateguKaibetsuSuryoInf renbanDataTotal = null;

                if (isType)
                {
                    //総括行追加
                    renbanDataTotal = new VmTateguKaibetsuSuryoInf();
                    renbanDataTotal.TateguKigo = Display.TXT_TYPEKOSU;
                    // int.MinValue makes the type-count row sort ahead of every fitting row.
                    renbanDataTotal.NarabiJun = int.MinValue;
                    // One cell is created per type in typeList order, carrying TYPE_KOSU in KASHO,
                    // so the cells line up with the columns built above.
                    renbanDataTotal.SuryoData = typeList.Select(x => new UdtTateguKaibetsuSuryoInf()
                    {
                        BRIMENIX_CD = x.TYPE_CD,
                        KASHO = x.TYPE_KOSU,
                    }).ToList();
                    renbanDataTotal.IsTypeCount = true;

                    renbanData.Add(renbanDataTotal);
                }

                //建具符号単位、列単位
                foreach (var grouping in udtKaibetsuSuryoList.GroupBy(x => x.TATEGU_KIGO_CD))
                {
                    //回、種別単位で対象建具の中に回、種別がなかった場合は新規作成
                    var udtList = new UdtTateguKaibetsuSuryoInf[typeCdList.Count];

                    //番目、間取りタイプ単位
                    foreach (var data in grouping)
                    {
                        //回、間取りタイプのcodeListの何番目にあるか
                        var ind = typeCdList.IndexOf(data.BRIMENIX_CD);

                        // Rows whose BRIMENIX_CD matches no column, such as blank codes, are
                        // skipped.
                        if (ind > -1)
                        {
                            // When one TATEGU_KIGO_CD has several rows for the same column, only
                            // the first is kept.
                            if (udtList[ind] == null)
                            {
                                udtList[ind] = data;
                            }
                        }
                    }

                    for (int i = 0; i < typeCdList.Count; i++)
                    {
                        if (udtList[i] == null)
                        {
                            // A missing cell gets a new record carrying the group key, the column
                            // code and the current filter values, with NARABI_JUN set to
                            // int.MaxValue.
                            udtList[i] = new UdtTateguKaibetsuSuryoInf()
                            {
                                TATEGU_KIGO_CD = grouping.Key,
                                BRIMENIX_CD = typeCdList[i],
                                NAIGAI_KBN = (int)naigaiKubun,
                                SHIAGE_KBN = shiageKubun,
                                KAMOKU_CD_KBN = kamokuCode,
                                SHUKEI_CD_KBN = shukeiCode,
                                NARABI_JUN = int.MaxValue
                            };
                        }
                    }
                    // The row's sort key is the lowest NARABI_JUN among its rows that have a
                    // column code. Min yields null when there are none, and 0 is used instead.
                    renbanData.Add(new VmTateguKaibetsuSuryoInf()
                    {
                        TateguKigo = grouping.Key,
                        NarabiJun = grouping.Where(x => !string.IsNullOrWhiteSpace(x.BRIMENIX_CD)).Min(x => x.NARABI_JUN) ?? 0,
                        SuryoData = udtList,
                        IsTypeCount = false,
                    });

                    // storedList collects every cell, including created ones, so storedData covers
                    // the whole grid.
                    storedList.AddRange(udtList);
                }

                //添え字の昇順、建具符号昇順の順で並び替え
                var sortResult = renbanData.OrderBy(x => x.NarabiJun).ThenBy(x => x.TateguKigo);
                // Rows are ordered by NarabiJun, then TateguKigo, which puts the type-count row
                // first.
                var kaibetsuSuryoData = new ObservableCollection<VmTateguKaibetsuSuryoInf>(sortResult);

                // In floor mode renbanDataTotal is null, so makeFields receives null instead of
                // type-count cells.
                makeFields(typeNameList, renbanDataTotal?.SuryoData);
                vmTateguKaibetsuSuryo.KaibetsuSuryoData = kaibetsuSuryoData;
                storedData = storedList;
                // isDataEditing becomes true only when at least one TATEGU_KIGO_CD group and at
                // least one column exist.
                isDataEditing = storedList.Count > 0;
                result = true;
            }

            return result;
        }

    }
}
