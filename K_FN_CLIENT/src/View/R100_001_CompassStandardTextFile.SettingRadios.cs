using System.Linq;
using System.Windows;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextFile
    {
        /// <summary>
        /// 設定のラジオボタン群（ボタンと設定値）
        /// </summary>
        private (KRadioButton button, int value)[][] settingRadios => new[]
        {
            new[] { (dataOutputByCodes, 1), (dataOutputByFloor, 2), (dataOutputByRooms, 4) },   // CMPS_DATA_TYPE_KBN
            new[] { (suryo1, 1), (suryo2, 2) },                                                // CMPS_OUTPUT_SURYO_KBN
            new[] { (alls, 1), (suryo1only, 2) },                                              // CMPS_SET_SURYO_KBN
            new[] { (roundDown, 1), (halfAdjust, 2), (roundUp, 3) },                           // CMPS_HASU_MARUME_KBN
            new[] { (version7, 7), (version8, 8) },                                            // CMPS_OUTPUT_VER_KBN
            new[] { (charSet1, 1), (charSet2, 2), (charSet3, 3), (charSet4, 4), (charSet5, 5), (charSet6, 6) }, // CMPS_KAMOKU_MOJI_KBN
        };

        /// <summary>
        /// 設定情報の値をラジオボタンに表示する。
        /// </summary>
        private void showSettingRadios()
        {
            var values = new[] { compassInf.CMPS_DATA_TYPE_KBN, compassInf.CMPS_OUTPUT_SURYO_KBN, compassInf.CMPS_SET_SURYO_KBN,
                compassInf.CMPS_HASU_MARUME_KBN, compassInf.CMPS_OUTPUT_VER_KBN, compassInf.CMPS_KAMOKU_MOJI_KBN };
            var groups = settingRadios;
            for (int i = 0; i < groups.Length; i++)
            {
                var match = groups[i].FirstOrDefault(x => x.value == values[i]).button;
                if (match != null)
                {
                    match.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// チェックされたラジオボタンの値を設定情報に書き込む（どれもチェックされていない群はそのまま）。
        /// </summary>
        private void readSettingRadios()
        {
            var groups = settingRadios.Select(g => g.Where(x => x.button.IsChecked == true).Select(x => (int?)x.value).FirstOrDefault()).ToArray();
            compassInf.CMPS_DATA_TYPE_KBN = groups[0] ?? compassInf.CMPS_DATA_TYPE_KBN;
            compassInf.CMPS_OUTPUT_SURYO_KBN = groups[1] ?? compassInf.CMPS_OUTPUT_SURYO_KBN;
            compassInf.CMPS_SET_SURYO_KBN = groups[2] ?? compassInf.CMPS_SET_SURYO_KBN;
            compassInf.CMPS_HASU_MARUME_KBN = groups[3] ?? compassInf.CMPS_HASU_MARUME_KBN;
            compassInf.CMPS_OUTPUT_VER_KBN = groups[4] ?? compassInf.CMPS_OUTPUT_VER_KBN;
            compassInf.CMPS_KAMOKU_MOJI_KBN = groups[5] ?? compassInf.CMPS_KAMOKU_MOJI_KBN;
        }

        /// <summary>
        /// 出力数量・セット数量・丸め方法・出力バージョンのラジオボタン変更イベント
        /// </summary>
        private void settingRadio_Checked(object sender, RoutedEventArgs e)
        {
            if (this.compassInf != null)
            {
                this.readSettingRadios();
            }
        }
    }
}
