using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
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
        /// 部位コード範囲（計算オプション区分 22、From=OPT_VALUE_1・To=OPT_VALUE_2）の入力欄。
        /// 51～60: 仕上計算書の集計対象部位（床・屋根、巾木、壁、天井、廻縁の順に範囲1・2。G100_014/Z690 が読む順）、
        /// 4～18: 仕上リスト部位（CalcOptionUtility が同じ部位分類に振り分ける順: 床・屋根、巾木、壁、廻縁、天井に範囲1～3）。
        /// </summary>
        private (int cd, KXamNumericInput from, KXamNumericInput to)[] buiCodeRanges => new[]
        {
            (51, ShukeiTaishoBuiCode1FloorRoofFrom, ShukeiTaishoBuiCode1FloorRoofTo), (52, ShukeiTaishoBuiCode2FloorRoofFrom, ShukeiTaishoBuiCode2FloorRoofTo),
            (53, ShukeiTaishoBuiCode1HabakiFrom, ShukeiTaishoBuiCode1HabakiTo), (54, ShukeiTaishoBuiCode2HabakiFrom, ShukeiTaishoBuiCode2HabakiTo),
            (55, ShukeiTaishoBuiCode1WallFrom, ShukeiTaishoBuiCode1WallTo), (56, ShukeiTaishoBuiCode2WallFrom, ShukeiTaishoBuiCode2WallTo),
            (57, ShukeiTaishoBuiCode1TenjoFrom, ShukeiTaishoBuiCode1TenjoTo), (58, ShukeiTaishoBuiCode2TenjoFrom, ShukeiTaishoBuiCode2TenjoTo),
            (59, ShukeiTaishoBuiCode1MawaribuchiFrom, ShukeiTaishoBuiCode1MawaribuchiTo), (60, ShukeiTaishoBuiCode2MawaribuchiFrom, ShukeiTaishoBuiCode2MawaribuchiTo),
            (4, buiCode1FloorRoofFrom, buiCode1FloorRoofTo), (5, buiCode2FloorRoofFrom, buiCode2FloorRoofTo), (6, buiCode3FloorRoofFrom, buiCode3FloorRoofTo),
            (7, buiCode1HabakiFrom, buiCode1HabakiTo), (8, buiCode2HabakiFrom, buiCode2HabakiTo), (9, buiCode3HabakiFrom, buiCode3HabakiTo),
            (10, buiCode1WallFrom, buiCode1WallTo), (11, buiCode2WallFrom, buiCode2WallTo), (12, buiCode3WallFrom, buiCode3WallTo),
            (13, buiCode1MawaribuchiFrom, buiCode1MawaribuchiTo), (14, buiCode2MawaribuchiFrom, buiCode2MawaribuchiTo), (15, buiCode3MawaribuchiFrom, buiCode3MawaribuchiTo),
            (16, buiCode1TenjoFrom, buiCode1TenjoTo), (17, buiCode2TenjoFrom, buiCode2TenjoTo), (18, buiCode3TenjoFrom, buiCode3TenjoTo),
        };

        /// <summary>
        /// 計算オプションを選ぶラジオボタン・チェックボックス（区分・コード・OPT_VALUE_1 の値）。
        /// 値は読み手の解釈どおり: 25/1 N010(1=部位名称)、25/3～6 R100 の規格出力フラグ、25/8 CalcOptionUtility.GetJozanMark(0:× 1:＊ 2:*)、
        /// 24/1～3 P010_002(列数、空白列 1:する、出力順)、22/24 GetKobaiKeisuKeta(2/3桁)、21/1 GetTateguSunpoShosuKbn(2/3桁)、
        /// 21/2 P010_007(記号変換 0:しない)、21/3・21/4 F010(階別集計、規格名称WH)、26/3 GetJogedanLength(1:64 2:32 3:64/60バイト)、
        /// 26/4 GetShiageCodeNarabijun(1:数値 2:文字)。
        /// </summary>
        private (ToggleButton button, int kbn, int cd, string value)[] optionButtons => new (ToggleButton, int, int, string)[]
        {
            (buiMeisho, 25, 1, "1"), (allOutput, 25, 1, "0"),
            (kikakuSize62Output, 25, 3, "1"), (kikakuSize62OutputNone, 25, 3, "0"),
            (kikakuSize65Output, 25, 4, "1"), (kikakuSize65OutputNone, 25, 4, "0"),
            (kikakuSize66Output, 25, 5, "1"), (kikakuSize66OutputNone, 25, 5, "0"),
            (kikakuSize67Output, 25, 6, "1"), (kikakuSize67OutputNone, 25, 6, "0"),
            (sign1, 25, 8, "0"), (sign2, 25, 8, "1"), (sign3, 25, 8, "2"),
            (columns6, 24, 1, "6"), (columns8, 24, 1, "8"),
            (spaceInsert, 24, 2, "1"), (spaceNotInsert, 24, 2, "2"),
            (buiShiageCode, 24, 3, "1"), (editDisplay, 24, 3, "2"),
            (scale2, 22, 24, "2"), (scale3, 22, 24, "3"),
            (shosu2, 21, 1, "2"), (shosu3, 21, 1, "3"),
            (shukeiAri, 21, 3, "1"), (shukeiNashi, 21, 3, "0"),
            (kigoConvert, 21, 2, "1"), (kigoNotConvert, 21, 2, "0"),
            (whDisplay, 21, 4, "1"),
            (byte64, 26, 3, "1"), (byte32, 26, 3, "2"), (byte64byte60, 26, 3, "3"),
            (sortNumeric, 26, 4, "1"), (sortCharacter, 26, 4, "2"),
        };

        /// <summary>
        /// 計算単位設定の単位一覧を読み込み、グリッドに表示する（列は単位マスタの項目名で宣言）。
        /// </summary>
        private async Task<bool> readTaniList(WsQueryBukenBase wsQuery)
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S120_TANI_GET_TANI_LIST, wsQuery);
            var list = response.GetResponseObject<IEnumerable<UdtMstTaniInf>>();
            if (list == null)
            {
                return false;
            }
            this.taniList = new ObservableCollection<UdtMstTaniInf>(list);
            this.taniGrid.DataSource = this.taniList;
            return true;
        }

        private UdtMstCalcOptionInf findOption(int kbn, int cd)
        {
            return calcOption.FirstOrDefault(x => x.OPT_KBN == kbn && x.OPT_CD == cd);
        }

        /// <summary>
        /// 部位コード範囲と計算オプションのボタンを計算オプションから表示する。
        /// </summary>
        private void showCalcOptions()
        {
            foreach (var range in buiCodeRanges)
            {
                var option = findOption(22, range.cd);
                range.from.Value = option?.OPT_VALUE_1;
                range.to.Value = option?.OPT_VALUE_2;
            }
            foreach (var item in optionButtons)
            {
                if (item.button is RadioButton radio)
                {
                    // 同じオプションのボタンだけを排他にする（レイアウト上の親パネルが分かれるものがある）
                    radio.GroupName = "option" + item.kbn + "_" + item.cd;
                }
                item.button.IsChecked = findOption(item.kbn, item.cd)?.OPT_VALUE_1 == item.value;
            }
        }

        /// <summary>
        /// 部位コード範囲と計算オプションのボタンの入力を計算オプションに書き込む（変わったものに更新区分 U）。
        /// </summary>
        private void readCalcOptions()
        {
            foreach (var range in buiCodeRanges)
            {
                setOption(findOption(22, range.cd), range.from.Value?.ToString(), range.to.Value?.ToString());
            }
            foreach (var group in optionButtons.GroupBy(x => (x.kbn, x.cd)))
            {
                // チェックボックス（1つだけのもの）は外すと 0
                string value = group.Where(x => x.button.IsChecked == true).Select(x => x.value).FirstOrDefault() ?? (group.Count() == 1 ? "0" : null);
                var option = findOption(group.Key.kbn, group.Key.cd);
                if (value != null && option != null)
                {
                    setOption(option, value, option.OPT_VALUE_2);
                }
            }
        }

        private static void setOption(UdtMstCalcOptionInf option, string value1, string value2)
        {
            if (option != null && (option.OPT_VALUE_1 != value1 || option.OPT_VALUE_2 != value2))
            {
                option.OPT_VALUE_1 = value1;
                option.OPT_VALUE_2 = value2;
                option.UPDATE_CD = "U";
            }
        }
    }
}
