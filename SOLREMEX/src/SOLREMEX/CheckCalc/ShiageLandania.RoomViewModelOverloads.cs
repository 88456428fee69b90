/*
 * Finish-quantity entry points that each accept a room view model, take its Room record and pass
 * it on, with every other argument, to the same-named overload that works on the record. Each
 * returns that overload's result unchanged. A null view model becomes a null room instead of
 * causing an exception here, so null handling is left to the record overloads. The wrappers keep
 * no state and need no call order. A private helper normalises finish codes by trimming whitespace
 * and leading zeros.
 */
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 積上広さ計算共通の定義です。
    /// 基本計算、原価換算は共通になるので
    /// こちらに定義します。
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 積上の積上CDのトリムとゼロ埋め削除
        /// </summary>
        private static string trimAndZeroSuppress(string shiageCd)
        {
            // A null code returns null straight away, because calling Trim on it would throw.
            if (shiageCd == null) { return null; }

            // Outer whitespace is removed before leading zeros, so " 0012 " becomes "12". Zeros
            // after an inner space stay, so "0 012" gives " 012", and a code made only of zeros
            // comes back empty.
            return shiageCd.Trim().TrimStart("0".ToCharArray());
        }

        #region 積上広さを計算して室情報にセットする
        /// <summary>
        /// 積上広さを計算して室情報にセットする
        /// </summary>
        /// <param name="p1">基本定尺Ｗ(MST_COM_OPTION.DEFAULT_Wを渡す)</param>
        /// <param name="enumerable1">部材配置</param>
        /// <param name="vmShiageRoomInf">室情報</param>
        /// <param name="udtShotInf">ショット情報(MST_AUTO_ENZAN絞り込み用)</param>
        /// <param name="enumerable2">柱型</param>
        /// <param name="p2">増積み行数</param>
        public static int CalcShiageHeya(
            int p1, IEnumerable<UdtHeyaKeijoInf> enumerable1,
            VmShiageRoomInf vmShiageRoomInf, UdtShotInf udtShotInf,
            IEnumerable<UdtHashiraGataInf> enumerable2, int p2)
        {
            // Reading Room only when the view model is non-null means a missing view model reaches
            // the record overload as a null room rather than failing on this line.
            var room = vmShiageRoomInf == null ? null : vmShiageRoomInf.Room;

            // The remaining arguments keep their order and are handed over untouched.
            return CalcShiageHeya(p1, enumerable1, room, udtShotInf, enumerable2, p2);
        }
        #endregion

        #region 積上計算をする
        /// <summary>
        /// 積上計算をする
        /// </summary>
        public static int CalcShiageMeisai(
                                    VmShiageRoomInf vmShiageRoomInf,
                                    IEnumerable<VmShiageLandaniaInf> observableCollection1,
                                    List<VmCodeNamePair<string, decimal>> list,
                                    List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList,
                                    int p,
                                    Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> shiryoBui,
                                    Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiList,
                                    int pp, int ppp, int pppp, int ppppp, int kobaiKeisu,
                                    IEnumerable<UdtShotZahyoInf> enumerable1,
                                    IEnumerable<UdtHeyaKeijoInf> enumerable2,
                                    IEnumerable<UdtMemoryBukenInf> enumerable3,
                                    IEnumerable<UdtHashiraGataInf> enumerable4,
                                    IEnumerable<UdtTateguHontaiInf> enumerable5,
                                    ObservableCollection<UdtMstAutoEnzanInf> observableCollection2,
                                    UdtMstComOptionInf comOption)
        {
            // A null view model becomes a null room, the same way as in the area wrapper.
            var room = vmShiageRoomInf == null ? null : vmShiageRoomInf.Room;

            // The record overload takes comOption directly after kobaiKeisu rather than last, and
            // it receives CALL_KBN.SHIAGE_LANDANIA as a final argument. That marks the call as coming
            // through this finish-quantity entry point.
            return CalcShiageMeisai(room,
                                    observableCollection1,
                                    list,
                                    errorList,
                                    p,
                                    shiryoBui,
                                    buiList,
                                    pp, ppp, pppp, ppppp,
                                    kobaiKeisu,
                                    comOption,
                                    enumerable1,
                                    enumerable2,
                                    enumerable3,
                                    enumerable4,
                                    enumerable5,
                                    observableCollection2,
                                    CALL_KBN.SHIAGE_LANDANIA);


        }
        #endregion

        #region 積上明細の入力チェック
        /// <summary>
        /// 積上明細の入力チェック
        /// </summary>
        public static IList<UdtProofErrorInf> CheckShiageLandaniaMesai(
            int p, IEnumerable<VmShiageLandaniaInf> observableCollection,
            VmShiageRoomInf vmShiageRoomInf, IEnumerable<UdtMstTaniInf> taniList)
        {
            // The same null-tolerant room lookup is used before the input check.
            var room = vmShiageRoomInf == null ? null : vmShiageRoomInf.Room;

            // The error list comes straight from the record overload and is not copied or filtered
            // here.
            return CheckShiageLandaniaMesai(p, observableCollection, room, taniList);
        }
        #endregion
    }
}
