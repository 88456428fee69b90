/*
 * Holds private enums for the estimate-printing screen and an async step that loads the estimate
 * list and its model-registration data. The step runs only when the model-output option is set. It
 * stores both results in shared fields for later printing steps.
 */
using System;
using System.Threading.Tasks;

using System.Data.OleDb;

using K_FN_CLIENT.Utility;

using SOLREMEX;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算書印刷(P010_003)
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        #region enum定義

        // 部位部名取得パターン
        private enum TRIM_PRM
        {
            NONE,
            START,
            END
        }

        // 帳票出力結果
        private enum OUTPUT_REPORT_RESULT
        {
            SUCCESS,
            FAIL_OPEN,
            FAIL_PROC,
            FAIL_SAVE
        }

        // 戸境ディメンションポジション
        private enum BORDER_POS
        {
            TOP,
            BOTTOM,
            LEFT,
            RIGHT
        }

        // 材料数区分
        private enum SHIRYO_SU_KBN
        {
            //第一床
            YUKA1 = 0,
            //第二床
            YUKA2 = 1,
            //第一巾木
            HABAKI1 = 2,
            //第二巾木
            HABAKI2 = 3,
            //第一壁
            KABE1 = 4,
            //第二壁
            KABE2 = 5,
            //第一天井
            TENJO1 = 6,
            //第二天井
            TENJO2 = 7,
            //第一回り縁
            MAWARI1 = 8,
            //第二回り縁
            MAWARI2 = 9
        }

        // 画像出力処理のパターンを判別するためのフラグ（外部形状集）
        private enum GAIBU_KEIJO
        {
            NONE,
            /// <summary>
            /// NONE is 0 and the named shapes run from 4 to 10, so the values 1 to 3 match no
            /// member here.
            /// </summary>
            RIKU_YANE = 4,
            RIKU_YANE_HENKEI = 5,
            KOBAI_YANE = 6,
            GAIHEKI = 7,
            YOSEMUNE_YANE = 8,
            KATANAGARE_YANE = 9,
            KYOKUMEN_YANE = 10
        }

        // 画像出力処理のパターンを判別するためのフラグ（プリント時の画像サイズ）
        private enum IMAGE_PRINT_SIZE
        {
            KEIJO_NAIBU = 0,
            KONKYO = 1
        }

        #endregion enum定義

        #region 非同期メソッド

        /// <summary>
        /// 積算書一覧取得処理
        /// </summary>
        public async Task<bool?> shiageKeisanShoIchiranSearch()
        {
            // The two loads run one after the other, list first, and both use the same building
            // base and processing kind A. The explicit comparison with true means that, if the
            // flag is nullable, a null flag skips both loads.
            if (shiageKeisanOption.KikakuOutFlg == true)
            {
                // 積算書リストを取得
                shiageListInf = await DataLoader.GetShiageListInf(bukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.A);
                // 積算書リストに型式が登録されているか取得
                shiageListKikakuInf = await DataLoader.GetShiageListKikakuInf(bukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.A);
            }
            // Returns null whether or not the loads ran. An exception from either awaited load
            // surfaces through the returned task instead.
            return null;
        }

        #endregion 非同期メソッド
    }
}
