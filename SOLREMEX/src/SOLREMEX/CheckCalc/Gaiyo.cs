/*
 * Checks input rows and returns a list of UdtProofErrorInf, each entry holding a 1-based row
 * number, the name of an L010_ERROR_CD member and the row's DATA_ID. CheckGaiyo1 passes the three
 * BRIMENIX_KOSEI_* values of each row to CheckCommon.CheckFloor with the brimenix list and reports
 * the ones that come back with the matching result. CheckShukeiPattern takes the layout from
 * comOption.COM_KMK_SHU_TYPE_KBN and fills empty SHUKEI_CD_KBN_* cells from the row above. It then
 * reports duplicated code combinations and disallowed mixes of empty and filled codes, with
 * eCheckShukeiCdKbn and isHitomatomeCheck comparing single codes against the option's three
 * COM_SHIAGE_DEF_* fields. CheckTypeSettei checks type rows for blank or zero codes, repeated
 * codes and zero counts. Each public method writes GYO_NO onto the row objects it receives before
 * it checks them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRARIA.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.CheckCalc {
    /// <summary>
    /// Stateless static checks whose nested enums fix the numbering the methods depend on.
    /// SHUKEI_TYPE starts at 1, so the option value casts straight onto it. NUM_OF_SHUKEI_CD picks
    /// both the row collection and the grouping key of a duplicate check. RELATION_ERROR uses
    /// power-of-two values, so several relation faults can be combined with | and split back into
    /// one error code per set bit.
    /// </summary>
    public class Gaiyo {
        #region Enum定義

        /// <summary>
        /// 外与データチェックのパターン
        /// </summary>
        enum DATA_PATTERN {
            PATTERN1,
            PATTERN2,
            PATTERN3,
            PATTERN4,
            PATTERN5,
            PATTERN6,
            PATTERN7,
            PATTERN8,
            PATTERN9,
            PATTERN10,
            PATTERN11,
            PATTERN12,
            PATTERN13,
            PATTERN14,
            PATTERN15,
            PATTERN16,
            PATTERN17,
            PATTERN18,
            PATTERN19,
            PATTERN20,
            PATTERN21,
            PATTERN22,
            PATTERN23,
            PATTERN24,
            PATTERN25,
            PATTERN26,
            PATTERN27,
            PATTERN28,
            PATTERN29,
            PATTERN30,
            PATTERN31,
        }

        /// <summary>
        /// 集計区分数
        /// </summary>
        enum NUM_OF_SHUKEI_CD {
            /// <summary>
            /// 小分類
            /// </summary>
            SHUMOKU = 1,
            /// <summary>
            /// 中分類
            /// </summary>
            KAMOKU,
            /// <summary>
            /// 集計区分2
            /// </summary>
            SHUKEI2,
            /// <summary>
            /// 集計区分3
            /// </summary>
            SHUKEI3,
            /// <summary>
            /// 集計区分4
            /// </summary>
            SHUKEI4,
            /// <summary>
            /// 集計区分5
            /// </summary>
            SHUKEI5,
        }

        /// <summary>
        /// 集計設定タイプ
        /// </summary>
        enum SHUKEI_TYPE {
            /// <summary>
            /// 小分類→中分類→集計2
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI = 1,
            /// <summary>
            /// 小分類→中分類→集計2（内指定）
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI_NAISHI,
            /// <summary>
            /// 小分類→中分類→集計2（内外仕上指定）
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE,
            /// <summary>
            /// 小分類→集計3（内指定）→集計4
            /// </summary>
            SHUMOKU_NAISHI_KAMOKU_SHUKEI,
            /// <summary>
            /// 小分類→集計3（内外仕上指定）→中分類→集計4
            /// </summary>
            SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI,
            /// <summary>
            /// 小分類→集計3→集計4（内外仕上指定）→中分類
            /// </summary>
            SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI
        }
        
        /// <summary>
        /// リレーションエラー
        /// </summary>
        [Flags]
        enum RELATION_ERROR {
            /// <summary>
            /// 小分類不正
            /// </summary>
            SHUMOKU = 1,
            /// <summary>
            /// 中分類不正
            /// </summary>
            KAMOKU = 2,
            /// <summary>
            /// 集計不正
            /// </summary>
            SHUKEI = 4,
            /// <summary>
            /// 内外指定不正(集計2,3)
            /// </summary>
            NAIGAI_SHIAGE = 8,
            /// <summary>
            /// 内外指定不正(集計3,4)
            /// </summary>
            NAIGAI = 16,
            /// <summary>
            /// 仕上指定不正
            /// </summary>
            SHIAGE = 32,
            /// <summary>
            /// 集計区分不正(外部集計)
            /// </summary>
            KBN_SHUKEI_GAI = 64,
            /// <summary>
            /// 集計区分不正(内部集計)
            /// </summary>
            KBN_SHUKEI_NAI = 128,
            /// <summary>
            /// 集計区分不正(雑集計)
            /// </summary>
            KBN_SHUKEI_ZATSU = 256,
        }
        #endregion

        #region メソッド

        #region 各チェック処理
        
        /// <summary>
        /// Adds A10001, A10002 or A10003 when CheckCommon.CheckFloor returns the UNDER, GENERAL or
        /// PH result for the CHIKA, IPAN or PH value. A blank or whitespace IPAN value gets A10002
        /// without calling CheckFloor. CHIKA and PH are always passed on, even when blank, so
        /// CheckFloor alone decides them. One row can collect all three errors, and an empty
        /// sequence returns an empty list.
        /// </summary>
        public static IList<UdtProofErrorInf> CheckGaiyo1( IEnumerable<UdtGaiyo1Inf> gaiyo1Inf, 
            IEnumerable<VmCodeNamePair<string,string>> brimenix ) {

            // Collects errors in the order found: row by row, and within a row in CHIKA, IPAN, PH
            // order.
            IList<UdtProofErrorInf> errList = new List<UdtProofErrorInf>();

            // Stores the enum member's name, not its numeric value, as ERROR_CD, together with the
            // caller-supplied row number and DATA_ID.
            Action<int?, L010_ERROR_CD, string> addErrList = ( gyoNo, errCode, dataId ) => {
                errList.Add(new UdtProofErrorInf { GYO_NO = gyoNo, ERROR_CD = errCode.ToString(), DATA_ID = dataId });
            };

            // Row numbers start at 1 and follow the enumeration order of gaiyo1Inf.
            int cnt = 1;
            foreach ( var cursor in gaiyo1Inf ) {
                // The number is written onto the caller's row object before the checks, so the
                // GYO_NO in each error matches the one the caller now sees on the row.
                cursor.GYO_NO = cnt++;

                // 階工程(地下)が存在しない場合はエラー
                if ( CheckCommon.CheckFloor( cursor.BRIMENIX_KOSEI_CHIKA, brimenix, L010_BRIMENIX_TYPE.UNDER, true ) 
                    == L010_BRIMENIX_CHECK_RESULT.UNDER ) {
                    // エラーリストに追加
                    addErrList( cursor.GYO_NO, L010_ERROR_CD.A10001, cursor.DATA_ID );
                }

                // 階工程（一般階）が空白ではなく、かつ存在しない場合はエラー
                if ( !string.IsNullOrWhiteSpace( cursor.BRIMENIX_KOSEI_IPAN ) ) {
                    // 階工程のチェック
                    if ( CheckCommon.CheckFloor( cursor.BRIMENIX_KOSEI_IPAN, brimenix, L010_BRIMENIX_TYPE.GROUND, true )
                        == L010_BRIMENIX_CHECK_RESULT.GENERAL ) {
                        // エラーリストに追加
                        addErrList( cursor.GYO_NO, L010_ERROR_CD.A10002, cursor.DATA_ID );
                    }
                } else {
                    // エラーリストに追加
                    addErrList( cursor.GYO_NO, L010_ERROR_CD.A10002, cursor.DATA_ID );
                }

                // 階工程(塔屋)が存在しない場合はエラー
                if ( CheckCommon.CheckFloor( cursor.BRIMENIX_KOSEI_PH, brimenix, L010_BRIMENIX_TYPE.PH, true )
                    == L010_BRIMENIX_CHECK_RESULT.PH) {
                    // エラーリストに追加
                    addErrList( cursor.GYO_NO, L010_ERROR_CD.A10003, cursor.DATA_ID );
                }
            }
            // The list is empty when every row passes or when the input has no rows.
            return errList;
        }

        /// <summary>
        /// Checks the SHUKEI_CD_KBN_1 to _5 codes of each row under the layout chosen by
        /// comOption.COM_KMK_SHU_TYPE_KBN. It numbers all rows, drops rows with no code, builds
        /// forward-filled copies, runs that layout's duplicate checks, then runs its relation check
        /// on every filled row. Relation checks run even after duplicates were found. A setting
        /// outside 1 to 6 matches no case, so only the numbering happens and the list comes back
        /// empty.
        /// </summary>
        public static IList<UdtProofErrorInf> CheckShukeiPattern( IEnumerable<UdtGaiyo3KamokuInf> gaiyoInf, UdtMstComOptionInf comOption ) {
            {
                // 連番の代入
                foreach ( var cursor in gaiyoInf.Select((value, index) => new { value, index = index + 1 })) {
                    // Rows are numbered before the filter, so GYO_NO is the position in the full
                    // input and rows without codes still get a number. The filter is a deferred
                    // Where, so every later read of gaiyoInf sees only rows with at least one of
                    // the five codes set.
                    cursor.value.GYO_NO = cursor.index;
                }

                // 集計区分1～5のいずれかが入力されている行のみを対象とする
                gaiyoInf = gaiyoInf.Where( x =>
                    x.SHUKEI_CD_KBN_1 != null ||
                    x.SHUKEI_CD_KBN_2 != null ||
                    x.SHUKEI_CD_KBN_3 != null ||
                    x.SHUKEI_CD_KBN_4 != null ||
                    x.SHUKEI_CD_KBN_5 != null);
            }

            IList<UdtProofErrorInf> errList = new List<UdtProofErrorInf>();
            // エラーリストに追加する処理
            Action<UdtGaiyo3KamokuInf, L010_ERROR_CD> addErrList = ( gaiyo, errCode ) => {
                // Uses whatever GYO_NO the given row carries, so errors raised against filled or
                // snapshot rows report the number those rows hold.
                errList.Add(new UdtProofErrorInf {
                    GYO_NO = gaiyo.GYO_NO,
                    ERROR_CD = errCode.ToString(),
                    DATA_ID = gaiyo.DATA_ID
                });
            };
            // エラーリストに追加する処理
            Action<UdtGaiyo3KamokuInf, RELATION_ERROR> compareCheck = ( item, error ) => {
                // 小分類不正
                if ( RELATION_ERROR.SHUMOKU == ( error & RELATION_ERROR.SHUMOKU ) ) {
                    // Each flag below is tested separately, so one row can receive several codes
                    // in the fixed order A30002, A30004, A30006, A30008, A30010, A30012, A30020,
                    // A30021, A30022, and a zero value adds nothing. Example: SHUMOKU | KAMOKU
                    // adds A30002, then A30004.
                    addErrList( item, L010_ERROR_CD.A30002 );
                }
                // 中分類不正
                if ( RELATION_ERROR.KAMOKU == ( error & RELATION_ERROR.KAMOKU ) ) {
                    addErrList( item, L010_ERROR_CD.A30004 );
                }
                // 集計不正
                if ( RELATION_ERROR.SHUKEI == ( error & RELATION_ERROR.SHUKEI ) ) {
                    addErrList( item, L010_ERROR_CD.A30006 );
                }
                // 内外指定不正(集計2,3)
                if ( RELATION_ERROR.NAIGAI_SHIAGE == ( error & RELATION_ERROR.NAIGAI_SHIAGE ) ) {
                    addErrList( item, L010_ERROR_CD.A30008 );
                }
                // 内外指定不正(集計3,4)
                if ( RELATION_ERROR.NAIGAI == ( error & RELATION_ERROR.NAIGAI ) ) {
                    addErrList( item, L010_ERROR_CD.A30010 );
                }
                // 仕上指定不正
                if ( RELATION_ERROR.SHIAGE == ( error & RELATION_ERROR.SHIAGE ) ) {
                    addErrList( item, L010_ERROR_CD.A30012 );
                }
                // 集計区分不正(外部集計)
                if ( RELATION_ERROR.KBN_SHUKEI_GAI == ( error & RELATION_ERROR.KBN_SHUKEI_GAI ) ) {
                    addErrList( item, L010_ERROR_CD.A30020 );
                }
                // 集計区分不正(内部集計)
                if ( RELATION_ERROR.KBN_SHUKEI_NAI == ( error & RELATION_ERROR.KBN_SHUKEI_NAI ) ) {
                    addErrList( item, L010_ERROR_CD.A30021 );
                }
                // 集計区分不正(雑集計)
                if ( RELATION_ERROR.KBN_SHUKEI_ZATSU == ( error & RELATION_ERROR.KBN_SHUKEI_ZATSU ) ) {
                    addErrList( item, L010_ERROR_CD.A30022 );
                }
            };

            // Values 1 to 6 map to the SHUKEI_TYPE members in declaration order. Any other value
            // stays an unnamed enum value that no case of the final switch matches.
            var typeSetting = ( SHUKEI_TYPE )comOption.COM_KMK_SHU_TYPE_KBN;
            // designRank limits how far the forward fill goes. It is 3 for SHUMOKU_KAMOKU_SHUKEI,
            // 4 for SHUMOKU_KAMOKU_SHUKEI_NAISHI and SHUMOKU_NAISHI_KAMOKU_SHUKEI, and 5
            // otherwise, including for unknown settings.
            var designRank = 5;

            // 集計区分数確定
            if ( typeSetting == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI ||
                typeSetting == SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI ) {
                designRank = 4;
            }
            if ( typeSetting == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI ) {
                designRank = 3;
            }

            // 各集計区分が存在しない場合、前行の集計区分を継承
            var gaiyoFillInfCollection = CommonUtility.DeepCopy(gaiyoInf).ToList();
            // The three snapshot lists record each row at successive stages of the fill. The first
            // holds rows after KBN_1 is filled, the second after KBN_2, and the third after KBN_3.
            // gaiyoFillInfCollection itself ends with every fill applied. The deeper duplicate
            // checks read these snapshots, so each level sees only the higher columns filled.
            var gaiyoFillInfCollection1 = new List<UdtGaiyo3KamokuInf>();
            var gaiyoFillInfCollection12 = new List<UdtGaiyo3KamokuInf>();
            var gaiyoFillInfCollection123 = new List<UdtGaiyo3KamokuInf>();
            // Rows are processed top to bottom, and prev is the row above, already filled in the
            // previous pass. An inherited value therefore cascades through any run of empty cells.
            // Example: KBN_1 values 10, null, null become 10, 10, 10.
            for ( int i = 0; i < gaiyoFillInfCollection.Count; i++ ) {
                // カレント
                var current = gaiyoFillInfCollection[i];

                // The first row has no row above, so it goes into all three snapshots as given,
                // and its empty codes stay null.
                if ( i == 0 ) {

                    // 最初の行はそのまま保存
                    gaiyoFillInfCollection1.Add(CommonUtility.DeepCopy(current));
                    gaiyoFillInfCollection12.Add(CommonUtility.DeepCopy(current));
                    gaiyoFillInfCollection123.Add(CommonUtility.DeepCopy(current));
                } else {

                    // 前行
                    var prev = gaiyoFillInfCollection[i-1];

                    /*--- step1 ---*/
                    // 前行からパターン継承
                    if ( current.SHUKEI_CD_KBN_1 == null ) {
                        // KBN_1 is taken from the row above with no other condition; if that row's
                        // KBN_1 is also null, the cell stays null.
                        current.SHUKEI_CD_KBN_1 = prev.SHUKEI_CD_KBN_1;
                    }
                    // Snapshot read by the SHUKEI2 check, which groups on KBN_1 and KBN_2. KBN_2
                    // is still the row's own value here.
                    gaiyoFillInfCollection1.Add(CommonUtility.DeepCopy(current));

                    // isHitomatome true:同じ主集計番号の時は前行から継承
                    var isHitomatome2 = true;
                    // Decided on the row's own codes before KBN_2 is filled. Under these two
                    // layouts, a row that gives KBN_2 but no KBN_3, below a row with KBN_3, does
                    // not inherit that KBN_3. Example: above (1, 2, 7); a current row (1, 2, null)
                    // keeps KBN_3 null, while (1, null, null) becomes (1, 2, 7).
                    if ( typeSetting == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI ||
                        typeSetting == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE ) {
                        if ( current.SHUKEI_CD_KBN_2 != null && current.SHUKEI_CD_KBN_3 == null && prev.SHUKEI_CD_KBN_3 != null ) {
                            isHitomatome2 = false;
                        }
                    }

                    var isHitomatome3 = true;
                    // Only for SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE: a row that gives its own KBN_2
                    // or KBN_3 but no KBN_4, below a row with KBN_4, does not inherit that KBN_4.
                    if ( typeSetting == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE ) {
                        if ( !( current.SHUKEI_CD_KBN_2 == null && current.SHUKEI_CD_KBN_3 == null ) &&
                            current.SHUKEI_CD_KBN_4 == null && prev.SHUKEI_CD_KBN_4 != null ) {
                            isHitomatome3 = false;
                        }
                    }

                    /*--- step2 ---*/
                    // 前行からパターン継承
                    if ( current.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 ) {
                        // KBN_2 is inherited only within a run of equal KBN_1 values, so a row
                        // that starts a new KBN_1 keeps its empty KBN_2. Two null KBN_1 values
                        // count as equal, because == on nullable ints treats null == null as true.
                        if ( current.SHUKEI_CD_KBN_2 == null ) {
                            current.SHUKEI_CD_KBN_2 = prev.SHUKEI_CD_KBN_2;
                        }
                    }

                    // Snapshot read by the SHUKEI3 check: KBN_1 and KBN_2 filled, KBN_3 as given
                    // by the row.
                    gaiyoFillInfCollection12.Add(CommonUtility.DeepCopy(current));

                    // KBN_3 is inherited only when designRank is 4 or 5, both higher codes equal
                    // the row above, and isHitomatome2 allows it.
                    if ( designRank > 3 ) {
                        if ( current.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 &&
                            current.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 &&
                            current.SHUKEI_CD_KBN_3 == null ) {
                            if ( isHitomatome2 ) {
                                current.SHUKEI_CD_KBN_3 = prev.SHUKEI_CD_KBN_3;
                            }
                        }
                    }

                    // Snapshot read by the SHUKEI4 check: KBN_1 and KBN_2 filled, and KBN_3 filled
                    // where designRank allowed it.
                    gaiyoFillInfCollection123.Add(CommonUtility.DeepCopy(current));

                    // KBN_4 is inherited only for designRank 5, when KBN_1 to KBN_3 all equal the
                    // row above and isHitomatome3 allows it. KBN_5 is never inherited, so SHUKEI5
                    // groups on each row's own KBN_5.
                    if ( designRank > 4 ) {
                        if ( current.SHUKEI_CD_KBN_1 == prev.SHUKEI_CD_KBN_1 &&
                            current.SHUKEI_CD_KBN_2 == prev.SHUKEI_CD_KBN_2 &&
                            current.SHUKEI_CD_KBN_3 == prev.SHUKEI_CD_KBN_3 &&
                            current.SHUKEI_CD_KBN_4 == null ) {
                            if ( isHitomatome3 ) {
                                current.SHUKEI_CD_KBN_4 = prev.SHUKEI_CD_KBN_4;
                            }
                        }
                    }
                }
            }

            // 区分の列から選択された集計区分の列を返す
            Func<NUM_OF_SHUKEI_CD, IEnumerable<UdtGaiyo3KamokuInf>> selectCollection = item => {
                // SHUMOKU and KAMOKU read the unfilled filtered rows, so a row takes part only
                // through its own KBN_1 or KBN_2. SHUKEI2 to SHUKEI4 read the matching snapshot
                // and keep only rows that give the level's last column. SHUKEI5 falls to default
                // and gets every fully filled row, including rows whose KBN_5 is null.
                switch ( item ) {
                    case NUM_OF_SHUKEI_CD.SHUMOKU:
                        return gaiyoInf.Where(x => x.SHUKEI_CD_KBN_1 != null);
                    case NUM_OF_SHUKEI_CD.KAMOKU:
                        return gaiyoInf.Where(x => x.SHUKEI_CD_KBN_2 != null);
                    case NUM_OF_SHUKEI_CD.SHUKEI2:
                        return gaiyoFillInfCollection1.Where(x => x.SHUKEI_CD_KBN_2 != null);
                    case NUM_OF_SHUKEI_CD.SHUKEI3:
                        return gaiyoFillInfCollection12.Where(x => x.SHUKEI_CD_KBN_3 != null);
                    case NUM_OF_SHUKEI_CD.SHUKEI4:
                        return gaiyoFillInfCollection123.Where(x => x.SHUKEI_CD_KBN_4 != null);
                    default:
                        return gaiyoFillInfCollection;
                }
            };

            // 集計組合せの重複チェック
            Action<NUM_OF_SHUKEI_CD, L010_ERROR_CD, bool> checkDuplicationShukei = ( numOfTarget, errCode, useFillInf ) => {
                // Groups the selected rows on an anonymous key of the level's columns, with unused
                // slots left null. Anonymous types compare by value, so rows group together only
                // when every slot matches. Every row in a group of two or more gets errCode,
                // including the first. Example: for KAMOKU, KBN_2 values 4, 4, 6 flag the first
                // two rows.
                var query = from grouped in selectCollection(numOfTarget)
                        .GroupBy(row => {
                            int? shukei1 = null;
                            int? shukei2 = null;
                            int? shukei3 = null;
                            int? shukei4 = null;
                            int? shukei5 = null;

                            // SHUMOKU keys on KBN_1 alone and KAMOKU on KBN_2 alone. Each deeper
                            // level keys on every column from KBN_1 down to its own, so under
                            // SHUKEI3 the rows (1, 2, 3) and (1, 5, 3) are not duplicates.
                            if ( numOfTarget == NUM_OF_SHUKEI_CD.SHUMOKU ) {
                                shukei1 = row.SHUKEI_CD_KBN_1;
                            } else if ( numOfTarget == NUM_OF_SHUKEI_CD.KAMOKU ) {
                                shukei2 = row.SHUKEI_CD_KBN_2;
                            } else if ( numOfTarget == NUM_OF_SHUKEI_CD.SHUKEI2 ) {
                                shukei1 = row.SHUKEI_CD_KBN_1;
                                shukei2 = row.SHUKEI_CD_KBN_2;
                            } else if ( numOfTarget == NUM_OF_SHUKEI_CD.SHUKEI3 ) {
                                shukei1 = row.SHUKEI_CD_KBN_1;
                                shukei2 = row.SHUKEI_CD_KBN_2;
                                shukei3 = row.SHUKEI_CD_KBN_3;
                            } else if ( numOfTarget == NUM_OF_SHUKEI_CD.SHUKEI4 ) {
                                shukei1 = row.SHUKEI_CD_KBN_1;
                                shukei2 = row.SHUKEI_CD_KBN_2;
                                shukei3 = row.SHUKEI_CD_KBN_3;
                                shukei4 = row.SHUKEI_CD_KBN_4;
                            } else if ( numOfTarget == NUM_OF_SHUKEI_CD.SHUKEI5 ) {
                                shukei1 = row.SHUKEI_CD_KBN_1;
                                shukei2 = row.SHUKEI_CD_KBN_2;
                                shukei3 = row.SHUKEI_CD_KBN_3;
                                shukei4 = row.SHUKEI_CD_KBN_4;
                                shukei5 = row.SHUKEI_CD_KBN_5;
                            }

                            return new { SRC1 = shukei1, SRC2 = shukei2, SRC3 = shukei3, SRC4 = shukei4, SRC5 = shukei5 };
                        }) where grouped.Count() > 1
                        from cursor in grouped
                        select cursor;

                // GroupBy keeps groups in the order their keys first appear and rows in input
                // order, so errors come out group by group in that order.
                foreach ( var item in query ) {
                    addErrList( item, errCode );
                }
            };

            // 小分類～集計計上までのエラーチェック
            var checkErrorCount = errList.Count;
            // The error count was taken before any check, so each gated call below runs only while
            // no duplicate error has been found at all, even one from an ungated SHUMOKU or KAMOKU
            // call. The relation loops after the duplicate checks are never gated.
            switch ( typeSetting ) {
                // Duplicates of KBN_1 (A30001) and of KBN_2 (A30003) are both reported. KBN_1 to
                // KBN_3 duplicates (A30005) are checked only if neither found anything.
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.KAMOKU, L010_ERROR_CD.A30003, false );
                    // 存在しない行については、前行の値を引き継いで集計重複を確認する
                    if (checkErrorCount == errList.Count) {
                        // Uses the snapshot with KBN_1 and KBN_2 filled, keeping only rows that
                        // give their own KBN_3.
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30005, true);
                    }

                    // リレーションチェック
                    foreach (var item in gaiyoFillInfCollection.Select((value, index) => new { value, index })) {
                        // リレーション外に関して意図しないエラーがたつため弾く
                        if (item.index != 0) {
                            // Compares with the filled row above: within the same KBN_1 and KBN_2,
                            // a row that gives KBN_3 after a row without one gets A30004. Example:
                            // (1, 2, null) followed by (null, null, 9), filled to (1, 2, 9), is
                            // flagged. A row can also get an error from the cases that follow.
                            if (gaiyoFillInfCollection[item.index - 1].SHUKEI_CD_KBN_1 == item.value.SHUKEI_CD_KBN_1 &&
                            gaiyoFillInfCollection[item.index - 1].SHUKEI_CD_KBN_2 == item.value.SHUKEI_CD_KBN_2) {
                                if (item.value.SHUKEI_CD_KBN_3 != null &&
                                    gaiyoFillInfCollection[item.index - 1].SHUKEI_CD_KBN_3 == null) {
                                    compareCheck(item.value, RELATION_ERROR.KAMOKU);
                                }
                            }
                        }

                        // 小分類・中分類が空、集計が入力済み
                        if (item.value.SHUKEI_CD_KBN_1 == null &&
                            item.value.SHUKEI_CD_KBN_2 == null &&
                            item.value.SHUKEI_CD_KBN_3 != null) {
                            // 行の先頭なら
                            if (item.index == 0) {
                                // Both codes missing on the first row adds A30002 and A30004. A
                                // later row can keep KBN_1 null only if every row above lacks it,
                                // and such rows pass without error.
                                compareCheck(item.value, RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU);
                            }
                            // The continue statements skip the final KAMOKU test for rows handled
                            // by a KBN_1-null case.
                            continue;
                        }

                        // 小分類が空、中分類が入力済み、集計が空
                        if (item.value.SHUKEI_CD_KBN_1 == null &&
                            item.value.SHUKEI_CD_KBN_2 != null &&
                            item.value.SHUKEI_CD_KBN_3 == null) {
                            // 行の先頭なら
                            if (item.index == 0) {
                                // Only the first row gets A30002 here.
                                compareCheck(item.value, RELATION_ERROR.SHUMOKU);
                            }
                            continue;
                        }

                        // 小分類が空、中分類・集計が入力済み
                        if (item.value.SHUKEI_CD_KBN_1 == null &&
                            item.value.SHUKEI_CD_KBN_2 != null &&
                            item.value.SHUKEI_CD_KBN_3 != null) {
                            // 行の先頭なら
                            if (item.index == 0) {
                                // The first row gets A30002 when it gives KBN_2 and KBN_3 but no
                                // KBN_1.
                                compareCheck(item.value, RELATION_ERROR.SHUMOKU);
                            }
                            continue;
                        }

                        // 中分類が空、小分類・集計が入力済み
                        if (item.value.SHUKEI_CD_KBN_1 != null &&
                            item.value.SHUKEI_CD_KBN_2 == null &&
                            item.value.SHUKEI_CD_KBN_3 != null) {
                            // Adds A30004 on any row. After the fill, KBN_2 is still null only if
                            // the row above has a different KBN_1 or also lacks KBN_2.
                            compareCheck(item.value, RELATION_ERROR.KAMOKU);
                        }
                    }
                    break;
                // After the ungated KBN_1 and KBN_2 checks, KBN_1 to _3 duplicates add A30005 and
                // KBN_1 to _4 duplicates add A30007, each only while no error exists.
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.KAMOKU, L010_ERROR_CD.A30003, false );
                    // 存在しない行については、前行の値を引き継いで集計重複を確認する
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30005, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI4, L010_ERROR_CD.A30007, true);
                    }

                    // リレーションチェック
                    Func<UdtGaiyo3KamokuInf, RELATION_ERROR> comparePattern1_1 = item => {
                        // S,Kがnull
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                            // With KBN_1 and KBN_2 both missing, the result is SHUMOKU | KAMOKU
                            // whatever KBN_3 and KBN_4 hold.
                            if (item.SHUKEI_CD_KBN_3 != null) {
                                return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                            }

                            if (item.SHUKEI_CD_KBN_4 != null) {
                                return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                            }

                            return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                        }

                        // Sがnull、Kがnullではない
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                            // KBN_1 missing with KBN_2 given yields A30002 only.
                            return RELATION_ERROR.SHUMOKU;
                        }

                        // Kがnull
                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                            // KBN_1 given without KBN_2: any KBN_3 or KBN_4 yields A30004. With
                            // both empty, KBN_4 is null, so eCheckShukeiCdKbn returns no flag.
                            if (item.SHUKEI_CD_KBN_3 != null) {
                                return RELATION_ERROR.KAMOKU;
                            }

                            if (item.SHUKEI_CD_KBN_4 != null) {
                                return RELATION_ERROR.KAMOKU;
                            }

                            return eCheckShukeiCdKbn( item.SHUKEI_CD_KBN_4, comOption );
                        }

                        // S,Kがnullではない
                        return eCheckShukeiCdKbn( item.SHUKEI_CD_KBN_4, comOption );
                    };

                    // リレーションチェック
                    foreach ( var item in gaiyoFillInfCollection ) {
                        // For rows with both KBN_1 and KBN_2, the only possible error comes from
                        // eCheckShukeiCdKbn on KBN_4. Example: KBN_4 = 2 with COM_SHIAGE_DEF_NAIBU
                        // non-null adds A30021.
                        compareCheck( item, comparePattern1_1( item ) );
                    }

                    break;
                // Duplicate codes for this layout: A30001 for KBN_1, A30003 for KBN_2, then
                // A30005, A30009 and A30011 for the levels through KBN_3, KBN_4 and KBN_5, the
                // last three gated.
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.KAMOKU, L010_ERROR_CD.A30003, false );
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30005, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI4, L010_ERROR_CD.A30009, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI5, L010_ERROR_CD.A30011, true);
                    }

                    // The branches add up to three rules. SHUMOKU when KBN_1 is null. KAMOKU when
                    // KBN_2 is null and any of KBN_3 to KBN_5 is given. NAIGAI (A30010) when KBN_5
                    // is given with KBN_4 empty. Example: (1, null, null, null, 8) yields KAMOKU |
                    // NAIGAI.
                    Func<UdtGaiyo3KamokuInf, RELATION_ERROR> comparePattern2_1 = item => {
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return RELATION_ERROR.SHUMOKU;
                                }

                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI;
                                }

                                return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.NAIGAI;
                                }

                                return RELATION_ERROR.SHUMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return 0;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI;
                                }

                                return RELATION_ERROR.KAMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.NAIGAI;
                                }

                                return 0;
                        }
                        return 0;
                    };

                    foreach ( var item in gaiyoFillInfCollection ) {
                        compareCheck( item, comparePattern2_1( item ) );
                    }

                    break;
                // Duplicate codes follow this layout's column order: A30001 for KBN_1, then the
                // gated A30007, A30003 and A30005 for the SHUKEI2, SHUKEI3 and SHUKEI4 groupings.
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI2, L010_ERROR_CD.A30007, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30003, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI4, L010_ERROR_CD.A30005, true);
                    }
                    
                    // The branches add up to three rules. SHUMOKU when KBN_1 is null.
                    // NAIGAI_SHIAGE (A30008) when KBN_2 is null and KBN_3 or KBN_4 is given.
                    // KAMOKU when KBN_4 is given with KBN_3 empty. A row with KBN_1 and KBN_2 that
                    // breaks none of these is instead checked by eCheckShukeiCdKbn on KBN_2.
                    Func<UdtGaiyo3KamokuInf, RELATION_ERROR> comparePattern3_1 = item => {
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.NAIGAI_SHIAGE;
                                }

                                if (item.SHUKEI_CD_KBN_4 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI_SHIAGE;
                                }

                                return RELATION_ERROR.SHUMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                                }

                                return RELATION_ERROR.SHUMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 != null) {
                                    return RELATION_ERROR.NAIGAI_SHIAGE;
                                }

                                if (item.SHUKEI_CD_KBN_4 != null) {
                                    return RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI_SHIAGE;
                                }

                                return 0;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 != null) {
                                    return RELATION_ERROR.KAMOKU;
                                }

                                return eCheckShukeiCdKbn( item.SHUKEI_CD_KBN_2, comOption );
                        }
                        return 0;
                    };

                    // Runs on the fully filled rows, where KBN_3 may have come from the row above,
                    // since designRank is 4 for this layout.
                    foreach ( var item in gaiyoFillInfCollection ) {
                        compareCheck( item, comparePattern3_1( item ) );
                    }

                    break;
                // Duplicate codes: A30001 for KBN_1, then the gated A30009, A30011, A30003 and
                // A30005 for SHUKEI2 to SHUKEI5.
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI2, L010_ERROR_CD.A30009, false);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30011, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI4, L010_ERROR_CD.A30003, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI5, L010_ERROR_CD.A30005, true);
                    }

                    // The branches add up to three rules. SHUMOKU when KBN_1 is null and any other
                    // code is given. KAMOKU when KBN_5 is given with KBN_4 empty. NAIGAI (A30010)
                    // when KBN_2 is null and any of KBN_3 to KBN_5 is given. Example: (null, null,
                    // 3, null, 5) yields all three.
                    Func<UdtGaiyo3KamokuInf, RELATION_ERROR> comparePattern5_1 = item => {
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return 0;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI;
                                }

                                return RELATION_ERROR.SHUMOKU | RELATION_ERROR.NAIGAI;
                        }

                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                                }

                                return RELATION_ERROR.SHUMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return 0;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.KAMOKU | RELATION_ERROR.NAIGAI;
                                }

                                return RELATION_ERROR.NAIGAI;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.KAMOKU;
                                }

                                return 0;
                        }
                        return 0;
                    };

                    foreach ( var item in gaiyoFillInfCollection ) {
                        compareCheck( item, comparePattern5_1( item ) );
                    }

                    break;
                // Duplicate codes: A30001 for KBN_1, then the gated A30011, A30009, A30003 and
                // A30005 for SHUKEI2 to SHUKEI5.
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    checkDuplicationShukei( NUM_OF_SHUKEI_CD.SHUMOKU, L010_ERROR_CD.A30001, false );
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI2, L010_ERROR_CD.A30011, false);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI3, L010_ERROR_CD.A30009, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI4, L010_ERROR_CD.A30003, true);
                    }
                    if (checkErrorCount == errList.Count) {
                        checkDuplicationShukei(NUM_OF_SHUKEI_CD.SHUKEI5, L010_ERROR_CD.A30005, true);
                    }

                    // Same rules as the previous layout, with SHIAGE (A30012) in place of NAIGAI.
                    // The one exception is a row with KBN_1 and KBN_3, no KBN_2, and no KAMOKU
                    // fault, which passes when isHitomatomeCheck accepts its KBN_3.
                    Func<UdtGaiyo3KamokuInf, RELATION_ERROR> comparePattern4_1 = item => {
                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return 0;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU | RELATION_ERROR.SHIAGE;
                                }

                                return RELATION_ERROR.SHUMOKU | RELATION_ERROR.SHIAGE;
                        }

                        if (item.SHUKEI_CD_KBN_1 == null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.SHUMOKU | RELATION_ERROR.KAMOKU;
                                }

                                return RELATION_ERROR.SHUMOKU;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 == null) {
                                if (item.SHUKEI_CD_KBN_3 == null &&
                                    item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 == null) {
                                    return 0;
                                }

                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.KAMOKU | RELATION_ERROR.SHIAGE;
                                }

                                // Example: KBN_3 = 1 passes while COM_SHIAGE_DEF_GAIBU is null and
                                // gets SHIAGE once it is set. A KBN_3 outside 1 to 3 always
                                // passes.
                                if (item.SHUKEI_CD_KBN_3 != null &&
                                    isHitomatomeCheck( item.SHUKEI_CD_KBN_3, comOption ) ) {
                                    return 0;
                                }

                                return RELATION_ERROR.SHIAGE;
                        }

                        if (item.SHUKEI_CD_KBN_1 != null &&
                            item.SHUKEI_CD_KBN_2 != null) {
                                if (item.SHUKEI_CD_KBN_4 == null &&
                                    item.SHUKEI_CD_KBN_5 != null) {
                                    return RELATION_ERROR.KAMOKU;
                                }

                                return 0;
                        }
                        return 0;
                    };

                    foreach ( var item in gaiyoFillInfCollection ) {
                        compareCheck( item, comparePattern4_1( item ) );
                    }
                    break;
            }
            return errList;
        }        

        /// <summary>
        /// Numbers the type rows from 1, then checks each row against four rules that add A40001,
        /// A40002 or A40003. One row can collect more than one error, and the list keeps row order.
        /// </summary>
        public static IList<UdtProofErrorInf> CheckTypeSettei( IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf ) {
            // エラーリスト
            var errList = new List<UdtProofErrorInf>();
            Action<UdtGaiyo3TypeInf, L010_ERROR_CD> compareCheck = ( gaiyo, code ) => {
                errList.Add(new UdtProofErrorInf {
                    GYO_NO = gaiyo.GYO_NO,
                    ERROR_CD = code.ToString(),
                    DATA_ID = gaiyo.DATA_ID
                });
            };

            // 行番号をふる
            foreach ( var cursor in gaiyo3TypeInf.Select((value, index) => new { value, index = index + 1 })) {
                // GYO_NO is written onto the caller's row objects before any check.
                cursor.value.GYO_NO = cursor.index;
            }

            foreach ( var gaiyo in gaiyo3TypeInf ) {
                // type記号が空かつ、平面タイプまたは総数が入力されていればエラー
                if ( string.IsNullOrWhiteSpace( gaiyo.TYPE_CD ) &&
                    !( gaiyo.HEYA_TYPE_CD_KBN == null &&
                    gaiyo.TYPE_KOSU == null ) ) {
                    // A blank TYPE_CD is an error only when HEYA_TYPE_CD_KBN or TYPE_KOSU is
                    // given, so a row with all three empty passes.
                    compareCheck( gaiyo, L010_ERROR_CD.A40001 );
                }

                // type記号が0かつ、平面タイプまたは総数が入力されていればエラー
                int tmpTypeCd;
                // A TYPE_CD that parses as integer zero, such as "0" or "00", is treated like a
                // blank one. A blank value cannot parse, so this test and the one above never both
                // fire for the same row.
                if ( int.TryParse( gaiyo.TYPE_CD, out tmpTypeCd ) && tmpTypeCd == 0 &&
                    !( gaiyo.HEYA_TYPE_CD_KBN == null &&
                    gaiyo.TYPE_KOSU == null ) ) {
                    compareCheck( gaiyo, L010_ERROR_CD.A40001 );
                }

                // 同じtype記号で並び順が小さい行が存在したらエラー
                if ( gaiyo3TypeInf.Count( x => x.TYPE_CD == gaiyo.TYPE_CD && x.NARABI_JUN < gaiyo.NARABI_JUN ) >= 1 ) {
                    // Each row whose TYPE_CD also appears on a row with a smaller NARABI_JUN gets
                    // A40002, so the row with the smallest NARABI_JUN is not flagged. Example: the
                    // same code at NARABI_JUN 3 and 1 flags the row at 3. Codes compare as ordinal
                    // strings, null codes match each other, and the whole sequence is scanned once
                    // per row.
                    compareCheck( gaiyo, L010_ERROR_CD.A40002 );
                }

                // 総数が0ならエラー
                if ( gaiyo.TYPE_KOSU == 0 ) {
                    // Only an explicit zero count fails; a null TYPE_KOSU does not equal 0.
                    compareCheck( gaiyo, L010_ERROR_CD.A40003 );
                }
            }
            return errList;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 外与内外集計区分チェック
        /// </summary>
        /// <param name="intCode">コード</param>
        /// <param name="uOption">com_mstCom_Option</param>
        /// <returns>ERROR</returns>
        private static RELATION_ERROR eCheckShukeiCdKbn( int? intCode, UdtMstComOptionInf uOption ) {
            // A null code becomes 0 and, like any value other than 1, 2 or 3, yields no flag.
            int chkCode = intCode ?? 0;
            var kbnErr = (RELATION_ERROR)0;
            switch (chkCode) {
                case 1:
                    if ( uOption.COM_SHIAGE_DEF_GAIBU != null ) {
                        // Code 1 is flagged only when COM_SHIAGE_DEF_GAIBU is set; codes 2 and 3
                        // below do the same with the NAIBU and ZATSU fields.
                        kbnErr = RELATION_ERROR.KBN_SHUKEI_GAI;
                    }
                    break;
                case 2:
                    if ( uOption.COM_SHIAGE_DEF_NAIBU != null ) {
                        kbnErr = RELATION_ERROR.KBN_SHUKEI_NAI;
                    }
                    break;
                case 3:
                    if ( uOption.COM_SHIAGE_DEF_ZATSU != null ) {
                        kbnErr = RELATION_ERROR.KBN_SHUKEI_ZATSU;
                    }
                    break;
            }

            // At most one flag is returned, which compareCheck turns into A30020, A30021 or
            // A30022.
            return kbnErr;
        }

        /// <summary>
        /// 人工集計シバリチェック
        /// ※com_mstCom_Optionによって、第1分類,科目必須チェックが異なる
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="uOption">com_mstCom_Option</param>
        /// <returns>True:比較対象 False:比較対象外</returns>
        private static bool isHitomatomeCheck( int? naigaiKbn, UdtMstComOptionInf uOption ) {
            // Starts true, so a null code or any code other than 1 to 3 counts as a comparison
            // target.
            bool flag = true;
            int chkCode = naigaiKbn ?? 0;
            switch (chkCode) {
                case 1:
                    if ( uOption.COM_SHIAGE_DEF_GAIBU != null ) {
                        flag = false;
                    }
                    break;
                case 2:
                    if ( uOption.COM_SHIAGE_DEF_NAIBU != null ) {
                        flag = false;
                    }
                    break;
                case 3:
                    if ( uOption.COM_SHIAGE_DEF_ZATSU != null ) {
                        flag = false;
                    }
                    break;
            }

            // Returns false for exactly the code and option combinations where eCheckShukeiCdKbn
            // returns a flag, and true everywhere else.
            return flag;
        }
        #endregion

        #endregion
    }
}
