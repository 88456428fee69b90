using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM.ValueInput;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    public partial class W030_001_SettingCondition
    {
        /// <summary>
        /// 計算単位設定（タブ10）の単位一覧
        /// </summary>
        private ObservableCollection<UdtMstTaniInf> taniList;

        /// <summary>
        /// 仕上計算書の集計対象部位コード範囲（計算オプション 22 / 51～60、From=OPT_VALUE_1・To=OPT_VALUE_2）
        /// の入力欄。床・屋根、巾木、壁、天井、廻縁の順に範囲1・範囲2。
        /// </summary>
        private KXamNumericInput[][] shukeiTaishoBuiCodes => new[]
        {
            new[] { ShukeiTaishoBuiCode1FloorRoofFrom, ShukeiTaishoBuiCode1FloorRoofTo }, new[] { ShukeiTaishoBuiCode2FloorRoofFrom, ShukeiTaishoBuiCode2FloorRoofTo },
            new[] { ShukeiTaishoBuiCode1HabakiFrom, ShukeiTaishoBuiCode1HabakiTo }, new[] { ShukeiTaishoBuiCode2HabakiFrom, ShukeiTaishoBuiCode2HabakiTo },
            new[] { ShukeiTaishoBuiCode1WallFrom, ShukeiTaishoBuiCode1WallTo }, new[] { ShukeiTaishoBuiCode2WallFrom, ShukeiTaishoBuiCode2WallTo },
            new[] { ShukeiTaishoBuiCode1TenjoFrom, ShukeiTaishoBuiCode1TenjoTo }, new[] { ShukeiTaishoBuiCode2TenjoFrom, ShukeiTaishoBuiCode2TenjoTo },
            new[] { ShukeiTaishoBuiCode1MawaribuchiFrom, ShukeiTaishoBuiCode1MawaribuchiTo }, new[] { ShukeiTaishoBuiCode2MawaribuchiFrom, ShukeiTaishoBuiCode2MawaribuchiTo },
        };

        /// <summary>
        /// 計算単位設定の単位一覧を読み込み、グリッドの列を単位マスタの項目に合わせる。
        /// </summary>
        private async Task<bool> readTaniList(WsQueryBukenBase wsQuery)
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S120_TANI_GET_TANI_LIST, wsQuery);
            var list = response.GetResponseObject<IEnumerable<UdtMstTaniInf>>();
            if (list == null)
            {
                return false;
            }
            string[] names = { "TANI_CD", "TANI_NM", "TATEGU_MAWARI_SBT_FLG", "MOKUZAI_HONTAI_SBT_FLG", "MOKUZAI_TOSO_SBT_FLG", "KIKAKU_SUNPO_OUTPUT_FLG",
                "TATEGU_GENSAN_TAISHO_FLG", "TATEGUEN_GENSAN_TAISHO_FLG", "TOSO_SHUKEI_TAISHO_FLG", "GARASU_SHUKEI_TAISHO_FLG", "MORUTARU_SHUKEI_TAISHO_FLG",
                "CAULKING_SHUKEI_TAISHO_FLG", "TATEGU_SETEI_TANI_FLG" };
            var fields = new Infragistics.Windows.DataPresenter.Field[] { taniCd, taniNm, txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9, txt10, txt11 };
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Name = names[i];
            }
            this.taniList = new ObservableCollection<UdtMstTaniInf>(list);
            this.taniGrid.DataSource = this.taniList;
            return true;
        }

        /// <summary>
        /// 集計対象部位コード範囲を計算オプションから入力欄に表示する。
        /// </summary>
        private void showBuiCodeRanges()
        {
            var ranges = shukeiTaishoBuiCodes;
            for (int i = 0; i < ranges.Length; i++)
            {
                var option = calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 51 + i);
                ranges[i][0].Value = option?.OPT_VALUE_1;
                ranges[i][1].Value = option?.OPT_VALUE_2;
            }
        }

        /// <summary>
        /// 集計対象部位コード範囲の入力を計算オプションに書き込む。
        /// </summary>
        private void readBuiCodeRanges()
        {
            var ranges = shukeiTaishoBuiCodes;
            for (int i = 0; i < ranges.Length; i++)
            {
                var option = calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 51 + i);
                string from = ranges[i][0].Value?.ToString(), to = ranges[i][1].Value?.ToString();
                if (option != null && (option.OPT_VALUE_1 != from || option.OPT_VALUE_2 != to))
                {
                    option.OPT_VALUE_1 = from;
                    option.OPT_VALUE_2 = to;
                    option.UPDATE_CD = "U";
                }
            }
        }
    }
}
