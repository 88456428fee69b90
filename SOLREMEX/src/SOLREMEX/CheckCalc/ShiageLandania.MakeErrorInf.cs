/*
 * Turns grouped calculation errors into a flat list of proof-error records for one finishing room.
 * The outer loop walks each code/error-list pair in errorList, and the inner loop takes each
 * L010_CAL_ERROR in its Name list. Each error gets a code chosen by a two-level switch: first on
 * the error kind, then on the GAIBU/NAIBU/ZATSU classification. CheckCommon.makeErroInf then
 * builds the record with room and detail identifiers. Those identifiers are collected once before
 * the loops: the detail numbers and type flag come from the first shiageLandania entry, and the
 * room number and name come from shiageRoom. An empty shiageLandania yields an empty list, even
 * when errorList holds errors.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

#endregion

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {

        #region MakeErrorInf

        // ====================
        // 引数の取得エラーの情報を元に、エラーをまとめる
        // ====================
        public static List<UdtProofErrorInf> MakeErrorInf(List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList, G100_NAIGAI_KBN naigaiKbn, UdtShiageHeyaInf shiageRoom, IEnumerable<VmShiageLandaniaInf> shiageLandania)
        {

            #region エラーリストの確認

            // Accumulates one record per error across both loops. It is returned as is, so a
            // caller always gets a list and never null, even on the early exit below.
            var tmpErrList = new List<UdtProofErrorInf>();

            // This guard comes before any use of shiageLandania. Without it, the FirstOrDefault
            // calls below would return null on an empty sequence, and reading MeisaiInfo from that
            // null would throw. With it, the method returns nothing for a room with no finishing
            // details, whatever errorList contains.
            if (!shiageLandania.Any())
            {
                // Returns the still-empty list, so every error in errorList is dropped when there
                // are no details to attach them to.
                return tmpErrList;
            }

            #endregion

            #region 仕上明細情報収集

            // The emptiness check above has passed, so FirstOrDefault returns the first element
            // here. Only that first element is read. Every record built below therefore carries
            // the same room and detail numbers, however many elements shiageLandania holds. For
            // example, with three entries, the second and third are never consulted.
            int? shiageHeyaNo = shiageLandania.FirstOrDefault().MeisaiInfo.SHIAGE_HEYA_NO;

            // Taken from the same first element as the room-side number above. Both are nullable
            // and are passed to makeErroInf unchanged, so a null here reaches every record as
            // null.
            int? shiageMeisaiNo = shiageLandania.FirstOrDefault().MeisaiInfo.SHIAGE_MEISAI_NO;

            #endregion

            #region エラー書き出し

            // Declared outside the switch so it keeps the value chosen for the classification. It
            // stays null for GAIBU and ZATSU, and also for any naigaiKbn value outside the three
            // handled cases. One value is shared by every record from this call.
            string manufacturerCode = null;
            // Declared once outside both loops and reassigned by the error-kind switch on each
            // inner pass before the record is built. It holds the enum member name as text, for
            // example "D90030", not a number.
            string errCd = null;
            // Enum ToString yields the member name, so the data-kind argument is the text of
            // L010_DATA_ID.D9. The value is the same for every record this method produces.
            var dKindError = L010_DATA_ID.D9.ToString();
            // The type-separation flag of the first detail entry. It is passed straight into each
            // record. It is a separate value from shiageRoom.TYPE_BETSU_FLG, which drives the
            // manufacturer code choice below.
            bool? typeBetsuFlg = shiageLandania.FirstOrDefault().MeisaiInfo.TYPE_BETSU_FLG;
            // This variable is reassigned from makeErroInf on every inner pass before it is added.
            // Each list entry is the object returned by that call.
            var newUdtProofErrorInf = new UdtProofErrorInf();

            // The manufacturer code depends only on the classification and the room, not on the
            // individual error. That is why it is settled once here instead of inside the loops.
            switch (naigaiKbn)
            {
                // No manufacturer code is attached for this classification; the explicit
                // assignment keeps the null it was declared with.
                case G100_NAIGAI_KBN.GAIBU:
                    manufacturerCode = null;
                    break;
                case G100_NAIGAI_KBN.NAIBU:
                    // The first operand treats null as false, so the second operand is needed to
                    // exclude null. The branch is taken only when the room flag is explicitly
                    // false. For example, false selects BRIMENIX_CD_S, while true or null both
                    // fall to the else branch and select TYPE_CD.
                    if (shiageRoom.TYPE_BETSU_FLG.GetValueOrDefault() == false && shiageRoom.TYPE_BETSU_FLG != null)
                    {
                        // Used only when the room is explicitly marked as not type-separated.
                        manufacturerCode = shiageRoom.BRIMENIX_CD_S;
                    }
                    else
                    {
                        // Covers both a true flag and a missing (null) flag, so an unset flag is
                        // handled like the type-separated case.
                        manufacturerCode = shiageRoom.TYPE_CD;
                    }
                    break;
                // Treated the same as GAIBU: no manufacturer code is attached.
                case G100_NAIGAI_KBN.ZATSU:
                    manufacturerCode = null;
                    break;
            }

            // Each pair in errorList carries a Code, which becomes the first argument of every
            // record built from its errors. The errors themselves sit in the pair's Name list. The
            // number of records returned is the total length of all Name lists. For example, pairs
            // holding 3 and 1 errors give 4 records, and a pair with an empty Name list
            // contributes none.
            for (int i = 0; i < errorList.Count(); i++)
            {
                // Every entry in Name produces its own record, including repeats. The same error
                // kind listed twice under one code yields two identical-looking records.
                for (int n = 0; n < errorList[i].Name.Count(); n++)
                {

                    // Maps the calculation error kind to a proof error code. Each case contains a
                    // nested switch on naigaiKbn that picks one of three codes for the same error
                    // kind: a D900xx code for GAIBU, a D910xx code for NAIBU and a D950xx code for
                    // ZATSU.
                    switch (errorList[i].Name[n])
                    {
                        // Across these cases, the GAIBU and NAIBU codes for one error kind share
                        // their last two digits, here 30 and 30. The ZATSU code is numbered on its
                        // own, so here it is D95021, not D95030. Any edit must keep all three
                        // codes of a case in step.
                        case L010_CAL_ERROR.ZOGEN_SHIKI_ERROR:
                            // The inner break leaves only this nested switch; the outer break
                            // after it then leaves the error-kind switch and continues to record
                            // building.
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90030.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91030.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95021.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.MEMORY_KIGO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90032.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91032.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95023.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.SHOT_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90033.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91033.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95024.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.HASHIRAGATA_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90065.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91065.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95056.ToString();
                                    break;
                            }
                            break;
                        // The plain room-dimension error maps to the 34 group (D90034, D91034,
                        // D95025). The automatic-operation variant in the next case maps to the 63
                        // group instead, so the two must not be merged.
                        case L010_CAL_ERROR.HEYA_SUNPO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90034.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91034.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95025.ToString();
                                    break;
                            }
                            break;
                        // Maps to D90063, D91063 or D95054. These numbers sit far from the plain
                        // room-dimension codes, so the neighbouring case order does not reflect
                        // code order.
                        case L010_CAL_ERROR.AUTO_ENZAN_HEYA_SUNPO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90063.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91063.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95054.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.HEYA_KEIJYO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90035.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91035.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95026.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.EQUAL_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90036.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91036.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95027.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.TATEGU_KIGO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90037.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91037.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95028.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.PARE_KIGO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90038.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91038.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95029.ToString();
                                    break;
                            }
                            break;
                        // This is a warning kind, but it is turned into a record in exactly the
                        // same way as the error kinds. Nothing in this method separates warnings
                        // from errors.
                        case L010_CAL_ERROR.SIKI_OVER_WARNING:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90039.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91039.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95030.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90040.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91040.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95031.ToString();
                                    break;
                            }
                            break;
                        // Maps to the 41 group (D90041, D91041, D95032). SHIKI_KIGO_ERROR_M
                        // further down maps to the 61 group instead.
                        case L010_CAL_ERROR.SHIKI_KIGO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90041.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91041.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95032.ToString();
                                    break;
                            }
                            break;
                        // Maps to the 42 group. TATEGU_SUNPO_ERROR below gives the 43 group; the
                        // two names are close but they are distinct cases with distinct codes.
                        case L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90042.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91042.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95033.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.TATEGU_SUNPO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90043.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91043.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95034.ToString();
                                    break;
                            }
                            break;
                        // Listed before the two increase/decrease cases but numbered after them:
                        // this case gives D90046, while the next two give D90044 and D90045. The
                        // case order here therefore does not follow code order.
                        case L010_CAL_ERROR.TATEGU_SUNPO_KEIJO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90046.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91046.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95037.ToString();
                                    break;
                            }
                            break;
                        // The width variant gives D90044, D91044 or D95035. The height variant in
                        // the next case gives the 45 group with D95036 for ZATSU.
                        case L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_HABA_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90044.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91044.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95035.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_TAKASA_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90045.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91045.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95036.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.MEMORY_SHIZI_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90047.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91047.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95038.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.MEMORY_SHIZI_AUTO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90048.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91048.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95039.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.ZOGEN_SIKI_PAPE:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90049.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91049.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95040.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.AUTO_ENZAN_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90050.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91050.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95041.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.AUTO_ENZAN_SHIKI_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90051.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91051.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95042.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90052.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91052.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95043.ToString();
                                    break;
                            }
                            break;
                        // Another warning kind, mapped to D90053, D91053 or D95044. It produces a
                        // record just like the error cases.
                        case L010_CAL_ERROR.RET_CALC_WARNING:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90053.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91053.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95044.ToString();
                                    break;
                            }
                            break;
                        // Maps to the 64 group, with D95055 for ZATSU. It follows the same
                        // one-record-per-entry path as every other kind.
                        case L010_CAL_ERROR.GEN_BUI_NOT_REGIST_WORNING:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90064.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91064.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95055.ToString();
                                    break;
                            }
                            break;
                        // The _M variants get codes of their own, distinct from their plain
                        // counterparts. For GAIBU, MEMORY_SHIKI_KIGO_ERROR gives D90052 while this
                        // case gives D90062, so the two kinds remain distinguishable in the
                        // output.
                        case L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90062.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91062.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95053.ToString();
                                    break;
                            }
                            break;
                        // The plain PARE_KIGO_ERROR gives the 38 group, while this variant gives
                        // D90059, D91059 or D95050.
                        case L010_CAL_ERROR.PARE_KIGO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90059.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91059.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95050.ToString();
                                    break;
                            }
                            break;
                        // The plain room-dimension error gives the 34 group; this variant gives
                        // D90057, D91057 or D95048.
                        case L010_CAL_ERROR.HEYA_SUNPO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90057.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91057.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95048.ToString();
                                    break;
                            }
                            break;
                        // This kind has no plain counterpart among these cases. It maps to D90054,
                        // D91054 or D95045.
                        case L010_CAL_ERROR.MEMORY_SHIKI_CIRCULATION_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90054.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91054.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95045.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.HEYA_KEIJYO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90058.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91058.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95049.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.SHOT_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90056.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91056.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95047.ToString();
                                    break;
                            }
                            break;
                        // The plain column-shape error gives the 65 group with D95056; this
                        // variant gives the 66 group with D95057.
                        case L010_CAL_ERROR.HASHIRAGATA_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90066.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91066.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95057.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.NOT_MEMORY_TATEGU_KIGO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90055.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91055.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95046.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90060.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91060.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95051.ToString();
                                    break;
                            }
                            break;
                        case L010_CAL_ERROR.SHIKI_KIGO_ERROR_M:
                            switch (naigaiKbn)
                            {
                                case G100_NAIGAI_KBN.GAIBU:
                                    errCd = L010_ERROR_CD.D90061.ToString();
                                    break;
                                case G100_NAIGAI_KBN.NAIBU:
                                    errCd = L010_ERROR_CD.D91061.ToString();
                                    break;
                                case G100_NAIGAI_KBN.ZATSU:
                                    errCd = L010_ERROR_CD.D95052.ToString();
                                    break;
                            }
                            break;
                    }

                    // Builds one record from the pair's Code, the error code chosen above and the
                    // values gathered before the loops. The classification is passed twice: once
                    // as its numeric value in text form (for example "1" if the enum value is 1)
                    // and once as the int itself. Null is passed for the seventh argument. The
                    // room number is converted to text, while the room name is passed as is.
                    newUdtProofErrorInf = CheckCommon.makeErroInf(errorList[i].Code,
                        errCd,
                        dKindError,
                        typeBetsuFlg,
                        shiageHeyaNo,
                        shiageMeisaiNo,
                        null,
                        ((int)naigaiKbn).ToString(),
                        manufacturerCode,
                        shiageRoom.HEYA_NO.ToString(),
                        shiageRoom.HEYA_NM,
                        ((int) naigaiKbn)
                        );
                    // Entries are appended in loop order: all errors of the first pair in their
                    // Name order, then those of the next pair. Callers therefore receive records
                    // in the same order as errorList.
                    tmpErrList.Add(newUdtProofErrorInf);
                }
            }

            #endregion

            // Holds one record per error entry in errorList. It is empty when errorList or every
            // Name list is empty, as well as on the early exit above.
            return tmpErrList;

        }

        #endregion

    }
}
