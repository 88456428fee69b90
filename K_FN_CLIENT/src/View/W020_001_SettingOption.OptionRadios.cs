namespace K_FN_CLIENT.View
{
    public partial class W020_001_SettingOption
    {
        /// <summary>
        /// 『自動セットしない』等の否定側ラジオボタンと、区分値で選ぶラジオボタン
        /// （10進/36進の採番区分 1/2、エラー画面 オープン 1/しない 0）を共通オプション情報から設定する。
        /// </summary>
        private void showOptionRadios()
        {
            autoSetNone1.IsChecked = udtComOptionInfo.COM_SHIRYO_UMU_SHIJI != true;
            autoSetNone2.IsChecked = udtComOptionInfo.COM_SHIAGE_AUTO_FLG != true;
            autoSetNone3.IsChecked = udtComOptionInfo.COM_HEYANO_AUTO_FLG != true;
            roomNoNone.IsChecked = udtComOptionInfo.COM_HEYA_NM_CD_FLG != true;
            (udtComOptionInfo.COM_SHIAGE_SAIBAN_KBN == 2 ? hexatriDecimalAdd : decimalAdd).IsChecked = true;
            (udtComOptionInfo.COM_ERRORLIST_SHUTSURYOKU_UMU_KBN == 1 ? gamenOpen : gamenNotOpen).IsChecked = true;
        }

        /// <summary>
        /// 区分値で選ぶラジオボタンの選択を共通オプション情報に書き込む。
        /// </summary>
        private void readOptionRadios()
        {
            udtComOptionInfo.COM_SHIAGE_SAIBAN_KBN = hexatriDecimalAdd.IsChecked == true ? 2 : 1;
            udtComOptionInfo.COM_ERRORLIST_SHUTSURYOKU_UMU_KBN = gamenOpen.IsChecked == true ? 1 : 0;
        }
    }
}
