/*
 * Checks whether a master row's upper and lower finish names match a two-part key. It also
 * declares two private structs: one holds an identifier, a floor value, a flag, an integer code
 * and start and end points, and the other holds integer x, y and z.
 */
using System;
using Microsoft.VisualBasic.FileIO;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Bim {
    /// <summary>
    /// IFCデータ出力処理クラス
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS  {

        /// <summary>
        /// 上段・下段の仕上名が等しいか
        /// </summary>
        /// <param name="item">マスタ</param>
        /// <param name="halfKeySplit">上段・下段のキー</param>
        /// <returns></returns>
        private bool equalJodanGedan(UdtMstGakushuInf item, string[] halfKeySplit) {
            // Both sides go through StrConvHalf and then ToLower (current culture) before
            // comparing, so case differences are ignored. A null master name counts as empty, but
            // halfKeySplit needs at least two non-null entries.
            if ((StringUtility.StrConvHalf(item.SHIAGE_NM_JODAN ?? string.Empty).ToLower() ==
                StringUtility.StrConvHalf(halfKeySplit[0]).ToLower())
             && (StringUtility.StrConvHalf(item.SHIAGE_NM_GEDAN ?? string.Empty).ToLower() ==
                StringUtility.StrConvHalf(halfKeySplit[1]).ToLower())) {
                return true;
            }
            else {
                return false;
            }
        }

        #region IfcDataから算出
        private struct kabeHen {
            public string ifcIdentifier;
            public string brimenix;
            public bool centerFlg;
            public int tynKbn;
            public point start;
            public point end;
        }
        private struct point {
            public int x;
            public int y;
            public int z;
        }
        #endregion
    }
}
