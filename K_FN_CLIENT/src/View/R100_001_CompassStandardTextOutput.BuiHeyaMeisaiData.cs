using System.Threading.Tasks;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 部位別部屋別の明細（外部各工事区分室別・内部・階工事分）を作成する。
        /// .KaishuOutputData の kaishuOutputData のうち、この版にある手順だけを同じ振り分けで呼ぶ
        /// （外部の工事区分内訳・科目内訳・仕上工事内訳は .KaishuOutputData/.UchiwakeSections とともにビルド外）。
        /// </summary>
        private async Task makeBuiHeyaMeisaiData()
        {
            // 外部内訳
            switch (shukeiPattern)
            {
                case PATTERN.P_09:
                case PATTERN.P_12:
                case PATTERN.P_13:
                    await makeGeneralUchiwakeMeisaiData(NAIGAI_KBN.GAIBU); // 各工事区分室別科目内訳
                    break;
            }

            // 内部内訳
            switch (shukeiPattern)
            {
                case PATTERN.P_00:
                case PATTERN.P_01:
                case PATTERN.P_02:
                case PATTERN.P_06:
                case PATTERN.P_07:
                    await makeNaigaiUchiwakeMeisaiData(); // 内部区分内訳・内部科目別内訳
                    break;
                case PATTERN.P_03:
                case PATTERN.P_04:
                case PATTERN.P_11:
                case PATTERN.P_14:
                    await makeHeyaData(); // 内部別室内訳
                    break;
                case PATTERN.P_08:
                case PATTERN.P_09:
                    await makeKaibetsuTypeData(); // 内部別室科目別内訳
                    break;
                case PATTERN.P_12:
                case PATTERN.P_13:
                    await makeGeneralUchiwakeMeisaiData(NAIGAI_KBN.NAIBU); // 内部別室科目別内訳
                    break;
            }

            // 階工事分内訳
            for (int hierachyKbn = 1; hierachyKbn <= 2; hierachyKbn++)
            {
                await makeDensoData(LANDANIA_KBN.HONTAI, hierachyKbn);
                if (shukeiPattern == PATTERN.P_13)
                {
                    await makeDensoData(LANDANIA_KBN.MAWARI, hierachyKbn);
                    await makeDensoData(LANDANIA_KBN.TYPE_HONTAI, hierachyKbn);
                    await makeDensoData(LANDANIA_KBN.TYPE_MAWARI, hierachyKbn);
                }
            }
            if (shukeiPattern != PATTERN.P_13)
            {
                for (int hierachyKbn = 1; hierachyKbn <= 2; hierachyKbn++)
                {
                    await makeDensoData(LANDANIA_KBN.MAWARI, hierachyKbn);
                }
            }
        }
    }
}
