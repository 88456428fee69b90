/*
 * Turns the room list and part list held in _sectionList into finishing estimate records of type
 * UdtShiageHeyaTeikeiInf and appends them to ifcRegist.ShiageHeyaTeikeiInf. Rooms are visited in
 * order of their parsed heyaInfoNo. A room with no qualifying parts yields one record carrying
 * room data only. Otherwise its non-wall parts come first and its wall parts follow, with each
 * wall part expanded into one record per wall structure name. Part rows count only when hasseimoto
 * is "2", and "雑" parts are dropped unless _zatsuTorikomiFlg is set. Each record is filled in the
 * shared ShiageHeyaTeikeiWork field and added before the next one replaces it.
 */
using System;
using System.Linq;
using GALBELOR.Utility;
using GALBELOR.DataObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// 仕上概算データ出力処理クラス
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>
        /// 業務IFC仕上概算データ作成
        /// </summary>
        private void createShiageHeyaTeikei()
        {
            // Any exception thrown below is caught at the end and only logged, so a failure part
            // way through leaves the records already added in ifcRegist.ShiageHeyaTeikeiInf, and
            // the method returns normally.
            try
            {
                // With an empty room list nothing is added and ifcRegist is not touched.
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    //内装データ行番号用集計リスト
                    Dictionary<string, int> uchiGyoNoDic = new Dictionary<string, int>();
                    //外装データ行番号用集計リスト
                    Dictionary<string, int> soutoGyoNoDic = new Dictionary<string, int>();

                    //内装データ行番号
                    var uchiHeyaGyoNo = 0;
                    //外装データ行番号
                    var soutoHeyaGyoNo = 0;

                    //部屋区画集計情報を部屋番号順にソートして繰り返し処理
                    var sortSecList = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));
                    // renban is one running count over all rooms and all record kinds: it is
                    // incremented once per record added and written to both EDA_NO and GYO_NO, so
                    // records are numbered 1, 2, 3 and so on without gaps in the order they are
                    // added.
                    var renban = 0;
                    // sortSecList is ordered by NumericUtility.ParseInt of the room number rather
                    // than by the string itself, so that numbering order drives the order of all
                    // output records.
                    foreach (var heya in sortSecList)
                    {
                        // shiageCdListAddDic is rebuilt for each room, so duplicates are
                        // suppressed only within one room. It is used as a set (its values are
                        // always empty) and holds two key formats: part keys made of room number,
                        // part name and the changeShiageCd result, and wall keys of the form
                        // list:room:name.
                        Dictionary<string, string> shiageCdListAddDic = new Dictionary<string, string>();
                        string shiageCdListAdd = "";

                        // 部屋の部位情報取得
                        var yukaBuis = from h in _sectionList.lHeyaInfo
                                       join b in _sectionList.lBuiInfo on h.heyaInfoNo equals b.heyaInfoNo
                                       where h.heyaInfoNo == heya.heyaInfoNo
                                       && b.hasseimoto.Equals("2")	// IFC由来	
                                       && (_zatsuTorikomiFlg || !b.buiNm.Equals("雑"))
                                       select b;

                        // yukaBuis applies the filters of the two queries below combined, so a
                        // zero count means neither the non-wall loop nor the wall loop could add
                        // anything. This branch then writes one record with BUI_CD_KBN and
                        // SHIAGE_CD left unset. A nonzero count does not guarantee a record: a
                        // room whose only parts are walls whose codes all resolve to 0 gets none.
                        if (yukaBuis.Count() == 0)
                        {
                            // 部位が無い場合の仕上データ出力
                            ShiageHeyaTeikeiWork = new UdtShiageHeyaTeikeiInf();
                            ShiageHeyaTeikeiWork.EDA_NO = ++renban;                 //枝番

                            //部屋場所区分
                            int heyaBasyoKbn = NumericUtility.ParseInt(heya.naigaiKbn);
                            // A naigaiKbn of 1 marks an exterior room and gets the fixed floor
                            // code "GG"; every other value is treated as interior, and the floor
                            // name comes from getBrimenixName of the drawing display code.
                            if (heyaBasyoKbn == 1)
                            {
                                ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 1;            //内外部分タイプ
                                ShiageHeyaTeikeiWork.BRIMENIX_CD_S = "GG";                //階コード（部屋場所区分で外部の場合）

                                // HEYA_GYO_NO is a per-room row number counted separately for
                                // exterior rooms (soutoGyoNoDic) and interior rooms
                                // (uchiGyoNoDic). The first record of a room takes the next number
                                // on its side, and later records of the same room reuse it. For
                                // example, interior room 1, exterior room 2 and interior room 3
                                // get interior 1, exterior 1 and interior 2.
                                if (soutoGyoNoDic.ContainsKey(heya.heyaInfoNo))
                                {
                                    //外装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = soutoGyoNoDic[heya.heyaInfoNo];   //外装データ行番号
                                }
                                else
                                {
                                    //外装データ行番号のカウントアップ
                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++soutoHeyaGyoNo;      //外装データ行番号

                                    //部屋コードと集計区画コードを品目リスト集計用に登録
                                    soutoGyoNoDic.Add(heya.heyaInfoNo, soutoHeyaGyoNo);
                                }
                            }
                            else
                            {
                                ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 2;            //内外部分タイプ
                                ShiageHeyaTeikeiWork.BRIMENIX_CD_S = getBrimenixName(heya.brimenixHyojiCd);  //階コード（部屋場所区分で内部の場合は、図面の階名称）

                                if (uchiGyoNoDic.ContainsKey(heya.heyaInfoNo))
                                {
                                    //内装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = uchiGyoNoDic[heya.heyaInfoNo];    //内装データ行番号
                                }
                                else
                                {
                                    //内装データ行番号のカウントアップ
                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++uchiHeyaGyoNo;      //内装データ行番号

                                    //部屋コードと集計区画コードを品目リスト集計用に登録
                                    uchiGyoNoDic.Add(heya.heyaInfoNo, uchiHeyaGyoNo);
                                }
                            }

                            // HEYA_NO and SHOT_NO are both taken from the same parsed room number,
                            // so they are equal in every record this method writes.
                            ShiageHeyaTeikeiWork.HEYA_NO = NumericUtility.ParseInt(heya.heyaInfoNo); //部屋番号
                            // An empty room name is replaced by "名称未設定", and any other name is cut
                            // by StringUtility.LeftB to 40. The comparison calls Equals on heyaNm,
                            // so a null name throws and ends in the catch block.
                            ShiageHeyaTeikeiWork.HEYA_NM = !heya.heyaNm.Equals("") ? StringUtility.LeftB(heya.heyaNm, 40) : "名称未設定";   //部屋名称
                            ShiageHeyaTeikeiWork.GYO_NO = renban;    //行番号
                            // Ceiling height is divided by 10, rounded half away from zero to a
                            // whole number, padded to three digits and divided by 100. For
                            // tenjoDaka "2455", 245.5 rounds to 246, becomes "246", and TENJO is
                            // 2.46. For "95", 9.5 rounds to 10, becomes "010", and TENJO is 0.10.
                            // The padding does not change the number.
                            var wkTenjho = Math.Round(NumericUtility.ParseDecimal(heya.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                            wkTenjho = String.Format("{0:D3}", NumericUtility.ParseInt(wkTenjho));
                            ShiageHeyaTeikeiWork.TENJO = NumericUtility.ParseDecimal(wkTenjho) / 100;  //天井高

                            // Skirting height is passed through as a decimal with no rounding or
                            // scaling, unlike the ceiling height.
                            ShiageHeyaTeikeiWork.HABAKI = NumericUtility.ParseDecimal(heya.habakiTakasa);   //巾木高
                            ShiageHeyaTeikeiWork.SHOT_NO = NumericUtility.ParseInt(heya.heyaInfoNo);    //所属番号（区画コードと同じ値）
                            // The record is added only after every field is set, and a new
                            // instance is assigned to ShiageHeyaTeikeiWork before the next record
                            // is filled.
                            ifcRegist.ShiageHeyaTeikeiInf.Add(ShiageHeyaTeikeiWork);
                        }
                        else
                        {
                            // 壁以外の部位を仕上概算データに登録
                            var buis = from h in _sectionList.lHeyaInfo
                                       join b in _sectionList.lBuiInfo on h.heyaInfoNo equals b.heyaInfoNo
                                       where !b.buiNm.Equals("壁")
                                       && b.hasseimoto.Equals("2")   // IFC由来	
                                       && h.heyaInfoNo == heya.heyaInfoNo
                                       && (_zatsuTorikomiFlg || !b.buiNm.Equals("雑"))
                                       select new { h, b };
                            // The room number key is the same on every row here, because the query
                            // is limited to one room. The effective order is therefore getBuiCode
                            // of the part name, and rows with equal part codes keep their join
                            // order.
                            var buis2 = buis.OrderBy(a => NumericUtility.ParseInt(a.h.heyaInfoNo));
                            var sortBuis = buis2.ThenBy(a => getBuiCode(a.b.buiNm));

                            //部屋区画集計情報（部位情報）の繰り返し処理
                            foreach (var v in sortBuis)
                            {
                                // The key joins room number, part name and the changeShiageCd code
                                // with no separator. When two part rows of one room map to the
                                // same key, only the first produces a record.
                                shiageCdListAdd = v.h.heyaInfoNo + v.b.buiNm + changeShiageCd(v.b.buiNm, v.b.siageShitaziListNo);

                                if (!shiageCdListAddDic.ContainsKey(shiageCdListAdd))
                                {
                                    shiageCdListAddDic.Add(shiageCdListAdd, "");

                                    ShiageHeyaTeikeiWork = new UdtShiageHeyaTeikeiInf();
                                    ShiageHeyaTeikeiWork.EDA_NO = ++renban;                 //枝番

                                    //部屋場所区分
                                    int heyaBasyoKbn = NumericUtility.ParseInt(v.h.naigaiKbn);
                                    // This follows the same interior/exterior and per-room row
                                    // number rules as the no-part branch, sharing the same
                                    // counters, so all records of a room carry one HEYA_GYO_NO.
                                    if (heyaBasyoKbn == 1)
                                    {
                                        ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 1;            //内外部分タイプ
                                        ShiageHeyaTeikeiWork.BRIMENIX_CD_S = "GG";                //階コード（部屋場所区分で外部の場合）

                                        if (soutoGyoNoDic.ContainsKey(v.h.heyaInfoNo))
                                        {
                                            //外装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                            ShiageHeyaTeikeiWork.HEYA_GYO_NO = soutoGyoNoDic[v.h.heyaInfoNo];   //外装データ行番号
                                        }
                                        else
                                        {
                                            //外装データ行番号のカウントアップ
                                            ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++soutoHeyaGyoNo;      //外装データ行番号

                                            //部屋コードと集計区画コードを品目リスト集計用に登録
                                            soutoGyoNoDic.Add(v.h.heyaInfoNo, soutoHeyaGyoNo);
                                        }
                                    }
                                    else
                                    {
                                        ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 2;            //内外部分タイプ
                                        ShiageHeyaTeikeiWork.BRIMENIX_CD_S = getBrimenixName(v.h.brimenixHyojiCd);  //階コード（部屋場所区分で内部の場合は、図面の階名称）

                                        if (uchiGyoNoDic.ContainsKey(v.h.heyaInfoNo))
                                        {
                                            //内装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                            ShiageHeyaTeikeiWork.HEYA_GYO_NO = uchiGyoNoDic[v.h.heyaInfoNo];    //内装データ行番号
                                        }
                                        else
                                        {
                                            //内装データ行番号のカウントアップ
                                            ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++uchiHeyaGyoNo;      //内装データ行番号

                                            //部屋コードと集計区画コードを品目リスト集計用に登録
                                            uchiGyoNoDic.Add(v.h.heyaInfoNo, uchiHeyaGyoNo);
                                        }
                                    }

                                    // Unlike the no-part record, each record from here on also
                                    // carries BUI_CD_KBN from getBuiCode and a SHIAGE_CD.
                                    ShiageHeyaTeikeiWork.HEYA_NO = NumericUtility.ParseInt(v.h.heyaInfoNo);                            //部屋番号
                                    ShiageHeyaTeikeiWork.HEYA_NM = !v.h.heyaNm.Equals("") ? StringUtility.LeftB(v.h.heyaNm, 40) : "名称未設定";   //部屋名称
                                    ShiageHeyaTeikeiWork.BUI_CD_KBN = getBuiCode(v.b.buiNm);                                              //部位コード区分
                                    // SHIAGE_CD is the number that getShiageListCdDic returns for
                                    // the changeShiageCd result, zero-padded to ten digits; for
                                    // example, 1234 becomes "0000001234". This path has no check
                                    // for 0, so a lookup that returns 0 is written as ten zeros.
                                    ShiageHeyaTeikeiWork.SHIAGE_CD = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(v.b.buiNm, v.b.siageShitaziListNo))); //仕上コード
                                    ShiageHeyaTeikeiWork.GYO_NO = renban;    //行番号
                                    // The ceiling height is rounded as in the no-part branch; for
                                    // example, "2455" again gives 2.46.
                                    var wkTenjho = Math.Round(NumericUtility.ParseDecimal(v.h.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                                    wkTenjho = String.Format("{0:D3}", NumericUtility.ParseInt(wkTenjho));
                                    ShiageHeyaTeikeiWork.TENJO = NumericUtility.ParseDecimal(wkTenjho) / 100;  //天井高

                                    ShiageHeyaTeikeiWork.HABAKI = NumericUtility.ParseDecimal(v.h.habakiTakasa);   //巾木高
                                    ShiageHeyaTeikeiWork.SHOT_NO = NumericUtility.ParseInt(v.h.heyaInfoNo);    //所属番号（区画コードと同じ値）
                                    ifcRegist.ShiageHeyaTeikeiInf.Add(ShiageHeyaTeikeiWork);
                                }
                            }


                            // 壁のIFCレコード作成
                            var kabes = from h in _sectionList.lHeyaInfo
                                        join b in _sectionList.lBuiInfo on h.heyaInfoNo equals b.heyaInfoNo
                                        where b.buiNm.Equals("壁")
                                        && b.hasseimoto.Equals("2")	// IFC由来	
                                        && h.heyaInfoNo == heya.heyaInfoNo
                                        select new { h, b };
                            // The wall query has no "雑" filter, but it keeps only "壁" rows, so
                            // that filter would remove nothing. The rows are ordered in the same
                            // way as the non-wall rows.
                            var kabes2 = kabes.OrderBy(a => NumericUtility.ParseInt(a.h.heyaInfoNo));
                            var sortKabes = kabes2.ThenBy(a => getBuiCode(a.b.buiNm));

                            //部屋区画集計情報（壁の部位情報）の繰り返し処理
                            foreach (var v in sortKabes)
                            {
                                // The wall part key has the same format as the non-wall key and
                                // guards the whole expansion below. A second wall row of the room
                                // that maps to the same key is skipped together with all of its
                                // structure names.
                                shiageCdListAdd = v.h.heyaInfoNo + v.b.buiNm + changeShiageCd(v.b.buiNm, v.b.siageShitaziListNo);

                                if (!shiageCdListAddDic.ContainsKey(shiageCdListAdd))
                                {
                                    shiageCdListAddDic.Add(shiageCdListAdd, "");

                                    // 壁構造体ごとに仕上概算データを作成
                                    var kabeNames = v.h.kabeKozoTai.Split(new char[] { '■' });
                                    // kabeKozoTai is split on '■', and each piece becomes one
                                    // candidate record, including an empty piece from an empty
                                    // string or from adjacent separators. For example, "A■B" gives
                                    // two candidates.
                                    foreach (var kabeName in kabeNames)
                                    {
                                        // The candidate key is the list number, room number and
                                        // structure name joined by colons; for example, list "12",
                                        // room "3" and name "A" give "12:3:A".
                                        string siageCd = v.b.siageShitaziListNo + ":" + v.h.heyaInfoNo + ":" + kabeName;
                                        
                                        // When the key is present in _skipKabeShiageDic, it is
                                        // replaced once by the mapped value. That value is then
                                        // the one looked up, checked for duplicates and stored.
                                        if(_skipKabeShiageDic.ContainsKey(siageCd))
                                        {
                                            //SKIP情報に登録されているものは置き換え
                                            siageCd = _skipKabeShiageDic[siageCd];
                                        }

                                        //仕上コードの置き換えが行われて仕上コードマスタが取得できない（０）もしくは、
                                        //同一室の同一部位で同一仕上げコードの場合は作成しない
                                        if (getShiageListCdDic(siageCd) != 0
                                         && !shiageCdListAddDic.ContainsKey(siageCd))
                                        {
                                            // Because the key is recorded here, two structure
                                            // names of the room that lead to the same key produce
                                            // a single record, for example when both are replaced
                                            // by one value.
                                            shiageCdListAddDic.Add(siageCd, "");

                                            ShiageHeyaTeikeiWork = new UdtShiageHeyaTeikeiInf();
                                            // renban continues from the room's non-wall records,
                                            // so its wall records always follow them in EDA_NO and
                                            // GYO_NO.
                                            ShiageHeyaTeikeiWork.EDA_NO = ++renban;                 //枝番

                                            //部屋場所区分
                                            int heyaBasyoKbn = NumericUtility.ParseInt(v.h.naigaiKbn);
                                            if (heyaBasyoKbn == 1)
                                            {
                                                ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 1;            //内外部分タイプ
                                                ShiageHeyaTeikeiWork.BRIMENIX_CD_S = "GG";                //階コード（部屋場所区分で外部の場合）

                                                if (soutoGyoNoDic.ContainsKey(v.h.heyaInfoNo))
                                                {
                                                    //外装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = soutoGyoNoDic[v.h.heyaInfoNo];   //外装データ行番号
                                                }
                                                else
                                                {
                                                    //外装データ行番号のカウントアップ
                                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++soutoHeyaGyoNo;      //外装データ行番号

                                                    //部屋コードと集計区画コードを品目リスト集計用に登録
                                                    soutoGyoNoDic.Add(v.h.heyaInfoNo, soutoHeyaGyoNo);
                                                }
                                            }
                                            else
                                            {
                                                ShiageHeyaTeikeiWork.NAIGAI_TYPE_KBN = 2;            //内外部分タイプ
                                                ShiageHeyaTeikeiWork.BRIMENIX_CD_S = getBrimenixName(v.h.brimenixHyojiCd);  //階コード（部屋場所区分で内部の場合は、図面の階名称）

                                                if (uchiGyoNoDic.ContainsKey(v.h.heyaInfoNo))
                                                {
                                                    //内装で同じ部屋コードが登録済みの場合は、登録済みの行番号を設定
                                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = uchiGyoNoDic[v.h.heyaInfoNo];    //内装データ行番号
                                                }
                                                else
                                                {
                                                    //内装データ行番号のカウントアップ
                                                    ShiageHeyaTeikeiWork.HEYA_GYO_NO = ++uchiHeyaGyoNo;      //内装データ行番号

                                                    //部屋コードと集計区画コードを品目リスト集計用に登録
                                                    uchiGyoNoDic.Add(v.h.heyaInfoNo, uchiHeyaGyoNo);
                                                }
                                            }

                                            ShiageHeyaTeikeiWork.HEYA_NO = NumericUtility.ParseInt(v.h.heyaInfoNo);                            //部屋番号
                                            ShiageHeyaTeikeiWork.HEYA_NM = !v.h.heyaNm.Equals("") ? StringUtility.LeftB(v.h.heyaNm, 40) : "名称未設定";   //部屋名称
                                            ShiageHeyaTeikeiWork.BUI_CD_KBN = getBuiCode(v.b.buiNm);                                              //部位コード区分
                                            // Here the code is looked up from siageCd, the wall
                                            // key that may have been replaced, not from
                                            // changeShiageCd as for other parts. A result of 0 has
                                            // already been excluded by the condition above.
                                            ShiageHeyaTeikeiWork.SHIAGE_CD = string.Format("{0:D10}", getShiageListCdDic(siageCd)); //仕上コード
                                            ShiageHeyaTeikeiWork.GYO_NO = renban;    //行番号
                                            var wkTenjho = Math.Round(NumericUtility.ParseDecimal(v.h.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                                            wkTenjho = String.Format("{0:D3}", NumericUtility.ParseInt(wkTenjho));
                                            ShiageHeyaTeikeiWork.TENJO = NumericUtility.ParseDecimal(wkTenjho) / 100;  //天井高

                                            ShiageHeyaTeikeiWork.HABAKI = NumericUtility.ParseDecimal(v.h.habakiTakasa);   //巾木高
                                            ShiageHeyaTeikeiWork.SHOT_NO = NumericUtility.ParseInt(v.h.heyaInfoNo);    //所属番号（区画コードと同じ値）
                                            // One wall part can add several records here, one per
                                            // structure name that passes the checks, all sharing
                                            // the room's HEYA_GYO_NO and BUI_CD_KBN.
                                            ifcRegist.ShiageHeyaTeikeiInf.Add(ShiageHeyaTeikeiWork);
                                        }
                                    }
                                }
                            }

                        }

                    }

                }
            }
            catch (Exception ex)
            {
                //仕上データ作成に失敗しました。エラー：＜</br>{0}</br>＞
                String msg = String.Format(Resource.Message.EA002_021, ex.Message);
                // The error is logged at level "E", with the exception message inserted into
                // Resource.Message.EA002_021. It is not rethrown.
                LogUtility.AddMsgList("E", msg);
            }
        }
    }
}
