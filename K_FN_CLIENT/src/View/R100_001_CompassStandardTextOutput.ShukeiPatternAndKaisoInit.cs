/*
 * Sorts the export settings on vmCompassExport into one aggregation pattern stored in
 * shukeiPattern, and sets presence flags by scanning buiHeyaShukeiList. It then seeds
 * uchiwakeMeisaiList with hierarchy header rows whose number and names depend on that pattern.
 * confirmShukeiPattern must run before initialKaisoData, because initialKaisoData reads
 * shukeiPattern both in its switch and when it sets each row's SHITA_DATA_SHUBETSU. Unit codes for
 * the seeded rows come from taniList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using static K_FN_CLIENT.Utility.CompassUtility;

namespace K_FN_CLIENT.View {
    /// <summary>出力系処理/標準/カシオート出力【M01-021】</summary>
    public partial class R100_001_CompassStandardTextOutput {

        /// <summary>
        /// 出力パターンの確認
        /// </summary>
        private void confirmShukeiPattern() {
            // パターン01
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == false &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == false &&
				vmCompassExport.KaikoTypeFlg == false) {
                // Each branch tests all nine flags, so at most one branch can match and the order
                // of the checks does not change the result. A combination that no branch lists
                // leaves shukeiPattern at whatever value it already held. Pattern 01 uses only the
                // outer aggregation.
                shukeiPattern = PATTERN.P_01;
				return;
			}

			// パターン02
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == false &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
                // Same as pattern 01 except that KaikoKuwakeFlg is on.
                shukeiPattern = PATTERN.P_02;
				return;
			}

			// パターン03
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
                // Pattern 02 with NaibuShukeiFlg added.
                shukeiPattern = PATTERN.P_03;
				return;
			}

			// パターン04
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == true &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Pattern 03 with GaibuCategoryFlg added.
				shukeiPattern = PATTERN.P_04;
				return;
			}

			// パターン06
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == false &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == false &&
				vmCompassExport.KaikoTypeFlg == false) {
				// GaibuKamokuFlg and NaibuKamokuFlg are on, NaibuShukeiFlg and KaikoKuwakeFlg are
				// off. Together with pattern 01, this is the only pattern that initialKaisoData
				// seeds with three rows instead of four.
				shukeiPattern = PATTERN.P_06;
				return;
			}

			// パターン07
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == false &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Pattern 06 with KaikoKuwakeFlg added.
				shukeiPattern = PATTERN.P_07;
				return;
			}

			// パターン08
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Pattern 07 with NaibuShukeiFlg added.
				shukeiPattern = PATTERN.P_08;
				return;
			}

			// パターン09
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == true &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Pattern 08 with GaibuCategoryFlg added.
				shukeiPattern = PATTERN.P_09;
				return;
			}

			// パターン11
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == true &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == true &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Pattern 04 with NaibuTypeFlg added.
				shukeiPattern = PATTERN.P_11;
				return;
			}

			// パターン12
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == true &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == true &&
                vmCompassExport.NaibuTypeKamokuFlg == true &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// Every flag is on except KaikoTypeFlg.
				shukeiPattern = PATTERN.P_12;
				return;
			}

			// パターン13
            if (vmCompassExport.GaibuShukeiFlag == true &&
                vmCompassExport.GaibuCategoryFlg == true &&
                vmCompassExport.GaibuKamokuFlg == true &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == true &&
                vmCompassExport.NaibuTypeFlg == true &&
                vmCompassExport.NaibuTypeKamokuFlg == true &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == true) {
				// All nine flags are on.
				shukeiPattern = PATTERN.P_13;
				return;
			}

			// パターン14
            if (vmCompassExport.GaibuShukeiFlag == false &&
                vmCompassExport.GaibuCategoryFlg == false &&
                vmCompassExport.GaibuKamokuFlg == false &&
                vmCompassExport.NaibuShukeiFlg == true &&
                vmCompassExport.NaibuKamokuFlg == false &&
                vmCompassExport.NaibuTypeFlg == false &&
                vmCompassExport.NaibuTypeKamokuFlg == false &&
                vmCompassExport.KaikoKuwakeFlg == true &&
				vmCompassExport.KaikoTypeFlg == false) {
				// This is the only pattern with GaibuShukeiFlag off. initialKaisoData also checks
				// for it when it sets SHITA_DATA_SHUBETSU.
				shukeiPattern = PATTERN.P_14;
				return;
			}
		}
        /// <summary>
        /// 屋外・木材・雑の工事部位抽出
        /// </summary>
        private void existOkugaiMokuzaiZatsu() {
            // Each flag is overwritten on every call. An empty list makes all three flags false.
            // The okugai and zatsu checks both need LANDANIA_KBN 1 and are told apart by
            // NAIGAI_KBN.
            isExistMokuzai = buiHeyaShukeiList
                .Where(a => a.LANDANIA_KBN == 4)
                .Any();
            isExistOkugai = buiHeyaShukeiList
                .Where(a => a.LANDANIA_KBN == 1 && a.NAIGAI_KBN == 1 && a.CATEGORY_KBN == 6)
                .Any();
            isExistZatsu = buiHeyaShukeiList
                .Where(a => a.LANDANIA_KBN == 1 && a.NAIGAI_KBN == 3)
                .Any();
        }
        /// <summary>
        /// 内訳で使われている工事分類を取得する
        /// </summary>
        private void usedDaibuiNm() {
            // The loop walks the distinct code and name pairs among rows with LANDANIA_KBN 1 or 8
            // and NAIGAI_KBN 2.
            foreach (var record in buiHeyaShukeiList
                .Where(a => (a.LANDANIA_KBN == 1 || a.LANDANIA_KBN == 8)
                && a.NAIGAI_KBN == 2)
                .GroupBy(a => new { a.DAI_BUI_CD_KBN, a.DAI_BUI_NM })) {
                // A group with a nonzero code is skipped. Only a null or zero code counts toward
                // isExistOtherCategory.
                if (record.Key.DAI_BUI_CD_KBN != null && record.Key.DAI_BUI_CD_KBN != 0) {
                    continue;
                }
                // The flag is only ever set to true here. If no group qualifies, it keeps its
                // earlier value. The return ends the scan at the first match.
                isExistOtherCategory = true;
                return;
            }
        }
        #region 階層
        /// <summary>
        /// 階層追加処理の初期値設定
        /// </summary>
        private void initialKaisoData() {
            // Builds one header row for index target. Example: target 0 gives KAISO_CD1 1,
            // D2_KAISO1 0, D1_KAISO2 0, KAISO_OUTPUT_JUN 1 and U_CD1 "1". Target 2 gives KAISO_CD1
            // 2, D2_KAISO1 2, D1_KAISO2 1, KAISO_OUTPUT_JUN 2 and U_CD1 "2". Targets 0 and 1 both
            // end up with output order 1, U_CD1 "1" and a KAMOKU_CD built from 1.
            Func<int, UdtUchiwakeMeisai> kaisoMethodBase = target => {
                UdtUchiwakeMeisai kaisoItem = new UdtUchiwakeMeisai {
                    KAISO_CD1 = target == 0 ? 1 : 2,
                    D1_KAISO1 = 1,
                    D2_KAISO1 = target == 0 ? 0 : target,
                    D3_KAISO1 = 0,
                    D4_KAISO1 = 0,
                    D5_KAISO1 = 0,
                    D6_KAISO1 = 0,
                    D7_KAISO1 = 0,
                    D8_KAISO1 = 0,
                    D9_KAISO1 = 0,
                    D10_KAISO1 = 0,
                    D11_KAISO1 = 0,
                    D12_KAISO1 = 0,
                    D1_KAISO2 = target == 0 ? 0 : 1,
                    D2_KAISO2 = 0,
                    D3_KAISO2 = 0,
                    D4_KAISO2 = 0,
                    D5_KAISO2 = 0,
                    D6_KAISO2 = 0,
                    D7_KAISO2 = 0,
                    D8_KAISO2 = 0,
                    D9_KAISO2 = 0,
                    D10_KAISO2 = 0,
                    D11_KAISO2 = 0,
                    KAISO_OUTPUT_JUN = target == 0 ? 1 : target,
                    DATA_SHUBETSU = DATA_SHUBETSU_S,
                    RECORD_ZOKUSEI = RECORD_ZOKUSEI_M,
                    MEISAI_TYPE = 0,
                    BANGO_CD = 0,
                    UCHI_SURYO1 = DEFAULT_UCHIWAKE_SURYO,
                    UCHI_SURYO2 = DEFAULT_UCHIWAKE_SURYO,
                    UCHI_SURYO3 = DEFAULT_UCHIWAKE_SURYO,
                    UCHI_SURYO4 = DEFAULT_UCHIWAKE_SURYO,
                    TANI1 = DEFAULT_TANI_NM,
                    TANI2 = DEFAULT_TANI_NM,
                    TANI3 = DEFAULT_TANI_NM,
                    TANI4 = DEFAULT_TANI_NM,
                    KEI_HYOGEN_MAE = "計",
                    SHUKEI_CD_KBN = 0,
                    U_CD1 = target == 0 ? "1" : target.ToString(),
                    KAMOKU_CD = Space2Zero(target == 0 ? 1 : target, 3),
                };
                // KAISO_CD2 mirrors KAISO_CD1. SHITA_KAISO is one level deeper, so it is 2 for
                // target 0 and 3 for every other target.
                kaisoItem.KAISO_CD2 = kaisoItem.KAISO_CD1;
                kaisoItem.SHITA_KAISO = kaisoItem.KAISO_CD1 + 1;
                // Only row 1 under pattern 14 gets DATA_SHUBETSU_M as its lower data type. Every
                // other row gets DATA_SHUBETSU_S.
                kaisoItem.SHITA_DATA_SHUBETSU = shukeiPattern == PATTERN.P_14 && target == 1 ? DATA_SHUBETSU_M : DATA_SHUBETSU_S;
                // The unit lookup runs again for every row, taking the first taniList entry whose
                // name equals DEFAULT_TANI_NM.
                UdtMstTaniInf targetUnit = taniList
                    .Where(a => a.TANI_NM == DEFAULT_TANI_NM)
                    .FirstOrDefault();
                // If no entry matches, or its trimmed TANI_CD is not an integer, the row falls
                // back to DEFAULT_TANI_CD.
                if (targetUnit == null || !int.TryParse(trim(targetUnit.TANI_CD), out int unitCd)) {
                    unitCd = DEFAULT_TANI_CD;
                }
                // All four unit code slots share the same code, matching the four quantity and
                // unit name slots, which all hold defaults.
                kaisoItem.TANI_CD1 = kaisoItem.TANI_CD2 = kaisoItem.TANI_CD3 = kaisoItem.TANI_CD4 = unitCd;

                return kaisoItem;
            };
            // The switch reads the pattern chosen by confirmShukeiPattern. If that method left
            // shukeiPattern at any value other than P_01 or P_06, the row set is the four-row
            // default.
            switch (shukeiPattern) {
                // Patterns 01 and 06 are the only ones that seed three rows (targets 0 to 2), with
                // names taken from SECTION_ID.KAISO_1.
                case PATTERN.P_01:
                case PATTERN.P_06:
                    foreach (int target in Enumerable.Range(0, 3)) {
                        UdtUchiwakeMeisai kaisoItem = kaisoMethodBase(target);
                        // Each name is BLANK_20_CHARACTERS followed by the name that getKaisoName
                        // returns for this target and section.
                        kaisoItem.BUI_NM = BLANK_20_CHARACTERS + getKaisoName(target, SECTION_ID.KAISO_1);
                        // Rows are appended in target order, after anything already in
                        // uchiwakeMeisaiList. debugOut receives each row right after it is added.
                        uchiwakeMeisaiList.Add(kaisoItem);
                        debugOut(kaisoItem);
                    }
                    break;
                // Every other pattern seeds four rows (targets 0 to 3), with names taken from
                // SECTION_ID.KAISO_2.
                default:
                    foreach (int target in Enumerable.Range(0, 4)) {
                        UdtUchiwakeMeisai kaisoItem = kaisoMethodBase(target);
                        kaisoItem.BUI_NM = BLANK_20_CHARACTERS + getKaisoName(target, SECTION_ID.KAISO_2);
                        uchiwakeMeisaiList.Add(kaisoItem);
                        debugOut(kaisoItem);
                    }
                    break;
            }
        }
        #endregion
    }
}
